/*
 * Supplies structural equality, ordering and hashing for report records: memory sections, graphics
 * adapters, storage SMART data and storage devices. Every comparison checks fields in a fixed
 * order and returns at the first difference, so earlier fields dominate the result. Adapter and
 * SMART orderings are split into a head method that handles the leading fields and then calls a
 * tail method for the rest. Most operations come in two forms: one uses F#'s default
 * GenericComparer or equivalence-relation equality, and a "With" form threads a caller-supplied
 * comparer into the option-field comparisons. Hashes fold per-field hashes with a shift-and-add
 * mix, and all methods are static and read only their arguments.
 */
using System;
using System.Collections.Generic;
using FSharpx.Collections;
using Microsoft.FSharp.Core;
using FSharp.Json;

namespace Renvato
{
  public static partial class TransientReportTypes
  {
    /// <summary>
    /// Tests two memory sections field by field and returns false at the first mismatch, so later
    /// fields are read only when every earlier one matched. Plain fields use ==, while option and
    /// array fields go through F# generic equality with equivalence-relation semantics. The unit
    /// argument is never read. Both sections are dereferenced without a null check, so neither may
    /// be null.
    /// </summary>
    internal static bool MemorySectionsEqual(MemorySection left, MemorySection right, Microsoft.FSharp.Core.Unit unit){
      if (left.capacityMb2 == right.capacityMb2)
        {
        // Two options are equal only when both are None, or both are Some with equal contents. A
        // None never matches a Some.
        if (Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic<FSharpOption<string>>(left.memoryKind, right.memoryKind))
          {
            if (left.kindInferred == right.kindInferred)
              {
              if (Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic<FSharpOption<bool>>(left.unifiedFlag, right.unifiedFlag))
                {
                  if (Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic<FSharpOption<bool>>(left.eccFlag, right.eccFlag))
                    {
                      if (left.pagefileAllocMb == right.pagefileAllocMb)
                        {
                          if (left.pagefilePeakMb == right.pagefilePeakMb)
                            {
                              if (left.swapCapacityMb == right.swapCapacityMb)
                                {
                                  // For two Some values, F# generic equality hands the contained
                                  // timing objects to that type's own equality.
                                  if (Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic<FSharpOption<MemoryTimings>>(left.timingData, right.timingData))
                                    {
                                      // Arrays compare structurally here. They must have equal
                                      // length and pairwise-equal elements at the same indices, so
                                      // the same modules in a different order do not match.
                                      return Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic<MemoryModule[]>(left.moduleList, right.moduleList);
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
    /// Tail of the adapter ordering. It compares metalVersion, the integrated flag, the
    /// unified-memory flag, the PCIe generation and the PCIe lane count, using F#'s default generic
    /// comparer. The first nonzero result is returned as it is, and the lane-count result is
    /// returned when all earlier fields tie. Zero therefore means all five fields compared equal.
    /// </summary>
    internal static int CompareAdapterOptions(GraphicsAdapter left, GraphicsAdapter right, Microsoft.FSharp.Core.Unit unit){
      // Under F# option ordering None sorts before any Some, so an adapter with no metalVersion
      // sorts ahead of one that has any value.
      int num1 = Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic<FSharpOption<string>>(Microsoft.FSharp.Core.LanguagePrimitives.GenericComparer, left.metalVersion, right.metalVersion);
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
        }
      // Once both sides are Some, false sorts before true. The full order is None, then Some
      // false, then Some true.
      int num2 = Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic<FSharpOption<bool>>(Microsoft.FSharp.Core.LanguagePrimitives.GenericComparer, left.isIntegratedValue, right.isIntegratedValue);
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
        }
      int num3 = Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic<FSharpOption<bool>>(Microsoft.FSharp.Core.LanguagePrimitives.GenericComparer, left.isUnifiedMemoryValue, right.isUnifiedMemoryValue);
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
        }
      // PCIe generation compares numerically inside the option: Some 3 against Some 4 gives a
      // negative result, and None precedes both.
      int num4 = Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic<FSharpOption<int>>(Microsoft.FSharp.Core.LanguagePrimitives.GenericComparer, left.pcieGenValue, right.pcieGenValue);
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
        }
      return Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic<FSharpOption<int>>(Microsoft.FSharp.Core.LanguagePrimitives.GenericComparer, left.pcieLanesValue, right.pcieLanesValue);
    }

    /// <summary>
    /// Full adapter ordering: ordinal name, then memory size, driver and metalFamily, and finally
    /// the five fields in CompareAdapterOptions. Because each step returns at the first difference,
    /// the name decides whenever it differs. "A" sorts before "B" whatever their memory sizes.
    /// Callers should test only the sign, since name and option results may have magnitudes other
    /// than 1.
    /// </summary>
    internal static int CompareGraphicsAdapters(GraphicsAdapter left, GraphicsAdapter right, Microsoft.FSharp.Core.Unit unit){
      // Ordinal comparison orders by UTF-16 code units, not by culture rules, so "Z" sorts before
      // "a". A null name sorts before any non-null name.
      int num1 = string.CompareOrdinal(left.nameValue, right.nameValue);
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
        }
      int num00;
      // Memory size is reduced to -1, 0 or 1 by explicit tests instead of subtraction, so the sign
      // stays correct even for values far apart in int range. For example, 8192 against 4096 gives
      // 1, and 4096 against 8192 gives -1.
      int num2 = left.memorySizeValue;
      int num3 = right.memorySizeValue;
      if (num2 > num3)
        {
        num00 = 1;
        }
      else
        {
        num00 = num2 < num3 ? -1 : 0;
        }

      int num4 = num00;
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
        }
      // num2 and num3 are reused here for the driver and metalFamily results. Their earlier
      // memory-size contents are no longer needed.
      num2 = Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic<FSharpOption<string>>(Microsoft.FSharp.Core.LanguagePrimitives.GenericComparer, left.driverValue, right.driverValue);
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
        }
      num3 = Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic<FSharpOption<string>>(Microsoft.FSharp.Core.LanguagePrimitives.GenericComparer, left.metalFamily, right.metalFamily);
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
        }
      // This is reached only when name, memory size, driver and metalFamily all tie, so the
      // remaining five fields break the tie.
      return CompareAdapterOptions(left, right, null);
    }

    /// <summary>
    /// Same field order and early-return rule as CompareAdapterOptions. The difference is that each
    /// option comparison passes the supplied comparer to F#'s generic comparison instead of the
    /// default one.
    /// </summary>
    internal static int CompareAdapterOptionsWith(System.Collections.IComparer comparer, GraphicsAdapter left, GraphicsAdapter right, Microsoft.FSharp.Core.Unit unit){
      int num1 = Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic<FSharpOption<string>>(comparer, left.metalVersion, right.metalVersion);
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
        }
      int num2 = Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic<FSharpOption<bool>>(comparer, left.isIntegratedValue, right.isIntegratedValue);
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
        }
      int num3 = Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic<FSharpOption<bool>>(comparer, left.isUnifiedMemoryValue, right.isUnifiedMemoryValue);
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
        }
      int num4 = Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic<FSharpOption<int>>(comparer, left.pcieGenValue, right.pcieGenValue);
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
        }
      return Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic<FSharpOption<int>>(comparer, left.pcieLanesValue, right.pcieLanesValue);
    }

    /// <summary>
    /// Comparer-aware form of CompareGraphicsAdapters with the same field order. When passed
    /// GenericComparer it makes exactly the same calls, so it gives the same order. The name and
    /// memory-size steps never consult the comparer.
    /// </summary>
    internal static int CompareGraphicsAdaptersWith(System.Collections.IComparer comparer, GraphicsAdapter left, GraphicsAdapter right, Microsoft.FSharp.Core.Unit unit){
      int num1 = string.CompareOrdinal(left.nameValue, right.nameValue);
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
        }
      int num00;
      int num2 = left.memorySizeValue;
      int num3 = right.memorySizeValue;
      if (num2 > num3)
        {
        num00 = 1;
        }
      else
        {
        num00 = num2 < num3 ? -1 : 0;
        }

      int num4 = num00;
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
        }
      // The comparer first applies to the driver option. Name and memory size have already been
      // settled without it.
      num2 = Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic<FSharpOption<string>>(comparer, left.driverValue, right.driverValue);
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
        }
      num3 = Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic<FSharpOption<string>>(comparer, left.metalFamily, right.metalFamily);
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
        }
      return CompareAdapterOptionsWith(comparer, left, right, null);
    }

    /// <summary>
    /// Starts from 0 and folds nine fields, PCIe lanes first and name last. Each step computes the
    /// constant plus the field hash plus (num &lt;&lt; 6) plus (num &gt;&gt; 2). The previous value
    /// is shifted into every step, so field order matters and swapping two fields changes the
    /// result. Additions wrap around in the default unchecked context instead of throwing.
    /// </summary>
    internal static int HashGraphicsAdapter(System.Collections.IEqualityComparer comparer, GraphicsAdapter adapter, Microsoft.FSharp.Core.Unit unit){
      int num = 0;
      // With num at 0 the shift terms vanish. After this first step num is -1640531527 plus the
      // hash of the lane-count option.
      num = (-1640531527 + (Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic<FSharpOption<int>>(comparer, adapter.pcieLanesValue) + ((num << 6) + (num >> 2))));
      num = (-1640531527 + (Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic<FSharpOption<int>>(comparer, adapter.pcieGenValue) + ((num << 6) + (num >> 2))));
      num = (-1640531527 + (Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic<FSharpOption<bool>>(comparer, adapter.isUnifiedMemoryValue) + ((num << 6) + (num >> 2))));
      num = (-1640531527 + (Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic<FSharpOption<bool>>(comparer, adapter.isIntegratedValue) + ((num << 6) + (num >> 2))));
      // This step and the next read metalVersionValue and metalFamilyValue.
      num = (-1640531527 + (Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic<FSharpOption<string>>(comparer, adapter.metalVersionValue) + ((num << 6) + (num >> 2))));
      num = (-1640531527 + (Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic<FSharpOption<string>>(comparer, adapter.metalFamilyValue) + ((num << 6) + (num >> 2))));
      num = (-1640531527 + (Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic<FSharpOption<string>>(comparer, adapter.driverValue) + ((num << 6) + (num >> 2))));
      // Memory size is used directly as its own hash contribution and does not pass through the
      // comparer.
      num = (-1640531527 + (adapter.memorySizeValue + ((num << 6) + (num >> 2))));
      int num2 = -1640531527;
      string objA = adapter.nameValue;
      int num1;
      // A null name contributes 0 instead of throwing. A non-null name uses string.GetHashCode,
      // which ignores the supplied comparer.
      if (objA == null)
        {
          num1 = 0;
        }
      else
        {
          num1 = objA.GetHashCode();
        }
      num = (num2 + (num1 + ((num << 6) + (num >> 2))));
      return num;
    }

    /// <summary>
    /// Equality with a caller-supplied comparer. The name is checked with static string.Equals,
    /// memory size with ==, and the seven option fields through the comparer, stopping at the first
    /// mismatch. Both adapters are dereferenced directly and must be non-null.
    /// </summary>
    internal static bool GraphicsAdaptersEqualWith(GraphicsAdapter left, GraphicsAdapter right, System.Collections.IEqualityComparer comparer, Microsoft.FSharp.Core.Unit unit){
      // Static string.Equals is ordinal and case-sensitive, and it treats two null names as equal.
      if (string.Equals(left.nameValue, right.nameValue))
        {
        if (left.memorySizeValue == right.memorySizeValue)
          {
          if (Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic<FSharpOption<string>>(comparer, left.driverValue, right.driverValue))
            {
              if (Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic<FSharpOption<string>>(comparer, left.metalFamily, right.metalFamily))
                {
                  if (Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic<FSharpOption<string>>(comparer, left.metalVersion, right.metalVersion))
                    {
                      if (Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic<FSharpOption<bool>>(comparer, left.isIntegratedValue, right.isIntegratedValue))
                        {
                          if (Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic<FSharpOption<bool>>(comparer, left.isUnifiedMemoryValue, right.isUnifiedMemoryValue))
                            {
                              if (Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic<FSharpOption<int>>(comparer, left.pcieGenValue, right.pcieGenValue))
                                {
                                  return Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic<FSharpOption<int>>(comparer, left.pcieLanesValue, right.pcieLanesValue);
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
    /// Checks the same nine fields in the same order as GraphicsAdaptersEqualWith, but uses F#
    /// equivalence-relation equality instead of a supplied comparer. A null right returns false
    /// before any field is read. Left is dereferenced without a check and must be non-null.
    /// </summary>
    internal static bool GraphicsAdaptersEqual(GraphicsAdapter left, GraphicsAdapter right, Microsoft.FSharp.Core.Unit unit){
      if (right != null)
        {
        if (string.Equals(left.nameValue, right.nameValue))
          {
          if (left.memorySizeValue == right.memorySizeValue)
            {
            if (Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic<FSharpOption<string>>(left.driverValue, right.driverValue))
              {
                if (Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic<FSharpOption<string>>(left.metalFamily, right.metalFamily))
                  {
                    if (Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic<FSharpOption<string>>(left.metalVersion, right.metalVersion))
                      {
                        if (Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic<FSharpOption<bool>>(left.isIntegratedValue, right.isIntegratedValue))
                          {
                            if (Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic<FSharpOption<bool>>(left.isUnifiedMemoryValue, right.isUnifiedMemoryValue))
                              {
                                if (Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic<FSharpOption<int>>(left.pcieGenValue, right.pcieGenValue))
                                  {
                                    return Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic<FSharpOption<int>>(left.pcieLanesValue, right.pcieLanesValue);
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
    /// Tail of the SMART ordering, using the default generic comparer. It compares life percentage,
    /// disk status, form factor, rotation rate and critical warning in that order, and returns the
    /// first nonzero result.
    /// </summary>
    internal static int CompareStorageSmartOptions(StorageSmart left, StorageSmart right, Microsoft.FSharp.Core.Unit unit){
      // None sorts before Some, so a drive reporting no life percentage sorts ahead of one
      // reporting Some 0.0.
      int num1 = Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic<FSharpOption<double>>(Microsoft.FSharp.Core.LanguagePrimitives.GenericComparer, left.LifePercentValue, right.LifePercentValue);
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
        }
      int num2 = Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic<FSharpOption<int>>(Microsoft.FSharp.Core.LanguagePrimitives.GenericComparer, left.DiskStatusValue, right.DiskStatusValue);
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
        }
      // Form factor strings inside Some are compared ordinally by F# generic comparison, not by
      // culture rules.
      int num3 = Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic<FSharpOption<string>>(Microsoft.FSharp.Core.LanguagePrimitives.GenericComparer, left.FormFactorValue, right.FormFactorValue);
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
        }
      int num4 = Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic<FSharpOption<int>>(Microsoft.FSharp.Core.LanguagePrimitives.GenericComparer, left.RotationRateValue, right.RotationRateValue);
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
        }
      return Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic<FSharpOption<int>>(Microsoft.FSharp.Core.LanguagePrimitives.GenericComparer, left.CriticalWarningValue, right.CriticalWarningValue);
    }

    /// <summary>
    /// Head of the SMART ordering. When previous is positive it is returned unchanged and neither
    /// record is read; for example, previous 3 returns 3. Otherwise host writes, host reads, erase
    /// bytes and NAND writes are compared in turn, and CompareStorageSmartOptions settles full
    /// ties.
    /// </summary>
    internal static int CompareStorageSmarts(StorageSmart left, StorageSmart right, int previous, Microsoft.FSharp.Core.Unit unit){
      if (previous > 0)
        {
        return previous;
        }
      else
        {
        // The counters are long options, so large byte totals compare without narrowing. For
        // example, Some 5000000000 sorts above Some 4000000000.
        int num1 = Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic<FSharpOption<long>>(Microsoft.FSharp.Core.LanguagePrimitives.GenericComparer, left.HostWritesValue, right.HostWritesValue);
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
          }
        int num2 = Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic<FSharpOption<long>>(Microsoft.FSharp.Core.LanguagePrimitives.GenericComparer, left.HostReadsValue, right.HostReadsValue);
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
          }
        int num3 = Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic<FSharpOption<long>>(Microsoft.FSharp.Core.LanguagePrimitives.GenericComparer, left.EraseBytesValue, right.EraseBytesValue);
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
          }
        int num4 = Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic<FSharpOption<long>>(Microsoft.FSharp.Core.LanguagePrimitives.GenericComparer, left.NandWritesValue, right.NandWritesValue);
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
          }
        // This is reached only when all four counters tie, so the optional health fields decide
        // the order.
        return CompareStorageSmartOptions(left, right, null);
        }
    }

    /// <summary>
    /// Same five fields and order as CompareStorageSmartOptions. Each comparison is routed through
    /// the supplied comparer instead of the default one.
    /// </summary>
    internal static int CompareStorageSmartOptionsWith(System.Collections.IComparer comparer, StorageSmart left, StorageSmart right, Microsoft.FSharp.Core.Unit unit){
      int num1 = Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic<FSharpOption<double>>(comparer, left.LifePercentValue, right.LifePercentValue);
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
        }
      int num2 = Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic<FSharpOption<int>>(comparer, left.DiskStatusValue, right.DiskStatusValue);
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
        }
      int num3 = Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic<FSharpOption<string>>(comparer, left.FormFactorValue, right.FormFactorValue);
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
        }
      int num4 = Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic<FSharpOption<int>>(comparer, left.RotationRateValue, right.RotationRateValue);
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
        }
      return Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic<FSharpOption<int>>(comparer, left.CriticalWarningValue, right.CriticalWarningValue);
    }

    /// <summary>
    /// Comparer-aware form of CompareStorageSmarts. The rule for a positive previous is the same,
    /// and the field order is the same, with the supplied comparer used for each counter and passed
    /// on to the tail method.
    /// </summary>
    internal static int CompareStorageSmartsWith(System.Collections.IComparer comparer, StorageSmart left, StorageSmart right, int previous, Microsoft.FSharp.Core.Unit unit){
      if (previous > 0)
        {
        return previous;
        }
      else
        {
        int num1 = Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic<FSharpOption<long>>(comparer, left.HostWritesValue, right.HostWritesValue);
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
          }
        int num2 = Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic<FSharpOption<long>>(comparer, left.HostReadsValue, right.HostReadsValue);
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
          }
        int num3 = Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic<FSharpOption<long>>(comparer, left.EraseBytesValue, right.EraseBytesValue);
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
          }
        int num4 = Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic<FSharpOption<long>>(comparer, left.NandWritesValue, right.NandWritesValue);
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
          }
        return CompareStorageSmartOptionsWith(comparer, left, right, null);
        }
    }

    /// <summary>
    /// Starts from 0 and folds eleven option fields, critical warning first and power-on hours
    /// last. It uses the same shift-and-add step as HashGraphicsAdapter, so reordering the lines
    /// changes every resulting hash. Each field hash goes through the supplied comparer.
    /// </summary>
    internal static int HashStorageSmart(System.Collections.IEqualityComparer comparer, StorageSmart smart, Microsoft.FSharp.Core.Unit unit){
      int num = 0;
      // The first step reduces to the constant plus the hash of the critical-warning option,
      // because num is still 0.
      num = (-1640531527 + (Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic<FSharpOption<int>>(comparer, smart.CriticalWarningValue) + ((num << 6) + (num >> 2))));
      num = (-1640531527 + (Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic<FSharpOption<int>>(comparer, smart.RotationRateValue) + ((num << 6) + (num >> 2))));
      num = (-1640531527 + (Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic<FSharpOption<string>>(comparer, smart.FormFactorValue) + ((num << 6) + (num >> 2))));
      num = (-1640531527 + (Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic<FSharpOption<int>>(comparer, smart.DiskStatusValue) + ((num << 6) + (num >> 2))));
      num = (-1640531527 + (Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic<FSharpOption<double>>(comparer, smart.LifePercentValue) + ((num << 6) + (num >> 2))));
      num = (-1640531527 + (Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic<FSharpOption<long>>(comparer, smart.NandWritesValue) + ((num << 6) + (num >> 2))));
      num = (-1640531527 + (Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic<FSharpOption<long>>(comparer, smart.EraseBytesValue) + ((num << 6) + (num >> 2))));
      num = (-1640531527 + (Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic<FSharpOption<long>>(comparer, smart.HostReadsValue) + ((num << 6) + (num >> 2))));
      num = (-1640531527 + (Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic<FSharpOption<long>>(comparer, smart.HostWritesValue) + ((num << 6) + (num >> 2))));
      num = (-1640531527 + (Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic<FSharpOption<long>>(comparer, smart.PowerOnCountValue) + ((num << 6) + (num >> 2))));
      num = (-1640531527 + (Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic<FSharpOption<long>>(comparer, smart.PowerOnHoursValue) + ((num << 6) + (num >> 2))));
      return num;
    }

    /// <summary>
    /// Equality with a caller-supplied comparer over eight fields: host reads, erase bytes, NAND
    /// writes, life percentage, disk status, form factor, rotation rate and critical warning. It
    /// returns false at the first mismatch. Both records are dereferenced directly and must be
    /// non-null.
    /// </summary>
    internal static bool StorageSmartsEqualWith(StorageSmart left, StorageSmart right, System.Collections.IEqualityComparer comparer, Microsoft.FSharp.Core.Unit unit){
      if (Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic<FSharpOption<long>>(comparer, left.HostReadsValue, right.HostReadsValue))
        {
          if (Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic<FSharpOption<long>>(comparer, left.EraseBytesValue, right.EraseBytesValue))
            {
              if (Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic<FSharpOption<long>>(comparer, left.NandWritesValue, right.NandWritesValue))
                {
                  // Whether two Some NaN life percentages match depends on the comparer. An
                  // equivalence-relation comparer treats NaN as equal to NaN, while a
                  // partial-equivalence comparer does not.
                  if (Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic<FSharpOption<double>>(comparer, left.LifePercentValue, right.LifePercentValue))
                    {
                      if (Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic<FSharpOption<int>>(comparer, left.DiskStatusValue, right.DiskStatusValue))
                        {
                          if (Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic<FSharpOption<string>>(comparer, left.FormFactorValue, right.FormFactorValue))
                            {
                              if (Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic<FSharpOption<int>>(comparer, left.RotationRateValue, right.RotationRateValue))
                                {
                                  return Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic<FSharpOption<int>>(comparer, left.CriticalWarningValue, right.CriticalWarningValue);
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
    /// Equality using F# equivalence-relation semantics over ten fields. It starts with power-on
    /// count and host writes, then checks the same eight fields as StorageSmartsEqualWith, and
    /// returns false at the first mismatch. Neither argument is checked for null.
    /// </summary>
    internal static bool StorageSmartsEqual(StorageSmart left, StorageSmart right, Microsoft.FSharp.Core.Unit unit){
      if (Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic<FSharpOption<long>>(left.PowerOnCountValue, right.PowerOnCountValue))
        {
          if (Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic<FSharpOption<long>>(left.HostWritesValue, right.HostWritesValue))
            {
              if (Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic<FSharpOption<long>>(left.HostReadsValue, right.HostReadsValue))
                {
                  if (Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic<FSharpOption<long>>(left.EraseBytesValue, right.EraseBytesValue))
                    {
                      if (Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic<FSharpOption<long>>(left.NandWritesValue, right.NandWritesValue))
                        {
                          // Under equivalence-relation equality Some NaN equals Some NaN, so a
                          // record holding a NaN life percentage still equals itself.
                          if (Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic<FSharpOption<double>>(left.LifePercentValue, right.LifePercentValue))
                            {
                              if (Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic<FSharpOption<int>>(left.DiskStatusValue, right.DiskStatusValue))
                                {
                                  if (Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic<FSharpOption<string>>(left.FormFactorValue, right.FormFactorValue))
                                    {
                                      if (Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic<FSharpOption<int>>(left.RotationRateValue, right.RotationRateValue))
                                        {
                                          return Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic<FSharpOption<int>>(left.CriticalWarningValue, right.CriticalWarningValue);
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
    /// Orders storage devices with the default generic comparer. It compares firmware version, TRIM
    /// flag, volume id list, purgeable byte count and finally the SMART option, and returns the
    /// first nonzero result.
    /// </summary>
    internal static int CompareStorageDevices(StorageDevice left, StorageDevice right, Microsoft.FSharp.Core.Unit unit){
      int num1 = Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic<FSharpOption<string>>(Microsoft.FSharp.Core.LanguagePrimitives.GenericComparer, left.FirmwareVersion, right.FirmwareVersion);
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
        }
      // Within the option, false sorts before true, and None precedes both.
      int num2 = Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic<FSharpOption<bool>>(Microsoft.FSharp.Core.LanguagePrimitives.GenericComparer, left.TrimFlag, right.TrimFlag);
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
        }
      // F# array comparison checks lengths before elements, so ["b"] sorts before ["a", "a"]. Only
      // arrays of equal length are compared element by element, with ordinal string comparison.
      int num3 = Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic<string[]>(Microsoft.FSharp.Core.LanguagePrimitives.GenericComparer, left.VolumeIdList, right.VolumeIdList);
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
        }
      // None sorts before Some, so a device with no purgeable count comes ahead of one reporting
      // Some 0.
      int num4 = Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic<FSharpOption<long>>(Microsoft.FSharp.Core.LanguagePrimitives.GenericComparer, left.PurgeableByteCount, right.PurgeableByteCount);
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
        }
      // A missing SMART record sorts first. When both are Some, F# generic comparison of the
      // contained StorageSmart values decides.
      return Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic<FSharpOption<StorageSmart>>(Microsoft.FSharp.Core.LanguagePrimitives.GenericComparer, left.SmartData, right.SmartData);
    }
  }
}
