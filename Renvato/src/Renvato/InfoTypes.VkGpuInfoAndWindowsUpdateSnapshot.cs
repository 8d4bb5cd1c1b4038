/*
 * Holds three value types nested in InfoTypes and three GpuPart predicates. UpdateSource is a
 * tagged case whose equality, hash and ordering depend only on its Tag. VkGpuInfo is a six-field
 * GPU record. WindowsUpdateSnapshot bundles a list of PatchLedgerEntry values, an optional
 * last-search time, an UpdateSource and a collection time, and it compares its UpdateSource field
 * by those tag-only rules. Each record checks its fields in declaration order for equality and
 * ordering, stops at the first difference, and folds the fields in reverse order into its hash.
 * The filters are FSharpFunc objects that can be passed to F# collection functions over GpuPart
 * values: two are stateless shared instances and one captures a SystemInfo.
 */
using Microsoft.FSharp.Collections;
using Microsoft.FSharp.Core;
using Microsoft.FSharp.Core.CompilerServices;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Diagnostics;
using System.Diagnostics.CodeAnalysis;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using FSharp.Json;

namespace Renvato
{
    public static partial class InfoTypes
    {
        public sealed partial class UpdateSource : IEquatable<UpdateSource>, IStructuralEquatable, IComparable<UpdateSource>, IComparable, IStructuralComparable
        {
            /// <summary>
            /// Case number that alone decides equality, hashing and ordering in this type. It is
            /// hidden from the debugger's member view.
            /// </summary>
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            [DebuggerNonUserCode]
            public int Tag => _tag;

            /// <summary>
            /// Debugger display text. It uses a different ResourceDecoder key from ToString, so the
            /// two strings can differ.
            /// </summary>
            [SpecialName]
            [DebuggerNonUserCode]
            internal object __DebugDisplay()
            {
                return ExtraTopLevelOperators.PrintFormatToString<FSharpFunc<UpdateSource, string>>(new PrintfFormat<FSharpFunc<UpdateSource, string>, Unit, string, string, string>(ResourceDecoder.LookupString(-1293242284))).Invoke(this);
            }

            public override string ToString()
            {
                // Formats the value through F# printf with a format string looked up from
                // ResourceDecoder by a fixed key. VkGpuInfo and WindowsUpdateSnapshot use the same
                // key for their ToString.
                return ExtraTopLevelOperators.PrintFormatToString<FSharpFunc<UpdateSource, string>>(new PrintfFormat<FSharpFunc<UpdateSource, string>, Unit, string, string, UpdateSource>(ResourceDecoder.LookupString(-1293266506))).Invoke(this);
            }

            /// <summary>
            /// Orders by case number only, and the result is the raw difference of the tags, so
            /// tags 2 and 0 give 2 rather than 1. A non-null value sorts after null, and two nulls
            /// compare equal.
            /// </summary>
            public int CompareTo(UpdateSource obj)
            {
                if (this != null)
                {
                    if (obj != null)
                    {
                        int i = _tag;
                        int ix = obj._tag;
                        if (i != ix)
                        {
                            return i - ix;
                        }
                        return 0;
                    }
                    return 1;
                }
                if (obj != null)
                {
                    return -1;
                }
                return 0;
            }

            public int CompareTo(object obj)
            {
                // Casts before comparing. An argument of another type throws InvalidCastException,
                // while null passes the cast, takes the null branch and yields 1.
                return CompareTo((UpdateSource)obj);
            }

            /// <summary>
            /// Same tag-only order as CompareTo(UpdateSource). The comparer argument is not
            /// consulted, because a tag is a plain int.
            /// </summary>
            public int CompareTo(object obj, IComparer comp)
            {
                UpdateSource uS = (UpdateSource)obj;
                if (this != null)
                {
                    if ((UpdateSource)obj != null)
                    {
                        int i = _tag;
                        int ix = uS._tag;
                        if (i != ix)
                        {
                            return i - ix;
                        }
                        return 0;
                    }
                    return 1;
                }
                if ((UpdateSource)obj != null)
                {
                    return -1;
                }
                return 0;
            }

