using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Security;
using System.Net.Sockets;
using System.Security.Cryptography.X509Certificates;
using System.Text;
using System.Threading;
using Microsoft.FSharp.Collections;
using Microsoft.FSharp.Core;

namespace Renvato
{
    // The three measuring steps MeasureTarget calls did not survive; written from that caller
    // over the building blocks of this module (TimeInvoke, CreateTimeoutSource, NextJitterDelay,
    // IPv4Filter). Each sample is one fresh connection: DNS, TCP, TLS, then the time to the
    // first response byte of a HEAD request.
    public static partial class HttpsTest
    {
        private static byte[] HeadRequest(string host)
        {
            return Encoding.ASCII.GetBytes("HEAD / HTTP/1.1\r\nHost: " + host + "\r\nConnection: keep-alive\r\n\r\n");
        }

        private static HttpsSampleTiming MeasureOnce(CancellationToken cancellationToken, int port, string host, Stopwatch sw, FSharpRef<FSharpOption<string>> resolvedIpRef)
        {
            double start = sw.Elapsed.TotalMilliseconds;
            FSharpOption<double> dnsMs = null, tcpMs = null, tlsMs = null, ttfbMs = null;
            string phase = "dns";
            try
            {
                using CancellationTokenSource cts = CreateTimeoutSource(cancellationToken);
                Tuple<double, IPAddress[]> dns = TimeInvoke(sw, FuncConvert.FromFunc<Unit, IPAddress[]>(_ => Dns.GetHostAddressesAsync(host, cts.Token).GetAwaiter().GetResult()));
                dnsMs = FSharpOption<double>.Some(dns.Item1);
                IPAddress address = dns.Item2.FirstOrDefault(a => IPv4Filter.Instance.Invoke(a)) ?? dns.Item2.First();
                if (resolvedIpRef.contents == null)
                    resolvedIpRef.contents = FSharpOption<string>.Some(address.ToString());
                phase = "tcp";
                using Socket socket = new Socket(address.AddressFamily, SocketType.Stream, ProtocolType.Tcp);
                tcpMs = FSharpOption<double>.Some(TimeInvoke(sw, FuncConvert.FromFunc<Unit, Unit>(_ => { socket.ConnectAsync(address, port, cts.Token).AsTask().GetAwaiter().GetResult(); return null; })).Item1);
                phase = "tls";
                using SslStream ssl = new SslStream(new NetworkStream(socket, false));
                tlsMs = FSharpOption<double>.Some(TimeInvoke(sw, FuncConvert.FromFunc<Unit, Unit>(_ => { ssl.AuthenticateAsClientAsync(new SslClientAuthenticationOptions { TargetHost = host }, cts.Token).GetAwaiter().GetResult(); return null; })).Item1);
                phase = "http";
                byte[] buffer = new byte[1];
                ttfbMs = FSharpOption<double>.Some(TimeInvoke(sw, FuncConvert.FromFunc<Unit, int>(_ =>
                {
                    ssl.WriteAsync(HeadRequest(host), cts.Token).AsTask().GetAwaiter().GetResult();
                    int read = ssl.ReadAsync(buffer, 0, 1, cts.Token).GetAwaiter().GetResult();
                    if (read == 0)
                        throw new IOException("connection closed before the response");
                    return read;
                })).Item1);
                return new HttpsSampleTiming(dnsMs, tcpMs, tlsMs, ttfbMs, sw.Elapsed.TotalMilliseconds - start, null, null, null);
            }
            catch (Exception ex)
            {
                string message = IsConnectionRefused(ex) ? "connection refused" : (ex.InnerException ?? ex).Message;
                return new HttpsSampleTiming(dnsMs, tcpMs, tlsMs, ttfbMs, sw.Elapsed.TotalMilliseconds - start, null, FSharpOption<string>.Some(message), FSharpOption<string>.Some(phase));
            }
        }

