/*
 * Collects Linux hardware and OS details (CPU flags, clocks, caches, memory, GPUs, network speeds,
 * BIOS date, DMI, chassis and TPM data). It gathers them by reading files under /sys, /proc and
 * /etc, running external commands through ProcessHelper, and calling a native library. Readers
 * catch their own exceptions and fall back to None, an empty collection, zero or a placeholder, so
 * a missing file or failing command degrades one field instead of stopping collection. The nested
 * FSharpFunc subclasses are mostly singleton closures that hand these readers to F# List, Array
 * and Map functions. ResolveSystemInfoField composes four of them per board field: a file reader,
 * a parser, a reply fallback and a reply selector. GPU listing tries the native JSON first, then
 * parsed PCI listing output, then a single placeholder part.
 */
using System;
using System.Diagnostics;
using System.Globalization;
using System.IO;
using System.Runtime.InteropServices;
using System.Text.RegularExpressions;
using FSharp.Json;
using Microsoft.FSharp.Collections;
using Microsoft.FSharp.Core;
using BraveBex;
using static ResourceDecoder;

namespace Renvato;

public static partial class LinuxSystemInfo
{
    /// <summary>
    /// GpuListFactory deserializes this native string as a JSON array of VkGpuInfo records. Any
    /// exception from the call or the parse, including a missing library, is caught there and
    /// replaced by one placeholder GPU.
    /// </summary>
    [DllImport("nb.dll", EntryPoint = "c3", CallingConvention = CallingConvention.Cdecl)]
    public static extern string vulkan_info();

    [DllImport("nb.dll", EntryPoint = "b5", CallingConvention = CallingConvention.Cdecl)]
    public static extern double ReadNativeMetric(int len, bool native);

    /// <summary>
    /// MeasureElapsed prints timings only when this platform check is true; otherwise it just runs
    /// the action.
    /// </summary>
    internal static bool IsTimingEnabled => PlatformPaths.IsSupportedPlatform;

    /// <summary>
    /// Returns false when the running executable's file name begins with "dotnet", using an
    /// ordinal, case-sensitive comparison. For example, "/usr/bin/dotnet" gives false and
    /// "/opt/app/Renvato" gives true.
    /// </summary>
    public static bool IsProcessPathNotExcluded()
    {
        var processPath = Environment.ProcessPath;
        return !Path.GetFileName(processPath).StartsWith("dotnet", StringComparison.Ordinal);
    }

