using Microsoft.FSharp.Collections;
using Microsoft.FSharp.Core;
using Renvato;
using Xunit;

// A battery test refuses to start when the charge is already at or below its stop threshold
// (read through the swappable sensor reader), before any scenario runs.
[Collection("BatterySensors")]
public class BatteryTests
{
    [Fact]
    public void BatteryTestRefusesChargeAtOrBelowThreshold()
    {
        var sensors = new InfoTypes.Sensors(FSharpList<InfoTypes.CpuSensor>.Empty, FSharpList<InfoTypes.GpuSensor>.Empty, null,
            50000, 45000, 10, 40d, -9000, true, null, 0d, null);
        var saved = BatteryTestRunner.CurrentSensorReader;
        BatteryTestRunner.CurrentSensorReader = new BatteryTestRunner.SensorReader(FSharpFunc<Unit, InfoTypes.Sensors>.FromConverter(_ => sensors));
        try
        {
            Assert.True(BatteryTestRunner.RunBatteryTestSync(50, null, false, FSharpList<BatteryTestRunner.BatteryAppLoadSelection>.Empty).IsError);
            Assert.True(BatteryTestRunner.RunBatteryTestSync(0, null, false, FSharpList<BatteryTestRunner.BatteryAppLoadSelection>.Empty).IsError);
        }
        finally
        {
            BatteryTestRunner.CurrentSensorReader = saved;
        }
    }

    // A machine with a battery that is plugged in gets the fixable "on AC" problem, not the
    // hard "no battery" compliance error.
    [Fact]
    public void BatteryOnAcPowerIsAFixableProblemNotNonCompliance()
    {
        var sensors = new InfoTypes.Sensors(FSharpList<InfoTypes.CpuSensor>.Empty, FSharpList<InfoTypes.GpuSensor>.Empty, null,
            50000, 45000, 10, 80d, 0, false, null, 0d, null);
        var saved = BatteryTestRunner.CurrentSensorReader;
        BatteryTestRunner.CurrentSensorReader = new BatteryTestRunner.SensorReader(FSharpFunc<Unit, InfoTypes.Sensors>.FromConverter(_ => sensors));
        try
        {
            var recommendations = BatteryTestRunner.GetRecommendations(50);
            Assert.True(recommendations.IsOk);
            Assert.Single(recommendations.ResultValue);
        }
        finally
        {
            BatteryTestRunner.CurrentSensorReader = saved;
        }
    }
}
