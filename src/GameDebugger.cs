using System.Diagnostics;
using UnityEngine;
using Debug = UnityEngine.Debug;

/// <summary>
/// Two gates apply: calls exist only when LOGGING_ENABLE is defined in the calling assembly,
/// because ConditionalAttribute strips the call and its argument evaluation at compile time; at run
/// time isEnable must also be true, and it starts false.
/// </summary>
public class GameDebugger
{
    #region 定数

    /// <summary>
    /// テスト用コンパイルシンボル
    /// </summary>
    private const string TEST_COMPILE_SYMBOL = "LOGGING_ENABLE";

    #endregion

    #region フィールドプロパティ

    /// <summary>
    /// ログを出力するなら <c>true</c>。
    /// </summary>
    public static bool isEnable = false;

    #endregion

    #region メソッド

    /// <summary>
    /// メッセージをコンソールウインドウに表示します。
    /// </summary>
    /// <param name="message">Message.</param>
    [Conditional(TEST_COMPILE_SYMBOL)]
    public static void Log(object message)
    {
        // Passing null as context just means no object is highlighted when the console entry is
        // clicked.
        Log(message, null);
    }

    /// <summary>
    /// メッセージをコンソールウインドウに表示します。
    /// </summary>
    /// <param name="message">Message.</param>
    /// <param name="context">Context.</param>
    [Conditional(TEST_COMPILE_SYMBOL)]
    public static void Log(object message, Object context)
    {
        // Read on every call with no locking, so toggling isEnable takes effect on the next
        // message.
        if (isEnable)
            Debug.Log(message, context);
    }

    /// <summary>
    /// エラーメッセージをコンソールウインドウに表示します。
    /// </summary>
    /// <param name="message">Message.</param>
    [Conditional(TEST_COMPILE_SYMBOL)]
    public static void LogError(object message)
    {
        LogError(message, null);
    }

    /// <summary>
    /// エラーメッセージをコンソールウインドウに表示します。
    /// </summary>
    /// <param name="message">Message.</param>
    /// <param name="context">Context.</param>
    [Conditional(TEST_COMPILE_SYMBOL)]
    public static void LogError(object message, Object context)
    {
        if (isEnable)
            Debug.LogError(message, context);
    }

    /// <summary>
    /// 警告メッセージをコンソールウインドウに表示します。
    /// </summary>
    /// <param name="message">Message.</param>
    [Conditional(TEST_COMPILE_SYMBOL)]
    public static void LogWarning(object message)
    {
        LogWarning(message, null);
    }

    /// <summary>
    /// 警告メッセージをコンソールウインドウに表示します。
    /// </summary>
    /// <param name="message">Message.</param>
    /// <param name="context">Context.</param>
    [Conditional(TEST_COMPILE_SYMBOL)]
    public static void LogWarning(object message, Object context)
    {
        if (isEnable)
            Debug.LogWarning(message, context);
    }

    #endregion
}
