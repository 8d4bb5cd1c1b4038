/*
 * Supports running external test programs: it builds platform-specific runtime identifiers and
 * model paths, fills `${...}` placeholders in command templates, unpacks embedded assets and zip
 * archives, and splits command lines for process start. Results are read back from program output,
 * either by regex or by a JSON path applied to the last JSON object in the text, which
 * `ExtractJsonObject` locates for the metric, property-map and testId readers. Process frame rate
 * and frame time come from the sensor service through `L2Service`. Async entry points only wrap
 * work in `DefaultAsyncBuilder.Delay`, so nothing runs until the returned async is started.
 */
using System;
using System.Diagnostics;
using System.Globalization;
using System.IO;
using System.IO.Compression;
using System.Linq;
using System.Reflection;
using System.Runtime.InteropServices;
using System.Text.RegularExpressions;
using System.Threading;
using Microsoft.FSharp.Collections;
using Microsoft.FSharp.Control;
using Microsoft.FSharp.Core;
using Newtonsoft.Json.Linq;
using Renvato.Sensors;
namespace Renvato.ExternalTests;
public static partial class Runner
{
    /// <summary>
    /// Folds over every invalid file-name character and replaces each with '_', except backslash,
    /// which is left in place; e.g. "a:b\c" becomes "a_b\c" on a platform where ':' is invalid.
    /// </summary>
    internal static string SanitizeFileName(string a)
    {
        return Enumerable.Aggregate<char, string>(
            Path.GetInvalidFileNameChars(),
            a,
            (l, r) => r == '\\'
                ? l
                : l.Replace(r, '_'));
    }

    /// <summary>
    /// Lowercases the OS architecture name and maps it, per operating system, to a runtime
    /// identifier string; any architecture not matched on Windows falls back to "windows-x64", on
    /// macOS to "macos-x64" and on Linux to "linux-x64".
    /// </summary>
    internal static string GetRuntimeIdentifier()
    {
        string a;
        Architecture b = RuntimeInformation.OSArchitecture;
        a = b.ToString().ToLower();
        if (RuntimeInformation.IsOSPlatform(OSPlatform.Windows))
        {
            if (string.Equals(a, "amd64"))
            {
                return "windows-x64";
            }
            if (string.Equals(a, ResourceDecoder.LookupString(-1293415216)))
            {
                return ResourceDecoder.LookupString(-1293415220);
            }
            if (string.Equals(a, "arm64"))
            {
                return "windows-arm64";
            }
            return "windows-x64";
        }
        else
        {
            if (RuntimeInformation.IsOSPlatform(OSPlatform.OSX))
            {
                if (string.Equals(a, "arm64"))
                {
                    return "macos-arm64";
                }
                else
                {
                    return "macos-x64";
                }
            }
            else
            {
                if (RuntimeInformation.IsOSPlatform(OSPlatform.Linux))
                {
                    if (string.Equals(a, "arm64"))
                    {
                        return "linux-arm64";
                    }
                    else
                    {
                        return "linux-x64";
                    }
                }
                else
                {
                    return ResourceDecoder.LookupString(-1293239290);
                }
            }
        }
    }

    /// <summary>
    /// Picks a backslash path to model.exe only when the option holds exactly "exe"; None or any
    /// other value gives the forward-slash "model" path. The `${assetPath}` placeholder is left for
    /// `ReplacePathPlaceholders` to fill.
    /// </summary>
    internal static string SelectOptionalLabel(FSharpOption<string> a)
    {
        if (a != null)
        {
            FSharpOption<string> b = a;
            if (string.Equals(b.Value, "exe"))
            {
                return "${assetPath}\\model.exe";
            }
        }
        return "${assetPath}/model";
    }

    /// <summary>
    /// Replacements run in order, so a model value that itself contains "${assetPath}" or
    /// "${homedir}" is expanded by the later calls. `${homedir}` maps to the Program Files folder,
    /// not the user's home directory.
    /// </summary>
    internal static string ReplacePathPlaceholders(string a, string b, string c)
    {
        return a.Replace("${model}", b)
            .Replace("${assetPath}", c)
            .Replace("${homedir}", Environment.GetFolderPath(Environment.SpecialFolder.ProgramFiles));
    }

    /// <summary>
    /// Returns a directory path under the system temp folder, not a file name, and does not create
    /// it.
    /// </summary>
    internal static string GetTempFilePath()
    {
        return Path.Combine(Path.GetTempPath(), "renvato_downloads");
    }

