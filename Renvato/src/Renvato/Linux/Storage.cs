/*
 * Gathers Linux disk and partition details by running lsblk and df and reading sysfs files, and
 * turns them into StoragePart values. lsblk's JSON is deserialized into the ObjectRecord,
 * blockDeviceParent and blockDeviceChild records. GetStorageParts and FindPartByMountpoint then
 * pass each mounted child through BuildChildPart and BuildStoragePart. BuildStoragePart combines
 * per-device helpers: size parsing, free space from df, transport naming, NVMe values from sysfs,
 * revision lookup, discard support and an optional SMART map built from a SystemInfoReply. Each
 * helper that runs a process or reads a file catches its own exceptions and returns None, 0 or
 * "Unknown", so one failing probe leaves the other fields filled; the class holds no fields, so
 * calls share no state.
 */
using FSharp.Json;
using static Renvato.InfoTypes;
using Microsoft.FSharp.Collections;
using Microsoft.FSharp.Core;
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Text.RegularExpressions;

namespace Renvato.Linux;

public static class Storage
{
    // ---------------------------------------------------------------------------
    // Size parser  ("4.5M" -> bytes)
    // ---------------------------------------------------------------------------
    internal static long ParseSizeBytes(string size)
    {
        // Converts a human-readable size with an optional binary suffix into bytes, using powers
        // of 1024. The suffix match ignores case, so "4k" is upper-cased to K and gives 4096. Text
        // the pattern rejects, such as an empty string, "1.5P" or a leading minus sign, returns 0
        // instead of throwing.
        var multipliers = new Dictionary<string, long>
        {
            ["B"] = 1L,
            ["K"] = 1024L,
            ["M"] = 1048576L,
            ["G"] = 1073741824L,
            ["T"] = 1099511627776L
        };
        // A bare number or one ending only in "B" is plain bytes, so "512B" gives 512. For example,
        // "4.5M" becomes 4.5 × 1048576 = 4718592, and the cast truncates any fraction.
        var m = Regex.Match(size.Trim(), @"^([0-9.]+)\s*([KMGT]?)B?$", RegexOptions.IgnoreCase);
        if (m.Success)
        {
            // The number group allows several dots, so "1.2.3" passes the pattern but makes
            // Double.Parse throw; BuildStoragePart catches that. The invariant culture keeps "."
            // as the decimal separator whatever the machine's locale.
            double value = Double.Parse(m.Groups[1].Value.Replace("_", string.Empty), NumberStyles.Float, CultureInfo.InvariantCulture);
            string suffix = m.Groups[2].Value.ToUpper();
            // An empty suffix is not a dictionary key, so the fallback of 1 covers bare numbers
            // and a lone B.
            long mult = multipliers.TryGetValue(suffix, out long found) ? found : 1L;
            return (long)(value * mult);
        }
        return 0L;
    }

    // ---------------------------------------------------------------------------
    // Available space on the filesystem holding a path, from df
    // ---------------------------------------------------------------------------
    internal static int GetSizeMegabytes(string path)
    {
        // Returns the space available on the filesystem that holds path, in 1 MiB blocks, taken
        // from the fourth column of df's second line. The -B1M option makes df print plain
        // megabyte counts, so no suffix parsing is needed. A process error, short output or an
        // unparsable number all return 0, so callers cannot tell a full filesystem from a failed
        // probe.
        try
        {
            string output = ProcessHelper.RunAndCaptureOutput("df", "-B1M " + path);
            string[] lines = output.Split('\n');
            if (lines.Length >= 2)
            {
                string[] parts = Regex.Split(lines[1], @"\s+");
                // df: [0]=fs [1]=total [2]=used [3]=avail [4]=%
                if (parts.Length >= 4)
                {
                    try
                    {
                        return (int)LanguagePrimitives.ParseInt64(parts[3]);
                    }
                    catch
                    {
                        return 0;
                    }
                }
                return 0;
            }
            return 0;
        }
        catch
        {
            return 0;
        }
    }

