// Stand-in for GrpcDotNetNamedPipes (NamedPipeChannel, NamedPipeChannelOptions): a gRPC call
// invoker over a Windows named pipe. Named pipes to the helper service are a Windows path here;
// every call fails with StatusCode.Unavailable saying Windows is needed.
using System;
using System.Threading.Tasks;
using Grpc.Core;

namespace GrpcDotNetNamedPipes
{
    public class NamedPipeChannelOptions
    {
        /// <summary>Connection timeout in milliseconds.</summary>
        public int ConnectionTimeout { get; set; } = -1;
    }

    public class NamedPipeChannel : CallInvoker
    {
        public string ServerName { get; }
        public string PipeName { get; }
        public NamedPipeChannelOptions Options { get; }

        public NamedPipeChannel(string serverName, string pipeName)
            : this(serverName, pipeName, new NamedPipeChannelOptions())
        {
        }

        public NamedPipeChannel(string serverName, string pipeName, NamedPipeChannelOptions options)
        {
            ServerName = serverName;
            PipeName = pipeName;
            Options = options ?? new NamedPipeChannelOptions();
        }

        private RpcException Unavailable() =>
            new RpcException(new Status(StatusCode.Unavailable,
                "gRPC over named pipe '" + PipeName + "' needs Windows; this stand-in has no named-pipe transport."));

        public override TResponse BlockingUnaryCall<TRequest, TResponse>(Method<TRequest, TResponse> method, string host, CallOptions options, TRequest request)
            => throw Unavailable();

        public override AsyncUnaryCall<TResponse> AsyncUnaryCall<TRequest, TResponse>(Method<TRequest, TResponse> method, string host, CallOptions options, TRequest request)
        {
            var ex = Unavailable();
            return new AsyncUnaryCall<TResponse>(Task.FromException<TResponse>(ex), Task.FromException<Metadata>(ex),
                () => ex.Status, () => new Metadata(), () => { });
        }

        public override AsyncServerStreamingCall<TResponse> AsyncServerStreamingCall<TRequest, TResponse>(Method<TRequest, TResponse> method, string host, CallOptions options, TRequest request)
            => throw Unavailable();

        public override AsyncClientStreamingCall<TRequest, TResponse> AsyncClientStreamingCall<TRequest, TResponse>(Method<TRequest, TResponse> method, string host, CallOptions options)
            => throw Unavailable();

        public override AsyncDuplexStreamingCall<TRequest, TResponse> AsyncDuplexStreamingCall<TRequest, TResponse>(Method<TRequest, TResponse> method, string host, CallOptions options)
            => throw Unavailable();
    }
}
