/*
 * Holds the default collector privacy flags, built once with false, visible process icons, true,
 * true and false, in constructor order.
 */
using System.Diagnostics;

static class CollectorPrivacyDefaults
{
	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	internal static readonly Renvato.CollectorTypes.CollectorPrivacyFlags PrivacyFlags;

	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	internal static int Revision;

	static CollectorPrivacyDefaults()
	{
		PrivacyFlags = new Renvato.CollectorTypes.CollectorPrivacyFlags(false, Renvato.CollectorTypes.ProcessIconPolicy.Visible, true, true, false);
	}
}
