/*
 * Gathers the machine's graphics adapters from four sources and reduces them to one ordered list
 * of InfoTypes.GpuPart. The sources are a native export returning JSON, two CIM-based queries
 * (QueryWmiGpuSources and QueryWin32VideoControllers) and the Graphics list of an optional
 * SystemInfoReply; CIM-based parts get their PnP properties from cfgmgr32 device-node reads or,
 * failing that, from the device id text. Each source yields GpuSourcePart values, which pair a
 * part with an optional rank. Matching entries within one source are merged with their counts
 * added; the sources are then concatenated in a fixed order and merged again, keeping the larger
 * count. A match means equal nonzero vendor and device numbers, or failing that equal normalized
 * names, and the entry already kept wins wherever it has a value. ResolveGpuParts is the entry
 * point; most stages turn failures into None or empty lists, and an empty final result becomes the
 * single FallbackGpuPart.
 */
using FSharp.Json;
using Google.Protobuf.Collections;
using Microsoft.FSharp.Collections;
using Microsoft.FSharp.Core;
using Microsoft.Management.Infrastructure;
using BraveBex;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Diagnostics;
using System.Globalization;
using System.Runtime.InteropServices;
using System.Text;
using System.Text.RegularExpressions;
using static ResourceDecoder;

namespace Renvato.Windows;

[CompilationMapping(SourceConstructFlags.Module)]
public static partial class Gpu {

    /// <summary>
    /// Native export returning JSON text that ParseVulkanJson deserializes into InfoTypes.VkGpuInfo
    /// records; it is called only through ReadVulkanGpus, whose catch turns a failure to load or
    /// call it into None.
    /// </summary>
    [DllImport("nb.dll", EntryPoint = "c3", CallingConvention = CallingConvention.Cdecl)]
    public static extern string GetVulkanDeviceJson();

    /// <summary>
    /// Finds the device-node handle for a device instance id; LocateDevNode passes ulFlags 0 and
    /// treats a return of 0 as success.
    /// </summary>
    [DllImport("cfgmgr32.dll", CharSet = CharSet.Unicode)]
    internal static extern uint CM_Locate_DevNodeW(ref uint pdnDevInst, string? pDeviceID,  uint ulFlags);

    /// <summary>
    /// Pointer overload, called with IntPtr.Zero so the call only reports the needed buffer size
    /// and the property type.
    /// </summary>
    [DllImport("cfgmgr32.dll", CharSet = CharSet.Unicode)]
    internal static extern uint CM_Get_DevNode_PropertyW(uint dnDevInst, ref DEVPROPKEY propertyKey, ref uint propertyType, nint propertyBuffer, ref uint propertyBufferSize,  uint ulFlags);

    /// <summary>
    /// Managed byte-array overload, used for the second call once the size is known.
    /// </summary>
    [DllImport("cfgmgr32.dll", CharSet = CharSet.Unicode)]
    internal static extern uint CM_Get_DevNode_PropertyW(uint dnDevInst, ref DEVPROPKEY propertyKey, ref uint propertyType, byte[] propertyBuffer, ref uint propertyBufferSize,  uint ulFlags);

    /// <summary>
    /// Managed mirror of the native property key: a format GUID followed by a 32-bit property id,
    /// passed by ref to CM_Get_DevNode_PropertyW, so the two fields must keep this order and these
    /// types. Ordering compares the GUID first and then the id; equality requires both to match.
    /// </summary>
    [Serializable]
    [CompilationMapping(SourceConstructFlags.RecordType | SourceConstructFlags.NonPublicRepresentation)]
    internal struct DEVPROPKEY : IEquatable<DEVPROPKEY>, IComparable<DEVPROPKEY>, IComparable
    {
        internal Guid Fmtid;
        internal uint Pid;

        internal DEVPROPKEY(Guid fmtid, uint pid)
        {
            Fmtid = fmtid;
            Pid = pid;
        }

        internal Guid FormatGuid => Fmtid;

        internal uint PropertyId => Pid;

        /// <summary>
        /// Formats the whole key through a looked-up printf format string; the records in this
        /// class use the same format key.
        /// </summary>
        public override string ToString() =>
            ExtraTopLevelOperators.PrintFormatToString<FSharpFunc<DEVPROPKEY, string>>(
                new PrintfFormat<FSharpFunc<DEVPROPKEY, string>, Unit, string, string, DEVPROPKEY>(LookupString(-1293266506))).Invoke(this);

        public int CompareTo(DEVPROPKEY other)
        {
            int result = Fmtid.CompareTo(other.Fmtid);
            if (result != 0)
            {
                return result;
            }
            // Yields -1, 0 or 1 from two comparisons rather than a subtraction, so large uint ids
            // cannot overflow an int difference; e.g. Pid 9 against 12 gives 0 - 1 = -1.
            return (Pid > other.Pid ? 1 : 0) - (Pid < other.Pid ? 1 : 0);
        }

        /// <summary>
        /// The cast means a boxed value of any other type throws instead of returning a comparison
        /// result.
        /// </summary>
        public int CompareTo(object obj)
        {
            return CompareTo((DEVPROPKEY)obj);
        }

        public bool Equals(DEVPROPKEY other)
        {
            return Fmtid.Equals(other.Fmtid) && Pid == other.Pid;
        }

        public override bool Equals(object obj)
        {
            return obj is DEVPROPKEY other && Equals(other);
        }

        /// <summary>
        /// Mixes in Pid first and the GUID hash second, each step adding the constant and two
        /// shifted copies of the running hash; the arithmetic wraps silently because the code is
        /// unchecked. Since both shifts of 0 are 0, the first step reduces to the constant plus
        /// Pid.
        /// </summary>
        public override int GetHashCode()
        {
            int hash = 0;
            hash = -1640531527 + ((int)Pid + ((hash << 6) + (hash >> 2)));
            hash = -1640531527 + (Fmtid.GetHashCode() + ((hash << 6) + (hash >> 2)));
            return hash;
        }
    }

    /// <summary>
    /// One raw adapter row before conversion: name, PnP device id text, vendor text, memory size as
    /// text in bytes (ParseMemoryMegabytes divides it by 1048576), and an optional rank that is
    /// carried into GpuSourcePart. WmiGpuDataToSourcePart converts it, and IsNotExcludedWmiGpu
    /// tests its name.
    /// </summary>
    [Serializable]
    [CompilationMapping(SourceConstructFlags.RecordType | SourceConstructFlags.NonPublicRepresentation)]
    internal sealed record WmiGpuData : IComparable<WmiGpuData>, IComparable
    {
        internal string gpuName;
        internal string pnpId;
        internal string vendor;
        internal string ram;
        internal FSharpOption<int> rank;

        internal WmiGpuData(string gpuName, string pnpId, string vendor, string ram, FSharpOption<int> rank)
        {
            this.gpuName = gpuName;
            this.pnpId = pnpId;
            this.vendor = vendor;
            this.ram = ram;
            this.rank = rank;
        }

        internal string GpuName => gpuName;

        internal string PnpId => pnpId;

        internal string Vendor => vendor;

        internal string Ram => ram;

        internal FSharpOption<int> Rank => rank;

        public override string ToString() =>
            ExtraTopLevelOperators.PrintFormatToString<FSharpFunc<WmiGpuData, string>>(
                new PrintfFormat<FSharpFunc<WmiGpuData, string>, Unit, string, string, WmiGpuData>(LookupString(-1293266506))).Invoke(this);

        /// <summary>
        /// A null other sorts before this instance; otherwise the fields compare in declaration
        /// order through CompareWmiGpuData.
        /// </summary>
        public int CompareTo(WmiGpuData other)
        {
            if (other is null)
            {
                return 1;
            }
            return CompareWmiGpuData(this, other, null);
        }

        public int CompareTo(object obj)
        {
            return CompareTo((WmiGpuData)obj);
        }
    }

    /// <summary>
    /// Default part from GpuPartDefaults. ResolveGpuParts returns it alone when every source comes
    /// up empty, and several builders copy their optional fields from it.
    /// </summary>
    [CompilationMapping(SourceConstructFlags.Value)]
    internal static InfoTypes.GpuPart FallbackGpuPart
    {
        get
        {
            return GpuPartDefaults.DefaultGpu;
        }
    }

    /// <summary>
    /// Maps null, empty or whitespace-only text to None and anything else to Some of the unchanged
    /// text.
    /// </summary>
    internal static FSharpOption<string> NonEmptyOption(string u)
    {
        if (string.IsNullOrWhiteSpace(u))
        {
            return null;
        }
        return FSharpOption<string>.Some(u);
    }

    /// <summary>
    /// Truncates the description and then checks again for blank text, so text that truncation
    /// leaves blank still ends as None; null or blank input gives None without calling
    /// TruncateDescription.
    /// </summary>
    internal static FSharpOption<string> NormalizeOptionalName(string u)
    {
        FSharpOption<string> fSharpOption = NonEmptyOption(u);
        FSharpOption<string> fSharpOption2;
        if (fSharpOption != null)
        {
            fSharpOption2 = FSharpOption<string>.Some(PartService.TruncateDescription(fSharpOption.Value));
        }
        else
        {
            fSharpOption2 = null;
        }
        FSharpOption<string> fSharpOption3 = fSharpOption2;
        if (fSharpOption3 == null)
        {
            return null;
        }
        return NonEmptyOption(fSharpOption3.Value);
    }

    /// <summary>
    /// Builds the name key that MatchSourceParts compares: the name is normalized, lowercased and
    /// stripped of five looked-up substrings. The result is never null; blank input gives the empty
    /// string, and MatchSourceParts refuses to match on an empty key.
    /// </summary>
    internal static string NormalizeVendorKey(string u)
    {
        if (string.IsNullOrWhiteSpace(u))
        {
            return string.Empty;
        }
        return PartService.NormalizeName(u).ToLowerInvariant().Replace(LookupString(-1293004862), string.Empty).Replace(LookupString(-1293324175), string.Empty).Replace(LookupString(-1293184399), string.Empty)
            .Replace(LookupString(-1293244178), string.Empty)
            .Replace(LookupString(-1293216387), string.Empty);
    }

    /// <summary>
    /// A part counts as identified only when both its device number and its vendor number are
    /// nonzero.
    /// </summary>
    internal static bool IsValidPart(InfoTypes.GpuPart u)
    {
        if (u.DeviceNumber != 0)
        {
            return u.VendorNumber != 0;
        }
        return false;
    }

    /// <summary>
    /// Matches the looked-up pattern and reads groups 1 and 2 as hexadecimal. The tuple holds group
    /// 2 first and group 1 second, and callers take Item2 as the vendor and Item1 as the device. No
    /// match, or a group that will not convert, gives (0, 0).
    /// </summary>
    internal static Tuple<int, int> ParsePciVendorDevice(string u)
    {
        try
        {
            Regex val = new Regex(LookupString(-1293004856));
            Match val2 = val.Match(u);
            if (val2.Success)
            {
                int item = Convert.ToInt32(val2.Groups[1].Value, 16);
                return new Tuple<int, int>(Convert.ToInt32(val2.Groups[2].Value, 16), item);
            }
            return new Tuple<int, int>(0, 0);
        }
        catch (Exception)
        {
            return new Tuple<int, int>(0, 0);
        }
    }

    /// <summary>
    /// Converts a byte count held as text to whole mebibytes by integer division; e.g. "4294967296"
    /// / 1048576 = 4096. Blank or unparsable text gives 0, as does any exception.
    /// </summary>
    internal static int ParseMemoryMegabytes(string u)
    {
        try
        {
            if (string.IsNullOrWhiteSpace(u))
            {
                return 0;
            }
            return (int)(LanguagePrimitives.ParseInt64(u) / 1048576);
        }
        catch (Exception)
        {
            return 0;
        }
    }

    /// <summary>
    /// Trims and parses with int.TryParse; null is treated as empty text, so it and any non-integer
    /// give None.
    /// </summary>
    internal static FSharpOption<int> ParseOptionalInt(string u)
    {
        string text;
        if (u == null)
        {
            text = string.Empty;
        }
        else
        {
            text = u.Trim();
        }
        string text2 = text;
        if (int.TryParse(text2, out var result))
        {
            return FSharpOption<int>.Some(result);
        }
        return null;
    }

    /// <summary>
    /// Property type codes. ReadDevNodeStringProperty and ReadDevNodeInt32Property test the raw
    /// values 18 and 7 that the string and UInt32 helpers return.
    /// </summary>
    [DebuggerNonUserCode]
    internal static uint DevPropTypeEmpty()
    {
        return 0u;
    }

