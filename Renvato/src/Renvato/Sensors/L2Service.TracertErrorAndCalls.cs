/*
 * TracertError is a tagged error value whose Timeout (tag 5) and Failed (tag 6) cases each carry
 * one string, and its equality, hashing and ordering methods all compare the integer _tag first
 * and only then that string, ordinally. The other classes are FSharpFunc objects that L2Service
 * can pass around as functions: disposers that release a gRPC or named-pipe channel when invoked
 * with unit, a predicate that recognises cancellation, a mapper from a purgeable-volume DTO to its
 * InfoTypes record, and call objects that each build a client through createRpcClient and make one
 * synchronous RPC. Each call object computes its deadline from the clock when Invoke runs, not
 * when the object is built. SocketConnectCallback supplies a SocketsHttpHandler connect function
 * that sends every connection to a Unix domain socket. Apart from the fields each object captures
 * in its constructor, they share no state.
 */
using GrpcDotNetNamedPipes;
using Microsoft.FSharp.Core;
using BraveBex;
using System;
using System.Collections;
using System.Diagnostics;
using System.Diagnostics.CodeAnalysis;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Threading;
using Grpc.Core;
using Grpc.Net.Client;
using InfoTypes = Renvato.InfoTypes;

namespace Renvato.Sensors
{
    public static partial class L2Service
    {
        // -------------------------------------------------------------------------
        // [TracertError]
        // -------------------------------------------------------------------------

        public partial class TracertError : IEquatable<TracertError>, IStructuralEquatable, IComparable<TracertError>, IComparable, IStructuralComparable
        {
            /// <summary>
            /// Factory for the Timeout case. The Timeout constructor is internal and passes tag 5
            /// to the base, so code outside this assembly builds this case through this method.
            /// </summary>
            [CompilationMapping(SourceConstructFlags.UnionCase, 5)]
            [DebuggerNonUserCode]
            public static TracertError CreateTimeout(string item) => new Timeout(item);

            /// <summary>
            /// Reads the stored tag rather than testing the runtime type; Timeout's constructor is
            /// what writes 5 here.
            /// </summary>
            [DebuggerNonUserCode]
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            public bool IsTimeout => _tag == 5;

            /// <summary>
            /// Factory for the Failed case, whose constructor passes tag 6 to the base.
            /// </summary>
            [CompilationMapping(SourceConstructFlags.UnionCase, 6)]
            [DebuggerNonUserCode]
            public static TracertError CreateFailed(string message) => new Failed(message);

            [DebuggerNonUserCode]
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            public bool IsFailed => _tag == 6;

            /// <summary>
            /// Raw tag value that every switch below dispatches on.
            /// </summary>
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            [DebuggerNonUserCode]
            public int Tag => _tag;

            [SpecialName]
            [DebuggerNonUserCode]
            internal object __DebugDisplay()
            {
                // Backs the DebuggerDisplay attribute on Failed and Timeout, so the debugger shows
                // F# structured %A output instead of the type name.
                return ExtraTopLevelOperators.PrintFormatToString<FSharpFunc<TracertError, string>>(new PrintfFormat<FSharpFunc<TracertError, string>, Unit, string, string, string>("%+0.8A")).Invoke(this);
            }

            public override string ToString()
            {
                // Uses F#'s structured %A printing, which shows the union case together with its
                // field value.
                return ExtraTopLevelOperators.PrintFormatToString<FSharpFunc<TracertError, string>>(new PrintfFormat<FSharpFunc<TracertError, string>, Unit, string, string, TracertError>("%+A")).Invoke(this);
            }

            /// <summary>
            /// Orders by tag first and by the carried string second, so cases never interleave in a
            /// sorted list.
            /// </summary>
            public int CompareTo(TracertError obj)
            {
                if (this == null)
                {
                    return (obj == null) ? 0 : -1;
                }

                if (obj == null)
                {
                    return 1;
                }

                int num = _tag;
                int num2 = obj._tag;
                // Only same-case values reach the string comparison; values from different cases
                // are ordered by tag alone.
                if (num == num2)
                {
                    switch (Tag)
                    {
                        case 5:
                            {
                                Timeout obj2 = (Timeout)this;
                                Timeout obj3 = (Timeout)(object)obj;
                                // This comparer is fetched but never used; the comparison below is
                                // ordinal regardless.
                                // Ordinal comparison orders by char code, not culture, so the
                                // order is stable across machines; it matches the ordinal
                                // string.Equals used for equality. A null item sorts before any
                                // non-null one.
                                return string.CompareOrdinal(obj2.item, obj3.item);
                            }
                        // Same rule as the Timeout branch, applied to Failed's message.
                        case 6:
                            {
                                Failed obj4 = (Failed)this;
                                Failed obj5 = (Failed)(object)obj;
                                return string.CompareOrdinal(obj4.item, obj5.item);
                            }
                        // Any other tag reaching here is the same case on both sides, and no field
                        // is compared for it, so the two count as equal.
                        default:
                            return 0;
                    }
                }

                // Example: Timeout (5) compared with Failed (6) gives 5 - 6 = -1, so every Timeout
                // sorts before every Failed whatever their strings.
                return num - num2;
            }

