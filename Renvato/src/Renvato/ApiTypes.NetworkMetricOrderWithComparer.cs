/*
 * Orders two NetworkMetric instances for structural comparison by checking their fields in a fixed
 * sequence, from Host through destIpGeo. The first field that differs decides the result, so a
 * later field matters only when every earlier one ties. Three local helpers set the rule for each
 * non-string field: F# generic comparison under the supplied comparer, a numeric test with a
 * fallback for values that are not ordered, and a difference of boolean flags. String fields use
 * ordinal comparison and ignore the comparer, while WifiInfo, sourceIpGeo and destIpGeo hand the
 * comparer on to their own CompareTo.
 */
namespace Renvato
{
    using System;
    using System.Collections;
    using System.ComponentModel;
    using Microsoft.FSharp.Core;

    public static partial class ApiTypes
    {
        public sealed partial class NetworkMetric : global::System.IEquatable<NetworkMetric>, global::System.Collections.IStructuralEquatable, global::System.IComparable<NetworkMetric>, global::System.IComparable, global::System.Collections.IStructuralComparable
        {
            /// <summary>
            /// The comparer is used only by the Generic and Number helpers and the nested CompareTo
            /// calls. Because results are passed through unchanged, callers should test only the
            /// sign, not whether the value is -1 or 1.
            /// </summary>
            public int CompareTo(object obj, IComparer comp)
            {
                // An argument of another runtime type makes this cast throw an
                // InvalidCastException. A null argument passes the cast and is caught by the check
                // below.
                NetworkMetric other = (NetworkMetric)obj;
                // A null argument sorts before this instance, so a null argument gives a positive
                // result.
                if (other == null)
                {
                    return 1;
                }

                // Sends the supplied comparer into F#'s generic comparison, so custom ordering
                // reaches every field routed through this helper.
                int Generic<T>(T x, T y) =>
                    LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(comp, x, y);

                // Decides with plain operators whenever they settle the order, for example 1.5
                // against 2.0 gives -1. When none of <, > or == holds, as happens when a NaN is
                // involved, the comparer decides instead.
                int Number(double x, double y) =>
                    x < y ? -1
                    : x > y ? 1
                    : x == y ? 0
                    : LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(comp, x, y);

                // Maps true to 1 and false to 0 and subtracts them, so false sorts before true:
                // false against true gives 0 - 1 = -1.
                int Flag(bool x, bool y) => (x ? 1 : 0) - (y ? 1 : 0);

                int result;
                // string.CompareOrdinal compares UTF-16 code units and treats null as less than
                // any string. Its result can be any signed value, and it is returned here without
                // change.
                if ((result = string.CompareOrdinal(Host, other.Host)) != 0) return result;
                if ((result = Generic(Samples, other.Samples)) != 0) return result;
                if ((result = string.CompareOrdinal(Region, other.Region)) != 0) return result;
                if ((result = string.CompareOrdinal(Provider, other.Provider)) != 0) return result;
                if ((result = string.CompareOrdinal(Isp, other.Isp)) != 0) return result;
                if ((result = string.CompareOrdinal(Protocol, other.Protocol)) != 0) return result;
                if ((result = string.CompareOrdinal(Server, other.Server)) != 0) return result;
                if ((result = string.CompareOrdinal(Endpoint, other.Endpoint)) != 0) return result;
                if ((result = Generic(Tag, other.Tag)) != 0) return result;
                if ((result = Generic(Jitter, other.Jitter)) != 0) return result;
                if ((result = string.CompareOrdinal(Carrier, other.Carrier)) != 0) return result;
                // The nested value's comparer-taking overload receives the same comparer, so the
                // ordering rules stay consistent inside it.
                if ((result = WifiInfo.CompareTo(other.WifiInfo, comp)) != 0) return result;
                // DownloadMbps goes through Number, while the next several metrics go through
                // Generic. Changing which helper a field uses can change how values that are not
                // ordered, such as NaN, sort.
                if ((result = Number(DownloadMbps, other.DownloadMbps)) != 0) return result;
                if ((result = Generic(UploadMbps, other.UploadMbps)) != 0) return result;
                if ((result = Generic(PingMs, other.PingMs)) != 0) return result;
                if ((result = Generic(LossPercent, other.LossPercent)) != 0) return result;
                if ((result = Generic(SignalDbm, other.SignalDbm)) != 0) return result;
                if ((result = Generic(Latency, other.Latency)) != 0) return result;
                if ((result = Number(Bandwidth, other.Bandwidth)) != 0) return result;
                if ((result = Number(Rtt, other.Rtt)) != 0) return result;
                if ((result = Number(Stability, other.Stability)) != 0) return result;
                if ((result = Generic(Device, other.Device)) != 0) return result;
                if ((result = Generic(Model, other.Model)) != 0) return result;
                if ((result = Generic(Vendor, other.Vendor)) != 0) return result;
                if ((result = Generic(Firmware, other.Firmware)) != 0) return result;
                if ((result = Generic(Serial, other.Serial)) != 0) return result;
                if ((result = Generic(Temperature, other.Temperature)) != 0) return result;
                if ((result = Generic(Humidity, other.Humidity)) != 0) return result;
                if ((result = Generic(Altitude, other.Altitude)) != 0) return result;
                if ((result = Generic(IsOnline, other.IsOnline)) != 0) return result;
                if ((result = Generic(Note, other.Note)) != 0) return result;
                if ((result = Generic(Comment, other.Comment)) != 0) return result;
                // From here the boolean fields use Flag rather than generic comparison, so false
                // always sorts first for them.
                if ((result = Flag(isTimeout, other.isTimeout)) != 0) return result;
                if ((result = Flag(isFailed, other.isFailed)) != 0) return result;
                if ((result = Generic(tabId, other.tabId)) != 0) return result;
                if ((result = Generic(requestId, other.requestId)) != 0) return result;
                if ((result = Flag(isBackgroundRequest, other.isBackgroundRequest)) != 0) return result;
                if ((result = string.CompareOrdinal(detectionMethod, other.detectionMethod)) != 0) return result;
                if ((result = Generic(pageLoadId, other.pageLoadId)) != 0) return result;
                if ((result = Number(sampleCount, other.sampleCount)) != 0) return result;
                if ((result = Number(errorCount, other.errorCount)) != 0) return result;
                if ((result = Generic(collectedAt, other.collectedAt)) != 0) return result;
                if ((result = string.CompareOrdinal(Category, other.Category)) != 0) return result;
                if ((result = Number(policyRevision, other.policyRevision)) != 0) return result;
                if ((result = Generic(lcpMs, other.lcpMs)) != 0) return result;
                if ((result = Generic(fcpMs, other.fcpMs)) != 0) return result;
                if ((result = Generic(inpMs, other.inpMs)) != 0) return result;
                if ((result = Generic(P95Latency, other.P95Latency)) != 0) return result;
                if ((result = Number(longTaskCount, other.longTaskCount)) != 0) return result;
                if ((result = Number(longTaskTotalMs, other.longTaskTotalMs)) != 0) return result;
                if ((result = Number(slowResourceCount, other.slowResourceCount)) != 0) return result;
                if ((result = Number(foregroundMs, other.foregroundMs)) != 0) return result;
                if ((result = string.CompareOrdinal(initiatorType, other.initiatorType)) != 0) return result;
                if ((result = Flag(isThirdParty, other.isThirdParty)) != 0) return result;
                if ((result = Number(Confidence, other.Confidence)) != 0) return result;
                if ((result = string.CompareOrdinal(sourceIp, other.sourceIp)) != 0) return result;
                // The source geo value is compared after sourceIp, so it decides the order only
                // when every earlier field ties.
                if ((result = sourceIpGeo.CompareTo(other.sourceIpGeo, comp)) != 0) return result;
                if ((result = string.CompareOrdinal(destHost, other.destHost)) != 0) return result;
                if ((result = Number(destPort, other.destPort)) != 0) return result;
                if ((result = string.CompareOrdinal(destIp, other.destIp)) != 0) return result;
                // The last field's result is returned directly. A zero here means every field
                // compared equal.
                return destIpGeo.CompareTo(other.destIpGeo, comp);
            }
        }
    }
}
