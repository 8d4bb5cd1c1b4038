/*
 * Turns five kinds of test record into compact JSON report strings: a scored result, a stress run,
 * a network test, a battery test and a VDI test. Most serializers wrap the record in a typed
 * envelope, serialize it with the shared settings and parse it back into a JObject. The network
 * serializer instead builds its JObject by hand. Every serializer then adds virtualization vendor
 * fields, computes a hash over the object as it stands and stores it, appends extra fields, and
 * finally adds team fields from the process-wide FallbackTeam. TeamContext and ValidationContext
 * are immutable records with structural equality and ordering, and their current values are kept
 * in shared ValidationContextState.
 */
using System;
using System.Collections;
using Microsoft.FSharp.Collections;
using Microsoft.FSharp.Core;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using Renvato.Helpers;

namespace Renvato
{
    using SensorRow = SensorGroup<FSharpOption<int>, FSharpOption<string>, TestTypes.Group, string, FSharpList<TestTypes.SensorData>, FSharpList<double>>;
    using GroupSetData = IteratedGroupSet<FSharpOption<FSharpList<int>>, FSharpList<int>, FSharpOption<FSharpList<int>>, FSharpList<int>, int, FSharpList<int>, FSharpOption<FSharpList<int>>, FSharpList<int>, FSharpList<int>>;
    using SuiteData = SuiteSnapshot<FSharpList<AppTestTypes.SuiteResult>, FSharpOption<Notes>, object, Guid, object>;
    using StressSampleData = StressSample<string, int, Guid, int, int, int, int, bool, FSharpList<TestTypes.SensorData>>;
    using MeasureData = Measurement<double, int, double>;
    using ScenarioSetData = BatteryMetricsSet<Measurement<double, int, double>, Measurement<double, int, double>, Measurement<double, int, double>, Measurement<double, int, double>, Measurement<double, int, double>, Measurement<double, int, double>>;
    using BatteryPayloadData = BatteryEnvelope<int, int, int, int, int, Guid, FSharpOption<int>, TestTypes.BatteryMetrics, BatteryMetricsSet<Measurement<double, int, double>, Measurement<double, int, double>, Measurement<double, int, double>, Measurement<double, int, double>, Measurement<double, int, double>, Measurement<double, int, double>>, JToken, int, string, int>;
    using FrameData = VdiFrameSet<int, double, double, FSharpList<double>, double, double, double, int, int>;
    using LatencyData = VdiLatencySet<double, double, double, double, FSharpList<double>, int>;
    using QualityData = VdiQualitySet<string, double, string, double, int, double, double, double, double, double, FSharpList<double>, double, double, double, double, double>;
    using VdiPayloadData = VdiPayload<FSharpOption<string>, Resolution<int, int>, int, VdiFrameSet<int, double, double, FSharpList<double>, double, double, double, int, int>, Guid, VdiLatencySet<double, double, double, double, FSharpList<double>, int>, VdiQualitySet<string, double, string, double, int, double, double, double, double, double, FSharpList<double>, double, double, double, double, double>, string, double, JToken>;

    public static partial class V2Envelope
    {
        /// <summary>
        /// Reads and writes the validation context kept in ValidationContextState, so every caller
        /// in the process sees the same value. A null value is the F# None.
        /// </summary>
        public static FSharpOption<ValidationContext> CurrentValidation
        {
            get { return ValidationContextState.ValidationState; }
            set { ValidationContextState.ValidationState = value; }
        }

        /// <summary>
        /// Passes straight through to the primary team slot in ValidationContextState, using the
        /// same shared-state rule as CurrentValidation.
        /// </summary>
        public static FSharpOption<TeamContext> CurrentTeam
        {
            get { return ValidationContextState.PrimaryTeam; }
            set { ValidationContextState.PrimaryTeam = value; }
        }

        /// <summary>
        /// Passes through to the secondary team slot. Every serializer below reads this property
        /// and adds team fields only when it holds Some.
        /// </summary>
        public static FSharpOption<TeamContext> FallbackTeam
        {
            get { return ValidationContextState.SecondaryTeam; }
            set { ValidationContextState.SecondaryTeam = value; }
        }

        /// <summary>
        /// An immutable team record holding a name and an optional tag. Equality, hashing and
        /// ordering all look at both fields, with the name deciding first.
        /// </summary>
        [Serializable]
        public sealed class TeamContext : IEquatable<TeamContext>, IStructuralEquatable, IComparable<TeamContext>, IComparable, IStructuralComparable
        {
            /// <summary>
            /// The name is compared ordinally and hashed with the string hash. A null name hashes
            /// to 0.
            /// </summary>
            internal string teamName;
            /// <summary>
            /// The tag is an F# option, so a null here means None and compares and hashes as None.
            /// </summary>
            internal FSharpOption<string> teamTag;

            public TeamContext(string teamName, FSharpOption<string> teamTag) {
                this.teamName = teamName;
                this.teamTag = teamTag;
            }

            public string TeamName { get { return teamName; } }

            public FSharpOption<string> TeamTag { get { return teamTag; } }

            /// <summary>
            /// Formats this record through an F# printf format whose text comes from
            /// ResourceDecoder.
            /// </summary>
            public override string ToString()
            {
                return ExtraTopLevelOperators.PrintFormatToString<FSharpFunc<TeamContext, string>>(
                    new PrintfFormat<FSharpFunc<TeamContext, string>, Unit, string, string, TeamContext>(ResourceDecoder.LookupString(-1293266506))).Invoke(this);
            }

            /// <summary>
            /// Orders by ordinal name first and only looks at the tags when the names are equal.
            /// Any instance sorts after null.
            /// </summary>
            public int CompareTo(TeamContext other)
            {
                // A null other gives 1, so a non-null record always sorts after null.
                if (other == null) { return 1; }
                // Ordinal comparison uses character codes, so "B" sorts before "a" whatever the
                // culture.
                int c = String.CompareOrdinal(teamName, other.teamName);
                if (c != 0) { return c; }
                // A tie on the name falls through to F# generic comparison of the option tags
                // using the default generic comparer.
                return LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(LanguagePrimitives.GenericComparer, teamTag, other.teamTag);
            }

            /// <summary>
            /// The cast throws InvalidCastException when obj is not a TeamContext. A null obj casts
            /// to null and so returns 1.
            /// </summary>
            public int CompareTo(object obj)
            {
                return CompareTo((TeamContext)obj);
            }

            /// <summary>
            /// Does the same as CompareTo(TeamContext), except that the tag comparison uses the
            /// supplied comparer instead of the default one.
            /// </summary>
            public int CompareTo(object obj, IComparer comparer)
            {
                var other = (TeamContext)obj;
                if (other == null) { return 1; }
                int c = String.CompareOrdinal(teamName, other.teamName);
                if (c != 0) { return c; }
                return LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(comparer, teamTag, other.teamTag);
            }

