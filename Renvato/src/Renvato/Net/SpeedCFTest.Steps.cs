// Members of the SpeedCFTest module that its files call and that no file held (missing), written
// from their call sites and from the module's own steps that nothing else used: the probe fetch
// with retries (CfFetchWorkflow), the latency probe (LatencyProbeWorkflow), the concurrency search
// (ConcurrencyProbeWorkflow, ConnectionSearch's parts), the download and upload workers, the TURN
// allocate and permission requests, and the packet-loss run (ReceiveLoop, DatagramIndexParser).
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Diagnostics;
using System.Linq;
using System.Net;
using System.Net.Http;
using System.Net.Sockets;
using System.Text;
using System.Threading;
using System.Threading.Tasks;
using Microsoft.FSharp.Collections;
using Microsoft.FSharp.Control;
using Microsoft.FSharp.Core;
using CfResult = Microsoft.FSharp.Core.FSharpResult<System.Tuple<double, Microsoft.FSharp.Core.FSharpOption<Renvato.Net.SpeedCFTest.CfMeta>>, string>;
using AllocationResult = Microsoft.FSharp.Core.FSharpResult<Renvato.Net.SpeedCFTest.TurnAllocation, string>;
using PermissionResult = Microsoft.FSharp.Core.FSharpResult<Microsoft.FSharp.Core.Unit, Microsoft.FSharp.Core.FSharpResult<System.Tuple<string, string>, string>>;

namespace Renvato.Net
{
    public static partial class SpeedCFTest
    {
        /// <summary>Time one probe request may take.</summary>
        internal const int ProbeTimeoutMs = 5000;

        /// <summary>
        /// One probe fetch, repeated while it fails, at most retries + 1 times in all; the last
        /// outcome is returned.
        /// </summary>
        internal static FSharpAsync<CfResult> FetchWithRetryAsync(HttpClient client, string host, string measId, FSharpOption<string> during, int retries)
        {
            return FSharpAsync.AwaitTask(FetchWithRetryTask(client, host, measId, during, retries));
        }

        private static async Task<CfResult> FetchWithRetryTask(HttpClient client, string host, string measId, FSharpOption<string> during, int retries)
        {
            CfResult result = default;
            for (int attempt = 0; attempt <= Math.Max(0, retries); attempt++)
            {
                result = await FSharpAsync.StartAsTask(ExtraTopLevelOperators.DefaultAsyncBuilder.Delay(new CfFetchWorkflow(client, host, measId, during, ProbeTimeoutMs)), null, null);
                if (result.IsOk) break;
            }
            return result;
        }

        /// <summary>
        /// The location record of a probe reply, one header per field (the header names are the
        /// field names); a field whose header is absent stays None.
        /// </summary>
        internal static CfMeta GetCfMetaFromResponse(HttpResponseMessage response)
        {
            FSharpOption<string> asnText = TryGetHeaderValue(response, nameof(CfMeta.asn));
            FSharpOption<int> asn = asnText != null && int.TryParse(asnText.Value, out int number) ? FSharpOption<int>.Some(number) : null;
            return new CfMeta(TryGetHeaderValue(response, nameof(CfMeta.clientIp)), TryGetHeaderValue(response, nameof(CfMeta.colo)), TryGetHeaderValue(response, nameof(CfMeta.city)), TryGetHeaderValue(response, nameof(CfMeta.country)), asn, TryGetHeaderValue(response, nameof(CfMeta.regionName)));
        }

        internal static bool HasAnyCfMeta(CfMeta meta)
        {
            return meta.clientIp != null || meta.colo != null || meta.city != null || meta.country != null || meta.asn != null || meta.regionName != null;
        }

        /// <summary>The latency probe that runs beside a transfer until isStopped says so.</summary>
        internal static FSharpAsync<LatencySummary> RunLatencyProbeAsync(HttpClient client, Config config, string during, Stopwatch sw, FSharpFunc<Unit, bool> isStopped)
        {
            return ExtraTopLevelOperators.DefaultAsyncBuilder.Delay(new LatencyProbeWorkflow(client, config, during, sw, isStopped));
        }

