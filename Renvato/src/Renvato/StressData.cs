/*
 * Persists and updates stress test records through Database, and adapts query rows into records
 * for F# code. SaveStress, SetSearchTerm, SetStressFlag and LoadStress each run their own
 * parameterized statement and then the same parameterless follow-up statement, built from three
 * looked-up strings. Outcomes come back as FSharpResult values, and optional fields are written as
 * DBNull through OptionToDbValue. SaveStress and SetStressFlag turn exceptions into Error values,
 * while SetSearchTerm and LoadStress let them reach the caller. The nested FSharpFunc subclasses
 * are stateless singletons that pass row arrays to StressFromRow or GridRowFromRecord, resolve
 * accepted search columns, build grid tags, or read the first column as an int.
 */
using System;
using static Renvato.InfoTypes;
using Newtonsoft.Json;
using static Renvato.TestTypes;

namespace Renvato
{
    public static partial class StressData
    {
        /// <summary>
        /// F# represents None as a null option reference, so a null option becomes DBNull.Value and
        /// Some x is unwrapped to x. For example, Some 42 yields a boxed 42, and None yields
        /// DBNull.Value.
        /// </summary>
        internal static object OptionToDbValue<T>(Microsoft.FSharp.Core.FSharpOption<T> option)
        {
            if (option != null)
            {
                return option.Value;
            }
            return DBNull.Value;
        }

        /// <summary>
        /// Returns the stored table name string. The attribute only tells the debugger to step over
        /// this method.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        internal static string StressTableName()
        {
            return ResourceDecoder.LookupString(-1293295086);
        }

        /// <summary>
        /// Writes searchTerm to the row keyed by stress.id and, on success, returns a copy of
        /// stress with optionalTags replaced. The term's parameter key is the same one SaveStress
        /// uses for optionalTags. Database exceptions are not caught here, so they reach the caller
        /// instead of becoming an Error.
        /// </summary>
        public static Microsoft.FSharp.Core.FSharpResult<Stress, string> SetSearchTerm(Stress stress, string searchTerm)
        {
            int updated = Database.ExecuteNonQuery(ResourceDecoder.LookupString(-1293294340), Microsoft.FSharp.Collections.FSharpList<System.Tuple<string, object>>.Cons(new System.Tuple<string, object>(ResourceDecoder.LookupString(-1293245787), searchTerm), Microsoft.FSharp.Collections.FSharpList<System.Tuple<string, object>>.Cons(new System.Tuple<string, object>(ResourceDecoder.LookupString(-1293246294), stress.id), Microsoft.FSharp.Collections.FSharpList<System.Tuple<string, object>>.Empty)));
            // Zero affected rows, such as an id that was never saved, is reported as an Error and
            // skips the follow-up statement.
            if (updated > 0)
            {
                // The same parameterless follow-up statement that every other write in this file
                // runs after its own statement.
                Database.Execute(ResourceDecoder.LookupString(-1293245880) + ResourceDecoder.LookupString(-1293407349) + ResourceDecoder.LookupString(-1293245038), Microsoft.FSharp.Collections.FSharpList<System.Tuple<string, object>>.Empty);
                // Stress is immutable, so the result is rebuilt with every field copied and only
                // the ninth argument, optionalTags, set to Some searchTerm. The input value itself
                // is left unchanged.
                return Microsoft.FSharp.Core.FSharpResult<Stress, string>.NewOk(new Stress(stress.id, stress.timestamp, stress.duration, stress.deviceList, stress.checksumText, stress.submitted, stress.submissionFailure, stress.origin, Microsoft.FSharp.Core.FSharpOption<string>.Some(searchTerm), stress.appName, stress.appVersion, stress.passed, stress.failureTime, stress.peakTemp, stress.peakPower, stress.peakFreq, stress.lowFreq, stress.sensorReadings, stress.hostInfo, stress.componentList));
            }
            else
            {
                return Microsoft.FSharp.Core.FSharpResult<Stress, string>.NewError(ResourceDecoder.LookupString(-1293294462));
            }

        }

