/*
 * Holds two fixed timeouts: 12 hours for the long one and 10 minutes for the short one.
 */
using System;
using System.Diagnostics;

static class TimeoutDefaults
{
	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	internal static readonly TimeSpan LongTimeout;

	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	internal static readonly TimeSpan ShortTimeout;

	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	internal static int Revision;

	static TimeoutDefaults()
	{
		LongTimeout = TimeSpan.FromHours(12.0);
		ShortTimeout = TimeSpan.FromMinutes(10.0);
	}
}
