/*
 * Converts collector configuration between a flat database row and the typed configuration, and
 * writes rows through Database.ExecuteNonQuery. On the read side, RecordFromValues takes an
 * object[] row and its small converters turn DBNull, integers and text into options, booleans,
 * ints and UTC times. ToCollectorConfig then parses the kind and three JSON text fields into flags
 * and a tag map. Writing reverses this: ToConfigRecord serializes the flags and tags to compact
 * JSON, and SaveRecord binds each record field as a named parameter. SaveRecord, ToCollectorConfig
 * and the two parameter writes report failures as an Error result, 0 or false instead of throwing.
 */
using System;
using System.Diagnostics;
using System.Globalization;
using Microsoft.FSharp.Collections;
using Microsoft.FSharp.Core;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
namespace Renvato
{
  [CompilationMapping(SourceConstructFlags.Module)]
  public static partial class CollectorConfigData
  {
    internal static DateTime ToDateTime(object value)
    {
      // A database NULL becomes DateTime.MinValue instead of failing. Any other non-string value
      // makes the cast throw.
      if (value is DBNull)
      {
        return DateTime.MinValue;
      }
      // The two styles make text without an offset count as UTC and shift text with an offset to
      // UTC, so the result always has Kind Utc.
      return DateTime.Parse((string) value, CultureInfo.InvariantCulture, DateTimeStyles.AssumeUniversal | DateTimeStyles.AdjustToUniversal);
    }
    internal static FSharpOption<string> ToOptionalString(object value)
    {
      if (value is DBNull)
      {
        // Returning null is how an F# None is represented, so NULL, empty and whitespace-only text
        // all read back as None.
        return null;
      }
      string text = (string) value;
      if (string.IsNullOrWhiteSpace(text))
      {
        return null;
      }
      return FSharpOption<string>.Some(text);
    }
    internal static object OptionalStringToObject(FSharpOption<string> value)
    {
      // None becomes DBNull.Value so the parameter is bound as SQL NULL. Some "" is stored as an
      // empty string, but ToOptionalString later reads that back as None.
      if (value != null)
      {
        return value.Value;
      }
      return DBNull.Value;
    }
    internal static bool ToBool(object value)
    {
      if (value is DBNull)
      {
        return false;
      }
      // The flag may arrive as a real bool or as an integer column. For integers, any nonzero
      // value is true, so long 2 gives true. Any other type, including a string "1", gives false.
      if (value is bool)
      {
        return (bool) value;
      }
      if (value is long)
      {
        return (long) value != 0L;
      }
      if (value is int)
      {
        return (int) value != 0;
      }
      return false;
    }
    internal static int ToInt(object value)
    {
      // Only long and int are recognised. NULL and values of any other type give 0.
      if (value is long)
      {
        return (int) (long) value;
      }
      if (value is int)
      {
        return (int) value;
      }
      return 0;
    }
    internal static string GetDelimiter()
    {
      // The column list is spliced between two looked-up SQL fragments in SaveRecord.
      return "id, kind, enabled, discoveryMode, processFilter, commandLine, ports, intervalMs, timeoutMs";
    }
    internal static CollectorConfigRecord RecordFromValues(object[] values)
    {
      // Expects at least 17 values in fixed positions. A shorter array throws
      // IndexOutOfRangeException, and a non-string in a plain string slot makes its cast throw.
      // The slot for values[16] goes into the flag argument placed before logFilePath, so the
      // positions and the constructor order must both be kept.
      string label = (string) values[0];
      string sourcePath = (string) values[1];
      bool isEnabled = CollectorConfigData.ToBool(values[2]);
      string outputPath = (string) values[3];
      FSharpOption<string> outputPrefix = CollectorConfigData.ToOptionalString(values[4]);
      string archivePath = (string) values[5];
      FSharpOption<string> archiveSuffix = CollectorConfigData.ToOptionalString(values[6]);
      int retryCount = CollectorConfigData.ToInt(values[7]);
      int timeoutSeconds = CollectorConfigData.ToInt(values[8]);
      int batchSize = CollectorConfigData.ToInt(values[9]);
      int maxParallelism = CollectorConfigData.ToInt(values[10]);
      string userName = (string) values[11];
      string hostName = (string) values[12];
      string region = (string) values[13];
      FSharpOption<string> logFilePath = CollectorConfigData.ToOptionalString(values[14]);
      DateTime createdAt = CollectorConfigData.ToDateTime(values[15]);
      return new CollectorConfigRecord(label, sourcePath, isEnabled, outputPath, outputPrefix, archivePath, archiveSuffix, retryCount, timeoutSeconds, batchSize, maxParallelism, userName, hostName, region, CollectorConfigData.ToBool(values[16]), logFilePath, createdAt);
    }
    public static FSharpResult<CollectorConfigRecord, string> SaveRecord(CollectorConfigRecord record)
    {
      FSharpResult<CollectorConfigRecord, string> result;
      try
      {
        // The SQL text is the column list from GetDelimiter between two looked-up fragments. Each
        // parameter below is matched to a placeholder by its name, not by its position.
        string sql = string.Concat(ResourceDecoder.LookupString(-1293171146), CollectorConfigData.GetDelimiter(), ResourceDecoder.LookupString(-1293171199));
        // The stored timestamp comes from createdAt, converted to UTC and formatted with a
        // looked-up pattern.
        DateTime updatedAt = record.createdAt.ToUniversalTime();
        Tuple<string, object>[] parameters = new Tuple<string, object>[] {
          new Tuple<string, object>("id", record.label),
          new Tuple<string, object>("kind", record.sourcePath),
          new Tuple<string, object>("enabled", record.isEnabled ? 1 : 0),
          new Tuple<string, object>("discoveryMode", record.outputPath),
          new Tuple<string, object>("processFilter", CollectorConfigData.OptionalStringToObject(record.outputPrefix)),
          new Tuple<string, object>("commandLine", record.archivePath),
          new Tuple<string, object>("ports", CollectorConfigData.OptionalStringToObject(record.archiveSuffix)),
          new Tuple<string, object>("intervalMs", record.retryCount),
          new Tuple<string, object>("timeoutMs", record.timeoutSeconds),
          new Tuple<string, object>("version", record.batchSize),
          new Tuple<string, object>("schemaVersion", record.maxParallelism),
          new Tuple<string, object>("datasetFlags", record.userName),
          new Tuple<string, object>("privacyFlags", record.hostName),
          new Tuple<string, object>("metadata", record.region),
          new Tuple<string, object>("profileId", CollectorConfigData.OptionalStringToObject(record.logFilePath)),
          new Tuple<string, object>("updatedAt", updatedAt.ToString(ResourceDecoder.LookupString(-1293243366))),
          new Tuple<string, object>("appHost", record.isVerbose ? 1 : 0)
        };
        Database.ExecuteNonQuery(sql, ListModule.OfArray<Tuple<string, object>>(parameters));
        // On success the same record is returned unchanged. Any exception from building or running
        // the statement becomes an Error whose text starts with "save failed: ".
        result = FSharpResult<CollectorConfigRecord, string>.NewOk(record);
      }
      catch (Exception error)
      {
        result = FSharpResult<CollectorConfigRecord, string>.NewError(string.Concat("save failed: ", error.Message));
      }
      return result;
    }
    [CompilationArgumentCounts(new int[] {1, 1})]
    public static int InsertTwoFields(string id, string kind)
    {
      int affected;
      try
      {
        // The statement deletes rows that match both id and kind. It returns the affected row
        // count from Database.ExecuteNonQuery, so 0 means nothing matched.
        string sql = string.Concat("DELETE FROM collector_configs", " WHERE id=@id AND kind=@kind");
        Tuple<string, object> idParameter = new Tuple<string, object>("id", id);
        Tuple<string, object> kindParameter = new Tuple<string, object>("kind", kind);
        string updatedAtName = "updatedAt";
        DateTime now = DateTime.UtcNow;
        affected = Database.ExecuteNonQuery(sql, FSharpList<Tuple<string, object>>.Cons(idParameter, FSharpList<Tuple<string, object>>.Cons(kindParameter, FSharpList<Tuple<string, object>>.Cons(new Tuple<string, object>(updatedAtName, now.ToString(ResourceDecoder.LookupString(-1293243366))), FSharpList<Tuple<string, object>>.Empty))));
      }
      catch (Exception)
      {
        // Any failure is reported as 0 affected rows, which looks the same as no match.
        affected = 0;
      }
      return affected;
    }
    [CompilationArgumentCounts(new int[] {1, 1, 1})]
    public static bool TryInsertThreeFields(string id, string kind, int intervalMs)
    {
      bool succeeded;
      try
      {
        // The statement text comes from a lookup. It is bound with the id, kind, intervalMs and
        // updatedAt parameters built below.
        string sql = ResourceDecoder.LookupString(-1293170050);
        Tuple<string, object> idParameter = new Tuple<string, object>("id", id);
        Tuple<string, object> kindParameter = new Tuple<string, object>("kind", kind);
        Tuple<string, object> intervalParameter = new Tuple<string, object>("intervalMs", intervalMs);
        string updatedAtName = "updatedAt";
        DateTime now = DateTime.UtcNow;
        // Success means at least one row was affected. Zero rows and any exception both give
        // false.
        succeeded = Database.ExecuteNonQuery(sql, FSharpList<Tuple<string, object>>.Cons(idParameter, FSharpList<Tuple<string, object>>.Cons(kindParameter, FSharpList<Tuple<string, object>>.Cons(intervalParameter, FSharpList<Tuple<string, object>>.Cons(new Tuple<string, object>(updatedAtName, now.ToString(ResourceDecoder.LookupString(-1293243366))), FSharpList<Tuple<string, object>>.Empty))))) > 0;
      }
      catch (Exception)
      {
        succeeded = false;
      }
      return succeeded;
    }
    public static string DatasetFlagsToJson(CollectorTypes.CollectorDatasetFlags flags)
    {
      JObject json = new JObject();
      // Only the one flag is written, as compact JSON. ParseDatasetFlags reads it back under the
      // same key.
      json["collectMetadata"] = new JValue(flags.enabled);
      return json.ToString(Formatting.None);
    }
    public static string PrivacyFlagsToJson(CollectorTypes.CollectorPrivacyFlags flags)
    {
      JObject json = new JObject();
      json["anonymizeLocalPaths"] = new JValue(flags.primaryFlag);
      string iconPolicy;
      // Union case tag 1 is written as "missing-only" and every other case as "all".
      // ParsePrivacyFlags sends this text back through ParseProcessIconPolicy.
      if (flags.iconPolicy.Tag == 1)
      {
        iconPolicy = "missing-only";
      }
      else
      {
        iconPolicy = "all";
      }
      json["processIconPolicy"] = new JValue(iconPolicy);
      json["redactCommandArguments"] = new JValue(flags.secondaryFlag);
      json["redactWindowTitles"] = new JValue(flags.tertiaryFlag);
      json["includeWindowsEventLog"] = new JValue(flags.quaternaryFlag);
      return json.ToString(Formatting.None);
    }
    /// <summary>
    /// The tags as one JSON object of strings, the form ParseStringMap reads back.
    /// </summary>
    public static string StringMapToJson(FSharpMap<string, string> map)
    {
      JObject json = new JObject();
      foreach (System.Collections.Generic.KeyValuePair<string, string> pair in map)
      {
        // Map keys are unique, so each key becomes exactly one JSON property. An empty map gives
        // "{}".
        json[pair.Key] = new JValue(pair.Value);
      }
      return json.ToString(Formatting.None);
    }
    [CompilationArgumentCounts(new int[] {1, 1, 1})]
    internal static bool GetBoolOrDefault(string path, bool defaultValue, JObject json)
    {
      // The name is used as a JSON path, not a plain property name. A missing token gives the
      // default.
      JToken token = json.SelectToken(path);
      if (token == null)
      {
        return defaultValue;
      }
      bool value;
      try
      {
        // A token that cannot be converted to bool throws here and falls back to the default. A
        // mistyped value therefore reads as the default rather than failing the whole parse.
        value = token.Value<bool>();
      }
      catch (Exception)
      {
        value = defaultValue;
      }
      return value;
    }
    [CompilationArgumentCounts(new int[] {1, 1, 1})]
    internal static string GetStringOrDefault(string path, string defaultValue, JObject json)
    {
      JToken token = json.SelectToken(path);
      if (token == null)
      {
        return defaultValue;
      }
      string value;
      try
      {
        // A present token is converted to its text, so a number 5 reads as "5". A conversion
        // failure falls back to the default.
        value = token.Value<string>();
      }
      catch (Exception)
      {
        value = defaultValue;
      }
      return value;
    }
    internal static JObject ParseJObject(string text)
    {
      // Null, empty or whitespace text becomes an empty object, so every field takes its default.
      // Malformed text, or JSON that is not an object, throws from JObject.Parse.
      if (string.IsNullOrWhiteSpace(text))
      {
        return new JObject();
      }
      return JObject.Parse(text);
    }
    public static CollectorTypes.CollectorDatasetFlags ParseDatasetFlags(string text)
    {
      JObject json = CollectorConfigData.ParseJObject(text);
      // A missing or unreadable collectMetadata means true.
      return new CollectorTypes.CollectorDatasetFlags(CollectorConfigData.GetBoolOrDefault("collectMetadata", true, json));
    }
    public static CollectorTypes.CollectorPrivacyFlags ParsePrivacyFlags(string text)
    {
      JObject json = CollectorConfigData.ParseJObject(text);
      // A missing key yields "missing-only" before parsing. If the parsed text is not recognised,
      // the policy falls back to ProcessIconPolicy.Visible.
      FSharpOption<CollectorTypes.ProcessIconPolicy> parsedPolicy = CollectorTypes.ParseProcessIconPolicy(CollectorConfigData.GetStringOrDefault("processIconPolicy", "missing-only", json));
      CollectorTypes.ProcessIconPolicy iconPolicy;
      if (parsedPolicy != null)
      {
        iconPolicy = parsedPolicy.Value;
      }
      else
      {
        iconPolicy = CollectorTypes.ProcessIconPolicy.Visible;
      }
      // Defaults when a key is absent or unreadable: anonymizeLocalPaths false,
      // redactCommandArguments true, redactWindowTitles true, includeWindowsEventLog false.
      return new CollectorTypes.CollectorPrivacyFlags(CollectorConfigData.GetBoolOrDefault("anonymizeLocalPaths", false, json), iconPolicy, CollectorConfigData.GetBoolOrDefault("redactCommandArguments", true, json), CollectorConfigData.GetBoolOrDefault("redactWindowTitles", true, json), CollectorConfigData.GetBoolOrDefault("includeWindowsEventLog", false, json));
    }
    public static FSharpMap<string, string> ParseStringMap(string text)
    {
      JObject json = CollectorConfigData.ParseJObject(text);
      // Each top-level property becomes one map entry through PropertyNameMapper, and empty text
      // gives an empty map.
      return MapModule.OfSeq<string, string>(SeqModule.Map<JProperty, Tuple<string, string>>(CollectorConfigData.PropertyNameMapper.Instance, json.Properties()));
    }
    public static FSharpResult<CollectorTypes.CollectorConfig, string> ToCollectorConfig(CollectorConfigRecord record)
    {
      FSharpResult<CollectorTypes.CollectorConfig, string> result;
      try
      {
        // The kind is parsed first. An unknown text returns an Error naming it before any JSON is
        // parsed.
        FSharpOption<CollectorTypes.CollectorKind> kind = CollectorTypes.ParseCollectorKind(record.sourcePath);
        if (kind == null)
        {
          result = FSharpResult<CollectorTypes.CollectorConfig, string>.NewError(string.Concat("Unsupported collector kind: ", record.sourcePath));
        }
        else
        {
          // The userName, hostName and region text fields hold the dataset flags, privacy flags
          // and tag JSON. A JSON parse failure in any of them throws and becomes an Error through
          // the catch below.
          result = FSharpResult<CollectorTypes.CollectorConfig, string>.NewOk(new CollectorTypes.CollectorConfig(record.label, kind.Value, record.isEnabled, record.outputPath, record.outputPrefix, record.archivePath, record.archiveSuffix, record.retryCount, record.timeoutSeconds, record.batchSize, record.maxParallelism, CollectorConfigData.ParseDatasetFlags(record.userName), CollectorConfigData.ParsePrivacyFlags(record.hostName), CollectorConfigData.ParseStringMap(record.region), record.isVerbose, record.logFilePath, record.createdAt));
        }
      }
      catch (Exception error)
      {
        // Exceptions are caught so that a malformed row yields an Error result instead of stopping
        // the caller.
        result = FSharpResult<CollectorTypes.CollectorConfig, string>.NewError(string.Concat("configFromRecord failed: ", error.Message));
      }
      return result;
    }
    /// <summary>
    /// Mirror of ToCollectorConfig. The flags and tags are serialized into the three text slots
    /// that ToCollectorConfig parses back, so the serializers and parsers must stay in step.
    /// </summary>
    public static CollectorConfigRecord ToConfigRecord(CollectorTypes.CollectorConfig config)
    {
      // The kind is written as the text ParseCollectorKind reads back. createdAt is stored in UTC
      // so that ToDateTime reads it back unchanged.
      return new CollectorConfigRecord(config.configId, CollectorTypes.CollectorKindToString(config.kind), config.isEnabled, config.teamId, config.bootstrapConfigId, config.bootstrapActionId, config.bootstrapRunId, config.revision, config.sampleSize, config.retentionDays, config.maxAttempts, CollectorConfigData.DatasetFlagsToJson(config.datasetOptions), CollectorConfigData.PrivacyFlagsToJson(config.privacyOptions), CollectorConfigData.StringMapToJson(config.tags), config.isActive, config.notes, config.createdAt.ToUniversalTime());
    }
    [Serializable]
    internal sealed class RecordReaderOne : FSharpFunc<object[], CollectorConfigRecord>
    {
      [DebuggerNonUserCode]
      internal RecordReaderOne() { }
      internal static readonly CollectorConfigData.RecordReaderOne Instance = new CollectorConfigData.RecordReaderOne();
      public override CollectorConfigRecord Invoke(object[] values)
      {
        return CollectorConfigData.RecordFromValues(values);
      }
    }
    [Serializable]
    internal sealed class RecordReaderTwo : FSharpFunc<object[], CollectorConfigRecord>
    {
      [DebuggerNonUserCode]
      internal RecordReaderTwo() { }
      internal static readonly CollectorConfigData.RecordReaderTwo Instance = new CollectorConfigData.RecordReaderTwo();
      public override CollectorConfigRecord Invoke(object[] values)
      {
        return CollectorConfigData.RecordFromValues(values);
      }
    }
    [Serializable]
    internal sealed class RecordReaderThree : FSharpFunc<object[], CollectorConfigRecord>
    {
      [DebuggerNonUserCode]
      internal RecordReaderThree() { }
      internal static readonly CollectorConfigData.RecordReaderThree Instance = new CollectorConfigData.RecordReaderThree();
      public override CollectorConfigRecord Invoke(object[] values)
      {
        return CollectorConfigData.RecordFromValues(values);
      }
    }
    [Serializable]
    internal sealed class RecordReaderFour : FSharpFunc<object[], CollectorConfigRecord>
    {
      [DebuggerNonUserCode]
      internal RecordReaderFour() { }
      internal static readonly CollectorConfigData.RecordReaderFour Instance = new CollectorConfigData.RecordReaderFour();
      public override CollectorConfigRecord Invoke(object[] values)
      {
        return CollectorConfigData.RecordFromValues(values);
      }
    }
    [Serializable]
    internal sealed class PropertyNameMapper : FSharpFunc<JProperty, Tuple<string, string>>
    {
      [DebuggerNonUserCode]
      internal PropertyNameMapper() { }
      internal static readonly CollectorConfigData.PropertyNameMapper Instance = new CollectorConfigData.PropertyNameMapper();
      public override Tuple<string, string> Invoke(JProperty property)
      {
        string name = property.Name;
        string value;
        // A JSON null becomes an empty string, so {"a":null} reads back as a → "". Any other value
        // is converted to its text.
        if (property.Value.Type == JTokenType.Null)
        {
          value = string.Empty;
        }
        else
        {
          value = property.Value.Value<string>();
        }
        return new Tuple<string, string>(name, value);
      }
    }
  }
}
