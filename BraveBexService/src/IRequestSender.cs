/*
 * Sends a ProcessStatusRecord asynchronously with options and returns an ApiResponse.
 */
using System.Threading;
using System.Threading.Tasks;

internal interface IRequestSender
{
	Task<ApiResponse> SendAsync(ProcessStatusRecord record, RequestOptions options, CancellationToken cancellationToken);
}
