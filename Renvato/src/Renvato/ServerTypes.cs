/*
 * Supplies ordering, equality and hashing for three request and response records, BatteryRequest,
 * AiRequest and AiStatusResponse, by walking their fields in a fixed order. Each compare method
 * checks one field, returns the first non-zero result, and passes control to a helper that
 * continues with the remaining fields, so ties flow down the chain. The plain variants use the
 * shared GenericComparer, and the With variants thread a caller-supplied comparer through every
 * step in the same field order. Hash and equality methods cover the same fields, so records that
 * compare equal under one comparer also hash equally under it.
 */
using Microsoft.FSharp.Collections;
using Microsoft.FSharp.Control;
using Microsoft.FSharp.Core;
using static Microsoft.FSharp.Core.LanguagePrimitives;
using System.Collections;
using System.Collections.Generic;

namespace Renvato
{
  public static partial class ServerTypes
  {
    /// <summary>
    /// Second half of BatteryRequest ordering, reached only when CompareBatteryRequest finds all
    /// head fields equal. It compares customNameValue, tagSerialValue, tagHostnameValue,
    /// tagUsernameValue and appLoadSelections in that order and returns the first non-zero result.
    /// </summary>
    internal static int CompareBatteryRequestOptions(ServerTypes.BatteryRequest self, ServerTypes.BatteryRequest other, Unit unit)
    {
      // F# option comparison orders None before any Some, and two Some values compare their inner
      // strings, so a request with no custom name sorts ahead of one with a name.
      int customNameOrder = HashCompare.GenericComparisonWithComparerIntrinsic<FSharpOption<string>>(GenericComparer, self.customNameValue, other.customNameValue);
      // Both non-zero branches return the same value, and only a zero result falls through to the
      // next field; every later step keeps this pattern.
      if (customNameOrder < 0)
      {
        return customNameOrder;
      }
      else if (customNameOrder > 0)
      {
        return customNameOrder;
      }
      else
      {
        // For bool options the order is None, then Some false, then Some true.
        int tagSerialOrder = HashCompare.GenericComparisonWithComparerIntrinsic<FSharpOption<bool>>(GenericComparer, self.tagSerialValue, other.tagSerialValue);
        if (tagSerialOrder < 0)
        {
          return tagSerialOrder;
        }
        else if (tagSerialOrder > 0)
        {
          return tagSerialOrder;
        }
        else
        {
          int tagHostnameOrder = HashCompare.GenericComparisonWithComparerIntrinsic<FSharpOption<bool>>(GenericComparer, self.tagHostnameValue, other.tagHostnameValue);
          if (tagHostnameOrder < 0)
          {
            return tagHostnameOrder;
          }
          else if (tagHostnameOrder > 0)
          {
            return tagHostnameOrder;
          }
          else
          {
            int tagUsernameOrder = HashCompare.GenericComparisonWithComparerIntrinsic<FSharpOption<bool>>(GenericComparer, self.tagUsernameValue, other.tagUsernameValue);
            if (tagUsernameOrder < 0)
            {
              return tagUsernameOrder;
            }
            else if (tagUsernameOrder > 0)
            {
              return tagUsernameOrder;
            }
            else
            {
              // The list comparison runs element by element, and a list that is a prefix of
              // another sorts first. Its result is returned as is, so zero here means all five
              // tail fields tie.
              return HashCompare.GenericComparisonWithComparerIntrinsic<FSharpOption<FSharpList<ServerTypes.BatteryAppLoadSelection>>>(GenericComparer, self.appLoadSelections, other.appLoadSelections);
            }
          }
        }
      }
    }