    /// <summary>
    /// Formats the byte count with the invariant culture, so 1048576 is written as "1048576"
    /// regardless of the machine's locale.
    /// </summary>
    internal static string ReplacePathPlaceholdersWithNumber(string a, string b, string c, int e)
    {
        return ReplacePathPlaceholders(a, b, c).Replace("${downloadBytes}", e.ToString(CultureInfo.InvariantCulture));
    }

    /// <summary>
    /// Writes each embedded resource accepted by `ResourceNameFilter` into the directory `a`,
    /// skipping any file that already exists so earlier extractions are never overwritten.
    /// </summary>
    internal static void ExtractEmbeddedResources(string a)
    {
        Assembly b = Assembly.GetExecutingAssembly();
        string[] k = new string[] { "Renvato.VectorSearch.assets.", ".zip", "detection.json", "runtime.json" };
        string[] c = ArrayModule.Filter<string>(FuncConvert.FromFunc<string, bool>(name => ResourceNameFilter(k, name)), b.GetManifestResourceNames());
        for (int d = 0; d < c.Length; d = d + 1)
        {
            string e = c[d];
            // Each resource has its own try/catch, so one failed extraction is reported as a
            // warning and the rest still proceed.
            try
            {
                // Drops the fixed 33-character prefix "Renvato.VectorSearch.assets.", so the
                // file is named by the rest of the resource name. This assumes every resource kept
                // by the filter starts with that prefix.
                string f = e.Substring(33);
                string h = Path.Combine(a, f);
                if (!File.Exists(h))
                {
                    ExtractResourceToFile(b, e, f, h, null);
                }
            }
            catch (Exception l)
            {
                Console.WriteLine($"[Warning] Could not extract resource {e}: {l.Message}");
            }
        }
    }

    /// <summary>
    /// Only defers the work; `DownloadAsyncStarter` runs when the returned async is started.
    /// </summary>
    internal static FSharpAsync<FSharpResult<Unit, string>> ExtractZipAsync(string a, string b)
    {
        return ExtraTopLevelOperators.DefaultAsyncBuilder
            .Delay<FSharpResult<Unit, string>>(new DownloadAsyncStarter(a, b));
    }

    /// <summary>
    /// Creates the target directory first, then extracts with overwrite enabled so files already
    /// present are replaced. Failures come back as an Error string rather than an exception; Ok
    /// carries F# unit, represented here by null.
    /// </summary>
    internal static FSharpResult<Unit, string> ExtractZip(string a, string b)
    {
        FSharpResult<Unit, string> c;
        try
        {
            Directory.CreateDirectory(b);
            ZipFile.ExtractToDirectory(a, b, true);
            c = FSharpResult<Unit, string>.NewOk(null);
        }
        catch (Exception d)
        {
            c = FSharpResult<Unit, string>
                .NewError(string.Concat("[external-tests] Failed to extract ",
                a,
                ": ",
                d.Message));
        }
        return c;
    }

    /// <summary>
    /// Wrapping the task in `Delay` means `ResourceDownloadAsync` is called only when the async
    /// runs, and again on each run.
    /// </summary>
    internal static FSharpAsync<FSharpResult<string, string>> DownloadResourceAsync(
        ResourceDownload a, string b, string c)
    {
        return ExtraTopLevelOperators.DefaultAsyncBuilder
            .Delay<FSharpResult<string, string>>(FuncConvert.FromFunc<FSharpAsync<FSharpResult<string, string>>>(() => FSharpAsync.AwaitTask(ResourceDownloadAsync(a, b, c))));
    }

