/*
 * Attaches to a buffer's event and holds optional handler callbacks, plus functions that look up a
 * process's creation time and name by id. The constructor falls back to native lookups when no
 * providers are passed. Dispose detaches from the buffer under the lock.
 */
using System;

internal sealed partial class EventSubscription : IDisposable
{
    private readonly Buffer _buffer;
    private readonly CallLogger _logger;
    private readonly Clock _clock;
    private readonly Func<int, long?> _creationTimeProvider;
    private readonly Func<int, string> _nameProvider;
    private bool _subscribed;
    private Action<int, long, bool> _startHandler;
    private Action<int, long, bool> _stopHandler;
    private Action<int> _exitHandler;
    private Action<SequencePoint, long> _sequenceHandler;
    private Action<ProcessStatusRecord, long> _statusHandler;
    private Action<SequencePoint, long> _sequenceEndHandler;
    private Action<int, string, double, long> _metricHandler;
    private Action<int> _removeHandler;
    private readonly object _sync = new object();

    public EventSubscription(Buffer buffer, CallLogger logger, Clock clock, Func<int, long?> creationTimeProvider = null, Func<int, string> nameProvider = null)
    {
        _buffer = buffer;
        _logger = logger;
        _clock = clock;
        // A null argument selects the native lookup; a supplied function replaces it.
        _creationTimeProvider = creationTimeProvider ?? new Func<int, long?>(ProcessCreationTimeNative.GetProcessCreationTime);
        _nameProvider = nameProvider ?? new Func<int, string>(ProcessNative.cec);
    }

    public void Dispose()
    {
        lock (_sync)
        {
            // When not subscribed, Dispose returns without touching the buffer, so repeated calls
            // do nothing.
            if (!_subscribed)
            {
                return;
            }
            _buffer.ith -= cwq;
            _subscribed = false;
        }
    }
}
