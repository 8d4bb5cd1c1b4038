/*
 * Enumerates SampleRecord items.
 */
using System.Collections.Generic;

internal interface IItemEnumerable
{
	IEnumerable<SampleRecord> GetItems();
}
