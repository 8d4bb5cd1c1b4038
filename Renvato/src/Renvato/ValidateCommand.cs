/*
 * Reads validation settings out of JSON into configuration records, falling back to the module's
 * defaults wherever a value is absent, blank, unconvertible or of the wrong JSON shape.
 * ParseValidationConfig is the entry point: it parses the mode string first and stops with an
 * error result if that fails, then builds the baseline policy, baseline matrix, post-baseline
 * policy and local history requirement through their own Read functions. Each of those functions
 * accepts any JToken, including null, and returns a default record unless the token is a JSON
 * object. Underneath, the Get helpers share one pattern: resolve a path with SelectToken, convert,
 * and substitute a fallback or None when the token is missing or conversion throws.
 */
namespace Renvato
{

using System;
using System.Diagnostics;
using Microsoft.FSharp.Core;
using Microsoft.FSharp.Collections;
using Newtonsoft.Json.Linq;

[CompilationMapping(SourceConstructFlags.Module)]
public static partial class ValidateCommand
{
  /// <summary>
  /// The name is looked up from the string table on every call; nothing is cached here.
  /// </summary>
  [DebuggerNonUserCode]
  public static string Name()
  {
    return StringTable.LookupString(-1293195223);
  }

  /// <summary>
  /// Packs the four arguments into a result record exactly as given, with no checks or defaults
  /// applied.
  /// </summary>
  [CompilationArgumentCounts(new int[] { 1, 1, 1, 1 })]
  internal static ValidateCommand.ValidationExecutionResult CreateExecutionResult(string s, string left, FSharpOption<string> right, FSharpList<string> issues)
  {
    return new ValidateCommand.ValidationExecutionResult(s, left, right, issues);
  }

  [CompilationMapping(SourceConstructFlags.Value)]
  public static ValidateCommand.BaselineMatrix DefaultBaselineMatrix
  {
    // Delegates to ValidateCommandDefaults on each read, so this module and any direct users of
    // that holder see the same value.
    get
    {
      return ValidateCommandDefaults.DefaultBaselineMatrix;
    }
  }

  [CompilationMapping(SourceConstructFlags.Value)]
  public static ValidateCommand.BaselinePolicy DefaultBaselinePolicy
  {
    get
    {
      return ValidateCommandDefaults.DefaultBaselinePolicy;
    }
  }

  [CompilationMapping(SourceConstructFlags.Value)]
  public static ValidateCommand.PostBaselinePolicy DefaultPostBaselinePolicy
  {
    get
    {
      return ValidateCommandDefaults.DefaultPostBaselinePolicy;
    }
  }

  /// <summary>
  /// The defaults here match what ParseValidationConfig produces when every JSON argument is null,
  /// except that the mode is fixed to Case1 instead of being parsed. Local history is not required
  /// and has no names, and every runtime correlation field is None, since F# None is represented as
  /// null.
  /// </summary>
  [CompilationArgumentCounts(new int[] { 1, 1 })]
  public static ValidateCommand.ValidationConfig CreateDefaultConfig(string right, string allArgs)
  {
    ValidateCommand.LocalHistoryRequirement localHistory = new ValidateCommand.LocalHistoryRequirement(false, FSharpList<string>.Empty);
    return new ValidateCommand.ValidationConfig(ValidateCommand.ValidationMode.Case1, right, allArgs, ValidateCommand.DefaultBaselinePolicy, ValidateCommand.DefaultBaselineMatrix, ValidateCommand.DefaultPostBaselinePolicy, localHistory, new ValidateCommand.RuntimeCorrelation(null, null, null), false, MapModule.Empty<string, string>());
  }

  /// <summary>
  /// True for null, for an empty string, and for strings holding only whitespace.
  /// </summary>
  internal static bool IsBlank(string value)
  {
    return string.IsNullOrWhiteSpace(value);
  }

