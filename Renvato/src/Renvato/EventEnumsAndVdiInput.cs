using System;
using Microsoft.FSharp.Core;

namespace Renvato
{
    /// <summary>
    /// The values rise with severity from Information to Critical, so numeric comparisons can order
    /// them.
    /// </summary>
    [Serializable]
    [CompilationMapping(SourceConstructFlags.SumType)]
    public enum EventEntryType : int
    {
        Information = 0,
        Warning = 1,
        Error = 2,
        Critical = 3,
    }

    /// <summary>
    /// The values rise with span width from Minute to Week.
    /// </summary>
    [Serializable]
    [CompilationMapping(SourceConstructFlags.SumType)]
    public enum SensorLogResolution : int
    {
        Minute = 0,
        Hour = 1,
        Day = 2,
        Week = 3,
    }
}

namespace Renvato.Tests.Vdi.Platform
{
    /// <summary>
    /// Frame is zero and therefore the default value. Only Frame means an image was captured.
    /// </summary>
    [Serializable]
    [CompilationMapping(SourceConstructFlags.SumType)]
    public enum CaptureOutcome : int
    {
        Frame = 0,
        Timeout = 1,
        CursorOnly = 2,
        Error = 3,
    }

    /// <summary>
    /// Implementations decide how the key press reaches the target. This type only fixes the
    /// contract.
    /// </summary>
    /// <summary>
    /// Windows virtual-key codes sent by InputSimulator; only the key the VDI latency test
    /// presses is listed.
    /// </summary>
    public enum VirtualKey : ushort
    {
        VK_F13 = 0x7C,
    }

    [Serializable]
    [AbstractClass]
    [CompilationMapping(SourceConstructFlags.SumType)]
    public abstract class InputSimulator
    {
        /// <summary>
        ///     Sends a key press to the specified key.
        /// </summary>
        public abstract void SendKeyPress(VirtualKey key);
    }
}
