using Argu;
using Microsoft.FSharp.Core;

namespace Renvato;

/// <summary>
/// The parser Program.CliParser reads and the values it was built from, one per argument of
/// Argu's ArgumentParser constructor (programName, helpTextMessage, usageStringCharacterWidth,
/// errorHandler, checkStructure). No error handler is given, so a parse error or --help raises
/// ArguParseException carrying the text to print.
/// </summary>
[CompilationMapping(SourceConstructFlags.Module)]
internal static class CliOptions
{
    internal static string DataDirectory { get; } = "renvato";

    internal static FSharpOption<string> DefaultCommand { get; } = FSharpOption<string>.Some(DataDirectory);

    internal static FSharpOption<string> OutputPath { get; } = null;

    internal static FSharpOption<int> TimeoutSeconds { get; } = null;

    internal static FSharpOption<IExiter> ExitHandler { get; } = null;

    internal static FSharpOption<bool> QuietMode { get; } = null;

    internal static ArgumentParser<CommandTypes.CliArguments> ArgumentParser { get; } =
        new ArgumentParser<CommandTypes.CliArguments>(DefaultCommand, OutputPath, TimeoutSeconds, ExitHandler, QuietMode);
}
