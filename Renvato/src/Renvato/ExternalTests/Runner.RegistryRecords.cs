/*
 * Defines equality, ordering and hashing for four record types nested in Runner: platform
 * detection paths, a registry key/value pair, a registry search pattern and a downloadable
 * resource. The record types shown expose read-only properties over internal fields that only the
 * constructor sets. Their interface overloads each reduce to one field-by-field routine. Typed
 * overloads use FSharp.Core's generic comparer and equality, while the IComparer/IEqualityComparer
 * overloads forward the supplied comparer. RegistryPattern and ResourceDownload hand part of that
 * work to Runner helpers. Hashes fold the fields from last to first with a shift-and-add mix.
 */
using System;
using Microsoft.FSharp.Core;

namespace Renvato.ExternalTests;

public static partial class Runner
{
    public sealed partial class PlatformDetection : System.IEquatable<Runner.PlatformDetection>, System.Collections.IStructuralEquatable, System.IComparable<Runner.PlatformDetection>, System.IComparable, System.Collections.IStructuralComparable
    {
        /// <summary>
        /// Orders two detections by candidatePaths, then pathPattern, then pathPatterns, stopping
        /// at the first field that differs. Each field goes through FSharp.Core's generic comparer,
        /// so option and array contents are compared structurally rather than by reference. A null
        /// argument sorts before any instance, so x.CompareTo(null) returns 1.
        /// </summary>
        public int CompareTo(Runner.PlatformDetection obj)
        {
            if (this != null)
            {
                if (obj != null)
                {
                    PlatformDetection platformDetection = obj;
                    // First key: any nonzero result here decides the order, whatever the later two
                    // fields hold.
                    int num = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic<FSharpOption<string[]>>(LanguagePrimitives.GenericComparer, this.candidatePaths, platformDetection.candidatePaths);
                    if (num < 0)
                        return num;
                    if (num > 0)
                        return num;
                    // Reached only when candidatePaths compared equal.
                    int num2 = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic<FSharpOption<Runner.PathPattern>>(LanguagePrimitives.GenericComparer, this.pathPattern, platformDetection.pathPattern);
                    if (num2 < 0)
                        return num2;
                    if (num2 > 0)
                        return num2;
                    // Last key, returned as is, so an overall 0 means all three fields compared
                    // equal.
                    return LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic<FSharpOption<Runner.PathPattern[]>>(LanguagePrimitives.GenericComparer, this.pathPatterns, platformDetection.pathPatterns);
                }
                return 1;
            }
            return obj != null ? -1 : 0;
        }

        /// <summary>
        /// The explicit cast makes an argument of another type throw InvalidCastException. A null
        /// argument casts fine and yields 1 through the typed overload.
        /// </summary>
        public int CompareTo(object obj)
        {
            return this.CompareTo((PlatformDetection)obj);
        }

        /// <summary>
        /// Same field order as the typed overload, but each field comparison uses the caller's
        /// comp. This lets an IStructuralComparable caller's comparer reach nested values such as
        /// PathPattern elements.
        /// </summary>
        public int CompareTo(object obj, System.Collections.IComparer comp)
        {
            // The cast happens before any null check, so a wrong-typed obj throws here.
            PlatformDetection platformDetection = (PlatformDetection)obj;
            if (this != null)
            {
                if ((PlatformDetection)obj != null)
                {
                    PlatformDetection obj2 = platformDetection;
                    int num = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic<FSharpOption<string[]>>(comp, this.candidatePaths, obj2.candidatePaths);
                    if (num < 0)
                        return num;
                    if (num > 0)
                        return num;
                    int num2 = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic<FSharpOption<Runner.PathPattern>>(comp, this.pathPattern, obj2.pathPattern);
                    if (num2 < 0)
                        return num2;
                    if (num2 > 0)
                        return num2;
                    return LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic<FSharpOption<Runner.PathPattern[]>>(comp, this.pathPatterns, obj2.pathPatterns);
                }
                return 1;
            }
            return (PlatformDetection)obj != null ? -1 : 0;
        }

