/// <summary>
/// Two completion outcomes: the work either finished completely or was truncated.
/// </summary>
public enum CompletionState
{
	Complete = 0,
	Truncated = 1,
}
