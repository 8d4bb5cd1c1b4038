/*
 * Supplies fixed speed-test inputs built once at type initialization: an F# list of regions and
 * one ramping configuration.
 */
using Microsoft.FSharp.Collections;
using static Renvato.Net.SpeedTest;

internal static class SpeedTestDefaults
{
    /// <summary>
    /// Five regions, each made from two looked-up strings, copied by ListModule.OfArray into an
    /// immutable F# list in array order.
    /// </summary>
    internal static readonly FSharpList<Region> SpeedTestRegions = ListModule.OfArray<Region>(new Region[5]
    {
        new Region(ResourceDecoder.LookupString(-1293251074), ResourceDecoder.LookupString(-1293251091)),
        new Region(ResourceDecoder.LookupString(-1293251277), ResourceDecoder.LookupString(-1293251268)),
        new Region(ResourceDecoder.LookupString(-1293251326), ResourceDecoder.LookupString(-1293251210)),
        new Region(ResourceDecoder.LookupString(-1293251244), ResourceDecoder.LookupString(-1293251256)),
        new Region(ResourceDecoder.LookupString(-1293251410), ResourceDecoder.LookupString(-1293251428))
    });
    internal static readonly RampingConfig RampingSettings = new RampingConfig(4, 32, 50, 500, 3, 0.08, 3d, 15d);
}