    // ---------------------------------------------------------------------------
    // lsblk JSON output
    // ---------------------------------------------------------------------------
    [Serializable]
    [CompilationMapping(SourceConstructFlags.RecordType)]
    public sealed class ObjectRecord
    {
        /// <summary>
        /// Top-level shape of lsblk's JSON. The blockdevices property name matches lsblk's key, and
        /// callers read this backing field directly.
        /// </summary>
        internal blockDeviceParent[] blockDevices;

        public ObjectRecord(blockDeviceParent[] blockdevices)
        {
            blockDevices = blockdevices;
        }

        [CompilationMapping(SourceConstructFlags.Field, 0)]
        public blockDeviceParent[] blockdevices => blockDevices;
    }

    /// <summary>
    /// One top-level lsblk device, such as a whole disk. Each property is named after an lsblk JSON
    /// key, and disc_gran is mapped to "disc-gran" by its attribute because a hyphen cannot appear
    /// in the name.
    /// </summary>
    [Serializable]
    [CompilationMapping(SourceConstructFlags.RecordType)]
    public sealed class blockDeviceParent
    {
        internal FSharpOption<string> mountPoint;
        internal FSharpOption<string> model2;
        /// <summary>
        /// lsblk's rotational flag. BuildStoragePart derives both the media type and the storage
        /// kind from it.
        /// </summary>
        internal bool rota2;
        internal FSharpOption<string> tran2;
        /// <summary>
        /// With lsblk's -p option this is a full path such as /dev/sda. Callers take
        /// Path.GetFileName of it before building sysfs paths, but use the full path as the SMART
        /// map key.
        /// </summary>
        internal FSharpOption<string> name3;
        internal FSharpOption<string> discGran;
        internal FSharpOption<string> revision;
        /// <summary>
        /// Partitions and other children of this device. It is None when lsblk gives no children,
        /// which is why every caller checks it before iterating.
        /// </summary>
        internal FSharpOption<blockDeviceChild[]> childDevices;

        public blockDeviceParent(FSharpOption<string> mountpoint, FSharpOption<string> model, bool rota, FSharpOption<string> tran, FSharpOption<string> name, FSharpOption<string> disc_gran, FSharpOption<string> rev, FSharpOption<blockDeviceChild[]> children)
        {
            mountPoint = mountpoint;
            model2 = model;
            rota2 = rota;
            tran2 = tran;
            name3 = name;
            discGran = disc_gran;
            revision = rev;
            childDevices = children;
        }

        [CompilationMapping(SourceConstructFlags.Field, 0)]
        public FSharpOption<string> mountpoint => mountPoint;

        [CompilationMapping(SourceConstructFlags.Field, 1)]
        public FSharpOption<string> model => model2;

        [CompilationMapping(SourceConstructFlags.Field, 2)]
        public bool rota => rota2;

        [CompilationMapping(SourceConstructFlags.Field, 3)]
        public FSharpOption<string> tran => tran2;

        [CompilationMapping(SourceConstructFlags.Field, 4)]
        public FSharpOption<string> name => name3;

        [JsonField("disc-gran")]
        [CompilationMapping(SourceConstructFlags.Field, 5)]
        public FSharpOption<string> disc_gran => discGran;

        [CompilationMapping(SourceConstructFlags.Field, 6)]
        public FSharpOption<string> rev => revision;

        [CompilationMapping(SourceConstructFlags.Field, 7)]
        public FSharpOption<blockDeviceChild[]> children => childDevices;
    }

    /// <summary>
    /// One child entry under a device, usually a partition. Only mountpoint, fstype, name and size
    /// are kept, and it has no children of its own, so deeper levels of the lsblk tree are not
    /// modelled.
    /// </summary>
    [Serializable]
    [CompilationMapping(SourceConstructFlags.RecordType)]
    public sealed class blockDeviceChild
    {
        internal FSharpOption<string> mountPoint;
        internal FSharpOption<string> fsType;
        internal FSharpOption<string> name2;
        /// <summary>
        /// lsblk's size string with a suffix, such as "4.5G", which BuildStoragePart passes to
        /// ParseSizeBytes.
        /// </summary>
        internal FSharpOption<string> size2;