            /// <summary>
            /// The hash is just the tag. Equals also looks only at the tag, so equal values always
            /// share a hash.
            /// </summary>
            public int GetHashCode(IEqualityComparer comp)
            {
                if (this != null)
                {
                    return _tag;
                }
                return 0;
            }

            public sealed override int GetHashCode()
            {
                // Routes through the comparer overload with F#'s generic equality comparer, so
                // both hash paths return the same number.
                return GetHashCode(LanguagePrimitives.GenericEqualityComparer);
            }

            /// <summary>
            /// Two values are equal exactly when their tags match. The comparer is not used.
            /// </summary>
            public bool Equals(UpdateSource obj, IEqualityComparer comp)
            {
                if (this != null)
                {
                    if (obj != null)
                    {
                        int i = _tag;
                        int ix = obj._tag;
                        return i == ix;
                    }
                    return false;
                }
                return obj == null;
            }

            public bool Equals(object obj, IEqualityComparer comp)
            {
                UpdateSource uS = this;
                // An argument that is null or not an UpdateSource yields false rather than
                // throwing.
                UpdateSource u = obj as UpdateSource;
                if (u != null)
                {
                    return uS.Equals(u, comp);
                }
                return false;
            }

            /// <summary>
            /// Same tag test as the comparer overload, so both equality paths agree.
            /// </summary>
            public bool Equals(UpdateSource obj)
            {
                if (this != null)
                {
                    if (obj != null)
                    {
                        int i = _tag;
                        int ix = obj._tag;
                        return i == ix;
                    }
                    return false;
                }
                return obj == null;
            }

            public sealed override bool Equals(object obj)
            {
                // Uses a type test instead of a cast, so null and other types give false.
                UpdateSource uS = obj as UpdateSource;
                if (uS != null)
                {
                    return Equals(uS);
                }
                return false;
            }
        }

        /// <summary>
        /// Six-field GPU record. The constructor stores each field, and each is read through a
        /// getter-only property whose CompilationMapping index gives its position, from 0 for name
        /// to 5 for vendor_id.
        /// </summary>
        [Serializable]
        [CompilationMapping(SourceConstructFlags.RecordType)]
        public sealed class VkGpuInfo : IEquatable<VkGpuInfo>, IStructuralEquatable, IComparable<VkGpuInfo>, IComparable, IStructuralComparable
        {
            /// <summary>
            /// Backing store for name. It may be null: ordinal comparison sorts null first and the
            /// hash maps it to 0.
            /// </summary>
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            internal string deviceName;

            [CompilationMapping(SourceConstructFlags.Field, 0)]
            public string name
            {
                [DebuggerNonUserCode]
                get
                {
                    return deviceName;
                }
            }

            /// <summary>
            /// None when no driver text is known. Comparison, equality and hashing go through F#
            /// generic helpers, so None and Some need no separate handling here.
            /// </summary>
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            internal FSharpOption<string> driverName;

            [CompilationMapping(SourceConstructFlags.Field, 1)]
            public FSharpOption<string> driver
            {
                [DebuggerNonUserCode]
                get
                {
                    return driverName;
                }
            }

            /// <summary>
            /// Signed 64-bit size. The hash folds its high and low 32-bit halves together.
            /// </summary>
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            internal long memorySize;

            [CompilationMapping(SourceConstructFlags.Field, 2)]
            public long memory
            {
                [DebuggerNonUserCode]
                get
                {
                    return memorySize;
                }
            }

            /// <summary>
            /// Kept as a raw int. This type does no mapping of it to named kinds.
            /// </summary>
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            internal int deviceKind;

            [CompilationMapping(SourceConstructFlags.Field, 3)]
            public int device_type
            {
                [DebuggerNonUserCode]
                get
                {
                    return deviceKind;
                }
            }

            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            internal int deviceIdentifier;

            [CompilationMapping(SourceConstructFlags.Field, 4)]
            public int device_id
            {
                [DebuggerNonUserCode]
                get
                {
                    return deviceIdentifier;
                }
            }

            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            internal int vendorIdentifier;

            [CompilationMapping(SourceConstructFlags.Field, 5)]
            public int vendor_id
            {
                [DebuggerNonUserCode]
                get
                {
                    return vendorIdentifier;
                }
            }

