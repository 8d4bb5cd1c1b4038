/*
 * Collects a device's warranty record and reports whether it came from cache or was freshly
 * obtained. CollectWarranty reads the clock and last store time from a Deps bundle of functions.
 * Within CacheMaxAge and without a forced refresh, it returns the cached record as a CacheHit.
 * Otherwise GetWarrantyCached prefers the StoredWarranty function, falls back to FetchWarranty,
 * and the result is wrapped as Fresh. FetchWarranty checks platform, manufacturer probe, OEM match
 * and the sensor reply in that order, returning a placeholder at the first failed step or mapping
 * the reply into API types. The nested FSharpFunc classes are single-instance dependency
 * implementations, while CollectOutcome and ManufacturerProbeResult are two-case unions with
 * structural equality, ordering and hashing.
 */
namespace Renvato.Warranty;

using System;
using System.Collections;
using System.Linq;
using System.Runtime.InteropServices;
using Microsoft.FSharp.Collections;
using Microsoft.FSharp.Core;

public static class Warranty
{
    /// <summary>
    /// Read from WarrantyConfig on every access, so each CollectWarranty call compares against the
    /// current configured duration.
    /// </summary>
    internal static TimeSpan CacheMaxAge => WarrantyConfig.CacheDuration;

    /// <summary>
    /// Returns WarrantyConfig.WarrantyDeps on each access. CollectWarrantyDefault passes it
    /// unchanged, and CollectWarrantyForManufacturer copies six of its seven functions.
    /// </summary>
    public static Deps Dependencies => WarrantyConfig.WarrantyDeps;

    // Placeholder warranty used when no real record can be obtained.
    internal static ApiTypes.DeviceWarranty CreateFallbackWarranty(DateTime now, string manufacturer)
    {
        // Uses the same format lookup as MapWarrantyInfo, so placeholder and mapped records write
        // collected_at and updated_at in one text form. Here both get this same string.
        string nowStr = now.ToString(ResourceDecoder.LookupString(-1293243366));
        Guid id = Guid.NewGuid();
        // The manufacturer argument fills the unavailable_reason slot, the ninth constructor
        // argument. The source is the same default MapWarrantyInfo uses when a reply has no
        // Source. FetchWarranty passes lookup strings here, and IsNoWarrantyValue matches some of
        // them.
        return new ApiTypes.DeviceWarranty(
            id.ToString(ResourceDecoder.LookupString(-1293212252)),
            ResourceDecoder.LookupString(-1293239290),
            null,
            null,
            null,
            null,
            nowStr,
            Array.Empty<ApiTypes.WarrantyEntitlement>(),
            FSharpOption<string>.Some(manufacturer),
            nowStr);
    }

    /// <summary>
    /// Null or empty text becomes None, whose runtime form in F# is null, so blank reply fields
    /// reach the API record as absent rather than as empty strings.
    /// </summary>
    internal static FSharpOption<string> ToOptionString(string s)
    {
        if (string.IsNullOrEmpty(s))
        {
            return null;
        }

        return FSharpOption<string>.Some(s);
    }

    /// <summary>
    /// Zero maps to None, so a zero duration can't be told apart from a missing one. Negative
    /// values stay Some.
    /// </summary>
    internal static FSharpOption<int> ToOptionInt(int i)
    {
        if (i == 0)
        {
            return null;
        }

        return FSharpOption<int>.Some(i);
    }

    // Parse with the invariant culture so decimals decode the same on every locale.
    internal static FSharpOption<decimal> ToOptionDecimal(string s)
    {
        if (string.IsNullOrEmpty(s))
        {
            return null;
        }

        decimal parsed;
        // NumberStyles.Number allows a sign, surrounding whitespace, thousands separators and a
        // decimal point, but not currency symbols or exponents. For example, "1,234.50" parses to
        // 1234.50. Text that fails to parse yields None, just like empty input, so a malformed
        // cost never raises an error.
        if (decimal.TryParse(s, System.Globalization.NumberStyles.Number, System.Globalization.CultureInfo.InvariantCulture, out parsed))
        {
            return FSharpOption<decimal>.Some(parsed);
        }

        return null;
    }

