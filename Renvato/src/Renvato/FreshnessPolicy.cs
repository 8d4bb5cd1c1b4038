/*
 * Defines how long cached dataset data stays fresh and whether uploads count as stale, and builds
 * order-independent hashes of key lists and serialized items. A DatasetPolicy pairs a dataset with
 * a maximum age and an UploadPolicy (Strict or Lenient). IsRefreshDue and IsUploadStale read that
 * policy together with a time and optional stored state. ComputeKeysHash sorts its strings
 * ordinally before hashing, and HashSerializedItems first turns each item into compact normalized
 * JSON through ToJsonString, so the order of the input does not affect the hash.
 */
using System;
using System.Collections;
using System.Diagnostics;
using System.Diagnostics.CodeAnalysis;
using System.IO.Hashing;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Text;
using Microsoft.FSharp.Collections;
using Microsoft.FSharp.Core;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

namespace Renvato;

[CompilationMapping(SourceConstructFlags.Module)]
public static partial class FreshnessPolicy
{
    /// <summary>
    /// Two-case value with no data: Strict has tag 0 and Lenient has tag 1. Equality, ordering and
    /// hashing all use only the tag.
    /// </summary>
    [Serializable]
    [StructLayout(LayoutKind.Auto, CharSet = CharSet.Auto)]
    [DebuggerDisplay("{__DebugDisplay(),nq}")]
    [CompilationMapping(SourceConstructFlags.SumType)]
    public sealed class UploadPolicy : IEquatable<UploadPolicy>, IStructuralEquatable, IComparable<UploadPolicy>, IComparable, IStructuralComparable
    {
        /// <summary>
        /// 0 means Strict and 1 means Lenient; the constructor accepts any int, but the two static
        /// instances are the only ones created here.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        internal readonly int _tag;

        /// <summary>
        /// The Strict and Lenient getters return these shared instances, so repeated calls give the
        /// same object.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        internal static readonly UploadPolicy strictPolicy = new UploadPolicy(0);

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        internal static readonly UploadPolicy lenientPolicy = new UploadPolicy(1);

        [DebuggerNonUserCode]
        [DynamicDependency(DynamicallyAccessedMemberTypes.PublicFields | DynamicallyAccessedMemberTypes.NonPublicFields | DynamicallyAccessedMemberTypes.PublicNestedTypes | DynamicallyAccessedMemberTypes.NonPublicNestedTypes | DynamicallyAccessedMemberTypes.PublicProperties | DynamicallyAccessedMemberTypes.NonPublicProperties, typeof(UploadPolicy))]
        internal UploadPolicy(int _tag)
        {
            this._tag = _tag;
        }

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [DebuggerNonUserCode]
        public static UploadPolicy Strict
        {
            [CompilationMapping(SourceConstructFlags.UnionCase, 0)]
            [DebuggerNonUserCode]
            get
            {
                return strictPolicy;
            }
        }

        /// <summary>
        /// Checks the tag rather than the reference, so a separately built instance with tag 0 also
        /// reports Strict.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [DebuggerNonUserCode]
        public bool IsStrict
        {
            [DebuggerNonUserCode]
            get
            {
                return Tag == 0;
            }
        }

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [DebuggerNonUserCode]
        public static UploadPolicy Lenient
        {
            [CompilationMapping(SourceConstructFlags.UnionCase, 1)]
            [DebuggerNonUserCode]
            get
            {
                return lenientPolicy;
            }
        }

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [DebuggerNonUserCode]
        public bool IsLenient
        {
            [DebuggerNonUserCode]
            get
            {
                return Tag == 1;
            }
        }

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [DebuggerNonUserCode]
        public int Tag
        {
            [DebuggerNonUserCode]
            get
            {
                return _tag;
            }
        }

        [SpecialName]
        [DebuggerNonUserCode]
        internal object __DebugDisplay()
        {
            return ExtraTopLevelOperators.PrintFormatToString<FSharpFunc<UploadPolicy, string>>(new PrintfFormat<FSharpFunc<UploadPolicy, string>, Unit, string, string, string>(ResourceDecoder.LookupString(-1293242284))).Invoke(this);
        }

