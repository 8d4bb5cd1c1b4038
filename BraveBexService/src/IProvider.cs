/// <summary>
/// Supplies a FlaggedName.
/// </summary>
public interface IProvider
{
	FlaggedName Get();
}
