/*
 * Gives NetworkMetric value-based hashing and equality that take a caller-supplied
 * IEqualityComparer, the shape F# structural equality expects. GetHashCode(comp) folds every field
 * into one int through a small mixing step. Equals(NetworkMetric, comp) checks the same set of
 * fields, in reverse order, and stops at the first mismatch. The parameterless GetHashCode and the
 * object-typed Equals both delegate to these two methods. Any field added to or removed from one
 * method must be changed in the other too, or two equal metrics could get different hashes and
 * break dictionary and set lookups.
 */
using System;
using System.Collections;
using Microsoft.FSharp.Core;
using HashCompare = Microsoft.FSharp.Core.LanguagePrimitives.HashCompare;

namespace Renvato;

#nullable enable

public static partial class ApiTypes {
  public sealed partial class NetworkMetric : IEquatable<NetworkMetric>, IStructuralEquatable, IComparable<NetworkMetric>, IComparable, IStructuralComparable {
    /// <summary>
    /// Starts the running hash at zero and mixes in each field's hash from destIpGeo through Host,
    /// so the result depends on field order as well as field values. Reordering these lines changes
    /// every hash value, though equality is unaffected.
    /// </summary>
    public int GetHashCode(IEqualityComparer comp) {
      if (this == null) return 0;
      // Combines the running hash with one field hash by adding a fixed constant to h plus acc
      // shifted left by six and acc arithmetically shifted right by two. For example, Mix(0, 5)
      // gives -1640531527 + (5 + (0 + 0)) = -1640531522. Integer arithmetic here is unchecked by
      // default, so large values wrap around rather than throw.
      static int Mix(int acc, int h) => -1640531527 + (h + ((acc << 6) + (acc >> 2)));
      // Hashes a string with string.GetHashCode and maps null to 0, so string fields ignore comp.
      // string.GetHashCode can differ between processes, so these hashes should not be persisted.
      static int HashOf(string? s) => s == null ? 0 : s.GetHashCode();
      // A zero seed means the first Mix call depends only on the first field's hash and the
      // constant.
      int hash = 0;
      // Nested values such as the geo fields and WifiInfo hash through their own comparer-taking
      // GetHashCode, so the same comp reaches their inner fields.
      hash = Mix(hash, this.destIpGeo.GetHashCode(comp));
      hash = Mix(hash, HashOf(this.destIp));
      // Non-string fields go through F#'s generic hashing with comp, which lets a custom comparer
      // change how these values contribute.
      hash = Mix(hash, HashCompare.GenericHashWithComparerIntrinsic(comp, this.destPort));
      hash = Mix(hash, HashOf(this.destHost));
      hash = Mix(hash, this.sourceIpGeo.GetHashCode(comp));
      hash = Mix(hash, HashOf(this.sourceIp));
      hash = Mix(hash, HashCompare.GenericHashWithComparerIntrinsic(comp, this.Confidence));
      // Booleans contribute 1 or 0 directly instead of calling a hash routine.
      hash = Mix(hash, this.isThirdParty ? 1 : 0);
      hash = Mix(hash, HashOf(this.initiatorType));
      hash = Mix(hash, HashCompare.GenericHashWithComparerIntrinsic(comp, this.foregroundMs));
      hash = Mix(hash, HashCompare.GenericHashWithComparerIntrinsic(comp, this.slowResourceCount));
      hash = Mix(hash, HashCompare.GenericHashWithComparerIntrinsic(comp, this.longTaskTotalMs));
      hash = Mix(hash, HashCompare.GenericHashWithComparerIntrinsic(comp, this.longTaskCount));
      hash = Mix(hash, HashCompare.GenericHashWithComparerIntrinsic(comp, this.P95Latency));
      hash = Mix(hash, HashCompare.GenericHashWithComparerIntrinsic(comp, this.inpMs));
      hash = Mix(hash, HashCompare.GenericHashWithComparerIntrinsic(comp, this.fcpMs));
      hash = Mix(hash, HashCompare.GenericHashWithComparerIntrinsic(comp, this.lcpMs));
      hash = Mix(hash, HashCompare.GenericHashWithComparerIntrinsic(comp, this.policyRevision));
      hash = Mix(hash, HashOf(this.Category));
      hash = Mix(hash, HashCompare.GenericHashWithComparerIntrinsic(comp, this.collectedAt));
      hash = Mix(hash, HashCompare.GenericHashWithComparerIntrinsic(comp, this.errorCount));
      hash = Mix(hash, HashCompare.GenericHashWithComparerIntrinsic(comp, this.sampleCount));
      hash = Mix(hash, HashCompare.GenericHashWithComparerIntrinsic(comp, this.pageLoadId));
      hash = Mix(hash, HashOf(this.detectionMethod));
      hash = Mix(hash, this.isBackgroundRequest ? 1 : 0);
      hash = Mix(hash, HashCompare.GenericHashWithComparerIntrinsic(comp, this.requestId));
      hash = Mix(hash, HashCompare.GenericHashWithComparerIntrinsic(comp, this.tabId));
      hash = Mix(hash, this.isFailed ? 1 : 0);
      hash = Mix(hash, this.isTimeout ? 1 : 0);
      hash = Mix(hash, HashCompare.GenericHashWithComparerIntrinsic(comp, this.Comment));
      hash = Mix(hash, HashCompare.GenericHashWithComparerIntrinsic(comp, this.Note));
      hash = Mix(hash, HashCompare.GenericHashWithComparerIntrinsic(comp, this.IsOnline));
      hash = Mix(hash, HashCompare.GenericHashWithComparerIntrinsic(comp, this.Altitude));
      hash = Mix(hash, HashCompare.GenericHashWithComparerIntrinsic(comp, this.Humidity));
      hash = Mix(hash, HashCompare.GenericHashWithComparerIntrinsic(comp, this.Temperature));
      hash = Mix(hash, HashCompare.GenericHashWithComparerIntrinsic(comp, this.Serial));
      hash = Mix(hash, HashCompare.GenericHashWithComparerIntrinsic(comp, this.Firmware));
      hash = Mix(hash, HashCompare.GenericHashWithComparerIntrinsic(comp, this.Vendor));
      hash = Mix(hash, HashCompare.GenericHashWithComparerIntrinsic(comp, this.Model));
      hash = Mix(hash, HashCompare.GenericHashWithComparerIntrinsic(comp, this.Device));
      hash = Mix(hash, HashCompare.GenericHashWithComparerIntrinsic(comp, this.Stability));
      hash = Mix(hash, HashCompare.GenericHashWithComparerIntrinsic(comp, this.Rtt));
      hash = Mix(hash, HashCompare.GenericHashWithComparerIntrinsic(comp, this.Bandwidth));
      hash = Mix(hash, HashCompare.GenericHashWithComparerIntrinsic(comp, this.Latency));
      hash = Mix(hash, HashCompare.GenericHashWithComparerIntrinsic(comp, this.SignalDbm));
      hash = Mix(hash, HashCompare.GenericHashWithComparerIntrinsic(comp, this.LossPercent));
      hash = Mix(hash, HashCompare.GenericHashWithComparerIntrinsic(comp, this.PingMs));
      hash = Mix(hash, HashCompare.GenericHashWithComparerIntrinsic(comp, this.UploadMbps));
      hash = Mix(hash, HashCompare.GenericHashWithComparerIntrinsic(comp, this.DownloadMbps));
      hash = Mix(hash, this.WifiInfo.GetHashCode(comp));
      hash = Mix(hash, HashOf(this.Carrier));
      hash = Mix(hash, HashCompare.GenericHashWithComparerIntrinsic(comp, this.Jitter));
      hash = Mix(hash, HashCompare.GenericHashWithComparerIntrinsic(comp, this.Tag));
      hash = Mix(hash, HashOf(this.Endpoint));
      hash = Mix(hash, HashOf(this.Server));
      hash = Mix(hash, HashOf(this.Protocol));
      hash = Mix(hash, HashOf(this.Isp));
      hash = Mix(hash, HashOf(this.Provider));
      hash = Mix(hash, HashOf(this.Region));
      hash = Mix(hash, HashCompare.GenericHashWithComparerIntrinsic(comp, this.Samples));
      hash = Mix(hash, HashOf(this.Host));
      // The result has no range restriction and may be negative; callers only rely on equal
      // objects producing equal values.
      return hash;
    }
    /// <summary>
    /// Uses F#'s default generic equality comparer, so hashing through the standard .NET path
    /// matches hashing through F# structural comparison with that comparer.
    /// </summary>
    public sealed override int GetHashCode() => GetHashCode(LanguagePrimitives.GenericEqualityComparer);
    /// <summary>
    /// Two instances are equal only when every listed field matches. Strings use ordinal
    /// string.Equals, and two null strings count as equal. DownloadMbps, Bandwidth, Rtt, Stability,
    /// the count and millisecond fields, policyRevision and Confidence use their type's == operator
    /// and ignore comp. The remaining fields go through comp or, for nested values, their own
    /// Equals(…, comp). A null obj yields false. The &amp;&amp; chain short-circuits, so fields
    /// listed earlier decide most mismatches with the least work.
    /// </summary>
    public bool Equals(NetworkMetric? obj, IEqualityComparer comp) => this != null
      ? obj != null
        && string.Equals(this.Host, obj.Host)
        && HashCompare.GenericEqualityWithComparerIntrinsic(comp, this.Samples, obj.Samples)
        && string.Equals(this.Region, obj.Region)
        && string.Equals(this.Provider, obj.Provider)
        && string.Equals(this.Isp, obj.Isp)
        && string.Equals(this.Protocol, obj.Protocol)
        && string.Equals(this.Server, obj.Server)
        && string.Equals(this.Endpoint, obj.Endpoint)
        && HashCompare.GenericEqualityWithComparerIntrinsic(comp, this.Tag, obj.Tag)
        && HashCompare.GenericEqualityWithComparerIntrinsic(comp, this.Jitter, obj.Jitter)
        && string.Equals(this.Carrier, obj.Carrier)
        && this.WifiInfo.Equals(obj.WifiInfo, comp)
        && this.DownloadMbps == obj.DownloadMbps
        && HashCompare.GenericEqualityWithComparerIntrinsic(comp, this.UploadMbps, obj.UploadMbps)
        && HashCompare.GenericEqualityWithComparerIntrinsic(comp, this.PingMs, obj.PingMs)
        && HashCompare.GenericEqualityWithComparerIntrinsic(comp, this.LossPercent, obj.LossPercent)
        && HashCompare.GenericEqualityWithComparerIntrinsic(comp, this.SignalDbm, obj.SignalDbm)
        && HashCompare.GenericEqualityWithComparerIntrinsic(comp, this.Latency, obj.Latency)
        && this.Bandwidth == obj.Bandwidth
        && this.Rtt == obj.Rtt
        && this.Stability == obj.Stability
        && HashCompare.GenericEqualityWithComparerIntrinsic(comp, this.Device, obj.Device)
        && HashCompare.GenericEqualityWithComparerIntrinsic(comp, this.Model, obj.Model)
        && HashCompare.GenericEqualityWithComparerIntrinsic(comp, this.Vendor, obj.Vendor)
        && HashCompare.GenericEqualityWithComparerIntrinsic(comp, this.Firmware, obj.Firmware)
        && HashCompare.GenericEqualityWithComparerIntrinsic(comp, this.Serial, obj.Serial)
        && HashCompare.GenericEqualityWithComparerIntrinsic(comp, this.Temperature, obj.Temperature)
        && HashCompare.GenericEqualityWithComparerIntrinsic(comp, this.Humidity, obj.Humidity)
        && HashCompare.GenericEqualityWithComparerIntrinsic(comp, this.Altitude, obj.Altitude)
        && HashCompare.GenericEqualityWithComparerIntrinsic(comp, this.IsOnline, obj.IsOnline)
        && HashCompare.GenericEqualityWithComparerIntrinsic(comp, this.Note, obj.Note)
        && HashCompare.GenericEqualityWithComparerIntrinsic(comp, this.Comment, obj.Comment)
        && this.isTimeout == obj.isTimeout
        && this.isFailed == obj.isFailed
        && HashCompare.GenericEqualityWithComparerIntrinsic(comp, this.tabId, obj.tabId)
        && HashCompare.GenericEqualityWithComparerIntrinsic(comp, this.requestId, obj.requestId)
        && this.isBackgroundRequest == obj.isBackgroundRequest
        && string.Equals(this.detectionMethod, obj.detectionMethod)
        && HashCompare.GenericEqualityWithComparerIntrinsic(comp, this.pageLoadId, obj.pageLoadId)
        && this.sampleCount == obj.sampleCount
        && this.errorCount == obj.errorCount
        && HashCompare.GenericEqualityWithComparerIntrinsic(comp, this.collectedAt, obj.collectedAt)
        && string.Equals(this.Category, obj.Category)
        && this.policyRevision == obj.policyRevision
        && HashCompare.GenericEqualityWithComparerIntrinsic(comp, this.lcpMs, obj.lcpMs)
        && HashCompare.GenericEqualityWithComparerIntrinsic(comp, this.fcpMs, obj.fcpMs)
        && HashCompare.GenericEqualityWithComparerIntrinsic(comp, this.inpMs, obj.inpMs)
        && HashCompare.GenericEqualityWithComparerIntrinsic(comp, this.P95Latency, obj.P95Latency)
        && this.longTaskCount == obj.longTaskCount
        && this.longTaskTotalMs == obj.longTaskTotalMs
        && this.slowResourceCount == obj.slowResourceCount
        && this.foregroundMs == obj.foregroundMs
        && string.Equals(this.initiatorType, obj.initiatorType)
        && this.isThirdParty == obj.isThirdParty
        && this.Confidence == obj.Confidence
        && string.Equals(this.sourceIp, obj.sourceIp)
        && this.sourceIpGeo.Equals(obj.sourceIpGeo, comp)
        && string.Equals(this.destHost, obj.destHost)
        && this.destPort == obj.destPort
        && string.Equals(this.destIp, obj.destIp)
        && this.destIpGeo.Equals(obj.destIpGeo, comp)
      : obj == null;
    /// <summary>
    /// Casting with 'as' turns any object that is not a NetworkMetric, or null, into null, so the
    /// typed overload returns false for it instead of throwing.
    /// </summary>
    public bool Equals(object obj, IEqualityComparer comp) => this.Equals(obj as NetworkMetric, comp);
  }
}
