/*
 * Gives three test-result records structural equality, ordering and hashing, and stores the fields
 * of a fourth. Each record has two equality paths. One uses F#'s equivalence-relation equality on
 * its fields. The other passes a caller-supplied IEqualityComparer down to each field. Comparison
 * likewise comes in a default-comparer form and an IComparer form, and the hash methods fold field
 * hashes into one accumulator.
 */
using System;
using System.Collections;
using Microsoft.FSharp.Collections;
using Microsoft.FSharp.Core;

namespace Renvato
{
    public static partial class TestTypes
    {
        public sealed partial class IteratedGroupResults : IEquatable<IteratedGroupResults>, IStructuralEquatable, IComparable<IteratedGroupResults>, IComparable, IStructuralComparable
        {
            /// <summary>
            /// A wrong-typed argument throws InvalidCastException from this cast rather than
            /// returning a value. A null argument casts to null, and returning 1 sorts this
            /// instance after it.
            /// </summary>
            public int CompareTo(object obj, IComparer comp)
            {
                IteratedGroupResults other = (IteratedGroupResults)obj;
                if (other == null)
                {
                    return 1;
                }
                return CompareIteratedWith(comp, this, other, null);
            }

            /// <summary>
            /// The whole hash comes from HashIterated with the given comparer. The parameterless
            /// override below passes F#'s generic equality comparer, so both hash paths share one
            /// computation.
            /// </summary>
            public int GetHashCode(IEqualityComparer comp)
            {
                return HashIterated(comp, this, null);
            }

            public sealed override int GetHashCode()
            {
                return GetHashCode(LanguagePrimitives.GenericEqualityComparer);
            }

            /// <summary>
            /// Batch1 is checked here first as a quick reject. Only when it matches does
            /// IteratedEqual receive the instances and the same comparer to decide the remaining
            /// fields.
            /// </summary>
            public bool Equals(IteratedGroupResults obj, IEqualityComparer comp)
            {
                if (obj == null)
                {
                    return false;
                }
                // The cast to object selects the field's Equals(object, IEqualityComparer)
                // overload, so the caller's comparer is what decides equality.
                if (!Batch1.Equals((object)obj.Batch1, comp))
                {
                    return false;
                }
                return IteratedEqual(this, obj, comp, null);
            }

            public bool Equals(object obj, IEqualityComparer comp)
            {
                IteratedGroupResults other = obj as IteratedGroupResults;
                if (other != null)
                {
                    return Equals(other, comp);
                }
                return false;
            }

            /// <summary>
            /// All eight fields use F#'s equivalence-relation equality, under which NaN equals NaN,
            /// and the chain stops at the first mismatch. NpuScores is checked fifth, between
            /// Batch4 and Batch6.
            /// </summary>
            public bool Equals(IteratedGroupResults obj)
            {
                if (obj == null)
                {
                    return false;
                }
                return LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic(Batch1, obj.Batch1)
                    && LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic(Batch2, obj.Batch2)
                    && LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic(Batch3, obj.Batch3)
                    && LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic(Batch4, obj.Batch4)
                    && LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic(NpuScores, obj.NpuScores)
                    && LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic(Batch6, obj.Batch6)
                    && LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic(Batch7, obj.Batch7)
                    && LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic(Batch8, obj.Batch8);
            }

            /// <summary>
            /// The as-cast yields null for both a null argument and a wrong type, so either gives
            /// false instead of throwing as the CompareTo overloads do.
            /// </summary>
            public sealed override bool Equals(object obj)
            {
                IteratedGroupResults other = obj as IteratedGroupResults;
                if (other != null)
                {
                    return Equals(other);
                }
                return false;
            }
        }

        [Serializable]
        public sealed class IteratedSubResult : IEquatable<IteratedSubResult>, IStructuralEquatable, IComparable<IteratedSubResult>, IComparable, IStructuralComparable
        {
            /// <summary>
            /// Each field is set once by the constructor and read through a getter-only property.
            /// extra is an optional single string and extras a list, and each is compared and
            /// hashed on its own.
            /// </summary>
            internal TestTypes.Group group;
            internal string key;
            internal FSharpList<double> values;
            internal FSharpList<TestTypes.SensorData> sensorData;
            internal FSharpOption<string> extra;
            internal FSharpList<int> durations;
            internal FSharpList<string> extras;

