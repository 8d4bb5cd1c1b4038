/*
 * Groups fixed buffer sizes, an exception-swallowing byte wrapper and macOS native bindings whose
 * state lives in NativeHandles. EnsureLibraryLoaded opens DisplayServices at most once per
 * successful load and stores its get and set brightness entry points in SymbolAddressA and
 * SymbolAddressB, so it must run before those addresses are read.
 */
using System;
using Microsoft.FSharp.Core;

public static partial class SafeBufferOps
{
    internal static int GetLargeBufferSize()
    {
        return 256;
    }

    internal static int GetSmallBufferSize()
    {
        return 128;
    }

    internal static FSharpOption<byte[]> TryProcessBytes(byte[] raw) {
        try {
            // Any exception from macosWorkAround becomes None, so callers only test the option.
            return FSharpOption<byte[]>.Some(macosWorkAround(raw));
        } catch (Exception) {
            return null;
        }
    }
}

public static partial class NativeDisplayInterop
{
    [System.Runtime.InteropServices.DllImport("/usr/lib/libdl.dylib", EntryPoint="dlopen")]
    public static extern IntPtr DlOpen(string path, int flags);

    [System.Runtime.InteropServices.DllImport("/usr/lib/libdl.dylib", EntryPoint="dlsym")]
    public static extern IntPtr DlSym(IntPtr handle, string symbol);

    [System.Runtime.InteropServices.DllImport("/System/Library/Frameworks/CoreGraphics.framework/CoreGraphics", EntryPoint="CGMainDisplayID")]
    public static extern UInt32 CGMainDisplayID();

    [System.Runtime.InteropServices.DllImport("/System/Library/Frameworks/CoreGraphics.framework/CoreGraphics", EntryPoint="CGGetOnlineDisplayList")]
    public static extern int CGGetOnlineDisplayList(UInt32 maxDisplays, UInt32[] onlineDisplays, ref UInt32 displayCount);

    /// <summary>
    /// The static constructor resets NativeHandles.NativeFlags to 0 before any member of this class
    /// is first used.
    /// </summary>
    static NativeDisplayInterop() {
        NativeHandles.NativeFlags = 0;
        _ = NativeHandles.NativeFlags;
    }

    /// <summary>
    /// These properties forward to NativeHandles fields, so code that reads NativeHandles directly
    /// sees the same handle and addresses.
    /// </summary>
    internal static nint DylibHandle
    {
        get { return NativeHandles.NativeHandle; }
        set { NativeHandles.NativeHandle = value; }
    }

    internal static nint SymbolAddressA
    {
        get { return NativeHandles.NativeContext; }
        set { NativeHandles.NativeContext = value; }
    }

    internal static nint SymbolAddressB
    {
        get { return NativeHandles.NativeBuffer; }
        set { NativeHandles.NativeBuffer = value; }
    }

    internal static void EnsureLibraryLoaded()
    {
        // Load the library's functions if not done already
        if (DylibHandle == IntPtr.Zero)
        {
            // If dlopen fails, the handle stays zero and the next call tries again. Symbols are
            // looked up only after a successful open, and dlsym gives zero for a name it cannot
            // find.
            DylibHandle = NativeDisplayInterop.DlOpen("/System/Library/PrivateFrameworks/DisplayServices.framework/DisplayServices", 2); // Open library
            if (DylibHandle != IntPtr.Zero)
            {
                SymbolAddressA = NativeDisplayInterop.DlSym(DylibHandle, "DisplayServicesGetBrightness");
                SymbolAddressB = NativeDisplayInterop.DlSym(DylibHandle, "DisplayServicesSetBrightness");
            }
        }
    }

    public static FSharpOption<int> TryGetOptionalValue()
    {
        // When sandboxed, the method returns None without calling
        // GetBrightnessApplePrivateApiTimeoutFail.
        if (Renvato.Sandbox.GetSandboxed())
        {
            return null;
        }
        return GetBrightnessApplePrivateApiTimeoutFail(null);
    }
}