            /// <summary>
            /// DynamicDependency keeps the fields and properties of VkGpuInfo from being trimmed,
            /// so reflection over them still finds them. The constructor stores its arguments as
            /// given and does no validation: name may be null and the numbers may be negative.
            /// </summary>
            [DynamicDependency(DynamicallyAccessedMemberTypes.PublicFields | DynamicallyAccessedMemberTypes.NonPublicFields | DynamicallyAccessedMemberTypes.PublicProperties | DynamicallyAccessedMemberTypes.NonPublicProperties, typeof(VkGpuInfo))]
            public VkGpuInfo(string name, FSharpOption<string> driver, long memory, int device_type, int device_id, int vendor_id)
            {
                deviceName = name;
                driverName = driver;
                memorySize = memory;
                deviceKind = device_type;
                deviceIdentifier = device_id;
                vendorIdentifier = vendor_id;
            }

            /// <summary>
            /// Uses the same format key as UpdateSource.ToString.
            /// </summary>
            public override string ToString()
            {
                return ExtraTopLevelOperators.PrintFormatToString<FSharpFunc<VkGpuInfo, string>>(new PrintfFormat<FSharpFunc<VkGpuInfo, string>, Unit, string, string, VkGpuInfo>(ResourceDecoder.LookupString(-1293266506))).Invoke(this);
            }

            /// <summary>
            /// Orders first by name with CompareOrdinal, so "Zeta" sorts before "alpha" because
            /// uppercase code units are lower, and a null name sorts first. Ties fall to the driver
            /// option under F# generic comparison. The remaining fields are then left to
            /// CompareVkGpuInfoGeneric, called with a null third argument.
            /// </summary>
            public int CompareTo(VkGpuInfo obj)
            {
                if (this != null)
                {
                    if (obj != null)
                    {
                        // The result is a code-unit difference, not only -1, 0 or 1, and it goes
                        // straight back to the caller.
                        int i = string.CompareOrdinal(deviceName, obj.deviceName);
                        if (i < 0)
                        {
                            return i;
                        }
                        if (i > 0)
                        {
                            return i;
                        }
                        // This step uses the global generic comparer, whereas the IComparer
                        // overload passes its own comparer here.
                        int ix = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(LanguagePrimitives.GenericComparer, driverName, obj.driverName);
                        if (ix < 0)
                        {
                            return ix;
                        }
                        if (ix > 0)
                        {
                            return ix;
                        }
                        return CompareVkGpuInfoGeneric(this, obj, null);
                    }
                    return 1;
                }
                if (obj != null)
                {
                    return -1;
                }
                return 0;
            }

            public int CompareTo(object obj)
            {
                return CompareTo((VkGpuInfo)obj);
            }

            /// <summary>
            /// Matches CompareTo(VkGpuInfo) for the name step. The supplied comparer then orders
            /// the driver option, and the last step goes to CompareVkGpuInfo instead of
            /// CompareVkGpuInfoGeneric.
            /// </summary>
            public int CompareTo(object obj, IComparer comp)
            {
                VkGpuInfo vk = (VkGpuInfo)obj;
                if (this != null)
                {
                    if ((VkGpuInfo)obj != null)
                    {
                        int i = string.CompareOrdinal(deviceName, vk.deviceName);
                        if (i < 0)
                        {
                            return i;
                        }
                        if (i > 0)
                        {
                            return i;
                        }
                        int ix = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(comp, driverName, vk.driverName);
                        if (ix < 0)
                        {
                            return ix;
                        }
                        if (ix > 0)
                        {
                            return ix;
                        }
                        return CompareVkGpuInfo(this, vk, null);
                    }
                    return 1;
                }
                if ((VkGpuInfo)obj != null)
                {
                    return -1;
                }
                return 0;
            }

