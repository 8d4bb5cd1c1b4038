using System;
using System.IO;
using Argu;
using Microsoft.FSharp.Collections;
using Microsoft.FSharp.Core;
using Renvato;
using Xunit;

static class Cli
{
    internal static ParseResults<T> Parse<T>(params string[] args) where T : IArgParserTemplate =>
        new ArgumentParser<T>(null, null, null, null, null).ParseCommandLine(args, null, null, null);
}

public class BootTimesCommandTests
{
    // A --limit below 1 is refused before anything is collected; with --json the usage error is the JSON error payload.
    [Fact]
    public void LimitBelowOneIsAJsonUsageError()
    {
        var e = Assert.Throws<BootTimesCommand.UsageException>(() => BootTimesCommand.ExecuteCommand(Cli.Parse<CommandTypes.BootTimesArgs>("--json", "--limit", "0")));
        Assert.Contains("\"invalid_limit\"", e.UsageText);
    }
}

[Collection("BatterySensors")]
public class BatteryCommandTests
{
    // A machine with no battery fails the compliance check before any scenario runs; JSON mode reports a failed result message.
    [Fact]
    public void MachineWithoutBatteryIsRefused()
    {
        var sensors = new InfoTypes.Sensors(FSharpList<InfoTypes.CpuSensor>.Empty, FSharpList<InfoTypes.GpuSensor>.Empty, null,
            0, 0, 0, 0d, 0, false, null, 0d, null);
        var saved = BatteryTestRunner.CurrentSensorReader;
        BatteryTestRunner.CurrentSensorReader = new BatteryTestRunner.SensorReader(FSharpFunc<Unit, InfoTypes.Sensors>.FromConverter(_ => sensors));
        try
        {
            string output = BatteryCommand.RunBatteryCommand(Cli.Parse<CommandTypes.BatteryArgs>("-o", "json"));
            Assert.Contains("compliance", output);
            Assert.Contains("false", output);
        }
        finally
        {
            BatteryTestRunner.CurrentSensorReader = saved;
        }
    }
}

[Collection("DataLayer")]
public class AccountCommandTests
{
    // With no stored account, sign-out still runs (its collector flush is best effort) and reports the missing account.
    [Fact]
    public void SignoutWithoutAccountReportsTheAccountError()
    {
        SystemInfo.dataDirectory = Path.Combine(Path.GetTempPath(), "renvato-data-" + Guid.NewGuid().ToString("N")) + Path.DirectorySeparatorChar;
        Directory.CreateDirectory(SystemInfo.dataDirectory);
        string expected = AccountData.LoadPrimaryAccount().ErrorValue;
        Assert.Equal(expected, AccountCommands.RunAccountCommand(Cli.Parse<CommandTypes.AccountArgs>("--signout")));
    }
}
