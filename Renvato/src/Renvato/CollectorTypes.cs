/*
 * Defines the configuration and run-metadata records for a process collector, along with the text
 * vocabularies that name them. A CollectorConfig holds identity, bootstrap ids, numeric limits,
 * tags and nested CollectorDatasetFlags and CollectorPrivacyFlags records. CreateCollectionContext
 * copies part of a config into a CollectionContext, expands the two flag records into ordered
 * string arrays through GetDatasetNames and GetPrivacyFlagNames, and stamps the run with a UTC
 * round-trip timestamp. The parse and to-string helpers convert CollectorKind and
 * ProcessIconPolicy to and from lowercase words, returning null (the F# None) for unrecognised
 * input. Every record and union compares, hashes and tests equality field by field, and
 * CollectionContext chains through module-level helpers to do so.
 */
using Microsoft.FSharp.Core;
using Microsoft.FSharp.Core.CompilerServices;
using Microsoft.FSharp.Collections;
using System;
using System.Collections;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Diagnostics;
using System.Diagnostics.CodeAnalysis;
using Newtonsoft.Json;

namespace Renvato
{
  /// <summary>
  /// Static holder for the helper functions and the nested record and union types; the internal
  /// comparison, hashing and equality helpers below are reached from CollectionContext's members.
  /// </summary>
  [CompilationMapping(SourceConstructFlags.Module)]
  public static class CollectorTypes
  {
    /// <summary>
    /// Ignores its argument and returns "process", because CollectorKind has a single case and
    /// there is nothing else to map. The argument is never read, so even null yields "process".
    /// ParseCollectorKind accepts this word back.
    /// </summary>
    public static string CollectorKindToString(CollectorTypes.CollectorKind collectorKind) => "process";

    /// <summary>
    /// Case- and whitespace-insensitive inverse of CollectorKindToString: " Process " is trimmed
    /// and lowercased to "process" and yields Some(Standard). Any other text, including
    /// "processes", returns null, which is how F# represents None, so callers must test for null
    /// rather than read Value.
    /// </summary>
    public static FSharpOption<CollectorTypes.CollectorKind> ParseCollectorKind(string value)
    {
      // Null, empty and all-whitespace input are rejected up front, so Trim below never runs on a
      // null string.
      if (string.IsNullOrWhiteSpace(value))
        return null;
      // ToLowerInvariant keeps the match independent of the current culture, where a
      // culture-sensitive lowercase could map some letters differently.
      string lower = value.Trim().ToLowerInvariant();
      return string.Equals(lower, "process") ? FSharpOption<CollectorTypes.CollectorKind>.Some(CollectorTypes.CollectorKind.Standard) : null;
    }

    /// <summary>
    /// Maps the union tag to the word that ParseProcessIconPolicy reads back: tag 1 (Visible) gives
    /// "executable", and any other tag, in practice 0 (Hidden), gives "none". This vocabulary
    /// differs from the "process_icons:none" and "process_icons:include" labels produced by
    /// GetPrivacyFlagNames, so the two sets of words are not interchangeable when parsing.
    /// </summary>
    public static string ProcessIconPolicyToString(CollectorTypes.ProcessIconPolicy policy) => policy.Tag == 1 ? "executable" : "none";

    /// <summary>
    /// Recognises exactly two words after trimming and lowercasing: "executable" maps to Visible
    /// and "none" to Hidden, so ProcessIconPolicyToString output round-trips. For example " None"
    /// yields Some(Hidden), while "include" or "hidden" yields null (None).
    /// </summary>
    public static FSharpOption<CollectorTypes.ProcessIconPolicy> ParseProcessIconPolicy(string value)
    {
      if (string.IsNullOrWhiteSpace(value))
        return null;
      switch (value.Trim().ToLowerInvariant())
      {
        case "executable":
          return FSharpOption<CollectorTypes.ProcessIconPolicy>.Some(CollectorTypes.ProcessIconPolicy.Visible);
        case "none":
          return FSharpOption<CollectorTypes.ProcessIconPolicy>.Some(CollectorTypes.ProcessIconPolicy.Hidden);
        default:
          return null;
      }
    }

    /// <summary>
    /// Factory so callers need not call the record constructor; the single flag decides whether
    /// GetDatasetNames lists "process-icons".
    /// </summary>
    public static CollectorTypes.CollectorDatasetFlags CreateDatasetFlags(
      bool includeProcessIcons)
    {
      return new CollectorTypes.CollectorDatasetFlags(includeProcessIcons);
    }

    /// <summary>
    /// Forwards to CollectorPrivacyDefaults.PrivacyFlags each time it is read; this class keeps no
    /// field of its own for the default.
    /// </summary>
    [CompilationMapping(SourceConstructFlags.Value)]
    public static CollectorTypes.CollectorPrivacyFlags DefaultPrivacyFlags => CollectorPrivacyDefaults.PrivacyFlags;

    /// <summary>
    /// Builds the ordered dataset list that becomes CollectionContext.datasets. Five names are
    /// present in a fixed order, and "process-icons" is inserted third only when the flag is set,
    /// giving six. Order matters: contexts are compared, hashed and tested for equality element by
    /// element, so the same names in a different order would count as a different context.
    /// </summary>
    public static string[] GetDatasetNames(CollectorTypes.CollectorDatasetFlags flags)
    {
      // ArrayCollector accumulates the names and Close turns them into a string array holding
      // exactly what was added.
      ArrayCollector<string> arrayCollector = new ArrayCollector<string>();
      arrayCollector.Add("process-observations");
      arrayCollector.Add("system-metadata");
      // Only the dataset flag is read here; the privacy record's icon policy does not affect this
      // list. A null flags argument throws NullReferenceException at this read.
      if (flags.enabled)
        arrayCollector.Add("process-icons");
      arrayCollector.Add("privacy-metadata");
      arrayCollector.Add("provenance");
      arrayCollector.Add("collection-run");
      return arrayCollector.Close();
    }

    /// <summary>
    /// Turns a privacy record into exactly six labels, one per check, in a fixed order: publishing,
    /// icons, host process names, command lines, executable paths, window titles. Each check picks
    /// one of two opposite labels, so no category is ever left out. For example all flags false
    /// with a Hidden policy gives local_only, process_icons:none, redact_host_process_names,
    /// redact_command_lines, redact_executable_paths and redact_window_titles.
    /// </summary>
    public static string[] GetPrivacyFlagNames(CollectorTypes.CollectorPrivacyFlags flags)
    {
      ArrayCollector<string> arrayCollector = new ArrayCollector<string>();
      if (flags.primaryFlag)
        arrayCollector.Add("publish_allowed");
      else
        arrayCollector.Add("local_only");
      // Tests the raw tag rather than comparing with Hidden: tag 0 (Hidden) gives none, and any
      // other tag, which for the two shown cases means Visible, gives include.
      if (flags.iconPolicy.Tag == 0)
        arrayCollector.Add("process_icons:none");
      else
        arrayCollector.Add("process_icons:include");
      if (flags.secondaryFlag)
        arrayCollector.Add("include_host_process_names");
      else
        arrayCollector.Add("redact_host_process_names");
      // tertiaryFlag drives both this label and the executable-path label below, so command lines
      // and executable paths are always both included or both redacted.
      if (flags.tertiaryFlag)
        arrayCollector.Add("include_command_lines");
      else
        arrayCollector.Add("redact_command_lines");
      if (flags.tertiaryFlag)
        arrayCollector.Add("include_executable_paths");
      else
        arrayCollector.Add("redact_executable_paths");
      // quaternaryFlag decides the window-title label, the last entry of the array.
      if (flags.quaternaryFlag)
        arrayCollector.Add("include_window_titles");
      else
        arrayCollector.Add("redact_window_titles");
      return arrayCollector.Close();
    }

    /// <summary>
    /// This accessor and the four below each return one field of the privacy record unchanged.
    /// </summary>
    public static bool IsPrimaryPrivacyFlag(CollectorTypes.CollectorPrivacyFlags flags) => flags.primaryFlag;

    /// <summary>
    /// True only when the icon policy is Visible; ProcessIconPolicy equality compares tags, so this
    /// is the same test as IconPolicy.Tag == 1.
    /// </summary>
    public static bool HasAlternateIconPolicy(CollectorTypes.CollectorPrivacyFlags flags) => flags.iconPolicy.EqualsUsing(CollectorTypes.ProcessIconPolicy.Visible, LanguagePrimitives.GenericEqualityComparer);

    public static bool IsSecondaryPrivacyFlag(CollectorTypes.CollectorPrivacyFlags flags) => flags.secondaryFlag;

    public static bool IsTertiaryPrivacyFlag(CollectorTypes.CollectorPrivacyFlags flags) => flags.tertiaryFlag;

    public static bool IsQuaternaryPrivacyFlag(CollectorTypes.CollectorPrivacyFlags flags) => flags.quaternaryFlag;

    /// <summary>
    /// Snapshots a configuration into the metadata for one collection run. Identity, revision, team
    /// and bootstrap fields are copied as they are, the two flag records are expanded into name
    /// arrays, and the same immutable F# tags map is shared. kind, isEnabled, sampleSize,
    /// retentionDays, maxAttempts, isActive, notes and createdAt are not carried over. The
    /// collector name is the literal "process", not a value read from config.kind.
    /// </summary>
    [CompilationArgumentCounts(new int[] {1, 1})]
    public static CollectorTypes.CollectionContext CreateCollectionContext(
      DateTime nowUtc,
      CollectorTypes.CollectorConfig config)
    {
      string collector = "process";
      string collectorConfigId = config.configId;
      int collectorRevision = config.revision;
      string teamId = config.teamId;
      FSharpOption<string> bootstrapConfigId = config.bootstrapConfigId;
      string bootstrapActionId = config.bootstrapActionId;
      FSharpOption<string> bootstrapRunId = config.bootstrapRunId;
      // GetDatasetNames and GetPrivacyFlagNames build new arrays on each call, so two contexts
      // from the same config hold separate but element-wise equal arrays.
      string[] datasets = CollectorTypes.GetDatasetNames(config.datasetOptions);
      string[] privacyFlags = CollectorTypes.GetPrivacyFlagNames(config.privacyOptions);
      FSharpMap<string, string> tags = config.tags;
      // ToUniversalTime leaves a Utc value unchanged but treats Local and Unspecified values as
      // local time and shifts them, so the caller should pass a DateTime whose Kind is Utc if it
      // already holds UTC.
      DateTime dateTime = nowUtc.ToUniversalTime();
      // The "o" round-trip format of a UTC DateTime is fixed width and ends in Z, so ordinal
      // comparison of collectedAt strings, as CompareContextDetails does, orders runs
      // chronologically.
      string collectedAt = dateTime.ToString("o");
      return new CollectorTypes.CollectionContext(collector, collectorConfigId, collectorRevision, teamId, bootstrapConfigId, bootstrapActionId, bootstrapRunId, datasets, privacyFlags, tags, collectedAt);
    }