            public IteratedSubResult(TestTypes.Group group, string key, FSharpList<double> values, FSharpList<TestTypes.SensorData> sensorData, FSharpOption<string> extra, FSharpList<int> durations, FSharpList<string> extras)
            {
                this.group = group;
                this.key = key;
                this.values = values;
                this.sensorData = sensorData;
                this.extra = extra;
                this.durations = durations;
                this.extras = extras;
            }

            public TestTypes.Group Group
            {
                get { return group; }
            }

            public string Key
            {
                get { return key; }
            }

            public FSharpList<double> Values
            {
                get { return values; }
            }

            public FSharpList<TestTypes.SensorData> SensorData
            {
                get { return sensorData; }
            }

            public FSharpOption<string> Extra
            {
                get { return extra; }
            }

            public FSharpList<int> Durations
            {
                get { return durations; }
            }

            public FSharpList<string> Extras
            {
                get { return extras; }
            }

            /// <summary>
            /// The format comes from the same ResourceDecoder lookup id that SensorData.ToString
            /// uses. A new PrintfFormat is built on every call and applied to this instance.
            /// </summary>
            public override string ToString()
            {
                return ExtraTopLevelOperators.PrintFormatToString<FSharpFunc<IteratedSubResult, string>>(
                    new PrintfFormat<FSharpFunc<IteratedSubResult, string>, Microsoft.FSharp.Core.Unit, string, string, IteratedSubResult>(ResourceDecoder.LookupString(-1293266506))).Invoke(this);
            }

            /// <summary>
            /// Ordering goes by group through the generic comparer, then key, then values as a list
            /// comparison. A nonzero group or key result decides the order at once.
            /// </summary>
            public int CompareTo(IteratedSubResult obj)
            {
                if (obj == null)
                {
                    return 1;
                }
                IComparer comparer = LanguagePrimitives.GenericComparer;
                int result = group.CompareTo(obj.group, comparer);
                if (result != 0)
                {
                    return result;
                }
                // Ordinal comparison works on UTF-16 code units. For example, "B" (66) sorts
                // before "a" (97), and a null key sorts before any non-null key.
                result = string.CompareOrdinal(key, obj.key);
                if (result != 0)
                {
                    return result;
                }
                result = values.CompareTo(obj.values, comparer);
                // Only a negative values result ends the comparison here. A zero or positive
                // result goes to CompareIteratedSubResults as its third argument, and that helper
                // returns the final value.
                if (result < 0)
                {
                    return result;
                }
                return CompareIteratedSubResults(this, obj, result, null);
            }

            /// <summary>
            /// The direct cast throws InvalidCastException for another type. A null argument
            /// reaches the typed overload and gets 1.
            /// </summary>
            public int CompareTo(object obj)
            {
                return CompareTo((IteratedSubResult)obj);
            }

            /// <summary>
            /// Works the same way as CompareTo(IteratedSubResult), but uses the caller's comparer
            /// for group and values. The key is still compared ordinally whatever comp is.
            /// </summary>
            public int CompareTo(object obj, IComparer comp)
            {
                IteratedSubResult other = (IteratedSubResult)obj;
                if (other == null)
                {
                    return 1;
                }
                int result = group.CompareTo(other.group, comp);
                if (result != 0)
                {
                    return result;
                }
                result = string.CompareOrdinal(key, other.key);
                if (result != 0)
                {
                    return result;
                }
                result = values.CompareTo(other.values, comp);
                if (result < 0)
                {
                    return result;
                }
                return CompareIteratedSubResultsUsing(comp, this, other, result, null);
            }

            /// <summary>
            /// The hash starts at 0, and each field is folded in as hash = -1640531527 + (fieldHash
            /// + (hash &lt;&lt; 6) + (hash &gt;&gt; 2)). Fields go from extras back to group. For
            /// example, if extras hashes to 10, the first step gives -1640531527 + 10 =
            /// -1640531517. Sums that overflow wrap in C#'s default unchecked context.
            /// </summary>
            public int GetHashCode(IEqualityComparer comp)
            {
                int hash = 0;
                hash = -1640531527 + (extras.GetHashCode(comp) + ((hash << 6) + (hash >> 2)));
                hash = -1640531527 + (durations.GetHashCode(comp) + ((hash << 6) + (hash >> 2)));
                hash = -1640531527 + (LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic(comp, extra) + ((hash << 6) + (hash >> 2)));
                hash = -1640531527 + (sensorData.GetHashCode(comp) + ((hash << 6) + (hash >> 2)));
                hash = -1640531527 + (values.GetHashCode(comp) + ((hash << 6) + (hash >> 2)));
                // A null key hashes as 0 instead of throwing. The key uses string's own hash and
                // ignores comp, which fits the ordinal string.Equals used for keys in both Equals
                // methods.
                int keyHash = key == null ? 0 : key.GetHashCode();
                hash = -1640531527 + (keyHash + ((hash << 6) + (hash >> 2)));
                hash = -1640531527 + (group.GetHashCode(comp) + ((hash << 6) + (hash >> 2)));
                return hash;
            }