  /// <summary>
  /// Maps both a missing token and an explicit JSON null to None, so callers cannot tell them
  /// apart.
  /// </summary>
  internal static FSharpOption<string> ReadOptionalString(JToken token)
  {
    if (token == null || token.Type == JTokenType.Null)
    {
      return null;
    }

    string text = token.Value<string>();
    // Whitespace-only text also counts as absent; non-blank text is returned as-is, without
    // trimming.
    if (string.IsNullOrWhiteSpace(text))
    {
      return null;
    }

    return FSharpOption<string>.Some(text);
  }

  /// <summary>
  /// The value must be non-null, since Trim is called on it. Matching ignores case and surrounding
  /// whitespace, so "  ABC " is compared as "abc". Comparison is ordinal against five table
  /// strings, each mapped to one mode case.
  /// </summary>
  public static FSharpResult<ValidateCommand.ValidationMode, string> ParseValidationMode(string value)
  {
    string text = value.Trim().ToLowerInvariant();
    if (string.Equals(text, StringTable.LookupString(-1293264170)))
    {
      return FSharpResult<ValidateCommand.ValidationMode, string>.NewOk(ValidateCommand.ValidationMode.Case0);
    }

    if (string.Equals(text, StringTable.LookupString(-1293264182)))
    {
      return FSharpResult<ValidateCommand.ValidationMode, string>.NewOk(ValidateCommand.ValidationMode.Case1);
    }

    if (string.Equals(text, StringTable.LookupString(-1293264345)))
    {
      return FSharpResult<ValidateCommand.ValidationMode, string>.NewOk(ValidateCommand.ValidationMode.Case2);
    }

    if (string.Equals(text, StringTable.LookupString(-1293264356)))
    {
      return FSharpResult<ValidateCommand.ValidationMode, string>.NewOk(ValidateCommand.ValidationMode.Case3);
    }

    if (string.Equals(text, StringTable.LookupString(-1293264261)))
    {
      return FSharpResult<ValidateCommand.ValidationMode, string>.NewOk(ValidateCommand.ValidationMode.Case4);
    }

    // The error message embeds the normalized text rather than the caller's original input.
    return FSharpResult<ValidateCommand.ValidationMode, string>.NewError(StringTable.LookupString(-1293219206) + text + StringTable.LookupString(-1293195406));
  }

  /// <summary>
  /// Each case returns the same table string that ParseValidationMode matches for it, so formatting
  /// a mode and parsing the result gives back the same mode. The default branch serves Case0.
  /// </summary>
  internal static string FormatValidationMode(ValidateCommand.ValidationMode mode)
  {
    switch (mode.Tag)
    {
      case 1:
        return StringTable.LookupString(-1293264182);
      case 2:
        return StringTable.LookupString(-1293264345);
      case 3:
        return StringTable.LookupString(-1293264356);
      case 4:
        return StringTable.LookupString(-1293264261);
      default:
        return StringTable.LookupString(-1293264170);
    }
  }

  /// <summary>
  /// An unrecognized value does not raise an error; it falls back to the default post-baseline
  /// policy's changelog policy.
  /// </summary>
  internal static ValidateCommand.NoChangelogPolicy ParseNoChangelogPolicy(string value)
  {
    string text = value.Trim().ToLowerInvariant();
    if (string.Equals(text, StringTable.LookupString(-1293319313)))
    {
      return ValidateCommand.NoChangelogPolicy.Ignore;
    }

    if (string.Equals(text, StringTable.LookupString(-1293319358)))
    {
      return ValidateCommand.NoChangelogPolicy.Warn;
    }

    if (string.Equals(text, StringTable.LookupString(-1293319494)))
    {
      return ValidateCommand.NoChangelogPolicy.Enforce;
    }

    return ValidateCommand.DefaultPostBaselinePolicy.changelogPolicy;
  }

  /// <summary>
  /// Only one normalized string selects Remote; every other value, including an empty one, yields
  /// Local.
  /// </summary>
  internal static ValidateCommand.PlanSource ParsePlanSource(string value)
  {
    string text = value.Trim().ToLowerInvariant();
    if (string.Equals(text, StringTable.LookupString(-1293319529)))
    {
      return ValidateCommand.PlanSource.Remote;
    }

    return ValidateCommand.PlanSource.Local;
  }

