/*
 * Starts an IProbeRun from a ProbeRequest with cancellation.
 */
using System.Threading;

internal interface IProbeRunner
{
	IProbeRun Start(ProbeRequest request, CancellationToken cancellationToken);
}
