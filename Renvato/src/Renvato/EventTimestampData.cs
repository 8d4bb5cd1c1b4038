/*
 * Holds an immutable per-key record of event timing (key, time, optional last-seen time, hit
 * count, optional block end) with structural equality, hashing and ordering, plus a module that
 * reads, updates and persists such records. Refresh, MarkSeen and Increment each look the key up
 * through TryFind, build a new record stamped with DateTime.UtcNow, and hand it to SaveRecord,
 * which writes five named parameters through Database.Execute. CheckCooldown reads the same record
 * to decide whether an action may go ahead now. The public module functions turn failures into an
 * Error result carrying a prefixed message; FromRow instead rethrows, and RowReader exposes
 * FromRow as an F# function value.
 */
using System;
using System.Collections;
using System.Diagnostics;
using System.Diagnostics.CodeAnalysis;
using System.Globalization;
using Microsoft.FSharp.Collections;
using Microsoft.FSharp.Core;

namespace Renvato
{

    /// <summary>
    /// Fields are set only by the constructor and exposed through read-only properties, so a
    /// changed record is always a new instance built by the module functions.
    /// </summary>
    [Serializable]
    [CompilationMapping(SourceConstructFlags.RecordType)]
    public sealed class EventTimestamp : IEquatable<EventTimestamp>, IStructuralEquatable, IComparable<EventTimestamp>, IComparable, IStructuralComparable
    {
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        internal string key;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        internal DateTime time;
        /// <summary>
        /// None when no last-seen time is known; SaveRecord writes it as DBNull and FromRow maps
        /// DBNull back to None.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        internal FSharpOption<DateTime> lastSeen;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        internal int hits;
        /// <summary>
        /// Set by Increment once the hit count reaches 2; while it lies in the future,
        /// CheckCooldown reports false.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        internal FSharpOption<DateTime> blockedUntil;

        /// <summary>
        /// Arguments map to fields in declaration order; nothing is validated, so a null key or
        /// negative hit count is stored as given.
        /// </summary>
        [DynamicDependency(DynamicallyAccessedMemberTypes.PublicFields |
                           DynamicallyAccessedMemberTypes.NonPublicFields |
                           DynamicallyAccessedMemberTypes.PublicProperties |
                           DynamicallyAccessedMemberTypes.NonPublicProperties, typeof(EventTimestamp))]
        public EventTimestamp(string a, DateTime b, FSharpOption<DateTime> c, int e, FSharpOption<DateTime> f)
        {
            key = a;
            time = b;
            lastSeen = c;
            hits = e;
            blockedUntil = f;
        }

        [CompilationMapping(SourceConstructFlags.Field, 0)]
        public string Key
        {
            [DebuggerNonUserCode]
            get
            {
                return key;
            }
        }

        [CompilationMapping(SourceConstructFlags.Field, 1)]
        public DateTime Time
        {
            [DebuggerNonUserCode]
            get
            {
                return time;
            }
        }

        [CompilationMapping(SourceConstructFlags.Field, 2)]
        public FSharpOption<DateTime> LastSeen
        {
            [DebuggerNonUserCode]
            get
            {
                return lastSeen;
            }
        }

        [CompilationMapping(SourceConstructFlags.Field, 3)]
        public int Hits
        {
            [DebuggerNonUserCode]
            get
            {
                return hits;
            }
        }

        [CompilationMapping(SourceConstructFlags.Field, 4)]
        public FSharpOption<DateTime> BlockedUntil
        {
            [DebuggerNonUserCode]
            get
            {
                return blockedUntil;
            }
        }

        public override string ToString()
        {
            return ExtraTopLevelOperators
              .PrintFormatToString<FSharpFunc<EventTimestamp, string>>(

                new PrintfFormat<FSharpFunc<EventTimestamp, string>, Unit, string, string,
                  EventTimestamp>(ResourceDecoder.LookupString(-1293266506)))
              .Invoke(this);
        }

        /// <summary>
        /// A non-null record sorts after a null argument (returns 1); the field-by-field ordering
        /// is delegated to RecordComparers.
        /// </summary>
        public int CompareTo(EventTimestamp a)
        {
            if (this != null)
            {
                return a != null ? RecordComparers.CompareEventTimestamps(this, a, null) : 1;
            }

            return a != null ? -1 : 0;
        }

        /// <summary>
        /// The cast throws InvalidCastException for a non-EventTimestamp argument; a null argument
        /// casts to null and yields 1.
        /// </summary>
        public int CompareTo(object a)
        {
            return CompareTo((EventTimestamp)a);
        }

