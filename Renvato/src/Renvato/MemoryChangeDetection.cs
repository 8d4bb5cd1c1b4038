/*
 * Tracks memory timing settings across observations and boots, and produces a warning text when
 * the settings visibly change. Decide drops repeated or out-of-order observations. BuildDecision
 * then merges the observed field map into the stored State, rebuilds the summary and resets
 * tracking when fields or the boot id change. It feeds timing samples through ApplyObservation and
 * AddSampleToState into a list of clock-bucketed candidates, adding new ones only while fewer than
 * eight exist, and compares a confirmed candidate against the reference kept from the previous
 * boot. Each call returns a Decision holding a new immutable State and an optional warning, and
 * callers carry the State between calls with SerializeState and TryDeserializeState. The nested
 * record types get field-by-field structural equality, ordering and hashing from the static
 * helpers, and small closure classes supply the predicates, mappers and comparers used with the F#
 * list and map functions.
 */
using System;
using System.Collections;
using System.Globalization;
using Microsoft.FSharp.Collections;
using Microsoft.FSharp.Core;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

namespace Renvato
{
    /// <summary>
    /// None of the static methods alters a State or Candidate in place; each builds new instances
    /// from the old ones, so a caller must keep the State returned in the Decision, or the next
    /// call starts from stale data.
    /// </summary>
    public static class MemoryChangeDetection
    {
        /// <summary>
        /// Returns true only when both values are finite and positive and value lies within 3% of
        /// reference, measured relative to reference; NaN, infinity, zero or negative inputs give
        /// false. Example: reference 3200 and value 3250 gives 50/3200 ≈ 0.016, accepted. Because
        /// reference is the divisor, the argument order matters near the edge: reference 3000 and
        /// value 3092 gives 92/3000 ≈ 0.0307, rejected, while reference 3092 and value 3000 gives
        /// 92/3092 ≈ 0.0298, accepted.
        /// </summary>
        public static bool WithinTolerance(double reference, double value)
        {
            if (double.IsFinite(reference))
            {
                if (double.IsFinite(value))
                {
                    if (reference > 0.0)
                    {
                        if (value > 0.0)
                        {
                            // The band scales with the reference: around 2000 it allows about ±60,
                            // around 4000 about ±120.
                            return (Math.Abs(value - reference) / reference) <= 0.03;
                        }
                    }
                }
            }

            return false;
        }

        /// <summary>
        /// Treats two timing tuples as equal when CAS matches after rounding to two decimals and
        /// tRCD, tRP and tRAS match exactly; the command rate is not looked at. Example: CAS 16.004
        /// and 16.0 both round to 16.00 and match, while 16.0 and 16.01 do not. CandidateUpdater
        /// uses this to choose between conflict and agreement, so a change in command rate alone
        /// never marks a candidate conflicted.
        /// </summary>
        internal static bool SameTimings(MemoryChangeDetection.TimingTuple first, MemoryChangeDetection.TimingTuple second)
        {
            if (Math.Round(first.cas, 2) == Math.Round(second.cas, 2))
            {
                if (first.tRcd == second.tRcd)
                {
                    if (first.tRp == second.tRp)
                    {
                        return first.tRas == second.tRas;
                    }
                }
            }

            return false;
        }

        /// <summary>
        /// Extends SameTimings with the command rate, but compares rates only when both sides carry
        /// one. Example: with equal timings, rates 1 and 2 fail, and rate 1 against no rate passes.
        /// BuildDecision uses this to decide whether the reference sample and its matching
        /// confirmed candidate differ enough to produce a timing warning.
        /// </summary>
        internal static bool SameTimingsAndCommandRate(MemoryChangeDetection.TimingTuple first, MemoryChangeDetection.TimingTuple second)
        {
            if (SameTimings(first, second))
            {
                FSharpOption<int> firstRate = first.commandRate;
                FSharpOption<int> secondRate = second.commandRate;
                if (firstRate != null)
                {
                    if (secondRate != null)
                    {
                        int value = secondRate.Value;
                        int value2 = firstRate.Value;
                        return value2 == value;
                    }
                }

                // Reached when at least one rate is absent; a missing rate counts as no evidence
                // of a change, so the timings alone decide.
                return true;
            }

            return false;
        }

        /// <summary>
        /// Accepts a sample only when the sample and its timing exist, the clock is finite and
        /// positive, CAS is finite and positive, and tRCD, tRP and tRAS are each greater than zero.
        /// ApplyObservation checks new samples with it, and TryDeserializeState and
        /// InvalidCandidatePredicate check stored samples with it, so incoming and reloaded data
        /// meet the same rule.
        /// </summary>
        internal static bool IsValidSample(MemoryChangeDetection.TimingSample sample)
        {
            if (sample != null)
            {
                if (sample.timing != null)
                {
                    // Passing the clock as both arguments leaves a relative difference of zero, so
                    // the tolerance test always passes and only the finite and positive checks
                    // inside WithinTolerance can fail.
                    if (WithinTolerance(sample.clockMhz, sample.clockMhz))
                    {
                        if (double.IsFinite(sample.timing.cas))
                        {
                            if (sample.timing.cas > 0.0)
                            {
                                if (sample.timing.tRcd > 0)
                                {
                                    if (sample.timing.tRp > 0)
                                    {
                                        return sample.timing.tRas > 0;
                                    }
                                }
                            }
                        }
                    }
                }
            }

            return false;
        }

        /// <summary>
        /// Builds the text for one side of a timing mismatch warning. The summary comes first, then
        /// CAS with two decimals, the three timings joined by hyphens, the command rate and the
        /// clock. Numbers use the invariant culture, so the text does not depend on the host
        /// locale. The clock uses G17, which writes enough digits to round-trip the double, so
        /// clocks that differ only in low bits still print differently. T is only handed to
        /// string.Format, so any summary type prints through its ToString.
        /// </summary>
        internal static string FormatSample<T>(T summary, MemoryChangeDetection.TimingSample sample)
        {
            string str = sample.timing.cas.ToString("F2", CultureInfo.InvariantCulture);
            string str2 = sample.clockMhz.ToString("G17", CultureInfo.InvariantCulture);
            FSharpOption<int> commandRate = sample.timing.commandRate;
            // The rate text comes from an F# printf format that ResourceDecoder returns, applied
            // to the integer rate through the wrapper.
            FSharpFunc<int, string> formatRate = new FormatFunctionWrapper(PrintfModule.PrintFormatToStringThen<FSharpFunc<int, string>>(new PrintfFormat<FSharpFunc<int, string>, Unit, string, string, int>(ResourceDecoder.LookupString(-1293383499))));
            // The format runs only when a rate is present; a missing rate leaves an empty slot
            // after the word rate in the final text.
            FSharpOption<string> rateText =
                commandRate != null ? FSharpOption<string>.Some(formatRate.Invoke(commandRate.Value)) : null;
            string text = rateText != null ? rateText.Value : string.Empty;
            return string.Format("{0} CAS {1} tRCD-tRP-tRAS {2}-{3}-{4} rate {5} clockMHz {6}", summary, str, sample.timing.tRcd, sample.timing.tRp, sample.timing.tRas, text, str2);
        }

        /// <summary>
        /// Passes the observation's timing sample to AddSampleToState only when a sample is
        /// present, it passes IsValidSample and the state has not overflowed; otherwise the state
        /// comes back unchanged. After overflow is set, later samples are dropped until
        /// BuildDecision builds a fresh state after a field change, or a boot change resets the
        /// flag.
        /// </summary>
        internal static MemoryChangeDetection.State ApplyObservation(MemoryChangeDetection.Observation observation, MemoryChangeDetection.State state)
        {
            FSharpOption<MemoryChangeDetection.TimingSample> observed = observation.sample3;
            if (observed != null)
            {
                MemoryChangeDetection.TimingSample sample = observed.Value;
                bool accept;
                if (IsValidSample(sample))
                {
                    accept = !state.overflow;
                }
                else
                {
                    accept = false;
                }

                if (accept)
                {
                    sample = observed.Value;
                    return AddSampleToState(observation, state, sample, null);
                }
            }

            return state;
        }

        /// <summary>
        /// Public entry point. With a previous state, an observation is ignored when its sample id
        /// equals the stored last id (ordinal comparison) or its time is not after the stored last
        /// time. The previous state is then returned as is, with no warning, so replayed or
        /// out-of-order rows cannot disturb tracking. Example: with the last time T, an observation
        /// at T or earlier is ignored even if its id is new, while one a second after T with a new
        /// id goes on to BuildDecision.
        /// </summary>
        public static MemoryChangeDetection.Decision Decide(FSharpOption<MemoryChangeDetection.State> previous, MemoryChangeDetection.Observation observation)
        {
            if (previous != null)
            {
                MemoryChangeDetection.State state = previous.Value;
                bool alreadySeen;
                if (string.Equals(observation.sampleId, state.lastSampleId, StringComparison.Ordinal))
                {
                    alreadySeen = true;
                }
                else
                {
                    DateTime sampledAt = observation.sampledAtUtc;
                    DateTime lastSampledAt = state.lastSampledAtUtc;
                    alreadySeen = DateTime.Compare(sampledAt, lastSampledAt) <= 0;
                }

                if (alreadySeen)
                {
                    state = previous.Value;
                    return new MemoryChangeDetection.Decision(state, null);
                }
            }

            // Also the path for the very first observation, when previous is None; BuildDecision
            // then creates the initial state.
            return BuildDecision(previous, observation, null);
        }

        /// <summary>
        /// Writes the state with Json.NET's default settings. TryDeserializeState reads the text
        /// back, and IsVersionAboveTwo reads only its Version property.
        /// </summary>
        public static string SerializeState(MemoryChangeDetection.State state)
        {
            return JsonConvert.SerializeObject(state);
        }

        /// <summary>
        /// Returns true only when the text parses as a JSON object and its Version value converts
        /// to an integer greater than 2. Any parse or conversion exception yields false, as does a
        /// version of 2 or lower. TryDeserializeState accepts version 2 only, so texts that pass
        /// this check are also rejected there.
        /// </summary>
        public static bool IsVersionAboveTwo(string json)
        {
            bool value;
            try
            {
                value = JObject.Parse(json).Value<int>("Version") > 2;
            }
            catch (Exception)
            {
                value = false;
            }

            return value;
        }

        /// <summary>
        /// Returns Some only when the text deserializes to a State that passes every check below,
        /// and None otherwise, including when Json.NET throws. The checks mirror what BuildDecision
        /// and AddSampleToState maintain. The version must be 2, the field map and candidate list
        /// must be present, and there may be at most eight candidates. The last sample id must not
        /// be blank and the last sample time must not be DateTime.MinValue. Reference and highest
        /// confirmed samples must be valid when present, and no candidate may match
        /// InvalidCandidatePredicate.
        /// </summary>
        public static FSharpOption<MemoryChangeDetection.State> TryDeserializeState(string json)
        {
            FSharpOption<MemoryChangeDetection.State> result;
            try
            {
                MemoryChangeDetection.State state = JsonConvert.DeserializeObject<MemoryChangeDetection.State>(json);
                bool valid = false;
                if (state != null)
                {
                    // Only version 2 is accepted. CreateInitialState writes 2 and every other
                    // State construction here copies the version, so a stored state with any other
                    // number is rejected rather than interpreted.
                    if (state.version == 2)
                    {
                        if (state.fields3 != null)
                        {
                            if (state.candidates != null)
                            {
                                // Eight is the same bound AddSampleToState uses: once it is
                                // reached, that method sets overflow instead of appending.
                                if (state.candidates.Length <= 8)
                                {
                                    if (!string.IsNullOrWhiteSpace(state.lastSampleId))
                                    {
                                        // DateTime.MinValue equals the default DateTime, so it is
                                        // treated as an unset time. With it as the stored last
                                        // time, Decide would accept any later observation as new.
                                        if (!DateTime.Equals(state.lastSampledAtUtc, DateTime.MinValue))
                                        {
                                            FSharpOption<MemoryChangeDetection.TimingSample> stored = state.reference2;
                                            bool referenceInvalid;
                                            // An absent reference or highest confirmed sample is
                                            // allowed; only one that is present but invalid fails
                                            // the check.
                                            if (stored != null)
                                            {
                                                referenceInvalid = !IsValidSample(stored.Value);
                                            }
                                            else
                                            {
                                                referenceInvalid = false;
                                            }

                                            if (!referenceInvalid)
                                            {
                                                stored = state.highestConfirmed;
                                                bool highestInvalid;
                                                if (stored != null)
                                                {
                                                    highestInvalid = !IsValidSample(stored.Value);
                                                }
                                                else
                                                {
                                                    highestInvalid = false;
                                                }

                                                if (!highestInvalid)
                                                {
                                                    // Exists stops at the first invalid candidate, so
                                                    // valid becomes true only when no candidate fails.
                                                    valid = !ListModule.Exists<MemoryChangeDetection.Candidate>(InvalidCandidatePredicate.Instance, state.candidates);
                                                }
                                            }
                                        }
                                    }
                                }
                            }
                        }
                    }
                }

                result = valid ? FSharpOption<MemoryChangeDetection.State>.Some(state) : null;
            }
            catch (Exception)
            {
                result = null;
            }

            return result;
        }

