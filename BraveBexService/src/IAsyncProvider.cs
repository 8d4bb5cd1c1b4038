/*
 * Waits asynchronously, with cancellation, for information about a process exit.
 */
using System.Threading;
using System.Threading.Tasks;

internal interface IAsyncProvider
{
	Task<ProcessExitInfo> WaitAsync(CancellationToken cancellationToken);
}