            /// <summary>
            /// Mixes the fields from last to first: vendor id, device id, kind, memory, driver and
            /// name. Each step computes i = -1640531527 + (field + (i &lt;&lt; 6) + (i &gt;&gt;
            /// 2)), so the order of steps matters. For example, starting from 0 with vendor id
            /// 4318, the first step gives -1640531527 + 4318 = -1640527209.
            /// </summary>
            public int GetHashCode(IEqualityComparer comp)
            {
                if (this != null)
                {
                    int i = 0;
                    i = -1640531527 + (vendorIdentifier + ((i << 6) + (i >> 2)));
                    i = -1640531527 + (deviceIdentifier + ((i << 6) + (i >> 2)));
                    i = -1640531527 + (deviceKind + ((i << 6) + (i >> 2)));
                    int ix = -1640531527;
                    long num = memorySize;
                    // Folds the 64-bit memory into 32 bits by XOR of its two halves. For
                    // 0x100000002 the halves are 2 and 1, which gives 3.
                    i = ix + (((int)num ^ (int)(num >> 32)) + ((i << 6) + (i >> 2)));
                    i = -1640531527 + (LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic(comp, driverName) + ((i << 6) + (i >> 2)));
                    int i2 = -1640531527;
                    string text = deviceName;
                    int f;
                    // A null name contributes 0 instead of throwing.
                    if (text == null)
                    {
                        f = 0;
                    }
                    else
                    {
                        // string.GetHashCode differs between processes on current .NET, so this
                        // hash is only meaningful within one run and must not be stored.
                        int hashCode = text.GetHashCode();
                        f = hashCode;
                    }
                    i = i2 + (f + ((i << 6) + (i >> 2)));
                    return i;
                }
                return 0;
            }

            public sealed override int GetHashCode()
            {
                return GetHashCode(LanguagePrimitives.GenericEqualityComparer);
            }

            /// <summary>
            /// Compares all six fields in declaration order and stops at the first mismatch. The
            /// name uses ordinal string.Equals, the driver option goes through the given comparer,
            /// and the four numbers are compared directly.
            /// </summary>
            public bool Equals(VkGpuInfo obj, IEqualityComparer comp)
            {
                if (this != null)
                {
                    if (obj != null)
                    {
                        if (string.Equals(deviceName, obj.deviceName))
                        {
                            if (LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic(comp, driverName, obj.driverName))
                            {
                                if (memorySize == obj.memorySize)
                                {
                                    if (deviceKind == obj.deviceKind)
                                    {
                                        if (deviceIdentifier == obj.deviceIdentifier)
                                        {
                                            return vendorIdentifier == obj.vendorIdentifier;
                                        }
                                        return false;
                                    }
                                    return false;
                                }
                                return false;
                            }
                            return false;
                        }
                        return false;
                    }
                    return false;
                }
                return obj == null;
            }

            public bool Equals(object obj, IEqualityComparer comp)
            {
                VkGpuInfo vk = this;
                VkGpuInfo v = obj as VkGpuInfo;
                if (v != null)
                {
                    return vk.Equals(v, comp);
                }
                return false;
            }

            /// <summary>
            /// Performs the same field checks as the comparer overload, except that the driver
            /// option uses F# equivalence-relation equality instead of a supplied comparer.
            /// </summary>
            public bool Equals(VkGpuInfo obj)
            {
                if (this != null)
                {
                    if (obj != null)
                    {
                        if (string.Equals(deviceName, obj.deviceName))
                        {
                            if (LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic(driverName, obj.driverName))
                            {
                                if (memorySize == obj.memorySize)
                                {
                                    if (deviceKind == obj.deviceKind)
                                    {
                                        if (deviceIdentifier == obj.deviceIdentifier)
                                        {
                                            return vendorIdentifier == obj.vendorIdentifier;
                                        }
                                        return false;
                                    }
                                    return false;
                                }
                                return false;
                            }
                            return false;
                        }
                        return false;
                    }
                    return false;
                }
                return obj == null;
            }

            public sealed override bool Equals(object obj)
            {
                // Null or non-VkGpuInfo arguments give false rather than throwing.
                VkGpuInfo vkGpuInfo = obj as VkGpuInfo;
                if (vkGpuInfo != null)
                {
                    return Equals(vkGpuInfo);
                }
                return false;
            }
        }

        /// <summary>
        /// Snapshot record of four fields: a patch ledger list, an optional time of the last
        /// successful search, an UpdateSource and the collection time.
        /// </summary>
        [Serializable]
        [CompilationMapping(SourceConstructFlags.RecordType)]
        public sealed class WindowsUpdateSnapshot : IEquatable<WindowsUpdateSnapshot>, IStructuralEquatable, IComparable<WindowsUpdateSnapshot>, IComparable, IStructuralComparable
        {
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            internal FSharpList<PatchLedgerEntry> patchLedger;

