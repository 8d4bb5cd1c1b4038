using System;
using System.Collections.Generic;
using Microsoft.Data.Sqlite;
using Microsoft.FSharp.Core;
using Microsoft.FSharp.Collections;
using Renvato.Probes;
namespace Renvato {
  /// <summary>
  /// The probe → `ConfigObservation` producer, and the change computation.
  /// </summary>
  [global::Microsoft.FSharp.Core.CompilationMapping(global::Microsoft.FSharp.Core.SourceConstructFlags.Module)]
  public static partial class ConfigObservationProducer {
    /// <summary>
    /// Names the meta entry whose presence SaveChangesAction checks before computing changes. Once
    /// a save has run, the entry is there, and later runs emit change-log rows.
    /// </summary>
    internal static string GetMetaKey() {
      return "config_captured";
    }

    /// <summary>
    /// The meta state written at the end of every save. It is always the default value, so saving
    /// records that a capture happened rather than any per-run data.
    /// </summary>
    [global::Microsoft.FSharp.Core.CompilationMapping(global::Microsoft.FSharp.Core.SourceConstructFlags.Value)]
    internal static MetaState CurrentMetaState {
      get {
        return MetaDefaults.DefaultMetaState;
      }
    }

    /// <summary>
    /// Builds a one-line description of a probe spec for change-log rows. Two targets use a fixed
    /// format over three named parameters, each of which falls back to the empty string when
    /// missing. Every other target gets its name followed by the parameter values, tab-separated.
    /// </summary>
    internal static string FormatProbeSpec(ProbeSpec spec) {
      string target = spec.target;
      if (string.Equals(target, "hwinfo")) {
        string vendor = GetSpecValue(spec, "vendor");
        string hostOs = GetSpecValue(spec, "host_os");
        string hostArch = GetSpecValue(spec, "host_arch");
        return PrintfModule.PrintFormatToStringThen<string>(new PrintfFormat<string, Unit, string, string, Tuple<string, string, string>>(ResourceDecoder.LookupString(-1293184305), new object[] { vendor, hostOs, hostArch }, null));
      }
      if (string.Equals(target, "mnemo-smart")) {
        string binaryPath = GetSpecValue(spec, "binary_path");
        string hostOs = GetSpecValue(spec, "host_os");
        string hostArch = GetSpecValue(spec, "host_arch");
        return PrintfModule.PrintFormatToStringThen<string>(new PrintfFormat<string, Unit, string, string, Tuple<string, string, string>>(ResourceDecoder.LookupString(-1293184493), new object[] { binaryPath, hostOs, hostArch }, null));
      }
      // Values come out in map key order, not insertion order. For example, parameters {b:"2",
      // a:"1"} on target "x" give "x\t1\t2". With no parameters the result is "x\t", because the
      // separator before the joined values is always added.
      FSharpList<string> values = ListModule.Map<Tuple<string, string>, string>(ValueSelector.Instance, MapModule.ToList<string, string>(spec.Parameters));
      return string.Concat(spec.target, "\t", StringModule.Concat("\t", values));
    }

    /// <summary>
    /// Returns s unchanged when it already fits, otherwise its first max characters. For example,
    /// Truncate(3, "abcdef") gives "abc" and Truncate(10, "abc") gives "abc".
    /// </summary>
    internal static string Truncate(int max, string s) {
      if (s.Length <= max) {
        return s;
      }
      return s.Substring(0, max);
    }

