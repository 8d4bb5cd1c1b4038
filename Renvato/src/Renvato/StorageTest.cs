/*
 * Measures storage throughput and reports it both as JSON and as four sub-result rows.
 * RunStorageTestJson checks that the target path is supported, then runs four DiskSpd cases
 * (random read, random write, sequential read, sequential write) with one-second pauses between
 * them. Any case whose outcome is described as a failure is retried through a native fallback, and
 * the four results are serialized. RunStorageSubResults runs an external command for the
 * configured storage path, parses its output as StorageTestResults JSON and turns it into
 * SubResult rows. Failure text is flattened, sanitized and capped at 200 characters before it is
 * stored as a result's detail.
 */
using static Renvato.TestTypes;
using Group = Renvato.TestTypes.Group;
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text.RegularExpressions;
using System.Runtime.InteropServices;
using Microsoft.FSharp.Control;
using Microsoft.FSharp.Core;
using Microsoft.FSharp.Collections;
using Newtonsoft.Json;
namespace Renvato;
public static partial class StorageTest
{
    [DllImport("nb.dll", EntryPoint = "c1", CallingConvention = CallingConvention.Cdecl)]
    public static extern int C1(bool optimization, bool useWriteThrough, string path);
    
    [DllImport("nb.dll", EntryPoint = "c1_last_error", CallingConvention = CallingConvention.Cdecl)]
    public static extern uint C1LastError();

    internal static string TruncateText(int max, string s) => s.Length > max ? s.Substring(0, max) : s;

    internal static string FlattenWhitespace(string s) =>
        s.Replace('\r', ' ').Replace('\n', ' ').Trim();

    internal static Regex SanitizeRegex => StorageTestUnits.StorageRegex;
    /// <summary>
    /// Every match of the shared storage regex is replaced with the literal "&lt;path&gt;", so the
    /// text that is kept carries the placeholder instead of the matched text.
    /// </summary>
    public static string SanitizeText(string s) => SanitizeRegex.Replace(s, "<path>");

    // Tries to figure out an approprite line of the stdout to show to the user
    public static string FirstNonEmptyLine(string s)
    {
        // Empty segments are dropped by the split, and the filter then skips lines that are empty
        // only after trimming. For example, "\r\n   \n  error x\n" yields "error x"; input made
        // only of whitespace yields null, which becomes string.Empty below.
        var relevant = s.Split(new[] { '\r', '\n' }, StringSplitOptions.RemoveEmptyEntries)
            .Select(l => l.Trim())
            .FirstOrDefault(p => p == null || p.Length != 0);

        return relevant == null ? string.Empty : TruncateText(200, SanitizeText(relevant));
    }

    /// <summary>
    /// An empty return means the DiskSpd run succeeded; RunDiskSpdCase treats any non-empty text as
    /// a failure and switches to the fallback. The checks run in a fixed order: the two special
    /// exit codes first, then any other non-zero code, then the unsupported flag, then a
    /// non-positive throughput.
    /// </summary>
    public static string DescribeOutcome(int exitCode, bool supported, double throughput, string output)
    {
        if (exitCode == -998) return "BANNED";
        
        if (exitCode == -999) return FormatOrDefault(output, "CLOSED");
        
        // The code is printed in lowercase hex. For example, exit code 255 with output "Access
        // denied" gives "(0xff: Access denied)", and with empty output just "0xff".
        if (exitCode != 0) return FormatOrDefault(output, $"0x{exitCode:x}");

        if (!supported) return "diskspd.exe (target path/file location is on a filesystem that doesn't support CreateFile)";

        return throughput <= 0 ? "diskspd.exe (returned 0)" : string.Empty;
    }

    /// <summary>
    /// Only the exact empty string counts as the placeholder; null and whitespace strings both
    /// return true.
    /// </summary>
    public static bool IsNotPlaceholder(string a) => !string.Equals(a, string.Empty);

    /// <summary>
    /// The error code is appended only when the throughput is not positive. For example, ("BANNED",
    /// 0, 5) gives "BANNED (5)", while ("BANNED", 12.5, 5) returns "BANNED" unchanged.
    /// </summary>
    public static string FormatThroughput(string s, double v, uint errorCode) =>
        v > 0 ? s : string.Format("{0} ({1})", s, errorCode);