            /// <summary>
            /// Mixes the field hashes in reverse declaration order. Each step computes hash =
            /// -1640531527 + (fieldHash + (hash &lt;&lt; 6) + (hash &gt;&gt; 2)).
            /// </summary>
            public int GetHashCode(IEqualityComparer comparer)
            {
                int hash = 0;
                // With hash starting at 0, this first step reduces to -1640531527 + tagHash, and
                // that result then seeds the step for the name.
                hash = -1640531527 + (LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic(comparer, teamTag) + ((hash << 6) + (hash >> 2)));
                // The name goes in last. Because the shifts make the mix depend on order, swapping
                // these two steps would change every hash value.
                hash = -1640531527 + ((teamName == null ? 0 : teamName.GetHashCode()) + ((hash << 6) + (hash >> 2)));
                return hash;
            }

            /// <summary>
            /// Uses the F# generic equality comparer so that this hash agrees with Equals(object).
            /// </summary>
            public override int GetHashCode()
            {
                return GetHashCode(LanguagePrimitives.GenericEqualityComparer);
            }

            /// <summary>
            /// Matches when the names are equal ordinally and the supplied comparer finds the tags
            /// equal. A null other gives false.
            /// </summary>
            public bool EqualsWithComparer(TeamContext other, IEqualityComparer comparer)
            {
                if (other == null) { return false; }
                if (!String.Equals(teamName, other.teamName)) { return false; }
                return LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic(comparer, teamTag, other.teamTag);
            }

            /// <summary>
            /// Any obj that is not a TeamContext, null included, gives false and never throws.
            /// </summary>
            public bool Equals(object obj, IEqualityComparer comparer)
            {
                var other = obj as TeamContext;
                if (other != null) { return EqualsWithComparer(other, comparer); }
                return false;
            }

            /// <summary>
            /// Performs the same test as EqualsWithComparer, but compares the tags with F# ER-mode
            /// generic equality and no caller-supplied comparer.
            /// </summary>
            public bool Equals(TeamContext other)
            {
                if (other == null) { return false; }
                if (!String.Equals(teamName, other.teamName)) { return false; }
                // Two None tags count as equal, and so do two Some tags holding the same string.
                return LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic(teamTag, other.teamTag);
            }

            /// <summary>
            /// The as-cast turns a wrong type or null into false before the typed Equals runs.
            /// </summary>
            public override bool Equals(object obj)
            {
                var other = obj as TeamContext;
                if (other != null) { return Equals(other); }
                return false;
            }
        }

        /// <summary>
        /// An immutable record for the validation context: an id, a label and two optional notes.
        /// It orders, hashes and compares for equality across all four fields in declaration order.
        /// </summary>
        [Serializable]
        public sealed class ValidationContext : IEquatable<ValidationContext>, IStructuralEquatable, IComparable<ValidationContext>, IComparable, IStructuralComparable
        {
            /// <summary>
            /// SerializeResult emits the id and label only when at least one of them is non-empty.
            /// </summary>
            internal string contextId;
            internal string contextLabel;
            /// <summary>
            /// When Some, SerializeResult and SerializeNetworkTest write this note as a top-level
            /// field.
            /// </summary>
            internal FSharpOption<string> firstNote;
            internal FSharpOption<string> secondNote;

            public ValidationContext(string contextId, string contextLabel, FSharpOption<string> firstNote, FSharpOption<string> secondNote) {
                this.contextId = contextId;
                this.contextLabel = contextLabel;
                this.firstNote = firstNote;
                this.secondNote = secondNote;
            }

            public string ContextId { get { return contextId; } }

            public string ContextLabel { get { return contextLabel; } }

            public FSharpOption<string> FirstNote { get { return firstNote; } }

            public FSharpOption<string> SecondNote { get { return secondNote; } }

            /// <summary>
            /// Uses the same looked-up printf format as TeamContext.ToString.
            /// </summary>
            public override string ToString()
            {
                return ExtraTopLevelOperators.PrintFormatToString<FSharpFunc<ValidationContext, string>>(
                    new PrintfFormat<FSharpFunc<ValidationContext, string>, Unit, string, string, ValidationContext>(ResourceDecoder.LookupString(-1293266506))).Invoke(this);
            }

            /// <summary>
            /// Both the typed and the structural CompareTo route through CompareWith, so the field
            /// order is defined in one place.
            /// </summary>
            public int CompareTo(ValidationContext other)
            {
                return CompareWith(other, LanguagePrimitives.GenericComparer);
            }

            public int CompareTo(object obj)
            {
                return CompareTo((ValidationContext)obj);
            }

            public int CompareTo(object obj, IComparer comparer)
            {
                return CompareWith((ValidationContext)obj, comparer);
            }

            /// <summary>
            /// Compares id, then label, then the first note, then the second note, and returns at
            /// the first difference. For example, ("a","x") against ("a","y") returns from the
            /// label comparison.
            /// </summary>
            private int CompareWith(ValidationContext other, IComparer comparer)
            {
                if (other == null) { return 1; }
                // Both strings are compared ordinally, as in TeamContext.
                int c = String.CompareOrdinal(contextId, other.contextId);
                if (c != 0) { return c; }
                c = String.CompareOrdinal(contextLabel, other.contextLabel);
                if (c != 0) { return c; }
                // Notes are options, so None and Some are ordered by F# generic comparison under
                // the given comparer.
                c = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(comparer, firstNote, other.firstNote);
                if (c != 0) { return c; }
                return LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(comparer, secondNote, other.secondNote);
            }

            /// <summary>
            /// Combines the four fields in reverse order with the same shift-and-add step as
            /// TeamContext.GetHashCode. A null id or label contributes 0.
            /// </summary>
            public int GetHashCode(IEqualityComparer comparer)
            {
                int hash = 0;
                // The second note seeds the hash. Keep this order in step with any field that is
                // added, or else equal records could end up split across hash buckets.
                hash = -1640531527 + (LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic(comparer, secondNote) + ((hash << 6) + (hash >> 2)));
                hash = -1640531527 + (LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic(comparer, firstNote) + ((hash << 6) + (hash >> 2)));
                hash = -1640531527 + ((contextLabel == null ? 0 : contextLabel.GetHashCode()) + ((hash << 6) + (hash >> 2)));
                hash = -1640531527 + ((contextId == null ? 0 : contextId.GetHashCode()) + ((hash << 6) + (hash >> 2)));
                return hash;
            }

            public override int GetHashCode()
            {
                return GetHashCode(LanguagePrimitives.GenericEqualityComparer);
            }

            /// <summary>
            /// All four fields must match, and the &amp;&amp; chain stops at the first mismatch.
            /// </summary>
            public bool EqualsWithComparer(ValidationContext other, IEqualityComparer comparer)
            {
                if (other == null) { return false; }
                return String.Equals(contextId, other.contextId)
                    && String.Equals(contextLabel, other.contextLabel)
                    && LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic(comparer, firstNote, other.firstNote)
                    && LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic(comparer, secondNote, other.secondNote);
            }

            public bool Equals(object obj, IEqualityComparer comparer)
            {
                var other = obj as ValidationContext;
                if (other != null) { return EqualsWithComparer(other, comparer); }
                return false;
            }

            /// <summary>
            /// Matches EqualsWithComparer, but the notes use ER-mode generic equality and no
            /// external comparer.
            /// </summary>
            public bool Equals(ValidationContext other)
            {
                if (other == null) { return false; }
                return String.Equals(contextId, other.contextId)
                    && String.Equals(contextLabel, other.contextLabel)
                    && LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic(firstNote, other.firstNote)
                    && LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic(secondNote, other.secondNote);
            }

