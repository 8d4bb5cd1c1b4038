/*
 * Lists segment keys and resolves an address and size to a result.
 */
using System.Collections.Generic;

internal interface IRecordSource
{
	IReadOnlyList<SegmentKey> GetSegments();

	bool TryResolve(long address, uint size, out long result);
}
