/// <summary>
/// Four severity levels, from Info up to Fatal.
/// </summary>
public enum Severity
{
	Info = 0,
	Warning = 1,
	Error = 2,
	Fatal = 3,
}
