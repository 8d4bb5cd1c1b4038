/*
 * Supplies ordering, hashing and equality routines for several record types used by the external
 * test runner: resource downloads, metadata, scoring rules, test results, platform commands and
 * scenario execution results. It also has a helper that reads an optional detection method from
 * JSON. Each comparer walks a fixed list of fields and returns the first nonzero result, so
 * earlier fields dominate and later ones only break ties. Most comparers come in pairs: one uses
 * LanguagePrimitives.GenericComparer for option-typed fields, and the other passes a
 * caller-supplied IComparer to them. Plain string, number, bool and DateTime fields are compared
 * directly in both. The hash routines fold each field into a running int with one shared
 * shift-and-add step, and no method reads its trailing Unit parameter.
 */
using System;
using System.Collections;
using Microsoft.FSharp.Collections;
using Microsoft.FSharp.Core;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

namespace Renvato.ExternalTests;

public static partial class Runner
{
  /// <summary>
  /// Reads an optional field from a parsed JSON object and returns F#'s None (null) or Some of the
  /// converted value. The serializer argument supplies the converters and settings used for the
  /// conversion.
  /// </summary>
  internal static FSharpOption<VersionDetectionMethod> GetVersionDetectionMethod(JsonSerializer element, JObject root, string fieldName)
  {
    JToken item = root[fieldName];
    // The JObject string indexer yields null only when the property is absent. A property written
    // as an explicit JSON null is a null JValue, not a C# null, so it goes on to ToObject instead
    // of becoming None.
    if (item == null)
      return null;
    return FSharpOption<VersionDetectionMethod>.Some(item.ToObject<VersionDetectionMethod>(element));
  }

  /// <summary>
  /// Orders downloads by Destination, then Size, then the Resumable, Mirror and Platform options.
  /// Destination is compared ordinally, so case matters and a null string sorts before any non-null
  /// one.
  /// </summary>
  internal static int CompareResourceDownloads(ResourceDownload X, ResourceDownload Y, Unit unit)
  {
    int destinationOrder = string.CompareOrdinal(X.Destination, Y.Destination);
    if (destinationOrder < 0)
      return destinationOrder;
    if (destinationOrder > 0)
      return destinationOrder;
    long size = X.Size;
    long otherSize = Y.Size;
    // Yields -1, 0 or 1 without subtracting the longs, which could overflow. For example, sizes
    // 100 and 40 give 1 - 0 = 1, so X sorts after Y.
    int sizeOrder = ((size > otherSize ? 1 : 0) - (size < otherSize ? 1 : 0));
    if (sizeOrder < 0)
      return sizeOrder;
    if (sizeOrder > 0)
      return sizeOrder;
    // Option fields go through F# generic comparison, where None sorts before Some and two Some
    // values compare by their contents (false before true here).
    int resumableOrder = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic<FSharpOption<bool>>(LanguagePrimitives.GenericComparer, X.Resumable, Y.Resumable);
    if (resumableOrder < 0)
      return resumableOrder;
    if (resumableOrder > 0)
      return resumableOrder;
    int mirrorOrder = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic<FSharpOption<string>>(LanguagePrimitives.GenericComparer, X.Mirror, Y.Mirror);
    if (mirrorOrder < 0)
      return mirrorOrder;
    if (mirrorOrder > 0)
      return mirrorOrder;
    return LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic<FSharpOption<string>>(LanguagePrimitives.GenericComparer, X.Platform, Y.Platform);
  }