    /// <summary>
    /// Second half of the CollectionContext ordering, used once collector, config id, revision,
    /// team and bootstrap config and action ids tie. It compares bootstrapRunId, datasets,
    /// privacyFlags and tags with F#'s generic comparer, where None sorts before Some and arrays
    /// and maps compare by content, then collectedAt ordinally. The unit argument carries no data;
    /// callers here pass null.
    /// </summary>
    internal static int CompareContextDetails(
      CollectorTypes.CollectionContext left,
      CollectorTypes.CollectionContext right,
      Unit unit)
    {
      int num1 = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic<FSharpOption<string>>(LanguagePrimitives.GenericComparer, left.bootstrapRunId, right.bootstrapRunId);
      // Each step returns at the first difference, so later fields only break ties;
      // CompareContextDetailsWith repeats this exact order with a supplied comparer, and the two
      // must stay in step.
      if (num1 < 0)
        return num1;
      if (num1 > 0)
        return num1;
      int num2 = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic<string[]>(LanguagePrimitives.GenericComparer, left.datasets, right.datasets);
      if (num2 < 0)
        return num2;
      if (num2 > 0)
        return num2;
      int num3 = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic<string[]>(LanguagePrimitives.GenericComparer, left.privacyFlags, right.privacyFlags);
      if (num3 < 0)
        return num3;
      if (num3 > 0)
        return num3;
      int num4 = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic<FSharpMap<string, string>>(LanguagePrimitives.GenericComparer, left.tags, right.tags);
      if (num4 < 0)
        return num4;
      // collectedAt is the last tie-breaker; string.CompareOrdinal puts null before any string and
      // treats two nulls as equal.
      return num4 > 0 ? num4 : string.CompareOrdinal(left.collectedAt, right.collectedAt);
    }

    /// <summary>
    /// Continues the ordering after collector and collectorConfigId, which
    /// CollectionContext.CompareTo checks itself: collectorRevision numerically, teamId ordinally,
    /// bootstrapConfigId, bootstrapActionId, then CompareContextDetails. Together the three steps
    /// order contexts by all eleven fields in declaration order.
    /// </summary>
    internal static int CompareContexts(
      CollectorTypes.CollectionContext left,
      CollectorTypes.CollectionContext right,
      Unit unit)
    {
      // The nested conditional yields -1, 0 or 1 instead of subtracting, so revisions near the int
      // limits cannot overflow; revision 2 against 5 gives -1.
      int num1 = left.collectorRevision > right.collectorRevision ? 1 : (left.collectorRevision < right.collectorRevision ? -1 : 0);
      if (num1 < 0)
        return num1;
      if (num1 > 0)
        return num1;
      // Ordinal comparison is culture-independent and case-sensitive, so "Team" sorts before
      // "team" because 'T' has a lower code than 't'.
      int num2 = string.CompareOrdinal(left.teamId, right.teamId);
      if (num2 < 0)
        return num2;
      if (num2 > 0)
        return num2;
      int num3 = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic<FSharpOption<string>>(LanguagePrimitives.GenericComparer, left.bootstrapConfigId, right.bootstrapConfigId);
      if (num3 < 0)
        return num3;
      if (num3 > 0)
        return num3;
      int num4 = string.CompareOrdinal(left.bootstrapActionId, right.bootstrapActionId);
      if (num4 < 0)
        return num4;
      return num4 > 0 ? num4 : CollectorTypes.CompareContextDetails(left, right, null);
    }

    /// <summary>
    /// Same chain as CompareContextDetails, except that the option, array and map fields go through
    /// the IComparer passed to IStructuralComparable.CompareTo; collectedAt is still compared
    /// ordinally whatever the comparer is.
    /// </summary>
    internal static int CompareContextDetailsWith(
      IComparer comparer,
      CollectorTypes.CollectionContext left,
      CollectorTypes.CollectionContext right,
      Unit unit)
    {
      int num1 = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic<FSharpOption<string>>(comparer, left.bootstrapRunId, right.bootstrapRunId);
      if (num1 < 0)
        return num1;
      if (num1 > 0)
        return num1;
      int num2 = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic<string[]>(comparer, left.datasets, right.datasets);
      if (num2 < 0)
        return num2;
      if (num2 > 0)
        return num2;
      int num3 = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic<string[]>(comparer, left.privacyFlags, right.privacyFlags);
      if (num3 < 0)
        return num3;
      if (num3 > 0)
        return num3;
      int num4 = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic<FSharpMap<string, string>>(comparer, left.tags, right.tags);
      if (num4 < 0)
        return num4;
      return num4 > 0 ? num4 : string.CompareOrdinal(left.collectedAt, right.collectedAt);
    }

    /// <summary>
    /// Comparer-aware twin of CompareContexts, reached from CompareTo(object, IComparer). The int
    /// and string fields ignore the comparer; only bootstrapConfigId and the fields handed to
    /// CompareContextDetailsWith use it.
    /// </summary>
    internal static int CompareContextsWith(
      IComparer comparer,
      CollectorTypes.CollectionContext left,
      CollectorTypes.CollectionContext right,
      Unit unit)
    {
      int num1 = left.collectorRevision > right.collectorRevision ? 1 : (left.collectorRevision < right.collectorRevision ? -1 : 0);
      if (num1 < 0)
        return num1;
      if (num1 > 0)
        return num1;
      int num2 = string.CompareOrdinal(left.teamId, right.teamId);
      if (num2 < 0)
        return num2;
      if (num2 > 0)
        return num2;
      int num3 = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic<FSharpOption<string>>(comparer, left.bootstrapConfigId, right.bootstrapConfigId);
      if (num3 < 0)
        return num3;
      if (num3 > 0)
        return num3;
      int num4 = string.CompareOrdinal(left.bootstrapActionId, right.bootstrapActionId);
      if (num4 < 0)
        return num4;
      return num4 > 0 ? num4 : CollectorTypes.CompareContextDetailsWith(comparer, left, right, null);
    }

    /// <summary>
    /// Hashes every CollectionContext field, starting from collectedAt and ending with collector,
    /// the reverse of declaration order. Each step folds the field hash into the running value as
    /// constant + (fieldHash + (hash &lt;&lt; 6) + (hash &gt;&gt; 2)), so field order changes the
    /// result. Strings use their own GetHashCode, with null giving 0, regardless of the comparer;
    /// option, array and map fields go through the supplied comparer, which hashes arrays and maps
    /// by content.
    /// </summary>
    internal static int GetContextHashCode(
      IEqualityComparer comparer,
      CollectorTypes.CollectionContext context,
      Unit unit)
    {
      int hash = 0;
      string collectedAt = context.collectedAt;
      // Additions and shifts wrap on overflow under C#'s default unchecked context. String hash
      // codes on .NET are randomised per process, so these values are only meaningful within one
      // run and are not to be stored.
      hash = -1640531527 + ((collectedAt == null ? 0 : collectedAt.GetHashCode()) + ((hash << 6) + (hash >> 2)));
      hash = -1640531527 + (LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic<FSharpMap<string, string>>(comparer, context.tags) + ((hash << 6) + (hash >> 2)));
      hash = -1640531527 + (LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic<string[]>(comparer, context.privacyFlags) + ((hash << 6) + (hash >> 2)));
      hash = -1640531527 + (LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic<string[]>(comparer, context.datasets) + ((hash << 6) + (hash >> 2)));
      hash = -1640531527 + (LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic<FSharpOption<string>>(comparer, context.bootstrapRunId) + ((hash << 6) + (hash >> 2)));
      string bootstrapActionId = context.bootstrapActionId;
      hash = -1640531527 + ((bootstrapActionId == null ? 0 : bootstrapActionId.GetHashCode()) + ((hash << 6) + (hash >> 2)));
      hash = -1640531527 + (LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic<FSharpOption<string>>(comparer, context.bootstrapConfigId) + ((hash << 6) + (hash >> 2)));
      string teamId = context.teamId;
      hash = -1640531527 + ((teamId == null ? 0 : teamId.GetHashCode()) + ((hash << 6) + (hash >> 2)));
      // collectorRevision is added as its own value; revision 3 contributes 3 before the
      // shift-and-add mixing of the previous hash.
      hash = -1640531527 + (context.collectorRevision + ((hash << 6) + (hash >> 2)));
      string collectorConfigId = context.collectorConfigId;
      hash = -1640531527 + ((collectorConfigId == null ? 0 : collectorConfigId.GetHashCode()) + ((hash << 6) + (hash >> 2)));
      string collector = context.collector;
      hash = -1640531527 + ((collector == null ? 0 : collector.GetHashCode()) + ((hash << 6) + (hash >> 2)));
      return hash;
    }

