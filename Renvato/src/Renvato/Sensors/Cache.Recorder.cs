namespace Renvato.Sensors;

using System;
using System.Threading.Tasks;

using Microsoft.FSharp.Core;

// The recorder's notices to the cache, written from their caller (SensorTask's sampling loop).
public static partial class Cache
{
  /// <summary>A running recording is the producer until it finishes.</summary>
  public static void onSensorRecordingStarted()
  {
    lock (SyncRoot)
    {
      CurrentProducerState = Cache.ProducerState.CreateActive(DateTime.UtcNow);
    }
  }

  /// <summary>
  /// Publishes one live reading: it becomes the cached entry, and a request waiting for the
  /// recorder's next reading gets it.
  /// </summary>
  public static void onSensorRecordingData(InfoTypes.Sensors sensors)
  {
    FSharpOption<TaskCompletionSource<InfoTypes.Sensors>> waiting;
    lock (SyncRoot)
    {
      DateTime now = DateTime.UtcNow;
      CachedEntry = FSharpOption<Cache.Entry>.Some(new Cache.Entry(sensors, now, Cache.Source.Fresh));
      LastProbeTime = FSharpOption<DateTime>.Some(now);
      waiting = PendingCompletion;
      PendingCompletion = null;
    }
    if (waiting != null)
    {
      waiting.Value.TrySetResult(sensors);
    }
  }

  public static void onRecordingFinished()
  {
    lock (SyncRoot)
    {
      CurrentProducerState = Cache.ProducerState.Idle;
    }
  }
}
