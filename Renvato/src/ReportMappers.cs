/*
 * Exposes three option-to-option functions for int, long and double, each the shared singleton
 * Instance of a TransientReportHelper function class.
 */
using Microsoft.FSharp.Core;

internal static class ReportMappers
{
    internal static readonly FSharpFunc<FSharpOption<int>, FSharpOption<int>>
        IntOptionMap = Renvato.TransientReportHelper.NonNegativeIntFilter.Instance;
    internal static readonly FSharpFunc<FSharpOption<long>, FSharpOption<long>>
        LongOptionMap = Renvato.TransientReportHelper.LongRangeFilter.Instance;
    internal static readonly FSharpFunc<FSharpOption<double>, FSharpOption<double>>
        DoubleOptionMap = Renvato.TransientReportHelper.DoubleRangeFilter.Instance;
}
