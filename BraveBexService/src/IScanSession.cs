/*
 * A disposable session that hands out an IMemorySampler.
 */
using System;

internal interface IScanSession : IDisposable
{
	IMemorySampler GetSampler();
}