        /// <summary>
        /// A transfer may stop early once past its warm-up (a fifth of the run, at least one
        /// second) and once the last maxRetries rates are stable.
        /// </summary>
        internal static bool IsSteadyState(List<ThroughputSample> samples, TimeSpan elapsed, Config config)
        {
            TimeSpan warmUp = TimeSpan.FromSeconds(Math.Max(1d, config.duration.TotalSeconds * 0.2));
            return elapsed >= warmUp && config.maxRetries > 1 && samples.Count > config.maxRetries && IsThroughputStable(samples, config, null);
        }

        internal static ThroughputSummary BuildThroughputSummary(long bytes, TimeSpan duration, long startMs, long endMs, bool stalled, int concurrency, FSharpList<ThroughputSample> samples)
        {
            double seconds = duration.TotalSeconds;
            double mbps = seconds > 0d ? bytes * 8d / seconds / 1000000d : 0d;
            ByteTimePair<long, long>[] cumulative = samples.Select(sample => new ByteTimePair<long, long>(sample.ByteCountValue, (long)sample.ElapsedValue.TotalMilliseconds)).ToArray();
            return new ThroughputSummary(bytes, (long)duration.TotalMilliseconds, mbps, startMs, endMs, stalled, concurrency, cumulative);
        }

        internal static FSharpAsync<int> FindOptimalConcurrencyAsync(HttpClient client, Config config)
        {
            return ExtraTopLevelOperators.DefaultAsyncBuilder.Delay(new ConcurrencyProbeWorkflow(client, config));
        }

        internal static FSharpAsync<Unit> DownloadChunkAsync(HttpClient client, string url, DownloadState state)
        {
            return ExtraTopLevelOperators.DefaultAsyncBuilder.Delay(new DownloadChunkWorkflow(client, url, state));
        }

        internal static FSharpAsync<Unit> UploadChunkAsync(HttpClient client, string url, long bytesPerReq, UploadState state)
        {
            return ExtraTopLevelOperators.DefaultAsyncBuilder.Delay(FuncConvert.FromFunc<Unit, FSharpAsync<Unit>>(_ => FSharpAsync.AwaitTask(UploadChunkWorkflow(client, url, bytesPerReq, state))));
        }

        public sealed partial class ByteTimePair<TBytes, TTime>
        {
            public ByteTimePair(TBytes bytes, TTime elapsedMs)
            {
                this.bytes = bytes;
                this.elapsedMs = elapsedMs;
            }

            public TBytes bytes { get; }
            public TTime elapsedMs { get; }
        }

        internal sealed partial class UploadStream
        {
            internal UploadStream(long totalBytesToSend, UploadState state)
            {
                this.totalBytesToSend = totalBytesToSend;
                this.state = state;
                bytesRemaining = totalBytesToSend;
            }
        }

        internal sealed partial class UploadBodyHandler
        {
            public HttpClient client;
            public string url;
            public long bytesPerReq;
            public UploadState state;
        }

        internal sealed partial class ReceiveResultWrapper
        {
            internal ReceiveResultWrapper(FSharpAsync<FSharpOption<byte[]>> computation2)
            {
                this.computation2 = computation2;
            }

            public override FSharpAsync<FSharpOption<byte[]>> Invoke(Unit unit)
            {
                return computation2;
            }
        }

        /// <summary>
        /// One step of the concurrency search: runs the current number of download workers for
        /// durationMs, then stops them and weighs the throughput (SearchRunner).
        /// </summary>
        internal sealed partial class ConnectionSearch
        {
            public override FSharpAsync<Unit> Invoke(Unit unit)
            {
                DownloadState state = new DownloadState();
                Task<Unit>[] workerTasks = Enumerable.Range(0, Math.Max(1, currentConnections.contents))
                    .Select(_ => FSharpAsync.StartAsTask(DownloadChunkAsync(client, url, state), null, null))
                    .ToArray();
                return ExtraTopLevelOperators.DefaultAsyncBuilder.Bind(FSharpAsync.Sleep(durationMs),
                    new SearchRunner(config, durationMs, currentConnections, previousThroughput, optimalConnections, state, workerTasks));
            }
        }

