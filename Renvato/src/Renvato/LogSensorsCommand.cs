/*
 * Gathers a device snapshot and writes it into a local DuckDB database. CollectSensorSnapshot
 * drives the run: it reads cached sensors, initializes the database and looks up the latest
 * ProcessMetrics upload time. It then asks the service for process metrics and syncs software,
 * drivers, network filters and warranty before saving process metrics and one SensorLog row. Each
 * sync step turns a missing service reply into an FSharpResult error and saves only non-empty
 * replies. Driver and software records are keyed by an XxHash64 of their identifying fields, and
 * the other nested classes are F# function objects passed to the network filter scan and the GPU
 * helper.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Globalization;
using System.IO.Hashing;
using System.Linq;
using System.Text;
using System.Text.Json;
using DuckDB.NET.Data;
using DuckDB.NET.Native;
using FSharp.Json;
using Microsoft.FSharp.Collections;
using Microsoft.FSharp.Core;
using Renvato.Helpers;
using Renvato.Sensors;
using Renvato.Warranty;
using BraveBex;

namespace Renvato;

/// <summary>
/// Collects drivers, software, network filters, warranty, process metrics and
/// sensor readings into the local database.
/// </summary>
public static partial class LogSensorsCommand
{
    /// <summary>
    /// The two strings are joined with "|" before hashing, so ("ab", "c") and ("a", "bc") hash
    /// different text. The UInt64 hash is returned as a decimal string formatted with the invariant
    /// culture, so it does not vary with machine locale.
    /// </summary>
    private static string hashOf(string a, string b) =>
        XxHash64.HashToUInt64(Encoding.UTF8.GetBytes(a + "|" + b)).ToString(CultureInfo.InvariantCulture);

    /// <summary>
    /// Nulls become empty strings, so ComputeKeyHash(null, "x") and ComputeKeyHash("", "x") both
    /// hash the text "|x" and return the same key.
    /// </summary>
    internal static string ComputeKeyHash(string a, string b) => hashOf(a ?? "", b ?? "");

    /// <summary>
    /// This returns the same value as ComputeKeyHash for every input, since both forward to hashOf
    /// with the same null handling.
    /// </summary>
    internal static string ComputeKeyHashAlt(string a, string b) => hashOf(a ?? "", b ?? "");

    private static FSharpOption<bool> boolOf(DriverInfo a)
    {
        // This is a three-state result. When the signed flag is known, its value is returned as
        // is. When it is unknown, a true DriverIsSigned still counts as signed. Otherwise the result is
        // None.
        if (a.DriverIsSignedKnown) return FSharpOption<bool>.Some(a.DriverIsSigned);
        if (a.DriverIsSigned) return FSharpOption<bool>.Some(true);
        // Returning null is the C# form of the F# None option.
        return null;
    }

    internal static FSharpOption<bool> GetDriverSigned(DriverInfo a) => boolOf(a);

    /// <summary>
    /// Syncs the installed drivers reported by the service; an empty reply
    /// changes nothing.
    /// </summary>
    public static FSharpResult<Unit, string> SyncInstalledDrivers()
    {
        // A null snapshot means the service gave no reply. It is reported as a fixed error code,
        // not thrown.
        var snapshot = Service.GetInstalledDrivers();
        if (snapshot == null)
        {
            return FSharpResult<Unit, string>.NewError("ConfigManagerQueryDriversFailed");
        }
        // The null check on the list runs before Count, so a reply without a list is handled like
        // an empty one and returns Ok.
        if (snapshot.Value.InstalledDrivers != null &&
            snapshot.Value.InstalledDrivers.Count > 0)
        {
            // The null second argument is the C# form of the F# unit value.
            return SaveInstalledDrivers(snapshot.Value, null);
        }
        return FSharpResult<Unit, string>.NewOk(null);
    }

    /// <summary>
    /// Syncs the installed software reported by the service; an empty reply
    /// changes nothing.
    /// </summary>
    public static FSharpResult<Unit, string> SyncInstalledSoftware()
    {
        var snapshot = Service.GetInstalledSoftware();
        if (snapshot == null)
        {
            // This mirrors SyncInstalledDrivers, with its own fixed error code for a missing
            // reply.
            return FSharpResult<Unit, string>.NewError("MsiQueryForProductsFailed");
        }
        if (snapshot.Value.InstalledSoftware != null &&
            snapshot.Value.InstalledSoftware.Count > 0)
        {
            return SaveInstalledSoftware(snapshot.Value, null);
        }
        return FSharpResult<Unit, string>.NewOk(null);
    }

    /// <summary>
    /// Runs the network filter scan with the given source.
    /// </summary>
    internal static FSharpResult<Unit, string> ScanNetworkFilters(
        FSharpFunc<Unit, FSharpOption<NetFilters.NetFiltersResult>> fetch)
    {
        // Only the error case is forwarded. An Ok payload from StoreNetworkFilters is replaced by
        // unit, so callers get the same result type as the other sync steps.
        var result = CollectionProducers.StoreNetworkFilters(fetch);
        if (result.IsError)
        {
            return FSharpResult<Unit, string>.NewError(result.ErrorValue);
        }
        return FSharpResult<Unit, string>.NewOk(null);            
    }

    /// <summary>Scans the network filters.</summary>
    public static FSharpResult<Unit, string> ScanNetworkFiltersDefault() =>
        ScanNetworkFilters(NetFilterScanSourceAlt.Instance);

    /// <summary>Collects and stores the device warranty.</summary>
    public static FSharpResult<Unit, string> CollectWarranty()
    {
        var config = AgentConfig.CreateConfiguration();
        // When the configuration is disabled, the method returns Ok without initializing or
        // touching the database.
        if (!config.isEnabled)
        {
            return FSharpResult<Unit, string>.NewOk(null);
        }

        // Exceptions thrown inside this block, from database setup, collection or saving, become
        // an Error carrying the exception message instead of reaching the caller.
        try
        {
            Database.init();
            var outcome = Warranty.Warranty.CollectWarranty(Warranty.Warranty.Dependencies, false);
            // Any outcome other than Fresh ends with Ok and nothing saved.
            if (!(outcome is Warranty.Warranty.CollectOutcome.Fresh fresh))
            {
                return FSharpResult<Unit, string>.NewOk(null);
            }
            var item = fresh.item;
            // Only a fresh item for which IsPlaceholderWarranty returns true goes on to be saved.
            // Other fresh items return Ok without writing.
            if (!Warranty.Warranty.IsPlaceholderWarranty(item))
            {
                return FSharpResult<Unit, string>.NewOk(null);
            }
            var converted = WarrantyData.SaveDeviceWarranty(item);
            if (converted.IsError)
            {
                return FSharpResult<Unit, string>.NewError(converted.ErrorValue);
            }
            // The timestamp is written only after SaveDeviceWarranty succeeds. An error returns
            // before this line.
            StoreData.SaveTimestamp(DateTime.UtcNow);
            return FSharpResult<Unit, string>.NewOk(null);
        }
        catch (Exception exception)
        {
            return FSharpResult<Unit, string>.NewError(
                "Failed to fetch warranty status: " + exception.Message);
        }
    }

    /// <summary>Appends one process metric row to the DuckDB appender.</summary>
    internal static void AppendProcessMetricsRow(IDuckDBAppenderRow row, DateTime now, int userSessionId,
        BraveBex.ProcessMetrics m)
    {
        // Null sequences become empty lists, so the appender receives a list value rather than
        // null for both list columns.
        var cpuList = m.ProcessIds != null ? SeqModule.ToList(m.ProcessIds) : FSharpList<int>.Empty;
        var cpu = new List<int>();
        cpu.AddRange(cpuList);

        var appList = m.UncollectedMetrics != null ? SeqModule.ToList(m.UncollectedMetrics) : FSharpList<string>.Empty;
        var app = new List<string>();
        app.AddRange(appList);

        DateTime snapshotUtc;
        try
        {
            // DateTime.Parse uses the current culture. Any failure, including a null StartTime,
            // falls back to the row's upload time.
            snapshotUtc = DateTime.Parse(m.StartTime);
        }
        catch (Exception)
        {
            snapshotUtc = now;
        }
        var present = m.PresentMetrics;
        long srumBytesBackground;
        double srumCoverage;
        // Without present metrics, both columns get 0 rather than a null value.
        if (present.IsSome)
        {
            var p = present.Value;
            srumBytesBackground = p.Framecount;
            srumCoverage = p.FrametimeSumMs;
        }
        else
        {
            srumBytesBackground = 0L;
            srumCoverage = 0d;
        }

        // Values are appended by position, so this chain must follow the ProcessMetrics table's
        // column order exactly. A new field has to go in at the same position in both.
        row.AppendValue(now)              // UploadedAt
            .AppendValue(cpu)
            .AppendValue(m.ProcessName)
            .AppendValue(m.ProcessPath)
            .AppendValue(m.ProcessPublisher)
            .AppendValue(m.ProcessVersion)
            .AppendValue(m.ProcessIcon)
            .AppendValue(m.ProcessArchitecture)
            .AppendValue(userSessionId)
            .AppendValue(m.WindowSeconds)
            .AppendValue(m.CoverageSeconds)
            .AppendValue(m.CpuMeasuredSeconds)
            .AppendValue(m.CpuCoreSeconds)
            .AppendValue(m.MemoryByteSeconds)
            .AppendValue(m.MemoryPeakBytes)
            .AppendValue(m.GpuPercentSeconds)
            .AppendValue(m.GpuMemoryByteSeconds)
            .AppendValue(m.HandleSeconds)
            .AppendValue(m.ThreadSeconds)
            .AppendValue(m.DiskReadBytes)
            .AppendValue(m.DiskWriteBytes)
            .AppendValue(m.NetworkSentBytes)
            .AppendValue(m.NetworkReceivedBytes)
            .AppendValue(srumBytesBackground)
            .AppendValue(srumCoverage)
            .AppendValue(m.HangCount)
            .AppendValue(m.CrashCount)
            .AppendValue(m.LimitCount)
            .AppendValue(snapshotUtc)
            .AppendValue(m.IsForeground)
            .AppendValue(m.ForegroundDurationSeconds)
            .AppendValue(app)
            .EndRow();
    }

    /// <summary>Collects all data and stores the current sensor log.</summary>
    public static string CollectSensorSnapshot()
    {
        var sensors = Service.GetCachedSensors();
        // The database is initialized before the session below is opened on it.
        DuckDatabase.Initialize();

        string lastUploadStr;
        try
        {
            var connCmd = DuckDatabase.OpenSession(false);
            var conn = connCmd.Item1;
            var cmd = connCmd.Item2;
            cmd.CommandText = "SELECT MAX(UploadedAt) FROM ProcessMetrics";
            var value = cmd.ExecuteScalar();
            cmd.Dispose();
            conn.Close();
            conn.Dispose();
            // MAX over an empty table yields NULL, which arrives as DBNull and becomes an empty
            // string. A failed query also yields an empty string.
            lastUploadStr = Equals(value, DBNull.Value)
                ? string.Empty
                : L2Service.FormatUtcTimestamp((DateTime)value);
        }
        catch (Exception)
        {
            lastUploadStr = string.Empty;
        }

        // The process metrics are requested here with the last upload time, before the sync steps
        // run, but they are stored only after those steps.
        var processReply = Service.GetProcessMetrics(60, lastUploadStr);

        // The results of these four calls are not checked, so an Error from one step does not stop
        // the later ones or change the returned message.
        SyncInstalledSoftware();
        SyncInstalledDrivers();
        ScanNetworkFilters(NetFilterScanSource.Instance);
        CollectWarranty();

        if (processReply != null)
        {
            var r = processReply.Value;
            if (r.ProcessItems != null && r.ProcessItems.Count > 0)
            {
                // Process metrics are saved only when the reply exists and holds at least one
                // process item.
                SaveProcessMetrics(r, null);
            }
        }

        // When the sensors are empty, this message is returned after all the other data above has
        // already been stored.
        if (Snapshot.IsEmpty(sensors))
        {
            return "Sensors data is null";
        }

        return StoreSensorLog(sensors, null);
    }

    internal static string StoreSensorLog(InfoTypes.Sensors info, Unit unit)
    {
        // One timestamp is used for the whole row.
        var now = DateTime.UtcNow;
        // cpuSensors must have at least one entry. The double-to-int casts truncate toward zero,
        // so a reading of 45.9 is stored as 45.
        var sessionId = (int)info.cpuSensors[0].temperature;
        var userId = (int)info.cpuSensors[0].power;
        var totalPhysicalMemory = (int)info.cpuSensors[0].usage;
        var availablePhysicalMemory = (int)info.cpuSensors[0].frequency;

        // GetGpuValue gets a selector that picks one reading from a GpuSensor, and each result is
        // cast to int.
        var gpuTemperature = (int)Helpers.Gpu.GetGpuValue(info, null, null, GpuFirstValueSelector.Instance);
        var gpuPower = (int)Helpers.Gpu.GetGpuValue(info, null, null, GpuSecondValueSelector.Instance);
        var gpuUsage = (int)Helpers.Gpu.GetGpuValue(info, null, null, GpuThirdValueSelector.Instance);

        var gpuRpm = 0;
        // The RPM selector reads FrequencyReading.Value, so it runs only when the first GPU sensor has a
        // value. Otherwise the RPM stays 0.
        if (info.gpuSensors[0].FrequencyReading != null)
        {
            gpuRpm = (int)Helpers.Gpu.GetGpuValue(info, null, null, GpuOptionalValueSelector.Instance);
        }

        var batteryDesignCapacity = info.batteryDesignCapacity;
        // cpuCoreCount, cpuThreadCount and cpuBasicTemperature are taken from the battery full
        // capacity, battery cycles and battery rate fields, and are passed to SensorLog under
        // those names.
        var cpuCoreCount = info.batteryFullCapacity;
        var cpuThreadCount = info.batteryCycles;
        var isOnBattery = info.isOnBattery;
        var batteryPercent = (int)info.batteryPercent;
        var cpuBasicTemperature = info.batteryRate;
        // Missing optional values become 0 rather than null.
        var batteryMins = info.batteryMins != null ? info.batteryMins.Value : 0;
        var cpuSocket = info.cpuSensors[0].queueLength != null ? info.cpuSensors[0].queueLength.Value : 0;

        var networkType = 0;

        // When networkSensor is null, networkType and every display field, including
        // displayDiagonal, keep their 0 defaults.
        if (info.networkSensor != null)
        {
            var network = info.networkSensor.Value;
            networkType = (int)network.receiveRate;
        }

        var displayResolutionHorizontal = 0;
        var displayResolutionVertical = 0;
        var displayBitDepth = 0;
        var displayRefreshRate = 0;

        if (info.networkSensor != null)
        {
            displayResolutionHorizontal = (int)info.networkSensor.Value.sendTotal;
        }
        if (info.networkSensor != null)
        {
            displayResolutionVertical = (int)info.networkSensor.Value.receiveTotal;
        }
        if (info.networkSensor != null)
        {
            displayBitDepth = (int)info.networkSensor.Value.sendRate;
        }
        if (info.networkSensor != null)
        {
            displayRefreshRate = (int)info.networkSensor.Value.linkSpeed;
        }

        double displayDiagonal = 0;
        if (info.networkSensor != null)
        {
            displayDiagonal = info.networkSensor.Value.latency;
        }

        // Arguments are positional. networkType is followed by bit depth, then vertical and then
        // horizontal resolution, so this argument order, not the order of the locals above,
        // decides which column gets each value.
        var log = new SensorLog(now, sessionId, userId, totalPhysicalMemory, availablePhysicalMemory,
            gpuTemperature, gpuPower, gpuUsage, gpuRpm,
            batteryDesignCapacity, cpuCoreCount, cpuThreadCount, isOnBattery, batteryPercent,
            cpuBasicTemperature, batteryMins, cpuSocket,
            networkType, displayBitDepth, displayResolutionVertical, displayResolutionHorizontal,
            displayDiagonal, displayRefreshRate, (int)info.memUsage);

        DuckDatabase.InsertSensorLog(log);
        return "Sensors collected successfully";
    }

    // ---- nested function classes ----

    [Serializable]
    internal sealed class DriverInfoMapper : FSharpFunc<DriverInfo, Tuple<string, InstalledDriver>>
    {
        /// <summary>
        /// One shared instance is used, since the mapper holds no state.
        /// </summary>
        internal static readonly DriverInfoMapper Instance = new DriverInfoMapper();

        /// <summary>
        /// The key hashes Name, ImagePath and CompanyName joined with "|", with null treated as empty. The same
        /// key is both the tuple's first item and the record's id.
        /// </summary>
        public override Tuple<string, InstalledDriver> Invoke(DriverInfo a)
        {
            // For Name "a", a null ImagePath and CompanyName "c", the hashed text is "a||c".
            var key = hashOf3(a.Name ?? "", a.ImagePath ?? "", a.CompanyName ?? "");
            return new Tuple<string, InstalledDriver>(key, new InstalledDriver(key,
                a.Name, a.DisplayName, a.FileVersion, a.CompanyName, a.ImagePath, a.StartType, a.ServiceType, a.Group, a.Status,
                a.FileSize, a.MemorySizeKB, a.ModifiedTime, a.FileDescription, a.ProductName, a.IsFileMissing, a.DriverDate,
                a.DriverInfFile, a.DriverSigner,
                LogSensorsCommand.GetDriverSigned(a), a.DriverSignatureType, a.DriverHardwareId, a.DriverDeviceInstanceId));
            // This local helper uses the same XxHash64 and invariant formatting as hashOf, but
            // joins three fields.
            static string hashOf3(string x, string y, string z) =>
                XxHash64.HashToUInt64(Encoding.UTF8.GetBytes(x + "|" + y + "|" + z))
                    .ToString(CultureInfo.InvariantCulture);
        }
    }

    [Serializable]
    internal sealed class SoftwareInfoMapper : FSharpFunc<SoftwareInfo, Tuple<string, InstalledSoftware>>
    {
        internal static readonly SoftwareInfoMapper Instance = new SoftwareInfoMapper();

        /// <summary>
        /// The key hashes Name, InstallPath and Publisher, in that order, joined with "|", with null treated as
        /// empty.
        /// </summary>
        public override Tuple<string, InstalledSoftware> Invoke(SoftwareInfo a)
        {
            // For Name "x", a null InstallPath and Publisher "p", the hashed text is "x||p".
            // Version is not part of the key, so two entries that differ only in Version get the
            // same key.
            var key = hashOf3(a.Name ?? "", a.InstallPath ?? "", a.Publisher ?? "");
            return new Tuple<string, InstalledSoftware>(key, new InstalledSoftware(key,
                a.Name, a.Version, a.Publisher, a.InstallDate, a.InstallPath, a.Source, a.Username));
            static string hashOf3(string x, string y, string z) =>
                XxHash64.HashToUInt64(Encoding.UTF8.GetBytes(x + "|" + y + "|" + z))
                    .ToString(CultureInfo.InvariantCulture);
        }
    }

    [Serializable]
    internal sealed class NetFilterScanSource : FSharpFunc<Unit, FSharpOption<NetFilters.NetFiltersResult>>
    {
        internal static readonly NetFilterScanSource Instance = new NetFilterScanSource();

        /// <summary>
        /// A new result is built on each call. The unit argument carries no data.
        /// </summary>
        public override FSharpOption<NetFilters.NetFiltersResult> Invoke(Unit a) =>
            NetFilters.BuildCurrentResult();
    }

    [Serializable]
    internal sealed class NetFilterScanSourceAlt : FSharpFunc<Unit, FSharpOption<NetFilters.NetFiltersResult>>
    {
        internal static readonly NetFilterScanSourceAlt Instance = new NetFilterScanSourceAlt();

        /// <summary>
        /// This is the source used by ScanNetworkFiltersDefault. It builds its result the same way
        /// as NetFilterScanSource.
        /// </summary>
        public override FSharpOption<NetFilters.NetFiltersResult> Invoke(Unit a) =>
            NetFilters.BuildCurrentResult();
    }

    [Serializable]
    internal sealed class GpuFirstValueSelector : FSharpFunc<InfoTypes.GpuSensor, double>
    {
        internal static readonly GpuFirstValueSelector Instance = new GpuFirstValueSelector();
        /// <summary>
        /// Returns the reading that StoreSensorLog stores as gpuTemperature.
        /// </summary>
        public override double Invoke(InfoTypes.GpuSensor a) => a.TemperatureReading;
    }

    [Serializable]
    internal sealed class GpuSecondValueSelector : FSharpFunc<InfoTypes.GpuSensor, double>
    {
        internal static readonly GpuSecondValueSelector Instance = new GpuSecondValueSelector();
        /// <summary>
        /// Returns the reading that StoreSensorLog stores as gpuPower.
        /// </summary>
        public override double Invoke(InfoTypes.GpuSensor a) => a.PowerReading;
    }

    [Serializable]
    internal sealed class GpuThirdValueSelector : FSharpFunc<InfoTypes.GpuSensor, double>
    {
        internal static readonly GpuThirdValueSelector Instance = new GpuThirdValueSelector();
        /// <summary>
        /// Returns the reading that StoreSensorLog stores as gpuUsage.
        /// </summary>
        public override double Invoke(InfoTypes.GpuSensor a) => a.UsageReading;
    }

    [Serializable]
    internal sealed class GpuOptionalValueSelector : FSharpFunc<InfoTypes.GpuSensor, double>
    {
        /// <summary>
        /// StoreSensorLog uses this selector only after checking FrequencyReading on the first GPU
        /// sensor.
        /// </summary>
        internal static readonly GpuOptionalValueSelector Instance = new GpuOptionalValueSelector();
        /// <summary>
        /// This throws if FrequencyReading has no value, so callers must check it first.
        /// </summary>
        public override double Invoke(InfoTypes.GpuSensor a) => a.FrequencyReading.Value;
    }
}
