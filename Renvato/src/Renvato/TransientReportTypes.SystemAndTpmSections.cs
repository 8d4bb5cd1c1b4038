/*
 * Defines the system, TPM and updates sections of a report as immutable records whose values are
 * exposed read-only under fixed JSON names. Each type gives value equality, hashing, a text form
 * and an ordering that walks its fields in a fixed order and returns the first non-zero result.
 * Both the typed and the object CompareTo overloads apply the same rules, so sorting and equality
 * agree. SystemSection hands part of its ordering, equality and hashing to helper routines defined
 * elsewhere in the partial class, and UpdatesSection shows its ordering and hashing here.
 */
using System;
using System.Collections;
using Microsoft.FSharp.Core;
using Newtonsoft.Json;

namespace Renvato;

public static partial class TransientReportTypes
{
    public sealed partial class SystemSection
        : IEquatable<SystemSection>, IStructuralEquatable, IComparable<SystemSection>, IComparable, IStructuralComparable
    {
        /// <summary>
        /// Each JSON-visible member is a getter over a backing field, so the serialized name comes
        /// from the attribute and not from the field name.
        /// </summary>
        [JsonProperty("model")]
        public FSharpOption<string> model => model3;

        [JsonProperty("modelInternal")]
        public FSharpOption<string> modelInternal => modelInternal2;

        [JsonProperty("family")]
        public FSharpOption<string> family => family2;

        [JsonProperty("product")]
        public FSharpOption<string> product => product2;

        [JsonProperty("sku")]
        public FSharpOption<string> sku => sku2;

        /// <summary>
        /// The JSON name chassisType is read from the field chassisKind, so renaming either side
        /// does not change the serialized key.
        /// </summary>
        [JsonProperty("chassisType")]
        public FSharpOption<string> chassisType => chassisKind;

        [JsonProperty("performancePlan")]
        public FSharpOption<string> performancePlan => performancePlan2;

        public override string ToString()
        {
            // The format string is fetched at run time through ResourceDecoder.LookupString and
            // applied to this instance by F# printf. TpmSection and UpdatesSection pass the same
            // key.
            return ExtraTopLevelOperators.PrintFormatToString<FSharpFunc<SystemSection, string>>(
                new PrintfFormat<FSharpFunc<SystemSection, string>, Unit, string, string, SystemSection>(
                    ResourceDecoder.LookupString(-1293266506))).Invoke(this);
        }

        /// <summary>
        /// Orders by manufacturerName, then model3, then modelInternal2, and only passes the
        /// remaining fields to CompareSystemSections when all three are equal. Options follow F#
        /// generic comparison, so None sorts before any Some.
        /// </summary>
        public int CompareTo(SystemSection obj)
        {
            if (obj == null)
            {
                // A null argument always sorts below this instance, so a non-null section is
                // greater than null.
                return 1;
            }

            // The default F# generic comparer is used here. The IComparer overload below runs the
            // same steps with a comparer supplied by the caller.
            IComparer comparer = LanguagePrimitives.GenericComparer;
            int result = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(
                comparer, manufacturerName, obj.manufacturerName);
            if (result != 0)
            {
                return result;
            }

            result = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(
                comparer, model3, obj.model3);
            if (result != 0)
            {
                return result;
            }

            result = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(
                comparer, modelInternal2, obj.modelInternal2);
            if (result != 0)
            {
                return result;
            }

            // The null final argument is passed as the helper's last parameter.
            return CompareSystemSections(this, obj, null);
        }

        public int CompareTo(object obj)
        {
            // A null argument casts to null and reaches the null check, but a non-SystemSection
            // argument throws InvalidCastException.
            return CompareTo((SystemSection)obj);
        }

        /// <summary>
        /// Follows the same field order as the typed CompareTo but threads comp through every step,
        /// including the helper, so structural sorts with a custom comparer stay consistent.
        /// </summary>
        public int CompareTo(object obj, IComparer comp)
        {
            SystemSection other = (SystemSection)obj;
            if (other == null)
            {
                return 1;
            }

            int result = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(
                comp, manufacturerName, other.manufacturerName);
            if (result != 0)
            {
                return result;
            }

            result = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(
                comp, model3, other.model3);
            if (result != 0)
            {
                return result;
            }

            result = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(
                comp, modelInternal2, other.modelInternal2);
            if (result != 0)
            {
                return result;
            }

            return CompareSystemSectionsWithComparer(comp, this, other, null);
        }

        public int GetHashCode(IEqualityComparer comp)
        {
            // Hashing is left entirely to HashSystemSection, which receives the comparer. The
            // parameterless override passes the generic equality comparer, so both paths share one
            // rule.
            return HashSystemSection(comp, this, null);
        }

        public override int GetHashCode()
        {
            return GetHashCode(LanguagePrimitives.GenericEqualityComparer);
        }

        /// <summary>
        /// Equality under a supplied comparer is delegated to EqualSystemSections once null is
        /// ruled out. The typed Equals below compares all eight fields inline instead.
        /// </summary>
        public bool Equals(SystemSection obj, IEqualityComparer comp)
        {
            if (obj == null)
            {
                return false;
            }

            return EqualSystemSections(this, obj, comp, null);
        }

        public bool Equals(object obj, IEqualityComparer comp)
        {
            return obj is SystemSection other && Equals(other, comp);
        }

        public bool Equals(SystemSection obj)
        {
            if (obj == null)
            {
                return false;
            }

            // Compares all eight backing fields with F# generic equality and stops at the first
            // mismatch. Two sections with both options None for a field count as equal on that
            // field.
            return LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic(manufacturerName, obj.manufacturerName)
                   && LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic(model3, obj.model3)
                   && LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic(modelInternal2, obj.modelInternal2)
                   && LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic(family2, obj.family2)
                   && LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic(product2, obj.product2)
                   && LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic(sku2, obj.sku2)
                   && LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic(chassisKind, obj.chassisKind)
                   && LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic(performancePlan2, obj.performancePlan2);
        }

        public override bool Equals(object obj)
        {
            return obj is SystemSection other && Equals(other);
        }
    }

