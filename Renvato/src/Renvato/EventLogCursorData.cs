/*
 * Saves and counts the event log read positions of a report through Database. SaveCursors first
 * turns each unsigned record number into a signed long and stops at the first value that does not
 * fit, so a bad batch writes nothing. Otherwise it stamps every row with one UTC time and sends
 * all rows in a single Database.executeMany call. Any exception, including a null argument, comes
 * back as an Error result instead of being thrown. QueryCount runs a scalar query keyed only by
 * the report.
 */
using Microsoft.FSharp.Collections;
using Microsoft.FSharp.Core;
using System;
using System.Globalization;

namespace Renvato
{
    /// <summary>Stores and counts the event log read positions of a report.</summary>
    [CompilationMapping(SourceConstructFlags.Module)]
    public static partial class EventLogCursorData
    {
        /// <summary>
        /// Values above long.MaxValue (9223372036854775807) give an Error whose message is
        /// formatted with the value. For example, 9223372036854775808 is rejected, while 42 becomes
        /// Ok 42. The check is made first so that Convert.ToInt64 cannot throw OverflowException.
        /// </summary>
        internal static FSharpResult<long, string> ToSignedLong(ulong value)
        {
            return value > 9223372036854775807UL
                ? FSharpResult<long, string>.NewError(
                    PrintfModule.PrintFormatToStringThen<string>(new Microsoft.FSharp.Core.PrintfFormat<string, Unit, string, string, ulong>(ResourceDecoder.LookupString(-1293411513), new object[] { value }, null)))
                : FSharpResult<long, string>.NewOk(Convert.ToInt64(value));
        }

        /// <summary>Saves the read positions of a report, stamped with the current UTC time.</summary>
        /// <param name="report">The report</param>
        /// <param name="cursors">The log names with their record numbers</param>
        /// <returns>Ok when all positions were saved; otherwise the error message.</returns>
        [CompilationArgumentCounts(new int[] { 1, 1 })]
        public static FSharpResult<Unit, string> SaveCursors(string report, Tuple<string, ulong>[] cursors)
        {
            try
            {
                if (cursors == null)
                {
                    // Thrown here on purpose so that the catch below reports it as an Error with
                    // the usual prefix.
                    throw new ArgumentNullException(ResourceDecoder.LookupString(-1293248135));
                }
                FSharpResult<Tuple<string, long>, string>[] converted = new FSharpResult<Tuple<string, long>, string>[cursors.Length];
                for (int i = 0; i < converted.Length; i++)
                {
                    // A null tuple in the array throws NullReferenceException here, which also
                    // ends up as an Error result.
                    string channel = cursors[i].Item1;
                    FSharpResult<long, string> recordId = ToSignedLong(cursors[i].Item2);
                    converted[i] = recordId.IsOk
                        ? FSharpResult<Tuple<string, long>, string>.NewOk(new Tuple<string, long>(channel, recordId.ResultValue))
                        : FSharpResult<Tuple<string, long>, string>.NewError(recordId.ErrorValue);
                }
                // TryPick returns the first error in array order. For example, [("A",5),
                // ("B",2^63)] yields B's message, and no row is written for A either.
                FSharpOption<string> firstError = ArrayModule.TryPick(ErrorSelector.Instance, converted);
                if (firstError != null)
                {
                    return FSharpResult<Unit, string>.NewError(firstError.Value);
                }
                // The time is read once, so every row in the batch carries the same update time.
                // The invariant culture keeps the text the same whatever the machine's culture is.
                DateTime utcNow = DateTime.UtcNow;
                string updatedAt = utcNow.ToString(ResourceDecoder.LookupString(-1293243366), CultureInfo.InvariantCulture);
                // Every result is Ok at this point, so Choose keeps them all, in their original
                // order.
                Tuple<string, long>[] intCursors = ArrayModule.Choose(OkValueSelector.Instance, converted);
                Tuple<string, FSharpList<Tuple<string, object>>>[] rows = new Tuple<string, FSharpList<Tuple<string, object>>>[intCursors.Length];
                for (int i = 0; i < rows.Length; i++)
                {
                    string item1 = intCursors[i].Item1;
                    long item2 = intCursors[i].Item2;
                    // Each row pairs a statement text looked up by key with four named parameters:
                    // the report, the channel, the record number as a long, and the shared update
                    // time.
                    rows[i] = new Tuple<string, FSharpList<Tuple<string, object>>>(ResourceDecoder.LookupString(-1293411808), FSharpList<Tuple<string, object>>.Cons(new Tuple<string, object>(ResourceDecoder.LookupString(-1293170402), report), FSharpList<Tuple<string, object>>.Cons(new Tuple<string, object>(ResourceDecoder.LookupString(-1293188834), item1), FSharpList<Tuple<string, object>>.Cons(new Tuple<string, object>(ResourceDecoder.LookupString(-1293188855), item2), FSharpList<Tuple<string, object>>.Cons(new Tuple<string, object>(ResourceDecoder.LookupString(-1293212528), updatedAt), FSharpList<Tuple<string, object>>.Empty)))));
                }
                // All rows go to the database in one call. An empty cursors array leads to an
                // empty list and an Ok result.
                Database.executeMany(ArrayModule.ToList(rows));
                return FSharpResult<Unit, string>.NewOk(null);
            }
            catch (Exception ex)
            {
                // Database failures and argument errors are returned as a looked-up prefix
                // followed by the exception message.
                return FSharpResult<Unit, string>.NewError(string.Concat(ResourceDecoder.LookupString(-1293410897), ex.Message));
            }
        }

