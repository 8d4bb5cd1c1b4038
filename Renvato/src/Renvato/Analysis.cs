/*
 * Turns a history of power-transition records into one cached regression analysis per request.
 * Analyze first filters the history to records that match the request's product, edition, build
 * and scenario rule within a 180-day window, and keeps the last 20 per mode. It then looks up or
 * builds an AnalysisResult in a shared concurrent cache, keyed by length-prefixed text of the
 * request and of the chosen records. BuildAnalysisResult splits the durations by mode and gives
 * each mode a median/MAD band, point verdicts, two regression checks and evidence observations.
 * BuildExplanationEvidence turns those observations into ranked contributor, phase and boundary
 * explanations. The record types carry value equality, ordering and hashing, so results compare by
 * content.
 */
using Microsoft.FSharp.Collections;
using Microsoft.FSharp.Core;
using System;
using System.Collections;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Diagnostics;
using System.Diagnostics.CodeAnalysis;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Text;

namespace Renvato;

[CompilationMapping(SourceConstructFlags.Module)]
public static partial class Analysis {
    /// <summary>
    /// Every Analyze call reads and writes this one shared dictionary, held in AnalysisCache, so
    /// results outlive a single call and are shared across threads. The key is (version, request
    /// key text, eligible-record key text). The request time is not part of it, so two requests
    /// that select the same records and agree on every other field share one stored result.
    /// </summary>
    [CompilationMapping(SourceConstructFlags.Value)]
    internal static ConcurrentDictionary<ValueTuple<int, string, string>, Analysis.AnalysisResult> ResultCache
    {
        get
        {
            return AnalysisCache.Results;
        }
    }

    ///<summary>Fixed practical floor, in milliseconds, for a workload type.</summary>
    public static long GetNoiseFloorMs (string workloadType)

    {
        // Lowercasing first makes the match case-insensitive. The result is the smallest
        // millisecond change treated as real: it is the minimum half-width of a band, the minimum
        // shift in both regression checks and the minimum phase growth. A null workload type
        // throws at the lowercasing.
        string normalized = workloadType.ToLowerInvariant();
        // Two workload names share the largest floor. Each of the others below has its own.
        if (string.Equals(normalized, ResourceDecoder.LookupString(-1293263940), StringComparison.Ordinal) || string.Equals(normalized, ResourceDecoder.LookupString(-1293263973), StringComparison.Ordinal))
        {
            return 2000;
        }
        else
            if (string.Equals(normalized, ResourceDecoder.LookupString(-1293263990), StringComparison.Ordinal))
            {
                return 500;
            }
            else
                if (string.Equals(normalized, ResourceDecoder.LookupString(-1293263954), StringComparison.Ordinal))
                {
                    return 250;
                }
                else
                {
                    // An unrecognised workload gets a zero floor. Max(scaledMad, 0) then leaves
                    // the band at the scaled MAD alone, and any non-negative shift clears the
                    // absolute tests, so only the relative 15% tests filter.
                    return 0;
                }
    }

    ///<summary>Return the median of a non-empty floating-point sample.</summary>
    public static double Median(Double[] values)

    {
        // An empty sample has no median. Callers that can produce an empty array check for that
        // before calling, when they want to skip quietly instead of throwing.
        if (ArrayModule.IsEmpty<double>(values))
        {
            throw new ArgumentException(ResourceDecoder.LookupString(-1293198034), ResourceDecoder.LookupString(-1293197964));
        }

        // Array.sort returns a new array, so the caller's array keeps its original time order,
        // which later code relies on.
        double[] array = ArrayModule.Sort<double>(values);
        // Integer division gives the upper-middle index. For 5 values, middle is 2, the exact
        // centre. For 4 values, middle is also 2, and the average of indexes 1 and 2 is taken, so
        // [4, 1, 3, 2] sorts to [1, 2, 3, 4] and gives 2.5.
        int middle = array.Length / 2;
        if (array.Length % 2 == 1)
        {
            return array[middle];
        }

        return (array[middle - 1] + array[middle]) / 2;
    }

    ///<summary>Return the unscaled median absolute deviation of a non-empty floating-point sample.</summary>
    public static double MedianAbsoluteDeviation(Double[] values)

    {
        // Computes in two passes: the sample median, then the median of absolute distances from
        // it. Example: [1, 2, 3, 4, 100] has median 3 and deviations [2, 1, 0, 1, 97], whose
        // median is 1, so one outlier barely moves the result.
        double center = Analysis.Median(values);
        // Deviations are written by index so they line up with the input. An empty input never
        // gets here, because Median above has already thrown.
        double[] array = new double[values.Length];
        for (int num = 0; num < array.Length; num++)
        {
            double num2 = values[num];
            array[num] = Math.Abs(num2 - center);
        }
        // The result is returned unscaled; ComputeTypicalBand applies the 1.4826 factor itself.
        return Analysis.Median(array);
    }

    internal static FSharpOption<long> FindPowerDurationMs(string metric, PowerTransitionCache.PowerTransitionRecord record)

    {
        // Picks one of four optional duration fields of the record by exact, case-sensitive metric
        // name. MatchingDurationSelector passes the request's channel name here, so an
        // unrecognised channel yields None for every record, and the analysis then sees no
        // durations at all.
        if (string.Equals(metric, ResourceDecoder.LookupString(-1293197981), StringComparison.Ordinal))
        {
            return record.minimum;
        }
        else
            if (string.Equals(metric, ResourceDecoder.LookupString(-1293197995), StringComparison.Ordinal))
            {
                return record.maximum;
            }
            else
                if (string.Equals(metric, ResourceDecoder.LookupString(-1293198002), StringComparison.Ordinal))
                {
                    return record.average;
                }
                else
                    if (string.Equals(metric, ResourceDecoder.LookupString(-1293198176), StringComparison.Ordinal))
                    {
                        return record.total;
                    }
                    else
                    {
                        return null;
                    }
    }

    internal static string JoinKeyParts(FSharpList<string> values)

    {
        // Each part is rendered together with its UTF-8 byte count, and the results are joined
        // with no separator. Because the count is in the text, the parts "ab","c" and "a","bc"
        // give different key text, though their plain concatenation is the same.
        FSharpList<string> encodedValues = ListModule.Map<string, string>(Analysis.UtfByteCountLabel.Shared, values);
        // An empty list joins to an empty string. That is the duration key Analyze builds when no
        // record is eligible.
        return StringModule.Concat(string.Empty, encodedValues);
    }

    internal static FSharpList<string> BuildRequestKeyParts(Analysis.AnalysisRequest request)

    {
        // Builds the request-specific tail of the cache key, following the cases MatchesRequest
        // tells apart. Lowercasing makes scenario names that differ only in case share one cache
        // entry.
        string normalized = request.scenarioName.ToLowerInvariant();
        // The two interchangeable scenario names collapse to one fixed part, so a request under
        // either name hits the same entry, just as either name accepts records tagged with either.
        if (string.Equals(normalized, ResourceDecoder.LookupString(-1293198184), StringComparison.Ordinal) || string.Equals(normalized, ResourceDecoder.LookupString(-1293198828), StringComparison.Ordinal))
        {
            return FSharpList<string>.Cons(ResourceDecoder.LookupString(-1293198201), FSharpList<string>.Empty);
        }
        if (string.Equals(normalized, ResourceDecoder.LookupString(-1293198841), StringComparison.Ordinal))
        {
            // A missing tag is keyed as an empty string.
            string tag = request.optionalTag is not null ? request.optionalTag.Value : string.Empty;
            // The third scenario adds device, session and tag, the three fields MatchesRequest
            // checks for it. The leading part is the lookup constant, which equals the lowercased
            // scenario in this branch.
            return FSharpList<string>.Cons(ResourceDecoder.LookupString(-1293198841), FSharpList<string>.Cons(request.deviceName, FSharpList<string>.Cons(request.sessionName, FSharpList<string>.Cons(tag, FSharpList<string>.Empty))));
        }
        // Any other scenario contributes only its lowercased name.
        return FSharpList<string>.Cons(normalized, FSharpList<string>.Empty);
    }

    internal static string BuildCacheKeyText(Analysis.AnalysisRequest request)

    {
        // A fixed leading part comes first, then product, edition, build and channel exactly as
        // given (case-sensitive, like the ordinal filters in MatchingDurationSelector), then the
        // scenario tail. requestedAt is left out, so the time window shows up only through the
        // separate duration key that Analyze builds.
        FSharpList<string> renderedValues = Operators.op_Append<string>(FSharpList<string>.Cons(ResourceDecoder.LookupString(-1293198085), FSharpList<string>.Cons(request.productName, FSharpList<string>.Cons(request.editionName, FSharpList<string>.Cons(request.buildName, FSharpList<string>.Cons(request.channelName, FSharpList<string>.Empty))))), Analysis.BuildRequestKeyParts(request));
        return Analysis.JoinKeyParts(renderedValues);
    }

    internal static bool IsExcludedRecord(PowerTransitionCache.PowerTransitionRecord record)

    {
        FSharpOption<string> option = record.alias;
        // A record with no alias is never excluded.
        if (option is null)
        {
            return false;
        }
        string value = option.Value;
        // Two alias values exclude a record. Both are compared ordinally with case ignored, so any
        // casing of either value is dropped.
        if (value.Equals(ResourceDecoder.LookupString(-1293198120), StringComparison.OrdinalIgnoreCase))
        {
            return true;
        }
        return value.Equals(ResourceDecoder.LookupString(-1293198281), StringComparison.OrdinalIgnoreCase);
    }

    internal static bool MatchesRequest(Analysis.AnalysisRequest requester, PowerTransitionCache.PowerTransitionRecord candidate)

    {
        // Both sides are lowercased before the ordinal comparison, so scenario and tag matching is
        // case-insensitive.
        string left = requester.scenarioName.ToLowerInvariant();
        string right = candidate.tag.ToLowerInvariant();
        string first = ResourceDecoder.LookupString(-1293198184);
        string second = ResourceDecoder.LookupString(-1293198828);
        string third = ResourceDecoder.LookupString(-1293198841);
        // The first two scenario names form one group: a request for either accepts a record
        // tagged with either.
        if (string.Equals(left, first, StringComparison.Ordinal) || string.Equals(left, second, StringComparison.Ordinal))
        {
            return string.Equals(right, first, StringComparison.Ordinal) || string.Equals(right, second, StringComparison.Ordinal);
        }
        // The third scenario matches only a record with the same tag. The record's mode, setting
        // and reason must also equal the request's device, session and optional tag, compared
        // case-sensitively; for the reason, None matches only None.
        if (string.Equals(left, third, StringComparison.Ordinal) && string.Equals(right, third, StringComparison.Ordinal))
        {
            return string.Equals(candidate.mode, requester.deviceName, StringComparison.Ordinal)
                && string.Equals(candidate.setting, requester.sessionName, StringComparison.Ordinal)
                && LanguagePrimitives.HashCompare.GenericEqualityIntrinsic<FSharpOption<string>>(candidate.reason, requester.optionalTag);
        }
        // Every other scenario is rejected here, and so is the third scenario against a record
        // with another tag. Such requests analyse no durations.
        return false;
    }

    internal static Analysis.TimedDuration[] BuildTimedDurations(Analysis.AnalysisRequest request, PowerTransitionCache.PowerTransitionRecord[] durableHistory)

    {
        // asOf and cutoff bound an inclusive 180-day window that ends at the request time. Both
        // are in UTC, so records with another DateTime kind are compared on the same clock.
        DateTime asOf = request.requestedAt.ToUniversalTime();
        DateTime cutoff = asOf.AddDays(-180);
        // Read from the inside out. MatchingDurationSelector keeps matching records that have a
        // duration. These are ordered by (timestamp, StateName) and grouped by mode (target, or a
        // default name when there is none), and each group is cut to its 20 latest. The survivors
        // are sorted again by (timestamp, StateName), so the final array is in time order across
        // modes. Example: 25 matching records of one mode and 3 of another leave 20 + 3 = 23
        // durations.
        return ArrayModule.SortBy<Analysis.TimedDuration, Tuple<DateTime, string>>(Analysis.TimedDurationDateKey.Shared, ArrayModule.Collect<Tuple<string, Analysis.TimedDuration[]>, Analysis.TimedDuration>(Analysis.RecentWindowSelector.Shared, ArrayModule.GroupBy<Analysis.TimedDuration, string>(Analysis.TimedDurationGroupKey.Shared, ArrayModule.SortBy<Analysis.TimedDuration, Tuple<DateTime, string>>(Analysis.TimedDurationOrderKey.Shared, ArrayModule.Choose<PowerTransitionCache.PowerTransitionRecord, Analysis.TimedDuration>(new Analysis.MatchingDurationSelector(request, asOf, cutoff), durableHistory)))));
    }

    internal static FSharpOption<Analysis.TypicalBand> ComputeTypicalBand(string workloadType, Analysis.TimedDuration[] ordered)

    {
        // At least five durations are needed. With fewer, the mode has no band, and
        // BuildPointVerdicts gives every point the no-band verdict.
        if (ordered.Length < 5)
        {
            return null;
        }
        double[] array = new double[ordered.Length];
        for (int num = 0; num < array.Length; num++)
        {
            array[num] = ordered[num].durationMs2;
        }
        double center = Analysis.Median(array);
        // 1.4826 is the usual factor that puts a MAD on a standard-deviation scale for normally
        // distributed data. The scaled value is what the band stores as its scaled MAD.
        double scaledMad = Analysis.MedianAbsoluteDeviation(array) * 1.4826;
        // The half-width is never less than the workload's noise floor. Example: median 1000 and
        // MAD 40 give a scaled MAD of 59.3; with a 250 ms floor the band is 750 to 1250, and the
        // stored scaled MAD stays 59.3.
        double halfWidth = Math.Max(scaledMad, Analysis.GetNoiseFloorMs(workloadType));
        return FSharpOption<Analysis.TypicalBand>.Some(new Analysis.TypicalBand(center, center - halfWidth, center + halfWidth, scaledMad));
    }

    internal static FSharpOption<Analysis.EvidenceObservation[]> ComputeEvidenceObservations(string workloadType, Analysis.TimedDuration[] ordered)

    {
        // At least eight durations are needed. After ComputeEvidenceSamples sets the last three
        // aside as the recent window, at least five remain as the baseline.
        if (ordered.Length < 8)
        {
            return null;
        }
        return Analysis.ComputeEvidenceSamples(workloadType, ordered, null);
    }

    internal static bool HasEvidenceObservations(string workloadType, Analysis.TimedDuration[] ordered)

    {
        // True when the recent-window check finds at least two raised points. The whole
        // observation array is computed only to test it against None.
        return Analysis.ComputeEvidenceObservations(workloadType, ordered) is not null;
    }

    internal static bool HasStepRegression(string workloadType, Analysis.TimedDuration[] ordered)

    {
        // Looks for a sustained upward drift across a time-ordered mode of at least eight points.
        // Two conditions must hold. First, the projected shift must be more than 15% of the first
        // duration and reach the noise floor. Second, at least 70% of the non-zero step deltas
        // must be positive.
        if (ordered.Length < 8)
        {
            return false;
        }
        // Median throws on an empty array, so this relies on ComputeStepDeltas returning at least
        // one value for eight or more points.
        double[] deltas = Analysis.ComputeStepDeltas(ordered);
        double medianDelta = Analysis.Median(deltas);
        // The median delta times (n - 1) projects the total change across all gaps. With 10 points
        // and a median delta of 50 ms, the shift is 450 ms.
        double totalShift = medianDelta * (ordered.Length - 1);
        // Zero deltas are dropped, so flat runs neither help nor hurt the direction vote. A NaN
        // delta counts as non-zero but never as positive.
        double[] nonZero = ArrayModule.Filter<double>(Analysis.NonZeroTest.Shared, deltas);
        double positiveFraction;
        if (ArrayModule.IsEmpty<double>(nonZero))
        {
            // When every delta is zero there is nothing to vote on, so the fraction is 0 and the
            // check fails.
            positiveFraction = 0;
        }
        else
        {
            // Example: deltas [10, -5, 20, 0, 15] leave four non-zero values, three of them
            // positive, so the fraction is 0.75 and passes the 0.7 test.
            positiveFraction = ArrayModule.Length<double>(ArrayModule.Filter<double>(Analysis.PositiveTest.Shared, nonZero)) / (double)nonZero.Length;
        }
        // Continuing the example, a 450 ms shift against a first duration of 2000 ms exceeds 300
        // ms (15%) and clears a 250 ms floor, so the direction vote decides. The 15% is measured
        // against the oldest point, not the median.
        if (totalShift > ordered[0].durationMs2 * 0.15 && totalShift >= Analysis.GetNoiseFloorMs(workloadType))
        {
            return positiveFraction >= 0.7;
        }
        return false;
    }

    internal static Analysis.EvidenceObservation[] BuildGradualObservations(string workloadType, Analysis.TimedDuration[] ordered)

    {
        // Gradual observations are built only when HasStepRegression holds, so a flat mode, or one
        // with fewer than eight points, never yields them.
        if (!Analysis.HasStepRegression(workloadType, ordered))
        {
            return Array.Empty<Analysis.EvidenceObservation>();
        }
        // The floor is read once and captured by StepObservationFactory. The factory tests every
        // point after the first against the median of all the points before it.
        double workloadFloor = Analysis.GetNoiseFloorMs(workloadType);
        // Each duration is paired with its index so the factory can take the prefix before it.
        // Index 0 has no prior data and yields nothing.
        return ArrayModule.Choose<Tuple<int, Analysis.TimedDuration>, Analysis.EvidenceObservation>(new Analysis.StepObservationFactory(ordered, workloadFloor), ArrayModule.MapIndexed<Analysis.TimedDuration, Tuple<int, Analysis.TimedDuration>>(Analysis.IndexedDurationPair.Shared, ordered));
    }

    ///<summary>Classify each point against a band fixed before comparing it.</summary>
    internal static Analysis.PointVerdict[] BuildPointVerdicts(FSharpOption<Analysis.TypicalBand> typical, Analysis.TimedDuration[] ordered)

    {
        // The band is set by the caller from the whole mode, including these same points, so each
        // point is judged against a band it helped form.
        if (ordered is null)
        {
            throw new ArgumentNullException(ResourceDecoder.LookupString(-1293248135));
        }
        Analysis.PointVerdict[] array = new Analysis.PointVerdict[ordered.Length];
        for (int num = 0; num < array.Length; num++)
        {
            Analysis.TimedDuration obj = ordered[num];
            string outcome;
            // With no band (fewer than five durations), every point gets the same fallback verdict
            // instead of being compared.
            if (typical is not null)
            {
                Analysis.TypicalBand bound = typical.Value;
                // The comparisons are strict, so a point exactly on a bound counts as within the
                // band. With a band of 750 to 1250, 1250 is inside and 1250.5 is above.
                if (obj.durationMs2 > bound.upperValue)
                {
                    outcome = ResourceDecoder.LookupString(-1293198326);
                }
                else if (obj.durationMs2 < bound.lowerValue)
                {
                    outcome = ResourceDecoder.LookupString(-1293198217);
                }
                else
                {
                    outcome = ResourceDecoder.LookupString(-1293198240);
                }
            }
            else
            {
                outcome = ResourceDecoder.LookupString(-1293198318);
            }
            // The verdict copies the record's StateName as its id, together with the record's
            // timestamp as stored. The duration is truncated toward zero, so 1250.7 is reported as
            // 1250 even though it was judged above a 1250 bound.
            array[num] = new Analysis.PointVerdict(obj.sourceRecord.StateName, obj.sourceRecord.timestamp, (long)obj.durationMs2, outcome);
        }
        return array;
    }