        /// <summary>
        /// Inserts a full Stress row, runs the follow-up statement, then records the id with
        /// AccountStore, in that order. Any exception from these steps becomes an Error whose text
        /// is a fixed prefix plus the exception message. On success the input is returned as is.
        /// </summary>
        public static Microsoft.FSharp.Core.FSharpResult<Stress, string> SaveStress(Stress stress)
        {
            Microsoft.FSharp.Core.FSharpResult<Stress, string> result;
            try
            {
                string insertSql = ResourceDecoder.LookupString(-1293294572);
                // Builds twenty named parameters. Option fields go through OptionToDbValue, so
                // None is stored as DBNull. sensorReadings and hostInfo are stored as compact JSON
                // strings using the shared Extensions.SerializerSettings.
                Microsoft.FSharp.Collections.FSharpList<System.Tuple<string, object>> parameters = Microsoft.FSharp.Collections.ListModule.OfArray(new System.Tuple<string, object>[]
                {
                    new System.Tuple<string, object>(ResourceDecoder.LookupString(-1293246294), stress.id),
                    new System.Tuple<string, object>(ResourceDecoder.LookupString(-1293245695), stress.timestamp),
                    new System.Tuple<string, object>(ResourceDecoder.LookupString(-1293245683), stress.duration),
                    new System.Tuple<string, object>(ResourceDecoder.LookupString(-1293293935), stress.deviceList),
                    new System.Tuple<string, object>(ResourceDecoder.LookupString(-1293245571), stress.checksumText),
                    new System.Tuple<string, object>(ResourceDecoder.LookupString(-1293245587), stress.submitted),
                    new System.Tuple<string, object>(ResourceDecoder.LookupString(-1293245632), OptionToDbValue<string>(stress.submissionFailure)),
                    new System.Tuple<string, object>(ResourceDecoder.LookupString(-1293245765), stress.origin),
                    new System.Tuple<string, object>(ResourceDecoder.LookupString(-1293245787), OptionToDbValue<string>(stress.optionalTags)),
                    new System.Tuple<string, object>(ResourceDecoder.LookupString(-1293245807), stress.appName),
                    new System.Tuple<string, object>(ResourceDecoder.LookupString(-1293245819), stress.appVersion),
                    new System.Tuple<string, object>(ResourceDecoder.LookupString(-1293293952), stress.passed),
                    new System.Tuple<string, object>(ResourceDecoder.LookupString(-1293293833), stress.peakTemp),
                    new System.Tuple<string, object>(ResourceDecoder.LookupString(-1293293850), stress.peakPower),
                    new System.Tuple<string, object>(ResourceDecoder.LookupString(-1293293866), stress.peakFreq),
                    new System.Tuple<string, object>(ResourceDecoder.LookupString(-1293293887), stress.lowFreq),
                    new System.Tuple<string, object>(ResourceDecoder.LookupString(-1293245834), JsonConvert.SerializeObject(stress.sensorReadings, Formatting.None, Extensions.SerializerSettings)),
                    new System.Tuple<string, object>(ResourceDecoder.LookupString(-1293245852), JsonConvert.SerializeObject(stress.hostInfo, Formatting.None, Extensions.SerializerSettings)),
                    new System.Tuple<string, object>(ResourceDecoder.LookupString(-1293294032), OptionToDbValue<int>(stress.failureTime)),
                    new System.Tuple<string, object>(ResourceDecoder.LookupString(-1293294038), OptionToDbValue<string>(stress.componentList))
                });
                // The affected-row count is ignored here, unlike in SetSearchTerm, so a failure
                // only surfaces as an exception.
                Database.ExecuteNonQuery(insertSql, parameters);
                Database.Execute(ResourceDecoder.LookupString(-1293245880) + ResourceDecoder.LookupString(-1293407349) + ResourceDecoder.LookupString(-1293245038), Microsoft.FSharp.Collections.FSharpList<System.Tuple<string, object>>.Empty);
                // Runs only after the insert and the follow-up statement have succeeded. If it
                // throws, the row has already been written, yet the method still returns Error.
                AccountStore.StoreAccountRecord(stress.id);
                result = Microsoft.FSharp.Core.FSharpResult<Stress, string>.NewOk(stress);
            }
            catch (System.Exception ex)
            {
                result = Microsoft.FSharp.Core.FSharpResult<Stress, string>.NewError(ResourceDecoder.LookupString(-1293294056) + ex.Message);
            }
            return result;
        }

