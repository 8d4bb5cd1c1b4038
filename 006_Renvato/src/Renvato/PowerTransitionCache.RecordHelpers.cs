// Comparison, equality and hash helpers of the PowerTransitionCache records: the calls survived, the helpers did not.
// Each goes over the record's fields in declaration order with F#'s generic comparison/equality/hash.
using Microsoft.FSharp.Core;

namespace Renvato
{
    public static partial class PowerTransitionCache
    {
        // TransitionContributorRecord: every field in declaration order (the callers have already settled the leading ones).
        internal static int CompareContributorsAfterRank(TransitionContributorRecord a, TransitionContributorRecord b, int num, Unit unitVar)
        {
            if (num != 0) return num;
            int r;
            r = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(LanguagePrimitives.GenericComparer, a.BackingKey, b.BackingKey);
            if (r != 0) return r;
            r = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(LanguagePrimitives.GenericComparer, a.BackingGroup, b.BackingGroup);
            if (r != 0) return r;
            r = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(LanguagePrimitives.GenericComparer, a.BackingLabel, b.BackingLabel);
            if (r != 0) return r;
            r = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(LanguagePrimitives.GenericComparer, a.BackingDescription, b.BackingDescription);
            if (r != 0) return r;
            r = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(LanguagePrimitives.GenericComparer, a.BackingDetail, b.BackingDetail);
            if (r != 0) return r;
            r = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(LanguagePrimitives.GenericComparer, a.BackingNote, b.BackingNote);
            if (r != 0) return r;
            r = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(LanguagePrimitives.GenericComparer, a.BackingOwner, b.BackingOwner);
            if (r != 0) return r;
            r = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(LanguagePrimitives.GenericComparer, a.BackingLowerBound, b.BackingLowerBound);
            if (r != 0) return r;
            r = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(LanguagePrimitives.GenericComparer, a.BackingUpperBound, b.BackingUpperBound);
            if (r != 0) return r;
            r = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(LanguagePrimitives.GenericComparer, a.BackingSource, b.BackingSource);
            if (r != 0) return r;
            r = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(LanguagePrimitives.GenericComparer, a.BackingReference, b.BackingReference);
            if (r != 0) return r;
            r = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(LanguagePrimitives.GenericComparer, a.BackingVersion, b.BackingVersion);
            if (r != 0) return r;
            return 0;
        }

        // TransitionContributorRecord: every field in declaration order (the callers have already settled the leading ones).
        internal static int CompareContributorsWithComparerAfterRank(System.Collections.IComparer comp, TransitionContributorRecord a, TransitionContributorRecord b, int num, Unit unitVar)
        {
            if (num != 0) return num;
            int r;
            r = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(comp, a.BackingKey, b.BackingKey);
            if (r != 0) return r;
            r = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(comp, a.BackingGroup, b.BackingGroup);
            if (r != 0) return r;
            r = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(comp, a.BackingLabel, b.BackingLabel);
            if (r != 0) return r;
            r = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(comp, a.BackingDescription, b.BackingDescription);
            if (r != 0) return r;
            r = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(comp, a.BackingDetail, b.BackingDetail);
            if (r != 0) return r;
            r = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(comp, a.BackingNote, b.BackingNote);
            if (r != 0) return r;
            r = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(comp, a.BackingOwner, b.BackingOwner);
            if (r != 0) return r;
            r = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(comp, a.BackingLowerBound, b.BackingLowerBound);
            if (r != 0) return r;
            r = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(comp, a.BackingUpperBound, b.BackingUpperBound);
            if (r != 0) return r;
            r = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(comp, a.BackingSource, b.BackingSource);
            if (r != 0) return r;
            r = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(comp, a.BackingReference, b.BackingReference);
            if (r != 0) return r;
            r = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(comp, a.BackingVersion, b.BackingVersion);
            if (r != 0) return r;
            return 0;
        }