        public blockDeviceChild(FSharpOption<string> mountpoint, FSharpOption<string> fstype, FSharpOption<string> name, FSharpOption<string> size)
        {
            mountPoint = mountpoint;
            fsType = fstype;
            name2 = name;
            size2 = size;
        }

        [CompilationMapping(SourceConstructFlags.Field, 0)]
        public FSharpOption<string> mountpoint => mountPoint;

        [CompilationMapping(SourceConstructFlags.Field, 1)]
        public FSharpOption<string> fstype => fsType;

        [CompilationMapping(SourceConstructFlags.Field, 2)]
        public FSharpOption<string> name => name2;

        [CompilationMapping(SourceConstructFlags.Field, 3)]
        public FSharpOption<string> size => size2;
    }

    internal static FSharpOption<ObjectRecord> ReadObjectRecord()
    {
        // Runs lsblk with -p (full device paths), -J (JSON) and -O (all columns) and deserializes
        // the output. Any exception from running the process or from parsing output that does not
        // fit ObjectRecord ends in None.
        try
        {
            string output = ProcessHelper.RunAndCaptureOutput("lsblk", "-p -J -O");
            JsonConfig config = JsonConfig.create(null, null, null, null, FSharpOption<bool>.Some(true), null);
            return FSharpOption<ObjectRecord>.Some(Json.deserializeEx<ObjectRecord>(config, output));
        }
        catch
        {
            return null;
        }
    }

    // ---------------------------------------------------------------------------
    // Read a file's trimmed content, None when missing or empty
    // ---------------------------------------------------------------------------
    internal static FSharpOption<string> ReadFileIfNotEmpty(string path)
    {
        // Missing, unreadable and whitespace-only files all give None, because the text is trimmed
        // before the emptiness test. The trim also removes the trailing newline sysfs files
        // usually carry.
        try
        {
            string content = File.ReadAllText(path).Trim();
            if (string.IsNullOrEmpty(content))
            {
                return null;
            }
            return FSharpOption<string>.Some(content);
        }
        catch
        {
            return null;
        }
    }

    // ---------------------------------------------------------------------------
    // Read current and maximum values of a device; the maximums are only
    // returned when they differ from the current ones
    // ---------------------------------------------------------------------------
    internal static FSharpOption<Tuple<FSharpOption<int>, FSharpOption<int>, FSharpOption<int>, FSharpOption<int>>> ReadDeviceIntValues(string deviceName)
    {
        // Reads four integers for an NVMe block device from files under a sysfs prefix built from
        // the device name. It returns them as (current, currentCount, maximumIfDiffers,
        // maximumCountIfDiffers). Each read fails on its own to None, so the outer None appears
        // only if building the result itself throws.
        try
        {
            string prefix = "/sys/block/" + deviceName + StringTable.LookupString(-1293361592);

            // sgetInt strips underscores before parsing, so "1_000" parses as 1000. A missing file
            // or non-integer text gives None.
            FSharpOption<int> sgetInt(string postfix)
            {
                FSharpOption<string> value = ReadFileIfNotEmpty(prefix + postfix);
                if (value == null)
                {
                    return null;
                }
                try
                {
                    return FSharpOption<int>.Some(LanguagePrimitives.ParseInt32(value.Value.Replace("_", string.Empty).Trim()));
                }
                catch
                {
                    return null;
                }
            }

            // sgetTier hands the raw file text to VersionParser.ParseOsTier and returns whatever
            // option that yields.
            FSharpOption<int> sgetTier(string postfix)
            {
                FSharpOption<string> value = ReadFileIfNotEmpty(prefix + postfix);
                if (value == null)
                {
                    return null;
                }
                return VersionParser.ParseOsTier(value.Value);
            }

            FSharpOption<int> current = sgetTier("/stat[0-9]# *_reads_completed");
            FSharpOption<int> currentCount = sgetInt("/stat[1-9]# *_writes_completed");
            FSharpOption<int> maximum = sgetTier("/stat[1-9]# *_sectors_written");
            FSharpOption<int> maximumCount = sgetInt("/stat[0-9]# *_sectors_read");

            // A maximum is kept only when both it and its current value exist and differ. Current
            // 3 with maximum 4 gives Some 4, and current 4 with maximum 4 gives None. A missing
            // current drops the maximum even if the maximum was read.
            FSharpOption<int> maximumIfDiffers =
                current != null && maximum != null && maximum.Value != current.Value
                    ? FSharpOption<int>.Some(maximum.Value)
                    : null;
            FSharpOption<int> maximumCountIfDiffers =
                currentCount != null && maximumCount != null && maximumCount.Value != currentCount.Value
                    ? FSharpOption<int>.Some(maximumCount.Value)
                    : null;

            // BuildStoragePart unpacks Item1 to Item4 in this order as link value, link count and
            // their two maximums, so the tuple order must stay fixed.
            return FSharpOption<Tuple<FSharpOption<int>, FSharpOption<int>, FSharpOption<int>, FSharpOption<int>>>.Some(
                Tuple.Create(current, currentCount, maximumIfDiffers, maximumCountIfDiffers));
        }
        catch
        {
            return null;
        }
    }

