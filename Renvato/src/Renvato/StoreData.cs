/*
 * Defines the Store record and the StoreData helpers that cache a serialized system-information
 * snapshot and a single timestamp in the local database. Reads call Database.init, run a query and
 * take only the first row. Any failure, malformed row or hash mismatch becomes None rather than an
 * exception. GetSystemInfo ties these together: it tries the cache with a one-hour age limit, and
 * on a miss it reads fresh information and writes it back through SaveInfoCache. Writes call init
 * and PrepareSchema before building an F# list of named parameters for Database.Execute.
 */
using System;
using System.Collections;
using Microsoft.FSharp.Collections;
using Microsoft.FSharp.Core;
using Newtonsoft.Json;

namespace Renvato
{
    /// <summary>
    /// Immutable record with structural equality, hashing and ordering over all five fields; key is
    /// compared with plain string equality, the optional fields through F# generic comparison.
    /// </summary>
    [Serializable]
    public sealed class Store : IEquatable<Store>, IStructuralEquatable, IComparable<Store>, IComparable, IStructuralComparable
    {
        /// <summary>
        /// Only required field; ParseRow fills it from a one-column row and leaves every other
        /// field None.
        /// </summary>
        internal string key;
        internal FSharpOption<string> checksum;
        internal FSharpOption<string> payload;
        internal FSharpOption<DateTime> CreatedAt;
        internal FSharpOption<DateTime> updatedAt;

        /// <summary>
        /// Stores the arguments as given; null option arguments mean None.
        /// </summary>
        public Store(string key, FSharpOption<string> checksum, FSharpOption<string> payload, FSharpOption<DateTime> createdAt, FSharpOption<DateTime> updatedAt)
        {
            this.key = key;
            this.checksum = checksum;
            this.payload = payload;
            CreatedAt = createdAt;
            this.updatedAt = updatedAt;
        }

        public string Key => key;

        public FSharpOption<string> Checksum => checksum;

        public FSharpOption<string> Payload => payload;

        public FSharpOption<DateTime> CreatedAt2 => CreatedAt;

        public FSharpOption<DateTime> UpdatedAt => updatedAt;

        public override string ToString()
        {
            // Renders the record through an F# printf format whose text comes from
            // ResourceDecoder.LookupString, applied to this instance.
            return ExtraTopLevelOperators.PrintFormatToString<FSharpFunc<Store, string>>(new PrintfFormat<FSharpFunc<Store, string>, Unit, string, string, Store>(ResourceDecoder.LookupString(-1293266506))).Invoke(this);
        }

        /// <summary>
        /// A null other returns 1, so any Store sorts after null; otherwise RecordComparers decides
        /// the order.
        /// </summary>
        public int CompareTo(Store other)
        {
            if (other != null)
            {
                return RecordComparers.CompareStores(this, other, null);
            }
            return 1;
        }

        /// <summary>
        /// Casting means a non-Store argument throws InvalidCastException instead of returning a
        /// result.
        /// </summary>
        public int CompareTo(object obj)
        {
            return CompareTo((Store)obj);
        }

        /// <summary>
        /// Same null rule as the typed overload, but the supplied comparer is passed on to
        /// RecordComparers.
        /// </summary>
        public int CompareTo(object obj, IComparer comparer)
        {
            var other = (Store)obj;
            if (other != null)
            {
                return RecordComparers.CompareStoresWith(comparer, this, other, null);
            }
            return 1;
        }

        /// <summary>
        /// Folds each field into the hash with the same shift-and-add step, starting from zero, so
        /// changing field order changes every hash.
        /// </summary>
        public int GetHashCode(IEqualityComparer comparer)
        {
            int hash = 0;
            hash = -1640531527 + (LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic<FSharpOption<DateTime>>(comparer, updatedAt) + ((hash << 6) + (hash >> 2)));
            hash = -1640531527 + (LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic<FSharpOption<DateTime>>(comparer, CreatedAt) + ((hash << 6) + (hash >> 2)));
            hash = -1640531527 + (LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic<FSharpOption<string>>(comparer, payload) + ((hash << 6) + (hash >> 2)));
            hash = -1640531527 + (LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic<FSharpOption<string>>(comparer, checksum) + ((hash << 6) + (hash >> 2)));
            // The key is hashed with string.GetHashCode and ignores the comparer, matching the
            // plain string.Equals used for key in both equality methods.
            int keyHash = key == null ? 0 : key.GetHashCode();
            hash = -1640531527 + (keyHash + ((hash << 6) + (hash >> 2)));
            return hash;
        }

        public override int GetHashCode()
        {
            return GetHashCode(LanguagePrimitives.GenericEqualityComparer);
        }

