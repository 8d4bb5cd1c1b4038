/*
 * Reads sensor readings and Mac-only extended info for the current platform, and turns failures
 * from remote sensor calls into typed error values and status records. On Windows and Linux
 * sensors come from a service reply. On macOS both readers run a helper executable from the
 * application's base directory with a four-second cancellation, parse its standard output as JSON
 * and map it, returning None on any exception. The error mappers first pass the exception to
 * AsRpcException, branch on the gRPC status code and otherwise fall back to the exception message.
 * Tracert runs block on an async call, while ApplyTracertUpdate forwards each round's JSON to a
 * callback and records a terminal error in a shared reference cell.
 */
using System;
using System.Collections;
using System.IO;
using System.Linq;
using System.Runtime.InteropServices;
using System.Runtime.Serialization;
using System.Threading;
using CliWrap;
using CliWrap.Buffered;
using FSharp.Json;
using Grpc.Core;
using static Renvato.InfoTypes;
using Microsoft.FSharp.Collections;
using Microsoft.FSharp.Control;
using Microsoft.FSharp.Core;
using BraveBex;

namespace Renvato.Sensors
{
    public static partial class L2Service
    {
        /// <summary>
        /// Returns None when the service gives no reply or when the macOS helper fails in any way,
        /// but throws ProbeException on any other platform, so callers must handle both outcomes.
        /// </summary>
        public static FSharpOption<InfoTypes.Sensors> ReadSensors()
        {
            if (RuntimeInformation.IsOSPlatform(OSPlatform.Windows) || RuntimeInformation.IsOSPlatform(OSPlatform.Linux))
            {
                var reply = ReadSensorDataReply();
                // A null FSharpOption is None, so a missing reply passes straight through as None
                // instead of being mapped.
                if (reply == null)
                {
                    return null;
                }
                return FSharpOption<InfoTypes.Sensors>.Some(MapSensorDataReply(reply.Value));
            }
            if (RuntimeInformation.IsOSPlatform(OSPlatform.OSX))
            {
                try
                {
                    // The token cancels the helper process after four seconds, and the resulting
                    // cancellation exception is caught below and becomes None.
                    var timeoutCts = new CancellationTokenSource();
                    timeoutCts.CancelAfter(TimeSpan.FromSeconds(4.0));
                    // Validation is turned off, so a non-zero exit code does not throw and
                    // whatever the helper wrote to standard output is still parsed.
                    var pending = FSharpAsync.AwaitTask(
                        Cli.Wrap(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, StringTable.LookupString(-1293358766)))
                            .WithArguments(StringTable.LookupString(-1293217189))
                            .WithValidation(CommandResultValidation.None)
                            .ExecuteBufferedAsync(timeoutCts.Token)
                            .Task);
                    // Blocks the calling thread until the helper exits or the four-second token
                    // cancels it.
                    var result = FSharpAsync.RunSynchronously(pending, null, null);
                    var config = JsonConfig.create(null, null, null, null, FSharpOption<bool>.Some(true), null);
                    // Malformed or empty output makes deserialization throw, which the catch turns
                    // into None rather than a partial result.
                    var output = Json.deserializeEx<SensorsFlattened>(config, result.StandardOutput);
                    return FSharpOption<InfoTypes.Sensors>.Some(MapSensors(output));
                }
                catch (Exception)
                {
                    return null;
                }
            }
            // Reached on every platform other than Windows, Linux and macOS, where no probing path
            // exists.
            throw new ProbeException(StringTable.LookupString(-1293341101));
        }