        /// <summary>
        /// Continues the TimingTuple ordering after CAS. A positive prior, which is the CAS result,
        /// is returned at once. Otherwise tRCD, tRP and tRAS are compared in turn, and the command
        /// rate settles ties, with None ordered before Some under F# generic comparison. This
        /// version uses the default generic comparer; CompareTimingTuplesWith runs the same chain
        /// with a comparer passed in by the caller.
        /// </summary>
        internal static int CompareTimingTuples(MemoryChangeDetection.TimingTuple first, MemoryChangeDetection.TimingTuple second, int prior, Unit unit)
        {
            if (prior > 0)
            {
                return prior;
            }

            int left = first.tRcd;
            int right = second.tRcd;
            // Yields 1 when left > right, -1 when left < right and 0 when they are equal. For 18
            // vs 16 it gives 1 - 0 = 1, and for 16 vs 18 it gives 0 - 1 = -1. Unlike left - right,
            // it cannot overflow for extreme values.
            int order = ((left <= right) ? 0 : 1) - ((left < right) ? 1 : 0);
            if (order < 0)
            {
                return order;
            }

            if (order > 0)
            {
                return order;
            }

            left = first.tRp;
            right = second.tRp;
            order = ((left <= right) ? 0 : 1) - ((left < right) ? 1 : 0);
            if (order < 0)
            {
                return order;
            }

            if (order > 0)
            {
                return order;
            }

            left = first.tRas;
            right = second.tRas;
            order = ((left <= right) ? 0 : 1) - ((left < right) ? 1 : 0);
            if (order < 0)
            {
                return order;
            }

            if (order > 0)
            {
                return order;
            }

            return LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic<FSharpOption<int>>(LanguagePrimitives.GenericComparer, first.commandRate, second.commandRate);
        }

        /// <summary>
        /// Same field order as CompareTimingTuples; the command rate is compared with the comparer
        /// that the IStructuralComparable overload of TimingTuple passes in.
        /// </summary>
        internal static int CompareTimingTuplesWith(IComparer comparer, MemoryChangeDetection.TimingTuple first, MemoryChangeDetection.TimingTuple second, int prior, Unit unit)
        {
            if (prior > 0)
            {
                return prior;
            }

            int left = first.tRcd;
            int right = second.tRcd;
            int order = ((left <= right) ? 0 : 1) - ((left < right) ? 1 : 0);
            if (order < 0)
            {
                return order;
            }

            if (order > 0)
            {
                return order;
            }

            left = first.tRp;
            right = second.tRp;
            order = ((left <= right) ? 0 : 1) - ((left < right) ? 1 : 0);
            if (order < 0)
            {
                return order;
            }

            if (order > 0)
            {
                return order;
            }

            left = first.tRas;
            right = second.tRas;
            order = ((left <= right) ? 0 : 1) - ((left < right) ? 1 : 0);
            if (order < 0)
            {
                return order;
            }

            if (order > 0)
            {
                return order;
            }

            return LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic<FSharpOption<int>>(comparer, first.commandRate, second.commandRate);
        }

        /// <summary>
        /// Orders observations once the caller has found their boot ids equal. It compares the
        /// sample id by ordinal order, then the time, then the field map, then the summary, then
        /// the optional sample. The first non-zero result wins, so each later field matters only
        /// when all earlier ones tie.
        /// </summary>
        internal static int CompareObservations(MemoryChangeDetection.Observation first, MemoryChangeDetection.Observation second, Unit unit)
        {
            int num = string.CompareOrdinal(first.sampleId, second.sampleId);
            if (num < 0)
            {
                return num;
            }

            if (num > 0)
            {
                return num;
            }

            int num2 = DateTime.Compare(first.sampledAtUtc, second.sampledAtUtc);
            if (num2 < 0)
            {
                return num2;
            }

            if (num2 > 0)
            {
                return num2;
            }

            int num3 = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic<FSharpMap<string, string>>(LanguagePrimitives.GenericComparer, first.fields2, second.fields2);
            if (num3 < 0)
            {
                return num3;
            }

            if (num3 > 0)
            {
                return num3;
            }

            int num4 = string.CompareOrdinal(first.summary, second.summary);
            if (num4 < 0)
            {
                return num4;
            }

            if (num4 > 0)
            {
                return num4;
            }

            return LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic<FSharpOption<MemoryChangeDetection.TimingSample>>(LanguagePrimitives.GenericComparer, first.sample3, second.sample3);
        }

        /// <summary>
        /// Comparer-taking twin of CompareObservations. The map and the sample go through the
        /// passed comparer, while strings and times keep their fixed ordinal and DateTime
        /// comparisons.
        /// </summary>
        internal static int CompareObservationsWith(IComparer comparer, MemoryChangeDetection.Observation first, MemoryChangeDetection.Observation second, Unit unit)
        {
            int num = string.CompareOrdinal(first.sampleId, second.sampleId);
            if (num < 0)
            {
                return num;
            }

            if (num > 0)
            {
                return num;
            }

            int num2 = DateTime.Compare(first.sampledAtUtc, second.sampledAtUtc);
            if (num2 < 0)
            {
                return num2;
            }

            if (num2 > 0)
            {
                return num2;
            }

            int num3 = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic<FSharpMap<string, string>>(comparer, first.fields2, second.fields2);
            if (num3 < 0)
            {
                return num3;
            }

            if (num3 > 0)
            {
                return num3;
            }

            int num4 = string.CompareOrdinal(first.summary, second.summary);
            if (num4 < 0)
            {
                return num4;
            }

            if (num4 > 0)
            {
                return num4;
            }

            return LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic<FSharpOption<MemoryChangeDetection.TimingSample>>(comparer, first.sample3, second.sample3);
        }

        /// <summary>
        /// Last stage of the State ordering, reached after version, fields, summary, boot id,
        /// reference and highest confirmed have tied. It compares the candidate lists, then
        /// comparisonComplete and overflow, then the last sample id by ordinal order, and finally
        /// the last sample time.
        /// </summary>
        internal static int CompareStates(MemoryChangeDetection.State first, MemoryChangeDetection.State second, Unit unit)
        {
            IComparer genericComparer = LanguagePrimitives.GenericComparer;
            FSharpList<MemoryChangeDetection.Candidate> firstCandidates = first.candidates;
            FSharpList<MemoryChangeDetection.Candidate> secondCandidates = second.candidates;
            int num = firstCandidates.CompareTo(secondCandidates, genericComparer);
            if (num < 0)
            {
                return num;
            }

            if (num > 0)
            {
                return num;
            }

            bool left = first.comparisonComplete;
            bool right = second.comparisonComplete;
            // Subtracting the flags as 0 or 1 gives -1 for false against true, so a state whose
            // flag is false sorts first.
            int num2 = (left ? 1 : 0) - (right ? 1 : 0);
            if (num2 < 0)
            {
                return num2;
            }

            if (num2 > 0)
            {
                return num2;
            }

            left = first.overflow;
            right = second.overflow;
            int num3 = (left ? 1 : 0) - (right ? 1 : 0);
            if (num3 < 0)
            {
                return num3;
            }

            if (num3 > 0)
            {
                return num3;
            }

            int num4 = string.CompareOrdinal(first.lastSampleId, second.lastSampleId);
            if (num4 < 0)
            {
                return num4;
            }

            if (num4 > 0)
            {
                return num4;
            }

            return DateTime.Compare(first.lastSampledAtUtc, second.lastSampledAtUtc);
        }

        /// <summary>
        /// Middle stage of State.CompareTo. A positive prior, which is the field-map result, is
        /// returned unchanged. With zero, the method compares the summary ordinally, then the boot
        /// id, reference and highest confirmed by generic comparison, and hands any remaining tie
        /// to CompareStates.
        /// </summary>
        internal static int CompareStatesAfter(MemoryChangeDetection.State first, MemoryChangeDetection.State second, int prior, Unit unit)
        {
            if (prior > 0)
            {
                return prior;
            }

            int num = string.CompareOrdinal(first.summary, second.summary);
            if (num < 0)
            {
                return num;
            }

            if (num > 0)
            {
                return num;
            }

            int num2 = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic<FSharpOption<string>>(LanguagePrimitives.GenericComparer, first.bootId, second.bootId);
            if (num2 < 0)
            {
                return num2;
            }

            if (num2 > 0)
            {
                return num2;
            }

            int num3 = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic<FSharpOption<MemoryChangeDetection.TimingSample>>(LanguagePrimitives.GenericComparer, first.reference2, second.reference2);
            if (num3 < 0)
            {
                return num3;
            }

            if (num3 > 0)
            {
                return num3;
            }

            int num4 = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic<FSharpOption<MemoryChangeDetection.TimingSample>>(LanguagePrimitives.GenericComparer, first.highestConfirmed, second.highestConfirmed);
            if (num4 < 0)
            {
                return num4;
            }

            if (num4 > 0)
            {
                return num4;
            }

            return CompareStates(first, second, null);
        }

        /// <summary>
        /// Comparer-taking counterpart of CompareStates, reached through CompareStatesWithPrior
        /// from the IStructuralComparable overload of State. The candidate lists compare with the
        /// supplied comparer.
        /// </summary>
        internal static int CompareStatesWith(IComparer comparer, MemoryChangeDetection.State first, MemoryChangeDetection.State second, Unit unit)
        {
            FSharpList<MemoryChangeDetection.Candidate> firstCandidates = first.candidates;
            FSharpList<MemoryChangeDetection.Candidate> secondCandidates = second.candidates;
            int num = firstCandidates.CompareTo(secondCandidates, comparer);
            if (num < 0)
            {
                return num;
            }

            if (num > 0)
            {
                return num;
            }

            bool left = first.comparisonComplete;
            bool right = second.comparisonComplete;
            int num2 = (left ? 1 : 0) - (right ? 1 : 0);
            if (num2 < 0)
            {
                return num2;
            }

            if (num2 > 0)
            {
                return num2;
            }

            left = first.overflow;
            right = second.overflow;
            int num3 = (left ? 1 : 0) - (right ? 1 : 0);
            if (num3 < 0)
            {
                return num3;
            }

            if (num3 > 0)
            {
                return num3;
            }

            int num4 = string.CompareOrdinal(first.lastSampleId, second.lastSampleId);
            if (num4 < 0)
            {
                return num4;
            }

            if (num4 > 0)
            {
                return num4;
            }

            return DateTime.Compare(first.lastSampledAtUtc, second.lastSampledAtUtc);
        }

