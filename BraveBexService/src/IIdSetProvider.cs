/*
 * Exposes a read-only set of ids and looks up an id by key.
 */
using System.Collections.Generic;

internal interface IIdSetProvider
{
	IReadOnlySet<int> GetIds();

	bool TryGetId(int key, out int id);
}
