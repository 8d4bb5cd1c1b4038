// Members of the L2Service module that its other files use and that no file held: the transport
// union, the lock and lease holder, the shared client, the service probe and the cases of the
// ServiceProbe and TracertError unions. Written from their callers in L2Service*.cs.
using System;
using System.IO;
using System.Net.Sockets;
using System.Threading;
using System.Threading.Tasks;
using Grpc.Core;
using Microsoft.FSharp.Core;

namespace Renvato.Sensors
{
    public static partial class L2Service
    {
        /// <summary>
        /// How the service is reached: tag 0 Windows (named pipe), tag 1 Linux Unix socket, tag 2
        /// macOS daemon socket, tag 3 no transport on this platform.
        /// </summary>
        [Serializable]
        [CompilationMapping(SourceConstructFlags.SumType)]
        internal sealed class ServiceTransport
        {
            internal readonly int _tag;
            internal readonly string item;

            private ServiceTransport(int tag, string item)
            {
                _tag = tag;
                this.item = item;
            }

            internal int Tag => _tag;

            /// <summary>The socket path of the Unix socket cases; null for the others.</summary>
            internal string Item => item;

            internal static ServiceTransport Unspecified { get; } = new ServiceTransport(0, null);

            internal static ServiceTransport NoTransport { get; } = new ServiceTransport(3, null);

            internal static ServiceTransport CreateLinuxUnixDomainSocket(string path) => new ServiceTransport(1, path);

            internal static ServiceTransport CreateMacDaemonUnixSocket(string path) => new ServiceTransport(2, path);
        }

        /// <summary>
        /// The module's mutable state: three locks and the client leases they guard.
        /// </summary>
        internal static class SensorLocks
        {
            internal static readonly object CacheLock = new object();
            internal static readonly object SensorLock = new object();
            internal static readonly object ClientLock = new object();
            internal static FSharpOption<ServiceClientLease> PrimarySensorLease;
            internal static FSharpOption<ServiceClientLease> SecondarySensorLease;
            internal static FSharpOption<ServiceClientLease> TertiarySensorLease;
        }

        /// <summary>
        /// Opens a lease on the transport of this platform: the named pipe on Windows, the Unix
        /// socket on Linux and macOS.
        /// </summary>
        internal static ServiceClientLease CreateLease(ServiceTransport transport)
        {
            switch (transport.Tag)
            {
                case 0:
                    return CreateNamedPipeLease();
                case 1:
                    return CreateSocketLease(transport.Item);
                case 2:
                    return CreateChannelLease(transport.Item);
                default:
                    throw new RpcException(new Status(StatusCode.Unavailable, "no service transport on this platform"));
            }
        }

        /// <summary>
        /// The shared client. The first call opens the lease; later calls reuse it until a
        /// transport failure drops it (HandleServiceTransportFailure).
        /// </summary>
        internal static BraveBex.RenvatoRpc.RenvatoRpcClient GetClient()
        {
            lock (StateToken)
            {
                if (ActiveLease == null)
                {
                    ActiveLease = FSharpOption<ServiceClientLease>.Some(CreateLease(DetectServiceTransport()));
                }
                return ActiveLease.Value.client;
            }
        }

        internal static BraveBex.RenvatoRpc.RenvatoRpcClient createRpcClient()
        {
            return GetClient();
        }

        /// <summary>
        /// Drops every open lease (and closes its channel), so the next call connects again.
        /// </summary>
        internal static void ResetServiceLeases()
        {
            lock (StateToken)
            {
                DisposeLease(ActiveLease);
                DisposeLease(PendingLease);
                DisposeLease(SpareLease);
                ActiveLease = null;
                PendingLease = null;
                SpareLease = null;
            }
        }

        /// <summary>
        /// The Linux channel to a socket that stopped answering is stale: it is dropped, and the
        /// next call connects to the socket path again.
        /// </summary>
        internal static void RemoveStaleLinuxSocket()
        {
            ResetServiceLeases();
        }

        internal static void RemoveStaleMacSocket()
        {
            ResetServiceLeases();
        }

