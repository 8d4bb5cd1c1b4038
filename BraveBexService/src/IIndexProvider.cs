/*
 * A disposable source of a single integer index.
 */
using System;

internal interface IIndexProvider : IDisposable
{
	int GetIndex();
}
