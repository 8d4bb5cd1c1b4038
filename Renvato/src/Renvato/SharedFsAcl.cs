/*
 * Grants the built-in Users group Modify and Synchronize rights on directories under the common
 * application data folder, and does so only on Windows. EnsureDirectoryAccess passes fixed
 * function objects into GrantAccessOnce. GrantAccessOnce checks the platform, the location and
 * that the directory exists. It then claims a normalized key in the shared ProcessedPaths
 * dictionary, so each directory is handled at most once per process. The grant step writes an
 * inheritable rule to the directory's ACL and then calls GrantAccessToContents. Failures other
 * than access denied go to Sentry through CaptureError.
 */
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Runtime.InteropServices;
using System.Security.AccessControl;
using System.Security.Principal;
using Microsoft.FSharp.Collections;
using Microsoft.FSharp.Core;
using Runtime = Microsoft.FSharp.Core.FSharpFunc<
  Microsoft.FSharp.Core.Unit,
  bool
>;
using Runtime1 = Microsoft.FSharp.Core.FSharpFunc<string, bool>;
using Runtime2 = Microsoft.FSharp.Core.FSharpFunc<string, string>;
using Runtime3 = Microsoft.FSharp.Core.FSharpFunc<
  string,
  Microsoft.FSharp.Core.Unit
>;
using Runtime4 = Microsoft.FSharp.Core.FSharpFunc<
  System.Exception,
  Microsoft.FSharp.Core.Unit
>;
using Runtime5 = Microsoft.FSharp.Core.FSharpFunc<
  string,
  System.Collections.Generic.IEnumerable<System.IO.FileInfo>
>;
using Sentry;

namespace Renvato
{
  [CompilationMapping(SourceConstructFlags.Module)]
  public static partial class SharedFsAcl
  {
    internal static bool IsWindowsPlatform()
    {
      return RuntimeInformation.IsOSPlatform(OSPlatform.Windows);
    }

    internal static string NormalizeDirectoryPath(string path)
    {
      // Trims every trailing separator and then appends exactly one, so "C:\ProgramData\\" and
      // "C:\ProgramData" both become "C:\ProgramData\", and a root "C:\" stays "C:\".
      return Path
          .GetFullPath(path)
          .TrimEnd(new char[2]
          {
              Path.DirectorySeparatorChar,
              Path.AltDirectorySeparatorChar
          })
          + Path.DirectorySeparatorChar;
    }

    [CompilationArgumentCounts(new int[2] { 1, 1 })]
    internal static bool IsPathWithin(string basePath, string path)
    {
      bool c;
      try
      {
        c = Path
            .GetFullPath(path)
            .StartsWith(basePath, StringComparison.OrdinalIgnoreCase);
      }
      catch (Exception)
      {
        c = false;
      }

      return c;
    }

    internal static bool IsInCommonAppData(string path)
    {
      bool result;
      try
      {
        string folderPath = Environment.GetFolderPath(
          Environment.SpecialFolder.CommonApplicationData
        );

        // An empty folder path (the special folder cannot be resolved) counts as not inside, and
        // any exception while resolving it also yields false.
        result =
          string.IsNullOrEmpty(folderPath)
            ? false
            : IsPathWithin(NormalizeDirectoryPath(folderPath), path);
      }
      catch (Exception)
      {
        result = false;
      }

      return result;
    }

    internal static bool IsAccessDenied(Exception error)
    {
      // Only these two exception types count as access denied; GrantAccessOnce drops them without
      // reporting.
      return error is UnauthorizedAccessException || error is System.Security.SecurityException
        ? true
        : false;
    }

    internal static void CaptureError(Exception error)
    {
      try
      {
        // Reporting must never throw into the caller, so any failure inside the Sentry call is
        // swallowed.
        SentrySdk.CaptureException(error);
      }
      catch (Exception)
      {
      }
    }

    [CompilationArgumentCounts(
      new int[8] { 1, 1, 1, 1, 1, 1, 1, 1 }
    )]
    internal static void GrantAccessOnce(
      Runtime a,
      Runtime1 b,
      Runtime1 c,
      Runtime2 d,
      Runtime3 e,
      Runtime4 f,
      ConcurrentDictionary<string, bool> g,
      string h
    )
    {
      if (!a.Invoke(null))
      {
        return;
      }

      if (!b.Invoke(h))
      {
        return;
      }

      try
      {
        if (c.Invoke(h))
        {
          string key = d.Invoke(h);
          // The key stays in g even if e then fails, so later calls for the same directory skip it
          // and do not retry.
          if (g.TryAdd(key, true))
          {
            try
            {
              e.Invoke(h);
            }
            catch (Exception ex)
            {
              // Access-denied errors from e are dropped without a report. Every other error goes
              // to f.
              if (IsAccessDenied(ex))
              {
                return;
              }
              else
              {
                f.Invoke(ex);
                return;
              }
            }
          }
        }
      }
      catch (Exception ex)
      {
        // Catches exceptions thrown by c or d, and by f itself, so this method never throws to its
        // caller.
        f.Invoke(ex);
      }
    }