    /// <summary>
    /// Equality for the nine fields after collector and collectorConfigId, which EqualsUsing tests
    /// itself before calling here. Options, arrays and the map go through the supplied comparer and
    /// compare by content, so two contexts built from equal configs with the same timestamp are
    /// equal although their arrays are separate objects.
    /// </summary>
    internal static bool ContextsEqualWith(
      CollectorTypes.CollectionContext left,
      CollectorTypes.CollectionContext right,
      IEqualityComparer comparer,
      Unit unit)
    {
      // && short-circuits, so the first mismatching field, starting with collectorRevision, ends
      // the check without evaluating the rest.
      return left.collectorRevision == right.collectorRevision && string.Equals(left.teamId, right.teamId) && LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic<FSharpOption<string>>(comparer, left.bootstrapConfigId, right.bootstrapConfigId) && string.Equals(left.bootstrapActionId, right.bootstrapActionId) && LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic<FSharpOption<string>>(comparer, left.bootstrapRunId, right.bootstrapRunId) && LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic<string[]>(comparer, left.datasets, right.datasets) && LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic<string[]>(comparer, left.privacyFlags, right.privacyFlags) && LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic<FSharpMap<string, string>>(comparer, left.tags, right.tags) && string.Equals(left.collectedAt, right.collectedAt);
    }

    /// <summary>
    /// Called by Equals(CollectionContext) after it has compared collector; this starts at
    /// collectorConfigId and covers the other ten fields, using F#'s ER equality, which compares
    /// options, arrays and maps by content.
    /// </summary>
    internal static bool ContextsEqual(
      CollectorTypes.CollectionContext left,
      CollectorTypes.CollectionContext right,
      Unit unit)
    {
      return string.Equals(left.collectorConfigId, right.collectorConfigId) && left.collectorRevision == right.collectorRevision && string.Equals(left.teamId, right.teamId) && LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic<FSharpOption<string>>(left.bootstrapConfigId, right.bootstrapConfigId) && string.Equals(left.bootstrapActionId, right.bootstrapActionId) && LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic<FSharpOption<string>>(left.bootstrapRunId, right.bootstrapRunId) && LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic<string[]>(left.datasets, right.datasets) && LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic<string[]>(left.privacyFlags, right.privacyFlags) && LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic<FSharpMap<string, string>>(left.tags, right.tags) && string.Equals(left.collectedAt, right.collectedAt);
    }

    /// <summary>
    /// Run metadata produced by CreateCollectionContext, exposed through get-only properties. Its
    /// JsonProperty attributes give snake_case names, so Newtonsoft.Json writes keys such as
    /// collector_config_id and collected_at. Ordering, hashing and equality cover all eleven fields
    /// by value.
    /// </summary>
    [Serializable]
    [CompilationMapping(SourceConstructFlags.RecordType)]
    public sealed class CollectionContext : IEquatable<CollectorTypes.CollectionContext>, IStructuralEquatable, IComparable<CollectorTypes.CollectionContext>, IComparable, IStructuralComparable
    {
      [DebuggerBrowsable(DebuggerBrowsableState.Never)]
      internal string collector;
      [DebuggerBrowsable(DebuggerBrowsableState.Never)]
      internal string collectorConfigId;
      /// <summary>
      /// Copied from CollectorConfig.revision; compared numerically right after collector and
      /// collectorConfigId.
      /// </summary>
      [DebuggerBrowsable(DebuggerBrowsableState.Never)]
      internal int collectorRevision;
      [DebuggerBrowsable(DebuggerBrowsableState.Never)]
      internal string teamId;
      [DebuggerBrowsable(DebuggerBrowsableState.Never)]
      internal FSharpOption<string> bootstrapConfigId;
      [DebuggerBrowsable(DebuggerBrowsableState.Never)]
      internal string bootstrapActionId;
      [DebuggerBrowsable(DebuggerBrowsableState.Never)]
      internal FSharpOption<string> bootstrapRunId;
      /// <summary>
      /// Names from GetDatasetNames; element order is significant for equality, ordering and
      /// hashing.
      /// </summary>
      [DebuggerBrowsable(DebuggerBrowsableState.Never)]
      internal string[] datasets;
      /// <summary>
      /// Labels from GetPrivacyFlagNames, six of them when built by CreateCollectionContext.
      /// </summary>
      [DebuggerBrowsable(DebuggerBrowsableState.Never)]
      internal string[] privacyFlags;
      /// <summary>
      /// The same F# map as the source config's tags; compared and hashed by its key-value content.
      /// </summary>
      [DebuggerBrowsable(DebuggerBrowsableState.Never)]
      internal FSharpMap<string, string> tags;
      /// <summary>
      /// UTC timestamp in "o" round-trip form when built by CreateCollectionContext; kept as text,
      /// so it is compared ordinally rather than as a DateTime.
      /// </summary>
      [DebuggerBrowsable(DebuggerBrowsableState.Never)]
      internal string collectedAt;

      /// <summary>
      /// Stores each argument as given, with no checks, trimming or copying; if a caller later
      /// changes an element of the datasets or privacyFlags array, this record's equality and hash
      /// change with it. DynamicDependency asks the trimmer to keep the type's fields and
      /// properties, which reflection-based serialisers such as Newtonsoft.Json read.
      /// </summary>
      [DynamicDependency(DynamicallyAccessedMemberTypes.PublicFields | DynamicallyAccessedMemberTypes.NonPublicFields | DynamicallyAccessedMemberTypes.PublicProperties | DynamicallyAccessedMemberTypes.NonPublicProperties, typeof(CollectorTypes.CollectionContext))]
      public CollectionContext(
        string collector,
        string collectorConfigId,
        int collectorRevision,
        string teamId,
        FSharpOption<string> bootstrapConfigId,
        string bootstrapActionId,
        FSharpOption<string> bootstrapRunId,
        string[] datasets,
        string[] privacyFlags,
        FSharpMap<string, string> tags,
        string collectedAt)
      {
        this.collector = collector;
        this.collectorConfigId = collectorConfigId;
        this.collectorRevision = collectorRevision;
        this.teamId = teamId;
        this.bootstrapConfigId = bootstrapConfigId;
        this.bootstrapActionId = bootstrapActionId;
        this.bootstrapRunId = bootstrapRunId;
        this.datasets = datasets;
        this.privacyFlags = privacyFlags;
        this.tags = tags;
        this.collectedAt = collectedAt;
      }

      [JsonProperty("collector")]
      [CompilationMapping(SourceConstructFlags.Field, 0)]
      public string Collector
      {
        [DebuggerNonUserCode] get => this.collector;
      }

      [JsonProperty("collector_config_id")]
      [CompilationMapping(SourceConstructFlags.Field, 1)]
      public string CollectorConfigId
      {
        [DebuggerNonUserCode] get => this.collectorConfigId;
      }

      [JsonProperty("collector_revision")]
      [CompilationMapping(SourceConstructFlags.Field, 2)]
      public int CollectorRevision
      {
        [DebuggerNonUserCode] get => this.collectorRevision;
      }

      [JsonProperty("team_id")]
      [CompilationMapping(SourceConstructFlags.Field, 3)]
      public string TeamId
      {
        [DebuggerNonUserCode] get => this.teamId;
      }

      [JsonProperty("bootstrap_config_id")]
      [CompilationMapping(SourceConstructFlags.Field, 4)]
      public FSharpOption<string> BootstrapConfigId
      {
        [DebuggerNonUserCode] get => this.bootstrapConfigId;
      }

      [JsonProperty("bootstrap_action_id")]
      [CompilationMapping(SourceConstructFlags.Field, 5)]
      public string BootstrapActionId
      {
        [DebuggerNonUserCode] get => this.bootstrapActionId;
      }

      [JsonProperty("bootstrap_run_id")]
      [CompilationMapping(SourceConstructFlags.Field, 6)]
      public FSharpOption<string> BootstrapRunId
      {
        [DebuggerNonUserCode] get => this.bootstrapRunId;
      }

      [JsonProperty("datasets")]
      [CompilationMapping(SourceConstructFlags.Field, 7)]
      public string[] Datasets
      {
        [DebuggerNonUserCode] get => this.datasets;
      }

      [JsonProperty("privacy_flags")]
      [CompilationMapping(SourceConstructFlags.Field, 8)]
      public string[] PrivacyFlags
      {
        [DebuggerNonUserCode] get => this.privacyFlags;
      }

      [JsonProperty("tags")]
      [CompilationMapping(SourceConstructFlags.Field, 9)]
      public FSharpMap<string, string> Tags
      {
        [DebuggerNonUserCode] get => this.tags;
      }

      [JsonProperty("collected_at")]
      [CompilationMapping(SourceConstructFlags.Field, 10)]
      public string CollectedAt
      {
        [DebuggerNonUserCode] get => this.collectedAt;
      }

      /// <summary>
      /// Prints every field with F#'s "%+A" structured formatting; a new format object is built on
      /// each call.
      /// </summary>
      public override string ToString() => ExtraTopLevelOperators.PrintFormatToString<FSharpFunc<CollectorTypes.CollectionContext, string>>(new PrintfFormat<FSharpFunc<CollectorTypes.CollectionContext, string>, Unit, string, string>("%+A")).Invoke(this);

      /// <summary>
      /// Orders by collector and then collectorConfigId here, then hands the remaining fields to
      /// CompareContexts. A null argument makes this instance sort after it (returns 1); the
      /// null-this branch mirrors that so null sorts first.
      /// </summary>
      public int CompareTo(CollectorTypes.CollectionContext obj)
      {
        if (this != null)
        {
          if (obj != null)
          {
            int num1 = string.CompareOrdinal(this.collector, obj.collector);
            if (num1 < 0)
              return num1;
            if (num1 > 0)
              return num1;
            int num2 = string.CompareOrdinal(this.collectorConfigId, obj.collectorConfigId);
            if (num2 < 0)
              return num2;
            return num2 > 0 ? num2 : CollectorTypes.CompareContexts(this, obj, null);
          }
          else
            return 1;
        }
        else
          return obj != null ? -1 : 0;
      }

      /// <summary>
      /// The cast throws InvalidCastException for an object of another type; null casts to null and
      /// so returns 1.
      /// </summary>
      public int CompareTo(object obj) => this.CompareTo((CollectorTypes.CollectionContext) obj);

