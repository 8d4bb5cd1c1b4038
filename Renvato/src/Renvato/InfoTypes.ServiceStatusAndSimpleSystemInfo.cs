/*
 * Gives two InfoTypes records their value semantics. ServiceStatus gets field-by-field equality,
 * hashing and ordering. SimpleSystemInfo holds a machine description in 21 fields behind read-only
 * properties, and it is ordered by Architecture, Id, Os and Cpu before the remaining fields go to
 * InfoTypes.CompareSystemInfoTrailing. Each comparison walks its fields in a fixed order and
 * returns the first nonzero result, so moving a check changes the sort order. The IComparer and
 * IEqualityComparer overloads pass the given comparer into nested fields, while the other
 * overloads use F#'s generic comparer or equality.
 */
using System;
using System.Collections;
using System.Diagnostics;
using System.Diagnostics.CodeAnalysis;
using Microsoft.FSharp.Collections;
using Microsoft.FSharp.Core;

namespace Renvato
{
  public static partial class InfoTypes
  {
    public sealed partial class ServiceStatus : IEquatable<ServiceStatus>, IStructuralEquatable, IComparable<ServiceStatus>, IComparable, IStructuralComparable
    {
        /// <summary>
        /// Orders field by field and stops at the first difference: Installed, Available, Running, Authorized, SensorState,
        /// Message, then Version. For the bools, false sorts before true because each side becomes 0 or 1
        /// and they are subtracted. A null receiver sorts before any instance, and two nulls are
        /// equal. The cast throws InvalidCastException when obj is not a ServiceStatus.
        /// </summary>
        public int CompareTo(object obj, IComparer comp)
        {
            InfoTypes.ServiceStatus serviceStatus = (InfoTypes.ServiceStatus) obj;
            if (this != null)
            {
                if ((InfoTypes.ServiceStatus) obj != null)
                {
                    int num1;
                    bool acof = this.Installed;
                    bool acof1 = serviceStatus.Installed;
                    // For example, Installed true and other.Installed false gives 1 - 0 = 1, so this
                    // instance sorts after the other one.
                    int num2 = (acof ? 1 : 0) - (acof1 ? 1 : 0);
                    num1 = num2;
                    // Every field repeats this pattern: a negative or positive result returns at
                    // once, and only a tie falls through to the next field.
                    if (num1 < 0)
                    return num1;
                    int num3;
                    if (num1 > 0)
                    return num1;
                    acof = this.Available;
                    acof1 = serviceStatus.Available;
                    int num4 = (acof ? 1 : 0) - (acof1 ? 1 : 0);
                    num3 = num4;
                    if (num3 < 0)
                    return num3;
                    int num5;
                    if (num3 > 0)
                    return num3;
                    acof = this.Running;
                    acof1 = serviceStatus.Running;
                    int num6 = (acof ? 1 : 0) - (acof1 ? 1 : 0);
                    num5 = num6;
                    if (num5 < 0)
                    return num5;
                    int num7;
                    if (num5 > 0)
                    return num5;
                    // Authorized is an optional bool compared through comp. Under F# generic
                    // comparison, None sorts before any Some, and Some false sorts before Some
                    // true.
                    int num8 = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic<FSharpOption<bool>>(comp, this.Authorized, serviceStatus.Authorized);
                    num7 = num8;
                    if (num7 < 0)
                    return num7;
                    int num9;
                    if (num7 > 0)
                    return num7;
                    InfoTypes.ServiceSensorState acoj = this.SensorState;
                    InfoTypes.ServiceSensorState obj1 = serviceStatus.SensorState;
                    ServiceSensorState serviceSensorState1 = acoj;
                    ServiceSensorState serviceSensorState2 = obj1;
                    // Passes the same comparer down, so a custom comparer also applies inside
                    // SensorState.
                    int num10 = serviceSensorState1.CompareTo(serviceSensorState2, comp);
                    num9 = num10;
                    if (num9 < 0)
                    return num9;
                    int num11;
                    if (num9 > 0)
                    return num9;
                    // Message and Version are optional strings. With the default F# generic
                    // comparer, strings compare ordinally, so "B" sorts before "a".
                    int num12 = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic<FSharpOption<string>>(comp, this.Message, serviceStatus.Message);
                    num11 = num12;
                    if (num11 < 0)
                    return num11;
                    // Version decides only when every earlier field ties, and its result is
                    // returned directly, so a 0 here means all seven fields compared equal.
                    return num11 > 0 ? num11 : LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic<FSharpOption<string>>(comp, this.Version, serviceStatus.Version);
                }
                else
                    return 1;
            }
            else
                return (InfoTypes.ServiceStatus) obj != null ? -1 : 0;
        }

