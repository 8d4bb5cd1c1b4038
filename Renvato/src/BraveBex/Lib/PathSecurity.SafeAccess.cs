/*
 * Validates file system paths and then performs reads, writes, existence checks, listings and
 * stream opening only on the normalized path that validation returns. Every public file operation
 * first calls validateAndNormalizePath. None of them touches the file system when it yields None
 * (null in C#), and each catches exceptions and turns them into None, false or an empty array.
 * Callers can limit access by passing Some(list of root folders), and the getXxxAllowedPaths
 * helpers build such lists lazily from the platform's special folders. No state is shared between
 * calls, and the order of calls does not matter.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Threading.Tasks;
using Microsoft.FSharp.Control;
using Microsoft.FSharp.Core;

namespace BraveBex.Lib
{
    /// <summary>
    /// Provides centralized path validation and normalization using Path.GetFullPath
    /// to prevent path traversal attacks. All file/directory operations should use
    /// validated paths from this module.
    /// </summary>
    public static class PathSecurity
    {
            /// <summary>
            /// Validates and normalizes a path to prevent path traversal attacks.
            /// Returns the normalized path if valid, or None if invalid.
            /// Rejects paths containing ".." and validates against allowed root paths.
            /// </summary>
            public static FSharpOption<string> validateAndNormalizePath(string path, FSharpOption<IEnumerable<string>> allowedRootPaths)
            {
                // Null, empty and all-whitespace input is rejected before Path.GetFullPath is
                // called, because GetFullPath would throw on these.
                if (string.IsNullOrWhiteSpace(path))
                {
                    return null;
                }
                else
                {
                    try
                    {
                        // GetFullPath resolves a relative path against the process's current
                        // directory and collapses "." and ".." segments, so the same input can
                        // normalize differently if the working directory changes.
                        string normalizedPath = Path.GetFullPath(path);
                        // Both the raw input and the normalized result are checked, so any text
                        // with two dots in a row is refused even after GetFullPath has resolved
                        // it. This also refuses names such as "a..txt" that are not parent
                        // references.
                        if (normalizedPath.Contains("..") || path.Contains(".."))
                        {
                            return null;
                        }
                        else
                        {
                            // The check runs on the normalized string. Any character from the
                            // platform's invalid-path set gives None instead of reaching a file
                            // API.
                            char[] invalidChars = Path.GetInvalidPathChars();
                            if (normalizedPath.IndexOfAny(invalidChars) >= 0)
                            {
                                return null;
                            }
                            else
                            {
                                // None in the allowed-roots argument means no root restriction,
                                // and any well-formed path is accepted. Some with an empty
                                // sequence makes Any return false, so every path is rejected.
                                if (allowedRootPaths != null)
                                {
                                    IEnumerable<string> allowedPaths = allowedRootPaths.Value;
                                    string fullPath = normalizedPath;
                                    // Any stops at the first root that matches. With a lazily
                                    // built root list, later folders may never be looked up.
                                    if (allowedPaths.Any((string allowedPath) =>
                                        {
                                            try
                                            {
                                                // Trailing separators are removed from each root so
                                                // that "C:\Data\" and "C:\Data" give the same
                                                // prefix. An allowed root that cannot be normalized
                                                // counts as no match instead of failing the whole
                                                // check.
                                                string normalizedAllowedPath = Path.GetFullPath(allowedPath).TrimEnd(Path.DirectorySeparatorChar, Path.AltDirectorySeparatorChar);
                                                // A separator is added before the prefix test, so
                                                // the root "C:\Data" accepts "C:\Data\x.txt" but not
                                                // "C:\DataOld\x.txt". The Equals branch admits the
                                                // root folder itself. Both comparisons ignore case.
                                                return fullPath.StartsWith(normalizedAllowedPath + Path.DirectorySeparatorChar.ToString(), StringComparison.OrdinalIgnoreCase) || fullPath.Equals(normalizedAllowedPath, StringComparison.OrdinalIgnoreCase);
                                            }
                                            catch (Exception)
                                            {
                                                // Exceptions from one bad root are absorbed here, so
                                                // the remaining roots are still tried.
                                                return false;
                                            }
                                        }))
                                    {
                                        return FSharpOption<string>.Some(normalizedPath);
                                    }
                                    else
                                    {
                                        return null;
                                    }
                                }
                                else
                                {
                                    // Reached only when no root list was given. The path has
                                    // already passed the dot and invalid-character checks.
                                    return FSharpOption<string>.Some(normalizedPath);
                                }
                            }
                        }
                    }
                    catch (Exception)
                    {
                        // Exceptions thrown by GetFullPath, for example on malformed or
                        // unsupported paths, end as None, just like the explicit rejections.
                        return null;
                    }
                }
            }

            /// <summary>
            /// Safely reads all text from a file, validating the path first.
            /// Returns Some(text) if successful, None otherwise.
            /// </summary>
            public static FSharpOption<string> safeReadAllText(string path, FSharpOption<IEnumerable<string>> allowedRootPaths)
            {
                // Every public operation follows this shape: validate first, and use only the
                // normalized string returned. The caller's raw path is never passed to the file
                // API.
                FSharpOption<string> validatedPath = PathSecurity.validateAndNormalizePath(path, allowedRootPaths);
                if (validatedPath != null)
                {
                    string validatedPath1 = validatedPath.Value;
                    try
                    {
                        // Without the existence check a missing file would raise and be caught
                        // anyway. If the file disappears between the check and the read, the catch
                        // still returns None.
                        if (File.Exists(validatedPath1))
                        {
                            return FSharpOption<string>.Some(File.ReadAllText(validatedPath1));
                        }
                        else
                        {
                            return null;
                        }
                    }
                    catch (Exception)
                    {
                        return null;
                    }
                }
                else
                {
                    return null;
                }
            }

            /// <summary>
            /// Safely reads all text from a file asynchronously, validating the path first.
            /// Returns Some(text) if successful, None otherwise.
            /// </summary>
            public static FSharpAsync<FSharpOption<string>> safeReadAllTextAsync(string path, FSharpOption<IEnumerable<string>> allowedRootPaths)
            {
                // Delay makes sure the Task starts only when the F# async is actually run, and
                // each run starts a fresh validation and read instead of reusing one Task.
                return ExtraTopLevelOperators.DefaultAsyncBuilder.Delay(
                    FuncConvert.FromFunc<FSharpAsync<FSharpOption<string>>>(() => FSharpAsync.AwaitTask(PathSecurity.readAllTextOptionAsync(path, allowedRootPaths))));
            }

            /// <summary>
            /// Task-based body that the F# async wrapper awaits. It returns None (null) on every
            /// failure path, so the awaiting code never sees an exception from a read.
            /// </summary>
            private static async Task<FSharpOption<string>> readAllTextOptionAsync(string path, FSharpOption<IEnumerable<string>> allowedRootPaths)
            {
                FSharpOption<string> validatedPath = PathSecurity.validateAndNormalizePath(path, allowedRootPaths);
                if (validatedPath == null)
                {
                    return null;
                }
                string validatedPath1 = validatedPath.Value;
                try
                {
                    // The existence check runs synchronously before the await. Errors raised
                    // during the asynchronous read are also caught below, because the await sits
                    // inside the try.
                    if (File.Exists(validatedPath1))
                    {
                        // The whole file is loaded into memory as one string, so very large files
                        // cost memory in proportion to their size.
                        string content = await File.ReadAllTextAsync(validatedPath1);
                        return FSharpOption<string>.Some(content);
                    }
                    else
                    {
                        return null;
                    }
                }
                catch (Exception)
                {
                    return null;
                }
            }

            /// <summary>
            /// Safely reads all bytes from a file, validating the path first.
            /// Returns Some(bytes) if successful, None otherwise.
            /// </summary>
            public static FSharpOption<byte[]> safeReadAllBytes(string path, FSharpOption<IEnumerable<string>> allowedRootPaths)
            {
                // Same validate-check-read sequence as safeReadAllText. The only difference is
                // that the contents are returned as a byte array with no text decoding.
                FSharpOption<string> validatedPath = PathSecurity.validateAndNormalizePath(path, allowedRootPaths);
                if (validatedPath != null)
                {
                    string validatedPath1 = validatedPath.Value;
                    try
                    {
                        // A path that names a directory fails File.Exists, so it gives None rather
                        // than an exception.
                        if (File.Exists(validatedPath1))
                        {
                            return FSharpOption<byte[]>.Some(File.ReadAllBytes(validatedPath1));
                        }
                        else
                        {
                            return null;
                        }
                    }
                    catch (Exception)
                    {
                        return null;
                    }
                }
                else
                {
                    return null;
                }
            }

            /// <summary>
            /// Safely checks if a file exists, validating the path first.
            /// Returns true only if path is valid and file exists, false otherwise.
            /// </summary>
            public static bool safeFileExists(string path, FSharpOption<IEnumerable<string>> allowedRootPaths)
            {
                FSharpOption<string> validatedPath = PathSecurity.validateAndNormalizePath(path, allowedRootPaths);
                if (validatedPath != null)
                {
                    string validatedPath1 = validatedPath.Value;
                    try
                    {
                        // Returns false both for a file that is missing and for a path that exists
                        // as a directory, since File.Exists only reports regular files.
                        return File.Exists(validatedPath1);
                    }
                    catch (Exception)
                    {
                        return false;
                    }
                }
                else
                {
                    return false;
                }
            }

            /// <summary>
            /// Safely checks if a directory exists, validating the path first.
            /// Returns true only if path is valid and directory exists, false otherwise.
            /// </summary>
            public static bool safeDirectoryExists(string path, FSharpOption<IEnumerable<string>> allowedRootPaths)
            {
                FSharpOption<string> validatedPath = PathSecurity.validateAndNormalizePath(path, allowedRootPaths);
                if (validatedPath != null)
                {
                    string validatedPath1 = validatedPath.Value;
                    try
                    {
                        // The mirror of safeFileExists: a path that names a regular file returns
                        // false here.
                        return Directory.Exists(validatedPath1);
                    }
                    catch (Exception)
                    {
                        return false;
                    }
                }
                else
                {
                    return false;
                }
            }

            /// <summary>
            /// Safely gets directories in a path, validating the path first.
            /// Returns array of directory names if successful, empty array otherwise.
            /// </summary>
            public static string[] safeGetDirectories(string path, FSharpOption<IEnumerable<string>> allowedRootPaths)
            {
                FSharpOption<string> validatedPath = PathSecurity.validateAndNormalizePath(path, allowedRootPaths);
                if (validatedPath != null)
                {
                    string validatedPath1 = validatedPath.Value;
                    try
                    {
                        // A missing directory gives an empty array, so callers cannot tell "no
                        // subdirectories" from "not found" or "rejected".
                        if (Directory.Exists(validatedPath1))
                        {
                            // Because the argument is already absolute, each returned entry is a
                            // full path, not a bare folder name. Only direct children are listed,
                            // not nested ones.
                            return Directory.GetDirectories(validatedPath1);
                        }
                        else
                        {
                            return new string[] { };
                        }
                    }
                    catch (Exception)
                    {
                        return new string[] { };
                    }
                }
                else
                {
                    return new string[] { };
                }
            }

            /// <summary>
            /// Safely gets files in a directory, validating the path first.
            /// Returns array of file names if successful, empty array otherwise.
            /// </summary>
            public static string[] safeGetFiles(string path, FSharpOption<IEnumerable<string>> allowedRootPaths)
            {
                FSharpOption<string> validatedPath = PathSecurity.validateAndNormalizePath(path, allowedRootPaths);
                if (validatedPath != null)
                {
                    string validatedPath1 = validatedPath.Value;
                    try
                    {
                        if (Directory.Exists(validatedPath1))
                        {
                            // Lists only the files directly inside the folder. As with
                            // safeGetDirectories, each entry is a full path.
                            return Directory.GetFiles(validatedPath1);
                        }
                        else
                        {
                            return new string[] { };
                        }
                    }
                    catch (Exception)
                    {
                        return new string[] { };
                    }
                }
                else
                {
                    return new string[] { };
                }
            }

            /// <summary>
            /// Safely gets files with a pattern in a directory, validating the path first.
            /// Returns array of file names if successful, empty array otherwise.
            /// </summary>
            public static string[] safeGetFilesWithPattern(string path, string searchPattern, FSharpOption<IEnumerable<string>> allowedRootPaths)
            {
                FSharpOption<string> validatedPath = PathSecurity.validateAndNormalizePath(path, allowedRootPaths);
                if (validatedPath != null)
                {
                    string validatedPath1 = validatedPath.Value;
                    try
                    {
                        if (Directory.Exists(validatedPath1))
                        {
                            // The search pattern is passed unchanged to Directory.GetFiles and is
                            // not validated against the allowed roots. A null or malformed pattern
                            // throws, and the catch below turns that into an empty array.
                            return Directory.GetFiles(validatedPath1, searchPattern);
                        }
                        else
                        {
                            return new string[] { };
                        }
                    }
                    catch (Exception)
                    {
                        return new string[] { };
                    }
                }
                else
                {
                    return new string[] { };
                }
            }

            /// <summary>
            /// Safely creates a FileStream, validating the path first.
            /// Returns Some(stream) if successful, None otherwise.
            /// </summary>
            public static FSharpOption<FileStream> safeOpenFile(string path, FileMode mode, FileAccess access, FileShare share, FSharpOption<IEnumerable<string>> allowedRootPaths)
            {
                FSharpOption<string> validatedPath = PathSecurity.validateAndNormalizePath(path, allowedRootPaths);
                if (validatedPath != null)
                {
                    string validatedPath1 = validatedPath.Value;
                    try
                    {
                        // On success the caller owns the returned stream and must dispose it.
                        // Whether a missing file is created or rejected depends on the FileMode
                        // passed in.
                        return FSharpOption<FileStream>.Some(new FileStream(validatedPath1, mode, access, share));
                    }
                    catch (Exception)
                    {
                        return null;
                    }
                }
                else
                {
                    return null;
                }
            }

            /// <summary>
            /// Safely writes text to a file, validating the path first.
            /// Returns true if successful, false otherwise.
            /// </summary>
            public static bool safeWriteAllText(string path, string contents, FSharpOption<IEnumerable<string>> allowedRootPaths)
            {
                FSharpOption<string> validatedPath = PathSecurity.validateAndNormalizePath(path, allowedRootPaths);
                if (validatedPath != null)
                {
                    string validatedPath1 = validatedPath.Value;
                    try
                    {
                        // Creates the file or overwrites it completely, but does not create
                        // missing parent folders. A missing folder throws, which yields false.
                        File.WriteAllText(validatedPath1, contents);
                        return true;
                    }
                    catch (Exception)
                    {
                        return false;
                    }
                }
                else
                {
                    return false;
                }
            }

            /// <summary>
            /// Safely writes bytes to a file, validating the path first.
            /// Returns true if successful, false otherwise.
            /// </summary>
            public static bool safeWriteAllBytes(string path, byte[] bytes, FSharpOption<IEnumerable<string>> allowedRootPaths)
            {
                FSharpOption<string> validatedPath = PathSecurity.validateAndNormalizePath(path, allowedRootPaths);
                if (validatedPath != null)
                {
                    string validatedPath1 = validatedPath.Value;
                    try
                    {
                        // Same overwrite-or-create behavior as safeWriteAllText, with the bytes
                        // written unchanged.
                        File.WriteAllBytes(validatedPath1, bytes);
                        return true;
                    }
                    catch (Exception)
                    {
                        return false;
                    }
                }
                else
                {
                    return false;
                }
            }

            /// <summary>
            /// Gets allowed user data paths (user profile, LocalAppData, Roaming, ProgramData).
            /// Only non-empty paths are returned.
            /// </summary>
            public static IEnumerable<string> getUserDataAllowedPaths()
            {
                // Roots for per-user and machine-wide application data. The result is a deferred
                // sequence, so each enumeration looks up the folders again.
                return PathSecurity.enumerateFolderPaths(Environment.SpecialFolder.UserProfile, Environment.SpecialFolder.LocalApplicationData, Environment.SpecialFolder.ApplicationData, Environment.SpecialFolder.CommonApplicationData);
            }

            /// <summary>
            /// Gets allowed system paths (Windows, System, Program Files, Program Files (x86)).
            /// Only non-empty paths are returned.
            /// </summary>
            public static IEnumerable<string> getSystemAllowedPaths()
            {
                // On platforms where some of these special folders have no value, GetFolderPath
                // returns an empty string and that entry is skipped.
                return PathSecurity.enumerateFolderPaths(Environment.SpecialFolder.Windows, Environment.SpecialFolder.System, Environment.SpecialFolder.ProgramFiles, Environment.SpecialFolder.ProgramFilesX86);
            }

            /// <summary>
            /// Gets all common allowed paths (user data + system).
            /// </summary>
            public static IEnumerable<string> getAllCommonAllowedPaths()
            {
                // Concat keeps the sequence lazy: user-data roots come first, then system roots,
                // and nothing is looked up until the sequence is enumerated.
                return PathSecurity.getUserDataAllowedPaths().Concat(PathSecurity.getSystemAllowedPaths());
            }

            /// <summary>
            /// Iterator that resolves the folders in argument order. The failed flag exists because
            /// C# does not allow yield return or yield break inside a try block that has a catch
            /// clause.
            /// </summary>
            private static IEnumerable<string> enumerateFolderPaths(params Environment.SpecialFolder[] folders)
            {
                foreach (Environment.SpecialFolder folder in folders)
                {
                    string folderPath = null;
                    bool failed = false;
                    try
                    {
                        // GetFolderPath can throw, for example for a folder value the current
                        // platform does not support.
                        folderPath = Environment.GetFolderPath(folder);
                    }
                    catch (Exception)
                    {
                        failed = true;
                    }
                    if (failed)
                    {
                        // A single failure ends the whole sequence, so no folder listed after the
                        // failing one is returned, even if it would resolve.
                        yield break;
                    }
                    // Folders with no value on this system come back as an empty string and are
                    // left out instead of being returned as an empty root.
                    if (!string.IsNullOrEmpty(folderPath))
                    {
                        yield return folderPath;
                    }
                }
            }
        }
}
