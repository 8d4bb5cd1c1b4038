/*
 * Bridges the application to a local sensor service over gRPC. It picks a transport per operating
 * system (named pipe, or a Unix socket whose path comes from environment variables with fallbacks)
 * and wraps each client in a lease stored in shared slots. When a call fails with gRPC status
 * Unavailable, the socket or lease state is cleaned up and the original exception is rethrown.
 * Status replies, probe results and raw sensor readings are turned into the application's
 * option-based records.
 */
using Grpc.Net.Client;

namespace Renvato.Sensors {

/// Glue between the application and the local sensor service. Deals with:
///
/// * channel transport i.e. UNIX sockets on macOS, named pipes on Windows, and
///   UDS on Linux, but also discovery of transport endpoint paths via
///   environment variables
/// * recovery when the transport becomes unavailable
/// * clock sensor averaging for frequency averaging
/// * conversion of sensor readings to Sensors records
public static partial class L2Service {
    /// <summary>
    /// Builds a battery record from flattened readings and collects quality flags along the way.
    /// When the voltage is known and positive, both capacities are scaled by millivolts / 1000. For
    /// example, a design capacity of 5000 at 11400 mV gives 5000 * 11400 / 1000 = 57000. Otherwise
    /// the raw capacities are passed through unchanged and CapacityUnitUnknown is set.
    /// </summary>
    internal static BatterySample.BatterySampleReading MapBatterySample(InfoTypes.SensorsFlattened flattened) {
        Microsoft.FSharp.Core.FSharpOption<int> voltage = flattened.batteryVoltage;
        BatterySample.BatterySampleQuality quality = BatterySample.BatterySampleQuality.None;
        int mAhCapacity;
        int mAhAtFullCharge;
        if (voltage != null && voltage.Value > 0) {
            int millivolts = voltage.Value;
            // The product is computed in long, so the multiplication itself cannot overflow int
            // before the division and the cast back.
            mAhCapacity = (int) (flattened.batteryDesignCapacity * (long) millivolts / 1000L);
            mAhAtFullCharge = (int) (flattened.batteryFullCapacity * (long) millivolts / 1000L);
        } else {
            quality |= BatterySample.BatterySampleQuality.CapacityUnitUnknown;
            mAhCapacity = flattened.batteryDesignCapacity;
            mAhAtFullCharge = flattened.batteryFullCapacity;
        }

        // The percent is clamped into 0..100. A missing percent stays None rather than becoming 0.
        Microsoft.FSharp.Core.FSharpOption<int> percent;
        Microsoft.FSharp.Core.FSharpOption<int> rawPercent = flattened.batteryPercent;
        if (rawPercent != null) {
            int value = rawPercent.Value;
            int clamped = value < 0 ? 0 : (value > 100 ? 100 : value);
            percent = Microsoft.FSharp.Core.FSharpOption<int>.Some(clamped);
        } else {
            percent = null;
        }
        // The raw value is read a second time so the out-of-range flag is based on the unclamped
        // number. For example, -5 is stored as 0 and 120 as 100, and both set OutOfRangePercent.
        rawPercent = flattened.batteryPercent;
        if (rawPercent != null) {
            int value = rawPercent.Value;
            if (value < 0 || value > 100) {
                quality |= BatterySample.BatterySampleQuality.OutOfRangePercent;
            }
        }
        // This is judged on the raw capacities, not the scaled ones, so it is true even when the
        // voltage was unknown.
        bool hasResolvedReadings = flattened.batteryDesignCapacity > 0 || flattened.batteryFullCapacity > 0;
        Microsoft.FSharp.Core.FSharpOption<int> rawRate = flattened.batteryRate;
        Microsoft.FSharp.Core.FSharpOption<int> rate;
        if (rawRate != null) {
            rate = Microsoft.FSharp.Core.FSharpOption<int>.Some(rawRate.Value);
        } else {
            rate = null;
        }
        // Cycles and both capacities are always wrapped as Some, even when they are zero.
        return new BatterySample.BatterySampleReading(rate, percent, Microsoft.FSharp.Core.FSharpOption<int>.Some(mAhCapacity), Microsoft.FSharp.Core.FSharpOption<int>.Some(mAhAtFullCharge), Microsoft.FSharp.Core.FSharpOption<int>.Some(flattened.batteryCycles), hasResolvedReadings, quality);
    }