      /// <summary>
      /// IStructuralComparable entry point with the same field order as CompareTo, but option,
      /// array and map fields use comp through CompareContextsWith.
      /// </summary>
      public int CompareTo(object obj, IComparer comp)
      {
        CollectorTypes.CollectionContext collectionContext = (CollectorTypes.CollectionContext) obj;
        if (this != null)
        {
          if (collectionContext != null)
          {
            int num1 = string.CompareOrdinal(this.collector, collectionContext.collector);
            if (num1 < 0)
              return num1;
            if (num1 > 0)
              return num1;
            int num2 = string.CompareOrdinal(this.collectorConfigId, collectionContext.collectorConfigId);
            return num2 < 0 ? num2 : (num2 > 0 ? num2 : CollectorTypes.CompareContextsWith(comp, this, collectionContext, null));
          }
          else
            return 1;
        }
        else
          return collectionContext != null ? -1 : 0;
      }

      /// <summary>
      /// Delegates to GetContextHashCode; the null-this branch returns 0.
      /// </summary>
      public int GetHashCode(IEqualityComparer comp) => this != null ? CollectorTypes.GetContextHashCode(comp, this, null) : 0;

      /// <summary>
      /// Uses F#'s generic equality comparer so that contexts equal by content, including separate
      /// but equal arrays, get equal hashes.
      /// </summary>
      public override int GetHashCode() => this.GetHashCode(LanguagePrimitives.GenericEqualityComparer);

      /// <summary>
      /// Checks collector and collectorConfigId directly, then the other nine fields through
      /// ContextsEqualWith with comp; a null argument is unequal to a non-null instance.
      /// </summary>
      public bool EqualsUsing(CollectorTypes.CollectionContext obj, IEqualityComparer comp) => this != null ? obj != null && string.Equals(this.collector, obj.collector) && string.Equals(this.collectorConfigId, obj.collectorConfigId) && CollectorTypes.ContextsEqualWith(this, obj, comp, null) : obj == null;

      /// <summary>
      /// Returns false for null or any object that is not a CollectionContext, instead of throwing
      /// as CompareTo(object) does.
      /// </summary>
      public bool Equals(object obj, IEqualityComparer comp)
      {
        CollectorTypes.CollectionContext collectionContext = this;
        return obj is CollectorTypes.CollectionContext obj1 && collectionContext.EqualsUsing(obj1, comp);
      }

      /// <summary>
      /// Typed equality for IEquatable and Equals(object); collector is tested here and
      /// ContextsEqual covers the remaining ten fields.
      /// </summary>
      public bool Equals(CollectorTypes.CollectionContext obj) => this != null ? obj != null && string.Equals(this.collector, obj.collector) && CollectorTypes.ContextsEqual(this, obj, null) : obj == null;

      public override bool Equals(object obj) => obj is CollectorTypes.CollectionContext obj1 && this.Equals(obj1);
    }

    /// <summary>
    /// Full collector configuration with seventeen fields, of which CreateCollectionContext takes a
    /// subset. Unlike CollectionContext, its properties carry no JsonProperty names. Ordering,
    /// hashing and equality run over all seventeen fields in declaration order and recurse into the
    /// nested kind and flag records.
    /// </summary>
    [Serializable]
    [CompilationMapping(SourceConstructFlags.RecordType)]
    public sealed class CollectorConfig : IEquatable<CollectorTypes.CollectorConfig>, IStructuralEquatable, IComparable<CollectorTypes.CollectorConfig>, IComparable, IStructuralComparable
    {
      /// <summary>
      /// Exposed as the Id property; CreateCollectionContext copies it into collectorConfigId.
      /// </summary>
      [DebuggerBrowsable(DebuggerBrowsableState.Never)]
      internal string configId;
      /// <summary>
      /// CollectorKind has one case, so this field only separates a null kind from a non-null one
      /// in ordering and equality.
      /// </summary>
      [DebuggerBrowsable(DebuggerBrowsableState.Never)]
      internal CollectorTypes.CollectorKind kind;
      [DebuggerBrowsable(DebuggerBrowsableState.Never)]
      internal bool isEnabled;
      [DebuggerBrowsable(DebuggerBrowsableState.Never)]
      internal string teamId;
      [DebuggerBrowsable(DebuggerBrowsableState.Never)]
      internal FSharpOption<string> bootstrapConfigId;
      [DebuggerBrowsable(DebuggerBrowsableState.Never)]
      internal string bootstrapActionId;
      [DebuggerBrowsable(DebuggerBrowsableState.Never)]
      internal FSharpOption<string> bootstrapRunId;
      /// <summary>
      /// Becomes collectorRevision in the context.
      /// </summary>
      [DebuggerBrowsable(DebuggerBrowsableState.Never)]
      internal int revision;
      /// <summary>
      /// sampleSize, retentionDays and maxAttempts stay on the config; CreateCollectionContext
      /// copies none of them.
      /// </summary>
      [DebuggerBrowsable(DebuggerBrowsableState.Never)]
      internal int sampleSize;
      [DebuggerBrowsable(DebuggerBrowsableState.Never)]
      internal int retentionDays;
      [DebuggerBrowsable(DebuggerBrowsableState.Never)]
      internal int maxAttempts;
      /// <summary>
      /// Expanded by GetDatasetNames into the context's datasets array.
      /// </summary>
      [DebuggerBrowsable(DebuggerBrowsableState.Never)]
      internal CollectorTypes.CollectorDatasetFlags datasetOptions;
      /// <summary>
      /// Expanded by GetPrivacyFlagNames into the context's privacyFlags array.
      /// </summary>
      [DebuggerBrowsable(DebuggerBrowsableState.Never)]
      internal CollectorTypes.CollectorPrivacyFlags privacyOptions;
      [DebuggerBrowsable(DebuggerBrowsableState.Never)]
      internal FSharpMap<string, string> tags;
      [DebuggerBrowsable(DebuggerBrowsableState.Never)]
      internal bool isActive;
      [DebuggerBrowsable(DebuggerBrowsableState.Never)]
      internal FSharpOption<string> notes;
      /// <summary>
      /// Compared through DateTime.Compare and DateTime.Equals, which look only at ticks and ignore
      /// DateTimeKind, so a Local and a Utc value with the same ticks count as equal.
      /// </summary>
      [DebuggerBrowsable(DebuggerBrowsableState.Never)]
      internal DateTime createdAt;

      /// <summary>
      /// Stores every argument unchanged; the nested flag records and the tags map are the caller's
      /// own instances.
      /// </summary>
      [DynamicDependency(DynamicallyAccessedMemberTypes.PublicFields | DynamicallyAccessedMemberTypes.NonPublicFields | DynamicallyAccessedMemberTypes.PublicProperties | DynamicallyAccessedMemberTypes.NonPublicProperties, typeof(CollectorTypes.CollectorConfig))]
      public CollectorConfig(
        string configId,
        CollectorTypes.CollectorKind kind,
        bool isEnabled,
        string teamId,
        FSharpOption<string> bootstrapConfigId,
        string bootstrapActionId,
        FSharpOption<string> bootstrapRunId,
        int revision,
        int sampleSize,
        int retentionDays,
        int maxAttempts,
        CollectorTypes.CollectorDatasetFlags datasetOptions,
        CollectorTypes.CollectorPrivacyFlags privacyOptions,
        FSharpMap<string, string> tags,
        bool isActive,
        FSharpOption<string> notes,
        DateTime createdAt)
      {
        this.configId = configId;
        this.kind = kind;
        this.isEnabled = isEnabled;
        this.teamId = teamId;
        this.bootstrapConfigId = bootstrapConfigId;
        this.bootstrapActionId = bootstrapActionId;
        this.bootstrapRunId = bootstrapRunId;
        this.revision = revision;
        this.sampleSize = sampleSize;
        this.retentionDays = retentionDays;
        this.maxAttempts = maxAttempts;
        this.datasetOptions = datasetOptions;
        this.privacyOptions = privacyOptions;
        this.tags = tags;
        this.isActive = isActive;
        this.notes = notes;
        this.createdAt = createdAt;
      }

      [CompilationMapping(SourceConstructFlags.Field, 0)]
      public string Id
      {
        [DebuggerNonUserCode] get => this.configId;
      }

      [CompilationMapping(SourceConstructFlags.Field, 1)]
      public CollectorTypes.CollectorKind Kind
      {
        [DebuggerNonUserCode] get => this.kind;
      }

      [CompilationMapping(SourceConstructFlags.Field, 2)]
      public bool IsEnabled
      {
        [DebuggerNonUserCode] get => this.isEnabled;
      }

      [CompilationMapping(SourceConstructFlags.Field, 3)]
      public string TeamId
      {
        [DebuggerNonUserCode] get => this.teamId;
      }

      [CompilationMapping(SourceConstructFlags.Field, 4)]
      public FSharpOption<string> BootstrapConfigId
      {
        [DebuggerNonUserCode] get => this.bootstrapConfigId;
      }

      [CompilationMapping(SourceConstructFlags.Field, 5)]
      public string BootstrapActionId
      {
        [DebuggerNonUserCode] get => this.bootstrapActionId;
      }

      [CompilationMapping(SourceConstructFlags.Field, 6)]
      public FSharpOption<string> BootstrapRunId
      {
        [DebuggerNonUserCode] get => this.bootstrapRunId;
      }

      [CompilationMapping(SourceConstructFlags.Field, 7)]
      public int Revision
      {
        [DebuggerNonUserCode] get => this.revision;
      }

      [CompilationMapping(SourceConstructFlags.Field, 8)]
      public int SampleSize
      {
        [DebuggerNonUserCode] get => this.sampleSize;
      }

      [CompilationMapping(SourceConstructFlags.Field, 9)]
      public int RetentionDays
      {
        [DebuggerNonUserCode] get => this.retentionDays;
      }

      [CompilationMapping(SourceConstructFlags.Field, 10)]
      public int MaxAttempts
      {
        [DebuggerNonUserCode] get => this.maxAttempts;
      }