    internal static Analysis.ModeSummary SummarizeMode(string workloadType, string mode, Analysis.TimedDuration[] ordered)

    {
        // The band and both flags are computed from the same array that AnalyzeMode later mines
        // for evidence. Each check runs its own size guard: five points for the band, eight for
        // the regression checks.
        FSharpOption<Analysis.TypicalBand> typicalBand = Analysis.ComputeTypicalBand(workloadType, ordered);
        int sampleCount = ordered.Length;
        FSharpOption<double> medianDurationMs = null;
        // Groups produced by GroupBy are never empty, so on the path through AnalyzeMode the
        // median is always set.
        if (!ArrayModule.IsEmpty<Analysis.TimedDuration>(ordered))
        {
            double[] source = new double[ordered.Length];
            for (int num = 0; num < source.Length; num++)
            {
                source[num] = ordered[num].durationMs2;
            }
            medianDurationMs = FSharpOption<double>.Some(Analysis.Median(source));
        }
        FSharpOption<long> latestDurationMs = null;
        // The last element is the most recent, because the input is in time order. It is truncated
        // to whole milliseconds.
        FSharpOption<Analysis.TimedDuration> option = ArrayModule.TryLast<Analysis.TimedDuration>(ordered);
        if (option is not null)
        {
            latestDurationMs = FSharpOption<long>.Some((long)option.Value.durationMs2);
        }
        // Both flag arguments rerun their checks on this array; nothing is kept from the band
        // computation above.
        return new Analysis.ModeSummary(mode, sampleCount, medianDurationMs, latestDurationMs, typicalBand, Analysis.HasEvidenceObservations(workloadType, ordered), Analysis.HasStepRegression(workloadType, ordered));
    }

    internal static Analysis.ExplanationEvidence[] BuildExplanations(string workloadType, Analysis.EvidenceObservation[] observations)

    {
        // The explanation pass is skipped when there are no observations, so a mode without raised
        // points contributes no evidence.
        if (ArrayModule.IsEmpty<Analysis.EvidenceObservation>(observations))
        {
            return Array.Empty<Analysis.ExplanationEvidence>();
        }
        return Analysis.BuildExplanationEvidence(workloadType, observations, null);
    }

    internal static Analysis.ModeAnalysis AnalyzeMode(string workloadType, string mode, Analysis.TimedDuration[] ordered)

    {
        // Analyses one mode. Observations from the recent-window check and from the gradual check
        // are pooled, and each observation is identified by the StateName of its raised record.
        Analysis.ModeSummary summary = Analysis.SummarizeMode(workloadType, mode, ordered);
        // The two-slot array holds the recent-window observations first and the gradual ones
        // second. When both report the same raised record, DistinctBy keeps the first occurrence,
        // so the recent-window observation, with its fixed baseline, wins.
        Analysis.EvidenceObservation[][] evidenceGroups = new Analysis.EvidenceObservation[2][];
        FSharpOption<Analysis.EvidenceObservation[]> option = Analysis.ComputeEvidenceObservations(workloadType, ordered);
        evidenceGroups[0] = option is not null ? option.Value : Array.Empty<Analysis.EvidenceObservation>();
        evidenceGroups[1] = Analysis.BuildGradualObservations(workloadType, ordered);
        Analysis.EvidenceObservation[] distinct = ArrayModule.DistinctBy<Analysis.EvidenceObservation, string>(Analysis.ObservationLabelSelector.Shared, ArrayModule.Collect<Analysis.EvidenceObservation[], Analysis.EvidenceObservation>(Analysis.IdentityArraySelector.Shared, evidenceGroups));
        // The mode's own durations are kept in the analysis, because BuildAnalysisResult builds
        // point verdicts from them for the latest mode.
        return new Analysis.ModeAnalysis(mode, ordered, summary, Analysis.BuildExplanations(workloadType, distinct));
    }

    internal static int EvidenceKindOrder(string kind)

    {
        // Ranks evidence kinds for DistinctEvidence. The four kinds that BuildExplanationEvidence
        // emits get ranks 0 to 3, in the order that method creates them; any other kind sorts last
        // with rank 4.
        if (string.Equals(kind, ResourceDecoder.LookupString(-1293198254), StringComparison.Ordinal))
        {
            return 0;
        }
        else
            if (string.Equals(kind, ResourceDecoder.LookupString(-1293198272), StringComparison.Ordinal))
            {
                return 1;
            }
            else
                if (string.Equals(kind, ResourceDecoder.LookupString(-1293197386), StringComparison.Ordinal))
                {
                    return 2;
                }
                else
                    if (string.Equals(kind, ResourceDecoder.LookupString(-1293197404), StringComparison.Ordinal))
                    {
                        return 3;
                    }
                    else
                    {
                        return 4;
                    }
    }

    internal static Analysis.ExplanationEvidence[] DistinctEvidence(Analysis.ModeAnalysis[] analyses)

    {
        // Merges the evidence of all modes. Sorting by (kind rank, key, negated delta) puts the
        // largest delta first for each kind and key, and the first entry per (kind, key) is kept.
        // Example: two modes blaming one contributor with deltas 300 and 500 leave a single entry
        // with 500. A missing delta sorts as 0.
        return ArrayModule.DistinctBy<Analysis.ExplanationEvidence, Tuple<string, string>>(Analysis.EvidenceDistinctKey.Shared, ArrayModule.SortBy<Analysis.ExplanationEvidence, Tuple<int, string, long>>(Analysis.EvidenceOrderKeyFactory.Shared, ArrayModule.Collect<Analysis.ModeAnalysis, Analysis.ExplanationEvidence>(Analysis.ModeEvidenceSelector.Shared, analyses)));
    }

    ///<summary>Calculate one complete deterministic analysis for an already selected set of durations.</summary>
    internal static Analysis.AnalysisResult BuildAnalysisResult(Analysis.AnalysisRequest request, Analysis.AnalysisCacheKey cacheKey, Analysis.TimedDuration[] eligible)

    {
        // The eligible durations are grouped by mode, and the groups are sorted by mode name using
        // F#'s ordinal string comparison. modeSummaries therefore has an order that does not
        // depend on the record order.
        Tuple<string, Analysis.TimedDuration[]>[] groups = ArrayModule.SortBy<Tuple<string, Analysis.TimedDuration[]>, string>(Analysis.GroupKeySelector.Shared, ArrayModule.GroupBy<Analysis.TimedDuration, string>(Analysis.TimedDurationCohortKey.Shared, eligible));
        Analysis.ModeAnalysis[] modeAnalyses = new Analysis.ModeAnalysis[groups.Length];
        for (int num = 0; num < modeAnalyses.Length; num++)
        {
            Tuple<string, Analysis.TimedDuration[]> group = groups[num];
            // The request's product name is what each mode receives as its workload type, so that
            // name selects the noise floor for every mode.
            modeAnalyses[num] = Analysis.AnalyzeMode(request.productName, group.Item1, group.Item2);
        }

        FSharpOption<string> latestMode = null;
        // The band and point verdicts describe only the mode of the most recent eligible duration.
        // Because eligible is in time order, its last element picks that mode, with the same
        // default name for a missing target as the grouping uses.
        FSharpOption<Analysis.TimedDuration> latest = ArrayModule.TryLast<Analysis.TimedDuration>(eligible);
        if (latest is not null)
        {
            FSharpOption<string> variant = latest.Value.sourceRecord.target;
            latestMode = FSharpOption<string>.Some(variant is not null ? variant.Value : ResourceDecoder.LookupString(-1293198020));
        }
        FSharpOption<Analysis.ModeAnalysis> latestAnalysis = null;
        if (latestMode is not null)
        {
            // When eligible is non-empty this lookup always succeeds, because that mode's group
            // was built from the same array with the same naming rule.
            latestAnalysis = ArrayModule.TryFind<Analysis.ModeAnalysis>(new Analysis.ModeNameTest(latestMode.Value), modeAnalyses);
        }

        Analysis.ModeSummary[] summaries = new Analysis.ModeSummary[modeAnalyses.Length];
        for (int num = 0; num < summaries.Length; num++)
        {
            summaries[num] = modeAnalyses[num].modeSummary;
        }

        // With no eligible durations, the result has no band and an empty verdict list.
        FSharpOption<Analysis.TypicalBand> typicalBand = null;
        Analysis.PointVerdict[] pointVerdicts = Array.Empty<Analysis.PointVerdict>();
        if (latestAnalysis is not null)
        {
            Analysis.ModeAnalysis selected = latestAnalysis.Value;
            typicalBand = selected.modeSummary.bandValue;
            pointVerdicts = Analysis.BuildPointVerdicts(selected.modeSummary.bandValue, selected.modeDurations);
        }

        bool stepRegression = false;
        // Each result flag is true if any mode's summary reports it, and the loop stops at the
        // first hit.
        for (int num = 0; !stepRegression && num < modeAnalyses.Length; num++)
        {
            stepRegression = modeAnalyses[num].modeSummary.stepFlag;
        }
        bool gradualRegression = false;
        for (int num = 0; !gradualRegression && num < modeAnalyses.Length; num++)
        {
            gradualRegression = modeAnalyses[num].modeSummary.gradualFlag;
        }
        // The cohort name is copied from the cache key. The analysis version is fixed at 1,
        // matching the version in both the cache key and the dictionary key.
        return new Analysis.AnalysisResult(1, cacheKey.cohortName, cacheKey, eligible.Length, summaries, typicalBand, pointVerdicts, stepRegression, gradualRegression, Analysis.DistinctEvidence(modeAnalyses));
    }

    public static Analysis.AnalysisResult Analyze(Analysis.AnalysisRequest request, PowerTransitionCache.PowerTransitionRecord[] history)

    {
        // This is the public entry point: it filters the history, builds two key texts, and
        // returns either the cached result for them or a newly computed one.
        Analysis.TimedDuration[] eligible = Analysis.BuildTimedDurations(request, history);
        string cohortKey = Analysis.BuildCacheKeyText(request);
        // Holds the StateName of the most recent eligible record. It is carried in the result's
        // AnalysisCacheKey but is not part of the dictionary key.
        FSharpOption<string> latestEligibleId = null;
        FSharpOption<Analysis.TimedDuration> option = ArrayModule.TryLast<Analysis.TimedDuration>(eligible);
        if (option is not null)
        {
            latestEligibleId = FSharpOption<string>.Some(option.Value.sourceRecord.StateName);
        }
        // Each eligible duration contributes its StateName and StateIndex, in the final time
        // order, and JoinKeyParts length-prefixes them. Adding, dropping or reindexing a record
        // therefore changes the key and forces a fresh analysis. An empty selection gives an empty
        // duration key.
        string durationKey = Analysis.JoinKeyParts(ArrayModule.ToList<string>(ArrayModule.Collect<Analysis.TimedDuration, string>(Analysis.DurationKeyParts.Shared, eligible)));
        Analysis.AnalysisCacheKey cacheKeyIdentifier = new Analysis.AnalysisCacheKey(1, cohortKey, latestEligibleId);
        // GetOrAdd may run the factory on more than one thread for the same key, but it stores and
        // returns a single result. The factory builds only from the captured request, durations
        // and cache key.
        return Analysis.ResultCache.GetOrAdd(new ValueTuple<int, string, string>(1, cohortKey, durationKey), new Func<ValueTuple<int, string, string>, Analysis.AnalysisResult>(new Analysis.ResultFactory(request, eligible, cacheKeyIdentifier).CreateResult));
    }

    internal static int CompareRequestsOrdinal(Analysis.AnalysisRequest x, Analysis.AnalysisRequest y, Unit unitVar)

    {
        // Compares the scenario-specific fields ordinally in declaration order, then the optional
        // tag (None before Some), then the request time.
        int num = string.CompareOrdinal(x.scenarioName, y.scenarioName);
        if (num != 0)
        {
            return num;
        }
        num = string.CompareOrdinal(x.deviceName, y.deviceName);
        if (num != 0)
        {
            return num;
        }
        num = string.CompareOrdinal(x.sessionName, y.sessionName);
        if (num != 0)
        {
            return num;
        }
        num = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic<FSharpOption<string>>(LanguagePrimitives.GenericComparer, x.optionalTag, y.optionalTag);
        if (num != 0)
        {
            return num;
        }
        return DateTime.Compare(x.requestedAt, y.requestedAt);
    }

    internal static int CompareRequestsFull(Analysis.AnalysisRequest x, Analysis.AnalysisRequest y, Unit unitVar)

    {
        // Orders requests by product, edition, build and channel, then defers to
        // CompareRequestsOrdinal. A null y sorts this request after it.
        if (y != null)
        {
            int num = string.CompareOrdinal(x.productName, y.productName);
            if (num != 0)
            {
                return num;
            }
            num = string.CompareOrdinal(x.editionName, y.editionName);
            if (num != 0)
            {
                return num;
            }
            num = string.CompareOrdinal(x.buildName, y.buildName);
            if (num != 0)
            {
                return num;
            }
            num = string.CompareOrdinal(x.channelName, y.channelName);
            if (num != 0)
            {
                return num;
            }
            return Analysis.CompareRequestsOrdinal(x, y, null);
        }
        return 1;
    }

    internal static int CompareRequestsNoMode(IComparer comparer, Analysis.AnalysisRequest x, Analysis.AnalysisRequest y, Unit unitVar)
    {
        // Uses the same field order as CompareRequestsOrdinal, but compares the tag with the
        // supplied comparer, for structural comparison.
        int num = string.CompareOrdinal(x.scenarioName, y.scenarioName);
        if (num != 0)
        {
            return num;
        }
        num = string.CompareOrdinal(x.deviceName, y.deviceName);
        if (num != 0)
        {
            return num;
        }
        num = string.CompareOrdinal(x.sessionName, y.sessionName);
        if (num != 0)
        {
            return num;
        }
        num = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic<FSharpOption<string>>(comparer, x.optionalTag, y.optionalTag);
        if (num != 0)
        {
            return num;
        }
        return DateTime.Compare(x.requestedAt, y.requestedAt);
    }

    internal static int CompareRequestObjects(IComparer comparer, Analysis.AnalysisRequest x, object other, Analysis.AnalysisRequest y, Unit unitVar)
    {
        // The null test is on the untyped object, while the fields come from x and the typed y.
        // Both arguments must therefore refer to the same other request.
        if ((Analysis.AnalysisRequest)other != null)
        {
            int num = string.CompareOrdinal(x.productName, y.productName);
            if (num != 0)
            {
                return num;
            }
            num = string.CompareOrdinal(x.editionName, y.editionName);
            if (num != 0)
            {
                return num;
            }
            num = string.CompareOrdinal(x.buildName, y.buildName);
            if (num != 0)
            {
                return num;
            }
            num = string.CompareOrdinal(x.channelName, y.channelName);
            if (num != 0)
            {
                return num;
            }
            return Analysis.CompareRequestsNoMode(comparer, x, y, null);
        }
        return 1;
    }

    internal static int HashRequest(IEqualityComparer comparer, Analysis.AnalysisRequest request, Unit unitVar)
    {
        // Folds the fields from last (requestedAt) to first (productName). Each step adds a
        // field's hash to the running value shifted left by 6 plus the running value shifted right
        // by 2, plus a fixed constant. Null strings hash as 0. string.GetHashCode varies from
        // process to process on modern .NET, so these hashes are only meaningful within one run.
        int hash = 0;
        hash = -1640531527 + (LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic<DateTime>(comparer, request.requestedAt) + ((hash << 6) + (hash >> 2)));
        hash = -1640531527 + (LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic<FSharpOption<string>>(comparer, request.optionalTag) + ((hash << 6) + (hash >> 2)));
        hash = -1640531527 + ((request.sessionName == null ? 0 : request.sessionName.GetHashCode()) + ((hash << 6) + (hash >> 2)));
        hash = -1640531527 + ((request.deviceName == null ? 0 : request.deviceName.GetHashCode()) + ((hash << 6) + (hash >> 2)));
        hash = -1640531527 + ((request.scenarioName == null ? 0 : request.scenarioName.GetHashCode()) + ((hash << 6) + (hash >> 2)));
        hash = -1640531527 + ((request.channelName == null ? 0 : request.channelName.GetHashCode()) + ((hash << 6) + (hash >> 2)));
        hash = -1640531527 + ((request.buildName == null ? 0 : request.buildName.GetHashCode()) + ((hash << 6) + (hash >> 2)));
        hash = -1640531527 + ((request.editionName == null ? 0 : request.editionName.GetHashCode()) + ((hash << 6) + (hash >> 2)));
        hash = -1640531527 + ((request.productName == null ? 0 : request.productName.GetHashCode()) + ((hash << 6) + (hash >> 2)));
        return hash;
    }

    internal static bool EqualRequests(Analysis.AnalysisRequest x, Analysis.AnalysisRequest y, IEqualityComparer comparer, Unit unitVar)
    {
        // Checks each field for equality, comparing strings ordinally. The tag uses the supplied
        // comparer, and the time uses DateTime.Equals, which compares ticks and ignores Kind, so a
        // local and a UTC value with the same ticks count as equal.
        return string.Equals(x.productName, y.productName, StringComparison.Ordinal)
            && string.Equals(x.editionName, y.editionName, StringComparison.Ordinal)
            && string.Equals(x.buildName, y.buildName, StringComparison.Ordinal)
            && string.Equals(x.channelName, y.channelName, StringComparison.Ordinal)
            && string.Equals(x.scenarioName, y.scenarioName, StringComparison.Ordinal)
            && string.Equals(x.deviceName, y.deviceName, StringComparison.Ordinal)
            && string.Equals(x.sessionName, y.sessionName, StringComparison.Ordinal)
            && LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic<FSharpOption<string>>(comparer, x.optionalTag, y.optionalTag)
            && DateTime.Equals(x.requestedAt, y.requestedAt);
    }

    internal static bool EqualRequestsRef(Analysis.AnalysisRequest x, Analysis.AnalysisRequest y, Unit unitVar)
    {
        // Checks the same fields as EqualRequests, but compares the tag with F# generic equality.
        // A null y is unequal.
        if (y != null)
        {
            return string.Equals(x.productName, y.productName, StringComparison.Ordinal)
                && string.Equals(x.editionName, y.editionName, StringComparison.Ordinal)
                && string.Equals(x.buildName, y.buildName, StringComparison.Ordinal)
                && string.Equals(x.channelName, y.channelName, StringComparison.Ordinal)
                && string.Equals(x.scenarioName, y.scenarioName, StringComparison.Ordinal)
                && string.Equals(x.deviceName, y.deviceName, StringComparison.Ordinal)
                && string.Equals(x.sessionName, y.sessionName, StringComparison.Ordinal)
                && LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic<FSharpOption<string>>(x.optionalTag, y.optionalTag)
                && DateTime.Equals(x.requestedAt, y.requestedAt);
        }
        return false;
    }

    internal static int CompareTypicalBands(Analysis.TypicalBand x, Analysis.TypicalBand y, Unit unitVar)
    {
        // Goes through the generic comparer. TypicalBand.CompareTo has already compared the
        // medians before this is called.
        return Analysis.CompareTypicalBandObjects(LanguagePrimitives.GenericComparer, x, y, null);
    }

