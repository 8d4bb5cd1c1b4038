/*
 * Starts an upgrade and fails the current attempt; both report back through integer callbacks.
 */
using System;

internal interface IIntObserver
{
	void StartUpgrade(Action<int> onCompleted);

	void FailCurrentAttempt(Action<int> onHandled);
}
