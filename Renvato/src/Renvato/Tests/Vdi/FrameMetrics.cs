/*
 * Collects frame samples as frame IDs with timestamps and reduces them to one summary of frame
 * rate, dropped-frame counts, frame-time jitter and per-second counts. A caller creates an
 * accumulator with CreateAccumulator, feeds it through AddSample, and passes it with a measured
 * duration to Summarize. Summarize sorts the sample timestamps and hands them to
 * CountFramesPerSecond and ComputeFrameTimeStdDev, then packs every figure into a
 * FrameMetricsSummary. The Compare and Hash helpers give FrameMetricsSummary its ordering, hashing
 * and equality, and the small FSharpFunc subclasses act as the lambdas passed to the F# list and
 * sequence functions.
 */
namespace Renvato.Tests.Vdi
{
    #nullable enable
    using System;
    using System.Collections;
    using System.Collections.Generic;
    using Microsoft.FSharp.Collections;
    using Microsoft.FSharp.Core;
    using Microsoft.FSharp.Core.CompilerServices;

    [global::Microsoft.FSharp.Core.CompilationMappingAttribute(global::Microsoft.FSharp.Core.SourceConstructFlags.Module)]
    public static partial class FrameMetrics
    {
        /// <summary>
        /// Starts with an empty sample list and a last frame number of -1. The first AddSample call
        /// is therefore recorded for any frame ID other than -1.
        /// </summary>
        public static FrameMetricsAccumulator CreateAccumulator()
        {
            return new FrameMetricsAccumulator(new List<Tuple<long, DateTime>>(), -1L);
        }

        /// <summary>
        /// Records a sample only when its frame ID differs from the one recorded just before it,
        /// and returns whether it was recorded. Only back-to-back repeats are rejected: the IDs 5,
        /// 5, 6, 5 store three samples.
        /// </summary>
        public static bool AddSample(FrameMetricsAccumulator accumulator, long frameId, DateTime t)
        {
            var frameNumber = frameId;
            if (frameNumber != accumulator.lastFrameNumber)
            {
                // The sample is appended before LastFrameNumber is updated, so the list holds one
                // entry per accepted call, in call order and not sorted by time.
                accumulator.samples.Add(new Tuple<long, DateTime>(frameId, t));
                accumulator.LastFrameNumber = frameId;
                return true;
            }
            return false;
        }

        /// <summary>
        /// Splits the time span of the sorted timestamps into one-second windows that start at the
        /// first timestamp, and returns how many timestamps fall into each window, as doubles.
        /// </summary>
        internal static FSharpList<double> CountFramesPerSecond(FSharpList<DateTime> sortedTimestamps)
        {
            if (sortedTimestamps.TailOrNull != null)
            {
                // The two TailOrNull checks require at least two elements. An empty F# list has a
                // null tail, and a one-element list's tail is the empty list.
                if (sortedTimestamps.TailOrNull.TailOrNull != null)
                {
                    var t0 = ListModule.Head(sortedTimestamps);
                    var tN = ListModule.Last(sortedTimestamps);
                    var totalDurationSecs = (tN - t0).TotalSeconds;
                    // Example: timestamps at 0, 0.5, 1.2 and 2.4 s span 2.4 s, which rounds up to
                    // 3 windows, [0,1), [1,2) and [2,3), holding counts 2, 1 and 1. If the span is
                    // an exact number of seconds, such as 2.0, there are 2 windows and the last
                    // timestamp sits on the excluded end of the second one.
                    var numBuckets = (int)Math.Ceiling(totalDurationSecs);
                    // When all timestamps are equal the span is 0 and Ceiling gives 0, so at least
                    // one window is kept.
                    var bucketCount = 1 < numBuckets ? numBuckets : 1;
                    var collector = new ListCollector<double>();
                    for (var i = 0; i < bucketCount; i++)
                    {
                        var windowStart = t0.AddSeconds(i);
                        var windowEnd = windowStart.AddSeconds(1.0);
                        // Each window filters the whole list again, so the work grows with the
                        // number of timestamps times the number of windows. The int Length becomes
                        // a double list element.
                        collector.Add(ListModule.Filter(new InWindowPredicate(windowStart, windowEnd), sortedTimestamps).Length);
                    }

                    return collector.Close();
                }
            }
            // With fewer than two timestamps the result is the empty list, which Summarize treats
            // as min and max of 0.
            return FSharpList<double>.Empty;
        }

