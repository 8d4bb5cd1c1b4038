using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Text;
using System.Text.RegularExpressions;
using Microsoft.FSharp.Collections;
using Microsoft.FSharp.Core;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using StringListResult = Microsoft.FSharp.Core.FSharpResult<Microsoft.FSharp.Collections.FSharpList<string>, string>;
using CommandLinesResult = Microsoft.FSharp.Core.FSharpResult<Microsoft.FSharp.Collections.FSharpList<Microsoft.FSharp.Collections.FSharpList<string>>, string>;
using CreationsResult = Microsoft.FSharp.Core.FSharpResult<Microsoft.FSharp.Collections.FSharpList<Renvato.BootstrapCommand.ScheduledTestCreation>, string>;

namespace Renvato
{
  /// <summary>
  /// The name tables and patterns of the bootstrap parsers. Their contents are hidden strings that
  /// are not in the tree, so the tables are empty and the patterns match nothing: every name the
  /// parsers check against them is refused.
  /// </summary>
  internal static class BootstrapTables
  {
    internal static readonly Regex TrailingPatternRegex = new Regex("(?!)");
    internal static readonly Regex NamePatternRegex = new Regex("(?!)");
    internal static readonly FSharpList<string> UndenaryList = FSharpList<string>.Empty;
    internal static readonly FSharpSet<string> UndenarySet = new FSharpSet<string>(UndenaryList);
    internal static readonly FSharpList<string> ReservedList = FSharpList<string>.Empty;
  }

  // The lost members of the bootstrap command, written from their callers in the fragments.
  public static partial class BootstrapCommand
  {
    internal static Regex NamePattern => BootstrapTables.NamePatternRegex;
    internal static FSharpSet<string> ReservedNames => new FSharpSet<string>(BootstrapTables.ReservedList);

    /// <summary>The modes ValidateBootstrapInput accepts: the default mode and the scheduled one.</summary>
    internal static FSharpSet<string> SupportedKeys => new FSharpSet<string>(ListModule.OfArray(new[] { ResourceDecoder.LookupString(-1293264182), ResourceDecoder.LookupString(-1293264356) }));

    /// <summary>The longest a single readiness query may take.</summary>
    internal static TimeSpan ReadinessTimeout => TimeSpan.FromSeconds(5.0);

    /// <summary>The wait between readiness polls.</summary>
    internal static TimeSpan PollingInterval => TimeSpan.FromSeconds(2.0);

    /// <summary>
    /// Lower-cases the text and turns every run of characters other than letters, digits, '-'
    /// and '_' into one '_', so it can stand in a test name or label.
    /// </summary>
    internal static string ToLabelText(string text)
    {
      StringBuilder builder = new StringBuilder(text.Length);
      bool lastReplaced = false;
      foreach (char c in text.ToLowerInvariant())
      {
        if (char.IsLetterOrDigit(c) || c == '-' || c == '_')
        {
          builder.Append(c);
          lastReplaced = false;
        }
        else if (!lastReplaced)
        {
          builder.Append('_');
          lastReplaced = true;
        }
      }
      return builder.ToString();
    }

    /// <summary>
    /// A missing token is an empty map; an object becomes a map of its properties
    /// (PropertyMapBuilder); any other token is an error naming the context.
    /// </summary>
    internal static FSharpResult<FSharpMap<string, string>, string> ReadTextMap(string context, JToken token)
    {
      if (token == null || token.Type == JTokenType.Null)
      {
        return FSharpResult<FSharpMap<string, string>, string>.NewOk(MapModule.Empty<string, string>());
      }
      if (token is JObject section)
      {
        return SeqModule.Fold(new PropertyMapBuilder(context), FSharpResult<FSharpMap<string, string>, string>.NewOk(MapModule.Empty<string, string>()), section.Properties());
      }
      return FSharpResult<FSharpMap<string, string>, string>.NewError(ResourceDecoder.LookupString(-1293194612) + context + ResourceDecoder.LookupString(-1293217180));
    }

    internal static FSharpOption<string> GetOptionalString(string key, JObject settings) => TryReadText(key, settings);

