/*
 * Parses a security-policy export text into a SeceditExport record, runs WQL queries against CIM
 * for a ProbeSpec, and starts external processes with captured output under a timeout. ParseExport
 * walks the text line by line, remembering the current bracketed section, and collects only the
 * "System Access" and "Privilege Rights" sections into two immutable F# maps. RunQuery reads its
 * class, fields, condition and scope from the spec's Parameters map through LookupOrEmpty. It
 * checks the class and field names character by character before building the query string, then
 * projects each returned instance into name/value pairs. The ProcessHelper overloads all funnel
 * into RunCaptured(TimeSpan, ProcessStartInfo), which owns redirection, waiting and killing, and
 * wrap the outcome in CapturedProcessResult. The two record types compare and test equality field
 * by field in declaration order.
 */
using System;
using System.Diagnostics;

namespace Renvato.Probes.Windows {
    /// <summary>
    /// Immutable pair of the maps ParseExport builds: one text value per key from the scalar
    /// section, and a list of entries per key from the list section. Equality and ordering are
    /// structural over both maps, and F# maps are kept sorted by key, so neither depends on the
    /// order in which keys were added.
    /// </summary>
    [System.Serializable]
       [Microsoft.FSharp.Core.CompilationMapping(Microsoft.FSharp.Core.SourceConstructFlags.RecordType)]
       public sealed class SeceditExport : System.IEquatable<SeceditExport>, System.Collections.IStructuralEquatable, System.IComparable<SeceditExport>, System.IComparable, System.Collections.IStructuralComparable {
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
           internal readonly Microsoft.FSharp.Collections.FSharpMap<string, string> ScalarValues;
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
           internal readonly Microsoft.FSharp.Collections.FSharpMap<string, Microsoft.FSharp.Collections.FSharpList<string>> ListValues;
        [System.Diagnostics.CodeAnalysis.DynamicDependency(System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes.PublicFields | System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes.NonPublicFields | System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes.PublicProperties | System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes.NonPublicProperties, typeof(global::Renvato.Probes.Windows.SeceditExport))]
           public SeceditExport(Microsoft.FSharp.Collections.FSharpMap<string, string> systemAccess, Microsoft.FSharp.Collections.FSharpMap<string, Microsoft.FSharp.Collections.FSharpList<string>> privilegeRights) {
            this.ScalarValues = systemAccess;
            this.ListValues = privilegeRights;
            
        }
        [Microsoft.FSharp.Core.CompilationMapping(Microsoft.FSharp.Core.SourceConstructFlags.Field, 0)]
           public Microsoft.FSharp.Collections.FSharpMap<string, string> SingleValues {
            [System.Diagnostics.DebuggerNonUserCode]
                   get {
                return this.ScalarValues;
                
            }
            
        }
        [Microsoft.FSharp.Core.CompilationMapping(Microsoft.FSharp.Core.SourceConstructFlags.Field, 1)]
           public Microsoft.FSharp.Collections.FSharpMap<string, Microsoft.FSharp.Collections.FSharpList<string>> MultiValues {
            [System.Diagnostics.DebuggerNonUserCode]
                   get {
                return this.ListValues;
                
            }
            
        }
        /// <summary>
        /// The "%+A" structured format prints both fields together with their names.
        /// </summary>
        public override string ToString() {
               return Microsoft.FSharp.Core.ExtraTopLevelOperators.PrintFormatToString<Microsoft.FSharp.Core.FSharpFunc<global::Renvato.Probes.Windows.SeceditExport, string>>(new Microsoft.FSharp.Core.PrintfFormat<Microsoft.FSharp.Core.FSharpFunc<global::Renvato.Probes.Windows.SeceditExport, string>, Microsoft.FSharp.Core.Unit, string, string, global::Renvato.Probes.Windows.SeceditExport>("%+A")).Invoke(
                           this);
            
        }
        /// <summary>
        /// Orders first by ScalarValues and, only on a tie, by ListValues, using the library's
        /// generic comparer. A null instance sorts before any non-null one, and two nulls are
        /// equal.
        /// </summary>
        public int CompareTo(global::Renvato.Probes.Windows.SeceditExport obj) {
               if ((this != null)) {
                   if ((obj != null)) {
                       int num = Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic<Microsoft.FSharp.Collections.FSharpMap<string, string>>(Microsoft.FSharp.Core.LanguagePrimitives.GenericComparer, this.ScalarValues, obj.ScalarValues);
                       if ((num < 0)) {
                           return num;
                           
                       }
                       if ((num > 0)) {
                           return num;
                           
                       }
                       return Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic<Microsoft.FSharp.Collections.FSharpMap<string, Microsoft.FSharp.Collections.FSharpList<string>>>(Microsoft.FSharp.Core.LanguagePrimitives.GenericComparer, this.ListValues, obj.ListValues);
                       
                   }
                   
                   return 1;
                   
               }
               if ((obj != null)) {
                   return -1;
                   
               }
               return 0;
               
        }
        /// <summary>
        /// Casts without a type check, so obj must be a SeceditExport or null; any other type
        /// throws InvalidCastException.
        /// </summary>
        public int CompareTo(object obj) {
            return this.CompareTo(((global::Renvato.Probes.Windows.SeceditExport)(obj)));
        }
        /// <summary>
        /// Same ordering as CompareTo(SeceditExport), except that the supplied comparer is passed
        /// into both map comparisons, so element comparisons follow comp.
        /// </summary>
        public int CompareTo(object obj, System.Collections.IComparer comp) {
               var tupledArg = System.Tuple.Create(this, ((global::Renvato.Probes.Windows.SeceditExport)(obj)), comp);
               if ((tupledArg.Item1 != null)) {
                   if ((tupledArg.Item2 != null)) {
                       int num = Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic<Microsoft.FSharp.Collections.FSharpMap<string, string>>(tupledArg.Item3, tupledArg.Item1.ScalarValues, tupledArg.Item2.ScalarValues);
                       if ((num < 0)) {
                           return num;
                           
                       }
                       if ((num > 0)) {
                           return num;
                           
                       }
                       return Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic<Microsoft.FSharp.Collections.FSharpMap<string, Microsoft.FSharp.Collections.FSharpList<string>>>(tupledArg.Item3, tupledArg.Item1.ListValues, tupledArg.Item2.ListValues);
                       
                   }
                   
                   return 1;
                   
               }
               if ((tupledArg.Item2 != null)) {
                   return -1;
                   
               }
               return 0;
               
        }
        /// <summary>
        /// Hashes ListValues first, then ScalarValues, with comp passed to both. Each step adds the
        /// constant and the field's hash to num shifted left by 6 plus num shifted right by 2, so
        /// swapping the two maps' contents gives a different hash.
        /// </summary>
        public int GetHashCode(System.Collections.IEqualityComparer comp) {
               if ((this != null)) {
                   int num = 0;
                   num = ((-1640531527 + Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic<Microsoft.FSharp.Collections.FSharpMap<string, Microsoft.FSharp.Collections.FSharpList<string>>>(comp, this.ListValues)) + (((num << 6) + (num >> 2))));
                   num = ((-1640531527 + Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic<Microsoft.FSharp.Collections.FSharpMap<string, string>>(comp, this.ScalarValues)) + (((num << 6) + (num >> 2))));
                   return num;
                   
               }
               return 0;
               
        }
        /// <summary>
        /// Hashes with the library's default generic equality comparer.
        /// </summary>
        public sealed override int GetHashCode() {
            return this.GetHashCode(Microsoft.FSharp.Core.LanguagePrimitives.GenericEqualityComparer);
        }
        /// <summary>
        /// True only when both maps are equal under comp. ScalarValues is checked first, and
        /// ListValues is skipped when they differ; a non-null instance never equals null.
        /// </summary>
        public bool EqualsWithComparer(global::Renvato.Probes.Windows.SeceditExport obj, System.Collections.IEqualityComparer comp) {
               if ((this != null)) {
                   if ((obj != null)) {
                       if (Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic<Microsoft.FSharp.Collections.FSharpMap<string, string>>(comp, this.ScalarValues, obj.ScalarValues)) {
                           return Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic<Microsoft.FSharp.Collections.FSharpMap<string, Microsoft.FSharp.Collections.FSharpList<string>>>(comp, this.ListValues, obj.ListValues);
                           
                       }
                       return false;
                       
                   }
                   return false;
                   
               }
               return !(obj != null);
               
        }
        /// <summary>
        /// Returns false for null or for any object that is not a SeceditExport; otherwise defers
        /// to EqualsWithComparer.
        /// </summary>
        public bool Equals(object obj, System.Collections.IEqualityComparer comp) {
            global::Renvato.Probes.Windows.SeceditExport other = obj as global::Renvato.Probes.Windows.SeceditExport;
            if (other != null) {
                return this.EqualsWithComparer(other, comp);
            }
            return false;
        }
        /// <summary>
        /// Same field-by-field test as EqualsWithComparer, but it uses the library's generic
        /// equality directly instead of a caller-supplied comparer.
        /// </summary>
        public bool Equals(global::Renvato.Probes.Windows.SeceditExport obj) {
               if ((this != null)) {
                   if ((obj != null)) {
                       if (Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic<Microsoft.FSharp.Collections.FSharpMap<string, string>>(this.ScalarValues, obj.ScalarValues)) {
                           return Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic<Microsoft.FSharp.Collections.FSharpMap<string, Microsoft.FSharp.Collections.FSharpList<string>>>(this.ListValues, obj.ListValues);
                           
                       }
                       return false;
                       
                   }
                   return false;
                   
               }
               return !(obj != null);
               
        }
        /// <summary>
        /// Object override that routes to the typed Equals; anything that is not a SeceditExport is
        /// unequal.
        /// </summary>
        public sealed override bool Equals(object obj) {
            global::Renvato.Probes.Windows.SeceditExport other = obj as global::Renvato.Probes.Windows.SeceditExport;
            if (other != null) {
                return this.Equals(other);
            }
            return false;
        }
    }
    /// <summary>
    /// Turns exported security-policy text into a SeceditExport and re-exposes preset tables held
    /// by SeceditTables.
    /// </summary>
    public static class SeceditParser {
        /// <summary>
        /// These three properties return SeceditTables members unchanged; nothing in ParseExport
        /// reads them.
        /// </summary>
        [Microsoft.FSharp.Core.CompilationMapping(Microsoft.FSharp.Core.SourceConstructFlags.Value)]
           public static Microsoft.FSharp.Collections.FSharpMap<string, string> DefaultSingleValues {
            get {
                return SeceditTables.PrimaryMap;
            }
        }
        [Microsoft.FSharp.Core.CompilationMapping(Microsoft.FSharp.Core.SourceConstructFlags.Value)]
           public static Microsoft.FSharp.Collections.FSharpList<string> DefaultListValues {
            get {
                return SeceditTables.PrimaryValues;
            }
        }
        [Microsoft.FSharp.Core.CompilationMapping(Microsoft.FSharp.Core.SourceConstructFlags.Value)]
           public static Microsoft.FSharp.Collections.FSharpMap<string, string> DefaultAliases {
            get {
                return SeceditTables.SecondaryMap;
            }
        }
        /// <summary>
        /// Builds the export in one pass; text must not be null, since TrimStart is called on it.
        /// For example, "[System Access]\nKey1 = 8\n[Privilege Rights]\nKey2 = *A, B,*C" yields
        /// SingleValues {Key1: "8"} and MultiValues {Key2: ["A"; "B"; "C"]}.
        /// </summary>
        public static global::Renvato.Probes.Windows.SeceditExport ParseExport(string text) {
               string raw;
               // Section name in effect for the following lines. It is empty until the first
               // header, so key=value lines before any header belong to no handled section and are
               // dropped.
               string subsection = "";
               int index;
               Microsoft.FSharp.Collections.FSharpMap<string, string> systemAccess = Microsoft.FSharp.Collections.MapModule.Empty<string, string>();
               Microsoft.FSharp.Collections.FSharpMap<string, Microsoft.FSharp.Collections.FSharpList<string>> privilegeRights = Microsoft.FSharp.Collections.MapModule.Empty<string, Microsoft.FSharp.Collections.FSharpList<string>>();
               // Removes a leading byte-order mark so the first header is recognised, then splits
               // on both CR and LF. RemoveEmptyEntries drops the empty piece between CR and LF in
               // Windows line endings, as well as blank lines.
               string[] lines = text.TrimStart('\uFEFF').Split(new char[] { '\r', '\n' }, System.StringSplitOptions.RemoveEmptyEntries);
               foreach (string line in lines) {
                   raw = line.Trim();
                   // A trimmed line enclosed in brackets becomes the current section. Only the
                   // brackets are cut off and the inner text is not trimmed, so "[ System Access
                   // ]" matches neither handled section below.
                   if ((raw.StartsWith("[") && raw.EndsWith("]"))) {
                       subsection = raw.Substring(1, ((raw.Length - 2)));
                       continue;
                   }
                   // Splits at the first '=' only, so a value may itself contain '='; lines
                   // without '=' add nothing.
                   index = raw.IndexOf('=');
                   if (index == -1) {
                       continue;
                   }
                   // Both sides are trimmed, so "A = 1" and "A=1" give the same key and value; an
                   // empty key is still stored.
                   string key = raw.Substring(0, index).Trim();
                   string rawValue = raw.Substring(((index + 1))).Trim();
                   string cmp = subsection;
                   // Section matching is exact and case-sensitive. In the scalar section a
                   // repeated key replaces the earlier value, because Map.Add overwrites.
                   if (string.Equals(cmp, "System Access")) {
                       systemAccess = Microsoft.FSharp.Collections.MapModule.Add<string, string>(key, rawValue, systemAccess);
                       continue;
                   }
                   // Any section other than the two handled ones is skipped entirely.
                   if (!string.Equals(cmp, "Privilege Rights")) {
                       continue;
                   }
                   // Splits on commas, trims each entry, removes all of its leading '*'
                   // characters, then drops entries left empty. RemoveEmptyEntries only catches
                   // ",,", while the filter also catches pieces such as " " or "*" that become
                   // empty after trimming. A value with no entries still stores its key with an
                   // empty list.
                   Microsoft.FSharp.Collections.FSharpList<string> values = Microsoft.FSharp.Collections.ListModule.OfArray<string>(Microsoft.FSharp.Collections.ArrayModule.Filter<string>(NonEmptyItemFilter.Instance, Microsoft.FSharp.Collections.ArrayModule.Map<string, string>(Microsoft.FSharp.Core.FSharpFunc<string, string>.FromConverter((string a) => {
                             return a.Trim().TrimStart('*');
                             
                         }), rawValue.Split(new char[] { ',' }, System.StringSplitOptions.RemoveEmptyEntries))));
                   // A repeated key in this section replaces the earlier list rather than merging
                   // with it.
                   privilegeRights = Microsoft.FSharp.Collections.MapModule.Add<string, Microsoft.FSharp.Collections.FSharpList<string>>(key, values, privilegeRights);
               }
               // Empty input, or input without handled sections, yields an export with two empty
               // maps.
               return new global::Renvato.Probes.Windows.SeceditExport(systemAccess, privilegeRights);
               
        }
        /// <summary>
        /// Filter for privilege entries: it rejects only zero-length strings and lets null through,
        /// though Split never produces null here.
        /// </summary>
        [System.Serializable]
        internal sealed class NonEmptyItemFilter : Microsoft.FSharp.Core.FSharpFunc<string, bool> {
            internal static readonly NonEmptyItemFilter Instance = new NonEmptyItemFilter();
            [System.Diagnostics.DebuggerNonUserCode]
            internal NonEmptyItemFilter() {
            }
            public override bool Invoke(string it) {
                return !(it != null && it.Length == 0);
            }
        }
    }
    /// <summary>
    /// Builds and runs a WQL SELECT from probe parameters, after limiting class and field names to
    /// letters, digits and underscores.
    /// </summary>
    public static class WmiProbe {
        /// <summary>
        /// True when every character passes IdentifierCharPredicate. An empty string has no
        /// character to reject, so it returns true.
        /// </summary>
        internal static bool IsSafeIdentifier(string s) {
               return Microsoft.FSharp.Collections.SeqModule.ForAll<char>(IdentifierCharPredicate.Instance, s);
            
        }
        [Microsoft.FSharp.Core.CompilationArgumentCounts(new int[] { 1, 1 })]
           public static global::Renvato.Probes.ProbeOutcome RunQuery(ProbeSpec spec, Microsoft.FSharp.Core.FSharpOption<PolicyExport> policyOption) {
               // The "fields" parameter is split on commas, trimmed, lowercased and cleared of
               // empty names; for example " Name ,ProcessId,," becomes ["name"; "processid"]. A
               // missing parameter gives "", which splits into one empty piece and so leaves no
               // fields.
               string[] fieldList = Microsoft.FSharp.Collections.ArrayModule.Filter<string>(NonEmptyFieldFilter.Instance, Microsoft.FSharp.Collections.ArrayModule.Map<string, string>(Microsoft.FSharp.Core.FSharpFunc<string, string>.FromConverter((string a) => {
                       return a.Trim().ToLowerInvariant();
                       
                   }), LookupOrEmpty(spec, "fields").Split(',', System.StringSplitOptions.None)));
               string className = LookupOrEmpty(spec, "class");
               // Returns an unsupported outcome, with a message taken from ResourceDecoder, when
               // no field is left, or when the class name or any field name contains a character
               // outside the identifier set.
               if (fieldList.Length == 0 || !IsSafeIdentifier(className) || !Microsoft.FSharp.Collections.ArrayModule.ForAll<string>(IdentifierNameValidator.Instance, fieldList)) {
                   return global::Renvato.Probes.ProbeOutcome.MakeUnsupported(global::ResourceDecoder.LookupString(-1293345146));
               }
               // The condition is read under a key resolved through ResourceDecoder. When it is
               // non-empty it is appended after " WHERE " exactly as given.
               string condition = LookupOrEmpty(spec, global::ResourceDecoder.LookupString(-1293248078));
               string conditions = (condition == "" ? "" : (" WHERE " + condition));
               string fields = string.Join(",", fieldList);
               // With fields "name,processid", class "SomeClass" and no condition, the query is
               // "SELECT name,processid FROM SomeClass".
               string qry = Microsoft.FSharp.Core.ExtraTopLevelOperators.PrintFormatToString<Microsoft.FSharp.Core.FSharpFunc<string, Microsoft.FSharp.Core.FSharpFunc<string, Microsoft.FSharp.Core.FSharpFunc<string, string>>>>(new Microsoft.FSharp.Core.PrintfFormat<Microsoft.FSharp.Core.FSharpFunc<string, Microsoft.FSharp.Core.FSharpFunc<string, Microsoft.FSharp.Core.FSharpFunc<string, string>>>, Microsoft.FSharp.Core.Unit, string, string>("SELECT %s FROM %s%s")).Invoke(fields).Invoke(className).Invoke(conditions);
               // Queries the namespace named by the "scope" parameter ("" when missing) in the WQL
               // dialect. Truncate takes no more than 501 instances from the returned sequence
               // before the list is built.
               Microsoft.FSharp.Collections.FSharpList<Microsoft.Management.Infrastructure.CimInstance> results = Microsoft.FSharp.Collections.SeqModule.ToList<Microsoft.Management.Infrastructure.CimInstance>(Microsoft.FSharp.Collections.SeqModule.Truncate<Microsoft.Management.Infrastructure.CimInstance>(501, global::CimHelpers.CimQuery.QueryInstances(LookupOrEmpty(spec, "scope"), "WQL", qry)));
               // An F# list has a null tail only when it is empty, so a query that matched nothing
               // gives ProbeOutcome.Empty.
               if (results.TailOrNull == null) {
                   return global::Renvato.Probes.ProbeOutcome.Empty;
                   
               }
               // Otherwise each instance becomes one list of (field, value) pairs, in the order of
               // fieldList.
               return global::Renvato.Probes.ProbeOutcome.MakeFound(Microsoft.FSharp.Collections.ListModule.Map<Microsoft.Management.Infrastructure.CimInstance, Microsoft.FSharp.Collections.FSharpList<System.Tuple<string, string>>>(new FieldValueProjector(fieldList), results));
            
        }
        /// <summary>
        /// Returns the parameter's value, or "" when the key is absent, so callers treat a missing
        /// parameter and an empty one alike.
        /// </summary>
        internal static string LookupOrEmpty(ProbeSpec spec, string key) {
               Microsoft.FSharp.Core.FSharpOption<string> _arg4 = Microsoft.FSharp.Collections.MapModule.TryFind<string, string>(key, spec.Parameters);
               if ((_arg4 != null)) {
                   return _arg4.Value;
                   
               }
               return "";
               
        }
        [System.Serializable]
        internal sealed class NonEmptyFieldFilter : Microsoft.FSharp.Core.FSharpFunc<string, bool> {
            internal static readonly NonEmptyFieldFilter Instance = new NonEmptyFieldFilter();
            [System.Diagnostics.DebuggerNonUserCode]
            internal NonEmptyFieldFilter() {
            }
            public override bool Invoke(string it) {
                return !(it != null && it.Length == 0);
            }
        }
        [System.Serializable]
        internal sealed class IdentifierCharPredicate : Microsoft.FSharp.Core.FSharpFunc<char, bool> {
            internal static readonly IdentifierCharPredicate Instance = new IdentifierCharPredicate();
            [System.Diagnostics.DebuggerNonUserCode]
            internal IdentifierCharPredicate() {
            }
            public override bool Invoke(char c) {
                if (global::System.Char.IsLetterOrDigit(c)) {
                    return true;
                }
                return c == '_';
            }
        }
        [System.Serializable]
        internal sealed class IdentifierNameValidator : Microsoft.FSharp.Core.FSharpFunc<string, bool> {
            internal static readonly IdentifierNameValidator Instance = new IdentifierNameValidator();
            [System.Diagnostics.DebuggerNonUserCode]
            internal IdentifierNameValidator() {
            }
            public override bool Invoke(string name) {
                return WmiProbe.IsSafeIdentifier(name);
            }
        }
        [System.Serializable]
        internal sealed class FieldValueProjector : Microsoft.FSharp.Core.FSharpFunc<Microsoft.Management.Infrastructure.CimInstance, Microsoft.FSharp.Collections.FSharpList<System.Tuple<string, string>>> {
            public string[] fields;
            [System.Diagnostics.DebuggerNonUserCode]
            internal FieldValueProjector(string[] fields) {
                this.fields = fields;
            }
            public override Microsoft.FSharp.Collections.FSharpList<System.Tuple<string, string>> Invoke(Microsoft.Management.Infrastructure.CimInstance row) {
                return Microsoft.FSharp.Collections.ListModule.OfArray<System.Tuple<string, string>>(Microsoft.FSharp.Collections.ArrayModule.Map<string, System.Tuple<string, string>>(Microsoft.FSharp.Core.FSharpFunc<string, System.Tuple<string, string>>.FromConverter((string it) => {
                       // Reads the value through CimHelpers.GetString, passing string.Empty as its
                       // first argument.
                       return new System.Tuple<string, string>(it, global::CimHelpers.GetString(string.Empty, row, it));
                       
                   }), this.fields));
            }
        }
    }
}
namespace Renvato {
    public static partial class ProcessHelper {
        /// <summary>
        /// Timeout for every ProcessHelper overload that takes none explicitly; it reuses
        /// CacheSettings.ExpiryWindow rather than a value of its own.
        /// </summary>
        [Microsoft.FSharp.Core.CompilationMapping(Microsoft.FSharp.Core.SourceConstructFlags.Value)]
           public static global::System.TimeSpan DefaultTimeout {
            get {
                return global::CacheSettings.ExpiryWindow;
            }
        }
        /// <summary>
        /// Runs spec with DefaultTimeout; RunCaptured changes spec in place.
        /// </summary>
        public static global::Renvato.ProcessHelper.CapturedProcessResult RunProcess(ProcessStartInfo spec) {
            return RunCaptured(global::Renvato.ProcessHelper.DefaultTimeout, spec);
        }
        /// <summary>
        /// Runs the process with redirected streams and waits at most the timeout; a process that
        /// outlives it is killed and reported with exit code -1. (Body written from its callers.)
        /// </summary>
        public static global::Renvato.ProcessHelper.CapturedProcessResult RunCaptured(global::System.TimeSpan timeout, ProcessStartInfo spec) {
            // These flags are written to the caller's ProcessStartInfo, so the caller's object
            // keeps them after the call. UseShellExecute must be false for the runtime to allow
            // stream redirection.
            spec.RedirectStandardOutput = true;
            spec.RedirectStandardError = true;
            spec.UseShellExecute = false;
            using Process process = Process.Start(spec);
            // Both streams start draining before the wait. If the child filled one pipe while
            // nothing read it, the child would block, and the wait would run into the timeout.
            var stdout = process.StandardOutput.ReadToEndAsync();
            var stderr = process.StandardError.ReadToEndAsync();
            // The timeout is converted to whole milliseconds and cast to int. WaitForExit returns
            // false when the process is still running at the deadline.
            if (!process.WaitForExit((int)timeout.TotalMilliseconds)) {
                // Kill(true) ends the whole process tree. An exception, for example when the
                // process exits between the wait and the kill, is swallowed so the caller still
                // gets the timeout result; any output already read is discarded.
                try { process.Kill(true); } catch (global::System.Exception) { }
                return new CapturedProcessResult(-1, string.Empty, string.Empty);
            }
            // The second, unbounded wait lets the process finish exiting before ExitCode is read.
            // The Result calls then block until each stream has been read to its end.
            process.WaitForExit();
            return new CapturedProcessResult(process.ExitCode, stdout.Result, stderr.Result);
        }
        /// <summary>
        /// Adds each argument to ArgumentList separately, so the runtime quotes it and an argument
        /// containing spaces stays one argument. Then runs with DefaultTimeout.
        /// </summary>
        public static global::Renvato.ProcessHelper.CapturedProcessResult RunCaptured(string filename, Microsoft.FSharp.Collections.FSharpList<string> arguments) {
            ProcessStartInfo spec = new ProcessStartInfo(filename);
            foreach (string argument in arguments)
                spec.ArgumentList.Add(argument);
            return RunCaptured(global::Renvato.ProcessHelper.DefaultTimeout, spec);
        }
        [Microsoft.FSharp.Core.CompilationArgumentCounts(new int[] { 1, 1 })]
           public static string RunAndCaptureOutput(string filename, string arguments) {
            return RunCaptured(global::Renvato.ProcessHelper.DefaultTimeout, new ProcessStartInfo() {FileName = filename, Arguments = arguments}).StandardOutput;
        }
        /// <summary>
        /// Immutable outcome of one RunCaptured call: exit code, full standard output and full
        /// standard error. Equality and ordering are structural over those three fields, in that
        /// order.
        /// </summary>
        [global::System.Serializable]
           [Microsoft.FSharp.Core.CompilationMapping(Microsoft.FSharp.Core.SourceConstructFlags.RecordType)]
           public sealed class CapturedProcessResult : System.IEquatable<ProcessHelper.CapturedProcessResult>, System.Collections.IStructuralEquatable, System.IComparable<ProcessHelper.CapturedProcessResult>, System.IComparable, System.Collections.IStructuralComparable {
            [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
           internal readonly int ExitCodeValue;
            [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
           internal readonly string stdOut;
            [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
           internal readonly string stdErr;
            [System.Diagnostics.CodeAnalysis.DynamicDependency(System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes.PublicFields | System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes.NonPublicFields | System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes.PublicProperties | System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes.NonPublicProperties, typeof(global::Renvato.ProcessHelper.CapturedProcessResult))]
           public CapturedProcessResult(int exitCode, string stdOut, string stdErr) {
                this.ExitCodeValue = exitCode;
                this.stdOut = stdOut;
                this.stdErr = stdErr;
                
            }
            [Microsoft.FSharp.Core.CompilationMapping(Microsoft.FSharp.Core.SourceConstructFlags.Field, 0)]
               public int ExitCode {
                [System.Diagnostics.DebuggerNonUserCode]
                       get {
                    return this.ExitCodeValue;
                    
                }
                
            }
            [Microsoft.FSharp.Core.CompilationMapping(Microsoft.FSharp.Core.SourceConstructFlags.Field, 1)]
               public string StandardOutput {
                [System.Diagnostics.DebuggerNonUserCode]
                       get {
                    return this.stdOut;
                    
                }
                
            }
            [Microsoft.FSharp.Core.CompilationMapping(Microsoft.FSharp.Core.SourceConstructFlags.Field, 2)]
               public string StandardError {
                [System.Diagnostics.DebuggerNonUserCode]
                       get {
                    return this.stdErr;
                    
                }
                
            }
            /// <summary>
            /// The "%+A" structured format prints all three fields with their names.
            /// </summary>
            public override string ToString() {
                   return Microsoft.FSharp.Core.ExtraTopLevelOperators.PrintFormatToString<Microsoft.FSharp.Core.FSharpFunc<global::Renvato.ProcessHelper.CapturedProcessResult, string>>(new Microsoft.FSharp.Core.PrintfFormat<Microsoft.FSharp.Core.FSharpFunc<global::Renvato.ProcessHelper.CapturedProcessResult, string>, Microsoft.FSharp.Core.Unit, string, string, global::Renvato.ProcessHelper.CapturedProcessResult>("%+A")).Invoke(
                               this);
                
            }
            /// <summary>
            /// Orders by exit code, then stdOut, then stdErr. Strings are compared ordinally, so
            /// culture settings never change the order; a null instance sorts before a non-null
            /// one.
            /// </summary>
            public int CompareTo(global::Renvato.ProcessHelper.CapturedProcessResult obj) {
                   if ((this != null)) {
                       if ((obj != null)) {
                           int num = Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericComparisonIntrinsic<int>(this.ExitCodeValue, obj.ExitCodeValue);
                           if ((num < 0)) {
                               return num;
                               
                           }
                           if ((num > 0)) {
                               return num;
                               
                           }
                           num = global::System.String.CompareOrdinal(this.stdOut, obj.stdOut);
                           if ((num < 0)) {
                               return num;
                               
                           }
                           if ((num > 0)) {
                               return num;
                               
                           }
                           return global::System.String.CompareOrdinal(this.stdErr, obj.stdErr);
                           
                       }
                       
                       return 1;
                       
                   }
                   if ((obj != null)) {
                       return -1;
                       
                   }
                   return 0;
                   
            }
            /// <summary>
            /// Casts without a type check, so obj must be a CapturedProcessResult or null.
            /// </summary>
            public int CompareTo(object obj) {
                return this.CompareTo(((global::Renvato.ProcessHelper.CapturedProcessResult)(obj)));
            }
            /// <summary>
            /// Same ordering as the typed CompareTo; comp is not consulted by any of the three
            /// field comparisons.
            /// </summary>
            public int CompareTo(object obj, System.Collections.IComparer comp) {
                   var tupledArg = System.Tuple.Create(this, ((global::Renvato.ProcessHelper.CapturedProcessResult)(obj)), comp);
                   if ((tupledArg.Item1 != null)) {
                       if ((tupledArg.Item2 != null)) {
                           int num = Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericComparisonIntrinsic<int>(tupledArg.Item1.ExitCodeValue, tupledArg.Item2.ExitCodeValue);
                           if ((num < 0)) {
                               return num;
                               
                           }
                           if ((num > 0)) {
                               return num;
                               
                           }
                           num = global::System.String.CompareOrdinal(tupledArg.Item1.stdOut, tupledArg.Item2.stdOut);
                           if ((num < 0)) {
                               return num;
                               
                           }
                           if ((num > 0)) {
                               return num;
                               
                           }
                           return global::System.String.CompareOrdinal(tupledArg.Item1.stdErr, tupledArg.Item2.stdErr);
                           
                       }
                       
                       return 1;
                       
                   }
                   if ((tupledArg.Item2 != null)) {
                       return -1;
                       
                   }
                   return 0;
                   
            }
            /// <summary>
            /// Mixes stdErr, then stdOut, then ExitCode, using the same constant-and-shift step as
            /// SeceditExport. A null string contributes 0, and comp is not consulted.
            /// </summary>
            public int GetHashCode(System.Collections.IEqualityComparer comp) {
                   if ((this != null)) {
                       int num = 0;
                       num = ((-1640531527 + (this.stdErr == null ? 0 : this.stdErr.GetHashCode())) + (((num << 6) + (num >> 2))));
                       num = ((-1640531527 + (this.stdOut == null ? 0 : this.stdOut.GetHashCode())) + (((num << 6) + (num >> 2))));
                       num = ((-1640531527 + this.ExitCodeValue) + (((num << 6) + (num >> 2))));
                       return num;
                       
                   }
                   return 0;
                   
            }
            public sealed override int GetHashCode() {
                return this.GetHashCode(Microsoft.FSharp.Core.LanguagePrimitives.GenericEqualityComparer);
            }
            /// <summary>
            /// Equal when the exit codes match and both strings are ordinally equal, with stdOut
            /// checked before stdErr. Two null strings count as equal, and comp is not consulted.
            /// </summary>
            public bool EqualsWithComparer(global::Renvato.ProcessHelper.CapturedProcessResult obj, System.Collections.IEqualityComparer comp) {
                   if ((this != null)) {
                       if ((obj != null)) {
                           if ((this.ExitCodeValue == obj.ExitCodeValue)) {
                               if (global::System.String.Equals(this.stdOut, obj.stdOut)) {
                                   return global::System.String.Equals(this.stdErr, obj.stdErr);
                                   
                               }
                               return false;
                               
                           }
                           return false;
                           
                       }
                       return false;
                       
                   }
                   return !(obj != null);
                   
            }
            /// <summary>
            /// Returns false for null or for any object of another type; otherwise defers to
            /// EqualsWithComparer.
            /// </summary>
            public bool Equals(object obj, System.Collections.IEqualityComparer comp) {
                global::Renvato.ProcessHelper.CapturedProcessResult other = obj as global::Renvato.ProcessHelper.CapturedProcessResult;
                if (other != null) {
                    return this.EqualsWithComparer(other, comp);
                }
                return false;
            }
            /// <summary>
            /// Same three-field test as EqualsWithComparer; a non-null instance never equals null.
            /// </summary>
            public bool Equals(global::Renvato.ProcessHelper.CapturedProcessResult obj) {
                   if ((this != null)) {
                       if ((obj != null)) {
                           if ((this.ExitCodeValue == obj.ExitCodeValue)) {
                               if (global::System.String.Equals(this.stdOut, obj.stdOut)) {
                                   return global::System.String.Equals(this.stdErr, obj.stdErr);
                                   
                               }
                               return false;
                               
                           }
                           return false;
                           
                       }
                       return false;
                       
                   }
                   return !(obj != null);
                   
            }
            /// <summary>
            /// Object override that routes to the typed Equals; any other type is unequal.
            /// </summary>
            public sealed override bool Equals(object obj) {
                global::Renvato.ProcessHelper.CapturedProcessResult other = obj as global::Renvato.ProcessHelper.CapturedProcessResult;
                if (other != null) {
                    return this.Equals(other);
                }
                return false;
            }
        }
    }
}
