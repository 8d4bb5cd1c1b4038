/*
 * Orders, hashes and compares PowerTransitionRecord values field by field, each helper testing a
 * run of fields and handing a tie to the next. CompareRecordBase starts an ordering that uses F#'s
 * GenericComparer and ends in ComparePowerTransitionsFromRank. CompareTimestampFields starts a
 * second ordering, driven by a caller's IComparer, that chains through the Name, Timing, Flag,
 * Identity, OptionalLabels, Header and Arrays helpers. ComputeRecordHash folds thirty-nine fields
 * into one int. The three Equals helpers check runs of fields and stop at the first mismatch.
 * Strings and ints never pass through a comparer; options and arrays do.
 */
using System;
using System.Collections;
using Microsoft.FSharp.Core;

namespace Renvato
{
  public static partial class PowerTransitionCache
  {
    /// <summary>
    /// Head of the fixed-comparer chain: description and kind compare ordinally, then target,
    /// label and minimum as options. Any non-zero step ends the comparison.
    /// </summary>
    internal static int CompareHeadFields(PowerTransitionRecord left, PowerTransitionRecord right, Unit unit)
    {
      // CompareOrdinal treats two null descriptions as equal and puts a null one before any
      // non-null one, so records without a description sort first here.
      int descriptionOrder = string.CompareOrdinal(left.description, right.description);
      if (descriptionOrder < 0)
      {
        return descriptionOrder;
      }
      else if (descriptionOrder > 0)
      {
        return descriptionOrder;
      }
      else
      {
        // The kind is read only when the descriptions tie, and it is also compared by UTF-16 code
        // unit, so "B" sorts before "a".
        int kindOrder = string.CompareOrdinal(left.kind, right.kind);
        if (kindOrder < 0)
        {
          return kindOrder;
        }
        else if (kindOrder > 0)
        {
          return kindOrder;
        }
        else
        {
          // The target is an F# option compared through GenericComparer: None sorts before any
          // Some, and two Some values compare their strings.
          int subtitleOrder = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic<FSharpOption<string>>(LanguagePrimitives.GenericComparer, left.target, right.target);
          if (subtitleOrder < 0)
          {
            return subtitleOrder;
          }
          else if (subtitleOrder > 0)
          {
            return subtitleOrder;
          }
          else
          {
            // The label follows the same option rule as the target, so a None label ranks below
            // Some "" as well as below every other Some.
            int labelOrder = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic<FSharpOption<string>>(LanguagePrimitives.GenericComparer, left.label, right.label);
            if (labelOrder < 0)
            {
              return labelOrder;
            }
            else if (labelOrder > 0)
            {
              return labelOrder;
            }
            else
            {
              // The minimum is a long option; for example, None against Some 0 gives a negative
              // result, and Some 12 against Some 5 gives a positive one.
              int minimumOrder = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic<FSharpOption<long>>(LanguagePrimitives.GenericComparer, left.minimum, right.minimum);
              // Only a negative minimumOrder is returned here. Zero and positive values are both
              // passed to ComparePowerTransitionsFromRank as its rank argument, so that call
              // decides the final value whenever minimum is not lower.
              return minimumOrder < 0 ? minimumOrder : ComparePowerTransitionsFromRank(left, right, minimumOrder, null);
            }
          }
        }
      }
    }

