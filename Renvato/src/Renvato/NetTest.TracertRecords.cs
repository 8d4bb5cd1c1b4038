/*
 * Defines immutable record types that carry route-trace data: a whole run's targets and rounds,
 * one target's hop strings with round and status flags, and one round's hop records. Data nests
 * one way: TracertRawResults holds a list of TracertRound, and each TracertRound holds a list of
 * TracertHop. Every record fixes its fields in the constructor and exposes them through read-only
 * properties. Equality, hashing and ordering work field by field in declaration order.
 * TracertResultInternal passes its later fields to NetTest helpers for ordering and hashing, and
 * TracertLaunchPath equality rests on a tag value.
 */
using System;
using Microsoft.FSharp.Core;

namespace Renvato
{
  public static partial class NetTest
  {
    internal sealed partial class TracertLaunchPath : System.IEquatable<TracertLaunchPath>, System.Collections.IStructuralEquatable, System.IComparable<TracertLaunchPath>, System.IComparable, System.Collections.IStructuralComparable
    {
      /// <summary>
      /// A null argument or an object of any other type returns false, because the `as` cast yields
      /// null. A matching instance is judged by HasSameTag, which receives the caller's comparer.
      /// </summary>
      public bool Equals(object obj, System.Collections.IEqualityComparer comp)
      {
        var num = this;
        var num2 = obj as NetTest.TracertLaunchPath;
        if (num2 != null) { return num.HasSameTag(num2, comp); }
        return false;
      }
      /// <summary>
      /// A null argument gives false. Otherwise only the _tag values are compared, so any other
      /// state the instances hold has no effect on this result.
      /// </summary>
      public bool Equals(TracertLaunchPath obj)
      {
        if (this == null)
        {
          return obj == null;
        }
        if (obj == null) { return false; }
        return _tag == obj._tag;
      }
      /// <summary>
      /// The `as` cast keeps this from throwing: null or a foreign type gives false, and a matching
      /// instance goes to the typed Equals above.
      /// </summary>
      public sealed override bool Equals(object obj)
      {
        var obj2 = obj as TracertLaunchPath;
        if (obj2 == null) { return false; }
        else
        {
          return this.Equals(obj2);
        }
      }
    }

