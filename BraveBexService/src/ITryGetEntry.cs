/// <summary>
/// Try-pattern lookup of a ProcessStatusRecord by integer key.
/// </summary>
internal interface ITryGetEntry
{
	bool TryGetEntry(int key, out ProcessStatusRecord entry);
}