        /// <summary>
        /// Returns the population standard deviation, in milliseconds, of the gaps between
        /// consecutive sorted timestamps. It returns 0 when there are fewer than two timestamps.
        /// </summary>
        internal static double ComputeFrameTimeStdDev(FSharpList<DateTime> sortedTimestamps)
        {
            if (sortedTimestamps.TailOrNull != null)
            {
                if (sortedTimestamps.TailOrNull.TailOrNull != null)
                {
                    // Pairwise turns n timestamps into n-1 (previous, current) pairs, and each
                    // pair becomes its gap in milliseconds.
                    var deltas = ListModule.Map(IntervalMillisecondsSelector.Instance, ListModule.Pairwise(sortedTimestamps));
                    var sum = 0.0;
                    var count = 0;
                    foreach (var x in deltas)
                    {
                        sum += x;
                        count = count + 1;
                    }

                    // At least two timestamps guarantee at least one gap, so count is never zero
                    // here.
                    var avg = sum / count;
                    var squaredDifferences = ListModule.Map(new SquaredDeviation(avg), deltas);
                    var squaredSum = 0.0;
                    var squaredCount = 0;
                    foreach (var x in squaredDifferences)
                    {
                        squaredSum += x;
                        squaredCount = squaredCount + 1;
                    }

                    // Dividing by the number of gaps, not by one less, gives the population
                    // variance. Example: timestamps at 0, 10 and 30 ms give gaps 10 and 20 with
                    // mean 15, squared deviations 25 and 25, variance 25 and a result of 5.
                    var variance = squaredSum / squaredCount;
                    var stdDev = Math.Sqrt(variance);
                    return stdDev;
                }
            }
            return 0.0;
        }

        /// <summary>
        /// Builds the summary from the recorded samples and the caller's measured duration. FPS
        /// uses that duration, while jitter and per-second counts use the sorted sample timestamps.
        /// </summary>
        public static FrameMetricsSummary Summarize(FrameMetricsAccumulator accumulator, TimeSpan durationSpan)
        {
            var completions = accumulator.samples;
            var frameCount = completions.Count;
            // With two or more samples the expected frame count comes from CountExpectedFrames;
            // with zero or one it is simply the sample count.
            var allFrames = (frameCount >= 2) ? CountExpectedFrames(completions, null) : frameCount;
            // Takes the timestamp from each sample and sorts it ascending. The samples are kept in
            // insertion order, and both metric helpers need sorted input.
            var sorted = SeqModule.ToList(SeqModule.Sort(SeqModule.Map(TimestampSelector.Instance, completions)));
            var durationSecs = durationSpan.TotalSeconds;
            // Example: 90 samples over 3 seconds give 30 FPS. A zero or negative duration gives 0
            // instead of dividing by it.
            var fps = (durationSecs > 0.0) ? (frameCount / durationSecs) : 0.0;
            // Example: 120 expected frames and 90 samples give 30 dropped frames and a loss of
            // 25%. A negative difference is clamped to 0 dropped.
            var missing = allFrames - frameCount;
            var dropped = 0 < missing ? missing : 0;

            // The percentage is dropped frames over expected frames, capped at 100. It is 0 when
            // no frames are expected, so there is no division by zero.
            var loss = (allFrames > 0) ? Math.Min(100.0, (double)dropped / allFrames * 100.0) : 0.0;
            var jitter = ComputeFrameTimeStdDev(sorted);
            var buckets = CountFramesPerSecond(sorted);

            double minFps;
            // An empty bucket list has a null TailOrNull. That happens only with fewer than two
            // timestamps, and then both the minimum and the maximum are reported as 0.
            if (buckets.TailOrNull == null)
            {
                minFps = 0.0;
            }
            else
            {
                minFps = buckets.Head;
                foreach (var x in buckets.Tail)
                {
                    if (x < minFps)
                    {
                        minFps = x;
                    }
                }
            }

            double maxFps;
            if (buckets.TailOrNull == null)
            {
                maxFps = 0.0;
            }
            else
            {
                maxFps = buckets.Head;
                foreach (var x in buckets.Tail)
                {
                    if (x > maxFps)
                    {
                        maxFps = x;
                    }
                }
            }

            // The sample count goes into sampleCount and the expected frame count allFrames goes
            // into distinctFrameCount, in the constructor's field order.
            return new FrameMetricsSummary(fps, dropped, loss, jitter, minFps, maxFps, frameCount, allFrames, buckets);
        }

