// Types and members the service's handlers call (DiagnosticsService.cs above all). What reads Windows
// (event log, registry, ETW, WMI, WFP, Authenticode, performance counters) is real code; on Linux it
// throws and the calling handler takes its own error path. DynamicBinder, the vendor sensor SDK's
// provider, is a stand-in (see its comment).
using System;
using System.Collections;
using System.Collections.Generic;
using System.Diagnostics;
using System.Diagnostics.Tracing;
using System.Linq;
using System.Reflection;
using System.Runtime.InteropServices;
using System.Security.Cryptography.X509Certificates;
using System.Threading;
using System.Threading.Tasks;
using Grpc.Core;
using Microsoft.Win32;

// Plain infrastructure types that the record and class declarations name; their callers use no members.
public class Clock { }
public sealed class CallLogger { }
public sealed class ConnectionPool { }
public sealed class CacheOptions { }
public sealed class EvictionPolicy { }
public sealed class PayloadFormatter { }
public sealed class ExpiringWindow { }
public sealed class Buffer { }
internal sealed class ProcessStatusRecord { }
internal sealed class UpdateManifest { }
internal sealed class TickCounter { }
internal sealed class FileEntry { }
internal sealed class DependencyRef { }
public enum RequestMetadata { None = 0 }
internal enum ChannelToggleState { Off = 0, On = 1 }
public enum MeasurementKind { Unknown = 0 }

/// <summary>Service state on the wire (values of the client's ServiceState).</summary>
public enum Detail { Unknown = 0, Ready = 1, Unauthorized = 2, NoSupportedSensors = 3, Partial = 4, Degraded = 5 }

/// <summary>Traceroute error kinds on the wire (values of the client's TracertErrorCode).</summary>
public enum MessagePayload { Error = 0, InvalidRequest = 2, Failed = 3, TimedOut = 4, Busy = 5 }

internal sealed class ProcessorKindSet
{
    private readonly ProcessorKind[] kinds;
    private ProcessorKindSet(ProcessorKind[] kinds) { this.kinds = kinds; }
    internal static ProcessorKindSet Create(ProcessorKind[] kinds) => new ProcessorKindSet(kinds);
    internal IReadOnlyList<ProcessorKind> GetKinds() => kinds;
}

/// <summary>Reads the machine's sensors; GetSensorData and GetSensors call it.</summary>
public abstract class SensorProvider
{
    public abstract ItemListMessage2 ReadSensors();
    public abstract MetricsMessage ReadSensorReadings();
}

/// <summary>Sensor provider off x64: Windows performance counters (the processor's, and the engines of the kinds it samples).</summary>
public sealed partial class CounterSensorProvider
{
    private Dictionary<string, PerformanceCounter> CreateCounters() => new Dictionary<string, PerformanceCounter>
    {
        ["cpu"] = new PerformanceCounter("Processor", "% Processor Time", "_Total"),
        ["freq"] = new PerformanceCounter("Processor Information", "Processor Frequency", "_Total"),
    };

    private Dictionary<string, CounterSample> engineSamples = new Dictionary<string, CounterSample>();

    /// <summary>
    /// Utilization since the last read of each adapter's engines of the sampled kinds. The engines are the
    /// "GPU Engine" instances (pid_<pid>_luid_<high>_<low>_phys_<n>_eng_<n>_engtype_<type>, one an engine and
    /// process): a GPU's 3D engines, and the compute engines of an adapter with no 3D engine (an NPU).
    /// An engine read for the first time counts 0.
    /// </summary>
    private IEnumerable<(ProcessorKind Kind, string Adapter, float Value)> ReadEngines()
    {
        if (!PerformanceCounterCategory.Exists("GPU Engine")) return Array.Empty<(ProcessorKind, string, float)>();
        Dictionary<string, CounterSample> previous = engineSamples;
        engineSamples = new PerformanceCounterCategory("GPU Engine").ReadCategory()["Utilization Percentage"].Values.Cast<InstanceData>().ToDictionary(d => d.InstanceName, d => d.Sample);
        static string Adapter(string engine) => System.Text.RegularExpressions.Regex.Match(engine, "luid_0x[0-9A-Fa-f]+_0x[0-9A-Fa-f]+").Value;
        HashSet<string> gpus = engineSamples.Keys.Where(e => e.EndsWith("engtype_3D", StringComparison.OrdinalIgnoreCase)).Select(Adapter).ToHashSet();
        return sampledKinds.GetKinds().SelectMany(kind => engineSamples
            .Where(e => kind == ProcessorKind.Gpu ? e.Key.EndsWith("engtype_3D", StringComparison.OrdinalIgnoreCase) : e.Key.EndsWith("engtype_Compute", StringComparison.OrdinalIgnoreCase) && !gpus.Contains(Adapter(e.Key)))
            .GroupBy(e => Adapter(e.Key))
            .Select(g => (kind, g.Key, g.Sum(e => previous.TryGetValue(e.Key, out CounterSample before) ? CounterSample.Calculate(before, e.Value) : 0f))))
            .ToList();
    }

