/*
 * Provides structural ordering, equality and hashing for four record types: collector
 * configuration, desired bootstrap state, local bootstrap resources and battery tests. Each
 * ordering walks its fields in a fixed sequence and returns the first nonzero result. Strings are
 * compared ordinally, and booleans and numbers are reduced to -1, 0 or 1. DateTime values go
 * through DateTime.Compare, and F# options go through the generic comparison intrinsic. The longer
 * orderings are split into stages, each ending in a call to the next, and the desired-state chain
 * passes a pending positive result forward in a caseTest argument. The hash helpers fold a fixed
 * list of fields into one int with a shift-and-add step and a constant added at every step.
 */
using System;
using System.Collections;
using Microsoft.FSharp.Core;
using Renvato;

internal static partial class RecordComparers
{
  /// <summary>
  /// Orders two collector configs by label, sourcePath, isEnabled and outputPath, then leaves the
  /// remaining fields to CompareCollectorConfigHeadWithComparer with the given comparer. other is
  /// only cast and tested for null, so it must be null or a CollectorConfigRecord. A null other
  /// yields 1, and right supplies the values actually compared.
  /// </summary>
  internal static int CompareCollectorConfigRecords(IComparer comparer, CollectorConfigRecord left, object other, CollectorConfigRecord right, Unit unitVar) {
    if ((CollectorConfigRecord)other != null) {
      // Ordinal comparison looks only at UTF-16 code units, so the result does not depend on
      // culture: "B" sorts before "a" because 0x42 < 0x61. A null string sorts before any non-null
      // string.
      int result = string.CompareOrdinal(left.label, right.label);
      // Any nonzero result ends the comparison here and in every later step; only a tie falls
      // through to the next field.
      if (result < 0) {
        return result;
      }
      else if (result > 0) {
        return result;
      }
      int result1 = string.CompareOrdinal(left.sourcePath, right.sourcePath);
      if (result1 < 0) {
        return result1;
      }
      else if (result1 > 0) {
        return result1;
      }
      // Maps each bool to 0 or 1 and subtracts, so false versus true gives 0 - 1 = -1 and disabled
      // configs sort first.
      int result2 = (left.isEnabled ? 1 : 0) - (right.isEnabled ? 1 : 0);
      if (result2 < 0) {
        return result2;
      }
      else if (result2 > 0) {
        return result2;
      }
      int result3 = string.CompareOrdinal(left.outputPath, right.outputPath);
      if (result3 < 0) {
        return result3;
      }
      else if (result3 > 0) {
        return result3;
      }
      // A full tie on these four fields leaves the rest of the order to the helper, which gets
      // null as its Unit argument.
      return CompareCollectorConfigHeadWithComparer(comparer, left, right, null);
    }
    else {
      return 1;
    }
  }

