/*
 * Holds a delegate that opens a registry key from a bool argument, plus a logger and scheduler; a
 * missing logger or scheduler gets a default.
 */
using System;
using Microsoft.Extensions.Logging;
using Microsoft.Extensions.Logging.Abstractions;
using Microsoft.Win32;

public sealed partial class RegistryKeyProvider : IEventSink
{
    private readonly Func<bool, RegistryKey> openKey;
    private readonly ILogger logger;
    private readonly IScheduler scheduler;

    public RegistryKeyProvider(Func<bool, RegistryKey> openKey, ILogger logger = null, IScheduler scheduler = null)
    {
        // A null delegate throws ArgumentNullException here, so openKey is never null once
        // constructed.
        this.openKey = openKey ?? throw new ArgumentNullException(LookupTables2.GetString(1103025412));
        this.logger = logger ?? NullLogger.Instance;
        this.scheduler = scheduler ?? DefaultRegistry.GetScheduler();
    }
}