            public override bool Equals(object obj)
            {
                var other = obj as ValidationContext;
                if (other != null) { return Equals(other); }
                return false;
            }
        }

        /// <summary>
        /// Reads a team name and an optional tag from a JSON object string. Any failure yields None
        /// (null) rather than an exception.
        /// </summary>
        public static FSharpOption<TeamContext> ParseTeamContext(string payload)
        {
            // A null, empty or whitespace payload returns None without trying to parse it.
            if (String.IsNullOrWhiteSpace(payload)) { return null; }
            try
            {
                // JObject.Parse throws when the text is not a JSON object, and the catch below
                // turns that into None.
                var o = JObject.Parse(payload);
                var nameTok = o.SelectToken(ResourceDecoder.LookupString(-1293244799));
                // A missing token and an explicit JSON null both give None. Value<string> converts
                // a scalar to text, and on an object or array it throws, which is caught.
                FSharpOption<string> name = (nameTok != null && nameTok.Type != JTokenType.Null) ? FSharpOption<string>.Some(nameTok.Value<string>()) : null;
                var tagTok = o.SelectToken(ResourceDecoder.LookupString(-1293193936));
                FSharpOption<string> tag = (tagTok != null && tagTok.Type != JTokenType.Null) ? FSharpOption<string>.Some(tagTok.Value<string>()) : null;
                // A missing or blank name rejects the whole payload even if a tag is present. A
                // missing tag alone is allowed.
                if (name == null || String.IsNullOrWhiteSpace(name.Value)) { return null; }
                return FSharpOption<TeamContext>.Some(new TeamContext(name.Value, tag));
            }
            catch (Exception) { return null; }
        }

        /// <summary>
        /// Builds a new object on each call, holding up to three host values. A property is added
        /// only when its source returns Some, so absent values leave no key at all instead of a
        /// JSON null.
        /// </summary>
        public static JObject BuildSystemInfo()
        {
            var ctx = new JObject();
            var preferred = WindowsSystemInfo.GetPreferredValue();
            // Each lookup is an option, and a null result means None, so the key is skipped.
            if (preferred != null) { ctx[ResourceDecoder.LookupString(-1293217246)] = new JValue(preferred.Value); }
            var identifier = WindowsSystemInfo.GetFilteredIdentifier();
            if (identifier != null) { ctx[ResourceDecoder.LookupString(-1293169446)] = new JValue(identifier.Value); }
            var hostName = SystemInfo.GetHostName();
            if (hostName != null) { ctx[ResourceDecoder.LookupString(-1293239530)] = new JValue(hostName.Value); }
            return ctx;
        }

        /// <summary>
        /// Adds the host info and team block to context in place and returns that same object. The
        /// serializers ignore the return value and rely on the mutation.
        /// </summary>
        public static JObject AddTeamFields(FSharpOption<TeamContext> teamCtx, JObject context)
        {
            // With no team, context is returned untouched, and the host info is not added either.
            if (teamCtx == null) { return context; }
            var t = teamCtx.Value;
            // The host info is built fresh here, at the moment the team fields are added, after
            // the hash has already been computed.
            context[ResourceDecoder.LookupString(-1293342389)] = BuildSystemInfo();
            var team = new JObject();
            team[ResourceDecoder.LookupString(-1293244799)] = new JValue(t.teamName);
            // A None tag is written as an explicit JSON null, so the tag key is always present in
            // the team object.
            team[ResourceDecoder.LookupString(-1293193936)] = t.teamTag != null
                ? new JValue(t.teamTag.Value)
                : new JValue((object)null);
            // Assigning the new object replaces any earlier value under this key.
            context[ResourceDecoder.LookupString(-1293312874)] = team;
            return context;
        }

        /// <summary>
        /// Writes vendor names into existing objects inside target at fixed paths, one for
        /// virtualization info and one for the VDI session, each only when that info is present.
        /// </summary>
        internal static void AddVirtualizationFields(JObject target, InfoTypes.SystemInfo systemInfo)
        {
            // Absent virtualization info (None) writes nothing. Present info with no vendor writes
            // a JSON null through SetOptionalString.
            var vi = systemInfo.virtualization;
            if (vi != null)
            {
                // Starts as None so that a missing vendor still reaches SetOptionalString and
                // clears the field to null.
                FSharpOption<string> vmv = null;
                var vm = vi.Value.VendorValue;
                if (vm != null)
                {
                    vmv = FSharpOption<string>.Some(VirtualizationTypes.vmVendorToString(vm.Value));
                }
                // This has an effect only if the envelope serialization already produced an object
                // at this path, because SetOptionalString never creates one.
                SetOptionalString(target, ResourceDecoder.LookupString(-1293312702), vmv);
            }
            // The VDI session vendor follows the same rules as the virtualization vendor above,
            // using its own path and vendor-to-string mapping.
            var ss = systemInfo.vdiSession;
            if (ss != null)
            {
                FSharpOption<string> vdiv = null;
                var vdi = ss.Value.VendorValue;
                if (vdi != null)
                {
                    vdiv = FSharpOption<string>.Some(VirtualizationTypes.vdiVendorToString(vdi.Value));
                }
                SetOptionalString(target, ResourceDecoder.LookupString(-1293312834), vdiv);
            }
        }

