using System;
using System.IO;
using Microsoft.FSharp.Core;

public static class InstallDetector
{
    /// <summary>
    /// Returns false for blank input and for any I/O or path exception.
    /// </summary>
    public static bool IsInstalledDirectory(string path)
    {
        if (string.IsNullOrWhiteSpace(path))
        {
            return false;
        }
        try
        {
            string root;
            if (path.EndsWith(ResourceDecoder.LookupString(-1293383404), StringComparison.OrdinalIgnoreCase))
            {
                root = path;
            }
            else
            {
                FSharpOption<string> appRoot = FindAppRoot(path);
                // With no matching ancestor, the input path itself is checked.
                root = appRoot != null ? appRoot.Value : path;
            }
            return Directory.Exists(Path.Combine(root, ResourceDecoder.LookupString(-1293383421), ResourceDecoder.LookupString(-1293383310)));
        }
        catch (Exception)
        {
            return false;
        }
    }

    /// <summary>
    /// Walks up through parent directories until a path ends with the suffix. Returns null at the
    /// root or on empty input.
    /// </summary>
    internal static FSharpOption<string> FindAppRoot(string path)
    {
        while (true)
        {
            if (string.IsNullOrEmpty(path))
            {
                return null;
            }
            if (path.EndsWith(ResourceDecoder.LookupString(-1293383404), StringComparison.OrdinalIgnoreCase))
            {
                return FSharpOption<string>.Some(path);
            }
            string parent = Path.GetDirectoryName(path);
            if (string.IsNullOrEmpty(parent))
            {
                return null;
            }
            path = parent;
        }
    }
}
