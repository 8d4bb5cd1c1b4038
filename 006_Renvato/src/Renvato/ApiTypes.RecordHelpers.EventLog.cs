// Comparison, equality and hash helpers of ApiTypes.EventLog: the calls survived, the helpers did not.
// Each goes over the record's fields in declaration order with F#'s generic comparison/equality/hash.
using Microsoft.FSharp.Core;

namespace Renvato
{
    public static partial class ApiTypes
    {
        // Every field in declaration order (the callers have already settled the leading ones).
        internal static int CompareEventLogHeader(EventLog a, EventLog b, int num, Unit unitVar)
        {
            if (num != 0) return num;
            int r;
            r = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(LanguagePrimitives.GenericComparer, a.logId, b.logId);
            if (r != 0) return r;
            r = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(LanguagePrimitives.GenericComparer, a.processName, b.processName);
            if (r != 0) return r;
            r = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(LanguagePrimitives.GenericComparer, a.processPath2, b.processPath2);
            if (r != 0) return r;
            r = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(LanguagePrimitives.GenericComparer, a.eventTime, b.eventTime);
            if (r != 0) return r;
            r = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(LanguagePrimitives.GenericComparer, a.eventTypeCode, b.eventTypeCode);
            if (r != 0) return r;
            r = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(LanguagePrimitives.GenericComparer, a.eventCode, b.eventCode);
            if (r != 0) return r;
            r = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(LanguagePrimitives.GenericComparer, a.levelValue, b.levelValue);
            if (r != 0) return r;
            r = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(LanguagePrimitives.GenericComparer, a.timeToEventValue, b.timeToEventValue);
            if (r != 0) return r;
            r = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(LanguagePrimitives.GenericComparer, a.xmlPayload, b.xmlPayload);
            if (r != 0) return r;
            return 0;
        }

        // Every field in declaration order (the callers have already settled the leading ones).
        internal static int CompareEventLogHeaderWithComparer(System.Collections.IComparer comp, EventLog a, EventLog b, int num, Unit unitVar)
        {
            if (num != 0) return num;
            int r;
            r = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(comp, a.logId, b.logId);
            if (r != 0) return r;
            r = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(comp, a.processName, b.processName);
            if (r != 0) return r;
            r = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(comp, a.processPath2, b.processPath2);
            if (r != 0) return r;
            r = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(comp, a.eventTime, b.eventTime);
            if (r != 0) return r;
            r = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(comp, a.eventTypeCode, b.eventTypeCode);
            if (r != 0) return r;
            r = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(comp, a.eventCode, b.eventCode);
            if (r != 0) return r;
            r = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(comp, a.levelValue, b.levelValue);
            if (r != 0) return r;
            r = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(comp, a.timeToEventValue, b.timeToEventValue);
            if (r != 0) return r;
            r = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(comp, a.xmlPayload, b.xmlPayload);
            if (r != 0) return r;
            return 0;
        }

        // Every field in declaration order (the callers have already settled the leading ones).
        internal static int EventLogHashCode(System.Collections.IEqualityComparer comp, EventLog a, Unit unitVar)
        {
            int h = 0;
            h = -1640531527 + (LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic(comp, a.xmlPayload) + ((h << 6) + (h >> 2)));
            h = -1640531527 + (LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic(comp, a.timeToEventValue) + ((h << 6) + (h >> 2)));
            h = -1640531527 + (LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic(comp, a.levelValue) + ((h << 6) + (h >> 2)));
            h = -1640531527 + (LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic(comp, a.eventCode) + ((h << 6) + (h >> 2)));
            h = -1640531527 + (LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic(comp, a.eventTypeCode) + ((h << 6) + (h >> 2)));
            h = -1640531527 + (LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic(comp, a.eventTime) + ((h << 6) + (h >> 2)));
            h = -1640531527 + (LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic(comp, a.processPath2) + ((h << 6) + (h >> 2)));
            h = -1640531527 + (LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic(comp, a.processName) + ((h << 6) + (h >> 2)));
            h = -1640531527 + (LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic(comp, a.logId) + ((h << 6) + (h >> 2)));
            return h;
        }

        // Every field in declaration order (the callers have already settled the leading ones).
        internal static bool EventLogsEqual(EventLog a, EventLog b, Unit unitVar)
        {
            return LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic(a.logId, b.logId)
                && LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic(a.processName, b.processName)
                && LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic(a.processPath2, b.processPath2)
                && LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic(a.eventTime, b.eventTime)
                && LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic(a.eventTypeCode, b.eventTypeCode)
                && LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic(a.eventCode, b.eventCode)
                && LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic(a.levelValue, b.levelValue)
                && LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic(a.timeToEventValue, b.timeToEventValue)
                && LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic(a.xmlPayload, b.xmlPayload);
        }

        // Every field in declaration order (the callers have already settled the leading ones).
        internal static bool EventLogFloatsEqual(EventLog a, EventLog b, Unit unitVar)
        {
            return LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic(a.logId, b.logId)
                && LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic(a.processName, b.processName)
                && LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic(a.processPath2, b.processPath2)
                && LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic(a.eventTime, b.eventTime)
                && LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic(a.eventTypeCode, b.eventTypeCode)
                && LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic(a.eventCode, b.eventCode)
                && LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic(a.levelValue, b.levelValue)
                && LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic(a.timeToEventValue, b.timeToEventValue)
                && LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic(a.xmlPayload, b.xmlPayload);
        }
    }
}