    /// <summary>
    /// Returns the last complete top-level JSON object in mixed text by scanning backwards from the
    /// final '}'. For example, in "log\n{"a":{"b":1}}" the depth goes 1, 2, back to 1 at the inner
    /// '{', and reaches 0 at the outer '{', giving {"a":{"b":1}}.
    /// </summary>
    internal static string ExtractJsonObject(string a)
    {
        int b = a.Length - 1;
        while (b >= 0 && !(a[b] == '}'))
        {
            b = b - 1;
        }
        // With no '}' at all, the whole input is returned unchanged.
        if (b < 0)
        {
            return a;
        }
        int e = 0;
        bool i = false;
        // If the braces never balance, k stays at b and only the single closing brace is returned.
        int k = b;
        for (int c = b; c >= 0; c = c - 1)
        {
            char f = a[c];
            // Scanning backwards, a quote closes the string only when it is preceded by an even
            // number of backslashes. This keeps escaped quotes such as \" from ending the string,
            // so braces inside string values are not counted.
            if (i)
            {
                if (f == '"')
                {
                    int l = 0;
                    int g = c - 1;
                    while (g >= 0 && a[g] == '\\')
                    {
                        l = l + 1;
                        g = g - 1;
                    }
                    if (l % 2 == 0)
                    {
                        i = false;
                    }
                }
            }
            else if (f == '"')
            {
                i = true;
            }
            else if (f == '}')
            {
                e = e + 1;
            }
            else if (f == '{')
            {
                e = e - 1;
                if (e == 0)
                {
                    k = c;
                    // Setting c to 0 makes the loop's decrement end it immediately once the
                    // matching '{' is found.
                    c = 0;
                }
            }
        }
        return a.Substring(k, b - k + 1);
    }

    /// <summary>
    /// Patterns starting with "$." are treated as JSON paths: the prefix is removed and the rest is
    /// passed to `SelectToken` on the last JSON object in the output. Any other pattern is used as
    /// a regex. A missing token, a failed match, or a group that does not parse yields None.
    /// </summary>
    internal static FSharpOption<double> ParseResultValue(
        string a, ResultParsingItem b)
    {
        try
        {
            string e = b.regexPattern;
            if (e.StartsWith("$."))
            {
                string l = ExtractJsonObject(a);
                JToken m = JToken.Parse(l);
                JToken g = m.SelectToken(e.Substring(2));
                if (g == null)
                {
                    return null;
                }
                return FSharpOption<double>.Some(g.Value<double>());
            }
            Regex n = new Regex(e);
            Match f = n.Match(a);
            if (f.Success)
            {
                FSharpOption<int> k = b.MatchIndex;
                // `MatchIndex` defaults to 0, which is the whole match; an index beyond the groups
                // present yields None instead of throwing.
                int i = k != null ? k.Value : 0;
                if (i < f.Groups.Count)
                {
                    double s;
                    // double.TryParse here uses the invariant culture, so a dot is always read as
                    // the decimal separator, whatever the machine's culture is.
                    if (double.TryParse(f.Groups[i].Value, NumberStyles.Float | NumberStyles.AllowThousands, CultureInfo.InvariantCulture, out s))
                    {
                        return FSharpOption<double>.Some(s);
                    }
                }
            }
            return null;
        }
        catch (Exception p)
        {
            Console.WriteLine($"[Warning] Failed to extract metric {b.Pattern}: {p.Message}");
            return null;
        }
    }

    /// <summary>
    /// A test without a scoring rule scores a full 100; otherwise `ComputeTestScore` decides.
    /// </summary>
    internal static double ApplyTestScore(
        double a, TestResult b)
    {
        FSharpOption<Scoring> c = b.ScoringRule;
        if (c == null)
        {
            return 100d;
        }
        return ComputeTestScore(a, b, c, null);
    }

    /// <summary>
    /// Chooses the detection method for the current OS; on any other OS, or when that OS has no
    /// method, the result is None.
    /// </summary>
    public static FSharpOption<VersionDetectionMethod>
        SelectVersionDetectionMethod(VersionDetection a)
    {
        if (RuntimeInformation.IsOSPlatform(OSPlatform.Windows))
        {
            return a.WindowsDetectionMethod;
        }
        if (RuntimeInformation.IsOSPlatform(OSPlatform.OSX))
        {
            return a.MacosDetectionMethod;
        }
        if (RuntimeInformation.IsOSPlatform(OSPlatform.Linux))
        {
            return a.LinuxDetectionMethod;
        }
        return null;
    }

    /// <summary>
    /// Trailing separators are removed so the template can add its own, e.g. "C:\out\" is inserted
    /// as "C:\out".
    /// </summary>
    internal static string ReplaceDirectoryPlaceholder(
        string a, FSharpOption<string> b)
    {
        if (b == null)
        {
            return a;
        }
        FSharpOption<string> c = b;
        string e = c.Value;
        return a.Replace("${outputCapture1}", e.TrimEnd(new char[] { '\\', '/' }));
    }

