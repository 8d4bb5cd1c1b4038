using Microsoft.FSharp.Collections;
using Microsoft.FSharp.Core;
using Renvato;
using Xunit;

// A stress run's statistics skip the first tenth of a sensor's readings (at least one) as warm-up,
// leave out readings of zero or less, and can be capped to the readings within the run's length.
public class StressTests
{
    [Fact]
    public void SeriesStatisticsSkipWarmUpZerosAndCappedReadings()
    {
        var readings = ListModule.OfArray(new[] { 99d, 0d, 40d, 50d, 60d, 10d });
        var data = ListModule.OfArray(new[] { new TestTypes.SensorData(readings, 500d, "t"), new TestTypes.SensorData(ListModule.OfArray(new[] { 1000d }), 500d, "other") });
        var max = FSharpFunc<FSharpList<double>, double>.FromConverter(ListModule.Max);
        var min = FSharpFunc<FSharpList<double>, double>.FromConverter(ListModule.Min);
        Assert.Equal(60d, StressTest.ComputeSeriesStat(data, "t", max, null));
        Assert.Equal(10d, StressTest.ComputeSeriesStat(data, "t", min, null));
        Assert.Equal(50d, StressTest.ComputeSeriesStat(data, "t", max, FSharpOption<int>.Some(4)));
        Assert.Equal(0d, StressTest.ComputeSeriesStat(data, "missing", max, null));
    }
}
