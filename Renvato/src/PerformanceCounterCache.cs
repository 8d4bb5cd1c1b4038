/*
 * Holds a counter-name regex, a lock object and two concurrent dictionaries keyed by string. One
 * dictionary stores disk latency counters together with a DateTime, the other stores arrays of
 * performance counters.
 */
using System;
using System.Collections.Concurrent;
using System.Diagnostics;
using System.Text.RegularExpressions;

static partial class PerformanceCounterCache
{
	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	internal static readonly Regex CounterNamePattern;

	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	internal static readonly object CacheLock;

	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	internal static int Revision;

	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	internal static readonly ConcurrentDictionary<string, Tuple<Renvato.DiskLatency.Counters, DateTime>> LatencySnapshots;

	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	internal static readonly ConcurrentDictionary<string, PerformanceCounter[]> CounterInstances;

	static PerformanceCounterCache()
	{
		// RegexOptions.Compiled costs more when built but matches faster, and it is built only
		// once here.
		CounterNamePattern = new Regex(ResourceDecoder.LookupString(-1293268950), RegexOptions.Compiled);
		// A single instance, so every lock on it uses the same monitor. ConcurrentDictionary makes
		// only single operations atomic.
		CacheLock = new object();
		// Each value pairs a counters object with a DateTime.
		LatencySnapshots = new ConcurrentDictionary<string, Tuple<Renvato.DiskLatency.Counters, DateTime>>();
		CounterInstances = new ConcurrentDictionary<string, PerformanceCounter[]>();
	}
}