        /// <summary>
        /// Folds the fields from last to first. The running value h starts at 0, and each step
        /// computes -1640531527 + fieldHash + (h &lt;&lt; 6) + (h &gt;&gt; 2); for h = 4 the
        /// carried term is 256 + 1 = 257. comp reaches every field hash, so it must agree with the
        /// comparer given to Equals(obj, comp) for hash-based collections to find entries.
        /// </summary>
        public int GetHashCode(System.Collections.IEqualityComparer comp)
        {
            if (this == null)
                return 0;
            // pathPatterns enters with h = 0, so both shift terms contribute nothing on this first
            // step.
            int num1 = -1640531527 + (LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic<FSharpOption<Runner.PathPattern[]>>(comp, this.pathPatterns) + ((0 << 6) + (0 >> 2)));
            int num2 = -1640531527 + (LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic<FSharpOption<Runner.PathPattern>>(comp, this.pathPattern) + ((num1 << 6) + (num1 >> 2)));
            // candidatePaths is added unshifted, while the earlier fields reach the result only
            // through the shifted carry term.
            int num3 = -1640531527 + (LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic<FSharpOption<string[]>>(comp, this.candidatePaths) + ((num2 << 6) + (num2 >> 2)));
            return num3;
        }

        /// <summary>
        /// Uses F# generic equality, matching the structural semantics of
        /// Equals(PlatformDetection).
        /// </summary>
        public sealed override int GetHashCode()
        {
            return this.GetHashCode(LanguagePrimitives.GenericEqualityComparer);
        }

        /// <summary>
        /// True only when all three fields are equal under comp. The &amp;&amp; chain stops at the
        /// first mismatch, and a null obj gives false.
        /// </summary>
        public bool Equals(Runner.PlatformDetection obj, System.Collections.IEqualityComparer comp)
        {
            if (this != null)
            {
                if (obj != null)
                {
                    PlatformDetection platformDetection = obj;
                    return LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic<FSharpOption<string[]>>(comp, this.candidatePaths, platformDetection.candidatePaths) && LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic<FSharpOption<Runner.PathPattern>>(comp, this.pathPattern, platformDetection.pathPattern) && LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic<FSharpOption<Runner.PathPattern[]>>(comp, this.pathPatterns, platformDetection.pathPatterns);
                }
                else
                    return false;
            }
            else
                return obj == null;
        }

        /// <summary>
        /// The 'as' cast turns null or a different type into false instead of throwing, unlike
        /// CompareTo(object).
        /// </summary>
        public bool Equals(object obj, System.Collections.IEqualityComparer comp)
        {
            PlatformDetection platformDetection = obj as PlatformDetection;
            return platformDetection != null && this.Equals(platformDetection, comp);
        }

        /// <summary>
        /// GenericEqualityERIntrinsic compares the arrays inside the options element by element, so
        /// two separately built but identical path lists are equal.
        /// </summary>
        public bool Equals(Runner.PlatformDetection obj)
        {
            if (this != null)
            {
                if (obj != null)
                {
                    PlatformDetection platformDetection = obj;
                    return LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic<FSharpOption<string[]>>(this.candidatePaths, platformDetection.candidatePaths) && LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic<FSharpOption<Runner.PathPattern>>(this.pathPattern, platformDetection.pathPattern) && LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic<FSharpOption<Runner.PathPattern[]>>(this.pathPatterns, platformDetection.pathPatterns);
                }
                else
                    return false;
            }
            else
                return obj == null;
        }

        /// <summary>
        /// Pairs with GetHashCode() above, so equal detections hash alike in dictionaries and sets.
        /// </summary>
        public sealed override bool Equals(object obj)
        {
            PlatformDetection platformDetection = obj as PlatformDetection;
            return platformDetection != null && this.Equals(platformDetection);
        }
    }

    /// <summary>
    /// Immutable pair of key and value strings. It is ordered and compared by key first, then
    /// value, with ordinal string semantics in every overload.
    /// </summary>
    [System.Serializable]
    [Microsoft.FSharp.Core.CompilationMapping(Microsoft.FSharp.Core.SourceConstructFlags.RecordType)]
    public sealed class RegistryKey : System.IEquatable<Runner.RegistryKey>, System.Collections.IStructuralEquatable, System.IComparable<Runner.RegistryKey>, System.IComparable, System.Collections.IStructuralComparable
    {
        /// <summary>
        /// Read back through the key property and never changed after construction.
        /// </summary>
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        internal string keyText;
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        internal string valueText;
        /// <summary>
        /// Stores both arguments unchanged, null included. Comparison and hashing below each accept
        /// null strings.
        /// </summary>
        [System.Diagnostics.CodeAnalysis.DynamicDependency(System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes.PublicFields | System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes.NonPublicFields | System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes.PublicProperties | System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes.NonPublicProperties, typeof(Runner.RegistryKey))]
        public RegistryKey(string key, string value)
        {
            this.keyText = key;
            this.valueText = value;
        }

