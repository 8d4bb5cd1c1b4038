namespace Renvato.Sensors;

using System;
using System.Threading.Tasks;

using Microsoft.FSharp.Core;

// The cache's request path, written from its caller (GetOrProbe) and the Action cases it decides
// between.
public static partial class Cache
{
  /// <summary>
  /// One reading for a request: the cached entry while it is younger than the short lifetime (the
  /// long one while a recording keeps publishing), else the recorder's next reading, else the probe
  /// already running, else a new probe whose result everyone waiting shares and the cache keeps.
  /// </summary>
  internal static InfoTypes.Sensors ProbeThroughCache(FSharpFunc<Unit, InfoTypes.Sensors> compute, Unit unit)
  {
    Cache.Action action;
    lock (SyncRoot)
    {
      DateTime now = DateTime.UtcNow;
      bool recording = CurrentProducerState.IsActive;
      double age = CachedEntry != null ? (now - CachedEntry.Value.Timestamp).TotalMilliseconds : double.MaxValue;
      if (age < (recording ? LongLifetimeMs() : ShortLifetimeMs()))
      {
        action = Cache.Action.CreateServeCached(CachedEntry.Value.Sensors, Cache.Source.Cached);
      }
      else if (InflightProbe != null)
      {
        action = Cache.Action.CreateAwaitInflight(InflightProbe.Value);
      }
      else
      {
        if (PendingCompletion == null)
        {
          PendingCompletion = FSharpOption<TaskCompletionSource<InfoTypes.Sensors>>.Some(new TaskCompletionSource<InfoTypes.Sensors>(TaskCreationOptions.RunContinuationsAsynchronously));
        }
        if (recording)
        {
          action = Cache.Action.CreateAwaitRecorderPublish(PendingCompletion.Value.Task);
        }
        else
        {
          InflightProbe = FSharpOption<Task<InfoTypes.Sensors>>.Some(PendingCompletion.Value.Task);
          action = Cache.Action.CreateRunProbe(PendingCompletion.Value, now);
        }
      }
      PendingCount = PendingCount + 1;
    }
    switch (action)
    {
      case Cache.Action.ServeCached served:
        HitCount.contents = HitCount.contents + 1;
        return served.item1;
      case Cache.Action.AwaitInflight inflight:
        return inflight.item.GetAwaiter().GetResult();
      case Cache.Action.AwaitRecorderPublish publish:
        // A recording that stops before publishing again leaves the probe to answer.
        if (publish.item.Wait(LongLifetimeMs()))
        {
          return publish.item.Result;
        }
        return compute.Invoke(null);
      default:
        Cache.Action.RunProbe probe = (Cache.Action.RunProbe)action;
        try
        {
          InfoTypes.Sensors sensors = compute.Invoke(null);
          lock (SyncRoot)
          {
            CachedEntry = FSharpOption<Cache.Entry>.Some(new Cache.Entry(sensors, DateTime.UtcNow, Cache.Source.Fresh));
            LastProbeTime = FSharpOption<DateTime>.Some(probe._probeStartedAt);
            InflightProbe = null;
            PendingCompletion = null;
          }
          probe.item1.TrySetResult(sensors);
          return sensors;
        }
        catch (Exception e)
        {
          lock (SyncRoot)
          {
            InflightProbe = null;
            PendingCompletion = null;
          }
          probe.item1.TrySetException(e);
          throw;
        }
    }
  }
}