    /// <summary>
    /// Turns one probe result into the API observation record. The id is a fresh GUID on every
    /// call, so the same probe gets a new id in each scan. All results passed in by one
    /// ObservationMapper share its snapshot id and timestamp.
    /// </summary>
    internal static ApiTypes.ConfigObservation CreateConfigObservation(DateTime now, string snapshotId, ProbeResult p) {
      Guid observationGuid = Guid.NewGuid();
      string observationId = observationGuid.ToString();
      string properties = ProbeTypes.FormatPairMap(p.spec.Parameters);
      string status = ProbeTypes.DescribeOutcome(p.outcome);
      string items;
      // Only a Found outcome carries items to format. Every other outcome records an empty items
      // string, so status alone tells them apart.
      if (p.outcome is ProbeOutcome.Found found) {
        items = ProbeTypes.FormatPairGroups(found.item);
      } else {
        items = string.Empty;
      }
      // The detail text is capped at 512 characters.
      string detail = Truncate(512, ProbeTypes.GetOutcomeDetail(p.outcome));
      string contextName;
      // The context tag picks one of three fixed names. Tags 1 and 2 have their own names, and any
      // other tag, including 0, takes the default.
      switch (p.context.Tag) {
        case 1:
          contextName = ResourceDecoder.LookupString(-1293184391);
          break;
        case 2:
          contextName = ResourceDecoder.LookupString(-1293172335);
          break;
        default:
          contextName = ResourceDecoder.LookupString(-1293240486);
          break;
      }
      return new ApiTypes.ConfigObservation(observationId, snapshotId, p.spec.category, p.spec.target, properties, status, items, detail, contextName, p.details, now.ToString(ResourceDecoder.LookupString(-1293243366)));
    }

    /// <summary>
    /// Builds the "status" or "status&lt;TAB&gt;items" text used on each side of a change-log
    /// message. For example, status "found" with items "a=1" gives "found\ta=1", and status
    /// "missing" with empty items gives "missing".
    /// </summary>
    internal static string BuildStateLabel(ConfigObservationState s) {
      string items = s.itemsJsonValue;
      bool isEmpty;
      // A null items value does not count as empty. It falls through to the concatenation, where
      // null becomes the empty string, giving "status\t".
      if (items != null) {
        isEmpty = items.Length == 0;
      } else {
        isEmpty = false;
      }
      if (isEmpty) {
        return s.statusValue;
      }
      return s.statusValue + "\t" + s.itemsJsonValue;
    }

    /// <summary>
    /// Diffs this run's probe results against the stored states and returns three lists. The first
    /// holds the new states to write, the second the stored keys no probe reported this time, and
    /// the third the change logs. Logs are produced only when changed is true, which the save
    /// action passes as "a capture was recorded before", so a first-ever capture writes states but
    /// no history.
    /// </summary>
    internal static Tuple<FSharpList<ConfigObservationState>, FSharpList<Tuple<string, string>>, FSharpList<ChangeLog>> ComputeChanges(bool changed, ConfigObservationState[] existing, FSharpList<ProbeResult> results, DateTime now) {
      // Results are keyed by (category, details). If two results share a key, the map keeps the
      // later one, so each key yields at most one state.
      FSharpMap<Tuple<string, string>, Tuple<ProbeResult, ConfigObservationState>> current = MapModule.OfList<Tuple<string, string>, Tuple<ProbeResult, ConfigObservationState>>(ListModule.Map<ProbeResult, Tuple<Tuple<string, string>, Tuple<ProbeResult, ConfigObservationState>>>(ProbeResultMapper.Instance, results));
      // existing must be non-null. The check comes after the results map is built, so a null here
      // throws only once that work is done.
      if (existing == null) {
        throw new ArgumentNullException("array");
      }
      // Stored states are keyed by their probe id and principal, the same pair ProbeResultMapper
      // passes into each new state's constructor. That lets the two maps line up key for key.
      Tuple<Tuple<string, string>, ConfigObservationState>[] keyed = new Tuple<Tuple<string, string>, ConfigObservationState>[existing.Length];
      for (int i = 0; i < keyed.Length; i = i + 1) {
        ConfigObservationState state = existing[i];
        keyed[i] = new Tuple<Tuple<string, string>, ConfigObservationState>(new Tuple<string, string>(state.probeIdValue, state.principalValue), state);
      }
      // Duplicate stored keys collapse here too, with the last array entry winning.
      FSharpMap<Tuple<string, string>, ConfigObservationState> existingMap = MapModule.OfArray<Tuple<string, string>, ConfigObservationState>(keyed);
      // A stored key with no matching result this run is reported as removed. The list follows the
      // map's sorted key order.
      FSharpList<Tuple<string, string>> removed = ListModule.Filter<Tuple<string, string>>(new NotInCurrentFilter(current), ListModule.Map<Tuple<Tuple<string, string>, ConfigObservationState>, Tuple<string, string>>(KeySelector.Instance, MapModule.ToList<Tuple<string, string>, ConfigObservationState>(existingMap)));
      // Keeps only results that are new or whose status or items differ from the stored state.
      // Each kept entry carries the previous state as an option, which ChangeLogBuilder later uses
      // to tell new keys from altered ones.
      FSharpList<Tuple<ProbeResult, ConfigObservationState, FSharpOption<ConfigObservationState>>> changes = ListModule.Choose<Tuple<Tuple<string, string>, Tuple<ProbeResult, ConfigObservationState>>, Tuple<ProbeResult, ConfigObservationState, FSharpOption<ConfigObservationState>>>(new ChangeDetector(existingMap), MapModule.ToList<Tuple<string, string>, Tuple<ProbeResult, ConfigObservationState>>(current));
      FSharpList<ConfigObservationState> states = ListModule.Map<Tuple<ProbeResult, ConfigObservationState, FSharpOption<ConfigObservationState>>, ConfigObservationState>(StateSelector.Instance, changes);
      FSharpList<ChangeLog> logs;
      // With changed false the log list is empty, even when states differ.
      if (changed) {
        logs = ListModule.Choose<Tuple<ProbeResult, ConfigObservationState, FSharpOption<ConfigObservationState>>, ChangeLog>(new ChangeLogBuilder(now), changes);
      } else {
        logs = FSharpList<ChangeLog>.Empty;
      }
      return new Tuple<FSharpList<ConfigObservationState>, FSharpList<Tuple<string, string>>, FSharpList<ChangeLog>>(states, removed, logs);
    }

