// The sleep inhibitor ServerCommand's continuous network run holds (missing; written from that
// caller): on Windows it asks the system to stay awake while the handle is held
// (SetThreadExecutionState); elsewhere the handle holds nothing.
using System;
using System.Runtime.InteropServices;

namespace Renvato
{
  public static class SleepInhibitor
  {
    public enum Reason
    {
      SystemIdle,
    }

    public sealed class Handle : IDisposable
    {
      internal bool active;

      public void Dispose()
      {
        if (active)
        {
          SetThreadExecutionState(EsContinuous);
          active = false;
        }
      }
    }

    private const uint EsContinuous = 0x80000000u;
    private const uint EsSystemRequired = 0x00000001u;
    private const uint EsDisplayRequired = 0x00000002u;

    [DllImport("kernel32.dll")]
    private static extern uint SetThreadExecutionState(uint flags);

    /// <summary>Holds the system awake (and the display too when keepDisplay) until disposed.</summary>
    public static Handle KeepAwake(Reason reason, bool keepDisplay)
    {
      Handle handle = new Handle();
      if (OperatingSystem.IsWindows())
        handle.active = SetThreadExecutionState(EsContinuous | EsSystemRequired | (keepDisplay ? EsDisplayRequired : 0u)) != 0u;
      return handle;
    }
  }
}
