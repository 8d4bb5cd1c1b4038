using System;
using System.IO;
using System.Runtime.InteropServices;
using Microsoft.FSharp.Collections;
using Microsoft.FSharp.Core;

namespace Renvato.Readiness {
  // Two readers of Signals did not survive; written from their callers over the parsers and the
  // native declarations of this module.
  public static partial class Signals {
    /// <summary>
    /// The aggregate line of /proc/stat; none when it cannot be read or parsed.
    /// </summary>
    internal static FSharpOption<CpuTimes> ReadLinuxCpuTimes() {
      try {
        using StreamReader reader = File.OpenText("/proc/stat");
        string line = reader.ReadLine();
        return line == null ? null : ParseCpuLine(line);
      } catch (Exception) {
        return null;
      }
    }

    /// <summary>
    /// One snapshot per session of this machine, read through WTSSessionInfoEx (class 25); none
    /// when the session list cannot be read.
    /// </summary>
    internal static FSharpOption<FSharpList<SessionSnapshot>> ReadSessionSnapshots() {
      if (!OperatingSystem.IsWindows())
        return null;
      nint sessions = 0;
      int count = 0;
      if (!WindowsNative.WTSEnumerateSessionsW(0, 0, 1, ref sessions, ref count))
        return null;
      try {
        // WTS_SESSION_INFOW: session id, station name pointer, connect state.
        int stride = IntPtr.Size == 8 ? 24 : 12;
        var snapshots = new System.Collections.Generic.List<SessionSnapshot>();
        for (int index = 0; index < count; ++index) {
          int sessionId = Marshal.ReadInt32(sessions, index * stride);
          nint buffer = 0;
          int bytes = 0;
          if (!WindowsNative.WTSQuerySessionInformationW(0, sessionId, 25, ref buffer, ref bytes))
            continue;
          try {
            WindowsNative.WTSINFOEX info = Marshal.PtrToStructure<WindowsNative.WTSINFOEX>(buffer);
            if (info.Level != 1)
              continue;
            WindowsNative.WTSINFOEX_LEVEL1 data = info.Data;
            SessionLock lockState = data.SessionFlags == 0 ? SessionLock.Locked : data.SessionFlags == 1 ? SessionLock.Unlocked : SessionLock.Unknown;
            snapshots.Add(new SessionSnapshot(data.UserName, data.SessionState == 0, lockState, data.LastInputTime, data.CurrentTime));
          } finally {
            WindowsNative.WTSFreeMemory(buffer);
          }
        }
        return FSharpOption<FSharpList<SessionSnapshot>>.Some(ListModule.OfSeq(snapshots));
      } finally {
        WindowsNative.WTSFreeMemory(sessions);
      }
    }
  }
}