            public sealed override int GetHashCode()
            {
                return GetHashCode(LanguagePrimitives.GenericEqualityComparer);
            }

            /// <summary>
            /// Each field check short-circuits in declaration order. string.Equals is ordinal and
            /// treats two null keys as equal. The casts to object route the lists to their
            /// comparer-aware Equals overload.
            /// </summary>
            public bool Equals(IteratedSubResult obj, IEqualityComparer comp)
            {
                if (obj == null)
                {
                    return false;
                }
                return group.Equals(obj.group, comp)
                    && string.Equals(key, obj.key)
                    && values.Equals((object)obj.values, comp)
                    && sensorData.Equals((object)obj.sensorData, comp)
                    && LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic(comp, extra, obj.extra)
                    && durations.Equals((object)obj.durations, comp)
                    && extras.Equals((object)obj.extras, comp);
            }

            public bool Equals(object obj, IEqualityComparer comp)
            {
                IteratedSubResult other = obj as IteratedSubResult;
                if (other != null)
                {
                    return Equals(other, comp);
                }
                return false;
            }

            /// <summary>
            /// group uses its own Equals. Lists and the option use F#'s equivalence-relation
            /// equality, so matching NaN entries in values count as equal here.
            /// </summary>
            public bool Equals(IteratedSubResult obj)
            {
                if (obj == null)
                {
                    return false;
                }
                return group.Equals(obj.group)
                    && string.Equals(key, obj.key)
                    && LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic(values, obj.values)
                    && LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic(sensorData, obj.sensorData)
                    && LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic(extra, obj.extra)
                    && LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic(durations, obj.durations)
                    && LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic(extras, obj.extras);
            }

            public sealed override bool Equals(object obj)
            {
                IteratedSubResult other = obj as IteratedSubResult;
                if (other != null)
                {
                    return Equals(other);
                }
                return false;
            }
        }

        [Serializable]
        public sealed class SensorData : IEquatable<SensorData>, IStructuralEquatable, IComparable<SensorData>, IComparable, IStructuralComparable
        {
            /// <summary>
            /// readings, interval and sensor are set only in the constructor and exposed through
            /// getter-only properties. Ordering uses them in that order, and hashing folds them in
            /// reverse.
            /// </summary>
            internal FSharpList<double> readings;
            internal double interval;
            internal string sensor;

            public SensorData(FSharpList<double> readings, double interval, string sensor)
            {
                this.readings = readings;
                this.interval = interval;
                this.sensor = sensor;
            }

            public FSharpList<double> Readings
            {
                get { return readings; }
            }

            public double Interval
            {
                get { return interval; }
            }

            public string Sensor
            {
                get { return sensor; }
            }

            public override string ToString()
            {
                return ExtraTopLevelOperators.PrintFormatToString<FSharpFunc<SensorData, string>>(
                    new PrintfFormat<FSharpFunc<SensorData, string>, Microsoft.FSharp.Core.Unit, string, string, SensorData>(ResourceDecoder.LookupString(-1293266506))).Invoke(this);
            }

            /// <summary>
            /// Orders by the readings list first, then by interval, then by sensor ordinally. A
            /// null sensor sorts before any non-null one.
            /// </summary>
            public int CompareTo(SensorData obj)
            {
                if (obj == null)
                {
                    return 1;
                }
                IComparer comparer = LanguagePrimitives.GenericComparer;
                int result = readings.CompareTo(obj.readings, comparer);
                if (result != 0)
                {
                    return result;
                }
                // With ordinary values the three tests settle the result: interval 1.5 against 2.0
                // gives -1. If either side is NaN, all three tests are false, and the generic
                // comparer decides.
                double left = interval;
                double right = obj.interval;
                result = left < right ? -1
                    : left > right ? 1
                    : left == right ? 0
                    : LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(comparer, left, right);
                if (result != 0)
                {
                    return result;
                }
                return string.CompareOrdinal(sensor, obj.sensor);
            }

