/*
 * A disposable run that reports completion and opens a string source.
 */
using System;
using System.Threading;

internal interface IProbeRun : IDisposable
{
	bool IsCompleted();

	IStringSource Open(CancellationToken cancellationToken);
}
