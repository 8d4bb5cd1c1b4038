/*
 * Holds a byte array decoded once from a Base64 string, and a shared counter, both hidden from
 * debugger views.
 */
using System.Diagnostics;

namespace Embedded
{
    internal static class Generated
    {
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        internal static readonly byte[] Blob = System.Convert.FromBase64String(j.S.A.eqg(609379304));
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        internal static int Counter;
    }
}
