/*
 * Declares a native binding to NtQuerySystemInformation and value types that mirror native memory
 * layouts: a 64-bit integer split into halves, an index and weight pair, a duration and count
 * pair, and a record holding two such pairs inline. Native memory is turned into these types by
 * ReadStructure. A generic Tree union with Leaf and Node cases has structural ordering, equality
 * and hashing, and Flatten turns it into a list of its values. HeadDifference and
 * WeightedDifference compute deltas between two samples held as lists, and ScaleByRatio turns a
 * delta ratio into a scaled value. Small singleton function objects and closures with shared
 * ref-cell fields carry list work for the rest of the class.
 */
using System;
using System.Collections;
using System.Diagnostics;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using Microsoft.FSharp.Collections;
using Microsoft.FSharp.Core;
using NtStatus = Renvato.ClockFrequencyWindows.NtStatus;

namespace Renvato.Windows {
  public static partial class ClockFrequency {
    /// <summary>
    /// Binds to the ntdll export. The caller supplies an unmanaged buffer and its length, and
    /// ReturnLength is passed by ref so the native side can write a length back.
    /// </summary>
    [DllImport("ntdll.dll")]
    public static extern NtStatus NtQuerySystemInformation(int SystemInformationClass, IntPtr SystemInformation, uint SystemInformationLength, ref UInt32 ReturnLength);

    /// <summary>
    /// Explicit layout packs all three fields into the same 8 bytes: QuadPart covers them all,
    /// LowPartValue is bytes 0 to 3 and HighPartValue is bytes 4 to 7. On a little-endian machine,
    /// QuadPart 0x0000000100000002 reads as LowPart 2 and HighPart 1.
    /// </summary>
    [Serializable]
    [StructLayout(LayoutKind.Explicit, Size = 8)]
    public struct LargeInteger : IEquatable<LargeInteger>, IStructuralEquatable, IComparable<LargeInteger>, IComparable, IStructuralComparable {
      [FieldOffset(0)]
      public ulong QuadPart;
      [FieldOffset(0)]
      internal uint LowPartValue;
      [FieldOffset(4)]
      internal uint HighPartValue;

      public readonly uint LowPart => LowPartValue;
      public readonly uint HighPart => HighPartValue;

      /// <summary>
      /// Ordering follows the unsigned 64-bit QuadPart first. The half comparisons only run when
      /// QuadPart ties.
      /// </summary>
      public int CompareTo(LargeInteger that) {
        int cmp = QuadPart.CompareTo(that.QuadPart);
        if (cmp != 0) return cmp;
        cmp = LowPartValue.CompareTo(that.LowPartValue);
        if (cmp != 0) return cmp;
        return HighPartValue.CompareTo(that.HighPartValue);
      }
      /// <summary>
      /// The cast unboxes obj, so a null or a non-LargeInteger argument throws instead of returning
      /// an ordering. The comparer overload orders the same way.
      /// </summary>
      public int CompareTo(object obj) => this.CompareTo((LargeInteger)obj);
      public int CompareTo(object obj, IComparer comp) => this.CompareTo((LargeInteger)obj);

      public int GetHashCode(IEqualityComparer comp) {
        int hash = 0;
        // Each step adds a field to a fixed constant and to the previous hash shifted left 6 and
        // right 2, with int wraparound. Order is High, then Low, then QuadPart folded by XOR of
        // its two halves. On the first step hash is 0, so the result is the constant plus
        // HighPart.
        hash = -1640531527 + ((int)HighPartValue + ((hash << 6) + (hash >> 2)));
        hash = -1640531527 + ((int)LowPartValue + ((hash << 6) + (hash >> 2)));
        hash = -1640531527 + (((int)QuadPart ^ (int)(QuadPart >> 32)) + ((hash << 6) + (hash >> 2)));
        return hash;
      }
      public override int GetHashCode() => this.GetHashCode(LanguagePrimitives.GenericEqualityComparer);

      /// <summary>
      /// Equality is field by field on the overlapping views.
      /// </summary>
      public bool EqualsWithComparer(LargeInteger that, IEqualityComparer comp) =>
        QuadPart == that.QuadPart && LowPartValue == that.LowPartValue && HighPartValue == that.HighPartValue;
      /// <summary>
      /// Any object that is not a boxed LargeInteger, including null, is unequal rather than an
      /// error.
      /// </summary>
      public bool Equals(object obj, IEqualityComparer comp) => obj is LargeInteger that ? this.EqualsWithComparer(that, comp) : false;
      public bool Equals(LargeInteger that) =>
        QuadPart == that.QuadPart && LowPartValue == that.LowPartValue && HighPartValue == that.HighPartValue;
      public override bool Equals(object obj) => obj is LargeInteger that ? this.Equals(that) : false;
    }

