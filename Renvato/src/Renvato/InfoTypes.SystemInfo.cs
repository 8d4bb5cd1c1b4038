/*
 * Holds one machine snapshot as a single value: architecture, platform, identity and service
 * state, CPU, memory, paging, GPU, storage, network, security, OS and virtualization details. The
 * one constructor takes every value in a single call and assigns each argument to an internal
 * field. Each public getter-only property returns one of those fields unchanged, so nothing is
 * computed, defaulted or checked on the way in or out. Optional data is wrapped in FSharpOption,
 * whose None is null at runtime, and collections are FSharpList values. The class also declares
 * equality, structural equality and comparison interfaces.
 */
using System;
using System.Collections;
using System.Diagnostics.CodeAnalysis;
using Microsoft.FSharp.Collections;
using Microsoft.FSharp.Core;

namespace Renvato
{
  public static partial class InfoTypes
  {
    [Serializable]
    public sealed partial class SystemInfo : IEquatable<SystemInfo>, IStructuralEquatable, IComparable<SystemInfo>, IComparable, IStructuralComparable
    {
      /// <summary>
      /// The class is marked Serializable, and field-based serializers write these field names, so
      /// renaming a field changes the serialized form even when the property names stay the same.
      /// </summary>
      internal InfoTypes.Architecture Architecture2;
      internal InfoTypes.Platform platform;
      /// <summary>
      /// Backs the Id property; being an option, a snapshot can be built with no identifier at all
      /// (None).
      /// </summary>
      internal FSharpOption<InfoTypes.SystemId> SystemIdentifier;
      /// <summary>
      /// This field receives the constructor's isOnDomain argument and is what IsOnDomain returns.
      /// None means no value was given, which is distinct from Some false.
      /// </summary>
      internal FSharpOption<bool> IsVirtual;
      /// <summary>
      /// Receives the isInstalled argument and backs IsInstalled. As a plain bool it has no "not
      /// given" state, so false covers both cases.
      /// </summary>
      internal bool IsSecureBoot;
      /// <summary>
      /// Receives the isServiceRunning argument and backs IsServiceRunning.
      /// </summary>
      internal bool IsPortable2;
      internal FSharpOption<InfoTypes.ServiceStatus> ServiceStatusValue;
      /// <summary>
      /// Not wrapped in an option, so this type gives no "absent" marker for the readable part
      /// strings.
      /// </summary>
      internal InfoTypes.SystemInfoReadable partStrings;
      /// <summary>
      /// An option of a list separates three cases for callers: None, Some of an empty list, and
      /// Some of a list with entries; storageParts below works the same way.
      /// </summary>
      internal FSharpOption<FSharpList<InfoTypes.GpuPart>> gpuParts;
      internal FSharpOption<FSharpList<InfoTypes.StoragePart>> storageParts;
      internal string os;
      internal FSharpOption<string> osBuild;
      /// <summary>
      /// Unlike the optional counts beside it, this and the other plain int fields
      /// (cpuProcessorCount, memorySize, the pagefile and swap sizes) cannot hold "absent", so 0 is
      /// stored as an ordinary value.
      /// </summary>
      internal int cpuClock;
      /// <summary>
      /// The thread and core counts are stored independently; the constructor does not compare them
      /// with each other or with cpuProcessorCount.
      /// </summary>
      internal FSharpOption<int> cpuThreadCount;
      internal FSharpOption<int> cpuCoreCount;
      internal int cpuProcessorCount;
      internal FSharpOption<string> cpuTopology;
      internal FSharpOption<FSharpList<InfoTypes.CacheLevel>> cpuCacheLevels;
      internal FSharpOption<InfoTypes.CpuFeatures> cpuFeatures;
      internal int memorySize;
      internal FSharpOption<string> memoryType;
      /// <summary>
      /// Stored independently of memoryType; the constructor does not require it to be false when
      /// memoryType is None.
      /// </summary>
      internal bool memoryTypeInferred;
      internal FSharpOption<bool> isUnifiedMemory;
      internal FSharpOption<bool> eccSupported;
      internal int pagefileConfiguredMb;
      internal int pagefileUsedPeakMb;
      internal int swapTotalMb;
      /// <summary>
      /// Unlike the GPU and storage lists, this list is not optional, so "no adapters" is expressed
      /// as an empty list rather than None.
      /// </summary>
      internal FSharpList<InfoTypes.NetworkAdapter> networkAdapters;
      internal FSharpOption<InfoTypes.Diagnostics> diagnostics;
      internal FSharpOption<InfoTypes.BootIntegrity> bootIntegrity;
      internal FSharpOption<InfoTypes.EndpointSecurity> endpointSecurity;
      internal FSharpOption<InfoTypes.MacSecurity> macSecurity;
      internal FSharpOption<InfoTypes.OsExtended> osExtended;
      /// <summary>
      /// Both memorySize and this option are kept as given; the constructor does not check that
      /// they agree.
      /// </summary>
      internal FSharpOption<InfoTypes.MemoryInfo> memoryInfo;
      internal FSharpOption<InfoTypes.PatchesDigest> patchesDigest;
      internal FSharpOption<string> rsrState;
      internal FSharpOption<VirtualizationTypes.VirtualizationInfo> virtualization;
      internal FSharpOption<VirtualizationTypes.VdiSessionInfo> vdiSession;
      /// <summary>
      /// This field and the two after it receive the last three constructor arguments, which come
      /// after all of the numbered record fields in the parameter list.
      /// </summary>
      internal FSharpOption<string> storageType;
      internal FSharpOption<int> gpuMemorySize;
      internal FSharpOption<int> gpuCount;