    /// <summary>
    /// Converts one entitlement from the sensor reply. A new Guid is made per call, so mapping the
    /// same reply twice yields different ids. KindValue passes through unchanged; text fields go
    /// through ToOptionString, duration through ToOptionInt and cost through ToOptionDecimal.
    /// </summary>
    internal static ApiTypes.WarrantyEntitlement MapEntitlement(BraveBex.WarrantyEntitlement e)
    {
        Guid id = Guid.NewGuid();
        return new ApiTypes.WarrantyEntitlement(
            id.ToString(ResourceDecoder.LookupString(-1293212252)),
            e.KindValue,
            ToOptionString(e.NameValue),
            ToOptionString(e.ProviderValue),
            ToOptionString(e.SkuValue),
            ToOptionString(e.ServiceLevelValue),
            ToOptionString(e.StartDateValue),
            ToOptionString(e.EndDateValue),
            ToOptionInt(e.DurationDaysValue),
            ToOptionDecimal(e.CostValue),
            ToOptionString(e.CurrencyValue),
            ToOptionString(e.RawAttrsValue));
    }

    internal static ApiTypes.DeviceWarranty MapWarrantyInfo(BraveBex.WarrantyInfoReply r, DateTime now)
    {
        string nowStr = now.ToString(ResourceDecoder.LookupString(-1293243366));
        // A reply without a collection time falls back to now, which makes collected_at equal
        // updated_at for that record.
        string fetchDate = string.IsNullOrEmpty(r.CollectedAtStorage) ? nowStr : r.CollectedAtStorage;
        // An empty Source gets the same default source string that CreateFallbackWarranty uses.
        string status = string.IsNullOrEmpty(r.Source) ? ResourceDecoder.LookupString(-1293239290) : r.Source;
        Guid id = Guid.NewGuid();
        return new ApiTypes.DeviceWarranty(
            id.ToString(ResourceDecoder.LookupString(-1293212252)),
            status,
            ToOptionString(r.SourceVersionStorage),
            ToOptionString(r.DeviceIdentifier),
            ToOptionString(r.ProductFamily),
            ToOptionString(r.VendorLastRefreshed),
            fetchDate,
            r.Entitlements.Select(MapEntitlement).ToArray(),
            ToOptionString(r.UnavailableReason),
            nowStr);
    }

    /// <summary>
    /// Only an exception from the system info call yields ProbeFailed. Missing diagnostics or a
    /// missing manufacturer give ProbeSucceeded holding None, which FetchWarranty passes on to the
    /// OEM check.
    /// </summary>
    internal static ManufacturerProbeResult ProbeManufacturer()
    {
        ManufacturerProbeResult result;
        try
        {
            var diagnostics = WindowsSystemInfo.GetSystemInfo(new SystemInfoCache.GetOptions(false, false, SystemInfoCache.ClockProbe.Precise)).Diagnostics;
            FSharpOption<string> manufacturer = diagnostics == null ? null : diagnostics.Value.Manufacturer;
            result = ManufacturerProbeResult.FromManufacturer(manufacturer);
        }
        catch (Exception)
        {
            result = ManufacturerProbeResult.ProbeFailed;
        }

        return result;
    }

    /// <summary>
    /// Returns the first element of the stored warranty data, or None for an empty array. Any
    /// exception also becomes None, so CollectWarranty treats a failed read like a missing cache
    /// entry and fetches fresh.
    /// </summary>
    internal static FSharpOption<ApiTypes.DeviceWarranty> TryGetCachedWarranty()
    {
        try
        {
            return ArrayModule.TryHead(WarrantyData.GetWarrantyData());
        }
        catch (Exception)
        {
            return null;
        }
    }

    internal static FSharpOption<BraveBex.WarrantyInfoReply> GetWarrantyInfoReply()
    {
        return Renvato.Sensors.L2Service.GetDeviceWarrantyInfo();
    }

    /// <summary>
    /// Writes the current UTC time through StoreData. Nothing in CollectWarranty writes this
    /// timestamp, so the cache window only moves when this method is called.
    /// </summary>
    public static void StoreRefreshTime()
    {
        StoreData.SaveTimestamp(DateTime.UtcNow);
    }

