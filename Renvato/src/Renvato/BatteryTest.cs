/*
 * Holds one battery test run as a value: identity, timing, battery levels, submission state,
 * capacity and cycle data, system info and stop reason. The constructor sets every field and
 * read-only properties expose them. Equality checks a few fields inline, then hands the rest to
 * RecordComparers helpers. Ordering and hashing go through RecordComparers as well. The
 * parameterless overloads forward to the comparer-based ones where they can, so hashing with and
 * without a comparer follow the same path.
 */
using System;
using System.Collections;
using Microsoft.FSharp.Core;

namespace Renvato
{
    [Serializable]
    public sealed class BatteryTest : IEquatable<BatteryTest>, IStructuralEquatable, IComparable<BatteryTest>, IComparable, IStructuralComparable
    {
        /// <summary>
        /// Fields are internal, and within this class only the constructor writes them, so an
        /// instance's values do not change through its own members.
        /// </summary>
        internal Guid testId;
        internal DateTime testDate;
        internal int runDuration;
        internal int stopThresholdValue;
        internal int startLevel;
        internal int endLevel;
        internal bool submitted;
        /// <summary>
        /// An F# option is null at runtime when it is None, so this field and the other option
        /// fields can hold null.
        /// </summary>
        internal FSharpOption<string> submissionErrorValue;
        internal string sourceValue;
        internal FSharpOption<string> tagValues;
        internal string appName;
        internal int appVersion;
        internal TestTypes.BatteryMetrics batteryMetrics;
        internal TestTypes.BatteryScenarioResults scenarioData;
        internal int designCapacityValue;
        internal int fullChargeValue;
        internal int cycles;
        internal string sensorText;
        internal InfoTypes.SystemInfo systemInfo;
        internal string stopReasonText;
        internal FSharpOption<int> maxMinutes;

        /// <summary>
        /// Each argument is stored exactly as given, with no validation. Null strings and
        /// out-of-range battery levels are accepted.
        /// </summary>
        public BatteryTest(
            Guid id,
            DateTime date,
            int duration,
            int stopThreshold,
            int startBatteryLevel,
            int endBatteryLevel,
            bool isSubmitted,
            FSharpOption<string> submissionError,
            string source,
            FSharpOption<string> tags,
            string renvatoApp,
            int renvatoVersion,
            TestTypes.BatteryMetrics metrics,
            TestTypes.BatteryScenarioResults scenarioResults,
            int designCapacity,
            int fullChargeCapacity,
            int cycleCount,
            string sensorData,
            InfoTypes.SystemInfo system,
            string stopReason,
            FSharpOption<int> maxDurationMinutes)
        {
            testId = id;
            testDate = date;
            runDuration = duration;
            stopThresholdValue = stopThreshold;
            startLevel = startBatteryLevel;
            endLevel = endBatteryLevel;
            submitted = isSubmitted;
            submissionErrorValue = submissionError;
            sourceValue = source;
            tagValues = tags;
            appName = renvatoApp;
            appVersion = renvatoVersion;
            batteryMetrics = metrics;
            scenarioData = scenarioResults;
            designCapacityValue = designCapacity;
            fullChargeValue = fullChargeCapacity;
            cycles = cycleCount;
            sensorText = sensorData;
            systemInfo = system;
            stopReasonText = stopReason;
            maxMinutes = maxDurationMinutes;
        }

        public Guid id => testId;

        public DateTime date => testDate;

        public int duration => runDuration;

        public int stopThreshold => stopThresholdValue;

        public int startBatteryLevel => startLevel;

        public int endBatteryLevel => endLevel;

        public bool isSubmitted => submitted;

        public FSharpOption<string> submissionError => submissionErrorValue;

        public string source => sourceValue;

        public FSharpOption<string> tags => tagValues;

        public string renvatoApp => appName;

        public int renvatoVersion => appVersion;

        public TestTypes.BatteryMetrics metrics => batteryMetrics;