    [DebuggerNonUserCode]
    internal static uint DevPropTypeBinary()
    {
        return 26u;
    }

    [DebuggerNonUserCode]
    internal static uint DevPropTypeString()
    {
        return 18u;
    }

    [DebuggerNonUserCode]
    internal static uint DevPropTypeUInt32()
    {
        return 7u;
    }

    /// <summary>
    /// Builds a key on one fixed looked-up GUID with the given id; BuildPnpPropertyList builds the
    /// same GUID inline for its string read with id 15.
    /// </summary>
    internal static DEVPROPKEY MakeDevPropKeyA(int u)
    {
        return new DEVPROPKEY(new Guid(LookupString(-1293005036)), (uint)u);
    }

    /// <summary>
    /// Same as MakeDevPropKeyA on a second looked-up GUID, which BuildPnpPropertyList builds inline
    /// for ids 9 to 12.
    /// </summary>
    internal static DEVPROPKEY MakeDevPropKeyB(int u)
    {
        return new DEVPROPKEY(new Guid(LookupString(-1293004957)), (uint)u);
    }

    /// <summary>
    /// Returns the device-node handle for a device instance id. Blank text, a nonzero result code
    /// or any exception, such as cfgmgr32.dll failing to load, gives None.
    /// </summary>
    internal static FSharpOption<uint> LocateDevNode(string u)
    {
        try
        {
            if (string.IsNullOrWhiteSpace(u))
            {
                return null;
            }
            uint dnDevInst = 0u;
            if (CM_Locate_DevNodeW(ref dnDevInst, u, 0u) == 0)
            {
                return FSharpOption<uint>.Some(dnDevInst);
            }
            return null;
        }
        catch (Exception)
        {
            return null;
        }
    }

    /// <summary>
    /// Reads one device property in two calls: a size probe with a null buffer, then a read into a
    /// buffer of exactly that size. Returns the native property type code with the raw bytes, or
    /// None on any failure.
    /// </summary>
    [CompilationArgumentCounts(new int[] { 1, 1 })]
    internal static FSharpOption<Tuple<uint, byte[]>> ReadDevNodeProperty(uint devInst, DEVPROPKEY propertyKey)
    {
        try
        {
            // The key is passed by ref, so a local copy is used and reset before the second call
            // rather than reusing whatever the first call left in it.
            DEVPROPKEY key = propertyKey;
            uint propertyBufferSize = 0u;
            uint propertyType = 0u;
            uint num = CM_Get_DevNode_PropertyW(devInst, ref key, ref propertyType, IntPtr.Zero, ref propertyBufferSize, 0u);
            // On the probe, 0 (success) and 26 (the cfgmgr32 code for a buffer that is too small)
            // both mean a size was reported; any other code means the property cannot be read.
            if (num != 0 && num != 26)
            {
                return null;
            }
            // A reported size of zero means there is nothing to read, so no second call is made.
            if (propertyBufferSize == 0)
            {
                return null;
            }
            byte[] array = ArrayModule.ZeroCreate<byte>((int)propertyBufferSize);
            key = propertyKey;
            propertyType = 0u;
            // propertyType was reset to 0 so that only the type written by this call is returned.
            uint num2 = CM_Get_DevNode_PropertyW(devInst, ref key, ref propertyType, array, ref propertyBufferSize, 0u);
            if (num2 != 0)
            {
                return null;
            }
            return FSharpOption<Tuple<uint, byte[]>>.Some(new Tuple<uint, byte[]>(propertyType, array));
        }
        catch (Exception)
        {
            return null;
        }
    }

    /// <summary>
    /// Accepts only type code 7 with at least four bytes and reads the first four with
    /// BitConverter; the uint is cast unchecked to int, so 4294967295 becomes -1.
    /// </summary>
    [CompilationArgumentCounts(new int[] { 1, 1 })]
    internal static FSharpOption<int> ReadDevNodeInt32Property(uint devInst, DEVPROPKEY propertyKey)
    {
        FSharpOption<Tuple<uint, byte[]>> fSharpOption = ReadDevNodeProperty(devInst, propertyKey);
        if (fSharpOption == null)
        {
            return null;
        }
        Tuple<uint, byte[]> value = fSharpOption.Value;
        uint item = value.Item1;
        byte[] item2 = value.Item2;
        if (item == 7 && item2.Length >= 4)
        {
            return FSharpOption<int>.Some((int)BitConverter.ToUInt32(item2, 0));
        }
        return null;
    }

    /// <summary>
    /// Accepts only type code 18 with bytes present, decodes them as UTF-16, strips trailing NUL
    /// characters and returns None when what remains is blank.
    /// </summary>
    [CompilationArgumentCounts(new int[] { 1, 1 })]
    internal static FSharpOption<string> ReadDevNodeStringProperty(uint devInst, DEVPROPKEY propertyKey)
    {
        FSharpOption<Tuple<uint, byte[]>> fSharpOption = ReadDevNodeProperty(devInst, propertyKey);
        if (fSharpOption == null)
        {
            return null;
        }
        Tuple<uint, byte[]> value = fSharpOption.Value;
        uint item = value.Item1;
        byte[] item2 = value.Item2;
        if (item == 18 && item2.Length > 0)
        {
            // The buffer usually ends in a NUL terminator, which TrimEnd removes so it does not
            // end up inside the returned text.
            string text = Encoding.Unicode.GetString(item2).TrimEnd('\0');
            if (string.IsNullOrWhiteSpace(text))
            {
                return null;
            }
            return FSharpOption<string>.Some(text);
        }
        return null;
    }

    /// <summary>
    /// Blank text gives None; other text goes to ParseIntWithKnownMap, which trims it and maps it
    /// onto the range 1 to 6.
    /// </summary>
    public static FSharpOption<int> ParseMappedIntOption(string u)
    {
        if (string.IsNullOrWhiteSpace(u))
        {
            return null;
        }
        return ParseIntWithKnownMap(u, null);
    }

    /// <summary>
    /// Matches a looked-up case-insensitive pattern and needs three integer groups. Group 2 is
    /// parsed only as a check, so a non-integer there still ends as None through the catch. Groups
    /// 1 and 3 are each formatted with a looked-up format string and then joined by a two-argument
    /// looked-up printf format. No match, blank input or any exception gives None.
    /// </summary>
    public static FSharpOption<string> ParseDriverVersion(string u)
    {
        try
        {
            if (string.IsNullOrWhiteSpace(u))
            {
                return null;
            }
            Match val = new Regex(LookupString(-1293004978), RegexOptions.IgnoreCase).Match(u);
            if (val.Success)
            {
                int num = int.Parse(val.Groups[1].Value);
                int.Parse(val.Groups[2].Value);
                int num2 = int.Parse(val.Groups[3].Value);
                // The printf function is curried; StringCurriedOuter wraps it so that InvokeFast
                // can apply both strings in one call.
                FSharpFunc<string, FSharpFunc<string, string>> clo = PrintfModule.PrintFormatToStringThen<FSharpFunc<string, FSharpFunc<string, string>>>(new PrintfFormat<FSharpFunc<string, FSharpFunc<string, string>>, Unit, string, string, Tuple<string, string>>(LookupString(-1293005176)));
                return FSharpOption<string>.Some(FSharpFunc<string, string>.InvokeFast<string>(new StringCurriedOuter(clo), num.ToString(LookupString(-1293342411)), num2.ToString(LookupString(-1293207822))));
            }
            return null;
        }
        catch (Exception)
        {
            return null;
        }
    }

    /// <summary>
    /// Turns name/value pairs into a PnpPciDeviceInfo by reading five looked-up keys, the same ones
    /// BuildPnpPropertyList produces. Pairs with blank names are dropped and null values become
    /// empty strings before the map is built, and on duplicate names the later pair wins because
    /// Map.ofSeq overwrites. Each key has its own parser, and a missing key or a failed parse
    /// leaves that field None.
    /// </summary>
    public static PnpPciDeviceInfo BuildPnpPciInfo(IEnumerable<Tuple<string, string>> components)
    {
        FSharpMap<string, string> map = MapModule.OfSeq<string, string>(SeqModule.Map<Tuple<string, string>, Tuple<string, string>>(NormalizeTupleValue.Instance, SeqModule.Filter<Tuple<string, string>>(HasNonEmptyKey.Instance, components)));
        FSharpOption<string> fSharpOption = MapModule.TryFind<string, string>(LookupString(-1293258113), map);
        FSharpOption<string> hardwareId;
        if (fSharpOption != null)
        {
            // The first key's value is parsed by ParseDriverVersion and becomes the record's first
            // field, DeviceName, which the builders prefer for the BusId slot of a GpuPart.
            hardwareId = ParseDriverVersion(fSharpOption.Value);
        }
        else
        {
            hardwareId = null;
        }
        fSharpOption = MapModule.TryFind<string, string>(LookupString(-1293258147), map);
        FSharpOption<int> deviceId;
        if (fSharpOption != null)
        {
            // This becomes the record's Memory, which the builders place in the PcieGeneration
            // slot; ParseMappedIntOption keeps it within 1 to 6.
            deviceId = ParseMappedIntOption(fSharpOption.Value);
        }
        else
        {
            deviceId = null;
        }
        fSharpOption = MapModule.TryFind<string, string>(LookupString(-1293257302), map);
        FSharpOption<int> locationInfo;
        if (fSharpOption != null)
        {
            // This becomes Clock, placed in the LaneWidth slot; any integer is accepted here,
            // unlike the two mapped fields.
            locationInfo = ParseOptionalInt(fSharpOption.Value);
        }
        else
        {
            locationInfo = null;
        }
        // The fourth and fifth keys fill CoreCount with the mapped parser and Revision with the
        // plain one.
        fSharpOption = MapModule.TryFind<string, string>(LookupString(-1293257229), map);
        FSharpOption<int> uinumber;
        if (fSharpOption != null)
        {
            uinumber = ParseMappedIntOption(fSharpOption.Value);
        }
        else
        {
            uinumber = null;
        }
        fSharpOption = MapModule.TryFind<string, string>(LookupString(-1293257260), map);
        FSharpOption<int> addressBus;
        if (fSharpOption != null)
        {
            addressBus = ParseOptionalInt(fSharpOption.Value);
        }
        else
        {
            addressBus = null;
        }
        return new PnpPciDeviceInfo(hardwareId, deviceId, locationInfo, uinumber, addressBus);
    }

    [CompilationMapping(SourceConstructFlags.Value)]
    internal static string[] FallbackDriverNames
    {
        get
        {
            return GpuPartDefaults.GpuNames;
        }
    }

    /// <summary>
    /// Keeps only pairs whose name and value are both non-blank, as an F# list.
    /// </summary>
    public static FSharpList<Tuple<string, string>> FilterValidProperties(IEnumerable<Tuple<string, string>> kv)
    {
        return SeqModule.ToList<Tuple<string, string>>(SeqModule.Filter<Tuple<string, string>>(HasNonEmptyNameAndValue.Instance, kv));
    }

    /// <summary>
    /// Blank text gives an empty list; other text goes to DecomposeIdToKvPair, and any exception
    /// from it also gives an empty list.
    /// </summary>
    internal static FSharpList<Tuple<string, string>> ReadPnpPropertiesFromText(string u)
    {
        try
        {
            if (string.IsNullOrWhiteSpace(u))
            {
                return FSharpList<Tuple<string, string>>.Empty;
            }
            return DecomposeIdToKvPair(u, null);
        }
        catch (Exception)
        {
            return FSharpList<Tuple<string, string>>.Empty;
        }
    }

    /// <summary>
    /// Reads the properties directly from the device node for the given instance id; a node that
    /// cannot be located, or any exception while reading, gives an empty list.
    /// </summary>
    internal static FSharpList<Tuple<string, string>> ReadPropertiesFromDevNode(string u)
    {
        try
        {
            FSharpOption<uint> num = LocateDevNode(u);
            if (num == null)
            {
                return FSharpList<Tuple<string, string>>.Empty;
            }
            return BuildPnpPropertyList(num, null);
        }
        catch (Exception)
        {
            return FSharpList<Tuple<string, string>>.Empty;
        }
    }