    /// <summary>
    /// Assembles the full sensor record: one CPU entry, one GPU entry, no network entry, and
    /// battery fields taken from the mapped battery sample.
    /// </summary>
    internal static InfoTypes.Sensors MapSensors(InfoTypes.SensorsFlattened flattened) {
        Microsoft.FSharp.Core.FSharpOption<int> reading;
        BatterySample.BatterySampleReading batterySample = MapBatterySample(flattened);
        Microsoft.FSharp.Core.FSharpOption<string> clockSource = flattened.cpuPowerSource;

        double clockSpeed;
        // When the CPU power source equals a fixed resource string, the clock speed is forced to
        // 0.0 instead of using SecondValue.
        if (clockSource != null && string.Equals(clockSource.Value, ResourceDecoder.LookupString(-1293252508))) {
            clockSpeed = 0.0;
        } else {
            clockSpeed = flattened.SecondValue;
        }
        var cpu = Microsoft.FSharp.Collections.FSharpList<InfoTypes.CpuSensor>.Cons(new InfoTypes.CpuSensor(flattened.FirstValue, clockSpeed, flattened.ThirdValue, flattened.cpuFreq, flattened.cpuFreqMax, null), Microsoft.FSharp.Collections.FSharpList<InfoTypes.CpuSensor>.Empty);

        // The GPU entry uses zeros for its first two fields, None for its sixth and an empty list
        // of named values; only temperature, power and usage come from the input.
        var gpu = Microsoft.FSharp.Collections.FSharpList<InfoTypes.GpuSensor>.Cons(new InfoTypes.GpuSensor(0, 0, flattened.gpuTemp, flattened.gpuPower, flattened.gpuUsage, null, Microsoft.FSharp.Collections.FSharpList<System.Tuple<string, double>>.Empty), Microsoft.FSharp.Collections.FSharpList<InfoTypes.GpuSensor>.Empty);

        Microsoft.FSharp.Core.FSharpOption<InfoTypes.NetworkSensor> network = null;
        // Every battery option read below becomes 0 when it is None, so a missing reading and a
        // real zero cannot be told apart in the result.
        reading = batterySample.voltageMv;
        int voltageMv = reading != null ? reading.Value : 0;
        reading = batterySample.currentMa;
        int currentMa = reading != null ? reading.Value : 0;
        reading = batterySample.temperatureC;
        int temperatureC = reading != null ? reading.Value : 0;
        reading = batterySample.fullCapacity;
        int fullCapacity = reading != null ? reading.Value : 0;
        double fullCapacityValue = fullCapacity;
        reading = batterySample.remainingCapacity;
        int remainingCapacity = reading != null ? reading.Value : 0;
        // The eleventh field is always 0.0 here.
        return new InfoTypes.Sensors(cpu, gpu, network, voltageMv, currentMa, temperatureC, fullCapacityValue, remainingCapacity, flattened.isOnBattery, flattened.batteryMins, 0.0, flattened.cpuTopology);
    }

    /// <summary>
    /// Reads a named environment variable. A null, empty or whitespace-only value falls back to a
    /// built-in default.
    /// </summary>
    internal static string ReadPipeNameVariable() {
        string val = System.Environment.GetEnvironmentVariable(ResourceDecoder.LookupString(-1293340927));
        return string.IsNullOrWhiteSpace(val) ? ResourceDecoder.LookupString(-1293340832) : val;
    }

