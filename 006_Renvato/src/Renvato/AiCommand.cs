using Argu;
using Microsoft.FSharp.Core;
using Newtonsoft.Json;

namespace Renvato;

/// <summary>
/// Written from its one caller, Program.ExecuteCommand (ai).
/// </summary>
[CompilationMapping(SourceConstructFlags.Module)]
internal static class AiCommand
{
    /// <summary>
    /// Resolves the AI hardware targets of this machine (AiHardware.GetTargetsForSystem) and
    /// writes them as JSON. The benchmark run itself is not in this source tree.
    /// </summary>
    internal static string ResolveRunCommand(ParseResults<CommandTypes.AiArgs> args) =>
        JsonConvert.SerializeObject(AiHardware.GetTargetsForSystem(SystemInfo.ReadSystemInfo(true, false)), Formatting.Indented, Extensions.SerializerSettings);
}