        /// <summary>
        /// Comparer-taking counterpart of CompareStatesAfter. It uses the same order and the same
        /// early return for a positive prior, and passes the comparer on to the option comparisons
        /// and to CompareStatesWith.
        /// </summary>
        internal static int CompareStatesWithPrior(IComparer comparer, MemoryChangeDetection.State first, MemoryChangeDetection.State second, int prior, Unit unit)
        {
            if (prior > 0)
            {
                return prior;
            }

            int num = string.CompareOrdinal(first.summary, second.summary);
            if (num < 0)
            {
                return num;
            }

            if (num > 0)
            {
                return num;
            }

            int num2 = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic<FSharpOption<string>>(comparer, first.bootId, second.bootId);
            if (num2 < 0)
            {
                return num2;
            }

            if (num2 > 0)
            {
                return num2;
            }

            int num3 = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic<FSharpOption<MemoryChangeDetection.TimingSample>>(comparer, first.reference2, second.reference2);
            if (num3 < 0)
            {
                return num3;
            }

            if (num3 > 0)
            {
                return num3;
            }

            int num4 = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic<FSharpOption<MemoryChangeDetection.TimingSample>>(comparer, first.highestConfirmed, second.highestConfirmed);
            if (num4 < 0)
            {
                return num4;
            }

            if (num4 > 0)
            {
                return num4;
            }

            return CompareStatesWith(comparer, first, second, null);
        }

        /// <summary>
        /// Structural hash over every State field, folded in reverse declaration order from the
        /// last sample time back to the version. Each step adds the field's hash to the running
        /// value shifted left by six and right by two, plus a fixed constant, so equal states hash
        /// alike while field order still affects the result. Strings use their own GetHashCode,
        /// with null counted as zero; nested records, options and maps use the passed comparer.
        /// </summary>
        internal static int HashState(IEqualityComparer comparer, MemoryChangeDetection.State state, Unit unit)
        {
            int num = 0;
            num = -1640531527 + (LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic<DateTime>(comparer, state.lastSampledAtUtc) + ((num << 6) + (num >> 2)));
            int num2 = -1640531527;
            string text = state.lastSampleId;
            int num3;
            if (text == null)
            {
                num3 = 0;
            }
            else
            {
                num3 = text.GetHashCode();
            }

            num = num2 + (num3 + ((num << 6) + (num >> 2)));
            num = -1640531527 + ((state.overflow ? 1 : 0) + ((num << 6) + (num >> 2)));
            num = -1640531527 + ((state.comparisonComplete ? 1 : 0) + ((num << 6) + (num >> 2)));
            num = -1640531527 + (state.candidates.GetHashCode(comparer) + ((num << 6) + (num >> 2)));
            num = -1640531527 + (LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic<FSharpOption<MemoryChangeDetection.TimingSample>>(comparer, state.highestConfirmed) + ((num << 6) + (num >> 2)));
            num = -1640531527 + (LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic<FSharpOption<MemoryChangeDetection.TimingSample>>(comparer, state.reference2) + ((num << 6) + (num >> 2)));
            num = -1640531527 + (LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic<FSharpOption<string>>(comparer, state.bootId) + ((num << 6) + (num >> 2)));
            int num4 = -1640531527;
            text = state.summary;
            int num5;
            if (text == null)
            {
                num5 = 0;
            }
            else
            {
                num5 = text.GetHashCode();
            }

            num = num4 + (num5 + ((num << 6) + (num >> 2)));
            num = -1640531527 + (LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic<FSharpMap<string, string>>(comparer, state.fields3) + ((num << 6) + (num >> 2)));
            num = -1640531527 + (state.version + ((num << 6) + (num >> 2)));
            return num;
        }

        /// <summary>
        /// Compares the State fields that State.Equals with a comparer has not already checked.
        /// Boot id, reference and highest confirmed go through the comparer and candidate lists are
        /// compared structurally. It then checks both flags, the last sample id ordinally and the
        /// last sample time. Version, fields and summary are the caller's job.
        /// </summary>
        internal static bool StatesEqualWith(MemoryChangeDetection.State first, MemoryChangeDetection.State second, IEqualityComparer comparer, Unit unit)
        {
            if (LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic<FSharpOption<string>>(comparer, first.bootId, second.bootId))
            {
                if (LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic<FSharpOption<MemoryChangeDetection.TimingSample>>(comparer, first.reference2, second.reference2))
                {
                    if (LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic<FSharpOption<MemoryChangeDetection.TimingSample>>(comparer, first.highestConfirmed, second.highestConfirmed))
                    {
                        FSharpList<MemoryChangeDetection.Candidate> firstCandidates = first.candidates;
                        FSharpList<MemoryChangeDetection.Candidate> secondCandidates = second.candidates;
                        if (firstCandidates.Equals(secondCandidates, comparer))
                        {
                            if (first.comparisonComplete == second.comparisonComplete)
                            {
                                if (first.overflow == second.overflow)
                                {
                                    if (string.Equals(first.lastSampleId, second.lastSampleId, StringComparison.Ordinal))
                                    {
                                        return DateTime.Equals(first.lastSampledAtUtc, second.lastSampledAtUtc);
                                    }
                                }
                            }
                        }
                    }
                }
            }

            return false;
        }

        /// <summary>
        /// Equality used by State.Equals(State) once versions match. Fields, summary, boot id,
        /// reference, highest confirmed and candidates are compared by F# ER equality, under which
        /// NaN equals NaN. The flags, the last sample id and the last sample time follow.
        /// </summary>
        internal static bool StatesEqual(MemoryChangeDetection.State first, MemoryChangeDetection.State second, Unit unit)
        {
            if (LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic<FSharpMap<string, string>>(first.fields3, second.fields3))
            {
                if (string.Equals(first.summary, second.summary, StringComparison.Ordinal))
                {
                    if (LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic<FSharpOption<string>>(first.bootId, second.bootId))
                    {
                        if (LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic<FSharpOption<MemoryChangeDetection.TimingSample>>(first.reference2, second.reference2))
                        {
                            if (LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic<FSharpOption<MemoryChangeDetection.TimingSample>>(first.highestConfirmed, second.highestConfirmed))
                            {
                                if (LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic<FSharpList<MemoryChangeDetection.Candidate>>(first.candidates, second.candidates))
                                {
                                    if (first.comparisonComplete == second.comparisonComplete)
                                    {
                                        if (first.overflow == second.overflow)
                                        {
                                            if (string.Equals(first.lastSampleId, second.lastSampleId, StringComparison.Ordinal))
                                            {
                                                return DateTime.Equals(first.lastSampledAtUtc, second.lastSampledAtUtc);
                                            }
                                        }
                                    }
                                }
                            }
                        }
                    }
                }
            }

            return false;
        }

        /// <summary>
        /// Builds the next version of a candidate when a sample with matching timings arrives 60
        /// seconds or more after the candidate's last time. The candidate keeps its own clock and
        /// timings. The command rate survives only when the stored and new rates are both present,
        /// equal and positive; otherwise it becomes None, and with the stored rate None it stays
        /// None on later promotions. The last time moves to the observation time and conflicted
        /// carries over.
        /// </summary>
        internal static MemoryChangeDetection.Candidate PromoteCandidate(MemoryChangeDetection.Observation observation, MemoryChangeDetection.TimingSample sample, MemoryChangeDetection.Candidate candidate, Unit unit)
        {
            FSharpOption<int> candidateRate = candidate.sample2.timing.commandRate;
            FSharpOption<int> sampleRate = sample.timing.commandRate;
            FSharpOption<int> agreedRate = null;
            if (candidateRate != null)
            {
                if (sampleRate != null)
                {
                    int value = sampleRate.Value;
                    int existing = candidateRate.Value;
                    bool agree;
                    if (existing == value)
                    {
                        agree = existing > 0;
                    }
                    else
                    {
                        agree = false;
                    }

                    if (agree)
                    {
                        agreedRate = FSharpOption<int>.Some(existing);
                    }
                }
            }

            double clockMhz = candidate.sample2.clockMhz;
            MemoryChangeDetection.TimingTuple timing = candidate.sample2.timing;
            MemoryChangeDetection.TimingSample promoted = new MemoryChangeDetection.TimingSample(clockMhz, new MemoryChangeDetection.TimingTuple(timing.cas, timing.tRcd, timing.tRp, timing.tRas, agreedRate));
            int nextCount = candidate.count + 1;
            int count;
            // Caps the count at 2, the threshold ConfirmedCandidateFilter and ReferenceMatcher
            // use, so a count of 1 means unconfirmed and 2 means confirmed. Example: count 1
            // becomes 2, and count 2 would become 3 but stays 2. InvalidCandidatePredicate rejects
            // stored counts outside 1 to 2.
            if (2 < nextCount)
            {
                count = 2;
            }
            else
            {
                count = nextCount;
            }

            return new MemoryChangeDetection.Candidate(promoted, count, observation.sampledAtUtc, candidate.conflicted);
        }

        /// <summary>
        /// Files a valid sample into the candidate list by clock and recomputes the highest
        /// confirmed sample. CandidateUpdater updates the first candidate whose clock the sample is
        /// within 3% of. With no match, the sample is appended as a new candidate with count 1; if
        /// eight candidates already exist, the list is kept and overflow is set instead. Example:
        /// with candidates at 3200 and 3600, a sample at 3250 updates the 3200 candidate, and a
        /// sample at 2400 matches neither and is appended.
        /// </summary>
        internal static MemoryChangeDetection.State AddSampleToState(MemoryChangeDetection.Observation observation, MemoryChangeDetection.State state, MemoryChangeDetection.TimingSample sample, Unit unit)
        {
            FSharpList<MemoryChangeDetection.Candidate> candidates;
            bool overflow;
            // TryFindIndex stops at the first match, so when two candidate bands overlap, the
            // candidate earlier in the list takes the sample.
            FSharpOption<int> matchIndex = ListModule.TryFindIndex<MemoryChangeDetection.Candidate>(new SampleClockMatcher(sample), state.candidates);
            if (matchIndex == null)
            {
                if (state.candidates.Length >= 8)
                {
                    candidates = state.candidates;
                    overflow = true;
                }
                else
                {
                    // New candidates go to the end, so the list stays in first-seen order and
                    // earlier buckets win ties in TryFindIndex.
                    candidates = Operators.op_Append(state.candidates, FSharpList<MemoryChangeDetection.Candidate>.Cons(new MemoryChangeDetection.Candidate(sample, 1, observation.sampledAtUtc, false), FSharpList<MemoryChangeDetection.Candidate>.Empty));
                    overflow = false;
                }
            }
            else
            {
                int index = matchIndex.Value;
                candidates = ListModule.MapIndexed<MemoryChangeDetection.Candidate, MemoryChangeDetection.Candidate>(new CandidateUpdater(observation, sample, index), state.candidates);
                overflow = false;
            }

            FSharpOption<MemoryChangeDetection.TimingSample> highestConfirmed;
            // On overflow the highest confirmed sample is cleared rather than recomputed, and
            // ApplyObservation stops accepting samples.
            if (overflow)
            {
                highestConfirmed = null;
            }
            else
            {
                // Keeps candidates with count 2 that are not conflicted, sorts them from highest
                // clock to lowest with ClockMhzComparer and takes the head. The result is the
                // confirmed sample with the highest clock, or None when nothing is confirmed.
                // Example: confirmed 3200 and 3600 with an unconfirmed 4000 gives 3600.
                FSharpOption<MemoryChangeDetection.Candidate> best = ListModule.TryHead(ListModule.SortWith<MemoryChangeDetection.Candidate>(ClockMhzComparer.Instance, ListModule.Filter<MemoryChangeDetection.Candidate>(ConfirmedCandidateFilter.Instance, candidates)));
                if (best != null)
                {
                    MemoryChangeDetection.Candidate candidate = best.Value;
                    highestConfirmed = FSharpOption<MemoryChangeDetection.TimingSample>.Some(candidate.sample2);
                }
                else
                {
                    highestConfirmed = null;
                }
            }

            // Only highestConfirmed, candidates and overflow change here; comparisonComplete and
            // the last sample fields carry over, and BuildDecision sets them.
            return new MemoryChangeDetection.State(state.version, state.fields3, state.summary, state.bootId, state.reference2, highestConfirmed, candidates, state.comparisonComplete, overflow, state.lastSampleId, state.lastSampledAtUtc);
        }

