/*
 * Gives the SystemInfo record its ordering, equality, hashing, text and CSV output. CompareTo
 * walks the fields in a fixed order and returns the first nonzero result, ending with
 * CompareDiskFields. Equals runs a matching chain of checks and ends with EqualsDiskFields, while
 * GetHashCode folds the record's fields through CombineHash. The comparer-taking overloads repeat
 * the same steps with a caller-supplied comparer, so an edit to one chain must be copied to its
 * twin and kept consistent with the hash. ToCsvHeaders and ToCsv both branch on whether
 * SystemIdentifier is present, so their column sets line up only if they are edited together.
 */
using System;
using System.Collections;
using Microsoft.FSharp.Collections;
using Microsoft.FSharp.Core;

namespace Renvato {
  public static partial class InfoTypes
  {
    public sealed partial class SystemInfo : global::System.IEquatable<SystemInfo>, global::System.Collections.IStructuralEquatable, global::System.IComparable<SystemInfo>, global::System.IComparable, global::System.Collections.IStructuralComparable
    {
      /// <summary>
      /// Gets system storage type
      /// </summary>
      public FSharpOption<string> StorageType
      {
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        get
        {
          // Returns the stored option as is; in F# None is represented as null, so callers must
          // null-check before reading Value.
          return storageType;
        }
      }

      /// <summary>
      /// Gets the GPU memory size.
      /// </summary>
      public FSharpOption<int> GpuMemorySize
      {
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        get
        {
          // Same as StorageType: the option is handed back unchanged and may be null for None.
          return gpuMemorySize;
        }
      }

      /// <summary>
      /// Gets the GPU count.
      /// </summary>
      public FSharpOption<int> GpuCount
      {
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        get
        {
          // Returned without change or defaulting; ToCsv reads GPU memory from gpuParts rather
          // than from this property.
          return gpuCount;
        }
      }

      public override string ToString()
      {
        // Builds an F# printf format from a string-table entry, applies it to this record and
        // returns the formatted text.
        return global::Microsoft.FSharp.Core.ExtraTopLevelOperators.PrintFormatToString<FSharpFunc<SystemInfo, string>>(new PrintfFormat<FSharpFunc<SystemInfo, string>, Unit, string, string, SystemInfo>(StringTable.LookupString(-1293266506))).Invoke(this);
      }

      public int CompareTo(SystemInfo obj)
      {
        // A null argument ranks below any instance, so a non-null SystemInfo compares greater than
        // null.
        if (obj == null)
        {
          return 1;
        }
        // F#'s generic comparer is used so options, lists and nested records compare structurally,
        // the same way F# code comparing two SystemInfo values would.
        IComparer genericComparer = LanguagePrimitives.GenericComparer;
        // Comparison is lexicographic over fields. Architecture2 decides first, and each later
        // field is reached only when all earlier ones are equal.
        int result = Architecture2.CompareTo(obj.Architecture2, genericComparer);
        if (result != 0)
        {
          return result;
        }
        result = platform.CompareTo(obj.platform, genericComparer);
        if (result != 0)
        {
          return result;
        }
        result = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic<FSharpOption<SystemId>>(genericComparer, SystemIdentifier, obj.SystemIdentifier);
        if (result != 0)
        {
          return result;
        }
        result = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic<FSharpOption<bool>>(genericComparer, IsVirtual, obj.IsVirtual);
        if (result != 0)
        {
          return result;
        }
        // Subtracting the 0/1 forms gives -1, 0 or 1, so false sorts before true. For example,
        // false against true gives 0 - 1 = -1.
        result = (IsSecureBoot ? 1 : 0) - (obj.IsSecureBoot ? 1 : 0);
        if (result != 0)
        {
          return result;
        }
        result = (IsPortable2 ? 1 : 0) - (obj.IsPortable2 ? 1 : 0);
        if (result != 0)
        {
          return result;
        }
        result = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic<FSharpOption<ServiceStatus>>(genericComparer, ServiceStatusValue, obj.ServiceStatusValue);
        if (result != 0)
        {
          return result;
        }
        result = partStrings.CompareTo(obj.partStrings, genericComparer);
        if (result != 0)
        {
          return result;
        }
        result = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic<FSharpOption<FSharpList<GpuPart>>>(genericComparer, gpuParts, obj.gpuParts);
        if (result != 0)
        {
          return result;
        }
        result = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic<FSharpOption<FSharpList<StoragePart>>>(genericComparer, storageParts, obj.storageParts);
        if (result != 0)
        {
          return result;
        }
        // Ordinal comparison is culture-independent and ranks a null string before any non-null
        // one.
        result = string.CompareOrdinal(os, obj.os);
        if (result != 0)
        {
          return result;
        }
        // Any tie left after os is settled by CompareDiskFields. Its result is returned directly,
        // so it decides ordering for records equal on every field above.
        return CompareDiskFields(this, obj, null);
      }

