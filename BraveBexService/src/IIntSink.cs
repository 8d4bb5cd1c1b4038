/// <summary>
/// Receives integer notifications for started and finished events.
/// </summary>
public interface IIntSink
{
	void OnStarted(int value);

	void OnFinished(int value);
}