    /// <summary>The processor (utilization, frequency) and each sampled GPU or NPU adapter (utilization) as the client's devices.</summary>
    public override ItemListMessage2 ReadSensors()
    {
        MetricsMessage cpu = ReadSensorReadings();
        ItemListMessage2 reply = new ItemListMessage2();
        DeviceSensorsEntry processor = new DeviceSensorsEntry { DeviceClass = DeviceKind.Processor };
        processor.Utilization.Add(new SensorEntry { Name = "Processor", Value = (float)cpu.CpuUsage, MaxValue = 100f, Unit = "%", Type = SensorKind.UtilizationCpuPackage });
        processor.Clocks.Add(new SensorEntry { Name = "Processor", Value = (float)cpu.CpuFreq, Unit = "MHz", Type = SensorKind.ClockCpu });
        reply.Devices.Add(processor);
        foreach ((ProcessorKind kind, string adapter, float value) in ReadEngines())
        {
            string name = GpuAdapterRegistry.GetAdapterNames(adapter).Item1;
            DeviceSensorsEntry device = new DeviceSensorsEntry { DeviceClass = kind == ProcessorKind.Gpu ? DeviceKind.DisplayAdapter : DeviceKind.Npu };
            device.Utilization.Add(new SensorEntry { Name = name.Length > 0 ? name : adapter, Value = value, MaxValue = 100f, Unit = "%", Type = kind == ProcessorKind.Gpu ? SensorKind.UtilizationGpu : SensorKind.UtilizationNpu });
            reply.Devices.Add(device);
        }
        return reply;
    }

    public override MetricsMessage ReadSensorReadings()
    {
        Dictionary<string, PerformanceCounter> c = counters.Value;
        lastSample = DateTime.UtcNow;
        return new MetricsMessage { CpuUsage = c["cpu"].NextValue(), CpuFreq = c["freq"].NextValue() };
    }
}

/// <summary>
/// Sensor provider on x64: a stand-in for the vendor sensor SDK (cpuidsdk64.dll, a native library that
/// can't be had here). It only binds the library and answers empty messages; what the SDK reads is not in the tree.
/// </summary>
public sealed class DynamicBinder : SensorProvider
{
    [DllImport("cpuidsdk64.dll", EntryPoint = "QueryInterface")]
    private static extern IntPtr QueryInterface(uint interfaceId);

    private static IntPtr Bind()
    {
        IntPtr handle = QueryInterface(0u);
        if (handle == IntPtr.Zero) throw new InvalidOperationException("sensor SDK returned no interface");
        return handle;
    }

    public PlayerSnapshot GetSystemInfo() { Bind(); return new PlayerSnapshot(); }
    public ConfigDocument GetDevices() { Bind(); return new ConfigDocument(); }
    public override ItemListMessage2 ReadSensors() { Bind(); return new ItemListMessage2(); }
    public override MetricsMessage ReadSensorReadings() { Bind(); return new MetricsMessage(); }
}

public static class PipeHostService
{
    public static bool IsX64Process => RuntimeInformation.ProcessArchitecture == Architecture.X64;

    /// <summary>Set once the host's start-up checks (Windows pipe host) have passed; never here.</summary>
    public static bool ChecksPassed { get; set; }
}

public sealed class UpdateInfo
{
    public TimeSpan Duration { get; init; }
    public TimeSpan Interval { get; init; }
    public bool Running { get; init; }
    internal static UpdateInfo FromWindow(MetricsWindow window) => new UpdateInfo { Duration = window.Duration, Interval = window.Interval, Running = true };
}

/// <summary>Publishes the metrics pipeline's lifecycle as events (EventSource: ETW on Windows, EventPipe elsewhere).</summary>
[EventSource(Name = "Renvato-BraveBex-Lifecycle")]
public sealed class DefaultSink : EventSource, IEventSink
{
    public static readonly DefaultSink Instance = new DefaultSink();

    public void Publish(UpdateInfo update = null)
    {
        if (update == null) Stopped();
        else Started((long)update.Duration.TotalSeconds, (long)update.Interval.TotalSeconds);
    }

    [Event(1)] private void Started(long durationSeconds, long intervalSeconds) => WriteEvent(1, durationSeconds, intervalSeconds);
    [Event(2)] private void Stopped() => WriteEvent(2);
}

