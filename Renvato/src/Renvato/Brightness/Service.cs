/*
 * Picks a brightness reader by operating system at run time. Windows goes straight to
 * Windows.getBrightness. macOS tries the built-in display first and falls back to
 * Mac.getBrightness. Any other platform yields None.
 */
using System.Runtime.InteropServices;
using Microsoft.FSharp.Core;

namespace Renvato.Brightness;

public static class Service
{
    public static FSharpOption<int> getBrightness()
    {
        if (RuntimeInformation.IsOSPlatform(OSPlatform.Windows))
        {
            return Windows.getBrightness();
        }
        else if (RuntimeInformation.IsOSPlatform(OSPlatform.OSX))
        {
            FSharpOption<int> builtInBrightnessResult = Mac.getBuiltInDisplayBrightness();

            // A null result is None, which triggers the fallback to Mac.getBrightness.
            if (builtInBrightnessResult == null)
                return Mac.getBrightness();
            else
                return FSharpOption<int>.Some(builtInBrightnessResult.Value);
        }
        else
        {
            return null;
        }
    }
}
