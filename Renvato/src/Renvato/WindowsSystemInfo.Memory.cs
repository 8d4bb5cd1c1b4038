using System;
using System.Runtime.InteropServices;
using Microsoft.FSharp.Core;

namespace Renvato;

// The memory-status members of WindowsSystemInfo that the sensor snapshot and MemoryPressure read,
// kept in a file of their own so they build while the rest of the Windows reader does not yet
// (GlobalMemoryStatusEx moved here from WindowsSystemInfo.cs, the two readers from
// WindowsSystemInfo.FirmwareAndOs.cs; the struct's fields, lost, follow the Win32 MEMORYSTATUSEX layout
// and names).
public static partial class WindowsSystemInfo
{
  [DllImport("kernel32.dll", SetLastError = true)]
  public static extern bool GlobalMemoryStatusEx(ref MEMORYSTATUSEX lpBuffer);

  public partial struct MEMORYSTATUSEX
  {
    public uint dwLength;
    /// <summary>dwMemoryLoad: percent of physical memory in use.</summary>
    public uint dwMemoryLoad;
    /// <summary>ullTotalPhys, in bytes.</summary>
    public ulong ullTotalPhys;
    /// <summary>ullAvailPhys.</summary>
    public ulong ullAvailPhys;
    /// <summary>ullTotalPageFile: the commit limit.</summary>
    public ulong ullTotalPageFile;
    /// <summary>ullAvailPageFile: commit still available.</summary>
    public ulong ullAvailPageFile;
    /// <summary>ullTotalVirtual.</summary>
    public ulong ullTotalVirtual;
    /// <summary>ullAvailVirtual.</summary>
    public ulong ullAvailVirtual;
    /// <summary>ullAvailExtendedVirtual.</summary>
    public ulong ullAvailExtendedVirtual;
  }

  /// <summary>
  /// Returns dwMemoryLoad as reported, with no scaling; None if the call fails.
  /// </summary>
  public static unsafe FSharpOption<double> GetMemoryLoad()
  {
    WindowsSystemInfo.MEMORYSTATUSEX lpBuffer = new();
    FSharpOption<double> result;
    try
    {
      lpBuffer.dwLength = (uint)sizeof(WindowsSystemInfo.MEMORYSTATUSEX);
      if (WindowsSystemInfo.GlobalMemoryStatusEx(ref lpBuffer))
        result =
            FSharpOption<double>.Some(lpBuffer.dwMemoryLoad);
      else
        result = null;
    }
    catch (Exception ex)
    {
      result = null;
    }

    return result;
  }

  /// <summary>
  /// Returns ullTotalPhys, ullAvailPhys, ullTotalPageFile and ullAvailPageFile unscaled and in that order, so callers must keep to this
  /// tuple order.
  /// </summary>
  public static unsafe FSharpOption<Tuple<double, double, double, double>> GetMemoryDetails()
  {
    WindowsSystemInfo.MEMORYSTATUSEX lpBuffer = new();
    FSharpOption<Tuple<double, double, double, double>> result;
    try
    {
      lpBuffer.dwLength = (uint)sizeof(WindowsSystemInfo.MEMORYSTATUSEX);
      if (WindowsSystemInfo.GlobalMemoryStatusEx(ref lpBuffer))
        result =
            FSharpOption<Tuple<double, double, double, double>>.Some(
              new Tuple<double, double, double, double>(lpBuffer.ullTotalPhys,
                lpBuffer.ullAvailPhys,
                lpBuffer.ullTotalPageFile, lpBuffer.ullAvailPageFile));
      else
        result = null;
    }
    catch (Exception ex)
    {
      result = null;
    }

    return result;
  }
}