        public override string ToString()
        {
            return ExtraTopLevelOperators.PrintFormatToString<FSharpFunc<UploadPolicy, string>>(new PrintfFormat<FSharpFunc<UploadPolicy, string>, Unit, string, string, UploadPolicy>(ResourceDecoder.LookupString(-1293266506))).Invoke(this);
        }

        /// <summary>
        /// Gives the sign of the tag difference, so Strict sorts before Lenient (0 - 1 gives -1). A
        /// null argument sorts below a non-null instance, and two nulls compare as 0.
        /// </summary>
        public int CompareTo(UploadPolicy obj)
        {
            return System.Math.Sign(this != null ? obj != null ? this._tag - obj._tag : 1 : (obj == null) ? 0 : -1);
        }

        public int CompareTo(object obj)
        {
            // Casting fails with an exception for an object that is not an UploadPolicy, while
            // null passes through to the typed overload.
            return CompareTo((UploadPolicy)obj);
        }

        /// <summary>
        /// The comparer argument is ignored because only the integer tags are compared.
        /// </summary>
        public int CompareTo(object obj, IComparer comp)
        {
            UploadPolicy uploadPolicy = (UploadPolicy)obj;
            return System.Math.Sign(this != null ? uploadPolicy != null ? this._tag - uploadPolicy._tag : 1 : (uploadPolicy == null) ? 0 : -1);
        }

        /// <summary>
        /// The hash is the tag itself, so it is 0 or 1, and comp is not used.
        /// </summary>
        public int GetHashCode(IEqualityComparer comp)
        {
            if (this != null)
            {
                return this._tag;
            }
            return 0;
        }

        [DebuggerNonUserCode]
        public sealed override int GetHashCode()
        {
            return GetHashCode(LanguagePrimitives.GenericEqualityComparer);
        }

        public bool IsEqualTo(UploadPolicy obj, IEqualityComparer comp)
        {
            if (this != null)
            {
                if (obj != null)
                {
                    return this._tag == obj._tag;
                }
                return false;
            }
            return obj == null;
        }

        /// <summary>
        /// An argument of another type, or null, returns false instead of throwing, unlike
        /// CompareTo(object).
        /// </summary>
        public bool Equals(object obj, IEqualityComparer comp)
        {
            UploadPolicy uploadPolicy = this;
            UploadPolicy uploadPolicy2 = obj as UploadPolicy;
            if (uploadPolicy2 != null)
            {
                return uploadPolicy.IsEqualTo(uploadPolicy2, comp);
            }
            return false;
        }

        public bool Equals(UploadPolicy obj)
        {
            if (this != null)
            {
                if (obj != null)
                {
                    return this._tag == obj._tag;
                }
                return false;
            }
            return obj == null;
        }

        [DebuggerNonUserCode]
        public sealed override bool Equals(object obj)
        {
            UploadPolicy uploadPolicy = obj as UploadPolicy;
            if (uploadPolicy != null)
            {
                return Equals(uploadPolicy);
            }
            return false;
        }
    }

    /// <summary>
    /// Immutable record joining a dataset, its maximum cache age and its upload policy.
    /// IsRefreshDue and IsUploadStale read its fields directly.
    /// </summary>
    [Serializable]
    [CompilationMapping(SourceConstructFlags.RecordType)]
    public sealed class DatasetPolicy : IEquatable<DatasetPolicy>, IStructuralEquatable, IComparable<DatasetPolicy>, IComparable, IStructuralComparable
    {
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        internal CollectionTypes.CollectionDataset dataset;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        internal TimeSpan maxAge;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        internal UploadPolicy uploadPolicy;

        /// <summary>
        /// No value is checked, so a zero or negative maxAge is stored as given.
        /// </summary>
        [DynamicDependency(DynamicallyAccessedMemberTypes.PublicFields | DynamicallyAccessedMemberTypes.PublicProperties | DynamicallyAccessedMemberTypes.NonPublicFields | DynamicallyAccessedMemberTypes.NonPublicProperties, typeof(DatasetPolicy))]
        public DatasetPolicy(CollectionTypes.CollectionDataset dataset, TimeSpan maxAge, UploadPolicy uploads)
        {
            this.dataset = dataset;
            this.maxAge = maxAge;
            uploadPolicy = uploads;
        }

