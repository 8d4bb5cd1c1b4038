/*
 * Declares the macOS dynamic-loader and CoreGraphics display functions, and loads the private
 * DisplayServices framework on demand to find its brightness getter and setter.
 * ensureFrameworkLoaded fills the three shared static handles on the first call that finds the
 * framework handle still zero. If dlopen fails they all stay zero and the next call tries again.
 * getBuiltInDisplayBrightness returns no value when sandboxed, and otherwise calls
 * readBuiltInDisplayBrightness with a null argument.
 */
using System;
using System.Runtime.InteropServices;
using Microsoft.FSharp.Core;

namespace Renvato.Brightness;

public static partial class Mac
{
    internal const string CoreGraphicsFramework =
        "/System/Library/Frameworks/CoreGraphics.framework/CoreGraphics";

    internal const string DisplayServicesFramework =
        "/System/Library/PrivateFrameworks/DisplayServices.framework/DisplayServices";

    [DllImport("/usr/lib/libdl.dylib")]
    public static extern nint dlopen(string path, int mode);

    [DllImport("/usr/lib/libdl.dylib")]
    public static extern nint dlsym(nint handle, string symbol);

    [DllImport(CoreGraphicsFramework)]
    public static extern uint CGMainDisplayID();

    [DllImport(CoreGraphicsFramework)]
    public static extern int CGGetOnlineDisplayList(
        uint maxDisplays,
        uint[] onlineDisplays,
        ref uint displayCount
    );

    /// <summary>
    /// Zero means not loaded yet or the last dlopen failed, which is the only condition
    /// ensureFrameworkLoaded checks before loading.
    /// </summary>
    internal static nint frameworkHandle = 0;
    /// <summary>
    /// Filled by dlsym only after a successful dlopen; stays zero if the symbol cannot be resolved.
    /// </summary>
    internal static nint displayServicesGetBrightness = 0;
    internal static nint displayServicesSetBrightness = 0;

    internal static void ensureFrameworkLoaded()
    {
        if (frameworkHandle == 0)
        {
            frameworkHandle = dlopen($"{DisplayServicesFramework}", 2);

            if (frameworkHandle != 0)
            {
                displayServicesGetBrightness = dlsym(frameworkHandle, "DisplayServicesGetBrightness");

                displayServicesSetBrightness = dlsym(frameworkHandle, "DisplayServicesSetBrightness");
            }
        }
    }

    public static FSharpOption<int> getBuiltInDisplayBrightness()
    {
        // A null FSharpOption is the F# None case, so a sandboxed process gets no value and no
        // read is attempted.
        if (Sandbox.IsSandboxed)
            return null;

        return readBuiltInDisplayBrightness(null);
    }
}