            public int CompareTo(object obj)
            {
                // The cast throws InvalidCastException for a non-TracertError argument; a null
                // argument becomes a null TracertError and yields 1.
                return CompareTo((TracertError)obj);
            }

            /// <summary>
            /// The comparer argument is never consulted, so this returns the same result as the
            /// typed CompareTo. A wrong argument type fails at the cast.
            /// </summary>
            public int CompareTo(object obj, IComparer comp)
            {
                TracertError obj2 = (TracertError)obj;
                if (this == null)
                {
                    return (obj2 == null) ? 0 : (-1);
                }

                if (obj2 == null)
                {
                    return 1;
                }

                int num = _tag;
                int num2 = obj2._tag;
                if (num == num2)
                {
                    switch (Tag)
                    {
                        case 5:
                            {
                                Timeout obj3 = (Timeout)this;
                                Timeout obj4 = (Timeout)(object)obj2;
                                return string.CompareOrdinal(obj3.item, obj4.item);
                            }
                        case 6:
                            {
                                Failed obj5 = (Failed)this;
                                Failed obj6 = (Failed)(object)obj2;
                                return string.CompareOrdinal(obj5.item, obj6.item);
                            }
                        default:
                            return 0;
                    }
                }

                return num - num2;
            }

            /// <summary>
            /// The comparer argument is not used. The hash mixes the tag with the string's own
            /// GetHashCode, which on modern .NET varies between process runs, so these hashes
            /// should stay in memory.
            /// </summary>
            public int GetHashCode(IEqualityComparer comp)
            {
                if (this != null)
                {
                    int num = 0;
                    switch (Tag)
                    {
                        case 5:
                            {
                                Timeout obj = (Timeout)this;
                                num = 5;
                                int num2 = -1640531527;
                                string text = obj.item;
                                int num3;
                                if (text == null)
                                {
                                    num3 = 0;
                                }
                                else
                                {
                                    num3 = text.GetHashCode();
                                }

                                // Worked example: Timeout with a null item gives num = 5, then (5
                                // << 6) + (5 >> 2) = 320 + 1 = 321, and -1640531527 + 0 + 321 =
                                // -1640531206. Failed with a null item gives 384 + 1 = 385,
                                // producing -1640531142. Equal tags with equal strings therefore
                                // always hash alike.
                                num = num2 + (num3 + ((num << 6) + (num >> 2)));
                                return num;
                            }
                        case 6:
                            {
                                Failed obj2 = (Failed)this;
                                num = 6;
                                int num4 = -1640531527;
                                string text = obj2.item;
                                int num5;
                                if (text == null)
                                {
                                    num5 = 0;
                                }
                                else
                                {
                                    num5 = text.GetHashCode();
                                }

                                num = num4 + (num5 + ((num << 6) + (num >> 2)));
                                return num;
                            }
                        default:
                            // Cases without a field hash to their tag, which matches equality
                            // treating same-tag values as equal.
                            return _tag;
                    }
                }

                return 0;
            }

            public sealed override int GetHashCode()
            {
                // GenericEqualityComparer is passed along, but the overload ignores it, so both
                // hash methods return the same value.
                return GetHashCode(LanguagePrimitives.GenericEqualityComparer);
            }

            /// <summary>
            /// Same logic as the typed Equals; the comparer is not consulted.
            /// </summary>
            public bool IsEqualTo(TracertError obj, IEqualityComparer comp)
            {
                if (this == null)
                {
                    return obj == null;
                }

                if (obj == null)
                {
                    return false;
                }

                int num = _tag;
                int num2 = obj._tag;
                if (num == num2)
                {
                    switch (Tag)
                    {
                        case 5:
                            {
                                Timeout obj2 = (Timeout)this;
                                Timeout obj3 = (Timeout)(object)obj;
                                // Static string.Equals is ordinal and treats two nulls as equal,
                                // matching both CompareOrdinal returning 0 and the zero hash used
                                // for a null item.
                                return string.Equals(obj2.item, obj3.item);
                            }
                        case 6:
                            {
                                Failed obj4 = (Failed)this;
                                Failed obj5 = (Failed)(object)obj;
                                return string.Equals(obj4.item, obj5.item);
                            }
                        default:
                            return true;
                    }
                }

                return false;
            }

