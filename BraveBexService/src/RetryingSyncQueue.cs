/*
 * Retries a failed Synchronize call after a growing back-off, and flushes per-entry metric
 * samples. RetryAsync and ShutdownAsync both hold syncSemaphore while they work, so a retry's sync
 * and the shutdown flush never overlap. Retry and stop flags change under stateLock, and entries
 * and removedPoints change under entriesLock. ShutdownAsync sets stopped first, so a retry that
 * checks afterwards returns early, and it runs every teardown step even when an earlier one
 * throws.
 */
using System;
using Microsoft.Extensions.Logging;
using Microsoft.Extensions.Logging.Abstractions;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.ExceptionServices;
using System.Threading;
using System.Threading.Tasks;
using System.Xml.Linq;

public sealed partial class RetryingSyncQueue : RetryingPollerBase
{
    /// <summary>
    /// Five minutes; the public constructor uses it as both the connection pool timeout and the
    /// entry expiry.
    /// </summary>
    private static readonly TimeSpan DefaultTimeout = TimeSpan.FromMinutes(5);
    /// <summary>
    /// Back-off table read by RetryAsync: a count of 0 or 1 waits 1 s, each step doubles the wait
    /// up to 32 s at count 6, and count 7 waits one minute.
    /// </summary>
    private static readonly TimeSpan[] RetryDelays = [TimeSpan.FromSeconds(1), TimeSpan.FromSeconds(2), TimeSpan.FromSeconds(4),
                                              TimeSpan.FromSeconds(8), TimeSpan.FromSeconds(16), TimeSpan.FromSeconds(32), TimeSpan.FromMinutes(1)];

    private readonly string targetPath;
    private readonly Buffer buffer;
    private readonly ConnectionPool connectionPool;
    private readonly StorageWriter storageWriter;
    private readonly IItemProvider itemProvider;
    private readonly IIntObserver observer;
    private readonly ILogger logger;

    private readonly string storageKey;
    private readonly TimeSpan expiry;
    private readonly object entriesLock;
    private readonly object stateLock;
    private readonly SemaphoreSlim syncSemaphore;
    private readonly Dictionary<SequencePoint, EntryState> entries;
    private readonly HashSet<SequencePoint> removedPoints;
    private readonly List<TimeSpan> retryDelaysUsed;
    private readonly Func<TimeSpan, CancellationToken, Task> delayAsync;
    private readonly Action<SequencePoint> entryRemoved;
    private readonly Action beforeFlush;

    private ReadinessGate primaryGate;
    private ReadinessGate retryGate;
    private KeywordTable keywords;
    private long retryState;
    private bool retryPending;
    private bool dispatching;

    private bool stopped;
    /// <summary>
    /// Raised by one per failed retry and capped at RetryDelays.Length, so it always maps into the
    /// table.
    /// </summary>
    private int retryCount;
    private int failureCount;
    private (bool, string)? pendingStatus;
    private string failureDescription;
    /// <summary>
    /// Nonzero makes ShutdownAsync call storageWriter.Restore; Interlocked.Exchange reads and
    /// clears it in one step, so one set causes at most one Restore.
    /// </summary>
    private int restorePending;

    public RetryingSyncQueue(CacheOptions options, TimeSpan startTime, string path) : this(options, startTime, DefaultFactories.DefaultClock, DefaultFactories.CreateCallLogger(), DefaultFactories.CreateBuffer(), new ConnectionPool(DefaultTimeout, startTime, 4096, 300000), new DefaultStorageWriter(), new ProcessMetricsProvider(), new EmptyHandlerBase(), DefaultTimeout, null, path, null, null, NullLogger.Instance)
    {
    }

    internal RetryingSyncQueue(CacheOptions options, TimeSpan startTime, string path, Clock clock, CallLogger callLogger, Buffer buffer, ConnectionPool connectionPool, StorageWriter storageWriter, IItemProvider itemProvider, IIntObserver observer, TimeSpan expiry,
               ILogger logger = null)
        : this(options, startTime, clock, callLogger, buffer, connectionPool, storageWriter, itemProvider, observer, expiry, null, path, null, null, logger)
    {
    }

    private async Task RetryAsync(CancellationToken cancellationToken)
    {
        await syncSemaphore.WaitAsync(cancellationToken);
        try
        {
            ReadinessGate gate;
            int retries;
            lock (stateLock)
            {
                // Does nothing when no retry is queued or the queue is stopped; the finally block
                // still releases the semaphore.
                if (!retryPending || stopped)
                    return;

                gate = retryGate;
                retryGate = null;
                retries = retryCount;
                retryPending = false;
            }

            ReleaseGate(gate);
            // Clamps the count to 1..7 before indexing: 0 or 1 gives 1 s, 3 gives 4 s, and 7 gives
            // one minute.
            var delay = RetryDelays[Math.Min(Math.Max(1, retries), RetryDelays.Length) - 1];

            lock (retryDelaysUsed)
                retryDelaysUsed.Add(delay);

            await delayAsync(delay, cancellationToken);
            // Stops here if cancellation arrived during the wait, even when the delay itself
            // returned normally.
            cancellationToken.ThrowIfCancellationRequested();

            lock (stateLock)
            {
                // ShutdownAsync sets stopped before it waits on the semaphore, so a shutdown that
                // began during the delay skips this sync.
                if (stopped)
                    return;
            }

            try
            {
                Synchronize();
            }
            catch (Exception ex)
            {
                // A failure queues another retry one table step longer unless stopped; a failure
                // at count 2 makes the next wait 4 s. The error is then rethrown wrapped in
                // SyncFailedException.
                lock (stateLock)
                {
                    retryCount = Math.Min(retryCount + 1, RetryDelays.Length);
                    retryPending = !stopped;
                }

                throw new SyncFailedException(ex);
            }
        }
        finally
        {
            syncSemaphore.Release();
        }
    }

