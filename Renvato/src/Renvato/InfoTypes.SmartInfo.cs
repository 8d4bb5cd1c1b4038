/*
 * Gives two hardware-description records value semantics: one part adds hashing and equality to
 * SimpleSystemInfo, the other declares SmartInfo, an immutable record of sixteen optional
 * readings. Hashing folds each field into an int accumulator with shift-and-add mixing. Equality
 * checks a few fields inline and hands the rest to InfoTypes helpers. SmartInfo ordering is
 * lexicographic, starting with power-on hours and then power-on count. Overloads that take a
 * comparer serve IStructuralEquatable and IStructuralComparable callers; the parameterless ones
 * use the F# generic equality comparer or generic comparer.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Diagnostics;
using System.Diagnostics.CodeAnalysis;
using Microsoft.FSharp.Collections;
using Microsoft.FSharp.Core;

namespace Renvato;

public static partial class InfoTypes
{
    public sealed partial class SimpleSystemInfo : IEquatable<SimpleSystemInfo>, IComparable<SimpleSystemInfo>, IComparable, IStructuralEquatable, IStructuralComparable
    {
        /// <summary>
        /// Starts at 0 and, for each field, computes num = C + (fieldHash + ((num &lt;&lt; 6) +
        /// (num &gt;&gt; 2))), where C is the fixed constant on every step. Option-typed and nested
        /// fields are hashed through comp. Plain strings use their own GetHashCode, so comp has no
        /// effect on them. Each result feeds the next step, so reordering the lines changes every
        /// hash produced.
        /// </summary>
        public int GetHashCode(IEqualityComparer comp)
        {
            if (this != null)
            {
                int num = 0;
                // On this first step num is 0, so both shifts add nothing. A timeZone hash of 10
                // gives num = 10 - 1640531527 = -1640531517.
                num = -1640531527 + (LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic<FSharpOption<string>>(comp, this.timeZone) + ((num << 6) + (num >> 2)));
                num = -1640531527 + (LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic<FSharpOption<bool>>(comp, this.isRemoteSession) + ((num << 6) + (num >> 2)));
                num = -1640531527 + (LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic<FSharpOption<string>>(comp, this.VmVendor) + ((num << 6) + (num >> 2)));
                num = -1640531527 + (LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic<FSharpOption<bool>>(comp, this.IsVirtualMachine) + ((num << 6) + (num >> 2)));
                // gpuDetails is hashed by calling its own GetHashCode(comp) directly, so a null
                // value here throws NullReferenceException rather than contributing 0. The same
                // applies to NetworkAdapters and Architecture below.
                num = -1640531527 + (this.gpuDetails.GetHashCode(comp) + ((num << 6) + (num >> 2)));
                // This is the same mixing step as the other lines, split across several lines so
                // that the null check on the string can run first.
                int num2 = -1640531527;
                string obj = this.motherboard;
                int num3;
                // A null string contributes 0 instead of throwing. MemoryType, Gpu, Cpu and Os
                // below follow the same pattern.
                if (obj == null)
                {
                    num3 = 0;
                }
                else
                {
                    num3 = obj.GetHashCode();
                }
                num = num2 + (num3 + ((num << 6) + (num >> 2)));
                num = -1640531527 + (this.NetworkAdapters.GetHashCode(comp) + ((num << 6) + (num >> 2)));
                int num4 = -1640531527;
                obj = this.MemoryType;
                int num5;
                if (obj == null)
                {
                    num5 = 0;
                }
                else
                {
                    num5 = obj.GetHashCode();
                }
                num = num4 + (num5 + ((num << 6) + (num >> 2)));
                // Int fields are added directly as their own hash, so for example MemoryMb = 3
                // contributes 3 before mixing.
                num = -1640531527 + (this.MemoryMb + ((num << 6) + (num >> 2)));
                // GpuMemory is added raw, like MemoryMb. CpuProcessorCount and CpuClock are
                // handled the same way further down.
                num = -1640531527 + (this.GpuMemory + ((num << 6) + (num >> 2)));
                int num6 = -1640531527;
                obj = this.Gpu;
                int num7;
                if (obj == null)
                {
                    num7 = 0;
                }
                else
                {
                    num7 = obj.GetHashCode();
                }
                num = num6 + (num7 + ((num << 6) + (num >> 2)));
                num = -1640531527 + (LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic<FSharpOption<string>>(comp, this.Npu) + ((num << 6) + (num >> 2)));
                num = -1640531527 + (LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic<FSharpOption<string>>(comp, this.CpuTopology) + ((num << 6) + (num >> 2)));
                num = -1640531527 + (this.CpuProcessorCount + ((num << 6) + (num >> 2)));
                num = -1640531527 + (LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic<FSharpOption<int>>(comp, this.CpuThreads) + ((num << 6) + (num >> 2)));
                num = -1640531527 + (LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic<FSharpOption<int>>(comp, this.CpuCores) + ((num << 6) + (num >> 2)));
                num = -1640531527 + (this.CpuClock + ((num << 6) + (num >> 2)));
                int num8 = -1640531527;
                obj = this.Cpu;
                int num9;
                if (obj == null)
                {
                    num9 = 0;
                }
                else
                {
                    num9 = obj.GetHashCode();
                }
                num = num8 + (num9 + ((num << 6) + (num >> 2)));
                int num10 = -1640531527;
                obj = this.Os;
                int num11;
                if (obj == null)
                {
                    num11 = 0;
                }
                else
                {
                    num11 = obj.GetHashCode();
                }
                num = num10 + (num11 + ((num << 6) + (num >> 2)));
                num = -1640531527 + (LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic<FSharpOption<InfoTypes.SystemId>>(comp, this.Id) + ((num << 6) + (num >> 2)));
                // The mixing is plain int arithmetic, and >> on a negative int keeps the sign. For
                // example, num = 64 adds 4096 + 16 = 4112, while num = -8 adds -512 + -2 = -514.
                num = -1640531527 + (this.Architecture.GetHashCode(comp) + ((num << 6) + (num >> 2)));
                return num;
            }
            return 0;
        }

        /// <summary>
        /// Uses the F# generic equality comparer, so this agrees with the structural hash. Any
        /// field added to Equals must also be folded in here, or equal values could hash
        /// differently.
        /// </summary>
        public sealed override int GetHashCode()
        {
            return this.GetHashCode(LanguagePrimitives.GenericEqualityComparer);
        }

        /// <summary>
        /// Compares Architecture, Id, Os, Cpu and CpuClock in that order and returns false at the
        /// first mismatch. Only after all five match does it pass the remaining fields to
        /// EqualsSystemInfoWithComparer. Os and Cpu go through ordinal string.Equals, which treats
        /// two nulls as equal and ignores comp.
        /// </summary>
        public bool Equals(InfoTypes.SimpleSystemInfo obj, IEqualityComparer comp)
        {
            if (this != null)
            {
                if (obj != null)
                {
                    InfoTypes.Architecture architecture = this.Architecture;
                    InfoTypes.Architecture architecture2 = obj.Architecture;
                    if (!architecture.Equals(architecture2, comp))
                    {
                        return false;
                    }
                    if (!LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic<FSharpOption<InfoTypes.SystemId>>(comp, this.Id, obj.Id))
                    {
                        return false;
                    }
                    if (!string.Equals(this.Os, obj.Os))
                    {
                        return false;
                    }
                    if (!string.Equals(this.Cpu, obj.Cpu))
                    {
                        return false;
                    }
                    if (this.CpuClock != obj.CpuClock)
                    {
                        return false;
                    }
                    // The trailing null argument is passed unchanged to the helper, as in every
                    // helper call in this file.
                    return InfoTypes.EqualsSystemInfoWithComparer(this, obj, comp, null);
                }
                return false;
            }
            return obj == null;
        }

        public bool Equals(object obj, IEqualityComparer comp)
        {
            InfoTypes.SimpleSystemInfo simpleSystemInfo = obj as InfoTypes.SimpleSystemInfo;
            // For a null argument or any other type, the `as` cast yields null, so the result is
            // false without calling the typed overload.
            return simpleSystemInfo != null && this.Equals(simpleSystemInfo, comp);
        }

        /// <summary>
        /// The IEquatable path checks Architecture with its parameterless Equals, then Id with F#
        /// ER-mode generic equality. Only if both match does EqualsSystemInfo compare everything
        /// else.
        /// </summary>
        public bool Equals(InfoTypes.SimpleSystemInfo obj)
        {
            if (this != null)
            {
                if (obj != null)
                {
                    bool flag = this.Architecture.Equals(obj.Architecture);
                    if (flag)
                    {
                        bool flag2 = LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic<FSharpOption<InfoTypes.SystemId>>(this.Id, obj.Id);
                        if (flag2)
                        {
                            return InfoTypes.EqualsSystemInfo(this, obj, null);
                        }
                        return false;
                    }
                    return false;
                }
                return false;
            }
            return obj == null;
        }

        /// <summary>
        /// Pairs with GetHashCode() above. Null or a non-SimpleSystemInfo gives false; anything
        /// else goes through the typed Equals.
        /// </summary>
        public sealed override bool Equals(object obj)
        {
            InfoTypes.SimpleSystemInfo simpleSystemInfo = obj as InfoTypes.SimpleSystemInfo;
            if (simpleSystemInfo != null)
            {
                return this.Equals(simpleSystemInfo);
            }
            return false;
        }
    }

    /// <summary>
    /// An immutable record: each field is assigned only in the constructor and exposed through a
    /// get-only property. Every reading is an FSharpOption, so None marks a value that was not
    /// supplied.
    /// </summary>
    [Serializable]
    [CompilationMapping(SourceConstructFlags.RecordType)]
    public sealed class SmartInfo : IEquatable<SmartInfo>, IComparable<SmartInfo>, IComparable, IStructuralEquatable, IStructuralComparable
    {
        /// <summary>
        /// The backing fields are hidden from the debugger so that the matching properties appear
        /// instead. They are internal so that the InfoTypes helpers for hashing, equality and
        /// comparison can read them directly.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        internal FSharpOption<long> powerOnHours;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        internal FSharpOption<long> powerOnCount;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        internal FSharpOption<long> hostWrites;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        internal FSharpOption<long> hostReads;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        internal FSharpOption<long> gBytesErased;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        internal FSharpOption<long> nandWrites;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        internal FSharpOption<double> lifePercent;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        internal FSharpOption<int> diskStatus;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        internal FSharpOption<string> firmwareRev;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        internal FSharpOption<string> maxTransferMode;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        internal FSharpOption<string> formFactor;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        internal FSharpOption<int> rotationRate;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        internal FSharpOption<string> driveLetter;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        internal FSharpOption<string> model;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        internal FSharpOption<string> interfaceType;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        internal FSharpOption<int> criticalWarning;

        /// <summary>
        /// DynamicDependency keeps SmartInfo's fields and properties from being trimmed, so
        /// reflection-based code can still find them. The constructor copies each argument in
        /// parameter order with no checks; a null option is simply None.
        /// </summary>
        [DynamicDependency(DynamicallyAccessedMemberTypes.PublicFields | DynamicallyAccessedMemberTypes.NonPublicFields | DynamicallyAccessedMemberTypes.PublicProperties | DynamicallyAccessedMemberTypes.NonPublicProperties, typeof(InfoTypes.SmartInfo))]
        public SmartInfo(FSharpOption<long> powerOnHours, FSharpOption<long> powerOnCount, FSharpOption<long> hostWrites, FSharpOption<long> hostReads, FSharpOption<long> gBytesErased, FSharpOption<long> nandWrites, FSharpOption<double> lifePercent, FSharpOption<int> diskStatus, FSharpOption<string> firmwareRev, FSharpOption<string> maxTransferMode, FSharpOption<string> formFactor, FSharpOption<int> rotationRate, FSharpOption<string> driveLetter, FSharpOption<string> model, FSharpOption<string> interfaceType, FSharpOption<int> criticalWarning)
        {
            this.powerOnHours = powerOnHours;
            this.powerOnCount = powerOnCount;
            this.hostWrites = hostWrites;
            this.hostReads = hostReads;
            this.gBytesErased = gBytesErased;
            this.nandWrites = nandWrites;
            this.lifePercent = lifePercent;
            this.diskStatus = diskStatus;
            this.firmwareRev = firmwareRev;
            this.maxTransferMode = maxTransferMode;
            this.formFactor = formFactor;
            this.rotationRate = rotationRate;
            this.driveLetter = driveLetter;
            this.model = model;
            this.interfaceType = interfaceType;
            this.criticalWarning = criticalWarning;
        }

        /// <summary>
        /// The Field index (0 through 15) records each property's position in the record. F#
        /// reflection orders fields by it, so each index must match the constructor parameter
        /// position.
        /// </summary>
        [CompilationMapping(SourceConstructFlags.Field, 0)]
        public FSharpOption<long> PowerOnHours
        {
            [DebuggerNonUserCode]
            get
            {
                return this.powerOnHours;
            }
        }

        [CompilationMapping(SourceConstructFlags.Field, 1)]
        public FSharpOption<long> PowerOnCount
        {
            [DebuggerNonUserCode]
            get
            {
                return this.powerOnCount;
            }
        }

        [CompilationMapping(SourceConstructFlags.Field, 2)]
        public FSharpOption<long> HostWrites
        {
            [DebuggerNonUserCode]
            get
            {
                return this.hostWrites;
            }
        }

        [CompilationMapping(SourceConstructFlags.Field, 3)]
        public FSharpOption<long> HostReads
        {
            [DebuggerNonUserCode]
            get
            {
                return this.hostReads;
            }
        }

        [CompilationMapping(SourceConstructFlags.Field, 4)]
        public FSharpOption<long> GBytesErased
        {
            [DebuggerNonUserCode]
            get
            {
                return this.gBytesErased;
            }
        }

        [CompilationMapping(SourceConstructFlags.Field, 5)]
        public FSharpOption<long> NandWrites
        {
            [DebuggerNonUserCode]
            get
            {
                return this.nandWrites;
            }
        }

        [CompilationMapping(SourceConstructFlags.Field, 6)]
        public FSharpOption<double> LifePercent
        {
            [DebuggerNonUserCode]
            get
            {
                return this.lifePercent;
            }
        }

        [CompilationMapping(SourceConstructFlags.Field, 7)]
        public FSharpOption<int> DiskStatus
        {
            [DebuggerNonUserCode]
            get
            {
                return this.diskStatus;
            }
        }

        [CompilationMapping(SourceConstructFlags.Field, 8)]
        public FSharpOption<string> FirmwareRev
        {
            [DebuggerNonUserCode]
            get
            {
                return this.firmwareRev;
            }
        }

        [CompilationMapping(SourceConstructFlags.Field, 9)]
        public FSharpOption<string> MaxTransferMode
        {
            [DebuggerNonUserCode]
            get
            {
                return this.maxTransferMode;
            }
        }

        [CompilationMapping(SourceConstructFlags.Field, 10)]
        public FSharpOption<string> FormFactor
        {
            [DebuggerNonUserCode]
            get
            {
                return this.formFactor;
            }
        }

        [CompilationMapping(SourceConstructFlags.Field, 11)]
        public FSharpOption<int> RotationRate
        {
            [DebuggerNonUserCode]
            get
            {
                return this.rotationRate;
            }
        }

        [CompilationMapping(SourceConstructFlags.Field, 12)]
        public FSharpOption<string> DriveLetter
        {
            [DebuggerNonUserCode]
            get
            {
                return this.driveLetter;
            }
        }

        [CompilationMapping(SourceConstructFlags.Field, 13)]
        public FSharpOption<string> Model
        {
            [DebuggerNonUserCode]
            get
            {
                return this.model;
            }
        }

        [CompilationMapping(SourceConstructFlags.Field, 14)]
        public FSharpOption<string> InterfaceType
        {
            [DebuggerNonUserCode]
            get
            {
                return this.interfaceType;
            }
        }

        [CompilationMapping(SourceConstructFlags.Field, 15)]
        public FSharpOption<int> CriticalWarning
        {
            [DebuggerNonUserCode]
            get
            {
                return this.criticalWarning;
            }
        }

        public override string ToString()
        {
            // Builds an F# printf format from a string fetched by a numeric key, then invokes the
            // resulting function on this. The format's type requires exactly one SmartInfo
            // argument and produces a string.
            return ExtraTopLevelOperators.PrintFormatToString<FSharpFunc<InfoTypes.SmartInfo, string>>(new PrintfFormat<FSharpFunc<InfoTypes.SmartInfo, string>, Unit, string, string, InfoTypes.SmartInfo>(ResourceDecoder.LookupString(-1293266506))).Invoke(this);
        }

        /// <summary>
        /// Orders instances lexicographically: powerOnHours first, then powerOnCount, returning the
        /// first nonzero result; ties pass to SmartInfoCompareLongFields. Option comparison places
        /// None before any Some. For example, Some 100 against Some 200 hours returns negative at
        /// once, and powerOnCount is never examined.
        /// </summary>
        public int CompareTo(InfoTypes.SmartInfo obj)
        {
            if (this != null)
            {
                if (obj != null)
                {
                    int num = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic<FSharpOption<long>>(LanguagePrimitives.GenericComparer, this.powerOnHours, obj.powerOnHours);
                    if (num < 0)
                    {
                        return num;
                    }
                    if (num > 0)
                    {
                        return num;
                    }
                    int num2 = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic<FSharpOption<long>>(LanguagePrimitives.GenericComparer, this.powerOnCount, obj.powerOnCount);
                    if (num2 < 0)
                    {
                        return num2;
                    }
                    if (num2 > 0)
                    {
                        return num2;
                    }
                    return InfoTypes.SmartInfoCompareLongFields(this, obj, null);
                }
                // A non-null instance sorts after null.
                return 1;
            }
            else
            {
                // Null sorts before any instance, and two nulls compare as 0.
                if (obj != null)
                {
                    return -1;
                }
                return 0;
            }
        }

        public int CompareTo(object obj)
        {
            // The cast throws InvalidCastException for an object that is not a SmartInfo. A null
            // argument casts to null, so the typed overload returns 1.
            return this.CompareTo((InfoTypes.SmartInfo)obj);
        }

        /// <summary>
        /// Same ordering as the typed CompareTo, but the caller's comparer is used for each field
        /// and passed to SmartInfoCompareLongFieldsWithComparer. IStructuralComparable callers
        /// reach this overload.
        /// </summary>
        public int CompareTo(object obj, IComparer comp)
        {
            if (this != null)
            {
                InfoTypes.SmartInfo smartInfo = (InfoTypes.SmartInfo)obj;
                // An argument of another type throws InvalidCastException at the cast; a null
                // argument falls through to return 1.
                if ((InfoTypes.SmartInfo)obj != null)
                {
                    int num = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic<FSharpOption<long>>(comp, this.powerOnHours, smartInfo.powerOnHours);
                    if (num < 0)
                    {
                        return num;
                    }
                    if (num > 0)
                    {
                        return num;
                    }
                    int num2 = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic<FSharpOption<long>>(comp, this.powerOnCount, smartInfo.powerOnCount);
                    if (num2 < 0)
                    {
                        return num2;
                    }
                    if (num2 > 0)
                    {
                        return num2;
                    }
                    return InfoTypes.SmartInfoCompareLongFieldsWithComparer(comp, this, smartInfo, null);
                }
                return 1;
            }
            object obj2 = obj;
            if ((InfoTypes.SmartInfo)obj2 != null)
            {
                return -1;
            }
            return 0;
        }

        public int GetHashCode(IEqualityComparer comp)
        {
            if (this != null)
            {
                // All field mixing happens in SmartInfoHash. Whatever fields it covers must match
                // those compared by the SmartInfo equality helpers.
                return InfoTypes.SmartInfoHash(comp, this, null);
            }
            return 0;
        }

        /// <summary>
        /// Routes through the F# generic equality comparer, keeping this consistent with the
        /// structural GetHashCode(comp) above.
        /// </summary>
        public sealed override int GetHashCode()
        {
            return this.GetHashCode(LanguagePrimitives.GenericEqualityComparer);
        }

        public bool Equals(InfoTypes.SmartInfo obj, IEqualityComparer comp)
        {
            if (this != null)
            {
                if (obj != null)
                {
                    // Every field comparison is delegated to SmartInfoEqualityWithComparer along
                    // with the caller's comparer.
                    return InfoTypes.SmartInfoEqualityWithComparer(this, obj, comp, null);
                }
                return false;
            }
            return obj == null;
        }

        public bool Equals(object obj, IEqualityComparer comp)
        {
            InfoTypes.SmartInfo smartInfo = obj as InfoTypes.SmartInfo;
            return smartInfo != null && this.Equals(smartInfo, comp);
        }

        /// <summary>
        /// Checks the six long-valued fields in order with ER-mode generic equality. Only if all
        /// six match does it hand the rest of the fields to SmartInfoEquality.
        /// </summary>
        public bool Equals(InfoTypes.SmartInfo obj)
        {
            if (this != null)
            {
                if (obj != null)
                {
                    // flag7 ends up true only when every one of the six comparisons succeeds. For
                    // example, equal powerOnHours but different powerOnCount sets flag7 to false,
                    // and hostWrites, hostReads, gBytesErased and nandWrites are never compared.
                    bool flag = LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic<FSharpOption<long>>(this.powerOnHours, obj.powerOnHours);
                    bool flag7;
                    if (flag)
                    {
                        bool flag2 = LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic<FSharpOption<long>>(this.powerOnCount, obj.powerOnCount);
                        if (flag2)
                        {
                            bool flag3 = LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic<FSharpOption<long>>(this.hostWrites, obj.hostWrites);
                            if (flag3)
                            {
                                bool flag4 = LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic<FSharpOption<long>>(this.hostReads, obj.hostReads);
                                if (flag4)
                                {
                                    bool flag5 = LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic<FSharpOption<long>>(this.gBytesErased, obj.gBytesErased);
                                    if (flag5)
                                    {
                                        bool flag6 = LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic<FSharpOption<long>>(this.nandWrites, obj.nandWrites);
                                        flag7 = flag6;
                                    }
                                    else
                                    {
                                        flag7 = false;
                                    }
                                }
                                else
                                {
                                    flag7 = false;
                                }
                            }
                            else
                            {
                                flag7 = false;
                            }
                        }
                        else
                        {
                            flag7 = false;
                        }
                    }
                    else
                    {
                        flag7 = false;
                    }
                    if (flag7)
                    {
                        return InfoTypes.SmartInfoEquality(this, obj, null);
                    }
                    return false;
                }
                return false;
            }
            return obj == null;
        }

        /// <summary>
        /// Null or a non-SmartInfo argument gives false; anything else goes through the typed
        /// Equals, which pairs with the GetHashCode() override.
        /// </summary>
        public sealed override bool Equals(object obj)
        {
            InfoTypes.SmartInfo smartInfo = obj as InfoTypes.SmartInfo;
            if (smartInfo != null)
            {
                return this.Equals(smartInfo);
            }
            return false;
        }
    }
}
