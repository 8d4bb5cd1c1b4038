/*
 * Starts a background CPU load chosen by a mode and a level string, and returns an IDisposable
 * that stops it. StartLoad picks one of three paths: in-process load loops, one per processor,
 * sized by ParseLoadFactor; external commands run through RunnerExternal, sized by
 * ParseWorkerCount; or a handle that does nothing. Each running path shares one
 * CancellationTokenSource with its handle, and disposing the handle cancels it, waits a short
 * time, then releases it.
 */
#nullable disable
using System;
using System.Globalization;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using Core.Services;
using LoadGen = Core.Services.LoadGen;
using Microsoft.FSharp.Collections;
using Microsoft.FSharp.Core;

namespace Renvato
{
  public static partial class LoadCondition
  {
    /// <summary>
    /// Three recognized levels map to 0.25, 0.5 and 0.75, and any other text falls back to 0.5.
    /// Matching ignores case; a null level throws at ToLowerInvariant.
    /// </summary>
    internal static double ParseLoadFactor(string level)
    {
      string sys = level.ToLowerInvariant();
      return string.Equals(sys, StringTable.LookupString(-1293242206)) ? 0.25 : (string.Equals(sys, StringTable.LookupString(-1293241998)) ? 0.5 : (string.Equals(sys, StringTable.LookupString(-1293241985)) ? 0.75 : 0.5));
    }

    /// <summary>
    /// Uses the same three level strings as ParseLoadFactor, giving 2, 8 or 20, with 8 for anything
    /// else.
    /// </summary>
    internal static int ParseWorkerCount(string level)
    {
      string sys = level.ToLowerInvariant();
      return string.Equals(sys, StringTable.LookupString(-1293242206)) ? 2 : (string.Equals(sys, StringTable.LookupString(-1293241998)) ? 8 : (string.Equals(sys, StringTable.LookupString(-1293241985)) ? 20 : 8));
    }

    internal static IDisposable StartWorkers(string level)
    {
      double num = LoadCondition.ParseLoadFactor(level);
      CancellationTokenSource source = new CancellationTokenSource();
      // Builds one CoreConfig per core index, all with the same target; on a 4-processor machine
      // at factor 0.5 that is cores 0 to 3, each at 0.5.
      FSharpList<LoadGen.Controller.CoreConfig> fsharpList = ListModule.Map<int, LoadGen.Controller.CoreConfig>(new LoadCondition.CoreConfigFactory(num), ListModule.OfSeq<int>(Enumerable.Range(0, Environment.ProcessorCount)));
      Task task = Task.Run(() =>
      {
        try
        {
          // One load loop per core config, all waited for together (the worker has no list runner).
          Task.WaitAll(fsharpList.Select(config => LoadGen.Worker.RunLoadAsync(config, 0.02, 0.2, -1, source.Token, LoadCondition.StatsSink.Instance)).ToArray<Task>());
        }
        catch (Exception ex)
        {
          // Cancellation counts as a normal stop and AggregateException is dropped as well; any
          // other exception is rethrown and only surfaces to whoever observes this task.
          if (ex is OperationCanceledException)
            return;
          if (!(ex is AggregateException))
            throw;
        }
      });
      return new LoadCondition.WorkerHandle(source, task);
    }