        [Microsoft.FSharp.Core.CompilationMapping(Microsoft.FSharp.Core.SourceConstructFlags.Field, 0)]
        public string key
        {
            [System.Diagnostics.DebuggerNonUserCode]
            get { return this.keyText; }
        }

        [Microsoft.FSharp.Core.CompilationMapping(Microsoft.FSharp.Core.SourceConstructFlags.Field, 1)]
        public string value
        {
            [System.Diagnostics.DebuggerNonUserCode]
            get { return this.valueText; }
        }

        /// <summary>
        /// Formats through a printf-style format string fetched from ResourceDecoder by a fixed id.
        /// RegistryPattern and ResourceDownload pass the same id, so all three render through one
        /// shared format.
        /// </summary>
        public override string ToString()
        {
            return ExtraTopLevelOperators.PrintFormatToString<FSharpFunc<Runner.RegistryKey, string>>(new PrintfFormat<FSharpFunc<Runner.RegistryKey, string>, Unit, string, string, Runner.RegistryKey>(ResourceDecoder.LookupString(-1293266506))).Invoke(this);
        }

        /// <summary>
        /// Compares character codes ordinally, so "Z" (90) sorts before "a" (97), and "HKLM" and
        /// "hklm" are not equal. string.CompareOrdinal ranks null below any string, so a null key
        /// sorts first. The value field breaks ties only when the keys are identical.
        /// </summary>
        public int CompareTo(Runner.RegistryKey obj)
        {
            if (this != null)
            {
                if (obj != null)
                {
                    RegistryKey registryKey = obj;
                    int num1 = string.CompareOrdinal(this.keyText, registryKey.keyText);
                    if (num1 < 0)
                        return num1;
                    if (num1 > 0)
                        return num1;
                    int num2 = string.CompareOrdinal(this.valueText, registryKey.valueText);
                    if (num2 < 0)
                        return num2;
                    // Returns num2 itself whether it is positive or zero. The explicit 0 branch
                    // yields the same value.
                    return num2 > 0 ? num2 : 0;
                }
                return 1;
            }
            return obj != null ? -1 : 0;
        }

        public int CompareTo(object obj)
        {
            return this.CompareTo((RegistryKey)obj);
        }

        /// <summary>
        /// comp is never used: both fields always compare ordinally, so a case-insensitive or
        /// culture-aware IComparer passed in has no effect on RegistryKey ordering.
        /// </summary>
        public int CompareTo(object obj, System.Collections.IComparer comp)
        {
            RegistryKey registryKey = (RegistryKey)obj;
            if (this != null)
            {
                if ((RegistryKey)obj != null)
                {
                    RegistryKey registryKey1 = registryKey;
                    int num1 = string.CompareOrdinal(this.keyText, registryKey1.keyText);
                    if (num1 < 0)
                        return num1;
                    if (num1 > 0)
                        return num1;
                    int num2 = string.CompareOrdinal(this.valueText, registryKey1.valueText);
                    if (num2 < 0)
                        return num2;
                    return num2 > 0 ? num2 : 0;
                }
                return 1;
            }
            return (RegistryKey)obj != null ? -1 : 0;
        }