        /// <summary>
        /// Starting state for a first observation or after a field change. It takes version 2, the
        /// given fields and summary, and the observation's boot id, with no reference, no highest
        /// confirmed sample and no candidates. comparisonComplete is true, so no comparison runs
        /// until a boot change installs a reference and clears the flag. The observation's id and
        /// time become the last seen.
        /// </summary>
        internal static MemoryChangeDetection.State CreateInitialState(MemoryChangeDetection.Observation observation, FSharpMap<string, string> fields, string summary)
        {
            return new MemoryChangeDetection.State(2, fields, summary, observation.bootId, null, null, FSharpList<MemoryChangeDetection.Candidate>.Empty, true, false, observation.sampleId, observation.sampledAtUtc);
        }

        /// <summary>
        /// Turns each changed field into text through FieldLineFormatter and joins the pieces with
        /// single spaces; select picks the old or new value (FirstSelector or SecondSelector). An
        /// empty change list gives an empty string.
        /// </summary>
        internal static string JoinFields(FSharpList<Tuple<string, string, string>> changes, FSharpFunc<string, FSharpFunc<string, string>> select)
        {
            FSharpList<string> values = ListModule.Map<Tuple<string, string, string>, string>(new FieldLineFormatter(select), changes);
            return StringModule.Concat(" ", values);
        }

        /// <summary>
        /// Computes the next state and the optional warning for an observation that Decide
        /// accepted. The steps run in a fixed order: merge fields and rebuild the summary, pick a
        /// base state by whether a previous state exists and whether any field changed, reconcile
        /// the boot id, apply the timing sample, then compare the reference against a matching
        /// confirmed candidate if a comparison is pending. Each path records the observation's
        /// sample id and time as the last seen.
        /// </summary>
        internal static MemoryChangeDetection.Decision BuildDecision(FSharpOption<MemoryChangeDetection.State> previous, MemoryChangeDetection.Observation observation, Unit unit)
        {
            FSharpOption<FSharpMap<string, string>> previousFields;
            if (previous != null)
            {
                previousFields = FSharpOption<FSharpMap<string, string>>.Some(previous.Value.fields3);
            }
            else
            {
                previousFields = null;
            }

            FSharpMap<string, string> oldFields;
            if (previousFields != null)
            {
                oldFields = previousFields.Value;
            }
            else
            {
                oldFields = MapModule.Empty<string, string>();
            }

            // A field counts as changed when its key is new or its value differs. Keys that are
            // present before but missing from the observation do not count, and they survive in
            // the merged map. Example: old A=1, B=2 and observed A=1, C=3 is a change because of
            // C.
            bool fieldsChanged = MapModule.Exists<string, string>(new FieldChangedPredicate(oldFields), observation.fields2);
            // Folds observed pairs onto the old map with Map.Add, so observed values replace old
            // ones and old-only keys stay. Example: old A=1, B=2 and observed A=5, C=3 gives A=5,
            // B=2, C=3.
            FSharpMap<string, string> mergedFields = MapModule.Fold<string, string, FSharpMap<string, string>>(FieldMapAdder.Instance, oldFields, observation.fields2);
            // The summary starts with the merged CASLatency value, or <unknown> when that key is
            // absent.
            FSharpOption<string> casLatency = MapModule.TryFind("CASLatency", mergedFields);
            string casText;
            if (casLatency != null)
            {
                casText = casLatency.Value;
            }
            else
            {
                casText = "<unknown>";
            }

            // Collects the values SuffixFieldSelector picks out, then removes duplicates and sorts
            // them, so the summary does not depend on map order or repeated values. Example:
            // values b, a, b become a, b.
            FSharpList<string> suffixes = ListModule.Sort(ListModule.Distinct(ListModule.Choose<Tuple<string, string>, string>(new SuffixFieldSelector(mergedFields), MapModule.ToList(mergedFields))));
            string suffixText;
            // An F# list whose tail is null is the empty list, so an empty selection adds nothing.
            // Otherwise each value follows a semicolon and a space. Example: CAS 16 with values a
            // and b gives the summary 16; a; b.
            if (suffixes.TailOrNull == null)
            {
                suffixText = string.Empty;
            }
            else
            {
                suffixText = "; " + StringModule.Concat("; ", suffixes);
            }

            string summary = casText + suffixText;

            MemoryChangeDetection.State working;
            FSharpOption<string> warning;
            // First observation: no warning, and the initial state keeps comparisonComplete true
            // until a later boot change.
            if (previous == null)
            {
                working = CreateInitialState(observation, mergedFields, summary);
                warning = null;
            }
            else if (!fieldsChanged)
            {
                // Fields unchanged: all tracking carries over, and only the merged fields and the
                // recomputed summary are stored.
                MemoryChangeDetection.State prior = previous.Value;
                working = new MemoryChangeDetection.State(prior.version, mergedFields, summary, prior.bootId, prior.reference2, prior.highestConfirmed, prior.candidates, prior.comparisonComplete, prior.overflow, prior.lastSampleId, prior.lastSampledAtUtc);
                warning = null;
            }
            else
            {
                // Fields changed: a warning is built and tracking restarts from an initial state,
                // so samples gathered under the old fields are discarded.
                MemoryChangeDetection.State prior = previous.Value;
                string before;
                string after;
                // When the summaries differ, the warning shows the old and new summary. When they
                // are equal, the change lies in fields the summary does not show, so each side
                // lists the changed fields with their old values or their new values.
                if (!string.Equals(prior.summary, summary, StringComparison.Ordinal))
                {
                    before = prior.summary;
                    after = summary;
                }
                else
                {
                    FSharpList<Tuple<string, string, string>> changes = ListModule.Choose<Tuple<string, string>, Tuple<string, string, string>>(new ChangedFieldSelector(oldFields), MapModule.ToList(observation.fields2));
                    before = prior.summary + " vs " + JoinFields(changes, FirstSelector.Instance) + ResourceDecoder.LookupString(-1293239579);
                    after = summary + " vs " + JoinFields(changes, SecondSelector.Instance) + ResourceDecoder.LookupString(-1293239579);
                }

                // If the boot changed as well, the prior boot id, reference and highest confirmed
                // sample are put on the fresh state. The boot step below then still sees two
                // different ids and can take the new reference from the prior boot's data.
                // Otherwise the fresh state is used as is.
                MemoryChangeDetection.State fresh = CreateInitialState(observation, mergedFields, summary);
                FSharpOption<string> priorBoot = prior.bootId;
                FSharpOption<string> currentBoot = observation.bootId;
                if (priorBoot != null && currentBoot != null && !string.Equals(priorBoot.Value, currentBoot.Value, StringComparison.Ordinal))
                {
                    working = new MemoryChangeDetection.State(fresh.version, fresh.fields3, fresh.summary, prior.bootId, prior.reference2, prior.highestConfirmed, fresh.candidates, fresh.comparisonComplete, fresh.overflow, fresh.lastSampleId, fresh.lastSampledAtUtc);
                }
                else
                {
                    working = fresh;
                }

                // Example: summaries 16 and 18 give the warning 16 vs 18.
                warning = FSharpOption<string>.Some(before + " vs " + after);
            }

            // Boot reconciliation works on the state chosen above, whose boot id may be older than
            // the observation's.
            FSharpOption<string> workingBoot = working.bootId;
            FSharpOption<string> observedBoot = observation.bootId;
            MemoryChangeDetection.State booted;
            // No known boot yet: adopt the observation's boot id and mark the comparison complete,
            // so nothing is compared within the first boot seen.
            if (workingBoot == null)
            {
                if (observedBoot == null)
                {
                    booted = working;
                }
                else
                {
                    // comparisonComplete is forced to true even if it was false, so there is no
                    // pending comparison without a prior boot to take a reference from.
                    booted = new MemoryChangeDetection.State(working.version, working.fields3, working.summary, observation.bootId, working.reference2, working.highestConfirmed, working.candidates, true, working.overflow, working.lastSampleId, working.lastSampledAtUtc);
                }
            }
            else if (observedBoot != null && !string.Equals(workingBoot.Value, observedBoot.Value, StringComparison.Ordinal))
            {
                // Different boot: the previous boot's highest confirmed sample becomes the
                // reference. If no sample was confirmed, the old reference stays, so a boot that
                // never confirms anything does not erase the reference.
                FSharpOption<MemoryChangeDetection.TimingSample> newReference;
                if (working.highestConfirmed != null)
                {
                    newReference = working.highestConfirmed;
                }
                else
                {
                    newReference = working.reference2;
                }

                // Candidates, highest confirmed, comparisonComplete and overflow are reset, which
                // opens a new comparison for this boot against the reference.
                booted = new MemoryChangeDetection.State(working.version, working.fields3, working.summary, observation.bootId, newReference, null, FSharpList<MemoryChangeDetection.Candidate>.Empty, false, false, working.lastSampleId, working.lastSampledAtUtc);
            }
            else
            {
                booted = working;
            }

            MemoryChangeDetection.State current;
            // Timing samples are tracked only for observations that carry a boot id; without one,
            // the state passes through untouched.
            if (observation.bootId != null)
            {
                current = ApplyObservation(observation, booted);
            }
            else
            {
                current = booted;
            }

            MemoryChangeDetection.State result;
            FSharpOption<string> resultWarning;
            FSharpOption<MemoryChangeDetection.TimingSample> reference = current.reference2;
            // A comparison runs only when a reference exists, the observation has a boot id, this
            // boot's comparison is still pending and the candidates have not overflowed.
            if (reference != null && observation.bootId != null && !current.comparisonComplete && !current.overflow)
            {
                MemoryChangeDetection.TimingSample referenceSample = reference.Value;
                // ReferenceMatcher picks the first candidate with count 2, not conflicted, whose
                // clock is within 3% of the reference clock measured relative to the reference.
                // Without such a candidate the comparison stays pending, and later observations
                // try again.
                FSharpOption<MemoryChangeDetection.Candidate> match = ListModule.TryFind<MemoryChangeDetection.Candidate>(new ReferenceMatcher(referenceSample), current.candidates);
                if (match != null)
                {
                    MemoryChangeDetection.Candidate candidate = match.Value;
                    // Matching timings and rate keep any field-change warning. Differing ones
                    // replace it with the reference and the candidate side by side. Example: a
                    // reference with CAS 16.00 against a candidate with CAS 18.00 at about the
                    // same clock.
                    if (SameTimingsAndCommandRate(referenceSample.timing, candidate.sample2.timing))
                    {
                        resultWarning = warning;
                    }
                    else
                    {
                        resultWarning = FSharpOption<string>.Some(FormatSample(current.summary, referenceSample) + " vs " + FormatSample(summary, candidate.sample2));
                    }

                    // Either way the comparison is marked complete, and only a later boot change
                    // can clear it, so each boot produces at most one timing comparison.
                    result = new MemoryChangeDetection.State(current.version, current.fields3, current.summary, current.bootId, current.reference2, current.highestConfirmed, current.candidates, true, current.overflow, current.lastSampleId, current.lastSampledAtUtc);
                }
                else
                {
                    result = current;
                    resultWarning = warning;
                }
            }
            else
            {
                result = current;
                resultWarning = warning;
            }

            string sampleId = observation.sampleId;
            DateTime sampledAtUtc = observation.sampledAtUtc;
            // The last seen id and time come from the observation on every path; Decide checks
            // them on the next call.
            return new MemoryChangeDetection.Decision(new MemoryChangeDetection.State(result.version, result.fields3, result.summary, result.bootId, result.reference2, result.highestConfirmed, result.candidates, result.comparisonComplete, result.overflow, sampleId, sampledAtUtc), resultWarning);
        }

