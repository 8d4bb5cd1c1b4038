/*
 * Owns an IScanSession, which must not be null, and disposes it at most once.
 */
using System;

internal sealed class ResourceHolder : IDisposable
{
	private readonly IScanSession session;

	private bool disposed;

	public ResourceHolder(IScanSession session)
	{
		this.session = session ?? throw new ArgumentNullException(LookupTables2.doh(1103055835));
	}

	public void Dispose()
	{
		if (disposed)
		{
			return;
		}
		// The flag is set before the session is disposed, so a repeat call returns early even if
		// session.Dispose threw.
		disposed = true;
		session.Dispose();
	}
}