/// <summary>Window of the metrics pipeline: how long to run and how often to sample.</summary>
internal sealed record MetricsWindow(TimeSpan Duration, TimeSpan Interval)
{
    internal static MetricsWindow Normalize(MetricsWindow w)
    {
        TimeSpan interval = w.Interval < TimeSpan.FromSeconds(1) ? TimeSpan.FromSeconds(1) : w.Interval;
        TimeSpan duration = w.Duration < interval ? interval : w.Duration;
        return new MetricsWindow(duration, interval);
    }
}

internal sealed record MetricsStatus(bool Running, MetricsWindow Window, DateTimeOffset? StartedAt)
{
    internal bool IsRunning() => Running;
    internal MetricsWindow GetWindow() => Window;
}

internal sealed record LookupKey(MetricsStatus Status);

/// <summary>The metrics pipeline: a kernel ETW session sampling process metrics for the window.</summary>
public sealed class ProcessController
{
    private readonly object gate = new object();
    private MetricsStatus status = new MetricsStatus(false, null, null);
    private Microsoft.Diagnostics.Tracing.Session.TraceEventSession session;
    private CancellationTokenSource stop;

    internal MetricsStatus GetStatus() { lock (gate) return status; }

    internal LookupKey GetSnapshot() => new LookupKey(GetStatus());

    internal Task<MetricsStatus> StartAsync(MetricsWindow window, CancellationToken token)
    {
        lock (gate)
        {
            if (status.Running && status.Window == window) return Task.FromResult(status);
            StopSession();
            // ETW is Windows-only; elsewhere a half-made session would crash the process in its finalizer.
            if (!OperatingSystem.IsWindows()) throw new PlatformNotSupportedException("Kernel trace sessions need Windows.");
            session = new Microsoft.Diagnostics.Tracing.Session.TraceEventSession("Renvato-BraveBex-Metrics");
            session.EnableKernelProvider(Microsoft.Diagnostics.Tracing.Parsers.KernelTraceEventParser.Keywords.Process);
            stop = new CancellationTokenSource(window.Duration);
            stop.Token.Register(() => { lock (gate) { StopSession(); status = status with { Running = false }; } });
            status = new MetricsStatus(true, window, DateTimeOffset.UtcNow);
            return Task.FromResult(status);
        }
    }

    internal Task StopAsync()
    {
        lock (gate)
        {
            StopSession();
            status = status with { Running = false };
        }
        return Task.CompletedTask;
    }

    private void StopSession()
    {
        session?.Dispose();
        session = null;
        stop?.Dispose();
        stop = null;
    }
}

/// <summary>An immutable array view.</summary>
public sealed class ReadOnlyArray<T> : IReadOnlyList<T>
{
    private readonly T[] items;
    public ReadOnlyArray(T[] items) { this.items = items ?? Array.Empty<T>(); }
    public T this[int index] => items[index];
    public int Count => items.Length;
    public IEnumerator<T> GetEnumerator() => ((IEnumerable<T>)items).GetEnumerator();
    IEnumerator IEnumerable.GetEnumerator() => items.GetEnumerator();
}

internal sealed record EventLogQuery(IReadOnlyList<EventLogPosition> Positions, int MaxEventsPerLog, bool IncludeXml, DateTimeOffset Since);

internal sealed record EventLogChannelStatus(string Channel, ulong NextRecordId, bool HasMore, bool CursorReset, string ErrorCode, int Count);

internal sealed record EventLogSnapshot(StatusReport[] Events, ReadOnlyArray<EventLogChannelStatus> Channels, bool Partial, int Total);

/// <summary>Reads the Application and System Windows event logs from the given positions.</summary>
internal static class EventLogReader
{
    internal static readonly string[] Channels = { "Application", "System" };

    internal static EventLogSnapshot Read(EventLogQuery query, CancellationToken token)
    {
        List<StatusReport> events = new List<StatusReport>();
        List<EventLogChannelStatus> channels = new List<EventLogChannelStatus>();
        foreach (string channel in Channels)
        {
            ulong after = query.Positions.FirstOrDefault(p => p.Channel == channel)?.NextRecordId ?? 0UL;
            string xpath = after > 0
                ? "*[System[EventRecordID>" + after + "]]"
                : "*[System[TimeCreated[@SystemTime>='" + query.Since.UtcDateTime.ToString("o") + "']]]";
            System.Diagnostics.Eventing.Reader.EventLogQuery logQuery = new System.Diagnostics.Eventing.Reader.EventLogQuery(channel, System.Diagnostics.Eventing.Reader.PathType.LogName, xpath);
            using System.Diagnostics.Eventing.Reader.EventLogReader reader = new System.Diagnostics.Eventing.Reader.EventLogReader(logQuery);
            int count = 0;
            ulong next = after;
            System.Diagnostics.Eventing.Reader.EventRecord record;
            while (count < query.MaxEventsPerLog && (record = reader.ReadEvent()) != null)
            {
                token.ThrowIfCancellationRequested();
                using (record)
                {
                    events.Add(new StatusReport
                    {
                        Channel = channel,
                        RecordId = (ulong)(record.RecordId ?? 0),
                        TimeCreated = record.TimeCreated?.ToUniversalTime().ToString("o") ?? string.Empty,
                        Provider = record.ProviderName ?? string.Empty,
                        EventId = record.Id,
                        Level = record.LevelDisplayName ?? string.Empty,
                        Message = record.FormatDescription() ?? string.Empty,
                        Xml = query.IncludeXml ? record.ToXml() : string.Empty
                    });
                    next = Math.Max(next, (ulong)(record.RecordId ?? 0));
                }
                count++;
            }
            channels.Add(new EventLogChannelStatus(channel, next, count >= query.MaxEventsPerLog, false, string.Empty, count));
        }
        return new EventLogSnapshot(events.ToArray(), new ReadOnlyArray<EventLogChannelStatus>(channels.ToArray()), false, events.Count);
    }
}

