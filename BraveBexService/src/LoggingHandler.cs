/*
 * Implements ILogWriter around a CallLogger, an ILogger and a Clock, all stored exactly as passed
 * in.
 */
using Microsoft.Extensions.Logging;

internal sealed class LoggingHandler : ILogWriter
{
	private readonly CallLogger callLogger;

	private readonly ILogger logger;

	private readonly Clock clock;

	public LoggingHandler(CallLogger callLogger, ILogger logger, Clock clock)
	{
		this.callLogger = callLogger;
		this.logger = logger;
		this.clock = clock;
	}
}
