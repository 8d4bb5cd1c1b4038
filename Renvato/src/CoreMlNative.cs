using System;
using System.Runtime.InteropServices;
using Microsoft.FSharp.Core;

/// <summary>
/// P/Invoke bindings into CoreML and the Objective-C runtime. Every call assumes an Objective-C
/// runtime and is only meaningful on macOS.
/// </summary>
public static class CoreMlNative
{
    [DllImport("/System/Library/Frameworks/CoreML.framework/CoreML", EntryPoint = "MLAllComputeDevices")]
    public static extern nint MLAllComputeDevices();

    [DllImport("/usr/lib/libobjc.dylib", EntryPoint = "objc_getClass")]
    public static extern nint objc_getClass(string name);

    [DllImport("/usr/lib/libobjc.dylib", EntryPoint = "sel_registerName")]
    public static extern nint sel_registerName(string name);

    /// <summary>
    /// The three objc_msgSend overloads share one entry point and differ only in the argument
    /// marshalled after the selector.
    /// </summary>
    [DllImport("/usr/lib/libobjc.dylib", EntryPoint = "objc_msgSend")]
    public static extern nint objc_msgSend(nint receiver, nint selector);

    [DllImport("/usr/lib/libobjc.dylib", EntryPoint = "objc_msgSend")]
    public static extern nint objc_msgSend(nint receiver, nint selector, nint argument);

    [DllImport("/usr/lib/libobjc.dylib", EntryPoint = "objc_msgSend")]
    public static extern nint objc_msgSend(nint receiver, nint selector, int argument);

    public static bool IsKindOfClass(nint instance, nint classHandle)
    {
        nint selector = sel_registerName(ResourceDecoder.LookupString(-1293241780));
        return objc_msgSend(instance, selector, classHandle) != IntPtr.Zero;
    }

    public static int GetCount(nint collection)
    {
        nint selector = sel_registerName(ResourceDecoder.LookupString(-1293240927));
        return (int)objc_msgSend(collection, selector);
    }

    public static nint ObjectAtIndex(nint collection, int index)
    {
        nint selector = sel_registerName(ResourceDecoder.LookupString(-1293240915));
        return objc_msgSend(collection, selector, index);
    }

    public static int GetLength(nint instance)
    {
        nint selector = sel_registerName(ResourceDecoder.LookupString(-1293240954));
        return (int)objc_msgSend(instance, selector);
    }

    /// <summary>
    /// Returns null when the device list is missing or empty, when no entry matches the class, or
    /// when any native call throws.
    /// </summary>
    public static FSharpOption<int> GetFirstDeviceLength()
    {
        try
        {
            nint devices = MLAllComputeDevices();
            if (devices == IntPtr.Zero)
            {
                return null;
            }
            nint countSelector = sel_registerName(ResourceDecoder.LookupString(-1293240927));
            int count = (int)objc_msgSend(devices, countSelector);
            if (count == 0)
            {
                return null;
            }
            nint deviceClass = objc_getClass(ResourceDecoder.LookupString(-1293240837));
            FSharpOption<int> result = null;
            for (int index = 0; index < count; index++)
            {
                nint indexSelector = sel_registerName(ResourceDecoder.LookupString(-1293240915));
                nint device = objc_msgSend(devices, indexSelector, index);
                if (IsKindOfClass(device, deviceClass))
                {
                    int length = GetLength(device);
                    // The value is floored at 16, so a length of 8 gives 16 and 40 gives 40. Later
                    // matches overwrite earlier ones, so the last matching device wins.
                    result = FSharpOption<int>.Some(16 < length ? length : 16);
                }
            }
            return result;
        }
        catch (Exception)
        {
            return null;
        }
    }
}
