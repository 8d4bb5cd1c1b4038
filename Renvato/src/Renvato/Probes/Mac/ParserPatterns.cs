using System.Text.RegularExpressions;
using Microsoft.FSharp.Core;

// The patterns MacParsers reads; the module did not survive and is written from how MacParsers
// uses each match (IsEntryLine, ParsePairs, ExtractVersion, ExtractFieldValue, MatchProbeOutcome).
namespace Renvato.Probes.Mac
{
    [CompilationMapping(SourceConstructFlags.Module)]
    internal static class ParserPatterns
    {
        /// <summary>A plain name: letters, digits and . _ + : @ -.</summary>
        internal static readonly Regex NumberPattern = new Regex(@"^[A-Za-z0-9._+:@-]+$");

        /// <summary>key = value or key: value; group 1 the key, group 2 the value.</summary>
        internal static readonly Regex TokenPattern = new Regex("^\\s*\"?([\\w.-]+)\"?\\s*[=:]\\s*\"?([^\"\\r\\n;]*)\"?;?\\s*$", RegexOptions.Multiline);

        /// <summary>Group 1: the first dotted version number.</summary>
        internal static readonly Regex SplitPattern = new Regex(@"(\d+(?:\.\d+)*)");

        /// <summary>Group 1 the field name, group 2 its value when one is given.</summary>
        internal static readonly Regex TrimPattern = new Regex(@"^\s*([^:=\r\n]+?)\s*(?:[:=]\s*(.+?))?\s*$", RegexOptions.Multiline);

        /// <summary>Group 1: the text after the first colon.</summary>
        internal static readonly Regex ValuePattern = new Regex(@":\s*([^\r\n]+)");
    }
}
