/*
 * A disposable opener that returns an IDeviceInfo, with cancellation.
 */
using System;
using System.Threading;

internal interface ISessionOpener : IDisposable
{
	IDeviceInfo Open(CancellationToken cancellationToken);
}