      [CompilationMapping(SourceConstructFlags.Field, 11)]
      public CollectorTypes.CollectorDatasetFlags DatasetOptions
      {
        [DebuggerNonUserCode] get => this.datasetOptions;
      }

      [CompilationMapping(SourceConstructFlags.Field, 12)]
      public CollectorTypes.CollectorPrivacyFlags PrivacyOptions
      {
        [DebuggerNonUserCode] get => this.privacyOptions;
      }

      [CompilationMapping(SourceConstructFlags.Field, 13)]
      public FSharpMap<string, string> Tags
      {
        [DebuggerNonUserCode] get => this.tags;
      }

      [CompilationMapping(SourceConstructFlags.Field, 14)]
      public bool IsActive
      {
        [DebuggerNonUserCode] get => this.isActive;
      }

      [CompilationMapping(SourceConstructFlags.Field, 15)]
      public FSharpOption<string> Notes
      {
        [DebuggerNonUserCode] get => this.notes;
      }

      [CompilationMapping(SourceConstructFlags.Field, 16)]
      public DateTime CreatedAt
      {
        [DebuggerNonUserCode] get => this.createdAt;
      }

      public override string ToString() => ExtraTopLevelOperators.PrintFormatToString<FSharpFunc<CollectorTypes.CollectorConfig, string>>(new PrintfFormat<FSharpFunc<CollectorTypes.CollectorConfig, string>, Unit, string, string>("%+A")).Invoke(this);

      /// <summary>
      /// Lexicographic order over all seventeen fields, returning at the first difference. Bools
      /// compare as 0 or 1 so false sorts before true, ints use the overflow-free -1/0/1 form, and
      /// the nested kind and flag records are compared with F#'s generic comparer.
      /// </summary>
      public int CompareTo(CollectorTypes.CollectorConfig obj)
      {
        if (this != null)
        {
          if (obj != null)
          {
            IComparer genericComparer = LanguagePrimitives.GenericComparer;
            int num1 = string.CompareOrdinal(this.configId, obj.configId);
            if (num1 < 0)
              return num1;
            if (num1 > 0)
              return num1;
            // CollectorKind.CompareTo returns 0 for any two non-null kinds, so this step never
            // decides between two ordinary configs.
            int num2 = this.kind.CompareTo(obj.kind, genericComparer);
            if (num2 < 0)
              return num2;
            if (num2 > 0)
              return num2;
            int num3 = (this.isEnabled ? 1 : 0) - (obj.isEnabled ? 1 : 0);
            if (num3 < 0)
              return num3;
            if (num3 > 0)
              return num3;
            int num4 = string.CompareOrdinal(this.teamId, obj.teamId);
            if (num4 < 0)
              return num4;
            if (num4 > 0)
              return num4;
            int num5 = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic<FSharpOption<string>>(genericComparer, this.bootstrapConfigId, obj.bootstrapConfigId);
            if (num5 < 0)
              return num5;
            if (num5 > 0)
              return num5;
            int num6 = string.CompareOrdinal(this.bootstrapActionId, obj.bootstrapActionId);
            if (num6 < 0)
              return num6;
            if (num6 > 0)
              return num6;
            int num7 = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic<FSharpOption<string>>(genericComparer, this.bootstrapRunId, obj.bootstrapRunId);
            if (num7 < 0)
              return num7;
            if (num7 > 0)
              return num7;
            // (a > b ? 1 : 0) - (a < b ? 1 : 0) avoids the overflow a - b would hit near the int
            // limits; revision 4 against 9 gives 0 - 1 = -1.
            int num8 = (this.revision > obj.revision ? 1 : 0) - (this.revision < obj.revision ? 1 : 0);
            if (num8 < 0)
              return num8;
            if (num8 > 0)
              return num8;
            int num9 = (this.sampleSize > obj.sampleSize ? 1 : 0) - (this.sampleSize < obj.sampleSize ? 1 : 0);
            if (num9 < 0)
              return num9;
            if (num9 > 0)
              return num9;
            int num10 = (this.retentionDays > obj.retentionDays ? 1 : 0) - (this.retentionDays < obj.retentionDays ? 1 : 0);
            if (num10 < 0)
              return num10;
            if (num10 > 0)
              return num10;
            int num11 = (this.maxAttempts > obj.maxAttempts ? 1 : 0) - (this.maxAttempts < obj.maxAttempts ? 1 : 0);
            if (num11 < 0)
              return num11;
            if (num11 > 0)
              return num11;
            int num12 = this.datasetOptions.CompareTo(obj.datasetOptions, genericComparer);
            if (num12 < 0)
              return num12;
            if (num12 > 0)
              return num12;
            int num13 = this.privacyOptions.CompareTo(obj.privacyOptions, genericComparer);
            if (num13 < 0)
              return num13;
            if (num13 > 0)
              return num13;
            int num14 = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic<FSharpMap<string, string>>(genericComparer, this.tags, obj.tags);
            if (num14 < 0)
              return num14;
            if (num14 > 0)
              return num14;
            int num15 = (this.isActive ? 1 : 0) - (obj.isActive ? 1 : 0);
            if (num15 < 0)
              return num15;
            if (num15 > 0)
              return num15;
            int num16 = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic<FSharpOption<string>>(genericComparer, this.notes, obj.notes);
            if (num16 < 0)
              return num16;
            if (num16 > 0)
              return num16;
            // Final tie-breaker compares ticks only; equal ticks with a different Kind give 0.
            return DateTime.Compare(this.createdAt, obj.createdAt);
          }
          else
            return 1;
        }
        else
          return obj != null ? -1 : 0;
      }

      /// <summary>
      /// The cast throws InvalidCastException for another type; null returns 1 through the typed
      /// overload.
      /// </summary>
      public int CompareTo(object obj) => this.CompareTo((CollectorTypes.CollectorConfig) obj);

      /// <summary>
      /// Structural variant: comp is passed into the kind and flag records and used for the option
      /// and map fields, while strings, ints and bools are compared as in the typed overload.
      /// </summary>
      public int CompareTo(object obj, IComparer comp)
      {
        CollectorTypes.CollectorConfig collectorConfig = (CollectorTypes.CollectorConfig) obj;
        if (this != null)
        {
          if (collectorConfig != null)
          {
            int num1 = string.CompareOrdinal(this.configId, collectorConfig.configId);
            if (num1 < 0)
              return num1;
            if (num1 > 0)
              return num1;
            int num2 = this.kind.CompareTo(collectorConfig.kind, comp);
            if (num2 < 0)
              return num2;
            if (num2 > 0)
              return num2;
            int num3 = (this.isEnabled ? 1 : 0) - (collectorConfig.isEnabled ? 1 : 0);
            if (num3 < 0)
              return num3;
            if (num3 > 0)
              return num3;
            int num4 = string.CompareOrdinal(this.teamId, collectorConfig.teamId);
            if (num4 < 0)
              return num4;
            if (num4 > 0)
              return num4;
            int num5 = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic<FSharpOption<string>>(comp, this.bootstrapConfigId, collectorConfig.bootstrapConfigId);
            if (num5 < 0)
              return num5;
            if (num5 > 0)
              return num5;
            int num6 = string.CompareOrdinal(this.bootstrapActionId, collectorConfig.bootstrapActionId);
            if (num6 < 0)
              return num6;
            if (num6 > 0)
              return num6;
            int num7 = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic<FSharpOption<string>>(comp, this.bootstrapRunId, collectorConfig.bootstrapRunId);
            if (num7 < 0)
              return num7;
            if (num7 > 0)
              return num7;
            int num8 = (this.revision > collectorConfig.revision ? 1 : 0) - (this.revision < collectorConfig.revision ? 1 : 0);
            if (num8 < 0)
              return num8;
            if (num8 > 0)
              return num8;
            int num9 = (this.sampleSize > collectorConfig.sampleSize ? 1 : 0) - (this.sampleSize < collectorConfig.sampleSize ? 1 : 0);
            if (num9 < 0)
              return num9;
            if (num9 > 0)
              return num9;
            int num10 = (this.retentionDays > collectorConfig.retentionDays ? 1 : 0) - (this.retentionDays < collectorConfig.retentionDays ? 1 : 0);
            if (num10 < 0)
              return num10;
            if (num10 > 0)
              return num10;
            int num11 = (this.maxAttempts > collectorConfig.maxAttempts ? 1 : 0) - (this.maxAttempts < collectorConfig.maxAttempts ? 1 : 0);
            if (num11 < 0)
              return num11;
            if (num11 > 0)
              return num11;
            int num12 = this.datasetOptions.CompareTo(collectorConfig.datasetOptions, comp);
            if (num12 < 0)
              return num12;
            if (num12 > 0)
              return num12;
            int num13 = this.privacyOptions.CompareTo(collectorConfig.privacyOptions, comp);
            if (num13 < 0)
              return num13;
            if (num13 > 0)
              return num13;
            int num14 = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic<FSharpMap<string, string>>(comp, this.tags, collectorConfig.tags);
            if (num14 < 0)
              return num14;
            if (num14 > 0)
              return num14;
            int num15 = (this.isActive ? 1 : 0) - (collectorConfig.isActive ? 1 : 0);
            if (num15 < 0)
              return num15;
            if (num15 > 0)
              return num15;
            int num16 = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic<FSharpOption<string>>(comp, this.notes, collectorConfig.notes);
            if (num16 < 0)
              return num16;
            return num16 > 0 ? num16 : DateTime.Compare(this.createdAt, collectorConfig.createdAt);
          }
          else
            return 1;
        }
        else
          return collectorConfig != null ? -1 : 0;
      }

