/*
 * Keeps one instance per app name on a machine by using a lock file that records a process ID.
 * Acquire checks the name, then AcquireInternal tries to create the file. If that fails, it reads
 * the recorded PID and reports AlreadyRunning when that process is alive. Otherwise it deletes the
 * stale file and retries, falling back to overwriting it in place. ReleaseLock deletes the file,
 * and every outcome comes back as an InstanceResult, a closed set of three cases that can be
 * ordered.
 */
using System;
using System.IO;
using System.Diagnostics;
using System.Runtime.InteropServices;
using Microsoft.FSharp.Core;

namespace Renvato;

public static partial class SingleInstance
{
    /// <summary>
    /// Reads the effective user ID through libc. It is only called off Windows, where it gives each
    /// user a separate lock folder in the temp directory.
    /// </summary>
    [DllImport("libc", EntryPoint = "geteuid", CallingConvention = CallingConvention.Cdecl)]
    internal static extern uint Geteuid();

    /// <summary>
    /// ProcessId is None when the file can't be read or its trimmed content is not an integer.
    /// </summary>
    [Serializable]
    internal sealed record LockFileInfo(string Path, FSharpOption<int> ProcessId);

    /// <summary>
    /// Any failure to look up the PID, such as there being no process with that ID, is reported as
    /// not running.
    /// </summary>
    internal static bool IsProcessRunning(int pid)
    {
        try
        {
            var proc = Process.GetProcessById(pid);
            return !proc.HasExited;
        }
        catch (ArgumentException)
        {
            return false;
        }
        catch (InvalidOperationException)
        {
            return false;
        }
        catch (Exception)
        {
            return false;
        }
    }

    internal static int GetCurrentProcessId()
    {
        return Process.GetCurrentProcess().Id;
    }

    /// <summary>
    /// On Windows the folder sits under the machine-wide common application data folder, so all
    /// users share it. Elsewhere the euid goes into the folder name.
    /// </summary>
    internal static string BuildLockPath(bool isWindows, string tempPath, string appData, uint euidOrZero)
    {
        if (isWindows)
            return Path.Combine(appData, "Renvato.lock");
        else
            return Path.Combine(tempPath, $"renvato-{euidOrZero}.lock");
    }

    internal static string GetLockFilePath(string appName)
    {
        var isWindows = RuntimeInformation.IsOSPlatform(OSPlatform.Windows);
        var lockPath = isWindows
            ? BuildLockPath(true, string.Empty, Environment.GetFolderPath(Environment.SpecialFolder.CommonApplicationData), 0u)
            : BuildLockPath(false, Path.GetTempPath(), string.Empty, Geteuid());
        // The lock file sits in a folder named by BuildLockPath, e.g.
        // "/tmp/renvato-1000.lock/Bench.lock" for euid 1000 and app name "Bench".
        return Path.Combine(lockPath, $"{appName}.lock");
    }

    /// <summary>
    /// The text is trimmed before parsing, so " 4321\n" yields Some 4321. Non-numeric text, an
    /// empty read result or any exception yields None.
    /// </summary>
    internal static FSharpOption<int> ReadLockFileProcessId(string lockFilePath)
    {
        try
        {
            var content = BraveBex.Lib.PathSecurity.safeReadAllText(lockFilePath, null);
            if (content is null) return null;
            var pidStr = content.Value.Trim();
            if (int.TryParse(pidStr, out var pid)) return FSharpOption<int>.Some(pid);
            return null;
        }
        catch (Exception)
        {
            return null;
        }
    }

    /// <summary>
    /// Makes up to three attempts and sleeps 200 ms after each of the first two failures, so a file
    /// that stays undeletable costs about 400 ms before false. A missing file counts as success. A
    /// read-only flag is cleared first so that Delete is not refused.
    /// </summary>
    internal static bool TryDeleteLockFile(string filePath)
    {
        var maxRetries = 3;
        var retryCount = 0;
        var success = false;

        while (!success && retryCount < maxRetries)
        {
            try
            {
                if (BraveBex.Lib.PathSecurity.safeFileExists(filePath, null))
                {
                    var attrs = File.GetAttributes(filePath);
                    if (attrs.HasFlag(FileAttributes.ReadOnly))
                        File.SetAttributes(filePath, attrs & ~FileAttributes.ReadOnly);
                    File.Delete(filePath);
                }
                success = true;
            }
            catch (Exception)
            {
                retryCount++;
                if (retryCount < maxRetries)
                {
                    System.Threading.Thread.Sleep(200);
                }
            }
        }

        return success;
    }

    internal static LockFileInfo CreateLockFileInfo(string lockFilePath)
    {
        return new LockFileInfo(lockFilePath, ReadLockFileProcessId(lockFilePath));
    }

    /// <summary>
    /// A lock with no readable PID counts as stale, since there is no process to check.
    /// </summary>
    internal static bool IsStaleLock(LockFileInfo lockFileInfo)
    {
        if (lockFileInfo.ProcessId is not null)
            return !IsProcessRunning(lockFileInfo.ProcessId.Value);
        else
            return true;
    }

