using System;
using System.Text.RegularExpressions;
using Microsoft.FSharp.Core;
using Microsoft.Win32.TaskScheduler;
namespace Renvato;
public static class TaskScheduleWindows
{
  public static string testTaskName
  {
    get
    {
      return "RenvatoFullTest";
    }
  }

  public static string sensorTaskName
  {
    get
    {
      return "RenvatoSensorsScan";
    }
  }

  public static string removeLongPathPrefix(string path)
  {
    // Strips a leading \\?\ long-path prefix. Task actions are registered with the plain path.
    return Regex.Replace(path, "^\\\\\\\\\\?\\\\", string.Empty);
  }

  public static FSharpOption<short> getScheduledTest()
  {
    Microsoft.Win32.TaskScheduler.Task task = TaskService.Instance.GetTask("RenvatoFullTest");
    // GetTask returns null when no task with that name exists.
    if (LanguagePrimitives.HashCompare.GenericEqualityIntrinsic<Microsoft.Win32.TaskScheduler.Task>(task, null))
      return null;
    try
    {
      // Assumes the first trigger is daily. A missing trigger or another trigger type falls into
      // the catch and returns None.
      Microsoft.Win32.TaskScheduler.Trigger trigger = task.Definition.Triggers[0];
      return FSharpOption<short>.Some(((DailyTrigger) trigger).DaysInterval);
    }
    catch (Exception ex)
    {
      return null;
    }
  }

  public static FSharpOption<TimeSpan> getScheduledSensors()
  {
    Microsoft.Win32.TaskScheduler.Task task = TaskService.Instance.GetTask("RenvatoSensorsScan");
    if (LanguagePrimitives.HashCompare.GenericEqualityIntrinsic<Microsoft.Win32.TaskScheduler.Task>(task, null))
      return null;
    try
    {
      // Returns None if the first trigger is not a TimeTrigger or no trigger exists.
      return FSharpOption<TimeSpan>.Some(((TimeTrigger) task.Definition.Triggers[0]).Repetition.Interval);
    }
    catch (Exception ex)
    {
      return null;
    }
  }

  /// <summary>
  /// interval is in days and is truncated to short. Registering under the same name replaces an
  /// existing task.
  /// </summary>
  public static void scheduleTests(int interval)
  {
    TaskDefinition newTask = TaskService.Instance.NewTask();
    newTask.RegistrationInfo.Description = "Run Renvato tests to produce hardware score.";
    newTask.Settings.RunOnlyIfIdle = true;
    // Waits for 5 idle minutes before starting, and gives up if no idle window appears within 30
    // minutes.
    newTask.Settings.IdleSettings.IdleDuration = TimeSpan.FromMinutes(5.0);
    newTask.Settings.IdleSettings.RestartOnIdle = false;
    newTask.Settings.IdleSettings.StopOnIdleEnd = false;
    newTask.Settings.IdleSettings.WaitTimeout = TimeSpan.FromMinutes(30.0);
    // Skips runs on battery and stops one already running if power switches to battery.
    newTask.Settings.DisallowStartIfOnBatteries = true;
    newTask.Settings.StopIfGoingOnBatteries = true;
    newTask.Triggers.Add<DailyTrigger>(new DailyTrigger((short) interval));
    newTask.Actions.Add<ExecAction>(new ExecAction(Regex.Replace(AppDomain.CurrentDomain.BaseDirectory + "Renvato.exe", "^\\\\\\\\\\?\\\\", string.Empty), "test", null));
    TaskService.Instance.RootFolder.RegisterTaskDefinition("RenvatoFullTest", newTask);
  }

  public static void scheduleSensors(int interval)
  {
    TaskDefinition newTask = TaskService.Instance.NewTask();
    newTask.RegistrationInfo.Description = "Runs Renvato in the background to collect sensor data.";
    TimeTrigger timeTrigger = new TimeTrigger();
    newTask.Settings.RunOnlyIfIdle = false;
    newTask.Settings.DisallowStartIfOnBatteries = false;
    newTask.Settings.StopIfGoingOnBatteries = false;
    // interval is in minutes. A zero duration makes the repetition continue without end.
    timeTrigger.Repetition = new RepetitionPattern(TimeSpan.FromMinutes((double) interval), TimeSpan.Zero, false);
    System.DateTime dateTime = DateTime.Now;
    // Starts one minute from now, in local time, so the first run comes after registration.
    timeTrigger.StartBoundary = dateTime.AddMinutes(1.0);
    newTask.Triggers.Add<TimeTrigger>(timeTrigger);
    newTask.Actions.Add<ExecAction>(new ExecAction(Regex.Replace(AppDomain.CurrentDomain.BaseDirectory + "Renvato.exe", "^\\\\\\\\\\?\\\\", string.Empty), "save", null));
    TaskService.Instance.RootFolder.RegisterTaskDefinition("RenvatoSensorsScan", newTask);
  }

  public static void unscheduleTests()
  {
    TaskService.Instance.RootFolder.DeleteTask("RenvatoFullTest", true);
  }

  public static void unscheduleSensors()
  {
    TaskService.Instance.RootFolder.DeleteTask("RenvatoSensorsScan", true);
  }
}