      /// <summary>
      /// FSharp.Core's CompilationMapping attribute with SourceConstructFlags.Field marks this
      /// getter as record field 0. F# reflection orders record fields by these numbers, so they run
      /// 0 to 37 in the same order as the first 38 constructor parameters and must stay in step if
      /// a field is added, removed or moved.
      /// </summary>
      [CompilationMapping(SourceConstructFlags.Field, 0)]
      public Architecture Architecture
      {
        get
        {
          return this.Architecture2;
        }
      }

      [CompilationMapping(SourceConstructFlags.Field, 1)]
      public Platform Platform
      {
        get
        {
          return this.platform;
        }
      }

      [CompilationMapping(SourceConstructFlags.Field, 2)]
      public FSharpOption<SystemId> Id
      {
        get
        {
          return this.SystemIdentifier;
        }
      }

      /// <summary>
      /// Returns the IsVirtual field, which holds the constructor's isOnDomain value.
      /// </summary>
      [CompilationMapping(SourceConstructFlags.Field, 3)]
      public FSharpOption<bool> IsOnDomain
      {
        get
        {
          return this.IsVirtual;
        }
      }

      /// <summary>
      /// Returns the IsSecureBoot field, which holds the constructor's isInstalled value.
      /// </summary>
      [CompilationMapping(SourceConstructFlags.Field, 4)]
      public bool IsInstalled
      {
        get
        {
          return this.IsSecureBoot;
        }
      }

      /// <summary>
      /// Returns the IsPortable2 field, which holds the constructor's isServiceRunning value.
      /// </summary>
      [CompilationMapping(SourceConstructFlags.Field, 5)]
      public bool IsServiceRunning
      {
        get
        {
          return this.IsPortable2;
        }
      }

      [CompilationMapping(SourceConstructFlags.Field, 6)]
      public FSharpOption<ServiceStatus> ServiceStatus
      {
        get
        {
          return this.ServiceStatusValue;
        }
      }

      [CompilationMapping(SourceConstructFlags.Field, 7)]
      public SystemInfoReadable PartStrings
      {
        get
        {
          return this.partStrings;
        }
      }

      /// <summary>
      /// Returns the stored option itself, so None reaches the caller as null; check IsSome, or
      /// test for null, before reading Value.
      /// </summary>
      [CompilationMapping(SourceConstructFlags.Field, 8)]
      public FSharpOption<FSharpList<InfoTypes.GpuPart>> GpuParts
      {
        get
        {
          return this.gpuParts;
        }
      }

      [CompilationMapping(SourceConstructFlags.Field, 9)]
      public FSharpOption<FSharpList<InfoTypes.StoragePart>> StorageParts
      {
        get
        {
          return this.storageParts;
        }
      }

      [CompilationMapping(SourceConstructFlags.Field, 10)]
      public string Os
      {
        get
        {
          return this.os;
        }
      }

      [CompilationMapping(SourceConstructFlags.Field, 11)]
      public FSharpOption<string> OsBuild
      {
        get
        {
          return this.osBuild;
        }
      }

      [CompilationMapping(SourceConstructFlags.Field, 12)]
      public int CpuClock
      {
        get
        {
          return this.cpuClock;
        }
      }

      [CompilationMapping(SourceConstructFlags.Field, 13)]
      public FSharpOption<int> CpuThreadCount
      {
        get
        {
          return this.cpuThreadCount;
        }
      }

      [CompilationMapping(SourceConstructFlags.Field, 14)]
      public FSharpOption<int> CpuCoreCount
      {
        get
        {
          return this.cpuCoreCount;
        }
      }

      [CompilationMapping(SourceConstructFlags.Field, 15)]
      public int CpuProcessorCount
      {
        get
        {
          return this.cpuProcessorCount;
        }
      }