            public bool Equals(object obj, IEqualityComparer comp)
            {
                TracertError obj2 = this;
                // The pattern fails for null and for any other type, so both of those return
                // false.
                if (obj is not TracertError other)
                {
                    return false;
                }

                return obj2.IsEqualTo(other, comp);
            }

            /// <summary>
            /// Equality needs the same tag and, for Timeout and Failed, ordinally equal strings.
            /// </summary>
            public bool Equals(TracertError obj)
            {
                if (this == null)
                {
                    return obj == null;
                }

                if (obj == null)
                {
                    return false;
                }

                int num = _tag;
                int num2 = obj._tag;
                if (num == num2)
                {
                    switch (Tag)
                    {
                        case 5:
                            {
                                Timeout obj2 = (Timeout)this;
                                Timeout obj3 = (Timeout)(object)obj;
                                return string.Equals(obj2.item, obj3.item);
                            }
                        case 6:
                            {
                                Failed obj4 = (Failed)this;
                                Failed obj5 = (Failed)(object)obj;
                                return string.Equals(obj4.item, obj5.item);
                            }
                        default:
                            return true;
                    }
                }

                return false;
            }

            public sealed override bool Equals(object obj)
            {
                // Routes through the typed Equals so that object equality, typed equality and
                // GetHashCode stay consistent for collections.
                if (obj is not TracertError other)
                {
                    return false;
                }

                return Equals(other);
            }

            /// <summary>
            /// Debugger proxy for Failed: the debugger shows a single Message property instead of
            /// the raw field.
            /// </summary>
            [SpecialName]
            internal sealed class FailedDebugView
            {
                /// <summary>
                /// Hidden so that the proxy view does not also list the wrapped case object.
                /// </summary>
                [field: DebuggerBrowsable(DebuggerBrowsableState.Never)]
                internal Failed _this;

                [DynamicDependency(DynamicallyAccessedMemberTypes.PublicFields | DynamicallyAccessedMemberTypes.NonPublicFields | DynamicallyAccessedMemberTypes.PublicProperties | DynamicallyAccessedMemberTypes.NonPublicProperties, typeof(TracertError))]
                [DebuggerNonUserCode]
                public FailedDebugView(Failed _this)
                {
                    this._this = _this;
                }

                [CompilationMapping(SourceConstructFlags.Field, 6, 0)]
                [DebuggerNonUserCode]
                public string Message => _this.item;
            }

            /// <summary>
            /// Debugger proxy for Timeout, exposing its string as Description.
            /// </summary>
            [SpecialName]
            internal sealed class TimeoutDebugView
            {
                [field: DebuggerBrowsable(DebuggerBrowsableState.Never)]
                internal Timeout _this;

                [DynamicDependency(DynamicallyAccessedMemberTypes.PublicFields | DynamicallyAccessedMemberTypes.NonPublicFields | DynamicallyAccessedMemberTypes.PublicProperties | DynamicallyAccessedMemberTypes.NonPublicProperties, typeof(TracertError))]
                [DebuggerNonUserCode]
                public TimeoutDebugView(Timeout _this)
                {
                    this._this = _this;
                }

                [CompilationMapping(SourceConstructFlags.Field, 5, 0)]
                [DebuggerNonUserCode]
                public string Description => _this.item;
            }

            /// <summary>
            /// Failed case, tag 6. Its single string is exposed as Message.
            /// </summary>
            [Serializable]
            [DebuggerTypeProxy(typeof(FailedDebugView))]
            [SpecialName]
            [DebuggerDisplay("{__DebugDisplay(),nq}")]
            public sealed class Failed : TracertError
            {
                /// <summary>
                /// Written once by the constructor. Null is not rejected and is handled as a value
                /// by comparison, equality and hashing.
                /// </summary>
                [field: DebuggerBrowsable(DebuggerBrowsableState.Never)]
                internal readonly string item;

