/*
 * Holds three immutable-looking report sections: CPU security mitigations, Defender status and a
 * firewall profile. Each is a sealed class that stores its constructor arguments in internal
 * fields and exposes them through read-only properties whose JSON names are fixed by
 * Newtonsoft.Json attributes. Each type implements generic, structural and comparer-aware
 * equality, hashing and ordering. These stay consistent by visiting the same fields: equality and
 * comparison go in declaration order, while hashing folds the fields in reverse order through one
 * shared mixing formula. Missing values are carried as F# options, and ToString renders each type
 * through an F# printf format fetched from ResourceDecoder.
 */
using System;
using System.Collections;
using Microsoft.FSharp.Core;
using Newtonsoft.Json;
using HashCompare = Microsoft.FSharp.Core.LanguagePrimitives.HashCompare;

namespace Renvato
{
    public static partial class TransientReportTypes
    {
        /// <summary>
        /// CPU section made of a summary string, an array of mitigations and an optional microcode
        /// revision.
        /// </summary>
        [Serializable]
        public sealed class CpuSecuritySection : IEquatable<CpuSecuritySection>, IStructuralEquatable, IComparable<CpuSecuritySection>, IComparable, IStructuralComparable
        {
            internal string summaryText;
            /// <summary>
            /// The array reference is stored as passed, so the caller and this section share it;
            /// changing its elements later also changes equality, ordering and hash results.
            /// </summary>
            internal CpuMitigation[] mitigationItems;
            internal FSharpOption<string> microcodeLevel;

            public CpuSecuritySection(string mitigationSummary, CpuMitigation[] mitigations, FSharpOption<string> microcodeRevision)
            {
                summaryText = mitigationSummary;
                mitigationItems = mitigations;
                microcodeLevel = microcodeRevision;
            }

            [JsonProperty("mitigationSummary")]
            public string mitigationSummary => summaryText;

            [JsonProperty("mitigations")]
            public CpuMitigation[] mitigations => mitigationItems;

            [JsonProperty("microcodeRevision")]
            public FSharpOption<string> microcodeRevision => microcodeLevel;

            /// <summary>
            /// Folds one field hash into the accumulator by adding acc shifted left by 6, acc
            /// shifted right by 2, the field hash and a fixed constant; overflow wraps in the
            /// default unchecked context. From acc 0 with a field hash of 5 the result is
            /// -1640531522; with acc 4 the shifts contribute 256 + 1 = 257.
            /// </summary>
            private static int Mix(int acc, int hash) => -1640531527 + (hash + ((acc << 6) + (acc >> 2)));

            public override string ToString()
            {
                // The format string comes from ResourceDecoder at run time and is applied to the
                // whole instance, so the text produced depends on that resource.
                var format = new PrintfFormat<FSharpFunc<CpuSecuritySection, string>, Unit, string, string, CpuSecuritySection>(ResourceDecoder.LookupString(-1293266506));
                return ExtraTopLevelOperators.PrintFormatToString<FSharpFunc<CpuSecuritySection, string>>(format).Invoke(this);
            }

            /// <summary>
            /// Uses F# generic comparison as the default comparer and shares the field walk in
            /// CompareWith with the structural overload.
            /// </summary>
            public int CompareTo(CpuSecuritySection obj) => CompareWith(obj, LanguagePrimitives.GenericComparer);

            /// <summary>
            /// A null argument casts to null and yields 1, while an object of another type throws
            /// InvalidCastException at the cast.
            /// </summary>
            public int CompareTo(object obj) => CompareTo((CpuSecuritySection)obj);

            public int CompareTo(object obj, IComparer comp) => CompareWith((CpuSecuritySection)obj, comp);

            /// <summary>
            /// Lexicographic order: summary first, then mitigations, then microcode revision, where
            /// the first nonzero result wins; any instance sorts after null.
            /// </summary>
            private int CompareWith(CpuSecuritySection other, IComparer comp)
            {
                if (other == null)
                {
                    return 1;
                }
                // Ordinal comparison compares UTF-16 code units without culture rules, matching
                // the culture-free string.Equals used for equality; a null summary sorts before a
                // non-null one.
                int result = string.CompareOrdinal(summaryText, other.summaryText);
                if (result != 0)
                {
                    return result;
                }
                // The mitigation arrays are compared structurally, element by element through the
                // given comparer, rather than by reference.
                result = HashCompare.GenericComparisonWithComparerIntrinsic(comp, mitigationItems, other.mitigationItems);
                if (result != 0)
                {
                    return result;
                }
                return HashCompare.GenericComparisonWithComparerIntrinsic(comp, microcodeLevel, other.microcodeLevel);
            }

