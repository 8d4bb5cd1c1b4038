using System;
using System.Net;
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
        Assert.Equal(Dns.GetHostName(), info.Id.Value.Hostname.Value);
        Assert.Contains("\"Linux\"", JsonConvert.SerializeObject(info));
    }
}
