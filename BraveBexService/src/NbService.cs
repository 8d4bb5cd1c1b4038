using System;
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;
using System.Numerics;

public sealed class ExpiringCache : RetryingPollerBase
{
    private readonly int _maxQueueSize;
    private readonly Buffer _buffer;
    private readonly ConnectionPool _pool;
    private readonly IFactory _factory;
    private readonly long _clientResultTimeoutMilliseconds;
    private readonly Action _queueStatusChanged;

    /// <summary>
    /// The same default timeout is passed both to the pool and as the client result timeout, so the
    /// two agree unless the internal constructor is called directly.
    /// </summary>
    public ExpiringCache(CacheOptions options, TimeSpan replyTimeout)
        : this(
            options,
            replyTimeout,
            new TickCountProvider(),
            new CallLogger(null, null, default(BigInteger?)),
            new Buffer(4096, null),
            new ConnectionPool(DefaultClientResultTimeout, replyTimeout, 4096, 300000),
            new ProcessReader(new TickCountProvider()),
            options.GetMaxQueueSize(),
            DefaultClientResultTimeout,
            null)
    {
    }

    private readonly HashSet<SequencePoint> _activeClients = [];
    private readonly Dictionary<SequencePoint, MetricSampleKey> _activeClientWork = [];

    internal ExpiringCache(
        CacheOptions options,
        TimeSpan replyTimeout,
        Clock clock,
        CallLogger logger,
        Buffer buffer,
        ConnectionPool pool,
        IFactory factory,
        int maxQueueSize,
        TimeSpan? clientResultTimeout = null,
        Action? queueStatusChanged = null)
        : base(options, replyTimeout, nameof(ExpiringCache), clock, logger, null)
    {
        // These checks run after the base constructor, so the base never sees these dependencies.
        _buffer = buffer ?? throw new ArgumentNullException(nameof(buffer));
        _pool = pool ?? throw new ArgumentNullException(nameof(pool));
        _factory = factory ?? throw new ArgumentNullException(nameof(factory));
        _maxQueueSize = maxQueueSize;
        TimeSpan timeout = clientResultTimeout ?? DefaultClientResultTimeout;
        // Anything under 1 ms is rejected, including zero, negative values and fractions such as
        // 0.5 ms. A zero timeout would otherwise truncate to 0 below.
        if (timeout.TotalMilliseconds < 1)
        {
            throw new ArgumentOutOfRangeException(nameof(clientResultTimeout));
        }

        // The checked cast throws OverflowException instead of wrapping if the timeout's
        // milliseconds exceed the long range. The default of 5 minutes stores 300000.
        _clientResultTimeoutMilliseconds = checked((long)timeout.TotalMilliseconds);
        // This stays null when the caller omits the callback. The null-forgiving operator only
        // silences the compiler and does not check anything.
        _queueStatusChanged = queueStatusChanged!;
    }

    /// <summary>
    /// Static initializers run before any instance is built, so the public constructor sees 5
    /// minutes here even though the field is declared below it.
    /// </summary>
    private static readonly TimeSpan DefaultClientResultTimeout = TimeSpan.FromMinutes(5);
}

public sealed class PageLoader : RetryingPollerBase
{
    private readonly Buffer _buffer;
    private readonly ConnectionPool _pool;
    private readonly IPollerFactory _factory;
    private readonly Action<SequencePoint> _pageLoaded;
    private (bool, string)? _lastResult;
    private bool _disposed;

    public PageLoader(CacheOptions options, TimeSpan replyTimeout)
        : this(
            options,
            replyTimeout,
            new TickCountProvider(),
            new CallLogger(null, null, default(BigInteger?)),
            new Buffer(4096, null),
            new ConnectionPool(DefaultPoolWindow, replyTimeout, 4096, 300000),
            new DefaultProvider(),
            null)
    {
    }

    internal PageLoader(
        CacheOptions options,
        TimeSpan replyTimeout,
        Clock clock,
        CallLogger logger,
        Buffer buffer,
        ConnectionPool pool,
        IPollerFactory factory,
        Action<SequencePoint>? pageLoaded = null)
        : base(options, replyTimeout, nameof(PageLoader), clock, logger, null)
    {
        _buffer = buffer ?? throw new ArgumentNullException(nameof(buffer));
        _pool = pool ?? throw new ArgumentNullException(nameof(pool));
        _factory = factory ?? throw new ArgumentNullException(nameof(factory));
        // This stays null when no callback is given. The operator adds no runtime check.
        _pageLoaded = pageLoaded!;
    }

    /// <summary>
    /// The same rule applies here: the public constructor reads this value before the first
    /// instance exists.
    /// </summary>
    private static readonly TimeSpan DefaultPoolWindow = TimeSpan.FromMinutes(5);
}

internal readonly partial struct PageStamp : IEquatable<PageStamp>
{
    private readonly SequencePoint _clientIdentifier;
    private readonly ElapsedTimer _statistics;
    private readonly bool _isFailure;
    private readonly long _timestamp;
    private readonly long _responseTimeoutMilliseconds;

    public PageStamp(SequencePoint clientIdentifier, ElapsedTimer statistics, bool isFailure, long timestamp, long responseTimeoutMilliseconds)
    {
        _clientIdentifier = clientIdentifier;
        _statistics = statistics;
        _isFailure = isFailure;
        _timestamp = timestamp;
        _responseTimeoutMilliseconds = responseTimeoutMilliseconds;
    }

    public override string ToString()
    {
        var sb = new System.Text.StringBuilder(nameof(PageStamp));
        sb.Append(" { ");
        // A space is added before the closing brace only when PrintMembers reports that it wrote
        // something.
        if (PrintMembers(sb))
        {
            sb.Append(' ');
        }

        sb.Append('}');
        return sb.ToString();
    }

    public static bool operator !=(PageStamp left, PageStamp right)
    {
        // Defining this through == keeps the two operators from ever disagreeing.
        return !(left == right);
    }

    public static bool operator ==(PageStamp left, PageStamp right)
    {
        return left.Equals(right);
    }

    public override int GetHashCode()
    {
        // All five fields feed the hash in the same order that Equals compares them, so equal
        // stamps always hash equally.
        return (((((((EqualityComparer<SequencePoint>.Default.GetHashCode(_clientIdentifier) * -1521134295) + EqualityComparer<ElapsedTimer>.Default.GetHashCode(_statistics)) * -1521134295) + EqualityComparer<bool>.Default.GetHashCode(_isFailure)) * -1521134295) + EqualityComparer<long>.Default.GetHashCode(_timestamp)) * -1521134295) + EqualityComparer<long>.Default.GetHashCode(_responseTimeoutMilliseconds);
    }

    public override bool Equals([NotNullWhen(true)] object? obj)
    {
        return obj is PageStamp lookup && Equals(lookup);
    }

    public bool Equals(PageStamp other)
    {
        // Each field is compared with its type's default comparer. Two stamps are equal only if
        // all five fields match.
        return EqualityComparer<SequencePoint>.Default.Equals(_clientIdentifier, other._clientIdentifier) && EqualityComparer<ElapsedTimer>.Default.Equals(_statistics, other._statistics) && EqualityComparer<bool>.Default.Equals(_isFailure, other._isFailure) && EqualityComparer<long>.Default.Equals(_timestamp, other._timestamp) && EqualityComparer<long>.Default.Equals(_responseTimeoutMilliseconds, other._responseTimeoutMilliseconds);
    }
}
