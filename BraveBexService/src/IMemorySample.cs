/*
 * A disposable sample reporting total and available amounts as ulong.
 */
using System;

internal interface IMemorySample : IDisposable
{
	ulong GetTotal();

	ulong GetAvailable();
}
