/*
 * Picks a worker count by measuring throughput at successive candidate counts and stopping once a
 * step fails to raise it by at least 8 percent. Calibrate drives that loop over any count list and
 * measuring function, while CalibrateWithPool and CalibrateUpTo plug in a probe that asks the
 * caller's ensurePool for an array of work thunks and times the first count of them through
 * RunWorkers. WorkerStarter and BenchmarkWorker form a timed benchmark: each thunk gets its own
 * long-running task, which waits at a shared barrier and then loops the thunk until a millisecond
 * deadline. Each task records its call count and elapsed seconds in its own slot of shared arrays.
 * Results come back as the CalibrationResult record, and TopsOutcome is a second record ordered by
 * rate and then by its optional bounds and convergence flag.
 */
using System;
using System.Collections;
using System.Diagnostics;
using System.Runtime.InteropServices;
using System.Threading;
using System.Threading.Tasks;
using Microsoft.FSharp.Collections;
using Microsoft.FSharp.Core;

namespace Renvato.Npu
{
    public static partial class Saturation
    {
        /// <summary>
        /// Default list of worker counts to try, in the order Calibrate visits them;
        /// CalibrateDefault, CalibrateWithPool and CalibrateUpTo all start from this list.
        /// </summary>
        public static FSharpList<int> CandidateCounts
        {
            get
            {
                return NpuSaturationDefaults.Powers;
            }
        }

        /// <summary>
        /// Minimum ratio of a new throughput to the last accepted one that still counts as an
        /// improvement. Calibrate writes 1.08 directly rather than calling this, so both places
        /// must change together.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode]
        public static double GetImprovementThreshold()
        {
            return 1.08;
        }

        /// <summary>
        /// Returns the same 0.8 that MeasureThroughput passes as the first argument to RunWorkers;
        /// the two are written separately, so both must change together.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode]
        public static double GetSaturationFraction()
        {
            return 0.8;
        }

        /// <summary>
        /// Shared default TopsOutcome taken from NpuSaturationDefaults.
        /// </summary>
        public static TopsOutcome EmptyOutcome
        {
            get
            {
                return NpuSaturationDefaults.EmptyOutcome;
            }
        }

        /// <summary>
        /// Returns the count of the sample with the highest throughput, or 1 when there are no
        /// samples, as after an empty candidate list or a first measurement that threw. The strict
        /// greater-than keeps the earliest sample on ties: for [(1,100);(2,150);(4,150)] the result
        /// is 2.
        /// </summary>
        public static int PickBestCount(FSharpList<Tuple<int, double>> samples)
        {
            if (samples.IsEmpty)
            {
                return 1;
            }

            Tuple<int, double> best = samples.Head;
            foreach (Tuple<int, double> sample in samples.Tail)
            {
                if (sample.Item2 > best.Item2)
                {
                    best = sample;
                }
            }

            return best.Item1;
        }

