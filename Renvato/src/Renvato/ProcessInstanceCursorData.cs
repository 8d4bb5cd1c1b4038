/*
 * Saves a process instance's stream position as JSON under a key derived from the instance ID.
 * SaveCursor checks its inputs, builds the key with FormatValue, copies the Cursor into a
 * StoredCursor, serializes that, and hands the text to MetaStateData.SaveMetaState. Failures come
 * back as an error string in an FSharpResult rather than as exceptions. Cursor and StoredCursor
 * hold the same two values and share the same equality, ordering and hashing rules: stream epoch
 * first, then sequence number.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Diagnostics;
using System.Diagnostics.CodeAnalysis;
using Microsoft.FSharp.Core;
using Newtonsoft.Json;

namespace Renvato;

[CompilationMapping(SourceConstructFlags.Module)]
public static partial class ProcessInstanceCursorData
{
    /// <summary>
    /// Runs the value through a printf-style format string fetched from ResourceDecoder and returns
    /// the text. SaveCursor uses the result as the meta-state key, so every save for one instance
    /// ID writes to the same key.
    /// </summary>
    internal static string FormatValue<T>(T value)
    {
        return PrintfModule.PrintFormatToStringThen<string>(new PrintfFormat<string, Unit, string, string, T>(ResourceDecoder.LookupString(-1293345171), [value], null));
    }

    /// <summary>
    /// The cursor argument must be non-null, because its epoch is read before any other use and a
    /// null cursor throws instead of returning an Error. Blank or whitespace-only instance IDs and
    /// epochs are rejected before any storage call.
    /// </summary>
    [CompilationArgumentCounts([1, 1])]
    public static FSharpResult<Unit, string> SaveCursor(string instanceId, Cursor cursor)
    {
        if (string.IsNullOrWhiteSpace(instanceId))
        {
            return FSharpResult<Unit, string>.NewError(ResourceDecoder.LookupString(-1293352528));
        }
        if (string.IsNullOrWhiteSpace(cursor.streamEpoch))
        {
            return FSharpResult<Unit, string>.NewError(ResourceDecoder.LookupString(-1293352568));
        }
        string key = FormatValue(instanceId);
        FSharpResult<MetaState, string> fsharpResult;
        // Only the epoch and sequence are copied into the StoredCursor, so the saved JSON depends
        // on StoredCursor's shape, not on Cursor's.
        StoredCursor storedCursor = new StoredCursor(cursor.streamEpoch, cursor.sequence3);
        // The third MetaState argument is passed as null.
        fsharpResult = MetaStateData.SaveMetaState(new MetaState(key, JsonConvert.SerializeObject(storedCursor, Formatting.None, Extensions.SerializerSettings), null));
        // The save's error string is passed through unchanged, and a successful MetaState result
        // is dropped in favour of a unit Ok.
        if (!fsharpResult.IsOk)
        {
            return FSharpResult<Unit, string>.NewError(fsharpResult.ErrorValue);
        }
        return FSharpResult<Unit, string>.NewOk(null);
    }

    /// <summary>
    /// Persisted twin of Cursor, with the same fields behind differently named public properties,
    /// stream_epoch and sequence. Equality, hashing and ordering follow the same rules as Cursor.
    /// </summary>
    [Serializable]
    [CompilationMapping(SourceConstructFlags.RecordType)]
    public sealed class StoredCursor : IEquatable<StoredCursor>, IStructuralEquatable, IComparable<StoredCursor>, IComparable, IStructuralComparable
    {
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        internal string streamEpoch;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        internal ulong sequenceNumber;

        /// <summary>
        /// Names this type's fields and properties as dynamic dependencies, so trimming keeps the
        /// members that reflection-based JSON serialization reads.
        /// </summary>
        [DynamicDependency(DynamicallyAccessedMemberTypes.PublicFields | DynamicallyAccessedMemberTypes.NonPublicFields | DynamicallyAccessedMemberTypes.PublicProperties | DynamicallyAccessedMemberTypes.NonPublicProperties, typeof(StoredCursor))]
        public StoredCursor(string stream_epoch, ulong sequence)
        {
            streamEpoch = stream_epoch;
            sequenceNumber = sequence;
        }

        [CompilationMapping(SourceConstructFlags.Field, 0)]
        public string stream_epoch => streamEpoch;

        [CompilationMapping(SourceConstructFlags.Field, 1)]
        public ulong sequence => sequenceNumber;

        /// <summary>
        /// Uses the same format-string lookup as Cursor.ToString.
        /// </summary>
        public override string ToString()
        {
            return ExtraTopLevelOperators.PrintFormatToString<FSharpFunc<StoredCursor, string>>(new PrintfFormat<FSharpFunc<StoredCursor, string>, Unit, string, string, StoredCursor>(ResourceDecoder.LookupString(-1293266506))).Invoke(this);
        }

        /// <summary>
        /// Orders by ordinal epoch comparison first, and the sequence breaks ties only when the
        /// epochs match. For ("a",9) against ("b",1) the result is the raw negative value from
        /// CompareOrdinal, so callers should test only the sign. For ("a",3) against ("a",7) the
        /// result is -1. A null argument sorts before any instance.
        /// </summary>
        public int CompareTo(StoredCursor obj)
        {
            if (this != null)
            {
                if (obj != null)
                {
                    int comparison = string.CompareOrdinal(streamEpoch, obj.streamEpoch);
                    if (comparison < 0)
                    {
                        return comparison;
                    }
                    if (comparison > 0)
                    {
                        return comparison;
                    }
                    ulong left = sequenceNumber;
                    ulong right = obj.sequenceNumber;
                    return (left > right) ? 1 : ((left < right) ? (-1) : 0);
                }
                return 1;
            }
            return (obj != null) ? (-1) : 0;
        }

        /// <summary>
        /// The cast throws InvalidCastException for a non-null argument of another type, whereas
        /// Equals(object) returns false in that case.
        /// </summary>
        public int CompareTo(object obj)
        {
            return CompareTo((StoredCursor)obj);
        }

        /// <summary>
        /// Gives the same ordering as CompareTo(StoredCursor).
        /// </summary>
        public int CompareTo(object obj, IComparer comp)
        {
            StoredCursor storedCursor = (StoredCursor)obj;
            if (this != null)
            {
                if ((StoredCursor)obj != null)
                {
                    int comparison = string.CompareOrdinal(streamEpoch, storedCursor.streamEpoch);
                    if (comparison < 0)
                    {
                        return comparison;
                    }
                    if (comparison > 0)
                    {
                        return comparison;
                    }
                    ulong left = sequenceNumber;
                    ulong right = storedCursor.sequenceNumber;
                    return (left > right) ? 1 : ((left < right) ? (-1) : 0);
                }
                return 1;
            }
            return ((StoredCursor)obj != null) ? (-1) : 0;
        }

        /// <summary>
        /// Folds the 64-bit sequence to 32 bits by XOR-ing its high and low halves, then mixes in
        /// the epoch hash. Each step adds the fixed seed to the new value plus (hash &lt;&lt; 6) +
        /// (hash &gt;&gt; 2) of the running hash. For sequence 0 the first step leaves hash equal
        /// to the seed. A null epoch adds 0 to the mix.
        /// </summary>
        public int GetHashCode(IEqualityComparer comp)
        {
            if (this != null)
            {
                int hash = 0;
                int seed = -1640531527;
                ulong sequenceValue = sequenceNumber;
                hash = seed + (((int)sequenceValue ^ (int)(sequenceValue >> 32)) + ((hash << 6) + (hash >> 2)));
                int seed2 = -1640531527;
                string epoch = streamEpoch;
                int epochHash;
                if (epoch == null)
                {
                    epochHash = 0;
                }
                else
                {
                    // string.GetHashCode is randomized per process on modern .NET, so these hashes
                    // must not be stored or compared across runs.
                    epochHash = epoch.GetHashCode();
                }
                hash = seed2 + (epochHash + ((hash << 6) + (hash >> 2)));
                return hash;
            }
            return 0;
        }

        /// <summary>
        /// Equal instances get equal hashes here, because Equals compares exactly the two fields
        /// hashed above.
        /// </summary>
        public sealed override int GetHashCode()
        {
            return GetHashCode(LanguagePrimitives.GenericEqualityComparer);
        }

        /// <summary>
        /// Epochs are compared ordinally and case-sensitively, matching the CompareOrdinal test in
        /// CompareTo, so Equals is true exactly when CompareTo returns 0.
        /// </summary>
        public bool Equals(StoredCursor obj, IEqualityComparer comp)
        {
            if (this != null)
            {
                if (obj != null)
                {
                    if (string.Equals(streamEpoch, obj.streamEpoch))
                    {
                        return sequenceNumber == obj.sequenceNumber;
                    }
                    return false;
                }
                return false;
            }
            return obj == null;
        }

        /// <summary>
        /// An argument of any other type, or null, yields false instead of throwing.
        /// </summary>
        public bool Equals(object obj, IEqualityComparer comp)
        {
            if (obj is StoredCursor storedCursor)
            {
                return Equals(storedCursor, comp);
            }
            return false;
        }

        public bool Equals(StoredCursor obj)
        {
            if (this != null)
            {
                if (obj != null)
                {
                    if (string.Equals(streamEpoch, obj.streamEpoch))
                    {
                        return sequenceNumber == obj.sequenceNumber;
                    }
                    return false;
                }
                return false;
            }
            return obj == null;
        }

        /// <summary>
        /// Delegates to the typed Equals, so the object overload and the typed overload never
        /// disagree.
        /// </summary>
        public sealed override bool Equals(object obj)
        {
            if (obj is StoredCursor)
            {
                return Equals((StoredCursor)obj);
            }
            return false;
        }
    }

    /// <summary>
    /// In-memory position within a stream, given as an epoch string plus a 64-bit sequence.
    /// SaveCursor reads both fields directly through the internal fields.
    /// </summary>
    [Serializable]
    [CompilationMapping(SourceConstructFlags.RecordType)]
    public sealed class Cursor : IEquatable<Cursor>, IStructuralEquatable, IComparable<Cursor>, IComparable, IStructuralComparable
    {
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        internal string streamEpoch;

        /// <summary>
        /// Backs the Sequence property and is the field SaveCursor copies into the stored form.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        internal ulong sequence3;

        /// <summary>
        /// Keeps the fields and properties from being trimmed, so reflection over this type still
        /// finds them.
        /// </summary>
        [DynamicDependency(DynamicallyAccessedMemberTypes.PublicFields | DynamicallyAccessedMemberTypes.NonPublicFields | DynamicallyAccessedMemberTypes.PublicProperties | DynamicallyAccessedMemberTypes.NonPublicProperties, typeof(Cursor))]
        public Cursor(string streamEpoch, ulong sequence)
        {
            this.streamEpoch = streamEpoch;
            sequence3 = sequence;
        }

        [CompilationMapping(SourceConstructFlags.Field, 0)]
        public string StreamEpoch => streamEpoch;

        [CompilationMapping(SourceConstructFlags.Field, 1)]
        public ulong Sequence => sequence3;

        public override string ToString()
        {
            return ExtraTopLevelOperators.PrintFormatToString<FSharpFunc<Cursor, string>>(new PrintfFormat<FSharpFunc<Cursor, string>, Unit, string, string, Cursor>(ResourceDecoder.LookupString(-1293266506))).Invoke(this);
        }

        /// <summary>
        /// Orders by epoch and then sequence, exactly like StoredCursor.CompareTo. For ("x",10)
        /// against ("x",2) the result is 1. A non-zero epoch difference is returned as
        /// CompareOrdinal gives it.
        /// </summary>
        public int CompareTo(Cursor obj)
        {
            if (this != null)
            {
                if (obj != null)
                {
                    int comparison = string.CompareOrdinal(streamEpoch, obj.streamEpoch);
                    if (comparison < 0)
                    {
                        return comparison;
                    }
                    if (comparison > 0)
                    {
                        return comparison;
                    }
                    ulong left = sequence3;
                    ulong right = obj.sequence3;
                    return (left > right) ? 1 : ((left < right) ? (-1) : 0);
                }
                return 1;
            }
            return (obj != null) ? (-1) : 0;
        }

        /// <summary>
        /// Throws InvalidCastException when handed an object that is not a Cursor.
        /// </summary>
        public int CompareTo(object obj)
        {
            return CompareTo((Cursor)obj);
        }

        /// <summary>
        /// Gives the same ordering as CompareTo(Cursor).
        /// </summary>
        public int CompareTo(object obj, IComparer comp)
        {
            Cursor cursor = (Cursor)obj;
            if (this != null)
            {
                if ((Cursor)obj != null)
                {
                    int comparison = string.CompareOrdinal(streamEpoch, cursor.streamEpoch);
                    if (comparison < 0)
                    {
                        return comparison;
                    }
                    if (comparison > 0)
                    {
                        return comparison;
                    }
                    ulong left = sequence3;
                    ulong right = cursor.sequence3;
                    return (left > right) ? 1 : ((left < right) ? (-1) : 0);
                }
                return 1;
            }
            return ((Cursor)obj != null) ? (-1) : 0;
        }

        /// <summary>
        /// Uses the same two-step mix as StoredCursor, sequence first and then epoch, so a Cursor
        /// and a StoredCursor with equal values hash alike within one process.
        /// </summary>
        public int GetHashCode(IEqualityComparer comp)
        {
            if (this != null)
            {
                int hash = 0;
                int seed = -1640531527;
                ulong sequenceValue = sequence3;
                hash = seed + (((int)sequenceValue ^ (int)(sequenceValue >> 32)) + ((hash << 6) + (hash >> 2)));
                int seed2 = -1640531527;
                string epoch = streamEpoch;
                int epochHash;
                if (epoch == null)
                {
                    epochHash = 0;
                }
                else
                {
                    epochHash = epoch.GetHashCode();
                }
                hash = seed2 + (epochHash + ((hash << 6) + (hash >> 2)));
                return hash;
            }
            return 0;
        }

        public sealed override int GetHashCode()
        {
            return GetHashCode(LanguagePrimitives.GenericEqualityComparer);
        }

        /// <summary>
        /// Typed equality used by the IStructuralEquatable overload below: epochs must match
        /// ordinally and the sequences must be equal.
        /// </summary>
        public bool EqualsUsing(Cursor obj, IEqualityComparer comp)
        {
            if (this != null)
            {
                if (obj != null)
                {
                    if (string.Equals(streamEpoch, obj.streamEpoch))
                    {
                        return sequence3 == obj.sequence3;
                    }
                    return false;
                }
                return false;
            }
            return obj == null;
        }

        /// <summary>
        /// Returns false for null or a non-Cursor argument. Otherwise it defers to EqualsUsing.
        /// </summary>
        public bool Equals(object obj, IEqualityComparer comp)
        {
            Cursor self = this;
            if (obj is Cursor other)
            {
                return self.EqualsUsing(other, comp);
            }
            return false;
        }

        /// <summary>
        /// Applies the same rule as EqualsUsing and is the path taken by Equals(object).
        /// </summary>
        public bool Equals(Cursor obj)
        {
            if (this != null)
            {
                if (obj != null)
                {
                    if (string.Equals(streamEpoch, obj.streamEpoch))
                    {
                        return sequence3 == obj.sequence3;
                    }
                    return false;
                }
                return false;
            }
            return obj == null;
        }

        /// <summary>
        /// The pattern match sends only Cursor instances on to the typed comparison, so any other
        /// argument yields false.
        /// </summary>
        public sealed override bool Equals(object obj)
        {
            if (obj is Cursor other)
            {
                return Equals(other);
            }
            return false;
        }
    }
}