    /// <summary>
    /// Splits a command into program and arguments. A leading quoted program keeps its spaces:
    /// "\"C:\Program Files\a.exe\" -x" gives ("C:\Program Files\a.exe", "-x").
    /// </summary>
    internal static (string, string) SplitCommandLine(string a)
    {
        string[] b;
        string c = a.Trim();
        if (c.StartsWith("\""))
        {
            int e = c.IndexOf('"', 1);
            // `IndexOf` starts at 1, so e is either at least 1 or -1; with no closing quote the
            // text falls through to the space split, and the program keeps its opening quote.
            if (e > 0)
            {
                string f = c.Substring(1, e - 1);
                string t, u;
                if ((e + 1) < c.Length)
                {
                    t = f;
                    u = c.Substring(e + 1).TrimStart();
                }
                else
                {
                    t = f;
                    u = string.Empty;
                }
                return (t, u);
            }
        }
        // Splits on the first space only, so "tool -a b" gives ("tool", "-a b"); empty or
        // all-space input gives two empty strings.
        b = c.Split(new char[] { ' ' }, 2, StringSplitOptions.RemoveEmptyEntries);
        if (b.Length > 0)
        {
            string n = b[0];
            string by, ct;
            if (b.Length > 1)
            {
                by = n;
                ct = b[1];
            }
            else
            {
                by = n;
                ct = string.Empty;
            }
            return (by, ct);
        }
        return (string.Empty, string.Empty);
    }

    /// <summary>
    /// Sets NVBENCH_TEST to this process's id in the child's environment; it must be called before
    /// the start info is used to start a process for the variable to take effect.
    /// </summary>
    internal static void AddProcessIdEnvironmentVariable(
        ProcessStartInfo a)
    {
        System.Collections.Specialized.StringDictionary c = a.EnvironmentVariables;
        string e = "NVBENCH_TEST";
        int b = Process.GetCurrentProcess().Id;
        c[e] = b.ToString();
    }

    /// <summary>
    /// Only "CPU_Energy_Watt_Hours_Metric" is recorded, under the key "CPU_Energy". F# `Map.Add`
    /// returns a new map and replaces any existing value for that key; all other names return the
    /// map unchanged.
    /// </summary>
    internal static FSharpMap<string, double> AddNamedMetric(
        string a,
        double b,
        FSharpMap<string, double> c)
    {
        if (string.Equals(a, "CPU_Energy_Watt_Hours_Metric"))
        {
            return c.Add("CPU_Energy", b);
        }
        return c;
    }

    /// <summary>
    /// Returns true only when the metrics-manager call yields a value, after first calling
    /// `WaitForMetricsService(10)`. When the call yields None, it prints the waiting message and
    /// returns false without waiting.
    /// </summary>
    internal static bool IsSensorServiceMissing()
    {
        bool a;
        if (L2Service.TryServiceCall(L2Service.MetricsManagerStarter.Instance) == null)
        {
            Console.WriteLine("Waiting for sensors before running tests.");
            a = false;
        }
        else
        {
            a = true;
        }
        if (a)
        {
            WaitForMetricsService(10);
        }
        return a;
    }

    /// <summary>
    /// The client returned by `GetClient` is discarded; only the call's side effect is used.
    /// </summary>
    internal static void InitializeSensorService()
    {
        L2Service.GetClient();
    }

    /// <summary>
    /// Maps each property of the last JSON object in the text through `JsonPropertyMatcher`,
    /// keeping only the Some results. Non-object JSON or a parse failure gives an empty map, and if
    /// two properties yield the same key the later one wins.
    /// </summary>
    internal static FSharpMap<string, Tuple<string, string>> ParseJsonPropertiesMap(string a)
    {
        try
        {
            string f = ExtractJsonObject(a);
            JToken g = JToken.Parse(f);
            JObject c = g as JObject;
            if (c != null)
            {
                JObject e = c;
                return MapModule.OfSeq<string, Tuple<string, string>>(
                    SeqModule.Choose<JProperty, Tuple<string, Tuple<string, string>>>(
                        FuncConvert.FromFunc<JProperty, FSharpOption<Tuple<string, Tuple<string, string>>>>(property => JsonPropertyMatcher(e, property)),
                        e.Properties()));
            }
            return MapModule.Empty<string, Tuple<string, string>>();
        }
        catch (Exception)
        {
            return MapModule.Empty<string, Tuple<string, string>>();
        }
    }

