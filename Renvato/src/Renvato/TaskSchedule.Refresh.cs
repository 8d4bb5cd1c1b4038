using System.Runtime.InteropServices;

namespace Renvato;

// The schedule refresh SelfUpdateCommand wires as its refreshTaskSchedule dependency, written
// from that caller over TaskScheduleWindows.
public static partial class TaskSchedule
{
    /// <summary>
    /// Refreshes the scheduled tasks after an update: on Windows the test and sensor tasks that
    /// exist are registered again with their current intervals (registering replaces the task).
    /// </summary>
    public static void ReportScheduleFailure()
    {
        if (!RuntimeInformation.IsOSPlatform(OSPlatform.Windows)) return;
        var tests = TaskScheduleWindows.getScheduledTest();
        if (tests != null) TaskScheduleWindows.scheduleTests(tests.Value);
        var sensors = TaskScheduleWindows.getScheduledSensors();
        if (sensors != null) TaskScheduleWindows.scheduleSensors((int)sensors.Value.TotalMinutes);
    }
}
