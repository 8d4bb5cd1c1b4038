// Comparison, equality and hash helpers of ApiTypes.OperationRecord: the calls survived, the helpers did not.
// Each goes over the record's fields in declaration order with F#'s generic comparison/equality/hash.
using Microsoft.FSharp.Core;

namespace Renvato
{
    public static partial class ApiTypes
    {
        // Every field in declaration order (the callers have already settled the leading ones).
        internal static int CompareRecordFieldsSToV(System.Collections.IComparer comp, OperationRecord a, OperationRecord b, int num, Unit unitVar)
        {
            if (num != 0) return num;
            int r;
            r = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(comp, a.idValue, b.idValue);
            if (r != 0) return r;
            r = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(comp, a.recordRevisionValue, b.recordRevisionValue);
            if (r != 0) return r;
            r = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(comp, a.occurredAtValue, b.occurredAtValue);
            if (r != 0) return r;
            r = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(comp, a.anchorTypeValue, b.anchorTypeValue);
            if (r != 0) return r;
            r = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(comp, a.subjectKindValue, b.subjectKindValue);
            if (r != 0) return r;
            r = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(comp, a.subjectNameValue, b.subjectNameValue);
            if (r != 0) return r;
            r = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(comp, a.subjectPublisherValue, b.subjectPublisherValue);
            if (r != 0) return r;
            r = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(comp, a.subjectVersionValue, b.subjectVersionValue);
            if (r != 0) return r;
            r = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(comp, a.subjectPathValue, b.subjectPathValue);
            if (r != 0) return r;
            r = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(comp, a.artifactExtValue, b.artifactExtValue);
            if (r != 0) return r;
            r = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(comp, a.artifactPathValue, b.artifactPathValue);
            if (r != 0) return r;
            r = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(comp, a.durationMsValue, b.durationMsValue);
            if (r != 0) return r;
            r = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(comp, a.modulesLoadedMsValue, b.modulesLoadedMsValue);
            if (r != 0) return r;
            r = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(comp, a.firstForegroundMsValue, b.firstForegroundMsValue);
            if (r != 0) return r;
            r = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(comp, a.cpuQuiesceMsValue, b.cpuQuiesceMsValue);
            if (r != 0) return r;
            r = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(comp, a.firstPresentMsValue, b.firstPresentMsValue);
            if (r != 0) return r;
            r = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(comp, a.terminalMilestoneValue, b.terminalMilestoneValue);
            if (r != 0) return r;
            r = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(comp, a.processExitMsValue, b.processExitMsValue);
            if (r != 0) return r;
            r = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(comp, a.subjectCpuMsValue, b.subjectCpuMsValue);
            if (r != 0) return r;
            r = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(comp, a.captureWindowMsValue, b.captureWindowMsValue);
            if (r != 0) return r;
            r = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(comp, a.subjectProcessIdValue, b.subjectProcessIdValue);
            if (r != 0) return r;
            r = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(comp, a.subjectCreationTimeFileTimeValue, b.subjectCreationTimeFileTimeValue);
            if (r != 0) return r;
            r = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(comp, a.subjectBytesValue, b.subjectBytesValue);
            if (r != 0) return r;
            r = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(comp, a.milestonesJsonValue, b.milestonesJsonValue);
            if (r != 0) return r;
            r = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(comp, a.sourcePlatformValue, b.sourcePlatformValue);
            if (r != 0) return r;
            r = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(comp, a.sourceProviderValue, b.sourceProviderValue);
            if (r != 0) return r;
            r = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(comp, a.parserVersionValue, b.parserVersionValue);
            if (r != 0) return r;
            r = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(comp, a.qualityValue, b.qualityValue);
            if (r != 0) return r;
            r = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(comp, a.completenessValue, b.completenessValue);
            if (r != 0) return r;
            r = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(comp, a.retentionReasonValue, b.retentionReasonValue);
            if (r != 0) return r;
            return 0;
        }

