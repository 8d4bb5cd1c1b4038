/*
 * Provides field-by-field equality checks for a power transition record and a three-case tagged
 * value for merge decisions (Insert or Replace, each carrying a uint, or Ignore with no payload).
 * The record checks form a chain: EqualsIdentityFields compares its fields and, on a full match,
 * hands off to EqualsTimingFields, then EqualsSettingFields, then EqualsPhaseFields, so a true
 * result means every field group matched. MergeDecision derives its ordering, hashing and equality
 * from the integer Tag first and the uint payload second. Tag itself is decided by type tests on
 * the concrete subclass.
 */
using System;
using System.Diagnostics;
using System.Diagnostics.CodeAnalysis;
using System.Runtime.InteropServices;
using Microsoft.FSharp.Core;

namespace Renvato;

public static partial class PowerTransitionCache
{
  /// <summary>
  /// Checks endTime, category, description, kind, target, label, minimum and maximum in that order
  /// and returns false at the first mismatch. Only when all eight match does it defer to
  /// EqualsPrimaryFields for the final answer. The Unit argument is not read, and the comparer is
  /// only used for the option-typed fields.
  /// </summary>
  internal static bool EqualsLeadingFields(PowerTransitionCache.PowerTransitionRecord left,
      PowerTransitionCache.PowerTransitionRecord right,
      System.Collections.IEqualityComparer comparer, Unit unit)
  {
    // Option fields are compared through F# generic equality with the supplied comparer, so two
    // None values (null options) count as equal. The string fields use ordinal String.Equals,
    // where two null strings are also equal.
    if (global::Microsoft.FSharp.Core.LanguagePrimitives.HashCompare
          .GenericEqualityWithComparerIntrinsic<FSharpOption<global::System.DateTime>
            >(comparer, left.endTime, right.endTime))
    { if (global::System.String.Equals(left.category, right.category))
      { if (global::System.String.Equals(left.description, right.description))
        { if (global::System.String.Equals(left.kind, right.kind))
          { if (global::Microsoft.FSharp.Core.LanguagePrimitives.HashCompare
                  .GenericEqualityWithComparerIntrinsic<FSharpOption<string>>(comparer,
                     left.target,
                     right.target))
            { if (global::Microsoft.FSharp.Core.LanguagePrimitives.HashCompare
                    .GenericEqualityWithComparerIntrinsic<FSharpOption<string>>(comparer,
                       left.label,
                       right.label))
              { if (global::Microsoft.FSharp.Core.LanguagePrimitives.HashCompare
                      .GenericEqualityWithComparerIntrinsic<FSharpOption<long>>(comparer,
                         left.minimum,
                         right.minimum))
                { if (global::Microsoft.FSharp.Core.LanguagePrimitives.HashCompare
                        .GenericEqualityWithComparerIntrinsic<FSharpOption<long>>(comparer,
                           left.maximum,
                           right.maximum))
                  { return PowerTransitionCache.EqualsPrimaryFields(left, right, comparer, null); }
                  return false; }
                return false; }
              return false; }
            return false; }
          return false; }
        return false; }
      return false; }
    // Every nested check that fails falls through to one of these false returns, so any single
    // differing field makes the whole method false.
    return false;
  }

