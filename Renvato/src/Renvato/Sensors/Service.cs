/*
 * Gathers sensor readings into immutable InfoTypes.Sensors records and forwards monitoring
 * requests to L2Service only when the platform check passes. BuildSensors starts from a zeroed
 * record and merges probed readings through ApplySensorOverrides. It then fills in memory, battery
 * and power-source fields, building a new record at each step because the record is never mutated.
 * GetNetworkSensor finds the first up gateway adapter and returns either a Wi-Fi reading or a
 * reading that carries only link speed. When the OS check fails, each L2 wrapper returns None, an
 * Error result or an async None, depending on its return type.
 */
using System;
using System.Linq;
using System.Net.NetworkInformation;
using System.Runtime.InteropServices;
using System.Threading;
using Microsoft.FSharp.Collections;
using Microsoft.FSharp.Control;
using Microsoft.FSharp.Core;
using BraveBex;

namespace Renvato.Sensors
{
    public static partial class Service
    {
        /// <summary>
        /// Uses the same PlatformInfo.IsSupportedOs check as IsRuntimeAvailable and the L2 wrappers
        /// below.
        /// </summary>
        public static bool IsAvailable() => PlatformInfo.IsSupportedOs();

        /// <summary>
        /// Returns None when no gateway adapter is up or when anything inside the outer try throws,
        /// so callers never see an exception from here.
        /// </summary>
        public static FSharpOption<InfoTypes.NetworkSensor> GetNetworkSensor()
        {
            try
            {
                // Only Linux gets real adapter speeds from LinuxSystemInfo; every other OS passes
                // an empty map to GetGatewayAdapters.
                FSharpMap<string, double> linuxSpeeds =
                    RuntimeInformation.IsOSPlatform(OSPlatform.Linux)
                        ? LinuxSystemInfo.GetNetworkAdapterSpeeds()
                        : MapModule.Empty<string, double>();

                // Takes the first adapter whose isUp is true, in the order GetGatewayAdapters
                // returns them; later up adapters are ignored.
                InfoTypes.NetworkAdapter active =
                    PartService.GetGatewayAdapters(linuxSpeeds).FirstOrDefault(n => n.isUp);

                // A null FSharpOption is how None looks from C#, so no up adapter means no network
                // sensor.
                if (active == null)
                {
                    return null;
                }

                // Wireless adapters on Windows or macOS return the Wi-Fi result directly, even
                // when it is None, and never fall back to the speed-only sensor; wireless adapters
                // on other systems fall through to it.
                if (active.interfaceType == NetworkInterfaceType.Wireless80211)
                {
                    if (RuntimeInformation.IsOSPlatform(OSPlatform.Windows))
                    {
                        // Null is passed as the F# unit argument.
                        return GetWindowsWiFiSensor(null);
                    }

                    if (RuntimeInformation.IsOSPlatform(OSPlatform.OSX))
                    {
                        // Any failure while reading the macOS Wi-Fi state yields None instead of
                        // the speed-only sensor.
                        try
                        {
                            FSharpOption<Renvato.Mac.WiFiSignal.WiFiInfo> wifi = Renvato.Mac.WiFiSignal.GetCurrentWiFiInfo();
                            // BuildWiFiSensor reads wifi.Value, so it is only called after None
                            // has been ruled out here.
                            return wifi == null ? null : BuildWiFiSensor(wifi, null);
                        }
                        catch (Exception)
                        {
                            return null;
                        }
                    }
                }

                // Speed-only reading: every field is zero except the fifth, which is the adapter
                // speed divided by 1e6; for example, a speed of 1,000,000,000 becomes 1000.
                return FSharpOption<InfoTypes.NetworkSensor>.Some(
                    new InfoTypes.NetworkSensor(0d, 0d, 0d, 0d, active.speed / 1e6, 0d));
            }
            catch (Exception)
            {
                return null;
            }
        }

        /// <summary>
        /// Returns the string ResourceDecoder maps to this fixed key; the timeout wrappers use it
        /// as the Failed3 error message when the OS is unsupported.
        /// </summary>
        internal static string GetLookupText() => ResourceDecoder.LookupString(-1293299411);

        internal static bool IsRuntimeAvailable() => PlatformInfo.IsSupportedOs();

        // --- l2 ---

        public static FSharpOption<ProcessMetricsReply> GetProcessMetrics(int startMs, string procName) =>
            PlatformInfo.IsSupportedOs() ? L2Service.GetProcessMetrics(startMs, procName) : null;

