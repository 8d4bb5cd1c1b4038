using System;
using System.IO;
using System.Threading.Tasks;
using Microsoft.FSharp.Core;

namespace Renvato
{
    /// <summary>
    /// The shared values StorageProbe reads: how long a path check may take, the lock around the
    /// pending check and the pending check itself. The module did not survive; written from
    /// StorageProbe.
    /// </summary>
    [CompilationMapping(SourceConstructFlags.Module)]
    internal static class TimeoutSettings
    {
        internal static TimeSpan ProbeTimeout => TimeSpan.FromSeconds(5.0);

        internal static readonly object TaskLock = new object();

        internal static FSharpOption<Task<bool>> PendingCheck;
    }

    public static partial class StorageProbe
    {
        /// <summary>
        /// Whether the directory is there (body written from PathCheck, its caller).
        /// </summary>
        internal static bool DirectoryExists(string path)
        {
            return Directory.Exists(path);
        }
    }
}
