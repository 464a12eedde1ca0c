// Stand-in for the Unity engine, for running GameDebugger outside Unity: only the members that
// GameDebugger calls. Debug writes to standard output in place of Unity's console window.
using System;

namespace UnityEngine
{
    /// <summary>
    /// Base of the engine's objects; here only the type of a log call's context.
    /// </summary>
    public class Object
    {
    }

    /// <summary>
    /// Writes one line a message: its kind, the message, then the context when one is given.
    /// </summary>
    public static class Debug
    {
        public static void Log(object message, Object context)
        {
            Write("log", message, context);
        }

        public static void LogError(object message, Object context)
        {
            Write("error", message, context);
        }

        public static void LogWarning(object message, Object context)
        {
            Write("warning", message, context);
        }

        private static void Write(string kind, object message, Object context)
        {
            Console.WriteLine(context == null ? $"[{kind}] {message}" : $"[{kind}] {message} ({context})");
        }
    }
}