        // TransitionContributorRecord: every field in declaration order (the callers have already settled the leading ones).
        internal static int HashContributor(System.Collections.IEqualityComparer comp, TransitionContributorRecord a, Unit unitVar)
        {
            int h = 0;
            h = -1640531527 + (LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic(comp, a.BackingVersion) + ((h << 6) + (h >> 2)));
            h = -1640531527 + (LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic(comp, a.BackingReference) + ((h << 6) + (h >> 2)));
            h = -1640531527 + (LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic(comp, a.BackingSource) + ((h << 6) + (h >> 2)));
            h = -1640531527 + (LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic(comp, a.BackingUpperBound) + ((h << 6) + (h >> 2)));
            h = -1640531527 + (LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic(comp, a.BackingLowerBound) + ((h << 6) + (h >> 2)));
            h = -1640531527 + (LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic(comp, a.BackingOwner) + ((h << 6) + (h >> 2)));
            h = -1640531527 + (LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic(comp, a.BackingNote) + ((h << 6) + (h >> 2)));
            h = -1640531527 + (LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic(comp, a.BackingDetail) + ((h << 6) + (h >> 2)));
            h = -1640531527 + (LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic(comp, a.BackingDescription) + ((h << 6) + (h >> 2)));
            h = -1640531527 + (LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic(comp, a.BackingLabel) + ((h << 6) + (h >> 2)));
            h = -1640531527 + (LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic(comp, a.BackingGroup) + ((h << 6) + (h >> 2)));
            h = -1640531527 + (LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic(comp, a.BackingKey) + ((h << 6) + (h >> 2)));
            return h;
        }

        // TransitionContributorRecord: every field in declaration order (the callers have already settled the leading ones).
        internal static bool ContributorsEqualWithComparer(TransitionContributorRecord a, TransitionContributorRecord b, System.Collections.IEqualityComparer comp, Unit unitVar)
        {
            return LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic(comp, a.BackingKey, b.BackingKey)
                && LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic(comp, a.BackingGroup, b.BackingGroup)
                && LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic(comp, a.BackingLabel, b.BackingLabel)
                && LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic(comp, a.BackingDescription, b.BackingDescription)
                && LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic(comp, a.BackingDetail, b.BackingDetail)
                && LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic(comp, a.BackingNote, b.BackingNote)
                && LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic(comp, a.BackingOwner, b.BackingOwner)
                && LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic(comp, a.BackingLowerBound, b.BackingLowerBound)
                && LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic(comp, a.BackingUpperBound, b.BackingUpperBound)
                && LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic(comp, a.BackingSource, b.BackingSource)
                && LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic(comp, a.BackingReference, b.BackingReference)
                && LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic(comp, a.BackingVersion, b.BackingVersion);
        }

        // TransitionContributorRecord: every field in declaration order (the callers have already settled the leading ones).
        internal static bool ContributorsEqual(TransitionContributorRecord a, TransitionContributorRecord b, Unit unitVar)
        {
            return LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic(a.BackingKey, b.BackingKey)
                && LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic(a.BackingGroup, b.BackingGroup)
                && LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic(a.BackingLabel, b.BackingLabel)
                && LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic(a.BackingDescription, b.BackingDescription)
                && LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic(a.BackingDetail, b.BackingDetail)
                && LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic(a.BackingNote, b.BackingNote)
                && LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic(a.BackingOwner, b.BackingOwner)
                && LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic(a.BackingLowerBound, b.BackingLowerBound)
                && LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic(a.BackingUpperBound, b.BackingUpperBound)
                && LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic(a.BackingSource, b.BackingSource)
                && LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic(a.BackingReference, b.BackingReference)
                && LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic(a.BackingVersion, b.BackingVersion);
        }