        /// <summary>
        /// One clock bucket of observed timings. A candidate starts at count 1 and becomes
        /// confirmed at count 2 after a matching sample at least 60 seconds later. The conflicted
        /// flag marks a bucket that saw different timings. Once set it stays set, keeping the
        /// bucket out of confirmation, until a boot or field change replaces the whole list.
        /// Equality, hashing and ordering cover all four fields.
        /// </summary>
        [Serializable]
        public sealed class Candidate : IEquatable<MemoryChangeDetection.Candidate>, IStructuralEquatable, IComparable<MemoryChangeDetection.Candidate>, IComparable, IStructuralComparable
        {
            /// <summary>
            /// The clock and timings first seen for this bucket. Later matching samples do not
            /// replace them; only the command rate can change, through PromoteCandidate.
            /// </summary>
            internal MemoryChangeDetection.TimingSample sample2;
            /// <summary>
            /// Either 1 (unconfirmed) or 2 (confirmed), given the cap in PromoteCandidate.
            /// </summary>
            internal int count;
            /// <summary>
            /// Time of the sample that created or last promoted the candidate. Matching samples
            /// within 60 seconds do not move it, so confirmation needs two agreeing samples at
            /// least a minute apart.
            /// </summary>
            internal DateTime lastSampledAtUtc;
            /// <summary>
            /// Set when a sample within this bucket's clock band showed different timings; it is
            /// copied forward from then on.
            /// </summary>
            internal bool conflicted;

            public Candidate(MemoryChangeDetection.TimingSample sample, int count, DateTime lastSampledAtUtc, bool conflicted)
            {
                sample2 = sample;
                this.count = count;
                this.lastSampledAtUtc = lastSampledAtUtc;
                this.conflicted = conflicted;
            }

            public MemoryChangeDetection.TimingSample Sample
            {
                get { return sample2; }
            }

            public int Count
            {
                get { return count; }
            }

            public DateTime LastSampledAtUtc
            {
                get { return lastSampledAtUtc; }
            }

            public bool Conflicted
            {
                get { return conflicted; }
            }

            /// <summary>
            /// Text comes from an F# printf format that ResourceDecoder supplies; the other record
            /// types print the same way.
            /// </summary>
            public override string ToString()
            {
                return ExtraTopLevelOperators.PrintFormatToString<FSharpFunc<MemoryChangeDetection.Candidate, string>>(new PrintfFormat<FSharpFunc<MemoryChangeDetection.Candidate, string>, Unit, string, string, MemoryChangeDetection.Candidate>(ResourceDecoder.LookupString(-1293266506))).Invoke(this);
            }

            public int CompareTo(MemoryChangeDetection.Candidate obj)
            {
                return CompareTo(obj, LanguagePrimitives.GenericComparer);
            }

            public int CompareTo(object obj)
            {
                return CompareTo((MemoryChangeDetection.Candidate)obj);
            }

            /// <summary>
            /// Orders by sample (clock, then timings), then count, then last time, then conflicted
            /// with false first. A null other yields 1, so null sorts before any candidate.
            /// </summary>
            public int CompareTo(object obj, IComparer comp)
            {
                MemoryChangeDetection.Candidate other = (MemoryChangeDetection.Candidate)obj;
                if (other == null)
                {
                    return 1;
                }

                int order = sample2.CompareTo(other.sample2, comp);
                if (order != 0)
                {
                    return order;
                }

                order = ((count > other.count) ? 1 : 0) - ((count < other.count) ? 1 : 0);
                if (order != 0)
                {
                    return order;
                }

                order = DateTime.Compare(lastSampledAtUtc, other.lastSampledAtUtc);
                if (order != 0)
                {
                    return order;
                }

                return (conflicted ? 1 : 0) - (other.conflicted ? 1 : 0);
            }

            /// <summary>
            /// Folds the fields in reverse order, conflicted first and sample last, over the same
            /// fields Equals compares, so equal candidates hash alike.
            /// </summary>
            public int GetHashCode(IEqualityComparer comp)
            {
                int hash = 0;
                hash = -1640531527 + ((conflicted ? 1 : 0) + ((hash << 6) + (hash >> 2)));
                hash = -1640531527 + (LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic<DateTime>(comp, lastSampledAtUtc) + ((hash << 6) + (hash >> 2)));
                hash = -1640531527 + (count + ((hash << 6) + (hash >> 2)));
                hash = -1640531527 + (sample2.GetHashCode(comp) + ((hash << 6) + (hash >> 2)));
                return hash;
            }

            public sealed override int GetHashCode()
            {
                return GetHashCode(LanguagePrimitives.GenericEqualityComparer);
            }

            /// <summary>
            /// The comparer overload passes the comparer down to the sample. The IEquatable
            /// overload below uses the sample's own Equals, which treats two NaN clocks or CAS
            /// values as equal.
            /// </summary>
            public bool Equals(MemoryChangeDetection.Candidate obj, IEqualityComparer comp)
            {
                if (obj == null)
                {
                    return false;
                }

                if (sample2.Equals(obj.sample2, comp))
                {
                    if (count == obj.count)
                    {
                        if (DateTime.Equals(lastSampledAtUtc, obj.lastSampledAtUtc))
                        {
                            return conflicted == obj.conflicted;
                        }
                    }
                }

                return false;
            }

            public bool Equals(object obj, IEqualityComparer comp)
            {
                MemoryChangeDetection.Candidate other = obj as MemoryChangeDetection.Candidate;
                if (other != null)
                {
                    return Equals(other, comp);
                }

                return false;
            }

            public bool Equals(MemoryChangeDetection.Candidate obj)
            {
                if (obj == null)
                {
                    return false;
                }

                if (sample2.Equals(obj.sample2))
                {
                    if (count == obj.count)
                    {
                        if (DateTime.Equals(lastSampledAtUtc, obj.lastSampledAtUtc))
                        {
                            return conflicted == obj.conflicted;
                        }
                    }
                }

                return false;
            }

            public sealed override bool Equals(object obj)
            {
                MemoryChangeDetection.Candidate other = obj as MemoryChangeDetection.Candidate;
                if (other != null)
                {
                    return Equals(other);
                }

                return false;
            }
        }

        /// <summary>
        /// Result of one Decide or BuildDecision call: the state to keep for the next call, and a
        /// warning that is Some when a field change or a timing mismatch was found.
        /// </summary>
        [Serializable]
        public sealed class Decision : IEquatable<MemoryChangeDetection.Decision>, IStructuralEquatable, IComparable<MemoryChangeDetection.Decision>, IComparable, IStructuralComparable
        {
            /// <summary>
            /// The full next state, including the last seen id and time that Decide checks next.
            /// </summary>
            internal MemoryChangeDetection.State state;
            /// <summary>
            /// None when nothing changed; otherwise either a field-change text or a
            /// reference-versus-candidate timing text.
            /// </summary>
            internal FSharpOption<string> warning;

            public Decision(MemoryChangeDetection.State state, FSharpOption<string> warning)
            {
                this.state = state;
                this.warning = warning;
            }

            public MemoryChangeDetection.State State3
            {
                get { return state; }
            }

            public FSharpOption<string> Warning
            {
                get { return warning; }
            }

            public override string ToString()
            {
                return ExtraTopLevelOperators.PrintFormatToString<FSharpFunc<MemoryChangeDetection.Decision, string>>(new PrintfFormat<FSharpFunc<MemoryChangeDetection.Decision, string>, Unit, string, string, MemoryChangeDetection.Decision>(ResourceDecoder.LookupString(-1293266506))).Invoke(this);
            }

            public int CompareTo(MemoryChangeDetection.Decision other)
            {
                return CompareTo(other, LanguagePrimitives.GenericComparer);
            }

            public int CompareTo(object other)
            {
                return CompareTo((MemoryChangeDetection.Decision)other);
            }

            /// <summary>
            /// Orders by state and then warning; a null other returns 1.
            /// </summary>
            public int CompareTo(object other, IComparer comparer)
            {
                MemoryChangeDetection.Decision decision = (MemoryChangeDetection.Decision)other;
                if (decision == null)
                {
                    return 1;
                }

                int order = state.CompareTo(decision.state, comparer);
                if (order != 0)
                {
                    return order;
                }

                return LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic<FSharpOption<string>>(comparer, warning, decision.warning);
            }

            /// <summary>
            /// Hashes warning then state, in reverse of the order that Equals compares them.
            /// </summary>
            public int GetHashCode(IEqualityComparer comparer)
            {
                int hash = 0;
                hash = -1640531527 + (LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic<FSharpOption<string>>(comparer, warning) + ((hash << 6) + (hash >> 2)));
                hash = -1640531527 + (state.GetHashCode(comparer) + ((hash << 6) + (hash >> 2)));
                return hash;
            }

            public sealed override int GetHashCode()
            {
                return GetHashCode(LanguagePrimitives.GenericEqualityComparer);
            }

            /// <summary>
            /// With a comparer, the state equality uses that comparer too; the IEquatable overload
            /// below uses ER equality, under which NaN values inside the state compare equal.
            /// </summary>
            public bool EqualsWithComparer(MemoryChangeDetection.Decision other, IEqualityComparer comparer)
            {
                if (other == null)
                {
                    return false;
                }

                if (state.Equals(other.state, comparer))
                {
                    return LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic<FSharpOption<string>>(comparer, warning, other.warning);
                }

                return false;
            }

            public bool Equals(object other, IEqualityComparer comparer)
            {
                MemoryChangeDetection.Decision decision = other as MemoryChangeDetection.Decision;
                if (decision != null)
                {
                    return EqualsWithComparer(decision, comparer);
                }

                return false;
            }

            public bool Equals(MemoryChangeDetection.Decision other)
            {
                if (other == null)
                {
                    return false;
                }

                if (state.Equals(other.state))
                {
                    return LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic<FSharpOption<string>>(warning, other.warning);
                }

                return false;
            }

            public sealed override bool Equals(object other)
            {
                MemoryChangeDetection.Decision decision = other as MemoryChangeDetection.Decision;
                if (decision != null)
                {
                    return Equals(decision);
                }

                return false;
            }
        }

        /// <summary>
        /// One reading passed to Decide: an optional boot id, a sample id and UTC time for
        /// duplicate and ordering checks, the raw field map, a summary, and an optional parsed
        /// timing sample. Structural equality, hashing and ordering cover all six fields.
        /// </summary>
        [Serializable]
        public sealed class Observation : IEquatable<MemoryChangeDetection.Observation>, IStructuralEquatable, IComparable<MemoryChangeDetection.Observation>, IComparable, IStructuralComparable
        {
            /// <summary>
            /// None means the sample is not tracked and the boot reconciliation in BuildDecision
            /// leaves the stored boot id alone.
            /// </summary>
            internal FSharpOption<string> bootId;
            /// <summary>
            /// Compared ordinally with the stored last id; an equal id makes Decide ignore the
            /// observation.
            /// </summary>
            internal string sampleId;
            /// <summary>
            /// Must be later than the stored last time for the observation to count; Decide drops
            /// any that are equal or earlier.
            /// </summary>
            internal DateTime sampledAtUtc;
            /// <summary>
            /// Merged into the stored field map key by key; any new or different value counts as a
            /// field change.
            /// </summary>
            internal FSharpMap<string, string> fields2;
            internal string summary;
            /// <summary>
            /// Optional; it still has to pass IsValidSample and needs a boot id before it reaches
            /// the candidates.
            /// </summary>
            internal FSharpOption<MemoryChangeDetection.TimingSample> sample3;

            public Observation(FSharpOption<string> bootId, string sampleId, DateTime sampledAtUtc, FSharpMap<string, string> fields, string summary, FSharpOption<MemoryChangeDetection.TimingSample> sample)
            {
                this.bootId = bootId;
                this.sampleId = sampleId;
                this.sampledAtUtc = sampledAtUtc;
                fields2 = fields;
                this.summary = summary;
                sample3 = sample;
            }

            public FSharpOption<string> BootId2
            {
                get { return bootId; }
            }

            public string SampleId
            {
                get { return sampleId; }
            }

            public DateTime SampledAtUtc
            {
                get { return sampledAtUtc; }
            }

            public FSharpMap<string, string> Fields2
            {
                get { return fields2; }
            }

            public string Summary3
            {
                get { return summary; }
            }

            public FSharpOption<MemoryChangeDetection.TimingSample> Sample2
            {
                get { return sample3; }
            }

            public override string ToString()
            {
                return ExtraTopLevelOperators.PrintFormatToString<FSharpFunc<MemoryChangeDetection.Observation, string>>(new PrintfFormat<FSharpFunc<MemoryChangeDetection.Observation, string>, Unit, string, string, MemoryChangeDetection.Observation>(ResourceDecoder.LookupString(-1293266506))).Invoke(this);
            }