        // Every field in declaration order (the callers have already settled the leading ones).
        internal static int GetOperationRecordHashCode(System.Collections.IEqualityComparer comp, OperationRecord a, Unit unitVar)
        {
            int h = 0;
            h = -1640531527 + (LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic(comp, a.retentionReasonValue) + ((h << 6) + (h >> 2)));
            h = -1640531527 + (LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic(comp, a.completenessValue) + ((h << 6) + (h >> 2)));
            h = -1640531527 + (LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic(comp, a.qualityValue) + ((h << 6) + (h >> 2)));
            h = -1640531527 + (LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic(comp, a.parserVersionValue) + ((h << 6) + (h >> 2)));
            h = -1640531527 + (LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic(comp, a.sourceProviderValue) + ((h << 6) + (h >> 2)));
            h = -1640531527 + (LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic(comp, a.sourcePlatformValue) + ((h << 6) + (h >> 2)));
            h = -1640531527 + (LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic(comp, a.milestonesJsonValue) + ((h << 6) + (h >> 2)));
            h = -1640531527 + (LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic(comp, a.subjectBytesValue) + ((h << 6) + (h >> 2)));
            h = -1640531527 + (LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic(comp, a.subjectCreationTimeFileTimeValue) + ((h << 6) + (h >> 2)));
            h = -1640531527 + (LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic(comp, a.subjectProcessIdValue) + ((h << 6) + (h >> 2)));
            h = -1640531527 + (LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic(comp, a.captureWindowMsValue) + ((h << 6) + (h >> 2)));
            h = -1640531527 + (LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic(comp, a.subjectCpuMsValue) + ((h << 6) + (h >> 2)));
            h = -1640531527 + (LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic(comp, a.processExitMsValue) + ((h << 6) + (h >> 2)));
            h = -1640531527 + (LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic(comp, a.terminalMilestoneValue) + ((h << 6) + (h >> 2)));
            h = -1640531527 + (LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic(comp, a.firstPresentMsValue) + ((h << 6) + (h >> 2)));
            h = -1640531527 + (LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic(comp, a.cpuQuiesceMsValue) + ((h << 6) + (h >> 2)));
            h = -1640531527 + (LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic(comp, a.firstForegroundMsValue) + ((h << 6) + (h >> 2)));
            h = -1640531527 + (LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic(comp, a.modulesLoadedMsValue) + ((h << 6) + (h >> 2)));
            h = -1640531527 + (LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic(comp, a.durationMsValue) + ((h << 6) + (h >> 2)));
            h = -1640531527 + (LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic(comp, a.artifactPathValue) + ((h << 6) + (h >> 2)));
            h = -1640531527 + (LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic(comp, a.artifactExtValue) + ((h << 6) + (h >> 2)));
            h = -1640531527 + (LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic(comp, a.subjectPathValue) + ((h << 6) + (h >> 2)));
            h = -1640531527 + (LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic(comp, a.subjectVersionValue) + ((h << 6) + (h >> 2)));
            h = -1640531527 + (LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic(comp, a.subjectPublisherValue) + ((h << 6) + (h >> 2)));
            h = -1640531527 + (LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic(comp, a.subjectNameValue) + ((h << 6) + (h >> 2)));
            h = -1640531527 + (LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic(comp, a.subjectKindValue) + ((h << 6) + (h >> 2)));
            h = -1640531527 + (LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic(comp, a.anchorTypeValue) + ((h << 6) + (h >> 2)));
            h = -1640531527 + (LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic(comp, a.occurredAtValue) + ((h << 6) + (h >> 2)));
            h = -1640531527 + (LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic(comp, a.recordRevisionValue) + ((h << 6) + (h >> 2)));
            h = -1640531527 + (LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic(comp, a.idValue) + ((h << 6) + (h >> 2)));
            return h;
        }