  /// <summary>
  /// Folds 17 fields into one hash, from createdAt through label. These are the same fields that
  /// EqualsCollectorConfigWithComparer checks, so equal records hash equally as long as the
  /// comparer hashes options consistently with its equality.
  /// </summary>
  internal static int GetCollectorConfigRecordHash(IEqualityComparer comparer, CollectorConfigRecord record, Unit unitVar) {
    int hash = 0;
    // Each step adds the field hash and (hash << 6) + (hash >> 2) to a fixed constant. For
    // example, with hash = 4 and a field hash of 3, the step yields -1640531527 + (3 + 256 + 1) =
    // -1640531267. Sums that leave the int range wrap in the default unchecked context, and >> on
    // an int is arithmetic, so negative values keep their sign.
    hash = -1640531527 + (LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic<DateTime>(comparer, record.createdAt) + ((hash << 6) + (hash >> 2)));
    hash = -1640531527 + (LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic<FSharpOption<string>>(comparer, record.logFilePath) + ((hash << 6) + (hash >> 2)));
    // A bool adds 0 or 1, and from the next line on a null string adds 0 instead of calling
    // GetHashCode.
    hash = -1640531527 + ((record.isVerbose ? 1 : 0) + ((hash << 6) + (hash >> 2)));
    hash = -1640531527 + ((record.region == null ? 0 : record.region.GetHashCode()) + ((hash << 6) + (hash >> 2)));
    hash = -1640531527 + ((record.hostName == null ? 0 : record.hostName.GetHashCode()) + ((hash << 6) + (hash >> 2)));
    hash = -1640531527 + ((record.userName == null ? 0 : record.userName.GetHashCode()) + ((hash << 6) + (hash >> 2)));
    // Integer fields are added as their raw values, with no separate hashing.
    hash = -1640531527 + (record.maxParallelism + ((hash << 6) + (hash >> 2)));
    hash = -1640531527 + (record.batchSize + ((hash << 6) + (hash >> 2)));
    hash = -1640531527 + (record.timeoutSeconds + ((hash << 6) + (hash >> 2)));
    hash = -1640531527 + (record.retryCount + ((hash << 6) + (hash >> 2)));
    hash = -1640531527 + (LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic<FSharpOption<string>>(comparer, record.archiveSuffix) + ((hash << 6) + (hash >> 2)));
    hash = -1640531527 + ((record.archivePath == null ? 0 : record.archivePath.GetHashCode()) + ((hash << 6) + (hash >> 2)));
    hash = -1640531527 + (LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic<FSharpOption<string>>(comparer, record.outputPrefix) + ((hash << 6) + (hash >> 2)));
    hash = -1640531527 + ((record.outputPath == null ? 0 : record.outputPath.GetHashCode()) + ((hash << 6) + (hash >> 2)));
    hash = -1640531527 + ((record.isEnabled ? 1 : 0) + ((hash << 6) + (hash >> 2)));
    hash = -1640531527 + ((record.sourcePath == null ? 0 : record.sourcePath.GetHashCode()) + ((hash << 6) + (hash >> 2)));
    hash = -1640531527 + ((record.label == null ? 0 : record.label.GetHashCode()) + ((hash << 6) + (hash >> 2)));
    return hash;
  }

  /// <summary>
  /// Second half of the comparer-aware equality, covering timeoutSeconds through createdAt.
  /// EqualsCollectorConfigWithComparer calls it after matching its first eight fields, and
  /// &amp;&amp; stops at the first mismatch.
  /// </summary>
  internal static bool EqualsCollectorConfigTail(CollectorConfigRecord left, CollectorConfigRecord right, IEqualityComparer comparer, Unit unitVar) {
    // Static string.Equals is ordinal and treats two nulls as equal. DateTime.Equals compares
    // ticks only, so values with equal ticks but different Kind count as equal.
    return left.timeoutSeconds == right.timeoutSeconds
      && left.batchSize == right.batchSize
      && left.maxParallelism == right.maxParallelism
      && string.Equals(left.userName, right.userName)
      && string.Equals(left.hostName, right.hostName)
      && string.Equals(left.region, right.region)
      && left.isVerbose == right.isVerbose
      && LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic<FSharpOption<string>>(comparer, left.logFilePath, right.logFilePath)
      && DateTime.Equals(left.createdAt, right.createdAt);
  }

  /// <summary>
  /// Comparer-aware equality over all 17 hashed fields: eight are checked here and nine in
  /// EqualsCollectorConfigTail. The comparer is used only for the option fields; strings compare
  /// ordinally whatever comparer is passed.
  /// </summary>
  internal static bool EqualsCollectorConfigWithComparer(CollectorConfigRecord left, CollectorConfigRecord right, IEqualityComparer comparer, Unit unitVar) {
    return string.Equals(left.label, right.label)
      && string.Equals(left.sourcePath, right.sourcePath)
      && left.isEnabled == right.isEnabled
      && string.Equals(left.outputPath, right.outputPath)
      && LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic<FSharpOption<string>>(comparer, left.outputPrefix, right.outputPrefix)
      && string.Equals(left.archivePath, right.archivePath)
      && LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic<FSharpOption<string>>(comparer, left.archiveSuffix, right.archiveSuffix)
      && left.retryCount == right.retryCount
      && EqualsCollectorConfigTail(left, right, comparer, null);
  }