        /// <summary>
        /// Measures each count in order and stops at the first measurement that throws or that
        /// falls below 1.08 times the last accepted value. The loop still walks the remaining
        /// counts but does nothing with them. A sample that triggers the stop is still recorded and
        /// can win PickBestCount. Example: counts [1;2;4] with throughputs 100, 150 and 155: 150 ≥
        /// 108 is accepted, then 155 &lt; 162 stops, Samples holds all three, BestCount is 4 and
        /// Saturated is false.
        /// </summary>
        public static CalibrationResult Calibrate(FSharpList<int> counts, FSharpFunc<int, double> measure)
        {
            FSharpList<Tuple<int, double>> samples = FSharpList<Tuple<int, double>>.Empty;
            // Last accepted throughput; it stays 0 until the first sample is accepted.
            double previous = 0;
            bool stopped = false;
            // Reported as Saturated. It is true only when an accepted measurement's count equals
            // the list's last value. On an empty list the loop never runs, so ListModule.Last is
            // never reached and the result is (1, empty, false).
            bool reachedLast = false;
            foreach (int count in counts)
            {
                if (!stopped)
                {
                    FSharpOption<double> measured;
                    // Any exception from measure ends calibration instead of propagating, and the
                    // failed count adds no sample.
                    try
                    {
                        measured = FSharpOption<double>.Some(measure.Invoke(count));
                    }
                    catch (Exception)
                    {
                        measured = null;
                    }

                    if (measured == null)
                    {
                        stopped = true;
                    }
                    else
                    {
                        double value = measured.Value;
                        // Appends at the end so Samples keeps measurement order; F# list append
                        // copies the existing list on every step.
                        samples = Operators.op_Append(samples, FSharpList<Tuple<int, double>>.Cons(new Tuple<int, double>(count, value), FSharpList<Tuple<int, double>>.Empty));
                        // The previous > 0 guard skips the ratio test for the first sample and
                        // whenever the last accepted value was zero or negative, so such a
                        // following value is always accepted.
                        if (previous > 0 && value < previous * 1.08)
                        {
                            stopped = true;
                        }
                        else
                        {
                            previous = value;
                            // Compares by value, so an earlier entry equal to the list's last
                            // value also sets the flag, and a later accepted count that differs
                            // clears it again.
                            reachedLast = count == ListModule.Last(counts);
                        }
                    }
                }
            }

            return new CalibrationResult(Saturation.PickBestCount(samples), samples, reachedLast);
        }

        /// <summary>
        /// Calibrates the default candidate counts with a caller-supplied measuring function.
        /// </summary>
        public static CalibrationResult CalibrateDefault(FSharpFunc<int, double> measure)
        {
            return Saturation.Calibrate(Saturation.CandidateCounts, measure);
        }

        /// <summary>
        /// Asks ensurePool for work thunks sized for count, runs only the first count of them
        /// through RunWorkers and returns completed calls per second; for example, 4000 completions
        /// over 0.8 seconds gives 5000. ArrayModule.GetSubArray throws when the array holds fewer
        /// than count items, and Calibrate catches that and treats it as a stop.
        /// </summary>
        internal static double MeasureThroughput(FSharpFunc<int, FSharpFunc<Unit, Unit>[]> ensurePool, int count)
        {
            FSharpFunc<Unit, Unit>[] array = ensurePool.Invoke(count);
            Tuple<int, double> tuple = Saturation.RunWorkers(0.8, ArrayModule.GetSubArray<FSharpFunc<Unit, Unit>>(array, 0, count));
            double seconds = tuple.Item2;
            int completed = tuple.Item1;
            // Int divided by double is floating division, so zero seconds yields infinity or NaN
            // rather than an exception.
            return completed / seconds;
        }

        /// <summary>
        /// Calibrates the default counts, measuring each one with the thunks the pool supplies for
        /// it.
        /// </summary>
        public static CalibrationResult CalibrateWithPool(FSharpFunc<int, FSharpFunc<Unit, Unit>[]> ensurePool)
        {
            return Saturation.Calibrate(Saturation.CandidateCounts, new Saturation.ThroughputProbe(ensurePool));
        }

        /// <summary>
        /// Keeps only candidates at or below maxN before calibrating; if none remain, the result is
        /// BestCount 1 with no samples and Saturated false.
        /// </summary>
        public static CalibrationResult CalibrateUpTo(int maxN, FSharpFunc<int, FSharpFunc<Unit, Unit>[]> ensurePool)
        {
            return Saturation.Calibrate(ListModule.Filter<int>(new Saturation.MaxNFilter(maxN), Saturation.CandidateCounts), new Saturation.FilteredThroughputProbe(ensurePool));
        }