        /// <summary>
        /// Asks the service for its status with the short probe deadline. No service at the
        /// socket path (or pipe) gives the endpoint-missing case.
        /// </summary>
        internal static InfoTypes.ServiceStatus ProbeServiceStatus(bool nameIsKnown)
        {
            ServiceProbe probe;
            ServiceTransport transport = DetectServiceTransport();
            if (transport.Tag == 3 || ((transport.Tag == 1 || transport.Tag == 2) && !File.Exists(transport.Item)))
            {
                probe = ServiceProbe.Missing;
            }
            else
            {
                try
                {
                    probe = ServiceProbe.FromStatus(GetClient().GetServiceStatus(new BraveBex.Empty(null), CreateProbeCallOptions()));
                }
                catch (Exception ex)
                {
                    HandleUnavailable(ex);
                    probe = ServiceProbe.FromFailure(ex);
                }
            }
            return MapProbeStatus(nameIsKnown, probe);
        }

        internal abstract partial class ServiceProbe
        {
            [Serializable]
            internal sealed partial class RpcStatus : ServiceProbe
            {
                internal readonly BraveBex.ServiceStatusReply item;

                internal RpcStatus(BraveBex.ServiceStatusReply item)
                {
                    this.item = item;
                }

                internal BraveBex.ServiceStatusReply Item => item;
            }

            [Serializable]
            internal sealed partial class _EndpointMissing : ServiceProbe
            {
                internal _EndpointMissing()
                {
                }
            }

            internal sealed partial class RpcFailure
            {
                internal Exception Item => item;
            }
        }

        public partial class TracertError
        {
            internal readonly int _tag;

            internal TracertError(int _tag)
            {
                this._tag = _tag;
            }

            // The five cases without data (tags 0 to 4) are shared instances.
            private static readonly TracertError _unique0 = new TracertError(0);
            private static readonly TracertError _unique1 = new TracertError(1);
            private static readonly TracertError _unique2 = new TracertError(2);
            private static readonly TracertError _unique3 = new TracertError(3);
            private static readonly TracertError _unique4 = new TracertError(4);

            /// <summary>The service does not implement tracert.</summary>
            public static TracertError NoError => _unique0;

            /// <summary>The service is unavailable.</summary>
            public static TracertError FirstFailure => _unique1;

            /// <summary>The service refused the call.</summary>
            public static TracertError SecondFailure => _unique2;

            /// <summary>The call was cancelled.</summary>
            public static TracertError ThirdFailure => _unique3;

            /// <summary>The service is busy with another tracert.</summary>
            public static TracertError FourthFailure => _unique4;
        }

        /// <summary>
        /// One sensor snapshot from the service, or None when the call fails.
        /// </summary>
        internal static FSharpOption<BraveBex.SensorDataReply> ReadSensorDataReply()
        {
            try
            {
                return FSharpOption<BraveBex.SensorDataReply>.Some(GetClient().GetSensorData(new BraveBex.Empty(null), CreateMediumCallOptions()));
            }
            catch (Exception ex)
            {
                HandleUnavailable(ex);
                return null;
            }
        }

        /// <summary>
        /// Flattens one sensor snapshot: the readings of all devices are searched together with
        /// the module's Find* helpers (first reading of each kind; CPU core clocks averaged). The
        /// reply carries no battery readings, so those stay zero or None.
        /// </summary>
        internal static InfoTypes.Sensors MapSensorDataReply(BraveBex.SensorDataReply reply)
        {
            var temperatures = new Google.Protobuf.Collections.RepeatedField<BraveBex.TemperatureSensor>();
            var powers = new Google.Protobuf.Collections.RepeatedField<BraveBex.PowerSensor>();
            var utilizations = new Google.Protobuf.Collections.RepeatedField<BraveBex.UtilizationSensor>();
            var clocks = new Google.Protobuf.Collections.RepeatedField<BraveBex.ClockSensor>();
            foreach (BraveBex.DeviceSensors device in reply.Devices)
            {
                temperatures.Add(device.Temperatures);
                powers.Add(device.Power);
                utilizations.Add(device.Utilization);
                clocks.Add(device.Clocks);
            }
            var flattened = new InfoTypes.SensorsFlattened(
                OrZero(FindTemperature(temperatures, BraveBex.SensorType.SensorTemperatureCpu)),
                OrZero(FindPower(powers, BraveBex.SensorType.SensorPowerCpuPackage)),
                OrZero(FindUtilization(utilizations, BraveBex.SensorType.SensorUtilizationCpuPackage)),
                OrZero(FindClockSpeed(clocks, BraveBex.SensorType.SensorClockCpuCore)),
                OrZero(FindTemperature(temperatures, BraveBex.SensorType.SensorTemperatureGpu)),
                OrZero(FindPower(powers, BraveBex.SensorType.SensorPowerGpu)),
                OrZero(FindUtilization(utilizations, BraveBex.SensorType.SensorUtilizationGpu)),
                null, 0, 0, 0, false, null, null, null, null, null, null, null, null);
            return MapSensors(flattened);
        }

