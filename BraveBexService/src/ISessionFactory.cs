/*
 * Creates an ISessionOpener from settings and a cancellation token.
 */
using System.Threading;

internal interface ISessionFactory
{
	ISessionOpener Create(SessionSettings settings, CancellationToken cancellationToken);
}