    internal static int CompareTypicalBandObjects(IComparer comparer, Analysis.TypicalBand x, Analysis.TypicalBand y, Unit unitVar)
    {
        double left = x.lowerValue;
        double right = y.lowerValue;
        // The three ordinary tests settle every pair without a NaN. Only when a NaN is involved
        // does the generic comparer decide. The same pattern is repeated for the upper bound and
        // the MAD below.
        int num = left < right ? -1 : left > right ? 1 : left == right ? 0 : LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic<double>(comparer, left, right);
        if (num != 0)
        {
            return num;
        }
        left = x.upperValue;
        right = y.upperValue;
        num = left < right ? -1 : left > right ? 1 : left == right ? 0 : LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic<double>(comparer, left, right);
        if (num != 0)
        {
            return num;
        }
        left = x.madValue;
        right = y.madValue;
        if (left < right)
        {
            return -1;
        }
        if (left > right)
        {
            return 1;
        }
        if (left == right)
        {
            return 0;
        }
        return LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic<double>(comparer, left, right);
    }

    internal static bool EqualTypicalBands(Analysis.TypicalBand x, Analysis.TypicalBand y, Unit unitVar)
    {
        // Each of the four values matches if the two are equal or if both are NaN (x != x holds
        // only for NaN), so two bands that both carry NaN in the same field compare equal here.
        return (x.medianValue == y.medianValue || (x.medianValue != x.medianValue && y.medianValue != y.medianValue))
            && (x.lowerValue == y.lowerValue || (x.lowerValue != x.lowerValue && y.lowerValue != y.lowerValue))
            && (x.upperValue == y.upperValue || (x.upperValue != x.upperValue && y.upperValue != y.upperValue))
            && (x.madValue == y.madValue || (x.madValue != x.madValue && y.madValue != y.madValue));
    }

    internal static int CompareModeSummaries(Analysis.ModeSummary x, Analysis.ModeSummary y, Unit unitVar)

    {
        // Goes through the generic comparer. ModeSummary.CompareTo has already compared the mode
        // label and the sample count.
        return Analysis.CompareModeSummaryObjects(LanguagePrimitives.GenericComparer, x, y, null);
    }

    internal static int CompareModeSummaryObjects(IComparer comparer, Analysis.ModeSummary x, Analysis.ModeSummary y, Unit unitVar)

    {
        // Compares the median, the latest duration and the band (None before Some), then the step
        // and gradual flags with false before true.
        int num = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic<FSharpOption<double>>(comparer, x.medianMsValue, y.medianMsValue);
        if (num != 0)
        {
            return num;
        }
        num = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic<FSharpOption<long>>(comparer, x.latestMsValue, y.latestMsValue);
        if (num != 0)
        {
            return num;
        }
        num = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic<FSharpOption<Analysis.TypicalBand>>(comparer, x.bandValue, y.bandValue);
        if (num != 0)
        {
            return num;
        }
        num = (x.stepFlag ? 1 : 0) - (y.stepFlag ? 1 : 0);
        if (num != 0)
        {
            return num;
        }
        return (x.gradualFlag ? 1 : 0) - (y.gradualFlag ? 1 : 0);
    }

    internal static int HashModeSummary(IEqualityComparer comparer, Analysis.ModeSummary summary, Unit unitVar)

    {
        // Hashes all seven summary fields from last to first, with the same mixing step as
        // HashRequest. The option and band fields go through the supplied comparer.
        int hash = 0;
        hash = -1640531527 + ((summary.gradualFlag ? 1 : 0) + ((hash << 6) + (hash >> 2)));
        hash = -1640531527 + ((summary.stepFlag ? 1 : 0) + ((hash << 6) + (hash >> 2)));
        hash = -1640531527 + (LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic<FSharpOption<Analysis.TypicalBand>>(comparer, summary.bandValue) + ((hash << 6) + (hash >> 2)));
        hash = -1640531527 + (LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic<FSharpOption<long>>(comparer, summary.latestMsValue) + ((hash << 6) + (hash >> 2)));
        hash = -1640531527 + (LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic<FSharpOption<double>>(comparer, summary.medianMsValue) + ((hash << 6) + (hash >> 2)));
        hash = -1640531527 + (summary.sampleCount + ((hash << 6) + (hash >> 2)));
        hash = -1640531527 + ((summary.modeLabel == null ? 0 : summary.modeLabel.GetHashCode()) + ((hash << 6) + (hash >> 2)));
        return hash;
    }

    internal static int CompareResults(Analysis.AnalysisResult x, Analysis.AnalysisResult y, Unit unitVar)

    {
        // Goes through the generic comparer. AnalysisResult.CompareTo has already compared the
        // version, cohort, cache key, count and summaries.
        return Analysis.CompareResultObjects(LanguagePrimitives.GenericComparer, x, y, null);
    }

    internal static int CompareResultObjects(IComparer comparer, Analysis.AnalysisResult x, Analysis.AnalysisResult y, Unit unitVar)

    {
        // Compares the band, the verdict arrays, the two flags and the evidence arrays, in that
        // order.
        int num = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic<FSharpOption<Analysis.TypicalBand>>(comparer, x.typicalBandValue, y.typicalBandValue);
        if (num != 0)
        {
            return num;
        }
        num = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic<Analysis.PointVerdict[]>(comparer, x.pointVerdictList, y.pointVerdictList);
        if (num != 0)
        {
            return num;
        }
        num = (x.hasStepFlag ? 1 : 0) - (y.hasStepFlag ? 1 : 0);
        if (num != 0)
        {
            return num;
        }
        num = (x.hasGradualFlag ? 1 : 0) - (y.hasGradualFlag ? 1 : 0);
        if (num != 0)
        {
            return num;
        }
        return LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic<Analysis.ExplanationEvidence[]>(comparer, x.evidenceList, y.evidenceList);
    }

    internal static FSharpOption<Analysis.EvidenceObservation[]> ComputeEvidenceSamples(string workloadType, Analysis.TimedDuration[] ordered, Unit unitVar)

    {
        // Splits the mode into a recent window of the last three durations and a baseline of all
        // the others. ComputeEvidenceObservations guarantees at least eight points, so the
        // baseline has at least five and Skip and Take never get a negative count.
        Analysis.TimedDuration[] recent = ArrayModule.Skip<Analysis.TimedDuration>(ordered.Length - 3, ordered);
        Analysis.TimedDuration[] baseline = ArrayModule.Take<Analysis.TimedDuration>(ordered.Length - 3, ordered);
        double[] baselineValues = new double[baseline.Length];
        for (int num = 0; num < baselineValues.Length; num++)
        {
            baselineValues[num] = baseline[num].durationMs2;
        }
        double priorMedian = Analysis.Median(baselineValues);
        double floor = Analysis.GetNoiseFloorMs(workloadType);
        // A recent point counts as raised when it exceeds the baseline median by more than 15% and
        // by at least the noise floor. Example: baseline median 1000, floor 250, recent [1100,
        // 1300, 1400]. 1100 fails the 1150 threshold, while 1300 and 1400 pass both tests.
        Analysis.TimedDuration[] raised = ArrayModule.Filter<Analysis.TimedDuration>(new Analysis.AboveFloorTest(priorMedian, floor), recent);
        // At least two of the three recent points must be raised, so one spike is not enough. In
        // the example two pass, so two observations are returned.
        if (raised.Length < 2)
        {
            return null;
        }
        Analysis.EvidenceObservation[] observations = new Analysis.EvidenceObservation[raised.Length];
        for (int num = 0; num < observations.Length; num++)
        {
            // Every observation shares the same baseline array as its window. The explanation pass
            // compares each raised record's contributors and phases with that window.
            observations[num] = new Analysis.EvidenceObservation(baseline, raised[num]);
        }
        return FSharpOption<Analysis.EvidenceObservation[]>.Some(observations);
    }

    internal static FSharpOption<Tuple<PowerTransitionCache.TransitionContributorRecord, long>> FindContributorDelta(Analysis.EvidenceObservation observation, PowerTransitionCache.TransitionContributorRecord candidate, Unit unitVar)

    {
        // Measures how much a contributor without an upper bound grew on the raised record
        // compared with the window, using its lower bound as the amount. Each window record that
        // contains a contributor with the same key gives one entry; records without it give none,
        // and an entry is None when no match has a lower bound.
        FSharpOption<long>[] perRecord = ArrayModule.Choose<Analysis.TimedDuration, FSharpOption<long>>(new Analysis.ContributorMedianFactory(candidate), observation.observedDurations);
        long[] known = ArrayModule.Choose<FSharpOption<long>, long>(Analysis.IdentityOptionSelector.Shared, perRecord);
        FSharpOption<long> current = candidate.BackingLowerBound;
        // With no current amount there is nothing to compare, so this contributor gives no
        // evidence.
        if (current is null)
        {
            return null;
        }
        // If any window record lacks the contributor entirely, the contributor is treated as new
        // and its whole current amount is reported as the delta.
        if (perRecord.Length < observation.observedDurations.Length)
        {
            return FSharpOption<Tuple<PowerTransitionCache.TransitionContributorRecord, long>>.Some(new Tuple<PowerTransitionCache.TransitionContributorRecord, long>(candidate, current.Value));
        }
        // The contributor was present throughout but never had a lower bound, so there is no
        // baseline to subtract.
        if (ArrayModule.IsEmpty<long>(known))
        {
            return null;
        }
        double[] knownValues = new double[known.Length];
        for (int num = 0; num < knownValues.Length; num++)
        {
            knownValues[num] = known[num];
        }
        // Example: per-record amounts 100, 120 and 110 give a baseline median of 110, so a current
        // amount of 200 yields a delta of 90. The median is truncated to a whole number before
        // subtracting.
        long delta = current.Value - (long)Analysis.Median(knownValues);
        // Only growth counts; an equal or smaller amount produces no evidence.
        if (delta > 0)
        {
            return FSharpOption<Tuple<PowerTransitionCache.TransitionContributorRecord, long>>.Some(new Tuple<PowerTransitionCache.TransitionContributorRecord, long>(candidate, delta));
        }
        return null;
    }

    internal static Analysis.ExplanationEvidence[] BuildExplanationEvidence(string action, Analysis.EvidenceObservation[] consecutiveChanges, Unit unitVar)

    {
        // Builds at most four explanations for one mode's observations, one per kind, in the rank
        // order that EvidenceKindOrder uses. They are: the contributor with the largest positive
        // upper bound, the phase that grew most over its window median, the largest contributor
        // growth measured by lower bound, and a boundary change. The workload type arrives as
        // action and sets the phase floor.
        List<Analysis.ExplanationEvidence> evidence = new List<Analysis.ExplanationEvidence>();

        // The candidates are the contributors on each observation's raised record whose upper
        // bound is present and positive; that bound itself serves as the delta.
        Tuple<PowerTransitionCache.TransitionContributorRecord, long>[] contributorDeltas = ArrayModule.Choose<PowerTransitionCache.TransitionContributorRecord, Tuple<PowerTransitionCache.TransitionContributorRecord, long>>(Analysis.ContributorWithDelta.Shared, ArrayModule.Collect<Analysis.EvidenceObservation, PowerTransitionCache.TransitionContributorRecord>(Analysis.EvidenceContributors.Shared, consecutiveChanges));
        // Sorting puts the largest delta first and breaks ties by the ordinally larger key. The
        // head is therefore a fixed winner even when one contributor appears in several
        // observations.
        FSharpOption<Tuple<PowerTransitionCache.TransitionContributorRecord, long>> option = ArrayModule.TryHead<Tuple<PowerTransitionCache.TransitionContributorRecord, long>>(ArrayModule.SortWith<Tuple<PowerTransitionCache.TransitionContributorRecord, long>>(Analysis.ContributorDeltaComparer.Shared, contributorDeltas));
        if (option is not null)
        {
            Tuple<PowerTransitionCache.TransitionContributorRecord, long> tuple = option.Value;
            evidence.Add(new Analysis.ExplanationEvidence(ResourceDecoder.LookupString(-1293198254), tuple.Item1.BackingKey, FSharpOption<long>.Some(tuple.Item2), ResourceDecoder.LookupString(-1293197418)));
        }

        // Each observation's raised phases are compared with the same-titled phases across its own
        // window. Only growth at or above the noise floor qualifies, and the largest delta (ties
        // going to the larger title) becomes the phase explanation.
        Tuple<PowerTransitionCache.TransitionPhaseRecord, long>[] phaseDeltas = ArrayModule.Collect<Analysis.EvidenceObservation, Tuple<PowerTransitionCache.TransitionPhaseRecord, long>>(new Analysis.PhaseDurationsSelector(action), consecutiveChanges);
        FSharpOption<Tuple<PowerTransitionCache.TransitionPhaseRecord, long>> option2 = ArrayModule.TryHead<Tuple<PowerTransitionCache.TransitionPhaseRecord, long>>(ArrayModule.SortWith<Tuple<PowerTransitionCache.TransitionPhaseRecord, long>>(Analysis.PhaseOrderComparer.Shared, phaseDeltas));
        if (option2 is not null)
        {
            Tuple<PowerTransitionCache.TransitionPhaseRecord, long> tuple2 = option2.Value;
            evidence.Add(new Analysis.ExplanationEvidence(ResourceDecoder.LookupString(-1293198272), tuple2.Item1.BackingTitle, FSharpOption<long>.Some(tuple2.Item2), ResourceDecoder.LookupString(-1293197358)));
        }

        // Only contributors without an upper bound are considered here. The first kind requires an
        // upper bound, so the two kinds never draw on the same contributor entry.
        Tuple<PowerTransitionCache.TransitionContributorRecord, long>[] candidateDeltas = ArrayModule.Collect<Analysis.EvidenceObservation, Tuple<PowerTransitionCache.TransitionContributorRecord, long>>(Analysis.ContributorCandidates.Shared, consecutiveChanges);
        FSharpOption<Tuple<PowerTransitionCache.TransitionContributorRecord, long>> option3 = ArrayModule.TryHead<Tuple<PowerTransitionCache.TransitionContributorRecord, long>>(ArrayModule.SortWith<Tuple<PowerTransitionCache.TransitionContributorRecord, long>>(Analysis.ContributorTieBreakComparer.Shared, candidateDeltas));
        if (option3 is not null)
        {
            Tuple<PowerTransitionCache.TransitionContributorRecord, long> tuple3 = option3.Value;
            evidence.Add(new Analysis.ExplanationEvidence(ResourceDecoder.LookupString(-1293197386), tuple3.Item1.BackingKey, FSharpOption<long>.Some(tuple3.Item2), ResourceDecoder.LookupString(-1293197529)));
        }

        bool boundaryChanged = false;
        // A boundary change is found when, for any observation, the newest window record and the
        // raised record differ in alias or in group, or agree on both but differ in note. The scan
        // stops at the first difference.
        for (int index = 0; !boundaryChanged && index < consecutiveChanges.Length; index++)
        {
            Analysis.EvidenceObservation observation = consecutiveChanges[index];
            FSharpOption<Analysis.TimedDuration> previous = ArrayModule.TryLast<Analysis.TimedDuration>(observation.observedDurations);
            // An observation with an empty window cannot be compared, so it is skipped.
            if (previous is not null)
            {
                PowerTransitionCache.PowerTransitionRecord latestRecord = observation.latestObservation.sourceRecord;
                PowerTransitionCache.PowerTransitionRecord previousRecord = previous.Value.sourceRecord;
                if (LanguagePrimitives.HashCompare.GenericEqualityIntrinsic<FSharpOption<string>>(previousRecord.alias, latestRecord.alias)
                    && LanguagePrimitives.HashCompare.GenericEqualityIntrinsic<FSharpOption<string>>(previousRecord.group, latestRecord.group))
                {
                    boundaryChanged = !LanguagePrimitives.HashCompare.GenericEqualityIntrinsic<FSharpOption<string>>(previousRecord.note, latestRecord.note);
                }
                else
                {
                    boundaryChanged = true;
                }
            }
        }
        if (boundaryChanged)
        {
            // The boundary explanation has a fixed key and no delta, so DistinctEvidence keeps at
            // most one of them across all modes.
            evidence.Add(new Analysis.ExplanationEvidence(ResourceDecoder.LookupString(-1293197404), ResourceDecoder.LookupString(-1293197467), null, ResourceDecoder.LookupString(-1293197502)));
        }
        return evidence.ToArray();
    }

    /// <summary>
    /// Identifies the inputs an AnalysisResult was built from: the analysis version, the request
    /// key text, and the StateName of the most recent eligible record. Equality, ordering and
    /// hashing cover all three, in that order.
    /// </summary>
    [Serializable]
    [CompilationMapping(SourceConstructFlags.RecordType)]
    public sealed class AnalysisCacheKey : IEquatable<Analysis.AnalysisCacheKey>, IStructuralEquatable, IComparable<Analysis.AnalysisCacheKey>, IComparable, IStructuralComparable
    {
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        internal int cacheVersion;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        internal string cohortName;

        /// <summary>
        /// None when the analysis selected no records.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        internal FSharpOption<string> latestEligible;

        [DynamicDependency(DynamicallyAccessedMemberTypes.PublicFields | DynamicallyAccessedMemberTypes.NonPublicFields | DynamicallyAccessedMemberTypes.PublicProperties | DynamicallyAccessedMemberTypes.NonPublicProperties, typeof(Analysis.AnalysisCacheKey))]
        public AnalysisCacheKey(int analysisVersion, string cohortKey, FSharpOption<string> latestEligibleId)
        {
            this.cacheVersion = analysisVersion;
            this.cohortName = cohortKey;
            this.latestEligible = latestEligibleId;
        }

        [CompilationMapping(SourceConstructFlags.Field, 0)]
        public int analysisVersion

        {
            [DebuggerNonUserCode]
            get
            {
                return cacheVersion;
            }
        }

        [CompilationMapping(SourceConstructFlags.Field, 1)]
        public string cohortKey

        {
            [DebuggerNonUserCode]
            get
            {
                return cohortName;
            }
        }

        [CompilationMapping(SourceConstructFlags.Field, 2)]
        public FSharpOption<string> latestEligibleId

        {
            [DebuggerNonUserCode]
            get
            {
                return latestEligible;
            }
        }

        /// <summary>
        /// Formats the record through a printf-style format that is looked up at runtime. Every
        /// record type in this module uses the same lookup for ToString.
        /// </summary>
        public override string ToString()
        {
            return ExtraTopLevelOperators.PrintFormatToString<FSharpFunc<Analysis.AnalysisCacheKey, string>>(new PrintfFormat<FSharpFunc<Analysis.AnalysisCacheKey, string>, Unit, string, string, Analysis.AnalysisCacheKey>(ResourceDecoder.LookupString(-1293266506))).Invoke(this);
        }

        public int CompareTo(Analysis.AnalysisCacheKey obj)
        {
            return CompareTo(obj, LanguagePrimitives.GenericComparer);
        }

        public int CompareTo(object obj)
        {
            // The cast has no type check, so an object of another type throws
            // InvalidCastException. Null passes the cast, and this key then compares as greater.
            return CompareTo((Analysis.AnalysisCacheKey)obj);
        }

        public int CompareTo(object obj, IComparer comp)
        {
            Analysis.AnalysisCacheKey typedOther = (Analysis.AnalysisCacheKey)obj;
            if (this != null)
            {
                if (typedOther != null)
                {
                    // Subtracting two booleans gives -1, 0 or 1 and avoids the overflow that
                    // subtracting the two ints could cause.
                    int num = (cacheVersion > typedOther.cacheVersion ? 1 : 0) - (cacheVersion < typedOther.cacheVersion ? 1 : 0);
                    if (num != 0)
                    {
                        return num;
                    }
                    num = string.CompareOrdinal(cohortName, typedOther.cohortName);
                    if (num != 0)
                    {
                        return num;
                    }
                    // Under F# generic comparison, None sorts before Some.
                    return LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic<FSharpOption<string>>(comp, latestEligible, typedOther.latestEligible);
                }
                return 1;
            }
            if (typedOther != null)
            {
                return -1;
            }
            return 0;
        }