            [CompilationMapping(SourceConstructFlags.Field, 0)]
            public FSharpList<PatchLedgerEntry> Entries
            {
                [DebuggerNonUserCode]
                get
                {
                    return patchLedger;
                }
            }

            /// <summary>
            /// None when no successful search time is recorded. It is compared and hashed through
            /// F# generic helpers.
            /// </summary>
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            internal FSharpOption<DateTime> lastSearchSuccess;

            [CompilationMapping(SourceConstructFlags.Field, 1)]
            public FSharpOption<DateTime> LastSearchSuccessAt
            {
                [DebuggerNonUserCode]
                get
                {
                    return lastSearchSuccess;
                }
            }

            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            internal InfoTypes.UpdateSource updateSource;

            [CompilationMapping(SourceConstructFlags.Field, 2)]
            public InfoTypes.UpdateSource Source
            {
                [DebuggerNonUserCode]
                get
                {
                    return updateSource;
                }
            }

            /// <summary>
            /// Compared with DateTime.Compare and DateTime.Equals, which use ticks and ignore
            /// DateTimeKind. A UTC value and a local value with the same ticks therefore count as
            /// equal.
            /// </summary>
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            internal DateTime collectionTime;

            [CompilationMapping(SourceConstructFlags.Field, 3)]
            public DateTime CollectedAt
            {
                [DebuggerNonUserCode]
                get
                {
                    return collectionTime;
                }
            }

            /// <summary>
            /// Stores the arguments as given. Comparison, comparer-based equality and hashing call
            /// methods directly on entries and source, so both are expected to be non-null.
            /// </summary>
            [DynamicDependency(DynamicallyAccessedMemberTypes.PublicFields | DynamicallyAccessedMemberTypes.NonPublicFields | DynamicallyAccessedMemberTypes.PublicProperties | DynamicallyAccessedMemberTypes.NonPublicProperties, typeof(WindowsUpdateSnapshot))]
            public WindowsUpdateSnapshot(FSharpList<PatchLedgerEntry> entries, FSharpOption<DateTime> lastSearchSuccessAt, InfoTypes.UpdateSource source, DateTime collectedAt)
            {
                patchLedger = entries;
                lastSearchSuccess = lastSearchSuccessAt;
                updateSource = source;
                collectionTime = collectedAt;
            }

            public override string ToString()
            {
                return ExtraTopLevelOperators.PrintFormatToString<FSharpFunc<WindowsUpdateSnapshot, string>>(new PrintfFormat<FSharpFunc<WindowsUpdateSnapshot, string>, Unit, string, string, WindowsUpdateSnapshot>(ResourceDecoder.LookupString(-1293266506))).Invoke(this);
            }

            /// <summary>
            /// Orders by entries, then the last-search option, then the source tag, then
            /// CollectedAt, and returns the first non-zero result. The list comparison goes element
            /// by element, so a list that is a prefix of another sorts first.
            /// </summary>
            public int CompareTo(WindowsUpdateSnapshot obj)
            {
                if (this != null)
                {
                    if (obj != null)
                    {
                        int i;
                        IComparer genericComparer = LanguagePrimitives.GenericComparer;
                        FSharpList<PatchLedgerEntry> entries = patchLedger;
                        FSharpList<PatchLedgerEntry> entries2 = obj.patchLedger;
                        i = entries.CompareTo(entries2, genericComparer);
                        if (i < 0)
                        {
                            return i;
                        }
                        if (i > 0)
                        {
                            return i;
                        }
                        // F# generic comparison puts None before any Some value, so a snapshot
                        // with no recorded search sorts first when the entries tie.
                        int i2 = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(LanguagePrimitives.GenericComparer, lastSearchSuccess, obj.lastSearchSuccess);
                        if (i2 < 0)
                        {
                            return i2;
                        }
                        if (i2 > 0)
                        {
                            return i2;
                        }
                        genericComparer = LanguagePrimitives.GenericComparer;
                        InfoTypes.UpdateSource source = updateSource;
                        InfoTypes.UpdateSource source2 = obj.updateSource;
                        // Delegates to UpdateSource's tag comparison, so two different sources
                        // give the difference of their tags.
                        int i3 = source.CompareTo(source2, genericComparer);
                        if (i3 < 0)
                        {
                            return i3;
                        }
                        if (i3 > 0)
                        {
                            return i3;
                        }
                        genericComparer = LanguagePrimitives.GenericComparer;
                        return DateTime.Compare(collectionTime, obj.collectionTime);
                    }
                    return 1;
                }
                if (obj != null)
                {
                    return -1;
                }
                return 0;
            }

