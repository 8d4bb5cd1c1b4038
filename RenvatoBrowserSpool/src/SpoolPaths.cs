/*
 * Resolves the data directory and the spool database and status file paths inside it. The
 * environment and platform are checked again on every call, so a changed RENVATO_DATA_DIR takes
 * effect on the next call.
 */
using System;
using System.IO;
using System.Text.Json;
using Microsoft.Data.Sqlite;

namespace Renvato.BrowserSpool;

public static class SpoolPaths
{
    public static string DataDirectory()
    {
        // A non-empty RENVATO_DATA_DIR replaces the platform default; an empty value counts as
        // unset.
        var overridePath = Environment.GetEnvironmentVariable("RENVATO_DATA_DIR");
        if (!string.IsNullOrEmpty(overridePath)) return overridePath;
        // Windows uses the machine-wide ProgramData folder, macOS uses the per-user Application
        // Support folder, and any other OS falls back to the per-user local application data
        // folder.
        return System.Runtime.InteropServices.RuntimeInformation.IsOSPlatform(System.Runtime.InteropServices.OSPlatform.Windows)
            ? Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.CommonApplicationData), "Renvato")
            : System.Runtime.InteropServices.RuntimeInformation.IsOSPlatform(System.Runtime.InteropServices.OSPlatform.OSX)
                ? Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.UserProfile), "Library", "Application Support", "Renvato")
                : Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData), "Renvato");
    }

    /// <summary>
    /// These only build paths and create nothing; Spool's constructor creates the parent directory
    /// of the path it is given.
    /// </summary>
    public static string SpoolPath() => Path.Combine(DataDirectory(), "browser_spool.db");
    public static string StatusPath() => Path.Combine(DataDirectory(), "browser-collection-status.json");
}
