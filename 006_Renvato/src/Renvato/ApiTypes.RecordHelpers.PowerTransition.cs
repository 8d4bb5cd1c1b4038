// Comparison, equality and hash helpers of ApiTypes.PowerTransition: the calls survived, the helpers did not.
// Each goes over the record's fields in declaration order with F#'s generic comparison/equality/hash.
using Microsoft.FSharp.Core;

namespace Renvato
{
    public static partial class ApiTypes
    {
        // Every field in declaration order (the callers have already settled the leading ones).
        internal static int CompareTransitionBase(System.Collections.IComparer comp, PowerTransition a, object o2, PowerTransition b, Unit unitVar)
        {
            int r;
            r = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(comp, a.transitionId, b.transitionId);
            if (r != 0) return r;
            r = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(comp, a.revisionNumber, b.revisionNumber);
            if (r != 0) return r;
            r = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(comp, a.recordDate, b.recordDate);
            if (r != 0) return r;
            r = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(comp, a.optionalCycleId, b.optionalCycleId);
            if (r != 0) return r;
            r = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(comp, a.actionName, b.actionName);
            if (r != 0) return r;
            r = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(comp, a.sourceState, b.sourceState);
            if (r != 0) return r;
            r = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(comp, a.targetState, b.targetState);
            if (r != 0) return r;
            r = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(comp, a.transitionMode, b.transitionMode);
            if (r != 0) return r;
            r = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(comp, a.transitionReason, b.transitionReason);
            if (r != 0) return r;
            r = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(comp, a.sourceDurationValue, b.sourceDurationValue);
            if (r != 0) return r;
            r = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(comp, a.timeToUsableValue, b.timeToUsableValue);
            if (r != 0) return r;
            r = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(comp, a.settleDurationValue, b.settleDurationValue);
            if (r != 0) return r;
            r = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(comp, a.inactiveDurationValue, b.inactiveDurationValue);
            if (r != 0) return r;
            r = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(comp, a.headlineMetricName, b.headlineMetricName);
            if (r != 0) return r;
            r = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(comp, a.wakeSourceName, b.wakeSourceName);
            if (r != 0) return r;
            r = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(comp, a.powerSourceName, b.powerSourceName);
            if (r != 0) return r;
            r = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(comp, a.updateContextName, b.updateContextName);
            if (r != 0) return r;
            r = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(comp, a.cleanTransitionFlag, b.cleanTransitionFlag);
            if (r != 0) return r;
            r = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(comp, a.osBuildName, b.osBuildName);
            if (r != 0) return r;
            r = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(comp, a.qualityLevel, b.qualityLevel);
            if (r != 0) return r;
            r = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(comp, a.completenessLevel, b.completenessLevel);
            if (r != 0) return r;
            r = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(comp, a.sourcePlatformName, b.sourcePlatformName);
            if (r != 0) return r;
            r = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(comp, a.sourceProviderName, b.sourceProviderName);
            if (r != 0) return r;
            r = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(comp, a.sourceChannelName, b.sourceChannelName);
            if (r != 0) return r;
            r = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(comp, a.sourceEventIdentifier, b.sourceEventIdentifier);
            if (r != 0) return r;
            r = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(comp, a.sourceRecordIdentifier, b.sourceRecordIdentifier);
            if (r != 0) return r;
            r = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(comp, a.sourceActivityIdentifier, b.sourceActivityIdentifier);
            if (r != 0) return r;
            r = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(comp, a.parserVersionNumber, b.parserVersionNumber);
            if (r != 0) return r;
            r = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(comp, a.transitionPhases, b.transitionPhases);
            if (r != 0) return r;
            r = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(comp, a.transitionContributors, b.transitionContributors);
            if (r != 0) return r;
            r = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(comp, a.transitionWarnings, b.transitionWarnings);
            if (r != 0) return r;
            return 0;
        }