            public int CompareTo(object obj)
            {
                return CompareTo((WindowsUpdateSnapshot)obj);
            }

            /// <summary>
            /// Uses the same four-step order, with the supplied comparer passed to the list, option
            /// and source comparisons.
            /// </summary>
            public int CompareTo(object obj, IComparer comp)
            {
                WindowsUpdateSnapshot windowsUpdateSnapshot = (WindowsUpdateSnapshot)obj;
                if (this != null)
                {
                    if ((WindowsUpdateSnapshot)obj != null)
                    {
                        int i;
                        FSharpList<PatchLedgerEntry> entries = patchLedger;
                        FSharpList<PatchLedgerEntry> entries2 = windowsUpdateSnapshot.patchLedger;
                        i = entries.CompareTo(entries2, comp);
                        if (i < 0)
                        {
                            return i;
                        }
                        if (i > 0)
                        {
                            return i;
                        }
                        int i2 = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(comp, lastSearchSuccess, windowsUpdateSnapshot.lastSearchSuccess);
                        if (i2 < 0)
                        {
                            return i2;
                        }
                        if (i2 > 0)
                        {
                            return i2;
                        }
                        InfoTypes.UpdateSource source = updateSource;
                        InfoTypes.UpdateSource source2 = windowsUpdateSnapshot.updateSource;
                        int i3 = source.CompareTo(source2, comp);
                        if (i3 < 0)
                        {
                            return i3;
                        }
                        if (i3 > 0)
                        {
                            return i3;
                        }
                        return DateTime.Compare(collectionTime, windowsUpdateSnapshot.collectionTime);
                    }
                    return 1;
                }
                if ((WindowsUpdateSnapshot)obj != null)
                {
                    return -1;
                }
                return 0;
            }

            /// <summary>
            /// Mixes the fields from last to first: collection time, source tag, last-search
            /// option, then the entries list. Each step uses the same shift-and-add formula as
            /// VkGpuInfo. Because the list is hashed last, its hash enters with the heaviest weight
            /// from earlier steps.
            /// </summary>
            public int GetHashCode(IEqualityComparer comp)
            {
                if (this != null)
                {
                    int i = 0;
                    i = -1640531527 + (LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic(comp, collectionTime) + ((i << 6) + (i >> 2)));
                    i = -1640531527 + (updateSource.GetHashCode(comp) + ((i << 6) + (i >> 2)));
                    i = -1640531527 + (LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic(comp, lastSearchSuccess) + ((i << 6) + (i >> 2)));
                    i = -1640531527 + (patchLedger.GetHashCode(comp) + ((i << 6) + (i >> 2)));
                    return i;
                }
                return 0;
            }

            public sealed override int GetHashCode()
            {
                return GetHashCode(LanguagePrimitives.GenericEqualityComparer);
            }

            /// <summary>
            /// Equal only when all four fields match. The list and the source use their
            /// comparer-aware Equals, the option goes through the comparer, and the time is
            /// compared by ticks.
            /// </summary>
            public bool Equals(WindowsUpdateSnapshot obj, IEqualityComparer comp)
            {
                if (this != null)
                {
                    if (obj != null)
                    {
                        FSharpList<PatchLedgerEntry> entries = patchLedger;
                        FSharpList<PatchLedgerEntry> entries2 = obj.patchLedger;
                        if (entries.Equals(entries2, comp))
                        {
                            if (LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic(comp, lastSearchSuccess, obj.lastSearchSuccess))
                            {
                                InfoTypes.UpdateSource source = updateSource;
                                InfoTypes.UpdateSource source2 = obj.updateSource;
                                if (source.Equals(source2, comp))
                                {
                                    return DateTime.Equals(collectionTime, obj.collectionTime);
                                }
                                return false;
                            }
                            return false;
                        }
                        return false;
                    }
                    return false;
                }
                return obj == null;
            }