    // ---------------------------------------------------------------------------
    // Device revision from sysfs, falling back to the revision lsblk reported
    // ---------------------------------------------------------------------------
    internal static FSharpOption<string> ResolveDevicePath(string name, FSharpOption<string> rev)
    {
        // Reads the revision from a sysfs file first. For names starting with "nvme", a regex
        // picks group 1 out of the name and only that part goes into the path, so a name the
        // pattern rejects skips sysfs entirely. Other names go into the path whole.
        FSharpOption<string> fromSysfs;
        try
        {
            if (name.StartsWith("nvme"))
            {
                var m = Regex.Match(name, StringTable.LookupString(-1293368888));
                if (m.Success)
                {
                    fromSysfs = ReadFileIfNotEmpty(StringTable.LookupString(-1293369031) + m.Groups[1].Value + StringTable.LookupString(-1293369072));
                }
                else
                {
                    fromSysfs = null;
                }
            }
            else
            {
                fromSysfs = ReadFileIfNotEmpty(StringTable.LookupString(-1293369084) + name + StringTable.LookupString(-1293368964));
            }
        }
        catch
        {
            fromSysfs = null;
        }

        // The lsblk value counts only if something remains after trimming, so "  " gives None. The
        // sysfs value wins whenever it was read; with neither, the result is None.
        FSharpOption<string> trimmed = rev != null ? FSharpOption<string>.Some(rev.Value.Trim()) : null;
        FSharpOption<string> fallback = trimmed != null && trimmed.Value.Length > 0 ? trimmed : null;
        return fromSysfs ?? fallback;
    }

    internal static FSharpOption<bool> HasDiscGranularity(FSharpOption<string> discGranularity)
    {
        // None or whitespace-only input returns None, so an unknown discard capability stays
        // distinct from a known false.
        if (discGranularity != null && !string.IsNullOrWhiteSpace(discGranularity.Value))
        {
            string value = discGranularity.Value.Trim();
            // These two exact values mean no discard. Anything else counts as supported only if it
            // parses to a positive size: "4K" gives 4096 and "512B" gives 512, so both are true.
            if (string.Equals(value, StringTable.LookupString(-1293270135)) || string.Equals(value, StringTable.LookupString(-1293369006)))
            {
                return FSharpOption<bool>.Some(false);
            }
            // ParseSizeBytes returns 0 for text it cannot match and for "0B", so both report false
            // here.
            return FSharpOption<bool>.Some(ParseSizeBytes(value) > 0L);
        }
        return null;
    }