        // Every field in declaration order (the callers have already settled the leading ones).
        internal static int GetTransitionHashCode(System.Collections.IEqualityComparer comp, PowerTransition a, Unit unitVar)
        {
            int h = 0;
            h = -1640531527 + (LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic(comp, a.transitionWarnings) + ((h << 6) + (h >> 2)));
            h = -1640531527 + (LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic(comp, a.transitionContributors) + ((h << 6) + (h >> 2)));
            h = -1640531527 + (LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic(comp, a.transitionPhases) + ((h << 6) + (h >> 2)));
            h = -1640531527 + (LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic(comp, a.parserVersionNumber) + ((h << 6) + (h >> 2)));
            h = -1640531527 + (LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic(comp, a.sourceActivityIdentifier) + ((h << 6) + (h >> 2)));
            h = -1640531527 + (LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic(comp, a.sourceRecordIdentifier) + ((h << 6) + (h >> 2)));
            h = -1640531527 + (LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic(comp, a.sourceEventIdentifier) + ((h << 6) + (h >> 2)));
            h = -1640531527 + (LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic(comp, a.sourceChannelName) + ((h << 6) + (h >> 2)));
            h = -1640531527 + (LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic(comp, a.sourceProviderName) + ((h << 6) + (h >> 2)));
            h = -1640531527 + (LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic(comp, a.sourcePlatformName) + ((h << 6) + (h >> 2)));
            h = -1640531527 + (LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic(comp, a.completenessLevel) + ((h << 6) + (h >> 2)));
            h = -1640531527 + (LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic(comp, a.qualityLevel) + ((h << 6) + (h >> 2)));
            h = -1640531527 + (LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic(comp, a.osBuildName) + ((h << 6) + (h >> 2)));
            h = -1640531527 + (LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic(comp, a.cleanTransitionFlag) + ((h << 6) + (h >> 2)));
            h = -1640531527 + (LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic(comp, a.updateContextName) + ((h << 6) + (h >> 2)));
            h = -1640531527 + (LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic(comp, a.powerSourceName) + ((h << 6) + (h >> 2)));
            h = -1640531527 + (LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic(comp, a.wakeSourceName) + ((h << 6) + (h >> 2)));
            h = -1640531527 + (LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic(comp, a.headlineMetricName) + ((h << 6) + (h >> 2)));
            h = -1640531527 + (LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic(comp, a.inactiveDurationValue) + ((h << 6) + (h >> 2)));
            h = -1640531527 + (LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic(comp, a.settleDurationValue) + ((h << 6) + (h >> 2)));
            h = -1640531527 + (LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic(comp, a.timeToUsableValue) + ((h << 6) + (h >> 2)));
            h = -1640531527 + (LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic(comp, a.sourceDurationValue) + ((h << 6) + (h >> 2)));
            h = -1640531527 + (LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic(comp, a.transitionReason) + ((h << 6) + (h >> 2)));
            h = -1640531527 + (LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic(comp, a.transitionMode) + ((h << 6) + (h >> 2)));
            h = -1640531527 + (LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic(comp, a.targetState) + ((h << 6) + (h >> 2)));
            h = -1640531527 + (LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic(comp, a.sourceState) + ((h << 6) + (h >> 2)));
            h = -1640531527 + (LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic(comp, a.actionName) + ((h << 6) + (h >> 2)));
            h = -1640531527 + (LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic(comp, a.optionalCycleId) + ((h << 6) + (h >> 2)));
            h = -1640531527 + (LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic(comp, a.recordDate) + ((h << 6) + (h >> 2)));
            h = -1640531527 + (LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic(comp, a.revisionNumber) + ((h << 6) + (h >> 2)));
            h = -1640531527 + (LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic(comp, a.transitionId) + ((h << 6) + (h >> 2)));
            return h;
        }

