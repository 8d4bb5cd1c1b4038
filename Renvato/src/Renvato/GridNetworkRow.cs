/*
 * Holds one immutable record of network test results (speeds, latency, loss, DNS and traceroute
 * figures, source and target details, submission state and tags), using F# options for values that
 * may be absent and F# lists for repeated ones. The constructor stores every value, and read-only
 * properties expose them. Equality, hashing and ordering follow F# structural rules. The id and
 * insertion time are checked first, and the remaining fields are handed to RowComparers helpers.
 * Two rows with the same field values are therefore equal and sort together.
 */
using System;
using System.Collections.Generic;
using Microsoft.FSharp.Collections;
using Microsoft.FSharp.Core;

namespace Renvato
{
    [Serializable]
    public sealed class GridNetworkRow : IEquatable<GridNetworkRow>, System.Collections.IStructuralEquatable, IComparable<GridNetworkRow>, IComparable, System.Collections.IStructuralComparable
    {
        /// <summary>
        /// Fields are internal, so other types in the assembly can read them directly, while
        /// outside code sees only the getter-only properties below.
        /// </summary>
        internal string rowId;
        internal string insertedTime;
        internal FSharpList<string> testTypeList;
        /// <summary>
        /// An F# option holds None (represented as null) when a measurement was not taken;
        /// otherwise it is Some wrapping the value.
        /// </summary>
        internal FSharpOption<int> qualityScoreValue;
        internal FSharpOption<double> downloadSpeedMbps;
        internal FSharpOption<double> uploadSpeedMbps;
        internal FSharpOption<double> latencyMeanValue;
        internal FSharpOption<double> packetLossPercent;
        internal FSharpOption<double> dnsLowestAvgValueMs;
        internal FSharpOption<double> dnsLowestMedianValueMs;
        internal FSharpOption<double> tracertHopLatencyMs;
        internal FSharpOption<string> tracertTargetHost;
        internal FSharpOption<bool> reachedTargetFlag;
        internal string sourceDescription;
        internal FSharpOption<string> sourceAddress;
        internal FSharpOption<string> sourceAdapterName;
        internal string targetDescription;
        internal bool submittedFlag;
        internal FSharpOption<string> submissionErrorText;
        internal string sourceName;
        internal FSharpList<GridTag> tagList;

        public string id { get { return rowId; } }
        public string insertedAt { get { return insertedTime; } }
        public FSharpList<string> testTypes { get { return testTypeList; } }
        public FSharpOption<int> qualityScore { get { return qualityScoreValue; } }
        public FSharpOption<double> downloadMbps { get { return downloadSpeedMbps; } }
        public FSharpOption<double> uploadMbps { get { return uploadSpeedMbps; } }
        public FSharpOption<double> latencyMean { get { return latencyMeanValue; } }
        public FSharpOption<double> lossPercent { get { return packetLossPercent; } }
        public FSharpOption<double> dnsLowestAvgMs { get { return dnsLowestAvgValueMs; } }
        public FSharpOption<double> dnsLowestMedianMs { get { return dnsLowestMedianValueMs; } }
        public FSharpOption<double> tracertAvgHopLatencyMs { get { return tracertHopLatencyMs; } }
        public FSharpOption<string> tracertTarget { get { return tracertTargetHost; } }
        public FSharpOption<bool> reachedTarget { get { return reachedTargetFlag; } }
        public string sourceInfo { get { return sourceDescription; } }
        public FSharpOption<string> sourceIp { get { return sourceAddress; } }
        public FSharpOption<string> sourceAdapter { get { return sourceAdapterName; } }
        public string targetInfo { get { return targetDescription; } }
        public bool isSubmitted { get { return submittedFlag; } }
        public FSharpOption<string> submissionError { get { return submissionErrorText; } }
        public string source { get { return sourceName; } }
        public FSharpList<GridTag> tags { get { return tagList; } }

        /// <summary>
        /// Copies each argument into its field unchanged, with no validation, so null strings, null
        /// options and null lists are all accepted as given.
        /// </summary>
        public GridNetworkRow(
            string id,
            string insertedAt,
            FSharpList<string> testTypes,
            FSharpOption<int> qualityScore,
            FSharpOption<double> downloadMbps,
            FSharpOption<double> uploadMbps,
            FSharpOption<double> latencyMean,
            FSharpOption<double> lossPercent,
            FSharpOption<double> dnsLowestAvgMs,
            FSharpOption<double> dnsLowestMedianMs,
            FSharpOption<double> tracertAvgHopLatencyMs,
            FSharpOption<string> tracertTarget,
            FSharpOption<bool> reachedTarget,
            string sourceInfo,
            FSharpOption<string> sourceIp,
            FSharpOption<string> sourceAdapter,
            string targetInfo,
            bool isSubmitted,
            FSharpOption<string> submissionError,
            string source,
            FSharpList<GridTag> tags)
        {
            this.rowId = id;
            this.insertedTime = insertedAt;
            this.testTypeList = testTypes;
            this.qualityScoreValue = qualityScore;
            this.downloadSpeedMbps = downloadMbps;
            this.uploadSpeedMbps = uploadMbps;
            this.latencyMeanValue = latencyMean;
            this.packetLossPercent = lossPercent;
            this.dnsLowestAvgValueMs = dnsLowestAvgMs;
            this.dnsLowestMedianValueMs = dnsLowestMedianMs;
            this.tracertHopLatencyMs = tracertAvgHopLatencyMs;
            this.tracertTargetHost = tracertTarget;
            this.reachedTargetFlag = reachedTarget;
            this.sourceDescription = sourceInfo;
            this.sourceAddress = sourceIp;
            this.sourceAdapterName = sourceAdapter;
            this.targetDescription = targetInfo;
            this.submittedFlag = isSubmitted;
            this.submissionErrorText = submissionError;
            this.sourceName = source;
            this.tagList = tags;
        }

