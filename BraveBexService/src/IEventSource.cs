/*
 * A startable and stoppable source that raises message, error and closed events.
 */
using System;

internal interface IEventSource : IDisposable
{
	event Action<IEventSource, string> MessageReceived;

	event Action<IEventSource, string> ErrorRaised;

	event Action<IEventSource> Closed;

	void Start();

	void Stop();

	void Flush();
}
