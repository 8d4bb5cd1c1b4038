/*
 * Try-pattern retrieval of a collection of SequencePoint items.
 */
using System.Collections.Generic;

internal interface ITryGetItems
{
	bool TryGetItems(out IReadOnlyCollection<SequencePoint> items);
}
