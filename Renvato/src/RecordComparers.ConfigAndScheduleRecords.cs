using System;
using System.Collections;
using System.Collections.Generic;
using Microsoft.FSharp.Core;

static partial class RecordComparers
  {
    internal static int CompareCollectionConfigTailFields(IComparer comparer, Renvato.CollectionConfigRecord left, Renvato.CollectionConfigRecord right, Unit unit)
      {
        int noteOrder = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic<FSharpOption<
          string
        >>(comparer, left.NoteValue, right.NoteValue);
        if (noteOrder < 0)
          return noteOrder;
        else if (noteOrder > 0)
          return noteOrder;
        else 
          {
            int limitOrder = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic<FSharpOption<
              int
            >>(comparer, left.LimitValue, right.LimitValue);
            if (limitOrder < 0)
              return limitOrder;
            else if (limitOrder > 0)
              return limitOrder;
            else 
              {
                int enabledOrder, hiddenOrder;
                bool leftFlag = left.IsEnabledValue;
                bool rightFlag = right.IsEnabledValue;
                enabledOrder = (leftFlag ? 1 : 0) - (rightFlag ? 1 : 0);
                if (enabledOrder < 0)
                  return enabledOrder;
                else if (enabledOrder > 0)
                  return enabledOrder;
                else 
                  {
                    leftFlag = left.IsHiddenValue;
                    rightFlag = right.IsHiddenValue;
                    hiddenOrder = (leftFlag ? 1 : 0) - (rightFlag ? 1 : 0);
                    if (hiddenOrder < 0)
                      return hiddenOrder;
                    else if (hiddenOrder > 0)
                      return hiddenOrder;
                    else 
                      return System.DateTime.Compare(left.CreatedValue, right.CreatedValue);
                  }
              }
          }
      }
    internal static int CompareCollectionConfigMiddleFields(IComparer comparer, Renvato.CollectionConfigRecord left, Renvato.CollectionConfigRecord right, Unit unit)
      {
        int sizeOrder;
        int leftSize = left.SizeValue;
        int rightSize = right.SizeValue;
        sizeOrder = (leftSize > rightSize ? 1 : 0) - (leftSize < rightSize ? 1 : 0);
        if (sizeOrder < 0)
          return sizeOrder;
        else if (sizeOrder > 0)
          return sizeOrder;
        else 
          {
            int categoryOrder = System.String.CompareOrdinal(left.CategoryValue, right.CategoryValue);
            if (categoryOrder < 0)
              return categoryOrder;
            else if (categoryOrder > 0)
              return categoryOrder;
            else 
              {
                int kindOrder = System.String.CompareOrdinal(left.KindValue, right.KindValue);
                if (kindOrder < 0)
                  return kindOrder;
                else if (kindOrder > 0)
                  return kindOrder;
                else 
                  {
                    int tagOrder = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic<FSharpOption<
                      string
                    >>(comparer, left.TagValue, right.TagValue);
                    if (tagOrder < 0)
                      return tagOrder;
                    else if (tagOrder > 0)
                      return tagOrder;
                    else 
                      return CompareCollectionConfigTailFields(comparer, left, right, null);
                  }
              }
          }
      }
    internal static int CompareCollectionConfigToObject(IComparer comparer, Renvato.CollectionConfigRecord record, object other, Renvato.CollectionConfigRecord otherRecord, Unit unit)
      {
        if (((Renvato.CollectionConfigRecord)other) != null)
          {
            int nameOrder = System.String.CompareOrdinal(record.NameValue, otherRecord.NameValue);
            if (nameOrder < 0)
              return nameOrder;
            else if (nameOrder > 0)
              return nameOrder;
            else 
              {
                int aliasOrder = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic<FSharpOption<
                  string
                >>(comparer, record.AliasValue, otherRecord.AliasValue);
                if (aliasOrder < 0)
                  return aliasOrder;
                else if (aliasOrder > 0)
                  return aliasOrder;
                else 
                  {
                    int locationOrder = System.String.CompareOrdinal(record.LocationValue, otherRecord.LocationValue);
                    if (locationOrder < 0)
                      return locationOrder;
                    else if (locationOrder > 0)
                      return locationOrder;
                    else 
                      {
                        int versionOrder = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic<FSharpOption<
                          string
                        >>(comparer, record.VersionValue, otherRecord.VersionValue);
                        if (versionOrder < 0)
                          return versionOrder;
                        else if (versionOrder > 0)
                          return versionOrder;
                        else 
                          return CompareCollectionConfigMiddleFields(comparer, record, otherRecord, null);
                      }
                  }
              }
          }
        else 
          return 1;
      }
    internal static int HashCollectionConfigRecord(IEqualityComparer comparer, Renvato.CollectionConfigRecord record, Unit unit)
      {
        int hash = 0;
        hash = -1640531527 + (LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic<System.DateTime>(comparer, record.CreatedValue) + ((hash << 6) + (hash >> 2)));
        hash = -1640531527 + ((record.IsHiddenValue ? 1 : 0) + ((hash << 6) + (hash >> 2)));
        hash = -1640531527 + ((record.IsEnabledValue ? 1 : 0) + ((hash << 6) + (hash >> 2)));
        hash = -1640531527 + (LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic<FSharpOption<
          int
        >>(comparer, record.LimitValue) + ((hash << 6) + (hash >> 2)));
        hash = -1640531527 + (LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic<FSharpOption<
          string
        >>(comparer, record.NoteValue) + ((hash << 6) + (hash >> 2)));
        hash = -1640531527 + (LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic<FSharpOption<
          string
        >>(comparer, record.TagValue) + ((hash << 6) + (hash >> 2)));
        int kindSeed = -1640531527;
        string text = record.KindValue;
        int kindHash;
        if (text == null)
          kindHash = 0;
        else 
          kindHash = text.GetHashCode();
        hash = kindSeed + (kindHash + ((hash << 6) + (hash >> 2)));
        int categorySeed = -1640531527;
        text = record.CategoryValue;
        int categoryHash;
        if (text == null)
          categoryHash = 0;
        else 
          categoryHash = text.GetHashCode();
        hash = categorySeed + (categoryHash + ((hash << 6) + (hash >> 2)));
        hash = -1640531527 + (record.SizeValue + ((hash << 6) + (hash >> 2)));
        hash = -1640531527 + (LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic<FSharpOption<
          string
        >>(comparer, record.VersionValue) + ((hash << 6) + (hash >> 2)));
        int locationSeed = -1640531527;
        text = record.LocationValue;
        int locationHash;
        if (text == null)
          locationHash = 0;
        else 
          locationHash = text.GetHashCode();
        hash = locationSeed + (locationHash + ((hash << 6) + (hash >> 2)));
        hash = -1640531527 + (LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic<FSharpOption<
          string
        >>(comparer, record.AliasValue) + ((hash << 6) + (hash >> 2)));
        int nameSeed = -1640531527;
        text = record.NameValue;
        int nameHash;
        if (text == null)
          nameHash = 0;
        else 
          nameHash = text.GetHashCode();
        hash = nameSeed + (nameHash + ((hash << 6) + (hash >> 2)));
        return hash;
      }
    internal static bool EqualCollectionConfigWithComparer(Renvato.CollectionConfigRecord left, Renvato.CollectionConfigRecord right, IEqualityComparer comparer, Unit unit)
      {
        if (left.SizeValue == right.SizeValue)
          if (System.String.Equals(left.CategoryValue, right.CategoryValue))
            if (System.String.Equals(left.KindValue, right.KindValue))
              if (LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic<FSharpOption<
                string
              >>(comparer, left.TagValue, right.TagValue))
                if (LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic<FSharpOption<
                  string
                >>(comparer, left.NoteValue, right.NoteValue))
                  if (LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic<FSharpOption<
                    int
                  >>(comparer, left.LimitValue, right.LimitValue))
                    if (left.IsEnabledValue == right.IsEnabledValue)
                      if (left.IsHiddenValue == right.IsHiddenValue)
                        return System.DateTime.Equals(left.CreatedValue, right.CreatedValue);
                      else 
                        return false;
                    else 
                      return false;
                  else 
                    return false;
                else 
                  return false;
              else 
                return false;
            else 
              return false;
          else 
            return false;
        else 
          return false;
      }
    internal static bool EqualCollectionConfigRecords(Renvato.CollectionConfigRecord left, Renvato.CollectionConfigRecord right, Unit unit)
      {
        if (LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic<FSharpOption<
          string
        >>(left.VersionValue, right.VersionValue))
          if (left.SizeValue == right.SizeValue)
            if (System.String.Equals(left.CategoryValue, right.CategoryValue))
              if (System.String.Equals(left.KindValue, right.KindValue))
                if (LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic<FSharpOption<
                  string
                >>(left.TagValue, right.TagValue))
                  if (LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic<FSharpOption<
                    string
                  >>(left.NoteValue, right.NoteValue))
                    if (LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic<FSharpOption<
                      int
                    >>(left.LimitValue, right.LimitValue))
                      if (left.IsEnabledValue == right.IsEnabledValue)
                        if (left.IsHiddenValue == right.IsHiddenValue)
                          return System.DateTime.Equals(left.CreatedValue, right.CreatedValue);
                        else 
                          return false;
                      else 
                        return false;
                    else 
                      return false;
                  else 
                    return false;
                else 
                  return false;
              else 
                return false;
            else 
              return false;
          else 
            return false;
        else 
          return false;
      }
    internal static int CompareValidationScheduleTailFields(Renvato.ValidationScheduleRecord left, Renvato.ValidationScheduleRecord right, Unit unit)
      {
        int hintOrder = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic<FSharpOption<
          string
        >>(LanguagePrimitives.GenericComparer, left.Hint, right.Hint);
        if (hintOrder < 0)
          return hintOrder;
        else if (hintOrder > 0)
          return hintOrder;
        else 
          {
            int maxRetriesOrder = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic<FSharpOption<
              int
            >>(LanguagePrimitives.GenericComparer, left.MaxRetries, right.MaxRetries);
            if (maxRetriesOrder < 0)
              return maxRetriesOrder;
            else if (maxRetriesOrder > 0)
              return maxRetriesOrder;
            else 
              {
                int enabledOrder, strictOrder;
                bool leftFlag = left.IsEnabled;
                bool rightFlag = right.IsEnabled;
                enabledOrder = (leftFlag ? 1 : 0) - (rightFlag ? 1 : 0);
                if (enabledOrder < 0)
                  return enabledOrder;
                else if (enabledOrder > 0)
                  return enabledOrder;
                else 
                  {
                    leftFlag = left.IsStrict;
                    rightFlag = right.IsStrict;
                    strictOrder = (leftFlag ? 1 : 0) - (rightFlag ? 1 : 0);
                    if (strictOrder < 0)
                      return strictOrder;
                    else if (strictOrder > 0)
                      return strictOrder;
                    else 
                      return System.DateTime.Compare(left.CreatedAt, right.CreatedAt);
                  }
              }
          }
      }
    internal static int CompareValidationScheduleMiddleFields(Renvato.ValidationScheduleRecord left, Renvato.ValidationScheduleRecord right, int priorityOrder, Unit unit)
      {
        if (priorityOrder > 0)
          return priorityOrder;
        else 
          {
            int scheduleOrder = System.String.CompareOrdinal(left.Schedule, right.Schedule);
            if (scheduleOrder < 0)
              return scheduleOrder;
            else if (scheduleOrder > 0)
              return scheduleOrder;
            else 
              {
                int targetOrder = System.String.CompareOrdinal(left.Target, right.Target);
                if (targetOrder < 0)
                  return targetOrder;
                else if (targetOrder > 0)
                  return targetOrder;
                else 
                  {
                    int ruleOrder = System.String.CompareOrdinal(left.Rule, right.Rule);
                    if (ruleOrder < 0)
                      return ruleOrder;
                    else if (ruleOrder > 0)
                      return ruleOrder;
                    else 
                      {
                        int tagOrder = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic<FSharpOption<
                          string
                        >>(LanguagePrimitives.GenericComparer, left.Tag, right.Tag);
                        if (tagOrder < 0)
                          return tagOrder;
                        else if (tagOrder > 0)
                          return tagOrder;
                        else 
                          return CompareValidationScheduleTailFields(left, right, null);
                      }
                  }
              }
          }
      }
    internal static int CompareValidationScheduleRecords(Renvato.ValidationScheduleRecord left, Renvato.ValidationScheduleRecord right, Unit unit)
      {
        if (right != null)
          {
            int nameOrder = System.String.CompareOrdinal(left.Name, right.Name);
            if (nameOrder < 0)
              return nameOrder;
            else if (nameOrder > 0)
              return nameOrder;
            else 
              {
                int environmentOrder = System.String.CompareOrdinal(left.Environment, right.Environment);
                if (environmentOrder < 0)
                  return environmentOrder;
                else if (environmentOrder > 0)
                  return environmentOrder;
                else 
                  {
                    int ownerOrder = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic<FSharpOption<
                      string
                    >>(LanguagePrimitives.GenericComparer, left.Owner, right.Owner);
                    if (ownerOrder < 0)
                      return ownerOrder;
                    else if (ownerOrder > 0)
                      return ownerOrder;
                    else 
                      {
                        int priorityOrder;
                        int leftPriority = left.Priority;
                        int rightPriority = right.Priority;
                        priorityOrder = (leftPriority > rightPriority ? 1 : 0) - (leftPriority < rightPriority ? 1 : 0);
                        if (priorityOrder < 0)
                          return priorityOrder;
                        else 
                          return CompareValidationScheduleMiddleFields(left, right, priorityOrder, null);
                      }
                  }
              }
          }
        else 
          return 1;
      }
    internal static int CompareValidationScheduleTailWithComparer(IComparer comparer, Renvato.ValidationScheduleRecord left, Renvato.ValidationScheduleRecord right, Unit unit)
      {
        int hintOrder = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic<FSharpOption<
          string
        >>(comparer, left.Hint, right.Hint);
        if (hintOrder < 0)
          return hintOrder;
        else if (hintOrder > 0)
          return hintOrder;
        else 
          {
            int maxRetriesOrder = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic<FSharpOption<
              int
            >>(comparer, left.MaxRetries, right.MaxRetries);
            if (maxRetriesOrder < 0)
              return maxRetriesOrder;
            else if (maxRetriesOrder > 0)
              return maxRetriesOrder;
            else 
              {
                int enabledOrder, strictOrder;
                bool leftFlag = left.IsEnabled;
                bool rightFlag = right.IsEnabled;
                enabledOrder = (leftFlag ? 1 : 0) - (rightFlag ? 1 : 0);
                if (enabledOrder < 0)
                  return enabledOrder;
                else if (enabledOrder > 0)
                  return enabledOrder;
                else 
                  {
                    leftFlag = left.IsStrict;
                    rightFlag = right.IsStrict;
                    strictOrder = (leftFlag ? 1 : 0) - (rightFlag ? 1 : 0);
                    if (strictOrder < 0)
                      return strictOrder;
                    else if (strictOrder > 0)
                      return strictOrder;
                    else 
                      return System.DateTime.Compare(left.CreatedAt, right.CreatedAt);
                  }
              }
          }
      }
    internal static int CompareValidationScheduleMiddleWithComparer(IComparer comparer, Renvato.ValidationScheduleRecord left, Renvato.ValidationScheduleRecord right, int priorityOrder, Unit unit)
      {
        if (priorityOrder > 0)
          return priorityOrder;
        else 
          {
            int scheduleOrder = System.String.CompareOrdinal(left.Schedule, right.Schedule);
            if (scheduleOrder < 0)
              return scheduleOrder;
            else if (scheduleOrder > 0)
              return scheduleOrder;
            else 
              {
                int targetOrder = System.String.CompareOrdinal(left.Target, right.Target);
                if (targetOrder < 0)
                  return targetOrder;
                else if (targetOrder > 0)
                  return targetOrder;
                else 
                  {
                    int ruleOrder = System.String.CompareOrdinal(left.Rule, right.Rule);
                    if (ruleOrder < 0)
                      return ruleOrder;
                    else if (ruleOrder > 0)
                      return ruleOrder;
                    else 
                      {
                        int tagOrder = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic<FSharpOption<
                          string
                        >>(comparer, left.Tag, right.Tag);
                        if (tagOrder < 0)
                          return tagOrder;
                        else if (tagOrder > 0)
                          return tagOrder;
                        else 
                          return CompareValidationScheduleTailWithComparer(comparer, left, right, null);
                      }
                  }
              }
          }
      }
    internal static int CompareValidationScheduleToObject(IComparer comparer, Renvato.ValidationScheduleRecord record, object other, Renvato.ValidationScheduleRecord otherRecord, Unit unit)
      {
        if (((Renvato.ValidationScheduleRecord)other) != null)
          {
            int nameOrder = System.String.CompareOrdinal(record.Name, otherRecord.Name);
            if (nameOrder < 0)
              return nameOrder;
            else if (nameOrder > 0)
              return nameOrder;
            else 
              {
                int environmentOrder = System.String.CompareOrdinal(record.Environment, otherRecord.Environment);
                if (environmentOrder < 0)
                  return environmentOrder;
                else if (environmentOrder > 0)
                  return environmentOrder;
                else 
                  {
                    int ownerOrder = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic<FSharpOption<
                      string
                    >>(comparer, record.Owner, otherRecord.Owner);
                    if (ownerOrder < 0)
                      return ownerOrder;
                    else if (ownerOrder > 0)
                      return ownerOrder;
                    else 
                      {
                        int priorityOrder;
                        int leftPriority = record.Priority;
                        int rightPriority = otherRecord.Priority;
                        priorityOrder = (leftPriority > rightPriority ? 1 : 0) - (leftPriority < rightPriority ? 1 : 0);
                        if (priorityOrder < 0)
                          return priorityOrder;
                        else 
                          return CompareValidationScheduleMiddleWithComparer(comparer, record, otherRecord, priorityOrder, null);
                      }
                  }
              }
          }
        else 
          return 1;
      }
    internal static int HashValidationScheduleRecord(IEqualityComparer comparer, Renvato.ValidationScheduleRecord record, Unit unit)
      {
        int hash = 0;
        hash = -1640531527 + (LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic<System.DateTime>(comparer, record.CreatedAt) + ((hash << 6) + (hash >> 2)));
        hash = -1640531527 + ((record.IsStrict ? 1 : 0) + ((hash << 6) + (hash >> 2)));
        hash = -1640531527 + ((record.IsEnabled ? 1 : 0) + ((hash << 6) + (hash >> 2)));
        hash = -1640531527 + (LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic<FSharpOption<
          int
        >>(comparer, record.MaxRetries) + ((hash << 6) + (hash >> 2)));
        hash = -1640531527 + (LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic<FSharpOption<
          string
        >>(comparer, record.Hint) + ((hash << 6) + (hash >> 2)));
        hash = -1640531527 + (LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic<FSharpOption<
          string
        >>(comparer, record.Tag) + ((hash << 6) + (hash >> 2)));
        int ruleSeed = -1640531527;
        string text = record.Rule;
        int ruleHash;
        if (text == null)
          ruleHash = 0;
        else 
          ruleHash = text.GetHashCode();
        hash = ruleSeed + (ruleHash + ((hash << 6) + (hash >> 2)));
        int targetSeed = -1640531527;
        text = record.Target;
        int targetHash;
        if (text == null)
          targetHash = 0;
        else 
          targetHash = text.GetHashCode();
        hash = targetSeed + (targetHash + ((hash << 6) + (hash >> 2)));
        int scheduleSeed = -1640531527;
        text = record.Schedule;
        int scheduleHash;
        if (text == null)
          scheduleHash = 0;
        else 
          scheduleHash = text.GetHashCode();
        hash = scheduleSeed + (scheduleHash + ((hash << 6) + (hash >> 2)));
        hash = -1640531527 + (record.Priority + ((hash << 6) + (hash >> 2)));
        hash = -1640531527 + (LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic<FSharpOption<
          string
        >>(comparer, record.Owner) + ((hash << 6) + (hash >> 2)));
        int environmentSeed = -1640531527;
        text = record.Environment;
        int environmentHash;
        if (text == null)
          environmentHash = 0;
        else 
          environmentHash = text.GetHashCode();
        hash = environmentSeed + (environmentHash + ((hash << 6) + (hash >> 2)));
        int nameSeed = -1640531527;
        text = record.Name;
        int nameHash;
        if (text == null)
          nameHash = 0;
        else 
          nameHash = text.GetHashCode();
        hash = nameSeed + (nameHash + ((hash << 6) + (hash >> 2)));
        return hash;
      }
    internal static bool EqualValidationScheduleWithComparer(Renvato.ValidationScheduleRecord left, Renvato.ValidationScheduleRecord right, IEqualityComparer comparer, Unit unit)
      {
        if (System.String.Equals(left.Schedule, right.Schedule))
          if (System.String.Equals(left.Target, right.Target))
            if (System.String.Equals(left.Rule, right.Rule))
              if (LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic<FSharpOption<
                string
              >>(comparer, left.Tag, right.Tag))
                if (LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic<FSharpOption<
                  string
                >>(comparer, left.Hint, right.Hint))
                  if (LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic<FSharpOption<
                    int
                  >>(comparer, left.MaxRetries, right.MaxRetries))
                    if (left.IsEnabled == right.IsEnabled)
                      if (left.IsStrict == right.IsStrict)
                        return System.DateTime.Equals(left.CreatedAt, right.CreatedAt);
                      else 
                        return false;
                    else 
                      return false;
                  else 
                    return false;
                else 
                  return false;
              else 
                return false;
            else 
              return false;
          else 
            return false;
        else 
          return false;
      }
    internal static bool EqualValidationScheduleRecords(Renvato.ValidationScheduleRecord left, Renvato.ValidationScheduleRecord right, Unit unit)
      {
        if (left.Priority == right.Priority)
          if (System.String.Equals(left.Schedule, right.Schedule))
            if (System.String.Equals(left.Target, right.Target))
              if (System.String.Equals(left.Rule, right.Rule))
                if (LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic<FSharpOption<
                  string
                >>(left.Tag, right.Tag))
                  if (LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic<FSharpOption<
                    string
                  >>(left.Hint, right.Hint))
                    if (LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic<FSharpOption<
                      int
                    >>(left.MaxRetries, right.MaxRetries))
                      if (left.IsEnabled == right.IsEnabled)
                        if (left.IsStrict == right.IsStrict)
                          return System.DateTime.Equals(left.CreatedAt, right.CreatedAt);
                        else 
                          return false;
                      else 
                        return false;
                    else 
                      return false;
                  else 
                    return false;
                else 
                  return false;
              else 
                return false;
            else 
              return false;
          else 
            return false;
        else 
          return false;
      }
    internal static int CompareCollectorConfigTailFields(Renvato.CollectorConfigRecord left, Renvato.CollectorConfigRecord right, Unit unit)
      {
        int hostOrder = System.String.CompareOrdinal(left.hostName, right.hostName);
        if (hostOrder < 0)
          return hostOrder;
        else if (hostOrder > 0)
          return hostOrder;
        else 
          {
            int regionOrder = System.String.CompareOrdinal(left.region, right.region);
            if (regionOrder < 0)
              return regionOrder;
            else if (regionOrder > 0)
              return regionOrder;
            else 
              {
                int verboseOrder, logFileOrder;
                bool leftFlag = left.isVerbose;
                bool rightFlag = right.isVerbose;
                verboseOrder = (leftFlag ? 1 : 0) - (rightFlag ? 1 : 0);
                if (verboseOrder < 0)
                  return verboseOrder;
                else if (verboseOrder > 0)
                  return verboseOrder;
                else 
                  {
                    logFileOrder = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic<FSharpOption<
                      string
                    >>(LanguagePrimitives.GenericComparer, left.logFilePath, right.logFilePath);
                    if (logFileOrder < 0)
                      return logFileOrder;
                    else if (logFileOrder > 0)
                      return logFileOrder;
                    else 
                      return System.DateTime.Compare(left.createdAt, right.createdAt);
                  }
              }
          }
      }
    internal static int CompareCollectorConfigMiddleFields(Renvato.CollectorConfigRecord left, Renvato.CollectorConfigRecord right, Unit unit)
      {
        int timeoutOrder;
        int leftTimeout = left.timeoutSeconds;
        int rightTimeout = right.timeoutSeconds;
        timeoutOrder = (leftTimeout > rightTimeout ? 1 : 0) - (leftTimeout < rightTimeout ? 1 : 0);
        if (timeoutOrder < 0)
          return timeoutOrder;
        else if (timeoutOrder > 0)
          return timeoutOrder;
        else 
          {
            int leftBatch = left.batchSize;
            int rightBatch = right.batchSize;
            int batchOrder = (leftBatch > rightBatch ? 1 : 0) - (leftBatch < rightBatch ? 1 : 0);
            if (batchOrder < 0)
              return batchOrder;
            else if (batchOrder > 0)
              return batchOrder;
            else 
              {
                int leftParallelism = left.maxParallelism;
                int rightParallelism = right.maxParallelism;
                int parallelismOrder = (leftParallelism > rightParallelism ? 1 : 0) - (leftParallelism < rightParallelism ? 1 : 0);
                if (parallelismOrder < 0)
                  return parallelismOrder;
                else if (parallelismOrder > 0)
                  return parallelismOrder;
                else 
                  {
                    int userOrder = System.String.CompareOrdinal(left.userName, right.userName);
                    if (userOrder < 0)
                      return userOrder;
                    else if (userOrder > 0)
                      return userOrder;
                    else 
                      return CompareCollectorConfigTailFields(left, right, null);
                  }
              }
          }
      }
    internal static int CompareCollectorConfigHeadFields(Renvato.CollectorConfigRecord left, Renvato.CollectorConfigRecord right, Unit unit)
      {
        int prefixOrder = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic<FSharpOption<
          string
        >>(LanguagePrimitives.GenericComparer, left.outputPrefix, right.outputPrefix);
        if (prefixOrder < 0)
          return prefixOrder;
        else if (prefixOrder > 0)
          return prefixOrder;
        else 
          {
            int archivePathOrder = System.String.CompareOrdinal(left.archivePath, right.archivePath);
            if (archivePathOrder < 0)
              return archivePathOrder;
            else if (archivePathOrder > 0)
              return archivePathOrder;
            else 
              {
                int suffixOrder = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic<FSharpOption<
                  string
                >>(LanguagePrimitives.GenericComparer, left.archiveSuffix, right.archiveSuffix);
                if (suffixOrder < 0)
                  return suffixOrder;
                else if (suffixOrder > 0)
                  return suffixOrder;
                else 
                  {
                    int retryOrder;
                    int leftRetries = left.retryCount;
                    int rightRetries = right.retryCount;
                    retryOrder = (leftRetries > rightRetries ? 1 : 0) - (leftRetries < rightRetries ? 1 : 0);
                    if (retryOrder < 0)
                      return retryOrder;
                    else if (retryOrder > 0)
                      return retryOrder;
                    else 
                      return CompareCollectorConfigMiddleFields(left, right, null);
                  }
              }
          }
      }
    internal static int CompareCollectorConfigRecords(Renvato.CollectorConfigRecord left, Renvato.CollectorConfigRecord right, Unit unit)
      {
        if (right != null)
          {
            int labelOrder = System.String.CompareOrdinal(left.label, right.label);
            if (labelOrder < 0)
              return labelOrder;
            else if (labelOrder > 0)
              return labelOrder;
            else 
              {
                int sourceOrder = System.String.CompareOrdinal(left.sourcePath, right.sourcePath);
                if (sourceOrder < 0)
                  return sourceOrder;
                else if (sourceOrder > 0)
                  return sourceOrder;
                else 
                  {
                    int enabledOrder, outputOrder;
                    bool leftFlag = left.isEnabled;
                    bool rightFlag = right.isEnabled;
                    enabledOrder = (leftFlag ? 1 : 0) - (rightFlag ? 1 : 0);
                    if (enabledOrder < 0)
                      return enabledOrder;
                    else if (enabledOrder > 0)
                      return enabledOrder;
                    else 
                      {
                        outputOrder = System.String.CompareOrdinal(left.outputPath, right.outputPath);
                        if (outputOrder < 0)
                          return outputOrder;
                        else if (outputOrder > 0)
                          return outputOrder;
                        else 
                          return CompareCollectorConfigHeadFields(left, right, null);
                      }
                  }
              }
          }
        else 
          return 1;
      }
    internal static int CompareCollectorConfigTailWithComparer(IComparer comparer, Renvato.CollectorConfigRecord left, Renvato.CollectorConfigRecord right, Unit unit)
      {
        int hostOrder = System.String.CompareOrdinal(left.hostName, right.hostName);
        if (hostOrder < 0)
          return hostOrder;
        else if (hostOrder > 0)
          return hostOrder;
        else 
          {
            int regionOrder = System.String.CompareOrdinal(left.region, right.region);
            if (regionOrder < 0)
              return regionOrder;
            else if (regionOrder > 0)
              return regionOrder;
            else 
              {
                int verboseOrder, logFileOrder;
                bool leftFlag = left.isVerbose;
                bool rightFlag = right.isVerbose;
                verboseOrder = (leftFlag ? 1 : 0) - (rightFlag ? 1 : 0);
                if (verboseOrder < 0)
                  return verboseOrder;
                else if (verboseOrder > 0)
                  return verboseOrder;
                else 
                  {
                    logFileOrder = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic<FSharpOption<
                      string
                    >>(comparer, left.logFilePath, right.logFilePath);
                    if (logFileOrder < 0)
                      return logFileOrder;
                    else if (logFileOrder > 0)
                      return logFileOrder;
                    else 
                      return System.DateTime.Compare(left.createdAt, right.createdAt);
                  }
              }
          }
      }
    internal static int CompareCollectorConfigMiddleWithComparer(IComparer comparer, Renvato.CollectorConfigRecord left, Renvato.CollectorConfigRecord right, Unit unit)
      {
        int timeoutOrder;
        int leftTimeout = left.timeoutSeconds;
        int rightTimeout = right.timeoutSeconds;
        timeoutOrder = (leftTimeout > rightTimeout ? 1 : 0) - (leftTimeout < rightTimeout ? 1 : 0);
        if (timeoutOrder < 0)
          return timeoutOrder;
        else if (timeoutOrder > 0)
          return timeoutOrder;
        else 
          {
            int leftBatch = left.batchSize;
            int rightBatch = right.batchSize;
            int batchOrder = (leftBatch > rightBatch ? 1 : 0) - (leftBatch < rightBatch ? 1 : 0);
            if (batchOrder < 0)
              return batchOrder;
            else if (batchOrder > 0)
              return batchOrder;
            else 
              {
                int leftParallelism = left.maxParallelism;
                int rightParallelism = right.maxParallelism;
                int parallelismOrder = (leftParallelism > rightParallelism ? 1 : 0) - (leftParallelism < rightParallelism ? 1 : 0);
                if (parallelismOrder < 0)
                  return parallelismOrder;
                else if (parallelismOrder > 0)
                  return parallelismOrder;
                else 
                  {
                    int userOrder = System.String.CompareOrdinal(left.userName, right.userName);
                    if (userOrder < 0)
                      return userOrder;
                    else if (userOrder > 0)
                      return userOrder;
                    else 
                      return CompareCollectorConfigTailWithComparer(comparer, left, right, null);
                  }
              }
          }
      }
    internal static int CompareCollectorConfigHeadWithComparer(IComparer comparer, Renvato.CollectorConfigRecord left, Renvato.CollectorConfigRecord right, Unit unit)
      {
        int prefixOrder = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic<FSharpOption<
          string
        >>(comparer, left.outputPrefix, right.outputPrefix);
        if (prefixOrder < 0)
          return prefixOrder;
        else if (prefixOrder > 0)
          return prefixOrder;
        else 
          {
            int archivePathOrder = System.String.CompareOrdinal(left.archivePath, right.archivePath);
            if (archivePathOrder < 0)
              return archivePathOrder;
            else if (archivePathOrder > 0)
              return archivePathOrder;
            else 
              {
                int suffixOrder = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic<FSharpOption<
                  string
                >>(comparer, left.archiveSuffix, right.archiveSuffix);
                if (suffixOrder < 0)
                  return suffixOrder;
                else if (suffixOrder > 0)
                  return suffixOrder;
                else 
                  {
                    int retryOrder;
                    int leftRetries = left.retryCount;
                    int rightRetries = right.retryCount;
                    retryOrder = (leftRetries > rightRetries ? 1 : 0) - (leftRetries < rightRetries ? 1 : 0);
                    if (retryOrder < 0)
                      return retryOrder;
                    else if (retryOrder > 0)
                      return retryOrder;
                    else 
                      return CompareCollectorConfigMiddleWithComparer(comparer, left, right, null);
                  }
              }
          }
      }
  }
