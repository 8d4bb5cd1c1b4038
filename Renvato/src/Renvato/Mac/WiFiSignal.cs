/*
 * Reads the current wireless interface's signal readings through the Objective-C runtime and
 * packages them as an F# record with a 0–100 quality score. EnsureLoaded opens a native library
 * once per process, remembering that in the StartupState flag, and must run before any class
 * lookup. ReadCurrentNetwork then follows a chain of message sends from a class to a shared
 * client, to an interface, to its name. ParseInterface reads the signal values, derives SNR, gets
 * a score from ComputeQuality and builds WiFiInfo. A zero handle, a missing name or any exception
 * yields None, and WiFiInfo supplies structural equality, hashing and ordering over its six
 * fields.
 */
using System;
using System.Collections;
using System.Diagnostics;
using System.Diagnostics.CodeAnalysis;
using System.Runtime.InteropServices;
using Microsoft.FSharp.Core;

namespace Renvato.Mac;

public static class WiFiSignal
{
    /// <summary>
    /// Mode flag for dlopen that asks for every symbol to be resolved at load time rather than
    /// lazily.
    /// </summary>
    private const int RtldNow = 2;

    /// <summary>
    /// The handle returned here is discarded by EnsureLoaded; loading only has to make the
    /// library's classes visible to objc_getClass.
    /// </summary>
    [DllImport("/usr/lib/libdl.dylib", EntryPoint = "dlopen")]
    public static extern nint DlOpen(string path, int mode);

    [DllImport("/usr/lib/libobjc.dylib", EntryPoint = "objc_getClass")]
    public static extern nint ObjcGetClass(string name);

    [DllImport("/usr/lib/libobjc.dylib", EntryPoint = "sel_registerName")]
    public static extern nint SelRegisterName(string name);

    /// <summary>
    /// objc_msgSend is imported under several signatures so that the marshaller uses the right
    /// return and argument types for each selector; this one is for selectors that return an object
    /// pointer.
    /// </summary>
    [DllImport("/usr/lib/libobjc.dylib", EntryPoint = "objc_msgSend")]
    public static extern nint ObjcMsgSend(nint receiver, nint selector);

    /// <summary>
    /// Used for selectors that return integer values; callers truncate the long result to int.
    /// </summary>
    [DllImport("/usr/lib/libobjc.dylib", EntryPoint = "objc_msgSend")]
    public static extern long ObjcMsgSendLong(nint receiver, nint selector);

    /// <summary>
    /// Variant for selectors that take one pointer-sized argument.
    /// </summary>
    [DllImport("/usr/lib/libobjc.dylib", EntryPoint = "objc_msgSend")]
    public static extern nint ObjcMsgSendWithArg(
        nint receiver,
        nint selector,
        nint arg);

    /// <summary>
    /// Variant for selectors that return a double, used for the transmit rate.
    /// </summary>
    [DllImport("/usr/lib/libobjc.dylib", EntryPoint = "objc_msgSend")]
    public static extern double ObjcMsgSendDouble(
        nint receiver,
        nint selector);

    /// <summary>
    /// Backed by a field in a separate static class; only EnsureLoaded sets it.
    /// </summary>
    internal static bool Initialized
    {
        get => StartupState.IsInitialized;
        set => StartupState.IsInitialized = value;
    }

    /// <summary>
    /// The flag is set after the dlopen call whatever handle comes back, so later calls never
    /// attempt the load again.
    /// </summary>
    internal static void EnsureLoaded()
    {
        if (Initialized) return;
        DlOpen(ResourceDecoder.LookupString(-1293379109), RtldNow);
        Initialized = true;
    }

    /// <summary>
    /// The attribute records two curried argument groups for F# callers. An RSSI of exactly 0 is
    /// treated as no reading and scores 0 without looking at SNR.
    /// </summary>
    [CompilationArgumentCounts(new[] { 1, 1 })]
    internal static int ComputeQuality(int rssiDbm, FSharpOption<int> snrDb)
    {
        if (rssiDbm == 0) return 0;
        return ComputeQualityScore(rssiDbm, snrDb, null);
    }

