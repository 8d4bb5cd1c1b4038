using Renvato;
using Xunit;

// The helper process signs what it prints; the caller reads back only output whose signature holds.
public class RunnerExternalTests
{
    [Fact]
    public void HelperOutputIsReadOnlyWithValidSignature()
    {
        string signed = RunnerExternal.FormatOutput("{\"round\":[1]}");
        Assert.Equal("{\"round\":[1]}", RunnerExternal.LineToJson(signed + "\n"));
        Assert.Equal("{}", RunnerExternal.LineToJson(signed.Replace("[1]", "[2]")));
        Assert.Throws<System.FormatException>(() => RunnerExternal.ParseOutput("{\"round\":[1]}"));
    }

    [Fact]
    public void HelperRunsRegistryCommandByTestId()
    {
        // The helper is this build run as `--runexternal`: command 3 with a 100 ms workload and
        // one thread; the caller reads the number back through the signature check.
        string dll = typeof(RunnerExternal).Assembly.Location;
        string output = RunnerExternal.RunCommand("dotnet", Microsoft.FSharp.Collections.ListModule.OfArray(new[]
            { dll, "--runexternal", "--exttest", "3", "--extpid", "100", "--extintarg", "1" }),
            System.TimeSpan.FromSeconds(60), Microsoft.FSharp.Core.FuncConvert.FromFunc<string, string>(RunnerExternal.DecodeOutput));
        Assert.True(double.Parse(output, System.Globalization.CultureInfo.InvariantCulture) > 0);
    }
}