    /// <summary>
    /// Same fallback rule as ReadPipeNameVariable, but for a different variable and default.
    /// </summary>
    internal static string ReadServiceUrlVariable() {
        string val = System.Environment.GetEnvironmentVariable(ResourceDecoder.LookupString(-1293340858));
        return string.IsNullOrWhiteSpace(val) ? ResourceDecoder.LookupString(-1293341019) : val;
    }

    /// <summary>
    /// The flags are checked in a fixed order, Windows, then Linux, then macOS, and the first true
    /// flag decides the result. When none is set, NoTransport is returned. Only the Linux and macOS
    /// cases read environment variables.
    /// </summary>
    internal static ServiceTransport SelectServiceTransport(bool isWindows, bool isLinux, bool _isMacOSX) {
        if (isWindows)
            return ServiceTransport.Unspecified;

        if (isLinux)
            return ServiceTransport.CreateLinuxUnixDomainSocket(ReadPipeNameVariable());

        if (_isMacOSX)
            return ServiceTransport.CreateMacDaemonUnixSocket(ReadServiceUrlVariable());

        return ServiceTransport.NoTransport;
    }

    /// <summary>
    /// Feeds the current platform's flags into SelectServiceTransport.
    /// </summary>
    internal static ServiceTransport DetectServiceTransport() {
        return SelectServiceTransport(System.Runtime.InteropServices.RuntimeInformation.IsOSPlatform(System.Runtime.InteropServices.OSPlatform.Windows), System.Runtime.InteropServices.RuntimeInformation.IsOSPlatform(System.Runtime.InteropServices.OSPlatform.Linux), System.Runtime.InteropServices.RuntimeInformation.IsOSPlatform(System.Runtime.InteropServices.OSPlatform.OSX));
    }

    /// <summary>
    /// The three lock objects below are the shared SensorLocks instances under other names. Code
    /// that locks on either name synchronizes on the same object.
    /// </summary>
    internal static object StateSentinel => SensorLocks.CacheLock;

    internal static object StateMarker => SensorLocks.SensorLock;

    internal static object StateToken => SensorLocks.ClientLock;

    /// <summary>
    /// The three lease slots live in SensorLocks, so every reader and writer of a property shares
    /// one value. None means no client is held.
    /// </summary>
    internal static Microsoft.FSharp.Core.FSharpOption<ServiceClientLease> ActiveLease {
        get {
            return SensorLocks.PrimarySensorLease;
        }
        set {
            SensorLocks.PrimarySensorLease = value;
        }
    }

    internal static Microsoft.FSharp.Core.FSharpOption<ServiceClientLease> PendingLease {
        get {
            return SensorLocks.SecondarySensorLease;
        }
        set {
            SensorLocks.SecondarySensorLease = value;
        }
    }

    internal static Microsoft.FSharp.Core.FSharpOption<ServiceClientLease> SpareLease {
        get {
            return SensorLocks.TertiarySensorLease;
        }
        set {
            SensorLocks.TertiarySensorLease = value;
        }
    }

    /// <summary>
    /// Releases a lease by invoking its release function; None does nothing. The slot it came from
    /// is not touched, so callers that read a slot must also reset it themselves.
    /// </summary>
    internal static void DisposeLease(Microsoft.FSharp.Core.FSharpOption<ServiceClientLease> lease) {
        if (lease == null)
            return;

        var value = lease.Value;
        value.release.Invoke(null);
    }

    /// <summary>
    /// Builds a named-pipe channel from two resource strings, with a connection timeout of 1000 to
    /// bound how long connecting waits. The client and a disposer for that channel are paired in
    /// one lease.
    /// </summary>
    internal static ServiceClientLease CreateNamedPipeLease() {
        var namedPipeChannelOptions = new GrpcDotNetNamedPipes.NamedPipeChannelOptions();
        namedPipeChannelOptions.ConnectionTimeout = 1000;
        var namedPipeChannel = new GrpcDotNetNamedPipes.NamedPipeChannel(ResourceDecoder.LookupString(-1293200534), ResourceDecoder.LookupString(-1293340941), namedPipeChannelOptions);
        return new ServiceClientLease(new BraveBex.RenvatoRpc.RenvatoRpcClient(namedPipeChannel), new NamedPipeChannelDisposer(namedPipeChannel));
    }

