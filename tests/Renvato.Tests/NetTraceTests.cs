using Microsoft.FSharp.Collections;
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
}