    /// <summary>
    /// Yields the parsed probe manifest, or None when no manifest row resolves or the TOML fails to
    /// parse. A parse error's message is dropped here, so callers see the same None in both cases.
    /// </summary>
    internal static FSharpOption<ParsedManifest> LoadManifest() {
      FSharpOption<ProbeManifestRow> row = ProbeManifestData.resolveManifest();
      if (row == null) {
        return null;
      }
      FSharpResult<ParsedManifest, string> parsed = ProbeManifestParse.parseToml(row.Value.template_json);
      if (parsed.IsOk) {
        return FSharpOption<ParsedManifest>.Some(parsed.ResultValue);
      }
      return null;
    }

    /// <summary>
    /// Public entry point that runs a capture with the live probe runners, the current manifest
    /// (possibly None) and the current UTC time.
    /// </summary>
    public static ScanResult Scan() {
      return configCaptureWith(ProbeRunnersLive.CreateRunners(), LoadManifest(), DateTime.UtcNow);
    }

    /// <summary>
    /// Looks up a spec parameter, treating a missing key as the empty string. A present key is
    /// returned as stored.
    /// </summary>
    internal static string GetSpecValue(ProbeSpec spec, string key) {
      FSharpOption<string> value = spec.Parameters.TryFind(key);
      if (value == null) {
        return string.Empty;
      }
      return value.Value;
    }

    /// <summary>
    /// The shape the caller gets.
    /// </summary>
    [Serializable]
    [global::Microsoft.FSharp.Core.CompilationMapping(global::Microsoft.FSharp.Core.SourceConstructFlags.RecordType)]
    public sealed class ScanResult : IEquatable<ScanResult>, global::System.Collections.IStructuralEquatable, IComparable<ScanResult>, IComparable, global::System.Collections.IStructuralComparable {
      /// <summary>
      /// Backing fields for the record's three properties. The constructor stores the arrays it is
      /// given and keeps no copy of them.
      /// </summary>
      [global::System.Diagnostics.DebuggerBrowsableAttribute(global::System.Diagnostics.DebuggerBrowsableState.Never)]
      internal ApiTypes.ConfigObservation[] Observations2;
      [global::System.Diagnostics.DebuggerBrowsableAttribute(global::System.Diagnostics.DebuggerBrowsableState.Never)]
      internal string[] Messages2;
      [global::System.Diagnostics.DebuggerBrowsableAttribute(global::System.Diagnostics.DebuggerBrowsableState.Never)]
      internal bool IsComplete2;