    // ---------------------------------------------------------------------------
    // Normalize NVMe/SATA transport names
    // ---------------------------------------------------------------------------
    internal static FSharpOption<string> NormalizeTransport(FSharpOption<string> trOpt)
    {
        if (trOpt == null)
        {
            return null;
        }
        // Trimming and lower-casing first means " NVME " and "nvme" both map to "NVMe".
        // BuildStoragePart compares against that exact spelling when it decides whether to read
        // NVMe values.
        string tr = trOpt.Value.Trim().ToLowerInvariant();
        if (string.Equals(tr, "nvme"))
        {
            return FSharpOption<string>.Some("NVMe");
        }
        if (string.Equals(tr, "virtio"))
        {
            return FSharpOption<string>.Some("VirtIO");
        }
        if (string.Equals(tr, StringTable.LookupString(-1293362588)))
        {
            return FSharpOption<string>.Some(StringTable.LookupString(-1293369171));
        }
        if (string.Equals(tr, "sata") || string.Equals(tr, "sata3"))
        {
            return FSharpOption<string>.Some("SATA");
        }
        // Whitespace-only input trims to empty and gives None. Any other unknown transport is
        // returned lower-cased, so "USB" becomes "usb".
        if (tr.Length == 0)
        {
            return null;
        }
        return FSharpOption<string>.Some(tr);
    }

    // SMART attributes for a device -> by_name keyed map of SmartInfo
    internal static FSharpMap<string, SmartInfo> BuildSmartMap(FSharpOption<BraveBex.SystemInfoReply> smart)
    {
        // Maps the trimmed DriveLetter of each SMART storage entry to its parsed SmartInfo.
        // Entries with a blank DriveLetter are dropped. When two entries share a trimmed letter,
        // only the first in the reply's order is parsed and kept. A None reply or a null Storage
        // list gives an empty map, which simply yields no SMART data later.
        if (smart != null && smart.Value.Storage != null)
        {
            var entries = smart.Value.Storage
                .Where(item => !string.IsNullOrWhiteSpace(item.DriveLetter))
                .GroupBy(item => item.DriveLetter.Trim())
                .Select(group => Tuple.Create(group.Key, SmartInfoConverter.parseLogSmartData(group.First())));
            return MapModule.OfSeq(entries);
        }
        return MapModule.Empty<string, SmartInfo>();
    }

    internal static FSharpOption<StoragePart> BuildChildPart(FSharpMap<string, SmartInfo> smartByDevice, blockDeviceParent device, blockDeviceChild child)
    {
        // Children without a mount point are skipped, so GetStorageParts lists only mounted
        // partitions. The child's own mount point then becomes the path that df and the removable
        // check examine.
        if (child.mountPoint == null)
        {
            return null;
        }
        return BuildStoragePart(smartByDevice, device, child, child.mountPoint.Value);
    }