    /// <summary>
    /// Uses ordinal string equality against three lookup strings, and a null status never matches.
    /// Two of them are reasons FetchWarranty sets itself: the non-Windows or unmatched-OEM reason,
    /// and the reason added for an empty reply. The probe-failure and no-reply reasons are not in
    /// this set.
    /// </summary>
    internal static bool IsNoWarrantyValue(string status)
    {
        return string.Equals(status, ResourceDecoder.LookupString(-1293008763))
            || string.Equals(status, ResourceDecoder.LookupString(-1293008641))
            || string.Equals(status, ResourceDecoder.LookupString(-1293383966));
    }

    /// <summary>
    /// The local named manufacturer holds unavailable_reason. When a reason is present, the result
    /// is whether IsNoWarrantyValue matches it.
    /// </summary>
    public static bool IsPlaceholderWarranty(ApiTypes.DeviceWarranty w)
    {
        FSharpOption<string> manufacturer = w.unavailable_reason;
        if (manufacturer == null)
        {
            return w.entitlements.Length > 0;
        }

        return IsNoWarrantyValue(manufacturer.Value);
    }

    /// <summary>
    /// Any outcome that is not Fresh is cast to CacheHit. A null outcome therefore throws
    /// NullReferenceException when the item is read.
    /// </summary>
    public static ApiTypes.DeviceWarranty GetOutcomeWarranty(CollectOutcome outcome)
    {
        if (outcome is CollectOutcome.Fresh fresh)
        {
            return fresh.item;
        }

        return ((CollectOutcome.CacheHit)outcome).item;
    }

    public static CollectOutcome CollectWarranty(Deps deps, bool forceRefresh)
    {
        // The clock is read once and passed down, so the age check, the stored lookup and any
        // placeholder timestamps all use one instant.
        DateTime now = deps.Now.Invoke(null);
        FSharpOption<DateTime> storedAt = deps.LastStoreDate.Invoke(null);
        // A missing store time counts as stale. Age must be strictly below the limit: with a
        // six-hour CacheMaxAge, a record stored 5h59m ago is fresh and one exactly 6h old is
        // stale. A store time later than now gives a negative age, which also counts as fresh.
        bool cacheFresh = storedAt != null && (now - storedAt.Value) < CacheMaxAge;
        if (cacheFresh && !forceRefresh)
        {
            FSharpOption<ApiTypes.DeviceWarranty> cached = deps.CachedWarranty.Invoke(null);
            // If the timestamp is fresh but no cached record exists, or reading it failed, control
            // falls to the fetch path instead of failing.
            if (cached != null)
            {
                return CollectOutcome.FromCache(cached.Value);
            }

            return CollectOutcome.FromFresh(GetWarrantyCached(deps, now, null));
        }

        // Reached when the cache is stale or a refresh is forced. The cached record is not
        // consulted at all.
        return CollectOutcome.FromFresh(GetWarrantyCached(deps, now, null));
    }

    public static CollectOutcome CollectWarrantyDefault(bool forceRefresh)
    {
        return CollectWarranty(Dependencies, forceRefresh);
    }

    public static CollectOutcome CollectWarrantyForManufacturer(FSharpOption<string> manufacturer, bool forceRefresh)
    {
        // Only the probe is replaced, with one that always succeeds with the given manufacturer.
        // The platform check, OEM match and every other dependency still apply.
        return CollectWarranty(
            new Deps(
                Dependencies.IsWindowsPlatform,
                new ManufacturerProbeFunc(manufacturer),
                Dependencies.LastStoreDate,
                Dependencies.CachedWarranty,
                Dependencies.WarrantyInfo,
                Dependencies.StoredWarranty,
                Dependencies.Now),
            forceRefresh);
    }

