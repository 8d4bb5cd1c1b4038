using System;
using System.Collections.Generic;
using System.Linq;
using Argu;
using Microsoft.FSharp.Core;

namespace Renvato;

/// <summary>
/// Written from its one caller, Program.ExecuteCommand (collector-push), over CollectorPush: the
/// stored collector configs of the named kind (--collector), narrowed by --collector-config-id,
/// --collector-action-id and --collector-revision, are pushed one by one with the default
/// dependencies; --force pushes whatever the freshness state says; -id prints the identifiers
/// the push sends instead.
/// </summary>
[CompilationMapping(SourceConstructFlags.Module)]
internal static class CollectorPushCommands
{
    internal static string ParseAndRun(ParseResults<CommandTypes.CollectorPushArgs> args)
    {
        List<CommandTypes.CollectorPushArgs> results = args.GetAllResults(null).ToList();
        CollectorPush.CollectorPushDependencies deps = CollectorPush.CreateDefaultDependencies();
        if (results.Any(r => r.IsCollectorId))
            return CollectorPush.BuildContextString(deps, true);
        string collector = results.OfType<CommandTypes.CollectorPushArgs.Collector>().Select(r => r._collector).LastOrDefault();
        FSharpOption<CollectorTypes.CollectorKind> kind = CollectorTypes.ParseCollectorKind(collector ?? CollectorTypes.CollectorKindToString(CollectorTypes.CollectorKind.Standard));
        if (kind == null)
            throw new Program.CommandException("collector-push: unknown collector " + collector);
        string configId = results.OfType<CommandTypes.CollectorPushArgs.CollectorConfigId>().Select(r => r._configId).LastOrDefault();
        string actionId = results.OfType<CommandTypes.CollectorPushArgs.CollectorActionId>().Select(r => r._actionId).LastOrDefault();
        int? revision = results.OfType<CommandTypes.CollectorPushArgs.CollectorRevision>().Select(r => (int?)r._revision).LastOrDefault();
        bool force = results.Any(r => r.IsCollectorForceFlag);
        CollectorTypes.CollectorConfig[] configs = deps.LoadCollectorConfigs.Invoke(null)
            .Where(c => c.kind.Tag == kind.Value.Tag && (configId == null || c.configId == configId) && (actionId == null || c.bootstrapActionId == actionId) && (revision == null || c.revision == revision.Value))
            .ToArray();
        if (configs.Length == 0)
            throw new Program.CommandException("collector-push: no stored collector config matches");
        List<string> lines = new List<string>();
        foreach (CollectorTypes.CollectorConfig config in configs)
        {
            CollectorPush.CollectorPushResult result = CollectorPush.StartCollectorPush(deps, config, force);
            if (result.status.Tag == CollectorPush.CollectorPushStatus.Failed.Tag)
                throw new Program.CommandException(config.configId + ": " + result.message);
            lines.Add(config.configId + ": " + result.message);
        }
        return string.Join(Environment.NewLine, lines);
    }
}