    /// <summary>
    /// True only when the lock is stale and its file was removed. False covers both a live owner
    /// and a failed delete.
    /// </summary>
    internal static bool CanReclaimLock(LockFileInfo lockFileInfo)
    {
        if (IsStaleLock(lockFileInfo))
            return TryDeleteLockFile(lockFileInfo.Path);
        else
            return false;
    }

    /// <summary>
    /// A successfully created stream is closed at once, so no handle stays open after Acquired is
    /// returned.
    /// </summary>
    internal static InstanceResult AcquireInternal(string appName)
    {
        var lockFilePath = GetLockFilePath(appName);
        var currentPid = GetCurrentProcessId();

        var lockFileStream = TryCreateLockFile(lockFilePath, currentPid);
        if (lockFileStream is not null)
        {
            lockFileStream.Value.Close();
            lockFileStream.Value.Dispose();
            return InstanceResult.Acquired;
        }

        var lockFileInfo = CreateLockFileInfo(lockFilePath);
        // A live recorded PID takes priority over any attempt to reclaim the lock.
        if (lockFileInfo.ProcessId is not null && IsProcessRunning(lockFileInfo.ProcessId.Value))
            return InstanceResult.AlreadyRunning;

        if (CanReclaimLock(lockFileInfo))
        {
            System.Threading.Thread.Sleep(100);
            var retryStream = TryCreateLockFile(lockFilePath, currentPid);
            if (retryStream is not null)
            {
                retryStream.Value.Close();
                retryStream.Value.Dispose();
                return InstanceResult.Acquired;
            }
            // Reaching here means the stale file was removed but the second create still failed.
            return InstanceResult.CreateAcquisitionFailed($"Failed to create lock file: {lockFilePath}");
        }

        // Reached when the delete inside CanReclaimLock failed, or when the owner's state changed
        // between checks. Overwriting in place is the last attempt, and its failure message
        // reports the delete.
        if (TryOverwriteLockFile(lockFilePath, currentPid))
            return InstanceResult.Acquired;

        return InstanceResult.CreateAcquisitionFailed($"Failed to delete stale lock file: {lockFilePath}");
    }

    public static InstanceResult Acquire(string appName)
    {
        // A blank name is returned as a failure instead of throwing.
        if (String.IsNullOrWhiteSpace(appName)) return InstanceResult.CreateAcquisitionFailed("App name cannot be empty or null");
        return AcquireInternal(appName);
    }

    public static bool ReleaseLock(string appName)
    {
        if (String.IsNullOrWhiteSpace(appName)) return false;
        var lockFilePath = GetLockFilePath(appName);
        // A lock file that is already gone gives true.
        return TryDeleteLockFile(lockFilePath);
    }

    [Serializable]
    public abstract record InstanceResult : IComparable<InstanceResult>, IComparable
    {
        /// <summary>
        /// The two cases without a reason are shared single instances, exposed through Acquired and
        /// AlreadyRunning.
        /// </summary>
        internal static readonly InstanceResult AcquiredInstance = new _Acquired();
        internal static readonly InstanceResult AlreadyRunningInstance = new _AlreadyRunning();

        public static InstanceResult Acquired => AcquiredInstance;
        public bool IsAcquired => this is _Acquired;
        public static InstanceResult AlreadyRunning => AlreadyRunningInstance;
        public bool IsAlreadyRunning => this is _AlreadyRunning;
        public static InstanceResult CreateAcquisitionFailed(string reason) => new AcquisitionFailed(reason);
        public bool IsAcquisitionFailed => this is AcquisitionFailed;

        /// <summary>
        /// Case order for sorting: Acquired is 0, AlreadyRunning is 1 and AcquisitionFailed is 2.
        /// </summary>
        public int Tag => this is AcquisitionFailed ? 2 : this is _AlreadyRunning ? 1 : 0;

        public int CompareTo(InstanceResult other)
        {
            if (other is null) return 1;
            // For example, Acquired compared with AcquisitionFailed gives 0 - 2 = -2, and only the
            // sign is meaningful.
            if (Tag != other.Tag) return Tag - other.Tag;
            // Equal tags make the cast safe, and two failures are ordered by their Reason strings
            // compared ordinally.
            if (this is AcquisitionFailed failed)
                return string.CompareOrdinal(failed.Reason, ((AcquisitionFailed)other).Reason);
            return 0;
        }

        /// <summary>
        /// A null object casts to null and gives 1, while any object that is not an InstanceResult
        /// throws InvalidCastException.
        /// </summary>
        public int CompareTo(object obj) => CompareTo((InstanceResult)obj);

        [Serializable]
        public sealed record AcquisitionFailed(string Reason) : InstanceResult;

        [Serializable]
        internal sealed record _Acquired : InstanceResult;

        [Serializable]
        internal sealed record _AlreadyRunning : InstanceResult;
    }
}
