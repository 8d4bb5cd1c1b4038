/*
 * Appends the tail of a string, from a given index, to a builder.
 */
using System.Text;

internal static class StringBuilderExtensions
{
    internal static StringBuilder AppendFromIndex(StringBuilder builder, string text, int startIndex)
    {
        // A startIndex equal to text.Length appends nothing; a negative or larger index throws
        // ArgumentOutOfRangeException.
        return builder.Append(text, startIndex, text.Length - startIndex);
    }
}
