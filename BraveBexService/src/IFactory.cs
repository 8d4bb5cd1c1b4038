/// <summary>
/// Creates a BatchSourceBase, enabled or disabled as requested.
/// </summary>
internal interface IFactory
{
	BatchSourceBase Create(bool enabled);
}