    /// <summary>
    /// The Unit parameter is never read; callers pass null for it.
    /// </summary>
    internal static int ComputeQualityScore(
        int rssiDbm,
        FSharpOption<int> snrDb,
        Unit unit)
    {
        // Piecewise linear bands that meet at their edges, e.g. -50 gives 100, -55 gives 80 + 5*2
        // = 90, -65 gives 60 + 5*2 = 70, -85 gives 5*3 = 15, and anything below -90 gives 0.
        var baseScore =
            rssiDbm >= -50 ? 100
            : rssiDbm >= -60 ? 80 + (rssiDbm + 60) * 2
            : rssiDbm >= -70 ? 60 + (rssiDbm + 70) * 2
            : rssiDbm >= -80 ? 30 + (rssiDbm + 80) * 3
            : rssiDbm >= -90 ? (rssiDbm + 90) * 3
            : 0;
        // With no SNR the score comes from the RSSI band alone.
        if (snrDb is null) return Math.Clamp(baseScore, 0, 100);
        var snr = snrDb.Value;
        // SNR bands in the same style: 30 gives 70 + 5*2 = 80, 12 gives 20 + 2*4 = 28, and any
        // negative SNR gives 0.
        var snrScore =
            snr >= 40 ? 100
            : snr >= 25 ? 70 + (snr - 25) * 2
            : snr >= 15 ? 40 + (snr - 15) * 3
            : snr >= 10 ? 20 + (snr - 10) * 4
            : Math.Max(0, snr * 2);
        // A 60/40 weighted average with integer division, e.g. base 90 and SNR score 80 give (5400
        // + 3200) / 100 = 86. Both inputs already lie in 0..100, so the clamp only guards the
        // range.
        return Math.Clamp((baseScore * 60 + snrScore * 40) / 100, 0, 100);
    }

    /// <summary>
    /// Each step reuses the handle from the step before, so the order of the message sends cannot
    /// change.
    /// </summary>
    public static FSharpOption<Tuple<string, WiFiInfo>> ReadCurrentNetwork()
    {
        try
        {
            EnsureLoaded();

            var clientClass = ObjcGetClass(ResourceDecoder.LookupString(-1293379308));
            // A zero handle at any step means that object is unavailable, and the method returns
            // None, which is null for FSharpOption.
            if (clientClass == nint.Zero) return null;

            var sharedClientSelector = SelRegisterName(
                ResourceDecoder.LookupString(-1293379317));
            var sharedClient = ObjcMsgSend(clientClass, sharedClientSelector);
            if (sharedClient == nint.Zero) return null;

            var interfaceSelector = SelRegisterName(
                ResourceDecoder.LookupString(-1293379230));
            var wifiInterface = ObjcMsgSend(sharedClient, interfaceSelector);
            if (wifiInterface == nint.Zero) return null;

            var interfaceNameSelector = SelRegisterName(
                ResourceDecoder.LookupString(-1293379246));
            var interfaceNameObject = ObjcMsgSend(wifiInterface, interfaceNameSelector);
            // The name comes from a selector that returns a UTF-8 C string pointer; it stays null
            // if either the object or that pointer is zero.
            string interfaceName = null;
            if (interfaceNameObject != nint.Zero)
            {
                var utf8Selector = SelRegisterName(
                    ResourceDecoder.LookupString(-1293379258));
                var interfaceNamePtr = ObjcMsgSend(interfaceNameObject, utf8Selector);
                interfaceName = interfaceNamePtr != nint.Zero
                    ? Marshal.PtrToStringUTF8(interfaceNamePtr)
                    : null;
            }

            // A missing or empty name returns None before any signal value is read.
            if (string.IsNullOrEmpty(interfaceName)) return null;

            return ParseInterface(wifiInterface, interfaceName, null);
        }
        catch (Exception)
        {
            // Any exception from the interop calls or the string lookups is swallowed and reported
            // as None, the same as an absent interface.
            return null;
        }
    }

    /// <summary>
    /// Same read as ReadCurrentNetwork, with the interface name dropped from the result.
    /// </summary>
    public static FSharpOption<WiFiInfo> GetCurrentWiFiInfo()
    {
        var result = ReadCurrentNetwork();
        if (result is null) return null;
        return FSharpOption<WiFiInfo>.Some(result.Value.Item2);
    }