  /// <summary>
  /// Comparer-free equality over retryCount and the nine tail fields, ten in all. Label,
  /// sourcePath, isEnabled, outputPath, outputPrefix, archivePath and archiveSuffix are not
  /// examined by this method. Options are compared with the F# equality intrinsic that takes no
  /// comparer.
  /// </summary>
  internal static bool EqualsCollectorConfigRecords(CollectorConfigRecord left, CollectorConfigRecord right, Unit unitVar) {
    return left.retryCount == right.retryCount
      && left.timeoutSeconds == right.timeoutSeconds
      && left.batchSize == right.batchSize
      && left.maxParallelism == right.maxParallelism
      && string.Equals(left.userName, right.userName)
      && string.Equals(left.hostName, right.hostName)
      && string.Equals(left.region, right.region)
      && left.isVerbose == right.isVerbose
      && LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic<FSharpOption<string>>(left.logFilePath, right.logFilePath)
      && DateTime.Equals(left.createdAt, right.createdAt);
  }

  /// <summary>
  /// Last stage of the default desired-state ordering: owner, expiresAt, note, createdAt and
  /// updatedAt, with options compared through LanguagePrimitives.GenericComparer. In F# generic
  /// comparison None orders before any Some, so a record without an owner sorts ahead of one with
  /// an owner.
  /// </summary>
  internal static int CompareBootstrapDesiredStateTail(BootstrapDesiredStateRecord left, BootstrapDesiredStateRecord right, Unit unitVar) {
    int result = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic<FSharpOption<string>>(LanguagePrimitives.GenericComparer, left.owner, right.owner);
    if (result < 0) {
      return result;
    }
    else if (result > 0) {
      return result;
    }
    int result1 = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic<FSharpOption<DateTime>>(LanguagePrimitives.GenericComparer, left.expiresAt, right.expiresAt);
    if (result1 < 0) {
      return result1;
    }
    else if (result1 > 0) {
      return result1;
    }
    int result2 = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic<FSharpOption<string>>(LanguagePrimitives.GenericComparer, left.note, right.note);
    if (result2 < 0) {
      return result2;
    }
    else if (result2 > 0) {
      return result2;
    }
    // DateTime.Compare looks only at ticks and ignores Kind.
    int result3 = DateTime.Compare(left.createdAt, right.createdAt);
    if (result3 < 0) {
      return result3;
    }
    else if (result3 > 0) {
      return result3;
    }
    // updatedAt is the final tiebreaker, and its result is returned as it is, so records equal on
    // every compared field give 0.
    return DateTime.Compare(left.updatedAt, right.updatedAt);
  }

  /// <summary>
  /// Middle stage of the default ordering. A positive caseTest, which is the priority result from
  /// CompareBootstrapDesiredStateFromOwner, is returned at once. A negative caseTest is not
  /// returned and falls through like 0. Otherwise category, title, description and target are
  /// compared ordinally before the tail stage runs.
  /// </summary>
  internal static int CompareBootstrapDesiredStateFromRevision(BootstrapDesiredStateRecord left, BootstrapDesiredStateRecord right, int caseTest, Unit unitVar) {
    if (caseTest > 0) {
      return caseTest;
    }
    int result = string.CompareOrdinal(left.category, right.category);
    if (result < 0) {
      return result;
    }
    else if (result > 0) {
      return result;
    }
    int result1 = string.CompareOrdinal(left.title, right.title);
    if (result1 < 0) {
      return result1;
    }
    else if (result1 > 0) {
      return result1;
    }
    int result2 = string.CompareOrdinal(left.description, right.description);
    if (result2 < 0) {
      return result2;
    }
    else if (result2 > 0) {
      return result2;
    }
    int result3 = string.CompareOrdinal(left.target, right.target);
    if (result3 < 0) {
      return result3;
    }
    else if (result3 > 0) {
      return result3;
    }
    return CompareBootstrapDesiredStateTail(left, right, null);
  }