        public int GetHashCode(IEqualityComparer comp)
        {
            if (this != null)
            {
                int num = 0;
                // Hashes latestEligible, cohortName and version in reverse field order. The string
                // hash varies from process to process, so it should not be stored.
                num = -1640531527 + (LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic<FSharpOption<string>>(comp, latestEligible) + ((num << 6) + (num >> 2)));
                num = -1640531527 + ((cohortName == null ? 0 : cohortName.GetHashCode()) + ((num << 6) + (num >> 2)));
                num = -1640531527 + (cacheVersion + ((num << 6) + (num >> 2)));
                return num;
            }
            return 0;
        }

        public sealed override int GetHashCode()
        {
            return GetHashCode(LanguagePrimitives.GenericEqualityComparer);
        }

        public bool Equals(Analysis.AnalysisCacheKey obj, IEqualityComparer comp)
        {
            if (this != null)
            {
                if (obj != null)
                {
                    return cacheVersion == obj.cacheVersion
                        && string.Equals(cohortName, obj.cohortName, StringComparison.Ordinal)
                        && LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic<FSharpOption<string>>(comp, latestEligible, obj.latestEligible);
                }
                return false;
            }
            return obj == null;
        }

        public bool Equals(object obj, IEqualityComparer comp)
        {
            // Any object that is not an AnalysisCacheKey, including null, is unequal.
            Analysis.AnalysisCacheKey typedOther = obj as Analysis.AnalysisCacheKey;
            if (typedOther != null)
            {
                return Equals(typedOther, comp);
            }
            return false;
        }

        public bool Equals(Analysis.AnalysisCacheKey obj)
        {
            if (this != null)
            {
                if (obj != null)
                {
                    // Compares the option with F# generic equality; cohort names are compared
                    // ordinally, so they are case-sensitive.
                    return cacheVersion == obj.cacheVersion
                        && string.Equals(cohortName, obj.cohortName, StringComparison.Ordinal)
                        && LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic<FSharpOption<string>>(latestEligible, obj.latestEligible);
                }
                return false;
            }
            return obj == null;
        }

        public sealed override bool Equals(object obj)
        {
            Analysis.AnalysisCacheKey typedOther = obj as Analysis.AnalysisCacheKey;
            if (typedOther != null)
            {
                return Equals(typedOther);
            }
            return false;
        }
    }

    /// <summary>
    /// Describes what to analyse. Product, edition, build and channel must match records exactly.
    /// Scenario, device, session and tag choose the matching rule, and requestedAt ends the 180-day
    /// window. Comparison, hashing and equality are delegated to the module-level helpers.
    /// </summary>
    [Serializable]
    [CompilationMapping(SourceConstructFlags.RecordType)]
    public sealed class AnalysisRequest : IEquatable<Analysis.AnalysisRequest>, IStructuralEquatable, IComparable<Analysis.AnalysisRequest>, IComparable, IStructuralComparable
    {
        /// <summary>
        /// Matched ordinally against a record's category.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        internal string productName;

        /// <summary>
        /// Matched ordinally against a record's description.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        internal string editionName;

        /// <summary>
        /// Matched ordinally against a record's kind.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        internal string buildName;

        /// <summary>
        /// Compared with nothing on the record. Instead it names the duration field that
        /// FindPowerDurationMs reads, and it is part of the request key.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        internal string channelName;

        /// <summary>
        /// Lowercased before matching and before building the key.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        internal string scenarioName;

        /// <summary>
        /// Under the third scenario, must equal the record's mode.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        internal string deviceName;

        /// <summary>
        /// Under the third scenario, must equal the record's setting.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        internal string sessionName;

        /// <summary>
        /// Under the third scenario, must equal the record's reason; None matches only None.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        internal FSharpOption<string> optionalTag;

        /// <summary>
        /// The end of the inclusive window, converted to UTC. It is not part of the cache key.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        internal DateTime requestedAt;

        [DynamicDependency(DynamicallyAccessedMemberTypes.PublicFields | DynamicallyAccessedMemberTypes.NonPublicFields | DynamicallyAccessedMemberTypes.PublicProperties | DynamicallyAccessedMemberTypes.NonPublicProperties, typeof(Analysis.AnalysisRequest))]
        public AnalysisRequest(string productName, string editionName, string buildName, string channelName, string scenarioName, string deviceName, string sessionName, FSharpOption<string> optionalTag, DateTime requestedAt)
        {
            this.productName = productName;
            this.editionName = editionName;
            this.buildName = buildName;
            this.channelName = channelName;
            this.scenarioName = scenarioName;
            this.deviceName = deviceName;
            this.sessionName = sessionName;
            this.optionalTag = optionalTag;
            this.requestedAt = requestedAt;
        }

        [CompilationMapping(SourceConstructFlags.Field, 0)]
        public string ProductName

        {
            [DebuggerNonUserCode]
            get
            {
                return productName;
            }
        }

        [CompilationMapping(SourceConstructFlags.Field, 1)]
        public string EditionName

        {
            [DebuggerNonUserCode]
            get
            {
                return editionName;
            }
        }

        [CompilationMapping(SourceConstructFlags.Field, 2)]
        public string BuildName

        {
            [DebuggerNonUserCode]
            get
            {
                return buildName;
            }
        }

        [CompilationMapping(SourceConstructFlags.Field, 3)]
        public string ChannelName

        {
            [DebuggerNonUserCode]
            get
            {
                return channelName;
            }
        }

        [CompilationMapping(SourceConstructFlags.Field, 4)]
        public string ScenarioName

        {
            [DebuggerNonUserCode]
            get
            {
                return scenarioName;
            }
        }

        [CompilationMapping(SourceConstructFlags.Field, 5)]
        public string DeviceName

        {
            [DebuggerNonUserCode]
            get
            {
                return deviceName;
            }
        }

        [CompilationMapping(SourceConstructFlags.Field, 6)]
        public string SessionName

        {
            [DebuggerNonUserCode]
            get
            {
                return sessionName;
            }
        }

        [CompilationMapping(SourceConstructFlags.Field, 7)]
        public FSharpOption<string> OptionalTagValue

        {
            [DebuggerNonUserCode]
            get
            {
                return optionalTag;
            }
        }

        [CompilationMapping(SourceConstructFlags.Field, 8)]
        public DateTime RequestedAt

        {
            [DebuggerNonUserCode]
            get
            {
                return requestedAt;
            }
        }

        public override string ToString()
        {
            return ExtraTopLevelOperators.PrintFormatToString<FSharpFunc<Analysis.AnalysisRequest, string>>(new PrintfFormat<FSharpFunc<Analysis.AnalysisRequest, string>, Unit, string, string, Analysis.AnalysisRequest>(ResourceDecoder.LookupString(-1293266506))).Invoke(this);
        }

        public int CompareTo(Analysis.AnalysisRequest obj)
        {
            if (this != null)
            {
                // A null argument is handled inside CompareRequestsFull, which returns 1.
                return Analysis.CompareRequestsFull(this, obj, null);
            }
            if (obj != null)
            {
                return -1;
            }
            return 0;
        }

        public int CompareTo(object obj)
        {
            return CompareTo((Analysis.AnalysisRequest)obj);
        }

        public int CompareTo(object obj, IComparer comp)
        {
            Analysis.AnalysisRequest typedOther = (Analysis.AnalysisRequest)obj;
            if (this != null)
            {
                // Passes the untyped object as well as the typed one, because
                // CompareRequestObjects tests the untyped object for null.
                return Analysis.CompareRequestObjects(comp, this, obj, typedOther, null);
            }
            if (typedOther != null)
            {
                return -1;
            }
            return 0;
        }

        public int GetHashCode(IEqualityComparer comp)
        {
            if (this != null)
            {
                return Analysis.HashRequest(comp, this, null);
            }
            return 0;
        }

        public sealed override int GetHashCode()
        {
            return GetHashCode(LanguagePrimitives.GenericEqualityComparer);
        }

        public bool MatchesWith(Analysis.AnalysisRequest obj, IEqualityComparer comp)
        {
            if (this != null)
            {
                if (obj != null)
                {
                    // This structural equality uses the supplied comparer, and Equals(object,
                    // IEqualityComparer) routes here.
                    return Analysis.EqualRequests(this, obj, comp, null);
                }
                return false;
            }
            return obj == null;
        }

        public bool Equals(object obj, IEqualityComparer comp)
        {
            Analysis.AnalysisRequest typedOther = obj as Analysis.AnalysisRequest;
            if (typedOther != null)
            {
                return MatchesWith(typedOther, comp);
            }
            return false;
        }

        public bool Equals(Analysis.AnalysisRequest obj)
        {
            if (this != null)
            {
                // A null argument is unequal; EqualRequestsRef handles that case.
                return Analysis.EqualRequestsRef(this, obj, null);
            }
            return obj == null;
        }

        public sealed override bool Equals(object obj)
        {
            Analysis.AnalysisRequest typedOther = obj as Analysis.AnalysisRequest;
            if (typedOther != null)
            {
                return Equals(typedOther);
            }
            return false;
        }
    }

    /// <summary>
    /// The outcome of one analysis. It is stored in the shared cache and returned as-is to every
    /// request that maps to the same key, so callers share the instance and its arrays.
    /// </summary>
    [Serializable]
    [CompilationMapping(SourceConstructFlags.RecordType)]
    public sealed class AnalysisResult : IEquatable<Analysis.AnalysisResult>, IStructuralEquatable, IComparable<Analysis.AnalysisResult>, IComparable, IStructuralComparable
    {
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        internal int resultVersion;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        internal string resultCohort;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        internal Analysis.AnalysisCacheKey resultCacheKey;

        /// <summary>
        /// The number of durations across all modes after the per-mode limit of 20.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        internal int eligibleCount;

        /// <summary>
        /// One summary per mode, in ordinal mode-name order.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        internal Analysis.ModeSummary[] modeSummaryList;

        /// <summary>
        /// The band of the mode holding the most recent duration. None when there are no durations
        /// or that mode has fewer than five.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        internal FSharpOption<Analysis.TypicalBand> typicalBandValue;

        /// <summary>
        /// Verdicts for every duration of that same mode, in time order.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        internal Analysis.PointVerdict[] pointVerdictList;

        /// <summary>
        /// True when any mode's summary has its step flag set.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        internal bool hasStepFlag;

        /// <summary>
        /// True when any mode's summary has its gradual flag set.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        internal bool hasGradualFlag;

        /// <summary>
        /// The merged evidence, with at most one entry per kind and key.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        internal Analysis.ExplanationEvidence[] evidenceList;

        [DynamicDependency(DynamicallyAccessedMemberTypes.PublicFields | DynamicallyAccessedMemberTypes.NonPublicFields | DynamicallyAccessedMemberTypes.PublicProperties | DynamicallyAccessedMemberTypes.NonPublicProperties, typeof(Analysis.AnalysisResult))]
        public AnalysisResult(int analysisVersion, string cohortKey, Analysis.AnalysisCacheKey cacheKey, int eligibleSampleCount, Analysis.ModeSummary[] modeSummaries, FSharpOption<Analysis.TypicalBand> typicalBand, Analysis.PointVerdict[] pointVerdicts, bool stepRegression, bool gradualRegression, Analysis.ExplanationEvidence[] evidence)
        {
            this.resultVersion = analysisVersion;
            this.resultCohort = cohortKey;
            this.resultCacheKey = cacheKey;
            this.eligibleCount = eligibleSampleCount;
            this.modeSummaryList = modeSummaries;
            this.typicalBandValue = typicalBand;
            this.pointVerdictList = pointVerdicts;
            this.hasStepFlag = stepRegression;
            this.hasGradualFlag = gradualRegression;
            this.evidenceList = evidence;
        }

        [CompilationMapping(SourceConstructFlags.Field, 0)]
        public int analysisVersion

        {
            [DebuggerNonUserCode]
            get
            {
                return resultVersion;
            }
        }

        [CompilationMapping(SourceConstructFlags.Field, 1)]
        public string cohortKey

        {
            [DebuggerNonUserCode]
            get
            {
                return resultCohort;
            }
        }

        [CompilationMapping(SourceConstructFlags.Field, 2)]
        public Analysis.AnalysisCacheKey cacheKey

        {
            [DebuggerNonUserCode]
            get
            {
                return resultCacheKey;
            }
        }

        [CompilationMapping(SourceConstructFlags.Field, 3)]
        public int eligibleSampleCount

        {
            [DebuggerNonUserCode]
            get
            {
                return eligibleCount;
            }
        }

        [CompilationMapping(SourceConstructFlags.Field, 4)]
        public Analysis.ModeSummary[] modeSummaries

        {
            [DebuggerNonUserCode]
            get
            {
                return modeSummaryList;
            }
        }

        [CompilationMapping(SourceConstructFlags.Field, 5)]
        public FSharpOption<Analysis.TypicalBand> typicalBand

        {
            [DebuggerNonUserCode]
            get
            {
                return typicalBandValue;
            }
        }

        [CompilationMapping(SourceConstructFlags.Field, 6)]
        public Analysis.PointVerdict[] pointVerdicts

        {
            [DebuggerNonUserCode]
            get
            {
                return pointVerdictList;
            }
        }

        [CompilationMapping(SourceConstructFlags.Field, 7)]
        public bool stepRegression

        {
            [DebuggerNonUserCode]
            get
            {
                return hasStepFlag;
            }
        }

        [CompilationMapping(SourceConstructFlags.Field, 8)]
        public bool gradualRegression

        {
            [DebuggerNonUserCode]
            get
            {
                return hasGradualFlag;
            }
        }

        [CompilationMapping(SourceConstructFlags.Field, 9)]
        public Analysis.ExplanationEvidence[] evidence

        {
            [DebuggerNonUserCode]
            get
            {
                return evidenceList;
            }
        }

        public override string ToString()
        {
            return ExtraTopLevelOperators.PrintFormatToString<FSharpFunc<Analysis.AnalysisResult, string>>(new PrintfFormat<FSharpFunc<Analysis.AnalysisResult, string>, Unit, string, string, Analysis.AnalysisResult>(ResourceDecoder.LookupString(-1293266506))).Invoke(this);
        }

        public int CompareTo(Analysis.AnalysisResult obj)
        {
            if (this != null)
            {
                if (obj != null)
                {
                    // Orders by version, cohort, cache key, eligible count and summaries;
                    // CompareResults then handles the remaining fields.
                    int num = (resultVersion > obj.resultVersion ? 1 : 0) - (resultVersion < obj.resultVersion ? 1 : 0);
                    if (num != 0)
                    {
                        return num;
                    }
                    num = string.CompareOrdinal(resultCohort, obj.resultCohort);
                    if (num != 0)
                    {
                        return num;
                    }
                    // The cache key is compared with its comparer overload, so its option field
                    // follows F# ordering.
                    num = resultCacheKey.CompareTo(obj.resultCacheKey, LanguagePrimitives.GenericComparer);
                    if (num != 0)
                    {
                        return num;
                    }
                    num = (eligibleCount > obj.eligibleCount ? 1 : 0) - (eligibleCount < obj.eligibleCount ? 1 : 0);
                    if (num != 0)
                    {
                        return num;
                    }
                    num = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic<Analysis.ModeSummary[]>(LanguagePrimitives.GenericComparer, modeSummaryList, obj.modeSummaryList);
                    if (num != 0)
                    {
                        return num;
                    }
                    return Analysis.CompareResults(this, obj, null);
                }
                return 1;
            }
            if (obj != null)
            {
                return -1;
            }
            return 0;
        }

        public int CompareTo(object obj)
        {
            return CompareTo((Analysis.AnalysisResult)obj);
        }

        public int CompareTo(object obj, IComparer comp)
        {
            Analysis.AnalysisResult result = (Analysis.AnalysisResult)obj;
            if (this != null)
            {
                if (result != null)
                {
                    int num = (resultVersion > result.resultVersion ? 1 : 0) - (resultVersion < result.resultVersion ? 1 : 0);
                    if (num != 0)
                    {
                        return num;
                    }
                    num = string.CompareOrdinal(resultCohort, result.resultCohort);
                    if (num != 0)
                    {
                        return num;
                    }
                    num = resultCacheKey.CompareTo(result.resultCacheKey, comp);
                    if (num != 0)
                    {
                        return num;
                    }
                    num = (eligibleCount > result.eligibleCount ? 1 : 0) - (eligibleCount < result.eligibleCount ? 1 : 0);
                    if (num != 0)
                    {
                        return num;
                    }
                    num = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic<Analysis.ModeSummary[]>(comp, modeSummaryList, result.modeSummaryList);
                    if (num != 0)
                    {
                        return num;
                    }
                    return Analysis.CompareResultObjects(comp, this, result, null);
                }
                return 1;
            }
            if (result != null)
            {
                return -1;
            }
            return 0;
        }

        public int GetHashCode(IEqualityComparer comp)
        {
            if (this != null)
            {
                int num = 0;
                // Hashes all ten fields from last to first. The arrays are hashed through the
                // comparer, so their contents count, not their identity.
                num = -1640531527 + (LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic<Analysis.ExplanationEvidence[]>(comp, evidenceList) + ((num << 6) + (num >> 2)));
                num = -1640531527 + ((hasGradualFlag ? 1 : 0) + ((num << 6) + (num >> 2)));
                num = -1640531527 + ((hasStepFlag ? 1 : 0) + ((num << 6) + (num >> 2)));
                num = -1640531527 + (LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic<Analysis.PointVerdict[]>(comp, pointVerdictList) + ((num << 6) + (num >> 2)));
                num = -1640531527 + (LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic<FSharpOption<Analysis.TypicalBand>>(comp, typicalBandValue) + ((num << 6) + (num >> 2)));
                num = -1640531527 + (LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic<Analysis.ModeSummary[]>(comp, modeSummaryList) + ((num << 6) + (num >> 2)));
                num = -1640531527 + (eligibleCount + ((num << 6) + (num >> 2)));
                num = -1640531527 + (resultCacheKey.GetHashCode(comp) + ((num << 6) + (num >> 2)));
                num = -1640531527 + ((resultCohort == null ? 0 : resultCohort.GetHashCode()) + ((num << 6) + (num >> 2)));
                num = -1640531527 + (resultVersion + ((num << 6) + (num >> 2)));
                return num;
            }
            return 0;
        }

        public sealed override int GetHashCode()
        {
            return GetHashCode(LanguagePrimitives.GenericEqualityComparer);
        }

        public bool Equals(Analysis.AnalysisResult obj, IEqualityComparer comp)
        {
            if (this != null)
            {
                if (obj != null)
                {
                    // Arrays compare element by element through the comparer, so two results built
                    // separately with equal contents are equal.
                    return resultVersion == obj.resultVersion
                        && string.Equals(resultCohort, obj.resultCohort, StringComparison.Ordinal)
                        && resultCacheKey.Equals(obj.resultCacheKey, comp)
                        && eligibleCount == obj.eligibleCount
                        && LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic<Analysis.ModeSummary[]>(comp, modeSummaryList, obj.modeSummaryList)
                        && LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic<FSharpOption<Analysis.TypicalBand>>(comp, typicalBandValue, obj.typicalBandValue)
                        && LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic<Analysis.PointVerdict[]>(comp, pointVerdictList, obj.pointVerdictList)
                        && hasStepFlag == obj.hasStepFlag
                        && hasGradualFlag == obj.hasGradualFlag
                        && LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic<Analysis.ExplanationEvidence[]>(comp, evidenceList, obj.evidenceList);
                }
                return false;
            }
            return obj == null;
        }

