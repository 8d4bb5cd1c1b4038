/// <summary>
/// Three vendor kinds, numbered 0 to 2.
/// </summary>
public enum VendorKind
{
	Dell = 0,
	Lenovo = 1,
	Hp = 2,
}