    /// <summary>
    /// Holds whether a TPM was found plus its optional spec version and manufacturer. The fields
    /// are set only by the constructor and have no setters, so an instance never changes after
    /// construction.
    /// </summary>
    [Serializable]
    public sealed class TpmSection
        : IEquatable<TpmSection>, IStructuralEquatable, IComparable<TpmSection>, IComparable, IStructuralComparable
    {
        internal bool present2;
        internal FSharpOption<string> specVersion2;
        internal FSharpOption<string> manufacturer2;

        public TpmSection(
            bool present,
            FSharpOption<string> specVersion,
            FSharpOption<string> manufacturer)
        {
            present2 = present;
            specVersion2 = specVersion;
            manufacturer2 = manufacturer;
        }

        [JsonProperty("present")]
        public bool present => present2;

        [JsonProperty("specVersion")]
        public FSharpOption<string> specVersion => specVersion2;

        [JsonProperty("manufacturer")]
        public FSharpOption<string> manufacturer => manufacturer2;

        public override string ToString()
        {
            return ExtraTopLevelOperators.PrintFormatToString<FSharpFunc<TpmSection, string>>(
                new PrintfFormat<FSharpFunc<TpmSection, string>, Unit, string, string, TpmSection>(
                    ResourceDecoder.LookupString(-1293266506))).Invoke(this);
        }

        public int CompareTo(TpmSection obj)
        {
            if (obj == null)
            {
                return 1;
            }

            IComparer comparer = LanguagePrimitives.GenericComparer;
            // Turns each flag into 0 or 1 and subtracts. Comparing false with true gives 0 − 1 =
            // −1, so sections with no TPM sort first.
            int result = (present2 ? 1 : 0) - (obj.present2 ? 1 : 0);
            if (result != 0)
            {
                return result;
            }

            result = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(
                comparer, specVersion2, obj.specVersion2);
            if (result != 0)
            {
                return result;
            }

            // Only manufacturer2 is left, so its result is returned directly with no further
            // tie-break.
            return LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(
                comparer, manufacturer2, obj.manufacturer2);
        }

        public int CompareTo(object obj)
        {
            return CompareTo((TpmSection)obj);
        }

        public int CompareTo(object obj, IComparer comp)
        {
            // A null obj casts to null and returns 1. A value of another type throws
            // InvalidCastException at the cast.
            TpmSection other = (TpmSection)obj;
            if (other == null)
            {
                return 1;
            }

            int result = (present2 ? 1 : 0) - (other.present2 ? 1 : 0);
            if (result != 0)
            {
                return result;
            }

            result = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(
                comp, specVersion2, other.specVersion2);
            if (result != 0)
            {
                return result;
            }

            return LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(
                comp, manufacturer2, other.manufacturer2);
        }

        /// <summary>
        /// Folds the fields in reverse declaration order, manufacturer2, specVersion2 and then
        /// present2, into one running value. Each step adds the fixed constant, the field hash and
        /// (hash &lt;&lt; 6) + (hash &gt;&gt; 2) of the previous value. From hash = 0 the first
        /// step gives −1640531527 + hash(manufacturer2), because both shifts of 0 are 0.
        /// </summary>
        public int GetHashCode(IEqualityComparer comp)
        {
            int hash = 0;
            hash = -1640531527 + (LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic(comp, manufacturer2)
                                  + ((hash << 6) + (hash >> 2)));
            hash = -1640531527 + (LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic(comp, specVersion2)
                                  + ((hash << 6) + (hash >> 2)));
            // The flag enters the hash as 1 or 0, the same mapping the comparison uses.
            hash = -1640531527 + ((present2 ? 1 : 0) + ((hash << 6) + (hash >> 2)));
            return hash;
        }

        public override int GetHashCode()
        {
            return GetHashCode(LanguagePrimitives.GenericEqualityComparer);
        }

        public bool Equals(TpmSection obj, IEqualityComparer comp)
        {
            if (obj == null)
            {
                return false;
            }

            // The cheap bool check runs first, so sections that differ in present skip the option
            // comparisons.
            return present2 == obj.present2
                   && LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic(comp, specVersion2, obj.specVersion2)
                   && LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic(comp, manufacturer2, obj.manufacturer2);
        }

        public bool Equals(object obj, IEqualityComparer comp)
        {
            return obj is TpmSection other && Equals(other, comp);
        }

        public bool Equals(TpmSection obj)
        {
            if (obj == null)
            {
                return false;
            }

            return present2 == obj.present2
                   && LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic(specVersion2, obj.specVersion2)
                   && LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic(manufacturer2, obj.manufacturer2);
        }

        public override bool Equals(object obj)
        {
            return obj is TpmSection other && Equals(other);
        }
    }

