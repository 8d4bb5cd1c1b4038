using Microsoft.FSharp.Collections;

namespace Renvato;

public static partial class AiHardware
{
    /// <summary>
    /// The known-name table read by SupportedBackends. Its entries were hidden strings and are
    /// not known, so the set is empty.
    /// </summary>
    internal static class NameSets
    {
        internal static readonly FSharpSet<string> KnownNameSet = SetModule.Empty<string>();
    }
}
