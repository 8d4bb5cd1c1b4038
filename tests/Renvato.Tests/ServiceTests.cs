extern alias bravebex;

using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net.Http;
using System.Net.Sockets;
using System.Threading.Tasks;
using Google.Protobuf;
using Grpc.Core;
using Grpc.Net.Client;
using Microsoft.AspNetCore.Builder;
using Xunit;
using BB = bravebex::Program;

/// <summary>The BraveBex service (BraveBexService) started in-process on a temporary Unix socket.</summary>
public sealed class BraveBexServiceFixture : IAsyncLifetime
{
    private readonly string socketPath = Path.Combine(Path.GetTempPath(), "bravebex-" + Guid.NewGuid().ToString("N") + ".sock");
    private WebApplication app;
    public GrpcChannel Channel { get; private set; }
    public string SocketPath => socketPath;

    public async Task InitializeAsync()
    {
        app = BB.Build(socketPath);
        await app.StartAsync();
        SocketsHttpHandler handler = new SocketsHttpHandler
        {
            ConnectCallback = async (_, token) =>
            {
                Socket socket = new Socket(AddressFamily.Unix, SocketType.Stream, ProtocolType.Unspecified);
                await socket.ConnectAsync(new UnixDomainSocketEndPoint(socketPath), token);
                return new NetworkStream(socket, true);
            }
        };
        Channel = GrpcChannel.ForAddress("http://localhost", new GrpcChannelOptions { HttpHandler = handler });
    }

    public async Task DisposeAsync()
    {
        Channel.Dispose();
        await app.StopAsync();
        File.Delete(socketPath);
    }
}

// Classes whose outcome depends on which service answers run alone: the client test points the
// process-wide socket variable at this service, and a call that finds no service drops the shared
// channel, ending every other call in flight on it.
[CollectionDefinition("BraveBex client", DisableParallelization = true)]
public sealed class BraveBexClientCollection { }

[Collection("BraveBex client")]
public sealed class ServiceTests : IClassFixture<BraveBexServiceFixture>
{
    private static readonly bool IsRoot = Environment.UserName == "root";
    private readonly CallInvoker invoker;

    private readonly string socketPath;

    public ServiceTests(BraveBexServiceFixture fixture) { invoker = fixture.Channel.CreateCallInvoker(); socketPath = fixture.SocketPath; }

    private static Method<TReq, TRes> M<TReq, TRes>(MethodType type, string name, MessageParser<TReq> req, MessageParser<TRes> res)
        where TReq : class, IMessage<TReq> where TRes : class, IMessage<TRes> =>
        new Method<TReq, TRes>(type, "renvato.BraveBex", name,
            Marshallers.Create<TReq>(m => m.ToByteArray(), req.ParseFrom), Marshallers.Create<TRes>(m => m.ToByteArray(), res.ParseFrom));

    private Task<TRes> Unary<TReq, TRes>(string name, TReq request, MessageParser<TReq> req, MessageParser<TRes> res)
        where TReq : class, IMessage<TReq> where TRes : class, IMessage<TRes> =>
        invoker.AsyncUnaryCall(M(MethodType.Unary, name, req, res), null, new CallOptions(), request).ResponseAsync;

    [Fact]
    public void RenvatoClientCallReachesTheServiceOverTheSocketFromItsVariable()
    {
        // The client reads the socket path from the variable whose name is hidden (its token).
        Environment.SetEnvironmentVariable("#-1293340927", socketPath);
        var result = Renvato.Sensors.L2Service.GetMetricsManagerStatusWithTimeout(TimeSpan.FromSeconds(5));
        Environment.SetEnvironmentVariable("#-1293340927", null);
        // The client's method names are hidden too, so the service answers with its Unimplemented status.
        var failed = Assert.IsType<Renvato.Sensors.L2Service.MonitoringCallError.MonitoringFailed>(result.ErrorValue);
        Assert.Contains("unimplemented", failed.Detail, StringComparison.OrdinalIgnoreCase);
    }

    [Fact]
    public async Task ServiceStatusAnswersOverTheSocket()
    {
        bravebex::TextMessage reply = await Unary("GetServiceStatus", new bravebex::EmptyMessage(), bravebex::EmptyMessage.Parser, bravebex::TextMessage.Parser);
        Assert.NotEqual("", reply.Version);
        // Only an administrator (peer uid 0) passes; an x64 host whose start-up checks have not run is Partial.
        Assert.Equal(IsRoot ? bravebex::Detail.Partial : bravebex::Detail.Unauthorized, reply.Status);
    }

    [Fact]
    public async Task EventLogsFallBackToUnavailableChannelsWhereTheLogCannotBeRead()
    {
        bravebex::ItemBatch reply = await Unary("GetEventLogs", new bravebex::EventLogRequest(), bravebex::EventLogRequest.Parser, bravebex::ItemBatch.Parser);
        // The Windows event log does not exist here: the handler's fallback lists both channels as unavailable.
        // A caller that is not an administrator gets an empty batch.
        Assert.Equal(IsRoot ? new[] { "Application", "System" } : new string[0], reply.Channels.Select(c => c.Channel));
        Assert.All(reply.Channels, c => Assert.Equal("Unavailable", c.ErrorCode));
    }

    [Fact]
    public async Task MetricsManagerReportsAFailedStartWhereTracingIsUnavailable()
    {
        bravebex::RecordMessage2 reply = await Unary("StartMetricsManager", new bravebex::EmptyMessage(), bravebex::EmptyMessage.Parser, bravebex::RecordMessage2.Parser);
        Assert.False(reply.Running);
        Assert.Equal(IsRoot ? "Failed to start metrics manager." : "Unknown", reply.Message);
    }

    [Fact]
    public async Task CrashReportsThatCannotBeReadAreAnsweredBusy()
    {
        bravebex::CrashReports reply = await Unary("GetCrashReports", new bravebex::BatchMessage(), bravebex::BatchMessage.Parser, bravebex::CrashReports.Parser);
        // A failed read is answered like contention; a caller that is not an administrator gets an empty reply.
        Assert.Equal(IsRoot, reply.Busy);
        Assert.Empty(reply.Reports);
    }

    [Fact]
    public async Task PowerTransitionsReaderFailureReachesTheCallerAsAnRpcError()
    {
        Task<bravebex::PowerTransitions> call = Unary("GetPowerTransitions", new bravebex::StatsSnapshot(), bravebex::StatsSnapshot.Parser, bravebex::PowerTransitions.Parser);
        if (!IsRoot) { Assert.Empty((await call).TransitionLines); return; }
        RpcException error = await Assert.ThrowsAsync<RpcException>(() => call);
        Assert.Equal(StatusCode.Unknown, error.StatusCode);
    }

    [Fact]
    public async Task TracertWithoutUsableTargetsIsAnInvalidRequest()
    {
        bravebex::NameListMessage request = new bravebex::NameListMessage();
        request.Targets.Add("  ");
        request.Targets.Add("not a host");
        using AsyncServerStreamingCall<bravebex::EventPayload> call = invoker.AsyncServerStreamingCall(
            M(MethodType.ServerStreaming, "RunTracert", bravebex::NameListMessage.Parser, bravebex::EventPayload.Parser), null, new CallOptions(), request);
        List<bravebex::EventPayload> updates = new List<bravebex::EventPayload>();
        while (await call.ResponseStream.MoveNext(default)) updates.Add(call.ResponseStream.Current);
        if (!IsRoot) { Assert.Empty(updates); return; }
        bravebex::EventPayload update = Assert.Single(updates);
        Assert.Equal(bravebex::MessagePayload.InvalidRequest, update.DebugMessage.Category);
    }
}