        public bool Equals(object obj, IEqualityComparer comp)
        {
            Analysis.AnalysisResult typedOther = obj as Analysis.AnalysisResult;
            if (typedOther != null)
            {
                return Equals(typedOther, comp);
            }
            return false;
        }

        public bool Equals(Analysis.AnalysisResult obj)
        {
            if (this != null)
            {
                if (obj != null)
                {
                    // F# generic equality also compares the arrays element by element.
                    return resultVersion == obj.resultVersion
                        && string.Equals(resultCohort, obj.resultCohort, StringComparison.Ordinal)
                        && resultCacheKey.Equals(obj.resultCacheKey)
                        && eligibleCount == obj.eligibleCount
                        && LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic<Analysis.ModeSummary[]>(modeSummaryList, obj.modeSummaryList)
                        && LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic<FSharpOption<Analysis.TypicalBand>>(typicalBandValue, obj.typicalBandValue)
                        && LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic<Analysis.PointVerdict[]>(pointVerdictList, obj.pointVerdictList)
                        && hasStepFlag == obj.hasStepFlag
                        && hasGradualFlag == obj.hasGradualFlag
                        && LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic<Analysis.ExplanationEvidence[]>(evidenceList, obj.evidenceList);
                }
                return false;
            }
            return obj == null;
        }

        public sealed override bool Equals(object obj)
        {
            Analysis.AnalysisResult typedOther = obj as Analysis.AnalysisResult;
            if (typedOther != null)
            {
                return Equals(typedOther);
            }
            return false;
        }
    }

    /// <summary>
    /// Pairs one raised duration with the earlier durations it was judged against.
    /// observedDurations is that window, and latestObservation is the point itself.
    /// </summary>
    [Serializable]
    [CompilationMapping(SourceConstructFlags.RecordType | SourceConstructFlags.NonPublicRepresentation)]
    internal sealed class EvidenceObservation : IEquatable<Analysis.EvidenceObservation>, IStructuralEquatable, IComparable<Analysis.EvidenceObservation>, IComparable, IStructuralComparable
    {
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        internal Analysis.TimedDuration[] observedDurations;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        internal Analysis.TimedDuration latestObservation;

        [DynamicDependency(DynamicallyAccessedMemberTypes.PublicFields | DynamicallyAccessedMemberTypes.NonPublicFields | DynamicallyAccessedMemberTypes.PublicProperties | DynamicallyAccessedMemberTypes.NonPublicProperties, typeof(Analysis.EvidenceObservation))]
        internal EvidenceObservation(Analysis.TimedDuration[] observedDurations, Analysis.TimedDuration latestObservation)
        {
            this.observedDurations = observedDurations;
            this.latestObservation = latestObservation;
        }

        [CompilationMapping(SourceConstructFlags.Field, 0)]
        internal Analysis.TimedDuration[] Window

        {
            [DebuggerNonUserCode]
            get
            {
                return observedDurations;
            }
        }

        [CompilationMapping(SourceConstructFlags.Field, 1)]
        internal Analysis.TimedDuration Latest

        {
            [DebuggerNonUserCode]
            get
            {
                return latestObservation;
            }
        }

        public override string ToString()
        {
            return ExtraTopLevelOperators.PrintFormatToString<FSharpFunc<Analysis.EvidenceObservation, string>>(new PrintfFormat<FSharpFunc<Analysis.EvidenceObservation, string>, Unit, string, string, Analysis.EvidenceObservation>(ResourceDecoder.LookupString(-1293266506))).Invoke(this);
        }

        public int CompareTo(Analysis.EvidenceObservation other)
        {
            return CompareTo(other, LanguagePrimitives.GenericComparer);
        }

        public int CompareTo(object obj)
        {
            return CompareTo((Analysis.EvidenceObservation)obj);
        }

        public int CompareTo(object obj, IComparer comp)
        {
            Analysis.EvidenceObservation typedOther = (Analysis.EvidenceObservation)obj;
            if (this != null)
            {
                if (typedOther != null)
                {
                    // Orders by the window array first, then by the raised duration.
                    int num = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic<Analysis.TimedDuration[]>(comp, observedDurations, typedOther.observedDurations);
                    if (num != 0)
                    {
                        return num;
                    }
                    return latestObservation.CompareTo(typedOther.latestObservation, comp);
                }
                return 1;
            }
            if (typedOther != null)
            {
                return -1;
            }
            return 0;
        }

        public int GetHashCode(IEqualityComparer comp)
        {
            if (this != null)
            {
                int num = 0;
                // Hashes the raised duration first and then the window, in reverse field order.
                num = -1640531527 + (latestObservation.GetHashCode(comp) + ((num << 6) + (num >> 2)));
                num = -1640531527 + (LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic<Analysis.TimedDuration[]>(comp, observedDurations) + ((num << 6) + (num >> 2)));
                return num;
            }
            return 0;
        }

        public sealed override int GetHashCode()
        {
            return GetHashCode(LanguagePrimitives.GenericEqualityComparer);
        }

        internal bool MatchesObservation(Analysis.EvidenceObservation other, IEqualityComparer comp)
        {
            if (this != null)
            {
                if (other != null)
                {
                    if (LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic<Analysis.TimedDuration[]>(comp, observedDurations, other.observedDurations))
                    {
                        return latestObservation.MatchesDuration(other.latestObservation, comp);
                    }
                    return false;
                }
                return false;
            }
            return other == null;
        }

        public bool Equals(object obj, IEqualityComparer comp)
        {
            Analysis.EvidenceObservation typedOther = obj as Analysis.EvidenceObservation;
            if (typedOther != null)
            {
                return MatchesObservation(typedOther, comp);
            }
            return false;
        }

        public bool Equals(Analysis.EvidenceObservation other)
        {
            if (this != null)
            {
                if (other != null)
                {
                    if (LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic<Analysis.TimedDuration[]>(observedDurations, other.observedDurations))
                    {
                        return latestObservation.Equals(other.latestObservation);
                    }
                    return false;
                }
                return false;
            }
            return other == null;
        }

        public sealed override bool Equals(object obj)
        {
            Analysis.EvidenceObservation typedOther = obj as Analysis.EvidenceObservation;
            if (typedOther != null)
            {
                return Equals(typedOther);
            }
            return false;
        }
    }

    /// <summary>
    /// One explanation line. The kind ranks it; the key names the contributor, phase or boundary;
    /// deltaMs holds the growth where there is one; the description is a fixed text per kind.
    /// </summary>
    [Serializable]
    [CompilationMapping(SourceConstructFlags.RecordType)]
    public sealed class ExplanationEvidence : IEquatable<Analysis.ExplanationEvidence>, IStructuralEquatable, IComparable<Analysis.ExplanationEvidence>, IComparable, IStructuralComparable
    {
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        internal string kindName;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        internal string keyName;

        /// <summary>
        /// None only for the boundary explanation, which has no amount.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        internal FSharpOption<long> deltaMsValue;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        internal string descriptionText;

        [DynamicDependency(DynamicallyAccessedMemberTypes.PublicFields | DynamicallyAccessedMemberTypes.NonPublicFields | DynamicallyAccessedMemberTypes.PublicProperties | DynamicallyAccessedMemberTypes.NonPublicProperties, typeof(Analysis.ExplanationEvidence))]
        public ExplanationEvidence(string kind, string key, FSharpOption<long> deltaMs, string description)
        {
            this.kindName = kind;
            this.keyName = key;
            this.deltaMsValue = deltaMs;
            this.descriptionText = description;
        }

        [CompilationMapping(SourceConstructFlags.Field, 0)]
        public string kind

        {
            [DebuggerNonUserCode]
            get
            {
                return kindName;
            }
        }

        [CompilationMapping(SourceConstructFlags.Field, 1)]
        public string key

        {
            [DebuggerNonUserCode]
            get
            {
                return keyName;
            }
        }

        [CompilationMapping(SourceConstructFlags.Field, 2)]
        public FSharpOption<long> deltaMs

        {
            [DebuggerNonUserCode]
            get
            {
                return deltaMsValue;
            }
        }

        [CompilationMapping(SourceConstructFlags.Field, 3)]
        public string description

        {
            [DebuggerNonUserCode]
            get
            {
                return descriptionText;
            }
        }

        public override string ToString()
        {
            return ExtraTopLevelOperators.PrintFormatToString<FSharpFunc<Analysis.ExplanationEvidence, string>>(new PrintfFormat<FSharpFunc<Analysis.ExplanationEvidence, string>, Unit, string, string, Analysis.ExplanationEvidence>(ResourceDecoder.LookupString(-1293266506))).Invoke(this);
        }

        public int CompareTo(Analysis.ExplanationEvidence obj)
        {
            return CompareTo(obj, LanguagePrimitives.GenericComparer);
        }

        public int CompareTo(object obj)
        {
            return CompareTo((Analysis.ExplanationEvidence)obj);
        }

        public int CompareTo(object obj, IComparer comp)
        {
            Analysis.ExplanationEvidence typedOther = (Analysis.ExplanationEvidence)obj;
            if (this != null)
            {
                if (typedOther != null)
                {
                    // Orders by kind, key, delta (None first) and then description, all ordinal.
                    int num = string.CompareOrdinal(kindName, typedOther.kindName);
                    if (num != 0)
                    {
                        return num;
                    }
                    num = string.CompareOrdinal(keyName, typedOther.keyName);
                    if (num != 0)
                    {
                        return num;
                    }
                    num = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic<FSharpOption<long>>(comp, deltaMsValue, typedOther.deltaMsValue);
                    if (num != 0)
                    {
                        return num;
                    }
                    return string.CompareOrdinal(descriptionText, typedOther.descriptionText);
                }
                return 1;
            }
            if (typedOther != null)
            {
                return -1;
            }
            return 0;
        }

        public int GetHashCode(IEqualityComparer comp)
        {
            if (this != null)
            {
                int num = 0;
                // Hashes the description, delta, key and kind in reverse field order; the two
                // string hashes vary from process to process.
                num = -1640531527 + ((descriptionText == null ? 0 : descriptionText.GetHashCode()) + ((num << 6) + (num >> 2)));
                num = -1640531527 + (LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic<FSharpOption<long>>(comp, deltaMsValue) + ((num << 6) + (num >> 2)));
                num = -1640531527 + ((keyName == null ? 0 : keyName.GetHashCode()) + ((num << 6) + (num >> 2)));
                num = -1640531527 + ((kindName == null ? 0 : kindName.GetHashCode()) + ((num << 6) + (num >> 2)));
                return num;
            }
            return 0;
        }

        public sealed override int GetHashCode()
        {
            return GetHashCode(LanguagePrimitives.GenericEqualityComparer);
        }

        public bool Equals(Analysis.ExplanationEvidence obj, IEqualityComparer comp)
        {
            if (this != null)
            {
                if (obj != null)
                {
                    return string.Equals(kindName, obj.kindName, StringComparison.Ordinal)
                        && string.Equals(keyName, obj.keyName, StringComparison.Ordinal)
                        && LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic<FSharpOption<long>>(comp, deltaMsValue, obj.deltaMsValue)
                        && string.Equals(descriptionText, obj.descriptionText, StringComparison.Ordinal);
                }
                return false;
            }
            return obj == null;
        }

        public bool Equals(object obj, IEqualityComparer comp)
        {
            Analysis.ExplanationEvidence typedOther = obj as Analysis.ExplanationEvidence;
            if (typedOther != null)
            {
                return Equals(typedOther, comp);
            }
            return false;
        }

        public bool Equals(Analysis.ExplanationEvidence obj)
        {
            if (this != null)
            {
                if (obj != null)
                {
                    return string.Equals(kindName, obj.kindName, StringComparison.Ordinal)
                        && string.Equals(keyName, obj.keyName, StringComparison.Ordinal)
                        && LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic<FSharpOption<long>>(deltaMsValue, obj.deltaMsValue)
                        && string.Equals(descriptionText, obj.descriptionText, StringComparison.Ordinal);
                }
                return false;
            }
            return obj == null;
        }

        public sealed override bool Equals(object obj)
        {
            Analysis.ExplanationEvidence typedOther = obj as Analysis.ExplanationEvidence;
            if (typedOther != null)
            {
                return Equals(typedOther);
            }
            return false;
        }
    }

    /// <summary>
    /// Holds everything computed for one mode: its durations, summary and evidence.
    /// BuildAnalysisResult reads the durations and summary of the latest mode and merges the
    /// evidence of all modes.
    /// </summary>
    [Serializable]
    [CompilationMapping(SourceConstructFlags.RecordType | SourceConstructFlags.NonPublicRepresentation)]
    internal sealed class ModeAnalysis : IEquatable<Analysis.ModeAnalysis>, IStructuralEquatable, IComparable<Analysis.ModeAnalysis>, IComparable, IStructuralComparable
    {
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        internal string modeName;

        /// <summary>
        /// The mode's time-ordered durations, at most 20.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        internal Analysis.TimedDuration[] modeDurations;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        internal Analysis.ModeSummary modeSummary;

        /// <summary>
        /// The mode's explanations, with at most one entry per kind.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        internal Analysis.ExplanationEvidence[] modeEvidence;

        [DynamicDependency(DynamicallyAccessedMemberTypes.PublicFields | DynamicallyAccessedMemberTypes.NonPublicFields | DynamicallyAccessedMemberTypes.PublicProperties | DynamicallyAccessedMemberTypes.NonPublicProperties, typeof(Analysis.ModeAnalysis))]
        internal ModeAnalysis(string mode, Analysis.TimedDuration[] durations, Analysis.ModeSummary summary, Analysis.ExplanationEvidence[] evidence)
        {
            this.modeName = mode;
            this.modeDurations = durations;
            this.modeSummary = summary;
            this.modeEvidence = evidence;
        }

        [CompilationMapping(SourceConstructFlags.Field, 0)]
        internal string Mode

        {
            [DebuggerNonUserCode]
            get
            {
                return modeName;
            }
        }

        [CompilationMapping(SourceConstructFlags.Field, 1)]
        internal Analysis.TimedDuration[] Durations

        {
            [DebuggerNonUserCode]
            get
            {
                return modeDurations;
            }
        }

        [CompilationMapping(SourceConstructFlags.Field, 2)]
        internal Analysis.ModeSummary Summary

        {
            [DebuggerNonUserCode]
            get
            {
                return modeSummary;
            }
        }

        [CompilationMapping(SourceConstructFlags.Field, 3)]
        internal Analysis.ExplanationEvidence[] Evidence

        {
            [DebuggerNonUserCode]
            get
            {
                return modeEvidence;
            }
        }

        public override string ToString()
        {
            return ExtraTopLevelOperators.PrintFormatToString<FSharpFunc<Analysis.ModeAnalysis, string>>(new PrintfFormat<FSharpFunc<Analysis.ModeAnalysis, string>, Unit, string, string, Analysis.ModeAnalysis>(ResourceDecoder.LookupString(-1293266506))).Invoke(this);
        }

        public int CompareTo(Analysis.ModeAnalysis obj)
        {
            return CompareTo(obj, LanguagePrimitives.GenericComparer);
        }

        public int CompareTo(object obj)
        {
            return CompareTo((Analysis.ModeAnalysis)obj);
        }

        public int CompareTo(object obj, IComparer comp)
        {
            Analysis.ModeAnalysis typedOther = (Analysis.ModeAnalysis)obj;
            if (this != null)
            {
                if (typedOther != null)
                {
                    // Orders by mode name, then durations, summary and evidence.
                    int num = string.CompareOrdinal(modeName, typedOther.modeName);
                    if (num != 0)
                    {
                        return num;
                    }
                    num = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic<Analysis.TimedDuration[]>(comp, modeDurations, typedOther.modeDurations);
                    if (num != 0)
                    {
                        return num;
                    }
                    num = modeSummary.CompareTo(typedOther.modeSummary, comp);
                    if (num != 0)
                    {
                        return num;
                    }
                    return LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic<Analysis.ExplanationEvidence[]>(comp, modeEvidence, typedOther.modeEvidence);
                }
                return 1;
            }
            if (typedOther != null)
            {
                return -1;
            }
            return 0;
        }

        public int GetHashCode(IEqualityComparer comp)
        {
            if (this != null)
            {
                int num = 0;
                num = -1640531527 + (LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic<Analysis.ExplanationEvidence[]>(comp, modeEvidence) + ((num << 6) + (num >> 2)));
                num = -1640531527 + (modeSummary.GetHashCode(comp) + ((num << 6) + (num >> 2)));
                num = -1640531527 + (LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic<Analysis.TimedDuration[]>(comp, modeDurations) + ((num << 6) + (num >> 2)));
                num = -1640531527 + ((modeName == null ? 0 : modeName.GetHashCode()) + ((num << 6) + (num >> 2)));
                return num;
            }
            return 0;
        }

        public sealed override int GetHashCode()
        {
            return GetHashCode(LanguagePrimitives.GenericEqualityComparer);
        }

        internal bool MatchesMode(Analysis.ModeAnalysis other, IEqualityComparer comp)
        {
            if (this != null)
            {
                if (other != null)
                {
                    return string.Equals(modeName, other.modeName, StringComparison.Ordinal)
                        && LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic<Analysis.TimedDuration[]>(comp, modeDurations, other.modeDurations)
                        && modeSummary.Equals(other.modeSummary, comp)
                        && LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic<Analysis.ExplanationEvidence[]>(comp, modeEvidence, other.modeEvidence);
                }
                return false;
            }
            return other == null;
        }

        public bool Equals(object obj, IEqualityComparer comp)
        {
            Analysis.ModeAnalysis typedOther = obj as Analysis.ModeAnalysis;
            if (typedOther != null)
            {
                return MatchesMode(typedOther, comp);
            }
            return false;
        }

        public bool Equals(Analysis.ModeAnalysis other)
        {
            if (this != null)
            {
                if (other != null)
                {
                    return string.Equals(modeName, other.modeName, StringComparison.Ordinal)
                        && LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic<Analysis.TimedDuration[]>(modeDurations, other.modeDurations)
                        && modeSummary.Equals(other.modeSummary)
                        && LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic<Analysis.ExplanationEvidence[]>(modeEvidence, other.modeEvidence);
                }
                return false;
            }
            return other == null;
        }

        public sealed override bool Equals(object obj)
        {
            Analysis.ModeAnalysis typedOther = obj as Analysis.ModeAnalysis;
            if (typedOther != null)
            {
                return Equals(typedOther);
            }
            return false;
        }
    }

    /// <summary>
    /// The per-mode figures exposed in the result.
    /// </summary>
    [Serializable]
    [CompilationMapping(SourceConstructFlags.RecordType)]
    public sealed class ModeSummary : IEquatable<Analysis.ModeSummary>, IStructuralEquatable, IComparable<Analysis.ModeSummary>, IComparable, IStructuralComparable
    {
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        internal string modeLabel;

        /// <summary>
        /// The number of durations in the mode, at most 20.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        internal int sampleCount;

        /// <summary>
        /// The median duration; None only for an empty mode.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        internal FSharpOption<double> medianMsValue;

        /// <summary>
        /// The most recent duration, truncated to whole milliseconds.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        internal FSharpOption<long> latestMsValue;

        /// <summary>
        /// None when the mode has fewer than five durations.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        internal FSharpOption<Analysis.TypicalBand> bandValue;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        internal bool stepFlag;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        internal bool gradualFlag;

