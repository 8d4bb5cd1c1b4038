// Comparison, equality and hash helpers of ApiTypes.AgentHealthCollector: the calls survived, the helpers did not.
// Each goes over the record's fields in declaration order with F#'s generic comparison/equality/hash.
using Microsoft.FSharp.Core;

namespace Renvato
{
    public static partial class ApiTypes
    {
        // Every field in declaration order (the callers have already settled the leading ones).
        internal static int ComputeCollectorHash(AgentHealthCollector a, Unit unitVar)
        {
            int h = 0;
            h = -1640531527 + (LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic(LanguagePrimitives.GenericEqualityComparer, a.skippedTickCount) + ((h << 6) + (h >> 2)));
            h = -1640531527 + (LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic(LanguagePrimitives.GenericEqualityComparer, a.scheduleDelayMs) + ((h << 6) + (h >> 2)));
            h = -1640531527 + (LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic(LanguagePrimitives.GenericEqualityComparer, a.activeWorkMs) + ((h << 6) + (h >> 2)));
            h = -1640531527 + (LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic(LanguagePrimitives.GenericEqualityComparer, a.consecutiveFailureCount) + ((h << 6) + (h >> 2)));
            h = -1640531527 + (LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic(LanguagePrimitives.GenericEqualityComparer, a.successCount) + ((h << 6) + (h >> 2)));
            h = -1640531527 + (LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic(LanguagePrimitives.GenericEqualityComparer, a.attemptCount) + ((h << 6) + (h >> 2)));
            h = -1640531527 + (LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic(LanguagePrimitives.GenericEqualityComparer, a.collectorState) + ((h << 6) + (h >> 2)));
            h = -1640531527 + (LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic(LanguagePrimitives.GenericEqualityComparer, a.collectorName) + ((h << 6) + (h >> 2)));
            return h;
        }
    }
}