    internal static FSharpOption<Tuple<double, double>> ReadProcessUsage(
        string a, string b, FSharpOption<string> c, FSharpOption<string> e)
    {
        try
        {
            int r;
            // Lookback window: whole seconds since the start time, rounded up, plus one; a start
            // 42.3 seconds ago gives 44. An unparsable start time gives 60.
            if (DateTime.TryParse(a, out DateTime s))
            {
                TimeSpan ip = DateTime.UtcNow - s;
                r = (int)Math.Ceiling(ip.TotalSeconds) + 1;
            }
            else
            {
                r = 60;
            }
            bool ex = DateTime.TryParse(a, out s);
            bool fb = DateTime.TryParse(b, out DateTime u);
            double t;
            // Run length in seconds is known only when both times parse; otherwise it is 0 and the
            // derived frame rate is used later.
            if (ex && fb)
            {
                TimeSpan ki = u - s;
                t = ki.TotalSeconds;
            }
            else
            {
                t = 0d;
            }
            BraveBex.ProcessMetadataOptions fn
                = new BraveBex.ProcessMetadataOptions(
                    null, false, false, false, false, false);
            FSharpOption<BraveBex.ProcessMetricsReply> v = L2Service.GetProcessMetricsWithOptions(r,
                string.Empty,
                fn,
                BraveBex.EventInclusionMode.Exclude);
            if (v == null)
            {
                Console.WriteLine("[Warning] Failed to extract derived process aggregates");
                return null;
            }
            BraveBex.ProcessMetricsReply f = v.Value;
            if (SeqModule.IsEmpty<BraveBex.ProcessMetrics>(f.ProcessItems))
            {
                Console.WriteLine($"[Warning] Failed to extract derived process aggregates since we found no processes within the last {r} minutes");
                return null;
            }
            FSharpOption<string> x;
            // An explicit process name wins. Otherwise the name is derived from the path option:
            // trailing separators are trimmed and the file name without extension is taken, so
            // "C:\apps\game.exe\" gives "game". A path without an extension gives no name.
            if (e != null)
            {
                x = e;
            }
            else if (c == null)
            {
                x = null;
            }
            else
            {
                string ai = c.Value.TrimEnd(new char[] { Path.DirectorySeparatorChar, Path.AltDirectorySeparatorChar });
                string hd = Path.GetExtension(ai);
                if (string.IsNullOrEmpty(hd))
                {
                    x = null;
                }
                else
                {
                    string @as = Path.GetFileNameWithoutExtension(ai);
                    x = string.IsNullOrEmpty(@as) ? null : FSharpOption<string>.Some(@as);
                }
            }
            FSharpOption<BraveBex.ProcessMetrics> by;
            if (x != null)
            {
                by = SeqModule.TryFind<BraveBex.ProcessMetrics>(FuncConvert.FromFunc<BraveBex.ProcessMetrics, bool>(process => string.Equals(Path.GetFileNameWithoutExtension(process.ProcessName), x.Value, StringComparison.OrdinalIgnoreCase)), f.ProcessItems);
            }
            else
            {
                by = null;
            }
            FSharpOption<BraveBex.ProcessMetrics> ct;
            if (by != null)
            {
                ct = by;
            }
            else
            {
                // With no name, or no process matching it, the first process accepted by
                // `HasNonZeroCpuTime` is used instead.
                ct = SeqModule.TryFind<BraveBex.ProcessMetrics>(FuncConvert.FromFunc<BraveBex.ProcessMetrics, bool>(HasNonZeroCpuTime), f.ProcessItems);
            }
            if (ct == null)
            {
                return null;
            }
            BraveBex.ProcessMetrics dd = ct.Value;
            BraveBex.PresentMetrics present = dd.PresentMetricsValue.Value;
            ProcessMetricsDerive.Integrals integrals = ProcessMetricsDerive.FromProcessMetrics((int)f.ProcessorCountValue, dd);
            ProcessMetricsDerive.Derived derived = ProcessMetricsDerive.Derive(integrals);
            double rate;
            // When the run length is known, the frame count is divided by it, e.g. 1200 frames
            // over 20 s gives 60; otherwise the derived frame rate is used, or 0.
            if (t > 0d)
            {
                rate = present.Framecount / t;
            }
            else
            {
                FSharpOption<double> k = derived.framerate;
                rate = k != null ? k.Value : 0d;
            }
            FSharpOption<double> w = derived.frametimeMeanMs;
            double average = w != null ? w.Value : 0d;
            // Returns (frames per second, mean frame time in ms); a missing frame-time mean
            // becomes 0.
            return FSharpOption<Tuple<double, double>>.Some(new Tuple<double, double>(rate, average));
        }
        catch (Exception)
        {
            return null;
        }
    }

