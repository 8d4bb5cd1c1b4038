// Comparison, equality and hash helpers of ServerTypes.InfoResponse: the calls survived, the helpers did not.
// Each goes over the record's fields in declaration order with F#'s generic comparison/equality/hash.
using Microsoft.FSharp.Core;

namespace Renvato
{
    public static partial class ServerTypes
    {
        // Every field in declaration order (the callers have already settled the leading ones).
        internal static int CompareInfoResponseTestLists(InfoResponse a, InfoResponse b, Unit unitVar)
        {
            int r;
            r = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(LanguagePrimitives.GenericComparer, a.systemInfo2, b.systemInfo2);
            if (r != 0) return r;
            r = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(LanguagePrimitives.GenericComparer, a.applicationTestsValue, b.applicationTestsValue);
            if (r != 0) return r;
            r = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(LanguagePrimitives.GenericComparer, a.applicationTestsInfoValue, b.applicationTestsInfoValue);
            if (r != 0) return r;
            r = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(LanguagePrimitives.GenericComparer, a.results, b.results);
            if (r != 0) return r;
            r = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(LanguagePrimitives.GenericComparer, a.stressResultsValue, b.stressResultsValue);
            if (r != 0) return r;
            r = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(LanguagePrimitives.GenericComparer, a.batteryResultsValue, b.batteryResultsValue);
            if (r != 0) return r;
            r = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(LanguagePrimitives.GenericComparer, a.networkResultsValue, b.networkResultsValue);
            if (r != 0) return r;
            r = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(LanguagePrimitives.GenericComparer, a.emailValue, b.emailValue);
            if (r != 0) return r;
            r = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(LanguagePrimitives.GenericComparer, a.userNameValue, b.userNameValue);
            if (r != 0) return r;
            r = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(LanguagePrimitives.GenericComparer, a.licenseValue, b.licenseValue);
            if (r != 0) return r;
            r = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(LanguagePrimitives.GenericComparer, a.avatarValue, b.avatarValue);
            if (r != 0) return r;
            r = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(LanguagePrimitives.GenericComparer, a.hyvorHashValue, b.hyvorHashValue);
            if (r != 0) return r;
            r = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(LanguagePrimitives.GenericComparer, a.hyvorUserValue, b.hyvorUserValue);
            if (r != 0) return r;
            r = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(LanguagePrimitives.GenericComparer, a.selectedTeamIdValue, b.selectedTeamIdValue);
            if (r != 0) return r;
            r = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(LanguagePrimitives.GenericComparer, a.teamsValue, b.teamsValue);
            if (r != 0) return r;
            r = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(LanguagePrimitives.GenericComparer, a.iidValue, b.iidValue);
            if (r != 0) return r;
            return 0;
        }

        // Every field in declaration order (the callers have already settled the leading ones).
        internal static int CompareInfoResponseTestListsWith(System.Collections.IComparer comp, InfoResponse a, InfoResponse b, Unit unitVar)
        {
            int r;
            r = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(comp, a.systemInfo2, b.systemInfo2);
            if (r != 0) return r;
            r = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(comp, a.applicationTestsValue, b.applicationTestsValue);
            if (r != 0) return r;
            r = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(comp, a.applicationTestsInfoValue, b.applicationTestsInfoValue);
            if (r != 0) return r;
            r = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(comp, a.results, b.results);
            if (r != 0) return r;
            r = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(comp, a.stressResultsValue, b.stressResultsValue);
            if (r != 0) return r;
            r = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(comp, a.batteryResultsValue, b.batteryResultsValue);
            if (r != 0) return r;
            r = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(comp, a.networkResultsValue, b.networkResultsValue);
            if (r != 0) return r;
            r = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(comp, a.emailValue, b.emailValue);
            if (r != 0) return r;
            r = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(comp, a.userNameValue, b.userNameValue);
            if (r != 0) return r;
            r = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(comp, a.licenseValue, b.licenseValue);
            if (r != 0) return r;
            r = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(comp, a.avatarValue, b.avatarValue);
            if (r != 0) return r;
            r = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(comp, a.hyvorHashValue, b.hyvorHashValue);
            if (r != 0) return r;
            r = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(comp, a.hyvorUserValue, b.hyvorUserValue);
            if (r != 0) return r;
            r = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(comp, a.selectedTeamIdValue, b.selectedTeamIdValue);
            if (r != 0) return r;
            r = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(comp, a.teamsValue, b.teamsValue);
            if (r != 0) return r;
            r = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(comp, a.iidValue, b.iidValue);
            if (r != 0) return r;
            return 0;
        }