        /// <summary>
        /// Orders two doubles and returns -1, 0 or 1 for ordinary values. When any of the three
        /// tests is false, which happens when a NaN is involved, the F# generic comparison with the
        /// given comparer decides.
        /// </summary>
        private static int CompareFloat(IComparer comparer, double x, double y)
        {
            if (x < y)
            {
                return -1;
            }
            if (x > y)
            {
                return 1;
            }
            if (x == y)
            {
                return 0;
            }
            return LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(comparer, x, y);
        }

        private static int CompareInt(int x, int y)
        {
            // Builds -1, 0 or 1 from two boolean tests instead of subtracting, so values at the
            // ends of the int range cannot overflow.
            return (x > y ? 1 : 0) - (x < y ? 1 : 0);
        }

        /// <summary>
        /// Equal when == holds, or when both values are NaN, so a NaN field does not make a summary
        /// unequal to itself.
        /// </summary>
        private static bool FloatEquals(double x, double y)
        {
            return x == y || (double.IsNaN(x) && double.IsNaN(y));
        }

        /// <summary>
        /// Mixes a value into a running hash by adding it to the previous hash shifted left by 6
        /// and right by 2, plus a fixed constant. Every hash fold in this file uses this formula.
        /// </summary>
        private static int CombineHash(int hash, int value)
        {
            return -1640531527 + (value + ((hash << 6) + (hash >> 2)));
        }

        /// <summary>
        /// The last stage of the summary ordering compares max FPS, then sample count, then
        /// distinctFrameCount, then the per-second count lists. The unused Unit argument is always
        /// passed as null.
        /// </summary>
        internal static int CompareByMaxFramesPerSecond(FrameMetricsSummary first, FrameMetricsSummary second, Unit? unit)
        {
            var comparer = LanguagePrimitives.GenericComparer;
            var result = CompareFloat(comparer, first.maxFramesPerSecond, second.maxFramesPerSecond);
            if (result != 0)
            {
                return result;
            }
            result = CompareInt(first.sampleCount, second.sampleCount);
            if (result != 0)
            {
                return result;
            }
            result = CompareInt(first.distinctFrameCount, second.distinctFrameCount);
            if (result != 0)
            {
                return result;
            }
            // F# lists compare element by element, so the first differing per-second count
            // decides, and a list that is a prefix of the other sorts first.
            return first.perSecondFrameCounts.CompareTo(second.perSecondFrameCounts, comparer);
        }

        /// <summary>
        /// Receives the drop-percentage result from CompareByFramesPerSecond as previous and
        /// returns it at once when it is positive. Otherwise it orders by frame-time standard
        /// deviation, then min FPS, then the fields of CompareByMaxFramesPerSecond.
        /// </summary>
        internal static int CompareByFrameTimeStdDev(FrameMetricsSummary first, FrameMetricsSummary second, int previous, Unit? unit)
        {
            if (previous > 0)
            {
                return previous;
            }
            var comparer = LanguagePrimitives.GenericComparer;
            var result = CompareFloat(comparer, first.frameTimeStdDev, second.frameTimeStdDev);
            if (result != 0)
            {
                return result;
            }
            result = CompareFloat(comparer, first.minFramesPerSecond, second.minFramesPerSecond);
            if (result != 0)
            {
                return result;
            }
            return CompareByMaxFramesPerSecond(first, second, null);
        }