        private static double OrZero(FSharpOption<double> reading)
        {
            return reading == null ? 0.0 : reading.Value;
        }

        /// <summary>
        /// Streams one tracert from the service. The destination is the request's one target, the
        /// first probe argument its protocol and the request id its origin. Each round result goes
        /// to onRoundResult; an error update or a failed call ends it with that error.
        /// </summary>
        internal static async Task<FSharpResult<Unit, TracertError>> RunTracertAsync(
            Microsoft.FSharp.Collections.FSharpList<string> probeArgs,
            string destination,
            int maxHops,
            int hopTimeoutMs,
            string requestId,
            CancellationToken ct,
            FSharpFunc<string, Unit> onRoundResult)
        {
            var targets = new Google.Protobuf.Collections.RepeatedField<string>();
            targets.Add(destination);
            string protocol = probeArgs.IsEmpty ? string.Empty : probeArgs.Head;
            var request = new BraveBex.TracertRequest(null, targets, protocol, maxHops, 1, requestId);
            var terminalError = new FSharpRef<FSharpOption<TracertError>>(null);
            try
            {
                using (AsyncServerStreamingCall<BraveBex.TracertUpdate> call = RunWithRecovery(new TracertStreamFactory(request, ct)))
                {
                    while (await call.ResponseStream.MoveNext(ct).ConfigureAwait(false))
                    {
                        ApplyTracertUpdate(onRoundResult, terminalError, call.ResponseStream.Current);
                    }
                }
            }
            catch (Exception ex)
            {
                return FSharpResult<Unit, TracertError>.NewError(ToTracertError(ex));
            }
            return terminalError.contents == null
                ? FSharpResult<Unit, TracertError>.NewOk(null)
                : FSharpResult<Unit, TracertError>.NewError(terminalError.contents.Value);
        }

        internal sealed partial class TracertStreamFactory
        {
            public BraveBex.TracertRequest request;
            public CancellationToken Token;

            internal TracertStreamFactory(BraveBex.TracertRequest request, CancellationToken Token)
            {
                this.request = request;
                this.Token = Token;
            }
        }

        /// <summary>
        /// The body of RequestPowerTransitionAsync: one GetPowerTransitions call, with the
        /// optional timeout as its deadline.
        /// </summary>
        [Serializable]
        internal sealed class PowerTransitionAsync : FSharpFunc<Unit, Microsoft.FSharp.Control.FSharpAsync<FSharpOption<BraveBex.PowerTransitionReply>>>
        {
            public BraveBex.PowerTransitionRequest request;
            public FSharpOption<TimeSpan> timeout;
            public CancellationToken ct;

            internal PowerTransitionAsync(BraveBex.PowerTransitionRequest request, FSharpOption<TimeSpan> timeout, CancellationToken ct)
            {
                this.request = request;
                this.timeout = timeout;
                this.ct = ct;
            }

            public override Microsoft.FSharp.Control.FSharpAsync<FSharpOption<BraveBex.PowerTransitionReply>> Invoke(Unit unit)
            {
                try
                {
                    DateTime? deadline = timeout == null ? null : DateTime.UtcNow.Add(timeout.Value);
                    BraveBex.PowerTransitionReply reply = GetClient().GetPowerTransitions(request, new CallOptions(null, deadline, ct));
                    return ExtraTopLevelOperators.DefaultAsyncBuilder.Return(FSharpOption<BraveBex.PowerTransitionReply>.Some(reply));
                }
                catch (Exception ex)
                {
                    return HandlePowerTransitionError(ct, ex);
                }
            }
        }

