/*
 * One mutable flag that stays false until some code sets it.
 */
using System.Diagnostics;

static class FlagState
{
	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	internal static bool IsEnabled;

	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	internal static int Revision;

	static FlagState()
	{
		IsEnabled = false;
	}
}