        /// <summary>
        /// Builds the report JSON for a scored result. Group and test data change shape depending
        /// on whether the run was repeated, and validation notes and team fields are added after
        /// the hash.
        /// </summary>
        public static string SerializeResult(Result result, FSharpOption<ValidationContext> validationContext)
        {
            // The metadata and its iteration count are both options. A missing value at either
            // level falls back to one repeat.
            var metadata = result.TestMetadataValue;
            FSharpOption<int> iterationOption = metadata != null ? metadata.Value.iterationCountOption : null;
            // For example, no metadata gives repeats = 1 and iterated = false, and an iteration
            // count of 3 gives iterated = true.
            int repeats = iterationOption != null ? iterationOption.Value : 1;
            // Only a count above 1 counts as iterated, so a count of 0 or 1 takes the plain path.
            bool iterated = repeats > 1;

            // This is typed object because it holds either a GroupSetData or the raw group
            // results, and the serializer handles both.
            object groupJ;
            if (iterated)
            {
                // Prefers the per-iteration group lists when they are present. Otherwise it falls
                // back to single-value lists built from the plain group scores.
                var iteratedGroups = result.IteratedGroupValue;
                if (iteratedGroups != null)
                {
                    var g = iteratedGroups.Value;
                    // An empty list here becomes None, so an empty batch is emitted as absent
                    // rather than as an empty list. TailOrNull is null only for the empty F# list.
                    var batch3 = g.Batch3.TailOrNull == null ? null : FSharpOption<FSharpList<int>>.Some(g.Batch3);
                    var batch5 = g.Batch5.TailOrNull == null ? null : FSharpOption<FSharpList<int>>.Some(g.Batch5);
                    var batch8 = g.Batch8.TailOrNull == null ? null : FSharpOption<FSharpList<int>>.Some(g.Batch8);
                    // The constructor argument order (8, 2, 3, 4, repeats, 6, 5, 1, 7) must match
                    // BuildIterationGroups, since both produce the same GroupSetData shape.
                    groupJ = new GroupSetData(batch8, g.Batch2, batch3, g.Batch4, repeats, g.Batch6, batch5, g.Batch1, g.Batch7);
                }
                else { groupJ = BuildIterationGroups(result, repeats, null); }
            }
            else { groupJ = result.GroupResultsValue; }

            // Test rows follow the same iterated or plain split as the groups above.
            object testsJ;
            if (iterated)
            {
                var iteratedTests = result.IteratedTestValue;
                // BuildSensorGroups turns each sub-result's durations into an average count.
                if (iteratedTests != null) { testsJ = BuildSensorGroups(iteratedTests, null); }
                else
                {
                    // Without per-iteration tests, each plain sub-result is converted into a row
                    // that has its single weight as a one-element list.
                    var subResults = result.TestResultsValue;
                    // A missing test list throws here and aborts serialization. The two other
                    // paths that read it pass null straight through.
                    if (subResults == null) { throw new ArgumentNullException(ResourceDecoder.LookupString(-1293248135)); }
                    var rows = new SensorRow[subResults.Length];
                    for (var c = 0; c < rows.Length; c++)
                    {
                        var sub = subResults[c];
                        // The weight is wrapped as a one-element list, so rows from this path and
                        // from BuildSensorGroups have the same element type.
                        rows[c] = new SensorRow(sub.count, sub.extra, sub.group, sub.key, sub.sensorData, FSharpList<double>.Cons(sub.weight, FSharpList<double>.Empty));
                    }
                    testsJ = rows;
                }
            }
            else { testsJ = result.TestResultsValue; }

            // The system info is sanitized before serialization. The unsanitized value is still
            // used below for the virtualization and perf fields.
            var sanitizedSys = Sanitize.SanitizeSystemInfo(result.SystemValue);
            // Missing tags become an empty map, and missing suite results become an empty list, so
            // both always serialize as values instead of null.
            var tags = result.TagsValue != null ? result.TagsValue.Value : MapModule.Empty<string, string>();
            var suites = result.ApplicationTestResultList != null ? result.ApplicationTestResultList.Value : FSharpList<AppTestTypes.SuiteResult>.Empty;
            // Only one named payload is emitted, and its name comes from the same lookup that is
            // later used as the key for the perf fields.
            var payload = new NamedPayload<SuiteData, string>(
                new SuiteData(suites, result.CustomNameValue, groupJ, result.IdValue, testsJ),
                ResourceDecoder.LookupString(-1293263889));
            // The first envelope field is always an empty string here, the same as in every other
            // envelope this code builds.
            var envelope = new ReportEnvelope<string, Guid, string, int, string, InfoTypes.SystemInfo, FSharpMap<string, string>, NamedPayload<SuiteData, string>[]>(
                String.Empty, result.IdValue, result.RenvatoAppName, result.RenvatoVersionValue, result.SourceText, sanitizedSys, tags, new[] { payload });

            // The envelope is serialized with the shared settings and parsed back, so later steps
            // can edit the JSON tree directly.
            var json = JsonConvert.SerializeObject(envelope, Formatting.None, Extensions.SerializerSettings);
            var jor = JObject.Parse(json);
            // Vendor fields are added before hashing, so they are included in the hashed content.
            AddVirtualizationFields(jor, result.SystemValue);
            // The hash is computed from jor as it stands at this point. Perf fields, validation
            // fields and team fields are all added later, so they do not change it.
            var hash = ResultHelper.computeResultHash(jor);
            // Storing the hash adds or overwrites this key on the root object.
            jor[ResourceDecoder.LookupString(-1293400955)] = new JValue(hash);

            // The perf fields are added only when the system info path resolves to an object. They
            // come from the unsanitized system info.
            var systemInfoJ = jor.SelectToken(ResourceDecoder.LookupString(-1293380316)) as JObject;
            if (systemInfoJ != null)
            {
                // The perf object is serialized with the same settings and parsed back so that it
                // becomes a JObject child.
                var perfJson = JsonConvert.SerializeObject(CpuPerfFields.BuildPerfFields(result.SystemValue), Formatting.None, Extensions.SerializerSettings);
                systemInfoJ[ResourceDecoder.LookupString(-1293263889)] = JObject.Parse(perfJson);
            }

            // A None validation context leaves out all four validation fields.
            if (validationContext != null)
            {
                var v = validationContext.Value;
                // The id and label block is written only when at least one of them is non-empty,
                // and then both are written, even if one is null or empty.
                if (!String.IsNullOrEmpty(v.ContextId) || !String.IsNullOrEmpty(v.ContextLabel))
                {
                    var ctx = new JObject();
                    ctx[ResourceDecoder.LookupString(-1293312891)] = new JValue(v.ContextId);
                    ctx[ResourceDecoder.LookupString(-1293312780)] = new JValue(v.ContextLabel);
                    jor[ResourceDecoder.LookupString(-1293312792)] = ctx;
                }
                // Each note is written only when it is Some, and it goes on the root object rather
                // than inside the context block.
                if (v.FirstNote != null) { jor[ResourceDecoder.LookupString(-1293312804)] = new JValue(v.FirstNote.Value); }
                if (v.SecondNote != null) { jor[ResourceDecoder.LookupString(-1293312969)] = new JValue(v.SecondNote.Value); }
            }
            // Team fields come last, so they are not part of the hash either.
            AddTeamFields(FallbackTeam, jor);
            // The result is compact JSON with no indentation.
            return jor.ToString(Formatting.None);
        }

        /// <summary>
        /// A convenience overload that passes None for the validation context, so no validation
        /// fields are emitted.
        /// </summary>
        public static string SerializeResult(Result result)
        {
            return SerializeResult(result, null);
        }

