/*
 * Wraps a System.Management object as an IMemorySample; disposing the holder disposes that wrapped
 * object.
 */
using System;
using System.Management;

internal sealed class ManagementObjectHolder : IMemorySample, IDisposable
{
	private readonly ManagementBaseObject managementObject;

	public ManagementObjectHolder(ManagementBaseObject obj)
	{
		managementObject = obj;
	}

	public void Dispose()
	{
		managementObject.Dispose();
	}
}