    /// <summary>
    /// Plain two-field record with default sequential layout, so ReadStructure can fill it from
    /// native memory in declaration order: Index, then Weight.
    /// </summary>
    [Serializable]
    public struct ProcPerfDist : IEquatable<ProcPerfDist>, IStructuralEquatable, IComparable<ProcPerfDist>, IComparable, IStructuralComparable {
      internal uint IndexValue;
      internal uint WeightValue;

      public readonly uint Index => IndexValue;
      public readonly uint Weight => WeightValue;

      /// <summary>
      /// Orders by Index, then by Weight, so (1, 9) sorts before (2, 0).
      /// </summary>
      public int CompareTo(ProcPerfDist that) {
        int cmp = IndexValue.CompareTo(that.IndexValue);
        if (cmp != 0) return cmp;
        return WeightValue.CompareTo(that.WeightValue);
      }
      public int CompareTo(object obj) => this.CompareTo((ProcPerfDist)obj);
      public int CompareTo(object obj, IComparer comp) => this.CompareTo((ProcPerfDist)obj);

      /// <summary>
      /// Mixes Weight first, then Index, with the same shift-and-add step used by LargeInteger.
      /// </summary>
      public int GetHashCode(IEqualityComparer comp) {
        int hash = 0;
        hash = -1640531527 + ((int)WeightValue + ((hash << 6) + (hash >> 2)));
        hash = -1640531527 + ((int)IndexValue + ((hash << 6) + (hash >> 2)));
        return hash;
      }
      public override int GetHashCode() => this.GetHashCode(LanguagePrimitives.GenericEqualityComparer);

      public bool EqualsWithComparer(ProcPerfDist that, IEqualityComparer comp) =>
        IndexValue == that.IndexValue && WeightValue == that.WeightValue;
      public bool Equals(object obj, IEqualityComparer comp) => obj is ProcPerfDist that ? this.EqualsWithComparer(that, comp) : false;
      public bool Equals(ProcPerfDist that) =>
        IndexValue == that.IndexValue && WeightValue == that.WeightValue;
      public override bool Equals(object obj) => obj is ProcPerfDist that ? this.Equals(that) : false;
    }

    /// <summary>
    /// Sequential layout places the 8-byte Duration before the 4-byte Count, matching a native
    /// record read through ReadStructure.
    /// </summary>
    [Serializable]
    public struct ProcPerfHits : IEquatable<ProcPerfHits>, IStructuralEquatable, IComparable<ProcPerfHits>, IComparable, IStructuralComparable {
      internal LargeInteger DurationValue;
      internal uint CountValue;

      public readonly LargeInteger Duration => DurationValue;
      public readonly uint Count => CountValue;

      /// <summary>
      /// Orders by Duration, using LargeInteger's unsigned QuadPart order, and breaks ties on
      /// Count.
      /// </summary>
      public int CompareTo(ProcPerfHits that) {
        int cmp = DurationValue.CompareTo(that.DurationValue, LanguagePrimitives.GenericComparer);
        if (cmp != 0) return cmp;
        return CountValue.CompareTo(that.CountValue);
      }
      public int CompareTo(object obj) => this.CompareTo((ProcPerfHits)obj);
      /// <summary>
      /// Passes the caller's comparer on to the Duration comparison. that.DurationValue is boxed as
      /// an object for that call.
      /// </summary>
      public int CompareTo(object obj, IComparer comp) {
        var that = (ProcPerfHits)obj;
        int cmp = DurationValue.CompareTo(that.DurationValue, comp);
        if (cmp != 0) return cmp;
        return CountValue.CompareTo(that.CountValue);
      }

      /// <summary>
      /// Count is mixed first, then the Duration hash computed with the same comparer.
      /// </summary>
      public int GetHashCode(IEqualityComparer comp) {
        int hash = 0;
        hash = -1640531527 + ((int)CountValue + ((hash << 6) + (hash >> 2)));
        hash = -1640531527 + (DurationValue.GetHashCode(comp) + ((hash << 6) + (hash >> 2)));
        return hash;
      }
      public override int GetHashCode() => this.GetHashCode(LanguagePrimitives.GenericEqualityComparer);