    /// <summary>
    /// Prefers live device-node properties and parses the id text only when the node yields
    /// nothing; an empty F# list is recognized by its null TailOrNull.
    /// </summary>
    internal static FSharpList<Tuple<string, string>> ReadPropertiesWithFallback(string u)
    {
        FSharpList<Tuple<string, string>> fSharpList = ReadPropertiesFromDevNode(u);
        if (fSharpList.TailOrNull == null)
        {
            return ReadPnpPropertiesFromText(u);
        }
        return fSharpList;
    }

    /// <summary>
    /// Combines the fallback read with BuildPnpPciInfo, so any device id produces a record,
    /// possibly with every field None.
    /// </summary>
    internal static PnpPciDeviceInfo BuildPnpInfoFromText(string u)
    {
        FSharpList<Tuple<string, string>> components = ReadPropertiesWithFallback(u);
        return BuildPnpPciInfo(components);
    }

    /// <summary>
    /// Flags 0, negatives, 4095 and 4096; PreferLargerValue applies this test to memory sizes.
    /// </summary>
    internal static bool IsPlaceholderDeviceId(int n)
    {
        if (n <= 0 || n == 4095)
        {
            return true;
        }
        return n == 4096;
    }

    /// <summary>
    /// Keeps a unless it is missing or flagged: a nonpositive b gives a, a nonpositive a gives b,
    /// and a flagged a gives way to a bigger b. For example (4096, 8192) gives 8192, (2048, 8192)
    /// gives 2048, (4095, 100) gives 4095 and (0, 512) gives 512.
    /// </summary>
    [CompilationArgumentCounts(new int[] { 1, 1 })]
    internal static int PreferLargerValue(int a, int b)
    {
        if (b <= 0)
        {
            return a;
        }
        if (a <= 0)
        {
            return b;
        }
        if (IsPlaceholderDeviceId(a) && b > a)
        {
            return b;
        }
        return a;
    }

    /// <summary>
    /// Returns a when it is nonzero, else b; a negative a is therefore kept.
    /// </summary>
    [CompilationArgumentCounts(new int[] { 1, 1 })]
    internal static int FirstNonZero(int a, int b)
    {
        if (a != 0)
        {
            return a;
        }
        return b;
    }

    /// <summary>
    /// Returns a when it is Some, else b; F# represents None as null here.
    /// </summary>
    [CompilationArgumentCounts(new int[] { 1, 1 })]
    internal static FSharpOption<T> FirstSome<T>(FSharpOption<T> a, FSharpOption<T> b)
    {
        if (a == null)
        {
            return b;
        }
        return a;
    }

    /// <summary>
    /// Field-by-field merge in which a, the entry already kept, wins wherever it has a value. The
    /// name switches to b's only when a's equals the fixed looked-up name and b's does not. Memory
    /// goes through PreferLargerValue, the count is the larger of the two, ids take the first
    /// nonzero value, and each optional field takes a's when it is Some.
    /// </summary>
    [CompilationArgumentCounts(new int[] { 1, 1 })]
    internal static InfoTypes.GpuPart MergeGpuParts(InfoTypes.GpuPart a, InfoTypes.GpuPart b)
    {
        string text;
        if (string.Equals(a.PartName, LookupString(-1293258227)) && !string.Equals(b.PartName, LookupString(-1293258227)))
        {
            text = b.PartName;
        }
        else
        {
            text = a.PartName;
        }
        int memory = PreferLargerValue(a.MemorySizeValue, b.MemorySizeValue);
        // Keeping the maximum rather than the sum means an adapter reported once by each of two
        // sources keeps count 1 instead of 2.
        int count = (a.CountValue < b.CountValue) ? b.CountValue : a.CountValue;
        int device = FirstNonZero(a.DeviceNumber, b.DeviceNumber);
        int vendor = FirstNonZero(a.VendorNumber, b.VendorNumber);
        FSharpOption<string> driverVersion = (a.DriverValue != null) ? a.DriverValue : b.DriverValue;
        FSharpOption<int> deviceType = (a.DeviceTypeValue != null) ? a.DeviceTypeValue : b.DeviceTypeValue;
        FSharpOption<string> revision = (a.BusId != null) ? a.BusId : b.BusId;
        FSharpOption<int> linkSpeed = (a.PcieGeneration != null) ? a.PcieGeneration : b.PcieGeneration;
        FSharpOption<int> laneWidth = (a.LaneWidth != null) ? a.LaneWidth : b.LaneWidth;
        FSharpOption<bool> integrated = (a.IntegratedFlag != null) ? a.IntegratedFlag : b.IntegratedFlag;
        FSharpOption<bool> sharedMemory = (a.SharedMemoryFlag != null) ? a.SharedMemoryFlag : b.SharedMemoryFlag;
        FSharpOption<string> extra1 = (a.MetalFamilyValue != null) ? a.MetalFamilyValue : b.MetalFamilyValue;
        FSharpOption<string> extra2 = (a.MetalVersionValue != null) ? a.MetalVersionValue : b.MetalVersionValue;
        return new InfoTypes.GpuPart(text, memory, count, device, vendor, driverVersion, deviceType, revision, linkSpeed, laneWidth, integrated, sharedMemory, extra1, extra2);
    }

    /// <summary>
    /// Same merge, but the count is a.CountValue + b.CountValue, so within one source matching
    /// entries add up: two entries with count 1 give count 2.
    /// </summary>
    [CompilationArgumentCounts(new int[] { 1, 1 })]
    internal static InfoTypes.GpuPart MergeGpuPartsAddingCount(InfoTypes.GpuPart a, InfoTypes.GpuPart b)
    {
        InfoTypes.GpuPart gpuPart = MergeGpuParts(a, b);
        return new InfoTypes.GpuPart(gpuPart.PartName, gpuPart.MemorySizeValue, a.CountValue + b.CountValue, gpuPart.DeviceNumber, gpuPart.VendorNumber, gpuPart.DriverValue, gpuPart.DeviceTypeValue, gpuPart.BusId, gpuPart.PcieGeneration, gpuPart.LaneWidth, gpuPart.IntegratedFlag, gpuPart.SharedMemoryFlag, gpuPart.MetalFamilyValue, gpuPart.MetalVersionValue);
    }

    /// <summary>
    /// Scores how well an existing entry a matches an incoming entry b; lower is better and None
    /// means no match. Score 0: both are identified and have equal vendor and device. Both
    /// identified with different ids: None at once, and names are not checked. Otherwise score 1 if
    /// the name keys are equal and non-empty and a's rank is Some and equals b's, and score 2 if
    /// only the name keys match.
    /// </summary>
    [CompilationArgumentCounts(new int[] { 1, 1 })]
    internal static FSharpOption<int> MatchSourceParts(GpuSourcePart a, GpuSourcePart b)
    {
        if (IsValidPart(a.SourcePart) && IsValidPart(b.SourcePart) && a.SourcePart.VendorNumber == b.SourcePart.VendorNumber && a.SourcePart.DeviceNumber == b.SourcePart.DeviceNumber)
        {
            return FSharpOption<int>.Some(0);
        }
        if (IsValidPart(a.SourcePart) && IsValidPart(b.SourcePart))
        {
            return null;
        }
        // Reached only when at least one side lacks ids; an empty key, from a blank or fully
        // stripped name, blocks a name match.
        if (string.Equals(NormalizeVendorKey(a.SourcePart.PartName), NormalizeVendorKey(b.SourcePart.PartName)))
        {
            string text = NormalizeVendorKey(a.SourcePart.PartName);
            bool flag;
            if (text != null)
            {
                flag = text.Length == 0;
            }
            else
            {
                flag = false;
            }
            // a's rank must be Some, so two unranked entries with the same name fall through to
            // score 2 rather than 1.
            if (!flag && a.SourceRank != null && LanguagePrimitives.HashCompare.GenericEqualityIntrinsic<FSharpOption<int>>(a.SourceRank, b.SourceRank))
            {
                return FSharpOption<int>.Some(1);
            }
        }
        if (string.Equals(NormalizeVendorKey(a.SourcePart.PartName), NormalizeVendorKey(b.SourcePart.PartName)))
        {
            string text2 = NormalizeVendorKey(a.SourcePart.PartName);
            bool flag2;
            if (text2 != null)
            {
                flag2 = text2.Length == 0;
            }
            else
            {
                flag2 = false;
            }
            if (!flag2)
            {
                return FSharpOption<int>.Some(2);
            }
        }
        return null;
    }

    /// <summary>
    /// Folds one part into the accumulator. Each existing entry is scored against the part together
    /// with its index; entries without a score are dropped, the rest are sorted by score, and the
    /// entry at the best index is replaced by mergePart(existing, part). List.sortBy is stable, so
    /// on equal scores the earliest entry wins.
    /// </summary>
    [CompilationArgumentCounts(new int[] { 1, 1, 1 })]
    internal static FSharpList<GpuSourcePart> MergeIntoSources(FSharpFunc<InfoTypes.GpuPart, FSharpFunc<InfoTypes.GpuPart, InfoTypes.GpuPart>> mergePart, FSharpList<GpuSourcePart> acc, GpuSourcePart part)
    {
        FSharpOption<Tuple<int, int>> fSharpOption = ListModule.TryHead<Tuple<int, int>>(
            ListModule.SortBy<Tuple<int, int>, int>(SecondItemSelector.Instance,
                ListModule.Choose<Tuple<int, FSharpOption<int>>, Tuple<int, int>>(PairWithPresentValue.Instance,
                    ListModule.MapIndexed<GpuSourcePart, Tuple<int, FSharpOption<int>>>(new IndexedSourceMatcher(part), acc))));
        if (fSharpOption != null)
        {
            int item = fSharpOption.Value.Item1;
            return ListModule.MapIndexed<GpuSourcePart, GpuSourcePart>(new MergeAtIndex(mergePart, part, item), acc);
        }
        // With no match the part goes at the end, so the list keeps first-seen order and earlier
        // entries keep precedence in later merges.
        return Operators.op_Append<GpuSourcePart>(acc, FSharpList<GpuSourcePart>.Cons(part, FSharpList<GpuSourcePart>.Empty));
    }

    /// <summary>
    /// Merges matching entries within a single source's list from left to right, adding their
    /// counts through MergeGpuPartsAddingCount.
    /// </summary>
    internal static FSharpList<GpuSourcePart> MergeAllSourceParts(FSharpList<GpuSourcePart> u)
    {
        FSharpFunc<InfoTypes.GpuPart, FSharpFunc<InfoTypes.GpuPart, InfoTypes.GpuPart>> clo = MergeGpuPartsPair.Instance;
        return ListModule.Fold<GpuSourcePart, FSharpList<GpuSourcePart>>(new MergeSourceFold(clo), FSharpList<GpuSourcePart>.Empty, u);
    }

    /// <summary>
    /// Concatenates, in the given order, the lists that are Some and merges them with
    /// MergeGpuParts, which keeps the larger count. The result is None when the concatenation is
    /// empty, including when every input is None.
    /// </summary>
    internal static FSharpOption<FSharpList<GpuSourcePart>> MergeSourceLists(FSharpList<FSharpOption<FSharpList<GpuSourcePart>>> u)
    {
        FSharpList<GpuSourcePart> fSharpList = ListModule.Collect<FSharpList<GpuSourcePart>, GpuSourcePart>(IdentitySourceList.Instance, ListModule.Choose<FSharpOption<FSharpList<GpuSourcePart>>, FSharpList<GpuSourcePart>>(IdentityOptionSourceList.Instance, u));
        if (fSharpList.TailOrNull == null)
        {
            return null;
        }
        FSharpFunc<InfoTypes.GpuPart, FSharpFunc<InfoTypes.GpuPart, InfoTypes.GpuPart>> item = MergeGpuPartsSimple.Instance;
        return FSharpOption<FSharpList<GpuSourcePart>>.Some(ListModule.Fold<GpuSourcePart, FSharpList<GpuSourcePart>>(new MergeSourceFoldAlt(item), FSharpList<GpuSourcePart>.Empty, fSharpList));
    }

