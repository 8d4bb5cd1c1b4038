/*
 * Supplies shared empty records and labels for system-information types, turns tagged values such
 * as chassis, boot mode, secure-boot, patch and update-source states into display strings, and
 * derives a three-state unified-memory flag from a GPU list. It also implements field-by-field
 * ordering and equality for CPU, GPU and network sensor records. These comparison helpers form
 * chains: an entry helper compares the leading keys and hands the remaining keys to a base helper.
 * Each "With" twin does the same while passing a caller-supplied IComparer down the chain. Float
 * keys go through CompareFloats and FloatsEqual, so NaN handling is decided in one place.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Runtime.CompilerServices;

using Microsoft.FSharp.Collections;
using Microsoft.FSharp.Core;

using static Microsoft.FSharp.Core.ExtraTopLevelOperators;

namespace Renvato
{
  [global::Microsoft.FSharp.Core.CompilationMapping(global::Microsoft.FSharp.Core.SourceConstructFlags.Module)]
  public static partial class InfoTypes
  {
    public const string versionString = "6.2.2";

    /// <summary>
    /// Returns a fixed number that is not computed from versionString, so editing one leaves the
    /// other unchanged.
    /// </summary>
    public static int RENVATO_VERSION
    {
        get
        {
            return 6002;
        }
    }

    /// <summary>
    /// Forwards to InfoDefaults.DefaultLabel, so the label is defined there and a change there
    /// changes what every reader of this property sees.
    /// </summary>
    [CompilationMapping(SourceConstructFlags.Value)]
    public static string UserAgent
    {
        get
        {
            return InfoDefaults.DefaultLabel;
        }
    }

    /// <summary>
    /// The seven type arguments are all F# options; the value itself comes from
    /// InfoDefaults.EmptyRecord rather than being built here.
    /// </summary>
    [CompilationMapping(SourceConstructFlags.Value)]
    public static GpuPartExtras<FSharpOption<bool>, FSharpOption<bool>, FSharpOption<string>, FSharpOption<string>, FSharpOption<string>, FSharpOption<int>, FSharpOption<int>> emptyGpuPartExtras
    {
        get
        {
            return InfoDefaults.EmptyRecord;
        }
    }

    [CompilationMapping(SourceConstructFlags.Value)]
    public static MacExtendedInfo emptyMacExtendedInfo
    {
        get
        {
            return InfoDefaults.MacDefaults;
        }
    }
    
    /// <summary>
    /// Gives Some true if any GPU passes BothFlagsSetFilter, otherwise Some false if any passes
    /// SecondaryPresentFilter, otherwise None, so an empty list gives None. The first test wins: a
    /// list where one GPU passes the first filter and another passes only the second still gives
    /// Some true.
    /// </summary>
    public static FSharpOption<bool> deriveIsUnifiedMemory(FSharpList<GpuPart> gpus)
    {
        if (global::Microsoft.FSharp.Collections.ListModule.Exists<GpuPart>(InfoTypes.BothFlagsSetFilter.Instance, gpus))
        {
            return FSharpOption<bool>.Some(true);
        }
        if (global::Microsoft.FSharp.Collections.ListModule.Exists<GpuPart>(InfoTypes.SecondaryPresentFilter.Instance, gpus))
        {
            return FSharpOption<bool>.Some(false);
        }
        // F# represents None as null, so a caller must read a null result as "unknown" and not as
        // a failed lookup.
        return null;
    }
    
    /// <summary>
    /// Maps on the union Tag: tags 1 to 7 each have their own resource entry, and tag 0 or any tag
    /// outside 1 to 7 gets the default entry.
    /// </summary>
    public static string chassisTypeToString(ChassisType c)
    {
        switch(c.Tag)
        {
            case 1:
            return ResourceDecoder.LookupString(-1293362207);
            case 2:
            return ResourceDecoder.LookupString(-1293362222);
            case 3:
            return ResourceDecoder.LookupString(-1293362216);
            case 4:
            return ResourceDecoder.LookupString(-1293362234);
            case 5:
            return ResourceDecoder.LookupString(-1293362380);
            case 6:
            return ResourceDecoder.LookupString(-1293362399);
            case 7:
            // Shares its resource id with case 4 of patchCategoryToString, so editing that
            // resource string changes both outputs.
            return ResourceDecoder.LookupString(-1293250623);
            default:
            return ResourceDecoder.LookupString(-1293362185);
        }
    }
    
    /// <summary>
    /// Tags 1 and 2 have their own entries; every other tag, including 0, gets the default entry.
    /// </summary>
    public static string bootModeToString(BootMode b)
    {
        switch(b.Tag)
        {
            case 1:
            return ResourceDecoder.LookupString(-1293187272);
            case 2:
            // Same resource id as case 4 of updateSourceToString, so both mappings show the same
            // text.
            return ResourceDecoder.LookupString(-1293239290);
            default:
            return ResourceDecoder.LookupString(-1293362414);
        }
    }
    
    /// <summary>
    /// Tags 1 to 3 have their own entries; tag 0 and any other tag fall to the default entry.
    /// </summary>
    public static string secureBootStateToString(SecureBootState s)
    {
        switch(s.Tag)
        {
            case 1:
            return ResourceDecoder.LookupString(-1293196879);
            case 2:
            return ResourceDecoder.LookupString(-1293362407);
            case 3:
            return ResourceDecoder.LookupString(-1293362418);
            default:
            return ResourceDecoder.LookupString(-1293220906);
        }
    }
    
    /// <summary>
    /// Like the other empty properties, this only forwards to InfoDefaults, so the default values
    /// are defined there and not in this class.
    /// </summary>
    [CompilationMapping(SourceConstructFlags.Value)]
    public static TpmInfo emptyTpmInfo
    {
        get
        {
            return InfoDefaults.TpmDefaults;
        }
    }
    
    [CompilationMapping(SourceConstructFlags.Value)]
    public static OsExtended emptyOsExtended
    {
        get
        {
            return InfoDefaults.OsDefaults;
        }
    }
    
    [CompilationMapping(SourceConstructFlags.Value)]
    public static CpuFeatures emptyCpuFeatures
    {
        get
        {
            return InfoDefaults.CpuDefaults;
        }
    }
    
    [CompilationMapping(SourceConstructFlags.Value)]
    public static FirewallProfileState emptyFirewallProfileState
    {
        get
        {
            return InfoDefaults.FirewallDefaults;
        }
    }
    
    [CompilationMapping(SourceConstructFlags.Value)]
    public static DefenderStatus emptyDefenderStatus
    {
        get
        {
            return InfoDefaults.DefenderDefaults;
        }
    }
    
    [CompilationMapping(SourceConstructFlags.Value)]
    public static EndpointSecurity emptyEndpointSecurity
    {
        get
        {
            return InfoDefaults.EndpointDefaults;
        }
    }
    
    [CompilationMapping(SourceConstructFlags.Value)]
    public static MacSecurity emptyMacSecurity
    {
        get
        {
            return InfoDefaults.MacSecurityDefaults;
        }
    }
    
    /// <summary>
    /// Unmatched tags break out of the switch and reach the lookup after it, which gives the same
    /// result as a default return; tags 1 to 4 are listed.
    /// </summary>
    public static string patchCategoryToString(PatchCategory c)
    {
        switch(c.Tag)
        {
            case 1:
            return ResourceDecoder.LookupString(-1293362341);
            case 2:
            return ResourceDecoder.LookupString(-1293362364);
            case 3:
            return ResourceDecoder.LookupString(-1293362506);
            case 4:
            return ResourceDecoder.LookupString(-1293250623);
            default:
            break;
        }
        return ResourceDecoder.LookupString(-1293362328);
    }
    
    /// <summary>
    /// Tags 1 to 3 are listed; tag 0 and anything else leave the switch and get the final lookup.
    /// </summary>
    public static string patchStateToString(PatchState s)
    {
        switch(s.Tag)
        {
            case 1:
            return ResourceDecoder.LookupString(-1293362543);
            case 2:
            return ResourceDecoder.LookupString(-1293362559);
            case 3:
            return ResourceDecoder.LookupString(-1293270603);
            default:
            break;
        }
        return ResourceDecoder.LookupString(-1293362521);
    }
    
    /// <summary>
    /// Tags 1 to 4 are listed; every other tag leaves the switch and gets the final lookup.
    /// </summary>
    public static string updateSourceToString(UpdateSource u)
    {
        switch(u.Tag)
        {
            case 1:
            return ResourceDecoder.LookupString(-1293362437);
            case 2:
            return ResourceDecoder.LookupString(-1293362458);
            case 3:
            return ResourceDecoder.LookupString(-1293362451);
            case 4:
            return ResourceDecoder.LookupString(-1293239290);
            default:
            break;
        }
        return ResourceDecoder.LookupString(-1293362446);
    }
    
    [CompilationMapping(SourceConstructFlags.Value)]
    public static PatchesDigest emptyPatchesDigest
    {
        get
        {
            return InfoDefaults.PatchesDefaults;
        }
    }

    /// <summary>
    /// Orders two doubles with the plain operators and only reaches comp when none of &lt;, &gt;
    /// and == holds, which happens only when at least one side is NaN; NaN order then depends
    /// entirely on comp. For 1.5 against 2.0 the first test returns -1 without touching comp.
    /// </summary>
    private static int CompareFloats(IComparer comp, double left, double right)
    {
        if (left < right)
        {
            return -1;
        }
        if (left > right)
        {
            return 1;
        }
        if (left == right)
        {
            return 0;
        }
        return LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic<double>(comp, left, right);
    }

    /// <summary>
    /// Yields -1, 0 or 1 from two boolean tests instead of subtracting, so extreme values cannot
    /// overflow: for int.MinValue against 1, left - right would wrap to a positive number, while
    /// this gives 0 - 1 = -1.
    /// </summary>
    private static int CompareInts(int left, int right)
    {
        return (left > right ? 1 : 0) - (left < right ? 1 : 0);
    }

    /// <summary>
    /// x != x holds only for NaN, so two NaNs count as equal here although == says they differ; NaN
    /// against 1.0 is still unequal, which keeps equality reflexive for records with NaN readings.
    /// </summary>
    private static bool FloatsEqual(double left, double right)
    {
        return left == right || (left != left && right != right);
    }

    /// <summary>
    /// Compares the trailing CPU keys in the order usage, frequency, maxFrequency, queueLength and
    /// returns the first non-zero result; under F# generic comparison None sorts before Some for
    /// the two option keys.
    /// </summary>
    internal static int CompareCpuSensors(CpuSensor @this, CpuSensor obj, Unit unitVar)
    {
        int result = CompareFloats(LanguagePrimitives.GenericComparer, @this.usage, obj.usage);
        if (result != 0)
        {
            return result;
        }
        result = CompareFloats(LanguagePrimitives.GenericComparer, @this.frequency, obj.frequency);
        if (result != 0)
        {
            return result;
        }
        result = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic<FSharpOption<int>>(LanguagePrimitives.GenericComparer, @this.maxFrequency, obj.maxFrequency);
        if (result != 0)
        {
            return result;
        }
        return LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic<FSharpOption<int>>(LanguagePrimitives.GenericComparer, @this.queueLength, obj.queueLength);
    }

    /// <summary>
    /// Returns 1 for a null obj so a present sensor sorts after a missing one, then compares
    /// temperature and power and hands the rest to CompareCpuSensors, giving the full key order
    /// temperature, power, usage, frequency, maxFrequency, queueLength. Example: equal temperatures
    /// with power 30.0 against 45.0 return -1 before usage is read.
    /// </summary>
    internal static int CompareCpuSensorsNullable(CpuSensor @this, CpuSensor obj, Unit unitVar)
    {
        if (obj == null)
        {
            return 1;
        }
        int result = CompareFloats(LanguagePrimitives.GenericComparer, @this.temperature, obj.temperature);
        if (result != 0)
        {
            return result;
        }
        result = CompareFloats(LanguagePrimitives.GenericComparer, @this.power, obj.power);
        if (result != 0)
        {
            return result;
        }
        return CompareCpuSensors(@this, obj, null);
    }

    /// <summary>
    /// Same key order as CompareCpuSensors, but every float and option comparison goes through
    /// comp, so a custom comparer applies to all keys and to NaN tie-breaks.
    /// </summary>
    internal static int CompareCpuSensorsWith(IComparer comp, CpuSensor @this, CpuSensor objTemp, Unit unitVar)
    {
        int result = CompareFloats(comp, @this.usage, objTemp.usage);
        if (result != 0)
        {
            return result;
        }
        result = CompareFloats(comp, @this.frequency, objTemp.frequency);
        if (result != 0)
        {
            return result;
        }
        result = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic<FSharpOption<int>>(comp, @this.maxFrequency, objTemp.maxFrequency);
        if (result != 0)
        {
            return result;
        }
        return LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic<FSharpOption<int>>(comp, @this.queueLength, objTemp.queueLength);
    }

    /// <summary>
    /// Checks the untyped obj for null but reads every field from objTemp, so a caller with a
    /// non-null obj must pass the same sensor, already typed, as objTemp.
    /// </summary>
    internal static int CompareCpuSensorsNullableWith(IComparer comp, CpuSensor @this, object obj, CpuSensor objTemp, Unit unitVar)
    {
        if (obj == null)
        {
            return 1;
        }
        int result = CompareFloats(comp, @this.temperature, objTemp.temperature);
        if (result != 0)
        {
            return result;
        }
        result = CompareFloats(comp, @this.power, objTemp.power);
        if (result != 0)
        {
            return result;
        }
        return CompareCpuSensorsWith(comp, @this, objTemp, null);
    }

    /// <summary>
    /// Covers power, usage, frequency, maxFrequency and queueLength. Temperature is compared by
    /// the caller, CpuSensor.Equals, before this is called, so equality covers the same fields
    /// as the ordering.
    /// </summary>
    internal static bool CpuSensorsEqual(CpuSensor @this, CpuSensor obj, Unit unitVar)
    {
        // The && chain stops at the first mismatch, so the order of these tests affects only how
        // soon a check ends, not its result.
        return FloatsEqual(@this.power, obj.power)
            && FloatsEqual(@this.usage, obj.usage)
            && FloatsEqual(@this.frequency, obj.frequency)
            && LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic<FSharpOption<int>>(@this.maxFrequency, obj.maxFrequency)
            && LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic<FSharpOption<int>>(@this.queueLength, obj.queueLength);
    }

    /// <summary>
    /// Compares PowerReading, UsageReading, the optional Freq and then the LimiterReasons list,
    /// returning the first non-zero result.
    /// </summary>
    internal static int CompareGpuSensors(GpuSensor @this, GpuSensor obj, Unit unitVar)
    {
        int result = CompareFloats(LanguagePrimitives.GenericComparer, @this.PowerReading, obj.PowerReading);
        if (result != 0)
        {
            return result;
        }
        result = CompareFloats(LanguagePrimitives.GenericComparer, @this.UsageReading, obj.UsageReading);
        if (result != 0)
        {
            return result;
        }
        result = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic<FSharpOption<double>>(LanguagePrimitives.GenericComparer, @this.Freq, obj.Freq);
        if (result != 0)
        {
            return result;
        }
        FSharpList<Tuple<string, double>> reasons = @this.LimiterReasons;
        // F# list comparison goes element by element, each tuple by name then value, and a list
        // that is a prefix of the other sorts first: [("a", 1.0)] is less than [("a", 1.0); ("b",
        // 2.0)].
        return reasons.CompareTo(obj.LimiterReasons, LanguagePrimitives.GenericComparer);
    }

    /// <summary>
    /// Puts DeviceId, VendorNumber and TemperatureReading ahead of the keys in CompareGpuSensors,
    /// so sensors group by device and then vendor before any reading is compared.
    /// </summary>
    internal static int CompareGpuSensorsExtended(GpuSensor @this, GpuSensor obj, Unit unitVar)
    {
        int result = CompareInts(@this.DeviceId, obj.DeviceId);
        if (result != 0)
        {
            return result;
        }
        result = CompareInts(@this.VendorNumber, obj.VendorNumber);
        if (result != 0)
        {
            return result;
        }
        result = CompareFloats(LanguagePrimitives.GenericComparer, @this.TemperatureReading, obj.TemperatureReading);
        if (result != 0)
        {
            return result;
        }
        return CompareGpuSensors(@this, obj, null);
    }

    /// <summary>
    /// Mirrors CompareGpuSensors, with comp used for the floats, Freq and the list, so the list's
    /// tuples are compared through comp as well.
    /// </summary>
    internal static int CompareGpuSensorsWith(IComparer comp, GpuSensor @this, GpuSensor objTemp, Unit unitVar)
    {
        int result = CompareFloats(comp, @this.PowerReading, objTemp.PowerReading);
        if (result != 0)
        {
            return result;
        }
        result = CompareFloats(comp, @this.UsageReading, objTemp.UsageReading);
        if (result != 0)
        {
            return result;
        }
        result = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic<FSharpOption<double>>(comp, @this.Freq, objTemp.Freq);
        if (result != 0)
        {
            return result;
        }
        FSharpList<Tuple<string, double>> reasons = @this.LimiterReasons;
        return reasons.CompareTo(objTemp.LimiterReasons, comp);
    }

    /// <summary>
    /// Mirrors CompareGpuSensorsExtended while passing comp along; the two int keys ignore comp
    /// because CompareInts needs no comparer.
    /// </summary>
    internal static int CompareGpuSensorsExtendedWith(IComparer comp, GpuSensor @this, GpuSensor objTemp, Unit unitVar)
    {
        int result = CompareInts(@this.DeviceId, objTemp.DeviceId);
        if (result != 0)
        {
            return result;
        }
        result = CompareInts(@this.VendorNumber, objTemp.VendorNumber);
        if (result != 0)
        {
            return result;
        }
        result = CompareFloats(comp, @this.TemperatureReading, objTemp.TemperatureReading);
        if (result != 0)
        {
            return result;
        }
        return CompareGpuSensorsWith(comp, @this, objTemp, null);
    }

    /// <summary>
    /// Covers the three float readings, the optional reading and the limiter reasons. DeviceId
    /// and VendorNumber are compared by the caller, GpuSensor.Equals, before this is called.
    /// </summary>
    internal static bool GpuSensorsEqual(GpuSensor @this, GpuSensor obj, Unit unitVar)
    {
        // Floats go through FloatsEqual, so matching NaN readings do not make two sensors unequal,
        // while the option and the list use F# structural equality.
        return FloatsEqual(@this.TemperatureReading, obj.TemperatureReading)
            && FloatsEqual(@this.PowerReading, obj.PowerReading)
            && FloatsEqual(@this.UsageReading, obj.UsageReading)
            && LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic<FSharpOption<double>>(@this.Freq, obj.Freq)
            && LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic<FSharpList<Tuple<string, double>>>(@this.LimiterReasons, obj.LimiterReasons);
    }

    /// <summary>
    /// Holds the last three network ordering keys, ReceiveTotal, SendTotal and LinkSpeed, compared
    /// after the two rates.
    /// </summary>
    internal static int CompareNetworkSensors(NetworkSensor @this, NetworkSensor obj, Unit unitVar)
    {
        int result = CompareFloats(LanguagePrimitives.GenericComparer, @this.ReceiveTotal, obj.ReceiveTotal);
        if (result != 0)
        {
            return result;
        }
        result = CompareFloats(LanguagePrimitives.GenericComparer, @this.SendTotal, obj.SendTotal);
        if (result != 0)
        {
            return result;
        }
        return CompareFloats(LanguagePrimitives.GenericComparer, @this.LinkSpeed, obj.LinkSpeed);
    }

    /// <summary>
    /// A positive n is returned as is, so a caller that has already decided on an earlier key
    /// short-circuits here; a zero n continues with the rates and totals. A caller returns a
    /// negative result itself before calling (NetworkSensor.CompareTo passes 0).
    /// </summary>
    internal static int CompareNetworkSensorsFrom(NetworkSensor @this, NetworkSensor obj, int n, Unit unitVar)
    {
        if (n > 0)
        {
            return n;
        }
        // Example: with n = 0, equal ReceiveRate and SendRate, and ReceiveTotal 5.0 against 7.0,
        // the result is -1 from CompareNetworkSensors.
        int result = CompareFloats(LanguagePrimitives.GenericComparer, @this.ReceiveRate, obj.ReceiveRate);
        if (result != 0)
        {
            return result;
        }
        result = CompareFloats(LanguagePrimitives.GenericComparer, @this.SendRate, obj.SendRate);
        if (result != 0)
        {
            return result;
        }
        return CompareNetworkSensors(@this, obj, null);
    }

    /// <summary>
    /// Mirrors CompareNetworkSensors with every float comparison routed through comp.
    /// </summary>
    internal static int CompareNetworkSensorsWith(IComparer comp, NetworkSensor @this, NetworkSensor objTemp, Unit unitVar)
    {
        int result = CompareFloats(comp, @this.ReceiveTotal, objTemp.ReceiveTotal);
        if (result != 0)
        {
            return result;
        }
        result = CompareFloats(comp, @this.SendTotal, objTemp.SendTotal);
        if (result != 0)
        {
            return result;
        }
        return CompareFloats(comp, @this.LinkSpeed, objTemp.LinkSpeed);
    }

    /// <summary>
    /// Short-circuits on a positive n like CompareNetworkSensorsFrom, then compares the rates and
    /// the remaining keys, all through comp.
    /// </summary>
    internal static int CompareNetworkSensorsFromWith(IComparer comp, NetworkSensor @this, NetworkSensor objTemp, int n, Unit unitVar)
    {
        if (n > 0)
        {
            return n;
        }
        int result = CompareFloats(comp, @this.ReceiveRate, objTemp.ReceiveRate);
        if (result != 0)
        {
            return result;
        }
        result = CompareFloats(comp, @this.SendRate, objTemp.SendRate);
        if (result != 0)
        {
            return result;
        }
        return CompareNetworkSensorsWith(comp, @this, objTemp, null);
    }

    /// <summary>
    /// Covers SendRate, the two totals and LinkSpeed. ReceiveRate is compared by the caller,
    /// NetworkSensor.Equals, before this is called, so equality matches the ordering keys.
    /// </summary>
    internal static bool NetworkSensorsEqual(NetworkSensor @this, NetworkSensor obj, Unit unitVar)
    {
        // Each of the four floats uses FloatsEqual, so sensors whose readings are NaN in the same
        // fields still compare equal.
        return FloatsEqual(@this.SendRate, obj.SendRate)
            && FloatsEqual(@this.ReceiveTotal, obj.ReceiveTotal)
            && FloatsEqual(@this.SendTotal, obj.SendTotal)
            && FloatsEqual(@this.LinkSpeed, obj.LinkSpeed);
    }
  }
}