      public int CompareTo(object obj)
      {
        // A direct cast: a non-SystemInfo argument throws InvalidCastException, while a null
        // argument reaches the null check and yields 1.
        return CompareTo((SystemInfo)obj);
      }

      public int CompareTo(object obj, IComparer comp)
      {
        // Same cast rules as the single-argument overload; the steps below mirror
        // CompareTo(SystemInfo) but pass comp instead of the generic comparer.
        SystemInfo that = (SystemInfo)obj;
        if (that == null)
        {
          return 1;
        }
        int result = Architecture2.CompareTo(that.Architecture2, comp);
        if (result != 0)
        {
          return result;
        }
        result = platform.CompareTo(that.platform, comp);
        if (result != 0)
        {
          return result;
        }
        result = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic<FSharpOption<SystemId>>(comp, SystemIdentifier, that.SystemIdentifier);
        if (result != 0)
        {
          return result;
        }
        result = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic<FSharpOption<bool>>(comp, IsVirtual, that.IsVirtual);
        if (result != 0)
        {
          return result;
        }
        result = (IsSecureBoot ? 1 : 0) - (that.IsSecureBoot ? 1 : 0);
        if (result != 0)
        {
          return result;
        }
        result = (IsPortable2 ? 1 : 0) - (that.IsPortable2 ? 1 : 0);
        if (result != 0)
        {
          return result;
        }
        result = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic<FSharpOption<ServiceStatus>>(comp, ServiceStatusValue, that.ServiceStatusValue);
        if (result != 0)
        {
          return result;
        }
        result = partStrings.CompareTo(that.partStrings, comp);
        if (result != 0)
        {
          return result;
        }
        result = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic<FSharpOption<FSharpList<GpuPart>>>(comp, gpuParts, that.gpuParts);
        if (result != 0)
        {
          return result;
        }
        result = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic<FSharpOption<FSharpList<StoragePart>>>(comp, storageParts, that.storageParts);
        if (result != 0)
        {
          return result;
        }
        result = string.CompareOrdinal(os, that.os);
        if (result != 0)
        {
          return result;
        }
        // Ends with the comparer-aware disk comparison, so comp is applied to the last fields as
        // well.
        return CompareDiskFieldsWithComparer(comp, this, that, null);
      }

      public int GetHashCode(IEqualityComparer comp)
      {
        // Fields are folded one at a time, so the result depends on their order. Records that are
        // Equals must produce the same hash, so any field added to equality must also be combined
        // here.
        int hash = 0;
        // Option fields go through the F# generic hash with comp, which hashes a null (None)
        // option without throwing.
        hash = CombineHash(hash, LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic(comp, gpuCount));
        hash = CombineHash(hash, LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic(comp, gpuMemorySize));
        hash = CombineHash(hash, LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic(comp, storageType));
        hash = CombineHash(hash, LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic(comp, vdiSession));
        hash = CombineHash(hash, LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic(comp, virtualization));
        hash = CombineHash(hash, LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic(comp, rsrState));
        hash = CombineHash(hash, LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic(comp, patchesDigest));
        hash = CombineHash(hash, LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic(comp, memoryInfo));
        hash = CombineHash(hash, LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic(comp, osExtended));
        hash = CombineHash(hash, LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic(comp, macSecurity));
        hash = CombineHash(hash, LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic(comp, endpointSecurity));
        hash = CombineHash(hash, LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic(comp, bootIntegrity));
        hash = CombineHash(hash, LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic(comp, diagnostics));
        hash = CombineHash(hash, networkAdapters.GetHashCode(comp));
        // Plain int fields are combined as their raw value, with no comparer involved.
        hash = CombineHash(hash, swapTotalMb);
        hash = CombineHash(hash, pagefileUsedPeakMb);
        hash = CombineHash(hash, pagefileConfiguredMb);
        hash = CombineHash(hash, LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic(comp, eccSupported));
        hash = CombineHash(hash, LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic(comp, isUnifiedMemory));
        // Booleans enter the hash as 1 or 0.
        hash = CombineHash(hash, memoryTypeInferred ? 1 : 0);
        hash = CombineHash(hash, LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic(comp, memoryType));
        hash = CombineHash(hash, memorySize);
        hash = CombineHash(hash, LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic(comp, cpuFeatures));
        hash = CombineHash(hash, LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic(comp, cpuCacheLevels));
        hash = CombineHash(hash, LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic(comp, cpuTopology));
        hash = CombineHash(hash, cpuProcessorCount);
        hash = CombineHash(hash, LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic(comp, cpuCoreCount));
        hash = CombineHash(hash, LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic(comp, cpuThreadCount));
        hash = CombineHash(hash, cpuClock);
        hash = CombineHash(hash, LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic(comp, osBuild));
        // os is hashed as a plain string, which matches the ordinal string comparison in
        // CompareTo. A null model hashes to 0 instead of throwing.
        hash = CombineHash(hash, os == null ? 0 : os.GetHashCode());
        hash = CombineHash(hash, LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic(comp, storageParts));
        hash = CombineHash(hash, LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic(comp, gpuParts));
        hash = CombineHash(hash, partStrings.GetHashCode(comp));
        hash = CombineHash(hash, LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic(comp, ServiceStatusValue));
        hash = CombineHash(hash, IsPortable2 ? 1 : 0);
        hash = CombineHash(hash, IsSecureBoot ? 1 : 0);
        hash = CombineHash(hash, LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic(comp, IsVirtual));
        hash = CombineHash(hash, LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic(comp, SystemIdentifier));
        hash = CombineHash(hash, platform.GetHashCode(comp));
        hash = CombineHash(hash, Architecture2.GetHashCode(comp));
        return hash;
      }