        /// <summary>
        /// Updates the submitted flag and the optional submission id for the row with this id. It
        /// reuses the parameter keys SaveStress uses for submitted and submissionFailure, and a
        /// None submissionId is written as DBNull.
        /// </summary>
        public static Microsoft.FSharp.Core.FSharpResult<Microsoft.FSharp.Core.Unit, string> SetStressFlag(System.Guid id, bool submitted, Microsoft.FSharp.Core.FSharpOption<string> submissionId)
        {
            Microsoft.FSharp.Core.FSharpResult<Microsoft.FSharp.Core.Unit, string> result;
            try
            {
                Database.ExecuteNonQuery(ResourceDecoder.LookupString(-1293293958), Microsoft.FSharp.Collections.FSharpList<System.Tuple<string, object>>.Cons(new System.Tuple<string, object>(ResourceDecoder.LookupString(-1293246294), id), Microsoft.FSharp.Collections.FSharpList<System.Tuple<string, object>>.Cons(new System.Tuple<string, object>(ResourceDecoder.LookupString(-1293245587), submitted), Microsoft.FSharp.Collections.FSharpList<System.Tuple<string, object>>.Cons(new System.Tuple<string, object>(ResourceDecoder.LookupString(-1293245632), OptionToDbValue<string>(submissionId)), Microsoft.FSharp.Collections.FSharpList<System.Tuple<string, object>>.Empty))));
                Database.Execute(ResourceDecoder.LookupString(-1293245880) + ResourceDecoder.LookupString(-1293407349) + ResourceDecoder.LookupString(-1293245038), Microsoft.FSharp.Collections.FSharpList<System.Tuple<string, object>>.Empty);
                // F# unit is represented as null, so NewOk(null) is the Ok () value.
                result = Microsoft.FSharp.Core.FSharpResult<Microsoft.FSharp.Core.Unit, string>.NewOk(null);
            }
            catch (System.Exception ex)
            {
                // Exceptions from either statement become an Error made of a fixed prefix plus the
                // exception message.
                result = Microsoft.FSharp.Core.FSharpResult<Microsoft.FSharp.Core.Unit, string>.NewError(ResourceDecoder.LookupString(-1293245285) + ex.Message);
            }
            return result;
        }

        /// <summary>
        /// Parses the file at path with ParseStress and, only when parsing succeeds, runs an
        /// id-keyed statement and then the follow-up statement. The parse result is returned
        /// unchanged either way, so an Error from parsing passes straight through without touching
        /// the database.
        /// </summary>
        public static Microsoft.FSharp.Core.FSharpResult<Stress, string> LoadStress(string path)
        {
            Microsoft.FSharp.Core.FSharpResult<Stress, string> result = ParseStress(path);
            // Tag 0 is the Ok case of FSharpResult, and Error has tag 1.
            if (result.Tag == 0)
            {
                Stress stress = result.ResultValue;
                Database.Execute(ResourceDecoder.LookupString(-1293293088), Microsoft.FSharp.Collections.FSharpList<System.Tuple<string, object>>.Cons(new System.Tuple<string, object>(ResourceDecoder.LookupString(-1293246294), stress.id), Microsoft.FSharp.Collections.FSharpList<System.Tuple<string, object>>.Empty));
                Database.Execute(ResourceDecoder.LookupString(-1293245880) + ResourceDecoder.LookupString(-1293407349) + ResourceDecoder.LookupString(-1293245038), Microsoft.FSharp.Collections.FSharpList<System.Tuple<string, object>>.Empty);
            }
            return result;
        }

        /// <summary>
        /// Stateless FSharpFunc wrapper that lets F# code pass StressFromRow as a function value.
        /// StressCopyFactory and StressRecordFactory below do exactly the same.
        /// </summary>
        [Serializable]
        internal sealed class StressFactory : Microsoft.FSharp.Core.FSharpFunc<object[], Stress>
        {
            internal StressFactory()
            {

            }

            /// <summary>
            /// One shared instance is enough because the class holds no state.
            /// </summary>
            internal static readonly StressData.StressFactory Instance = new StressData.StressFactory();

            public override Stress Invoke(object[] row)
            {
                return StressData.StressFromRow(row);
            }
        }

        /// <summary>
        /// Delegates to StressFromRow in the same way as StressFactory.
        /// </summary>
        [Serializable]
        internal sealed class StressCopyFactory : Microsoft.FSharp.Core.FSharpFunc<object[], Stress>
        {
            internal StressCopyFactory()
            {

            }

            internal static readonly StressData.StressCopyFactory Instance = new StressData.StressCopyFactory();

            public override Stress Invoke(object[] row)
            {
                return StressData.StressFromRow(row);
            }
        }

        /// <summary>
        /// Maps a requested column name to the column name to use, and returns None (null) for any
        /// name not listed, so only ten names are accepted. Six names map to themselves, three map
        /// to a different stored string, and one maps to GridFilter.searchColumn. string.Equals
        /// compares ordinally and is case-sensitive, so a name that differs only in case yields
        /// None.
        /// </summary>
        [Serializable]
        internal sealed class SearchColumnResolver : Microsoft.FSharp.Core.FSharpFunc<string, Microsoft.FSharp.Core.FSharpOption<string>>
        {
            internal SearchColumnResolver()
            {

            }

            internal static readonly StressData.SearchColumnResolver Instance = new StressData.SearchColumnResolver();

