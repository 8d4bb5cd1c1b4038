/*
 * Immutable records whose fields are all F# options, so a missing value is None rather than an
 * empty string or zero: one record holds an OS version, one a storage volume's name, device, file
 * system, capacity, mount, drive and flag data, and one a serial ATA item's descriptive strings.
 * Each constructor sets the backing fields once and the getters only return them. Equality,
 * ordering and hashing compare fields by F# generic rules; the storage and serial ATA types hand
 * part or all of that work to static helpers on ProfilerTypes. All three ToString overrides look
 * up their format string with the same ResourceDecoder key.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;
using Microsoft.FSharp.Core;
using static Microsoft.FSharp.Core.ExtraTopLevelOperators;
using static Microsoft.FSharp.Core.LanguagePrimitives.HashCompare;


namespace Renvato.Mac
{
  public static partial class ProfilerTypes
  {
    /// <summary>
    /// Single-field record: equality, ordering and hashing all depend only on osVersion, so two
    /// instances with the same option value are interchangeable in sets, dictionary keys and sorts.
    /// </summary>
    [global::System.Serializable]
    [global::Microsoft.FSharp.Core.CompilationMapping(global::Microsoft.FSharp.Core.SourceConstructFlags.RecordType)]
    public sealed class spSoftwareDataType : IEquatable<spSoftwareDataType>, IStructuralEquatable, IComparable<spSoftwareDataType>, IComparable, global::System.Collections.IStructuralComparable
    {
      /// <summary>
      /// Backing field for os_version; hiding it from the debugger leaves only the property visible
      /// when inspecting an instance.
      /// </summary>
      [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
      internal FSharpOption<string> osVersion;

      /// <summary>
      /// The DynamicDependency attribute tells the .NET trimmer to keep this type's public and
      /// non-public fields and properties whenever the constructor is kept, so reflection over the
      /// record still finds them after trimming.
      /// </summary>
      [global::System.Diagnostics.CodeAnalysis.DynamicDependency(DynamicallyAccessedMemberTypes.PublicFields | DynamicallyAccessedMemberTypes.NonPublicFields | DynamicallyAccessedMemberTypes.PublicProperties | DynamicallyAccessedMemberTypes.NonPublicProperties, typeof(spSoftwareDataType))]
      public spSoftwareDataType(FSharpOption<string> os_version)
      {
        osVersion = os_version;
      }

      /// <summary>
      /// Field index 0 in the mapping attribute is the record field's position, which F# reflection
      /// uses to order fields.
      /// </summary>
      [global::Microsoft.FSharp.Core.CompilationMapping(global::Microsoft.FSharp.Core.SourceConstructFlags.Field, 0)]
      public FSharpOption<string> os_version
      {
        [global::System.Diagnostics.DebuggerNonUserCode]
        get
        {
          return osVersion;
        }
      }

      /// <summary>
      /// Formats the whole record with an F# printf format fetched from ResourceDecoder; the other
      /// two types use the same key, so any change to that resource string affects all three.
      /// </summary>
      public override string ToString()
      {
        return PrintFormatToString<FSharpFunc<spSoftwareDataType, string>>(new global::Microsoft.FSharp.Core.PrintfFormat<FSharpFunc<spSoftwareDataType, string>, Unit, string, string, spSoftwareDataType>(ResourceDecoder.LookupString(-1293266506))).Invoke(this);
      }

      /// <summary>
      /// Ordering compares osVersion with the F# generic comparer, so None sorts before any Some
      /// and Some values compare as strings.
      /// </summary>
      public int CompareTo(spSoftwareDataType obj)
      {
        if (this != null)
        {
          if (obj != null)
          {
            return GenericComparisonWithComparerIntrinsic(LanguagePrimitives.GenericComparer, osVersion, obj.osVersion);
          }
          else
          {
            // A null argument sorts before any instance, so a non-null receiver compares greater.
            return 1;
          }
        }
        else if (obj != null)
        {
          return -1;
        }
        else
        {
          return 0;
        }
      }

      /// <summary>
      /// Uses a hard cast, so an argument of another type throws InvalidCastException; a null
      /// argument casts to null and yields 1.
      /// </summary>
      public int CompareTo(object obj)
      {
        return CompareTo((spSoftwareDataType)obj);
      }

      /// <summary>
      /// Same ordering as CompareTo(spSoftwareDataType) but with the caller's comparer, which is
      /// how structural comparison of containers holding this record reaches the field.
      /// </summary>
      public int CompareTo(object obj, System.Collections.IComparer comp)
      {
        spSoftwareDataType obj2 = (spSoftwareDataType)obj;
        if (this != null)
        {
          if ((spSoftwareDataType)obj != null)
          {
            return GenericComparisonWithComparerIntrinsic(comp, osVersion, obj2.osVersion);
          }
          else
          {
            return 1;
          }
        }
        else if ((spSoftwareDataType)obj != null)
        {
          return -1;
        }
        else
        {
          return 0;
        }
      }

      /// <summary>
      /// Hashes with the supplied comparer so the result agrees with Equals(spSoftwareDataType,
      /// IEqualityComparer) given the same comparer.
      /// </summary>
      public int GetHashCode(IEqualityComparer comp)
      {
        if (this != null)
        {
          int num = 0;
          // With one field num starts at 0, so both shift terms are 0 and the result is just the
          // constant plus the option's hash; for example a field hash of 10 gives -1640531517.
          num = -1640531527 + (GenericHashWithComparerIntrinsic(comp, osVersion) + ((num <<6) + (num >> 2)));
          return num;
        }
        else
        {
          return 0;
        }
      }

      /// <summary>
      /// Uses F#'s generic equality comparer, the same one the comparer-free equality path relies
      /// on, so equal records hash equally in ordinary dictionaries.
      /// </summary>
      public override int GetHashCode()
      {
        return GetHashCode(LanguagePrimitives.GenericEqualityComparer);
      }

      /// <summary>
      /// Equality through the supplied comparer; a null argument is never equal to an instance.
      /// </summary>
      public bool Equals(spSoftwareDataType obj, System.Collections.IEqualityComparer comp)
      {
        if (this != null)
        {
          if (obj != null)
          {
            return GenericEqualityWithComparerIntrinsic(comp, osVersion, obj.osVersion);
          }
          else
          {
            return false;
          }
        }
        else
        {
          // Reached only when the receiver is null: true exactly when the argument is null too.
          return !(obj != null);
        }
      }

      /// <summary>
      /// Uses a safe cast, so null or a different type returns false instead of throwing, unlike
      /// CompareTo(object).
      /// </summary>
      public bool Equals(object obj, System.Collections.IEqualityComparer comp)
      {
        spSoftwareDataType a = obj as spSoftwareDataType;
        if (a != null)
        {
          return Equals(a, comp);
        }
        else
        {
          return false;
        }
      }

      /// <summary>
      /// Uses the equivalence-relation form of F# generic equality, which is reflexive, so an
      /// instance always equals itself and matches GetHashCode().
      /// </summary>
      public bool Equals(spSoftwareDataType obj)
      {
        if (this != null)
        {
          if (obj != null)
          {
            return GenericEqualityERIntrinsic(osVersion, obj.osVersion);
          }
          else
          {
            return false;
          }
        }
        else
        {
          return !(obj != null);
        }
      }

      /// <summary>
      /// Entry point for Equals from collections and object comparisons; non-matching types give
      /// false.
      /// </summary>
      public override bool Equals(object obj)
      {
        spSoftwareDataType a = obj as spSoftwareDataType;
        if (a != null)
        {
          return Equals(a);
        }
        else
        {
          return false;
        }
      }
    }

    /// <summary>
    /// Ten-field record for one storage volume; most of its equality, ordering and hashing work is
    /// delegated to static ProfilerTypes helpers that receive this instance and the other one.
    /// </summary>
    [global::System.Serializable]
    [global::Microsoft.FSharp.Core.CompilationMapping(global::Microsoft.FSharp.Core.SourceConstructFlags.RecordType)]
    public sealed class spStorageDataType : IEquatable<spStorageDataType>, IStructuralEquatable, IComparable<spStorageDataType>, IComparable, global::System.Collections.IStructuralComparable
    {
      [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
      internal FSharpOption<string> name;

      [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
      internal FSharpOption<string> bsdName;

      [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
      internal FSharpOption<string> fileSystem;

      /// <summary>
      /// Byte counts are held as 64-bit longs, so sizes above 2 GiB fit without overflow; None
      /// means the value was absent.
      /// </summary>
      [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
      internal FSharpOption<long> freeSpaceInBytes;

      /// <summary>
      /// Kept as an optional string rather than a bool, so whatever text was supplied is preserved
      /// as is.
      /// </summary>
      [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
      internal FSharpOption<string> ignoreOwnership;

      [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
      internal FSharpOption<string> mountPoint;

      /// <summary>
      /// Nested optional record; comparisons and hashing of it go through the same F# generic
      /// machinery as the other fields.
      /// </summary>
      [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
      internal FSharpOption<ProfilerTypes.physicalDrive> physicalDriveValue;

      [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
      internal FSharpOption<long> sizeInBytes;

      [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
      internal FSharpOption<string> volumeUuid;

      [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
      internal FSharpOption<string> writableValue;

      /// <summary>
      /// Parameters map one-to-one, in order, to field indices 0 through 9 declared on the
      /// properties below; keep the two orders aligned when adding or moving a field.
      /// </summary>
      [global::System.Diagnostics.CodeAnalysis.DynamicDependency(DynamicallyAccessedMemberTypes.PublicFields | DynamicallyAccessedMemberTypes.NonPublicFields | DynamicallyAccessedMemberTypes.PublicProperties | DynamicallyAccessedMemberTypes.NonPublicProperties, typeof(spStorageDataType))]
      public spStorageDataType(FSharpOption<string> _name, FSharpOption<string> bsd_name, FSharpOption<string> file_system, FSharpOption<long> free_space_in_bytes, FSharpOption<string> ignore_ownership, FSharpOption<string> mount_point, FSharpOption<ProfilerTypes.physicalDrive> physical_drive, FSharpOption<long> size_in_bytes, FSharpOption<string> volume_uuid, FSharpOption<string> writable)
      {
        name = _name;
        bsdName = bsd_name;
        fileSystem = file_system;
        freeSpaceInBytes = free_space_in_bytes;
        ignoreOwnership = ignore_ownership;
        mountPoint = mount_point;
        physicalDriveValue = physical_drive;
        sizeInBytes = size_in_bytes;
        volumeUuid = volume_uuid;
        writableValue = writable;
      }

      /// <summary>
      /// Exposed as Name while the other properties keep lowercase snake_case names; the mapping
      /// index, not the name, fixes its position.
      /// </summary>
      [global::Microsoft.FSharp.Core.CompilationMapping(global::Microsoft.FSharp.Core.SourceConstructFlags.Field, 0)]
      public FSharpOption<string> Name
      {
        [global::System.Diagnostics.DebuggerNonUserCode()]
        get
        {
          return name;
        }
      }

      [global::Microsoft.FSharp.Core.CompilationMapping(global::Microsoft.FSharp.Core.SourceConstructFlags.Field, 1)]
      public FSharpOption<string> bsd_name
      {
        [global::System.Diagnostics.DebuggerNonUserCode]
        get
        {
          return bsdName;
        }
      }

      [global::Microsoft.FSharp.Core.CompilationMapping(global::Microsoft.FSharp.Core.SourceConstructFlags.Field, 2)]
      public FSharpOption<string> file_system
      {
        [global::System.Diagnostics.DebuggerNonUserCode]
        get
        {
          return fileSystem;
        }
      }

      [global::Microsoft.FSharp.Core.CompilationMapping(global::Microsoft.FSharp.Core.SourceConstructFlags.Field, 3)]
      public FSharpOption<long> free_space_in_bytes
      {
        [global::System.Diagnostics.DebuggerNonUserCode]
        get
        {
          return freeSpaceInBytes;
        }
      }

      [global::Microsoft.FSharp.Core.CompilationMapping(global::Microsoft.FSharp.Core.SourceConstructFlags.Field, 4)]
      public FSharpOption<string> ignore_ownership
      {
        [global::System.Diagnostics.DebuggerNonUserCode]
        get
        {
          return ignoreOwnership;
        }
      }

      [global::Microsoft.FSharp.Core.CompilationMapping(global::Microsoft.FSharp.Core.SourceConstructFlags.Field, 5)]
      public FSharpOption<string> mount_point
      {
        [global::System.Diagnostics.DebuggerNonUserCode]
        get
        {
          return mountPoint;
        }
      }

      [global::Microsoft.FSharp.Core.CompilationMapping(global::Microsoft.FSharp.Core.SourceConstructFlags.Field, 6)]
      public FSharpOption<ProfilerTypes.physicalDrive> physical_drive
      {
        [global::System.Diagnostics.DebuggerNonUserCode]
        get
        {
          return physicalDriveValue;
        }
      }

      [global::Microsoft.FSharp.Core.CompilationMapping(global::Microsoft.FSharp.Core.SourceConstructFlags.Field, 7)]
      public FSharpOption<long> size_in_bytes
      {
        [global::System.Diagnostics.DebuggerNonUserCode]
        get
        {
          return sizeInBytes;
        }
      }

      [global::Microsoft.FSharp.Core.CompilationMapping(global::Microsoft.FSharp.Core.SourceConstructFlags.Field, 8)]
      public FSharpOption<string> volume_uuid
      {
        [global::System.Diagnostics.DebuggerNonUserCode]
        get
        {
          return volumeUuid;
        }
      }

      [global::Microsoft.FSharp.Core.CompilationMapping(global::Microsoft.FSharp.Core.SourceConstructFlags.Field, 9)]
      public FSharpOption<string> writable
      {
        [global::System.Diagnostics.DebuggerNonUserCode]
        get
        {
          return writableValue;
        }
      }

      /// <summary>
      /// Same format key as the other records, so the printed layout comes from one shared resource
      /// string.
      /// </summary>
      public override string ToString()
      {
        return PrintFormatToString<FSharpFunc<spStorageDataType, string>>(new global::Microsoft.FSharp.Core.PrintfFormat<FSharpFunc<spStorageDataType, string>, Unit, string, string, spStorageDataType>(ResourceDecoder.LookupString(-1293266506))).Invoke(this);
      }

      /// <summary>
      /// Ordering starts with name and continues in ProfilerTypes.CompareStorageDataFrom, which
      /// also receives the name result.
      /// </summary>
      public int CompareTo(spStorageDataType obj)
      {
        if (this != null)
        {
          if (obj != null)
          {
            int num = GenericComparisonWithComparerIntrinsic(LanguagePrimitives.GenericComparer, name, obj.name);
            // A negative name comparison settles the order at once, so the remaining fields are
            // not examined.
            if (num < 0)
            {
              return num;
            }
            else
            {
              // A zero or positive name result is passed along with both records; the helper's
              // return value is the final ordering.
              return ProfilerTypes.CompareStorageDataFrom(this, obj, num, null);
            }
          }
          else
          {
            return 1;
          }
        }
        else if (obj != null)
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
        return CompareTo((spStorageDataType)obj);
      }

      /// <summary>
      /// Comparer-driven variant of the same two-stage ordering, used by structural comparison of
      /// containers.
      /// </summary>
      public int CompareTo(object obj, System.Collections.IComparer comp)
      {
        spStorageDataType obj2 = (spStorageDataType)obj;
        if (this != null)
        {
          if ((spStorageDataType)obj != null)
          {
            int num = GenericComparisonWithComparerIntrinsic(comp, name, obj2.name);
            if (num < 0)
            {
              return num;
            }
            else
            {
              // The supplied comparer is forwarded so the helper compares the remaining fields
              // with it rather than the generic default.
              return ProfilerTypes.CompareStorageDataFromWithComparer(comp, this, obj2, num, null);
            }
          }
          else
          {
            return 1;
          }
        }
        else if ((spStorageDataType)obj != null)
        {
          return -1;
        }
        else
        {
          return 0;
        }
      }

      /// <summary>
      /// The whole hash is computed by ProfilerTypes.HashStorageData with the caller's comparer; it
      /// must stay consistent with the field checks in the Equals overloads.
      /// </summary>
      public int GetHashCode(IEqualityComparer comp)
      {
        if (this != null)
        {
          return ProfilerTypes.HashStorageData(comp, this, null);
        }
        else
        {
          return 0;
        }
      }

      public override int GetHashCode()
      {
        return GetHashCode(LanguagePrimitives.GenericEqualityComparer);
      }

      /// <summary>
      /// Checks name, then bsdName, inline and stops at the first mismatch; only when both match
      /// are the remaining fields compared by the helper.
      /// </summary>
      public bool Equals(spStorageDataType obj, System.Collections.IEqualityComparer comp)
      {
        if (this != null)
        {
          if (obj != null)
          {
            if (GenericEqualityWithComparerIntrinsic(comp, name, obj.name))
            {
              if (GenericEqualityWithComparerIntrinsic(comp, bsdName, obj.bsdName))
              {
                // Receives the comparer so all later fields follow the same equality rules as name
                // and bsdName.
                return ProfilerTypes.StorageDataEqualsWithComparer(this, obj, comp, null);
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
          return !(obj != null);
        }
      }

      public bool Equals(object obj, System.Collections.IEqualityComparer comp)
      {
        spStorageDataType a = obj as spStorageDataType;
        if (a != null)
        {
          return Equals(a, comp);
        }
        else
        {
          return false;
        }
      }

      /// <summary>
      /// Unlike the comparer overload, every field check, including name and bsdName, happens
      /// inside ProfilerTypes.StorageDataEquals.
      /// </summary>
      public bool Equals(spStorageDataType obj)
      {
        if (this != null)
        {
          if (obj != null)
          {
            return ProfilerTypes.StorageDataEquals(this, obj, null);
          }
          else
          {
            return false;
          }
        }
        else
        {
          return !(obj != null);
        }
      }

      public override bool Equals(object obj)
      {
        // Safe cast: null or another type returns false without calling the helpers.
        spStorageDataType a = obj as spStorageDataType;
        if (a != null)
        {
          return Equals(a);
        }
        else
        {
          return false;
        }
      }
    }

    public sealed partial class spSerialATAItem : IEquatable<spSerialATAItem>, IStructuralEquatable, IComparable<spSerialATAItem>, IComparable, global::System.Collections.IStructuralComparable
    {
      /// <summary>
      /// Getters for the five serial ATA fields return NameValue, BsdNameValue,
      /// DeviceRevisionValue, MediumTypeValue and TrimSupportValue; those five values drive hashing
      /// and equality below.
      /// </summary>
      [global::Microsoft.FSharp.Core.CompilationMapping(global::Microsoft.FSharp.Core.SourceConstructFlags.Field, 0)]
      public FSharpOption<string> Name
      {
        [global::System.Diagnostics.DebuggerNonUserCode()]
        get
        {
          return NameValue;
        }
      }

      [global::Microsoft.FSharp.Core.CompilationMapping(global::Microsoft.FSharp.Core.SourceConstructFlags.Field, 1)]
      public FSharpOption<string> bsd_name
      {
        [global::System.Diagnostics.DebuggerNonUserCode]
        get
        {
          return BsdNameValue;
        }
      }

      [global::Microsoft.FSharp.Core.CompilationMapping(global::Microsoft.FSharp.Core.SourceConstructFlags.Field, 2)]
      public FSharpOption<string> device_revision
      {
        [global::System.Diagnostics.DebuggerNonUserCode]
        get
        {
          return DeviceRevisionValue;
        }
      }

      [global::Microsoft.FSharp.Core.CompilationMapping(global::Microsoft.FSharp.Core.SourceConstructFlags.Field, 3)]
      public FSharpOption<string> medium_type
      {
        [global::System.Diagnostics.DebuggerNonUserCode]
        get
        {
          return MediumTypeValue;
        }
      }

      /// <summary>
      /// The getter returns the TrimSupportValue field. That value takes part in hashing and in both Equals
      /// overloads.
      /// </summary>
      [global::Microsoft.FSharp.Core.CompilationMapping(global::Microsoft.FSharp.Core.SourceConstructFlags.Field, 4)]
      public FSharpOption<string> spsata_trim_support
      {
        [global::System.Diagnostics.DebuggerNonUserCode]
        get
        {
          return TrimSupportValue;
        }
      }

      /// <summary>
      /// Same shared format key as the storage and software records.
      /// </summary>
      public override string ToString()
      {
        return PrintFormatToString<FSharpFunc<spSerialATAItem, string>>(new global::Microsoft.FSharp.Core.PrintfFormat<FSharpFunc<spSerialATAItem, string>, Unit, string, string, spSerialATAItem>(ResourceDecoder.LookupString(-1293266506))).Invoke(this);
      }

      /// <summary>
      /// All field ordering is delegated to ProfilerTypes.CompareSerialAtaItems; this method only
      /// settles the null cases.
      /// </summary>
      public int CompareTo(spSerialATAItem obj)
      {
        if (this != null)
        {
          if (obj != null)
          {
            return ProfilerTypes.CompareSerialAtaItems(this, obj, null);
          }
          else
          {
            return 1;
          }
        }
        else if (obj != null)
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
        return CompareTo((spSerialATAItem)obj);
      }

      /// <summary>
      /// Comparer variant; the hard cast throws InvalidCastException for a non-matching type, while
      /// null yields 1.
      /// </summary>
      public int CompareTo(object obj, System.Collections.IComparer comp)
      {
        spSerialATAItem obj2 = (spSerialATAItem)obj;
        if (this != null)
        {
          if ((spSerialATAItem)obj != null)
          {
            return ProfilerTypes.CompareSerialAtaItemsWithComparer(comp, this, obj2, null);
          }
          else
          {
            return 1;
          }
        }
        else if ((spSerialATAItem)obj != null)
        {
          return -1;
        }
        else
        {
          return 0;
        }
      }

      /// <summary>
      /// Folds the five field hashes in reverse field order, TrimSupportValue first and NameValue
      /// last, each step mixing the previous total with left and right shifts.
      /// </summary>
      public int GetHashCode(IEqualityComparer comp)
      {
        if (this != null)
        {
          int num = 0;
          // First step starts from 0, so num becomes the constant plus the trim-support hash; for
          // example a hash of 4 gives -1640531523, which the next line shifts and adds to.
          num = -1640531527 + (GenericHashWithComparerIntrinsic(comp, TrimSupportValue) + ((num <<6) + (num >> 2)));
          num = -1640531527 + (GenericHashWithComparerIntrinsic(comp, MediumTypeValue) + ((num <<6) + (num >> 2)));
          num = -1640531527 + (GenericHashWithComparerIntrinsic(comp, DeviceRevisionValue) + ((num <<6) + (num >> 2)));
          num = -1640531527 + (GenericHashWithComparerIntrinsic(comp, BsdNameValue) + ((num <<6) + (num >> 2)));
          // NameValue is folded last, so it gets the least mixing; reordering these lines changes
          // every hash value but not equality.
          num = -1640531527 + (GenericHashWithComparerIntrinsic(comp, NameValue) + ((num <<6) + (num >> 2)));
          return num;
        }
        else
        {
          return 0;
        }
      }

      public override int GetHashCode()
      {
        return GetHashCode(LanguagePrimitives.GenericEqualityComparer);
      }

      /// <summary>
      /// Compares Name, BsdName, DeviceRevision, MediumType and TrimSupport in that order with the
      /// supplied comparer and returns false at the first difference.
      /// </summary>
      public bool Equals(spSerialATAItem obj, System.Collections.IEqualityComparer comp)
      {
        if (this != null)
        {
          if (obj != null)
          {
            if (GenericEqualityWithComparerIntrinsic(comp, NameValue, obj.NameValue))
            {
              if (GenericEqualityWithComparerIntrinsic(comp, BsdNameValue, obj.BsdNameValue))
              {
                if (GenericEqualityWithComparerIntrinsic(comp, DeviceRevisionValue, obj.DeviceRevisionValue))
                {
                  if (GenericEqualityWithComparerIntrinsic(comp, MediumTypeValue, obj.MediumTypeValue))
                  {
                    return GenericEqualityWithComparerIntrinsic(comp, TrimSupportValue, obj.TrimSupportValue);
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
          return !(obj != null);
        }
      }

      public bool Equals(object obj, System.Collections.IEqualityComparer comp)
      {
        spSerialATAItem a = obj as spSerialATAItem;
        if (a != null)
        {
          return Equals(a, comp);
        }
        else
        {
          return false;
        }
      }

      /// <summary>
      /// Same five-field order using equivalence-relation equality, consistent with GetHashCode()
      /// because both use F# generic equality semantics.
      /// </summary>
      public bool Equals(spSerialATAItem obj)
      {
        if (this != null)
        {
          if (obj != null)
          {
            if (GenericEqualityERIntrinsic(NameValue, obj.NameValue))
            {
              if (GenericEqualityERIntrinsic(BsdNameValue, obj.BsdNameValue))
              {
                if (GenericEqualityERIntrinsic(DeviceRevisionValue, obj.DeviceRevisionValue))
                {
                  if (GenericEqualityERIntrinsic(MediumTypeValue, obj.MediumTypeValue))
                  {
                    return GenericEqualityERIntrinsic(TrimSupportValue, obj.TrimSupportValue);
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
          return !(obj != null);
        }
      }

      /// <summary>
      /// Safe cast: null or another type returns false instead of throwing.
      /// </summary>
      public override bool Equals(object obj)
      {
        spSerialATAItem a = obj as spSerialATAItem;
        if (a != null)
        {
          return Equals(a);
        }
        else
        {
          return false;
        }
      }
    }
  }
}