        /// <summary>
        /// Hashes valueText first, then keyText, each via string.GetHashCode with null counting as
        /// 0. comp is ignored, which keeps the hash consistent with the ordinal string.Equals used
        /// by both Equals overloads.
        /// </summary>
        public int GetHashCode(System.Collections.IEqualityComparer comp)
        {
            if (this == null)
                return 0;
            int num2 = -1640531527;
            string str1 = this.valueText;
            int num3;
            if (str1 != null)
                num3 = str1.GetHashCode();
            else
                num3 = 0;
            // Worked case: with a null valueText, num3 is 0 and num4 is -1640531527.
            int num4 = num2 + (num3 + ((0 << 6) + (0 >> 2)));
            int num5 = -1640531527;
            string str2 = this.keyText;
            int num6;
            if (str2 != null)
                num6 = str2.GetHashCode();
            else
                num6 = 0;
            // keyText is mixed last, with num4 carried in as (num4 << 6) + (num4 >> 2).
            int num7 = num5 + (num6 + ((num4 << 6) + (num4 >> 2)));
            return num7;
        }

        public sealed override int GetHashCode()
        {
            return this.GetHashCode(LanguagePrimitives.GenericEqualityComparer);
        }

        /// <summary>
        /// string.Equals is ordinal and case-sensitive, two null keys count as equal, and comp is
        /// unused.
        /// </summary>
        public bool Equals(Runner.RegistryKey obj, System.Collections.IEqualityComparer comp)
        {
            if (this != null)
            {
                if (obj != null)
                {
                    RegistryKey registryKey = obj;
                    return string.Equals(this.keyText, registryKey.keyText) && string.Equals(this.valueText, registryKey.valueText);
                }
                return false;
            }
            return obj == null;
        }

        /// <summary>
        /// A null or wrong-typed obj gives false before the typed overload runs.
        /// </summary>
        public bool Equals(object obj, System.Collections.IEqualityComparer comp)
        {
            RegistryKey registryKey = this;
            RegistryKey obj1 = obj as RegistryKey;
            return obj1 != null && registryKey.Equals(obj1, comp);
        }

        public bool Equals(Runner.RegistryKey obj)
        {
            if (this != null)
            {
                if (obj != null)
                {
                    RegistryKey registryKey = obj;
                    return string.Equals(this.keyText, registryKey.keyText) && string.Equals(this.valueText, registryKey.valueText);
                }
                return false;
            }
            return obj == null;
        }

        public sealed override bool Equals(object obj)
        {
            RegistryKey registryKey = obj as RegistryKey;
            return registryKey != null && this.Equals(registryKey);
        }
    }

    /// <summary>
    /// Record of five pattern parts: base key, subkey glob, optional value path, value and optional
    /// sort. Each property returns the field the constructor filled from the argument of the same
    /// name.
    /// </summary>
    [System.Serializable]
    [Microsoft.FSharp.Core.CompilationMapping(Microsoft.FSharp.Core.SourceConstructFlags.RecordType)]
    public sealed class RegistryPattern : System.IEquatable<Runner.RegistryPattern>, System.Collections.IStructuralEquatable, System.IComparable<Runner.RegistryPattern>, System.IComparable, System.Collections.IStructuralComparable
    {
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        internal string baseKeyText;
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        internal string subkeyGlob;
        /// <summary>
        /// Holds value_path; an FSharpOption, so "no value path" is None rather than an empty
        /// string.
        /// </summary>
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        internal FSharpOption<string> valuePathOption;
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        internal string valueText;
        /// <summary>
        /// Holds sort, likewise optional.
        /// </summary>
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        internal FSharpOption<string> sortOption;
        /// <summary>
        /// Stores all five arguments without checks.
        /// </summary>
        [System.Diagnostics.CodeAnalysis.DynamicDependency(System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes.PublicFields | System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes.NonPublicFields | System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes.PublicProperties | System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes.NonPublicProperties, typeof(Runner.RegistryPattern))]
        public RegistryPattern(string base_key, string subkey_pattern, FSharpOption<string> value_path, string value, FSharpOption<string> sort)
        {
            this.baseKeyText = base_key;
            this.subkeyGlob = subkey_pattern;
            this.valuePathOption = value_path;
            this.valueText = value;
            this.sortOption = sort;
        }

        [Microsoft.FSharp.Core.CompilationMapping(Microsoft.FSharp.Core.SourceConstructFlags.Field, 0)]
        public string base_key
        {
            [System.Diagnostics.DebuggerNonUserCode]
            get { return this.baseKeyText; }
        }

        [Microsoft.FSharp.Core.CompilationMapping(Microsoft.FSharp.Core.SourceConstructFlags.Field, 1)]
        public string subkey_pattern
        {
            [System.Diagnostics.DebuggerNonUserCode]
            get { return this.subkeyGlob; }
        }