    /// <summary>
    /// Merges each present source within itself with counts added, then concatenates them in the
    /// order first argument, third argument, second argument and merges across sources keeping the
    /// larger count. An adapter reported by several sources therefore takes its fields first from
    /// the first argument, then from the third. Parts whose names fail IsValidNamedGpu are dropped
    /// and the rest sorted by PartService.ClassifyAdapterKind; the result is empty when nothing
    /// survives.
    /// </summary>
    [CompilationArgumentCounts(new int[] { 1, 1, 1 })]
    public static FSharpList<InfoTypes.GpuPart> CombineSourceLists(FSharpOption<FSharpList<GpuSourcePart>> vulkanParts, FSharpOption<FSharpList<GpuSourcePart>> systemParts, FSharpOption<FSharpList<GpuSourcePart>> serviceParts)
    {
        FSharpList<GpuSourcePart> fSharpList = ListModule.Collect<FSharpList<GpuSourcePart>, GpuSourcePart>(SortSourceParts.Instance, ListModule.Choose<FSharpOption<FSharpList<GpuSourcePart>>, FSharpList<GpuSourcePart>>(IdentityOptionList.Instance, FSharpList<FSharpOption<FSharpList<GpuSourcePart>>>.Cons(vulkanParts, FSharpList<FSharpOption<FSharpList<GpuSourcePart>>>.Cons(serviceParts, FSharpList<FSharpOption<FSharpList<GpuSourcePart>>>.Cons(systemParts, FSharpList<FSharpOption<FSharpList<GpuSourcePart>>>.Empty)))));
        FSharpFunc<InfoTypes.GpuPart, FSharpFunc<InfoTypes.GpuPart, InfoTypes.GpuPart>> item = MergeGpuPartsFold.Instance;
        return ListModule.SortBy<InfoTypes.GpuPart, int>(GpuNameRank.Instance, ListModule.Filter<InfoTypes.GpuPart>(IsValidNamedGpu.Instance, ListModule.Map<GpuSourcePart, InfoTypes.GpuPart>(SourcePartToGpuPartSelector.Instance, ListModule.Fold<GpuSourcePart, FSharpList<GpuSourcePart>>(new MergeSourceFoldSecond(item), FSharpList<GpuSourcePart>.Empty, fSharpList))));
    }

    /// <summary>
    /// Passes its arguments to CombineSourceLists unchanged; the result is a plain list, empty when
    /// nothing survives.
    /// </summary>
    [CompilationArgumentCounts(new int[] { 1, 1, 1 })]
    public static FSharpList<InfoTypes.GpuPart> CombineSourceListsOrNone(FSharpOption<FSharpList<GpuSourcePart>> vulkanParts, FSharpOption<FSharpList<GpuSourcePart>> systemParts, FSharpOption<FSharpList<GpuSourcePart>> serviceParts)
    {
        return CombineSourceLists(vulkanParts, systemParts, serviceParts);
    }

    /// <summary>
    /// Wraps each present GpuPart list as unranked GpuSourcePart values and hands the three options
    /// to CombineSourceLists in the same argument order.
    /// </summary>
    [CompilationArgumentCounts(new int[] { 1, 1, 1 })]
    public static FSharpList<InfoTypes.GpuPart> CombineGpuListOptions(FSharpOption<FSharpList<InfoTypes.GpuPart>> vulkanParts, FSharpOption<FSharpList<InfoTypes.GpuPart>> systemParts, FSharpOption<FSharpList<InfoTypes.GpuPart>> serviceParts)
    {
        FSharpFunc<FSharpOption<FSharpList<InfoTypes.GpuPart>>, FSharpOption<FSharpList<GpuSourcePart>>> item = new MapOptionalPartList(new MapGpuPartList(WrapGpuPartAlt.Instance));
        return CombineSourceLists(item.Invoke(vulkanParts), item.Invoke(systemParts), item.Invoke(serviceParts));
    }

    /// <summary>
    /// Reads group 1 of a looked-up pattern as hex and splits it into three fields: bits 8-15, bits
    /// 3-7 and bits 0-2, formatted with a three-argument looked-up format. For example 0x108 (264)
    /// gives 1, 1 and 0. Blank text, no match or a conversion error gives None.
    /// </summary>
    public static FSharpOption<string> ParseHardwareRevision(string u)
    {
        try
        {
            if (string.IsNullOrWhiteSpace(u))
            {
                return null;
            }
            Match val = new Regex(LookupString(-1293005063)).Match(u);
            if (val.Success)
            {
                int value = Convert.ToInt32(val.Groups[1].Value, 16);
                int num = (value >> 8) & 0xFF;
                int num2 = (value >> 3) & 0x1F;
                int num3 = value & 7;
                FSharpFunc<int, FSharpFunc<int, FSharpFunc<int, string>>> clo = PrintfModule.PrintFormatToStringThen<FSharpFunc<int, FSharpFunc<int, FSharpFunc<int, string>>>>(new PrintfFormat<FSharpFunc<int, FSharpFunc<int, FSharpFunc<int, string>>>, Unit, string, string, Tuple<int, int, int>>(LookupString(-1293005100)));
                return FSharpOption<string>.Some(FSharpFunc<int, int>.InvokeFast<int, string>(new FormatCurriedOuter(clo), num, num2, num3));
            }
            return null;
        }
        catch (Exception)
        {
            return null;
        }
    }

    /// <summary>
    /// Requires non-blank adapter text, normalizes it with PartService.NormalizeName and passes it
    /// to BuildGpuSourcePartFromPnp, which applies the name and id checks; blank text gives None.
    /// </summary>
    [CompilationArgumentCounts(new int[] { 1, 1, 1 })]
    public static FSharpOption<GpuSourcePart> BuildGpuSourcePart(string taggedText, string deviceId, IEnumerable<Tuple<string, string>> kvPnp)
    {
        FSharpOption<string> fSharpOption = NonEmptyOption(taggedText);
        FSharpOption<string> fSharpOption2;
        if (fSharpOption != null)
        {
            fSharpOption2 = FSharpOption<string>.Some(PartService.NormalizeName(fSharpOption.Value));
        }
        else
        {
            fSharpOption2 = null;
        }
        FSharpOption<string> fSharpOption3 = fSharpOption2;
        if (fSharpOption3 == null)
        {
            return null;
        }
        return BuildGpuSourcePartFromPnp(deviceId, kvPnp, fSharpOption3, null);
    }

    /// <summary>
    /// Queries CIM instances with three looked-up arguments, converts each through
    /// CimInstanceToSourcePart keeping only Some results, and merges matching entries with counts
    /// added. No usable instance, or any exception from the query, gives None.
    /// </summary>
    internal static FSharpOption<FSharpList<GpuSourcePart>> QueryWin32VideoControllers()
    {
        try
        {
            CimInstanceToSourcePart clo = CimInstanceToSourcePart.Instance;
            IEnumerable<CimInstance> instances = CimHelpers.CimQuery.QueryInstances(LookupString(-1293248631), LookupString(-1293189317), LookupString(-1293005111));
            FSharpList<GpuSourcePart> fSharpList = SeqModule.ToList<GpuSourcePart>(SeqModule.Choose<CimInstance, GpuSourcePart>(clo, SeqModule.Cast<CimInstance>(instances)));
            if (fSharpList.TailOrNull == null)
            {
                return null;
            }
            return FSharpOption<FSharpList<GpuSourcePart>>.Some(MergeAllSourceParts(fSharpList));
        }
        catch (Exception)
        {
            return null;
        }
    }

    /// <summary>
    /// Deserializes the JSON array with a config whose fifth option is Some(true), and drops
    /// entries that IsRealVkGpu rejects. The rest are grouped by exact device name, each group
    /// becomes one part whose count is the group size, and the parts are sorted by
    /// ClassifyAdapterKind. An empty list after filtering gives None; deserialization errors are
    /// not caught here but in ReadVulkanGpus.
    /// </summary>
    public static FSharpOption<FSharpList<InfoTypes.GpuPart>> ParseVulkanJson(string json)
    {
        JsonConfig val = JsonConfig.create(null, null, null, null, FSharpOption<bool>.Some(true), null);
        InfoTypes.VkGpuInfo[] array = Json.deserializeEx<InfoTypes.VkGpuInfo[]>(val, json);
        FSharpList<InfoTypes.VkGpuInfo> fSharpList = ArrayModule.ToList<InfoTypes.VkGpuInfo>(ArrayModule.Filter<InfoTypes.VkGpuInfo>(IsRealVkGpu.Instance, array));
        if (fSharpList.TailOrNull == null)
        {
            return null;
        }
        return FSharpOption<FSharpList<InfoTypes.GpuPart>>.Some(ListModule.SortBy<InfoTypes.GpuPart, int>(GpuPartRank.Instance, ListModule.Map<Tuple<string, FSharpList<InfoTypes.VkGpuInfo>>, InfoTypes.GpuPart>(GroupToGpuPart.Instance, ListModule.GroupBy<InfoTypes.VkGpuInfo, string>(VkGpuInfoName.Instance, fSharpList))));
    }

    /// <summary>
    /// Empty text gives None without parsing. Null is not screened and goes on to ParseVulkanJson,
    /// and any exception from there or from the native call ends as None.
    /// </summary>
    public static FSharpOption<FSharpList<InfoTypes.GpuPart>> ReadVulkanGpus()
    {
        try
        {
            string text = GetVulkanDeviceJson();
            if (text != null && text.Length == 0)
            {
                return null;
            }
            return ParseVulkanJson(text);
        }
        catch (Exception)
        {
            return null;
        }
    }

    /// <summary>
    /// Wraps each part with no rank, so these entries can match others only by ids or by name at
    /// score 2.
    /// </summary>
    internal static FSharpList<GpuSourcePart> WrapGpuParts(FSharpList<InfoTypes.GpuPart> pnp)
    {
        return ListModule.Map<InfoTypes.GpuPart, GpuSourcePart>(WrapGpuPart.Instance, pnp);
    }

    /// <summary>
    /// Uses only a reply that is Some with a non-empty Graphics field. Each entry goes through
    /// GraphicsInfoToSourcePart, and the survivors are merged with counts added. No usable entry,
    /// or any exception, gives None.
    /// </summary>
    internal static FSharpOption<FSharpList<GpuSourcePart>> GetSystemInfoGraphics(FSharpOption<SystemInfoReply> reply)
    {
        try
        {
            if (reply != null && reply.Value.Graphics != null && reply.Value.Graphics.Count > 0)
            {
                GraphicsInfoToSourcePart clo = GraphicsInfoToSourcePart.Instance;
                RepeatedField<GraphicsInfo> graphics = reply.Value.Graphics;
                FSharpList<GpuSourcePart> fSharpList = SeqModule.ToList<GpuSourcePart>(SeqModule.Choose<GraphicsInfo, GpuSourcePart>(clo, SeqModule.Cast<GraphicsInfo>(graphics)));
                if (fSharpList.TailOrNull == null)
                {
                    return null;
                }
                return FSharpOption<FSharpList<GpuSourcePart>>.Some(MergeAllSourceParts(fSharpList));
            }
            return null;
        }
        catch (Exception)
        {
            return null;
        }
    }

    /// <summary>
    /// Same result as GetSystemInfoGraphics with the ranks dropped, leaving plain parts.
    /// </summary>
    public static FSharpOption<FSharpList<InfoTypes.GpuPart>> GetGraphicsFromSystemInfo(FSharpOption<SystemInfoReply> reply)
    {
        FSharpOption<FSharpList<GpuSourcePart>> fSharpOption = GetSystemInfoGraphics(reply);
        FSharpFunc<FSharpList<GpuSourcePart>, FSharpList<InfoTypes.GpuPart>> item = new MapSourceListToGpuParts(SourcePartToGpuPart.Instance);
        if (fSharpOption != null)
        {
            FSharpList<GpuSourcePart> val = fSharpOption.Value;
            return FSharpOption<FSharpList<InfoTypes.GpuPart>>.Some(item.Invoke(val));
        }
        return null;
    }

    [DebuggerNonUserCode]
    internal static string SourceLabel()
    {
        return LookupString(-1293005192);
    }

    /// <summary>
    /// Takes the result of QueryWmiGpuSources and strips the ranks; None stays None.
    /// </summary>
    public static FSharpOption<FSharpList<InfoTypes.GpuPart>> GetGpuPartsFromSource()
    {
        FSharpOption<FSharpList<GpuSourcePart>> fSharpOption = QueryWmiGpuSources();
        FSharpFunc<FSharpList<GpuSourcePart>, FSharpList<InfoTypes.GpuPart>> item = new MapSourceListToGpuPartList(SourcePartSelector.Instance);
        if (fSharpOption != null)
        {
            FSharpList<GpuSourcePart> val = fSharpOption.Value;
            return FSharpOption<FSharpList<InfoTypes.GpuPart>>.Some(item.Invoke(val));
        }
        return null;
    }

