/// <summary>
/// Seven service lifecycle states, from starting through retrying and failed to stopped.
/// </summary>
internal enum ServiceState
{
	Starting = 0,
	Running = 1,
	Idle = 2,
	Degraded = 3,
	Retrying = 4,
	Failed = 5,
	Stopped = 6,
}
