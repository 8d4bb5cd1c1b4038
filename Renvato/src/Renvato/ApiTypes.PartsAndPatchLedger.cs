/*
 * Defines two F# record types nested in ApiTypes and gives each one structural equality, ordering
 * and hashing. Parts holds hardware part data as one array per attribute, and PatchLedger holds a
 * single update entry with several optional fields. Each constructor stores its arguments directly
 * in hidden backing fields, and read-only properties expose them under the field names. Comparison
 * and equality members handle null operands and sometimes check the leading key (the ids array or
 * the id string) themselves. The remaining work goes to static ApiTypes helpers, and the
 * comparer-taking overloads and the plain overloads call different helpers.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using Microsoft.FSharp.Core;
using Microsoft.FSharp.Collections;

namespace Renvato {
  public static partial class ApiTypes {
    /// <summary>
    /// Each field is a whole column of values rather than one part. The constructor accepts arrays
    /// of any length, and null, so code that reads one index across several columns must check each
    /// array's bounds itself.
    /// </summary>
    [Serializable]
    [CompilationMapping(SourceConstructFlags.RecordType)]
    public sealed class Parts : IEquatable<Parts>, System.Collections.IStructuralEquatable, System.IComparable<Parts>, System.IComparable, System.Collections.IStructuralComparable {
      /// <summary>
      /// The backing fields are hidden from the debugger so only the matching public properties
      /// appear. ids is the first key in CompareTo and in plain Equals.
      /// </summary>
      [DebuggerBrowsable(DebuggerBrowsableState.Never)]
      internal string[] ids;
      [DebuggerBrowsable(DebuggerBrowsableState.Never)]
      internal string[] types;
      [DebuggerBrowsable(DebuggerBrowsableState.Never)]
      internal string[] names;
      [DebuggerBrowsable(DebuggerBrowsableState.Never)]
      internal string[] slugs;
      [DebuggerBrowsable(DebuggerBrowsableState.Never)]
      internal double[] clockSpeeds;
      [DebuggerBrowsable(DebuggerBrowsableState.Never)]
      internal double[] coreCounts;
      [DebuggerBrowsable(DebuggerBrowsableState.Never)]
      internal double[] memorySizes;
      [DebuggerBrowsable(DebuggerBrowsableState.Never)]
      internal string[] descriptions;
      [DebuggerBrowsable(DebuggerBrowsableState.Never)]
      internal int[] vendorIds;
      [DebuggerBrowsable(DebuggerBrowsableState.Never)]
      internal int[] deviceIds;
      [DebuggerBrowsable(DebuggerBrowsableState.Never)]
      internal string[] pciBusIds;
      [DebuggerBrowsable(DebuggerBrowsableState.Never)]
      internal string[] driverVersions;
      [DebuggerBrowsable(DebuggerBrowsableState.Never)]
      internal string[] metalFamilies;
      [DebuggerBrowsable(DebuggerBrowsableState.Never)]
      internal string[] metalVersions;
      /// <summary>
      /// The flag and warning columns are int arrays rather than bool, so any meaning given to
      /// their values belongs to the code that fills them.
      /// </summary>
      [DebuggerBrowsable(DebuggerBrowsableState.Never)]
      internal int[] integratedFlags;
      [DebuggerBrowsable(DebuggerBrowsableState.Never)]
      internal int[] unifiedMemoryFlags;
      [DebuggerBrowsable(DebuggerBrowsableState.Never)]
      internal string[] firmwareRevisions;
      [DebuggerBrowsable(DebuggerBrowsableState.Never)]
      internal string[] mediumTypes;
      [DebuggerBrowsable(DebuggerBrowsableState.Never)]
      internal int[] pcieGenerations;
      [DebuggerBrowsable(DebuggerBrowsableState.Never)]
      internal int[] pcieLaneCounts;
      [DebuggerBrowsable(DebuggerBrowsableState.Never)]
      internal int[] trimFlags;
      [DebuggerBrowsable(DebuggerBrowsableState.Never)]
      internal int[] encryptedFlags;
      [DebuggerBrowsable(DebuggerBrowsableState.Never)]
      internal int[] criticalWarnings;
      /// <summary>
      /// This is a jagged array: each entry is its own string array, and entries can differ in
      /// length or be null.
      /// </summary>
      [DebuggerBrowsable(DebuggerBrowsableState.Never)]
      internal string[][] volumeIdGroups;
      /// <summary>
      /// The DynamicDependency attribute keeps the fields and properties of Parts when the app is
      /// trimmed, because reflection-based printing and F# reflection reach them by metadata rather
      /// than by direct calls.
      /// </summary>
      [System.Diagnostics.CodeAnalysis.DynamicDependencyAttribute(System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes.PublicFields | System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes.NonPublicFields | System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes.PublicProperties | System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes.NonPublicProperties, typeof(Parts))]
      public Parts(string[] id, string[] type, string[] name, string[] slug, double[] clock_mhz, double[] cores, double[] memory_mb, string[] description, int[] vendor_id, int[] device_id, string[] pci_bus_id, string[] driver_version, string[] metal_family, string[] metal_version, int[] is_integrated, int[] is_unified_memory, string[] firmware_revision, string[] medium_type, int[] pcie_gen, int[] pcie_lanes, int[] trim_enabled, int[] encrypted, int[] critical_warning, string[][] volume_ids) {
        // The arrays are assigned by reference, not copied. A caller that later writes into one of
        // them changes this record's contents, and with them its equality, ordering and hash
        // results.
        this.ids = id;
        this.types = type;
        this.names = name;
        this.slugs = slug;
        this.clockSpeeds = clock_mhz;
        this.coreCounts = cores;
        this.memorySizes = memory_mb;
        this.descriptions = description;
        this.vendorIds = vendor_id;
        this.deviceIds = device_id;
        this.pciBusIds = pci_bus_id;
        this.driverVersions = driver_version;
        this.metalFamilies = metal_family;
        this.metalVersions = metal_version;
        this.integratedFlags = is_integrated;
        this.unifiedMemoryFlags = is_unified_memory;
        this.firmwareRevisions = firmware_revision;
        this.mediumTypes = medium_type;
        this.pcieGenerations = pcie_gen;
        this.pcieLaneCounts = pcie_lanes;
        this.trimFlags = trim_enabled;
        this.encryptedFlags = encrypted;
        this.criticalWarnings = critical_warning;
        this.volumeIdGroups = volume_ids;
      }
      /// <summary>
      /// The CompilationMapping sequence numbers 0 to 23 follow the constructor's parameter order.
      /// F# reflection uses these numbers to list and rebuild the fields, so any reordering must
      /// keep the numbers and the parameters in step.
      /// </summary>
      [DebuggerNonUserCode]
      [CompilationMapping(SourceConstructFlags.Field, 0)]
      public string[] id => this.ids;
      [DebuggerNonUserCode]
      [CompilationMapping(SourceConstructFlags.Field, 1)]
      public string[] type => this.types;
      [DebuggerNonUserCode]
      [CompilationMapping(SourceConstructFlags.Field, 2)]
      public string[] name => this.names;
      [DebuggerNonUserCode]
      [CompilationMapping(SourceConstructFlags.Field, 3)]
      public string[] slug => this.slugs;
      [DebuggerNonUserCode]
      [CompilationMapping(SourceConstructFlags.Field, 4)]
      public double[] clock_mhz => this.clockSpeeds;
      [DebuggerNonUserCode]
      [CompilationMapping(SourceConstructFlags.Field, 5)]
      public double[] cores => this.coreCounts;
      [DebuggerNonUserCode]
      [CompilationMapping(SourceConstructFlags.Field, 6)]
      public double[] memory_mb => this.memorySizes;
      [DebuggerNonUserCode]
      [CompilationMapping(SourceConstructFlags.Field, 7)]
      public string[] description => this.descriptions;
      [DebuggerNonUserCode]
      [CompilationMapping(SourceConstructFlags.Field, 8)]
      public int[] vendor_id => this.vendorIds;
      [DebuggerNonUserCode]
      [CompilationMapping(SourceConstructFlags.Field, 9)]
      public int[] device_id => this.deviceIds;
      [DebuggerNonUserCode]
      [CompilationMapping(SourceConstructFlags.Field, 10)]
      public string[] pci_bus_id => this.pciBusIds;
      [DebuggerNonUserCode]
      [CompilationMapping(SourceConstructFlags.Field, 11)]
      public string[] driver_version => this.driverVersions;
      [DebuggerNonUserCode]
      [CompilationMapping(SourceConstructFlags.Field, 12)]
      public string[] metal_family => this.metalFamilies;
      [DebuggerNonUserCode]
      [CompilationMapping(SourceConstructFlags.Field, 13)]
      public string[] metal_version => this.metalVersions;
      [DebuggerNonUserCode]
      [CompilationMapping(SourceConstructFlags.Field, 14)]
      public int[] is_integrated => this.integratedFlags;
      [DebuggerNonUserCode]
      [CompilationMapping(SourceConstructFlags.Field, 15)]
      public int[] is_unified_memory => this.unifiedMemoryFlags;
      [DebuggerNonUserCode]
      [CompilationMapping(SourceConstructFlags.Field, 16)]
      public string[] firmware_revision => this.firmwareRevisions;
      [DebuggerNonUserCode]
      [CompilationMapping(SourceConstructFlags.Field, 17)]
      public string[] medium_type => this.mediumTypes;
      [DebuggerNonUserCode]
      [CompilationMapping(SourceConstructFlags.Field, 18)]
      public int[] pcie_gen => this.pcieGenerations;
      [DebuggerNonUserCode]
      [CompilationMapping(SourceConstructFlags.Field, 19)]
      public int[] pcie_lanes => this.pcieLaneCounts;
      [DebuggerNonUserCode]
      [CompilationMapping(SourceConstructFlags.Field, 20)]
      public int[] trim_enabled => this.trimFlags;
      [DebuggerNonUserCode]
      [CompilationMapping(SourceConstructFlags.Field, 21)]
      public int[] encrypted => this.encryptedFlags;
      [DebuggerNonUserCode]
      [CompilationMapping(SourceConstructFlags.Field, 22)]
      public int[] critical_warning => this.criticalWarnings;
      [DebuggerNonUserCode]
      [CompilationMapping(SourceConstructFlags.Field, 23)]
      public string[][] volume_ids => this.volumeIdGroups;
      /// <summary>
      /// The format string comes from ResourceDecoder.LookupString with a fixed key, and
      /// PrintFormatToString applies it to this record. PatchLedger.ToString uses the same key.
      /// </summary>
      public override string ToString() {
        return ExtraTopLevelOperators.PrintFormatToString<FSharpFunc<Parts, string>>(new PrintfFormat<FSharpFunc<Parts, string>, Unit, string, string, Parts>(ResourceDecoder.LookupString(-1293266506))).Invoke(this);
      }
      /// <summary>
      /// Orders two Parts by the ids column first, using FSharp.Core's structural array comparison
      /// rather than reference comparison. A null operand sorts before any non-null Parts.
      /// </summary>
      public int CompareTo(Parts obj) {
        if (this != null) {
          if (obj != null) {
            var num = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic<string[]>(LanguagePrimitives.GenericComparer, this.ids, obj.ids);
            if (num < 0)
              return num;
            if (num > 0)
              return num;
            // When the ids are equal, ApiTypes.ComparePartsGroupFive decides the result.
            return ApiTypes.ComparePartsGroupFive(this, obj, null);
          }
          // A non-null this compared with null gives 1. Two nulls give 0, and a null this against
          // a non-null obj gives -1.
          return 1;
        }
        if (obj != null)
          return -1;
        return 0;
      }
      public int CompareTo(object obj) {
        // The cast throws InvalidCastException for an object of another type. A null argument
        // casts to null and so yields 1.
        return this.CompareTo((Parts)obj);
      }
      /// <summary>
      /// This overload passes the supplied comparer both to the ids comparison and to
      /// ApiTypes.CompareParts, which settles any tie on ids.
      /// </summary>
      public int CompareTo(object obj, System.Collections.IComparer comp) {
        var obj2 = (Parts)obj;
        if (this != null) {
          if ((Parts)obj != null) {
            var num = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic<string[]>(comp, this.ids, obj2.ids);
            if (num < 0)
              return num;
            if (num > 0)
              return num;
            return ApiTypes.CompareParts(comp, this, obj2, null);
          }
          return 1;
        }
        if ((Parts)obj != null)
          return -1;
        return 0;
      }
      /// <summary>
      /// Hashing is done entirely by ApiTypes.HashParts with the given comparer. A null this hashes
      /// to 0.
      /// </summary>
      public int GetHashCode(System.Collections.IEqualityComparer comp) {
        if (this != null)
          return ApiTypes.HashParts(comp, this, null);
        return 0;
      }
      public sealed override int GetHashCode() {
        // Uses FSharp.Core's generic equality comparer so the default hash follows structural
        // rather than reference identity.
        return this.GetHashCode(LanguagePrimitives.GenericEqualityComparer);
      }
      /// <summary>
      /// This overload does no column checks of its own. The whole comparison, including ids, is
      /// left to ApiTypes.EqualPartsHead with the supplied comparer.
      /// </summary>
      public bool Equals(Parts obj, System.Collections.IEqualityComparer comp) {
        if (this != null) {
          if (obj != null)
            return ApiTypes.EqualPartsHead(this, obj, comp, null);
          return false;
        }
        // With a null this, the XOR yields true only when obj is also null.
        return (obj != null) ^ true;
      }
      public bool Equals(object obj, System.Collections.IEqualityComparer comp) {
        // A null argument, or one that is not a Parts, is unequal without any field being
        // compared.
        if (obj != null)
          if (obj is Parts)
            return this.Equals((Parts)obj, comp);
        return false;
      }
      /// <summary>
      /// Checks ids, types, names, slugs and clockSpeeds in order, stopping at the first mismatch.
      /// It uses FSharp.Core's ER equality, which compares arrays element by element and treats a
      /// NaN double as equal to itself. A record holding NaN in clock_mhz therefore still equals
      /// itself here.
      /// </summary>
      public bool Equals(Parts obj) {
        if (this != null) {
          if (obj != null) {
            if (LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic<string[]>(this.ids, obj.ids))
              if (LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic<string[]>(this.types, obj.types))
                if (LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic<string[]>(this.names, obj.names))
                  if (LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic<string[]>(this.slugs, obj.slugs))
                    if (LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic<double[]>(this.clockSpeeds, obj.clockSpeeds))
                      return ApiTypes.EqualPartsExactHead(this, obj, null);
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
          return false;
        }
        return (obj != null) ^ true;
      }
      /// <summary>
      /// Same type and null filter as the comparer overload, but it routes to the plain
      /// Equals(Parts) path.
      /// </summary>
      public sealed override bool Equals(object obj) {
        if (obj != null)
          if (obj is Parts)
            return this.Equals((Parts)obj);
        return false;
      }
    }
    [Serializable]
    [CompilationMapping(SourceConstructFlags.RecordType)]
    public sealed partial class PatchLedger : IEquatable<PatchLedger>, System.Collections.IStructuralEquatable, System.IComparable<PatchLedger>, System.IComparable, System.Collections.IStructuralComparable {
      /// <summary>
      /// recordId2 is the leading key: CompareTo orders on it ordinally, and the comparer-taking
      /// Equals rejects a mismatch on it before calling any helper.
      /// </summary>
      [DebuggerBrowsable(DebuggerBrowsableState.Never)]
      internal string recordId2;
      [DebuggerBrowsable(DebuggerBrowsableState.Never)]
      internal string updateCode;
      /// <summary>
      /// The optional fields use FSharpOption. None is null at runtime, so reading Value on an
      /// absent kb_id, severity, installed_at, title or source throws.
      /// </summary>
      [DebuggerBrowsable(DebuggerBrowsableState.Never)]
      internal FSharpOption<string> kbNumber;
      [DebuggerBrowsable(DebuggerBrowsableState.Never)]
      internal string categoryName;
      [DebuggerBrowsable(DebuggerBrowsableState.Never)]
      internal FSharpOption<string> severityLevel;
      [DebuggerBrowsable(DebuggerBrowsableState.Never)]
      internal string stateName;
      [DebuggerBrowsable(DebuggerBrowsableState.Never)]
      internal FSharpOption<string> installedDate;
      [DebuggerBrowsable(DebuggerBrowsableState.Never)]
      internal FSharpOption<string> titleText;
      [DebuggerBrowsable(DebuggerBrowsableState.Never)]
      internal FSharpOption<string> sourceName;
      [DebuggerBrowsable(DebuggerBrowsableState.Never)]
      internal string updatedTime;
      /// <summary>
      /// The DynamicDependency attribute keeps the members of PatchLedger through trimming, as it
      /// does for Parts.
      /// </summary>
      [System.Diagnostics.CodeAnalysis.DynamicDependencyAttribute(System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes.PublicFields | System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes.NonPublicFields | System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes.PublicProperties | System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes.NonPublicProperties, typeof(PatchLedger))]
      public PatchLedger(string id, string update_id, FSharpOption<string> kb_id, string category, FSharpOption<string> severity, string state, FSharpOption<string> installed_at, FSharpOption<string> title, FSharpOption<string> source, string updated_at) {
        // The arguments are stored as given. The required string fields are not checked for null
        // or for format, including updated_at and installed_at, which stay plain strings.
        this.recordId2 = id;
        this.updateCode = update_id;
        this.kbNumber = kb_id;
        this.categoryName = category;
        this.severityLevel = severity;
        this.stateName = state;
        this.installedDate = installed_at;
        this.titleText = title;
        this.sourceName = source;
        this.updatedTime = updated_at;
      }
      /// <summary>
      /// The sequence numbers 0 to 9 match the constructor's parameter order, and F# reflection
      /// relies on that match.
      /// </summary>
      [DebuggerNonUserCode]
      [CompilationMapping(SourceConstructFlags.Field, 0)]
      public string id => this.recordId2;
      [DebuggerNonUserCode]
      [CompilationMapping(SourceConstructFlags.Field, 1)]
      public string update_id => this.updateCode;
      [DebuggerNonUserCode]
      [CompilationMapping(SourceConstructFlags.Field, 2)]
      public FSharpOption<string> kb_id => this.kbNumber;
      [DebuggerNonUserCode]
      [CompilationMapping(SourceConstructFlags.Field, 3)]
      public string category => this.categoryName;
      [DebuggerNonUserCode]
      [CompilationMapping(SourceConstructFlags.Field, 4)]
      public FSharpOption<string> severity => this.severityLevel;
      [DebuggerNonUserCode]
      [CompilationMapping(SourceConstructFlags.Field, 5)]
      public string state => this.stateName;
      [DebuggerNonUserCode]
      [CompilationMapping(SourceConstructFlags.Field, 6)]
      public FSharpOption<string> installed_at => this.installedDate;
      [DebuggerNonUserCode]
      [CompilationMapping(SourceConstructFlags.Field, 7)]
      public FSharpOption<string> title => this.titleText;
      [DebuggerNonUserCode]
      [CompilationMapping(SourceConstructFlags.Field, 8)]
      public FSharpOption<string> source => this.sourceName;
      [DebuggerNonUserCode]
      [CompilationMapping(SourceConstructFlags.Field, 9)]
      public string updated_at => this.updatedTime;
      public override string ToString() {
        return ExtraTopLevelOperators.PrintFormatToString<FSharpFunc<PatchLedger, string>>(new PrintfFormat<FSharpFunc<PatchLedger, string>, Unit, string, string, PatchLedger>(ResourceDecoder.LookupString(-1293266506))).Invoke(this);
      }
      /// <summary>
      /// Orders first by recordId2 using string.CompareOrdinal, which compares UTF-16 code units
      /// and ignores culture and case rules. For example, "B" sorts before "a" because 66 is less
      /// than 97.
      /// </summary>
      public int CompareTo(PatchLedger obj) {
        if (this != null) {
          if (obj != null) {
            var x = this.recordId2;
            var x2 = obj.recordId2;
            var gcomparer = LanguagePrimitives.GenericComparer;
            var num = string.CompareOrdinal(x, x2);
            if (num < 0)
              return num;
            // A negative result is returned at once. Zero or a positive result is passed to
            // CompareLedgerFromPrior, which decides the final value.
            return ApiTypes.CompareLedgerFromPrior(this, obj, num, null);
          }
          return 1;
        }
        if (obj != null)
          return -1;
        return 0;
      }
      public int CompareTo(object obj) {
        return this.CompareTo((PatchLedger)obj);
      }
      /// <summary>
      /// Here the supplied comparer is not used for recordId2, which is still compared ordinally.
      /// It is passed only to CompareLedgerFromPriorWithComparer along with the non-negative
      /// ordinal result.
      /// </summary>
      public int CompareTo(object obj, System.Collections.IComparer comp) {
        var obj2 = (PatchLedger)obj;
        if (this != null) {
          if ((PatchLedger)obj != null) {
            var x = this.recordId2;
            var x2 = (obj2).recordId2;
            var num = string.CompareOrdinal(x, x2);
            if (num < 0)
              return num;
            return ApiTypes.CompareLedgerFromPriorWithComparer(comp, this, obj2, num, null);
          }
          return 1;
        }
        if ((PatchLedger)obj != null)
          return -1;
        return 0;
      }
      /// <summary>
      /// The whole hash comes from ApiTypes.GetLedgerHashCode with the given comparer. A null this
      /// gives 0.
      /// </summary>
      public int GetHashCode(System.Collections.IEqualityComparer comp) {
        if (this != null)
          return ApiTypes.GetLedgerHashCode(comp, this, null);
        return 0;
      }
      public sealed override int GetHashCode() {
        return this.GetHashCode(LanguagePrimitives.GenericEqualityComparer);
      }
      /// <summary>
      /// Uses string.Equals on recordId2, which is ordinal and case-sensitive, as a quick reject.
      /// Only when the ids match does EqualsLedgerWithComparer check the rest.
      /// </summary>
      public bool Equals(PatchLedger obj, System.Collections.IEqualityComparer comp) {
        if (this != null) {
          if (obj != null)
            if (string.Equals(this.recordId2, (obj).recordId2))
              return ApiTypes.EqualsLedgerWithComparer(this, obj, comp, null);
            else
              return false;
          return false;
        }
        return (obj != null) ^ true;
      }
      public bool Equals(object obj, System.Collections.IEqualityComparer comp) {
        if (obj != null)
          if (obj is PatchLedger)
            return this.Equals((PatchLedger)obj, comp);
        return false;
      }
      /// <summary>
      /// Unlike the comparer overload, this path gives the whole comparison, recordId2 included, to
      /// ApiTypes.EqualsLedgerPlain.
      /// </summary>
      public bool Equals(PatchLedger obj) {
        if (this != null) {
          if (obj != null)
            return ApiTypes.EqualsLedgerPlain(this, obj, null);
          return false;
        }
        // A null this equals only a null obj. The XOR turns "obj is not null" into false and "obj
        // is null" into true.
        return (obj != null) ^ true;
      }
    }
  }
}
