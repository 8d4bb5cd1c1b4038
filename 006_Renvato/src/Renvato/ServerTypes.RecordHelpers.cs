// Comparison, equality and hash helpers of the ServerTypes records: the calls survived, the helpers did not.
// Each goes over the record's fields in declaration order with F#'s generic comparison/equality/hash.
using Microsoft.FSharp.Core;

namespace Renvato
{
    public static partial class ServerTypes
    {
        // BatteryStatusResponse: every field in declaration order (the callers have already settled the leading ones).
        internal static int CompareBatteryStatusPrimary(BatteryStatusResponse a, BatteryStatusResponse b, Unit unitVar)
        {
            int r;
            r = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(LanguagePrimitives.GenericComparer, a.isRunningValue, b.isRunningValue);
            if (r != 0) return r;
            r = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(LanguagePrimitives.GenericComparer, a.currentBatteryLevelValue, b.currentBatteryLevelValue);
            if (r != 0) return r;
            r = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(LanguagePrimitives.GenericComparer, a.elapsedSecondsValue, b.elapsedSecondsValue);
            if (r != 0) return r;
            r = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(LanguagePrimitives.GenericComparer, a.currentScenarioValue, b.currentScenarioValue);
            if (r != 0) return r;
            r = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(LanguagePrimitives.GenericComparer, a.currentCycleValue, b.currentCycleValue);
            if (r != 0) return r;
            r = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(LanguagePrimitives.GenericComparer, a.stopThresholdValue, b.stopThresholdValue);
            if (r != 0) return r;
            r = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(LanguagePrimitives.GenericComparer, a.maxDurationMinutesValue, b.maxDurationMinutesValue);
            if (r != 0) return r;
            r = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(LanguagePrimitives.GenericComparer, a.startBatteryLevelValue, b.startBatteryLevelValue);
            if (r != 0) return r;
            r = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(LanguagePrimitives.GenericComparer, a.cancellationRequestedValue, b.cancellationRequestedValue);
            if (r != 0) return r;
            r = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(LanguagePrimitives.GenericComparer, a.submissionErrorValue, b.submissionErrorValue);
            if (r != 0) return r;
            r = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(LanguagePrimitives.GenericComparer, a.resultValue, b.resultValue);
            if (r != 0) return r;
            r = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(LanguagePrimitives.GenericComparer, a.resultIdValue, b.resultIdValue);
            if (r != 0) return r;
            r = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(LanguagePrimitives.GenericComparer, a.errorValue, b.errorValue);
            if (r != 0) return r;
            return 0;
        }

        // InfoResponse: every field in declaration order (the callers have already settled the leading ones).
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

        // InfoResponse: every field in declaration order (the callers have already settled the leading ones).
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

        // InfoResponse: every field in declaration order (the callers have already settled the leading ones).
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

        // InfoResponse: every field in declaration order (the callers have already settled the leading ones).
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

        // InfoResponse: every field in declaration order (the callers have already settled the leading ones).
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

        // NetworkIntermediateSpeed: every field in declaration order (the callers have already settled the leading ones).
        internal static int CompareIntermediateSpeeds(NetworkIntermediateSpeed a, NetworkIntermediateSpeed b, Unit unitVar)
        {
            int r;
            r = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(LanguagePrimitives.GenericComparer, a.amor, b.amor);
            if (r != 0) return r;
            r = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(LanguagePrimitives.GenericComparer, a.amos, b.amos);
            if (r != 0) return r;
            r = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(LanguagePrimitives.GenericComparer, a.amot, b.amot);
            if (r != 0) return r;
            r = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(LanguagePrimitives.GenericComparer, a.amou, b.amou);
            if (r != 0) return r;
            r = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(LanguagePrimitives.GenericComparer, a.amov, b.amov);
            if (r != 0) return r;
            r = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(LanguagePrimitives.GenericComparer, a.amow, b.amow);
            if (r != 0) return r;
            r = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(LanguagePrimitives.GenericComparer, a.amox, b.amox);
            if (r != 0) return r;
            r = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(LanguagePrimitives.GenericComparer, a.amoy, b.amoy);
            if (r != 0) return r;
            return 0;
        }

        // NetworkIntermediateSpeed: every field in declaration order (the callers have already settled the leading ones).
        internal static int CompareIntermediateSpeedsWithComparer(System.Collections.IComparer comp, NetworkIntermediateSpeed a, NetworkIntermediateSpeed b, Unit unitVar)
        {
            int r;
            r = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(comp, a.amor, b.amor);
            if (r != 0) return r;
            r = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(comp, a.amos, b.amos);
            if (r != 0) return r;
            r = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(comp, a.amot, b.amot);
            if (r != 0) return r;
            r = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(comp, a.amou, b.amou);
            if (r != 0) return r;
            r = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(comp, a.amov, b.amov);
            if (r != 0) return r;
            r = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(comp, a.amow, b.amow);
            if (r != 0) return r;
            r = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(comp, a.amox, b.amox);
            if (r != 0) return r;
            r = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(comp, a.amoy, b.amoy);
            if (r != 0) return r;
            return 0;
        }

        // NetworkIntermediateSpeed: every field in declaration order (the callers have already settled the leading ones).
        internal static int GetIntermediateSpeedHash(System.Collections.IEqualityComparer comp, NetworkIntermediateSpeed a, Unit unitVar)
        {
            int h = 0;
            h = -1640531527 + (LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic(comp, a.amoy) + ((h << 6) + (h >> 2)));
            h = -1640531527 + (LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic(comp, a.amox) + ((h << 6) + (h >> 2)));
            h = -1640531527 + (LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic(comp, a.amow) + ((h << 6) + (h >> 2)));
            h = -1640531527 + (LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic(comp, a.amov) + ((h << 6) + (h >> 2)));
            h = -1640531527 + (LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic(comp, a.amou) + ((h << 6) + (h >> 2)));
            h = -1640531527 + (LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic(comp, a.amot) + ((h << 6) + (h >> 2)));
            h = -1640531527 + (LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic(comp, a.amos) + ((h << 6) + (h >> 2)));
            h = -1640531527 + (LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic(comp, a.amor) + ((h << 6) + (h >> 2)));
            return h;
        }

        // NetworkIntermediateSpeed: every field in declaration order (the callers have already settled the leading ones).
        internal static bool IntermediateSpeedEquals(NetworkIntermediateSpeed a, NetworkIntermediateSpeed b, System.Collections.IEqualityComparer comp, Unit unitVar)
        {
            return LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic(comp, a.amor, b.amor)
                && LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic(comp, a.amos, b.amos)
                && LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic(comp, a.amot, b.amot)
                && LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic(comp, a.amou, b.amou)
                && LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic(comp, a.amov, b.amov)
                && LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic(comp, a.amow, b.amow)
                && LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic(comp, a.amox, b.amox)
                && LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic(comp, a.amoy, b.amoy);
        }

