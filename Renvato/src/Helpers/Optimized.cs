/*
 * Appends the tail of a string, from startIndex to its end, to a StringBuilder and returns the
 * builder for chaining.
 */
using System.Runtime.InteropServices;
using System.Text;

namespace Helpers
{
    [StructLayout(LayoutKind.Auto, CharSet = CharSet.Auto)]
    internal static class Optimized
    {
        internal static StringBuilder StringBuilderAppendSubstring(StringBuilder builder, string value, int startIndex)
        {
            return builder.Append(value, startIndex, value.Length - startIndex);
        }
    }
}