    internal static IDisposable StartForks(string level)
    {
      int num = LoadCondition.ParseWorkerCount(level);
      CancellationTokenSource cts = new CancellationTokenSource();
      Task forkTask = Task.Run(() =>
      {
        // Runs a single long command whose last argument is the worker count, bounded by a
        // one-hour timeout and the shared token; the output passes through unchanged.
        RunnerExternal.TryRunCommand(RunnerExternal.PrimaryText, ListModule.OfArray<string>(new string[5]
        {
          StringTable.LookupString(-1293182094),
          StringTable.LookupString(-1293195363),
          StringTable.LookupString(-1293354647),
          StringTable.LookupString(-1293182106),
          num.ToString(CultureInfo.InvariantCulture)
        }), TimeSpan.FromHours(1.0), FuncConvert.FromFunc<string, string>(t => t), cts.Token);
      });
      Task fileTask = Task.Run(() =>
      {
        // Repeats a second command, each run limited to 60 seconds, until the token is cancelled,
        // so cancellation is seen at most one run late unless the command honours the token
        // itself.
        while (!cts.Token.IsCancellationRequested)
        {
          RunnerExternal.TryRunCommand(RunnerExternal.PrimaryText, ListModule.OfArray<string>(new string[3]
          {
            StringTable.LookupString(-1293182094),
            StringTable.LookupString(-1293195363),
            StringTable.LookupString(-1293354656)
          }), TimeSpan.FromSeconds(60.0), FuncConvert.FromFunc<string, string>(t => t), cts.Token);
        }
      });
      return new LoadCondition.LoadSessionHandle(cts, forkTask, fileTask);
    }

    public static IDisposable StartLoad(string mode, string level)
    {
      string sys = mode.ToLowerInvariant();
      if (string.Equals(sys, StringTable.LookupString(-1293263443)))
        return LoadCondition.StartWorkers(level);
      if (string.Equals(sys, StringTable.LookupString(-1293242107)))
        return LoadCondition.StartForks(level);
      // Both this mode and an empty mode yield a handle with nothing to stop, so callers can
      // dispose the result without checking the mode; any other mode throws.
      if (string.Equals(sys, StringTable.LookupString(-1293252508)))
        return new LoadCondition.NoOpDisposable();
      if (sys != null && sys.Length == 0)
        return new LoadCondition.NoOpDisposable();
      throw new Exception(StringTable.LookupString(-1293354666) + sys + StringTable.LookupString(-1293354676));
    }

    [Serializable]
    internal sealed class CoreConfigFactory : FSharpFunc<int, LoadGen.Controller.CoreConfig>
    {
      /// <summary>
      /// The one target shared by every CoreConfig this closure creates.
      /// </summary>
      public double target;

      internal CoreConfigFactory(double target)
      {
        this.target = target;
      }

      public override LoadGen.Controller.CoreConfig Invoke(int core)
      {
        return new LoadGen.Controller.CoreConfig(core, target);
      }
    }

    [Serializable]
    internal sealed class NoOpDisposable : IDisposable
    {
      void IDisposable.Dispose()
      {
      }
    }

    [Serializable]
    internal sealed partial class WorkerHandle : IDisposable
    {
      public CancellationTokenSource cts;
      public Task workerTask;

      /// <summary>
      /// Waits at most 2 seconds after cancelling and ignores any failure from the task, so
      /// disposal does not block or throw on a slow or faulted loop.
      /// </summary>
      void IDisposable.Dispose()
      {
        cts.Cancel();
        try
        {
          workerTask.Wait(TimeSpan.FromSeconds(2.0));
        }
        catch (Exception)
        {
        }
        cts.Dispose();
      }
    }

    [Serializable]
    internal sealed partial class LoadSessionHandle : IDisposable
    {
      public CancellationTokenSource cts;
      public Task forkTask;
      public Task fileTask;

      void IDisposable.Dispose()
      {
        cts.Cancel();
        try
        {
          // Waits up to 5 seconds for both tasks together after cancelling, ignoring their
          // failures.
          Task.WaitAll(new Task[] { forkTask, fileTask }, TimeSpan.FromSeconds(5.0));
        }
        catch (Exception)
        {
        }
        cts.Dispose();
      }
    }

    [Serializable]
    internal sealed class StatsSink : FSharpFunc<LoadGen.Controller.CoreStats, Unit>
    {
      /// <summary>
      /// A single shared sink serves every load loop, since it keeps no state.
      /// </summary>
      internal static readonly LoadCondition.StatsSink Instance = new LoadCondition.StatsSink();

      internal StatsSink()
      {
      }

      public override Unit Invoke(LoadGen.Controller.CoreStats stats)
      {
        // Discards the statistics; null is how F# unit appears in C#.
        return null;
      }
    }
  }
}
