using System;
using System.Runtime.InteropServices;
using Microsoft.FSharp.Core;

namespace Renvato;

// The memory-status members of WindowsSystemInfo that the sensor snapshot and MemoryPressure read,
// kept in a file of their own so they build while the rest of the Windows reader does not yet
// (GlobalMemoryStatusEx moved here from WindowsSystemInfo.cs, the two readers from
// WindowsSystemInfo.FirmwareAndOs.cs; the struct's fields, lost, follow the Win32 MEMORYSTATUSEX layout under
// the names WindowsSystemInfo.NativeStructsAndModuleDetails.cs compares them by).
public static partial class WindowsSystemInfo
{
  [DllImport("kernel32.dll", SetLastError = true)]
  public static extern bool GlobalMemoryStatusEx(ref MEMORYSTATUSEX lpBuffer);

  public partial struct MEMORYSTATUSEX
  {
    public uint dwLength;
    /// <summary>dwMemoryLoad: percent of physical memory in use.</summary>
    public uint astd;
    /// <summary>ullTotalPhys, in bytes.</summary>
    public ulong aste;
    /// <summary>ullAvailPhys.</summary>
    public ulong astf;
    /// <summary>ullTotalPageFile: the commit limit.</summary>
    public ulong astg;
    /// <summary>ullAvailPageFile: commit still available.</summary>
    public ulong asth;
    /// <summary>ullTotalVirtual.</summary>
    public ulong asti;
    /// <summary>ullAvailVirtual.</summary>
    public ulong astj;
    /// <summary>ullAvailExtendedVirtual.</summary>
    public ulong astk;
  }

  /// <summary>
  /// Returns astd as reported, with no scaling; None if the call fails.
  /// </summary>
  public static unsafe FSharpOption<double> GetMemoryLoad()
  {
    WindowsSystemInfo.MEMORYSTATUSEX lpBuffer = new();
    FSharpOption<double> asRenvatoRingDuffGods;
    try
    {
      lpBuffer.dwLength = (uint)sizeof(WindowsSystemInfo.MEMORYSTATUSEX);
      if (WindowsSystemInfo.GlobalMemoryStatusEx(ref lpBuffer))
        asRenvatoRingDuffGods =
            FSharpOption<double>.Some(lpBuffer.astd);
      else
        asRenvatoRingDuffGods = null;
    }
    catch (Exception ex)
    {
      asRenvatoRingDuffGods = null;
    }

    return asRenvatoRingDuffGods;
  }

  /// <summary>
  /// Returns aste, astf, astg and asth unscaled and in that order, so callers must keep to this
  /// tuple order.
  /// </summary>
  public static unsafe FSharpOption<Tuple<double, double, double, double>> GetMemoryDetails()
  {
    WindowsSystemInfo.MEMORYSTATUSEX lpBuffer = new();
    FSharpOption<Tuple<double, double, double, double>> asRenvatoRingDuffGods;
    try
    {
      lpBuffer.dwLength = (uint)sizeof(WindowsSystemInfo.MEMORYSTATUSEX);
      if (WindowsSystemInfo.GlobalMemoryStatusEx(ref lpBuffer))
        asRenvatoRingDuffGods =
            FSharpOption<Tuple<double, double, double, double>>.Some(
              new Tuple<double, double, double, double>(lpBuffer.aste,
                lpBuffer.astf,
                lpBuffer.astg, lpBuffer.asth));
      else
        asRenvatoRingDuffGods = null;
    }
    catch (Exception ex)
    {
      asRenvatoRingDuffGods = null;
    }

    return asRenvatoRingDuffGods;
  }
}