    internal static ApiTypes.DeviceWarranty FetchWarranty(Deps deps, DateTime now, Unit unit)
    {
        // The platform is checked before probing, so on non-Windows systems neither the probe nor
        // the sensor is called.
        if (!deps.IsWindowsPlatform.Invoke(null))
        {
            return CreateFallbackWarranty(now, ResourceDecoder.LookupString(-1293008763));
        }

        ManufacturerProbeResult probe = deps.ProbeManufacturer.Invoke(null);
        // Any result other than ProbeSucceeded counts as a failed probe and gets its own reason.
        if (!(probe is ManufacturerProbeResult.ProbeSucceeded succeeded))
        {
            return CreateFallbackWarranty(now, ResourceDecoder.LookupString(-1293008702));
        }

        // The manufacturer option, which may be None, is matched against OEM fingerprints. No
        // match gives the same reason as the non-Windows case.
        if (OemFingerprints.FindWarrantyOem(succeeded.item) is null)
        {
            return CreateFallbackWarranty(now, ResourceDecoder.LookupString(-1293008763));
        }

        FSharpOption<BraveBex.WarrantyInfoReply> reply = deps.WarrantyInfo.Invoke(null);
        // A None from the sensor service gets a reason distinct from the other failures.
        if (reply == null)
        {
            return CreateFallbackWarranty(now, ResourceDecoder.LookupString(-1293008843));
        }

        ApiTypes.DeviceWarranty w = MapWarrantyInfo(reply.Value, now);
        // A reply with no entitlements and no reason gets a reason that IsNoWarrantyValue matches.
        // Every other field, including the id, is copied into the new record.
        if (w.entitlements.Length == 0 && w.unavailable_reason == null)
        {
            return new ApiTypes.DeviceWarranty(
                w.id,
                w.source,
                w.source_version,
                w.device_identifier,
                w.product_family,
                w.vendor_last_refreshed,
                w.collected_at,
                w.entitlements,
                FSharpOption<string>.Some(ResourceDecoder.LookupString(-1293008641)),
                w.updated_at);
        }

        return w;
    }

    internal static ApiTypes.DeviceWarranty GetWarrantyCached(Deps deps, DateTime now, Unit unit)
    {
        // The stored warranty function receives now. Any Some result wins over fetching and skips
        // the platform and OEM checks; MacWarrantyFunc, for instance, returns Some only on macOS.
        FSharpOption<ApiTypes.DeviceWarranty> stored = deps.StoredWarranty.Invoke(now);
        if (stored != null)
        {
            return stored.Value;
        }

        return FetchWarranty(deps, now, null);
    }

    /// <summary>
    /// A two-case union: Tag 0 is CacheHit and 1 is Fresh. Ordering, equality and hashing compare
    /// the tag first and then the wrapped warranty.
    /// </summary>
    [Serializable]
    public abstract class CollectOutcome : IEquatable<CollectOutcome>, IStructuralEquatable, IComparable<CollectOutcome>, IComparable, IStructuralComparable
    {
        [Serializable]
        public sealed class CacheHit : CollectOutcome
        {
            internal readonly ApiTypes.DeviceWarranty item;

            internal CacheHit(ApiTypes.DeviceWarranty item)
            {
                this.item = item;
            }

            public ApiTypes.DeviceWarranty CachedWarranty => item;
        }

        [Serializable]
        public sealed class Fresh : CollectOutcome
        {
            internal readonly ApiTypes.DeviceWarranty item;

            internal Fresh(ApiTypes.DeviceWarranty item)
            {
                this.item = item;
            }

            public ApiTypes.DeviceWarranty FreshWarranty => item;
        }

        /// <summary>
        /// The internal constructor keeps code outside this assembly from adding further cases.
        /// </summary>
        internal CollectOutcome() { }
        public static CollectOutcome FromCache(ApiTypes.DeviceWarranty item) => new CacheHit(item);
        public bool IsCacheHit => this is CacheHit;
        public static CollectOutcome FromFresh(ApiTypes.DeviceWarranty item) => new Fresh(item);
        public bool IsFresh => this is Fresh;
        /// <summary>
        /// The tag drives ordering, so a CacheHit sorts before any Fresh and the tag difference
        /// gives -1 or 1.
        /// </summary>
        public int Tag => this is Fresh ? 1 : 0;

        public override string ToString() =>
            ExtraTopLevelOperators.PrintFormatToString<FSharpFunc<CollectOutcome, string>>(
                new PrintfFormat<FSharpFunc<CollectOutcome, string>, Unit, string, string, CollectOutcome>(ResourceDecoder.LookupString(-1293266506))).Invoke(this);

