// The parts of Collection whose bodies did not survive, written from their callers in
// Collection.cs: the module's defaults, the coordinator's constructor and its collect entry point
// (CollectAsync: one run at a time, a recent result reused within PrimaryDelay unless forced),
// the two run bookkeeping steps (KeepRunResult, ClearRunInFlight), the paging loop body and the
// status recorder.
using System;
using System.Threading.Tasks;
using Microsoft.FSharp.Control;
using Microsoft.FSharp.Core;

namespace Renvato
{
public static partial class Collection
{
	internal static class CollectionDefaults
	{
		internal static int CollectionCounter;

		internal static readonly TimeSpan FifteenMinuteInterval = TimeSpan.FromMinutes(15);

		internal static readonly TimeSpan FiveSecondTimeout = TimeSpan.FromSeconds(5);

		internal static readonly Collection.ICollectionClock Clock = new Collection.SystemClock();

		internal static readonly Lazy<Collection.Coordinator> LazyCoordinator = new Lazy<Collection.Coordinator>(() => Collection.CoordinatorFactory.FactoryInstance.Invoke(null));
	}

	public sealed partial class Coordinator
	{
		public Coordinator(Collection.Dependencies deps)
		{
			this.deps = deps;
			syncRoot = new object();
			lastScanStarted = null;
			lastResult = null;
			inFlight = null;
		}

		/// <summary>
		/// Joins the run in flight if there is one; else answers the last result when it is younger
		/// than PrimaryDelay and force is off; else starts a new run.
		/// </summary>
		internal FSharpAsync<Collection.CollectionResult> CollectAsync(Collection.CollectionReason reason, bool force)
		{
			Task<Collection.CollectionResult> task;
			Guid token = Guid.Empty;
			TaskCompletionSource<Collection.CollectionResult> completion = null;
			lock (syncRoot)
			{
				if (inFlight != null)
				{
					task = inFlight.Value.Item2;
				}
				else
				{
					TimeSpan now = deps.clock.MonotonicNow();
					if (!force && lastResult != null && lastScanStarted != null && now - lastScanStarted.Value < Collection.PrimaryDelay)
					{
						return ExtraTopLevelOperators.DefaultAsyncBuilder.Return(lastResult.Value);
					}
					token = Guid.NewGuid();
					completion = new TaskCompletionSource<Collection.CollectionResult>(TaskCreationOptions.RunContinuationsAsynchronously);
					lastScanStarted = FSharpOption<TimeSpan>.Some(now);
					inFlight = FSharpOption<Tuple<Guid, Task<Collection.CollectionResult>>>.Some(new Tuple<Guid, Task<Collection.CollectionResult>>(token, completion.Task));
					task = completion.Task;
				}
			}
			if (completion != null)
			{
				FSharpAsync.StartWithContinuations(CollectDeferred(reason, force), new Collection.CompleteRun(this, token, completion), new Collection.FailRun(this, token, completion), new Collection.CancelRun(this, token, completion), null);
			}
			return ExtraTopLevelOperators.DefaultAsyncBuilder.Delay(new Collection.AwaitTaskThunk(task));
		}
	}

	/// <summary>Keeps the result of the run that token names, while it is still the run in flight.</summary>
	internal static void KeepRunResult(Collection.Coordinator coordinator, Guid token, Collection.CollectionResult result)
	{
		lock (coordinator.syncRoot)
		{
			if (coordinator.inFlight != null && coordinator.inFlight.Value.Item1 == token)
			{
				coordinator.lastResult = FSharpOption<Collection.CollectionResult>.Some(result);
			}
		}
	}

	/// <summary>Ends the run that token names, so the next call starts or reuses anew.</summary>
	internal static void ClearRunInFlight(Collection.Coordinator coordinator, Guid token, Unit unit)
	{
		lock (coordinator.syncRoot)
		{
			if (coordinator.inFlight != null && coordinator.inFlight.Value.Item1 == token)
			{
				coordinator.inFlight = null;
			}
		}
	}

	internal sealed partial class PagingLoopBody
	{
		/// <summary>
		/// Asks the provider for one page from the saved cursors (since the look-back start, at most
		/// DefaultPageSize transitions and ScanBatchSize source records, forced when the run is),
		/// bounded by ScanTimeout through the clock, then hands the page (or None) to ProcessPage.
		/// </summary>
		public override FSharpAsync<Unit> Invoke(Unit unit)
		{
			Tuple<string, string>[] filters = new Tuple<string, string>[cursors.Count];
			int index = 0;
			foreach (System.Collections.Generic.KeyValuePair<string, string> entry in cursors)
			{
				filters[index++] = new Tuple<string, string>(entry.Key, entry.Value);
			}
			CollectionTypes.PowerTransitionCollectRequest request = new CollectionTypes.PowerTransitionCollectRequest(initialSince, Collection.DefaultPageSize(), Collection.ScanBatchSize(), effectiveForce, filters, FSharpOption<TimeSpan>.Some(Collection.ScanTimeout));
			FSharpAsync<FSharpOption<CollectionTypes.PowerTransitionCollectPage>> computation;
			if (request.timeout != null)
			{
				computation = this.@this.deps.clock.AwaitWithTimeout(request.timeout.Value, this.@this.deps.provider.Collect(request));
			}
			else
			{
				computation = ExtraTopLevelOperators.DefaultAsyncBuilder.Delay(new Collection.CollectFromProvider(this.@this, request));
			}
			return AsyncPrimitives.MakeAsync(new Collection.PageProcessBinding(computation, new Collection.ProcessPage(this.@this, fingerprint, cursors, statuses, resetSources, warnings, parentCount, keepPaging, @partial, stale, request)));
		}
	}

	internal sealed partial class StatusRecorder
	{
		/// <summary>Keeps the latest status of each source, by name.</summary>
		public override FSharpAsync<Unit> Invoke(CollectionTypes.PowerTransitionSourceStatus status)
		{
			statuses[status.name] = status;
			return ExtraTopLevelOperators.DefaultAsyncBuilder.Zero();
		}
	}
}
}