      /// <summary>
      /// Duration must match under the given comparer and Count exactly.
      /// </summary>
      public bool EqualsWithComparer(ProcPerfHits that, IEqualityComparer comp) =>
        DurationValue.EqualsWithComparer(that.DurationValue, comp) && CountValue == that.CountValue;
      public bool Equals(object obj, IEqualityComparer comp) => obj is ProcPerfHits that ? this.EqualsWithComparer(that, comp) : false;
      public bool Equals(ProcPerfHits that) =>
        DurationValue.Equals(that.DurationValue) && CountValue == that.CountValue;
      public override bool Equals(object obj) => obj is ProcPerfHits that ? this.Equals(that) : false;
    }

    /// <summary>
    /// ByValArray with SizeConst 2 makes marshaling read exactly two ProcPerfHits stored inline
    /// after Kind and Status, and allocate States as a two-element array.
    /// </summary>
    [Serializable]
    public struct ProcPerfStates : IEquatable<ProcPerfStates>, IStructuralEquatable, IComparable<ProcPerfStates>, IComparable, IStructuralComparable {
      internal uint KindValue;
      internal uint StatusValue;
      [MarshalAs(UnmanagedType.ByValArray, SizeConst = 2)]
      public ProcPerfHits[] States;

      public readonly uint Kind => KindValue;
      public readonly uint Status => StatusValue;

      /// <summary>
      /// Orders by Kind, then Status, then States element by element through F# generic comparison.
      /// </summary>
      public int CompareTo(ProcPerfStates that) {
        int cmp = KindValue.CompareTo(that.KindValue);
        if (cmp != 0) return cmp;
        cmp = StatusValue.CompareTo(that.StatusValue);
        if (cmp != 0) return cmp;
        // F# generic comparison walks the arrays structurally, so two States arrays holding equal
        // hits compare as 0 even when they are different array objects.
        return LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(LanguagePrimitives.GenericComparer, States, that.States);
      }
      public int CompareTo(object obj) => this.CompareTo((ProcPerfStates)obj);
      public int CompareTo(object obj, IComparer comp) {
        var that = (ProcPerfStates)obj;
        int cmp = KindValue.CompareTo(that.KindValue);
        if (cmp != 0) return cmp;
        cmp = StatusValue.CompareTo(that.StatusValue);
        if (cmp != 0) return cmp;
        return LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(comp, States, that.States);
      }

      /// <summary>
      /// The array hash is mixed first, then Status, then Kind. Arrays with equal elements
      /// therefore hash alike, which keeps hashing consistent with the structural Equals.
      /// </summary>
      public int GetHashCode(IEqualityComparer comp) {
        int hash = 0;
        hash = -1640531527 + (LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic(comp, States) + ((hash << 6) + (hash >> 2)));
        hash = -1640531527 + ((int)StatusValue + ((hash << 6) + (hash >> 2)));
        hash = -1640531527 + ((int)KindValue + ((hash << 6) + (hash >> 2)));
        return hash;
      }
      public override int GetHashCode() => this.GetHashCode(LanguagePrimitives.GenericEqualityComparer);

      public bool EqualsWithComparer(ProcPerfStates that, IEqualityComparer comp) =>
        KindValue == that.KindValue && StatusValue == that.StatusValue
        && LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic(comp, States, that.States);
      public bool Equals(object obj, IEqualityComparer comp) => obj is ProcPerfStates that ? this.EqualsWithComparer(that, comp) : false;
      /// <summary>
      /// States is compared by content through F# generic equality, not by reference.
      /// </summary>
      public bool Equals(ProcPerfStates that) =>
        KindValue == that.KindValue && StatusValue == that.StatusValue
        && LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic(States, that.States);
      public override bool Equals(object obj) => obj is ProcPerfStates that ? this.Equals(that) : false;
    }

    /// <summary>
    /// Union with two cases, Leaf holding one value and Node holding an F# list of child trees. The
    /// base constructor is internal, so only the nested Leaf and Node types derive from it, and
    /// NewLeaf and NewNode are the public ways to build one.
    /// </summary>
    [Serializable]
    [DebuggerDisplay("{__DebugDisplay(),nq}")]
    public abstract class Tree<t> : IEquatable<Tree<t>>, IStructuralEquatable, IComparable<Tree<t>>, IComparable, IStructuralComparable {
      internal Tree() { }
      public static Tree<t> NewLeaf(t item) => new Tree<t>.Leaf(item);
      public bool IsLeaf => this is Tree<t>.Leaf;
      public static Tree<t> NewNode(FSharpList<Tree<t>> items) => new Node(items);
      public bool IsNode => this is Tree<t>.Node;
      /// <summary>
      /// Tag is 0 for Leaf and 1 for Node. Ordering and hashing both use it to tell the cases
      /// apart.
      /// </summary>
      public int Tag => this is Tree<t>.Node ? 1 : 0;

