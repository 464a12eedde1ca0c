// Plays a Unity script whose project defines LOGGING_ENABLE.
#define LOGGING_ENABLE

public static class Program
{
    public static void Main(string[] args)
    {
        GameDebugger.Log("not shown: isEnable is still false");
        // The Log call above ran before this switch, so only the calls from here down can print.
        GameDebugger.isEnable = true;
        // An empty args array logs nothing here.
        foreach (string arg in args)
            GameDebugger.Log(arg);
        GameDebugger.LogWarning("a warning");
        GameDebugger.LogError("an error", new UnityEngine.Object());
    }
}
