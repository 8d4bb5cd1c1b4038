/// <summary>
/// Writes a log entry from a code, message, timestamp and source.
/// </summary>
internal interface ILogWriter
{
	LogEntry Write(int code, string message, long timestamp, string source);
}
