/*
 * Sets up a RetryingPollerBase poller with options, an interval, a name string from LookupTables2,
 * a clock, a call logger and no consumer. It keeps a Buffer, ConnectionPool, EvictionPolicy and
 * IStatusProbe, each of which must be non-null or construction throws ArgumentNullException.
 */
using System;

internal sealed class ScheduledRefreshJob : RetryingPollerBase
{
	private readonly Buffer buffer;

	private readonly ConnectionPool connectionPool;

	private readonly EvictionPolicy evictionPolicy;

	private readonly IStatusProbe statusProbe;

	/// <summary>
	/// Starts as null, which differs from every (bool, string) pair, including (false, null).
	/// </summary>
	private (bool, string)? lastResult;

	internal ScheduledRefreshJob(CacheOptions options, TimeSpan interval, Clock clock, CallLogger callLogger, Buffer buffer, ConnectionPool connectionPool, EvictionPolicy evictionPolicy, IStatusProbe statusProbe)
		: base(options, interval, LookupTables2.doh(1103050054), clock, callLogger, (IConsumer)null)
	{
		this.buffer = buffer ?? throw new ArgumentNullException(LookupTables2.doh(1103050075));
		this.connectionPool = connectionPool ?? throw new ArgumentNullException(LookupTables2.doh(1103050086));
		this.evictionPolicy = evictionPolicy ?? throw new ArgumentNullException(LookupTables2.doh(1103050093));
		this.statusProbe = statusProbe ?? throw new ArgumentNullException(LookupTables2.doh(1103050104));
	}
}