    // ---------------------------------------------------------------------------
    // Build one StoragePart for a mounted partition of a block device
    // ---------------------------------------------------------------------------
    internal static FSharpOption<StoragePart> BuildStoragePart(FSharpMap<string, SmartInfo> smartByDevice, blockDeviceParent device, blockDeviceChild child, string mountpoint)
    {
        // Underscores in the lsblk model become spaces, so "ABC_DISK_1" reads "ABC DISK 1"; a
        // missing model gives "Unknown".
        string vendorName = device.model2 != null ? device.model2.Value.Replace('_', ' ') : "Unknown";

        int sizeMB;
        if (child.size2 != null)
        {
            try
            {
                // The size is truncated to whole MiB: "4.5G" parses to 4831838208 bytes, and two
                // integer divisions by 1024 give 4608. Text that makes ParseSizeBytes throw is
                // caught and gives 0, as does text it cannot match.
                sizeMB = (int)(ParseSizeBytes(child.size2.Value) / 1024L / 1024L);
            }
            catch
            {
                sizeMB = 0;
            }
        }
        else
        {
            sizeMB = 0;
        }

        string fsType = child.fsType != null ? child.fsType.Value : string.Empty;

        // This flag depends only on the mount path containing either of two fixed substrings, not
        // on any lsblk removable column.
        bool isRemovableMount = mountpoint.Contains(StringTable.LookupString(-1293369210)) || mountpoint.Contains(StringTable.LookupString(-1293369104));

        // Runs df once per partition; a failed probe gives 0.
        int freeMB = GetSizeMegabytes(mountpoint);

        FSharpOption<string> tran = NormalizeTransport(device.tran2);

        FSharpOption<int> linkValue = null;
        FSharpOption<int> linkCount = null;
        FSharpOption<int> maxLinkValue = null;
        FSharpOption<int> maxLinkCount = null;
        // NVMe values are read only when the normalized transport is exactly "NVMe" and the device
        // has a name. sysfs is addressed by the short name, so "/dev/nvme0n1" becomes "nvme0n1".
        // Other transports leave all four values None.
        if (tran != null && string.Equals(tran.Value, "NVMe") && device.name3 != null)
        {
            var values = ReadDeviceIntValues(Path.GetFileName(device.name3.Value));
            if (values != null)
            {
                linkValue = values.Value.Item1;
                linkCount = values.Value.Item2;
                maxLinkValue = values.Value.Item3;
                maxLinkCount = values.Value.Item4;
            }
        }

        // Uses the same short name, and ResolveDevicePath falls back to lsblk's rev when sysfs has
        // nothing.
        FSharpOption<string> revision = device.name3 != null ? ResolveDevicePath(Path.GetFileName(device.name3.Value), device.revision) : null;

        // rota true and false map to two fixed strings. For a non-rotational device, storageKind
        // below uses the same string as mediaType.
        FSharpOption<string> mediaType = device.rota2
            ? FSharpOption<string>.Some(StringTable.LookupString(-1293369117))
            : FSharpOption<string>.Some(StringTable.LookupString(-1293369136));

        FSharpOption<bool> supportsDiscard = HasDiscGranularity(device.discGran);

        // Lists every named child of the parent device, mounted or not, so each mounted
        // partition's StoragePart carries its own name and the names of all its siblings.
        FSharpList<string> childNames = device.childDevices != null
            ? ListModule.OfSeq(device.childDevices.Value.Where(c => c.name2 != null).Select(c => c.name2.Value))
            : FSharpList<string>.Empty;

        string storageKind = device.rota2 ? StringTable.LookupString(-1293369122) : StringTable.LookupString(-1293369136);

        // SMART data is looked up by the full lsblk path, so it is found only when a reply's
        // trimmed DriveLetter equals that path exactly.
        FSharpOption<SmartInfo> smartInfo = device.name3 != null ? MapModule.TryFind(device.name3.Value, smartByDevice) : null;

        return FSharpOption<StoragePart>.Some(new StoragePart(vendorName, sizeMB, freeMB, FSharpOption<bool>.Some(isRemovableMount), fsType, storageKind, smartInfo,
            tran, linkValue, linkCount, maxLinkValue, maxLinkCount, revision, mediaType, supportsDiscard, null, childNames, null));
    }

    // ---------------------------------------------------------------------------
    // Mount point of the filesystem holding a path, from df
    // ---------------------------------------------------------------------------
    internal static FSharpOption<string> GetMountSource(string path)
    {
        // Resolves the path to absolute form, runs df on it and returns the sixth column of the
        // second line, which in df's default layout is the mount point. Fewer than six columns or
        // any error gives None.
        try
        {
            string fullPath = Path.GetFullPath(path);
            string output = ProcessHelper.RunAndCaptureOutput("df", fullPath);
            string[] lines = output.Split('\n');
            if (lines.Length >= 2)
            {
                string[] parts = Regex.Split(lines[1], @"\s+");
                if (parts.Length >= 6)
                {
                    return FSharpOption<string>.Some(parts[5]);
                }
                return null;
            }
            return null;
        }
        catch
        {
            return null;
        }
    }

