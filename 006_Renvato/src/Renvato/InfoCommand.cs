using Argu;
using Microsoft.FSharp.Core;
using Newtonsoft.Json;

namespace Renvato;

/// <summary>
/// Written from its one caller, Program.ExecuteCommand (info): this machine's system information
/// (SystemInfo.ReadSystemInfo, GPUs and disks included) as JSON with the shared serializer settings.
/// </summary>
[CompilationMapping(SourceConstructFlags.Module)]
internal static class InfoCommand
{
    internal static string GetSystemInfoOutput(ParseResults<CommandTypes.SystemInfoArgs> args) =>
        JsonConvert.SerializeObject(SystemInfo.ReadSystemInfo(true, true), Formatting.Indented, Extensions.SerializerSettings);
}