        /// <summary>
        /// Orders two outcomes by rate, then by lowerBound, upperBound and converged, each tie
        /// falling through to the next field. The ordered rate checks settle every case except one
        /// involving NaN, which goes to the generic comparer. The option fields use F# structural
        /// comparison, where None sorts before any Some. The Unit argument is ignored.
        /// </summary>
        internal static int CompareOutcomes(TopsOutcome left, TopsOutcome right, Unit unit)
        {
            IComparer comparer = LanguagePrimitives.GenericComparer;
            double leftRate = left.rate;
            double rightRate = right.rate;
            int result;
            if (leftRate < rightRate)
            {
                result = -1;
            }
            else if (leftRate > rightRate)
            {
                result = 1;
            }
            else if (leftRate == rightRate)
            {
                result = 0;
            }
            else
            {
                result = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic<double>(comparer, leftRate, rightRate);
            }

            if (result != 0)
            {
                return result;
            }

            result = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic<FSharpOption<int>>(LanguagePrimitives.GenericComparer, left.lowerBound, right.lowerBound);
            if (result != 0)
            {
                return result;
            }

            result = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic<FSharpOption<int>>(LanguagePrimitives.GenericComparer, left.upperBound, right.upperBound);
            if (result != 0)
            {
                return result;
            }

            return LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic<FSharpOption<bool>>(LanguagePrimitives.GenericComparer, left.converged, right.converged);
        }

        /// <summary>
        /// Same field order as CompareOutcomes, but every step, including the NaN fallback on rate,
        /// goes through the caller's comparer. TopsOutcome's IStructuralComparable overload calls
        /// this.
        /// </summary>
        internal static int CompareOutcomesWith(IComparer comparer, TopsOutcome left, TopsOutcome right, Unit unit)
        {
            double leftRate = left.rate;
            double rightRate = right.rate;
            int result;
            if (leftRate < rightRate)
            {
                result = -1;
            }
            else if (leftRate > rightRate)
            {
                result = 1;
            }
            else if (leftRate == rightRate)
            {
                result = 0;
            }
            else
            {
                result = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic<double>(comparer, leftRate, rightRate);
            }

            if (result != 0)
            {
                return result;
            }

            result = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic<FSharpOption<int>>(comparer, left.lowerBound, right.lowerBound);
            if (result != 0)
            {
                return result;
            }

            result = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic<FSharpOption<int>>(comparer, left.upperBound, right.upperBound);
            if (result != 0)
            {
                return result;
            }

            return LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic<FSharpOption<bool>>(comparer, left.converged, right.converged);
        }

        /// <summary>
        /// Immutable record of one calibration: the chosen count, the samples in measurement order
        /// and the Saturated flag. Structural equality, hashing and ordering all run over those
        /// three fields.
        /// </summary>
        [Serializable]
        [CompilationMapping(SourceConstructFlags.RecordType)]
        public sealed class CalibrationResult : IEquatable<CalibrationResult>, IStructuralEquatable, IComparable<CalibrationResult>, IComparable, IStructuralComparable
        {
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            internal int bestCount;

            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            internal FSharpList<Tuple<int, double>> samples;

            /// <summary>
            /// Copied from Calibrate's reachedLast: true only when the last candidate was measured
            /// and passed the improvement test.
            /// </summary>
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            internal bool isSaturated;

            [global::System.Diagnostics.CodeAnalysis.DynamicDependency(global::System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes.PublicFields | global::System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes.NonPublicFields | global::System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes.PublicProperties | global::System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes.NonPublicProperties, typeof(Saturation.CalibrationResult))]
            public CalibrationResult(int bestCount, FSharpList<Tuple<int, double>> samples, bool isSaturated)
            {
                this.bestCount = bestCount;
                this.samples = samples;
                this.isSaturated = isSaturated;
            }

            [CompilationMapping(SourceConstructFlags.Field, 0)]
            public int BestCount
            {
                [DebuggerNonUserCode]
                get
                {
                    return this.bestCount;
                }
            }

            [CompilationMapping(SourceConstructFlags.Field, 1)]
            public FSharpList<Tuple<int, double>> Samples
            {
                [DebuggerNonUserCode]
                get
                {
                    return this.samples;
                }
            }

