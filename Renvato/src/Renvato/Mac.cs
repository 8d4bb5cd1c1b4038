/*
 * Gathers macOS host facts: whether the app runs from /Applications, where its notes database path
 * is, and the CPU architecture. The architecture comes from running sysctl through ProcessHelper,
 * splitting its output into name/value pairs and mapping one flag to InfoTypes.Architecture. The
 * class also declares a native entry point in nb.dll and static properties for hardware, display,
 * storage, memory, software, sensor and diagnostics data. The nested records describe JSON objects
 * for FSharp.Json: property names are the JSON keys, scalar fields are options so absent values
 * can be None, and IntTransform changes how the processor count is read.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Runtime.InteropServices;
using System.Text.RegularExpressions;
using FSharp.Json;
using Microsoft.FSharp.Core;

namespace Renvato
{
    public static partial class Mac
    {
        [DllImport("nb.dll", EntryPoint = "c3", CallingConvention = CallingConvention.Cdecl)]
        public static extern string c3();

        /// <summary>
        /// The result depends only on where the running assembly sits.
        /// </summary>
        public static bool isInstalled()
        {
            // True only when the base directory begins with "/Applications/", for example
            // "/Applications/App.app/Contents/MonoBundle/". A build folder such as
            // "/Users/name/src/bin/Debug/" gives false, and the default comparison is
            // case-sensitive, so "/applications/" also gives false.
            return AppDomain.CurrentDomain.BaseDirectory.StartsWith("/Applications/");
        }

        /// <summary>
        /// Builds the path to the app's notes database under the user's home directory, for example
        /// /Users/name/com.renvato/data/notes.db. The file is not created or checked for existence.
        /// </summary>
        public static string dataDirectory()
        {
            // The catch covers any exception thrown while looking up the profile folder or
            // combining the path.
            try
            {
                return Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.UserProfile), "com.renvato", "data", "notes.db");
            }
            catch (Exception)
            {
                // This fallback sits outside the try, so if HOME is unset, Path.Combine receives
                // null and its ArgumentNullException leaves the method.
                return Path.Combine(Environment.GetEnvironmentVariable("HOME"), "com.renvato", "data", "notes.db");
            }
        }

        /// <summary>
        /// Missing key and unparsable value both collapse to 0, so callers cannot tell them apart
        /// from a real "0". For example "1" gives 1 and "yes" gives 0; long.TryParse also accepts
        /// surrounding whitespace and a sign.
        /// </summary>
        internal static long GetLongOrZero(Dictionary<string, string> res, string key)
        {
            if (res.TryGetValue(key, out var v))
            {
                if (long.TryParse(v, out var parsed))
                {
                    return parsed;
                }
                return 0L;
            }
            return 0L;
        }

        public static InfoTypes.Architecture getArchitecture()
        {
            // sysctl is given two names in one call and prints one "name: value" line per name it
            // knows.
            var ooutput = ProcessHelper.run("sysctl", "hw.optional.arm.FEAT_HPDS hw.optional.hbl_dev_ctrl");
            var res = new Dictionary<string, string>();
            // With StringSplitOptions.None, the trailing newline leaves an empty last entry, which
            // the length check below drops.
            var lines = ooutput.Split(new[] { '\n' }, StringSplitOptions.None);
            foreach (var line in lines)
            {
                // Only lines with exactly one colon are kept, so blank lines, error text without a
                // colon and values that contain a colon are ignored.
                var bits = line.Split(new[] { ':' }, StringSplitOptions.None);
                if (bits.Length == 2)
                {
                    // The key keeps its text as written and only the value is trimmed, so
                    // "hw.optional.hbl_dev_ctrl: 1" stores "1" under that name. Dictionary.Add
                    // throws ArgumentException if the same name appears on two lines.
                    res.Add(bits[0], bits[1].Trim());
                }
            }
            // Only this entry decides the result.
            var output = GetLongOrZero(res, "hw.optional.hbl_dev_ctrl");
            // A value of 1 gives AppleSilicon; 0, any other number, a missing line or non-numeric
            // text all give X64.
            switch (output)
            {
                case 1L:
                    return InfoTypes.Architecture.AppleSilicon;
                default:
                    return InfoTypes.Architecture.X64;
            }
        }

        /// <summary>
        /// Get-only static auto-properties can be assigned only while Mac is being initialized. The
        /// ones with setters (CurrentLabel, DiagnosticsReport, ArchitectureNote) can change later
        /// and are shared across the whole process.
        /// </summary>
        public static InfoTypes.SystemInfo getSystemInfo { get; }

        internal static InfoTypes.VkGpuInfo[] GpuInfos { get; }

        internal static string ProfilerText { get; }

        internal static JsonConfig JsonSettings { get; }

        internal static ObjectRecord CachedRecord { get; }

        internal static string CachedSummary { get; }

        internal static FSharpOption<spHardwareDataType> PrimaryHardware { get; }

        internal static int ItemCount { get; }

        internal static FSharpOption<spHardwareDataType> SecondaryHardware { get; }

        internal static string CurrentLabel { get; set; }

        internal static FSharpOption<spDisplaysDataType> PrimaryDisplays { get; }

        internal static FSharpOption<string> DisplayNote { get; }

        internal static FSharpOption<spDisplaysDataType> SecondaryDisplays { get; }

        internal static FSharpOption<string> DisplayLabel { get; }

        internal static FSharpOption<spHardwareDataType> ChipHardware { get; }

        internal static FSharpOption<string> ChipLabel { get; }

        internal static FSharpOption<spHardwareDataType> MachineHardware { get; }

        /// <summary>
        /// In F#, an FSharpOption with no value is represented by null, so this property's default
        /// already reads as None.
        /// </summary>
        internal static FSharpOption<InfoTypes.Diagnostics> DiagnosticsReport { get; set; }

        internal static FSharpOption<string> ReportNote { get; }

        internal static FSharpOption<string> ReportLabel { get; }

        internal static string ReportText { get; }

        internal static string ReportSummary { get; }

        internal static spStorageDataType[] StorageDevices { get; }

        internal static string StorageNote { get; }

        internal static spStorageDataType[] VolumeDevices { get; }

        internal static int VolumeCount { get; }

        internal static FSharpOption<spHardwareDataType> ExtraHardware { get; }

        internal static FSharpOption<string> ExtraLabel { get; }

        internal static FSharpOption<spMemoryDataType> MemoryData { get; }

        internal static string MemoryNote { get; }

        internal static FSharpOption<spSoftwareDataType> SoftwareData { get; }

        internal static Regex VersionPattern { get; }

        internal static Match VersionMatch { get; }

        internal static string VersionText { get; }

        internal static FSharpOption<string> VersionLabel { get; }

        internal static FSharpOption<InfoTypes.Sensors> SensorData { get; }

        internal static int SensorCount { get; }

        internal static int FanCount { get; }

        internal static int ThermalCount { get; }

        internal static int PowerCount { get; }

        internal static FSharpOption<InfoTypes.Diagnostics> FallbackDiagnostics { get; }

        internal static InfoTypes.Architecture CpuArchitecture { get; }

        internal static string ArchitectureLabel { get; }

        internal static string ArchitectureNote { get; set; }

        [Serializable]
        public partial class IntTransform : ITypeTransform
        {
            /// <summary>
            /// Declaring object as the target type means the JSON value for a field using this
            /// transform is handled as an untyped object, not as a string, before conversion to the
            /// field's type.
            /// </summary>
            Type ITypeTransform.targetType()
            {
                return typeof(object);
            }
        }

        /// <summary>
        /// Top-level record with one array per section; unlike the scalar fields inside them, these
        /// arrays are not options.
        /// </summary>
        [Serializable]
        [CompilationMapping(SourceConstructFlags.RecordType)]
        public sealed record ObjectRecord
        {
            internal spDisplaysDataType[] displays;
            internal spHardwareDataType[] hardware;
            internal spMemoryDataType[] memory;
            internal spStorageDataType[] storage;
            internal spSoftwareDataType[] software;

            public ObjectRecord(spDisplaysDataType[] sPDisplaysDataType, spHardwareDataType[] sPHardwareDataType, spMemoryDataType[] sPMemoryDataType, spStorageDataType[] sPStorageDataType, spSoftwareDataType[] sPSoftwareDataType)
            {
                displays = sPDisplaysDataType;
                hardware = sPHardwareDataType;
                memory = sPMemoryDataType;
                storage = sPStorageDataType;
                software = sPSoftwareDataType;
            }

            /// <summary>
            /// The Field sequence numbers give F# reflection the field order, which must match the
            /// constructor's parameter order. If one order is changed without the other, records
            /// built through reflection get their values in the wrong slots.
            /// </summary>
            [CompilationMapping(SourceConstructFlags.Field, 0)]
            public spDisplaysDataType[] SPDisplaysDataType => displays;

            [CompilationMapping(SourceConstructFlags.Field, 1)]
            public spHardwareDataType[] SPHardwareDataType => hardware;

            [CompilationMapping(SourceConstructFlags.Field, 2)]
            public spMemoryDataType[] SPMemoryDataType => memory;

            [CompilationMapping(SourceConstructFlags.Field, 3)]
            public spStorageDataType[] SPStorageDataType => storage;

            [CompilationMapping(SourceConstructFlags.Field, 4)]
            public spSoftwareDataType[] SPSoftwareDataType => software;
        }

        /// <summary>
        /// Holds a single memory entry and only its dimm_type value.
        /// </summary>
        [Serializable]
        [CompilationMapping(SourceConstructFlags.RecordType)]
        public sealed record memoryModule
        {
            internal FSharpOption<string> dimmType;

            public memoryModule(FSharpOption<string> dimm_type)
            {
                dimmType = dimm_type;
            }

            [CompilationMapping(SourceConstructFlags.Field, 0)]
            public FSharpOption<string> dimm_type => dimmType;
        }

        /// <summary>
        /// Both values are optional, so a storage entry can describe a drive with a name but no
        /// medium type, or the reverse.
        /// </summary>
        [Serializable]
        [CompilationMapping(SourceConstructFlags.RecordType)]
        public sealed record physicalDrive
        {
            internal FSharpOption<string> deviceName;
            internal FSharpOption<string> mediumType;

            public physicalDrive(FSharpOption<string> device_name, FSharpOption<string> medium_type)
            {
                deviceName = device_name;
                mediumType = medium_type;
            }

            [CompilationMapping(SourceConstructFlags.Field, 0)]
            public FSharpOption<string> device_name => deviceName;

            [CompilationMapping(SourceConstructFlags.Field, 1)]
            public FSharpOption<string> medium_type => mediumType;
        }

        /// <summary>
        /// Values stay as raw strings, including the shared VRAM and core count, and are not parsed
        /// into numbers here.
        /// </summary>
        [Serializable]
        [CompilationMapping(SourceConstructFlags.RecordType)]
        public sealed record spDisplaysDataType
        {
            internal FSharpOption<string> model;
            internal FSharpOption<string> vramShared;
            internal FSharpOption<string> cores;

            public spDisplaysDataType(FSharpOption<string> sppci_model, FSharpOption<string> spdisplays_vram_shared, FSharpOption<string> sppci_cores)
            {
                model = sppci_model;
                vramShared = spdisplays_vram_shared;
                cores = sppci_cores;
            }

            [CompilationMapping(SourceConstructFlags.Field, 0)]
            public FSharpOption<string> sppci_model => model;

            [CompilationMapping(SourceConstructFlags.Field, 1)]
            public FSharpOption<string> spdisplays_vram_shared => vramShared;

            [CompilationMapping(SourceConstructFlags.Field, 2)]
            public FSharpOption<string> sppci_cores => cores;
        }

        /// <summary>
        /// Seven optional strings, one per hardware key. The constructor parameter names match the
        /// JSON keys, while the backing fields use shorter names.
        /// </summary>
        [Serializable]
        [CompilationMapping(SourceConstructFlags.RecordType)]
        public sealed record spHardwareDataType
        {
            internal FSharpOption<string> chipType;
            internal FSharpOption<string> cpuType;
            internal FSharpOption<string> processorSpeed;
            internal FSharpOption<string> processorCount;
            internal FSharpOption<string> memorySize;
            internal FSharpOption<string> modelName;
            internal FSharpOption<string> machineName;

            public spHardwareDataType(FSharpOption<string> chip_type, FSharpOption<string> cpu_type, FSharpOption<string> current_processor_speed, FSharpOption<string> number_processors, FSharpOption<string> physical_memory, FSharpOption<string> machine_model, FSharpOption<string> machine_name)
            {
                chipType = chip_type;
                cpuType = cpu_type;
                processorSpeed = current_processor_speed;
                processorCount = number_processors;
                memorySize = physical_memory;
                modelName = machine_model;
                machineName = machine_name;
            }

            [CompilationMapping(SourceConstructFlags.Field, 0)]
            public FSharpOption<string> chip_type => chipType;

            [CompilationMapping(SourceConstructFlags.Field, 1)]
            public FSharpOption<string> cpu_type => cpuType;

            [CompilationMapping(SourceConstructFlags.Field, 2)]
            public FSharpOption<string> current_processor_speed => processorSpeed;

            /// <summary>
            /// IntTransform is attached only to this field, so the processor count is read through
            /// the transform even though it is stored as an optional string.
            /// </summary>
            [JsonField(Transform = typeof(IntTransform))]
            [CompilationMapping(SourceConstructFlags.Field, 3)]
            public FSharpOption<string> number_processors => processorCount;

            [CompilationMapping(SourceConstructFlags.Field, 4)]
            public FSharpOption<string> physical_memory => memorySize;

            [CompilationMapping(SourceConstructFlags.Field, 5)]
            public FSharpOption<string> machine_model => modelName;

            [CompilationMapping(SourceConstructFlags.Field, 6)]
            public FSharpOption<string> machine_name => machineName;
        }

        /// <summary>
        /// Carries a section-level dimm_type plus an optional list of per-module entries; the
        /// list's JSON key is "_items", leading underscore included.
        /// </summary>
        [Serializable]
        [CompilationMapping(SourceConstructFlags.RecordType)]
        public sealed record spMemoryDataType
        {
            internal FSharpOption<string> dimmType;
            internal FSharpOption<memoryModule[]> items;

            public spMemoryDataType(FSharpOption<string> dimm_type, FSharpOption<memoryModule[]> _items)
            {
                dimmType = dimm_type;
                items = _items;
            }

            [CompilationMapping(SourceConstructFlags.Field, 0)]
            public FSharpOption<string> dimm_type => dimmType;

            [CompilationMapping(SourceConstructFlags.Field, 1)]
            public FSharpOption<memoryModule[]> _items => items;
        }

        /// <summary>
        /// Holds the OS version as a raw optional string.
        /// </summary>
        [Serializable]
        [CompilationMapping(SourceConstructFlags.RecordType)]
        public sealed record spSoftwareDataType
        {
            internal FSharpOption<string> osVersion;

            public spSoftwareDataType(FSharpOption<string> os_version)
            {
                osVersion = os_version;
            }

            [CompilationMapping(SourceConstructFlags.Field, 0)]
            public FSharpOption<string> os_version => osVersion;
        }

        /// <summary>
        /// Pairs a mount point with the nested physicalDrive record; either can be None
        /// independently.
        /// </summary>
        [Serializable]
        [CompilationMapping(SourceConstructFlags.RecordType)]
        public sealed record spStorageDataType
        {
            internal FSharpOption<string> mountPoint;
            internal FSharpOption<physicalDrive> drive;

            public spStorageDataType(FSharpOption<string> mount_point, FSharpOption<physicalDrive> physical_drive)
            {
                mountPoint = mount_point;
                drive = physical_drive;
            }

            [CompilationMapping(SourceConstructFlags.Field, 0)]
            public FSharpOption<string> mount_point => mountPoint;

            [CompilationMapping(SourceConstructFlags.Field, 1)]
            public FSharpOption<physicalDrive> physical_drive => drive;
        }
    }
}