  /// <summary>
  /// Uses the same field order as CompareResourceDownloads, but hands the caller's comparer to the
  /// option-typed fields so an enclosing structural comparison controls them. Destination and Size
  /// ignore comp.
  /// </summary>
  internal static int CompareResourceDownloadsWith(IComparer comp, ResourceDownload X, ResourceDownload Y, Unit unit)
  {
    int destinationOrder = string.CompareOrdinal(X.Destination, Y.Destination);
    if (destinationOrder < 0)
      return destinationOrder;
    if (destinationOrder > 0)
      return destinationOrder;
    long size = X.Size;
    long otherSize = Y.Size;
    int sizeOrder = ((size > otherSize ? 1 : 0) - (size < otherSize ? 1 : 0));
    if (sizeOrder < 0)
      return sizeOrder;
    if (sizeOrder > 0)
      return sizeOrder;
    // The comp argument is used here, unlike GenericComparer in the sibling method, so both
    // variants agree only when comp orders options the standard way.
    int resumableOrder = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic<FSharpOption<bool>>(comp, X.Resumable, Y.Resumable);
    if (resumableOrder < 0)
      return resumableOrder;
    if (resumableOrder > 0)
      return resumableOrder;
    int mirrorOrder = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic<FSharpOption<string>>(comp, X.Mirror, Y.Mirror);
    if (mirrorOrder < 0)
      return mirrorOrder;
    if (mirrorOrder > 0)
      return mirrorOrder;
    return LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic<FSharpOption<string>>(comp, X.Platform, Y.Platform);
  }

  /// <summary>
  /// Folds the fields into one int. Each step computes constant + (fieldHash + (hash &lt;&lt; 6) +
  /// (hash &gt;&gt; 2)), so the result depends on field order as well as on the values. In the
  /// default unchecked context the additions wrap instead of throwing.
  /// </summary>
  internal static int HashResourceDownload(IEqualityComparer comp, ResourceDownload obj, Unit unit)
  {
    int hash = 0;
    // On this first step hash is still 0, so both shifts add nothing and the result is the
    // constant plus the Platform option's hash. The hash >> 2 in later steps is an arithmetic
    // shift that keeps the sign of a negative running value.
    hash = -1640531527 + (LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic<FSharpOption<string>>(comp, obj.Platform) + ((hash << 6) + (hash >> 2)));
    hash = -1640531527 + (LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic<FSharpOption<string>>(comp, obj.Mirror) + ((hash << 6) + (hash >> 2)));
    hash = -1640531527 + (LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic<FSharpOption<bool>>(comp, obj.Resumable) + ((hash << 6) + (hash >> 2)));
    int sizeSeed = -1640531527;
    long size = obj.Size;
    // Folds the 64-bit size into 32 bits by XOR of its low and high halves. For example,
    // 4294967301 has a low half of 5 and a high half of 1, giving 4.
    hash = sizeSeed + (((int) size ^ (int) (size >> 32)) + ((hash << 6) + (hash >> 2)));
    int destinationSeed = -1640531527;
    string text = obj.Destination;
    int destinationHash;
    // A null string contributes 0 instead of calling GetHashCode on null. The same guard repeats
    // for Url and Name below.
    if ((object) text == null)
      destinationHash = 0;
    else
      destinationHash = text.GetHashCode();
    hash = destinationSeed + (destinationHash + ((hash << 6) + (hash >> 2)));
    int urlSeed = -1640531527;
    text = obj.Url;
    int urlHash;
    if ((object) text == null)
      urlHash = 0;
    else
      urlHash = text.GetHashCode();
    hash = urlSeed + (urlHash + ((hash << 6) + (hash >> 2)));
    int nameSeed = -1640531527;
    text = obj.Name;
    int nameHash;
    if ((object) text == null)
      nameHash = 0;
    else
      nameHash = text.GetHashCode();
    hash = nameSeed + (nameHash + ((hash << 6) + (hash >> 2)));
    return hash;
  }

