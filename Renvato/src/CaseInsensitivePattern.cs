/*
 * Builds one case-insensitive regular expression from a looked-up pattern at type load and keeps
 * it for reuse.
 */
using System.Diagnostics;
using System.Text.RegularExpressions;

static class CaseInsensitivePattern
{
	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	internal static readonly Regex Pattern;

	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	internal static int Revision;

	static CaseInsensitivePattern()
	{
		Pattern = new Regex(ResourceDecoder.LookupString(-1293266558), RegexOptions.IgnoreCase);
	}
}
