/*
 * Resolves a relative path against a base directory and exposes module state kept in HandleCache.
 * ResolveSafePath canonicalizes both paths. It accepts the result only if it lies under the base
 * and names an existing file, and returns an FSharpResult either way. LoadedModuleHandles and
 * DllDirectory read and write HandleCache's static fields, so every caller in the process shares
 * the same list and value.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Runtime.InteropServices;
using Microsoft.FSharp.Core;

[CompilationMapping(SourceConstructFlags.Module)]
public static partial class PathGuard{
    [DllImport("kernel32.dll", EntryPoint="SetDllDirectory", SetLastError=true)]
    internal static extern bool SetDllDirectory(string lpPathName);
    public static FSharpResult<string,string> ResolveSafePath(string basePath,string  relativePath) {
      unchecked {try {
      // The separator is appended so that a base of C:\app does not accept C:\app2\x. If
      // relativePath is rooted, Path.Combine returns it unchanged, and the prefix test rejects it
      // when it lies outside the base. Resolving to the base itself also fails, since C:\app does
      // not start with C:\app\.
      var resolvedBase=Path.GetFullPath(basePath);var normalizedBase=(resolvedBase.TrimEnd(new []{Path.DirectorySeparatorChar, 
                                               Path.AltDirectorySeparatorChar}))+Path.DirectorySeparatorChar;var resolvedPath=Path.GetFullPath(Path.Combine(resolvedBase, 
                                            relativePath));if(!(resolvedPath.StartsWith(normalizedBase, 
                                            StringComparison.OrdinalIgnoreCase))) {
      return FSharpResult<string, string>.NewError((ResourceDecoder.LookupString(-1293333856))+relativePath);
      } else {
      // An existing directory fails File.Exists, so only files are returned.
      if(!(File.Exists(resolvedPath))) {
      return FSharpResult<string, string>.NewError((ResourceDecoder.LookupString(-1293333764))+relativePath);
      } else {
      return FSharpResult<string, string>.NewOk(resolvedPath);
      }
      }
      } catch (System.Exception err) {
      // Exceptions from path resolution, such as from GetFullPath on a malformed path, become an
      // Error carrying the exception message.
      return FSharpResult<string, string>.NewError((ResourceDecoder.LookupString(-1293333819))+err.Message);
      }
      }
      }
    /// <summary>
    /// This returns the shared list instance itself, so changes made by a caller are seen by all.
    /// </summary>
    internal static List<nint> LoadedModuleHandles {get {
      return HandleCache.HandleList;
    } }
    internal static FSharpOption<string> DllDirectory{get {
      return HandleCache.LastTag;
    }set {
      HandleCache.LastTag=value;
    } }
}

/// <summary>
/// PathGuard's module state: the native module handles it loaded and the last DLL directory set.
/// </summary>
internal static class HandleCache
{
    /// <summary>
    /// readonly fixes only the reference; the list's contents stay mutable.
    /// </summary>
    internal static readonly List<nint> HandleList = new List<nint>();
    /// <summary>
    /// null represents None.
    /// </summary>
    internal static FSharpOption<string> LastTag;
}