        /// <summary>
        /// count samples one after another with a random pause between them; stops early when the
        /// caller cancels.
        /// </summary>
        internal static FSharpList<HttpsSampleTiming> collectSamples(CancellationToken cancellationToken, int port, string host, Random rng, Stopwatch sw, FSharpRef<FSharpOption<string>> resolvedIpRef, bool warm, int count)
        {
            var samples = new System.Collections.Generic.List<HttpsSampleTiming>();
            for (int index = 0; index < count && !cancellationToken.IsCancellationRequested; ++index)
            {
                if (index > 0)
                    Thread.Sleep(NextJitterDelay(rng));
                samples.Add(MeasureOnce(cancellationToken, port, host, sw, resolvedIpRef));
            }
            return ListModule.OfSeq(samples);
        }

        /// <summary>
        /// Two requests over one connection, so the server keeps (and the client reuses) it. Any
        /// failure is ignored: the pass only warms the connection state for the next round.
        /// </summary>
        internal static void measureKeepAliveReuse(string host, int port, bool sendTwice, CancellationToken cancellationToken)
        {
            try
            {
                using CancellationTokenSource cts = CreateTimeoutSource(cancellationToken);
                using TcpClient client = new TcpClient();
                client.ConnectAsync(host, port, cts.Token).AsTask().GetAwaiter().GetResult();
                using SslStream ssl = new SslStream(client.GetStream(), false);
                ssl.AuthenticateAsClientAsync(new SslClientAuthenticationOptions { TargetHost = host }, cts.Token).GetAwaiter().GetResult();
                byte[] buffer = new byte[4096];
                for (int round = 0; round < (sendTwice ? 2 : 1); ++round)
                {
                    ssl.WriteAsync(HeadRequest(host), cts.Token).AsTask().GetAwaiter().GetResult();
                    ssl.ReadAsync(buffer, 0, buffer.Length, cts.Token).GetAwaiter().GetResult();
                }
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// What the TLS handshake negotiated and what the server certificate says; None when the
        /// handshake fails.
        /// </summary>
        internal static FSharpOption<HttpsFacts> probeFacts(string host, int port, CancellationToken cancellationToken)
        {
            try
            {
                using CancellationTokenSource cts = CreateTimeoutSource(cancellationToken);
                using TcpClient client = new TcpClient();
                client.ConnectAsync(host, port, cts.Token).AsTask().GetAwaiter().GetResult();
                using SslStream ssl = new SslStream(client.GetStream(), false);
                var options = new SslClientAuthenticationOptions
                {
                    TargetHost = host,
                    ApplicationProtocols = new System.Collections.Generic.List<SslApplicationProtocol> { SslApplicationProtocol.Http2, SslApplicationProtocol.Http11 }
                };
                ssl.AuthenticateAsClientAsync(options, cts.Token).GetAwaiter().GetResult();
                string alpn = ssl.NegotiatedApplicationProtocol.ToString();
                FSharpOption<int> chainLength = null, expiryDays = null;
                FSharpOption<string> issuer = null;
                FSharpOption<double> chainMs = null;
                if (ssl.RemoteCertificate != null)
                {
                    using X509Certificate2 certificate = new X509Certificate2(ssl.RemoteCertificate);
                    issuer = FSharpOption<string>.Some(certificate.Issuer);
                    expiryDays = FSharpOption<int>.Some((int)(certificate.NotAfter.ToUniversalTime() - DateTime.UtcNow).TotalDays);
                    Stopwatch chainWatch = Stopwatch.StartNew();
                    using X509Chain chain = new X509Chain();
                    chain.ChainPolicy.RevocationMode = X509RevocationMode.NoCheck;
                    chain.Build(certificate);
                    chainMs = FSharpOption<double>.Some(chainWatch.Elapsed.TotalMilliseconds);
                    chainLength = FSharpOption<int>.Some(chain.ChainElements.Count);
                }
                return FSharpOption<HttpsFacts>.Some(new HttpsFacts(
                    alpn.Length > 0 ? FSharpOption<string>.Some(alpn) : null,
                    FSharpOption<string>.Some(ssl.SslProtocol.ToString()),
                    FSharpOption<string>.Some(ssl.NegotiatedCipherSuite.ToString()),
                    chainLength, expiryDays, issuer, chainMs, false, null));
            }
            catch (Exception)
            {
                return null;
            }
        }
    }
}