    /// <summary>
    /// This is the middle of the GenericComparer chain, reached from CompareRecordBase with the
    /// timestamp result as previous. CompareRecordBase hands over only values that are not
    /// negative. A positive value is returned unchanged, and zero lets source, startTime, endTime
    /// and category decide before the chain moves on to CompareHeadFields.
    /// </summary>
    internal static int CompareTailFields(PowerTransitionRecord left, PowerTransitionRecord right, int previous, Unit unit)
    {
      if (previous > 0)
      {
        // For example, a later left timestamp gives previous 1, which comes straight back without
        // any tail field being read.
        return previous;
      }
      else
      {
        int sourceOrder = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic<FSharpOption<string>>(LanguagePrimitives.GenericComparer, left.source, right.source);
        if (sourceOrder < 0)
        {
          return sourceOrder;
        }
        else if (sourceOrder > 0)
        {
          return sourceOrder;
        }
        else
        {
          // startTime and endTime are DateTime options: a record with no start sorts before one
          // that has a start, and two Some values compare by DateTime ordering.
          int startTimeOrder = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic<FSharpOption<DateTime>>(LanguagePrimitives.GenericComparer, left.startTime, right.startTime);
          if (startTimeOrder < 0)
          {
            return startTimeOrder;
          }
          else if (startTimeOrder > 0)
          {
            return startTimeOrder;
          }
          else
          {
            int endTimeOrder = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic<FSharpOption<DateTime>>(LanguagePrimitives.GenericComparer, left.endTime, right.endTime);
            if (endTimeOrder < 0)
            {
              return endTimeOrder;
            }
            else if (endTimeOrder > 0)
            {
              return endTimeOrder;
            }
            else
            {
              int categoryOrder = string.CompareOrdinal(left.category, right.category);
              // The nested conditional returns any non-zero categoryOrder as it is. Only an exact
              // zero continues to the head fields, so records equal in every tail field are
              // ordered by description and the fields after it.
              return categoryOrder < 0 ? categoryOrder : (categoryOrder <= 0 ? CompareHeadFields(left, right, null) : categoryOrder);
            }
          }
        }
      }
    }

    /// <summary>
    /// This is the entry of the GenericComparer chain. A null right record ranks below any left
    /// record and gives 1. left is dereferenced with no check, so callers must pass a non-null
    /// left.
    /// </summary>
    internal static int CompareRecordBase(PowerTransitionRecord left, PowerTransitionRecord right, Unit unit)
    {
      if (right != null)
      {
        // Record order, in this chain: StateName, StateIndex, signature, timestamp, then the tail
        // fields (source, startTime, endTime, category), then the head fields (description, kind,
        // target, label, minimum), and last ComparePowerTransitionsFromRank. Ordinal comparison
        // keeps the order culture-independent and consistent with string.Equals in the equality
        // checks.
        int stateNameOrder = string.CompareOrdinal(left.StateName, right.StateName);
        if (stateNameOrder < 0)
        {
          return stateNameOrder;
        }
        else if (stateNameOrder > 0)
        {
          return stateNameOrder;
        }
        else
        {
          uint leftIndex = left.StateIndex;
          uint rightIndex = right.StateIndex;
          // This builds -1, 0 or 1 from two comparisons instead of subtracting, because uint
          // subtraction wraps. For example, leftIndex 0 and rightIndex 4294967295 give 0 - 1 = -1,
          // whereas (int)(0u - 4294967295u) would be 1, the wrong sign.
          int stateIndexOrder = ((leftIndex > rightIndex) ? 1 : 0) - ((leftIndex < rightIndex) ? 1 : 0);
          if (stateIndexOrder < 0)
          {
            return stateIndexOrder;
          }
          else if (stateIndexOrder > 0)
          {
            return stateIndexOrder;
          }
          else
          {
            // The signature is compared ordinally, and only when StateName and StateIndex both
            // tie.
            int signatureOrder = string.CompareOrdinal(left.signature, right.signature);
            if (signatureOrder < 0)
            {
              return signatureOrder;
            }
            else if (signatureOrder > 0)
            {
              return signatureOrder;
            }
            else
            {
              // DateTime.Compare orders by ticks alone, so a UTC value and a local value with the
              // same ticks tie here, and the remaining fields decide.
              int timestampOrder = DateTime.Compare(left.timestamp, right.timestamp);
              // A negative timestampOrder ends the comparison here. Zero or positive goes to
              // CompareTailFields as previous, which returns a positive value at once, so the tail
              // fields are read only on a tie.
              return timestampOrder < 0 ? timestampOrder : CompareTailFields(left, right, timestampOrder, null);
            }
          }
        }
      }
      else
      {
        return 1;
      }
    }