        // Every field in declaration order (the callers have already settled the leading ones).
        internal static bool TransitionTimingEqual(PowerTransition a, PowerTransition b, System.Collections.IEqualityComparer comp, Unit unitVar)
        {
            return LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic(comp, a.transitionId, b.transitionId)
                && LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic(comp, a.revisionNumber, b.revisionNumber)
                && LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic(comp, a.recordDate, b.recordDate)
                && LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic(comp, a.optionalCycleId, b.optionalCycleId)
                && LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic(comp, a.actionName, b.actionName)
                && LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic(comp, a.sourceState, b.sourceState)
                && LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic(comp, a.targetState, b.targetState)
                && LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic(comp, a.transitionMode, b.transitionMode)
                && LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic(comp, a.transitionReason, b.transitionReason)
                && LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic(comp, a.sourceDurationValue, b.sourceDurationValue)
                && LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic(comp, a.timeToUsableValue, b.timeToUsableValue)
                && LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic(comp, a.settleDurationValue, b.settleDurationValue)
                && LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic(comp, a.inactiveDurationValue, b.inactiveDurationValue)
                && LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic(comp, a.headlineMetricName, b.headlineMetricName)
                && LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic(comp, a.wakeSourceName, b.wakeSourceName)
                && LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic(comp, a.powerSourceName, b.powerSourceName)
                && LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic(comp, a.updateContextName, b.updateContextName)
                && LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic(comp, a.cleanTransitionFlag, b.cleanTransitionFlag)
                && LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic(comp, a.osBuildName, b.osBuildName)
                && LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic(comp, a.qualityLevel, b.qualityLevel)
                && LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic(comp, a.completenessLevel, b.completenessLevel)
                && LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic(comp, a.sourcePlatformName, b.sourcePlatformName)
                && LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic(comp, a.sourceProviderName, b.sourceProviderName)
                && LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic(comp, a.sourceChannelName, b.sourceChannelName)
                && LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic(comp, a.sourceEventIdentifier, b.sourceEventIdentifier)
                && LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic(comp, a.sourceRecordIdentifier, b.sourceRecordIdentifier)
                && LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic(comp, a.sourceActivityIdentifier, b.sourceActivityIdentifier)
                && LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic(comp, a.parserVersionNumber, b.parserVersionNumber)
                && LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic(comp, a.transitionPhases, b.transitionPhases)
                && LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic(comp, a.transitionContributors, b.transitionContributors)
                && LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic(comp, a.transitionWarnings, b.transitionWarnings);
        }

        // Every field in declaration order (the callers have already settled the leading ones).
        internal static bool TransitionLabelEqual(PowerTransition a, PowerTransition b, Unit unitVar)
        {
            return LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic(a.transitionId, b.transitionId)
                && LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic(a.revisionNumber, b.revisionNumber)
                && LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic(a.recordDate, b.recordDate)
                && LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic(a.optionalCycleId, b.optionalCycleId)
                && LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic(a.actionName, b.actionName)
                && LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic(a.sourceState, b.sourceState)
                && LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic(a.targetState, b.targetState)
                && LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic(a.transitionMode, b.transitionMode)
                && LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic(a.transitionReason, b.transitionReason)
                && LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic(a.sourceDurationValue, b.sourceDurationValue)
                && LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic(a.timeToUsableValue, b.timeToUsableValue)
                && LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic(a.settleDurationValue, b.settleDurationValue)
                && LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic(a.inactiveDurationValue, b.inactiveDurationValue)
                && LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic(a.headlineMetricName, b.headlineMetricName)
                && LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic(a.wakeSourceName, b.wakeSourceName)
                && LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic(a.powerSourceName, b.powerSourceName)
                && LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic(a.updateContextName, b.updateContextName)
                && LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic(a.cleanTransitionFlag, b.cleanTransitionFlag)
                && LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic(a.osBuildName, b.osBuildName)
                && LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic(a.qualityLevel, b.qualityLevel)
                && LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic(a.completenessLevel, b.completenessLevel)
                && LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic(a.sourcePlatformName, b.sourcePlatformName)
                && LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic(a.sourceProviderName, b.sourceProviderName)
                && LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic(a.sourceChannelName, b.sourceChannelName)
                && LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic(a.sourceEventIdentifier, b.sourceEventIdentifier)
                && LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic(a.sourceRecordIdentifier, b.sourceRecordIdentifier)
                && LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic(a.sourceActivityIdentifier, b.sourceActivityIdentifier)
                && LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic(a.parserVersionNumber, b.parserVersionNumber)
                && LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic(a.transitionPhases, b.transitionPhases)
                && LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic(a.transitionContributors, b.transitionContributors)
                && LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic(a.transitionWarnings, b.transitionWarnings);
        }

