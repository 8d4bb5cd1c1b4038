/*
 * Holds the collaborators for entry, index and id lookups, and can attach handlers to the static
 * IdAdded and ErrorOccurred events on DefaultFactories. Dispose detaches those handlers at most
 * once.
 */
using System;
using System.Collections.Generic;
using System.Threading;

internal sealed partial class SubscriptionScope : ITryGetItems, IDisposable
{
    private readonly CallLogger callLogger;
    private readonly ITryGetEntry entrySource;
    private readonly IIndexLookup indexLookup;
    private readonly IIdSetProvider idSetProvider;
    private readonly object syncRoot = new();
    private readonly Dictionary<int, SequencePoint> points = new();
    private readonly HashSet<int> unrelatedIds = new();
    private Exception firstError;
    private Exception lastError;
    /// <summary>
    /// 1 while the handlers are attached, 0 otherwise; it is an int so Interlocked.Exchange can
    /// test and clear it.
    /// </summary>
    private int subscribed;

    public SubscriptionScope(CallLogger callLogger, ITryGetEntry entrySource, IIndexLookup indexLookup, IIdSetProvider idSetProvider, bool subscribe = false)
    {
        this.callLogger = callLogger;
        this.entrySource = entrySource;
        this.indexLookup = indexLookup;
        this.idSetProvider = idSetProvider;

        if (subscribe)
        {
            DefaultFactories.IdAdded += OnIdAdded;
            DefaultFactories.ErrorOccurred += OnError;
            subscribed = 1;
        }
    }

    public void Dispose()
    {
        // Swapping in 0 makes a repeated or concurrent Dispose, or one after construction without
        // subscribing, return without unsubscribing.
        if (Interlocked.Exchange(ref subscribed, 0) == 0)
            return;

        DefaultFactories.IdAdded -= OnIdAdded;
        DefaultFactories.ErrorOccurred -= OnError;
    }
}
