using Microsoft.FSharp.Collections;
using Microsoft.FSharp.Core;

namespace Renvato
{
    /// <summary>
    /// The file list of the NPU test pack (RyzenAiResources.ResourceList). Its entries were hidden
    /// strings that are not in this source tree, so the list is left empty: an install is then
    /// judged by its marker file and checksum alone (TestResources.IsInstalledIn).
    /// </summary>
    [CompilationMapping(SourceConstructFlags.Module)]
    public static class ReservedWords
    {
        internal static FSharpList<string> ReservedWordList => FSharpList<string>.Empty;
    }
}
