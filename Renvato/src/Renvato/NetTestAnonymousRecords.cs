// The anonymous records NetTest writes its speed results with (missing). F# compiles an anonymous
// record to a generic class in the global namespace with its fields in name order; the names here
// are made from the values the callers put in them, in that order.
using System;

[Serializable]
public sealed class ThroughputRecord<A, B, C, D>
{
    public ThroughputRecord(A bytes, B durationMs, C mbps, D phase)
    {
        this.bytes = bytes;
        this.durationMs = durationMs;
        this.mbps = mbps;
        this.phase = phase;
    }

    public A bytes { get; }
    public B durationMs { get; }
    public C mbps { get; }
    public D phase { get; }
}

[Serializable]
public sealed class ThroughputRecord<A, B, C, D, E, F>
{
    public ThroughputRecord(A bytes, B durationMs, C mbps, D p25Mbps, E p75Mbps, F peakMbps)
    {
        this.bytes = bytes;
        this.durationMs = durationMs;
        this.mbps = mbps;
        this.p25Mbps = p25Mbps;
        this.p75Mbps = p75Mbps;
        this.peakMbps = peakMbps;
    }

    public A bytes { get; }
    public B durationMs { get; }
    public C mbps { get; }
    public D p25Mbps { get; }
    public E p75Mbps { get; }
    public F peakMbps { get; }
}

[Serializable]
public sealed class LatencyRecord<A, B, C, D, E>
{
    public LatencyRecord(A avgMs, B medianMs, C received, D samples, E sent)
    {
        this.avgMs = avgMs;
        this.medianMs = medianMs;
        this.received = received;
        this.samples = samples;
        this.sent = sent;
    }

    public A avgMs { get; }
    public B medianMs { get; }
    public C received { get; }
    public D samples { get; }
    public E sent { get; }
}

[Serializable]
public sealed class LatencyRecord<A, B, C, D, E, F, G, H, I>
{
    public LatencyRecord(A jitterMs, B loss, C maxMs, D meanMs, E medianMs, F minMs, G phase, H received, I sent)
    {
        this.jitterMs = jitterMs;
        this.loss = loss;
        this.maxMs = maxMs;
        this.meanMs = meanMs;
        this.medianMs = medianMs;
        this.minMs = minMs;
        this.phase = phase;
        this.received = received;
        this.sent = sent;
    }

    public A jitterMs { get; }
    public B loss { get; }
    public C maxMs { get; }
    public D meanMs { get; }
    public E medianMs { get; }
    public F minMs { get; }
    public G phase { get; }
    public H received { get; }
    public I sent { get; }
}

[Serializable]
public sealed class PacketLossRecord<A, B, C, D>
{
    public PacketLossRecord(A lossRate, B phase, C received, D sent)
    {
        this.lossRate = lossRate;
        this.phase = phase;
        this.received = received;
        this.sent = sent;
    }

    public A lossRate { get; }
    public B phase { get; }
    public C received { get; }
    public D sent { get; }
}

[Serializable]
public sealed class ServerRecord<A, B, C, D, E, F, G>
{
    public ServerRecord(A asn, B city, C colo, D country, E region, F server, G serverHost)
    {
        this.asn = asn;
        this.city = city;
        this.colo = colo;
        this.country = country;
        this.region = region;
        this.server = server;
        this.serverHost = serverHost;
    }

    public A asn { get; }
    public B city { get; }
    public C colo { get; }
    public D country { get; }
    public E region { get; }
    public F server { get; }
    public G serverHost { get; }
}

[Serializable]
public sealed class SpeedLogRecord<A, B, C, D, E>
{
    public SpeedLogRecord(A download, B latency, C meta, D regions, E upload)
    {
        this.download = download;
        this.latency = latency;
        this.meta = meta;
        this.regions = regions;
        this.upload = upload;
    }

    public A download { get; }
    public B latency { get; }
    public C meta { get; }
    public D regions { get; }
    public E upload { get; }
}
