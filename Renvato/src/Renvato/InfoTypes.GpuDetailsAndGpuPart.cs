/*
 * Defines immutable record types whose values are set once by their constructors and read through
 * getter-only properties, plus the equality, ordering and hashing members these records use.
 * GpuDetails pairs two strings. GpuPart holds fourteen values: a name, four integers and nine
 * FSharpOption values. GpuSensor holds seven readings, and FirewallProfileState gains equality
 * over five option fields. Each object-typed Equals and CompareTo overload casts or tests the
 * argument and hands it to the typed overload, and the parameterless GetHashCode routes into the
 * comparer overload. GpuPart passes its tie-breaking, hashing and the last step of equality to
 * InfoTypes helper methods.
 */
using System;
using System.Collections.Generic;
using System.Collections;
using System.Diagnostics.CodeAnalysis;
using Microsoft.FSharp.Core;
using Microsoft.FSharp.Collections;

namespace Renvato;

public static partial class InfoTypes
{
  public sealed partial class FirewallProfileState : IEquatable<FirewallProfileState>, IStructuralEquatable, IComparable<FirewallProfileState>, IComparable, IStructuralComparable
  {
    /// <summary>
    /// Hashing without an explicit comparer goes through GetHashCode(IEqualityComparer) with F#'s
    /// generic equality comparer, so both hash paths give the same value for the same record.
    /// </summary>
    public sealed override int GetHashCode()
    {
      return GetHashCode(LanguagePrimitives.GenericEqualityComparer);
    }
    /// <summary>
    /// Compares the five option fields in declaration order, passing each through comp so a
    /// supplied comparer decides how option contents match. If this reference is null, the result
    /// is true only when obj is null too.
    /// </summary>
    public bool Equals(FirewallProfileState obj, IEqualityComparer comp) {
      if (this != null) {
        if (obj != null) {
          // Enabled is checked first. The nested ifs stop at the first field that differs, so
          // later fields are never examined after a mismatch.
          if (LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic<FSharpOption<bool>>(comp, Enabled, obj.Enabled)) {
          if (LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic<FSharpOption<string>>(comp, DefaultInboundAction, obj.DefaultInboundAction)) {
          if (LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic<FSharpOption<string>>(comp, DefaultOutboundAction, obj.DefaultOutboundAction)) {
          // NotifyOnBlock is compared last, and its result becomes the method's result once every
          // earlier field has matched.
          if (LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic<FSharpOption<bool>>(comp, LogDropped, obj.LogDropped))
            return LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic<FSharpOption<bool>>(comp, NotifyOnBlock, obj.NotifyOnBlock);
          else
            return false;
          }
          else
            return false;
          }
          else
            return false;
          }
          else
            return false;
        }
        else
          return false;
      }
      else
        return !(obj != null);
    }
    /// <summary>
    /// Accepts any object. A null or a value of another type yields false instead of throwing, and
    /// a FirewallProfileState goes to the typed comparer overload.
    /// </summary>
    public bool Equals(object obj, IEqualityComparer comp) {
      { if (((obj as FirewallProfileState) is FirewallProfileState other))
          return Equals(other, comp);
        else
          return false; }
    }
    /// <summary>
    /// Checks the same five fields in the same order as the comparer overload, but uses F#'s ER
    /// equality intrinsic instead of a supplied comparer. IEquatable and the object Equals reach
    /// this path.
    /// </summary>
    public bool Equals(FirewallProfileState obj) {
      if (this != null) {
        if (obj != null) {
          if (LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic<FSharpOption<bool>>(Enabled, obj.Enabled)) {
          if (LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic<FSharpOption<string>>(DefaultInboundAction, obj.DefaultInboundAction)) {
          if (LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic<FSharpOption<string>>(DefaultOutboundAction, obj.DefaultOutboundAction)) {
          if (LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic<FSharpOption<bool>>(LogDropped, obj.LogDropped))
            return LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic<FSharpOption<bool>>(NotifyOnBlock, obj.NotifyOnBlock);
          else
            return false;
          }
          else
            return false;
          }
          else
            return false;
          }
          else
            return false;
        }
        else
          return false;
      }
      else
        return !(obj != null);
    }
    /// <summary>
    /// Routes to Equals(FirewallProfileState), so null or another type returns false.
    /// </summary>
    public sealed override bool Equals(object obj) {
      { if (((obj as FirewallProfileState) is FirewallProfileState other))
          return Equals(other);
        else
          return false; }
    }
  }
  /// <summary>
  /// Record of two strings, Id and Name. Equality, ordering and hashing each use both fields, with
  /// ordinal semantics for strings.
  /// </summary>
  [Serializable]
  [CompilationMapping(SourceConstructFlags.RecordType)]
  public sealed class GpuDetails : IEquatable<GpuDetails>, IStructuralEquatable, IComparable<GpuDetails>, IComparable, IStructuralComparable
  {
    /// <summary>
    /// Backing field for Id, set by the constructor and read by Id, CompareTo, GetHashCode and
    /// Equals.
    /// </summary>
    [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)] internal string RawId;
    [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)] internal string RawName;
    /// <summary>
    /// Stores both arguments as given. Null is accepted, and the comparison, hash and equality
    /// members here each handle a null string without throwing.
    /// </summary>
    [DynamicDependency((System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes.PublicFields | System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes.NonPublicFields | System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes.PublicProperties | System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes.NonPublicProperties), typeof(InfoTypes.GpuDetails))]
    public GpuDetails(string id, string name) {
      RawId = id;
      RawName = name;
    }
    [CompilationMapping(SourceConstructFlags.Field, 0)]
    public string Id {[System.Diagnostics.DebuggerNonUserCode] get
      { return RawId; }}
    [CompilationMapping(SourceConstructFlags.Field, 1)]
    public string Name {[System.Diagnostics.DebuggerNonUserCode] get
      { return RawName; }}
    /// <summary>
    /// Formats through F# printf-style printing, using a format string fetched from StringTable by
    /// a numeric key. GpuPart.ToString uses the same key.
    /// </summary>
    public override string ToString() {
      return ExtraTopLevelOperators.PrintFormatToString<FSharpFunc<GpuDetails, string>>(new PrintfFormat<FSharpFunc<GpuDetails, string>, Unit, string, string, GpuDetails>(StringTable.LookupString(-1293266506))).Invoke(this);
    }
    /// <summary>
    /// Null sorts first. A null argument against an instance gives 1, and two nulls give 0.
    /// </summary>
    public int CompareTo(GpuDetails obj) {
      if (this != null) {
        if (obj != null) {
          // The comparer is fetched and discarded, so ordering does not depend on it. Only ordinal
          // string comparison decides the result.
          // Ordering compares Id first and falls back to Name only on a tie. string.CompareOrdinal
          // compares by code units with no culture, so "a" sorts after "Z". A null string sorts
          // before any non-null one.
          int i = string.CompareOrdinal(RawId, obj.RawId);
          // A nonzero Id result is returned unchanged, so callers must test only its sign and not
          // expect exactly -1 or 1. For example, Ids "GPU0" and "GPU1" differ at the last
          // character and yield a negative value, and Name is not consulted.
          if (i < 0)
            return i;
          else if (i > 0)
            return i;
          else {
            // Reached only when the Ids are ordinally equal, including both null. For example, Id
            // "0" with Names "A" and "B" orders by Name and gives a negative result.
            return string.CompareOrdinal(RawName, obj.RawName);
          }
        }
        else
          return 1;
      }
      else if (obj != null)
        return -1;
      else
        return 0;
    }
    /// <summary>
    /// A null argument passes the cast and returns 1. An object of another type makes the cast
    /// throw InvalidCastException.
    /// </summary>
    public int CompareTo(object obj) {
      return CompareTo((GpuDetails)obj);
    }
    /// <summary>
    /// Uses the same Id-then-Name ordinal ordering as CompareTo(GpuDetails). comp is never
    /// consulted, so structural and plain comparison agree for this type.
    /// </summary>
    public int CompareTo(object obj, IComparer comp) {
      { GpuDetails other = (GpuDetails)obj;
        if (this != null) {
          if (((GpuDetails)obj) != null) {
            int i = string.CompareOrdinal(RawId, other.RawId);
            if (i < 0)
              return i;
            else if (i > 0)
              return i;
            else
              return string.CompareOrdinal(RawName, other.RawName);
          }
          else
            return 1;
        }
        else if (((GpuDetails)obj) != null)
          return -1;
        else
          return 0; }
    }
    /// <summary>
    /// Mixes Name first and then Id into an accumulator. Each step adds a constant, the string's
    /// hash (0 for null) and the previous value shifted left by 6 and right by 2. Because the
    /// fields go in in a fixed order, swapping the Id and Name values changes the hash. comp is
    /// ignored here, as it is in Equals.
    /// </summary>
    public int GetHashCode(IEqualityComparer comp) {
      if (this != null) {
        int num = 0;
        string str = RawName;
        // Trace with num starting at 0: both shifts of 0 are 0, so num becomes the constant plus
        // Name's hash. With a null Name, num is just the constant.
        num = -1640531527 + (((str != null)? str.GetHashCode() : 0) + ((num << 6) + (num >> 2)));
        str = RawId;
        // This step folds the first result back in, giving constant + hash(Id) + (num << 6) + (num
        // >> 2). String hash codes are randomized per process on modern .NET, so this value is not
        // stable across runs.
        num = -1640531527 + (((str != null)? str.GetHashCode() : 0) + ((num << 6) + (num >> 2)));
        return num;
      }
      else
        return 0;
    }
    /// <summary>
    /// Because the comparer overload ignores its argument, the result equals GetHashCode(comp) for
    /// any comp.
    /// </summary>
    public sealed override int GetHashCode() {
      return GetHashCode(LanguagePrimitives.GenericEqualityComparer);
    }
    /// <summary>
    /// Matches Id, then Name, with ordinal string.Equals, which treats two nulls as equal. Ignoring
    /// comp keeps this in line with the hash, which ignores it too.
    /// </summary>
    public bool Equals(GpuDetails obj, IEqualityComparer comp) {
      if (this != null) {
        if (obj != null)
          if (string.Equals(RawId, obj.RawId))
            return string.Equals(RawName, obj.RawName);
          else
            return false;
        else
          return false;
      }
      else
        return !(obj != null);
    }
    /// <summary>
    /// A null or non-GpuDetails object returns false. Otherwise the call goes to the typed comparer
    /// overload.
    /// </summary>
    public bool Equals(object obj, IEqualityComparer comp) {
      { GpuDetails _this = this;
        if (((obj as GpuDetails) is GpuDetails other))
          return _this.Equals(other, comp);
        else
          return false; }
    }
    /// <summary>
    /// Same logic as the comparer overload, so both equality paths give the same answer for any
    /// pair.
    /// </summary>
    public bool Equals(GpuDetails obj) {
      if (this != null) {
        if (obj != null)
          if (string.Equals(RawId, obj.RawId))
            return string.Equals(RawName, obj.RawName);
          else
            return false;
        else
          return false;
      }
      else
        return !(obj != null);
    }
    /// <summary>
    /// Two distinct instances with equal Id and Name compare equal here.
    /// </summary>
    public sealed override bool Equals(object obj) {
      { if (((obj as GpuDetails) is GpuDetails other))
          return Equals(other);
        else
          return false; }
    }
  }
  /// <summary>
  /// Record of fourteen values in which Name orders first. Tie-breaking, hashing and the final part
  /// of equality are handed to InfoTypes helpers that receive the instance.
  /// </summary>
  [Serializable]
  [CompilationMapping(SourceConstructFlags.RecordType)]
  public sealed class GpuPart : IEquatable<GpuPart>, IStructuralEquatable, IComparable<GpuPart>, IComparable, IStructuralComparable
  {
    [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)] internal string PartName;
    /// <summary>
    /// Stored as given with no range check, so zero or negative sizes pass through.
    /// </summary>
    [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)] internal int MemorySizeValue;
    [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)] internal int CountValue;
    [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)] internal int DeviceNumber;
    [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)] internal int VendorNumber;
    /// <summary>
    /// F# represents None as a null reference, so a null in this or any other option field means
    /// None.
    /// </summary>
    [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)] internal FSharpOption<string> DriverValue;
    [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)] internal FSharpOption<int> DeviceTypeValue;
    [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)] internal FSharpOption<string> BusId;
    [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)] internal FSharpOption<int> PcieGeneration;
    [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)] internal FSharpOption<int> LaneWidth;
    [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)] internal FSharpOption<bool> IntegratedFlag;
    [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)] internal FSharpOption<bool> SharedMemoryFlag;
    [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)] internal FSharpOption<string> MetalFamilyValue;
    [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)] internal FSharpOption<string> MetalVersionValue;
    /// <summary>
    /// Assigns all fourteen arguments to fields in parameter order with no validation. The
    /// CompilationMapping indices on the properties follow the same order, from 0 for Name to 13
    /// for MetalVersion.
    /// </summary>
    [DynamicDependency((System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes.PublicFields | System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes.NonPublicFields | System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes.PublicProperties | System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes.NonPublicProperties), typeof(InfoTypes.GpuPart))]
    public GpuPart(string name, int memorySize, int count, int deviceId, int vendorId, FSharpOption<string> driver, FSharpOption<int> deviceType, FSharpOption<string> pciBusId, FSharpOption<int> pcieGen, FSharpOption<int> pcieLanes, FSharpOption<bool> isIntegrated, FSharpOption<bool> isUnifiedMemory, FSharpOption<string> metalFamily, FSharpOption<string> metalVersion) {
      PartName = name;
      MemorySizeValue = memorySize;
      CountValue = count;
      DeviceNumber = deviceId;
      VendorNumber = vendorId;
      DriverValue = driver;
      DeviceTypeValue = deviceType;
      BusId = pciBusId;
      PcieGeneration = pcieGen;
      LaneWidth = pcieLanes;
      IntegratedFlag = isIntegrated;
      SharedMemoryFlag = isUnifiedMemory;
      MetalFamilyValue = metalFamily;
      MetalVersionValue = metalVersion;
    }
    [CompilationMapping(SourceConstructFlags.Field, 0)]
    public string Name {[System.Diagnostics.DebuggerNonUserCode] get
      { return PartName; }}
    [CompilationMapping(SourceConstructFlags.Field, 1)]
    public int MemorySize {[System.Diagnostics.DebuggerNonUserCode] get
      { return MemorySizeValue; }}
    [CompilationMapping(SourceConstructFlags.Field, 2)]
    public int Count {[System.Diagnostics.DebuggerNonUserCode] get
      { return CountValue; }}
    [CompilationMapping(SourceConstructFlags.Field, 3)]
    public int DeviceId {[System.Diagnostics.DebuggerNonUserCode] get
      { return DeviceNumber; }}
    [CompilationMapping(SourceConstructFlags.Field, 4)]
    public int VendorId {[System.Diagnostics.DebuggerNonUserCode] get
      { return VendorNumber; }}
    [CompilationMapping(SourceConstructFlags.Field, 5)]
    public FSharpOption<string> Driver {[System.Diagnostics.DebuggerNonUserCode] get
      { return DriverValue; }}
    [CompilationMapping(SourceConstructFlags.Field, 6)]
    public FSharpOption<int> DeviceType {[System.Diagnostics.DebuggerNonUserCode] get
      { return DeviceTypeValue; }}
    [CompilationMapping(SourceConstructFlags.Field, 7)]
    public FSharpOption<string> PciBusId {[System.Diagnostics.DebuggerNonUserCode] get
      { return BusId; }}
    [CompilationMapping(SourceConstructFlags.Field, 8)]
    public FSharpOption<int> PcieGen {[System.Diagnostics.DebuggerNonUserCode] get
      { return PcieGeneration; }}
    [CompilationMapping(SourceConstructFlags.Field, 9)]
    public FSharpOption<int> PcieLanes {[System.Diagnostics.DebuggerNonUserCode] get
      { return LaneWidth; }}
    [CompilationMapping(SourceConstructFlags.Field, 10)]
    public FSharpOption<bool> IsIntegrated {[System.Diagnostics.DebuggerNonUserCode] get
      { return IntegratedFlag; }}
    [CompilationMapping(SourceConstructFlags.Field, 11)]
    public FSharpOption<bool> IsUnifiedMemory {[System.Diagnostics.DebuggerNonUserCode] get
      { return SharedMemoryFlag; }}
    [CompilationMapping(SourceConstructFlags.Field, 12)]
    public FSharpOption<string> MetalFamily {[System.Diagnostics.DebuggerNonUserCode] get
      { return MetalFamilyValue; }}
    [CompilationMapping(SourceConstructFlags.Field, 13)]
    public FSharpOption<string> MetalVersion {[System.Diagnostics.DebuggerNonUserCode] get
      { return MetalVersionValue; }}
    /// <summary>
    /// Gets its F# format string from StringTable with the same key as GpuDetails.ToString.
    /// </summary>
    public override string ToString() {
      return ExtraTopLevelOperators.PrintFormatToString<FSharpFunc<GpuPart, string>>(new PrintfFormat<FSharpFunc<GpuPart, string>, Unit, string, string, GpuPart>(StringTable.LookupString(-1293266506))).Invoke(this);
    }
    /// <summary>
    /// Orders by Name ordinally first, and only on a tie does InfoTypes.CompareGpuPartCounts
    /// decide. A null argument sorts before any instance.
    /// </summary>
    public int CompareTo(GpuPart obj) {
      if (this != null) {
        if (obj != null) {
          // Example: Names "A" and "B" give a negative result here and the helper is never called.
          // Equal Names, or both null, fall through to the helper.
          int i = string.CompareOrdinal(PartName, obj.PartName);
          if (i < 0)
            return i;
          else if (i > 0)
            return i;
          else
            return InfoTypes.CompareGpuPartCounts(this, obj, null);
        }
        else
          return 1;
      }
      else if (obj != null)
        return -1;
      else
        return 0;
    }
    /// <summary>
    /// Null passes the cast and returns 1. Any non-GpuPart object throws InvalidCastException.
    /// </summary>
    public int CompareTo(object obj) {
      return CompareTo((GpuPart)obj);
    }
    /// <summary>
    /// Unlike GpuDetails, this overload forwards comp to CompareGpuPartCountsWithComparer, so
    /// tie-breaking on fields other than Name can depend on the supplied comparer.
    /// </summary>
    public int CompareTo(object obj, IComparer comp) {
      { GpuPart other = (GpuPart)obj;
        if (this != null) {
          if (((GpuPart)obj) != null) {
            int i = string.CompareOrdinal(PartName, other.PartName);
            if (i < 0)
              return i;
            else if (i > 0)
              return i;
            else
              return InfoTypes.CompareGpuPartCountsWithComparer(comp, this, other, null);
          }
          else
            return 1;
        }
        else if (((GpuPart)obj) != null)
          return -1;
        else
          return 0; }
    }
    /// <summary>
    /// Hashing is delegated entirely to InfoTypes.GetGpuPartHashCode with the supplied comparer.
    /// Any change to the fields Equals checks must be mirrored there so that equal parts keep equal
    /// hashes.
    /// </summary>
    public int GetHashCode(IEqualityComparer comp) {
      if (this != null) {
        return InfoTypes.GetGpuPartHashCode(comp, this, null);
      }
      else
        return 0;
    }
    public sealed override int GetHashCode() {
      return GetHashCode(LanguagePrimitives.GenericEqualityComparer);
    }
    /// <summary>
    /// Checks Name by ordinal equality, then MemorySize, Count, DeviceId and VendorId as integers,
    /// then Driver through comp, and returns false at the first mismatch. These cheap checks run
    /// before the call to InfoTypes.GpuPartEqualityWithComparer, which decides the final result.
    /// </summary>
    public bool Equals(GpuPart obj, IEqualityComparer comp) {
      if (this != null) {
        if (obj != null)
          if (string.Equals(PartName, obj.PartName))
            if (MemorySizeValue == obj.MemorySizeValue)
            if (CountValue == obj.CountValue)
            if (DeviceNumber == obj.DeviceNumber)
            if (VendorNumber == obj.VendorNumber)
            if (LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic<FSharpOption<string>>(comp, DriverValue, obj.DriverValue))
              return InfoTypes.GpuPartEqualityWithComparer(this, obj, comp, null);
            else
              return false;
            else
              return false;
            else
              return false;
            else
              return false;
            else
              return false;
          else
            return false;
        else
          return false;
      }
      else
        return !(obj != null);
    }
    public bool Equals(object obj, IEqualityComparer comp) {
      { if (((obj as GpuPart) is GpuPart other))
          return Equals(other, comp);
        else
          return false; }
    }
    /// <summary>
    /// Without a comparer, Name, MemorySize, Count and DeviceId are checked inline, and
    /// InfoTypes.GpuPartEquality decides the rest. A mismatch on any inline field returns false
    /// before the helper runs.
    /// </summary>
    public bool Equals(GpuPart obj) {
      if (this != null) {
        if (obj != null)
          if (string.Equals(PartName, obj.PartName))
            if (MemorySizeValue == obj.MemorySizeValue)
            if (CountValue == obj.CountValue)
            if (DeviceNumber == obj.DeviceNumber)
              return InfoTypes.GpuPartEquality(this, obj, null);
            else
              return false;
            else
              return false;
            else
              return false;
          else
            return false;
        else
          return false;
      }
      else
        return !(obj != null);
    }
    /// <summary>
    /// A null or non-GpuPart object yields false. Otherwise the call goes to Equals(GpuPart).
    /// </summary>
    public sealed override bool Equals(object obj) {
      { if (((obj as GpuPart) is GpuPart other))
          return Equals(other);
        else
          return false; }
    }
  }
  [Serializable]
  [CompilationMapping(SourceConstructFlags.RecordType)]
  public sealed partial class GpuSensor : IEquatable<GpuSensor>, IStructuralEquatable, IComparable<GpuSensor>, IComparable, IStructuralComparable
  {
    /// <summary>
    /// First of seven fields set once by the constructor. The three double readings are stored as
    /// given, so NaN or negative values pass through unchanged.
    /// </summary>
    [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)] internal int DeviceNumber;
    [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)] internal int VendorNumber;
    [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)] internal double TemperatureReading;
    [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)] internal double PowerReading;
    [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)] internal double UsageReading;
    /// <summary>
    /// Optional reading. None leaves Freq without a value instead of using a sentinel number.
    /// </summary>
    [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)] internal FSharpOption<double> FrequencyReading;
    /// <summary>
    /// Ordered list of string and double pairs, stored exactly as passed, so a null argument stays
    /// null.
    /// </summary>
    [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)] internal FSharpList<Tuple<string, double>> LimiterReasons;
    /// <summary>
    /// Assigns the seven arguments to fields in parameter order with no checks. The
    /// CompilationMapping indices on the properties run from 0 for DeviceId to 6 for PerfLimiters.
    /// </summary>
    [DynamicDependency((System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes.PublicFields | System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes.NonPublicFields | System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes.PublicProperties | System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes.NonPublicProperties), typeof(InfoTypes.GpuSensor))]
    public GpuSensor(int deviceId, int vendorId, double temp, double power, double usage, FSharpOption<double> freq, FSharpList<Tuple<string, double>> perfLimiters) {
      DeviceNumber = deviceId;
      VendorNumber = vendorId;
      TemperatureReading = temp;
      PowerReading = power;
      UsageReading = usage;
      FrequencyReading = freq;
      LimiterReasons = perfLimiters;
    }
    [CompilationMapping(SourceConstructFlags.Field, 0)]
    public int DeviceId {[System.Diagnostics.DebuggerNonUserCode] get
      { return DeviceNumber; }}
    [CompilationMapping(SourceConstructFlags.Field, 1)]
    public int VendorId {[System.Diagnostics.DebuggerNonUserCode] get
      { return VendorNumber; }}
    [CompilationMapping(SourceConstructFlags.Field, 2)]
    public double Temp {[System.Diagnostics.DebuggerNonUserCode] get
      { return TemperatureReading; }}
    [CompilationMapping(SourceConstructFlags.Field, 3)]
    public double Power {[System.Diagnostics.DebuggerNonUserCode] get
      { return PowerReading; }}
    [CompilationMapping(SourceConstructFlags.Field, 4)]
    public double Usage {[System.Diagnostics.DebuggerNonUserCode] get
      { return UsageReading; }}
    [CompilationMapping(SourceConstructFlags.Field, 5)]
    public FSharpOption<double> Freq {[System.Diagnostics.DebuggerNonUserCode] get
      { return FrequencyReading; }}
    /// <summary>
    /// Returns the stored list instance itself. F# lists are immutable, so sharing it does not let
    /// callers change this record.
    /// </summary>
    [CompilationMapping(SourceConstructFlags.Field, 6)]
    public FSharpList<Tuple<string, double>> PerfLimiters {[System.Diagnostics.DebuggerNonUserCode] get
      { return LimiterReasons; }}
  }
}
