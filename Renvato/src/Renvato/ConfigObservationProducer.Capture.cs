// The capture run of ConfigObservationProducer was missing (written from its callers Scan,
// LoadManifest and SaveChangesAction): the parsed probe manifest, its reading, the stored states'
// read inside the save transaction, the meta marker, and configCaptureWith, which runs every probe
// of the manifest with the platform's runners, saves the changes and returns the observations.
using System;
using System.Collections.Generic;
using System.Linq;
using Microsoft.Data.Sqlite;
using Microsoft.FSharp.Collections;
using Microsoft.FSharp.Core;
using Newtonsoft.Json.Linq;
using Renvato.Probes;

namespace Renvato
{
  /// <summary>A probe manifest: its version and the probes to run.</summary>
  [Serializable]
  [CompilationMapping(SourceConstructFlags.RecordType)]
  public sealed class ParsedManifest
  {
    internal readonly string version;
    internal readonly FSharpList<ProbeSpec> probes;

    public ParsedManifest(string version, FSharpList<ProbeSpec> probes)
    {
      this.version = version;
      this.probes = probes;
    }
  }

  /// <summary>The meta row a committed capture writes (ConfigObservationProducer.CurrentMetaState).</summary>
  internal static class MetaDefaults
  {
    internal static MetaState DefaultMetaState => new MetaState(ConfigObservationProducer.GetMetaKey(), DateTime.UtcNow.ToString("o"), null);
  }

  public static partial class ProbeManifestParse
  {
    /// <summary>
    /// The manifest template: a JSON object with a version and a "probes" array whose entries carry
    /// the ProbeSpec fields (category, target, parameters, filters). A template that does not read
    /// is an Error with the reason.
    /// </summary>
    public static FSharpResult<ParsedManifest, string> parseToml(string text)
    {
      try
      {
        JObject json = JObject.Parse(text);
        List<ProbeSpec> specs = new List<ProbeSpec>();
        foreach (JToken probe in (JArray)json["probes"] ?? new JArray())
        {
          JObject parameters = probe["parameters"] as JObject ?? new JObject();
          FSharpMap<string, string> map = MapModule.OfSeq(parameters.Properties().Select(p => Tuple.Create(p.Name, (string)p.Value)));
          FSharpList<string> filters = ListModule.OfSeq((probe["filters"] as JArray ?? new JArray()).Select(f => (string)f));
          specs.Add(new ProbeSpec((string)probe["category"], (string)probe["target"], map, filters));
        }
        return FSharpResult<ParsedManifest, string>.NewOk(new ParsedManifest((string)json["version"], ListModule.OfSeq(specs)));
      }
      catch (Exception ex)
      {
        return FSharpResult<ParsedManifest, string>.NewError(ex.Message);
      }
    }
  }

  public static partial class ConfigObservationProducer
  {
    /// <summary>The stored probe states, read on the save's connection and transaction.</summary>
    internal static ConfigObservationState[] ReadObservationStates(SqliteConnection conn, SqliteTransaction transaction)
    {
      using SqliteCommand command = conn.CreateCommand();
      command.Transaction = transaction;
      command.CommandText = "SELECT * FROM " + ConfigObservationStateData.GetTypeName();
      using SqliteDataReader reader = command.ExecuteReader();
      List<ConfigObservationState> states = new List<ConfigObservationState>();
      while (reader.Read())
      {
        object[] row = new object[reader.FieldCount];
        reader.GetValues(row);
        states.Add(ConfigObservationStateData.FromArray(row));
      }
      return states.ToArray();
    }

    /// <summary>
    /// Runs each probe of the manifest with the runner registered for its category (a probe whose
    /// category has no runner is reported unsupported), saves the changed states in one
    /// transaction and maps the results into observations of one snapshot. No manifest gives an
    /// empty, incomplete scan; a failed save is reported in the messages.
    /// </summary>
    internal static ScanResult configCaptureWith(ProbeRunners runners, FSharpOption<ParsedManifest> manifest, DateTime now)
    {
      if (manifest == null)
        return new ScanResult(Array.Empty<ApiTypes.ConfigObservation>(), new string[] { "no probe manifest" }, false);
      FSharpResult<PolicyExport, string> policy = runners.LoadPolicy.Invoke(null);
      FSharpOption<PolicyExport> policyOption = policy.IsOk ? FSharpOption<PolicyExport>.Some(policy.ResultValue) : null;
      List<string> messages = new List<string>();
      if (policy.IsError)
        messages.Add(policy.ErrorValue);
      List<ProbeResult> results = new List<ProbeResult>();
      foreach (ProbeSpec spec in manifest.Value.probes)
      {
        FSharpOption<FSharpFunc<ProbeSpec, FSharpFunc<FSharpOption<PolicyExport>, ProbeOutcome>>> runner = runners.Runners.TryFind(spec.category);
        ProbeOutcome outcome = runner == null ? ProbeOutcome.MakeUnsupported(spec.category) : runner.Value.Invoke(spec).Invoke(policyOption);
        results.Add(new ProbeResult(spec, outcome, ProbeContext.Machine, string.Empty));
      }
      FSharpList<ProbeResult> resultList = ListModule.OfSeq(results);
      try
      {
        using RenvatoDbContext ctx = new RenvatoDbContext();
        SqliteConnection conn = (SqliteConnection)Microsoft.EntityFrameworkCore.RelationalDatabaseFacadeExtensions.GetDbConnection(ctx.Database);
        conn.Open();
        using SqliteTransaction transaction = conn.BeginTransaction();
        new SaveChangesAction(now, resultList).Invoke(conn, transaction);
        transaction.Commit();
      }
      catch (Exception ex)
      {
        messages.Add(ex.Message);
      }
      string snapshotId = Guid.NewGuid().ToString();
      ApiTypes.ConfigObservation[] observations = results.Select(new ObservationMapper(now, snapshotId).Invoke).ToArray();
      return new ScanResult(observations, messages.ToArray(), messages.Count == 0);
    }
  }
}