    /// <summary>
    /// The ConnectCallback makes every HTTP/2 connection of this channel open the given local
    /// socket path. Because of this, the address passed to ForAddress only supplies the request URI
    /// and is never dialed. Send and receive message limits are both 4 MiB (4194304 bytes).
    /// </summary>
    internal static Grpc.Net.Client.GrpcChannel CreateGrpcChannel(string path) {
        var socketsHttpHandler = new System.Net.Http.SocketsHttpHandler();
        socketsHttpHandler.ConnectCallback = new SocketConnectCallback(path).ConnectAsync;
        var grpcChannelOptions = new Grpc.Net.Client.GrpcChannelOptions();
        grpcChannelOptions.HttpHandler = socketsHttpHandler;
        grpcChannelOptions.MaxReceiveMessageSize = 4194304;
        grpcChannelOptions.MaxSendMessageSize = 4194304;
        return Grpc.Net.Client.GrpcChannel.ForAddress(ResourceDecoder.LookupString(-1293340949), grpcChannelOptions);
    }

    /// <summary>
    /// Differs from CreateChannelLease only in the disposer type wrapped in the lease.
    /// </summary>
    internal static ServiceClientLease CreateSocketLease(string path) {
        var grpcChannel = CreateGrpcChannel(path);
        return new ServiceClientLease(new BraveBex.RenvatoRpc.RenvatoRpcClient(grpcChannel.CreateCallInvoker()), new GrpcChannelDisposer(grpcChannel));
    }

    internal static ServiceClientLease CreateChannelLease(string path) {
        var grpcChannel = CreateGrpcChannel(path);
        return new ServiceClientLease(new BraveBex.RenvatoRpc.RenvatoRpcClient(grpcChannel.CreateCallInvoker()), new GrpcChannelOwner(grpcChannel));
    }

    /// <summary>
    /// Deadlines are absolute, taken from UtcNow when the options are created. The options must
    /// therefore be built right before each call, because reusing them shortens the budget. Headers
    /// and the other optional settings are left null, with a default cancellation token.
    /// </summary>
    internal static Grpc.Core.CallOptions CreateTimedCallOptions(double timeoutSecs) {
        var utcNow = System.DateTime.UtcNow;
        var none = new System.Threading.CancellationToken();
        return new Grpc.Core.CallOptions(null, utcNow.AddSeconds(timeoutSecs), none, null, null, null);
    }

    /// <summary>
    /// Fixed 1.5-second deadline.
    /// </summary>
    internal static Grpc.Core.CallOptions CreateShortCallOptions() {
        var utcNow = System.DateTime.UtcNow;
        var none = new System.Threading.CancellationToken();
        return new Grpc.Core.CallOptions(null, utcNow.AddSeconds(1.5), none, null, null, null);
    }

    /// <summary>
    /// Fixed 30-second deadline.
    /// </summary>
    internal static Grpc.Core.CallOptions CreateLongCallOptions() {
        var utcNow = System.DateTime.UtcNow;
        var none = new System.Threading.CancellationToken();
        return new Grpc.Core.CallOptions(null, utcNow.AddSeconds(30.0), none, null, null, null);
    }

    /// <summary>
    /// Fixed 5-second deadline.
    /// </summary>
    internal static Grpc.Core.CallOptions CreateMediumCallOptions() {
        var utcNow = System.DateTime.UtcNow;
        var none = new System.Threading.CancellationToken();
        return new Grpc.Core.CallOptions(null, utcNow.AddSeconds(5.0), none, null, null, null);
    }

