using System;
using Microsoft.FSharp.Collections;
using Microsoft.FSharp.Core;
using Renvato.Readiness;
using Xunit;

// The readiness gate's decision (Policy.Decide) that the test and ai commands wait on.
public class ReadinessTests
{
    private static Policy.Decision DecideAfterWindow(Renvato.Power.PowerSource source, double level)
    {
        DateTime now = DateTime.Now;
        var window = new Policy.Window(now.AddHours(-2), now.AddHours(-1));
        Policy.Observation Reading(DateTime time) =>
            new Policy.Observation(time, source, FSharpOption<double>.Some(level), Signals.UserActivity.Inactive2, null);
        return Policy.Decide(window, ListModule.OfArray(new[] { Reading(now), Reading(now.AddMinutes(-1)) }));
    }

    /// <summary>
    /// Once the window has passed, two readings at 10 % on battery skip the run for low battery,
    /// while the same readings on mains power start it.
    /// </summary>
    [Fact]
    public void LowBatterySkipsOnBatteryButNotOnMainsPower()
    {
        Assert.True(DecideAfterWindow(Renvato.Power.PowerSource.Battery, 10.0).IsSkipLowBattery);
        Assert.True(DecideAfterWindow(Renvato.Power.PowerSource.AcPower, 10.0).IsStart);
    }
}