    /// <summary>
    /// Immutable record for one run: the target list, two optional string lists, and the rounds.
    /// Equality, comparison and hashing all treat these four values structurally, so two separately
    /// built instances with equal contents count as equal.
    /// </summary>
    [Serializable]
    [Microsoft.FSharp.Core.CompilationMapping(Microsoft.FSharp.Core.SourceConstructFlags.RecordType)]
    public sealed class TracertRawResults : System.IEquatable<TracertRawResults>, System.Collections.IStructuralEquatable, System.IComparable<TracertRawResults>, System.IComparable, System.Collections.IStructuralComparable
    {
      /// <summary>
      /// Backing field for targets. It is hidden from the debugger so that only the property
      /// appears; the other backing fields follow the same pattern.
      /// </summary>
      [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
      internal Microsoft.FSharp.Collections.FSharpList<string> targetList;

      /// <summary>
      /// Optional list; F# None is represented as null, and the generic F# intrinsics used below
      /// handle that case.
      /// </summary>
      [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
      internal FSharpOption<Microsoft.FSharp.Collections.FSharpList<string>> targetHostnameList;

      [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
      internal FSharpOption<Microsoft.FSharp.Collections.FSharpList<string>> inputTargetList;

      /// <summary>
      /// The rounds in the order the caller supplied them; list equality and comparison depend on
      /// that order.
      /// </summary>
      [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
      internal Microsoft.FSharp.Collections.FSharpList<TracertRound> roundList;

      /// <summary>
      /// Tells the trimmer to keep this type's public and non-public fields and properties, so
      /// reflection-based code such as the %+A formatter can still find them.
      /// </summary>
      [System.Diagnostics.CodeAnalysis.DynamicDependencyAttribute(System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes.PublicFields |
                                                                  System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes.NonPublicFields |
                                                                  System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes.PublicProperties |
                                                                  System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes.NonPublicProperties, typeof(NetTest.TracertRawResults))]
      public TracertRawResults(Microsoft.FSharp.Collections.FSharpList<string> targets, FSharpOption<Microsoft.FSharp.Collections.FSharpList<string>> targetHostnames, FSharpOption<Microsoft.FSharp.Collections.FSharpList<string>> inputTargets, Microsoft.FSharp.Collections.FSharpList<TracertRound> rounds)
      {
        // The references are stored as given, with no validation or null checks.
        this.targetList = targets;
        this.targetHostnameList = targetHostnames;
        this.inputTargetList = inputTargets;
        this.roundList = rounds;
      }
      /// <summary>
      /// The Field indexes 0–3 give F# reflection the record's field order, which matches the
      /// constructor's parameter order.
      /// </summary>
      [System.Diagnostics.DebuggerNonUserCode]
      [Microsoft.FSharp.Core.CompilationMapping(Microsoft.FSharp.Core.SourceConstructFlags.Field, 0)]
      public Microsoft.FSharp.Collections.FSharpList<string> targets
      {
        get => this.targetList;
      }
      [System.Diagnostics.DebuggerNonUserCode]
      [Microsoft.FSharp.Core.CompilationMapping(Microsoft.FSharp.Core.SourceConstructFlags.Field, 1)]
      public FSharpOption<Microsoft.FSharp.Collections.FSharpList<string>> targetHostnames
      {
        get => this.targetHostnameList;
      }
      [System.Diagnostics.DebuggerNonUserCode]
      [Microsoft.FSharp.Core.CompilationMapping(Microsoft.FSharp.Core.SourceConstructFlags.Field, 2)]
      public FSharpOption<Microsoft.FSharp.Collections.FSharpList<string>> inputTargets
      {
        get => this.inputTargetList;
      }
      [System.Diagnostics.DebuggerNonUserCode]
      [Microsoft.FSharp.Core.CompilationMapping(Microsoft.FSharp.Core.SourceConstructFlags.Field, 3)]
      public Microsoft.FSharp.Collections.FSharpList<TracertRound> rounds
      {
        get => this.roundList;
      }
      /// <summary>
      /// Builds an F# "%+A" formatter typed for this record and applies it to this instance,
      /// producing structured text of the fields. The formatter is rebuilt on each call.
      /// </summary>
      public override string ToString() => Microsoft.FSharp.Core.ExtraTopLevelOperators.PrintFormatToString<Microsoft.FSharp.Core.FSharpFunc<NetTest.TracertRawResults, string>>(
                                             new Microsoft.FSharp.Core.PrintfFormat<Microsoft.FSharp.Core.FSharpFunc<NetTest.TracertRawResults, string>, Microsoft.FSharp.Core.Unit, string, string, NetTest.TracertRawResults>("%+A")).Invoke(this);
      /// <summary>
      /// The comparison is lexicographic over targets, targetHostnames, inputTargets, rounds, and
      /// the first nonzero result wins. For example, targets ["a"] against ["b"] gives a negative
      /// result whatever the rounds hold.
      /// </summary>
      public int CompareTo(TracertRawResults obj)
      {
        if (this == null) { return (obj == null) ? 0 : -1; }
        else
        if (obj == null) { return 1; }
        else
        {
          // F# list comparison goes element by element, and a list that is a prefix of the other
          // sorts first.
          var compare = targetList.CompareTo(obj.targetList, Microsoft.FSharp.Core.LanguagePrimitives.GenericComparer);
          if (compare != 0) return compare;
          // Under F# generic comparison None sorts before any Some, so a record without hostnames
          // orders ahead of one that has them when targets tie.
          compare = Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic<FSharpOption<Microsoft.FSharp.Collections.FSharpList<string>>>(Microsoft.FSharp.Core.LanguagePrimitives.GenericComparer, targetHostnameList, obj.targetHostnameList);
          if (compare != 0) return compare;
          compare = Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic<FSharpOption<Microsoft.FSharp.Collections.FSharpList<string>>>(Microsoft.FSharp.Core.LanguagePrimitives.GenericComparer, inputTargetList, obj.inputTargetList);
          if (compare != 0) return compare;
          return roundList.CompareTo(obj.roundList, Microsoft.FSharp.Core.LanguagePrimitives.GenericComparer);
        }
      }
      /// <summary>
      /// This uses a direct cast, so a non-TracertRawResults argument throws InvalidCastException.
      /// Null casts cleanly and reaches the obj == null branch, which returns 1.
      /// </summary>
      public int CompareTo(object obj) => this.CompareTo((NetTest.TracertRawResults)obj);
      /// <summary>
      /// Same field order as the typed CompareTo, but the caller's comparer is passed to every
      /// field comparison, so it controls how list elements and options are ordered.
      /// </summary>
      public int CompareTo(object obj, System.Collections.IComparer comp)
      {
        var num = this;
        var num2 = (TracertRawResults)obj;
        if (num == null) { return (num2 == null) ? 0 : -1; }
        else
        if (num2 == null) { return 1; }
        else
        {
          // The cast above throws for a foreign type. The `comp` argument governs element
          // comparison inside each list.
          var compare = targetList.CompareTo(num2.targetList, comp);
          if (compare != 0) return compare;
          compare = Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic<FSharpOption<Microsoft.FSharp.Collections.FSharpList<string>>>(comp, targetHostnameList, num2.targetHostnameList);
          if (compare != 0) return compare;
          compare = Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic<FSharpOption<Microsoft.FSharp.Collections.FSharpList<string>>>(comp, inputTargetList, num2.inputTargetList);
          if (compare != 0) return compare;
          return roundList.CompareTo(num2.roundList, comp);
        }
      }
      /// <summary>
      /// Folds the field hashes in reverse declaration order, rounds first and targets last. Each
      /// step adds the field hash to (hash &lt;&lt; 6) + (hash &gt;&gt; 2), then adds a fixed
      /// constant. The int arithmetic wraps on overflow in the default unchecked context.
      /// </summary>
      public int GetHashCode(System.Collections.IEqualityComparer comp)
      {
        if (this == null) { return 0; }
        var hash = 0;
        // Starting from hash = 0, the shifts contribute nothing here. If the rounds hash were 1,
        // the result would be -1640531527 + 1 = -1640531526.
        hash = -1640531527 + (roundList.GetHashCode(comp) + ((hash << 6) + (hash >> 2)));
        hash = -1640531527 + (Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic<FSharpOption<Microsoft.FSharp.Collections.FSharpList<string>>>(comp, inputTargetList) + ((hash << 6) + (hash >> 2)));
        hash = -1640531527 + (Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic<FSharpOption<Microsoft.FSharp.Collections.FSharpList<string>>>(comp, targetHostnameList) + ((hash << 6) + (hash >> 2)));
        // `>>` on int is an arithmetic shift, so a negative running hash stays negative through
        // that term. Reordering these lines changes every hash value.
        hash = -1640531527 + (targetList.GetHashCode(comp) + ((hash << 6) + (hash >> 2)));
        return hash;
      }
      /// <summary>
      /// Uses the F# generic equality comparer, so hashes agree with the structural Equals
      /// overloads; equal records must hash equal for dictionary lookups.
      /// </summary>
      public sealed override int GetHashCode()
      {
        return this.GetHashCode(Microsoft.FSharp.Core.LanguagePrimitives.GenericEqualityComparer);
      }
      /// <summary>
      /// Checks targets, then the two options, then rounds, and stops at the first mismatch. The
      /// caller's comparer decides element equality inside the lists and options.
      /// </summary>
      public bool Equals(TracertRawResults obj, System.Collections.IEqualityComparer comp)
      {
        if (this == null)
        {
          return obj == null;
        }
        if (obj == null) { return false; }
        if (targetList.Equals((object)obj.targetList, comp))
          if (Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic<FSharpOption<Microsoft.FSharp.Collections.FSharpList<string>>>(comp, targetHostnameList, obj.targetHostnameList))
            if (Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic<FSharpOption<Microsoft.FSharp.Collections.FSharpList<string>>>(comp, inputTargetList, obj.inputTargetList))
              return roundList.Equals((object)obj.roundList, comp);
        return false;
      }
      /// <summary>
      /// Unlike CompareTo(object), a foreign type or null gives false here instead of throwing.
      /// </summary>
      public bool Equals(object obj, System.Collections.IEqualityComparer comp)
      {
        var num = this;
        var num2 = obj as NetTest.TracertRawResults;
        if (num2 != null) { return num.Equals(num2, comp); }
        return false;
      }
      /// <summary>
      /// The IEquatable path, used by generic collections. It applies F# ER equality to each field
      /// in declaration order.
      /// </summary>
      public bool Equals(TracertRawResults obj)
      {
        if (this == null)
        {
          return obj == null;
        }
        if (obj == null) { return false; }
        if (Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic<Microsoft.FSharp.Collections.FSharpList<string>>(targetList, obj.targetList))
          if (Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic<FSharpOption<Microsoft.FSharp.Collections.FSharpList<string>>>(targetHostnameList, obj.targetHostnameList))
            if (Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic<FSharpOption<Microsoft.FSharp.Collections.FSharpList<string>>>(inputTargetList, obj.inputTargetList))
              return Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic<Microsoft.FSharp.Collections.FSharpList<TracertRound>>(roundList, obj.roundList);
        return false;
      }
      /// <summary>
      /// A non-matching type or null returns false; a matching instance goes to the typed Equals.
      /// </summary>
      public sealed override bool Equals(object obj)
      {
        var obj2 = obj as TracertRawResults;
        if (obj2 == null) { return false; }
        else
        {
          return this.Equals(obj2);
        }
      }
    }

    /// <summary>
    /// Immutable record for one target: its name, its index, a list of hop strings, a round number,
    /// two status flags and an error text. Equality compares all seven fields directly. Ordering
    /// and hashing handle target and targetIndex inline and pass the rest to NetTest helpers.
    /// </summary>
    [Serializable]
    [Microsoft.FSharp.Core.CompilationMapping(Microsoft.FSharp.Core.SourceConstructFlags.RecordType)]
    public sealed class TracertResultInternal : System.IEquatable<TracertResultInternal>, System.Collections.IStructuralEquatable, System.IComparable<TracertResultInternal>, System.IComparable, System.Collections.IStructuralComparable
    {
      [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
      internal string targetName;

      /// <summary>
      /// Index of this target, compared second after the name when ordering.
      /// </summary>
      [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
      internal int targetPosition;

      /// <summary>
      /// Hop entries kept as plain strings; their order affects equality.
      /// </summary>
      [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
      internal Microsoft.FSharp.Collections.FSharpList<string> hopList;

      [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
      internal uint roundNumber;

      [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
      internal bool reachedTargetFlag;

      [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
      internal bool successFlag;

      /// <summary>
      /// Error text, compared with ordinal string equality, where two nulls count as equal.
      /// </summary>
      [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
      internal string errorText;

      /// <summary>
      /// Keeps fields and properties through trimming so reflection-based formatting and F# record
      /// reflection still work.
      /// </summary>
      [System.Diagnostics.CodeAnalysis.DynamicDependencyAttribute(System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes.PublicFields |
                                                                  System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes.NonPublicFields |
                                                                  System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes.PublicProperties |
                                                                  System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes.NonPublicProperties, typeof(NetTest.TracertResultInternal))]
      public TracertResultInternal(string target, int targetIndex, Microsoft.FSharp.Collections.FSharpList<string> hops, uint round, bool reachedTarget, bool success, string error)
      {
        // The parameters are stored unchanged; no argument is checked.
        this.targetName = target;
        this.targetPosition = targetIndex;
        this.hopList = hops;
        this.roundNumber = round;
        this.reachedTargetFlag = reachedTarget;
        this.successFlag = success;
        this.errorText = error;
      }
      /// <summary>
      /// The CompilationMapping indexes 0–6 record the field order for F# reflection, matching the
      /// constructor's parameters.
      /// </summary>
      [System.Diagnostics.DebuggerNonUserCode]
      [Microsoft.FSharp.Core.CompilationMapping(Microsoft.FSharp.Core.SourceConstructFlags.Field, 0)]
      public string target
      {
        get => this.targetName;
      }
      [System.Diagnostics.DebuggerNonUserCode]
      [Microsoft.FSharp.Core.CompilationMapping(Microsoft.FSharp.Core.SourceConstructFlags.Field, 1)]
      public int targetIndex
      {
        get => this.targetPosition;
      }
      [System.Diagnostics.DebuggerNonUserCode]
      [Microsoft.FSharp.Core.CompilationMapping(Microsoft.FSharp.Core.SourceConstructFlags.Field, 2)]
      public Microsoft.FSharp.Collections.FSharpList<string> hops
      {
        get => this.hopList;
      }
      [System.Diagnostics.DebuggerNonUserCode]
      [Microsoft.FSharp.Core.CompilationMapping(Microsoft.FSharp.Core.SourceConstructFlags.Field, 3)]
      public uint round
      {
        get => this.roundNumber;
      }
      [System.Diagnostics.DebuggerNonUserCode]
      [Microsoft.FSharp.Core.CompilationMapping(Microsoft.FSharp.Core.SourceConstructFlags.Field, 4)]
      public bool reachedTarget
      {
        get => this.reachedTargetFlag;
      }
      [System.Diagnostics.DebuggerNonUserCode]
      [Microsoft.FSharp.Core.CompilationMapping(Microsoft.FSharp.Core.SourceConstructFlags.Field, 5)]
      public bool success
      {
        get => this.successFlag;
      }
      [System.Diagnostics.DebuggerNonUserCode]
      [Microsoft.FSharp.Core.CompilationMapping(Microsoft.FSharp.Core.SourceConstructFlags.Field, 6)]
      public string error
      {
        get => this.errorText;
      }
      /// <summary>
      /// Produces "%+A" structured text of this record through a formatter built on each call.
      /// </summary>
      public override string ToString() => Microsoft.FSharp.Core.ExtraTopLevelOperators.PrintFormatToString<Microsoft.FSharp.Core.FSharpFunc<Renvato.NetTest.TracertResultInternal, string>>(
                                             new Microsoft.FSharp.Core.PrintfFormat<Microsoft.FSharp.Core.FSharpFunc<NetTest.TracertResultInternal, string>, Microsoft.FSharp.Core.Unit, string, string, NetTest.TracertResultInternal>("%+A")).Invoke(this);
      /// <summary>
      /// Orders first by target name, then by targetIndex. Only when both tie does
      /// NetTest.CompareTracertResults decide, receiving both records and null.
      /// </summary>
      public int CompareTo(TracertResultInternal obj)
      {
        if (this == null) { return (obj == null) ? 0 : -1; }
        else
        if (obj == null) { return 1; }
        else
        {
          var compare = 0;
          // Ordinal comparison looks at character codes and ignores culture, so "B" (66) sorts
          // before "a" (97). A null name sorts before any non-null name. The raw difference is
          // returned, not clamped to -1 or 1.
          compare = string.CompareOrdinal(targetName, obj.targetName);
          if (compare < 0) return compare; else if (compare > 0) return compare; else
          {
            var compare_inner_1 = targetPosition;
            var compare_inner_2 = obj.targetPosition;
            // (a > b) - (a < b) yields -1, 0 or 1 without subtracting the values. For 3 against 5
            // it gives 0 - 1 = -1. For int.MinValue against 1 it still gives -1, where a - b would
            // overflow.
            compare = (compare_inner_1 > compare_inner_2 ? 1 : 0) - (compare_inner_1 < compare_inner_2 ? 1 : 0);
            if (compare < 0) return compare; else if (compare > 0) return compare; else
            return NetTest.CompareTracertResults(this, obj, null);
          }
        }
      }
      /// <summary>
      /// A direct cast: a foreign type throws InvalidCastException, and null becomes a null
      /// argument that compares as less than this instance (result 1).
      /// </summary>
      public int CompareTo(object obj) => this.CompareTo((NetTest.TracertResultInternal)obj);
      /// <summary>
      /// The name and index steps ignore `comp`. The comparer reaches only
      /// NetTest.CompareTracertResultsWithComparer, which receives it along with both records and
      /// null.
      /// </summary>
      public int CompareTo(object obj, System.Collections.IComparer comp)
      {
        var num = this;
        var num2 = (TracertResultInternal)obj;
        if (num == null) { return (num2 == null) ? 0 : -1; }
        else
        if (num2 == null) { return 1; }
        else
        {
          var compare = 0;
          compare = string.CompareOrdinal(targetName, num2.targetName);
          if (compare < 0) return compare; else if (compare > 0) return compare; else
          {
            var compare_inner_13 = targetPosition;
            var compare_inner_14 = num2.targetPosition;
            compare = (compare_inner_13 > compare_inner_14 ? 1 : 0) - (compare_inner_13 < compare_inner_14 ? 1 : 0);
            if (compare < 0) return compare; else if (compare > 0) return compare; else
            return NetTest.CompareTracertResultsWithComparer(comp, this, num2, null);
          }
        }
      }
      /// <summary>
      /// Hashing is handed wholly to NetTest.HashTracertResult. Because Equals compares all seven
      /// fields, that helper must return equal hashes for records that are equal there.
      /// </summary>
      public int GetHashCode(System.Collections.IEqualityComparer comp)
      {
        var num = this;
        if (num != null) { return NetTest.HashTracertResult(comp, this, null); }
        return 0;
      }
      /// <summary>
      /// Uses F# generic equality semantics, so the hash agrees with the overloads below.
      /// </summary>
      public sealed override int GetHashCode()
      {
        return this.GetHashCode(Microsoft.FSharp.Core.LanguagePrimitives.GenericEqualityComparer);
      }
      /// <summary>
      /// A foreign type or null gives false instead of throwing.
      /// </summary>
      public bool Equals(object obj, System.Collections.IEqualityComparer comp)
      {
        var num = this;
        var num2 = obj as NetTest.TracertResultInternal;
        if (num2 != null) { return num.Equals(num2, comp); }
        return false;
      }
      /// <summary>
      /// Compares in declaration order and stops at the first difference. The static string.Equals
      /// is ordinal and null-safe. The hop lists use F# ER equality and must match element by
      /// element in the same order.
      /// </summary>
      public bool Equals(TracertResultInternal obj)
      {
        if (this == null)
        {
          return obj == null;
        }
        if (obj == null) { return false; }
        if (string.Equals(targetName, obj.targetName))
          if (targetPosition == obj.targetPosition)
            if (Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic<Microsoft.FSharp.Collections.FSharpList<System.String>>(hopList, obj.hopList))
              if (roundNumber == obj.roundNumber)
                if (reachedTargetFlag == obj.reachedTargetFlag)
                  if (successFlag == obj.successFlag)
                    return string.Equals(errorText, obj.errorText);
        return false;
      }
      /// <summary>
      /// Same checks as the typed Equals, except that the hop lists are compared with the caller's
      /// comparer. Strings and scalar fields ignore `comp`.
      /// </summary>
      public bool Equals(TracertResultInternal obj, System.Collections.IEqualityComparer comp)
      {
        var num = this;
        var num2 = obj;
        // Each nested test returns false on a mismatch. A null argument against a non-null
        // instance returns false.
        if (num != null) { if (num2 != null) { if (string.Equals(num.targetName, num2.targetName)) { if (num.targetPosition == num2.targetPosition) { if (num.hopList.Equals((object)num2.hopList, comp)) { if (num.roundNumber == num2.roundNumber) { if (num.reachedTargetFlag == num2.reachedTargetFlag) { if (num.successFlag == num2.successFlag) { return string.Equals(num.errorText, num2.errorText); } else return false; } else return false; } else return false; } else return false; } else return false; } else return false; } else return false; } else return num2 == null;
      }
      /// <summary>
      /// A non-matching type or null returns false; a matching instance goes to the typed Equals.
      /// </summary>
      public sealed override bool Equals(object obj)
      {
        var obj2 = obj as TracertResultInternal;
        if (obj2 == null) { return false; }
        else
        {
          return this.Equals(obj2);
        }
      }

    }

    [Serializable]
    [Microsoft.FSharp.Core.CompilationMapping(Microsoft.FSharp.Core.SourceConstructFlags.RecordType)]
    public sealed partial class TracertRound : System.IEquatable<TracertRound>, System.Collections.IStructuralEquatable, System.IComparable<TracertRound>, System.IComparable, System.Collections.IStructuralComparable
    {
      /// <summary>
      /// Immutable record for one round, holding hop records. The backing field names do not match
      /// what they store: Host holds target, RoundIndex holds targetIndex, Timeout holds round,
      /// HasReachedTarget holds reachedTarget, and IsFinal holds success. Code that touches the
      /// fields directly must follow this mapping.
      /// </summary>
      [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
      internal string Host;

      [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
      internal int RoundIndex;

      /// <summary>
      /// Holds the constructor's `round` value and is exposed as the `round` property.
      /// </summary>
      [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
      internal uint Timeout;

      [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
      internal bool HasReachedTarget;

      /// <summary>
      /// Holds the constructor's `success` value and is exposed as the `success` property.
      /// </summary>
      [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
      internal bool IsFinal;

      /// <summary>
      /// The round's hop records. TracertRawResults compares and hashes its round list through
      /// these records.
      /// </summary>
      [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
      internal Microsoft.FSharp.Collections.FSharpList<TracertHop> Hops;

      /// <summary>
      /// Preserves this record's fields and properties through trimming for reflection-based use.
      /// </summary>
      [System.Diagnostics.CodeAnalysis.DynamicDependencyAttribute(System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes.PublicFields |
                                                                  System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes.NonPublicFields |
                                                                  System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes.PublicProperties |
                                                                  System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes.NonPublicProperties, typeof(NetTest.TracertRound))]
      public TracertRound(string target, int targetIndex, uint round, bool reachedTarget, bool success, Microsoft.FSharp.Collections.FSharpList<TracertHop> hops)
      {
        // The constructor assigns by position into the differently named fields; the values are
        // stored unchanged.
        this.Host = target;
        this.RoundIndex = targetIndex;
        this.Timeout = round;
        this.HasReachedTarget = reachedTarget;
        this.IsFinal = success;
        this.Hops = hops;
      }
      /// <summary>
      /// Each property returns the field that the constructor filled from the parameter of the same
      /// name, so property names, not field names, describe the data.
      /// </summary>
      [System.Diagnostics.DebuggerNonUserCode]
      [Microsoft.FSharp.Core.CompilationMapping(Microsoft.FSharp.Core.SourceConstructFlags.Field, 0)]
      public string target
      {
        get => this.Host;
      }
      [System.Diagnostics.DebuggerNonUserCode]
      [Microsoft.FSharp.Core.CompilationMapping(Microsoft.FSharp.Core.SourceConstructFlags.Field, 1)]
      public int targetIndex
      {
        get => this.RoundIndex;
      }
      [System.Diagnostics.DebuggerNonUserCode]
      [Microsoft.FSharp.Core.CompilationMapping(Microsoft.FSharp.Core.SourceConstructFlags.Field, 2)]
      public uint round
      {
        get => this.Timeout;
      }
      [System.Diagnostics.DebuggerNonUserCode]
      [Microsoft.FSharp.Core.CompilationMapping(Microsoft.FSharp.Core.SourceConstructFlags.Field, 3)]
      public bool reachedTarget
      {
        get => this.HasReachedTarget;
      }
      [System.Diagnostics.DebuggerNonUserCode]
      [Microsoft.FSharp.Core.CompilationMapping(Microsoft.FSharp.Core.SourceConstructFlags.Field, 4)]
      public bool success
      {
        get => this.IsFinal;
      }
      [System.Diagnostics.DebuggerNonUserCode]
      [Microsoft.FSharp.Core.CompilationMapping(Microsoft.FSharp.Core.SourceConstructFlags.Field, 5)]
      public Microsoft.FSharp.Collections.FSharpList<TracertHop> hops
      {
        get => this.Hops;
      }
      /// <summary>
      /// Structured "%+A" text of this round and its hops, produced by a formatter built on each
      /// call.
      /// </summary>
      public override string ToString() => Microsoft.FSharp.Core.ExtraTopLevelOperators.PrintFormatToString<Microsoft.FSharp.Core.FSharpFunc<NetTest.TracertRound, string>>(
                                             new Microsoft.FSharp.Core.PrintfFormat<Microsoft.FSharp.Core.FSharpFunc<NetTest.TracertRound, string>, Microsoft.FSharp.Core.Unit, string, string, NetTest.TracertRound>("%+A")).Invoke(this);
    }
  }
}
