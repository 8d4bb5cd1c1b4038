/*
 * Implements equality, ordering and hashing for the GpuPart, SmartInfo and StoragePart records as
 * static helpers. Each helper reads its two records' fields in a fixed order through F#
 * LanguagePrimitives.HashCompare and stops at the first unequal field or nonzero comparison. The
 * SmartInfo ordering is a chain of three stages: long counters and lifePercent, then a seeded
 * stage over the status and string keys, then rotationRate through criticalWarning. Each stage has
 * a default-comparer form and a form taking the caller's IComparer. The comparer-based equality
 * splits its sixteen fields across two methods, and the hash folds those same sixteen fields; no
 * state is shared between calls.
 */
namespace Renvato
{
    using System;
    using System.Collections;
    using System.Collections.Generic;
    using System.Diagnostics.CodeAnalysis;
    using Microsoft.FSharp.Collections;
    using Microsoft.FSharp.Core;

    public static partial class InfoTypes
    {
      /// <summary>
      /// Compares two GpuPart values under the caller's IEqualityComparer over the eight option
      /// fields from DeviceType to MetalVersion, in a fixed order. Name and Driver are compared in
      /// GpuPartEquality, not here. The nested ifs short-circuit: parts that differ in PcieGen
      /// return false before LaneWidth or any later field is read. The Unit argument is never read.
      /// </summary>
      internal static bool GpuPartEqualityWithComparer(InfoTypes.GpuPart @this, InfoTypes.GpuPart obj, IEqualityComparer comp, Unit unitVar) {
        // comp is handed to each option comparison, so the caller's comparer decides how wrapped
        // values match; two None values are equal, and None never equals a Some.
        if (LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic<FSharpOption<int>>(comp, @this.DeviceType, obj.DeviceType)) {
          if (LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic<FSharpOption<string>>(comp, @this.PciBusId, obj.PciBusId)) {
            if (LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic<FSharpOption<int>>(comp, @this.PcieGen, obj.PcieGen)) {
              if (LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic<FSharpOption<int>>(comp, @this.LaneWidth, obj.LaneWidth)) {
                if (LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic<FSharpOption<bool>>(comp, @this.IsIntegrated, obj.IsIntegrated)) {
                  if (LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic<FSharpOption<bool>>(comp, @this.SharedMemoryFlag, obj.SharedMemoryFlag)) {
                    if (LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic<FSharpOption<string>>(comp, @this.MetalFamily, obj.MetalFamily)) {
                      // The last field's result becomes the method's result, so true here means
                      // all eight fields matched.
                      return LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic<FSharpOption<string>>(comp, @this.MetalVersion, obj.MetalVersion);
                    } else {
                      return false;}
                  } else {
                    return false;}
                } else {
                  return false;}
              } else {
                return false;}
            } else {
              return false;}
          } else {
            return false;}
        } else {
          return false;}
      }

      /// <summary>
      /// Equality without an external comparer, covering Name, Driver and the same eight option
      /// fields as GpuPartEqualityWithComparer, again returning false at the first mismatch. The ER
      /// intrinsics use equivalence-relation semantics, and since no field here holds a
      /// floating-point value they act as plain structural equality on options of int, bool and
      /// string.
      /// </summary>
      internal static bool GpuPartEquality(InfoTypes.GpuPart @this, InfoTypes.GpuPart obj, Unit unitVar) {
        // Name uses the C# string == operator, which is ordinal and case-sensitive and treats two
        // null names as equal.
        if (@this.Name == obj.Name) {
          // Every field from here on is an F# option: None matches only None, and two Some values
          // match when their contents are equal.
          if (LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic<FSharpOption<string>>(@this.Driver, obj.Driver)) {
            if (LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic<FSharpOption<int>>(@this.DeviceType, obj.DeviceType)) {
              if (LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic<FSharpOption<string>>(@this.PciBusId, obj.PciBusId)) {
                if (LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic<FSharpOption<int>>(@this.PcieGen, obj.PcieGen)) {
                  if (LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic<FSharpOption<int>>(@this.LaneWidth, obj.LaneWidth)) {
                    if (LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic<FSharpOption<bool>>(@this.IsIntegrated, obj.IsIntegrated)) {
                      if (LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic<FSharpOption<bool>>(@this.SharedMemoryFlag, obj.SharedMemoryFlag)) {
                        if (LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic<FSharpOption<string>>(@this.MetalFamily, obj.MetalFamily)) {
                          // Reached only when Name, Driver and the first seven option fields all
                          // matched.
                          return LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic<FSharpOption<string>>(@this.MetalVersion, obj.MetalVersion);
                        } else {
                          return false;}
                      } else {
                        return false;}
                    } else {
                      return false;}
                  } else {
                    return false;}
                } else {
                  return false;}
              } else {
                return false;}
            } else {
              return false;}
          } else {
            return false;}
        } else {
          return false;}
      }

