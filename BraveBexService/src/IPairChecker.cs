/// <summary>
/// Tells whether two strings match.
/// </summary>
public interface IPairChecker
{
	bool Matches(string first, string second);
}