  /// <summary>
  /// Entry stage shown for the default ordering. Together with the two later stages it compares
  /// checksum, path, url, priority, category, title, description, target, owner, expiresAt, note,
  /// createdAt and then updatedAt. A positive incoming caseTest wins outright.
  /// </summary>
  internal static int CompareBootstrapDesiredStateFromOwner(BootstrapDesiredStateRecord left, BootstrapDesiredStateRecord right, int caseTest, Unit unitVar) {
    if (caseTest > 0) {
      return caseTest;
    }
    int result = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic<FSharpOption<string>>(LanguagePrimitives.GenericComparer, left.checksum, right.checksum);
    if (result < 0) {
      return result;
    }
    else if (result > 0) {
      return result;
    }
    int result1 = string.CompareOrdinal(left.path, right.path);
    if (result1 < 0) {
      return result1;
    }
    else if (result1 > 0) {
      return result1;
    }
    int result2 = string.CompareOrdinal(left.url, right.url);
    if (result2 < 0) {
      return result2;
    }
    else if (result2 > 0) {
      return result2;
    }
    // Takes the sign of the priority difference without subtracting, so extreme values cannot
    // overflow: priority 3 versus 7 gives 0 - 1 = -1. Only a negative result returns here. A 0 or
    // 1 goes on as caseTest, and FromRevision returns the 1 at once and compares further only on
    // 0.
    int result3 = (left.priority > right.priority ? 1 : 0) - (left.priority < right.priority ? 1 : 0);
    if (result3 < 0) {
      return result3;
    }
    return CompareBootstrapDesiredStateFromRevision(left, right, result3, null);
  }

  /// <summary>
  /// Comparer-aware counterpart of CompareBootstrapDesiredStateTail. The supplied comparer is
  /// applied to owner, expiresAt and note, while the two DateTime fields still use
  /// DateTime.Compare.
  /// </summary>
  internal static int CompareBootstrapDesiredStateWithComparer(IComparer comparer, BootstrapDesiredStateRecord left, BootstrapDesiredStateRecord right, Unit unitVar) {
    int result = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic<FSharpOption<string>>(comparer, left.owner, right.owner);
    if (result < 0) {
      return result;
    }
    else if (result > 0) {
      return result;
    }
    int result1 = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic<FSharpOption<DateTime>>(comparer, left.expiresAt, right.expiresAt);
    if (result1 < 0) {
      return result1;
    }
    else if (result1 > 0) {
      return result1;
    }
    int result2 = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic<FSharpOption<string>>(comparer, left.note, right.note);
    if (result2 < 0) {
      return result2;
    }
    else if (result2 > 0) {
      return result2;
    }
    int result3 = DateTime.Compare(left.createdAt, right.createdAt);
    if (result3 < 0) {
      return result3;
    }
    else if (result3 > 0) {
      return result3;
    }
    return DateTime.Compare(left.updatedAt, right.updatedAt);
  }

