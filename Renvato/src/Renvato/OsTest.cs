using System;
using System.Diagnostics;
using System.Globalization;
using System.IO;
using System.Runtime.InteropServices;
using Microsoft.FSharp.Collections;
using Microsoft.FSharp.Core;

namespace Renvato
{
    /// <summary>
    /// The OS test group (TestTypes.Group.Os), written from its callers: TestRunner queues AllUnits
    /// for the Os group and runs each unit through RunOsTestByName; CommandRegistry's helper
    /// commands return MeasureOs1Average, MeasureOs2Average and KeepOs1Busy as text. Test 1 times
    /// the start of a short child process, test 2 the create, write and delete of a small file; both
    /// report the average in milliseconds.
    /// </summary>
    [CompilationMapping(SourceConstructFlags.Module)]
    public static class OsTest
    {
        private const int Runs = 20;

        // One child process start and exit, timed in milliseconds.
        internal static double TimeProcessStart()
        {
            ProcessStartInfo info = RuntimeInformation.IsOSPlatform(OSPlatform.Windows)
                ? new ProcessStartInfo("cmd.exe", "/c exit 0")
                : new ProcessStartInfo("/bin/sh", "-c true");
            info.UseShellExecute = false;
            info.CreateNoWindow = true;
            Stopwatch stopwatch = Stopwatch.StartNew();
            using (Process process = Process.Start(info))
            {
                process.WaitForExit();
            }
            return stopwatch.Elapsed.TotalMilliseconds;
        }

        // One small file created, written through to disk and deleted, timed in milliseconds.
        internal static double TimeFileCycle()
        {
            string path = Path.Combine(Path.GetTempPath(), "renvato-os-" + Guid.NewGuid().ToString("N"));
            byte[] data = new byte[4096];
            Stopwatch stopwatch = Stopwatch.StartNew();
            using (FileStream stream = new FileStream(path, FileMode.CreateNew, FileAccess.Write, FileShare.None, 4096, FileOptions.WriteThrough))
            {
                stream.Write(data, 0, data.Length);
                stream.Flush(true);
            }
            File.Delete(path);
            return stopwatch.Elapsed.TotalMilliseconds;
        }

        private static string Average(FSharpFunc<Microsoft.FSharp.Core.Unit, double> measure, int runs)
        {
            try
            {
                // The first run warms up and is not counted.
                measure.Invoke(null);
                double total = 0.0;
                for (int run = 0; run < runs; run++)
                {
                    total += measure.Invoke(null);
                }
                return Math.Round(total / runs, 3).ToString(CultureInfo.InvariantCulture);
            }
            catch (Exception)
            {
                return "timeout";
            }
        }

        public static string MeasureOs1Average()
        {
            return Average(FSharpFunc<Microsoft.FSharp.Core.Unit, double>.FromConverter(_ => TimeProcessStart()), Runs);
        }

        public static string MeasureOs2Average()
        {
            return Average(FSharpFunc<Microsoft.FSharp.Core.Unit, double>.FromConverter(_ => TimeFileCycle()), Runs);
        }

        // Test 1 over the given number of runs (at least one).
        public static string KeepOs1Busy(int runs)
        {
            return Average(FSharpFunc<Microsoft.FSharp.Core.Unit, double>.FromConverter(_ => TimeProcessStart()), Math.Max(1, runs));
        }

        public static FSharpList<TestTypes.Unit> AllUnits => FSharpList<TestTypes.Unit>.Cons(
            new TestTypes.Unit(TestTypes.Group.Os, "os1", 30),
            FSharpList<TestTypes.Unit>.Cons(new TestTypes.Unit(TestTypes.Group.Os, "os2", 30), FSharpList<TestTypes.Unit>.Empty));

        public static TestTypes.SubResult[] RunOsTestByName(TestTypes.Unit unit)
        {
            DateTime start = DateTime.UtcNow;
            string output;
            if (string.Equals(unit.key, "os1"))
            {
                output = MeasureOs1Average();
            }
            else if (string.Equals(unit.key, "os2"))
            {
                output = MeasureOs2Average();
            }
            else
            {
                throw new ArgumentException("Unexpected name: " + unit.key);
            }
            // A failed measurement ("timeout") gives weight -1 with the text kept as the detail.
            double weight;
            if (!double.TryParse(output, NumberStyles.Float, CultureInfo.InvariantCulture, out weight))
            {
                weight = -1.0;
            }
            return new[]
            {
                new TestTypes.SubResult(TestTypes.Group.Os, unit.key, weight, ListModule.Empty<TestTypes.SensorData>(),
                    FSharpOption<string>.Some(output), FSharpOption<int>.Some((int)(DateTime.UtcNow - start).TotalSeconds))
            };
        }
    }
}
