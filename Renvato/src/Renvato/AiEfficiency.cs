/*
 * Summarises positive telemetry scores for a cell into a CellEfficiency record.
 * ComputeWindowEfficiency keeps the positive scores whose timestamps fall inside an inclusive
 * window and passes them to BuildEfficiency. BuildEfficiency computes their mean and, from four
 * samples on, derives a score and a margin from the reference average and P99 figure it is given.
 * An empty selection yields the shared EmptyEfficiency value instead of reaching BuildEfficiency,
 * which throws on an empty list. CellEfficiency carries six optional fields and gives them
 * structural equality, hashing and ordering, with Average compared first.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using Microsoft.FSharp.Collections;
using Microsoft.FSharp.Core;

namespace Renvato
{
    /// Efficiency summary for a single cell, computed from (timestamp, score)
    /// pairs that fall inside a time window.
    ///
    /// Cells with fewer than 4 datapoints keep the default score and margin.
    public static class AiEfficiency
    {
        /// <summary>
        /// Returned for windows with no positive samples, and the source of the Score and Margin
        /// kept when BuildEfficiency has fewer than four samples.
        /// </summary>
        public static CellEfficiency EmptyEfficiency => CellEfficiencyDefaults.EmptyCell;

        public static Tuple<string, string> GetPeriodLabels(string key)
        {
            // Matching is case-insensitive because the key is lowered with the invariant culture
            // before the ordinal comparisons below.
            string lowered = key.ToLowerInvariant();
            if (string.Equals(lowered, ResourceDecoder.LookupString(-1293263461)))
            {
                return new Tuple<string, string>(ResourceDecoder.LookupString(-1293244605), ResourceDecoder.LookupString(-1293263461));
            }
            if (string.Equals(lowered, ResourceDecoder.LookupString(-1293263487)))
            {
                return new Tuple<string, string>(ResourceDecoder.LookupString(-1293244750), ResourceDecoder.LookupString(-1293244739));
            }
            // Any key that matches neither lookup string falls through to this default pair, so no
            // key is rejected.
            return new Tuple<string, string>(ResourceDecoder.LookupString(-1293244750), ResourceDecoder.LookupString(-1293244781));
        }

        /// <summary>
        /// Strictly greater than zero, so zero and NaN both yield false.
        /// </summary>
        public static bool IsPositive(double telemetryScore) => telemetryScore > 0.0;

        /// <summary>
        /// Unlike ComputeWindowEfficiency, this averages every positive score in the list
        /// regardless of timestamp; e.g. scores -1, 2, 4 give (2 + 4) / 2 = 3.
        /// </summary>
        public static double AveragePositiveValue(FSharpList<Tuple<DateTime, double>> filtered)
        {
            var posScores = new List<double>();
            foreach (var entry in filtered)
            {
                if (entry.Item2 > 0.0)
                {
                    posScores.Add(entry.Item2);
                }
            }
            // With no positive scores the result is 0.0 rather than the NaN that dividing by zero
            // would give.
            if (posScores.Count == 0)
            {
                return 0.0;
            }
            double sum = 0.0;
            foreach (double s in posScores)
            {
                sum += s;
            }
            return sum / posScores.Count;
        }

        public static CellEfficiency ComputeWindowEfficiency(
            FSharpList<Tuple<DateTime, double>> filtered,
            DateTime windowStart,
            DateTime windowEnd,
            double labsCpuAvg,
            double labsCpuP99,
            string osLabel)
        {
            var scores = new List<double>();
            foreach (var entry in filtered)
            {
                // Both bounds are inclusive, so a sample stamped exactly at windowStart or
                // windowEnd counts; non-positive scores are dropped even inside the window.
                bool inWindow = DateTime.Compare(entry.Item1, windowStart) >= 0
                                && DateTime.Compare(entry.Item1, windowEnd) <= 0;
                if (inWindow && entry.Item2 > 0.0)
                {
                    scores.Add(entry.Item2);
                }
            }

            // Returning early here keeps an empty list away from BuildEfficiency, which would
            // throw.
            if (scores.Count == 0)
            {
                return EmptyEfficiency;
            }
            return BuildEfficiency(labsCpuAvg, labsCpuP99, osLabel, ListModule.OfSeq(scores));
        }

        /// <summary>
        /// Tie-breaker for CompareTo, which has already compared Average; the remaining fields are
        /// compared in declaration order with F#'s generic comparer, under which a None option
        /// sorts before any Some.
        /// </summary>
        internal static int CompareEfficiencies(CellEfficiency a, CellEfficiency b)
        {
            IComparer comp = LanguagePrimitives.GenericComparer;
            int c = LanguagePrimitives.GenericComparisonWithComparer(comp, a.Reference2, b.Reference2);
            if (c != 0) return c;
            c = LanguagePrimitives.GenericComparisonWithComparer(comp, a.Label2, b.Label2);
            if (c != 0) return c;
            c = LanguagePrimitives.GenericComparisonWithComparer(comp, a.Score2, b.Score2);
            if (c != 0) return c;
            c = LanguagePrimitives.GenericComparisonWithComparer(comp, a.Margin2, b.Margin2);
            if (c != 0) return c;
            return LanguagePrimitives.GenericComparisonWithComparer(comp, a.SampleCount2, b.SampleCount2);
        }

        /// <summary>
        /// Same chain as CompareEfficiencies, but using the comparer supplied through
        /// IStructuralComparable.
        /// </summary>
        internal static int CompareEfficienciesWith(IComparer comp, CellEfficiency a, CellEfficiency b)
        {
            int c = LanguagePrimitives.GenericComparisonWithComparer(comp, a.Reference2, b.Reference2);
            if (c != 0) return c;
            c = LanguagePrimitives.GenericComparisonWithComparer(comp, a.Label2, b.Label2);
            if (c != 0) return c;
            c = LanguagePrimitives.GenericComparisonWithComparer(comp, a.Score2, b.Score2);
            if (c != 0) return c;
            c = LanguagePrimitives.GenericComparisonWithComparer(comp, a.Margin2, b.Margin2);
            if (c != 0) return c;
            return LanguagePrimitives.GenericComparisonWithComparer(comp, a.SampleCount2, b.SampleCount2);
        }

        internal static CellEfficiency BuildEfficiency(
            double labsCpuAvg,
            double labsCpuP99,
            string osLabel,
            FSharpList<double> scores)
        {
            int n = scores.Length;
            // Guards the mean below against dividing by zero; n is read first but only used once
            // the list is known to be non-empty.
            if (scores.IsEmpty)
            {
                throw new ArgumentException(LanguagePrimitives.ErrorStrings.InputSequenceEmptyString, ResourceDecoder.LookupString(-1293244799));
            }
            double sum = 0.0;
            foreach (double s in scores)
            {
                sum += s;
            }
            double mean = sum / n;

            // With one to three samples the mean and reference are reported, but Score and Margin
            // are copied from EmptyEfficiency; e.g. samples 2, 4, 6 give Average 4 and SampleCount
            // 3.
            if (n < 4)
            {
                return new CellEfficiency(
                    FSharpOption<double>.Some(mean),
                    FSharpOption<double>.Some(labsCpuAvg),
                    FSharpOption<string>.Some(osLabel),
                    EmptyEfficiency.Score,
                    EmptyEfficiency.Margin,
                    FSharpOption<int>.Some(n));
            }

            // Clamped at zero so a mean below the reference never yields a negative divisor.
            // Worked case: scores 2, 4, 6, 8 with labsCpuAvg 3 and labsCpuP99 10 give mean 5,
            // rawVol 2, Score 10 / 2 = 5 and Margin 10 / 5 = 2.
            double rawVol = Math.Max(0.0, mean - labsCpuAvg);
            // A rawVol under 0.5, including the clamped zero, leaves Score as None (null) instead
            // of dividing by a small or zero value.
            FSharpOption<double> score = rawVol >= 0.5
                ? FSharpOption<double>.Some(labsCpuP99 / rawVol)
                : null;
            // Margin is None when the mean is not positive; calls coming from
            // ComputeWindowEfficiency always have a positive mean, since only positive scores are
            // collected there.
            FSharpOption<double> margin = mean > 0.0
                ? FSharpOption<double>.Some(labsCpuP99 / mean)
                : null;

            return new CellEfficiency(
                FSharpOption<double>.Some(mean),
                FSharpOption<double>.Some(labsCpuAvg),
                FSharpOption<string>.Some(osLabel),
                score,
                margin,
                FSharpOption<int>.Some(n));
        }

        /// Ordered by average first, then by the remaining fields in declaration order.
        [Serializable]
        public sealed class CellEfficiency : IEquatable<CellEfficiency>, IStructuralEquatable, IComparable<CellEfficiency>, IComparable, IStructuralComparable
        {
            /// <summary>
            /// Backing fields are internal so the comparison helpers in the enclosing class can
            /// read them directly; None is represented by null.
            /// </summary>
            internal FSharpOption<double> Average2;
            internal FSharpOption<double> Reference2;
            internal FSharpOption<string> Label2;
            internal FSharpOption<double> Score2;
            internal FSharpOption<double> Margin2;
            internal FSharpOption<int> SampleCount2;

            public CellEfficiency(
                FSharpOption<double> average,
                FSharpOption<double> reference,
                FSharpOption<string> label,
                FSharpOption<double> score,
                FSharpOption<double> margin,
                FSharpOption<int> sampleCount)
            {
                Average2 = average;
                Reference2 = reference;
                Label2 = label;
                Score2 = score;
                Margin2 = margin;
                SampleCount2 = sampleCount;
            }

            public FSharpOption<double> Average => Average2;
            public FSharpOption<double> Reference => Reference2;
            public FSharpOption<string> Label => Label2;
            public FSharpOption<double> Score => Score2;
            public FSharpOption<double> Margin => Margin2;
            public FSharpOption<int> SampleCount => SampleCount2;

            public override string ToString()
            {
                // Formatting applies an F# printf format to this instance; the format text comes
                // from ResourceDecoder.
                var format = new PrintfFormat<FSharpFunc<CellEfficiency, string>, Unit, string, string, CellEfficiency>(
                    ResourceDecoder.LookupString(-1293266506));
                return ExtraTopLevelOperators.PrintFormatToString(format).Invoke(this);
            }

            public int CompareTo(CellEfficiency other)
            {
                // A null other sorts this instance after it.
                if (other == null)
                {
                    return 1;
                }
                int c = LanguagePrimitives.GenericComparisonWithComparer(LanguagePrimitives.GenericComparer, Average2, other.Average2);
                if (c != 0)
                {
                    return c;
                }
                return CompareEfficiencies(this, other);
            }

            public int CompareTo(object obj)
            {
                // A null obj casts to null and returns 1, while an object of another type throws
                // InvalidCastException from the cast.
                return CompareTo((CellEfficiency)obj);
            }

            public int CompareTo(object obj, IComparer comp)
            {
                var other = (CellEfficiency)obj;
                if (other == null)
                {
                    return 1;
                }
                // Average is compared with the supplied comparer first, then the rest falls to
                // CompareEfficienciesWith with the same comparer.
                int c = LanguagePrimitives.GenericComparisonWithComparer(comp, Average2, other.Average2);
                if (c != 0)
                {
                    return c;
                }
                return CompareEfficienciesWith(comp, this, other);
            }

            public int GetHashCode(IEqualityComparer comp)
            {
                int h = 0;
                // Each step folds the previous hash in through shifts before adding the next
                // field's hash, so the field order (SampleCount back to Average) affects the
                // result; all six fields take part, matching the fields the equality methods
                // compare.
                h = -1640531527 + (LanguagePrimitives.GenericHashWithComparer(comp, SampleCount2) + ((h << 6) + (h >> 2)));
                h = -1640531527 + (LanguagePrimitives.GenericHashWithComparer(comp, Margin2) + ((h << 6) + (h >> 2)));
                h = -1640531527 + (LanguagePrimitives.GenericHashWithComparer(comp, Score2) + ((h << 6) + (h >> 2)));
                h = -1640531527 + (LanguagePrimitives.GenericHashWithComparer(comp, Label2) + ((h << 6) + (h >> 2)));
                h = -1640531527 + (LanguagePrimitives.GenericHashWithComparer(comp, Reference2) + ((h << 6) + (h >> 2)));
                h = -1640531527 + (LanguagePrimitives.GenericHashWithComparer(comp, Average2) + ((h << 6) + (h >> 2)));
                return h;
            }

            public sealed override int GetHashCode()
            {
                return GetHashCode(LanguagePrimitives.GenericEqualityComparer);
            }

            public bool EqualsWithComparer(CellEfficiency other, IEqualityComparer comp)
            {
                if (other == null)
                {
                    return false;
                }
                // Short-circuits on the first differing field; how NaN or None fields compare is
                // left to the supplied comparer.
                return LanguagePrimitives.GenericEqualityWithComparer(comp, Average2, other.Average2)
                    && LanguagePrimitives.GenericEqualityWithComparer(comp, Reference2, other.Reference2)
                    && LanguagePrimitives.GenericEqualityWithComparer(comp, Label2, other.Label2)
                    && LanguagePrimitives.GenericEqualityWithComparer(comp, Score2, other.Score2)
                    && LanguagePrimitives.GenericEqualityWithComparer(comp, Margin2, other.Margin2)
                    && LanguagePrimitives.GenericEqualityWithComparer(comp, SampleCount2, other.SampleCount2);
            }

            public bool Equals(object obj, IEqualityComparer comp)
            {
                // A null obj or one of another type is simply unequal rather than an error.
                var other = obj as CellEfficiency;
                if (other != null)
                {
                    return EqualsWithComparer(other, comp);
                }
                return false;
            }

            public bool Equals(CellEfficiency other)
            {
                if (other == null)
                {
                    return false;
                }
                // Uses equivalence-relation equality, under which NaN equals NaN, so a record
                // holding NaN still equals itself and stays consistent with its hash.
                return LanguagePrimitives.GenericEqualityER(Average2, other.Average2)
                    && LanguagePrimitives.GenericEqualityER(Reference2, other.Reference2)
                    && LanguagePrimitives.GenericEqualityER(Label2, other.Label2)
                    && LanguagePrimitives.GenericEqualityER(Score2, other.Score2)
                    && LanguagePrimitives.GenericEqualityER(Margin2, other.Margin2)
                    && LanguagePrimitives.GenericEqualityER(SampleCount2, other.SampleCount2);
            }

            public sealed override bool Equals(object obj)
            {
                var other = obj as CellEfficiency;
                if (other != null)
                {
                    return Equals(other);
                }
                return false;
            }
        }
    }
}