            /// <summary>
            /// Orders by boot id first, with None before Some, and then through
            /// CompareObservations.
            /// </summary>
            public int CompareTo(MemoryChangeDetection.Observation other)
            {
                if (other == null)
                {
                    return 1;
                }

                int order = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic<FSharpOption<string>>(LanguagePrimitives.GenericComparer, bootId, other.bootId);
                if (order != 0)
                {
                    return order;
                }

                return CompareObservations(this, other, null);
            }

            public int CompareTo(object other)
            {
                return CompareTo((MemoryChangeDetection.Observation)other);
            }

            public int CompareTo(object other, IComparer comparer)
            {
                MemoryChangeDetection.Observation observation = (MemoryChangeDetection.Observation)other;
                if (observation == null)
                {
                    return 1;
                }

                int order = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic<FSharpOption<string>>(comparer, bootId, observation.bootId);
                if (order != 0)
                {
                    return order;
                }

                return CompareObservationsWith(comparer, this, observation, null);
            }

            /// <summary>
            /// Folds the fields in reverse order, sample first and boot id last. Strings use their
            /// own GetHashCode with null as zero, and the other fields use the comparer.
            /// </summary>
            public int GetHashCode(IEqualityComparer comparer)
            {
                int hash = 0;
                hash = -1640531527 + (LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic<FSharpOption<MemoryChangeDetection.TimingSample>>(comparer, sample3) + ((hash << 6) + (hash >> 2)));
                hash = -1640531527 + ((summary == null ? 0 : summary.GetHashCode()) + ((hash << 6) + (hash >> 2)));
                hash = -1640531527 + (LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic<FSharpMap<string, string>>(comparer, fields2) + ((hash << 6) + (hash >> 2)));
                hash = -1640531527 + (LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic<DateTime>(comparer, sampledAtUtc) + ((hash << 6) + (hash >> 2)));
                hash = -1640531527 + ((sampleId == null ? 0 : sampleId.GetHashCode()) + ((hash << 6) + (hash >> 2)));
                hash = -1640531527 + (LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic<FSharpOption<string>>(comparer, bootId) + ((hash << 6) + (hash >> 2)));
                return hash;
            }

            public sealed override int GetHashCode()
            {
                return GetHashCode(LanguagePrimitives.GenericEqualityComparer);
            }

            /// <summary>
            /// Compares the same six fields as CompareObservations, in declaration order, using
            /// string.Equals, which is ordinal, for the id and summary.
            /// </summary>
            public bool EqualsWithComparer(MemoryChangeDetection.Observation other, IEqualityComparer comparer)
            {
                if (other == null)
                {
                    return false;
                }

                if (LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic<FSharpOption<string>>(comparer, bootId, other.bootId))
                {
                    if (string.Equals(sampleId, other.sampleId))
                    {
                        if (DateTime.Equals(sampledAtUtc, other.sampledAtUtc))
                        {
                            if (LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic<FSharpMap<string, string>>(comparer, fields2, other.fields2))
                            {
                                if (string.Equals(summary, other.summary))
                                {
                                    return LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic<FSharpOption<MemoryChangeDetection.TimingSample>>(comparer, sample3, other.sample3);
                                }
                            }
                        }
                    }
                }

                return false;
            }

            public bool Equals(object other, IEqualityComparer comparer)
            {
                MemoryChangeDetection.Observation observation = other as MemoryChangeDetection.Observation;
                if (observation != null)
                {
                    return EqualsWithComparer(observation, comparer);
                }

                return false;
            }

            public bool Equals(MemoryChangeDetection.Observation other)
            {
                if (other == null)
                {
                    return false;
                }

                if (LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic<FSharpOption<string>>(bootId, other.bootId))
                {
                    if (string.Equals(sampleId, other.sampleId))
                    {
                        if (DateTime.Equals(sampledAtUtc, other.sampledAtUtc))
                        {
                            if (LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic<FSharpMap<string, string>>(fields2, other.fields2))
                            {
                                if (string.Equals(summary, other.summary))
                                {
                                    return LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic<FSharpOption<MemoryChangeDetection.TimingSample>>(sample3, other.sample3);
                                }
                            }
                        }
                    }
                }

                return false;
            }

            public sealed override bool Equals(object other)
            {
                MemoryChangeDetection.Observation observation = other as MemoryChangeDetection.Observation;
                if (observation != null)
                {
                    return Equals(observation);
                }

                return false;
            }
        }

        /// <summary>
        /// Everything carried between Decide calls. It holds the field map and summary from the
        /// latest accepted observation, the current boot's tracking data and the last accepted id
        /// and time. TryDeserializeState applies the rules this file keeps: version 2, at most
        /// eight candidates, valid samples and set times.
        /// </summary>
        [Serializable]
        public sealed class State : IEquatable<MemoryChangeDetection.State>, IStructuralEquatable, IComparable<MemoryChangeDetection.State>, IComparable, IStructuralComparable
        {
            /// <summary>
            /// Fixed at 2 by CreateInitialState and copied by every other construction;
            /// IsVersionAboveTwo and TryDeserializeState read it.
            /// </summary>
            internal int version;
            /// <summary>
            /// Merged map of all fields seen since the last field change; keys that an observation
            /// omits keep their old values.
            /// </summary>
            internal FSharpMap<string, string> fields3;
            /// <summary>
            /// CASLatency value (or &lt;unknown&gt;) followed by sorted distinct suffix values,
            /// rebuilt on every accepted observation.
            /// </summary>
            internal string summary;
            /// <summary>
            /// The boot the candidates belong to. When an observation brings a different id, the
            /// candidates reset and the reference moves forward.
            /// </summary>
            internal FSharpOption<string> bootId;
            /// <summary>
            /// Sample from an earlier boot that the current boot is compared against; taken from
            /// the previous boot's highest confirmed sample on a boot change.
            /// </summary>
            internal FSharpOption<MemoryChangeDetection.TimingSample> reference2;
            /// <summary>
            /// Highest-clock confirmed candidate of the current boot; recomputed on each added
            /// sample and cleared on overflow or boot change.
            /// </summary>
            internal FSharpOption<MemoryChangeDetection.TimingSample> highestConfirmed;
            /// <summary>
            /// At most eight buckets in first-seen order; emptied on a boot change or a field
            /// change.
            /// </summary>
            internal FSharpList<MemoryChangeDetection.Candidate> candidates;
            /// <summary>
            /// True when there is nothing left to compare in this boot: set at start, on first boot
            /// adoption and after a comparison, and cleared only by a boot change.
            /// </summary>
            internal bool comparisonComplete;
            /// <summary>
            /// Set when a sample matched no bucket while eight already existed; it blocks new
            /// samples and the comparison until a reset.
            /// </summary>
            internal bool overflow;
            /// <summary>
            /// Id of the last accepted observation; with the time below, it lets Decide reject
            /// repeats and older rows.
            /// </summary>
            internal string lastSampleId;
            internal DateTime lastSampledAtUtc;

            public State(int version, FSharpMap<string, string> fields, string summary, FSharpOption<string> bootId, FSharpOption<MemoryChangeDetection.TimingSample> reference, FSharpOption<MemoryChangeDetection.TimingSample> highestConfirmed, FSharpList<MemoryChangeDetection.Candidate> candidates, bool comparisonComplete, bool overflow, string lastSampleId, DateTime lastSampledAtUtc)
            {
                this.version = version;
                fields3 = fields;
                this.summary = summary;
                this.bootId = bootId;
                reference2 = reference;
                this.highestConfirmed = highestConfirmed;
                this.candidates = candidates;
                this.comparisonComplete = comparisonComplete;
                this.overflow = overflow;
                this.lastSampleId = lastSampleId;
                this.lastSampledAtUtc = lastSampledAtUtc;
            }

            public int Version
            {
                get { return version; }
            }

            public FSharpMap<string, string> Fields
            {
                get { return fields3; }
            }

            public string Summary
            {
                get { return summary; }
            }

            public FSharpOption<string> BootId
            {
                get { return bootId; }
            }

            public FSharpOption<MemoryChangeDetection.TimingSample> Reference
            {
                get { return reference2; }
            }

            public FSharpOption<MemoryChangeDetection.TimingSample> HighestConfirmed
            {
                get { return highestConfirmed; }
            }

            public FSharpList<MemoryChangeDetection.Candidate> Candidates
            {
                get { return candidates; }
            }

            public bool ComparisonComplete
            {
                get { return comparisonComplete; }
            }

            public bool Overflow
            {
                get { return overflow; }
            }

            public string LastSampleId
            {
                get { return lastSampleId; }
            }

            public DateTime LastSampledAtUtc
            {
                get { return lastSampledAtUtc; }
            }

            public override string ToString()
            {
                return ExtraTopLevelOperators.PrintFormatToString<FSharpFunc<MemoryChangeDetection.State, string>>(new PrintfFormat<FSharpFunc<MemoryChangeDetection.State, string>, Unit, string, string, MemoryChangeDetection.State>(ResourceDecoder.LookupString(-1293266506))).Invoke(this);
            }

            /// <summary>
            /// Orders by version, then field map, then the chain in CompareStatesAfter and
            /// CompareStates. A negative field-map result returns here; a positive one goes in as
            /// prior and comes straight back; zero continues with the summary.
            /// </summary>
            public int CompareTo(MemoryChangeDetection.State obj)
            {
                if (obj == null)
                {
                    return 1;
                }

                int order = ((version > obj.version) ? 1 : 0) - ((version < obj.version) ? 1 : 0);
                if (order != 0)
                {
                    return order;
                }

                order = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic<FSharpMap<string, string>>(LanguagePrimitives.GenericComparer, fields3, obj.fields3);
                if (order < 0)
                {
                    return order;
                }

                return CompareStatesAfter(this, obj, order, null);
            }

            public int CompareTo(object obj)
            {
                return CompareTo((MemoryChangeDetection.State)obj);
            }

            /// <summary>
            /// Comparer-taking form of the ordering above, continuing through
            /// CompareStatesWithPrior so the comparer reaches every nested comparison.
            /// </summary>
            public int CompareTo(object obj, IComparer comp)
            {
                MemoryChangeDetection.State other = (MemoryChangeDetection.State)obj;
                if (other == null)
                {
                    return 1;
                }

                int order = ((version > other.version) ? 1 : 0) - ((version < other.version) ? 1 : 0);
                if (order != 0)
                {
                    return order;
                }

                order = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic<FSharpMap<string, string>>(comp, fields3, other.fields3);
                if (order < 0)
                {
                    return order;
                }

                return CompareStatesWithPrior(comp, this, other, order, null);
            }

            public int GetHashCode(IEqualityComparer comp)
            {
                return HashState(comp, this, null);
            }

            public sealed override int GetHashCode()
            {
                return GetHashCode(LanguagePrimitives.GenericEqualityComparer);
            }

            /// <summary>
            /// Checks version, fields through the comparer and summary ordinally, then hands the
            /// remaining fields to StatesEqualWith.
            /// </summary>
            public bool Equals(MemoryChangeDetection.State obj, IEqualityComparer comp)
            {
                if (obj == null)
                {
                    return false;
                }

                if (version == obj.version)
                {
                    if (LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic<FSharpMap<string, string>>(comp, fields3, obj.fields3))
                    {
                        if (string.Equals(summary, obj.summary))
                        {
                            return StatesEqualWith(this, obj, comp, null);
                        }
                    }
                }

                return false;
            }

            public bool Equals(object obj, IEqualityComparer comp)
            {
                MemoryChangeDetection.State other = obj as MemoryChangeDetection.State;
                if (other != null)
                {
                    return Equals(other, comp);
                }

                return false;
            }

            /// <summary>
            /// Checks version here and everything else in StatesEqual, using ER equality, under
            /// which NaN equals NaN.
            /// </summary>
            public bool Equals(MemoryChangeDetection.State obj)
            {
                if (obj == null)
                {
                    return false;
                }

                if (version == obj.version)
                {
                    return StatesEqual(this, obj, null);
                }

                return false;
            }

