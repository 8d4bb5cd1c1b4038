/*
 * Defines record-style types nested in the static partial class SpeedCFTest: a latency statistics
 * summary, a test configuration, a packet-loss result, and a mutable download tally. Each record
 * takes every value through its constructor, keeps it in a hidden field, and exposes it through a
 * read-only property. Equality, ordering and hashing compare a few leading fields inline, then
 * hand the rest to static helpers on SpeedCFTest. DownloadState lets several threads add bytes,
 * count errors and raise a stop flag through Interlocked calls, without locks.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Diagnostics;
using System.Diagnostics.CodeAnalysis;
using System.Net.Http;
using System.Net.NetworkInformation;
using System.Net.Sockets;
using System.Threading;
using CliWrap;
using Google.Protobuf;
using Microsoft.FSharp.Collections;
using Microsoft.FSharp.Control;
using Microsoft.FSharp.Core;

namespace Renvato.Net
{
    public static partial class SpeedCFTest
    {
        /// <summary>
        /// Immutable summary of one latency run. Equality, ordering and hashing are structural, so
        /// two summaries built from the same values compare equal even when they are different
        /// objects.
        /// </summary>
        [Serializable]
        [CompilationMapping(SourceConstructFlags.RecordType)]
        public sealed class LatencySummary : IEquatable<LatencySummary>, IStructuralEquatable, IComparable<LatencySummary>, IComparable, IStructuralComparable
        {
            /// <summary>
            /// Backing field for Sent. Both CompareTo overloads use it as the first sort key.
            /// </summary>
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            internal long sentCount;

            /// <summary>
            /// Backing field for Received. It is the second sort key, used only when the sent
            /// counts tie.
            /// </summary>
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            internal long receivedCount;

            /// <summary>
            /// Backing field for LossPercent. The comparer-based Equals tests it with ==, but the
            /// plain Equals leaves it to a helper.
            /// </summary>
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            internal double lossRate;

            /// <summary>
            /// The statistic fields are F# options so that a value can be absent. An F# None is
            /// held as a null reference, so a null here means None, not an error.
            /// </summary>
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            internal FSharpOption<double> minimumMs;

            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            internal FSharpOption<double> maximumMs;

            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            internal FSharpOption<double> averageMs;

            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            internal FSharpOption<double> middleMs;

            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            internal FSharpOption<double> deviationMs;

            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            internal FSharpOption<double> variationMs;

            /// <summary>
            /// Sample values, kept as the array reference handed to the constructor.
            /// </summary>
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            internal double[] sampleValues;

            /// <summary>
            /// Timestamps matching the samples. Nothing here checks that this array is the same
            /// length as sampleValues.
            /// </summary>
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            internal long[] sampleTimes;

            /// <summary>
            /// DynamicDependency keeps the fields and properties of this type from being trimmed.
            /// The constructor stores every argument exactly as given, with no range or null
            /// checks.
            /// </summary>
            [DynamicDependency(DynamicallyAccessedMemberTypes.PublicFields | DynamicallyAccessedMemberTypes.NonPublicFields | DynamicallyAccessedMemberTypes.PublicProperties | DynamicallyAccessedMemberTypes.NonPublicProperties, typeof(LatencySummary))]
            public LatencySummary(long sent, long received, double lossPercent, FSharpOption<double> minMs, FSharpOption<double> maxMs, FSharpOption<double> meanMs, FSharpOption<double> medianMs, FSharpOption<double> stddevMs, FSharpOption<double> jitterMs, double[] samples, long[] sampleTimestampsMs)
            {
                sentCount = sent;
                receivedCount = received;
                lossRate = lossPercent;
                minimumMs = minMs;
                maximumMs = maxMs;
                averageMs = meanMs;
                middleMs = medianMs;
                deviationMs = stddevMs;
                variationMs = jitterMs;
                // The arrays are assigned, not copied. Later writes to the caller's array
                // therefore show through Samples and SampleTimestampsMs.
                sampleValues = samples;
                sampleTimes = sampleTimestampsMs;
            }

            /// <summary>
            /// The CompilationMapping index records this property's position in the record. Indices
            /// run from 0 to 10 in constructor order.
            /// </summary>
            [CompilationMapping(SourceConstructFlags.Field, 0)]
            public long Sent { [DebuggerNonUserCode] get => sentCount; }

            [CompilationMapping(SourceConstructFlags.Field, 1)]
            public long Received { [DebuggerNonUserCode] get => receivedCount; }

            [CompilationMapping(SourceConstructFlags.Field, 2)]
            public double LossPercent { [DebuggerNonUserCode] get => lossRate; }

            [CompilationMapping(SourceConstructFlags.Field, 3)]
            public FSharpOption<double> MinMs { [DebuggerNonUserCode] get => minimumMs; }

            [CompilationMapping(SourceConstructFlags.Field, 4)]
            public FSharpOption<double> MaxMs { [DebuggerNonUserCode] get => maximumMs; }

            [CompilationMapping(SourceConstructFlags.Field, 5)]
            public FSharpOption<double> MeanMs { [DebuggerNonUserCode] get => averageMs; }

            [CompilationMapping(SourceConstructFlags.Field, 6)]
            public FSharpOption<double> MedianMs { [DebuggerNonUserCode] get => middleMs; }

            [CompilationMapping(SourceConstructFlags.Field, 7)]
            public FSharpOption<double> StddevMs { [DebuggerNonUserCode] get => deviationMs; }

            [CompilationMapping(SourceConstructFlags.Field, 8)]
            public FSharpOption<double> JitterMs { [DebuggerNonUserCode] get => variationMs; }

            /// <summary>
            /// Returns the stored array itself, so a caller that writes into it changes this
            /// summary and can change its equality and hash.
            /// </summary>
            [CompilationMapping(SourceConstructFlags.Field, 9)]
            public double[] Samples { [DebuggerNonUserCode] get => sampleValues; }

            [CompilationMapping(SourceConstructFlags.Field, 10)]
            public long[] SampleTimestampsMs { [DebuggerNonUserCode] get => sampleTimes; }

            /// <summary>
            /// Formats the record with F# printf, using a format string fetched from
            /// ResourceDecoder. Config.ToString uses the same lookup key.
            /// </summary>
            public override string ToString()
            {
                return ExtraTopLevelOperators.PrintFormatToString(new PrintfFormat<FSharpFunc<LatencySummary, string>, Unit, string, string, LatencySummary>(ResourceDecoder.LookupString(-1293266506))).Invoke(this);
            }

            /// <summary>
            /// Orders summaries by Sent, then by Received, and passes any remaining tie-break to
            /// CompareLatencySummary. The result is negative, zero or positive in the IComparable
            /// sense.
            /// </summary>
            public int CompareTo(LatencySummary obj)
            {
                if (this != null)
                {
                    if (obj != null)
                    {
                        long num = sentCount;
                        long num2 = obj.sentCount;
                        // Sign without subtraction, so long values cannot overflow. For sent
                        // counts of 5 and 3 this gives 1 - 0 = 1. Equal counts give 0, and 3
                        // against 5 gives -1.
                        int num3 = ((num > num2) ? 1 : 0) - ((num < num2) ? 1 : 0);
                        if (num3 < 0)
                        {
                            return num3;
                        }
                        if (num3 > 0)
                        {
                            return num3;
                        }
                        // Received is read only when the sent counts are equal.
                        long num4 = receivedCount;
                        long num5 = obj.receivedCount;
                        int num6 = ((num4 > num5) ? 1 : 0) - ((num4 < num5) ? 1 : 0);
                        if (num6 < 0)
                        {
                            return num6;
                        }
                        if (num6 > 0)
                        {
                            return num6;
                        }
                        // Both counts tie, so the remaining order is delegated. The null argument
                        // passed last is required by the helper's signature.
                        return SpeedCFTest.CompareLatencySummary(this, obj, null);
                    }
                    // A non-null summary sorts after a null one.
                    return 1;
                }
                // Two nulls compare as equal.
                if (obj == null)
                {
                    return 0;
                }
                return -1;
            }

            /// <summary>
            /// The cast throws InvalidCastException when obj is some other type. A null casts
            /// cleanly and the typed overload returns 1.
            /// </summary>
            public int CompareTo(object obj)
            {
                return CompareTo((LatencySummary)obj);
            }

            /// <summary>
            /// Same ordering as the typed CompareTo, but the tie-break goes to
            /// CompareLatencySummaryWith along with the supplied comparer. Collections that compare
            /// structurally use this path.
            /// </summary>
            public int CompareTo(object obj, IComparer comp)
            {
                // Casting before any check means a wrong type throws here, before the null tests
                // run.
                LatencySummary obj2 = (LatencySummary)obj;
                if (this != null)
                {
                    if ((LatencySummary)obj != null)
                    {
                        long num = sentCount;
                        long num2 = obj2.sentCount;
                        int num3 = ((num > num2) ? 1 : 0) - ((num < num2) ? 1 : 0);
                        if (num3 < 0)
                        {
                            return num3;
                        }
                        if (num3 > 0)
                        {
                            return num3;
                        }
                        long num4 = receivedCount;
                        long num5 = obj2.receivedCount;
                        int num6 = ((num4 > num5) ? 1 : 0) - ((num4 < num5) ? 1 : 0);
                        if (num6 < 0)
                        {
                            return num6;
                        }
                        if (num6 > 0)
                        {
                            return num6;
                        }
                        return SpeedCFTest.CompareLatencySummaryWith(comp, this, obj2, null);
                    }
                    return 1;
                }
                if ((LatencySummary)obj == null)
                {
                    return 0;
                }
                return -1;
            }

            /// <summary>
            /// The hash comes entirely from GetLatencyHashCode with the given comparer. Only the
            /// unreachable null branch yields 0.
            /// </summary>
            public int GetHashCode(IEqualityComparer comp)
            {
                if (this != null)
                {
                    return SpeedCFTest.GetLatencyHashCode(comp, this, null);
                }
                return 0;
            }

            /// <summary>
            /// Sends the ordinary hash through the structural overload with F#'s generic equality
            /// comparer.
            /// </summary>
            public sealed override int GetHashCode()
            {
                return GetHashCode(LanguagePrimitives.GenericEqualityComparer);
            }

            /// <summary>
            /// Structural equality: it checks Sent, Received and LossPercent inline, then defers to
            /// LatencyEqualsWith with the comparer. Any mismatch returns false at once.
            /// </summary>
            public bool Equals(LatencySummary obj, IEqualityComparer comp)
            {
                if (this != null)
                {
                    if (obj != null)
                    {
                        if (sentCount == obj.sentCount)
                        {
                            if (receivedCount == obj.receivedCount)
                            {
                                // A plain double == means a NaN loss rate never equals itself, so
                                // two summaries that both hold NaN fail this check.
                                if (lossRate == obj.lossRate)
                                {
                                    return SpeedCFTest.LatencyEqualsWith(this, obj, comp, null);
                                }
                                return false;
                            }
                            return false;
                        }
                        return false;
                    }
                    return false;
                }
                // Reached only when this is null; in that case the result is true only if obj is
                // also null.
                return obj == null;
            }

            /// <summary>
            /// Any argument that is not a LatencySummary, null included, gives false rather than
            /// throwing.
            /// </summary>
            public bool Equals(object obj, IEqualityComparer comp)
            {
                LatencySummary latencySummary = obj as LatencySummary;
                if (latencySummary != null)
                {
                    return Equals(latencySummary, comp);
                }
                return false;
            }

            /// <summary>
            /// IEquatable equality. It checks Sent and Received inline, then LatencyEqualsOperator
            /// decides everything else. LossPercent is not compared here directly.
            /// </summary>
            public bool Equals(LatencySummary obj)
            {
                if (this != null)
                {
                    if (obj != null)
                    {
                        if (sentCount == obj.sentCount)
                        {
                            if (receivedCount == obj.receivedCount)
                            {
                                return SpeedCFTest.LatencyEqualsOperator(this, obj, null);
                            }
                            return false;
                        }
                        return false;
                    }
                    return false;
                }
                return obj == null;
            }

            /// <summary>
            /// Routes object equality to the typed Equals, so a null or a foreign type gives false.
            /// </summary>
            public sealed override bool Equals(object obj)
            {
                LatencySummary latencySummary = obj as LatencySummary;
                if (latencySummary != null)
                {
                    return Equals(latencySummary);
                }
                return false;
            }
        }

        /// <summary>
        /// Immutable set of test parameters passed as one value. It has the same structural
        /// equality and ordering scheme as LatencySummary.
        /// </summary>
        [Serializable]
        [CompilationMapping(SourceConstructFlags.RecordType)]
        public sealed class Config : IEquatable<Config>, IStructuralEquatable, IComparable<Config>, IComparable, IStructuralComparable
        {
            /// <summary>
            /// Backing field for Host. Both equality paths compare it first.
            /// </summary>
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            internal string host2;

            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            internal string label;

            /// <summary>
            /// Backing field for PacketCount. The plain Equals compares it inline after host and
            /// label.
            /// </summary>
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            internal int packetCount;

            /// <summary>
            /// Timeout, interval and duration are TimeSpan values, so their unit is fixed by the
            /// type.
            /// </summary>
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            internal TimeSpan timeout;

            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            internal TimeSpan interval;

            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            internal long payloadSize;

            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            internal long bufferSize;

            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            internal int threadCount;

            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            internal int warmupCount;

            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            internal bool verbose;

            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            internal TimeSpan duration;

            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            internal int maxRetries;

            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            internal double threshold;

            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            internal bool enabled;

            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            internal int batchSize;

            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            internal int queueLimit;

            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            internal int port2;

            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            internal double ratio;

            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            internal long seed;

            /// <summary>
            /// DynamicDependency keeps the members from being trimmed. The constructor accepts any
            /// values without validation, so a zero or negative packetCount, a negative TimeSpan,
            /// or a null host is stored as given.
            /// </summary>
            [DynamicDependency(DynamicallyAccessedMemberTypes.PublicFields | DynamicallyAccessedMemberTypes.NonPublicFields | DynamicallyAccessedMemberTypes.PublicProperties | DynamicallyAccessedMemberTypes.NonPublicProperties, typeof(Config))]
            public Config(string host, string label, int packetCount, TimeSpan timeout, TimeSpan interval, long payloadSize, long bufferSize, int threadCount, int warmupCount, bool verbose, TimeSpan duration, int maxRetries, double threshold, bool enabled, int batchSize, int queueLimit, int port, double ratio, long seed)
            {
                // The host argument goes into host2. The port argument goes into port2 further
                // down.
                this.host2 = host;
                this.label = label;
                this.packetCount = packetCount;
                this.timeout = timeout;
                this.interval = interval;
                this.payloadSize = payloadSize;
                this.bufferSize = bufferSize;
                this.threadCount = threadCount;
                this.warmupCount = warmupCount;
                this.verbose = verbose;
                this.duration = duration;
                this.maxRetries = maxRetries;
                this.threshold = threshold;
                this.enabled = enabled;
                this.batchSize = batchSize;
                this.queueLimit = queueLimit;
                this.port2 = port;
                this.ratio = ratio;
                this.seed = seed;
            }

            /// <summary>
            /// Index 0 in the record layout. The indices follow constructor order through Seed at
            /// 18.
            /// </summary>
            [CompilationMapping(SourceConstructFlags.Field, 0)]
            public string Host { [DebuggerNonUserCode] get => host2; }

            [CompilationMapping(SourceConstructFlags.Field, 1)]
            public string Label { [DebuggerNonUserCode] get => label; }

            [CompilationMapping(SourceConstructFlags.Field, 2)]
            public int PacketCount { [DebuggerNonUserCode] get => packetCount; }

            [CompilationMapping(SourceConstructFlags.Field, 3)]
            public TimeSpan Timeout { [DebuggerNonUserCode] get => timeout; }

            [CompilationMapping(SourceConstructFlags.Field, 4)]
            public TimeSpan Interval { [DebuggerNonUserCode] get => interval; }

            [CompilationMapping(SourceConstructFlags.Field, 5)]
            public long PayloadSize { [DebuggerNonUserCode] get => payloadSize; }

            [CompilationMapping(SourceConstructFlags.Field, 6)]
            public long BufferSize { [DebuggerNonUserCode] get => bufferSize; }

            [CompilationMapping(SourceConstructFlags.Field, 7)]
            public int ThreadCount { [DebuggerNonUserCode] get => threadCount; }

            [CompilationMapping(SourceConstructFlags.Field, 8)]
            public int WarmupCount { [DebuggerNonUserCode] get => warmupCount; }

            [CompilationMapping(SourceConstructFlags.Field, 9)]
            public bool Verbose { [DebuggerNonUserCode] get => verbose; }

            [CompilationMapping(SourceConstructFlags.Field, 10)]
            public TimeSpan Duration { [DebuggerNonUserCode] get => duration; }

            [CompilationMapping(SourceConstructFlags.Field, 11)]
            public int MaxRetries { [DebuggerNonUserCode] get => maxRetries; }

            [CompilationMapping(SourceConstructFlags.Field, 12)]
            public double Threshold { [DebuggerNonUserCode] get => threshold; }

            [CompilationMapping(SourceConstructFlags.Field, 13)]
            public bool Enabled { [DebuggerNonUserCode] get => enabled; }

            [CompilationMapping(SourceConstructFlags.Field, 14)]
            public int BatchSize { [DebuggerNonUserCode] get => batchSize; }

            [CompilationMapping(SourceConstructFlags.Field, 15)]
            public int QueueLimit { [DebuggerNonUserCode] get => queueLimit; }

            /// <summary>
            /// Reads port2, the field the constructor filled from its port argument.
            /// </summary>
            [CompilationMapping(SourceConstructFlags.Field, 16)]
            public int Port { [DebuggerNonUserCode] get => port2; }

            [CompilationMapping(SourceConstructFlags.Field, 17)]
            public double Ratio { [DebuggerNonUserCode] get => ratio; }

            [CompilationMapping(SourceConstructFlags.Field, 18)]
            public long Seed { [DebuggerNonUserCode] get => seed; }

            /// <summary>
            /// Printf-style rendering of the whole record, using the same ResourceDecoder key as
            /// LatencySummary.
            /// </summary>
            public override string ToString()
            {
                return ExtraTopLevelOperators.PrintFormatToString(new PrintfFormat<FSharpFunc<Config, string>, Unit, string, string, Config>(ResourceDecoder.LookupString(-1293266506))).Invoke(this);
            }

            /// <summary>
            /// Every field comparison after the null checks is delegated to CompareConfigs. Null
            /// sorts first and two nulls tie.
            /// </summary>
            public int CompareTo(Config obj)
            {
                if (this != null)
                {
                    if (obj != null)
                    {
                        return SpeedCFTest.CompareConfigs(this, obj, null);
                    }
                    return 1;
                }
                if (obj == null)
                {
                    return 0;
                }
                return -1;
            }

            /// <summary>
            /// A non-Config argument throws InvalidCastException from the cast. A null returns 1.
            /// </summary>
            public int CompareTo(object obj)
            {
                return CompareTo((Config)obj);
            }

            /// <summary>
            /// Comparer-aware ordering. The cast happens first, so a wrong type throws before the
            /// null logic runs.
            /// </summary>
            public int CompareTo(object obj, IComparer comp)
            {
                Config config = (Config)obj;
                if (this != null)
                {
                    if ((Config)obj != null)
                    {
                        return SpeedCFTest.CompareConfigsWithComparer(comp, this, config, null);
                    }
                    return 1;
                }
                if ((Config)obj == null)
                {
                    return 0;
                }
                return -1;
            }

            /// <summary>
            /// Hashing is left entirely to HashConfig with the supplied comparer.
            /// </summary>
            public int GetHashCode(IEqualityComparer comp)
            {
                if (this != null)
                {
                    return SpeedCFTest.HashConfig(comp, this, null);
                }
                return 0;
            }

            /// <summary>
            /// The default hash uses F#'s generic equality comparer through the structural
            /// overload.
            /// </summary>
            public sealed override int GetHashCode()
            {
                return GetHashCode(LanguagePrimitives.GenericEqualityComparer);
            }

            /// <summary>
            /// Structural equality. The host strings must match first; the static string.Equals is
            /// ordinal and treats two null hosts as equal. ConfigsEqual then decides the rest with
            /// the comparer.
            /// </summary>
            public bool EqualsStructurally(Config obj, IEqualityComparer comp)
            {
                if (this != null)
                {
                    if (obj != null)
                    {
                        if (string.Equals(host2, obj.host2))
                        {
                            return SpeedCFTest.ConfigsEqual(this, obj, comp, null);
                        }
                        return false;
                    }
                    return false;
                }
                return obj == null;
            }

            /// <summary>
            /// Wraps EqualsStructurally for the IStructuralEquatable path. Any non-Config argument,
            /// null included, gives false.
            /// </summary>
            public bool Equals(object obj, IEqualityComparer comp)
            {
                Config config = this;
                Config config2 = obj as Config;
                if (config2 != null)
                {
                    return config.EqualsStructurally(config2, comp);
                }
                return false;
            }

            /// <summary>
            /// IEquatable equality. Host, label and packetCount are checked inline in that order,
            /// and ConfigsEqualDefault decides the remaining fields.
            /// </summary>
            public bool Equals(Config obj)
            {
                if (this != null)
                {
                    if (obj != null)
                    {
                        if (string.Equals(host2, obj.host2))
                        {
                            if (string.Equals(label, obj.label))
                            {
                                if (packetCount == obj.packetCount)
                                {
                                    // Reached only when host, label and packet count all match.
                                    return SpeedCFTest.ConfigsEqualDefault(this, obj, null);
                                }
                                return false;
                            }
                            return false;
                        }
                        return false;
                    }
                    return false;
                }
                return obj == null;
            }

            /// <summary>
            /// Object equality goes through the typed Equals. A null or foreign object gives false.
            /// </summary>
            public sealed override bool Equals(object obj)
            {
                Config config = obj as Config;
                if (config != null)
                {
                    return Equals(config);
                }
                return false;
            }
        }

        [Serializable]
        [CompilationMapping(SourceConstructFlags.RecordType)]
        public sealed partial class PacketLossResult : IEquatable<PacketLossResult>, IStructuralEquatable, IComparable<PacketLossResult>, IComparable, IStructuralComparable
        {
            /// <summary>
            /// Backing field for Sent.
            /// </summary>
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            internal int SentCountValue;

            /// <summary>
            /// Holds the constructor's received argument, which the Received property returns.
            /// </summary>
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            internal int LostCountValue;

            /// <summary>
            /// Backing field for LossPercent, stored as given with no range check.
            /// </summary>
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            internal double LossRateValue;

            /// <summary>
            /// Holds the lostPacketIndices array by reference, with no copy.
            /// </summary>
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            internal int[] SamplesValue;

            /// <summary>
            /// Stores all four values unchanged. No check ties the index array's length to the
            /// counts.
            /// </summary>
            [DynamicDependency(DynamicallyAccessedMemberTypes.PublicFields | DynamicallyAccessedMemberTypes.NonPublicFields | DynamicallyAccessedMemberTypes.PublicProperties | DynamicallyAccessedMemberTypes.NonPublicProperties, typeof(PacketLossResult))]
            public PacketLossResult(int sent, int received, double lossPercent, int[] lostPacketIndices)
            {
                SentCountValue = sent;
                LostCountValue = received;
                LossRateValue = lossPercent;
                SamplesValue = lostPacketIndices;
            }

            [CompilationMapping(SourceConstructFlags.Field, 0)]
            public int Sent { [DebuggerNonUserCode] get => SentCountValue; }

            /// <summary>
            /// Returns the value passed as received, kept in LostCountValue.
            /// </summary>
            [CompilationMapping(SourceConstructFlags.Field, 1)]
            public int Received { [DebuggerNonUserCode] get => LostCountValue; }

            [CompilationMapping(SourceConstructFlags.Field, 2)]
            public double LossPercent { [DebuggerNonUserCode] get => LossRateValue; }

            /// <summary>
            /// Returns the stored array itself, so a caller's writes to it are visible here.
            /// </summary>
            [CompilationMapping(SourceConstructFlags.Field, 3)]
            public int[] LostPacketIndices { [DebuggerNonUserCode] get => SamplesValue; }
        }

        /// <summary>
        /// Mutable tally shared by reference between threads. Every read and write of its fields
        /// below goes through Interlocked, so updates need no lock.
        /// </summary>
        [Serializable]
        [CompilationMapping(SourceConstructFlags.Closure)]
        internal sealed class DownloadState
        {
            /// <summary>
            /// Running byte total. It changes only through AddBytes, and nothing in this class
            /// resets it.
            /// </summary>
            internal long totalBytes;

            /// <summary>
            /// Error counter. It is raised one step at a time by IncrementErrors.
            /// </summary>
            internal long errorCount;

            /// <summary>
            /// Stop flag: 0 while running, 1 once MarkStopped has run.
            /// </summary>
            internal int stopFlag;

            /// <summary>
            /// Atomic add, so concurrent callers never lose an update. A negative argument lowers
            /// the total, and overflow wraps without throwing.
            /// </summary>
            internal void AddBytes(long bytes)
            {
                Interlocked.Add(ref totalBytes, bytes);
            }

            /// <summary>
            /// Atomic increment, so simultaneous errors are each counted once.
            /// </summary>
            internal void IncrementErrors()
            {
                Interlocked.Increment(ref errorCount);
            }

            /// <summary>
            /// Interlocked.Read makes the 64-bit read atomic even on 32-bit platforms, where a
            /// plain read could be torn.
            /// </summary>
            internal long GetTotalBytes()
            {
                return Interlocked.Read(ref totalBytes);
            }

            /// <summary>
            /// Atomic read of the error counter, for the same reason as GetTotalBytes.
            /// </summary>
            internal long GetErrorCount()
            {
                return Interlocked.Read(ref errorCount);
            }

            /// <summary>
            /// Sets the flag to 1 atomically. Calling it again changes nothing, and no member of
            /// this class sets it back to 0.
            /// </summary>
            internal void MarkStopped()
            {
                Interlocked.Exchange(ref stopFlag, 1);
            }

            /// <summary>
            /// CompareExchange with 0 and 0 only writes 0 over 0, so it works as an atomic, fenced
            /// read of the current flag. It reports true once MarkStopped has run.
            /// </summary>
            internal bool IsStopped()
            {
                return Interlocked.CompareExchange(ref stopFlag, 0, 0) == 1;
            }
        }
    }
}
