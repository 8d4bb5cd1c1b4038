/// <summary>
/// Publishes an event. The update argument is optional and defaults to null.
/// </summary>
public interface IEventSink
{
	void Publish(UpdateInfo update = null);
}