        public int CompareTo(CollectOutcome obj)
        {
            if (this == null)
            {
                return (obj == null) ? 0 : -1;
            }

            if (obj == null)
            {
                return 1;
            }

            int num = this.Tag;
            int num2 = obj.Tag;
            if (num == num2)
            {
                if (this is CacheHit cacheHit)
                {
                    IComparer genericComparer = LanguagePrimitives.GenericComparer;
                    ApiTypes.DeviceWarranty item = cacheHit.item;
                    ApiTypes.DeviceWarranty item2 = ((CacheHit)obj).item;
                    return item.CompareTo(item2, genericComparer);
                }

                Fresh fresh = (Fresh)this;
                IComparer genericComparer2 = LanguagePrimitives.GenericComparer;
                ApiTypes.DeviceWarranty item3 = fresh.item;
                ApiTypes.DeviceWarranty item4 = ((Fresh)obj).item;
                return item3.CompareTo(item4, genericComparer2);
            }

            return num - num2;
        }

        public int CompareTo(object obj)
        {
            // Casts without checking, so a non-CollectOutcome argument throws
            // InvalidCastException.
            return this.CompareTo((CollectOutcome)obj);
        }

        public int CompareTo(object obj, IComparer comp)
        {
            CollectOutcome other = (CollectOutcome)obj;
            if (this == null)
            {
                return (obj != null) ? -1 : 0;
            }

            if (obj == null)
            {
                return 1;
            }

            int num = this.Tag;
            int num2 = other.Tag;
            if (num == num2)
            {
                if (this is CacheHit)
                {
                    CacheHit cacheHit = (CacheHit)this;
                    CacheHit cacheHit2 = (CacheHit)other;
                    return cacheHit.item.CompareTo(cacheHit2.item, comp);
                }

                Fresh fresh = (Fresh)this;
                Fresh fresh2 = (Fresh)other;
                return fresh.item.CompareTo(fresh2.item, comp);
            }

            return num - num2;
        }

        /// <summary>
        /// With a CacheHit, shifting 0 gives 0, so the hash is -1640531527 plus the item hash. With
        /// a Fresh, 1&lt;&lt;6 is 64 and 1&gt;&gt;2 is 0, so it adds 64. The same warranty in the
        /// two cases therefore hashes 64 apart; overflow wraps because C# arithmetic is unchecked
        /// by default.
        /// </summary>
        public int GetHashCode(IEqualityComparer comp)
        {
            if (this is CacheHit)
            {
                CacheHit obj = (CacheHit)this;
                int num = 0;
                return -1640531527 + (((num << 6) + (num >> 2)) + obj.item.GetHashCode(comp));
            }

            Fresh obj2 = (Fresh)this;
            int num2 = 1;
            return -1640531527 + (((num2 << 6) + (num2 >> 2)) + obj2.item.GetHashCode(comp));
        }

        public sealed override int GetHashCode() => this.GetHashCode(LanguagePrimitives.GenericEqualityComparer);

        /// <summary>
        /// The comparer is passed to the item's Equals, whereas Equals(CollectOutcome) uses the
        /// item's own equality.
        /// </summary>
        public bool EqualsWithComparer(CollectOutcome obj, IEqualityComparer comp)
        {
            if (this == null)
            {
                return obj == null;
            }

            if (obj == null)
            {
                return false;
            }

            if (this.Tag != obj.Tag)
            {
                return false;
            }

            if (this is CacheHit)
            {
                return ((CacheHit)this).item.Equals(((CacheHit)obj).item, comp);
            }

            return ((Fresh)this).item.Equals(((Fresh)obj).item, comp);
        }

        /// <summary>
        /// An argument that is not a CollectOutcome becomes null through as and compares unequal.
        /// </summary>
        public bool Equals(object obj, IEqualityComparer comp) => this.EqualsWithComparer(obj as CollectOutcome, comp);

        public bool Equals(CollectOutcome other)
        {
            if (this == null)
            {
                return other == null;
            }

            if (other == null)
            {
                return false;
            }

            if (this.Tag != other.Tag)
            {
                return false;
            }

            if (this is CacheHit)
            {
                return ((CacheHit)this).item.Equals(((CacheHit)other).item);
            }

            return ((Fresh)this).item.Equals(((Fresh)other).item);
        }

        public sealed override bool Equals(object obj) => this.Equals(obj as CollectOutcome);
    }