internal sealed record CrashReportQuery(IReadOnlyList<EventLogPosition> Positions, int MaxReports, bool IncludeFrames, DateTimeOffset Since);

internal sealed record CrashReportSnapshot(IReadOnlyList<CrashReportMessage> Reports, ReadOnlyArray<EventLogChannelStatus> Channels, bool Partial);

internal enum CrashCaptureRequestMode { Query, Disabled, Enabled, EnabledWithLocalDumps, UserModeDumpsOnly }

internal static class CrashCaptureSettings
{
    internal sealed record CaptureState(string State, string DumpFolder, int DumpCount, bool FleetOwned);
}

/// <summary>Power transitions read from the System event log (Kernel-Power).</summary>
internal sealed class PowerTransitionReport
{
    private readonly IReadOnlyList<StatusReport> events;
    private readonly bool includeAttribution;
    internal PowerTransitionReport(IReadOnlyList<StatusReport> events, bool includeAttribution) { this.events = events; this.includeAttribution = includeAttribution; }
    internal string GetSummary() => events.Count + " power transition events";

    /// <summary>One transition an event: its source (channel/record id), its time and its event id (the action).</summary>
    internal IEnumerable<PackageManifest> GetTransitions() => events.Select(e => new PackageManifest(e.Channel + "/" + e.RecordId, e.TimeCreated, default, null, null, e.EventId.ToString(),
        null, null, null, null, null, null, null, null, null, 0, 0, null, null, null, 0, 0UL, Array.Empty<FileEntry>(), Array.Empty<DependencyRef>(), Array.Empty<string>()));

    internal IEnumerable<string> GetAttributions() => includeAttribution ? events.Select(e => e.TimeCreated + " " + e.Message) : Enumerable.Empty<string>();
}

internal static class PowerTransitionReader
{
    /// <summary>
    /// The filters are cursors (event log channel, the record id read last); with no since, from the start of the log.
    /// At most the key's max entries (500 when it gives none).
    /// </summary>
    internal static PowerTransitionReport Read(SnapshotKey key, CancellationToken token)
    {
        List<EventLogPosition> positions = key.GetFilters().Select(f => new EventLogPosition { Channel = f.Key, NextRecordId = ulong.TryParse(f.Value, out ulong id) ? id : 0UL }).ToList();
        EventLogSnapshot snapshot = EventLogReader.Read(new EventLogQuery(positions, 500, false, key.GetSince() ?? DateTimeOffset.UnixEpoch), token);
        return new PowerTransitionReport(snapshot.Events.Where(e => e.Channel == "System" && e.Provider == "Microsoft-Windows-Kernel-Power")
            .Take(key.GetMaxEntries() > 0 ? key.GetMaxEntries() : 500).ToList(), key.IncludesAttribution());
    }
}

internal sealed class PowerTransitionStore { }

/// <summary>Switches the kernel power-transition ETW capture session on or off, or reports it.</summary>
internal sealed class PowerTransitionCapture
{
    private const string SessionName = "Renvato-BraveBex-PowerTransitions";
    internal sealed record CaptureState(string State, string Error);

    private readonly PowerTransitionStore store;
    private readonly FileModuleResolver resolver;

    internal PowerTransitionCapture(PowerTransitionStore store, FileModuleResolver resolver)
    {
        this.store = store;
        this.resolver = resolver;
    }

    internal CaptureState Apply(bool? enable)
    {
        bool running = Microsoft.Diagnostics.Tracing.Session.TraceEventSession.GetActiveSessionNames().Contains(SessionName);
        if (enable == true && !running)
        {
            Microsoft.Diagnostics.Tracing.Session.TraceEventSession session = new Microsoft.Diagnostics.Tracing.Session.TraceEventSession(SessionName) { StopOnDispose = false };
            session.EnableProvider("Microsoft-Windows-Kernel-Power");
            running = true;
        }
        else if (enable == false && running)
        {
            Microsoft.Diagnostics.Tracing.Session.TraceEventSession.GetActiveSession(SessionName)?.Stop();
            running = false;
        }
        return new CaptureState(running ? "Enabled" : "Disabled", string.Empty);
    }
}

