/*
 * Four asynchronous operations (inspect, verify, resolve and scan), each taking a target string
 * and a cancellation token and producing an InspectionResult.
 */
using System.Threading;
using System.Threading.Tasks;

internal interface IAsyncInspector
{
	ValueTask<InspectionResult> InspectAsync(string target, CancellationToken cancellationToken);

	ValueTask<InspectionResult> VerifyAsync(string target, CancellationToken cancellationToken);

	ValueTask<InspectionResult> ResolveAsync(string target, CancellationToken cancellationToken);

	ValueTask<InspectionResult> ScanAsync(string target, CancellationToken cancellationToken);
}
