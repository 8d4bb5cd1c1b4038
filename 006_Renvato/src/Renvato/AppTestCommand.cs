using Argu;
using Microsoft.FSharp.Core;

namespace Renvato;

/// <summary>
/// Written from its one caller, Program.ExecuteCommand (apptests). The app-test suite runner
/// (ExternalTests.Runner) has no entry for this command in this source tree.
/// </summary>
[CompilationMapping(SourceConstructFlags.Module)]
internal static class AppTestCommand
{
    internal static string ExecuteAppTest(ParseResults<CommandTypes.AppTestArgs> args) =>
        throw new Program.CommandException("apptests: the app-test runner entry is not part of this build");
}