internal sealed partial class FileModuleResolver
{
    internal static FileModuleResolver GetDefault() =>
        new FileModuleResolver(System.IO.Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.CommonApplicationData), "Renvato", "power-transitions.json"));
}

/// <summary>Installed programs from the registry's Uninstall keys (HKLM 64/32-bit views, HKCU).</summary>
internal static class ProgramScanner
{
    internal sealed record InstalledProgram(string DisplayName, string DisplayVersion, string Publisher, string InstallDate, string RegistryHive, string RegistryView, string Source)
    {
        internal string GetDisplayName() => DisplayName;
        internal string GetDisplayVersion() => DisplayVersion;
        internal string GetPublisher() => Publisher;
        internal string GetInstallDate() => InstallDate;
        internal string GetRegistryHive() => RegistryHive;
        internal string GetRegistryView() => RegistryView;
        internal string GetSource() => Source;
    }

    private const string UninstallKey = @"SOFTWARE\Microsoft\Windows\CurrentVersion\Uninstall";

    internal static Task<List<InstalledProgram>> GetProgramsAsync() => Task.Run(() =>
    {
        List<InstalledProgram> programs = new List<InstalledProgram>();
        foreach ((RegistryHive hive, RegistryView view) in new[] { (RegistryHive.LocalMachine, RegistryView.Registry64), (RegistryHive.LocalMachine, RegistryView.Registry32), (RegistryHive.CurrentUser, RegistryView.Default) })
        {
            using RegistryKey root = RegistryKey.OpenBaseKey(hive, view);
            using RegistryKey uninstall = root.OpenSubKey(UninstallKey);
            if (uninstall == null) continue;
            foreach (string name in uninstall.GetSubKeyNames())
            {
                using RegistryKey app = uninstall.OpenSubKey(name);
                string displayName = app?.GetValue("DisplayName") as string;
                if (string.IsNullOrWhiteSpace(displayName)) continue;
                programs.Add(new InstalledProgram(displayName, app.GetValue("DisplayVersion") as string ?? string.Empty, app.GetValue("Publisher") as string ?? string.Empty,
                    app.GetValue("InstallDate") as string ?? string.Empty, hive.ToString(), view.ToString(), "Registry"));
            }
        }
        return programs;
    });
}

/// <summary>Warranty facts from WMI (Win32_ComputerSystemProduct, Win32_BIOS).</summary>
internal static class WarrantyInfoReader
{
    internal static SummaryMessage ReadWarrantyInfo()
    {
        SummaryMessage reply = new SummaryMessage { Source = "WMI", CollectedAt = DateTimeOffset.UtcNow.ToString("o") };
        using System.Management.ManagementObjectSearcher product = new System.Management.ManagementObjectSearcher("SELECT IdentifyingNumber, Name FROM Win32_ComputerSystemProduct");
        foreach (System.Management.ManagementBaseObject o in product.Get())
        {
            reply.DeviceIdentifier = o["IdentifyingNumber"]?.ToString() ?? string.Empty;
            reply.ProductFamily = o["Name"]?.ToString() ?? string.Empty;
        }
        return reply;
    }
}

/// <summary>Authenticode signature of a file.</summary>
internal static class SignatureVerifier
{
    internal sealed record Result(bool Signed, bool Trusted)
    {
        internal bool IsSigned() => Signed;
        internal bool IsTrusted() => Trusted;
    }

    internal static Result Verify(string path)
    {
        X509Certificate2 cert;
        try
        {
            cert = new X509Certificate2(X509Certificate.CreateFromSignedFile(path));
        }
        catch (Exception)
        {
            return new Result(false, false);
        }
        using X509Chain chain = new X509Chain();
        return new Result(true, chain.Build(cert));
    }
}

/// <summary>Windows Filtering Platform providers (fwpuclnt.dll).</summary>
internal static class WfpProviderReader
{
    [DllImport("fwpuclnt.dll")]
    private static extern uint FwpmEngineOpen0(string serverName, uint authnService, IntPtr authIdentity, IntPtr session, out IntPtr engineHandle);

    [DllImport("fwpuclnt.dll")]
    private static extern uint FwpmEngineClose0(IntPtr engineHandle);

    [DllImport("fwpuclnt.dll")]
    private static extern uint FwpmProviderCreateEnumHandle0(IntPtr engineHandle, IntPtr enumTemplate, out IntPtr enumHandle);

