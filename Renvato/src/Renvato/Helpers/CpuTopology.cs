/*
 * Derives optional processor counts from BraveBex.ProcessorInfo messages and defines
 * ProcessorSummary, a record of five optional counts with structural equality, hashing and
 * ordering. GetCores, GetCoreCount and GetThreadCount turn a null processor or a non-positive
 * value into None. Small stateless function classes wrap these helpers and a few core predicates
 * as F# function values, so they can be handed to collection functions. CompareSummaries and
 * CompareSummariesWith fix the field order for ordering summaries, and ProcessorSummary's equality
 * and hashing walk the same five fields.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Diagnostics;
using System.Diagnostics.CodeAnalysis;
using Microsoft.FSharp.Collections;
using Microsoft.FSharp.Core;

namespace Renvato.Helpers;

public static partial class CpuTopology
{
    public static CpuTopology.ProcessorSummary Summary
    {
        get
        {
            // Every read hands back whatever CpuTopologyDefaults.EmptyProcessorSummary holds;
            // nothing is computed from live processor data here.
            return CpuTopologyDefaults.EmptyProcessorSummary;
        }
    }

    /// <summary>
    /// Function value that maps a core to its CoreTypeValue, for use as a key selector when
    /// grouping or sorting cores.
    /// </summary>
    [global::System.Serializable]
    internal sealed class CoreIdSelector : FSharpFunc<BraveBex.CoreInfo, int>
    {
        [global::System.Diagnostics.DebuggerNonUserCode]
        internal CoreIdSelector()
        {
        }

        /// <summary>
        /// The class holds no state, so one shared instance serves every caller.
        /// </summary>
        internal static readonly CpuTopology.CoreIdSelector Instance = new CpuTopology.CoreIdSelector();

        public override int Invoke(BraveBex.CoreInfo core)
        {
            return core.CoreTypeValue;
        }
    }

    /// <summary>
    /// Two-argument comparer over (key, cores) tuples that orders keys from largest to smallest and
    /// ignores the core sequences.
    /// </summary>
    [global::System.Serializable]
    internal sealed class DescendingTupleComparer : OptimizedClosures.FSharpFunc<global::System.Tuple<int, global::System.Collections.Generic.IEnumerable<BraveBex.CoreInfo>>, global::System.Tuple<int, global::System.Collections.Generic.IEnumerable<BraveBex.CoreInfo>>, int>
    {
        [global::System.Diagnostics.DebuggerNonUserCode]
        internal DescendingTupleComparer()
        {
        }

        internal static readonly CpuTopology.DescendingTupleComparer Instance = new CpuTopology.DescendingTupleComparer();

        public override int Invoke(global::System.Tuple<int, global::System.Collections.Generic.IEnumerable<BraveBex.CoreInfo>> left, global::System.Tuple<int, global::System.Collections.Generic.IEnumerable<BraveBex.CoreInfo>> right)
        {
            // Comparing right against left reverses the natural order. For example, left key 64
            // and right key 32 gives 32.CompareTo(64) = -1, so the 64 tuple sorts first.
            int num = right.Item1.CompareTo(left.Item1);
            // Normalises any CompareTo result to exactly -1, 0 or 1.
            return num == 0 ? 0 : ((num < 0) ? (-1) : 1);
        }
    }

    /// <summary>
    /// Predicate used to drop null ProcessorInfo entries from a sequence before counts are read
    /// from them.
    /// </summary>
    [global::System.Serializable]
    internal sealed class IsNotNullProcessor : FSharpFunc<BraveBex.ProcessorInfo, bool>
    {
        [global::System.Diagnostics.DebuggerNonUserCode]
        internal IsNotNullProcessor()
        {
        }

        internal static readonly CpuTopology.IsNotNullProcessor Instance = new CpuTopology.IsNotNullProcessor();

        public override bool Invoke(BraveBex.ProcessorInfo processor)
        {
            return processor != null;
        }
    }

    /// <summary>
    /// Returns its option argument unchanged, so it can serve as a pass-through function where an
    /// option-to-option mapping is required.
    /// </summary>
    [global::System.Serializable]
    internal sealed class IdentityOption : FSharpFunc<FSharpOption<int>, FSharpOption<int>>
    {
        [global::System.Diagnostics.DebuggerNonUserCode]
        internal IdentityOption()
        {
        }

        internal static readonly CpuTopology.IdentityOption Instance = new CpuTopology.IdentityOption();

        public override FSharpOption<int> Invoke(FSharpOption<int> value)
        {
            return value;
        }
    }

    /// <summary>
    /// True only when CoreTypeValue equals 64, the value LargeGroupSize returns.
    /// </summary>
    [global::System.Serializable]
    internal sealed class Is64WideCore : FSharpFunc<BraveBex.CoreInfo, bool>
    {
        [global::System.Diagnostics.DebuggerNonUserCode]
        internal Is64WideCore()
        {
        }

        internal static readonly CpuTopology.Is64WideCore Instance = new CpuTopology.Is64WideCore();

        public override bool Invoke(BraveBex.CoreInfo core)
        {
            return core.CoreTypeValue == 64;
        }
    }

    /// <summary>
    /// True only when CoreTypeValue equals 32, the value SmallGroupSize returns.
    /// </summary>
    [global::System.Serializable]
    internal sealed class Is32WideCore : FSharpFunc<BraveBex.CoreInfo, bool>
    {
        [global::System.Diagnostics.DebuggerNonUserCode]
        internal Is32WideCore()
        {
        }

        internal static readonly CpuTopology.Is32WideCore Instance = new CpuTopology.Is32WideCore();

        public override bool Invoke(BraveBex.CoreInfo core)
        {
            return core.CoreTypeValue == 32;
        }
    }

    /// <summary>
    /// Wraps GetCoreCount as an F# function value so it can be mapped over processors.
    /// </summary>
    [global::System.Serializable]
    internal sealed class CoreCountSelector : FSharpFunc<BraveBex.ProcessorInfo, FSharpOption<int>>
    {
        [global::System.Diagnostics.DebuggerNonUserCode]
        internal CoreCountSelector()
        {
        }

        internal static readonly CpuTopology.CoreCountSelector Instance = new CpuTopology.CoreCountSelector();

        public override FSharpOption<int> Invoke(BraveBex.ProcessorInfo processor)
        {
            return CpuTopology.GetCoreCount(processor);
        }
    }

    [System.Diagnostics.DebuggerNonUserCode()]
    internal static int LargeGroupSize()
    {
        return 64;
    }

    [System.Diagnostics.DebuggerNonUserCode()]
    internal static int SmallGroupSize()
    {
        return 32;
    }

    /// <summary>
    /// Keeps only strictly positive counts. For example, 8 gives Some 8, while 0 or -1 gives None,
    /// because a null FSharpOption is F#'s None.
    /// </summary>
    internal static FSharpOption<int> ToPositiveOption(int value)
    {
        if (value > 0)
        {
            return FSharpOption<int>.Some(value);
        }
        return null;
    }

    /// <summary>
    /// Wraps GetThreadCount as an F# function value, in the same way CoreCountSelector wraps
    /// GetCoreCount.
    /// </summary>
    [global::System.Serializable]
    internal sealed class ThreadCountSelector : FSharpFunc<BraveBex.ProcessorInfo, FSharpOption<int>>
    {
        [global::System.Diagnostics.DebuggerNonUserCode]
        internal ThreadCountSelector()
        {
        }

        internal static readonly CpuTopology.ThreadCountSelector Instance = new CpuTopology.ThreadCountSelector();

        public override FSharpOption<int> Invoke(BraveBex.ProcessorInfo processor)
        {
            return CpuTopology.GetThreadCount(processor);
        }
    }

    /// <summary>
    /// Returns the processor's CoreInfo entries, or an empty sequence when the processor or its
    /// CoreInfo field is null, so callers can count or iterate without null checks.
    /// </summary>
    internal static IEnumerable<BraveBex.CoreInfo> GetCores(BraveBex.ProcessorInfo processor)
    {
        BraveBex.ProcessorInfo processorInfo = processor;
        Google.Protobuf.Collections.RepeatedField<BraveBex.CoreInfo> repeatedField;
        if (processorInfo == null || (repeatedField = processorInfo.CoreInfo) == null)
        {
            return SeqModule.Empty<BraveBex.CoreInfo>();
        }
        return repeatedField;
    }

    /// <summary>
    /// The reported thread count when positive, else None.
    /// </summary>
    internal static FSharpOption<int> GetThreadCount(BraveBex.ProcessorInfo processor)
    {
        // A null processor also yields None, so callers never have to dereference a missing
        // processor.
        return processor == null ? null : CpuTopology.ToPositiveOption(processor.Threads);
    }

    /// <summary>
    /// Prefers the reported Cores field and falls back to counting CoreInfo entries. For example,
    /// Cores = 0 with 6 entries gives Some 6, and Cores = 0 with no entries gives None.
    /// </summary>
    internal static FSharpOption<int> GetCoreCount(BraveBex.ProcessorInfo processor)
    {
        BraveBex.ProcessorInfo processorInfo = processor;
        if (processorInfo == null)
        {
            return null;
        }
        // The count from GetCores goes through ToPositiveOption, so an empty or missing core list
        // gives None rather than Some 0.
        return ((processorInfo.Cores > 0) ? FSharpOption<int>.Some(processorInfo.Cores) : CpuTopology.ToPositiveOption(SeqModule.Length<BraveBex.CoreInfo>(CpuTopology.GetCores(processorInfo))));
    }

    /// <summary>
    /// Orders summaries field by field in the order core, thread, group, socket and node count, and
    /// the first non-zero comparison decides. For example, equal core counts with thread counts
    /// Some 8 and Some 16 return a negative value. Under F# generic comparison a None count sorts
    /// before any Some count.
    /// </summary>
    internal static int CompareSummaries(CpuTopology.ProcessorSummary left, CpuTopology.ProcessorSummary right, Unit unit)
    {
        IComparer genericComparer = LanguagePrimitives.GenericComparer;
        int num = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic<FSharpOption<int>>(genericComparer, left.coreCount, right.coreCount);
        if (num != 0)
        {
            return num;
        }
        num = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic<FSharpOption<int>>(genericComparer, left.threadCount, right.threadCount);
        if (num != 0)
        {
            return num;
        }
        num = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic<FSharpOption<int>>(genericComparer, left.groupCount, right.groupCount);
        if (num != 0)
        {
            return num;
        }
        num = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic<FSharpOption<int>>(genericComparer, left.socketCount, right.socketCount);
        if (num != 0)
        {
            return num;
        }
        return LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic<FSharpOption<int>>(genericComparer, left.nodeCount, right.nodeCount);
    }

    /// <summary>
    /// Same field order as CompareSummaries, but uses the caller's IComparer so that structural
    /// comparison can pass its own comparer down to each field.
    /// </summary>
    internal static int CompareSummariesWith(IComparer comp, CpuTopology.ProcessorSummary left, CpuTopology.ProcessorSummary right, Unit unit)
    {
        int num = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic<FSharpOption<int>>(comp, left.coreCount, right.coreCount);
        if (num != 0)
        {
            return num;
        }
        num = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic<FSharpOption<int>>(comp, left.threadCount, right.threadCount);
        if (num != 0)
        {
            return num;
        }
        num = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic<FSharpOption<int>>(comp, left.groupCount, right.groupCount);
        if (num != 0)
        {
            return num;
        }
        num = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic<FSharpOption<int>>(comp, left.socketCount, right.socketCount);
        if (num != 0)
        {
            return num;
        }
        return LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic<FSharpOption<int>>(comp, left.nodeCount, right.nodeCount);
    }

    /// <summary>
    /// Record of optional processor counts, where None marks a count that is unknown or was not
    /// positive. Equality, hashing and comparison all use the five count fields and nothing else.
    /// </summary>
    [Serializable]
    [Microsoft.FSharp.Core.CompilationMapping(Microsoft.FSharp.Core.SourceConstructFlags.RecordType)]
    public sealed class ProcessorSummary : IComparable<ProcessorSummary>, IEquatable<ProcessorSummary>, IComparable, IStructuralComparable, IStructuralEquatable
    {
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        internal FSharpOption<int> coreCount;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        internal FSharpOption<int> threadCount;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        internal FSharpOption<int> groupCount;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        internal FSharpOption<int> socketCount;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        internal FSharpOption<int> nodeCount;

        [Microsoft.FSharp.Core.CompilationMapping(Microsoft.FSharp.Core.SourceConstructFlags.Field, 0)]
        public FSharpOption<int> CoreCount
        {
            [DebuggerNonUserCode]
            get
            {
                return coreCount;
            }
        }

        [Microsoft.FSharp.Core.CompilationMapping(Microsoft.FSharp.Core.SourceConstructFlags.Field, 1)]
        public FSharpOption<int> ThreadCount
        {
            [DebuggerNonUserCode]
            get
            {
                return threadCount;
            }
        }

        [Microsoft.FSharp.Core.CompilationMapping(Microsoft.FSharp.Core.SourceConstructFlags.Field, 2)]
        public FSharpOption<int> GroupCount
        {
            [DebuggerNonUserCode]
            get
            {
                return groupCount;
            }
        }

        [Microsoft.FSharp.Core.CompilationMapping(Microsoft.FSharp.Core.SourceConstructFlags.Field, 3)]
        public FSharpOption<int> SocketCount
        {
            [DebuggerNonUserCode]
            get
            {
                return socketCount;
            }
        }

        [Microsoft.FSharp.Core.CompilationMapping(Microsoft.FSharp.Core.SourceConstructFlags.Field, 4)]
        public FSharpOption<int> NodeCount
        {
            [DebuggerNonUserCode]
            get
            {
                return nodeCount;
            }
        }

        /// <summary>
        /// Stores the five options exactly as given. The parameter order (core, thread, group,
        /// socket, node) matches the field indices declared on the properties.
        /// </summary>
        [DynamicDependency((DynamicallyAccessedMemberTypes)1632, typeof(CpuTopology.ProcessorSummary))]
        public ProcessorSummary(FSharpOption<int> CoreCount, FSharpOption<int> ThreadCount, FSharpOption<int> GroupCount, FSharpOption<int> SocketCount, FSharpOption<int> NodeCount)
        {
            coreCount = CoreCount;
            threadCount = ThreadCount;
            groupCount = GroupCount;
            socketCount = SocketCount;
            nodeCount = NodeCount;
        }

        public override string ToString()
        {
            // Formats the record through an F# printf format whose pattern comes from
            // ResourceDecoder.LookupString, with this instance as its single argument.
            return ExtraTopLevelOperators.PrintFormatToString<FSharpFunc<CpuTopology.ProcessorSummary, string>>(new PrintfFormat<FSharpFunc<CpuTopology.ProcessorSummary, string>, Unit, string, string, CpuTopology.ProcessorSummary>(ResourceDecoder.LookupString(-1293266506))).Invoke(this);
        }

        /// <summary>
        /// Treats a null argument as smaller than any summary, so a non-null instance compared with
        /// null returns 1. Otherwise it defers to CompareSummaries.
        /// </summary>
        public int CompareTo(CpuTopology.ProcessorSummary that)
        {
            if (this == null)
            {
                if (that == null)
                {
                    return 0;
                }
                return -1;
            }
            if (that != null)
            {
                return CpuTopology.CompareSummaries(this, that, null);
            }
            return 1;
        }

        public int CompareTo(object obj)
        {
            // The cast throws InvalidCastException when obj is some other type. A null obj casts
            // to null and yields 1.
            return CompareTo((CpuTopology.ProcessorSummary)obj);
        }

        /// <summary>
        /// Used by IStructuralComparable. It applies the same null ordering as CompareTo but
        /// threads comp through CompareSummariesWith.
        /// </summary>
        public int CompareTo(object obj, IComparer comp)
        {
            CpuTopology.ProcessorSummary that = (CpuTopology.ProcessorSummary)obj;
            if (this == null)
            {
                if (obj == null)
                {
                    return 0;
                }
                return -1;
            }
            if (obj != null)
            {
                return CpuTopology.CompareSummariesWith(comp, this, that, null);
            }
            return 1;
        }

        /// <summary>
        /// Folds the field hashes from nodeCount up to coreCount. Each step adds the field hash to
        /// the running value shifted left by 6 plus shifted right by 2, then adds a fixed constant,
        /// so field order affects the result. Summaries that compare equal field by field get equal
        /// hashes, which dictionaries and sets rely on.
        /// </summary>
        public int GetHashCode(IEqualityComparer comp)
        {
            if (this == null)
            {
                return 0;
            }
            int num = 0;
            num = -1640531527 + (LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic<FSharpOption<int>>(comp, nodeCount) + ((num << 6) + (num >> 2)));
            num = -1640531527 + (LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic<FSharpOption<int>>(comp, socketCount) + ((num << 6) + (num >> 2)));
            num = -1640531527 + (LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic<FSharpOption<int>>(comp, groupCount) + ((num << 6) + (num >> 2)));
            num = -1640531527 + (LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic<FSharpOption<int>>(comp, threadCount) + ((num << 6) + (num >> 2)));
            return -1640531527 + (LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic<FSharpOption<int>>(comp, coreCount) + ((num << 6) + (num >> 2)));
        }

        public sealed override int GetHashCode()
        {
            // Uses the F# generic equality comparer, so this hash agrees with Equals(object) for
            // the int option fields.
            return GetHashCode(LanguagePrimitives.GenericEqualityComparer);
        }

        /// <summary>
        /// Compares field by field with the supplied comparer and stops at the first mismatch. Two
        /// null summaries count as equal.
        /// </summary>
        public bool EqualsWith(CpuTopology.ProcessorSummary that, IEqualityComparer comp)
        {
            if (this != null)
            {
                if (that != null)
                {
                    if (LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic<FSharpOption<int>>(comp, coreCount, that.coreCount))
                    {
                        if (LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic<FSharpOption<int>>(comp, threadCount, that.threadCount))
                        {
                            if (LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic<FSharpOption<int>>(comp, groupCount, that.groupCount))
                            {
                                if (LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic<FSharpOption<int>>(comp, socketCount, that.socketCount))
                                {
                                    return LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic<FSharpOption<int>>(comp, nodeCount, that.nodeCount);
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
            return that == null;
        }

        public bool Equals(object obj, IEqualityComparer comp)
        {
            // Any obj that is not a ProcessorSummary, including null, is unequal rather than
            // causing an exception.
            CpuTopology.ProcessorSummary processorSummary = obj as CpuTopology.ProcessorSummary;
            if (processorSummary != null)
            {
                return EqualsWith(processorSummary, comp);
            }
            return false;
        }

        /// <summary>
        /// Field-by-field equality with F# equivalence-relation semantics, checked in the same
        /// order as EqualsWith.
        /// </summary>
        public bool Equals(CpuTopology.ProcessorSummary that)
        {
            if (this != null)
            {
                if (that != null)
                {
                    if (LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic<FSharpOption<int>>(coreCount, that.coreCount))
                    {
                        if (LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic<FSharpOption<int>>(threadCount, that.threadCount))
                        {
                            if (LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic<FSharpOption<int>>(groupCount, that.groupCount))
                            {
                                if (LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic<FSharpOption<int>>(socketCount, that.socketCount))
                                {
                                    return LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic<FSharpOption<int>>(nodeCount, that.nodeCount);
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
            return that == null;
        }

        public sealed override bool Equals(object obj)
        {
            CpuTopology.ProcessorSummary processorSummary = obj as CpuTopology.ProcessorSummary;
            // Non-summary objects and null return false, in line with Equals(object,
            // IEqualityComparer).
            if (processorSummary != null)
            {
                return Equals(processorSummary);
            }
            return false;
        }
    }
}
