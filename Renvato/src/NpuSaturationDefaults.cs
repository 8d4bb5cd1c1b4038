/*
 * Holds the powers 1 to 32 and a default TOPS outcome.
 */
using System.Diagnostics;
using Microsoft.FSharp.Collections;

static class NpuSaturationDefaults
{
	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	internal static readonly FSharpList<int> Powers;

	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	internal static readonly Renvato.Npu.Saturation.TopsOutcome EmptyOutcome;

	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	internal static int Revision;

	static NpuSaturationDefaults()
	{
		// Six ascending powers of two: 1, 2, 4, 8, 16, 32.
		Powers = FSharpList<int>.Cons(1, FSharpList<int>.Cons(2, FSharpList<int>.Cons(4, FSharpList<int>.Cons(8, FSharpList<int>.Cons(16, FSharpList<int>.Cons(32, FSharpList<int>.Empty))))));
		// The outcome's first argument is -1.0 and its other three are null.
		EmptyOutcome = new Renvato.Npu.Saturation.TopsOutcome(-1.0, null, null, null);
	}
}
