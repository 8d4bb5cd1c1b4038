using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Runtime.InteropServices;
using System.Threading;
using Microsoft.FSharp.Collections;
using Microsoft.FSharp.Core;
using BraveBex.Lib;

namespace Renvato
{
    public static partial class ElevatedProcess
    {
        /// <summary>
        /// Attempts to delete a file, retrying once after a short delay.
        /// Silently succeeds if the file doesn't exist.
        /// </summary>
        internal static void DeleteFileWithRetry(string path)
        {
            // A missing file means nothing is attempted and no error is raised.
            if (PathSecurity.safeFileExists(path, null))
            {
                // Any exception from the first delete leads to one retry after 100 ms.
                try
                {
                    File.Delete(path);
                }
                catch (Exception)
                {
                    // If immediate deletion fails, try again after a small delay
                    // as the OS might still be holding the file handle
                    Thread.Sleep(100);
                    // This is the only retry. If it also fails, the exception is swallowed, so
                    // callers cannot tell whether the file was removed.
                    try
                    {
                        File.Delete(path);
                    }
                    catch (Exception)
                    {
                        // Silently ignore cleanup failures
                    }
                }
            }
        }

        /// <summary>
        /// Validates that the executable's file name is an allowed command name
        /// and that the file exists.
        /// </summary>
        internal static void ValidateExecutable(string exePath)
        {
            FSharpList<string> allowedNames;
            if (RuntimeInformation.IsOSPlatform(OSPlatform.Windows))
            {
                // On Windows the list holds both ".exe" and ".sh". On every other platform it
                // holds only ".sh".
                allowedNames = FSharpList<string>.Cons(".exe", FSharpList<string>.Cons(".sh", FSharpList<string>.Empty));
            }
            else
            {
                allowedNames = FSharpList<string>.Cons(".sh", FSharpList<string>.Empty);
            }

            // The file extension is lowercased and compared for an exact match with each list
            // entry. Directory parts of the path play no role in the name check.
            string commandName = Path.GetExtension(exePath).ToLowerInvariant();

            bool allowed = false;
            foreach (string name in allowedNames)
            {
                if (string.Equals(commandName, name.ToLowerInvariant()))
                {
                    allowed = true;
                    break;
                }
            }

            if (!allowed)
            {
                string err = commandName + " is not allowed as an allowed command name";
                throw new Exception(err);
            }

            // The existence check runs only after the name check passes, so a disallowed name is
            // reported even when the file is missing.
            if (!PathSecurity.safeFileExists(exePath, null))
            {
                string err = "Executable does not exist at path: " + exePath;
                throw new Exception(err);
            }
        }

        /// <summary>
        /// Validates command arguments to prevent injection attacks.
        /// Requires the elevation flag and rejects arguments containing
        /// dangerous characters like ", &amp;, |, &lt;, &gt; or '.
        /// </summary>
        public static void ValidateArguments(FSharpList<string> args)
        {
            // Check for elevation flag
            if (!ContainsToken("--run-elevated", args))
            {
                throw new Exception("Missing required --run-elevated argument");
            }

            // Validate individual arguments
            foreach (string arg in args)
            {
                if (arg.Contains('"'))
                {
                    throw new Exception("Argument contains quotes: " + arg);
                }
            }

            // Check for hostname and pid arguments without a value
            for (int i = 0; i <= args.Length - 1; i++)
            {
                // A hostname or pid flag in the last position has no value, so it is rejected. A
                // caller-supplied pid flag must therefore carry its own value. Otherwise it would
                // take the pid appended in RunElevated as its value.
                if ((string.Equals(args[i], "--run-elevated-hostname") || string.Equals(args[i], "--run-elevated-pid"))
                    && i + 1 >= args.Length)
                {
                    throw new Exception(args[i] + "cannot be substituted for an auto-generated argument for extreme safety purposes");
                }
            }

            // Check for forbidden characters in arguments
            var indexesUsed = new HashSet<int>();
            for (int i = 0; i < args.Length; i++)
            {
                string c = args[i];
                // We skip the next value now
                if ((string.Equals(c, "--run-elevated-hostname") || string.Equals(c, "--run-elevated-pid"))
                    && i + 1 < args.Length)
                {
                    // The value after a hostname or pid flag is exempt from the character check
                    // below, but it was already checked for double quotes in the loop above. For
                    // example, in ["--run-elevated", "--run-elevated-hostname", "a&b"] index 2 is
                    // skipped here, so "a&b" passes.
                    indexesUsed.Add(i + 1);
                }
            }

            for (int i = 0; i <= args.Length - 1; i++)
            {
                if (!indexesUsed.Contains(i))
                {
                    string arg = args[i];

                    if (arg.Contains("&")
                        || arg.Contains("|")
                        || arg.Contains(">")
                        || arg.Contains("\"")
                        || arg.Contains("<")
                        || arg.Contains("'"))
                    {
                        throw new Exception("Argument contains suspicious characters: " + arg);
                    }
                }
            }
        }

        /// <summary>
        /// Executes a command with administrator/elevated privileges.
        /// Appends the current process id to the arguments and runs the
        /// launcher for the current operating system.
        /// </summary>
        public static ElevatedProcessResult RunElevated(string exePath, FSharpList<string> args, FSharpFunc<string, Unit> onLineReceived)
        {
            // Both checks run before anything is launched, and any failure throws. Running them
            // first means nothing is started with an unchecked path or argument list.
            ValidateExecutable(exePath);
            ValidateArguments(args);

            // The pid pair is appended after validation, so the checks never see it. It always
            // goes last, so it follows any caller-supplied pid flag.
            FSharpList<string> allArgs =
                ListModule.Append(
                    args,
                    FSharpList<string>.Cons(
                        "--run-elevated-pid",
                        FSharpList<string>.Cons(Process.GetCurrentProcess().Id.ToString(), FSharpList<string>.Empty)));

            // Platforms are tried in this order: Windows, macOS, then Linux. Any other platform
            // throws instead of launching.
            if (RuntimeInformation.IsOSPlatform(OSPlatform.Windows))
            {
                return RunElevatedOnWindows(exePath, allArgs, onLineReceived);
            }

            if (RuntimeInformation.IsOSPlatform(OSPlatform.OSX))
            {
                return RunElevatedOnMacOS(exePath, allArgs, onLineReceived);
            }

            if (RuntimeInformation.IsOSPlatform(OSPlatform.Linux))
            {
                return RunElevatedOnLinux(exePath, allArgs, onLineReceived);
            }

            throw new Exception("Unsupported OS for admin launch");
        }

        internal static bool ContainsToken(string token, FSharpList<string> args)
        {
            foreach (string arg in args)
            {
                // Only an exact, case-sensitive whole-argument match counts. For example,
                // "--run-elevated=1" does not match "--run-elevated".
                if (string.Equals(token, arg))
                {
                    return true;
                }
            }

            return false;
        }

        /// <summary>
        /// Result of an elevated process execution.
        /// Stores all captured output when the elevated process finishes.
        /// </summary>
        public sealed record ElevatedProcessResult(int ExitCode, FSharpList<string> Lines, FSharpOption<string> Error);
    }
}
