/*
 * Decodes one looked-up Base64 string into bytes once, at type initialization; a malformed string
 * would throw there.
 */
using System;
using System.Diagnostics;

static class Base64Payload
{
	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	internal static readonly byte[] PayloadBytes;

	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	internal static int Revision;

	static Base64Payload()
	{
		PayloadBytes = Convert.FromBase64String(ResourceDecoder.LookupString(-1293248155));
	}
}
