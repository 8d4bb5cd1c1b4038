using Argu;
using Microsoft.FSharp.Core;
using Newtonsoft.Json;

namespace Renvato
{
  public static partial class NetTestCommand
  {
    /// <summary>
    /// The net command: runs the test --testflag names (tracert when none is given) and prints its
    /// result data as JSON.
    /// </summary>
    public static string agqm(ParseResults<CommandTypes.NetArgs> results)
    {
      FSharpOption<CommandTypes.NetTestTypes> flag = results.TryGetResult<CommandTypes.NetTestTypes>(ArgField<CommandTypes.NetTestTypes>("TestFlag"), null);
      CommandTypes.NetTestTypes netType = flag == null ? CommandTypes.NetTestTypes.Tracert : flag.Value;
      return JsonConvert.SerializeObject(RunTest(netType), RemoveNullSettings.CreateJsonSettings());
    }
  }
}
