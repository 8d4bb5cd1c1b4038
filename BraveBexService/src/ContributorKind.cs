/// <summary>
/// Tells a phase entry apart from a contributor entry.
/// </summary>
internal enum ContributorKind
{
	Phase = 0,
	Contributor = 1,
}
