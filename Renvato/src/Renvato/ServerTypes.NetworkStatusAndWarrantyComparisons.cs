/*
 * Provides hash, equality and ordering helpers for three response records: a network test status
 * report, a warranty entitlement and a device warranty. Each hash starts at zero and folds in one
 * field at a time. Each step adds a constant plus shifted copies of the running value, so the
 * order of the fields fixes the result. Orderings are lexicographic and split in two. A From
 * method takes an earlier result n, compares a leading block of fields and hands ties to a tail
 * method for the rest. Comparisons and equality checks each come in a plain form and a form that
 * passes a comparer along. The trailing Unit argument is never read.
 */
using System.Collections;
using System.Collections.Generic;
using Microsoft.FSharp.Core;

namespace Renvato
{
  public static partial class ServerTypes
  {
    /// <summary>
    /// Folds twelve fields, from ErrorMessage to IsRunning, into one int. Each step adds the
    /// constant, the field's hash, the running value shifted left 6 and the running value shifted
    /// right 2. Option, record and Tests fields are hashed through comp, booleans count as 1 or 0,
    /// and the integer fields enter as their own value.
    /// </summary>
    internal static int GetNetworkStatusHash(IEqualityComparer comp, NetworkStatusResponse @this, Unit unitVar)
    {
      int num = 0;
      // The running value starts at zero, so this step yields the constant plus ErrorMessage's
      // hash. Example: if that hash is 0, num becomes -1640531527. Reordering these lines changes
      // every resulting hash, though equal inputs still hash alike.
      num = -1640531527 + (LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic<FSharpOption<string>>(comp, @this.ErrorMessage) + ((num << 6) + (num >> 2)));
      // A bool joins the mix as 1 for true and 0 for false. With Continuous true after the example
      // above, the step adds 1 plus the running value times 64 plus its quarter rounded down. Sums
      // like this leave int range for most inputs, and under C#'s default unchecked arithmetic
      // they wrap around.
      num = -1640531527 + (((@this.Continuous ? 1 : 0) + ((num << 6) + (num >> 2))));
      num = -1640531527 + (LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic<FSharpOption<NetworkIntermediateResults>>(comp, @this.IntermediateResults) + ((num << 6) + (num >> 2)));
      num = -1640531527 + (LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic<FSharpOption<string>>(comp, @this.SubmissionError) + ((num << 6) + (num >> 2)));
      num = -1640531527 + (LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic<FSharpOption<string>>(comp, @this.ResultId) + ((num << 6) + (num >> 2)));
      num = -1640531527 + (((@this.CancellationRequested ? 1 : 0) + ((num << 6) + (num >> 2))));
      // The integer fields are added as raw values, so an ElapsedSeconds of 5 adds exactly 5
      // before the next mix.
      num = -1640531527 + (@this.ElapsedSeconds + ((num << 6) + (num >> 2)));
      num = -1640531527 + (@this.TotalTests + ((num << 6) + (num >> 2)));
      num = -1640531527 + (@this.CurrentTestIndex + ((num << 6) + (num >> 2)));
      num = -1640531527 + (LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic<FSharpOption<string>>(comp, @this.CurrentTest) + ((num << 6) + (num >> 2)));
      // Tests supplies its own GetHashCode(comp) overload, so its hash follows the same comparer
      // as the option fields.
      num = -1640531527 + (@this.Tests.GetHashCode(comp) + ((num << 6) + (num >> 2)));
      num = -1640531527 + (((@this.IsRunning ? 1 : 0) + ((num << 6) + (num >> 2))));
      return num;
    }