    internal static SecurityIdentifier CreateWellKnownSid()
    {
      return new SecurityIdentifier(WellKnownSidType.BuiltinUsersSid, null);
    }

    [DebuggerNonUserCode]
    internal static FileSystemRights GetFullControlRights()
    {
      // Despite the method name, the value is Modify plus Synchronize, not FullControl.
      return FileSystemRights.Modify |
        FileSystemRights.Synchronize;
    }

    /// <summary>
    /// ContainerInherit with ObjectInherit and PropagationFlags.None applies the rule to the
    /// directory, its subdirectories and its files.
    /// </summary>
    internal static FileSystemAccessRule CreateInheritableAccessRule(SecurityIdentifier sid)
    {
      return new FileSystemAccessRule(
        sid,
        FileSystemRights.Modify |
        FileSystemRights.Synchronize,
        InheritanceFlags.ContainerInherit | InheritanceFlags.ObjectInherit,
        PropagationFlags.None,
        AccessControlType.Allow
      );
    }

    /// <summary>
    /// Same rights as the inheritable rule, but with no inheritance, so it affects only the object
    /// it is set on.
    /// </summary>
    internal static FileSystemAccessRule CreateAccessRule(SecurityIdentifier sid)
    {
      return new FileSystemAccessRule(
        sid,
        FileSystemRights.Modify |
        FileSystemRights.Synchronize,
        InheritanceFlags.None,
        PropagationFlags.None,
        AccessControlType.Allow
      );
    }

    /// <summary>
    /// Returns false without writing when HasAccessRule finds a matching rule for the Users SID
    /// among both explicit and inherited rules. Otherwise it returns true after writing.
    /// </summary>
    internal static bool AddAdminAccessRule(DirectoryInfo directory)
    {
      SecurityIdentifier sid = new SecurityIdentifier(
        WellKnownSidType.BuiltinUsersSid,
        null
      );

      DirectorySecurity accessControl = directory.GetAccessControl();
      AuthorizationRuleCollection accessRules = accessControl.GetAccessRules(
        true,
        true,
        typeof(SecurityIdentifier)
      );

      if (HasAccessRule(accessRules, sid))
      {
        return false;
      }

      bool flag = false;
      // Set replaces any existing allow rules for this SID with the single inheritable rule.
      accessControl.ModifyAccessRule(
        AccessControlModification.Set,
        new FileSystemAccessRule(
          sid,
          FileSystemRights.Modify |
          FileSystemRights.Synchronize,
          InheritanceFlags.ContainerInherit | InheritanceFlags.ObjectInherit,
          PropagationFlags.None,
          AccessControlType.Allow
        ),
        out flag
      );

      // The ACL change takes effect only when it is written back here. This call can throw when
      // the process lacks rights; GrantAccessOnce treats that as access denied.
      directory.SetAccessControl(accessControl);
      return true;
    }

    [CompilationMapping(SourceConstructFlags.Value)]
    internal static string[] ProtectedPaths => KnownNameTables.KnownNames;

    internal static EnumerationOptions CreateEnumerationOptions()
    {
      EnumerationOptions enumerationOptions =
        new EnumerationOptions();
      // Reparse points such as junctions and symbolic links are skipped, so the recursive walk
      // stays inside the real tree and cannot loop.
      enumerationOptions.AttributesToSkip = FileAttributes.ReparsePoint;
      enumerationOptions.RecurseSubdirectories = true;
      enumerationOptions.IgnoreInaccessible = true;
      return enumerationOptions;
    }

    [CompilationArgumentCounts(new int[3] { 1, 1, 1 })]
    internal static void ReportFailure(string path, Exception error, int count)
    {
      // Wraps the original error as the inner exception of a new InvalidOperationException. Its
      // message is formatted from a resource string with count and then path.
      Exception a2 = new InvalidOperationException(
        PrintfModule.PrintFormatToStringThen<string>(
          new PrintfFormat<string, Unit, string, string, Tuple<int, string>>(
            ResourceDecoder.LookupString(-1293300207),
            new object[2] { count, path },
            null
          )
        ),
        error
      );

      CaptureError(a2);
    }

    [CompilationMapping(SourceConstructFlags.Value)]
    internal static ConcurrentDictionary<string, bool> ProcessedPaths => GrantedPaths;

    public static void EnsureDirectoryAccess(string path)
    {
      // All calls share ProcessedPaths, so the once-only guarantee holds across the whole process
      // and not per call.
      GrantAccessOnce(
        WindowsPlatformCheck.WindowsPlatformCheckInstance,
        SpecialFolderCheck.SpecialFolderCheckInstance,
        DirectoryExistsCheck.DirectoryExistsCheckInstance,
        NormalizePathFunc.NormalizePathFuncInstance,
        GrantAccessIfExists.GrantAccessIfExistsInstance,
        ReportErrorFunc.ReportErrorFuncInstance,
        ProcessedPaths,
        path);
    }