        public static FSharpOption<ProcessMetricsReply> GetProcessMetricsWithOptions(int startMs, string procName, ProcessMetadataOptions options, EventInclusionMode inclusion) =>
            PlatformInfo.IsSupportedOs() ? L2Service.GetProcessMetricsWithOptions(startMs, procName, options, inclusion) : null;

        public static FSharpOption<ProcessMetricsReply> GetProcessMetricsByRequest(ProcessMetricsRequest req) =>
            PlatformInfo.IsSupportedOs() ? L2Service.GetProcessMetricsByRequest(req) : null;

        public static FSharpOption<EventLogReply> GetEventLog(EventLogRequest req) =>
            PlatformInfo.IsSupportedOs() ? L2Service.GetEventLog(req) : null;

        public static FSharpOption<MetricsManagerStatusReply> GetMetricsManagerStatus() =>
            PlatformInfo.IsSupportedOs() ? L2Service.GetMetricsManagerStatus() : null;

        /// <summary>
        /// Unlike the option-returning wrappers, the timeout variants report an unsupported OS as
        /// an Error result, so the caller receives a message instead of a bare None.
        /// </summary>
        public static FSharpResult<MetricsManagerStatusReply, L2Service.MonitoringCallError> GetMetricsManagerStatusWithTimeout(TimeSpan timeout)
        {
            if (PlatformInfo.IsSupportedOs())
            {
                return L2Service.GetMetricsManagerStatusWithTimeout(timeout);
            }
            return FSharpResult<MetricsManagerStatusReply, L2Service.MonitoringCallError>.NewError(
                L2Service.MonitoringCallError.Failed3(GetLookupText()));
        }

        /// <summary>
        /// Same shape as GetMetricsManagerStatusWithTimeout: the timeout is passed through on a
        /// supported OS and ignored otherwise.
        /// </summary>
        public static FSharpResult<ProcessMetricsReply, L2Service.MonitoringCallError> GetProcessMetricsWithTimeout(int startMs, string procName, TimeSpan timeout)
        {
            if (PlatformInfo.IsSupportedOs())
            {
                return L2Service.GetProcessMetricsWithTimeout(startMs, procName, timeout);
            }
            return FSharpResult<ProcessMetricsReply, L2Service.MonitoringCallError>.NewError(
                L2Service.MonitoringCallError.Failed3(GetLookupText()));
        }

        public static FSharpOption<MetricsManagerStatusReply> GetLatestMetricsStatus() =>
            PlatformInfo.IsSupportedOs() ? L2Service.GetLatestMetricsStatus() : null;

        public static FSharpOption<MetricsManagerStatusReply> GetMetricsStatusByIds(int seconds, int timeoutSeconds) =>
            PlatformInfo.IsSupportedOs() ? L2Service.GetMetricsStatusByIds(seconds, timeoutSeconds) : null;

        /// <summary>
        /// Both integer arguments and the timeout go straight to L2Service; nothing here checks
        /// their ranges.
        /// </summary>
        public static FSharpResult<MetricsManagerStatusReply, L2Service.MonitoringCallError> GetMetricsStatusByIdsWithTimeout(int seconds, int timeoutSeconds, TimeSpan timeout)
        {
            if (PlatformInfo.IsSupportedOs())
            {
                return L2Service.GetMetricsStatusByIdsWithTimeout(seconds, timeoutSeconds, timeout);
            }
            return FSharpResult<MetricsManagerStatusReply, L2Service.MonitoringCallError>.NewError(
                L2Service.MonitoringCallError.Failed3(GetLookupText()));
        }

        public static FSharpOption<MetricsManagerStatusReply> GetMetricsManagerHealth() =>
            PlatformInfo.IsSupportedOs() ? L2Service.GetMetricsManagerHealth() : null;

        /// <summary>
        /// Calls supported with a null unit; if it yields Some, that value is wrapped in a new Some
        /// and unsupported is never invoked. unsupported runs only when supported returns None.
        /// Exceptions from either function propagate to the caller.
        /// </summary>
        internal static FSharpOption<T> FirstOrElse<T>(FSharpFunc<Unit, FSharpOption<T>> supported, FSharpFunc<Unit, FSharpOption<T>> unsupported)
        {
            FSharpOption<T> result = supported.Invoke(null);
            if (result != null)
            {
                return FSharpOption<T>.Some(result.Value);
            }
            return unsupported.Invoke(null);
        }

        /// <summary>
        /// Checks Windows and Linux directly instead of PlatformInfo, and both branches make the
        /// same call; any other OS gets None.
        /// </summary>
        public static FSharpOption<InstalledDriversReply> GetInstalledDrivers()
        {
            if (RuntimeInformation.IsOSPlatform(OSPlatform.Windows))
            {
                return L2Service.GetInstalledDrivers();
            }
            if (RuntimeInformation.IsOSPlatform(OSPlatform.Linux))
            {
                return L2Service.GetInstalledDrivers();
            }
            return null;
        }

