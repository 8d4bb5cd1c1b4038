/*
 * Finds the sensor entry that belongs to a GPU and reads values from it. FindGpuIndex matches on
 * device and vendor id when both are given. Otherwise it falls back to FindFirstGpuIndex, which
 * matches against the first GPU part in StoreData's system info and uses index 0 when nothing
 * matches. GetGpuValue and FindGpuSensor check that the sensor list is not empty, bounds-check the
 * index, and return 0.0 or None when no sensor fits.
 */
using System;
using Microsoft.FSharp.Collections;
using Microsoft.FSharp.Core;

namespace Renvato.Helpers;

public static class Gpu
{
    /// <summary>
    /// Splits a packed id into its upper and lower 16-bit halves. For example, 0x00020003 gives (2,
    /// 3). Zero or negative ids give (0, 0), and bits above 31 are dropped.
    /// </summary>
    public static Tuple<int, int> SplitVendorDevice(long id)
    {
        if (id <= 0)
        {
            return Tuple.Create(0, 0);
        }
        return Tuple.Create((int)((ulong)id >> 16 & 0xFFFFL), (int)(id & 0xFFFF));
    }

    /// <summary>
    /// Reads the device and vendor ids of the first GPU part, or uses 0 and 0 when the option is
    /// None or the list is empty. Returns the index of the first sensor with both ids, or 0 when
    /// none matches.
    /// </summary>
    internal static int FindFirstGpuIndex(FSharpOption<FSharpList<InfoTypes.GpuPart>> option, FSharpList<InfoTypes.GpuSensor> sensors)
    {
        // These ref cells are shared with the FirstGpuMatcher created below, which reads their
        // contents while the search runs.
        FSharpRef<int> firstGpuDeviceId = new FSharpRef<int>(0);
        FSharpRef<int> firstGpuVendorId = new FSharpRef<int>(0);
        FSharpOption<FSharpList<InfoTypes.GpuPart>> fSharpOption;
        // A non-null TailOrNull marks a non-empty F# list, so HeadOrDefault is then a real
        // element.
        if (((fSharpOption = option) != null) && fSharpOption.Value.TailOrNull != null)
        {
            InfoTypes.GpuPart gpuPart = fSharpOption.Value.HeadOrDefault;
            firstGpuDeviceId.contents = gpuPart.DeviceId;
            firstGpuVendorId.contents = gpuPart.VendorId;
        }
        else
        {
            firstGpuDeviceId.contents = 0;
            firstGpuVendorId.contents = 0;
        }
        FSharpOption<int> fSharpOption2 = ListModule.TryFindIndex(new FirstGpuMatcher(firstGpuDeviceId, firstGpuVendorId), sensors);
        if (fSharpOption2 != null)
        {
            return fSharpOption2.Value;
        }
        return 0;
    }

    /// <summary>
    /// Sensor predicate that reads its ids from the shared ref cells when called, not when it is
    /// built.
    /// </summary>
    [global::System.Serializable]
    internal sealed class FirstGpuMatcher : FSharpFunc<InfoTypes.GpuSensor, bool>
    {
        [global::System.Diagnostics.DebuggerNonUserCode]
        internal FirstGpuMatcher(FSharpRef<int> gpuDeviceId, FSharpRef<int> gpuVendorId)
        {
            firstGpuDeviceId = gpuDeviceId;
            firstGpuVendorId = gpuVendorId;
        }

        public FSharpRef<int> firstGpuDeviceId;

        public FSharpRef<int> firstGpuVendorId;

        public override bool Invoke(InfoTypes.GpuSensor sensor)
        {
            if (sensor.DeviceId == firstGpuDeviceId.contents)
            {
                return sensor.VendorNumber == firstGpuVendorId.contents;
            }
            return false;
        }
    }

    /// <summary>
    /// Both ids given: returns the matching index, or None when no sensor matches. Either id
    /// missing: always returns Some, because FindFirstGpuIndex falls back to 0.
    /// </summary>
    internal static FSharpOption<int> FindGpuIndex(FSharpList<InfoTypes.GpuSensor> gpus, FSharpOption<int> gpuDeviceId, FSharpOption<int> gpuVendorId)
    {
        FSharpOption<int> fSharpOption;
        FSharpOption<int> fSharpOption2;
        if (((fSharpOption = gpuDeviceId) != null) && (fSharpOption2 = gpuVendorId) != null)
        {
            // GpuIdMatcher takes the vendor id first, so the vendor option goes in first here.
            return ListModule.TryFindIndex(new GpuIdMatcher(fSharpOption2.Value, fSharpOption.Value), gpus);
        }
        return FSharpOption<int>.Some(FindFirstGpuIndex(StoreData.GetSystemInfo().GpuParts, gpus));
    }

    [global::System.Serializable]
    internal sealed class GpuIdMatcher : FSharpFunc<InfoTypes.GpuSensor, bool>
    {
        [global::System.Diagnostics.DebuggerNonUserCode]
        internal GpuIdMatcher(int vendorId, int deviceId)
        {
            VendorId = vendorId;
            DeviceId = deviceId;
        }

        public int VendorId;

        public int DeviceId;

        public override bool Invoke(InfoTypes.GpuSensor sensor)
        {
            if (sensor.DeviceId == DeviceId)
            {
                return sensor.VendorNumber == VendorId;
            }
            return false;
        }
    }

    /// <summary>
    /// Returns 0.0 when there are no sensors, no match, or an index outside the list. Otherwise it
    /// applies getParam to the matched sensor.
    /// </summary>
    public static double GetGpuValue(InfoTypes.Sensors sensors, FSharpOption<int> gpuDeviceId, FSharpOption<int> gpuVendorId, FSharpFunc<InfoTypes.GpuSensor, double> getParam)
    {
        // An empty list is checked first, so the fallback index 0 is never used to read an empty
        // list.
        if (sensors.gpuSensors.TailOrNull == null)
        {
            return 0.0;
        }
        FSharpOption<int> fSharpOption = Gpu.FindGpuIndex(sensors.gpuSensors, gpuDeviceId, gpuVendorId);
        if (fSharpOption != null)
        {
            FSharpOption<int> fSharpOption2 = fSharpOption;
            int value = fSharpOption2.Value;
            if (value >= 0 && value < sensors.gpuSensors.Length)
            {
                return getParam.Invoke(sensors.gpuSensors[fSharpOption2.Value]);
            }
        }
        return 0.0;
    }

    /// <summary>
    /// Same lookup as GetGpuValue, but returns the sensor itself, or None in the same cases where
    /// GetGpuValue gives 0.0.
    /// </summary>
    public static FSharpOption<InfoTypes.GpuSensor> FindGpuSensor(InfoTypes.Sensors sensors, FSharpOption<int> gpuDeviceId, FSharpOption<int> gpuVendorId)
    {
        if (sensors.gpuSensors.TailOrNull == null)
        {
            return null;
        }
        FSharpOption<int> fSharpOption = Gpu.FindGpuIndex(sensors.gpuSensors, gpuDeviceId, gpuVendorId);
        if (fSharpOption != null)
        {
            FSharpOption<int> fSharpOption2 = fSharpOption;
            int value = fSharpOption2.Value;
            if (value >= 0 && value < sensors.gpuSensors.Length)
            {
                return FSharpOption<InfoTypes.GpuSensor>.Some(sensors.gpuSensors[fSharpOption2.Value]);
            }
        }
        return null;
    }
}
