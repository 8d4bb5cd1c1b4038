/*
 * Runs a concurrent upload throughput test as an F# async computation, built from closure classes
 * that each hold one step of the workflow. One upload worker starts per connection, together with
 * a latency probe, while a sampling loop records the uploaded byte total every 200 ms into a
 * shared sample list. The loop ends when the configured interval elapses or the shared stop flag
 * is set, for example after steady state is detected. The stop flag is then forced to 1 and the
 * coordinator body produces the throughput summary, a long value and the latency summary. Every
 * step shares one UploadState, one Stopwatch and one sample list, so the stop flag and byte total
 * are read and written through Interlocked.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Net.Http;
using System.Threading;
using System.Threading.Tasks;
using Microsoft.FSharp.Collections;
using Microsoft.FSharp.Core;
using Microsoft.FSharp.Control;
using Microsoft.FSharp.Core.CompilerServices;

namespace Renvato.Net
{
  public static partial class SpeedCFTest
  {
    internal sealed partial class ConcurrentUploadRun : FSharpFunc<int, FSharpAsync<Tuple<ThroughputSummary, long, LatencySummary>>>
    {
      /// <summary>
      /// Builds the whole test for a connections. The workers and the probe task are created here,
      /// but the sampling loop and coordinator run only when the returned async is started.
      /// </summary>
      public override FSharpAsync<Tuple<ThroughputSummary, long, LatencySummary>> Invoke(int a)
      {
        // The upload target is the second host, two fixed path parts and the label, concatenated
        // in that order.
        string text = string.Concat(config.host2, StringTable.Lookup(-1293371877), StringTable.Lookup(-1293371897), config.label);
        // The single shared state: the workers, the probe's stop check, the sampler and the
        // coordinator all see the same byte counter and stop flag through this object.
        UploadState state = new UploadState();
        UploadIterationFunc obj = new UploadIterationFunc(client, config, text, state);
        FSharpList<FSharpAsync<Unit>> items;
        // Number of connections to create, clamped so any a below 1 yields zero workers. Because a
        // >= 1 is checked first, a - 1 cannot underflow.
        long num = ((a >= 1) ? (a - 1 + 1L) : 0L);
        ulong count = (ulong)num;
        ulong index = 0ul;
        int connectionNumber = 1;
        ListCollector<int> listCollector = default(ListCollector<int>);
        // Collects the connection numbers 1..a in order; for example, a = 3 gives [1; 2; 3].
        while (index < count)
        {
          listCollector.Add(connectionNumber);
          connectionNumber = connectionNumber + 1;
          index = index + 1ul;
        }
        // Each connection number becomes one upload async through the iteration function, which
        // shares the target text and state.
        items = ListModule.Map<int, FSharpAsync<Unit>>(obj, listCollector.Close());
        // Converts each worker async to a Task so the coordinator can hold and inspect the workers
        // as an array.
        Task<Unit>[] array = ArrayModule.OfList(ListModule.Map<FSharpAsync<Unit>, Task<Unit>>(AsyncToTaskRunner.ToTaskRunnerInstance, items));
        // Started before the probe and sampler so both measure elapsed time from the same origin.
        Stopwatch sw = Stopwatch.StartNew();
        List<ThroughputSample> samples = new List<ThroughputSample>();
        // The probe receives the same stopwatch and a stop check over the shared state, so it can
        // end when the upload phase signals stop.
        FSharpAsync<LatencySummary> computation = SpeedCFTest.RunLatencyProbeAsync(client, config, StringTable.Lookup(-1293371786), sw, new UploadStopRequested(state));
        // Started right away as a Task, so latency is measured while uploads run instead of after
        // the sampling loop.
        Task<LatencySummary> latencyProbeTask = FSharpAsync.StartAsTask<LatencySummary>(computation, null, null);
        // Sampling loop: the condition is checked before each pass, and each pass sleeps 200 ms
        // and then records one sample. With a 10 s interval that is about 50 passes, unless the
        // stop flag ends it sooner.
        FSharpAsync<Unit> fSharpAsync = ExtraTopLevelOperators.DefaultAsyncBuilder.While(new SamplingCondition(config, state, sw), ExtraTopLevelOperators.DefaultAsyncBuilder.Delay<Unit>(new SampleLoopBody2(config, state, sw, samples)));
        // Delayed, so the coordinator's Invoke runs only when this async is bound, after the
        // sampling loop has finished.
        FSharpAsync<Tuple<ThroughputSummary, long, LatencySummary>> computation2 = ExtraTopLevelOperators.DefaultAsyncBuilder.Delay<Tuple<ThroughputSummary, long, LatencySummary>>(new WorkerCoordinator(a, state, array, sw, samples, latencyProbeTask));
        FSharpFunc<Unit, FSharpAsync<Tuple<ThroughputSummary, long, LatencySummary>>> part2 = new DelayedComputation2(computation2);
        // Sequences the sampling loop first and the coordinator second, so every sample is
        // collected before results are computed.
        return AsyncPrimitives.MakeAsync<Tuple<ThroughputSummary, long, LatencySummary>>(new BindFirstActivation(fSharpAsync, part2));
      }
    }

    /// <summary>
    /// Continuation that ignores its unit input and returns the prepared coordinator computation.
    /// </summary>
    [Serializable]
    internal sealed class DelayedComputation2 : FSharpFunc<Unit, FSharpAsync<Tuple<ThroughputSummary, long, LatencySummary>>>
    {
      [DebuggerBrowsable(DebuggerBrowsableState.Never)]
      public FSharpAsync<Tuple<ThroughputSummary, long, LatencySummary>> computation2;

      [DebuggerNonUserCode]
      internal DelayedComputation2(FSharpAsync<Tuple<ThroughputSummary, long, LatencySummary>> computation)
      {
        computation2 = computation;
      }

      public override FSharpAsync<Tuple<ThroughputSummary, long, LatencySummary>> Invoke(Unit unitVar0)
      {
        return computation2;
      }
    }

    /// <summary>
    /// Binds the sampling loop to the coordinator continuation within the caller's async context.
    /// </summary>
    [Serializable]
    internal sealed class BindFirstActivation : FSharpFunc<AsyncActivation<Tuple<ThroughputSummary, long, LatencySummary>>, AsyncReturn>
    {
      [DebuggerBrowsable(DebuggerBrowsableState.Never)]
      public FSharpAsync<Unit> computation1;

      [DebuggerBrowsable(DebuggerBrowsableState.Never)]
      public FSharpFunc<Unit, FSharpAsync<Tuple<ThroughputSummary, long, LatencySummary>>> part2;

      [DebuggerNonUserCode]
      internal BindFirstActivation(FSharpAsync<Unit> first, FSharpFunc<Unit, FSharpAsync<Tuple<ThroughputSummary, long, LatencySummary>>> rest)
      {
        computation1 = first;
        part2 = rest;
      }

      public override AsyncReturn Invoke(AsyncActivation<Tuple<ThroughputSummary, long, LatencySummary>> ctxt)
      {
        return AsyncPrimitives.Bind(ctxt, computation1, part2);
      }
    }

    /// <summary>
    /// Loop guard for the sampler. It goes on only while time remains and no stop has been
    /// requested.
    /// </summary>
    [Serializable]
    internal sealed class SamplingCondition : FSharpFunc<Unit, bool>
    {
      public Config config;

      public UploadState state;

      public Stopwatch sw;

      [DebuggerNonUserCode]
      internal SamplingCondition(Config testConfig, UploadState uploadState, Stopwatch stopwatch)
      {
        config = testConfig;
        state = uploadState;
        sw = stopwatch;
      }

      public override bool Invoke(Unit unitVar0)
      {
        // Time is checked first, so once the interval has elapsed the loop ends whatever the flag
        // holds.
        if (sw.Elapsed < config.interval)
        {
          // CompareExchange with 0 and 0 acts as an atomic read: it writes 0 only when the value
          // is already 0, so the flag never changes here.
          return Interlocked.CompareExchange(ref state.stopFlag, 0, 0) != 1;
        }
        return false;
      }
    }

    /// <summary>
    /// Body of one sampling pass: a fixed 200 ms wait, then the sample is recorded.
    /// </summary>
    [Serializable]
    internal sealed class SampleLoopBody2 : FSharpFunc<Unit, FSharpAsync<Unit>>
    {
      public Config config;

      public UploadState state;

      public Stopwatch sw;

      public List<ThroughputSample> samples;

      [DebuggerNonUserCode]
      internal SampleLoopBody2(Config testConfig, UploadState uploadState, Stopwatch stopwatch, List<ThroughputSample> sampleList)
      {
        config = testConfig;
        state = uploadState;
        sw = stopwatch;
        samples = sampleList;
      }

      public override FSharpAsync<Unit> Invoke(Unit unitVar0)
      {
        // The sleep comes before the read, so the first sample is taken at about 200 ms, not at
        // zero. A pass that starts just before the interval ends can record a sample slightly past
        // it.
        FSharpAsync<Unit> computation = FSharpAsync.Sleep(200);
        FSharpFunc<Unit, FSharpAsync<Unit>> binder = new RecordSample(config, state, sw, samples);
        return AsyncPrimitives.MakeAsync<Unit>(new SequenceActivation(computation, binder));
      }
    }

    /// <summary>
    /// Appends one (elapsed time, cumulative bytes) point and requests a stop once the samples look
    /// steady.
    /// </summary>
    [Serializable]
    internal sealed class RecordSample : FSharpFunc<Unit, FSharpAsync<Unit>>
    {
      public Config config;

      public UploadState state;

      public Stopwatch sw;

      public List<ThroughputSample> samples;

      [DebuggerNonUserCode]
      internal RecordSample(Config testConfig, UploadState uploadState, Stopwatch stopwatch, List<ThroughputSample> sampleList)
      {
        config = testConfig;
        state = uploadState;
        sw = stopwatch;
        samples = sampleList;
      }

      public override FSharpAsync<Unit> Invoke(Unit unitVar0)
      {
        // Interlocked.Read gives a consistent 64-bit read while the workers add to the counter at
        // the same time.
        long num = Interlocked.Read(ref state.totalBytes);
        TimeSpan time = sw.Elapsed;
        samples.Add(new ThroughputSample(time, num));
        // The steady-state check sees the full list, including the point just added, measured
        // against the config.
        if (IsSteadyState(samples, time, config))
        {
          // Setting the flag makes the loop guard fail on its next check and is seen by every
          // other reader of the shared state.
          Interlocked.Exchange(ref state.stopFlag, 1);
          return ExtraTopLevelOperators.DefaultAsyncBuilder.Zero();
        }
        return ExtraTopLevelOperators.DefaultAsyncBuilder.Zero();
      }
    }

    /// <summary>
    /// Binds the 200 ms sleep to the sample-recording step within one loop pass.
    /// </summary>
    [Serializable]
    internal sealed class SequenceActivation : FSharpFunc<AsyncActivation<Unit>, AsyncReturn>
    {
      [DebuggerBrowsable(DebuggerBrowsableState.Never)]
      public FSharpAsync<Unit> computation;

      [DebuggerBrowsable(DebuggerBrowsableState.Never)]
      public FSharpFunc<Unit, FSharpAsync<Unit>> binder;

      [DebuggerNonUserCode]
      internal SequenceActivation(FSharpAsync<Unit> first, FSharpFunc<Unit, FSharpAsync<Unit>> next)
      {
        computation = first;
        binder = next;
      }

      public override AsyncReturn Invoke(AsyncActivation<Unit> ctxt)
      {
        return AsyncPrimitives.Bind(ctxt, computation, binder);
      }
    }

    /// <summary>
    /// Continuation that ignores its unit input and returns the delayed coordinator body.
    /// </summary>
    [Serializable]
    internal sealed class ResultComputation : FSharpFunc<Unit, FSharpAsync<Tuple<ThroughputSummary, long, LatencySummary>>>
    {
      [DebuggerBrowsable(DebuggerBrowsableState.Never)]
      public FSharpAsync<Tuple<ThroughputSummary, long, LatencySummary>> computation2;

      [DebuggerNonUserCode]
      internal ResultComputation(FSharpAsync<Tuple<ThroughputSummary, long, LatencySummary>> computation)
      {
        computation2 = computation;
      }

      public override FSharpAsync<Tuple<ThroughputSummary, long, LatencySummary>> Invoke(Unit unitVar0)
      {
        return computation2;
      }
    }

    /// <summary>
    /// Binds the stop-flag step to the coordinator body so the flag is settled before results are
    /// gathered.
    /// </summary>
    [Serializable]
    internal sealed class ResultBindActivation : FSharpFunc<AsyncActivation<Tuple<ThroughputSummary, long, LatencySummary>>, AsyncReturn>
    {
      [DebuggerBrowsable(DebuggerBrowsableState.Never)]
      public FSharpAsync<Unit> computation1;

      [DebuggerBrowsable(DebuggerBrowsableState.Never)]
      public FSharpFunc<Unit, FSharpAsync<Tuple<ThroughputSummary, long, LatencySummary>>> part2;

      [DebuggerNonUserCode]
      internal ResultBindActivation(FSharpAsync<Unit> first, FSharpFunc<Unit, FSharpAsync<Tuple<ThroughputSummary, long, LatencySummary>>> rest)
      {
        computation1 = first;
        part2 = rest;
      }

      public override AsyncReturn Invoke(AsyncActivation<Tuple<ThroughputSummary, long, LatencySummary>> ctxt)
      {
        return AsyncPrimitives.Bind(ctxt, computation1, part2);
      }
    }

    /// <summary>
    /// Runs once after sampling ends. It makes sure stop is signalled, then hands off to the
    /// coordinator body with all shared state.
    /// </summary>
    [Serializable]
    internal sealed class WorkerCoordinator : FSharpFunc<Unit, FSharpAsync<Tuple<ThroughputSummary, long, LatencySummary>>>
    {
      public int concurrency;

      public UploadState state;

      public Task<Unit>[] workerTasks;

      public Stopwatch sw;

      public List<ThroughputSample> samples;

      public Task<LatencySummary> latencyProbeTask;

      [DebuggerNonUserCode]
      internal WorkerCoordinator(int connections, UploadState uploadState, Task<Unit>[] tasks, Stopwatch stopwatch, List<ThroughputSample> sampleList, Task<LatencySummary> probeTask)
      {
        concurrency = connections;
        state = uploadState;
        workerTasks = tasks;
        sw = stopwatch;
        samples = sampleList;
        latencyProbeTask = probeTask;
      }

      public override FSharpAsync<Tuple<ThroughputSummary, long, LatencySummary>> Invoke(Unit unitVar0)
      {
        FSharpAsync<Unit> computation;
        // If steady state already set the flag, nothing more is written. Both branches yield an
        // empty step.
        if (Interlocked.CompareExchange(ref state.stopFlag, 0, 0) == 1)
        {
          computation = ExtraTopLevelOperators.DefaultAsyncBuilder.Zero();
        }
        else
        {
          // Reached when the loop ended on time alone. Setting the flag here makes the workers and
          // the probe see a stop in this case as well.
          Interlocked.Exchange(ref state.stopFlag, 1);
          computation = ExtraTopLevelOperators.DefaultAsyncBuilder.Zero();
        }
        // The body receives the connection count, the worker tasks, the samples and the probe task
        // to build the result tuple.
        FSharpAsync<Tuple<ThroughputSummary, long, LatencySummary>> fSharpAsync = ExtraTopLevelOperators.DefaultAsyncBuilder.Delay<Tuple<ThroughputSummary, long, LatencySummary>>(new CoordinatorBody(concurrency, state, workerTasks, sw, samples, latencyProbeTask));
        FSharpFunc<Unit, FSharpAsync<Tuple<ThroughputSummary, long, LatencySummary>>> binder = new ResultComputation(fSharpAsync);
        return AsyncPrimitives.MakeAsync<Tuple<ThroughputSummary, long, LatencySummary>>(new ResultBindActivation(computation, binder));
      }
    }

    /// <summary>
    /// Wraps a unit computation so that any exception it raises goes to the shared handler instead
    /// of propagating.
    /// </summary>
    [Serializable]
    internal sealed class TryWithActivation : FSharpFunc<AsyncActivation<Unit>, AsyncReturn>
    {
      [DebuggerBrowsable(DebuggerBrowsableState.Never)]
      public FSharpAsync<Unit> computation;

      [DebuggerNonUserCode]
      internal TryWithActivation(FSharpAsync<Unit> body)
      {
        computation = body;
      }

      public override AsyncReturn Invoke(AsyncActivation<Unit> ctxt)
      {
        return AsyncPrimitives.TryWith(ctxt, computation, ExceptionHandler3.Instance);
      }
    }

    /// <summary>
    /// Stateless handler shared through a single static instance.
    /// </summary>
    [Serializable]
    internal sealed class ExceptionHandler3 : FSharpFunc<Exception, FSharpOption<FSharpAsync<Unit>>>
    {
      internal static readonly ExceptionHandler3 Instance = new ExceptionHandler3();

      [DebuggerNonUserCode]
      internal ExceptionHandler3()
      {
      }

      public override FSharpOption<FSharpAsync<Unit>> Invoke(Exception ex)
      {
        // Returns Some for every exception, so each one is handled and what happens next is
        // decided by SuppressTimeoutFallback.
        return FSharpOption<FSharpAsync<Unit>>.Some(SuppressTimeoutFallback(ex));
      }
    }

    /// <summary>
    /// Continuation that ignores its unit input and returns a prepared result computation.
    /// </summary>
    [Serializable]
    internal sealed class ValueComputation : FSharpFunc<Unit, FSharpAsync<Tuple<ThroughputSummary, long, LatencySummary>>>
    {
      [DebuggerBrowsable(DebuggerBrowsableState.Never)]
      public FSharpAsync<Tuple<ThroughputSummary, long, LatencySummary>> computation2;

      [DebuggerNonUserCode]
      internal ValueComputation(FSharpAsync<Tuple<ThroughputSummary, long, LatencySummary>> computation)
      {
        computation2 = computation;
      }

      public override FSharpAsync<Tuple<ThroughputSummary, long, LatencySummary>> Invoke(Unit unitVar0)
      {
        return computation2;
      }
    }

    /// <summary>
    /// Binds a unit computation to a result continuation, so the unit step finishes first.
    /// </summary>
    [Serializable]
    internal sealed class ValueBindActivation : FSharpFunc<AsyncActivation<Tuple<ThroughputSummary, long, LatencySummary>>, AsyncReturn>
    {
      [DebuggerBrowsable(DebuggerBrowsableState.Never)]
      public FSharpAsync<Unit> computation1;

      [DebuggerBrowsable(DebuggerBrowsableState.Never)]
      public FSharpFunc<Unit, FSharpAsync<Tuple<ThroughputSummary, long, LatencySummary>>> part2;

      [DebuggerNonUserCode]
      internal ValueBindActivation(FSharpAsync<Unit> first, FSharpFunc<Unit, FSharpAsync<Tuple<ThroughputSummary, long, LatencySummary>>> rest)
      {
        computation1 = first;
        part2 = rest;
      }

      public override AsyncReturn Invoke(AsyncActivation<Tuple<ThroughputSummary, long, LatencySummary>> ctxt)
      {
        return AsyncPrimitives.Bind(ctxt, computation1, part2);
      }
    }

    [Serializable]
    internal sealed partial class CoordinatorBody : FSharpFunc<Unit, FSharpAsync<Tuple<ThroughputSummary, long, LatencySummary>>>
    {
      /// <summary>
      /// Fields hold the same shared objects the coordinator passed in. The stopwatch, sample list
      /// and state are not copies, so changes made elsewhere are visible here.
      /// </summary>
      public int concurrency;

      public UploadState state;

      public Task<Unit>[] workerTasks;

      public Stopwatch sw;

      public List<ThroughputSample> samples;

      /// <summary>
      /// Probe task started alongside the workers. Awaiting it gives the latency summary for the
      /// tuple's third item.
      /// </summary>
      public Task<LatencySummary> latencyProbeTask;

      [DebuggerNonUserCode]
      internal CoordinatorBody(int connections, UploadState uploadState, Task<Unit>[] tasks, Stopwatch stopwatch, List<ThroughputSample> sampleList, Task<LatencySummary> probeTask)
      {
        concurrency = connections;
        state = uploadState;
        workerTasks = tasks;
        sw = stopwatch;
        samples = sampleList;
        latencyProbeTask = probeTask;
      }
    }
  }
}
