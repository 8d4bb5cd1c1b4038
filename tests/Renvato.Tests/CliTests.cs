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

    static (int code, string output) Run(string args)
    {
        var psi = new ProcessStartInfo("dotnet", $"\"{Path.Combine(AppContext.BaseDirectory, "renvato.dll")}\" {args}") { RedirectStandardOutput = true };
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
    public void TheTestCommandRunsItsQueueAndPrintsTheResult()
    {
        var run = Run("test -t memory");
        Assert.Equal(0, run.code);
        Assert.NotEmpty(run.output.Trim());
    }

    [Fact]
    public void ABootTimesUsageErrorIsPrintedNotThrown()
    {
        var run = Run("boot-times --json --limit 0");
        Assert.Equal(1, run.code);
        Assert.Contains("\"code\":\"invalid_limit\"", run.output);
    }
}
