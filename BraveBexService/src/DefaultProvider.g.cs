#pragma warning disable
using System;
using System.Diagnostics;
using System.Diagnostics.Contracts;
internal sealed class DefaultProvider : IPollerFactory,
		IDisposable
{
	readonly ResourceHolder holder;
	bool disposed;
	readonly PerformanceCounterCategory category = new PerformanceCounterCategory(LookupTables2.Decode(1103049946));
	readonly CounterRegistry counters = new CounterRegistry();
	public DefaultProvider() {
		holder = new ResourceHolder(new MetricSource());
	}
	public void Dispose() {
		if (disposed)
			return;
		disposed = true;
		holder.Dispose();
	}
}
