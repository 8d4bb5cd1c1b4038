/*
 * Holds a default self-update result and two looked-up messages.
 */
using System.Diagnostics;

static class SelfUpdateDefaults
{
	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	internal static readonly Renvato.SelfUpdateCommand.SelfUpdateResult EmptyUpdateResult;

	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	internal static readonly Microsoft.FSharp.Collections.FSharpList<string> UpdateMessages;

	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	internal static int Revision;

	static SelfUpdateDefaults()
	{
		// The result is built from a looked-up string, three false flags and a null last argument.
		EmptyUpdateResult = new Renvato.SelfUpdateCommand.SelfUpdateResult(ResourceDecoder.LookupString(-1293252508), false, false, false, null);
		// The two messages keep the order written here.
		UpdateMessages = Microsoft.FSharp.Collections.FSharpList<string>.Cons(ResourceDecoder.LookupString(-1293252525),
			Microsoft.FSharp.Collections.FSharpList<string>.Cons(ResourceDecoder.LookupString(-1293252539),
			Microsoft.FSharp.Collections.FSharpList<string>.Empty));
	}
}
