/*
 * Creates a ScopedKey from a scope, a key and a cancellation token.
 */
using System.Threading;

internal interface IRequestFactory
{
	ScopedKey Create(string scope, string key, CancellationToken cancellationToken);
}
