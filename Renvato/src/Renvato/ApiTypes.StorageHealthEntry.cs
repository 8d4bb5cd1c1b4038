/*
 * Defines an immutable record of one drive's identity and health readings, plus the equality and
 * hashing members of a second record, SnapshotVirtualization, whose fields are declared in another
 * part of that class. The constructor sets every StorageHealthEntry value once, and read-only
 * snake_case properties expose them over debugger-hidden backing fields. StorageHealthEntry sorts
 * by Id first and passes ties to an ApiTypes helper. Its equality checks a leading group of fields
 * inline and lets an ApiTypes helper compare the rest. The untyped overloads cast or type-test and
 * then forward to the typed ones, so each rule is implemented once.
 */
namespace Renvato {
using Microsoft.FSharp.Core;
using System;
using System.Collections;
using System.Diagnostics;

public static partial class ApiTypes {

/// <summary>
/// Serializable allows the runtime's formatter-based serialization. The interfaces give the record
/// both default and comparer-driven structural equality and ordering.
/// </summary>
[Serializable]
public sealed class StorageHealthEntry : IEquatable<StorageHealthEntry>, IStructuralEquatable, IComparable<StorageHealthEntry>, System.IComparable, IStructuralComparable {
  /// <summary>
  /// Each internal field backs the snake_case property of the same name; hiding it from the
  /// debugger shows each value only once in watch windows, through its property.
  /// </summary>
  [DebuggerBrowsable(DebuggerBrowsableState.Never)]
  internal string Id;
  [DebuggerBrowsable(DebuggerBrowsableState.Never)]
  internal string DriveRef;
  /// <summary>
  /// The properties are getter-only, so an instance cannot change after construction and all of its
  /// state comes from the constructor.
  /// </summary>
  public string id {
    [DebuggerNonUserCode]
    get {
      return this.Id;
    }
  }
  public string drive_ref {
    [DebuggerNonUserCode]
    get {
      return this.DriveRef;
    }
  }
  [DebuggerBrowsable(DebuggerBrowsableState.Never)]
  internal string DriveName;
  public string drive_name {
    [DebuggerNonUserCode]
    get {
      return this.DriveName;
    }
  }
  [DebuggerBrowsable(DebuggerBrowsableState.Never)]
  internal string Model;
  public string model {
    [DebuggerNonUserCode]
    get {
      return this.Model;
    }
  }
  /// <summary>
  /// This is a plain double, unlike the optional readings below, so every entry carries a capacity
  /// value.
  /// </summary>
  [DebuggerBrowsable(DebuggerBrowsableState.Never)]
  internal double CapacityMb;
  public double capacity_mb {
    [DebuggerNonUserCode]
    get {
      return this.CapacityMb;
    }
  }
  [DebuggerBrowsable(DebuggerBrowsableState.Never)]
  internal string Technology;
  public string technology {
    [DebuggerNonUserCode]
    get {
      return this.Technology;
    }
  }
  [DebuggerBrowsable(DebuggerBrowsableState.Never)]
  internal string InterfaceType;
  public string interface_type {
    [DebuggerNonUserCode]
    get {
      return this.InterfaceType;
    }
  }
  [DebuggerBrowsable(DebuggerBrowsableState.Never)]
  internal string FirmwareRev;
  public string firmware_rev {
    [DebuggerNonUserCode]
    get {
      return this.FirmwareRev;
    }
  }
  [DebuggerBrowsable(DebuggerBrowsableState.Never)]
  internal string MediaType;
  public string media_type {
    [DebuggerNonUserCode]
    get {
      return this.MediaType;
    }
  }
  [DebuggerBrowsable(DebuggerBrowsableState.Never)]
  internal string FormFactor;
  public string form_factor {
    [DebuggerNonUserCode]
    get {
      return this.FormFactor;
    }
  }
  [DebuggerBrowsable(DebuggerBrowsableState.Never)]
  internal string MaxTransferMode;
  public string max_transfer_mode {
    [DebuggerNonUserCode]
    get {
      return this.MaxTransferMode;
    }
  }
  /// <summary>
  /// Optional readings use FSharpOption, so a missing reading is None, which F# represents as null,
  /// rather than a sentinel number. Read Value only after checking for Some.
  /// </summary>
  [DebuggerBrowsable(DebuggerBrowsableState.Never)]
  internal FSharpOption<double> RotationRate;
  public FSharpOption<double> rotation_rate {
    [DebuggerNonUserCode]
    get {
      return this.RotationRate;
    }
  }
  [DebuggerBrowsable(DebuggerBrowsableState.Never)]
  internal FSharpOption<bool> TrimEnabled;
  public FSharpOption<bool> trim_enabled {
    [DebuggerNonUserCode]
    get {
      return this.TrimEnabled;
    }
  }
  [DebuggerBrowsable(DebuggerBrowsableState.Never)]
  internal FSharpOption<double> DiskStatus;
  public FSharpOption<double> disk_status {
    [DebuggerNonUserCode]
    get {
      return this.DiskStatus;
    }
  }
  [DebuggerBrowsable(DebuggerBrowsableState.Never)]
  internal FSharpOption<double> CriticalWarning;
  public FSharpOption<double> critical_warning {
    [DebuggerNonUserCode]
    get {
      return this.CriticalWarning;
    }
  }
  [DebuggerBrowsable(DebuggerBrowsableState.Never)]
  internal FSharpOption<double> LifePercent;
  public FSharpOption<double> life_percent {
    [DebuggerNonUserCode]
    get {
      return this.LifePercent;
    }
  }
  [DebuggerBrowsable(DebuggerBrowsableState.Never)]
  internal FSharpOption<double> PowerOnHours;
  public FSharpOption<double> power_on_hours {
    [DebuggerNonUserCode]
    get {
      return this.PowerOnHours;
    }
  }
  [DebuggerBrowsable(DebuggerBrowsableState.Never)]
  internal FSharpOption<double> PowerOnCount;
  public FSharpOption<double> power_on_count {
    [DebuggerNonUserCode]
    get {
      return this.PowerOnCount;
    }
  }
  [DebuggerBrowsable(DebuggerBrowsableState.Never)]
  internal FSharpOption<double> HostWritesMb;
  public FSharpOption<double> host_writes_mb {
    [DebuggerNonUserCode]
    get {
      return this.HostWritesMb;
    }
  }
  [DebuggerBrowsable(DebuggerBrowsableState.Never)]
  internal FSharpOption<double> HostReadsMb;
  public FSharpOption<double> host_reads_mb {
    [DebuggerNonUserCode]
    get {
      return this.HostReadsMb;
    }
  }
  [DebuggerBrowsable(DebuggerBrowsableState.Never)]
  internal FSharpOption<double> GbytesErased;
  public FSharpOption<double> gbytes_erased {
    [DebuggerNonUserCode]
    get {
      return this.GbytesErased;
    }
  }
  [DebuggerBrowsable(DebuggerBrowsableState.Never)]
  internal FSharpOption<double> NandWrites;
  public FSharpOption<double> nand_writes {
    [DebuggerNonUserCode]
    get {
      return this.NandWrites;
    }
  }
  [DebuggerBrowsable(DebuggerBrowsableState.Never)]
  internal string UpdatedAt;
  public string updated_at {
    [DebuggerNonUserCode]
    get {
      return this.UpdatedAt;
    }
  }
  /// <summary>
  /// DynamicDependency keeps this type's fields and properties when the app is trimmed, so
  /// reflection-based readers such as the %A printer used by ToString still find them.
  /// </summary>
  [System.Diagnostics.CodeAnalysis.DynamicDependency(System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes.PublicFields | System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes.NonPublicFields | System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes.PublicProperties | System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes.NonPublicProperties, typeof(ApiTypes.StorageHealthEntry))]
  public StorageHealthEntry(string id, string drive_ref, string drive_name, string model, double capacity_mb, string technology, string interface_type, string firmware_rev, string media_type, string form_factor, string max_transfer_mode, FSharpOption<double> rotation_rate, FSharpOption<bool> trim_enabled, FSharpOption<double> disk_status, FSharpOption<double> critical_warning, FSharpOption<double> life_percent, FSharpOption<double> power_on_hours, FSharpOption<double> power_on_count, FSharpOption<double> host_writes_mb, FSharpOption<double> host_reads_mb, FSharpOption<double> gbytes_erased, FSharpOption<double> nand_writes, string updated_at) {
    // Arguments are stored as given with no validation; null strings and None options are kept
    // unchanged.
    this.Id = id;
    this.DriveRef = drive_ref;
    this.DriveName = drive_name;
    this.Model = model;
    this.CapacityMb = capacity_mb;
    this.Technology = technology;
    this.InterfaceType = interface_type;
    this.FirmwareRev = firmware_rev;
    this.MediaType = media_type;
    this.FormFactor = form_factor;
    this.MaxTransferMode = max_transfer_mode;
    this.RotationRate = rotation_rate;
    this.TrimEnabled = trim_enabled;
    this.DiskStatus = disk_status;
    this.CriticalWarning = critical_warning;
    this.LifePercent = life_percent;
    this.PowerOnHours = power_on_hours;
    this.PowerOnCount = power_on_count;
    this.HostWritesMb = host_writes_mb;
    this.HostReadsMb = host_reads_mb;
    this.GbytesErased = gbytes_erased;
    this.NandWrites = nand_writes;
    this.UpdatedAt = updated_at;
  }
  public override string ToString() {
    // Formats with F#'s %A structured printer, so the text lists every field by name; the format
    // object is built anew on each call.
    return ExtraTopLevelOperators.PrintFormatToString<FSharpFunc<StorageHealthEntry, string>>(new PrintfFormat<FSharpFunc<StorageHealthEntry, string>, Unit, string, string, StorageHealthEntry>("%A")).Invoke(this);
  }
  /// <summary>
  /// Sorts first by Id with ordinal comparison, so "A1" comes before "a1" because 'A' (65) is below
  /// 'a' (97). Only equal Ids reach CompareStorageHealth for the remaining fields, and a null
  /// argument sorts after this instance.
  /// </summary>
  public int CompareTo(StorageHealthEntry obj) {
    if (this != null) {
      if (obj != null) {
        // CompareOrdinal can return any negative or positive magnitude, not just -1 or 1, and that
        // value is returned unchanged, so callers should test only its sign.
        int num = string.CompareOrdinal(this.Id, obj.Id);
        if (num < 0) {
          return num;
        }
        else if (num > 0) {
          return num;
        }
        else {
          return ApiTypes.CompareStorageHealth(this, obj, null);
        }
      }
      else {
        return 1;
      }
    }
    else if (obj != null) {
      return -1;
    }
    else {
      return 0;
    }
  }
  public int CompareTo(object obj) {
    // The cast throws InvalidCastException for an argument of another type. Null casts to null and
    // falls into the typed overload's null branch, which returns 1.
    return this.CompareTo((StorageHealthEntry)obj);
  }
  public int CompareTo(object obj, IComparer comp) {
    // Follows the same Id-first rule as the typed overload, but ties go to the comparer-aware
    // helper so the supplied IComparer decides the remaining fields. An argument of the wrong type
    // throws on this cast.
    StorageHealthEntry obj2 = (StorageHealthEntry)obj;
    if (this != null) {
      if (obj2 != null) {
        int num = string.CompareOrdinal(this.Id, obj2.Id);
        if (num < 0) {
          return num;
        }
        else if (num > 0) {
          return num;
        }
        else {
          return ApiTypes.CompareStorageHealthWithComparer(comp, this, obj2, null);
        }
      }
      else {
        return 1;
      }
    }
    else if (obj2 != null) {
      return -1;
    }
    else {
      return 0;
    }
  }
  public int GetHashCode(IEqualityComparer comp) {
    if (this != null) {
      // The whole hash comes from GetStorageHealthHashCode with the supplied comparer. It must
      // stay consistent with Equals(StorageHealthEntry, IEqualityComparer) so that equal entries
      // hash alike.
      return ApiTypes.GetStorageHealthHashCode(comp, this, null);
    }
    else {
      return 0;
    }
  }
  public override int GetHashCode() {
    // Default hashing goes through F#'s generic equality comparer, so it takes the same path as
    // the structural overload.
    return this.GetHashCode(LanguagePrimitives.GenericEqualityComparer);
  }
  /// <summary>
  /// Id, DriveRef, DriveName, Model, CapacityMb and Technology are checked inline in that order,
  /// stopping at the first mismatch. Only when all six match does IsStorageHealthEqualWithComparer
  /// compare the rest.
  /// </summary>
  public bool Equals(StorageHealthEntry obj, IEqualityComparer comp) {
    if (this != null) {
      if (obj != null) {
        if (LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic<string>(comp, this.Id, obj.Id)) {
          if (LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic<string>(comp, this.DriveRef, obj.DriveRef)) {
            if (LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic<string>(comp, this.DriveName, obj.DriveName)) {
              if (LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic<string>(comp, this.Model, obj.Model)) {
                // This is IEEE == on a double, so a NaN capacity never equals another NaN here,
                // while 0.0 equals -0.0.
                if (this.CapacityMb == obj.CapacityMb) {
                  if (LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic<string>(comp, this.Technology, obj.Technology)) {
                    return ApiTypes.IsStorageHealthEqualWithComparer(this, obj, comp, null);
                  }
                  else {
                    return false;
                  }
                }
                else {
                  return false;
                }
              }
              else {
                return false;
              }
            }
            else {
              return false;
            }
          }
          else {
            return false;
          }
        }
        else {
          return false;
        }
      }
      else {
        return false;
      }
    }
    else {
      return obj == null;
    }
  }
  public bool Equals(object obj, IEqualityComparer comp) {
    // A type test is used instead of a cast, so null or an object of any other type yields false
    // rather than throwing.
    StorageHealthEntry obj2 = this;
    if (obj is StorageHealthEntry) {
      StorageHealthEntry obj3 = (StorageHealthEntry)obj;
      return obj2.Equals(obj3, comp);
    }
    else {
      return false;
    }
  }
  /// <summary>
  /// Default equality checks the four strings Id, DriveRef, DriveName and Model inline. CapacityMb
  /// and every later field are left to IsStorageHealthEntryEqual.
  /// </summary>
  public bool Equals(StorageHealthEntry obj) {
    if (this != null) {
      if (obj != null) {
        // For strings, ER-mode equality is ordinary string equality, and null equals only null.
        if (LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic<string>(this.Id, obj.Id)) {
          if (LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic<string>(this.DriveRef, obj.DriveRef)) {
            if (LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic<string>(this.DriveName, obj.DriveName)) {
              if (LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic<string>(this.Model, obj.Model)) {
                return ApiTypes.IsStorageHealthEntryEqual(this, obj, null);
              }
              else {
                return false;
              }
            }
            else {
              return false;
            }
          }
          else {
            return false;
          }
        }
        else {
          return false;
        }
      }
      else {
        return false;
      }
    }
    else {
      return obj == null;
    }
  }
  public override bool Equals(object obj) {
    // The as-cast makes null and objects of other types return false instead of throwing.
    StorageHealthEntry obj2 = obj as StorageHealthEntry;
    if (obj2 != null) {
      return this.Equals(obj2);
    }
    else {
      return false;
    }
  }
}

public sealed partial class SnapshotVirtualization : IEquatable<SnapshotVirtualization>, IStructuralEquatable, IComparable<SnapshotVirtualization>, System.IComparable, IStructuralComparable {
  /// <summary>
  /// Mixes three field hashes in a fixed order: at each step num becomes the constant plus the
  /// field hash plus (num &lt;&lt; 6) plus (num &gt;&gt; 2), in unchecked int arithmetic that wraps
  /// on overflow. With a null Label the first step gives -1640531527 + (0 + (0 + 0)) = -1640531527,
  /// which then seeds the OptionalLabel step.
  /// </summary>
  public int GetHashCode(IEqualityComparer comp) {
    if (this != null) {
      int num = 0;
      int num2 = -1640531527;
      string label = this.Label;
      int num3;
      // A null Label hashes as 0, consistent with Equals, where string.Equals treats two null
      // labels as equal.
      if (label != null) {
        num3 = label.GetHashCode();
      }
      else {
        num3 = 0;
      }
      num = num2 + (num3 + ((num << 6) + (num >> 2)));
      // OptionalLabel is hashed through the supplied comparer, so a custom comparer changes only
      // this term; Label always uses string.GetHashCode.
      num = -1640531527 + (LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic<FSharpOption<string>>(comp, this.OptionalLabel) + ((num << 6) + (num >> 2)));
      // IsEnabled adds 1 or 0. Reordering these steps would change every hash value produced.
      num = -1640531527 + ((this.IsEnabled ? 1 : 0) + ((num << 6) + (num >> 2)));
      return num;
    }
    else {
      return 0;
    }
  }
  public override int GetHashCode() {
    return this.GetHashCode(LanguagePrimitives.GenericEqualityComparer);
  }
  /// <summary>
  /// Compares IsEnabled first, then OptionalLabel through the comparer, then Label with ordinal
  /// string.Equals, and returns true only when all three match.
  /// </summary>
  public bool Equals(SnapshotVirtualization obj, IEqualityComparer comp) {
    if (this != null) {
      if (obj != null) {
        if (this.IsEnabled == obj.IsEnabled) {
          if (LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic<FSharpOption<string>>(comp, this.OptionalLabel, obj.OptionalLabel)) {
            return string.Equals(this.Label, obj.Label);
          }
          else {
            return false;
          }
        }
        else {
          return false;
        }
      }
      else {
        return false;
      }
    }
    else {
      return obj == null;
    }
  }
  public bool Equals(object obj, IEqualityComparer comp) {
    // Uses the same type-test forwarding as StorageHealthEntry: null or an object of another type
    // returns false.
    SnapshotVirtualization obj2 = this;
    if (obj is SnapshotVirtualization) {
      SnapshotVirtualization obj3 = (SnapshotVirtualization)obj;
      return obj2.Equals(obj3, comp);
    }
    else {
      return false;
    }
  }
  /// <summary>
  /// Uses the same field order as the comparer overload, but OptionalLabel is compared with F#'s
  /// default ER equality instead of a caller-supplied comparer.
  /// </summary>
  public bool Equals(SnapshotVirtualization obj) {
    if (this != null) {
      if (obj != null) {
        if (this.IsEnabled == obj.IsEnabled) {
          if (LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic<FSharpOption<string>>(this.OptionalLabel, obj.OptionalLabel)) {
            return string.Equals(this.Label, obj.Label);
          }
          else {
            return false;
          }
        }
        else {
          return false;
        }
      }
      else {
        return false;
      }
    }
    else {
      return obj == null;
    }
  }
  public override bool Equals(object obj) {
    // The as-cast forwards to the typed Equals; a null or differently typed argument returns
    // false.
    SnapshotVirtualization obj2 = obj as SnapshotVirtualization;
    if (obj2 != null) {
      return this.Equals(obj2);
    }
    else {
      return false;
    }
  }
}
}
}
