// Tests of the collection types and producers in 006_Renvato.
using System;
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
    public void VersionsCompareNumericallyThenOrdinally()
    {
        Assert.True(CollectionProducers.IsVersionGreater("1.10.0", "1.9.3"));
        Assert.False(CollectionProducers.IsVersionGreater("1.9", "1.10"));
        Assert.True(CollectionProducers.IsVersionGreater("b-build", "a-build"));
    }

    [Fact]
    public void PatchScanReportsRefusedGateAndFailedScan()
    {
        FSharpFunc<Unit, Unit> noop = FuncConvert.FromAction(() => { });
        FSharpFunc<Unit, FSharpOption<PatchInventory.PatchInventorySnapshot>> noCache =
            FuncConvert.FromFunc<Unit, FSharpOption<PatchInventory.PatchInventorySnapshot>>(_ => null);
        FSharpFunc<Unit, FSharpResult<PatchInventory.PatchInventorySnapshot, string>> failing =
            FuncConvert.FromFunc<Unit, FSharpResult<PatchInventory.PatchInventorySnapshot, string>>(_ => FSharpResult<PatchInventory.PatchInventorySnapshot, string>.NewError("scan failed"));

        var refused = new CollectionProducers.ScanGate(
            FuncConvert.FromFunc<Unit, FSharpResult<Unit, string>>(_ => FSharpResult<Unit, string>.NewError("busy")), noop, noop, noop);
        var refusedResult = CollectionProducers.RunPatchInventoryScan(refused, failing, noCache, true);
        Assert.False(refusedResult.Completed);
        Assert.Equal(new[] { "busy" }, refusedResult.Messages);

        var open = new CollectionProducers.ScanGate(
            FuncConvert.FromFunc<Unit, FSharpResult<Unit, string>>(_ => FSharpResult<Unit, string>.NewOk(null)), noop, noop, noop);
        var failedResult = CollectionProducers.RunPatchInventoryScan(open, failing, noCache, false);
        Assert.False(failedResult.Completed);
        Assert.Empty(failedResult.Items);
        Assert.Equal(new[] { "scan failed" }, failedResult.Messages);
    }
}