    /// <summary>Absent gives the fallback; a value that is not an integer is an error.</summary>
    internal static FSharpResult<int, string> ReadIntOrDefault(string key, int fallback, JObject obj)
    {
      FSharpResult<FSharpOption<int>, string> value = ReadOptionalInt(key, obj);
      if (value.IsError)
      {
        return FSharpResult<int, string>.NewError(value.ErrorValue);
      }
      return FSharpResult<int, string>.NewOk(value.ResultValue != null ? value.ResultValue.Value : fallback);
    }

    /// <summary>
    /// Absent gives an empty list; an array is folded item by item (OptionalItemCollector), and
    /// any other token is an error naming the context and field.
    /// </summary>
    internal static StringListResult ParseOptionalStringArray(string context, string field, JObject config)
    {
      JToken token = config.SelectToken(field);
      if (token == null || token.Type == JTokenType.Null)
      {
        return StringListResult.NewOk(FSharpList<string>.Empty);
      }
      if (token is JArray items)
      {
        return SeqModule.Fold(new OptionalItemCollector(context, field), StringListResult.NewOk(FSharpList<string>.Empty), SeqModule.Map(OptionalStringParser.Instance, items));
      }
      return StringListResult.NewError(ResourceDecoder.LookupString(-1293195422) + context + ResourceDecoder.LookupString(-1293200534) + field);
    }

    /// <summary>A config holding any reserved key is refused; the error names the key.</summary>
    internal static FSharpResult<Unit, string> CheckReservedKeys(JObject config)
    {
      FSharpOption<string> found = ListModule.TryFind(new ExistingKeyFinder(config), BootstrapTables.ReservedList);
      if (found != null)
      {
        return FSharpResult<Unit, string>.NewError(ResourceDecoder.LookupString(-1293195311) + found.Value + ResourceDecoder.LookupString(-1293195406));
      }
      return FSharpResult<Unit, string>.NewOk(null);
    }

    /// <summary>
    /// Trimmed and lower-cased, the value must be in the allowed set; the error quotes the value
    /// after the field label.
    /// </summary>
    internal static FSharpResult<string, string> NormalizeName(string label, FSharpSet<string> allowed, string value)
    {
      string normalized = (value ?? string.Empty).Trim().ToLowerInvariant();
      if (allowed.Contains(normalized))
      {
        return FSharpResult<string, string>.NewOk(normalized);
      }
      return FSharpResult<string, string>.NewError(label + ResourceDecoder.LookupString(-1293195169) + value + ResourceDecoder.LookupString(-1293195406));
    }

    /// <summary>An optional switch: absent or false adds nothing, true adds the flag.</summary>
    internal static FSharpResult<Unit, string> AppendIfEnabled(List<string> arguments, JObject section, string key, string flag)
    {
      FSharpResult<FSharpOption<bool>, string> value = ReadOptionalBool(key, section);
      if (value.IsError)
      {
        return FSharpResult<Unit, string>.NewError(value.ErrorValue);
      }
      if (value.ResultValue != null && value.ResultValue.Value)
      {
        arguments.Add(flag);
      }
      return FSharpResult<Unit, string>.NewOk(null);
    }

    /// <summary>The optional name of the config goes in after its flag.</summary>
    internal static void AppendSelectedName(List<string> arguments, JObject config)
    {
      FSharpOption<string> name = TryReadText(ResourceDecoder.LookupString(-1293193390), config);
      if (name != null)
      {
        arguments.Add(ResourceDecoder.LookupString(-1293193390));
        arguments.Add(name.Value);
      }
    }

    /// <summary>Each variable goes in as its key followed by its value, in key order.</summary>
    internal static void AppendVariables(List<string> arguments, FSharpMap<string, string> variables) =>
      ValidateCommand.AppendArguments(variables, arguments);

    /// <summary>The required value of the run section goes in after the section's flag.</summary>
    internal static FSharpResult<Unit, string> AppendConcurrencyOption(List<string> args, JObject section, FSharpResult<string, string> required, Unit unit)
    {
      args.Add(ResourceDecoder.LookupString(-1293247922));
      args.Add(required.ResultValue);
      return FSharpResult<Unit, string>.NewOk(null);
    }