    /// <summary>
    /// Equality under a supplied comparer. It stops at the first unequal field, checking cheap
    /// integer and boolean fields before the option fields. Phase, CurrentTest and IsRunning are
    /// not compared here, so two reports that differ only in those fields are equal under this
    /// method; Equals(NetworkStatusResponse, IEqualityComparer) checks them before calling it.
    /// </summary>
    internal static bool NetworkStatusEqualsWithComparer(NetworkStatusResponse @this, NetworkStatusResponse obj, IEqualityComparer comp, Unit unitVar)
    {
      // Each failed test drops out of the nesting to the final return false. ErrorMessage becomes
      // the result only after all eight earlier checks pass.
      if (@this.CurrentTestIndex == obj.CurrentTestIndex)
      {
        if (@this.TotalTests == obj.TotalTests)
        {
          if (@this.ElapsedSeconds == obj.ElapsedSeconds)
          {
            if (@this.CancellationRequested == obj.CancellationRequested)
            {
              // Option fields are compared structurally, with comp passed down to their contents.
              if (LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic<FSharpOption<string>>(comp, @this.ResultId, obj.ResultId))
              {
                if (LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic<FSharpOption<string>>(comp, @this.SubmissionError, obj.SubmissionError))
                {
                  // IntermediateResults wraps a record, so comp is passed down into that record's
                  // own field comparisons.
                  if (LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic<FSharpOption<NetworkIntermediateResults>>(comp, @this.IntermediateResults, obj.IntermediateResults))
                {
                    if (@this.Continuous == obj.Continuous)
                  {
                      return LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic<FSharpOption<string>>(comp, @this.ErrorMessage, obj.ErrorMessage);
                    }
                  }
                }
              }
            }
          }
        }
      }
      return false;
    }

    /// <summary>
    /// Follows the same chain as the comparer version, but begins with CurrentTest and uses F# ER
    /// equality, which takes no comparer. Under ER equality a NaN float inside a compared value
    /// equals itself. The nine checks after CurrentTest keep the comparer version's order.
    /// </summary>
    internal static bool NetworkStatusEquals(NetworkStatusResponse @this, NetworkStatusResponse obj, Unit unitVar)
    {
      // Two None values pass this check, and None against Some fails it.
      if (LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic<FSharpOption<string>>(@this.CurrentTest, obj.CurrentTest))
      {
        if (@this.CurrentTestIndex == obj.CurrentTestIndex)
        {
          if (@this.TotalTests == obj.TotalTests)
          {
            if (@this.ElapsedSeconds == obj.ElapsedSeconds)
            {
              if (@this.CancellationRequested == obj.CancellationRequested)
              {
                if (LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic<FSharpOption<string>>(@this.ResultId, obj.ResultId))
                {
                  if (LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic<FSharpOption<string>>(@this.SubmissionError, obj.SubmissionError))
                  {
                    if (LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic<FSharpOption<NetworkIntermediateResults>>(@this.IntermediateResults, obj.IntermediateResults))
                    {
                      if (@this.Continuous == obj.Continuous)
                      {
                        // Reached only when CurrentTest and the eight fields after it all match,
                        // at which point ErrorMessage decides.
                        return LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic<FSharpOption<string>>(@this.ErrorMessage, obj.ErrorMessage);
                      }
                    }
                  }
                }
              }
            }
          }
        }
      }
      return false;
    }

    /// <summary>
    /// Tail of the entitlement ordering. It compares endDateText, durationInDays, costAmount,
    /// currencyCode and rawAttributes in turn with F# generic comparison and returns the first
    /// nonzero result. Under that comparison None sorts before any Some, and strings compare
    /// ordinally.
    /// </summary>
    internal static int CompareWarrantyEntitlement(WarrantyEntitlementResponse @this, WarrantyEntitlementResponse obj, Unit unitVar)
    {
      int num1 = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic<FSharpOption<string>>(LanguagePrimitives.GenericComparer, @this.endDateText, obj.endDateText);
      // A negative or a positive result returns at once; only zero moves on to durationInDays.
      if (num1 < 0) return num1;
      if (num1 > 0) return num1;
      // Example: Some 30 against Some 90 gives a negative result, so costAmount and the later
      // fields are never examined.
      int num2 = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic<FSharpOption<int>>(LanguagePrimitives.GenericComparer, @this.durationInDays, obj.durationInDays);
      if (num2 < 0) return num2;
      if (num2 > 0) return num2;
      int num3 = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic<FSharpOption<decimal>>(LanguagePrimitives.GenericComparer, @this.costAmount, obj.costAmount);
      if (num3 < 0) return num3;
      if (num3 > 0) return num3;
      int num4 = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic<FSharpOption<string>>(LanguagePrimitives.GenericComparer, @this.currencyCode, obj.currencyCode);
      // A tie on currencyCode leaves rawAttributes to settle the order, and if that also ties the
      // result is 0.
      return num4 < 0 ? num4 : num4 > 0 ? num4 : LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic<FSharpOption<string>>(LanguagePrimitives.GenericComparer, @this.rawAttributes, obj.rawAttributes);
    }

