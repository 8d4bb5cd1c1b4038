/*
 * Reads battery state on Windows through SetupAPI device enumeration and battery IOCTLs, and
 * reduces it to one BattInfo record. ReadBatteryInfo opens a device information set, and
 * CollectBatteries walks interface indexes through TryReadBattery: interface, detail path,
 * CreateFile handle, then QueryBattery. CreateBatteryInfo turns each pair of BatteryInformation
 * and BatteryStatus it reads into a BattInfo, deriving rate, remaining time and percentage and
 * adding quality flags. SelectBestBattery then prefers the first battery that has a percentage.
 * The wrapper helpers report native failures through the Result union with text from
 * GetLastErrorMessage, and a finally block destroys the device information set once enumeration
 * ends.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Runtime.InteropServices;
using System.Diagnostics.CodeAnalysis;
using System.ComponentModel;
using Microsoft.FSharp.Core;
using Microsoft.FSharp.Collections;
using Microsoft.Win32.SafeHandles;

namespace Renvato.Windows
{
    [global::Microsoft.FSharp.Core.CompilationMapping(global::Microsoft.FSharp.Core.SourceConstructFlags.Module)]
    public static partial class Battery
    {
        /// <summary>
        /// Opens a device information set for the class GUID and returns a raw handle.
        /// GetDeviceInfoSet checks it against zero and the all-ones invalid value, and it must
        /// later be passed to SetupDiDestroyDeviceInfoList. SetLastError = true lets
        /// GetLastErrorMessage read the failure code afterwards.
        /// </summary>
        [global::System.Runtime.InteropServices.DllImport("setupapi.dll", CharSet = global::System.Runtime.InteropServices.CharSet.Auto, EntryPoint = "SetupDiGetClassDevs", SetLastError = true)]
        public static extern nint SetupDiGetClassDevs(ref global::System.Guid classGuid, string enumerator, nint hwndParent, global::Renvato.Windows.Battery.DeviceGetClassFlags flags);

        /// <summary>
        /// Frees a set returned by SetupDiGetClassDevs. ReadBatteryInfo calls it from a finally
        /// block, so the set is released on every path after it was opened.
        /// </summary>
        [global::System.Runtime.InteropServices.DllImport("setupapi.dll", CharSet = global::System.Runtime.InteropServices.CharSet.Auto, EntryPoint = "SetupDiDestroyDeviceInfoList", SetLastError = true)]
        public static extern bool SetupDiDestroyDeviceInfoList(nint deviceInfoSet);

        /// <summary>
        /// Fills one interface record by zero-based member index within the set, and the caller
        /// must set CbSize in that record first. A false result with a stored error code is how the
        /// end of the interface list shows up, and CollectBatteries stops its walk on that.
        /// </summary>
        [global::System.Runtime.InteropServices.DllImport("setupapi.dll", CharSet = global::System.Runtime.InteropServices.CharSet.Auto, EntryPoint = "SetupDiEnumDeviceInterfaces", SetLastError = true)]
        public static extern bool SetupDiEnumDeviceInterfaces(nint deviceInfoSet, nint deviceInfoData, ref global::System.Guid interfaceClassGuid, uint memberIndex, ref global::Renvato.Windows.Battery.SpDeviceInterfaceData deviceInterfaceData);

        /// <summary>
        /// Raw-pointer overload, which lets a caller pass a zero pointer and zero size so that only
        /// requiredSize is written.
        /// </summary>
        [global::System.Runtime.InteropServices.DllImport("setupapi.dll", CharSet = global::System.Runtime.InteropServices.CharSet.Auto, EntryPoint = "SetupDiGetDeviceInterfaceDetail", SetLastError = true)]
        public static extern bool SetupDiGetDeviceInterfaceDetail(nint deviceInfoSet, ref global::Renvato.Windows.Battery.SpDeviceInterfaceData deviceInterfaceData, nint deviceInterfaceDetailData, uint deviceInterfaceDetailDataSize, ref uint requiredSize, nint deviceInfoData);

        /// <summary>
        /// Overload that writes straight into a SpDeviceInterfaceDetailData whose DevicePath is a
        /// fixed inline buffer, so no separate unmanaged memory has to be allocated for the path.
        /// </summary>
        [global::System.Runtime.InteropServices.DllImport("setupapi.dll", CharSet = global::System.Runtime.InteropServices.CharSet.Auto, EntryPoint = "SetupDiGetDeviceInterfaceDetail", SetLastError = true)]
        public static extern bool SetupDiGetDeviceInterfaceDetail(nint deviceInfoSet, ref global::Renvato.Windows.Battery.SpDeviceInterfaceData deviceInterfaceData, ref global::Renvato.Windows.Battery.SpDeviceInterfaceDetailData deviceInterfaceDetailData, uint deviceInterfaceDetailDataSize, ref uint requiredSize, nint deviceInfoData);

        /// <summary>
        /// The handle comes back wrapped in a SafeFileHandle, so it is closed when that object is
        /// disposed or finalized. A failed open shows up as IsInvalid rather than as an exception,
        /// and OpenDeviceFile turns that into a Failure.
        /// </summary>
        [global::System.Runtime.InteropServices.DllImport("kernel32.dll", CharSet = global::System.Runtime.InteropServices.CharSet.Auto, EntryPoint = "CreateFile", SetLastError = true)]
        public static extern global::Microsoft.Win32.SafeHandles.SafeFileHandle CreateFile(string fileName, global::System.IO.FileAccess desiredAccess, global::System.IO.FileShare shareMode, nint securityAttributes, global::System.IO.FileMode creationDisposition, global::Renvato.Windows.Battery.FileAttributes flags, nint templateFile);

        /// <summary>
        /// Raw-pointer overload used by SendBatteryIoctl for buffers of any structure. The caller
        /// owns both buffers and states their lengths.
        /// </summary>
        [global::System.Runtime.InteropServices.DllImport("kernel32.dll", CharSet = global::System.Runtime.InteropServices.CharSet.Auto, EntryPoint = "DeviceIoControl", SetLastError = true)]
        public static extern bool DeviceIoControl(global::Microsoft.Win32.SafeHandles.SafeFileHandle device, uint ioControlCode, nint inBuffer, uint inBufferSize, nint outBuffer, uint outBufferSize, ref uint bytesReturned, nint overlapped);

        /// <summary>
        /// Overload that passes a uint input and a uint output by reference. QueryBatteryTag uses
        /// it because its output is a single 32-bit tag.
        /// </summary>
        [global::System.Runtime.InteropServices.DllImport("kernel32.dll", CharSet = global::System.Runtime.InteropServices.CharSet.Auto, EntryPoint = "DeviceIoControl", SetLastError = true)]
        public static extern bool DeviceIoControl(global::Microsoft.Win32.SafeHandles.SafeFileHandle device, uint ioControlCode, ref uint inBuffer, uint inBufferSize, ref uint outBuffer, uint outBufferSize, ref uint bytesReturned, nint overlapped);

        /// <summary>
        /// Class GUID used both to open the device set and to enumerate interfaces in it. It is
        /// read from SensorIdentifiers.SensorGuid on each access, so both calls see the same value.
        /// </summary>
        [global::Microsoft.FSharp.Core.CompilationMapping(global::Microsoft.FSharp.Core.SourceConstructFlags.Value)]
        public static global::System.Guid BatteryClassGuid
        {
            get
            {
                return SensorIdentifiers.SensorGuid;
            }
        }

        /// <summary>
        /// Forwards SensorIdentifiers.ReadingEventId unchanged on each read.
        /// </summary>
        [global::Microsoft.FSharp.Core.CompilationMapping(global::Microsoft.FSharp.Core.SourceConstructFlags.Value)]
        public static int PresentFlagValue
        {
            get
            {
                return SensorIdentifiers.ReadingEventId;
            }
        }

        [global::Microsoft.FSharp.Core.CompilationMapping(global::Microsoft.FSharp.Core.SourceConstructFlags.Value)]
        public static int InterfaceFlagValue
        {
            get
            {
                return SensorIdentifiers.WarningEventId;
            }
        }

        [global::Microsoft.FSharp.Core.CompilationMapping(global::Microsoft.FSharp.Core.SourceConstructFlags.Value)]
        public static int IoctlCodeValue
        {
            get
            {
                return SensorIdentifiers.ErrorEventId;
            }
        }

        /// <summary>
        /// Returns the constant 120 on each call. Nothing here ties it to a unit, so callers must
        /// agree on one.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode]
        public static int DefaultTimeout() => 120;

        /// <summary>
        /// Sentinel for a capacity the driver cannot report. CreateBatteryInfo compares
        /// status.Capacity with uint.MaxValue directly, so changing this method alone would not
        /// change that check.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode]
        public static uint UnknownCapacityValue() => uint.MaxValue;

        /// <summary>
        /// Matches the literal 8 in CollectBatteries, which tries indexes 0 through 7. That loop
        /// does not call this method, so the two values must be changed together.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode]
        internal static int MaxBatteryCount() => 8;

        /// <summary>
        /// Combines one battery's static information and live status into a BattInfo. It derives an
        /// optional rate, remaining minutes and a clamped charge percentage, and records each
        /// doubtful input as a quality flag rather than rejecting the reading. A null FSharpOption
        /// means None. multipleBatteries only adds a flag and changes no computed value.
        /// </summary>
        [global::Microsoft.FSharp.Core.CompilationArgumentCounts(new int[] { 1, 1, 1 })]
        internal static global::Renvato.Windows.Battery.BattInfo CreateBatteryInfo(
            global::Renvato.Windows.Battery.BatteryInformation information,
            global::Renvato.Windows.Battery.BatteryStatus status,
            bool multipleBatteries)
        {
            // An int.MinValue Rate marks an unknown rate, so it becomes None. Any other value,
            // zero included, is kept as Some.
            FSharpOption<int> rate = status.Rate == int.MinValue ? null : FSharpOption<int>.Some(status.Rate);

            FSharpOption<int> remainingMinutes = null;
            // Remaining time is computed only when the rate is known and its sign agrees with the
            // power state flags. A discharging battery with a positive or zero rate, a charging
            // battery with a zero or negative rate, or a state with neither flag leaves it None.
            if (rate is not null)
            {
                int rateValue = rate.Value;
                if (status.PowerState.HasFlag(PowerState.BATTERY_DISCHARGING) && rateValue < 0)
                {
                    // Time to empty is capacity times 60 divided by the absolute drain rate, done
                    // in 64-bit so the product cannot overflow. For example, capacity 30000 and
                    // rate -15000 give 1800000 / 15000 = 120 minutes. Math.Abs cannot overflow
                    // here because int.MinValue was already mapped to None.
                    remainingMinutes = FSharpOption<int>.Some((int)((long)(status.Capacity * 60ul) / Math.Abs(rateValue)));
                }
                else if (status.PowerState.HasFlag(PowerState.BATTERY_CHARGING) && rateValue > 0)
                {
                    // Time to full uses the missing charge. With full capacity 50000, capacity
                    // 30000 and rate 10000, it is (50000 - 30000) * 60 / 10000 = 120 minutes. When
                    // capacity already meets or exceeds full capacity, the result is Some 0, which
                    // also keeps the unsigned subtraction from wrapping.
                    uint fullCharged = (uint)information.FullChargedCapacity;
                    remainingMinutes = fullCharged > status.Capacity
                        ? FSharpOption<int>.Some((int)((long)((fullCharged - status.Capacity) * 60ul) / rateValue))
                        : FSharpOption<int>.Some(0);
                }
            }

            // Capacity counts as known only when it is not the uint.MaxValue sentinel and the full
            // capacity is positive. The positive check also keeps the percentage division below
            // from dividing by zero.
            bool capacityKnown = status.Capacity != uint.MaxValue && information.FullChargedCapacity > 0;

            // The percentage is capacity over full capacity times 100, in double, so 30000 / 50000
            // gives 60. It stays unclamped here so the range check further down can still see
            // values above 100.
            FSharpOption<double> rawPercent = capacityKnown
                ? FSharpOption<double>.Some(status.Capacity / (double)information.FullChargedCapacity * 100d)
                : null;

            FSharpOption<double> chargePercent = null;
            if (rawPercent is not null)
            {
                double percent = rawPercent.Value;
                // This is the clamped copy handed to callers: 52000 over 50000 gives 104, which is
                // stored as 100. rawPercent keeps the unclamped value so OutOfRangePercent can
                // still be set from it.
                chargePercent = FSharpOption<double>.Some(percent < 0d ? 0d : percent > 100d ? 100d : percent);
            }

            // Flags accumulate with bitwise OR, so several problems can be reported together. A
            // reading with an unknown rate, taken where two interfaces were enumerated, carries
            // both SentinelRate and MultiBatteryDetected.
            BatterySample.BatterySampleQuality quality = BatterySample.BatterySampleQuality.None;
            if (status.Rate == int.MinValue)
            {
                quality = quality | BatterySample.BatterySampleQuality.SentinelRate;
            }
            if (!capacityKnown)
            {
                quality = quality | BatterySample.BatterySampleQuality.UnknownCapacity;
            }
            // The range check uses the unclamped value, so the 104 example above sets
            // OutOfRangePercent while chargePercent still reports 100.
            if (rawPercent is not null)
            {
                double percent = rawPercent.Value;
                if (percent < 0d || percent > 100d)
                {
                    quality = quality | BatterySample.BatterySampleQuality.OutOfRangePercent;
                }
            }
            // ReadBatteryInfo decides this flag once from the number of enumerated interfaces, so
            // every record built in one call carries the same value.
            if (multipleBatteries)
            {
                quality = quality | BatterySample.BatterySampleQuality.MultiBatteryDetected;
            }

            // Design capacity, full capacity and cycle count are copied unchanged from the
            // information record. Power state, capacity and voltage come unchanged from the status
            // record, and the last four arguments are the values derived above.
            return new global::Renvato.Windows.Battery.BattInfo(
                information.DesignedCapacity,
                information.FullChargedCapacity,
                information.CycleCount,
                status.PowerState,
                status.Capacity,
                status.Voltage,
                rate,
                remainingMinutes,
                chargePercent,
                quality);
        }

        /// <summary>
        /// Picks the first battery, in list order, whose chargePercent is Some. If none has one, it
        /// falls back to the list head, and an empty list yields None. The list arrives in
        /// interface index order, so among batteries with a percentage the lowest index wins.
        /// </summary>
        public static global::Microsoft.FSharp.Core.FSharpOption<global::Renvato.Windows.Battery.BattInfo> SelectBestBattery(
            global::Microsoft.FSharp.Collections.FSharpList<global::Renvato.Windows.Battery.BattInfo> batteries)
        {
            global::Microsoft.FSharp.Core.FSharpOption<global::Renvato.Windows.Battery.BattInfo> withPercentage =
                global::Microsoft.FSharp.Collections.ListModule.TryFind<global::Renvato.Windows.Battery.BattInfo>(
                    global::Renvato.Windows.Battery.HasPercentagePredicate.Instance,
                    batteries);

            global::Microsoft.FSharp.Core.FSharpOption<global::Renvato.Windows.Battery.BattInfo> first =
                global::Microsoft.FSharp.Collections.ListModule.TryHead<global::Renvato.Windows.Battery.BattInfo>(batteries);

            // withPercentage is tested first, so a later battery with a percentage beats an
            // earlier one without.
            return !(withPercentage is null) ? withPercentage : first;
        }

        /// <summary>
        /// Reads the error code stored by the most recent P/Invoke declared with SetLastError, so
        /// it has to run directly after the failing call; another native call in between could
        /// replace the code.
        /// </summary>
        internal static string GetLastErrorMessage()
        {
            int errorCode = global::System.Runtime.InteropServices.Marshal.GetLastWin32Error();
            if (errorCode != 0)
            {
                // A Win32Exception built from a code carries the system message text for that
                // code.
                return new global::System.ComponentModel.Win32Exception(errorCode).Message;
            }
            // A zero code means the failing call left no error, so a fixed string from
            // ResourceDecoder is returned instead of system text.
            return ResourceDecoder.LookupString(-1293006595);
        }

        [global::Microsoft.FSharp.Core.CompilationArgumentCounts(new int[] { 1, 1 })]
        internal static global::Renvato.Windows.Battery.Result<nint, string> GetDeviceInfoSet(
            global::System.Guid classGuid,
            global::Renvato.Windows.Battery.DeviceGetClassFlags flags)
        {
            // SetupDiGetClassDevs takes the GUID by reference, so the by-value parameter is copied
            // into a local that can be passed with ref.
            global::System.Guid guid = classGuid;
            // No enumerator string and no parent window are passed, so only the class GUID and the
            // flags limit which devices end up in the set.
            nint deviceInfoSet = SetupDiGetClassDevs(
                ref guid,
                null,
                global::System.IntPtr.Zero,
                flags);

            // Both zero and -1 count as failure, -1 being the all-ones invalid handle value. On
            // success the caller owns the set and must destroy it with
            // SetupDiDestroyDeviceInfoList.
            return deviceInfoSet == global::System.IntPtr.Zero || deviceInfoSet.ToInt64() == -1L
                ? global::Renvato.Windows.Battery.Result<nint, string>.Fail(GetLastErrorMessage())
                : global::Renvato.Windows.Battery.Result<nint, string>.Succeed(deviceInfoSet);
        }

        [global::Microsoft.FSharp.Core.CompilationArgumentCounts(new int[] { 1, 1, 1 })]
        internal static global::Renvato.Windows.Battery.Result<global::Renvato.Windows.Battery.SpDeviceInterfaceData, string> GetDeviceInterface(
            nint deviceInfoSet,
            global::System.Guid interfaceGuid,
            int index)
        {
            // Enumerates the interface at one zero-based index within the set for the given
            // interface GUID and returns the filled record on success. The record's Reserved field
            // is pointer sized.
            global::Renvato.Windows.Battery.SpDeviceInterfaceData interfaceData =
                new global::Renvato.Windows.Battery.SpDeviceInterfaceData();

            // CbSize must hold the marshaled size of the structure before the call. Because
            // Reserved is pointer sized, that size differs between 32-bit and 64-bit processes, so
            // it is computed at run time rather than written as a constant.
            interfaceData.CbSize = global::System.Runtime.InteropServices.Marshal.SizeOf<global::Renvato.Windows.Battery.SpDeviceInterfaceData>(
                interfaceData);

            global::System.Guid guid = interfaceGuid;

            if (!SetupDiEnumDeviceInterfaces(
                deviceInfoSet,
                global::System.IntPtr.Zero,
                ref guid,
                (uint)index,
                ref interfaceData))
            {
                // The code is captured right after the failing call. Code 259 maps to a fixed
                // ResourceDecoder message. Any other code goes to GetLastErrorMessage, which reads
                // the same stored code again to build system text.
                int errorCode = global::System.Runtime.InteropServices.Marshal.GetLastWin32Error();
                return errorCode == 259
                    ? global::Renvato.Windows.Battery.Result<global::Renvato.Windows.Battery.SpDeviceInterfaceData, string>.Fail(
                        ResourceDecoder.LookupString(-1293006629))
                    : global::Renvato.Windows.Battery.Result<global::Renvato.Windows.Battery.SpDeviceInterfaceData, string>.Fail(GetLastErrorMessage());
            }

            return global::Renvato.Windows.Battery.Result<global::Renvato.Windows.Battery.SpDeviceInterfaceData, string>.Succeed(
                interfaceData);
        }

        [global::Microsoft.FSharp.Core.CompilationArgumentCounts(new int[] { 1, 1, 1, 1, 1 })]
        internal static global::Renvato.Windows.Battery.Result<global::Microsoft.Win32.SafeHandles.SafeFileHandle, string> OpenDeviceFile(
            string path,
            global::System.IO.FileAccess access,
            global::System.IO.FileShare share,
            global::System.IO.FileMode mode,
            global::Renvato.Windows.Battery.FileAttributes attributes)
        {
            // No security attributes and no template file are passed. On success the
            // SafeFileHandle belongs to the caller, who must dispose it.
            global::Microsoft.Win32.SafeHandles.SafeFileHandle handle =
                CreateFile(path, access, share, global::System.IntPtr.Zero, mode, attributes, global::System.IntPtr.Zero);

            // CreateFile reports failure as an invalid handle, not as an exception, so IsInvalid
            // is tested and the stored error code is turned into text.
            return handle.IsInvalid
                ? global::Renvato.Windows.Battery.Result<global::Microsoft.Win32.SafeHandles.SafeFileHandle, string>.Fail(GetLastErrorMessage())
                : global::Renvato.Windows.Battery.Result<global::Microsoft.Win32.SafeHandles.SafeFileHandle, string>.Succeed(handle);
        }

        [global::Microsoft.FSharp.Core.CompilationArgumentCounts(new int[] { 1, 1, 1 })]
        internal static global::Renvato.Windows.Battery.Result<global::Microsoft.FSharp.Core.Unit, string> QueryBatteryTag(
            global::Microsoft.Win32.SafeHandles.SafeFileHandle handle,
            uint ioControlCode,
            ref uint batteryTag)
        {
            // bytesReturned receives the byte count, but success is judged only by the bool
            // result. The input buffer is a dummy uint passed with length 0, so the driver reads
            // nothing from it.
            uint bytesReturned = 0u;
            uint inBuffer = 0u;

            // The output size is Marshal.SizeOf<uint>(), which is 4, so the driver can write at
            // most one 32-bit tag into batteryTag through the reference. Success carries null,
            // which is how F# represents the unit value.
            return DeviceIoControl(
                    handle,
                    ioControlCode,
                    ref inBuffer,
                    0u,
                    ref batteryTag,
                    (uint)global::System.Runtime.InteropServices.Marshal.SizeOf<uint>(),
                    ref bytesReturned,
                    global::System.IntPtr.Zero)
                ? global::Renvato.Windows.Battery.Result<global::Microsoft.FSharp.Core.Unit, string>.Succeed(null)
                : global::Renvato.Windows.Battery.Result<global::Microsoft.FSharp.Core.Unit, string>.Fail(GetLastErrorMessage());
        }

        [global::Microsoft.FSharp.Core.CompilationArgumentCounts(new int[] { 1, 1, 1, 1, 1, 1 })]
        internal static global::Renvato.Windows.Battery.Result<global::Microsoft.FSharp.Core.Unit, string> SendBatteryIoctl(
            global::Microsoft.Win32.SafeHandles.SafeFileHandle handle,
            uint ioControlCode,
            nint inBuffer,
            int inBufferSize,
            nint outBuffer,
            int outBufferSize)
        {
            // A general raw-buffer IOCTL wrapper. Callers own both buffers and must keep them
            // valid, and at least as large as the sizes given, for the length of the call. The
            // sizes arrive as int and are cast to uint, so they must be non-negative: a negative
            // int would become a very large unsigned length.
            uint bytesReturned = 0u;
            return DeviceIoControl(
                    handle,
                    ioControlCode,
                    inBuffer,
                    (uint)inBufferSize,
                    outBuffer,
                    (uint)outBufferSize,
                    ref bytesReturned,
                    global::System.IntPtr.Zero)
                ? global::Renvato.Windows.Battery.Result<global::Microsoft.FSharp.Core.Unit, string>.Succeed(null)
                : global::Renvato.Windows.Battery.Result<global::Microsoft.FSharp.Core.Unit, string>.Fail(GetLastErrorMessage());
        }

        [global::Microsoft.FSharp.Core.CompilationArgumentCounts(new int[] { 1, 1 })]
        internal static global::Microsoft.FSharp.Core.FSharpOption<global::System.Tuple<global::Renvato.Windows.Battery.BatteryInformation, global::Renvato.Windows.Battery.BatteryStatus>> TryReadBattery(
            nint deviceInfoSet,
            int index)
        {
            // Runs the chain interface, detail, open and query in that order. Any failing step
            // returns None (null) and drops the failure text, so callers learn only that this
            // index could not be read.
            global::Renvato.Windows.Battery.Result<global::Renvato.Windows.Battery.SpDeviceInterfaceData, string> interfaceResult =
                GetDeviceInterface(deviceInfoSet, BatteryClassGuid, index);

            if (!(interfaceResult is global::Renvato.Windows.Battery.Result<global::Renvato.Windows.Battery.SpDeviceInterfaceData, string>.Success interfaceSuccess))
            {
                return null;
            }

            // The detail lookup supplies DevicePath, the name that CreateFile opens next.
            global::Renvato.Windows.Battery.Result<global::Renvato.Windows.Battery.SpDeviceInterfaceDetailData, string> detailResult =
                GetDeviceInterfaceDetail(deviceInfoSet, interfaceSuccess.item);

            if (!(detailResult is global::Renvato.Windows.Battery.Result<global::Renvato.Windows.Battery.SpDeviceInterfaceDetailData, string>.Success detailSuccess))
            {
                return null;
            }

            // Opens for read and write with read and write sharing. FileMode.Open is passed as the
            // creation disposition, so the device must already exist and nothing is created.
            global::Renvato.Windows.Battery.Result<global::Microsoft.Win32.SafeHandles.SafeFileHandle, string> handleResult =
                OpenDeviceFile(detailSuccess.item.DevicePath,
                     global::System.IO.FileAccess.Read | global::System.IO.FileAccess.Write,
                     global::System.IO.FileShare.Read | global::System.IO.FileShare.Write,
                     global::System.IO.FileMode.Open,
                     global::Renvato.Windows.Battery.FileAttributes.Normal);

            if (!(handleResult is global::Renvato.Windows.Battery.Result<global::Microsoft.Win32.SafeHandles.SafeFileHandle, string>.Success))
            {
                return null;
            }

            // The whole Result, not the unwrapped handle, goes to QueryBattery with a null second
            // argument, and whatever QueryBattery returns becomes this method's result.
            return QueryBattery(handleResult, null);
        }

        /// <summary>
        /// Public entry point. It returns None when the device set cannot be opened or no battery
        /// could be read; otherwise it returns the battery chosen by SelectBestBattery.
        /// </summary>
        public static global::Microsoft.FSharp.Core.FSharpOption<global::Renvato.Windows.Battery.BattInfo> ReadBatteryInfo()
        {
            // DigcfPresent limits the set to devices currently present. DigcfDeviceInterface makes
            // the set enumerable by interface class, which SetupDiEnumDeviceInterfaces needs.
            global::Renvato.Windows.Battery.Result<nint, string> deviceInfoSetResult =
                GetDeviceInfoSet(BatteryClassGuid,
                     global::Renvato.Windows.Battery.DeviceGetClassFlags.DigcfDeviceInterface |
                     global::Renvato.Windows.Battery.DeviceGetClassFlags.DigcfPresent);

            if (!(deviceInfoSetResult is global::Renvato.Windows.Battery.Result<nint, string>.Success deviceInfoSetSuccess))
            {
                return null;
            }

            nint deviceInfoSet = deviceInfoSetSuccess.item;

            // The try/finally destroys the set on every path after it was created, including
            // exceptions thrown while reading batteries.
            try
            {
                // Starts at index 0 with an empty accumulator. The result holds one option per
                // interface found, None where TryReadBattery failed.
                global::Microsoft.FSharp.Collections.FSharpList<global::Microsoft.FSharp.Core.FSharpOption<global::System.Tuple<global::Renvato.Windows.Battery.BatteryInformation, global::Renvato.Windows.Battery.BatteryStatus>>> entries =
                    CollectBatteries(deviceInfoSet, 0, global::Microsoft.FSharp.Collections.FSharpList<global::Microsoft.FSharp.Core.FSharpOption<global::System.Tuple<global::Renvato.Windows.Battery.BatteryInformation, global::Renvato.Windows.Battery.BatteryStatus>>>.Empty);

                // The count is taken before failed reads are dropped, so two enumerated interfaces
                // set the multi-battery flag even if only one of them could be read.
                bool multipleBatteries = entries.Length > 1;

                // Choose with the identity function unwraps the Some entries and drops the None
                // ones. Map then builds a BattInfo from each pair with the shared multi-battery
                // flag, and both steps keep list order.
                return SelectBestBattery(global::Microsoft.FSharp.Collections.ListModule.Map<global::System.Tuple<global::Renvato.Windows.Battery.BatteryInformation, global::Renvato.Windows.Battery.BatteryStatus>, global::Renvato.Windows.Battery.BattInfo>(
                    new global::Renvato.Windows.Battery.SecondBatteryMapper(multipleBatteries),
                    global::Microsoft.FSharp.Collections.ListModule.Choose<global::Microsoft.FSharp.Core.FSharpOption<global::System.Tuple<global::Renvato.Windows.Battery.BatteryInformation, global::Renvato.Windows.Battery.BatteryStatus>>, global::System.Tuple<global::Renvato.Windows.Battery.BatteryInformation, global::Renvato.Windows.Battery.BatteryStatus>>(
                        global::Renvato.Windows.Battery.IdentityFunction.Instance,
                        entries)));
            }
            finally
            {
                SetupDiDestroyDeviceInfoList(deviceInfoSet);
            }
        }

        /// <summary>
        /// Last stage of the BattInfo ordering. It compares voltage; then rate, remaining minutes
        /// and percentage by F# generic comparison; then quality by its integer value. The unit
        /// argument is not read, and callers pass null.
        /// </summary>
        internal static int CompareBatteryCapacityAndQuality(
            global::Renvato.Windows.Battery.BattInfo left,
            global::Renvato.Windows.Battery.BattInfo right,
            global::Microsoft.FSharp.Core.Unit unit)
        {
            uint leftVoltage = left.voltage;
            uint rightVoltage = right.voltage;
            // Subtracting the two booleans gives exactly -1, 0 or 1, without the wrap that
            // subtracting raw uint values could cause. Voltages 12000 and 11000 give 1 - 0 = 1.
            int result = (leftVoltage > rightVoltage ? 1 : 0) - (leftVoltage < rightVoltage ? 1 : 0);

            if (result < 0) return result;
            if (result > 0) return result;

            // Options go through F# generic comparison, under which None sorts before any Some.
            result = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic<FSharpOption<int>>(LanguagePrimitives.GenericComparer, left.rate, right.rate);

            if (result < 0) return result;
            if (result > 0) return result;

            result = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic<FSharpOption<int>>(LanguagePrimitives.GenericComparer, left.remainingMinutes, right.remainingMinutes);

            if (result < 0) return result;
            if (result > 0) return result;

            result = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic<FSharpOption<double>>(LanguagePrimitives.GenericComparer, left.chargePercent, right.chargePercent);

            if (result < 0) return result;
            if (result > 0) return result;

            BatterySample.BatterySampleQuality leftQuality = left.quality;
            BatterySample.BatterySampleQuality rightQuality = right.quality;

            // Quality compares as its underlying int, so the order follows the combined bit value,
            // not how many flags are set.
            return ((int)leftQuality > (int)rightQuality ? 1 : 0)
                - ((int)leftQuality < (int)rightQuality ? 1 : 0);
        }

        /// <summary>
        /// Middle stage of the ordering used by BattInfo.CompareTo after designedCapacity. It
        /// compares full capacity, cycle count, power state as unsigned and capacity, then passes
        /// ties to CompareBatteryCapacityAndQuality. Across the three stages the fields are
        /// compared in declaration order.
        /// </summary>
        internal static int CompareBatteryDetails(
            global::Renvato.Windows.Battery.BattInfo left,
            global::Renvato.Windows.Battery.BattInfo right,
            global::Microsoft.FSharp.Core.Unit unit)
        {
            int leftValue = left.fullChargedCapacity;
            int rightValue = right.fullChargedCapacity;
            int result = (leftValue > rightValue ? 1 : 0) - (leftValue < rightValue ? 1 : 0);

            if (result < 0) return result;
            if (result > 0) return result;

            leftValue = left.cycleCount;
            rightValue = right.cycleCount;
            result = (leftValue > rightValue ? 1 : 0) - (leftValue < rightValue ? 1 : 0);

            if (result < 0) return result;
            if (result > 0) return result;

            global::Renvato.Windows.Battery.PowerState leftState = left.powerState;
            global::Renvato.Windows.Battery.PowerState rightState = right.powerState;
            // Power state compares as its unsigned flag value, so charging (4) sorts above
            // discharging (2), and online plus charging (1 | 4 = 5) above both.
            result = ((uint)leftState > (uint)rightState ? 1 : 0)
                - ((uint)leftState < (uint)rightState ? 1 : 0);

            if (result < 0) return result;
            if (result > 0) return result;

            uint leftCapacity = left.capacity;
            uint rightCapacity = right.capacity;
            result = (leftCapacity > rightCapacity ? 1 : 0) - (leftCapacity < rightCapacity ? 1 : 0);

            if (result < 0) return result;
            if (result > 0) return result;

            return CompareBatteryCapacityAndQuality(left, right, null);
        }

        /// <summary>
        /// Same order as CompareBatteryCapacityAndQuality, but the option fields use the supplied
        /// comparer. This is how IStructuralComparable.CompareTo passes a caller's comparer down.
        /// </summary>
        internal static int CompareBatteryCapacityWith(
            global::System.Collections.IComparer comparer,
            global::Renvato.Windows.Battery.BattInfo left,
            global::Renvato.Windows.Battery.BattInfo right,
            global::Microsoft.FSharp.Core.Unit unit)
        {
            uint leftVoltage = left.voltage;
            uint rightVoltage = right.voltage;
            int result = (leftVoltage > rightVoltage ? 1 : 0) - (leftVoltage < rightVoltage ? 1 : 0);

            if (result < 0) return result;
            if (result > 0) return result;

            result = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic<FSharpOption<int>>(comparer, left.rate, right.rate);

            if (result < 0) return result;
            if (result > 0) return result;

            result = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic<FSharpOption<int>>(comparer, left.remainingMinutes, right.remainingMinutes);

            if (result < 0) return result;
            if (result > 0) return result;

            result = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic<FSharpOption<double>>(comparer, left.chargePercent, right.chargePercent);

            if (result < 0) return result;
            if (result > 0) return result;

            BatterySample.BatterySampleQuality leftQuality = left.quality;
            BatterySample.BatterySampleQuality rightQuality = right.quality;

            return ((int)leftQuality > (int)rightQuality ? 1 : 0)
                - ((int)leftQuality < (int)rightQuality ? 1 : 0);
        }

        /// <summary>
        /// Comparer-taking twin of CompareBatteryDetails. Its leading fields are plain integers
        /// compared directly, and the comparer is only forwarded to the final stage. A change to
        /// the field order must be made in both chains, or CompareTo with and without a comparer
        /// will disagree.
        /// </summary>
        internal static int CompareBatteryDetailsWith(
            global::System.Collections.IComparer comparer,
            global::Renvato.Windows.Battery.BattInfo left,
            global::Renvato.Windows.Battery.BattInfo right,
            global::Microsoft.FSharp.Core.Unit unit)
        {
            int leftValue = left.fullChargedCapacity;
            int rightValue = right.fullChargedCapacity;
            int result = (leftValue > rightValue ? 1 : 0) - (leftValue < rightValue ? 1 : 0);

            if (result < 0) return result;
            if (result > 0) return result;

            leftValue = left.cycleCount;
            rightValue = right.cycleCount;
            result = (leftValue > rightValue ? 1 : 0) - (leftValue < rightValue ? 1 : 0);

            if (result < 0) return result;
            if (result > 0) return result;

            global::Renvato.Windows.Battery.PowerState leftState = left.powerState;
            global::Renvato.Windows.Battery.PowerState rightState = right.powerState;
            result = ((uint)leftState > (uint)rightState ? 1 : 0)
                - ((uint)leftState < (uint)rightState ? 1 : 0);

            if (result < 0) return result;
            if (result > 0) return result;

            uint leftCapacity = left.capacity;
            uint rightCapacity = right.capacity;
            result = (leftCapacity > rightCapacity ? 1 : 0) - (leftCapacity < rightCapacity ? 1 : 0);

            if (result < 0) return result;
            if (result > 0) return result;

            return CompareBatteryCapacityWith(comparer, left, right, null);
        }

        /// <summary>
        /// Folds the fields into one int from last to first, starting from 0, with each step
        /// computing hash = -1640531527 + (field + (hash &lt;&lt; 6) + (hash &gt;&gt; 2)). With
        /// quality 0, the first step gives -1640531527. Options are hashed through the supplied
        /// comparer, and unsigned fields are reinterpreted as int. Every field that EqualsWith
        /// compares is mixed in, so records it calls equal get equal hashes.
        /// </summary>
        internal static int HashBatteryInfo(
            global::System.Collections.IEqualityComparer comparer,
            global::Renvato.Windows.Battery.BattInfo info,
            global::Microsoft.FSharp.Core.Unit unit)
        {
            int hash = 0;
            hash = -1640531527 + ((int)info.quality + ((hash << 6) + (hash >> 2)));
            hash = -1640531527 + (LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic<FSharpOption<double>>(comparer, info.chargePercent) + ((hash << 6) + (hash >> 2)));
            hash = -1640531527 + (LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic<FSharpOption<int>>(comparer, info.remainingMinutes) + ((hash << 6) + (hash >> 2)));
            hash = -1640531527 + (LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic<FSharpOption<int>>(comparer, info.rate) + ((hash << 6) + (hash >> 2)));
            hash = -1640531527 + ((int)info.voltage + ((hash << 6) + (hash >> 2)));
            hash = -1640531527 + ((int)info.capacity + ((hash << 6) + (hash >> 2)));
            hash = -1640531527 + ((int)(uint)info.powerState + ((hash << 6) + (hash >> 2)));
            hash = -1640531527 + (info.cycleCount + ((hash << 6) + (hash >> 2)));
            hash = -1640531527 + (info.fullChargedCapacity + ((hash << 6) + (hash >> 2)));
            hash = -1640531527 + (info.designedCapacity + ((hash << 6) + (hash >> 2)));
            return hash;
        }

        /// <summary>
        /// Compares every field except designedCapacity, which BattInfo.EqualsWith checks before
        /// calling. The given comparer is used only for the option fields, and the cheap integer
        /// checks run first so most mismatches return early.
        /// </summary>
        internal static bool EqualsBatteryInfoWith(
            global::Renvato.Windows.Battery.BattInfo left,
            global::Renvato.Windows.Battery.BattInfo right,
            global::System.Collections.IEqualityComparer comparer,
            global::Microsoft.FSharp.Core.Unit unit)
        {
            if (left.fullChargedCapacity != right.fullChargedCapacity)
                return false;

            if (left.cycleCount != right.cycleCount)
                return false;

            if (left.powerState != right.powerState)
                return false;

            if (left.capacity != right.capacity)
                return false;

            if (left.voltage != right.voltage)
                return false;

            if (!LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic<FSharpOption<int>>(comparer, left.rate, right.rate))
                return false;

            if (!LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic<FSharpOption<int>>(comparer, left.remainingMinutes, right.remainingMinutes))
                return false;

            if (!LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic<FSharpOption<double>>(comparer, left.chargePercent, right.chargePercent))
                return false;

            return left.quality == right.quality;
        }

        /// <summary>
        /// Field-by-field equality including designedCapacity, using the ER form of F# generic
        /// equality for the options. This is the form behind IEquatable.Equals and object.Equals.
        /// </summary>
        internal static bool EqualsBatteryInfo(
            global::Renvato.Windows.Battery.BattInfo left,
            global::Renvato.Windows.Battery.BattInfo right,
            global::Microsoft.FSharp.Core.Unit unit)
        {
            if (left.designedCapacity != right.designedCapacity)
                return false;

            if (left.fullChargedCapacity != right.fullChargedCapacity)
                return false;

            if (left.cycleCount != right.cycleCount)
                return false;

            if (left.powerState != right.powerState)
                return false;

            if (left.capacity != right.capacity)
                return false;

            if (left.voltage != right.voltage)
                return false;

            if (!LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic<FSharpOption<int>>(left.rate, right.rate))
                return false;

            if (!LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic<FSharpOption<int>>(left.remainingMinutes, right.remainingMinutes))
                return false;

            if (!LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic<FSharpOption<double>>(left.chargePercent, right.chargePercent))
                return false;

            return left.quality == right.quality;
        }

        /// <summary>
        /// Walks interface indexes upward from index and prepends one read attempt per index to
        /// collected. It stops at the first index with no interface, or when index reaches 8, and
        /// an empty set yields an empty list. index and collected are plain loop variables, so no
        /// recursion is involved.
        /// </summary>
        internal static global::Microsoft.FSharp.Collections.FSharpList<global::Microsoft.FSharp.Core.FSharpOption<global::System.Tuple<global::Renvato.Windows.Battery.BatteryInformation, global::Renvato.Windows.Battery.BatteryStatus>>> CollectBatteries(
            nint deviceInfoSet,
            int index,
            global::Microsoft.FSharp.Collections.FSharpList<global::Microsoft.FSharp.Core.FSharpOption<global::System.Tuple<global::Renvato.Windows.Battery.BatteryInformation, global::Renvato.Windows.Battery.BatteryStatus>>> collected)
        {
            while (true)
            {
                // At most eight indexes, 0 through 7, are tried in one call, matching
                // MaxBatteryCount.
                if (index >= 8)
                {
                    return global::Microsoft.FSharp.Collections.ListModule.Reverse<global::Microsoft.FSharp.Core.FSharpOption<global::System.Tuple<global::Renvato.Windows.Battery.BatteryInformation, global::Renvato.Windows.Battery.BatteryStatus>>>(collected);
                }

                // Each index is probed here, and TryReadBattery enumerates the same index again. A
                // failed probe ends the walk, while a read failure after a successful probe only
                // adds None and the walk goes on.
                if (!(GetDeviceInterface(deviceInfoSet, BatteryClassGuid, index) is global::Renvato.Windows.Battery.Result<global::Renvato.Windows.Battery.SpDeviceInterfaceData, string>.Success))
                {
                    return global::Microsoft.FSharp.Collections.ListModule.Reverse<global::Microsoft.FSharp.Core.FSharpOption<global::System.Tuple<global::Renvato.Windows.Battery.BatteryInformation, global::Renvato.Windows.Battery.BatteryStatus>>>(collected);
                }

                int nextIndex = index + 1;
                // Prepending to an F# list is constant time. The final Reverse restores index
                // order: indexes 0, 1, 2 are built up as [2; 1; 0] and returned as [0; 1; 2].
                collected = FSharpList<FSharpOption<Tuple<BatteryInformation, BatteryStatus>>>.Cons(TryReadBattery(deviceInfoSet, index), collected);
                index = nextIndex;
            }
        }

        /// <summary>
        /// Immutable record of one battery reading as CreateBatteryInfo builds it. Equality,
        /// hashing and ordering are structural over all ten fields in declaration order;
        /// designedCapacity is checked first in CompareTo and EqualsWith, and the rest is delegated
        /// to static helpers on Battery.
        /// </summary>
        [global::System.Serializable]
        [global::Microsoft.FSharp.Core.CompilationMapping(global::Microsoft.FSharp.Core.SourceConstructFlags.RecordType)]
        public sealed class BattInfo : global::System.IEquatable<Battery.BattInfo>, global::System.Collections.IStructuralEquatable, global::System.IComparable<Battery.BattInfo>, global::System.IComparable, global::System.Collections.IStructuralComparable
        {
            /// <summary>
            /// Taken straight from BatteryInformation. CreateBatteryInfo divides by
            /// fullChargedCapacity only when it is positive.
            /// </summary>
            [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
            internal int designedCapacity;

            [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
            internal int fullChargedCapacity;

            [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
            internal int cycleCount;

            /// <summary>
            /// Bit flags from PowerState, so several can be set at once.
            /// </summary>
            [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
            internal global::Renvato.Windows.Battery.PowerState powerState;

            /// <summary>
            /// Remaining capacity as reported. uint.MaxValue means unknown, and in that case
            /// quality carries UnknownCapacity.
            /// </summary>
            [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
            internal uint capacity;

            [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
            internal uint voltage;

            /// <summary>
            /// None when the driver reported int.MinValue. Its sign must agree with powerState for
            /// remainingMinutes to be computed.
            /// </summary>
            [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
            internal global::Microsoft.FSharp.Core.FSharpOption<int> rate;

            /// <summary>
            /// Minutes to empty or to full, depending on powerState, or None when rate is unknown
            /// or its sign disagrees with the state.
            /// </summary>
            [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
            internal global::Microsoft.FSharp.Core.FSharpOption<int> remainingMinutes;

            /// <summary>
            /// Clamped to 0 through 100, and None when capacity is unknown or full capacity is not
            /// positive.
            /// </summary>
            [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
            internal global::Microsoft.FSharp.Core.FSharpOption<double> chargePercent;

            /// <summary>
            /// Flags describing doubts about the other fields. CreateBatteryInfo shows which
            /// condition sets each one.
            /// </summary>
            [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
            internal BatterySample.BatterySampleQuality quality;

            /// <summary>
            /// Stores the values without validation, so the derived fields are only consistent with
            /// each other when CreateBatteryInfo built the record. DynamicDependency keeps members
            /// that are reached only through reflection from being removed by trimming.
            /// </summary>
            [global::System.Diagnostics.CodeAnalysis.DynamicDependency(global::System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes.PublicFields | global::System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes.NonPublicFields | global::System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes.PublicProperties | global::System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes.NonPublicProperties, typeof(global::Renvato.Windows.Battery.BattInfo))]
            public BattInfo(
                int designedCapacity,
                int fullChargedCapacity,
                int cycleCount,
                global::Renvato.Windows.Battery.PowerState powerState,
                uint capacity,
                uint voltage,
                global::Microsoft.FSharp.Core.FSharpOption<int> rate,
                global::Microsoft.FSharp.Core.FSharpOption<int> remainingMinutes,
                global::Microsoft.FSharp.Core.FSharpOption<double> chargePercent,
                BatterySample.BatterySampleQuality quality)
            {
                this.designedCapacity = designedCapacity;
                this.fullChargedCapacity = fullChargedCapacity;
                this.cycleCount = cycleCount;
                this.powerState = powerState;
                this.capacity = capacity;
                this.voltage = voltage;
                this.rate = rate;
                this.remainingMinutes = remainingMinutes;
                this.chargePercent = chargePercent;
                this.quality = quality;
            }

            /// <summary>
            /// Read-only accessors over the fields. The index in each CompilationMapping attribute,
            /// 0 through 9, records the field's position in the F# record.
            /// </summary>
            [global::Microsoft.FSharp.Core.CompilationMapping(global::Microsoft.FSharp.Core.SourceConstructFlags.Field, 0)]
            public int DesignedCapacity2
            {
                [global::System.Diagnostics.DebuggerNonUserCode]
                get
                {
                    return this.designedCapacity;
                }
            }

            [global::Microsoft.FSharp.Core.CompilationMapping(global::Microsoft.FSharp.Core.SourceConstructFlags.Field, 1)]
            public int FullChargedCapacity2
            {
                [global::System.Diagnostics.DebuggerNonUserCode]
                get
                {
                    return this.fullChargedCapacity;
                }
            }

            [global::Microsoft.FSharp.Core.CompilationMapping(global::Microsoft.FSharp.Core.SourceConstructFlags.Field, 2)]
            public int CycleCount3
            {
                [global::System.Diagnostics.DebuggerNonUserCode]
                get
                {
                    return this.cycleCount;
                }
            }

            [global::Microsoft.FSharp.Core.CompilationMapping(global::Microsoft.FSharp.Core.SourceConstructFlags.Field, 3)]
            public Battery.PowerState PowerState2
            {
                [global::System.Diagnostics.DebuggerNonUserCode]
                get
                {
                    return this.powerState;
                }
            }

            [global::Microsoft.FSharp.Core.CompilationMapping(global::Microsoft.FSharp.Core.SourceConstructFlags.Field, 4)]
            public uint Capacity2
            {
                [global::System.Diagnostics.DebuggerNonUserCode]
                get
                {
                    return this.capacity;
                }
            }

            [global::Microsoft.FSharp.Core.CompilationMapping(global::Microsoft.FSharp.Core.SourceConstructFlags.Field, 5)]
            public uint Voltage2
            {
                [global::System.Diagnostics.DebuggerNonUserCode]
                get
                {
                    return this.voltage;
                }
            }

            [global::Microsoft.FSharp.Core.CompilationMapping(global::Microsoft.FSharp.Core.SourceConstructFlags.Field, 6)]
            public FSharpOption<int> Rate2
            {
                [global::System.Diagnostics.DebuggerNonUserCode]
                get
                {
                    return this.rate;
                }
            }

            [global::Microsoft.FSharp.Core.CompilationMapping(global::Microsoft.FSharp.Core.SourceConstructFlags.Field, 7)]
            public FSharpOption<int> RemainingMinutes
            {
                [global::System.Diagnostics.DebuggerNonUserCode]
                get
                {
                    return this.remainingMinutes;
                }
            }

            [global::Microsoft.FSharp.Core.CompilationMapping(global::Microsoft.FSharp.Core.SourceConstructFlags.Field, 8)]
            public FSharpOption<double> ChargePercent
            {
                [global::System.Diagnostics.DebuggerNonUserCode]
                get
                {
                    return this.chargePercent;
                }
            }

            [global::Microsoft.FSharp.Core.CompilationMapping(global::Microsoft.FSharp.Core.SourceConstructFlags.Field, 9)]
            public BatterySample.BatterySampleQuality Quality
            {
                [global::System.Diagnostics.DebuggerNonUserCode]
                get
                {
                    return this.quality;
                }
            }

            /// <summary>
            /// Formats the record through an F# printf format whose text is looked up from
            /// ResourceDecoder on each call, so the output depends on that string.
            /// </summary>
            public override string ToString() =>
                global::Microsoft.FSharp.Core.ExtraTopLevelOperators.PrintFormatToString<global::Microsoft.FSharp.Core.FSharpFunc<Battery.BattInfo, string>>(
                    new global::Microsoft.FSharp.Core.PrintfFormat<global::Microsoft.FSharp.Core.FSharpFunc<Battery.BattInfo, string>, global::Microsoft.FSharp.Core.Unit, string, string, Battery.BattInfo>(
                        ResourceDecoder.LookupString(-1293266506))).Invoke(this);

            /// <summary>
            /// Orders by designedCapacity first and passes ties to CompareBatteryDetails, so design
            /// capacities 50000 and 48000 return 1 without reading any other field. A null other
            /// sorts below this instance.
            /// </summary>
            public int CompareTo(Battery.BattInfo other)
            {
                if (this is not null)
                {
                    if (other is not null)
                    {
                        int left = this.designedCapacity;
                        int right = other.designedCapacity;

                        int result = (left > right ? 1 : 0) - (left < right ? 1 : 0);

                        if (result < 0)
                        {
                            return result;
                        }
                        else if (result > 0)
                        {
                            return result;
                        }

                        return Battery.CompareBatteryDetails(this, other, null);
                    }

                    return 1;
                }
                else if (other is not null)
                {
                    return -1;
                }

                return 0;
            }

            /// <summary>
            /// A non-BattInfo argument makes the cast throw InvalidCastException. A null argument
            /// casts to null and compares as smaller.
            /// </summary>
            public int CompareTo(object obj) =>
                this.CompareTo((global::Renvato.Windows.Battery.BattInfo)obj);

            /// <summary>
            /// Same order as CompareTo(BattInfo), but the caller's comparer is passed through to
            /// the option fields via CompareBatteryDetailsWith.
            /// </summary>
            public int CompareTo(object obj, IComparer comparer)
            {
                Battery.BattInfo other = (global::Renvato.Windows.Battery.BattInfo)obj;

                if (this is not null)
                {
                    if (other is not null)
                    {
                        int left = this.designedCapacity;
                        int right = other.designedCapacity;

                        int result = (left > right ? 1 : 0) - (left < right ? 1 : 0);

                        if (result < 0)
                        {
                            return result;
                        }
                        else if (result > 0)
                        {
                            return result;
                        }

                        return Battery.CompareBatteryDetailsWith(comparer, this, other, null);
                    }

                    return 1;
                }
                else if (other is not null)
                {
                    return -1;
                }

                return 0;
            }

            /// <summary>
            /// Delegates to HashBatteryInfo with the caller's comparer. The parameterless override
            /// below passes the F# generic equality comparer.
            /// </summary>
            public int GetHashCode(IEqualityComparer comparer) =>
                this is null ? 0 : Battery.HashBatteryInfo(comparer, this, null);

            public sealed override int GetHashCode() =>
                this.GetHashCode(LanguagePrimitives.GenericEqualityComparer);

            /// <summary>
            /// Checks designedCapacity here and the other nine fields in EqualsBatteryInfoWith.
            /// Null equals only null.
            /// </summary>
            public bool EqualsWith(Battery.BattInfo other, IEqualityComparer comparer)
            {
                if (this is not null)
                {
                    if (other is not null)
                    {
                        if (this.designedCapacity == other.designedCapacity)
                        {
                            return Battery.EqualsBatteryInfoWith(this, other, comparer, null);
                        }

                        return false;
                    }

                    return false;
                }

                return other is null;
            }

            /// <summary>
            /// Objects that are not a BattInfo, null among them, fail the type test and so compare
            /// unequal.
            /// </summary>
            public bool Equals(object obj, IEqualityComparer comparer) =>
                obj is Battery.BattInfo other && this.EqualsWith(other, comparer);

            /// <summary>
            /// IEquatable path through EqualsBatteryInfo, which compares all ten fields itself.
            /// </summary>
            public bool Equals(Battery.BattInfo other)
            {
                if (this is not null)
                {
                    if (other is not null)
                    {
                        return Battery.EqualsBatteryInfo(this, other, null);
                    }

                    return false;
                }

                return other is null;
            }

            public sealed override bool Equals(object obj) =>
                obj is Battery.BattInfo other && this.Equals(other);
        }

        /// <summary>
        /// Sequential layout mirrors the native battery information record, so the struct can be
        /// marshaled as an IOCTL output buffer. Comparison, hashing and equality walk the fields in
        /// declaration order.
        /// </summary>
        [global::System.Serializable]
        [global::System.Runtime.InteropServices.StructLayout(global::System.Runtime.InteropServices.LayoutKind.Sequential, CharSet = CharSet.Auto)]
        [global::Microsoft.FSharp.Core.CompilationMapping(global::Microsoft.FSharp.Core.SourceConstructFlags.ObjectType)]
        public struct BatteryInformation : global::System.IEquatable<Battery.BatteryInformation>, global::System.Collections.IStructuralEquatable, global::System.IComparable<Battery.BatteryInformation>, global::System.IComparable, global::System.Collections.IStructuralComparable
        {
            /// <summary>
            /// Capabilities and Technology are carried along, but CreateBatteryInfo does not read
            /// them.
            /// </summary>
            public int Capabilities;
            public byte Technology;

            /// <summary>
            /// ByValArray keeps Reserved and Chemistry inline in the native layout rather than as
            /// pointers. Capabilities takes 4 bytes, Technology 1, Reserved 3 and Chemistry 4, so
            /// DesignedCapacity starts at byte 12.
            /// </summary>
            [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.ByValArray, SizeConst = 3)]
            public byte[] Reserved;

            [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.ByValArray, SizeConst = 4)]
            public byte[] Chemistry;

            /// <summary>
            /// DesignedCapacity, FullChargedCapacity and CycleCount are the fields
            /// CreateBatteryInfo copies into BattInfo.
            /// </summary>
            public int DesignedCapacity;
            public int FullChargedCapacity;
            public int DefaultAlert1;
            public int DefaultAlert2;
            public int CriticalBias;
            public int CycleCount;

            public int CompareTo(Battery.BatteryInformation other) =>
                this.CompareWith(other, LanguagePrimitives.GenericComparer);

            public int CompareTo(object obj) =>
                this.CompareTo((global::Renvato.Windows.Battery.BatteryInformation)obj);

            public int CompareTo(object obj, IComparer comparer) =>
                this.CompareWith((global::Renvato.Windows.Battery.BatteryInformation)obj, comparer);

            /// <summary>
            /// Lexicographic over all ten fields in declaration order. The byte arrays use F#
            /// generic comparison with the given comparer, and the scalar fields compare directly.
            /// The public CompareTo overloads route here with either the generic comparer or the
            /// caller's.
            /// </summary>
            private int CompareWith(Battery.BatteryInformation other, IComparer comparer)
            {
                int result = (this.Capabilities > other.Capabilities ? 1 : 0) - (this.Capabilities < other.Capabilities ? 1 : 0);
                if (result < 0) return result;
                if (result > 0) return result;

                // Technology is a byte, and both sides are widened before comparing, which does
                // not change the order.
                result = (Technology > (uint)other.Technology ? 1 : 0) - (Technology < (uint)other.Technology ? 1 : 0);
                if (result < 0) return result;
                if (result > 0) return result;

                result = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic<byte[]>(comparer, this.Reserved, other.Reserved);
                if (result < 0) return result;
                if (result > 0) return result;

                result = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic<byte[]>(comparer, this.Chemistry, other.Chemistry);
                if (result < 0) return result;
                if (result > 0) return result;

                result = (this.DesignedCapacity > other.DesignedCapacity ? 1 : 0) - (this.DesignedCapacity < other.DesignedCapacity ? 1 : 0);
                if (result < 0) return result;
                if (result > 0) return result;

                result = (this.FullChargedCapacity > other.FullChargedCapacity ? 1 : 0) - (this.FullChargedCapacity < other.FullChargedCapacity ? 1 : 0);
                if (result < 0) return result;
                if (result > 0) return result;

                result = (this.DefaultAlert1 > other.DefaultAlert1 ? 1 : 0) - (this.DefaultAlert1 < other.DefaultAlert1 ? 1 : 0);
                if (result < 0) return result;
                if (result > 0) return result;

                result = (this.DefaultAlert2 > other.DefaultAlert2 ? 1 : 0) - (this.DefaultAlert2 < other.DefaultAlert2 ? 1 : 0);
                if (result < 0) return result;
                if (result > 0) return result;

                result = (this.CriticalBias > other.CriticalBias ? 1 : 0) - (this.CriticalBias < other.CriticalBias ? 1 : 0);
                if (result < 0) return result;
                if (result > 0) return result;

                return (this.CycleCount > other.CycleCount ? 1 : 0) - (this.CycleCount < other.CycleCount ? 1 : 0);
            }

            /// <summary>
            /// Same mixing fold as the other hashes here, run from CycleCount back to Capabilities.
            /// The byte arrays are hashed by content through the comparer.
            /// </summary>
            public int GetHashCode(IEqualityComparer comparer)
            {
                int hash = 0;
                hash = -1640531527 + (this.CycleCount + ((hash << 6) + (hash >> 2)));
                hash = -1640531527 + (this.CriticalBias + ((hash << 6) + (hash >> 2)));
                hash = -1640531527 + (this.DefaultAlert2 + ((hash << 6) + (hash >> 2)));
                hash = -1640531527 + (this.DefaultAlert1 + ((hash << 6) + (hash >> 2)));
                hash = -1640531527 + (this.FullChargedCapacity + ((hash << 6) + (hash >> 2)));
                hash = -1640531527 + (this.DesignedCapacity + ((hash << 6) + (hash >> 2)));
                hash = -1640531527 + (LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic<byte[]>(comparer, this.Chemistry) + ((hash << 6) + (hash >> 2)));
                hash = -1640531527 + (LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic<byte[]>(comparer, this.Reserved) + ((hash << 6) + (hash >> 2)));
                hash = -1640531527 + (this.Technology + ((hash << 6) + (hash >> 2)));
                hash = -1640531527 + (this.Capabilities + ((hash << 6) + (hash >> 2)));
                return hash;
            }

            public override int GetHashCode() =>
                this.GetHashCode(LanguagePrimitives.GenericEqualityComparer);

            /// <summary>
            /// Stops at the first mismatching field. The arrays are compared by content through the
            /// comparer.
            /// </summary>
            public bool EqualsWith(Battery.BatteryInformation other, IEqualityComparer comparer)
            {
                return this.Capabilities == other.Capabilities
                    && this.Technology == other.Technology
                    && LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic<byte[]>(comparer, this.Reserved, other.Reserved)
                    && LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic<byte[]>(comparer, this.Chemistry, other.Chemistry)
                    && this.DesignedCapacity == other.DesignedCapacity
                    && this.FullChargedCapacity == other.FullChargedCapacity
                    && this.DefaultAlert1 == other.DefaultAlert1
                    && this.DefaultAlert2 == other.DefaultAlert2
                    && this.CriticalBias == other.CriticalBias
                    && this.CycleCount == other.CycleCount;
            }

            public bool Equals(object obj, IEqualityComparer comparer) =>
                obj is global::Renvato.Windows.Battery.BatteryInformation other && this.EqualsWith(other, comparer);

            /// <summary>
            /// ER-form structural equality. The arrays are compared by content, not by reference.
            /// </summary>
            public bool Equals(Battery.BatteryInformation other)
            {
                return this.Capabilities == other.Capabilities
                    && this.Technology == other.Technology
                    && LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic<byte[]>(this.Reserved, other.Reserved)
                    && LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic<byte[]>(this.Chemistry, other.Chemistry)
                    && this.DesignedCapacity == other.DesignedCapacity
                    && this.FullChargedCapacity == other.FullChargedCapacity
                    && this.DefaultAlert1 == other.DefaultAlert1
                    && this.DefaultAlert2 == other.DefaultAlert2
                    && this.CriticalBias == other.CriticalBias
                    && this.CycleCount == other.CycleCount;
            }

            public override bool Equals(object obj) =>
                obj is BatteryInformation other && this.Equals(other);
        }

        /// <summary>
        /// Input record pairing a battery tag, an information level and an AtRate value, with
        /// sequential layout for marshaling. Its comparer-taking overloads ignore the comparer,
        /// since every field is a primitive.
        /// </summary>
        [global::System.Serializable]
        [global::System.Runtime.InteropServices.StructLayout(global::System.Runtime.InteropServices.LayoutKind.Sequential, CharSet = CharSet.Auto)]
        [global::Microsoft.FSharp.Core.CompilationMapping(global::Microsoft.FSharp.Core.SourceConstructFlags.ObjectType)]
        public struct BatteryQueryInformation : global::System.IEquatable<Battery.BatteryQueryInformation>, global::System.Collections.IStructuralEquatable, global::System.IComparable<Battery.BatteryQueryInformation>, global::System.IComparable, global::System.Collections.IStructuralComparable
        {
            public uint BatteryTag;
            public Battery.BatteryQueryInformationLevel InformationLevel;
            public int AtRate;

            /// <summary>
            /// Lexicographic: the tag as unsigned, then the level as int, then AtRate.
            /// </summary>
            public int CompareTo(Battery.BatteryQueryInformation other)
            {
                int result = (this.BatteryTag > other.BatteryTag ? 1 : 0) - (this.BatteryTag < other.BatteryTag ? 1 : 0);
                if (result < 0) return result;
                if (result > 0) return result;

                result = ((int)this.InformationLevel > (int)other.InformationLevel ? 1 : 0) - ((int)this.InformationLevel < (int)other.InformationLevel ? 1 : 0);
                if (result < 0) return result;
                if (result > 0) return result;

                return (this.AtRate > other.AtRate ? 1 : 0) - (this.AtRate < other.AtRate ? 1 : 0);
            }

            public int CompareTo(object obj) =>
                this.CompareTo((global::Renvato.Windows.Battery.BatteryQueryInformation)obj);

            public int CompareTo(object obj, IComparer comparer) =>
                this.CompareTo((global::Renvato.Windows.Battery.BatteryQueryInformation)obj);

            /// <summary>
            /// Folds AtRate, the level and the tag. The tag is reinterpreted as int, so values
            /// above int.MaxValue still hash.
            /// </summary>
            public int GetHashCode(IEqualityComparer comparer)
            {
                int hash = 0;
                hash = -1640531527 + (this.AtRate + ((hash << 6) + (hash >> 2)));
                hash = -1640531527 + ((int)this.InformationLevel + ((hash << 6) + (hash >> 2)));
                hash = -1640531527 + ((int)this.BatteryTag + ((hash << 6) + (hash >> 2)));
                return hash;
            }

            public override int GetHashCode() =>
                this.GetHashCode(LanguagePrimitives.GenericEqualityComparer);

            public bool EqualsWith(Battery.BatteryQueryInformation other, IEqualityComparer comparer) =>
                this.Equals(other);

            public bool Equals(object obj, IEqualityComparer comparer) =>
                obj is global::Renvato.Windows.Battery.BatteryQueryInformation other && this.EqualsWith(other, comparer);

            public bool Equals(Battery.BatteryQueryInformation other)
            {
                return this.BatteryTag == other.BatteryTag
                    && this.InformationLevel == other.InformationLevel
                    && this.AtRate == other.AtRate;
            }

            public override bool Equals(object obj) =>
                obj is global::Renvato.Windows.Battery.BatteryQueryInformation other && this.Equals(other);
        }

        /// <summary>
        /// Live status record: power state flags, remaining capacity, voltage and a signed rate.
        /// Capacity uint.MaxValue and Rate int.MinValue are the unknown markers that
        /// CreateBatteryInfo tests.
        /// </summary>
        [global::System.Serializable]
        [global::System.Runtime.InteropServices.StructLayout(global::System.Runtime.InteropServices.LayoutKind.Sequential, CharSet = CharSet.Auto)]
        [global::Microsoft.FSharp.Core.CompilationMapping(global::Microsoft.FSharp.Core.SourceConstructFlags.ObjectType)]
        public struct BatteryStatus : global::System.IEquatable<Battery.BatteryStatus>, global::System.Collections.IStructuralEquatable, global::System.IComparable<Battery.BatteryStatus>, global::System.IComparable, global::System.Collections.IStructuralComparable
        {
            public Battery.PowerState PowerState;
            public uint Capacity;
            public uint Voltage;
            public int Rate;

            /// <summary>
            /// Compares the fields in declaration order, with PowerState and the unsigned fields
            /// compared as uint.
            /// </summary>
            public int CompareTo(Battery.BatteryStatus other)
            {
                int result = ((uint)this.PowerState > (uint)other.PowerState ? 1 : 0) - ((uint)this.PowerState < (uint)other.PowerState ? 1 : 0);
                if (result < 0) return result;
                if (result > 0) return result;

                result = (this.Capacity > other.Capacity ? 1 : 0) - (this.Capacity < other.Capacity ? 1 : 0);
                if (result < 0) return result;
                if (result > 0) return result;

                result = (this.Voltage > other.Voltage ? 1 : 0) - (this.Voltage < other.Voltage ? 1 : 0);
                if (result < 0) return result;
                if (result > 0) return result;

                return (this.Rate > other.Rate ? 1 : 0) - (this.Rate < other.Rate ? 1 : 0);
            }

            public int CompareTo(object obj) =>
                this.CompareTo((global::Renvato.Windows.Battery.BatteryStatus)obj);

            public int CompareTo(object obj, IComparer comparer) =>
                this.CompareTo((global::Renvato.Windows.Battery.BatteryStatus)obj);

            /// <summary>
            /// Same fold as the other records, starting from the last field.
            /// </summary>
            public int GetHashCode(IEqualityComparer comparer)
            {
                int hash = 0;
                hash = -1640531527 + (this.Rate + ((hash << 6) + (hash >> 2)));
                hash = -1640531527 + ((int)this.Voltage + ((hash << 6) + (hash >> 2)));
                hash = -1640531527 + ((int)this.Capacity + ((hash << 6) + (hash >> 2)));
                hash = -1640531527 + ((int)(uint)this.PowerState + ((hash << 6) + (hash >> 2)));
                return hash;
            }

            public override int GetHashCode() =>
                this.GetHashCode(LanguagePrimitives.GenericEqualityComparer);

            public bool EqualsWith(Battery.BatteryStatus other, IEqualityComparer comparer) =>
                this.Equals(other);

            public bool Equals(object obj, IEqualityComparer comparer) =>
                obj is Battery.BatteryStatus other && this.EqualsWith(other, comparer);

            public bool Equals(Battery.BatteryStatus other)
            {
                return this.PowerState == other.PowerState
                    && this.Capacity == other.Capacity
                    && this.Voltage == other.Voltage
                    && this.Rate == other.Rate;
            }

            public override bool Equals(object obj) =>
                obj is Battery.BatteryStatus other && this.Equals(other);
        }

        /// <summary>
        /// Sequential record of a tag, a timeout, a power state and low and high capacity bounds.
        /// Comparison and equality walk the five fields in order and ignore any comparer.
        /// </summary>
        [global::System.Serializable]
        [global::System.Runtime.InteropServices.StructLayout(global::System.Runtime.InteropServices.LayoutKind.Sequential, CharSet = CharSet.Auto)]
        [global::Microsoft.FSharp.Core.CompilationMapping(global::Microsoft.FSharp.Core.SourceConstructFlags.ObjectType)]
        public struct BatteryWaitStatus : global::System.IEquatable<Battery.BatteryWaitStatus>, global::System.Collections.IStructuralEquatable, global::System.IComparable<Battery.BatteryWaitStatus>, global::System.IComparable, global::System.Collections.IStructuralComparable
        {
            public uint BatteryTag;
            public uint Timeout;
            public Battery.PowerState PowerState;
            public uint LowCapacity;
            public uint HighCapacity;

            public int CompareTo(Battery.BatteryWaitStatus other)
            {
                int result = (this.BatteryTag > other.BatteryTag ? 1 : 0) - (this.BatteryTag < other.BatteryTag ? 1 : 0);
                if (result < 0) return result;
                if (result > 0) return result;

                result = (this.Timeout > other.Timeout ? 1 : 0) - (this.Timeout < other.Timeout ? 1 : 0);
                if (result < 0) return result;
                if (result > 0) return result;

                result = ((uint)this.PowerState > (uint)other.PowerState ? 1 : 0) - ((uint)this.PowerState < (uint)other.PowerState ? 1 : 0);
                if (result < 0) return result;
                if (result > 0) return result;

                result = (this.LowCapacity > other.LowCapacity ? 1 : 0) - (this.LowCapacity < other.LowCapacity ? 1 : 0);
                if (result < 0) return result;
                if (result > 0) return result;

                return (this.HighCapacity > other.HighCapacity ? 1 : 0) - (this.HighCapacity < other.HighCapacity ? 1 : 0);
            }

            public int CompareTo(object obj) =>
                this.CompareTo((global::Renvato.Windows.Battery.BatteryWaitStatus)obj);

            public int CompareTo(object obj, IComparer comparer) =>
                this.CompareTo((global::Renvato.Windows.Battery.BatteryWaitStatus)obj);

            public int GetHashCode(IEqualityComparer comparer)
            {
                int hash = 0;
                hash = -1640531527 + ((int)this.HighCapacity + ((hash << 6) + (hash >> 2)));
                hash = -1640531527 + ((int)this.LowCapacity + ((hash << 6) + (hash >> 2)));
                hash = -1640531527 + ((int)(uint)this.PowerState + ((hash << 6) + (hash >> 2)));
                hash = -1640531527 + ((int)this.Timeout + ((hash << 6) + (hash >> 2)));
                hash = -1640531527 + ((int)this.BatteryTag + ((hash << 6) + (hash >> 2)));
                return hash;
            }

            public override int GetHashCode() =>
                this.GetHashCode(LanguagePrimitives.GenericEqualityComparer);

            public bool EqualsWith(Battery.BatteryWaitStatus other, IEqualityComparer comparer) =>
                this.Equals(other);

            public bool Equals(object obj, IEqualityComparer comparer) =>
                obj is Battery.BatteryWaitStatus other && this.EqualsWith(other, comparer);

            public bool Equals(Battery.BatteryWaitStatus other)
            {
                return this.BatteryTag == other.BatteryTag
                    && this.Timeout == other.Timeout
                    && this.PowerState == other.PowerState
                    && this.LowCapacity == other.LowCapacity
                    && this.HighCapacity == other.HighCapacity;
            }

            public override bool Equals(object obj) =>
                obj is Battery.BatteryWaitStatus other && this.Equals(other);
        }

        /// <summary>
        /// Two-case F# union: Success carries a TSuccess and Failure a TFailure. Tag is 0 for
        /// Success and 1 for Failure, which also orders Success before Failure. The constructors
        /// are internal, so instances come from Succeed and Fail, and callers test the case by type
        /// pattern on the nested classes.
        /// </summary>
        [global::System.Serializable]
        [global::System.Runtime.InteropServices.StructLayout(global::System.Runtime.InteropServices.LayoutKind.Auto, CharSet = CharSet.Auto)]
        [global::System.Diagnostics.DebuggerDisplay("{__DebugDisplay(),nq}")]
        [global::Microsoft.FSharp.Core.CompilationMapping(global::Microsoft.FSharp.Core.SourceConstructFlags.SumType)]
        public abstract class Result<TSuccess, TFailure> : global::System.IEquatable<Battery.Result<TSuccess, TFailure>>, global::System.Collections.IStructuralEquatable, global::System.IComparable<Battery.Result<TSuccess, TFailure>>, global::System.IComparable, global::System.Collections.IStructuralComparable
        {
            /// <summary>
            /// The internal constructor limits subclasses to code inside this assembly, which here
            /// means the two nested cases.
            /// </summary>
            [global::System.Diagnostics.CodeAnalysis.DynamicDependency(global::System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes.PublicFields | global::System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes.NonPublicFields | global::System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes.PublicNestedTypes | global::System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes.NonPublicNestedTypes | global::System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes.PublicProperties | global::System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes.NonPublicProperties, typeof(global::Renvato.Windows.Battery.Result<,>))]
            [global::System.Diagnostics.DebuggerNonUserCode]
            internal Result()
            {
            }

            [global::Microsoft.FSharp.Core.CompilationMapping(global::Microsoft.FSharp.Core.SourceConstructFlags.UnionCase, 0)]
            [global::System.Diagnostics.DebuggerNonUserCode]
            public static Battery.Result<TSuccess, TFailure> Succeed(TSuccess value) =>
                new Battery.Result<TSuccess, TFailure>.Success(value);

            [global::System.Diagnostics.DebuggerNonUserCode]
            [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
            public bool IsSuccess
            {
                [global::System.Diagnostics.DebuggerNonUserCode]
                get
                {
                    return this is Battery.Result<TSuccess, TFailure>.Success;
                }
            }

            [global::Microsoft.FSharp.Core.CompilationMapping(global::Microsoft.FSharp.Core.SourceConstructFlags.UnionCase, 1)]
            [global::System.Diagnostics.DebuggerNonUserCode]
            public static Battery.Result<TSuccess, TFailure> Fail(TFailure value) =>
                new Battery.Result<TSuccess, TFailure>.Failure(value);

            [global::System.Diagnostics.DebuggerNonUserCode]
            [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
            public bool IsFailure
            {
                [global::System.Diagnostics.DebuggerNonUserCode]
                get
                {
                    return this is Battery.Result<TSuccess, TFailure>.Failure;
                }
            }

            /// <summary>
            /// Tag is derived from the runtime type rather than stored, so it cannot disagree with
            /// the case.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCode]
            [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
            public int Tag
            {
                [global::System.Diagnostics.DebuggerNonUserCode]
                get
                {
                    return this is Battery.Result<TSuccess, TFailure>.Failure ? 1 : 0;
                }
            }

            /// <summary>
            /// Debugger display text, built by a printf format looked up from ResourceDecoder.
            /// </summary>
            [global::System.Runtime.CompilerServices.SpecialName]
            [global::System.Diagnostics.DebuggerNonUserCode]
            internal object __DebugDisplay() =>
                global::Microsoft.FSharp.Core.ExtraTopLevelOperators.PrintFormatToString<global::Microsoft.FSharp.Core.FSharpFunc<Battery.Result<TSuccess, TFailure>, string>>(
                    new global::Microsoft.FSharp.Core.PrintfFormat<global::Microsoft.FSharp.Core.FSharpFunc<Battery.Result<TSuccess, TFailure>, string>, global::Microsoft.FSharp.Core.Unit, string, string, string>(
                        ResourceDecoder.LookupString(-1293242284))).Invoke(
                            this);

            public override string ToString() =>
                global::Microsoft.FSharp.Core.ExtraTopLevelOperators.PrintFormatToString<global::Microsoft.FSharp.Core.FSharpFunc<Battery.Result<TSuccess, TFailure>, string>>(
                    new global::Microsoft.FSharp.Core.PrintfFormat<global::Microsoft.FSharp.Core.FSharpFunc<Battery.Result<TSuccess, TFailure>, string>, global::Microsoft.FSharp.Core.Unit, string, string, global::Renvato.Windows.Battery.Result<TSuccess, TFailure>>(
                        ResourceDecoder.LookupString(-1293266506))).Invoke(
                            this);

            public int CompareTo(Battery.Result<TSuccess, TFailure> other) =>
                this.CompareWith(other, LanguagePrimitives.GenericComparer);

            public int CompareTo(object obj) =>
                this.CompareTo((global::Renvato.Windows.Battery.Result<TSuccess, TFailure>)obj);

            public int CompareTo(object obj, IComparer comparer) =>
                this.CompareWith((global::Renvato.Windows.Battery.Result<TSuccess, TFailure>)obj, comparer);

            /// <summary>
            /// Different cases order by tag, so any Success is less than any Failure (0 - 1 = -1).
            /// Matching cases compare their payloads with the given comparer. Null sorts below any
            /// instance.
            /// </summary>
            private int CompareWith(Battery.Result<TSuccess, TFailure> other, IComparer comparer)
            {
                if (this is not null)
                {
                    if (other is not null)
                    {
                        int thisTag = this is Battery.Result<TSuccess, TFailure>.Failure ? 1 : 0;
                        int otherTag = other is Battery.Result<TSuccess, TFailure>.Failure ? 1 : 0;

                        if (thisTag == otherTag)
                        {
                            if (this is Battery.Result<TSuccess, TFailure>.Success thisSuccess)
                            {
                                // The tags matched and this is a Success, so casting other to
                                // Success cannot fail.
                                Battery.Result<TSuccess, TFailure>.Success otherSuccess = (Battery.Result<TSuccess, TFailure>.Success)other;
                                return LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic<TSuccess>(
                                    comparer,
                                    thisSuccess.item,
                                    otherSuccess.item);
                            }

                            Battery.Result<TSuccess, TFailure>.Failure thisFailure = (Battery.Result<TSuccess, TFailure>.Failure)this;
                            Battery.Result<TSuccess, TFailure>.Failure otherFailure = (Battery.Result<TSuccess, TFailure>.Failure)other;
                            return LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic<TFailure>(
                                comparer,
                                thisFailure.item,
                                otherFailure.item);
                        }

                        return thisTag - otherTag;
                    }

                    return 1;
                }
                else if (other is not null)
                {
                    return -1;
                }

                return 0;
            }

            /// <summary>
            /// Seeds the fold with the case tag, then one mixing step adds the payload hash.
            /// Failure's seed of 1 adds (1 &lt;&lt; 6) + (1 &gt;&gt; 2) = 64, so the same payload
            /// hash in the two cases gives results that differ by 64.
            /// </summary>
            public int GetHashCode(IEqualityComparer comparer)
            {
                if (this is not null)
                {
                    int hash = 0;

                    if (this is Battery.Result<TSuccess, TFailure>.Success success)
                    {
                        hash = 0;
                        hash = -1640531527 + (LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic<TSuccess>(comparer, success.item) + ((hash << 6) + (hash >> 2)));
                        return hash;
                    }

                    Battery.Result<TSuccess, TFailure>.Failure failure = (Battery.Result<TSuccess, TFailure>.Failure)this;
                    hash = 1;
                    hash = -1640531527 + (LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic<TFailure>(comparer, failure.item) + ((hash << 6) + (hash >> 2)));
                    return hash;
                }

                return 0;
            }

            public sealed override int GetHashCode() =>
                this.GetHashCode(LanguagePrimitives.GenericEqualityComparer);

            /// <summary>
            /// Different cases are never equal. Matching cases compare their payloads with the
            /// given comparer, and null equals only null.
            /// </summary>
            public bool EqualsWith(Battery.Result<TSuccess, TFailure> other, IEqualityComparer comparer)
            {
                if (this is not null)
                {
                    if (other is not null)
                    {
                        int thisTag = this is Battery.Result<TSuccess, TFailure>.Failure ? 1 : 0;
                        int otherTag = other is Battery.Result<TSuccess, TFailure>.Failure ? 1 : 0;

                        if (thisTag == otherTag)
                        {
                            if (this is Battery.Result<TSuccess, TFailure>.Success thisSuccess)
                            {
                                Battery.Result<TSuccess, TFailure>.Success otherSuccess = (Battery.Result<TSuccess, TFailure>.Success)other;
                                return LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic<TSuccess>(
                                    comparer,
                                    thisSuccess.item,
                                    otherSuccess.item);
                            }

                            Battery.Result<TSuccess, TFailure>.Failure thisFailure = (Battery.Result<TSuccess, TFailure>.Failure)this;
                            Battery.Result<TSuccess, TFailure>.Failure otherFailure = (Battery.Result<TSuccess, TFailure>.Failure)other;
                            return LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic<TFailure>(
                                comparer,
                                thisFailure.item,
                                otherFailure.item);
                        }

                        return false;
                    }

                    return false;
                }

                return other is null;
            }

            public bool Equals(object obj, IEqualityComparer comparer) =>
                obj is Battery.Result<TSuccess, TFailure> other && this.EqualsWith(other, comparer);

            /// <summary>
            /// Same case-then-payload structure, but the payloads use ER generic equality. This is
            /// the path behind IEquatable and object.Equals.
            /// </summary>
            public bool Equals(Battery.Result<TSuccess, TFailure> other)
            {
                if (this is not null)
                {
                    if (other is not null)
                    {
                        int thisTag = this is Battery.Result<TSuccess, TFailure>.Failure ? 1 : 0;
                        int otherTag = other is Battery.Result<TSuccess, TFailure>.Failure ? 1 : 0;

                        if (thisTag == otherTag)
                        {
                            if (this is Battery.Result<TSuccess, TFailure>.Success thisSuccess)
                            {
                                Battery.Result<TSuccess, TFailure>.Success otherSuccess = (Battery.Result<TSuccess, TFailure>.Success)other;
                                return LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic<TSuccess>(
                                    thisSuccess.item,
                                    otherSuccess.item);
                            }

                            Battery.Result<TSuccess, TFailure>.Failure thisFailure = (Battery.Result<TSuccess, TFailure>.Failure)this;
                            Battery.Result<TSuccess, TFailure>.Failure otherFailure = (Battery.Result<TSuccess, TFailure>.Failure)other;
                            return LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic<TFailure>(
                                thisFailure.item,
                                otherFailure.item);
                        }

                        return false;
                    }

                    return false;
                }

                return other is null;
            }

            public sealed override bool Equals(object obj) =>
                obj is Battery.Result<TSuccess, TFailure> other && this.Equals(other);

            /// <summary>
            /// Debugger proxy that shows a Failure's payload as a single Value property.
            /// </summary>
            [global::System.Runtime.CompilerServices.SpecialName]
            internal sealed class FailureDebugView
            {
                [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
                internal global::Renvato.Windows.Battery.Result<TSuccess, TFailure>.Failure failure;

                [global::System.Diagnostics.CodeAnalysis.DynamicDependency(global::System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes.PublicFields | global::System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes.NonPublicFields | global::System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes.PublicProperties | global::System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes.NonPublicProperties, typeof(global::Renvato.Windows.Battery.Result<,>))]
                [global::System.Diagnostics.DebuggerNonUserCode]
                public FailureDebugView(Battery.Result<TSuccess, TFailure>.Failure failure)
                {
                    this.failure = failure;
                }

                [global::Microsoft.FSharp.Core.CompilationMapping(global::Microsoft.FSharp.Core.SourceConstructFlags.Field, 1, 0)]
                [global::System.Diagnostics.DebuggerNonUserCode]
                public TFailure Value
                {
                    [global::System.Diagnostics.DebuggerNonUserCode]
                    get
                    {
                        return this.failure.item;
                    }
                }
            }

            /// <summary>
            /// Debugger proxy that shows a Success's payload as a single Value property.
            /// </summary>
            [global::System.Runtime.CompilerServices.SpecialName]
            internal sealed class SuccessDebugView
            {
                [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
                internal global::Renvato.Windows.Battery.Result<TSuccess, TFailure>.Success success;

                [global::System.Diagnostics.CodeAnalysis.DynamicDependency(global::System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes.PublicFields | global::System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes.NonPublicFields | global::System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes.PublicProperties | global::System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes.NonPublicProperties, typeof(global::Renvato.Windows.Battery.Result<,>))]
                [global::System.Diagnostics.DebuggerNonUserCode]
                public SuccessDebugView(Battery.Result<TSuccess, TFailure>.Success success)
                {
                    this.success = success;
                }

                [global::Microsoft.FSharp.Core.CompilationMapping(global::Microsoft.FSharp.Core.SourceConstructFlags.Field, 0, 0)]
                [global::System.Diagnostics.DebuggerNonUserCode]
                public TSuccess Value
                {
                    [global::System.Diagnostics.DebuggerNonUserCode]
                    get
                    {
                        return this.success.item;
                    }
                }
            }

            /// <summary>
            /// Failure case. item is readonly, so the payload cannot change after Fail creates it.
            /// </summary>
            [global::System.Serializable]
            [global::System.Runtime.CompilerServices.SpecialName]
            [global::System.Diagnostics.DebuggerTypeProxy(typeof(Battery.Result<,>.FailureDebugView))]
            [global::System.Diagnostics.DebuggerDisplay("{__DebugDisplay(),nq}")]
            public sealed class Failure : global::Renvato.Windows.Battery.Result<TSuccess, TFailure>
            {
                [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
                internal readonly TFailure item;

                [global::System.Diagnostics.CodeAnalysis.DynamicDependency(global::System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes.PublicFields | global::System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes.NonPublicFields | global::System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes.PublicProperties | global::System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes.NonPublicProperties, typeof(global::Renvato.Windows.Battery.Result<,>))]
                [global::System.Diagnostics.DebuggerNonUserCode]
                internal Failure(TFailure value)
                {
                    this.item = value;
                }

                [global::Microsoft.FSharp.Core.CompilationMapping(global::Microsoft.FSharp.Core.SourceConstructFlags.Field, 1, 0)]
                [global::System.Diagnostics.DebuggerNonUserCode]
                public TFailure Value
                {
                    [global::System.Diagnostics.DebuggerNonUserCode]
                    get
                    {
                        return this.item;
                    }
                }
            }

            /// <summary>
            /// Success case holding the value passed to Succeed. Code in this class reads item
            /// directly after a type-pattern match.
            /// </summary>
            [global::System.Serializable]
            [global::System.Runtime.CompilerServices.SpecialName]
            [global::System.Diagnostics.DebuggerTypeProxy(typeof(Battery.Result<,>.SuccessDebugView))]
            [global::System.Diagnostics.DebuggerDisplay("{__DebugDisplay(),nq}")]
            public sealed class Success : global::Renvato.Windows.Battery.Result<TSuccess, TFailure>
            {
                [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
                internal readonly TSuccess item;

                [global::System.Diagnostics.CodeAnalysis.DynamicDependency(global::System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes.PublicFields | global::System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes.NonPublicFields | global::System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes.PublicProperties | global::System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes.NonPublicProperties, typeof(global::Renvato.Windows.Battery.Result<,>))]
                [global::System.Diagnostics.DebuggerNonUserCode]
                internal Success(TSuccess value)
                {
                    this.item = value;
                }

                [global::Microsoft.FSharp.Core.CompilationMapping(global::Microsoft.FSharp.Core.SourceConstructFlags.Field, 0, 0)]
                [global::System.Diagnostics.DebuggerNonUserCode]
                public TSuccess Value
                {
                    [global::System.Diagnostics.DebuggerNonUserCode]
                    get
                    {
                        return this.item;
                    }
                }
            }
        }

        /// <summary>
        /// Managed copy of the SetupAPI interface data record. It has no explicit StructLayout, so
        /// it gets C#'s default sequential layout for structs, which the Marshal.SizeOf call in
        /// GetDeviceInterface depends on.
        /// </summary>
        [global::System.Serializable]
        [global::Microsoft.FSharp.Core.CompilationMapping(global::Microsoft.FSharp.Core.SourceConstructFlags.ObjectType)]
        public struct SpDeviceInterfaceData : global::System.IEquatable<Battery.SpDeviceInterfaceData>, global::System.Collections.IStructuralEquatable, global::System.IComparable<Battery.SpDeviceInterfaceData>, global::System.IComparable, global::System.Collections.IStructuralComparable
        {
            public int CbSize;
            public global::System.Guid InterfaceClassGuid;
            public int Flags;
            /// <summary>
            /// Pointer-sized, so the marshaled size, and therefore CbSize, differs between 32-bit
            /// and 64-bit processes.
            /// </summary>
            public nuint Reserved;

            public int CompareTo(Battery.SpDeviceInterfaceData other) =>
                this.CompareWith(other, LanguagePrimitives.GenericComparer);

            public int CompareTo(object obj) =>
                this.CompareTo((global::Renvato.Windows.Battery.SpDeviceInterfaceData)obj);

            public int CompareTo(object obj, IComparer comparer) =>
                this.CompareWith((global::Renvato.Windows.Battery.SpDeviceInterfaceData)obj, comparer);

            /// <summary>
            /// Lexicographic over CbSize, the GUID through the comparer, Flags, then Reserved as
            /// unsigned.
            /// </summary>
            private int CompareWith(Battery.SpDeviceInterfaceData other, IComparer comparer)
            {
                int result = (this.CbSize > other.CbSize ? 1 : 0) - (this.CbSize < other.CbSize ? 1 : 0);
                if (result < 0) return result;
                if (result > 0) return result;

                result = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic<global::System.Guid>(comparer, this.InterfaceClassGuid, other.InterfaceClassGuid);
                if (result < 0) return result;
                if (result > 0) return result;

                result = (this.Flags > other.Flags ? 1 : 0) - (this.Flags < other.Flags ? 1 : 0);
                if (result < 0) return result;
                if (result > 0) return result;

                return (this.Reserved > other.Reserved ? 1 : 0) - (this.Reserved < other.Reserved ? 1 : 0);
            }

            public int GetHashCode(IEqualityComparer comparer)
            {
                int hash = 0;
                // Reserved is cut to its low 32 bits and masked to a non-negative int before
                // mixing, so its higher bits do not affect the hash.
                hash = -1640531527 + (((int)(ulong)this.Reserved & int.MaxValue) + ((hash << 6) + (hash >> 2)));
                hash = -1640531527 + (this.Flags + ((hash << 6) + (hash >> 2)));
                hash = -1640531527 + (LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic<global::System.Guid>(comparer, this.InterfaceClassGuid) + ((hash << 6) + (hash >> 2)));
                hash = -1640531527 + (this.CbSize + ((hash << 6) + (hash >> 2)));
                return hash;
            }

            public override int GetHashCode() =>
                this.GetHashCode(LanguagePrimitives.GenericEqualityComparer);

            public bool EqualsWith(Battery.SpDeviceInterfaceData other, IEqualityComparer comparer)
            {
                return this.CbSize == other.CbSize
                    && LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic<global::System.Guid>(comparer, this.InterfaceClassGuid, other.InterfaceClassGuid)
                    && this.Flags == other.Flags
                    && this.Reserved == other.Reserved;
            }

            public bool Equals(object obj, IEqualityComparer comparer) =>
                obj is Battery.SpDeviceInterfaceData other && this.EqualsWith(other, comparer);

            public bool Equals(Battery.SpDeviceInterfaceData other)
            {
                return this.CbSize == other.CbSize
                    && LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic<global::System.Guid>(this.InterfaceClassGuid, other.InterfaceClassGuid)
                    && this.Flags == other.Flags
                    && this.Reserved == other.Reserved;
            }

            public override bool Equals(object obj) =>
                obj is Battery.SpDeviceInterfaceData other && this.Equals(other);
        }

        /// <summary>
        /// Detail record that holds the device path inline. ByValTStr with SizeConst 256 reserves
        /// 256 characters in the native layout, so the path is read in place without a separate
        /// buffer. CharSet.Auto chooses how those characters are encoded.
        /// </summary>
        [global::System.Serializable]
        [global::System.Runtime.InteropServices.StructLayout(global::System.Runtime.InteropServices.LayoutKind.Sequential, CharSet = CharSet.Auto)]
        [global::Microsoft.FSharp.Core.CompilationMapping(global::Microsoft.FSharp.Core.SourceConstructFlags.ObjectType)]
        public struct SpDeviceInterfaceDetailData : global::System.IEquatable<Battery.SpDeviceInterfaceDetailData>, global::System.Collections.IStructuralEquatable, global::System.IComparable<Battery.SpDeviceInterfaceDetailData>, global::System.IComparable, global::System.Collections.IStructuralComparable
        {
            public int CbSize;

            [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.ByValTStr, SizeConst = 256)]
            public string DevicePath;

            /// <summary>
            /// DevicePath is compared ordinally after CbSize, so case matters and no culture rules
            /// apply.
            /// </summary>
            public int CompareTo(Battery.SpDeviceInterfaceDetailData other)
            {
                int result = (this.CbSize > other.CbSize ? 1 : 0) - (this.CbSize < other.CbSize ? 1 : 0);

                if (result < 0)
                {
                    return result;
                }
                else if (result > 0)
                {
                    return result;
                }

                return string.CompareOrdinal(
                    this.DevicePath,
                    other.DevicePath);
            }

            public int CompareTo(object obj) =>
                this.CompareTo((global::Renvato.Windows.Battery.SpDeviceInterfaceDetailData)obj);

            public int CompareTo(object obj, IComparer comparer) =>
                this.CompareTo((global::Renvato.Windows.Battery.SpDeviceInterfaceDetailData)obj);

            public int GetHashCode(IEqualityComparer comparer)
            {
                int hash = 0;
                // A null DevicePath adds 0 to the mix, and CbSize is folded in last.
                hash = -1640531527 + ((this.DevicePath == null ? 0 : this.DevicePath.GetHashCode()) + ((hash << 6) + (hash >> 2)));
                hash = -1640531527 + (this.CbSize + ((hash << 6) + (hash >> 2)));
                return hash;
            }

            public override int GetHashCode() =>
                this.GetHashCode(LanguagePrimitives.GenericEqualityComparer);

            public bool EqualsWith(Battery.SpDeviceInterfaceDetailData other, IEqualityComparer comparer) =>
                this.Equals(other);

            public bool Equals(object obj, IEqualityComparer comparer) =>
                obj is Battery.SpDeviceInterfaceDetailData other && this.EqualsWith(other, comparer);

            public bool Equals(Battery.SpDeviceInterfaceDetailData other)
            {
                if (this.CbSize == other.CbSize)
                {
                    return string.Equals(
                        this.DevicePath,
                        other.DevicePath);
                }

                return false;
            }

            public override bool Equals(object obj) =>
                obj is Battery.SpDeviceInterfaceDetailData other && this.Equals(other);
        }

        /// <summary>
        /// Returns its argument unchanged. Passed to List.choose, it makes Some entries unwrap and
        /// None entries drop out. It holds no state, so one shared Instance serves every call.
        /// </summary>
        [global::System.Serializable]
        internal sealed class IdentityFunction : FSharpFunc<FSharpOption<Tuple<BatteryInformation, BatteryStatus>>, FSharpOption<Tuple<BatteryInformation, BatteryStatus>>>
        {
            [global::System.Diagnostics.DebuggerNonUserCode]
            internal IdentityFunction()
            {
            }

            internal static readonly Battery.IdentityFunction Instance = new Battery.IdentityFunction();

            public override FSharpOption<Tuple<BatteryInformation, BatteryStatus>> Invoke(
                FSharpOption<Tuple<BatteryInformation, BatteryStatus>> entry) =>
                entry;
        }

        /// <summary>
        /// Closure over the multi-battery flag that turns each (information, status) pair into a
        /// BattInfo through CreateBatteryInfo. The same flag value applies to every element.
        /// </summary>
        [global::System.Serializable]
        internal sealed class SecondBatteryMapper : FSharpFunc<Tuple<BatteryInformation, BatteryStatus>, Battery.BattInfo>
        {
            /// <summary>
            /// Set once, by the constructor, from ReadBatteryInfo's count of enumerated interfaces.
            /// </summary>
            public bool hasSecondBattery;

            [global::System.Diagnostics.DebuggerNonUserCode]
            internal SecondBatteryMapper(bool hasSecondBattery)
            {
                this.hasSecondBattery = hasSecondBattery;
            }

            public override Battery.BattInfo Invoke(Tuple<BatteryInformation, BatteryStatus> entry)
            {
                BatteryInformation information = entry.Item1;
                BatteryStatus status = entry.Item2;
                return Battery.CreateBatteryInfo(information, status, this.hasSecondBattery);
            }
        }

        /// <summary>
        /// True when chargePercent is Some. SelectBestBattery uses it to prefer batteries whose
        /// capacity and full capacity were both usable.
        /// </summary>
        [global::System.Serializable]
        internal sealed class HasPercentagePredicate : FSharpFunc<Battery.BattInfo, bool>
        {
            [global::System.Diagnostics.DebuggerNonUserCode]
            internal HasPercentagePredicate()
            {
            }

            internal static readonly Battery.HasPercentagePredicate Instance = new Battery.HasPercentagePredicate();

            public override bool Invoke(Battery.BattInfo info) => info.chargePercent is not null;
        }

        /// <summary>
        /// Level codes placed in BatteryQueryInformation.InformationLevel. The numbers are sent to
        /// the driver as they are, so these values must stay fixed.
        /// </summary>
        [global::System.Serializable]
        [global::Microsoft.FSharp.Core.CompilationMapping(global::Microsoft.FSharp.Core.SourceConstructFlags.ObjectType)]
        public enum BatteryQueryInformationLevel
        {
            BatteryInformation = 0,
            BatteryGranularityInformation = 1,
            BatteryTemperature = 2,
            BatteryEstimatedTime = 3,
            BatteryDeviceName = 4,
            BatteryManufactureDate = 5,
            BatteryManufactureName = 6,
            BatteryUniqueID = 7,
        }

        /// <summary>
        /// Bit flags, so a state can combine values: line power while charging is 1 | 4 = 5. For
        /// that reason CreateBatteryInfo tests them with HasFlag rather than equality.
        /// </summary>
        [global::System.Serializable]
        [global::System.FlagsAttribute]
        [global::Microsoft.FSharp.Core.CompilationMapping(global::Microsoft.FSharp.Core.SourceConstructFlags.ObjectType)]
        public enum PowerState : uint
        {
            BATTERY_POWER_ONLINE = 1u,
            BATTERY_DISCHARGING = 2u,
            BATTERY_CHARGING = 4u,
            BATTERY_CRITICAL = 8u,
        }
    }
}
