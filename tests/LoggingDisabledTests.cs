// This file does not define LOGGING_ENABLE, so the calls below are stripped when it compiles.
using Xunit;

public class LoggingDisabledTests
{
    [Fact]
    public void CallsAndTheirArgumentsAreStrippedWithoutTheSymbol()
    {
        int count = 0;

        string printed = LoggingEnabledTests.Capture(true, () =>
        {
            GameDebugger.Log(count++);
            GameDebugger.LogError(count++, null);
            GameDebugger.LogWarning(count++);
        });

        Assert.Equal("", printed);
        Assert.Equal(0, count);
    }
}
