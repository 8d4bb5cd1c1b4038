/*
 * Defines immutable records of optional strings for drive, display and hardware data, filled from
 * JSON through FSharp.Json, with full equality, ordering and hashing. Each record compares its
 * fields in declaration order and stops at the first difference. spDisplaysDataType checks its
 * leading fields inline and then hands the remaining fields to the shared ProfilerTypes helpers
 * CompareDisplayFields, CompareDisplayFieldsWith, DisplayEquals, DisplayEqualsWith and
 * DisplayHashCode. The overloads that take an IEqualityComparer or IComparer pass it to every
 * field test. The parameterless overloads use the F# default generic comparer instead.
 */
using System;
using System.Collections;
using System.Diagnostics;
using System.Diagnostics.CodeAnalysis;
using FSharp.Json;
using Microsoft.FSharp.Collections;
using Microsoft.FSharp.Core;
using Microsoft.FSharp.Reflection;
using static Microsoft.FSharp.Core.LanguagePrimitives;
namespace Renvato.Mac;

public static partial class ProfilerTypes
{
  public sealed partial class physicalDrive : IEquatable<physicalDrive>, IStructuralEquatable, IComparable<physicalDrive>, global::System.IComparable, global::System.Collections.IStructuralComparable
  {
    /// <summary>
    /// Tests deviceName, is_internal_disk, media_name, mediumType, partition_map_type, protocol and
    /// smart_status in that order, each with the caller's comparer. The chain stops at the first
    /// mismatch, so smart_status decides the result only when the six fields before it all match.
    /// </summary>
    public bool Equals(physicalDrive obj, global::System.Collections.IEqualityComparer comp)
    {
      if (this is object)
          {
        if (obj is object)
                  if (HashCompare.GenericEqualityWithComparerIntrinsic(comp, this.deviceName, obj.deviceName))
          if (HashCompare.GenericEqualityWithComparerIntrinsic(comp, this.is_internal_disk, obj.is_internal_disk))
          if (HashCompare.GenericEqualityWithComparerIntrinsic(comp, this.media_name, obj.media_name))
          if (HashCompare.GenericEqualityWithComparerIntrinsic(comp, this.mediumType, obj.mediumType))
          if (HashCompare.GenericEqualityWithComparerIntrinsic(comp, this.partition_map_type, obj.partition_map_type))
          if (HashCompare.GenericEqualityWithComparerIntrinsic(comp, this.protocol, obj.protocol))
                    return HashCompare.GenericEqualityWithComparerIntrinsic<FSharpOption<string>>(comp, this.smart_status, obj.smart_status);

          // Reached when obj is null or any of the first six fields differ; a non-null drive is
          // never equal to null.
          return false;
        }

      return !(obj is object);
    }

    /// <summary>
    /// Any object that is not a physicalDrive, null included, gives false without touching the
    /// comparer.
    /// </summary>
    public bool Equals(object obj, global::System.Collections.IEqualityComparer comp)
    {
      if (obj is physicalDrive val)
          return this.Equals(val, comp);

      return false;
    }

    /// <summary>
    /// Same field order as the comparer overload, but each field uses F# equivalence-relation
    /// equality. Two None values count as equal, and Some values are equal only when their strings
    /// are equal.
    /// </summary>
    public bool Equals(physicalDrive obj)
    {
      if (this is object)
             {
        if (obj is object)
                  if (HashCompare.GenericEqualityERIntrinsic<FSharpOption<string>>(this.deviceName, obj.deviceName))
          if (HashCompare.GenericEqualityERIntrinsic<FSharpOption<string>>(this.is_internal_disk, obj.is_internal_disk))
          if (HashCompare.GenericEqualityERIntrinsic<FSharpOption<string>>(this.media_name, obj.media_name))
          if (HashCompare.GenericEqualityERIntrinsic<FSharpOption<string>>(this.mediumType, obj.mediumType))
          if (HashCompare.GenericEqualityERIntrinsic<FSharpOption<string>>(this.partition_map_type, obj.partition_map_type))
          if (HashCompare.GenericEqualityERIntrinsic<FSharpOption<string>>(this.protocol, obj.protocol))
                    return HashCompare.GenericEqualityERIntrinsic<FSharpOption<string>>(this.smart_status, obj.smart_status);

          return false;
        }

      return !(obj is object);
    }