    /// <summary>
    /// This is the last link of the comparer-driven chain, reached from CompareTransitionHeader
    /// when the keys tie. phases, contributors and keywords are arrays compared structurally
    /// through the supplied comparer, so their element records are ordered by whatever that
    /// comparer does with them.
    /// </summary>
    internal static int CompareTransitionArrays(IComparer comparer, PowerTransitionRecord left, PowerTransitionRecord right, Unit unit)
    {
      int phasesOrder = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic<TransitionPhaseRecord[]>(comparer, left.phases, right.phases);
      if (phasesOrder < 0)
      {
        return phasesOrder;
      }
      else if (phasesOrder > 0)
      {
        return phasesOrder;
      }
      else
      {
        int contributorsOrder = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic<TransitionContributorRecord[]>(comparer, left.contributors, right.contributors);
        if (contributorsOrder < 0)
        {
          return contributorsOrder;
        }
        else if (contributorsOrder > 0)
        {
          return contributorsOrder;
        }
        else
        {
          int keywordsOrder = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic<string[]>(comparer, left.keywords, right.keywords);
          if (keywordsOrder < 0)
          {
            return keywordsOrder;
          }
          else if (keywordsOrder > 0)
          {
            return keywordsOrder;
          }
          else
          {
            // The limit is a uint option compared through the supplied comparer, and None sorts
            // before any Some.
            int limitOrder = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic<FSharpOption<uint>>(comparer, left.limit, right.limit);
            // Once the limit ties, expiry decides with DateTime.Compare and nothing follows it.
            // Two records that match on every field in the chain therefore give 0.
            return limitOrder < 0 ? limitOrder : (limitOrder <= 0 ? DateTime.Compare(left.expiry, right.expiry) : limitOrder);
          }
        }
      }
    }

    /// <summary>
    /// Reached from CompareOptionalLabels when origin ties. It orders by scope and detail as string
    /// options, then by the int order, then ordinally by key, before the arrays are compared.
    /// </summary>
    internal static int CompareTransitionHeader(IComparer comparer, PowerTransitionRecord left, PowerTransitionRecord right, Unit unit)
    {
      int scopeOrder = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic<FSharpOption<string>>(comparer, left.scope, right.scope);
      if (scopeOrder < 0)
      {
        return scopeOrder;
      }
      else if (scopeOrder > 0)
      {
        return scopeOrder;
      }
      else
      {
        int detailOrder = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic<FSharpOption<string>>(comparer, left.detail, right.detail);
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
          int leftOrder = left.order;
          int rightOrder = right.order;
          // This uses the same three-way form as StateIndex and also avoids int overflow. Left
          // int.MinValue against right 1 gives -1, where left - right would wrap to int.MaxValue
          // and report the wrong order.
          int orderOrder = ((leftOrder > rightOrder) ? 1 : 0) - ((leftOrder < rightOrder) ? 1 : 0);
          if (orderOrder < 0)
          {
            return orderOrder;
          }
          else if (orderOrder > 0)
          {
            return orderOrder;
          }
          else
          {
            int keyOrder = string.CompareOrdinal(left.key, right.key);
            // The same nested conditional as elsewhere: a negative or positive keyOrder is
            // returned, and only zero reaches CompareTransitionArrays.
            return keyOrder < 0 ? keyOrder : (keyOrder <= 0 ? CompareTransitionArrays(comparer, left, right, null) : keyOrder);
          }
        }
      }
    }

    /// <summary>
    /// Receives the mode result from CompareIdentityFields as previous, which is never negative
    /// there. A positive value is returned at once; zero lets setting, reason, trigger and origin
    /// decide.
    /// </summary>
    internal static int CompareOptionalLabels(IComparer comparer, PowerTransitionRecord left, PowerTransitionRecord right, int previous, Unit unit)
    {
      if (previous > 0)
      {
        return previous;
      }
      else
      {
        // The setting is a plain string compared ordinally, unlike the option fields reason,
        // trigger and origin that follow, which pass through the comparer.
        int settingOrder = string.CompareOrdinal(left.setting, right.setting);
        if (settingOrder < 0)
        {
          return settingOrder;
        }
        else if (settingOrder > 0)
        {
          return settingOrder;
        }
        else
        {
          int reasonOrder = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic<FSharpOption<string>>(comparer, left.reason, right.reason);
          if (reasonOrder < 0)
          {
            return reasonOrder;
          }
          else if (reasonOrder > 0)
          {
            return reasonOrder;
          }
          else
          {
            int triggerOrder = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic<FSharpOption<string>>(comparer, left.trigger, right.trigger);
            if (triggerOrder < 0)
            {
              return triggerOrder;
            }
            else if (triggerOrder > 0)
            {
              return triggerOrder;
            }
            else
            {
              int originOrder = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic<FSharpOption<string>>(comparer, left.origin, right.origin);
              // Once origin ties, control moves to CompareTransitionHeader, so scope and the
              // fields after it are read only after all four label fields match.
              return originOrder < 0 ? originOrder : (originOrder <= 0 ? CompareTransitionHeader(comparer, left, right, null) : originOrder);
            }
          }
        }
      }
    }