  /// <summary>
  /// The path is a JSONPath expression for SelectToken. Because ReadOptionalString is used, a
  /// present but blank or null value also yields the fallback.
  /// </summary>
  [CompilationArgumentCounts(new int[] { 1, 1, 1 })]
  internal static string GetStringOrDefault(string path, string fallback, JObject root)
  {
    FSharpOption<string> token = ValidateCommand.ReadOptionalString(root.SelectToken(path));
    if (token != null)
    {
      return token.Value;
    }

    return fallback;
  }

  [CompilationArgumentCounts(new int[] { 1, 1, 1 })]
  internal static bool GetBoolOrDefault(string path, bool fallback, JObject root)
  {
    // A missing path returns the fallback before any conversion is attempted.
    JToken jToken = root.SelectToken(path);
    if (jToken == null)
    {
      return fallback;
    }

    bool flag;
    // A present token that cannot be converted to bool yields the fallback instead of propagating
    // the exception.
    try
    {
      flag = jToken.Value<bool>();
    }
    catch (Exception)
    {
      flag = fallback;
    }

    return flag;
  }

  [CompilationArgumentCounts(new int[] { 1, 1, 1 })]
  internal static int GetIntOrDefault(string path, int fallback, JObject root)
  {
    JToken jToken = root.SelectToken(path);
    if (jToken == null)
    {
      return fallback;
    }

    int num;
    try
    {
      num = jToken.Value<int>();
    }
    catch (Exception)
    {
      num = fallback;
    }

    return num;
  }

  /// <summary>
  /// Unlike GetIntOrDefault, a missing or unconvertible value becomes None, so callers can tell
  /// "not given" apart from any real number, including zero.
  /// </summary>
  [CompilationArgumentCounts(new int[] { 1, 1 })]
  internal static FSharpOption<int> GetOptionalInt(string path, JObject root)
  {
    JToken jToken = root.SelectToken(path);
    if (jToken == null)
    {
      return null;
    }

    FSharpOption<int> result;
    try
    {
      result = FSharpOption<int>.Some(jToken.Value<int>());
    }
    catch (Exception)
    {
      result = null;
    }

    return result;
  }

  [CompilationMapping(SourceConstructFlags.Value)]
  internal static FSharpList<string> DefaultStringList
  {
    get
    {
      return ValidateCommandDefaults.DefaultExcludedNames;
    }
  }

  [CompilationMapping(SourceConstructFlags.Value)]
  internal static FSharpList<ValidateCommand.ValidationLoadCondition> DefaultLoadConditions
  {
    get
    {
      return ValidateCommandDefaults.DefaultLoadConditions;
    }
  }

  /// <summary>
  /// An array entry that the parser rejects is dropped by Choose. TailOrNull is null only for the
  /// empty list, so an empty array, or one whose entries were all rejected, gives the default
  /// conditions, just as a missing or non-array token does.
  /// </summary>
  internal static FSharpList<ValidateCommand.ValidationLoadCondition> ReadLoadConditions(JObject root)
  {
    JToken jToken = root.SelectToken(StringTable.LookupString(-1293291584));
    if (jToken != null && jToken.Type == JTokenType.Array)
    {
      JArray jArray = (JArray)jToken;
      FSharpList<ValidateCommand.ValidationLoadCondition> fSharpList = SeqModule.ToList<ValidateCommand.ValidationLoadCondition>(SeqModule.Choose<JToken, ValidateCommand.ValidationLoadCondition>(ValidateCommand.ValidationLoadConditionParser.Instance, jArray));
      if (fSharpList.TailOrNull == null)
      {
        return ValidateCommand.DefaultLoadConditions;
      }

      return fSharpList;
    }

    return ValidateCommand.DefaultLoadConditions;
  }

