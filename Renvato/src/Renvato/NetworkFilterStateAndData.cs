/*
 * Holds one saved network filter as an immutable six-field record, and moves it to and from the
 * database. NetworkFilterState compares by value. Equality checks every field. Ordering looks at
 * hash first and passes ties to RecordComparers. NetworkFilterStateData reads a state from a
 * positional object[] row through FromRow, and the two function-object adapters expose FromRow to
 * callers. On the way out, ToDbParameters or ToInsertParameters pairs command text from
 * ResourceDecoder with a list of name/value parameters. SaveFilterState or SaveHashRecord then
 * runs that pair through Database.ExecuteNonQuery. Any exception becomes an F# Result Error string
 * instead of propagating.
 */
using System;
using System.Collections.Generic;

namespace Renvato;

// <summary>
// F# record: NetworkFilterState
// </summary>
[Serializable]
[global::Microsoft.FSharp.Core.CompilationMappingAttribute(global::Microsoft.FSharp.Core.SourceConstructFlags.RecordType)]
public sealed class NetworkFilterState : global::System.IEquatable<NetworkFilterState>, global::System.Collections.IStructuralEquatable, global::System.IComparable<NetworkFilterState>, global::System.IComparable, global::System.Collections.IStructuralComparable {
    /// <summary>
    /// Backing fields for the six record members, in the same order as the constructor arguments
    /// and the field indexes 0–5. The constructor sets them and the lowercase properties read them.
    /// </summary>
    internal string hashValue;
    internal string kindValue;
    internal string nameValue;
    internal string detailValue;
    /// <summary>
    /// Held as an int here. FromRow narrows it from a database long, and ToDbParameters sends it
    /// back as invariant-culture text.
    /// </summary>
    internal int elevatedValue;
    internal string updatedValue;
    /// <summary>
    /// Stores each argument exactly as given, with no null or range checks. FromRow turns DBNull
    /// columns into empty strings or 0 before calling this.
    /// </summary>
    public NetworkFilterState(string hash, string kind, string name, string detail, int elevated, string updated) {
        this.hashValue = hash;
        this.kindValue = kind;
        this.nameValue = name;
        this.detailValue = detail;
        this.elevatedValue = elevated;
        this.updatedValue = updated;
    }
    [Microsoft.FSharp.Core.CompilationMappingAttribute(Microsoft.FSharp.Core.SourceConstructFlags.Field, 0)]
    public string hash => hashValue;
    [Microsoft.FSharp.Core.CompilationMappingAttribute(Microsoft.FSharp.Core.SourceConstructFlags.Field, 1)]
    public string kind => kindValue;
    [Microsoft.FSharp.Core.CompilationMappingAttribute(Microsoft.FSharp.Core.SourceConstructFlags.Field, 2)]
    public string name => nameValue;
    [Microsoft.FSharp.Core.CompilationMappingAttribute(Microsoft.FSharp.Core.SourceConstructFlags.Field, 3)]
    public string detail => detailValue;
    [Microsoft.FSharp.Core.CompilationMappingAttribute(Microsoft.FSharp.Core.SourceConstructFlags.Field, 4)]
    public int elevated => elevatedValue;
    [Microsoft.FSharp.Core.CompilationMappingAttribute(Microsoft.FSharp.Core.SourceConstructFlags.Field, 5)]
    public string updated => updatedValue;
    /// <summary>
    /// Formats through a printf-style format string fetched from ResourceDecoder. The same lookup
    /// id is used by NetworkHistoryRow.ToString.
    /// </summary>
    public override string ToString() => global::Microsoft.FSharp.Core.ExtraTopLevelOperators.PrintFormatToString<global::Microsoft.FSharp.Core.FSharpFunc<global::Renvato.NetworkFilterState, string>>(new global::Microsoft.FSharp.Core.PrintfFormat<global::Microsoft.FSharp.Core.FSharpFunc<global::Renvato.NetworkFilterState, string>, global::Microsoft.FSharp.Core.Unit, string, string, global::Renvato.NetworkFilterState>(ResourceDecoder.LookupString(-1293266506))).Invoke(this);
    public sealed override bool Equals(object obj) => Equals(obj as global::Renvato.NetworkFilterState);
    /// <summary>
    /// Compares fields in declaration order and returns false at the first mismatch. The string
    /// fields use string.Equals, which is ordinal and treats two null values as equal.
    /// </summary>
    public bool Equals(global::Renvato.NetworkFilterState obj) {
        if (this != null) {
            if (obj != null) {
                if (string.Equals(hash, obj.hash)) {
                    if (string.Equals(kind, obj.kind)) {
                        if (string.Equals(name, obj.name)) {
                            if (string.Equals(detail, obj.detail)) {
                                if (elevated == obj.elevated) {
                                    return string.Equals(updated, obj.updated);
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
    /// The comparer argument is not used, so this always gives the same answer as
    /// Equals(NetworkFilterState).
    /// </summary>
    public bool Equals(global::Renvato.NetworkFilterState obj, global::System.Collections.IEqualityComparer comp) => Equals(obj);
    /// <summary>
    /// A null argument or one of another type gives false before any field is looked at.
    /// </summary>
    public bool Equals(object obj, global::System.Collections.IEqualityComparer comp) {
        global::Renvato.NetworkFilterState other = obj as global::Renvato.NetworkFilterState;
        if (other != null) {
            return Equals(other, comp);
        }
        return false;
    }
    /// <summary>
    /// The whole hash comes from RecordComparers.GetNetworkFilterHashCode, and comp is not passed
    /// on to it.
    /// </summary>
    public int GetHashCode(global::System.Collections.IEqualityComparer comp) {
        if (this != null) {
            return RecordComparers.GetNetworkFilterHashCode(this, null);
        }
        return 0;
    }
    /// <summary>
    /// Goes through the comparer-taking overload. That overload ignores its comparer, so this
    /// result matches it exactly.
    /// </summary>
    public sealed override int GetHashCode() => GetHashCode(global::Microsoft.FSharp.Core.LanguagePrimitives.GenericEqualityComparer);
    /// <summary>
    /// Orders by hash with an ordinal comparison first. For example, "a9" against "b0" returns a
    /// negative value straight from CompareOrdinal, and no other field is examined. Only equal
    /// hashes reach RecordComparers.CompareNetworkFilters. A non-null instance sorts after null and
    /// returns 1.
    /// </summary>
    public int CompareTo(global::Renvato.NetworkFilterState obj) {
        if (this != null) {
            if (obj != null) {
                int num = string.CompareOrdinal(hash, obj.hash);
                if (num < 0) {
                    return num;
                } else if (num > 0) {
                    return num;
                } else {
                    return RecordComparers.CompareNetworkFilters(this, obj, null);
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
    /// The cast throws InvalidCastException for any other type. A null argument casts to null and
    /// yields 1.
    /// </summary>
    public int CompareTo(object obj) => CompareTo((global::Renvato.NetworkFilterState)obj);
    /// <summary>
    /// Keeps the same hash-first ordinal order, but ties go to CompareNetworkFiltersOrdinal. The
    /// comp argument is not forwarded.
    /// </summary>
    public int CompareTo(object obj, global::System.Collections.IComparer comp) {
        global::Renvato.NetworkFilterState other = (global::Renvato.NetworkFilterState)obj;
        if (this != null) {
            if (other != null) {
                int num = string.CompareOrdinal(hashValue, other.hashValue);
                if (num != 0) {
                    return num;
                }
                return RecordComparers.CompareNetworkFiltersOrdinal(this, other, null);
            }
            return 1;
        }
        if (other != null) {
            return -1;
        }
        return 0;
    }
}
// <summary>
// F# module: NetworkFilterStateData
// </summary>
[global::Microsoft.FSharp.Core.CompilationMappingAttribute(global::Microsoft.FSharp.Core.SourceConstructFlags.Module)]
public static class NetworkFilterStateData {
    /// <summary>
    /// Wraps FromRow as an F# function value so it can be passed wherever a row-to-state function
    /// is expected. The shared Instance avoids allocating one per use.
    /// </summary>
    [Serializable]
    internal sealed class NetworkFilterStateArrayFactory : global::Microsoft.FSharp.Core.FSharpFunc<object[], global::Renvato.NetworkFilterState> {
        internal static readonly NetworkFilterStateArrayFactory Instance = new NetworkFilterStateArrayFactory();
        [global::System.Diagnostics.DebuggerNonUserCode]
        internal NetworkFilterStateArrayFactory() {
        }
        public override global::Renvato.NetworkFilterState Invoke(object[] row) => NetworkFilterStateData.FromRow(row);
    }
    /// <summary>
    /// Behaves the same as NetworkFilterStateArrayFactory. Both simply call FromRow.
    /// </summary>
    [Serializable]
    internal sealed class NetworkFilterStateArrayBuilder : global::Microsoft.FSharp.Core.FSharpFunc<object[], global::Renvato.NetworkFilterState> {
        internal static readonly NetworkFilterStateArrayBuilder Instance = new NetworkFilterStateArrayBuilder();
        [global::System.Diagnostics.DebuggerNonUserCode]
        internal NetworkFilterStateArrayBuilder() {
        }
        public override global::Renvato.NetworkFilterState Invoke(object[] row) => NetworkFilterStateData.FromRow(row);
    }
    /// <summary>
    /// Expects the columns by position: 0 hash, 1 kind, 2 name, 3 detail, 4 elevated, 5 updated. A
    /// row with fewer than six entries throws IndexOutOfRangeException.
    /// </summary>
    internal static global::Renvato.NetworkFilterState FromRow(object[] row) {
        string hash = GetStringOrEmpty(row, 0);
        string kind = GetStringOrEmpty(row, 1);
        string name = GetStringOrEmpty(row, 2);
        string detail = GetStringOrEmpty(row, 3);
        // The column must hold a boxed long, because unboxing it straight to int would throw
        // InvalidCastException. Under the default unchecked context, a value outside int range
        // keeps only its low 32 bits, so 4294967297 becomes 1. DBNull maps to 0.
        int elevated = row[4] is global::System.DBNull ? 0 : (int)(long)row[4];
        return new global::Renvato.NetworkFilterState(hash, kind, name, detail, elevated, GetStringOrEmpty(row, 5));
    }
    /// <summary>
    /// Returns the command text together with five parameters in list order: hash, kind, name,
    /// detail, elevated. The updated field is not among them.
    /// </summary>
    public static Tuple<string, global::Microsoft.FSharp.Collections.FSharpList<Tuple<string, object>>> ToDbParameters(global::Renvato.NetworkFilterState state) {
        string query = ResourceDecoder.LookupString(-1293335064);
        Tuple<string, object> hashParameter = new Tuple<string, object>(ResourceDecoder.LookupString(-1293168127), state.hash);
        Tuple<string, object> kindParameter = new Tuple<string, object>(ResourceDecoder.LookupString(-1293188665), state.kind);
        Tuple<string, object> nameParameter = new Tuple<string, object>(ResourceDecoder.LookupString(-1293167569), state.name);
        Tuple<string, object> detailParameter = new Tuple<string, object>(ResourceDecoder.LookupString(-1293335214), state.detail);
        // elevated is sent as an invariant-culture string, so -1 becomes "-1" whatever the current
        // culture's number format is.
        string elevatedKey = ResourceDecoder.LookupString(-1293335204);
        int elevated = state.elevated;
        return new Tuple<string, global::Microsoft.FSharp.Collections.FSharpList<Tuple<string, object>>>(query, global::Microsoft.FSharp.Collections.FSharpList<Tuple<string, object>>.Cons(hashParameter, global::Microsoft.FSharp.Collections.FSharpList<Tuple<string, object>>.Cons(kindParameter, global::Microsoft.FSharp.Collections.FSharpList<Tuple<string, object>>.Cons(nameParameter, global::Microsoft.FSharp.Collections.FSharpList<Tuple<string, object>>.Cons(detailParameter, global::Microsoft.FSharp.Collections.FSharpList<Tuple<string, object>>.Cons(new Tuple<string, object>(elevatedKey, elevated.ToString(null, global::System.Globalization.CultureInfo.InvariantCulture)), global::Microsoft.FSharp.Collections.FSharpList<Tuple<string, object>>.Empty))))));
    }
    /// <summary>
    /// Builds a one-parameter list holding only the hash. Its key uses the same ResourceDecoder id
    /// as the hash parameter in ToDbParameters.
    /// </summary>
    public static Tuple<string, global::Microsoft.FSharp.Collections.FSharpList<Tuple<string, object>>> ToInsertParameters(string hash) => new Tuple<string, global::Microsoft.FSharp.Collections.FSharpList<Tuple<string, object>>>(ResourceDecoder.LookupString(-1293335220), global::Microsoft.FSharp.Collections.FSharpList<Tuple<string, object>>.Cons(new Tuple<string, object>(ResourceDecoder.LookupString(-1293168127), hash), global::Microsoft.FSharp.Collections.FSharpList<Tuple<string, object>>.Empty));
    /// <summary>
    /// Being generic in T lets the empty list fit any parameter element type. Only the command text
    /// carries content.
    /// </summary>
    [global::Microsoft.FSharp.Core.CompilationMappingAttribute(global::Microsoft.FSharp.Core.SourceConstructFlags.Value)]
    public static Tuple<string, global::Microsoft.FSharp.Collections.FSharpList<T>> EmptyParameters<T>() => new Tuple<string, global::Microsoft.FSharp.Collections.FSharpList<T>>(ResourceDecoder.LookupString(-1293335420), global::Microsoft.FSharp.Collections.FSharpList<T>.Empty);
    /// <summary>
    /// On success it returns Ok with the same instance that was passed in, not a value read back
    /// from the database. A failure in building parameters or in executing is caught and returned
    /// as Error.
    /// </summary>
    public static global::Microsoft.FSharp.Core.FSharpResult<global::Renvato.NetworkFilterState, string> SaveFilterState(global::Renvato.NetworkFilterState state) {
        global::Microsoft.FSharp.Core.FSharpResult<global::Renvato.NetworkFilterState, string> fSharpResult;
        try {
            Tuple<string, global::Microsoft.FSharp.Collections.FSharpList<Tuple<string, object>>> tuple = ToDbParameters(state);
            string item = tuple.Item1;
            global::Microsoft.FSharp.Collections.FSharpList<Tuple<string, object>> item2 = tuple.Item2;
            Database.ExecuteNonQuery(item, item2);
            fSharpResult = global::Microsoft.FSharp.Core.FSharpResult<global::Renvato.NetworkFilterState, string>.NewOk(state);
        } catch (Exception ex) {
            // A non-Exception throw reaches this handler wrapped in RuntimeWrappedException. It is
            // unwrapped so that the message comes from the thrown object itself.
            Exception ex2 = ((!(ex is global::System.Runtime.CompilerServices.RuntimeWrappedException wrappedException)) ? ex : ((Exception)wrappedException.WrappedException));
            Exception ex3 = ex2;
            // The error text is a fixed ResourceDecoder prefix followed directly by the exception
            // message, with no separator added here.
            fSharpResult = global::Microsoft.FSharp.Core.FSharpResult<global::Renvato.NetworkFilterState, string>.NewError(ResourceDecoder.LookupString(-1293335356) + ex3.Message);
        }
        return fSharpResult;
    }
    /// <summary>
    /// Follows the same pattern as SaveFilterState, but the only payload is the hash. Ok(null) is
    /// how the F# unit value is represented.
    /// </summary>
    public static global::Microsoft.FSharp.Core.FSharpResult<global::Microsoft.FSharp.Core.Unit, string> SaveHashRecord(string hash) {
        global::Microsoft.FSharp.Core.FSharpResult<global::Microsoft.FSharp.Core.Unit, string> fSharpResult;
        try {
            Tuple<string, global::Microsoft.FSharp.Collections.FSharpList<Tuple<string, object>>> tuple = ToInsertParameters(hash);
            string item = tuple.Item1;
            global::Microsoft.FSharp.Collections.FSharpList<Tuple<string, object>> item2 = tuple.Item2;
            Database.ExecuteNonQuery(item, item2);
            fSharpResult = global::Microsoft.FSharp.Core.FSharpResult<global::Microsoft.FSharp.Core.Unit, string>.NewOk(null);
        } catch (Exception ex) {
            Exception ex2 = ((!(ex is global::System.Runtime.CompilerServices.RuntimeWrappedException wrappedException)) ? ex : ((Exception)wrappedException.WrappedException));
            Exception ex3 = ex2;
            fSharpResult = global::Microsoft.FSharp.Core.FSharpResult<global::Microsoft.FSharp.Core.Unit, string>.NewError(ResourceDecoder.LookupString(-1293335536) + ex3.Message);
        }
        return fSharpResult;
    }
    /// <summary>
    /// Maps DBNull to an empty string and otherwise casts directly. A non-string value throws
    /// InvalidCastException, while a plain null passes through as null.
    /// </summary>
    internal static string GetStringOrEmpty(object[] row, int index) {
        object obj = row[index];
        if (obj is global::System.DBNull) {
            return string.Empty;
        }
        return (string)row[index];
    }
}