      /// <summary>
      /// Folds all seventeen field hashes from createdAt back to configId with the same
      /// shift-and-add mixing as the context hash. Bools add 0 or 1, ints add their value, strings
      /// use their own GetHashCode with null as 0, and nested records contribute their
      /// GetHashCode(comp).
      /// </summary>
      public int GetHashCode(IEqualityComparer comp)
      {
        if (this == null)
          return 0;
        int hash = 0;
        hash = -1640531527 + (LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic<DateTime>(comp, this.createdAt) + ((hash << 6) + (hash >> 2)));
        hash = -1640531527 + (LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic<FSharpOption<string>>(comp, this.notes) + ((hash << 6) + (hash >> 2)));
        hash = -1640531527 + ((this.isActive ? 1 : 0) + ((hash << 6) + (hash >> 2)));
        hash = -1640531527 + (LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic<FSharpMap<string, string>>(comp, this.tags) + ((hash << 6) + (hash >> 2)));
        hash = -1640531527 + (this.privacyOptions.GetHashCode(comp) + ((hash << 6) + (hash >> 2)));
        hash = -1640531527 + (this.datasetOptions.GetHashCode(comp) + ((hash << 6) + (hash >> 2)));
        hash = -1640531527 + (this.maxAttempts + ((hash << 6) + (hash >> 2)));
        hash = -1640531527 + (this.retentionDays + ((hash << 6) + (hash >> 2)));
        hash = -1640531527 + (this.sampleSize + ((hash << 6) + (hash >> 2)));
        hash = -1640531527 + (this.revision + ((hash << 6) + (hash >> 2)));
        hash = -1640531527 + (LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic<FSharpOption<string>>(comp, this.bootstrapRunId) + ((hash << 6) + (hash >> 2)));
        string bootstrapActionId = this.bootstrapActionId;
        hash = -1640531527 + ((bootstrapActionId == null ? 0 : bootstrapActionId.GetHashCode()) + ((hash << 6) + (hash >> 2)));
        hash = -1640531527 + (LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic<FSharpOption<string>>(comp, this.bootstrapConfigId) + ((hash << 6) + (hash >> 2)));
        string teamId = this.teamId;
        hash = -1640531527 + ((teamId == null ? 0 : teamId.GetHashCode()) + ((hash << 6) + (hash >> 2)));
        hash = -1640531527 + ((this.isEnabled ? 1 : 0) + ((hash << 6) + (hash >> 2)));
        // CollectorKind always hashes to 0, so this step only mixes the running value.
        hash = -1640531527 + (this.kind.GetHashCode(comp) + ((hash << 6) + (hash >> 2)));
        string configId = this.configId;
        hash = -1640531527 + ((configId == null ? 0 : configId.GetHashCode()) + ((hash << 6) + (hash >> 2)));
        return hash;
      }

      public override int GetHashCode() => this.GetHashCode(LanguagePrimitives.GenericEqualityComparer);

      /// <summary>
      /// Equality over every field in declaration order; comp reaches the nested kind and flag
      /// records and the option and map fields. A null this equals only a null argument.
      /// </summary>
      public bool EqualsUsing(CollectorTypes.CollectorConfig obj, IEqualityComparer comp) => this != null ? obj != null && string.Equals(this.configId, obj.configId) && this.kind.EqualsUsing(obj.kind, comp) && this.isEnabled == obj.isEnabled && string.Equals(this.teamId, obj.teamId) && LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic<FSharpOption<string>>(comp, this.bootstrapConfigId, obj.bootstrapConfigId) && string.Equals(this.bootstrapActionId, obj.bootstrapActionId) && LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic<FSharpOption<string>>(comp, this.bootstrapRunId, obj.bootstrapRunId) && this.revision == obj.revision && this.sampleSize == obj.sampleSize && this.retentionDays == obj.retentionDays && this.maxAttempts == obj.maxAttempts && this.datasetOptions.EqualsUsing(obj.datasetOptions, comp) && this.privacyOptions.EqualsUsing(obj.privacyOptions, comp) && LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic<FSharpMap<string, string>>(comp, this.tags, obj.tags) && this.isActive == obj.isActive && LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic<FSharpOption<string>>(comp, this.notes, obj.notes) && DateTime.Equals(this.createdAt, obj.createdAt) : obj == null;

      public bool Equals(object obj, IEqualityComparer comp)
      {
        CollectorTypes.CollectorConfig collectorConfig = this;
        return obj is CollectorTypes.CollectorConfig obj1 && collectorConfig.EqualsUsing(obj1, comp);
      }

      /// <summary>
      /// Typed equality for IEquatable; uses each nested record's typed Equals and F# ER equality
      /// for the options and the tags map.
      /// </summary>
      public bool Equals(CollectorTypes.CollectorConfig obj) => this != null ? obj != null && string.Equals(this.configId, obj.configId) && this.kind.Equals(obj.kind) && this.isEnabled == obj.isEnabled && string.Equals(this.teamId, obj.teamId) && LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic<FSharpOption<string>>(this.bootstrapConfigId, obj.bootstrapConfigId) && string.Equals(this.bootstrapActionId, obj.bootstrapActionId) && LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic<FSharpOption<string>>(this.bootstrapRunId, obj.bootstrapRunId) && this.revision == obj.revision && this.sampleSize == obj.sampleSize && this.retentionDays == obj.retentionDays && this.maxAttempts == obj.maxAttempts && this.datasetOptions.Equals(obj.datasetOptions) && this.privacyOptions.Equals(obj.privacyOptions) && LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic<FSharpMap<string, string>>(this.tags, obj.tags) && this.isActive == obj.isActive && LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic<FSharpOption<string>>(this.notes, obj.notes) && DateTime.Equals(this.createdAt, obj.createdAt) : obj == null;

      public override bool Equals(object obj) => obj is CollectorTypes.CollectorConfig obj1 && this.Equals(obj1);
    }

    /// <summary>
    /// Single-flag record whose enabled field, set from the includeProcessIcons argument, decides
    /// whether GetDatasetNames adds "process-icons". In ordering, false sorts before true.
    /// </summary>
    [Serializable]
    [CompilationMapping(SourceConstructFlags.RecordType)]
    public sealed class CollectorDatasetFlags : IEquatable<CollectorTypes.CollectorDatasetFlags>, IStructuralEquatable, IComparable<CollectorTypes.CollectorDatasetFlags>, IComparable, IStructuralComparable
    {
      [DebuggerBrowsable(DebuggerBrowsableState.Never)]
      internal bool enabled;

      [DynamicDependency(DynamicallyAccessedMemberTypes.PublicFields | DynamicallyAccessedMemberTypes.NonPublicFields | DynamicallyAccessedMemberTypes.PublicProperties | DynamicallyAccessedMemberTypes.NonPublicProperties, typeof(CollectorTypes.CollectorDatasetFlags))]
      public CollectorDatasetFlags(bool includeProcessIcons) => this.enabled = includeProcessIcons;

      [CompilationMapping(SourceConstructFlags.Field, 0)]
      public bool Enabled
      {
        [DebuggerNonUserCode] get => this.enabled;
      }

      public override string ToString() => ExtraTopLevelOperators.PrintFormatToString<FSharpFunc<CollectorTypes.CollectorDatasetFlags, string>>(new PrintfFormat<FSharpFunc<CollectorTypes.CollectorDatasetFlags, string>, Unit, string, string>("%+A")).Invoke(this);

      public int CompareTo(CollectorTypes.CollectorDatasetFlags obj)
      {
        if (this != null)
        {
          if (obj != null)
            return (this.enabled ? 1 : 0) - (obj.enabled ? 1 : 0);
          else
            return 1;
        }
        else
          return obj != null ? -1 : 0;
      }

      public int CompareTo(object obj) => this.CompareTo((CollectorTypes.CollectorDatasetFlags) obj);

      public int CompareTo(object obj, IComparer comp)
      {
        CollectorTypes.CollectorDatasetFlags collectorDatasetFlags = (CollectorTypes.CollectorDatasetFlags) obj;
        // Same result as the typed CompareTo; comp is not needed for one bool, and a non-matching
        // object type throws InvalidCastException at the cast.
        return this != null ? (collectorDatasetFlags != null ? (this.enabled ? 1 : 0) - (collectorDatasetFlags.enabled ? 1 : 0) : 1) : (collectorDatasetFlags != null ? -1 : 0);
      }

      /// <summary>
      /// With num1 starting at 0 the mixing term is 0, so enabled hashes to -1640531527 + 1 =
      /// -1640531526 and disabled to -1640531527.
      /// </summary>
      public int GetHashCode(IEqualityComparer comp)
      {
        if (this == null)
          return 0;
        int num1 = 0;
        int num2 = this.enabled ? 1 : 0;
        int num3 = num2 + ((num1 << 6) + (num1 >> 2));
        return -1640531527 + num3;
      }

      public override int GetHashCode() => this.GetHashCode(LanguagePrimitives.GenericEqualityComparer);

      public bool EqualsUsing(CollectorTypes.CollectorDatasetFlags obj, IEqualityComparer comp) => this != null ? obj != null && this.enabled == obj.enabled : obj == null;

      public bool Equals(object obj, IEqualityComparer comp)
      {
        CollectorTypes.CollectorDatasetFlags collectorDatasetFlags = this;
        return obj is CollectorTypes.CollectorDatasetFlags obj1 && collectorDatasetFlags.EqualsUsing(obj1, comp);
      }

      public bool Equals(CollectorTypes.CollectorDatasetFlags obj) => this != null ? obj != null && this.enabled == obj.enabled : obj == null;

      public override bool Equals(object obj) => obj is CollectorTypes.CollectorDatasetFlags obj1 && this.Equals(obj1);
    }

    /// <summary>
    /// Single-case union: the constructor is internal and Standard returns the one static instance.
    /// Tag is 0, hashing returns 0, and equality and ordering distinguish only null from non-null.
    /// </summary>
    [Serializable]
    [StructLayout(LayoutKind.Auto, CharSet = CharSet.Auto)]
    [DebuggerDisplay("{__DebugDisplay(),nq}")]
    [CompilationMapping(SourceConstructFlags.SumType)]
    public sealed class CollectorKind : IEquatable<CollectorTypes.CollectorKind>, IStructuralEquatable, IComparable<CollectorTypes.CollectorKind>, IComparable, IStructuralComparable
    {
      [DebuggerBrowsable(DebuggerBrowsableState.Never)]
      internal static readonly CollectorTypes.CollectorKind instance = new CollectorTypes.CollectorKind();

