// Lambda bodies of the closure classes (DelegateCache, ClockHolder), each following from the
// delegate type and its one use; and PerfCounterWriter.Read.
using System;
using System.Collections.Generic;

internal static partial class ServiceEnumerator
{
	private sealed partial class DelegateCache
	{
		internal string SelectName(string name) => name?.Trim();

		internal bool IsNonEmptyName(string name) => !string.IsNullOrEmpty(name);

		internal string GetSortKey(string name) => name;

		internal int GetGroupKey(KeyValuePair<int, List<string>> group) => group.Key;

		internal string JoinGroupNames(KeyValuePair<int, List<string>> group) => JoinServiceNames(group.Value);
	}
}

internal static partial class GpuAdapterRegistry
{
	private sealed partial class ClockHolder
	{
		/// <summary>Milliseconds since the system started (RefreshInterval is 30 000 of them).</summary>
		internal long ReadTicks() => Environment.TickCount64;
	}
}

internal sealed partial class PerfCounterWriter
{
	/// <summary>The counter's next calculated value (IMeasurement.Read, the member this class lacks).</summary>
	public double Read() => counter.NextValue();
}
