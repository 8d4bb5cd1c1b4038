/// <summary>
/// Supplies an IValueHolder.
/// </summary>
internal interface IHolderProvider
{
	IValueHolder GetHolder();
}