      /// <summary>
      /// Keeps the record's fields and properties reachable for reflection-based use such as the
      /// "%+A" printing in ToString.
      /// </summary>
      [global::System.Diagnostics.CodeAnalysis.DynamicDependencyAttribute(global::System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes.PublicFields | global::System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes.NonPublicFields | global::System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes.PublicProperties | global::System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes.NonPublicProperties, typeof(global::Renvato.ConfigObservationProducer
      .ScanResult))]
      public ScanResult(ApiTypes.ConfigObservation[] observations, string[] messages, bool isComplete) {
        this.Observations2 = observations;
        this.Messages2 = messages;
        this.IsComplete2 = isComplete;
      }

      [global::Microsoft.FSharp.Core.CompilationMapping(global::Microsoft.FSharp.Core.SourceConstructFlags.Field, 0)]
      public ApiTypes.ConfigObservation[] Observations {
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        get {
          return this.Observations2;
        }
      }

      [global::Microsoft.FSharp.Core.CompilationMapping(global::Microsoft.FSharp.Core.SourceConstructFlags.Field, 1)]
      public string[] Messages {
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        get {
          return this.Messages2;
        }
      }

      [global::Microsoft.FSharp.Core.CompilationMapping(global::Microsoft.FSharp.Core.SourceConstructFlags.Field, 2)]
      public bool IsComplete {
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        get {
          return this.IsComplete2;
        }
      }

      /// <summary>
      /// Renders the record with F# structured formatting, including field names.
      /// </summary>
      public override string ToString() {
        return global::Microsoft.FSharp.Core.ExtraTopLevelOperators.PrintFormatToString<global::Microsoft.FSharp.Core.FSharpFunc<global::Renvato.ConfigObservationProducer
        .ScanResult, string>>(new global::Microsoft.FSharp.Core.PrintfFormat<global::Microsoft.FSharp.Core.FSharpFunc<global::Renvato.ConfigObservationProducer
        .ScanResult, string>, global::Microsoft.FSharp.Core.Unit, string, string, global::Renvato.ConfigObservationProducer
        .ScanResult>("%+A")).Invoke(this);
      }

      /// <summary>
      /// Orders records first by Observations, then by Messages, then by IsComplete, with false
      /// sorting before true. A null argument sorts before any instance.
      /// </summary>
      public int CompareTo(ScanResult obj) {
        if (this == null) {
          return (obj != null) ? - 1 : 0;
        } else if (obj != null) {
          int observationsOrder = global::Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic<ApiTypes.ConfigObservation[]>(global::Microsoft.FSharp.Core.LanguagePrimitives.GenericComparer, this.Observations2, obj.Observations2);
          if (observationsOrder < 0) {
            return observationsOrder;
          } else if (observationsOrder > 0) {
            return observationsOrder;
          } else {
            int messagesOrder = global::Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic<string[]>(global::Microsoft.FSharp.Core.LanguagePrimitives.GenericComparer, this.Messages2, obj.Messages2);
            if (messagesOrder < 0) {
              return messagesOrder;
            } else if (messagesOrder > 0) {
              return messagesOrder;
            } else {
              // Subtracting the 0/1 flags gives -1, 0 or 1. For example, an incomplete record
              // compared with a complete one gives 0 - 1 = -1.
              return (this.IsComplete2 ? 1 : 0) - (obj.IsComplete2 ? 1 : 0);
            }
          }
        } else {
          return 1;
        }
      }

      /// <summary>
      /// Casts without a type check, so an argument of another type throws InvalidCastException.
      /// </summary>
      public int CompareTo(object obj) {
        return this.CompareTo((ScanResult)obj);
      }

