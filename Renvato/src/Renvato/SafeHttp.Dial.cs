using System;
using System.IO;
using System.Net;
using System.Net.Http;
using System.Net.Sockets;
using System.Threading;
using System.Threading.Tasks;
using Microsoft.FSharp.Core;

namespace Renvato
{
    // The dial step of the hardened client (CreateClient's ConnectCallback; it was missing): the
    // host is resolved through the given resolver, only globally routable addresses are dialled
    // (IsGloballyRoutable), and the first that connects gives the connection's stream.
    public static partial class SafeHttp
    {
        internal static async Task<Stream> DialValidatedAsync(FSharpFunc<string, FSharpFunc<CancellationToken, Task<IPAddress[]>>> resolver, SocketsHttpConnectionContext context, CancellationToken token)
        {
            DnsEndPoint endPoint = context.DnsEndPoint;
            IPAddress literal;
            IPAddress[] addresses = IPAddress.TryParse(endPoint.Host, out literal)
                ? new[] { literal }
                : await FSharpFunc<string, CancellationToken>.InvokeFast(resolver, endPoint.Host, token).ConfigureAwait(false);
            Exception last = null;
            foreach (IPAddress address in addresses)
            {
                if (!IsGloballyRoutable(address))
                {
                    continue;
                }
                Socket socket = new Socket(address.AddressFamily, SocketType.Stream, ProtocolType.Tcp) { NoDelay = true };
                try
                {
                    await socket.ConnectAsync(new IPEndPoint(address, endPoint.Port), token).ConfigureAwait(false);
                    return new NetworkStream(socket, true);
                }
                catch (SocketException e)
                {
                    socket.Dispose();
                    last = e;
                }
            }
            throw new HttpRequestException("no permitted address for " + endPoint.Host, last);
        }
    }
}