    /// <summary>
    /// Reached from CompareFlagFields when isEnabled ties. It compares the note option first, then
    /// the strings tag and extra, the int priority and the string mode, and passes mode's result on
    /// as previous.
    /// </summary>
    internal static int CompareIdentityFields(IComparer comparer, PowerTransitionRecord left, PowerTransitionRecord right, Unit unit)
    {
      int noteOrder = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic<FSharpOption<string>>(comparer, left.note, right.note);
      if (noteOrder < 0)
      {
        return noteOrder;
      }
      else if (noteOrder > 0)
      {
        return noteOrder;
      }
      else
      {
        int tagOrder = string.CompareOrdinal(left.tag, right.tag);
        if (tagOrder < 0)
        {
          return tagOrder;
        }
        else if (tagOrder > 0)
        {
          return tagOrder;
        }
        else
        {
          int extraOrder = string.CompareOrdinal(left.extra, right.extra);
          if (extraOrder < 0)
          {
            return extraOrder;
          }
          else if (extraOrder > 0)
          {
            return extraOrder;
          }
          else
          {
            int leftPriority = left.priority;
            int rightPriority = right.priority;
            // The priority uses the overflow-free three-way form: 3 against 7 gives 0 - 1 = -1.
            int priorityOrder = ((leftPriority > rightPriority) ? 1 : 0) - ((leftPriority < rightPriority) ? 1 : 0);
            if (priorityOrder < 0)
            {
              return priorityOrder;
            }
            else if (priorityOrder > 0)
            {
              return priorityOrder;
            }
            else
            {
              int modeOrder = string.CompareOrdinal(left.mode, right.mode);
              // A non-negative modeOrder is handed to CompareOptionalLabels, which returns a
              // positive value itself and continues only on zero.
              return modeOrder < 0 ? modeOrder : CompareOptionalLabels(comparer, left, right, modeOrder, null);
            }
          }
        }
      }
    }

    /// <summary>
    /// Receives the path result from CompareTimingFields as previous, which is never negative
    /// there. A positive value is returned unchanged; zero lets owner, group, alias and isEnabled
    /// decide.
    /// </summary>
    internal static int CompareFlagFields(IComparer comparer, PowerTransitionRecord left, PowerTransitionRecord right, int previous, Unit unit)
    {
      if (previous > 0)
      {
        return previous;
      }
      else
      {
        int ownerOrder = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic<FSharpOption<string>>(comparer, left.owner, right.owner);
        if (ownerOrder < 0)
        {
          return ownerOrder;
        }
        else if (ownerOrder > 0)
        {
          return ownerOrder;
        }
        else
        {
          int groupOrder = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic<FSharpOption<string>>(comparer, left.group, right.group);
          if (groupOrder < 0)
          {
            return groupOrder;
          }
          else if (groupOrder > 0)
          {
            return groupOrder;
          }
          else
          {
            int aliasOrder = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic<FSharpOption<string>>(comparer, left.alias, right.alias);
            if (aliasOrder < 0)
            {
              return aliasOrder;
            }
            else if (aliasOrder > 0)
            {
              return aliasOrder;
            }
            else
            {
              // isEnabled is a bool option: None sorts first, then Some false, then Some true, so
              // for example Some false against Some true is negative.
              int enabledOrder = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic<FSharpOption<bool>>(comparer, left.isEnabled, right.isEnabled);
              return enabledOrder < 0 ? enabledOrder : (enabledOrder <= 0 ? CompareIdentityFields(comparer, left, right, null) : enabledOrder);
            }
          }
        }
      }
    }

