/*
 * Sealed exception type that carries an extra private detail string.
 */
using System;

internal sealed class ProviderException : Exception
{
	private readonly string detail;
}