        /// <summary>
        /// The default summary ordering compares FPS, then dropped frames, then drop percentage,
        /// and continues through the jitter, min FPS and max FPS stages.
        /// </summary>
        internal static int CompareByFramesPerSecond(FrameMetricsSummary first, FrameMetricsSummary second, Unit? unit)
        {
            var comparer = LanguagePrimitives.GenericComparer;
            var result = CompareFloat(comparer, first.framesPerSecond, second.framesPerSecond);
            if (result != 0)
            {
                return result;
            }
            result = CompareInt(first.droppedFrames, second.droppedFrames);
            if (result != 0)
            {
                return result;
            }
            result = CompareFloat(comparer, first.droppedPercent, second.droppedPercent);
            // Only a negative drop-percentage result returns here. A 0 or a 1 goes on as previous,
            // where a 1 is returned unchanged and a 0 lets the comparison move on to the jitter
            // stage.
            if (result < 0)
            {
                return result;
            }
            return CompareByFrameTimeStdDev(first, second, result, null);
        }

        /// <summary>
        /// Same field order as CompareByMaxFramesPerSecond, but uses the caller's comparer for NaN
        /// fallbacks and the list comparison. IStructuralComparable.CompareTo reaches it through
        /// this chain.
        /// </summary>
        internal static int CompareByMaxFramesPerSecondWithComparer(IComparer comparer, FrameMetricsSummary first, FrameMetricsSummary second, Unit? unit)
        {
            var result = CompareFloat(comparer, first.maxFramesPerSecond, second.maxFramesPerSecond);
            if (result != 0)
            {
                return result;
            }
            result = CompareInt(first.sampleCount, second.sampleCount);
            if (result != 0)
            {
                return result;
            }
            result = CompareInt(first.distinctFrameCount, second.distinctFrameCount);
            if (result != 0)
            {
                return result;
            }
            return first.perSecondFrameCounts.CompareTo(second.perSecondFrameCounts, comparer);
        }

        /// <summary>
        /// Same steps as CompareByFrameTimeStdDev, using the supplied comparer instead of the F#
        /// generic comparer.
        /// </summary>
        internal static int CompareByFrameTimeStdDevWithComparer(IComparer comparer, FrameMetricsSummary first, FrameMetricsSummary second, int previous, Unit? unit)
        {
            if (previous > 0)
            {
                return previous;
            }
            var result = CompareFloat(comparer, first.frameTimeStdDev, second.frameTimeStdDev);
            if (result != 0)
            {
                return result;
            }
            result = CompareFloat(comparer, first.minFramesPerSecond, second.minFramesPerSecond);
            if (result != 0)
            {
                return result;
            }
            return CompareByMaxFramesPerSecondWithComparer(comparer, first, second, null);
        }

        /// <summary>
        /// Entry point of the comparer-aware ordering, used by CompareTo(object, IComparer). It
        /// mirrors CompareByFramesPerSecond step by step.
        /// </summary>
        internal static int CompareByFramesPerSecondWithComparer(IComparer comparer, FrameMetricsSummary first, FrameMetricsSummary second, Unit? unit)
        {
            var result = CompareFloat(comparer, first.framesPerSecond, second.framesPerSecond);
            if (result != 0)
            {
                return result;
            }
            result = CompareInt(first.droppedFrames, second.droppedFrames);
            if (result != 0)
            {
                return result;
            }
            result = CompareFloat(comparer, first.droppedPercent, second.droppedPercent);
            if (result < 0)
            {
                return result;
            }
            return CompareByFrameTimeStdDevWithComparer(comparer, first, second, result, null);
        }