  /// <summary>
  /// Same steps as CompareBootstrapDesiredStateFromRevision, but it ends in
  /// CompareBootstrapDesiredStateWithComparer so that the caller's comparer reaches the option
  /// fields. Strings stay ordinal.
  /// </summary>
  internal static int CompareBootstrapDesiredStateFromRevisionWithComparer(IComparer comparer, BootstrapDesiredStateRecord left, BootstrapDesiredStateRecord right, int caseTest, Unit unitVar) {
    if (caseTest > 0) {
      return caseTest;
    }
    int result = string.CompareOrdinal(left.category, right.category);
    if (result < 0) {
      return result;
    }
    else if (result > 0) {
      return result;
    }
    int result1 = string.CompareOrdinal(left.title, right.title);
    if (result1 < 0) {
      return result1;
    }
    else if (result1 > 0) {
      return result1;
    }
    int result2 = string.CompareOrdinal(left.description, right.description);
    if (result2 < 0) {
      return result2;
    }
    else if (result2 > 0) {
      return result2;
    }
    int result3 = string.CompareOrdinal(left.target, right.target);
    if (result3 < 0) {
      return result3;
    }
    else if (result3 > 0) {
      return result3;
    }
    return CompareBootstrapDesiredStateWithComparer(comparer, left, right, null);
  }

  /// <summary>
  /// Comparer-aware entry of the same chain. Checksum uses the supplied comparer, and priority
  /// passes 0 or 1 on as caseTest exactly as in CompareBootstrapDesiredStateFromOwner.
  /// </summary>
  internal static int CompareBootstrapDesiredStateFromOwnerWithComparer(IComparer comparer, BootstrapDesiredStateRecord left, BootstrapDesiredStateRecord right, int caseTest, Unit unitVar) {
    if (caseTest > 0) {
      return caseTest;
    }
    int result = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic<FSharpOption<string>>(comparer, left.checksum, right.checksum);
    if (result < 0) {
      return result;
    }
    else if (result > 0) {
      return result;
    }
    int result1 = string.CompareOrdinal(left.path, right.path);
    if (result1 < 0) {
      return result1;
    }
    else if (result1 > 0) {
      return result1;
    }
    int result2 = string.CompareOrdinal(left.url, right.url);
    if (result2 < 0) {
      return result2;
    }
    else if (result2 > 0) {
      return result2;
    }
    int result3 = (left.priority > right.priority ? 1 : 0) - (left.priority < right.priority ? 1 : 0);
    if (result3 < 0) {
      return result3;
    }
    return CompareBootstrapDesiredStateFromRevisionWithComparer(comparer, left, right, result3, null);
  }

  /// <summary>
  /// Hashes 16 fields from updatedAt back to name, using the same shift-and-add step as the
  /// collector hash. The fields include name, version and source, which none of the desired-state
  /// orderings or equality checks in this class read.
  /// </summary>
  internal static int GetBootstrapDesiredStateHash(IEqualityComparer comparer, BootstrapDesiredStateRecord obj, Unit unitVar) {
    int hash = 0;
    hash = -1640531527 + (LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic<DateTime>(comparer, obj.updatedAt) + ((hash << 6) + (hash >> 2)));
    hash = -1640531527 + (LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic<DateTime>(comparer, obj.createdAt) + ((hash << 6) + (hash >> 2)));
    hash = -1640531527 + (LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic<FSharpOption<string>>(comparer, obj.note) + ((hash << 6) + (hash >> 2)));
    hash = -1640531527 + (LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic<FSharpOption<DateTime>>(comparer, obj.expiresAt) + ((hash << 6) + (hash >> 2)));
    hash = -1640531527 + (LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic<FSharpOption<string>>(comparer, obj.owner) + ((hash << 6) + (hash >> 2)));
    hash = -1640531527 + ((obj.target == null ? 0 : obj.target.GetHashCode()) + ((hash << 6) + (hash >> 2)));
    hash = -1640531527 + ((obj.description == null ? 0 : obj.description.GetHashCode()) + ((hash << 6) + (hash >> 2)));
    hash = -1640531527 + ((obj.title == null ? 0 : obj.title.GetHashCode()) + ((hash << 6) + (hash >> 2)));
    hash = -1640531527 + ((obj.category == null ? 0 : obj.category.GetHashCode()) + ((hash << 6) + (hash >> 2)));
    hash = -1640531527 + (obj.priority + ((hash << 6) + (hash >> 2)));
    hash = -1640531527 + ((obj.url == null ? 0 : obj.url.GetHashCode()) + ((hash << 6) + (hash >> 2)));
    hash = -1640531527 + ((obj.path == null ? 0 : obj.path.GetHashCode()) + ((hash << 6) + (hash >> 2)));
    hash = -1640531527 + (LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic<FSharpOption<string>>(comparer, obj.checksum) + ((hash << 6) + (hash >> 2)));
    hash = -1640531527 + ((obj.source == null ? 0 : obj.source.GetHashCode()) + ((hash << 6) + (hash >> 2)));
    hash = -1640531527 + ((obj.version == null ? 0 : obj.version.GetHashCode()) + ((hash << 6) + (hash >> 2)));
    hash = -1640531527 + ((obj.name == null ? 0 : obj.name.GetHashCode()) + ((hash << 6) + (hash >> 2)));
    return hash;
  }

