/*
 * Holds one result row as an F# record: an overall score, per-part scores and names for CPU, GPU,
 * disk and RAM, an optional NPU score, OS and app details, submission state, an optional user,
 * tags, and five optional JSON tokens under the baseline_ prefix. The constructor stores all 29
 * values as given, and each public property only returns its backing field. Equality and hashing
 * follow two paths. The comparer-taking overloads check id, insertedAt, score and cpuScore here
 * and pass the rest to RowComparers. The IEquatable overload, and object.Equals through it, hands
 * the whole comparison to a different RowComparers helper. ToString formats the row through F#
 * printf, using a format string fetched from ResourceDecoder.
 */
namespace Renvato {
    /// <summary>
    /// Serializable lets formatters that honour it write out the instance fields below. The
    /// CompilationMapping attribute after it marks the class as an F# record, so F# reflection and
    /// printing treat the properties tagged with field indexes 0 to 28 as its record fields, in
    /// that order.
    /// </summary>
    [global::System.Serializable]
    [global::Microsoft.FSharp.Core.CompilationMappingAttribute(global::Microsoft.FSharp.Core.SourceConstructFlags.RecordType)]
    public sealed class GridResultRow : global::System.IEquatable<GridResultRow>, global::System.Collections.IStructuralEquatable {
        /// <summary>
        /// Backing fields are internal rather than private, so other code in the assembly can reach
        /// them without the properties. DebuggerBrowsable Never hides each field, so a debugger
        /// shows only the matching property instead of listing every value twice.
        /// </summary>
        [global::System.Diagnostics.DebuggerBrowsableAttribute(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        internal string idField;
        [global::System.Diagnostics.DebuggerBrowsableAttribute(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        internal string insertedAtField;
        [global::System.Diagnostics.DebuggerBrowsableAttribute(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        internal double scoreField;
        [global::System.Diagnostics.DebuggerBrowsableAttribute(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        internal double cpuScoreField;
        [global::System.Diagnostics.DebuggerBrowsableAttribute(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        internal double gpuScoreField;
        [global::System.Diagnostics.DebuggerBrowsableAttribute(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        internal double diskScoreField;
        [global::System.Diagnostics.DebuggerBrowsableAttribute(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        internal double ramScoreField;
        [global::System.Diagnostics.DebuggerBrowsableAttribute(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        internal global::Microsoft.FSharp.Core.FSharpOption<double> npuScoreField;
        [global::System.Diagnostics.DebuggerBrowsableAttribute(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        internal string cpuNameField;
        [global::System.Diagnostics.DebuggerBrowsableAttribute(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        internal string gpuNameField;
        [global::System.Diagnostics.DebuggerBrowsableAttribute(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        internal string diskNameField;
        [global::System.Diagnostics.DebuggerBrowsableAttribute(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        internal string ramTypeField;
        [global::System.Diagnostics.DebuggerBrowsableAttribute(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        internal double ramSizeField;
        [global::System.Diagnostics.DebuggerBrowsableAttribute(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        internal string osField;
        [global::System.Diagnostics.DebuggerBrowsableAttribute(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        internal string appField;
        [global::System.Diagnostics.DebuggerBrowsableAttribute(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        internal int versionField;
        [global::System.Diagnostics.DebuggerBrowsableAttribute(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        internal global::Microsoft.FSharp.Core.FSharpOption<string> customNameField;
        [global::System.Diagnostics.DebuggerBrowsableAttribute(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        internal bool isSubmittedField;
        [global::System.Diagnostics.DebuggerBrowsableAttribute(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        internal global::Microsoft.FSharp.Core.FSharpOption<string> submissionErrorField;
        [global::System.Diagnostics.DebuggerBrowsableAttribute(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        internal string sourceField;
        [global::System.Diagnostics.DebuggerBrowsableAttribute(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        internal global::Microsoft.FSharp.Core.FSharpOption<GridUser> userField;
        [global::System.Diagnostics.DebuggerBrowsableAttribute(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        internal global::Microsoft.FSharp.Core.FSharpOption<int> iterationCountField;
        [global::System.Diagnostics.DebuggerBrowsableAttribute(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        internal global::Microsoft.FSharp.Collections.FSharpList<int> appTestCategoryScoresField;
        [global::System.Diagnostics.DebuggerBrowsableAttribute(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        internal global::Microsoft.FSharp.Collections.FSharpList<GridTag> tagsField;
        [global::System.Diagnostics.DebuggerBrowsableAttribute(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        internal global::Microsoft.FSharp.Core.FSharpOption<global::Newtonsoft.Json.Linq.JToken> verdictJson;
        [global::System.Diagnostics.DebuggerBrowsableAttribute(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        internal global::Microsoft.FSharp.Core.FSharpOption<global::Newtonsoft.Json.Linq.JToken> appliedBaselinesJson;
        [global::System.Diagnostics.DebuggerBrowsableAttribute(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        internal global::Microsoft.FSharp.Core.FSharpOption<global::Newtonsoft.Json.Linq.JToken> failedBaselinesJson;
        [global::System.Diagnostics.DebuggerBrowsableAttribute(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        internal global::Microsoft.FSharp.Core.FSharpOption<global::Newtonsoft.Json.Linq.JToken> stackJson;
        [global::System.Diagnostics.DebuggerBrowsableAttribute(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        internal global::Microsoft.FSharp.Core.FSharpOption<global::Newtonsoft.Json.Linq.JToken> freshnessJson;
        /// <summary>
        /// DynamicDependency tells the IL trimmer that keeping this constructor also means keeping
        /// all public and non-public fields and properties of GridResultRow. Members reached only
        /// through reflection, such as by F# record reflection, then survive trimming.
        /// </summary>
        [global::System.Diagnostics.CodeAnalysis.DynamicDependencyAttribute(global::System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes.PublicFields | global::System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes.NonPublicFields | global::System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes.PublicProperties | global::System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes.NonPublicProperties, typeof(GridResultRow))]
        public GridResultRow(string id, string insertedAt, double score, double cpuScore, double gpuScore, double diskScore, double ramScore, global::Microsoft.FSharp.Core.FSharpOption<double> npuScore, string cpuName, string gpuName, string diskName, string ramType, double ramSize, string os, string app, int version, global::Microsoft.FSharp.Core.FSharpOption<string> customName, bool isSubmitted, global::Microsoft.FSharp.Core.FSharpOption<string> submissionError, string source, global::Microsoft.FSharp.Core.FSharpOption<GridUser> user, global::Microsoft.FSharp.Core.FSharpOption<int> iterationCount, global::Microsoft.FSharp.Collections.FSharpList<int> appTestCategoryScores, global::Microsoft.FSharp.Collections.FSharpList<GridTag> tags, global::Microsoft.FSharp.Core.FSharpOption<global::Newtonsoft.Json.Linq.JToken> baseline_verdict, global::Microsoft.FSharp.Core.FSharpOption<global::Newtonsoft.Json.Linq.JToken> baseline_applied_baselines, global::Microsoft.FSharp.Core.FSharpOption<global::Newtonsoft.Json.Linq.JToken> baseline_failed_baselines, global::Microsoft.FSharp.Core.FSharpOption<global::Newtonsoft.Json.Linq.JToken> baseline_stack, global::Microsoft.FSharp.Core.FSharpOption<global::Newtonsoft.Json.Linq.JToken> baseline_freshness) {
            // Arguments are stored with no null, range or NaN checks. A null string, a null list
            // or a NaN score is kept as is and only shows its effect later, in ToString, hashing
            // and equality.
            this.idField = id;
            this.insertedAtField = insertedAt;
            this.scoreField = score;
            this.cpuScoreField = cpuScore;
            this.gpuScoreField = gpuScore;
            this.diskScoreField = diskScore;
            this.ramScoreField = ramScore;
            this.npuScoreField = npuScore;
            this.cpuNameField = cpuName;
            this.gpuNameField = gpuName;
            this.diskNameField = diskName;
            this.ramTypeField = ramType;
            this.ramSizeField = ramSize;
            this.osField = os;
            this.appField = app;
            this.versionField = version;
            this.customNameField = customName;
            this.isSubmittedField = isSubmitted;
            this.submissionErrorField = submissionError;
            this.sourceField = source;
            this.userField = user;
            this.iterationCountField = iterationCount;
            this.appTestCategoryScoresField = appTestCategoryScores;
            this.tagsField = tags;
            // The baseline_ parameters land in fields whose names drop the prefix: verdict,
            // applied, failed, stack and freshness, in that order. This matches record indexes 24
            // to 28.
            this.verdictJson = baseline_verdict;
            this.appliedBaselinesJson = baseline_applied_baselines;
            this.failedBaselinesJson = baseline_failed_baselines;
            this.stackJson = baseline_stack;
            this.freshnessJson = baseline_freshness;
        }
        /// <summary>
        /// Each property's CompilationMapping index gives its place in the record, and the indexes
        /// follow the constructor's parameter order. Adding, removing or reordering a field must
        /// keep the constructor, the indexes and the RowComparers helpers in step.
        /// </summary>
        [global::Microsoft.FSharp.Core.CompilationMappingAttribute(global::Microsoft.FSharp.Core.SourceConstructFlags.Field, 0)]
        public string id {
            // DebuggerNonUserCode marks these getters as non-user code, so stepping in a debugger
            // passes over them.
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
            get {
                return this.idField;
            }
        }
        [global::Microsoft.FSharp.Core.CompilationMappingAttribute(global::Microsoft.FSharp.Core.SourceConstructFlags.Field, 1)]
        public string insertedAt {
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
            get {
                return this.insertedAtField;
            }
        }
        [global::Microsoft.FSharp.Core.CompilationMappingAttribute(global::Microsoft.FSharp.Core.SourceConstructFlags.Field, 2)]
        public double score {
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
            get {
                return this.scoreField;
            }
        }
        [global::Microsoft.FSharp.Core.CompilationMappingAttribute(global::Microsoft.FSharp.Core.SourceConstructFlags.Field, 3)]
        public double cpuScore {
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
            get {
                return this.cpuScoreField;
            }
        }
        [global::Microsoft.FSharp.Core.CompilationMappingAttribute(global::Microsoft.FSharp.Core.SourceConstructFlags.Field, 4)]
        public double gpuScore {
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
            get {
                return this.gpuScoreField;
            }
        }
        [global::Microsoft.FSharp.Core.CompilationMappingAttribute(global::Microsoft.FSharp.Core.SourceConstructFlags.Field, 5)]
        public double diskScore {
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
            get {
                return this.diskScoreField;
            }
        }
        [global::Microsoft.FSharp.Core.CompilationMappingAttribute(global::Microsoft.FSharp.Core.SourceConstructFlags.Field, 6)]
        public double ramScore {
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
            get {
                return this.ramScoreField;
            }
        }
        /// <summary>
        /// The getter returns the option itself. Callers must test for None before reading Value;
        /// on a None row the reference is null, and reading Value through it throws.
        /// </summary>
        [global::Microsoft.FSharp.Core.CompilationMappingAttribute(global::Microsoft.FSharp.Core.SourceConstructFlags.Field, 7)]
        public global::Microsoft.FSharp.Core.FSharpOption<double> npuScore {
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
            get {
                return this.npuScoreField;
            }
        }
        [global::Microsoft.FSharp.Core.CompilationMappingAttribute(global::Microsoft.FSharp.Core.SourceConstructFlags.Field, 8)]
        public string cpuName {
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
            get {
                return this.cpuNameField;
            }
        }
        [global::Microsoft.FSharp.Core.CompilationMappingAttribute(global::Microsoft.FSharp.Core.SourceConstructFlags.Field, 9)]
        public string gpuName {
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
            get {
                return this.gpuNameField;
            }
        }
        [global::Microsoft.FSharp.Core.CompilationMappingAttribute(global::Microsoft.FSharp.Core.SourceConstructFlags.Field, 10)]
        public string diskName {
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
            get {
                return this.diskNameField;
            }
        }
        [global::Microsoft.FSharp.Core.CompilationMappingAttribute(global::Microsoft.FSharp.Core.SourceConstructFlags.Field, 11)]
        public string ramType {
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
            get {
                return this.ramTypeField;
            }
        }
        [global::Microsoft.FSharp.Core.CompilationMappingAttribute(global::Microsoft.FSharp.Core.SourceConstructFlags.Field, 12)]
        public double ramSize {
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
            get {
                return this.ramSizeField;
            }
        }
        [global::Microsoft.FSharp.Core.CompilationMappingAttribute(global::Microsoft.FSharp.Core.SourceConstructFlags.Field, 13)]
        public string os {
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
            get {
                return this.osField;
            }
        }
        [global::Microsoft.FSharp.Core.CompilationMappingAttribute(global::Microsoft.FSharp.Core.SourceConstructFlags.Field, 14)]
        public string app {
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
            get {
                return this.appField;
            }
        }
        /// <summary>
        /// version is the only int among the plain values; the scores and ramSize are doubles. Code
        /// mixing them in arithmetic gets the usual C# promotion of int to double.
        /// </summary>
        [global::Microsoft.FSharp.Core.CompilationMappingAttribute(global::Microsoft.FSharp.Core.SourceConstructFlags.Field, 15)]
        public int version {
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
            get {
                return this.versionField;
            }
        }
        [global::Microsoft.FSharp.Core.CompilationMappingAttribute(global::Microsoft.FSharp.Core.SourceConstructFlags.Field, 16)]
        public global::Microsoft.FSharp.Core.FSharpOption<string> customName {
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
            get {
                return this.customNameField;
            }
        }
        /// <summary>
        /// isSubmitted is a plain bool with no option wrapper. A row always has a definite
        /// submitted state, even when submissionError is None.
        /// </summary>
        [global::Microsoft.FSharp.Core.CompilationMappingAttribute(global::Microsoft.FSharp.Core.SourceConstructFlags.Field, 17)]
        public bool isSubmitted {
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
            get {
                return this.isSubmittedField;
            }
        }
        [global::Microsoft.FSharp.Core.CompilationMappingAttribute(global::Microsoft.FSharp.Core.SourceConstructFlags.Field, 18)]
        public global::Microsoft.FSharp.Core.FSharpOption<string> submissionError {
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
            get {
                return this.submissionErrorField;
            }
        }
        [global::Microsoft.FSharp.Core.CompilationMappingAttribute(global::Microsoft.FSharp.Core.SourceConstructFlags.Field, 19)]
        public string source {
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
            get {
                return this.sourceField;
            }
        }
        [global::Microsoft.FSharp.Core.CompilationMappingAttribute(global::Microsoft.FSharp.Core.SourceConstructFlags.Field, 20)]
        public global::Microsoft.FSharp.Core.FSharpOption<GridUser> user {
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
            get {
                return this.userField;
            }
        }
        [global::Microsoft.FSharp.Core.CompilationMappingAttribute(global::Microsoft.FSharp.Core.SourceConstructFlags.Field, 21)]
        public global::Microsoft.FSharp.Core.FSharpOption<int> iterationCount {
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
            get {
                return this.iterationCountField;
            }
        }
        /// <summary>
        /// The getter hands back the same list instance the constructor stored. F# lists cannot be
        /// changed in place, so callers cannot alter the row's scores through it.
        /// </summary>
        [global::Microsoft.FSharp.Core.CompilationMappingAttribute(global::Microsoft.FSharp.Core.SourceConstructFlags.Field, 22)]
        public global::Microsoft.FSharp.Collections.FSharpList<int> appTestCategoryScores {
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
            get {
                return this.appTestCategoryScoresField;
            }
        }
        /// <summary>
        /// tags is returned the same way, as the stored immutable F# list. Any GridTag objects
        /// inside it are shared with whoever built the row.
        /// </summary>
        [global::Microsoft.FSharp.Core.CompilationMappingAttribute(global::Microsoft.FSharp.Core.SourceConstructFlags.Field, 23)]
        public global::Microsoft.FSharp.Collections.FSharpList<GridTag> tags {
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
            get {
                return this.tagsField;
            }
        }
        /// <summary>
        /// The getter returns the stored token without cloning it. JToken objects can be edited in
        /// place, so a caller that modifies it changes the token this row holds. Any hash or
        /// equality that RowComparers derives from it can then differ from before.
        /// </summary>
        [global::Microsoft.FSharp.Core.CompilationMappingAttribute(global::Microsoft.FSharp.Core.SourceConstructFlags.Field, 24)]
        public global::Microsoft.FSharp.Core.FSharpOption<global::Newtonsoft.Json.Linq.JToken> baseline_verdict {
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
            get {
                return this.verdictJson;
            }
        }
        [global::Microsoft.FSharp.Core.CompilationMappingAttribute(global::Microsoft.FSharp.Core.SourceConstructFlags.Field, 25)]
        public global::Microsoft.FSharp.Core.FSharpOption<global::Newtonsoft.Json.Linq.JToken> baseline_applied_baselines {
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
            get {
                return this.appliedBaselinesJson;
            }
        }
        [global::Microsoft.FSharp.Core.CompilationMappingAttribute(global::Microsoft.FSharp.Core.SourceConstructFlags.Field, 26)]
        public global::Microsoft.FSharp.Core.FSharpOption<global::Newtonsoft.Json.Linq.JToken> baseline_failed_baselines {
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
            get {
                return this.failedBaselinesJson;
            }
        }
        [global::Microsoft.FSharp.Core.CompilationMappingAttribute(global::Microsoft.FSharp.Core.SourceConstructFlags.Field, 27)]
        public global::Microsoft.FSharp.Core.FSharpOption<global::Newtonsoft.Json.Linq.JToken> baseline_stack {
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
            get {
                return this.stackJson;
            }
        }
        [global::Microsoft.FSharp.Core.CompilationMappingAttribute(global::Microsoft.FSharp.Core.SourceConstructFlags.Field, 28)]
        public global::Microsoft.FSharp.Core.FSharpOption<global::Newtonsoft.Json.Linq.JToken> baseline_freshness {
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
            get {
                return this.freshnessJson;
            }
        }
        /// <summary>
        /// The printf format string is fetched from ResourceDecoder by a numeric key, wrapped in a
        /// PrintfFormat typed to take one GridResultRow, and the resulting function is invoked with
        /// this row. What the text shows depends entirely on that fetched format.
        /// </summary>
        public override string ToString() {
            return global::Microsoft.FSharp.Core.ExtraTopLevelOperators.PrintFormatToString<global::Microsoft.FSharp.Core.FSharpFunc<GridResultRow, string>>(new global::Microsoft.FSharp.Core.PrintfFormat<global::Microsoft.FSharp.Core.FSharpFunc<GridResultRow, string>, global::Microsoft.FSharp.Core.Unit, string, string, GridResultRow>(ResourceDecoder.LookupString(-1293266506))).Invoke(this);
        }
        /// <summary>
        /// The comparer-taking hash delegates all work to RowComparers.HashResultRow, passing the
        /// comparer and this row plus a null third argument. The fallback of 0 applies only to a
        /// null receiver, which an ordinary instance call cannot supply.
        /// </summary>
        public int GetHashCode(global::System.Collections.IEqualityComparer comp) {
            if (this != null) {
                return RowComparers.HashResultRow(comp, this, null);
            }
            else {
                return 0;
            }
        }
        /// <summary>
        /// The parameterless hash uses F#'s GenericEqualityComparer. Dictionary, HashSet and F#
        /// structural hashing therefore all get the value that HashResultRow produces for the
        /// default comparer.
        /// </summary>
        public sealed override int GetHashCode() {
            return this.GetHashCode(global::Microsoft.FSharp.Core.LanguagePrimitives.GenericEqualityComparer);
        }
        /// <summary>
        /// The comparer-taking equality checks the four leading fields here before handing the rest
        /// to RowComparers. Any mismatch returns false at once, and the later fields are never
        /// compared.
        /// </summary>
        public bool Equals(GridResultRow obj, global::System.Collections.IEqualityComparer comp) {
            if (this != null) {
                if (obj != null) {
                    // Static string.Equals is ordinal and treats two nulls as equal. For example,
                    // two rows both built with a null id pass this step.
                    if (string.Equals(this.idField, obj.idField)) {
                        if (string.Equals(this.insertedAtField, obj.insertedAtField)) {
                            // Doubles are compared with ==, so NaN never matches. A row whose
                            // score is NaN is unequal to any row through this overload, even to
                            // itself. The same holds for cpuScore on the next check.
                            if (this.scoreField == obj.scoreField) {
                                if (this.cpuScoreField == obj.cpuScoreField) {
                                    // Only rows whose id, insertedAt, score and cpuScore all match
                                    // reach this call. The comparer is passed on, so the remaining
                                    // fields are judged by the helper with that comparer.
                                    return RowComparers.EqualsResultRowMetrics(this, obj, comp, null);
                                }
                                else {
                                    return false;
                                }
                            }
                            else {
                                return false;
                            }
                        }
                        else {
                            return false;
                        }
                    }
                    else {
                        return false;
                    }
                }
                else {
                    return false;
                }
            }
            else {
                // A null receiver is treated as equal only to a null argument. This mirrors the
                // null handling F# uses for record equality.
                return obj == null;
            }
        }
        /// <summary>
        /// The as cast yields null for both a null argument and an object of another type. Both
        /// cases return false, so Equals(null, comp) is false rather than throwing.
        /// </summary>
        public bool Equals(object obj, global::System.Collections.IEqualityComparer comp) {
            GridResultRow a = obj as GridResultRow;
            if (a != null) {
                return this.Equals(a, comp);
            }
            else {
                return false;
            }
        }
        /// <summary>
        /// The IEquatable overload takes no comparer and compares no fields itself. What counts as
        /// equal on this path is decided entirely by RowComparers.EqualsResultRowLabels, not by the
        /// field checks in the comparer overload above.
        /// </summary>
        public bool Equals(GridResultRow obj) {
            if (this != null) {
                if (obj != null) {
                    return RowComparers.EqualsResultRowLabels(this, obj, null);
                }
                else {
                    return false;
                }
            }
            else {
                return obj == null;
            }
        }
        /// <summary>
        /// object.Equals routes to the IEquatable overload, so Dictionary and HashSet lookups use
        /// EqualsResultRowLabels, while GetHashCode() uses HashResultRow. Any change to either
        /// helper must keep equal hashes for every pair of rows that EqualsResultRowLabels calls
        /// equal, or lookups will miss.
        /// </summary>
        public sealed override bool Equals(object obj) {
            GridResultRow a = obj as GridResultRow;
            if (a != null) {
                return this.Equals(a);
            }
            else {
                return false;
            }
        }
    }
}