    /// <summary>
    /// Entry point for BatteryRequest ordering. It compares stopThresholdValue,
    /// maxDurationMinutesValue, shouldSubmitValue and tagsValue, then hands the tie to
    /// CompareBatteryRequestOptions. The Unit argument is not read.
    /// </summary>
    internal static int CompareBatteryRequest(ServerTypes.BatteryRequest self, ServerTypes.BatteryRequest other, Unit unit)
    {
      int left = self.stopThresholdValue;
      int right = other.stopThresholdValue;
      // This yields exactly -1, 0 or 1 with no subtraction of the raw ints, so extreme values
      // cannot overflow. For example, left 5 and right 3 give 1 - 0 = 1.
      int targetOrder = ((left > right) ? 1 : 0) - ((left < right) ? 1 : 0);
      if (targetOrder < 0)
      {
        return targetOrder;
      }
      else if (targetOrder > 0)
      {
        return targetOrder;
      }
      else
      {
        // An absent duration (None) orders before any present duration.
        int limitOrder = HashCompare.GenericComparisonWithComparerIntrinsic<FSharpOption<int>>(GenericComparer, self.maxDurationMinutesValue, other.maxDurationMinutesValue);
        if (limitOrder < 0)
        {
          return limitOrder;
        }
        else if (limitOrder > 0)
        {
          return limitOrder;
        }
        else
        {
          bool leftSubmit = self.shouldSubmitValue;
          bool rightSubmit = other.shouldSubmitValue;
          // Bools map to 1 or 0, so false sorts before true. For example, true against false gives
          // 1 - 0 = 1.
          int submitOrder = (leftSubmit ? 1 : 0) - (rightSubmit ? 1 : 0);
          if (submitOrder < 0)
          {
            return submitOrder;
          }
          else if (submitOrder > 0)
          {
            return submitOrder;
          }
          else
          {
            // F# maps compare by their key/value entries in key order, so two maps built in
            // different insertion orders but holding the same entries compare as equal.
            int tagMapOrder = HashCompare.GenericComparisonWithComparerIntrinsic<FSharpOption<FSharpMap<string, string>>>(GenericComparer, self.tagsValue, other.tagsValue);
            if (tagMapOrder < 0)
            {
              return tagMapOrder;
            }
            else if (tagMapOrder > 0)
            {
              return tagMapOrder;
            }
            else
            {
              // The null passed for the Unit parameter is ignored by the callee.
              return ServerTypes.CompareBatteryRequestOptions(self, other, null);
            }
          }
        }
      }
    }

    /// <summary>
    /// Same field order as CompareBatteryRequestOptions, but every option comparison uses comp
    /// instead of GenericComparer, so the caller decides how the inner values order. The two
    /// methods must list fields identically, or the With and plain orderings would disagree.
    /// </summary>
    internal static int CompareBatteryRequestOptionsWith(IComparer comp, ServerTypes.BatteryRequest self, ServerTypes.BatteryRequest other, Unit unit)
    {
      int customNameOrder = HashCompare.GenericComparisonWithComparerIntrinsic<FSharpOption<string>>(comp, self.customNameValue, other.customNameValue);
      if (customNameOrder < 0)
      {
        return customNameOrder;
      }
      else if (customNameOrder > 0)
      {
        return customNameOrder;
      }
      else
      {
        int tagSerialOrder = HashCompare.GenericComparisonWithComparerIntrinsic<FSharpOption<bool>>(comp, self.tagSerialValue, other.tagSerialValue);
        if (tagSerialOrder < 0)
        {
          return tagSerialOrder;
        }
        else if (tagSerialOrder > 0)
        {
          return tagSerialOrder;
        }
        else
        {
          int tagHostnameOrder = HashCompare.GenericComparisonWithComparerIntrinsic<FSharpOption<bool>>(comp, self.tagHostnameValue, other.tagHostnameValue);
          if (tagHostnameOrder < 0)
          {
            return tagHostnameOrder;
          }
          else if (tagHostnameOrder > 0)
          {
            return tagHostnameOrder;
          }
          else
          {
            int tagUsernameOrder = HashCompare.GenericComparisonWithComparerIntrinsic<FSharpOption<bool>>(comp, self.tagUsernameValue, other.tagUsernameValue);
            if (tagUsernameOrder < 0)
            {
              return tagUsernameOrder;
            }
            else if (tagUsernameOrder > 0)
            {
              return tagUsernameOrder;
            }
            else
            {
              return HashCompare.GenericComparisonWithComparerIntrinsic<FSharpOption<FSharpList<ServerTypes.BatteryAppLoadSelection>>>(comp, self.appLoadSelections, other.appLoadSelections);
            }
          }
        }
      }
    }