    /// <summary>
    /// Top-level resolution. The native JSON source is wrapped without ranks, the two CIM-based
    /// sources are merged into one system list with QueryWmiGpuSources' entries first, and the
    /// reply's graphics form a third list. CombineSourceLists gives precedence to the native list,
    /// then the reply, then the system list. The result is never empty: when nothing is found it
    /// holds FallbackGpuPart alone.
    /// </summary>
    public static FSharpList<InfoTypes.GpuPart> ResolveGpuParts(FSharpOption<SystemInfoReply> reply)
    {
        FSharpOption<FSharpList<GpuSourcePart>> fSharpOption;
        FSharpOption<FSharpList<InfoTypes.GpuPart>> fSharpOption2 = ReadVulkanGpus();
        if (fSharpOption2 != null)
        {
            FSharpList<InfoTypes.GpuPart> val = fSharpOption2.Value;
            fSharpOption = FSharpOption<FSharpList<GpuSourcePart>>.Some(WrapGpuParts(val));
        }
        else
        {
            fSharpOption = null;
        }
        FSharpOption<FSharpList<GpuSourcePart>> vulkanParts = fSharpOption;
        FSharpOption<FSharpList<GpuSourcePart>> systemParts = MergeSourceLists(FSharpList<FSharpOption<FSharpList<GpuSourcePart>>>.Cons(QueryWmiGpuSources(), FSharpList<FSharpOption<FSharpList<GpuSourcePart>>>.Cons(QueryWin32VideoControllers(), FSharpList<FSharpOption<FSharpList<GpuSourcePart>>>.Empty)));
        FSharpList<InfoTypes.GpuPart> fSharpList = CombineSourceLists(vulkanParts, systemParts, GetSystemInfoGraphics(reply));
        if (fSharpList.TailOrNull == null)
        {
            return FSharpList<InfoTypes.GpuPart>.Cons(FallbackGpuPart, FSharpList<InfoTypes.GpuPart>.Empty);
        }
        return fSharpList;
    }

    /// <summary>
    /// Orders by name, PnP id, vendor and memory text with ordinal comparison, then by rank with F#
    /// generic comparison, under which None sorts before any Some.
    /// </summary>
    internal static int CompareWmiGpuData(WmiGpuData rd1, WmiGpuData rd2, Unit unitVar)
    {
        int num = string.CompareOrdinal(rd1.gpuName, rd2.gpuName);
        if (num < 0)
        {
            return num;
        }
        if (num > 0)
        {
            return num;
        }
        num = string.CompareOrdinal(rd1.pnpId, rd2.pnpId);
        if (num < 0)
        {
            return num;
        }
        if (num > 0)
        {
            return num;
        }
        num = string.CompareOrdinal(rd1.vendor, rd2.vendor);
        if (num < 0)
        {
            return num;
        }
        if (num > 0)
        {
            return num;
        }
        num = string.CompareOrdinal(rd1.ram, rd2.ram);
        if (num < 0)
        {
            return num;
        }
        if (num > 0)
        {
            return num;
        }
        return LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic<FSharpOption<int>>(LanguagePrimitives.GenericComparer, rd1.rank, rd2.rank);
    }

    /// <summary>
    /// Same field order as CompareWmiGpuData, but the rank goes through the supplied comparer.
    /// </summary>
    internal static int CompareWmiGpuDataWithComparer(IComparer thisOp, WmiGpuData obj, WmiGpuData yobj, Unit unitVar)
    {
        int num = string.CompareOrdinal(obj.gpuName, yobj.gpuName);
        if (num < 0)
        {
            return num;
        }
        if (num > 0)
        {
            return num;
        }
        num = string.CompareOrdinal(obj.pnpId, yobj.pnpId);
        if (num < 0)
        {
            return num;
        }
        if (num > 0)
        {
            return num;
        }
        num = string.CompareOrdinal(obj.vendor, yobj.vendor);
        if (num < 0)
        {
            return num;
        }
        if (num > 0)
        {
            return num;
        }
        num = string.CompareOrdinal(obj.ram, yobj.ram);
        if (num < 0)
        {
            return num;
        }
        if (num > 0)
        {
            return num;
        }
        return LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic<FSharpOption<int>>(thisOp, obj.rank, yobj.rank);
    }

    /// <summary>
    /// Orders PnP records field by field in declaration order with F# generic comparison, under
    /// which None sorts before Some.
    /// </summary>
    internal static int ComparePnpInfo(PnpPciDeviceInfo d1, PnpPciDeviceInfo d2, Unit unitVar)
    {
        int num = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic<FSharpOption<string>>(LanguagePrimitives.GenericComparer, d1.deviceName, d2.deviceName);
        if (num < 0)
        {
            return num;
        }
        if (num > 0)
        {
            return num;
        }
        num = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic<FSharpOption<int>>(LanguagePrimitives.GenericComparer, d1.memory, d2.memory);
        if (num < 0)
        {
            return num;
        }
        if (num > 0)
        {
            return num;
        }
        num = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic<FSharpOption<int>>(LanguagePrimitives.GenericComparer, d1.clock, d2.clock);
        if (num < 0)
        {
            return num;
        }
        if (num > 0)
        {
            return num;
        }
        num = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic<FSharpOption<int>>(LanguagePrimitives.GenericComparer, d1.coreCount, d2.coreCount);
        if (num < 0)
        {
            return num;
        }
        if (num > 0)
        {
            return num;
        }
        return LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic<FSharpOption<int>>(LanguagePrimitives.GenericComparer, d1.revision, d2.revision);
    }

    /// <summary>
    /// Same ordering as ComparePnpInfo, with every field compared through the supplied comparer.
    /// </summary>
    internal static int ComparePnpInfoWithComparer(IComparer thisOp, PnpPciDeviceInfo obj, PnpPciDeviceInfo y, Unit unitVar)
    {
        int num = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic<FSharpOption<string>>(thisOp, obj.deviceName, y.deviceName);
        if (num < 0)
        {
            return num;
        }
        if (num > 0)
        {
            return num;
        }
        num = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic<FSharpOption<int>>(thisOp, obj.memory, y.memory);
        if (num < 0)
        {
            return num;
        }
        if (num > 0)
        {
            return num;
        }
        num = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic<FSharpOption<int>>(thisOp, obj.clock, y.clock);
        if (num < 0)
        {
            return num;
        }
        if (num > 0)
        {
            return num;
        }
        num = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic<FSharpOption<int>>(thisOp, obj.coreCount, y.coreCount);
        if (num < 0)
        {
            return num;
        }
        if (num > 0)
        {
            return num;
        }
        return LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic<FSharpOption<int>>(thisOp, obj.revision, y.revision);
    }

    /// <summary>
    /// Maps text onto 1 to 6. A value from ParseOsTier wins when there is one. Otherwise the
    /// integers 1 to 6 pass through, and 2500, 5000, 8000, 16000, 32000 and 64000 map to 1 to 6 in
    /// that order: "8000" gives 3, while "7" gives None unless ParseOsTier accepts it. The text
    /// must not be null; ParseMappedIntOption screens out blank text before calling.
    /// </summary>
    internal static FSharpOption<int> ParseIntWithKnownMap(string num, Unit unitVar)
    {
        string text = num.Trim();
        FSharpOption<int> result = VersionParser.ParseOsTier(text);
        if (result != null)
        {
            return FSharpOption<int>.Some(result.Value);
        }
        FSharpOption<int> fSharpOption = ParseOptionalInt(text);
        if (fSharpOption != null)
        {
            int value = fSharpOption.Value;
            if (value >= 1 && value <= 6)
            {
                return FSharpOption<int>.Some(value);
            }
            switch (value)
            {
                case 2500:
                    return FSharpOption<int>.Some(1);
                case 5000:
                    return FSharpOption<int>.Some(2);
                case 8000:
                    return FSharpOption<int>.Some(3);
                case 16000:
                    return FSharpOption<int>.Some(4);
                case 32000:
                    return FSharpOption<int>.Some(5);
                case 64000:
                    return FSharpOption<int>.Some(6);
            }
        }
        return null;
    }

    /// <summary>
    /// Reads one string property (id 15 on the first GUID) and four UInt32 properties (ids 9 to 12
    /// on the second GUID) from the node and pairs each with the key that BuildPnpPciInfo looks up.
    /// Properties that cannot be read are dropped, so the list holds zero to five pairs. The option
    /// must be Some; ReadPropertiesFromDevNode calls this only after a successful locate.
    /// </summary>
    internal static FSharpList<Tuple<string, string>> BuildPnpPropertyList(FSharpOption<uint> deviceNodeNumber, Unit unitVar)
    {
        uint num = deviceNodeNumber.Value;
        PairWithOptionalValue chooser = PairWithOptionalValue.Instance;
        Tuple<string, FSharpOption<string>> item = new Tuple<string, FSharpOption<string>>(LookupString(-1293258113), ReadDevNodeStringProperty(num, new DEVPROPKEY(new Guid(LookupString(-1293005036)), 15u)));
        FSharpOption<int> fSharpOption = ReadDevNodeInt32Property(num, new DEVPROPKEY(new Guid(LookupString(-1293004957)), 9u));
        FSharpOption<string> item2;
        if (fSharpOption != null)
        {
            // Invariant culture keeps the digits in plain form so that ParseIntWithKnownMap and
            // ParseOptionalInt can read them back.
            item2 = FSharpOption<string>.Some(fSharpOption.Value.ToString(null, CultureInfo.InvariantCulture));
        }
        else
        {
            item2 = null;
        }
        FSharpOption<int> fSharpOption3 = ReadDevNodeInt32Property(num, new DEVPROPKEY(new Guid(LookupString(-1293004957)), 10u));
        FSharpOption<string> item3;
        if (fSharpOption3 != null)
        {
            item3 = FSharpOption<string>.Some(fSharpOption3.Value.ToString(null, CultureInfo.InvariantCulture));
        }
        else
        {
            item3 = null;
        }
        FSharpOption<int> fSharpOption5 = ReadDevNodeInt32Property(num, new DEVPROPKEY(new Guid(LookupString(-1293004957)), 11u));
        FSharpOption<string> item4;
        if (fSharpOption5 != null)
        {
            item4 = FSharpOption<string>.Some(fSharpOption5.Value.ToString(null, CultureInfo.InvariantCulture));
        }
        else
        {
            item4 = null;
        }
        FSharpOption<int> fSharpOption7 = ReadDevNodeInt32Property(num, new DEVPROPKEY(new Guid(LookupString(-1293004957)), 12u));
        FSharpOption<string> item5;
        if (fSharpOption7 != null)
        {
            item5 = FSharpOption<string>.Some(fSharpOption7.Value.ToString(null, CultureInfo.InvariantCulture));
        }
        else
        {
            item5 = null;
        }
        FSharpList<Tuple<string, FSharpOption<string>>> list = FSharpList<Tuple<string, FSharpOption<string>>>.Cons(item, FSharpList<Tuple<string, FSharpOption<string>>>.Cons(new Tuple<string, FSharpOption<string>>(LookupString(-1293258147), item2), FSharpList<Tuple<string, FSharpOption<string>>>.Cons(new Tuple<string, FSharpOption<string>>(LookupString(-1293257302), item3), FSharpList<Tuple<string, FSharpOption<string>>>.Cons(new Tuple<string, FSharpOption<string>>(LookupString(-1293257229), item4), FSharpList<Tuple<string, FSharpOption<string>>>.Cons(new Tuple<string, FSharpOption<string>>(LookupString(-1293257260), item5), FSharpList<Tuple<string, FSharpOption<string>>>.Empty)))));
        return ListModule.Choose<Tuple<string, FSharpOption<string>>, Tuple<string, string>>(chooser, list);
    }