        /// <summary>
        /// Folds all seven fields into one int, so instances that Equals(obj, comp) accepts as
        /// equal get the same hash under the same comp. A null receiver hashes to 0.
        /// </summary>
        public int GetHashCode(IEqualityComparer comp)
        {
            if (this != null)
            {
                int num = 0;
                int hash1 = LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic<FSharpOption<string>>(comp, this.Version);
                // The fields are folded in the reverse of the order Equals tests them, starting
                // from Version. Each step is num = -1640531527 + (hash + (num << 6) + (num >> 2)), so
                // the result depends on field order. With num = 0 the first step gives -1640531527
                // + hash1. Additions and shifts wrap silently, because the project does not enable
                // checked arithmetic.
                num = -1640531527 + (hash1 + (num << 6) + (num >> 2));
                int hash2 = LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic<FSharpOption<string>>(comp, this.Message);
                num = -1640531527 + (hash2 + (num << 6) + (num >> 2));
                // SensorState hashes through the same comparer, but the bool fields below use their own
                // GetHashCode. A change to how Installed, Available or Running compare for equality must be
                // matched here.
                int hashCode1 = this.SensorState.GetHashCode(comp);
                num = -1640531527 + (hashCode1 + (num << 6) + (num >> 2));
                // A None option is represented as null, which the F# generic hash maps to 0, so an
                // unset Authorized still takes part in the fold.
                int hash3 = LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic<FSharpOption<bool>>(comp, this.Authorized);
                num = -1640531527 + (hash3 + (num << 6) + (num >> 2));
                int hashCode2 = this.Running.GetHashCode();
                num = -1640531527 + (hashCode2 + (num << 6) + (num >> 2));
                int hashCode3 = this.Available.GetHashCode();
                num = -1640531527 + (hashCode3 + (num << 6) + (num >> 2));
                // Installed is folded last. Boolean.GetHashCode gives 1 for true and 0 for false,
                // so with Installed true this step adds 1 to -1640531527 + (num << 6) + (num >>
                // 2).
                int hashCode4 = this.Installed.GetHashCode();
                num = -1640531527 + (hashCode4 + (num << 6) + (num >> 2));
                return num;
            }
            else
                return 0;
        }

        /// <summary>
        /// Uses F#'s generic equality comparer, so the parameterless hash follows the same
        /// per-field rules as GetHashCode(comp). Dictionary and HashSet lookups on ServiceStatus
        /// keys come through here.
        /// </summary>
        public override int GetHashCode()
        {
            return this.GetHashCode(LanguagePrimitives.GenericEqualityComparer);
        }

