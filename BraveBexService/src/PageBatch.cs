/*
 * Snapshots a MetricSampleKey sequence into a read-only list with a frame count; the source is
 * enumerated once, and Dispose does nothing.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;

internal sealed class PageBatch : BatchSourceBase, IDisposable
{
	private readonly IReadOnlyList<MetricSampleKey> keys;

	private readonly int frameCount;

	public PageBatch(IEnumerable<MetricSampleKey> source, int frameCount)
	{
		// ToArray copies the sequence, so later changes to the source do not reach keys.
		keys = new ReadOnlyCollection<MetricSampleKey>(source.ToArray());
		this.frameCount = frameCount;
	}

	public void Dispose()
	{
	}
}
