// Tests of the collection types in Renvato.
using System;
using Microsoft.FSharp.Collections;
using Microsoft.FSharp.Core;
using Renvato;
using Xunit;

public class CollectionTests
{
    [Fact]
    public void DatasetKeysParseBackTrimmedAndCaseInsensitive()
    {
        CollectionTypes.CollectionDataset dataset = CollectionTypes.CollectionDataset.Dataset14;
        string key = CollectionTypes.DatasetToKey(dataset);
        Assert.Equal(dataset, CollectionTypes.ParseDataset("  " + key.ToUpperInvariant() + " ").Value);
        Assert.Null(CollectionTypes.ParseDataset("no-such-dataset"));
    }

    [Fact]
    public void MemoryTimingWarningLabelsEachValue()
    {
        FSharpMap<string, string> fields = MapModule.OfArray(new[] { Tuple.Create("CASLatency", "16") });
        var before = new MemoryChangeDetection.TimingSample(3200.0, new MemoryChangeDetection.TimingTuple(16.0, 18, 19, 38, null));
        var after = new MemoryChangeDetection.TimingSample(3200.0, new MemoryChangeDetection.TimingTuple(22.0, 23, 24, 52, null));
        DateTime t0 = new DateTime(2026, 1, 1, 0, 0, 0, DateTimeKind.Utc);
        FSharpOption<MemoryChangeDetection.State> state = null;
        MemoryChangeDetection.Decision decision = null;
        // Two samples confirm the clock on one boot; two more with other timings on the next boot.
        var samples = new[] { ("boot-a", before), ("boot-a", before), ("boot-b", after), ("boot-b", after) };
        for (int i = 0; i < samples.Length; i++)
        {
            var observation = new MemoryChangeDetection.Observation(FSharpOption<string>.Some(samples[i].Item1), "s" + i, t0.AddMinutes(i), fields, "16",
                FSharpOption<MemoryChangeDetection.TimingSample>.Some(samples[i].Item2));
            decision = MemoryChangeDetection.Decide(state, observation);
            state = FSharpOption<MemoryChangeDetection.State>.Some(decision.State3);
        }

        Assert.NotNull(decision.Warning);
        Assert.Equal("16 CAS 16.00 tRCD-tRP-tRAS 18-19-38 rate  clockMHz 3200 vs 16 CAS 22.00 tRCD-tRP-tRAS 23-24-52 rate  clockMHz 3200",
            decision.Warning.Value);
    }
}