    /// <summary>
    /// Builds a part with count 1 from an adapter name that must be Some and a device id. Memory,
    /// driver, type and the last three optional fields come from FallbackGpuPart, and the rank is
    /// None.
    /// </summary>
    internal static FSharpOption<GpuSourcePart> BuildGpuSourcePartFromPnp(string deviceId, IEnumerable<Tuple<string, string>> kvPnp, FSharpOption<string> adapterName, Unit unitVar)
    {
        string taggedText = adapterName.Value;
        // Rejects the fixed looked-up name, a name containing the looked-up substring (checked in
        // lowercase) and a blank id.
        if (string.Equals(taggedText, LookupString(-1293258227)) || taggedText.ToLowerInvariant().Contains(LookupString(-1293366336)) || string.IsNullOrWhiteSpace(deviceId))
        {
            return null;
        }
        Tuple<int, int> ids = ParsePciVendorDevice(deviceId);
        int pciVendor = ids.Item2;
        int pciDevice = ids.Item1;
        // A zero vendor or device means the id text did not yield both values, so the entry is
        // dropped.
        if (pciDevice == 0 || pciVendor == 0)
        {
            return null;
        }
        PnpPciDeviceInfo d = BuildPnpPciInfo(kvPnp);
        FSharpOption<string> fSharpOption2 = d.DeviceName;
        // The value derived from the PnP properties takes precedence over the one decoded from the
        // id text for the BusId slot.
        FSharpOption<string> fSharpOption3 = ParseHardwareRevision(deviceId);
        FSharpOption<string> revision;
        if (fSharpOption2 != null)
        {
            revision = fSharpOption2;
        }
        else
        {
            revision = fSharpOption3;
        }
        FSharpOption<bool> isIGpu;
        // Vendor 32902 sets the integrated flag to true; every other vendor reaching this point is
        // nonzero and gets false.
        if (pciVendor == 32902)
        {
            isIGpu = FSharpOption<bool>.Some(true);
        }
        else
        {
            isIGpu = FSharpOption<bool>.Some(false);
        }
        InfoTypes.GpuPart part = new InfoTypes.GpuPart(taggedText, FallbackGpuPart.MemorySizeValue, 1, pciDevice, pciVendor, FallbackGpuPart.DriverValue, FallbackGpuPart.DeviceTypeValue, revision, d.Memory, d.Clock, isIGpu, FallbackGpuPart.SharedMemoryFlag, FallbackGpuPart.MetalFamilyValue, FallbackGpuPart.MetalVersionValue);
        return FSharpOption<GpuSourcePart>.Some(new GpuSourcePart(part, null));
    }

    /// <summary>
    /// Pairs a part with an optional rank that MatchSourceParts consults for its score-1 match;
    /// ordering compares the part first, then the rank.
    /// </summary>
    [Serializable]
    [CompilationMapping(SourceConstructFlags.RecordType)]
    public sealed record GpuSourcePart : IComparable<GpuSourcePart>, IComparable
    {
        internal InfoTypes.GpuPart SourcePart;
        internal FSharpOption<int> SourceRank;

        public GpuSourcePart(InfoTypes.GpuPart part, FSharpOption<int> rank)
        {
            SourcePart = part;
            SourceRank = rank;
        }

        public InfoTypes.GpuPart Part => SourcePart;

        public FSharpOption<int> Rank => SourceRank;

        public override string ToString() =>
            ExtraTopLevelOperators.PrintFormatToString<FSharpFunc<GpuSourcePart, string>>(
                new PrintfFormat<FSharpFunc<GpuSourcePart, string>, Unit, string, string, GpuSourcePart>(LookupString(-1293266506))).Invoke(this);

        public int CompareTo(GpuSourcePart other)
        {
            if (other is null)
            {
                return 1;
            }
            // Parts are compared with F#'s generic comparer first, so the rank only breaks ties
            // between equal parts.
            int result = SourcePart.CompareTo(other.SourcePart, LanguagePrimitives.GenericComparer);
            if (result != 0)
            {
                return result;
            }
            return LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic<FSharpOption<int>>(LanguagePrimitives.GenericComparer, SourceRank, other.SourceRank);
        }

        public int CompareTo(object obj)
        {
            return CompareTo((GpuSourcePart)obj);
        }
    }

    /// <summary>
    /// Values parsed by BuildPnpPciInfo. The builders read DeviceName, Memory and Clock and place
    /// them in the BusId, PcieGeneration and LaneWidth slots of a GpuPart.
    /// </summary>
    [Serializable]
    [CompilationMapping(SourceConstructFlags.RecordType)]
    public sealed record PnpPciDeviceInfo : IComparable<PnpPciDeviceInfo>, IComparable
    {
        internal FSharpOption<string> deviceName;
        internal FSharpOption<int> memory;
        internal FSharpOption<int> clock;
        internal FSharpOption<int> coreCount;
        internal FSharpOption<int> revision;

        public PnpPciDeviceInfo(FSharpOption<string> deviceName, FSharpOption<int> memory, FSharpOption<int> clock, FSharpOption<int> coreCount, FSharpOption<int> revision)
        {
            this.deviceName = deviceName;
            this.memory = memory;
            this.clock = clock;
            this.coreCount = coreCount;
            this.revision = revision;
        }

        public FSharpOption<string> DeviceName => deviceName;

        public FSharpOption<int> Memory => memory;

        public FSharpOption<int> Clock => clock;

        public FSharpOption<int> CoreCount => coreCount;

        public FSharpOption<int> Revision => revision;

        public override string ToString() =>
            ExtraTopLevelOperators.PrintFormatToString<FSharpFunc<PnpPciDeviceInfo, string>>(
                new PrintfFormat<FSharpFunc<PnpPciDeviceInfo, string>, Unit, string, string, PnpPciDeviceInfo>(LookupString(-1293266506))).Invoke(this);

        public int CompareTo(PnpPciDeviceInfo other)
        {
            if (other is null)
            {
                return 1;
            }
            return ComparePnpInfo(this, other, null);
        }

        public int CompareTo(object obj)
        {
            return CompareTo((PnpPciDeviceInfo)obj);
        }
    }

    /// <summary>
    /// Pairs each accumulator entry's index with its score against the incoming item. The existing
    /// entry is MatchSourceParts' first argument, so its rank is the one that must be Some for
    /// score 1.
    /// </summary>
    [Serializable]
    internal sealed class IndexedSourceMatcher : OptimizedClosures.FSharpFunc<int, GpuSourcePart, Tuple<int, FSharpOption<int>>>
    {
        public GpuSourcePart item;

        internal IndexedSourceMatcher(GpuSourcePart item)
        {
            this.item = item;
        }

        public override Tuple<int, FSharpOption<int>> Invoke(int index, GpuSourcePart part)
        {
            return new Tuple<int, FSharpOption<int>>(index, MatchSourceParts(part, item));
        }
    }

    /// <summary>
    /// Drops entries without a score and unwraps the rest to (index, score) pairs for sorting.
    /// </summary>
    [Serializable]
    internal sealed class PairWithPresentValue : FSharpFunc<Tuple<int, FSharpOption<int>>, FSharpOption<Tuple<int, int>>>
    {
        internal static readonly PairWithPresentValue Instance = new PairWithPresentValue();

        public override FSharpOption<Tuple<int, int>> Invoke(Tuple<int, FSharpOption<int>> pair)
        {
            FSharpOption<int> value = pair.Item2;
            if (value == null)
            {
                return null;
            }
            return FSharpOption<Tuple<int, int>>.Some(new Tuple<int, int>(pair.Item1, value.Value));
        }
    }

    /// <summary>
    /// Sort key on the score, so the lowest, best match comes first.
    /// </summary>
    [Serializable]
    internal sealed class SecondItemSelector : FSharpFunc<Tuple<int, int>, int>
    {
        internal static readonly SecondItemSelector Instance = new SecondItemSelector();

        public override int Invoke(Tuple<int, int> pair)
        {
            return pair.Item2;
        }
    }

    [Serializable]
    internal sealed class SourcePartToGpuPart : FSharpFunc<GpuSourcePart, InfoTypes.GpuPart>
    {
        internal static readonly SourcePartToGpuPart Instance = new SourcePartToGpuPart();

        public override InfoTypes.GpuPart Invoke(GpuSourcePart part)
        {
            return part.SourcePart;
        }
    }

    /// <summary>
    /// Maps a whole list through the stored selector; GetGraphicsFromSystemInfo uses it to drop the
    /// ranks.
    /// </summary>
    [Serializable]
    internal sealed class MapSourceListToGpuParts : FSharpFunc<FSharpList<GpuSourcePart>, FSharpList<InfoTypes.GpuPart>>
    {
        public FSharpFunc<GpuSourcePart, InfoTypes.GpuPart> mapping;

        internal MapSourceListToGpuParts(FSharpFunc<GpuSourcePart, InfoTypes.GpuPart> mapping)
        {
            this.mapping = mapping;
        }

        public override FSharpList<InfoTypes.GpuPart> Invoke(FSharpList<GpuSourcePart> list)
        {
            return ListModule.Map<GpuSourcePart, InfoTypes.GpuPart>(mapping, list);
        }
    }

    [Serializable]
    internal sealed class SourcePartSelector : FSharpFunc<GpuSourcePart, InfoTypes.GpuPart>
    {
        internal static readonly SourcePartSelector Instance = new SourcePartSelector();

        public override InfoTypes.GpuPart Invoke(GpuSourcePart part)
        {
            return part.SourcePart;
        }
    }

    [Serializable]
    internal sealed class MapSourceListToGpuPartList : FSharpFunc<FSharpList<GpuSourcePart>, FSharpList<InfoTypes.GpuPart>>
    {
        public FSharpFunc<GpuSourcePart, InfoTypes.GpuPart> mapping;

        internal MapSourceListToGpuPartList(FSharpFunc<GpuSourcePart, InfoTypes.GpuPart> mapping)
        {
            this.mapping = mapping;
        }

        public override FSharpList<InfoTypes.GpuPart> Invoke(FSharpList<GpuSourcePart> list)
        {
            return ListModule.Map<GpuSourcePart, InfoTypes.GpuPart>(mapping, list);
        }
    }

    /// <summary>
    /// Filter for FilterValidProperties: both the name and the value must be non-blank.
    /// </summary>
    [Serializable]
    internal sealed class HasNonEmptyNameAndValue : FSharpFunc<Tuple<string, string>, bool>
    {
        internal static readonly HasNonEmptyNameAndValue Instance = new HasNonEmptyNameAndValue();

        public override bool Invoke(Tuple<string, string> kv)
        {
            if (string.IsNullOrWhiteSpace(kv.Item1))
            {
                return false;
            }
            return !string.IsNullOrWhiteSpace(kv.Item2);
        }
    }

    /// <summary>
    /// Reads a property through CimHelpers.GetString with a looked-up default and parses it as an
    /// integer, using 0 when parsing fails. Returns false for 1, 2, 4, 6, 11, 12 and 20 and true
    /// for every other value, including 0.
    /// </summary>
    [Serializable]
    internal sealed class IsExcludedGpuClass : FSharpFunc<CimInstance, bool>
    {
        internal static readonly IsExcludedGpuClass Instance = new IsExcludedGpuClass();

        public override bool Invoke(CimInstance instance)
        {
            int classCode = int.TryParse(CimHelpers.GetString(LookupString(-1293270135), instance, LookupString(-1293004919)), out int parsed) ? parsed : 0;
            switch (classCode)
            {
                case 1:
                case 2:
                case 4:
                case 6:
                case 11:
                case 12:
                    return false;
            }
            return classCode != 20;
        }
    }

    /// <summary>
    /// Rejects the fixed looked-up name and any name containing another looked-up substring; this
    /// check is case-sensitive, unlike the lowercase checks used elsewhere.
    /// </summary>
    [Serializable]
    internal sealed class IsNotExcludedWmiGpu : FSharpFunc<WmiGpuData, bool>
    {
        internal static readonly IsNotExcludedWmiGpu Instance = new IsNotExcludedWmiGpu();

        public override bool Invoke(WmiGpuData data)
        {
            if (!string.Equals(data.gpuName, LookupString(-1293258227)))
            {
                return !data.gpuName.Contains(LookupString(-1293004804));
            }
            return false;
        }
    }

    /// <summary>
    /// Converts a raw row without rejecting anything. Ids that do not parse stay 0, so the part may
    /// be unidentified and matchable only by name. Memory comes from the byte-count text,
    /// NormalizeOptionalName turns the vendor text into the driver slot, and the row's rank carries
    /// over.
    /// </summary>
    [Serializable]
    internal sealed class WmiGpuDataToSourcePart : FSharpFunc<WmiGpuData, GpuSourcePart>
    {
        internal static readonly WmiGpuDataToSourcePart Instance = new WmiGpuDataToSourcePart();

