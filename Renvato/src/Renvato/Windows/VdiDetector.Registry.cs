using System;
using Microsoft.FSharp.Core;
using Microsoft.Win32;

namespace Renvato.Windows;

// The registry readers of VdiDetector did not survive; written from their callers. Every read
// failure (no such key or value, wrong kind, no access, not Windows) reads as absent.
public static partial class VdiDetector
{
    internal static FSharpOption<int> ReadRegistryDword(RegistryKey hive, string path, string name)
    {
        try
        {
            using RegistryKey key = hive.OpenSubKey(path, false);
            return key != null && key.GetValue(name) is int value ? FSharpOption<int>.Some(value) : null;
        }
        catch (Exception)
        {
            return null;
        }
    }

    internal static FSharpOption<string> ReadRegistryString(RegistryKey hive, string path, string name)
    {
        try
        {
            using RegistryKey key = hive.OpenSubKey(path, false);
            return key != null && key.GetValue(name) is string value ? FSharpOption<string>.Some(value) : null;
        }
        catch (Exception)
        {
            return null;
        }
    }

    internal static bool RegistryKeyExists(RegistryKey hive, string path)
    {
        try
        {
            using RegistryKey key = hive.OpenSubKey(path, false);
            return key != null;
        }
        catch (Exception)
        {
            return false;
        }
    }
}
