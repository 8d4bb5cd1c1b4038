/// <summary>
/// Anything that can be told to update itself.
/// </summary>
internal interface IUpdatable
{
	void Update();
}