        // The module's service calls: each runs one RPC through RunWithRecovery (so an
        // unavailable service drops the stale lease) and gives None, or the call error, when it
        // fails.
        internal static FSharpOption<T> TryServiceCall<T>(FSharpFunc<Unit, T> call)
        {
            try
            {
                return FSharpOption<T>.Some(RunWithRecovery(call));
            }
            catch (Exception)
            {
                return null;
            }
        }

        internal static FSharpResult<T, MonitoringCallError> TryServiceCallResult<T>(FSharpFunc<Unit, T> call)
        {
            try
            {
                return FSharpResult<T, MonitoringCallError>.NewOk(RunWithRecovery(call));
            }
            catch (Exception ex)
            {
                return FSharpResult<T, MonitoringCallError>.NewError(ToMonitoringCallError(ex));
            }
        }

        internal static BraveBex.ProcessMetricsRequest CreateProcessMetricsRequest(int timeWindowSeconds, string sinceTimestamp, FSharpValueOption<BraveBex.ProcessMetadataOptions> options, BraveBex.EventInclusionMode inclusion)
        {
            return new BraveBex.ProcessMetricsRequest(null, timeWindowSeconds, sinceTimestamp ?? string.Empty, options, inclusion, string.Empty, 0UL, false, string.Empty, 0UL, false);
        }

        public static FSharpOption<BraveBex.ProcessMetricsReply> GetProcessMetrics(int timeWindowSeconds, string sinceTimestamp)
        {
            return GetProcessMetricsByRequest(CreateProcessMetricsRequest(timeWindowSeconds, sinceTimestamp, FSharpValueOption<BraveBex.ProcessMetadataOptions>.ValueNone, default(BraveBex.EventInclusionMode)));
        }

        public static FSharpOption<BraveBex.ProcessMetricsReply> GetProcessMetricsWithOptions(int timeWindowSeconds, string sinceTimestamp, BraveBex.ProcessMetadataOptions options, BraveBex.EventInclusionMode inclusion)
        {
            return GetProcessMetricsByRequest(CreateProcessMetricsRequest(timeWindowSeconds, sinceTimestamp, FSharpValueOption<BraveBex.ProcessMetadataOptions>.NewValueSome(options), inclusion));
        }

        public static FSharpOption<BraveBex.ProcessMetricsReply> GetProcessMetricsByRequest(BraveBex.ProcessMetricsRequest request)
        {
            return TryServiceCall(new ProcessMetricsCall(request));
        }

        public static FSharpResult<BraveBex.ProcessMetricsReply, MonitoringCallError> GetProcessMetricsWithTimeout(int timeWindowSeconds, string sinceTimestamp, TimeSpan timeout)
        {
            BraveBex.ProcessMetricsRequest request = CreateProcessMetricsRequest(timeWindowSeconds, sinceTimestamp, FSharpValueOption<BraveBex.ProcessMetadataOptions>.ValueNone, default(BraveBex.EventInclusionMode));
            return TryServiceCallResult(FSharpFunc<Unit, BraveBex.ProcessMetricsReply>.FromConverter(_ => GetClient().GetProcessMetrics(request, new CallOptions(null, DateTime.UtcNow.Add(timeout), default(CancellationToken)))));
        }

        public static FSharpOption<BraveBex.EventLogReply> GetEventLog(BraveBex.EventLogRequest request)
        {
            return TryServiceCall(new EventLogsCall(request));
        }

        public static FSharpOption<BraveBex.MetricsManagerStatusReply> GetMetricsManagerStatus()
        {
            return TryServiceCall(MetricsManagerStatusCall.Instance);
        }

        public static FSharpResult<BraveBex.MetricsManagerStatusReply, MonitoringCallError> GetMetricsManagerStatusWithTimeout(TimeSpan timeout)
        {
            return TryServiceCallResult(new MetricsManagerStatusWithTimeoutCall(timeout));
        }

        /// <summary>Starts the metrics manager with its default configuration.</summary>
        public static FSharpOption<BraveBex.MetricsManagerStatusReply> GetLatestMetricsStatus()
        {
            return TryServiceCall(new MetricsManagerStarter());
        }

