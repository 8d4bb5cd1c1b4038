/// <summary>
/// Reports a single integer count.
/// </summary>
internal interface ICountProvider
{
	int GetCount();
}