  /// <summary>
  /// Orders metadata by authorName, maximumVersion, descriptionValue, categoryName and then
  /// localizationMap. The two plain strings use ordinal comparison and the options use generic
  /// comparison, where a missing value sorts before a present one.
  /// </summary>
  internal static int CompareMetadata(Metadata X, Metadata Y, Unit unit)
  {
    int authorOrder = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic<FSharpOption<string>>(LanguagePrimitives.GenericComparer, X.authorName, Y.authorName);
    if (authorOrder < 0)
      return authorOrder;
    if (authorOrder > 0)
      return authorOrder;
    int maximumVersionOrder = string.CompareOrdinal(X.maximumVersion, Y.maximumVersion);
    if (maximumVersionOrder < 0)
      return maximumVersionOrder;
    if (maximumVersionOrder > 0)
      return maximumVersionOrder;
    int descriptionOrder = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic<FSharpOption<string>>(LanguagePrimitives.GenericComparer, X.descriptionValue, Y.descriptionValue);
    if (descriptionOrder < 0)
      return descriptionOrder;
    if (descriptionOrder > 0)
      return descriptionOrder;
    int categoryOrder = string.CompareOrdinal(X.categoryName, Y.categoryName);
    if (categoryOrder < 0)
      return categoryOrder;
    if (categoryOrder > 0)
      return categoryOrder;
    // The optional localization map is compared structurally through the generic comparer, so two
    // present maps are ordered by their contents rather than by reference.
    return LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic<FSharpOption<FSharpMap<string, LocalizedStrings>>>(LanguagePrimitives.GenericComparer, X.localizationMap, Y.localizationMap);
  }

  /// <summary>
  /// Mirrors CompareMetadata with the caller's comparer applied to the three option fields.
  /// maximumVersion and categoryName stay ordinal regardless of comp.
  /// </summary>
  internal static int CompareMetadataWith(IComparer comp, Metadata X, Metadata Y, Unit unit)
  {
    int authorOrder = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic<FSharpOption<string>>(comp, X.authorName, Y.authorName);
    if (authorOrder < 0)
      return authorOrder;
    if (authorOrder > 0)
      return authorOrder;
    int maximumVersionOrder = string.CompareOrdinal(X.maximumVersion, Y.maximumVersion);
    if (maximumVersionOrder < 0)
      return maximumVersionOrder;
    if (maximumVersionOrder > 0)
      return maximumVersionOrder;
    int descriptionOrder = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic<FSharpOption<string>>(comp, X.descriptionValue, Y.descriptionValue);
    if (descriptionOrder < 0)
      return descriptionOrder;
    if (descriptionOrder > 0)
      return descriptionOrder;
    int categoryOrder = string.CompareOrdinal(X.categoryName, Y.categoryName);
    if (categoryOrder < 0)
      return categoryOrder;
    if (categoryOrder > 0)
      return categoryOrder;
    return LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic<FSharpOption<FSharpMap<string, LocalizedStrings>>>(comp, X.localizationMap, Y.localizationMap);
  }

  /// <summary>
  /// Mixes eight fields, the same ones EqualsMetadata checks. Records that EqualsMetadata treats as
  /// equal under a given comp therefore hash alike, provided comp hashes consistently with its own
  /// equality.
  /// </summary>
  internal static int HashMetadata(IEqualityComparer comp, Metadata obj, Unit unit)
  {
    int hash = 0;
    // Starting from 0, this first step reduces to the constant plus the hash of the optional map.
    // Later steps shift it further.
    hash = -1640531527 + (LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic<FSharpOption<FSharpMap<string, LocalizedStrings>>>(comp, obj.localizationMap) + ((hash << 6) + (hash >> 2)));
    int categorySeed = -1640531527;
    string text = obj.categoryName;
    int categoryHash;
    if ((object) text == null)
      categoryHash = 0;
    else
      categoryHash = text.GetHashCode();
    hash = categorySeed + (categoryHash + ((hash << 6) + (hash >> 2)));
    hash = -1640531527 + (LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic<FSharpOption<string>>(comp, obj.descriptionValue) + ((hash << 6) + (hash >> 2)));
    int maximumVersionSeed = -1640531527;
    text = obj.maximumVersion;
    int maximumVersionHash;
    if ((object) text == null)
      maximumVersionHash = 0;
    else
      maximumVersionHash = text.GetHashCode();
    hash = maximumVersionSeed + (maximumVersionHash + ((hash << 6) + (hash >> 2)));
    hash = -1640531527 + (LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic<FSharpOption<string>>(comp, obj.authorName) + ((hash << 6) + (hash >> 2)));
    int category2Seed = -1640531527;
    text = obj.category2;
    int category2Hash;
    if ((object) text == null)
      category2Hash = 0;
    else
      category2Hash = text.GetHashCode();
    // category2 is combined with the same null-to-0 rule as the other plain strings.
    hash = category2Seed + (category2Hash + ((hash << 6) + (hash >> 2)));
    int identifierSeed = -1640531527;
    text = obj.identifier;
    int identifierHash;
    if ((object) text == null)
      identifierHash = 0;
    else
      identifierHash = text.GetHashCode();
    hash = identifierSeed + (identifierHash + ((hash << 6) + (hash >> 2)));
    hash = -1640531527 + (LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic<FSharpOption<string>>(comp, obj.displayName) + ((hash << 6) + (hash >> 2)));
    return hash;
  }