  /// <summary>
  /// Each of the three fields falls back on its own, so an object that sets only one key keeps the
  /// default for the other two.
  /// </summary>
  public static ValidateCommand.BaselinePolicy ReadBaselinePolicy(JToken token)
  {
    JObject jObject = token as JObject;
    if (jObject != null)
    {
      JObject root = jObject;
      return new ValidateCommand.BaselinePolicy(ValidateCommand.GetStringOrDefault(StringTable.LookupString(-1293319547), ValidateCommand.DefaultBaselinePolicy.SourceValue, root), ValidateCommand.GetStringOrDefault(StringTable.LookupString(-1293319430), ValidateCommand.DefaultBaselinePolicy.TargetValue, root), ValidateCommand.GetStringOrDefault(StringTable.LookupString(-1293319448), ValidateCommand.DefaultBaselinePolicy.SuffixValue, root));
    }

    return ValidateCommand.DefaultBaselinePolicy;
  }

  /// <summary>
  /// Unlike ReadLoadConditions, this returns None for an empty or fully rejected array rather than
  /// a default list. That lets ReadBaselineMatrix go on to infer cells from other keys.
  /// </summary>
  internal static FSharpOption<FSharpList<ValidateCommand.ValidationBaselineCell>> ReadBaselineCells(JObject root)
  {
    JToken jToken = root.SelectToken(StringTable.LookupString(-1293303406));
    if (jToken != null && jToken.Type == JTokenType.Array)
    {
      JArray jArray = (JArray)jToken;
      FSharpList<ValidateCommand.ValidationBaselineCell> fSharpList = SeqModule.ToList<ValidateCommand.ValidationBaselineCell>(SeqModule.Choose<JToken, ValidateCommand.ValidationBaselineCell>(ValidateCommand.BaselineCellParser.Instance, jArray));
      if (fSharpList.TailOrNull == null)
      {
        return null;
      }

      return FSharpOption<FSharpList<ValidateCommand.ValidationBaselineCell>>.Some(fSharpList);
    }

    return null;
  }

  /// <summary>
  /// Builds cells from other settings when no explicit cell list is given. Each load condition is
  /// projected into one cell using the allowed engines that pass NonDefaultStringPredicate. Only
  /// the cells that HasTailPredicate accepts are kept, in load-condition order.
  /// </summary>
  internal static FSharpList<ValidateCommand.ValidationBaselineCell> ReadAllBaselineCells(JObject root)
  {
    FSharpList<string> allowedEngines = ValidateCommand.ReadStringList(root);
    FSharpList<ValidateCommand.ValidationLoadCondition> loadConditions = ValidateCommand.ReadLoadConditions(root);
    FSharpList<string> mainRequiredEngines = ListModule.Filter<string>(ValidateCommand.NonDefaultStringPredicate.Instance, allowedEngines);
    FSharpList<ValidateCommand.ValidationBaselineCell> inferredCells = ListModule.Filter<ValidateCommand.ValidationBaselineCell>(ValidateCommand.HasTailPredicate.Instance, ListModule.Map<ValidateCommand.ValidationLoadCondition, ValidateCommand.ValidationBaselineCell>(new ValidateCommand.BaselineCellProjector(mainRequiredEngines), loadConditions));
    FSharpList<ValidateCommand.ValidationBaselineCell> extraCells;
    // When the allowed engines contain this flag string, one extra cell with empty first and
    // second fields and a single-entry list holding the flag is appended after the inferred cells.
    if (ValidateCommand.ContainsFlag<string>(StringTable.LookupString(-1293263910), allowedEngines))
    {
      FSharpList<string> flagList = FSharpList<string>.Cons(StringTable.LookupString(-1293263910), FSharpList<string>.Empty);
      extraCells = FSharpList<ValidateCommand.ValidationBaselineCell>.Cons(new ValidateCommand.ValidationBaselineCell(string.Empty, string.Empty, flagList), FSharpList<ValidateCommand.ValidationBaselineCell>.Empty);
    }
    else
    {
      extraCells = FSharpList<ValidateCommand.ValidationBaselineCell>.Empty;
    }

    return ListModule.Append<ValidateCommand.ValidationBaselineCell>(inferredCells, extraCells);
  }