        public static FSharpOption<CrashReportReply> GetCrashReport(CrashReportRequest req) =>
            PlatformInfo.IsSupportedOs() ? L2Service.GetCrashReport(req) : null;

        /// <summary>
        /// On an unsupported OS this returns an async that completes with None without starting any
        /// work, so timeout and ct go unused.
        /// </summary>
        public static FSharpAsync<FSharpOption<PowerTransitionReply>> RequestPowerTransitionAsync(PowerTransitionRequest req, FSharpOption<TimeSpan> timeout, CancellationToken ct)
        {
            if (PlatformInfo.IsSupportedOs())
            {
                return L2Service.RequestPowerTransitionAsync(req, timeout, ct);
            }
            return ExtraTopLevelOperators.DefaultAsyncBuilder.Return<FSharpOption<PowerTransitionReply>>(null);
        }

        /// <summary>
        /// The power-transition capture queries are gated on Windows alone, not on PlatformInfo.
        /// </summary>
        public static FSharpOption<PowerTransitionCaptureStatusReply> GetPowerTransitionCaptureStatus() =>
            RuntimeInformation.IsOSPlatform(OSPlatform.Windows) ? L2Service.GetPowerTransitionCaptureStatus() : null;

        public static FSharpOption<PowerTransitionCaptureStatusReply> GetPowerTransitionCaptureStatusFor(bool enable) =>
            RuntimeInformation.IsOSPlatform(OSPlatform.Windows) ? L2Service.GetPowerTransitionCaptureStatusFor(enable) : null;

        public static FSharpOption<CrashCaptureStatusReply> GetCrashCaptureStatus() =>
            PlatformInfo.IsSupportedOs() ? L2Service.GetCrashCaptureStatus() : null;

        public static FSharpOption<CrashCaptureStatusReply> GetCrashCaptureStatusWith(bool enable, bool includeDumps) =>
            PlatformInfo.IsSupportedOs() ? L2Service.GetCrashCaptureStatusWith(enable, includeDumps) : null;

        // --- getSensors ---

        internal static InfoTypes.Sensors ApplySensorOverrides(InfoTypes.Sensors sensors, FSharpOption<InfoTypes.Sensors> probed, FSharpOption<int> queueLength, FSharpOption<InfoTypes.NetworkSensor> networkSensor)
        {
            // The probed record replaces the base only when it is Some and has at least one CPU
            // sensor; otherwise the base record, including its queue length and network, is
            // returned unchanged.
            if (probed != null)
            {
                InfoTypes.Sensors source = probed.Value;
                if (source.cpuSensors.Length > 0)
                {
                    // A probed CPU that lacks a queue length gets the caller's queueLength, while
                    // one that already has a value keeps it.
                    FSharpList<InfoTypes.CpuSensor> newCpus = ListModule.OfSeq(source.cpuSensors.Select(cpu =>
                        cpu.queueLength == null
                            ? new InfoTypes.CpuSensor(cpu.temperature, cpu.power, cpu.usage, cpu.frequency, cpu.maxFrequency, queueLength)
                            : cpu));

                    // Prefers the probed network sensor and uses the separately read one only when
                    // the probe has none.
                    FSharpOption<InfoTypes.NetworkSensor> newNetwork =
                        source.networkSensor != null ? source.networkSensor : networkSensor;

                    // Every field except two comes from the probed record: CPUs are rebuilt above
                    // and cpuTopology is kept from the base sensors.
                    return new InfoTypes.Sensors(newCpus, source.gpuSensors, newNetwork, source.batteryDesignCapacity, source.batteryFullCapacity,
                                                 source.batteryCycles, source.batteryPercent, source.batteryRate, source.isOnBattery, source.batteryMins,
                                                 source.memUsage, sensors.cpuTopology);
                }
            }
            return sensors;
        }

        /// <summary>
        /// Primary wins only when it lies within 0 to 100 inclusive. Fallback is used without a
        /// range check, and the result is 0 when both are missing. For example, primary 150 with
        /// fallback 80 gives 80, and primary -1 with no fallback gives 0.
        /// </summary>
        internal static double PickPercentage(FSharpOption<double> primary, FSharpOption<double> fallback)
        {
            if (primary != null && primary.Value >= 0d && primary.Value <= 100d)
            {
                return primary.Value;
            }
            if (fallback != null)
            {
                return fallback.Value;
            }
            return 0d;
        }