        // NetworkRequest: every field in declaration order (the callers have already settled the leading ones).
        internal static int CompareRequestHeaders(System.Collections.IComparer comp, NetworkRequest a, NetworkRequest b, Unit unitVar)
        {
            int r;
            r = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(comp, a.Tests, b.Tests);
            if (r != 0) return r;
            r = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(comp, a.SpeedRegion, b.SpeedRegion);
            if (r != 0) return r;
            r = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(comp, a.TracertTargets, b.TracertTargets);
            if (r != 0) return r;
            r = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(comp, a.TracertRounds, b.TracertRounds);
            if (r != 0) return r;
            r = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(comp, a.TracertProtocol, b.TracertProtocol);
            if (r != 0) return r;
            r = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(comp, a.TracertMaxHops, b.TracertMaxHops);
            if (r != 0) return r;
            r = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(comp, a.DnsConfig, b.DnsConfig);
            if (r != 0) return r;
            r = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(comp, a.HttpsTargets, b.HttpsTargets);
            if (r != 0) return r;
            r = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(comp, a.ShouldSubmit, b.ShouldSubmit);
            if (r != 0) return r;
            r = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(comp, a.Tags, b.Tags);
            if (r != 0) return r;
            r = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(comp, a.DetailedIpLookup, b.DetailedIpLookup);
            if (r != 0) return r;
            r = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(comp, a.CustomName, b.CustomName);
            if (r != 0) return r;
            r = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(comp, a.TagSerial, b.TagSerial);
            if (r != 0) return r;
            r = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(comp, a.TagHostname, b.TagHostname);
            if (r != 0) return r;
            r = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(comp, a.TagUsername, b.TagUsername);
            if (r != 0) return r;
            r = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(comp, a.Continuous, b.Continuous);
            if (r != 0) return r;
            return 0;
        }

        // NetworkRequest: every field in declaration order (the callers have already settled the leading ones).
        internal static int GetRequestHash(System.Collections.IEqualityComparer comp, NetworkRequest a, Unit unitVar)
        {
            int h = 0;
            h = -1640531527 + (LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic(comp, a.Continuous) + ((h << 6) + (h >> 2)));
            h = -1640531527 + (LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic(comp, a.TagUsername) + ((h << 6) + (h >> 2)));
            h = -1640531527 + (LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic(comp, a.TagHostname) + ((h << 6) + (h >> 2)));
            h = -1640531527 + (LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic(comp, a.TagSerial) + ((h << 6) + (h >> 2)));
            h = -1640531527 + (LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic(comp, a.CustomName) + ((h << 6) + (h >> 2)));
            h = -1640531527 + (LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic(comp, a.DetailedIpLookup) + ((h << 6) + (h >> 2)));
            h = -1640531527 + (LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic(comp, a.Tags) + ((h << 6) + (h >> 2)));
            h = -1640531527 + (LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic(comp, a.ShouldSubmit) + ((h << 6) + (h >> 2)));
            h = -1640531527 + (LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic(comp, a.HttpsTargets) + ((h << 6) + (h >> 2)));
            h = -1640531527 + (LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic(comp, a.DnsConfig) + ((h << 6) + (h >> 2)));
            h = -1640531527 + (LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic(comp, a.TracertMaxHops) + ((h << 6) + (h >> 2)));
            h = -1640531527 + (LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic(comp, a.TracertProtocol) + ((h << 6) + (h >> 2)));
            h = -1640531527 + (LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic(comp, a.TracertRounds) + ((h << 6) + (h >> 2)));
            h = -1640531527 + (LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic(comp, a.TracertTargets) + ((h << 6) + (h >> 2)));
            h = -1640531527 + (LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic(comp, a.SpeedRegion) + ((h << 6) + (h >> 2)));
            h = -1640531527 + (LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic(comp, a.Tests) + ((h << 6) + (h >> 2)));
            return h;
        }

        // NetworkRequest: every field in declaration order (the callers have already settled the leading ones).
        internal static bool RequestEqualsWithComparer(NetworkRequest a, NetworkRequest b, System.Collections.IEqualityComparer comp, Unit unitVar)
        {
            return LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic(comp, a.Tests, b.Tests)
                && LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic(comp, a.SpeedRegion, b.SpeedRegion)
                && LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic(comp, a.TracertTargets, b.TracertTargets)
                && LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic(comp, a.TracertRounds, b.TracertRounds)
                && LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic(comp, a.TracertProtocol, b.TracertProtocol)
                && LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic(comp, a.TracertMaxHops, b.TracertMaxHops)
                && LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic(comp, a.DnsConfig, b.DnsConfig)
                && LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic(comp, a.HttpsTargets, b.HttpsTargets)
                && LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic(comp, a.ShouldSubmit, b.ShouldSubmit)
                && LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic(comp, a.Tags, b.Tags)
                && LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic(comp, a.DetailedIpLookup, b.DetailedIpLookup)
                && LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic(comp, a.CustomName, b.CustomName)
                && LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic(comp, a.TagSerial, b.TagSerial)
                && LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic(comp, a.TagHostname, b.TagHostname)
                && LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic(comp, a.TagUsername, b.TagUsername)
                && LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic(comp, a.Continuous, b.Continuous);
        }

        // NetworkRequest: every field in declaration order (the callers have already settled the leading ones).
        internal static bool RequestEquals(NetworkRequest a, NetworkRequest b, Unit unitVar)
        {
            return LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic(a.Tests, b.Tests)
                && LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic(a.SpeedRegion, b.SpeedRegion)
                && LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic(a.TracertTargets, b.TracertTargets)
                && LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic(a.TracertRounds, b.TracertRounds)
                && LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic(a.TracertProtocol, b.TracertProtocol)
                && LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic(a.TracertMaxHops, b.TracertMaxHops)
                && LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic(a.DnsConfig, b.DnsConfig)
                && LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic(a.HttpsTargets, b.HttpsTargets)
                && LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic(a.ShouldSubmit, b.ShouldSubmit)
                && LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic(a.Tags, b.Tags)
                && LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic(a.DetailedIpLookup, b.DetailedIpLookup)
                && LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic(a.CustomName, b.CustomName)
                && LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic(a.TagSerial, b.TagSerial)
                && LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic(a.TagHostname, b.TagHostname)
                && LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic(a.TagUsername, b.TagUsername)
                && LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic(a.Continuous, b.Continuous);
        }