      /// <summary>
      /// Builds the debugger text from a printf-style format string fetched by number from
      /// ResourceDecoder and applied to this tree.
      /// </summary>
      [SpecialName]
      internal object __DebugDisplay() =>
        ExtraTopLevelOperators.PrintFormatToString<FSharpFunc<Tree<t>, string>>(
          new PrintfFormat<FSharpFunc<Tree<t>, string>, Unit, string, string, string>(ResourceDecoder.LookupString(-1293242284))).Invoke(this);

      public override string ToString() =>
        ExtraTopLevelOperators.PrintFormatToString<FSharpFunc<Tree<t>, string>>(
          new PrintfFormat<FSharpFunc<Tree<t>, string>, Unit, string, string, Tree<t>>(ResourceDecoder.LookupString(-1293266506))).Invoke(this);

      /// <summary>
      /// A null tree sorts before any non-null one. Trees of different cases are ordered by Tag
      /// difference, so any Leaf sorts before any Node (0 - 1 = -1). Two leaves compare their
      /// values, and two nodes compare their child lists structurally, which recurses into child
      /// trees.
      /// </summary>
      public int CompareTo(Tree<t> that) =>
        this is not null ?
          that is not null ?
            this.Tag == that.Tag ?
              this is Tree<t>.Leaf l ?
                LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(LanguagePrimitives.GenericComparer, l.item, ((Tree<t>.Leaf)that).item)
              : ((Node)this).item.CompareTo(((Node)that).item, LanguagePrimitives.GenericComparer)
            : this.Tag - that.Tag
          : 1
        : that is not null ? -1
        : 0;
      public int CompareTo(object obj) => this.CompareTo((Tree<t>)obj);

      /// <summary>
      /// Same decision path as the typed CompareTo, but the caller's comparer is threaded into the
      /// leaf-value and child-list comparisons.
      /// </summary>
      public int CompareTo(object obj, IComparer comp) {
        var that = (Tree<t>)obj;
        return
          this is not null ?
            that is not null ?
              this.Tag == that.Tag ?
                this is Tree<t>.Leaf l ?
                  LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(comp, l.item, ((Tree<t>.Leaf)that).item)
                : ((Node)this).item.CompareTo(((Node)that).item, comp)
              : this.Tag - that.Tag
            : 1
          : that is not null ? -1
          : 0;
      }

      /// <summary>
      /// A leaf hashes as the constant plus its value's hash. A node hashes as the constant plus
      /// its child list's hash plus 64, since (1 &lt;&lt; 6) + (1 &gt;&gt; 2) is 64, which keeps a
      /// node apart from a leaf whose value hashes the same.
      /// </summary>
      public int GetHashCode(IEqualityComparer comp) =>
        this is not null
          ? this is Tree<t>.Leaf l
            ? (-1640531527 + (LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic(comp, l.item) + ((0 << 6) + (0 >> 2))))
            : (-1640531527 + (((Node)this).item.GetHashCode(comp) + ((1 << 6) + (1 >> 2))))
          : 0
        ;
      public sealed override int GetHashCode() => this.GetHashCode(LanguagePrimitives.GenericEqualityComparer);

      /// <summary>
      /// Cases must match before any contents are compared. Nodes compare their child lists through
      /// the list's structural Equals with the same comparer, which recurses down the tree.
      /// </summary>
      public bool EqualsWithComparer(Tree<t> that, IEqualityComparer comp) =>
        this is not null ?
          that is not null ?
            this.Tag == that.Tag ?
              this is Tree<t>.Leaf l ?
                LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic(comp, l.item, ((Tree<t>.Leaf)that).item)
              : ((Node)this).item.Equals((object)((Node)that).item, comp)
            : false
          : false
        : that is null
        ;

      public bool Equals(object obj, IEqualityComparer comp) => obj is Tree<t> that ? this.EqualsWithComparer(that, comp) : false;