    // ---------------------------------------------------------------------------
    // Model of the device holding the root filesystem
    // ---------------------------------------------------------------------------
    public static string GetRootDeviceModel()
    {
        try
        {
            // Runs lsblk on its own and returns the model of the first top-level device that has a
            // direct child mounted at exactly "/", with underscores turned into spaces. No match,
            // a missing model or any error, including output without a blockdevices array, all
            // yield "Unknown".
            string output = ProcessHelper.RunAndCaptureOutput("lsblk", "-p -J -O");
            JsonConfig config = JsonConfig.create(null, null, null, null, FSharpOption<bool>.Some(true), null);
            ObjectRecord obj = Json.deserializeEx<ObjectRecord>(config, output);
            blockDeviceParent rootDevice = Array.Find(obj.blockDevices, device =>
                device.childDevices != null &&
                device.childDevices.Value.Any(c => c.mountPoint != null && c.mountPoint.Value == "/"));
            if (rootDevice != null)
            {
                return rootDevice.model2 != null ? rootDevice.model2.Value.Replace('_', ' ') : "Unknown";
            }
            return "Unknown";
        }
        catch
        {
            return "Unknown";
        }
    }

    // ---------------------------------------------------------------------------
    // StoragePart of the partition mounted where the given path lives
    // ---------------------------------------------------------------------------
    public static FSharpOption<StoragePart> FindPartByMountpoint(string path)
    {
        try
        {
            // Finds the mount point that holds path through df, then the lsblk child mounted
            // exactly there. A file under /home on a filesystem mounted at /home matches the child
            // whose mountpoint is "/home". An empty SMART map is passed, so the part has no
            // SmartInfo. Only the first match in lsblk order is returned, and no match or any
            // failure gives None.
            FSharpOption<string> source = GetMountSource(path);
            if (source == null)
            {
                return null;
            }
            string mountpoint = source.Value;
            FSharpOption<ObjectRecord> obj = ReadObjectRecord();
            if (obj == null)
            {
                return null;
            }
            StoragePart[] parts = obj.Value.blockDevices
                .SelectMany(device => device.childDevices == null
                    ? Array.Empty<StoragePart>()
                    : device.childDevices.Value
                        .Where(c => c.mountPoint != null && string.Equals(c.mountPoint.Value, mountpoint))
                        .Select(c => BuildChildPart(MapModule.Empty<string, SmartInfo>(), device, c))
                        .Where(part => part != null)
                        .Select(part => part.Value)
                        .ToArray())
                .ToArray();
            return ArrayModule.TryHead(parts);
        }
        catch
        {
            return null;
        }
    }

    // ---------------------------------------------------------------------------
    // All mounted parts on all disks
    // ---------------------------------------------------------------------------
    public static FSharpOption<FSharpList<StoragePart>> GetStorageParts(FSharpOption<BraveBex.SystemInfoReply> iOSystem)
    {
        try
        {
            // The SMART map is built once and serves every device. Each mounted child of each
            // top-level device becomes one part, in lsblk order. A machine with no mounted
            // partitions gets Some of an empty list, while a failed lsblk run gives None.
            FSharpMap<string, SmartInfo> smartByDevice = BuildSmartMap(iOSystem);
            FSharpOption<ObjectRecord> obj = ReadObjectRecord();
            if (obj == null)
            {
                return null;
            }
            StoragePart[] res = obj.Value.blockDevices
                .SelectMany(device => device.childDevices == null
                    ? Array.Empty<StoragePart>()
                    : device.childDevices.Value
                        .Select(c => BuildChildPart(smartByDevice, device, c))
                        .Where(part => part != null)
                        .Select(part => part.Value)
                        .ToArray())
                .ToArray();
            return FSharpOption<FSharpList<StoragePart>>.Some(ListModule.OfArray(res));
        }
        catch
        {
            return null;
        }
    }
}