        /// <summary>
        /// Runs the same helper as ReadSensors with a different argument, and returns None off
        /// macOS, on blank output, or on any exception.
        /// </summary>
        public static FSharpOption<MacExtendedInfo> ReadMacExtendedInfo()
        {
            if (!RuntimeInformation.IsOSPlatform(OSPlatform.OSX))
            {
                return null;
            }
            try
            {
                var timeoutCts = new CancellationTokenSource();
                timeoutCts.CancelAfter(TimeSpan.FromSeconds(4.0));
                var pending = FSharpAsync.AwaitTask(
                    Cli.Wrap(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, StringTable.LookupString(-1293358766)))
                        .WithArguments(StringTable.LookupString(-1293384879))
                        .WithValidation(CommandResultValidation.None)
                        .ExecuteBufferedAsync(timeoutCts.Token)
                        .Task);
                var result = FSharpAsync.RunSynchronously(pending, null, null);
                // Blank output is treated as "no info" before parsing, so it yields None without
                // relying on the deserializer to fail.
                if (string.IsNullOrWhiteSpace(result.StandardOutput))
                {
                    return null;
                }
                var config = JsonConfig.create(null, null, null, null, FSharpOption<bool>.Some(true), null);
                var output = Json.deserializeEx<MacExtendedInfoDto>(config, result.StandardOutput);
                // The volumePurgeable list is converted element by element through
                // MacVolumePurgeableMapper.Instance, keeping its order.
                return FSharpOption<MacExtendedInfo>.Some(
                    new MacExtendedInfo(
                        output.metalFamilies,
                        output.metalVersion,
                        ListModule.Map<MacVolumePurgeableDto, MacVolumePurgeable>(MacVolumePurgeableMapper.Instance, output.volumePurgeable)));
            }
            catch (Exception)
            {
                return null;
            }
        }

        /// <summary>
        /// Delay defers the work, so no request is made until the returned async is started, and
        /// each start runs the transition anew.
        /// </summary>
        public static FSharpAsync<FSharpOption<PowerTransitionReply>> RequestPowerTransitionAsync(PowerTransitionRequest request, FSharpOption<TimeSpan> timeout, CancellationToken ct)
        {
            return ExtraTopLevelOperators.DefaultAsyncBuilder.Delay<FSharpOption<PowerTransitionReply>>(new PowerTransitionAsync(request, timeout, ct));
        }

        /// <summary>
        /// Example: an RpcException with status Unavailable and an empty detail gives Failed3
        /// carrying the exception's Message, while a plain OperationCanceledException gives
        /// Cancelled with its own message.
        /// </summary>
        internal static MonitoringCallError ToMonitoringCallError(Exception ex)
        {
            // A null option here means no RpcException was found, so the exception is classified
            // by its own type.
            var rpcStatus = AsRpcException(ex);
            if (rpcStatus == null)
            {
                if (ex is OperationCanceledException)
                {
                    return MonitoringCallError.Cancelled(ex.Message);
                }
                return MonitoringCallError.Failed3(ex.Message);
            }
            var grpcEx = rpcStatus.Value;
            if (grpcEx.StatusCode == StatusCode.DeadlineExceeded)
            {
                return MonitoringCallError.TimedOut;
            }
            if (grpcEx.StatusCode == StatusCode.Cancelled)
            {
                // A blank status detail is replaced by a fixed string from the table so the
                // Cancelled value always carries some text.
                return MonitoringCallError.Cancelled(
                    string.IsNullOrWhiteSpace(grpcEx.Status.Detail)
                        ? StringTable.LookupString(-1293341110)
                        : grpcEx.Status.Detail);
            }
            return MonitoringCallError.Failed3(
                string.IsNullOrWhiteSpace(grpcEx.Status.Detail)
                    ? grpcEx.Message
                    : grpcEx.Status.Detail);
        }

        /// <summary>
        /// Unimplemented, Unavailable, PermissionDenied and Cancelled each map to a fixed value;
        /// any other RPC status code falls through to the cancellation check and then to
        /// CreateFailed with the message.
        /// </summary>
        internal static TracertError ToTracertError(Exception ex)
        {
            var rpcStatus = AsRpcException(ex);
            if (rpcStatus != null)
            {
                var grpcEx = rpcStatus.Value;
                if (grpcEx.StatusCode == StatusCode.Unimplemented)
                {
                    return TracertError.NoError;
                }
                if (grpcEx.StatusCode == StatusCode.Unavailable)
                {
                    return TracertError.FirstFailure;
                }
                if (grpcEx.StatusCode == StatusCode.PermissionDenied)
                {
                    return TracertError.SecondFailure;
                }
                if (grpcEx.StatusCode == StatusCode.Cancelled)
                {
                    return TracertError.ThirdFailure;
                }
            }
            bool cancelled;
            if (ex is OperationCanceledException)
            {
                cancelled = true;
            }
            else if (ex is AggregateException aggregateEx)
            {
                // Flattening first means cancellations nested inside inner AggregateExceptions are
                // also counted as cancellation.
                cancelled = aggregateEx.Flatten().InnerExceptions.Any(inner => inner is OperationCanceledException);
            }
            else
            {
                cancelled = false;
            }
            if (cancelled)
            {
                return TracertError.ThirdFailure;
            }
            return TracertError.CreateFailed(ex.Message);
        }

        /// <summary>
        /// Updates arrive one at a time from a tracert stream; an Error update ends processing by
        /// recording a terminal error, and Complete and empty updates are ignored.
        /// </summary>
        internal static void ApplyTracertUpdate(
            FSharpFunc<string, Unit> onRoundResult,
            FSharpRef<FSharpOption<TracertError>> terminalError,
            TracertUpdate update)
        {
            var updateValue = update.UpdateValue;
            if (updateValue.IsNone)
            {
                return;
            }
            var current = updateValue.Item;
            if (current is TracertUpdateModule.Types.Update.Error errorUpdate)
            {
                var error = errorUpdate.Item;
                TracertError mappedError;
                switch (error.Code)
                {
                    case TracertErrorCode.TracertErrorTimeout:
                        mappedError = TracertError.CreateTimeout(error.Message);
                        break;
                    case TracertErrorCode.TracertErrorBusy:
                        mappedError = TracertError.FourthFailure;
                        break;
                    default:
                        mappedError = TracertError.CreateFailed(error.Message);
                        break;
                }
                // Each Error update overwrites the cell, so the caller sees the last error
                // recorded once the stream ends.
                terminalError.contents = FSharpOption<TracertError>.Some(mappedError);
                return;
            }
            if (current is TracertUpdateModule.Types.Update.Complete)
            {
                return;
            }
            // Any update that is neither Error nor Complete is expected to be RoundResult; the
            // cast throws for any other case.
            var roundResult = (TracertUpdateModule.Types.Update.RoundResult)current;
            onRoundResult.Invoke(roundResult.Item.Json);
        }

        /// <summary>
        /// Blocks until RunTracertAsync finishes, returning Ok on success or Error with a
        /// TracertError; round results reach onRoundResult while it runs.
        /// </summary>
        public static FSharpResult<Unit, TracertError> RunTracert(
            FSharpList<string> probeArgs,
            string destination,
            int maxHops,
            int hopTimeoutMs,
            string requestId,
            CancellationToken ct,
            FSharpFunc<string, Unit> onRoundResult)
        {
            var pending = FSharpAsync.AwaitTask(
                RunTracertAsync(probeArgs, destination, maxHops, hopTimeoutMs, requestId, ct, onRoundResult));
            return FSharpAsync.RunSynchronously(pending, null, null);
        }

        /// <summary>
        /// Requires probe to be the RpcFailure case, since the cast throws for any other. Example:
        /// accessible true with status Unavailable gives Stopped, while accessible false gives
        /// Unavailable, and both carry the status detail.
        /// </summary>
        internal static ServiceStatus BuildServiceStatus(bool accessible, ServiceProbe probe, Unit unit)
        {
            var failure = (ServiceProbe.RpcFailure)probe;
            var ex = failure.Item;
            var rpcStatus = AsRpcException(ex);
            if (rpcStatus != null)
            {
                var grpcEx = rpcStatus.Value;
                var detail = string.IsNullOrWhiteSpace(grpcEx.Status.Detail)
                    ? null
                    : FSharpOption<string>.Some(grpcEx.Status.Detail);
                // Both permission and authentication refusals map to Unauthorized, and only these
                // carry Some(false) in the option slot.
                if (grpcEx.StatusCode == StatusCode.PermissionDenied || grpcEx.StatusCode == StatusCode.Unauthenticated)
                {
                    return new ServiceStatus(accessible, true, true, FSharpOption<bool>.Some(false), ServiceSensorState.Unauthorized, detail, null);
                }
                if (grpcEx.StatusCode == StatusCode.Unavailable)
                {
                    if (accessible)
                    {
                        return new ServiceStatus(accessible, false, false, null, ServiceSensorState.Stopped, detail, null);
                    }
                    return new ServiceStatus(accessible, false, false, null, ServiceSensorState.Unavailable, detail, null);
                }
                if (grpcEx.StatusCode == StatusCode.Unimplemented)
                {
                    // Unimplemented is mapped to Ready with Some(true) and no detail.
                    return new ServiceStatus(accessible, true, true, FSharpOption<bool>.Some(true), ServiceSensorState.Ready, null, null);
                }
            }
            // Non-RPC exceptions and unhandled RPC codes end here with state Error and the message
            // as reason, or None if the message is blank.
            var reason = string.IsNullOrWhiteSpace(ex.Message)
                ? null
                : FSharpOption<string>.Some(ex.Message);
            return new ServiceStatus(accessible, true, false, null, ServiceSensorState.Error, reason, null);
        }

        /// <summary>
        /// HandleUnavailable runs first. If the token was cancelled the error becomes
        /// OperationCanceledException; otherwise the failure is turned into an async that yields
        /// None.
        /// </summary>
        internal static FSharpAsync<FSharpOption<PowerTransitionReply>> HandlePowerTransitionError(CancellationToken ct, Exception ex)
        {
            HandleUnavailable(ex);
            if (ct.IsCancellationRequested)
            {
                throw new OperationCanceledException(ct);
            }
            return ExtraTopLevelOperators.DefaultAsyncBuilder.Return<FSharpOption<PowerTransitionReply>>(null);
        }

        /// <summary>Raised when the sensor service cannot be probed on this platform.</summary>
        [Serializable]
        [global::Microsoft.FSharp.Core.CompilationMapping(global::Microsoft.FSharp.Core.SourceConstructFlags.Exception)]
        public sealed partial class ProbeException : Exception, IStructuralEquatable
        {
            /// <summary>
            /// Stays null when the parameterless constructor is used.
            /// </summary>
            internal string reason;

            public ProbeException(string reason)
            {
                this.reason = reason;
            }

            public ProbeException()
            {
            }

            private ProbeException(SerializationInfo info, StreamingContext context) : base(info, context)
            {
            }

            public string Reason
            {
                get { return reason; }
            }

            public override string Message
            {
                get
                {
                    // Builds the message by applying a format string from the table to this
                    // exception.
                    return ExtraTopLevelOperators.PrintFormatToString<FSharpFunc<ProbeException, string>>(
                        new PrintfFormat<FSharpFunc<ProbeException, string>, Unit, string, string, ProbeException>(StringTable.LookupString(-1293266506)))
                        .Invoke(this);
                }
            }

            /// <summary>
            /// With hash starting at 0 the shift terms are zero, so the result is -1640531527 plus
            /// the reason's hash; a null reason hashes to -1640531527.
            /// </summary>
            public int GetHashCode(IEqualityComparer comparer)
            {
                int hash = 0;
                string value = Reason;
                int valueHash = value == null ? 0 : value.GetHashCode();
                hash = -1640531527 + (valueHash + ((hash << 6) + (hash >> 2)));
                return hash;
            }

            public override int GetHashCode()
            {
                return GetHashCode(LanguagePrimitives.GenericEqualityComparer);
            }

            /// <summary>
            /// Equality looks only at Reason, using ordinal string comparison, so two
            /// ProbeExceptions with null reasons are equal.
            /// </summary>
            public bool IsEqualTo(Exception other, IEqualityComparer comparer)
            {
                if (other is ProbeException probe)
                {
                    return string.Equals(Reason, probe.Reason);
                }
                return false;
            }

            /// <summary>
            /// Objects that are not exceptions are never equal to a ProbeException.
            /// </summary>
            public bool Equals(object obj, IEqualityComparer comparer)
            {
                if (obj is Exception other)
                {
                    return IsEqualTo(other, comparer);
                }
                return false;
            }

            public bool IsEqualTo(Exception other)
            {
                if (other is ProbeException probe)
                {
                    return string.Equals(Reason, probe.Reason);
                }
                return false;
            }
        }
    }
}