      [CompilationMapping(SourceConstructFlags.Field, 16)]
      public FSharpOption<string> CpuTopology
      {
        get
        {
          return this.cpuTopology;
        }
      }

      [CompilationMapping(SourceConstructFlags.Field, 17)]
      public FSharpOption<FSharpList<InfoTypes.CacheLevel>> CpuCacheLevels
      {
        get
        {
          return this.cpuCacheLevels;
        }
      }

      [CompilationMapping(SourceConstructFlags.Field, 18)]
      public FSharpOption<InfoTypes.CpuFeatures> CpuFeatures
      {
        get
        {
          return this.cpuFeatures;
        }
      }

      [CompilationMapping(SourceConstructFlags.Field, 19)]
      public int MemorySize
      {
        get
        {
          return this.memorySize;
        }
      }

      [CompilationMapping(SourceConstructFlags.Field, 20)]
      public FSharpOption<string> MemoryType
      {
        get
        {
          return this.memoryType;
        }
      }

      [CompilationMapping(SourceConstructFlags.Field, 21)]
      public bool MemoryTypeInferred
      {
        get
        {
          return this.memoryTypeInferred;
        }
      }

      [CompilationMapping(SourceConstructFlags.Field, 22)]
      public FSharpOption<bool> IsUnifiedMemory
      {
        get
        {
          return this.isUnifiedMemory;
        }
      }

      [CompilationMapping(SourceConstructFlags.Field, 23)]
      public FSharpOption<bool> EccSupported
      {
        get
        {
          return this.eccSupported;
        }
      }

      [CompilationMapping(SourceConstructFlags.Field, 24)]
      public int PagefileConfiguredMb
      {
        get
        {
          return this.pagefileConfiguredMb;
        }
      }

      [CompilationMapping(SourceConstructFlags.Field, 25)]
      public int PagefileUsedPeakMb
      {
        get
        {
          return this.pagefileUsedPeakMb;
        }
      }

      [CompilationMapping(SourceConstructFlags.Field, 26)]
      public int SwapTotalMb
      {
        get
        {
          return this.swapTotalMb;
        }
      }

      /// <summary>
      /// Returned as stored; FSharpList is immutable, so callers cannot alter the adapters held
      /// here through this reference.
      /// </summary>
      [CompilationMapping(SourceConstructFlags.Field, 27)]
      public FSharpList<InfoTypes.NetworkAdapter> NetworkAdapters
      {
        get
        {
          return this.networkAdapters;
        }
      }

      [CompilationMapping(SourceConstructFlags.Field, 28)]
      public FSharpOption<InfoTypes.Diagnostics> Diagnostics
      {
        get
        {
          return this.diagnostics;
        }
      }

      [CompilationMapping(SourceConstructFlags.Field, 29)]
      public FSharpOption<InfoTypes.BootIntegrity> BootIntegrity
      {
        get
        {
          return this.bootIntegrity;
        }
      }

      [CompilationMapping(SourceConstructFlags.Field, 30)]
      public FSharpOption<InfoTypes.EndpointSecurity> EndpointSecurity
      {
        get
        {
          return this.endpointSecurity;
        }
      }

      [CompilationMapping(SourceConstructFlags.Field, 31)]
      public FSharpOption<InfoTypes.MacSecurity> MacSecurity
      {
        get
        {
          return this.macSecurity;
        }
      }

      [CompilationMapping(SourceConstructFlags.Field, 32)]
      public FSharpOption<InfoTypes.OsExtended> OsExtended
      {
        get
        {
          return this.osExtended;
        }
      }

      [CompilationMapping(SourceConstructFlags.Field, 33)]
      public FSharpOption<InfoTypes.MemoryInfo> MemoryInfo
      {
        get
        {
          return this.memoryInfo;
        }
      }

      [CompilationMapping(SourceConstructFlags.Field, 34)]
      public FSharpOption<InfoTypes.PatchesDigest> PatchesDigest
      {
        get
        {
          return this.patchesDigest;
        }
      }

      [CompilationMapping(SourceConstructFlags.Field, 35)]
      public FSharpOption<string> RsrState
      {
        get
        {
          return this.rsrState;
        }
      }

      [CompilationMapping(SourceConstructFlags.Field, 36)]
      public FSharpOption<VirtualizationTypes.VirtualizationInfo> Virtualization
      {
        get
        {
          return this.virtualization;
        }
      }

      [CompilationMapping(SourceConstructFlags.Field, 37)]
      public FSharpOption<VirtualizationTypes.VdiSessionInfo> VdiSession
      {
        get
        {
          return this.vdiSession;
        }
      }