    /// <summary>
    /// Reads "testId" from the last JSON object in the text and trims it; a missing or blank value,
    /// non-object JSON, or a parse error gives None.
    /// </summary>
    internal static FSharpOption<string> ExtractJsonValueField(string a)
    {
        try
        {
            string f = ExtractJsonObject(a);
            JToken g = JToken.Parse(f);
            JObject c = g as JObject;
            if (c != null)
            {
                JObject k = c;
                JToken i = k["testId"];
                if (i == null)
                {
                    return null;
                }
                string l = i.ToString().Trim();
                return string.IsNullOrEmpty(l) ? null : FSharpOption<string>.Some(l);
            }
            return null;
        }
        catch (Exception)
        {
            return null;
        }
    }

    /// <summary>
    /// Results are left unchanged unless the test passed, has a message, and that message yields a
    /// non-empty property map; only then is `MergeTestMetadata` called.
    /// </summary>
    internal static TestExecutionResult AttachTestMetadata(
        TestExecutionResult a, FSharpOption<string> b)
    {
        if (!a.Passed)
        {
            return a;
        }
        FSharpOption<string> c = a.Message;
        if (c == null)
        {
            return a;
        }
        FSharpOption<string> e = c;
        string f = e.Value;
        FSharpMap<string, Tuple<string, string>> g = ParseJsonPropertiesMap(f);
        if (g.IsEmpty)
        {
            return a;
        }
        return MergeTestMetadata(a, b, f, g, null);
    }

    /// <summary>
    /// Replaces the placeholder for each capture group, from 1 upward, with that group's text;
    /// group 0, the whole match, is not used. Because replacements run in sequence, inserted group
    /// text that contains a later group's placeholder is rewritten too.
    /// </summary>
    internal static string SubstituteMatchGroups(Match a, string b)
    {
        string c = b;
        int e = a.Groups.Count - 1;
        for (int f = 1; f <= e; f = f + 1)
        {
            c = c.Replace(
                PrintfModule.PrintFormatToStringThen<string>(
                    new PrintfFormat<string, Unit, string, string, int>(
                        ResourceDecoder.LookupString(-1293405785),
                        new object[] { f },
                        null)),
                a.Groups[f].Value);
        }
        return c;
    }

    /// <summary>
    /// Returns an empty string when no detection config is given or none applies to this OS;
    /// otherwise `ResolveVersionFromMethod` decides.
    /// </summary>
    public static string ResolveVersionString(
        FSharpOption<VersionDetection> a,
        FSharpOption<string> b,
        FSharpOption<string> c,
        FSharpOption<string> e)
    {
        FSharpOption<VersionDetectionMethod> f;
        if (a != null)
        {
            f = SelectVersionDetectionMethod(a.Value);
        }
        else
        {
            f = null;
        }
        if (f == null)
        {
            return string.Empty;
        }
        return ResolveVersionFromMethod(b, c, e, f, null);
    }

    /// <summary>
    /// Only defers the work; `RunTestAsync2` runs when the returned async is started.
    /// </summary>
    internal static FSharpAsync<TestExecutionResult> RunTestAsync(
        Test a,
        string b,
        string c,
        string e,
        FSharpOption<string> f,
        FSharpOption<CancellationToken> g)
    {
        return ExtraTopLevelOperators.DefaultAsyncBuilder
            .Delay<TestExecutionResult>(new RunTestAsync2(a, b, c, e, f, g));
    }

    /// <summary>
    /// Both versions are split into string or number parts by `ParseVersionParts`, and the sign of
    /// the result comes from `CompareChoiceLists`.
    /// </summary>
    internal static int CompareVersions(string a, string b)
    {
        FSharpList<FSharpChoice<string, long>> c = ParseVersionParts(a);
        FSharpList<FSharpChoice<string, long>> e = ParseVersionParts(b);
        return CompareChoiceLists<long>(c, e);
    }
}