            public sealed override bool Equals(object obj)
            {
                MemoryChangeDetection.State other = obj as MemoryChangeDetection.State;
                if (other != null)
                {
                    return Equals(other);
                }

                return false;
            }
        }

        /// <summary>
        /// A clock in MHz with the timings seen at it. The clock decides which candidate a sample
        /// joins and whether a candidate matches the reference; the timings decide conflict and
        /// warnings.
        /// </summary>
        [Serializable]
        public sealed class TimingSample : IEquatable<MemoryChangeDetection.TimingSample>, IStructuralEquatable, IComparable<MemoryChangeDetection.TimingSample>, IComparable, IStructuralComparable
        {
            internal double clockMhz;
            internal MemoryChangeDetection.TimingTuple timing;

            public TimingSample(double clockMhz, MemoryChangeDetection.TimingTuple timing)
            {
                this.clockMhz = clockMhz;
                this.timing = timing;
            }

            public double ClockMhz
            {
                get { return clockMhz; }
            }

            public MemoryChangeDetection.TimingTuple Timing
            {
                get { return timing; }
            }

            public override string ToString()
            {
                return ExtraTopLevelOperators.PrintFormatToString<FSharpFunc<MemoryChangeDetection.TimingSample, string>>(new PrintfFormat<FSharpFunc<MemoryChangeDetection.TimingSample, string>, Unit, string, string, MemoryChangeDetection.TimingSample>(ResourceDecoder.LookupString(-1293266506))).Invoke(this);
            }

            public int CompareTo(MemoryChangeDetection.TimingSample obj)
            {
                return CompareTo(obj, LanguagePrimitives.GenericComparer);
            }

            public int CompareTo(object obj)
            {
                return CompareTo((MemoryChangeDetection.TimingSample)obj);
            }

            /// <summary>
            /// Orders by clock, then by timings. When none of &lt;, &gt; or == holds, at least one
            /// clock is NaN and the generic comparer decides; a null other returns 1.
            /// </summary>
            public int CompareTo(object obj, IComparer comp)
            {
                MemoryChangeDetection.TimingSample other = (MemoryChangeDetection.TimingSample)obj;
                if (other == null)
                {
                    return 1;
                }

                double left = clockMhz;
                double right = other.clockMhz;
                int order;
                if (left < right)
                {
                    order = -1;
                }
                else if (left > right)
                {
                    order = 1;
                }
                else if (left == right)
                {
                    order = 0;
                }
                else
                {
                    order = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic<double>(comp, left, right);
                }

                if (order != 0)
                {
                    return order;
                }

                return timing.CompareTo(other.timing, comp);
            }

            /// <summary>
            /// Hashes timing then clock, reverse of the comparison order, over the same two fields
            /// Equals checks.
            /// </summary>
            public int GetHashCode(IEqualityComparer comp)
            {
                int hash = 0;
                hash = -1640531527 + (timing.GetHashCode(comp) + ((hash << 6) + (hash >> 2)));
                hash = -1640531527 + (LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic<double>(comp, clockMhz) + ((hash << 6) + (hash >> 2)));
                return hash;
            }

            public sealed override int GetHashCode()
            {
                return GetHashCode(LanguagePrimitives.GenericEqualityComparer);
            }

            /// <summary>
            /// With a comparer, clocks are compared with ==, so a NaN clock equals nothing in this
            /// overload. The IEquatable overload below treats two NaN clocks as equal.
            /// </summary>
            public bool Equals(MemoryChangeDetection.TimingSample obj, IEqualityComparer comp)
            {
                if (obj == null)
                {
                    return false;
                }

                if (clockMhz == obj.clockMhz)
                {
                    return timing.Equals(obj.timing, comp);
                }

                return false;
            }

            public bool Equals(object obj, IEqualityComparer comp)
            {
                MemoryChangeDetection.TimingSample other = obj as MemoryChangeDetection.TimingSample;
                if (other != null)
                {
                    return Equals(other, comp);
                }

                return false;
            }

            /// <summary>
            /// ER-style equality: two NaN clocks count as equal, otherwise the clocks must be ==,
            /// and then the timings are compared the same way.
            /// </summary>
            public bool Equals(MemoryChangeDetection.TimingSample obj)
            {
                if (obj == null)
                {
                    return false;
                }

                double left = clockMhz;
                double right = obj.clockMhz;
                bool sameClock;
                if (left == right)
                {
                    sameClock = true;
                }
                else if (double.IsNaN(left))
                {
                    sameClock = double.IsNaN(right);
                }
                else
                {
                    sameClock = false;
                }

                if (sameClock)
                {
                    return timing.Equals(obj.timing);
                }

                return false;
            }

            public sealed override bool Equals(object obj)
            {
                MemoryChangeDetection.TimingSample other = obj as MemoryChangeDetection.TimingSample;
                if (other != null)
                {
                    return Equals(other);
                }

                return false;
            }
        }

        /// <summary>
        /// CAS as a double, so it can hold fractional values that SameTimings rounds to two
        /// decimals, plus three integer timings and an optional command rate. Equality and ordering
        /// compare CAS exactly, without that rounding.
        /// </summary>
        [Serializable]
        public sealed class TimingTuple : IEquatable<MemoryChangeDetection.TimingTuple>, IStructuralEquatable, IComparable<MemoryChangeDetection.TimingTuple>, IComparable, IStructuralComparable
        {
            internal double cas;
            internal int tRcd;
            internal int tRp;
            internal int tRas;
            /// <summary>
            /// None when unknown or when PromoteCandidate saw two rates that disagree;
            /// SameTimingsAndCommandRate skips the rate check when either side is None.
            /// </summary>
            internal FSharpOption<int> commandRate;

            public TimingTuple(double cas, int tRcd, int tRp, int tRas, FSharpOption<int> commandRate)
            {
                this.cas = cas;
                this.tRcd = tRcd;
                this.tRp = tRp;
                this.tRas = tRas;
                this.commandRate = commandRate;
            }

            public double Cas
            {
                get { return cas; }
            }

            public int TRcd
            {
                get { return tRcd; }
            }

            public int TRp
            {
                get { return tRp; }
            }

            public int TRas
            {
                get { return tRas; }
            }

            public FSharpOption<int> CommandRate
            {
                get { return commandRate; }
            }

            public override string ToString()
            {
                return ExtraTopLevelOperators.PrintFormatToString<FSharpFunc<MemoryChangeDetection.TimingTuple, string>>(new PrintfFormat<FSharpFunc<MemoryChangeDetection.TimingTuple, string>, Unit, string, string, MemoryChangeDetection.TimingTuple>(ResourceDecoder.LookupString(-1293266506))).Invoke(this);
            }

            /// <summary>
            /// Orders by CAS, then tRCD, tRP, tRAS and command rate. A negative CAS result returns
            /// here. A positive one goes through CompareTimingTuples as prior and comes straight
            /// back; zero continues to the integer timings.
            /// </summary>
            public int CompareTo(MemoryChangeDetection.TimingTuple obj)
            {
                if (obj == null)
                {
                    return 1;
                }

                double left = cas;
                double right = obj.cas;
                int order;
                if (left < right)
                {
                    order = -1;
                }
                else if (left > right)
                {
                    order = 1;
                }
                else if (left == right)
                {
                    order = 0;
                }
                else
                {
                    order = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic<double>(LanguagePrimitives.GenericComparer, left, right);
                }

                if (order < 0)
                {
                    return order;
                }

                return CompareTimingTuples(this, obj, order, null);
            }

            public int CompareTo(object obj)
            {
                return CompareTo((MemoryChangeDetection.TimingTuple)obj);
            }

            /// <summary>
            /// Same order as above, with the passed comparer used for the unordered CAS case and,
            /// through CompareTimingTuplesWith, for the command rate.
            /// </summary>
            public int CompareTo(object obj, IComparer comp)
            {
                MemoryChangeDetection.TimingTuple other = (MemoryChangeDetection.TimingTuple)obj;
                if (other == null)
                {
                    return 1;
                }

                double left = cas;
                double right = other.cas;
                int order;
                if (left < right)
                {
                    order = -1;
                }
                else if (left > right)
                {
                    order = 1;
                }
                else if (left == right)
                {
                    order = 0;
                }
                else
                {
                    order = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic<double>(comp, left, right);
                }

                if (order < 0)
                {
                    return order;
                }

                return CompareTimingTuplesWith(comp, this, other, order, null);
            }

            /// <summary>
            /// Folds command rate, tRAS, tRP, tRCD and CAS, reverse of the comparison order, so
            /// equal tuples hash alike.
            /// </summary>
            public int GetHashCode(IEqualityComparer comp)
            {
                int hash = 0;
                hash = -1640531527 + (LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic<FSharpOption<int>>(comp, commandRate) + ((hash << 6) + (hash >> 2)));
                hash = -1640531527 + (tRas + ((hash << 6) + (hash >> 2)));
                hash = -1640531527 + (tRp + ((hash << 6) + (hash >> 2)));
                hash = -1640531527 + (tRcd + ((hash << 6) + (hash >> 2)));
                hash = -1640531527 + (LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic<double>(comp, cas) + ((hash << 6) + (hash >> 2)));
                return hash;
            }

            public sealed override int GetHashCode()
            {
                return GetHashCode(LanguagePrimitives.GenericEqualityComparer);
            }

            /// <summary>
            /// The comparer overload compares CAS with ==, so NaN CAS never matches; the IEquatable
            /// overload below treats two NaN CAS values as equal.
            /// </summary>
            public bool Equals(MemoryChangeDetection.TimingTuple obj, IEqualityComparer comp)
            {
                if (obj == null)
                {
                    return false;
                }

                if (cas == obj.cas)
                {
                    if (tRcd == obj.tRcd)
                    {
                        if (tRp == obj.tRp)
                        {
                            if (tRas == obj.tRas)
                            {
                                return LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic<FSharpOption<int>>(comp, commandRate, obj.commandRate);
                            }
                        }
                    }
                }

                return false;
            }

            public bool Equals(object obj, IEqualityComparer comp)
            {
                MemoryChangeDetection.TimingTuple other = obj as MemoryChangeDetection.TimingTuple;
                if (other != null)
                {
                    return Equals(other, comp);
                }

                return false;
            }

            public bool Equals(MemoryChangeDetection.TimingTuple obj)
            {
                if (obj == null)
                {
                    return false;
                }

                double left = cas;
                double right = obj.cas;
                bool sameCas;
                if (left == right)
                {
                    sameCas = true;
                }
                else if (double.IsNaN(left))
                {
                    sameCas = double.IsNaN(right);
                }
                else
                {
                    sameCas = false;
                }

                if (sameCas)
                {
                    if (tRcd == obj.tRcd)
                    {
                        if (tRp == obj.tRp)
                        {
                            if (tRas == obj.tRas)
                            {
                                return LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic<FSharpOption<int>>(commandRate, obj.commandRate);
                            }
                        }
                    }
                }

                return false;
            }

            public sealed override bool Equals(object obj)
            {
                MemoryChangeDetection.TimingTuple other = obj as MemoryChangeDetection.TimingTuple;
                if (other != null)
                {
                    return Equals(other);
                }

                return false;
            }
        }

        /// <summary>
        /// Picks the old value of a change, for the before side of a field-change warning; it holds
        /// no state, so one shared instance serves every call.
        /// </summary>
        internal sealed class FirstSelector : OptimizedClosures.FSharpFunc<string, string, string>
        {
            internal static readonly FirstSelector Instance = new FirstSelector();

            internal FirstSelector()
            {
            }

            public override string Invoke(string before, string after)
            {
                return before;
            }
        }

        /// <summary>
        /// Picks the new value of a change, for the after side of a field-change warning.
        /// </summary>
        internal sealed class SecondSelector : OptimizedClosures.FSharpFunc<string, string, string>
        {
            internal static readonly SecondSelector Instance = new SecondSelector();

            internal SecondSelector()
            {
            }