        /// <summary>
        /// Folds all nine summary fields into the hash, last field first, starting from 0. Doubles
        /// and the list are hashed through the supplied comparer.
        /// </summary>
        internal static int HashSummaryWithComparer(IEqualityComparer comparer, FrameMetricsSummary summary, Unit? unit)
        {
            var hash = 0;
            hash = CombineHash(hash, summary.perSecondFrameCounts.GetHashCode(comparer));
            hash = CombineHash(hash, summary.distinctFrameCount);
            hash = CombineHash(hash, summary.sampleCount);
            hash = CombineHash(hash, LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic(comparer, summary.maxFramesPerSecond));
            hash = CombineHash(hash, LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic(comparer, summary.minFramesPerSecond));
            hash = CombineHash(hash, LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic(comparer, summary.frameTimeStdDev));
            hash = CombineHash(hash, LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic(comparer, summary.droppedPercent));
            hash = CombineHash(hash, summary.droppedFrames);
            hash = CombineHash(hash, LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic(comparer, summary.framesPerSecond));
            return hash;
        }

        /// <summary>
        /// Checks every field in declaration order. The doubles use ==, so a NaN field makes this
        /// comparer-based check false even where Equals would report true.
        /// </summary>
        internal static bool SummariesEqualWithComparer(FrameMetricsSummary first, FrameMetricsSummary second, IEqualityComparer comparer, Unit? unit)
        {
            return first.framesPerSecond == second.framesPerSecond
                && first.droppedFrames == second.droppedFrames
                && first.droppedPercent == second.droppedPercent
                && first.frameTimeStdDev == second.frameTimeStdDev
                && first.minFramesPerSecond == second.minFramesPerSecond
                && first.maxFramesPerSecond == second.maxFramesPerSecond
                && first.sampleCount == second.sampleCount
                && first.distinctFrameCount == second.distinctFrameCount
                && first.perSecondFrameCounts.Equals(second.perSecondFrameCounts, comparer);
        }

        /// <summary>
        /// Finishes the check begun in FrameMetricsSummary.Equals, which has already compared FPS,
        /// dropped frames and drop percentage. This method covers the remaining fields, using
        /// NaN-tolerant FloatEquals for the doubles.
        /// </summary>
        internal static bool SummariesEqual(FrameMetricsSummary first, FrameMetricsSummary second, Unit? unit)
        {
            return FloatEquals(first.frameTimeStdDev, second.frameTimeStdDev)
                && FloatEquals(first.minFramesPerSecond, second.minFramesPerSecond)
                && FloatEquals(first.maxFramesPerSecond, second.maxFramesPerSecond)
                && first.sampleCount == second.sampleCount
                && first.distinctFrameCount == second.distinctFrameCount
                && LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic(first.perSecondFrameCounts, second.perSecondFrameCounts);
        }

        /// <summary>
        /// A mutable record holding the samples gathered so far and the frame ID of the last
        /// accepted sample. Equality and hashing depend on both fields.
        /// </summary>
        [Serializable]
        [CompilationMapping(SourceConstructFlags.RecordType)]
        public sealed class FrameMetricsAccumulator : IEquatable<FrameMetricsAccumulator>, IStructuralEquatable
        {
            /// <summary>
            /// The list of (frame ID, timestamp) pairs in the order AddSample accepted them. The
            /// Samples property returns this same list object, so callers can change its contents.
            /// </summary>
            internal List<Tuple<long, DateTime>> samples;

            /// <summary>
            /// Starts at -1 from CreateAccumulator. AddSample compares each incoming ID with it.
            /// </summary>
            public long lastFrameNumber;

            public FrameMetricsAccumulator(List<Tuple<long, DateTime>> samples, long lastFrameNumber)
            {
                this.samples = samples;
                this.lastFrameNumber = lastFrameNumber;
            }

            [CompilationMapping(SourceConstructFlags.Field, 0)]
            public List<Tuple<long, DateTime>> Samples
            {
                get { return samples; }
            }

