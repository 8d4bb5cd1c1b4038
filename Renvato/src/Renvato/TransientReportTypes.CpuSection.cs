/*
 * Defines immutable record types for the CPU part of a report: one cache level, one
 * vulnerability-mitigation verdict, and a CPU section that groups the model, clocks, socket and
 * core counts, cache levels, ISA features and an optional security section. Each type gives
 * structural equality, hashing and ordering over its fields, in constructor order. Cache levels
 * sort by level and then size, and mitigations sort by ordinal name and then verdict. The CPU
 * section compares model, base clock and max clock itself and passes the remaining fields to
 * helper methods on TransientReportTypes. Properties carry fixed JSON names, and ToString renders
 * each record through a format string fetched from ResourceDecoder.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Diagnostics;
using System.Diagnostics.CodeAnalysis;
using System.Runtime.CompilerServices;
using Microsoft.FSharp.Core;
using Newtonsoft.Json;
using Renvato;

namespace Renvato
{
    public static partial class TransientReportTypes { 
    public sealed partial class CpuCacheLevel : IEquatable<CpuCacheLevel>, IStructuralEquatable, IComparable<CpuCacheLevel>, IComparable, IStructuralComparable
    {
        /// <summary>
        /// Backing value for the level property and the first sort key in CompareTo.
        /// </summary>
        internal int levelNumber;
        /// <summary>
        /// Backing value for sizeKb; it is the second sort key, used only when levels tie, but it
        /// is mixed into the hash first.
        /// </summary>
        internal int sizeInKb;

        /// <summary>
        /// Keeps this type's fields and properties when the app is trimmed, so reflection-based
        /// JSON serialization can still find them.
        /// </summary>
        [DynamicDependency(DynamicallyAccessedMemberTypes.PublicFields | DynamicallyAccessedMemberTypes.NonPublicFields | DynamicallyAccessedMemberTypes.PublicProperties | DynamicallyAccessedMemberTypes.NonPublicProperties, typeof(CpuCacheLevel))]
        public CpuCacheLevel(int level, int sizeKb)
        {
            levelNumber = level;
            sizeInKb = sizeKb;
        }

        /// <summary>
        /// The JSON name is fixed here, so renaming the C# property does not change the serialized
        /// key.
        /// </summary>
        [JsonProperty("level")]
        [CompilationMapping(SourceConstructFlags.Field, 0)]
        public int level
        {
            [DebuggerNonUserCode]
            get
            {
                return levelNumber;
            }
        }

        [JsonProperty("sizeKb")]
        [CompilationMapping(SourceConstructFlags.Field, 1)]
        public int sizeKb
        {
            [DebuggerNonUserCode]
            get
            {
                return sizeInKb;
            }
        }

        /// <summary>
        /// Formats the record with a printf-style format string fetched by key from
        /// ResourceDecoder; the other two record types in this file use the same key.
        /// </summary>
        public override string ToString()
        {
            return ExtraTopLevelOperators.PrintFormatToString(new Microsoft.FSharp.Core.PrintfFormat<FSharpFunc<CpuCacheLevel, string>, Microsoft.FSharp.Core.Unit, string, string, CpuCacheLevel>(ResourceDecoder.LookupString(-1293266506))).Invoke(this);
        }

        /// <summary>
        /// Orders by level, then by size. A null argument sorts before any instance, so
        /// x.CompareTo(null) returns 1. For example, level 2 against level 1 returns 1 at once, and
        /// two level-2 caches of 256 and 512 KB return -1 from the size step.
        /// </summary>
        public int CompareTo(CpuCacheLevel obj)
        {
            if (this == null)
            {
                if (obj == null)
                {
                    return 0;
                }

                return -1;
            }

            if (obj == null)
                return 1;

            int num = levelNumber;
            int obj2 = obj.levelNumber;
            // Builds -1, 0 or 1 from two booleans rather than subtracting the ints, so values of
            // opposite extreme sign cannot overflow into the wrong sign.
            int num2 = ((num > obj2) ? 1 : 0) - ((num < obj2) ? 1 : 0);
            if (num2 < 0)
            {
                return num2;
            }

            if (0 < num2)
            {
                return num2;
            }

            // Reached only when both levels are equal, so the size alone decides the order.
            num = sizeInKb;
            obj2 = obj.sizeInKb;
            return ((num > obj2) ? 1 : 0) - ((num < obj2) ? 1 : 0);
        }

        /// <summary>
        /// The cast throws InvalidCastException for any object that is not a CpuCacheLevel; a null
        /// argument passes through and gives 1.
        /// </summary>
        public int CompareTo(object obj)
        {
            return CompareTo((CpuCacheLevel)obj);
        }

        /// <summary>
        /// The comparer argument is not consulted; both int fields are compared directly in the
        /// same order as the typed overload.
        /// </summary>
        public int CompareTo(object obj, IComparer comp)
        {
            CpuCacheLevel cpuCacheLevel = (CpuCacheLevel)obj;
            if (this == null)
            {
                if ((CpuCacheLevel)obj == null)
                {
                    return 0;
                }

                return -1;
            }

            if ((CpuCacheLevel)obj == null)
                return 1;

            int num = levelNumber;
            int obj2 = cpuCacheLevel.levelNumber;
            int num2 = ((num > obj2) ? 1 : 0) - ((num < obj2) ? 1 : 0);
            if (num2 < 0)
            {
                return num2;
            }

            if (0 < num2)
            {
                return num2;
            }

            num = sizeInKb;
            obj2 = cpuCacheLevel.sizeInKb;
            return ((num > obj2) ? 1 : 0) - ((num < obj2) ? 1 : 0);
        }

        /// <summary>
        /// Mixes sizeInKb and then levelNumber into a running value with shifts and an added
        /// constant. Arithmetic wraps silently in the default unchecked context. It uses the same
        /// two fields as Equals, so equal records always get equal hashes.
        /// </summary>
        public int GetHashCode(IEqualityComparer comp)
        {
            if (this != null)
            {
                int num = 0;
                num = -1640531527 + (sizeInKb + ((num << 6) + (num >> 2)));
                num = -1640531527 + (levelNumber + ((num << 6) + (num >> 2)));
                return num;
            }

            return 0;
        }

        /// <summary>
        /// Delegates to the comparer overload with the F# generic equality comparer; that overload
        /// ignores the comparer, so both give the same value.
        /// </summary>
        public sealed override int GetHashCode()
        {
            return GetHashCode(LanguagePrimitives.GenericEqualityComparer);
        }

        /// <summary>
        /// True only when both level and size match; a non-null instance never equals null. The
        /// comparer is not used for the int fields.
        /// </summary>
        public bool Equals(CpuCacheLevel obj, IEqualityComparer comp)
        {
            if (this != null)
            {
                if (obj != null)
                {
                    if (levelNumber == obj.levelNumber)
                    {
                        return sizeInKb == obj.sizeInKb;
                    }

                    return false;
                }

                return false;
            }

            return obj == null;
        }

        /// <summary>
        /// Returns false for null or any other type instead of throwing, unlike CompareTo(object).
        /// </summary>
        public bool Equals(object obj, IEqualityComparer comp)
        {
            if (obj is CpuCacheLevel obj2)
            {
                return Equals(obj2, comp);
            }

            return false;
        }

        /// <summary>
        /// Same field-by-field test as the comparer overload, so both overloads agree for every
        /// pair.
        /// </summary>
        public bool Equals(CpuCacheLevel obj)
        {
            if (this != null)
            {
                if (obj != null)
                {
                    if (levelNumber == obj.levelNumber)
                    {
                        return sizeInKb == obj.sizeInKb;
                    }

                    return false;
                }

                return false;
            }

            return obj == null;
        }

        /// <summary>
        /// Routes through the typed Equals, so Equals and GetHashCode stay consistent for use as
        /// dictionary or set keys.
        /// </summary>
        public sealed override bool Equals(object obj)
        {
            if (obj is CpuCacheLevel obj2)
            {
                return Equals(obj2);
            }

            return false;
        }
    }

    /// <summary>
    /// Pairs a vulnerability name with a verdict string; both are plain strings and may be null.
    /// </summary>
    [Serializable]
    [CompilationMapping(SourceConstructFlags.RecordType)]
    public sealed class CpuMitigation : IEquatable<CpuMitigation>, IStructuralEquatable, IComparable<CpuMitigation>, IComparable, IStructuralComparable
    {
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        internal string vulnerabilityName;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        internal string verdictText;

        /// <summary>
        /// Stores both strings as given, with no null check or trimming, so null fields are
        /// possible and are handled by the comparison and hash code below.
        /// </summary>
        [DynamicDependency(DynamicallyAccessedMemberTypes.PublicFields | DynamicallyAccessedMemberTypes.NonPublicFields | DynamicallyAccessedMemberTypes.PublicProperties | DynamicallyAccessedMemberTypes.NonPublicProperties, typeof(CpuMitigation))]
        public CpuMitigation(string vulnName, string verdict)
        {
            vulnerabilityName = vulnName;
            verdictText = verdict;
        }

        [JsonProperty("vulnName")]
        [CompilationMapping(SourceConstructFlags.Field, 0)]
        public string vulnName
        {
            [DebuggerNonUserCode]
            get
            {
                return vulnerabilityName;
            }
        }

        [JsonProperty("verdict")]
        [CompilationMapping(SourceConstructFlags.Field, 1)]
        public string verdict
        {
            [DebuggerNonUserCode]
            get
            {
                return verdictText;
            }
        }

        /// <summary>
        /// Renders through the same ResourceDecoder format key used by CpuCacheLevel.
        /// </summary>
        public override string ToString()
        {
            return ExtraTopLevelOperators.PrintFormatToString(new Microsoft.FSharp.Core.PrintfFormat<FSharpFunc<CpuMitigation, string>, Microsoft.FSharp.Core.Unit, string, string, CpuMitigation>(ResourceDecoder.LookupString(-1293266506))).Invoke(this);
        }

        /// <summary>
        /// Orders by vulnerability name, then by verdict, using ordinal (culture-insensitive,
        /// case-sensitive) comparison. For example, "Z" sorts before "a" because uppercase code
        /// points are lower. A null string sorts before any non-null string.
        /// </summary>
        public int CompareTo(CpuMitigation obj)
        {
            if (this == null)
            {
                if (obj == null)
                {
                    return 0;
                }

                return -1;
            }

            if (obj == null)
                return 1;

            // string.CompareOrdinal may return any negative or positive value, not just -1 or 1,
            // so callers should test only the sign.
            int num = string.CompareOrdinal(vulnerabilityName, obj.vulnerabilityName);
            if (num < 0)
            {
                return num;
            }

            if (0 < num)
            {
                return num;
            }

            return string.CompareOrdinal(verdictText, obj.verdictText);
        }

        public int CompareTo(object obj)
        {
            return CompareTo((CpuMitigation)obj);
        }

        /// <summary>
        /// Ignores the supplied comparer and repeats the ordinal comparison of the typed overload,
        /// so both overloads give the same order.
        /// </summary>
        public int CompareTo(object obj, IComparer comp)
        {
            CpuMitigation cpuMitigation = (CpuMitigation)obj;
            if (this == null)
            {
                if ((CpuMitigation)obj == null)
                {
                    return 0;
                }

                return -1;
            }

            if ((CpuMitigation)obj == null)
                return 1;

            int num = string.CompareOrdinal(vulnerabilityName, cpuMitigation.vulnerabilityName);
            if (num < 0)
            {
                return num;
            }

            if (0 < num)
            {
                return num;
            }

            return string.CompareOrdinal(verdictText, cpuMitigation.verdictText);
        }

        /// <summary>
        /// Hashes verdictText first and then vulnerabilityName, treating a null string as 0. String
        /// hash codes on .NET can differ from one process run to the next, so these values should
        /// not be persisted or sent elsewhere.
        /// </summary>
        public int GetHashCode(IEqualityComparer comp)
        {
            if (this != null)
            {
                int num = 0;
                int num2 = -1640531527;
                string text = verdictText;
                // The mixed value of the verdict becomes the seed that the name step shifts and
                // adds into.
                int num3 = num2 + (((text == null) ? 0 : text.GetHashCode()) + ((num << 6) + (num >> 2)));
                int num4 = -1640531527;
                text = vulnerabilityName;
                num = num4 + (((text == null) ? 0 : text.GetHashCode()) + ((num3 << 6) + (num3 >> 2)));
                return num;
            }

            return 0;
        }

        public sealed override int GetHashCode()
        {
            return GetHashCode(LanguagePrimitives.GenericEqualityComparer);
        }

        /// <summary>
        /// Uses ordinal string.Equals on both fields, so case differences make two mitigations
        /// unequal and two null names count as equal. The comparer is not consulted.
        /// </summary>
        public bool Equals(CpuMitigation obj, IEqualityComparer comp)
        {
            if (this != null)
            {
                if (obj != null)
                {
                    if (string.Equals(vulnerabilityName, obj.vulnerabilityName))
                    {
                        return string.Equals(verdictText, obj.verdictText);
                    }

                    return false;
                }

                return false;
            }

            return obj == null;
        }

        public bool Equals(object obj, IEqualityComparer comp)
        {
            if (obj is CpuMitigation obj2)
            {
                return Equals(obj2, comp);
            }

            return false;
        }

        public bool Equals(CpuMitigation obj)
        {
            if (this != null)
            {
                if (obj != null)
                {
                    if (string.Equals(vulnerabilityName, obj.vulnerabilityName))
                    {
                        return string.Equals(verdictText, obj.verdictText);
                    }

                    return false;
                }

                return false;
            }

            return obj == null;
        }

        /// <summary>
        /// A null argument or a different type returns false.
        /// </summary>
        public sealed override bool Equals(object obj)
        {
            if (obj is CpuMitigation obj2)
            {
                return Equals(obj2);
            }

            return false;
        }
    }

    /// <summary>
    /// Groups a CPU's description; optional values are F# options, where None is represented at
    /// runtime as null.
    /// </summary>
    [Serializable]
    [CompilationMapping(SourceConstructFlags.RecordType)]
    public sealed class CpuSection : IEquatable<CpuSection>, IStructuralEquatable, IComparable<CpuSection>, IComparable, IStructuralComparable
    {
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        internal FSharpOption<string> modelName;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        internal FSharpOption<int> baseClockMhzValue;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        internal FSharpOption<int> maxClockMhzValue;

        /// <summary>
        /// The one scalar that is not optional, so it always has a value, even when counts are
        /// unknown.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        internal int socketCount;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        internal FSharpOption<int> coreCount;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        internal FSharpOption<int> threadCount;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        internal FSharpOption<string> topologyName;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        internal FSharpOption<int> performanceCoreCount;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        internal FSharpOption<int> efficiencyCoreCount;

        /// <summary>
        /// The constructor stores the caller's arrays as they are, so later changes to those arrays
        /// show through this record and its equality, ordering and hash results.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        internal CpuCacheLevel[] cacheLevelList;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        internal string[] isaFeatureList;

        /// <summary>
        /// Optional nested security details; None means the section is absent.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        internal FSharpOption<CpuSecuritySection> securitySection;

        /// <summary>
        /// Parameter order must match the CompilationMapping field indices 0 to 11 on the
        /// properties below, which give each field's position in the record.
        /// </summary>
        [DynamicDependency(DynamicallyAccessedMemberTypes.PublicFields | DynamicallyAccessedMemberTypes.NonPublicFields | DynamicallyAccessedMemberTypes.PublicProperties | DynamicallyAccessedMemberTypes.NonPublicProperties, typeof(CpuSection))]
        public CpuSection(FSharpOption<string> model, FSharpOption<int> baseClockMhz, FSharpOption<int> maxClockMhz, int sockets, FSharpOption<int> cores, FSharpOption<int> threads, FSharpOption<string> topology, FSharpOption<int> pCoreCount, FSharpOption<int> eCoreCount, CpuCacheLevel[] cacheLevels, string[] isaFeatures, FSharpOption<CpuSecuritySection> security)
        {
            modelName = model;
            baseClockMhzValue = baseClockMhz;
            maxClockMhzValue = maxClockMhz;
            socketCount = sockets;
            coreCount = cores;
            threadCount = threads;
            topologyName = topology;
            performanceCoreCount = pCoreCount;
            efficiencyCoreCount = eCoreCount;
            cacheLevelList = cacheLevels;
            isaFeatureList = isaFeatures;
            securitySection = security;
        }

        [JsonProperty("model")]
        [CompilationMapping(SourceConstructFlags.Field, 0)]
        public FSharpOption<string> model
        {
            [DebuggerNonUserCode]
            get
            {
                return modelName;
            }
        }

        [JsonProperty("baseClockMhz")]
        [CompilationMapping(SourceConstructFlags.Field, 1)]
        public FSharpOption<int> baseClockMhz
        {
            [DebuggerNonUserCode]
            get
            {
                return baseClockMhzValue;
            }
        }

        [JsonProperty("maxClockMhz")]
        [CompilationMapping(SourceConstructFlags.Field, 2)]
        public FSharpOption<int> maxClockMhz
        {
            [DebuggerNonUserCode]
            get
            {
                return maxClockMhzValue;
            }
        }

        [JsonProperty("sockets")]
        [CompilationMapping(SourceConstructFlags.Field, 3)]
        public int sockets
        {
            [DebuggerNonUserCode]
            get
            {
                return socketCount;
            }
        }

        [JsonProperty("cores")]
        [CompilationMapping(SourceConstructFlags.Field, 4)]
        public FSharpOption<int> cores
        {
            [DebuggerNonUserCode]
            get
            {
                return coreCount;
            }
        }

        [JsonProperty("threads")]
        [CompilationMapping(SourceConstructFlags.Field, 5)]
        public FSharpOption<int> threads
        {
            [DebuggerNonUserCode]
            get
            {
                return threadCount;
            }
        }

        [JsonProperty("topology")]
        [CompilationMapping(SourceConstructFlags.Field, 6)]
        public FSharpOption<string> topology
        {
            [DebuggerNonUserCode]
            get
            {
                return topologyName;
            }
        }

        [JsonProperty("pCoreCount")]
        [CompilationMapping(SourceConstructFlags.Field, 7)]
        public FSharpOption<int> pCoreCount
        {
            [DebuggerNonUserCode]
            get
            {
                return performanceCoreCount;
            }
        }

        [JsonProperty("eCoreCount")]
        [CompilationMapping(SourceConstructFlags.Field, 8)]
        public FSharpOption<int> eCoreCount
        {
            [DebuggerNonUserCode]
            get
            {
                return efficiencyCoreCount;
            }
        }

        [JsonProperty("cacheLevels")]
        [CompilationMapping(SourceConstructFlags.Field, 9)]
        public CpuCacheLevel[] cacheLevels
        {
            [DebuggerNonUserCode]
            get
            {
                return cacheLevelList;
            }
        }

        [JsonProperty("isaFeatures")]
        [CompilationMapping(SourceConstructFlags.Field, 10)]
        public string[] isaFeatures
        {
            [DebuggerNonUserCode]
            get
            {
                return isaFeatureList;
            }
        }

        /// <summary>
        /// With None held as null, this setting makes the serializer omit the security key entirely
        /// when there is no security section; the other option-typed properties have no such
        /// setting.
        /// </summary>
        [JsonProperty("security", NullValueHandling = NullValueHandling.Ignore)]
        [CompilationMapping(SourceConstructFlags.Field, 11)]
        public FSharpOption<CpuSecuritySection> security
        {
            [DebuggerNonUserCode]
            get
            {
                return securitySection;
            }
        }

        /// <summary>
        /// Uses the shared ResourceDecoder format key, like the other two records.
        /// </summary>
        public override string ToString()
        {
            return ExtraTopLevelOperators.PrintFormatToString(new Microsoft.FSharp.Core.PrintfFormat<FSharpFunc<CpuSection, string>, Microsoft.FSharp.Core.Unit, string, string, CpuSection>(ResourceDecoder.LookupString(-1293266506))).Invoke(this);
        }

        /// <summary>
        /// Compares model, then base clock, then max clock with F# generic comparison, in which
        /// None sorts before any Some value; for example, an unknown base clock sorts before Some
        /// 2400. The first nonzero result is returned.
        /// </summary>
        public int CompareTo(CpuSection obj)
        {
            if (this == null)
            {
                if (obj == null)
                {
                    return 0;
                }

                return -1;
            }

            if (obj == null)
                return 1;

            int num = Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(LanguagePrimitives.GenericComparer, modelName, obj.modelName);
            if (num < 0)
            {
                return num;
            }

            if (0 < num)
            {
                return num;
            }

            int num2 = Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(LanguagePrimitives.GenericComparer, baseClockMhzValue, obj.baseClockMhzValue);
            if (num2 < 0)
            {
                return num2;
            }

            if (0 < num2)
            {
                return num2;
            }

            int num3 = Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(LanguagePrimitives.GenericComparer, maxClockMhzValue, obj.maxClockMhzValue);
            if (num3 < 0)
            {
                return num3;
            }

            if (0 < num3)
            {
                return num3;
            }

            // All remaining ordering, after the first three fields tie, is decided by this helper
            // on TransientReportTypes with the default comparer path.
            return TransientReportTypes.CompareCpuSectionsCounts(this, obj, null);
        }

        public int CompareTo(object obj)
        {
            return CompareTo((CpuSection)obj);
        }

        /// <summary>
        /// Same order as the typed overload for the first three fields, but passes the supplied
        /// comparer into each comparison.
        /// </summary>
        public int CompareTo(object obj, IComparer comp)
        {
            CpuSection cpuSection = (CpuSection)obj;
            if (this == null)
            {
                if ((CpuSection)obj == null)
                {
                    return 0;
                }

                return -1;
            }

            if ((CpuSection)obj == null)
                return 1;

            int num = Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(comp, modelName, cpuSection.modelName);
            if (num < 0)
            {
                return num;
            }

            if (0 < num)
            {
                return num;
            }

            int num2 = Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(comp, baseClockMhzValue, cpuSection.baseClockMhzValue);
            if (num2 < 0)
            {
                return num2;
            }

            if (0 < num2)
            {
                return num2;
            }

            int num3 = Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(comp, maxClockMhzValue, cpuSection.maxClockMhzValue);
            if (num3 < 0)
            {
                return num3;
            }

            if (0 < num3)
            {
                return num3;
            }

            // When the first three fields tie, this uses a different helper from the typed
            // overload and hands it the caller's comparer.
            return TransientReportTypes.CompareCpuSections(comp, this, cpuSection, null);
        }

        /// <summary>
        /// The whole hash is computed by a helper on TransientReportTypes with the given comparer;
        /// a non-null instance never hashes here directly.
        /// </summary>
        public int GetHashCode(IEqualityComparer comp)
        {
            if (this != null)
            {
                return TransientReportTypes.GetCpuSectionHashCode(comp, this, null);
            }

            return 0;
        }

        /// <summary>
        /// Supplies the F# generic equality comparer, so default hashing follows F# structural
        /// rules for the option and array fields.
        /// </summary>
        public sealed override int GetHashCode()
        {
            return GetHashCode(LanguagePrimitives.GenericEqualityComparer);
        }

        /// <summary>
        /// Checks model, base clock, max clock and socket count in that order, stopping at the
        /// first mismatch, then leaves the remaining fields to EqualCpuSectionsWithComparer.
        /// </summary>
        public bool Equals(CpuSection obj, IEqualityComparer comp)
        {
            if (this != null)
            {
                if (obj != null)
                {
                    if (Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic(comp, modelName, obj.modelName))
                    {
                        if (Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic(comp, baseClockMhzValue, obj.baseClockMhzValue))
                        {
                            if (Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic(comp, maxClockMhzValue, obj.maxClockMhzValue))
                            {
                                if (socketCount == obj.socketCount)
                                {
                                    return TransientReportTypes.EqualCpuSectionsWithComparer(this, obj, comp, null);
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

            // Two null references count as equal here; a non-null instance never equals null.
            return obj == null;
        }

        public bool Equals(object obj, IEqualityComparer comp)
        {
            if (obj is CpuSection obj2)
            {
                return Equals(obj2, comp);
            }

            return false;
        }

        /// <summary>
        /// Checks only model and base clock directly, using F# ER equality, then hands the rest to
        /// EqualCpuSections; changing which fields this helper covers changes the result of this
        /// overload.
        /// </summary>
        public bool Equals(CpuSection obj)
        {
            if (this != null)
            {
                if (obj != null)
                {
                    if (Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic(modelName, obj.modelName))
                    {
                        if (Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic(baseClockMhzValue, obj.baseClockMhzValue))
                        {
                            return TransientReportTypes.EqualCpuSections(this, obj, null);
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
        /// A null argument or an object of another type returns false before any field is compared.
        /// </summary>
        public sealed override bool Equals(object obj)
        {
            if (obj is CpuSection obj2)
            {
                return Equals(obj2);
            }

            return false;
        }
    } // class end (nested)
    } // module end
}