    /// <summary>
    /// Line breaks are flattened before sanitizing and truncation, so the detail stays on a single
    /// line of at most 200 characters after the type name.
    /// </summary>
    public static string DescribeException(Exception e) =>
        $"{e.GetType().Name}: {TruncateText(200, SanitizeText(FlattenWhitespace(e.Message)))}";

    /// <summary>
    /// The same instance fills all four slots, each with throughput -1 and the given detail.
    /// </summary>
    internal static StorageTestResults CreateFailedResults(string s)
    {
        var value = new StorageTestResult(-1, s);
        return new StorageTestResults(value, value, value, value);
    }

    public static string RunStorageTestJson(string path)
    {
        string r;
        try
        {
            var outcome = StorageProbe.isSupported(FSharpOption<string>.Some(path));
            StorageTestResults storageTestResults;
            if (!outcome.ok)
            {
                // The probe detail is appended directly, with no separator, and a missing detail
                // is shown as the fixed marker "%!<null>".
                string text = "Not supported on this filesystem";
                string value;

                if (outcome.detail == null) {
                    value = "%!<null>";
                } else {
                    value = outcome.detail.Value;
                }

                storageTestResults = CreateFailedResults(text + value);
            }
            else
            {
                // Each call is (path, write, sequential), so the cases run as random read, random
                // write, sequential read, then sequential write, with a one-second pause between
                // runs.
                var rr_r = RunDiskSpdCase(path, false, false);
                FSharpAsync.RunSynchronously(FSharpAsync.Sleep(1000), null, null);
                var wr_r = RunDiskSpdCase(path, true, false);
                FSharpAsync.RunSynchronously(FSharpAsync.Sleep(1000), null, null);
                var rs_r = RunDiskSpdCase(path, false, true);
                FSharpAsync.RunSynchronously(FSharpAsync.Sleep(1000), null, null);
                var ws_r = RunDiskSpdCase(path, true, true);

                // The temporary file is removed on a best-effort basis; a failed delete is
                // swallowed so it cannot replace the measured results.
                try {
                    File.Delete(Path.Combine(path, "renvato.tmp"));
                } catch (Exception) {
                }

                // The constructor order is ws, rs, wr, rr, which is the reverse of the order in
                // which the cases were run.
                storageTestResults = new StorageTestResults(ws_r, rs_r, wr_r, rr_r);
            }
            r = JsonConvert.SerializeObject(storageTestResults, Formatting.None, Extensions.SerializerSettings);
        }
        catch (Exception e)
        {
            // Any exception, including one from the probe or from serializing, still yields valid
            // JSON, with the same failure detail in all four slots.
            r = JsonConvert.SerializeObject(CreateFailedResults(DescribeException(e)), Formatting.None, Extensions.SerializerSettings);
        }

        return r;
    }