    [DllImport("fwpuclnt.dll")]
    private static extern uint FwpmProviderEnum0(IntPtr engineHandle, IntPtr enumHandle, uint numEntriesRequested, out IntPtr entries, out uint numEntriesReturned);

    [DllImport("fwpuclnt.dll")]
    private static extern uint FwpmProviderDestroyEnumHandle0(IntPtr engineHandle, IntPtr enumHandle);

    [DllImport("fwpuclnt.dll")]
    private static extern void FwpmFreeMemory0(ref IntPtr p);

    /// <summary>FWPM_PROVIDER0.</summary>
    [StructLayout(LayoutKind.Sequential, CharSet = CharSet.Unicode)]
    private struct Provider
    {
        public Guid ProviderKey;
        public string Name;
        public string Description;
        public uint Flags;
        public ByteBlob ProviderData;
        public string ServiceName;
    }

    /// <summary>FWP_BYTE_BLOB.</summary>
    private struct ByteBlob
    {
        public uint Size;
        public IntPtr Data;
    }

    /// <summary>The engine's providers, a page at a time until a page comes back short.</summary>
    internal static ItemList CollectProviderReport()
    {
        uint rc = FwpmEngineOpen0(null, 10u, IntPtr.Zero, IntPtr.Zero, out IntPtr engine);
        if (rc != 0) return new ItemList { ErrorMessage = "FwpmEngineOpen0 failed: " + rc };
        ItemList list = new ItemList();
        rc = FwpmProviderCreateEnumHandle0(engine, IntPtr.Zero, out IntPtr enumHandle);
        if (rc != 0) list.ErrorMessage = "FwpmProviderCreateEnumHandle0 failed: " + rc;
        uint count = rc == 0 ? 100u : 0u;
        while (count == 100u)
        {
            rc = FwpmProviderEnum0(engine, enumHandle, 100u, out IntPtr entries, out count);
            if (rc != 0) { list.ErrorMessage = "FwpmProviderEnum0 failed: " + rc; break; }
            for (int i = 0; i < count; i++)
            {
                Provider p = Marshal.PtrToStructure<Provider>(Marshal.ReadIntPtr(entries, i * IntPtr.Size));
                list.Benchmarks.Add(new TextMessage2 { Name = p.Name ?? string.Empty, Description = p.Description ?? string.Empty, ProviderKey = p.ProviderKey.ToString() });
            }
            FwpmFreeMemory0(ref entries);
        }
        if (enumHandle != IntPtr.Zero) FwpmProviderDestroyEnumHandle0(engine, enumHandle);
        FwpmEngineClose0(engine);
        return list;
    }
}

public static partial class ProcessTracker
{
    /// <summary>Exports the local security policy (secedit) and audit policy (auditpol).</summary>
    internal static RecordMessage ExportSecurityPolicy()
    {
        string dir = System.IO.Directory.CreateTempSubdirectory("bravebex-policy").FullName;
        try
        {
            string inf = System.IO.Path.Combine(dir, "secedit.inf");
            string csv = System.IO.Path.Combine(dir, "auditpol.csv");
            Run("secedit.exe", "/export /cfg \"" + inf + "\" /quiet");
            Run("auditpol.exe", "/backup /file:\"" + csv + "\"");
            return new RecordMessage { SeceditInf = System.IO.File.ReadAllText(inf), AuditpolCsv = System.IO.File.ReadAllText(csv) };
        }
        finally
        {
            System.IO.Directory.Delete(dir, true);
        }
    }

    private static void Run(string file, string arguments)
    {
        using Process p = Process.Start(new ProcessStartInfo(file, arguments) { UseShellExecute = false, CreateNoWindow = true });
        p.WaitForExit();
    }
}

/// <summary>One traceroute stream message: an output line, a diagnostic, or completion.</summary>
public sealed partial class EventPayload : Google.Protobuf.IMessage<EventPayload>, Google.Protobuf.IBufferMessage
{
    private static readonly Google.Protobuf.MessageParser<EventPayload> _parser = new Google.Protobuf.MessageParser<EventPayload>(() => new EventPayload());
    public static Google.Protobuf.MessageParser<EventPayload> Parser => _parser;
    Google.Protobuf.Reflection.MessageDescriptor Google.Protobuf.IMessage.Descriptor => ProtoDescriptors.Descriptor.MessageTypes[23];
    private Google.Protobuf.UnknownFieldSet _unknownFields;
    public ProtoMessage Output { get; set; }
    public TaggedEnumMessage DebugMessage { get; set; }
    public FlagMessage Completed { get; set; }

