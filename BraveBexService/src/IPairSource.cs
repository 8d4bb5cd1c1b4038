/*
 * A disposable source of two integer values.
 */
using System;

internal interface IPairSource : IDisposable
{
	int GetFirst();

	int GetSecond();
}