        /// <summary>
        /// Tests Installed, Available, Running, Authorized, SensorState, Message, then Version, and
        /// returns false at the first mismatch. The bools use plain ==, so comp only affects
        /// Authorized, SensorState, Message and Version. A null receiver equals only a null
        /// argument.
        /// </summary>
        public bool Equals(InfoTypes.ServiceStatus obj, IEqualityComparer comp)
        {
            if (this != null)
            {
                if (obj != null)
                {
                    if (this.Installed == obj.Installed)
                    {
                        if (this.Available == obj.Available)
                        {
                            if (this.Running == obj.Running)
                            {
                                if (LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic<FSharpOption<bool>>(comp, this.Authorized, obj.Authorized))
                                {
                                    InfoTypes.ServiceSensorState acoj = this.SensorState;
                                    InfoTypes.ServiceSensorState obj1 = obj.SensorState;
                                    IEqualityComparer comp1 = comp;
                                    // SensorState is checked with the same comparer, so its own
                                    // fields follow comp as well.
                                    if (acoj.Equals(obj1, comp1))
                                    {
                                        if (LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic<FSharpOption<string>>(comp, this.Message, obj.Message))
                                        return LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic<FSharpOption<string>>(comp, this.Version, obj.Version);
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
                    return false;
                }
                else
                return false;
            }
            else
                return obj == null;
        }

        /// <summary>
        /// Unlike CompareTo(object, IComparer), a wrong type does not throw here: the as cast
        /// yields null, and null gives false.
        /// </summary>
        public bool Equals(object obj, IEqualityComparer comp)
        {
            InfoTypes.ServiceStatus serviceStatus = obj as InfoTypes.ServiceStatus;
            return serviceStatus != null ? this.Equals(serviceStatus, comp) : false;
        }

        /// <summary>
        /// Uses the same field order and short-circuiting as the comparer overload. The options use
        /// F#'s equivalence-relation equality, and SensorState uses its own Equals with no comparer
        /// passed down.
        /// </summary>
        public bool Equals(InfoTypes.ServiceStatus obj)
        {
            if (this != null)
            {
                if (obj != null)
                {
                    if (this.Installed == obj.Installed)
                    {
                        if (this.Available == obj.Available)
                        {
                            if (this.Running == obj.Running)
                            {
                                if (LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic<FSharpOption<bool>>(this.Authorized, obj.Authorized))
                                {
                                    InfoTypes.ServiceSensorState acoj = this.SensorState;
                                    InfoTypes.ServiceSensorState obj1 = obj.SensorState;
                                    if (acoj.Equals(obj1))
                                    {
                                        if (LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic<FSharpOption<string>>(this.Message, obj.Message))
                                        return LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic<FSharpOption<string>>(this.Version, obj.Version);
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
                    return false;
                }
                else
                return false;
            }
            else
                return obj == null;
        }

        /// <summary>
        /// This is the object overload that collections and object.Equals call. Anything that is
        /// not a ServiceStatus, including null, yields false rather than an exception.
        /// </summary>
        public override bool Equals(object obj)
        {
            InfoTypes.ServiceStatus serviceStatus = obj as InfoTypes.ServiceStatus;
            return serviceStatus != null ? this.Equals(serviceStatus) : false;
        }
    }

    [Serializable]
    [CompilationMapping(SourceConstructFlags.RecordType)]
    public sealed partial class SimpleSystemInfo : IEquatable<SimpleSystemInfo>, IStructuralEquatable, IComparable<SimpleSystemInfo>, IComparable, IStructuralComparable
    {
        /// <summary>
        /// The backing fields are internal and hidden from the debugger. The constructor assigns
        /// each one once, and the public properties below only read them.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    internal InfoTypes.Architecture architecture;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    internal FSharpOption<InfoTypes.SystemId> id;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    internal string os;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    internal string cpu;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    internal int cpuClock;

        /// <summary>
        /// Optional counts are FSharpOption values, where None is represented as null. Code reading
        /// CpuCores or CpuThreads must test for None before it touches Value.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    internal FSharpOption<int> cpuCores;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    internal FSharpOption<int> cpuThreads;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    internal int cpuProcessorCount;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    internal FSharpOption<string> cpuTopology;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    internal FSharpOption<string> npu;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    internal string gpu;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    internal int gpuMemory;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    internal int memoryMb;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    internal string memoryType;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    internal FSharpList<InfoTypes.NetworkAdapter> networkAdapters;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    internal string motherboard;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    internal FSharpList<InfoTypes.GpuDetails> gpuDetails;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    internal FSharpOption<bool> isVirtualMachine;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    internal FSharpOption<string> vmVendor;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    internal FSharpOption<bool> isRemoteSession;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    internal FSharpOption<string> timeZone;

        /// <summary>
        /// Stores each argument unchanged in its field, with no validation, so null strings or
        /// lists are kept as given. DynamicDependency keeps every field and property of the type
        /// when the app is trimmed, so reflection over the record still finds them. Three
        /// parameters land in differently named fields: primaryStorage in motherboard, gpus in
        /// gpuDetails and vdiVendor in timeZone.
        /// </summary>
        [DynamicDependency(DynamicallyAccessedMemberTypes.PublicFields | DynamicallyAccessedMemberTypes.NonPublicFields | DynamicallyAccessedMemberTypes.PublicProperties | DynamicallyAccessedMemberTypes.NonPublicProperties, typeof (InfoTypes.SimpleSystemInfo))]
        public SimpleSystemInfo(InfoTypes.Architecture architecture, FSharpOption<InfoTypes.SystemId> id, string os, string cpu, int cpuClock, FSharpOption<int> cpuCores, FSharpOption<int> cpuThreads, int cpuProcessorCount, FSharpOption<string> cpuTopology, FSharpOption<string> npu, string gpu, int gpuMemory, int memoryMb, string memoryType, FSharpList<InfoTypes.NetworkAdapter> networkAdapters, string primaryStorage, FSharpList<InfoTypes.GpuDetails> gpus, FSharpOption<bool> isVirtualMachine, FSharpOption<string> vmVendor, FSharpOption<bool> isRemoteSession, FSharpOption<string> vdiVendor){
          this.architecture = architecture;
          this.id = id;
          this.os = os;
          this.cpu = cpu;
          this.cpuClock = cpuClock;
          this.cpuCores = cpuCores;
          this.cpuThreads = cpuThreads;
          this.cpuProcessorCount = cpuProcessorCount;
          this.cpuTopology = cpuTopology;
          this.npu = npu;
          this.gpu = gpu;
          this.gpuMemory = gpuMemory;
          this.memoryMb = memoryMb;
          this.memoryType = memoryType;
          this.networkAdapters = networkAdapters;
          this.motherboard = primaryStorage;
          this.gpuDetails = gpus;
          this.isVirtualMachine = isVirtualMachine;
          this.vmVendor = vmVendor;
          this.isRemoteSession = isRemoteSession;
          this.timeZone = vdiVendor;
      }

      /// <summary>
      /// The CompilationMapping indexes, 0 to 20, give F# reflection such as FSharpValue.MakeRecord
      /// the record's field order. They match the constructor's parameter order, so a new field in
      /// the middle shifts every later index.
      /// </summary>
      [CompilationMapping(SourceConstructFlags.Field, 0)]
      public InfoTypes.Architecture Architecture
      {
[DebuggerNonUserCode]
        get{
          return this.architecture;
      }
    }

      [CompilationMapping(SourceConstructFlags.Field, 1)]
      public FSharpOption<InfoTypes.SystemId> Id
      {
[DebuggerNonUserCode]
        get{
          return this.id;
      }
    }

      [CompilationMapping(SourceConstructFlags.Field, 2)]
      public string Os
      {
[DebuggerNonUserCode]
        get{
          return this.os;
      }
    }

      [CompilationMapping(SourceConstructFlags.Field, 3)]
      public string Cpu
      {
[DebuggerNonUserCode]
        get{
          return this.cpu;
      }
    }

      [CompilationMapping(SourceConstructFlags.Field, 4)]
      public int CpuClock
      {
[DebuggerNonUserCode]
        get{
          return this.cpuClock;
      }
    }

      [CompilationMapping(SourceConstructFlags.Field, 5)]
      public FSharpOption<int> CpuCores
      {
[DebuggerNonUserCode]
        get{
          return this.cpuCores;
      }
    }

      [CompilationMapping(SourceConstructFlags.Field, 6)]
      public FSharpOption<int> CpuThreads
      {
[DebuggerNonUserCode]
        get{
          return this.cpuThreads;
      }
    }

      [CompilationMapping(SourceConstructFlags.Field, 7)]
      public int CpuProcessorCount
      {
[DebuggerNonUserCode]
        get{
          return this.cpuProcessorCount;
      }
    }

      [CompilationMapping(SourceConstructFlags.Field, 8)]
      public FSharpOption<string> CpuTopology
      {
[DebuggerNonUserCode]
        get{
          return this.cpuTopology;
      }
    }

      [CompilationMapping(SourceConstructFlags.Field, 9)]
      public FSharpOption<string> Npu
      {
[DebuggerNonUserCode]
        get{
          return this.npu;
      }
    }

      [CompilationMapping(SourceConstructFlags.Field, 10)]
      public string Gpu
      {
[DebuggerNonUserCode]
        get{
          return this.gpu;
      }
    }

      [CompilationMapping(SourceConstructFlags.Field, 11)]
      public int GpuMemory
      {
[DebuggerNonUserCode]
        get{
          return this.gpuMemory;
      }
    }

      [CompilationMapping(SourceConstructFlags.Field, 12)]
      public int MemoryMb
      {
[DebuggerNonUserCode]
        get{
          return this.memoryMb;
      }
    }

      [CompilationMapping(SourceConstructFlags.Field, 13)]
      public string MemoryType
      {
[DebuggerNonUserCode]
        get{
          return this.memoryType;
      }
    }

      [CompilationMapping(SourceConstructFlags.Field, 14)]
      public FSharpList<InfoTypes.NetworkAdapter> NetworkAdapters
      {
[DebuggerNonUserCode]
        get{
          return this.networkAdapters;
      }
    }

      /// <summary>
      /// Returns the motherboard field, which holds the constructor's primaryStorage argument.
      /// </summary>
      [CompilationMapping(SourceConstructFlags.Field, 15)]
      public string PrimaryStorage
      {
[DebuggerNonUserCode]
        get{
          return this.motherboard;
      }
    }

      /// <summary>
      /// Reads gpuDetails, which the constructor fills from its gpus argument.
      /// </summary>
      [CompilationMapping(SourceConstructFlags.Field, 16)]
      public FSharpList<InfoTypes.GpuDetails> Gpus
      {
[DebuggerNonUserCode]
        get{
          return this.gpuDetails;
      }
    }

      [CompilationMapping(SourceConstructFlags.Field, 17)]
      public FSharpOption<bool> IsVirtualMachine
      {
[DebuggerNonUserCode]
        get{
          return this.isVirtualMachine;
      }
    }

      [CompilationMapping(SourceConstructFlags.Field, 18)]
      public FSharpOption<string> VmVendor
      {
[DebuggerNonUserCode]
        get{
          return this.vmVendor;
      }
    }

      [CompilationMapping(SourceConstructFlags.Field, 19)]
      public FSharpOption<bool> IsRemoteSession
      {
[DebuggerNonUserCode]
        get{
          return this.isRemoteSession;
      }
    }

      /// <summary>
      /// Returns the timeZone field, which holds the constructor's vdiVendor argument.
      /// </summary>
      [CompilationMapping(SourceConstructFlags.Field, 20)]
      public FSharpOption<string> VdiVendor
      {
[DebuggerNonUserCode]
        get{
          return this.timeZone;
      }
    }

      /// <summary>
      /// Builds an F# printf format from a string fetched out of StringTable by numeric key, then
      /// applies it to this instance to produce the text.
      /// </summary>
      public override string ToString()
      {
          return ExtraTopLevelOperators.PrintFormatToString<FSharpFunc<InfoTypes.SimpleSystemInfo, string>>(new PrintfFormat<FSharpFunc<InfoTypes.SimpleSystemInfo, string>, Unit, string, string, InfoTypes.SimpleSystemInfo>(StringTable.LookupString(-1293266506))).Invoke(this);
      }

      /// <summary>
      /// Orders by Architecture, then Id, then Os, then Cpu, using the default F# generic comparer
      /// for the first two and ordinal comparison for the strings. A full tie goes to
      /// InfoTypes.CompareSystemInfoTrailing for the rest of the fields. A null argument makes this
      /// instance sort after it, returning 1.
      /// </summary>
      public int CompareTo(InfoTypes.SimpleSystemInfo obj)
      {
          if (this != null)
          {
              if (obj != null)
              {
                  IComparer genericComparer = LanguagePrimitives.GenericComparer;
                  InfoTypes.Architecture architecture = this.architecture;
                  InfoTypes.Architecture obj1 = obj.architecture;
                  Architecture architecture1 = architecture;
                  Architecture architecture2 = obj1;
                  int num1 = architecture1.CompareTo(architecture2, genericComparer);
                  int num2 = num1;
                  if (num2 < 0)
                  return num2;
                  int num3;
                  if (num2 > 0)
                  return num2;
                  // Id is optional: None sorts before any Some, and two Some values compare their
                  // SystemId through the generic comparer.
                  int num4 = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic<FSharpOption<InfoTypes.SystemId>>(LanguagePrimitives.GenericComparer, this.id, obj.id);
                  num3 = num4;
                  if (num3 < 0)
                  return num3;
                  int num5;
                  if (num3 > 0)
                  return num3;
                  string os1 = this.os;
                  string os2 = obj.os;
                  // Ordinal comparison works by UTF-16 code unit: "Windows" sorts before "linux"
                  // because 'W' (87) is below 'l' (108). A null string sorts before any non-null
                  // one. The result can be any negative or positive number, not just -1 or 1, and
                  // it is returned as is.
                  int num6 = string.CompareOrdinal(os1, os2);
                  num5 = num6;
                  if (num5 < 0)
                  return num5;
                  int num7;
                  if (num5 > 0)
                  return num5;
                  string cpu1 = this.cpu;
                  string cpu2 = obj.cpu;
                  int num8 = string.CompareOrdinal(cpu1, cpu2);
                  num7 = num8;
                  if (num7 < 0)
                  return num7;
                  // Only a tie on all four leading fields reaches the trailing comparison, whose
                  // result is returned unchanged. Its third argument is passed as null.
                  return num7 > 0 ? num7 : InfoTypes.CompareSystemInfoTrailing(this, obj, null);
              }
              else
                  return 1;
          }
          else
              return obj != null ? -1 : 0;
      }

      /// <summary>
      /// The cast throws InvalidCastException for a non-SimpleSystemInfo. A null obj casts to null
      /// and, through the typed overload, gives 1.
      /// </summary>
      public int CompareTo(object obj)
      {
          return this.CompareTo((InfoTypes.SimpleSystemInfo) obj);
      }

      /// <summary>
      /// Keeps the typed overload's field order, but passes comp to Architecture, Id and the
      /// trailing comparison. Os and Cpu stay ordinal whatever comp does, so even a
      /// case-insensitive comparer leaves their order unchanged.
      /// </summary>
      public int CompareTo(object obj, IComparer comp)
      {
          InfoTypes.SimpleSystemInfo simpleSystemInfo = (InfoTypes.SimpleSystemInfo) obj;
          if (this != null)
          {
              if ((InfoTypes.SimpleSystemInfo) obj != null)
              {
                  int num1;
                  InfoTypes.Architecture architecture = this.architecture;
                  InfoTypes.Architecture obj1 = simpleSystemInfo.architecture;
                  Architecture architecture1 = architecture;
                  Architecture architecture2 = obj1;
                  int num2 = architecture1.CompareTo(architecture2, comp);
                  num1 = num2;
                  if (num1 < 0)
                  return num1;
                  int num3;
                  if (num1 > 0)
                  return num1;
                  int num4 = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic<FSharpOption<InfoTypes.SystemId>>(comp, this.id, simpleSystemInfo.id);
                  num3 = num4;
                  if (num3 < 0)
                  return num3;
                  int num5;
                  if (num3 > 0)
                  return num3;
                  string os1 = this.os;
                  string os2 = simpleSystemInfo.os;
                  int num6 = string.CompareOrdinal(os1, os2);
                  num5 = num6;
                  if (num5 < 0)
                  return num5;
                  int num7;
                  if (num5 > 0)
                  return num5;
                  string cpu1 = this.cpu;
                  string cpu2 = simpleSystemInfo.cpu;
                  int num8 = string.CompareOrdinal(cpu1, cpu2);
                  num7 = num8;
                  if (num7 < 0)
                  return num7;
                  // Calls the comparer-taking trailing variant, so comp also reaches the remaining
                  // fields.
                  return num7 > 0 ? num7 : InfoTypes.CompareSystemInfoTrailingWithComparer(comp, this, simpleSystemInfo, null);
              }
              else
                  return 1;
          }
          else
              return (InfoTypes.SimpleSystemInfo) obj != null ? -1 : 0;
      }
    }
  }
}
