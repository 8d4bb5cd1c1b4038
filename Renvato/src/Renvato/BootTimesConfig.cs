using System;
using System.Text.RegularExpressions;
using Microsoft.FSharp.Collections;
using Microsoft.FSharp.Control;
using Microsoft.FSharp.Core;

namespace Renvato;

/// <summary>
/// The values BootTimesCommand reads through its settings properties. The dependencies join the
/// modules that do each step: Collection.CollectAsync, the stored records of PowerTransitionCache,
/// Analysis.Analyze and the clock.
/// </summary>
[CompilationMapping(SourceConstructFlags.Module)]
internal static class BootTimesConfig
{
    internal static FSharpSet<string> SkippedBootTimes { get; } = SetModule.Empty<string>();

    internal static FSharpList<string> BootTimeKeys { get; } = FSharpList<string>.Empty;

    internal static Regex BootTimePattern { get; } = new Regex(".+");

    internal static FSharpFunc<FSharpOption<string>, string> BootTimeFormatter { get; } =
        FSharpFunc<FSharpOption<string>, string>.FromConverter(text => text == null ? string.Empty : text.Value);

    internal static BootTimesCommand.Dependencies BootTimeDependencies { get; } = new BootTimesCommand.Dependencies(
        FSharpFunc<Collection.CollectionReason, FSharpFunc<bool, FSharpAsync<Collection.CollectionResult>>>.FromConverter(
            reason => FSharpFunc<bool, FSharpAsync<Collection.CollectionResult>>.FromConverter(force => Collection.CollectAsync(reason, force))),
        FSharpFunc<Unit, PowerTransitionCache.PowerTransitionRecord[]>.FromConverter(_ => PowerTransitionCache.LoadAllRecords()),
        FSharpFunc<Analysis.AnalysisRequest, FSharpFunc<PowerTransitionCache.PowerTransitionRecord[], Analysis.AnalysisResult>>.FromConverter(
            request => FSharpFunc<PowerTransitionCache.PowerTransitionRecord[], Analysis.AnalysisResult>.FromConverter(history => Analysis.Analyze(request, history))),
        FSharpFunc<Unit, DateTime>.FromConverter(_ => DateTime.UtcNow));
}