        public override GpuSourcePart Invoke(WmiGpuData data)
        {
            string name = PartService.NormalizeName(data.gpuName);
            Tuple<int, int> ids = ParsePciVendorDevice(data.pnpId);
            int pciVendor = ids.Item2;
            int pciDevice = ids.Item1;
            int memory = ParseMemoryMegabytes(data.ram);
            PnpPciDeviceInfo pnp = BuildPnpInfoFromText(data.pnpId);
            FSharpOption<string> fromPnp = pnp.DeviceName;
            FSharpOption<string> fromLocation = ParseHardwareRevision(data.pnpId);
            FSharpOption<string> revision = (fromPnp != null) ? fromPnp : fromLocation;
            FSharpOption<bool> isIGpu;
            // Vendor 32902 gives true, and any other nonzero vendor gives false. An unparsed
            // vendor of 0 gives None, which lets MergeGpuParts take the flag from a later match.
            if (pciVendor == 32902)
            {
                isIGpu = FSharpOption<bool>.Some(true);
            }
            else if (pciVendor == 0)
            {
                isIGpu = null;
            }
            else
            {
                isIGpu = FSharpOption<bool>.Some(false);
            }
            return new GpuSourcePart(new InfoTypes.GpuPart(name, memory, 1, pciDevice, pciVendor, NormalizeOptionalName(data.vendor), null, revision, pnp.Memory, pnp.Clock, isIGpu, null, null, null), data.rank);
        }
    }

    /// <summary>
    /// Merge used by MergeAllSourceParts; it adds the counts of matching entries within one source.
    /// </summary>
    [Serializable]
    internal sealed class MergeGpuPartsPair : OptimizedClosures.FSharpFunc<InfoTypes.GpuPart, InfoTypes.GpuPart, InfoTypes.GpuPart>
    {
        internal static readonly MergeGpuPartsPair Instance = new MergeGpuPartsPair();

        public override InfoTypes.GpuPart Invoke(InfoTypes.GpuPart a, InfoTypes.GpuPart b)
        {
            return MergeGpuPartsAddingCount(a, b);
        }
    }

    /// <summary>
    /// Fold step for MergeAllSourceParts, binding the merge function to MergeIntoSources.
    /// </summary>
    [Serializable]
    internal sealed class MergeSourceFold : OptimizedClosures.FSharpFunc<FSharpList<GpuSourcePart>, GpuSourcePart, FSharpList<GpuSourcePart>>
    {
        public FSharpFunc<InfoTypes.GpuPart, FSharpFunc<InfoTypes.GpuPart, InfoTypes.GpuPart>> mergePart;

        internal MergeSourceFold(FSharpFunc<InfoTypes.GpuPart, FSharpFunc<InfoTypes.GpuPart, InfoTypes.GpuPart>> mergePart)
        {
            this.mergePart = mergePart;
        }

        public override FSharpList<GpuSourcePart> Invoke(FSharpList<GpuSourcePart> acc, GpuSourcePart part)
        {
            return MergeIntoSources(mergePart, acc, part);
        }
    }

    /// <summary>
    /// Count-keeping merge used by MergeSourceLists.
    /// </summary>
    [Serializable]
    internal sealed class MergeGpuPartsSimple : OptimizedClosures.FSharpFunc<InfoTypes.GpuPart, InfoTypes.GpuPart, InfoTypes.GpuPart>
    {
        internal static readonly MergeGpuPartsSimple Instance = new MergeGpuPartsSimple();

        public override InfoTypes.GpuPart Invoke(InfoTypes.GpuPart a, InfoTypes.GpuPart b)
        {
            return MergeGpuParts(a, b);
        }
    }

    /// <summary>
    /// Fold step for MergeSourceLists.
    /// </summary>
    [Serializable]
    internal sealed class MergeSourceFoldAlt : OptimizedClosures.FSharpFunc<FSharpList<GpuSourcePart>, GpuSourcePart, FSharpList<GpuSourcePart>>
    {
        public FSharpFunc<InfoTypes.GpuPart, FSharpFunc<InfoTypes.GpuPart, InfoTypes.GpuPart>> mergePart;

        internal MergeSourceFoldAlt(FSharpFunc<InfoTypes.GpuPart, FSharpFunc<InfoTypes.GpuPart, InfoTypes.GpuPart>> mergePart)
        {
            this.mergePart = mergePart;
        }

        public override FSharpList<GpuSourcePart> Invoke(FSharpList<GpuSourcePart> acc, GpuSourcePart part)
        {
            return MergeIntoSources(mergePart, acc, part);
        }
    }

    /// <summary>
    /// Count-keeping merge used in the cross-source step of CombineSourceLists.
    /// </summary>
    [Serializable]
    internal sealed class MergeGpuPartsFold : OptimizedClosures.FSharpFunc<InfoTypes.GpuPart, InfoTypes.GpuPart, InfoTypes.GpuPart>
    {
        internal static readonly MergeGpuPartsFold Instance = new MergeGpuPartsFold();

        public override InfoTypes.GpuPart Invoke(InfoTypes.GpuPart a, InfoTypes.GpuPart b)
        {
            return MergeGpuParts(a, b);
        }
    }

    /// <summary>
    /// Fold step for the cross-source merge in CombineSourceLists.
    /// </summary>
    [Serializable]
    internal sealed class MergeSourceFoldSecond : OptimizedClosures.FSharpFunc<FSharpList<GpuSourcePart>, GpuSourcePart, FSharpList<GpuSourcePart>>
    {
        public FSharpFunc<InfoTypes.GpuPart, FSharpFunc<InfoTypes.GpuPart, InfoTypes.GpuPart>> mergePart;

        internal MergeSourceFoldSecond(FSharpFunc<InfoTypes.GpuPart, FSharpFunc<InfoTypes.GpuPart, InfoTypes.GpuPart>> mergePart)
        {
            this.mergePart = mergePart;
        }

        public override FSharpList<GpuSourcePart> Invoke(FSharpList<GpuSourcePart> acc, GpuSourcePart part)
        {
            return MergeIntoSources(mergePart, acc, part);
        }
    }

    [Serializable]
    internal sealed class SourcePartToGpuPartSelector : FSharpFunc<GpuSourcePart, InfoTypes.GpuPart>
    {
        internal static readonly SourcePartToGpuPartSelector Instance = new SourcePartToGpuPartSelector();

        public override InfoTypes.GpuPart Invoke(GpuSourcePart part)
        {
            return part.SourcePart;
        }
    }

    /// <summary>
    /// Final filter: keeps parts whose name is non-blank, differs from the fixed looked-up name and
    /// does not contain the looked-up substring in lowercase.
    /// </summary>
    [Serializable]
    internal sealed class IsValidNamedGpu : FSharpFunc<InfoTypes.GpuPart, bool>
    {
        internal static readonly IsValidNamedGpu Instance = new IsValidNamedGpu();

        public override bool Invoke(InfoTypes.GpuPart part)
        {
            if (!string.IsNullOrWhiteSpace(part.PartName) && !string.Equals(part.PartName, LookupString(-1293258227)))
            {
                return !part.PartName.ToLowerInvariant().Contains(LookupString(-1293366336));
            }
            return false;
        }
    }

    /// <summary>
    /// Sort key for the final list, from PartService.ClassifyAdapterKind; List.sortBy is stable, so
    /// parts of equal kind keep their merge order.
    /// </summary>
    [Serializable]
    internal sealed class GpuNameRank : FSharpFunc<InfoTypes.GpuPart, int>
    {
        internal static readonly GpuNameRank Instance = new GpuNameRank();

        public override int Invoke(InfoTypes.GpuPart part)
        {
            return PartService.ClassifyAdapterKind(part.PartName);
        }
    }

    /// <summary>
    /// Rebuilds the accumulator with only the entry at index replaced by mergePart(existing, item).
    /// The existing entry keeps precedence for the part's fields and for the rank, which falls back
    /// to item's rank only when the existing entry has none.
    /// </summary>
    [Serializable]
    internal sealed class MergeAtIndex : OptimizedClosures.FSharpFunc<int, GpuSourcePart, GpuSourcePart>
    {
        public FSharpFunc<InfoTypes.GpuPart, FSharpFunc<InfoTypes.GpuPart, InfoTypes.GpuPart>> mergePart;
        public GpuSourcePart item;
        public int index;

        internal MergeAtIndex(FSharpFunc<InfoTypes.GpuPart, FSharpFunc<InfoTypes.GpuPart, InfoTypes.GpuPart>> mergePart, GpuSourcePart item, int index)
        {
            this.mergePart = mergePart;
            this.item = item;
            this.index = index;
        }

        public override GpuSourcePart Invoke(int position, GpuSourcePart existing)
        {
            if (position == index)
            {
                InfoTypes.GpuPart merged = FSharpFunc<InfoTypes.GpuPart, InfoTypes.GpuPart>.InvokeFast<InfoTypes.GpuPart>(mergePart, existing.SourcePart, item.SourcePart);
                FSharpOption<int> rank = (existing.SourceRank != null) ? existing.SourceRank : item.SourceRank;
                return new GpuSourcePart(merged, rank);
            }
            return existing;
        }
    }

    /// <summary>
    /// Identity chooser: used with List.choose, it keeps the lists that are Some and unwraps them.
    /// </summary>
    [Serializable]
    internal sealed class IdentityOptionList : FSharpFunc<FSharpOption<FSharpList<GpuSourcePart>>, FSharpOption<FSharpList<GpuSourcePart>>>
    {
        internal static readonly IdentityOptionList Instance = new IdentityOptionList();

        public override FSharpOption<FSharpList<GpuSourcePart>> Invoke(FSharpOption<FSharpList<GpuSourcePart>> value)
        {
            return value;
        }
    }

    /// <summary>
    /// Merges matching entries within one source list, adding counts, through MergeAllSourceParts;
    /// CombineSourceLists applies it to each source before concatenating.
    /// </summary>
    [Serializable]
    internal sealed class SortSourceParts : FSharpFunc<FSharpList<GpuSourcePart>, FSharpList<GpuSourcePart>>
    {
        internal static readonly SortSourceParts Instance = new SortSourceParts();

        public override FSharpList<GpuSourcePart> Invoke(FSharpList<GpuSourcePart> list)
        {
            return MergeAllSourceParts(list);
        }
    }

    /// <summary>
    /// Adapter over a curried three-argument format function so that InvokeFast can apply all three
    /// ints; each stage wraps the next partial application.
    /// </summary>
    [Serializable]
    internal sealed class FormatCurriedOuter : FSharpFunc<int, FSharpFunc<int, FSharpFunc<int, string>>>
    {
        public FSharpFunc<int, FSharpFunc<int, FSharpFunc<int, string>>> CurriedStage1;

        internal FormatCurriedOuter(FSharpFunc<int, FSharpFunc<int, FSharpFunc<int, string>>> stage)
        {
            CurriedStage1 = stage;
        }

        public override FSharpFunc<int, FSharpFunc<int, string>> Invoke(int value)
        {
            FSharpFunc<int, FSharpFunc<int, string>> next = CurriedStage1.Invoke(value);
            return new FormatCurriedMiddle(next);
        }
    }

    [Serializable]
    internal sealed class FormatCurriedMiddle : FSharpFunc<int, FSharpFunc<int, string>>
    {
        public FSharpFunc<int, FSharpFunc<int, string>> CurriedStage2;

        internal FormatCurriedMiddle(FSharpFunc<int, FSharpFunc<int, string>> stage)
        {
            CurriedStage2 = stage;
        }

        public override FSharpFunc<int, string> Invoke(int value)
        {
            FSharpFunc<int, string> next = CurriedStage2.Invoke(value);
            return new FormatCurriedInner(next);
        }
    }

    [Serializable]
    internal sealed class FormatCurriedInner : FSharpFunc<int, string>
    {
        public FSharpFunc<int, string> CurriedStage3;

        internal FormatCurriedInner(FSharpFunc<int, string> stage)
        {
            CurriedStage3 = stage;
        }

        public override string Invoke(int value)
        {
            return CurriedStage3.Invoke(value);
        }
    }

    /// <summary>
    /// Two-stage counterpart used for the two-string format in ParseDriverVersion.
    /// </summary>
    [Serializable]
    internal sealed class StringCurriedOuter : FSharpFunc<string, FSharpFunc<string, string>>
    {
        public FSharpFunc<string, FSharpFunc<string, string>> CurriedStage1;

        internal StringCurriedOuter(FSharpFunc<string, FSharpFunc<string, string>> stage)
        {
            CurriedStage1 = stage;
        }

        public override FSharpFunc<string, string> Invoke(string value)
        {
            FSharpFunc<string, string> next = CurriedStage1.Invoke(value);
            return new StringCurriedInner(next);
        }
    }

    [Serializable]
    internal sealed class StringCurriedInner : FSharpFunc<string, string>
    {
        public FSharpFunc<string, string> CurriedStage2;