    private async Task FlushAsync(CancellationToken cancellationToken, WindowKey timestamp)
    {
        cancellationToken.ThrowIfCancellationRequested();
        await DispatchAsync(cancellationToken);
        cancellationToken.ThrowIfCancellationRequested();

        HashSet<int> activeIds = GetActiveIds();
        SequencePoint[] removed;
        KeyValuePair<SequencePoint, EntryState>[] snapshot;
        string description;
        // Drains removed points and copies entries under the lock, so the tracker sampling below
        // runs without holding it.
        lock (entriesLock)
        {
            removed = removedPoints.ToArray();
            removedPoints.Clear();
            snapshot = entries.ToArray();
        }

        // Reads and zeroes the counter atomically, so failures counted after this point fall into
        // the next flush.
        var failures = Interlocked.Exchange(ref failureCount, 0);

        lock (stateLock)
            description = failureDescription;

        var failed = failures != 0 || !string.IsNullOrEmpty(description);
        List<(SequencePoint, PerformanceSample)> samples = new(snapshot.Length);
        HashSet<SequencePoint> sampled = [];

        foreach (var entry in snapshot)
        {
            cancellationToken.ThrowIfCancellationRequested();
            var sample = entry.Value.GetTracker().TakeSample();

            if (sample.HasData())
            {
                samples.Add((entry.Key, sample));
                sampled.Add(entry.Key);
                Record(entry.Key, timestamp, sample);
            }
        }

        // Each sample from an active point is also recorded under every removed point that has no
        // sample of its own. With sampled active A and removed B and C, where C was sampled, A's
        // sample goes to B only. B gets one record per such active sample.
        foreach (var (point, sample) in samples)
        {
            if (activeIds.Contains(point.GetId()))
            {
                foreach (var other in removed)
                {
                    if (other != point && !sampled.Contains(other))
                        Record(other, timestamp, sample);
                }
            }
        }

        // Cutoff in milliseconds; a flush at 600000 ms with the five-minute default expiry gives
        // 300000.
        var threshold = timestamp.ToMilliseconds() - (long)expiry.TotalMilliseconds;

        lock (entriesLock)
        {
            // Keys are copied with ToArray first because removing from a Dictionary while
            // enumerating it throws.
            foreach (var point in entries.Where(p => p.Value.IsExpired(threshold)).Select(p => p.Key).ToArray())
                entries.Remove(point);

            Logger.SetEntryCount(entries.Count);
            Logger.SetRemovedCount(removedPoints.Count);
        }

        connectionPool.Prune(timestamp.ToMilliseconds());
        // The message is the stored description when set, else a formatted failure count when
        // failed, else empty.
        pendingStatus = (failed, !string.IsNullOrEmpty(description) ? description : failed ? FormatFailureMessage(failures) : string.Empty);
    }

    private async Task ShutdownAsync()
    {
        // Keeps only the first error, which is rethrown at the end with its original stack trace.
        Exception error = null;

        lock (stateLock)
            stopped = true;

        try
        {
            StopSession();
        }
        catch (Exception ex)
        {
            error = ex;
        }

        try
        {
            buffer.ItemReceived -= OnItemReceived;
        }
        catch (Exception ex)
        {
            error ??= ex;
        }

        var acquired = false;

        try
        {
            // Waits for a running retry to finish; acquired makes Release happen only after a
            // successful wait.
            await syncSemaphore.WaitAsync();
            acquired = true;
            FlushPending();

            if (Interlocked.Exchange(ref restorePending, 0) != 0)
                storageWriter.Restore(targetPath, storageKey);
        }
        catch (Exception ex)
        {
            error ??= ex;
        }
        finally
        {
            if (acquired)
                syncSemaphore.Release();
        }

        try
        {
            await CompleteAsync();
        }
        catch (Exception ex)
        {
            error ??= ex;
        }

        if (error != null)
            ExceptionDispatchInfo.Capture(error).Throw();
    }

    private sealed partial class EntryState
    {
        private readonly MetricTracker tracker = new();
        private long? lastSeen;
    }

    private sealed class ReadinessGate
    {
        private readonly IEventSource source;
        private readonly long offset;
        private KeywordTable keywords;
        private string label;
        public int waiterCount;
        private readonly ManualResetEventSlim readyEvent;

        public ReadinessGate(IEventSource source, long offset)
        {
            this.source = source;
            this.offset = offset;
            label = string.Empty;
            readyEvent = new ManualResetEventSlim(false);
        }
    }
}