            [CompilationMapping(SourceConstructFlags.Field, 2)]
            public bool Saturated
            {
                [DebuggerNonUserCode]
                get
                {
                    return this.isSaturated;
                }
            }

            /// <summary>
            /// Formats the record with a printf-style format fetched from ResourceDecoder.
            /// </summary>
            public override string ToString()
            {
                return ExtraTopLevelOperators.PrintFormatToString<FSharpFunc<CalibrationResult, string>>(new PrintfFormat<FSharpFunc<CalibrationResult, string>, Unit, string, string, CalibrationResult>(ResourceDecoder.LookupString(-1293266506))).Invoke(this);
            }

            public int CompareTo(CalibrationResult other)
            {
                return this.CompareTo(other, LanguagePrimitives.GenericComparer);
            }

            /// <summary>
            /// Casts without a type check, so an argument of another type throws
            /// InvalidCastException; a null argument reaches the typed overload and ranks this one
            /// higher.
            /// </summary>
            public int CompareTo(object obj)
            {
                return this.CompareTo((CalibrationResult)obj);
            }

            public int CompareTo(object obj, IComparer comparer)
            {
                return this.CompareTo((CalibrationResult)obj, comparer);
            }

            /// <summary>
            /// Orders by bestCount, then by samples structurally, then by isSaturated with false
            /// before true; a null other ranks this one higher.
            /// </summary>
            private int CompareTo(CalibrationResult other, IComparer comparer)
            {
                if (other == null)
                {
                    return 1;
                }

                // Produces -1, 0 or 1 from two comparisons instead of subtracting, so extreme
                // counts cannot overflow.
                int result = (this.bestCount > other.bestCount ? 1 : 0) - (this.bestCount < other.bestCount ? 1 : 0);
                if (result != 0)
                {
                    return result;
                }

                result = this.samples.CompareTo(other.samples, comparer);
                if (result != 0)
                {
                    return result;
                }

                return (this.isSaturated ? 1 : 0) - (other.isSaturated ? 1 : 0);
            }

            /// <summary>
            /// Folds the fields, in reverse declaration order, into a running hash with a fixed
            /// constant and shifts. Any change to the fields Equals compares must be mirrored here
            /// to keep equal records hashing alike.
            /// </summary>
            public int GetHashCode(IEqualityComparer comparer)
            {
                int hash = 0;
                hash = -1640531527 + ((this.isSaturated ? 1 : 0) + ((hash << 6) + (hash >> 2)));
                hash = -1640531527 + (this.samples.GetHashCode(comparer) + ((hash << 6) + (hash >> 2)));
                hash = -1640531527 + (this.bestCount + ((hash << 6) + (hash >> 2)));
                return hash;
            }

            public sealed override int GetHashCode()
            {
                return this.GetHashCode(LanguagePrimitives.GenericEqualityComparer);
            }

            /// <summary>
            /// Equality through the supplied comparer, used by the IStructuralEquatable path;
            /// samples are compared through that same comparer.
            /// </summary>
            public bool IsEqualTo(CalibrationResult other, IEqualityComparer comparer)
            {
                if (other == null)
                {
                    return false;
                }

                if (this.bestCount != other.bestCount)
                {
                    return false;
                }

                if (!this.samples.Equals((object)other.samples, comparer))
                {
                    return false;
                }

                return this.isSaturated == other.isSaturated;
            }

            public bool Equals(object obj, IEqualityComparer comparer)
            {
                CalibrationResult calibrationResult = obj as CalibrationResult;
                if (calibrationResult != null)
                {
                    return this.IsEqualTo(calibrationResult, comparer);
                }

                return false;
            }