        [DynamicDependency(DynamicallyAccessedMemberTypes.PublicFields | DynamicallyAccessedMemberTypes.NonPublicFields | DynamicallyAccessedMemberTypes.PublicProperties | DynamicallyAccessedMemberTypes.NonPublicProperties, typeof(Analysis.ModeSummary))]
        public ModeSummary(string mode, int eligibleSampleCount, FSharpOption<double> medianDurationMs, FSharpOption<long> latestDurationMs, FSharpOption<Analysis.TypicalBand> typicalBand, bool stepRegression, bool gradualRegression)
        {
            this.modeLabel = mode;
            this.sampleCount = eligibleSampleCount;
            this.medianMsValue = medianDurationMs;
            this.latestMsValue = latestDurationMs;
            this.bandValue = typicalBand;
            this.stepFlag = stepRegression;
            this.gradualFlag = gradualRegression;
        }

        [CompilationMapping(SourceConstructFlags.Field, 0)]
        public string mode

        {
            [DebuggerNonUserCode]
            get
            {
                return modeLabel;
            }
        }

        [CompilationMapping(SourceConstructFlags.Field, 1)]
        public int eligibleSampleCount

        {
            [DebuggerNonUserCode]
            get
            {
                return sampleCount;
            }
        }

        [CompilationMapping(SourceConstructFlags.Field, 2)]
        public FSharpOption<double> medianDurationMs

        {
            [DebuggerNonUserCode]
            get
            {
                return medianMsValue;
            }
        }

        [CompilationMapping(SourceConstructFlags.Field, 3)]
        public FSharpOption<long> latestDurationMs

        {
            [DebuggerNonUserCode]
            get
            {
                return latestMsValue;
            }
        }

        [CompilationMapping(SourceConstructFlags.Field, 4)]
        public FSharpOption<Analysis.TypicalBand> typicalBand

        {
            [DebuggerNonUserCode]
            get
            {
                return bandValue;
            }
        }

        [CompilationMapping(SourceConstructFlags.Field, 5)]
        public bool stepRegression

        {
            [DebuggerNonUserCode]
            get
            {
                return stepFlag;
            }
        }

        [CompilationMapping(SourceConstructFlags.Field, 6)]
        public bool gradualRegression

        {
            [DebuggerNonUserCode]
            get
            {
                return gradualFlag;
            }
        }

        public override string ToString()
        {
            return ExtraTopLevelOperators.PrintFormatToString<FSharpFunc<Analysis.ModeSummary, string>>(new PrintfFormat<FSharpFunc<Analysis.ModeSummary, string>, Unit, string, string, Analysis.ModeSummary>(ResourceDecoder.LookupString(-1293266506))).Invoke(this);
        }

        public int CompareTo(Analysis.ModeSummary obj)
        {
            if (this != null)
            {
                if (obj != null)
                {
                    // Compares the label and sample count here, then the remaining fields through
                    // CompareModeSummaries.
                    int num = string.CompareOrdinal(modeLabel, obj.modeLabel);
                    if (num != 0)
                    {
                        return num;
                    }
                    num = (sampleCount > obj.sampleCount ? 1 : 0) - (sampleCount < obj.sampleCount ? 1 : 0);
                    if (num != 0)
                    {
                        return num;
                    }
                    return Analysis.CompareModeSummaries(this, obj, null);
                }
                return 1;
            }
            if (obj != null)
            {
                return -1;
            }
            return 0;
        }

        public int CompareTo(object obj)
        {
            return CompareTo((Analysis.ModeSummary)obj);
        }

        public int CompareTo(object obj, IComparer comp)
        {
            Analysis.ModeSummary typedOther = (Analysis.ModeSummary)obj;
            if (this != null)
            {
                if (typedOther != null)
                {
                    int num = string.CompareOrdinal(modeLabel, typedOther.modeLabel);
                    if (num != 0)
                    {
                        return num;
                    }
                    num = (sampleCount > typedOther.sampleCount ? 1 : 0) - (sampleCount < typedOther.sampleCount ? 1 : 0);
                    if (num != 0)
                    {
                        return num;
                    }
                    return Analysis.CompareModeSummaryObjects(comp, this, typedOther, null);
                }
                return 1;
            }
            if (typedOther != null)
            {
                return -1;
            }
            return 0;
        }

        public int GetHashCode(IEqualityComparer comp)
        {
            if (this != null)
            {
                return Analysis.HashModeSummary(comp, this, null);
            }
            return 0;
        }

        public sealed override int GetHashCode()
        {
            return GetHashCode(LanguagePrimitives.GenericEqualityComparer);
        }

        public bool Equals(Analysis.ModeSummary obj, IEqualityComparer comp)
        {
            if (this != null)
            {
                if (obj != null)
                {
                    // The option fields go through the supplied comparer; the label is compared
                    // ordinally.
                    return string.Equals(modeLabel, obj.modeLabel, StringComparison.Ordinal)
                        && sampleCount == obj.sampleCount
                        && LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic<FSharpOption<double>>(comp, medianMsValue, obj.medianMsValue)
                        && LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic<FSharpOption<long>>(comp, latestMsValue, obj.latestMsValue)
                        && LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic<FSharpOption<Analysis.TypicalBand>>(comp, bandValue, obj.bandValue)
                        && stepFlag == obj.stepFlag
                        && gradualFlag == obj.gradualFlag;
                }
                return false;
            }
            return obj == null;
        }

        public bool Equals(object obj, IEqualityComparer comp)
        {
            Analysis.ModeSummary typedOther = obj as Analysis.ModeSummary;
            if (typedOther != null)
            {
                return Equals(typedOther, comp);
            }
            return false;
        }

        public bool Equals(Analysis.ModeSummary obj)
        {
            if (this != null)
            {
                if (obj != null)
                {
                    return string.Equals(modeLabel, obj.modeLabel, StringComparison.Ordinal)
                        && sampleCount == obj.sampleCount
                        && LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic<FSharpOption<double>>(medianMsValue, obj.medianMsValue)
                        && LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic<FSharpOption<long>>(latestMsValue, obj.latestMsValue)
                        && LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic<FSharpOption<Analysis.TypicalBand>>(bandValue, obj.bandValue)
                        && stepFlag == obj.stepFlag
                        && gradualFlag == obj.gradualFlag;
                }
                return false;
            }
            return obj == null;
        }

        public sealed override bool Equals(object obj)
        {
            Analysis.ModeSummary typedOther = obj as Analysis.ModeSummary;
            if (typedOther != null)
            {
                return Equals(typedOther);
            }
            return false;
        }
    }

    /// <summary>
    /// One duration classified against its mode's band.
    /// </summary>
    [Serializable]
    [CompilationMapping(SourceConstructFlags.RecordType)]
    public sealed class PointVerdict : IEquatable<Analysis.PointVerdict>, IStructuralEquatable, IComparable<Analysis.PointVerdict>, IComparable, IStructuralComparable
    {
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        internal string pointId;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        internal DateTime pointDate;

        /// <summary>
        /// The duration truncated toward zero from the double that was compared.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        internal long pointDurationMs;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        internal string pointVerdictText;

        [DynamicDependency(DynamicallyAccessedMemberTypes.PublicFields | DynamicallyAccessedMemberTypes.NonPublicFields | DynamicallyAccessedMemberTypes.PublicProperties | DynamicallyAccessedMemberTypes.NonPublicProperties, typeof(Analysis.PointVerdict))]
        public PointVerdict(string id, DateTime date, long durationMs, string verdict)
        {
            this.pointId = id;
            this.pointDate = date;
            this.pointDurationMs = durationMs;
            this.pointVerdictText = verdict;
        }

        [CompilationMapping(SourceConstructFlags.Field, 0)]
        public string id

        {
            [DebuggerNonUserCode]
            get
            {
                return pointId;
            }
        }

        [CompilationMapping(SourceConstructFlags.Field, 1)]
        public DateTime date

        {
            [DebuggerNonUserCode]
            get
            {
                return pointDate;
            }
        }

        [CompilationMapping(SourceConstructFlags.Field, 2)]
        public long durationMs

        {
            [DebuggerNonUserCode]
            get
            {
                return pointDurationMs;
            }
        }

        [CompilationMapping(SourceConstructFlags.Field, 3)]
        public string verdict

        {
            [DebuggerNonUserCode]
            get
            {
                return pointVerdictText;
            }
        }

        public override string ToString()
        {
            return ExtraTopLevelOperators.PrintFormatToString<FSharpFunc<Analysis.PointVerdict, string>>(new PrintfFormat<FSharpFunc<Analysis.PointVerdict, string>, Unit, string, string, Analysis.PointVerdict>(ResourceDecoder.LookupString(-1293266506))).Invoke(this);
        }

        public int CompareTo(Analysis.PointVerdict obj)
        {
            return CompareTo(obj, LanguagePrimitives.GenericComparer);
        }

        public int CompareTo(object obj)
        {
            return CompareTo((Analysis.PointVerdict)obj);
        }

        public int CompareTo(object obj, IComparer comp)
        {
            Analysis.PointVerdict typedOther = (Analysis.PointVerdict)obj;
            if (this != null)
            {
                if (typedOther != null)
                {
                    // Orders by id, date, duration and verdict text.
                    int num = string.CompareOrdinal(pointId, typedOther.pointId);
                    if (num != 0)
                    {
                        return num;
                    }
                    num = DateTime.Compare(pointDate, typedOther.pointDate);
                    if (num != 0)
                    {
                        return num;
                    }
                    num = (pointDurationMs > typedOther.pointDurationMs ? 1 : 0) - (pointDurationMs < typedOther.pointDurationMs ? 1 : 0);
                    if (num != 0)
                    {
                        return num;
                    }
                    return string.CompareOrdinal(pointVerdictText, typedOther.pointVerdictText);
                }
                return 1;
            }
            if (typedOther != null)
            {
                return -1;
            }
            return 0;
        }

        public int GetHashCode(IEqualityComparer comp)
        {
            if (this != null)
            {
                int num = 0;
                num = -1640531527 + ((pointVerdictText == null ? 0 : pointVerdictText.GetHashCode()) + ((num << 6) + (num >> 2)));
                long duration = pointDurationMs;
                // Folds the 64-bit duration into 32 bits by XOR of its high and low halves.
                // Example: 2^32 + 5 gives 1 XOR 5 = 4.
                num = -1640531527 + (((int)duration ^ (int)(duration >> 32)) + ((num << 6) + (num >> 2)));
                num = -1640531527 + (LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic<DateTime>(comp, pointDate) + ((num << 6) + (num >> 2)));
                num = -1640531527 + ((pointId == null ? 0 : pointId.GetHashCode()) + ((num << 6) + (num >> 2)));
                return num;
            }
            return 0;
        }

        public sealed override int GetHashCode()
        {
            return GetHashCode(LanguagePrimitives.GenericEqualityComparer);
        }

        public bool Equals(Analysis.PointVerdict obj, IEqualityComparer comp)
        {
            // Every field is a string, a date or an integer, so the comparer has nothing to add
            // and the typed Equals decides.
            return Equals(obj);
        }

        public bool Equals(object obj, IEqualityComparer comp)
        {
            Analysis.PointVerdict typedOther = obj as Analysis.PointVerdict;
            if (typedOther != null)
            {
                return Equals(typedOther, comp);
            }
            return false;
        }

        public bool Equals(Analysis.PointVerdict obj)
        {
            if (this != null)
            {
                if (obj != null)
                {
                    return string.Equals(pointId, obj.pointId, StringComparison.Ordinal)
                        && DateTime.Equals(pointDate, obj.pointDate)
                        && pointDurationMs == obj.pointDurationMs
                        && string.Equals(pointVerdictText, obj.pointVerdictText, StringComparison.Ordinal);
                }
                return false;
            }
            return obj == null;
        }

        public sealed override bool Equals(object obj)
        {
            Analysis.PointVerdict typedOther = obj as Analysis.PointVerdict;
            if (typedOther != null)
            {
                return Equals(typedOther);
            }
            return false;
        }
    }

    /// <summary>
    /// A matched record paired with the duration chosen by the request's metric. Ordering and
    /// equality compare the whole record first, then the duration.
    /// </summary>
    [Serializable]
    [CompilationMapping(SourceConstructFlags.RecordType | SourceConstructFlags.NonPublicRepresentation)]
    internal sealed class TimedDuration : IEquatable<Analysis.TimedDuration>, IStructuralEquatable, IComparable<Analysis.TimedDuration>, IComparable, IStructuralComparable
    {
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        internal PowerTransitionCache.PowerTransitionRecord sourceRecord;

        /// <summary>
        /// Milliseconds from FindPowerDurationMs, widened from long to double for the median
        /// arithmetic.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        internal double durationMs2;

        [DynamicDependency(DynamicallyAccessedMemberTypes.PublicFields | DynamicallyAccessedMemberTypes.NonPublicFields | DynamicallyAccessedMemberTypes.PublicProperties | DynamicallyAccessedMemberTypes.NonPublicProperties, typeof(Analysis.TimedDuration))]
        internal TimedDuration(PowerTransitionCache.PowerTransitionRecord record, double durationMilliseconds)
        {
            this.sourceRecord = record;
            this.durationMs2 = durationMilliseconds;
        }

        [CompilationMapping(SourceConstructFlags.Field, 0)]
        internal PowerTransitionCache.PowerTransitionRecord Record

        {
            [DebuggerNonUserCode]
            get
            {
                return sourceRecord;
            }
        }

        [CompilationMapping(SourceConstructFlags.Field, 1)]
        internal double DurationMs

        {
            [DebuggerNonUserCode]
            get
            {
                return durationMs2;
            }
        }

        public override string ToString()
        {
            return ExtraTopLevelOperators.PrintFormatToString<FSharpFunc<Analysis.TimedDuration, string>>(new PrintfFormat<FSharpFunc<Analysis.TimedDuration, string>, Unit, string, string, Analysis.TimedDuration>(ResourceDecoder.LookupString(-1293266506))).Invoke(this);
        }

        public int CompareTo(Analysis.TimedDuration other)
        {
            return CompareTo(other, LanguagePrimitives.GenericComparer);
        }

        public int CompareTo(object obj)
        {
            return CompareTo((Analysis.TimedDuration)obj);
        }

        public int CompareTo(object obj, IComparer comp)
        {
            Analysis.TimedDuration typedOther = (Analysis.TimedDuration)obj;
            if (this != null)
            {
                if (typedOther != null)
                {
                    // The source record's own ordering decides first. A NaN duration then falls
                    // through to the generic comparer.
                    int num = sourceRecord.CompareTo(typedOther.sourceRecord, comp);
                    if (num != 0)
                    {
                        return num;
                    }
                    double num2 = durationMs2;
                    double num3 = typedOther.durationMs2;
                    if (num2 < num3)
                    {
                        return -1;
                    }
                    if (num2 > num3)
                    {
                        return 1;
                    }
                    if (num2 == num3)
                    {
                        return 0;
                    }
                    return LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic<double>(comp, num2, num3);
                }
                return 1;
            }
            if (typedOther != null)
            {
                return -1;
            }
            return 0;
        }

        public int GetHashCode(IEqualityComparer comp)
        {
            if (this != null)
            {
                int num = 0;
                num = -1640531527 + (LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic<double>(comp, durationMs2) + ((num << 6) + (num >> 2)));
                num = -1640531527 + (sourceRecord.GetHashCode(comp) + ((num << 6) + (num >> 2)));
                return num;
            }
            return 0;
        }

        public sealed override int GetHashCode()
        {
            return GetHashCode(LanguagePrimitives.GenericEqualityComparer);
        }

        internal bool MatchesDuration(Analysis.TimedDuration other, IEqualityComparer comp)
        {
            if (this != null)
            {
                if (other != null)
                {
                    if (sourceRecord.Equals2(other.sourceRecord, comp))
                    {
                        return durationMs2 == other.durationMs2;
                    }
                    return false;
                }
                return false;
            }
            return other == null;
        }

        public bool Equals(object obj, IEqualityComparer comp)
        {
            Analysis.TimedDuration typedOther = obj as Analysis.TimedDuration;
            if (typedOther != null)
            {
                return MatchesDuration(typedOther, comp);
            }
            return false;
        }

        public bool Equals(Analysis.TimedDuration other)
        {
            if (this != null)
            {
                if (other != null)
                {
                    if (sourceRecord.Equals(other.sourceRecord))
                    {
                        double num = durationMs2;
                        double num2 = other.durationMs2;
                        if (num == num2)
                        {
                            return true;
                        }
                        // Two NaN durations count as equal here: num != num holds only for NaN,
                        // and the other value must then be NaN as well.
                        if (num != num)
                        {
                            return !(num2 == num2);
                        }
                        return false;
                    }
                    return false;
                }
                return false;
            }
            return other == null;
        }

        public sealed override bool Equals(object obj)
        {
            Analysis.TimedDuration typedOther = obj as Analysis.TimedDuration;
            if (typedOther != null)
            {
                return Equals(typedOther);
            }
            return false;
        }
    }

    /// <summary>
    /// A range for one mode: the median, the median minus and plus the half-width, and the scaled
    /// MAD. The half-width can exceed the scaled MAD when the noise floor wins.
    /// </summary>
    [Serializable]
    [CompilationMapping(SourceConstructFlags.RecordType)]
    public sealed class TypicalBand : IEquatable<Analysis.TypicalBand>, IStructuralEquatable, IComparable<Analysis.TypicalBand>, IComparable, IStructuralComparable
    {
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        internal double medianValue;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        internal double lowerValue;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        internal double upperValue;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        internal double madValue;

        [DynamicDependency(DynamicallyAccessedMemberTypes.PublicFields | DynamicallyAccessedMemberTypes.NonPublicFields | DynamicallyAccessedMemberTypes.PublicProperties | DynamicallyAccessedMemberTypes.NonPublicProperties, typeof(Analysis.TypicalBand))]
        public TypicalBand(double medianMs, double lowerMs, double upperMs, double scaledMadMs)
        {
            this.medianValue = medianMs;
            this.lowerValue = lowerMs;
            this.upperValue = upperMs;
            this.madValue = scaledMadMs;
        }

        [CompilationMapping(SourceConstructFlags.Field, 0)]
        public double medianMs

        {
            [DebuggerNonUserCode]
            get
            {
                return medianValue;
            }
        }

        [CompilationMapping(SourceConstructFlags.Field, 1)]
        public double lowerMs

        {
            [DebuggerNonUserCode]
            get
            {
                return lowerValue;
            }
        }

        [CompilationMapping(SourceConstructFlags.Field, 2)]
        public double upperMs

        {
            [DebuggerNonUserCode]
            get
            {
                return upperValue;
            }
        }

        [CompilationMapping(SourceConstructFlags.Field, 3)]
        public double scaledMadMs

        {
            [DebuggerNonUserCode]
            get
            {
                return madValue;
            }
        }

        public override string ToString()
        {
            return ExtraTopLevelOperators.PrintFormatToString<FSharpFunc<Analysis.TypicalBand, string>>(new PrintfFormat<FSharpFunc<Analysis.TypicalBand, string>, Unit, string, string, Analysis.TypicalBand>(ResourceDecoder.LookupString(-1293266506))).Invoke(this);
        }

        public int CompareTo(Analysis.TypicalBand obj)
        {
            if (this != null)
            {
                if (obj != null)
                {
                    // The median is compared first here; lower, upper and MAD follow in
                    // CompareTypicalBands.
                    double num = medianValue;
                    double num2 = obj.medianValue;
                    int num3;
                    if (num < num2)
                    {
                        num3 = -1;
                    }
                    else if (num > num2)
                    {
                        num3 = 1;
                    }
                    else if (num == num2)
                    {
                        num3 = 0;
                    }
                    else
                    {
                        num3 = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic<double>(LanguagePrimitives.GenericComparer, num, num2);
                    }
                    if (num3 != 0)
                    {
                        return num3;
                    }
                    return Analysis.CompareTypicalBands(this, obj, null);
                }
                return 1;
            }
            if (obj != null)
            {
                return -1;
            }
            return 0;
        }

