using System;
using System.Linq;
using System.Threading;
using Argu;
using Microsoft.FSharp.Collections;
using Microsoft.FSharp.Control;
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
    /// Resolves the AI hardware targets of this machine (AiHardware.GetTargetsForSystem), keeps
    /// those of the kinds --aihardwarefilter names (comma-separated, AiTypes.ParseHardwareKind; an
    /// unknown kind is refused). --ailist lists them (one line a target with its backends,
    /// GetTargetDisplayName and GetTargetFlags, or JSON with -o json). Otherwise the cells are the
    /// models (-m, else the manifest's) on the target backends -b keeps, where the manifest has a
    /// runtime package (AiRuntimes.FindPackage) and a model artifact (AiHardware.FindModelArtifact)
    /// for them (no manifest, no restriction); they run through the runner the server's AI route
    /// calls (AiTestRunner), with the tags, name, team and readiness as the other run commands
    /// take them, and a completed run is submitted with -s as the route does (SubmitAiTestAsync).
    /// A failed run is the command's error.
    /// </summary>
    internal static string ResolveRunCommand(ParseResults<CommandTypes.AiArgs> args)
    {
        CommandTypes.AiArgs[] given = args.GetAllResults(null).ToArray();
        Func<string, string[]> split = list => list.Split(',').Select(name => name.Trim()).Where(name => name.Length > 0).ToArray();
        FSharpList<AiTypes.AiHardwareTarget> targets = AiHardware.GetTargetsForSystem(SystemInfo.ReadSystemInfo(true, false));
        CommandTypes.AiArgs.AiHardwareFilter filter = given.OfType<CommandTypes.AiArgs.AiHardwareFilter>().LastOrDefault();
        if (filter != null)
        {
            int[] kinds = split(filter.hardware)
                .Select(name => (AiTypes.ParseHardwareKind(name) ?? throw new Program.CommandException("ai: unknown hardware " + name)).Value.Tag).ToArray();
            targets = ListModule.Filter(FuncConvert.FromFunc<AiTypes.AiHardwareTarget, bool>(target => kinds.Contains(target.KindValue.Tag)), targets);
        }
        CommandTypes.AiArgs.AiOutput output = given.OfType<CommandTypes.AiArgs.AiOutput>().LastOrDefault();
        bool json = output != null && output.format.Tag == CommandTypes.OutputType.Tags.Json;
        Func<AiTypes.AiHardwareTarget, string[]> backendsOf = target => OptionModule.ToList(AiHardware.GetTargetDisplayName(target)).Concat(AiHardware.GetTargetFlags(target)).ToArray();
        if (given.Any(a => a.IsAiList))
        {
            return json ? JsonConvert.SerializeObject(targets, Formatting.Indented, Extensions.SerializerSettings)
                : string.Join(Environment.NewLine, targets.Select(t => string.Concat(AiTypes.KindToString(t.KindValue), " ", t.IndexValue.ToString(), "  ", t.VendorValue, "  ", string.Join(", ", backendsOf(t)))));
        }

        CommandTypes.AiArgs.AiTeamContext team = given.OfType<CommandTypes.AiArgs.AiTeamContext>().LastOrDefault();
        V2Envelope.CurrentTeam = team == null ? null : V2Envelope.ParseTeamContext(team.teamContextJson);
        FSharpMap<string, string> readiness = MapModule.Empty<string, string>();
        CommandTypes.AiArgs.AiAwaitStable awaitStable = given.OfType<CommandTypes.AiArgs.AiAwaitStable>().LastOrDefault();
        if (awaitStable != null)
        {
            FSharpResult<FSharpMap<string, string>, string> gate = Readiness.Gate.Run(FSharpOption<string>.Some(awaitStable.cron));
            // A gate error is returned as the command's output text, as the test and stress commands do.
            if (gate.IsError) return gate.ErrorValue;
            readiness = gate.ResultValue;
        }

        FSharpResult<AiTypes.AiManifest, string> manifest = AiRuntimes.LoadManifest();
        FSharpList<AiTypes.AiModelDef> modelDefs = AiModelData.AppendBuiltInModels(manifest.IsOk ? manifest.ResultValue.ModelsValue : FSharpList<AiTypes.AiModelDef>.Empty);
        CommandTypes.AiArgs.AiModels models = given.OfType<CommandTypes.AiArgs.AiModels>().LastOrDefault();
        CommandTypes.AiArgs.AiBackends backends = given.OfType<CommandTypes.AiArgs.AiBackends>().LastOrDefault();
        string[] backendNames = backends == null ? null : split(backends.backends);
        string[] modelIds = models != null ? split(models.models) : modelDefs.Select(m => m.IdValue).ToArray();
        string platform = AiRuntimes.GetCurrentRuntimeId();
        Func<string, string, bool> runnable = (modelId, backend) =>
        {
            if (manifest.IsError) return true;
            FSharpOption<AiTypes.AiRuntimePackage> package = AiRuntimes.FindPackage(manifest.ResultValue, platform, backend);
            AiTypes.AiModelDef model = modelDefs.FirstOrDefault(m => m.IdValue == modelId);
            return package != null && model != null && AiHardware.FindModelArtifact(package.Value.EngineValue, backend, model) != null;
        };
        FSharpList<AiTestRunner.CellSelection> selections = ListModule.OfSeq(
            from target in targets
            from backend in backendsOf(target)
            where backendNames == null || backendNames.Contains(backend)
            from modelId in modelIds
            where runnable(modelId, backend)
            select new AiTestRunner.CellSelection(modelId, backend, AiTypes.KindToString(target.KindValue), target.IndexValue));

        FSharpMap<string, string> tagged = MapModule.OfSeq(given.OfType<CommandTypes.AiArgs.AiTag>().Select(t => Tuple.Create(t.key, t.value)));
        CommandTypes.AiArgs.AiCustomName customName = given.OfType<CommandTypes.AiArgs.AiCustomName>().LastOrDefault();
        FSharpOption<FSharpMap<string, string>> tags = Readiness.Gate.MergeReports(readiness, ServerCommand.BuildSystemInfoMap(FSharpOption<bool>.Some(given.Any(a => a.IsAiSerialNumber)), FSharpOption<bool>.Some(given.Any(a => a.IsAiHostName)), FSharpOption<bool>.Some(given.Any(a => a.IsAiUserName)), customName == null ? null : FSharpOption<string>.Some(customName.customName), tagged.IsEmpty ? null : FSharpOption<FSharpMap<string, string>>.Some(tagged)));
        string source = given.Any(a => a.IsAiScheduled) ? ResourceDecoder.LookupString(-1293247986) : ResourceDecoder.LookupString(-1293240486);
        AiTestRunner.AiRunOutcome outcome = AiTestRunner.RunSelectedCells(selections, source, tags == null ? null : FSharpOption<string>.Some(JsonConvert.SerializeObject(tags.Value)), 1, CancellationToken.None);
        if (outcome is AiTestRunner.AiRunOutcome.AiFailed failed)
            throw new Program.CommandException(failed.item);
        AiTest saved = ((AiTestRunner.AiRunOutcome.AiCompleted)outcome).item;
        if (given.Any(a => a.IsAiSubmit))
            FSharpAsync.RunSynchronously(AsyncPrimitives.MakeAsync(new ServerCommand.TryWithSaveAsync(saved, ExtraTopLevelOperators.DefaultAsyncBuilder.Delay(new ServerCommand.SubmitAiTestAsync(saved)))), null, null);
        return ServerCommand.AiTestToJson(saved).ToString();
    }
}