                [DynamicDependency(DynamicallyAccessedMemberTypes.PublicFields | DynamicallyAccessedMemberTypes.NonPublicFields | DynamicallyAccessedMemberTypes.PublicProperties | DynamicallyAccessedMemberTypes.NonPublicProperties, typeof(TracertError))]
                [DebuggerNonUserCode]
                internal Failed(string message) : base(6)
                {
                    this.item = message;
                }

                [CompilationMapping(SourceConstructFlags.Field, 6, 0)]
                [DebuggerNonUserCode]
                public string Message => item;
            }

            /// <summary>
            /// Timeout case, tag 5. Its single string is exposed as Description, though the factory
            /// parameter is called item.
            /// </summary>
            [Serializable]
            [DebuggerTypeProxy(typeof(TimeoutDebugView))]
            [SpecialName]
            [DebuggerDisplay("{__DebugDisplay(),nq}")]
            public sealed class Timeout : TracertError
            {
                [field: DebuggerBrowsable(DebuggerBrowsableState.Never)]
                internal readonly string item;

                [DynamicDependency(DynamicallyAccessedMemberTypes.PublicFields | DynamicallyAccessedMemberTypes.NonPublicFields | DynamicallyAccessedMemberTypes.PublicProperties | DynamicallyAccessedMemberTypes.NonPublicProperties, typeof(TracertError))]
                [DebuggerNonUserCode]
                internal Timeout(string item) : base(5)
                {
                    this.item = item;
                }

                [CompilationMapping(SourceConstructFlags.Field, 5, 0)]
                [DebuggerNonUserCode]
                public string Description => item;
            }
        }

        /// <summary>
        /// Stateless predicate shared through Instance. It tells cancellation apart from other
        /// exceptions when the caller filters failures.
        /// </summary>
        [Serializable]
        internal sealed class CancellationCheck : FSharpFunc<Exception, bool>
        {
            [DebuggerNonUserCode]
            internal CancellationCheck()
            {
            }

            internal static readonly CancellationCheck Instance = new CancellationCheck();

            public override bool Invoke(Exception exception)
            {
                // The type test also matches subclasses such as TaskCanceledException; a null
                // exception returns false.
                return exception is OperationCanceledException;
            }
        }

        /// <summary>
        /// Closure that disposes the captured gRPC channel when invoked. Each invocation calls
        /// Dispose again.
        /// </summary>
        [Serializable]
        internal sealed class GrpcChannelDisposer : FSharpFunc<Unit, Unit>
        {
            public GrpcChannel channel;

            [DebuggerNonUserCode]
            internal GrpcChannelDisposer(GrpcChannel channel)
            {
                this.channel = channel;
            }

            public override Unit Invoke(Unit unit)
            {
                channel.Dispose();
                // Null is how F# represents the unit value, so this is a normal unit return.
                return null;
            }
        }

        /// <summary>
        /// Holds the socket path for ConnectAsync, which is meant to be bound as the handler's
        /// connect callback.
        /// </summary>
        [Serializable]
        [StructLayout(LayoutKind.Auto, CharSet = CharSet.Auto)]
        [SpecialName]
        [CompilationMapping(SourceConstructFlags.Closure)]
        internal sealed class SocketConnectCallback
        {
            public string socketPath;

            public SocketConnectCallback(string socketPath)
            {
                this.socketPath = socketPath;
            }

            /// <summary>
            /// The connect callback of the HTTP/2 handler: every connection goes to the Unix socket
            /// at socketPath, whatever host the channel address names.
            /// </summary>
            public async System.Threading.Tasks.ValueTask<System.IO.Stream> ConnectAsync(System.Net.Http.SocketsHttpConnectionContext context, CancellationToken cancellationToken)
            {
                // A Unix stream socket uses ProtocolType.Unspecified because no IP protocol
                // applies.
                var socket = new System.Net.Sockets.Socket(System.Net.Sockets.AddressFamily.Unix, System.Net.Sockets.SocketType.Stream, System.Net.Sockets.ProtocolType.Unspecified);
                try
                {
                    // The token can abort a pending connect; the resulting exception goes through
                    // the catch below, so the socket is still disposed.
                    await socket.ConnectAsync(new System.Net.Sockets.UnixDomainSocketEndPoint(socketPath), cancellationToken).ConfigureAwait(false);
                    // ownsSocket is true, so disposing the returned stream also closes the socket;
                    // from here the stream owns it.
                    return new System.Net.Sockets.NetworkStream(socket, true);
                }
                catch
                {
                    // Until a stream takes ownership, this method owns the socket, so it must
                    // release it on any failure before rethrowing.
                    socket.Dispose();
                    throw;
                }
            }
        }

