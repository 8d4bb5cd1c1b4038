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
}