        /// <summary>
        /// Short-circuits on key first, then compares each option field with the supplied comparer,
        /// in declaration order.
        /// </summary>
        public bool EqualsWithComparer(Store other, IEqualityComparer comparer)
        {
            if (other == null)
            {
                return false;
            }
            // string.Equals treats two null keys as equal.
            return string.Equals(key, other.key)
                && LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic<FSharpOption<string>>(comparer, checksum, other.checksum)
                && LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic<FSharpOption<string>>(comparer, payload, other.payload)
                && LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic<FSharpOption<DateTime>>(comparer, CreatedAt, other.CreatedAt)
                && LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic<FSharpOption<DateTime>>(comparer, updatedAt, other.updatedAt);
        }

        public bool Equals(object obj, IEqualityComparer comparer)
        {
            var other = obj as Store;
            if (other != null)
            {
                return EqualsWithComparer(other, comparer);
            }
            return false;
        }

        /// <summary>
        /// Same field-by-field check as EqualsWithComparer, but uses F# ER equality semantics
        /// instead of a caller-supplied comparer.
        /// </summary>
        public bool Equals(Store other)
        {
            if (other == null)
            {
                return false;
            }
            return string.Equals(key, other.key)
                && LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic<FSharpOption<string>>(checksum, other.checksum)
                && LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic<FSharpOption<string>>(payload, other.payload)
                && LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic<FSharpOption<DateTime>>(CreatedAt, other.CreatedAt)
                && LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic<FSharpOption<DateTime>>(updatedAt, other.updatedAt);
        }

        public override bool Equals(object obj)
        {
            // Any non-Store object, including null, yields false rather than throwing.
            var other = obj as Store;
            if (other != null)
            {
                return Equals(other);
            }
            return false;
        }
    }

    public static partial class StoreData
    {
        /// <summary>
        /// Maps a query row to a Store holding only the key; a null row or a row whose length is
        /// not exactly one gives None.
        /// </summary>
        internal static FSharpOption<Store> ParseRow(object[] row)
        {
            if (row != null)
            {
                if (row.Length == 1)
                {
                    var key = row[0];
                    // The cast throws if the single column is a non-string value; a null column
                    // gives a null key.
                    return FSharpOption<Store>.Some(new Store((string)key, null, null, null, null));
                }
                return null;
            }
            return null;
        }

        internal static byte[] PayloadBytes => Utf8Payload.Utf8Bytes;

        /// <summary>
        /// Estimates boot time as now minus system uptime; for example a tick count of 90,500 ms
        /// divides to 90 s, so the result is 90 seconds before now.
        /// </summary>
        internal static DateTime GetBootTime()
        {
            var now = DateTime.UtcNow;
            long uptimeSeconds;
            try
            {
                // Integer division drops the sub-second remainder of the millisecond tick count.
                uptimeSeconds = (long)(WindowsSystemInfo.GetTickCount64() / 1000ul);
            }
            catch (Exception)
            {
                // If the uptime query fails, uptime is taken as zero and the boot time equals the
                // current time.
                uptimeSeconds = 0L;
            }
            return now - TimeSpan.FromSeconds((double)uptimeSeconds);
        }

        /// <summary>
        /// Returns the cached snapshot only when the first row has three string columns, non-empty
        /// data and a stored hash equal to ComputeHash of that data.
        /// </summary>
        public static FSharpOption<InfoTypes.SystemInfo> TryReadCachedInfo(TimeSpan maxAge, TimeSpan maxUptime)
        {
            FSharpOption<InfoTypes.SystemInfo> result;
            try
            {
                Database.init();

                var rows = Database.Query<object[]>(ResourceDecoder.LookupString(-1293295179), FSharpList<Tuple<string, object>>.Empty);
                // An empty F# list has a null tail, so this tests that at least one row came back.
                if (rows.TailOrNull != null)
                {
                    var row = rows.HeadOrDefault;
                    var dataValue = row[0];
                    var hashValue = row[1];
                    var timestampValue = row[2];
                    string data;
                    string hash;
                    string timestamp;
                    // A row with fewer than three columns throws here and falls through to the
                    // outer catch, giving None.
                    if ((data = dataValue as string) != null && (hash = hashValue as string) != null && (timestamp = timestampValue as string) != null && !string.IsNullOrEmpty(data))
                    {
                        // A mismatch means the stored data and its hash disagree, so the row is
                        // ignored instead of being parsed.
                        if (!string.Equals(ComputeHash(data), hash))
                        {
                            result = null;
                        }
                        else
                        {
                            // Age and uptime limits are applied by ParseCachedInfo against the
                            // stored timestamp; the final argument is passed as null.
                            result = ParseCachedInfo(maxAge, maxUptime, timestamp, data, null);
                        }
                    }
                    else
                    {
                        result = null;
                    }
                }
                else
                {
                    result = null;
                }
            }
            catch (Exception)
            {
                // Database, query or parse errors are all reported as a cache miss.
                result = null;
            }
            return result;
        }

        /// <summary>
        /// One hour is the maximum age, and TimeSpan.MaxValue leaves uptime unlimited.
        /// </summary>
        public static FSharpOption<InfoTypes.SystemInfo> TryReadRecentInfo()
        {
            return StoreData.TryReadCachedInfo(TimeSpan.FromHours(1.0), TimeSpan.MaxValue);
        }