    /// <summary>
    /// Head of the entitlement ordering; n carries a result reached before this call. Only a
    /// positive n is returned unchanged. A zero or negative n lets the comparison go on through
    /// providerName, skuCode, serviceLevelName and startDateText, and any tie then goes to
    /// CompareWarrantyEntitlement. The full key order is therefore providerName through
    /// startDateText, then endDateText through rawAttributes.
    /// </summary>
    internal static int CompareWarrantyEntitlementFrom(WarrantyEntitlementResponse @this, WarrantyEntitlementResponse obj, int n, Unit unitVar)
    {
      // Example: n = 1 returns 1 at once, while n = -1 is not returned and the field checks below
      // run as they would for n = 0.
      if (n > 0) return n;
      int num1 = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic<FSharpOption<string>>(LanguagePrimitives.GenericComparer, @this.providerName, obj.providerName);
      if (num1 < 0) return num1;
      if (num1 > 0) return num1;
      int num2 = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic<FSharpOption<string>>(LanguagePrimitives.GenericComparer, @this.skuCode, obj.skuCode);
      if (num2 < 0) return num2;
      if (num2 > 0) return num2;
      int num3 = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic<FSharpOption<string>>(LanguagePrimitives.GenericComparer, @this.serviceLevelName, obj.serviceLevelName);
      if (num3 < 0) return num3;
      if (num3 > 0) return num3;
      int num4 = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic<FSharpOption<string>>(LanguagePrimitives.GenericComparer, @this.startDateText, obj.startDateText);
      // null fills the unused Unit argument, and the tail uses GenericComparer just as this method
      // does.
      return num4 < 0 ? num4 : num4 > 0 ? num4 : CompareWarrantyEntitlement(@this, obj, null);
    }

    /// <summary>
    /// Mirrors CompareWarrantyEntitlement over the same five fields in the same order, but passes
    /// comp down into each field comparison instead of GenericComparer.
    /// </summary>
    internal static int CompareWarrantyEntitlementWithComparer(IComparer comp, WarrantyEntitlementResponse @this, WarrantyEntitlementResponse objTemp, Unit unitVar)
    {
      int num1 = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic<FSharpOption<string>>(comp, @this.endDateText, objTemp.endDateText);
      if (num1 < 0) return num1;
      if (num1 > 0) return num1;
      int num2 = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic<FSharpOption<int>>(comp, @this.durationInDays, objTemp.durationInDays);
      if (num2 < 0) return num2;
      if (num2 > 0) return num2;
      int num3 = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic<FSharpOption<decimal>>(comp, @this.costAmount, objTemp.costAmount);
      if (num3 < 0) return num3;
      if (num3 > 0) return num3;
      int num4 = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic<FSharpOption<string>>(comp, @this.currencyCode, objTemp.currencyCode);
      return num4 < 0 ? num4 : num4 > 0 ? num4 : LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic<FSharpOption<string>>(comp, @this.rawAttributes, objTemp.rawAttributes);
    }