        internal StringCurriedInner(FSharpFunc<string, string> stage)
        {
            CurriedStage2 = stage;
        }

        public override string Invoke(string value)
        {
            return CurriedStage2.Invoke(value);
        }
    }

    /// <summary>
    /// Grouping key for ParseVulkanJson: the exact device name, so names that differ only in case
    /// form separate groups.
    /// </summary>
    [Serializable]
    internal sealed class VkGpuInfoName : FSharpFunc<InfoTypes.VkGpuInfo, string>
    {
        internal static readonly VkGpuInfoName Instance = new VkGpuInfoName();

        public override string Invoke(InfoTypes.VkGpuInfo info)
        {
            return info.deviceName;
        }
    }

    /// <summary>
    /// Builds one part from a group of entries with the same device name: the count is the group
    /// size and every other value comes from the first member. Memory is bytes / 1048576
    /// (8589934592 gives 8192), the driver name is truncated when present, the device kind becomes
    /// the type, and the integrated flag is true only for kind 1. Groups are never empty, so Head
    /// cannot fail.
    /// </summary>
    [Serializable]
    internal sealed class GroupToGpuPart : FSharpFunc<Tuple<string, FSharpList<InfoTypes.VkGpuInfo>>, InfoTypes.GpuPart>
    {
        internal static readonly GroupToGpuPart Instance = new GroupToGpuPart();

        public override InfoTypes.GpuPart Invoke(Tuple<string, FSharpList<InfoTypes.VkGpuInfo>> group)
        {
            FSharpList<InfoTypes.VkGpuInfo> members = group.Item2;
            InfoTypes.VkGpuInfo first = ListModule.Head<InfoTypes.VkGpuInfo>(members);
            int count = members.Length;
            string name = PartService.NormalizeName(group.Item1);
            int memory = (int)(first.memorySize / 1048576L);
            FSharpOption<string> description;
            if (first.driverName != null)
            {
                description = FSharpOption<string>.Some(PartService.TruncateDescription(first.driverName.Value));
            }
            else
            {
                description = null;
            }
            return new InfoTypes.GpuPart(name, memory, count, first.deviceIdentifier, first.vendorIdentifier, description, FSharpOption<int>.Some(first.deviceKind), null, null, null, FSharpOption<bool>.Some(first.deviceKind == 1), null, null, null);
        }
    }

    /// <summary>
    /// Sort key for the output of ParseVulkanJson.
    /// </summary>
    [Serializable]
    internal sealed class GpuPartRank : FSharpFunc<InfoTypes.GpuPart, int>
    {
        internal static readonly GpuPartRank Instance = new GpuPartRank();

        public override int Invoke(InfoTypes.GpuPart part)
        {
            return PartService.ClassifyAdapterKind(part.PartName);
        }
    }

    /// <summary>
    /// Identity mapping used with List.collect in MergeSourceLists to flatten the present lists
    /// into one.
    /// </summary>
    [Serializable]
    internal sealed class IdentitySourceList : FSharpFunc<FSharpList<GpuSourcePart>, FSharpList<GpuSourcePart>>
    {
        internal static readonly IdentitySourceList Instance = new IdentitySourceList();

        public override FSharpList<GpuSourcePart> Invoke(FSharpList<GpuSourcePart> list)
        {
            return list;
        }
    }

    /// <summary>
    /// Identity chooser used with List.choose in MergeSourceLists to keep only the lists that are
    /// Some.
    /// </summary>
    [Serializable]
    internal sealed class IdentityOptionSourceList : FSharpFunc<FSharpOption<FSharpList<GpuSourcePart>>, FSharpOption<FSharpList<GpuSourcePart>>>
    {
        internal static readonly IdentityOptionSourceList Instance = new IdentityOptionSourceList();

        public override FSharpOption<FSharpList<GpuSourcePart>> Invoke(FSharpOption<FSharpList<GpuSourcePart>> value)
        {
            return value;
        }
    }

    /// <summary>
    /// Converts one reply entry. The normalized name must be non-blank, differ from the fixed
    /// looked-up name and be free of the looked-up substring. Negative memory, device and vendor
    /// values become 0, and the other optional fields come from FallbackGpuPart. A non-negative
    /// adapter index becomes the rank, so index 0 is a real rank while -1 gives None.
    /// </summary>
    [Serializable]
    internal sealed class GraphicsInfoToSourcePart : FSharpFunc<GraphicsInfo, FSharpOption<GpuSourcePart>>
    {
        internal static readonly GraphicsInfoToSourcePart Instance = new GraphicsInfoToSourcePart();

        public override FSharpOption<GpuSourcePart> Invoke(GraphicsInfo info)
        {
            FSharpOption<string> nonEmpty = NonEmptyOption(info.AdapterName);
            FSharpOption<string> normalized;
            if (nonEmpty != null)
            {
                normalized = FSharpOption<string>.Some(PartService.NormalizeName(nonEmpty.Value));
            }
            else
            {
                normalized = null;
            }
            if (normalized == null)
            {
                return null;
            }
            string name = normalized.Value;
            if (string.Equals(name, LookupString(-1293258227)) || name.ToLowerInvariant().Contains(LookupString(-1293366336)))
            {
                return null;
            }
            int memory = (0 < info.VideoMemory) ? info.VideoMemory : 0;
            int pciDevice = (0 < info.PciDevice) ? info.PciDevice : 0;
            int pciVendor = (0 < info.PciVendor) ? info.PciVendor : 0;
            InfoTypes.GpuPart part = new InfoTypes.GpuPart(name, memory, 1, pciDevice, pciVendor, FallbackGpuPart.DriverValue, FallbackGpuPart.DeviceTypeValue, FallbackGpuPart.BusId, FallbackGpuPart.PcieGeneration, FallbackGpuPart.LaneWidth, FallbackGpuPart.IntegratedFlag, FallbackGpuPart.SharedMemoryFlag, FallbackGpuPart.MetalFamilyValue, FallbackGpuPart.MetalVersionValue);
            FSharpOption<int> rank;
            if (info.AdapterIndex >= 0)
            {
                rank = FSharpOption<int>.Some(info.AdapterIndex);
            }
            else
            {
                rank = null;
            }
            return FSharpOption<GpuSourcePart>.Some(new GpuSourcePart(part, rank));
        }
    }

    /// <summary>
    /// Reads two string properties with empty defaults, gathers PnP properties for the device id
    /// through ReadPropertiesWithFallback, and builds the part through BuildGpuSourcePart, which
    /// rejects blank names and blank ids.
    /// </summary>
    [Serializable]
    internal sealed class CimInstanceToSourcePart : FSharpFunc<CimInstance, FSharpOption<GpuSourcePart>>
    {
        internal static readonly CimInstanceToSourcePart Instance = new CimInstanceToSourcePart();

        public override FSharpOption<GpuSourcePart> Invoke(CimInstance instance)
        {
            string name = CimHelpers.GetString(string.Empty, instance, LookupString(-1293256475));
            string deviceId = CimHelpers.GetString(string.Empty, instance, LookupString(-1293004820));
            FSharpList<Tuple<string, string>> properties = ReadPropertiesWithFallback(deviceId);
            return BuildGpuSourcePart(name, deviceId, properties);
        }
    }

    /// <summary>
    /// Blank names are dropped before the map is built, so they never become lookup keys.
    /// </summary>
    [Serializable]
    internal sealed class HasNonEmptyKey : FSharpFunc<Tuple<string, string>, bool>
    {
        internal static readonly HasNonEmptyKey Instance = new HasNonEmptyKey();

        public override bool Invoke(Tuple<string, string> kv)
        {
            return !string.IsNullOrWhiteSpace(kv.Item1);
        }
    }

    /// <summary>
    /// Null values become empty strings so that every map entry holds a string; the key parsers
    /// then treat empty text as missing.
    /// </summary>
    [Serializable]
    internal sealed class NormalizeTupleValue : FSharpFunc<Tuple<string, string>, Tuple<string, string>>
    {
        internal static readonly NormalizeTupleValue Instance = new NormalizeTupleValue();

        public override Tuple<string, string> Invoke(Tuple<string, string> kv)
        {
            return new Tuple<string, string>(kv.Item1, (kv.Item2 == null) ? string.Empty : kv.Item2);
        }
    }

    /// <summary>
    /// Keeps only the properties that were read, turning (name, Some value) into (name, value).
    /// </summary>
    [Serializable]
    internal sealed class PairWithOptionalValue : FSharpFunc<Tuple<string, FSharpOption<string>>, FSharpOption<Tuple<string, string>>>
    {
        internal static readonly PairWithOptionalValue Instance = new PairWithOptionalValue();

        public override FSharpOption<Tuple<string, string>> Invoke(Tuple<string, FSharpOption<string>> kv)
        {
            FSharpOption<string> value = kv.Item2;
            if (value == null)
            {
                return null;
            }
            return FSharpOption<Tuple<string, string>>.Some(new Tuple<string, string>(kv.Item1, value.Value));
        }
    }

    /// <summary>
    /// Wraps a part with no rank; ResolveGpuParts uses it for the native JSON source.
    /// </summary>
    [Serializable]
    internal sealed class WrapGpuPart : FSharpFunc<InfoTypes.GpuPart, GpuSourcePart>
    {
        internal static readonly WrapGpuPart Instance = new WrapGpuPart();

        public override GpuSourcePart Invoke(InfoTypes.GpuPart part)
        {
            return new GpuSourcePart(part, null);
        }
    }

    /// <summary>
    /// Rejects device names that contain one looked-up substring (case-sensitive), or either of two
    /// others after lowercasing; the last of these is the same substring the other builders check.
    /// </summary>
    [Serializable]
    internal sealed class IsRealVkGpu : FSharpFunc<InfoTypes.VkGpuInfo, bool>
    {
        internal static readonly IsRealVkGpu Instance = new IsRealVkGpu();

        public override bool Invoke(InfoTypes.VkGpuInfo info)
        {
            if (!info.deviceName.Contains(LookupString(-1293204268)) && !info.deviceName.ToLowerInvariant().Contains(LookupString(-1293239290)))
            {
                return !info.deviceName.ToLowerInvariant().Contains(LookupString(-1293366336));
            }
            return false;
        }
    }

    /// <summary>
    /// Same unranked wrapping as WrapGpuPart, used by CombineGpuListOptions.
    /// </summary>
    [Serializable]
    internal sealed class WrapGpuPartAlt : FSharpFunc<InfoTypes.GpuPart, GpuSourcePart>
    {
        internal static readonly WrapGpuPartAlt Instance = new WrapGpuPartAlt();

        public override GpuSourcePart Invoke(InfoTypes.GpuPart part)
        {
            return new GpuSourcePart(part, null);
        }
    }

    /// <summary>
    /// Maps a list of parts to unranked source parts through the stored wrapper.
    /// </summary>
    [Serializable]
    internal sealed class MapGpuPartList : FSharpFunc<FSharpList<InfoTypes.GpuPart>, FSharpList<GpuSourcePart>>
    {
        public FSharpFunc<InfoTypes.GpuPart, GpuSourcePart> mapping;

        internal MapGpuPartList(FSharpFunc<InfoTypes.GpuPart, GpuSourcePart> mapping)
        {
            this.mapping = mapping;
        }

        public override FSharpList<GpuSourcePart> Invoke(FSharpList<InfoTypes.GpuPart> list)
        {
            return ListModule.Map<InfoTypes.GpuPart, GpuSourcePart>(mapping, list);
        }
    }

    /// <summary>
    /// Applies the list mapping inside an option: None stays None and Some is mapped.
    /// </summary>
    [Serializable]
    internal sealed class MapOptionalPartList : FSharpFunc<FSharpOption<FSharpList<InfoTypes.GpuPart>>, FSharpOption<FSharpList<GpuSourcePart>>>
    {
        public FSharpFunc<FSharpList<InfoTypes.GpuPart>, FSharpList<GpuSourcePart>> mapping;

        internal MapOptionalPartList(FSharpFunc<FSharpList<InfoTypes.GpuPart>, FSharpList<GpuSourcePart>> mapping)
        {
            this.mapping = mapping;
        }

        public override FSharpOption<FSharpList<GpuSourcePart>> Invoke(FSharpOption<FSharpList<InfoTypes.GpuPart>> value)
        {
            if (value == null)
            {
                return null;
            }
            return FSharpOption<FSharpList<GpuSourcePart>>.Some(mapping.Invoke(value.Value));
        }
    }
}
