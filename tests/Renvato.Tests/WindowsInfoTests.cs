using BraveBex;
using Google.Protobuf.Collections;
using Microsoft.FSharp.Core;
using Xunit;

// The GPU list of `info`: adapters the service reports are kept with their PCI ids and memory
// (the Vulkan and system sources find nothing off Windows).
public class WindowsInfoTests
{
    [Fact]
    public void GpuListKeepsTheServiceAdapter()
    {
        var graphics = new RepeatedField<GraphicsInfo> { new GraphicsInfo(null, "Test Adapter 1000", 4096, 0, 0x10DE, 0x2684) };
        var reply = new SystemInfoReply(null, "", "", new RepeatedField<ProcessorInfo>(), graphics, new RepeatedField<MemoryModuleInfo>(),
            new RepeatedField<StorageSmartData>(), FSharpValueOption<MemoryTimingInfo>.ValueNone, new RepeatedField<SPDModuleInfo>());

        var parts = Renvato.Windows.Gpu.ResolveGpuParts(FSharpOption<SystemInfoReply>.Some(reply));

        Assert.Contains(parts, p => p.VendorId == 0x10DE && p.DeviceId == 0x2684 && p.MemorySize == 4096);
    }
}
