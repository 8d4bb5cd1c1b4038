/*
 * Lazily wraps each WMI result in a ManagementObjectHolder, yielding them one at a time as memory
 * samples.
 */
using System;
using System.Collections.Generic;
using System.Management;

internal sealed partial class ManagementResultsWrapper : IMemorySampler, IDisposable
{
	public IEnumerable<IMemorySample> GetSamples()
	{
		foreach (ManagementBaseObject result in results)
		{
			yield return new ManagementObjectHolder(result);
		}
	}
}
