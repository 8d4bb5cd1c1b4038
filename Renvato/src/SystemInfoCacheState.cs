/*
 * One mutable cached system info snapshot. It starts with all 44 constructor arguments null, until
 * some code assigns a populated snapshot.
 */
using System.Diagnostics;

static class SystemInfoCacheState
{
	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	internal static Renvato.SystemInfoCache.SystemInfoSnapshot CachedInfo;

	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	internal static int Revision;

	static SystemInfoCacheState()
	{
		CachedInfo = new Renvato.SystemInfoCache.SystemInfoSnapshot(
			null, null, null, null, null, null, null, null, null, null, null,
			null, null, null, null, null, null, null, null, null, null, null,
			null, null, null, null, null, null, null, null, null, null, null,
			null, null, null, null, null, null, null, null, null, null, null);
	}
}
