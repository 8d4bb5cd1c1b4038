/// <summary>
/// Stands in for BraveBexService's hidden-string table accessors (LookupTables2.GetString/doh/Decode). The
/// hidden texts are not decoded: each accessor returns a neutral token made from the key alone.
/// </summary>
public static class LookupTables2
{
    public static string GetString(int key) => "#" + key;

    public static string doh(int key) => "#" + key;

    public static string Decode(int key) => "#" + key;
}
