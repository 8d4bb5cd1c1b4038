using System;
using System.IO;
using Microsoft.FSharp.Collections;
using Microsoft.FSharp.Core;
using Newtonsoft.Json.Linq;
using Renvato;
using Xunit;

[Collection("DataLayer")]
public class BootstrapTests
{
    static string Key(int key) => ResourceDecoder.LookupString(key);

    static BootstrapCommand.BootstrapActionInput ScheduledValidation(string cron)
    {
        JObject parameters = new JObject();
        parameters[Key(-1293193390)] = "test-1";
        parameters[Key(-1293193397)] = "fingerprint-1";
        parameters[Key(-1293193369)] = Key(-1293264356);
        JObject schedule = new JObject();
        schedule[Key(-1293217329)] = cron;
        parameters[Key(-1293216514)] = schedule;
        return new BootstrapCommand.BootstrapActionInput(new BootstrapCommand.BootstrapAction("action-1", "validate", "group-1", 4, parameters), "config-1", "eu");
    }

    static BootstrapCommand.BootstrapDependencies Dependencies(FSharpResult<BootstrapCommand.ValidationRuntimeResult, string> run) =>
        new BootstrapCommand.BootstrapDependencies(
            FuncConvert.FromFunc<Unit, DateTime>(_ => new DateTime(2026, 1, 1, 0, 0, 0, DateTimeKind.Utc)),
            FuncConvert.FromFunc<BootstrapCommand.ValidationRuntimeAction, FSharpResult<BootstrapCommand.ValidationRuntimeResult, string>>(_ => run),
            FuncConvert.FromFunc<ValidationScheduleRecord, FSharpResult<ApiTypes.ScheduledValidationEntry, string>>(r => FSharpResult<ApiTypes.ScheduledValidationEntry, string>.NewOk(new ApiTypes.ScheduledValidationEntry("entry-1", r.Environment, r.Priority, r.Tag.Value, "", null))),
            FuncConvert.FromFunc<string, BootstrapDesiredStateRecord[]>(_ => Array.Empty<BootstrapDesiredStateRecord>()),
            FuncConvert.FromFunc<string, Unit>(_ => null));

    [Fact]
    public void ScheduledValidationIsStoredWhereScheduledRunsFindIt()
    {
        SystemInfo.dataDirectory = Path.Combine(Path.GetTempPath(), "renvato-bs-" + Guid.NewGuid().ToString("N")) + Path.DirectorySeparatorChar;
        Directory.CreateDirectory(SystemInfo.dataDirectory);
        Database.init();
        var passed = FSharpResult<BootstrapCommand.ValidationRuntimeResult, string>.NewOk(new BootstrapCommand.ValidationRuntimeResult("passed", null, null, FSharpList<string>.Empty));

        // A failed run is never scheduled, and a cron that does not parse is refused up front.
        Assert.Equal(1, BootstrapCommand.RunAction(Dependencies(FSharpResult<BootstrapCommand.ValidationRuntimeResult, string>.NewError("boom")), ScheduledValidation("15 * * * *")).ExitCode);
        Assert.Null(ValidationScheduleData.FindRecord("config-1", "action-1", 4));
        Assert.Equal(1, BootstrapCommand.RunAction(Dependencies(passed), ScheduledValidation("not a cron")).ExitCode);

        var result = BootstrapCommand.RunAction(Dependencies(passed), ScheduledValidation("15 * * * *"));

        Assert.Equal(0, result.ExitCode);
        Assert.Contains("entry-1", result.OutputJson);
        var stored = ValidationScheduleData.FindRecord("config-1", "action-1", 4).Value;
        Assert.True(stored.IsEnabled);
        Assert.Equal("test-1", stored.Schedule);
        Assert.Equal("fingerprint-1", stored.Target);
        Assert.Equal("15 * * * *", stored.Tag.Value);
        Assert.Equal("test-1", JObject.Parse(stored.Rule)[Key(-1293193390)].Value<string>());
    }

    [Fact]
    public void CommandInputMissingAValueNamesIt()
    {
        string input = "{\"action\":{\"id\":\"a1\",\"name\":\"validate\",\"group\":\"g1\",\"revision\":2,\"parameters\":{\"" + Key(-1293193390) + "\":\"t1\"}},\"tier\":\"c1\",\"region\":\"eu\"}";

        var result = BootstrapCommand.Execute(new StringReader(input));

        Assert.Equal(1, result.ExitCode);
        Assert.Contains(Key(-1293193397), result.OutputJson);
        Assert.Equal(1, BootstrapCommand.Execute(new StringReader("not json")).ExitCode);
    }
}