        public TestTypes.BatteryScenarioResults scenarioResults => scenarioData;

        public int designCapacity => designCapacityValue;

        public int fullChargeCapacity => fullChargeValue;

        public int cycleCount => cycles;

        public string sensorData => sensorText;

        public InfoTypes.SystemInfo system => systemInfo;

        public string stopReason => stopReasonText;

        public FSharpOption<int> maxDurationMinutes => maxMinutes;

        public override string ToString()
        {
            // The format string comes from StringTable. It is typed to take one BatteryTest and
            // produce a string.
            var format = new PrintfFormat<FSharpFunc<BatteryTest, string>, Unit, string, string, BatteryTest>(StringTable.Lookup(-1293266506));
            // PrintFormatToString returns a function that is still waiting for the record.
            // Invoking it with this yields the formatted text.
            return ExtraTopLevelOperators.PrintFormatToString<FSharpFunc<BatteryTest, string>>(format).Invoke(this);
        }

        public int CompareTo(BatteryTest obj)
        {
            // A null argument makes this instance sort after null, returning 1.
            if (obj != null)
            {
                return RecordComparers.CompareBatteryTestByIdAndTime(this, obj, null);
            }
            return 1;
        }

        public int CompareTo(object obj)
        {
            // A direct cast means an argument of another type throws InvalidCastException. Null
            // passes the cast and reaches the null branch, which returns 1.
            return CompareTo((BatteryTest)obj);
        }

        public int CompareTo(object obj, IComparer comp)
        {
            // The caller's comparer is forwarded, so nested values are compared with it rather
            // than with the default ordering.
            var other = (BatteryTest)obj;
            if (other != null)
            {
                return RecordComparers.CompareBatteryTestWithComparer(comp, this, other, null);
            }
            return 1;
        }

        public int GetHashCode(IEqualityComparer comp)
        {
            // This hash must agree with Equals(BatteryTest, IEqualityComparer) for the same
            // comparer, or hashed collections would misplace records.
            return RecordComparers.HashBatteryTest(comp, this, null);
        }

        public override int GetHashCode()
        {
            // Passing F#'s generic equality comparer sends the default hash down the same path as
            // the comparer-based overload.
            return GetHashCode(LanguagePrimitives.GenericEqualityComparer);
        }

        public bool Equals(BatteryTest obj, IEqualityComparer comp)
        {
            if (obj == null)
            {
                return false;
            }
            // The Guid, date, duration, threshold and start level are checked first, and the &&
            // chain stops at the first mismatch. Only if all of them match does the helper compare
            // the remaining fields using comp.
            return LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic<Guid>(comp, testId, obj.testId)
                && DateTime.Equals(testDate, obj.testDate)
                && runDuration == obj.runDuration
                && stopThresholdValue == obj.stopThresholdValue
                && startLevel == obj.startLevel
                && RecordComparers.EqualBatteryTestFields(this, obj, comp, null);
        }

        public bool Equals(object obj, IEqualityComparer comp)
        {
            // The as cast gives null for a different type, so a type mismatch returns false
            // instead of throwing.
            var other = obj as BatteryTest;
            if (other != null)
            {
                return Equals(other, comp);
            }
            return false;
        }

        public bool Equals(BatteryTest obj)
        {
            if (obj == null)
            {
                return false;
            }
            // This overload compares the Guid with its own Equals instead of a supplied comparer.
            // Past the id and date, it relies on EqualBatteryTest.
            return testId.Equals(obj.testId)
                && DateTime.Equals(testDate, obj.testDate)
                && RecordComparers.EqualBatteryTest(this, obj, null);
        }

        public override bool Equals(object obj)
        {
            // This follows the same pattern as the comparer overload: any object that is not a
            // BatteryTest, including null, is unequal.
            var other = obj as BatteryTest;
            if (other != null)
            {
                return Equals(other);
            }
            return false;
        }
    }
}
