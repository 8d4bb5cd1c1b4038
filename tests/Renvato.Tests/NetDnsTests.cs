using System;
using System.Net;
using System.Net.Sockets;
using System.Threading;
using System.Threading.Tasks;
using Microsoft.FSharp.Collections;
using Microsoft.FSharp.Core;
using Renvato;
using Renvato.Net;
using Xunit;

// The DNS benchmark job through the native runner (nb n1..n7), against a 127.0.0.1 responder.
public class NetDnsTests
{
    /// <summary>
    /// A DNS responder on 127.0.0.1 answers every query with one A record: the benchmark times
    /// three queries over UDP and counts them answered.
    /// </summary>
    [Fact]
    public void DnsBenchmarkTimesQueriesAgainstLocalResponder()
    {
        using var udp = new UdpClient(new IPEndPoint(IPAddress.Loopback, 0));
        int port = ((IPEndPoint)udp.Client.LocalEndPoint).Port;
        using var stop = new CancellationTokenSource();
        _ = Task.Run(async () =>
        {
            byte[] record = { 0xC0, 12, 0, 1, 0, 1, 0, 0, 0, 60, 0, 4, 10, 1, 2, 3 };
            while (!stop.IsCancellationRequested)
            {
                UdpReceiveResult query;
                try { query = await udp.ReceiveAsync(stop.Token); } catch (Exception) { return; }
                byte[] answer = new byte[query.Buffer.Length + record.Length];
                Array.Copy(query.Buffer, answer, query.Buffer.Length);
                answer[2] = 0x81; answer[3] = 0x80; answer[7] = 1;
                Array.Copy(record, 0, answer, query.Buffer.Length, record.Length);
                await udp.SendAsync(answer, answer.Length, query.RemoteEndPoint);
            }
        });
        var config = new DnsTest.DnsBenchConfig(
            ListModule.OfArray(new[] { new DnsTest.DnsServerInfo("127.0.0.1:" + port, "local", "test", false) }),
            ListModule.OfArray(new[] { "udp" }), 3, 0, false, 5000,
            FSharpOption<FSharpList<string>>.Some(ListModule.OfArray(new[] { "example.test" })));
        var result = new DnsTest.DnsBenchmarkRunner(config).RunBenchmark();
        stop.Cancel();
        var udpResult = result.servers[0].protocols[0];
        Assert.True(udpResult.supported);
        Assert.Equal(3, udpResult.uncached.Value.successCount);
    }
}