        /// <summary>Starts the metrics manager with the given retention and collection interval.</summary>
        public static FSharpOption<BraveBex.MetricsManagerStatusReply> GetMetricsStatusByIds(int dataRetentionSeconds, int collectionIntervalSeconds)
        {
            return TryServiceCall(new ConfiguredMetricsManagerStarter(new BraveBex.MetricsManagerConfigRequest(null, dataRetentionSeconds, collectionIntervalSeconds)));
        }

        public static FSharpResult<BraveBex.MetricsManagerStatusReply, MonitoringCallError> GetMetricsStatusByIdsWithTimeout(int dataRetentionSeconds, int collectionIntervalSeconds, TimeSpan timeout)
        {
            return TryServiceCallResult(new TimedConfiguredMetricsManagerStarter(timeout, new BraveBex.MetricsManagerConfigRequest(null, dataRetentionSeconds, collectionIntervalSeconds)));
        }

        /// <summary>Stops the metrics manager.</summary>
        public static FSharpOption<BraveBex.MetricsManagerStatusReply> GetMetricsManagerHealth()
        {
            return TryServiceCall(new MetricsManagerStopper());
        }

        public static FSharpOption<BraveBex.MetricsManagerStatusReply> QueryStatus()
        {
            return GetMetricsManagerStatus();
        }

        public static FSharpOption<BraveBex.MetricsManagerStatusReply> QueryStatusFallback()
        {
            return GetMetricsManagerStatus();
        }

        public static FSharpOption<BraveBex.InstalledDriversReply> GetInstalledDrivers()
        {
            return TryServiceCall(InstalledDriversCall.Instance);
        }

        public static FSharpOption<BraveBex.CrashReportReply> GetCrashReport(BraveBex.CrashReportRequest request)
        {
            return TryServiceCall(new CrashReportsCall(request));
        }

        public static FSharpOption<BraveBex.PowerTransitionCaptureStatusReply> GetPowerTransitionCaptureStatus()
        {
            return TryServiceCall(FSharpFunc<Unit, BraveBex.PowerTransitionCaptureStatusReply>.FromConverter(_ => GetClient().GetPowerTransitionCaptureStatus(new BraveBex.Empty(null), CreateMediumCallOptions())));
        }

        public static FSharpOption<BraveBex.PowerTransitionCaptureStatusReply> GetPowerTransitionCaptureStatusFor(bool enable)
        {
            return TryServiceCall(new PowerTransitionCaptureSetter(new BraveBex.SetPowerTransitionCaptureRequest(null, enable)));
        }

        public static FSharpOption<BraveBex.CrashCaptureStatusReply> GetCrashCaptureStatus()
        {
            return TryServiceCall(CrashCaptureStatusCall.Instance);
        }

        public static FSharpOption<BraveBex.CrashCaptureStatusReply> GetCrashCaptureStatusWith(bool enable, bool fleet)
        {
            return TryServiceCall(new CrashCaptureSetter(new BraveBex.SetCrashCaptureRequest(null, enable, fleet)));
        }

        public static FSharpOption<BraveBex.WarrantyInfoReply> GetDeviceWarrantyInfo()
        {
            return TryServiceCall(FSharpFunc<Unit, BraveBex.WarrantyInfoReply>.FromConverter(_ => GetClient().GetWarrantyInfo(new BraveBex.Empty(null), CreateMediumCallOptions())));
        }

        public static FSharpOption<BraveBex.NetworkFiltersReply> GetNetworkFilters()
        {
            return TryServiceCall(FSharpFunc<Unit, BraveBex.NetworkFiltersReply>.FromConverter(_ => GetClient().EnumerateNetworkFilters(new BraveBex.Empty(null), CreateMediumCallOptions())));
        }

        public static InfoTypes.ServiceStatus GetServiceStatus(bool isInstalled)
        {
            return ProbeServiceStatus(isInstalled);
        }

        public static FSharpOption<BraveBex.SystemInfoReply> QuerySystemInfo()
        {
            return TryServiceCall(SystemInfoCall.Instance);
        }

        public static FSharpOption<BraveBex.SensorDataReply> TryGetSensorData()
        {
            return ReadSensorDataReply();
        }

        internal sealed partial class ProcessMetricsDeferred
        {
            public override BraveBex.ProcessMetricsReply Invoke(Unit unit)
            {
                return GetClient().GetProcessMetrics(request, CreateLongCallOptions());
            }
        }
    }
}
