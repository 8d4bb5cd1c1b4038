/*
 * Holds the shared function values that turn collector replies into API types: name matching,
 * driver filtering and mapping, picking software and driver lists out of optional replies, crash
 * report mapping, the patch inventory scan and system snapshot mapping. The static constructor
 * sets each field once from a singleton Instance, so every caller uses the same function object.
 * Most are curried FSharpFunc values, which take their arguments one at a time.
 */
using System;
using System.Diagnostics;
using Google.Protobuf.Collections;
using Microsoft.FSharp.Core;

static class ApiMappers
{
	/// <summary>
	/// A curried two-string predicate: applying it to the first string gives a function that waits
	/// for the second string and then returns the bool.
	/// </summary>
	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	internal static readonly FSharpFunc<string, FSharpFunc<string, bool>> NameMatcher;

	/// <summary>
	/// Returns an option of bool rather than a bool, so a caller must handle None as well as true
	/// and false.
	/// </summary>
	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	internal static readonly FSharpFunc<BraveBex.DriverInfo, FSharpOption<bool>> DriverFilter;

	/// <summary>
	/// Converts the internal installed-driver record into its API counterpart.
	/// </summary>
	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	internal static readonly FSharpFunc<Renvato.InstalledDriver, Renvato.ApiTypes.InstalledDriver> DriverMapper;

	/// <summary>
	/// Both the input and the output are options, so a caller handles None on both sides.
	/// </summary>
	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	internal static readonly FSharpFunc<FSharpOption<BraveBex.InstalledSoftwareReply>, FSharpOption<RepeatedField<BraveBex.SoftwareInfo>>> SoftwareSelector;

	/// <summary>
	/// Same option-in, option-out shape as SoftwareSelector, but for driver replies.
	/// </summary>
	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	internal static readonly FSharpFunc<FSharpOption<BraveBex.InstalledDriversReply>, FSharpOption<RepeatedField<BraveBex.DriverInfo>>> DriverSelector;

	/// <summary>
	/// The string is applied first, giving a mapper that can then be applied to each crash report.
	/// </summary>
	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	internal static readonly FSharpFunc<string, FSharpFunc<BraveBex.CrashReport, Renvato.ApiTypes.CrashReport>> CrashReportMapper;

	/// <summary>
	/// Flattens a crash report reply into an array of pairs, each a string with an unsigned 64-bit
	/// number.
	/// </summary>
	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	internal static readonly FSharpFunc<BraveBex.CrashReportReply, Tuple<string, ulong>[]> CrashReportSelector;

	/// <summary>
	/// Takes four curried arguments in this order: a scan gate, a function yielding a snapshot or
	/// an error string, a function yielding an optional snapshot, and a bool. The result is a scan
	/// result that carries a patch ledger.
	/// </summary>
	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	internal static readonly FSharpFunc<Renvato.CollectionProducers.ScanGate, FSharpFunc<FSharpFunc<Microsoft.FSharp.Core.Unit, FSharpResult<Renvato.PatchInventory.PatchInventorySnapshot, string>>, FSharpFunc<FSharpFunc<Microsoft.FSharp.Core.Unit, FSharpOption<Renvato.PatchInventory.PatchInventorySnapshot>>, FSharpFunc<bool, Renvato.CollectionProducers.InventoryScanResult<Renvato.ApiTypes.PatchLedger>>>>> PatchInventoryScanner;

	/// <summary>
	/// The result is optional, so a system info value may yield no snapshot detail.
	/// </summary>
	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	internal static readonly FSharpFunc<Renvato.InfoTypes.SystemInfo, FSharpOption<Renvato.ApiTypes.SystemSnapshotDetail>> SystemSnapshotMapper;

	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	internal static int Revision;

	static ApiMappers()
	{
		NameMatcher = Renvato.CollectionExecutor.TextPairChecker.Instance;
		DriverFilter = Renvato.CollectionExecutor.DriverInfoFilterer.Instance;
		DriverMapper = Renvato.CollectionExecutor.InstalledDriverMapperInvoker.Instance;
		SoftwareSelector = Renvato.CollectionExecutor.InstalledSoftwareReplySelector.Instance;
		DriverSelector = Renvato.CollectionExecutor.InstalledDriversReplySelector.Instance;
		CrashReportMapper = Renvato.CollectionExecutor.CrashReportMapperInvoker.Instance;
		CrashReportSelector = Renvato.CollectionExecutor.CrashReportTupleConverter.Instance;
		PatchInventoryScanner = Renvato.CollectionExecutor.PatchInventoryScanInvoker.Instance;
		SystemSnapshotMapper = Renvato.CollectionExecutor.SystemSnapshotDetailFactory.Instance;
	}
}