        /// <summary>
        /// Same behaviour as GrpcChannelDisposer: invoking it disposes the captured channel and
        /// returns unit.
        /// </summary>
        [Serializable]
        internal sealed class GrpcChannelOwner : FSharpFunc<Unit, Unit>
        {
            public GrpcChannel channel;
            [DebuggerNonUserCode]
            internal GrpcChannelOwner(GrpcChannel channel)
            {
                this.channel = channel;
            }
            public override Unit Invoke(Unit unit)
            {
                channel.Dispose();
                return null;
            }
        }

        [Serializable]
        internal sealed class NamedPipeChannelDisposer : FSharpFunc<Unit, Unit>
        {
            public NamedPipeChannel channel;
            [DebuggerNonUserCode]
            internal NamedPipeChannelDisposer(NamedPipeChannel channel)
            {
                this.channel = channel;
            }
            public override Unit Invoke(Unit unit)
            {
                // The channel is tested for IDisposable at run time; a null channel or one without
                // IDisposable makes Invoke a no-op returning unit.
                object obj = channel;
                if (obj is IDisposable disposable)
                {
                    IDisposable disposable2 = disposable;
                    disposable2.Dispose();
                    return null;
                }
                return null;
            }
        }

        /// <summary>
        /// Stateless call object shared through Instance; every Invoke builds a new client from
        /// createRpcClient.
        /// </summary>
        [Serializable]
        internal sealed class CrashCaptureStatusCall : FSharpFunc<Unit, CrashCaptureStatusReply>
        {
            [DebuggerNonUserCode]
            internal CrashCaptureStatusCall()
            {
            }

            internal static readonly CrashCaptureStatusCall Instance = new CrashCaptureStatusCall();

            public override CrashCaptureStatusReply Invoke(Unit unit)
            {
                // No headers and no cancellation token, so only the 5-second deadline, measured
                // from this moment in UTC, ends a stalled call. Grpc.Core reports an expired
                // deadline as an RpcException with DeadlineExceeded.
                return createRpcClient().GetCrashCaptureStatus(new CrashCaptureStatusRequest(null), new CallOptions(null, DateTime.UtcNow.AddSeconds(5.0), default(CancellationToken)));
            }
        }

        /// <summary>
        /// Captures the request at construction, so repeated invokes send the same request with a
        /// fresh deadline each time.
        /// </summary>
        [Serializable]
        internal sealed class CrashReportsCall : FSharpFunc<Unit, CrashReportReply>
        {
            public CrashReportRequest request;
            [DebuggerNonUserCode]
            internal CrashReportsCall(CrashReportRequest request)
            {
                this.request = request;
            }
            public override CrashReportReply Invoke(Unit _unit)
            {
                // Allows 30 seconds, measured from when Invoke runs.
                return createRpcClient().GetCrashReports(request, new CallOptions(null, DateTime.UtcNow.AddSeconds(30.0), default(CancellationToken)));
            }
        }

        [Serializable]
        internal sealed class SystemInfoCall : FSharpFunc<Unit, SystemInfoReply>
        {
            [DebuggerNonUserCode]
            internal SystemInfoCall()
            {
            }

            internal static readonly SystemInfoCall Instance = new SystemInfoCall();

            public override SystemInfoReply Invoke(Unit unit)
            {
                // Allows 30 seconds; the request is an empty message.
                return createRpcClient().GetSystemInfo(new Empty(null), new CallOptions(null, DateTime.UtcNow.AddSeconds(30.0), default(CancellationToken)));
            }
        }

        [Serializable]
        internal sealed class EventLogsCall : FSharpFunc<Unit, EventLogReply>
        {
            public EventLogRequest request;
            [DebuggerNonUserCode]
            internal EventLogsCall(EventLogRequest request)
            {
                this.request = request;
            }
            public override EventLogReply Invoke(Unit unit)
            {
                // Allows 5 seconds for the event-log query built into the captured request.
                return createRpcClient().GetEventLogs(request, new CallOptions(null, DateTime.UtcNow.AddSeconds(5.0), default(CancellationToken)));
            }
        }

        [Serializable]
        internal sealed class InstalledDriversCall : FSharpFunc<Unit, InstalledDriversReply>
        {
            [DebuggerNonUserCode]
            internal InstalledDriversCall()
            {
            }

            internal static readonly InstalledDriversCall Instance = new InstalledDriversCall();