      /// <summary>
      /// Same ordering as the typed CompareTo, but element comparisons go through the given
      /// comparer.
      /// </summary>
      public int CompareTo(object obj, global::System.Collections.IComparer comp) {
        var other = (ScanResult)obj;
        if (this == null) {
          return (other != null) ? - 1 : 0;
        } else if (other != null) {
          int observationsOrder = global::Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic<ApiTypes.ConfigObservation[]>(comp, this.Observations2, other.Observations2);
          if (observationsOrder < 0) {
            return observationsOrder;
          } else if (observationsOrder > 0) {
            return observationsOrder;
          } else {
            int messagesOrder = global::Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic<string[]>(comp, this.Messages2, other.Messages2);
            if (messagesOrder < 0) {
              return messagesOrder;
            } else if (messagesOrder > 0) {
              return messagesOrder;
            } else {
              return (this.IsComplete2 ? 1 : 0) - (other.IsComplete2 ? 1 : 0);
            }
          }
        } else {
          return 1;
        }
      }

      /// <summary>
      /// Mixes the fields in reverse declaration order: IsComplete, then Messages, then
      /// Observations. Each step adds the field hash to shifted copies of the running value, so
      /// equal records as judged by Equals hash alike.
      /// </summary>
      public int GetHashCode(global::System.Collections.IEqualityComparer comp) {
        if (this == null) {
          return 0;
        }
        int hash = 0;
        hash = -1640531527 + ((this.IsComplete2 ? 1 : 0) + ((hash << 6) + (hash >> 2)));
        hash = -1640531527 + (global::Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic<string[]>(comp, this.Messages2) + ((hash << 6) + (hash >> 2)));
        hash = -1640531527 + (global::Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic<ApiTypes.ConfigObservation[]>(comp, this.Observations2) + ((hash << 6) + (hash >> 2)));
        return hash;
      }

      /// <summary>
      /// Uses F#'s generic equality comparer, so arrays hash by their contents.
      /// </summary>
      public sealed override int GetHashCode() {
        return this.GetHashCode(LanguagePrimitives.GenericEqualityComparer);
      }

      /// <summary>
      /// Structural equality through the supplied comparer, checking Observations first and
      /// stopping at the first field that differs.
      /// </summary>
      public bool EqualsWithComparer(ScanResult obj, global::System.Collections.IEqualityComparer comp) {
        if (this != null) {
          if (obj != null) {
            if (global::Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic<ApiTypes.ConfigObservation[]>(comp, this.Observations2, obj.Observations2)) {
              if (global::Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic<string[]>(comp, this.Messages2, obj.Messages2)) {
                return this.IsComplete2 == obj.IsComplete2;
              } else {
                return false;
              }
            } else {
              return false;
            }
          } else {
            return false;
          }
        } else {
          return obj == null;
        }
      }

      /// <summary>
      /// An argument that is not a ScanResult, including null, is simply unequal.
      /// </summary>
      public bool Equals(object obj, global::System.Collections.IEqualityComparer comp) {
        ScanResult other = obj as ScanResult;
        if (other != null) {
          return this.EqualsWithComparer(other, comp);
        }
        return false;
      }

      /// <summary>
      /// Compares arrays element by element under F#'s equality rules, so two distinct arrays with
      /// equal contents are equal.
      /// </summary>
      public bool Equals(ScanResult obj) {
        if (this != null) {
          if (obj != null) {
            if (global::Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic<ApiTypes.ConfigObservation[]>(this.Observations2, obj.Observations2)) {
              if (global::Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic<string[]>(this.Messages2, obj.Messages2)) {
                return this.IsComplete2 == obj.IsComplete2;
              } else {
                return false;
              }
            } else {
              return false;
            }
          } else {
            return false;
          }
        } else {
          return obj == null;
        }
      }

      public sealed override bool Equals(object obj) {
        ScanResult other = obj as ScanResult;
        if (other != null) {
          return this.Equals(other);
        }
        return false;
      }
    }