        /// <summary>
        /// Builds the report JSON for a stress run. Failure time, the component list and the device
        /// list are added to the payload's inner data after the hash.
        /// </summary>
        public static string SerializeStress(Stress stress)
        {
            JToken tagsJ;
            var tags = stress.optionalTags;
            // Tags that are blank or are not valid JSON become an empty object. They are never
            // null.
            if (tags != null && !String.IsNullOrWhiteSpace(tags.Value))
            {
                // Any parse failure is swallowed, and the tags fall back to an empty object.
                try { tagsJ = JToken.Parse(tags.Value); }
                catch (Exception) { tagsJ = new JObject(); }
            }
            else {
                tagsJ = new JObject();
            }
            var sample = new StressSampleData(stress.deviceList, stress.durationValue, stress.identifier, stress.peakFreq, stress.peakPower, stress.peakTemp, stress.lowFreq, stress.passed, stress.sensorReadings);
            var envelope = new ReportEnvelope<string, Guid, string, int, string, InfoTypes.SystemInfo, JToken, NamedPayload<StressSampleData, string>[]>(
                String.Empty, stress.identifier, stress.appName, stress.appVersion, stress.origin, Sanitize.SanitizeSystemInfo(stress.hostInfo), tagsJ,
                new[] { new NamedPayload<StressSampleData, string>(sample, ResourceDecoder.LookupString(-1293263932)) });
            // Round-tripping the envelope through the serializer gives a JObject that the code can
            // edit in place.
            var xs = JsonConvert.SerializeObject(envelope, Formatting.None, Extensions.SerializerSettings);
            var jor = JObject.Parse(xs);
            AddVirtualizationFields(jor, stress.hostInfo);
            var hash = ResultHelper.computeResultHash(jor);
            jor[ResourceDecoder.LookupString(-1293400955)] = new JValue(hash);
            // Reaches into the first payload entry and then into its inner data object. Indexing
            // throws if either key or element is missing.
            var details = jor[ResourceDecoder.LookupString(-1293217563)][0][ResourceDecoder.LookupString(-1293338871)];
            // Every field added to details from here on comes after the hash, so none of them is
            // included in it.
            if (stress.failureTime != null)
            {
                details[ResourceDecoder.LookupString(-1293394080)] = new JValue((object)stress.failureTime.Value);
            }
            if (stress.componentList != null)
            {
                // The component list is parsed without a guard, so invalid JSON in it throws out
                // of this method.
                details[ResourceDecoder.LookupString(-1293215977)] = JToken.Parse(stress.componentList.Value);
            }
            // The device list is always parsed, and invalid JSON here also throws.
            details[ResourceDecoder.LookupString(-1293394283)] = JToken.Parse(stress.deviceList);
            AddTeamFields(FallbackTeam, jor);
            return jor.ToString(Formatting.None);
        }

        /// <summary>
        /// Builds the network test report by hand rather than through a typed envelope. An optional
        /// extra block of details and two nested result groups are copied into the metrics object.
        /// </summary>
        public static string SerializeNetworkTest(NetworkTest test, FSharpOption<ValidationContext> validationContext)
        {
            JToken detailsJ;
            // Blank raw output becomes a JSON null. Non-blank output is parsed without a guard, so
            // invalid JSON throws out of the method.
            if (String.IsNullOrWhiteSpace(test.RawOutput))
            {
                detailsJ = new JValue((object)null);
            }
            else {
                detailsJ = JToken.Parse(test.RawOutput);
            }
            JToken tagsJ;
            {
                // Tag handling matches the other serializers: blank or invalid JSON becomes an
                // empty object.
                var m = test.TagValues;
                if (m != null && !String.IsNullOrWhiteSpace(m.Value))
                {
                    try { tagsJ = JToken.Parse(m.Value); }
                    catch (Exception) { tagsJ = new JObject(); }
                }
                else { tagsJ = new JObject(); }
            }

            // Collects every field of the test. Optional values are added only when they are Some,
            // so absent metrics are left out instead of being written as null.
            var metrics = new JObject();
            metrics[ResourceDecoder.LookupString(-1293258041)] = new JValue(test.TestId.ToString());
            metrics[ResourceDecoder.LookupString(-1293401900)] = JToken.Parse(test.TestTypeList);
            metrics[ResourceDecoder.LookupString(-1293296008)] = detailsJ;
            metrics[ResourceDecoder.LookupString(-1293401290)] = new JValue(test.StatusText);
            // From here to the end of the list, each option adds its key only when present. The
            // values boxed to object are the integer-valued ones.
            if (test.ErrorText != null) { metrics[ResourceDecoder.LookupString(-1293401255)] = new JValue(test.ErrorText.Value); }
            if (test.MeanLatency != null) { metrics[ResourceDecoder.LookupString(-1293330243)] = new JValue(test.MeanLatency.Value); }
            if (test.MedianLatency != null) { metrics[ResourceDecoder.LookupString(-1293312983)] = new JValue(test.MedianLatency.Value); }
            if (test.DownloadRate != null) { metrics[ResourceDecoder.LookupString(-1293330087)] = new JValue(test.DownloadRate.Value); }
            if (test.UploadRate != null) { metrics[ResourceDecoder.LookupString(-1293330100)] = new JValue(test.UploadRate.Value); }
            if (test.MinLatency != null) { metrics[ResourceDecoder.LookupString(-1293312995)] = new JValue(test.MinLatency.Value); }
            if (test.MaxLatency != null) { metrics[ResourceDecoder.LookupString(-1293312910)] = new JValue(test.MaxLatency.Value); }
            if (test.LatencyDeviation != null) { metrics[ResourceDecoder.LookupString(-1293312925)] = new JValue(test.LatencyDeviation.Value); }
            if (test.SentPackets != null) { metrics[ResourceDecoder.LookupString(-1293312937)] = new JValue((object)test.SentPackets.Value); }
            if (test.ReceivedPackets != null) { metrics[ResourceDecoder.LookupString(-1293312955)] = new JValue((object)test.ReceivedPackets.Value); }
            if (test.PacketLoss != null) { metrics[ResourceDecoder.LookupString(-1293376300)] = new JValue(test.PacketLoss.Value); }
            if (test.TraceTarget != null) { metrics[ResourceDecoder.LookupString(-1293301483)] = new JValue(test.TraceTarget.Value); }
            if (test.TraceRounds != null) { metrics[ResourceDecoder.LookupString(-1293312065)] = new JValue((object)test.TraceRounds.Value); }
            if (test.TargetReached != null) { metrics[ResourceDecoder.LookupString(-1293375557)] = new JValue(test.TargetReached.Value); }
            if (test.QualityRating != null) { metrics[ResourceDecoder.LookupString(-1293401537)] = new JValue((object)test.QualityRating.Value); }

            // The requested test types are read a second time as a list of strings, and a parse
            // failure gives an empty list.
            FSharpList<string> requested;
            try { requested = JsonConvert.DeserializeObject<FSharpList<string>>(test.TestTypeList); }
            catch (Exception) { requested = FSharpList<string>.Empty; }
            // The extra details are copied only when one specific test type was requested and raw
            // output exists. For example, an empty list never matches.
            if (ListContains(ResourceDecoder.LookupString(-1293257191), requested) && !String.IsNullOrWhiteSpace(test.RawOutput))
            {
                // CopyNetworkDetails swallows its own failures, so this call never throws.
                CopyNetworkDetails(test, metrics, null);
            }

            // The sanitized system info is serialized on its own and parsed back into a JObject
            // child.
            var sysJson = JsonConvert.SerializeObject(Sanitize.SanitizeSystemInfo(test.SystemDetails), Formatting.None, Extensions.SerializerSettings);
            // The root is assembled field by field, and its key names come from the same lookups
            // the envelope serializers use.
            var jor = new JObject();
            jor[ResourceDecoder.LookupString(-1293258041)] = new JValue(test.TestId.ToString());
            jor[ResourceDecoder.LookupString(-1293312109)] = new JValue((object)test.AppVersion);
            jor[ResourceDecoder.LookupString(-1293312118)] = new JValue(test.AppName);
            jor[ResourceDecoder.LookupString(-1293244799)] = new JValue(test.SourceName);
            // The hash key is set to an empty string first, so the key already exists with that
            // value when the hash is computed.
            jor[ResourceDecoder.LookupString(-1293400955)] = new JValue(String.Empty);
            jor[ResourceDecoder.LookupString(-1293380316)] = JObject.Parse(sysJson);
            jor[ResourceDecoder.LookupString(-1293257530)] = tagsJ;
            // Wraps metrics in a single named entry inside an array, which matches the one-payload
            // array the other serializers produce.
            var entry = new JObject();
            entry[ResourceDecoder.LookupString(-1293197696)] = new JValue(ResourceDecoder.LookupString(-1293263910));
            entry[ResourceDecoder.LookupString(-1293338871)] = metrics;
            var entries = new JArray();
            entries.Add(entry);
            // By now metrics is attached to jor through entry, so later writes to metrics show up
            // in the output.
            jor[ResourceDecoder.LookupString(-1293217563)] = entries;
            // Vendor fields are added before hashing, the same as in the other serializers.
            AddVirtualizationFields(jor, test.SystemDetails);
            // The hash replaces the empty placeholder.
            var hash = ResultHelper.computeResultHash(jor);
            jor[ResourceDecoder.LookupString(-1293400955)] = new JValue(hash);

            // Nested results are copied only when the parsed details are a JSON object holding an
            // object under this key. Arrays and scalars are skipped.
            if (detailsJ != null && detailsJ.Type == JTokenType.Object)
            {
                var nested = ((JObject)detailsJ)[ResourceDecoder.LookupString(-1293373665)];
                if (nested != null && nested.Type == JTokenType.Object)
                {
                    // These writes land in metrics after the hash, so the hash does not reflect
                    // them.
                    CopyNestedResults(metrics, nested, null);
                }
            }

            // Only the two notes are emitted here. This serializer writes no id or label block.
            if (validationContext != null)
            {
                var v = validationContext.Value;
                // Each note is written on the root only when it is Some.
                if (v.FirstNote != null) { jor[ResourceDecoder.LookupString(-1293312804)] = new JValue(v.FirstNote.Value); }
                if (v.SecondNote != null) { jor[ResourceDecoder.LookupString(-1293312969)] = new JValue(v.SecondNote.Value); }
            }
            // Team fields come last and are not part of the hash.
            AddTeamFields(FallbackTeam, jor);
            return jor.ToString(Formatting.None);
        }