        // Every field in declaration order (the callers have already settled the leading ones).
        internal static int ComparePowerTransitions(PowerTransition a, PowerTransition b, Unit unitVar)
        {
            int r;
            r = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(LanguagePrimitives.GenericComparer, a.transitionId, b.transitionId);
            if (r != 0) return r;
            r = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(LanguagePrimitives.GenericComparer, a.revisionNumber, b.revisionNumber);
            if (r != 0) return r;
            r = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(LanguagePrimitives.GenericComparer, a.recordDate, b.recordDate);
            if (r != 0) return r;
            r = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(LanguagePrimitives.GenericComparer, a.optionalCycleId, b.optionalCycleId);
            if (r != 0) return r;
            r = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(LanguagePrimitives.GenericComparer, a.actionName, b.actionName);
            if (r != 0) return r;
            r = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(LanguagePrimitives.GenericComparer, a.sourceState, b.sourceState);
            if (r != 0) return r;
            r = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(LanguagePrimitives.GenericComparer, a.targetState, b.targetState);
            if (r != 0) return r;
            r = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(LanguagePrimitives.GenericComparer, a.transitionMode, b.transitionMode);
            if (r != 0) return r;
            r = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(LanguagePrimitives.GenericComparer, a.transitionReason, b.transitionReason);
            if (r != 0) return r;
            r = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(LanguagePrimitives.GenericComparer, a.sourceDurationValue, b.sourceDurationValue);
            if (r != 0) return r;
            r = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(LanguagePrimitives.GenericComparer, a.timeToUsableValue, b.timeToUsableValue);
            if (r != 0) return r;
            r = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(LanguagePrimitives.GenericComparer, a.settleDurationValue, b.settleDurationValue);
            if (r != 0) return r;
            r = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(LanguagePrimitives.GenericComparer, a.inactiveDurationValue, b.inactiveDurationValue);
            if (r != 0) return r;
            r = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(LanguagePrimitives.GenericComparer, a.headlineMetricName, b.headlineMetricName);
            if (r != 0) return r;
            r = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(LanguagePrimitives.GenericComparer, a.wakeSourceName, b.wakeSourceName);
            if (r != 0) return r;
            r = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(LanguagePrimitives.GenericComparer, a.powerSourceName, b.powerSourceName);
            if (r != 0) return r;
            r = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(LanguagePrimitives.GenericComparer, a.updateContextName, b.updateContextName);
            if (r != 0) return r;
            r = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(LanguagePrimitives.GenericComparer, a.cleanTransitionFlag, b.cleanTransitionFlag);
            if (r != 0) return r;
            r = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(LanguagePrimitives.GenericComparer, a.osBuildName, b.osBuildName);
            if (r != 0) return r;
            r = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(LanguagePrimitives.GenericComparer, a.qualityLevel, b.qualityLevel);
            if (r != 0) return r;
            r = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(LanguagePrimitives.GenericComparer, a.completenessLevel, b.completenessLevel);
            if (r != 0) return r;
            r = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(LanguagePrimitives.GenericComparer, a.sourcePlatformName, b.sourcePlatformName);
            if (r != 0) return r;
            r = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(LanguagePrimitives.GenericComparer, a.sourceProviderName, b.sourceProviderName);
            if (r != 0) return r;
            r = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(LanguagePrimitives.GenericComparer, a.sourceChannelName, b.sourceChannelName);
            if (r != 0) return r;
            r = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(LanguagePrimitives.GenericComparer, a.sourceEventIdentifier, b.sourceEventIdentifier);
            if (r != 0) return r;
            r = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(LanguagePrimitives.GenericComparer, a.sourceRecordIdentifier, b.sourceRecordIdentifier);
            if (r != 0) return r;
            r = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(LanguagePrimitives.GenericComparer, a.sourceActivityIdentifier, b.sourceActivityIdentifier);
            if (r != 0) return r;
            r = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(LanguagePrimitives.GenericComparer, a.parserVersionNumber, b.parserVersionNumber);
            if (r != 0) return r;
            r = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(LanguagePrimitives.GenericComparer, a.transitionPhases, b.transitionPhases);
            if (r != 0) return r;
            r = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(LanguagePrimitives.GenericComparer, a.transitionContributors, b.transitionContributors);
            if (r != 0) return r;
            r = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(LanguagePrimitives.GenericComparer, a.transitionWarnings, b.transitionWarnings);
            if (r != 0) return r;
            return 0;
        }
    }
}