    public static SubResult[] RunStorageSubResults<T>(int count, T unit)
    {
        try
        {
            var time = DateTime.UtcNow;
            var text = State.store.GetState().Test.StoragePath;
            
            string value;
            
            // When no storage path is configured, the user's temp directory is used instead.
            if (text == null) {
                value = Path.GetTempPath();
            } else {
                value = text.Value;
            }
                
            var value2 = value;

            // Builds the argument list [resource string, "-i", count, "-p", path] for the external
            // command.
            var value3 = FSharpList<string>.Cons(ResourceDecoder.LookupString(-1293182094), FSharpList<string>.Cons("-i", FSharpList<string>.Cons(count.ToString(), FSharpList<string>.Cons("-p", FSharpList<string>.Cons(value2, FSharpList<string>.Empty)))));
            
            var output = RunnerExternal.RunCommand(RunnerExternal.PrimaryText, value3, TimeoutPolicy.ProbeInterval, FuncConvert.FromFunc<string, string>(RunnerExternal.DecodeOutput));
            
            var value4 = new StorageTestResults(new StorageTestResult(-1, "uninitialized"), new StorageTestResult(-1, "uninitialized"), new StorageTestResult(-1, "uninitialized"), new StorageTestResult(-1, "uninitialized"));
            
            StorageTestResults storageTestResults;

            try
            {
                // Output that fails to parse falls back to four "uninitialized" results with
                // throughput -1. Any later exception, such as reading a field of the parsed value,
                // is handled by the outer catch instead.
                storageTestResults = JsonConvert.DeserializeObject<StorageTestResults>(output);
            }
            catch (Exception)
            {
                storageTestResults = value4;
            }

            var storageTestResults2 = storageTestResults;
            // The cast binds to TotalSeconds before the division, so the elapsed time is truncated
            // and then integer-divided across the four cases. For example, 41.7 s becomes 41 and
            // then 10.
            var totalSeconds = ((int)(DateTime.UtcNow - time).TotalSeconds / 4);

            return new[]
            {
                new SubResult(
                    Group.Storage,
                    "Writes (seq)",
                    storageTestResults2.SequentialWrite.Throughput,
                    ListModule.Empty<SensorData>(),
                    FSharpOption<string>.Some(storageTestResults2.SequentialWrite.Detail),
                    FSharpOption<int>.Some(totalSeconds)
                ),
                new SubResult(
                    Group.Storage,
                    "Reads (seq)",
                    storageTestResults2.SequentialRead.Throughput,
                    ListModule.Empty<SensorData>(),
                    FSharpOption<string>.Some(storageTestResults2.SequentialRead.Detail),
                    FSharpOption<int>.Some(totalSeconds)
                ),
                new SubResult(
                    Group.Storage,
                    "Writes (rand)",
                    storageTestResults2.RandomWrite.Throughput,
                    ListModule.Empty<SensorData>(),
                    FSharpOption<string>.Some(storageTestResults2.RandomWrite.Detail),
                    FSharpOption<int>.Some(totalSeconds)
                ),
                new SubResult(
                    Group.Storage,
                    "Reads (rand)",
                    storageTestResults2.RandomRead.Throughput,
                    ListModule.Empty<SensorData>(),
                    FSharpOption<string>.Some(storageTestResults2.RandomRead.Detail),
                    FSharpOption<int>.Some(totalSeconds)
                )
            };
        }
        catch (Exception)
        {
            // When anything fails, the result still has four rows with the same labels and
            // throughput -1, but both the detail and the duration are left null.
            return new[]
            {
                new SubResult(
                    Group.Storage,
                    "Writes (seq)",
                    -1,
                    ListModule.Empty<SensorData>(),
                    null,
                    null
                ),
                new SubResult(
                    Group.Storage,
                    "Reads (seq)",
                    -1,
                    ListModule.Empty<SensorData>(),
                    null,
                    null
                ),
                new SubResult(
                    Group.Storage,
                    "Writes (rand)",
                    -1,
                    ListModule.Empty<SensorData>(),
                    null,
                    null
                ),
                new SubResult(
                    Group.Storage,
                    "Reads (rand)",
                    -1,
                    ListModule.Empty<SensorData>(),
                    null,
                    null
                )
            };
        }
    }

    public static SubResult[] DispatchUnit(TestTypes.Unit a)
    {
        var c = a.key;
        
        // Only this exact key is handled, with an iteration count of 8; any other key throws.
        if (string.Equals(c, "Renvato.StorageTest, renvato"))
        {
            return RunStorageSubResults<string>(8, a.key);
        }
        
        throw new ArgumentException("Unknown test " + c);
    }

    public static FSharpList<TestTypes.Unit> DefaultUnits => StorageTestUnits.StorageUnits;

    internal static string FormatOrDefault(string a, string b)
    {
        var line = FirstNonEmptyLine(a);
        // When the output has no usable line, the bare default is returned; otherwise the default
        // is wrapped together with the first line, as in "(CLOSED: text)".
        return line != null && line.Length == 0 ? b : $"({b}: {line})";
    }

    internal static StorageTestResult RunDiskSpdCase(string path, bool write, bool sequential)
    {
        var outcome = Windows.DiskSpd.Run(write, sequential, path);
        string s = DescribeOutcome(outcome.ExitCode, outcome.Supported, outcome.Throughput, outcome.Output);

        if (!string.Equals(s, string.Empty))
        {
            // Waits a second before the fallback run. The fallback returns a throughput and an
            // error code, and the error code is shown in the detail only when that throughput is
            // not positive.
            FSharpAsync.RunSynchronously(FSharpAsync.Sleep(1000), null, null);
            
            var fallback = RunNativeCase(write, sequential, path);
            
            double item = fallback.Item1;
            uint item2 = fallback.Item2;
            
            return new StorageTestResult(item, FormatThroughput(s, item, item2));
        }
        
        // Success path: the detail is empty and the DiskSpd throughput is kept as is.
        return new StorageTestResult(outcome.Throughput, s);
    }