      /// <summary>
      /// Leaves compare values and nodes compare child lists through F# generic equality, so two
      /// separately built trees of the same shape and values are equal.
      /// </summary>
      public bool Equals(Tree<t> that) =>
        this is not null ?
          that is not null ?
            this.Tag == that.Tag ?
              this is Tree<t>.Leaf l ?
                LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic(l.item, ((Tree<t>.Leaf)that).item)
              : LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic(((Node)this).item, ((Node)that).item)
            : false
          : false
        : that is null
        ;

      public sealed override bool Equals(object obj) => obj is Tree<t> that ? this.Equals(that) : false;

      /// <summary>
      /// Debugger proxy that hides the raw field and shows the leaf's value as Value.
      /// </summary>
      [SpecialName]
      internal sealed class LeafDebugView {
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        internal Tree<t>.Leaf leaf;
        public LeafDebugView(Tree<t>.Leaf leaf) {
          this.leaf = leaf;
        }
        public t Value => leaf.item;
      }

      /// <summary>
      /// Debugger proxy that shows a node's child list as Children.
      /// </summary>
      [SpecialName]
      internal sealed class NodeDebugView {
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        internal Tree<t>.Node node;
        public NodeDebugView(Tree<t>.Node node) {
          this.node = node;
        }
        public FSharpList<Tree<t>> Children => node.item;
      }

      [Serializable]
      [SpecialName]
      [DebuggerTypeProxy(typeof(Tree<>.LeafDebugView))]
      [DebuggerDisplay("{__DebugDisplay(),nq}")]
      public sealed class Leaf : Tree<t> {
        /// <summary>
        /// Holds the single value of a Leaf. Ordering, hashing and Flatten read it directly.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        internal readonly t item;
        internal Leaf(t item) {
          this.item = item;
        }
        public t Value => item;
      }
      [Serializable]
      [SpecialName]
      [DebuggerTypeProxy(typeof(Tree<>.NodeDebugView))]
      [DebuggerDisplay("{__DebugDisplay(),nq}")]
      public sealed class Node : Tree<t> {
        /// <summary>
        /// Child list of the node. An empty list is allowed, and Flatten turns it into an empty
        /// result.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        internal readonly FSharpList<Tree<t>> item;
        internal Node(FSharpList<Tree<t>> item) {
          this.item = item;
        }
        public FSharpList<Tree<t>> Children => item;
      }
    }

    /// <summary>
    /// A leaf becomes a one-element list. A node maps each child through LeafValuesFunc and
    /// concatenates the results in child order.
    /// </summary>
    public static FSharpList<t> Flatten<t>(Tree<t> tree) =>
      tree is Tree<t>.Leaf leaf ? FSharpList<t>.Cons(leaf.item, FSharpList<t>.Empty) :
      Microsoft.FSharp.Collections.ListModule.Concat(
        Microsoft.FSharp.Collections.ListModule.Map(LeafValuesFunc<t>.Instance, ((Tree<t>.Node)tree).item)
      )
    ;

    /// <summary>
    /// Copies native memory at obj into a new managed object with Marshal.PtrToStructure and
    /// unboxes it as t. The pointer must reference memory laid out like the chosen type. For
    /// ProcPerfStates this also fills the inline two-element States array.
    /// </summary>
    public static t ReadStructure<t>(System.IntPtr obj) {
      Type type = typeof(t);
      Type structType = type.IsGenericType ? type.GetGenericTypeDefinition() : type;
      return LanguagePrimitives.IntrinsicFunctions.UnboxGeneric<t>(Marshal.PtrToStructure(obj, structType));
    }

    /// <summary>
    /// Returns p unchanged when fail is set or diff200 is zero, which avoids a division by zero.
    /// Otherwise p is scaled by diff / diff200 / 100: with diff 150, diff200 100 and p 2000, the
    /// result is 1.5 / 100 * 2000 = 30.
    /// </summary>
    public static double ScaleByRatio(bool fail, ulong diff, ulong diff200, double p) =>
      fail || diff200 == 0 ? p :
      diff / (double)diff200 / 100 * p
    ;

    /// <summary>
    /// Two-argument function object that subtracts the head of previous from the head of current.
    /// Both lists must be non-empty, or Head throws. The ulong subtraction is unchecked, so a
    /// smaller current head wraps around.
    /// </summary>
    [Serializable]
    internal sealed class HeadDifference : OptimizedClosures.FSharpFunc<FSharpList<ulong>, FSharpList<ulong>, ulong> {
      internal HeadDifference() { }
      /// <summary>
      /// A single shared instance is enough because the object holds no state.
      /// </summary>
      internal static readonly HeadDifference Instance = new HeadDifference();
      public override ulong Invoke(FSharpList<ulong> previous, FSharpList<ulong> current) => current.Head - previous.Head;
    }

