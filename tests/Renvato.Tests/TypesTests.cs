using System;
using System.IO;
using Microsoft.FSharp.Collections;
using Microsoft.FSharp.Core;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using Xunit;

namespace Renvato.Tests;

public class TypesTests
{
    static FSharpList<string> ListOf(params string[] items) => ListModule.OfArray(items);

    [Fact]
    public void MergeExtraAveragesBandSeriesOfSeveralRuns()
    {
        var merged = TestTypes.mergeExtra("memory", ListOf(
            "{\"dram_band_mbps\":[100,200,300]}",
            "{\"dram_band_mbps\":[300,400]}"));
        var band = JObject.Parse(merged.Value)["dram_band_mbps"];
        // Averaged position by position, up to the shortest run.
        Assert.Equal(new[] { 200.0, 300.0 }, band.ToObject<double[]>());
    }

    [Fact]
    public void MergeExtraKeepsLastEntryWhenExtrasAreNotBandSeries()
    {
        Assert.Equal("second", TestTypes.mergeExtra("other", ListOf("first", "second")).Value);
        Assert.Null(TestTypes.mergeExtra("other", FSharpList<string>.Empty));
    }

    [Fact]
    public void StopReasonRoundTripsThroughItsJsonConverter()
    {
        var converter = new TestTypes.StopReasonConverter();
        string json = JsonConvert.SerializeObject(TestTypes.StopReason.Threshold, converter);
        Assert.Equal(TestTypes.StopReason.Threshold, JsonConvert.DeserializeObject<TestTypes.StopReason>(json, converter));
        Assert.Throws<JsonSerializationException>(() => JsonConvert.DeserializeObject<TestTypes.StopReason>("\"no-such-reason\"", converter));
    }

    [Fact]
    public void NetworkSensorsOrderByRatesBeforeLinkSpeed()
    {
        var slow = new InfoTypes.NetworkSensor(1.0, 0.0, 0.0, 0.0, 1000.0, 0.0);
        var fast = new InfoTypes.NetworkSensor(2.0, 0.0, 0.0, 0.0, 10.0, 0.0);
        Assert.True(slow.CompareTo(fast) < 0);
        Assert.Equal(new InfoTypes.NetworkSensor(1.0, 0.0, 0.0, 0.0, 1000.0, 0.0), slow);
    }
}
