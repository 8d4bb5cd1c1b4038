/*
 * Concatenates report strings once from looked-up resources at type initialization, with
 * ReportTemplate also splicing in PowerTransitionCache.StoreDirectory. It also keeps two optional
 * callbacks and a ReportCount counter that starts at 0.
 */
#nullable disable

using Microsoft.FSharp.Core;
using Renvato;

internal static class ReportTexts {
    internal static readonly string HeaderText =
        string.Concat(new string[] {
            ResourceDecoder.LookupString(-1293226977),
            ResourceDecoder.LookupString(-1293226094),
            ResourceDecoder.LookupString(-1293226198),
            ResourceDecoder.LookupString(-1293226308),
            ResourceDecoder.LookupString(-1293226443)
        });

    /// <summary>
    /// LogWriter and ShutdownAction start as null, which F# reads as None.
    /// </summary>
    internal static FSharpOption<FSharpFunc<string, Unit>> LogWriter = null;

    internal static FSharpOption<FSharpFunc<Unit, Unit>> ShutdownAction = null;

    /// <summary>
    /// StoreDirectory is read when the type initializes, so a later change to it does not show up
    /// in ReportTemplate.
    /// </summary>
    internal static readonly string ReportTemplate =
        string.Concat(new string[] {
            ResourceDecoder.LookupString(-1293226475),
            PowerTransitionCache.StoreDirectory,
            ResourceDecoder.LookupString(-1293226395),
            ResourceDecoder.LookupString(-1293250060),
            ResourceDecoder.LookupString(-1293250303),
            ResourceDecoder.LookupString(-1293250407),
            ResourceDecoder.LookupString(-1293250521)
        });

    internal static readonly string ReportFooter =
        ResourceDecoder.LookupString(-1293249613);

    internal static readonly string ReportNotice =
        ResourceDecoder.LookupString(-1293249691)
        + ResourceDecoder.LookupString(-1293249821)
        + ResourceDecoder.LookupString(-1293249930)
        + ResourceDecoder.LookupString(-1293249149);

    internal static int ReportCount;
}
