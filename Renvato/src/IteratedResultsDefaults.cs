/*
 * Holds one shared group result whose eight integer lists are all empty, for use as a starting
 * value.
 */
using System.Diagnostics;
using Microsoft.FSharp.Collections;

static class IteratedResultsDefaults
{
	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	internal static readonly Renvato.TestTypes.IteratedGroupResults EmptyResults;

	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	internal static int Revision;

	static IteratedResultsDefaults()
	{
		EmptyResults = new Renvato.TestTypes.IteratedGroupResults(
			FSharpList<int>.Empty, FSharpList<int>.Empty, FSharpList<int>.Empty, FSharpList<int>.Empty,
			FSharpList<int>.Empty, FSharpList<int>.Empty, FSharpList<int>.Empty, FSharpList<int>.Empty);
	}
}