            public override InstalledDriversReply Invoke(Unit unit)
            {
                // Allows 30 seconds, like the crash-report and system-info calls.
                return createRpcClient().GetInstalledDrivers(new Empty(null), new CallOptions(null, DateTime.UtcNow.AddSeconds(30.0), default(CancellationToken)));
            }
        }

        [Serializable]
        internal sealed class InstalledSoftwareCall : FSharpFunc<Unit, InstalledSoftwareReply>
        {
            [DebuggerNonUserCode]
            internal InstalledSoftwareCall()
            {
            }

            internal static readonly InstalledSoftwareCall Instance = new InstalledSoftwareCall();

            public override InstalledSoftwareReply Invoke(Unit unit)
            {
                // Allows only 1.5 seconds, which ties it with the metrics-manager status call for
                // the shortest deadline in this file.
                return createRpcClient().GetInstalledSoftware(new Empty(null), new CallOptions(null, DateTime.UtcNow.AddSeconds(1.5), default(CancellationToken)));
            }
        }

        [Serializable]
        internal sealed class MacVolumePurgeableMapper : FSharpFunc<MacVolumePurgeableDto, InfoTypes.MacVolumePurgeable>
        {
            [DebuggerNonUserCode]
            internal MacVolumePurgeableMapper()
            {
            }

            internal static readonly MacVolumePurgeableMapper Instance = new MacVolumePurgeableMapper();

            public override InfoTypes.MacVolumePurgeable Invoke(MacVolumePurgeableDto dto)
            {
                // Copies the two DTO fields into the InfoTypes record. A null DTO throws
                // NullReferenceException here.
                return new InfoTypes.MacVolumePurgeable(dto.bsdName, dto.purgeableBytes);
            }
        }

        [Serializable]
        internal sealed class ProcessMetricsCall : FSharpFunc<Unit, ProcessMetricsReply>
        {
            public ProcessMetricsRequest request;
            [DebuggerNonUserCode]
            internal ProcessMetricsCall(ProcessMetricsRequest request)
            {
                this.request = request;
            }
            public override ProcessMetricsReply Invoke(Unit unit)
            {
                // Allows 5 seconds for the captured process-metrics request.
                return createRpcClient().GetProcessMetrics(request, new CallOptions(null, DateTime.UtcNow.AddSeconds(5.0), default(CancellationToken)));
            }
        }

        [Serializable]
        internal sealed class MetricsManagerStatusCall : FSharpFunc<Unit, MetricsManagerStatusReply>
        {
            [DebuggerNonUserCode]
            internal MetricsManagerStatusCall()
            {
            }

            internal static readonly MetricsManagerStatusCall Instance = new MetricsManagerStatusCall();

            public override MetricsManagerStatusReply Invoke(Unit unit)
            {
                // Fixed 1.5-second deadline. The call object below takes a caller-supplied
                // deadline instead.
                return createRpcClient().GetMetricsManagerStatus(new Empty(null), new CallOptions(null, DateTime.UtcNow.AddSeconds(1.5), default(CancellationToken)));
            }
        }

        [Serializable]
        internal sealed class MetricsManagerStatusWithTimeoutCall : FSharpFunc<Unit, MetricsManagerStatusReply>
        {
            public TimeSpan timeout;

            [DebuggerNonUserCode]
            internal MetricsManagerStatusWithTimeoutCall(TimeSpan timeout)
            {
                this.timeout = timeout;
            }

            public override MetricsManagerStatusReply Invoke(Unit unit)
            {
                // Worked example: a timeout of 2.5 seconds gives a deadline of UtcNow + 2.5 s. A
                // zero or negative timeout gives a deadline that has already passed when the call
                // starts. A span too large for DateTime makes AddSeconds throw
                // ArgumentOutOfRangeException.
                return createRpcClient().GetMetricsManagerStatus(new Empty(null), new CallOptions(null, DateTime.UtcNow.AddSeconds(timeout.TotalSeconds), default(CancellationToken)));
            }
        }

        [Serializable]
        internal sealed partial class ProcessMetricsDeferred : FSharpFunc<Unit, ProcessMetricsReply>
        {
            /// <summary>
            /// Request captured at construction and kept for the call this object makes when it is
            /// invoked.
            /// </summary>
            public ProcessMetricsRequest request;
            [DebuggerNonUserCode]
            internal ProcessMetricsDeferred(ProcessMetricsRequest request)
            {
                this.request = request;
            }
        }
    }
}