    /// <summary>
    /// Routes through the typed Equals(physicalDrive) so both entry points share one field order.
    /// </summary>
    public sealed override bool Equals(object obj)
    {
      if (obj is physicalDrive val)
          return this.Equals(val);

      return false;
    }
  }

  /// <summary>
  /// Holds one display entry as twelve optional strings; None marks a key absent from the JSON.
  /// </summary>
  [Serializable]
  public sealed class spDisplaysDataType : IEquatable<spDisplaysDataType>, IStructuralEquatable, IComparable<spDisplaysDataType>, global::System.IComparable, global::System.Collections.IStructuralComparable
  {
    /// <summary>
    /// The backing fields are hidden from the debugger, so the public properties below are what a
    /// debugger shows.
    /// </summary>
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    internal FSharpOption<string> sppciModel;
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    internal FSharpOption<string> spdisplaysVramShared;
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    internal FSharpOption<string> sppciCores;
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    internal FSharpOption<string> spdisplaysVram;
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    internal FSharpOption<string> spdisplaysVendor;
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    internal FSharpOption<string> spdisplaysDeviceId;
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    internal FSharpOption<string> spdisplaysPcieLinkSpeed;
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    internal FSharpOption<string> spdisplaysPcieLinkWidth;
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    internal FSharpOption<string> spdisplaysPciBus;
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    internal FSharpOption<string> spdisplaysMetal;
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    internal FSharpOption<string> spdisplaysMetalfamily;
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    internal FSharpOption<string> spdisplaysDriverVersion;

    /// <summary>
    /// With no JsonField attribute, FSharp.Json uses the property name itself as the JSON key,
    /// which is why these properties keep their snake_case spelling.
    /// </summary>
    public FSharpOption<string> sppci_model
    {
      [DebuggerNonUserCode]
      get => this.sppciModel;
    }

    public FSharpOption<string> spdisplays_vram_shared
    {
      [DebuggerNonUserCode]
      get => this.spdisplaysVramShared;
    }

    public FSharpOption<string> sppci_cores
    {
      [DebuggerNonUserCode]
      get => this.sppciCores;
    }

    /// <summary>
    /// The leading underscore is part of the JSON key this property binds to, so renaming the
    /// property changes which key is read.
    /// </summary>
    public FSharpOption<string> _spdisplays_vram
    {
      [DebuggerNonUserCode]
      get => this.spdisplaysVram;
    }

    public FSharpOption<string> spdisplays_vendor
    {
      [DebuggerNonUserCode]
      get => this.spdisplaysVendor;
    }

    /// <summary>
    /// The JSON key holds hyphens that a C# identifier cannot, so JsonField maps
    /// "spdisplays_device-id" onto this underscore-named property. The same applies to the three
    /// properties after it.
    /// </summary>
    [JsonField("spdisplays_device-id")]
    public FSharpOption<string> spdisplays_device_id
    {
      [DebuggerNonUserCode]
      get => this.spdisplaysDeviceId;
    }

    [JsonField("spdisplays_pcie-link-speed")]
    public FSharpOption<string> spdisplays_pcie_link_speed
    {
      [DebuggerNonUserCode]
      get => this.spdisplaysPcieLinkSpeed;
    }

    [JsonField("spdisplays_pcie-link-width")]
    public FSharpOption<string> spdisplays_pcie_link_width
    {
      [DebuggerNonUserCode]
      get => this.spdisplaysPcieLinkWidth;
    }

    [JsonField("spdisplays_pci-bus")]
    public FSharpOption<string> spdisplays_pci_bus
    {
      [DebuggerNonUserCode]
      get => this.spdisplaysPciBus;
    }

    public FSharpOption<string> spdisplays_metal
    {
      [DebuggerNonUserCode]
      get => this.spdisplaysMetal;
    }

    public FSharpOption<string> spdisplays_metalfamily
    {
      [DebuggerNonUserCode]
      get => this.spdisplaysMetalfamily;
    }

