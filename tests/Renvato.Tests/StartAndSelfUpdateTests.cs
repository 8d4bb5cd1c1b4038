using System;
using System.Reflection;
using Microsoft.FSharp.Collections;
using Microsoft.FSharp.Core;
using Renvato;
using Xunit;

[Collection("DataLayer")]
public class StartAndSelfUpdateTests
{
    [Fact]
    public void AParseErrorOfBootTimesJsonIsItsJsonError()
    {
        var json = CliTests.Run("boot-times --json --limit x");
        Assert.Equal(1, json.code);
        Assert.Contains("\"code\":\"invalid_arguments\"", json.output);
        Assert.StartsWith("ERROR:", CliTests.Run("boot-times --limit x").output);
    }

    [Fact]
    public void TheCheckInIsNeverPostedToALocalAddress()
    {
        // The real check-in (internal to the program), as CreateDependencies wires it.
        var postCheckIn = typeof(SelfUpdateCommand).GetMethod("PostCheckIn", BindingFlags.NonPublic | BindingFlags.Static).CreateDelegate<Func<string, SelfUpdateCommand.CheckInRequest, FSharpResult<string, string>>>();
        var dependencies = new SelfUpdateCommand.SelfUpdateDependencies(
            FuncConvert.FromFunc(() => FSharpOption<string>.Some("2.0")),
            FuncConvert.FromFunc(() => FSharpResult<string, string>.NewOk("test os")),
            "stable",
            FuncConvert.FromFunc<string, SelfUpdateCommand.CheckInRequest, FSharpResult<string, string>>(postCheckIn),
            FuncConvert.FromFunc(() => FSharpResult<string, string>.NewError("no package")),
            FuncConvert.FromFunc<string, FSharpList<string>, FSharpResult<Unit, string>>((path, args) => throw new InvalidOperationException("must not start")),
            FuncConvert.FromFunc(() => false),
            FuncConvert.FromFunc<string, SelfUpdateCommand.CheckInRequest, FSharpResult<string, string>>(postCheckIn),
            FuncConvert.FromFunc(() => (FSharpOption<string>)null),
            FuncConvert.FromFunc<string, string, FSharpResult<Unit, string>>((version, text) => throw new InvalidOperationException("no manifest")),
            FuncConvert.FromAction(() => { }));

        var result = SelfUpdateCommand.RunSelfUpdate(dependencies, "http://127.0.0.1:1/");

        Assert.Equal("self_update_failed", result.Status);
        Assert.StartsWith("no permitted address", result.Message.Value);
    }
}
