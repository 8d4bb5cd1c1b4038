/*
 * Builds a LaunchRequest from a path, arguments, a timeout and a cancellation token.
 */
using System;
using System.Threading;

internal interface IClientFactory
{
	LaunchRequest Create(string path, string arguments, TimeSpan timeout, CancellationToken cancellationToken);
}