            /// <summary>
            /// Strongly typed equality. Samples are compared with ER semantics, under which NaN
            /// throughput values equal each other, so a record always equals itself.
            /// </summary>
            public bool Equals(CalibrationResult other)
            {
                if (other == null)
                {
                    return false;
                }

                if (this.bestCount != other.bestCount)
                {
                    return false;
                }

                if (!LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic<FSharpList<Tuple<int, double>>>(this.samples, other.samples))
                {
                    return false;
                }

                return this.isSaturated == other.isSaturated;
            }

            public sealed override bool Equals(object obj)
            {
                CalibrationResult calibrationResult = obj as CalibrationResult;
                if (calibrationResult != null)
                {
                    return this.Equals(calibrationResult);
                }

                return false;
            }
        }

        /// <summary>
        /// Immutable record of a rate with optional integer lower and upper bounds and an optional
        /// convergence flag. Ordering delegates to CompareOutcomes and CompareOutcomesWith.
        /// </summary>
        [Serializable]
        [CompilationMapping(SourceConstructFlags.RecordType)]
        public sealed class TopsOutcome : IEquatable<TopsOutcome>, IStructuralEquatable, IComparable<TopsOutcome>, IComparable, IStructuralComparable
        {
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            internal double rate;

            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            internal FSharpOption<int> lowerBound;

            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            internal FSharpOption<int> upperBound;

            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            internal FSharpOption<bool> converged;

            [global::System.Diagnostics.CodeAnalysis.DynamicDependency(global::System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes.PublicFields | global::System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes.NonPublicFields | global::System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes.PublicProperties | global::System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes.NonPublicProperties, typeof(Saturation.TopsOutcome))]
            public TopsOutcome(double rate, FSharpOption<int> lowerBound, FSharpOption<int> upperBound, FSharpOption<bool> converged)
            {
                this.rate = rate;
                this.lowerBound = lowerBound;
                this.upperBound = upperBound;
                this.converged = converged;
            }

            [CompilationMapping(SourceConstructFlags.Field, 0)]
            public double Rate
            {
                [DebuggerNonUserCode]
                get
                {
                    return this.rate;
                }
            }

            [CompilationMapping(SourceConstructFlags.Field, 1)]
            public FSharpOption<int> LowerBound
            {
                [DebuggerNonUserCode]
                get
                {
                    return this.lowerBound;
                }
            }

            [CompilationMapping(SourceConstructFlags.Field, 2)]
            public FSharpOption<int> UpperBound
            {
                [DebuggerNonUserCode]
                get
                {
                    return this.upperBound;
                }
            }

            [CompilationMapping(SourceConstructFlags.Field, 3)]
            public FSharpOption<bool> Converged
            {
                [DebuggerNonUserCode]
                get
                {
                    return this.converged;
                }
            }

            public override string ToString()
            {
                return ExtraTopLevelOperators.PrintFormatToString<FSharpFunc<TopsOutcome, string>>(new PrintfFormat<FSharpFunc<TopsOutcome, string>, Unit, string, string, TopsOutcome>(ResourceDecoder.LookupString(-1293266506))).Invoke(this);
            }

            /// <summary>
            /// A null other ranks this one higher; otherwise the shared field-by-field comparison
            /// decides.
            /// </summary>
            public int CompareTo(TopsOutcome other)
            {
                if (other == null)
                {
                    return 1;
                }

                return Saturation.CompareOutcomes(this, other, null);
            }

            public int CompareTo(object obj)
            {
                return this.CompareTo((TopsOutcome)obj);
            }

            /// <summary>
            /// Casts without a type check; a null argument ranks this one higher.
            /// </summary>
            public int CompareTo(object obj, IComparer comparer)
            {
                TopsOutcome outcome = (TopsOutcome)obj;
                if (outcome == null)
                {
                    return 1;
                }

                return Saturation.CompareOutcomesWith(comparer, this, outcome, null);
            }

