using System;
using Microsoft.FSharp.Collections;
using Microsoft.FSharp.Core;
using Newtonsoft.Json;

namespace Renvato
{
    public static partial class BatteryData
    {
        internal static string GetSourceName()
        {
            return ResourceDecoder.LookupString(-1293191784);
        }

        /// <summary>
        /// Unlike the other writers, this method has no catch, so an exception from either database
        /// call reaches the caller.
        /// </summary>
        public static FSharpResult<BatteryTest, string> UpdateBatteryLabel(BatteryTest test, string label)
        {
            int runCount = Database.ExecuteNonQuery(ResourceDecoder.LookupString(-1293191269), ListModule.OfArray(new[]
            {
                Tuple.Create<string, object>(ResourceDecoder.LookupString(-1293245787), label),
                Tuple.Create<string, object>(ResourceDecoder.LookupString(-1293246294), test.testId)
            }));
            // A count of zero means no row matched testId. In that case the result is Error and
            // the follow-up statement does not run.
            if (runCount > 0)
            {
                Database.Execute(ResourceDecoder.LookupString(-1293245880) + ResourceDecoder.LookupString(-1293191372) + ResourceDecoder.LookupString(-1293245038), FSharpList<Tuple<string, object>>.Empty);
                // Builds a copy with only the label replaced. Every other field is carried over
                // from the input rather than reloaded, so the copy reflects the caller's view of
                // the test.
                return FSharpResult<BatteryTest, string>.NewOk(new BatteryTest(
                    test.testId,
                    test.testDate,
                    test.runDuration,
                    test.stopThresholdValue,
                    test.startLevel,
                    test.endLevel,
                    test.submitted,
                    test.submissionErrorValue,
                    test.sourceValue,
                    FSharpOption<string>.Some(label),
                    test.appName,
                    test.appVersion,
                    test.batteryMetrics,
                    test.scenarioData,
                    test.designCapacityValue,
                    test.fullChargeValue,
                    test.cycles,
                    test.sensorText,
                    test.systemInfo,
                    test.stopReasonText,
                    test.maxMinutes));
            }
            return FSharpResult<BatteryTest, string>.NewError(ResourceDecoder.LookupString(-1293191241));
        }

        /// <summary>
        /// Inserts every field of the test as one row. The metrics, scenario data and system info
        /// are serialized to compact JSON with the shared serializer settings.
        /// </summary>
        public static FSharpResult<BatteryTest, string> SaveBatteryTest(BatteryTest test)
        {
            try
            {
                // An F# option of None is null at runtime, so the null checks below send a missing
                // submission error or max-minutes value to the database as DBNull.
                string run = ResourceDecoder.LookupString(-1293191377);
                Database.ExecuteNonQuery(run, ListModule.OfArray(new[]
                {
                    Tuple.Create<string, object>(ResourceDecoder.LookupString(-1293246294), test.testId),
                    Tuple.Create<string, object>(ResourceDecoder.LookupString(-1293245695), test.testDate),
                    Tuple.Create<string, object>(ResourceDecoder.LookupString(-1293245683), test.runDuration),
                    Tuple.Create<string, object>(ResourceDecoder.LookupString(-1293190662), test.stopThresholdValue),
                    Tuple.Create<string, object>(ResourceDecoder.LookupString(-1293190673), test.startLevel),
                    Tuple.Create<string, object>(ResourceDecoder.LookupString(-1293190716), test.endLevel),
                    Tuple.Create<string, object>(ResourceDecoder.LookupString(-1293245587), test.submitted),
                    Tuple.Create<string, object>(ResourceDecoder.LookupString(-1293245632), test.submissionErrorValue == null ? DBNull.Value : test.submissionErrorValue.Value),
                    Tuple.Create<string, object>(ResourceDecoder.LookupString(-1293245765), test.sourceValue),
                    Tuple.Create<string, object>(ResourceDecoder.LookupString(-1293245787), test.tagValues),
                    Tuple.Create<string, object>(ResourceDecoder.LookupString(-1293245807), test.appName),
                    Tuple.Create<string, object>(ResourceDecoder.LookupString(-1293245819), test.appVersion),
                    Tuple.Create<string, object>(ResourceDecoder.LookupString(-1293190849), JsonConvert.SerializeObject(test.batteryMetrics, Formatting.None, Extensions.SerializerSettings)),
                    Tuple.Create<string, object>(ResourceDecoder.LookupString(-1293190866), JsonConvert.SerializeObject(test.scenarioData, Formatting.None, Extensions.SerializerSettings)),
                    Tuple.Create<string, object>(ResourceDecoder.LookupString(-1293190911), test.designCapacityValue),
                    Tuple.Create<string, object>(ResourceDecoder.LookupString(-1293190789), test.fullChargeValue),
                    Tuple.Create<string, object>(ResourceDecoder.LookupString(-1293190831), test.cycles),
                    Tuple.Create<string, object>(ResourceDecoder.LookupString(-1293245834), test.sensorText),
                    Tuple.Create<string, object>(ResourceDecoder.LookupString(-1293245852), JsonConvert.SerializeObject(test.systemInfo, Formatting.None, Extensions.SerializerSettings)),
                    Tuple.Create<string, object>(ResourceDecoder.LookupString(-1293190841), test.stopReasonText),
                    Tuple.Create<string, object>(ResourceDecoder.LookupString(-1293190987), test.maxMinutes == null ? DBNull.Value : test.maxMinutes.Value)
                }));
                // This is the same follow-up statement that runs after every write here. It is
                // skipped if the insert throws, because control jumps to the catch.
                Database.Execute(ResourceDecoder.LookupString(-1293245880) + ResourceDecoder.LookupString(-1293191372) + ResourceDecoder.LookupString(-1293245038), FSharpList<Tuple<string, object>>.Empty);
                // The account record is stored only after the insert and the follow-up both
                // succeed. An exception from either one returns Error, and no record is written.
                AccountStore.StoreAccountRecord(test.testId);
                // Returns the caller's instance unchanged. Nothing is read back from the database.
                return FSharpResult<BatteryTest, string>.NewOk(test);
            }
            catch (Exception ex)
            {
                // The error text is a fixed prefix followed by the exception message. The
                // exception itself is not rethrown.
                return FSharpResult<BatteryTest, string>.NewError(ResourceDecoder.LookupString(-1293191021) + ex.Message);
            }
        }

