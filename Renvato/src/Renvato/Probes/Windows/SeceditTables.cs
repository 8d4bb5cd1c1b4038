using Microsoft.FSharp.Collections;
using Microsoft.FSharp.Core;

namespace Renvato.Probes.Windows
{
    /// <summary>
    /// The default tables SeceditParser exposes. Their entries did not survive (they were shared
    /// tables of the hidden-string module), so each table is empty: the secedit probes then report
    /// no default fields.
    /// </summary>
    [CompilationMapping(SourceConstructFlags.Module)]
    internal static class SeceditTables
    {
        internal static FSharpMap<string, string> PrimaryMap => MapModule.Empty<string, string>();

        internal static FSharpList<string> PrimaryValues => FSharpList<string>.Empty;

        internal static FSharpMap<string, string> SecondaryMap => MapModule.Empty<string, string>();
    }
}