    internal static int CompareWarrantyEntitlementWithComparerFrom(IComparer comp, WarrantyEntitlementResponse @this, WarrantyEntitlementResponse objTemp, int n, Unit unitVar)
    {
      // As in the plain head, n = 2 returns 2, while n = 0 or n = -3 carries on with providerName
      // through comp.
      if (n > 0) return n;
      int num1 = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic<FSharpOption<string>>(comp, @this.providerName, objTemp.providerName);
      if (num1 < 0) return num1;
      if (num1 > 0) return num1;
      int num2 = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic<FSharpOption<string>>(comp, @this.skuCode, objTemp.skuCode);
      if (num2 < 0) return num2;
      if (num2 > 0) return num2;
      int num3 = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic<FSharpOption<string>>(comp, @this.serviceLevelName, objTemp.serviceLevelName);
      if (num3 < 0) return num3;
      if (num3 > 0) return num3;
      int num4 = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic<FSharpOption<string>>(comp, @this.startDateText, objTemp.startDateText);
      // On a full tie the same comp is handed to the comparer-passing tail, so both halves of the
      // ordering use one comparer.
      return num4 < 0 ? num4 : num4 > 0 ? num4 : CompareWarrantyEntitlementWithComparer(comp, @this, objTemp, null);
    }

    /// <summary>
    /// Hashes twelve entitlement fields, from rawAttributes to entitlementId, with the same
    /// shift-add fold as the status hash. The ten option fields go through comp. entitlementKind
    /// and entitlementId use their own GetHashCode, so comp has no say over them.
    /// </summary>
    internal static int GetWarrantyEntitlementHash(IEqualityComparer comp, WarrantyEntitlementResponse @this, Unit unitVar)
    {
      int num = 0;
      num = -1640531527 + (LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic<FSharpOption<string>>(comp, @this.rawAttributes) + ((num << 6) + (num >> 2)));
      num = -1640531527 + (LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic<FSharpOption<string>>(comp, @this.currencyCode) + ((num << 6) + (num >> 2)));
      num = -1640531527 + (LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic<FSharpOption<decimal>>(comp, @this.costAmount) + ((num << 6) + (num >> 2)));
      num = -1640531527 + (LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic<FSharpOption<int>>(comp, @this.durationInDays) + ((num << 6) + (num >> 2)));
      num = -1640531527 + (LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic<FSharpOption<string>>(comp, @this.endDateText) + ((num << 6) + (num >> 2)));
      num = -1640531527 + (LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic<FSharpOption<string>>(comp, @this.startDateText) + ((num << 6) + (num >> 2)));
      num = -1640531527 + (LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic<FSharpOption<string>>(comp, @this.serviceLevelName) + ((num << 6) + (num >> 2)));
      num = -1640531527 + (LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic<FSharpOption<string>>(comp, @this.skuCode) + ((num << 6) + (num >> 2)));
      num = -1640531527 + (LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic<FSharpOption<string>>(comp, @this.providerName) + ((num << 6) + (num >> 2)));
      num = -1640531527 + (LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic<FSharpOption<string>>(comp, @this.displayName) + ((num << 6) + (num >> 2)));
      int num2 = -1640531527;
      var entitlementKind = @this.entitlementKind;
      // A null entitlementKind contributes 0 instead of throwing, and the fold still runs. A null
      // kind therefore hashes the same as a kind whose hash is 0.
      int num3 = entitlementKind != null ? entitlementKind.GetHashCode() : 0;
      num = num2 + (num3 + ((num << 6) + (num >> 2)));
      int num4 = -1640531527;
      var entitlementId = @this.entitlementId;
      // entitlementId follows the same null-as-0 rule and is the last field folded in before the
      // result is returned.
      int num5 = entitlementId != null ? entitlementId.GetHashCode() : 0;
      num = num4 + (num5 + ((num << 6) + (num >> 2)));
      return num;
    }