        /// <summary>
        /// Besides removing each CPU's queue length, this also sets networkSensor to None in the
        /// returned record.
        /// </summary>
        public static InfoTypes.Sensors ClearCpuQueueLengths(InfoTypes.Sensors sensor)
        {
            FSharpList<InfoTypes.CpuSensor> normalizedCpus = ListModule.OfSeq(sensor.cpuSensors.Select(cpu =>
                new InfoTypes.CpuSensor(cpu.temperature, cpu.power, cpu.usage, cpu.frequency, cpu.maxFrequency, null)));

            return new InfoTypes.Sensors(normalizedCpus, sensor.gpuSensors, null, sensor.batteryDesignCapacity, sensor.batteryFullCapacity,
                                         sensor.batteryCycles, sensor.batteryPercent, sensor.batteryRate, sensor.isOnBattery, sensor.batteryMins,
                                         sensor.memUsage, sensor.cpuTopology);
        }

        /// <summary>
        /// With forUpload set, the queue-length and network reads are skipped and the final record
        /// has both cleared.
        /// </summary>
        public static InfoTypes.Sensors BuildSensors(bool forUpload)
        {
            FSharpOption<int> queueLength = forUpload ? null : GetCpuQueueLength();
            FSharpOption<InfoTypes.NetworkSensor> network = forUpload ? null : GetNetworkSensor();

            // The baseline has one all-zero CPU, one all-zero GPU, zero battery fields,
            // isOnBattery false, memUsage 0 and no topology, so any field no later step fills
            // stays at these values.
            InfoTypes.Sensors sensors = new InfoTypes.Sensors(
                FSharpList<InfoTypes.CpuSensor>.Cons(
                    new InfoTypes.CpuSensor(0d, 0d, 0d, 0d, null, queueLength),
                    FSharpList<InfoTypes.CpuSensor>.Empty),
                FSharpList<InfoTypes.GpuSensor>.Cons(
                    new InfoTypes.GpuSensor(0, 0, 0d, 0d, 0d, null, FSharpList<Tuple<string, double>>.Empty),
                    FSharpList<InfoTypes.GpuSensor>.Empty),
                network,
                0,
                0,
                0,
                0d,
                0,
                false,
                null,
                0d,
                null);

            // If L2Service.ReadSensors returns no CPUs, the baseline above survives as is.
            sensors = ApplySensorOverrides(sensors, L2Service.ReadSensors(), queueLength, network);

            // The power source is read here and only applied after the battery fields are set,
            // because the UNSPEC case depends on batteryRate.
            Power.PowerSource powerSource = Power.GetPowerSource();

            // A memUsage of exactly 0 is treated as missing; GetMemoryLoad is asked for a value on
            // every OS, and None leaves it at 0.
            if (sensors.memUsage == 0d)
            {
                FSharpOption<double> memoryLoad = WindowsSystemInfo.GetMemoryLoad();
                if (memoryLoad != null)
                {
                    sensors = new InfoTypes.Sensors(sensors.cpuSensors, sensors.gpuSensors, sensors.networkSensor, sensors.batteryDesignCapacity, sensors.batteryFullCapacity,
                                                    sensors.batteryCycles, sensors.batteryPercent, sensors.batteryRate, sensors.isOnBattery, sensors.batteryMins,
                                                    memoryLoad.Value, sensors.cpuTopology);
                }
            }

            // Both battery sources are read up front; the Power percentage is preferred and the
            // battery record's chargePercent only fills in when that is missing or outside 0..100.
            // The battery record comes from the Windows device API, so other systems have none.
            FSharpOption<Renvato.Windows.Battery.BattInfo> battery = OperatingSystem.IsWindows() ? Renvato.Windows.Battery.ReadBatteryInfo() : null;
            FSharpOption<double> batteryPercent = Power.GetBatteryPercent();

            // When there is a battery record, its capacities, cycle count, rate and remaining
            // minutes replace the current values.
            if (battery != null)
            {
                Renvato.Windows.Battery.BattInfo battInfo = battery.Value;
                // A missing rate becomes 0, which the UNSPEC power-source case below does not
                // treat as discharging.
                int rate = battInfo.rate != null ? battInfo.rate.Value : 0;
                sensors = new InfoTypes.Sensors(
                    sensors.cpuSensors,
                    sensors.gpuSensors,
                    sensors.networkSensor,
                    battInfo.designedCapacity,
                    battInfo.fullChargedCapacity,
                    battInfo.cycleCount,
                    PickPercentage(batteryPercent, battInfo.chargePercent),
                    rate,
                    sensors.isOnBattery,
                    battInfo.remainingMinutes,
                    sensors.memUsage,
                    sensors.cpuTopology);
            }
            else
            {
                // Without a battery record only the percentage changes; a Power percentage that is
                // missing or outside 0..100 sets it to 0.
                sensors = new InfoTypes.Sensors(sensors.cpuSensors, sensors.gpuSensors, sensors.networkSensor, sensors.batteryDesignCapacity, sensors.batteryFullCapacity,
                                                sensors.batteryCycles, PickPercentage(batteryPercent, null), sensors.batteryRate, sensors.isOnBattery, sensors.batteryMins,
                                                sensors.memUsage, sensors.cpuTopology);
            }

            // Power source is applied on Windows and Linux only; elsewhere isOnBattery keeps the
            // probed value, or false from the baseline.
            if (RuntimeInformation.IsOSPlatform(OSPlatform.Windows) || RuntimeInformation.IsOSPlatform(OSPlatform.Linux))
            {
                switch (powerSource.Tag)
                {
                    case Power.PowerSource.Tags.BATTERY:
                        sensors = new InfoTypes.Sensors(sensors.cpuSensors, sensors.gpuSensors, sensors.networkSensor, sensors.batteryDesignCapacity, sensors.batteryFullCapacity,
                                                        sensors.batteryCycles, sensors.batteryPercent, sensors.batteryRate, true, sensors.batteryMins,
                                                        sensors.memUsage, sensors.cpuTopology);
                        break;
                    case Power.PowerSource.Tags.ADAPTER:
                        sensors = new InfoTypes.Sensors(sensors.cpuSensors, sensors.gpuSensors, sensors.networkSensor, sensors.batteryDesignCapacity, sensors.batteryFullCapacity,
                                                        sensors.batteryCycles, sensors.batteryPercent, sensors.batteryRate, false, sensors.batteryMins,
                                                        sensors.memUsage, sensors.cpuTopology);
                        break;
                    // An unspecified source marks battery power only when the rate is negative;
                    // for example, a rate of -1200 sets isOnBattery to true, while 0 leaves the
                    // current value as it is.
                    case Power.PowerSource.Tags.UNSPEC:
                        if (sensors.batteryRate < 0)
                        {
                            sensors = new InfoTypes.Sensors(sensors.cpuSensors, sensors.gpuSensors, sensors.networkSensor, sensors.batteryDesignCapacity, sensors.batteryFullCapacity,
                                                            sensors.batteryCycles, sensors.batteryPercent, sensors.batteryRate, true, sensors.batteryMins,
                                                            sensors.memUsage, sensors.cpuTopology);
                        }
                        break;
                }
            }

            // Clearing happens last, so the upload record loses queue lengths and network even if
            // the probed data supplied them.
            return forUpload ? ClearCpuQueueLengths(sensors) : sensors;
        }