        // Every field in declaration order (the callers have already settled the leading ones).
        internal static bool EqualInfoResponsesWithoutComparer(InfoResponse a, InfoResponse b, Unit unitVar)
        {
            return LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic(a.systemInfo2, b.systemInfo2)
                && LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic(a.applicationTestsValue, b.applicationTestsValue)
                && LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic(a.applicationTestsInfoValue, b.applicationTestsInfoValue)
                && LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic(a.results, b.results)
                && LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic(a.stressResultsValue, b.stressResultsValue)
                && LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic(a.batteryResultsValue, b.batteryResultsValue)
                && LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic(a.networkResultsValue, b.networkResultsValue)
                && LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic(a.emailValue, b.emailValue)
                && LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic(a.userNameValue, b.userNameValue)
                && LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic(a.licenseValue, b.licenseValue)
                && LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic(a.avatarValue, b.avatarValue)
                && LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic(a.hyvorHashValue, b.hyvorHashValue)
                && LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic(a.hyvorUserValue, b.hyvorUserValue)
                && LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic(a.selectedTeamIdValue, b.selectedTeamIdValue)
                && LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic(a.teamsValue, b.teamsValue)
                && LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic(a.iidValue, b.iidValue);
        }

        // Every field in declaration order (the callers have already settled the leading ones).
        internal static int HashInfoResponse(System.Collections.IEqualityComparer comp, InfoResponse a, Unit unitVar)
        {
            int h = 0;
            h = -1640531527 + (LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic(comp, a.iidValue) + ((h << 6) + (h >> 2)));
            h = -1640531527 + (LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic(comp, a.teamsValue) + ((h << 6) + (h >> 2)));
            h = -1640531527 + (LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic(comp, a.selectedTeamIdValue) + ((h << 6) + (h >> 2)));
            h = -1640531527 + (LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic(comp, a.hyvorUserValue) + ((h << 6) + (h >> 2)));
            h = -1640531527 + (LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic(comp, a.hyvorHashValue) + ((h << 6) + (h >> 2)));
            h = -1640531527 + (LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic(comp, a.avatarValue) + ((h << 6) + (h >> 2)));
            h = -1640531527 + (LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic(comp, a.licenseValue) + ((h << 6) + (h >> 2)));
            h = -1640531527 + (LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic(comp, a.userNameValue) + ((h << 6) + (h >> 2)));
            h = -1640531527 + (LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic(comp, a.emailValue) + ((h << 6) + (h >> 2)));
            h = -1640531527 + (LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic(comp, a.networkResultsValue) + ((h << 6) + (h >> 2)));
            h = -1640531527 + (LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic(comp, a.batteryResultsValue) + ((h << 6) + (h >> 2)));
            h = -1640531527 + (LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic(comp, a.stressResultsValue) + ((h << 6) + (h >> 2)));
            h = -1640531527 + (LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic(comp, a.results) + ((h << 6) + (h >> 2)));
            h = -1640531527 + (LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic(comp, a.applicationTestsInfoValue) + ((h << 6) + (h >> 2)));
            h = -1640531527 + (LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic(comp, a.applicationTestsValue) + ((h << 6) + (h >> 2)));
            h = -1640531527 + (LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic(comp, a.systemInfo2) + ((h << 6) + (h >> 2)));
            return h;
        }

        // Every field in declaration order (the callers have already settled the leading ones).
        internal static bool EqualInfoResponses(InfoResponse a, InfoResponse b, System.Collections.IEqualityComparer comp, Unit unitVar)
        {
            return LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic(comp, a.systemInfo2, b.systemInfo2)
                && LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic(comp, a.applicationTestsValue, b.applicationTestsValue)
                && LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic(comp, a.applicationTestsInfoValue, b.applicationTestsInfoValue)
                && LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic(comp, a.results, b.results)
                && LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic(comp, a.stressResultsValue, b.stressResultsValue)
                && LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic(comp, a.batteryResultsValue, b.batteryResultsValue)
                && LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic(comp, a.networkResultsValue, b.networkResultsValue)
                && LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic(comp, a.emailValue, b.emailValue)
                && LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic(comp, a.userNameValue, b.userNameValue)
                && LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic(comp, a.licenseValue, b.licenseValue)
                && LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic(comp, a.avatarValue, b.avatarValue)
                && LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic(comp, a.hyvorHashValue, b.hyvorHashValue)
                && LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic(comp, a.hyvorUserValue, b.hyvorUserValue)
                && LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic(comp, a.selectedTeamIdValue, b.selectedTeamIdValue)
                && LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic(comp, a.teamsValue, b.teamsValue)
                && LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic(comp, a.iidValue, b.iidValue);
        }
    }
}
