/*
 * Protobuf enum of run states. OriginalName keeps each value's .proto name, for example STOPPED
 * for Stopped.
 */
using Google.Protobuf.Reflection;

public enum MessageKind
{
	[OriginalName("STOPPED")]
	Stopped = 0,
	[OriginalName("STARTING")]
	Starting = 1,
	[OriginalName("RUNNING")]
	Running = 2,
	[OriginalName("DEGRADED")]
	Degraded = 3,
	[OriginalName("STOPPING")]
	Stopping = 4,
	[OriginalName("FAILED")]
	Failed = 5,
}
