/*
 * Holds a default tracer config using ICMP, privileged mode and classic multipath, followed by 64,
 * 1, 10u, 84 and two nulls, in constructor order.
 */
using System.Diagnostics;
using static Renvato.Net.TraceTest;

static class TracerDefaults
{
	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	internal static readonly TracerConfig DefaultTracerConfig;

	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	internal static int Revision;

	static TracerDefaults()
	{
		DefaultTracerConfig = new TracerConfig(Protocol.ICMP, PrivilegeMode.Privileged, MultipathStrategy.Classic, 64, 1, 10u, 84, null, null);
	}
}
