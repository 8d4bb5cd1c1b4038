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

    /// <summary>The OpenVINO run's inferences per second are its iteration count over its total time, here with four streams.</summary>
    [Fact]
    public void OpenVinoInferenceRateIsCountOverTotalTime()
    {
        string output = "Count: 600 iterations\nLatency: 25.00 ms\nNSTREAMS: 4\nexecution time using async infer 600 inferences in 10000.00 ms\n";
        var inferences = Microsoft.FSharp.Collections.ListModule.Head(Renvato.OpenVinoBench.ParseWorkloadResults(1, output).ResultValue);
        Assert.Equal(("inferences", 60.0), (inferences.Kind, inferences.AvgTs));
    }

    /// <summary>The OpenVINO run's throughput is the async-infer line's inference count over that line's total time.</summary>
    [Fact]
    public void OpenVinoThroughputIsInferencesPerSecond()
    {
        string output = "Count: 600 iterations\nLatency: 25.00 ms\nNSTREAMS: 4\nexecution time using async infer 600 inferences in 10000.00 ms\n";
        var throughput = Microsoft.FSharp.Collections.ListModule.Last(Renvato.OpenVinoBench.ParseWorkloadResults(1, output).ResultValue);
        Assert.Equal(("throughput", 60.0), (throughput.Kind, throughput.AvgTs));
    }
}
