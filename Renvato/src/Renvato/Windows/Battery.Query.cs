using System;
using System.Runtime.InteropServices;
using Microsoft.FSharp.Core;
using Microsoft.Win32.SafeHandles;

namespace Renvato.Windows
{
    // The pieces of the battery reader that did not survive, written from their callers: the
    // SetupAPI and CreateFile flag enums, the battery device class and IOCTL codes (published
    // Windows constants), the interface-detail read and the tag/information/status query.
    public static partial class Battery
    {
        [Flags]
        public enum DeviceGetClassFlags : uint
        {
            DigcfDefault = 0x1,
            DigcfPresent = 0x2,
            DigcfAllClasses = 0x4,
            DigcfProfile = 0x8,
            DigcfDeviceInterface = 0x10,
        }

        [Flags]
        public enum FileAttributes : uint
        {
            Normal = 0x80,
        }

        internal const uint IoctlBatteryQueryTag = 0x294040;
        internal const uint IoctlBatteryQueryInformation = 0x294044;
        internal const uint IoctlBatteryQueryStatus = 0x29404C;

        internal static Result<SpDeviceInterfaceDetailData, string> GetDeviceInterfaceDetail(nint deviceInfoSet, SpDeviceInterfaceData interfaceData)
        {
            uint requiredSize = 0u;
            SetupDiGetDeviceInterfaceDetail(deviceInfoSet, ref interfaceData, IntPtr.Zero, 0u, ref requiredSize, IntPtr.Zero);
            SpDeviceInterfaceDetailData detail = new SpDeviceInterfaceDetailData();
            // cbSize is the size of the fixed part: the DWORD plus one character, padded on 64 bit.
            detail.CbSize = IntPtr.Size == 8 ? 8 : 4 + Marshal.SystemDefaultCharSize;
            return SetupDiGetDeviceInterfaceDetail(deviceInfoSet, ref interfaceData, ref detail, (uint)Marshal.SizeOf<SpDeviceInterfaceDetailData>(), ref requiredSize, IntPtr.Zero)
                ? Result<SpDeviceInterfaceDetailData, string>.Succeed(detail)
                : Result<SpDeviceInterfaceDetailData, string>.Fail(GetLastErrorMessage());
        }

        /// <summary>
        /// Reads the battery's tag, then its static information and its current status; None when
        /// any step fails or no battery sits in the slot (tag 0). The handle is closed here.
        /// </summary>
        internal static FSharpOption<Tuple<BatteryInformation, BatteryStatus>> QueryBattery(Result<SafeFileHandle, string> handleResult, Unit unit)
        {
            if (!(handleResult is Result<SafeFileHandle, string>.Success success))
                return null;
            using SafeFileHandle handle = success.item;
            uint tag = 0u;
            if (!(QueryBatteryTag(handle, IoctlBatteryQueryTag, ref tag) is Result<Unit, string>.Success) || tag == 0u)
                return null;
            BatteryQueryInformation query = new BatteryQueryInformation { BatteryTag = tag, InformationLevel = BatteryQueryInformationLevel.BatteryInformation };
            BatteryWaitStatus wait = new BatteryWaitStatus { BatteryTag = tag };
            nint queryPtr = Marshal.AllocHGlobal(Marshal.SizeOf<BatteryQueryInformation>());
            nint infoPtr = Marshal.AllocHGlobal(Marshal.SizeOf<BatteryInformation>());
            nint waitPtr = Marshal.AllocHGlobal(Marshal.SizeOf<BatteryWaitStatus>());
            nint statusPtr = Marshal.AllocHGlobal(Marshal.SizeOf<BatteryStatus>());
            try
            {
                Marshal.StructureToPtr(query, queryPtr, false);
                Marshal.StructureToPtr(wait, waitPtr, false);
                if (!(SendBatteryIoctl(handle, IoctlBatteryQueryInformation, queryPtr, Marshal.SizeOf<BatteryQueryInformation>(), infoPtr, Marshal.SizeOf<BatteryInformation>()) is Result<Unit, string>.Success))
                    return null;
                if (!(SendBatteryIoctl(handle, IoctlBatteryQueryStatus, waitPtr, Marshal.SizeOf<BatteryWaitStatus>(), statusPtr, Marshal.SizeOf<BatteryStatus>()) is Result<Unit, string>.Success))
                    return null;
                return FSharpOption<Tuple<BatteryInformation, BatteryStatus>>.Some(Tuple.Create(Marshal.PtrToStructure<BatteryInformation>(infoPtr), Marshal.PtrToStructure<BatteryStatus>(statusPtr)));
            }
            finally
            {
                Marshal.FreeHGlobal(queryPtr);
                Marshal.FreeHGlobal(infoPtr);
                Marshal.FreeHGlobal(waitPtr);
                Marshal.FreeHGlobal(statusPtr);
            }
        }
    }

    /// <summary>
    /// Identifiers Battery reads as its module values: the battery device class GUID
    /// (GUID_DEVCLASS_BATTERY), DIGCF_PRESENT, DIGCF_DEVICEINTERFACE and IOCTL_BATTERY_QUERY_TAG.
    /// Written from Battery, the module's only caller.
    /// </summary>
    [CompilationMapping(SourceConstructFlags.Module)]
    internal static class SensorIdentifiers
    {
        internal static Guid SensorGuid => new Guid("72631e54-78a4-11d0-bcf7-00aa00b7b32a");

        internal static int ReadingEventId => (int)Battery.DeviceGetClassFlags.DigcfPresent;

        internal static int WarningEventId => (int)Battery.DeviceGetClassFlags.DigcfDeviceInterface;

        internal static int ErrorEventId => (int)Battery.IoctlBatteryQueryTag;
    }
}