  /// <summary>
  /// Last link of the record equality chain; EqualsSettingFields calls it only after its own fields
  /// have matched. It compares the three option strings, order, key, the phases, contributors and
  /// keywords arrays, and limit, and finishes with expiry. F# generic equality compares arrays
  /// element by element, so two distinct arrays with equal contents match, and a null array matches
  /// only another null.
  /// </summary>
  internal static bool EqualsPhaseFields(PowerTransitionCache.PowerTransitionRecord left,
      PowerTransitionCache.PowerTransitionRecord right, Unit unit)
  {
    // The checks short-circuit in the written order, so a mismatch in origin returns false before
    // any array is walked.
    if (global::Microsoft.FSharp.Core.LanguagePrimitives.HashCompare
          .GenericEqualityERIntrinsic<FSharpOption<string>>(left.origin, right.origin))
    { if (global::Microsoft.FSharp.Core.LanguagePrimitives.HashCompare
            .GenericEqualityERIntrinsic<FSharpOption<string>>(left.scope, right.scope))
      { if (global::Microsoft.FSharp.Core.LanguagePrimitives.HashCompare
              .GenericEqualityERIntrinsic<FSharpOption<string>>(left.detail, right.detail))
        { if (left.order == right.order)
          { if (global::System.String.Equals(left.key, right.key))
            { if (global::Microsoft.FSharp.Core.LanguagePrimitives.HashCompare
                    .GenericEqualityERIntrinsic<global::Renvato.PowerTransitionCache.TransitionPhaseRecord[]>(left.phases,
                       right.phases))
              { if (global::Microsoft.FSharp.Core.LanguagePrimitives
                          .HashCompare
                          .GenericEqualityERIntrinsic<global::Renvato.PowerTransitionCache.TransitionContributorRecord[]
                            >(left.contributors, right.contributors))
                { if (global::Microsoft.FSharp.Core.LanguagePrimitives
                          .HashCompare
                          .GenericEqualityERIntrinsic<string[]>(left.keywords, right.keywords))
                  { if (global::Microsoft.FSharp.Core.LanguagePrimitives
                          .HashCompare
                          .GenericEqualityERIntrinsic<FSharpOption<uint>>(left.limit,
                             right.limit))
                    { return global::System.DateTime.Equals(left.expiry, right.expiry); }
                    return false; }
                  return false; }
                return false; }
              return false; }
            return false; }
          return false; }
        return false; }
      return false; }
    return false;
  }

  /// <summary>
  /// Third link of the chain, reached from EqualsTimingFields. It compares isEnabled, note, tag,
  /// extra, priority, mode, setting, reason and trigger, and on a full match returns whatever
  /// EqualsPhaseFields decides. The Unit parameter is ignored, and callers here pass null for it.
  /// </summary>
  internal static bool EqualsSettingFields(PowerTransitionCache.PowerTransitionRecord left,
      PowerTransitionCache.PowerTransitionRecord right, Unit unit)
  {
    // isEnabled is an optional bool, so None, Some true and Some false are three distinct values.
    // None equals only None.
    if (global::Microsoft.FSharp.Core.LanguagePrimitives.HashCompare
          .GenericEqualityERIntrinsic<FSharpOption<bool>>(left.isEnabled, right.isEnabled))
    { if (global::Microsoft.FSharp.Core.LanguagePrimitives.HashCompare
            .GenericEqualityERIntrinsic<FSharpOption<string>>(left.note, right.note))
      { if (global::System.String.Equals(left.tag, right.tag))
        { if (global::System.String.Equals(left.extra, right.extra))
          { if (left.priority == right.priority)
            { if (global::System.String.Equals(left.mode, right.mode))
              { if (global::System.String.Equals(left.setting, right.setting))
                { if (global::Microsoft.FSharp.Core.LanguagePrimitives
                        .HashCompare
                        .GenericEqualityERIntrinsic<FSharpOption<string>>(left.reason,
                           right.reason))
                  { if (global::Microsoft.FSharp.Core.LanguagePrimitives
                          .HashCompare
                          .GenericEqualityERIntrinsic<FSharpOption<string>>(left.trigger,
                             right.trigger))
                    { return PowerTransitionCache.EqualsPhaseFields(left, right, null); }
                    return false; }
                  return false; }
                return false; }
              return false; }
            return false; }
          return false; }
        return false; }
      return false; }
    return false;
  }