    public void MergeFrom(EventPayload other)
    {
        if (other.Output != null) Output = other.Output;
        if (other.DebugMessage != null) DebugMessage = other.DebugMessage;
        if (other.Completed != null) Completed = other.Completed;
        _unknownFields = Google.Protobuf.UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
    }
    public void MergeFrom(Google.Protobuf.CodedInputStream input) => input.ReadRawMessage(this);
    public void WriteTo(Google.Protobuf.CodedOutputStream output) => output.WriteRawMessage(this);
    public int CalculateSize()
    {
        int size = 0;
        if (Output != null) size += 1 + Google.Protobuf.CodedOutputStream.ComputeMessageSize(Output);
        if (DebugMessage != null) size += 1 + Google.Protobuf.CodedOutputStream.ComputeMessageSize(DebugMessage);
        if (Completed != null) size += 1 + Google.Protobuf.CodedOutputStream.ComputeMessageSize(Completed);
        return size + (_unknownFields?.CalculateSize() ?? 0);
    }
    public EventPayload Clone() => new EventPayload { Output = Output?.Clone(), DebugMessage = DebugMessage?.Clone(), Completed = Completed?.Clone(), _unknownFields = Google.Protobuf.UnknownFieldSet.Clone(_unknownFields) };
    public bool Equals(EventPayload other) => other != null && Equals(Output, other.Output) && Equals(DebugMessage, other.DebugMessage) && Equals(Completed, other.Completed);
    public override bool Equals(object other) => Equals(other as EventPayload);
    public override int GetHashCode() => HashCode.Combine(Output, DebugMessage, Completed);
    public override string ToString() => Google.Protobuf.JsonFormatter.ToDiagnosticString(this);
    void Google.Protobuf.IBufferMessage.InternalWriteTo(ref Google.Protobuf.WriteContext output)
    {
        if (Output != null) { output.WriteTag(1, Google.Protobuf.WireFormat.WireType.LengthDelimited); output.WriteMessage(Output); }
        if (DebugMessage != null) { output.WriteTag(2, Google.Protobuf.WireFormat.WireType.LengthDelimited); output.WriteMessage(DebugMessage); }
        if (Completed != null) { output.WriteTag(3, Google.Protobuf.WireFormat.WireType.LengthDelimited); output.WriteMessage(Completed); }
        _unknownFields?.WriteTo(ref output);
    }
    void Google.Protobuf.IBufferMessage.InternalMergeFrom(ref Google.Protobuf.ParseContext input)
    {
        uint tag;
        while ((tag = input.ReadTag()) != 0)
        {
            switch (Google.Protobuf.WireFormat.GetTagFieldNumber(tag))
            {
                case 1: Output = new ProtoMessage(); input.ReadMessage(Output); break;
                case 2: DebugMessage = new TaggedEnumMessage(); input.ReadMessage(DebugMessage); break;
                case 3: Completed = new FlagMessage(); input.ReadMessage(Completed); break;
                default: _unknownFields = Google.Protobuf.UnknownFieldSet.MergeFieldFrom(_unknownFields, ref input); break;
            }
        }
    }
}

/// <summary>Reply of GetPowerTransitions: transition lines, attribution lines and a summary.</summary>
public sealed partial class PowerTransitions : Google.Protobuf.IMessage<PowerTransitions>, Google.Protobuf.IBufferMessage
{
    private static readonly Google.Protobuf.MessageParser<PowerTransitions> _parser = new Google.Protobuf.MessageParser<PowerTransitions>(() => new PowerTransitions());
    private static readonly Google.Protobuf.FieldCodec<SessionSnapshot> _transitionCodec = Google.Protobuf.FieldCodec.ForMessage(10u, SessionSnapshot.Parser);
    private static readonly Google.Protobuf.FieldCodec<string> _attributionCodec = Google.Protobuf.FieldCodec.ForString(18u);
    public static Google.Protobuf.MessageParser<PowerTransitions> Parser => _parser;
    Google.Protobuf.Reflection.MessageDescriptor Google.Protobuf.IMessage.Descriptor => ProtoDescriptors.Descriptor.MessageTypes[24];
    private Google.Protobuf.UnknownFieldSet _unknownFields;
    public Google.Protobuf.Collections.RepeatedField<SessionSnapshot> TransitionLines { get; } = new Google.Protobuf.Collections.RepeatedField<SessionSnapshot>();
    public Google.Protobuf.Collections.RepeatedField<string> AttributionLines { get; } = new Google.Protobuf.Collections.RepeatedField<string>();
    public string SummaryText { get; set; } = string.Empty;

