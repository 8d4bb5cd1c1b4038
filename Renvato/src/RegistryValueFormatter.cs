/*
 * Turns registry value kinds and values into display strings. A value is formatted specially only
 * when both its runtime type and its declared kind match; anything else falls back to ToString.
 */
using System;
using Microsoft.Win32;

public static class RegistryValueFormatter
{
    public static string GetRegistryKindName(RegistryValueKind kind)
    {
        switch (kind)
        {
            case RegistryValueKind.String:
                return ResourceDecoder.LookupString(-1293344893);
            case RegistryValueKind.ExpandString:
                return ResourceDecoder.LookupString(-1293344884);
            case RegistryValueKind.Binary:
                return ResourceDecoder.LookupString(-1293344809);
            case RegistryValueKind.DWord:
                return ResourceDecoder.LookupString(-1293344861);
            case RegistryValueKind.MultiString:
                return ResourceDecoder.LookupString(-1293344800);
            case RegistryValueKind.QWord:
                return ResourceDecoder.LookupString(-1293344877);
            // None, Unknown and every other kind share one fallback name.
            default:
                return ResourceDecoder.LookupString(-1293344828);
        }
    }

    public static string FormatRegistryValue(RegistryValueKind kind, object value)
    {
        if (value == null)
        {
            return string.Empty;
        }
        // A value whose type disagrees with its kind, such as an int tagged as QWord, skips these
        // branches and ends at ToString.
        if (value is string[] lines && kind == RegistryValueKind.MultiString)
        {
            return string.Join(ResourceDecoder.LookupString(-1293250727), lines);
        }
        if (value is byte[] bytes && kind == RegistryValueKind.Binary)
        {
            // Bytes become lower-case hex with no separators; for example, {0x0A, 0xFF} gives
            // "0aff".
            return Convert.ToHexString(bytes).ToLowerInvariant();
        }
        if (value is int dword && kind == RegistryValueKind.DWord)
        {
            // The signed int is read as unsigned, so -1 prints as 4294967295.
            return ((uint)dword).ToString();
        }
        if (value is long qword && kind == RegistryValueKind.QWord)
        {
            // Likewise, -1 prints as 18446744073709551615.
            return ((ulong)qword).ToString();
        }
        return value.ToString();
    }
}