  /// <summary>
  /// Second link of the chain, called by EqualsIdentityFields. It compares label, the four optional
  /// long statistics (minimum, maximum, average, total), path, owner, group and alias. If all of
  /// them match, it passes on to EqualsSettingFields.
  /// </summary>
  internal static bool EqualsTimingFields(PowerTransitionCache.PowerTransitionRecord left,
      PowerTransitionCache.PowerTransitionRecord right, Unit unit)
  {
    if (global::Microsoft.FSharp.Core.LanguagePrimitives.HashCompare
          .GenericEqualityERIntrinsic<FSharpOption<string>>(left.label, right.label))
    { if (global::Microsoft.FSharp.Core.LanguagePrimitives.HashCompare
            .GenericEqualityERIntrinsic<FSharpOption<long>>(left.minimum, right.minimum))
      { if (global::Microsoft.FSharp.Core.LanguagePrimitives.HashCompare
              .GenericEqualityERIntrinsic<FSharpOption<long>>(left.maximum, right.maximum))
        { if (global::Microsoft.FSharp.Core.LanguagePrimitives.HashCompare
                .GenericEqualityERIntrinsic<FSharpOption<long>>(left.average, right.average))
          { if (global::Microsoft.FSharp.Core.LanguagePrimitives
                  .HashCompare
                  .GenericEqualityERIntrinsic<FSharpOption<long>>(left.total, right.total))
            { if (global::System.String.Equals(left.path, right.path))
              { if (global::Microsoft.FSharp.Core.LanguagePrimitives
                      .HashCompare
                      .GenericEqualityERIntrinsic<FSharpOption<string>>(left.owner,
                         right.owner))
                { if (global::Microsoft.FSharp.Core.LanguagePrimitives
                        .HashCompare
                        .GenericEqualityERIntrinsic<FSharpOption<string>>(left.group,
                           right.group))
                  { if (global::Microsoft.FSharp.Core.LanguagePrimitives
                          .HashCompare
                          .GenericEqualityERIntrinsic<FSharpOption<string>>(left.alias,
                             right.alias))
                    { return PowerTransitionCache.EqualsSettingFields(left, right, null); }
                    return false; }
                  return false; }
                return false; }
              return false; }
            return false; }
          return false; }
        return false; }
      return false; }
    return false;
  }

  /// <summary>
  /// Entry point of the record equality chain, and the only method here that reaches all four field
  /// groups. After comparing signature, timestamp, source, startTime, endTime, category,
  /// description, kind and target, it calls EqualsTimingFields. That call in turn reaches
  /// EqualsSettingFields and EqualsPhaseFields, so true means every compared field of both records
  /// matched.
  /// </summary>
  internal static bool EqualsIdentityFields(PowerTransitionCache.PowerTransitionRecord left,
      PowerTransitionCache.PowerTransitionRecord right, Unit unit)
  {
    // signature is checked first with ordinal comparison, so records with different signatures are
    // rejected without touching the remaining fields.
    if (global::System.String.Equals(left.signature, right.signature))
    { if (global::System.DateTime.Equals(left.timestamp, right.timestamp))
      { if (global::Microsoft.FSharp.Core.LanguagePrimitives.HashCompare
              .GenericEqualityERIntrinsic<FSharpOption<string>>(left.source, right.source))
        { if (global::Microsoft.FSharp.Core.LanguagePrimitives.HashCompare
                .GenericEqualityERIntrinsic<FSharpOption<global::System.DateTime>
                  >(left.startTime, right.startTime))
          { if (global::Microsoft.FSharp.Core.LanguagePrimitives.HashCompare
                  .GenericEqualityERIntrinsic<FSharpOption<global::System.DateTime>
                    >(left.endTime, right.endTime))
            { if (global::System.String.Equals(left.category, right.category))
              { if (global::System.String.Equals(left.description, right.description))
                { if (global::System.String.Equals(left.kind, right.kind))
                  { if (global::Microsoft.FSharp.Core.LanguagePrimitives.HashCompare
                          .GenericEqualityERIntrinsic<FSharpOption<string>>(left.target,
                             right.target))
                    { return PowerTransitionCache.EqualsTimingFields(left, right, null); }
                    return false; }
                  return false; }
                return false; }
              return false; }
            return false; }
          return false; }
        return false; }
      return false; }
    return false;
  }

