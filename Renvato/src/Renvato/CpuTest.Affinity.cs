using System;
using System.Diagnostics;
using System.Runtime.InteropServices;
using Microsoft.FSharp.Core;

namespace Renvato {
// The affinity pin and restore of the CPU probes did not survive; written from their callers
// (PinProcessAffinity, MeasureSingleThread and the other Measure functions) over the pthread
// imports of this module. Linux pins the calling thread to CPU 1, as Windows pins the process.
public static partial class CpuTest {
  internal static CpuTest.AffinityHandle SetThreadAffinityLinux(Unit unit) {
    const int maskBytes = 128;
    nint mask = Marshal.AllocHGlobal(maskBytes);
    try {
      nint self = PthreadSelf();
      if (PthreadGetAffinityNp(self, maskBytes, mask) != 0)
        return CpuTest.AffinityHandle.Unpinned;
      byte[] original = new byte[maskBytes];
      Marshal.Copy(mask, original, 0, maskBytes);
      // Pinning to CPU 1 needs a second CPU in the saved set; otherwise nothing is changed.
      if ((original[0] & 2) == 0)
        return CpuTest.AffinityHandle.Unpinned;
      byte[] pinned = new byte[maskBytes];
      pinned[0] = 2;
      Marshal.Copy(pinned, 0, mask, maskBytes);
      if (PthreadSetAffinityNp(self, maskBytes, mask) != 0)
        return CpuTest.AffinityHandle.Unpinned;
      return CpuTest.AffinityHandle.ForLinux(original);
    }
    finally {
      Marshal.FreeHGlobal(mask);
    }
  }

  /// <summary>
  /// Puts back what the handle saved: the process mask on Windows, the thread's CPU set on Linux.
  /// </summary>
  internal static Unit SetThreadAffinity(CpuTest.AffinityHandle handle) {
    if (handle is CpuTest.AffinityHandle.WindowsAffinity windows) {
      Process.GetCurrentProcess().ProcessorAffinity = windows.item;
    }
    else if (handle is CpuTest.AffinityHandle.LinuxAffinity linux) {
      byte[] original = linux._originalMask;
      nint mask = Marshal.AllocHGlobal(original.Length);
      try {
        Marshal.Copy(original, 0, mask, original.Length);
        PthreadSetAffinityNp(PthreadSelf(), original.Length, mask);
      }
      finally {
        Marshal.FreeHGlobal(mask);
      }
    }
    return null;
  }
}
}
