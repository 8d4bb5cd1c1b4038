internal sealed partial class AppMetadataReader : IAsyncDisposable
{
    public static readonly TimeSpan DefaultTimeout = TimeSpan.FromSeconds(2);

    private readonly IAsyncInspector store;
    private readonly IResolver diagnostics;
    private readonly IUptimeProvider clock;
    private readonly int maxEntries;
    private readonly int bufferSize;
    private readonly long maxBytes;
    private readonly TimeSpan timeout;
    private readonly long entryTtlTicks;
    private readonly object syncRoot = new();
    private readonly Dictionary<AppIdentity, PendingEntry> pendingByItem = new();
    private readonly LinkedList<AppIdentity> itemOrder = new();
    private readonly Dictionary<AppIdentity, RecencyEntry> recencyByItem = [];
    private readonly LinkedList<AppIdentity> pendingItems = new();
    private readonly Dictionary<string, CacheEntry> entriesByKey = new(StringComparer.OrdinalIgnoreCase);
    private readonly LinkedList<string> keyOrder = new();
    private readonly Dictionary<string, Task<AppIdentity>> inFlight = new(StringComparer.OrdinalIgnoreCase);
    private readonly SemaphoreSlim loadSlots = new(4, 4);
    private readonly CancellationTokenSource shutdown = new();
    private readonly object tasksLock = new();
    private readonly HashSet<Task> activeTasks = [];
    private long sequence;
    private int disposed;

    public AppMetadataReader(
        IAsyncInspector store,
        IResolver diagnostics,
        IUptimeProvider clock,
        int maxEntries = 4096,
        int bufferSize = 512,
        long maxBytes = 16777216,
        TimeSpan? timeout = null,
        TimeSpan? entryTtl = null
    )
    {
        ArgumentNullException.ThrowIfNull(store);
        ArgumentNullException.ThrowIfNull(diagnostics);
        ArgumentNullException.ThrowIfNull(clock);

        // Every limit is checked before any field is assigned, so an invalid argument leaves no
        // partly built reader. maxEntries must be at least 1: StoreCacheEntry evicts until the
        // count is below it, and with a cap of zero it would try to remove from an empty keyOrder.
        if (maxEntries <= 0)
            throw new ArgumentOutOfRangeException(nameof(maxEntries));
        if (bufferSize <= 0)
            throw new ArgumentOutOfRangeException(nameof(bufferSize));
        if (maxBytes < 0)
            throw new ArgumentOutOfRangeException(nameof(maxBytes));
        var resolvedTimeout = timeout ?? DefaultTimeout;
        // A zero or negative timeout is rejected, while a zero TTL below is accepted.
        if (resolvedTimeout <= TimeSpan.Zero)
            throw new ArgumentOutOfRangeException(nameof(timeout));
        var ttl = entryTtl ?? TimeSpan.FromMinutes(1);
        if (ttl < TimeSpan.Zero)
            throw new ArgumentOutOfRangeException(nameof(entryTtl));

        this.store = store;
        this.diagnostics = diagnostics;
        this.clock = clock;
        this.maxEntries = maxEntries;
        this.bufferSize = bufferSize;
        this.maxBytes = maxBytes;
        this.timeout = resolvedTimeout;
        entryTtlTicks = ttl.Ticks;
    }

    /// <summary>
    /// Cancelling shutdown first ends slot waits and cancellable loads. The semaphore and token
    /// source are disposed only after the tracked fetches have settled. Interlocked.Exchange lets
    /// only the first call do this work; later calls return at once.
    /// </summary>
    public async ValueTask DisposeAsync()
    {
        if (Interlocked.Exchange(ref disposed, 1) != 0)
            return;
        shutdown.Cancel();
        Task[] tasks;
        // The set is copied under tasksLock because each fetch's continuation removes itself from
        // activeTasks concurrently.
        lock (tasksLock)
            tasks = [.. activeTasks];

        try
        {
            await Task.WhenAll(tasks).ConfigureAwait(false);
        }
        catch (OperationCanceledException) { }

        loadSlots.Dispose();
        shutdown.Dispose();
    }

    private async Task<AppIdentity> LoadEntryAsync(
        string requestKey,
        string cacheKey
    )
    {
        // The start time is taken before waiting for a slot. The failure placeholder uses it both
        // as its timestamp and as the base of its expiry.
        long timestampTicks = clock.GetTicks();
        try
        {
            // loadSlots allows at most four loads at once. It is shared with ResolveMetadataAsync,
            // so identity loads and metadata queries compete for the same four slots.
            await loadSlots.WaitAsync(shutdown.Token).ConfigureAwait(false);
            AppIdentity result;
            try
            {
                // Resolve is synchronous, so it runs on a LongRunning task rather than tying up a
                // pool thread. The token only stops the task from starting if shutdown has already
                // been signalled.
                result =
                    await Task.Factory.StartNew(
                        () => diagnostics.Resolve(requestKey),
                        shutdown.Token,
                        TaskCreationOptions.LongRunning,
                        TaskScheduler.Default
                    )
                    .ConfigureAwait(false);
                result.AttachKey(cacheKey);
            }
            finally
            {
                // The slot is released in finally, so a throwing Resolve cannot permanently shrink
                // the pool.
                loadSlots.Release();
            }

            // StoreCacheEntry expects syncRoot to be held. A successful result expires relative to
            // the time the result arrived, not the time the load started.
            lock (syncRoot)
                StoreCacheEntry(cacheKey, result, ComputeExpiry(clock.GetTicks(), entryTtlTicks));
            return result;
        }
        catch (OperationCanceledException) when (shutdown.IsCancellationRequested)
        {
            throw;
        }
        catch
        {
            var failed = new AppIdentity(cacheKey, -1, timestampTicks);
            lock (syncRoot)
                StoreCacheEntry(cacheKey, failed, ComputeExpiry(timestampTicks, entryTtlTicks));
            return failed;
        }
    }

    // Stores item as the newest entry under cacheKey; the caller holds syncRoot.
    private void StoreCacheEntry(string cacheKey, AppIdentity item, long expiryTicks)
    {
        // Removing any old entry first keeps Dictionary.Add from throwing on a duplicate key, and
        // stops a replacement from counting against the cap.
        RemoveCacheEntry(cacheKey);
        // keyOrder runs from least to most recently used, because hits are moved to its end. For
        // example, with maxEntries 2 holding A then B, storing C evicts A.
        while (entriesByKey.Count >= maxEntries)
        {
            var oldest = keyOrder.First!;
            keyOrder.RemoveFirst();
            _ = entriesByKey.Remove(oldest.Value);
        }

        var node = keyOrder.AddLast(cacheKey);
        entriesByKey.Add(
            cacheKey,
            new CacheEntry()
            {
                Item = item,
                ExpiryTicks = expiryTicks,
                Node = node,
            }
        );
    }

    private async Task<AppIdentity> GetEntryAsync(
        string key,
        CancellationToken cancellationToken = default
    )
    {
        // The cache key is normalized. The raw key is still what gets passed to the resolver.
        var cacheKey = NormalizeKey(key);
        Task<AppIdentity>? loadTask;
        TaskCompletionSource<AppIdentity>? completionSource = null;
        long now = clock.GetTicks();
        lock (syncRoot)
        {
            // Only an entry whose expiry is still in the future counts as a hit. An expired entry
            // stays in the dictionary until it is replaced or evicted.
            if (entriesByKey.TryGetValue(cacheKey, out var entry) && now < entry.ExpiryTicks)
            {
                MoveToEnd(keyOrder, entry.Node);
                return entry.Item;
            }

            // The in-flight entry is registered before the lock is released, so concurrent callers
            // for the same key share one load instead of starting their own.
            if (!inFlight.TryGetValue(cacheKey, out loadTask))
            {
                // RunContinuationsAsynchronously keeps awaiting callers from running inline inside
                // the TrySet call in CompleteFetchAsync.
                completionSource = new(TaskCreationOptions.RunContinuationsAsynchronously);
                loadTask = completionSource.Task;
                inFlight.Add(cacheKey, loadTask);
            }
        }

        // Only the caller that created the completion source starts the fetch. The fetch is
        // tracked so DisposeAsync can wait for it.
        if (completionSource != null)
        {
            var fetchTask = CompleteFetchAsync(key, cacheKey, loadTask, completionSource);
            lock (tasksLock)
                activeTasks.Add(fetchTask);
            _ = fetchTask.ContinueWith(
                t =>
                {
                    lock (tasksLock)
                        activeTasks.Remove(t);
                },
                TaskScheduler.Default
            );
        }
        // The caller's token only abandons this caller's wait. The shared load continues for the
        // other waiters.
        return await loadTask.WaitAsync(cancellationToken).ConfigureAwait(false);
    }

    private async Task CompleteFetchAsync(
        string lookupKey,
        string cacheKey,
        Task<AppIdentity> loadTask,
        TaskCompletionSource<AppIdentity> completionSource
    )
    {
        // Yielding returns control to GetEntryAsync, so it can register the fetch in activeTasks
        // before the load runs.
        await Task.Yield();

        try
        {
            var result = await LoadEntryAsync(lookupKey, cacheKey).ConfigureAwait(false);
            // LoadEntryAsync has already stored the cache entry. Callers arriving after the
            // in-flight entry is removed therefore find a cached value rather than starting a new
            // load.
            RemoveInFlight(cacheKey, loadTask);
            _ = completionSource.TrySetResult(result);
        }
        catch (OperationCanceledException) when (shutdown.IsCancellationRequested)
        {
            RemoveInFlight(cacheKey, loadTask);
            _ = completionSource.TrySetCanceled(shutdown.Token);
        }
        catch (Exception ex)
        {
            RemoveInFlight(cacheKey, loadTask);
            // Any other exception is delivered to every caller sharing this load.
            _ = completionSource.TrySetException(ex);
        }
    }

    private async Task ResolveMetadataAsync(
        FileInfoField kind,
        string key,
        PendingEntry pending,
        TaskCompletionSource<MetadataValue> completionSource
    )
    {
        // Yielding lets the caller get the pending task back before the slot wait and the store
        // query begin.
        await Task.Yield();

        MetadataValue metadata;
        try
        {
            await loadSlots.WaitAsync(shutdown.Token).ConfigureAwait(false);
            try
            {
                // An unknown kind throws inside the try, so it is handled by the general catch
                // below like any other query failure.
                switch (kind)
                {
                    case FileInfoField.Version:
                        metadata = await store.GetVersionAsync(key, shutdown.Token).ConfigureAwait(false);
                        break;
                    case FileInfoField.Architecture:
                        metadata = await store.GetArchitectureAsync(key, shutdown.Token).ConfigureAwait(false);
                        break;
                    case FileInfoField.Icon:
                        metadata = await store.GetIconAsync(key, shutdown.Token).ConfigureAwait(false);
                        break;
                    case FileInfoField.Publisher:
                        metadata = await store.GetPublisherAsync(key, shutdown.Token).ConfigureAwait(false);
                        break;
                    default:
                        throw new ArgumentOutOfRangeException(nameof(kind));
                }
            }
            finally
            {
                loadSlots.Release();
            }

            // The identity is looked up again after the query, which may itself trigger a load. If
            // it no longer matches pending.Item, the result is dropped, the usage is reset and
            // Empty is returned.
            var current = await GetEntryAsync(key, shutdown.Token).ConfigureAwait(false);
            if (current != pending.Item)
            {
                ResetUsage(pending, kind);
                _ = completionSource.TrySetResult(MetadataValue.Empty());
                return;
            }

            // A failed icon result goes to StoreIcon, and the icon usage is left unloaded. Every
            // other result is recorded below.
            if (kind == FileInfoField.Icon && metadata.IsFailed)
                StoreIcon(pending.Item, metadata.Text);
            lock (pending.SyncRoot)
            {
                var usage = pending.GetUsage(kind);
                if (kind != FileInfoField.Icon || !metadata.IsFailed)
                {
                    usage.IsLoaded = true;
                    usage.Name = metadata.Text;
                    usage.IsFailed = metadata.IsFailed;
                    // SizeBytes holds long.MaxValue for a failed result. Otherwise it holds an
                    // expiry computed from the current ticks and the TTL.
                    usage.SizeBytes = metadata.IsFailed
                        ? long.MaxValue
                        : ComputeExpiry(clock.GetTicks(), entryTtlTicks);
                }

                // PendingTask is cleared under the entry lock on every completed path, so a later
                // request can start a fresh query.
                usage.PendingTask = null;
            }

            _ = completionSource.TrySetResult(metadata);
        }
        catch (OperationCanceledException) when (shutdown.IsCancellationRequested)
        {
            ResetUsage(pending, kind);
            _ = completionSource.TrySetCanceled(shutdown.Token);
        }
        catch
        {
            metadata = MetadataValue.FromError("Could not run query, consider enabling transactions.");
            lock (pending.SyncRoot)
            {
                var usage = pending.GetUsage(kind);
                usage.IsLoaded = true;
                usage.Name = metadata.Text;
                usage.IsFailed = false;
                usage.SizeBytes = ComputeExpiry(clock.GetTicks(), entryTtlTicks);
                usage.PendingTask = null;
            }

            _ = completionSource.TrySetResult(metadata);
        }
    }

    private sealed class RecencyEntry
    {
        private readonly string key = string.Empty;
        private readonly long createdTicks;
        private readonly LinkedListNode<AppIdentity> node = null!;

        /// <summary>
        /// All three properties are init-only, so an entry cannot change after it is created.
        /// </summary>
        public string Key { get => key; init => key = value; }
        public long CreatedTicks { get => createdTicks; init => createdTicks = value; }
        public LinkedListNode<AppIdentity> Node { get => node; init => node = value; }
    }

    private sealed class EntryUsage
    {
        /// <summary>
        /// These fields are read and written under the owning PendingEntry's SyncRoot in the shown
        /// code.
        /// </summary>
        private bool isLoaded;
        private bool isFailed;
        private long sizeBytes;
        private Task<MetadataValue>? task;
        private string name = string.Empty;

        public bool IsLoaded { get => isLoaded; set => isLoaded = value; }
        public string Name { get => name; set => name = value; }
        public bool IsFailed { get => isFailed; set => isFailed = value; }
        public long SizeBytes { get => sizeBytes; set => sizeBytes = value; }
        public Task<MetadataValue>? PendingTask { get => task; set => task = value; }
    }

    /// <summary>
    /// Node links the entry to its position in keyOrder, so a hit can be moved to the end without
    /// searching the list.
    /// </summary>
    private sealed class CacheEntry
    {
        private readonly AppIdentity item;
        private readonly long expiryTicks;
        private readonly LinkedListNode<string> node = null!;

        public AppIdentity Item { get => item; init => item = value; }
        public long ExpiryTicks { get => expiryTicks; init => expiryTicks = value; }
        public LinkedListNode<string> Node { get => node; init => node = value; }
    }

    /// <summary>
    /// Holds one EntryUsage per metadata kind, with a private lock guarding all four.
    /// </summary>
    private sealed class PendingEntry(AppIdentity item)
    {
        private readonly object syncRoot = new();
        private readonly EntryUsage versionUsage = new();
        private readonly EntryUsage architectureUsage = new();
        private readonly EntryUsage iconUsage = new();
        private readonly EntryUsage publisherUsage = new();
        private readonly AppIdentity item = item;
        private LinkedListNode<AppIdentity>? node;

        public AppIdentity Item => item;

        public object SyncRoot => syncRoot;

        public LinkedListNode<AppIdentity>? Node { get => node; set => node = value; }

        /// <summary>
        /// Any kind outside the four known ones throws, matching the switch in
        /// ResolveMetadataAsync.
        /// </summary>
        public EntryUsage GetUsage(FileInfoField kind) =>
            kind switch
            {
                FileInfoField.Version => versionUsage,
                FileInfoField.Architecture => architectureUsage,
                FileInfoField.Icon => iconUsage,
                FileInfoField.Publisher => publisherUsage,
                _ => throw new ArgumentOutOfRangeException(nameof(kind)),
            };
    }
}