        /// <summary>Gets the number of saved read positions of a report.</summary>
        /// <param name="report">The report</param>
        /// <returns>The number of saved read positions.</returns>
        public static int QueryCount(string report)
        {
            // Passes the report as the only named parameter and returns the scalar result directly
            // as an int.
            return Database.executeScalar(ResourceDecoder.LookupString(-1293410828), FSharpList<Tuple<string, object>>.Cons(new Tuple<string, object>(ResourceDecoder.LookupString(-1293170402), report), FSharpList<Tuple<string, object>>.Empty));
        }

        /// <summary>
        /// Converts a row of two columns into a channel and an unsigned record number.
        /// </summary>
        [Serializable]
        internal sealed class CursorTupleBuilder : FSharpFunc<object[], Tuple<string, ulong>>
        {
            internal static readonly CursorTupleBuilder Instance = new CursorTupleBuilder();

            internal CursorTupleBuilder()
            {
            }

            public override Tuple<string, ulong> Invoke(object[] row)
            {
                // row[1] must hold a boxed long, or the unbox throws InvalidCastException. The
                // long is then reinterpreted as ulong, so in the default unchecked context -1
                // becomes 18446744073709551615.
                return new Tuple<string, ulong>((string)row[0], (ulong)(long)row[1]);
            }
        }

        /// <summary>
        /// Used with TryPick: it yields Some message for an Error result and None (null) for an Ok
        /// one.
        /// </summary>
        [Serializable]
        internal sealed class ErrorSelector : FSharpFunc<FSharpResult<Tuple<string, long>, string>, FSharpOption<string>>
        {
            internal static readonly ErrorSelector Instance = new ErrorSelector();

            internal ErrorSelector()
            {
            }

            public override FSharpOption<string> Invoke(FSharpResult<Tuple<string, long>, string> result)
            {
                return result.IsError ? FSharpOption<string>.Some(result.ErrorValue) : null;
            }
        }

        /// <summary>
        /// Used with Choose: it yields Some value for an Ok result and None for an Error, so Choose
        /// keeps only the converted pairs.
        /// </summary>
        [Serializable]
        internal sealed class OkValueSelector : FSharpFunc<FSharpResult<Tuple<string, long>, string>, FSharpOption<Tuple<string, long>>>
        {
            internal static readonly OkValueSelector Instance = new OkValueSelector();

            internal OkValueSelector()
            {
            }

            public override FSharpOption<Tuple<string, long>> Invoke(FSharpResult<Tuple<string, long>, string> result)
            {
                return result.IsOk ? FSharpOption<Tuple<string, long>>.Some(result.ResultValue) : null;
            }
        }
    }
}