    /// <summary>The scheduled counterpart: the required value of the run section becomes an option.</summary>
    internal static FSharpResult<Unit, string> AddRunOptions(JObject runObject, FSharpResult<string, string> required, FSharpRef<FSharpMap<string, string>> options, Unit unit)
    {
      options.contents = options.contents.Add(ResourceDecoder.LookupString(-1293247922), required.ResultValue);
      return FSharpResult<Unit, string>.NewOk(null);
    }

    /// <summary>
    /// Merges the variables: the config's own, or the defaults when it has none, then the section
    /// variables over them, and the machine id under its own key.
    /// </summary>
    internal static FSharpResult<FSharpMap<string, string>, string> MergeTestVariables(string machineId, string context, FSharpMap<string, string> defaultVariables, JObject config, FSharpMap<string, string> sectionVariables, FSharpResult<FSharpMap<string, string>, string> variablesResult, Unit unit)
    {
      FSharpMap<string, string> variables = variablesResult.ResultValue.IsEmpty ? defaultVariables : variablesResult.ResultValue;
      FSharpMap<string, string> merged = MapModule.Fold(AddToStringMap.SharedInstance, variables, sectionVariables);
      return FSharpResult<FSharpMap<string, string>, string>.NewOk(merged.Add(ResourceDecoder.LookupString(-1293216637), machineId));
    }

    /// <summary>The steps of the first kind, each checked against the known names.</summary>
    internal static StringListResult FoldComponents(StringListResult steps) =>
      ListModule.Fold(new ComponentAppender(KnownKeys), StringListResult.NewOk(FSharpList<string>.Empty), steps.ResultValue);

    /// <summary>One command line for the first kind: the kind, the joined steps and the test arguments.</summary>
    internal static CommandLinesResult CollectSegments(FSharpMap<string, string> variables, string context, string label, JObject config, StringListResult steps, Unit unit)
    {
      StringListResult components = FoldComponents(steps);
      if (components.IsError)
      {
        return CommandLinesResult.NewError(components.ErrorValue);
      }
      List<string> args = new List<string>();
      args.Add(ResourceDecoder.LookupString(-1293264103));
      args.Add(ResourceDecoder.LookupString(-1293208930));
      args.Add(string.Join(ResourceDecoder.LookupString(-1293215996), components.ResultValue));
      FSharpResult<Unit, string> testArguments = BuildTestArguments(args, context, variables, label, config);
      if (testArguments.IsError)
      {
        return CommandLinesResult.NewError(testArguments.ErrorValue);
      }
      return CommandLinesResult.NewOk(FSharpList<FSharpList<string>>.Cons(SeqModule.ToList(args), FSharpList<FSharpList<string>>.Empty));
    }

    /// <summary>
    /// One row per listed interval (DurationRowAppender), each with the duration in minutes
    /// (1 to 30, 5 when absent).
    /// </summary>
    internal static CommandLinesResult BuildIntervalRows(FSharpMap<string, string> variables, string context, string label, JObject config, Unit unit)
    {
      FSharpResult<int, string> duration = ReadIntOrDefault(ResourceDecoder.LookupString(-1293208223), 5, config);
      if (duration.IsError)
      {
        return CommandLinesResult.NewError(duration.ErrorValue);
      }
      if (duration.ResultValue < 1 || duration.ResultValue > MediumLimit())
      {
        return CommandLinesResult.NewError(ResourceDecoder.LookupString(-1293208232));
      }
      StringListResult intervals = ParseOptionalStringArray(context, ResourceDecoder.LookupString(-1293217207), config);
      if (intervals.IsError)
      {
        return CommandLinesResult.NewError(intervals.ErrorValue);
      }
      return ListModule.Fold(new DurationRowAppender(duration.ResultValue, context, variables, label, config), CommandLinesResult.NewOk(FSharpList<FSharpList<string>>.Empty), intervals.ResultValue);
    }

