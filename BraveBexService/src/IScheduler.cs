/*
 * Schedules error details and waits, with a timeout, for completion.
 */
using System;

public interface IScheduler
{
	void Schedule(ErrorDetails error);

	bool WaitFor(TimeSpan timeout);
}