            /// <summary>
            /// Folds microcode, then mitigations, then summary through Mix, the reverse of the
            /// equality order; equal instances hash equally because equality checks exactly these
            /// three fields.
            /// </summary>
            public int GetHashCode(IEqualityComparer comp)
            {
                int hash = 0;
                hash = Mix(hash, HashCompare.GenericHashWithComparerIntrinsic(comp, microcodeLevel));
                hash = Mix(hash, HashCompare.GenericHashWithComparerIntrinsic(comp, mitigationItems));
                // A null summary contributes 0 instead of throwing, in line with string.Equals
                // treating two nulls as equal.
                hash = Mix(hash, summaryText == null ? 0 : summaryText.GetHashCode());
                return hash;
            }

            public override int GetHashCode() => GetHashCode(LanguagePrimitives.GenericEqualityComparer);

            public bool Equals(CpuSecuritySection obj, IEqualityComparer comp)
            {
                if (obj == null)
                {
                    return false;
                }
                // The checks short-circuit, so the arrays are compared only when the summaries
                // already match.
                return string.Equals(summaryText, obj.summaryText)
                    && HashCompare.GenericEqualityWithComparerIntrinsic(comp, mitigationItems, obj.mitigationItems)
                    && HashCompare.GenericEqualityWithComparerIntrinsic(comp, microcodeLevel, obj.microcodeLevel);
            }

            public bool Equals(object obj, IEqualityComparer comp) =>
                obj is CpuSecuritySection other && Equals(other, comp);

            /// <summary>
            /// Unlike the comparer overload, this uses F# equivalence-relation equality for the
            /// array and the option, and no external comparer is consulted.
            /// </summary>
            public bool Equals(CpuSecuritySection obj)
            {
                if (obj == null)
                {
                    return false;
                }
                return string.Equals(summaryText, obj.summaryText)
                    && HashCompare.GenericEqualityERIntrinsic(mitigationItems, obj.mitigationItems)
                    && HashCompare.GenericEqualityERIntrinsic(microcodeLevel, obj.microcodeLevel);
            }

            /// <summary>
            /// The type test makes null and objects of any other type unequal instead of throwing.
            /// </summary>
            public override bool Equals(object obj) => obj is CpuSecuritySection other && Equals(other);
        }

        /// <summary>
        /// Defender status with six optional fields: two booleans, two scan stamp strings and two
        /// integer counts.
        /// </summary>
        [Serializable]
        public sealed class DefenderSection : IEquatable<DefenderSection>, IStructuralEquatable, IComparable<DefenderSection>, IComparable, IStructuralComparable
        {
            internal FSharpOption<bool> realtimeFlag;
            internal FSharpOption<bool> tamperFlag;
            internal FSharpOption<string> quickScanStamp;
            internal FSharpOption<string> fullScanStamp;
            internal FSharpOption<int> threatCount;
            internal FSharpOption<int> signatureAge;

            /// <summary>
            /// Each option is stored exactly as given; None stays None, and nothing is validated or
            /// defaulted.
            /// </summary>
            public DefenderSection(FSharpOption<bool> realtimeEnabled, FSharpOption<bool> tamperProtected, FSharpOption<string> lastQuickScan, FSharpOption<string> lastFullScan, FSharpOption<int> activeThreats, FSharpOption<int> signatureAgeDays)
            {
                realtimeFlag = realtimeEnabled;
                tamperFlag = tamperProtected;
                quickScanStamp = lastQuickScan;
                fullScanStamp = lastFullScan;
                threatCount = activeThreats;
                signatureAge = signatureAgeDays;
            }

            [JsonProperty("realtimeEnabled")]
            public FSharpOption<bool> realtimeEnabled => realtimeFlag;

            [JsonProperty("tamperProtected")]
            public FSharpOption<bool> tamperProtected => tamperFlag;

            [JsonProperty("lastQuickScan")]
            public FSharpOption<string> lastQuickScan => quickScanStamp;

            [JsonProperty("lastFullScan")]
            public FSharpOption<string> lastFullScan => fullScanStamp;