    /// <summary>The scheduled test of the first kind: the checked steps joined under one variable.</summary>
    internal static CreationsResult ParseScheduledTests(string schedule, string machineId, FSharpMap<string, string> defaultVariables, string context, JObject config, StringListResult steps, Unit unit)
    {
      StringListResult components = FoldComponents(steps);
      if (components.IsError)
      {
        return CreationsResult.NewError(components.ErrorValue);
      }
      FSharpMap<string, string> options = MapModule.Empty<string, string>().Add(ResourceDecoder.LookupString(-1293247935), StringModule.Concat(ResourceDecoder.LookupString(-1293215996), components.ResultValue));
      FSharpResult<FSharpMap<string, string>, string> resolved = ResolveTestVariables(machineId, context, defaultVariables, config, options);
      if (resolved.IsError)
      {
        return CreationsResult.NewError(resolved.ErrorValue);
      }
      return CreationsResult.NewOk(FSharpList<ScheduledTestCreation>.Cons(new ScheduledTestCreation(machineId, string.Empty, ResourceDecoder.LookupString(-1293264103), resolved.ResultValue, schedule), FSharpList<ScheduledTestCreation>.Empty));
    }

    /// <summary>The scheduled test of the second kind: the selected tests, then BuildTestCreations.</summary>
    internal static CreationsResult BuildScheduledTestsSecondKind(string schedule, string machineId, FSharpMap<string, string> defaultVariables, string context, JObject config)
    {
      FSharpResult<Unit, string> reserved = CheckReservedKeys(config);
      if (reserved.IsError)
      {
        return CreationsResult.NewError(reserved.ErrorValue);
      }
      StringListResult tests = ParseOptionalStringArray(context, ResourceDecoder.LookupString(-1293217207), config);
      if (tests.IsError)
      {
        return CreationsResult.NewError(tests.ErrorValue);
      }
      StringListResult selected = ListModule.Fold(new ValidateAllowedTestStepTwo(KnownKeys), StringListResult.NewOk(FSharpList<string>.Empty), tests.ResultValue);
      if (selected.IsError)
      {
        return CreationsResult.NewError(selected.ErrorValue);
      }
      return BuildTestCreations(schedule, machineId, defaultVariables, context, config, selected, null);
    }

    /// <summary>The scheduled test of the third kind: its arguments, then BuildCountedTestCreations.</summary>
    internal static CreationsResult BuildScheduledTestsThirdKind(string schedule, string machineId, FSharpMap<string, string> defaultVariables, string context, JObject config)
    {
      FSharpResult<Unit, string> reserved = CheckReservedKeys(config);
      if (reserved.IsError)
      {
        return CreationsResult.NewError(reserved.ErrorValue);
      }
      StringListResult arguments = ParseOptionalStringArray(context, ResourceDecoder.LookupString(-1293217207), config);
      if (arguments.IsError)
      {
        return CreationsResult.NewError(arguments.ErrorValue);
      }
      return BuildCountedTestCreations(schedule, machineId, defaultVariables, context, config, arguments, null);
    }

    /// <summary>The tests of the second kind, checked against the known names.</summary>
    internal static StringListResult SelectTests(string context, JObject config)
    {
      StringListResult tests = ParseOptionalStringArray(context, ResourceDecoder.LookupString(-1293217207), config);
      if (tests.IsError)
      {
        return tests;
      }
      return ListModule.Fold(new ValidateAllowedTestStepOne(KnownKeys), StringListResult.NewOk(FSharpList<string>.Empty), tests.ResultValue);
    }

    /// <summary>The kind of a test entry, as the order code the entries are sorted by.</summary>
    internal static int MapModeToCode(JObject test)
    {
      FSharpOption<string> kind = ReadOptionalText(test.SelectToken(StringTable.Lookup(-1293217704)));
      if (kind == null)
      {
        return int.MaxValue;
      }
      string[] kinds = new[] { StringTable.Lookup(-1293217715), StringTable.Lookup(-1293263910), StringTable.Lookup(-1293263932), StringTable.Lookup(-1293264112) };
      int index = Array.IndexOf(kinds, kind.Value);
      return index < 0 ? int.MaxValue : index;
    }

