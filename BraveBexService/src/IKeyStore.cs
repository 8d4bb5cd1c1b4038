/*
 * Disposable name-value store that checks availability and sets, tests or deletes values.
 */
using System;

internal interface IKeyStore : IDisposable
{
	bool IsAvailable();

	bool HasValue(string name);

	void SetValue(string name, bool value);

	void SetValue(string name, string value);

	void DeleteValue(string name, bool throwOnMissing);
}