  /// <summary>
  /// Returns false for a null Y. Otherwise it checks the eight fields in order with &amp;&amp; and
  /// stops at the first mismatch. Plain strings use static string.Equals, which is ordinal and
  /// treats two nulls as equal; option fields defer to comp.
  /// </summary>
  internal static bool EqualsMetadata(Metadata X, Metadata Y, IEqualityComparer comp, Unit unit)
  {
    if (Y != null)
      return LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic<FSharpOption<string>>(comp, X.displayName, Y.displayName) && string.Equals(X.identifier, Y.identifier) && string.Equals(X.category2, Y.category2) && LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic<FSharpOption<string>>(comp, X.authorName, Y.authorName) && string.Equals(X.maximumVersion, Y.maximumVersion) && LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic<FSharpOption<string>>(comp, X.descriptionValue, Y.descriptionValue) && string.Equals(X.categoryName, Y.categoryName) && LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic<FSharpOption<FSharpMap<string, LocalizedStrings>>>(comp, X.localizationMap, Y.localizationMap);
    return false;
  }

  /// <summary>
  /// Orders scoring rules by scoringType ordinally, then by the baselineScore, direction,
  /// scoreScale and scoreCap options, with None before Some at each step.
  /// </summary>
  internal static int CompareScoring(Scoring X, Scoring Y, Unit unit)
  {
    int methodOrder = string.CompareOrdinal(X.scoringType, Y.scoringType);
    if (methodOrder < 0)
      return methodOrder;
    if (methodOrder > 0)
      return methodOrder;
    int baselineOrder = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic<FSharpOption<double>>(LanguagePrimitives.GenericComparer, X.baselineScore, Y.baselineScore);
    if (baselineOrder < 0)
      return baselineOrder;
    if (baselineOrder > 0)
      return baselineOrder;
    int directionOrder = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic<FSharpOption<string>>(LanguagePrimitives.GenericComparer, X.direction, Y.direction);
    if (directionOrder < 0)
      return directionOrder;
    if (directionOrder > 0)
      return directionOrder;
    // The scoreScale option is compared here under a local named for a minimum. The names differ,
    // but the code compares scoreScale.
    int minimumOrder = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic<FSharpOption<double>>(LanguagePrimitives.GenericComparer, X.scoreScale, Y.scoreScale);
    if (minimumOrder < 0)
      return minimumOrder;
    if (minimumOrder > 0)
      return minimumOrder;
    return LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic<FSharpOption<double>>(LanguagePrimitives.GenericComparer, X.scoreCap, Y.scoreCap);
  }

  /// <summary>
  /// Uses the same order as CompareScoring, with comp used for the four option fields and
  /// scoringType still compared ordinally.
  /// </summary>
  internal static int CompareScoringWith(IComparer comp, Scoring X, Scoring Y, Unit unit)
  {
    int methodOrder = string.CompareOrdinal(X.scoringType, Y.scoringType);
    if (methodOrder < 0)
      return methodOrder;
    if (methodOrder > 0)
      return methodOrder;
    int baselineOrder = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic<FSharpOption<double>>(comp, X.baselineScore, Y.baselineScore);
    if (baselineOrder < 0)
      return baselineOrder;
    if (baselineOrder > 0)
      return baselineOrder;
    int directionOrder = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic<FSharpOption<string>>(comp, X.direction, Y.direction);
    if (directionOrder < 0)
      return directionOrder;
    if (directionOrder > 0)
      return directionOrder;
    int minimumOrder = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic<FSharpOption<double>>(comp, X.scoreScale, Y.scoreScale);
    if (minimumOrder < 0)
      return minimumOrder;
    if (minimumOrder > 0)
      return minimumOrder;
    return LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic<FSharpOption<double>>(comp, X.scoreCap, Y.scoreCap);
  }

