using System;
using System.Runtime.InteropServices;
using Microsoft.FSharp.Core;

namespace Renvato.Brightness;

// The two readers of Mac did not survive; written from their callers over the symbols
// ensureFrameworkLoaded resolves. Brightness is reported in percent.
public static partial class Mac
{
    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
    internal delegate int DisplayServicesGetBrightnessFn(uint display, out float brightness);

    /// <summary>
    /// The given display, or the main display, read through DisplayServicesGetBrightness; None when
    /// the framework or the symbol is missing or the call fails.
    /// </summary>
    internal static FSharpOption<int> readBuiltInDisplayBrightness(FSharpOption<uint> display)
    {
        if (!OperatingSystem.IsMacOS())
            return null;
        ensureFrameworkLoaded();
        if (displayServicesGetBrightness == 0)
            return null;
        uint id = display != null ? display.Value : CGMainDisplayID();
        var get = Marshal.GetDelegateForFunctionPointer<DisplayServicesGetBrightnessFn>(displayServicesGetBrightness);
        if (get(id, out float brightness) != 0)
            return null;
        return FSharpOption<int>.Some((int)Math.Round(brightness * 100.0));
    }

    /// <summary>
    /// The first online display that answers.
    /// </summary>
    public static FSharpOption<int> getBrightness()
    {
        if (!OperatingSystem.IsMacOS())
            return null;
        uint[] displays = new uint[16];
        uint count = 0;
        if (CGGetOnlineDisplayList((uint)displays.Length, displays, ref count) != 0)
            return null;
        for (int index = 0; index < count; ++index)
        {
            FSharpOption<int> value = readBuiltInDisplayBrightness(FSharpOption<uint>.Some(displays[index]));
            if (value != null)
                return value;
        }
        return null;
    }
}
