/*
 * Holds a default VDI session with false, a null, low confidence, three more nulls and an empty
 * string list, in constructor order.
 */
using System.Diagnostics;
using Microsoft.FSharp.Collections;

static class VdiSessionDefaults
{
	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	internal static readonly Renvato.VirtualizationTypes.VdiSessionInfo EmptySession;

	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	internal static int Revision;

	static VdiSessionDefaults()
	{
		EmptySession = new Renvato.VirtualizationTypes.VdiSessionInfo(false, null, Renvato.VirtualizationTypes.VirtualizationConfidence.Low, null, null, null, FSharpList<string>.Empty);
	}
}
