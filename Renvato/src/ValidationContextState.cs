/*
 * Three mutable optional values: the validation context and the primary and secondary team
 * contexts. All start as None (null) until some code assigns them.
 */
using System.Diagnostics;
using Microsoft.FSharp.Core;

static class ValidationContextState
{
	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	internal static FSharpOption<Renvato.V2Envelope.ValidationContext> ValidationState;

	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	internal static FSharpOption<Renvato.V2Envelope.TeamContext> PrimaryTeam;

	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	internal static FSharpOption<Renvato.V2Envelope.TeamContext> SecondaryTeam;

	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	internal static int Revision;

	static ValidationContextState()
	{
		ValidationState = null;
		PrimaryTeam = null;
		SecondaryTeam = null;
	}
}
