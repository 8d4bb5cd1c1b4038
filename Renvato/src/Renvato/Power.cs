/*
 * Reports the machine's battery percentage and power source across Windows, Linux and macOS.
 * GetBatteryPercent picks one path by runtime platform. On Windows it reads a SYSTEM_POWER_STATUS
 * through GetSystemPowerStatus. On Linux it scans subdirectories of a directory named in the
 * string table, using SysfsBatteryReader. On macOS it takes an IOKit power-source snapshot in
 * ReadMacPowerState and walks it with BatteryPercentReader. Each path yields an optional value in
 * the range 0–100, and any exception becomes null. PowerSource is a three-case union of shared
 * instances compared by tag, and ResolvePowerSource folds a list of three-item entries into one
 * case using three function objects.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Diagnostics;
using System.Diagnostics.CodeAnalysis;
using System.Globalization;
using System.IO;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using Microsoft.FSharp.Collections;
using Microsoft.FSharp.Core;

namespace Renvato
{
    public static partial class Power
    {
        // ── Power source discrimination union ────────────────────────────────
        [Serializable]
        [DebuggerDisplay("{__DebugDisplay(),nq}")]
        [CompilationMapping(SourceConstructFlags.SumType)]
        public sealed class PowerSource : IEquatable<PowerSource>, IComparable<PowerSource>, IComparable, IStructuralEquatable, IStructuralComparable
        {
            /// <summary>
            /// Case number 0, 1 or 2, matching the Tags constants; equality, ordering and hashing
            /// all use only this field.
            /// </summary>
            internal readonly int _tag;
            /// <summary>
            /// One shared instance per case, so each static property returns the same object every
            /// time; equality still compares tags rather than references.
            /// </summary>
            internal static readonly PowerSource AcPowerInstance = new PowerSource(0);
            internal static readonly PowerSource BatteryInstance = new PowerSource(1);
            internal static readonly PowerSource UnknownInstance = new PowerSource(2);

            /// <summary>
            /// Tells the trimmer to keep PowerSource's fields, properties and nested types.
            /// </summary>
            [DynamicDependency(DynamicallyAccessedMemberTypes.PublicFields | DynamicallyAccessedMemberTypes.NonPublicFields | DynamicallyAccessedMemberTypes.PublicNestedTypes | DynamicallyAccessedMemberTypes.NonPublicNestedTypes | DynamicallyAccessedMemberTypes.PublicProperties | DynamicallyAccessedMemberTypes.NonPublicProperties, typeof(PowerSource))]
            [DebuggerNonUserCode]
            internal PowerSource(int tag) => _tag = tag;

            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            [DebuggerNonUserCode]
            public static PowerSource AcPower
            {
                [CompilationMapping(SourceConstructFlags.UnionCase, 0)]
                [DebuggerNonUserCode]
                get { return AcPowerInstance; }
            }

            /// <summary>
            /// The Is* properties test Tag against the same numbers the Tags class names, so they
            /// stay in step with a switch on Tags.
            /// </summary>
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            [DebuggerNonUserCode]
            public bool IsAcPower
            {
                [DebuggerNonUserCode]
                get { return Tag == 0; }
            }

            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            [DebuggerNonUserCode]
            public static PowerSource Battery
            {
                [CompilationMapping(SourceConstructFlags.UnionCase, 1)]
                [DebuggerNonUserCode]
                get { return BatteryInstance; }
            }

            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            [DebuggerNonUserCode]
            public bool IsBattery
            {
                [DebuggerNonUserCode]
                get { return Tag == 1; }
            }

            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            [DebuggerNonUserCode]
            public static PowerSource Unknown
            {
                [CompilationMapping(SourceConstructFlags.UnionCase, 2)]
                [DebuggerNonUserCode]
                get { return UnknownInstance; }
            }

            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            [DebuggerNonUserCode]
            public bool IsUnknown
            {
                [DebuggerNonUserCode]
                get { return Tag == 2; }
            }

            /// <summary>
            /// Constants mirror the tags given to the three instances: ADAPTER for AcPower, BATTERY
            /// for Battery, UNSPEC for Unknown.
            /// </summary>
            public static class Tags
            {
                public const int ADAPTER = 0;
                public const int BATTERY = 1;
                public const int UNSPEC = 2;
            }

            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            [DebuggerNonUserCode]
            public int Tag
            {
                [DebuggerNonUserCode]
                get { return _tag; }
            }

            /// <summary>
            /// Debugger text comes from an F# printf format read from the string table and applied
            /// to this instance.
            /// </summary>
            [SpecialName]
            [DebuggerNonUserCode]
            internal object __DebugDisplay() => ExtraTopLevelOperators.PrintFormatToString<FSharpFunc<PowerSource, string>>(new PrintfFormat<FSharpFunc<PowerSource, string>, Unit, string, string, string>(StringTable.LookupString(-1293242284))).Invoke(this);

            /// <summary>
            /// Uses a different table format string than the debugger display, so the two texts
            /// need not match.
            /// </summary>
            public override string ToString() => ExtraTopLevelOperators.PrintFormatToString<FSharpFunc<PowerSource, string>>(new PrintfFormat<FSharpFunc<PowerSource, string>, Unit, string, string, PowerSource>(StringTable.LookupString(-1293266506))).Invoke(this);

            /// <summary>
            /// Ordering is the tag difference, so AcPower &lt; Battery &lt; Unknown; e.g.
            /// Unknown.CompareTo(AcPower) = 2 - 0 = 2. A null argument counts as smaller and gives
            /// 1.
            /// </summary>
            public int CompareTo(PowerSource obj) { if (obj == null) return 1; return _tag - obj._tag; }
            /// <summary>
            /// A non-PowerSource argument throws InvalidCastException at the cast; null passes
            /// through and gives 1.
            /// </summary>
            public int CompareTo(object obj) => CompareTo((PowerSource)obj);
            /// <summary>
            /// The comparer is ignored; the ordering is the same tag difference as the typed
            /// overload.
            /// </summary>
            public int CompareTo(object obj, IComparer comp) { PowerSource other = (PowerSource)obj; if (other == null) return 1; return _tag - other._tag; }

            /// <summary>
            /// The hash is the tag itself, which agrees with Equals comparing only tags; the
            /// comparer is ignored.
            /// </summary>
            public int GetHashCode(IEqualityComparer comp) { return _tag; }
            public sealed override int GetHashCode() => GetHashCode(LanguagePrimitives.GenericEqualityComparer);
            /// <summary>
            /// A null or non-PowerSource argument is reported as unequal rather than throwing.
            /// </summary>
            public bool Equals(object obj, IEqualityComparer comp) { PowerSource objTyped = obj as PowerSource; if (objTyped == null) return false; return EqualsCore(objTyped, comp); }
            public bool EqualsCore(PowerSource obj, IEqualityComparer comp) { if (obj == null) return false; return _tag == obj._tag; }
            public bool Equals(PowerSource obj) { if (obj == null) return false; return _tag == obj._tag; }
            public sealed override bool Equals(object obj) { PowerSource objTyped = obj as PowerSource; if (objTyped == null) return false; return Equals(objTyped); }
        }

        // ── macOS CoreFoundation / IOKit bindings ────────────────────────────
        [CompilationMapping(SourceConstructFlags.Module)]
        internal static class MacPowerNative
        {
            /// <summary>
            /// Releases a Core Foundation object obtained from a Create or Copy function;
            /// ReadMacPowerState calls it for every handle it owns.
            /// </summary>
            [DllImport("/System/Library/Frameworks/CoreFoundation.framework/CoreFoundation", EntryPoint = "CFRelease")]
            internal static extern void CFRelease(nint obj);

            [DllImport("/System/Library/Frameworks/CoreFoundation.framework/CoreFoundation", EntryPoint = "CFStringCreateWithCString")]
            internal static extern nint CFStringCreateWithCString(nint allocator, string cString, uint encoding);

            /// <summary>
            /// Copies the string into the caller's buffer; a zero result means the copy failed,
            /// which ReadCFString turns into null.
            /// </summary>
            [DllImport("/System/Library/Frameworks/CoreFoundation.framework/CoreFoundation", EntryPoint = "CFStringGetCString")]
            internal static extern byte CFStringGetCString(nint theString, byte[] buffer, long bufferSize, uint encoding);

            [DllImport("/System/Library/Frameworks/CoreFoundation.framework/CoreFoundation", EntryPoint = "CFNumberGetValue")]
            internal static extern byte CFNumberGetValue(nint number, nint type, ref long valuePtr);

            [DllImport("/System/Library/Frameworks/CoreFoundation.framework/CoreFoundation", EntryPoint = "CFArrayGetCount")]
            internal static extern long CFArrayGetCount(nint theArray);

            [DllImport("/System/Library/Frameworks/CoreFoundation.framework/CoreFoundation", EntryPoint = "CFArrayGetValueAtIndex")]
            internal static extern nint CFArrayGetValueAtIndex(nint theArray, long idx);

            [DllImport("/System/Library/Frameworks/CoreFoundation.framework/CoreFoundation", EntryPoint = "CFDictionaryGetValue")]
            internal static extern nint CFDictionaryGetValue(nint theDict, nint key);

            /// <summary>
            /// Returns an owned snapshot that must go to CFRelease; the other IOPS calls read from
            /// this snapshot.
            /// </summary>
            [DllImport("/System/Library/Frameworks/IOKit.framework/IOKit", EntryPoint = "IOPSCopyPowerSourcesInfo")]
            internal static extern nint IOPSCopyPowerSourcesInfo();

            /// <summary>
            /// A Get function: the returned string belongs to the snapshot, so it is never released
            /// separately.
            /// </summary>
            [DllImport("/System/Library/Frameworks/IOKit.framework/IOKit", EntryPoint = "IOPSGetProvidingPowerSourceType")]
            internal static extern nint IOPSGetProvidingPowerSourceType(nint blob);

            /// <summary>
            /// A Copy function: the returned array is owned here, and ReadMacPowerState releases
            /// it.
            /// </summary>
            [DllImport("/System/Library/Frameworks/IOKit.framework/IOKit", EntryPoint = "IOPSCopyPowerSourcesList")]
            internal static extern nint IOPSCopyPowerSourcesList(nint blob);

            /// <summary>
            /// Returns a dictionary owned by the snapshot; BatteryPercentReader reads it without
            /// releasing it.
            /// </summary>
            [DllImport("/System/Library/Frameworks/IOKit.framework/IOKit", EntryPoint = "IOPSGetPowerSourceDescription")]
            internal static extern nint IOPSGetPowerSourceDescription(nint blob, nint source);

            [DllImport("/System/Library/Frameworks/IOKit.framework/IOKit", EntryPoint = "IOServiceMatching")]
            internal static extern nint IOServiceMatching(string serviceName);

            [DllImport("/System/Library/Frameworks/IOKit.framework/IOKit", EntryPoint = "IOServiceGetMatchingService")]
            internal static extern uint IOServiceGetMatchingService(uint masterPort, nint matching);

            [DllImport("/System/Library/Frameworks/IOKit.framework/IOKit", EntryPoint = "IORegistryEntryCreateCFProperty")]
            internal static extern nint IORegistryEntryCreateCFProperty(uint entry, nint key, nint allocator, uint options);

            [DllImport("/System/Library/Frameworks/IOKit.framework/IOKit", EntryPoint = "IOObjectRelease")]
            internal static extern int IOObjectRelease(uint obj);

            /// <summary>
            /// The same encoding value is passed to every CF string create and read call here, so
            /// strings round-trip consistently.
            /// </summary>
            [DebuggerNonUserCode]
            internal static uint GetUtf8EncodingFlag() => 0x08000100;

            /// <summary>
            /// Passed as the number-type argument to CFNumberGetValue in ReadCFNumberAsLong; the
            /// result is written into a 64-bit long.
            /// </summary>
            [DebuggerNonUserCode]
            internal static int GetInt64ByteSize() => 4;

            /// <summary>
            /// Returns an owned CFString, or zero if creation fails; the caller must CFRelease it.
            /// </summary>
            internal static nint CreateCFString(string s) => CFStringCreateWithCString(nint.Zero, s, GetUtf8EncodingFlag());

            /// <summary>
            /// Converts a CFString to a managed string through a fixed 256-byte buffer. A zero
            /// handle or a failed copy gives null, so a string that does not fit in 256 bytes with
            /// its terminator reads as absent.
            /// </summary>
            internal static FSharpOption<string>? ReadCFString(nint cfstr)
            {
                if (cfstr == nint.Zero) return null;
                const int BUFFER_SIZE = 256;
                byte[] buf = new byte[BUFFER_SIZE];
                if (CFStringGetCString(cfstr, buf, BUFFER_SIZE, GetUtf8EncodingFlag()) == 0) return null;
                // The native copy ends in a zero byte, so the first zero marks the end of the
                // text; if none is found, the whole buffer is decoded.
                int zero = Array.IndexOf(buf, (byte)0);
                int count = zero switch { -1 => BUFFER_SIZE, _ => zero };
                return FSharpOption<string>.Some(System.Text.Encoding.UTF8.GetString(buf, 0, count));
            }

            /// <summary>
            /// A zero handle or a failed conversion gives null; otherwise the written value is
            /// wrapped in Some.
            /// </summary>
            internal static FSharpOption<long>? ReadCFNumberAsLong(nint cfnum)
            {
                if (cfnum == nint.Zero) return null;
                long value = 0L;
                if (CFNumberGetValue(cfnum, GetInt64ByteSize(), ref value) != 0) return FSharpOption<long>.Some(value);
                return null;
            }
        }

        // ── Win32 power structures ───────────────────────────────────────────
        [CompilationMapping(SourceConstructFlags.ObjectType)]
        [Serializable]
        internal struct SYSTEM_POWER_STATUS : IEquatable<SYSTEM_POWER_STATUS>, IComparable<SYSTEM_POWER_STATUS>, IComparable, IStructuralEquatable, IStructuralComparable
        {
            /// <summary>
            /// Four bytes followed by two ints, copied as one block by Marshal.PtrToStructure;
            /// reordering or resizing these fields changes what is read from the native buffer.
            /// </summary>
            internal byte ACLineStatus;
            internal byte _BatteryFlag;
            internal byte BatteryLifePercent;
            internal byte _SystemStatusFlag;
            internal int _BatteryLifeTime;
            internal int _BatteryFullLifeTime;
            /// <summary>
            /// Compares field by field in declaration order, and the first field that differs
            /// decides the result.
            /// </summary>
            public int CompareTo(SYSTEM_POWER_STATUS obj)
            {
                int num = ((int)ACLineStatus).CompareTo(obj.ACLineStatus);
                if (num != 0) return num;
                num = ((int)_BatteryFlag).CompareTo(obj._BatteryFlag);
                if (num != 0) return num;
                num = ((int)BatteryLifePercent).CompareTo(obj.BatteryLifePercent);
                if (num != 0) return num;
                num = ((int)_SystemStatusFlag).CompareTo(obj._SystemStatusFlag);
                if (num != 0) return num;
                num = _BatteryLifeTime.CompareTo(obj._BatteryLifeTime);
                if (num != 0) return num;
                return _BatteryFullLifeTime.CompareTo(obj._BatteryFullLifeTime);
            }
            public int CompareTo(object obj) { return CompareTo((SYSTEM_POWER_STATUS)obj); }
            public int CompareTo(object obj, IComparer comp) { return CompareTo((SYSTEM_POWER_STATUS)obj); }
            /// <summary>
            /// Mixes the fields from last to first into num with a shift-and-add step; all six
            /// fields contribute, as all six are compared by Equals.
            /// </summary>
            public int GetHashCode(IEqualityComparer comp) { int num = 0; num = -1640531527 + (_BatteryFullLifeTime + ((num << 6) + (num >> 2))); num = -1640531527 + (_BatteryLifeTime + ((num << 6) + (num >> 2))); num = -1640531527 + (_SystemStatusFlag + ((num << 6) + (num >> 2))); num = -1640531527 + (BatteryLifePercent + ((num << 6) + (num >> 2))); num = -1640531527 + (_BatteryFlag + ((num << 6) + (num >> 2))); num = -1640531527 + (ACLineStatus + ((num << 6) + (num >> 2))); return num; }
            public override int GetHashCode() => GetHashCode(LanguagePrimitives.GenericEqualityComparer);
            /// <summary>
            /// True only when all six fields match; the comparer is not used.
            /// </summary>
            internal bool EqualsCore(SYSTEM_POWER_STATUS obj, IEqualityComparer comp) { if (ACLineStatus == obj.ACLineStatus) { if (_BatteryFlag == obj._BatteryFlag) { if (BatteryLifePercent == obj.BatteryLifePercent) { if (_SystemStatusFlag == obj._SystemStatusFlag) { if (_BatteryLifeTime == obj._BatteryLifeTime) { return _BatteryFullLifeTime == obj._BatteryFullLifeTime; } else { return false; } } else { return false; } } else { return false; } } else { return false; } } else { return false; } }
            public bool Equals(object obj, IEqualityComparer comp) { if (obj is SYSTEM_POWER_STATUS) { SYSTEM_POWER_STATUS obj2 = (SYSTEM_POWER_STATUS)obj; return EqualsCore(obj2, comp); } else { return false; } }
            public bool Equals(SYSTEM_POWER_STATUS obj) { if (ACLineStatus == obj.ACLineStatus) { if (_BatteryFlag == obj._BatteryFlag) { if (BatteryLifePercent == obj.BatteryLifePercent) { if (_SystemStatusFlag == obj._SystemStatusFlag) { if (_BatteryLifeTime == obj._BatteryLifeTime) { return _BatteryFullLifeTime == obj._BatteryFullLifeTime; } else { return false; } } else { return false; } } else { return false; } } else { return false; } } else { return false; } }
            public override bool Equals(object obj) { if (obj is SYSTEM_POWER_STATUS) { return Equals((SYSTEM_POWER_STATUS)obj); } else { return false; } }
        }

        [DllImport("powrprof.dll", EntryPoint = "PowerGetActiveScheme")]
        public static extern unsafe uint PowerGetActiveScheme(nint userRootPowerKey, nint* activePolicyGuid);
        [DllImport("kernel32.dll", EntryPoint = "LocalFree")]
        public static extern nint LocalFree(nint memoryPtr);

        [DllImport("/usr/lib/libobjc.dylib", EntryPoint = "objc_getClass")]
        public static extern nint objc_getClass(string className);
        [DllImport("/usr/lib/libobjc.dylib", EntryPoint = "sel_registerName")]
        public static extern nint sel_registerName(string selector);
        [DllImport("/usr/lib/libobjc.dylib", EntryPoint = "objc_msgSend")]
        public static extern nint objc_msgSend(nint receiver, nint selector);
        /// <summary>
        /// The same objc_msgSend entry point declared with a byte return, for selectors whose
        /// result is read as a one-byte boolean.
        /// </summary>
        [DllImport("/usr/lib/libobjc.dylib", EntryPoint = "objc_msgSend")]
        public static extern byte objc_msgSendBool(nint receiver, nint selector);
        /// <summary>
        /// Returns false on failure, and SetLastError keeps the Win32 error code for
        /// Marshal.GetLastWin32Error.
        /// </summary>
        [DllImport("kernel32.dll", EntryPoint = "GetSystemPowerStatus", SetLastError = true)]
        public static extern bool GetSystemPowerStatus(nint powerStatusPtr);

        /// <summary>
        /// Priority is fixed: any entry accepted by BatteryFilter gives Battery; otherwise the
        /// first entry PowerSourceMapper maps wins; otherwise AcPower if AcAdapterFilter matches;
        /// otherwise Unknown. All three scans run before the decision, so an entry the mapper maps
        /// to AcPower still loses to a BatteryFilter match.
        /// </summary>
        internal static PowerSource ResolvePowerSource(FSharpList<Tuple<string, FSharpOption<string>?, FSharpOption<string>?>> entries)
        {
            bool batteryDetected = ListModule.Exists<Tuple<string, FSharpOption<string>?, FSharpOption<string>?>>(BatteryFilter.BatteryFilterInstance, entries);
            bool acPowerDetected = ListModule.Exists<Tuple<string, FSharpOption<string>?, FSharpOption<string>?>>(AcAdapterFilter.AcFilterInstance, entries);
            FSharpOption<PowerSource> powerSourceKey = ListModule.TryPick<Tuple<string, FSharpOption<string>?, FSharpOption<string>?>, PowerSource>(PowerSourceMapper.MapperInstance, entries);
            if (batteryDetected) return PowerSource.Battery;
            else if (powerSourceKey != null) return powerSourceKey.Value;
            else if (acPowerDetected) return PowerSource.AcPower;
            else return PowerSource.Unknown;
        }

        /// <summary>
        /// Code 0 gives AcPower, 1 gives Battery, and any other value (for example 255) gives
        /// Unknown.
        /// </summary>
        internal static PowerSource PowerSourceFromCode(byte mask) => mask switch { 0 => PowerSource.AcPower, 1 => PowerSource.Battery, _ => PowerSource.Unknown };
        /// <summary>
        /// Values 0–100 pass through as doubles; anything above, such as 255, gives null.
        /// </summary>
        internal static FSharpOption<double>? BatteryPercentFromByte(byte percent) { if (percent > 100) return null; else return FSharpOption<double>.Some(percent); }
        /// <summary>
        /// Trims, then parses with the invariant culture, so the decimal point does not depend on
        /// locale. For example, "  42\n" gives 42.0, while "101" and "-3" give null. NaN fails both
        /// range checks and gives null. A null string throws at Trim.
        /// </summary>
        internal static FSharpOption<double>? ParsePercent(string percent) { if (double.TryParse(percent.Trim(), NumberStyles.Float, CultureInfo.InvariantCulture, out var num)) if (num >= 0.0) if (num <= 100.0) return FSharpOption<double>.Some(num); return null; }

        /// <summary>
        /// Maps a provider name to a case by exact ordinal comparison with table strings: one
        /// string gives Battery, two give AcPower, and null or anything else gives Unknown.
        /// </summary>
        internal static PowerSource ParsePowerSourceName(FSharpOption<string>? name)
        {
            if (name != null)
            {
                if (string.Equals(name.Value, StringTable.LookupString(-1293321743))) return PowerSource.Battery;
                if (string.Equals(name.Value, StringTable.LookupString(-1293321760)) || string.Equals(name.Value, StringTable.LookupString(-1293321772))) return PowerSource.AcPower;
            }
            return PowerSource.Unknown;
        }

        /// <summary>
        /// For example, 4500/5000 gives 90.0, and 5200/5000 gives 104, which is clamped to 100. A
        /// missing value or a max of 0 gives null, which also avoids dividing by zero; a negative
        /// current gives null.
        /// </summary>
        internal static FSharpOption<double>? ComputePercent(FSharpOption<long>? current, FSharpOption<long>? max) { if (current != null) { if (max != null) { if (max.Value > 0L) if (current.Value >= 0L) return FSharpOption<double>.Some(System.Math.Min(100.0, (current.Value / (double)max.Value) * 100.0)); } } return null; }

        internal static FSharpOption<SYSTEM_POWER_STATUS>? ReadSystemPowerStatus()
        {
            // The unmanaged buffer is sized from the struct's marshaled layout, and the native
            // call writes into it.
            nint structPtr = Marshal.AllocHGlobal(Marshal.SizeOf<SYSTEM_POWER_STATUS>());
            FSharpOption<SYSTEM_POWER_STATUS>? result;
            try
            {
                // The struct is copied out before the finally block frees the buffer, so the
                // result does not refer to freed memory; the buffer is freed even if the copy
                // throws.
                if (GetSystemPowerStatus(structPtr)) result = FSharpOption<SYSTEM_POWER_STATUS>.Some(Marshal.PtrToStructure<SYSTEM_POWER_STATUS>(structPtr));
                else result = null;
            }
            finally { Marshal.FreeHGlobal(structPtr); }
            return result;
        }

        /// <summary>
        /// Returns the providing source type together with the first usable battery percentage. If
        /// no snapshot is available, it returns (Unknown, null).
        /// </summary>
        internal static Tuple<PowerSource, FSharpOption<double>?> ReadMacPowerState()
        {
            nint blobPtr = MacPowerNative.IOPSCopyPowerSourcesInfo();
            if (blobPtr == nint.Zero) return new Tuple<PowerSource, FSharpOption<double>?>(PowerSource.Unknown, null);
            Tuple<PowerSource, FSharpOption<double>?> result;
            try
            {
                // A missing or unreadable type string becomes Unknown through
                // ParsePowerSourceName, while the percentage is still looked up.
                PowerSource src = ParsePowerSourceName(MacPowerNative.ReadCFString(MacPowerNative.IOPSGetProvidingPowerSourceType(blobPtr)));
                nint list = MacPowerNative.IOPSCopyPowerSourcesList(blobPtr);
                // With no source list, the source type is kept and the percentage is null.
                if (list == nint.Zero)
                {
                    result = new Tuple<PowerSource, FSharpOption<double>?>(src, null);
                }
                else
                {
                    // Both key strings are created once and shared by every
                    // BatteryPercentReader.Invoke call; they are released in the inner finally.
                    nint currentKeyCfStr = MacPowerNative.CFStringCreateWithCString(nint.Zero, StringTable.LookupString(-1293321788), MacPowerNative.GetUtf8EncodingFlag());
                    nint maxKeyCfStr = MacPowerNative.CFStringCreateWithCString(nint.Zero, StringTable.LookupString(-1293321921), MacPowerNative.GetUtf8EncodingFlag());
                    FSharpOption<double>? percent;
                    try
                    {
                        BatteryPercentReader reader = new BatteryPercentReader(blobPtr, list, currentKeyCfStr, maxKeyCfStr);
                        long count = MacPowerNative.CFArrayGetCount(list);
                        List<long> indices = new List<long>();
                        // The indices 0..count-1 are built up front because TryPick needs a list;
                        // a count of 0 gives an empty list and a null percentage.
                        for (long index = 0L; index < count; index++) indices.Add(index);
                        // TryPick stops at the first source whose description yields a percentage;
                        // for example, if index 0 lacks the keys, index 1 is tried.
                        percent = ListModule.TryPick<long, double>(reader, ListModule.OfSeq(indices));
                    }
                    finally
                    {
                        // Releases run only after TryPick finishes, because the reader uses the
                        // keys and the list during the walk; the list is released before the
                        // snapshot it came from.
                        MacPowerNative.CFRelease(currentKeyCfStr);
                        MacPowerNative.CFRelease(maxKeyCfStr);
                        MacPowerNative.CFRelease(list);
                    }
                    result = new Tuple<PowerSource, FSharpOption<double>?>(src, percent);
                }
            }
            finally { MacPowerNative.CFRelease(blobPtr); }
            return result;
        }

        /// <summary>
        /// Returns the same table string that GetBatteryPercent uses as its Linux directory.
        /// </summary>
        [DebuggerNonUserCode]
        internal static string GetPowerSupplyPath() => StringTable.LookupString(-1293321966);

        // ── Unified battery level (cross-platform) ───────────────────────────
        public static FSharpOption<double>? GetBatteryPercent()
        {
            FSharpOption<double>? result;
            // The try block turns any exception from any platform branch, including native library
            // loading and file reads, into null.
            try
            {
                // Platforms are checked in the order Windows, Linux, OSX; any other platform gives
                // null.
                if (RuntimeInformation.IsOSPlatform(OSPlatform.Windows))
                {
                    FSharpOption<SYSTEM_POWER_STATUS>? windowsStatus = ReadSystemPowerStatus();
                    // A failed native call gives null, not a zero percentage.
                    if (windowsStatus == null) { result = null; }
                    else { result = BatteryPercentFromByte(windowsStatus.Value.BatteryLifePercent); }
                }
                else if (RuntimeInformation.IsOSPlatform(OSPlatform.Linux))
                {
                    // A missing directory gives null. Otherwise subdirectories are enumerated
                    // lazily, and the first one SysfsBatteryReader accepts supplies the value. A
                    // read exception in any directory reaches the outer catch and makes the whole
                    // result null.
                    if (!Directory.Exists(StringTable.LookupString(-1293321966))) { result = null; }
                    else result = SeqModule.TryPick<string, double>(SysfsBatteryReader.ReaderInstance, Directory.EnumerateDirectories(StringTable.LookupString(-1293321966)));
                }
                else if (RuntimeInformation.IsOSPlatform(OSPlatform.OSX))
                {
                    // Only the percentage is used; the source type from the same call is
                    // discarded.
                    result = ReadMacPowerState().Item2;
                }
                else result = null;
            }
            catch (Exception) { result = null; }
            return result;
        }

        internal static bool IsAcAdapterName(string powerSource)
        {
            // Lower-cases with the invariant culture, then compares ordinally against five table
            // strings; a null argument throws.
            string text = powerSource.ToLowerInvariant();
            if (string.Equals(text, StringTable.LookupString(-1293321863)) || string.Equals(text, StringTable.LookupString(-1293362588)) || string.Equals(text, StringTable.LookupString(-1293321883)) || string.Equals(text, StringTable.LookupString(-1293321903))) return true;
            return string.Equals(text, StringTable.LookupString(-1293365720));
        }

        /// <summary>
        /// Any exception, such as a missing file or denied access, gives null; on success,
        /// surrounding whitespace including a trailing newline is removed.
        /// </summary>
        internal static FSharpOption<string>? ReadFileTrimmed(string path) { try { return FSharpOption<string>.Some(File.ReadAllText(path).Trim()); } catch (Exception) { return null; } }

        /// <summary>
        /// Predicate for ResolvePowerSource: true when the entry's first item passes
        /// IsAcAdapterName and its second item equals Some of a table string.
        /// </summary>
        [Serializable]
        internal sealed class AcAdapterFilter : FSharpFunc<Tuple<string, FSharpOption<string>?, FSharpOption<string>?>, bool>
        {
            [DebuggerNonUserCode]
            internal AcAdapterFilter() { }

            /// <summary>
            /// The class holds no state, so one shared instance serves every call.
            /// </summary>
            internal static readonly AcAdapterFilter AcFilterInstance = new AcAdapterFilter();

            public override bool Invoke(Tuple<string, FSharpOption<string>?, FSharpOption<string>?> entry)
            {
                // object.Equals on options: a null second item never equals a Some, so entries
                // without a value fail.
                if (IsAcAdapterName(entry.Item1)) return object.Equals(entry.Item2, FSharpOption<string>.Some(StringTable.LookupString(-1293270135)));
                return false;
            }
        }

        /// <summary>
        /// Same shape as AcAdapterFilter but checks a different table string for the second item;
        /// it drives the highest-priority branch of ResolvePowerSource.
        /// </summary>
        [Serializable]
        internal sealed class BatteryFilter : FSharpFunc<Tuple<string, FSharpOption<string>?, FSharpOption<string>?>, bool>
        {
            [DebuggerNonUserCode]
            internal BatteryFilter() { }

            internal static readonly BatteryFilter BatteryFilterInstance = new BatteryFilter();

            public override bool Invoke(Tuple<string, FSharpOption<string>?, FSharpOption<string>?> entry)
            {
                if (IsAcAdapterName(entry.Item1)) return object.Equals(entry.Item2, FSharpOption<string>.Some(StringTable.LookupString(-1293269468)));
                return false;
            }
        }

        /// <summary>
        /// Chooser for TryPick: returning null skips this entry so the next one is tried.
        /// </summary>
        [Serializable]
        internal sealed class PowerSourceMapper : FSharpFunc<Tuple<string, FSharpOption<string>?, FSharpOption<string>?>, FSharpOption<PowerSource>>
        {
            [DebuggerNonUserCode]
            internal PowerSourceMapper() { }

            internal static readonly PowerSourceMapper MapperInstance = new PowerSourceMapper();

            public override FSharpOption<PowerSource> Invoke(Tuple<string, FSharpOption<string>?, FSharpOption<string>?> entry)
            {
                FSharpOption<string>? status = entry.Item3;
                // The first item is compared ignoring case; a mismatch or a missing third item
                // gives null.
                if (!entry.Item1.Equals(StringTable.LookupString(-1293322397), StringComparison.OrdinalIgnoreCase)) return null;
                if (status == null) return null;
                // The third item is lower-cased before exact comparisons: two strings give
                // Battery, one gives AcPower, and anything else gives null so later entries are
                // tried.
                string text = status.Value.ToLowerInvariant();
                if (string.Equals(text, StringTable.LookupString(-1293322387)) || string.Equals(text, StringTable.LookupString(-1293415334))) return FSharpOption<PowerSource>.Some(PowerSource.Battery);
                if (string.Equals(text, StringTable.LookupString(-1293322404))) return FSharpOption<PowerSource>.Some(PowerSource.AcPower);
                return null;
            }
        }

        /// <summary>
        /// Chooser for SeqModule.TryPick over directories: null means this directory supplies no
        /// percentage.
        /// </summary>
        [Serializable]
        internal sealed class SysfsBatteryReader : FSharpFunc<string, FSharpOption<double>>
        {
            [DebuggerNonUserCode]
            internal SysfsBatteryReader() { }

            internal static readonly SysfsBatteryReader ReaderInstance = new SysfsBatteryReader();

            public override FSharpOption<double> Invoke(string directory)
            {
                string typePath = Path.Combine(directory, StringTable.LookupString(-1293197696));
                string capacityPath = Path.Combine(directory, StringTable.LookupString(-1293322574));
                // Both files must exist, and the trimmed type text must match, ignoring case, the
                // same table string PowerSourceMapper checks. The capacity text then goes through
                // ParsePercent, so "87\n" gives 87.0. Read errors throw out of Invoke.
                if (File.Exists(typePath) && File.Exists(capacityPath) && File.ReadAllText(typePath).Trim().Equals(StringTable.LookupString(-1293322397), StringComparison.OrdinalIgnoreCase)) return ParsePercent(File.ReadAllText(capacityPath));
                return null;
            }
        }

        /// <summary>
        /// Holds handles borrowed from ReadMacPowerState, which releases them after TryPick
        /// returns, so an instance must not be used after that.
        /// </summary>
        [Serializable]
        internal sealed class BatteryPercentReader : FSharpFunc<long, FSharpOption<double>>
        {
            public nint blob;
            public nint list;
            public nint currentKey;
            public nint maxKey;

            [DebuggerNonUserCode]
            internal BatteryPercentReader(nint blob, nint list, nint currentKey, nint maxKey)
            {
                this.blob = blob;
                this.list = list;
                this.currentKey = currentKey;
                this.maxKey = maxKey;
            }

            public override FSharpOption<double> Invoke(long index)
            {
                // The description is tied to the snapshot and is not released here; a zero handle
                // gives null so TryPick moves on to the next index.
                nint desc = MacPowerNative.IOPSGetPowerSourceDescription(blob, MacPowerNative.CFArrayGetValueAtIndex(list, index));
                if (desc == nint.Zero) return null;
                // Looks up the current and max values by the two shared keys and passes them to
                // ComputePercent; a missing key gives a zero handle, hence null.
                return ComputePercent(MacPowerNative.ReadCFNumberAsLong(MacPowerNative.CFDictionaryGetValue(desc, currentKey)), MacPowerNative.ReadCFNumberAsLong(MacPowerNative.CFDictionaryGetValue(desc, maxKey)));
            }
        }
    }
}