            public bool Equals(object obj, IEqualityComparer comp)
            {
                WindowsUpdateSnapshot windowsUpdateSnapshot = this;
                WindowsUpdateSnapshot windowsUpdateSnapshot2 = obj as WindowsUpdateSnapshot;
                if (windowsUpdateSnapshot2 != null)
                {
                    return windowsUpdateSnapshot.Equals(windowsUpdateSnapshot2, comp);
                }
                return false;
            }

            /// <summary>
            /// Uses F# equivalence-relation equality for the list and the option, which compares
            /// the list element by element, and tag equality for the source.
            /// </summary>
            public bool Equals(WindowsUpdateSnapshot obj)
            {
                if (this != null)
                {
                    if (obj != null)
                    {
                        if (LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic(patchLedger, obj.patchLedger))
                        {
                            if (LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic(lastSearchSuccess, obj.lastSearchSuccess))
                            {
                                if (updateSource.Equals(obj.updateSource))
                                {
                                    return DateTime.Equals(collectionTime, obj.collectionTime);
                                }
                                return false;
                            }
                            return false;
                        }
                        return false;
                    }
                    return false;
                }
                return obj == null;
            }

            public sealed override bool Equals(object obj)
            {
                // Null or arguments of other types give false.
                WindowsUpdateSnapshot windowsUpdateSnapshot = obj as WindowsUpdateSnapshot;
                if (windowsUpdateSnapshot != null)
                {
                    return Equals(windowsUpdateSnapshot);
                }
                return false;
            }
        }

        /// <summary>
        /// Predicate that is true only when a GpuPart has IsIntegrated and SharedMemoryFlag both
        /// set to Some true. None or Some false in either field gives false.
        /// </summary>
        [Serializable]
        internal sealed class BothFlagsSetFilter : FSharpFunc<GpuPart, bool>
        {
            [DebuggerNonUserCode]
            internal BothFlagsSetFilter()
            {
            }

            /// <summary>
            /// Shared instance. The filter holds no state, so one object serves every call.
            /// </summary>
            internal static readonly BothFlagsSetFilter Instance = new BothFlagsSetFilter();

            public override bool Invoke(GpuPart g)
            {
                // The second flag is checked only after the first one is Some true.
                if (LanguagePrimitives.HashCompare.GenericEqualityIntrinsic<FSharpOption<bool>>(g.IsIntegrated, FSharpOption<bool>.Some(true)))
                {
                    return LanguagePrimitives.HashCompare.GenericEqualityIntrinsic<FSharpOption<bool>>(g.SharedMemoryFlag, FSharpOption<bool>.Some(true));
                }
                return false;
            }
        }

        /// <summary>
        /// Predicate that is true whenever SharedMemoryFlag carries a value, whether that value is
        /// true or false.
        /// </summary>
        [Serializable]
        internal sealed class SecondaryPresentFilter : FSharpFunc<GpuPart, bool>
        {
            [DebuggerNonUserCode]
            internal SecondaryPresentFilter()
            {
            }

            internal static readonly SecondaryPresentFilter Instance = new SecondaryPresentFilter();

            public override bool Invoke(GpuPart g)
            {
                // F# represents None as null, so a non-null option means Some.
                return g.SharedMemoryFlag != null;
            }
        }

        /// <summary>
        /// Predicate that keeps GpuPart values whose Name matches the Gpu text of a captured
        /// SystemInfo.
        /// </summary>
        [Serializable]
        internal sealed class GpuPartFilter : FSharpFunc<GpuPart, bool>
        {
            /// <summary>
            /// Read on every Invoke rather than copied at construction.
            /// </summary>
            public SystemInfo @this;

            internal GpuPartFilter(SystemInfo @this)
            {
                this.@this = @this;
            }

            public override bool Invoke(GpuPart g)
            {
                // Picks the part named as the readable GPU text. Uses an ordinal, case-sensitive
                // match; if both names are null they are treated as equal.
                return string.Equals(g.Name, @this.PartStrings.Gpu);
            }
        }
    }
}
