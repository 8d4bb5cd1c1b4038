using System;
using Newtonsoft.Json;
using Xunit;

namespace Renvato.Tests;

public class InfoTests
{
    [Fact]
    public void SystemInfoOnLinuxReadsThisHost()
    {
        if (!OperatingSystem.IsLinux())
            return;
        InfoTypes.SystemInfo info = SystemInfo.ReadSystemInfo(true, true);
        Assert.True(info.Platform.IsLinux);
        Assert.Equal(Environment.ProcessorCount, info.CpuThreadCount.Value);
        Assert.True(info.MemorySize > 0);
        Assert.Contains(info.PartStrings.Cpu, JsonConvert.SerializeObject(info));
    }
}