  /// <summary>
  /// Cells are taken in order of precedence: a non-empty explicit cell array, then cells inferred
  /// by ReadAllBaselineCells if either of two related keys is present, and otherwise the default
  /// matrix's cells. The second key checked is the same path ReadLoadConditions reads.
  /// </summary>
  public static ValidateCommand.BaselineMatrix ReadBaselineMatrix(JToken token)
  {
    JObject jObject = token as JObject;
    if (jObject != null)
    {
      JObject root = jObject;
      FSharpOption<FSharpList<ValidateCommand.ValidationBaselineCell>> value = ValidateCommand.ReadBaselineCells(root);
      FSharpList<ValidateCommand.ValidationBaselineCell> computedBaseline;
      if (value != null)
      {
        computedBaseline = value.Value;
      }
      else
      {
        JToken token1 = root.SelectToken(StringTable.LookupString(-1293215977));
        JToken token2 = root.SelectToken(StringTable.LookupString(-1293291584));
        // Neither key being present means there is nothing to infer from, so the default cells are
        // used rather than an empty inferred list.
        if (token1 == null && token2 == null)
        {
          computedBaseline = ValidateCommand.DefaultBaselineMatrix.CellsValue;
        }
        else
        {
          computedBaseline = ValidateCommand.ReadAllBaselineCells(root);
        }
      }

      int version = ValidateCommand.GetIntOrDefault(StringTable.LookupString(-1293319460), ValidateCommand.DefaultBaselineMatrix.RevisionValue, root);
      int currentVersion;
      // Clamps the revision to at least 1. For example, 0 or -3 become 1 while 4 stays 4. A
      // missing or unconvertible value takes the default matrix's revision and is clamped the same
      // way.
      if (1 < version)
      {
        currentVersion = version;
      }
      else
      {
        currentVersion = 1;
      }

      string referenceHash = ValidateCommand.GetStringOrDefault(StringTable.LookupString(-1293218019), ValidateCommand.DefaultBaselineMatrix.LabelValue, root);
      FSharpOption<int> nextArtifactVersion = ValidateCommand.GetOptionalInt(StringTable.LookupString(-1293319622), root);
      // A second path is consulted only when the first is missing or unconvertible. If both fail,
      // the matrix carries None.
      if (nextArtifactVersion == null)
      {
        nextArtifactVersion = ValidateCommand.GetOptionalInt(StringTable.LookupString(-1293319652), root);
      }

      return new ValidateCommand.BaselineMatrix(computedBaseline, currentVersion, referenceHash, nextArtifactVersion);
    }

    return ValidateCommand.DefaultBaselineMatrix;
  }

  public static ValidateCommand.PostBaselinePolicy ReadPostBaselinePolicy(JToken token)
  {
    JObject jObject = token as JObject;
    if (jObject != null)
    {
      JObject root = jObject;
      bool tag = ValidateCommand.GetBoolOrDefault(StringTable.LookupString(-1293319559), ValidateCommand.DefaultPostBaselinePolicy.isEnabled, root);
      // A missing key falls back to the same table string that ParseNoChangelogPolicy maps to
      // Ignore, so absence gives Ignore. A present but unrecognized value instead gives the
      // default policy's changelog policy.
      ValidateCommand.NoChangelogPolicy noChangelogPolicy = ValidateCommand.ParseNoChangelogPolicy(ValidateCommand.GetStringOrDefault(StringTable.LookupString(-1293319594), StringTable.LookupString(-1293319313), root));
      ValidateCommand.PlanSource planSource = ValidateCommand.ParsePlanSource(ValidateCommand.GetStringOrDefault(StringTable.LookupString(-1293319608), StringTable.LookupString(-1293318722), root));
      string text = ValidateCommand.GetStringOrDefault(StringTable.LookupString(-1293318760), ValidateCommand.DefaultPostBaselinePolicy.name, root);
      // The order is clamped to at least 1 in the same way as the matrix revision, so 0 or a
      // negative number becomes 1.
      int version = ValidateCommand.GetIntOrDefault(StringTable.LookupString(-1293318772), ValidateCommand.DefaultPostBaselinePolicy.order, root);
      int num;
      if (1 < version)
      {
        num = version;
      }
      else
      {
        num = 1;
      }

      return new ValidateCommand.PostBaselinePolicy(tag, noChangelogPolicy, planSource, text, num);
    }

    return ValidateCommand.DefaultPostBaselinePolicy;
  }

