/*
 * Orders, equality-tests and hashes the AI status, target, model-artifact and backend-availability
 * records held in ServerTypes. Each comparison walks fields in a fixed order and returns the first
 * nonzero result, so earlier fields dominate later ones. The long status chains are split into
 * helpers that hand off in sequence: CompareStatus, then CompareStatusCore, then
 * CompareStatusWithOffset, then CompareStatusOptionalTail; equality runs StatusEqualsCore, then
 * StatusEqualsTail. Optional and array fields go through F# generic comparison, equality and
 * hashing, using the caller's comparer where one is passed. Hash codes fold each field into a
 * running value with a shift-and-add step.
 */
using System.Collections;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using Microsoft.FSharp.Core;

namespace Renvato;

public static partial class ServerTypes
{
  /// <summary>
  /// Final stage of the status ordering, reached only when every earlier field compared equal. It
  /// orders by transfer rate, ETA, result key, then the two error texts. Under F# option comparison
  /// None sorts before any Some, so a status with no bytesPerSecondValue sorts ahead of one that
  /// has it.
  /// </summary>
  internal static int CompareStatusOptionalTail(IComparer comp, AiStatusResponse @this, AiStatusResponse objTemp, Unit unitVar)
  {
    int num = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic<FSharpOption<double>>(comp, @this.bytesPerSecondValue, objTemp.bytesPerSecondValue);
    if (num < 0)
    {
      return num;
    }
    if (num > 0)
    {
      return num;
    }
    int num2 = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic<FSharpOption<int>>(comp, @this.etaValue, objTemp.etaValue);
    if (num2 < 0)
    {
      return num2;
    }
    if (num2 > 0)
    {
      return num2;
    }
    int num3 = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic<FSharpOption<string>>(comp, @this.resultKey, objTemp.resultKey);
    if (num3 < 0)
    {
      return num3;
    }
    if (num3 > 0)
    {
      return num3;
    }
    int num4 = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic<FSharpOption<string>>(comp, @this.submissionErrorText, objTemp.submissionErrorText);
    if (num4 < 0)
    {
      return num4;
    }
    if (num4 > 0)
    {
      return num4;
    }
    // The last field's result is returned as-is, so 0 here means every field in the whole chain
    // was equal.
    return LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic<FSharpOption<string>>(comp, @this.lastErrorText, objTemp.lastErrorText);
  }

  /// <summary>
  /// Middle stage of the status ordering. n carries the percentValue result from CompareStatusCore:
  /// a positive n is returned unchanged, and only 0 reaches the remaining fields. Negative results
  /// never get here, because CompareStatusCore returns them before calling.
  /// </summary>
  internal static int CompareStatusWithOffset(IComparer comp, AiStatusResponse @this, AiStatusResponse objTemp, int n, Unit unitVar)
  {
    if (n > 0)
    {
      return n;
    }
    // Index and download counts come next, then byte counts; ties pass on to
    // CompareStatusOptionalTail.
    int num = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic<FSharpOption<int>>(comp, @this.indexValue, objTemp.indexValue);
    if (num < 0)
    {
      return num;
    }
    if (num > 0)
    {
      return num;
    }
    int num2 = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic<FSharpOption<int>>(comp, @this.storedDownloadTotal, objTemp.storedDownloadTotal);
    if (num2 < 0)
    {
      return num2;
    }
    if (num2 > 0)
    {
      return num2;
    }
    int num3 = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic<FSharpOption<long>>(comp, @this.bytesDoneValue, objTemp.bytesDoneValue);
    if (num3 < 0)
    {
      return num3;
    }
    if (num3 > 0)
    {
      return num3;
    }
    int num4 = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic<FSharpOption<long>>(comp, @this.storedDownloadTotalBytes, objTemp.storedDownloadTotalBytes);
    if (num4 < 0)
    {
      return num4;
    }
    if (num4 > 0)
    {
      return num4;
    }
    // unitVar is never read in these helpers, and every shown call passes null for it.
    return CompareStatusOptionalTail(comp, @this, objTemp, null);
  }