      /// <summary>
      /// Last stage of the SmartInfo ordering, called by SmartInfoCompareWithSeed once its keys
      /// tie. Compares rotationRate, DriveLetter, model, interfaceType and criticalWarning
      /// lexicographically with LanguagePrimitives.GenericComparer and returns the first nonzero
      /// result, or 0 when all five tie. Under F# option ordering, None sorts before any Some, so a
      /// record whose rotationRate is None precedes one with Some 0.
      /// </summary>
      internal static int SmartInfoCompare(InfoTypes.SmartInfo @this, InfoTypes.SmartInfo obj, Unit unitVar) {
        int num = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic<FSharpOption<int>>(LanguagePrimitives.GenericComparer, @this.rotationRate, obj.rotationRate);
        // The value is returned unchanged, not clamped to -1 or 1, so callers must test only its
        // sign.
        if (num < 0) {
          return num;} else {
          if (num > 0) {
            return num;} else {
            // Strings inside Some are ordered by F# generic comparison, which compares strings
            // ordinally rather than by culture.
            int num2 = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic<FSharpOption<string>>(LanguagePrimitives.GenericComparer, @this.DriveLetter, obj.DriveLetter);
            if (num2 < 0) {
              return num2;} else {
              if (num2 > 0) {
                return num2;} else {
                int num3 = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic<FSharpOption<string>>(LanguagePrimitives.GenericComparer, @this.model, obj.model);
                if (num3 < 0) {
                  return num3;} else {
                  if (num3 > 0) {
                    return num3;} else {
                    int num4 = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic<FSharpOption<string>>(LanguagePrimitives.GenericComparer, @this.interfaceType, obj.interfaceType);
                    if (num4 < 0) {
                      return num4;} else {
                      if (num4 > 0) {
                        return num4;} else {
                        // criticalWarning is the last key; if the values are equal or both None,
                        // the whole comparison returns 0.
                        return LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic<FSharpOption<int>>(LanguagePrimitives.GenericComparer, @this.criticalWarning, obj.criticalWarning);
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
      /// Middle stage of the SmartInfo ordering. A positive seed n is returned at once as the
      /// result without reading either record; a zero or negative n is ignored, and the method
      /// compares DiskStatus, FirmwareRev, maxTransferMode and FormFactor before handing off to
      /// SmartInfoCompare. Example: n = 3 returns 3, and n = -2 behaves exactly like 0.
      /// SmartInfoCompareLongFields calls this only after its last key tied, so on that path n is 0
      /// and the early return never fires.
      /// </summary>
      internal static int SmartInfoCompareWithSeed(InfoTypes.SmartInfo @this, InfoTypes.SmartInfo obj, int n, Unit unitVar) {
        if (n > 0) {
          return n;} else {
          // DiskStatus leads this stage and is reached only when all five long and double keys of
          // the first stage tie.
          int num = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic<FSharpOption<int>>(LanguagePrimitives.GenericComparer, @this.DiskStatus, obj.DiskStatus);
          if (num < 0) {
            return num;} else {
            if (num > 0) {
              return num;} else {
              int num2 = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic<FSharpOption<string>>(LanguagePrimitives.GenericComparer, @this.FirmwareRev, obj.FirmwareRev);
              if (num2 < 0) {
                return num2;} else {
                if (num2 > 0) {
                  return num2;} else {
                  int num3 = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic<FSharpOption<string>>(LanguagePrimitives.GenericComparer, @this.maxTransferMode, obj.maxTransferMode);
                  if (num3 < 0) {
                    return num3;} else {
                    if (num3 > 0) {
                      return num3;} else {
                      int num4 = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic<FSharpOption<string>>(LanguagePrimitives.GenericComparer, @this.FormFactor, obj.FormFactor);
                      if (num4 < 0) {
                        return num4;} else {
                        if (num4 > 0) {
                          return num4;} else {
                          // All four keys of this stage tied, so the remaining five fields settle
                          // the order.
                          return SmartInfoCompare(@this, obj, null);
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
      /// Entry stage of the SmartInfo ordering with the default generic comparer. It compares
      /// hostWrites, hostReads, GBytesErased, nandWrites and lifePercent in that order;
      /// SmartInfoCompareWithSeed and SmartInfoCompare then finish with nine more fields, giving a
      /// lexicographic order over fourteen keys. Example: hostWrites of Some 100 against Some 200
      /// gives a negative result at once. If those tie but hostReads is None against Some 5, the
      /// None record sorts first.
      /// </summary>
      internal static int SmartInfoCompareLongFields(InfoTypes.SmartInfo @this, InfoTypes.SmartInfo obj, Unit unitVar) {
        // hostWrites is the most significant key of the whole chain: any difference here decides
        // the result whatever the other thirteen keys hold.
        int num = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic<FSharpOption<long>>(LanguagePrimitives.GenericComparer, @this.hostWrites, obj.hostWrites);
        if (num < 0) {
          return num;} else {
          if (num > 0) {
            return num;} else {
            int num2 = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic<FSharpOption<long>>(LanguagePrimitives.GenericComparer, @this.hostReads, obj.hostReads);
            if (num2 < 0) {
              return num2;} else {
              if (num2 > 0) {
                return num2;} else {
                int num3 = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic<FSharpOption<long>>(LanguagePrimitives.GenericComparer, @this.GBytesErased, obj.GBytesErased);
                if (num3 < 0) {
                  return num3;} else {
                  if (num3 > 0) {
                    return num3;} else {
                    int num4 = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic<FSharpOption<long>>(LanguagePrimitives.GenericComparer, @this.nandWrites, obj.nandWrites);
                    if (num4 < 0) {
                      return num4;} else {
                      if (num4 > 0) {
                        return num4;} else {
                        // lifePercent is the only floating-point key; how it orders, including
                        // NaN, comes entirely from the F# generic comparer.
                        int num5 = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic<FSharpOption<double>>(LanguagePrimitives.GenericComparer, @this.lifePercent, obj.lifePercent);
                        if (num5 < 0) {
                          return num5;} else {
                          if (num5 > 0) {
                            return num5;} else {
                            // num5 is 0 here because both nonzero cases returned above, so the
                            // seed passed on is always 0.
                            return SmartInfoCompareWithSeed(@this, obj, num5, null);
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
      }

      /// <summary>
      /// Same five-key last stage as SmartInfoCompare, but every field is ordered by the caller's
      /// comparer comp instead of LanguagePrimitives.GenericComparer. Called by
      /// SmartInfoCompareWithComparerAndSeed after its four keys tie; the result is the first
      /// nonzero field comparison, or 0.
      /// </summary>
      internal static int SmartInfoCompareWithComparer(IComparer comp, InfoTypes.SmartInfo @this, InfoTypes.SmartInfo objTemp, Unit unitVar) {
        int num = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic<FSharpOption<int>>(comp, @this.rotationRate, objTemp.rotationRate);
        if (num < 0) {
          return num;} else {
          if (num > 0) {
            return num;} else {
            int num2 = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic<FSharpOption<string>>(comp, @this.DriveLetter, objTemp.DriveLetter);
            if (num2 < 0) {
              return num2;} else {
              if (num2 > 0) {
                return num2;} else {
                int num3 = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic<FSharpOption<string>>(comp, @this.model, objTemp.model);
                if (num3 < 0) {
                  return num3;} else {
                  if (num3 > 0) {
                    return num3;} else {
                    int num4 = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic<FSharpOption<string>>(comp, @this.interfaceType, objTemp.interfaceType);
                    if (num4 < 0) {
                      return num4;} else {
                      if (num4 > 0) {
                        return num4;} else {
                        return LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic<FSharpOption<int>>(comp, @this.criticalWarning, objTemp.criticalWarning);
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
      /// Comparer-taking twin of SmartInfoCompareWithSeed with the same seed rule: a positive n is
      /// returned as is, otherwise DiskStatus, FirmwareRev, maxTransferMode and FormFactor are
      /// compared with comp before SmartInfoCompareWithComparer runs. The key order matches the
      /// default-comparer chain, so both entry points rank records alike when comp behaves like the
      /// generic comparer.
      /// </summary>
      internal static int SmartInfoCompareWithComparerAndSeed(IComparer comp, InfoTypes.SmartInfo @this, InfoTypes.SmartInfo objTemp, int n, Unit unitVar) {
        if (n > 0) {
          return n;} else {
          int num = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic<FSharpOption<int>>(comp, @this.DiskStatus, objTemp.DiskStatus);
          if (num < 0) {
            return num;} else {
            if (num > 0) {
              return num;} else {
              int num2 = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic<FSharpOption<string>>(comp, @this.FirmwareRev, objTemp.FirmwareRev);
              if (num2 < 0) {
                return num2;} else {
                if (num2 > 0) {
                  return num2;} else {
                  int num3 = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic<FSharpOption<string>>(comp, @this.maxTransferMode, objTemp.maxTransferMode);
                  if (num3 < 0) {
                    return num3;} else {
                    if (num3 > 0) {
                      return num3;} else {
                      int num4 = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic<FSharpOption<string>>(comp, @this.FormFactor, objTemp.FormFactor);
                      if (num4 < 0) {
                        return num4;} else {
                        if (num4 > 0) {
                          return num4;} else {
                          // comp is forwarded unchanged, so the whole chain orders every key with
                          // one comparer.
                          return SmartInfoCompareWithComparer(comp, @this, objTemp, null);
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
      /// Entry stage of the comparer-taking SmartInfo ordering, mirroring
      /// SmartInfoCompareLongFields key for key and passing comp through both later stages. A
      /// result of 0 means all fourteen keys tie under comp.
      /// </summary>
      internal static int SmartInfoCompareLongFieldsWithComparer(IComparer comp, InfoTypes.SmartInfo @this, InfoTypes.SmartInfo objTemp, Unit unitVar) {
        int num = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic<FSharpOption<long>>(comp, @this.hostWrites, objTemp.hostWrites);
        if (num < 0) {
          return num;} else {
          if (num > 0) {
            return num;} else {
            int num2 = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic<FSharpOption<long>>(comp, @this.hostReads, objTemp.hostReads);
            if (num2 < 0) {
              return num2;} else {
              if (num2 > 0) {
                return num2;} else {
                int num3 = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic<FSharpOption<long>>(comp, @this.GBytesErased, objTemp.GBytesErased);
                if (num3 < 0) {
                  return num3;} else {
                  if (num3 > 0) {
                    return num3;} else {
                    int num4 = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic<FSharpOption<long>>(comp, @this.nandWrites, objTemp.nandWrites);
                    if (num4 < 0) {
                      return num4;} else {
                      if (num4 > 0) {
                        return num4;} else {
                        int num5 = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic<FSharpOption<double>>(comp, @this.lifePercent, objTemp.lifePercent);
                        if (num5 < 0) {
                          return num5;} else {
                          if (num5 > 0) {
                            return num5;} else {
                            // As in the default chain, num5 is necessarily 0 here, so the seed
                            // check in the next stage falls through.
                            return SmartInfoCompareWithComparerAndSeed(comp, @this, objTemp, num5, null);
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
      }

      /// <summary>
      /// Hash code for SmartInfo under comp, folding in all sixteen fields that
      /// SmartInfoEqualityWithComparer tests, so records that are equal under a comp also hash
      /// alike under it. Each step adds the field's hash, the running value shifted left by 6, the
      /// running value shifted right by 2 (arithmetic), and a fixed constant. Overflow wraps in
      /// C#'s default unchecked context. The result depends on field order: reordering the lines
      /// changes every hash but not equality.
      /// </summary>
      internal static int SmartInfoHash(IEqualityComparer comp, InfoTypes.SmartInfo @this, Unit unitVar) {
        int num = 0;
        // Starting from 0, this step gives -1640531527 + h, where h is criticalWarning's hash.
        // With h = 1 the running value becomes -1640531526, and the next step adds that value
        // shifted left 6 plus shifted right 2.
        num = -1640531527 + (LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic<FSharpOption<int>>(comp, @this.criticalWarning) + ((num << 6) + (num >> 2)));
        num = -1640531527 + (LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic<FSharpOption<string>>(comp, @this.interfaceType) + ((num << 6) + (num >> 2)));
        num = -1640531527 + (LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic<FSharpOption<string>>(comp, @this.model) + ((num << 6) + (num >> 2)));
        num = -1640531527 + (LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic<FSharpOption<string>>(comp, @this.DriveLetter) + ((num << 6) + (num >> 2)));
        num = -1640531527 + (LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic<FSharpOption<int>>(comp, @this.rotationRate) + ((num << 6) + (num >> 2)));
        num = -1640531527 + (LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic<FSharpOption<string>>(comp, @this.FormFactor) + ((num << 6) + (num >> 2)));
        num = -1640531527 + (LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic<FSharpOption<string>>(comp, @this.maxTransferMode) + ((num << 6) + (num >> 2)));
        num = -1640531527 + (LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic<FSharpOption<string>>(comp, @this.FirmwareRev) + ((num << 6) + (num >> 2)));
        num = -1640531527 + (LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic<FSharpOption<int>>(comp, @this.DiskStatus) + ((num << 6) + (num >> 2)));
        num = -1640531527 + (LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic<FSharpOption<double>>(comp, @this.lifePercent) + ((num << 6) + (num >> 2)));
        num = -1640531527 + (LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic<FSharpOption<long>>(comp, @this.nandWrites) + ((num << 6) + (num >> 2)));
        num = -1640531527 + (LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic<FSharpOption<long>>(comp, @this.GBytesErased) + ((num << 6) + (num >> 2)));
        num = -1640531527 + (LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic<FSharpOption<long>>(comp, @this.hostReads) + ((num << 6) + (num >> 2)));
        num = -1640531527 + (LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic<FSharpOption<long>>(comp, @this.hostWrites) + ((num << 6) + (num >> 2)));
        num = -1640531527 + (LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic<FSharpOption<long>>(comp, @this.powerOnCount) + ((num << 6) + (num >> 2)));
        num = -1640531527 + (LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic<FSharpOption<long>>(comp, @this.powerOnHours) + ((num << 6) + (num >> 2)));
        // The folded value is returned as is, with no final mixing step.
        return num;
      }

      /// <summary>
      /// Second half of SmartInfoEqualityWithComparer, reached only after its eight numeric and
      /// status fields match. It checks FirmwareRev, maxTransferMode, FormFactor, rotationRate,
      /// DriveLetter, model, interfaceType and criticalWarning with comp, and returns false at the
      /// first mismatch.
      /// </summary>
      internal static bool SmartInfoStringFieldsEquality(InfoTypes.SmartInfo @this, InfoTypes.SmartInfo obj, IEqualityComparer comp, Unit unitVar) {
        // FirmwareRev is checked first; the order here does not affect the answer, only how soon a
        // mismatch stops the checks.
        if (LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic<FSharpOption<string>>(comp, @this.FirmwareRev, obj.FirmwareRev)) {
          if (LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic<FSharpOption<string>>(comp, @this.maxTransferMode, obj.maxTransferMode)) {
            if (LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic<FSharpOption<string>>(comp, @this.FormFactor, obj.FormFactor)) {
              if (LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic<FSharpOption<int>>(comp, @this.rotationRate, obj.rotationRate)) {
                if (LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic<FSharpOption<string>>(comp, @this.DriveLetter, obj.DriveLetter)) {
                  if (LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic<FSharpOption<string>>(comp, @this.model, obj.model)) {
                    if (LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic<FSharpOption<string>>(comp, @this.interfaceType, obj.interfaceType)) {
                      return LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic<FSharpOption<int>>(comp, @this.criticalWarning, obj.criticalWarning);
                    } else {
                      return false;}
                  } else {
                    return false;}
                } else {
                  return false;}
              } else {
                return false;}
            } else {
              return false;}
          } else {
            return false;}
        } else {
          return false;}
      }

      /// <summary>
      /// Equality of SmartInfo under comp across all sixteen fields. The six long fields,
      /// lifePercent and DiskStatus are checked here, and the remaining eight in
      /// SmartInfoStringFieldsEquality. Numeric fields come first, so records that differ in any
      /// counter are rejected before any string is compared. Whether Some NaN equals Some NaN in
      /// lifePercent is left to comp.
      /// </summary>
      internal static bool SmartInfoEqualityWithComparer(InfoTypes.SmartInfo @this, InfoTypes.SmartInfo obj, IEqualityComparer comp, Unit unitVar) {
        // powerOnHours leads the chain; a mismatch here returns false without touching the other
        // fifteen fields.
        if (LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic<FSharpOption<long>>(comp, @this.powerOnHours, obj.powerOnHours)) {
          if (LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic<FSharpOption<long>>(comp, @this.powerOnCount, obj.powerOnCount)) {
            if (LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic<FSharpOption<long>>(comp, @this.hostWrites, obj.hostWrites)) {
              if (LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic<FSharpOption<long>>(comp, @this.hostReads, obj.hostReads)) {
                if (LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic<FSharpOption<long>>(comp, @this.GBytesErased, obj.GBytesErased)) {
                  if (LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic<FSharpOption<long>>(comp, @this.nandWrites, obj.nandWrites)) {
                    if (LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic<FSharpOption<double>>(comp, @this.lifePercent, obj.lifePercent)) {
                      if (LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic<FSharpOption<int>>(comp, @this.DiskStatus, obj.DiskStatus)) {
                        // All eight numeric and status fields matched; comp is forwarded so both
                        // halves judge equality the same way.
                        return SmartInfoStringFieldsEquality(@this, obj, comp, null);
                      } else {
                        return false;}
                    } else {
                      return false;}
                  } else {
                    return false;}
                } else {
                  return false;}
              } else {
                return false;}
            } else {
              return false;}
          } else {
            return false;}
        } else {
          return false;}
      }

      /// <summary>
      /// Comparer-free equality over ten fields: lifePercent, DiskStatus, and the eight that
      /// SmartInfoStringFieldsEquality checks. It uses the ER intrinsics and returns false at the
      /// first mismatch.
      /// </summary>
      internal static bool SmartInfoEquality(InfoTypes.SmartInfo @this, InfoTypes.SmartInfo obj, Unit unitVar) {
        // The ER intrinsic treats NaN as equal to itself, so two records whose lifePercent is Some
        // NaN pass this check, unlike IEEE comparison, where NaN never equals NaN.
        if (LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic<FSharpOption<double>>(@this.lifePercent, obj.lifePercent)) {
          if (LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic<FSharpOption<int>>(@this.DiskStatus, obj.DiskStatus)) {
            if (LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic<FSharpOption<string>>(@this.FirmwareRev, obj.FirmwareRev)) {
              if (LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic<FSharpOption<string>>(@this.maxTransferMode, obj.maxTransferMode)) {
                if (LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic<FSharpOption<string>>(@this.FormFactor, obj.FormFactor)) {
                  if (LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic<FSharpOption<int>>(@this.rotationRate, obj.rotationRate)) {
                    if (LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic<FSharpOption<string>>(@this.DriveLetter, obj.DriveLetter)) {
                      if (LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic<FSharpOption<string>>(@this.model, obj.model)) {
                        if (LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic<FSharpOption<string>>(@this.interfaceType, obj.interfaceType)) {
                          // true is returned only when all ten fields matched.
                          return LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic<FSharpOption<int>>(@this.criticalWarning, obj.criticalWarning);
                        } else {
                          return false;}
                      } else {
                        return false;}
                    } else {
                      return false;}
                  } else {
                    return false;}
                } else {
                  return false;}
              } else {
                return false;}
            } else {
              return false;}
          } else {
            return false;}
        } else {
          return false;}
      }

      /// <summary>
      /// Ordering for StoragePart over partMediumType, partTrimEnabled, partCriticalWarning,
      /// partVolumeIds and partPurgeableBytes, compared lexicographically with
      /// LanguagePrimitives.GenericComparer. The first nonzero result wins, and 0 means all five
      /// keys tie. The Unit argument is not read.
      /// </summary>
      internal static int StoragePartCompare(InfoTypes.StoragePart @this, InfoTypes.StoragePart obj, Unit unitVar) {
        // partMediumType is the most significant key; a None here sorts before any Some string.
        int num = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic<FSharpOption<string>>(LanguagePrimitives.GenericComparer, @this.partMediumType, obj.partMediumType);
        if (num < 0) {
          return num;} else {
          if (num > 0) {
            return num;} else {
            // F# ordering puts None before Some false before Some true, so a part whose
            // partTrimEnabled is None sorts first among otherwise tied parts.
            int num2 = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic<FSharpOption<bool>>(LanguagePrimitives.GenericComparer, @this.partTrimEnabled, obj.partTrimEnabled);
            if (num2 < 0) {
              return num2;} else {
              if (num2 > 0) {
                return num2;} else {
                int num3 = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic<FSharpOption<int>>(LanguagePrimitives.GenericComparer, @this.partCriticalWarning, obj.partCriticalWarning);
                if (num3 < 0) {
                  return num3;} else {
                  if (num3 > 0) {
                    return num3;} else {
                    // partVolumeIds is ordered by its own CompareTo, given the generic comparer so
                    // that its contents are compared the same way as the other keys.
                    int num4 = @this.partVolumeIds.CompareTo(obj.partVolumeIds, LanguagePrimitives.GenericComparer);
                    if (num4 < 0) {
                      return num4;} else {
                      if (num4 > 0) {
                        return num4;} else {
                        // partPurgeableBytes is the last key; its comparison result is returned
                        // whatever its value.
                        return LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic<FSharpOption<long>>(LanguagePrimitives.GenericComparer, @this.partPurgeableBytes, obj.partPurgeableBytes);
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
}
