using System;
using System.Linq;
using Argu;
using Microsoft.FSharp.Collections;
using Microsoft.FSharp.Core;
using Microsoft.FSharp.Reflection;
using Newtonsoft.Json;

namespace Renvato
{
  public static partial class NetTestCommand
  {
    /// <summary>
    /// The net command: runs the tests --testtypes names (ParseTestType), else the --testflag one
    /// (tracert when none is given), with the settings its options give (ParseTestArgs: the region
    /// or HTTPS targets, the tracert target, rounds, protocol and maximum hops, the DNS arguments).
    /// Tracert, speed and DNS run as one test queue like the test command's (source, custom name,
    /// tags, --submit), and the stored result is written as the summary, CSV (ExportResults) or its
    /// sub-results as JSON. HTTPS has no test group: it runs on its own and prints its result data
    /// as JSON.
    /// </summary>
    public static string RunNet(ParseResults<CommandTypes.NetArgs> results)
    {
      if (results.TryGetResult(ArgFlag("AgentAccount"), null) != null) AccountData.RefreshOrThrow();
      FSharpOption<string> testTypes = results.TryGetResult<string>(ArgField<string>("TestTypes"), null);
      FSharpOption<CommandTypes.NetTestTypes> flag = results.TryGetResult<CommandTypes.NetTestTypes>(ArgField<CommandTypes.NetTestTypes>("TestFlag"), null);
      CommandTypes.NetTestTypes[] netTypes = testTypes == null
        ? new[] { flag == null ? CommandTypes.NetTestTypes.Tracert : flag.Value }
        : testTypes.Value.Split(',').Where(s => s.Trim().Length > 0).Select(s => OptionModule.DefaultWith(FuncConvert.FromFunc<Unit, CommandTypes.NetTestTypes>(_ => throw new Program.CommandException(s)), ParseTestType(s))).ToArray();
      // Each type fills only its own slots, so the slots of all the types asked for are merged.
      var parsed = netTypes.Select(netType => ParseTestArgs(netType, results, results.TryGetResult<int>(ArgField<int>("TestRounds"), null))).ToArray();
      FSharpOption<T> Slot<T>(Func<Tuple<FSharpOption<string>, FSharpOption<string>, FSharpOption<int>, FSharpOption<string>, FSharpOption<int>, FSharpOption<string>, FSharpOption<string>>, FSharpOption<T>> slot) => parsed.Select(slot).FirstOrDefault(v => v != null);
      State.store.Dispatch(State.Actions.NewSetSettings(new State.Settings(Slot(p => p.Item3), Slot(p => p.Item2), null, Slot(p => p.Item4), Slot(p => p.Item5), string.Empty, Slot(p => p.Item1) ?? Slot(p => p.Item7), Slot(p => p.Item6))));
      if (netTypes.Any(t => t.Tag == CommandTypes.NetTestTypes.Tags.Https))
      {
        if (netTypes.Length != 1) throw new Program.CommandException("net: the HTTPS test runs on its own");
        return JsonConvert.SerializeObject(RunTest(netTypes[0]), RemoveNullSettings.CreateJsonSettings());
      }

      FSharpOption<string> teamContext = results.TryGetResult<string>(ArgField<string>("TeamContext"), null);
      V2Envelope.CurrentTeam = teamContext == null ? null : V2Envelope.ParseTeamContext(teamContext.Value);
      FSharpOption<string> validationTestId = results.TryGetResult<string>(ArgField<string>("ValidationTestId"), null);
      FSharpOption<string> validationRunId = results.TryGetResult<string>(ArgField<string>("ValidationRunId"), null);
      V2Envelope.CurrentValidation = validationTestId == null && validationRunId == null ? null : FSharpOption<V2Envelope.ValidationContext>.Some(new V2Envelope.ValidationContext(string.Empty, string.Empty, validationTestId, validationRunId));

      // Tags as the test command gathers them: each --tag in order, then the asked-for serial
      // number, host and user (ServerCommand.BuildSystemInfoMap).
      FSharpMap<string, string> given = MapModule.OfSeq(results.GetAllResults(null).Where(a => a.Tag == CommandTypes.NetArgs.Tags.KeyValueArg).Select(a => FSharpValue.GetUnionFields(a, typeof(CommandTypes.NetArgs), null).Item2).Select(f => Tuple.Create((string)f[0], (string)f[1])));
      FSharpOption<FSharpMap<string, string>> tags = ServerCommand.BuildSystemInfoMap(FSharpOption<bool>.Some(results.TryGetResult(ArgFlag("SerialNumber"), null) != null), FSharpOption<bool>.Some(results.TryGetResult(ArgFlag("HostName"), null) != null), FSharpOption<bool>.Some(results.TryGetResult(ArgFlag("UserName"), null) != null), null, given.IsEmpty ? null : FSharpOption<FSharpMap<string, string>>.Some(given));

      var units = netTypes.Select(t => new TestTypes.Unit(t.Tag == CommandTypes.NetTestTypes.Tags.Speed ? TestTypes.Group.NetSpeed : t.Tag == CommandTypes.NetTestTypes.Tags.Dns ? TestTypes.Group.NetDns : TestTypes.Group.NetTracert, TestTypeToString(t), 0)).ToArray();
      bool submit = HasSubmitFlag(results);
      State.store.Dispatch(State.Actions.NewTestStart(new State.TestStartAction(FSharpx.Collections.Queue.ofList(ListModule.OfArray(units)), GetTestSources(results), null, null, null, results.TryGetResult<string>(ArgField<string>("CustomName"), null), submit, submit, tags, null, null, null)));
      Result result = OptionModule.GetValue(State.store.GetState().Test.result);

      FSharpOption<CommandTypes.OutputType> output = results.TryGetResult<CommandTypes.OutputType>(ArgField<CommandTypes.OutputType>("TestOutput"), null);
      switch (output == null ? CommandTypes.OutputType.Tags.Human : output.Value.Tag)
      {
        case CommandTypes.OutputType.Tags.Csv:
          return ExportResults(result, results.TryGetResult(ArgFlag("No_Headers"), null) == null);
        case CommandTypes.OutputType.Tags.Json:
          return JsonConvert.SerializeObject(result.testResults, RemoveNullSettings.CreateJsonSettings());
        default:
          return FormatSummary(result);
      }
    }
  }
}