    /// <summary>
    /// Bundles the seven operations CollectWarranty and FetchWarranty need, so each can be
    /// replaced, as CollectWarrantyForManufacturer does with the probe. All but StoredWarranty take
    /// F# unit, which callers pass as null, its runtime form.
    /// </summary>
    [Serializable]
    public sealed class Deps
    {
        internal FSharpFunc<Unit, bool> isWindowsPlatform;
        internal FSharpFunc<Unit, ManufacturerProbeResult> probeManufacturer;
        internal FSharpFunc<Unit, FSharpOption<DateTime>> getLastStoreDate;
        internal FSharpFunc<Unit, FSharpOption<ApiTypes.DeviceWarranty>> getCachedWarranty;
        internal FSharpFunc<Unit, FSharpOption<BraveBex.WarrantyInfoReply>> getWarrantyInfo;
        internal FSharpFunc<DateTime, FSharpOption<ApiTypes.DeviceWarranty>> getStoredWarranty;
        internal FSharpFunc<Unit, DateTime> now;

        public Deps(FSharpFunc<Unit, bool> isWindowsPlatform, FSharpFunc<Unit, ManufacturerProbeResult> probeManufacturer, FSharpFunc<Unit, FSharpOption<DateTime>> getLastStoreDate, FSharpFunc<Unit, FSharpOption<ApiTypes.DeviceWarranty>> getCachedWarranty, FSharpFunc<Unit, FSharpOption<BraveBex.WarrantyInfoReply>> getWarrantyInfo, FSharpFunc<DateTime, FSharpOption<ApiTypes.DeviceWarranty>> getStoredWarranty, FSharpFunc<Unit, DateTime> now)
        {
            this.isWindowsPlatform = isWindowsPlatform;
            this.probeManufacturer = probeManufacturer;
            this.getLastStoreDate = getLastStoreDate;
            this.getCachedWarranty = getCachedWarranty;
            this.getWarrantyInfo = getWarrantyInfo;
            this.getStoredWarranty = getStoredWarranty;
            this.now = now;
        }

        public FSharpFunc<Unit, bool> IsWindowsPlatform => this.isWindowsPlatform;
        public FSharpFunc<Unit, ManufacturerProbeResult> ProbeManufacturer => this.probeManufacturer;
        public FSharpFunc<Unit, FSharpOption<DateTime>> LastStoreDate => this.getLastStoreDate;
        public FSharpFunc<Unit, FSharpOption<ApiTypes.DeviceWarranty>> CachedWarranty => this.getCachedWarranty;
        public FSharpFunc<Unit, FSharpOption<BraveBex.WarrantyInfoReply>> WarrantyInfo => this.getWarrantyInfo;
        public FSharpFunc<DateTime, FSharpOption<ApiTypes.DeviceWarranty>> StoredWarranty => this.getStoredWarranty;
        public FSharpFunc<Unit, DateTime> Now => this.now;

        public override string ToString() =>
            ExtraTopLevelOperators.PrintFormatToString<FSharpFunc<Deps, string>>(
                new PrintfFormat<FSharpFunc<Deps, string>, Unit, string, string, Deps>(ResourceDecoder.LookupString(-1293266506))).Invoke(this);
    }

    /// <summary>
    /// A two-case union: ProbeFailed has Tag 0 and is one shared instance, and ProbeSucceeded has
    /// Tag 1 and holds a manufacturer option that may be None.
    /// </summary>
    [Serializable]
    public abstract class ManufacturerProbeResult : IEquatable<ManufacturerProbeResult>, IStructuralEquatable, IComparable<ManufacturerProbeResult>, IComparable, IStructuralComparable
    {
        [Serializable]
        public sealed class ProbeSucceeded : ManufacturerProbeResult
        {
            internal readonly FSharpOption<string> item;

            internal ProbeSucceeded(FSharpOption<string> item)
            {
                this.item = item;
            }

            public FSharpOption<string> Manufacturer => item;
        }

        [Serializable]
        internal sealed class _ProbeFailed : ManufacturerProbeResult
        {
            internal _ProbeFailed() { }
        }

        internal ManufacturerProbeResult() { }
        internal static readonly ManufacturerProbeResult ProbeFailedValue = new _ProbeFailed();
        public static ManufacturerProbeResult ProbeFailed => ProbeFailedValue;
        public bool IsProbeFailed => this is _ProbeFailed;
        public static ManufacturerProbeResult FromManufacturer(FSharpOption<string> item) => new ProbeSucceeded(item);
        public bool IsProbeSucceeded => this is ProbeSucceeded;
        public int Tag => this is ProbeSucceeded ? 1 : 0;

