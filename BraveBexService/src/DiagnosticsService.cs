/*
 * Serves machine diagnostics over gRPC: event logs, crash reports and crash-capture settings,
 * power transitions, installed software and drivers, sensors, metrics-pipeline control and a
 * streamed tracert run. Every handler except GetServiceStatus first calls IsCallAllowed and
 * returns an empty or "Denied" reply when it fails, then calls a reader, provider or the shared
 * ProcessController and maps the result into a protobuf reply. Most handlers turn exceptions into
 * empty, "Unavailable" or "Failed" replies, but rethrow cancellation of the gRPC call itself. Data
 * sources arrive as delegates through the internal constructor, and the other constructors fill in
 * defaults. Two per-instance flags let only one crash-report read and one tracert run proceed at a
 * time.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using System.Diagnostics;
using System.Globalization;
using System.Runtime.InteropServices;
using System.Text.RegularExpressions;
using Grpc.Core;
using Microsoft.Extensions.Logging;
using Microsoft.Extensions.Logging.Abstractions;

public sealed partial class DiagnosticsService : MonitorServiceDescriptors.MonitorServiceBase
{
    /// <summary>
    /// Matches a number and a time unit, with optional whitespace around them. For example, "1.5
    /// min" gives group 1 = "1.5" and group 2 = "min", and "5." is also accepted because the dot
    /// and the digits after it are optional. The anchors make the regex backtrack through the
    /// alternation, so "seconds" still matches in full even though "sec" is tried first.
    /// </summary>
    private static readonly Regex IntervalTokenRegex = new(
        @"^\s*(\d+\.?\d*)\s*(sec|second|seconds|s|min|minute|minutes|m|hour|hours|h)\s*$",
        RegexOptions.Compiled);

    /// <summary>
    /// Accepts an optional sign, digits, and an optional fraction that has at least one digit.
    /// "-3.25" and " 42 " match, but "3.", "1e5" and "1,000" do not.
    /// </summary>
    private static readonly Regex SafeNumberTokenRegex = new(
        @"^\s*[-+]?\d+(\.\d+)?\s*$",
        RegexOptions.Compiled | RegexOptions.CultureInvariant);

    private static int _sharedCounter;

    /// <summary>
    /// Holds a DynamicBinder when _supportsSensors is true and a CounterSensorProvider otherwise.
    /// GetSystemInfo and GetDevices cast to DynamicBinder only behind that flag.
    /// </summary>
    private readonly SensorProvider _sensorProvider;
    private readonly bool _supportsSensors;
    /// <summary>
    /// The shared metrics-pipeline controller. All four metrics handlers query, start or stop it
    /// and then read its snapshot.
    /// </summary>
    private readonly ProcessController _serviceState;
    private readonly ILogger<DiagnosticsService> _logger;
    /// <summary>
    /// Event-log source called by GetEventLogs with the query and the call's cancellation token.
    /// The constructor rejects null.
    /// </summary>
    private readonly Func<EventLogQuery, CancellationToken, EventLogSnapshot> _readEventLogs;
    private readonly Func<DateTimeOffset> _utcNow;
    private readonly Func<CrashReportQuery, CancellationToken, CrashReportSnapshot> _readCrashReports;
    /// <summary>
    /// Takes a request mode and returns the resulting capture state. CrashCaptureRequestMode.Query
    /// is used to read the state without changing it.
    /// </summary>
    private readonly Func<CrashCaptureRequestMode, CrashCaptureSettings.CaptureState> _crashCaptureControl;
    private readonly Func<SnapshotKey, CancellationToken, PowerTransitionReport> _readPowerTransitions;
    /// <summary>
    /// A null argument reads the current capture state, and true or false asks for capture to be
    /// switched on or off.
    /// </summary>
    private readonly Func<bool?, PowerTransitionCapture.CaptureState> _powerTransitionCapture;
    private readonly IEventSink _etwLifecycle;
    private readonly Func<IReadOnlyDictionary<int, string>>? _processNames;
    private readonly Func<string, (string Normalized, string ThreadToken)>? _parseThreadIdInput;
    /// <summary>
    /// 0 when idle and 1 while a tracert runs. It is flipped with Interlocked so that concurrent
    /// calls on this instance see a single owner.
    /// </summary>
    private int _activeTracertRuns;
    /// <summary>
    /// Same 0/1 gate as _activeTracertRuns, used by GetCrashReports.
    /// </summary>
    private int _activeCrashReportQueries;

    /// <summary>
    /// Uses EventLogReader.Read as the event source and leaves crash, power and clock delegates at
    /// their defaults from the main constructor.
    /// </summary>
    public DiagnosticsService(ProcessController serviceState, ILogger<DiagnosticsService>? logger = null, IEventSink? eventSink = null)
        : this(
            serviceState,
            (query, token) => EventLogReader.Read(query, token),
            logger,
            eventSink: eventSink)
    {
    }

    /// <summary>
    /// Supplies custom crash-report and crash-capture delegates while keeping the default event-log
    /// reader and every other default.
    /// </summary>
    internal DiagnosticsService(
        ProcessController serviceState,
        Func<CrashReportQuery, CancellationToken, CrashReportSnapshot> readCrashReports,
        Func<CrashCaptureRequestMode, CrashCaptureSettings.CaptureState> crashCaptureControl,
        ILogger<DiagnosticsService>? logger = null)
        : this(
            serviceState,
            (query, token) => EventLogReader.Read(query, token),
            logger,
            readCrashReports: readCrashReports,
            crashCaptureControl: crashCaptureControl)
    {
    }

    /// <summary>
    /// Main constructor, which all others chain to. Every delegate left null is replaced here by a
    /// default, except processNames and parseThreadIdInput, which stay null.
    /// </summary>
    internal DiagnosticsService(
        ProcessController serviceState,
        Func<EventLogQuery, CancellationToken, EventLogSnapshot> readEventLogs,
        ILogger<DiagnosticsService>? logger = null,
        Func<DateTimeOffset>? utcNow = null,
        Func<CrashReportQuery, CancellationToken, CrashReportSnapshot>? readCrashReports = null,
        Func<CrashCaptureRequestMode, CrashCaptureSettings.CaptureState>? crashCaptureControl = null,
        Func<SnapshotKey, CancellationToken, PowerTransitionReport>? readPowerTransitions = null,
        Func<bool?, PowerTransitionCapture.CaptureState>? powerTransitionCapture = null,
        IEventSink? eventSink = null,
        Func<IReadOnlyDictionary<int, string>>? processNames = null,
        Func<string, (string Normalized, string ThreadToken)>? parseThreadIdInput = null)
    {
        _processNames = processNames;
        _parseThreadIdInput = parseThreadIdInput;
        _serviceState = serviceState ?? throw new ArgumentNullException(nameof(serviceState));
        // readEventLogs is required in the same way as serviceState; a null throws
        // ArgumentNullException at construction rather than on the first request.
        _readEventLogs = readEventLogs ?? throw new ArgumentNullException(LookupTables2.GetString(1103059573));
        // The clock is read once per request to build event-log and crash-report queries, so a
        // fixed delegate gives repeatable time windows.
        _utcNow = utcNow ?? (() => DateTimeOffset.UtcNow);
        _logger = logger ?? NullLogger<DiagnosticsService>.Instance;
        // When no delegates are supplied, crash reading and capture control fall back to the
        // class's own ReadCrashReports and ApplyCrashCapture.
        _readCrashReports = readCrashReports ?? ReadCrashReports;
        // Method-group conversions bind the delegates to this instance's ReadCrashReports and
        // ApplyCrashCapture.
        _crashCaptureControl = crashCaptureControl ?? ApplyCrashCapture;
        _readPowerTransitions = readPowerTransitions ?? ((query, token) => PowerTransitionReader.Read(query, token));
        if (powerTransitionCapture != null)
        {
            _powerTransitionCapture = powerTransitionCapture;
        }
        else
        {
            // One capture object is built per service instance, and the lambda below captures it,
            // so every status read and every toggle goes through the same PowerTransitionCapture
            // and PowerTransitionStore.
            var powerQuery = new PowerTransitionCapture(new PowerTransitionStore(), FileModuleResolver.GetDefault());
            _powerTransitionCapture = enable => powerQuery.Apply(enable);
        }
        _etwLifecycle = eventSink ?? DefaultSink.Instance;
        // Sensor support is decided once at construction from the process architecture and does
        // not change later.
        _supportsSensors = PipeHostService.IsX64Process;
        _sensorProvider = _supportsSensors ? new DynamicBinder() : new CounterSensorProvider();
    }

    public override Task<TextMessage> GetServiceStatus(EmptyMessage request, ServerCallContext context)
    {
        try
        {
            // The check sits inside the try, so a throwing permission check still yields a
            // Degraded status instead of a faulted call. Its result is passed on to
            // BuildServiceStatus and is not used to deny the call.
            var isAdmin = IsCallAllowed(context);
            var body = BuildServiceStatus(isAdmin, RuntimeInformation.ProcessArchitecture,
                PipeHostService.ChecksPassed, null);
            return Task.FromResult(body);
        }
        catch (Exception)
        {
            // Fallback that keeps the version visible so a client can still identify the service
            // when status building fails.
            return Task.FromResult(new TextMessage { StatusDetail = "Unavailable", Status = Detail.Degraded, Version = GetServiceVersion() });
        }
    }

    public override Task<PlayerSnapshot> GetSystemInfo(EmptyMessage request, ServerCallContext context)
    {
        if (!IsCallAllowed(context))
        {
            return Task.FromResult(new PlayerSnapshot());
        }
        try
        {
            // On the non-sensor provider no system info exists, so an empty snapshot is returned
            // instead of casting.
            if (_supportsSensors)
            {
                return Task.FromResult(((DynamicBinder)_sensorProvider).GetSystemInfo());
            }
            return Task.FromResult(new PlayerSnapshot());
        }
        catch (Exception)
        {
            return Task.FromResult(new PlayerSnapshot());
        }
    }

    public override Task<ItemListMessage2> GetSensorData(EmptyMessage request, ServerCallContext context)
    {
        if (!IsCallAllowed(context))
        {
            return Task.FromResult(new ItemListMessage2());
        }
        try
        {
            // Works with either provider, because ReadSensors is called through the SensorProvider
            // type and needs no cast.
            return Task.FromResult(_sensorProvider.ReadSensors());
        }
        catch (Exception)
        {
            return Task.FromResult(new ItemListMessage2());
        }
    }

    public override Task<ItemBatch> GetEventLogs(EventLogRequest request, ServerCallContext context)
    {
        if (!IsCallAllowed(context))
        {
            return Task.FromResult(new ItemBatch());
        }
        // Checked before building the query so a call that is already cancelled does no read at
        // all.
        context.CancellationToken.ThrowIfCancellationRequested();
        // The query is built outside the try, so an exception from ToEventLogQuery propagates to
        // gRPC instead of producing the fallback snapshot.
        var query = ToEventLogQuery(request, _utcNow());
        try
        {
            var payload = _readEventLogs(query, context.CancellationToken);
            context.CancellationToken.ThrowIfCancellationRequested();
            return Task.FromResult(ToItemBatch(payload));
        }
        catch (OperationCanceledException) when (context.CancellationToken.IsCancellationRequested)
        {
            throw;
        }
        catch (Exception e)
        {
            // Checked on both sides of the log call so that a call cancelled during the failed
            // read surfaces as cancellation and not as a successful fallback reply.
            context.CancellationToken.ThrowIfCancellationRequested();
            _logger.LogError(e, "Failed to read recent event logs");
            context.CancellationToken.ThrowIfCancellationRequested();
            // Fallback reply: no reports, the Application and System channels each marked
            // "Unavailable" with zero counts, and the remaining flag and count set to true and 0.
            return Task.FromResult(ToItemBatch(new EventLogSnapshot(
                Array.Empty<StatusReport>(),
                new ReadOnlyArray<EventLogChannelStatus>(new EventLogChannelStatus[]
                    {
                        new("Application", 0, false, false, "Unavailable", 0),
                        new("System", 0, false, false, "Unavailable", 0)
                    }),
                true,
                0)));
        }
    }

    public override Task<CrashReports> GetCrashReports(BatchMessage request, ServerCallContext context)
    {
        if (!IsCallAllowed(context))
        {
            return Task.FromResult(new CrashReports());
        }
        context.CancellationToken.ThrowIfCancellationRequested();
        // Takes the gate only if it was 0. A second concurrent request gets Busy = true at once
        // instead of waiting. This early return sits before the try, so it never resets a gate
        // that another call owns.
        if (Interlocked.CompareExchange(ref this._activeCrashReportQueries, 1, 0) != 0)
        {
            return Task.FromResult(new CrashReports { Busy = true });
        }
        try
        {
            var query = ToCrashReportQuery(request, _utcNow());
            var crashReports = _readCrashReports(query, context.CancellationToken);
            context.CancellationToken.ThrowIfCancellationRequested();
            // Cancellation is checked after the read so that a result finished after the client
            // gave up is not sent.
            return Task.FromResult(ToCrashReports(crashReports));
        }
        catch (OperationCanceledException) when (context.CancellationToken.IsCancellationRequested)
        {
            throw;
        }
        catch (Exception e)
        {
            context.CancellationToken.ThrowIfCancellationRequested();
            _logger.LogError(e, "Failed to read crash reports");
            // A failed read is also reported as Busy, so the reply looks the same as the
            // contention case; the detail goes only to the log.
            return Task.FromResult(new CrashReports { Busy = true });
        }
        finally
        {
            // Runs only for the call that acquired the gate, and releases it on success, on
            // failure and on cancellation alike.
            Interlocked.Exchange(ref this._activeCrashReportQueries, 0);
        }
    }

    public override Task<Device> GetCrashCaptureStatus(CrashCaptureStatusRequest request, ServerCallContext context)
    {
        if (!IsCallAllowed(context))
        {
            return Task.FromResult(new Device());
        }
        try
        {
            // Query mode reads the current crash-capture state without applying any change.
            return Task.FromResult(ToCrashCaptureDevice(_crashCaptureControl(CrashCaptureRequestMode.Query)));
        }
        catch (Exception ex)
        {
            _logger.LogError(ex, "Failed to read crash capture status");
            return Task.FromResult(new Device { ErrorMessage = "Unavailable" });
        }
    }

    public override Task<Device> SetCrashCapture(FeatureFlags request, ServerCallContext context)
    {
        if (!IsCallAllowed(context))
        {
            return Task.FromResult(new Device());
        }
        try
        {
            // The two request flags map onto four modes. Both true gives EnabledWithLocalDumps,
            // only EnableCrashDumps gives Enabled, only IncludeUserModeCrashDumps gives
            // UserModeDumpsOnly, and neither gives Disabled.
            CrashCaptureRequestMode mode;
            if (request.EnableCrashDumps)
            {
                mode = request.IncludeUserModeCrashDumps ? CrashCaptureRequestMode.EnabledWithLocalDumps : CrashCaptureRequestMode.Enabled;
            }
            else
            {
                mode = request.IncludeUserModeCrashDumps ? CrashCaptureRequestMode.UserModeDumpsOnly : CrashCaptureRequestMode.Disabled;
            }
            return Task.FromResult(ToCrashCaptureDevice(_crashCaptureControl(mode)));
        }
        catch (Exception ex)
        {
            _logger.LogError(ex, "Failed to update crash capture settings");
            return Task.FromResult(new Device { ErrorMessage = "Failed" });
        }
    }

    public override Task<PowerTransitions> GetPowerTransitions(StatsSnapshot request, ServerCallContext context)
    {
        if (!IsCallAllowed(context))
        {
            return Task.FromResult(new PowerTransitions());
        }
        var requestModel = ToPowerTransitionRequest(request);
        // Filters are folded into a case-sensitive ordinal map. With TryAdd, the first value for a
        // repeated name wins: filters A=1 and A=2 give A=1.
        Dictionary<string, string> stringDictionary = new Dictionary<string, string>(StringComparer.Ordinal);
        foreach (NameValueMessage filter in requestModel.Filters)
        {
            stringDictionary.TryAdd(filter.Name, filter.Value);
        }
        DateTimeOffset? since = null;
        // Zero means no lower time bound. A value outside the range FromUnixTimeMilliseconds
        // accepts (about -62135596800000 to 253402300799999) also becomes null instead of failing
        // the call.
        if (requestModel.SinceUnixMilliseconds != 0L)
        {
            try
            {
                since = DateTimeOffset.FromUnixTimeMilliseconds(requestModel.SinceUnixMilliseconds);
            }
            catch (ArgumentOutOfRangeException)
            {
                since = null;
            }
        }

        // This handler has no try/catch, so an exception from the reader or from the mapping below
        // propagates to the gRPC pipeline and is not turned into an empty reply.
        var payload = _readPowerTransitions(
            new SnapshotKey(stringDictionary, since, requestModel.MaxEntries, requestModel.IncludeAttribution),
            context.CancellationToken);
        var response = new PowerTransitions
        {
            SummaryText = payload.GetSummary()
        };
        // Each transition and each attribution becomes one reply line, in the order the report
        // returns them.
        response.TransitionLines.AddRange(payload.GetTransitions().Select<PackageManifest, SessionSnapshot>(ToTransitionLine));
        response.AttributionLines.AddRange(payload.GetAttributions().Select(ToAttributionLine));
        return Task.FromResult(response);
    }

    public override Task<PowerTransitionCaptureStatus> GetPowerTransitionCaptureStatus(EmptyMessage request, ServerCallContext context)
    {
        if (!IsCallAllowed(context))
        {
            return Task.FromResult(new PowerTransitionCaptureStatus());
        }
        try
        {
            // Passing null reads the capture state without toggling it.
            return Task.FromResult(ToCaptureStatus(_powerTransitionCapture(null)));
        }
        catch (Exception ex)
        {
            _logger.LogError(ex, "Failed to read power transition capture status");
            return Task.FromResult(new PowerTransitionCaptureStatus
            {
                ErrorCode = "Unavailable",
                ErrorMessage = "Unavailable"
            });
        }
    }

    public override Task<PowerTransitionCaptureStatus> SetPowerTransitionCapture(FlagMessage2 request, ServerCallContext context)
    {
        if (!IsCallAllowed(context))
        {
            return Task.FromResult(new PowerTransitionCaptureStatus());
        }
        try
        {
            // The requested flag goes straight to the capture delegate, and the reply describes
            // the state that results.
            return Task.FromResult(ToCaptureStatus(_powerTransitionCapture(request.EnableCapture)));
        }
        catch (Exception ex)
        {
            this._logger.LogError(ex, "Failed to update power transition capture");
            return Task.FromResult(new PowerTransitionCaptureStatus
            {
                ErrorCode = "Unavailable",
                ErrorMessage = "Failed"
            });
        }
    }

    public override Task<EntryListMessage2> GetInstalledSoftware(EmptyMessage request,
    ServerCallContext context)
    {
        if (!IsCallAllowed(context))
        {
            return Task.FromResult(new EntryListMessage2());
        }
        // The permission check runs synchronously before any await, so a denied call gets an
        // already-completed task and never starts the scan.
        return _GetInstalledSoftwareAsync();

        async Task<EntryListMessage2> _GetInstalledSoftwareAsync()
        {
            try
            {
                var response = new EntryListMessage2();
                var programs = await ProgramScanner.GetProgramsAsync();
                // A null program list produces an empty reply, the same shape as the denied and
                // failure replies.
                if (programs != null)
                {
                    foreach (var p in programs)
                    {
                        response.CabinetPrograms.Add(new EntryRecord
                        {
                            DisplayName = p.GetDisplayName(),
                            DisplayVersion = p.GetDisplayVersion(),
                            Publisher = p.GetPublisher(),
                            InstallDate = p.GetInstallDate(),
                            RegistryHive = p.GetRegistryHive(),
                            RegistryView = p.GetRegistryView(),
                            Source = p.GetSource()
                        });
                    }
                }
                return response;
            }
            catch
            {
                // The bare catch also swallows cancellation and any other error, so every failure
                // looks like an empty inventory.
                return new EntryListMessage2();
            }
        }
    }

    public override Task<EntryListMessage> GetInstalledDrivers(EmptyMessage request, ServerCallContext context)
    {
        if (!IsCallAllowed(context))
        {
            return Task.FromResult(new EntryListMessage());
        }
        try
        {
            var response = new EntryListMessage();
            // Collection runs synchronously on the calling thread, and any exception during
            // collection or mapping yields an empty list.
            var drivers = DriverInventory.CollectDrivers();
            if (drivers != null)
            {
                foreach (var e in drivers)
                {
                    // Protobuf fields cannot hold null, so missing strings become empty, missing
                    // numbers become 0, and dates are written as invariant ISO 8601 round-trip
                    // text ("o").
                    response.Drivers.Add(new DriverEntry
                    {
                        DeviceName = e.DeviceName,
                        DriverProvider = e.DriverProvider,
                        DriverVersion = e.DriverVersion,
                        DeviceClass = (int)e.GetDeviceClass(),
                        InfName = e.GetInfName(),
                        DriverDescription = e.DriverDescription,
                        SignatureStatus = e.GetSignatureStatus(),
                        FileSize = e.GetFileSize() ?? 0L,
                        DriverDate = e.GetDriverDate()?.ToString("o", CultureInfo.InvariantCulture) ?? string.Empty,
                        Signer = e.GetSigner() ?? string.Empty,
                        CertificateSubject = e.GetCertificateSubject() ?? string.Empty,
                        CertificateIssuer = e.GetCertificateIssuer() ?? string.Empty,
                        CertificateThumbprint = e.GetCertificateThumbprint() ?? string.Empty,
                        ProblemCode = e.GetProblemCode() ?? 0L,
                        IsEnabled = e.GetIsEnabled(),
                        CertificateExpiry = e.GetCertificateExpiry()?.ToString("o", CultureInfo.InvariantCulture) ?? string.Empty,
                        FilePath = e.GetFilePath() ?? string.Empty,
                        HardwareId = e.GetHardwareId() ?? string.Empty,
                        IsDriverPackageMode = e.GetIsDriverPackageMode() ?? false,
                        HasDriverPackageModeValue = e.GetIsDriverPackageMode().HasValue,
                        SigningState = e.GetSigningState() ?? string.Empty,
                        ValidationState = e.GetValidationState() ?? string.Empty,
                        RawValue = e.GetRawValue() ?? string.Empty
                    });
                }
            }
            return Task.FromResult(response);
        }
        catch
        {
            return Task.FromResult(new EntryListMessage());
        }
    }

    public override Task<SummaryMessage> GetWarrantyInfo(EmptyMessage request, ServerCallContext context)
    {
        if (!IsCallAllowed(context))
        {
            return Task.FromResult(new SummaryMessage());
        }
        // The reader is passed as a delegate, and ReadSummary calls it to produce the reply.
        Func<SummaryMessage> warrantyProvider = WarrantyInfoReader.ReadWarrantyInfo;
        return Task.FromResult(ReadSummary(warrantyProvider));
    }

    public override Task<ConfigDocument> GetDevices(EmptyMessage request, ServerCallContext context)
    {
        if (!IsCallAllowed(context))
        {
            return Task.FromResult(new ConfigDocument());
        }
        try
        {
            if (_supportsSensors)
            {
                // The cast is valid only because _supportsSensors guarantees a DynamicBinder was
                // created.
                return Task.FromResult(((DynamicBinder)_sensorProvider).GetDevices());
            }
            return Task.FromResult(new ConfigDocument());
        }
        catch (Exception)
        {
            return Task.FromResult(new ConfigDocument());
        }
    }

    public override Task<MetricsMessage> GetSensors(EmptyMessage request, ServerCallContext context)
    {
        if (!IsCallAllowed(context))
        {
            return Task.FromResult(new MetricsMessage());
        }
        try
        {
            // Like GetSensorData, this works on either provider and turns any exception into an
            // empty MetricsMessage.
            return Task.FromResult(_sensorProvider.ReadSensorReadings());
        }
        catch (Exception)
        {
            return Task.FromResult(new MetricsMessage());
        }
    }

    public override Task<RecordMessage2> StartMetricsManager(EmptyMessage request, ServerCallContext context)
    {
        if (!IsCallAllowed(context))
        {
            return Task.FromResult(new RecordMessage2 { Running = false, Message = "Unknown" });
        }
        return _StartMetricsManagerAsync();

        async Task<RecordMessage2> _StartMetricsManagerAsync()
        {
            try
            {
                var status = _serviceState.GetStatus();
                MetricsStatus result;
                // An already-running pipeline is left as it is, whatever its window; a new one
                // gets a 5-minute window sampled every 5 seconds, after MetricsWindow.Normalize.
                if (status.IsRunning())
                {
                    result = status;
                }
                else
                {
                    result = await _serviceState.StartAsync(
                        MetricsWindow.Normalize(new MetricsWindow(TimeSpan.FromMinutes(5), TimeSpan.FromSeconds(5))),
                        context.CancellationToken).ConfigureAwait(false);
                }
                // The snapshot is read after any start, so the reply shows the state that actually
                // resulted. The message depends first on whether the pipeline was already running,
                // then on whether the start succeeded.
                var snapshot = _serviceState.GetSnapshot();
                return ToMetricsStatus(snapshot, status.IsRunning()
                    ? LookupTables2.GetString(1103059660)
                    : result.IsRunning() ? LookupTables2.GetString(1103059745) : "Failed to start metrics manager.");
            }
            catch (OperationCanceledException) when (context.CancellationToken.IsCancellationRequested)
            {
                throw;
            }
            catch
            {
                var snapshot = _serviceState.GetSnapshot();
                return ToMetricsStatus(snapshot, "Failed to start metrics manager.");
            }
        }
    }

    public override Task<RecordMessage2> StartMetricsManagerConfigured(IntPairMessage request, ServerCallContext context)
    {
        if (!IsCallAllowed(context))
        {
            return Task.FromResult(new RecordMessage2 { Running = false, Message = "Unknown" });
        }
        return _StartMetricsManagerConfiguredAsync();

        async Task<RecordMessage2> _StartMetricsManagerConfiguredAsync()
        {
            try
            {
                var status = _serviceState.GetStatus();
                // The window comes from the request's seconds, for example DurationSeconds 600 and
                // IntervalSeconds 10 give 10 minutes at 10 seconds, and is then normalized before
                // use.
                var window = MetricsWindow.Normalize(new MetricsWindow(
                    TimeSpan.FromSeconds(request.DurationSeconds),
                    TimeSpan.FromSeconds(request.IntervalSeconds)));
                // Computed before the start so the message can tell "already running with this
                // exact window" apart from a fresh start. StartAsync is still called in both
                // cases.
                var alreadyRunningWithWindow = status.IsRunning() && status.GetWindow() == window;
                var result = await _serviceState.StartAsync(window, context.CancellationToken).ConfigureAwait(false);
                // An event is published only when the start reports running and carries an applied
                // window; a failed start publishes nothing.
                if (result.IsRunning() && result.GetWindow() is { } appliedWindow)
                {
                    _etwLifecycle.Publish(UpdateInfo.FromWindow(appliedWindow));
                }
                var snapshot = _serviceState.GetSnapshot();
                // The "already running" message is used only when the normalized window matched
                // and the pipeline is still running after the call; otherwise the message reflects
                // the outcome of the start.
                return ToMetricsStatus(snapshot, alreadyRunningWithWindow && result.IsRunning()
                    ? LookupTables2.GetString(1103059660)
                    : result.IsRunning() ? LookupTables2.GetString(1103059745) : "Failed to start metrics manager.");
            }
            catch (OperationCanceledException) when (context.CancellationToken.IsCancellationRequested)
            {
                throw;
            }
            catch
            {
                var snapshot = _serviceState.GetSnapshot();
                return ToMetricsStatus(snapshot, "Failed to start metrics manager.");
            }
        }
    }

    public override Task<RecordMessage2> StopMetricsManager(EmptyMessage request, ServerCallContext context)
    {
        if (!IsCallAllowed(context))
        {
            return Task.FromResult(new RecordMessage2 { Running = false, Message = "Unknown" });
        }
        return _StopMetricsManagerAsync();

        async Task<RecordMessage2> _StopMetricsManagerAsync()
        {
            try
            {
                // Read before stopping so the reply can say whether a running pipeline was
                // actually ended or it was already stopped.
                var wasRunning = _serviceState.GetStatus().IsRunning();
                await _serviceState.StopAsync().ConfigureAwait(false);
                // The argument-less Publish follows every successful stop, including when nothing
                // was running.
                _etwLifecycle.Publish();
                var snapshot = _serviceState.GetSnapshot();
                return ToMetricsStatus(snapshot, wasRunning ? "Metrics pipeline stopped (ETW tracing ended)." : "Stopped");
            }
            catch
            {
                var snapshot = _serviceState.GetSnapshot();
                return ToMetricsStatus(snapshot, "Failed to stop the background pipeline gracefully.");
            }
        }
    }

    public override Task<RecordMessage2> GetMetricsManagerStatus(EmptyMessage request, ServerCallContext context)
    {
        if (!IsCallAllowed(context))
        {
            return Task.FromResult(new RecordMessage2 { Running = false, Message = "Unknown" });
        }
        try
        {
            // A single snapshot supplies both the reply fields and the Running/Stopped text, so
            // the two cannot disagree.
            LookupKey snapshot = _serviceState.GetSnapshot();
            return Task.FromResult(ToMetricsStatus(
                snapshot,
                snapshot.Status.IsRunning() ? "Running" : "Stopped"));
        }
        catch
        {
            return Task.FromResult(new RecordMessage2
            {
                Running = false,
                Message = "Unknown"
            });
        }
    }

    public override Task RunTracert(NameListMessage request, IServerStreamWriter<EventPayload> responseStream, ServerCallContext context)
    {
        if (!IsCallAllowed(context))
        {
            return Task.CompletedTask;
        }
        return _RunTracertAsync();

        async Task _RunTracertAsync()
        {
            // Only one run at a time per service instance. A second caller is told on the stream
            // that a run is busy and returns before the try, leaving the owner's gate alone.
            if (Interlocked.CompareExchange(ref this._activeTracertRuns, 1, 0) != 0)
            {
                await responseStream.WriteAsync(new EventPayload
                {
                    DebugMessage = new TaggedEnumMessage
                    {
                        Category = MessagePayload.Busy,
                        Message = "A Tracert Report is already running on the service. Wait for the in-flight report to finish before requesting another."
                    }
                });
                return;
            }
            string? tempOutputPath = null;
            Timer? peerWatchTimer = null;
            try
            {
                try
                {
                    // Targets are trimmed before de-duplication, so " a " and "a" collapse into
                    // one. Order of first occurrence is kept and at most five survive: [" a ",
                    // "a", "b"] gives ["a", "b"].
                    var targets = request.Targets
                        .Select(target => target.Trim())
                        .Where(IsUsableTarget)
                        .Distinct()
                        .Take(5)
                        .ToList();
                    if (targets.Count == 0)
                    {
                        await responseStream.WriteAsync(new EventPayload
                        {
                            DebugMessage = new TaggedEnumMessage
                            {
                                Category = MessagePayload.InvalidRequest,
                                Message = LookupTables2.GetString(1103058074)
                            }
                        });
                        return;
                    }

                    // A non-positive attempt count falls back to 2.
                    var attempts = request.Attempts > 0 ? request.Attempts : 2;
                    // Hops default to 64 when not positive and are capped at 128: 0 gives 64, 30
                    // stays 30, 200 gives 128.
                    var maxHops = request.MaxHops > 0 ? Math.Min(request.MaxHops, 128) : 64;
                    // Lower-cased before comparison, so matching ignores case. Null or any
                    // unrecognized value gets the default protocol.
                    var requestedProtocol = request.Protocol?.ToLowerInvariant();
                    string protocol;
                    if (requestedProtocol == LookupTables2.GetString(1103058106))
                    {
                        protocol = LookupTables2.GetString(1103058106);
                    }
                    else if (requestedProtocol == LookupTables2.GetString(1103057984))
                    {
                        protocol = LookupTables2.GetString(1103057984);
                    }
                    else
                    {
                        protocol = LookupTables2.GetString(1103057998);
                    }

                    // A unique file name in the temp directory, built from a GUID. The finally
                    // block deletes it on every exit from the try, whether or not the file was
                    // ever created.
                    tempOutputPath = Path.Combine(
                        Path.GetTempPath(),
                        LookupTables2.GetString(1103058005) + Guid.NewGuid().ToString(LookupTables2.GetString(1103058030)));
                    var toolPath = Path.Combine(AppContext.BaseDirectory, LookupTables2.GetString(1103058038));
                    // The bundled tool runs only if its file is both signed and trusted; otherwise
                    // the stream gets a Failed message and no process starts.
                    var signature = SignatureVerifier.Verify(toolPath);
                    if (!(signature.IsSigned() && signature.IsTrusted()))
                    {
                        await responseStream.WriteAsync(new EventPayload
                        {
                            DebugMessage = new TaggedEnumMessage
                            {
                                Category = MessagePayload.Failed,
                                Message = LookupTables2.GetString(1103057930)
                            }
                        });
                        return;
                    }

                    var separator = LookupTables2.GetString(1103057972);
                    // Each target is quoted with QuoteArgument and joined, then protocol, hop
                    // limit and output path are appended with the same separator.
                    var traceArguments = string.Join(LookupTables2.GetString(1103057964), targets.Select(QuoteArgument))
                        + separator + protocol
                        + separator + maxHops
                        + separator + tempOutputPath;
                    var peerProcessId = GetPeerProcessId(context.Peer);
                    // The owner is the calling peer's process when its id can be found (greater
                    // than 0), otherwise this service's own process.
                    var ownerProcessId = peerProcessId > 0 ? peerProcessId : Environment.ProcessId;
                    var arguments = LookupTables2.GetString(1103057980) + attempts
                        + LookupTables2.GetString(1103059934) + traceArguments
                        + LookupTables2.GetString(1103059941) + ownerProcessId;

                    // Linked to the call's token so that client cancellation, the optional time
                    // limit and the peer watcher all stop the read loop through one source.
                    using var timeoutSource = CancellationTokenSource.CreateLinkedTokenSource(context.CancellationToken);
                    // Only requests whose Origin starts with this prefix get a 120-second limit;
                    // all others run until the tool ends or the call is cancelled.
                    if (request.Origin?.StartsWith(LookupTables2.GetString(1103059952)) ?? false)
                    {
                        timeoutSource.CancelAfter(120000);
                    }

                    // Shell execution is off and standard output is redirected so the tool's lines
                    // can be streamed back one by one.
                    var process = new Process
                    {
                        StartInfo = new ProcessStartInfo
                        {
                            FileName = toolPath,
                            Arguments = arguments,
                            UseShellExecute = false,
                            RedirectStandardOutput = true,
                            CreateNoWindow = true
                        }
                    };
                    try
                    {
                        // A start failure is reported with the exception message appended and ends
                        // the run; the finally still releases the gate.
                        process.Start();
                    }
                    catch (Exception startException)
                    {
                        await responseStream.WriteAsync(new EventPayload
                        {
                            DebugMessage = new TaggedEnumMessage
                            {
                                Category = MessagePayload.Failed,
                                Message = LookupTables2.GetString(1103059840) + startException.Message
                            }
                        });
                        return;
                    }

                    if (peerProcessId > 0)
                    {
                        // Set up only when a peer id is known. It first fires 2 seconds after
                        // launch and then every 2 seconds, handing the peer id and the linked
                        // source to CancelIfPeerExited.
                        peerWatchTimer = new Timer(_ => CancelIfPeerExited(peerProcessId, timeoutSource), null, 2000, 2000);
                    }

                    try
                    {
                        while (!timeoutSource.Token.IsCancellationRequested)
                        {
                            // A null line means the tool closed its output. Cancellation makes
                            // this call throw, which the empty catch below absorbs so that the
                            // shutdown steps still run.
                            var line = await process.StandardOutput.ReadLineAsync(timeoutSource.Token);
                            if (line == null)
                            {
                                break;
                            }
                            // Lines that ParseTraceLine maps to null are dropped and not streamed.
                            var output = ParseTraceLine(line);
                            if (output != null)
                            {
                                await responseStream.WriteAsync(new EventPayload
                                {
                                    Output = new ProtoMessage { Line = output }
                                });
                            }
                        }
                    }
                    catch (OperationCanceledException)
                    {
                    }

                    // On cancellation with the tool still running, an empty file is created at the
                    // output path given to the tool, the tool gets 5 seconds to exit, and then it
                    // is killed.
                    if (timeoutSource.Token.IsCancellationRequested && !process.HasExited)
                    {
                        try
                        {
                            File.Create(tempOutputPath).Dispose();
                        }
                        catch
                        {
                        }
                        if (!process.WaitForExit(5000))
                        {
                            try
                            {
                                process.Kill();
                            }
                            catch
                            {
                            }
                        }
                    }
                    else if (!process.HasExited && !process.WaitForExit(10000))
                    {
                        // The output ended without cancellation but the tool had not exited within
                        // 10 seconds, so the same steps follow with a 3-second wait before the
                        // kill.
                        try
                        {
                            File.Create(tempOutputPath).Dispose();
                        }
                        catch
                        {
                        }
                        if (!process.WaitForExit(3000))
                        {
                            try
                            {
                                process.Kill();
                            }
                            catch
                            {
                            }
                        }
                    }

                    if (timeoutSource.Token.IsCancellationRequested)
                    {
                        // After cancellation a TimedOut message is sent only for the prefixed
                        // origin that has the time limit. Write errors are ignored because the
                        // client may already be gone, and other cancelled runs end with no final
                        // message.
                        if (request.Origin?.StartsWith(LookupTables2.GetString(1103059952)) ?? false)
                        {
                            try
                            {
                                await responseStream.WriteAsync(new EventPayload
                                {
                                    DebugMessage = new TaggedEnumMessage
                                    {
                                        Category = MessagePayload.TimedOut,
                                        Message = LookupTables2.GetString(1103059786)
                                    }
                                });
                            }
                            catch
                            {
                            }
                        }
                    }
                    else if (process.ExitCode != 0)
                    {
                        // A non-zero exit code is reported with the code appended; only an exit
                        // code of 0 without cancellation yields Completed with Success = true.
                        await responseStream.WriteAsync(new EventPayload
                        {
                            DebugMessage = new TaggedEnumMessage
                            {
                                Category = MessagePayload.Failed,
                                Message = LookupTables2.GetString(1103059879) + process.ExitCode
                            }
                        });
                    }
                    else
                    {
                        await responseStream.WriteAsync(new EventPayload
                        {
                            Completed = new FlagMessage { Success = true }
                        });
                    }
                    process.Dispose();
                }
                catch (Exception traceException)
                {
                    // Any other failure is reported as an Error with its message. If that write
                    // fails too, it is swallowed so the finally block still runs.
                    try
                    {
                        await responseStream.WriteAsync(new EventPayload
                        {
                            DebugMessage = new TaggedEnumMessage
                            {
                                Category = MessagePayload.Error,
                                Message = traceException.Message
                            }
                        });
                    }
                    catch
                    {
                    }
                }
            }
            finally
            {
                // Cleanup runs on every path after the gate was taken, including the early returns
                // for no targets, a failed signature check and a failed start.
                peerWatchTimer?.Dispose();
                if (tempOutputPath != null)
                {
                    try
                    {
                        // File.Delete does not throw when the file is missing; other errors, such
                        // as the file still being open, are ignored.
                        File.Delete(tempOutputPath);
                    }
                    catch
                    {
                    }
                }
                // Released last, after the timer and the temp file are gone, so the next run
                // cannot start while cleanup is still running.
                Interlocked.Exchange(ref this._activeTracertRuns, 0);
            }
        }
    }

    public override Task<ItemList> EnumerateNetworkFilters(EmptyMessage request, ServerCallContext context)
    {
        if (!IsCallAllowed(context))
        {
            // Unlike most handlers, a denied call here returns an explicit "Denied" error instead
            // of an empty message.
            return Task.FromResult(new ItemList { ErrorMessage = "Denied" });
        }
        try
        {
            // The collector builds the whole reply, and any exception becomes an "Unavailable"
            // error.
            return Task.FromResult(WfpProviderReader.CollectProviderReport());
        }
        catch
        {
            return Task.FromResult(new ItemList { ErrorMessage = "Unavailable" });
        }
    }

    public override Task<RecordMessage> ExportSecurityPolicy(EmptyMessage request, ServerCallContext context)
    {
        if (!IsCallAllowed(context))
        {
            // As with EnumerateNetworkFilters, a denied call gets an explicit "Denied" error.
            return Task.FromResult(new RecordMessage { ErrorMessage = "Denied" });
        }
        try
        {
            // The export is produced entirely by ProcessTracker; any exception is replaced by a
            // fixed error message.
            return Task.FromResult(ProcessTracker.ExportSecurityPolicy());
        }
        catch
        {
            return Task.FromResult(new RecordMessage { ErrorMessage = LookupTables2.GetString(1103053577) });
        }
    }
}
