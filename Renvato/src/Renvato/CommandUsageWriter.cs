using Microsoft.FSharp.Core;

namespace Renvato;

/// <summary>
/// Written from its one caller, Program.ExecuteCommand (check-agent): the command's usage text.
/// </summary>
[CompilationMapping(SourceConstructFlags.Module)]
internal static class CommandUsageWriter
{
    internal static string UsageText() => Program.CliParser.PrintUsage(null, null, null, null);
}