    /// <summary>
    /// Choose function used by ComputeChanges. It drops a result whose key exists in the stored map
    /// with identical status and items text. Every other result passes through with its previous
    /// state attached, or None if the key was unseen.
    /// </summary>
    [Serializable]
    internal sealed class ChangeDetector : FSharpFunc<Tuple<Tuple<string, string>, Tuple<ProbeResult, ConfigObservationState>>, FSharpOption<Tuple<ProbeResult, ConfigObservationState, FSharpOption<ConfigObservationState>>>> {
      public FSharpMap<Tuple<string, string>, ConfigObservationState> existingMap;
      [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
      internal ChangeDetector(FSharpMap<Tuple<string, string>, ConfigObservationState> existingMap) {
        this.existingMap = existingMap;
      }
      public override FSharpOption<Tuple<ProbeResult, ConfigObservationState, FSharpOption<ConfigObservationState>>> Invoke(Tuple<Tuple<string, string>, Tuple<ProbeResult, ConfigObservationState>> entry) {
        Tuple<string, string> key = entry.Item1;
        ConfigObservationState state = entry.Item2.Item2;
        ProbeResult result = entry.Item2.Item1;
        // Lookup is by exact (probe id, principal) pair.
        FSharpOption<ConfigObservationState> previous = existingMap.TryFind(key);
        if (previous != null) {
          ConfigObservationState prior = previous.Value;
          bool unchanged;
          // Both fields use ordinal string comparison, so any byte-level change in the formatted
          // items counts as a change. For example, a stored "found" with items "a=1" against a new
          // "found" with "a=2" is kept.
          if (string.Equals(prior.statusValue, state.statusValue)) {
            unchanged = string.Equals(prior.itemsJsonValue, state.itemsJsonValue);
          } else {
            unchanged = false;
          }
          if (unchanged) {
            return null;
          }
        }
        return FSharpOption<Tuple<ProbeResult, ConfigObservationState, FSharpOption<ConfigObservationState>>>.Some(new Tuple<ProbeResult, ConfigObservationState, FSharpOption<ConfigObservationState>>(result, state, previous));
      }
    }

    /// <summary>
    /// Write step run with an open connection and transaction. Reading the stored states, checking
    /// the meta key, diffing and writing all happen inside the same transaction, so the diff is
    /// computed against the rows it replaces.
    /// </summary>
    [Serializable]
    internal sealed class SaveChangesAction : OptimizedClosures.FSharpFunc<SqliteConnection, SqliteTransaction, Unit> {
      public DateTime now;
      public FSharpList<ProbeResult> results;
      [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
      internal SaveChangesAction(DateTime now, FSharpList<ProbeResult> results) {
        this.now = now;
        this.results = results;
      }
      public override Unit Invoke(SqliteConnection conn, SqliteTransaction transaction) {
        ConfigObservationState[] existing = ReadObservationStates(conn, transaction);
        // captured is true only if the meta key already exists. For example, a first save sees
        // false and writes no change logs, and the meta row it writes makes the next save see
        // true.
        bool captured = MetaStateData.read(conn, transaction, GetMetaKey()) != null;
        Tuple<FSharpList<ConfigObservationState>, FSharpList<Tuple<string, string>>, FSharpList<ChangeLog>> next = ComputeChanges(captured, existing, results, now);
        FSharpList<ConfigObservationState> states = next.Item1;
        FSharpList<ChangeLog> logs = next.Item3;
        FSharpList<Tuple<string, string>> removed = next.Item2;
        // Writes every command in one exec call. The order is state rows, then one row per removed
        // key, then change logs, then the meta state last.
        Database.exec(conn, transaction, Operators.op_Append<Tuple<string, FSharpList<Tuple<string, object>>>>(
          ListModule.Map<ConfigObservationState, Tuple<string, FSharpList<Tuple<string, object>>>>(StateToRow.Instance, states),
          Operators.op_Append<Tuple<string, FSharpList<Tuple<string, object>>>>(
            ListModule.Map<Tuple<string, string>, Tuple<string, FSharpList<Tuple<string, object>>>>(KeyToRow.Instance, removed),
            Operators.op_Append<Tuple<string, FSharpList<Tuple<string, object>>>>(
              ListModule.Map<ChangeLog, Tuple<string, FSharpList<Tuple<string, object>>>>(ChangeLogToRow.Instance, logs),
              FSharpList<Tuple<string, FSharpList<Tuple<string, object>>>>.Cons(MetaStateData.BuildProcedureCall(CurrentMetaState), FSharpList<Tuple<string, FSharpList<Tuple<string, object>>>>.Empty)))));
        // Returns null, which stands for F#'s unit result.
        return null;
      }
    }