    public void MergeFrom(PowerTransitions other)
    {
        TransitionLines.Add(other.TransitionLines);
        AttributionLines.Add(other.AttributionLines);
        if (other.SummaryText.Length != 0) SummaryText = other.SummaryText;
        _unknownFields = Google.Protobuf.UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
    }
    public void MergeFrom(Google.Protobuf.CodedInputStream input) => input.ReadRawMessage(this);
    public void WriteTo(Google.Protobuf.CodedOutputStream output) => output.WriteRawMessage(this);
    public int CalculateSize()
    {
        int size = TransitionLines.CalculateSize(_transitionCodec) + AttributionLines.CalculateSize(_attributionCodec);
        if (SummaryText.Length != 0) size += 1 + Google.Protobuf.CodedOutputStream.ComputeStringSize(SummaryText);
        return size + (_unknownFields?.CalculateSize() ?? 0);
    }
    public PowerTransitions Clone() { PowerTransitions c = new PowerTransitions(); c.MergeFrom(this); return c; }
    public bool Equals(PowerTransitions other) => other != null && TransitionLines.Equals(other.TransitionLines) && AttributionLines.Equals(other.AttributionLines) && SummaryText == other.SummaryText;
    public override bool Equals(object other) => Equals(other as PowerTransitions);
    public override int GetHashCode() => HashCode.Combine(TransitionLines, AttributionLines, SummaryText);
    public override string ToString() => Google.Protobuf.JsonFormatter.ToDiagnosticString(this);
    void Google.Protobuf.IBufferMessage.InternalWriteTo(ref Google.Protobuf.WriteContext output)
    {
        TransitionLines.WriteTo(ref output, _transitionCodec);
        AttributionLines.WriteTo(ref output, _attributionCodec);
        if (SummaryText.Length != 0) { output.WriteTag(4, Google.Protobuf.WireFormat.WireType.LengthDelimited); output.WriteString(SummaryText); }
        _unknownFields?.WriteTo(ref output);
    }
    void Google.Protobuf.IBufferMessage.InternalMergeFrom(ref Google.Protobuf.ParseContext input)
    {
        uint tag;
        while ((tag = input.ReadTag()) != 0)
        {
            switch (Google.Protobuf.WireFormat.GetTagFieldNumber(tag))
            {
                case 1: TransitionLines.AddEntriesFrom(ref input, _transitionCodec); break;
                case 2: AttributionLines.AddEntriesFrom(ref input, _attributionCodec); break;
                case 4: SummaryText = input.ReadString(); break;
                default: _unknownFields = Google.Protobuf.UnknownFieldSet.MergeFieldFrom(_unknownFields, ref input); break;
            }
        }
    }
}

internal sealed partial class FileModuleResolver
{
    private static string DefaultRewrite(string path) => path;

    private static bool IsWithinDirectory(string directory, string root)
    {
        string dir = System.IO.Path.TrimEndingDirectorySeparator(System.IO.Path.GetFullPath(directory));
        string top = System.IO.Path.TrimEndingDirectorySeparator(System.IO.Path.GetFullPath(root));
        return dir.Equals(top, StringComparison.Ordinal) || dir.StartsWith(top + System.IO.Path.DirectorySeparatorChar, StringComparison.Ordinal);
    }

    /// <summary>Records the capture toggle in the resolver's file.</summary>
    public void Register(ChannelToggleState state)
    {
        System.IO.Directory.CreateDirectory(_directory);
        System.IO.File.WriteAllText(_rewriteFn(_filePath), state.ToString());
    }
}

internal sealed partial class ChannelFactory
{
    /// <summary>A key store over the folder chain from basePath to targetPath: each value is a file in the last folder.</summary>
    public IKeyStore GetRelativePath(string basePath, string targetPath) => new FolderKeyStore(EnumeratePathChain(basePath, targetPath).Last());

    private sealed class FolderKeyStore : IKeyStore
    {
        private readonly string folder;
        internal FolderKeyStore(string folder) { this.folder = folder; }
        public bool IsAvailable() => System.IO.Directory.Exists(folder);
        public bool HasValue(string name) => System.IO.File.Exists(System.IO.Path.Combine(folder, name));
        public void SetValue(string name, bool value) => System.IO.File.WriteAllText(System.IO.Path.Combine(folder, name), value.ToString());
        public void SetValue(string name, string value) => System.IO.File.WriteAllText(System.IO.Path.Combine(folder, name), value);
        public void DeleteValue(string name, bool throwOnMissing)
        {
            string path = System.IO.Path.Combine(folder, name);
            if (throwOnMissing && !System.IO.File.Exists(path)) throw new System.IO.FileNotFoundException(path);
            System.IO.File.Delete(path);
        }
        public void Dispose() { }
    }
}

public sealed partial class CallbackTraceEvent
{
    private int FirstPayloadField() => GetInt32At(0);
    private int SecondPayloadField() => GetInt32At(4);
}

public readonly partial struct LongTriple
{
    private bool PrintMembers(System.Text.StringBuilder sb)
    {
        sb.Append("First = ").Append(_first).Append(", Second = ").Append(_second).Append(", Third = ").Append(_third);
        return true;
    }
}