    /// <summary>
    /// Normalizes the input to UTC before formatting. Local time is converted, while Unspecified is
    /// relabeled as UTC without shifting its clock value, so 10:00 Unspecified prints as 10:00. The
    /// resulting offset is zero, and the invariant culture keeps the output independent of machine
    /// locale.
    /// </summary>
    internal static string FormatUtcTimestamp(System.DateTime utcDate) {
        System.DateTime result;
        switch (utcDate.Kind) {
        case System.DateTimeKind.Utc:
            result = utcDate;
            break;
        case System.DateTimeKind.Local:
            result = utcDate.ToUniversalTime();
            break;
        case System.DateTimeKind.Unspecified:
            result = System.DateTime.SpecifyKind(utcDate, System.DateTimeKind.Utc);
            break;
        default:
            result = utcDate.ToUniversalTime();
            break;
        }

        var dateTime = result;
        var dateTimeOffset = new System.DateTimeOffset(dateTime);
        var invariantCulture = System.Globalization.CultureInfo.InvariantCulture;
        return dateTimeOffset.ToString(ResourceDecoder.LookupString(-1293341174), invariantCulture);
    }

    /// <summary>
    /// Fixed 6-second deadline used for probes.
    /// </summary>
    internal static Grpc.Core.CallOptions CreateProbeCallOptions() {
        var utcNow = System.DateTime.UtcNow;
        var none = new System.Threading.CancellationToken();
        return new Grpc.Core.CallOptions(null, utcNow.AddSeconds(6.0), none, null, null, null);
    }

    /// <summary>
    /// Fixed 45-second deadline, the longest here.
    /// </summary>
    internal static Grpc.Core.CallOptions CreateExtendedCallOptions() {
        var utcNow = System.DateTime.UtcNow;
        var none = new System.Threading.CancellationToken();
        return new Grpc.Core.CallOptions(null, utcNow.AddSeconds(45.0), none, null, null, null);
    }

    /// <summary>
    /// Any exception while checking the resource path counts as the file being absent.
    /// </summary>
    internal static bool ServiceBinaryExists() {
        bool result;
        try {
            result = System.IO.File.Exists(ResourceDecoder.LookupString(-1293341070));
        }
        catch (System.Exception) {
            result = false;
        }

        return result;
    }

    /// <summary>
    /// Forwards its arguments positionally into ServiceStatus.
    /// </summary>
    internal static InfoTypes.ServiceStatus CreateServiceStatus(bool nameIsKnown, bool isRunning, bool cliOnly, Microsoft.FSharp.Core.FSharpOption<bool> sensorsDeviceExists, InfoTypes.ServiceSensorState currentSensorState,
        Microsoft.FSharp.Core.FSharpOption<string> status, Microsoft.FSharp.Core.FSharpOption<string> statusReason) {

        return new InfoTypes.ServiceStatus(nameIsKnown, isRunning, cliOnly, sensorsDeviceExists, currentSensorState, status, statusReason);
    }

