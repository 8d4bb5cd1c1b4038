/*
 * Waits asynchronously for a given delay, with support for cancellation.
 */
using System;
using System.Threading;
using System.Threading.Tasks;

internal interface IDelayer
{
	Task DelayAsync(TimeSpan delay, CancellationToken cancellationToken);
}