            [CompilationMapping(SourceConstructFlags.Field, 1)]
            public long LastFrameNumber
            {
                get { return lastFrameNumber; }
                // AddSample writes through this setter after appending a sample.
                set { lastFrameNumber = value; }
            }

            /// <summary>
            /// Formats this record with a printf-style format string returned by
            /// ResourceDecoder.LookupString.
            /// </summary>
            public override string ToString()
            {
                return ExtraTopLevelOperators.PrintFormatToString<FSharpFunc<FrameMetricsAccumulator, string>>(
                    new PrintfFormat<FSharpFunc<FrameMetricsAccumulator, string>, Unit, string, string, FrameMetricsAccumulator>(
                        global::ResourceDecoder.LookupString(-1293266506))).Invoke(this);
            }

            public int GetHashCode(IEqualityComparer comparer)
            {
                var hash = 0;
                var frame = lastFrameNumber;
                // Folds the 64-bit frame number into 32 bits by XOR-ing its low and high halves,
                // then mixes it in with the same formula as CombineHash.
                hash = -1640531527 + (((int)frame ^ (int)(frame >> 32)) + ((hash << 6) + (hash >> 2)));
                hash = -1640531527 + (LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic(comparer, samples) + ((hash << 6) + (hash >> 2)));
                return hash;
            }

            public override int GetHashCode()
            {
                return GetHashCode(LanguagePrimitives.GenericEqualityComparer);
            }

            /// <summary>
            /// Equal when the other accumulator is non-null, the sample lists are equal under the
            /// given comparer, and the last frame numbers match.
            /// </summary>
            public bool EqualsAccumulatorWithComparer(FrameMetricsAccumulator? other, IEqualityComparer comparer)
            {
                if (other != null)
                {
                    if (LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic(comparer, samples, other.samples))
                    {
                        return lastFrameNumber == other.lastFrameNumber;
                    }
                    return false;
                }
                return false;
            }

            public bool Equals(object? obj, IEqualityComparer comparer)
            {
                if (obj is FrameMetricsAccumulator other)
                {
                    return EqualsAccumulatorWithComparer(other, comparer);
                }
                return false;
            }

            /// <summary>
            /// Same rule as the comparer overload, but uses F# generic equality on the sample
            /// lists.
            /// </summary>
            public bool Equals(FrameMetricsAccumulator? other)
            {
                if (other != null)
                {
                    if (LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic(samples, other.samples))
                    {
                        return lastFrameNumber == other.lastFrameNumber;
                    }
                    return false;
                }
                return false;
            }

            public override bool Equals(object? obj)
            {
                if (obj is FrameMetricsAccumulator other)
                {
                    return Equals(other);
                }
                return false;
            }
        }

        /// <summary>
        /// An immutable record of the figures Summarize computes. Ordering, hashing and equality
        /// all go through the static helpers of FrameMetrics.
        /// </summary>
        [Serializable]
        [CompilationMapping(SourceConstructFlags.RecordType)]
        public sealed class FrameMetricsSummary : IEquatable<FrameMetricsSummary>, IStructuralEquatable, IComparable<FrameMetricsSummary>, IComparable, IStructuralComparable
        {
            internal double framesPerSecond;
            internal int droppedFrames;
            internal double droppedPercent;
            internal double frameTimeStdDev;
            internal double minFramesPerSecond;
            internal double maxFramesPerSecond;
            internal int sampleCount;
            internal int distinctFrameCount;
            /// <summary>
            /// One count per one-second window from CountFramesPerSecond, in time order. The list
            /// is empty when fewer than two samples were recorded.
            /// </summary>
            internal FSharpList<double> perSecondFrameCounts;