        /// <summary>
        /// Builds the battery report. Six scenario measurements and the raw sensor JSON are wrapped
        /// in a typed payload, then hashed, and team fields are appended.
        /// </summary>
        public static string SerializeBatteryTest(BatteryTest battery)
        {
            JToken sensorsJ;
            // Blank sensor text becomes an empty array. Other text is parsed without a guard and
            // throws if it is invalid.
            if (String.IsNullOrWhiteSpace(battery.sensorText))
            {
                sensorsJ = new JArray();
            }
            else {
                sensorsJ = JToken.Parse(battery.sensorText);
            }
            JToken tagsJ;
            {
                var m = battery.tagValues;
                if (m != null && !String.IsNullOrWhiteSpace(m.Value))
                {
                    // A parse failure in the tags falls back to an empty object.
                    try { tagsJ = JToken.Parse(m.Value); }
                    catch (Exception) { tagsJ = new JObject(); }
                }
                else { tagsJ = new JObject(); }
            }
            var sanitizedSys = Sanitize.SanitizeSystemInfo(battery.systemInfo);

            // Maps each scenario's power, duration and energy values, in that order, into one
            // Measurement.
            MeasureData ToMeasure(TestTypes.BatteryScenarioMetrics metrics) =>
                new MeasureData(metrics.avgPowerWatts, metrics.durationSeconds, metrics.energyConsumedWh);

            var scenarios = battery.scenarioData;
            // The argument order (heavy, light, medium, idle, video, web) must match the slot
            // order of the set type.
            var scenarioSet = new ScenarioSetData(
                ToMeasure(scenarios.cpuLoadHeavy), ToMeasure(scenarios.cpuLoadLight), ToMeasure(scenarios.cpuLoadMedium),
                ToMeasure(scenarios.idle), ToMeasure(scenarios.videoPlayback), ToMeasure(scenarios.webBrowsing));
            // The parsed sensor token goes into the payload as-is, so it serializes as JSON rather
            // than as a string.
            var data = new BatteryPayloadData(
                battery.cycles, battery.designCapacityValue, battery.runDuration, battery.endLevel, battery.fullChargeValue,
                battery.testId, battery.maxMinutes, battery.batteryMetrics, scenarioSet, sensorsJ,
                battery.startLevel, battery.stopReasonText, battery.stopThresholdValue);
            var envelope = new ReportEnvelope<string, Guid, string, int, string, InfoTypes.SystemInfo, JToken, NamedPayload<BatteryPayloadData, string>[]>(
                String.Empty, battery.testId, battery.appName, battery.appVersion, battery.sourceValue, sanitizedSys, tagsJ,
                new[] { new NamedPayload<BatteryPayloadData, string>(data, ResourceDecoder.LookupString(-1293264079)) });

            // The envelope is serialized and parsed back into an editable JObject before the
            // vendor fields and hash are added.
            var innerJson = JsonConvert.SerializeObject(envelope, Formatting.None, Extensions.SerializerSettings);
            var jor = JObject.Parse(innerJson);
            AddVirtualizationFields(jor, battery.systemInfo);
            // The hash covers the envelope plus the vendor fields. The team fields added next are
            // not included.
            var hash = ResultHelper.computeResultHash(jor);
            jor[ResourceDecoder.LookupString(-1293400955)] = new JValue(hash);
            AddTeamFields(FallbackTeam, jor);
            return jor.ToString(Formatting.None);
        }