    /// <summary>
    /// Reached from CompareNameFields when the labels tie. It orders by four long options, minimum,
    /// maximum, average and total, each with None before Some, then by path ordinally.
    /// </summary>
    internal static int CompareTimingFields(IComparer comparer, PowerTransitionRecord left, PowerTransitionRecord right, Unit unit)
    {
      int minimumOrder = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic<FSharpOption<long>>(comparer, left.minimum, right.minimum);
      if (minimumOrder < 0)
      {
        return minimumOrder;
      }
      else if (minimumOrder > 0)
      {
        return minimumOrder;
      }
      else
      {
        int maximumOrder = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic<FSharpOption<long>>(comparer, left.maximum, right.maximum);
        if (maximumOrder < 0)
        {
          return maximumOrder;
        }
        else if (maximumOrder > 0)
        {
          return maximumOrder;
        }
        else
        {
          int averageOrder = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic<FSharpOption<long>>(comparer, left.average, right.average);
          if (averageOrder < 0)
          {
            return averageOrder;
          }
          else if (averageOrder > 0)
          {
            return averageOrder;
          }
          else
          {
            // The total is read only when minimum, maximum and average all tie; for example, Some
            // 10 against Some 9 returns a positive value at this step.
            int totalOrder = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic<FSharpOption<long>>(comparer, left.total, right.total);
            if (totalOrder < 0)
            {
              return totalOrder;
            }
            else if (totalOrder > 0)
            {
              return totalOrder;
            }
            else
            {
              int pathOrder = string.CompareOrdinal(left.path, right.path);
              // A negative pathOrder ends the comparison; otherwise the value goes on to
              // CompareFlagFields as previous.
              return pathOrder < 0 ? pathOrder : CompareFlagFields(comparer, left, right, pathOrder, null);
            }
          }
        }
      }
    }

    /// <summary>
    /// Returns a positive previous at once. Otherwise it orders by description, kind, target and
    /// label, then the timing fields.
    /// </summary>
    internal static int CompareNameFields(IComparer comparer, PowerTransitionRecord left, PowerTransitionRecord right, int previous, Unit unit)
    {
      if (previous > 0)
      {
        return previous;
      }
      else
      {
        int descriptionOrder = string.CompareOrdinal(left.description, right.description);
        if (descriptionOrder < 0)
        {
          return descriptionOrder;
        }
        else if (descriptionOrder > 0)
        {
          return descriptionOrder;
        }
        else
        {
          int kindOrder = string.CompareOrdinal(left.kind, right.kind);
          if (kindOrder < 0)
          {
            return kindOrder;
          }
          else if (kindOrder > 0)
          {
            return kindOrder;
          }
          else
          {
            // Unlike CompareHeadFields, the target and label options here go through the caller's
            // comparer instead of GenericComparer.
            int subtitleOrder = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic<FSharpOption<string>>(comparer, left.target, right.target);
            if (subtitleOrder < 0)
            {
              return subtitleOrder;
            }
            else if (subtitleOrder > 0)
            {
              return subtitleOrder;
            }
            else
            {
              int labelOrder = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic<FSharpOption<string>>(comparer, left.label, right.label);
              // When the labels tie, CompareTimingFields continues from minimum, so this chain
              // compares minimum through the caller's comparer rather than passing a rank onward.
              return labelOrder < 0 ? labelOrder : (labelOrder <= 0 ? CompareTimingFields(comparer, left, right, null) : labelOrder);
            }
          }
        }
      }
    }

