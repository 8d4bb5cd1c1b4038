using System;
using System.Diagnostics;
using System.Text;
using Microsoft.FSharp.Core;

namespace Renvato
{
  public static partial class AiRuntimes
  {
    /// <summary>
    /// Runs the file once with the arguments and waits at most timeoutMs. Ok carries the standard
    /// output of a zero exit; a start failure, a timeout (the process tree is killed) or another
    /// exit code is an Error carrying the error output, or the standard output when that is empty.
    /// </summary>
    internal static FSharpResult<string, string> RunProcess(int timeoutMs, string path, string arguments)
    {
      ProcessStartInfo startInfo = new ProcessStartInfo(path, arguments)
      {
        UseShellExecute = false,
        RedirectStandardOutput = true,
        RedirectStandardError = true,
        CreateNoWindow = true
      };
      using Process process = new Process { StartInfo = startInfo };
      StringBuilder output = new StringBuilder();
      StringBuilder error = new StringBuilder();
      process.OutputDataReceived += (sender, args) => { if (args.Data != null) lock (output) output.AppendLine(args.Data); };
      process.ErrorDataReceived += (sender, args) => { if (args.Data != null) lock (error) error.AppendLine(args.Data); };
      try
      {
        process.Start();
      }
      catch (Exception ex)
      {
        return FSharpResult<string, string>.NewError(ex.Message);
      }
      process.BeginOutputReadLine();
      process.BeginErrorReadLine();
      if (!process.WaitForExit(timeoutMs))
      {
        try
        {
          process.Kill(true);
        }
        catch (Exception)
        {
        }
        return FSharpResult<string, string>.NewError($"{System.IO.Path.GetFileName(path)} did not exit within {timeoutMs} ms");
      }
      process.WaitForExit();
      if (process.ExitCode == 0)
      {
        return FSharpResult<string, string>.NewOk(output.ToString());
      }
      return FSharpResult<string, string>.NewError(error.Length > 0 ? error.ToString() : output.ToString());
    }
  }
}