        /// <summary>Accepts the "transport=" part of a TURN URL's query.</summary>
        [Serializable]
        internal sealed class PrefixMatchFilter : FSharpFunc<string, bool>
        {
            internal static readonly PrefixMatchFilter Instance = new PrefixMatchFilter();

            public override bool Invoke(string part)
            {
                return part.StartsWith("transport=", StringComparison.OrdinalIgnoreCase);
            }
        }

        /// <summary>
        /// The first, unauthenticated allocate request; the server's 401 challenge goes on to the
        /// authenticated request (AllocationResponseHandler2, AllocateTurnRelay).
        /// </summary>
        [Serializable]
        internal sealed class AllocateTurnAsync : FSharpFunc<Unit, FSharpAsync<AllocationResult>>
        {
            public UdpClient udpClient;
            public string username;
            public string password;

            internal AllocateTurnAsync(UdpClient udpClient, string username, string password)
            {
                this.udpClient = udpClient;
                this.username = username;
                this.password = password;
            }

            public override FSharpAsync<AllocationResult> Invoke(Unit unit)
            {
                byte[] txId = GenerateTransactionId();
                // REQUESTED-TRANSPORT (25): UDP.
                byte[] attributes = EncodeAttribute(25, new byte[4] { 17, 0, 0, 0 });
                byte[] request = ArrayModule.Append(BuildMessageHeader(PacketKindOne, (ushort)attributes.Length, txId), attributes);
                FSharpAsync<FSharpOption<byte[]>> response = SendAndReceiveAsync(udpClient, request, txId, ProbeTimeoutMs);
                return AsyncPrimitives.MakeAsync(new AsyncBindStep2(response, new AllocationResponseHandler2(udpClient, username, password)));
            }
        }

        internal sealed partial class AllocationResponseHandler2
        {
            public UdpClient udpClient;
            public string username;
            public string password;

            internal AllocationResponseHandler2(UdpClient udpClient, string username, string password)
            {
                this.udpClient = udpClient;
                this.username = username;
                this.password = password;
            }
        }

        /// <summary>
        /// A CreatePermission request (RFC 5766) for the peer, signed with the long-term
        /// credentials. A success reply gives Ok; an error reply is read by ParseResponseAsync.
        /// </summary>
        [Serializable]
        internal sealed class CreatePermissionStep : FSharpFunc<Unit, FSharpAsync<PermissionResult>>
        {
            public UdpClient udpClient;
            public IPAddress peerIp;
            public string username;
            public string realm;
            public string nonce;
            public string password;

            internal CreatePermissionStep(UdpClient udpClient, IPAddress peerIp, string username, string realm, string nonce, string password)
            {
                this.udpClient = udpClient;
                this.peerIp = peerIp;
                this.username = username;
                this.realm = realm;
                this.nonce = nonce;
                this.password = password;
            }

            public override FSharpAsync<PermissionResult> Invoke(Unit unit)
            {
                byte[] txId = GenerateTransactionId();
                byte[] request = BuildPermissionRequest(peerIp, username, realm, nonce, password, txId);
                FSharpAsync<FSharpOption<byte[]>> response = SendAndReceiveAsync(udpClient, request, txId, ProbeTimeoutMs);
                return ExtraTopLevelOperators.DefaultAsyncBuilder.Bind(response, FuncConvert.FromFunc<FSharpOption<byte[]>, FSharpAsync<PermissionResult>>(reply =>
                {
                    if (reply == null)
                        return ExtraTopLevelOperators.DefaultAsyncBuilder.Return(PermissionResult.NewError(FSharpResult<Tuple<string, string>, string>.NewError(ResourceDecoder.LookupString(-1293370901))));
                    ushort messageType = ReadBigEndianUInt16(reply.Value);
                    if (messageType == PermissionSuccess)
                        return ExtraTopLevelOperators.DefaultAsyncBuilder.Return(PermissionResult.NewOk(null));
                    return ParseResponseAsync(reply.Value, messageType, null);
                }));
            }
        }