        [CompilationMapping(SourceConstructFlags.Field, 0)]
        [DebuggerNonUserCode]
        public CollectionTypes.CollectionDataset Dataset => dataset;

        [CompilationMapping(SourceConstructFlags.Field, 1)]
        [DebuggerNonUserCode]
        public TimeSpan MaxAge => maxAge;

        [CompilationMapping(SourceConstructFlags.Field, 2)]
        [DebuggerNonUserCode]
        public UploadPolicy Upload => uploadPolicy;

        public override string ToString()
        {
            return ExtraTopLevelOperators.PrintFormatToString<FSharpFunc<DatasetPolicy, string>>(new PrintfFormat<FSharpFunc<DatasetPolicy, string>, Unit, string, string, DatasetPolicy>(ResourceDecoder.LookupString(-1293266506))).Invoke(this);
        }

        /// <summary>
        /// Orders fields in sequence: dataset first, then maxAge, then upload policy. A later field
        /// is compared only when all earlier fields are equal.
        /// </summary>
        public int CompareTo(DatasetPolicy obj)
        {
            if (this != null)
            {
                if (obj != null)
                {
                    int result = dataset.CompareTo(obj.dataset);
                    if (result != 0)
                    {
                        return result;
                    }
                    result = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic<TimeSpan>(LanguagePrimitives.GenericComparer, maxAge, obj.maxAge);
                    if (result != 0)
                    {
                        return result;
                    }
                    return uploadPolicy.CompareTo(obj.uploadPolicy, LanguagePrimitives.GenericComparer);
                }
                return 1;
            }
            return (obj == null) ? 0 : -1;
        }

        public int CompareTo(object obj)
        {
            return CompareTo((DatasetPolicy)obj);
        }

        /// <summary>
        /// Same order as the typed CompareTo, but the given comparer is passed on to the TimeSpan
        /// and UploadPolicy comparisons.
        /// </summary>
        public int CompareTo(object obj, IComparer comp)
        {
            DatasetPolicy datasetPolicy = (DatasetPolicy)obj;
            if (this != null)
            {
                if (datasetPolicy != null)
                {
                    int result = dataset.CompareTo(datasetPolicy.dataset);
                    if (result != 0)
                    {
                        return result;
                    }
                    result = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic<TimeSpan>(comp, maxAge, datasetPolicy.maxAge);
                    if (result != 0)
                    {
                        return result;
                    }
                    return uploadPolicy.CompareTo(datasetPolicy.uploadPolicy, comp);
                }
                return 1;
            }
            return (datasetPolicy == null) ? 0 : -1;
        }

        /// <summary>
        /// Mixes the fields in reverse declaration order, upload policy, then maxAge, then dataset.
        /// Each step adds the constant and the next field hash to shifted copies of the running
        /// value, so the same field values placed in different fields give different hashes.
        /// </summary>
        public int GetHashCode(IEqualityComparer comp)
        {
            if (this != null)
            {
                int num = 0;
                num = -1640531527 + (uploadPolicy.GetHashCode(comp) + ((num << 6) + (num >> 2)));
                num = -1640531527 + (LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic<TimeSpan>(comp, maxAge) + ((num << 6) + (num >> 2)));
                return -1640531527 + (dataset.GetHashCode(comp) + ((num << 6) + (num >> 2)));
            }
            return 0;
        }

        [DebuggerNonUserCode]
        public sealed override int GetHashCode()
        {
            return GetHashCode(LanguagePrimitives.GenericEqualityComparer);
        }

        /// <summary>
        /// The dataset is compared with TagEquals here, while Equals(DatasetPolicy) uses the
        /// dataset's own Equals. The two equality paths can therefore differ if those two dataset
        /// methods differ.
        /// </summary>
        public bool IsEqualTo(DatasetPolicy obj, IEqualityComparer comp)
        {
            if (this != null)
            {
                if (obj != null)
                {
                    if (dataset.TagEquals(obj.dataset, comp) && LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic<TimeSpan>(comp, maxAge, obj.maxAge))
                    {
                        return uploadPolicy.IsEqualTo(obj.uploadPolicy, comp);
                    }
                    return false;
                }
                return false;
            }
            return obj == null;
        }

