/*
 * Opens one performance counter, whose counter name comes from LookupTables2, for a caller-given
 * category and instance, and disposes that counter when this object is disposed.
 */
using System;
using System.Diagnostics;

internal sealed partial class PerfCounterWriter : IMeasurement, IDisposable
{
    private readonly PerformanceCounter counter;

    public PerfCounterWriter(string categoryName, string instanceName)
    {
        counter = new PerformanceCounter(categoryName, LookupTables2.GetString(1103051540), instanceName, true);
    }

    public void Dispose()
    {
        counter.Dispose();
    }
}