            [JsonProperty("activeThreats")]
            public FSharpOption<int> activeThreats => threatCount;

            [JsonProperty("signatureAgeDays")]
            public FSharpOption<int> signatureAgeDays => signatureAge;

            private static int Mix(int acc, int hash) => -1640531527 + (hash + ((acc << 6) + (acc >> 2)));

            public override string ToString()
            {
                var format = new PrintfFormat<FSharpFunc<DefenderSection, string>, Unit, string, string, DefenderSection>(ResourceDecoder.LookupString(-1293266506));
                return ExtraTopLevelOperators.PrintFormatToString<FSharpFunc<DefenderSection, string>>(format).Invoke(this);
            }

            /// <summary>
            /// Compares only the realtime flag here. When that ties, the rest of the ordering comes
            /// from CompareDefenderSections, called with this instance, the other section and a
            /// null third argument.
            /// </summary>
            public int CompareTo(DefenderSection obj)
            {
                if (obj == null)
                {
                    return 1;
                }
                // F# option comparison ranks None below any Some, so for this flag the order is
                // None < Some false < Some true.
                int result = HashCompare.GenericComparisonWithComparerIntrinsic(LanguagePrimitives.GenericComparer, realtimeFlag, obj.realtimeFlag);
                if (result != 0)
                {
                    return result;
                }
                return CompareDefenderSections(this, obj, null);
            }

            public int CompareTo(object obj) => CompareTo((DefenderSection)obj);

            /// <summary>
            /// Mirrors CompareTo(DefenderSection), but passes the caller's comparer into both the
            /// realtime comparison and CompareDefenderSectionsWith.
            /// </summary>
            public int CompareTo(object obj, IComparer comp)
            {
                // The cast runs before the null check, so null reaches the check and returns 1,
                // while another type throws.
                var other = (DefenderSection)obj;
                if (other == null)
                {
                    return 1;
                }
                int result = HashCompare.GenericComparisonWithComparerIntrinsic(comp, realtimeFlag, other.realtimeFlag);
                if (result != 0)
                {
                    return result;
                }
                return CompareDefenderSectionsWith(comp, this, other, null);
            }

            /// <summary>
            /// Hashes signature age first and the realtime flag last, six Mix steps in reverse
            /// declaration order, so all six fields affect the result.
            /// </summary>
            public int GetHashCode(IEqualityComparer comp)
            {
                int hash = 0;
                hash = Mix(hash, HashCompare.GenericHashWithComparerIntrinsic(comp, signatureAge));
                hash = Mix(hash, HashCompare.GenericHashWithComparerIntrinsic(comp, threatCount));
                hash = Mix(hash, HashCompare.GenericHashWithComparerIntrinsic(comp, fullScanStamp));
                hash = Mix(hash, HashCompare.GenericHashWithComparerIntrinsic(comp, quickScanStamp));
                hash = Mix(hash, HashCompare.GenericHashWithComparerIntrinsic(comp, tamperFlag));
                hash = Mix(hash, HashCompare.GenericHashWithComparerIntrinsic(comp, realtimeFlag));
                return hash;
            }

            public override int GetHashCode() => GetHashCode(LanguagePrimitives.GenericEqualityComparer);

            /// <summary>
            /// All six fields must match under comp; they are checked in declaration order and the
            /// check stops at the first mismatch.
            /// </summary>
            public bool Equals(DefenderSection obj, IEqualityComparer comp)
            {
                if (obj == null)
                {
                    return false;
                }
                return HashCompare.GenericEqualityWithComparerIntrinsic(comp, realtimeFlag, obj.realtimeFlag)
                    && HashCompare.GenericEqualityWithComparerIntrinsic(comp, tamperFlag, obj.tamperFlag)
                    && HashCompare.GenericEqualityWithComparerIntrinsic(comp, quickScanStamp, obj.quickScanStamp)
                    && HashCompare.GenericEqualityWithComparerIntrinsic(comp, fullScanStamp, obj.fullScanStamp)
                    && HashCompare.GenericEqualityWithComparerIntrinsic(comp, threatCount, obj.threatCount)
                    && HashCompare.GenericEqualityWithComparerIntrinsic(comp, signatureAge, obj.signatureAge);
            }

            public bool Equals(object obj, IEqualityComparer comp) =>
                obj is DefenderSection other && Equals(other, comp);