            public FrameMetricsSummary(double framesPerSecond, int droppedFrames, double droppedPercent, double frameTimeStdDev, double minFramesPerSecond, double maxFramesPerSecond, int sampleCount, int distinctFrameCount, FSharpList<double> perSecondFrameCounts)
            {
                this.framesPerSecond = framesPerSecond;
                this.droppedFrames = droppedFrames;
                this.droppedPercent = droppedPercent;
                this.frameTimeStdDev = frameTimeStdDev;
                this.minFramesPerSecond = minFramesPerSecond;
                this.maxFramesPerSecond = maxFramesPerSecond;
                this.sampleCount = sampleCount;
                this.distinctFrameCount = distinctFrameCount;
                this.perSecondFrameCounts = perSecondFrameCounts;
            }

            [CompilationMapping(SourceConstructFlags.Field, 0)]
            public double FramesPerSecond
            {
                get { return framesPerSecond; }
            }

            [CompilationMapping(SourceConstructFlags.Field, 1)]
            public int DroppedFrames
            {
                get { return droppedFrames; }
            }

            [CompilationMapping(SourceConstructFlags.Field, 2)]
            public double DroppedPercent
            {
                get { return droppedPercent; }
            }

            [CompilationMapping(SourceConstructFlags.Field, 3)]
            public double FrameTimeStdDev
            {
                get { return frameTimeStdDev; }
            }

            [CompilationMapping(SourceConstructFlags.Field, 4)]
            public double MinFramesPerSecond
            {
                get { return minFramesPerSecond; }
            }

            [CompilationMapping(SourceConstructFlags.Field, 5)]
            public double MaxFramesPerSecond
            {
                get { return maxFramesPerSecond; }
            }

            [CompilationMapping(SourceConstructFlags.Field, 6)]
            public int SampleCount
            {
                get { return sampleCount; }
            }

            [CompilationMapping(SourceConstructFlags.Field, 7)]
            public int DistinctFrameCount
            {
                get { return distinctFrameCount; }
            }

            [CompilationMapping(SourceConstructFlags.Field, 8)]
            public FSharpList<double> PerSecondFrameCounts
            {
                get { return perSecondFrameCounts; }
            }

            /// <summary>
            /// Formats the summary through the same ResourceDecoder.LookupString call as the
            /// accumulator's ToString.
            /// </summary>
            public override string ToString()
            {
                return ExtraTopLevelOperators.PrintFormatToString<FSharpFunc<FrameMetricsSummary, string>>(
                    new PrintfFormat<FSharpFunc<FrameMetricsSummary, string>, Unit, string, string, FrameMetricsSummary>(
                        global::ResourceDecoder.LookupString(-1293266506))).Invoke(this);
            }

            /// <summary>
            /// A non-null summary sorts after null, because this returns 1 when other is null.
            /// </summary>
            public int CompareTo(FrameMetricsSummary? other)
            {
                if (other != null)
                {
                    return CompareByFramesPerSecond(this, other, null);
                }
                return 1;
            }

            public int CompareTo(object? obj)
            {
                // The cast throws InvalidCastException for a non-null object that is not a
                // FrameMetricsSummary, while null reaches the null branch and gives 1.
                return CompareTo((FrameMetricsSummary?)obj);
            }

            public int CompareTo(object? obj, IComparer comparer)
            {
                // Same cast rule as CompareTo(object): null returns 1, and any other type throws.
                var other = (FrameMetricsSummary?)obj;
                if (other != null)
                {
                    return CompareByFramesPerSecondWithComparer(comparer, this, other, null);
                }
                return 1;
            }

            public int GetHashCode(IEqualityComparer comparer)
            {
                return HashSummaryWithComparer(comparer, this, null);
            }

            public override int GetHashCode()
            {
                return GetHashCode(LanguagePrimitives.GenericEqualityComparer);
            }

            /// <summary>
            /// Reports non-null summaries as equal when SummariesEqualWithComparer does, which uses
            /// == on the doubles.
            /// </summary>
            public bool EqualsSummaryWithComparer(FrameMetricsSummary? other, IEqualityComparer comparer)
            {
                if (other != null)
                {
                    return SummariesEqualWithComparer(this, other, comparer, null);
                }
                return false;
            }