    public FSharpOption<string> spdisplays_driver_version
    {
      [DebuggerNonUserCode]
      get => this.spdisplaysDriverVersion;
    }
    /// <summary>
    /// DynamicDependency keeps this type's public and non-public properties and fields when
    /// trimming, so serialization that reaches them by reflection still finds them. The parameters
    /// are assigned in the same order as the field declarations.
    /// </summary>
    [DynamicDependency(DynamicallyAccessedMemberTypes.PublicProperties|DynamicallyAccessedMemberTypes.NonPublicProperties|DynamicallyAccessedMemberTypes.PublicFields|DynamicallyAccessedMemberTypes.NonPublicFields, typeof(ProfilerTypes.spDisplaysDataType))]
    public spDisplaysDataType(FSharpOption<string> sppci_model, FSharpOption<string> spdisplays_vram_shared, FSharpOption<string> sppci_cores, FSharpOption<string> _spdisplays_vram, FSharpOption<string> spdisplays_vendor, FSharpOption<string> spdisplays_device_id, FSharpOption<string> spdisplays_pcie_link_speed, FSharpOption<string> spdisplays_pcie_link_width, FSharpOption<string> spdisplays_pci_bus, FSharpOption<string> spdisplays_metal, FSharpOption<string> spdisplays_metalfamily, FSharpOption<string> spdisplays_driver_version)
    {
      this.sppciModel = sppci_model;
      this.spdisplaysVramShared = spdisplays_vram_shared;
      this.sppciCores = sppci_cores;
      this.spdisplaysVram = _spdisplays_vram;
      this.spdisplaysVendor = spdisplays_vendor;
      this.spdisplaysDeviceId = spdisplays_device_id;
      this.spdisplaysPcieLinkSpeed = spdisplays_pcie_link_speed;
      this.spdisplaysPcieLinkWidth = spdisplays_pcie_link_width;
      this.spdisplaysPciBus = spdisplays_pci_bus;
      this.spdisplaysMetal = spdisplays_metal;
      this.spdisplaysMetalfamily = spdisplays_metalfamily;
      this.spdisplaysDriverVersion = spdisplays_driver_version;
    }

    /// <summary>
    /// Formats the record through F# printf, using a format string fetched from ResourceDecoder by
    /// its numeric key.
    /// </summary>
    public override string ToString() => ExtraTopLevelOperators.PrintFormatToString<FSharpFunc<spDisplaysDataType, string>>(new PrintfFormat<FSharpFunc<spDisplaysDataType, string>, Unit, string, string, spDisplaysDataType>(ResourceDecoder.LookupString(-1293266506))).Invoke(this);

    /// <summary>
    /// Orders records by sppciModel, then spdisplaysVramShared, then sppciCores, using the F#
    /// generic comparer. ProfilerTypes.CompareDisplayFields then settles the later fields.
    /// </summary>
    public int CompareTo(spDisplaysDataType obj)
    {
      if (this is object)
          {
        if (obj is object)
          {
          // Example: models Some "A" and Some "B" give a negative num1, which is returned at once.
          // Under F# option ordering, None sorts before any Some.
          int num1 = HashCompare.GenericComparisonWithComparerIntrinsic<FSharpOption<string>>(Microsoft.FSharp.Core.LanguagePrimitives.GenericComparer, this.sppciModel, obj.sppciModel);
                    if (num1 < 0)
                        return num1;

                    if (num1 > 0)
                        return num1;

                    int num2 = HashCompare.GenericComparisonWithComparerIntrinsic<FSharpOption<string>>(Microsoft.FSharp.Core.LanguagePrimitives.GenericComparer, this.spdisplaysVramShared, obj.spdisplaysVramShared);
                    if (num2 < 0)
                        return num2;

                    if (num2 > 0)
                        return num2;

                    int num3 = HashCompare.GenericComparisonWithComparerIntrinsic<FSharpOption<string>>(Microsoft.FSharp.Core.LanguagePrimitives.GenericComparer, this.sppciCores, obj.sppciCores);
                    if (num3 < 0)
                        return num3;

                    // Only a negative num3 returns early. A zero or positive result for the cores
                    // field is passed unchanged to the helper, which produces the final value.
                    return ProfilerTypes.CompareDisplayFields(this, obj, num3, null);
                }

        // A non-null record sorts after null.
        return 1;
        }

      // Null equals null (0) and sorts before any non-null record (-1).
      return obj is object ? -1 : 0;
    }

    /// <summary>
    /// The cast throws InvalidCastException for any other type. A null obj still passes the cast
    /// and yields 1.
    /// </summary>
    public int CompareTo(object obj) => this.CompareTo((spDisplaysDataType) obj);