            /// <summary>
            /// The same six checks, using F# equivalence-relation equality instead of a supplied
            /// comparer.
            /// </summary>
            public bool Equals(DefenderSection obj)
            {
                if (obj == null)
                {
                    return false;
                }
                return HashCompare.GenericEqualityERIntrinsic(realtimeFlag, obj.realtimeFlag)
                    && HashCompare.GenericEqualityERIntrinsic(tamperFlag, obj.tamperFlag)
                    && HashCompare.GenericEqualityERIntrinsic(quickScanStamp, obj.quickScanStamp)
                    && HashCompare.GenericEqualityERIntrinsic(fullScanStamp, obj.fullScanStamp)
                    && HashCompare.GenericEqualityERIntrinsic(threatCount, obj.threatCount)
                    && HashCompare.GenericEqualityERIntrinsic(signatureAge, obj.signatureAge);
            }

            /// <summary>
            /// Null or a different type gives false rather than an exception.
            /// </summary>
            public override bool Equals(object obj) => obj is DefenderSection other && Equals(other);
        }

        /// <summary>
        /// Firewall profile holding one optional enabled flag; equality, ordering and hashing all
        /// reduce to that single option.
        /// </summary>
        [Serializable]
        public sealed class FirewallProfile : IEquatable<FirewallProfile>, IStructuralEquatable, IComparable<FirewallProfile>, IComparable, IStructuralComparable
        {
            internal FSharpOption<bool> enabledFlag;

            public FirewallProfile(FSharpOption<bool> enabled)
            {
                enabledFlag = enabled;
            }

            [JsonProperty("enabled")]
            public FSharpOption<bool> enabled => enabledFlag;

            public override string ToString()
            {
                var format = new PrintfFormat<FSharpFunc<FirewallProfile, string>, Unit, string, string, FirewallProfile>(ResourceDecoder.LookupString(-1293266506));
                return ExtraTopLevelOperators.PrintFormatToString<FSharpFunc<FirewallProfile, string>>(format).Invoke(this);
            }

            /// <summary>
            /// Any instance is greater than null; otherwise the order follows the option, None &lt;
            /// Some false &lt; Some true.
            /// </summary>
            public int CompareTo(FirewallProfile obj)
            {
                if (obj == null)
                {
                    return 1;
                }
                return HashCompare.GenericComparisonWithComparerIntrinsic(LanguagePrimitives.GenericComparer, enabledFlag, obj.enabledFlag);
            }

            public int CompareTo(object obj) => CompareTo((FirewallProfile)obj);

            public int CompareTo(object obj, IComparer comp)
            {
                // The cast comes first, so null yields 1 below and a foreign type throws
                // InvalidCastException.
                var other = (FirewallProfile)obj;
                if (other == null)
                {
                    return 1;
                }
                return HashCompare.GenericComparisonWithComparerIntrinsic(comp, enabledFlag, other.enabledFlag);
            }

            public int GetHashCode(IEqualityComparer comp)
            {
                int hash = 0;
                // This is Mix inlined with an accumulator of 0, so the shifts add nothing and the
                // result is the constant plus the flag's hash; a flag hash of 1 gives -1640531526.
                hash = -1640531527 + (HashCompare.GenericHashWithComparerIntrinsic(comp, enabledFlag) + ((hash << 6) + (hash >> 2)));
                return hash;
            }

            public override int GetHashCode() => GetHashCode(LanguagePrimitives.GenericEqualityComparer);

            public bool Equals(FirewallProfile obj, IEqualityComparer comp)
            {
                if (obj == null)
                {
                    return false;
                }
                return HashCompare.GenericEqualityWithComparerIntrinsic(comp, enabledFlag, obj.enabledFlag);
            }

            public bool Equals(object obj, IEqualityComparer comp) =>
                obj is FirewallProfile other && Equals(other, comp);

            /// <summary>
            /// Uses equivalence-relation equality on the option, so two None flags are equal and
            /// Some true never equals Some false.
            /// </summary>
            public bool Equals(FirewallProfile obj)
            {
                if (obj == null)
                {
                    return false;
                }
                return HashCompare.GenericEqualityERIntrinsic(enabledFlag, obj.enabledFlag);
            }

            /// <summary>
            /// The type test keeps null and other types unequal, matching the generic overload's
            /// null check.
            /// </summary>
            public override bool Equals(object obj) => obj is FirewallProfile other && Equals(other);
        }
    }
}