  /// <summary>
  /// Second stage, reached after isAvailable, phaseText, elapsed seconds and cancelFlag tie. It
  /// orders by activeJobs, cell index, cell label, resource name and percentValue, then hands off.
  /// </summary>
  internal static int CompareStatusCore(IComparer comp, AiStatusResponse @this, AiStatusResponse objTemp, Unit unitVar)
  {
    // Subtracting the two comparison flags yields exactly -1, 0 or 1 and can't overflow the way a
    // plain difference of the two values could; e.g. 3 vs 5 gives 0 - 1 = -1.
    int num = ((@this.activeJobs > objTemp.activeJobs) ? 1 : 0) - ((@this.activeJobs < objTemp.activeJobs) ? 1 : 0);
    if (num < 0)
    {
      return num;
    }
    if (num > 0)
    {
      return num;
    }
    int num2 = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic<FSharpOption<int>>(comp, @this.cellIndexValue, objTemp.cellIndexValue);
    if (num2 < 0)
    {
      return num2;
    }
    if (num2 > 0)
    {
      return num2;
    }
    int num3 = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic<FSharpOption<string>>(comp, @this.cellLabelText, objTemp.cellLabelText);
    if (num3 < 0)
    {
      return num3;
    }
    if (num3 > 0)
    {
      return num3;
    }
    int num4 = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic<FSharpOption<string>>(comp, @this.resourceName, objTemp.resourceName);
    if (num4 < 0)
    {
      return num4;
    }
    if (num4 > 0)
    {
      return num4;
    }
    int num5 = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic<FSharpOption<int>>(comp, @this.percentValue, objTemp.percentValue);
    if (num5 < 0)
    {
      // Only a negative result returns here. Zero or positive goes to CompareStatusWithOffset,
      // which returns a positive one at once.
      return num5;
    }
    return CompareStatusWithOffset(comp, @this, objTemp, num5, null);
  }

  /// <summary>
  /// Entry point of the AiStatusResponse ordering. It compares isAvailable first (false before
  /// true), then phaseText by ordinal character codes, elapsed seconds and cancelFlag, and leaves
  /// the rest to CompareStatusCore.
  /// </summary>
  internal static int CompareStatus(IComparer comp, AiStatusResponse @this, AiStatusResponse objTemp, Unit unitVar)
  {
    int num = Microsoft.FSharp.Core.Operators.Compare(@this.isAvailable, objTemp.isAvailable);
    if (num < 0)
    {
      return num;
    }
    if (num > 0)
    {
      return num;
    }
    // CompareOrdinal can return any negative or positive magnitude, not just -1 or 1, and orders a
    // null string before a non-null one, so only the sign is meaningful.
    int num2 = string.CompareOrdinal(@this.phaseText, objTemp.phaseText);
    if (num2 < 0)
    {
      return num2;
    }
    if (num2 > 0)
    {
      return num2;
    }
    // Same flag subtraction as for activeJobs; e.g. 12 vs 7 elapsed seconds gives 1 - 0 = 1.
    int num3 = ((@this.elapsedSecondsValue > objTemp.elapsedSecondsValue) ? 1 : 0) - ((@this.elapsedSecondsValue < objTemp.elapsedSecondsValue) ? 1 : 0);
    if (num3 < 0)
    {
      return num3;
    }
    if (num3 > 0)
    {
      return num3;
    }
    int num4 = Microsoft.FSharp.Core.Operators.Compare(@this.cancelFlag, objTemp.cancelFlag);
    if (num4 < 0)
    {
      return num4;
    }
    if (num4 > 0)
    {
      return num4;
    }
    return CompareStatusCore(comp, @this, objTemp, null);
  }

