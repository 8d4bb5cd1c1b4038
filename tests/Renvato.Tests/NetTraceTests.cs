using System.Globalization;
using System.Reflection;
using Microsoft.FSharp.Collections;
using Microsoft.FSharp.Core;
using Renvato;
using Renvato.Net;
using Xunit;

// The traceroute job through the native runner (nb trace_*), against 127.0.0.1.
public class NetTraceTests
{
    /// <summary>
    /// A one-round trace to 127.0.0.1 (UDP probes, no privileges) reaches the target at the first hop.
    /// </summary>
    [Fact]
    public void TraceReachesLoopbackAtFirstHop()
    {
        var config = new TraceTest.TracerConfig(TraceTest.Protocol.UDP, TraceTest.PrivilegeMode.Unprivileged, TraceTest.MultipathStrategy.Classic, 3, 1, 1u, 60, null, null);
        using var tracer = new TraceTest.Tracer(ListModule.OfArray(new[] { "127.0.0.1" }), config);
        var round = ListModule.Head(tracer.CollectRounds(null));
        Assert.True(round.ReachedTarget);
        Assert.Equal("127.0.0.1", ListModule.Head(round.Hops).HostName.Value);
    }

    /// <summary>
    /// A stored hop line "ttl,address,latency,loss" keeps its latency of 12.5 ms when the system
    /// locale writes decimals with a comma (the line itself is always written with a dot).
    /// </summary>
    [Fact]
    public void HopLineLatencyReadsTheSameUnderACommaDecimalLocale()
    {
        var parse = typeof(NetTest).GetMethod("ParseHopLine", BindingFlags.NonPublic | BindingFlags.Static);
        CultureInfo saved = CultureInfo.CurrentCulture;
        try
        {
            CultureInfo.CurrentCulture = new CultureInfo("de-DE");
            var hop = (FSharpOption<NetTest.TracertHop>)parse.Invoke(null, new object[] { "1,127.0.0.1,12.5,0.0ms" });
            Assert.Equal(12.5, hop.Value.rttMs.Value);
        }
        finally
        {
            CultureInfo.CurrentCulture = saved;
        }
    }
}
