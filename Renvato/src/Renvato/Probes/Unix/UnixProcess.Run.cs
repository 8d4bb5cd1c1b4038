using System;
using System.Diagnostics;
using System.Threading.Tasks;
using Microsoft.FSharp.Collections;
using Microsoft.FSharp.Core;

// UnixProcess.Run and UnixProbes.ParseStatusOutput did not survive; written from their callers.
namespace Renvato.Probes.Unix
{
    public static partial class UnixProcess
    {
        /// <summary>
        /// Runs the program with the arguments, waits at most GetProcessTimeoutMs and keeps at
        /// most GetOutputLimit characters of each stream. Error when it cannot start or times out.
        /// </summary>
        public static FSharpResult<Output, string> Run(string file, FSharpList<string> args)
        {
            try
            {
                ProcessStartInfo startInfo = new ProcessStartInfo(file)
                {
                    RedirectStandardOutput = true,
                    RedirectStandardError = true,
                    UseShellExecute = false
                };
                foreach (string arg in args)
                    startInfo.ArgumentList.Add(arg);
                using Process process = Process.Start(startInfo);
                Task<string> stdout = process.StandardOutput.ReadToEndAsync();
                Task<string> stderr = process.StandardError.ReadToEndAsync();
                if (!process.WaitForExit(GetProcessTimeoutMs()))
                {
                    try { process.Kill(true); } catch (Exception) { }
                    return FSharpResult<Output, string>.NewError(ResourceDecoder.LookupString(-1293345934));
                }
                process.WaitForExit();
                return FSharpResult<Output, string>.NewOk(new Output(process.ExitCode, Limit(stdout.Result), Limit(stderr.Result)));
            }
            catch (Exception ex)
            {
                return FSharpResult<Output, string>.NewError(ex.Message);
            }
        }

        private static string Limit(string text)
        {
            return text.Length > GetOutputLimit() ? text.Substring(0, GetOutputLimit()) : text;
        }
    }

    public static partial class UnixProbes
    {
        /// <summary>
        /// The values of the first three "name: value" lines of the tool's status output, or None
        /// when it has fewer.
        /// </summary>
        internal static FSharpOption<Tuple<string, string, string>> ParseStatusOutput(string output)
        {
            string[] values = new string[3];
            int count = 0;
            foreach (string line in output.Split('\n'))
            {
                int colon = line.IndexOf(':');
                if (colon <= 0)
                    continue;
                values[count++] = line.Substring(colon + 1).Trim();
                if (count == 3)
                    return FSharpOption<Tuple<string, string, string>>.Some(Tuple.Create(values[0], values[1], values[2]));
            }
            return null;
        }
    }
}
