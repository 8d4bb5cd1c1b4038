/// <summary>
/// Resolves a string key to a ResolvedEntry.
/// </summary>
internal interface IResolver
{
	ResolvedEntry Resolve(string key);
}