        public bool Equals(object obj, IEqualityComparer comp)
        {
            DatasetPolicy datasetPolicy = this;
            DatasetPolicy datasetPolicy2 = obj as DatasetPolicy;
            if (datasetPolicy2 != null)
            {
                return datasetPolicy.IsEqualTo(datasetPolicy2, comp);
            }
            return false;
        }

        /// <summary>
        /// Checks fields in the same order as CompareTo, dataset, maxAge, then upload policy, and
        /// stops at the first mismatch.
        /// </summary>
        public bool Equals(DatasetPolicy obj)
        {
            if (this != null)
            {
                if (obj != null)
                {
                    if (dataset.Equals(obj.dataset) && LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic<TimeSpan>(maxAge, obj.maxAge))
                    {
                        return uploadPolicy.Equals(obj.uploadPolicy);
                    }
                    return false;
                }
                return false;
            }
            return obj == null;
        }

        [DebuggerNonUserCode]
        public sealed override bool Equals(object obj)
        {
            DatasetPolicy datasetPolicy = obj as DatasetPolicy;
            if (datasetPolicy != null)
            {
                return Equals(datasetPolicy);
            }
            return false;
        }
    }

    /// <summary>
    /// Forwards to DatasetFreshness on every read. IsUploadStale uses this value instead of the
    /// policy's own maxAge.
    /// </summary>
    [CompilationMapping(SourceConstructFlags.Value)]
    public static TimeSpan DefaultMaxAge => DatasetFreshness.DatasetMaxAge;

    /// <summary>
    /// Builds a policy with a fixed 15-minute maximum age and Strict uploads, whatever the dataset.
    /// </summary>
    internal static DatasetPolicy CreateDatasetPolicy(CollectionTypes.CollectionDataset collection)
    {
        return new DatasetPolicy(collection, TimeSpan.FromMinutes(15.0), UploadPolicy.Strict);
    }

    [CompilationMapping(SourceConstructFlags.Value)]
    public static DatasetPolicy[] DefaultPolicies => DatasetFreshness.DatasetPolicies;

    /// <summary>
    /// Joins a fixed prefix with the dataset's key from CollectionTypes.DatasetToKey, so each
    /// dataset key maps to one cache key.
    /// </summary>
    public static string GetCacheKey(CollectionTypes.CollectionDataset d)
    {
        return ResourceDecoder.LookupString(-1293269358) + CollectionTypes.DatasetToKey(d);
    }

    /// <summary>
    /// Returns true when there is no stored timestamp. Otherwise every condition must hold: the
    /// dataset is not blocked at t, lastSeen is missing or at least maxAge old, and, after two or
    /// more hits, the event time is at least maxAge old. For example, with maxAge 15 minutes, hits
    /// 3 and time 10 minutes before t, it returns false.
    /// </summary>
    [CompilationArgumentCounts(new int[] { 1, 1, 1 })]
    public static bool IsRefreshDue(DateTime t, FSharpOption<EventTimestamp> ets, DatasetPolicy policy)
    {
        if (ets == null)
        {
            return true;
        }
        EventTimestamp val = ets.Value;
        FSharpOption<DateTime> end = val.blockedUntil;
        // The entry counts as blocked only while t is strictly earlier than blockedUntil; at the
        // exact blockedUntil instant it is no longer blocked.
        bool v = end != null && DateTime.Compare(t, end.Value) < 0;
        FSharpOption<DateTime> start = val.lastSeen;
        // A lastSeen of null counts as due, and so does an age exactly equal to maxAge.
        bool v2= start == null || LanguagePrimitives.HashCompare.GenericGreaterOrEqualIntrinsic(t - start.Value, policy.maxAge);
        // With fewer than two hits the time check is skipped, so only the blocked and lastSeen
        // checks decide the result.
        if ((val.hits >= 2) ? LanguagePrimitives.HashCompare.GenericGreaterOrEqualIntrinsic(t - val.time, policy.maxAge) : true)
        {
            if (!v)
            {
                return v2;
            }
            return false;
        }
        return false;
    }