  /// <summary>
  /// Orders results by ResultId, ResultName and ResultUnit ordinally, then by the BaselineValue
  /// option, then by the ScoringRule option. A result with no scoring rule sorts before one that
  /// has any.
  /// </summary>
  internal static int CompareTestResult(TestResult X, TestResult Y, Unit unit)
  {
    int idOrder = string.CompareOrdinal(X.ResultId, Y.ResultId);
    if (idOrder < 0)
      return idOrder;
    if (idOrder > 0)
      return idOrder;
    int nameOrder = string.CompareOrdinal(X.ResultName, Y.ResultName);
    if (nameOrder < 0)
      return nameOrder;
    if (nameOrder > 0)
      return nameOrder;
    int unitOrder = string.CompareOrdinal(X.ResultUnit, Y.ResultUnit);
    if (unitOrder < 0)
      return unitOrder;
    if (unitOrder > 0)
      return unitOrder;
    int baselineOrder = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic<FSharpOption<double>>(LanguagePrimitives.GenericComparer, X.BaselineValue, Y.BaselineValue);
    if (baselineOrder < 0)
      return baselineOrder;
    if (baselineOrder > 0)
      return baselineOrder;
    // Two present ScoringRule values are ordered by generic comparison of the Scoring values
    // themselves.
    return LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic<FSharpOption<Scoring>>(LanguagePrimitives.GenericComparer, X.ScoringRule, Y.ScoringRule);
  }

  /// <summary>
  /// Same key order as CompareTestResult. comp reaches only the BaselineValue and ScoringRule
  /// options.
  /// </summary>
  internal static int CompareTestResultWith(IComparer comp, TestResult X, TestResult Y, Unit unit)
  {
    int idOrder = string.CompareOrdinal(X.ResultId, Y.ResultId);
    if (idOrder < 0)
      return idOrder;
    if (idOrder > 0)
      return idOrder;
    int nameOrder = string.CompareOrdinal(X.ResultName, Y.ResultName);
    if (nameOrder < 0)
      return nameOrder;
    if (nameOrder > 0)
      return nameOrder;
    int unitOrder = string.CompareOrdinal(X.ResultUnit, Y.ResultUnit);
    if (unitOrder < 0)
      return unitOrder;
    if (unitOrder > 0)
      return unitOrder;
    int baselineOrder = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic<FSharpOption<double>>(comp, X.BaselineValue, Y.BaselineValue);
    if (baselineOrder < 0)
      return baselineOrder;
    if (baselineOrder > 0)
      return baselineOrder;
    return LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic<FSharpOption<Scoring>>(comp, X.ScoringRule, Y.ScoringRule);
  }