  /// <summary>
  /// A non-object token gives a requirement that is off and lists no names. This is built inline
  /// rather than read from a shared default.
  /// </summary>
  public static ValidateCommand.LocalHistoryRequirement ReadLocalHistoryRequirement(JToken token)
  {
    JObject jObject = token as JObject;
    if (jObject != null)
    {
      JObject root = jObject;
      bool flag = ValidateCommand.GetBoolOrDefault(StringTable.LookupString(-1293208020), false, root);
      JToken jToken = root.SelectToken(StringTable.LookupString(-1293318673));
      JArray jArray = jToken as JArray;
      // A missing key or a non-array value yields an empty name list. Array entries that the
      // extractor rejects are dropped, not replaced.
      if (jArray != null)
      {
        FSharpList<string> names = SeqModule.ToList<string>(SeqModule.Choose<JToken, string>(ValidateCommand.JTokenStringExtractor.Instance, jArray));
        return new ValidateCommand.LocalHistoryRequirement(flag, names);
      }
      else
      {
        return new ValidateCommand.LocalHistoryRequirement(flag, FSharpList<string>.Empty);
      }
    }

    return new ValidateCommand.LocalHistoryRequirement(false, FSharpList<string>.Empty);
  }

  /// <summary>
  /// The right argument is the mode string, while left and requestedType become the config's second
  /// and third fields. The mode is parsed before any JSON is read, so an invalid mode returns its
  /// error without touching the other arguments. Null JSON objects are accepted and produce
  /// defaults, because each Read function checks the token type first.
  /// </summary>
  [CompilationArgumentCounts(new int[] { 1, 1, 1, 1, 1, 1, 1, 1, 1 })]
  public static FSharpResult<ValidateCommand.ValidationConfig, string> ParseValidationConfig(string right, string left, string requestedType, JObject baselineMatrixJson, JObject postBaselineJson, JToken localHistory, JObject policyJson, FSharpOption<string> runId, FSharpOption<string> runWorkflowId)
  {
    FSharpResult<ValidateCommand.ValidationMode, string> modeResult = ValidateCommand.ParseValidationMode(right);
    if (modeResult.IsError)
    {
      return FSharpResult<ValidateCommand.ValidationConfig, string>.NewError(modeResult.ErrorValue);
    }

    ValidateCommand.ValidationMode mode = modeResult.ResultValue;
    FSharpOption<JToken> strippedPolicyJson;
    if (policyJson != null)
    {
      // DeepClone gives the runtime correlation its own copy of the policy JSON, so later changes
      // to the caller's object do not show up in the config.
      strippedPolicyJson = FSharpOption<JToken>.Some(policyJson.DeepClone());
    }
    else
    {
      strippedPolicyJson = null;
    }

    ValidateCommand.BaselinePolicy baselinePolicy;
    if (policyJson == null)
    {
      baselinePolicy = ValidateCommand.DefaultBaselinePolicy;
    }
    else
    {
      // If the nested path is absent, SelectToken returns null and ReadBaselinePolicy returns the
      // default policy.
      baselinePolicy = ValidateCommand.ReadBaselinePolicy(policyJson.SelectToken(StringTable.LookupString(-1293318713)));
    }

    // The last two fields are always false and an empty map here, the same values that
    // CreateDefaultConfig uses.
    return FSharpResult<ValidateCommand.ValidationConfig, string>.NewOk(new ValidateCommand.ValidationConfig(mode, left, requestedType, baselinePolicy, ValidateCommand.ReadBaselineMatrix(baselineMatrixJson), ValidateCommand.ReadPostBaselinePolicy(postBaselineJson), ValidateCommand.ReadLocalHistoryRequirement(localHistory), new ValidateCommand.RuntimeCorrelation(runId, runWorkflowId, strippedPolicyJson), false, MapModule.Empty<string, string>()));
  }
}

}
