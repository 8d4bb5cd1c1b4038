/*
 * Keeps the scheduler, integer sink and logger given at construction, and publishes a shared
 * two-second default timeout.
 */
using System;
using System.IO.Pipes;
using System.Xml.Linq;
using Microsoft.Extensions.Logging;
using Grpc.Core;
using GrpcDotNetNamedPipes;

public sealed class PollingService {
    private IScheduler _scheduler;
    private IIntSink _sink;
    private readonly ILogger _logger;
    public PollingService(IScheduler scheduler, IIntSink sink, ILogger<PollingService> logger = null) {
        _scheduler = scheduler;
        _sink = sink;
        // A null logger is replaced by the no-op NullLogger, so _logger is never null and logging
        // calls need no null check.
        _logger = logger ?? Microsoft.Extensions.Logging.Abstractions.NullLogger<PollingService>.Instance;
    }
    public static readonly TimeSpan DefaultTimeout = TimeSpan.FromSeconds(2L);
}
