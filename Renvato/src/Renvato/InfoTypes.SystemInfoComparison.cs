/*
 * Orders and equates two InfoTypes.SystemInfo records field by field through chains of static
 * helpers. Each helper checks a fixed group of fields and passes both records to the next helper
 * only while every field so far is equal. One ordering chain starts at CompareDiskFields, uses
 * F#'s default GenericComparer and ends in CompareSystemInfoPrimitives. The other starts at
 * CompareDiskFieldsWithComparer and carries a caller's IComparer through the status, network,
 * security and virtualization fields down to gpuCount. Equality runs either from EqualsDiskFields
 * with a caller's IEqualityComparer, or from EqualsNetworkFieldsDirect in F# equivalence-relation
 * mode. Ordering helpers return the first nonzero result, so the order of checks is the sort
 * priority, and equality helpers return false at the first mismatch.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using Microsoft.FSharp.Collections;
using Microsoft.FSharp.Core;

namespace Renvato
{
  public static partial class InfoTypes
  {
    /// <summary>
    /// Orders two records by memorySize, memoryType, memoryTypeInferred and isUnifiedMemory, in
    /// that order, using LanguagePrimitives.GenericComparer instead of a supplied comparer. It is
    /// the last helper of the default chain (CompareDiskFields, then CompareCacheFields, then
    /// this). On a full tie it returns whatever CompareSystemInfoPrimitives gives. Callers pass
    /// null for the unit parameter, which is how F# passes the unit value.
    /// </summary>
    internal static int CompareBaseFields(InfoTypes.SystemInfo @this, InfoTypes.SystemInfo obj, Unit unitVar)
    {
      int num = @this.memorySize;
      int num1 = obj.memorySize;
      // Sign-only comparison that yields -1, 0 or 1 and, unlike num - num1, cannot overflow. For
      // memorySize int.MinValue against 1, subtraction would wrap to a large positive number and
      // sort the records the wrong way, while this expression gives 0 - 1 = -1.
      int num2 = ((num > num1 ? 1 : 0) - (num < num1 ? 1 : 0));
      // Any nonzero result settles the order at once. Only 0 moves on to the next field; the same
      // pattern repeats at every step below.
      if (num2 < 0)
      {
        return num2;
      }
      else
      {
        if (num2 > 0)
        {
          return num2;
        }
        else
        {
          // F# structural comparison of optional strings puts None before any Some. Two Some
          // values compare their strings ordinally, so a None memoryType sorts ahead of every
          // known type.
          num2 = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic<FSharpOption<string>>(LanguagePrimitives.GenericComparer, @this.memoryType, obj.memoryType);
          int num3 = num2;
          if (num3 < 0)
          {
            return num3;
          }
          else
          {
            if (num3 > 0)
            {
              return num3;
            }
            else
            {
              // The booleans become 0 or 1 and are subtracted, so false sorts before true. For
              // example, this false against obj true gives 0 - 1 = -1.
              int num4 = (@this.memoryTypeInferred ? 1 : 0);
              bool flag = obj.memoryTypeInferred;
              int num5 = num4 - (flag ? 1 : 0);
              if (num5 < 0)
              {
                return num5;
              }
              else
              {
                if (num5 > 0)
                {
                  return num5;
                }
                else
                {
                  // isUnifiedMemory is an optional bool, so the order is None, then Some false,
                  // then Some true.
                  int num6 = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic<FSharpOption<bool>>(LanguagePrimitives.GenericComparer, @this.isUnifiedMemory, obj.isUnifiedMemory);
                  int num7 = num6;
                  if (num7 < 0)
                  {
                    return num7;
                  }
                  else
                  {
                    if (num7 > 0)
                    {
                      return num7;
                    }
                    else
                    {
                      // Every field checked in this chain so far is equal, so the result of
                      // CompareSystemInfoPrimitives is returned unchanged as the final order.
                      return InfoTypes.CompareSystemInfoPrimitives(@this, obj, null);
                    }
                  }
                }
              }
            }
          }
        }
      }
    }

    /// <summary>
    /// Default-comparer step for the CPU group: cpuProcessorCount, then cpuTopology, cpuCacheLevels
    /// and cpuFeatures. On a tie it continues into CompareBaseFields, so memory fields only matter
    /// when all of these match.
    /// </summary>
    internal static int CompareCacheFields(InfoTypes.SystemInfo @this, InfoTypes.SystemInfo obj, Unit unitVar)
    {
      int num;
      int num1 = @this.cpuProcessorCount;
      int num2 = obj.cpuProcessorCount;
      // Same overflow-free sign comparison as for memorySize. For example, 8 processors against 4
      // gives 1 - 0 = 1.
      num = ((num1 > num2 ? 1 : 0) - (num1 < num2 ? 1 : 0));
      if (num < 0)
      {
        return num;
      }
      else
      {
        if (num > 0)
        {
          return num;
        }
        else
        {
          // cpuTopology is optional, so a record with no topology sorts before one that has any.
          int num3 = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic<FSharpOption<string>>(LanguagePrimitives.GenericComparer, @this.cpuTopology, obj.cpuTopology);
          int num4 = num3;
          if (num4 < 0)
          {
            return num4;
          }
          else
          {
            if (num4 > 0)
            {
              return num4;
            }
            else
            {
              // For the optional list of cache levels, None comes first. Two Some lists compare
              // element by element, and a list that is a prefix of the other sorts first, so one
              // level sorts before the same level followed by another.
              int num5 = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic<FSharpOption<FSharpList<InfoTypes.CacheLevel>>>(LanguagePrimitives.GenericComparer, @this.cpuCacheLevels, obj.cpuCacheLevels);
              int num6 = num5;
              if (num6 < 0)
              {
                return num6;
              }
              else
              {
                if (num6 > 0)
                {
                  return num6;
                }
                else
                {
                  // cpuFeatures is compared through its own structural comparison, using the
                  // default GenericComparer.
                  int num7 = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic<FSharpOption<InfoTypes.CpuFeatures>>(LanguagePrimitives.GenericComparer, @this.cpuFeatures, obj.cpuFeatures);
                  int num8 = num7;
                  if (num8 < 0)
                  {
                    return num8;
                  }
                  else
                  {
                    if (num8 > 0)
                    {
                      return num8;
                    }
                    else
                    {
                      // All four CPU fields tie, so the memory fields decide next.
                      return InfoTypes.CompareBaseFields(@this, obj, null);
                    }
                  }
                }
              }
            }
          }
        }
      }
    }

    /// <summary>
    /// Entry point of the default-comparer ordering. It ranks by osBuild, then cpuClock,
    /// cpuThreadCount and cpuCoreCount, and on a tie continues into CompareCacheFields and
    /// CompareBaseFields. None of these helpers reads os or storageParts.
    /// </summary>
    internal static int CompareDiskFields(InfoTypes.SystemInfo @this, InfoTypes.SystemInfo obj, Unit unitVar)
    {
      // An absent osBuild sorts before any present one; two present builds compare as strings, not
      // as numbers, so "10" sorts before "9".
      int num = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic<FSharpOption<string>>(LanguagePrimitives.GenericComparer, @this.osBuild, obj.osBuild);
      int num1 = num;
      if (num1 < 0)
      {
        return num1;
      }
      else
      {
        if (num1 > 0)
        {
          return num1;
        }
        else
        {
          int num2;
          int num3 = @this.cpuClock;
          int num4 = obj.cpuClock;
          // cpuClock is a plain int, so the overflow-free sign comparison is used instead of the
          // option comparison used for the thread and core counts.
          num2 = ((num3 > num4 ? 1 : 0) - (num3 < num4 ? 1 : 0));
          if (num2 < 0)
          {
            return num2;
          }
          else
          {
            if (num2 > 0)
            {
              return num2;
            }
            else
            {
              // Optional thread count: None sorts before Some, and two Some values compare
              // numerically.
              int num5 = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic<FSharpOption<int>>(LanguagePrimitives.GenericComparer, @this.cpuThreadCount, obj.cpuThreadCount);
              int num6 = num5;
              if (num6 < 0)
              {
                return num6;
              }
              else
              {
                if (num6 > 0)
                {
                  return num6;
                }
                else
                {
                  int num7 = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic<FSharpOption<int>>(LanguagePrimitives.GenericComparer, @this.cpuCoreCount, obj.cpuCoreCount);
                  int num8 = num7;
                  if (num8 < 0)
                  {
                    return num8;
                  }
                  else
                  {
                    if (num8 > 0)
                    {
                      return num8;
                    }
                    else
                    {
                      // Clock, thread and core counts all tie, so the CPU cache group is checked
                      // next.
                      return InfoTypes.CompareCacheFields(@this, obj, null);
                    }
                  }
                }
              }
            }
          }
        }
      }
    }

    /// <summary>
    /// Last helper of the comparer chain. It compares virtualization, vdiSession, storageType,
    /// gpuMemorySize and gpuCount, and every comparison uses the caller's comp rather than the
    /// default comparer.
    /// </summary>
    internal static int CompareVirtualizationFields(IComparer comp, InfoTypes.SystemInfo @this, InfoTypes.SystemInfo objTemp, Unit unitVar)
    {
      // comp is handed to the generic comparison, so it also applies inside the nested
      // VirtualizationInfo values, not only at this level.
      int num = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic<FSharpOption<VirtualizationTypes.VirtualizationInfo>>(comp, @this.virtualization, objTemp.virtualization);
      int num1 = num;
      if (num1 < 0)
      {
        return num1;
      }
      else
      {
        if (num1 > 0)
        {
          return num1;
        }
        else
        {
          int num2 = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic<FSharpOption<VirtualizationTypes.VdiSessionInfo>>(comp, @this.vdiSession, objTemp.vdiSession);
          int num3 = num2;
          if (num3 < 0)
          {
            return num3;
          }
          else
          {
            if (num3 > 0)
            {
              return num3;
            }
            else
            {
              int num4 = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic<FSharpOption<string>>(comp, @this.storageType, objTemp.storageType);
              int num5 = num4;
              if (num5 < 0)
              {
                return num5;
              }
              else
              {
                if (num5 > 0)
                {
                  return num5;
                }
                else
                {
                  int num6 = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic<FSharpOption<int>>(comp, @this.gpuMemorySize, objTemp.gpuMemorySize);
                  int num7 = num6;
                  if (num7 < 0)
                  {
                    return num7;
                  }
                  else
                  {
                    if (num7 > 0)
                    {
                      return num7;
                    }
                    else
                    {
                      // Last field: its result is returned directly. A 0 here therefore means the
                      // two records tie on every field the comparer chain reads.
                      return LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic<FSharpOption<int>>(comp, @this.gpuCount, objTemp.gpuCount);
                    }
                  }
                }
              }
            }
          }
        }
      }
    }

    /// <summary>
    /// Continues the comparer chain after macSecurity, whose result arrives as n. Only a positive n
    /// is returned here, so a caller must return a negative n itself, as CompareNetworkFields does
    /// before calling. When n is 0 the comparison goes on through osExtended, memoryInfo,
    /// patchesDigest and rsrState, then on to CompareVirtualizationFields.
    /// </summary>
    internal static int CompareSecurityFields(IComparer comp, InfoTypes.SystemInfo @this, InfoTypes.SystemInfo objTemp, int n, Unit unitVar)
    {
      // A positive macSecurity result already decides the order. The negative case was returned by
      // the caller, so only 0 goes past this point.
      if (n > 0)
      {
        return n;
      }
      else
      {
        // With macSecurity tied, the optional extended OS details are compared next, with None
        // before Some.
        int num = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic<FSharpOption<InfoTypes.OsExtended>>(comp, @this.osExtended, objTemp.osExtended);
        int num1 = num;
        if (num1 < 0)
        {
          return num1;
        }
        else
        {
          if (num1 > 0)
          {
            return num1;
          }
          else
          {
            int num2 = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic<FSharpOption<InfoTypes.MemoryInfo>>(comp, @this.memoryInfo, objTemp.memoryInfo);
            int num3 = num2;
            if (num3 < 0)
            {
              return num3;
            }
            else
            {
              if (num3 > 0)
              {
                return num3;
              }
              else
              {
                int num4 = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic<FSharpOption<InfoTypes.PatchesDigest>>(comp, @this.patchesDigest, objTemp.patchesDigest);
                int num5 = num4;
                if (num5 < 0)
                {
                  return num5;
                }
                else
                {
                  if (num5 > 0)
                  {
                    return num5;
                  }
                  else
                  {
                    // rsrState is an optional string: None first, then the strings in ordinal
                    // order.
                    int num6 = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic<FSharpOption<string>>(comp, @this.rsrState, objTemp.rsrState);
                    int num7 = num6;
                    if (num7 < 0)
                    {
                      return num7;
                    }
                    else
                    {
                      if (num7 > 0)
                      {
                        return num7;
                      }
                      else
                      {
                        // All security fields tie, so the virtualization and GPU fields give the
                        // final result.
                        return InfoTypes.CompareVirtualizationFields(comp, @this, objTemp, null);
                      }
                    }
                  }
                }
              }
            }
          }
        }
      }
    }

    /// <summary>
    /// Comparer-chain step for networking and device security. It compares networkAdapters,
    /// diagnostics, bootIntegrity, endpointSecurity and macSecurity, then hands the macSecurity
    /// result to CompareSecurityFields.
    /// </summary>
    internal static int CompareNetworkFields(IComparer comp, InfoTypes.SystemInfo @this, InfoTypes.SystemInfo objTemp, Unit unitVar)
    {
      FSharpList<InfoTypes.NetworkAdapter> networkAdapters = @this.networkAdapters;
      FSharpList<InfoTypes.NetworkAdapter> nAdapters = objTemp.networkAdapters;
      // networkAdapters is a plain list, not an option, so the list's own comparison is called on
      // this record's list, passing comp. Lists compare element by element, and a shorter list
      // that is a prefix of the longer one sorts first.
      int num = networkAdapters.CompareTo(nAdapters, comp);
      int num1 = num;
      if (num1 < 0)
      {
        return num1;
      }
      else
      {
        if (num1 > 0)
        {
          return num1;
        }
        else
        {
          // diagnostics is optional: a record without diagnostics sorts before one with them.
          int num2 = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic<FSharpOption<InfoTypes.Diagnostics>>(comp, @this.diagnostics, objTemp.diagnostics);
          int num3 = num2;
          if (num3 < 0)
          {
            return num3;
          }
          else
          {
            if (num3 > 0)
            {
              return num3;
            }
            else
            {
              int num4 = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic<FSharpOption<InfoTypes.BootIntegrity>>(comp, @this.bootIntegrity, objTemp.bootIntegrity);
              int num5 = num4;
              if (num5 < 0)
              {
                return num5;
              }
              else
              {
                if (num5 > 0)
                {
                  return num5;
                }
                else
                {
                  int num6 = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic<FSharpOption<InfoTypes.EndpointSecurity>>(comp, @this.endpointSecurity, objTemp.endpointSecurity);
                  int num7 = num6;
                  if (num7 < 0)
                  {
                    return num7;
                  }
                  else
                  {
                    if (num7 > 0)
                    {
                      return num7;
                    }
                    else
                    {
                      int num8 = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic<FSharpOption<InfoTypes.MacSecurity>>(comp, @this.macSecurity, objTemp.macSecurity);
                      // Only the negative macSecurity result is returned here. A positive result
                      // or 0 is passed on as n, and CompareSecurityFields returns the positive one
                      // and continues on 0.
                      if (num8 < 0)
                      {
                        return num8;
                      }
                      return InfoTypes.CompareSecurityFields(comp, @this, objTemp, num8, null);
                    }
                  }
                }
              }
            }
          }
        }
      }
    }

    /// <summary>
    /// Comparer-chain step for memory status. It ranks by the optional eccSupported, then the plain
    /// ints pagefileConfiguredMb, pagefileUsedPeakMb and swapTotalMb, and on a tie continues into
    /// CompareNetworkFields.
    /// </summary>
    internal static int CompareStatusFields(IComparer comp, InfoTypes.SystemInfo @this, InfoTypes.SystemInfo objTemp, Unit unitVar)
    {
      // Optional bool, so the order is None, then Some false, then Some true.
      int num = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic<FSharpOption<bool>>(comp, @this.eccSupported, objTemp.eccSupported);
      int num1 = num;
      if (num1 < 0)
      {
        return num1;
      }
      else
      {
        if (num1 > 0)
        {
          return num1;
        }
        else
        {
          int num2 = @this.pagefileConfiguredMb;
          int num3 = objTemp.pagefileConfiguredMb;
          // Sign comparison of the configured page file sizes in MB. For example, 4096 against
          // 8192 gives 0 - 1 = -1.
          int num4 = ((num2 > num3 ? 1 : 0) - (num2 < num3 ? 1 : 0));
          if (num4 < 0)
          {
            return num4;
          }
          else
          {
            if (num4 > 0)
            {
              return num4;
            }
            else
            {
              // The locals are reused: from here num3 holds this record's pagefileUsedPeakMb and
              // num2 holds the sign result, so the names no longer match those of the step above.
              num3 = @this.pagefileUsedPeakMb;
              int num5 = objTemp.pagefileUsedPeakMb;
              num2 = ((num3 > num5 ? 1 : 0) - (num3 < num5 ? 1 : 0));
              if (num2 < 0)
              {
                return num2;
              }
              else
              {
                if (num2 > 0)
                {
                  return num2;
                }
                else
                {
                  // Reused again: num5 holds this record's swapTotalMb and num3 holds the result
                  // for this step.
                  num5 = @this.swapTotalMb;
                  int num6 = objTemp.swapTotalMb;
                  num3 = ((num5 > num6 ? 1 : 0) - (num5 < num6 ? 1 : 0));
                  if (num3 < 0)
                  {
                    return num3;
                  }
                  else
                  {
                    if (num3 > 0)
                    {
                      return num3;
                    }
                    else
                    {
                      // Status fields tie, so network adapters and the device security fields are
                      // ranked next.
                      return InfoTypes.CompareNetworkFields(comp, @this, objTemp, null);
                    }
                  }
                }
              }
            }
          }
        }
      }
    }

    /// <summary>
    /// Same four memory fields, in the same order, as CompareBaseFields, but compared through comp.
    /// This is where the two chains part: a tie here continues into CompareStatusFields instead of
    /// CompareSystemInfoPrimitives.
    /// </summary>
    internal static int CompareBaseFieldsWithComparer(IComparer comp, InfoTypes.SystemInfo @this, InfoTypes.SystemInfo objTemp, Unit unitVar)
    {
      int num = @this.memorySize;
      int num1 = objTemp.memorySize;
      int num2 = ((num > num1 ? 1 : 0) - (num < num1 ? 1 : 0));
      if (num2 < 0)
      {
        return num2;
      }
      else
      {
        if (num2 > 0)
        {
          return num2;
        }
        else
        {
          // num1 is reused to hold the memoryType comparison result, no longer objTemp's
          // memorySize.
          num1 = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic<FSharpOption<string>>(comp, @this.memoryType, objTemp.memoryType);
          int num3 = num1;
          if (num3 < 0)
          {
            return num3;
          }
          else
          {
            if (num3 > 0)
            {
              return num3;
            }
            else
            {
              // false sorts before true: this true against objTemp false gives 1 - 0 = 1.
              int num4 = (@this.memoryTypeInferred ? 1 : 0);
              bool flag = objTemp.memoryTypeInferred;
              int num5 = num4 - (flag ? 1 : 0);
              if (num5 < 0)
              {
                return num5;
              }
              else
              {
                if (num5 > 0)
                {
                  return num5;
                }
                else
                {
                  int num6 = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic<FSharpOption<bool>>(comp, @this.isUnifiedMemory, objTemp.isUnifiedMemory);
                  int num7 = num6;
                  if (num7 < 0)
                  {
                    return num7;
                  }
                  else
                  {
                    if (num7 > 0)
                    {
                      return num7;
                    }
                    else
                    {
                      // All memory fields tie, so the page file, swap and ECC fields are compared
                      // next.
                      return InfoTypes.CompareStatusFields(comp, @this, objTemp, null);
                    }
                  }
                }
              }
            }
          }
        }
      }
    }

    /// <summary>
    /// Comparer version of the CPU group: cpuProcessorCount, cpuTopology, cpuCacheLevels and
    /// cpuFeatures. On a tie it continues into CompareBaseFieldsWithComparer.
    /// </summary>
    internal static int CompareCacheFieldsWithComparer(IComparer comp, InfoTypes.SystemInfo @this, InfoTypes.SystemInfo objTemp, Unit unitVar)
    {
      int num;
      int num1 = @this.cpuProcessorCount;
      int num2 = objTemp.cpuProcessorCount;
      num = ((num1 > num2 ? 1 : 0) - (num1 < num2 ? 1 : 0));
      if (num < 0)
      {
        return num;
      }
      else
      {
        if (num > 0)
        {
          return num;
        }
        else
        {
          // num2 is reused for the cpuTopology result, no longer objTemp's processor count.
          num2 = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic<FSharpOption<string>>(comp, @this.cpuTopology, objTemp.cpuTopology);
          int num3 = num2;
          if (num3 < 0)
          {
            return num3;
          }
          else
          {
            if (num3 > 0)
            {
              return num3;
            }
            else
            {
              // num1 is reused for the cache-level list result. Within a Some list, comp decides
              // the order of the individual CacheLevel entries.
              num1 = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic<FSharpOption<FSharpList<InfoTypes.CacheLevel>>>(comp, @this.cpuCacheLevels, objTemp.cpuCacheLevels);
              int num4 = num1;
              if (num4 < 0)
              {
                return num4;
              }
              else
              {
                if (num4 > 0)
                {
                  return num4;
                }
                else
                {
                  int num5 = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic<FSharpOption<InfoTypes.CpuFeatures>>(comp, @this.cpuFeatures, objTemp.cpuFeatures);
                  int num6 = num5;
                  if (num6 < 0)
                  {
                    return num6;
                  }
                  else
                  {
                    if (num6 > 0)
                    {
                      return num6;
                    }
                    else
                    {
                      return InfoTypes.CompareBaseFieldsWithComparer(comp, @this, objTemp, null);
                    }
                  }
                }
              }
            }
          }
        }
      }
    }

    /// <summary>
    /// Entry point of the comparer ordering. The full priority is osBuild, cpuClock,
    /// cpuThreadCount, cpuCoreCount, cpuProcessorCount, cpuTopology, cpuCacheLevels, cpuFeatures,
    /// memorySize, memoryType, memoryTypeInferred, isUnifiedMemory, eccSupported,
    /// pagefileConfiguredMb, pagefileUsedPeakMb, swapTotalMb, networkAdapters, diagnostics,
    /// bootIntegrity, endpointSecurity, macSecurity, osExtended, memoryInfo, patchesDigest,
    /// rsrState, virtualization, vdiSession, storageType, gpuMemorySize, gpuCount. Reordering
    /// helpers or steps changes how records sort.
    /// </summary>
    internal static int CompareDiskFieldsWithComparer(IComparer comp, InfoTypes.SystemInfo @this, InfoTypes.SystemInfo objTemp, Unit unitVar)
    {
      int num = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic<FSharpOption<string>>(comp, @this.osBuild, objTemp.osBuild);
      int num1 = num;
      if (num1 < 0)
      {
        return num1;
      }
      else
      {
        if (num1 > 0)
        {
          return num1;
        }
        else
        {
          int num2;
          int num3 = @this.cpuClock;
          int num4 = objTemp.cpuClock;
          // Overflow-free sign comparison of the clock values, the same idiom as in the other
          // helpers.
          num2 = ((num3 > num4 ? 1 : 0) - (num3 < num4 ? 1 : 0));
          if (num2 < 0)
          {
            return num2;
          }
          else
          {
            if (num2 > 0)
            {
              return num2;
            }
            else
            {
              int num5 = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic<FSharpOption<int>>(comp, @this.cpuThreadCount, objTemp.cpuThreadCount);
              int num6 = num5;
              if (num6 < 0)
              {
                return num6;
              }
              else
              {
                if (num6 > 0)
                {
                  return num6;
                }
                else
                {
                  int num7 = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic<FSharpOption<int>>(comp, @this.cpuCoreCount, objTemp.cpuCoreCount);
                  int num8 = num7;
                  if (num8 < 0)
                  {
                    return num8;
                  }
                  else
                  {
                    if (num8 > 0)
                    {
                      return num8;
                    }
                    else
                    {
                      // OS build and CPU counts tie, so the rest of the CPU group is compared
                      // next.
                      return InfoTypes.CompareCacheFieldsWithComparer(comp, @this, objTemp, null);
                    }
                  }
                }
              }
            }
          }
        }
      }
    }

    /// <summary>
    /// Last helper of the comparer-based equality chain. It requires equal memoryInfo,
    /// patchesDigest, rsrState, virtualization, vdiSession, storageType, gpuMemorySize and
    /// gpuCount, each checked through comp. The first mismatch returns false.
    /// </summary>
    internal static bool EqualsSecurityFields(InfoTypes.SystemInfo @this, InfoTypes.SystemInfo obj, IEqualityComparer comp, Unit unitVar)
    {
      // Option equality: None equals only None, and two Some values are equal when their contents
      // are equal under comp.
      if (LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic<FSharpOption<InfoTypes.MemoryInfo>>(comp, @this.memoryInfo, obj.memoryInfo))
      {
        if (LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic<FSharpOption<InfoTypes.PatchesDigest>>(comp, @this.patchesDigest, obj.patchesDigest))
        {
          if (LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic<FSharpOption<string>>(comp, @this.rsrState, obj.rsrState))
          {
            if (LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic<FSharpOption<VirtualizationTypes.VirtualizationInfo>>(comp, @this.virtualization, obj.virtualization))
            {
              if (LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic<FSharpOption<VirtualizationTypes.VdiSessionInfo>>(comp, @this.vdiSession, obj.vdiSession))
              {
                if (LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic<FSharpOption<string>>(comp, @this.storageType, obj.storageType))
                {
                  if (LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic<FSharpOption<int>>(comp, @this.gpuMemorySize, obj.gpuMemorySize))
                  {
                    // The gpuCount result is the chain's final answer: true only if every field
                    // checked from EqualsDiskFields on has matched.
                    return LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic<FSharpOption<int>>(comp, @this.gpuCount, obj.gpuCount);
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
          return false;
        }
      }
      else
      {
        return false;
      }
    }

    /// <summary>
    /// Equality step covering pagefileUsedPeakMb, swapTotalMb, networkAdapters, diagnostics,
    /// bootIntegrity, endpointSecurity, macSecurity and osExtended. It then continues into
    /// EqualsSecurityFields.
    /// </summary>
    internal static bool EqualsNetworkFields(InfoTypes.SystemInfo @this, InfoTypes.SystemInfo obj, IEqualityComparer comp, Unit unitVar)
    {
      // Plain ints are compared with == directly, since no comparer can change their equality.
      if (@this.pagefileUsedPeakMb == obj.pagefileUsedPeakMb)
      {
        if (@this.swapTotalMb == obj.swapTotalMb)
        {
          FSharpList<InfoTypes.NetworkAdapter> networkAdapters = @this.networkAdapters;
          FSharpList<InfoTypes.NetworkAdapter> nAdapters = obj.networkAdapters;
          // List equality needs the same length and each pair of adapters equal under comp. The
          // call is made on this record's list.
          if (networkAdapters.Equals(nAdapters, comp))
          {
            if (LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic<FSharpOption<InfoTypes.Diagnostics>>(comp, @this.diagnostics, obj.diagnostics))
            {
              if (LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic<FSharpOption<InfoTypes.BootIntegrity>>(comp, @this.bootIntegrity, obj.bootIntegrity))
              {
                if (LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic<FSharpOption<InfoTypes.EndpointSecurity>>(comp, @this.endpointSecurity, obj.endpointSecurity))
                {
                  if (LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic<FSharpOption<InfoTypes.MacSecurity>>(comp, @this.macSecurity, obj.macSecurity))
                  {
                    if (LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic<FSharpOption<InfoTypes.OsExtended>>(comp, @this.osExtended, obj.osExtended))
                    {
                      // osExtended is checked here, while the comparer ordering checks it in
                      // CompareSecurityFields. The field set matches, but the grouping differs
                      // between the equality and ordering helpers.
                      return InfoTypes.EqualsSecurityFields(@this, obj, comp, null);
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
    /// Equality step for cpuCacheLevels, cpuFeatures, memorySize, memoryType, memoryTypeInferred,
    /// isUnifiedMemory, eccSupported and pagefileConfiguredMb, in that order. If all match it
    /// continues into EqualsNetworkFields.
    /// </summary>
    internal static bool EqualsIdentityFields(InfoTypes.SystemInfo @this, InfoTypes.SystemInfo obj, IEqualityComparer comp, Unit unitVar)
    {
      // Optional cache-level lists are equal when both are None, or both are Some lists of the
      // same length with pairwise equal levels.
      if (LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic<FSharpOption<FSharpList<InfoTypes.CacheLevel>>>(comp, @this.cpuCacheLevels, obj.cpuCacheLevels))
      {
        if (LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic<FSharpOption<InfoTypes.CpuFeatures>>(comp, @this.cpuFeatures, obj.cpuFeatures))
        {
          if (@this.memorySize == obj.memorySize)
          {
            if (LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic<FSharpOption<string>>(comp, @this.memoryType, obj.memoryType))
            {
              // memoryTypeInferred is a plain bool, so it is compared directly.
              if (@this.memoryTypeInferred == obj.memoryTypeInferred)
              {
                if (LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic<FSharpOption<bool>>(comp, @this.isUnifiedMemory, obj.isUnifiedMemory))
                {
                  if (LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic<FSharpOption<bool>>(comp, @this.eccSupported, obj.eccSupported))
                  {
                    if (@this.pagefileConfiguredMb == obj.pagefileConfiguredMb)
                    {
                      return InfoTypes.EqualsNetworkFields(@this, obj, comp, null);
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
    /// Entry point of the comparer-based equality. It starts with storageParts and os, which no
    /// ordering helper in this file reads, then checks osBuild, cpuClock, cpuThreadCount,
    /// cpuCoreCount, cpuProcessorCount and cpuTopology before continuing into EqualsIdentityFields.
    /// </summary>
    internal static bool EqualsDiskFields(InfoTypes.SystemInfo @this, InfoTypes.SystemInfo obj, IEqualityComparer comp, Unit unitVar)
    {
      if (LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic<FSharpOption<FSharpList<InfoTypes.StoragePart>>>(comp, @this.storageParts, obj.storageParts))
      {
        // os is a plain string checked with the static string.Equals: ordinal, case-sensitive,
        // with two nulls counted as equal. comp is not used for it.
        if (string.Equals(@this.os, obj.os))
        {
          if (LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic<FSharpOption<string>>(comp, @this.osBuild, obj.osBuild))
          {
            if (@this.cpuClock == obj.cpuClock)
            {
              if (LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic<FSharpOption<int>>(comp, @this.cpuThreadCount, obj.cpuThreadCount))
              {
                if (LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic<FSharpOption<int>>(comp, @this.cpuCoreCount, obj.cpuCoreCount))
                {
                  if (@this.cpuProcessorCount == obj.cpuProcessorCount)
                  {
                    if (LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic<FSharpOption<string>>(comp, @this.cpuTopology, obj.cpuTopology))
                    {
                      // Disk, OS and CPU fields all match, so the cache, memory and page file
                      // fields are checked next.
                      return InfoTypes.EqualsIdentityFields(@this, obj, comp, null);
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
    /// Second half of the comparer-free equality chain. It checks macSecurity, osExtended,
    /// memoryInfo, patchesDigest, rsrState, virtualization, vdiSession, storageType, gpuMemorySize
    /// and gpuCount with F# equality in equivalence-relation mode, and returns false at the first
    /// mismatch.
    /// </summary>
    internal static bool EqualsSecurityFieldsDirect(InfoTypes.SystemInfo @this, InfoTypes.SystemInfo obj, Unit unitVar)
    {
      // Equivalence-relation mode makes equality reflexive, so a floating-point NaN inside nested
      // values counts as equal to itself, unlike F#'s = operator.
      if (LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic<FSharpOption<InfoTypes.MacSecurity>>(@this.macSecurity, obj.macSecurity))
      {
        if (LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic<FSharpOption<InfoTypes.OsExtended>>(@this.osExtended, obj.osExtended))
        {
          if (LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic<FSharpOption<InfoTypes.MemoryInfo>>(@this.memoryInfo, obj.memoryInfo))
          {
            if (LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic<FSharpOption<InfoTypes.PatchesDigest>>(@this.patchesDigest, obj.patchesDigest))
            {
              if (LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic<FSharpOption<string>>(@this.rsrState, obj.rsrState))
              {
                if (LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic<FSharpOption<VirtualizationTypes.VirtualizationInfo>>(@this.virtualization, obj.virtualization))
                {
                  if (LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic<FSharpOption<VirtualizationTypes.VdiSessionInfo>>(@this.vdiSession, obj.vdiSession))
                  {
                    if (LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic<FSharpOption<string>>(@this.storageType, obj.storageType))
                    {
                      if (LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic<FSharpOption<int>>(@this.gpuMemorySize, obj.gpuMemorySize))
                      {
                        // Last field of the direct chain; its result is returned unchanged.
                        return LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic<FSharpOption<int>>(@this.gpuCount, obj.gpuCount);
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

    /// <summary>
    /// Entry point of the comparer-free equality. It starts at isUnifiedMemory and goes through
    /// eccSupported, the page file and swap sizes, networkAdapters, diagnostics, bootIntegrity and
    /// endpointSecurity, then continues into EqualsSecurityFieldsDirect. It reads none of the
    /// fields before isUnifiedMemory that EqualsDiskFields and EqualsIdentityFields check.
    /// </summary>
    internal static bool EqualsNetworkFieldsDirect(InfoTypes.SystemInfo @this, InfoTypes.SystemInfo obj, Unit unitVar)
    {
      // Option of bool in equivalence-relation mode: None equals only None, and two Some values
      // must hold the same bool.
      if (LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic<FSharpOption<bool>>(@this.isUnifiedMemory, obj.isUnifiedMemory))
      {
        if (LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic<FSharpOption<bool>>(@this.eccSupported, obj.eccSupported))
        {
          // The three MB sizes are plain ints, so they are compared with == in sequence.
          if (@this.pagefileConfiguredMb == obj.pagefileConfiguredMb)
          {
            if (@this.pagefileUsedPeakMb == obj.pagefileUsedPeakMb)
            {
              if (@this.swapTotalMb == obj.swapTotalMb)
              {
                // Here the adapter list goes through generic equality in equivalence-relation
                // mode, not through the list's Equals with a comparer as in EqualsNetworkFields.
                // Lengths and every pair of adapters must still match.
                if (LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic<FSharpList<InfoTypes.NetworkAdapter>>(@this.networkAdapters, obj.networkAdapters))
                {
                  if (LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic<FSharpOption<InfoTypes.Diagnostics>>(@this.diagnostics, obj.diagnostics))
                  {
                    if (LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic<FSharpOption<InfoTypes.BootIntegrity>>(@this.bootIntegrity, obj.bootIntegrity))
                    {
                      if (LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic<FSharpOption<InfoTypes.EndpointSecurity>>(@this.endpointSecurity, obj.endpointSecurity))
                      {
                        // macSecurity and osExtended are checked in EqualsSecurityFieldsDirect,
                        // not in this step, unlike in the comparer-based chain.
                        return InfoTypes.EqualsSecurityFieldsDirect(@this, obj, null);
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
  }
}