      /// <summary>
      /// DynamicDependency tells the trimmer to keep all public and non-public fields and
      /// properties of SystemInfo whenever this constructor is kept, so reflection-based readers
      /// still find every field after trimming.
      /// </summary>
      [DynamicDependency(DynamicallyAccessedMemberTypes.PublicFields | DynamicallyAccessedMemberTypes.NonPublicFields | DynamicallyAccessedMemberTypes.PublicProperties | DynamicallyAccessedMemberTypes.NonPublicProperties, typeof (InfoTypes.SystemInfo))]
      public SystemInfo(InfoTypes.Architecture architecture, InfoTypes.Platform platform, FSharpOption<InfoTypes.SystemId> id, FSharpOption<bool> isOnDomain, bool isInstalled, bool isServiceRunning, FSharpOption<InfoTypes.ServiceStatus> serviceStatus, InfoTypes.SystemInfoReadable partStrings, FSharpOption<FSharpList<InfoTypes.GpuPart>> gpuParts, FSharpOption<FSharpList<InfoTypes.StoragePart>> storageParts, string os, FSharpOption<string> osBuild, int cpuClock, FSharpOption<int> cpuThreadCount, FSharpOption<int> cpuCoreCount, int cpuProcessorCount, FSharpOption<string> cpuTopology, FSharpOption<FSharpList<InfoTypes.CacheLevel>> cpuCacheLevels, FSharpOption<InfoTypes.CpuFeatures> cpuFeatures, int memorySize, FSharpOption<string> memoryType, bool memoryTypeInferred, FSharpOption<bool> isUnifiedMemory, FSharpOption<bool> eccSupported, int pagefileConfiguredMb, int pagefileUsedPeakMb, int swapTotalMb, FSharpList<InfoTypes.NetworkAdapter> networkAdapters, FSharpOption<InfoTypes.Diagnostics> diagnostics, FSharpOption<InfoTypes.BootIntegrity> bootIntegrity, FSharpOption<InfoTypes.EndpointSecurity> endpointSecurity, FSharpOption<InfoTypes.MacSecurity> macSecurity, FSharpOption<InfoTypes.OsExtended> osExtended, FSharpOption<InfoTypes.MemoryInfo> memoryInfo, FSharpOption<InfoTypes.PatchesDigest> patchesDigest, FSharpOption<string> rsrState, FSharpOption<VirtualizationTypes.VirtualizationInfo> virtualization, FSharpOption<VirtualizationTypes.VdiSessionInfo> vdiSession, FSharpOption<string> storageType, FSharpOption<int> gpuMemorySize, FSharpOption<int> gpuCount)
      {
        // Each parameter is stored in order, by reference for reference types, with no validation
        // or defaulting, so a null string or list passed from C# is kept as null.
        this.Architecture2 = architecture;
        this.platform = platform;
        this.SystemIdentifier = id;
        // isOnDomain goes into IsVirtual, and the next two bools go into IsSecureBoot and
        // IsPortable2. These pairings are what IsOnDomain, IsInstalled and IsServiceRunning read
        // back, so renaming or reordering must keep both sides matched.
        this.IsVirtual = isOnDomain;
        this.IsSecureBoot = isInstalled;
        this.IsPortable2 = isServiceRunning;
        this.ServiceStatusValue = serviceStatus;
        this.partStrings = partStrings;
        this.gpuParts = gpuParts;
        this.storageParts = storageParts;
        this.os = os;
        this.osBuild = osBuild;
        this.cpuClock = cpuClock;
        this.cpuThreadCount = cpuThreadCount;
        this.cpuCoreCount = cpuCoreCount;
        this.cpuProcessorCount = cpuProcessorCount;
        this.cpuTopology = cpuTopology;
        this.cpuCacheLevels = cpuCacheLevels;
        this.cpuFeatures = cpuFeatures;
        this.memorySize = memorySize;
        this.memoryType = memoryType;
        this.memoryTypeInferred = memoryTypeInferred;
        this.isUnifiedMemory = isUnifiedMemory;
        this.eccSupported = eccSupported;
        this.pagefileConfiguredMb = pagefileConfiguredMb;
        this.pagefileUsedPeakMb = pagefileUsedPeakMb;
        this.swapTotalMb = swapTotalMb;
        this.networkAdapters = networkAdapters;
        this.diagnostics = diagnostics;
        this.bootIntegrity = bootIntegrity;
        this.endpointSecurity = endpointSecurity;
        this.macSecurity = macSecurity;
        this.osExtended = osExtended;
        this.memoryInfo = memoryInfo;
        this.patchesDigest = patchesDigest;
        this.rsrState = rsrState;
        this.virtualization = virtualization;
        this.vdiSession = vdiSession;
        // The last three arguments land in fields that none of the numbered properties above
        // return.
        this.storageType = storageType;
        this.gpuMemorySize = gpuMemorySize;
        this.gpuCount = gpuCount;
      }
    }
  }
}