            public override Microsoft.FSharp.Core.FSharpOption<string> Invoke(string column)
            {
                if (string.Equals(column, ResourceDecoder.LookupString(-1293394360)))
                {
                    return Microsoft.FSharp.Core.FSharpOption<string>.Some(ResourceDecoder.LookupString(-1293394360));
                }

                if (string.Equals(column, ResourceDecoder.LookupString(-1293192473)))
                {
                    return Microsoft.FSharp.Core.FSharpOption<string>.Some(ResourceDecoder.LookupString(-1293192473));
                }

                if (string.Equals(column, ResourceDecoder.LookupString(-1293296023)))
                {
                    return Microsoft.FSharp.Core.FSharpOption<string>.Some(ResourceDecoder.LookupString(-1293296023));
                }

                if (string.Equals(column, ResourceDecoder.LookupString(-1293296037)))
                {
                    return Microsoft.FSharp.Core.FSharpOption<string>.Some(ResourceDecoder.LookupString(-1293296037));
                }

                if (string.Equals(column, ResourceDecoder.LookupString(-1293296054)))
                {
                    return Microsoft.FSharp.Core.FSharpOption<string>.Some(ResourceDecoder.LookupString(-1293296054));
                }

                if (string.Equals(column, ResourceDecoder.LookupString(-1293303372)))
                {
                    return Microsoft.FSharp.Core.FSharpOption<string>.Some(ResourceDecoder.LookupString(-1293303372));
                }

                // From here on, the accepted name and the returned name are different strings.
                if (string.Equals(column, ResourceDecoder.LookupString(-1293238633)))
                {
                    return Microsoft.FSharp.Core.FSharpOption<string>.Some(ResourceDecoder.LookupString(-1293257443));
                }

                if (string.Equals(column, ResourceDecoder.LookupString(-1293238655)))
                {
                    return Microsoft.FSharp.Core.FSharpOption<string>.Some(ResourceDecoder.LookupString(-1293257363));
                }

                if (string.Equals(column, ResourceDecoder.LookupString(-1293192454)))
                {
                    // Returns the value of GridFilter.searchColumn at call time rather than a
                    // fixed looked-up string.
                    return Microsoft.FSharp.Core.FSharpOption<string>.Some(GridFilter.searchColumn);
                }

                if (string.Equals(column, ResourceDecoder.LookupString(-1293238541)))
                {
                    return Microsoft.FSharp.Core.FSharpOption<string>.Some(ResourceDecoder.LookupString(-1293238560));
                }

                // null is F# None and marks a column that is not accepted.
                return null;
            }
        }

        /// <summary>
        /// Wraps GridRowFromRecord so F# code can map a query row array to a GridStressRow.
        /// </summary>
        [Serializable]
        internal sealed class GridStressRowFactory : Microsoft.FSharp.Core.FSharpFunc<object[], GridStressRow>
        {
            internal GridStressRowFactory()
            {

            }

            internal static readonly StressData.GridStressRowFactory Instance = new StressData.GridStressRowFactory();

            public override GridStressRow Invoke(object[] row)
            {
                return StressData.GridRowFromRecord(row);
            }
        }

        /// <summary>
        /// Turns a (name, value) string pair into a GridTag, with Item1 as the name and Item2 as
        /// the value.
        /// </summary>
        [Serializable]
        internal sealed class GridTagFactory : Microsoft.FSharp.Core.FSharpFunc<System.Tuple<string, string>, GridTag>
        {
            internal GridTagFactory()
            {

            }

            internal static readonly StressData.GridTagFactory Instance = new StressData.GridTagFactory();

            public override GridTag Invoke(System.Tuple<string, string> pair)
            {
                string name = pair.Item1;
                string value = pair.Item2;
                return new GridTag(name, value);
            }
        }

        /// <summary>
        /// A third wrapper that delegates to StressFromRow, the same as StressFactory.
        /// </summary>
        [Serializable]
        internal sealed class StressRecordFactory : Microsoft.FSharp.Core.FSharpFunc<object[], Stress>
        {
            internal StressRecordFactory()
            {

            }

            internal static readonly StressData.StressRecordFactory Instance = new StressData.StressRecordFactory();

            public override Stress Invoke(object[] row)
            {
                return StressData.StressFromRow(row);
            }
        }

        /// <summary>
        /// Reads the first element of a row array as an int.
        /// </summary>
        [Serializable]
        internal sealed class FirstArgAsInt : Microsoft.FSharp.Core.FSharpFunc<object[], int>
        {
            internal FirstArgAsInt()
            {

            }

            internal static readonly StressData.FirstArgAsInt Instance = new StressData.FirstArgAsInt();

            public override int Invoke(object[] row)
            {
                // The cast unboxes to long first, so row[0] must be a boxed Int64, or an
                // InvalidCastException is thrown. The narrowing to int then keeps the low 32 bits
                // unless overflow checking is enabled for the build. For example, 7L gives 7, but
                // 4294967297L gives 1.
                return (int)(long)row[0];
            }
        }
    }
}