        /// <summary>
        /// Records whether the result was submitted and, if it failed, the error text. None for
        /// submissionError is stored as DBNull.
        /// </summary>
        public static FSharpResult<Unit, string> MarkTestCompleted(Guid testId, bool submitted, FSharpOption<string> submissionError)
        {
            try
            {
                string run = ResourceDecoder.LookupString(-1293190921);
                Database.ExecuteNonQuery(run, ListModule.OfArray(new[]
                {
                    Tuple.Create<string, object>(ResourceDecoder.LookupString(-1293246294), testId),
                    Tuple.Create<string, object>(ResourceDecoder.LookupString(-1293245587), submitted),
                    Tuple.Create<string, object>(ResourceDecoder.LookupString(-1293245632), submissionError == null ? DBNull.Value : submissionError.Value)
                }));
                Database.Execute(ResourceDecoder.LookupString(-1293245880) + ResourceDecoder.LookupString(-1293191372) + ResourceDecoder.LookupString(-1293245038), FSharpList<Tuple<string, object>>.Empty);
                // F# represents Unit as null when called from C#, so null is the Ok value here.
                return FSharpResult<Unit, string>.NewOk(null);
            }
            catch (Exception ex)
            {
                // Failures come back as Error with a fixed prefix plus the exception message.
                return FSharpResult<Unit, string>.NewError(ResourceDecoder.LookupString(-1293245285) + ex.Message);
            }
        }

        public static FSharpResult<BatteryTest, string> LoadBatteryTest(string source)
        {
            // A parse failure is returned as it is, and the database is not touched.
            FSharpResult<BatteryTest, string> result = ParseBatteryTest(source);
            if (result.IsOk)
            {
                BatteryTest btest = result.ResultValue;
                // Runs only for a successfully parsed test and is keyed by the parsed testId, so
                // the id inside the source decides which row is affected.
                Database.Execute(ResourceDecoder.LookupString(-1293191066), ListModule.OfArray(new[]
                {
                    Tuple.Create<string, object>(ResourceDecoder.LookupString(-1293246294), btest.testId)
                }));
                Database.Execute(ResourceDecoder.LookupString(-1293245880) + ResourceDecoder.LookupString(-1293191372) + ResourceDecoder.LookupString(-1293245038), FSharpList<Tuple<string, object>>.Empty);
            }
            return result;
        }

        /// <summary>
        /// Adapts ReadBatteryTest for F# code that expects a function value. Its single shared
        /// instance has no state.
        /// </summary>
        internal sealed class BatteryTestLoader : FSharpFunc<object[], BatteryTest>
        {
            internal static readonly BatteryTestLoader Instance = new BatteryTestLoader();

            internal BatteryTestLoader()
            {
            }