  /// <summary>
  /// Comparer-aware equality over category, title, description, target, owner, expiresAt, note,
  /// createdAt and updatedAt. Checksum, path, url, priority, name, version and source are not
  /// checked by this method.
  /// </summary>
  internal static bool EqualsBootstrapDesiredStateWithComparer(BootstrapDesiredStateRecord left, BootstrapDesiredStateRecord right, IEqualityComparer comparer, Unit unitVar) {
    return string.Equals(left.category, right.category)
      && string.Equals(left.title, right.title)
      && string.Equals(left.description, right.description)
      && string.Equals(left.target, right.target)
      && LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic<FSharpOption<string>>(comparer, left.owner, right.owner)
      && LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic<FSharpOption<DateTime>>(comparer, left.expiresAt, right.expiresAt)
      && LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic<FSharpOption<string>>(comparer, left.note, right.note)
      && DateTime.Equals(left.createdAt, right.createdAt)
      && DateTime.Equals(left.updatedAt, right.updatedAt);
  }

  /// <summary>
  /// Comparer-free equality over priority plus the nine fields of
  /// EqualsBootstrapDesiredStateWithComparer. Options are compared by the F# equality intrinsic
  /// that takes no comparer.
  /// </summary>
  internal static bool EqualsBootstrapDesiredStateRecords(BootstrapDesiredStateRecord left, BootstrapDesiredStateRecord right, Unit unitVar) {
    return left.priority == right.priority
      && string.Equals(left.category, right.category)
      && string.Equals(left.title, right.title)
      && string.Equals(left.description, right.description)
      && string.Equals(left.target, right.target)
      && LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic<FSharpOption<string>>(left.owner, right.owner)
      && LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic<FSharpOption<DateTime>>(left.expiresAt, right.expiresAt)
      && LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic<FSharpOption<string>>(left.note, right.note)
      && DateTime.Equals(left.createdAt, right.createdAt)
      && DateTime.Equals(left.updatedAt, right.updatedAt);
  }

  /// <summary>
  /// Orders local resources by source, path, checksum, createdAt and then updatedAt.
  /// GetBootstrapLocalResourceHash hashes name and version, but they take no part in this ordering.
  /// </summary>
  internal static int CompareBootstrapLocalResources(BootstrapLocalResourceRecord left, BootstrapLocalResourceRecord right, Unit unitVar) {
    int result = string.CompareOrdinal(left.source, right.source);
    if (result < 0) {
      return result;
    }
    else if (result > 0) {
      return result;
    }
    int result1 = string.CompareOrdinal(left.path, right.path);
    if (result1 < 0) {
      return result1;
    }
    else if (result1 > 0) {
      return result1;
    }
    // Checksum is optional, so a resource without one (None) sorts before any resource that has
    // one.
    int result2 = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic<FSharpOption<string>>(LanguagePrimitives.GenericComparer, left.checksum, right.checksum);
    if (result2 < 0) {
      return result2;
    }
    else if (result2 > 0) {
      return result2;
    }
    int result3 = DateTime.Compare(left.createdAt, right.createdAt);
    if (result3 < 0) {
      return result3;
    }
    else if (result3 > 0) {
      return result3;
    }
    return DateTime.Compare(left.updatedAt, right.updatedAt);
  }