        /// <summary>
        /// Same null handling as the typed overload, but the comparer b is passed through for the
        /// field comparisons.
        /// </summary>
        public int CompareTo(object a, IComparer b)
        {
            var eventTimestamp = (EventTimestamp)a;
            if (this != null)
            {
                return (EventTimestamp)a != null
                  ? RecordComparers.CompareEventTimestampsWithComparer(b, this, eventTimestamp, null)
                  : 1;
            }

            return (EventTimestamp)a != null ? -1 : 0;
        }

        /// <summary>
        /// Folds the fields in reverse declaration order (blockedUntil, hits, lastSeen, time, key),
        /// each step computing -1640531527 + (fieldHash + (prev &lt;&lt; 6) + (prev &gt;&gt; 2))
        /// from a start of 0. For example, the first step is just -1640531527 + hash(blockedUntil),
        /// and with hits = 3 the next is -1640531527 + (3 + (num2 &lt;&lt; 6) + (num2 &gt;&gt; 2));
        /// overflow wraps around.
        /// </summary>
        public int GetHashCode(IEqualityComparer a)
        {
            if (this != null)
            {
                var num1 = 0;
                var num2 = -1640531527 +
                           (LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic(a, blockedUntil) +
                            ((num1 << 6)
                             + (num1 >> 2)));
                var num3 = -1640531527 + (hits + ((num2 << 6) + (num2 >> 2)));
                var num4 = -1640531527 +
                           (LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic(a, lastSeen) +
                            ((num3 << 6)
                             + (num3 >> 2)));
                var num5 = -1640531527 +
                           (LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic(a, time) +
                            ((num4 << 6)
                             + (num4 >> 2)));
                var num6 = -1640531527;
                var str = key;
                // A null key contributes 0; the key is hashed with string.GetHashCode, not through
                // comparer a.
                return num6 + ((str == null ? 0 : str.GetHashCode()) + ((num5 << 6) + (num5 >> 2)));
            }

            return 0;
        }

        public override int GetHashCode()
        {
            return GetHashCode(LanguagePrimitives.GenericEqualityComparer);
        }

        /// <summary>
        /// Compares key, time, lastSeen, hits and blockedUntil in that order and stops at the first
        /// difference; the two options are compared through comparer b.
        /// </summary>
        public bool EqualsWithComparer(EventTimestamp a, IEqualityComparer b)
        {
            if (this != null)
            {
                return a != null && (string.Equals(key, a.key) && (DateTime.Equals(time, a.time) &&
                                                                   (LanguagePrimitives.HashCompare
                                                                     .GenericEqualityWithComparerIntrinsic(b, lastSeen,
                                                                       a.lastSeen) &&
                                                                    (hits == a.hits &&
                                                                     LanguagePrimitives.HashCompare
                                                                       .GenericEqualityWithComparerIntrinsic(b, blockedUntil,
                                                                         a.blockedUntil)))));
            }

            return a == null;
        }

        public bool Equals(object a, IEqualityComparer b)
        {
            return a is EventTimestamp eventTimestamp && EqualsWithComparer(eventTimestamp, b);
        }

        /// <summary>
        /// Same field order as EqualsWithComparer, but the options use the ER equality intrinsic
        /// rather than a supplied comparer.
        /// </summary>
        public bool Equals(EventTimestamp a)
        {
            if (this != null)
            {
                return a != null && (string.Equals(key, a.key) && (DateTime.Equals(time, a.time) &&
                                                                   (LanguagePrimitives.HashCompare
                                                                     .GenericEqualityERIntrinsic(lastSeen,
                                                                       a.lastSeen) &&
                                                                    (hits == a.hits &&
                                                                     LanguagePrimitives.HashCompare
                                                                       .GenericEqualityERIntrinsic(blockedUntil,
                                                                         a.blockedUntil)))));
            }

            return a == null;
        }

        public override bool Equals(object a)
        {
            return a is EventTimestamp b && Equals(b);
        }
    }

    [CompilationMapping(SourceConstructFlags.Module)]
    public static partial class EventTimestampData
    {
        /// <summary>
        /// Prepends a fixed prefix looked up from ResourceDecoder; a null argument yields the
        /// prefix alone.
        /// </summary>
        public static string MakeStoreKey(string a)
        {
            return ResourceDecoder.LookupString(-1293411018) + a;
        }

        /// <summary>
        /// Same shape as MakeStoreKey with a different prefix lookup, so lock keys and store keys
        /// for one id differ.
        /// </summary>
        public static string MakeLockKey(string a)
        {
            return ResourceDecoder.LookupString(-1293169616) + a;
        }

