using System;
using System.Diagnostics;
using Microsoft.FSharp.Core;

namespace Renvato
{
  // The module values of MemoryPressure (its startup class did not survive; written from the two
  // properties that read it): the all-None reading and the lazily created page-in counter.
  internal static class MemoryPressureState
  {
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    internal static readonly MemoryPressure.Reading EmptyReading = new MemoryPressure.Reading(null, null, null, null, null, null, null, null, null, null);

    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    internal static readonly Lazy<FSharpOption<PerformanceCounter>> LazyCounter =
      new Lazy<FSharpOption<PerformanceCounter>>(() => MemoryPressure.PerformanceCounterFactory.instance.Invoke(null));
  }

  public static partial class MacSystemInfo
  {
    /// <summary>
    /// The vm_stat figures MemoryPressure.FromVmStatistics reads (the record was lost; written
    /// from that reader): the memory size in bytes, page counts, and the swap-in total.
    /// </summary>
    [Serializable]
    public sealed class VmStatistics
    {
      public VmStatistics(double totalBytes, double freePages, double inactivePages, double compressedPages, double swapins)
      {
        TotalBytes = totalBytes;
        FreePages = freePages;
        InactivePages = inactivePages;
        CompressedPages = compressedPages;
        Swapins = swapins;
      }

      public double TotalBytes { get; }
      public double FreePages { get; }
      public double InactivePages { get; }
      public double CompressedPages { get; }
      public double Swapins { get; }
    }
  }
}