  /// <summary>
  /// Builds the status hash by folding fields in the reverse of CompareStatus's order, from
  /// lastErrorText back to isAvailable. Each step is num = C + (fieldHash + (num &lt;&lt; 6) + (num
  /// &gt;&gt; 2)), with C the constant -1640531527. For example, the first step from num = 0 with a
  /// field hash of 5 gives -1640531522. Optional fields hash through comp.
  /// </summary>
  internal static int GetStatusHashCode(IEqualityComparer comp, AiStatusResponse @this, Unit unitVar)
  {
    int num = 0;
    // The shifts feed the running value into each step, so field order matters. In C#'s default
    // unchecked context, overflow from these additions wraps around rather than throwing.
    num = -1640531527 + (LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic<FSharpOption<string>>(comp, @this.lastErrorText) + ((num << 6) + (num >> 2)));
    num = -1640531527 + (LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic<FSharpOption<string>>(comp, @this.submissionErrorText) + ((num << 6) + (num >> 2)));
    num = -1640531527 + (LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic<FSharpOption<string>>(comp, @this.resultKey) + ((num << 6) + (num >> 2)));
    num = -1640531527 + (LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic<FSharpOption<int>>(comp, @this.etaValue) + ((num << 6) + (num >> 2)));
    num = -1640531527 + (LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic<FSharpOption<double>>(comp, @this.bytesPerSecondValue) + ((num << 6) + (num >> 2)));
    num = -1640531527 + (LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic<FSharpOption<long>>(comp, @this.storedDownloadTotalBytes) + ((num << 6) + (num >> 2)));
    num = -1640531527 + (LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic<FSharpOption<long>>(comp, @this.bytesDoneValue) + ((num << 6) + (num >> 2)));
    num = -1640531527 + (LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic<FSharpOption<int>>(comp, @this.storedDownloadTotal) + ((num << 6) + (num >> 2)));
    num = -1640531527 + (LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic<FSharpOption<int>>(comp, @this.indexValue) + ((num << 6) + (num >> 2)));
    num = -1640531527 + (LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic<FSharpOption<int>>(comp, @this.percentValue) + ((num << 6) + (num >> 2)));
    num = -1640531527 + (LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic<FSharpOption<string>>(comp, @this.resourceName) + ((num << 6) + (num >> 2)));
    num = -1640531527 + (LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic<FSharpOption<string>>(comp, @this.cellLabelText) + ((num << 6) + (num >> 2)));
    num = -1640531527 + (LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic<FSharpOption<int>>(comp, @this.cellIndexValue) + ((num << 6) + (num >> 2)));
    // Integer and boolean fields are added directly, with true as 1 and false as 0, without going
    // through comp.
    num = (-1640531527 + (@this.activeJobs + ((num << 6) + (num >> 2))));
    num = -1640531527 + ((@this.cancelFlag ? 1 : 0) + ((num << 6) + (num >> 2)));
    num = (-1640531527 + (@this.elapsedSecondsValue + ((num << 6) + (num >> 2))));
    int num2 = -1640531527;
    string str = @this.phaseText;
    int num3;
    // Calling GetHashCode on a null string would throw, so a null phaseText is mapped to 0
    // explicitly.
    if (str == null)
    {
      num3 = 0;
    }
    else
    {
      num3 = str.GetHashCode();
    }
    num = num2 + (num3 + ((num << 6) + (num >> 2)));
    num = -1640531527 + ((@this.isAvailable ? 1 : 0) + ((num << 6) + (num >> 2)));
    return num;
  }