  /// <summary>
  /// Orders commands by the architecture, sdk, commandLine, arguments and workingDirectory options
  /// in that sequence. For example, a command with no architecture sorts before any command that
  /// has one, whatever its other fields hold.
  /// </summary>
  internal static int ComparePlatformCommand(PlatformCommand X, PlatformCommand Y, Unit unit)
  {
    int architectureOrder = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic<FSharpOption<string>>(LanguagePrimitives.GenericComparer, X.architecture, Y.architecture);
    if (architectureOrder < 0)
      return architectureOrder;
    if (architectureOrder > 0)
      return architectureOrder;
    int sdkOrder = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic<FSharpOption<string>>(LanguagePrimitives.GenericComparer, X.sdk, Y.sdk);
    if (sdkOrder < 0)
      return sdkOrder;
    if (sdkOrder > 0)
      return sdkOrder;
    int commandLineOrder = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic<FSharpOption<string>>(LanguagePrimitives.GenericComparer, X.commandLine, Y.commandLine);
    if (commandLineOrder < 0)
      return commandLineOrder;
    if (commandLineOrder > 0)
      return commandLineOrder;
    int argumentsOrder = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic<FSharpOption<string>>(LanguagePrimitives.GenericComparer, X.arguments, Y.arguments);
    if (argumentsOrder < 0)
      return argumentsOrder;
    if (argumentsOrder > 0)
      return argumentsOrder;
    return LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic<FSharpOption<string>>(LanguagePrimitives.GenericComparer, X.workingDirectory, Y.workingDirectory);
  }

  /// <summary>
  /// Same sequence as ComparePlatformCommand with the caller's comparer for every option field.
  /// </summary>
  internal static int ComparePlatformCommandWith(IComparer comp, PlatformCommand X, PlatformCommand Y, Unit unit)
  {
    int architectureOrder = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic<FSharpOption<string>>(comp, X.architecture, Y.architecture);
    if (architectureOrder < 0)
      return architectureOrder;
    if (architectureOrder > 0)
      return architectureOrder;
    int sdkOrder = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic<FSharpOption<string>>(comp, X.sdk, Y.sdk);
    if (sdkOrder < 0)
      return sdkOrder;
    if (sdkOrder > 0)
      return sdkOrder;
    int commandLineOrder = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic<FSharpOption<string>>(comp, X.commandLine, Y.commandLine);
    if (commandLineOrder < 0)
      return commandLineOrder;
    if (commandLineOrder > 0)
      return commandLineOrder;
    int argumentsOrder = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic<FSharpOption<string>>(comp, X.arguments, Y.arguments);
    if (argumentsOrder < 0)
      return argumentsOrder;
    if (argumentsOrder > 0)
      return argumentsOrder;
    return LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic<FSharpOption<string>>(comp, X.workingDirectory, Y.workingDirectory);
  }

  /// <summary>
  /// Folds seven option fields with the shared shift-and-add step, starting from workingDirectory.
  /// Reordering these lines changes every resulting hash value.
  /// </summary>
  internal static int HashPlatformCommand(IEqualityComparer comp, PlatformCommand obj, Unit unit)
  {
    int hash = 0;
    hash = -1640531527 + (LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic<FSharpOption<string>>(comp, obj.workingDirectory) + ((hash << 6) + (hash >> 2)));
    hash = -1640531527 + (LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic<FSharpOption<string>>(comp, obj.arguments) + ((hash << 6) + (hash >> 2)));
    hash = -1640531527 + (LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic<FSharpOption<string>>(comp, obj.commandLine) + ((hash << 6) + (hash >> 2)));
    hash = -1640531527 + (LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic<FSharpOption<string>>(comp, obj.sdk) + ((hash << 6) + (hash >> 2)));
    hash = -1640531527 + (LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic<FSharpOption<string>>(comp, obj.architecture) + ((hash << 6) + (hash >> 2)));
    hash = -1640531527 + (LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic<FSharpOption<string>>(comp, obj.version2) + ((hash << 6) + (hash >> 2)));
    hash = -1640531527 + (LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic<FSharpOption<string>>(comp, obj.label) + ((hash << 6) + (hash >> 2)));
    return hash;
  }