            /// <summary>
            /// Combines converged, upperBound, lowerBound and rate in that order with the same
            /// constant-and-shift scheme as CalibrationResult.
            /// </summary>
            public int GetHashCode(IEqualityComparer comparer)
            {
                int hash = 0;
                hash = -1640531527 + (LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic<FSharpOption<bool>>(comparer, this.converged) + ((hash << 6) + (hash >> 2)));
                hash = -1640531527 + (LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic<FSharpOption<int>>(comparer, this.upperBound) + ((hash << 6) + (hash >> 2)));
                hash = -1640531527 + (LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic<FSharpOption<int>>(comparer, this.lowerBound) + ((hash << 6) + (hash >> 2)));
                hash = -1640531527 + (LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic<double>(comparer, this.rate) + ((hash << 6) + (hash >> 2)));
                return hash;
            }

            public sealed override int GetHashCode()
            {
                return this.GetHashCode(LanguagePrimitives.GenericEqualityComparer);
            }

            /// <summary>
            /// Uses != on rate, so on this comparer-driven path two NaN rates are unequal, unlike
            /// in Equals(TopsOutcome).
            /// </summary>
            public bool IsEqualTo(TopsOutcome other, IEqualityComparer comparer)
            {
                if (other == null)
                {
                    return false;
                }

                if (this.rate != other.rate)
                {
                    return false;
                }

                if (!LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic<FSharpOption<int>>(comparer, this.lowerBound, other.lowerBound))
                {
                    return false;
                }

                if (!LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic<FSharpOption<int>>(comparer, this.upperBound, other.upperBound))
                {
                    return false;
                }

                return LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic<FSharpOption<bool>>(comparer, this.converged, other.converged);
            }

            public bool Equals(object obj, IEqualityComparer comparer)
            {
                TopsOutcome outcome = obj as TopsOutcome;
                if (outcome != null)
                {
                    return this.IsEqualTo(outcome, comparer);
                }

                return false;
            }

            public bool Equals(TopsOutcome other)
            {
                if (other == null)
                {
                    return false;
                }

                // NaN rates count as equal here, so an outcome with a NaN rate still equals
                // itself.
                bool ratesEqual = this.rate == other.rate || (double.IsNaN(this.rate) && double.IsNaN(other.rate));
                if (!ratesEqual)
                {
                    return false;
                }

                if (!LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic<FSharpOption<int>>(this.lowerBound, other.lowerBound))
                {
                    return false;
                }

                if (!LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic<FSharpOption<int>>(this.upperBound, other.upperBound))
                {
                    return false;
                }

                return LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic<FSharpOption<bool>>(this.converged, other.converged);
            }

            public sealed override bool Equals(object obj)
            {
                TopsOutcome outcome = obj as TopsOutcome;
                if (outcome != null)
                {
                    return this.Equals(outcome);
                }

                return false;
            }
        }

        /// <summary>
        /// Closure that Calibrate receives as its measure function; each call measures one count's
        /// throughput with the captured ensurePool.
        /// </summary>
        [Serializable]
        internal sealed class ThroughputProbe : FSharpFunc<int, double>
        {
            public FSharpFunc<int, FSharpFunc<Unit, Unit>[]> ensurePool;

            [DebuggerNonUserCode]
            internal ThroughputProbe(FSharpFunc<int, FSharpFunc<Unit, Unit>[]> ensurePool)
            {
                this.ensurePool = ensurePool;
            }

            public override double Invoke(int count)
            {
                return Saturation.MeasureThroughput(ensurePool, count);
            }
        }

        /// <summary>
        /// Predicate for CalibrateUpTo. The bound is inclusive, so with maxN 4 a candidate of 4 is
        /// kept and 8 is dropped.
        /// </summary>
        [Serializable]
        internal sealed class MaxNFilter : FSharpFunc<int, bool>
        {
            public int maxN;

            [DebuggerNonUserCode]
            internal MaxNFilter(int maxN)
            {
                this.maxN = maxN;
            }

            public override bool Invoke(int count)
            {
                return count <= maxN;
            }
        }