        /// <summary>
        /// Builds the VDI report from the full result's frame, latency and quality metrics,
        /// following the same envelope, hash and team sequence.
        /// </summary>
        public static string SerializeVdiTest(VdiTestRecord vdi)
        {
            JToken sensorsJ;
            // An empty sensor list becomes an empty array. Otherwise the list is serialized with
            // the shared settings and parsed back into a token.
            if (vdi.sensorDataValue.TailOrNull == null) {
                sensorsJ = new JArray();
            }
            else {
                sensorsJ = JToken.Parse(JsonConvert.SerializeObject(vdi.sensorDataValue, Formatting.None, Extensions.SerializerSettings));
            }
            JToken tagsJ;
            {
                var m = vdi.tagsValue;
                if (m != null && !String.IsNullOrWhiteSpace(m.Value))
                {
                    try { tagsJ = JToken.Parse(m.Value); }
                    catch (Exception) { tagsJ = new JObject(); }
                }
                else { tagsJ = new JObject(); }
            }
            // These are the nested metric groups, which are unpacked into the payload's typed
            // sets.
            var full = vdi.fullResultValue;
            var frame = full.FrameMetrics;
            var quality = full.QualityMetrics;
            var latency = full.LatencyMetrics;
            var resolution = full.DetectedResolutionValue;
            // The resolution tuple is unpacked so that its parts can be passed to the Resolution
            // constructor: Item2 goes first and Item1 second.
            var first = resolution.Item1;
            var second = resolution.Item2;

            // Every argument position must line up with the VdiPayload type parameters, because
            // all the numeric slots share a type and a swap would still compile.
            var payload = new VdiPayloadData(
                vdi.customNameValue,
                new Resolution<int, int>(second, first),
                vdi.durationValue,
                new FrameData(frame.DroppedFrameCountValue, frame.DroppedFramePercentValue, frame.EffectiveFpsValue, frame.FpsSeriesValue, frame.FrameJitterMsValue, frame.MaxFpsValue, frame.MinFpsValue, frame.TotalFramesCapturedValue, frame.TotalFramesExpectedValue),
                vdi.idValue,
                new LatencyData(latency.AverageMsValue, latency.P95MsValue, latency.MinMsValue, latency.MaxMsValue, latency.PerSampleMsValue, latency.SampleCountValue),
                new QualityData(quality.AlignmentSummaryValue, quality.BandingScoreValue, quality.ColourCalibrationValue, quality.DeltaEMeanValue, quality.FramesRejectedValue, quality.MaxQualityValue, quality.GmsdGradientValue, quality.MinQualityValue, quality.MsSsimTextValue, quality.OverallScoreValue, quality.PerFrameScoresValue, quality.PsnrBValue, quality.PsnrGValue, quality.PsnrRValue, quality.QualityStabilityValue, quality.SsimValue),
                full.SceneHostIpValue,
                full.SceneRenderTimeMsValue,
                sensorsJ);
            // The sanitized system info goes into the envelope, and the unsanitized value is used
            // below for the vendor fields.
            var envelope = new ReportEnvelope<string, Guid, string, int, string, InfoTypes.SystemInfo, JToken, NamedPayload<VdiPayloadData, string>[]>(
                String.Empty, vdi.idValue, vdi.renvatoAppValue, vdi.renvatoVersionValue, vdi.sourceValue, Sanitize.SanitizeSystemInfo(vdi.systemValue), tagsJ,
                new[] { new NamedPayload<VdiPayloadData, string>(payload, ResourceDecoder.LookupString(-1293217721)) });

            // The envelope is serialized and parsed back so it can be edited.
            var innerJsonRes = JsonConvert.SerializeObject(envelope, Formatting.None, Extensions.SerializerSettings);
            var jor = JObject.Parse(innerJsonRes);
            AddVirtualizationFields(jor, vdi.systemValue);
            // As in the other serializers, the hash is taken before the team fields are added.
            var hash = ResultHelper.computeResultHash(jor);
            jor[ResourceDecoder.LookupString(-1293400955)] = new JValue(hash);
            // Team fields come last and are not part of the hash.
            AddTeamFields(FallbackTeam, jor);
            return jor.ToString(Formatting.None);
        }

        /// <summary>
        /// Sets one fixed property inside the object found at path. If path does not resolve to an
        /// object, nothing happens, and the object is never created.
        /// </summary>
        internal static void SetOptionalString(JObject target, string path, FSharpOption<string> value)
        {
            // SelectToken returns null for a missing path, and the as-cast also turns a non-object
            // result into null.
            var block = target.SelectToken(path) as JObject;
            if (block != null)
            {
                // A None value writes an explicit JSON null, which overwrites any earlier value
                // under this key.
                block[ResourceDecoder.LookupString(-1293361813)] = value != null ? new JValue(value.Value) : new JValue((object)null);
            }
        }

        /// <summary>
        /// Builds the iterated group shape from non-iterated group scores. Each score becomes a
        /// one-element list, and each optional score becomes None when absent.
        /// </summary>
        internal static object BuildIterationGroups(Result result, int repeats, Unit unused)
        {
            var groups = result.GroupResultsValue;
            // For example, a score of 1200 becomes the list [1200].
            var batch1 = FSharpList<int>.Cons(groups.scoreValue, FSharpList<int>.Empty);
            var batch2 = FSharpList<int>.Cons(groups.cpuScoreValue, FSharpList<int>.Empty);
            // The three optional scores stay None when they are missing rather than becoming empty
            // lists, which matches the empty-to-None rule in SerializeResult.
            var batch3 = groups.cpuScoreStValue != null ? FSharpOption<FSharpList<int>>.Some(FSharpList<int>.Cons(groups.cpuScoreStValue.Value, FSharpList<int>.Empty)) : null;
            var batch4 = FSharpList<int>.Cons(groups.gpuScoreValue, FSharpList<int>.Empty);
            var batch5 = groups.npuScoreValue != null ? FSharpOption<FSharpList<int>>.Some(FSharpList<int>.Cons(groups.npuScoreValue.Value, FSharpList<int>.Empty)) : null;
            var batch6 = FSharpList<int>.Cons(groups.memoryScoreValue, FSharpList<int>.Empty);
            var batch7 = FSharpList<int>.Cons(groups.storageScoreValue, FSharpList<int>.Empty);
            var batch8 = groups.appTestScoreValue != null ? FSharpOption<FSharpList<int>>.Some(FSharpList<int>.Cons(groups.appTestScoreValue.Value, FSharpList<int>.Empty)) : null;
            // The argument order is shared with the constructor call in SerializeResult.
            return new GroupSetData(batch8, batch2, batch3, batch4, repeats, batch6, batch5, batch1, batch7);
        }

        /// <summary>
        /// Converts each iterated sub-result into a row. Its durations collapse to an average
        /// truncated to int, and its values list is kept as-is.
        /// </summary>
        internal static object BuildSensorGroups(FSharpOption<TestTypes.IteratedSubResult[]> iteratedTests, Unit unused)
        {
            // The caller passes only a Some, so reading Value here does not meet None.
            var subResults = iteratedTests.Value;
            // A null array inside the option throws, and serialization stops.
            if (subResults == null) { throw new ArgumentNullException(ResourceDecoder.LookupString(-1293248135)); }
            var rows = new SensorRow[subResults.Length];
            for (var i = 0; i < rows.Length; i++)
            {
                var sub = subResults[i];
                FSharpOption<int> average = null;
                // An empty durations list leaves the average as None, which also avoids dividing
                // by zero.
                if (sub.durations.TailOrNull != null)
                {
                    // The sum is kept in a double, so the division below is fractional before it
                    // is cast.
                    double total = 0d;
                    int count = 0;
                    foreach (var duration in sub.durations)
                    {
                        total += duration;
                        count++;
                    }
                    // The cast truncates toward zero. For example, durations [10, 11, 13] give 34
                    // / 3 = 11.33, which becomes 11.
                    average = FSharpOption<int>.Some((int)(total / count));
                }
                // Unlike the plain path in SerializeResult, the values list is passed through
                // whole instead of being wrapped from one weight.
                rows[i] = new SensorRow(average, sub.extra, sub.group, sub.key, sub.sensorData, sub.values);
            }
            return rows;
        }

        /// <summary>
        /// Returns true when any list entry equals item under ordinal string equality. An empty
        /// list gives false.
        /// </summary>
        internal static bool ListContains<T>(T item, FSharpList<string> list)
        {
            foreach (var entry in list)
            {
                // A non-string item turns into null through the as-cast and then matches only null
                // entries.
                if (String.Equals(item as string, entry)) { return true; }
            }
            // The loop reached the end with no match.
            return false;
        }