    /// <summary>
    /// This is the entry of the comparer-driven chain. It starts at timestamp and does not read
    /// StateName, StateIndex or signature. Its first five fields repeat the CompareRecordBase tail
    /// order, then it hands categoryOrder to CompareNameFields as previous.
    /// </summary>
    internal static int CompareTimestampFields(IComparer comparer, PowerTransitionRecord left, PowerTransitionRecord right, Unit unit)
    {
      int timestampOrder = DateTime.Compare(left.timestamp, right.timestamp);
      if (timestampOrder < 0)
      {
        return timestampOrder;
      }
      else if (timestampOrder > 0)
      {
        return timestampOrder;
      }
      else
      {
        int sourceOrder = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic<FSharpOption<string>>(comparer, left.source, right.source);
        if (sourceOrder < 0)
        {
          return sourceOrder;
        }
        else if (sourceOrder > 0)
        {
          return sourceOrder;
        }
        else
        {
          // startTime uses the caller's comparer, whereas CompareTailFields compares the same
          // field through GenericComparer.
          int startTimeOrder = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic<FSharpOption<DateTime>>(comparer, left.startTime, right.startTime);
          if (startTimeOrder < 0)
          {
            return startTimeOrder;
          }
          else if (startTimeOrder > 0)
          {
            return startTimeOrder;
          }
          else
          {
            int endTimeOrder = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic<FSharpOption<DateTime>>(comparer, left.endTime, right.endTime);
            if (endTimeOrder < 0)
            {
              return endTimeOrder;
            }
            else if (endTimeOrder > 0)
            {
              return endTimeOrder;
            }
            else
            {
              int categoryOrder = string.CompareOrdinal(left.category, right.category);
              // A negative categoryOrder is returned; zero or positive goes to CompareNameFields,
              // which returns a positive value immediately.
              return categoryOrder < 0 ? categoryOrder : CompareNameFields(comparer, left, right, categoryOrder, null);
            }
          }
        }
      }
    }

