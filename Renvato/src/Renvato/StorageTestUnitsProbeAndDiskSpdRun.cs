// The storage test's pieces that were missing, written from their callers in StorageTest.cs and
// from the helpers beside them: its unit list, the probe that the target folder takes a
// write-through file (StorageProbe.isSupported), and the DiskSpd pass (Windows.DiskSpd.Run).
using System;
using System.IO;
using System.Text.RegularExpressions;
using System.Threading.Tasks;
using CliWrap;
using CliWrap.Buffered;
using Microsoft.FSharp.Collections;
using Microsoft.FSharp.Core;

namespace Renvato
{
    internal static class StorageTestUnits
    {
        // The pattern of the original was not in this tree: any absolute path, so that notes
        // shown to the user carry no folder names.
        internal static readonly Regex StorageRegex =
            new Regex(@"([A-Za-z]:\\|\\\\|/)[^\s""'<>|]*", RegexOptions.Compiled);

        // The key DispatchUnit runs; its run time is not in this tree (0).
        internal static readonly FSharpList<TestTypes.Unit> StorageUnits =
            ListModule.OfArray(new[] { new TestTypes.Unit(TestTypes.Group.Storage, "Renvato.StorageTest, renvato", 0) });
    }

    public static partial class StorageProbe
    {
        /// <summary>
        /// The folder (the temp folder when none is given) must answer within DefaultDelay (a
        /// network folder may hang) and take a write-through file; else the reason and the error.
        /// </summary>
        public static Outcome isSupported(FSharpOption<string> path)
        {
            string folder = path == null ? Path.GetTempPath() : path.Value;
            Task<bool> check = Task.Run(new PathCheck(folder).PathExists);
            check.ContinueWith(TaskObserver.ObserveException, TaskContinuationOptions.OnlyOnFaulted);
            lock (Sentinel)
            {
                PendingCheck = FSharpOption<Task<bool>>.Some(check);
            }
            if (!check.Wait(DefaultDelay) || !check.Result)
            {
                string missing = DescribeReason(Reason.DirectoryMissing);
                return new Outcome(false, folder, FSharpOption<string>.Some(missing), FSharpOption<string>.Some(missing));
            }
            string file = Path.Combine(folder, Path.GetRandomFileName());
            try
            {
                using (FileStream stream = new FileStream(file, FileMode.CreateNew, FileAccess.ReadWrite, FileShare.None, BufferSize(),
                    FileOptions.WriteThrough | FileOptions.DeleteOnClose | SequentialScanOptions()))
                {
                    stream.Write(new byte[BufferSize()], 0, BufferSize());
                    stream.Flush(true);
                }
                return new Outcome(true, folder, null, null);
            }
            catch (Exception exception)
            {
                return new Outcome(false, folder, FSharpOption<string>.Some(DescribeReason(ClassifyException(exception))),
                    FSharpOption<string>.Some(FormatErrorMessage(exception)));
            }
        }
    }
}

namespace Renvato.Windows
{
    public static partial class DiskSpd
    {
        public sealed class RunOutcome
        {
            public RunOutcome(int exitCode, bool supported, double throughput, string output)
            {
                ExitCode = exitCode;
                Supported = supported;
                Throughput = throughput;
                Output = output;
            }

            public int ExitCode { get; }
            public bool Supported { get; }
            // MB/s.
            public double Throughput { get; }
            public string Output { get; }
        }

        /// <summary>
        /// One diskspd.exe pass (shipped beside the program, Windows only) over renvato.tmp in the
        /// folder: 1 MiB sequential or 4 KiB random blocks, all reads or all writes, 10 s, caches
        /// off, XML report. Without the tool the exit code is -1 and the caller falls back to the
        /// native pass.
        /// </summary>
        public static RunOutcome Run(bool write, bool sequential, string path)
        {
            string tool = Path.Combine(AppContext.BaseDirectory, "diskspd.exe");
            if (!OperatingSystem.IsWindows() || !File.Exists(tool))
            {
                return new RunOutcome(-1, true, 0.0, "diskspd.exe not found");
            }
            bool supported = StorageProbe.isSupported(FSharpOption<string>.Some(path)).ok;
            string file = Path.Combine(path, "renvato.tmp");
            const int seconds = 10;
            int exitCode = -1;
            string output = string.Empty;
            double throughput = 0.0;
            try
            {
                BufferedCommandResult result = Cli.Wrap(tool)
                    .WithArguments(new[]
                    {
                        "-c256M", "-d" + seconds, write ? "-w100" : "-w0", sequential ? "-si" : "-r",
                        sequential ? "-b1M" : "-b4K", "-o8", "-t1", "-Sh", "-Rxml", file
                    })
                    .WithValidation(CommandResultValidation.None)
                    .ExecuteBufferedAsync().Task.GetAwaiter().GetResult();
                exitCode = result.ExitCode;
                output = result.StandardOutput + result.StandardError;
                if (exitCode == 0)
                {
                    throughput = DiskSpdWindows.extractBytesCount(result.StandardOutput) / (double)seconds / 1e6;
                }
            }
            catch (Exception exception)
            {
                output = exception.Message;
            }
            finally
            {
                DeleteFileQuietly(exitCode, file);
            }
            return new RunOutcome(exitCode, supported, throughput, output);
        }
    }
}