    /// <summary>An entry without its own schedule runs on the action's schedule.</summary>
    internal static bool IsDefaultTarget(JObject test) => test.SelectToken(ResourceDecoder.LookupString(-1293216514)) == null;

    /// <summary>One test entry as command lines, by its kind; the rows are added after acc's.</summary>
    internal static CommandLinesResult DispatchBootstrapAction(BootstrapActionInput config, FSharpMap<string, string> actionTags, CommandLinesResult acc, JObject item, int index, Unit unit)
    {
      string context = PrintfModule.PrintFormatToStringThen<string>(new PrintfFormat<string, Unit, string, string, int>(StringTable.Lookup(-1293208460), new object[] { index }, null));
      string label = config.Action2.group;
      FSharpOption<string> kind = ReadOptionalText(item.SelectToken(StringTable.Lookup(-1293217704)));
      CommandLinesResult rows;
      if (kind == null)
      {
        rows = CommandLinesResult.NewError(StringTable.Lookup(-1293194459) + context + StringTable.Lookup(-1293207618));
      }
      else if (string.Equals(kind.Value, StringTable.Lookup(-1293217715)))
      {
        rows = ParseTestSteps(actionTags, context, label, item);
      }
      else if (string.Equals(kind.Value, StringTable.Lookup(-1293263910)))
      {
        rows = ParseTaggedTests(actionTags, context, label, null, item);
      }
      else if (string.Equals(kind.Value, StringTable.Lookup(-1293263932)))
      {
        rows = ParseSingleTest(actionTags, context, label, item);
      }
      else if (string.Equals(kind.Value, StringTable.Lookup(-1293264112)))
      {
        rows = ReadGroupedSections(actionTags, context, label, item);
      }
      else
      {
        rows = CommandLinesResult.NewError(StringTable.Lookup(-1293208490) + kind.Value + StringTable.Lookup(-1293195406));
      }
      if (rows.IsError)
      {
        return CommandLinesResult.NewError(rows.ErrorValue);
      }
      return CommandLinesResult.NewOk(Operators.op_Append(acc.ResultValue, rows.ResultValue));
    }

    /// <summary>The test entries of the action's parameters, each an object, in their order.</summary>
    internal static FSharpResult<FSharpList<Tuple<int, JObject>>, string> ReadTestEntries(BootstrapActionInput input)
    {
      JToken token = input.Action2.parameters.SelectToken(ResourceDecoder.LookupString(-1293217207));
      if (!(token is JArray entries))
      {
        return FSharpResult<FSharpList<Tuple<int, JObject>>, string>.NewError(ResourceDecoder.LookupString(-1293195422) + ResourceDecoder.LookupString(-1293217207));
      }
      FSharpResult<Tuple<int, JObject>, string>[] parsed = new FSharpResult<Tuple<int, JObject>, string>[entries.Count];
      for (int i = 0; i < entries.Count; i++)
      {
        parsed[i] = IndexedJsonItemParser.Instance.Invoke(i, entries[i]);
      }
      return ArrayModule.Fold(IndexedResultFolder.Instance, FSharpResult<FSharpList<Tuple<int, JObject>>, string>.NewOk(FSharpList<Tuple<int, JObject>>.Empty), parsed);
    }

    /// <summary>The action needs a valid schedule and well-formed test entries.</summary>
    internal static FSharpResult<Unit, string> ValidateAction(BootstrapActionInput input)
    {
      FSharpResult<string, string> schedule = ReadScheduleExpression(input);
      if (schedule.IsError)
      {
        return FSharpResult<Unit, string>.NewError(schedule.ErrorValue);
      }
      FSharpResult<FSharpList<Tuple<int, JObject>>, string> entries = ReadTestEntries(input);
      return entries.IsError ? FSharpResult<Unit, string>.NewError(entries.ErrorValue) : FSharpResult<Unit, string>.NewOk(null);
    }