        public override string ToString()
        {
            // Builds an F# printf format whose text comes from ResourceDecoder.LookupString. Its
            // type takes one GridNetworkRow and yields a string, so Invoke(this) renders the whole
            // row.
            var format = new PrintfFormat<FSharpFunc<GridNetworkRow, string>, Unit, string, string, GridNetworkRow>(ResourceDecoder.LookupString(-1293266506));
            return ExtraTopLevelOperators.PrintFormatToString<FSharpFunc<GridNetworkRow, string>>(format).Invoke(this);
        }

        public int CompareTo(GridNetworkRow obj)
        {
            // A null other sorts before this row, so any instance compares greater than null.
            if (obj == null)
            {
                return 1;
            }
            // The F# generic comparer is used for the list comparison below, so list elements are
            // ordered structurally.
            System.Collections.IComparer comparer = LanguagePrimitives.GenericComparer;
            // Ordinal comparison orders by raw character codes, ignoring culture. For example, "B"
            // sorts before "a" because 66 < 97.
            int result = string.CompareOrdinal(rowId, obj.rowId);
            if (result != 0)
            {
                return result;
            }
            result = string.CompareOrdinal(insertedTime, obj.insertedTime);
            if (result != 0)
            {
                return result;
            }
            result = testTypeList.CompareTo(obj.testTypeList, comparer);
            // Only a negative list result returns here. A zero or positive result is passed on to
            // RowComparers.CompareNetworkRowCounts, which produces the final answer.
            if (result < 0)
            {
                return result;
            }
            return RowComparers.CompareNetworkRowCounts(this, obj, result, null);
        }

        public int CompareTo(object obj)
        {
            // The cast throws InvalidCastException for a non-GridNetworkRow argument; a null
            // argument casts to null and yields 1.
            return CompareTo((GridNetworkRow)obj);
        }

        /// <summary>
        /// Same ordering steps as the typed CompareTo, but the caller's comparer is used for the
        /// list and the remaining fields instead of the F# generic comparer.
        /// </summary>
        public int CompareTo(object obj, System.Collections.IComparer comp)
        {
            GridNetworkRow other = (GridNetworkRow)obj;
            if (other == null)
            {
                return 1;
            }
            int result = string.CompareOrdinal(rowId, other.rowId);
            if (result != 0)
            {
                return result;
            }
            result = string.CompareOrdinal(insertedTime, other.insertedTime);
            if (result != 0)
            {
                return result;
            }
            result = testTypeList.CompareTo(other.testTypeList, comp);
            if (result < 0)
            {
                return result;
            }
            return RowComparers.CompareNetworkRowCountsWith(comp, this, other, result, null);
        }

        public int GetHashCode(System.Collections.IEqualityComparer comp)
        {
            // All fields are hashed inside RowComparers.HashNetworkRow with the caller's comparer,
            // so hashing stays consistent with Equals under the same comparer.
            return RowComparers.HashNetworkRow(comp, this, null);
        }

        public override int GetHashCode()
        {
            // Uses the F# generic equality comparer, so equal rows used as dictionary or set keys
            // land in the same bucket.
            return GetHashCode(LanguagePrimitives.GenericEqualityComparer);
        }

        public bool Equals(GridNetworkRow obj, System.Collections.IEqualityComparer comp)
        {
            if (obj == null)
            {
                return false;
            }
            // Static string.Equals treats two null ids as equal, and the && chain stops at the
            // first mismatch. It checks id, insertion time, test types, quality score and download
            // speed here, then leaves the rest to RowComparers.EqualsNetworkRowMetrics.
            return string.Equals(rowId, obj.rowId)
                && string.Equals(insertedTime, obj.insertedTime)
                && testTypeList.Equals(obj.testTypeList, comp)
                && LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic(comp, qualityScoreValue, obj.qualityScoreValue)
                && LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic(comp, downloadSpeedMbps, obj.downloadSpeedMbps)
                && RowComparers.EqualsNetworkRowMetrics(this, obj, comp, null);
        }

        public bool Equals(object obj, System.Collections.IEqualityComparer comp)
        {
            // The as-cast turns a null or differently typed argument into null, so such input
            // returns false instead of throwing.
            GridNetworkRow other = obj as GridNetworkRow;
            if (other != null)
            {
                return Equals(other, comp);
            }
            return false;
        }

        public bool Equals(GridNetworkRow obj)
        {
            if (obj == null)
            {
                return false;
            }
            // Without a caller-supplied comparer, only id and insertion time are compared here;
            // every other field is compared inside RowComparers.EqualsNetworkRow.
            return string.Equals(rowId, obj.rowId)
                && string.Equals(insertedTime, obj.insertedTime)
                && RowComparers.EqualsNetworkRow(this, obj, null);
        }

        public override bool Equals(object obj)
        {
            // Routes through the typed Equals, so object equality and IEquatable equality give the
            // same answer for any pair of rows.
            GridNetworkRow other = obj as GridNetworkRow;
            if (other != null)
            {
                return Equals(other);
            }
            return false;
        }
    }
}