        public int CompareTo(object obj)
        {
            return CompareTo((Analysis.TypicalBand)obj);
        }

        public int CompareTo(object obj, IComparer comp)
        {
            Analysis.TypicalBand typedOther = (Analysis.TypicalBand)obj;
            if (this != null)
            {
                if (typedOther != null)
                {
                    // Same median-first order as the typed CompareTo, but using the supplied
                    // comparer for NaN.
                    double num = medianValue;
                    double num2 = typedOther.medianValue;
                    int num3;
                    if (num < num2)
                    {
                        num3 = -1;
                    }
                    else if (num > num2)
                    {
                        num3 = 1;
                    }
                    else if (num == num2)
                    {
                        num3 = 0;
                    }
                    else
                    {
                        num3 = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic<double>(comp, num, num2);
                    }
                    if (num3 != 0)
                    {
                        return num3;
                    }
                    return Analysis.CompareTypicalBandObjects(comp, this, typedOther, null);
                }
                return 1;
            }
            if (typedOther != null)
            {
                return -1;
            }
            return 0;
        }

        public int GetHashCode(IEqualityComparer comp)
        {
            if (this != null)
            {
                int num = 0;
                // Hashes the four doubles from last to first through the comparer.
                num = -1640531527 + (LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic<double>(comp, madValue) + ((num << 6) + (num >> 2)));
                num = -1640531527 + (LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic<double>(comp, upperValue) + ((num << 6) + (num >> 2)));
                num = -1640531527 + (LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic<double>(comp, lowerValue) + ((num << 6) + (num >> 2)));
                num = -1640531527 + (LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic<double>(comp, medianValue) + ((num << 6) + (num >> 2)));
                return num;
            }
            return 0;
        }

        public sealed override int GetHashCode()
        {
            return GetHashCode(LanguagePrimitives.GenericEqualityComparer);
        }

        public bool Equals(Analysis.TypicalBand obj, IEqualityComparer comp)
        {
            if (this != null)
            {
                if (obj != null)
                {
                    // Compares the four values with ==; the comparer is not consulted.
                    return medianValue == obj.medianValue
                        && lowerValue == obj.lowerValue
                        && upperValue == obj.upperValue
                        && madValue == obj.madValue;
                }
                return false;
            }
            return obj == null;
        }

        public bool Equals(object obj, IEqualityComparer comp)
        {
            Analysis.TypicalBand typedOther = obj as Analysis.TypicalBand;
            if (typedOther != null)
            {
                return Equals(typedOther, comp);
            }
            return false;
        }

        public bool Equals(Analysis.TypicalBand obj)
        {
            if (this != null)
            {
                if (obj != null)
                {
                    return Analysis.EqualTypicalBands(this, obj, null);
                }
                return false;
            }
            return obj == null;
        }

        public sealed override bool Equals(object obj)
        {
            Analysis.TypicalBand typedOther = obj as Analysis.TypicalBand;
            if (typedOther != null)
            {
                return Equals(typedOther);
            }
            return false;
        }
    }

    /// <summary>
    /// Carries the request, its eligible durations and the result's cache key, so that GetOrAdd
    /// builds a result only when the key is missing.
    /// </summary>
    [Serializable]
    [StructLayout(LayoutKind.Auto, CharSet = CharSet.Auto)]
    [SpecialName]
    [CompilationMapping(SourceConstructFlags.Closure)]
    internal sealed class ResultFactory
    {
        public Analysis.AnalysisRequest request;

        public Analysis.TimedDuration[] eligible;

        public Analysis.AnalysisCacheKey key;

        public ResultFactory(Analysis.AnalysisRequest request, Analysis.TimedDuration[] eligible, Analysis.AnalysisCacheKey key)
        {
            this.request = request;
            this.eligible = eligible;
            this.key = key;
        }

        internal Analysis.AnalysisResult CreateResult(ValueTuple<int, string, string> cacheEntry)
        {
            // The result depends only on the captured request, durations and cache key.
            return Analysis.BuildAnalysisResult(request, key, eligible);
        }
    }

    /// <summary>
    /// Renders one key part with its UTF-8 byte count through a format looked up at runtime.
    /// </summary>
    [Serializable]
    internal sealed class UtfByteCountLabel : FSharpFunc<string, string>
    {
        [DebuggerNonUserCode]
        internal UtfByteCountLabel()
        {
        }

        internal static readonly Analysis.UtfByteCountLabel Shared = new Analysis.UtfByteCountLabel();

        public override string Invoke(string value)
        {
            // Counting bytes rather than chars makes the count the same whatever the string's
            // UTF-16 layout: "é" counts as 2 bytes though it is one char. A null part makes
            // GetByteCount throw.
            return PrintfModule.PrintFormatToStringThen<string>(new PrintfFormat<string, Unit, string, string, Tuple<int, string>>(ResourceDecoder.LookupString(-1293197851), new object[2]
            {
                Encoding.UTF8.GetByteCount(value),
                value
            }, null));
        }
    }

    /// <summary>
    /// Reads a contributor's lower bound. ContributorMedianFactory uses it to gather amounts for
    /// one key within one window record.
    /// </summary>
    [Serializable]
    internal sealed class ContributorDeltaSelector : FSharpFunc<PowerTransitionCache.TransitionContributorRecord, FSharpOption<long>>
    {
        [DebuggerNonUserCode]
        internal ContributorDeltaSelector()
        {
        }

        internal static readonly Analysis.ContributorDeltaSelector Shared = new Analysis.ContributorDeltaSelector();

        public override FSharpOption<long> Invoke(PowerTransitionCache.TransitionContributorRecord candidate)
        {
            return candidate.BackingLowerBound;
        }
    }

    /// <summary>
    /// Gives StateName and StateIndex for one eligible duration, so the duration key reflects which
    /// records were chosen and how they are indexed.
    /// </summary>
    [Serializable]
    internal sealed class DurationKeyParts : FSharpFunc<Analysis.TimedDuration, string[]>
    {
        [DebuggerNonUserCode]
        internal DurationKeyParts()
        {
        }

        internal static readonly Analysis.DurationKeyParts Shared = new Analysis.DurationKeyParts();

        public override string[] Invoke(Analysis.TimedDuration entry)
        {
            string[] parts = new string[2];
            parts[0] = entry.sourceRecord.StateName;
            uint stateIndex = entry.sourceRecord.StateIndex;
            parts[1] = stateIndex.ToString();
            return parts;
        }
    }

    /// <summary>
    /// The filter-and-map step for BuildTimedDurations: returns a TimedDuration for a record that
    /// passes every test, and None otherwise.
    /// </summary>
    [Serializable]
    internal sealed class MatchingDurationSelector : FSharpFunc<PowerTransitionCache.PowerTransitionRecord, FSharpOption<Analysis.TimedDuration>>
    {
        public Analysis.AnalysisRequest request;

        public DateTime asOf;

        public DateTime cutoff;

        [DebuggerNonUserCode]
        internal MatchingDurationSelector(Analysis.AnalysisRequest request, DateTime asOf, DateTime cutoff)
        {
            this.request = request;
            this.asOf = asOf;
            this.cutoff = cutoff;
        }

        public override FSharpOption<Analysis.TimedDuration> Invoke(PowerTransitionCache.PowerTransitionRecord candidateRecord)
        {
            // Product, edition and build must equal the record's category, description and kind
            // exactly, case included.
            if (string.Equals(candidateRecord.category, request.productName, StringComparison.Ordinal) && string.Equals(candidateRecord.description, request.editionName, StringComparison.Ordinal) && string.Equals(candidateRecord.kind, request.buildName, StringComparison.Ordinal))
            {
                DateTime timestamp = candidateRecord.timestamp.ToUniversalTime();
                // The window is inclusive at both ends. A record exactly at the cutoff, or exactly
                // at the request time, is kept.
                if (!(DateTime.Compare(timestamp, cutoff) < 0))
                {
                    timestamp = candidateRecord.timestamp.ToUniversalTime();
                    // Also drops records whose extra or tag equals one of two fixed values,
                    // records that IsExcludedRecord flags by alias, and records that
                    // MatchesRequest rejects. This tag test is case-sensitive, while
                    // MatchesRequest lowercases the tag.
                    if (!(DateTime.Compare(timestamp, asOf) > 0) && !string.Equals(candidateRecord.extra, ResourceDecoder.LookupString(-1293197867), StringComparison.Ordinal) && !string.Equals(candidateRecord.tag, ResourceDecoder.LookupString(-1293197878), StringComparison.Ordinal) && !Analysis.IsExcludedRecord(candidateRecord) && Analysis.MatchesRequest(request, candidateRecord))
                    {
                        // The channel name chooses the duration field, and a record without that
                        // field is dropped.
                        FSharpOption<long> duration = Analysis.FindPowerDurationMs(request.channelName, candidateRecord);
                        if (duration is null)
                        {
                            return null;
                        }
                        return FSharpOption<Analysis.TimedDuration>.Some(new Analysis.TimedDuration(candidateRecord, duration.Value));
                    }
                }
            }
            return null;
        }
    }

    /// <summary>
    /// Sort key (timestamp, StateName); StateName breaks ties between records with the same
    /// timestamp before the per-mode cut.
    /// </summary>
    [Serializable]
    internal sealed class TimedDurationOrderKey : FSharpFunc<Analysis.TimedDuration, Tuple<DateTime, string>>
    {
        [DebuggerNonUserCode]
        internal TimedDurationOrderKey()
        {
        }

        internal static readonly Analysis.TimedDurationOrderKey Shared = new Analysis.TimedDurationOrderKey();

        public override Tuple<DateTime, string> Invoke(Analysis.TimedDuration value)
        {
            return new Tuple<DateTime, string>(value.sourceRecord.timestamp, value.sourceRecord.StateName);
        }
    }

    /// <summary>
    /// Groups by target and puts records without one under a fixed default mode name.
    /// </summary>
    [Serializable]
    internal sealed class TimedDurationGroupKey : FSharpFunc<Analysis.TimedDuration, string>
    {
        [DebuggerNonUserCode]
        internal TimedDurationGroupKey()
        {
        }

        internal static readonly Analysis.TimedDurationGroupKey Shared = new Analysis.TimedDurationGroupKey();

        public override string Invoke(Analysis.TimedDuration entry)
        {
            FSharpOption<string> variant = entry.sourceRecord.target;
            if (variant is null)
            {
                return ResourceDecoder.LookupString(-1293198020);
            }
            return variant.Value;
        }
    }

    /// <summary>
    /// Keeps the 20 most recent durations of a mode. The group is in time order, so reversing it,
    /// taking the first 20 and reversing back keeps the last 20 in time order. A group of 25 keeps
    /// its positions 5 to 24.
    /// </summary>
    [Serializable]
    internal sealed class RecentWindowSelector : FSharpFunc<Tuple<string, Analysis.TimedDuration[]>, Analysis.TimedDuration[]>
    {
        [DebuggerNonUserCode]
        internal RecentWindowSelector()
        {
        }

        internal static readonly Analysis.RecentWindowSelector Shared = new Analysis.RecentWindowSelector();

        public override Analysis.TimedDuration[] Invoke(Tuple<string, Analysis.TimedDuration[]> mode)
        {
            Analysis.TimedDuration[] times = mode.Item2;
            return ArrayModule.Reverse<Analysis.TimedDuration>(ArrayModule.Truncate<Analysis.TimedDuration>(20, ArrayModule.Reverse<Analysis.TimedDuration>(times)));
        }
    }

    /// <summary>
    /// The same (timestamp, StateName) key, used for the final sort after the per-mode windows are
    /// merged.
    /// </summary>
    [Serializable]
    internal sealed class TimedDurationDateKey : FSharpFunc<Analysis.TimedDuration, Tuple<DateTime, string>>
    {
        [DebuggerNonUserCode]
        internal TimedDurationDateKey()
        {
        }

        internal static readonly Analysis.TimedDurationDateKey Shared = new Analysis.TimedDurationDateKey();

        public override Tuple<DateTime, string> Invoke(Analysis.TimedDuration value)
        {
            return new Tuple<DateTime, string>(value.sourceRecord.timestamp, value.sourceRecord.StateName);
        }
    }

    /// <summary>
    /// Yields the contributors listed on an observation's raised record.
    /// </summary>
    [Serializable]
    internal sealed class EvidenceContributors : FSharpFunc<Analysis.EvidenceObservation, PowerTransitionCache.TransitionContributorRecord[]>
    {
        [DebuggerNonUserCode]
        internal EvidenceContributors()
        {
        }

        internal static readonly Analysis.EvidenceContributors Shared = new Analysis.EvidenceContributors();

        public override PowerTransitionCache.TransitionContributorRecord[] Invoke(Analysis.EvidenceObservation observation)
        {
            return observation.latestObservation.sourceRecord.contributors;
        }
    }

    /// <summary>
    /// Keeps a contributor only when its upper bound is present and positive, pairing it with that
    /// bound as the delta. Zero and negative bounds are dropped.
    /// </summary>
    [Serializable]
    internal sealed class ContributorWithDelta : FSharpFunc<PowerTransitionCache.TransitionContributorRecord, FSharpOption<Tuple<PowerTransitionCache.TransitionContributorRecord, long>>>
    {
        [DebuggerNonUserCode]
        internal ContributorWithDelta()
        {
        }

        internal static readonly Analysis.ContributorWithDelta Shared = new Analysis.ContributorWithDelta();

        public override FSharpOption<Tuple<PowerTransitionCache.TransitionContributorRecord, long>> Invoke(PowerTransitionCache.TransitionContributorRecord candidate)
        {
            FSharpOption<long> option = candidate.BackingUpperBound;
            if (option is null)
            {
                return null;
            }
            long value = option.Value;
            if (value > 0)
            {
                return FSharpOption<Tuple<PowerTransitionCache.TransitionContributorRecord, long>>.Some(new Tuple<PowerTransitionCache.TransitionContributorRecord, long>(candidate, value));
            }
            return null;
        }
    }

    /// <summary>
    /// Comparison for SortWith. It compares second against first to get descending order: larger
    /// deltas first, and on equal deltas the ordinally larger key first.
    /// </summary>
    [Serializable]
    internal sealed class ContributorDeltaComparer : OptimizedClosures.FSharpFunc<Tuple<PowerTransitionCache.TransitionContributorRecord, long>, Tuple<PowerTransitionCache.TransitionContributorRecord, long>, int>
    {
        [DebuggerNonUserCode]
        internal ContributorDeltaComparer()
        {
        }

        internal static readonly Analysis.ContributorDeltaComparer Shared = new Analysis.ContributorDeltaComparer();

        public override int Invoke(Tuple<PowerTransitionCache.TransitionContributorRecord, long> first, Tuple<PowerTransitionCache.TransitionContributorRecord, long> second)
        {
            long secondDelta = second.Item2;
            string secondKey = second.Item1.BackingKey;
            long firstDelta = first.Item2;
            string firstKey = first.Item1.BackingKey;
            int num = (secondDelta > firstDelta ? 1 : 0) - (secondDelta < firstDelta ? 1 : 0);
            if (num != 0)
            {
                return num;
            }
            return string.CompareOrdinal(secondKey, firstKey);
        }
    }

    /// <summary>
    /// For one observation, gathers the window's records and tests each phase of the raised record
    /// against them.
    /// </summary>
    [Serializable]
    internal sealed class PhaseDurationsSelector : FSharpFunc<Analysis.EvidenceObservation, Tuple<PowerTransitionCache.TransitionPhaseRecord, long>[]>
    {
        public string action;

        [DebuggerNonUserCode]
        internal PhaseDurationsSelector(string action)
        {
            this.action = action;
        }

        public override Tuple<PowerTransitionCache.TransitionPhaseRecord, long>[] Invoke(Analysis.EvidenceObservation candidateObservation)
        {
            Analysis.TimedDuration[] source = candidateObservation.observedDurations;
            // A null window throws ArgumentNullException.
            if (source is null)
            {
                throw new ArgumentNullException(ResourceDecoder.LookupString(-1293248135));
            }
            PowerTransitionCache.PowerTransitionRecord[] history = new PowerTransitionCache.PowerTransitionRecord[source.Length];
            for (int num = 0; num < history.Length; num++)
            {
                history[num] = source[num].sourceRecord;
            }
            return ArrayModule.Choose<PowerTransitionCache.TransitionPhaseRecord, Tuple<PowerTransitionCache.TransitionPhaseRecord, long>>(new Analysis.PhaseDurationSelector(action, history), candidateObservation.latestObservation.sourceRecord.phases);
        }
    }

    /// <summary>
    /// Compares one phase's start-tick value on the raised record with the median start-tick value
    /// of same-titled phases across the window records.
    /// </summary>
    [Serializable]
    internal sealed class PhaseDurationSelector : FSharpFunc<PowerTransitionCache.TransitionPhaseRecord, FSharpOption<Tuple<PowerTransitionCache.TransitionPhaseRecord, long>>>
    {
        public string action;

        public PowerTransitionCache.PowerTransitionRecord[] history;

        [DebuggerNonUserCode]
        internal PhaseDurationSelector(string action, PowerTransitionCache.PowerTransitionRecord[] history)
        {
            this.action = action;
            this.history = history;
        }

        public override FSharpOption<Tuple<PowerTransitionCache.TransitionPhaseRecord, long>> Invoke(PowerTransitionCache.TransitionPhaseRecord candidatePhase)
        {
            // A phase without a value gives no evidence.
            FSharpOption<long> option = candidatePhase.BackingStartTicks;
            if (option is null)
            {
                return null;
            }
            long value = option.Value;
            // Gathers every phase of every window record, keeps those with the same title, and
            // takes their values. A record that repeats the title contributes several values.
            long[] source = ArrayModule.Choose<PowerTransitionCache.TransitionPhaseRecord, long>(Analysis.PhaseDurationOptionSelector.Shared, ArrayModule.Filter<PowerTransitionCache.TransitionPhaseRecord>(new Analysis.SamePhaseTest(candidatePhase), ArrayModule.Collect<PowerTransitionCache.PowerTransitionRecord, PowerTransitionCache.TransitionPhaseRecord>(Analysis.PhaseArraySelector.Shared, history)));
            if (ArrayModule.IsEmpty<long>(source))
            {
                // The phase never appeared with a value in the window, so there is no baseline.
                return null;
            }
            double[] values = new double[source.Length];
            for (int num = 0; num < values.Length; num++)
            {
                values[num] = source[num];
            }
            // Example: window values 400, 450 and 500 give a median of 450, so a current value of
            // 800 gives a delta of 350. It is kept with a 250 floor and dropped with a 2000 floor.
            // With a zero floor, even a delta of 0 qualifies, because the test is >=.
            long delta = value - (long)Analysis.Median(values);
            if (delta >= Analysis.GetNoiseFloorMs(action))
            {
                return FSharpOption<Tuple<PowerTransitionCache.TransitionPhaseRecord, long>>.Some(new Tuple<PowerTransitionCache.TransitionPhaseRecord, long>(candidatePhase, delta));
            }
            return null;
        }
    }