    /// <summary>The command lines of every test entry, sorted by kind and then by position.</summary>
    internal static CommandLinesResult PlanScheduledTests(BootstrapActionInput input, Unit unit)
    {
      FSharpResult<FSharpList<Tuple<int, JObject>>, string> entries = ReadTestEntries(input);
      if (entries.IsError)
      {
        return CommandLinesResult.NewError(entries.ErrorValue);
      }
      FSharpResult<FSharpMap<string, string>, string> tags = ReadTextMap(ResourceDecoder.LookupString(-1293194560), input.Action2.parameters.SelectToken(ResourceDecoder.LookupString(-1293257530)));
      if (tags.IsError)
      {
        return CommandLinesResult.NewError(tags.ErrorValue);
      }
      FSharpList<Tuple<int, JObject>> ordered = ListModule.SortWith(new IndexOrder(), entries.ResultValue);
      return ListModule.Fold(new ActionRowBuilder(input, tags.ResultValue), CommandLinesResult.NewOk(FSharpList<FSharpList<string>>.Empty), ordered);
    }

    internal sealed class IndexOrder : OptimizedClosures.FSharpFunc<Tuple<int, JObject>, Tuple<int, JObject>, int>
    {
      public override int Invoke(Tuple<int, JObject> left, Tuple<int, JObject> right)
      {
        Tuple<int, int> l = IndexSortKeySelector.SharedInstance.Invoke(left);
        Tuple<int, int> r = IndexSortKeySelector.SharedInstance.Invoke(right);
        int order = l.Item1.CompareTo(r.Item1);
        return order != 0 ? order : l.Item2.CompareTo(r.Item2);
      }
    }

    /// <summary>The collection mode of an action name (CollectionMode carries no cases here).</summary>
    internal static FSharpResult<CollectionTypes.CollectionMode, string> ParseCollectionMode(string name)
    {
      if (string.IsNullOrWhiteSpace(name))
      {
        return FSharpResult<CollectionTypes.CollectionMode, string>.NewError(ResourceDecoder.LookupString(-1293194141) + name + ResourceDecoder.LookupString(-1293216491));
      }
      return FSharpResult<CollectionTypes.CollectionMode, string>.NewOk(new CollectionTypes.CollectionMode());
    }

    /// <summary>The datasets the action lists; each must be a known dataset key.</summary>
    internal static FSharpResult<FSharpSet<CollectionTypes.CollectionDataset>, string> ParseDatasets(BootstrapActionInput input)
    {
      StringListResult names = ParseOptionalStringArray(input.Action2.name, nameof(CollectionTypes.CollectionOptions.datasets), input.Action2.parameters);
      if (names.IsError)
      {
        return FSharpResult<FSharpSet<CollectionTypes.CollectionDataset>, string>.NewError(names.ErrorValue);
      }
      List<CollectionTypes.CollectionDataset> datasets = new List<CollectionTypes.CollectionDataset>();
      foreach (string name in names.ResultValue)
      {
        FSharpOption<CollectionTypes.CollectionDataset> dataset = CollectionTypes.ParseDataset(name);
        if (dataset == null)
        {
          return FSharpResult<FSharpSet<CollectionTypes.CollectionDataset>, string>.NewError(ResourceDecoder.LookupString(-1293195169) + name + ResourceDecoder.LookupString(-1293195406));
        }
        datasets.Add(dataset.Value);
      }
      return FSharpResult<FSharpSet<CollectionTypes.CollectionDataset>, string>.NewOk(new FSharpSet<CollectionTypes.CollectionDataset>(datasets));
    }

    /// <summary>The source section's text values, as the collection's properties.</summary>
    internal static FSharpResult<FSharpMap<string, string>, string> ResolveSourceSettings(JObject parameters)
    {
      JToken source = parameters.SelectToken(ResourceDecoder.LookupString(-1293196395));
      return ReadTextMap(ResourceDecoder.LookupString(-1293196395), source is JObject ? source : null);
    }