      [DynamicDependency(DynamicallyAccessedMemberTypes.PublicFields | DynamicallyAccessedMemberTypes.NonPublicFields | DynamicallyAccessedMemberTypes.PublicNestedTypes | DynamicallyAccessedMemberTypes.NonPublicNestedTypes | DynamicallyAccessedMemberTypes.PublicProperties | DynamicallyAccessedMemberTypes.NonPublicProperties, typeof(CollectorTypes.CollectorKind))]
      [DebuggerNonUserCode]
      internal CollectorKind()
      {
      }

      [DebuggerNonUserCode]
      [DebuggerBrowsable(DebuggerBrowsableState.Never)]
      public static CollectorTypes.CollectorKind Standard
      {
        [CompilationMapping(SourceConstructFlags.UnionCase, 0)]
        [DebuggerNonUserCode] get => CollectorTypes.CollectorKind.instance;
      }

      [DebuggerNonUserCode]
      [DebuggerBrowsable(DebuggerBrowsableState.Never)]
      public int Tag
      {
        [DebuggerNonUserCode] get => 0;
      }

      /// <summary>
      /// Uses "%A" for the DebuggerDisplay attribute above; ToString uses "%+A".
      /// </summary>
      [CompilerGenerated]
      [DebuggerNonUserCode]
      internal object __DebugDisplay() => ExtraTopLevelOperators.PrintFormatToString<FSharpFunc<CollectorTypes.CollectorKind, string>>(new PrintfFormat<FSharpFunc<CollectorTypes.CollectorKind, string>, Unit, string, string>("%A")).Invoke(this);

      public override string ToString() => ExtraTopLevelOperators.PrintFormatToString<FSharpFunc<CollectorTypes.CollectorKind, string>>(new PrintfFormat<FSharpFunc<CollectorTypes.CollectorKind, string>, Unit, string, string>("%+A")).Invoke(this);

      /// <summary>
      /// Any two non-null kinds compare 0; null sorts first.
      /// </summary>
      public int CompareTo(CollectorTypes.CollectorKind obj) => this != null ? (obj != null ? 0 : 1) : (obj != null ? -1 : 0);

      public int CompareTo(object obj) => this.CompareTo((CollectorTypes.CollectorKind) obj);

      /// <summary>
      /// Casts obj and throws InvalidCastException if it is not a CollectorKind; comp is unused
      /// because there is no data to compare.
      /// </summary>
      public int CompareTo(object obj, IComparer comp) => this != null ? ((CollectorTypes.CollectorKind) obj != null ? 0 : 1) : ((CollectorTypes.CollectorKind) obj != null ? -1 : 0);

      /// <summary>
      /// Both branches return 0, since the single case carries nothing to hash.
      /// </summary>
      public int GetHashCode(IEqualityComparer comp) => this != null ? 0 : 0;

      public override int GetHashCode() => this.GetHashCode(LanguagePrimitives.GenericEqualityComparer);

      public bool EqualsUsing(CollectorTypes.CollectorKind obj, IEqualityComparer comp) => this != null ? obj != null : obj == null;

      public bool Equals(object obj, IEqualityComparer comp)
      {
        CollectorTypes.CollectorKind collectorKind = this;
        return obj is CollectorTypes.CollectorKind obj1 && collectorKind.EqualsUsing(obj1, comp);
      }

      public bool Equals(CollectorTypes.CollectorKind obj) => this != null ? obj != null : obj == null;

      public override bool Equals(object obj) => obj is CollectorTypes.CollectorKind obj1 && this.Equals(obj1);
    }

    /// <summary>
    /// Five-field privacy record. The constructor maps publishAllowed to primaryFlag, processIcons
    /// to iconPolicy, includeHostProcessNames to secondaryFlag, allowSensitiveProcessMetadata to
    /// tertiaryFlag and includeWindowTitles to quaternaryFlag. GetPrivacyFlagNames turns these into
    /// six labels, with tertiaryFlag covering two of them. Ordering, equality and hashing use all
    /// five fields in that order.
    /// </summary>
    [Serializable]
    [CompilationMapping(SourceConstructFlags.RecordType)]
    public sealed class CollectorPrivacyFlags : IEquatable<CollectorTypes.CollectorPrivacyFlags>, IStructuralEquatable, IComparable<CollectorTypes.CollectorPrivacyFlags>, IComparable, IStructuralComparable
    {
      [DebuggerBrowsable(DebuggerBrowsableState.Never)]
      internal bool primaryFlag;
      [DebuggerBrowsable(DebuggerBrowsableState.Never)]
      internal CollectorTypes.ProcessIconPolicy iconPolicy;
      [DebuggerBrowsable(DebuggerBrowsableState.Never)]
      internal bool secondaryFlag;
      /// <summary>
      /// Governs both the command-line and the executable-path labels produced by
      /// GetPrivacyFlagNames.
      /// </summary>
      [DebuggerBrowsable(DebuggerBrowsableState.Never)]
      internal bool tertiaryFlag;
      [DebuggerBrowsable(DebuggerBrowsableState.Never)]
      internal bool quaternaryFlag;

      [DynamicDependency(DynamicallyAccessedMemberTypes.PublicFields | DynamicallyAccessedMemberTypes.NonPublicFields | DynamicallyAccessedMemberTypes.PublicProperties | DynamicallyAccessedMemberTypes.NonPublicProperties, typeof(CollectorTypes.CollectorPrivacyFlags))]
      public CollectorPrivacyFlags(
        bool publishAllowed,
        CollectorTypes.ProcessIconPolicy processIcons,
        bool includeHostProcessNames,
        bool allowSensitiveProcessMetadata,
        bool includeWindowTitles)
      {
        this.primaryFlag = publishAllowed;
        this.iconPolicy = processIcons;
        this.secondaryFlag = includeHostProcessNames;
        this.tertiaryFlag = allowSensitiveProcessMetadata;
        this.quaternaryFlag = includeWindowTitles;
      }

      [CompilationMapping(SourceConstructFlags.Field, 0)]
      public bool PrimaryFlag
      {
        [DebuggerNonUserCode] get => this.primaryFlag;
      }

      [CompilationMapping(SourceConstructFlags.Field, 1)]
      public CollectorTypes.ProcessIconPolicy IconPolicy
      {
        [DebuggerNonUserCode] get => this.iconPolicy;
      }

      [CompilationMapping(SourceConstructFlags.Field, 2)]
      public bool SecondaryFlag
      {
        [DebuggerNonUserCode] get => this.secondaryFlag;
      }

      [CompilationMapping(SourceConstructFlags.Field, 3)]
      public bool TertiaryFlag
      {
        [DebuggerNonUserCode] get => this.tertiaryFlag;
      }

      [CompilationMapping(SourceConstructFlags.Field, 4)]
      public bool QuaternaryFlag
      {
        [DebuggerNonUserCode] get => this.quaternaryFlag;
      }

      public override string ToString() => ExtraTopLevelOperators.PrintFormatToString<FSharpFunc<CollectorTypes.CollectorPrivacyFlags, string>>(new PrintfFormat<FSharpFunc<CollectorTypes.CollectorPrivacyFlags, string>, Unit, string, string>("%+A")).Invoke(this);

      /// <summary>
      /// Compares primaryFlag, iconPolicy, secondaryFlag, tertiaryFlag and quaternaryFlag in turn.
      /// false sorts before true and Hidden before Visible, so a record with primaryFlag false
      /// sorts before one with it true whatever the other fields hold.
      /// </summary>
      public int CompareTo(CollectorTypes.CollectorPrivacyFlags obj)
      {
        if (this != null)
        {
          if (obj != null)
          {
            IComparer genericComparer = LanguagePrimitives.GenericComparer;
            int num1 = (this.primaryFlag ? 1 : 0) - (obj.primaryFlag ? 1 : 0);
            if (num1 < 0)
              return num1;
            if (num1 > 0)
              return num1;
            int num2 = this.iconPolicy.CompareTo(obj.iconPolicy, genericComparer);
            if (num2 < 0)
              return num2;
            if (num2 > 0)
              return num2;
            int num3 = (this.secondaryFlag ? 1 : 0) - (obj.secondaryFlag ? 1 : 0);
            if (num3 < 0)
              return num3;
            if (num3 > 0)
              return num3;
            int num4 = (this.tertiaryFlag ? 1 : 0) - (obj.tertiaryFlag ? 1 : 0);
            if (num4 < 0)
              return num4;
            if (num4 > 0)
              return num4;
            return (this.quaternaryFlag ? 1 : 0) - (obj.quaternaryFlag ? 1 : 0);
          }
          else
            return 1;
        }
        else
          return obj != null ? -1 : 0;
      }

      public int CompareTo(object obj) => this.CompareTo((CollectorTypes.CollectorPrivacyFlags) obj);

      public int CompareTo(object obj, IComparer comp)
      {
        CollectorTypes.CollectorPrivacyFlags collectorPrivacyFlags = (CollectorTypes.CollectorPrivacyFlags) obj;
        if (this != null)
        {
          if (collectorPrivacyFlags != null)
          {
            int num1 = (this.primaryFlag ? 1 : 0) - (collectorPrivacyFlags.primaryFlag ? 1 : 0);
            if (num1 < 0)
              return num1;
            if (num1 > 0)
              return num1;
            // comp is forwarded to ProcessIconPolicy.CompareTo, which ignores it and compares
            // tags.
            int num2 = this.iconPolicy.CompareTo(collectorPrivacyFlags.iconPolicy, comp);
            if (num2 < 0)
              return num2;
            if (num2 > 0)
              return num2;
            int num3 = (this.secondaryFlag ? 1 : 0) - (collectorPrivacyFlags.secondaryFlag ? 1 : 0);
            if (num3 < 0)
              return num3;
            if (num3 > 0)
              return num3;
            int num4 = (this.tertiaryFlag ? 1 : 0) - (collectorPrivacyFlags.tertiaryFlag ? 1 : 0);
            if (num4 < 0)
              return num4;
            return num4 > 0 ? num4 : (this.quaternaryFlag ? 1 : 0) - (collectorPrivacyFlags.quaternaryFlag ? 1 : 0);
          }
          else
            return 1;
        }
        else
          return collectorPrivacyFlags != null ? -1 : 0;
      }

