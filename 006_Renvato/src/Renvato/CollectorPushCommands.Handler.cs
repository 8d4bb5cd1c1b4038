using Argu;
using Microsoft.FSharp.Core;

namespace Renvato;

/// <summary>
/// Written from its one caller, Program.ExecuteCommand (collector-push). CollectorPush.StartCollectorPush
/// needs CollectorPushDependencies and a CollectorConfig, and neither a default dependency set nor
/// a config reader for --collector is in this source tree.
/// </summary>
[CompilationMapping(SourceConstructFlags.Module)]
internal static class CollectorPushCommands
{
    internal static string ParseAndRun(ParseResults<CommandTypes.CollectorPushArgs> args) =>
        throw new Program.CommandException("collector-push: the collector dependencies and config reader are not part of this build");
}
