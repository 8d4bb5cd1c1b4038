/*
 * Declares kernel32 imports to open a process, read its full image path and close the handle,
 * along with state for collecting process records. Image names are cached under an (int, long)
 * pair, and a separate set records which pairs have been seen. Collected lists are handed to the
 * callback supplied to the constructor.
 */
using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;
using System.Text;

internal sealed class ProcessReader : IFactory
{
    private readonly Clock _clock;
    private readonly Action<List<ProcessRecord>> _onProcesses;
    private readonly Func<int, string> _nameResolver;

    [DllImport("kernel32.dll", EntryPoint = "OpenProcess", SetLastError = true)]
    private static extern nint OpenProcess(int desiredAccess, bool inheritHandle, int processId);

    /// <summary>
    /// Unicode variant: size goes in as the builder's capacity in characters and comes back as the
    /// length written.
    /// </summary>
    [DllImport("kernel32.dll", EntryPoint = "QueryFullProcessImageName", CharSet = CharSet.Unicode, SetLastError = true)]
    private static extern bool QueryFullProcessImageName(nint process, int flags, StringBuilder exeName, ref int size);

    [DllImport("kernel32.dll", EntryPoint = "CloseHandle", SetLastError = true)]
    private static extern bool CloseHandle(nint handle);

    private readonly List<ProcessRecord> _records = new List<ProcessRecord>();
    private readonly Dictionary<(int, long), string> _imageNames = new Dictionary<(int, long), string>();
    private readonly HashSet<(int, long)> _seenKeys = new HashSet<(int, long)>();

    internal ProcessReader(Clock clock, Action<List<ProcessRecord>> onProcesses, Func<int, string> nameResolver)
    {
        _clock = clock;
        _onProcesses = onProcesses;
        _nameResolver = nameResolver;
    }
}
