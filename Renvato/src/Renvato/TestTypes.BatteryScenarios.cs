/*
 * Defines three immutable records for battery test output: the measurements for one scenario, a
 * set of six named scenarios, and a whole test run with its battery levels, capacities, sensor
 * list, stop reason and optional limit. Each record takes all its values once in its constructor
 * and exposes them through read-only properties. The two scenario records also provide structural
 * equality, hashing and ordering. The results record does this by calling into its six metrics
 * members in a fixed order, and the metrics record hands ordering to comparison helpers on
 * TestTypes. All three produce text through an F# printf format fetched from ResourceDecoder under
 * one shared key.
 */
using System;
using Microsoft.FSharp.Core;
using Microsoft.FSharp.Collections;
using Newtonsoft.Json;

namespace Renvato
{
    public static partial class TestTypes
    {
        /// <summary>
        /// Immutable record holding one scenario's duration, average power and energy. Equality and
        /// hashing cover all three fields, and ordering is delegated to helpers on TestTypes.
        /// </summary>
        [System.Serializable]
        [CompilationMapping(SourceConstructFlags.RecordType)]
        public sealed class BatteryScenarioMetrics : IEquatable<BatteryScenarioMetrics>, IComparable<BatteryScenarioMetrics>, System.Collections.IStructuralEquatable, IComparable, System.Collections.IStructuralComparable
        {
            /// <summary>
            /// Stored exactly as passed in, with no range check, so zero or negative durations are
            /// kept.
            /// </summary>
            internal int durationSeconds;
            /// <summary>
            /// Plain doubles that may hold NaN, which matters because the two Equals overloads
            /// below treat NaN differently.
            /// </summary>
            internal double avgPowerWatts, energyConsumedWh;
            /// <summary>
            /// Keeps this type's public and non-public fields and properties when the assembly is
            /// trimmed, so reflection-based code such as JSON serialization can still reach them.
            /// </summary>
            [System.Diagnostics.CodeAnalysis.DynamicDependencyAttribute(System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes.PublicFields | System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes.NonPublicFields | System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes.PublicProperties | System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes.NonPublicProperties, typeof(TestTypes.BatteryScenarioMetrics))]
            public BatteryScenarioMetrics(int durationSeconds, double avgPowerWatts, double energyConsumedWh)
            {
                // Arguments are copied straight into the fields with no validation; the object
                // never changes after this.
                this.durationSeconds = durationSeconds;
                this.avgPowerWatts = avgPowerWatts;
                this.energyConsumedWh = energyConsumedWh;
            }
            /// <summary>
            /// The Field index (0, 1, 2) gives the record-field order that F# reflection uses, so
            /// it must stay in step with the constructor's parameter order.
            /// </summary>
            [CompilationMapping(SourceConstructFlags.Field, 0)]
            public int DurationSeconds
            {
                [System.Diagnostics.DebuggerNonUserCode]
                get
                {
                    return this.durationSeconds;
                }
            }
            [CompilationMapping(SourceConstructFlags.Field, 1)]
            public double AvgPowerWatts
            {
                [System.Diagnostics.DebuggerNonUserCode]
                get
                {
                    return this.avgPowerWatts;
                }
            }
            [CompilationMapping(SourceConstructFlags.Field, 2)]
            public double EnergyConsumedWh
            {
                [System.Diagnostics.DebuggerNonUserCode]
                get
                {
                    return this.energyConsumedWh;
                }
            }
            /// <summary>
            /// Text comes from an F# printf format built from a resource string and then applied to
            /// this instance.
            /// </summary>
            public override string ToString()
            {
                // The format string is looked up by a fixed key, and the other two records use the
                // same key, so all three render through the same format pattern.
                return ExtraTopLevelOperators.PrintFormatToString<FSharpFunc<BatteryScenarioMetrics, string>>(new PrintfFormat<FSharpFunc<BatteryScenarioMetrics, string>, Microsoft.FSharp.Core.Unit, string, string, BatteryScenarioMetrics>(ResourceDecoder.LookupString(-1293266506))).Invoke(this);
            }
            /// <summary>
            /// Typed ordering: a null argument sorts before a non-null instance, and two non-null
            /// values are passed to TestTypes.CompareBatteryScenarioMetrics.
            /// </summary>
            public int CompareTo(BatteryScenarioMetrics obj)
            {
                if (this == null)
                {
                    return obj == null ? 0 : -1;
                }
                else if (obj == null)
                {
                    // A non-null instance is greater than a null argument.
                    return 1;
                }
                else
                {
                    // Field-by-field ordering is done by the helper; the third argument is passed
                    // as null.
                    return TestTypes.CompareBatteryScenarioMetrics(this, obj, null);
                }
            }
            /// <summary>
            /// Untyped IComparable entry point, which forwards to the typed overload.
            /// </summary>
            public int CompareTo(object obj)
            {
                // An argument of another type throws InvalidCastException; a null argument casts
                // to null and so returns 1.
                return CompareTo((BatteryScenarioMetrics)obj);
            }
            /// <summary>
            /// Structural ordering with a caller-supplied comparer, which is handed on to
            /// CompareBatteryScenarioMetricsUsing.
            /// </summary>
            public int CompareTo(object obj, System.Collections.IComparer comp)
            {
                // The cast runs before any null check, so an argument of the wrong type throws
                // here even when the result would otherwise be decided by nulls.
                BatteryScenarioMetrics oth = (BatteryScenarioMetrics)obj;
                if (this == null)
                {
                    return obj == null ? 0 : -1;
                }
                else if ((BatteryScenarioMetrics)obj == null)
                {
                    // A null argument makes this instance the greater one.
                    return 1;
                }
                else
                {
                    // The comparer is passed along so nested comparisons use the same rules.
                    return TestTypes.CompareBatteryScenarioMetricsUsing(comp, this, oth, null);
                }
            }
            /// <summary>
            /// Structural hash that folds the three fields into one int, starting from the last
            /// field and moving back to the first.
            /// </summary>
            public int GetHashCode(System.Collections.IEqualityComparer comp)
            {
                if (this == null)
                {
                    return 0;
                }
                else
                {
                    // Because num starts at 0, both shift terms are 0 on the first step, so after
                    // it num is just the constant plus the hash of energyConsumedWh.
                    int num = 0;
                    // Each step adds the constant, the field hash, and the previous value shifted
                    // left 6 and right 2 (arithmetic shift). The int arithmetic wraps on overflow
                    // rather than throwing.
                    num = -1640531527 + (LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic<double>(comp, this.energyConsumedWh) + ((num << 6) + (num >> 2)));
                    num = -1640531527 + (LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic<double>(comp, this.avgPowerWatts) + ((num << 6) + (num >> 2)));
                    // The int duration is added as its raw value instead of going through the
                    // comparer.
                    num = -1640531527 + (this.durationSeconds + ((num << 6) + (num >> 2)));
                    return num;
                }
            }
            /// <summary>
            /// Uses the F# generic equality comparer, so this hash agrees with the comparer-based
            /// overload whenever that same comparer is supplied.
            /// </summary>
            public override sealed int GetHashCode()
            {
                return GetHashCode(LanguagePrimitives.GenericEqualityComparer);
            }
            /// <summary>
            /// Comparer-based equality: comp is accepted but not used for the fields, which are
            /// compared with ==.
            /// </summary>
            public bool Equals(BatteryScenarioMetrics obj, System.Collections.IEqualityComparer comp)
            {
                if (this == null)
                {
                    return obj == null;
                }
                else
                {
                    // Because == is used on the doubles, a NaN field is never equal to anything,
                    // and 0.0 equals -0.0.
                    return (!(obj == null)) && (this.durationSeconds == obj.durationSeconds && (this.avgPowerWatts == obj.avgPowerWatts && this.energyConsumedWh == obj.energyConsumedWh));
                }
            }
            /// <summary>
            /// Returns false for null or for any object that is not a BatteryScenarioMetrics;
            /// otherwise it defers to the typed overload.
            /// </summary>
            public bool Equals(object obj, System.Collections.IEqualityComparer comp)
            {
                BatteryScenarioMetrics that = this;
                return (obj is BatteryScenarioMetrics) && that.Equals((BatteryScenarioMetrics)obj, comp);
            }
            /// <summary>
            /// Typed equality that short-circuits on durationSeconds first and then checks the two
            /// doubles in declaration order.
            /// </summary>
            public bool Equals(BatteryScenarioMetrics obj)
            {
                if (this == null)
                {
                    return obj == null;
                }
                else if (obj == null)
                {
                    return false;
                }
                else
                {
                    // double.Equals treats NaN as equal to NaN. Two records with NaN power are
                    // therefore equal here but not under the comparer-based overload.
                    return this.durationSeconds == obj.durationSeconds ? this.avgPowerWatts.Equals(obj.avgPowerWatts) ? this.energyConsumedWh.Equals(obj.energyConsumedWh) : false : false;
                }
            }
            /// <summary>
            /// Null or a value of another type gives false without a cast.
            /// </summary>
            public override sealed bool Equals(object obj)
            {
                return (obj is BatteryScenarioMetrics) && Equals((BatteryScenarioMetrics)obj);
            }
        }
        /// <summary>
        /// Immutable record that groups the metrics for six named scenarios. Its ordering, hashing
        /// and equality each walk the six members in turn.
        /// </summary>
        [System.Serializable]
        [CompilationMapping(SourceConstructFlags.RecordType)]
        public sealed class BatteryScenarioResults : IEquatable<BatteryScenarioResults>, IComparable<BatteryScenarioResults>, System.Collections.IStructuralEquatable, IComparable, System.Collections.IStructuralComparable
        {
            /// <summary>
            /// The constructor does not check these for null. Comparison, hashing and equality call
            /// methods directly on this instance's members, so all six must be non-null for those
            /// to work.
            /// </summary>
            internal BatteryScenarioMetrics idle, webBrowsing, videoPlayback, cpuLoadLight;
            internal BatteryScenarioMetrics cpuLoadMedium;
            internal BatteryScenarioMetrics cpuLoadHeavy;
            /// <summary>
            /// Keeps this type's fields and properties when the assembly is trimmed, so
            /// reflection-based serializers still see them.
            /// </summary>
            [System.Diagnostics.CodeAnalysis.DynamicDependencyAttribute(System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes.PublicFields | System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes.NonPublicFields | System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes.PublicProperties | System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes.NonPublicProperties, typeof(TestTypes.BatteryScenarioResults))]
            public BatteryScenarioResults(BatteryScenarioMetrics idle, BatteryScenarioMetrics webBrowsing, BatteryScenarioMetrics videoPlayback, BatteryScenarioMetrics cpuLoadLight, BatteryScenarioMetrics cpuLoadMedium, BatteryScenarioMetrics cpuLoadHeavy)
            {
                // Each argument is stored as the same reference, so the metrics objects are shared
                // with the caller rather than copied.
                this.idle = idle;
                this.webBrowsing = webBrowsing;
                this.videoPlayback = videoPlayback;
                this.cpuLoadLight = cpuLoadLight;
                this.cpuLoadMedium = cpuLoadMedium;
                this.cpuLoadHeavy = cpuLoadHeavy;
            }
            /// <summary>
            /// Field indexes 0 to 5 follow the constructor's parameter order and give the
            /// record-field order for F# reflection.
            /// </summary>
            [CompilationMapping(SourceConstructFlags.Field, 0)]
            public BatteryScenarioMetrics Idle
            {
                [System.Diagnostics.DebuggerNonUserCode]
                get
                {
                    return this.idle;
                }
            }
            [CompilationMapping(SourceConstructFlags.Field, 1)]
            public BatteryScenarioMetrics WebBrowsing
            {
                [System.Diagnostics.DebuggerNonUserCode]
                get
                {
                    return this.webBrowsing;
                }
            }
            [CompilationMapping(SourceConstructFlags.Field, 2)]
            public BatteryScenarioMetrics VideoPlayback
            {
                [System.Diagnostics.DebuggerNonUserCode]
                get
                {
                    return this.videoPlayback;
                }
            }
            [CompilationMapping(SourceConstructFlags.Field, 3)]
            public BatteryScenarioMetrics CpuLoadLight
            {
                [System.Diagnostics.DebuggerNonUserCode]
                get
                {
                    return this.cpuLoadLight;
                }
            }
            [CompilationMapping(SourceConstructFlags.Field, 4)]
            public BatteryScenarioMetrics CpuLoadMedium
            {
                [System.Diagnostics.DebuggerNonUserCode]
                get
                {
                    return this.cpuLoadMedium;
                }
            }
            [CompilationMapping(SourceConstructFlags.Field, 5)]
            public BatteryScenarioMetrics CpuLoadHeavy
            {
                [System.Diagnostics.DebuggerNonUserCode]
                get
                {
                    return this.cpuLoadHeavy;
                }
            }
            /// <summary>
            /// Uses the same format key as the other records; the nested metrics are formatted as
            /// part of this value.
            /// </summary>
            public override string ToString()
            {
                return ExtraTopLevelOperators.PrintFormatToString<FSharpFunc<BatteryScenarioResults, string>>(new PrintfFormat<FSharpFunc<BatteryScenarioResults, string>, Microsoft.FSharp.Core.Unit, string, string, BatteryScenarioResults>(ResourceDecoder.LookupString(-1293266506))).Invoke(this);
            }
            /// <summary>
            /// Lexicographic ordering over the six scenarios in declaration order; the first member
            /// that differs decides the result.
            /// </summary>
            public int CompareTo(BatteryScenarioResults obj)
            {
                if (this == null)
                {
                    return obj == null ? 0 : -1;
                }
                else if (obj == null)
                {
                    return 1;
                }
                else
                {
                    // Each member is compared with the F# generic comparer. Any non-zero result is
                    // returned as is, so callers should rely only on its sign.
                    int num = this.idle.CompareTo(obj.idle, LanguagePrimitives.GenericComparer);
                    if (num < 0)
                    {
                        return num;
                    }
                    else if (num > 0)
                    {
                        return num;
                    }
                    else
                    {
                        // Reached only when idle compares equal. For example, equal idle metrics
                        // but a shorter webBrowsing duration would be decided at this step,
                        // provided the metrics helper orders duration first.
                        int num2 = this.webBrowsing.CompareTo(obj.webBrowsing, LanguagePrimitives.GenericComparer);
                        if (num2 < 0)
                        {
                            return num2;
                        }
                        else if (num2 > 0)
                        {
                            return num2;
                        }
                        else
                        {
                            int num3 = this.videoPlayback.CompareTo(obj.videoPlayback, LanguagePrimitives.GenericComparer);
                            if (num3 < 0)
                            {
                                return num3;
                            }
                            else if (num3 > 0)
                            {
                                return num3;
                            }
                            else
                            {
                                int num4 = this.cpuLoadLight.CompareTo(obj.cpuLoadLight, LanguagePrimitives.GenericComparer);
                                if (num4 < 0)
                                {
                                    return num4;
                                }
                                else if (num4 > 0)
                                {
                                    return num4;
                                }
                                else
                                {
                                    int num5 = this.cpuLoadMedium.CompareTo(obj.cpuLoadMedium, LanguagePrimitives.GenericComparer);
                                    if (num5 < 0)
                                    {
                                        return num5;
                                    }
                                    else if (num5 > 0)
                                    {
                                        return num5;
                                    }
                                    else
                                    {
                                        // The last member's result is returned directly, so 0 here
                                        // means all six members compared equal.
                                        return this.cpuLoadHeavy.CompareTo(obj.cpuLoadHeavy, LanguagePrimitives.GenericComparer);
                                    }
                                }
                            }
                        }
                    }
                }
            }
            /// <summary>
            /// A wrong argument type throws InvalidCastException; null becomes a null typed
            /// argument, which returns 1.
            /// </summary>
            public int CompareTo(object obj)
            {
                return CompareTo((BatteryScenarioResults)obj);
            }
            /// <summary>
            /// Same lexicographic chain as the typed overload, but the caller's comparer is passed
            /// down to every member.
            /// </summary>
            public int CompareTo(object obj, System.Collections.IComparer comp)
            {
                // The cast happens before the null checks, so a value of the wrong type throws
                // before any comparison.
                BatteryScenarioResults oth = (BatteryScenarioResults)obj;
                if (this == null)
                {
                    return obj == null ? 0 : -1;
                }
                else if ((BatteryScenarioResults)obj == null)
                {
                    return 1;
                }
                else
                {
                    // Each member uses the supplied comparer, so nested metrics follow the same
                    // comparison rules as this call.
                    int num = this.idle.CompareTo(oth.idle, comp);
                    if (num < 0)
                    {
                        return num;
                    }
                    else if (num > 0)
                    {
                        return num;
                    }
                    else
                    {
                        int num2 = this.webBrowsing.CompareTo(oth.webBrowsing, comp);
                        if (num2 < 0)
                        {
                            return num2;
                        }
                        else if (num2 > 0)
                        {
                            return num2;
                        }
                        else
                        {
                            int num3 = this.videoPlayback.CompareTo(oth.videoPlayback, comp);
                            if (num3 < 0)
                            {
                                return num3;
                            }
                            else if (num3 > 0)
                            {
                                return num3;
                            }
                            else
                            {
                                int num4 = this.cpuLoadLight.CompareTo(oth.cpuLoadLight, comp);
                                if (num4 < 0)
                                {
                                    return num4;
                                }
                                else if (num4 > 0)
                                {
                                    return num4;
                                }
                                else
                                {
                                    int num5 = this.cpuLoadMedium.CompareTo(oth.cpuLoadMedium, comp);
                                    if (num5 < 0)
                                    {
                                        return num5;
                                    }
                                    else if (num5 > 0)
                                    {
                                        return num5;
                                    }
                                    else
                                    {
                                        return this.cpuLoadHeavy.CompareTo(oth.cpuLoadHeavy, comp);
                                    }
                                }
                            }
                        }
                    }
                }
            }
            /// <summary>
            /// Combines the six member hashes with the same shift-and-add step as the metrics
            /// record, going from cpuLoadHeavy back to idle.
            /// </summary>
            public int GetHashCode(System.Collections.IEqualityComparer comp)
            {
                if (this == null)
                {
                    return 0;
                }
                else
                {
                    int num = 0;
                    // Passing comp down means every nested hash uses the same comparer as the
                    // outer call.
                    num = -1640531527 + (this.cpuLoadHeavy.GetHashCode(comp) + ((num << 6) + (num >> 2)));
                    num = -1640531527 + (this.cpuLoadMedium.GetHashCode(comp) + ((num << 6) + (num >> 2)));
                    num = -1640531527 + (this.cpuLoadLight.GetHashCode(comp) + ((num << 6) + (num >> 2)));
                    num = -1640531527 + (this.videoPlayback.GetHashCode(comp) + ((num << 6) + (num >> 2)));
                    num = -1640531527 + (this.webBrowsing.GetHashCode(comp) + ((num << 6) + (num >> 2)));
                    // idle is folded in last, so its hash gets the fewest shift rounds.
                    num = -1640531527 + (this.idle.GetHashCode(comp) + ((num << 6) + (num >> 2)));
                    return num;
                }
            }
            /// <summary>
            /// Uses the F# generic equality comparer so that it matches the comparer-based hash.
            /// </summary>
            public override sealed int GetHashCode()
            {
                return GetHashCode(LanguagePrimitives.GenericEqualityComparer);
            }
            /// <summary>
            /// Structural equality with a supplied comparer, which is passed to each member. Each
            /// member then uses == on its doubles, so any NaN makes the results unequal.
            /// </summary>
            public bool Equals(BatteryScenarioResults obj, System.Collections.IEqualityComparer comp)
            {
                if (this == null)
                {
                    return obj == null;
                }
                else
                {
                    // The chain stops at the first member that differs, checking from idle to
                    // cpuLoadHeavy.
                    return (!(obj == null)) && (true && (this.idle.Equals(obj.idle, comp) && (this.webBrowsing.Equals(obj.webBrowsing, comp) && (this.videoPlayback.Equals(obj.videoPlayback, comp) && (this.cpuLoadLight.Equals(obj.cpuLoadLight, comp) && (this.cpuLoadMedium.Equals(obj.cpuLoadMedium, comp) && this.cpuLoadHeavy.Equals(obj.cpuLoadHeavy, comp)))))));
                }
            }
            /// <summary>
            /// Null or a value of another type gives false; otherwise it defers to the typed
            /// comparer overload.
            /// </summary>
            public bool Equals(object obj, System.Collections.IEqualityComparer comp)
            {
                BatteryScenarioResults that = this;
                return (obj is BatteryScenarioResults) && that.Equals((BatteryScenarioResults)obj, comp);
            }
            /// <summary>
            /// Typed equality through each member's typed Equals, so NaN fields count as equal
            /// here, unlike the comparer-based overload.
            /// </summary>
            public bool Equals(BatteryScenarioResults obj)
            {
                if (this == null)
                {
                    return obj == null;
                }
                else if (obj == null)
                {
                    return false;
                }
                else
                {
                    // The chain stops at the first scenario that differs.
                    return this.idle.Equals(obj.idle) && (this.webBrowsing.Equals(obj.webBrowsing) && (this.videoPlayback.Equals(obj.videoPlayback) && (this.cpuLoadLight.Equals(obj.cpuLoadLight) && (this.cpuLoadMedium.Equals(obj.cpuLoadMedium) && this.cpuLoadHeavy.Equals(obj.cpuLoadHeavy)))));
                }
            }
            /// <summary>
            /// Null or a value of another type gives false.
            /// </summary>
            public override sealed bool Equals(object obj)
            {
                return (obj is BatteryScenarioResults) && Equals((BatteryScenarioResults)obj);
            }
        }
        [System.Serializable]
        [CompilationMapping(SourceConstructFlags.RecordType)]
        public sealed partial class BatteryTestResult : IEquatable<BatteryTestResult>, IComparable<BatteryTestResult>, System.Collections.IStructuralEquatable, IComparable, System.Collections.IStructuralComparable
        {
            /// <summary>
            /// Backing fields of a partial, immutable record for one complete test run. Which
            /// property reads which field is set by the constructor assignments, not by the field
            /// names.
            /// </summary>
            internal DateTime date;
            /// <summary>
            /// SampleCount holds the duration argument and is returned by Duration. CycleCount2
            /// holds startBatteryLevel and is returned by StartBatteryLevel.
            /// </summary>
            internal int SampleCount, CycleCount2, endBatteryLevel;
            /// <summary>
            /// Metrics, scenarios and sensor data are stored as the same references the caller
            /// passed in.
            /// </summary>
            internal BatteryMetrics metrics;
            internal BatteryScenarioResults Scenarios;
            internal FSharpList<SensorData> Sensors;
            /// <summary>
            /// Retries holds the cycleCount argument and is what the CycleCount property returns.
            /// </summary>
            internal int designCapacity, fullChargeCapacity, Retries;
            internal StopReason StopCause;
            /// <summary>
            /// MaxSamples holds the maxDurationMinutes option. In F# an option of None is
            /// represented by null at runtime.
            /// </summary>
            internal FSharpOption<int> MaxSamples;
            /// <summary>
            /// Keeps this type's fields and properties when the assembly is trimmed, so JSON
            /// serialization and F# reflection can still reach them.
            /// </summary>
            [System.Diagnostics.CodeAnalysis.DynamicDependencyAttribute(System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes.PublicFields | System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes.NonPublicFields | System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes.PublicProperties | System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes.NonPublicProperties, typeof(TestTypes.BatteryTestResult))]
            public BatteryTestResult(DateTime date, int duration, int startBatteryLevel, int endBatteryLevel, BatteryMetrics metrics, BatteryScenarioResults scenarioResults, FSharpList<SensorData> sensorData, int designCapacity, int fullChargeCapacity, int cycleCount, StopReason stopReason, FSharpOption<int> maxDurationMinutes)
            {
                // Every argument is stored without validation, and the object has no setters, so
                // these values are fixed for its lifetime.
                this.date = date;
                // duration goes into SampleCount, which the Duration property reads.
                this.SampleCount = duration;
                // startBatteryLevel goes into CycleCount2, which the StartBatteryLevel property
                // reads.
                this.CycleCount2 = startBatteryLevel;
                this.endBatteryLevel = endBatteryLevel;
                this.metrics = metrics;
                this.Scenarios = scenarioResults;
                this.Sensors = sensorData;
                this.designCapacity = designCapacity;
                this.fullChargeCapacity = fullChargeCapacity;
                // cycleCount goes into Retries, which the CycleCount property reads.
                this.Retries = cycleCount;
                this.StopCause = stopReason;
                // maxDurationMinutes goes into MaxSamples, which the MaxDurationMinutes property
                // reads.
                this.MaxSamples = maxDurationMinutes;
            }
            /// <summary>
            /// Field indexes 0 to 11 follow the constructor's parameter order and set the
            /// record-field order for F# reflection.
            /// </summary>
            [CompilationMapping(SourceConstructFlags.Field, 0)]
            public DateTime Date
            {
                [System.Diagnostics.DebuggerNonUserCode]
                get
                {
                    return this.date;
                }
            }
            /// <summary>
            /// Returns SampleCount, the field the constructor fills from duration.
            /// </summary>
            [CompilationMapping(SourceConstructFlags.Field, 1)]
            public int Duration
            {
                [System.Diagnostics.DebuggerNonUserCode]
                get
                {
                    return this.SampleCount;
                }
            }
            /// <summary>
            /// Returns CycleCount2, the field the constructor fills from startBatteryLevel.
            /// </summary>
            [CompilationMapping(SourceConstructFlags.Field, 2)]
            public int StartBatteryLevel
            {
                [System.Diagnostics.DebuggerNonUserCode]
                get
                {
                    return this.CycleCount2;
                }
            }
            [CompilationMapping(SourceConstructFlags.Field, 3)]
            public int EndBatteryLevel
            {
                [System.Diagnostics.DebuggerNonUserCode]
                get
                {
                    return this.endBatteryLevel;
                }
            }
            [CompilationMapping(SourceConstructFlags.Field, 4)]
            public BatteryMetrics Metrics
            {
                [System.Diagnostics.DebuggerNonUserCode]
                get
                {
                    return this.metrics;
                }
            }
            [CompilationMapping(SourceConstructFlags.Field, 5)]
            public BatteryScenarioResults ScenarioResults
            {
                [System.Diagnostics.DebuggerNonUserCode]
                get
                {
                    return this.Scenarios;
                }
            }
            /// <summary>
            /// An F# list is immutable, so sharing this reference cannot change the record's
            /// contents through the list itself.
            /// </summary>
            [CompilationMapping(SourceConstructFlags.Field, 6)]
            public FSharpList<SensorData> SensorData
            {
                [System.Diagnostics.DebuggerNonUserCode]
                get
                {
                    return this.Sensors;
                }
            }
            [CompilationMapping(SourceConstructFlags.Field, 7)]
            public int DesignCapacity
            {
                [System.Diagnostics.DebuggerNonUserCode]
                get
                {
                    return this.designCapacity;
                }
            }
            [CompilationMapping(SourceConstructFlags.Field, 8)]
            public int FullChargeCapacity
            {
                [System.Diagnostics.DebuggerNonUserCode]
                get
                {
                    return this.fullChargeCapacity;
                }
            }
            /// <summary>
            /// Returns Retries, the field the constructor fills from cycleCount.
            /// </summary>
            [CompilationMapping(SourceConstructFlags.Field, 9)]
            public int CycleCount
            {
                [System.Diagnostics.DebuggerNonUserCode]
                get
                {
                    return this.Retries;
                }
            }
            /// <summary>
            /// Newtonsoft.Json reads and writes this property through StopReasonConverter instead
            /// of its default handling.
            /// </summary>
            [CompilationMapping(SourceConstructFlags.Field, 10)]
            [JsonConverter(typeof(StopReasonConverter))]
            public StopReason StopReason
            {
                [System.Diagnostics.DebuggerNonUserCode]
                get
                {
                    return this.StopCause;
                }
            }
            /// <summary>
            /// Returns the option stored in MaxSamples.
            /// </summary>
            [CompilationMapping(SourceConstructFlags.Field, 11)]
            public FSharpOption<int> MaxDurationMinutes
            {
                [System.Diagnostics.DebuggerNonUserCode]
                get
                {
                    return this.MaxSamples;
                }
            }
            public override string ToString()
            {
                // Uses the same resource key as the scenario records to build its printf format.
                return ExtraTopLevelOperators.PrintFormatToString<FSharpFunc<BatteryTestResult, string>>(new PrintfFormat<FSharpFunc<BatteryTestResult, string>, Microsoft.FSharp.Core.Unit, string, string, BatteryTestResult>(ResourceDecoder.LookupString(-1293266506))).Invoke(this);
            }
        }
    }
}
