using System;
using Microsoft.FSharp.Collections;
using Microsoft.FSharp.Core;

namespace Renvato;

public static partial class LinuxSystemInfo
{
    /// <summary>
    /// Assembles the system info of a Linux host from the readers of this module (the assembling
    /// function did not survive; written from the readers and the record). Facts no reader here
    /// gives (domain, service, pagefile, security and virtualization details) are left empty.
    /// </summary>
    public static InfoTypes.SystemInfo GetSystemInfo(SystemInfoCache.GetOptions options)
    {
        Tuple<string, int, FSharpOption<int>> cpu = CpuInfoFactory.CpuInfoFactoryInstance.Invoke(null);
        Tuple<int, FSharpOption<string>> memory = MemoryInfoFactory.MemoryInfoFactoryInstance.Invoke(null);
        FSharpList<InfoTypes.GpuPart> gpus = GpuListFactory.GpuListFactoryInstance.Invoke(null);
        FSharpList<string> os = OsReleaseFactory.OsReleaseFactoryInstance.Invoke(null)[0];
        int cpuClock = 0;
        InfoTypes.SystemId id = new InfoTypes.SystemId(SystemInfo.GetHostName(), GetBoardVendor(), GetBoardProduct(), SystemInfo.GetLoggedOnUser());
        FSharpOption<InfoTypes.Diagnostics> diagnostics = DiagnosticsFactory.DiagnosticsFactoryInstance.Invoke(null);
        return new InfoTypes.SystemInfo(
            ArchitectureDetector.ArchitectureDetectorInstance.Invoke(null),
            InfoTypes.Platform.Linux,
            FSharpOption<InfoTypes.SystemId>.Some(id),
            null,
            false,
            false,
            null,
            new SystemInfoReadableFactory(cpuClock, cpu.Item1, memory.Item1, gpus).Invoke(null),
            FSharpOption<FSharpList<InfoTypes.GpuPart>>.Some(gpus),
            StoragePartFactory.StoragePartFactoryInstance.Invoke(null),
            string.Join(" ", os).Trim(),
            null,
            cpuClock,
            cpu.Item3,
            FSharpOption<int>.Some(cpu.Item2),
            1,
            null,
            CacheLevelsFactory.CacheLevelsFactoryInstance.Invoke(null),
            ReadCpuFeatures(),
            memory.Item1,
            memory.Item2,
            false,
            null,
            null,
            0,
            0,
            0,
            NetworkAdapterFactory.NetworkAdapterFactoryInstance.Invoke(null),
            diagnostics,
            null,
            null,
            null,
            null,
            null,
            null,
            null,
            null,
            null,
            null,
            null,
            null);
    }
}
