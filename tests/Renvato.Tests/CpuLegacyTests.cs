using System.Diagnostics;
using Xunit;

namespace Renvato.Tests;

public class CpuLegacyTests
{
    // Runs the helper as its parent does: dotnet RenvatoCpuLegacy.dll <args>.
    private static (int Code, string Out) Run(string args)
    {
        var dll = typeof(Renvato.CpuLegacy.Scalar).Assembly.Location;
        var psi = new ProcessStartInfo("dotnet", $"\"{dll}\" {args}") { RedirectStandardOutput = true, RedirectStandardError = true };
        using var p = Process.Start(psi);
        var output = p.StandardOutput.ReadToEnd();
        p.WaitForExit();
        return (p.ExitCode, output.Trim());
    }

    [Fact]
    public void VectorBenchmarkPrintsScore()
    {
        var (code, output) = Run("-f 3 -t 100 -l 1");
        Assert.Equal(0, code);
        Assert.True(long.Parse(output) > 0, output);
    }

    [Fact]
    public void NoBenchmarkChosenExitsWithOne()
    {
        Assert.Equal(1, Run("-t 100").Code);
    }
}
