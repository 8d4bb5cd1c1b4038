/// <summary>
/// Try-pattern lookup that maps an integer key to an index.
/// </summary>
internal interface IIndexLookup
{
	bool TryLookup(int key, out int index);
}
