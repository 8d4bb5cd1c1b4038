using Microsoft.FSharp.Core;

namespace Renvato;

// Called by NetTestCommand and TestCommand to name the detected parts of a system in one line;
// written from those callers over the readable part strings SystemInfo already holds.
public static partial class SystemInfo
{
    public static string joinedDetectedSystems(Renvato.InfoTypes.SystemInfo system)
    {
        var parts = system.PartStrings;
        var npu = parts.NpuValue != null ? ", " + parts.NpuValue.Value : "";
        return parts.CpuValue + ", " + parts.GpuValue + npu + ", " + parts.MemoryValue + ", " + parts.StorageValue;
    }
}