        // NetworkStatusResponse: every field in declaration order (the callers have already settled the leading ones).
        internal static int CompareStatusResponseMetrics(NetworkStatusResponse a, NetworkStatusResponse b, Unit unitVar)
        {
            int r;
            r = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(LanguagePrimitives.GenericComparer, a.IsRunning, b.IsRunning);
            if (r != 0) return r;
            r = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(LanguagePrimitives.GenericComparer, a.Tests, b.Tests);
            if (r != 0) return r;
            r = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(LanguagePrimitives.GenericComparer, a.CurrentTest, b.CurrentTest);
            if (r != 0) return r;
            r = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(LanguagePrimitives.GenericComparer, a.CurrentTestIndex, b.CurrentTestIndex);
            if (r != 0) return r;
            r = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(LanguagePrimitives.GenericComparer, a.TotalTests, b.TotalTests);
            if (r != 0) return r;
            r = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(LanguagePrimitives.GenericComparer, a.ElapsedSeconds, b.ElapsedSeconds);
            if (r != 0) return r;
            r = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(LanguagePrimitives.GenericComparer, a.CancellationRequested, b.CancellationRequested);
            if (r != 0) return r;
            r = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(LanguagePrimitives.GenericComparer, a.ResultId, b.ResultId);
            if (r != 0) return r;
            r = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(LanguagePrimitives.GenericComparer, a.SubmissionError, b.SubmissionError);
            if (r != 0) return r;
            r = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(LanguagePrimitives.GenericComparer, a.IntermediateResults, b.IntermediateResults);
            if (r != 0) return r;
            r = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(LanguagePrimitives.GenericComparer, a.Continuous, b.Continuous);
            if (r != 0) return r;
            r = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(LanguagePrimitives.GenericComparer, a.ErrorMessage, b.ErrorMessage);
            if (r != 0) return r;
            return 0;
        }

        // NetworkStatusResponse: every field in declaration order (the callers have already settled the leading ones).
        internal static int CompareStatusResponseMetricsWithComparer(System.Collections.IComparer comp, NetworkStatusResponse a, NetworkStatusResponse b, Unit unitVar)
        {
            int r;
            r = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(comp, a.IsRunning, b.IsRunning);
            if (r != 0) return r;
            r = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(comp, a.Tests, b.Tests);
            if (r != 0) return r;
            r = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(comp, a.CurrentTest, b.CurrentTest);
            if (r != 0) return r;
            r = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(comp, a.CurrentTestIndex, b.CurrentTestIndex);
            if (r != 0) return r;
            r = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(comp, a.TotalTests, b.TotalTests);
            if (r != 0) return r;
            r = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(comp, a.ElapsedSeconds, b.ElapsedSeconds);
            if (r != 0) return r;
            r = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(comp, a.CancellationRequested, b.CancellationRequested);
            if (r != 0) return r;
            r = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(comp, a.ResultId, b.ResultId);
            if (r != 0) return r;
            r = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(comp, a.SubmissionError, b.SubmissionError);
            if (r != 0) return r;
            r = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(comp, a.IntermediateResults, b.IntermediateResults);
            if (r != 0) return r;
            r = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(comp, a.Continuous, b.Continuous);
            if (r != 0) return r;
            r = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(comp, a.ErrorMessage, b.ErrorMessage);
            if (r != 0) return r;
            return 0;
        }

        // PatchesResponse: every field in declaration order (the callers have already settled the leading ones).
        internal static int ComparePatchesResponseOrNull(PatchesResponse a, PatchesResponse b, Unit unitVar)
        {
            int r;
            r = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(LanguagePrimitives.GenericComparer, a.ledgerEntries, b.ledgerEntries);
            if (r != 0) return r;
            r = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(LanguagePrimitives.GenericComparer, a.pendingTotal, b.pendingTotal);
            if (r != 0) return r;
            r = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(LanguagePrimitives.GenericComparer, a.failedTotal, b.failedTotal);
            if (r != 0) return r;
            r = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(LanguagePrimitives.GenericComparer, a.lastUpdateTime, b.lastUpdateTime);
            if (r != 0) return r;
            r = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(LanguagePrimitives.GenericComparer, a.sourceName, b.sourceName);
            if (r != 0) return r;
            r = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(LanguagePrimitives.GenericComparer, a.collectionTime, b.collectionTime);
            if (r != 0) return r;
            r = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(LanguagePrimitives.GenericComparer, a.rsrStateText, b.rsrStateText);
            if (r != 0) return r;
            r = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(LanguagePrimitives.GenericComparer, a.platformName, b.platformName);
            if (r != 0) return r;
            r = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(LanguagePrimitives.GenericComparer, a.isStale, b.isStale);
            if (r != 0) return r;
            return 0;
        }

        // PatchesResponse: every field in declaration order (the callers have already settled the leading ones).
        internal static int ComparePatchesResponseAsObject(System.Collections.IComparer comp, PatchesResponse a, object o2, PatchesResponse b, Unit unitVar)
        {
            int r;
            r = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(comp, a.ledgerEntries, b.ledgerEntries);
            if (r != 0) return r;
            r = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(comp, a.pendingTotal, b.pendingTotal);
            if (r != 0) return r;
            r = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(comp, a.failedTotal, b.failedTotal);
            if (r != 0) return r;
            r = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(comp, a.lastUpdateTime, b.lastUpdateTime);
            if (r != 0) return r;
            r = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(comp, a.sourceName, b.sourceName);
            if (r != 0) return r;
            r = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(comp, a.collectionTime, b.collectionTime);
            if (r != 0) return r;
            r = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(comp, a.rsrStateText, b.rsrStateText);
            if (r != 0) return r;
            r = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(comp, a.platformName, b.platformName);
            if (r != 0) return r;
            r = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(comp, a.isStale, b.isStale);
            if (r != 0) return r;
            return 0;
        }

        // PatchesResponse: every field in declaration order (the callers have already settled the leading ones).
        internal static int GetPatchesResponseHash(System.Collections.IEqualityComparer comp, PatchesResponse a, Unit unitVar)
        {
            int h = 0;
            h = -1640531527 + (LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic(comp, a.isStale) + ((h << 6) + (h >> 2)));
            h = -1640531527 + (LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic(comp, a.platformName) + ((h << 6) + (h >> 2)));
            h = -1640531527 + (LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic(comp, a.rsrStateText) + ((h << 6) + (h >> 2)));
            h = -1640531527 + (LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic(comp, a.collectionTime) + ((h << 6) + (h >> 2)));
            h = -1640531527 + (LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic(comp, a.sourceName) + ((h << 6) + (h >> 2)));
            h = -1640531527 + (LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic(comp, a.lastUpdateTime) + ((h << 6) + (h >> 2)));
            h = -1640531527 + (LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic(comp, a.failedTotal) + ((h << 6) + (h >> 2)));
            h = -1640531527 + (LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic(comp, a.pendingTotal) + ((h << 6) + (h >> 2)));
            h = -1640531527 + (LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic(comp, a.ledgerEntries) + ((h << 6) + (h >> 2)));
            return h;
        }

