/*
 * Holds static parsing values built once per process: two names, an XML namespace and two compiled
 * regular expressions, each read from LookupTables2 by number.
 */
using System.Security.Cryptography;
using System.Text;
using System.Xml.Linq;
using System.Text.RegularExpressions;

internal static class ParserPatterns
{
    private static readonly string[] Names = [LookupTables2.GetString(1103058203), LookupTables2.GetString(1103058217)];
    private static readonly XNamespace Namespace = LookupTables2.GetString(1103052728);

    private static readonly Regex Pattern = new(LookupTables2.GetString(1103052660), RegexOptions.Compiled);
    /// <summary>
    /// Built the same way as Pattern, but its matches ignore letter case.
    /// </summary>
    private static readonly Regex CaseInsensitivePattern = new(LookupTables2.GetString(1103052575), RegexOptions.Compiled | RegexOptions.IgnoreCase);
}
