// The missing table of Security: the candidate settings files it reads in order.
using Microsoft.FSharp.Collections;

namespace Renvato.Mac
{
    public static partial class Security
    {
        internal static class Keywords
        {
            // The file paths were hidden strings whose table is not in the tree; the list stays
            // empty, so the file probe finds no value.
            internal static readonly FSharpList<string> KeywordList = FSharpList<string>.Empty;
        }
    }
}