        [Microsoft.FSharp.Core.CompilationMapping(Microsoft.FSharp.Core.SourceConstructFlags.Field, 2)]
        public FSharpOption<string> value_path
        {
            [System.Diagnostics.DebuggerNonUserCode]
            get { return this.valuePathOption; }
        }

        [Microsoft.FSharp.Core.CompilationMapping(Microsoft.FSharp.Core.SourceConstructFlags.Field, 3)]
        public string value
        {
            [System.Diagnostics.DebuggerNonUserCode]
            get { return this.valueText; }
        }

        [Microsoft.FSharp.Core.CompilationMapping(Microsoft.FSharp.Core.SourceConstructFlags.Field, 4)]
        public FSharpOption<string> sort
        {
            [System.Diagnostics.DebuggerNonUserCode]
            get { return this.sortOption; }
        }

        public override string ToString()
        {
            return ExtraTopLevelOperators.PrintFormatToString<FSharpFunc<Runner.RegistryPattern, string>>(new PrintfFormat<FSharpFunc<Runner.RegistryPattern, string>, Unit, string, string, Runner.RegistryPattern>(ResourceDecoder.LookupString(-1293266506))).Invoke(this);
        }

        /// <summary>
        /// Only the null cases are settled here: a null obj returns 1. Ordering between two
        /// instances is left entirely to Runner.CompareRegistryPatterns, called with a null third
        /// argument.
        /// </summary>
        public int CompareTo(Runner.RegistryPattern obj)
        {
            return this != null ? (obj != null ? Runner.CompareRegistryPatterns(this, obj, null) : 1) : (obj != null ? -1 : 0);
        }

        public int CompareTo(object obj)
        {
            return this.CompareTo((RegistryPattern)obj);
        }

        /// <summary>
        /// Same null handling, with comp forwarded to Runner.CompareRegistryPatternsWith so nested
        /// option comparison can use it.
        /// </summary>
        public int CompareTo(object obj, System.Collections.IComparer comp)
        {
            RegistryPattern registryPattern = (RegistryPattern)obj;
            return this != null ? ((RegistryPattern)obj != null ? Runner.CompareRegistryPatternsWith(comp, this, registryPattern, null) : 1) : ((RegistryPattern)obj != null ? -1 : 0);
        }

        /// <summary>
        /// Folds the fields in reverse: sort, value, value_path, subkey_pattern, base_key. Option
        /// fields are hashed through comp, and string fields through string.GetHashCode with null
        /// as 0. Each step adds -1640531527 and the shifted carry, as in the other records.
        /// </summary>
        public int GetHashCode(System.Collections.IEqualityComparer comp)
        {
            if (this == null)
                return 0;
            // sortOption goes first with a zero carry, so only its own hash and the constant
            // contribute.
            int num2 = -1640531527 + (LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic<FSharpOption<string>>(comp, this.sortOption) + ((0 << 6) + (0 >> 2)));
            int num3 = -1640531527;
            string str1 = this.valueText;
            int num4;
            if (str1 != null)
                num4 = str1.GetHashCode();
            else
                num4 = 0;
            int num5 = num3 + (num4 + ((num2 << 6) + (num2 >> 2)));
            // valuePathOption is hashed through comp, matching how Equals(obj, comp) compares that
            // same field.
            int num6 = -1640531527 + (LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic<FSharpOption<string>>(comp, this.valuePathOption) + ((num5 << 6) + (num5 >> 2)));
            int num7 = -1640531527;
            string str2 = this.subkeyGlob;
            int num8;
            if (str2 != null)
                num8 = str2.GetHashCode();
            else
                num8 = 0;
            int num9 = num7 + (num8 + ((num6 << 6) + (num6 >> 2)));
            int num10 = -1640531527;
            string str3 = this.baseKeyText;
            int num11;
            if (str3 != null)
                num11 = str3.GetHashCode();
            else
                num11 = 0;
            // baseKeyText is mixed last and added unshifted to the final value.
            int num12 = num10 + (num11 + ((num9 << 6) + (num9 >> 2)));
            return num12;
        }

        public sealed override int GetHashCode()
        {
            return this.GetHashCode(LanguagePrimitives.GenericEqualityComparer);
        }