    /// <summary>
    /// Comparer-aware twin of CompareBatteryRequest. The int and bool steps do not use comp, and
    /// every generic step does.
    /// </summary>
    internal static int CompareBatteryRequestWith(IComparer comp, ServerTypes.BatteryRequest self, ServerTypes.BatteryRequest other, Unit unit)
    {
      int left = self.stopThresholdValue;
      int right = other.stopThresholdValue;
      // Same sign-only int comparison as the plain variant: -1, 0 or 1.
      int targetOrder = ((left > right) ? 1 : 0) - ((left < right) ? 1 : 0);
      if (targetOrder < 0)
      {
        return targetOrder;
      }
      else if (targetOrder > 0)
      {
        return targetOrder;
      }
      else
      {
        int limitOrder = HashCompare.GenericComparisonWithComparerIntrinsic<FSharpOption<int>>(comp, self.maxDurationMinutesValue, other.maxDurationMinutesValue);
        if (limitOrder < 0)
        {
          return limitOrder;
        }
        else if (limitOrder > 0)
        {
          return limitOrder;
        }
        else
        {
          bool leftSubmit = self.shouldSubmitValue;
          bool rightSubmit = other.shouldSubmitValue;
          int submitOrder = (leftSubmit ? 1 : 0) - (rightSubmit ? 1 : 0);
          if (submitOrder < 0)
          {
            return submitOrder;
          }
          else if (submitOrder > 0)
          {
            return submitOrder;
          }
          else
          {
            int tagMapOrder = HashCompare.GenericComparisonWithComparerIntrinsic<FSharpOption<FSharpMap<string, string>>>(comp, self.tagsValue, other.tagsValue);
            if (tagMapOrder < 0)
            {
              return tagMapOrder;
            }
            else if (tagMapOrder > 0)
            {
              return tagMapOrder;
            }
            else
            {
              // Forwards comp so the tail fields are ordered by the same comparer as the head
              // fields.
              return ServerTypes.CompareBatteryRequestOptionsWith(comp, self, other, null);
            }
          }
        }
      }
    }

    /// <summary>
    /// Folds all nine BatteryRequest fields into one int, using comp for every field except the
    /// bool and the int. The fields are the same ones EqualsBatteryRequestWith checks, which keeps
    /// equal records at equal hashes under the same comparer.
    /// </summary>
    internal static int GetBatteryRequestHashCode(IEqualityComparer comp, ServerTypes.BatteryRequest self, Unit unit)
    {
      // With hash at 0, both shifts give 0, so the first step is just -1640531527 plus the first
      // field's hash. For a field hash of 1 that is -1640531526.
      int hash = 0;
      // Fields are mixed in the reverse of the comparison order, starting with appLoadSelections.
      // Each step adds the field hash to (hash << 6) + (hash >> 2) of the running value, so moving
      // a line changes the hash values but not their agreement with equality.
      hash = -1640531527 + (HashCompare.GenericHashWithComparerIntrinsic<FSharpOption<FSharpList<ServerTypes.BatteryAppLoadSelection>>>(comp, self.appLoadSelections) + ((hash << 6) + (hash >> 2)));
      hash = -1640531527 + (HashCompare.GenericHashWithComparerIntrinsic<FSharpOption<bool>>(comp, self.tagUsernameValue) + ((hash << 6) + (hash >> 2)));
      hash = -1640531527 + (HashCompare.GenericHashWithComparerIntrinsic<FSharpOption<bool>>(comp, self.tagHostnameValue) + ((hash << 6) + (hash >> 2)));
      hash = -1640531527 + (HashCompare.GenericHashWithComparerIntrinsic<FSharpOption<bool>>(comp, self.tagSerialValue) + ((hash << 6) + (hash >> 2)));
      hash = -1640531527 + (HashCompare.GenericHashWithComparerIntrinsic<FSharpOption<string>>(comp, self.customNameValue) + ((hash << 6) + (hash >> 2)));
      hash = -1640531527 + (HashCompare.GenericHashWithComparerIntrinsic<FSharpOption<FSharpMap<string, string>>>(comp, self.tagsValue) + ((hash << 6) + (hash >> 2)));
      // The bool contributes 1 or 0 directly rather than through a generic hash.
      hash = -1640531527 + ((self.shouldSubmitValue ? 1 : 0) + ((hash << 6) + (hash >> 2)));
      hash = -1640531527 + (HashCompare.GenericHashWithComparerIntrinsic<FSharpOption<int>>(comp, self.maxDurationMinutesValue) + ((hash << 6) + (hash >> 2)));
      // stopThresholdValue is added as its own int value, and this last step is returned without
      // being stored back into hash.
      return -1640531527 + (self.stopThresholdValue + ((hash << 6) + (hash >> 2)));
    }

