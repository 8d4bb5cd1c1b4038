using System;
using System.Linq;
using Microsoft.FSharp.Collections;
using Microsoft.FSharp.Core;
using Renvato;
using Xunit;

public class SensorDriverTests
{
    private static InfoTypes.Sensors CpuSample(double temperature) =>
        new InfoTypes.Sensors(ListModule.OfArray(new[] { new InfoTypes.CpuSensor(temperature, 0, 0, 0, null, null) }),
            FSharpList<InfoTypes.GpuSensor>.Empty, null, 0, 0, 0, 0, 0, false, null, 0, null);

    [Fact]
    public void BuildSensorDataKeepsOnlySeriesWithANonZeroReading()
    {
        FSharpList<TestTypes.SensorData> data = SensorTask.BuildSensorData(ListModule.OfArray(new[] { CpuSample(40), CpuSample(42) }), null, null, 500.0);
        TestTypes.SensorData series = Assert.Single(data);
        Assert.Equal(new[] { 40.0, 42.0 }, series.Readings.ToArray());
        Assert.Equal(500.0, series.Interval);
    }

    [Fact]
    public void GetOrProbeServesASecondRequestFromTheCache()
    {
        int probes = 0;
        FSharpFunc<Unit, InfoTypes.Sensors> probe = FSharpFunc<Unit, InfoTypes.Sensors>.FromConverter(_ => { probes++; return CpuSample(50); });
        Renvato.Sensors.Cache.GetOrProbe(probe);
        Assert.Equal(50.0, Renvato.Sensors.Cache.GetOrProbe(probe).Cpu.Head.Temp);
        Assert.Equal(1, probes);
    }

    [Fact]
    public void SnapshotWithACpuReadingIsValid()
    {
        Assert.True(Renvato.Sensors.Service.IsSnapshotValid(CpuSample(40)));
    }
}