        /// <summary>
        /// Checks base_key, subkey_pattern, value_path, value, then sort, stopping at the first
        /// mismatch. Strings use ordinal string.Equals, and only the two option fields go through
        /// comp.
        /// </summary>
        public bool Equals(Runner.RegistryPattern obj, System.Collections.IEqualityComparer comp)
        {
            if (this != null)
                return obj != null ? string.Equals(this.baseKeyText, obj.baseKeyText) && string.Equals(this.subkeyGlob, obj.subkeyGlob) && LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic<FSharpOption<string>>(comp, this.valuePathOption, obj.valuePathOption) && string.Equals(this.valueText, obj.valueText) && LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic<FSharpOption<string>>(comp, this.sortOption, obj.sortOption) : false;
            else
                return obj == null;
        }

        public bool Equals(object obj, System.Collections.IEqualityComparer comp)
        {
            RegistryPattern registryPattern = obj as RegistryPattern;
            return registryPattern != null && this.Equals(registryPattern, comp);
        }

        /// <summary>
        /// Same field order, with the option fields compared by FSharp.Core generic equality
        /// instead of a supplied comparer.
        /// </summary>
        public bool Equals(Runner.RegistryPattern obj)
        {
            if (this != null)
                return obj != null ? string.Equals(this.baseKeyText, obj.baseKeyText) && string.Equals(this.subkeyGlob, obj.subkeyGlob) && LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic<FSharpOption<string>>(this.valuePathOption, obj.valuePathOption) && string.Equals(this.valueText, obj.valueText) && LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic<FSharpOption<string>>(this.sortOption, obj.sortOption) : false;
            else
                return obj == null;
        }

        public sealed override bool Equals(object obj)
        {
            RegistryPattern registryPattern = obj as RegistryPattern;
            return registryPattern != null && this.Equals(registryPattern);
        }
    }

    [System.Serializable]
    [Microsoft.FSharp.Core.CompilationMapping(Microsoft.FSharp.Core.SourceConstructFlags.RecordType)]
    public sealed partial class ResourceDownload : System.IEquatable<Runner.ResourceDownload>, System.Collections.IStructuralEquatable, System.IComparable<Runner.ResourceDownload>, System.IComparable, System.Collections.IStructuralComparable
    {
        /// <summary>
        /// Holds the id argument and is read back by the id property.
        /// </summary>
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        internal string Name;
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        internal string Url;
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        internal string Destination;
        /// <summary>
        /// Holds size as a 64-bit count.
        /// </summary>
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        internal long Size;
        /// <summary>
        /// Holds the extract argument; None when it was not given.
        /// </summary>
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        internal FSharpOption<bool> Resumable;
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        internal FSharpOption<string> Mirror;
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        internal FSharpOption<string> Platform;
        /// <summary>
        /// Each property returns the field filled from the same-named argument: id to Name, sha256
        /// to Destination, extract to Resumable, destination to Mirror and platform to Platform.
        /// </summary>
        [System.Diagnostics.CodeAnalysis.DynamicDependency(System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes.PublicFields | System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes.NonPublicFields | System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes.PublicProperties | System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes.NonPublicProperties, typeof(Runner.ResourceDownload))]
        public ResourceDownload(string id, string url, string sha256, long size, FSharpOption<bool> extract, FSharpOption<string> destination, FSharpOption<string> platform)
        {
            this.Name = id;
            this.Url = url;
            this.Destination = sha256;
            this.Size = size;
            this.Resumable = extract;
            this.Mirror = destination;
            this.Platform = platform;
        }

        [Microsoft.FSharp.Core.CompilationMapping(Microsoft.FSharp.Core.SourceConstructFlags.Field, 0)]
        public string id
        {
            [System.Diagnostics.DebuggerNonUserCode]
            get { return this.Name; }
        }

        [Microsoft.FSharp.Core.CompilationMapping(Microsoft.FSharp.Core.SourceConstructFlags.Field, 1)]
        public string url
        {
            [System.Diagnostics.DebuggerNonUserCode]
            get { return this.Url; }
        }