  /// <summary>
  /// Compares the outcome part of two results: the exit code option, then the cancelled and
  /// timed-out flags, then the error and stderr text. CompareScenarioExecutionResults calls it once
  /// id, times and duration tie.
  /// </summary>
  internal static int CompareScenarioOutcome(ScenarioExecutionResult X, ScenarioExecutionResult Y, Unit unit)
  {
    int exitCodeOrder = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic<FSharpOption<int>>(LanguagePrimitives.GenericComparer, X.ExitCodeValue, Y.ExitCodeValue);
    if (exitCodeOrder < 0)
      return exitCodeOrder;
    if (exitCodeOrder > 0)
      return exitCodeOrder;
    bool cancelled = X.CancelledValue;
    bool otherCancelled = Y.CancelledValue;
    // false counts as 0 and true as 1. A cancelled X against a not-cancelled Y gives 1 - 0 = 1, so
    // X sorts after Y.
    int cancelledOrder = ((cancelled ? 1 : 0) - (otherCancelled ? 1 : 0));
    if (cancelledOrder < 0)
      return cancelledOrder;
    if (cancelledOrder > 0)
      return cancelledOrder;
    bool timedOut = X.TimedOutValue;
    bool otherTimedOut = Y.TimedOutValue;
    int timedOutOrder = ((timedOut ? 1 : 0) - (otherTimedOut ? 1 : 0));
    if (timedOutOrder < 0)
      return timedOutOrder;
    if (timedOutOrder > 0)
      return timedOutOrder;
    int errorOrder = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic<FSharpOption<string>>(LanguagePrimitives.GenericComparer, X.ErrorValue, Y.ErrorValue);
    if (errorOrder < 0)
      return errorOrder;
    if (errorOrder > 0)
      return errorOrder;
    return LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic<FSharpOption<string>>(LanguagePrimitives.GenericComparer, X.StderrValue, Y.StderrValue);
  }

  /// <summary>
  /// Orders results by ScenarioIdValue, start time, end time and duration, then hands the remaining
  /// fields to CompareScenarioOutcome. That call passes null as the Unit value.
  /// </summary>
  internal static int CompareScenarioExecutionResults(ScenarioExecutionResult X, ScenarioExecutionResult Y, Unit unit)
  {
    int idOrder = string.CompareOrdinal(X.ScenarioIdValue, Y.ScenarioIdValue);
    if (idOrder < 0)
      return idOrder;
    if (idOrder > 0)
      return idOrder;
    // DateTime.Compare looks only at ticks, so two times with equal ticks but different Kind count
    // as equal here.
    int startOrder = DateTime.Compare(X.StartedAtValue, Y.StartedAtValue);
    if (startOrder < 0)
      return startOrder;
    if (startOrder > 0)
      return startOrder;
    int endOrder = DateTime.Compare(X.EndedAtValue, Y.EndedAtValue);
    if (endOrder < 0)
      return endOrder;
    if (endOrder > 0)
      return endOrder;
    int duration = X.DurationValue;
    int otherDuration = Y.DurationValue;
    // Uses the same sign trick as for sizes. For example, durations 30 and 45 give 0 - 1 = -1.
    int durationOrder = ((duration > otherDuration ? 1 : 0) - (duration < otherDuration ? 1 : 0));
    if (durationOrder < 0)
      return durationOrder;
    if (durationOrder > 0)
      return durationOrder;
    return CompareScenarioOutcome(X, Y, null);
  }

  /// <summary>
  /// Same steps as CompareScenarioOutcome, with comp applied to the exit code, error and stderr
  /// options.
  /// </summary>
  internal static int CompareScenarioOutcomeWith(IComparer comp, ScenarioExecutionResult X, ScenarioExecutionResult Y, Unit unit)
  {
    int exitCodeOrder = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic<FSharpOption<int>>(comp, X.ExitCodeValue, Y.ExitCodeValue);
    if (exitCodeOrder < 0)
      return exitCodeOrder;
    if (exitCodeOrder > 0)
      return exitCodeOrder;
    bool cancelled = X.CancelledValue;
    bool otherCancelled = Y.CancelledValue;
    int cancelledOrder = ((cancelled ? 1 : 0) - (otherCancelled ? 1 : 0));
    if (cancelledOrder < 0)
      return cancelledOrder;
    if (cancelledOrder > 0)
      return cancelledOrder;
    bool timedOut = X.TimedOutValue;
    bool otherTimedOut = Y.TimedOutValue;
    int timedOutOrder = ((timedOut ? 1 : 0) - (otherTimedOut ? 1 : 0));
    if (timedOutOrder < 0)
      return timedOutOrder;
    if (timedOutOrder > 0)
      return timedOutOrder;
    int errorOrder = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic<FSharpOption<string>>(comp, X.ErrorValue, Y.ErrorValue);
    if (errorOrder < 0)
      return errorOrder;
    if (errorOrder > 0)
      return errorOrder;
    return LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic<FSharpOption<string>>(comp, X.StderrValue, Y.StderrValue);
  }

