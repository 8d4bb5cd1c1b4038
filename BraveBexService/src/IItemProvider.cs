/*
 * Returns a read-only list of IIndexProvider items.
 */
using System.Collections.Generic;

internal interface IItemProvider
{
	IReadOnlyList<IIndexProvider> GetItems();
}
