/*
 * Two immutable record types are defined here: StoragePart, which holds a storage entry's name,
 * capacities and many optional attributes, and SystemId, which holds four optional identity
 * strings. Each type stores its constructor arguments in readonly fields, exposes them through
 * getter-only properties, and implements equality, hashing and ordering through the IEquatable,
 * IStructuralEquatable, IComparable and IStructuralComparable interfaces. SystemId compares its
 * fields inline, one after another in declaration order. StoragePart checks a few leading fields
 * itself and then hands the decision to static helpers on InfoTypes. The parameterless GetHashCode
 * overload uses the generic F# equality comparer, Equals(object) routes to the typed Equals, and
 * ToString formats the record through an F# printf format string fetched from ResourceDecoder.
 */
using Microsoft.FSharp.Core;

namespace Renvato
{
  public static partial class InfoTypes
  {
    /// <summary>
    /// Immutable record with eighteen fields; every field is set once in the constructor and never
    /// changed afterwards, so instances can be shared freely and used as dictionary keys or sorted.
    /// Optional values use FSharpOption, where None is represented by null. VolumeIds is an F#
    /// immutable list.
    /// </summary>
    [global::System.Serializable]
    [global::Microsoft.FSharp.Core.CompilationMappingAttribute(global::Microsoft.FSharp.Core.SourceConstructFlags.RecordType)]
    public sealed class StoragePart : global::System.IEquatable<global::Renvato.InfoTypes.StoragePart>, global::System.Collections.IStructuralEquatable, global::System.IComparable<global::Renvato.InfoTypes.StoragePart>, global::System.IComparable, global::System.Collections.IStructuralComparable
    {
      /// <summary>
      /// Backing fields are hidden from the debugger so that it shows only the matching public
      /// properties; the properties return these fields unchanged.
      /// </summary>
      [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
      internal readonly string partName;

      [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
      internal readonly int partCapacity;

      [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
      internal readonly int partFreeCapacity;

      /// <summary>
      /// Options such as this one are three-valued: null (None), Some true or Some false. Equality
      /// treats None and Some false as different.
      /// </summary>
      [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
      internal readonly global::Microsoft.FSharp.Core.FSharpOption<bool> partEncrypted;

      [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
      internal readonly string partFileSystem;

      [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
      internal readonly string partTechnology;

      /// <summary>
      /// Nested record that takes part in equality through F# generic equality, so SmartInfo's own
      /// Equals decides whether two parts match on this field.
      /// </summary>
      [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
      internal readonly global::Microsoft.FSharp.Core.FSharpOption<global::Renvato.InfoTypes.SmartInfo> partSmart;

      [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
      internal readonly global::Microsoft.FSharp.Core.FSharpOption<string> partInterfaceType;

      [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
      internal readonly global::Microsoft.FSharp.Core.FSharpOption<int> partPcieGen;

      [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
      internal readonly global::Microsoft.FSharp.Core.FSharpOption<int> partPcieLanes;

      [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
      internal readonly global::Microsoft.FSharp.Core.FSharpOption<int> partPcieMaxGen;

      [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
      internal readonly global::Microsoft.FSharp.Core.FSharpOption<int> partPcieMaxLanes;

      [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
      internal readonly global::Microsoft.FSharp.Core.FSharpOption<string> partFirmwareRevision;

      [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
      internal readonly global::Microsoft.FSharp.Core.FSharpOption<string> partMediumType;

      [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
      internal readonly global::Microsoft.FSharp.Core.FSharpOption<bool> partTrimEnabled;

      [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
      internal readonly global::Microsoft.FSharp.Core.FSharpOption<int> partCriticalWarning;

      /// <summary>
      /// Holds an F# list rather than an option, so "no volumes" would be an empty list rather than
      /// None; the constructor stores whatever list reference it is given, including null.
      /// </summary>
      [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
      internal readonly global::Microsoft.FSharp.Collections.FSharpList<string> partVolumeIds;

      [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
      internal readonly global::Microsoft.FSharp.Core.FSharpOption<long> partPurgeableBytes;

      /// <summary>
      /// DynamicDependency tells the trimmer to keep every field and property of this type whenever
      /// the constructor is kept, so reflection over the record (for example F# record reflection
      /// or serialization) still finds them after trimming.
      /// </summary>
      [global::System.Diagnostics.CodeAnalysis.DynamicDependency(global::System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes.PublicFields | global::System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes.NonPublicFields | global::System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes.PublicProperties | global::System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes.NonPublicProperties, typeof(global::Renvato.InfoTypes.StoragePart))]
      public StoragePart(string name, int capacity, int freeCapacity, global::Microsoft.FSharp.Core.FSharpOption<bool> encrypted, string fileSystem, string technology, global::Microsoft.FSharp.Core.FSharpOption<global::Renvato.InfoTypes.SmartInfo> smart, global::Microsoft.FSharp.Core.FSharpOption<string> interfaceType, global::Microsoft.FSharp.Core.FSharpOption<int> pcieGen, global::Microsoft.FSharp.Core.FSharpOption<int> pcieLanes, global::Microsoft.FSharp.Core.FSharpOption<int> pcieMaxGen, global::Microsoft.FSharp.Core.FSharpOption<int> pcieMaxLanes, global::Microsoft.FSharp.Core.FSharpOption<string> firmwareRevision, global::Microsoft.FSharp.Core.FSharpOption<string> mediumType, global::Microsoft.FSharp.Core.FSharpOption<bool> trimEnabled, global::Microsoft.FSharp.Core.FSharpOption<int> criticalWarning, global::Microsoft.FSharp.Collections.FSharpList<string> volumeIds, global::Microsoft.FSharp.Core.FSharpOption<long> purgeableBytes)
      {
        // Arguments are stored exactly as passed, with no validation. For example, freeCapacity is
        // not checked against capacity, negative values are kept, and null strings or options are
        // accepted.
        this.partName = name;
        this.partCapacity = capacity;
        this.partFreeCapacity = freeCapacity;
        this.partEncrypted = encrypted;
        this.partFileSystem = fileSystem;
        this.partTechnology = technology;
        this.partSmart = smart;
        this.partInterfaceType = interfaceType;
        this.partPcieGen = pcieGen;
        this.partPcieLanes = pcieLanes;
        this.partPcieMaxGen = pcieMaxGen;
        this.partPcieMaxLanes = pcieMaxLanes;
        this.partFirmwareRevision = firmwareRevision;
        this.partMediumType = mediumType;
        this.partTrimEnabled = trimEnabled;
        this.partCriticalWarning = criticalWarning;
        this.partVolumeIds = volumeIds;
        this.partPurgeableBytes = purgeableBytes;
      }

      /// <summary>
      /// The CompilationMapping index records this property's position among the record fields (0
      /// here, up to 17 for PurgeableBytes). F# reflection uses these indexes to order the fields,
      /// so they must stay in step with the constructor parameter order.
      /// </summary>
      [global::Microsoft.FSharp.Core.CompilationMappingAttribute(global::Microsoft.FSharp.Core.SourceConstructFlags.Field, 0)]
      public string Name
      {
        [global::System.Diagnostics.DebuggerNonUserCode]
        get
        {
          return this.partName;
        }
      }

      [global::Microsoft.FSharp.Core.CompilationMappingAttribute(global::Microsoft.FSharp.Core.SourceConstructFlags.Field, 1)]
      public int Capacity
      {
        [global::System.Diagnostics.DebuggerNonUserCode]
        get
        {
          return this.partCapacity;
        }
      }

      [global::Microsoft.FSharp.Core.CompilationMappingAttribute(global::Microsoft.FSharp.Core.SourceConstructFlags.Field, 2)]
      public int FreeCapacity
      {
        [global::System.Diagnostics.DebuggerNonUserCode]
        get
        {
          return this.partFreeCapacity;
        }
      }

      /// <summary>
      /// Returns the stored option as is; callers must treat a null result as None rather than
      /// dereference it.
      /// </summary>
      [global::Microsoft.FSharp.Core.CompilationMappingAttribute(global::Microsoft.FSharp.Core.SourceConstructFlags.Field, 3)]
      public global::Microsoft.FSharp.Core.FSharpOption<bool> Encrypted
      {
        [global::System.Diagnostics.DebuggerNonUserCode]
        get
        {
          return this.partEncrypted;
        }
      }

      [global::Microsoft.FSharp.Core.CompilationMappingAttribute(global::Microsoft.FSharp.Core.SourceConstructFlags.Field, 4)]
      public string FileSystem
      {
        [global::System.Diagnostics.DebuggerNonUserCode]
        get
        {
          return this.partFileSystem;
        }
      }

      [global::Microsoft.FSharp.Core.CompilationMappingAttribute(global::Microsoft.FSharp.Core.SourceConstructFlags.Field, 5)]
      public string Technology
      {
        [global::System.Diagnostics.DebuggerNonUserCode]
        get
        {
          return this.partTechnology;
        }
      }

      [global::Microsoft.FSharp.Core.CompilationMappingAttribute(global::Microsoft.FSharp.Core.SourceConstructFlags.Field, 6)]
      public global::Microsoft.FSharp.Core.FSharpOption<global::Renvato.InfoTypes.SmartInfo> Smart
      {
        [global::System.Diagnostics.DebuggerNonUserCode]
        get
        {
          return this.partSmart;
        }
      }

      [global::Microsoft.FSharp.Core.CompilationMappingAttribute(global::Microsoft.FSharp.Core.SourceConstructFlags.Field, 7)]
      public global::Microsoft.FSharp.Core.FSharpOption<string> InterfaceType
      {
        [global::System.Diagnostics.DebuggerNonUserCode]
        get
        {
          return this.partInterfaceType;
        }
      }

      [global::Microsoft.FSharp.Core.CompilationMappingAttribute(global::Microsoft.FSharp.Core.SourceConstructFlags.Field, 8)]
      public global::Microsoft.FSharp.Core.FSharpOption<int> PcieGen
      {
        [global::System.Diagnostics.DebuggerNonUserCode]
        get
        {
          return this.partPcieGen;
        }
      }

      [global::Microsoft.FSharp.Core.CompilationMappingAttribute(global::Microsoft.FSharp.Core.SourceConstructFlags.Field, 9)]
      public global::Microsoft.FSharp.Core.FSharpOption<int> PcieLanes
      {
        [global::System.Diagnostics.DebuggerNonUserCode]
        get
        {
          return this.partPcieLanes;
        }
      }

      [global::Microsoft.FSharp.Core.CompilationMappingAttribute(global::Microsoft.FSharp.Core.SourceConstructFlags.Field, 10)]
      public global::Microsoft.FSharp.Core.FSharpOption<int> PcieMaxGen
      {
        [global::System.Diagnostics.DebuggerNonUserCode]
        get
        {
          return this.partPcieMaxGen;
        }
      }

      [global::Microsoft.FSharp.Core.CompilationMappingAttribute(global::Microsoft.FSharp.Core.SourceConstructFlags.Field, 11)]
      public global::Microsoft.FSharp.Core.FSharpOption<int> PcieMaxLanes
      {
        [global::System.Diagnostics.DebuggerNonUserCode]
        get
        {
          return this.partPcieMaxLanes;
        }
      }

      [global::Microsoft.FSharp.Core.CompilationMappingAttribute(global::Microsoft.FSharp.Core.SourceConstructFlags.Field, 12)]
      public global::Microsoft.FSharp.Core.FSharpOption<string> FirmwareRevision
      {
        [global::System.Diagnostics.DebuggerNonUserCode]
        get
        {
          return this.partFirmwareRevision;
        }
      }

      [global::Microsoft.FSharp.Core.CompilationMappingAttribute(global::Microsoft.FSharp.Core.SourceConstructFlags.Field, 13)]
      public global::Microsoft.FSharp.Core.FSharpOption<string> MediumType
      {
        [global::System.Diagnostics.DebuggerNonUserCode]
        get
        {
          return this.partMediumType;
        }
      }

      [global::Microsoft.FSharp.Core.CompilationMappingAttribute(global::Microsoft.FSharp.Core.SourceConstructFlags.Field, 14)]
      public global::Microsoft.FSharp.Core.FSharpOption<bool> TrimEnabled
      {
        [global::System.Diagnostics.DebuggerNonUserCode]
        get
        {
          return this.partTrimEnabled;
        }
      }

      [global::Microsoft.FSharp.Core.CompilationMappingAttribute(global::Microsoft.FSharp.Core.SourceConstructFlags.Field, 15)]
      public global::Microsoft.FSharp.Core.FSharpOption<int> CriticalWarning
      {
        [global::System.Diagnostics.DebuggerNonUserCode]
        get
        {
          return this.partCriticalWarning;
        }
      }

      /// <summary>
      /// Returns the same list instance that was passed to the constructor; F# lists are immutable,
      /// so sharing it cannot change this record.
      /// </summary>
      [global::Microsoft.FSharp.Core.CompilationMappingAttribute(global::Microsoft.FSharp.Core.SourceConstructFlags.Field, 16)]
      public global::Microsoft.FSharp.Collections.FSharpList<string> VolumeIds
      {
        [global::System.Diagnostics.DebuggerNonUserCode]
        get
        {
          return this.partVolumeIds;
        }
      }

      [global::Microsoft.FSharp.Core.CompilationMappingAttribute(global::Microsoft.FSharp.Core.SourceConstructFlags.Field, 17)]
      public global::Microsoft.FSharp.Core.FSharpOption<long> PurgeableBytes
      {
        [global::System.Diagnostics.DebuggerNonUserCode]
        get
        {
          return this.partPurgeableBytes;
        }
      }

      public override string ToString()
      {
        // Builds an F# format object from a string returned by ResourceDecoder.LookupString and
        // applies it to this instance. SystemId.ToString passes the same lookup key, so both types
        // print with one shared format string.
        return global::Microsoft.FSharp.Core.ExtraTopLevelOperators.PrintFormatToString<global::Microsoft.FSharp.Core.FSharpFunc<global::Renvato.InfoTypes.StoragePart, string>>(new global::Microsoft.FSharp.Core.PrintfFormat<global::Microsoft.FSharp.Core.FSharpFunc<global::Renvato.InfoTypes.StoragePart, string>, global::Microsoft.FSharp.Core.Unit, string, string, global::Renvato.InfoTypes.StoragePart>(global::ResourceDecoder.LookupString(-1293266506))).Invoke(this);
      }

      /// <summary>
      /// Orders two parts. A non-null argument is delegated to InfoTypes.CompareStorageParts, whose
      /// result is returned unchanged; a null argument makes this instance sort after it.
      /// </summary>
      public int CompareTo(global::Renvato.InfoTypes.StoragePart obj)
      {
        if (this != null)
        {
          if (obj != null)
          {
            // Passes null as the final helper argument; the same pattern appears in every
            // InfoTypes helper call in this type.
            return global::Renvato.InfoTypes.CompareStorageParts(this, obj, null);
          }
          // Any instance compares greater than null, matching the F# convention that null sorts
          // first.
          return 1;
        }
        if (obj != null)
        {
          // Here this is null and obj is not, so this side is the smaller one. Both null falls
          // through to 0.
          return -1;
        }
        return 0;
      }

      /// <summary>
      /// The direct cast throws InvalidCastException when obj is some other type. A null obj casts
      /// fine and reaches the typed overload, which returns 1.
      /// </summary>
      public int CompareTo(object obj)
      {
        return this.CompareTo((global::Renvato.InfoTypes.StoragePart)obj);
      }

      /// <summary>
      /// Structural comparison that threads the caller's IComparer through to
      /// InfoTypes.CompareStoragePartsWithComparer, so comparers supplied by F# collection
      /// functions are honoured for the fields the helper compares.
      /// </summary>
      public int CompareTo(object obj, global::System.Collections.IComparer comp)
      {
        // The cast happens before any null check, so a wrongly typed argument throws here even if
        // the comparison would otherwise have short-circuited.
        global::Renvato.InfoTypes.StoragePart a = (global::Renvato.InfoTypes.StoragePart)obj;
        if (this != null)
        {
          if ((global::Renvato.InfoTypes.StoragePart)obj != null)
          {
            // Unlike CompareTo(StoragePart), which passes no comparer, this path hands comp to the
            // helper, so the two overloads can order parts differently when comp is not the
            // generic comparer.
            return global::Renvato.InfoTypes.CompareStoragePartsWithComparer(comp, this, a, null);
          }
          return 1;
        }
        if ((global::Renvato.InfoTypes.StoragePart)obj != null)
        {
          return -1;
        }
        return 0;
      }

      /// <summary>
      /// The hash is produced entirely by InfoTypes.GetStoragePartHashCode using comp; a null
      /// receiver maps to 0, the same value that null receives elsewhere in F# hashing.
      /// </summary>
      public int GetHashCode(global::System.Collections.IEqualityComparer comp)
      {
        if (this != null)
        {
          return global::Renvato.InfoTypes.GetStoragePartHashCode(comp, this, null);
        }
        return 0;
      }

      /// <summary>
      /// Hashes with the generic F# equality comparer, so the default hash agrees with Equals for
      /// dictionaries and hash sets as long as the helper and Equals look at the same fields.
      /// </summary>
      public sealed override int GetHashCode()
      {
        return GetHashCode(LanguagePrimitives.GenericEqualityComparer);
      }

      /// <summary>
      /// Structural equality under a caller-supplied comparer. Name and Capacity are checked
      /// directly first, so a mismatch there returns false without calling the helper; only when
      /// both match does InfoTypes.StoragePartsEqual decide the result.
      /// </summary>
      public bool Equals(global::Renvato.InfoTypes.StoragePart obj, global::System.Collections.IEqualityComparer comp)
      {
        if (this != null)
        {
          if (obj != null)
          {
            // Static string.Equals is an ordinal comparison and accepts nulls: two null names
            // count as equal, and a null name never equals a non-null one. The comparer comp is
            // not used for this field.
            if (string.Equals(this.partName, obj.partName))
            {
              if (this.partCapacity == obj.partCapacity)
              {
                // Reached only after Name and Capacity match. For example, two parts named the
                // same with Capacity 500 and 500 continue here, while 500 and 250 have already
                // returned false.
                return global::Renvato.InfoTypes.StoragePartsEqual(this, obj, comp, null);
              }
              return false;
            }
            return false;
          }
          return false;
        }
        return obj == null;
      }

      /// <summary>
      /// A null obj or an obj of another type fails the as-cast and yields false; only a
      /// StoragePart reaches the typed overload.
      /// </summary>
      public bool Equals(object obj, global::System.Collections.IEqualityComparer comp)
      {
        global::Renvato.InfoTypes.StoragePart a = obj as global::Renvato.InfoTypes.StoragePart;
        if (a != null)
        {
          return this.Equals(a, comp);
        }
        return false;
      }

      /// <summary>
      /// Typed equality without a comparer. It compares Name, Capacity, FreeCapacity, Encrypted,
      /// FileSystem, Technology, Smart and InterfaceType in that order, returns false at the first
      /// mismatch, and hands the remaining decision to InfoTypes.StoragePartsStructurallyEqual.
      /// </summary>
      public bool Equals(global::Renvato.InfoTypes.StoragePart obj)
      {
        if (this != null)
        {
          if (obj != null)
          {
            if (string.Equals(this.partName, obj.partName))
            {
              if (this.partCapacity == obj.partCapacity)
              {
                if (this.partFreeCapacity == obj.partFreeCapacity)
                {
                  // GenericEqualityERIntrinsic treats two None (null) options as equal and
                  // compares Some values by their contents, so Some true equals another Some true
                  // even when the option objects are different instances.
                  if (global::Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic<global::Microsoft.FSharp.Core.FSharpOption<bool>>(this.partEncrypted, obj.partEncrypted))
                  {
                    if (string.Equals(this.partFileSystem, obj.partFileSystem))
                    {
                      if (string.Equals(this.partTechnology, obj.partTechnology))
                      {
                        if (global::Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic<global::Microsoft.FSharp.Core.FSharpOption<global::Renvato.InfoTypes.SmartInfo>>(this.partSmart, obj.partSmart))
                        {
                          if (global::Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic<global::Microsoft.FSharp.Core.FSharpOption<string>>(this.partInterfaceType, obj.partInterfaceType))
                          {
                            // Every field checked so far matches, so the result now rests wholly
                            // on this helper; a change to which fields it covers changes what
                            // counts as equal here.
                            return global::Renvato.InfoTypes.StoragePartsStructurallyEqual(this, obj, null);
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
                return false;
              }
              return false;
            }
            return false;
          }
          return false;
        }
        return obj == null;
      }

      /// <summary>
      /// Routes through the typed Equals, so it uses the comparer-free path and not Equals(object,
      /// IEqualityComparer). A null or foreign-type argument returns false.
      /// </summary>
      public sealed override bool Equals(object obj)
      {
        global::Renvato.InfoTypes.StoragePart a = obj as global::Renvato.InfoTypes.StoragePart;
        if (a != null)
        {
          return this.Equals(a);
        }
        return false;
      }
    }

    /// <summary>
    /// Immutable record of four optional strings. Every comparison, equality test and hash below
    /// goes over all four fields, so two instances with every field None are equal and hash alike.
    /// </summary>
    [global::System.Serializable]
    [global::Microsoft.FSharp.Core.CompilationMappingAttribute(global::Microsoft.FSharp.Core.SourceConstructFlags.RecordType)]
    public sealed class SystemId : global::System.IEquatable<global::Renvato.InfoTypes.SystemId>, global::System.Collections.IStructuralEquatable, global::System.IComparable<global::Renvato.InfoTypes.SystemId>, global::System.IComparable, global::System.Collections.IStructuralComparable
    {
      /// <summary>
      /// None is stored as null, so each of these four fields may legitimately be null in any
      /// instance.
      /// </summary>
      [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
      internal readonly global::Microsoft.FSharp.Core.FSharpOption<string> systemHostname;

      [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
      internal readonly global::Microsoft.FSharp.Core.FSharpOption<string> systemSerial;

      [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
      internal readonly global::Microsoft.FSharp.Core.FSharpOption<string> systemSmbiosUuid;

      [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
      internal readonly global::Microsoft.FSharp.Core.FSharpOption<string> systemUser;

      /// <summary>
      /// As with StoragePart, keeps all fields and properties of this type alive under trimming so
      /// reflection-based consumers still see them.
      /// </summary>
      [global::System.Diagnostics.CodeAnalysis.DynamicDependency(global::System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes.PublicFields | global::System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes.NonPublicFields | global::System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes.PublicProperties | global::System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes.NonPublicProperties, typeof(global::Renvato.InfoTypes.SystemId))]
      public SystemId(global::Microsoft.FSharp.Core.FSharpOption<string> hostname, global::Microsoft.FSharp.Core.FSharpOption<string> serial, global::Microsoft.FSharp.Core.FSharpOption<string> smbiosUuid, global::Microsoft.FSharp.Core.FSharpOption<string> user)
      {
        this.systemHostname = hostname;
        this.systemSerial = serial;
        this.systemSmbiosUuid = smbiosUuid;
        this.systemUser = user;
      }

      /// <summary>
      /// Field index 0 makes Hostname the first field in F# reflection order, which is also the
      /// first key used by CompareTo.
      /// </summary>
      [global::Microsoft.FSharp.Core.CompilationMappingAttribute(global::Microsoft.FSharp.Core.SourceConstructFlags.Field, 0)]
      public global::Microsoft.FSharp.Core.FSharpOption<string> Hostname
      {
        [global::System.Diagnostics.DebuggerNonUserCode]
        get
        {
          return this.systemHostname;
        }
      }

      [global::Microsoft.FSharp.Core.CompilationMappingAttribute(global::Microsoft.FSharp.Core.SourceConstructFlags.Field, 1)]
      public global::Microsoft.FSharp.Core.FSharpOption<string> Serial
      {
        [global::System.Diagnostics.DebuggerNonUserCode]
        get
        {
          return this.systemSerial;
        }
      }

      [global::Microsoft.FSharp.Core.CompilationMappingAttribute(global::Microsoft.FSharp.Core.SourceConstructFlags.Field, 2)]
      public global::Microsoft.FSharp.Core.FSharpOption<string> SmbiosUuid
      {
        [global::System.Diagnostics.DebuggerNonUserCode]
        get
        {
          return this.systemSmbiosUuid;
        }
      }

      [global::Microsoft.FSharp.Core.CompilationMappingAttribute(global::Microsoft.FSharp.Core.SourceConstructFlags.Field, 3)]
      public global::Microsoft.FSharp.Core.FSharpOption<string> User
      {
        [global::System.Diagnostics.DebuggerNonUserCode]
        get
        {
          return this.systemUser;
        }
      }

      /// <summary>
      /// Shares its format lookup key with StoragePart.ToString and formats this instance through
      /// F# printf.
      /// </summary>
      public override string ToString()
      {
        return global::Microsoft.FSharp.Core.ExtraTopLevelOperators.PrintFormatToString<global::Microsoft.FSharp.Core.FSharpFunc<global::Renvato.InfoTypes.SystemId, string>>(new global::Microsoft.FSharp.Core.PrintfFormat<global::Microsoft.FSharp.Core.FSharpFunc<global::Renvato.InfoTypes.SystemId, string>, global::Microsoft.FSharp.Core.Unit, string, string, global::Renvato.InfoTypes.SystemId>(global::ResourceDecoder.LookupString(-1293266506))).Invoke(this);
      }

      /// <summary>
      /// Lexicographic ordering over Hostname, then Serial, then SmbiosUuid, then User, using F#
      /// generic comparison. The first non-zero result wins; for example, two ids with equal
      /// hostnames but serials "A" and "B" return the serial comparison's negative value, and the
      /// later fields are never looked at.
      /// </summary>
      public int CompareTo(global::Renvato.InfoTypes.SystemId obj)
      {
        if (this != null)
        {
          if (obj != null)
          {
            // F# generic comparison on options sorts None before any Some, so an id with no
            // hostname orders before one that has a hostname, whatever the other fields hold.
            int a = global::Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic<global::Microsoft.FSharp.Core.FSharpOption<string>>(global::Microsoft.FSharp.Core.LanguagePrimitives.GenericComparer, this.systemHostname, obj.systemHostname);
            if (a != 0)
            {
              return a;
            }
            // Reached only when hostnames compare equal, including when both are None.
            int b = global::Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic<global::Microsoft.FSharp.Core.FSharpOption<string>>(global::Microsoft.FSharp.Core.LanguagePrimitives.GenericComparer, this.systemSerial, obj.systemSerial);
            if (b != 0)
            {
              return b;
            }
            int c = global::Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic<global::Microsoft.FSharp.Core.FSharpOption<string>>(global::Microsoft.FSharp.Core.LanguagePrimitives.GenericComparer, this.systemSmbiosUuid, obj.systemSmbiosUuid);
            if (c != 0)
            {
              return c;
            }
            // The last field's result is returned directly, so 0 here means all four fields
            // compared equal.
            return global::Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic<global::Microsoft.FSharp.Core.FSharpOption<string>>(global::Microsoft.FSharp.Core.LanguagePrimitives.GenericComparer, this.systemUser, obj.systemUser);
          }
          // A null argument sorts before any instance.
          return 1;
        }
        if (obj != null)
        {
          return -1;
        }
        return 0;
      }

      /// <summary>
      /// A direct cast, as in StoragePart: a wrongly typed argument throws InvalidCastException,
      /// while null reaches the typed overload and yields 1.
      /// </summary>
      public int CompareTo(object obj)
      {
        return this.CompareTo((global::Renvato.InfoTypes.SystemId)obj);
      }

      /// <summary>
      /// Same field order as CompareTo(SystemId), but every field comparison uses the caller's comp
      /// instead of LanguagePrimitives.GenericComparer.
      /// </summary>
      public int CompareTo(object obj, global::System.Collections.IComparer comp)
      {
        global::Renvato.InfoTypes.SystemId a = (global::Renvato.InfoTypes.SystemId)obj;
        if (this != null)
        {
          if ((global::Renvato.InfoTypes.SystemId)obj != null)
          {
            // a is the already-cast argument, so these field reads are valid only because the null
            // check above has passed.
            int b = global::Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic<global::Microsoft.FSharp.Core.FSharpOption<string>>(comp, this.systemHostname, a.systemHostname);
            if (b != 0)
            {
              return b;
            }
            int c = global::Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic<global::Microsoft.FSharp.Core.FSharpOption<string>>(comp, this.systemSerial, a.systemSerial);
            if (c != 0)
            {
              return c;
            }
            int d = global::Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic<global::Microsoft.FSharp.Core.FSharpOption<string>>(comp, this.systemSmbiosUuid, a.systemSmbiosUuid);
            if (d != 0)
            {
              return d;
            }
            return global::Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic<global::Microsoft.FSharp.Core.FSharpOption<string>>(comp, this.systemUser, a.systemUser);
          }
          return 1;
        }
        if ((global::Renvato.InfoTypes.SystemId)obj != null)
        {
          return -1;
        }
        return 0;
      }

      /// <summary>
      /// Folds the four field hashes into one int, starting from 0 and mixing in User, SmbiosUuid,
      /// Serial and Hostname in that order. This is the reverse of the comparison order; the order
      /// matters because each step depends on the previous hash.
      /// </summary>
      public int GetHashCode(global::System.Collections.IEqualityComparer comp)
      {
        if (this != null)
        {
          // Starting from 0 means the first step reduces to the constant plus the User hash,
          // because the shift terms of 0 are 0.
          int hash = 0;
          // Each step computes constant + fieldHash + (hash << 6) + (hash >> 2). In the default
          // unchecked context the sums wrap around instead of throwing, and >> on int is an
          // arithmetic shift that keeps the sign bit.
          hash = -1640531527 + (global::Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic<global::Microsoft.FSharp.Core.FSharpOption<string>>(comp, this.systemUser) + ((hash << 6) + (hash >> 2)));
          hash = -1640531527 + (global::Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic<global::Microsoft.FSharp.Core.FSharpOption<string>>(comp, this.systemSmbiosUuid) + ((hash << 6) + (hash >> 2)));
          hash = -1640531527 + (global::Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic<global::Microsoft.FSharp.Core.FSharpOption<string>>(comp, this.systemSerial) + ((hash << 6) + (hash >> 2)));
          // Hostname is mixed in last, so it has the least shifting applied. Swapping the order of
          // these lines would change every hash value while leaving equality unchanged.
          hash = -1640531527 + (global::Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic<global::Microsoft.FSharp.Core.FSharpOption<string>>(comp, this.systemHostname) + ((hash << 6) + (hash >> 2)));
          return hash;
        }
        return 0;
      }

      /// <summary>
      /// Uses the generic F# equality comparer so that the default hash matches the comparer-free
      /// Equals for options of strings.
      /// </summary>
      public sealed override int GetHashCode()
      {
        return GetHashCode(LanguagePrimitives.GenericEqualityComparer);
      }

      /// <summary>
      /// Field-by-field equality in declaration order, using the caller's comparer; it returns
      /// false at the first field that differs.
      /// </summary>
      public bool Equals(global::Renvato.InfoTypes.SystemId obj, global::System.Collections.IEqualityComparer comp)
      {
        if (this != null)
        {
          if (obj != null)
          {
            // With comp, two None options are equal, and None never equals Some.
            if (global::Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic<global::Microsoft.FSharp.Core.FSharpOption<string>>(comp, this.systemHostname, obj.systemHostname))
            {
              if (global::Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic<global::Microsoft.FSharp.Core.FSharpOption<string>>(comp, this.systemSerial, obj.systemSerial))
              {
                if (global::Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic<global::Microsoft.FSharp.Core.FSharpOption<string>>(comp, this.systemSmbiosUuid, obj.systemSmbiosUuid))
                {
                  return global::Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic<global::Microsoft.FSharp.Core.FSharpOption<string>>(comp, this.systemUser, obj.systemUser);
                }
                return false;
              }
              return false;
            }
            return false;
          }
          return false;
        }
        return obj == null;
      }

      /// <summary>
      /// A null or non-SystemId obj gives false; otherwise comp is passed through to the typed
      /// overload.
      /// </summary>
      public bool Equals(object obj, global::System.Collections.IEqualityComparer comp)
      {
        global::Renvato.InfoTypes.SystemId a = obj as global::Renvato.InfoTypes.SystemId;
        if (a != null)
        {
          return this.Equals(a, comp);
        }
        return false;
      }

      /// <summary>
      /// Same field order and short-circuiting as the comparer overload, but it uses F# generic
      /// equality without a caller comparer.
      /// </summary>
      public bool Equals(global::Renvato.InfoTypes.SystemId obj)
      {
        if (this != null)
        {
          if (obj != null)
          {
            // Strings inside Some are compared by content, so two separately built ids with the
            // same hostname text count as equal on this field.
            if (global::Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic<global::Microsoft.FSharp.Core.FSharpOption<string>>(this.systemHostname, obj.systemHostname))
            {
              if (global::Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic<global::Microsoft.FSharp.Core.FSharpOption<string>>(this.systemSerial, obj.systemSerial))
              {
                if (global::Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic<global::Microsoft.FSharp.Core.FSharpOption<string>>(this.systemSmbiosUuid, obj.systemSmbiosUuid))
                {
                  return global::Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic<global::Microsoft.FSharp.Core.FSharpOption<string>>(this.systemUser, obj.systemUser);
                }
                return false;
              }
              return false;
            }
            return false;
          }
          return false;
        }
        return obj == null;
      }

      /// <summary>
      /// Delegates to the typed Equals after an as-cast, so Equals(null) and Equals of another type
      /// both return false rather than throwing.
      /// </summary>
      public sealed override bool Equals(object obj)
      {
        global::Renvato.InfoTypes.SystemId a = obj as global::Renvato.InfoTypes.SystemId;
        if (a != null)
        {
          return this.Equals(a);
        }
        return false;
      }
    }
  }
}
