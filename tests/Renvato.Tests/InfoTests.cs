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

    [Fact]
    public void FreeSpaceOfAPartitionIsTheMegabytesDfReports()
    {
        if (!OperatingSystem.IsLinux())
            return;
        var read = typeof(Linux.Storage).GetMethod("GetSizeMegabytes", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Static);
        long expected = new System.IO.DriveInfo("/").AvailableFreeSpace >> 20;
        Assert.InRange((int)read.Invoke(null, new object[] { "/" }), expected - 256, expected + 256);
    }

    [Fact]
    public void SizeGivenInPlainBytesParsesToThoseBytes()
    {
        var parse = typeof(Linux.Storage).GetMethod("ParseSizeBytes", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Static);
        Assert.Equal(512L, parse.Invoke(null, new object[] { "512B" }));
    }

    [Fact]
    public void ChassisCodesOfARaidEnclosureAndAConvertibleAreServerAndConvertible()
    {
        Assert.True(MotherboardInfo.ChassisFromCode(22).Value.IsServer);
        Assert.True(MotherboardInfo.ChassisFromCode(31).Value.IsConvertible);
    }
}