        // TransitionPhaseRecord: every field in declaration order (the callers have already settled the leading ones).
        internal static int ComparePhaseRecords(TransitionPhaseRecord a, TransitionPhaseRecord b, Unit unitVar)
        {
            int r;
            r = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(LanguagePrimitives.GenericComparer, a.BackingTitle, b.BackingTitle);
            if (r != 0) return r;
            r = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(LanguagePrimitives.GenericComparer, a.BackingDescription, b.BackingDescription);
            if (r != 0) return r;
            r = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(LanguagePrimitives.GenericComparer, a.BackingStartTicks, b.BackingStartTicks);
            if (r != 0) return r;
            r = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(LanguagePrimitives.GenericComparer, a.BackingEndTicks, b.BackingEndTicks);
            if (r != 0) return r;
            r = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(LanguagePrimitives.GenericComparer, a.BackingDurationTicks, b.BackingDurationTicks);
            if (r != 0) return r;
            r = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(LanguagePrimitives.GenericComparer, a.BackingKind, b.BackingKind);
            if (r != 0) return r;
            r = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(LanguagePrimitives.GenericComparer, a.BackingNote, b.BackingNote);
            if (r != 0) return r;
            return 0;
        }

        // TransitionPhaseRecord: every field in declaration order (the callers have already settled the leading ones).
        internal static int ComparePhaseRecordsWithComparer(System.Collections.IComparer comp, TransitionPhaseRecord a, TransitionPhaseRecord b, Unit unitVar)
        {
            int r;
            r = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(comp, a.BackingTitle, b.BackingTitle);
            if (r != 0) return r;
            r = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(comp, a.BackingDescription, b.BackingDescription);
            if (r != 0) return r;
            r = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(comp, a.BackingStartTicks, b.BackingStartTicks);
            if (r != 0) return r;
            r = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(comp, a.BackingEndTicks, b.BackingEndTicks);
            if (r != 0) return r;
            r = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(comp, a.BackingDurationTicks, b.BackingDurationTicks);
            if (r != 0) return r;
            r = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(comp, a.BackingKind, b.BackingKind);
            if (r != 0) return r;
            r = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(comp, a.BackingNote, b.BackingNote);
            if (r != 0) return r;
            return 0;
        }

        // TransitionPhaseRecord: every field in declaration order (the callers have already settled the leading ones).
        internal static int HashPhaseRecord(System.Collections.IEqualityComparer comp, TransitionPhaseRecord a, Unit unitVar)
        {
            int h = 0;
            h = -1640531527 + (LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic(comp, a.BackingNote) + ((h << 6) + (h >> 2)));
            h = -1640531527 + (LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic(comp, a.BackingKind) + ((h << 6) + (h >> 2)));
            h = -1640531527 + (LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic(comp, a.BackingDurationTicks) + ((h << 6) + (h >> 2)));
            h = -1640531527 + (LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic(comp, a.BackingEndTicks) + ((h << 6) + (h >> 2)));
            h = -1640531527 + (LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic(comp, a.BackingStartTicks) + ((h << 6) + (h >> 2)));
            h = -1640531527 + (LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic(comp, a.BackingDescription) + ((h << 6) + (h >> 2)));
            h = -1640531527 + (LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic(comp, a.BackingTitle) + ((h << 6) + (h >> 2)));
            return h;
        }