            public override BatteryTest Invoke(object[] row)
            {
                return ReadBatteryTest(row);
            }
        }

        /// <summary>
        /// Behaves the same as BatteryTestLoader. Both simply forward to ReadBatteryTest.
        /// </summary>
        internal sealed class BatteryTestReader : FSharpFunc<object[], BatteryTest>
        {
            internal static readonly BatteryTestReader Instance = new BatteryTestReader();

            internal BatteryTestReader()
            {
            }

            public override BatteryTest Invoke(object[] row)
            {
                return ReadBatteryTest(row);
            }
        }

        internal sealed class SearchColumnMapper : FSharpFunc<string, FSharpOption<string>>
        {
            internal static readonly SearchColumnMapper Instance = new SearchColumnMapper();

            internal SearchColumnMapper()
            {
            }

            /// <summary>
            /// Maps a grid column name to the column used in searches. Matching uses an ordinal,
            /// case-sensitive string.Equals. A name that matches none of the cases, including null,
            /// returns None.
            /// </summary>
            public override FSharpOption<string> Invoke(string column)
            {
                if (string.Equals(column, ResourceDecoder.LookupString(-1293192379)))
                    return FSharpOption<string>.Some(ResourceDecoder.LookupString(-1293192473));
                // This column maps to itself.
                if (string.Equals(column, ResourceDecoder.LookupString(-1293192513)))
                    return FSharpOption<string>.Some(ResourceDecoder.LookupString(-1293192513));
                if (string.Equals(column, ResourceDecoder.LookupString(-1293192557)))
                    return FSharpOption<string>.Some(ResourceDecoder.LookupString(-1293192490));
                if (string.Equals(column, ResourceDecoder.LookupString(-1293192570)))
                    return FSharpOption<string>.Some(ResourceDecoder.LookupString(-1293192672));
                if (string.Equals(column, ResourceDecoder.LookupString(-1293238633)))
                    return FSharpOption<string>.Some(ResourceDecoder.LookupString(-1293257443));
                // This case does not use a fixed string. It takes the current value of
                // GridFilter.searchColumn.
                if (string.Equals(column, ResourceDecoder.LookupString(-1293192454)))
                    return FSharpOption<string>.Some(GridFilter.searchColumn);
                if (string.Equals(column, ResourceDecoder.LookupString(-1293238541)))
                    return FSharpOption<string>.Some(ResourceDecoder.LookupString(-1293238560));
                return FSharpOption<string>.None;
            }
        }

        /// <summary>
        /// Turns one result row into a grid row through ReadGridBatteryRow.
        /// </summary>
        internal sealed class GridBatteryRowFactory : FSharpFunc<object[], GridBatteryRow>
        {
            internal static readonly GridBatteryRowFactory Instance = new GridBatteryRowFactory();

            internal GridBatteryRowFactory()
            {
            }

            public override GridBatteryRow Invoke(object[] row)
            {
                return ReadGridBatteryRow(row);
            }
        }

        internal sealed class GridTagFactory : FSharpFunc<Tuple<string, string>, GridTag>
        {
            internal static readonly GridTagFactory Instance = new GridTagFactory();

            internal GridTagFactory()
            {
            }

            /// <summary>
            /// Item1 is the tag name and Item2 its value. Their order in the tuple must match how
            /// the pairs are built.
            /// </summary>
            public override GridTag Invoke(Tuple<string, string> pair)
            {
                string name = pair.Item1;
                string value = pair.Item2;
                return new GridTag(name, value);
            }
        }

        /// <summary>
        /// Also forwards to ReadBatteryTest. It has no state, so the shared Instance can be reused.
        /// </summary>
        internal sealed class BatteryTestBuilder : FSharpFunc<object[], BatteryTest>
        {
            internal static readonly BatteryTestBuilder Instance = new BatteryTestBuilder();

            internal BatteryTestBuilder()
            {
            }

            public override BatteryTest Invoke(object[] row)
            {
                return ReadBatteryTest(row);
            }
        }

        internal sealed class ArgumentIntReader : FSharpFunc<object[], int>
        {
            internal static readonly ArgumentIntReader Instance = new ArgumentIntReader();

            internal ArgumentIntReader()
            {
            }

            public override int Invoke(object[] row)
            {
                // The first column comes back boxed as a 64-bit integer, so it is unboxed to long
                // first. Unboxing it straight to int would throw InvalidCastException. The
                // narrowing cast is unchecked, so a count above int.MaxValue wraps instead of
                // failing.
                return (int)(long)row[0];
            }
        }
    }
}