    /// <summary>
    /// Field-by-field equality under comp, checked in the same order as CompareBatteryRequest. Any
    /// mismatch returns false at once, and true needs all nine fields to match. Unlike
    /// EqualsBatteryRequest, it does not null-check other before reading its fields.
    /// </summary>
    internal static bool EqualsBatteryRequestWith(ServerTypes.BatteryRequest self, ServerTypes.BatteryRequest other, IEqualityComparer comp, Unit unit)
    {
      // The cheap int and bool tests come before the map and list tests, so differing records are
      // often rejected before the costlier generic checks run.
      if (self.stopThresholdValue == other.stopThresholdValue)
      {
        if (HashCompare.GenericEqualityWithComparerIntrinsic<FSharpOption<int>>(comp, self.maxDurationMinutesValue, other.maxDurationMinutesValue))
        {
          if (self.shouldSubmitValue == other.shouldSubmitValue)
          {
            // Map equality compares entries, not insertion order.
            if (HashCompare.GenericEqualityWithComparerIntrinsic<FSharpOption<FSharpMap<string, string>>>(comp, self.tagsValue, other.tagsValue))
            {
              if (HashCompare.GenericEqualityWithComparerIntrinsic<FSharpOption<string>>(comp, self.customNameValue, other.customNameValue))
              {
                if (HashCompare.GenericEqualityWithComparerIntrinsic<FSharpOption<bool>>(comp, self.tagSerialValue, other.tagSerialValue))
                {
                  if (HashCompare.GenericEqualityWithComparerIntrinsic<FSharpOption<bool>>(comp, self.tagHostnameValue, other.tagHostnameValue))
                  {
                    if (HashCompare.GenericEqualityWithComparerIntrinsic<FSharpOption<bool>>(comp, self.tagUsernameValue, other.tagUsernameValue))
                    {
                      // The list must match in length and in every element under comp.
                      return HashCompare.GenericEqualityWithComparerIntrinsic<FSharpOption<FSharpList<ServerTypes.BatteryAppLoadSelection>>>(comp, self.appLoadSelections, other.appLoadSelections);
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
    /// Equality without a supplied comparer. It returns false when other is null, then checks the
    /// same nine fields in the same order as EqualsBatteryRequestWith. It uses F# ER
    /// (equivalence-relation) equality, under which NaN equals NaN inside nested floating values.
    /// </summary>
    internal static bool EqualsBatteryRequest(ServerTypes.BatteryRequest self, ServerTypes.BatteryRequest other, Unit unit)
    {
      // A null other short-circuits to false before any of its fields are read.
      if (other != null)
      {
        if (self.stopThresholdValue == other.stopThresholdValue)
        {
          // Option equality treats two None values as equal and None as unequal to any Some.
          if (HashCompare.GenericEqualityERIntrinsic<FSharpOption<int>>(self.maxDurationMinutesValue, other.maxDurationMinutesValue))
          {
            if (self.shouldSubmitValue == other.shouldSubmitValue)
            {
              if (HashCompare.GenericEqualityERIntrinsic<FSharpOption<FSharpMap<string, string>>>(self.tagsValue, other.tagsValue))
              {
                if (HashCompare.GenericEqualityERIntrinsic<FSharpOption<string>>(self.customNameValue, other.customNameValue))
                {
                  if (HashCompare.GenericEqualityERIntrinsic<FSharpOption<bool>>(self.tagSerialValue, other.tagSerialValue))
                  {
                    if (HashCompare.GenericEqualityERIntrinsic<FSharpOption<bool>>(self.tagHostnameValue, other.tagHostnameValue))
                    {
                      if (HashCompare.GenericEqualityERIntrinsic<FSharpOption<bool>>(self.tagUsernameValue, other.tagUsernameValue))
                      {
                        // The final list check decides the result once the other eight fields have
                        // matched.
                        return HashCompare.GenericEqualityERIntrinsic<FSharpOption<FSharpList<ServerTypes.BatteryAppLoadSelection>>>(self.appLoadSelections, other.appLoadSelections);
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
    /// Orders AiRequest by tagMap, then tagSerialFlag, tagHostnameFlag, tagUsernameFlag and
    /// iterationTotal, returning the first non-zero result. The cellEntries, submitFlag and
    /// customNameValue fields are not read here.
    /// </summary>
    internal static int CompareAiRequestOptions(ServerTypes.AiRequest self, ServerTypes.AiRequest other, Unit unit)
    {
      // A request with no tag map (None) sorts before one that has a map.
      int tagMapOrder = HashCompare.GenericComparisonWithComparerIntrinsic<FSharpOption<FSharpMap<string, string>>>(GenericComparer, self.tagMap, other.tagMap);
      if (tagMapOrder < 0)
      {
        return tagMapOrder;
      }
      else if (tagMapOrder > 0)
      {
        return tagMapOrder;
      }
      else
      {
        int tagSerialOrder = HashCompare.GenericComparisonWithComparerIntrinsic<FSharpOption<bool>>(GenericComparer, self.tagSerialFlag, other.tagSerialFlag);
        if (tagSerialOrder < 0)
        {
          return tagSerialOrder;
        }
        else if (tagSerialOrder > 0)
        {
          return tagSerialOrder;
        }
        else
        {
          int tagHostnameOrder = HashCompare.GenericComparisonWithComparerIntrinsic<FSharpOption<bool>>(GenericComparer, self.tagHostnameFlag, other.tagHostnameFlag);
          if (tagHostnameOrder < 0)
          {
            return tagHostnameOrder;
          }
          else if (tagHostnameOrder > 0)
          {
            return tagHostnameOrder;
          }
          else
          {
            int tagUsernameOrder = HashCompare.GenericComparisonWithComparerIntrinsic<FSharpOption<bool>>(GenericComparer, self.tagUsernameFlag, other.tagUsernameFlag);
            if (tagUsernameOrder < 0)
            {
              return tagUsernameOrder;
            }
            else if (tagUsernameOrder > 0)
            {
              return tagUsernameOrder;
            }
            else
            {
              // The last field's result is returned unchanged, so zero means all five compared
              // fields tie.
              return HashCompare.GenericComparisonWithComparerIntrinsic<FSharpOption<int>>(GenericComparer, self.iterationTotal, other.iterationTotal);
            }
          }
        }
      }
    }

    /// <summary>
    /// Same five fields in the same order as CompareAiRequestOptions, but with comp applied to each
    /// one.
    /// </summary>
    internal static int CompareAiRequestOptionsWith(IComparer comp, ServerTypes.AiRequest self, ServerTypes.AiRequest other, Unit unit)
    {
      int tagMapOrder = HashCompare.GenericComparisonWithComparerIntrinsic<FSharpOption<FSharpMap<string, string>>>(comp, self.tagMap, other.tagMap);
      if (tagMapOrder < 0)
      {
        return tagMapOrder;
      }
      else if (tagMapOrder > 0)
      {
        return tagMapOrder;
      }
      else
      {
        int tagSerialOrder = HashCompare.GenericComparisonWithComparerIntrinsic<FSharpOption<bool>>(comp, self.tagSerialFlag, other.tagSerialFlag);
        if (tagSerialOrder < 0)
        {
          return tagSerialOrder;
        }
        else if (tagSerialOrder > 0)
        {
          return tagSerialOrder;
        }
        else
        {
          int tagHostnameOrder = HashCompare.GenericComparisonWithComparerIntrinsic<FSharpOption<bool>>(comp, self.tagHostnameFlag, other.tagHostnameFlag);
          if (tagHostnameOrder < 0)
          {
            return tagHostnameOrder;
          }
          else if (tagHostnameOrder > 0)
          {
            return tagHostnameOrder;
          }
          else
          {
            int tagUsernameOrder = HashCompare.GenericComparisonWithComparerIntrinsic<FSharpOption<bool>>(comp, self.tagUsernameFlag, other.tagUsernameFlag);
            if (tagUsernameOrder < 0)
            {
              return tagUsernameOrder;
            }
            else if (tagUsernameOrder > 0)
            {
              return tagUsernameOrder;
            }
            else
            {
              // Zero here means every compared option field is equal under comp.
              return HashCompare.GenericComparisonWithComparerIntrinsic<FSharpOption<int>>(comp, self.iterationTotal, other.iterationTotal);
            }
          }
        }
      }
    }

    /// <summary>
    /// Mixes eight AiRequest fields with the same shift-and-add step as the BatteryRequest hash,
    /// starting from 0 with iterationTotal and ending with cellEntries. Every field that
    /// EqualsAiRequestWith checks is included.
    /// </summary>
    internal static int GetAiRequestHashCode(IEqualityComparer comp, ServerTypes.AiRequest self, Unit unit)
    {
      int hash = 0;
      hash = -1640531527 + (HashCompare.GenericHashWithComparerIntrinsic<FSharpOption<int>>(comp, self.iterationTotal) + ((hash << 6) + (hash >> 2)));
      hash = -1640531527 + (HashCompare.GenericHashWithComparerIntrinsic<FSharpOption<bool>>(comp, self.tagUsernameFlag) + ((hash << 6) + (hash >> 2)));
      hash = -1640531527 + (HashCompare.GenericHashWithComparerIntrinsic<FSharpOption<bool>>(comp, self.tagHostnameFlag) + ((hash << 6) + (hash >> 2)));
      hash = -1640531527 + (HashCompare.GenericHashWithComparerIntrinsic<FSharpOption<bool>>(comp, self.tagSerialFlag) + ((hash << 6) + (hash >> 2)));
      hash = -1640531527 + (HashCompare.GenericHashWithComparerIntrinsic<FSharpOption<FSharpMap<string, string>>>(comp, self.tagMap) + ((hash << 6) + (hash >> 2)));
      hash = -1640531527 + (HashCompare.GenericHashWithComparerIntrinsic<FSharpOption<string>>(comp, self.customNameValue) + ((hash << 6) + (hash >> 2)));
      // submitFlag adds 1 or 0 directly.
      hash = -1640531527 + ((self.submitFlag ? 1 : 0) + ((hash << 6) + (hash >> 2)));
      // F# generic hashing of an array works from its elements, so two arrays with equal contents
      // hash alike.
      return -1640531527 + (HashCompare.GenericHashWithComparerIntrinsic<ServerTypes.AiCellSelectionEntry[]>(comp, self.cellEntries) + ((hash << 6) + (hash >> 2)));
    }

    /// <summary>
    /// Equality under comp over the same eight fields the hash uses, starting with cellEntries.
    /// Each failed test returns false immediately.
    /// </summary>
    internal static bool EqualsAiRequestWith(ServerTypes.AiRequest self, ServerTypes.AiRequest other, IEqualityComparer comp, Unit unit)
    {
      // F# generic equality on arrays compares length and each element in turn, not references.
      if (HashCompare.GenericEqualityWithComparerIntrinsic<ServerTypes.AiCellSelectionEntry[]>(comp, self.cellEntries, other.cellEntries))
      {
        // Plain bool equality needs no comparer.
        if (self.submitFlag == other.submitFlag)
        {
          if (HashCompare.GenericEqualityWithComparerIntrinsic<FSharpOption<string>>(comp, self.customNameValue, other.customNameValue))
          {
            if (HashCompare.GenericEqualityWithComparerIntrinsic<FSharpOption<FSharpMap<string, string>>>(comp, self.tagMap, other.tagMap))
            {
              if (HashCompare.GenericEqualityWithComparerIntrinsic<FSharpOption<bool>>(comp, self.tagSerialFlag, other.tagSerialFlag))
              {
                if (HashCompare.GenericEqualityWithComparerIntrinsic<FSharpOption<bool>>(comp, self.tagHostnameFlag, other.tagHostnameFlag))
                {
                  if (HashCompare.GenericEqualityWithComparerIntrinsic<FSharpOption<bool>>(comp, self.tagUsernameFlag, other.tagUsernameFlag))
                  {
                    // Reached only after seven fields have matched, and its result is the overall
                    // answer.
                    return HashCompare.GenericEqualityWithComparerIntrinsic<FSharpOption<int>>(comp, self.iterationTotal, other.iterationTotal);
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
    /// Final stage of the AiStatusResponse chain, reached when every earlier field ties. It
    /// compares bytesPerSecondValue, etaValue, resultKey, submissionErrorText and lastErrorText.
    /// </summary>
    internal static int CompareAiStatusMetrics(ServerTypes.AiStatusResponse self, ServerTypes.AiStatusResponse other, Unit unit)
    {
      // Option of double: None sorts before any measured speed.
      int speedOrder = HashCompare.GenericComparisonWithComparerIntrinsic<FSharpOption<double>>(GenericComparer, self.bytesPerSecondValue, other.bytesPerSecondValue);
      if (speedOrder < 0)
      {
        return speedOrder;
      }
      else if (speedOrder > 0)
      {
        return speedOrder;
      }
      else
      {
        // An absent ETA (None) orders before any present one.
        int etaOrder = HashCompare.GenericComparisonWithComparerIntrinsic<FSharpOption<int>>(GenericComparer, self.etaValue, other.etaValue);
        if (etaOrder < 0)
        {
          return etaOrder;
        }
        else if (etaOrder > 0)
        {
          return etaOrder;
        }
        else
        {
          // Absent strings sort before present ones, and two present strings are compared by the
          // generic comparer.
          int resultKeyOrder = HashCompare.GenericComparisonWithComparerIntrinsic<FSharpOption<string>>(GenericComparer, self.resultKey, other.resultKey);
          if (resultKeyOrder < 0)
          {
            return resultKeyOrder;
          }
          else if (resultKeyOrder > 0)
          {
            return resultKeyOrder;
          }
          else
          {
            int detailOrder = HashCompare.GenericComparisonWithComparerIntrinsic<FSharpOption<string>>(GenericComparer, self.submissionErrorText, other.submissionErrorText);
            if (detailOrder < 0)
            {
              return detailOrder;
            }
            else if (detailOrder > 0)
            {
              return detailOrder;
            }
            else
            {
              // The last field's result is returned as is, so zero means the two responses are
              // equal in every compared field.
              return HashCompare.GenericComparisonWithComparerIntrinsic<FSharpOption<string>>(GenericComparer, self.lastErrorText, other.lastErrorText);
            }
          }
        }
      }
    }

    /// <summary>
    /// Receives n, the percentValue comparison from CompareAiStatusDetails, which has already
    /// returned on negative values, so n is 0 or positive here. For example, Some 40 against Some
    /// 10 gives a positive n that is returned directly, while Some 10 against Some 10 gives 0 and
    /// moves on to indexValue.
    /// </summary>
    internal static int CompareAiStatusCounters(ServerTypes.AiStatusResponse self, ServerTypes.AiStatusResponse other, int n, Unit unit)
    {
      // A positive percent result ends the comparison without looking at the counters.
      if (n > 0)
      {
        return n;
      }
      else
      {
        // With percent tied, the counters are compared next: indexValue, storedDownloadTotal,
        // bytesDoneValue, then storedDownloadTotalBytes.
        int indexOrder = HashCompare.GenericComparisonWithComparerIntrinsic<FSharpOption<int>>(GenericComparer, self.indexValue, other.indexValue);
        if (indexOrder < 0)
        {
          return indexOrder;
        }
        else if (indexOrder > 0)
        {
          return indexOrder;
        }
        else
        {
          int downloadTotalOrder = HashCompare.GenericComparisonWithComparerIntrinsic<FSharpOption<int>>(GenericComparer, self.storedDownloadTotal, other.storedDownloadTotal);
          if (downloadTotalOrder < 0)
          {
            return downloadTotalOrder;
          }
          else if (downloadTotalOrder > 0)
          {
            return downloadTotalOrder;
          }
          else
          {
            // The byte counts are long options, so values beyond the int range still compare
            // correctly.
            int bytesDoneOrder = HashCompare.GenericComparisonWithComparerIntrinsic<FSharpOption<long>>(GenericComparer, self.bytesDoneValue, other.bytesDoneValue);
            if (bytesDoneOrder < 0)
            {
              return bytesDoneOrder;
            }
            else if (bytesDoneOrder > 0)
            {
              return bytesDoneOrder;
            }
            else
            {
              int totalBytesOrder = HashCompare.GenericComparisonWithComparerIntrinsic<FSharpOption<long>>(GenericComparer, self.storedDownloadTotalBytes, other.storedDownloadTotalBytes);
              if (totalBytesOrder < 0)
              {
                return totalBytesOrder;
              }
              else if (totalBytesOrder > 0)
              {
                return totalBytesOrder;
              }
              else
              {
                // A full tie on the counters moves on to the rate, ETA and text fields.
                return ServerTypes.CompareAiStatusMetrics(self, other, null);
              }
            }
          }
        }
      }
    }

    /// <summary>
    /// Middle stage of AiStatusResponse ordering. It compares activeJobs, cellIndexValue,
    /// cellLabelText, resourceName and percentValue, then leaves the counter fields to
    /// CompareAiStatusCounters.
    /// </summary>
    internal static int CompareAiStatusDetails(ServerTypes.AiStatusResponse self, ServerTypes.AiStatusResponse other, Unit unit)
    {
      int left = self.activeJobs;
      int right = other.activeJobs;
      // A sign-only comparison that never subtracts the two counts, so it cannot overflow. For
      // example, 2 active jobs against 7 gives 0 - 1 = -1.
      int activeJobsOrder = ((left > right) ? 1 : 0) - ((left < right) ? 1 : 0);
      if (activeJobsOrder < 0)
      {
        return activeJobsOrder;
      }
      else if (activeJobsOrder > 0)
      {
        return activeJobsOrder;
      }
      else
      {
        int cellIndexOrder = HashCompare.GenericComparisonWithComparerIntrinsic<FSharpOption<int>>(GenericComparer, self.cellIndexValue, other.cellIndexValue);
        if (cellIndexOrder < 0)
        {
          return cellIndexOrder;
        }
        else if (cellIndexOrder > 0)
        {
          return cellIndexOrder;
        }
        else
        {
          // None sorts before any cell label, and present labels compare as strings.
          int cellLabelOrder = HashCompare.GenericComparisonWithComparerIntrinsic<FSharpOption<string>>(GenericComparer, self.cellLabelText, other.cellLabelText);
          if (cellLabelOrder < 0)
          {
            return cellLabelOrder;
          }
          else if (cellLabelOrder > 0)
          {
            return cellLabelOrder;
          }
          else
          {
            int resourceOrder = HashCompare.GenericComparisonWithComparerIntrinsic<FSharpOption<string>>(GenericComparer, self.resourceName, other.resourceName);
            if (resourceOrder < 0)
            {
              return resourceOrder;
            }
            else if (resourceOrder > 0)
            {
              return resourceOrder;
            }
            else
            {
              // Only the negative case returns here. Zero and positive results are both handed to
              // CompareAiStatusCounters, which returns a positive one unchanged.
              int percentOrder = HashCompare.GenericComparisonWithComparerIntrinsic<FSharpOption<int>>(GenericComparer, self.percentValue, other.percentValue);
              if (percentOrder < 0)
              {
                return percentOrder;
              }
              else
              {
                // Passes percentOrder rather than returning it, so the callee either returns the
                // positive result or continues on a tie.
                return ServerTypes.CompareAiStatusCounters(self, other, percentOrder, null);
              }
            }
          }
        }
      }
    }

    /// <summary>
    /// Entry point for AiStatusResponse ordering. It compares isAvailable, phaseText,
    /// elapsedSecondsValue and cancelFlag, then chains through CompareAiStatusDetails,
    /// CompareAiStatusCounters and CompareAiStatusMetrics, eighteen fields in all.
    /// </summary>
    internal static int CompareAiStatusResponse(ServerTypes.AiStatusResponse self, ServerTypes.AiStatusResponse other, Unit unit)
    {
      // These locals are declared up front and then reused, and left later holds the cancelFlag
      // result rather than an elapsed-seconds value.
      int left;
      int availableOrder;
      int phaseOrder;
      int progressOrder;
      bool leftFlag = self.isAvailable;
      bool rightFlag = other.isAvailable;
      // An unavailable response (false) sorts before an available one.
      availableOrder = (leftFlag ? 1 : 0) - (rightFlag ? 1 : 0);
      if (availableOrder < 0)
      {
        return availableOrder;
      }
      else if (availableOrder > 0)
      {
        return availableOrder;
      }
      else
      {
        // Ordinal comparison goes by character codes and orders null before any non-null string.
        // It may return values other than -1 or 1, which is fine because only the sign is tested.
        phaseOrder = string.CompareOrdinal(self.phaseText, other.phaseText);
        if (phaseOrder < 0)
        {
          return phaseOrder;
        }
        else if (phaseOrder > 0)
        {
          return phaseOrder;
        }
        else
        {
          left = self.elapsedSecondsValue;
          int right = other.elapsedSecondsValue;
          // The same -1, 0 or 1 pattern as the other int fields. For example, 30 against 30 gives
          // 0 and moves on to cancelFlag.
          progressOrder = ((left > right) ? 1 : 0) - ((left < right) ? 1 : 0);
          if (progressOrder < 0)
          {
            return progressOrder;
          }
          else if (progressOrder > 0)
          {
            return progressOrder;
          }
          else
          {
            leftFlag = self.cancelFlag;
            rightFlag = other.cancelFlag;
            // Here left is reused for the cancelFlag order, where false sorts before true.
            left = (leftFlag ? 1 : 0) - (rightFlag ? 1 : 0);
            if (left < 0)
            {
              return left;
            }
            else if (left > 0)
            {
              return left;
            }
            else
            {
              // A tie on all four top-level fields sends the comparison on to the details stage.
              return ServerTypes.CompareAiStatusDetails(self, other, null);
            }
          }
        }
      }
    }
  }
}