        // PowerTransitionRecord: every field in declaration order (the callers have already settled the leading ones).
        internal static int ComparePowerTransitionsFromRank(PowerTransitionRecord a, PowerTransitionRecord b, int num, Unit unitVar)
        {
            if (num != 0) return num;
            int r;
            r = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(LanguagePrimitives.GenericComparer, a.StateName, b.StateName);
            if (r != 0) return r;
            r = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(LanguagePrimitives.GenericComparer, a.StateIndex, b.StateIndex);
            if (r != 0) return r;
            r = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(LanguagePrimitives.GenericComparer, a.signature, b.signature);
            if (r != 0) return r;
            r = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(LanguagePrimitives.GenericComparer, a.timestamp, b.timestamp);
            if (r != 0) return r;
            r = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(LanguagePrimitives.GenericComparer, a.source, b.source);
            if (r != 0) return r;
            r = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(LanguagePrimitives.GenericComparer, a.startTime, b.startTime);
            if (r != 0) return r;
            r = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(LanguagePrimitives.GenericComparer, a.endTime, b.endTime);
            if (r != 0) return r;
            r = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(LanguagePrimitives.GenericComparer, a.category, b.category);
            if (r != 0) return r;
            r = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(LanguagePrimitives.GenericComparer, a.description, b.description);
            if (r != 0) return r;
            r = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(LanguagePrimitives.GenericComparer, a.kind, b.kind);
            if (r != 0) return r;
            r = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(LanguagePrimitives.GenericComparer, a.target, b.target);
            if (r != 0) return r;
            r = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(LanguagePrimitives.GenericComparer, a.label, b.label);
            if (r != 0) return r;
            r = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(LanguagePrimitives.GenericComparer, a.minimum, b.minimum);
            if (r != 0) return r;
            r = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(LanguagePrimitives.GenericComparer, a.maximum, b.maximum);
            if (r != 0) return r;
            r = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(LanguagePrimitives.GenericComparer, a.average, b.average);
            if (r != 0) return r;
            r = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(LanguagePrimitives.GenericComparer, a.total, b.total);
            if (r != 0) return r;
            r = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(LanguagePrimitives.GenericComparer, a.path, b.path);
            if (r != 0) return r;
            r = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(LanguagePrimitives.GenericComparer, a.owner, b.owner);
            if (r != 0) return r;
            r = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(LanguagePrimitives.GenericComparer, a.group, b.group);
            if (r != 0) return r;
            r = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(LanguagePrimitives.GenericComparer, a.alias, b.alias);
            if (r != 0) return r;
            r = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(LanguagePrimitives.GenericComparer, a.isEnabled, b.isEnabled);
            if (r != 0) return r;
            r = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(LanguagePrimitives.GenericComparer, a.note, b.note);
            if (r != 0) return r;
            r = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(LanguagePrimitives.GenericComparer, a.tag, b.tag);
            if (r != 0) return r;
            r = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(LanguagePrimitives.GenericComparer, a.extra, b.extra);
            if (r != 0) return r;
            r = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(LanguagePrimitives.GenericComparer, a.priority, b.priority);
            if (r != 0) return r;
            r = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(LanguagePrimitives.GenericComparer, a.mode, b.mode);
            if (r != 0) return r;
            r = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(LanguagePrimitives.GenericComparer, a.setting, b.setting);
            if (r != 0) return r;
            r = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(LanguagePrimitives.GenericComparer, a.reason, b.reason);
            if (r != 0) return r;
            r = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(LanguagePrimitives.GenericComparer, a.trigger, b.trigger);
            if (r != 0) return r;
            r = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(LanguagePrimitives.GenericComparer, a.origin, b.origin);
            if (r != 0) return r;
            r = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(LanguagePrimitives.GenericComparer, a.scope, b.scope);
            if (r != 0) return r;
            r = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(LanguagePrimitives.GenericComparer, a.detail, b.detail);
            if (r != 0) return r;
            r = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(LanguagePrimitives.GenericComparer, a.order, b.order);
            if (r != 0) return r;
            r = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(LanguagePrimitives.GenericComparer, a.key, b.key);
            if (r != 0) return r;
            r = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(LanguagePrimitives.GenericComparer, a.phases, b.phases);
            if (r != 0) return r;
            r = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(LanguagePrimitives.GenericComparer, a.contributors, b.contributors);
            if (r != 0) return r;
            r = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(LanguagePrimitives.GenericComparer, a.keywords, b.keywords);
            if (r != 0) return r;
            r = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(LanguagePrimitives.GenericComparer, a.limit, b.limit);
            if (r != 0) return r;
            r = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(LanguagePrimitives.GenericComparer, a.expiry, b.expiry);
            if (r != 0) return r;
            return 0;
        }
    }
}
