namespace Renvato.Helpers;

/// <summary>
/// Holds no members.
/// </summary>
public static partial class CpuTopology
{
}

/// <summary>
/// The module value behind CpuTopology.Summary: a summary with every count unknown.
/// </summary>
internal static class CpuTopologyDefaults
{
    internal static readonly CpuTopology.ProcessorSummary EmptyProcessorSummary = new CpuTopology.ProcessorSummary(null, null, null, null, null);
}
