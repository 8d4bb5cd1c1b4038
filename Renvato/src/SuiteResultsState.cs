/*
 * One mutable list of suite results that starts empty. F# lists are immutable, so updating it
 * means assigning a new list.
 */
using System.Diagnostics;
using Microsoft.FSharp.Collections;

static class SuiteResultsState
{
	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	internal static FSharpList<Renvato.AppTestTypes.SuiteResult> SuiteResults;

	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	internal static int Revision;

	static SuiteResultsState()
	{
		SuiteResults = FSharpList<Renvato.AppTestTypes.SuiteResult>.Empty;
	}
}