    /// <summary>
    /// Maps a state to the command and name/value parameter list that persists it.
    /// </summary>
    [Serializable]
    internal sealed class StateToRow : FSharpFunc<ConfigObservationState, Tuple<string, FSharpList<Tuple<string, object>>>> {
      [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
      internal StateToRow() {}
      internal static readonly StateToRow Instance = new StateToRow();
      public override Tuple<string, FSharpList<Tuple<string, object>>> Invoke(ConfigObservationState state) {
        return ConfigObservationStateData.DescribeState(state);
      }
    }

    /// <summary>
    /// Maps a removed (probe id, principal) key to the command and parameters used for that key.
    /// </summary>
    [Serializable]
    internal sealed class KeyToRow : FSharpFunc<Tuple<string, string>, Tuple<string, FSharpList<Tuple<string, object>>>> {
      [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
      internal KeyToRow() {}
      internal static readonly KeyToRow Instance = new KeyToRow();
      public override Tuple<string, FSharpList<Tuple<string, object>>> Invoke(Tuple<string, string> key) {
        return ConfigObservationStateData.DescribePair(key.Item1, key.Item2);
      }
    }

    /// <summary>
    /// Maps a change log to its six-parameter command and parameter list.
    /// </summary>
    [Serializable]
    internal sealed class ChangeLogToRow : FSharpFunc<ChangeLog, Tuple<string, FSharpList<Tuple<string, object>>>> {
      [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
      internal ChangeLogToRow() {}
      internal static readonly ChangeLogToRow Instance = new ChangeLogToRow();
      public override Tuple<string, FSharpList<Tuple<string, object>>> Invoke(ChangeLog log) {
        return ChangeLogData.BuildOperationSixParams(log);
      }
    }

    /// <summary>
    /// Carries one timestamp and snapshot id so that every observation built from the same result
    /// list shares them.
    /// </summary>
    [Serializable]
    internal sealed class ObservationMapper : FSharpFunc<ProbeResult, ApiTypes.ConfigObservation> {
      public DateTime now;
      public string snapshotId;
      [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
      internal ObservationMapper(DateTime now, string snapshotId) {
        this.now = now;
        this.snapshotId = snapshotId;
      }
      public override ApiTypes.ConfigObservation Invoke(ProbeResult result) {
        return CreateConfigObservation(now, snapshotId, result);
      }
    }

    /// <summary>
    /// Gives each result its (category, details) key and a fresh state built from it. Status comes
    /// from the outcome, items only from a Found outcome, and the last state field is always empty.
    /// </summary>
    [Serializable]
    internal sealed class ProbeResultMapper : FSharpFunc<ProbeResult, Tuple<Tuple<string, string>, Tuple<ProbeResult, ConfigObservationState>>> {
      [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
      internal ProbeResultMapper() {}
      internal static readonly ProbeResultMapper Instance = new ProbeResultMapper();
      public override Tuple<Tuple<string, string>, Tuple<ProbeResult, ConfigObservationState>> Invoke(ProbeResult r) {
        Tuple<string, string> key = new Tuple<string, string>(r.spec.category, r.details);
        string status = ProbeTypes.DescribeOutcome(r.outcome);
        string items;
        if (r.outcome is ProbeOutcome.Found found) {
          items = ProbeTypes.FormatPairGroups(found.item);
        } else {
          items = string.Empty;
        }
        return new Tuple<Tuple<string, string>, Tuple<ProbeResult, ConfigObservationState>>(key, new Tuple<ProbeResult, ConfigObservationState>(r, new ConfigObservationState(r.spec.category, r.details, status, items, string.Empty)));
      }
    }

