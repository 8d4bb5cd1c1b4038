#pragma warning disable
using System;
using System.Diagnostics;
using System.Diagnostics.CodeAnalysis;
using System.Diagnostics.Contracts;
using System.Threading;
using System.Threading.Tasks;
internal sealed partial class AsyncLazy<T0>
	where T0 : class,
		IActionProvider
{
	readonly Action<T0> onRelease;
	Entry current;
	readonly object gate = new object();
	readonly object defaultKey = new object();
	public AsyncLazy(Action<T0> onRelease) {
		this.onRelease = onRelease;
	}
	public bool HasValue() {
		lock (gate)
			return current != null;
	}
	public bool IsCurrentRunning() {
		lock (gate)
			return current?.IsRunning() ?? false;
	}
	public T0 Value { get {
		lock (gate) {
			Entry entry = current;
			if (entry == null || entry.IsRunning() || entry.IsFinished())
				return default(T0);
			return entry.Payload;
		}
	} }
	public bool TryGet(Func<T0> factory, [MaybeNullWhen (false)] out T0 instance) =>
		TryGetKeyed (defaultKey, factory, out instance);
	public bool IsPendingFor(object? dependencyFingerprint) {
		lock (gate)
			return current is not null && KeysMatch (current.Key, dependencyFingerprint) && !current.IsRunning () && !current.IsFinished () && !current.Payload.GetCompletion ().IsCompleted;
	}
	public bool TryGetKeyed(object key, Func<T0> factory, out T0 instance) =>
		TryGetOrCreate (key, factory, () => Array.Empty<string>(), string.Empty, out instance);
	public bool WaitFor(TimeSpan timeout) =>
		WaitForKey (defaultKey, timeout);
	public bool WaitForKey(object key, TimeSpan timeout) {
		ArgumentNullException.ThrowIfNull (key, LookupTables2.Decode(1103045839));
		Stopwatch stopwatch = Stopwatch.StartNew ();
		Entry entry;
		lock (gate) {
			entry = current;
			if (entry == null)
				return true;
			if (!KeysMatch (entry.Key, key))
				return true;
			if (!entry.IsFinished ()) {
				entry.SetRunning (true);
				if (!entry.IsScheduled ()) {
					entry.SetScheduled (true);
					entry.Task = Task.Run (entry.Payload.GetStopAction ());
					entry.Task.ContinueWith (_ => Release (entry), CancellationToken.None, TaskContinuationOptions.ExecuteSynchronously, TaskScheduler.Default);
				}
			}
		}
		TimeSpan remaining = timeout - stopwatch.Elapsed;
		try {
			entry.Payload.GetCompletion ().Wait (remaining > TimeSpan.Zero ? remaining : TimeSpan.Zero);
		} catch {
		}
		if (!entry.Payload.GetCompletion ().IsCompleted)
			return false;
		TimeSpan left = timeout - stopwatch.Elapsed;
		return entry.GetDoneEvent ().Wait (left > TimeSpan.Zero ? left : TimeSpan.Zero);
	}
	static bool KeysMatch(object left, object right) {
		if (left is ServiceBinding leftBinding && right is ServiceBinding rightBinding)
			return leftBinding.Matches (rightBinding);
		return left == right;
	}
	void Release(Entry entry) {
		lock (gate) {
			if (current != entry || entry.IsFinished ())
				return;
			if (!entry.Payload.GetCompletion ().IsCompleted || entry.IsRunning () && entry.Task is { IsCompleted: false })
				return;
			entry.SetFinished (true);
		}
		try {
			onRelease (entry.Payload);
		} finally {
			lock (gate) {
				if (current == entry)
					current = null;
			}
			entry.GetDoneEvent ().Set ();
		}
	}
	private sealed class Entry
	{
		readonly ManualResetEventSlim doneEvent = new ManualResetEventSlim();
		bool running;
		bool scheduled;
		bool finished;
		public required T0 Payload {
		get; init; }
		public required object Key {
		get; init; }
		public Task Task {
		get; set; }
		public bool IsRunning() => running;
		public void SetRunning(bool value) => running = value;
		public bool IsScheduled() => scheduled;
		public void SetScheduled(bool value) => scheduled = value;
		public bool IsFinished() => finished;
		public void SetFinished(bool value) => finished = value;
		public ManualResetEventSlim GetDoneEvent() => doneEvent;
	}
}