    /// <summary>
    /// Asks the runtime to create the local application data special folder if it is missing, then
    /// appends "Renvato". Only the special folder is created; the Renvato subfolder is only
    /// combined into a path. If the first lookup throws, the roaming ApplicationData folder is used
    /// the same way.
    /// </summary>
    public static string GetAppDataDirectory()
    {
        try
        {
            return Path.Combine(
                Environment.GetFolderPath(
                    Environment.SpecialFolder.LocalApplicationData,
                    Environment.SpecialFolderOption.Create),
                "Renvato");
        } catch (Exception) {
            return Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData, Environment.SpecialFolderOption.Create), "Renvato");
        }
    }

    /// <summary>
    /// The reader's exceptions, such as a missing file or denied access, and text that is empty or
    /// whitespace after trimming all become None. Callers therefore see a single "no value" case.
    /// </summary>
    internal static FSharpOption<string> TryTransformNonEmpty(FSharpFunc<string, string> readText, string path)
    {
        try
        {
            string text = readText.Invoke(path).Trim();
            return string.IsNullOrWhiteSpace(text) ? null : FSharpOption<string>.Some(text);
        }
        catch (Exception)
        {
            return null;
        }
    }

    /// <summary>
    /// Null or whitespace text returns None without calling the parser. Otherwise the parser
    /// receives the trimmed text and its result is returned unchanged.
    /// </summary>
    internal static FSharpOption<string> TryMapTrimmed(FSharpFunc<string, FSharpOption<string>> parser,
                                                       string text)
    {
        if (string.IsNullOrWhiteSpace(text))
            return null;
        else
            return parser.Invoke(text.Trim());
    }

    /// <summary>
    /// Two-stage lookup shared by the board getters. The fallback reply is requested only when the
    /// file gave nothing or the parser rejected its text, so the reply query is skipped whenever
    /// the file suffices.
    /// </summary>
    internal static FSharpOption<string> ResolveSystemInfoField(
        string directoryPath,
        FSharpFunc<string, FSharpOption<string>> parser,
        FSharpFunc<string, string> readText,
        FSharpFunc<Unit, FSharpOption<SystemInfoReply>> fallback,
        FSharpFunc<SystemInfoReply, string> structuredLine)
    {
        var text = TryTransformNonEmpty(readText, directoryPath);
        // The file text is already trimmed by TryTransformNonEmpty, so it goes straight to the
        // parser. Text from the reply goes through TryMapTrimmed instead.
        var value = text != null ? parser.Invoke(text.Value) : null;
        if (value != null)
            return FSharpOption<string>.Some(value.Value);

        // null is passed as Unit, which is how F# represents ().
        var structured = fallback.Invoke(null);
        if (structured == null)
            return null;

        // The selected reply text passes through the same parser as the file text, so both sources
        // follow one acceptance rule. A null or blank selected string yields None.
        return TryMapTrimmed(parser, structuredLine.Invoke(structured.Value));
    }

    public static FSharpOption<string> GetBoardVendor()
    {
        // This field is the machine's serial number (SystemId.Serial): the file is the DMI product
        // serial, and the structured fallback takes the reply's serial number text.
        return ResolveSystemInfoField(
            "/sys/devices/virtual/dmi/id/product_serial",
            VendorNameFilter.VendorNameFilterInstance,
            FileTextReader.FileTextReaderInstance,
            SystemInfoReplyFactory.SystemInfoReplyFactoryInstance,
            ReplyVendorSelector.ReplyVendorSelectorInstance);
    }

    public static FSharpOption<string> GetBoardProduct()
    {
        // Reads the SoC machine file first, then falls back to the reply's smbiosUuidText (not a
        // product name), accepted only through IdentifierFilters.TryGetNonPlaceholder.
        return ResolveSystemInfoField(
            "/sys/devices/soc0/machine",
            ProductNameFilter.ProductNameFilterInstance,
            ProductFileReader.ProductFileReaderInstance,
            ProductReplyFactory.ProductReplyFactoryInstance,
            ProductNameSelector.ProductNameSelectorInstance);
    }

    /// <summary>
    /// IsNetworkFilesystem lowercases the drive format before looking it up here, so entries in
    /// this set must be lowercase to match.
    /// </summary>
    internal static FSharpSet<string> NetworkFilesystemTypes => PlatformPaths.LinuxPaths;

    internal static FSharpList<string> PreferredSearchPaths => PlatformPaths.DefaultPaths;

    /// <summary>
    /// Performs a pure string test with no normalisation or case folding. An empty root or the bare
    /// separator contains every path. Example: root "/mnt/data/" is trimmed to "/mnt/data";
    /// "/mnt/data/x" matches, but "/mnt/database" does not, because a separator is appended before
    /// the prefix check.
    /// </summary>
    public static bool IsPathUnder(string root, string path)
    {
        var separator = Path.DirectorySeparatorChar.ToString();
        var trimmedRoot = Path.TrimEndingDirectorySeparator(root);
        // TrimEndingDirectorySeparator keeps a lone root such as "/", so that case is caught by
        // the separator comparison. Only an empty root reaches the emptiness test.
        var isEmpty = trimmedRoot != null && trimmedRoot.Length == 0;
        if (isEmpty || string.Equals(trimmedRoot, separator) || string.Equals(path, trimmedRoot))
            return true;

        // Ordinal comparison, so case differences between root and path prevent a match.
        return path.StartsWith(trimmedRoot + separator, StringComparison.Ordinal);
    }

    /// <summary>
    /// Returns the format of the most specific mount containing the path. Every drive whose name
    /// contains the path passes the filter, then the matches are sorted by descending name length
    /// and the head is taken. Example: for "/home/u/f" with drives "/" and "/home", both match;
    /// "/home" (length 5) sorts before "/" (length 1), so its format is returned.
    /// </summary>
    public static FSharpOption<string> GetFileSystemFormat(string path)
    {
        try
        {
            // Trimming the trailing separator lets a path naming the mount point itself, such as
            // "/home/", match through the equality test in IsPathUnder.
            var fullPath = Path.TrimEndingDirectorySeparator(Path.GetFullPath(path));
            var drives = ArrayModule.Filter<DriveInfo>(new DriveMatchesPathFilter(fullPath), DriveInfo.GetDrives());
            var drive = ArrayModule.TryHead(ArrayModule.SortWith<DriveInfo>(DriveNameLengthComparer.DriveNameLengthComparerInstance, drives));
            return drive != null ? FSharpOption<string>.Some(drive.Value.DriveFormat) : null;
        }
        catch (Exception)
        {
            // Any exception, whether from GetFullPath, GetDrives or reading DriveFormat, yields
            // None rather than a guess.
            return null;
        }
    }

    public static bool IsNetworkFilesystem(string path)
    {
        var format = GetFileSystemFormat(path);
        // An unknown format counts as local. Only a found format whose lowercase form is in
        // NetworkFilesystemTypes returns true.
        return format != null && NetworkFilesystemTypes.Contains(format.Value.ToLowerInvariant());
    }

    /// <summary>
    /// Returns the first candidate satisfying the predicate, or None when none does or the list is
    /// empty.
    /// </summary>
    public static FSharpOption<string> TryFindMatch(FSharpFunc<string, bool> predicate, FSharpList<string> candidates) =>
        ListModule.TryFind(predicate, candidates);

    public static FSharpOption<string> FindWritableTempDirectory()
    {
        // Candidates are tried in this order: a looked-up location, then the app data folder, then
        // the system temp path. GetAppDataDirectory runs while the list is built, even when the
        // first candidate is accepted.
        var candidates = ListModule.OfArray(new[]
        {
            LookupString(-1293356585),
            GetAppDataDirectory(),
            Path.GetTempPath()
        });
        // The first candidate that IsCandidateDirectory accepts wins; None if it rejects all
        // three.
        return ListModule.TryFind<string>(CandidateDirectoryFilter.CandidateDirectoryFilterInstance, candidates);
    }

    /// <summary>
    /// Returns None when the looked-up root directory is absent. It also returns None when the
    /// directory walk throws outside the per-level try in ReadCacheLevels, for example while
    /// listing directories.
    /// </summary>
    internal static FSharpOption<FSharpList<InfoTypes.CacheLevel>> TryReadCacheLevels()
    {
        try
        {
            if (!Directory.Exists(LookupString(-1293356602)))
                return null;
            return ReadCacheLevels(null);
        }
        catch (Exception)
        {
            return null;
        }
    }

    /// <summary>
    /// Maps adapter directory names under a looked-up root to their read speed. A missing root or
    /// any exception yields an empty map, never a partial one.
    /// </summary>
    public static FSharpMap<string, double> GetNetworkAdapterSpeeds()
    {
        try
        {
            var root = LookupString(-1293356768);
            if (!Directory.Exists(root))
                return MapModule.Empty<string, double>();

            // Choose keeps only Some results, so adapters without the checked subentry disappear.
            // Adapters whose speed could not be read still appear, with 0.
            return MapModule.OfArray(
                ArrayModule.Choose<string, Tuple<string, double>>(
                    AdapterSpeedReader.AdapterSpeedReaderInstance,
                    Directory.GetDirectories(root)));
        }
        catch (Exception)
        {
            return MapModule.Empty<string, double>();
        }
    }

    internal static FSharpOption<InfoTypes.CpuFeatures> ReadCpuFeatures()
    {
        // Reads a file holding a kilohertz count and integer-divides it by 1000. For example,
        // "2400000" becomes 2400 MHz. A missing file, unparsable text, zero or a negative value
        // gives None.
        FSharpOption<int> ReadMegahertz(string path)
        {
            try
            {
                if (File.Exists(path)
                    && long.TryParse(File.ReadAllText(path).Trim(), out var kilohertz)
                    && kilohertz > 0L)
                    return FSharpOption<int>.Some((int)(kilohertz / 1000L));
                return null;
            }
            catch (Exception)
            {
                return null;
            }
        }

        try
        {
            // The flag list is filled only while still empty, so the first matching line wins and
            // later repetitions of the key are ignored.
            var flags = FSharpList<string>.Empty;
            FSharpOption<string> extraInfo = null;
            try
            {
                // Failure to read this file is swallowed by the empty catch below. Clocks and
                // mitigations are then still collected, with empty flags and no extra info.
                foreach (var line in File.ReadAllLines(LookupString(-1293365933)))
                {
                    var separator = line.IndexOf(':');
                    // Lines without a colon, or starting with one, are skipped. Only the first
                    // colon splits key from value, so colons inside the value are kept.
                    if (separator <= 0)
                        continue;

                    var key = line.Substring(0, separator).Trim();
                    var value = line.Substring(separator + 1).Trim();
                    // Either of two looked-up keys can carry the flag list.
                    if (string.Equals(key, LookupString(-1293366285)) || string.Equals(key, LookupString(-1293356779)))
                    {
                        if (flags.IsEmpty)
                            flags = ListModule.OfArray(value.Split(new[] { ' ', '\t' }, StringSplitOptions.RemoveEmptyEntries));
                    }
                    else if (string.Equals(key, LookupString(-1293356796)) && extraInfo == null && !string.IsNullOrWhiteSpace(value))
                    {
                        extraInfo = FSharpOption<string>.Some(value);
                    }
                }
            }
            catch (Exception)
            {
            }

            var features = CpuFeatures.NormalizeFeatureList(flags);
            var firstClock = ReadMegahertz(LookupString(-1293356684));
            var secondClock = ReadMegahertz(LookupString(-1293356880));

            FSharpList<InfoTypes.CpuMitigationEntry> mitigations;
            try
            {
                var directory = LookupString(-1293356914);
                mitigations = Directory.Exists(directory)
                    ? ListModule.Map<string, InfoTypes.CpuMitigationEntry>(
                        CpuMitigationEntryFactory.CpuMitigationEntryFactoryInstance,
                        ListModule.OfArray(Directory.GetFiles(directory)))
                    : FSharpList<InfoTypes.CpuMitigationEntry>.Empty;
            }
            catch (Exception)
            {
                mitigations = FSharpList<InfoTypes.CpuMitigationEntry>.Empty;
            }

            var summary = CpuFeatures.SummarizeMitigations(mitigations);
            // secondClock is passed before firstClock in this constructor. Positions given null
            // stay None, and the microcode list is always empty from this source.
            return FSharpOption<InfoTypes.CpuFeatures>.Some(new InfoTypes.CpuFeatures(
                secondClock, firstClock, features, null, null, extraInfo, null, mitigations,
                FSharpList<InfoTypes.CpuMicrocodeEntry>.Empty, summary));
        }
        catch (Exception)
        {
            return null;
        }
    }

    /// <summary>
    /// Takes the first space-separated token of the file as seconds and truncates it to whole
    /// seconds; for example, "12345.67 9876.54" gives 12345. A missing file, an empty file, an
    /// unparsable or negative number, or an exception gives 0.
    /// </summary>
    public static long ReadSystemUptime()
    {
        try
        {
            var path = LookupString(-1293356840);
            if (!File.Exists(path))
                return 0L;

            var text = File.ReadAllText(path).Trim();
            var first = text.Split(' ', StringSplitOptions.None)[0];
            return double.TryParse(first, CultureInfo.InvariantCulture, out var seconds) && seconds >= 0d
                ? (long)seconds
                : 0L;
        }
        catch (Exception)
        {
            return 0L;
        }
    }

    /// <summary>
    /// Prefers the date parsed from command output, returned with false. If that fails, it uses the
    /// file timestamp, returned with true. If both fail, it returns (None, false). The flag is
    /// therefore true exactly when the date came from a file's last-write time.
    /// </summary>
    internal static Tuple<FSharpOption<DateTime>, bool> GetBiosDate()
    {
        var released = ReadBiosReleaseDate(null);
        if (released != null)
            return new Tuple<FSharpOption<DateTime>, bool>(FSharpOption<DateTime>.Some(released.Value), false);

        var fileDate = ReadBiosFileDate(null);
        if (fileDate != null)
            return new Tuple<FSharpOption<DateTime>, bool>(FSharpOption<DateTime>.Some(fileDate.Value), true);

        return new Tuple<FSharpOption<DateTime>, bool>(null, false);
    }

    /// <summary>
    /// Walks each matching entry's cache directory and keeps only Data and Unified caches, so
    /// instruction caches are excluded. Sizes are converted to KB, grouped by level, and reduced to
    /// the largest size per level, then sorted by ascending level. Example: two cores each report
    /// (1,48) and (2,1280); the grouping gives L1=48 and L2=1280, because per-core copies are
    /// maximised, not summed.
    /// </summary>
    internal static FSharpOption<FSharpList<InfoTypes.CacheLevel>> ReadCacheLevels(Unit unit)
    {
        var entries = FSharpList<Tuple<int, int>>.Empty;
        foreach (var entry in Directory.GetDirectories(LookupString(-1293356602), LookupString(-1293356196)))
        {
            var cacheDirectory = Path.Combine(entry, "cache");
            if (!Directory.Exists(cacheDirectory))
                continue;

            foreach (var levelDirectoryPath in Directory.GetDirectories(cacheDirectory, LookupString(-1293356360)))
            {
                try
                {
                    var levelPath = Path.Combine(levelDirectoryPath, "level");
                    var typePath = Path.Combine(levelDirectoryPath, "type");
                    var sizePath = Path.Combine(levelDirectoryPath, "size");
                    // A level directory is used only when all three of its files exist.
                    if (!File.Exists(levelPath)
                        || !File.Exists(typePath)
                        || !File.Exists(sizePath))
                        continue;

                    var cacheType = File.ReadAllText(typePath).Trim();
                    if (!string.Equals(cacheType, "Data") && !string.Equals(cacheType, "Unified"))
                        continue;

                    var level = LanguagePrimitives.ParseInt32(File.ReadAllText(levelPath).Trim());
                    var cacheSizeRaw = File.ReadAllText(sizePath).Trim();
                    int cacheSizeKilobytes;
                    // Size parsing works like this: "32K" gives 32, "2M" gives 2048, and a bare
                    // number is taken as bytes, so "65536" gives 64. A bad number before K or M
                    // throws into the catch below, which skips only this level.
                    if (cacheSizeRaw.EndsWith("K"))
                        cacheSizeKilobytes = LanguagePrimitives.ParseInt32(cacheSizeRaw.Substring(0, cacheSizeRaw.Length - 1));
                    else if (cacheSizeRaw.EndsWith("M"))
                        cacheSizeKilobytes = LanguagePrimitives.ParseInt32(cacheSizeRaw.Substring(0, cacheSizeRaw.Length - 1)) * 1024;
                    else
                        cacheSizeKilobytes = long.TryParse(cacheSizeRaw, out var sizeBytes) ? (int)(sizeBytes / 1024L) : 0;

                    // Zero sizes are dropped. Cons prepends, which reverses the order, but the
                    // final SortBy restores level order.
                    if (cacheSizeKilobytes > 0)
                        entries = FSharpList<Tuple<int, int>>.Cons(Tuple.Create(level, cacheSizeKilobytes), entries);
                }
                catch (Exception)
                {
                }
            }
        }

        // Returns None when no level was usable, rather than Some of an empty list.
        if (entries.IsEmpty)
            return null;

        var grouped = ListModule.GroupBy<Tuple<int, int>, int>(TupleFirstSelector.TupleFirstSelectorInstance, entries);
        var levels = ListModule.Map<Tuple<int, FSharpList<Tuple<int, int>>>, InfoTypes.CacheLevel>(CacheLevelBuilder.CacheLevelBuilderInstance, grouped);
        return FSharpOption<FSharpList<InfoTypes.CacheLevel>>.Some(
            ListModule.SortBy<InfoTypes.CacheLevel, int>(CacheLevelKeySelector.CacheLevelKeySelectorInstance, levels));
    }

    /// <summary>
    /// Runs a looked-up command with the adapter name between two looked-up arguments, limited to 2
    /// seconds. A nonzero exit code throws into the catch. Otherwise it takes the first output line
    /// containing a looked-up marker, the text after its first colon, and that text's first
    /// space-separated token, which must parse as a positive float. For example, "k: 1000 x" gives
    /// 1000.
    /// </summary>
    internal static FSharpOption<Tuple<string, double>> ReadAdapterSpeed(string adapter, Unit unit)
    {
        double speed;
        try
        {
            var processInfo = new ProcessStartInfo(LookupString(-1293356402))
            {
                ArgumentList = { LookupString(-1293356297), adapter, LookupString(-1293356291) }
            };
            var result = ProcessHelper.RunCaptured(TimeSpan.FromSeconds(2d), processInfo);
            if (result.ExitCodeValue != 0)
                throw new Exception(LookupString(-1293356312));

            speed = 0d;
            var line = ArrayModule.TryFind<string>(HasValueLineFilter.HasValueLineFilterInstance, result.stdOut.Split('\n'));
            if (line != null)
            {
                var parts = line.Value.Split(':');
                if (parts.Length > 1)
                {
                    var token = parts[1].Trim().Split(' ')[0];
                    if (double.TryParse(token, NumberStyles.Float, CultureInfo.InvariantCulture, out var value) && value > 0d)
                        speed = value;
                }
            }
        }
        catch (Exception)
        {
            speed = 0d;
        }

        // Every path returns Some, so an adapter whose speed could not be read is still reported,
        // with speed 0.
        return FSharpOption<Tuple<string, double>>.Some(Tuple.Create(adapter, speed));
    }

    /// <summary>
    /// The first command's trimmed output becomes a target that is appended to the second command's
    /// argument. Group 1 of a looked-up regex over the second output is parsed with the invariant
    /// culture as a local time. A blank target, no match, an unparsable date or any exception gives
    /// None.
    /// </summary>
    internal static FSharpOption<DateTime> ReadBiosReleaseDate(Unit unit)
    {
        try
        {
            var target = ProcessHelper.RunAndCaptureOutput(LookupString(-1293356328), LookupString(-1293356342)).Trim();
            if (string.IsNullOrWhiteSpace(target))
                return null;

            var output = ProcessHelper.RunAndCaptureOutput(LookupString(-1293356481), LookupString(-1293356503) + target);
            var match = Regex.Match(output, LookupString(-1293356521));
            if (!match.Success)
                return null;

            var text = match.Groups[1].Value.Trim();
            return DateTime.TryParse(text, CultureInfo.InvariantCulture, DateTimeStyles.AssumeLocal, out var date)
                ? FSharpOption<DateTime>.Some(date)
                : null;
        }
        catch (Exception)
        {
            return null;
        }
    }

    internal static FSharpOption<DateTime> ReadBiosFileDate(Unit unit)
    {
        try
        {
            var path = LookupString(-1293252525);
            // The file's last-write time is returned in UTC, while ReadBiosReleaseDate assumes
            // local time, so the two sources differ in DateTime.Kind.
            return File.Exists(path) ? FSharpOption<DateTime>.Some(File.GetLastWriteTimeUtc(path)) : null;
        }
        catch (Exception)
        {
            return null;
        }
    }

    /// <summary>
    /// When timing is enabled, stopwatch must be Some, because .Value on None throws. Restarting it
    /// here means the reported time covers only this action, so one stopwatch can be reused across
    /// calls.
    /// </summary>
    internal static T MeasureElapsed<T>(FSharpOption<Stopwatch> stopwatch, string label, FSharpFunc<Unit, T> action)
    {
        if (IsTimingEnabled)
        {
            stopwatch.Value.Restart();
            var result = action.Invoke(null);
            // The format's type takes a string and then a long, so the looked-up format text must
            // consume the label and then the milliseconds, in that order.
            var format = new PrintfFormat<FSharpFunc<string, FSharpFunc<long, Unit>>, TextWriter, Unit, Unit>(LookupString(-1293356428));
            var logger = PrintfModule.PrintFormatLineToTextWriter(Console.Out, format);
            FSharpFunc<string, long>.InvokeFast(logger, label, stopwatch.Value.ElapsedMilliseconds);
            return result;
        }

        return action.Invoke(null);
    }

    /// <summary>
    /// Updates two refs in place. Each matching model line overwrites the model, so the last one
    /// wins, while the core count keeps the maximum seen; for example, counts 4, 8 and 8 give 8.
    /// Lines with more than one colon fail the two-part check and are ignored. Whatever initial
    /// values the refs held are returned when nothing matches.
    /// </summary>
    internal static Tuple<string, int> ParseCpuModelAndCores(FSharpRef<string> model, FSharpRef<int> cores, FSharpList<string> lines)
    {
        foreach (var line in lines)
        {
            if (line.StartsWith(LookupString(-1293356464)))
            {
                var parts = line.Split(':');
                if (parts.Length == 2)
                    model.Value = parts[1].Trim();
            }

            if (line.StartsWith(LookupString(-1293356479)))
            {
                var parts = line.Split(':');
                if (parts.Length == 2)
                {
                    // Only the text before a looked-up separator is parsed as the count.
                    var token = parts[1].Trim().Split(LookupString(-1293200534), StringSplitOptions.None)[0];
                    if (int.TryParse(token, out var count) && count > cores.Value)
                        cores.Value = count;
                }
            }
        }

        return Tuple.Create(model.Value, cores.Value);
    }

    /// <summary>
    /// Returns 0 unless the trimmed text ends with a looked-up suffix. The last three characters
    /// are then dropped and the number integer-divided by 1024, so for example 8192 followed by a
    /// three-character suffix gives 8. A non-integer number also gives 0.
    /// </summary>
    internal static int ParseKbToMb(string text)
    {
        var trimmed = text.Trim();
        if (!trimmed.EndsWith(LookupString(-1293365297)))
            return 0;

        return int.TryParse(trimmed.Substring(0, trimmed.Length - 3), out var kilobytes) ? kilobytes / 1024 : 0;
    }

    /// <summary>
    /// Splits on '\n' and keeps the lines the parser accepts, in order. The trailing empty string
    /// after a final newline also reaches the parser; PciDeviceLineParser rejects it because it has
    /// fewer than six fields.
    /// </summary>
    internal static FSharpList<PciDevice> ParsePciDevices(FSharpFunc<string, FSharpOption<PciDevice>> parser, string output) =>
        ListModule.Choose(parser, ListModule.OfArray(output.Split('\n')));

    /// <summary>
    /// Empty or whitespace-only content and any read exception both give None; otherwise the
    /// trimmed text is returned.
    /// </summary>
    internal static FSharpOption<string> TryReadFileText(string path)
    {
        try
        {
            var text = File.ReadAllText(path).Trim();
            return text.Length == 0 ? null : FSharpOption<string>.Some(text);
        }
        catch (Exception)
        {
            return null;
        }
    }

    /// <summary>
    /// One device parsed from a PCI listing line. Ordering compares Vendor and then Description
    /// ordinally, then VendorId and DeviceId numerically.
    /// </summary>
    [CompilationMapping(SourceConstructFlags.RecordType)]
    public sealed record PciDevice(
        [property: CompilationMapping(SourceConstructFlags.Field, 0)] string Vendor,
        [property: CompilationMapping(SourceConstructFlags.Field, 1)] string Description,
        [property: CompilationMapping(SourceConstructFlags.Field, 2)] int VendorId,
        [property: CompilationMapping(SourceConstructFlags.Field, 3)] int DeviceId) : IComparable<PciDevice>, IComparable
    {
        public int CompareTo(PciDevice other)
        {
            if (other is null)
                return 1;

            var result = string.CompareOrdinal(Vendor, other.Vendor);
            if (result != 0)
                return result;

            result = string.CompareOrdinal(Description, other.Description);
            if (result != 0)
                return result;

            result = VendorId.CompareTo(other.VendorId);
            return result != 0 ? result : DeviceId.CompareTo(other.DeviceId);
        }

        /// <summary>
        /// A null argument passes the cast and compares as 1. An argument of any other type throws
        /// InvalidCastException.
        /// </summary>
        public int CompareTo(object obj) => CompareTo((PciDevice)obj);
    }

    /// <summary>
    /// One element of the native GPU JSON. VkGpuInfoToGpuPart divides memory by 1024 twice,
    /// treating it as bytes. Ordering walks the fields in declaration order.
    /// </summary>
    [CompilationMapping(SourceConstructFlags.RecordType)]
    public sealed record VkGpuInfo(
        [property: CompilationMapping(SourceConstructFlags.Field, 0)] string name,
        [property: CompilationMapping(SourceConstructFlags.Field, 1)] FSharpOption<string> driver,
        [property: CompilationMapping(SourceConstructFlags.Field, 2)] long memory,
        [property: CompilationMapping(SourceConstructFlags.Field, 3)] int device_type,
        [property: CompilationMapping(SourceConstructFlags.Field, 4)] int device_id,
        [property: CompilationMapping(SourceConstructFlags.Field, 5)] int vendor_id) : IComparable<VkGpuInfo>, IComparable
    {
        public int CompareTo(VkGpuInfo other)
        {
            if (other is null)
                return 1;

            var result = string.CompareOrdinal(name, other.name);
            if (result != 0)
                return result;

            // F# generic comparison orders None before any Some value.
            result = LanguagePrimitives.GenericComparison(driver, other.driver);
            if (result != 0)
                return result;

            result = memory.CompareTo(other.memory);
            if (result != 0)
                return result;

            result = device_type.CompareTo(other.device_type);
            if (result != 0)
                return result;

            result = device_id.CompareTo(other.device_id);
            return result != 0 ? result : vendor_id.CompareTo(other.vendor_id);
        }

        public int CompareTo(object obj) => CompareTo((VkGpuInfo)obj);
    }

    internal sealed class CpuFeaturesFactory : FSharpFunc<Unit, FSharpOption<InfoTypes.CpuFeatures>>
    {
        internal static readonly CpuFeaturesFactory CpuFeaturesFactoryInstance = new CpuFeaturesFactory();

        public override FSharpOption<InfoTypes.CpuFeatures> Invoke(Unit unit) => ReadCpuFeatures();
    }

    /// <summary>
    /// Captures the full path so Array.Filter can keep each drive whose name contains it, according
    /// to IsPathUnder.
    /// </summary>
    internal sealed class DriveMatchesPathFilter : FSharpFunc<DriveInfo, bool>
    {
        public string full;

        internal DriveMatchesPathFilter(string fullPath)
        {
            full = fullPath;
        }

        public override bool Invoke(DriveInfo drive) => IsPathUnder(drive.Name, full);
    }

    /// <summary>
    /// Sorts by descending trimmed name length, because right is compared to left. Example: left
    /// "/" (1) and right "/home" (5) gives 5.CompareTo(1) = 1, so "/" sorts after "/home".
    /// </summary>
    internal sealed class DriveNameLengthComparer : OptimizedClosures.FSharpFunc<DriveInfo, DriveInfo, int>
    {
        internal static readonly DriveNameLengthComparer DriveNameLengthComparerInstance = new DriveNameLengthComparer();

        public override int Invoke(DriveInfo left, DriveInfo right)
        {
            var rightLength = Path.TrimEndingDirectorySeparator(right.Name).Length;
            var leftLength = Path.TrimEndingDirectorySeparator(left.Name).Length;
            return rightLength.CompareTo(leftLength);
        }
    }

    internal sealed class ArchitectureDetector : FSharpFunc<Unit, InfoTypes.Architecture>
    {
        internal static readonly ArchitectureDetector ArchitectureDetectorInstance = new ArchitectureDetector();

        /// <summary>
        /// Returns Arm64 only when the command output contains a looked-up marker. Any other
        /// output, and any failure, is reported as X64.
        /// </summary>
        public override InfoTypes.Architecture Invoke(Unit unit)
        {
            try
            {
                var output = ProcessHelper.RunAndCaptureOutput(LookupString(-1293365262), LookupString(-1293195653));
                return output.Contains(LookupString(-1293365250))
                    ? InfoTypes.Architecture.Arm64
                    : InfoTypes.Architecture.X64;
            }
            catch (Exception)
            {
                return InfoTypes.Architecture.X64;
            }
        }
    }

    internal sealed class NetworkAdapterFactory : FSharpFunc<Unit, FSharpList<InfoTypes.NetworkAdapter>>
    {
        internal static readonly NetworkAdapterFactory NetworkAdapterFactoryInstance = new NetworkAdapterFactory();

        /// <summary>
        /// Speeds are read first and handed to PartService, which pairs them with the gateway
        /// adapters.
        /// </summary>
        public override FSharpList<InfoTypes.NetworkAdapter> Invoke(Unit unit) =>
            PartService.GetGatewayAdapters(GetNetworkAdapterSpeeds());
    }

    internal sealed class StoragePartFactory : FSharpFunc<Unit, FSharpOption<FSharpList<InfoTypes.StoragePart>>>
    {
        internal static readonly StoragePartFactory StoragePartFactoryInstance = new StoragePartFactory();

        public override FSharpOption<FSharpList<InfoTypes.StoragePart>> Invoke(Unit unit) =>
            Linux.Storage.GetStorageParts(GetSystemInfoReply());
    }

    /// <summary>
    /// Holds values computed elsewhere and builds the readable summary when invoked. The clock is
    /// treated as MHz and rounded to two decimals in GHz; for example, 3600 gives "3.6", formatted
    /// with the current culture. Only the first GPU is used, so gpus must be non-empty.
    /// GpuListFactory's output meets this, since each of its paths yields at least one part.
    /// </summary>
    internal sealed class SystemInfoReadableFactory : FSharpFunc<Unit, InfoTypes.SystemInfoReadable>
    {
        public int cpuClock;
        public string cpu;
        public int memorySize;
        public FSharpList<InfoTypes.GpuPart> gpus;

        internal SystemInfoReadableFactory(int cpuClock, string cpu, int memorySize, FSharpList<InfoTypes.GpuPart> gpus)
        {
            this.cpuClock = cpuClock;
            this.cpu = cpu;
            this.memorySize = memorySize;
            this.gpus = gpus;
        }

        public override InfoTypes.SystemInfoReadable Invoke(Unit unit)
        {
            var clockGhz = Math.Round(cpuClock / 1000d, 2);
            return new InfoTypes.SystemInfoReadable(
                cpu,
                clockGhz.ToString(),
                null,
                gpus[0].PartName,
                PartService.FormatMegabytes(memorySize, false),
                Linux.Storage.GetRootDeviceModel());
        }
    }

    internal sealed class CpuInfoFactory : FSharpFunc<Unit, Tuple<string, int, FSharpOption<int>>>
    {
        internal static readonly CpuInfoFactory CpuInfoFactoryInstance = new CpuInfoFactory();

        /// <summary>
        /// Read or parse failure leaves the name as an empty string and cores as 1. A readable file
        /// with no model line gives a looked-up fallback name. A readable file with no core line
        /// gives 0 cores, the ref's initial value. The third item is always the runtime's logical
        /// processor count.
        /// </summary>
        public override Tuple<string, int, FSharpOption<int>> Invoke(Unit unit)
        {
            var name = string.Empty;
            var cores = 1;
            try
            {
                var lines = ListModule.OfArray(File.ReadAllLines(LookupString(-1293365933)));
                var parsed = ParseCpuModelAndCores(new FSharpRef<string>(string.Empty), new FSharpRef<int>(0), lines);
                name = parsed.Item1.Length == 0 ? LookupString(-1293258227) : PartService.NormalizeName(parsed.Item1);
                cores = parsed.Item2;
            }
            catch (Exception)
            {
            }

            return Tuple.Create(name, cores, FSharpOption<int>.Some(Environment.ProcessorCount));
        }
    }

    internal sealed class MemoryInfoFactory : FSharpFunc<Unit, Tuple<int, FSharpOption<string>>>
    {
        internal static readonly MemoryInfoFactory MemoryInfoFactoryInstance = new MemoryInfoFactory();

        /// <summary>
        /// Scans "key: value" lines for a looked-up key whose value ends with a looked-up suffix,
        /// drops the value's last three characters and divides by 1024 to get MB. A parse failure
        /// jumps to the empty catch and keeps any value already set, otherwise 0. The second item
        /// is always None.
        /// </summary>
        public override Tuple<int, FSharpOption<string>> Invoke(Unit unit)
        {
            var memoryMb = 0;
            try
            {
                foreach (var line in File.ReadAllLines("/proc/meminfo"))
                {
                    var parts = line.Split(':');
                    if (parts.Length != 2)
                        continue;

                    var key = parts[0].Trim();
                    var value = parts[1].Trim();
                    if (string.Equals(key, LookupString(-1293365284)) && value.EndsWith(LookupString(-1293365297)))
                        memoryMb = int.Parse(value.Substring(0, value.Length - 3)) / 1024;
                }
            }
            catch (Exception)
            {
            }

            return new Tuple<int, FSharpOption<string>>(memoryMb, null);
        }
    }

    internal sealed class GpuListFactory : FSharpFunc<Unit, FSharpList<InfoTypes.GpuPart>>
    {
        internal static readonly GpuListFactory GpuListFactoryInstance = new GpuListFactory();

        /// <summary>
        /// Tries native JSON, then PCI listing, then a placeholder. When the native call or the
        /// parse fails, the result is a one-element placeholder list, so the PCI path is skipped
        /// and the placeholder goes through VkGpuInfoToGpuPart with device type 4. Only an
        /// explicitly empty JSON array reaches the PCI command. Both mapped lists are sorted by
        /// ascending ClassifyAdapterKind, and List.SortBy is stable, so ties keep their source
        /// order.
        /// </summary>
        public override FSharpList<InfoTypes.GpuPart> Invoke(Unit unit)
        {
            var unknownName = LookupString(-1293258227);
            var placeholderInfo = new VkGpuInfo(unknownName, null, 0L, 4, 0, 0);
            var placeholderPart = new InfoTypes.GpuPart(unknownName, 0, 1, 0, 0, null, null, null, null, null, null, null, null, null);

            FSharpList<VkGpuInfo> vulkanGpus;
            try
            {
                var json = vulkan_info();
                var config = JsonConfig.create(null, null, null, null, FSharpOption<bool>.Some(true), null);
                vulkanGpus = Json.deserializeEx<FSharpList<VkGpuInfo>>(config, json);
            }
            catch (Exception)
            {
                vulkanGpus = FSharpList<VkGpuInfo>.Cons(placeholderInfo, FSharpList<VkGpuInfo>.Empty);
            }

            if (vulkanGpus.Length < 1)
            {
                try
                {
                    var output = ProcessHelper.RunAndCaptureOutput(LookupString(-1293365451), LookupString(-1293365471));
                    var devices = ParsePciDevices(PciDeviceLineParser.PciDeviceLineParserInstance, output);
                    // No accepted PCI line still yields one placeholder part, never an empty list.
                    if (devices.IsEmpty)
                        return FSharpList<InfoTypes.GpuPart>.Cons(placeholderPart, FSharpList<InfoTypes.GpuPart>.Empty);

                    return ListModule.SortBy<InfoTypes.GpuPart, int>(
                        GpuPartSortKey.GpuPartSortKeyInstance,
                        ListModule.Map<PciDevice, InfoTypes.GpuPart>(PciDeviceToGpuPart.PciDeviceToGpuPartInstance, devices));
                }
                catch (Exception)
                {
                    return FSharpList<InfoTypes.GpuPart>.Cons(placeholderPart, FSharpList<InfoTypes.GpuPart>.Empty);
                }
            }

            return ListModule.SortBy<InfoTypes.GpuPart, int>(
                GpuPartRankKey.GpuPartRankKeyInstance,
                ListModule.Map<VkGpuInfo, InfoTypes.GpuPart>(VkGpuInfoToGpuPart.VkGpuInfoToGpuPartInstance, vulkanGpus));
        }
    }

    internal sealed class PciDeviceToGpuPart : FSharpFunc<PciDevice, InfoTypes.GpuPart>
    {
        internal static readonly PciDeviceToGpuPart PciDeviceToGpuPartInstance = new PciDeviceToGpuPart();

        /// <summary>
        /// If the lowercased vendor contains one of three looked-up markers, it is replaced with
        /// the matching looked-up name; otherwise it is kept as is. The normalized display name is
        /// vendor + separator + description. The sysfs lookup by ids supplies VRAM (0 when
        /// unknown), the driver and other details; device type stays None.
        /// </summary>
        public override InfoTypes.GpuPart Invoke(PciDevice device)
        {
            string vendor;
            if (device.Vendor.ToLowerInvariant().Contains(LookupString(-1293244730)))
                vendor = LookupString(-1293409098);
            else if (device.Vendor.ToLowerInvariant().Contains(LookupString(-1293244877)))
                vendor = LookupString(-1293244839);
            else if (device.Vendor.ToLowerInvariant().Contains(LookupString(-1293244871)))
                vendor = LookupString(-1293244819);
            else
                vendor = device.Vendor;

            var name = PartService.NormalizeName(vendor + LookupString(-1293184399) + device.Description);
            var sysfs = Linux.Gpu.FindGpuByIds(device.VendorId, device.DeviceId);
            var vram = sysfs.vramMb != null ? sysfs.vramMb.Value : 0;
            return new InfoTypes.GpuPart(
                name, vram, 1, device.DeviceId, device.VendorId, sysfs.driver, null,
                sysfs.name, sysfs.speedLevel, sysfs.revision,
                Linux.Gpu.ParseFlagValue(device.VendorId, device.DeviceId), null, null, null);
        }
    }

    internal sealed class GpuPartSortKey : FSharpFunc<InfoTypes.GpuPart, int>
    {
        internal static readonly GpuPartSortKey GpuPartSortKeyInstance = new GpuPartSortKey();

        /// <summary>
        /// Sort key for the PCI path: the adapter kind class of the part name, ascending.
        /// </summary>
        public override int Invoke(InfoTypes.GpuPart part) => PartService.ClassifyAdapterKind(part.PartName);
    }

    internal sealed class VkGpuInfoToGpuPart : FSharpFunc<VkGpuInfo, InfoTypes.GpuPart>
    {
        internal static readonly VkGpuInfoToGpuPart VkGpuInfoToGpuPartInstance = new VkGpuInfoToGpuPart();

        /// <summary>
        /// Converts bytes to MB; for example, 8589934592 becomes 8192. When that gives 0, as for
        /// the placeholder, sysfs VRAM is used instead, or 0. A driver present in the JSON is
        /// truncated through PartService; otherwise the sysfs driver is used.
        /// </summary>
        public override InfoTypes.GpuPart Invoke(VkGpuInfo gpu)
        {
            var sysfs = Linux.Gpu.FindGpuByIds(gpu.vendor_id, gpu.device_id);
            var memoryMb = (int)(gpu.memory / 1024L / 1024L);
            var vram = memoryMb > 0
                ? memoryMb
                : sysfs.vramMb != null ? sysfs.vramMb.Value : 0;
            var driver = gpu.driver != null
                ? FSharpOption<string>.Some(PartService.TruncateDescription(gpu.driver.Value))
                : sysfs.driver;
            return new InfoTypes.GpuPart(
                gpu.name, vram, 1, gpu.device_id, gpu.vendor_id, driver,
                FSharpOption<int>.Some(gpu.device_type), sysfs.name, sysfs.speedLevel, sysfs.revision,
                Linux.Gpu.ParseFlagValue(gpu.vendor_id, gpu.device_id), null, null, null);
        }
    }

    internal sealed class GpuPartRankKey : FSharpFunc<InfoTypes.GpuPart, int>
    {
        internal static readonly GpuPartRankKey GpuPartRankKeyInstance = new GpuPartRankKey();

        /// <summary>
        /// Same key as GpuPartSortKey, applied to the Vulkan path.
        /// </summary>
        public override int Invoke(InfoTypes.GpuPart part) => PartService.ClassifyAdapterKind(part.PartName);
    }

    internal sealed class CacheLevelsFactory : FSharpFunc<Unit, FSharpOption<FSharpList<InfoTypes.CacheLevel>>>
    {
        internal static readonly CacheLevelsFactory CacheLevelsFactoryInstance = new CacheLevelsFactory();

        public override FSharpOption<FSharpList<InfoTypes.CacheLevel>> Invoke(Unit unit) => TryReadCacheLevels();
    }

    internal sealed class OsReleaseFactory : FSharpFunc<Unit, FSharpList<string>[]>
    {
        internal static readonly OsReleaseFactory OsReleaseFactoryInstance = new OsReleaseFactory();

        /// <summary>
        /// Parses "KEY=value" lines. A line with a second '=' splits into more than two parts and
        /// is skipped. Quotes are trimmed from both ends of the value, but whitespace is not. A
        /// missing name key keeps a looked-up default, and a missing version becomes "". The result
        /// is a single-element array holding [name; version].
        /// </summary>
        public override FSharpList<string>[] Invoke(Unit unit)
        {
            var name = LookupString(-1293258227);
            FSharpOption<string> version = null;
            try
            {
                foreach (var line in File.ReadAllLines("/etc/os-release"))
                {
                    var parts = line.Split('=');
                    if (parts.Length != 2)
                        continue;

                    var key = parts[0].Trim();
                    var value = parts[1].Trim('"');
                    if (string.Equals(key, LookupString(-1293385882)))
                        name = value;
                    else if (string.Equals(key, LookupString(-1293365499)))
                        version = FSharpOption<string>.Some(value);
                }
            }
            catch (Exception)
            {
            }

            return new[]
            {
                ListModule.OfArray(new[] { name, version != null ? version.Value : string.Empty })
            };
        }
    }

    internal sealed class DiagnosticsFactory : FSharpFunc<Unit, FSharpOption<InfoTypes.Diagnostics>>
    {
        internal static readonly DiagnosticsFactory DiagnosticsFactoryInstance = new DiagnosticsFactory();

        /// <summary>
        /// Gathers two first lines, three trimmed texts, a chassis code and TPM state, and returns
        /// None only when all are None. An absent TPM still yields Some(emptyTpmInfo), so that
        /// check succeeds only when the TPM block throws.
        /// </summary>
        public override FSharpOption<InfoTypes.Diagnostics> Invoke(Unit unit)
        {
            FSharpOption<string> ReadFirstLine(string path)
            {
                try
                {
                    // An empty file makes index 0 throw, which the catch turns into None. The line
                    // is returned untrimmed.
                    return FSharpOption<string>.Some(File.ReadAllLines(path)[0]);
                }
                catch (Exception)
                {
                    return null;
                }
            }

            var firstLine = ReadFirstLine(LookupString(-1293365872));
            var secondLine = ReadFirstLine(LookupString(-1293365382));
            var vendorText = TryReadFileText(LookupString(-1293366514));
            var versionText = TryReadFileText(LookupString(-1293366460));
            var detailText = TryReadFileText(LookupString(-1293366649));

            FSharpOption<string> summary;
            // When both vendor and detail exist, the looked-up format combines them with vendor
            // first; otherwise whichever one exists is used, or None.
            if (vendorText != null && detailText != null)
            {
                var format = new PrintfFormat<FSharpFunc<string, FSharpFunc<string, string>>, Unit, string, string>(LookupString(-1293405125));
                var formatter = ExtraTopLevelOperators.PrintFormatToString(format);
                summary = FSharpOption<string>.Some(FSharpFunc<string, string>.InvokeFast(formatter, vendorText.Value, detailText.Value));
            }
            else if (vendorText != null)
                summary = vendorText;
            else
                summary = detailText;

            var chassisText = TryReadFileText("/sys/class/dmi/id/chassis_type");
            // Non-numeric chassis text gives None, and ChassisFromCode may also return None for a
            // code it does not map.
            FSharpOption<InfoTypes.ChassisType> chassis =
                chassisText != null && int.TryParse(chassisText.Value, out var chassisCode)
                    ? MotherboardInfo.ChassisFromCode(chassisCode)
                    : null;

            FSharpOption<InfoTypes.TpmInfo> tpm;
            try
            {
                if (Directory.Exists("/sys/class/tpm/tpm0"))
                {
                    var versionRaw = TryReadFileText(LookupString(-1293365605));
                    FSharpOption<string> tpmVersion = null;
                    if (versionRaw != null)
                    {
                        var raw = versionRaw.Value;
                        // Two raw version values are mapped to looked-up labels; any other raw
                        // value passes through unchanged.
                        if (string.Equals(raw, LookupString(-1293402304)))
                            tpmVersion = FSharpOption<string>.Some(LookupString(-1293365529));
                        else if (string.Equals(raw, LookupString(-1293269468)))
                            tpmVersion = FSharpOption<string>.Some(LookupString(-1293365523));
                        else
                            tpmVersion = FSharpOption<string>.Some(raw);
                    }
                    var tpmStatus = TryReadFileText(LookupString(-1293365541));
                    tpm = FSharpOption<InfoTypes.TpmInfo>.Some(new InfoTypes.TpmInfo(true, tpmVersion, tpmStatus));
                }
                else
                {
                    tpm = FSharpOption<InfoTypes.TpmInfo>.Some(InfoTypes.emptyTpmInfo);
                }
            }
            catch (Exception)
            {
                tpm = null;
            }

            if (firstLine == null && secondLine == null && vendorText == null && versionText == null &&
                summary == null && chassis == null && tpm == null)
            {
                return null;
            }

            // versionText is passed in two constructor positions.
            return FSharpOption<InfoTypes.Diagnostics>.Some(new InfoTypes.Diagnostics(
                null, null, null, firstLine, secondLine, null, null, versionText, summary, vendorText,
                null, versionText, null, null, chassis, null, tpm, null, null, null, null));
        }
    }

    internal sealed class SystemInfoReplyProvider : FSharpFunc<Unit, FSharpOption<SystemInfoReply>>
    {
        internal static readonly SystemInfoReplyProvider SystemInfoReplyProviderInstance = new SystemInfoReplyProvider();

        /// <summary>
        /// Thunk querying the system info reply through Sensors.L2Service.
        /// </summary>
        public override FSharpOption<SystemInfoReply> Invoke(Unit unit) => Sensors.L2Service.QuerySystemInfo();
    }

    internal sealed class TupleFirstSelector : FSharpFunc<Tuple<int, int>, int>
    {
        internal static readonly TupleFirstSelector TupleFirstSelectorInstance = new TupleFirstSelector();

        public override int Invoke(Tuple<int, int> pair) => pair.Item1;
    }

    internal sealed class CacheLevelBuilder : FSharpFunc<Tuple<int, FSharpList<Tuple<int, int>>>, InfoTypes.CacheLevel>
    {
        internal static readonly CacheLevelBuilder CacheLevelBuilderInstance = new CacheLevelBuilder();

        /// <summary>
        /// Each group holds the level and its (level, size) pairs; the largest size becomes that
        /// level's size.
        /// </summary>
        public override InfoTypes.CacheLevel Invoke(Tuple<int, FSharpList<Tuple<int, int>>> group)
        {
            var sizes = ListModule.Map<Tuple<int, int>, int>(TupleSecondSelector.TupleSecondSelectorInstance, group.Item2);
            return new InfoTypes.CacheLevel(group.Item1, ListModule.Max(sizes));
        }
    }

    internal sealed class TupleSecondSelector : FSharpFunc<Tuple<int, int>, int>
    {
        internal static readonly TupleSecondSelector TupleSecondSelectorInstance = new TupleSecondSelector();

        public override int Invoke(Tuple<int, int> pair) => pair.Item2;
    }

    internal sealed class CacheLevelKeySelector : FSharpFunc<InfoTypes.CacheLevel, int>
    {
        internal static readonly CacheLevelKeySelector CacheLevelKeySelectorInstance = new CacheLevelKeySelector();

        public override int Invoke(InfoTypes.CacheLevel cacheLevel) => cacheLevel.level;
    }

    internal sealed class AdapterSpeedReader : FSharpFunc<string, FSharpOption<Tuple<string, double>>>
    {
        internal static readonly AdapterSpeedReader AdapterSpeedReaderInstance = new AdapterSpeedReader();

        /// <summary>
        /// The adapter name is the last path segment. Only directories containing the looked-up
        /// subentry are probed; the rest give None and are dropped by Choose.
        /// </summary>
        public override FSharpOption<Tuple<string, double>> Invoke(string directory)
        {
            var adapter = Path.GetFileName(directory);
            var devicePath = Path.Combine(directory, LookupString(-1293365720));
            return Directory.Exists(devicePath) ? ReadAdapterSpeed(adapter, null) : null;
        }
    }

    internal sealed class VendorNameFilter : FSharpFunc<string, FSharpOption<string>>
    {
        internal static readonly VendorNameFilter VendorNameFilterInstance = new VendorNameFilter();

        public override FSharpOption<string> Invoke(string text) => IdentifierFilters.TryGetIdentifier(text);
    }

    internal sealed class FileTextReader : FSharpFunc<string, string>
    {
        internal static readonly FileTextReader FileTextReaderInstance = new FileTextReader();

        /// <summary>
        /// Exceptions propagate to TryTransformNonEmpty, which turns them into None.
        /// </summary>
        public override string Invoke(string path) => File.ReadAllText(path);
    }

    internal sealed class SystemInfoReplyFactory : FSharpFunc<Unit, FSharpOption<SystemInfoReply>>
    {
        internal static readonly SystemInfoReplyFactory SystemInfoReplyFactoryInstance = new SystemInfoReplyFactory();

        /// <summary>
        /// Each board field that falls back calls GetSystemInfoReply separately through its own
        /// factory.
        /// </summary>
        public override FSharpOption<SystemInfoReply> Invoke(Unit unit) => GetSystemInfoReply();
    }

    internal sealed class ReplyVendorSelector : FSharpFunc<SystemInfoReply, string>
    {
        internal static readonly ReplyVendorSelector ReplyVendorSelectorInstance = new ReplyVendorSelector();

        public override string Invoke(SystemInfoReply reply) => reply.serialNumberText;
    }

    internal sealed class ProductNameFilter : FSharpFunc<string, FSharpOption<string>>
    {
        internal static readonly ProductNameFilter ProductNameFilterInstance = new ProductNameFilter();

        public override FSharpOption<string> Invoke(string text) => IdentifierFilters.TryGetNonPlaceholder(text);
    }

    internal sealed class ProductFileReader : FSharpFunc<string, string>
    {
        internal static readonly ProductFileReader ProductFileReaderInstance = new ProductFileReader();

        public override string Invoke(string path) => File.ReadAllText(path);
    }

    internal sealed class ProductReplyFactory : FSharpFunc<Unit, FSharpOption<SystemInfoReply>>
    {
        internal static readonly ProductReplyFactory ProductReplyFactoryInstance = new ProductReplyFactory();

        public override FSharpOption<SystemInfoReply> Invoke(Unit unit) => GetSystemInfoReply();
    }

    internal sealed class ProductNameSelector : FSharpFunc<SystemInfoReply, string>
    {
        internal static readonly ProductNameSelector ProductNameSelectorInstance = new ProductNameSelector();

        public override string Invoke(SystemInfoReply reply) => reply.smbiosUuidText;
    }

    internal sealed class CpuMitigationEntryFactory : FSharpFunc<string, InfoTypes.CpuMitigationEntry>
    {
        internal static readonly CpuMitigationEntryFactory CpuMitigationEntryFactoryInstance = new CpuMitigationEntryFactory();

        /// <summary>
        /// The entry name is the file name. An unreadable file gives status None and UnknownVerdict
        /// instead of failing the whole list.
        /// </summary>
        public override InfoTypes.CpuMitigationEntry Invoke(string path)
        {
            var name = Path.GetFileName(path);
            FSharpOption<string> status;
            try
            {
                status = FSharpOption<string>.Some(File.ReadAllText(path).Trim());
            }
            catch (Exception)
            {
                status = null;
            }

            var verdict = status != null
                ? CpuFeatures.ParseVerdict(status.Value)
                : InfoTypes.CpuMitigationVerdict.UnknownVerdict;
            return new InfoTypes.CpuMitigationEntry(name, verdict, status);
        }
    }

    internal sealed class PciDeviceLineParser : FSharpFunc<string, FSharpOption<PciDevice>>
    {
        internal static readonly PciDeviceLineParser PciDeviceLineParserInstance = new PciDeviceLineParser();

        /// <summary>
        /// Splits on double quotes, so fields 1, 3 and 5 are the first three quoted strings. For
        /// example, a "b" "c" "d" splits into [a , b, space, c, space, d, empty]. Fewer than six
        /// parts, or a first quoted field without either looked-up marker, gives None.
        /// </summary>
        public override FSharpOption<PciDevice> Invoke(string line)
        {
            var fields = line.Split('"');
            if (fields.Length < 6)
                return null;

            if (!(fields[1].Contains(LookupString(-1293365733)) || fields[1].Contains(LookupString(-1293365748))))
                return null;

            var vendor = fields[3].Trim();
            var deviceText = fields[5].Trim();
            var matches = Regex.Matches(deviceText, LookupString(-1293365643));
            string description;
            // When the looked-up pattern occurs in the device text, the text before its last
            // occurrence becomes the description. If that prefix contains a looked-up marker,
            // group 1 of the pattern's first match in the prefix is used instead. With no match,
            // the whole device text is kept.
            if (matches.Count > 0)
            {
                var prefix = deviceText.Substring(0, matches[matches.Count - 1].Index).Trim();
                if (prefix.Contains(LookupString(-1293365653)))
                {
                    var match = Regex.Match(prefix, LookupString(-1293365643));
                    description = match.Success ? match.Groups[1].Value.Trim() : prefix;
                }
                else
                {
                    description = prefix;
                }
            }
            else
            {
                description = deviceText;
            }

            var vendorMatch = Regex.Match(fields[3], LookupString(-1293365677));
            var deviceMatch = Regex.Match(fields[5], LookupString(-1293365677));
            // Group 1 of a looked-up pattern is parsed as hexadecimal; a field without a match
            // gives id 0.
            var vendorId = vendorMatch.Success ? Convert.ToInt32(vendorMatch.Groups[1].Value, 16) : 0;
            var deviceId = deviceMatch.Success ? Convert.ToInt32(deviceMatch.Groups[1].Value, 16) : 0;
            return FSharpOption<PciDevice>.Some(new PciDevice(vendor, description, vendorId, deviceId));
        }
    }

    internal sealed class HasValueLineFilter : FSharpFunc<string, bool>
    {
        internal static readonly HasValueLineFilter HasValueLineFilterInstance = new HasValueLineFilter();

        /// <summary>
        /// ReadAdapterSpeed uses this to pick the first output line containing a looked-up marker.
        /// </summary>
        public override bool Invoke(string line) => line.Contains(LookupString(-1293365682));
    }

    internal sealed class CandidateDirectoryFilter : FSharpFunc<string, bool>
    {
        internal static readonly CandidateDirectoryFilter CandidateDirectoryFilterInstance = new CandidateDirectoryFilter();

        /// <summary>
        /// FindWritableTempDirectory uses this to test each candidate in order.
        /// </summary>
        public override bool Invoke(string directory) => IsCandidateDirectory(directory);
    }
}