        /// <summary>
        /// Serializes the snapshot without indentation, stores it with its hash and a UTC
        /// timestamp, and swallows every error so that a failed save never affects the caller.
        /// </summary>
        public static void SaveInfoCache(InfoTypes.SystemInfo info)
        {
            try
            {
                Database.init();
                var text = PrepareSchema();
                text = JsonConvert.SerializeObject(info, Formatting.None, Extensions.SerializerSettings);
                // The same ComputeHash is used on read, so the stored hash must be computed from
                // exactly the text that is stored.
                var hash = ComputeHash(text);
                var now = DateTime.UtcNow;
                // The timestamp format string must match what ParseCachedInfo expects when it
                // reads the value back.
                var timestamp = now.ToString(ResourceDecoder.LookupString(-1293243366));
                var parameters = FSharpList<Tuple<string, object>>.Cons(new Tuple<string, object>(ResourceDecoder.LookupString(-1293295146), text), FSharpList<Tuple<string, object>>.Cons(new Tuple<string, object>(ResourceDecoder.LookupString(-1293295165), hash), FSharpList<Tuple<string, object>>.Cons(new Tuple<string, object>(ResourceDecoder.LookupString(-1293295159), timestamp), FSharpList<Tuple<string, object>>.Empty)));
                Database.Execute(ResourceDecoder.LookupString(-1293295298), parameters);
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Cache-first read: a hit returns at once; a miss reads fresh information and saves it
        /// before returning.
        /// </summary>
        public static InfoTypes.SystemInfo GetSystemInfo()
        {
            var cached = StoreData.TryReadCachedInfo(TimeSpan.FromHours(1.0), TimeSpan.MaxValue);
            if (cached != null)
            {
                return cached.Value;
            }
            // Saving after the read means the next call within an hour is served from the cache,
            // unless the save failed without raising an error.
            var info = SystemInfo.ReadSystemInfo(new SystemInfoCache.GetOptions(false, false, SystemInfoCache.ClockProbe.Precise));
            SaveInfoCache(info);
            return info;
        }

        /// <summary>
        /// Reads the first row's first column as a timestamp; empty, non-string or unparsable
        /// values give None.
        /// </summary>
        public static FSharpOption<DateTime> ReadCachedTimestamp()
        {
            FSharpOption<DateTime> result;
            try
            {
                Database.init();

                var rows = Database.Query<object[]>(ResourceDecoder.LookupString(-1293295282), FSharpList<Tuple<string, object>>.Empty);
                if (rows.TailOrNull != null)
                {
                    var row = rows.HeadOrDefault;
                    var value = row[0];
                    string text;
                    if ((text = value as string) != null && !string.IsNullOrEmpty(text))
                    {
                        FSharpOption<DateTime> parsed;
                        try
                        {
                            // AssumeUniversal treats a value without an offset as UTC, and
                            // AdjustToUniversal converts a value with an offset to UTC, so the
                            // result always has UTC kind.
                            parsed = FSharpOption<DateTime>.Some(DateTime.Parse(text, null, System.Globalization.DateTimeStyles.AdjustToUniversal | System.Globalization.DateTimeStyles.AssumeUniversal));
                        }
                        catch (Exception)
                        {
                            parsed = null;
                        }
                        result = parsed;
                    }
                    else
                    {
                        result = null;
                    }
                }
                else
                {
                    result = null;
                }
            }
            catch (Exception)
            {
                result = null;
            }
            return result;
        }

        /// <summary>
        /// Stores the time as UTC text, and, like SaveInfoCache, ignores any failure.
        /// </summary>
        public static void SaveTimestamp(DateTime time)
        {
            try
            {
                Database.init();
                var text = PrepareSchema();
                // A time of Unspecified kind is treated as local time by ToUniversalTime before it
                // is converted.
                var utc = time.ToUniversalTime();
                text = utc.ToString(ResourceDecoder.LookupString(-1293243366));
                var parameters = FSharpList<Tuple<string, object>>.Cons(new Tuple<string, object>(ResourceDecoder.LookupString(-1293295159), text), FSharpList<Tuple<string, object>>.Empty);
                Database.Execute(ResourceDecoder.LookupString(-1293295487), parameters);
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Wraps ParseRow as an F# function value so it can be passed where an FSharpFunc is
        /// expected.
        /// </summary>
        [Serializable]
        internal sealed class RowParser : FSharpFunc<object[], FSharpOption<Store>>
        {
            internal RowParser()
            {
            }

            /// <summary>
            /// Shared instance; the type holds no state, so a single instance serves every caller.
            /// </summary>
            internal static readonly RowParser Instance = new RowParser();

            public override FSharpOption<Store> Invoke(object[] row)
            {
                return StoreData.ParseRow(row);
            }
        }
    }
}
