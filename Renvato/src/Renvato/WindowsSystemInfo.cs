/*
 * Gathers Windows hardware details, declaring native calls into kernel32 and ntdll and converting
 * BraveBex memory-module and memory-profile data into the F# InfoTypes records. Service module
 * details are merged with WMI-derived SPD modules in one of two ways: both lists are paired by
 * position after sorting, or each WMI module is looked up in a map keyed by module index. Memory
 * profiles are scored against SPD timings, so the best-scoring candidate can supply a tRC value
 * when the timings lack one. Absent values are carried as null FSharpOption values, so zero,
 * negative or blank inputs become None.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.InteropServices;
using Microsoft.Extensions.Logging;
using Microsoft.FSharp.Collections;
using Microsoft.FSharp.Core;
using Microsoft.Win32.SafeHandles;
using Sentry;
using Renvato;
using Enum = System.Enum;
using SPDModule = Renvato.InfoTypes.SPDModule;

namespace Renvato;

public static partial class WindowsSystemInfo
{
    /// <summary>
    /// returnedLength is in/out: the buffer size on entry, and the bytes written or required on
    /// return. SetLastError lets a failure code be read through Marshal.GetLastWin32Error.
    /// </summary>
    [DllImport("kernel32.dll", SetLastError = true)]
    public static extern bool GetLogicalProcessorInformationEx(
        int relationType,
        nint buffer,
        ref uint returnedLength);

    /// <summary>
    /// The firmware type is written back through the ref argument, and the bool reports success.
    /// </summary>
    [DllImport("kernel32.dll", SetLastError = true)]
    public static extern bool GetFirmwareType(ref uint FirmwareType);

    /// <summary>
    /// Returns an NTSTATUS code directly rather than setting the last Win32 error, so SetLastError
    /// is not requested.
    /// </summary>
    [DllImport("ntdll.dll")]
    public static extern int NtQuerySystemInformation(
        int SystemInformationClass,
        nint SystemInformation,
        uint SystemInformationLength,
        ref uint ReturnLength);
     
    [DllImport("kernel32.dll")]
    public static extern bool IsProcessorFeaturePresent(uint ProcessorFeature);

    internal static bool IsEnabled => SystemEnvironment.IsHosted;

    /// <summary>
    /// Null, empty or whitespace-only text becomes None, which is represented by null.
    /// </summary>
    internal static Microsoft.FSharp.Core.FSharpOption<string> OptionalText(string s) =>
        string.IsNullOrWhiteSpace(s) ? null : FSharpOption<string>.Some(s);
    /// <summary>
    /// Zero and negative values both become None, so a size of 0 reads as unknown rather than as a
    /// real size.
    /// </summary>
    internal static Microsoft.FSharp.Core.FSharpOption<int> OptionalPositive(int v) =>
        v > 0 ? FSharpOption<int>.Some(v) : null;
    /// <summary>
    /// Any profile type not matched here, including ones added to the enum later, maps to Jedec.
    /// </summary>
    internal static InfoTypes.MemoryProfileType ToMemoryProfileType(BraveBex.MemoryProfileModule.Types.ProfileType pt) =>
        pt switch
        {
            BraveBex.MemoryProfileModule.Types.ProfileType.ProfileXmp => InfoTypes.MemoryProfileType.Xmp,
            BraveBex.MemoryProfileModule.Types.ProfileType.ProfileEpp => InfoTypes.MemoryProfileType.Epp,
            BraveBex.MemoryProfileModule.Types.ProfileType.ProfileAmp => InfoTypes.MemoryProfileType.Amp,
            _ => InfoTypes.MemoryProfileType.Jedec
        };

    internal static double RoundTo3Places(float v) => Math.Round((double)v, 3);
    
    internal static InfoTypes.MemoryProfile ConvertMemoryProfile(BraveBex.MemoryProfile p)
    {
        var pt = ToMemoryProfileType(p.ProfileType);
        int speed = p.ProfileIndex;
        double frequency = Math.Round((double)p.Frequency, 3);
        double cl = Math.Round((double)p.CasLatency, 3);
        // A non-positive timing is treated as unreported. Widening to double before rounding trims
        // float noise, so a value stored as 15.0001f becomes 15.0.
        FSharpOption<double> tRCD = p.TRCD > 0f
            ? FSharpOption<double>.Some(Math.Round((double)p.TRCD, 3))
            : null;
        FSharpOption<double> tRP = p.TRP > 0f
            ? FSharpOption<double>.Some(Math.Round((double)p.TRP, 3))
            : null;
        FSharpOption<double> tRAS = p.TRAS > 0f
            ? FSharpOption<double>.Some(Math.Round((double)p.TRAS, 3))
            : null;
        FSharpOption<double> tRC = p.TRC > 0f
            ? FSharpOption<double>.Some(Math.Round((double)p.TRC, 3))
            : null;
        FSharpOption<double> voltageOpt = p.Voltage > 0f
            ? FSharpOption<double>.Some(Math.Round((double)p.Voltage, 3))
            : null;
        FSharpOption<int> commandRate = p.Revision > 0
            ? FSharpOption<int>.Some(p.Revision)
            : null;

        return new InfoTypes.MemoryProfile(
            pt, speed, frequency, cl, tRCD, tRP, tRAS, tRC, voltageOpt, commandRate);
    }

    /// <summary>
    /// ModuleIndex is copied as-is, while blank text and non-positive numbers are turned into None
    /// by the helpers above.
    /// </summary>
    internal static ServiceMemoryModuleDetails ToServiceModuleDetails(BraveBex.MemoryModuleInfo m) =>
        new ServiceMemoryModuleDetails(
            m.ModuleIndex,
            OptionalText(m.Type),
            OptionalPositive(m.Size),
            OptionalPositive(m.Speed),
            OptionalPositive(m.TotalWidth),
            OptionalPositive(m.DataWidth)
        );

    /// <summary>
    /// Type is deliberately left out here, and HasAnyValue adds it, so a module carrying only a
    /// type counts as having a value but no override.
    /// </summary>
    internal static bool HasAnyOverride(ServiceMemoryModuleDetails m) =>
        m.Capacity != null || m.ConfiguredSpeed != null || m.TotalWidth != null || m.DataWidth != null;

    internal static bool HasAnyValue(ServiceMemoryModuleDetails m) =>
        m.Type != null || HasAnyOverride(m);

    /// <summary>
    /// Slot, type, configured speed and widths come from the service, while format, manufacturer,
    /// part number, max frequency and profiles come from WMI. The tenth argument is always true
    /// here, unlike ToSpdModule, which derives it from HasAnyOverride.
    /// </summary>
    internal static SPDModule MergeModule(
        ServiceMemoryModuleDetails m,
        SPDModule wmi) =>
        new SPDModule(
            m.Slot,
            m.Type,
            wmi.format,  
            wmi.manufacturer,
            wmi.partNumber,
            wmi.maxFrequency,
            m.ConfiguredSpeed,
            m.TotalWidth,
            m.DataWidth,
            true,            
            wmi.ProfileList
        );

    internal static FSharpList<SPDModule> MergeModuleLists(
        FSharpList<ServiceMemoryModuleDetails> service,
        FSharpList<SPDModule> wmi)
    {
        // Both lists are sorted by their selector keys, so the zip below pairs modules by rank
        // rather than by their original order.
        var sortedService = Microsoft.FSharp.Collections.ListModule.SortBy<ServiceMemoryModuleDetails, int>(ServiceModuleSlotSelector.Instance, service);
        var sortedWmi = Microsoft.FSharp.Collections.ListModule.SortBy<SPDModule, int>(SpdModuleCapacitySelector.Instance, wmi);
        
        // ListModule.Zip throws on lists of unequal length, so positional pairing is used only
        // when the counts match. For example, 2 service and 2 WMI modules are zipped, while 2 and
        // 4 fall through to the index lookup.
        if (sortedService.Length == sortedWmi.Length && sortedService.Length > 0)
        {
            return Microsoft.FSharp.Collections.ListModule.Map<Tuple<ServiceMemoryModuleDetails, SPDModule>, SPDModule>(
                CombineModuleDetails.Instance,
                Microsoft.FSharp.Collections.ListModule.Zip<ServiceMemoryModuleDetails, SPDModule>(sortedService, sortedWmi));
        }

        // Service modules are grouped by their index key and one is kept per group, so duplicate
        // indices collapse to a single map entry.
        var poolForSlot = Microsoft.FSharp.Collections.MapModule.OfSeq<int, ServiceMemoryModuleDetails>(
            Microsoft.FSharp.Collections.SeqModule.Map<Tuple<int, IEnumerable<ServiceMemoryModuleDetails>>, Tuple<int, ServiceMemoryModuleDetails>>(
                FuncConvert.FromFunc<Tuple<int, IEnumerable<ServiceMemoryModuleDetails>>, Tuple<int, ServiceMemoryModuleDetails>>(group => new Tuple<int, ServiceMemoryModuleDetails>(group.Item1, FirstServiceModuleSelector.Instance.Invoke(group))),
                Microsoft.FSharp.Collections.SeqModule.GroupBy<ServiceMemoryModuleDetails, int>(ServiceModuleIndexSelector.Instance, sortedService)));

        // The result has exactly one entry per WMI module. Service modules whose key matches no
        // WMI module do not add entries.
        return Microsoft.FSharp.Collections.ListModule.Map<SPDModule, SPDModule>(new ApplyDetailsByIndex(poolForSlot), sortedWmi);
    }

    internal static bool HasAnyTimingOverride(SPDModule m) =>
        m.designation != null || m.configuredSpeed != null || m.totalWidth != null || m.DataWidthBits != null;

    /// <summary>
    /// Fields that only WMI can supply are left as None, and the profile list starts empty.
    /// </summary>
    internal static SPDModule ToSpdModule(ServiceMemoryModuleDetails m) =>
        new SPDModule(
            m.Slot,
            m.Type,
            null,
            null,
            null,
            null,
            m.ConfiguredSpeed,
            m.TotalWidth,
            m.DataWidth,
            HasAnyOverride(m),
            FSharpList<InfoTypes.MemoryProfile>.Empty
        );

    /// <summary>
    /// Returns true for XMP, EPP and AMP, and false for any other tag, including JEDEC.
    /// ComputeTimingScore turns true into a 10-point bonus.
    /// </summary>
    internal static bool IsDefaultProfile(InfoTypes.MemoryProfile p)
    {
        switch (p.ProfileType.Tag)
        {
            case InfoTypes.MemoryProfileType.Tags.Xmp:
                return true;
            case InfoTypes.MemoryProfileType.Tags.Epp:
                return true;
            case InfoTypes.MemoryProfileType.Tags.Amp:
                return true;
            default:
                return false;
        }
    }

    /// <summary>
    /// The clock is doubled to get a data rate. For example, 1600.4 becomes 3200.8, which rounds to
    /// 3201. A zero or negative frequency gives None.
    /// </summary>
    internal static FSharpOption<int> ToDataRateInt(double frequency)
    {
        if (frequency > 0.0)
        {
            var dataRate = (int)Math.Round(frequency * 2.0);
            return FSharpOption<int>.Some(dataRate);
        }
        return null;
    }

    internal static FSharpOption<int> PickBestFrequency(FSharpOption<int> smbus, FSharpList<InfoTypes.MemoryProfile> profiles)
    {
        // Profiles are filtered, reduced to optional integers, ordered by IntComparer, and the
        // head is taken; an empty result gives None.
        var fromProfiles = Microsoft.FSharp.Collections.ListModule.TryHead(
            Microsoft.FSharp.Collections.ListModule.SortWith<int>(IntComparer.Instance,
                Microsoft.FSharp.Collections.ListModule.Choose<InfoTypes.MemoryProfile, int>(MemoryProfileSizeSelector.Instance,
                    Microsoft.FSharp.Collections.ListModule.Filter<InfoTypes.MemoryProfile>(MemoryProfileFilter.Instance, profiles))));

        if (smbus is null)
        {
            return fromProfiles;
        }
        var from = smbus.Value; 
        if (fromProfiles is null)
        {
            return FSharpOption<int>.Some(from);
        }

        // When both sources exist, the larger wins. For example, an SMBus value of 3200 against a
        // profile value of 3600 returns 3600.
        var q = fromProfiles.Value;
        return FSharpOption<int>.Some(q > from ? q : from);
    }

    /// <summary>
    /// The difference must be strictly below 1.0, so 1600 and 1600.9 are close but 1600 and 1601
    /// are not.
    /// </summary>
    internal static bool AreClose(double a, double b) =>
        Math.Abs(a - b) < 1.0;

    /// <summary>
    /// The score is at most 180. For example, a profile at 1600 against an SPD clock of 1600 scores
    /// 100, a configured speed of 3200 adds 50, matching CL 16 adds 20, and XMP adds 10.
    /// </summary>
    internal static int ComputeTimingScore(InfoTypes.MemoryTimings spd, SPDModule module, InfoTypes.MemoryProfile p)
    {
        var rate = ToDataRateInt(p.Frequency);
        FSharpOption<double> dataRate = rate != null
            ? FSharpOption<double>.Some(rate.Value)
            : null;

        int speedMatch;
        if (spd.ClockFrequency == null)
        {
            speedMatch = 0;
        }
        else if (AreClose(p.Frequency, spd.ClockFrequency.Value))
        {
            speedMatch = 100;
        }
        else if (dataRate != null && AreClose(dataRate.Value, spd.ClockFrequency.Value))
        {
            speedMatch = 90;
        }
        else
        {
            speedMatch = 0;
        }

        // The bonus needs both a configured speed and a positive profile frequency to compare
        // against.
        var configured =
            module.configuredSpeed != null && dataRate != null && AreClose(module.configuredSpeed.Value, dataRate.Value)
                ? 50
                : 0;

        var latency = AreClose(p.CasLatency, spd.CasLatency) ? 20 : 0;
        var profileBonus = IsDefaultProfile(p) ? 10 : 0;
        return speedMatch + configured + latency + profileBonus;
    }

    internal static FSharpOption<InfoTypes.MemoryTimings> ApplyProfileTimings(
        FSharpOption<FSharpList<SPDModule>> modules,
        FSharpOption<InfoTypes.MemoryTimings> timings)
    {
        // The timings are returned unchanged when they or the module list are absent, or when tRC
        // is already known, so an existing value is never overwritten.
        if (timings == null || modules == null || timings.Value.TRC != null)
        {
            return timings;
        }

        var t = timings.Value;
        // Candidate tuples from every module are gathered, ordered by TimingTupleComparer, and the
        // first is taken.
        var candidates = Microsoft.FSharp.Collections.ListModule.Collect<SPDModule, Tuple<int, InfoTypes.MemoryProfile, double>>(
            new TimingProfileMapper(t), modules.Value);
        var best = Microsoft.FSharp.Collections.ListModule.TryHead(
            Microsoft.FSharp.Collections.ListModule.SortWith<Tuple<int, InfoTypes.MemoryProfile, double>>(TimingTupleComparer.Instance, candidates));

        // With no candidates, for example modules that have no profiles, the input timings are
        // returned as-is.
        if (best == null)
        {
            return timings;
        }

        // The tuple's third item is rounded to a whole number to become tRC, and every other field
        // is copied from the existing timings.
        var trc = (int)Math.Round(best.Value.Item3);
        return FSharpOption<InfoTypes.MemoryTimings>.Some(new InfoTypes.MemoryTimings(
            t.CasLatency, t.TRCD, t.TRP, t.TRAS, FSharpOption<int>.Some(trc), t.CommandRate, t.ClockFrequency, t.ChannelCount));
    }
}