    /// <summary>
    /// Folds thirty-nine fields, from expiry first to StateName last. Each step adds the field's
    /// hash to the constant and to the running hash shifted left 6 and right 2, so swapping two
    /// field values usually changes the result. Equal records must give equal hashes, so any field
    /// added to the equality checks also belongs here.
    /// </summary>
    internal static int ComputeRecordHash(IEqualityComparer comparer, PowerTransitionRecord record, Unit unit)
    {
      int hash = 0;
      // First step: hash is 0 and both shifts give 0, so hash becomes -1640531527 plus the
      // comparer's hash of expiry. On later steps, the arithmetic >> 2 keeps the sign of a
      // negative running hash.
      hash = -1640531527 + (LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic<DateTime>(comparer, record.expiry) + ((hash << 6) + (hash >> 2)));
      hash = -1640531527 + (LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic<FSharpOption<uint>>(comparer, record.limit) + ((hash << 6) + (hash >> 2)));
      hash = -1640531527 + (LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic<string[]>(comparer, record.keywords) + ((hash << 6) + (hash >> 2)));
      hash = -1640531527 + (LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic<TransitionContributorRecord[]>(comparer, record.contributors) + ((hash << 6) + (hash >> 2)));
      hash = -1640531527 + (LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic<TransitionPhaseRecord[]>(comparer, record.phases) + ((hash << 6) + (hash >> 2)));
      // Strings are hashed with their own GetHashCode, not through the comparer, and a null string
      // adds 0. This matches the plain string.Equals checks in the equality helpers.
      hash = -1640531527 + ((record.key != null ? record.key.GetHashCode() : 0) + ((hash << 6) + (hash >> 2)));
      // The int order is added as it is, so order 5 contributes exactly 5 before mixing.
      hash = -1640531527 + (record.order + ((hash << 6) + (hash >> 2)));
      hash = -1640531527 + (LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic<FSharpOption<string>>(comparer, record.detail) + ((hash << 6) + (hash >> 2)));
      hash = -1640531527 + (LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic<FSharpOption<string>>(comparer, record.scope) + ((hash << 6) + (hash >> 2)));
      hash = -1640531527 + (LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic<FSharpOption<string>>(comparer, record.origin) + ((hash << 6) + (hash >> 2)));
      hash = -1640531527 + (LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic<FSharpOption<string>>(comparer, record.trigger) + ((hash << 6) + (hash >> 2)));
      hash = -1640531527 + (LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic<FSharpOption<string>>(comparer, record.reason) + ((hash << 6) + (hash >> 2)));
      hash = -1640531527 + ((record.setting != null ? record.setting.GetHashCode() : 0) + ((hash << 6) + (hash >> 2)));
      hash = -1640531527 + ((record.mode != null ? record.mode.GetHashCode() : 0) + ((hash << 6) + (hash >> 2)));
      // The priority is added directly, like order, with no comparer involved.
      hash = -1640531527 + (record.priority + ((hash << 6) + (hash >> 2)));
      hash = -1640531527 + ((record.extra != null ? record.extra.GetHashCode() : 0) + ((hash << 6) + (hash >> 2)));
      hash = -1640531527 + ((record.tag != null ? record.tag.GetHashCode() : 0) + ((hash << 6) + (hash >> 2)));
      hash = -1640531527 + (LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic<FSharpOption<string>>(comparer, record.note) + ((hash << 6) + (hash >> 2)));
      hash = -1640531527 + (LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic<FSharpOption<bool>>(comparer, record.isEnabled) + ((hash << 6) + (hash >> 2)));
      hash = -1640531527 + (LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic<FSharpOption<string>>(comparer, record.alias) + ((hash << 6) + (hash >> 2)));
      hash = -1640531527 + (LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic<FSharpOption<string>>(comparer, record.group) + ((hash << 6) + (hash >> 2)));
      hash = -1640531527 + (LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic<FSharpOption<string>>(comparer, record.owner) + ((hash << 6) + (hash >> 2)));
      hash = -1640531527 + ((record.path != null ? record.path.GetHashCode() : 0) + ((hash << 6) + (hash >> 2)));
      // The long options total, average, maximum and minimum each hash through the comparer, so
      // None and Some values feed in whatever hash the comparer gives them.
      hash = -1640531527 + (LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic<FSharpOption<long>>(comparer, record.total) + ((hash << 6) + (hash >> 2)));
      hash = -1640531527 + (LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic<FSharpOption<long>>(comparer, record.average) + ((hash << 6) + (hash >> 2)));
      hash = -1640531527 + (LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic<FSharpOption<long>>(comparer, record.maximum) + ((hash << 6) + (hash >> 2)));
      hash = -1640531527 + (LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic<FSharpOption<long>>(comparer, record.minimum) + ((hash << 6) + (hash >> 2)));
      hash = -1640531527 + (LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic<FSharpOption<string>>(comparer, record.label) + ((hash << 6) + (hash >> 2)));
      hash = -1640531527 + (LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic<FSharpOption<string>>(comparer, record.target) + ((hash << 6) + (hash >> 2)));
      hash = -1640531527 + ((record.kind != null ? record.kind.GetHashCode() : 0) + ((hash << 6) + (hash >> 2)));
      hash = -1640531527 + ((record.description != null ? record.description.GetHashCode() : 0) + ((hash << 6) + (hash >> 2)));
      hash = -1640531527 + ((record.category != null ? record.category.GetHashCode() : 0) + ((hash << 6) + (hash >> 2)));
      hash = -1640531527 + (LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic<FSharpOption<DateTime>>(comparer, record.endTime) + ((hash << 6) + (hash >> 2)));
      hash = -1640531527 + (LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic<FSharpOption<DateTime>>(comparer, record.startTime) + ((hash << 6) + (hash >> 2)));
      hash = -1640531527 + (LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic<FSharpOption<string>>(comparer, record.source) + ((hash << 6) + (hash >> 2)));
      hash = -1640531527 + (LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic<DateTime>(comparer, record.timestamp) + ((hash << 6) + (hash >> 2)));
      hash = -1640531527 + ((record.signature != null ? record.signature.GetHashCode() : 0) + ((hash << 6) + (hash >> 2)));
      // StateIndex is reinterpreted as an int without a range check: 4294967295 becomes -1, and
      // values up to 2147483647 are unchanged.
      hash = -1640531527 + (unchecked((int)record.StateIndex) + ((hash << 6) + (hash >> 2)));
      // StateName is mixed in last, and its value is what the method returns.
      hash = -1640531527 + ((record.StateName != null ? record.StateName.GetHashCode() : 0) + ((hash << 6) + (hash >> 2)));
      return hash;
    }

