/*
 * One mutable optional progress-event handler, None at start, so there is no handler until some
 * code assigns one.
 */
using System.Diagnostics;
using Microsoft.FSharp.Core;

static class ProgressSinkState
{
	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	internal static FSharpOption<FSharpFunc<Renvato.Tests.Vdi.ProgressSink.ProgressEvent, Microsoft.FSharp.Core.Unit>> ProgressHandler;

	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	internal static int Revision;

	static ProgressSinkState()
	{
		ProgressHandler = null;
	}
}