    /// <summary>The team a collector belongs to: the settings', else the tags', else the config id.</summary>
    internal static string ResolveSetting(BootstrapActionInput input, JObject settings, FSharpMap<string, string> tags)
    {
      FSharpOption<string> fromSettings = TryReadText(nameof(CollectorTypes.CollectorConfig.teamId), settings);
      if (fromSettings != null)
      {
        return fromSettings.Value;
      }
      FSharpOption<string> fromTags = tags.TryFind(nameof(CollectorTypes.CollectorConfig.teamId));
      return fromTags != null ? fromTags.Value : input.Tier;
    }

    /// <summary>The privacy switches a collector spec carries at its top level.</summary>
    internal static CollectorTypes.CollectorPrivacyFlags ParsePrivacyFlags(JObject spec) => CollectorConfigData.ParsePrivacyFlags(spec.ToString(Formatting.None));

    /// <summary>The log line of a value, with its group in front; a blank value logs nothing.</summary>
    internal static FSharpOption<string> ResolveGroupValue(string group, string value)
    {
      if (string.IsNullOrWhiteSpace(value))
      {
        return null;
      }
      return FSharpOption<string>.Some(string.IsNullOrEmpty(group) ? value : group + ResourceDecoder.LookupString(-1293217252) + value);
    }

    /// <summary>A resource target of a desired state: the action's group and the target as compact JSON.</summary>
    internal static Tuple<string, string> ParseResourceTarget(BootstrapDependencies dependencies, BootstrapActionInput config, JToken token)
    {
      FSharpOption<string> text = ReadOptionalText(token);
      return new Tuple<string, string>(config.Action2.group, token.Type == JTokenType.String && text != null ? text.Value : token.ToString(Formatting.None));
    }

    /// <summary>Reads the stream to its end, handing each line to onLine; returns all lines.</summary>
    internal static string ReadLinesAndApply(StreamReader reader, FSharpFunc<string, Unit> onLine)
    {
      StringBuilder all = new StringBuilder();
      string line;
      while ((line = reader.ReadLine()) != null)
      {
        onLine.Invoke(line);
        all.AppendLine(line);
      }
      return all.ToString();
    }

    /// <summary>The comparable form of an account user name: trimmed and lower-cased; blank is None.</summary>
    internal static FSharpOption<string> TryGetCognitoValue(string userName)
    {
      if (string.IsNullOrWhiteSpace(userName))
      {
        return null;
      }
      return FSharpOption<string>.Some(userName.Trim().ToLowerInvariant());
    }

    /// <summary>Runs a statement on the database; a failure comes back as Error.</summary>
    internal static FSharpResult<int, string> TryQuery(string sql)
    {
      try
      {
        return FSharpResult<int, string>.NewOk(Database.Execute(sql, FSharpList<Tuple<string, object>>.Empty));
      }
      catch (Exception ex)
      {
        return FSharpResult<int, string>.NewError(ex.Message);
      }
    }

    /// <summary>The first line of the output that is not blank or a comment.</summary>
    internal static FSharpOption<string> FindMatchingLine(string output)
    {
      foreach (string line in (output ?? string.Empty).Split('\n'))
      {
        string trimmed = line.Trim();
        if (NonBlankLineFilter.Instance.Invoke(trimmed))
        {
          return FSharpOption<string>.Some(trimmed);
        }
      }
      return null;
    }

    internal sealed class AppendStringCollector
    {
      internal static readonly AppendOptionalToList AppendStringCollectorInstance = AppendOptionalToList.SharedInstance;
    }

    internal sealed class AppendStringCollectorRetry
    {
      internal static readonly AppendOptionalToListAlt AppendStringCollectorRetryInstance = AppendOptionalToListAlt.SharedInstance;
    }

    internal sealed class JTokenOptionalStringParser
    {
      internal static readonly ReadOptionalString JTokenOptionalStringParserInstance = ReadOptionalString.SharedInstance;
    }

    internal sealed class JTokenStringExtractor
    {
      internal static readonly ReadOptionalStringAlt JTokenStringExtractorInstance = ReadOptionalStringAlt.SharedInstance;
    }
  }
}