    /// <summary>
    /// Compares every field except rssi, using F#'s generic comparer; CompareTo(WiFiInfo) checks
    /// rssi first.
    /// </summary>
    internal static int CompareInfos(WiFiInfo left, WiFiInfo right, Unit unit)
    {
        return CompareInfosWith(LanguagePrimitives.GenericComparer, left, right, unit);
    }

    /// <summary>
    /// Compares noise, security, snr, quality and rate in that order and returns the first nonzero
    /// result. Under F# generic comparison a None option sorts below any Some.
    /// </summary>
    internal static int CompareInfosWith(
        IComparer comparer,
        WiFiInfo left,
        WiFiInfo right,
        Unit unit)
    {
        var result = LanguagePrimitives.HashCompare
            .GenericComparisonWithComparerIntrinsic(comparer, left.noise, right.noise);
        if (result != 0) return result;

        result = LanguagePrimitives.HashCompare
            .GenericComparisonWithComparerIntrinsic(comparer, left.security, right.security);
        if (result != 0) return result;

        result = LanguagePrimitives.HashCompare
            .GenericComparisonWithComparerIntrinsic(comparer, left.snr, right.snr);
        if (result != 0) return result;

        // Gives -1, 0 or 1 for the plain int quality without going through the comparer.
        result = (left.quality > right.quality ? 1 : 0)
            - (left.quality < right.quality ? 1 : 0);
        if (result != 0) return result;

        return LanguagePrimitives.HashCompare
            .GenericComparisonWithComparerIntrinsic(comparer, left.rate, right.rate);
    }

    /// <summary>
    /// Always returns Some once called; unreadable values become zero or None inside the record
    /// instead of failing.
    /// </summary>
    internal static FSharpOption<Tuple<string, WiFiInfo>> ParseInterface(
        nint wifiInterface,
        string interfaceName,
        Unit unit)
    {
        var rssiSelector = SelRegisterName(ResourceDecoder.LookupString(-1293379401));
        // The long result is truncated to int.
        var rssiValue = (int)ObjcMsgSendLong(wifiInterface, rssiSelector);

        var noiseSelector = SelRegisterName(ResourceDecoder.LookupString(-1293379417));
        var noiseValue = (int)ObjcMsgSendLong(wifiInterface, noiseSelector);

        var securityObjectSelector = SelRegisterName(
            ResourceDecoder.LookupString(-1293379426));
        var securityObject = ObjcMsgSend(wifiInterface, securityObjectSelector);
        // Stays None when there is no security object or its code is anything other than 1, 2 or
        // 3.
        FSharpOption<string> security = null;
        if (securityObject != nint.Zero)
        {
            var securitySelector = SelRegisterName(
                ResourceDecoder.LookupString(-1293379444));
            var securityCode = (int)ObjcMsgSendLong(
                securityObject,
                securitySelector);
            security = securityCode switch
            {
                1 => FSharpOption<string>.Some(ResourceDecoder.LookupString(-1293379358)),
                2 => FSharpOption<string>.Some(ResourceDecoder.LookupString(-1293379352)),
                3 => FSharpOption<string>.Some(ResourceDecoder.LookupString(-1293379376)),
                _ => null
            };
        }

        var txRateSelector = SelRegisterName(ResourceDecoder.LookupString(-1293379368));
        var txRate = ObjcMsgSendDouble(wifiInterface, txRateSelector);

        // SNR is derived only when both readings are nonzero, e.g. RSSI -65 and noise -90 give 25.
        FSharpOption<int> snr =
            rssiValue != 0 && noiseValue != 0
                ? FSharpOption<int>.Some(rssiValue - noiseValue)
                : null;
        // For RSSI -65 and SNR 25, base 70 and SNR score 70 give (4200 + 2800) / 100 = 70.
        var qualityPercent = ComputeQuality(rssiValue, snr);

        // Rssi and Noise are always Some, even when the reading was 0; rate is Some only when
        // positive.
        var info = new WiFiInfo(
            FSharpOption<int>.Some(rssiValue),
            FSharpOption<int>.Some(noiseValue),
            security,
            snr,
            qualityPercent,
            txRate > 0 ? FSharpOption<double>.Some(txRate) : null);

        return FSharpOption<Tuple<string, WiFiInfo>>.Some(
            new Tuple<string, WiFiInfo>(interfaceName, info));
    }

