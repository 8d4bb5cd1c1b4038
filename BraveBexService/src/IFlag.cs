/// <summary>
/// A boolean flag that can be read and set.
/// </summary>
internal interface IFlag
{
	bool IsSet();

	void Set(bool value);
}