        // Every field in declaration order (the callers have already settled the leading ones).
        internal static bool EqualRecordFieldsSToA(OperationRecord a, OperationRecord b, System.Collections.IEqualityComparer comp, Unit unitVar)
        {
            return LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic(comp, a.idValue, b.idValue)
                && LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic(comp, a.recordRevisionValue, b.recordRevisionValue)
                && LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic(comp, a.occurredAtValue, b.occurredAtValue)
                && LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic(comp, a.anchorTypeValue, b.anchorTypeValue)
                && LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic(comp, a.subjectKindValue, b.subjectKindValue)
                && LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic(comp, a.subjectNameValue, b.subjectNameValue)
                && LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic(comp, a.subjectPublisherValue, b.subjectPublisherValue)
                && LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic(comp, a.subjectVersionValue, b.subjectVersionValue)
                && LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic(comp, a.subjectPathValue, b.subjectPathValue)
                && LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic(comp, a.artifactExtValue, b.artifactExtValue)
                && LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic(comp, a.artifactPathValue, b.artifactPathValue)
                && LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic(comp, a.durationMsValue, b.durationMsValue)
                && LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic(comp, a.modulesLoadedMsValue, b.modulesLoadedMsValue)
                && LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic(comp, a.firstForegroundMsValue, b.firstForegroundMsValue)
                && LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic(comp, a.cpuQuiesceMsValue, b.cpuQuiesceMsValue)
                && LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic(comp, a.firstPresentMsValue, b.firstPresentMsValue)
                && LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic(comp, a.terminalMilestoneValue, b.terminalMilestoneValue)
                && LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic(comp, a.processExitMsValue, b.processExitMsValue)
                && LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic(comp, a.subjectCpuMsValue, b.subjectCpuMsValue)
                && LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic(comp, a.captureWindowMsValue, b.captureWindowMsValue)
                && LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic(comp, a.subjectProcessIdValue, b.subjectProcessIdValue)
                && LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic(comp, a.subjectCreationTimeFileTimeValue, b.subjectCreationTimeFileTimeValue)
                && LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic(comp, a.subjectBytesValue, b.subjectBytesValue)
                && LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic(comp, a.milestonesJsonValue, b.milestonesJsonValue)
                && LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic(comp, a.sourcePlatformValue, b.sourcePlatformValue)
                && LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic(comp, a.sourceProviderValue, b.sourceProviderValue)
                && LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic(comp, a.parserVersionValue, b.parserVersionValue)
                && LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic(comp, a.qualityValue, b.qualityValue)
                && LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic(comp, a.completenessValue, b.completenessValue)
                && LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic(comp, a.retentionReasonValue, b.retentionReasonValue);
        }

        // Every field in declaration order (the callers have already settled the leading ones).
        internal static bool EqualRecordFieldsEqToY(OperationRecord a, OperationRecord b, Unit unitVar)
        {
            return LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic(a.idValue, b.idValue)
                && LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic(a.recordRevisionValue, b.recordRevisionValue)
                && LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic(a.occurredAtValue, b.occurredAtValue)
                && LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic(a.anchorTypeValue, b.anchorTypeValue)
                && LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic(a.subjectKindValue, b.subjectKindValue)
                && LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic(a.subjectNameValue, b.subjectNameValue)
                && LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic(a.subjectPublisherValue, b.subjectPublisherValue)
                && LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic(a.subjectVersionValue, b.subjectVersionValue)
                && LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic(a.subjectPathValue, b.subjectPathValue)
                && LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic(a.artifactExtValue, b.artifactExtValue)
                && LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic(a.artifactPathValue, b.artifactPathValue)
                && LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic(a.durationMsValue, b.durationMsValue)
                && LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic(a.modulesLoadedMsValue, b.modulesLoadedMsValue)
                && LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic(a.firstForegroundMsValue, b.firstForegroundMsValue)
                && LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic(a.cpuQuiesceMsValue, b.cpuQuiesceMsValue)
                && LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic(a.firstPresentMsValue, b.firstPresentMsValue)
                && LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic(a.terminalMilestoneValue, b.terminalMilestoneValue)
                && LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic(a.processExitMsValue, b.processExitMsValue)
                && LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic(a.subjectCpuMsValue, b.subjectCpuMsValue)
                && LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic(a.captureWindowMsValue, b.captureWindowMsValue)
                && LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic(a.subjectProcessIdValue, b.subjectProcessIdValue)
                && LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic(a.subjectCreationTimeFileTimeValue, b.subjectCreationTimeFileTimeValue)
                && LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic(a.subjectBytesValue, b.subjectBytesValue)
                && LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic(a.milestonesJsonValue, b.milestonesJsonValue)
                && LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic(a.sourcePlatformValue, b.sourcePlatformValue)
                && LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic(a.sourceProviderValue, b.sourceProviderValue)
                && LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic(a.parserVersionValue, b.parserVersionValue)
                && LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic(a.qualityValue, b.qualityValue)
                && LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic(a.completenessValue, b.completenessValue)
                && LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic(a.retentionReasonValue, b.retentionReasonValue);
        }
    }
}
