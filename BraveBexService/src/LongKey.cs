/// <summary>
/// Value-typed key whose equality and hash cover all six parts.
/// </summary>
internal readonly record struct LongKey(long Part1, long Part2, long Part3, long Part4, long Part5, long Part6);
