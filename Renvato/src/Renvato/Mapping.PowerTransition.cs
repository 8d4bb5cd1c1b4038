// Mapping.ToCacheRecord, called by Collection.ProcessPage: one service transition as a cache
// record stamped with the run's fingerprint. Fields follow the record-to-upload mapping in
// IngestMapping.cs read backwards; the record fields that have no service field (revision, parser
// version, detail, limit) are left at zero/None, and the expiry is the 24-month look-back after
// the transition.
using System;
using Microsoft.FSharp.Core;

namespace Renvato;

public static partial class Mapping
{
    internal static PowerTransitionCache.PowerTransitionRecord ToCacheRecord(string fingerprint, BraveBex.PowerTransition transition)
    {
        FSharpOption<DateTime> startTime = transition.StartedAtUnixMs.IsNone ? null : FSharpOption<DateTime>.Some(FromUnixMilliseconds(transition.StartedAtUnixMs.Item));
        FSharpOption<DateTime> endTime = transition.EndedAtUnixMs.IsNone ? null : FSharpOption<DateTime>.Some(FromUnixMilliseconds(transition.EndedAtUnixMs.Item));
        DateTime timestamp = startTime != null ? startTime.Value : (endTime != null ? endTime.Value : DateTime.UtcNow);
        PowerTransitionCache.TransitionPhaseRecord[] phases = new PowerTransitionCache.TransitionPhaseRecord[transition.Phases.Count];
        for (int index = 0; index < phases.Length; index++)
        {
            BraveBex.PowerTransitionPhase phase = transition.Phases[index];
            phases[index] = new PowerTransitionCache.TransitionPhaseRecord(phase.Key, phase.LabelKey, ToFSharpOption(phase.DurationMs), ToFSharpOption(phase.StartedOffsetMs), ToFSharpOption(phase.EndedOffsetMs), phase.Quality, ToOptionIfNotBlank(phase.EvidenceId));
        }
        PowerTransitionCache.TransitionContributorRecord[] contributors = new PowerTransitionCache.TransitionContributorRecord[transition.Contributors.Count];
        for (int index = 0; index < contributors.Length; index++)
        {
            BraveBex.PowerTransitionContributor contributor = transition.Contributors[index];
            contributors[index] = new PowerTransitionCache.TransitionContributorRecord(contributor.Id, contributor.Category, contributor.CanonicalId, ToOptionIfNotBlank(contributor.DisplayName), ToOptionIfNotBlank(contributor.Version), ToOptionIfNotBlank(contributor.PhaseKey), ToOptionIfNotBlank(contributor.Publisher), ToFSharpOption(contributor.DurationMs), ToFSharpOption(contributor.DegradationMs), ToOptionIfNotBlank(contributor.LocalPath), ToOptionIfNotBlank(contributor.EvidenceId), contributor.Quality);
        }
        string[] keywords = new string[transition.Warnings.Count];
        transition.Warnings.CopyTo(keywords, 0);
        return new PowerTransitionCache.PowerTransitionRecord(transition.SourceIdentity, 0u, fingerprint, timestamp, ToOptionIfNotBlank(transition.CycleIdentity), startTime, endTime, transition.Action, transition.FromState, transition.ToState, ToOptionIfNotBlank(transition.Mode), ToOptionIfNotBlank(transition.Reason), ToFSharpOption(transition.SourceDurationMs), ToFSharpOption(transition.TimeToUsableMs), ToFSharpOption(transition.SettleDurationMs), ToFSharpOption(transition.InactiveDurationMs), transition.HeadlineMetric, ToOptionIfNotBlank(transition.WakeSource), ToOptionIfNotBlank(transition.PowerSource), ToOptionIfNotBlank(transition.UpdateContext), ToFSharpOption(transition.CleanTransition), ToOptionIfNotBlank(transition.OsBuild), transition.Quality, transition.Completeness, 0, transition.SourcePlatform, transition.SourceProvider, ToOptionIfNotBlank(transition.SourceChannel), ToOptionIfNotBlank(transition.SourceEventId), ToOptionIfNotBlank(transition.SourceRecordId), ToOptionIfNotBlank(transition.SourceActivityId), null, transition.DetailRank, JoinPrefixed(BuildPowerTransitionDetails(transition)), phases, contributors, keywords, null, timestamp.AddMonths(24));
    }
}
