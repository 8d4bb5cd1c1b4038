/*
 * Holds three fixed WorkloadSpec presets built from constant integer arguments, plus a
 * WorkloadRuns counter that starts at zero.
 */
#nullable disable

using Renvato;

internal static class WorkloadPresets {
    internal static readonly AiTypes.WorkloadSpec SmallWorkload = new AiTypes.WorkloadSpec(512, 0, 0, 5);

    internal static readonly AiTypes.WorkloadSpec ComputeWorkload = new AiTypes.WorkloadSpec(0, 128, 0, 5);

    internal static readonly AiTypes.WorkloadSpec MemoryWorkload = new AiTypes.WorkloadSpec(0, 128, 4096, 2);

    internal static int WorkloadRuns;
}
