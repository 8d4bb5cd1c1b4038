/*
 * A disposable measurement that reads as a double.
 */
using System;

internal interface IMeasurement : IDisposable
{
	double Read();
}
