namespace Renvato.Helpers;

/// <summary>
/// Holds no members.
/// </summary>
public static class CpuTopology
{
}