    [CompilationArgumentCounts(new int[] { 1, 1, 1, 1 })]
    public static bool IsUploadStale(DateTime t, FSharpOption<DatasetUploadStateData.UploadState> state, string currentCid, DatasetPolicy policy)
    {
        // Any non-Strict policy (tag other than 0, meaning Lenient) always reports stale, so no
        // saved state is read.
        if (policy.uploadPolicy.Tag != 0)
        {
            return true;
        }
        if (state == null)
        {
            return true;
        }
        DatasetUploadStateData.UploadState val = state.Value;
        // An ordinal comparison of the stored status with currentCid; a mismatch, or exactly one
        // of them null, counts as stale.
        if (!string.Equals(val.status, currentCid))
        {
            return true;
        }
        // When the stored status matches, staleness depends only on age: an upload exactly
        // DefaultMaxAge old is already stale.
        return LanguagePrimitives.HashCompare.GenericGreaterOrEqualIntrinsic(t - val.uploadedAt, DefaultMaxAge);
    }

    /// <summary>
    /// Produces a 64-bit XxHash of the sorted strings joined with a fixed separator, formatted with
    /// a fixed format string.
    /// </summary>
    public static string ComputeKeysHash(string[] parts)
    {
        // Ordinal sorting makes the hash independent of input order and of culture settings.
        // Duplicates are kept, so a repeated string changes the hash.
        string[] array = ArrayModule.SortWith<string>(OrdinalStringComparer.Instance, parts);
        string text = StringModule.Concat(ResourceDecoder.LookupString(-1293250727), array);
        // The seed is 0, so equal inputs give the same hash across runs and processes.
        return XxHash64.HashToUInt64(Encoding.UTF8.GetBytes(text), 0L).ToString(ResourceDecoder.LookupString(-1293164860));
    }

    [CompilationMapping(SourceConstructFlags.Value)]
    internal static FSharpSet<string> DatasetNames => DatasetFreshness.LookupKeys;

    /// <summary>
    /// Serializes through a JToken and NormalizeToken before writing compact JSON with no
    /// whitespace. Values that normalize to the same token therefore produce the same string.
    /// </summary>
    public static string ToJsonString<T>(T x)
    {
        return NormalizeToken(JToken.FromObject(x)).ToString(Newtonsoft.Json.Formatting.None);
    }

    /// <summary>
    /// A null array throws an ArgumentNullException; an array containing null elements is passed to
    /// ToJsonString item by item.
    /// </summary>
    public static string HashSerializedItems<T>(T[] x)
    {
        if (x == null)
        {
            throw new ArgumentNullException(ResourceDecoder.LookupString(-1293248135));
        }
        string[] array = new string[x.Length];
        // Checked arithmetic makes an overflow of the index throw instead of wrapping.
        for (int i = 0; i < array.Length; i = checked(i + 1))
        {
            array[i] = ToJsonString(x[i]);
        }
        return ComputeKeysHash(array);
    }

    /// <summary>
    /// Adapts string.CompareOrdinal to the two-argument function shape that ArrayModule.SortWith
    /// expects; the shared Instance is used for every sort here.
    /// </summary>
    [Serializable]
    internal sealed class OrdinalStringComparer : OptimizedClosures.FSharpFunc<string, string, int>
    {
        internal static readonly OrdinalStringComparer Instance = new OrdinalStringComparer();

        [DebuggerNonUserCode]
        internal OrdinalStringComparer()
        {
        }

        /// <summary>
        /// Compares by UTF-16 code unit, so "Z" sorts before "a".
        /// </summary>
        public override int Invoke(string x, string y)
        {
            return string.CompareOrdinal(x, y);
        }
    }

    /// <summary>
    /// Wraps NormalizeToken as a one-argument function object, with a shared singleton in Instance.
    /// </summary>
    [Serializable]
    internal sealed class JsonTokenNormalizer : FSharpFunc<JToken, JToken>
    {
        internal static readonly JsonTokenNormalizer Instance = new JsonTokenNormalizer();

        [DebuggerNonUserCode]
        internal JsonTokenNormalizer()
        {
        }

        /// <summary>
        /// Forwards directly to NormalizeToken, so its result is the same as a direct call.
        /// </summary>
        public override JToken Invoke(JToken x)
        {
            return NormalizeToken(x);
        }
    }
}