    [Serializable]
    internal sealed partial class CurrentDistClosure : FSharpFunc<int, FSharpList<FSharpList<ulong>>> {
      /// <summary>
      /// The pointer and error flag are F# ref cells, so writes made through this closure are seen
      /// by whoever else holds the same cells. currentDist is a copy of the struct taken at
      /// construction.
      /// </summary>
      public FSharpRef<IntPtr> currentDistPtr;
      public ProcPerfDist currentDist;
      public FSharpRef<bool> error;
      internal CurrentDistClosure(FSharpRef<IntPtr> currentDistPtr, ProcPerfDist currentDist, FSharpRef<bool> error) {
        this.currentDistPtr = currentDistPtr;
        this.currentDist = currentDist;
        this.error = error;
      }
    }

    /// <summary>
    /// Concatenates two lists of sample lists, keeping the elements of first ahead of those of
    /// second. Its two-argument shape lets it serve directly as a fold or reduce step.
    /// </summary>
    [Serializable]
    internal sealed class AppendLists : OptimizedClosures.FSharpFunc<FSharpList<FSharpList<ulong>>, FSharpList<FSharpList<ulong>>, FSharpList<FSharpList<ulong>>> {
      internal AppendLists() { }
      internal static readonly AppendLists Instance = new AppendLists();
      public override FSharpList<FSharpList<ulong>> Invoke(FSharpList<FSharpList<ulong>> first, FSharpList<FSharpList<ulong>> second) =>
        Operators.op_Append(first, second);
    }

    [Serializable]
    internal sealed partial class LeafValuesFunc<t> : FSharpFunc<Tree<t>, FSharpList<t>> {
      internal LeafValuesFunc() { }
      /// <summary>
      /// Stateless shared instance that Flatten passes to ListModule.Map for each child tree.
      /// </summary>
      internal static readonly LeafValuesFunc<t> Instance = new LeafValuesFunc<t>();
    }

    /// <summary>
    /// Multiplies the head delta by the second element of previous. previous [10; 3] and current
    /// [15; 7] give (15 - 10) * 3 = 15. previous needs at least two elements, and current needs at
    /// least one.
    /// </summary>
    [Serializable]
    internal sealed class WeightedDifference : OptimizedClosures.FSharpFunc<FSharpList<ulong>, FSharpList<ulong>, ulong> {
      internal WeightedDifference() { }
      internal static readonly WeightedDifference Instance = new WeightedDifference();
      public override ulong Invoke(FSharpList<ulong> previous, FSharpList<ulong> current) =>
        (current.Head - previous.Head) * previous.Tail.Head;
    }

    [Serializable]
    internal sealed partial class PrevDistClosure : FSharpFunc<int, FSharpList<FSharpList<ulong>>> {
      /// <summary>
      /// Same shared-cell pattern as CurrentDistClosure, but the pointer cell is prevDistPtr. The
      /// error cell can be shared with other closures so that any of them can set the flag.
      /// </summary>
      public FSharpRef<IntPtr> prevDistPtr;
      public ProcPerfDist currentDist;
      public FSharpRef<bool> error;
      internal PrevDistClosure(FSharpRef<IntPtr> prevDistPtr, ProcPerfDist currentDist, FSharpRef<bool> error) {
        this.prevDistPtr = prevDistPtr;
        this.currentDist = currentDist;
        this.error = error;
      }
    }

    /// <summary>
    /// Same concatenation as AppendLists, as its own singleton function object. first's elements
    /// come before second's.
    /// </summary>
    [Serializable]
    internal sealed class AppendDistLists : OptimizedClosures.FSharpFunc<FSharpList<FSharpList<ulong>>, FSharpList<FSharpList<ulong>>, FSharpList<FSharpList<ulong>>> {
      internal AppendDistLists() { }
      internal static readonly AppendDistLists Instance = new AppendDistLists();
      public override FSharpList<FSharpList<ulong>> Invoke(FSharpList<FSharpList<ulong>> first, FSharpList<FSharpList<ulong>> second) =>
        Operators.op_Append(first, second);
    }
  }
}