  /// <summary>
  /// Compares X with an untyped object. If yobj is not a ScenarioExecutionResult, including when it
  /// is null, X is reported as greater.
  /// </summary>
  internal static int CompareScenarioExecutionResultsTo(IComparer comp, ScenarioExecutionResult X, object yobj, ScenarioExecutionResult Y, Unit unit)
  {
    if (!(yobj is ScenarioExecutionResult other))
      return 1;
    // From here it follows the key order of CompareScenarioExecutionResults against the cast
    // value.
    int idOrder = string.CompareOrdinal(X.ScenarioIdValue, other.ScenarioIdValue);
    if (idOrder < 0)
      return idOrder;
    if (idOrder > 0)
      return idOrder;
    int startOrder = DateTime.Compare(X.StartedAtValue, other.StartedAtValue);
    if (startOrder < 0)
      return startOrder;
    if (startOrder > 0)
      return startOrder;
    int endOrder = DateTime.Compare(X.EndedAtValue, other.EndedAtValue);
    if (endOrder < 0)
      return endOrder;
    if (endOrder > 0)
      return endOrder;
    int duration = X.DurationValue;
    int otherDuration = other.DurationValue;
    int durationOrder = ((duration > otherDuration ? 1 : 0) - (duration < otherDuration ? 1 : 0));
    if (durationOrder < 0)
      return durationOrder;
    if (durationOrder > 0)
      return durationOrder;
    // The outcome fields are compared with comp, so callers that pass a custom comparer get it
    // applied to the option fields.
    return CompareScenarioOutcomeWith(comp, X, other, null);
  }

  /// <summary>
  /// Mixes the same nine fields that the two comparisons read, in reverse of their comparison
  /// order, ending with the scenario id.
  /// </summary>
  internal static int HashScenarioExecutionResult(IEqualityComparer comp, ScenarioExecutionResult obj, Unit unit)
  {
    int hash = 0;
    hash = -1640531527 + (LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic<FSharpOption<string>>(comp, obj.StderrValue) + ((hash << 6) + (hash >> 2)));
    hash = -1640531527 + (LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic<FSharpOption<string>>(comp, obj.ErrorValue) + ((hash << 6) + (hash >> 2)));
    // Bool flags enter as 0 or 1. DurationValue is added as is on the next steps, and the DateTime
    // hashes come from comp.
    hash = -1640531527 + ((obj.TimedOutValue ? 1 : 0) + ((hash << 6) + (hash >> 2)));
    hash = -1640531527 + ((obj.CancelledValue ? 1 : 0) + ((hash << 6) + (hash >> 2)));
    hash = -1640531527 + (LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic<FSharpOption<int>>(comp, obj.ExitCodeValue) + ((hash << 6) + (hash >> 2)));
    hash = -1640531527 + (obj.DurationValue + ((hash << 6) + (hash >> 2)));
    hash = -1640531527 + (LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic<DateTime>(comp, obj.EndedAtValue) + ((hash << 6) + (hash >> 2)));
    hash = -1640531527 + (LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic<DateTime>(comp, obj.StartedAtValue) + ((hash << 6) + (hash >> 2)));
    int idSeed = -1640531527;
    string scenarioId = obj.ScenarioIdValue;
    int idHash;
    // A null scenario id contributes 0, as with the other plain strings in this file.
    if ((object) scenarioId == null)
      idHash = 0;
    else
      idHash = scenarioId.GetHashCode();
    hash = idSeed + (idHash + ((hash << 6) + (hash >> 2)));
    return hash;
  }
}
