using Xunit;

public class AiCommandTests
{
    /// <summary>'ai -l' lists the hardware targets; without it the cells run, and the runner's failure is the command's error.</summary>
    [Fact]
    public void ListShowsTheTargetsAndARunEndsInTheRunnersFailure()
    {
        var list = CliTests.Run("ai -l");
        Assert.Equal(0, list.code);
        Assert.StartsWith("#-1293263443 0", list.output);
        var run = CliTests.Run("ai -m m1 -n name -T k=v");
        Assert.Equal((1, "the AI benchmark run is not part of this build"), (run.code, run.output.Trim()));
    }
}
