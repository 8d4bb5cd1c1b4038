/// <summary>
/// Holds a fixed array of seven strings, each resolved once by ResourceDecoder.LookupString when
/// the class's static fields are first initialized.
/// </summary>
internal static class KeyNames
{
    internal static readonly string[] KeyNameList = new string[]
    {
        ResourceDecoder.LookupString(-1293268802),
        ResourceDecoder.LookupString(-1293268821),
        ResourceDecoder.LookupString(-1293268844),
        ResourceDecoder.LookupString(-1293268858),
        ResourceDecoder.LookupString(-1293268746),
        ResourceDecoder.LookupString(-1293268767),
        ResourceDecoder.LookupString(-1293268782)
    };
}
