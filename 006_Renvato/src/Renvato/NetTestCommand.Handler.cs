using Argu;
using Microsoft.FSharp.Core;
using Newtonsoft.Json;

namespace Renvato
{
  public static partial class NetTestCommand
  {
    /// <summary>
    /// The net command: runs the test --testflag names (tracert when none is given) with the
    /// settings its options give (ParseTestArgs: the region or HTTPS targets, the tracert target,
    /// rounds, protocol and maximum hops, the DNS arguments) and prints its result data as JSON.
    /// </summary>
    public static string agqm(ParseResults<CommandTypes.NetArgs> results)
    {
      FSharpOption<CommandTypes.NetTestTypes> flag = results.TryGetResult<CommandTypes.NetTestTypes>(ArgField<CommandTypes.NetTestTypes>("TestFlag"), null);
      CommandTypes.NetTestTypes netType = flag == null ? CommandTypes.NetTestTypes.Tracert : flag.Value;
      var parsed = ParseTestArgs(netType, results, results.TryGetResult<int>(ArgField<int>("TestRounds"), null));
      State.store.Dispatch(State.Actions.NewSetSettings(new State.Settings(parsed.Item3, parsed.Item2, null, parsed.Item4, parsed.Item5, string.Empty, parsed.Item1 ?? parsed.Item7, parsed.Item6)));
      return JsonConvert.SerializeObject(RunTest(netType), RemoveNullSettings.CreateJsonSettings());
    }
  }
}