        // PatchesResponse: every field in declaration order (the callers have already settled the leading ones).
        internal static bool PatchesResponseEqualsWithComparer(PatchesResponse a, PatchesResponse b, System.Collections.IEqualityComparer comp, Unit unitVar)
        {
            return LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic(comp, a.ledgerEntries, b.ledgerEntries)
                && LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic(comp, a.pendingTotal, b.pendingTotal)
                && LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic(comp, a.failedTotal, b.failedTotal)
                && LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic(comp, a.lastUpdateTime, b.lastUpdateTime)
                && LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic(comp, a.sourceName, b.sourceName)
                && LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic(comp, a.collectionTime, b.collectionTime)
                && LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic(comp, a.rsrStateText, b.rsrStateText)
                && LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic(comp, a.platformName, b.platformName)
                && LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic(comp, a.isStale, b.isStale);
        }

        // PatchesResponse: every field in declaration order (the callers have already settled the leading ones).
        internal static bool PatchesResponseEquals(PatchesResponse a, PatchesResponse b, Unit unitVar)
        {
            if (b == null) return false;
            return LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic(a.ledgerEntries, b.ledgerEntries)
                && LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic(a.pendingTotal, b.pendingTotal)
                && LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic(a.failedTotal, b.failedTotal)
                && LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic(a.lastUpdateTime, b.lastUpdateTime)
                && LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic(a.sourceName, b.sourceName)
                && LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic(a.collectionTime, b.collectionTime)
                && LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic(a.rsrStateText, b.rsrStateText)
                && LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic(a.platformName, b.platformName)
                && LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic(a.isStale, b.isStale);
        }

        // PowerTransitionSourceStatus: every field in declaration order (the callers have already settled the leading ones).
        internal static int ComparePowerTransitionSourceStatus(PowerTransitionSourceStatus a, PowerTransitionSourceStatus b, Unit unitVar)
        {
            int r;
            r = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(LanguagePrimitives.GenericComparer, a.Source, b.Source);
            if (r != 0) return r;
            r = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(LanguagePrimitives.GenericComparer, a.Status, b.Status);
            if (r != 0) return r;
            r = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(LanguagePrimitives.GenericComparer, a.ErrorDetail, b.ErrorDetail);
            if (r != 0) return r;
            r = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(LanguagePrimitives.GenericComparer, a.IsAvailable, b.IsAvailable);
            if (r != 0) return r;
            r = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(LanguagePrimitives.GenericComparer, a.Notes, b.Notes);
            if (r != 0) return r;
            return 0;
        }

        // PowerTransitionSourceStatus: every field in declaration order (the callers have already settled the leading ones).
        internal static int ComparePowerTransitionSourceStatusWithComparer(System.Collections.IComparer comp, PowerTransitionSourceStatus a, PowerTransitionSourceStatus b, Unit unitVar)
        {
            int r;
            r = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(comp, a.Source, b.Source);
            if (r != 0) return r;
            r = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(comp, a.Status, b.Status);
            if (r != 0) return r;
            r = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(comp, a.ErrorDetail, b.ErrorDetail);
            if (r != 0) return r;
            r = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(comp, a.IsAvailable, b.IsAvailable);
            if (r != 0) return r;
            r = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(comp, a.Notes, b.Notes);
            if (r != 0) return r;
            return 0;
        }

        // PowerTransitionsResponse: every field in declaration order (the callers have already settled the leading ones).
        internal static int ComparePowerTransitionsResponses(PowerTransitionsResponse a, PowerTransitionsResponse b, Unit unitVar)
        {
            int r;
            r = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(LanguagePrimitives.GenericComparer, a.RowItems, b.RowItems);
            if (r != 0) return r;
            r = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(LanguagePrimitives.GenericComparer, a.SourceItems, b.SourceItems);
            if (r != 0) return r;
            r = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(LanguagePrimitives.GenericComparer, a.IsStale, b.IsStale);
            if (r != 0) return r;
            r = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(LanguagePrimitives.GenericComparer, a.IsPartial, b.IsPartial);
            if (r != 0) return r;
            r = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(LanguagePrimitives.GenericComparer, a.WarningItems, b.WarningItems);
            if (r != 0) return r;
            r = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(LanguagePrimitives.GenericComparer, a.AnalysisValue, b.AnalysisValue);
            if (r != 0) return r;
            return 0;
        }

        // PowerTransitionsResponse: every field in declaration order (the callers have already settled the leading ones).
        internal static int ComparePowerTransitionsResponsesWithComparer(System.Collections.IComparer comp, PowerTransitionsResponse a, PowerTransitionsResponse b, Unit unitVar)
        {
            int r;
            r = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(comp, a.RowItems, b.RowItems);
            if (r != 0) return r;
            r = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(comp, a.SourceItems, b.SourceItems);
            if (r != 0) return r;
            r = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(comp, a.IsStale, b.IsStale);
            if (r != 0) return r;
            r = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(comp, a.IsPartial, b.IsPartial);
            if (r != 0) return r;
            r = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(comp, a.WarningItems, b.WarningItems);
            if (r != 0) return r;
            r = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(comp, a.AnalysisValue, b.AnalysisValue);
            if (r != 0) return r;
            return 0;
        }

        // StressRequest: every field in declaration order (the callers have already settled the leading ones).
        internal static int CompareStressRequests2(StressRequest a, StressRequest b, Unit unitVar)
        {
            int r;
            r = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(LanguagePrimitives.GenericComparer, a.testsValue, b.testsValue);
            if (r != 0) return r;
            r = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(LanguagePrimitives.GenericComparer, a.durationValue, b.durationValue);
            if (r != 0) return r;
            r = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(LanguagePrimitives.GenericComparer, a.executionModeValue, b.executionModeValue);
            if (r != 0) return r;
            r = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(LanguagePrimitives.GenericComparer, a.shouldSubmitValue, b.shouldSubmitValue);
            if (r != 0) return r;
            r = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(LanguagePrimitives.GenericComparer, a.customNameValue, b.customNameValue);
            if (r != 0) return r;
            r = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(LanguagePrimitives.GenericComparer, a.tagsValue, b.tagsValue);
            if (r != 0) return r;
            r = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(LanguagePrimitives.GenericComparer, a.tagSerialValue, b.tagSerialValue);
            if (r != 0) return r;
            r = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(LanguagePrimitives.GenericComparer, a.tagHostnameValue, b.tagHostnameValue);
            if (r != 0) return r;
            r = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(LanguagePrimitives.GenericComparer, a.tagUsernameValue, b.tagUsernameValue);
            if (r != 0) return r;
            return 0;
        }

        // StressRequest: every field in declaration order (the callers have already settled the leading ones).
        internal static int CompareStressRequestsWithComparer(System.Collections.IComparer comp, StressRequest a, StressRequest b, Unit unitVar)
        {
            int r;
            r = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(comp, a.testsValue, b.testsValue);
            if (r != 0) return r;
            r = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(comp, a.durationValue, b.durationValue);
            if (r != 0) return r;
            r = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(comp, a.executionModeValue, b.executionModeValue);
            if (r != 0) return r;
            r = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(comp, a.shouldSubmitValue, b.shouldSubmitValue);
            if (r != 0) return r;
            r = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(comp, a.customNameValue, b.customNameValue);
            if (r != 0) return r;
            r = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(comp, a.tagsValue, b.tagsValue);
            if (r != 0) return r;
            r = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(comp, a.tagSerialValue, b.tagSerialValue);
            if (r != 0) return r;
            r = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(comp, a.tagHostnameValue, b.tagHostnameValue);
            if (r != 0) return r;
            r = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(comp, a.tagUsernameValue, b.tagUsernameValue);
            if (r != 0) return r;
            return 0;
        }

