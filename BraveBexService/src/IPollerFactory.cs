/*
 * Creates an IPairSource, bound to a cancellation token.
 */
using System;
using System.Threading;

internal interface IPollerFactory : IDisposable
{
	IPairSource Create(CancellationToken cancellationToken);
}