            public bool Equals(object? obj, IEqualityComparer comparer)
            {
                if (obj is FrameMetricsSummary other)
                {
                    return EqualsSummaryWithComparer(other, comparer);
                }
                return false;
            }

            public bool Equals(FrameMetricsSummary? other)
            {
                if (other != null)
                {
                    // FPS, dropped frames and drop percentage are checked here first.
                    // SummariesEqual compares the other fields, so changing this split means
                    // changing both places.
                    if (FloatEquals(framesPerSecond, other.framesPerSecond)
                        && droppedFrames == other.droppedFrames
                        && FloatEquals(droppedPercent, other.droppedPercent))
                    {
                        return SummariesEqual(this, other, null);
                    }
                    return false;
                }
                return false;
            }

            public override bool Equals(object? obj)
            {
                if (obj is FrameMetricsSummary other)
                {
                    return Equals(other);
                }
                return false;
            }
        }

        /// <summary>
        /// Computes the squared distance of a value from a stored mean, for the variance step of
        /// ComputeFrameTimeStdDev.
        /// </summary>
        internal sealed class SquaredDeviation : FSharpFunc<double, double>
        {
            public double mean;

            internal SquaredDeviation(double mean)
            {
                this.mean = mean;
            }

            /// <summary>
            /// Example: with a mean of 15, a value of 10 gives 25.
            /// </summary>
            public override double Invoke(double value)
            {
                return Math.Pow(value - mean, 2.0);
            }
        }

        /// <summary>
        /// A half-open time window test: the start is included and the end is excluded.
        /// </summary>
        internal sealed class InWindowPredicate : FSharpFunc<DateTime, bool>
        {
            public DateTime windowStart;
            public DateTime windowEnd;

            internal InWindowPredicate(DateTime windowStart, DateTime windowEnd)
            {
                this.windowStart = windowStart;
                this.windowEnd = windowEnd;
            }

            /// <summary>
            /// With the window [1 s, 2 s), a timestamp at exactly 1 s counts and one at exactly 2 s
            /// does not. Adjacent one-second windows therefore never count the same timestamp
            /// twice.
            /// </summary>
            public override bool Invoke(DateTime timestamp)
            {
                if (DateTime.Compare(timestamp, windowStart) >= 0)
                {
                    return DateTime.Compare(timestamp, windowEnd) < 0;
                }
                return false;
            }
        }

        /// <summary>
        /// Maps a sample tuple to its frame ID, Item1.
        /// </summary>
        internal sealed class FrameNumberSelector : FSharpFunc<Tuple<long, DateTime>, long>
        {
            internal static readonly FrameNumberSelector Instance = new FrameNumberSelector();

            internal FrameNumberSelector()
            {
            }

            public override long Invoke(Tuple<long, DateTime> sample)
            {
                return sample.Item1;
            }
        }

        /// <summary>
        /// Maps a (previous, current) timestamp pair to the gap between them in milliseconds.
        /// </summary>
        internal sealed class IntervalMillisecondsSelector : FSharpFunc<Tuple<DateTime, DateTime>, double>
        {
            internal static readonly IntervalMillisecondsSelector Instance = new IntervalMillisecondsSelector();

            internal IntervalMillisecondsSelector()
            {
            }

            public override double Invoke(Tuple<DateTime, DateTime> pair)
            {
                var previous = pair.Item1;
                var current = pair.Item2;
                // The value is positive or zero for sorted input, and negative if the pair is out
                // of order.
                return (current - previous).TotalMilliseconds;
            }
        }

        /// <summary>
        /// Maps a sample tuple to its timestamp, Item2. Summarize uses it before sorting.
        /// </summary>
        internal sealed class TimestampSelector : FSharpFunc<Tuple<long, DateTime>, DateTime>
        {
            internal static readonly TimestampSelector Instance = new TimestampSelector();

            internal TimestampSelector()
            {
            }

            public override DateTime Invoke(Tuple<long, DateTime> sample)
            {
                return sample.Item2;
            }
        }
    }
}