    /// <summary>
    /// Translates a service status reply. Unauthorized is the only state that reports the device as
    /// Some(false), while Unknown and unrecognized values leave it None. Any reply at all means the
    /// service is treated as running, so isRunning and cliOnly are set to true.
    /// </summary>
    internal static InfoTypes.ServiceStatus MapStatusReply(bool nameIsKnown, BraveBex.ServiceStatusReply reply) {
        InfoTypes.ServiceSensorState serviceSensorState;
        Microsoft.FSharp.Core.FSharpOption<bool> sensorsDeviceExists;
        switch (reply.State) {
        case BraveBex.ServiceState.Ready:
            serviceSensorState = InfoTypes.ServiceSensorState.Ready;
            sensorsDeviceExists = Microsoft.FSharp.Core.FSharpOption<bool>.Some(true);
            break;
        case BraveBex.ServiceState.Unauthorized:
            serviceSensorState = InfoTypes.ServiceSensorState.Unauthorized;
            sensorsDeviceExists = Microsoft.FSharp.Core.FSharpOption<bool>.Some(false);
            break;
        case BraveBex.ServiceState.NoSupportedSensors:
            serviceSensorState = InfoTypes.ServiceSensorState.NoSupportedSensors;
            sensorsDeviceExists = Microsoft.FSharp.Core.FSharpOption<bool>.Some(true);
            break;
        case BraveBex.ServiceState.Partial:
            serviceSensorState = InfoTypes.ServiceSensorState.Partial;
            sensorsDeviceExists = Microsoft.FSharp.Core.FSharpOption<bool>.Some(true);
            break;
        case BraveBex.ServiceState.Error:
            serviceSensorState = InfoTypes.ServiceSensorState.Error;
            sensorsDeviceExists = Microsoft.FSharp.Core.FSharpOption<bool>.Some(true);
            break;
        case BraveBex.ServiceState.Unknown:
        default:
            serviceSensorState = InfoTypes.ServiceSensorState.Unknown;
            sensorsDeviceExists = null;
            break;
        }

        var isRunning = true;
        var cliOnly = true;
        Microsoft.FSharp.Core.FSharpOption<string> status;
        // Blank messages become None, so downstream code never sees an empty or whitespace-only
        // status text.
        if (string.IsNullOrWhiteSpace(reply.Message)) {
            status = null;
        } else {
            status = Microsoft.FSharp.Core.FSharpOption<string>.Some(reply.Message);
        }

        Microsoft.FSharp.Core.FSharpOption<string> statusReason;
        // The service version is stored in the statusReason slot.
        if (string.IsNullOrWhiteSpace(reply.ServiceVersion))
            statusReason = null;
        else
            statusReason = Microsoft.FSharp.Core.FSharpOption<string>.Some(reply.ServiceVersion);

        return new InfoTypes.ServiceStatus(nameIsKnown, isRunning, cliOnly, sensorsDeviceExists, serviceSensorState, status, statusReason);
    }

    /// <summary>
    /// Finds the gRPC exception behind a failure. A direct RpcException is returned as is. An
    /// AggregateException is flattened, so nested aggregates are searched too, and the first inner
    /// exception picked by RpcExceptionFilter is returned. Any other exception type gives None.
    /// </summary>
    internal static Microsoft.FSharp.Core.FSharpOption<Grpc.Core.RpcException> AsRpcException(System.Exception exception) {
        if (exception is Grpc.Core.RpcException || exception is System.AggregateException) {
            if (exception is Grpc.Core.RpcException exception2)
                return Microsoft.FSharp.Core.FSharpOption<Grpc.Core.RpcException>.Some(exception2);
            var ex = (System.AggregateException) exception;
            var innerExceptions = ex.Flatten().InnerExceptions;
            Microsoft.FSharp.Core.FSharpFunc<System.Exception, Microsoft.FSharp.Core.FSharpOption<Grpc.Core.RpcException>> func = RpcExceptionFilter.Instance;
            return Microsoft.FSharp.Collections.SeqModule.TryPick(func, innerExceptions);
        } else {
            return null;
        }
    }

    /// <summary>
    /// True only when an RpcException can be extracted and its status is Unavailable; deadline or
    /// other statuses return false.
    /// </summary>
    internal static bool IsUnavailableError(System.Exception exception) {
        var option = AsRpcException(exception);
        if (option == null)
            return false;

        var value = option.Value;
        return value.StatusCode == Grpc.Core.StatusCode.Unavailable;
    }

    /// <summary>
    /// Re-detects the transport rather than using a stored one. Tag 1 removes the stale Linux
    /// socket, tag 2 the macOS socket, and tags 0 and 3 do nothing. Any other tag resets all
    /// service leases.
    /// </summary>
    internal static void HandleServiceTransportFailure() {
        var serviceTransport = SelectServiceTransport(System.Runtime.InteropServices.RuntimeInformation.IsOSPlatform(System.Runtime.InteropServices.OSPlatform.Windows),
            System.Runtime.InteropServices.RuntimeInformation.IsOSPlatform(System.Runtime.InteropServices.OSPlatform.Linux),
            System.Runtime.InteropServices.RuntimeInformation.IsOSPlatform(System.Runtime.InteropServices.OSPlatform.OSX));

        switch (serviceTransport.Tag) {
        case 0:
            break;
        case 1:
            RemoveStaleLinuxSocket();
            break;
        case 2:
            RemoveStaleMacSocket();
            break;
        case 3:
            break;
        default:
            ResetServiceLeases();
            break;
        }
    }