    /// <summary>
    /// Predicate that is true for stored keys absent from this run's results map.
    /// </summary>
    [Serializable]
    internal sealed class NotInCurrentFilter : FSharpFunc<Tuple<string, string>, bool> {
      public FSharpMap<Tuple<string, string>, Tuple<ProbeResult, ConfigObservationState>> current;
      [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
      internal NotInCurrentFilter(FSharpMap<Tuple<string, string>, Tuple<ProbeResult, ConfigObservationState>> current) {
        this.current = current;
      }
      public override bool Invoke(Tuple<string, string> k) {
        return !current.ContainsKey(k);
      }
    }

    /// <summary>
    /// Takes the key out of a map entry.
    /// </summary>
    [Serializable]
    internal sealed class KeySelector : FSharpFunc<Tuple<Tuple<string, string>, ConfigObservationState>, Tuple<string, string>> {
      [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
      internal KeySelector() {}
      internal static readonly KeySelector Instance = new KeySelector();
      public override Tuple<string, string> Invoke(Tuple<Tuple<string, string>, ConfigObservationState> kv) {
        return kv.Item1;
      }
    }

    /// <summary>
    /// Takes the value out of a parameter pair, used for the generic spec format.
    /// </summary>
    [Serializable]
    internal sealed class ValueSelector : FSharpFunc<Tuple<string, string>, string> {
      [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
      internal ValueSelector() {}
      internal static readonly ValueSelector Instance = new ValueSelector();
      public override string Invoke(Tuple<string, string> kv) {
        return kv.Item2;
      }
    }

    /// <summary>
    /// Takes the new state from a change triple.
    /// </summary>
    [Serializable]
    internal sealed class StateSelector : FSharpFunc<Tuple<ProbeResult, ConfigObservationState, FSharpOption<ConfigObservationState>>, ConfigObservationState> {
      [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
      internal StateSelector() {}
      internal static readonly StateSelector Instance = new StateSelector();
      public override ConfigObservationState Invoke(Tuple<ProbeResult, ConfigObservationState, FSharpOption<ConfigObservationState>> change) {
        return change.Item2;
      }
    }

    /// <summary>
    /// Turns a change triple into a change log, but only when a previous state exists, so keys seen
    /// for the first time produce no log. The message reads "old label -&gt; new label", cut to 512
    /// characters.
    /// </summary>
    [Serializable]
    internal sealed class ChangeLogBuilder : FSharpFunc<Tuple<ProbeResult, ConfigObservationState, FSharpOption<ConfigObservationState>>, FSharpOption<ChangeLog>> {
      public DateTime now;
      [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
      internal ChangeLogBuilder(DateTime now) {
        this.now = now;
      }
      public override FSharpOption<ChangeLog> Invoke(Tuple<ProbeResult, ConfigObservationState, FSharpOption<ConfigObservationState>> change) {
        ProbeResult result = change.Item1;
        ConfigObservationState state = change.Item2;
        FSharpOption<ConfigObservationState> previousOption = change.Item3;
        if (previousOption == null) {
          return null;
        }
        ConfigObservationState previous = previousOption.Value;
        FSharpList<string> filters = result.spec.filters;
        string suffix;
        // A null tail means the filters list is empty, so no suffix is added. Otherwise the suffix
        // is "; " followed by the comma-joined filters, for example "; a, b".
        if (filters.TailOrNull == null) {
          suffix = string.Empty;
        } else {
          suffix = "; " + string.Join(", ", (IEnumerable<string>)filters);
        }
        // The suffix is appended after truncation, so the message can run past 512 characters. The
        // subject is "probeId/principal", for example "disk/sda" for probe id "disk" and principal
        // "sda".
        return FSharpOption<ChangeLog>.Some(new ChangeLog(now, state.probeIdValue + "/" + state.principalValue, 6, 5, Truncate(512, BuildStateLabel(previous) + " -> " + BuildStateLabel(state)) + suffix, FormatProbeSpec(result.spec), state.probeIdValue));
      }
    }
  }
}
