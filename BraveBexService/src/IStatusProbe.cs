/*
 * Disposable probe that runs plainly, or with cancellation returning a count.
 */
using System;
using System.Threading;

internal interface IStatusProbe : IDisposable
{
	void Run();

	ICountProvider Run(CancellationToken cancellationToken);
}
