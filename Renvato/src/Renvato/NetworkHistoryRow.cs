/*
 * Models one stored network measurement: an id, an insertion time string, and four optional
 * readings (quality score, download and upload rate, mean latency). It is compared by value.
 * Equality and hashing go through F# generic equality for the option fields, with the
 * comparer-taking overloads forwarding their comparer. Ordering sorts by id first and hands ties
 * to RowComparers. GetHashCode folds every field into one int so that equal rows hash alike.
 */
using System.Collections.Generic;
using Microsoft.FSharp.Core;

namespace Renvato;

// <summary>
// F# record: NetworkHistoryRow
// </summary>
[global::System.Serializable]
[Microsoft.FSharp.Core.CompilationMappingAttribute(Microsoft.FSharp.Core.SourceConstructFlags.RecordType)]
public sealed class NetworkHistoryRow : global::System.IEquatable<NetworkHistoryRow>, global::System.Collections.IStructuralEquatable, global::System.IComparable<NetworkHistoryRow>, global::System.IComparable, global::System.Collections.IStructuralComparable {
    internal string idValue;
    internal string insertedAtValue;
    /// <summary>
    /// Each reading is an F# option. None marks a missing measurement, and Some wraps the value.
    /// </summary>
    internal FSharpOption<int> qualityScoreValue;
    internal FSharpOption<double> downloadMbpsValue;
    internal FSharpOption<double> uploadMbpsValue;
    internal FSharpOption<double> latencyMeanValue;
    /// <summary>
    /// Stores the arguments without checks. Pass None rather than a sentinel number when a reading
    /// is absent.
    /// </summary>
    public NetworkHistoryRow(string id, string insertedAt, FSharpOption<int> qualityScore, FSharpOption<double> downloadMbps, FSharpOption<double> uploadMbps, FSharpOption<double> latencyMean) {
        this.idValue = id;
        this.insertedAtValue = insertedAt;
        this.qualityScoreValue = qualityScore;
        this.downloadMbpsValue = downloadMbps;
        this.uploadMbpsValue = uploadMbps;
        this.latencyMeanValue = latencyMean;
    }
    [Microsoft.FSharp.Core.CompilationMappingAttribute(Microsoft.FSharp.Core.SourceConstructFlags.Field, 0)]
    public string id => idValue;
    [Microsoft.FSharp.Core.CompilationMappingAttribute(Microsoft.FSharp.Core.SourceConstructFlags.Field, 1)]
    public string insertedAt => insertedAtValue;
    [Microsoft.FSharp.Core.CompilationMappingAttribute(Microsoft.FSharp.Core.SourceConstructFlags.Field, 2)]
    public FSharpOption<int> qualityScore => qualityScoreValue;
    [Microsoft.FSharp.Core.CompilationMappingAttribute(Microsoft.FSharp.Core.SourceConstructFlags.Field, 3)]
    public FSharpOption<double> downloadMbps => downloadMbpsValue;
    [Microsoft.FSharp.Core.CompilationMappingAttribute(Microsoft.FSharp.Core.SourceConstructFlags.Field, 4)]
    public FSharpOption<double> uploadMbps => uploadMbpsValue;
    [Microsoft.FSharp.Core.CompilationMappingAttribute(Microsoft.FSharp.Core.SourceConstructFlags.Field, 5)]
    public FSharpOption<double> latencyMean => latencyMeanValue;
    public override string ToString() => global::Microsoft.FSharp.Core.ExtraTopLevelOperators.PrintFormatToString<global::Microsoft.FSharp.Core.FSharpFunc<global::Renvato.NetworkHistoryRow, string>>(new global::Microsoft.FSharp.Core.PrintfFormat<global::Microsoft.FSharp.Core.FSharpFunc<global::Renvato.NetworkHistoryRow, string>, global::Microsoft.FSharp.Core.Unit, string, string, global::Renvato.NetworkHistoryRow>(ResourceDecoder.LookupString(-1293266506))).Invoke(this);
    public sealed override bool Equals(object obj) => Equals(obj as global::Renvato.NetworkHistoryRow);
    /// <summary>
    /// The two strings are compared ordinally first. The options then go through F#
    /// equivalence-relation equality, under which NaN inside Some counts as equal to itself. The
    /// comparison stops at the first mismatch.
    /// </summary>
    public bool Equals(global::Renvato.NetworkHistoryRow obj) {
        if (this != null) {
            if (obj != null) {
                if (string.Equals(id, obj.id)) {
                    if (string.Equals(insertedAt, obj.insertedAt)) {
                        if (global::Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic(qualityScore, obj.qualityScore)) {
                            if (global::Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic(downloadMbps, obj.downloadMbps)) {
                                if (global::Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic(uploadMbps, obj.uploadMbps)) {
                                    return global::Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic(latencyMean, obj.latencyMean);
                                } else {
                                    return false;
                                }
                            } else {
                                return false;
                            }
                        } else {
                            return false;
                        }
                    } else {
                        return false;
                    }
                } else {
                    return false;
                }
            } else {
                return false;
            }
        } else {
            return !(obj != null);
        }
    }
    /// <summary>
    /// Same field order as Equals(NetworkHistoryRow). Here comp decides option equality, while the
    /// two strings are still compared with string.Equals.
    /// </summary>
    public bool Equals(global::Renvato.NetworkHistoryRow obj, global::System.Collections.IEqualityComparer comp) {
        if (this == null) {
            return obj == null;
        }
        if (obj == null) {
            return false;
        }
        return string.Equals(idValue, obj.idValue)
            && string.Equals(insertedAtValue, obj.insertedAtValue)
            && LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic(comp, qualityScoreValue, obj.qualityScoreValue)
            && LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic(comp, downloadMbpsValue, obj.downloadMbpsValue)
            && LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic(comp, uploadMbpsValue, obj.uploadMbpsValue)
            && LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic(comp, latencyMeanValue, obj.latencyMeanValue);
    }
    /// <summary>
    /// A null argument or one of another type gives false.
    /// </summary>
    public bool Equals(object obj, global::System.Collections.IEqualityComparer comp) {
        global::Renvato.NetworkHistoryRow other = obj as global::Renvato.NetworkHistoryRow;
        if (other != null) {
            return Equals(other, comp);
        }
        return false;
    }
    /// <summary>
    /// Folds the fields from last to first. Each step sets hash to the constant plus the field's
    /// hash plus (hash &lt;&lt; 6) + (hash &gt;&gt; 2), and the int arithmetic wraps on overflow.
    /// For example, a prior hash of 4 and a field hash of 5 give 256 + 1 + 5 = 262 before the
    /// constant is added. Reordering these steps changes every hash.
    /// </summary>
    public int GetHashCode(global::System.Collections.IEqualityComparer comp) {
        if (this == null) {
            return 0;
        }
        int hash = 0;
        // With hash still 0, the shift terms vanish, so this first step is just the constant plus
        // latencyMean's hash.
        hash = -1640531527 + (LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic(comp, latencyMeanValue) + ((hash << 6) + (hash >> 2)));
        hash = -1640531527 + (LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic(comp, uploadMbpsValue) + ((hash << 6) + (hash >> 2)));
        hash = -1640531527 + (LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic(comp, downloadMbpsValue) + ((hash << 6) + (hash >> 2)));
        hash = -1640531527 + (LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic(comp, qualityScoreValue) + ((hash << 6) + (hash >> 2)));
        // A null string contributes 0 instead of throwing.
        hash = -1640531527 + ((insertedAtValue == null ? 0 : insertedAtValue.GetHashCode()) + ((hash << 6) + (hash >> 2)));
        hash = -1640531527 + ((idValue == null ? 0 : idValue.GetHashCode()) + ((hash << 6) + (hash >> 2)));
        return hash;
    }
    /// <summary>
    /// Uses F# generic equality comparison so that the default hash agrees with Equals(object).
    /// </summary>
    public sealed override int GetHashCode() => GetHashCode(LanguagePrimitives.GenericEqualityComparer);
    /// <summary>
    /// Sorts by id ordinally. For example, "10" comes before "9" because '1' &lt; '9'. Only equal
    /// ids defer to RowComparers.CompareNetworkHistoryRow, and a non-null row sorts after null.
    /// </summary>
    public int CompareTo(global::Renvato.NetworkHistoryRow obj) {
        if (this != null) {
            if (obj != null) {
                int num = string.CompareOrdinal(id, obj.id);
                if (num < 0) {
                    return num;
                } else if (num > 0) {
                    return num;
                } else {
                    return global::RowComparers.CompareNetworkHistoryRow(this, obj, null);
                }
            } else {
                return 1;
            }
        } else if (obj != null) {
            return -1;
        } else {
            return 0;
        }
    }
    /// <summary>
    /// Throws InvalidCastException for any argument that is not a NetworkHistoryRow.
    /// </summary>
    public int CompareTo(object obj) => CompareTo((global::Renvato.NetworkHistoryRow)obj);
    /// <summary>
    /// Uses the same id-first order as CompareTo, but comp is passed to
    /// CompareNetworkHistoryRowWith for the remaining fields.
    /// </summary>
    public int CompareTo(object obj, global::System.Collections.IComparer comp) {
        global::Renvato.NetworkHistoryRow other = (global::Renvato.NetworkHistoryRow)obj;
        if (this != null) {
            if (other != null) {
                int num = string.CompareOrdinal(idValue, other.idValue);
                if (num != 0) {
                    return num;
                }
                return global::RowComparers.CompareNetworkHistoryRowWith(comp, this, other, null);
            }
            return 1;
        }
        if (other != null) {
            return -1;
        }
        return 0;
    }
}