        // StressRequest: every field in declaration order (the callers have already settled the leading ones).
        internal static int GetStressRequestHash(System.Collections.IEqualityComparer comp, StressRequest a, Unit unitVar)
        {
            int h = 0;
            h = -1640531527 + (LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic(comp, a.tagUsernameValue) + ((h << 6) + (h >> 2)));
            h = -1640531527 + (LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic(comp, a.tagHostnameValue) + ((h << 6) + (h >> 2)));
            h = -1640531527 + (LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic(comp, a.tagSerialValue) + ((h << 6) + (h >> 2)));
            h = -1640531527 + (LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic(comp, a.tagsValue) + ((h << 6) + (h >> 2)));
            h = -1640531527 + (LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic(comp, a.customNameValue) + ((h << 6) + (h >> 2)));
            h = -1640531527 + (LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic(comp, a.shouldSubmitValue) + ((h << 6) + (h >> 2)));
            h = -1640531527 + (LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic(comp, a.executionModeValue) + ((h << 6) + (h >> 2)));
            h = -1640531527 + (LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic(comp, a.durationValue) + ((h << 6) + (h >> 2)));
            h = -1640531527 + (LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic(comp, a.testsValue) + ((h << 6) + (h >> 2)));
            return h;
        }

        // StressRequest: every field in declaration order (the callers have already settled the leading ones).
        internal static bool StressRequestEqualsWithComparer(StressRequest a, StressRequest b, System.Collections.IEqualityComparer comp, Unit unitVar)
        {
            return LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic(comp, a.testsValue, b.testsValue)
                && LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic(comp, a.durationValue, b.durationValue)
                && LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic(comp, a.executionModeValue, b.executionModeValue)
                && LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic(comp, a.shouldSubmitValue, b.shouldSubmitValue)
                && LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic(comp, a.customNameValue, b.customNameValue)
                && LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic(comp, a.tagsValue, b.tagsValue)
                && LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic(comp, a.tagSerialValue, b.tagSerialValue)
                && LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic(comp, a.tagHostnameValue, b.tagHostnameValue)
                && LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic(comp, a.tagUsernameValue, b.tagUsernameValue);
        }

        // StressRequest: every field in declaration order (the callers have already settled the leading ones).
        internal static bool StressRequestEquals(StressRequest a, StressRequest b, Unit unitVar)
        {
            return LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic(a.testsValue, b.testsValue)
                && LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic(a.durationValue, b.durationValue)
                && LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic(a.executionModeValue, b.executionModeValue)
                && LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic(a.shouldSubmitValue, b.shouldSubmitValue)
                && LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic(a.customNameValue, b.customNameValue)
                && LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic(a.tagsValue, b.tagsValue)
                && LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic(a.tagSerialValue, b.tagSerialValue)
                && LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic(a.tagHostnameValue, b.tagHostnameValue)
                && LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic(a.tagUsernameValue, b.tagUsernameValue);
        }

        // TestRequest: every field in declaration order (the callers have already settled the leading ones).
        internal static bool EqualsRequestsWithComparer(TestRequest a, TestRequest b, System.Collections.IEqualityComparer comp, Unit unitVar)
        {
            return LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic(comp, a.enabledFlag, b.enabledFlag)
                && LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic(comp, a.shouldCompareValue, b.shouldCompareValue)
                && LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic(comp, a.pathValue, b.pathValue)
                && LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic(comp, a.gpuIdValue, b.gpuIdValue)
                && LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic(comp, a.threadsValue, b.threadsValue)
                && LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic(comp, a.customNameValue, b.customNameValue)
                && LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic(comp, a.sourceIdValue, b.sourceIdValue)
                && LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic(comp, a.tagsValue, b.tagsValue)
                && LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic(comp, a.tagSerialValue, b.tagSerialValue)
                && LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic(comp, a.tagUsernameValue, b.tagUsernameValue)
                && LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic(comp, a.tagHostnameValue, b.tagHostnameValue)
                && LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic(comp, a.appTestSuitesValue, b.appTestSuitesValue)
                && LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic(comp, a.iterationCount2, b.iterationCount2)
                && LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic(comp, a.hardwareTestsValue, b.hardwareTestsValue)
                && LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic(comp, a.groupLabel, b.groupLabel);
        }

        // TestRequest: every field in declaration order (the callers have already settled the leading ones).
        internal static bool EqualsRequests(TestRequest a, TestRequest b, Unit unitVar)
        {
            return LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic(a.enabledFlag, b.enabledFlag)
                && LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic(a.shouldCompareValue, b.shouldCompareValue)
                && LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic(a.pathValue, b.pathValue)
                && LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic(a.gpuIdValue, b.gpuIdValue)
                && LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic(a.threadsValue, b.threadsValue)
                && LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic(a.customNameValue, b.customNameValue)
                && LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic(a.sourceIdValue, b.sourceIdValue)
                && LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic(a.tagsValue, b.tagsValue)
                && LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic(a.tagSerialValue, b.tagSerialValue)
                && LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic(a.tagUsernameValue, b.tagUsernameValue)
                && LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic(a.tagHostnameValue, b.tagHostnameValue)
                && LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic(a.appTestSuitesValue, b.appTestSuitesValue)
                && LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic(a.iterationCount2, b.iterationCount2)
                && LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic(a.hardwareTestsValue, b.hardwareTestsValue)
                && LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic(a.groupLabel, b.groupLabel);
        }

        // BatteryStatusResponse: every field in declaration order (the callers have already settled the leading ones).
        internal static int CompareBatteryStatusSecondaryWith(System.Collections.IComparer comp, BatteryStatusResponse a, BatteryStatusResponse b, Unit unitVar)
        {
            int r;
            r = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(comp, a.isRunningValue, b.isRunningValue);
            if (r != 0) return r;
            r = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(comp, a.currentBatteryLevelValue, b.currentBatteryLevelValue);
            if (r != 0) return r;
            r = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(comp, a.elapsedSecondsValue, b.elapsedSecondsValue);
            if (r != 0) return r;
            r = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(comp, a.currentScenarioValue, b.currentScenarioValue);
            if (r != 0) return r;
            r = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(comp, a.currentCycleValue, b.currentCycleValue);
            if (r != 0) return r;
            r = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(comp, a.stopThresholdValue, b.stopThresholdValue);
            if (r != 0) return r;
            r = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(comp, a.maxDurationMinutesValue, b.maxDurationMinutesValue);
            if (r != 0) return r;
            r = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(comp, a.startBatteryLevelValue, b.startBatteryLevelValue);
            if (r != 0) return r;
            r = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(comp, a.cancellationRequestedValue, b.cancellationRequestedValue);
            if (r != 0) return r;
            r = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(comp, a.submissionErrorValue, b.submissionErrorValue);
            if (r != 0) return r;
            r = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(comp, a.resultValue, b.resultValue);
            if (r != 0) return r;
            r = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(comp, a.resultIdValue, b.resultIdValue);
            if (r != 0) return r;
            r = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(comp, a.errorValue, b.errorValue);
            if (r != 0) return r;
            return 0;
        }