        [Microsoft.FSharp.Core.CompilationMapping(Microsoft.FSharp.Core.SourceConstructFlags.Field, 2)]
        public string sha256
        {
            [System.Diagnostics.DebuggerNonUserCode]
            get { return this.Destination; }
        }

        [Microsoft.FSharp.Core.CompilationMapping(Microsoft.FSharp.Core.SourceConstructFlags.Field, 3)]
        public long size
        {
            [System.Diagnostics.DebuggerNonUserCode]
            get { return this.Size; }
        }

        [Microsoft.FSharp.Core.CompilationMapping(Microsoft.FSharp.Core.SourceConstructFlags.Field, 4)]
        public FSharpOption<bool> extract
        {
            [System.Diagnostics.DebuggerNonUserCode]
            get { return this.Resumable; }
        }

        [Microsoft.FSharp.Core.CompilationMapping(Microsoft.FSharp.Core.SourceConstructFlags.Field, 5)]
        public FSharpOption<string> destination
        {
            [System.Diagnostics.DebuggerNonUserCode]
            get { return this.Mirror; }
        }

        [Microsoft.FSharp.Core.CompilationMapping(Microsoft.FSharp.Core.SourceConstructFlags.Field, 6)]
        public FSharpOption<string> platform
        {
            [System.Diagnostics.DebuggerNonUserCode]
            get { return this.Platform; }
        }

        /// <summary>
        /// Renders through the same ResourceDecoder format id as the other records.
        /// </summary>
        public override string ToString()
        {
            return ExtraTopLevelOperators.PrintFormatToString<FSharpFunc<Runner.ResourceDownload, string>>(new PrintfFormat<FSharpFunc<Runner.ResourceDownload, string>, Unit, string, string, Runner.ResourceDownload>(ResourceDecoder.LookupString(-1293266506))).Invoke(this);
        }

        /// <summary>
        /// Orders by id (Name), then url, both ordinally, so "a..." sorts before "b..." whatever
        /// the other fields hold. Only when both strings match is the rest of the comparison handed
        /// to Runner.CompareResourceDownloads. A null argument returns 1.
        /// </summary>
        public int CompareTo(Runner.ResourceDownload obj)
        {
            if (this != null)
            {
                if (obj != null)
                {
                    ResourceDownload resourceDownload = obj;
                    int num1 = string.CompareOrdinal(this.Name, resourceDownload.Name);
                    if (num1 < 0)
                        return num1;
                    if (num1 > 0)
                        return num1;
                    int num2 = string.CompareOrdinal(this.Url, resourceDownload.Url);
                    if (num2 < 0)
                        return num2;
                    // A nonzero url result is returned directly; an exact tie defers to the
                    // helper.
                    return num2 > 0 ? num2 : Runner.CompareResourceDownloads(this, obj, null);
                }
                return 1;
            }
            return obj != null ? -1 : 0;
        }

        public int CompareTo(object obj)
        {
            return this.CompareTo((ResourceDownload)obj);
        }

        /// <summary>
        /// comp is not applied to Name or Url, which always compare ordinally. It is only forwarded
        /// to Runner.CompareResourceDownloadsWith for the remaining fields.
        /// </summary>
        public int CompareTo(object obj, System.Collections.IComparer comp)
        {
            ResourceDownload resourceDownload = (ResourceDownload)obj;
            if (this != null)
            {
                if ((ResourceDownload)obj != null)
                {
                    ResourceDownload resourceDownload1 = resourceDownload;
                    int num1 = string.CompareOrdinal(this.Name, resourceDownload1.Name);
                    if (num1 < 0)
                        return num1;
                    if (num1 > 0)
                        return num1;
                    int num2 = string.CompareOrdinal(this.Url, resourceDownload1.Url);
                    if (num2 < 0)
                        return num2;
                    return num2 > 0 ? num2 : Runner.CompareResourceDownloadsWith(comp, this, resourceDownload1, null);
                }
                return 1;
            }
            return (ResourceDownload)obj != null ? -1 : 0;
        }

        /// <summary>
        /// The whole hash is computed by Runner.HashResourceDownload with the supplied comp. The
        /// null branch returns 0, as in the other records.
        /// </summary>
        public int GetHashCode(System.Collections.IEqualityComparer comp)
        {
            return this != null ? Runner.HashResourceDownload(comp, this, null) : 0;
        }
    }
}