  /// <summary>
  /// Second half of the status equality chain, called from StatusEqualsCore once the earlier fields
  /// match. It checks counts, byte totals, rate, ETA, result key and error texts, stopping at the
  /// first mismatch.
  /// </summary>
  internal static bool StatusEqualsTail(AiStatusResponse @this, AiStatusResponse obj, IEqualityComparer comp, Unit unitVar)
  {
    if (LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic<FSharpOption<int>>(comp, @this.storedDownloadTotal, obj.storedDownloadTotal))
    {
      if (LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic<FSharpOption<long>>(comp, @this.bytesDoneValue, obj.bytesDoneValue))
      {
        if (LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic<FSharpOption<long>>(comp, @this.storedDownloadTotalBytes, obj.storedDownloadTotalBytes))
        {
          // Whether two NaN rates count as equal here depends on comp, since the option equality
          // goes through it.
          if (LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic<FSharpOption<double>>(comp, @this.bytesPerSecondValue, obj.bytesPerSecondValue))
          {
            if (LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic<FSharpOption<int>>(comp, @this.etaValue, obj.etaValue))
            {
              if (LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic<FSharpOption<string>>(comp, @this.resultKey, obj.resultKey))
              {
                if (LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic<FSharpOption<string>>(comp, @this.submissionErrorText, obj.submissionErrorText))
                {
                  return LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic<FSharpOption<string>>(comp, @this.lastErrorText, obj.lastErrorText);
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

  /// <summary>
  /// Starts status equality with the plain value fields (elapsed seconds, cancelFlag, activeJobs),
  /// then the option fields, then delegates to StatusEqualsTail. Unlike GetStatusHashCode and
  /// CompareStatus, it never looks at isAvailable or phaseText.
  /// </summary>
  internal static bool StatusEqualsCore(AiStatusResponse @this, AiStatusResponse obj, IEqualityComparer comp, Unit unitVar)
  {
    if (@this.elapsedSecondsValue == obj.elapsedSecondsValue)
    {
      if (@this.cancelFlag == obj.cancelFlag)
      {
        if (@this.activeJobs == obj.activeJobs)
        {
          if (LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic<FSharpOption<int>>(comp, @this.cellIndexValue, obj.cellIndexValue))
          {
            if (LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic<FSharpOption<string>>(comp, @this.cellLabelText, obj.cellLabelText))
            {
              if (LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic<FSharpOption<string>>(comp, @this.resourceName, obj.resourceName))
              {
                if (LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic<FSharpOption<int>>(comp, @this.percentValue, obj.percentValue))
                {
                  if (LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic<FSharpOption<int>>(comp, @this.indexValue, obj.indexValue))
                  {
                    return StatusEqualsTail(@this, obj, comp, null);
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

  /// <summary>
  /// Checks percentValue and every field after it in the comparison order, without a comparer. ER
  /// equality treats NaN as equal to NaN, so two statuses whose bytesPerSecondValue are both Some
  /// NaN pass. The fields from isAvailable through resourceName are not examined.
  /// </summary>
  internal static bool StatusEqualsFast(AiStatusResponse @this, AiStatusResponse obj, Unit unitVar)
  {
    if (LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic<FSharpOption<int>>(@this.percentValue, obj.percentValue))
    {
      if (LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic<FSharpOption<int>>(@this.indexValue, obj.indexValue))
      {
        if (LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic<FSharpOption<int>>(@this.storedDownloadTotal, obj.storedDownloadTotal))
        {
          if (LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic<FSharpOption<long>>(@this.bytesDoneValue, obj.bytesDoneValue))
          {
            if (LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic<FSharpOption<long>>(@this.storedDownloadTotalBytes, obj.storedDownloadTotalBytes))
            {
              if (LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic<FSharpOption<double>>(@this.bytesPerSecondValue, obj.bytesPerSecondValue))
              {
                if (LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic<FSharpOption<int>>(@this.etaValue, obj.etaValue))
                {
                  if (LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic<FSharpOption<string>>(@this.resultKey, obj.resultKey))
                  {
                    if (LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic<FSharpOption<string>>(@this.submissionErrorText, obj.submissionErrorText))
                    {
                      return LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic<FSharpOption<string>>(@this.lastErrorText, obj.lastErrorText);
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

  /// <summary>
  /// Orders AiTargetInfo by targetName (ordinal), memory, primary backend, alternate backends and
  /// runtime availability, always with the default generic comparer. targetKind, targetVendor and
  /// targetIndex take no part, so two targets differing only there compare as 0 even though
  /// TargetInfoEquals returns false for them.
  /// </summary>
  internal static int CompareTargetInfo(AiTargetInfo @this, AiTargetInfo obj, Unit unitVar)
  {
    int num = string.CompareOrdinal(@this.targetName, obj.targetName);
    if (num < 0)
    {
      return num;
    }
    if (num > 0)
    {
      return num;
    }
    int num2 = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic<FSharpOption<int>>(LanguagePrimitives.GenericComparer, @this.targetMemoryMb, obj.targetMemoryMb);
    if (num2 < 0)
    {
      return num2;
    }
    if (num2 > 0)
    {
      return num2;
    }
    int num3 = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic<FSharpOption<string>>(LanguagePrimitives.GenericComparer, @this.targetPrimaryBackend, obj.targetPrimaryBackend);
    if (num3 < 0)
    {
      return num3;
    }
    if (num3 > 0)
    {
      return num3;
    }
    // The alternate backend arrays are compared structurally through the generic comparer, not by
    // reference.
    int num4 = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic<string[]>(LanguagePrimitives.GenericComparer, @this.targetAlternateBackends, obj.targetAlternateBackends);
    if (num4 < 0)
    {
      return num4;
    }
    if (num4 > 0)
    {
      return num4;
    }
    bool flag = @this.targetRuntimeAvailable;
    bool flag2 = obj.targetRuntimeAvailable;
    // Booleans map to 0 and 1, so the result is -1, 0 or 1 with false first; e.g. false vs true
    // gives 0 - 1 = -1.
    return (flag ? 1 : 0) - (flag2 ? 1 : 0);
  }

  /// <summary>
  /// Same field order as CompareTargetInfo, but the option and array fields go through the supplied
  /// comp, while targetName stays ordinal.
  /// </summary>
  internal static int CompareTargetInfoWithComparer(IComparer comp, AiTargetInfo @this, AiTargetInfo objTemp, Unit unitVar)
  {
    int num = string.CompareOrdinal(@this.targetName, objTemp.targetName);
    if (num < 0)
    {
      return num;
    }
    if (num > 0)
    {
      return num;
    }
    int num2 = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic<FSharpOption<int>>(comp, @this.targetMemoryMb, objTemp.targetMemoryMb);
    if (num2 < 0)
    {
      return num2;
    }
    if (num2 > 0)
    {
      return num2;
    }
    int num3 = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic<FSharpOption<string>>(comp, @this.targetPrimaryBackend, objTemp.targetPrimaryBackend);
    if (num3 < 0)
    {
      return num3;
    }
    if (num3 > 0)
    {
      return num3;
    }
    int num4 = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic<string[]>(comp, @this.targetAlternateBackends, objTemp.targetAlternateBackends);
    if (num4 < 0)
    {
      return num4;
    }
    if (num4 > 0)
    {
      return num4;
    }
    bool flag = @this.targetRuntimeAvailable;
    bool flag2 = objTemp.targetRuntimeAvailable;
    return (flag ? 1 : 0) - (flag2 ? 1 : 0);
  }

  /// <summary>
  /// Folds target fields in the reverse of the order TargetInfoEquals checks them, from runtime
  /// availability back to targetKind, using the same shift-and-add step as GetStatusHashCode. It
  /// includes targetIndex, targetVendor and targetKind, which the comparisons leave out, so it
  /// covers the same fields as TargetInfoEquals. Null strings contribute 0.
  /// </summary>
  internal static int GetTargetInfoHashCode(IEqualityComparer comp, AiTargetInfo @this, Unit unitVar)
  {
    int num = 0;
    num = -1640531527 + ((@this.targetRuntimeAvailable ? 1 : 0) + ((num << 6) + (num >> 2)));
    num = -1640531527 + (LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic<string[]>(comp, @this.targetAlternateBackends) + ((num << 6) + (num >> 2)));
    num = -1640531527 + (LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic<FSharpOption<string>>(comp, @this.targetPrimaryBackend) + ((num << 6) + (num >> 2)));
    num = -1640531527 + (LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic<FSharpOption<int>>(comp, @this.targetMemoryMb) + ((num << 6) + (num >> 2)));
    int num2 = -1640531527;
    string str = @this.targetName;
    int num3;
    if (str == null)
    {
      num3 = 0;
    }
    else
    {
      num3 = str.GetHashCode();
    }
    num = num2 + (num3 + ((num << 6) + (num >> 2)));
    num = (-1640531527 + (@this.targetIndex + ((num << 6) + (num >> 2))));
    int num4 = -1640531527;
    str = @this.targetVendor;
    int num5;
    if (str == null)
    {
      num5 = 0;
    }
    else
    {
      num5 = str.GetHashCode();
    }
    num = num4 + (num5 + ((num << 6) + (num >> 2)));
    int num6 = -1640531527;
    str = @this.targetKind;
    int num7;
    if (str == null)
    {
      num7 = 0;
    }
    else
    {
      num7 = str.GetHashCode();
    }
    num = num6 + (num7 + ((num << 6) + (num >> 2)));
    return num;
  }

  /// <summary>
  /// A null obj yields false. Plain string fields use C# == (value equality, with null equal only
  /// to null). Option and array fields use comp, with arrays compared element by element. Kind,
  /// vendor and index are checked first.
  /// </summary>
  internal static bool TargetInfoEquals(AiTargetInfo @this, AiTargetInfo obj, IEqualityComparer comp, Unit unitVar)
  {
    if (obj != null)
    {
      if (@this.targetKind == obj.targetKind)
      {
        if (@this.targetVendor == obj.targetVendor)
        {
          if (@this.targetIndex == obj.targetIndex)
          {
            if (@this.targetName == obj.targetName)
            {
              if (LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic<FSharpOption<int>>(comp, @this.targetMemoryMb, obj.targetMemoryMb))
              {
                if (LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic<FSharpOption<string>>(comp, @this.targetPrimaryBackend, obj.targetPrimaryBackend))
                {
                  if (LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic<string[]>(comp, @this.targetAlternateBackends, obj.targetAlternateBackends))
                  {
                    return @this.targetRuntimeAvailable == obj.targetRuntimeAvailable;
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

  /// <summary>
  /// Continues an artifact ordering from Checksum onward, given the Filename result n. A positive n
  /// is returned unchanged, while zero and any negative n fall through to the field checks. A
  /// negative result therefore has to be returned before calling, as CompareStatusCore does with
  /// its own offset helper.
  /// </summary>
  internal static int CompareModelArtifactWithOffset(AiModelArtifactInfo @this, AiModelArtifactInfo obj, int n, Unit unitVar)
  {
    if (n > 0)
    {
      return n;
    }
    int num = string.CompareOrdinal(@this.Checksum, obj.Checksum);
    if (num < 0)
    {
      return num;
    }
    if (num > 0)
    {
      return num;
    }
    // Same -1/0/1 flag subtraction as elsewhere; e.g. SizeBytes 10 vs 10 yields 0, and the
    // comparison moves on to RequiredMemoryMb.
    int num2 = ((@this.SizeBytes > obj.SizeBytes) ? 1 : 0) - ((@this.SizeBytes < obj.SizeBytes) ? 1 : 0);
    if (num2 < 0)
    {
      return num2;
    }
    if (num2 > 0)
    {
      return num2;
    }
    int num3 = ((@this.RequiredMemoryMb > obj.RequiredMemoryMb) ? 1 : 0) - ((@this.RequiredMemoryMb < obj.RequiredMemoryMb) ? 1 : 0);
    if (num3 < 0)
    {
      return num3;
    }
    if (num3 > 0)
    {
      return num3;
    }
    bool flag = @this.IsDownloaded;
    bool flag2 = obj.IsDownloaded;
    return (flag ? 1 : 0) - (flag2 ? 1 : 0);
  }

  /// <summary>
  /// Orders model artifacts by Filename, Checksum, SizeBytes, RequiredMemoryMb, then IsDownloaded
  /// (false first), all by value without a comparer. Equality on all five fields gives 0.
  /// </summary>
  internal static int CompareModelArtifacts(AiModelArtifactInfo @this, AiModelArtifactInfo objTemp, Unit unitVar)
  {
    int num = string.CompareOrdinal(@this.Filename, objTemp.Filename);
    if (num < 0)
    {
      return num;
    }
    if (num > 0)
    {
      return num;
    }
    int num2 = string.CompareOrdinal(@this.Checksum, objTemp.Checksum);
    if (num2 < 0)
    {
      return num2;
    }
    if (num2 > 0)
    {
      return num2;
    }
    int num3 = ((@this.SizeBytes > objTemp.SizeBytes) ? 1 : 0) - ((@this.SizeBytes < objTemp.SizeBytes) ? 1 : 0);
    if (num3 < 0)
    {
      return num3;
    }
    if (num3 > 0)
    {
      return num3;
    }
    int num4 = ((@this.RequiredMemoryMb > objTemp.RequiredMemoryMb) ? 1 : 0) - ((@this.RequiredMemoryMb < objTemp.RequiredMemoryMb) ? 1 : 0);
    if (num4 < 0)
    {
      return num4;
    }
    if (num4 > 0)
    {
      return num4;
    }
    bool flag = @this.IsDownloaded;
    bool flag2 = objTemp.IsDownloaded;
    return (flag ? 1 : 0) - (flag2 ? 1 : 0);
  }

  /// <summary>
  /// Orders backend availability by StateName (ordinal), then format, quantization option, required
  /// memory and available memory, using the default generic comparer. Since None sorts before Some,
  /// an entry with no RequiredMemory comes first among otherwise tied entries.
  /// </summary>
  internal static int CompareBackendAvailability(AiModelBackendAvailability @this, AiModelBackendAvailability obj, Unit unitVar)
  {
    int num = string.CompareOrdinal(@this.StateName, obj.StateName);
    if (num < 0)
    {
      return num;
    }
    if (num > 0)
    {
      return num;
    }
    int num2 = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic<FSharpOption<string>>(LanguagePrimitives.GenericComparer, @this.FormatOption, obj.FormatOption);
    if (num2 < 0)
    {
      return num2;
    }
    if (num2 > 0)
    {
      return num2;
    }
    int num3 = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic<FSharpOption<string>>(LanguagePrimitives.GenericComparer, @this.QuantOption, obj.QuantOption);
    if (num3 < 0)
    {
      return num3;
    }
    if (num3 > 0)
    {
      return num3;
    }
    int num4 = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic<FSharpOption<int>>(LanguagePrimitives.GenericComparer, @this.RequiredMemory, obj.RequiredMemory);
    if (num4 < 0)
    {
      return num4;
    }
    if (num4 > 0)
    {
      return num4;
    }
    // AvailableMemory is the last key, and its result is returned as-is.
    return LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic<FSharpOption<int>>(LanguagePrimitives.GenericComparer, @this.AvailableMemory, obj.AvailableMemory);
  }

  /// <summary>
  /// Same order as CompareBackendAvailability, but the four option fields use the supplied comp,
  /// while StateName stays ordinal whatever comp is.
  /// </summary>
  internal static int CompareBackendAvailabilityWithComparer(IComparer comp, AiModelBackendAvailability @this, AiModelBackendAvailability objTemp, Unit unitVar)
  {
    int num = string.CompareOrdinal(@this.StateName, objTemp.StateName);
    if (num < 0)
    {
      return num;
    }
    if (num > 0)
    {
      return num;
    }
    int num2 = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic<FSharpOption<string>>(comp, @this.FormatOption, objTemp.FormatOption);
    if (num2 < 0)
    {
      return num2;
    }
    if (num2 > 0)
    {
      return num2;
    }
    int num3 = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic<FSharpOption<string>>(comp, @this.QuantOption, objTemp.QuantOption);
    if (num3 < 0)
    {
      return num3;
    }
    if (num3 > 0)
    {
      return num3;
    }
    int num4 = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic<FSharpOption<int>>(comp, @this.RequiredMemory, objTemp.RequiredMemory);
    if (num4 < 0)
    {
      return num4;
    }
    if (num4 > 0)
    {
      return num4;
    }
    return LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic<FSharpOption<int>>(comp, @this.AvailableMemory, objTemp.AvailableMemory);
  }
}
