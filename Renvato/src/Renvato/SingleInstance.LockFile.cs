using System;
using System.IO;
using System.Text;
using Microsoft.FSharp.Core;

namespace Renvato;

public static partial class SingleInstance
{
    /// <summary>
    /// Creates the lock file only when none exists and writes the pid into it. None when the
    /// file exists already or cannot be created.
    /// </summary>
    internal static FSharpOption<FileStream> TryCreateLockFile(string lockFilePath, int pid)
    {
        try
        {
            Directory.CreateDirectory(Path.GetDirectoryName(lockFilePath));
            FileStream stream = new FileStream(lockFilePath, FileMode.CreateNew, FileAccess.Write, FileShare.Read);
            byte[] bytes = Encoding.UTF8.GetBytes(pid.ToString());
            stream.Write(bytes, 0, bytes.Length);
            stream.Flush();
            return FSharpOption<FileStream>.Some(stream);
        }
        catch (Exception)
        {
            return null;
        }
    }

    /// <summary>Replaces the lock file's pid with this one; false when it cannot be written.</summary>
    internal static bool TryOverwriteLockFile(string lockFilePath, int pid)
    {
        try
        {
            File.WriteAllText(lockFilePath, pid.ToString());
            return true;
        }
        catch (Exception)
        {
            return false;
        }
    }
}