            public int CompareTo(object obj)
            {
                return CompareTo((SensorData)obj);
            }

            /// <summary>
            /// Same order as the typed overload, but the caller's comparer is used for the readings
            /// list and for a NaN interval.
            /// </summary>
            public int CompareTo(object obj, IComparer comp)
            {
                SensorData other = (SensorData)obj;
                if (other == null)
                {
                    return 1;
                }
                int result = readings.CompareTo(other.readings, comp);
                if (result != 0)
                {
                    return result;
                }
                double left = interval;
                double right = other.interval;
                result = left < right ? -1
                    : left > right ? 1
                    : left == right ? 0
                    : LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(comp, left, right);
                if (result != 0)
                {
                    return result;
                }
                return string.CompareOrdinal(sensor, other.sensor);
            }

            /// <summary>
            /// Folds sensor, then interval, then readings into the accumulator with the same step
            /// as IteratedSubResult. A null sensor contributes 0.
            /// </summary>
            public int GetHashCode(IEqualityComparer comp)
            {
                int hash = 0;
                int sensorHash = sensor == null ? 0 : sensor.GetHashCode();
                hash = -1640531527 + (sensorHash + ((hash << 6) + (hash >> 2)));
                // The interval hash goes through comp, so the caller's comparer can change how
                // doubles such as NaN hash.
                hash = -1640531527 + (LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic(comp, interval) + ((hash << 6) + (hash >> 2)));
                hash = -1640531527 + (readings.GetHashCode(comp) + ((hash << 6) + (hash >> 2)));
                return hash;
            }

            public sealed override int GetHashCode()
            {
                return GetHashCode(LanguagePrimitives.GenericEqualityComparer);
            }

            /// <summary>
            /// interval uses plain ==, under which NaN never equals NaN. Two records with NaN
            /// intervals are therefore unequal here, but equal under Equals(SensorData).
            /// </summary>
            public bool Equals(SensorData obj, IEqualityComparer comp)
            {
                if (obj == null)
                {
                    return false;
                }
                return readings.Equals((object)obj.readings, comp)
                    && interval == obj.interval
                    && string.Equals(sensor, obj.sensor);
            }

            public bool Equals(object obj, IEqualityComparer comp)
            {
                SensorData other = obj as SensorData;
                if (other != null)
                {
                    return Equals(other, comp);
                }
                return false;
            }

            public bool Equals(SensorData obj)
            {
                if (obj == null)
                {
                    return false;
                }
                if (!LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic(readings, obj.readings))
                {
                    return false;
                }
                // The explicit IsNaN test makes two NaN intervals match. The == test alone already
                // treats 0.0 and -0.0 as equal.
                bool sameInterval = interval == obj.interval || (double.IsNaN(interval) && double.IsNaN(obj.interval));
                if (sameInterval)
                {
                    return string.Equals(sensor, obj.sensor);
                }
                return false;
            }

            /// <summary>
            /// Wrong-typed or null arguments give false through the as-cast. Everything else goes
            /// to the NaN-aware typed Equals.
            /// </summary>
            public sealed override bool Equals(object obj)
            {
                SensorData other = obj as SensorData;
                if (other != null)
                {
                    return Equals(other);
                }
                return false;
            }
        }

        [Serializable]
        public sealed partial class SimpleResult : IEquatable<SimpleResult>, IStructuralEquatable, IComparable<SimpleResult>, IComparable, IStructuralComparable
        {
            /// <summary>
            /// The constructor stores parameters under different field names: submissionUrl goes to
            /// submissionLink, scores to scoreSet and testResults to subResults. The array is
            /// stored by reference, so later writes to the caller's array show through subResults.
            /// </summary>
            internal InfoTypes.SimpleSystemInfo systemInfo;
            internal DateTime date;
            internal FSharpOption<string> submissionLink;
            internal TestTypes.SimpleScores scoreSet;
            internal TestTypes.SimpleSubResult[] subResults;

            public SimpleResult(InfoTypes.SimpleSystemInfo systemInfo, DateTime date, FSharpOption<string> submissionUrl, TestTypes.SimpleScores scores, TestTypes.SimpleSubResult[] testResults)
            {
                this.systemInfo = systemInfo;
                this.date = date;
                submissionLink = submissionUrl;
                scoreSet = scores;
                subResults = testResults;
            }
        }
    }
}