    /// <summary>
    /// Immutable record whose internal fields are exposed through read-only properties; equality,
    /// hashing and ordering all work field by field.
    /// </summary>
    [Serializable]
    [CompilationMapping(SourceConstructFlags.RecordType)]
    public sealed class WiFiInfo :
        IEquatable<WiFiInfo>,
        IStructuralEquatable,
        IComparable<WiFiInfo>,
        IComparable,
        IStructuralComparable
    {
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        internal FSharpOption<int> rssi;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        internal FSharpOption<int> noise;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        internal FSharpOption<string> security;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        internal FSharpOption<int> snr;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        internal int quality;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        internal FSharpOption<double> rate;

        /// <summary>
        /// Keeps every field and property of WiFiInfo from being trimmed, so code that reaches them
        /// through reflection still finds them.
        /// </summary>
        [DynamicDependency(
            DynamicallyAccessedMemberTypes.PublicFields
            | DynamicallyAccessedMemberTypes.NonPublicFields
            | DynamicallyAccessedMemberTypes.PublicProperties
            | DynamicallyAccessedMemberTypes.NonPublicProperties,
            typeof(WiFiInfo))]
        public WiFiInfo(
            FSharpOption<int> rssi,
            FSharpOption<int> noise,
            FSharpOption<string> security,
            FSharpOption<int> snr,
            int quality,
            FSharpOption<double> rate)
        {
            this.rssi = rssi;
            this.noise = noise;
            this.security = security;
            this.snr = snr;
            this.quality = quality;
            this.rate = rate;
        }

        [CompilationMapping(SourceConstructFlags.Field, 0)]
        public FSharpOption<int> Rssi
        {
            [DebuggerNonUserCode]
            get => rssi;
        }

        [CompilationMapping(SourceConstructFlags.Field, 1)]
        public FSharpOption<int> Noise
        {
            [DebuggerNonUserCode]
            get => noise;
        }

        [CompilationMapping(SourceConstructFlags.Field, 2)]
        public FSharpOption<string> Security
        {
            [DebuggerNonUserCode]
            get => security;
        }

        [CompilationMapping(SourceConstructFlags.Field, 3)]
        public FSharpOption<int> Snr
        {
            [DebuggerNonUserCode]
            get => snr;
        }

        [CompilationMapping(SourceConstructFlags.Field, 4)]
        public int Quality
        {
            [DebuggerNonUserCode]
            get => quality;
        }

        [CompilationMapping(SourceConstructFlags.Field, 5)]
        public FSharpOption<double> Rate
        {
            [DebuggerNonUserCode]
            get => rate;
        }

        /// <summary>
        /// Formats this record with a printf format string that is looked up on every call.
        /// </summary>
        public override string ToString()
        {
            var format = new PrintfFormat<FSharpFunc<WiFiInfo, string>, Unit, string, string, WiFiInfo>(
                ResourceDecoder.LookupString(-1293266506));
            return ExtraTopLevelOperators.PrintFormatToString(format).Invoke(this);
        }

        /// <summary>
        /// A null other returns 1, so any instance sorts after null; rssi decides first, and then
        /// the remaining fields in declaration order.
        /// </summary>
        public int CompareTo(WiFiInfo other)
        {
            if (other is null) return 1;
            var result = LanguagePrimitives.HashCompare
                .GenericComparisonWithComparerIntrinsic(
                    LanguagePrimitives.GenericComparer,
                    rssi,
                    other.rssi);
            if (result != 0) return result;
            return CompareInfos(this, other, null);
        }

        public int CompareTo(object obj)
        {
            // A non-null argument that is not a WiFiInfo throws InvalidCastException; a null
            // argument reaches the typed overload and returns 1.
            return CompareTo((WiFiInfo)obj);
        }

        /// <summary>
        /// Same order as CompareTo(WiFiInfo), but with the supplied comparer used for every field
        /// except quality.
        /// </summary>
        public int CompareTo(object other, IComparer comparer)
        {
            var wiFiInfo = (WiFiInfo)other;
            if (wiFiInfo is null) return 1;
            var result = LanguagePrimitives.HashCompare
                .GenericComparisonWithComparerIntrinsic(comparer, rssi, wiFiInfo.rssi);
            if (result != 0) return result;
            return CompareInfosWith(comparer, this, wiFiInfo, null);
        }

        /// <summary>
        /// Folds the fields from rate back to rssi: each step adds the field's hash and the shifted
        /// previous hash to the constant, and unchecked lets the sums wrap on overflow.
        /// </summary>
        public int GetHashCode(IEqualityComparer comparer)
        {
            unchecked
            {
                var hash = 0;
                hash = -1640531527 + (LanguagePrimitives.HashCompare
                    .GenericHashWithComparerIntrinsic(comparer, rate) + ((hash << 6) + (hash >> 2)));
                hash = -1640531527 + (quality + ((hash << 6) + (hash >> 2)));
                hash = -1640531527 + (LanguagePrimitives.HashCompare
                    .GenericHashWithComparerIntrinsic(comparer, snr) + ((hash << 6) + (hash >> 2)));
                hash = -1640531527 + (LanguagePrimitives.HashCompare
                    .GenericHashWithComparerIntrinsic(comparer, security) + ((hash << 6) + (hash >> 2)));
                hash = -1640531527 + (LanguagePrimitives.HashCompare
                    .GenericHashWithComparerIntrinsic(comparer, noise) + ((hash << 6) + (hash >> 2)));
                hash = -1640531527 + (LanguagePrimitives.HashCompare
                    .GenericHashWithComparerIntrinsic(comparer, rssi) + ((hash << 6) + (hash >> 2)));
                return hash;
            }
        }

        /// <summary>
        /// Uses F#'s generic equality comparer, so the hash agrees with the structural Equals.
        /// </summary>
        public sealed override int GetHashCode()
        {
            return GetHashCode(LanguagePrimitives.GenericEqualityComparer);
        }

        /// <summary>
        /// Stops at the first field that differs; a null obj gives false.
        /// </summary>
        public bool EqualsWith(
            WiFiInfo obj,
            IEqualityComparer comparer)
        {
            return obj is not null
                && LanguagePrimitives.HashCompare
                    .GenericEqualityWithComparerIntrinsic(
                        comparer,
                        rssi,
                        obj.rssi)
                && LanguagePrimitives.HashCompare
                    .GenericEqualityWithComparerIntrinsic(
                        comparer,
                        noise,
                        obj.noise)
                && LanguagePrimitives.HashCompare
                    .GenericEqualityWithComparerIntrinsic(
                        comparer,
                        security,
                        obj.security)
                && LanguagePrimitives.HashCompare
                    .GenericEqualityWithComparerIntrinsic(
                        comparer,
                        snr,
                        obj.snr)
                && quality == obj.quality
                && LanguagePrimitives.HashCompare
                    .GenericEqualityWithComparerIntrinsic(
                        comparer,
                        rate,
                        obj.rate);
        }

        /// <summary>
        /// Returns false for null or for any object that is not a WiFiInfo.
        /// </summary>
        public bool Equals(object obj, IEqualityComparer comparer)
        {
            return obj is WiFiInfo wiFiInfo
                && EqualsWith(wiFiInfo, comparer);
        }

        public sealed override bool Equals(object obj)
        {
            return obj is WiFiInfo wiFiInfo
                && Equals(wiFiInfo);
        }

        /// <summary>
        /// Uses equivalence-relation equality, under which a NaN rate counts as equal to itself, so
        /// that Equals agrees with GetHashCode.
        /// </summary>
        public bool Equals(WiFiInfo obj)
        {
            return obj is not null
                && LanguagePrimitives.HashCompare
                    .GenericEqualityERIntrinsic(rssi, obj.rssi)
                && LanguagePrimitives.HashCompare
                    .GenericEqualityERIntrinsic(noise, obj.noise)
                && LanguagePrimitives.HashCompare
                    .GenericEqualityERIntrinsic(security, obj.security)
                && LanguagePrimitives.HashCompare
                    .GenericEqualityERIntrinsic(snr, obj.snr)
                && quality == obj.quality
                && LanguagePrimitives.HashCompare
                    .GenericEqualityERIntrinsic(
                        rate,
                        obj.rate);
        }
    }
}

/// <summary>
/// WiFiSignal's module state: whether the CoreWLAN library has been opened.
/// </summary>
internal static class StartupState
{
    internal static bool IsInitialized;
}
