using Microsoft.FSharp.Core;
using Renvato.Mac;
using Xunit;
using static Renvato.Mac.ProfilerTypes;

namespace Renvato.Tests;

public class MacStorageTests
{
    static FSharpOption<T> Some<T>(T value) => FSharpOption<T>.Some(value);

    static spStorageDataType Volume(string bsdName, string mountPoint, string internalFlag, long size, long free) =>
        new spStorageDataType(Some(bsdName + " volume"), Some(bsdName), Some("apfs"), Some(free), null, Some(mountPoint),
            Some(new physicalDrive(Some("drive"), Some(internalFlag), Some("model"), Some("ssd"), null, null, Some("verified"))),
            Some(size), null, null);

    [Fact]
    public void CollectStoragePartsGivesOnePartPerInternalDiskSizedInMegabytes()
    {
        // The profiler's "internal disk" answer is a hidden text: the records carry its token.
        string internalDisk = ResourceDecoder.LookupString(-1293388746);
        // The disk tools are absent here, so encryption, link and health data stay None.
        var parts = Storage.CollectStorageParts(new[] {
            Volume("disk3s1", "/Volumes/Data", internalDisk, 512L << 20, 100L << 20),
            Volume("disk3s5", "/", internalDisk, 512L << 20, 100L << 20),
            Volume("disk4s1", "/Volumes/Stick", "No", 64L << 20, 1L << 20) }, null);
        var part = Assert.Single(parts.Value);
        Assert.Equal(512, part.Capacity);
        Assert.Equal(100, part.FreeCapacity);
    }
}