        /// <summary>
        /// Expects at least five columns in the order key, time, lastSeen, hits, blockedUntil, with
        /// dates stored as text. Any failure, such as a short row, a wrong boxed type or an
        /// unparsable date, is rethrown as a plain Exception that keeps only the original message
        /// after a prefix.
        /// </summary>
        internal static EventTimestamp FromRow(object[] a)
        {
            try
            {
                // A date string without a zone is taken as UTC and one with an offset is converted
                // to UTC, so every parsed value has Kind Utc and compares directly with
                // DateTime.UtcNow.
                var styles = DateTimeStyles.AssumeUniversal | DateTimeStyles.AdjustToUniversal;

                var key = a[0] is DBNull ? string.Empty : (string)a[0];

                // A null time becomes DateTime.MinValue, which makes CheckCooldown see a huge
                // elapsed span.
                var time = a[1] is DBNull
                  ? DateTime.MinValue
                  : DateTime.Parse((string)a[1], null, styles);

                var lastSeen = a[2] is DBNull
                  ? null
                  : FSharpOption<DateTime>.Some(DateTime.Parse((string)a[2], null, styles));

                // The value must be boxed as a long (for example 7L becomes 7); a boxed int would
                // fail the unboxing cast.
                var hits = a[3] is DBNull ? 0 : (int)(long)a[3];

                var blockedUntil = a[4] is DBNull
                  ? null
                  : FSharpOption<DateTime>.Some(DateTime.Parse((string)a[4], null, styles));

                return new EventTimestamp(key, time, lastSeen, hits, blockedUntil);
            }
            catch (Exception ex)
            {
                throw new Exception(ResourceDecoder.LookupString(-1293411032) + ex.Message);
            }
        }

        /// <summary>
        /// Builds five name/value pairs in the column order FromRow reads and executes the
        /// looked-up statement with them; on success the same record instance is returned
        /// unchanged.
        /// </summary>
        public static FSharpResult<EventTimestamp, string> SaveRecord(EventTimestamp a)
        {
            try
            {
                var str = ResourceDecoder.LookupString(-1293411165);
                var valueTuple1 = new Tuple<string, object>(ResourceDecoder.LookupString(-1293411150), a.key);
                // time, lastSeen and blockedUntil are all formatted with one format string (lookup
                // -1293243366), so the three date columns share a single text layout.
                var valueTuple2 =
                  new Tuple<string, object>(ResourceDecoder.LookupString(-1293411219), a.time.ToString(ResourceDecoder.LookupString(-1293243366)));
                var lw = ResourceDecoder.LookupString(-1293411264);
                var lastSeen = a.lastSeen;
                FSharpOption<object> fsharpOption1;
                // None is turned into DBNull.Value below so the column is written as null rather
                // than omitted.
                if (lastSeen != null)
                {
                    var dateTime = lastSeen.Value;
                    fsharpOption1 = FSharpOption<object>.Some(dateTime.ToString(ResourceDecoder.LookupString(-1293243366)));
                }
                else
                {
                    fsharpOption1 = null;
                }

                var fsharpOption = fsharpOption1;
                var object1 = DBNull.Value;

                var fsharpOption2 = fsharpOption;
                var value1 = fsharpOption2 != null ? fsharpOption2.Value : object1;
                var valueTuple3 = new Tuple<string, object>(lw, value1);
                var valueTuple4 =
                  new Tuple<string, object>(ResourceDecoder.LookupString(-1293410377), a.hits);
                var lw1 = ResourceDecoder.LookupString(-1293410389);
                var blockedUntil = a.blockedUntil;
                FSharpOption<object> fsharpOption3;
                if (blockedUntil != null)
                {
                    var dateTime = blockedUntil.Value;
                    fsharpOption3 = FSharpOption<object>.Some(dateTime.ToString(ResourceDecoder.LookupString(-1293243366)));
                }
                else
                {
                    fsharpOption3 = null;
                }

                var openMode = fsharpOption3;
                var object2 = DBNull.Value;

                var second = openMode;
                var value2 = second != null ? second.Value : object2;
                // The parameters are passed as an F# list in the same order as the pairs built
                // above.
                Database.Execute(str, ListModule.OfArray(new[]
                {
                    valueTuple1,
                    valueTuple2,
                    valueTuple3,
                    valueTuple4,
                    new Tuple<string, object>(lw1, value2)
                }));
                return FSharpResult<EventTimestamp, string>.NewOk(a);
            }
            catch (Exception ex)
            {
                return FSharpResult<EventTimestamp, string>.NewError(
                  ResourceDecoder.LookupString(-1293410401) + ex.Message);
            }
        }

        /// <summary>
        /// An existing record keeps its key, lastSeen, hits and blockedUntil and only gets a new
        /// time; an unknown key starts with 0 hits and no options.
        /// </summary>
        public static FSharpResult<EventTimestamp, string> Refresh(string a)
        {
            try
            {
                var optionalEventTimestampTable = TryFind(a);
                var eventTimestampRecord = optionalEventTimestampTable != null
                  ? new EventTimestamp(optionalEventTimestampTable.Value.key, DateTime.UtcNow,
                    optionalEventTimestampTable.Value.lastSeen, optionalEventTimestampTable.Value.hits,
                    optionalEventTimestampTable.Value.blockedUntil)
                  : new EventTimestamp(a, DateTime.UtcNow, null, 0, null);
                return SaveRecord(eventTimestampRecord);
            }
            catch (Exception ex)
            {
                return FSharpResult<EventTimestamp, string>.NewError(
                  ResourceDecoder.LookupString(-1293410330) + ex.Message);
            }
        }