      /// <summary>
      /// Hashes from quaternaryFlag back to primaryFlag; each bool contributes 0 or 1 and
      /// iconPolicy contributes its tag, mixed into the previous value by the shift-and-add step
      /// plus the constant.
      /// </summary>
      public int GetHashCode(IEqualityComparer comp)
      {
        if (this == null)
          return 0;
        int num1 = 0;
        int num2 = this.quaternaryFlag ? 1 : 0;
        int num3 = num2 + ((num1 << 6) + (num1 >> 2));
        int num4 = -1640531527 + num3;
        int num5 = this.tertiaryFlag ? 1 : 0;
        int num6 = num5 + ((num4 << 6) + (num4 >> 2));
        int num7 = -1640531527 + num6;
        int num8 = this.secondaryFlag ? 1 : 0;
        int num9 = num8 + ((num7 << 6) + (num7 >> 2));
        int num10 = -1640531527 + num9;
        int hashCode1 = this.iconPolicy.GetHashCode(comp);
        int num11 = hashCode1 + ((num10 << 6) + (num10 >> 2));
        int num12 = -1640531527 + num11;
        int num13 = this.primaryFlag ? 1 : 0;
        int num14 = num13 + ((num12 << 6) + (num12 >> 2));
        return -1640531527 + num14;
      }

      public override int GetHashCode() => this.GetHashCode(LanguagePrimitives.GenericEqualityComparer);

      /// <summary>
      /// Compares the fields in declaration order; iconPolicy uses its own EqualsUsing, which
      /// compares tags.
      /// </summary>
      public bool EqualsUsing(CollectorTypes.CollectorPrivacyFlags obj, IEqualityComparer comp) => this != null ? obj != null && this.primaryFlag == obj.primaryFlag && this.iconPolicy.EqualsUsing(obj.iconPolicy, comp) && this.secondaryFlag == obj.secondaryFlag && this.tertiaryFlag == obj.tertiaryFlag && this.quaternaryFlag == obj.quaternaryFlag : obj == null;

      public bool Equals(object obj, IEqualityComparer comp)
      {
        CollectorTypes.CollectorPrivacyFlags collectorPrivacyFlags = this;
        return obj is CollectorTypes.CollectorPrivacyFlags obj1 && collectorPrivacyFlags.EqualsUsing(obj1, comp);
      }

      /// <summary>
      /// Typed equality for IEquatable, following the same field order with iconPolicy's typed
      /// Equals.
      /// </summary>
      public bool Equals(CollectorTypes.CollectorPrivacyFlags obj) => this != null ? obj != null && this.primaryFlag == obj.primaryFlag && this.iconPolicy.Equals(obj.iconPolicy) && this.secondaryFlag == obj.secondaryFlag && this.tertiaryFlag == obj.tertiaryFlag && this.quaternaryFlag == obj.quaternaryFlag : obj == null;

      public override bool Equals(object obj) => obj is CollectorTypes.CollectorPrivacyFlags obj1 && this.Equals(obj1);
    }

    /// <summary>
    /// Two-case union stored as an int tag: Hidden is 0 and Visible is 1, each backed by one static
    /// instance. Equality, ordering and hashing use the tag alone, so Hidden sorts before Visible
    /// and a value's hash equals its tag.
    /// </summary>
    [Serializable]
    [StructLayout(LayoutKind.Auto, CharSet = CharSet.Auto)]
    [DebuggerDisplay("{__DebugDisplay(),nq}")]
    [CompilationMapping(SourceConstructFlags.SumType)]
    public sealed class ProcessIconPolicy : IEquatable<CollectorTypes.ProcessIconPolicy>, IStructuralEquatable, IComparable<CollectorTypes.ProcessIconPolicy>, IComparable, IStructuralComparable
    {
      /// <summary>
      /// Set by the internal constructor, which the two static cases call with 0 and 1.
      /// </summary>
      [DebuggerBrowsable(DebuggerBrowsableState.Never)]
      internal readonly int _tag;
      [DebuggerBrowsable(DebuggerBrowsableState.Never)]
      internal static readonly CollectorTypes.ProcessIconPolicy hiddenCase = new CollectorTypes.ProcessIconPolicy(0);
      [DebuggerBrowsable(DebuggerBrowsableState.Never)]
      internal static readonly CollectorTypes.ProcessIconPolicy visibleCase = new CollectorTypes.ProcessIconPolicy(1);

      [DynamicDependency(DynamicallyAccessedMemberTypes.PublicFields | DynamicallyAccessedMemberTypes.NonPublicFields | DynamicallyAccessedMemberTypes.PublicNestedTypes | DynamicallyAccessedMemberTypes.NonPublicNestedTypes | DynamicallyAccessedMemberTypes.PublicProperties | DynamicallyAccessedMemberTypes.NonPublicProperties, typeof(CollectorTypes.ProcessIconPolicy))]
      [DebuggerNonUserCode]
      internal ProcessIconPolicy(int _tag) => this._tag = _tag;

      [DebuggerNonUserCode]
      [DebuggerBrowsable(DebuggerBrowsableState.Never)]
      public static CollectorTypes.ProcessIconPolicy Hidden
      {
        [CompilationMapping(SourceConstructFlags.UnionCase, 0)]
        [DebuggerNonUserCode] get => CollectorTypes.ProcessIconPolicy.hiddenCase;
      }

      [DebuggerNonUserCode]
      [DebuggerBrowsable(DebuggerBrowsableState.Never)]
      public bool IsHidden
      {
        // Tag-based test, true for the Hidden case; IsVisible below is the tag-1 counterpart.
        [DebuggerNonUserCode] get => this.Tag == 0;
      }

      [DebuggerNonUserCode]
      [DebuggerBrowsable(DebuggerBrowsableState.Never)]
      public static CollectorTypes.ProcessIconPolicy Visible
      {
        [CompilationMapping(SourceConstructFlags.UnionCase, 1)]
        [DebuggerNonUserCode] get => CollectorTypes.ProcessIconPolicy.visibleCase;
      }

      [DebuggerNonUserCode]
      [DebuggerBrowsable(DebuggerBrowsableState.Never)]
      public bool IsVisible
      {
        [DebuggerNonUserCode] get => this.Tag == 1;
      }

      [DebuggerNonUserCode]
      [DebuggerBrowsable(DebuggerBrowsableState.Never)]
      public int Tag
      {
        [DebuggerNonUserCode] get => this._tag;
      }

      [CompilerGenerated]
      [DebuggerNonUserCode]
      internal object __DebugDisplay() => ExtraTopLevelOperators.PrintFormatToString<FSharpFunc<CollectorTypes.ProcessIconPolicy, string>>(new PrintfFormat<FSharpFunc<CollectorTypes.ProcessIconPolicy, string>, Unit, string, string>("%A")).Invoke(this);

      public override string ToString() => ExtraTopLevelOperators.PrintFormatToString<FSharpFunc<CollectorTypes.ProcessIconPolicy, string>>(new PrintfFormat<FSharpFunc<CollectorTypes.ProcessIconPolicy, string>, Unit, string, string>("%+A")).Invoke(this);

      public int CompareTo(CollectorTypes.ProcessIconPolicy obj)
      {
        if (this != null)
        {
          if (obj != null)
          {
            int tag = this._tag;
            int num = obj._tag;
            // Returns the tag difference: Hidden against Visible gives 0 - 1 = -1, and the reverse
            // gives 1.
            return tag == num ? 0 : tag - num;
          }
          else
            return 1;
        }
        else
          return obj != null ? -1 : 0;
      }

      public int CompareTo(object obj) => this.CompareTo((CollectorTypes.ProcessIconPolicy) obj);

      public int CompareTo(object obj, IComparer comp)
      {
        // The cast throws InvalidCastException for another type; comp is not used because tags are
        // plain ints.
        CollectorTypes.ProcessIconPolicy processIconPolicy = (CollectorTypes.ProcessIconPolicy) obj;
        if (this != null)
        {
          if (processIconPolicy != null)
          {
            int tag = this._tag;
            int num = processIconPolicy._tag;
            return tag == num ? 0 : tag - num;
          }
          else
            return 1;
        }
        else
          return processIconPolicy != null ? -1 : 0;
      }

      /// <summary>
      /// The hash is the tag itself, 0 for Hidden and 1 for Visible; comp is not consulted.
      /// </summary>
      public int GetHashCode(IEqualityComparer comp) => this != null ? this._tag : 0;

      public override int GetHashCode() => this.GetHashCode(LanguagePrimitives.GenericEqualityComparer);

      /// <summary>
      /// Compares tags only, so any instance with the same tag counts as equal to the matching
      /// static case.
      /// </summary>
      public bool EqualsUsing(CollectorTypes.ProcessIconPolicy obj, IEqualityComparer comp)
      {
        if (this == null)
          return obj == null;
        if (obj == null)
          return false;
        int tag = this._tag;
        int num = obj._tag;
        return tag == num;
      }

      public bool Equals(object obj, IEqualityComparer comp)
      {
        CollectorTypes.ProcessIconPolicy processIconPolicy = this;
        return obj is CollectorTypes.ProcessIconPolicy obj1 && processIconPolicy.EqualsUsing(obj1, comp);
      }

      public bool Equals(CollectorTypes.ProcessIconPolicy obj)
      {
        if (this == null)
          return obj == null;
        if (obj == null)
          return false;
        int tag = this._tag;
        int num = obj._tag;
        return tag == num;
      }

      public override bool Equals(object obj) => obj is CollectorTypes.ProcessIconPolicy obj1 && this.Equals(obj1);
    }
  }
}