    public static string CreateSecureDirectory(string path)
    {
      // The directory is created first so the existence check in GrantAccessOnce passes.
      // CreateDirectory does nothing for a directory that already exists.
      Directory.CreateDirectory(path);
      EnsureDirectoryAccess(path);
      return path;
    }

    [Serializable]
    internal sealed class WindowsPlatformCheck : Runtime
    {
      internal static readonly WindowsPlatformCheck WindowsPlatformCheckInstance = new WindowsPlatformCheck();

      [DebuggerNonUserCode]
      internal WindowsPlatformCheck()
      {
      }

      /// <summary>
      /// Same test as IsWindowsPlatform. It is wrapped as a function so GrantAccessOnce can take it
      /// as a parameter.
      /// </summary>
      public override bool Invoke(Unit _arg1)
      {
        return RuntimeInformation.IsOSPlatform(OSPlatform.Windows);
      }
    }

    [Serializable]
    internal sealed class SpecialFolderCheck : Runtime1
    {
      internal static readonly SpecialFolderCheck SpecialFolderCheckInstance = new SpecialFolderCheck();

      [DebuggerNonUserCode]
      internal SpecialFolderCheck()
      {
      }

      public override bool Invoke(string s)
      {
        return IsInCommonAppData(s);
      }
    }

    [Serializable]
    internal sealed class DirectoryExistsCheck : Runtime1
    {
      internal static readonly DirectoryExistsCheck DirectoryExistsCheckInstance = new DirectoryExistsCheck();

      [DebuggerNonUserCode]
      internal DirectoryExistsCheck()
      {
      }

      public override bool Invoke(string s)
      {
        // Exists is false for a missing path and for a path that names a file, so files are never
        // granted.
        return new DirectoryInfo(s).Exists;
      }
    }

    [Serializable]
    internal sealed class NormalizePathFunc : Runtime2
    {
      internal static readonly NormalizePathFunc NormalizePathFuncInstance = new NormalizePathFunc();

      [DebuggerNonUserCode]
      internal NormalizePathFunc()
      {
      }

      public override string Invoke(string s)
      {
        // Normalizing the key makes different spellings of one directory, such as with or without
        // a trailing separator, claim the same entry in ProcessedPaths.
        return NormalizeDirectoryPath(new DirectoryInfo(s).FullName);
      }
    }

    [Serializable]
    internal sealed class GrantAccessIfExists : Runtime3
    {
      internal static readonly GrantAccessIfExists GrantAccessIfExistsInstance = new GrantAccessIfExists();

      [DebuggerNonUserCode]
      internal GrantAccessIfExists()
      {
      }

      public override Unit Invoke(string s)
      {
        DirectoryInfo directoryInfo = new DirectoryInfo(s);
        // The directory can be removed between the existence check in GrantAccessOnce and this
        // call, so existence is checked again here.
        if (directoryInfo.Exists)
        {
          // Its result is ignored, so GrantAccessToContents runs even when the rule was already
          // present.
          AddAdminAccessRule(directoryInfo);
          GrantAccessToContents(directoryInfo);
          return null;
        }

        return null;
      }
    }

    [Serializable]
    internal sealed class ReportErrorFunc : Runtime4
    {
      internal static readonly ReportErrorFunc ReportErrorFuncInstance = new ReportErrorFunc();

      [DebuggerNonUserCode]
      internal ReportErrorFunc()
      {
      }

      public override Unit Invoke(Exception ex)
      {
        CaptureError(ex);
        return null;
      }
    }

    [Serializable]
    internal sealed class EnumerateFilesFunc : Runtime5
    {
      public DirectoryInfo dirInfo;
      public EnumerationOptions options;
      /// <summary>
      /// A shared reference cell that lets the caller see an enumeration failure after the call,
      /// because this function returns an empty sequence instead of throwing.
      /// </summary>
      public FSharpRef<Exception> enumerationError;

      [DebuggerNonUserCode]
      internal EnumerateFilesFunc(DirectoryInfo directory, EnumerationOptions enumerationOptions, FSharpRef<Exception> error)
      {
        dirInfo = directory;
        options = enumerationOptions;
        enumerationError = error;
      }

      public override IEnumerable<FileInfo> Invoke(string s)
      {
        IEnumerable<FileInfo> files;
        try
        {
          files = dirInfo.EnumerateFiles(s, options);
        }
        catch (Exception ex)
        {
          // Records the failure and returns an empty sequence, so callers must check
          // enumerationError to tell "no files" apart from "could not enumerate".
          enumerationError.contents = ex;
          files = SeqModule.Empty<FileInfo>();
        }

        return files;
      }
    }
  }
}