    /// <summary>
    /// Comparer equality for entitlements. It begins at skuCode; displayName and providerName,
    /// which feed the hash, are compared by Equals(WarrantyEntitlementResponse, IEqualityComparer)
    /// before it calls this.
    /// </summary>
    internal static bool WarrantyEntitlementEqualsWithComparer(
      WarrantyEntitlementResponse @this,
      WarrantyEntitlementResponse obj,
      IEqualityComparer comp,
      Unit unitVar)
    {
      // Option fields are compared with comp passed down. Each mismatch drops to return false, and
      // rawAttributes decides once the first seven checks pass.
      if (LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic<FSharpOption<string>>(comp, @this.skuCode, obj.skuCode))
      {
        if (LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic<FSharpOption<string>>(comp, @this.serviceLevelName, obj.serviceLevelName))
        {
          if (LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic<FSharpOption<string>>(comp, @this.startDateText, obj.startDateText))
          {
            if (LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic<FSharpOption<string>>(comp, @this.endDateText, obj.endDateText))
            {
              // durationInDays holds an optional int, so Some 30 matches only Some 30, and None
              // matches only None.
              if (LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic<FSharpOption<int>>(comp, @this.durationInDays, obj.durationInDays))
              {
                if (LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic<FSharpOption<decimal>>(comp, @this.costAmount, obj.costAmount))
                {
                  if (LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic<FSharpOption<string>>(comp, @this.currencyCode, obj.currencyCode))
                  {
                    return LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic<FSharpOption<string>>(comp, @this.rawAttributes, obj.rawAttributes);
                  }
                }
              }
            }
          }
        }
      }
      return false;
    }

    /// <summary>
    /// Equality without a comparer. Unlike the comparer overload, it also compares displayName and
    /// providerName.
    /// </summary>
    internal static bool WarrantyEntitlementEquals(
      WarrantyEntitlementResponse @this,
      WarrantyEntitlementResponse obj,
      Unit unitVar)
    {
      // Applies F# ER equality to each option field, checking displayName first and rawAttributes
      // last; the first mismatch ends the chain with false.
      if (LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic<FSharpOption<string>>(@this.displayName, obj.displayName))
      {
        if (LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic<FSharpOption<string>>(@this.providerName, obj.providerName))
        {
          if (LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic<FSharpOption<string>>(@this.skuCode, obj.skuCode))
          {
            if (LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic<FSharpOption<string>>(@this.serviceLevelName, obj.serviceLevelName))
            {
              if (LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic<FSharpOption<string>>(@this.startDateText, obj.startDateText))
              {
                if (LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic<FSharpOption<string>>(@this.endDateText, obj.endDateText))
                {
                  if (LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic<FSharpOption<int>>(@this.durationInDays, obj.durationInDays))
                  {
                    // costAmount holds an optional decimal compared by value, so Some 1.0m and
                    // Some 1.00m count as equal here.
                    if (LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic<FSharpOption<decimal>>(@this.costAmount, obj.costAmount))
                    {
                      if (LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic<FSharpOption<string>>(@this.currencyCode, obj.currencyCode))
                      {
                        return LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic<FSharpOption<string>>(@this.rawAttributes, obj.rawAttributes);
                      }
                    }
                  }
                }
              }
            }
          }
        }
      }
      return false;
    }