  /// <summary>
  /// Identical to CompareBootstrapLocalResources except that checksum is compared with the supplied
  /// comparer instead of LanguagePrimitives.GenericComparer.
  /// </summary>
  internal static int CompareBootstrapLocalResourcesWithComparer(IComparer comparer, BootstrapLocalResourceRecord left, BootstrapLocalResourceRecord right, Unit unitVar) {
    int result = string.CompareOrdinal(left.source, right.source);
    if (result < 0) {
      return result;
    }
    else if (result > 0) {
      return result;
    }
    int result1 = string.CompareOrdinal(left.path, right.path);
    if (result1 < 0) {
      return result1;
    }
    else if (result1 > 0) {
      return result1;
    }
    int result2 = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic<FSharpOption<string>>(comparer, left.checksum, right.checksum);
    if (result2 < 0) {
      return result2;
    }
    else if (result2 > 0) {
      return result2;
    }
    int result3 = DateTime.Compare(left.createdAt, right.createdAt);
    if (result3 < 0) {
      return result3;
    }
    else if (result3 > 0) {
      return result3;
    }
    return DateTime.Compare(left.updatedAt, right.updatedAt);
  }

  /// <summary>
  /// Mixes seven fields, updatedAt first and name last, with the same shift-and-add step as the
  /// other hashes. Null strings contribute 0.
  /// </summary>
  internal static int GetBootstrapLocalResourceHash(IEqualityComparer comparer, BootstrapLocalResourceRecord obj, Unit unitVar) {
    int hash = 0;
    hash = -1640531527 + (LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic<DateTime>(comparer, obj.updatedAt) + ((hash << 6) + (hash >> 2)));
    hash = -1640531527 + (LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic<DateTime>(comparer, obj.createdAt) + ((hash << 6) + (hash >> 2)));
    hash = -1640531527 + (LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic<FSharpOption<string>>(comparer, obj.checksum) + ((hash << 6) + (hash >> 2)));
    hash = -1640531527 + ((obj.path == null ? 0 : obj.path.GetHashCode()) + ((hash << 6) + (hash >> 2)));
    hash = -1640531527 + ((obj.source == null ? 0 : obj.source.GetHashCode()) + ((hash << 6) + (hash >> 2)));
    hash = -1640531527 + ((obj.version == null ? 0 : obj.version.GetHashCode()) + ((hash << 6) + (hash >> 2)));
    hash = -1640531527 + ((obj.name == null ? 0 : obj.name.GetHashCode()) + ((hash << 6) + (hash >> 2)));
    return hash;
  }

  /// <summary>
  /// Last stage of the battery-test ordering: cycles, sensorText, systemInfo, stopReasonText and
  /// then maxMinutes. The maxMinutes option comparison is returned directly.
  /// </summary>
  internal static int CompareBatteryTestDetails(BatteryTest left, BatteryTest right, Unit unitVar) {
    // Sign of the cycle difference from two comparisons: 120 versus 80 cycles gives 1 - 0 = 1.
    int result = (left.cycles > right.cycles ? 1 : 0) - (left.cycles < right.cycles ? 1 : 0);
    if (result < 0) {
      return result;
    }
    else if (result > 0) {
      return result;
    }
    int result1 = string.CompareOrdinal(left.sensorText, right.sensorText);
    if (result1 < 0) {
      return result1;
    }
    else if (result1 > 0) {
      return result1;
    }
    // systemInfo defers to its own CompareTo with the generic comparer, so that type's field order
    // decides this step.
    InfoTypes.SystemInfo leftInfo = left.systemInfo;
    InfoTypes.SystemInfo rightInfo = right.systemInfo;
    int result2 = leftInfo.CompareTo(rightInfo, LanguagePrimitives.GenericComparer);
    if (result2 < 0) {
      return result2;
    }
    else if (result2 > 0) {
      return result2;
    }
    int result3 = string.CompareOrdinal(left.stopReasonText, right.stopReasonText);
    if (result3 < 0) {
      return result3;
    }
    else if (result3 > 0) {
      return result3;
    }
    // An absent maxMinutes (None) sorts before any present limit.
    return LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic<FSharpOption<int>>(LanguagePrimitives.GenericComparer, left.maxMinutes, right.maxMinutes);
  }

