using BraveBex;
using Google.Protobuf;
using Google.Protobuf.Collections;
using Microsoft.FSharp.Core;
using Xunit;

// The BraveBex client messages: each one is written with its own writer and read back through its
// own parser (which comes from the DefaultFactories lazy values).
public class ProtocolTests
{
    [Fact]
    public void SensorReadingRoundTripsThroughItsParser()
    {
        var sent = new ClockSensor(null, "cpu core 0", 3.5f, 0.8f, 5.2f, "GHz", SensorType.SensorTemperatureCpuCore);

        var read = ClockSensorModule.Parser.ParseFrom(sent.ToByteArray());

        Assert.Equal(sent, read);
        Assert.Equal("GHz", read.Unit);
    }

    [Fact]
    public void StatusReplyRoundTripsWithItsCollectorsAndHealth()
    {
        var collectors = new RepeatedField<CollectorStatus>();
        collectors.Add(new CollectorStatus(null, "etw", CollectorState.CollectorRunning, true, 4, 3, 1, 250, 10, 0, "t1", "boom", 7, 2, "t2"));
        var health = MonitoringHealthModule.empty();
        health.EtwEvents = 42;
        var sent = new MetricsManagerStatusReply(null, true, "running", MetricsManagerState.Running, 5, 3600, collectors,
            FSharpValueOption<MonitoringHealth>.NewValueSome(health), true);

        var read = MetricsManagerStatusReplyModule.Parser.ParseFrom(sent.ToByteArray());

        Assert.Equal(sent, read);
        Assert.Equal("boom", Assert.Single(read.Collectors).LastError);
        Assert.Equal(42L, read.Health.Value.EtwEvents);
    }

    [Fact]
    public void DefaultFieldsAreNotWritten()
    {
        Assert.Empty(MetricsManagerStatusReplyModule.empty().ToByteArray());
        var onlyName = NetworkFilterEntryModule.empty();
        onlyName.Name = "blocker";
        // One tag byte, one length byte, seven characters.
        Assert.Equal(9, onlyName.ToByteArray().Length);
    }

    [Fact]
    public void SmartReadingsOfTwoDriveLettersAreNotEqual()
    {
        var c = new StorageSmartData(null, 10, 5, 100, 200, 0, 300, 98f, 0, "C:", "1.0", "SATA-600", "2.5", 0, "SSD 1TB", "SCSI");
        var d = new StorageSmartData(null, 10, 5, 100, 200, 0, 300, 98f, 0, "D:", "1.0", "SATA-600", "2.5", 0, "SSD 1TB", "SCSI");

        Assert.False(c.Equals(d));
        Assert.False(((System.Collections.IStructuralEquatable)c).Equals(d, LanguagePrimitives.GenericEqualityComparer));
    }

    [Fact]
    public void ProcessRequestsOfTwoSinceTimesAreNotEqual()
    {
        ProcessMetricsRequest Req(string since) => new ProcessMetricsRequest(null, 60, since, FSharpValueOption<ProcessMetadataOptions>.ValueNone, default, "", 0, false, "", 0, false);

        Assert.False(((System.Collections.IStructuralEquatable)Req("a")).Equals(Req("b"), LanguagePrimitives.GenericEqualityComparer));
    }
}
