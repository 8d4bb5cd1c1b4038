/*
 * Models one dataset upload record as an immutable value of name, status and timestamp, and moves
 * it to and from a database table. UploadState orders records by ordinal name, then ordinal
 * status, then timestamp, and bases equality and hashing on the same three fields. Reading goes
 * through UploadStateFactory, one shared function object that hands a row's value array to
 * ParseUploadState, which throws on any bad row. Writing goes through SaveUploadState, which
 * returns failure as an Error result instead of throwing. The timestamp is written in round-trip
 * text form and parsed back as UTC.
 */
using System;
using System.Diagnostics.CodeAnalysis;
using System.Globalization;
using Microsoft.FSharp.Collections;
using Microsoft.FSharp.Core;
using Renvato;

namespace Renvato {
      public static class DatasetUploadStateData {
      [Serializable]
      public sealed class UploadState : IEquatable<UploadState>, global::System.Collections.IStructuralEquatable, IComparable<UploadState>, IComparable, global::System.Collections.IStructuralComparable
      {
          /// <summary>
          /// Tells the trimmer to keep this type's public and non-public fields and properties, so
          /// reflection-based formatting such as the %A in ToString still finds them after
          /// trimming.
          /// </summary>
          [DynamicDependency(
              DynamicallyAccessedMemberTypes.NonPublicProperties
              | DynamicallyAccessedMemberTypes.PublicProperties
              | DynamicallyAccessedMemberTypes.NonPublicFields
              | DynamicallyAccessedMemberTypes.PublicFields,
              typeof(UploadState)
          )]
          public UploadState(String datasetName, String status, DateTime uploadedAt) {
              // No null checks here: null strings are accepted, and comparison, hashing and
              // equality all tolerate them.
              this.datasetName = datasetName;
              this.status = status;
              this.uploadedAt = uploadedAt;
          }
          public String DatasetName {
            get {
                return datasetName;
            }
          }
          public String Status {
            get {
                return status;
            }
          }
          public DateTime UploadedAt {
            get {
                return uploadedAt;
            }
          }
          /// <summary>
          /// The F# %A format prints the record structurally, listing each field with its value.
          /// </summary>
          public override string ToString() {
              return
                  global::Microsoft.FSharp.Core.ExtraTopLevelOperators.PrintFormatToString(
                      new global::Microsoft.FSharp.Core.PrintfFormat<
                          global::Microsoft.FSharp.Core.FSharpFunc<UploadState, string>,
                          global::Microsoft.FSharp.Core.Unit,
                          string,
                          string,
                          UploadState
                      >("%A")
                  ).Invoke(this);
          }
    /// <summary>
    /// Comparison is lexicographic over the fields. For example, equal names with statuses "a" and
    /// "b" give a negative result before the timestamps are ever looked at.
    /// </summary>
    public int CompareTo(UploadState that) {
        if (this != null) {
            if (that != null) {
                int cv1 = string.CompareOrdinal(datasetName, that.datasetName);
                if (cv1 < 0) {
                    return cv1;
                }
                else if (cv1 > 0) {
                    return cv1;
                }
                else {
                    {
                        int cv2 = string.CompareOrdinal(status, that.status);
                        if (cv2 < 0) {
                            return cv2;
                        }
                        else if (cv2 > 0) {
                            return cv2;
                        }
                        else {
                            {
                                return DateTime.Compare(uploadedAt, that.uploadedAt);
                            }
                        }
                    }
                }
            }
            else {
                // A non-null record sorts after null.
                return 1;
            }
        }
        else if (that != null) {
            return -1;
        }
        else {
            return 0;
        }
    }
    /// <summary>
    /// An argument that is not an UploadState makes the cast throw InvalidCastException, while null
    /// passes through and compares as smaller.
    /// </summary>
    public int CompareTo(object obj) {
        return CompareTo((UploadState)obj);
    }
    /// <summary>
    /// Same ordering as CompareTo(UploadState); the comparer argument is not consulted.
    /// </summary>
    public int CompareTo(object obj, global::System.Collections.IComparer comp) {
        UploadState that = (UploadState)obj;
        if (this != null) {
            if ((UploadState)obj != null) {
                int cv1 = string.CompareOrdinal(datasetName, that.datasetName);
                if (cv1 < 0) {
                    return cv1;
                }
                else if (cv1 > 0) {
                    return cv1;
                }
                else {
                    {
                        int cv2 = string.CompareOrdinal(status, that.status);
                        if (cv2 < 0) {
                            return cv2;
                        }
                        else if (cv2 > 0) {
                            return cv2;
                        }
                        else {
                            return DateTime.Compare(uploadedAt, that.uploadedAt);
                        }
                    }
                }
            }
            else {
                return 1;
            }
        }
        else if ((UploadState)obj != null) {
            return -1;
        }
        else {
            return 0;
        }
    }
    /// <summary>
    /// Folds the fields in reverse declaration order, uploadedAt first and datasetName last. Each
    /// step shifts and mixes the running value, so swapping two field values changes the hash. Null
    /// strings add 0. Only the DateTime hash goes through the supplied comparer.
    /// </summary>
    public int GetHashCode(global::System.Collections.IEqualityComparer comp) {
        if (this != null) {
            int hashCode = 0;
            hashCode = (((hashCode << 6) + (hashCode >> 2)) - 1640531527) + LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic<DateTime>(comp, uploadedAt);
            hashCode = (((hashCode << 6) + (hashCode >> 2)) - 1640531527) + ((status == null) ? 0 : status.GetHashCode());
            hashCode = (((hashCode << 6) + (hashCode >> 2)) - 1640531527) + ((datasetName == null) ? 0 : datasetName.GetHashCode());
            return hashCode;
        }
        else {
            return 0;
        }
    }
    /// <summary>
    /// Uses the F# generic equality comparer, so this agrees with Equals for the same three fields.
    /// </summary>
    public override int GetHashCode() {
        return GetHashCode(LanguagePrimitives.GenericEqualityComparer);
    }
    /// <summary>
    /// Field-by-field check that stops at the first mismatch. The comparer is not used for the
    /// string or DateTime tests.
    /// </summary>
    public bool StructurallyEquals(UploadState that, global::System.Collections.IEqualityComparer comp) {
        if (this != null) {
            if (that != null) {
                if (string.Equals(datasetName, that.datasetName)) {
                    if (string.Equals(status, that.status)) {
                        // DateTime equality compares ticks only, so two values with the same ticks
                        // but a different Kind count as equal.
                        return DateTime.Equals(uploadedAt, that.uploadedAt);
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
            return that == null;
        }
    }
    /// <summary>
    /// Returns false for null or for any object of another type, without throwing.
    /// </summary>
    public bool Equals(object obj, global::System.Collections.IEqualityComparer comp) {
        UploadState that = obj as UploadState;
        if (that != null) {
            return this.StructurallyEquals(that, comp);
        }
        else {
            return false;
        }
    }
    public bool Equals(UploadState that) {
        if (this != null) {
            if (that != null) {
                if (string.Equals(datasetName, that.datasetName)) {
                    if (string.Equals(status, that.status)) {
                        return DateTime.Equals(uploadedAt, that.uploadedAt);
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
            return that == null;
        }
    }
    /// <summary>
    /// Same type filtering as the comparer overload, then defers to the typed Equals.
    /// </summary>
    public override bool Equals(object obj) {
        UploadState that = obj as UploadState;
        if (that != null) {
            return this.Equals(that);
        }
        else {
            return false;
        }
    }
    /// <summary>
    /// Fields are readonly, so a record never changes after construction and its hash stays stable
    /// in sets and dictionaries.
    /// </summary>
    internal readonly String datasetName;
    internal readonly String status;
    internal readonly DateTime uploadedAt;
      }

    [Serializable]
    internal sealed class UploadStateFactory : FSharpFunc<object[], UploadState> {
        internal UploadStateFactory() {
        }
        /// <summary>
        /// Holds no state, so one shared instance serves every caller.
        /// </summary>
        internal static readonly UploadStateFactory Instance = new UploadStateFactory();
        public override UploadState Invoke(object[] values) {
            return ParseUploadState(values);
        }
    }

    /// <summary>
    /// Expects a row array ordered as name, status, timestamp string. A short array, a non-string
    /// value or an unparsable timestamp all end in the catch below.
    /// </summary>
    internal static UploadState ParseUploadState(object[] values) {
        UploadState result;
        try {
            // The null format provider means the current culture is used. AssumeUniversal reads a
            // string without an offset as UTC, and AdjustToUniversal converts a string that has
            // one, so text ending in +02:00 comes back two hours earlier with Kind Utc.
            result = new UploadState((string)values[0], (string)values[1], DateTime.Parse((string)values[2], null, DateTimeStyles.AdjustToUniversal | DateTimeStyles.AssumeUniversal));
        }
        catch (global::System.Exception caught) {
            // Unwraps RuntimeWrappedException, which carries objects thrown that do not derive
            // from Exception, so its message can be used.
            Exception ex = (caught is global::System.Runtime.CompilerServices.RuntimeWrappedException) ? ((Exception)(((global::System.Runtime.CompilerServices.RuntimeWrappedException)caught).WrappedException)) : caught;
            string msg = string.Concat(@"Failed to map UploadState from database values!

SQL Error:
", ex.Message);
            // Throws a plain Exception whose message holds only the underlying error text.
            throw new global::System.Exception(msg);
        }
        return result;
    }

    /// <summary>
    /// Does not throw: success returns the same state inside Ok, and any exception becomes an Error
    /// string.
    /// </summary>
    public static FSharpResult<UploadState, string> SaveUploadState(UploadState state) {
        FSharpResult<UploadState, string> result;
        try {
            // Parameters map status to the hash column, datasetName to name, and uploadedAt to
            // lastModified. The timestamp is sent as "o" round-trip text, which ParseUploadState
            // can read back to the same UTC instant.
            Database.ExecuteNonQuery(
                @"INSERT INTO DatasetUploadState (hash, name, lastModified) VALUES (@hash, @name, @lastModified)",
                FSharpList<Tuple<string, object>>.Cons(new Tuple<string, object>("@hash", state.status), FSharpList<Tuple<string, object>>.Cons(new Tuple<string, object>("@name", state.datasetName), FSharpList<Tuple<string, object>>.Cons(new Tuple<string, object>("@lastModified", state.uploadedAt.ToString("o")), FSharpList<Tuple<string, object>>.Empty)))
            );
            result = FSharpResult<UploadState, string>.NewOk(state);
        }
        catch (global::System.Exception caught) {
            Exception ex = (caught is global::System.Runtime.CompilerServices.RuntimeWrappedException) ? ((Exception)(((global::System.Runtime.CompilerServices.RuntimeWrappedException)caught).WrappedException)) : caught;
            // The Error text carries the underlying exception message after a fixed prefix.
            result = FSharpResult<UploadState, string>.NewError(string.Concat("Failed to insert upload state into database!\n\nSQL Error:\n", ex.Message));
        }
        return result;
    }
}
}