    /// <summary>
    /// Same order as CompareTo(spDisplaysDataType), but the caller's comparer is used for each
    /// field and passed on to CompareDisplayFieldsWith.
    /// </summary>
    public int CompareTo(object obj, global::System.Collections.IComparer comp)
    {
      // The cast happens before any field access, so a wrong type throws before comparison begins.
      spDisplaysDataType val = (spDisplaysDataType) obj;
      if (this is object)
          {
        if ((spDisplaysDataType)obj is object)
          {
          int num1 = HashCompare.GenericComparisonWithComparerIntrinsic<FSharpOption<string>>(comp, this.sppciModel, val.sppciModel);
                    if (num1 < 0)
                        return num1;

                    if (num1 > 0)
                        return num1;

                    int num2 = HashCompare.GenericComparisonWithComparerIntrinsic<FSharpOption<string>>(comp, this.spdisplaysVramShared, val.spdisplaysVramShared);
                    if (num2 < 0)
                        return num2;

                    if (num2 > 0)
                        return num2;

                    int num3 = HashCompare.GenericComparisonWithComparerIntrinsic<FSharpOption<string>>(comp, this.sppciCores, val.sppciCores);
                    if (num3 < 0)
                        return num3;

                    return ProfilerTypes.CompareDisplayFieldsWith(comp, this, val, num3, null);
                }

        return 1;
        }

      return (spDisplaysDataType)obj is object ? -1 : 0;
    }

    /// <summary>
    /// Delegates the whole hash to DisplayHashCode with the supplied comparer. Equal records must
    /// hash alike under the same comparer.
    /// </summary>
    public int GetHashCode(global::System.Collections.IEqualityComparer comp)
    {
      if (this is object)
                return ProfilerTypes.DisplayHashCode(comp, this, null);

      return 0;
    }

    /// <summary>
    /// Uses the F# generic equality comparer, so hashing lines up with the parameterless Equals.
    /// </summary>
    public sealed override int GetHashCode() => this.GetHashCode(Microsoft.FSharp.Core.LanguagePrimitives.GenericEqualityComparer);

    /// <summary>
    /// Checks sppciModel, spdisplaysVramShared, sppciCores and spdisplaysVram here, then passes the
    /// comparer to DisplayEqualsWith for the rest. The first mismatch returns false.
    /// </summary>
    public bool Equals(spDisplaysDataType obj, global::System.Collections.IEqualityComparer comp)
    {
      if (this is object)
          {
        if (obj is object)
                  if (HashCompare.GenericEqualityWithComparerIntrinsic(comp, this.sppciModel, obj.sppciModel))
          if (HashCompare.GenericEqualityWithComparerIntrinsic(comp, this.spdisplaysVramShared, obj.spdisplaysVramShared))
          if (HashCompare.GenericEqualityWithComparerIntrinsic(comp, this.sppciCores, obj.sppciCores))
          if (HashCompare.GenericEqualityWithComparerIntrinsic(comp, this.spdisplaysVram, obj.spdisplaysVram))
                    return ProfilerTypes.DisplayEqualsWith(this, obj, comp, null);

          return false;
        }

      return !(obj is object);
    }

    public bool Equals(object obj, global::System.Collections.IEqualityComparer comp)
    {
      if (obj is spDisplaysDataType val)
          return this.Equals(val, comp);

      return false;
    }

    /// <summary>
    /// This path checks only sppciModel and spdisplaysVramShared inline before handing the rest to
    /// DisplayEquals. Its inline split differs from the comparer overload above, so both must be
    /// kept in step when fields are added.
    /// </summary>
    public bool Equals(spDisplaysDataType obj)
    {
      if (this is object)
             {
        if (obj is object)
                  if (HashCompare.GenericEqualityERIntrinsic<FSharpOption<string>>(this.sppciModel, obj.sppciModel))
          if (HashCompare.GenericEqualityERIntrinsic<FSharpOption<string>>(this.spdisplaysVramShared, obj.spdisplaysVramShared))
                    return ProfilerTypes.DisplayEquals(this, obj, null);

          // Reached when obj is null or either inline field differs.
          return false;
        }

      return !(obj is object);
    }

