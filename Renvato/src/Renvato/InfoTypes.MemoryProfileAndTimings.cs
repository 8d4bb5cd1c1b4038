/*
 * Gives three record and tag types inside InfoTypes equality, ordering, hashing and text
 * formatting. MemoryProfile orders and matches on its MemoryProfileType first, then ProfileIndex,
 * and hands every remaining field to static InfoTypes helpers. MemoryProfileType is a four-case
 * tag whose shared instances compare, hash and match by their integer tag alone. MemoryTimings
 * holds a CAS latency and optional timing values, and it passes comparison, equality and hashing
 * entirely to InfoTypes helpers. In each type, the overloads without a comparer call the comparer
 * overloads or their own typed overloads, and a null instance sorts before any non-null one.
 */
#pragma warning disable CS0618 // obsolete
#pragma warning disable CS8604 // possible null
#nullable enable
using System;
using System.Collections;
using System.Collections.Generic;
using System.Diagnostics;
using System.Diagnostics.CodeAnalysis;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using Microsoft.FSharp.Collections;
using Microsoft.FSharp.Core;

namespace Renvato;

public static partial class InfoTypes
{ 
 public sealed partial class MemoryProfile: IEquatable<MemoryProfile?>, IComparable<MemoryProfile?>, System.IComparable, IStructuralEquatable, IStructuralComparable
 {
  /// <summary>
  /// The value comes from the revision field, which is also the first field folded into the hash in
  /// GetHashCode(IEqualityComparer).
  /// </summary>
  [CompilationMapping(SourceConstructFlags.Field, 9)]
  public FSharpOption<int> Revision
  {
   [DebuggerNonUserCode]
   get{
    return this.revision;
   }
  }
  /// <summary>
  /// The format text is fetched by key through ResourceDecoder.LookupString and applied with
  /// PrintFormatToString. The same key is passed in MemoryProfileType.ToString and
  /// MemoryTimings.ToString.
  /// </summary>
  public override string ToString()
  {
   return ExtraTopLevelOperators.PrintFormatToString<FSharpFunc<MemoryProfile, string>>(new PrintfFormat<FSharpFunc<MemoryProfile, string>, Unit, string, string, MemoryProfile>(ResourceDecoder.LookupString(-1293266506))).Invoke(this);
  }
  /// <summary>
  /// A non-null instance sorts after null, and two nulls are equal. This overload uses
  /// LanguagePrimitives.GenericComparer for the kind step, while the comparer overload below passes
  /// its caller's comparer instead.
  /// </summary>
  public int CompareTo(MemoryProfile? obj)
  {
   if (this is not null)
   {
    if (obj is not null)
    {
     int num;
     // Ordering is by profile kind first, then ProfileIndex, then the remaining fields through
     // CompareMemoryProfile. Any nonzero result ends the comparison early.
     IComparer genericComparer = LanguagePrimitives.GenericComparer;
     MemoryProfileType memoryProfileType = this.ProfileType;
     MemoryProfileType other = obj.ProfileType;
     num = memoryProfileType.CompareTo(other, genericComparer);
     if (num < 0)
     {
      return num;
     }
     else if (num > 0)
     {
      return num;
     }
     else
     {
      // This reassignment has no effect on the result. The ProfileIndex step below compares the ints
      // directly.
      genericComparer = LanguagePrimitives.GenericComparer;
      num = ((this.ProfileIndex < obj.ProfileIndex) ? -1 : ((this.ProfileIndex > obj.ProfileIndex) ? 1 : 0));
      if (num < 0)
      {
       return num;
      }
      else if (num > 0)
      {
       return num;
      }
      else
      {
       // Only profiles with the same kind and ProfileIndex reach this point, so the helper decides
       // among them using the other fields.
       return InfoTypes.CompareMemoryProfile(this, obj, null);
      }
     }
    }
    else
    {
     return 1;
    }
   }
   else if (obj is not null)
   {
    return -1;
   }
   else
   {
    return 0;
   }
  }
  /// <summary>
  /// The cast throws InvalidCastException for a non-null object of another type. A null argument
  /// casts to null and so returns 1.
  /// </summary>
  public int CompareTo(object obj)
  {
   return CompareTo((MemoryProfile)obj);
  }
  /// <summary>
  /// The steps match CompareTo(MemoryProfile), but the caller's comparer is passed both to the kind
  /// comparison and to CompareMemoryProfileWithComparer.
  /// </summary>
  public int CompareTo(object obj, IComparer comp)
  {
   int num;
   // The cast throws InvalidCastException for other types before any comparison runs. A null obj
   // stays null and leads to the return of 1.
   MemoryProfile memoryProfile = (MemoryProfile)obj;
   if (this is not null)
   {
    if ((MemoryProfile)obj is not null)
    {
     MemoryProfileType memoryProfileType = this.ProfileType;
     MemoryProfileType other = memoryProfile.ProfileType;
     num = memoryProfileType.CompareTo(other, comp);
     if (num < 0)
     {
      return num;
     }
     else if (num > 0)
     {
      return num;
     }
     else
     {
      num = ((this.ProfileIndex < memoryProfile.ProfileIndex) ? -1 : ((this.ProfileIndex > memoryProfile.ProfileIndex) ? 1 : 0));
      if (num < 0)
      {
       return num;
      }
      else if (num > 0)
      {
       return num;
      }
      else
      {
       // The comparer goes first here and the two profiles follow, which is the reverse of the
       // argument order used for CompareMemoryProfile.
       return InfoTypes.CompareMemoryProfileWithComparer(comp, this, memoryProfile, null);
      }
     }
    }
    else
    {
     return 1;
    }
   }
   else if ((MemoryProfile)obj is not null)
   {
    return -1;
   }
   else
   {
    return 0;
   }
  }
  public int GetHashCode(IEqualityComparer comp)
  {
   if (this is not null)
   {
    int num = 0;
    // Fields are folded in reverse of their declared order, ending with the profile kind. Each
    // step adds the field hash to the running value shifted left 6 plus shifted right 2. For
    // example, the first step starts from 0 and gives -1640531527 plus the hash of revision.
    // Reordering these lines changes every hash value, so equal instances must keep hashing the
    // same way.
    num = -1640531527 + (LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic<FSharpOption<int>>(comp, this.revision) + ((num << 6) + (num >> 2)));
    num = -1640531527 + (LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic<FSharpOption<double>>(comp, this.Voltage) + ((num << 6) + (num >> 2)));
    num = -1640531527 + (LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic<FSharpOption<double>>(comp, this.TRC) + ((num << 6) + (num >> 2)));
    num = -1640531527 + (LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic<FSharpOption<double>>(comp, this.TRAS) + ((num << 6) + (num >> 2)));
    num = -1640531527 + (LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic<FSharpOption<double>>(comp, this.TRP) + ((num << 6) + (num >> 2)));
    num = -1640531527 + (LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic<FSharpOption<double>>(comp, this.TRCD) + ((num << 6) + (num >> 2)));
    num = -1640531527 + (LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic<double>(comp, this.CasLatency) + ((num << 6) + (num >> 2)));
    num = -1640531527 + (LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic<double>(comp, this.Frequency) + ((num << 6) + (num >> 2)));
    // ProfileIndex is an int, so it is mixed in as is, with no comparer call.
    num = -1640531527 + (this.ProfileIndex + ((num << 6) + (num >> 2)));
    // MemoryProfileType hashes to its tag, so this last step adds 0 for Jedec up to 3 for Amp.
    // Both Equals overloads check kind and ProfileIndex, and both values are in the hash, so equal
    // profiles get the same hash as long as the other fields also agree.
    num = -1640531527 + (this.ProfileType.GetHashCode(comp) + ((num << 6) + (num >> 2)));
    return num;
   }
   else
   {
    return 0;
   }
  }
  /// <summary>
  /// This uses the generic equality comparer, so dictionary and set lookups follow the same field
  /// folding as structural hashing.
  /// </summary>
  public override sealed int GetHashCode()
  {
   return this.GetHashCode(LanguagePrimitives.GenericEqualityComparer);
  }
  /// <summary>
  /// The kind is checked first as a cheap rejection. All other fields, including ProfileIndex, are left to
  /// EqualsMemoryProfile with the given comparer.
  /// </summary>
  public bool Equals(MemoryProfile? obj, IEqualityComparer comp)
  {
   if (this is not null)
   {
    if (obj is not null)
    {
     MemoryProfileType memoryProfileType = this.ProfileType;
     MemoryProfileType other = obj.ProfileType;
     if (memoryProfileType.Equals(other, comp))
     {
      return InfoTypes.EqualsMemoryProfile(this, obj, comp, null);
     }
     else
     {
      return false;
     }
    }
    else
    {
     return false;
    }
   }
   else
   {
    return obj is null;
   }
  }
  /// <summary>
  /// When obj is null or of another type, the as-cast yields null and the result is false, even
  /// though the typed overload treats two nulls as equal.
  /// </summary>
  public bool Equals(object? obj, IEqualityComparer comp)
  {
   MemoryProfile memoryProfile;
   if ((memoryProfile = (obj as MemoryProfile)) != null)
   {
    return this.Equals(memoryProfile, comp);
   }
   else
   {
    return false;
   }
  }
  /// <summary>
  /// The kind and ProfileIndex are checked inline before the remaining fields, so most mismatches return
  /// without the helper call.
  /// </summary>
  public bool Equals(MemoryProfile? obj)
  {
   if (this is not null)
   {
    if (obj is not null)
    {
     if (this.ProfileType.Equals(obj.ProfileType))
     {
      if (this.ProfileIndex == obj.ProfileIndex)
      {
       return InfoTypes.EqualsMemoryProfileNanAware(this, obj, null);
      }
      else
      {
       return false;
      }
     }
     else
     {
      return false;
     }
    }
    else
    {
     return false;
    }
   }
   else
   {
    return obj is null;
   }
  }
  /// <summary>
  /// This routes to the typed Equals without a comparer, so the inline kind and ProfileIndex checks
  /// run before EqualsMemoryProfileNanAware.
  /// </summary>
  public override sealed bool Equals(object? obj)
  {
   MemoryProfile memoryProfile;
   if ((memoryProfile = (obj as MemoryProfile)) != null)
   {
    return this.Equals(memoryProfile);
   }
   else
   {
    return false;
   }
  }
 }
 [Serializable]
 [CompilationMapping(SourceConstructFlags.SumType)]
 [DebuggerDisplay("{__DebugDisplay(),nq}")]
 [StructLayout(LayoutKind.Auto, CharSet=CharSet.Auto)]
 public sealed partial class MemoryProfileType: IEquatable<MemoryProfileType?>, IComparable<MemoryProfileType?>, System.IComparable, IStructuralEquatable, IStructuralComparable
 {
  /// <summary>
  /// The tag is 0 for Jedec, 1 for Xmp, 2 for Epp and 3 for Amp. Ordering, equality and hashing
  /// read only this value.
  /// </summary>
  [DebuggerBrowsable(DebuggerBrowsableState.Never)]
  internal readonly int _tag;
  /// <summary>
  /// One shared instance exists per case, and the static case properties return it. Equality still
  /// compares tags rather than references, so an instance built through the internal constructor
  /// with the same tag also matches.
  /// </summary>
  [DebuggerBrowsable(DebuggerBrowsableState.Never)]
  internal static readonly MemoryProfileType _unique_Jedec = new MemoryProfileType(0);
  [DebuggerBrowsable(DebuggerBrowsableState.Never)]
  internal static readonly MemoryProfileType _unique_Xmp = new MemoryProfileType(1);
  [DebuggerBrowsable(DebuggerBrowsableState.Never)]
  internal static readonly MemoryProfileType _unique_Epp = new MemoryProfileType(2);
  [DebuggerBrowsable(DebuggerBrowsableState.Never)]
  internal static readonly MemoryProfileType _unique_Amp = new MemoryProfileType(3);
  [DynamicDependency(DynamicallyAccessedMemberTypes.PublicFields | DynamicallyAccessedMemberTypes.NonPublicFields | DynamicallyAccessedMemberTypes.PublicNestedTypes | DynamicallyAccessedMemberTypes.NonPublicNestedTypes | DynamicallyAccessedMemberTypes.PublicProperties | DynamicallyAccessedMemberTypes.NonPublicProperties, typeof(MemoryProfileType))]
  [DebuggerNonUserCode]
  internal MemoryProfileType(int _tag)
  {
   this._tag = _tag;
  }
  [DebuggerNonUserCode]
  [DebuggerBrowsable(DebuggerBrowsableState.Never)]
  public static MemoryProfileType Jedec
  {
   [CompilationMapping(SourceConstructFlags.UnionCase, 0)]
   [DebuggerNonUserCode]
   get{
    return _unique_Jedec;
   }
  }
  [DebuggerNonUserCode]
  [DebuggerBrowsable(DebuggerBrowsableState.Never)]
  public bool IsJedec
  {
   [DebuggerNonUserCode]
   get{
    // Each Is property tests Tag against the case number that its matching static property carries
    // in CompilationMapping.
    return this.Tag == 0;
   }
  }
  [DebuggerNonUserCode]
  [DebuggerBrowsable(DebuggerBrowsableState.Never)]
  public static MemoryProfileType Xmp
  {
   [CompilationMapping(SourceConstructFlags.UnionCase, 1)]
   [DebuggerNonUserCode]
   get{
    return _unique_Xmp;
   }
  }
  [DebuggerNonUserCode]
  [DebuggerBrowsable(DebuggerBrowsableState.Never)]
  public bool IsXmp
  {
   [DebuggerNonUserCode]
   get{
    return this.Tag == 1;
   }
  }
  [DebuggerNonUserCode]
  [DebuggerBrowsable(DebuggerBrowsableState.Never)]
  public static MemoryProfileType Epp
  {
   [CompilationMapping(SourceConstructFlags.UnionCase, 2)]
   [DebuggerNonUserCode]
   get{
    return _unique_Epp;
   }
  }
  [DebuggerNonUserCode]
  [DebuggerBrowsable(DebuggerBrowsableState.Never)]
  public bool IsEpp
  {
   [DebuggerNonUserCode]
   get{
    return this.Tag == 2;
   }
  }
  [DebuggerNonUserCode]
  [DebuggerBrowsable(DebuggerBrowsableState.Never)]
  public static MemoryProfileType Amp
  {
   [CompilationMapping(SourceConstructFlags.UnionCase, 3)]
   [DebuggerNonUserCode]
   get{
    return _unique_Amp;
   }
  }
  [DebuggerNonUserCode]
  [DebuggerBrowsable(DebuggerBrowsableState.Never)]
  public bool IsAmp
  {
   [DebuggerNonUserCode]
   get{
    return this.Tag == 3;
   }
  }
  [DebuggerNonUserCode]
  [DebuggerBrowsable(DebuggerBrowsableState.Never)]
  public int Tag
  {
   [DebuggerNonUserCode]
   get{
    return this._tag;
   }
  }
  [SpecialName]
  [DebuggerNonUserCode]
  internal object __DebugDisplay()
  {
   return ExtraTopLevelOperators.PrintFormatToString<FSharpFunc<MemoryProfileType, string>>(new PrintfFormat<FSharpFunc<MemoryProfileType, string>, Unit, string, string, string>(ResourceDecoder.LookupString(-1293242284))).Invoke(this);
  }
  public override string ToString()
  {
   return ExtraTopLevelOperators.PrintFormatToString<FSharpFunc<MemoryProfileType, string>>(new PrintfFormat<FSharpFunc<MemoryProfileType, string>, Unit, string, string, MemoryProfileType>(ResourceDecoder.LookupString(-1293266506))).Invoke(this);
  }
  /// <summary>
  /// Tags are compared by subtraction, so the result's size varies. For example, Xmp (1) against
  /// Amp (3) gives -2, so callers should test only the sign. Non-null sorts after null.
  /// </summary>
  public int CompareTo(MemoryProfileType? obj)
  {
   if (this is not null)
   {
    if (obj is not null)
    {
     int num = this._tag;
     int num2 = obj._tag;
     if (num == num2)
     {
      return 0;
     }
     else
     {
      return num - num2;
     }
    }
    else
    {
     return 1;
    }
   }
   else if (obj is not null)
   {
    return -1;
   }
   else
   {
    return 0;
   }
  }
  public int CompareTo(object obj)
  {
   return CompareTo((MemoryProfileType)obj);
  }
  /// <summary>
  /// The comparer is not used, because tags are plain ints. The cast throws InvalidCastException
  /// for a non-null object of another type.
  /// </summary>
  public int CompareTo(object obj, IComparer comp)
  {
   MemoryProfileType memoryProfileType = (MemoryProfileType)obj;
   if (this is not null)
   {
    if ((MemoryProfileType)obj is not null)
    {
     int num = this._tag;
     int num2 = memoryProfileType._tag;
     if (num == num2)
     {
      return 0;
     }
     else
     {
      return num - num2;
     }
    }
    else
    {
     return 1;
    }
   }
   else if ((MemoryProfileType)obj is not null)
   {
    return -1;
   }
   else
   {
    return 0;
   }
  }
  /// <summary>
  /// The hash is the tag itself, so Jedec hashes to 0, the same value as the null branch. The
  /// comparer is ignored.
  /// </summary>
  public int GetHashCode(IEqualityComparer comp)
  {
   if (this is not null)
   {
    return this._tag;
   }
   else
   {
    return 0;
   }
  }
  public override sealed int GetHashCode()
  {
   return this.GetHashCode(LanguagePrimitives.GenericEqualityComparer);
  }
  /// <summary>
  /// Only the tags are compared, and the comparer is not consulted, so this gives the same answer
  /// as Equals(MemoryProfileType).
  /// </summary>
  public bool Equals(MemoryProfileType? obj, IEqualityComparer comp)
  {
   if (this is not null)
   {
    if (obj is not null)
    {
     int num = this._tag;
     int num2 = obj._tag;
     return num == num2;
    }
    else
    {
     return false;
    }
   }
   else
   {
    return obj is null;
   }
  }
  public bool Equals(object? obj, IEqualityComparer comp)
  {
   MemoryProfileType memoryProfileType;
   if ((memoryProfileType = (obj as MemoryProfileType)) != null)
   {
    return this.Equals(memoryProfileType, comp);
   }
   else
   {
    return false;
   }
  }
  public bool Equals(MemoryProfileType? obj)
  {
   if (this is not null)
   {
    if (obj is not null)
    {
     int num = this._tag;
     int num2 = obj._tag;
     return num == num2;
    }
    else
    {
     return false;
    }
   }
   else
   {
    return obj is null;
   }
  }
  /// <summary>
  /// A null obj or an object of another type gives false. Any MemoryProfileType with the same tag
  /// gives true.
  /// </summary>
  public override sealed bool Equals(object? obj)
  {
   MemoryProfileType memoryProfileType;
   if ((memoryProfileType = (obj as MemoryProfileType)) != null)
   {
    return this.Equals(memoryProfileType);
   }
   else
   {
    return false;
   }
  }
 }
 /// <summary>
 /// CasLatency is required. The other timing values, clock frequency and channel count are
 /// FSharpOption values, which may be None. Properties only read the fields, and the fields are
 /// internal, so only code in this assembly can assign them after construction.
 /// </summary>
 [Serializable]
 [CompilationMapping(SourceConstructFlags.RecordType)]
 public sealed class MemoryTimings: IEquatable<MemoryTimings?>, IComparable<MemoryTimings?>, System.IComparable, IStructuralEquatable, IStructuralComparable
 {
  [DebuggerBrowsable(DebuggerBrowsableState.Never)]
  internal double casLatency;
  [DebuggerBrowsable(DebuggerBrowsableState.Never)]
  internal FSharpOption<int> tRCD;
  [DebuggerBrowsable(DebuggerBrowsableState.Never)]
  internal FSharpOption<int> tRP;
  [DebuggerBrowsable(DebuggerBrowsableState.Never)]
  internal FSharpOption<int> tRAS;
  [DebuggerBrowsable(DebuggerBrowsableState.Never)]
  internal FSharpOption<int> tRC;
  [DebuggerBrowsable(DebuggerBrowsableState.Never)]
  internal FSharpOption<int> commandRate;
  [DebuggerBrowsable(DebuggerBrowsableState.Never)]
  internal FSharpOption<double> clockFrequency;
  [DebuggerBrowsable(DebuggerBrowsableState.Never)]
  internal FSharpOption<int> channelCount;
  /// <summary>
  /// Each argument is stored unchanged in the field of the same name. No option or latency value is
  /// checked.
  /// </summary>
  [DynamicDependency(DynamicallyAccessedMemberTypes.PublicFields | DynamicallyAccessedMemberTypes.NonPublicFields | DynamicallyAccessedMemberTypes.PublicProperties | DynamicallyAccessedMemberTypes.NonPublicProperties, typeof(MemoryTimings))]
  public MemoryTimings(double casLatency, FSharpOption<int> tRCD, FSharpOption<int> tRP, FSharpOption<int> tRAS, FSharpOption<int> tRC, FSharpOption<int> commandRate, FSharpOption<double> clockFrequency, FSharpOption<int> channelCount)
  {
   this.casLatency = casLatency;
   this.tRCD = tRCD;
   this.tRP = tRP;
   this.tRAS = tRAS;
   this.tRC = tRC;
   this.commandRate = commandRate;
   this.clockFrequency = clockFrequency;
   this.channelCount = channelCount;
  }
  [CompilationMapping(SourceConstructFlags.Field, 0)]
  public double CasLatency
  {
   [DebuggerNonUserCode]
   get{
    return this.casLatency;
   }
  }
  [CompilationMapping(SourceConstructFlags.Field, 1)]
  public FSharpOption<int> TRCD
  {
   [DebuggerNonUserCode]
   get{
    return this.tRCD;
   }
  }
  [CompilationMapping(SourceConstructFlags.Field, 2)]
  public FSharpOption<int> TRP
  {
   [DebuggerNonUserCode]
   get{
    return this.tRP;
   }
  }
  [CompilationMapping(SourceConstructFlags.Field, 3)]
  public FSharpOption<int> TRAS
  {
   [DebuggerNonUserCode]
   get{
    return this.tRAS;
   }
  }
  [CompilationMapping(SourceConstructFlags.Field, 4)]
  public FSharpOption<int> TRC
  {
   [DebuggerNonUserCode]
   get{
    return this.tRC;
   }
  }
  [CompilationMapping(SourceConstructFlags.Field, 5)]
  public FSharpOption<int> CommandRate
  {
   [DebuggerNonUserCode]
   get{
    return this.commandRate;
   }
  }
  [CompilationMapping(SourceConstructFlags.Field, 6)]
  public FSharpOption<double> ClockFrequency
  {
   [DebuggerNonUserCode]
   get{
    return this.clockFrequency;
   }
  }
  [CompilationMapping(SourceConstructFlags.Field, 7)]
  public FSharpOption<int> ChannelCount
  {
   [DebuggerNonUserCode]
   get{
    return this.channelCount;
   }
  }
  public override string ToString()
  {
   return ExtraTopLevelOperators.PrintFormatToString<FSharpFunc<MemoryTimings, string>>(new PrintfFormat<FSharpFunc<MemoryTimings, string>, Unit, string, string, MemoryTimings>(ResourceDecoder.LookupString(-1293266506))).Invoke(this);
  }
  /// <summary>
  /// Unlike MemoryProfile.CompareTo, a null obj is not handled here. It is passed to
  /// CompareMemoryTimings together with this instance.
  /// </summary>
  public int CompareTo(MemoryTimings? obj)
  {
   if (this is not null)
   {
    return InfoTypes.CompareMemoryTimings(this, obj, null);
   }
   else if (obj is not null)
   {
    return -1;
   }
   else
   {
    return 0;
   }
  }
  public int CompareTo(object obj)
  {
   return CompareTo((MemoryTimings)obj);
  }
  /// <summary>
  /// The helper receives the comparer, the original object and its cast copy. The cast throws
  /// InvalidCastException first if obj is a non-null object of another type.
  /// </summary>
  public int CompareTo(object obj, IComparer comp)
  {
   MemoryTimings memoryTimings = (MemoryTimings)obj;
   if (this is not null)
   {
    return InfoTypes.CompareMemoryTimingsBoxed(comp, this, obj, memoryTimings, null);
   }
   else if ((MemoryTimings)obj is not null)
   {
    return -1;
   }
   else
   {
    return 0;
   }
  }
  /// <summary>
  /// All field mixing happens in GetMemoryTimingsHashCode. Only the null branch is decided here.
  /// </summary>
  public int GetHashCode(IEqualityComparer comp)
  {
   if (this is not null)
   {
    return InfoTypes.GetMemoryTimingsHashCode(comp, this, null);
   }
   else
   {
    return 0;
   }
  }
  /// <summary>
  /// The generic equality comparer is used here, so this gives the same value as
  /// GetHashCode(IEqualityComparer) called with that comparer.
  /// </summary>
  public override sealed int GetHashCode()
  {
   return this.GetHashCode(LanguagePrimitives.GenericEqualityComparer);
  }
  /// <summary>
  /// Non-null pairs go to MemoryTimingsEqualsWithComparer with the caller's comparer. Two nulls
  /// match, and one null does not.
  /// </summary>
  public bool Equals(MemoryTimings? obj, IEqualityComparer comp)
  {
   if (this is not null)
   {
    if (obj is not null)
    {
     return InfoTypes.MemoryTimingsEqualsWithComparer(this, obj, comp, null);
    }
    else
    {
     return false;
    }
   }
   else
   {
    return obj is null;
   }
  }
  public bool Equals(object? obj, IEqualityComparer comp)
  {
   MemoryTimings memoryTimings;
   if ((memoryTimings = (obj as MemoryTimings)) != null)
   {
    return this.Equals(memoryTimings, comp);
   }
   else
   {
    return false;
   }
  }
  /// <summary>
  /// Non-null pairs go to MemoryTimingsEquals, which takes no comparer, so this overload and the
  /// comparer overload call different helpers.
  /// </summary>
  public bool Equals(MemoryTimings? obj)
  {
   if (this is not null)
   {
    if (obj is not null)
    {
     return InfoTypes.MemoryTimingsEquals(this, obj, null);
    }
    else
    {
     return false;
    }
   }
   else
   {
    return obj is null;
   }
  }
  /// <summary>
  /// This routes to the typed Equals without a comparer. Null or an object of another type gives
  /// false.
  /// </summary>
  public override sealed bool Equals(object? obj)
  {
   MemoryTimings memoryTimings;
   if ((memoryTimings = (obj as MemoryTimings)) != null)
   {
    return this.Equals(memoryTimings);
   }
   else
   {
    return false;
   }
  }
 }
}
#nullable restore
#pragma warning restore CS0618 // obsolete
