// Comparison, equality and hash helpers of ServerTypes.AppTestSuiteInfo: the calls survived, the helpers did not.
// Each goes over the record's fields in declaration order with F#'s generic comparison/equality/hash.
using Microsoft.FSharp.Core;

namespace Renvato
{
    public static partial class ServerTypes
    {
        // Every field in declaration order (the callers have already settled the leading ones).
        internal static int CompareSuiteInfosFromPrior(AppTestSuiteInfo a, AppTestSuiteInfo b, int num, Unit unitVar)
        {
            if (num != 0) return num;
            int r;
            r = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(LanguagePrimitives.GenericComparer, a.suiteIdentifier, b.suiteIdentifier);
            if (r != 0) return r;
            r = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(LanguagePrimitives.GenericComparer, a.suiteTitle, b.suiteTitle);
            if (r != 0) return r;
            r = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(LanguagePrimitives.GenericComparer, a.displayLabel, b.displayLabel);
            if (r != 0) return r;
            r = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(LanguagePrimitives.GenericComparer, a.isAvailable, b.isAvailable);
            if (r != 0) return r;
            r = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(LanguagePrimitives.GenericComparer, a.categoryName, b.categoryName);
            if (r != 0) return r;
            r = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(LanguagePrimitives.GenericComparer, a.suiteRevision, b.suiteRevision);
            if (r != 0) return r;
            r = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(LanguagePrimitives.GenericComparer, a.applicationVersion, b.applicationVersion);
            if (r != 0) return r;
            r = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(LanguagePrimitives.GenericComparer, a.runsInForeground, b.runsInForeground);
            if (r != 0) return r;
            r = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(LanguagePrimitives.GenericComparer, a.summaryText, b.summaryText);
            if (r != 0) return r;
            r = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(LanguagePrimitives.GenericComparer, a.localizedStrings, b.localizedStrings);
            if (r != 0) return r;
            return 0;
        }

        // Every field in declaration order (the callers have already settled the leading ones).
        internal static int CompareSuiteInfosFromPriorWithComparer(System.Collections.IComparer comp, AppTestSuiteInfo a, AppTestSuiteInfo b, int num, Unit unitVar)
        {
            if (num != 0) return num;
            int r;
            r = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(comp, a.suiteIdentifier, b.suiteIdentifier);
            if (r != 0) return r;
            r = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(comp, a.suiteTitle, b.suiteTitle);
            if (r != 0) return r;
            r = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(comp, a.displayLabel, b.displayLabel);
            if (r != 0) return r;
            r = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(comp, a.isAvailable, b.isAvailable);
            if (r != 0) return r;
            r = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(comp, a.categoryName, b.categoryName);
            if (r != 0) return r;
            r = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(comp, a.suiteRevision, b.suiteRevision);
            if (r != 0) return r;
            r = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(comp, a.applicationVersion, b.applicationVersion);
            if (r != 0) return r;
            r = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(comp, a.runsInForeground, b.runsInForeground);
            if (r != 0) return r;
            r = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(comp, a.summaryText, b.summaryText);
            if (r != 0) return r;
            r = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(comp, a.localizedStrings, b.localizedStrings);
            if (r != 0) return r;
            return 0;
        }

        // Every field in declaration order (the callers have already settled the leading ones).
        internal static int GetSuiteInfoHashCode(System.Collections.IEqualityComparer comp, AppTestSuiteInfo a, Unit unitVar)
        {
            int h = 0;
            h = -1640531527 + (LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic(comp, a.localizedStrings) + ((h << 6) + (h >> 2)));
            h = -1640531527 + (LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic(comp, a.summaryText) + ((h << 6) + (h >> 2)));
            h = -1640531527 + (LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic(comp, a.runsInForeground) + ((h << 6) + (h >> 2)));
            h = -1640531527 + (LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic(comp, a.applicationVersion) + ((h << 6) + (h >> 2)));
            h = -1640531527 + (LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic(comp, a.suiteRevision) + ((h << 6) + (h >> 2)));
            h = -1640531527 + (LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic(comp, a.categoryName) + ((h << 6) + (h >> 2)));
            h = -1640531527 + (LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic(comp, a.isAvailable) + ((h << 6) + (h >> 2)));
            h = -1640531527 + (LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic(comp, a.displayLabel) + ((h << 6) + (h >> 2)));
            h = -1640531527 + (LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic(comp, a.suiteTitle) + ((h << 6) + (h >> 2)));
            h = -1640531527 + (LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic(comp, a.suiteIdentifier) + ((h << 6) + (h >> 2)));
            return h;
        }

        // Every field in declaration order (the callers have already settled the leading ones).
        internal static bool EqualsSuiteInfos(AppTestSuiteInfo a, AppTestSuiteInfo b, System.Collections.IEqualityComparer comp, Unit unitVar)
        {
            return LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic(comp, a.suiteIdentifier, b.suiteIdentifier)
                && LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic(comp, a.suiteTitle, b.suiteTitle)
                && LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic(comp, a.displayLabel, b.displayLabel)
                && LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic(comp, a.isAvailable, b.isAvailable)
                && LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic(comp, a.categoryName, b.categoryName)
                && LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic(comp, a.suiteRevision, b.suiteRevision)
                && LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic(comp, a.applicationVersion, b.applicationVersion)
                && LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic(comp, a.runsInForeground, b.runsInForeground)
                && LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic(comp, a.summaryText, b.summaryText)
                && LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic(comp, a.localizedStrings, b.localizedStrings);
        }

        // Every field in declaration order (the callers have already settled the leading ones).
        internal static bool AppTestSuiteEquals(AppTestSuiteInfo a, AppTestSuiteInfo b, Unit unitVar)
        {
            return LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic(a.suiteIdentifier, b.suiteIdentifier)
                && LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic(a.suiteTitle, b.suiteTitle)
                && LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic(a.displayLabel, b.displayLabel)
                && LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic(a.isAvailable, b.isAvailable)
                && LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic(a.categoryName, b.categoryName)
                && LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic(a.suiteRevision, b.suiteRevision)
                && LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic(a.applicationVersion, b.applicationVersion)
                && LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic(a.runsInForeground, b.runsInForeground)
                && LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic(a.summaryText, b.summaryText)
                && LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic(a.localizedStrings, b.localizedStrings);
        }
    }
}
