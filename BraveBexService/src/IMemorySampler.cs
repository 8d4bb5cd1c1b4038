/*
 * A disposable source of IMemorySample objects.
 */
using System;
using System.Collections.Generic;

internal interface IMemorySampler : IDisposable
{
	IEnumerable<IMemorySample> GetSamples();
}