    internal static void HandleUnavailable(System.Exception exception) {
        if (IsUnavailableError(exception))
            HandleServiceTransportFailure();
    }

    /// <summary>
    /// Runs f with unit and returns its value. On any exception, transport cleanup runs first if
    /// the error is Unavailable, then the exception is rethrown with its stack trace intact, so
    /// callers always see the failure.
    /// </summary>
    internal static T RunWithRecovery<T>(Microsoft.FSharp.Core.FSharpFunc<Microsoft.FSharp.Core.Unit, T> f) {
        T result;
        try {
            result = f.Invoke(null);
        }
        catch (System.Exception exception) {
            HandleUnavailable(exception);
            throw;
        }

        return result;
    }

    /// <summary>
    /// Maps a probe outcome to a status. A missing endpoint is reported as Stopped when the service
    /// name is known and Unavailable otherwise, in both cases not running. RPC failures go to
    /// BuildServiceStatus.
    /// </summary>
    internal static InfoTypes.ServiceStatus MapProbeStatus(bool nameIsKnown, ServiceProbe probe) {
        if (probe is ServiceProbe._EndpointMissing) {
            if (nameIsKnown)
                return new InfoTypes.ServiceStatus(nameIsKnown, false, false, null, InfoTypes.ServiceSensorState.Stopped, null, null);

            return new InfoTypes.ServiceStatus(nameIsKnown, false, false, null, InfoTypes.ServiceSensorState.Unavailable, null, null);
        }

        if (probe is ServiceProbe.RpcFailure)
            return BuildServiceStatus(nameIsKnown, probe, null);

        // Precondition: any probe that reaches this point must be an RpcStatus, or the cast throws
        // InvalidCastException.
        var rpcStatus = (ServiceProbe.RpcStatus) probe;
        return MapStatusReply(nameIsKnown, rpcStatus.item);
    }

    /// <summary>
    /// Ready requires availability and an authorization value that is not Some(false); None passes.
    /// The sensor state must then be Ready or Partial, while Error, NoSupportedSensors and Unknown
    /// all return false.
    /// </summary>
    internal static bool IsServiceReady(InfoTypes.ServiceStatus status) {
        if (status.Available) {
            var sensorsDeviceExists = status.Authorized;
            if (sensorsDeviceExists != null && !sensorsDeviceExists.Value)
                return false;

            var sensorState = status.SensorState;
            if (sensorState.Equals(InfoTypes.ServiceSensorState.Ready, Microsoft.FSharp.Core.LanguagePrimitives.GenericEqualityComparer))
                return true;
            sensorState = status.SensorState;
            return sensorState.Equals(InfoTypes.ServiceSensorState.Partial, Microsoft.FSharp.Core.LanguagePrimitives.GenericEqualityComparer);
        }

        return false;
    }

    /// <summary>
    /// On macOS and Linux, support means a probe with an unknown name reports the service as
    /// available. On Windows only the existence of the service binary is checked, and every other
    /// platform returns false.
    /// </summary>
    public static bool IsServiceSupported() {
        if (System.Runtime.InteropServices.RuntimeInformation.IsOSPlatform(System.Runtime.InteropServices.OSPlatform.OSX))
            return ProbeServiceStatus(false).Available;

        if (System.Runtime.InteropServices.RuntimeInformation.IsOSPlatform(System.Runtime.InteropServices.OSPlatform.Windows))
            return ServiceBinaryExists();

        if (System.Runtime.InteropServices.RuntimeInformation.IsOSPlatform(System.Runtime.InteropServices.OSPlatform.Linux))
            return ProbeServiceStatus(false).Available;

        return false;
    }