    /// <summary>
    /// Tail of the device-warranty ordering. It compares vendorLastRefreshedValue,
    /// collectedAtValue, entitlementList, unavailableReasonValue and updatedAtValue, stopping at
    /// the first nonzero result.
    /// </summary>
    internal static int CompareDeviceWarranty(DeviceWarrantyResponse @this, DeviceWarrantyResponse obj, Unit unitVar)
    {
      int num1 = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic<FSharpOption<string>>(LanguagePrimitives.GenericComparer, @this.vendorLastRefreshedValue, obj.vendorLastRefreshedValue);
      if (num1 < 0) return num1;
      if (num1 > 0) return num1;
      // collectedAtValue is a plain string compared with string.CompareOrdinal. A null sorts
      // before any string, and two nulls tie.
      int num2 = string.CompareOrdinal(@this.collectedAtValue, obj.collectedAtValue);
      if (num2 < 0) return num2;
      if (num2 > 0) return num2;
      // F# generic comparison orders arrays by length before contents, so a one-entry list sorts
      // before a two-entry list whatever the entries hold. Equal-length arrays are compared
      // element by element.
      int num3 = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic<WarrantyEntitlementResponse[]>(LanguagePrimitives.GenericComparer, @this.entitlementList, obj.entitlementList);
      if (num3 < 0) return num3;
      if (num3 > 0) return num3;
      int num4 = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic<FSharpOption<string>>(LanguagePrimitives.GenericComparer, @this.unavailableReasonValue, obj.unavailableReasonValue);
      if (num4 < 0) return num4;
      if (num4 > 0) return num4;
      // updatedAtValue settles any remaining tie, again ordinally.
      return string.CompareOrdinal(@this.updatedAtValue, obj.updatedAtValue);
    }

    /// <summary>
    /// Head of the device-warranty ordering, with the same n rule as the entitlement heads: only a
    /// positive n returns at once. It then compares sourceValue ordinally, followed by
    /// sourceRevision, deviceIdentifierValue and familyName. On a full tie it defers to
    /// CompareDeviceWarranty.
    /// </summary>
    internal static int CompareDeviceWarrantyFrom(DeviceWarrantyResponse @this, DeviceWarrantyResponse obj, int n, Unit unitVar)
    {
      if (n > 0) return n;
      int num1 = string.CompareOrdinal(@this.sourceValue, obj.sourceValue);
      if (num1 < 0) return num1;
      if (num1 > 0) return num1;
      int num2 = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic<FSharpOption<string>>(LanguagePrimitives.GenericComparer, @this.sourceRevision, obj.sourceRevision);
      if (num2 < 0) return num2;
      if (num2 > 0) return num2;
      int num3 = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic<FSharpOption<string>>(LanguagePrimitives.GenericComparer, @this.deviceIdentifierValue, obj.deviceIdentifierValue);
      if (num3 < 0) return num3;
      if (num3 > 0) return num3;
      int num4 = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic<FSharpOption<string>>(LanguagePrimitives.GenericComparer, @this.familyName, obj.familyName);
      return num4 < 0 ? num4 : num4 > 0 ? num4 : CompareDeviceWarranty(@this, obj, null);
    }

    /// <summary>
    /// Mirrors CompareDeviceWarranty but passes comp to the option and array fields.
    /// collectedAtValue and updatedAtValue still use string.CompareOrdinal, so comp does not affect
    /// them.
    /// </summary>
    internal static int CompareDeviceWarrantyWithComparer(IComparer comp, DeviceWarrantyResponse @this, DeviceWarrantyResponse objTemp, Unit unitVar)
    {
      int num1 = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic<FSharpOption<string>>(comp, @this.vendorLastRefreshedValue, objTemp.vendorLastRefreshedValue);
      if (num1 < 0) return num1;
      if (num1 > 0) return num1;
      int num2 = string.CompareOrdinal(@this.collectedAtValue, objTemp.collectedAtValue);
      if (num2 < 0) return num2;
      if (num2 > 0) return num2;
      int num3 = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic<WarrantyEntitlementResponse[]>(comp, @this.entitlementList, objTemp.entitlementList);
      if (num3 < 0) return num3;
      if (num3 > 0) return num3;
      int num4 = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic<FSharpOption<string>>(comp, @this.unavailableReasonValue, objTemp.unavailableReasonValue);
      if (num4 < 0) return num4;
      // A zero result for unavailableReasonValue falls through to the ordinal updatedAtValue
      // check, the same as in the plain version.
      return num4 > 0 ? num4 : string.CompareOrdinal(@this.updatedAtValue, objTemp.updatedAtValue);
    }