        // AiModelChoice: every field in declaration order (the callers have already settled the leading ones).
        internal static int CompareModelChoice(AiModelChoice a, AiModelChoice b, Unit unitVar)
        {
            int r;
            r = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(LanguagePrimitives.GenericComparer, a.Key, b.Key);
            if (r != 0) return r;
            r = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(LanguagePrimitives.GenericComparer, a.Name, b.Name);
            if (r != 0) return r;
            r = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(LanguagePrimitives.GenericComparer, a.ModelFormat, b.ModelFormat);
            if (r != 0) return r;
            r = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(LanguagePrimitives.GenericComparer, a.Quantization, b.Quantization);
            if (r != 0) return r;
            r = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(LanguagePrimitives.GenericComparer, a.ParamBillions, b.ParamBillions);
            if (r != 0) return r;
            r = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(LanguagePrimitives.GenericComparer, a.TotalBytes, b.TotalBytes);
            if (r != 0) return r;
            r = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(LanguagePrimitives.GenericComparer, a.FilesCount, b.FilesCount);
            if (r != 0) return r;
            r = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(LanguagePrimitives.GenericComparer, a.IsPreselected, b.IsPreselected);
            if (r != 0) return r;
            return 0;
        }

        // AiModelChoice: every field in declaration order (the callers have already settled the leading ones).
        internal static int CompareModelChoiceBoxed(System.Collections.IComparer comp, AiModelChoice a, object o2, AiModelChoice b, Unit unitVar)
        {
            int r;
            r = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(comp, a.Key, b.Key);
            if (r != 0) return r;
            r = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(comp, a.Name, b.Name);
            if (r != 0) return r;
            r = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(comp, a.ModelFormat, b.ModelFormat);
            if (r != 0) return r;
            r = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(comp, a.Quantization, b.Quantization);
            if (r != 0) return r;
            r = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(comp, a.ParamBillions, b.ParamBillions);
            if (r != 0) return r;
            r = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(comp, a.TotalBytes, b.TotalBytes);
            if (r != 0) return r;
            r = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(comp, a.FilesCount, b.FilesCount);
            if (r != 0) return r;
            r = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(comp, a.IsPreselected, b.IsPreselected);
            if (r != 0) return r;
            return 0;
        }

        // AiModelChoice: every field in declaration order (the callers have already settled the leading ones).
        internal static int HashModelChoice(System.Collections.IEqualityComparer comp, AiModelChoice a, Unit unitVar)
        {
            int h = 0;
            h = -1640531527 + (LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic(comp, a.IsPreselected) + ((h << 6) + (h >> 2)));
            h = -1640531527 + (LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic(comp, a.FilesCount) + ((h << 6) + (h >> 2)));
            h = -1640531527 + (LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic(comp, a.TotalBytes) + ((h << 6) + (h >> 2)));
            h = -1640531527 + (LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic(comp, a.ParamBillions) + ((h << 6) + (h >> 2)));
            h = -1640531527 + (LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic(comp, a.Quantization) + ((h << 6) + (h >> 2)));
            h = -1640531527 + (LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic(comp, a.ModelFormat) + ((h << 6) + (h >> 2)));
            h = -1640531527 + (LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic(comp, a.Name) + ((h << 6) + (h >> 2)));
            h = -1640531527 + (LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic(comp, a.Key) + ((h << 6) + (h >> 2)));
            return h;
        }

        // AiModelChoice: every field in declaration order (the callers have already settled the leading ones).
        internal static bool EqualsModelChoice(AiModelChoice a, AiModelChoice b, Unit unitVar)
        {
            return LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic(a.Key, b.Key)
                && LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic(a.Name, b.Name)
                && LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic(a.ModelFormat, b.ModelFormat)
                && LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic(a.Quantization, b.Quantization)
                && LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic(a.ParamBillions, b.ParamBillions)
                && LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic(a.TotalBytes, b.TotalBytes)
                && LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic(a.FilesCount, b.FilesCount)
                && LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic(a.IsPreselected, b.IsPreselected);
        }

        // AiModelInfo: every field in declaration order (the callers have already settled the leading ones).
        internal static bool EqualsModelInfoNanAware(AiModelInfo a, AiModelInfo b, Unit unitVar)
        {
            return LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic(a.ModelId, b.ModelId)
                && LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic(a.Title, b.Title)
                && LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic(a.ParamCount, b.ParamCount)
                && LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic(a.DefaultFlag, b.DefaultFlag)
                && LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic(a.EnabledByDefault, b.EnabledByDefault)
                && LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic(a.CardUrl, b.CardUrl)
                && LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic(a.ArtifactList, b.ArtifactList)
                && LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic(a.TargetList, b.TargetList);
        }

        // AiModelInfo: every field in declaration order (the callers have already settled the leading ones).
        internal static int CompareModelInfo(AiModelInfo a, AiModelInfo b, Unit unitVar)
        {
            int r;
            r = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(LanguagePrimitives.GenericComparer, a.ModelId, b.ModelId);
            if (r != 0) return r;
            r = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(LanguagePrimitives.GenericComparer, a.Title, b.Title);
            if (r != 0) return r;
            r = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(LanguagePrimitives.GenericComparer, a.ParamCount, b.ParamCount);
            if (r != 0) return r;
            r = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(LanguagePrimitives.GenericComparer, a.DefaultFlag, b.DefaultFlag);
            if (r != 0) return r;
            r = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(LanguagePrimitives.GenericComparer, a.EnabledByDefault, b.EnabledByDefault);
            if (r != 0) return r;
            r = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(LanguagePrimitives.GenericComparer, a.CardUrl, b.CardUrl);
            if (r != 0) return r;
            r = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(LanguagePrimitives.GenericComparer, a.ArtifactList, b.ArtifactList);
            if (r != 0) return r;
            r = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(LanguagePrimitives.GenericComparer, a.TargetList, b.TargetList);
            if (r != 0) return r;
            return 0;
        }

