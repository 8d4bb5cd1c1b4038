/*
 * Re-exposes the SafeHttp AllowedHosts set as the same immutable set instance.
 */
using System.Diagnostics;
using Microsoft.FSharp.Collections;

static class SafeHttpHosts
{
	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	internal static readonly FSharpSet<string> AllowedHosts;

	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	internal static int Revision;

	static SafeHttpHosts()
	{
		AllowedHosts = Renvato.SafeHttp.AllowedHosts;
	}
}
