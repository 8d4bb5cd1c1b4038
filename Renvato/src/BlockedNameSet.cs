/*
 * Builds a fixed, immutable set from six looked-up strings once, at type load.
 */
using System.Diagnostics;
using Microsoft.FSharp.Collections;

static class BlockedNameSet
{
	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	internal static readonly FSharpSet<string> BlockedNames;

	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	internal static int Revision;

	static BlockedNameSet()
	{
		// An F# set drops duplicates, so it holds fewer than six entries if two lookups return the
		// same text. Membership uses ordinal comparison, which is case-sensitive.
		BlockedNames = new FSharpSet<string>(
			FSharpList<string>.Cons(ResourceDecoder.LookupString(-1293247735),
			FSharpList<string>.Cons(ResourceDecoder.LookupString(-1293247646),
			FSharpList<string>.Cons(ResourceDecoder.LookupString(-1293247649),
			FSharpList<string>.Cons(ResourceDecoder.LookupString(-1293247820),
			FSharpList<string>.Cons(ResourceDecoder.LookupString(-1293247827),
			FSharpList<string>.Cons(ResourceDecoder.LookupString(-1293247857),
			FSharpList<string>.Empty)))))));
	}
}