  [Serializable]
  [StructLayout(LayoutKind.Auto, CharSet = CharSet.Auto)]
  [global::System.Diagnostics.DebuggerDisplay("{__DebugDisplay(),nq}")]
  [global::Microsoft.FSharp.Core.CompilationMapping(global::Microsoft.FSharp.Core.SourceConstructFlags.SumType)]
  public abstract partial class MergeDecision : global::System.IEquatable<PowerTransitionCache.MergeDecision>,
      global::System.Collections.IStructuralEquatable,
      global::System.IComparable<PowerTransitionCache.MergeDecision>,
      global::System.IComparable, global::System.Collections.IStructuralComparable
  {
    /// <summary>
    /// Shared instance of the payload-free Ignore case; the Ignore property returns this same
    /// object each time.
    /// </summary>
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    internal static readonly PowerTransitionCache.MergeDecision IgnoreInstance =
      new PowerTransitionCache.MergeDecision._Ignore();

    /// <summary>
    /// The constructor is internal, so outside code gets cases only through the Make and New
    /// methods or the Ignore property.
    /// </summary>
    [global::System.Diagnostics.CodeAnalysis.DynamicDependency(
      DynamicallyAccessedMemberTypes.PublicFields | DynamicallyAccessedMemberTypes.NonPublicFields
      | DynamicallyAccessedMemberTypes.PublicNestedTypes | DynamicallyAccessedMemberTypes.NonPublicNestedTypes
      | DynamicallyAccessedMemberTypes.PublicProperties | DynamicallyAccessedMemberTypes.NonPublicProperties,
      typeof(global::Renvato.PowerTransitionCache.MergeDecision))]
    [global::System.Diagnostics.DebuggerNonUserCode]
    internal MergeDecision() {}
    /// <summary>
    /// Numeric case identifiers that match the values the Tag property computes. CompareTo orders
    /// cases by these numbers, so Insert sorts before Replace and Replace sorts before Ignore.
    /// </summary>
    public static class Tags
    {
      public const int Insert = 0;
      public const int Replace = 1;
      public const int Ignore = 2;
    }

    // F# reflection builds case 0 through NewInsert (the case name is Tags.Insert).
    public static PowerTransitionCache.MergeDecision NewInsert(uint item) => MakeInsert(item);

    // F# reflection builds case 1 through NewReplace (the case name is Tags.Replace).
    public static PowerTransitionCache.MergeDecision NewReplace(uint item) => MakeReplace(item);

    /// <summary>Make an instance of the `Insert` case of the `MergeDecision` union type</summary>
    [global::Microsoft.FSharp.Core.CompilationMapping(global::Microsoft.FSharp.Core.SourceConstructFlags.UnionCase,
      0)]
    [global::System.Diagnostics.DebuggerNonUserCode]
    public static PowerTransitionCache.MergeDecision MakeInsert(uint item)
    { return new PowerTransitionCache.MergeDecision.Insert(item); }
    /// <summary>
    /// True exactly when the runtime type is the Insert subclass.
    /// </summary>
    [DebuggerNonUserCode]
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public bool IsInsert
    {
      [DebuggerNonUserCode]
      get
      {
        return this is PowerTransitionCache.MergeDecision.Insert;
      }
    }

    /// <summary>Make an instance of the `Replace` case of the `MergeDecision` union type</summary>
    [global::Microsoft.FSharp.Core.CompilationMapping(global::Microsoft.FSharp.Core.SourceConstructFlags.UnionCase,
      1)]
    [global::System.Diagnostics.DebuggerNonUserCode]
    public static PowerTransitionCache.MergeDecision MakeReplace(uint item)
    { return new PowerTransitionCache.MergeDecision.Replace(item); }
    /// <summary>
    /// True exactly when the runtime type is the Replace subclass.
    /// </summary>
    [DebuggerNonUserCode]
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public bool IsReplace
    {
      [DebuggerNonUserCode]
      get
      {
        return this is PowerTransitionCache.MergeDecision.Replace;
      }
    }

    /// <summary>
    /// Returns the shared IgnoreInstance rather than allocating, so repeated reads give the same
    /// reference.
    /// </summary>
    [DebuggerNonUserCode]
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public static PowerTransitionCache.MergeDecision Ignore
    {
      [global::Microsoft.FSharp.Core.CompilationMapping(global::Microsoft.FSharp.Core.SourceConstructFlags.UnionCase,
        2)]
      [DebuggerNonUserCode]
      get { return PowerTransitionCache.MergeDecision.IgnoreInstance; }
    }

    /// <summary>
    /// True exactly when the runtime type is the _Ignore subclass.
    /// </summary>
    [DebuggerNonUserCode]
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public bool IsIgnore
    {
      [DebuggerNonUserCode]
      get
      {
        return this is PowerTransitionCache.MergeDecision._Ignore;
      }
    }

    /// <summary>
    /// The tag is computed on each read by type tests rather than stored.
    /// </summary>
    [DebuggerNonUserCode]
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public int Tag
    {
      [DebuggerNonUserCode]
      get
      {
        int tag;
        // _Ignore is tested first, then Replace; any other subclass falls through to 0, the Insert
        // tag.
        if (this is PowerTransitionCache.MergeDecision._Ignore)
        { tag = 2; }
        else if (this is PowerTransitionCache.MergeDecision.Replace)
        { tag = 1; }
        else
        { tag = 0; }
        return tag;
      }
    }

    /// <summary>
    /// Formats this value with an F# printf format string obtained from ResourceDecoder. The
    /// debugger attribute on the class and its cases uses it for the displayed text.
    /// </summary>
    [global::System.Runtime.CompilerServices.SpecialName]
    [DebuggerNonUserCode]
    internal object __DebugDisplay()
    {
      return global::Microsoft.FSharp.Core.ExtraTopLevelOperators
               .PrintFormatToString<FSharpFunc<PowerTransitionCache.MergeDecision,
                  string>
                 >(new
                  global::Microsoft.FSharp.Core.PrintfFormat<FSharpFunc<PowerTransitionCache.MergeDecision,
                      string>, global::Microsoft.FSharp.Core.Unit, string, string,
                    string>(global::ResourceDecoder.LookupString(-1293242284))).Invoke(this);
    }

    /// <summary>
    /// Uses the same printf-based formatting as the debugger display, but with a different format
    /// string looked up from ResourceDecoder.
    /// </summary>
    public override string ToString()
    {
      return global::Microsoft.FSharp.Core.ExtraTopLevelOperators
               .PrintFormatToString<FSharpFunc<PowerTransitionCache.MergeDecision,
                  string>
                 >(new
                  global::Microsoft.FSharp.Core.PrintfFormat<FSharpFunc<PowerTransitionCache.MergeDecision,
                      string>, global::Microsoft.FSharp.Core.Unit, string, string,
                    global::Renvato.PowerTransitionCache.MergeDecision>(global::ResourceDecoder.LookupString(-1293266506))).Invoke(this);
    }

    /// <summary>
    /// Orders first by tag and then by payload. A null argument sorts before any value, so passing
    /// null returns 1. Between different cases the result is the difference of the tags, for
    /// example Insert against Ignore gives 0 - 2 = -2. The Ignore case has no payload, so two
    /// Ignore values compare as 0.
    /// </summary>
    public int CompareTo(PowerTransitionCache.MergeDecision other)
    {
      if (this == null)
      { return other == null ? 0 : -1; }
      if (other == null)
      { return 1; }
      int thisTag = this.Tag;
      int otherTag = other.Tag;
      // Tags only range from 0 to 2, so this subtraction cannot overflow. Its sign gives the case
      // order.
      if (thisTag != otherTag)
      { return thisTag - otherTag; }
      if (this is PowerTransitionCache.MergeDecision.Insert thisInsert)
      {
        uint x = thisInsert.item;
        uint y = ((PowerTransitionCache.MergeDecision.Insert)other).item;
        // The two uint values are compared without subtracting them, so large values cannot wrap.
        // For example, x = 1 and y = 4000000000 gives 0 - 1 = -1, and equal items give 0.
        return (x > y ? 1 : 0) - (x < y ? 1 : 0);
      }
      if (this is PowerTransitionCache.MergeDecision.Replace thisReplace)
      {
        uint x = thisReplace.item;
        uint y = ((PowerTransitionCache.MergeDecision.Replace)other).item;
        return (x > y ? 1 : 0) - (x < y ? 1 : 0);
      }
      return 0;
    }

    /// <summary>
    /// The cast throws InvalidCastException for an object that is not a MergeDecision. A null
    /// argument passes the cast and yields 1.
    /// </summary>
    public int CompareTo(object other)
    {
      return this.CompareTo((PowerTransitionCache.MergeDecision)other);
    }

    /// <summary>
    /// The comparer is not used; the result is the same as the typed CompareTo.
    /// </summary>
    public int CompareTo(object other, System.Collections.IComparer comparer)
    {
      return this.CompareTo((PowerTransitionCache.MergeDecision)other);
    }

    /// <summary>
    /// Mixes the case tag into the payload so that Insert and Replace with the same item hash
    /// differently. The comparer argument is not read.
    /// </summary>
    public int GetHashCode(System.Collections.IEqualityComparer comparer)
    {
      if (this != null)
      { int hash = 0;
        if (this is PowerTransitionCache.MergeDecision.Insert insert)
        { hash = 0;
          // Worked example for Insert with item 5: hash starts at 0, so the shifts add 0. The sum
          // 5 + 0 is added to -1640531527, giving -1640531522. For item 4294967295, the cast to
          // int is -1, giving -1640531528.
          hash = unchecked (-1640531527 + ((int)insert.item + ((hash << 6) + (hash >> 2))));
          return hash; }
        if (this is PowerTransitionCache.MergeDecision.Replace replace)
        { hash = 1;
          // Worked example for Replace with item 5: hash starts at 1, so (1 << 6) + (1 >> 2) = 64.
          // Then 5 + 64 = 69, and the result is -1640531527 + 69 = -1640531458.
          hash = unchecked (-1640531527 + ((int)replace.item + ((hash << 6) + (hash >> 2))));
          return hash; }
        // Only Ignore reaches this line, and it hashes to its tag, 2.
        return this.Tag; }
      return 0;
    }

    /// <summary>
    /// Sealed, and routed through the F# generic equality comparer, so the parameterless hash
    /// always matches GetHashCode(comparer).
    /// </summary>
    public sealed override int GetHashCode()
    {
      return this.GetHashCode(global::Microsoft.FSharp.Core.LanguagePrimitives
                                .GenericEqualityComparer);
    }

    /// <summary>
    /// Same rules as the typed Equals: differing tags are never equal, Insert and Replace compare
    /// their items, and two Ignore values are always equal. The comparer parameter is accepted but
    /// not used.
    /// </summary>
    public bool EqualsWithComparer(PowerTransitionCache.MergeDecision other,
        System.Collections.IEqualityComparer comparer)
    {
      if (this == null)
      { return other == null; }
      if (other == null || this.Tag != other.Tag)
      { return false; }
      if (this is PowerTransitionCache.MergeDecision.Insert thisInsert)
      { return thisInsert.item == ((PowerTransitionCache.MergeDecision.Insert)other).item; }
      if (this is PowerTransitionCache.MergeDecision.Replace thisReplace)
      { return thisReplace.item == ((PowerTransitionCache.MergeDecision.Replace)other).item; }
      return true;
    }

    /// <summary>
    /// A non-MergeDecision argument becomes null here, which makes the result false.
    /// </summary>
    public bool Equals(object other, System.Collections.IEqualityComparer comparer)
    {
      return this.EqualsWithComparer(other is PowerTransitionCache.MergeDecision decision ? decision : null, comparer);
    }

    /// <summary>
    /// The tag check runs before the casts below, so each cast always targets the same case as
    /// this.
    /// </summary>
    public bool Equals(PowerTransitionCache.MergeDecision other)
    {
      if (this == null)
      { return other == null; }
      if (other == null || this.Tag != other.Tag)
      { return false; }
      if (this is PowerTransitionCache.MergeDecision.Insert thisInsert)
      { return thisInsert.item == ((PowerTransitionCache.MergeDecision.Insert)other).item; }
      if (this is PowerTransitionCache.MergeDecision.Replace thisReplace)
      { return thisReplace.item == ((PowerTransitionCache.MergeDecision.Replace)other).item; }
      return true;
    }

    /// <summary>
    /// Returns false for null or for any object of another type. Otherwise it defers to the typed
    /// Equals, which keeps it consistent with GetHashCode.
    /// </summary>
    public sealed override bool Equals(object other)
    {
      PowerTransitionCache.MergeDecision decision =
        other as PowerTransitionCache.MergeDecision;
      return decision is
          null ? false :
          this.Equals(decision);
    }

    /// <summary>
    /// Debugger proxy for the Replace case. Its single browsable property exposes the payload, and
    /// the field holding the case is hidden.
    /// </summary>
    [global::System.Runtime.CompilerServices.SpecialName]
    internal sealed class ReplaceDebugView
    {
      [DebuggerBrowsable(DebuggerBrowsableState.Never)]
      internal PowerTransitionCache.MergeDecision.Replace ReplaceCase;
      [global::System.Diagnostics.CodeAnalysis.DynamicDependency(
        DynamicallyAccessedMemberTypes.PublicFields | DynamicallyAccessedMemberTypes.NonPublicFields
        | DynamicallyAccessedMemberTypes.PublicProperties | DynamicallyAccessedMemberTypes.NonPublicProperties,
        typeof(global::Renvato.PowerTransitionCache.MergeDecision))]
      [global::System.Diagnostics.DebuggerNonUserCode]
      public ReplaceDebugView(PowerTransitionCache.MergeDecision.Replace replaceCase) { ReplaceCase = replaceCase; }
      [DebuggerNonUserCode]
      [global::Microsoft.FSharp.Core.CompilationMapping(global::Microsoft.FSharp.Core.SourceConstructFlags.Field,
        1, 0)]
      public uint ReplaceItem
      {
        [DebuggerNonUserCode]
        get { return this.ReplaceCase.item; }
      }
    }

    /// <summary>
    /// Debugger proxy for the Insert case, exposing the payload as InsertItem.
    /// </summary>
    [global::System.Runtime.CompilerServices.SpecialName]
    internal sealed class InsertDebugView
    {
      [DebuggerBrowsable(DebuggerBrowsableState.Never)]
      internal PowerTransitionCache.MergeDecision.Insert InsertCase;
      [global::System.Diagnostics.CodeAnalysis.DynamicDependency(
        DynamicallyAccessedMemberTypes.PublicFields | DynamicallyAccessedMemberTypes.NonPublicFields
        | DynamicallyAccessedMemberTypes.PublicProperties | DynamicallyAccessedMemberTypes.NonPublicProperties,
        typeof(global::Renvato.PowerTransitionCache.MergeDecision))]
      [global::System.Diagnostics.DebuggerNonUserCode]
      public InsertDebugView(PowerTransitionCache.MergeDecision.Insert insertCase) { InsertCase = insertCase; }
      [DebuggerNonUserCode]
      [global::Microsoft.FSharp.Core.CompilationMapping(global::Microsoft.FSharp.Core.SourceConstructFlags.Field,
        0, 0)]
      public uint InsertItem
      {
        [DebuggerNonUserCode]
        get { return this.InsertCase.item; }
      }
    }

    /// <summary>
    /// Debugger proxy for the Ignore case. It holds the case but exposes no properties, because
    /// Ignore carries no data.
    /// </summary>
    [global::System.Runtime.CompilerServices.SpecialName]
    internal sealed class IgnoreDebugView
    {
      [DebuggerBrowsable(DebuggerBrowsableState.Never)]
      internal PowerTransitionCache.MergeDecision._Ignore IgnoreCase;
      [global::System.Diagnostics.CodeAnalysis.DynamicDependency(
        DynamicallyAccessedMemberTypes.PublicFields | DynamicallyAccessedMemberTypes.NonPublicFields
        | DynamicallyAccessedMemberTypes.PublicProperties | DynamicallyAccessedMemberTypes.NonPublicProperties,
        typeof(global::Renvato.PowerTransitionCache.MergeDecision))]
      [global::System.Diagnostics.DebuggerNonUserCode]
      public IgnoreDebugView(PowerTransitionCache.MergeDecision._Ignore ignoreCase) { IgnoreCase = ignoreCase; }
    }

    /// <summary>
    /// Insert case carrying one uint. Its debugger view is InsertDebugView, and its debugger text
    /// comes from __DebugDisplay.
    /// </summary>
    [Serializable]
    [global::System.Runtime.CompilerServices.SpecialName]
    [global::System.Diagnostics.DebuggerTypeProxy(typeof(global::Renvato.PowerTransitionCache.MergeDecision.InsertDebugView))]
    [global::System.Diagnostics.DebuggerDisplay("{__DebugDisplay(),nq}")]
    public sealed class Insert : PowerTransitionCache.MergeDecision
    {
      /// <summary>
      /// Read-only payload, set once by the internal constructor. CompareTo, GetHashCode and Equals
      /// all read it directly.
      /// </summary>
      [DebuggerBrowsable(DebuggerBrowsableState.Never)]
      internal readonly uint item;
      [global::System.Diagnostics.CodeAnalysis.DynamicDependency(
        DynamicallyAccessedMemberTypes.PublicFields | DynamicallyAccessedMemberTypes.NonPublicFields
        | DynamicallyAccessedMemberTypes.PublicProperties | DynamicallyAccessedMemberTypes.NonPublicProperties,
        typeof(global::Renvato.PowerTransitionCache.MergeDecision))]
      [global::System.Diagnostics.DebuggerNonUserCode]
      internal Insert(uint item) { this.item = item; }
      /// <summary>
      /// Public read-only access to the payload.
      /// </summary>
      [DebuggerNonUserCode]
      [global::Microsoft.FSharp.Core.CompilationMapping(global::Microsoft.FSharp.Core.SourceConstructFlags.Field,
        0, 0)]
      public uint Value
      {
        [DebuggerNonUserCode]
        get { return this.item; }
      }
    }

    [Serializable]
    [global::System.Runtime.CompilerServices.SpecialName]
    [global::System.Diagnostics.DebuggerTypeProxy(typeof(global::Renvato.PowerTransitionCache.MergeDecision.ReplaceDebugView))]
    [global::System.Diagnostics.DebuggerDisplay("{__DebugDisplay(),nq}")]
    public sealed partial class Replace : PowerTransitionCache.MergeDecision
    {
      /// <summary>
      /// Read-only payload of the Replace case. Equality, hashing, ordering and ReplaceDebugView
      /// all read this field.
      /// </summary>
      [DebuggerBrowsable(DebuggerBrowsableState.Never)]
      internal readonly uint item;
    }
  }
}
