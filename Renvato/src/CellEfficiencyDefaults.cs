/*
 * Holds one shared cell efficiency value whose six constructor arguments are all null, for use as
 * the empty default.
 */
using System.Diagnostics;

static class CellEfficiencyDefaults
{
	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	internal static readonly Renvato.AiEfficiency.CellEfficiency EmptyCell;

	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	internal static int Revision;

	static CellEfficiencyDefaults()
	{
		EmptyCell = new Renvato.AiEfficiency.CellEfficiency(null, null, null, null, null, null);
	}
}