        /// <summary>
        /// Measure closure used by CalibrateUpTo; it measures exactly as ThroughputProbe does.
        /// </summary>
        [Serializable]
        internal sealed class FilteredThroughputProbe : FSharpFunc<int, double>
        {
            public FSharpFunc<int, FSharpFunc<Unit, Unit>[]> ensurePool;

            [DebuggerNonUserCode]
            internal FilteredThroughputProbe(FSharpFunc<int, FSharpFunc<Unit, Unit>[]> ensurePool)
            {
                this.ensurePool = ensurePool;
            }

            public override double Invoke(int count)
            {
                return Saturation.MeasureThroughput(ensurePool, count);
            }
        }

        /// <summary>
        /// Two-argument closure that turns a worker index and its thunk into a started task. Every
        /// worker it creates shares the same barrier, the counts and elapsed arrays and the
        /// deadline.
        /// </summary>
        [Serializable]
        internal sealed class WorkerStarter : OptimizedClosures.FSharpFunc<int, FSharpFunc<Unit, Unit>, Task>
        {
            public Barrier barrier;

            public int[] counts;

            public double[] elapsed;

            public long endMs;

            [DebuggerNonUserCode]
            internal WorkerStarter(Barrier barrier, int[] counts, double[] elapsed, long endMs)
            {
                this.barrier = barrier;
                this.counts = counts;
                this.elapsed = elapsed;
                this.endMs = endMs;
            }

            public override Task Invoke(int index, FSharpFunc<Unit, Unit> thunk)
            {
                Action action = new Saturation.BenchmarkWorker(barrier, counts, elapsed, endMs, index, thunk).Run;
                // LongRunning hints to the default scheduler that this worker should get a
                // dedicated thread, since it spins on its thunk for the whole run; the task starts
                // at once.
                return Task.Factory.StartNew(action, CancellationToken.None, TaskCreationOptions.LongRunning, TaskScheduler.Default);
            }
        }

        /// <summary>
        /// Per-worker state for one timed run; the arrays are shared with the other workers, and
        /// the index chooses this worker's slot.
        /// </summary>
        [Serializable]
        [CompilationMapping(SourceConstructFlags.Closure)]
        [StructLayout(LayoutKind.Auto, CharSet = CharSet.Auto)]
        internal sealed class BenchmarkWorker
        {
            public Barrier barrier;

            public int[] counts;

            public double[] elapsed;

            public long endMs;

            /// <summary>
            /// Slot of this worker in counts and elapsed; each worker writes only its own slot, so
            /// workers never write the same element.
            /// </summary>
            public int i;

            public FSharpFunc<Unit, Unit> thunk;

            public BenchmarkWorker(Barrier barrier, int[] counts, double[] elapsed, long endMs, int i, FSharpFunc<Unit, Unit> thunk)
            {
                this.barrier = barrier;
                this.counts = counts;
                this.elapsed = elapsed;
                this.endMs = endMs;
                this.i = i;
                this.thunk = thunk;
            }

            /// <summary>
            /// Waits for the other participants, runs the thunk repeatedly until the deadline, then
            /// stores its call count and elapsed seconds in its own slot.
            /// </summary>
            internal void Run()
            {
                // Blocks until every barrier participant arrives, so all workers start timing
                // together and early starters do not run alone.
                this.barrier.SignalAndWait();
                Stopwatch stopwatch = Stopwatch.StartNew();
                // The deadline is checked only between calls, so the final call can run past
                // endMs. With endMs 800 and a 300 ms thunk, calls start at 0, 300 and 600, and the
                // loop ends near 900 ms with a count of 3; with endMs of 0 or less, no call is
                // made.
                while (stopwatch.ElapsedMilliseconds < endMs)
                {
                    thunk.Invoke(null);
                    this.counts[this.i] += 1;
                }

                stopwatch.Stop();
                // Stores the measured time, overrun included, rather than the deadline.
                this.elapsed[this.i] = stopwatch.Elapsed.TotalSeconds;
            }
        }
    }
}