        // AiModelResolveResponse: every field in declaration order (the callers have already settled the leading ones).
        internal static int CompareModelResolveResponse(AiModelResolveResponse a, AiModelResolveResponse b, Unit unitVar)
        {
            int r;
            r = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(LanguagePrimitives.GenericComparer, a.repositoryValue, b.repositoryValue);
            if (r != 0) return r;
            r = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(LanguagePrimitives.GenericComparer, a.revisionValue, b.revisionValue);
            if (r != 0) return r;
            r = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(LanguagePrimitives.GenericComparer, a.licenseValue, b.licenseValue);
            if (r != 0) return r;
            r = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(LanguagePrimitives.GenericComparer, a.sourceUrlValue, b.sourceUrlValue);
            if (r != 0) return r;
            r = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(LanguagePrimitives.GenericComparer, a.choicesValue, b.choicesValue);
            if (r != 0) return r;
            return 0;
        }

        // AiModelResolveResponse: every field in declaration order (the callers have already settled the leading ones).
        internal static int CompareModelResolveResponseWith(System.Collections.IComparer comp, AiModelResolveResponse a, AiModelResolveResponse b, Unit unitVar)
        {
            int r;
            r = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(comp, a.repositoryValue, b.repositoryValue);
            if (r != 0) return r;
            r = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(comp, a.revisionValue, b.revisionValue);
            if (r != 0) return r;
            r = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(comp, a.licenseValue, b.licenseValue);
            if (r != 0) return r;
            r = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(comp, a.sourceUrlValue, b.sourceUrlValue);
            if (r != 0) return r;
            r = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(comp, a.choicesValue, b.choicesValue);
            if (r != 0) return r;
            return 0;
        }

        // AiModelInfo: every field in declaration order (the callers have already settled the leading ones).
        internal static int CompareModelInfoBoxed(System.Collections.IComparer comp, AiModelInfo a, object o2, AiModelInfo b, Unit unitVar)
        {
            int r;
            r = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(comp, a.ModelId, b.ModelId);
            if (r != 0) return r;
            r = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(comp, a.Title, b.Title);
            if (r != 0) return r;
            r = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(comp, a.ParamCount, b.ParamCount);
            if (r != 0) return r;
            r = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(comp, a.DefaultFlag, b.DefaultFlag);
            if (r != 0) return r;
            r = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(comp, a.EnabledByDefault, b.EnabledByDefault);
            if (r != 0) return r;
            r = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(comp, a.CardUrl, b.CardUrl);
            if (r != 0) return r;
            r = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(comp, a.ArtifactList, b.ArtifactList);
            if (r != 0) return r;
            r = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(comp, a.TargetList, b.TargetList);
            if (r != 0) return r;
            return 0;
        }

        // AiModelInfo: every field in declaration order (the callers have already settled the leading ones).
        internal static int HashModelInfo(System.Collections.IEqualityComparer comp, AiModelInfo a, Unit unitVar)
        {
            int h = 0;
            h = -1640531527 + (LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic(comp, a.TargetList) + ((h << 6) + (h >> 2)));
            h = -1640531527 + (LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic(comp, a.ArtifactList) + ((h << 6) + (h >> 2)));
            h = -1640531527 + (LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic(comp, a.CardUrl) + ((h << 6) + (h >> 2)));
            h = -1640531527 + (LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic(comp, a.EnabledByDefault) + ((h << 6) + (h >> 2)));
            h = -1640531527 + (LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic(comp, a.DefaultFlag) + ((h << 6) + (h >> 2)));
            h = -1640531527 + (LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic(comp, a.ParamCount) + ((h << 6) + (h >> 2)));
            h = -1640531527 + (LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic(comp, a.Title) + ((h << 6) + (h >> 2)));
            h = -1640531527 + (LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic(comp, a.ModelId) + ((h << 6) + (h >> 2)));
            return h;
        }

        // AiModelInfo: every field in declaration order (the callers have already settled the leading ones).
        internal static bool EqualsModelInfoWithComparer(AiModelInfo a, AiModelInfo b, System.Collections.IEqualityComparer comp, Unit unitVar)
        {
            return LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic(comp, a.ModelId, b.ModelId)
                && LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic(comp, a.Title, b.Title)
                && LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic(comp, a.ParamCount, b.ParamCount)
                && LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic(comp, a.DefaultFlag, b.DefaultFlag)
                && LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic(comp, a.EnabledByDefault, b.EnabledByDefault)
                && LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic(comp, a.CardUrl, b.CardUrl)
                && LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic(comp, a.ArtifactList, b.ArtifactList)
                && LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic(comp, a.TargetList, b.TargetList);
        }

        // AppTestSuiteInfo: every field in declaration order (the callers have already settled the leading ones).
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

        // AppTestSuiteInfo: every field in declaration order (the callers have already settled the leading ones).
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

        // AppTestSuiteInfo: every field in declaration order (the callers have already settled the leading ones).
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

        // AppTestSuiteInfo: every field in declaration order (the callers have already settled the leading ones).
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

        // AppTestSuiteInfo: every field in declaration order (the callers have already settled the leading ones).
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

        // AppTestCategoryInfo: every field in declaration order (the callers have already settled the leading ones).
        internal static int CompareAppTestCategoriesWith(System.Collections.IComparer comp, AppTestCategoryInfo a, AppTestCategoryInfo b, Unit unitVar)
        {
            int r;
            r = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(comp, a.categoryId, b.categoryId);
            if (r != 0) return r;
            r = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(comp, a.categoryDisplayName, b.categoryDisplayName);
            if (r != 0) return r;
            r = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(comp, a.categoryIcon, b.categoryIcon);
            if (r != 0) return r;
            r = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(comp, a.categoryDescription, b.categoryDescription);
            if (r != 0) return r;
            r = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(comp, a.categorySuites, b.categorySuites);
            if (r != 0) return r;
            r = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(comp, a.categoryLocalization, b.categoryLocalization);
            if (r != 0) return r;
            return 0;
        }

        // AppTestCategoryInfo: every field in declaration order (the callers have already settled the leading ones).
        internal static int HashAppTestCategory(System.Collections.IEqualityComparer comp, AppTestCategoryInfo a, Unit unitVar)
        {
            int h = 0;
            h = -1640531527 + (LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic(comp, a.categoryLocalization) + ((h << 6) + (h >> 2)));
            h = -1640531527 + (LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic(comp, a.categorySuites) + ((h << 6) + (h >> 2)));
            h = -1640531527 + (LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic(comp, a.categoryDescription) + ((h << 6) + (h >> 2)));
            h = -1640531527 + (LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic(comp, a.categoryIcon) + ((h << 6) + (h >> 2)));
            h = -1640531527 + (LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic(comp, a.categoryDisplayName) + ((h << 6) + (h >> 2)));
            h = -1640531527 + (LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic(comp, a.categoryId) + ((h << 6) + (h >> 2)));
            return h;
        }

