/*
 * Declares immutable record types for a machine snapshot (an identifier, optional snapshot
 * metadata and an optional detail block) and a pair of string arrays for tags, plus the equality,
 * hashing, ordering and printing members that make them behave as F# records. Equality and hashing
 * are structural: each compares or mixes every stored field, with F# option values and arrays
 * handled by the F# core generic equality and hash helpers. Every Equals overload funnels into a
 * typed Equals, and the parameterless GetHashCode always delegates to the comparer-taking overload
 * with the F# generic equality comparer. ToString on all three record types here formats through
 * an F# printf format fetched from ResourceDecoder with the same integer key. Only Tags gets
 * ordering members in this file; SystemInfo contributes just its equality members here.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using Microsoft.FSharp.Core;
using Microsoft.FSharp.Collections;

namespace Renvato
{
  public static partial class ApiTypes
  {
    public sealed partial class SystemInfo : global::System.IEquatable<SystemInfo>, global::System.Collections.IStructuralEquatable, global::System.IComparable<SystemInfo>, global::System.IComparable, global::System.Collections.IStructuralComparable
    {
      /// <summary>
      /// Non-matching types and null both fail the pattern test, so this returns false without
      /// calling the typed comparer overload.
      /// </summary>
      public bool Equals(object obj, global::System.Collections.IEqualityComparer comp)=>(obj is SystemInfo objTyped)
        ?(Equals(objTyped, comp))
        :false;
      /// <summary>
      /// The seven text fields are compared with String.Equals, which is ordinal and treats two
      /// nulls as equal. The &amp;&amp; chain stops at the first mismatch, so EqualsBoardSection is
      /// reached only after all strings match. It is handed both instances and a null third
      /// argument, and its result decides the remaining equality.
      /// </summary>
      public bool Equals(SystemInfo obj)=>(this == null)
        ?(obj == null)
        :((!(obj == null))
        ?((((((global::System.String.Equals(this.Platform, obj.Platform) && global::System.String.Equals(this.Architecture, obj.Architecture)) && global::System.String.Equals(this.ProcessorName, obj.ProcessorName)) && global::System.String.Equals(this.GraphicsName, obj.GraphicsName)) && global::System.String.Equals(this.MemoryText, obj.MemoryText)) && global::System.String.Equals(this.StorageText, obj.StorageText)) && global::System.String.Equals(this.DisplayText, obj.DisplayText)) && ApiTypes.EqualsBoardSection(this, obj, null)
        :false);
      /// <summary>
      /// Sealed override so collections and object.Equals use the same structural comparison as the
      /// typed overload; any non-SystemInfo argument yields false.
      /// </summary>
      public sealed override bool Equals(object obj)=>(obj is SystemInfo objTyped)
        ?(Equals(objTyped))
        :false;
    }

    /// <summary>
    /// Record of one snapshot: a required string identifier and four optional parts, where an
    /// absent option is F#'s None (held as null) rather than an empty value.
    /// </summary>
    [global::System.Serializable]
    [global::Microsoft.FSharp.Core.CompilationMapping(global::Microsoft.FSharp.Core.SourceConstructFlags.RecordType)]
    public sealed class SystemSnapshot : global::System.IEquatable<SystemSnapshot>, global::System.Collections.IStructuralEquatable
    {
      /// <summary>
      /// The DynamicDependency attribute keeps all public and non-public fields and properties of
      /// this type from being trimmed, because reflection-based code such as the printf-driven
      /// ToString reads them. The constructor only stores its arguments and validates nothing, so a
      /// null id is accepted.
      /// </summary>
      [global::System.Diagnostics.CodeAnalysis.DynamicDependencyAttribute(global::System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes.PublicFields | global::System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes.NonPublicFields | global::System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes.PublicProperties | global::System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes.NonPublicProperties, typeof(Renvato.ApiTypes.SystemSnapshot))]
      public SystemSnapshot(global::System.String id, FSharpOption<global::System.String> snapshot_id, FSharpOption<global::System.String> snapshot_type, FSharpOption<global::System.String> collected_at, FSharpOption<Renvato.ApiTypes.SystemSnapshotDetail> snapshot_detail)
        {
          this.RecordId = id;
          this.SnapshotIdentifier = snapshot_id;
          this.SnapshotKind = snapshot_type;
          this.CollectedTimestamp = collected_at;
          this.DetailBlock = snapshot_detail;
        }
      /// <summary>
      /// Backing fields are hidden from the debugger so only the public properties below appear;
      /// they are readonly, so an instance never changes after construction.
      /// </summary>
      [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
      internal readonly global::System.String RecordId;
      [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
      internal readonly FSharpOption<global::System.String> SnapshotIdentifier;
      [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
      internal readonly FSharpOption<global::System.String> SnapshotKind;
      [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
      internal readonly FSharpOption<global::System.String> CollectedTimestamp;
      [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
      internal readonly FSharpOption<Renvato.ApiTypes.SystemSnapshotDetail> DetailBlock;
      /// <summary>
      /// The CompilationMapping index (0 to 4) fixes the field order that F# reflection reports for
      /// the record, so it must match the constructor's parameter order.
      /// </summary>
      [global::Microsoft.FSharp.Core.CompilationMapping(global::Microsoft.FSharp.Core.SourceConstructFlags.Field, 0)]
      public global::System.String id
        {
          [global::System.Diagnostics.DebuggerNonUserCode]
          get=>this.RecordId;
        }
      [global::Microsoft.FSharp.Core.CompilationMapping(global::Microsoft.FSharp.Core.SourceConstructFlags.Field, 1)]
      public FSharpOption<global::System.String> snapshot_id
        {
          [global::System.Diagnostics.DebuggerNonUserCode]
          get=>this.SnapshotIdentifier;
        }
      [global::Microsoft.FSharp.Core.CompilationMapping(global::Microsoft.FSharp.Core.SourceConstructFlags.Field, 2)]
      public FSharpOption<global::System.String> snapshot_type
        {
          [global::System.Diagnostics.DebuggerNonUserCode]
          get=>this.SnapshotKind;
        }
      [global::Microsoft.FSharp.Core.CompilationMapping(global::Microsoft.FSharp.Core.SourceConstructFlags.Field, 3)]
      public FSharpOption<global::System.String> collected_at
        {
          [global::System.Diagnostics.DebuggerNonUserCode]
          get=>this.CollectedTimestamp;
        }
      [global::Microsoft.FSharp.Core.CompilationMapping(global::Microsoft.FSharp.Core.SourceConstructFlags.Field, 4)]
      public FSharpOption<Renvato.ApiTypes.SystemSnapshotDetail> snapshot_detail
        {
          [global::System.Diagnostics.DebuggerNonUserCode]
          get=>this.DetailBlock;
        }
      /// <summary>
      /// Formats the whole record with an F# printf format string looked up by integer key; the
      /// same key is used by SystemSnapshotDetail and Tags, so changing that resource changes all
      /// three outputs.
      /// </summary>
      public override string ToString()=>ExtraTopLevelOperators.PrintFormatToString<FSharpFunc<SystemSnapshot,string>>(new global::Microsoft.FSharp.Core.PrintfFormat<FSharpFunc<SystemSnapshot,string>, Microsoft.FSharp.Core.Unit, string, string, SystemSnapshot>(ResourceDecoder.LookupString(-1293266506))).Invoke(this);
      /// <summary>
      /// Structural hash that mixes all five fields with the supplied comparer, so two records that
      /// Equals(obj, comp) treats as equal hash the same.
      /// </summary>
      public int GetHashCode(global::System.Collections.IEqualityComparer comp)
        {
          if (this == null)
            return 0;
          // Fields are folded in reverse declaration order, DetailBlock first and RecordId last;
          // each step adds the constant, the field hash and a shifted copy of the running value.
          // From hash = 0 with a DetailBlock hash of 10, the first step gives -1640531527 + 10 =
          // -1640531517.
          int hash = 0;
          hash = -1640531527 + (global::Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic<FSharpOption<SystemSnapshotDetail>>(comp, this.DetailBlock) + ((hash << 6) + (hash >> 2)));
          hash = -1640531527 + (global::Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic<FSharpOption<global::System.String>>(comp, this.CollectedTimestamp) + ((hash << 6) + (hash >> 2)));
          hash = -1640531527 + (global::Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic<FSharpOption<global::System.String>>(comp, this.SnapshotKind) + ((hash << 6) + (hash >> 2)));
          hash = -1640531527 + (global::Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic<FSharpOption<global::System.String>>(comp, this.SnapshotIdentifier) + ((hash << 6) + (hash >> 2)));
          // RecordId uses the default string comparer instead of comp, which matches the ordinal
          // String.Equals used for it in both Equals overloads; a null id hashes to 0.
          hash = -1640531527 + (global::System.Collections.Generic.EqualityComparer<global::System.String>.Default.GetHashCode(this.RecordId) + ((hash << 6) + (hash >> 2)));
          return hash;
        }
      /// <summary>
      /// Routes the ordinary hash through the F# generic equality comparer so dictionaries and hash
      /// sets agree with the structural Equals.
      /// </summary>
      public sealed override int GetHashCode()=>GetHashCode(global::Microsoft.FSharp.Core.LanguagePrimitives.GenericEqualityComparer);
      /// <summary>
      /// Compares the id ordinally, then each option through the supplied comparer, stopping at the
      /// first difference. A None on one side and Some on the other is unequal, and two Nones are
      /// equal.
      /// </summary>
      public bool Equals(SystemSnapshot obj, global::System.Collections.IEqualityComparer comp)=>(this == null)
        ?(obj == null)
        :((!(obj == null))
        ?(((global::System.String.Equals(this.RecordId, obj.RecordId) && global::Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic<FSharpOption<global::System.String>>(comp, this.SnapshotIdentifier, obj.SnapshotIdentifier)) && global::Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic<FSharpOption<global::System.String>>(comp, this.SnapshotKind, obj.SnapshotKind)) && global::Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic<FSharpOption<global::System.String>>(comp, this.CollectedTimestamp, obj.CollectedTimestamp)) && global::Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic<FSharpOption<SystemSnapshotDetail>>(comp, this.DetailBlock, obj.DetailBlock)
        :false);
      /// <summary>
      /// Entry point for IStructuralEquatable; anything that is not a SystemSnapshot, including
      /// null, compares unequal.
      /// </summary>
      public bool Equals(object obj, global::System.Collections.IEqualityComparer comp)=>(obj is SystemSnapshot objTyped)
        ?(Equals(objTyped, comp))
        :false;
      /// <summary>
      /// Same field order as the comparer overload, but options are compared with F#'s ER equality,
      /// which treats a floating-point NaN as equal to itself so that equality stays reflexive
      /// inside nested values.
      /// </summary>
      public bool Equals(SystemSnapshot obj)=>(this == null)
        ?(obj == null)
        :((!(obj == null))
        ?(((global::System.String.Equals(this.RecordId, obj.RecordId) && global::Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic<FSharpOption<global::System.String>>(this.SnapshotIdentifier, obj.SnapshotIdentifier)) && global::Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic<FSharpOption<global::System.String>>(this.SnapshotKind, obj.SnapshotKind)) && global::Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic<FSharpOption<global::System.String>>(this.CollectedTimestamp, obj.CollectedTimestamp)) && global::Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic<FSharpOption<SystemSnapshotDetail>>(this.DetailBlock, obj.DetailBlock)
        :false);
      /// <summary>
      /// Sealed so every Equals(object) call lands in the ER-based typed comparison.
      /// </summary>
      public sealed override bool Equals(object obj)=>(obj is SystemSnapshot objTyped)
        ?(Equals(objTyped))
        :false;
    }

    /// <summary>
    /// Optional sub-sections of a snapshot; each of the seven parts can be absent independently,
    /// and monitors and drivers are untyped object arrays.
    /// </summary>
    [global::System.Serializable]
    [global::Microsoft.FSharp.Core.CompilationMapping(global::Microsoft.FSharp.Core.SourceConstructFlags.RecordType)]
    public sealed class SystemSnapshotDetail : global::System.IEquatable<SystemSnapshotDetail>, global::System.Collections.IStructuralEquatable
    {
      /// <summary>
      /// Stores the arguments as given, so the arrays and the map are shared with the caller rather
      /// than copied here; mutating a passed array later changes this record's equality and hash.
      /// </summary>
      [global::System.Diagnostics.CodeAnalysis.DynamicDependencyAttribute(global::System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes.PublicFields | global::System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes.NonPublicFields | global::System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes.PublicProperties | global::System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes.NonPublicProperties, typeof(Renvato.ApiTypes.SystemSnapshotDetail))]
      public SystemSnapshotDetail(FSharpOption<Renvato.ApiTypes.SnapshotSpdModule[]> memoryModules, FSharpOption<Renvato.ApiTypes.SnapshotMemoryTimings> memoryTimings, FSharpOption<Renvato.ApiTypes.NetworkAdapter[]> networkAdapters, FSharpOption<object[]> monitors, FSharpOption<object[]> drivers, FSharpOption<FSharpMap<global::System.String, object>> platformExtra, FSharpOption<Renvato.ApiTypes.SnapshotCardInventory> inventory)
        {
          this.MemoryModules = memoryModules;
          this.MemoryTimingSet = memoryTimings;
          this.AdapterList = networkAdapters;
          this.MonitorList = monitors;
          this.DriverList = drivers;
          this.ExtraPlatformData = platformExtra;
          this.CardInventoryData = inventory;
        }
      /// <summary>
      /// Each optional section keeps its own backing field; None and Some of an empty array are
      /// different values for Equals.
      /// </summary>
      [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
      internal readonly FSharpOption<Renvato.ApiTypes.SnapshotSpdModule[]> MemoryModules;
      [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
      internal readonly FSharpOption<Renvato.ApiTypes.SnapshotMemoryTimings> MemoryTimingSet;
      [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
      internal readonly FSharpOption<Renvato.ApiTypes.NetworkAdapter[]> AdapterList;
      /// <summary>
      /// Untyped element arrays: equality and hashing fall back to F# generic equality on each
      /// element's own Equals and GetHashCode.
      /// </summary>
      [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
      internal readonly FSharpOption<object[]> MonitorList;
      [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
      internal readonly FSharpOption<object[]> DriverList;
      /// <summary>
      /// Extra per-platform values keyed by string; an F# map compares by its keys and values, not
      /// by reference.
      /// </summary>
      [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
      internal readonly FSharpOption<FSharpMap<global::System.String, object>> ExtraPlatformData;
      [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
      internal readonly FSharpOption<Renvato.ApiTypes.SnapshotCardInventory> CardInventoryData;
      /// <summary>
      /// Indexes 0 to 6 give the F# record field order and mirror the constructor's parameter
      /// order.
      /// </summary>
      [global::Microsoft.FSharp.Core.CompilationMapping(global::Microsoft.FSharp.Core.SourceConstructFlags.Field, 0)]
      public FSharpOption<Renvato.ApiTypes.SnapshotSpdModule[]> memoryModules
        {
          [global::System.Diagnostics.DebuggerNonUserCode]
          get=>this.MemoryModules;
        }
      [global::Microsoft.FSharp.Core.CompilationMapping(global::Microsoft.FSharp.Core.SourceConstructFlags.Field, 1)]
      public FSharpOption<Renvato.ApiTypes.SnapshotMemoryTimings> memoryTimings
        {
          [global::System.Diagnostics.DebuggerNonUserCode]
          get=>this.MemoryTimingSet;
        }
      [global::Microsoft.FSharp.Core.CompilationMapping(global::Microsoft.FSharp.Core.SourceConstructFlags.Field, 2)]
      public FSharpOption<Renvato.ApiTypes.NetworkAdapter[]> networkAdapters
        {
          [global::System.Diagnostics.DebuggerNonUserCode]
          get=>this.AdapterList;
        }
      [global::Microsoft.FSharp.Core.CompilationMapping(global::Microsoft.FSharp.Core.SourceConstructFlags.Field, 3)]
      public FSharpOption<object[]> monitors
        {
          [global::System.Diagnostics.DebuggerNonUserCode]
          get=>this.MonitorList;
        }
      [global::Microsoft.FSharp.Core.CompilationMapping(global::Microsoft.FSharp.Core.SourceConstructFlags.Field, 4)]
      public FSharpOption<object[]> drivers
        {
          [global::System.Diagnostics.DebuggerNonUserCode]
          get=>this.DriverList;
        }
      [global::Microsoft.FSharp.Core.CompilationMapping(global::Microsoft.FSharp.Core.SourceConstructFlags.Field, 5)]
      public FSharpOption<FSharpMap<global::System.String, object>> platformExtra
        {
          [global::System.Diagnostics.DebuggerNonUserCode]
          get=>this.ExtraPlatformData;
        }
      [global::Microsoft.FSharp.Core.CompilationMapping(global::Microsoft.FSharp.Core.SourceConstructFlags.Field, 6)]
      public FSharpOption<Renvato.ApiTypes.SnapshotCardInventory> inventory
        {
          [global::System.Diagnostics.DebuggerNonUserCode]
          get=>this.CardInventoryData;
        }
      /// <summary>
      /// Uses the same format key as SystemSnapshot and Tags, so all three print through one shared
      /// resource.
      /// </summary>
      public override string ToString()=>ExtraTopLevelOperators.PrintFormatToString<FSharpFunc<SystemSnapshotDetail,string>>(new global::Microsoft.FSharp.Core.PrintfFormat<FSharpFunc<SystemSnapshotDetail,string>, Microsoft.FSharp.Core.Unit, string, string, SystemSnapshotDetail>(ResourceDecoder.LookupString(-1293266506))).Invoke(this);
      /// <summary>
      /// Hashing is delegated to ApiTypes.HashSystemSnapshotDetail with the comparer, this instance
      /// and a null third argument.
      /// </summary>
      public int GetHashCode(global::System.Collections.IEqualityComparer comp)=>(this == null)
        ?0
        :ApiTypes.HashSystemSnapshotDetail(comp, this, null);
      /// <summary>
      /// Supplies the F# generic equality comparer so the default hash lines up with the structural
      /// Equals below.
      /// </summary>
      public sealed override int GetHashCode()=>GetHashCode(global::Microsoft.FSharp.Core.LanguagePrimitives.GenericEqualityComparer);
      /// <summary>
      /// Walks all seven sections in declaration order with the given comparer; F# generic equality
      /// compares arrays element by element, so two snapshots with equal module arrays match even
      /// when the arrays are distinct objects.
      /// </summary>
      public bool Equals(SystemSnapshotDetail obj, global::System.Collections.IEqualityComparer comp)=>(this == null)
        ?(obj == null)
        :((!(obj == null))
        ?(((((global::Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic<FSharpOption<Renvato.ApiTypes.SnapshotSpdModule[]>>(comp, this.MemoryModules, obj.MemoryModules) && global::Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic<FSharpOption<Renvato.ApiTypes.SnapshotMemoryTimings>>(comp, this.MemoryTimingSet, obj.MemoryTimingSet)) && global::Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic<FSharpOption<Renvato.ApiTypes.NetworkAdapter[]>>(comp, this.AdapterList, obj.AdapterList)) && global::Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic<FSharpOption<object[]>>(comp, this.MonitorList, obj.MonitorList)) && global::Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic<FSharpOption<object[]>>(comp, this.DriverList, obj.DriverList)) && global::Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic<FSharpOption<FSharpMap<global::System.String, object>>>(comp, this.ExtraPlatformData, obj.ExtraPlatformData)) && global::Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic<FSharpOption<Renvato.ApiTypes.SnapshotCardInventory>>(comp, this.CardInventoryData, obj.CardInventoryData)
        :false);
      public bool Equals(object obj, global::System.Collections.IEqualityComparer comp)=>(obj is SystemSnapshotDetail objTyped)
        ?(Equals(objTyped, comp))
        :false;
      /// <summary>
      /// Same comparison as the comparer overload but using ER equality, the variant used by the
      /// default Equals path.
      /// </summary>
      public bool Equals(SystemSnapshotDetail obj)=>(this == null)
        ?(obj == null)
        :((!(obj == null))
        ?(((((global::Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic<FSharpOption<Renvato.ApiTypes.SnapshotSpdModule[]>>(this.MemoryModules, obj.MemoryModules) && global::Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic<FSharpOption<Renvato.ApiTypes.SnapshotMemoryTimings>>(this.MemoryTimingSet, obj.MemoryTimingSet)) && global::Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic<FSharpOption<Renvato.ApiTypes.NetworkAdapter[]>>(this.AdapterList, obj.AdapterList)) && global::Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic<FSharpOption<object[]>>(this.MonitorList, obj.MonitorList)) && global::Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic<FSharpOption<object[]>>(this.DriverList, obj.DriverList)) && global::Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic<FSharpOption<FSharpMap<global::System.String, object>>>(this.ExtraPlatformData, obj.ExtraPlatformData)) && global::Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic<FSharpOption<Renvato.ApiTypes.SnapshotCardInventory>>(this.CardInventoryData, obj.CardInventoryData)
        :false);
      /// <summary>
      /// Anything that is not a SystemSnapshotDetail, including null, gives false; otherwise the
      /// ER-based typed Equals decides.
      /// </summary>
      public sealed override bool Equals(object obj)=>(obj is SystemSnapshotDetail objTyped)
        ?(Equals(objTyped))
        :false;
    }

    [global::System.Serializable]
    [global::Microsoft.FSharp.Core.CompilationMapping(global::Microsoft.FSharp.Core.SourceConstructFlags.RecordType)]
    public sealed partial class Tags : global::System.IEquatable<Tags>, global::System.Collections.IStructuralEquatable, global::System.IComparable<Tags>, global::System.IComparable, global::System.Collections.IStructuralComparable
    {
      /// <summary>
      /// Holds two string arrays stored by reference with no length check, so key and value may
      /// differ in length and still form a valid instance.
      /// </summary>
      [global::System.Diagnostics.CodeAnalysis.DynamicDependencyAttribute(global::System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes.PublicFields | global::System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes.NonPublicFields | global::System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes.PublicProperties | global::System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes.NonPublicProperties, typeof(Renvato.ApiTypes.Tags))]
      public Tags(global::System.String[] key, global::System.String[] value)
        {
          this.KeyList = key;
          this.ValueList = value;
        }
      /// <summary>
      /// The arrays are readonly references only; their elements can still be changed by whoever
      /// holds them, which alters Equals, CompareTo and GetHashCode results.
      /// </summary>
      [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
      internal readonly global::System.String[] KeyList;
      [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
      internal readonly global::System.String[] ValueList;
      /// <summary>
      /// Index 0 and 1 order key before value, the same order CompareTo uses for precedence.
      /// </summary>
      [global::Microsoft.FSharp.Core.CompilationMapping(global::Microsoft.FSharp.Core.SourceConstructFlags.Field, 0)]
      public global::System.String[] key
        {
          [global::System.Diagnostics.DebuggerNonUserCode]
          get=>this.KeyList;
        }
      [global::Microsoft.FSharp.Core.CompilationMapping(global::Microsoft.FSharp.Core.SourceConstructFlags.Field, 1)]
      public global::System.String[] value
        {
          [global::System.Diagnostics.DebuggerNonUserCode]
          get=>this.ValueList;
        }
      /// <summary>
      /// Prints the record via the shared format key also used by the two snapshot types.
      /// </summary>
      public override string ToString()=>ExtraTopLevelOperators.PrintFormatToString<FSharpFunc<Tags,string>>(new global::Microsoft.FSharp.Core.PrintfFormat<FSharpFunc<Tags,string>, Microsoft.FSharp.Core.Unit, string, string, Tags>(ResourceDecoder.LookupString(-1293266506))).Invoke(this);
      /// <summary>
      /// Null sorts before any instance. The key comparison and value comparison are cast to uint
      /// and OR-ed, so the result is nonzero whenever either differs; the key result then wins if
      /// nonzero, else the value result is returned. With equal keys (0) and values comparing -1,
      /// the OR is nonzero, keys give 0, so -1 is returned. Arrays compare element by element
      /// through the F# generic comparer.
      /// </summary>
      public int CompareTo(Tags obj)=>(this == null)
        ?((obj == null)
        ?0
        :-1)
        :((obj == null)
        ?1
        :(((((uint)global::Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic<global::System.String[]>(global::Microsoft.FSharp.Core.LanguagePrimitives.GenericComparer, this.KeyList, obj.KeyList)) | ((uint)global::Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic<global::System.String[]>(global::Microsoft.FSharp.Core.LanguagePrimitives.GenericComparer, this.ValueList, obj.ValueList)))!= 0)
        ?(((uint)global::Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic<global::System.String[]>(global::Microsoft.FSharp.Core.LanguagePrimitives.GenericComparer, this.KeyList, obj.KeyList))!= 0
        ? global::Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic<global::System.String[]>(global::Microsoft.FSharp.Core.LanguagePrimitives.GenericComparer, this.KeyList, obj.KeyList)
        :global::Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic<global::System.String[]>(global::Microsoft.FSharp.Core.LanguagePrimitives.GenericComparer, this.ValueList, obj.ValueList))
        :0));
      /// <summary>
      /// The cast throws InvalidCastException for a non-Tags argument; a null argument becomes a
      /// null Tags and sorts after this instance.
      /// </summary>
      public int CompareTo(object obj)=>CompareTo((Tags)obj);
      /// <summary>
      /// Same key-then-value precedence as the typed CompareTo, but each array comparison uses the
      /// supplied IComparer, which IStructuralComparable callers pass to control how the string
      /// elements order. obj is cast to Tags on each use, so a non-Tags argument throws
      /// InvalidCastException.
      /// </summary>
      public int CompareTo(object obj, global::System.Collections.IComparer comp)=>(this == null)
        ?((((Tags)obj) == null)
        ?0
        :-1)
        :((((Tags)obj) == null)
        ?1
        :((((uint)global::Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic<global::System.String[]>(comp, this.KeyList, ((Tags)obj).KeyList)) | ((uint)global::Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic<global::System.String[]>(comp, this.ValueList, ((Tags)obj).ValueList)))!= 0
        ? (((uint)global::Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic<global::System.String[]>(comp, this.KeyList, ((Tags)obj).KeyList))!= 0
        ? global::Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic<global::System.String[]>(comp, this.KeyList, ((Tags)obj).KeyList)
        :global::Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic<global::System.String[]>(comp, this.ValueList, ((Tags)obj).ValueList))
        :0));
      /// <summary>
      /// Combines the two array hashes with the same mixing step as SystemSnapshot so that equal
      /// Tags hash equally under the given comparer.
      /// </summary>
      public int GetHashCode(global::System.Collections.IEqualityComparer comp)
        {
          if (this == null)
            return 0;
          int hash = 0;
          // ValueList is mixed first and KeyList last; from 0, a value-array hash of 5 makes the
          // running value -1640531522 before the key array is folded in.
          hash = -1640531527 + (global::Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic<global::System.String[]>(comp, this.ValueList) + ((hash << 6) + (hash >> 2)));
          hash = -1640531527 + (global::Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic<global::System.String[]>(comp, this.KeyList) + ((hash << 6) + (hash >> 2)));
          return hash;
        }
      /// <summary>
      /// Default hash uses the F# generic equality comparer, matching the structural Equals below.
      /// </summary>
      public sealed override int GetHashCode()=>GetHashCode(global::Microsoft.FSharp.Core.LanguagePrimitives.GenericEqualityComparer);
      /// <summary>
      /// Keys are compared before values with the supplied comparer, and the comparison stops at
      /// the first unequal array.
      /// </summary>
      public bool Equals(Tags obj, global::System.Collections.IEqualityComparer comp)=>(this == null)
        ?(obj == null)
        :((!(obj == null))
        ?(global::Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic<global::System.String[]>(comp, this.KeyList, obj.KeyList) && global::Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic<global::System.String[]>(comp, this.ValueList, obj.ValueList))
        :false);
      /// <summary>
      /// Non-Tags arguments, including null, are unequal without reaching the array comparison.
      /// </summary>
      public bool Equals(object obj, global::System.Collections.IEqualityComparer comp)=>(obj is Tags objTyped)
        ?(Equals(objTyped, comp))
        :false;
      /// <summary>
      /// A null argument is unequal; otherwise keys and then values are compared with F# ER
      /// equality, element by element.
      /// </summary>
      public bool Equals(Tags obj)=>(obj != null)
        && global::Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic<global::System.String[]>(this.KeyList, obj.KeyList)
        && global::Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic<global::System.String[]>(this.ValueList, obj.ValueList);
      /// <summary>
      /// Pattern match rejects null and other types before the typed ER comparison runs.
      /// </summary>
      public sealed override bool Equals(object obj)=>(obj is Tags objTyped) && Equals(objTyped);
    }
  }
}