    [Serializable]
    public sealed partial class UpdatesSection
        : IEquatable<UpdatesSection>, IStructuralEquatable, IComparable<UpdatesSection>, IComparable, IStructuralComparable
    {
        /// <summary>
        /// The counts are optional, so a missing count (None) is kept apart from a real zero (Some
        /// 0).
        /// </summary>
        internal FSharpOption<int> pendingCount2;
        internal FSharpOption<int> failedCount2;
        internal FSharpOption<string> lastUpdateSuccessAt2;
        /// <summary>
        /// Serialized as source. Unlike the other fields it is a plain string that may be null and
        /// is not wrapped in an option.
        /// </summary>
        internal string sectionTextValue;

        public UpdatesSection(
            FSharpOption<int> pendingCount,
            FSharpOption<int> failedCount,
            FSharpOption<string> lastUpdateSuccessAt,
            string source)
        {
            pendingCount2 = pendingCount;
            failedCount2 = failedCount;
            lastUpdateSuccessAt2 = lastUpdateSuccessAt;
            sectionTextValue = source;
        }

        [JsonProperty("pendingCount")]
        public FSharpOption<int> pendingCount => pendingCount2;

        [JsonProperty("failedCount")]
        public FSharpOption<int> failedCount => failedCount2;

        [JsonProperty("lastUpdateSuccessAt")]
        public FSharpOption<string> lastUpdateSuccessAt => lastUpdateSuccessAt2;

        [JsonProperty("source")]
        public string source => sectionTextValue;

        public override string ToString()
        {
            return ExtraTopLevelOperators.PrintFormatToString<FSharpFunc<UpdatesSection, string>>(
                new PrintfFormat<FSharpFunc<UpdatesSection, string>, Unit, string, string, UpdatesSection>(
                    ResourceDecoder.LookupString(-1293266506))).Invoke(this);
        }

        /// <summary>
        /// Orders by pendingCount2, failedCount2 and lastUpdateSuccessAt2 through F# generic
        /// comparison, then breaks ties with an ordinal comparison of the source text.
        /// </summary>
        public int CompareTo(UpdatesSection obj)
        {
            if (obj == null)
            {
                return 1;
            }

            IComparer comparer = LanguagePrimitives.GenericComparer;
            int result = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(
                comparer, pendingCount2, obj.pendingCount2);
            if (result != 0)
            {
                return result;
            }

            result = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(
                comparer, failedCount2, obj.failedCount2);
            if (result != 0)
            {
                return result;
            }

            // lastUpdateSuccessAt2 is compared as text, so its order is the string order of
            // whatever the caller stored, not a parsed time.
            result = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(
                comparer, lastUpdateSuccessAt2, obj.lastUpdateSuccessAt2);
            if (result != 0)
            {
                return result;
            }

            // string.CompareOrdinal compares by character code and treats null as less than any
            // non-null string, so a section with a null source sorts below one with text when
            // every other field is equal.
            return string.CompareOrdinal(sectionTextValue, obj.sectionTextValue);
        }

        public int CompareTo(object obj)
        {
            return CompareTo((UpdatesSection)obj);
        }

        public int CompareTo(object obj, IComparer comp)
        {
            // Mirrors the typed CompareTo but uses comp for the option fields. The final source
            // comparison stays ordinal whatever comparer is passed.
            UpdatesSection other = (UpdatesSection)obj;
            if (other == null)
            {
                return 1;
            }

            int result = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(
                comp, pendingCount2, other.pendingCount2);
            if (result != 0)
            {
                return result;
            }

            result = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(
                comp, failedCount2, other.failedCount2);
            if (result != 0)
            {
                return result;
            }

            result = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(
                comp, lastUpdateSuccessAt2, other.lastUpdateSuccessAt2);
            if (result != 0)
            {
                return result;
            }

            return string.CompareOrdinal(sectionTextValue, other.sectionTextValue);
        }

        /// <summary>
        /// Combines the fields in reverse order, from source up to pendingCount2, with the same
        /// shift-and-add step that TpmSection uses. For example, with a null source the first step
        /// gives −1640531527 + (0 + 0) = −1640531527.
        /// </summary>
        public int GetHashCode(IEqualityComparer comp)
        {
            int hash = 0;
            // A null source hashes as 0 instead of throwing. The text is hashed with
            // string.GetHashCode and not through comp.
            int sourceHash = sectionTextValue == null ? 0 : sectionTextValue.GetHashCode();
            hash = -1640531527 + (sourceHash + ((hash << 6) + (hash >> 2)));
            hash = -1640531527 + (LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic(comp, lastUpdateSuccessAt2)
                                  + ((hash << 6) + (hash >> 2)));
            hash = -1640531527 + (LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic(comp, failedCount2)
                                  + ((hash << 6) + (hash >> 2)));
            hash = -1640531527 + (LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic(comp, pendingCount2)
                                  + ((hash << 6) + (hash >> 2)));
            return hash;
        }

        public override int GetHashCode()
        {
            // Uses the generic equality comparer, so the parameterless hash and the comparer-based
            // hash agree for the default case.
            return GetHashCode(LanguagePrimitives.GenericEqualityComparer);
        }
    }
}