  /// <summary>
  /// Middle stage: batteryMetrics and scenarioData are compared through their own CompareTo, then
  /// designCapacityValue and fullChargeValue as signs, and then the details stage runs.
  /// </summary>
  internal static int CompareBatteryTestMetrics(BatteryTest left, BatteryTest right, Unit unitVar) {
    TestTypes.BatteryMetrics leftMetrics = left.batteryMetrics;
    TestTypes.BatteryMetrics rightMetrics = right.batteryMetrics;
    int result = leftMetrics.CompareTo(rightMetrics, LanguagePrimitives.GenericComparer);
    if (result < 0) {
      return result;
    }
    else if (result > 0) {
      return result;
    }
    TestTypes.BatteryScenarioResults leftScenario = left.scenarioData;
    TestTypes.BatteryScenarioResults rightScenario = right.scenarioData;
    int result1 = leftScenario.CompareTo(rightScenario, LanguagePrimitives.GenericComparer);
    if (result1 < 0) {
      return result1;
    }
    else if (result1 > 0) {
      return result1;
    }
    // Sign taken from two comparisons rather than a subtraction: a design capacity of 50 versus 40
    // gives 1 - 0 = 1.
    int result2 = (left.designCapacityValue > right.designCapacityValue ? 1 : 0) - (left.designCapacityValue < right.designCapacityValue ? 1 : 0);
    if (result2 < 0) {
      return result2;
    }
    else if (result2 > 0) {
      return result2;
    }
    int result3 = (left.fullChargeValue > right.fullChargeValue ? 1 : 0) - (left.fullChargeValue < right.fullChargeValue ? 1 : 0);
    if (result3 < 0) {
      return result3;
    }
    else if (result3 > 0) {
      return result3;
    }
    return CompareBatteryTestDetails(left, right, null);
  }

  /// <summary>
  /// Entry of the battery-test ordering: sourceValue, tagValues, appName and appVersion, then the
  /// metrics stage and finally the details stage. Unlike the desired-state chain, every nonzero
  /// step returns at once, with no caseTest hand-off between stages.
  /// </summary>
  internal static int CompareBatteryTestIdentity(BatteryTest left, BatteryTest right, Unit unitVar) {
    int result = string.CompareOrdinal(left.sourceValue, right.sourceValue);
    if (result < 0) {
      return result;
    }
    else if (result > 0) {
      return result;
    }
    // tagValues is an optional string, so None sorts before any Some.
    int result1 = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic<FSharpOption<string>>(LanguagePrimitives.GenericComparer, left.tagValues, right.tagValues);
    if (result1 < 0) {
      return result1;
    }
    else if (result1 > 0) {
      return result1;
    }
    int result2 = string.CompareOrdinal(left.appName, right.appName);
    if (result2 < 0) {
      return result2;
    }
    else if (result2 > 0) {
      return result2;
    }
    // appVersion is compared by sign, so a version of 2 versus 10 gives 0 - 1 = -1 and sorts
    // numerically rather than as text.
    int result3 = (left.appVersion > right.appVersion ? 1 : 0) - (left.appVersion < right.appVersion ? 1 : 0);
    if (result3 < 0) {
      return result3;
    }
    else if (result3 > 0) {
      return result3;
    }
    return CompareBatteryTestMetrics(left, right, null);
  }
}