    /// <summary>
    /// Comparer-passing head with the same n rule and field order as CompareDeviceWarrantyFrom.
    /// sourceValue is compared ordinally whatever comp is, and ties go to
    /// CompareDeviceWarrantyWithComparer.
    /// </summary>
    internal static int CompareDeviceWarrantyWithComparerFrom(IComparer comp, DeviceWarrantyResponse @this, DeviceWarrantyResponse objTemp, int n, Unit unitVar)
    {
      if (n > 0) return n;
      int num1 = string.CompareOrdinal(@this.sourceValue, objTemp.sourceValue);
      if (num1 < 0) return num1;
      if (num1 > 0) return num1;
      int num2 = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic<FSharpOption<string>>(comp, @this.sourceRevision, objTemp.sourceRevision);
      if (num2 < 0) return num2;
      if (num2 > 0) return num2;
      int num3 = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic<FSharpOption<string>>(comp, @this.deviceIdentifierValue, objTemp.deviceIdentifierValue);
      if (num3 < 0) return num3;
      if (num3 > 0) return num3;
      int num4 = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic<FSharpOption<string>>(comp, @this.familyName, objTemp.familyName);
      return num4 < 0 ? num4 : num4 > 0 ? num4 : CompareDeviceWarrantyWithComparer(comp, @this, objTemp, null);
    }

    /// <summary>
    /// Hashes ten device-warranty fields, from updatedAtValue to idValue, with the shared shift-add
    /// fold. The option fields and entitlementList go through comp. updatedAtValue,
    /// collectedAtValue, sourceValue and idValue use their own GetHashCode, with null counted as 0.
    /// </summary>
    internal static int GetDeviceWarrantyHash(IEqualityComparer comp, DeviceWarrantyResponse @this, Unit unitVar)
    {
      int num = 0;
      int num2 = -1640531527;
      // The local named requestId holds updatedAtValue. string.GetHashCode is not guaranteed to be
      // stable across processes, so this hash must not be stored or sent elsewhere.
      var requestId = @this.updatedAtValue;
      int num3 = requestId != null ? requestId.GetHashCode() : 0;
      num = num2 + (num3 + ((num << 6) + (num >> 2)));
      num = -1640531527 + (LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic<FSharpOption<string>>(comp, @this.unavailableReasonValue) + ((num << 6) + (num >> 2)));
      // The entitlement array is hashed through comp, so each entry's own structural hash feeds
      // the result.
      num = -1640531527 + (LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic<WarrantyEntitlementResponse[]>(comp, @this.entitlementList) + ((num << 6) + (num >> 2)));
      int num4 = -1640531527;
      var collectedAtValue = @this.collectedAtValue;
      int num5 = collectedAtValue != null ? collectedAtValue.GetHashCode() : 0;
      num = num4 + (num5 + ((num << 6) + (num >> 2)));
      num = -1640531527 + (LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic<FSharpOption<string>>(comp, @this.vendorLastRefreshedValue) + ((num << 6) + (num >> 2)));
      num = -1640531527 + (LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic<FSharpOption<string>>(comp, @this.familyName) + ((num << 6) + (num >> 2)));
      num = -1640531527 + (LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic<FSharpOption<string>>(comp, @this.deviceIdentifierValue) + ((num << 6) + (num >> 2)));
      num = -1640531527 + (LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic<FSharpOption<string>>(comp, @this.sourceRevision) + ((num << 6) + (num >> 2)));
      int num6 = -1640531527;
      // The local named manufacturerName holds sourceValue; like the other plain fields, a null
      // here contributes 0.
      var manufacturerName = @this.sourceValue;
      int num7 = manufacturerName != null ? manufacturerName.GetHashCode() : 0;
      num = num6 + (num7 + ((num << 6) + (num >> 2)));
      int num8 = -1640531527;
      // The local named serialNumber holds idValue, the last field folded in. The final sum is
      // returned directly instead of being stored back into num.
      var serialNumber = @this.idValue;
      int num9 = serialNumber != null ? serialNumber.GetHashCode() : 0;
      return num8 + (num9 + ((num << 6) + (num >> 2)));
    }
  }
}