            public override string Invoke(string before, string after)
            {
                return after;
            }
        }

        /// <summary>
        /// Finds the candidate to compare with the reference sample held by the closure.
        /// </summary>
        internal sealed class ReferenceMatcher : FSharpFunc<MemoryChangeDetection.Candidate, bool>
        {
            private readonly MemoryChangeDetection.TimingSample reference;

            internal ReferenceMatcher(MemoryChangeDetection.TimingSample reference)
            {
                this.reference = reference;
            }

            public override bool Invoke(MemoryChangeDetection.Candidate candidate)
            {
                // The candidate must be confirmed and free of conflict. Its clock is then tested
                // against the reference clock, with the reference as the divisor, so the band is
                // 3% of the reference.
                if (candidate.count >= 2 && !candidate.conflicted)
                {
                    return WithinTolerance(reference.clockMhz, candidate.sample2.clockMhz);
                }

                return false;
            }
        }

        /// <summary>
        /// True when an observed key is absent from the old map or holds a different value.
        /// </summary>
        internal sealed class FieldChangedPredicate : OptimizedClosures.FSharpFunc<string, string, bool>
        {
            private readonly FSharpMap<string, string> oldFields;

            internal FieldChangedPredicate(FSharpMap<string, string> oldFields)
            {
                this.oldFields = oldFields;
            }

            public override bool Invoke(string key, string value)
            {
                // Wrapping the new value in Some lets one option comparison cover both cases,
                // since a missing key gives None, which never equals Some.
                FSharpOption<string> oldValue = MapModule.TryFind(key, oldFields);
                FSharpOption<string> newValue = FSharpOption<string>.Some(value);
                return !LanguagePrimitives.HashCompare.GenericEqualityIntrinsic<FSharpOption<string>>(oldValue, newValue);
            }
        }

        /// <summary>
        /// Applied by MapIndexed to every candidate but changes only the one at index, which
        /// SampleClockMatcher found earlier. Different timings by SameTimings mark it conflicted
        /// and keep its count and time. Same timings less than 60 seconds after its last time leave
        /// it untouched, and 60 seconds or more later promote it. Example: a candidate created at 0
        /// s gets matching samples at 30 s and 90 s; the first changes nothing, the second promotes
        /// it to count 2 with last time 90 s.
        /// </summary>
        internal sealed class CandidateUpdater : OptimizedClosures.FSharpFunc<int, MemoryChangeDetection.Candidate, MemoryChangeDetection.Candidate>
        {
            /// <summary>
            /// The observation; only its time is used, both for the 60-second gap and as the new
            /// last time on promotion.
            /// </summary>
            private readonly MemoryChangeDetection.Observation row;
            private readonly MemoryChangeDetection.TimingSample sample;
            private readonly int index;

            internal CandidateUpdater(MemoryChangeDetection.Observation row, MemoryChangeDetection.TimingSample sample, int index)
            {
                this.row = row;
                this.sample = sample;
                this.index = index;
            }

            public override MemoryChangeDetection.Candidate Invoke(int position, MemoryChangeDetection.Candidate candidate)
            {
                if (position != index)
                {
                    return candidate;
                }

                if (!SameTimings(candidate.sample2.timing, sample.timing))
                {
                    return new MemoryChangeDetection.Candidate(candidate.sample2, candidate.count, candidate.lastSampledAtUtc, true);
                }

                TimeSpan elapsed = row.sampledAtUtc - candidate.lastSampledAtUtc;
                // Time counts from the candidate's creation or last promotion, not from the latest
                // sample, because untouched candidates keep their old time.
                if (elapsed.TotalSeconds < 60.0)
                {
                    return candidate;
                }

                return PromoteCandidate(row, sample, candidate, null);
            }
        }

        /// <summary>
        /// Confirmed means count 2 and not conflicted; AddSampleToState uses it to choose
        /// highestConfirmed.
        /// </summary>
        internal sealed class ConfirmedCandidateFilter : FSharpFunc<MemoryChangeDetection.Candidate, bool>
        {
            internal static readonly ConfirmedCandidateFilter Instance = new ConfirmedCandidateFilter();

            internal ConfirmedCandidateFilter()
            {
            }

            public override bool Invoke(MemoryChangeDetection.Candidate candidate)
            {
                if (candidate.count >= 2)
                {
                    return !candidate.conflicted;
                }

                return false;
            }
        }

        /// <summary>
        /// Sort comparer that puts the highest clock first by returning -1 when the first
        /// candidate's clock is larger. When a clock is NaN, the non-NaN one sorts first and two
        /// NaNs tie. Example: 3600 against 3200 gives -1, so 3600 heads the list.
        /// </summary>
        internal sealed class ClockMhzComparer : OptimizedClosures.FSharpFunc<MemoryChangeDetection.Candidate, MemoryChangeDetection.Candidate, int>
        {
            internal static readonly ClockMhzComparer Instance = new ClockMhzComparer();

            internal ClockMhzComparer()
            {
            }

            public override int Invoke(MemoryChangeDetection.Candidate first, MemoryChangeDetection.Candidate second)
            {
                double secondClock = second.sample2.clockMhz;
                double firstClock = first.sample2.clockMhz;
                if (secondClock < firstClock)
                {
                    return -1;
                }

                if (secondClock > firstClock)
                {
                    return 1;
                }

                if (secondClock == firstClock)
                {
                    return 0;
                }

                if (!double.IsNaN(firstClock))
                {
                    return -1;
                }

                return !double.IsNaN(secondClock) ? 1 : 0;
            }
        }

        /// <summary>
        /// Holds the function that the printf format produced and forwards each call to it
        /// unchanged.
        /// </summary>
        internal sealed class FormatFunctionWrapper : FSharpFunc<int, string>
        {
            private readonly FSharpFunc<int, string> inner;

            internal FormatFunctionWrapper(FSharpFunc<int, string> inner)
            {
                this.inner = inner;
            }

            public override string Invoke(int value)
            {
                return inner.Invoke(value);
            }
        }

        /// <summary>
        /// Marks a reloaded candidate as unusable when it is null, its sample fails IsValidSample,
        /// its count is outside 1 to 2, or its last time is DateTime.MinValue. TryDeserializeState
        /// rejects the whole state if any candidate matches.
        /// </summary>
        internal sealed class InvalidCandidatePredicate : FSharpFunc<MemoryChangeDetection.Candidate, bool>
        {
            internal static readonly InvalidCandidatePredicate Instance = new InvalidCandidatePredicate();

            internal InvalidCandidatePredicate()
            {
            }

            public override bool Invoke(MemoryChangeDetection.Candidate candidate)
            {
                if (candidate == null || !IsValidSample(candidate.sample2) || candidate.count < 1 || candidate.count > 2)
                {
                    return true;
                }

                return DateTime.Equals(candidate.lastSampledAtUtc, DateTime.MinValue);
            }
        }

        /// <summary>
        /// Renders one (key, old, new) change for the field-change warning.
        /// </summary>
        internal sealed class FieldLineFormatter : FSharpFunc<Tuple<string, string, string>, string>
        {
            private readonly FSharpFunc<string, FSharpFunc<string, string>> select;

            internal FieldLineFormatter(FSharpFunc<string, FSharpFunc<string, string>> select)
            {
                this.select = select;
            }

            public override string Invoke(Tuple<string, string, string> change)
            {
                string key = change.Item1;
                string before = change.Item2;
                string after = change.Item3;
                // The label is the key with one looked-up substring replaced by another, and
                // colons turned into spaces.
                string label = key.Replace(ResourceDecoder.LookupString(-1293164725), ResourceDecoder.LookupString(-1293383328)).Replace(':', ' ');
                // Keys ending in a looked-up suffix print the label alone. Every other key gets a
                // looked-up separator and the value chosen by select, so one change list can
                // render both the old and the new side.
                if (key.EndsWith(ResourceDecoder.LookupString(-1293383316), StringComparison.Ordinal))
                {
                    return label;
                }

                return label + ResourceDecoder.LookupString(-1293217053) + FSharpFunc<string, string>.InvokeFast<string>(select, before, after);
            }
        }

        /// <summary>
        /// Keeps observed fields whose value is new or differs from the old map (string.Equals,
        /// ordinal) and returns the key, old value and new value. Example: old A=1 with observed
        /// A=1 and B=2 yields only the entry for B.
        /// </summary>
        internal sealed class ChangedFieldSelector : FSharpFunc<Tuple<string, string>, FSharpOption<Tuple<string, string, string>>>
        {
            private readonly FSharpMap<string, string> oldFields;

            internal ChangedFieldSelector(FSharpMap<string, string> oldFields)
            {
                this.oldFields = oldFields;
            }

            public override FSharpOption<Tuple<string, string, string>> Invoke(Tuple<string, string> field)
            {
                string key = field.Item1;
                string newValue = field.Item2;
                FSharpOption<string> oldValue = MapModule.TryFind(key, oldFields);
                if (oldValue != null && string.Equals(oldValue.Value, newValue))
                {
                    return null;
                }

                string previousValue;
                if (oldValue != null)
                {
                    previousValue = oldValue.Value;
                }
                else
                {
                    // A key absent before gets a looked-up placeholder as its old value, so the
                    // before side still shows something for it.
                    previousValue = ResourceDecoder.LookupString(-1293239290);
                }

                return FSharpOption<Tuple<string, string, string>>.Some(new Tuple<string, string, string>(key, previousValue, newValue));
            }
        }

        /// <summary>
        /// Fold step for merging maps: Map.Add replaces any existing value for the key, so later
        /// values win over earlier ones.
        /// </summary>
        internal sealed class FieldMapAdder : OptimizedClosures.FSharpFunc<FSharpMap<string, string>, string, string, FSharpMap<string, string>>
        {
            internal static readonly FieldMapAdder Instance = new FieldMapAdder();

            internal FieldMapAdder()
            {
            }

            public override FSharpMap<string, string> Invoke(FSharpMap<string, string> map, string key, string value)
            {
                return map.Add(key, value);
            }
        }

        /// <summary>
        /// Finds the candidate bucket for a new sample. The stored candidate clock is the
        /// reference, so the 3% band is measured against the bucket's first clock, not the new
        /// sample.
        /// </summary>
        internal sealed class SampleClockMatcher : FSharpFunc<MemoryChangeDetection.Candidate, bool>
        {
            private readonly MemoryChangeDetection.TimingSample sample;

            internal SampleClockMatcher(MemoryChangeDetection.TimingSample sample)
            {
                this.sample = sample;
            }

            public override bool Invoke(MemoryChangeDetection.Candidate candidate)
            {
                return WithinTolerance(candidate.sample2.clockMhz, sample.clockMhz);
            }
        }

        /// <summary>
        /// Chooses which field values follow the CAS text in the summary. Only keys ending in a
        /// looked-up suffix qualify; other keys give None.
        /// </summary>
        internal sealed class SuffixFieldSelector : FSharpFunc<Tuple<string, string>, FSharpOption<string>>
        {
            private readonly FSharpMap<string, string> fields;

            internal SuffixFieldSelector(FSharpMap<string, string> fields)
            {
                this.fields = fields;
            }

            public override FSharpOption<string> Invoke(Tuple<string, string> field)
            {
                string key = field.Item1;
                string value = field.Item2;
                if (key.EndsWith(ResourceDecoder.LookupString(-1293383332), StringComparison.Ordinal))
                {
                    // Forms a sibling key by dropping the last five characters of the key and
                    // appending another looked-up suffix.
                    string siblingKey = key.Substring(0, key.Length - 5) + ResourceDecoder.LookupString(-1293164891);
                    // The value is left out when the sibling key holds one specific looked-up
                    // value; otherwise it is kept, including when the sibling key is missing.
                    if (LanguagePrimitives.HashCompare.GenericEqualityIntrinsic<FSharpOption<string>>(MapModule.TryFind(siblingKey, fields), FSharpOption<string>.Some(ResourceDecoder.LookupString(-1293383351))))
                    {
                        return null;
                    }

                    return FSharpOption<string>.Some(value);
                }

                return null;
            }
        }
    }
}
