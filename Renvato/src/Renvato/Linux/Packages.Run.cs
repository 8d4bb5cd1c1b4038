using System;
using System.Diagnostics;
using System.IO;
using Microsoft.FSharp.Collections;
using Microsoft.FSharp.Core;

namespace Renvato.Linux
{
    // Two steps of GetAllPackages did not survive; written from that caller.
    public static partial class Packages
    {
        /// <summary>
        /// Standard output of a package tool that ran and exited 0; None when it is not installed,
        /// fails or takes longer than 30 seconds.
        /// </summary>
        internal static FSharpOption<string> TryRunCommand(string command, FSharpList<string> args)
        {
            try
            {
                var start = new ProcessStartInfo(command) { RedirectStandardOutput = true, RedirectStandardError = true, UseShellExecute = false };
                foreach (string arg in args)
                    start.ArgumentList.Add(arg);
                using Process process = Process.Start(start);
                var output = process.StandardOutput.ReadToEndAsync();
                process.StandardError.ReadToEndAsync();
                if (!process.WaitForExit(30000))
                {
                    try { process.Kill(true); } catch (Exception) { }
                    return null;
                }
                return process.ExitCode == 0 ? FSharpOption<string>.Some(output.Result) : null;
            }
            catch (Exception)
            {
                return null;
            }
        }

        /// <summary>
        /// One package per application file found under the search directories: its name is the
        /// file name, its source and id the path, its install date the file's last write.
        /// </summary>
        internal static FSharpList<ParsedPackage> CollectDirectoryPackages(FSharpList<string> directories)
        {
            string[] files = ArrayModule.Concat(ListModule.Map(DirectoryFileLister.Instance, directories));
            var packages = new System.Collections.Generic.List<ParsedPackage>();
            foreach (string file in files)
            {
                string date;
                try { date = File.GetLastWriteTimeUtc(file).ToString("yyyy-MM-dd"); }
                catch (Exception) { date = string.Empty; }
                packages.Add(new ParsedPackage(Path.GetFileNameWithoutExtension(file), string.Empty, file, date, string.Empty, string.Empty, string.Empty, file));
            }
            return ListModule.OfSeq(packages);
        }
    }
}
