/*
 * Closure objects that BootstrapCommand hands to F# list and sequence functions as folders,
 * predicates, mappers and key selectors. Most folders carry an FSharpResult accumulator: once it
 * holds an Error, each later item is skipped and that first error is passed on unchanged. On Ok,
 * one element is added to the end of the accumulated F# list with op_Append, so output keeps input
 * order but each append copies the list built so far. Captured values live in public fields set by
 * the constructor, and closures that capture nothing are shared through a static Instance built in
 * their static constructor.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Globalization;
using Microsoft.FSharp.Collections;
using Microsoft.FSharp.Core;
using Newtonsoft.Json.Linq;
namespace Renvato
{
  public static partial class BootstrapCommand
  {
    internal sealed partial class DurationRowAppender : OptimizedClosures.FSharpFunc<FSharpResult<FSharpList<FSharpList<string>>, string>, string, FSharpResult<FSharpList<FSharpList<string>>, string>>
    {
      /// <summary>
      /// Builds one argument row for an interval cron: three fixed table strings, the cron itself
      /// and the captured durationMinutes. The row is passed to BuildTestArguments together with
      /// context, actionTags, teamId and test. If that call returns Error, its message becomes the
      /// accumulator's error. Otherwise the row list, in whatever state it has after that call, is
      /// appended as a single new row.
      /// </summary>
      public override FSharpResult<FSharpList<FSharpList<string>>, string> Invoke(FSharpResult<FSharpList<FSharpList<string>>, string> acc, string intervalCron)
      {
        FSharpResult<FSharpList<FSharpList<string>>, string> fSharpResult;
        // An Error accumulator is rebuilt with the same message and returned at once, so no row is
        // built and BuildTestArguments is not called for later crons.
        if (acc.IsOk)
        {
          fSharpResult = acc;
        }
        else
        {
          FSharpResult<FSharpList<FSharpList<string>>, string> fSharpResult2 = acc;
          return FSharpResult<FSharpList<FSharpList<string>>, string>.NewError(fSharpResult2.ErrorValue);
        }
        FSharpList<FSharpList<string>> scheduleArgs = fSharpResult.ResultValue;
        List<string> list = new List<string>();
        list.Add(StringTable.LookupString(-1293263932));
        list.Add(StringTable.LookupString(-1293195363));
        list.Add(intervalCron);
        list.Add(StringTable.LookupString(-1293195382));
        // Invariant culture keeps the minute count as plain ASCII digits whatever the thread
        // culture is, so 30 always becomes "30".
        list.Add(durationMinutes.ToString(null, CultureInfo.InvariantCulture));
        FSharpResult<Unit, string> obj = Renvato.BootstrapCommand.BuildTestArguments(list, context, actionTags, teamId, test);
        if (obj.IsOk)
        {
        }
        else
        {
          FSharpResult<FSharpList<FSharpList<string>>, string> fSharpResult2 = FSharpResult<FSharpList<FSharpList<string>>, string>.NewError(obj.ErrorValue);
          return fSharpResult2;
        }
        // ToList copies the mutable row into an immutable F# list before it is appended, so the
        // appended row does not share the List<string>.
        return FSharpResult<FSharpList<FSharpList<string>>, string>.NewOk(Operators.op_Append(scheduleArgs, new FSharpList<FSharpList<string>>(Microsoft.FSharp.Collections.SeqModule.ToList(list), FSharpList<FSharpList<string>>.Empty)));
      }
    }

    /// <summary>
    /// Folds (interval minutes, JSON object) pairs into rows of string arguments, passing the real
    /// work to DispatchBootstrapAction with the captured config and actionTags.
    /// </summary>
    [Serializable]
    internal sealed class ActionRowBuilder : OptimizedClosures.FSharpFunc<FSharpResult<FSharpList<FSharpList<string>>, string>, Tuple<int, JObject>, FSharpResult<FSharpList<FSharpList<string>>, string>>
    {
      public BootstrapCommand.BootstrapActionInput config;
      public FSharpMap<string, string> actionTags;
      internal ActionRowBuilder(BootstrapCommand.BootstrapActionInput config, FSharpMap<string, string> actionTags)
      {
        this.config = config;
        this.actionTags = actionTags;
      }
      /// <summary>
      /// The whole Ok accumulator, not just its list, goes to DispatchBootstrapAction, which
      /// returns the next accumulator. The trailing argument is always null here.
      /// </summary>
      public override FSharpResult<FSharpList<FSharpList<string>>, string> Invoke(FSharpResult<FSharpList<FSharpList<string>>, string> acc, Tuple<int, JObject> state)
      {
        int intervalMinutes = state.Item1;
        JObject item = state.Item2;
        FSharpResult<FSharpList<FSharpList<string>>, string> fSharpResult;
        if (acc.IsOk)
        {
          fSharpResult = acc;
        }
        else
        {
          FSharpResult<FSharpList<FSharpList<string>>, string> fSharpResult2 = acc;
          return FSharpResult<FSharpList<FSharpList<string>>, string>.NewError(fSharpResult2.ErrorValue);
        }
        return Renvato.BootstrapCommand.DispatchBootstrapAction(config, actionTags, fSharpResult, item, intervalMinutes, null);
      }
    }

    /// <summary>
    /// Folds nested pairs of the form (index, (number, test object)) into a list of
    /// ScheduledTestCreation values, using the captured config, cron and actionTags.
    /// </summary>
    [Serializable]
    internal sealed class ScheduledTestBuilder : OptimizedClosures.FSharpFunc<FSharpResult<FSharpList<ScheduledTestCreation>, string>, Tuple<int, Tuple<int, JObject>>, FSharpResult<FSharpList<ScheduledTestCreation>, string>>
    {
      public BootstrapCommand.BootstrapActionInput config;
      public string cron;
      public FSharpMap<string, string> actionTags;
      internal ScheduledTestBuilder(BootstrapCommand.BootstrapActionInput config, string cron, FSharpMap<string, string> actionTags)
      {
        this.config = config;
        this.cron = cron;
        this.actionTags = actionTags;
      }
      /// <summary>
      /// The outer Item1 is the index, and the inner tuple holds the number and the test object.
      /// All three go to AppendScheduledTests along with the Ok accumulator, which returns the next
      /// accumulator. The last argument is always null.
      /// </summary>
      public override FSharpResult<FSharpList<ScheduledTestCreation>, string> Invoke(FSharpResult<FSharpList<ScheduledTestCreation>, string> acc, Tuple<int, Tuple<int, JObject>> pair)
      {
        int index = pair.Item1;
        JObject test = pair.Item2.Item2;
        int num = pair.Item2.Item1;
        FSharpResult<FSharpList<ScheduledTestCreation>, string> fSharpResult;
        if (acc.IsOk)
        {
          fSharpResult = acc;
        }
        else
        {
          FSharpResult<FSharpList<ScheduledTestCreation>, string> fSharpResult2 = acc;
          return FSharpResult<FSharpList<ScheduledTestCreation>, string>.NewError(fSharpResult2.ErrorValue);
        }
        return Renvato.BootstrapCommand.AppendScheduledTests(config, cron, actionTags, fSharpResult, index, test, num, null);
      }
    }

    /// <summary>
    /// Maps each ScheduledTestCreation to a copy that has the captured legacyId in its second
    /// constructor slot, the one read back as Environment elsewhere in this class.
    /// </summary>
    [Serializable]
    internal sealed class LegacyIdReplacer : FSharpFunc<ScheduledTestCreation, ScheduledTestCreation>
    {
      public string legacyId;
      internal LegacyIdReplacer(string legacyId)
      {
        this.legacyId = legacyId;
      }
      public override ScheduledTestCreation Invoke(ScheduledTestCreation item)
      {
        // Name, owner, arguments and schedule are carried over unchanged, and only the environment
        // slot is overwritten.
        return new ScheduledTestCreation(item.TestName, legacyId, item.Owner, item.Arguments, item.Schedule);
      }
    }

    /// <summary>
    /// Folds raw component names into a list of normalized names. Each value is checked by
    /// NormalizeName against the captured allowedComponents set.
    /// </summary>
    [Serializable]
    internal sealed class ComponentAppender : OptimizedClosures.FSharpFunc<FSharpResult<FSharpList<string>, string>, string, FSharpResult<FSharpList<string>, string>>
    {
      public FSharpSet<string> allowedComponents;
      internal ComponentAppender(FSharpSet<string> allowedComponents)
      {
        this.allowedComponents = allowedComponents;
      }
      public override FSharpResult<FSharpList<string>, string> Invoke(FSharpResult<FSharpList<string>, string> acc, string v)
      {
        FSharpResult<FSharpList<string>, string> fSharpResult;
        if (acc.IsOk)
        {
          fSharpResult = acc;
        }
        else
        {
          FSharpResult<FSharpList<string>, string> fSharpResult2 = acc;
          return FSharpResult<FSharpList<string>, string>.NewError(fSharpResult2.ErrorValue);
        }
        FSharpList<string> parsed = fSharpResult.ResultValue;
        // The first argument is a fixed label from the string table, which NormalizeName receives
        // along with the set. An Error from it replaces the accumulator, so the first rejected
        // name ends the fold.
        FSharpResult<string, string> obj = Renvato.BootstrapCommand.NormalizeName(StringTable.LookupString(-1293195277), allowedComponents, v);
        if (obj.IsOk)
        {
        }
        else
        {
          FSharpResult<FSharpList<string>, string> fSharpResult2 = FSharpResult<FSharpList<string>, string>.NewError(obj.ErrorValue);
          return fSharpResult2;
        }
        string parsedValue = obj.ResultValue;
        // The normalized form is appended, not the raw input v.
        return FSharpResult<FSharpList<string>, string>.NewOk(Operators.op_Append(parsed, new FSharpList<string>(parsedValue, FSharpList<string>.Empty)));
      }
    }

    /// <summary>
    /// Folds argument names, but only one of the three names that NormalizeName accepts may pass.
    /// The other two accepted names end the fold with an error.
    /// </summary>
    [Serializable]
    internal sealed class ArgumentFolder : OptimizedClosures.FSharpFunc<FSharpResult<FSharpList<string>, string>, string, FSharpResult<FSharpList<string>, string>>
    {
      internal static readonly ArgumentFolder Instance;
      public override FSharpResult<FSharpList<string>, string> Invoke(FSharpResult<FSharpList<string>, string> acc, string v)
      {
        FSharpResult<FSharpList<string>, string> fSharpResult;
        if (acc.IsOk)
        {
          fSharpResult = acc;
        }
        else
        {
          FSharpResult<FSharpList<string>, string> fSharpResult2 = acc;
          return FSharpResult<FSharpList<string>, string>.NewError(fSharpResult2.ErrorValue);
        }
        FSharpList<string> parsed = fSharpResult.ResultValue;
        // The allowed set of three table strings is rebuilt on every call. Names outside it fail
        // inside NormalizeName, and that error is returned as is.
        FSharpResult<string, string> obj = Renvato.BootstrapCommand.NormalizeName(StringTable.LookupString(-1293195277), new FSharpSet<string>(new FSharpList<string>(StringTable.LookupString(-1293263443), new FSharpList<string>(StringTable.LookupString(-1293263461), new FSharpList<string>(StringTable.LookupString(-1293195286), FSharpList<string>.Empty)))), v);
        if (obj.IsOk)
        {
          // string.Equals is an ordinal, case-sensitive comparison. Any normalized name other than
          // the first table string falls through to the error below.
          if (string.Equals(obj.ResultValue, StringTable.LookupString(-1293263443)))
          {
            return FSharpResult<FSharpList<string>, string>.NewOk(Operators.op_Append(parsed, new FSharpList<string>(StringTable.LookupString(-1293263443), FSharpList<string>.Empty)));
          }
        }
        else
        {
          FSharpResult<FSharpList<string>, string> fSharpResult2 = FSharpResult<FSharpList<string>, string>.NewError(obj.ErrorValue);
          return fSharpResult2;
        }
        string legacyIdValue = obj.ResultValue;
        // The error message places the normalized name between two fixed table strings.
        return FSharpResult<FSharpList<string>, string>.NewError(StringTable.LookupString(-1293195311) + legacyIdValue + StringTable.LookupString(-1293195406));
      }
      [DebuggerNonUserCode]
      internal ArgumentFolder()
      {
      }
      static ArgumentFolder()
      {
        Instance = new ArgumentFolder();
      }
    }

    /// <summary>
    /// Set-membership test after trimming and lowercasing the argument with the invariant culture,
    /// so " Foo " matches a set entry "foo". Entries stored with capitals or padding can never
    /// match.
    /// </summary>
    [Serializable]
    internal sealed class ContainedInSetPredicate : FSharpFunc<string, bool>
    {
      public FSharpSet<string> names;
      internal ContainedInSetPredicate(FSharpSet<string> names)
      {
        this.names = names;
      }
      public override bool Invoke(string arg)
      {
        return names.Contains(arg.Trim().ToLowerInvariant());
      }
    }

    /// <summary>
    /// Replaces each item's Schedule with the result of ApplyCronDefault, which receives a provider
    /// over the shared machine identifier, config.Action2.group and the item's current schedule.
    /// All other fields are copied unchanged.
    /// </summary>
    [Serializable]
    internal sealed class MachineIdentifierApplier : FSharpFunc<ScheduledTestCreation, ScheduledTestCreation>
    {
      public BootstrapCommand.BootstrapActionInput config;
      public Lazy<string> machineIdentifier;
      internal MachineIdentifierApplier(BootstrapCommand.BootstrapActionInput config, Lazy<string> machineIdentifier)
      {
        this.config = config;
        this.machineIdentifier = machineIdentifier;
      }
      public override ScheduledTestCreation Invoke(ScheduledTestCreation item)
      {
        // A new provider is made per item, but all of them wrap the same Lazy. The identifier is
        // therefore computed at most once, and only if ApplyCronDefault invokes the provider.
        return new ScheduledTestCreation(item.TestName, item.Environment, item.Owner, item.Arguments, Renvato.BootstrapCommand.ApplyCronDefault(new Renvato.BootstrapCommand.MachineIdentifierProvider(machineIdentifier), config.Action2.group, item.Schedule));
      }
    }

    /// <summary>
    /// Wraps a Lazy&lt;string&gt; as an F# unit-to-string function, so the identifier is computed
    /// only when first asked for.
    /// </summary>
    [Serializable]
    internal sealed class MachineIdentifierProvider : FSharpFunc<Unit, string>
    {
      public Lazy<string> machineIdentifier;
      internal MachineIdentifierProvider(Lazy<string> machineIdentifier)
      {
        this.machineIdentifier = machineIdentifier;
      }
      public override string Invoke(Unit unit)
      {
        // The first read of Value runs the Lazy's factory. Later reads return the cached string.
        return machineIdentifier.Value;
      }
    }

    /// <summary>
    /// Returns the first element of a (key, records) tuple, giving grouping or sorting functions
    /// the group name as the key.
    /// </summary>
    [Serializable]
    internal sealed class GroupKeySelector : FSharpFunc<Tuple<string, BootstrapDesiredStateRecord[]>, string>
    {
      internal static readonly GroupKeySelector Instance;
      public override string Invoke(Tuple<string, BootstrapDesiredStateRecord[]> arg)
      {
        return arg.Item1;
      }
      [DebuggerNonUserCode]
      internal GroupKeySelector()
      {
      }
      static GroupKeySelector()
      {
        Instance = new GroupKeySelector();
      }
    }

    /// <summary>
    /// Keeps only collector configs whose kind is CollectorKind.Standard, compared with F# generic
    /// structural equality.
    /// </summary>
    [Serializable]
    internal sealed class CollectorKindFilter : FSharpFunc<CollectorTypes.CollectorConfig, bool>
    {
      internal static readonly CollectorKindFilter Instance;
      public override bool Invoke(CollectorTypes.CollectorConfig v)
      {
        return v.kind.EqualsUsing(CollectorTypes.CollectorKind.Standard, LanguagePrimitives.GenericEqualityComparer);
      }
      [DebuggerNonUserCode]
      internal CollectorKindFilter()
      {
      }
      static CollectorKindFilter()
      {
        Instance = new CollectorKindFilter();
      }
    }

    /// <summary>
    /// Matches desired-state records whose url equals config.Action2.name with ordinal,
    /// case-sensitive equality. Differing case or trailing spaces do not match.
    /// </summary>
    [Serializable]
    internal sealed class ActionMatchPredicate : FSharpFunc<BootstrapDesiredStateRecord, bool>
    {
      public BootstrapCommand.BootstrapActionInput config;
      internal ActionMatchPredicate(BootstrapCommand.BootstrapActionInput config)
      {
        this.config = config;
      }
      public override bool Invoke(BootstrapDesiredStateRecord di)
      {
        return string.Equals(di.url, config.Action2.name);
      }
    }

    /// <summary>
    /// Turns each key/value entry into a (value, key) tuple, so {"a": "b"} yields ("b", "a"). This
    /// suits building a lookup keyed by the former values.
    /// </summary>
    [Serializable]
    internal sealed class PairSwapper : FSharpFunc<KeyValuePair<string, string>, Tuple<string, string>>
    {
      internal static readonly PairSwapper Instance;
      public override Tuple<string, string> Invoke(KeyValuePair<string, string> kvp)
      {
        return new Tuple<string, string>(kvp.Value, kvp.Key);
      }
      [DebuggerNonUserCode]
      internal PairSwapper()
      {
      }
      static PairSwapper()
      {
        Instance = new PairSwapper();
      }
    }

    /// <summary>
    /// Keeps lines that are non-empty and do not start with a fixed table prefix.
    /// StartsWith(string) uses the current culture's comparison rules.
    /// </summary>
    [Serializable]
    internal sealed class NonCommentLineFilter : FSharpFunc<string, bool>
    {
      internal static readonly NonCommentLineFilter Instance;
      public override bool Invoke(string item)
      {
        bool obj;
        if (item != null)
        {
          // An empty string is rejected before the prefix check. Whitespace-only lines are not
          // empty and are kept unless they start with the prefix.
          obj = item.Length == 0;
        }
        else
        {
          obj = false;
        }
        if (!obj)
        {
          return !item.StartsWith(StringTable.LookupString(-1293195398));
        }
        return false;
      }
      [DebuggerNonUserCode]
      internal NonCommentLineFilter()
      {
      }
      static NonCommentLineFilter()
      {
        Instance = new NonCommentLineFilter();
      }
    }

    /// <summary>
    /// Uses the same test as NonCommentLineFilter: empty strings and lines starting with the same
    /// table prefix are dropped. The two classes are separate, so changing one leaves the other as
    /// it is.
    /// </summary>
    [Serializable]
    internal sealed class NonBlankLineFilter : FSharpFunc<string, bool>
    {
      internal static readonly NonBlankLineFilter Instance;
      public override bool Invoke(string item)
      {
        bool obj;
        if (item != null)
        {
          obj = item.Length == 0;
        }
        else
        {
          obj = false;
        }
        if (!obj)
        {
          return !item.StartsWith(StringTable.LookupString(-1293195398));
        }
        return false;
      }
      [DebuggerNonUserCode]
      internal NonBlankLineFilter()
      {
      }
      static NonBlankLineFilter()
      {
        Instance = new NonBlankLineFilter();
      }
    }

    /// <summary>
    /// Stateless adapter that lets ReadOptionalText be passed as an F# function. The shared
    /// Instance avoids allocating a new closure on each use.
    /// </summary>
    [Serializable]
    internal sealed class OptionalStringParser : FSharpFunc<JToken, FSharpOption<string>>
    {
      internal static readonly OptionalStringParser Instance;
      public override FSharpOption<string> Invoke(JToken token)
      {
        return Renvato.BootstrapCommand.ReadOptionalText(token);
      }
      [DebuggerNonUserCode]
      internal OptionalStringParser()
      {
      }
      static OptionalStringParser()
      {
        Instance = new OptionalStringParser();
      }
    }

    /// <summary>
    /// Folds optional strings into a list and requires every element to be present. The captured
    /// context and field appear in the error when one is missing.
    /// </summary>
    [Serializable]
    internal sealed class OptionalItemCollector : OptimizedClosures.FSharpFunc<FSharpResult<FSharpList<string>, string>, FSharpOption<string>, FSharpResult<FSharpList<string>, string>>
    {
      public string context;
      public string field;
      internal OptionalItemCollector(string context, string field)
      {
        this.context = context;
        this.field = field;
      }
      public override FSharpResult<FSharpList<string>, string> Invoke(FSharpResult<FSharpList<string>, string> acc, FSharpOption<string> token)
      {
        if (acc.IsOk)
        {
          // F# represents None as null, so a null token means the value was missing. Some values
          // are appended, while None ends the fold with an error built from a table prefix,
          // context, a separator and field.
          if (token != null)
          {
            FSharpList<string> parsed = acc.ResultValue;
            string token2 = token.Value;
            return FSharpResult<FSharpList<string>, string>.NewOk(Operators.op_Append(parsed, new FSharpList<string>(token2, FSharpList<string>.Empty)));
          }
          // Only the first missing element is reported, because later steps pass the existing
          // Error through unchanged.
          return FSharpResult<FSharpList<string>, string>.NewError(StringTable.LookupString(-1293195422) + context + StringTable.LookupString(-1293200534) + field);
        }
        FSharpResult<FSharpList<string>, string> fSharpResult2 = acc;
        return FSharpResult<FSharpList<string>, string>.NewError(fSharpResult2.ErrorValue);
      }
    }

    /// <summary>
    /// Same delegation to ReadOptionalText as OptionalStringParser, kept as its own singleton.
    /// </summary>
    [Serializable]
    internal sealed class OptionalStringExtractor : FSharpFunc<JToken, FSharpOption<string>>
    {
      internal static readonly OptionalStringExtractor Instance;
      public override FSharpOption<string> Invoke(JToken token)
      {
        return Renvato.BootstrapCommand.ReadOptionalText(token);
      }
      [DebuggerNonUserCode]
      internal OptionalStringExtractor()
      {
      }
      static OptionalStringExtractor()
      {
        Instance = new OptionalStringExtractor();
      }
    }

    /// <summary>
    /// Like OptionalItemCollector, it requires every optional string to be present, but the error
    /// for a missing value names only the captured path after the table prefix.
    /// </summary>
    [Serializable]
    internal sealed class RequiredPathAppender : OptimizedClosures.FSharpFunc<FSharpResult<FSharpList<string>, string>, FSharpOption<string>, FSharpResult<FSharpList<string>, string>>
    {
      public string path;
      internal RequiredPathAppender(string path)
      {
        this.path = path;
      }
      public override FSharpResult<FSharpList<string>, string> Invoke(FSharpResult<FSharpList<string>, string> acc, FSharpOption<string> token)
      {
        if (acc.IsOk)
        {
          if (token != null)
          {
            FSharpList<string> parsed = acc.ResultValue;
            string token2 = token.Value;
            return FSharpResult<FSharpList<string>, string>.NewOk(Operators.op_Append(parsed, new FSharpList<string>(token2, FSharpList<string>.Empty)));
          }
          return FSharpResult<FSharpList<string>, string>.NewError(StringTable.LookupString(-1293195422) + path);
        }
        FSharpResult<FSharpList<string>, string> fSharpResult2 = acc;
        return FSharpResult<FSharpList<string>, string>.NewError(fSharpResult2.ErrorValue);
      }
    }

    /// <summary>
    /// Folds the properties of a JSON object into a string-to-string map, failing on a property
    /// whose name is null, empty or whitespace. The captured context is the start of that error
    /// message.
    /// </summary>
    [Serializable]
    internal sealed class PropertyMapBuilder : OptimizedClosures.FSharpFunc<FSharpResult<FSharpMap<string, string>, string>, JProperty, FSharpResult<FSharpMap<string, string>, string>>
    {
      public string context;
      internal PropertyMapBuilder(string context)
      {
        this.context = context;
      }
      public override FSharpResult<FSharpMap<string, string>, string> Invoke(FSharpResult<FSharpMap<string, string>, string> acc, JProperty p)
      {
        FSharpResult<FSharpMap<string, string>, string> fSharpResult;
        if (acc.IsOk)
        {
          fSharpResult = acc;
        }
        else
        {
          FSharpResult<FSharpMap<string, string>, string> fSharpResult2 = acc;
          return FSharpResult<FSharpMap<string, string>, string>.NewError(fSharpResult2.ErrorValue);
        }
        FSharpMap<string, string> tags = fSharpResult.ResultValue;
        // A blank name rejects the whole object even if the earlier properties were valid.
        if (string.IsNullOrWhiteSpace(p.Name))
        {
          return FSharpResult<FSharpMap<string, string>, string>.NewError(context + StringTable.LookupString(-1293195596));
        }
        string value;
        JTokenType type = p.Value.Type;
        string text;
        switch (type)
        {
          case JTokenType.String:
            // String tokens are stored as their raw text, without JSON quotes.
            text = Newtonsoft.Json.Linq.Extensions.Value<string>(p.Value);
            break;
          default:
            if (type == JTokenType.Null)
            {
              // A JSON null becomes an empty string, so a null value and "" cannot be told apart
              // in the map.
              text = string.Empty;
            }
            else
            {
              // Any other token is stored as compact JSON text: 5 becomes "5", true becomes
              // "true", and an object becomes {"a":1} with no whitespace.
              text = p.Value.ToString(Newtonsoft.Json.Formatting.None);
            }
            break;
        }
        value = text;
        string name = p.Name;
        // Map.Add replaces an existing key, so if two properties share a name, the last one wins.
        return FSharpResult<FSharpMap<string, string>, string>.NewOk(tags.Add(name, value));
      }
    }

    /// <summary>
    /// Pairs each JSON array element with its index when it is an object, and otherwise returns an
    /// error that includes the index.
    /// </summary>
    [Serializable]
    internal sealed class IndexedJsonItemParser : OptimizedClosures.FSharpFunc<int, JToken, FSharpResult<Tuple<int, JObject>, string>>
    {
      internal static readonly IndexedJsonItemParser Instance;
      public override FSharpResult<Tuple<int, JObject>, string> Invoke(int i, JToken tok)
      {
        if (tok.Type == JTokenType.Object)
        {
          // The cast cannot fail, because the token type was just checked to be Object.
          return FSharpResult<Tuple<int, JObject>, string>.NewOk(new Tuple<int, JObject>(i, (JObject)tok));
        }
        // The index is formatted into an F# printf-style pattern taken from the string table.
        return FSharpResult<Tuple<int, JObject>, string>.NewError(PrintfModule.PrintFormatToStringThen<string>(new PrintfFormat<string, Unit, string, string, int>(StringTable.LookupString(-1293195622), new object[1] { i }, null)));
      }
      [DebuggerNonUserCode]
      internal IndexedJsonItemParser()
      {
      }
      static IndexedJsonItemParser()
      {
        Instance = new IndexedJsonItemParser();
      }
    }

    /// <summary>
    /// Combines per-element results into one list result. An Error accumulator is checked first, so
    /// for [Ok a; Error e1; Error e2] the result is Error e1. Ok items are appended in order.
    /// </summary>
    [Serializable]
    internal sealed class IndexedResultFolder : OptimizedClosures.FSharpFunc<FSharpResult<FSharpList<Tuple<int, JObject>>, string>, FSharpResult<Tuple<int, JObject>, string>, FSharpResult<FSharpList<Tuple<int, JObject>>, string>>
    {
      internal static readonly IndexedResultFolder Instance;
      public override FSharpResult<FSharpList<Tuple<int, JObject>>, string> Invoke(FSharpResult<FSharpList<Tuple<int, JObject>>, string> acc, FSharpResult<Tuple<int, JObject>, string> pairRes)
      {
        if (acc.IsOk)
        {
          if (pairRes.IsOk)
          {
            FSharpList<Tuple<int, JObject>> xs = acc.ResultValue;
            Tuple<int, JObject> headItem = pairRes.ResultValue;
            return FSharpResult<FSharpList<Tuple<int, JObject>>, string>.NewOk(Operators.op_Append(xs, new FSharpList<Tuple<int, JObject>>(headItem, FSharpList<Tuple<int, JObject>>.Empty)));
          }
          FSharpResult<Tuple<int, JObject>, string> fSharpResult3 = pairRes;
          return FSharpResult<FSharpList<Tuple<int, JObject>>, string>.NewError(fSharpResult3.ErrorValue);
        }
        FSharpResult<FSharpList<Tuple<int, JObject>>, string> fSharpResult2 = acc;
        return FSharpResult<FSharpList<Tuple<int, JObject>>, string>.NewError(fSharpResult2.ErrorValue);
      }
      [DebuggerNonUserCode]
      internal IndexedResultFolder()
      {
      }
      static IndexedResultFolder()
      {
        Instance = new IndexedResultFolder();
      }
    }

    [Serializable]
    internal sealed partial class ArgumentAccumulator : OptimizedClosures.FSharpFunc<FSharpResult<FSharpList<string>, string>, string, FSharpResult<FSharpList<string>, string>>
    {
      /// <summary>
      /// Shared singleton created once by the static constructor below. It is used wherever this
      /// folder is passed to a fold.
      /// </summary>
      internal static readonly ArgumentAccumulator Instance;
      [DebuggerNonUserCode]
      internal ArgumentAccumulator()
      {
      }
      static ArgumentAccumulator()
      {
        Instance = new ArgumentAccumulator();
      }
    }
  }
}
