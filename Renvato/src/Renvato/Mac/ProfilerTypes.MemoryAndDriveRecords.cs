/*
 * Defines immutable F#-style record classes for a system profiler snapshot. ObjectRecord groups
 * arrays of display, hardware, storage and software entries plus optional memory and bridge
 * arrays; memoryModule holds one optional string; physicalDrive holds seven optional strings. Each
 * record is filled only by its constructor, which stores the arguments into internal fields
 * exposed by read-only properties, and no member shown here changes those fields afterwards.
 * Equality, hashing and ordering are structural and go field by field through F#'s generic
 * comparison and hashing helpers. For ObjectRecord and physicalDrive, the tail of the ordering
 * (and physicalDrive's hashing) is handed to static helpers on ProfilerTypes.
 */
using System;
using Microsoft.FSharp.Core;
namespace Renvato.Mac
{
  /// <summary>
  /// Represents the top-level 'ProfilerTypes' functional module.
  /// </summary>
  public static partial class ProfilerTypes
  {
    /// <summary>
    /// Six fields in a fixed order. Memory and iBridge are wrapped in FSharpOption, whose None is a
    /// null reference. The other four are plain arrays, stored without any null check.
    /// </summary>
    [Serializable]
    [global::Microsoft.FSharp.Core.CompilationMappingAttribute(global::Microsoft.FSharp.Core.SourceConstructFlags.RecordType)]
    public sealed class ObjectRecord : global::System.IEquatable<ObjectRecord>, global::System.Collections.IStructuralEquatable, global::System.IComparable<ObjectRecord>, global::System.IComparable, global::System.Collections.IStructuralComparable
    {
      /// <summary>
      /// First ordering key: CompareTo decides on this array before consulting anything else.
      /// </summary>
      [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
      internal ProfilerTypes.spDisplaysDataType[] displays;

      [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
      internal ProfilerTypes.spHardwareDataType[] hardware;

      /// <summary>
      /// Optional array. A None here is a null reference, which F# generic comparison places before
      /// any Some value.
      /// </summary>
      [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
      internal FSharpOption<ProfilerTypes.spMemoryDataType[]> memory;

      [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
      internal ProfilerTypes.spStorageDataType[] storage;

      [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
      internal ProfilerTypes.spSoftwareDataType[] software;

      [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
      internal FSharpOption<ProfilerTypes.spIBridgeItem[]> iBridge;

      /// <summary>
      /// Stores each argument reference as given, with no validation or copying, so later changes
      /// to a passed array change what this record reports and its hash. The DynamicDependency
      /// attribute keeps this type's public and non-public fields and properties from being trimmed
      /// away while the constructor is kept.
      /// </summary>
      [global::System.Diagnostics.CodeAnalysis.DynamicDependencyAttribute(global::System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes.PublicFields | global::System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes.NonPublicFields | global::System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes.PublicProperties | global::System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes.NonPublicProperties, typeof(ProfilerTypes.ObjectRecord))]
      public ObjectRecord(ProfilerTypes.spDisplaysDataType[] sPDisplaysDataType, ProfilerTypes.spHardwareDataType[] sPHardwareDataType, FSharpOption<ProfilerTypes.spMemoryDataType[]> sPMemoryDataType, ProfilerTypes.spStorageDataType[] sPStorageDataType, ProfilerTypes.spSoftwareDataType[] sPSoftwareDataType, FSharpOption<ProfilerTypes.spIBridgeItem[]> sPiBridgeDataType)
      {
        displays = sPDisplaysDataType;
        hardware = sPHardwareDataType;
        memory = sPMemoryDataType;
        storage = sPStorageDataType;
        software = sPSoftwareDataType;
        iBridge = sPiBridgeDataType;
      }

      /// <summary>
      /// The Field indices 0 to 5 on these properties tell F# reflection the record's field order,
      /// which matches the constructor parameter order.
      /// </summary>
      [global::System.Diagnostics.DebuggerNonUserCode]
      [global::Microsoft.FSharp.Core.CompilationMappingAttribute(global::Microsoft.FSharp.Core.SourceConstructFlags.Field, 0)]
      public ProfilerTypes.spDisplaysDataType[] SPDisplaysDataType
      {
        get
        {
          return displays;
        }
      }

      [global::System.Diagnostics.DebuggerNonUserCode]
      [global::Microsoft.FSharp.Core.CompilationMappingAttribute(global::Microsoft.FSharp.Core.SourceConstructFlags.Field, 1)]
      public ProfilerTypes.spHardwareDataType[] SPHardwareDataType
      {
        get
        {
          return hardware;
        }
      }

      [global::System.Diagnostics.DebuggerNonUserCode]
      [global::Microsoft.FSharp.Core.CompilationMappingAttribute(global::Microsoft.FSharp.Core.SourceConstructFlags.Field, 2)]
      public FSharpOption<ProfilerTypes.spMemoryDataType[]> SPMemoryDataType
      {
        get
        {
          return memory;
        }
      }

      [global::System.Diagnostics.DebuggerNonUserCode]
      [global::Microsoft.FSharp.Core.CompilationMappingAttribute(global::Microsoft.FSharp.Core.SourceConstructFlags.Field, 3)]
      public ProfilerTypes.spStorageDataType[] SPStorageDataType
      {
        get
        {
          return storage;
        }
      }

      [global::System.Diagnostics.DebuggerNonUserCode]
      [global::Microsoft.FSharp.Core.CompilationMappingAttribute(global::Microsoft.FSharp.Core.SourceConstructFlags.Field, 4)]
      public ProfilerTypes.spSoftwareDataType[] SPSoftwareDataType
      {
        get
        {
          return software;
        }
      }

      [global::System.Diagnostics.DebuggerNonUserCode]
      [global::Microsoft.FSharp.Core.CompilationMappingAttribute(global::Microsoft.FSharp.Core.SourceConstructFlags.Field, 5)]
      public FSharpOption<ProfilerTypes.spIBridgeItem[]> SPiBridgeDataType
      {
        get
        {
          return iBridge;
        }
      }

      /// <summary>
      /// Fetches a format string from ResourceDecoder by key, wraps it as an F# printf format
      /// taking this record, and applies it. All three records here use the same key.
      /// </summary>
      public override string ToString()
      {
        return global::Microsoft.FSharp.Core.ExtraTopLevelOperators.PrintFormatToString<global::Microsoft.FSharp.Core.FSharpFunc<ObjectRecord, string>>(new global::Microsoft.FSharp.Core.PrintfFormat<global::Microsoft.FSharp.Core.FSharpFunc<ObjectRecord, string>, global::Microsoft.FSharp.Core.Unit, string, string, ObjectRecord>(ResourceDecoder.LookupString(-1293266506))).Invoke(this);
      }

      /// <summary>
      /// Returns 1 when obj is null, so any instance sorts after null. Otherwise the result comes
      /// from displays first, compared structurally with F#'s GenericComparer, before anything else
      /// is examined.
      /// </summary>
      public int CompareTo(ObjectRecord obj)
      {
        if (this == null)
        {
          if (obj == null)
          {
            return 0;
          }
          else
          {
            return -1;
          }
        }
        else if (obj == null)
        {
          return 1;
        }
        else
        {
          // A nonzero tag is returned unchanged. Callers should rely only on its sign, not its
          // size.
          int tag = global::Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic<ProfilerTypes.spDisplaysDataType[]>(global::Microsoft.FSharp.Core.LanguagePrimitives.GenericComparer, displays, obj.displays);
          if (tag < 0)
          {
            return tag;
          }
          else
          {
            if (tag > 0)
            {
              return tag;
            }
            // Only when displays tie is the rest of the ordering delegated to
            // CompareObjectRecords, with null passed as its third argument.
            return ProfilerTypes.CompareObjectRecords(this, obj, null);
          }
        }
      }

      /// <summary>
      /// Casts directly, so an argument of another type throws InvalidCastException. A null
      /// argument reaches the typed overload and yields 1.
      /// </summary>
      public int CompareTo(object obj)
      {
        return CompareTo((ObjectRecord)obj);
      }

      /// <summary>
      /// Same shape as the typed overload, but threads the caller's comparer into both the displays
      /// comparison and the delegated helper. This lets an outside IStructuralComparable caller
      /// control how elements are compared.
      /// </summary>
      public int CompareTo(object obj, global::System.Collections.IComparer comp)
      {
        ObjectRecord objectRecord = (ObjectRecord)obj;
        if (this == null)
        {
          if ((ObjectRecord)obj == null)
          {
            return 0;
          }
          else
          {
            return -1;
          }
        }
        else if ((ObjectRecord)obj == null)
        {
          return 1;
        }
        else
        {
          int tag = global::Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic<ProfilerTypes.spDisplaysDataType[]>(comp, displays, objectRecord.displays);
          if (tag < 0)
          {
            return tag;
          }
          else
          {
            if (tag > 0)
            {
              return tag;
            }
            return ProfilerTypes.CompareObjectRecordsWithComparer(comp, this, objectRecord, null);
          }
        }
      }

      /// <summary>
      /// Folds every field's hash into one int using the supplied comparer. Two records that are
      /// equal under that comparer therefore hash alike.
      /// </summary>
      public int GetHashCode(global::System.Collections.IEqualityComparer comp)
      {
        if (this == null)
        {
          return 0;
        }
        else
        {
          int num =
          0;
          // Fields are folded in reverse declaration order, iBridge first and displays last. With
          // num at 0, this first step yields -1640531527 plus iBridge's hash. Each later step adds
          // the constant, the field hash and (num << 6) + (num >> 2); for example, num = 4
          // contributes 256 + 1 = 257. Overflow wraps in C#'s default unchecked context.
          num = -1640531527 + (global::Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic<FSharpOption<ProfilerTypes.spIBridgeItem[]>>(comp, iBridge) + ((num << 6) + (num >> 2)));
          num = -1640531527 + (global::Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic<ProfilerTypes.spSoftwareDataType[]>(comp, software) + ((num << 6) + (num >> 2)));
          num = -1640531527 + (global::Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic<ProfilerTypes.spStorageDataType[]>(comp, storage) + ((num << 6) + (num >> 2)));
          num = -1640531527 + (global::Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic<FSharpOption<ProfilerTypes.spMemoryDataType[]>>(comp, memory) + ((num << 6) + (num >> 2)));
          num = -1640531527 + (global::Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic<ProfilerTypes.spHardwareDataType[]>(comp, hardware) + ((num << 6) + (num >> 2)));
          num = -1640531527 + (global::Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic<ProfilerTypes.spDisplaysDataType[]>(comp, displays) + ((num << 6) + (num >> 2)));
          return num;
        }
      }

      /// <summary>
      /// Uses F#'s GenericEqualityComparer, so the parameterless hash agrees with the
      /// comparer-based Equals when given that same comparer.
      /// </summary>
      public sealed override int GetHashCode()
      {
        return GetHashCode(global::Microsoft.FSharp.Core.LanguagePrimitives.GenericEqualityComparer);
      }

      /// <summary>
      /// Checks fields in declaration order (displays, hardware, memory, storage, software,
      /// iBridge) and short-circuits, so the first mismatch returns false without touching later
      /// fields. A null obj yields false.
      /// </summary>
      public bool Equals(ObjectRecord obj, global::System.Collections.IEqualityComparer comp)
      {
        if (this == null)
        {
          return !(obj != null);
        }
        else if (obj != null)
        {
          if (((global::Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic<ProfilerTypes.spDisplaysDataType[]>(comp, displays, obj.displays) && global::Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic<ProfilerTypes.spHardwareDataType[]>(comp, hardware, obj.hardware)) && global::Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic<FSharpOption<ProfilerTypes.spMemoryDataType[]>>(comp, memory, obj.memory)) && global::Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic<ProfilerTypes.spStorageDataType[]>(comp, storage, obj.storage))
          {
            if (global::Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic<ProfilerTypes.spSoftwareDataType[]>(comp, software, obj.software))
            {
              return global::Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic<FSharpOption<ProfilerTypes.spIBridgeItem[]>>(comp, iBridge, obj.iBridge);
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

      /// <summary>
      /// The as-cast turns both a null argument and an object of another type into false, without
      /// throwing.
      /// </summary>
      public bool Equals(object obj, global::System.Collections.IEqualityComparer comp)
      {
        ObjectRecord objectRecord;
        if ((objectRecord = (obj as ObjectRecord)) != null)
        {
          return Equals(objectRecord, comp);
        }
        else
        {
          return false;
        }
      }

      /// <summary>
      /// Same field order and short-circuiting as the comparer overload, but uses F#'s ER equality
      /// intrinsic directly instead of a supplied comparer. Arrays and options are still compared
      /// by content rather than by reference.
      /// </summary>
      public bool Equals(ObjectRecord obj)
      {
        if (this == null)
        {
          return !(obj != null);
        }
        else if (obj != null)
        {
          if ((((global::Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic<ProfilerTypes.spDisplaysDataType[]>(displays, obj.displays) && global::Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic<ProfilerTypes.spHardwareDataType[]>(hardware, obj.hardware)) && global::Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic<FSharpOption<ProfilerTypes.spMemoryDataType[]>>(memory, obj.memory)) && global::Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic<ProfilerTypes.spStorageDataType[]>(storage, obj.storage)))
          {
            if (global::Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic<ProfilerTypes.spSoftwareDataType[]>(software, obj.software))
            {
              return global::Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic<FSharpOption<ProfilerTypes.spIBridgeItem[]>>(iBridge, obj.iBridge);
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

      /// <summary>
      /// Routes through the typed Equals, so equality by content also holds when records sit in
      /// object-typed collections.
      /// </summary>
      public sealed override bool Equals(object obj)
      {
        ObjectRecord objectRecord;
        if ((objectRecord = (obj as ObjectRecord)) != null)
        {
          return Equals(objectRecord);
        }
        else
        {
          return false;
        }
      }
    }

    /// <summary>
    /// Single optional string field, so ordering, equality and hashing all reduce to comparing that
    /// one value.
    /// </summary>
    [Serializable]
    [global::Microsoft.FSharp.Core.CompilationMappingAttribute(global::Microsoft.FSharp.Core.SourceConstructFlags.RecordType)]
    public sealed class memoryModule : global::System.IEquatable<memoryModule>, global::System.Collections.IStructuralEquatable, global::System.IComparable<memoryModule>, global::System.IComparable, global::System.Collections.IStructuralComparable
    {
      [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
      internal FSharpOption<string> dimmType;

      /// <summary>
      /// Stores the option as given. A None argument leaves the field null.
      /// </summary>
      [global::System.Diagnostics.CodeAnalysis.DynamicDependencyAttribute(global::System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes.PublicFields | global::System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes.NonPublicFields | global::System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes.PublicProperties | global::System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes.NonPublicProperties, typeof(ProfilerTypes.memoryModule))]
      public memoryModule(FSharpOption<string> dimm_type)
      {
        dimmType = dimm_type;
      }

      [global::System.Diagnostics.DebuggerNonUserCode]
      [global::Microsoft.FSharp.Core.CompilationMappingAttribute(global::Microsoft.FSharp.Core.SourceConstructFlags.Field, 0)]
      public FSharpOption<string> dimm_type
      {
        get
        {
          return dimmType;
        }
      }

      public override string ToString()
      {
        return global::Microsoft.FSharp.Core.ExtraTopLevelOperators.PrintFormatToString<global::Microsoft.FSharp.Core.FSharpFunc<memoryModule, string>>(new global::Microsoft.FSharp.Core.PrintfFormat<global::Microsoft.FSharp.Core.FSharpFunc<memoryModule, string>, global::Microsoft.FSharp.Core.Unit, string, string, memoryModule>(ResourceDecoder.LookupString(-1293266506))).Invoke(this);
      }

      /// <summary>
      /// A null obj yields 1. Otherwise F# generic comparison on options puts None before Some, and
      /// two Some strings compare ordinally. For example, Some "A" against Some "a" compares 65
      /// with 97 and gives a negative result.
      /// </summary>
      public int CompareTo(memoryModule obj)
      {
        if (this == null)
        {
          if (obj == null)
          {
            return 0;
          }
          else
          {
            return -1;
          }
        }
        else if (obj == null)
        {
          return 1;
        }
        else
        {
          return global::Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic<FSharpOption<string>>(global::Microsoft.FSharp.Core.LanguagePrimitives.GenericComparer, dimmType, obj.dimmType);
        }
      }

      /// <summary>
      /// Direct cast: a wrong type throws InvalidCastException, and null gives 1 through the typed
      /// overload.
      /// </summary>
      public int CompareTo(object obj)
      {
        return CompareTo((memoryModule)obj);
      }

      /// <summary>
      /// Like the typed overload, but the supplied comparer decides the option comparison instead
      /// of F#'s GenericComparer.
      /// </summary>
      public int CompareTo(object obj, global::System.Collections.IComparer comp)
      {
        memoryModule memoryModule = (memoryModule)obj;
        if (this == null)
        {
          if ((memoryModule)obj == null)
          {
            return 0;
          }
          else
          {
            return -1;
          }
        }
        else if ((memoryModule)obj == null)
        {
          return 1;
        }
        else
        {
          return global::Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic<FSharpOption<string>>(comp, dimmType, memoryModule.dimmType);
        }
      }

      /// <summary>
      /// Hashes the single field through the supplied comparer.
      /// </summary>
      public int GetHashCode(global::System.Collections.IEqualityComparer comp)
      {
        if (this == null)
        {
          return 0;
        }
        else
        {
          int num = 0;
          // With num starting at 0, the shift term is 0, so the result is -1640531527 plus the
          // field's hash. When dimmType is None, F#'s generic hash of null is 0, so the whole hash
          // is -1640531527.
          num = -1640531527 + (global::Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic<FSharpOption<string>>(comp, dimmType) + ((num << 6) + (num >> 2)));
          return num;
        }
      }

      /// <summary>
      /// Delegates with F#'s GenericEqualityComparer so this hash stays consistent with the
      /// comparer-based Equals.
      /// </summary>
      public sealed override int GetHashCode()
      {
        return GetHashCode(global::Microsoft.FSharp.Core.LanguagePrimitives.GenericEqualityComparer);
      }

      /// <summary>
      /// Null obj yields false. Otherwise the outcome depends solely on the option values, compared
      /// through the supplied comparer.
      /// </summary>
      public bool Equals(memoryModule obj, global::System.Collections.IEqualityComparer comp)
      {
        if (this == null)
        {
          return !(obj != null);
        }
        else if (obj != null)
        {
          return global::Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic<FSharpOption<string>>(comp, dimmType, obj.dimmType);
        }
        else
        {
          return false;
        }
      }

      /// <summary>
      /// Non-memoryModule or null arguments give false through the as-cast.
      /// </summary>
      public bool Equals(object obj, global::System.Collections.IEqualityComparer comp)
      {
        memoryModule memoryModule;
        if ((memoryModule = (obj as memoryModule)) != null)
        {
          return Equals(memoryModule, comp);
        }
        else
        {
          return false;
        }
      }

      /// <summary>
      /// Compares the option by content with F#'s ER equality, so two separate Some values holding
      /// equal strings are equal.
      /// </summary>
      public bool Equals(memoryModule obj)
      {
        if (this == null)
        {
          return !(obj != null);
        }
        else if (obj != null)
        {
          return global::Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic<FSharpOption<string>>(dimmType, obj.dimmType);
        }
        else
        {
          return false;
        }
      }

      /// <summary>
      /// Forwards to the typed Equals after an as-cast, returning false for other types and null.
      /// </summary>
      public sealed override bool Equals(object obj)
      {
        memoryModule memoryModule;
        if ((memoryModule = (obj as memoryModule)) != null)
        {
          return Equals(memoryModule);
        }
        else
        {
          return false;
        }
      }
    }

    [Serializable]
    [global::Microsoft.FSharp.Core.CompilationMappingAttribute(global::Microsoft.FSharp.Core.SourceConstructFlags.RecordType)]
    public sealed partial class physicalDrive : global::System.IEquatable<physicalDrive>, global::System.Collections.IStructuralEquatable, global::System.IComparable<physicalDrive>, global::System.IComparable, global::System.Collections.IStructuralComparable
    {
      /// <summary>
      /// First ordering key for physicalDrive. Like every field here, it is an optional string, so
      /// None sorts before any Some.
      /// </summary>
      [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
      internal FSharpOption<string> deviceName;

      /// <summary>
      /// Stored as an optional string rather than a bool, so it is compared, hashed and printed as
      /// text.
      /// </summary>
      [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
      internal FSharpOption<string> isInternalDisk;

      [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
      internal FSharpOption<string> mediaName;

      [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
      internal FSharpOption<string> mediumType;

      [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
      internal FSharpOption<string> partitionMapType;

      [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
      internal FSharpOption<string> protocolType;

      [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
      internal FSharpOption<string> smartStatus;

      /// <summary>
      /// Each option is stored as given. The parameter named protocol goes into the field
      /// protocolType.
      /// </summary>
      [global::System.Diagnostics.CodeAnalysis.DynamicDependencyAttribute(global::System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes.PublicFields | global::System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes.NonPublicFields | global::System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes.PublicProperties | global::System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes.NonPublicProperties, typeof(ProfilerTypes.physicalDrive))]
      public physicalDrive(FSharpOption<string> device_name, FSharpOption<string> is_internal_disk, FSharpOption<string> media_name, FSharpOption<string> medium_type, FSharpOption<string> partition_map_type, FSharpOption<string> protocol, FSharpOption<string> smart_status)
      {
        deviceName = device_name;
        isInternalDisk = is_internal_disk;
        mediaName = media_name;
        mediumType = medium_type;
        partitionMapType = partition_map_type;
        protocolType = protocol;
        smartStatus = smart_status;
      }

      [global::System.Diagnostics.DebuggerNonUserCode]
      [global::Microsoft.FSharp.Core.CompilationMappingAttribute(global::Microsoft.FSharp.Core.SourceConstructFlags.Field, 0)]
      public FSharpOption<string> device_name
      {
        get
        {
          return deviceName;
        }
      }

      [global::System.Diagnostics.DebuggerNonUserCode]
      [global::Microsoft.FSharp.Core.CompilationMappingAttribute(global::Microsoft.FSharp.Core.SourceConstructFlags.Field, 1)]
      public FSharpOption<string> is_internal_disk
      {
        get
        {
          return isInternalDisk;
        }
      }

      [global::System.Diagnostics.DebuggerNonUserCode]
      [global::Microsoft.FSharp.Core.CompilationMappingAttribute(global::Microsoft.FSharp.Core.SourceConstructFlags.Field, 2)]
      public FSharpOption<string> media_name
      {
        get
        {
          return mediaName;
        }
      }

      [global::System.Diagnostics.DebuggerNonUserCode]
      [global::Microsoft.FSharp.Core.CompilationMappingAttribute(global::Microsoft.FSharp.Core.SourceConstructFlags.Field, 3)]
      public FSharpOption<string> medium_type
      {
        get
        {
          return mediumType;
        }
      }

      [global::System.Diagnostics.DebuggerNonUserCode]
      [global::Microsoft.FSharp.Core.CompilationMappingAttribute(global::Microsoft.FSharp.Core.SourceConstructFlags.Field, 4)]
      public FSharpOption<string> partition_map_type
      {
        get
        {
          return partitionMapType;
        }
      }

      /// <summary>
      /// Field index 5 in the record mapping; the property is named protocol but reads
      /// protocolType.
      /// </summary>
      [global::System.Diagnostics.DebuggerNonUserCode]
      [global::Microsoft.FSharp.Core.CompilationMappingAttribute(global::Microsoft.FSharp.Core.SourceConstructFlags.Field, 5)]
      public FSharpOption<string> protocol
      {
        get
        {
          return protocolType;
        }
      }

      [global::System.Diagnostics.DebuggerNonUserCode]
      [global::Microsoft.FSharp.Core.CompilationMappingAttribute(global::Microsoft.FSharp.Core.SourceConstructFlags.Field, 6)]
      public FSharpOption<string> smart_status
      {
        get
        {
          return smartStatus;
        }
      }

      public override string ToString()
      {
        return global::Microsoft.FSharp.Core.ExtraTopLevelOperators.PrintFormatToString<global::Microsoft.FSharp.Core.FSharpFunc<physicalDrive, string>>(new global::Microsoft.FSharp.Core.PrintfFormat<global::Microsoft.FSharp.Core.FSharpFunc<physicalDrive, string>, global::Microsoft.FSharp.Core.Unit, string, string, physicalDrive>(ResourceDecoder.LookupString(-1293266506))).Invoke(this);
      }

      /// <summary>
      /// Orders by deviceName, then isInternalDisk, returning at the first nonzero result. Only a
      /// tie on both reaches the helper. For example, equal device names with Some "a" against Some
      /// "b" return a negative value from the second step. A null obj yields 1.
      /// </summary>
      public int CompareTo(physicalDrive obj)
      {
        if (this == null)
        {
          if (obj == null)
          {
            return 0;
          }
          else
          {
            return -1;
          }
        }
        else if (obj == null)
        {
          return 1;
        }
        else
        {
          int tag = global::Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic<FSharpOption<string>>(global::Microsoft.FSharp.Core.LanguagePrimitives.GenericComparer, deviceName, obj.deviceName);
          if (tag < 0)
          {
            return tag;
          }
          else
          {
            if (tag > 0)
            {
              return tag;
            }
            // Second key, reached only when device names compare equal.
            int tag2 = global::Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic<FSharpOption<string>>(global::Microsoft.FSharp.Core.LanguagePrimitives.GenericComparer, isInternalDisk, obj.isInternalDisk);
            if (tag2 < 0)
            {
              return tag2;
            }
            else
            {
              if (tag2 > 0)
              {
                return tag2;
              }
              // Ordering on the remaining fields is delegated to ComparePhysicalDrives, with null
              // as its third argument.
              return ProfilerTypes.ComparePhysicalDrives(this, obj, null);
            }
          }
        }
      }

      /// <summary>
      /// Direct cast: an argument of another type throws InvalidCastException, and null gives 1.
      /// </summary>
      public int CompareTo(object obj)
      {
        return CompareTo((physicalDrive)obj);
      }

      /// <summary>
      /// Same two-key sequence as the typed overload, with the supplied comparer passed to both
      /// keys and to the delegated helper.
      /// </summary>
      public int CompareTo(object obj, global::System.Collections.IComparer comp)
      {
        physicalDrive physicalDrive = (physicalDrive)obj;
        if (this == null)
        {
          if ((physicalDrive)obj == null)
          {
            return 0;
          }
          else
          {
            return -1;
          }
        }
        else if ((physicalDrive)obj == null)
        {
          return 1;
        }
        else
        {
          int tag = global::Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic<FSharpOption<string>>(comp, deviceName, physicalDrive.deviceName);
          if (tag < 0)
          {
            return tag;
          }
          else
          {
            if (tag > 0)
            {
              return tag;
            }
            int tag2 = global::Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic<FSharpOption<string>>(comp, isInternalDisk, physicalDrive.isInternalDisk);
            if (tag2 < 0)
            {
              return tag2;
            }
            else
            {
              if (tag2 > 0)
              {
                return tag2;
              }
              // The caller's comparer is forwarded so the tail of the ordering follows the same
              // comparison rules as the first two keys.
              return ProfilerTypes.ComparePhysicalDrivesWithComparer(comp, this, physicalDrive, null);
            }
          }
        }
      }

      /// <summary>
      /// Delegates the whole field hash to HashPhysicalDrive, passing the supplied comparer and
      /// null as the third argument.
      /// </summary>
      public int GetHashCode(global::System.Collections.IEqualityComparer comp)
      {
        if (this == null)
        {
          return 0;
        }
        else
        {
          return ProfilerTypes.HashPhysicalDrive(comp, this, null);
        }
      }

      /// <summary>
      /// Uses F#'s GenericEqualityComparer as the default comparer for the structural hash.
      /// </summary>
      public sealed override int GetHashCode()
      {
        return GetHashCode(global::Microsoft.FSharp.Core.LanguagePrimitives.GenericEqualityComparer);
      }
    }
  }
}
