#pragma warning disable
using System;
using System.Linq;
using System.Collections.Generic;
using System.Diagnostics;
using System.Diagnostics.Contracts;
internal sealed partial class ResourceRegistry : IStatusProbe,
		IDisposable
{
	readonly Func<string, IMeasurement> instanceFactory;
	readonly Func<IMeasurement> totalFactory;
	readonly Func<bool> availability;
	readonly Func<string[]> instanceNames;
	PerformanceCounterCategory category;
	IMeasurement total;
	bool initialized;
	bool disposed;
	readonly object gate = new object();
	readonly Dictionary<string, IMeasurement> measurements = new Dictionary<string, IMeasurement>(StringComparer.Ordinal);
	public ResourceRegistry() {
		instanceFactory = CreateInstanceMeasurement;
		totalFactory = CreateTotalMeasurement;
		availability = IsCategoryAvailable;
		instanceNames = GetInstanceNames;
	}
	internal ResourceRegistry(Func<string, IMeasurement> instanceFactory, Func<IMeasurement> totalFactory, Func<bool> availability, Func<string[]> instanceNames) {
		this.instanceFactory = instanceFactory;
		this.totalFactory = totalFactory;
		this.availability = availability;
		this.instanceNames = instanceNames;
	}
	public void Dispose() {
		lock (gate) {
			if (disposed)
				return;
			disposed = true;
			List<Exception> errors = null;
			foreach (IMeasurement measurement in measurements.Values.Append (total).Where (IsPresent)) {
				try {
					measurement.Dispose ();
				} catch (Exception ex) {
					(errors ??= new List<Exception> ()).Add (ex);
				}
			}
			measurements.Clear ();
			total = null;
			if (errors != null && errors.Count > 0)
				throw new AggregateException (errors);
		}
	}
}