      /// <summary>
      /// Mixes the running hash with the next value: shift left six, add the arithmetic right shift
      /// by two, add the value and the constant. For example, hash 0 and value 5 give -1640531522,
      /// and hash 4 and value 0 give 256 + 1 - 1640531527 = -1640531270. In C#'s default unchecked
      /// context, overflow wraps instead of throwing.
      /// </summary>
      private static int CombineHash(int hash, int value)
      {
        return -1640531527 + (value + ((hash << 6) + (hash >> 2)));
      }

      public override sealed int GetHashCode()
      {
        // The parameterless hash uses the F# generic equality comparer, so it agrees with
        // Equals(object, comp) under that same comparer.
        return GetHashCode(LanguagePrimitives.GenericEqualityComparer);
      }

      public bool Equals(SystemInfo obj, IEqualityComparer comp)
      {
        // A null argument is never equal. The checks run in the same field order as CompareTo and
        // stop at the first mismatch.
        if (obj != null)
        {
          if (Architecture2.Equals(obj.Architecture2, comp))
          {
            if (platform.Equals(obj.platform, comp))
            {
              if (LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic<FSharpOption<SystemId>>(comp, SystemIdentifier, obj.SystemIdentifier))
              {
                if (LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic<FSharpOption<bool>>(comp, IsVirtual, obj.IsVirtual))
                {
                  if (IsSecureBoot == obj.IsSecureBoot)
                  {
                    if (IsPortable2 == obj.IsPortable2)
                    {
                      if (LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic<FSharpOption<ServiceStatus>>(comp, ServiceStatusValue, obj.ServiceStatusValue))
                      {
                        if (partStrings.Equals(obj.partStrings, comp))
                        {
                          if (LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic<FSharpOption<FSharpList<GpuPart>>>(comp, gpuParts, obj.gpuParts))
                          {
                            // The fields not checked above are handled by EqualsDiskFields with
                            // the same comparer; its answer becomes the overall result.
                            return EqualsDiskFields(this, obj, comp, null);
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
        return false;
      }

      public bool Equals(object obj, IEqualityComparer comp)
      {
        // Uses 'as' instead of a cast, so an argument of another type returns false rather than
        // throwing as CompareTo(object) does.
        SystemInfo other = obj as SystemInfo;
        if (other != null)
        {
          return Equals(other, comp);
        }
        return false;
      }

      public string ToCsvHeaders()
      {
        // The header choice follows the same test that ToCsv uses to decide whether to append the
        // identifier columns, keeping header and row widths in step.
        if (SystemIdentifier != null)
        {
          return StringTable.LookupString(-1293362823);
        }
        return StringTable.LookupString(-1293362999);
      }

      /// <summary>
      /// This method convert the values from the Renvato program to one long row (in .csv format) for data output.
      /// </summary>
      public string ToCsv()
      {
        // The column filled from partStrings.Npu becomes an empty string when that option is None.
        string cpuSpeedText = partStrings.Npu != null ? partStrings.Npu.Value : string.Empty;

        // TryFind returns the first GPU part accepted by GpuPartFilter, or null when none matches.
        // A missing gpuParts list skips the search.
        FSharpOption<GpuPart> gpuPart = gpuParts != null
          ? ListModule.TryFind<GpuPart>(new GpuPartFilter(this), gpuParts.Value)
          : null;
        // When no GPU part is found, the memory column is written as 0 rather than left empty.
        int gpuMemoryMib = gpuPart != null ? gpuPart.Value.MemorySize : 0;

        // When the physical or logical core count is unknown, the code falls back to cpuProcessorCount, so
        // the column is never empty.
        int physicalCoreCount = cpuCoreCount != null ? cpuCoreCount.Value : cpuProcessorCount;
        int logicalCoreCount = cpuThreadCount != null ? cpuThreadCount.Value : cpuProcessorCount;

        string virtualText;
        // When virtualization is unknown the column stays empty; otherwise one of two table
        // strings is chosen from VirtualMachineFlag.
        if (virtualization != null)
        {
          virtualText = virtualization.Value.VirtualMachineFlag ? StringTable.LookupString(-1293203729) : StringTable.LookupString(-1293270031);
        }
        else
        {
          virtualText = string.Empty;
        }

        string vmVendorText;
        // Three cases: a known vendor is converted to text, a flagged virtual machine with no
        // vendor gets a fallback table string, and anything else is empty.
        if (virtualization != null && virtualization.Value.Vendor != null)
        {
          vmVendorText = VirtualizationTypes.vmVendorToString(virtualization.Value.Vendor.Value);
        }
        else if (virtualization != null && virtualization.Value.VirtualMachineFlag)
        {
          vmVendorText = StringTable.LookupString(-1293239290);
        }
        else
        {
          vmVendorText = string.Empty;
        }

        string vdiText;
        // Same rule as the virtualization column, keyed on IsRemoteSession.
        if (vdiSession != null)
        {
          vdiText = vdiSession.Value.IsRemoteSession ? StringTable.LookupString(-1293203729) : StringTable.LookupString(-1293270031);
        }
        else
        {
          vdiText = string.Empty;
        }

        string vdiVendorText;
        // Same three-way choice as the VM vendor column: a named vendor, a fallback string for a
        // remote session with no vendor, or empty.
        if (vdiSession != null && vdiSession.Value.Vendor != null)
        {
          vdiVendorText = VirtualizationTypes.vdiVendorToString(vdiSession.Value.Vendor.Value);
        }
        else if (vdiSession != null && vdiSession.Value.IsRemoteSession)
        {
          vdiVendorText = StringTable.LookupString(-1293239290);
        }
        else
        {
          vdiVendorText = string.Empty;
        }

        // Fills a string-table format with fourteen values in a fixed order. Reordering this array
        // changes the column order and must be matched in the header text.
        string result = PrintfModule.PrintFormatToStringThen<string>(new PrintfFormat<string, Unit, string, string, Tuple<Architecture, string, string, int, int, string, string, Tuple<int, string, string, string, string, string, string>>>(StringTable.LookupString(-1293362256), new object[] { Architecture2, os, partStrings.Cpu, physicalCoreCount, logicalCoreCount, cpuSpeedText, partStrings.Gpu, gpuMemoryMib, partStrings.Memory, partStrings.Storage, virtualText, vmVendorText, vdiText, vdiVendorText }, null));

        // With a system identifier present, four more columns are appended after the base row.
        // Each is empty when its option is None, so the column count stays fixed.
        if (SystemIdentifier != null)
        {
          SystemId systemId = SystemIdentifier.Value;
          string serial = systemId.systemSerial != null ? systemId.systemSerial.Value : string.Empty;
          string smbiosUuid = systemId.systemSmbiosUuid != null ? systemId.systemSmbiosUuid.Value : string.Empty;
          string hostname = systemId.systemHostname != null ? systemId.systemHostname.Value : string.Empty;
          string user = systemId.systemUser != null ? systemId.systemUser.Value : string.Empty;
          // The second format takes the base row as its first argument, so the identifier values
          // always come after it.
          return PrintfModule.PrintFormatToStringThen<string>(new PrintfFormat<string, Unit, string, string, Tuple<string, string, string, string, string>>(StringTable.LookupString(-1293362288), new object[] { result, serial, smbiosUuid, hostname, user }, null));
        }
        // Without an identifier the base row is returned alone, which matches the shorter header
        // from ToCsvHeaders.
        return result;
      }
    }
  }
}
