/*
 * Holds three looked-up names and a concurrent cache from string to bool. The cache compares keys
 * with OrdinalIgnoreCase, so "ABC" and "abc" hit the same entry.
 */
using System;
using System.Collections.Concurrent;
using System.Diagnostics;

static partial class KnownNameTables
{
	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	internal static readonly string[] KnownNames;

	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	internal static int Revision;

	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	internal static readonly ConcurrentDictionary<string, bool> MatchCache;

	static KnownNameTables()
	{
		KnownNames = new string[]
		{
			ResourceDecoder.LookupString(-1293252066),
			ResourceDecoder.LookupString(-1293251982),
			ResourceDecoder.LookupString(-1293251996)
		};
		MatchCache = new ConcurrentDictionary<string, bool>(StringComparer.OrdinalIgnoreCase);
	}
}
