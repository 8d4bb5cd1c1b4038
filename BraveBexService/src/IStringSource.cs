/*
 * A disposable source that reads strings.
 */
using System;

internal interface IStringSource : IDisposable
{
	string Read();
}
