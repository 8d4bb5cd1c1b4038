/*
 * Runs one timed download benchmark at a given concurrency. BenchmarkContinuation.Invoke builds
 * the download URL, creates one worker per concurrency slot sharing a DownloadState, and starts a
 * latency probe task. It then returns an async that samples total bytes about every 200 ms until
 * the configured timeout passes or IsSteadyState reports a stable rate. Sampling and stopping are
 * coordinated through the shared DownloadState, whose stopFlag (1 means stop) and totalBytes are
 * accessed with Interlocked. After the loop, WorkerStartup makes sure stopFlag is 1 and hands
 * workers, samples, stopwatch and probe task to ThroughputTestComputation, while the small classes
 * chain these steps with AsyncPrimitives.Bind.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Linq;
using System.Net.Http;
using System.Text.Json;
using System.Threading;
using System.Threading.Tasks;
using Microsoft.FSharp.Core;
using Microsoft.FSharp.Core.CompilerServices;
using Microsoft.FSharp.Collections;
using Microsoft.FSharp.Control;

namespace Renvato.Net
{
	public static partial class SpeedCFTest
	{
		internal sealed partial class BenchmarkContinuation : FSharpFunc<int, FSharpAsync<Tuple<ThroughputSummary, long, LatencySummary, int>>>
		{
			/// <summary>
			/// The probe task is started while Invoke itself runs, but the sampling loop only
			/// starts once the returned async is run.
			/// </summary>
			public override FSharpAsync<Tuple<ThroughputSummary, long, LatencySummary, int>> Invoke(int concurrency)
			{
				string url;
				DownloadState state;
				System.Diagnostics.Stopwatch stopwatch;
				ulong counter;
				int index;
				List<ThroughputSample> samples;
				// The format and the path piece are looked up from ResourceDecoder; the arguments
				// are config.host2 joined to that path piece, then config.label, then
				// config.payloadSize, in that order.
				url = PrintfModule.PrintFormatToStringThen<string>(new Microsoft.FSharp.Core.PrintfFormat<string, Microsoft.FSharp.Core.Unit, string, string, System.Tuple<string, string, long>>(ResourceDecoder.LookupString(-1293371411), new object[] { string.Concat(config.host2, ResourceDecoder.LookupString(-1293371597)), config.label, config.payloadSize }, null));
				// A single DownloadState is handed to every worker, the probe's stop check, the
				// sampling loop and WorkerStartup, so a stopFlag set by any of them is seen by
				// all.
				state = new DownloadState();
				DownloadIterationFunc iteration;
				iteration = new DownloadIterationFunc(client, url, state);
				long x;
				// Worker count: concurrency 4 gives x = 4 and ids 1, 2, 3, 4; zero or a negative
				// value gives x = 0, so no workers are created.
				if (concurrency < 1)
				{
					x = 0L;
				}
				else
				{
					// concurrency - 1 is computed as int and then widened by adding 1L;
					// concurrency is at least 1 here, so the subtraction cannot overflow.
					x = concurrency - 1 + 1L;
				}
				ulong count;
				count = (ulong)x;
				counter = 0UL;
				index = 1;
				ListCollector<int> collector = default;
				// Fills the F# list collector with ids 1 up to count; counter is unsigned so it
				// compares directly with the unsigned count.
				while (counter < count)
				{
					collector.Add(index);
					index = index + 1;
					counter = counter + 1UL;
				}
				FSharpList<FSharpAsync<Unit>> source;
				// Each id is passed to the DownloadIterationFunc, giving one async download worker
				// per id, all bound to the same client, url and state.
				source = ListModule.Map<int, FSharpAsync<Unit>>(iteration, collector.Close());
				Task<Unit>[] workerTasks;
				// Each worker async is turned into a Task by AsyncToTaskStarter; the array is
				// passed through WorkerStartup to ThroughputTestComputation.
				workerTasks = ArrayModule.OfList<Task<Unit>>(ListModule.Map<FSharpAsync<Unit>, Task<Unit>>(AsyncToTaskStarter.ToTaskStarterInstance, source));
				// The stopwatch starts after the worker tasks exist, so every sample time, the
				// timeout check and the probe share this one origin.
				stopwatch = System.Diagnostics.Stopwatch.StartNew();
				samples = new List<ThroughputSample>();
				FSharpAsync<LatencySummary> latencyProbeComp;
				// The probe gets the same stopwatch and a stop check built over state, so it
				// reacts to the same stopFlag as the sampling loop.
				latencyProbeComp = RunLatencyProbeAsync(client, config, ResourceDecoder.LookupString(-1293371525), stopwatch, new DownloadStopRequested(state));
				Task<LatencySummary> latencyProbeTask;
				// Null options and token start the probe at once with default settings; it runs
				// alongside the sampling loop and its task goes on to ThroughputTestComputation.
				latencyProbeTask = FSharpAsync.StartAsTask<LatencySummary>(latencyProbeComp, null, null);
				FSharpAsync<Unit> computation;
				// SamplingLoopCondition is checked before each pass; Delay rebuilds
				// SampleLoopBody's sleep-then-sample async on every pass.
				computation = Microsoft.FSharp.Core.ExtraTopLevelOperators.DefaultAsyncBuilder.While(new SamplingLoopCondition(config, state, stopwatch), Microsoft.FSharp.Core.ExtraTopLevelOperators.DefaultAsyncBuilder.Delay<Unit>(new SampleLoopBody(config, state, stopwatch, samples)));
				FSharpAsync<Tuple<ThroughputSummary, long, LatencySummary, int>> part2;
				// Delay keeps WorkerStartup from running until the loop has finished, so its
				// stopFlag check sees the state left by the loop.
				part2 = Microsoft.FSharp.Core.ExtraTopLevelOperators.DefaultAsyncBuilder.Delay<Tuple<ThroughputSummary, long, LatencySummary, int>>(new WorkerStartup(concurrency, state, workerTasks, stopwatch, samples, latencyProbeTask));
				ConstantAsync continuation;
				continuation = new ConstantAsync(part2);
				// Runs the sampling loop to completion, then ConstantAsync hands back part2, whose
				// tuple becomes the result of this async.
				return Microsoft.FSharp.Control.AsyncPrimitives.MakeAsync<Tuple<ThroughputSummary, long, LatencySummary, int>>(new SequenceAsyncStep(computation, continuation));
			}
		}

		/// <summary>
		/// Runs an async yielding an int and passes that int to binder; binder has the same type as
		/// BenchmarkContinuation, whose argument is the concurrency.
		/// </summary>
		internal sealed class AsyncBindStep : FSharpFunc<Microsoft.FSharp.Control.AsyncActivation<Tuple<ThroughputSummary, long, LatencySummary, int>>, Microsoft.FSharp.Control.AsyncReturn>
		{
			[DebuggerBrowsable(DebuggerBrowsableState.Never)]
			public FSharpAsync<int> computation;

			[DebuggerBrowsable(DebuggerBrowsableState.Never)]
			public FSharpFunc<int, FSharpAsync<Tuple<ThroughputSummary, long, LatencySummary, int>>> binder;

			[DebuggerNonUserCode]
			internal AsyncBindStep(FSharpAsync<int> computation, FSharpFunc<int, FSharpAsync<Tuple<ThroughputSummary, long, LatencySummary, int>>> binder)
			{
				this.computation = computation;
				this.binder = binder;
			}

			public override AsyncReturn Invoke(AsyncActivation<Tuple<ThroughputSummary, long, LatencySummary, int>> ctxt)
			{
				return Microsoft.FSharp.Control.AsyncPrimitives.Bind<Tuple<ThroughputSummary, long, LatencySummary, int>, int>(ctxt, computation, binder);
			}
		}

		/// <summary>
		/// Loop guard: true only while elapsed time is strictly below config.timeout and stopFlag
		/// is not 1. With a 10 s timeout, a check at 10.0 s or later ends the loop even if no
		/// steady state was found.
		/// </summary>
		internal sealed class SamplingLoopCondition : FSharpFunc<Unit, bool>
		{
			public Config config;

			public DownloadState state;

			public System.Diagnostics.Stopwatch sw;

			[DebuggerNonUserCode]
			internal SamplingLoopCondition(Config config, DownloadState state, System.Diagnostics.Stopwatch sw)
			{
				this.config = config;
				this.state = state;
				this.sw = sw;
			}

			public override bool Invoke(Unit unitVar)
			{
				if (LanguagePrimitives.HashCompare.GenericLessThanIntrinsic<TimeSpan>(sw.Elapsed, config.timeout))
				{
					// CompareExchange with 0 and 0 is an atomic read: it writes 0 only when the
					// value is already 0, so the flag never changes and its current value is
					// returned.
					return !(Interlocked.CompareExchange(ref state.stopFlag, 0, 0) == 1);
				}
				return false;
			}
		}

		/// <summary>
		/// Continuation that ignores the unit result of the first step and returns the stored
		/// async, so Bind runs it next.
		/// </summary>
		internal sealed class ConstantAsync : FSharpFunc<Unit, FSharpAsync<Tuple<ThroughputSummary, long, LatencySummary, int>>>
		{
			[DebuggerBrowsableAttribute(DebuggerBrowsableState.Never)]
			public FSharpAsync<Tuple<ThroughputSummary, long, LatencySummary, int>> computation2;

			[DebuggerNonUserCode]
			internal ConstantAsync(FSharpAsync<Tuple<ThroughputSummary, long, LatencySummary, int>> computation2)
			{
				this.computation2 = computation2;
			}

			public override FSharpAsync<Tuple<ThroughputSummary, long, LatencySummary, int>> Invoke(Unit unitVar)
			{
				return computation2;
			}
		}

		/// <summary>
		/// Runs computation1 and then part2; if computation1 throws, Bind propagates the exception
		/// and part2 is skipped.
		/// </summary>
		internal sealed class SequenceAsyncStep : FSharpFunc<Microsoft.FSharp.Control.AsyncActivation<Tuple<ThroughputSummary, long, LatencySummary, int>>, Microsoft.FSharp.Control.AsyncReturn>
		{
			[DebuggerBrowsableAttribute(DebuggerBrowsableState.Never)]
			public FSharpAsync<Unit> computation1;

			[DebuggerBrowsableAttribute(DebuggerBrowsableState.Never)]
			public FSharpFunc<Unit, FSharpAsync<Tuple<ThroughputSummary, long, LatencySummary, int>>> part2;

			[DebuggerNonUserCode]
			internal SequenceAsyncStep(FSharpAsync<Unit> computation1, FSharpFunc<Unit, FSharpAsync<Tuple<ThroughputSummary, long, LatencySummary, int>>> part2)
			{
				this.computation1 = computation1;
				this.part2 = part2;
			}

			public override AsyncReturn Invoke(AsyncActivation<Tuple<ThroughputSummary, long, LatencySummary, int>> ctxt)
			{
				return Microsoft.FSharp.Control.AsyncPrimitives.Bind<Tuple<ThroughputSummary, long, LatencySummary, int>, Unit>(ctxt, computation1, part2);
			}
		}

		/// <summary>
		/// One loop pass waits 200 ms and then records a sample, so samples are about 200 ms apart
		/// plus scheduling delay; a 10 s timeout gives roughly 50 samples at most.
		/// </summary>
		internal sealed class SampleLoopBody : FSharpFunc<Unit, FSharpAsync<Unit>>
		{
			public Config config;

			public DownloadState state;

			public System.Diagnostics.Stopwatch sw;

			public List<ThroughputSample> samples;

			[DebuggerNonUserCode]
			internal SampleLoopBody(Config config, DownloadState state, System.Diagnostics.Stopwatch sw, List<ThroughputSample> samples)
			{
				this.config = config;
				this.state = state;
				this.sw = sw;
				this.samples = samples;
			}

			public override FSharpAsync<Unit> Invoke(Unit unitVar)
			{
				FSharpAsync<Unit> value;
				value = FSharpAsync.Sleep(200);
				RecordSampleAction binder;
				binder = new RecordSampleAction(config, state, sw, samples);
				return Microsoft.FSharp.Control.AsyncPrimitives.MakeAsync<Unit>(new UnitBindStep(value, binder));
			}
		}

		internal sealed class RecordSampleAction : FSharpFunc<Unit, FSharpAsync<Unit>>
		{
			public Config config;

			public DownloadState state;

			public System.Diagnostics.Stopwatch sw;

			public List<ThroughputSample> samples;

			[DebuggerNonUserCode]
			internal RecordSampleAction(Config config, DownloadState state, System.Diagnostics.Stopwatch sw, List<ThroughputSample> samples)
			{
				this.config = config;
				this.state = state;
				this.sw = sw;
				this.samples = samples;
			}

			public override FSharpAsync<Unit> Invoke(Unit unitVar)
			{
				// totalBytes is a long changed from other threads; Interlocked.Read gives an
				// untorn 64-bit read even on 32-bit runtimes.
				long num = Interlocked.Read(ref state.totalBytes);
				TimeSpan elapsed = sw.Elapsed;
				// Samples are appended only here, from the sequential loop, so the list needs no
				// lock; each entry pairs elapsed time with the running byte total, not a
				// per-interval amount.
				samples.Add(new ThroughputSample(elapsed, num));
				// IsSteadyState sees the whole list including the new sample; when it returns
				// true, stopFlag becomes 1, which ends the loop at its next check and is visible
				// to the workers and probe through state.
				if (IsSteadyState(samples, elapsed, config))
				{
					Interlocked.Exchange(ref state.stopFlag, 1);
					return Microsoft.FSharp.Core.ExtraTopLevelOperators.DefaultAsyncBuilder.Zero();
				}
				return Microsoft.FSharp.Core.ExtraTopLevelOperators.DefaultAsyncBuilder.Zero();
			}
		}

		/// <summary>
		/// Runs the 200 ms sleep and then binder, the RecordSampleAction for this pass.
		/// </summary>
		internal sealed class UnitBindStep : FSharpFunc<Microsoft.FSharp.Control.AsyncActivation<Unit>, Microsoft.FSharp.Control.AsyncReturn>
		{
			[DebuggerBrowsableAttribute(DebuggerBrowsableState.Never)]
			public FSharpAsync<Unit> computation;

			[DebuggerBrowsableAttribute(DebuggerBrowsableState.Never)]
			public FSharpFunc<Unit, FSharpAsync<Unit>> binder;

			[DebuggerNonUserCode]
			internal UnitBindStep(FSharpAsync<Unit> computation, FSharpFunc<Unit, FSharpAsync<Unit>> binder)
			{
				this.computation = computation;
				this.binder = binder;
			}

			public override AsyncReturn Invoke(AsyncActivation<Unit> ctxt)
			{
				return Microsoft.FSharp.Control.AsyncPrimitives.Bind<Unit, Unit>(ctxt, computation, binder);
			}
		}

		/// <summary>
		/// Same constant-continuation shape as ConstantAsync, used by WorkerStartup to run
		/// ThroughputTestComputation after the stop step.
		/// </summary>
		internal sealed class ConstantSummaryAsync : FSharpFunc<Unit, FSharpAsync<Tuple<ThroughputSummary, long, LatencySummary, int>>>
		{
			[DebuggerBrowsableAttribute(DebuggerBrowsableState.Never)]
			public FSharpAsync<Tuple<ThroughputSummary, long, LatencySummary, int>> computation2;

			[DebuggerNonUserCode]
			internal ConstantSummaryAsync(FSharpAsync<Tuple<ThroughputSummary, long, LatencySummary, int>> computation2)
			{
				this.computation2 = computation2;
			}

			public override FSharpAsync<Tuple<ThroughputSummary, long, LatencySummary, int>> Invoke(Unit unitVar)
			{
				return computation2;
			}
		}

		/// <summary>
		/// Runs WorkerStartup's stop step first and then the continuation that yields the final
		/// tuple.
		/// </summary>
		internal sealed class SequenceAsyncWithSummary : FSharpFunc<Microsoft.FSharp.Control.AsyncActivation<Tuple<ThroughputSummary, long, LatencySummary, int>>, Microsoft.FSharp.Control.AsyncReturn>
		{
			[DebuggerBrowsableAttribute(DebuggerBrowsableState.Never)]
			public FSharpAsync<Unit> computation1;

			[DebuggerBrowsableAttribute(DebuggerBrowsableState.Never)]
			public FSharpFunc<Unit, FSharpAsync<Tuple<ThroughputSummary, long, LatencySummary, int>>> part2;

			[DebuggerNonUserCode]
			internal SequenceAsyncWithSummary(FSharpAsync<Unit> computation1, FSharpFunc<Unit, FSharpAsync<Tuple<ThroughputSummary, long, LatencySummary, int>>> part2)
			{
				this.computation1 = computation1;
				this.part2 = part2;
			}

			public override AsyncReturn Invoke(AsyncActivation<Tuple<ThroughputSummary, long, LatencySummary, int>> ctxt)
			{
				return Microsoft.FSharp.Control.AsyncPrimitives.Bind<Tuple<ThroughputSummary, long, LatencySummary, int>, Unit>(ctxt, computation1, part2);
			}
		}

		/// <summary>
		/// Runs after the sampling loop, which can end by timeout with stopFlag still 0 or by
		/// steady state with it already 1; the first case sets it to 1, so every holder of state is
		/// told to stop either way.
		/// </summary>
		internal sealed class WorkerStartup : FSharpFunc<Unit, FSharpAsync<Tuple<ThroughputSummary, long, LatencySummary, int>>>
		{
			public int concurrency;

			public DownloadState state;

			public Task<Unit>[] workerTasks;

			public System.Diagnostics.Stopwatch sw;

			public List<ThroughputSample> samples;

			public Task<LatencySummary> latencyProbeTask;

			[DebuggerNonUserCode]
			internal WorkerStartup(int concurrency, DownloadState state, Task<Unit>[] workerTasks, System.Diagnostics.Stopwatch sw, List<ThroughputSample> samples, Task<LatencySummary> latencyProbeTask)
			{
				this.concurrency = concurrency;
				this.state = state;
				this.workerTasks = workerTasks;
				this.sw = sw;
				this.samples = samples;
				this.latencyProbeTask = latencyProbeTask;
			}

			public override FSharpAsync<Tuple<ThroughputSummary, long, LatencySummary, int>> Invoke(Unit unitVar)
			{
				FSharpAsync<Unit> computation;
				if (Interlocked.CompareExchange(ref state.stopFlag, 0, 0) == 1)
				{
					computation = Microsoft.FSharp.Core.ExtraTopLevelOperators.DefaultAsyncBuilder.Zero();
				}
				else
				{
					Interlocked.Exchange(ref state.stopFlag, 1);
					computation = Microsoft.FSharp.Core.ExtraTopLevelOperators.DefaultAsyncBuilder.Zero();
				}
				FSharpAsync<Unit> fSharpAsync = computation;
				FSharpAsync<Tuple<ThroughputSummary, long, LatencySummary, int>> computation2;
				// Delay defers building ThroughputTestComputation until after the stop step;
				// concurrency, workerTasks, samples, sw and the probe task pass through unchanged.
				computation2 = Microsoft.FSharp.Core.ExtraTopLevelOperators.DefaultAsyncBuilder.Delay<Tuple<ThroughputSummary, long, LatencySummary, int>>(new ThroughputTestComputation(concurrency, state, workerTasks, sw, samples, latencyProbeTask));
				ConstantSummaryAsync continuation;
				continuation = new ConstantSummaryAsync(computation2);
				return Microsoft.FSharp.Control.AsyncPrimitives.MakeAsync<Tuple<ThroughputSummary, long, LatencySummary, int>>(new SequenceAsyncWithSummary(fSharpAsync, continuation));
			}
		}

		/// <summary>
		/// Runs computation under TryWith with ExceptionToAsyncHandler, so an exception it raises
		/// goes to SuppressTimeoutRetry rather than straight to the caller.
		/// </summary>
		internal sealed class TryWithAsyncStep : FSharpFunc<Microsoft.FSharp.Control.AsyncActivation<Unit>, Microsoft.FSharp.Control.AsyncReturn>
		{
			[DebuggerBrowsableAttribute(DebuggerBrowsableState.Never)]
			public FSharpAsync<Unit> computation;

			[DebuggerNonUserCode]
			internal TryWithAsyncStep(FSharpAsync<Unit> computation)
			{
				this.computation = computation;
			}

			public override AsyncReturn Invoke(AsyncActivation<Unit> ctxt)
			{
				return Microsoft.FSharp.Control.AsyncPrimitives.TryWith<Unit>(ctxt, computation, ExceptionToAsyncHandler.Instance);
			}
		}

		internal sealed class ExceptionToAsyncHandler : FSharpFunc<Exception, FSharpOption<FSharpAsync<Unit>>>
		{
			internal static readonly ExceptionToAsyncHandler Instance = new ExceptionToAsyncHandler();

			[DebuggerNonUserCode]
			internal ExceptionToAsyncHandler()
			{
			}

			public override FSharpOption<FSharpAsync<Unit>> Invoke(Exception exn)
			{
				// Returns Some for every exception, so TryWith treats each one as handled and
				// continues with whatever async SuppressTimeoutRetry builds for it.
				return FSharpOption<FSharpAsync<Unit>>.Some(SuppressTimeoutRetry(exn));
			}
		}

		/// <summary>
		/// Same constant-continuation shape as ConstantAsync: ignores the unit input and returns
		/// the stored result async for a Bind.
		/// </summary>
		internal sealed class ResultAsync : FSharpFunc<Unit, FSharpAsync<Tuple<ThroughputSummary, long, LatencySummary, int>>>
		{
			[DebuggerBrowsableAttribute(DebuggerBrowsableState.Never)]
			public FSharpAsync<Tuple<ThroughputSummary, long, LatencySummary, int>> computation2;

			[DebuggerNonUserCode]
			internal ResultAsync(FSharpAsync<Tuple<ThroughputSummary, long, LatencySummary, int>> computation2)
			{
				this.computation2 = computation2;
			}

			public override FSharpAsync<Tuple<ThroughputSummary, long, LatencySummary, int>> Invoke(Unit unitVar)
			{
				return computation2;
			}
		}

		/// <summary>
		/// Same Bind shape as SequenceAsyncStep: a unit step runs first, and part2 supplies the
		/// final tuple.
		/// </summary>
		internal sealed class SummaryBindStep : FSharpFunc<Microsoft.FSharp.Control.AsyncActivation<Tuple<ThroughputSummary, long, LatencySummary, int>>, Microsoft.FSharp.Control.AsyncReturn>
		{
			[DebuggerBrowsableAttribute(DebuggerBrowsableState.Never)]
			public FSharpAsync<Unit> computation1;

			[DebuggerBrowsableAttribute(DebuggerBrowsableState.Never)]
			public FSharpFunc<Unit, FSharpAsync<Tuple<ThroughputSummary, long, LatencySummary, int>>> part2;

			[DebuggerNonUserCode]
			internal SummaryBindStep(FSharpAsync<Unit> computation1, FSharpFunc<Unit, FSharpAsync<Tuple<ThroughputSummary, long, LatencySummary, int>>> part2)
			{
				this.computation1 = computation1;
				this.part2 = part2;
			}

			public override AsyncReturn Invoke(AsyncActivation<Tuple<ThroughputSummary, long, LatencySummary, int>> ctxt)
			{
				return Microsoft.FSharp.Control.AsyncPrimitives.Bind<Tuple<ThroughputSummary, long, LatencySummary, int>, Unit>(ctxt, computation1, part2);
			}
		}
	}
}
