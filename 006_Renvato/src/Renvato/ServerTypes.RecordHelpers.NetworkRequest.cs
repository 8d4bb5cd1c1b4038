// Comparison, equality and hash helpers of ServerTypes.NetworkRequest: the calls survived, the helpers did not.
// Each goes over the record's fields in declaration order with F#'s generic comparison/equality/hash.
using Microsoft.FSharp.Core;

namespace Renvato
{
    public static partial class ServerTypes
    {
        // Every field in declaration order (the callers have already settled the leading ones).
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

        // Every field in declaration order (the callers have already settled the leading ones).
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

        // Every field in declaration order (the callers have already settled the leading ones).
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

        // Every field in declaration order (the callers have already settled the leading ones).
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
    }
}
