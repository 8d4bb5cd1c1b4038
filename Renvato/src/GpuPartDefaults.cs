/*
 * Holds a default GPU part and a fixed array of five looked-up GPU names.
 */
using System.Diagnostics;

static class GpuPartDefaults
{
	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	internal static readonly Renvato.InfoTypes.GpuPart DefaultGpu;

	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	internal static readonly string[] GpuNames;

	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	internal static int Revision;

	static GpuPartDefaults()
	{
		// The GPU part has a looked-up name, four zero numeric arguments and nine null arguments.
		DefaultGpu = new Renvato.InfoTypes.GpuPart(ResourceDecoder.LookupString(-1293258227), 0, 0, 0, 0, null, null, null, null, null, null, null, null, null);
		// The field is readonly, but the elements of the array can still be overwritten.
		GpuNames = new string[]
		{
			ResourceDecoder.LookupString(-1293258113),
			ResourceDecoder.LookupString(-1293258147),
			ResourceDecoder.LookupString(-1293257302),
			ResourceDecoder.LookupString(-1293257229),
			ResourceDecoder.LookupString(-1293257260)
		};
	}
}