    /// <summary>
    /// Larger phase delta first; ties go to the ordinally larger title.
    /// </summary>
    [Serializable]
    internal sealed class PhaseOrderComparer : OptimizedClosures.FSharpFunc<Tuple<PowerTransitionCache.TransitionPhaseRecord, long>, Tuple<PowerTransitionCache.TransitionPhaseRecord, long>, int>
    {
        [DebuggerNonUserCode]
        internal PhaseOrderComparer()
        {
        }

        internal static readonly Analysis.PhaseOrderComparer Shared = new Analysis.PhaseOrderComparer();

        public override int Invoke(Tuple<PowerTransitionCache.TransitionPhaseRecord, long> first, Tuple<PowerTransitionCache.TransitionPhaseRecord, long> second)
        {
            long secondDelta = second.Item2;
            string secondTitle = second.Item1.BackingTitle;
            long firstDelta = first.Item2;
            string firstTitle = first.Item1.BackingTitle;
            int num = (secondDelta > firstDelta ? 1 : 0) - (secondDelta < firstDelta ? 1 : 0);
            if (num != 0)
            {
                return num;
            }
            return string.CompareOrdinal(secondTitle, firstTitle);
        }
    }

    /// <summary>
    /// Runs the lower-bound growth test on the raised record's contributors that have no upper
    /// bound.
    /// </summary>
    [Serializable]
    internal sealed class ContributorCandidates : FSharpFunc<Analysis.EvidenceObservation, Tuple<PowerTransitionCache.TransitionContributorRecord, long>[]>
    {
        [DebuggerNonUserCode]
        internal ContributorCandidates()
        {
        }

        internal static readonly Analysis.ContributorCandidates Shared = new Analysis.ContributorCandidates();

        public override Tuple<PowerTransitionCache.TransitionContributorRecord, long>[] Invoke(Analysis.EvidenceObservation candidateObservation)
        {
            return ArrayModule.Choose<PowerTransitionCache.TransitionContributorRecord, Tuple<PowerTransitionCache.TransitionContributorRecord, long>>(new Analysis.ContributorDeltaFinder(candidateObservation), ArrayModule.Filter<PowerTransitionCache.TransitionContributorRecord>(Analysis.LacksDeltaTest.Shared, candidateObservation.latestObservation.sourceRecord.contributors));
        }
    }

    /// <summary>
    /// Selects contributors without an upper bound, so they stay apart from those that
    /// ContributorWithDelta uses.
    /// </summary>
    [Serializable]
    internal sealed class LacksDeltaTest : FSharpFunc<PowerTransitionCache.TransitionContributorRecord, bool>
    {
        [DebuggerNonUserCode]
        internal LacksDeltaTest()
        {
        }

        internal static readonly Analysis.LacksDeltaTest Shared = new Analysis.LacksDeltaTest();

        public override bool Invoke(PowerTransitionCache.TransitionContributorRecord candidate)
        {
            return candidate.BackingUpperBound is null;
        }
    }

    /// <summary>
    /// Keeps FindContributorDelta from running on an empty window, where no contributor could be
    /// compared.
    /// </summary>
    [Serializable]
    internal sealed class ContributorDeltaFinder : FSharpFunc<PowerTransitionCache.TransitionContributorRecord, FSharpOption<Tuple<PowerTransitionCache.TransitionContributorRecord, long>>>
    {
        public Analysis.EvidenceObservation sample;

        [DebuggerNonUserCode]
        internal ContributorDeltaFinder(Analysis.EvidenceObservation sample)
        {
            this.sample = sample;
        }

        public override FSharpOption<Tuple<PowerTransitionCache.TransitionContributorRecord, long>> Invoke(PowerTransitionCache.TransitionContributorRecord candidateContributor)
        {
            if (ArrayModule.IsEmpty<Analysis.TimedDuration>(sample.observedDurations))
            {
                return null;
            }
            return Analysis.FindContributorDelta(sample, candidateContributor, null);
        }
    }

    /// <summary>
    /// Same ordering as ContributorDeltaComparer: larger delta first, then the ordinally larger
    /// key.
    /// </summary>
    [Serializable]
    internal sealed class ContributorTieBreakComparer : OptimizedClosures.FSharpFunc<Tuple<PowerTransitionCache.TransitionContributorRecord, long>, Tuple<PowerTransitionCache.TransitionContributorRecord, long>, int>
    {
        [DebuggerNonUserCode]
        internal ContributorTieBreakComparer()
        {
        }

        internal static readonly Analysis.ContributorTieBreakComparer Shared = new Analysis.ContributorTieBreakComparer();

        public override int Invoke(Tuple<PowerTransitionCache.TransitionContributorRecord, long> first, Tuple<PowerTransitionCache.TransitionContributorRecord, long> second)
        {
            long secondDelta = second.Item2;
            string secondKey = second.Item1.BackingKey;
            long firstDelta = first.Item2;
            string firstKey = first.Item1.BackingKey;
            int num = (secondDelta > firstDelta ? 1 : 0) - (secondDelta < firstDelta ? 1 : 0);
            if (num != 0)
            {
                return num;
            }
            return string.CompareOrdinal(secondKey, firstKey);
        }
    }

    /// <summary>
    /// Pairs each duration with its index for StepObservationFactory.
    /// </summary>
    [Serializable]
    internal sealed class IndexedDurationPair : OptimizedClosures.FSharpFunc<int, Analysis.TimedDuration, Tuple<int, Analysis.TimedDuration>>
    {
        [DebuggerNonUserCode]
        internal IndexedDurationPair()
        {
        }

        internal static readonly Analysis.IndexedDurationPair Shared = new Analysis.IndexedDurationPair();

        public override Tuple<int, Analysis.TimedDuration> Invoke(int position, Analysis.TimedDuration value)
        {
            return new Tuple<int, Analysis.TimedDuration>(position, value);
        }
    }

    /// <summary>
    /// For each point after the first, compares the point with the median of all earlier points in
    /// the mode. The prefix grows with the index, so the work grows with the square of the mode
    /// size, which the 20-point limit caps.
    /// </summary>
    [Serializable]
    internal sealed class StepObservationFactory : FSharpFunc<Tuple<int, Analysis.TimedDuration>, FSharpOption<Analysis.EvidenceObservation>>
    {
        public Analysis.TimedDuration[] values;

        public double floor;

        [DebuggerNonUserCode]
        internal StepObservationFactory(Analysis.TimedDuration[] values, double floor)
        {
            this.values = values;
            this.floor = floor;
        }

        public override FSharpOption<Analysis.EvidenceObservation> Invoke(Tuple<int, Analysis.TimedDuration> entry)
        {
            int position = entry.Item1;
            Analysis.TimedDuration value = entry.Item2;
            if (position == 0)
            {
                return null;
            }
            // prior holds indexes 0 to position - 1 and becomes the observation's window.
            Analysis.TimedDuration[] prior = ArrayModule.Take<Analysis.TimedDuration>(position, values);
            double[] priorValues = new double[prior.Length];
            for (int num = 0; num < priorValues.Length; num++)
            {
                priorValues[num] = prior[num].durationMs2;
            }
            double priorMedian = Analysis.Median(priorValues);
            // Example: with an earlier median of 1000 and a floor of 250, a value of 1200 passes
            // the 15% test (above 1150) but its 200 ms rise misses the floor, so it yields no
            // observation. A value of 1300 passes both tests.
            if (value.durationMs2 > priorMedian * 1.15 && value.durationMs2 - priorMedian >= floor)
            {
                return FSharpOption<Analysis.EvidenceObservation>.Some(new Analysis.EvidenceObservation(prior, value));
            }
            return null;
        }
    }

    /// <summary>
    /// Matches contributors by key, ordinal and case-sensitive.
    /// </summary>
    [Serializable]
    internal sealed class SameContributorTest : FSharpFunc<PowerTransitionCache.TransitionContributorRecord, bool>
    {
        public PowerTransitionCache.TransitionContributorRecord contributor;

        [DebuggerNonUserCode]
        internal SameContributorTest(PowerTransitionCache.TransitionContributorRecord contributor)
        {
            this.contributor = contributor;
        }

        public override bool Invoke(PowerTransitionCache.TransitionContributorRecord candidate)
        {
            return string.Equals(candidate.BackingKey, contributor.BackingKey, StringComparison.Ordinal);
        }
    }

    /// <summary>
    /// The mode key for BuildAnalysisResult. It uses the same default name as TimedDurationGroupKey
    /// and the latest-mode lookup, so the group names line up.
    /// </summary>
    [Serializable]
    internal sealed class TimedDurationCohortKey : FSharpFunc<Analysis.TimedDuration, string>
    {
        [DebuggerNonUserCode]
        internal TimedDurationCohortKey()
        {
        }

        internal static readonly Analysis.TimedDurationCohortKey Shared = new Analysis.TimedDurationCohortKey();

        public override string Invoke(Analysis.TimedDuration entry)
        {
            FSharpOption<string> variant = entry.sourceRecord.target;
            if (variant is null)
            {
                return ResourceDecoder.LookupString(-1293198020);
            }
            return variant.Value;
        }
    }

    /// <summary>
    /// Sorts mode groups by their name.
    /// </summary>
    [Serializable]
    internal sealed class GroupKeySelector : FSharpFunc<Tuple<string, Analysis.TimedDuration[]>, string>
    {
        [DebuggerNonUserCode]
        internal GroupKeySelector()
        {
        }

        internal static readonly Analysis.GroupKeySelector Shared = new Analysis.GroupKeySelector();

        public override string Invoke(Tuple<string, Analysis.TimedDuration[]> mode)
        {
            return mode.Item1;
        }
    }

    /// <summary>
    /// Drops zero step deltas before the direction vote in HasStepRegression.
    /// </summary>
    [Serializable]
    internal sealed class NonZeroTest : FSharpFunc<double, bool>
    {
        [DebuggerNonUserCode]
        internal NonZeroTest()
        {
        }

        internal static readonly Analysis.NonZeroTest Shared = new Analysis.NonZeroTest();

        public override bool Invoke(double value)
        {
            return !(value == 0);
        }
    }

    /// <summary>
    /// Flattens the two-slot observation array in AnalyzeMode without changing its order.
    /// </summary>
    [Serializable]
    internal sealed class IdentityArraySelector : FSharpFunc<Analysis.EvidenceObservation[], Analysis.EvidenceObservation[]>
    {
        [DebuggerNonUserCode]
        internal IdentityArraySelector()
        {
        }

        internal static readonly Analysis.IdentityArraySelector Shared = new Analysis.IdentityArraySelector();

        public override Analysis.EvidenceObservation[] Invoke(Analysis.EvidenceObservation[] bind)
        {
            return bind;
        }
    }

    /// <summary>
    /// Identifies an observation for deduplication: two observations with the same raised-record
    /// StateName count as one.
    /// </summary>
    [Serializable]
    internal sealed class ObservationLabelSelector : FSharpFunc<Analysis.EvidenceObservation, string>
    {
        [DebuggerNonUserCode]
        internal ObservationLabelSelector()
        {
        }

        internal static readonly Analysis.ObservationLabelSelector Shared = new Analysis.ObservationLabelSelector();

        public override string Invoke(Analysis.EvidenceObservation candidateObservation)
        {
            return candidateObservation.latestObservation.sourceRecord.StateName;
        }
    }

    /// <summary>
    /// Lists one window record's phases, so that same-titled phases can be gathered across the
    /// whole window.
    /// </summary>
    [Serializable]
    internal sealed class PhaseArraySelector : FSharpFunc<PowerTransitionCache.PowerTransitionRecord, PowerTransitionCache.TransitionPhaseRecord[]>
    {
        [DebuggerNonUserCode]
        internal PhaseArraySelector()
        {
        }

        internal static readonly Analysis.PhaseArraySelector Shared = new Analysis.PhaseArraySelector();

        public override PowerTransitionCache.TransitionPhaseRecord[] Invoke(PowerTransitionCache.PowerTransitionRecord record)
        {
            return record.phases;
        }
    }

    /// <summary>
    /// Matches phases by title, ordinal and case-sensitive.
    /// </summary>
    [Serializable]
    internal sealed class SamePhaseTest : FSharpFunc<PowerTransitionCache.TransitionPhaseRecord, bool>
    {
        public PowerTransitionCache.TransitionPhaseRecord phase;

        [DebuggerNonUserCode]
        internal SamePhaseTest(PowerTransitionCache.TransitionPhaseRecord phase)
        {
            this.phase = phase;
        }

        public override bool Invoke(PowerTransitionCache.TransitionPhaseRecord candidate)
        {
            return string.Equals(candidate.BackingTitle, phase.BackingTitle, StringComparison.Ordinal);
        }
    }

    /// <summary>
    /// Returns the phase's start-tick value; phases without one drop out of the baseline.
    /// </summary>
    [Serializable]
    internal sealed class PhaseDurationOptionSelector : FSharpFunc<PowerTransitionCache.TransitionPhaseRecord, FSharpOption<long>>
    {
        [DebuggerNonUserCode]
        internal PhaseDurationOptionSelector()
        {
        }

        internal static readonly Analysis.PhaseDurationOptionSelector Shared = new Analysis.PhaseDurationOptionSelector();

        public override FSharpOption<long> Invoke(PowerTransitionCache.TransitionPhaseRecord candidate)
        {
            return candidate.BackingStartTicks;
        }
    }

    /// <summary>
    /// Keeps the Some values and drops None when FindContributorDelta gathers known amounts.
    /// </summary>
    [Serializable]
    internal sealed class IdentityOptionSelector : FSharpFunc<FSharpOption<long>, FSharpOption<long>>
    {
        [DebuggerNonUserCode]
        internal IdentityOptionSelector()
        {
        }

        internal static readonly Analysis.IdentityOptionSelector Shared = new Analysis.IdentityOptionSelector();

        public override FSharpOption<long> Invoke(FSharpOption<long> bind)
        {
            return bind;
        }
    }

    /// <summary>
    /// For each window record, returns None when the contributor's key is absent, Some(None) when
    /// it is present without any lower bound, and Some(Some median) otherwise. The nesting lets
    /// FindContributorDelta tell a missing contributor from one with no amount.
    /// </summary>
    [Serializable]
    internal sealed class ContributorMedianFactory : FSharpFunc<Analysis.TimedDuration, FSharpOption<FSharpOption<long>>>
    {
        public PowerTransitionCache.TransitionContributorRecord contributor;

        [DebuggerNonUserCode]
        internal ContributorMedianFactory(PowerTransitionCache.TransitionContributorRecord contributor)
        {
            this.contributor = contributor;
        }

        public override FSharpOption<FSharpOption<long>> Invoke(Analysis.TimedDuration t)
        {
            PowerTransitionCache.TransitionContributorRecord[] identities = ArrayModule.Filter<PowerTransitionCache.TransitionContributorRecord>(new Analysis.SameContributorTest(contributor), t.sourceRecord.contributors);
            if (ArrayModule.IsEmpty<PowerTransitionCache.TransitionContributorRecord>(identities))
            {
                return null;
            }
            long[] amounts = ArrayModule.Choose<PowerTransitionCache.TransitionContributorRecord, long>(Analysis.ContributorDeltaSelector.Shared, identities);
            FSharpOption<long> medianAmount;
            if (ArrayModule.IsEmpty<long>(amounts))
            {
                medianAmount = null;
            }
            else
            {
                double[] values = new double[amounts.Length];
                for (int num = 0; num < values.Length; num++)
                {
                    values[num] = amounts[num];
                }
                // A record that lists the key several times contributes the truncated median of
                // their amounts; for example, 100 and 130 give 115.
                medianAmount = FSharpOption<long>.Some((long)Analysis.Median(values));
            }
            return FSharpOption<FSharpOption<long>>.Some(medianAmount);
        }
    }

    /// <summary>
    /// The raised-point test of ComputeEvidenceSamples: more than 15% above the baseline median,
    /// and at least the floor above it. StepObservationFactory applies the same rule.
    /// </summary>
    [Serializable]
    internal sealed class AboveFloorTest : FSharpFunc<Analysis.TimedDuration, bool>
    {
        public double priorMedian;

        public double floor;

        [DebuggerNonUserCode]
        internal AboveFloorTest(double priorMedian, double floor)
        {
            this.priorMedian = priorMedian;
            this.floor = floor;
        }

        public override bool Invoke(Analysis.TimedDuration value)
        {
            if (value.durationMs2 > priorMedian * 1.15)
            {
                return value.durationMs2 - priorMedian >= floor;
            }
            return false;
        }
    }

    /// <summary>
    /// Gives a mode's evidence for merging in DistinctEvidence.
    /// </summary>
    [Serializable]
    internal sealed class ModeEvidenceSelector : FSharpFunc<Analysis.ModeAnalysis, Analysis.ExplanationEvidence[]>
    {
        [DebuggerNonUserCode]
        internal ModeEvidenceSelector()
        {
        }

        internal static readonly Analysis.ModeEvidenceSelector Shared = new Analysis.ModeEvidenceSelector();

        public override Analysis.ExplanationEvidence[] Invoke(Analysis.ModeAnalysis analysis)
        {
            return analysis.modeEvidence;
        }
    }

    /// <summary>
    /// Negating the delta makes the ascending sort put larger deltas first. A missing delta counts
    /// as 0 and so sorts after any positive delta.
    /// </summary>
    [Serializable]
    internal sealed class EvidenceOrderKeyFactory : FSharpFunc<Analysis.ExplanationEvidence, Tuple<int, string, long>>
    {
        [DebuggerNonUserCode]
        internal EvidenceOrderKeyFactory()
        {
        }

        internal static readonly Analysis.EvidenceOrderKeyFactory Shared = new Analysis.EvidenceOrderKeyFactory();

        public override Tuple<int, string, long> Invoke(Analysis.ExplanationEvidence value)
        {
            int rank = Analysis.EvidenceKindOrder(value.kindName);
            string key = value.keyName;
            FSharpOption<long> option = value.deltaMsValue;
            long deltaMillis = option is not null ? option.Value : 0;
            return new Tuple<int, string, long>(rank, key, -deltaMillis);
        }
    }

    /// <summary>
    /// Kind and key identify an explanation; the delta and the description are not part of that
    /// identity.
    /// </summary>
    [Serializable]
    internal sealed class EvidenceDistinctKey : FSharpFunc<Analysis.ExplanationEvidence, Tuple<string, string>>
    {
        [DebuggerNonUserCode]
        internal EvidenceDistinctKey()
        {
        }

        internal static readonly Analysis.EvidenceDistinctKey Shared = new Analysis.EvidenceDistinctKey();

        public override Tuple<string, string> Invoke(Analysis.ExplanationEvidence value)
        {
            return new Tuple<string, string>(value.kindName, value.keyName);
        }
    }

    /// <summary>
    /// Finds the ModeAnalysis whose name equals the latest mode, compared ordinally.
    /// </summary>
    [Serializable]
    internal sealed class ModeNameTest : FSharpFunc<Analysis.ModeAnalysis, bool>
    {
        public string mode;

        [DebuggerNonUserCode]
        internal ModeNameTest(string mode)
        {
            this.mode = mode;
        }

        public override bool Invoke(Analysis.ModeAnalysis analysis)
        {
            return string.Equals(analysis.modeName, mode, StringComparison.Ordinal);
        }
    }

    /// <summary>
    /// Counts strictly positive deltas for the direction vote in HasStepRegression.
    /// </summary>
    [Serializable]
    internal sealed class PositiveTest : FSharpFunc<double, bool>
    {
        [DebuggerNonUserCode]
        internal PositiveTest()
        {
        }

        internal static readonly Analysis.PositiveTest Shared = new Analysis.PositiveTest();

        public override bool Invoke(double value)
        {
            return value > 0;
        }
    }
}
