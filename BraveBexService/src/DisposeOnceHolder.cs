/*
 * Owns one provider and disposes it at most once, under a lock.
 */
using System;

internal sealed class DisposeOnceHolder : IPollerFactory, IDisposable, IRefreshable
{
    private DefaultProvider _provider;
    private bool _disposed;
    private readonly object _sync = new object();

    public void Dispose()
    {
        lock (_sync)
        {
            if (_disposed)
            {
                return;
            }
            // The flag is set first, so any later Dispose call returns early and never disposes
            // twice.
            _disposed = true;
            _provider?.Dispose();
            _provider = null;
        }
    }
}
