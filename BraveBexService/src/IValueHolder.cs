/// <summary>
/// Holds an optional object that can be tested, read and cleared.
/// </summary>
internal interface IValueHolder
{
	bool HasValue();

	object GetValue();

	void Clear();
}