        public override string ToString() =>
            ExtraTopLevelOperators.PrintFormatToString<FSharpFunc<ManufacturerProbeResult, string>>(
                new PrintfFormat<FSharpFunc<ManufacturerProbeResult, string>, Unit, string, string, ManufacturerProbeResult>(ResourceDecoder.LookupString(-1293266506))).Invoke(this);

        public int CompareTo(ManufacturerProbeResult obj)
        {
            if (this == null)
            {
                return (obj == null) ? 0 : -1;
            }

            if (obj == null)
            {
                return 1;
            }

            int num = this.Tag;
            int num2 = obj.Tag;
            if (num == num2)
            {
                if (this is ProbeSucceeded)
                {
                    ProbeSucceeded probeSucceeded = (ProbeSucceeded)this;
                    ProbeSucceeded probeSucceeded2 = (ProbeSucceeded)obj;
                    return LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(LanguagePrimitives.GenericComparer, probeSucceeded.item, probeSucceeded2.item);
                }

                // Two ProbeFailed values compare as equal, and both sort before any
                // ProbeSucceeded.
                return 0;
            }

            return num - num2;
        }

        public int CompareTo(object obj)
        {
            return this.CompareTo((ManufacturerProbeResult)obj);
        }

        public int CompareTo(object obj, IComparer comp)
        {
            ManufacturerProbeResult other = (ManufacturerProbeResult)obj;
            if (this == null)
            {
                return (obj != null) ? -1 : 0;
            }

            if (obj == null)
            {
                return 1;
            }

            int num = this.Tag;
            int num2 = other.Tag;
            if (num == num2)
            {
                if (this is ProbeSucceeded)
                {
                    ProbeSucceeded probeSucceeded = (ProbeSucceeded)this;
                    ProbeSucceeded probeSucceeded2 = (ProbeSucceeded)other;
                    return LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(comp, probeSucceeded.item, probeSucceeded2.item);
                }

                return 0;
            }

            return num - num2;
        }

        /// <summary>
        /// ProbeFailed hashes to its Tag, 0. ProbeSucceeded hashes to -1640531527 plus 64 plus the
        /// hash of its option.
        /// </summary>
        public int GetHashCode(IEqualityComparer comp)
        {
            if (this is ProbeSucceeded)
            {
                ProbeSucceeded probeSucceeded = (ProbeSucceeded)this;
                int num = 1;
                return -1640531527 + (((num << 6) + (num >> 2)) + LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic(comp, probeSucceeded.item));
            }

            return this.Tag;
        }

        public sealed override int GetHashCode() => this.GetHashCode(LanguagePrimitives.GenericEqualityComparer);

        public bool EqualsWithComparer(ManufacturerProbeResult obj, IEqualityComparer comp)
        {
            if (this == null)
            {
                return obj == null;
            }

            if (obj == null)
            {
                return false;
            }

            if (this.Tag != obj.Tag)
            {
                return false;
            }

            if (this is ProbeSucceeded)
            {
                ProbeSucceeded probeSucceeded = (ProbeSucceeded)this;
                ProbeSucceeded probeSucceeded2 = (ProbeSucceeded)obj;
                return LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic(comp, probeSucceeded.item, probeSucceeded2.item);
            }

            return true;
        }

        public bool Equals(object obj, IEqualityComparer comp) => this.EqualsWithComparer(obj as ManufacturerProbeResult, comp);

        public bool Equals(ManufacturerProbeResult other)
        {
            if (this == null)
            {
                return other == null;
            }

            if (other == null)
            {
                return false;
            }

            if (this.Tag != other.Tag)
            {
                return false;
            }

            if (this is ProbeSucceeded)
            {
                ProbeSucceeded probeSucceeded = (ProbeSucceeded)this;
                ProbeSucceeded probeSucceeded2 = (ProbeSucceeded)other;
                // Option equality treats two None values as equal, so two successful probes that
                // found no manufacturer are equal.
                return LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic(probeSucceeded.item, probeSucceeded2.item);
            }

            return true;
        }

        public sealed override bool Equals(object obj) => this.Equals(obj as ManufacturerProbeResult);
    }

    /// <summary>
    /// Always yields ProbeSucceeded with the manufacturer given at construction, ignoring system
    /// information entirely.
    /// </summary>
    [Serializable]
    internal sealed class ManufacturerProbeFunc : FSharpFunc<Unit, ManufacturerProbeResult>
    {
        public FSharpOption<string> manufacturer;

