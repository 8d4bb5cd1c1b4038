/// <summary>
/// Escapes two markers in text and parses a prefixed value back by undoing those replacements.
/// ParseQuotedValue drops the first six characters of text that starts with a looked-up prefix,
/// then trims it. It strips one pair of surrounding double quotes and reverses ReplaceMarkers'
/// substitutions in the opposite order. Text without the prefix is returned unchanged.
/// </summary>
public static class ValueTextHelpers
{
    public static string ReplaceMarkers(string text)
    {
        return text
            .Replace(ResourceDecoder.LookupString(-1293412185), ResourceDecoder.LookupString(-1293412177))
            .Replace(ResourceDecoder.LookupString(-1293245038), ResourceDecoder.LookupString(-1293412204));
    }

    public static string ParseQuotedValue(string text)
    {
        if (text.StartsWith(ResourceDecoder.LookupString(-1293338125)))
        {
            string rest = text.Substring(6).Trim();
            string unquoted;
            // Quotes are stripped only when both ends have one, so a rest of "x" in quotes becomes
            // x; a lone quote has length 1 and stays.
            if (rest.Length >= 2 && rest[0] == '"' && rest[rest.Length - 1] == '"')
            {
                unquoted = rest.Substring(1, rest.Length - 2);
            }
            else
            {
                unquoted = rest;
            }
            return unquoted
                .Replace(ResourceDecoder.LookupString(-1293412204), ResourceDecoder.LookupString(-1293245038))
                .Replace(ResourceDecoder.LookupString(-1293412177), ResourceDecoder.LookupString(-1293412185));
        }
        return text;
    }
}
