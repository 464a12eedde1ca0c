/*
 * With LOGGING_ENABLE defined, checks that GameDebugger prints each call's kind, message and
 * optional context, and prints nothing while isEnable is false. Capture swaps the process-wide
 * isEnable and Console.Out for one body and restores both, which is why the assembly runs its
 * tests one at a time.
 */
#define LOGGING_ENABLE
using System;
using System.IO;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

public class LoggingEnabledTests
{
    /// <summary>
    /// Runs <paramref name="calls"/> with isEnable set as given and returns what they print;
    /// isEnable and Console.Out are put back afterwards.
    /// </summary>
    internal static string Capture(bool isEnable, Action calls)
    {
        // Both are saved before anything changes, so the finally block can restore them even when
        // calls throws.
        bool wasEnabled = GameDebugger.isEnable;
        TextWriter output = Console.Out;
        StringWriter captured = new StringWriter();
        try
        {
            GameDebugger.isEnable = isEnable;
            Console.SetOut(captured);
            calls();
        }
        finally
        {
            GameDebugger.isEnable = wasEnabled;
            Console.SetOut(output);
        }
        // Line endings are normalized to \n so the expected strings also match where WriteLine
        // ends lines with \r\n.
        return captured.ToString().Replace("\r\n", "\n");
    }

    [Fact]
    public void LogPrintsTheMessageAndTheContext()
    {
        string printed = Capture(true, () =>
        {
            GameDebugger.Log("plain");
            GameDebugger.Log("with context", new UnityEngine.Object());
        });

        Assert.Equal("[log] plain\n[log] with context (UnityEngine.Object)\n", printed);
    }

    [Fact]
    public void LogErrorAndLogWarningPrintTheirKind()
    {
        string printed = Capture(true, () =>
        {
            GameDebugger.LogError("broken");
            GameDebugger.LogWarning("careful");
        });

        Assert.Equal("[error] broken\n[warning] careful\n", printed);
    }

    [Fact]
    public void NothingIsPrintedWhileIsEnableIsFalse()
    {
        // This relies on every other test restoring isEnable through Capture, which leaves it at
        // its default of false.
        Assert.False(GameDebugger.isEnable);

        string printed = Capture(false, () =>
        {
            GameDebugger.Log("a");
            GameDebugger.LogError("b");
            GameDebugger.LogWarning("c");
        });

        Assert.Equal("", printed);
    }
}