        /// <summary>
        /// Resets hits to 0 and clears blockedUntil even for an existing record, which lifts any
        /// block set by Increment. time and lastSeen come from two separate UtcNow reads, so they
        /// can differ by a few ticks.
        /// </summary>
        public static FSharpResult<EventTimestamp, string> MarkSeen(string a)
        {
            try
            {
                var optTable = TryFind(a);
                var transformed = optTable != null
                  ? new EventTimestamp(optTable.Value.key, DateTime.UtcNow,
                    FSharpOption<DateTime>.Some(DateTime.UtcNow), 0, null)
                  : new EventTimestamp(a, DateTime.UtcNow, FSharpOption<DateTime>.Some(DateTime.UtcNow), 0, null);
                return SaveRecord(transformed);
            }
            catch (Exception ex)
            {
                return FSharpResult<EventTimestamp, string>.NewError(
                  ResourceDecoder.LookupString(-1293410361) + ex.Message);
            }
        }

        /// <summary>
        /// For an existing record the count goes up by one and a block of five minutes from now is
        /// set once the new count is at least 2. For example stored hits 1 becomes 2 with a block,
        /// and stored hits 5 becomes 6 with the block moved to a fresh now + 5 minutes. An unknown
        /// key starts at 1 with no block.
        /// </summary>
        public static FSharpResult<EventTimestamp, string> Increment(string a)
        {
            try
            {
                var table = TryFind(a);
                var timeStampFromDb = table != null
                  ? new EventTimestamp(table.Value.key, DateTime.UtcNow, table.Value.lastSeen, table.Value.hits + 1,
                    table.Value.hits + 1 >= 2
                      ? FSharpOption<DateTime>.Some(DateTime.UtcNow.AddMinutes(5.0))
                      : null)
                  : new EventTimestamp(a, DateTime.UtcNow, null, 1, null);
                return SaveRecord(timeStampFromDb);
            }
            catch (Exception ex)
            {
                return FSharpResult<EventTimestamp, string>.NewError(
                  ResourceDecoder.LookupString(-1293410524) + ex.Message);
            }
        }

        /// <summary>
        /// Returns Ok(true) when the action may proceed and Ok(false) when it must wait; c set to
        /// true skips the lookup entirely and always allows.
        /// </summary>
        public static FSharpResult<bool, string> CheckCooldown(
          string a,
          TimeSpan b,
          bool c)
        {
            try
            {
                if (c)
                {
                    return FSharpResult<bool, string>.NewOk(true);
                }

                var eventTimestampTable1 = TryFind(a);
                // A key with no stored record has never been timed, so it is allowed.
                if (eventTimestampTable1 == null)
                {
                    return FSharpResult<bool, string>.NewOk(true);
                }

                var eventTimestampTable2 = eventTimestampTable1.Value;
                var now = DateTime.UtcNow;
                if (eventTimestampTable2.blockedUntil != null)
                {
                    var fsharpOption = eventTimestampTable2.blockedUntil;
                    // A block ending exactly now does not hold, because only a strictly earlier
                    // now returns false; an expired block falls through to the elapsed-time check.
                    if (fsharpOption != null && now.CompareTo(fsharpOption.Value) < 0)
                    {
                        return FSharpResult<bool, string>.NewOk(false);
                    }
                }

                // Example: with b = 10 minutes, a time stamped 4 minutes ago gives false and one
                // stamped exactly 10 minutes ago gives true, because the test is >=. A time in the
                // future gives a negative delta, which is below any non-negative b.
                var delta = now - eventTimestampTable2.time;
                return delta >= b
                  ? FSharpResult<bool, string>.NewOk(true)
                  : FSharpResult<bool, string>.NewOk(false);
            }
            catch (Exception ex)
            {
                return FSharpResult<bool, string>.NewError(
                  ResourceDecoder.LookupString(-1293410555) + ex.Message);
            }
        }

        /// <summary>
        /// Wraps FromRow as an FSharpFunc so it can be passed wherever a row-to-record function is
        /// expected; it holds no state, and the single Instance below is reused.
        /// </summary>
        [Serializable]
        internal sealed class RowReader : FSharpFunc<object[], EventTimestamp>
        {
            [DebuggerNonUserCode]
            internal RowReader()
            {
            }

            internal static readonly RowReader Instance = new RowReader();

            public override EventTimestamp Invoke(object[] a)
            {
                return EventTimestampData.FromRow(a);
            }
        }
    }
}
