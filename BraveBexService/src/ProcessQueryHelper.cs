/*
 * Two TimeSpan constants, 120 seconds and 5 seconds, for cache lifetime and initialization
 * polling.
 */
using System;

internal static class ProcessQueryHelper
{
    private static readonly TimeSpan CACHE_TTL = TimeSpan.FromSeconds(120);
    private static readonly TimeSpan INITIALIZE_POLL_DELAY = TimeSpan.FromSeconds(5);
}
