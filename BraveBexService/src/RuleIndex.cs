/*
 * Keeps a factory and a millisecond timeout passed at construction, alongside a dictionary keyed
 * by SequencePoint that starts empty.
 */
using System.Collections.Generic;

internal sealed class RuleIndex
{
    private readonly IFactory _client;
    private readonly int _subscriberTimeoutMilliseconds;
    private readonly Dictionary<SequencePoint, MetricSampleKey> _replyProviders = [];

    /// <summary>
    /// Stores both arguments as given, with no null or range check on either.
    /// </summary>
    public RuleIndex(IFactory client, int subscriberTimeoutMilliseconds)
    {
        _client = client;
        _subscriberTimeoutMilliseconds = subscriberTimeoutMilliseconds;
    }
}