    /// <summary>
    /// Non-display objects, null included, are unequal. Otherwise the typed overload decides.
    /// </summary>
    public sealed override bool Equals(object obj)
    {
      if (obj is spDisplaysDataType val)
          return this.Equals(val);

      return false;
    }
  }

  [Serializable]
  public sealed partial class spHardwareDataType : IEquatable<spHardwareDataType>, IStructuralEquatable, IComparable<spHardwareDataType>, global::System.IComparable, global::System.Collections.IStructuralComparable
  {
    /// <summary>
    /// Twelve optional strings for the machine's hardware summary, hidden from the debugger like
    /// the display fields. Every field is set once by the constructor.
    /// </summary>
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    internal FSharpOption<string> chipType;
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    internal FSharpOption<string> cpuType;
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    internal FSharpOption<string> currentProcessorSpeed;
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    internal FSharpOption<string> numberProcessors;
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    internal FSharpOption<string> physicalMemory;
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    internal FSharpOption<string> machineModel;
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    internal FSharpOption<string> machineName;
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    internal FSharpOption<string> platformUuid;
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    internal FSharpOption<string> serialNumber;
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    internal FSharpOption<string> bootRomVersion;
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    internal FSharpOption<string> smcVersionSystem;
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    internal FSharpOption<string> appleT2ChipPresent;

    public FSharpOption<string> chip_type
    {
      [DebuggerNonUserCode]
      get => this.chipType;
    }

    public FSharpOption<string> cpu_type
    {
      [DebuggerNonUserCode]
      get => this.cpuType;
    }

    public FSharpOption<string> current_processor_speed
    {
      [DebuggerNonUserCode]
      get => this.currentProcessorSpeed;
    }

    /// <summary>
    /// FSharp.Json passes this field's value through ProfilerTypes.IntTransform on the way in and
    /// out, instead of reading or writing it directly as a string.
    /// </summary>
    [JsonField(Transform = typeof(ProfilerTypes.IntTransform))]
    public FSharpOption<string> number_processors
    {
      [DebuggerNonUserCode]
      get => this.numberProcessors;
    }

    public FSharpOption<string> physical_memory
    {
      [DebuggerNonUserCode]
      get => this.physicalMemory;
    }

    public FSharpOption<string> machine_model
    {
      [DebuggerNonUserCode]
      get => this.machineModel;
    }

    public FSharpOption<string> machine_name
    {
      [DebuggerNonUserCode]
      get => this.machineName;
    }

    /// <summary>
    /// The property name's capital "UUID" is the JSON key under default naming, so the casing
    /// matters.
    /// </summary>
    public FSharpOption<string> platform_UUID
    {
      [DebuggerNonUserCode]
      get => this.platformUuid;
    }
    /// <summary>
    /// Takes the twelve values in field-declaration order. serial_number, boot_rom_version,
    /// smc_version_system and apple_t2_chip_present are stored here even though this part of the
    /// class exposes no property for them.
    /// </summary>
    [DynamicDependency(DynamicallyAccessedMemberTypes.PublicProperties|DynamicallyAccessedMemberTypes.NonPublicProperties|DynamicallyAccessedMemberTypes.PublicFields|DynamicallyAccessedMemberTypes.NonPublicFields, typeof(ProfilerTypes.spHardwareDataType))]
    public spHardwareDataType(FSharpOption<string> chip_type, FSharpOption<string> cpu_type, FSharpOption<string> current_processor_speed, FSharpOption<string> number_processors, FSharpOption<string> physical_memory, FSharpOption<string> machine_model, FSharpOption<string> machine_name, FSharpOption<string> platform_UUID, FSharpOption<string> serial_number, FSharpOption<string> boot_rom_version, FSharpOption<string> smc_version_system, FSharpOption<string> apple_t2_chip_present)
    {
      this.chipType = chip_type;
      this.cpuType = cpu_type;
      this.currentProcessorSpeed = current_processor_speed;
      this.numberProcessors = number_processors;
      this.physicalMemory = physical_memory;
      this.machineModel = machine_model;
      this.machineName = machine_name;
      this.platformUuid = platform_UUID;
      this.serialNumber = serial_number;
      this.bootRomVersion = boot_rom_version;
      this.smcVersionSystem = smc_version_system;
      this.appleT2ChipPresent = apple_t2_chip_present;
    }
  }
}