        /// <summary>CreatePermission request and success response.</summary>
        internal const ushort PermissionRequest = 0x0008;
        internal const ushort PermissionSuccess = 0x0108;

        /// <summary>
        /// XOR-PEER-ADDRESS (18), USERNAME (6), REALM (20), NONCE (21), then MESSAGE-INTEGRITY (8)
        /// over all before it, as BuildAuthenticatedRequest signs the allocate request.
        /// </summary>
        internal static byte[] BuildPermissionRequest(IPAddress peerIp, string username, string realm, string nonce, string password, byte[] txId)
        {
            byte[] attributes = ArrayModule.Concat(new byte[][]
            {
                EncodeAttribute(18, XorPeerAddress(peerIp, 0, txId)),
                EncodeAttribute(6, Encoding.UTF8.GetBytes(username)),
                EncodeAttribute(20, Encoding.UTF8.GetBytes(realm)),
                EncodeAttribute(21, Encoding.UTF8.GetBytes(nonce)),
            });
            byte[] signed = ArrayModule.Append(BuildMessageHeader(PermissionRequest, (ushort)(attributes.Length + 24), txId), attributes);
            byte[] integrity = EncodeAttribute(8, ComputeMessageIntegrity(username, realm, password, signed));
            return ArrayModule.Append(signed, integrity);
        }

        internal sealed partial class AuthRequestContext
        {
            public override FSharpAsync<FSharpResult<Unit, string>> Invoke(Unit unit)
            {
                return FSharpAsync.AwaitTask(CreatePermissionWithRetryAsync(udpClient, peerIp, username, realm, nonce, password));
            }
        }

        /// <summary>Packets the packet-loss run sends; their indices start at 10000.</summary>
        internal const int PacketLossCount = 100;

        /// <summary>
        /// Sends numbered packets to the server through the relay and counts the ones the relay
        /// hands back (ReceiveLoop, DatagramIndexParser); the receiver gets two seconds after the
        /// last send.
        /// </summary>
        internal sealed partial class MeasurePacketLossStep
        {
            public override FSharpAsync<PacketLossResult> Invoke(Unit unit)
            {
                return FSharpAsync.AwaitTask(Run());
            }

            private async Task<PacketLossResult> Run()
            {
                ConcurrentBag<int> received = new ConcurrentBag<int>();
                FSharpRef<int> stopReceiver = new FSharpRef<int>(0);
                Task<Unit> receiver = FSharpAsync.StartAsTask(ExtraTopLevelOperators.DefaultAsyncBuilder.Delay(new ReceiveLoop(udpClient, received, stopReceiver)), null, null);
                for (int i = 0; i < PacketLossCount; i++)
                {
                    int index = 10000 + i;
                    byte[] data = { (byte)(index >> 24), (byte)(index >> 16), (byte)(index >> 8), (byte)index };
                    byte[] packet = BuildAllocateRequest(alloc.serverAddress, alloc.serverPort, data, GenerateTransactionId());
                    try
                    {
                        await udpClient.SendAsync(packet, packet.Length);
                    }
                    catch (SocketException)
                    {
                    }
                    await Task.Delay(10);
                }
                await Task.Delay(2000);
                stopReceiver.contents = 1;
                try
                {
                    await receiver.WaitAsync(TimeSpan.FromSeconds(2));
                }
                catch (Exception)
                {
                }
                HashSet<int> got = new HashSet<int>(received);
                int[] lost = Enumerable.Range(10000, PacketLossCount).Where(index => !got.Contains(index)).ToArray();
                int receivedCount = PacketLossCount - lost.Length;
                return new PacketLossResult(PacketLossCount, receivedCount, lost.Length * 100d / PacketLossCount, lost);
            }
        }
    }
}
