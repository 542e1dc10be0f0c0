/*
 * Checks the logger by redirecting console output into a string writer and comparing the exact
 * text it receives. Each test calls Capture first, because the redirect is process-wide state
 * shared with every other test. One test also turns off the engine's debug-build flag and restores
 * it in finally.
 */
using System.IO;
using System.Linq;
using System.Threading.Tasks;
using Xunit;

public class LoggerTests
{
    static StringWriter Capture()
    {
        // Fixing NewLine to \n keeps the expected strings the same on every platform.
        var output = new StringWriter { NewLine = "\n" };
        System.Console.SetOut(output);
        return output;
    }

    [Fact]
    public void LogTagsCallerAndValues()
    {
        var output = Capture();
        Logger.Log("score", 42, null);
        Assert.Equal("<color=#00ff00ff><b>[ LoggerTests.LogTagsCallerAndValues  ]: </b></color>score\t42\tnull\n", output.ToString());
    }

    [Fact]
    public void WarningAndErrorReachTheEngine()
    {
        var output = Capture();
        Logger.LogWarning("low health");
        Logger.LogError("save failed");
        Assert.Equal("Warning: low health\nError: save failed\n", output.ToString());
    }

    [Fact]
    public void NonDebugBuildsWriteNothing()
    {
        var output = Capture();
        UnityEngine.Debug.isDebugBuild = false;
        try
        {
            Logger.Log(1);
            Logger.LogWarning(2);
            Logger.LogError(3);
        }
        finally
        {
            UnityEngine.Debug.isDebugBuild = true;
        }
        Assert.Empty(output.ToString());
    }

    [Fact]
    public void LinesFromThreadsComeOutWhole()
    {
        var output = Capture();
        Parallel.For(0, 20000, LogOnThread);
        var expected = Enumerable.Range(0, 20000).Select(i => "<color=#00ff00ff><b>[ LoggerTests.LogOnThread  ]: </b></color>" + i);
        // Sorting both sides ignores thread interleaving but still fails if any line is split,
        // merged or lost.
        Assert.Equal(expected.Order(), output.ToString().Split('\n', System.StringSplitOptions.RemoveEmptyEntries).Order());
    }

    static void LogOnThread(int i)
    {
        Logger.Log(i);
    }
}