    /// <summary>
    /// One measurement: a throughput, with -1 used for failure, and a detail string that is empty
    /// on success. It serializes under the short JSON names "v" and "e".
    /// </summary>
    [Serializable]
    public sealed class StorageTestResult : IEquatable<StorageTestResult>, IComparable<StorageTestResult>, IComparable
    {
        internal double storedThroughput;
        internal string storedDetail;

        public StorageTestResult(double v, string e)
        {
            storedThroughput = v;
            storedDetail = e;
        }

        [JsonProperty("v")]
        public double Throughput => storedThroughput;

        [JsonProperty("e")]
        public string Detail => storedDetail;

        /// <summary>
        /// Orders by throughput first, then by an ordinal comparison of the detail; any instance
        /// sorts after null.
        /// </summary>
        public int CompareTo(StorageTestResult obj)
        {
            if (obj == null) return 1;
            int c = storedThroughput.CompareTo(obj.storedThroughput);
            return c != 0 ? c : string.CompareOrdinal(storedDetail, obj.storedDetail);
        }

        /// <summary>
        /// An argument of another type throws InvalidCastException from the cast.
        /// </summary>
        public int CompareTo(object obj) => CompareTo((StorageTestResult)obj);

        public override int GetHashCode() => HashCode.Combine(storedThroughput, storedDetail);

        /// <summary>
        /// double.Equals treats NaN as equal to NaN, so two NaN results with the same detail
        /// compare equal.
        /// </summary>
        public bool Equals(StorageTestResult obj) =>
            obj != null && storedThroughput.Equals(obj.storedThroughput) && string.Equals(storedDetail, obj.storedDetail);

        public override bool Equals(object obj) => Equals(obj as StorageTestResult);
    }

    /// <summary>
    /// Holds the four case results under the JSON keys ws, rs, wr and rr, in the order the
    /// constructor takes them.
    /// </summary>
    [Serializable]
    public sealed class StorageTestResults : IEquatable<StorageTestResults>, IComparable<StorageTestResults>, IComparable
    {
        internal StorageTestResult wsResult;
        internal StorageTestResult rsResult;
        internal StorageTestResult wrResult;
        internal StorageTestResult rrResult;

        public StorageTestResults(StorageTestResult ws, StorageTestResult rs, StorageTestResult wr, StorageTestResult rr)
        {
            wsResult = ws;
            rsResult = rs;
            wrResult = wr;
            rrResult = rr;
        }

        [JsonProperty("ws")]
        public StorageTestResult SequentialWrite => wsResult;

        [JsonProperty("rs")]
        public StorageTestResult SequentialRead => rsResult;

        [JsonProperty("wr")]
        public StorageTestResult RandomWrite => wrResult;

        [JsonProperty("rr")]
        public StorageTestResult RandomRead => rrResult;

        /// <summary>
        /// Compares field by field in ws, rs, wr, rr order and stops at the first difference; the
        /// default comparer places a null result before a non-null one.
        /// </summary>
        public int CompareTo(StorageTestResults obj)
        {
            if (obj == null) return 1;
            var comparer = Comparer<StorageTestResult>.Default;
            int c = comparer.Compare(wsResult, obj.wsResult);
            if (c != 0) return c;
            c = comparer.Compare(rsResult, obj.rsResult);
            if (c != 0) return c;
            c = comparer.Compare(wrResult, obj.wrResult);
            if (c != 0) return c;
            return comparer.Compare(rrResult, obj.rrResult);
        }

        public int CompareTo(object obj) => CompareTo((StorageTestResults)obj);

        public override int GetHashCode() => HashCode.Combine(wsResult, rsResult, wrResult, rrResult);

        /// <summary>
        /// The static object.Equals handles null fields and otherwise calls
        /// StorageTestResult.Equals.
        /// </summary>
        public bool Equals(StorageTestResults obj) =>
            obj != null
            && Equals(wsResult, obj.wsResult)
            && Equals(rsResult, obj.rsResult)
            && Equals(wrResult, obj.wrResult)
            && Equals(rrResult, obj.rrResult);

        public override bool Equals(object obj) => Equals(obj as StorageTestResults);
    }
}