        /// <summary>
        /// Always builds with forUpload false; when a cached value is reused instead of probing
        /// again is decided by Cache.GetOrProbe.
        /// </summary>
        public static InfoTypes.Sensors GetCachedSensors() =>
            Cache.GetOrProbe(FuncConvert.FromFunc<Unit, InfoTypes.Sensors>(_ => BuildSensors(false)));

        /// <summary>
        /// A snapshot is valid when Snapshot.IsEmpty finds a reading in it.
        /// </summary>
        public static bool IsSnapshotValid(InfoTypes.Sensors sensors) => !Snapshot.IsEmpty(sensors);

        /// <summary>
        /// wifi must be Some, since .Value is read without a check. Each missing optional reading
        /// becomes 0, the unit argument goes unused, and the third sensor field is filled from snr.
        /// </summary>
        internal static FSharpOption<InfoTypes.NetworkSensor> BuildWiFiSensor(FSharpOption<Renvato.Mac.WiFiSignal.WiFiInfo> wifi, Unit unit)
        {
            Renvato.Mac.WiFiSignal.WiFiInfo info = wifi.Value;

            double rssi = info.rssi != null ? info.rssi.Value : 0d;
            double noise = info.noise != null ? info.noise.Value : 0d;
            double channel = info.snr != null ? info.snr.Value : 0d;
            double quality = info.quality;
            double rate = info.rate != null ? info.rate.Value : 0d;

            double security = 0d;
            // Security counts only when its text parses as a double under the current culture;
            // non-numeric or missing text leaves it at 0.
            if (info.security != null && double.TryParse(info.security.Value, out double parsed))
            {
                security = parsed;
            }

            return FSharpOption<InfoTypes.NetworkSensor>.Some(
                new InfoTypes.NetworkSensor(rssi, noise, channel, quality, rate, security));
        }
    }
}
