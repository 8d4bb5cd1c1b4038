/*
 * Holds a default message and a default web experience, both built once at type load.
 */
using System.Diagnostics;
using Microsoft.FSharp.Collections;
using Microsoft.FSharp.Core;

static class WebExperienceDefaults
{
	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	internal static readonly FSharpOption<string> DefaultMessage;

	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	internal static readonly Renvato.BrowserPolicy.WebExperience Experience;

	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	internal static int Revision;

	static WebExperienceDefaults()
	{
		// Wrapped in Some, so the message is always present as an option.
		DefaultMessage = FSharpOption<string>.Some(ResourceDecoder.LookupString(-1293270971));
		// Built with false, an empty list, 30 and another empty list, in constructor order.
		Experience = new Renvato.BrowserPolicy.WebExperience(false, FSharpList<string>.Empty, 30, FSharpList<string>.Empty);
	}
}
