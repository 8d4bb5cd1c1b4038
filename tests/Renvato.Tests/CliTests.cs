using System;
using System.Diagnostics;
using System.IO;
using Argu;
using Renvato;
using Xunit;

public class CliTests
{
    [Fact]
    public void ParsesASubcommandAndItsOption()
    {
        var results = Renvato.Program.CliParser.ParseCommandLine(new[] { "account", "--signin", "a@example.org" }, null, null, null);
        var account = Assert.IsType<CommandTypes.CliArguments.Account>(Assert.Single(results.GetAllResults(null)));
        var signin = Assert.IsType<CommandTypes.AccountArgs.Signin>(Assert.Single(account.Item.GetAllResults(null)));
        Assert.Equal("a@example.org", signin.email);
    }

    [Fact]
    public void HelpRaisesTheUsageText()
    {
        var e = Assert.Throws<ArguParseException>(() => Renvato.Program.CliParser.ParseCommandLine(new[] { "--help" }, null, null, null));
        Assert.Equal(ErrorCode.HelpText, e.ErrorCode);
        Assert.Contains("USAGE: renvato", e.Message);
        Assert.Contains("boot-times", e.Message);
    }

    [Fact]
    public void UnknownOptionIsAnError()
    {
        var e = Assert.Throws<ArguParseException>(() => Renvato.Program.CliParser.ParseCommandLine(new[] { "drivers", "--bogus" }, null, null, null));
        Assert.Equal(ErrorCode.CommandLine, e.ErrorCode);
        Assert.Contains("--bogus", e.Message);
    }

    internal static (int code, string output) Run(string args, string resultsAddress = null)
    {
        var psi = new ProcessStartInfo("dotnet", $"\"{Path.Combine(AppContext.BaseDirectory, "renvato.dll")}\" {args}") { RedirectStandardOutput = true };
        if (resultsAddress != null) psi.Environment["RENVATO_RESULTS_ADDRESS"] = resultsAddress;
        using var p = Process.Start(psi);
        string output = p.StandardOutput.ReadToEnd();
        p.WaitForExit();
        return (p.ExitCode, output);
    }

    [Fact]
    public void TheProgramPrintsItsVersionAndRefusesABadOption()
    {
        var version = Run("--version");
        Assert.Equal((0, "#-1293350915"), (version.code, version.output.Trim()));
        var bad = Run("--bogus");
        Assert.Equal(1, bad.code);
        Assert.StartsWith("ERROR: unrecognized argument: '--bogus'.", bad.output);
    }

    [Fact]
    public void TheTestCommandRunsItsQueueAndUploadsTheResultWhereTheSettingPoints()
    {
        var (output, body) = CommandOptionsTests.RunAndReceive("test -t memory --submit");
        Assert.NotEmpty(output.Trim());
        Assert.Contains("\"renvatoVersion\":6002", body);
    }

    [Fact]
    public void LoadgenHoldsACoreNearItsLoadAndRefusesALoadAboveOne()
    {
        var run = Run("loadgen --coreload 0:0.5 --duration 2");
        Assert.Equal(0, run.code);
        var line = System.Text.RegularExpressions.Regex.Match(run.output, @"Samples\s+0\s+50\.0%\s+(\d+\.\d)%");
        Assert.True(line.Success, run.output);
        Assert.InRange(double.Parse(line.Groups[1].Value, System.Globalization.CultureInfo.InvariantCulture), 15, 85);
        Assert.Contains("Load must be between 0.0 and 1.0: 1.50", Run("loadgen --coreload 0:1.5").output);
        Assert.StartsWith("Invalid core numbers detected: 4096.", Run("loadgen --coreload 4096:0.5").output);
    }

    [Fact]
    public void ABootTimesUsageErrorIsPrintedNotThrown()
    {
        var run = Run("boot-times --json --limit 0");
        Assert.Equal(1, run.code);
        Assert.Contains("\"code\":\"invalid_limit\"", run.output);
    }
}