    /// <summary>
    /// Non-finite readings become None. Math.Round rounds midpoints to even, so 2.5 becomes 2 and
    /// 3.5 becomes 4.
    /// </summary>
    internal static Microsoft.FSharp.Core.FSharpOption<double> RoundFiniteValue(float value) {
        if (float.IsNaN(value) || float.IsInfinity(value))
            return null;

        return Microsoft.FSharp.Core.FSharpOption<double>.Some(System.Math.Round(value));
    }

    /// <summary>
    /// Only the first sensor matching the kind is used. Later duplicates are ignored, and so is a
    /// NaN value on that first match, which gives None even if a later entry holds a valid number.
    /// </summary>
    internal static Microsoft.FSharp.Core.FSharpOption<double> FindTemperature(Google.Protobuf.Collections.RepeatedField<BraveBex.TemperatureSensor> temperatures, BraveBex.SensorType kind) {
        var predicate = new TemperatureSensorMatcher(kind);

        var option = Microsoft.FSharp.Collections.SeqModule.TryFind(predicate, temperatures);
        if (option == null)
            return null;

        var value = option.Value;
        return RoundFiniteValue(value.Value);
    }

    /// <summary>
    /// Same first-match rule as FindTemperature, applied to power sensors.
    /// </summary>
    internal static Microsoft.FSharp.Core.FSharpOption<double> FindPower(Google.Protobuf.Collections.RepeatedField<BraveBex.PowerSensor> powers, BraveBex.SensorType kind) {
        var predicate = new PowerSensorMatcher(kind);

        var option = Microsoft.FSharp.Collections.SeqModule.TryFind(predicate, powers);
        if (option == null)
            return null;

        var value = option.Value;
        return RoundFiniteValue(value.ReadingValue);
    }

    /// <summary>
    /// Same first-match rule as FindTemperature, applied to utilization sensors.
    /// </summary>
    internal static Microsoft.FSharp.Core.FSharpOption<double> FindUtilization(Google.Protobuf.Collections.RepeatedField<BraveBex.UtilizationSensor> utilizations, BraveBex.SensorType kind) {
        var predicate = new UtilizationSensorMatcher(kind);

        var option = Microsoft.FSharp.Collections.SeqModule.TryFind(predicate, utilizations);
        if (option == null)
            return null;

        var value = option.Value;
        return RoundFiniteValue(value.SensorValue);
    }

    /// <summary>
    /// For the CPU-core kind, all core clocks kept by the filter and selector are averaged and then
    /// rounded. For example, 3200, 3500 and 3601 give 10301 / 3 = 3433.67, which rounds to 3434. An
    /// empty selection gives None, and any other kind takes the first match only.
    /// </summary>
    internal static Microsoft.FSharp.Core.FSharpOption<double> FindClockSpeed(Google.Protobuf.Collections.RepeatedField<BraveBex.ClockSensor> clocks, BraveBex.SensorType kind) {
        if (kind == BraveBex.SensorType.SensorClockCpuCore) {
            var array = Microsoft.FSharp.Collections.SeqModule.ToArray(Microsoft.FSharp.Collections.SeqModule.Choose(ClockSensorSelector.Instance,
                Microsoft.FSharp.Collections.SeqModule.Filter(ClockCoreFilter.Instance, clocks)));

            if (array.Length <= 0)
                return null;

            var sum = 0.0;
            for (var i = 0; i < array.Length; i++)
                sum += array[i];

            // The average is rounded directly with Math.Round instead of going through
            // RoundFiniteValue.
            return Microsoft.FSharp.Core.FSharpOption<double>.Some(System.Math.Round(sum / array.Length));
        } else {
            var predicate = new ClockSensorMatcher(kind);

            var option = Microsoft.FSharp.Collections.SeqModule.TryFind(predicate, clocks);
            if (option == null)
                return null;

            var value = option.Value;
            return RoundFiniteValue(value.Value);
        }
    }
}
}
