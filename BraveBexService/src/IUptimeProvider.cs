/// <summary>
/// Reports an uptime value as a long.
/// </summary>
internal interface IUptimeProvider
{
	long GetUptime();
}