    /// <summary>
    /// This is the last link of the equality chain, reached from EqualsIdentityFields. It checks
    /// scope, detail, order, key, the three arrays, limit and expiry in that order, and stops at
    /// the first difference.
    /// </summary>
    internal static bool EqualsTransitionFields(PowerTransitionRecord left, PowerTransitionRecord right, IEqualityComparer comparer, Unit unit)
    {
      if (LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic<FSharpOption<string>>(comparer, left.scope, right.scope))
      {
        if (LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic<FSharpOption<string>>(comparer, left.detail, right.detail))
        {
          if (left.order == right.order)
          {
            // The static string.Equals is ordinal and treats two nulls as equal, which agrees with
            // a zero from CompareOrdinal on key in CompareTransitionHeader.
            if (string.Equals(left.key, right.key))
            {
              // Arrays are compared for equality structurally through the comparer, element by
              // element, rather than by reference.
              if (LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic<TransitionPhaseRecord[]>(comparer, left.phases, right.phases))
              {
                if (LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic<TransitionContributorRecord[]>(comparer, left.contributors, right.contributors))
                {
                  if (LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic<string[]>(comparer, left.keywords, right.keywords))
                  {
                    if (LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic<FSharpOption<uint>>(comparer, left.limit, right.limit))
                    {
                      // DateTime.Equals compares ticks, matching DateTime.Compare on expiry in
                      // CompareTransitionArrays.
                      return DateTime.Equals(left.expiry, right.expiry);
                    }
                  }
                }
              }
            }
          }
        }
      }
      // Every failed test along the nested path ends here with false.
      return false;
    }

    /// <summary>
    /// Reached from EqualsPrimaryFields once note matches. It checks tag, extra, priority, mode and
    /// setting directly, then reason, trigger and origin through the comparer, before moving to
    /// EqualsTransitionFields.
    /// </summary>
    internal static bool EqualsIdentityFields(PowerTransitionRecord left, PowerTransitionRecord right, IEqualityComparer comparer, Unit unit)
    {
      if (string.Equals(left.tag, right.tag))
      {
        if (string.Equals(left.extra, right.extra))
        {
          // The int priority is compared with ==, so 0 and -0 are the same value and no comparer
          // is consulted.
          if (left.priority == right.priority)
          {
            if (string.Equals(left.mode, right.mode))
            {
              if (string.Equals(left.setting, right.setting))
              {
                if (LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic<FSharpOption<string>>(comparer, left.reason, right.reason))
                {
                  if (LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic<FSharpOption<string>>(comparer, left.trigger, right.trigger))
                  {
                    if (LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic<FSharpOption<string>>(comparer, left.origin, right.origin))
                    {
                      return EqualsTransitionFields(left, right, comparer, null);
                    }
                  }
                }
              }
            }
          }
        }
      }
      // Any mismatch in the nested tests falls through to false.
      return false;
    }

    /// <summary>
    /// Starts the equality chain. It tests average, total, path, owner, group, alias, isEnabled and
    /// note, then passes to EqualsIdentityFields. Each test short-circuits, so fields after the
    /// first mismatch are never read.
    /// </summary>
    internal static bool EqualsPrimaryFields(PowerTransitionRecord left, PowerTransitionRecord right, IEqualityComparer comparer, Unit unit)
    {
      // Option equality through the comparer treats two None values as equal; Some 3 against Some
      // 3 is equal, and None against Some 0 is not.
      if (LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic<FSharpOption<long>>(comparer, left.average, right.average))
      {
        if (LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic<FSharpOption<long>>(comparer, left.total, right.total))
        {
          if (string.Equals(left.path, right.path))
          {
            if (LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic<FSharpOption<string>>(comparer, left.owner, right.owner))
            {
              if (LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic<FSharpOption<string>>(comparer, left.group, right.group))
              {
                if (LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic<FSharpOption<string>>(comparer, left.alias, right.alias))
                {
                  if (LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic<FSharpOption<bool>>(comparer, left.isEnabled, right.isEnabled))
                  {
                    if (LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic<FSharpOption<string>>(comparer, left.note, right.note))
                    {
                      return EqualsIdentityFields(left, right, comparer, null);
                    }
                  }
                }
              }
            }
          }
        }
      }
      // A mismatch at any step returns false without evaluating later fields.
      return false;
    }
  }
}