        /// <summary>
        /// Copies summary values and an optional detail array from the raw output into metrics. Any
        /// exception stops the copy, but keeps whatever was written before it.
        /// </summary>
        internal static void CopyNetworkDetails(NetworkTest test, JObject metrics, Unit unused)
        {
            try
            {
                // This parse repeats the one in SerializeNetworkTest. If the text is valid JSON
                // but not an object, it throws here and is swallowed.
                var details = JObject.Parse(test.RawOutput);
                // A missing summary skips the four summary fields, but the detail array is still
                // checked.
                var summary = details[ResourceDecoder.LookupString(-1293221732)];
                if (summary != null)
                {
                    var count = summary[ResourceDecoder.LookupString(-1293330464)];
                    // The count is converted to int. A value that cannot be converted throws,
                    // which ends the whole copy, including the array below.
                    if (count != null) { metrics[ResourceDecoder.LookupString(-1293312483)] = new JValue((object)count.Value<int>()); }
                    var flag = summary[ResourceDecoder.LookupString(-1293312395)];
                    // The flag is converted to bool under the same failure rule as the count.
                    if (flag != null) { metrics[ResourceDecoder.LookupString(-1293312407)] = new JValue(flag.Value<bool>()); }
                    var first = summary[ResourceDecoder.LookupString(-1293209352)];
                    // These two tokens are copied as they are, with no conversion.
                    if (first != null) { metrics[ResourceDecoder.LookupString(-1293312448)] = first; }
                    var second = summary[ResourceDecoder.LookupString(-1293319753)];
                    if (second != null) { metrics[ResourceDecoder.LookupString(-1293319771)] = second; }
                }
                // Only a JSON array is copied. A missing value or any other token type is ignored.
                var entries = details[ResourceDecoder.LookupString(-1293209115)];
                if (entries != null && entries.Type == JTokenType.Array)
                {
                    // This is the last step, so an earlier conversion failure skips it.
                    CopyDetailArray(metrics, entries, null);
                }
            }
            catch (Exception) { }
        }

        // Its body did not survive; written from its one caller: the detail entries are kept in
        // the metrics under the key they had in the details (the per-entry keys are not known).
        internal static void CopyDetailArray(JObject metrics, JToken entries, Unit unused)
        {
            // DeepClone puts an independent copy into metrics, detached from the parsed details
            // tree.
            metrics[ResourceDecoder.LookupString(-1293209115)] = entries.DeepClone();
        }

        /// <summary>
        /// Returns the token at key, or a new JSON null when the key is missing or already null, so
        /// callers always get a token to assign.
        /// </summary>
        internal static JToken GetTokenOrNull(JObject src, string key)
        {
            var tok = src[key];
            // A JSON null and a missing key both end in the same new null value.
            if (tok != null && tok.Type != JTokenType.Null) { return tok; }
            return new JValue((object)null);
        }

        /// <summary>
        /// Returns the value at key as a double, or a JSON null when it is missing, null or not
        /// convertible. For example, an integer 3 becomes 3.0.
        /// </summary>
        internal static JToken GetDoubleOrNull(JObject src, string key)
        {
            var tok = src[key];
            if (tok != null && tok.Type != JTokenType.Null)
            {
                // A failed conversion is caught and becomes null, so a bad value never aborts the
                // copy.
                try { return new JValue(tok.Value<double>()); }
                catch (Exception) { return new JValue((object)null); }
            }
            // This is reached when the key is missing or its value is JSON null.
            return new JValue((object)null);
        }

        /// <summary>
        /// Copies two optional groups of ten values each from nested into target. Both groups read
        /// the same source keys but write them under different target keys.
        /// </summary>
        internal static void CopyNestedResults(JObject target, JToken nested, Unit unused)
        {
            // The cast relies on the caller having already checked that nested is a JSON object.
            var source = (JObject)nested;
            var firstTok = source[ResourceDecoder.LookupString(-1293244799)];
            // The first group is skipped when it is missing or is not an object, and the second
            // group is still handled.
            if (firstTok != null && firstTok.Type == JTokenType.Object)
            {
                var o = (JObject)firstTok;
                // Each target key is always written, and it receives a JSON null when its source
                // key is absent.
                target[ResourceDecoder.LookupString(-1293301262)] = GetTokenOrNull(o, ResourceDecoder.LookupString(-1293373485));
                target[ResourceDecoder.LookupString(-1293319778)] = GetTokenOrNull(o, ResourceDecoder.LookupString(-1293330665));
                target[ResourceDecoder.LookupString(-1293319692)] = GetTokenOrNull(o, ResourceDecoder.LookupString(-1293330651));
                target[ResourceDecoder.LookupString(-1293319700)] = GetTokenOrNull(o, ResourceDecoder.LookupString(-1293330632));
                target[ResourceDecoder.LookupString(-1293319737)] = GetTokenOrNull(o, ResourceDecoder.LookupString(-1293330483));
                target[ResourceDecoder.LookupString(-1293319880)] = GetTokenOrNull(o, ResourceDecoder.LookupString(-1293330586));
                // Only these two values are converted to doubles. The other values are copied as
                // the tokens they were.
                target[ResourceDecoder.LookupString(-1293319916)] = GetDoubleOrNull(o, ResourceDecoder.LookupString(-1293330681));
                target[ResourceDecoder.LookupString(-1293319923)] = GetDoubleOrNull(o, ResourceDecoder.LookupString(-1293330570));
                target[ResourceDecoder.LookupString(-1293319829)] = GetTokenOrNull(o, ResourceDecoder.LookupString(-1293330601));
                target[ResourceDecoder.LookupString(-1293319861)] = GetTokenOrNull(o, ResourceDecoder.LookupString(-1293217478));
            }
            // The second group follows the same rules as the first, using its own target keys.
            var secondTok = source[ResourceDecoder.LookupString(-1293330005)];
            if (secondTok != null && secondTok.Type == JTokenType.Object)
            {
                var o = (JObject)secondTok;
                target[ResourceDecoder.LookupString(-1293320032)] = GetTokenOrNull(o, ResourceDecoder.LookupString(-1293373485));
                target[ResourceDecoder.LookupString(-1293320046)] = GetTokenOrNull(o, ResourceDecoder.LookupString(-1293330665));
                target[ResourceDecoder.LookupString(-1293320054)] = GetTokenOrNull(o, ResourceDecoder.LookupString(-1293330651));
                target[ResourceDecoder.LookupString(-1293319940)] = GetTokenOrNull(o, ResourceDecoder.LookupString(-1293330632));
                target[ResourceDecoder.LookupString(-1293319983)] = GetTokenOrNull(o, ResourceDecoder.LookupString(-1293330483));
                target[ResourceDecoder.LookupString(-1293319996)] = GetTokenOrNull(o, ResourceDecoder.LookupString(-1293330586));
                // Uses the same two double conversions as the first group.
                target[ResourceDecoder.LookupString(-1293320158)] = GetDoubleOrNull(o, ResourceDecoder.LookupString(-1293330681));
                target[ResourceDecoder.LookupString(-1293320171)] = GetDoubleOrNull(o, ResourceDecoder.LookupString(-1293330570));
                target[ResourceDecoder.LookupString(-1293320179)] = GetTokenOrNull(o, ResourceDecoder.LookupString(-1293330601));
                target[ResourceDecoder.LookupString(-1293320081)] = GetTokenOrNull(o, ResourceDecoder.LookupString(-1293217478));
            }
        }
    }
}
