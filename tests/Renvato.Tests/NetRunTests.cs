using System;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Threading;
using System.Threading.Tasks;
using Renvato;
using Xunit;

// The net test runs of NetTest: the runner-side DNS benchmark and tracert commands against
// 127.0.0.1, and the speed run's failure result when no region answers.
public class NetRunTests
{
    /// <summary>
    /// The runner-side DNS command reads its settings JSON, benchmarks the 127.0.0.1 responder
    /// through the native runner and returns the result JSON naming that server.
    /// </summary>
    [Fact]
    public void DnsCommandBenchmarksServerFromSettings()
    {
        using var udp = new UdpClient(new IPEndPoint(IPAddress.Loopback, 0));
        int port = ((IPEndPoint)udp.Client.LocalEndPoint).Port;
        using var stop = new CancellationTokenSource();
        _ = Task.Run(async () =>
        {
            while (!stop.IsCancellationRequested)
            {
                UdpReceiveResult query;
                try { query = await udp.ReceiveAsync(stop.Token); } catch (Exception) { return; }
                byte[] answer = (byte[])query.Buffer.Clone();
                answer[2] = 0x81; answer[3] = 0x80;
                await udp.SendAsync(answer, answer.Length, query.RemoteEndPoint);
            }
        });
        string json = NetTest.RunDnsTest("{\"servers\":[\"127.0.0.1:" + port + "\"],\"domains\":[\"udp\"],\"tcpTimeout\":2,\"alpnBufSize\":0}");
        stop.Cancel();
        Assert.Contains("127.0.0.1:" + port, json);
    }

    /// <summary>The runner-side tracert command writes one round of the loopback trace.</summary>
    [Fact]
    public void TracertCommandWritesRoundOfLoopbackTrace()
    {
        var output = new StringWriter();
        TextWriter previous = Console.Out;
        Console.SetOut(output);
        try
        {
            NetTest.RunLatencyTest(1, "127.0.0.1");
        }
        finally
        {
            Console.SetOut(previous);
        }
        Assert.Contains("127.0.0.1", output.ToString());
    }

    /// <summary>With no region answering, the speed run gives a failed result rather than none.</summary>
    [Fact]
    public void SpeedRunWithoutAnsweringRegionIsFailedResult()
    {
        var result = NetTest.RunSpeedTest(CancellationToken.None);
        Assert.Equal(ResourceDecoder.LookupString(-1293270603), result.Value.Status);
    }
}