        // AppTestCategoryInfo: every field in declaration order (the callers have already settled the leading ones).
        internal static int CompareAppTestCategories(AppTestCategoryInfo a, AppTestCategoryInfo b, Unit unitVar)
        {
            int r;
            r = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(LanguagePrimitives.GenericComparer, a.categoryId, b.categoryId);
            if (r != 0) return r;
            r = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(LanguagePrimitives.GenericComparer, a.categoryDisplayName, b.categoryDisplayName);
            if (r != 0) return r;
            r = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(LanguagePrimitives.GenericComparer, a.categoryIcon, b.categoryIcon);
            if (r != 0) return r;
            r = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(LanguagePrimitives.GenericComparer, a.categoryDescription, b.categoryDescription);
            if (r != 0) return r;
            r = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(LanguagePrimitives.GenericComparer, a.categorySuites, b.categorySuites);
            if (r != 0) return r;
            r = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(LanguagePrimitives.GenericComparer, a.categoryLocalization, b.categoryLocalization);
            if (r != 0) return r;
            return 0;
        }

        // TestRequest: every field in declaration order (the callers have already settled the leading ones).
        internal static int CompareRequestsAll(TestRequest a, TestRequest b, Unit unitVar)
        {
            int r;
            r = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(LanguagePrimitives.GenericComparer, a.enabledFlag, b.enabledFlag);
            if (r != 0) return r;
            r = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(LanguagePrimitives.GenericComparer, a.shouldCompareValue, b.shouldCompareValue);
            if (r != 0) return r;
            r = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(LanguagePrimitives.GenericComparer, a.pathValue, b.pathValue);
            if (r != 0) return r;
            r = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(LanguagePrimitives.GenericComparer, a.gpuIdValue, b.gpuIdValue);
            if (r != 0) return r;
            r = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(LanguagePrimitives.GenericComparer, a.threadsValue, b.threadsValue);
            if (r != 0) return r;
            r = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(LanguagePrimitives.GenericComparer, a.customNameValue, b.customNameValue);
            if (r != 0) return r;
            r = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(LanguagePrimitives.GenericComparer, a.sourceIdValue, b.sourceIdValue);
            if (r != 0) return r;
            r = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(LanguagePrimitives.GenericComparer, a.tagsValue, b.tagsValue);
            if (r != 0) return r;
            r = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(LanguagePrimitives.GenericComparer, a.tagSerialValue, b.tagSerialValue);
            if (r != 0) return r;
            r = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(LanguagePrimitives.GenericComparer, a.tagUsernameValue, b.tagUsernameValue);
            if (r != 0) return r;
            r = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(LanguagePrimitives.GenericComparer, a.tagHostnameValue, b.tagHostnameValue);
            if (r != 0) return r;
            r = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(LanguagePrimitives.GenericComparer, a.appTestSuitesValue, b.appTestSuitesValue);
            if (r != 0) return r;
            r = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(LanguagePrimitives.GenericComparer, a.iterationCount2, b.iterationCount2);
            if (r != 0) return r;
            r = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(LanguagePrimitives.GenericComparer, a.hardwareTestsValue, b.hardwareTestsValue);
            if (r != 0) return r;
            r = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(LanguagePrimitives.GenericComparer, a.groupLabel, b.groupLabel);
            if (r != 0) return r;
            return 0;
        }

        // TestRequest: every field in declaration order (the callers have already settled the leading ones).
        internal static int CompareRequestsAllWithComparer(System.Collections.IComparer comp, TestRequest a, TestRequest b, Unit unitVar)
        {
            int r;
            r = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(comp, a.enabledFlag, b.enabledFlag);
            if (r != 0) return r;
            r = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(comp, a.shouldCompareValue, b.shouldCompareValue);
            if (r != 0) return r;
            r = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(comp, a.pathValue, b.pathValue);
            if (r != 0) return r;
            r = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(comp, a.gpuIdValue, b.gpuIdValue);
            if (r != 0) return r;
            r = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(comp, a.threadsValue, b.threadsValue);
            if (r != 0) return r;
            r = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(comp, a.customNameValue, b.customNameValue);
            if (r != 0) return r;
            r = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(comp, a.sourceIdValue, b.sourceIdValue);
            if (r != 0) return r;
            r = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(comp, a.tagsValue, b.tagsValue);
            if (r != 0) return r;
            r = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(comp, a.tagSerialValue, b.tagSerialValue);
            if (r != 0) return r;
            r = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(comp, a.tagUsernameValue, b.tagUsernameValue);
            if (r != 0) return r;
            r = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(comp, a.tagHostnameValue, b.tagHostnameValue);
            if (r != 0) return r;
            r = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(comp, a.appTestSuitesValue, b.appTestSuitesValue);
            if (r != 0) return r;
            r = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(comp, a.iterationCount2, b.iterationCount2);
            if (r != 0) return r;
            r = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(comp, a.hardwareTestsValue, b.hardwareTestsValue);
            if (r != 0) return r;
            r = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(comp, a.groupLabel, b.groupLabel);
            if (r != 0) return r;
            return 0;
        }

        // TestRequest: every field in declaration order (the callers have already settled the leading ones).
        internal static int GetRequestHashCode(System.Collections.IEqualityComparer comp, TestRequest a, Unit unitVar)
        {
            int h = 0;
            h = -1640531527 + (LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic(comp, a.groupLabel) + ((h << 6) + (h >> 2)));
            h = -1640531527 + (LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic(comp, a.hardwareTestsValue) + ((h << 6) + (h >> 2)));
            h = -1640531527 + (LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic(comp, a.iterationCount2) + ((h << 6) + (h >> 2)));
            h = -1640531527 + (LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic(comp, a.appTestSuitesValue) + ((h << 6) + (h >> 2)));
            h = -1640531527 + (LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic(comp, a.tagHostnameValue) + ((h << 6) + (h >> 2)));
            h = -1640531527 + (LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic(comp, a.tagUsernameValue) + ((h << 6) + (h >> 2)));
            h = -1640531527 + (LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic(comp, a.tagSerialValue) + ((h << 6) + (h >> 2)));
            h = -1640531527 + (LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic(comp, a.tagsValue) + ((h << 6) + (h >> 2)));
            h = -1640531527 + (LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic(comp, a.sourceIdValue) + ((h << 6) + (h >> 2)));
            h = -1640531527 + (LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic(comp, a.customNameValue) + ((h << 6) + (h >> 2)));
            h = -1640531527 + (LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic(comp, a.threadsValue) + ((h << 6) + (h >> 2)));
            h = -1640531527 + (LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic(comp, a.gpuIdValue) + ((h << 6) + (h >> 2)));
            h = -1640531527 + (LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic(comp, a.pathValue) + ((h << 6) + (h >> 2)));
            h = -1640531527 + (LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic(comp, a.shouldCompareValue) + ((h << 6) + (h >> 2)));
            h = -1640531527 + (LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic(comp, a.enabledFlag) + ((h << 6) + (h >> 2)));
            return h;
        }
    }
}