        internal ManufacturerProbeFunc(FSharpOption<string> manufacturer)
        {
            this.manufacturer = manufacturer;
        }

        public override ManufacturerProbeResult Invoke(Unit unit)
        {
            return ManufacturerProbeResult.FromManufacturer(manufacturer);
        }
    }

    /// <summary>
    /// Holds no state, so the single shared Instance serves every caller; the same holds for the
    /// following function classes.
    /// </summary>
    [Serializable]
    internal sealed class WindowsPlatformCheck : FSharpFunc<Unit, bool>
    {
        internal WindowsPlatformCheck() { }

        internal static readonly WindowsPlatformCheck Instance = new WindowsPlatformCheck();

        public override bool Invoke(Unit unit)
        {
            return RuntimeInformation.IsOSPlatform(OSPlatform.Windows);
        }
    }

    [Serializable]
    internal sealed class SystemInfoProbeFunc : FSharpFunc<Unit, ManufacturerProbeResult>
    {
        internal SystemInfoProbeFunc() { }

        internal static readonly SystemInfoProbeFunc Instance = new SystemInfoProbeFunc();

        /// <summary>
        /// Delegates to ProbeManufacturer, so exceptions arrive as ProbeFailed rather than
        /// propagating.
        /// </summary>
        public override ManufacturerProbeResult Invoke(Unit unit)
        {
            return Warranty.ProbeManufacturer();
        }
    }

    [Serializable]
    internal sealed class StoreDateFunc : FSharpFunc<Unit, FSharpOption<DateTime>>
    {
        internal StoreDateFunc() { }

        internal static readonly StoreDateFunc Instance = new StoreDateFunc();

        public override FSharpOption<DateTime> Invoke(Unit unit)
        {
            // Reads the timestamp through StoreData, the same class StoreRefreshTime uses to save
            // one.
            return StoreData.ReadCachedTimestamp();
        }
    }

    [Serializable]
    internal sealed class CachedWarrantyFunc : FSharpFunc<Unit, FSharpOption<ApiTypes.DeviceWarranty>>
    {
        internal CachedWarrantyFunc() { }

        internal static readonly CachedWarrantyFunc Instance = new CachedWarrantyFunc();

        public override FSharpOption<ApiTypes.DeviceWarranty> Invoke(Unit unit)
        {
            return Warranty.TryGetCachedWarranty();
        }
    }

    [Serializable]
    internal sealed class WarrantyInfoFunc : FSharpFunc<Unit, FSharpOption<BraveBex.WarrantyInfoReply>>
    {
        internal WarrantyInfoFunc() { }

        internal static readonly WarrantyInfoFunc Instance = new WarrantyInfoFunc();

        public override FSharpOption<BraveBex.WarrantyInfoReply> Invoke(Unit unit)
        {
            return Renvato.Sensors.L2Service.GetDeviceWarrantyInfo();
        }
    }

    [Serializable]
    internal sealed class MacWarrantyFunc : FSharpFunc<DateTime, FSharpOption<ApiTypes.DeviceWarranty>>
    {
        internal MacWarrantyFunc() { }

        internal static readonly MacWarrantyFunc Instance = new MacWarrantyFunc();

        /// <summary>
        /// On macOS a default warranty is built for the given time, which stops GetWarrantyCached
        /// from fetching. Elsewhere None lets the fetch path run.
        /// </summary>
        public override FSharpOption<ApiTypes.DeviceWarranty> Invoke(DateTime now)
        {
            if (RuntimeInformation.IsOSPlatform(OSPlatform.OSX))
            {
                return FSharpOption<ApiTypes.DeviceWarranty>.Some(MacWarranty.CreateDefaultWarranty(now));
            }

            return null;
        }
    }

    [Serializable]
    internal sealed class UtcNowFunc : FSharpFunc<Unit, DateTime>
    {
        internal UtcNowFunc() { }

        internal static readonly UtcNowFunc Instance = new UtcNowFunc();

        public override DateTime Invoke(Unit unit)
        {
            // UTC, like StoreRefreshTime, so cache age compares two UTC times when this is the Now
            // dependency.
            return DateTime.UtcNow;
        }
    }
}
