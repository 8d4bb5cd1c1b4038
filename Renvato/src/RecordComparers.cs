/*
 * Defines ordering, equality and hashing for the Account, Store and Result records, and holds a
 * set of static cache flags plus a platform-chosen path that the static constructor sets once.
 * Each comparer walks the record's fields in a fixed order and returns the first nonzero result,
 * so an earlier field decides the order before any later field is read. Result ordering is a chain
 * of four methods: CompareResults checks the submission fields, then calls CompareResultIdentity,
 * which calls CompareResultDetails, which calls CompareResultSummary. The plain methods pass
 * LanguagePrimitives.GenericComparer to the optional and nested fields. Each *With twin passes a
 * caller-supplied IComparer down the same chain instead. Plain string fields use ordinal
 * comparison in both families.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Diagnostics;
using System.Runtime.InteropServices;
using Microsoft.FSharp.Core;
using Microsoft.FSharp.Collections;
using Renvato;
using static Renvato.Database;
using static Renvato.InfoTypes;
using Unit = global::Microsoft.FSharp.Core.Unit;

internal static partial class RecordComparers
{
  /// <summary>
  /// The static constructor sets the cached values below to None and the load and probe flags to
  /// false, so every process starts with nothing cached and no probe run.
  /// </summary>
  [DebuggerBrowsable(DebuggerBrowsableState.Never)]
  internal static FSharpOption<string> CachedLabel;

  [DebuggerBrowsable(DebuggerBrowsableState.Never)]
  internal static FSharpOption<SqliteFallback> CachedFallback;

  [DebuggerBrowsable(DebuggerBrowsableState.Never)]
  internal static bool LabelLoaded;

  [DebuggerBrowsable(DebuggerBrowsableState.Never)]
  internal static bool FallbackLoaded;

  [DebuggerBrowsable(DebuggerBrowsableState.Never)]
  internal static bool ProbeDone;

  [DebuggerBrowsable(DebuggerBrowsableState.Never)]
  internal static bool ProbeRunning;

  /// <summary>
  /// The lock object is created once in the static constructor, and readonly stops it from being
  /// replaced, so any code that locks on it always shares one monitor.
  /// </summary>
  [DebuggerBrowsable(DebuggerBrowsableState.Never)]
  internal static readonly object SyncRoot;

  /// <summary>
  /// The static constructor sets this once. It holds one of two decoded resource strings, depending
  /// on whether the process runs on Windows.
  /// </summary>
  [DebuggerBrowsable(DebuggerBrowsableState.Never)]
  internal static readonly string PlatformPath;

  [DebuggerBrowsable(DebuggerBrowsableState.Never)]
  internal static int RetryCount;

  static RecordComparers()
  {
    CachedLabel = null;
    CachedFallback = null;
    LabelLoaded = false;
    FallbackLoaded = false;
    ProbeDone = false;
    ProbeRunning = false;
    SyncRoot = new object();
    // RuntimeInformation.IsOSPlatform picks the Windows lookup key on Windows and the other key on
    // every other OS; both strings come from ResourceDecoder at type initialisation.
    PlatformPath = RuntimeInformation.IsOSPlatform(OSPlatform.Windows) ? ResourceDecoder.LookupString(-1293268771) : ResourceDecoder.LookupString(-1293268943);
  }

  /// <summary>
  /// Second half of the Account ordering, reached only after the name, email and company fields
  /// tie. It compares phone, address, city, region and postalCode in that order. Each field is an
  /// F# option, so None sorts before any Some.
  /// </summary>
  internal static int CompareAccountTail(Account a, Account b, Unit c)
  {
    // Any nonzero result is returned as is. A zero result falls through to the next field, and
    // this pattern repeats for every field below.
    int e = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic<FSharpOption<string>>(LanguagePrimitives.GenericComparer, a.phone, b.phone);
    if (e < 0)
    {
      return e;
    }
    if (e > 0)
    {
      return e;
    }
    int f = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic<FSharpOption<string>>(LanguagePrimitives.GenericComparer, a.address, b.address);
    if (f < 0)
    {
      return f;
    }
    if (f > 0)
    {
      return f;
    }
    int g = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic<FSharpOption<string>>(LanguagePrimitives.GenericComparer, a.city, b.city);
    if (g < 0)
    {
      return g;
    }
    if (g > 0)
    {
      return g;
    }
    int i = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic<FSharpOption<string>>(LanguagePrimitives.GenericComparer, a.region, b.region);
    if (i < 0)
    {
      return i;
    }
    if (i > 0)
    {
      return i;
    }
    return LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic<FSharpOption<string>>(LanguagePrimitives.GenericComparer, a.postalCode, b.postalCode);
  }

  /// <summary>
  /// Orders Accounts by firstName, lastName, email and company, then hands the tie to
  /// CompareAccountTail. For example, two accounts named "Ann" and "Bob" are decided on firstName
  /// alone, and no later field is read.
  /// </summary>
  internal static int CompareAccounts(Account a, Account b, Unit c)
  {
    // A null right-hand account makes the left one compare greater, so null sorts first.
    if (b != null)
    {
      // string.CompareOrdinal compares raw character codes, so case matters: "B" sorts before "a".
      // A null string sorts before any non-null string. The returned value can be any negative or
      // positive number, not just -1 or 1.
      int e = string.CompareOrdinal(a.firstName, b.firstName);
      if (e < 0)
      {
        return e;
      }
      if (e > 0)
      {
        return e;
      }
      int f = string.CompareOrdinal(a.lastName, b.lastName);
      if (f < 0)
      {
        return f;
      }
      if (f > 0)
      {
        return f;
      }
      int g = string.CompareOrdinal(a.email, b.email);
      if (g < 0)
      {
        return g;
      }
      if (g > 0)
      {
        return g;
      }
      int i = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic<FSharpOption<string>>(LanguagePrimitives.GenericComparer, a.company, b.company);
      if (i < 0)
      {
        return i;
      }
      if (i > 0)
      {
        return i;
      }
      // The null argument fills the F# unit parameter.
      return CompareAccountTail(a, b, null);
    }
    return 1;
  }

  /// <summary>
  /// Same field order as CompareAccountTail, but every option comparison uses the supplied
  /// comparer, so the caller controls how the optional strings are ordered.
  /// </summary>
  internal static int CompareAccountTailWith(IComparer a, Account b, Account c, Unit e)
  {
    int f = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic<FSharpOption<string>>(a, b.phone, c.phone);
    if (f < 0)
    {
      return f;
    }
    if (f > 0)
    {
      return f;
    }
    int g = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic<FSharpOption<string>>(a, b.address, c.address);
    if (g < 0)
    {
      return g;
    }
    if (g > 0)
    {
      return g;
    }
    int i = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic<FSharpOption<string>>(a, b.city, c.city);
    if (i < 0)
    {
      return i;
    }
    if (i > 0)
    {
      return i;
    }
    int k = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic<FSharpOption<string>>(a, b.region, c.region);
    if (k < 0)
    {
      return k;
    }
    if (k > 0)
    {
      return k;
    }
    return LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic<FSharpOption<string>>(a, b.postalCode, c.postalCode);
  }

  /// <summary>
  /// Same order as CompareAccounts, except that the option fields go through the supplied comparer.
  /// The right-hand record arrives twice, once as an object and once typed as an Account. Only the
  /// object copy is null-checked, and it is cast to Account for that check.
  /// </summary>
  internal static int CompareAccountsWith(IComparer a, Account b, object c, Account e, Unit f)
  {
    // A null object argument makes the left record compare greater, matching CompareAccounts.
    if ((Account)c != null)
    {
      int g = string.CompareOrdinal(b.firstName, e.firstName);
      if (g < 0)
      {
        return g;
      }
      if (g > 0)
      {
        return g;
      }
      int i = string.CompareOrdinal(b.lastName, e.lastName);
      if (i < 0)
      {
        return i;
      }
      if (i > 0)
      {
        return i;
      }
      int k = string.CompareOrdinal(b.email, e.email);
      if (k < 0)
      {
        return k;
      }
      if (k > 0)
      {
        return k;
      }
      int l = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic<FSharpOption<string>>(a, b.company, e.company);
      if (l < 0)
      {
        return l;
      }
      if (l > 0)
      {
        return l;
      }
      return CompareAccountTailWith(a, b, e, null);
    }
    return 1;
  }

  /// <summary>
  /// Hashes every Account field with a shift-and-add mix, so fields equal under EqualAccountsWith
  /// produce the same hash. The mix takes the fields in the reverse of the equality order, from
  /// postalCode to firstName. Arithmetic wraps on overflow, because C# integer math is unchecked by
  /// default.
  /// </summary>
  internal static int HashAccount(System.Collections.IEqualityComparer a, Account b, Unit c)
  {
    int e = 0;
    // Each step adds the field hash to (e << 6) + (e >> 2) and a fixed constant. On this first
    // step e is 0, so both shift terms are 0 and e becomes the constant plus postalCode's hash.
    // The >> on a negative int keeps the sign bit.
    e = -1640531527 + (LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic<FSharpOption<string>>(a, b.postalCode) + ((e << 6) + (e >> 2)));
    e = -1640531527 + (LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic<FSharpOption<string>>(a, b.region) + ((e << 6) + (e >> 2)));
    e = -1640531527 + (LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic<FSharpOption<string>>(a, b.city) + ((e << 6) + (e >> 2)));
    e = -1640531527 + (LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic<FSharpOption<string>>(a, b.address) + ((e << 6) + (e >> 2)));
    e = -1640531527 + (LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic<FSharpOption<string>>(a, b.phone) + ((e << 6) + (e >> 2)));
    e = -1640531527 + (LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic<FSharpOption<string>>(a, b.company) + ((e << 6) + (e >> 2)));
    // The plain string fields skip the supplied comparer and use string.GetHashCode, with 0 for
    // null. This matches the string.Equals checks in the equality methods, because equal strings
    // always give equal hash codes.
    string f = b.email;
    e = -1640531527 + ((f == null ? 0 : f.GetHashCode()) + ((e << 6) + (e >> 2)));
    f = b.lastName;
    e = -1640531527 + ((f == null ? 0 : f.GetHashCode()) + ((e << 6) + (e >> 2)));
    f = b.firstName;
    e = -1640531527 + ((f == null ? 0 : f.GetHashCode()) + ((e << 6) + (e >> 2)));
    return e;
  }

  /// <summary>
  /// Checks the fields in the same order as CompareAccounts and stops at the first mismatch. The
  /// supplied comparer decides equality only for the option fields, and the three plain strings use
  /// ordinal string.Equals, which treats two nulls as equal.
  /// </summary>
  internal static bool EqualAccountsWith(Account a, Account b, System.Collections.IEqualityComparer c, Unit e)
  {
    if (string.Equals(a.firstName, b.firstName))
    {
      if (string.Equals(a.lastName, b.lastName))
      {
        if (string.Equals(a.email, b.email))
        {
          if (LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic<FSharpOption<string>>(c, a.company, b.company))
          {
            if (LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic<FSharpOption<string>>(c, a.phone, b.phone))
            {
              if (LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic<FSharpOption<string>>(c, a.address, b.address))
              {
                if (LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic<FSharpOption<string>>(c, a.city, b.city))
                {
                  if (LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic<FSharpOption<string>>(c, a.region, b.region))
                  {
                    return LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic<FSharpOption<string>>(c, a.postalCode, b.postalCode);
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
  /// Same field checks as EqualAccountsWith, with no comparer passed in; a null right-hand account
  /// is simply unequal.
  /// </summary>
  internal static bool EqualAccounts(Account a, Account b, Unit c)
  {
    if (b != null)
    {
      if (string.Equals(a.firstName, b.firstName))
      {
        if (string.Equals(a.lastName, b.lastName))
        {
          if (string.Equals(a.email, b.email))
          {
            // GenericEqualityERIntrinsic applies F# structural equality with equivalence-relation
            // semantics. Two None values are equal, and two Some values are equal when their
            // strings match.
            if (LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic<FSharpOption<string>>(a.company, b.company))
            {
              if (LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic<FSharpOption<string>>(a.phone, b.phone))
              {
                if (LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic<FSharpOption<string>>(a.address, b.address))
                {
                  if (LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic<FSharpOption<string>>(a.city, b.city))
                  {
                    if (LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic<FSharpOption<string>>(a.region, b.region))
                    {
                      return LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic<FSharpOption<string>>(a.postalCode, b.postalCode);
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
  /// Orders Stores by Key, which is compared ordinally and decides most pairs, then by Checksum,
  /// Payload, CreatedAt and UpdatedAt. Every field after Key is optional, and None sorts before
  /// Some.
  /// </summary>
  internal static int CompareStores(Store a, Store b, Unit c)
  {
    int e = string.CompareOrdinal(a.Key, b.Key);
    if (e < 0)
    {
      return e;
    }
    if (e > 0)
    {
      return e;
    }
    int f = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic<FSharpOption<string>>(LanguagePrimitives.GenericComparer, a.Checksum, b.Checksum);
    if (f < 0)
    {
      return f;
    }
    if (f > 0)
    {
      return f;
    }
    int g = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic<FSharpOption<string>>(LanguagePrimitives.GenericComparer, a.Payload, b.Payload);
    if (g < 0)
    {
      return g;
    }
    if (g > 0)
    {
      return g;
    }
    // Optional timestamps compare by their DateTime value once both are Some. For example, two
    // stores that differ only in CreatedAt are ordered by the earlier date.
    int i = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic<FSharpOption<DateTime>>(LanguagePrimitives.GenericComparer, a.CreatedAt, b.CreatedAt);
    if (i < 0)
    {
      return i;
    }
    if (i > 0)
    {
      return i;
    }
    return LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic<FSharpOption<DateTime>>(LanguagePrimitives.GenericComparer, a.UpdatedAt, b.UpdatedAt);
  }

  /// <summary>
  /// Mirrors CompareStores, except that the optional fields use the supplied comparer. Key is still
  /// compared ordinally no matter which comparer is given.
  /// </summary>
  internal static int CompareStoresWith(IComparer a, Store b, Store c, Unit e)
  {
    int f = string.CompareOrdinal(b.Key, c.Key);
    if (f < 0)
    {
      return f;
    }
    if (f > 0)
    {
      return f;
    }
    int g = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic<FSharpOption<string>>(a, b.Checksum, c.Checksum);
    if (g < 0)
    {
      return g;
    }
    if (g > 0)
    {
      return g;
    }
    int i = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic<FSharpOption<string>>(a, b.Payload, c.Payload);
    if (i < 0)
    {
      return i;
    }
    if (i > 0)
    {
      return i;
    }
    int k = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic<FSharpOption<DateTime>>(a, b.CreatedAt, c.CreatedAt);
    if (k < 0)
    {
      return k;
    }
    if (k > 0)
    {
      return k;
    }
    return LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic<FSharpOption<DateTime>>(a, b.UpdatedAt, c.UpdatedAt);
  }

  /// <summary>
  /// Last link of the Result chain, reached only when every earlier field ties. It orders by
  /// system, tags, shouldCompare, then the two iterated-result options.
  /// </summary>
  internal static int CompareResultSummary(Result a, Result b, Unit c)
  {
    int e;
    int f;
    int g;
    int i;
    {
      IComparer genericComparer;
      genericComparer = LanguagePrimitives.GenericComparer;
      Renvato.InfoTypes.SystemInfo l = a.system;
      Renvato.InfoTypes.SystemInfo m = b.system;
      // SystemInfo supplies its own CompareTo that takes a comparer, so nested fields are ordered
      // with the same generic comparer as this chain.
      e = l.CompareTo(m, genericComparer);
      if (e < 0)
      {
        return e;
      }
      if (e > 0)
      {
        return e;
      }
      f = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic<FSharpOption<FSharpMap<string, string>>>(LanguagePrimitives.GenericComparer, a.tags, b.tags);
      if (f < 0)
      {
        return f;
      }
      if (f > 0)
      {
        return f;
      }
      genericComparer = LanguagePrimitives.GenericComparer;
      bool n = a.shouldCompare;
      bool p = b.shouldCompare;
      // Turns the two bools into -1, 0 or 1, so false sorts before true. For example, true against
      // false gives 1 - 0 = 1.
      g = (n ? 1 : 0) - (p ? 1 : 0);
      if (g < 0)
      {
        return g;
      }
      if (g > 0)
      {
        return g;
      }
      i = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic<FSharpOption<Renvato.TestTypes.IteratedGroupResults>>(LanguagePrimitives.GenericComparer, a.IteratedGroupValue, b.IteratedGroupValue);
      if (i < 0)
      {
        return i;
      }
      if (i > 0)
      {
        return i;
      }
      return LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic<FSharpOption<Renvato.TestTypes.IteratedSubResult[]>>(LanguagePrimitives.GenericComparer, a.IteratedTestValue, b.IteratedTestValue);
    }
  }

  /// <summary>
  /// Third link of the Result chain. It orders by storageParts, GroupResultsValue, testResults and
  /// ApplicationTestResultList, then defers to CompareResultSummary.
  /// </summary>
  internal static int CompareResultDetails(Result a, Result b, Unit c)
  {
    // storageParts is an optional F# list. When both are Some, the lists compare element by
    // element, and a shorter list that is a prefix of the longer one sorts first.
    int e = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic<FSharpOption<FSharpList<StoragePart>>>(LanguagePrimitives.GenericComparer, a.storageParts, b.storageParts);
    if (e < 0)
    {
      return e;
    }
    if (e > 0)
    {
      return e;
    }
    int f;
    int g;
    int i;
    {
      IComparer genericComparer;
      genericComparer = LanguagePrimitives.GenericComparer;
      Renvato.TestTypes.GroupResults l = a.GroupResultsValue;
      Renvato.TestTypes.GroupResults m = b.GroupResultsValue;
      f = l.CompareTo(m, genericComparer);
      if (f < 0)
      {
        return f;
      }
      if (f > 0)
      {
        return f;
      }
      // testResults is an array, not an option, so generic comparison handles it directly; arrays
      // of different lengths order by length before their contents are compared.
      g = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic<Renvato.TestTypes.SubResult[]>(LanguagePrimitives.GenericComparer, a.testResults, b.testResults);
      if (g < 0)
      {
        return g;
      }
      if (g > 0)
      {
        return g;
      }
      i = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic<FSharpOption<FSharpList<Renvato.AppTestTypes.SuiteResult>>>(LanguagePrimitives.GenericComparer, a.ApplicationTestResultList, b.ApplicationTestResultList);
      if (i < 0)
      {
        return i;
      }
      if (i > 0)
      {
        return i;
      }
      return CompareResultSummary(a, b, null);
    }
  }

  /// <summary>
  /// Second link of the Result chain. It orders by app name, version, metadata and gpuParts, then
  /// defers to CompareResultDetails.
  /// </summary>
  internal static int CompareResultIdentity(Result a, Result b, Unit c)
  {
    int e = string.CompareOrdinal(a.RenvatoAppName, b.RenvatoAppName);
    if (e < 0)
    {
      return e;
    }
    if (e > 0)
    {
      return e;
    }
    int left = a.renvatoVersion;
    int right = b.renvatoVersion;
    // Gives the sign of the version difference without subtracting, so extreme values cannot
    // overflow. For example, int.MaxValue against -1 gives 1 - 0 = 1, where a subtraction would
    // wrap to a negative number.
    int f = (left > right ? 1 : 0) - (left < right ? 1 : 0);
    if (f < 0)
    {
      return f;
    }
    if (f > 0)
    {
      return f;
    }
    int g = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic<FSharpOption<TestMetadata>>(LanguagePrimitives.GenericComparer, a.TestMetadataValue, b.TestMetadataValue);
    if (g < 0)
    {
      return g;
    }
    if (g > 0)
    {
      return g;
    }
    int i = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic<FSharpOption<FSharpList<GpuPart>>>(LanguagePrimitives.GenericComparer, a.gpuParts, b.gpuParts);
    if (i < 0)
    {
      return i;
    }
    if (i > 0)
    {
      return i;
    }
    return CompareResultDetails(a, b, null);
  }

  /// <summary>
  /// Entry point of the Result ordering. It compares the submission flag, submissionError,
  /// SourceText and CustomNameValue, then walks the rest of the chain. The int argument works as an
  /// early-out.
  /// </summary>
  internal static int CompareResults(Result a, Result b, int c, Unit e)
  {
    // Only a positive value short-circuits. For example, c = 3 returns 3 without reading either
    // record, while zero or a negative value runs the full comparison.
    if (c > 0)
    {
      return c;
    }
    int f;
    int g;
    int i;
    int k;
    {
      bool l = a.SubmittedFlag;
      bool m = b.SubmittedFlag;
      // An unsubmitted result sorts before a submitted one, using the same bool-to-int trick as
      // the summary comparer.
      f = (l ? 1 : 0) - (m ? 1 : 0);
      if (f < 0)
      {
        return f;
      }
      if (f > 0)
      {
        return f;
      }
      g = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic<FSharpOption<string>>(LanguagePrimitives.GenericComparer, a.submissionError, b.submissionError);
      if (g < 0)
      {
        return g;
      }
      if (g > 0)
      {
        return g;
      }
      // SourceText is a plain string, compared ordinally and case-sensitively.
      i = string.CompareOrdinal(a.SourceText, b.SourceText);
      if (i < 0)
      {
        return i;
      }
      if (i > 0)
      {
        return i;
      }
      k = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic<FSharpOption<Notes>>(LanguagePrimitives.GenericComparer, a.CustomNameValue, b.CustomNameValue);
      if (k < 0)
      {
        return k;
      }
      if (k > 0)
      {
        return k;
      }
      // Reached only when all four submission-level fields tie.
      return CompareResultIdentity(a, b, null);
    }
  }

  /// <summary>
  /// Twin of CompareResultSummary that passes the supplied comparer into SystemInfo.CompareTo and
  /// into every option comparison.
  /// </summary>
  internal static int CompareResultSummaryWith(IComparer a, Result b, Result c, Unit e)
  {
    int f;
    int g;
    int i;
    int k;
    {
      Renvato.InfoTypes.SystemInfo l = b.system;
      Renvato.InfoTypes.SystemInfo m = c.system;
      // Passing the caller's comparer here keeps the nested SystemInfo fields under the same
      // comparer as the rest of the chain.
      f = l.CompareTo(m, a);
      if (f < 0)
      {
        return f;
      }
      if (f > 0)
      {
        return f;
      }
      g = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic<FSharpOption<FSharpMap<string, string>>>(a, b.tags, c.tags);
      if (g < 0)
      {
        return g;
      }
      if (g > 0)
      {
        return g;
      }
      bool n = b.shouldCompare;
      bool p = c.shouldCompare;
      i = (n ? 1 : 0) - (p ? 1 : 0);
      if (i < 0)
      {
        return i;
      }
      if (i > 0)
      {
        return i;
      }
      k = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic<FSharpOption<Renvato.TestTypes.IteratedGroupResults>>(a, b.IteratedGroupValue, c.IteratedGroupValue);
      if (k < 0)
      {
        return k;
      }
      if (k > 0)
      {
        return k;
      }
      return LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic<FSharpOption<Renvato.TestTypes.IteratedSubResult[]>>(a, b.IteratedTestValue, c.IteratedTestValue);
    }
  }

  /// <summary>
  /// Twin of CompareResultDetails. Every comparison here, including GroupResults.CompareTo, uses
  /// the supplied comparer, and it ends by calling CompareResultSummaryWith.
  /// </summary>
  internal static int CompareResultDetailsWith(IComparer a, Result b, Result c, Unit e)
  {
    int f = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic<FSharpOption<FSharpList<StoragePart>>>(a, b.storageParts, c.storageParts);
    if (f < 0)
    {
      return f;
    }
    if (f > 0)
    {
      return f;
    }
    int g;
    int i;
    int k;
    {
      Renvato.TestTypes.GroupResults l = b.GroupResultsValue;
      Renvato.TestTypes.GroupResults m = c.GroupResultsValue;
      g = l.CompareTo(m, a);
      if (g < 0)
      {
        return g;
      }
      if (g > 0)
      {
        return g;
      }
      i = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic<Renvato.TestTypes.SubResult[]>(a, b.testResults, c.testResults);
      if (i < 0)
      {
        return i;
      }
      if (i > 0)
      {
        return i;
      }
      k = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic<FSharpOption<FSharpList<Renvato.AppTestTypes.SuiteResult>>>(a, b.ApplicationTestResultList, c.ApplicationTestResultList);
      if (k < 0)
      {
        return k;
      }
      if (k > 0)
      {
        return k;
      }
      return CompareResultSummaryWith(a, b, c, null);
    }
  }

  /// <summary>
  /// Twin of CompareResultIdentity. The app name stays ordinal, and the metadata and gpuParts
  /// options use the supplied comparer before control passes to CompareResultDetailsWith.
  /// </summary>
  internal static int CompareResultIdentityWith(IComparer a, Result b, Result c, Unit e)
  {
    int f = string.CompareOrdinal(b.RenvatoAppName, c.RenvatoAppName);
    if (f < 0)
    {
      return f;
    }
    if (f > 0)
    {
      return f;
    }
    int left = b.renvatoVersion;
    int right = c.renvatoVersion;
    // The same sign-only version test as the plain chain, so the result is always -1, 0 or 1.
    int g = (left > right ? 1 : 0) - (left < right ? 1 : 0);
    if (g < 0)
    {
      return g;
    }
    if (g > 0)
    {
      return g;
    }
    int i = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic<FSharpOption<TestMetadata>>(a, b.TestMetadataValue, c.TestMetadataValue);
    if (i < 0)
    {
      return i;
    }
    if (i > 0)
    {
      return i;
    }
    int k = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic<FSharpOption<FSharpList<GpuPart>>>(a, b.gpuParts, c.gpuParts);
    if (k < 0)
    {
      return k;
    }
    if (k > 0)
    {
      return k;
    }
    return CompareResultDetailsWith(a, b, c, null);
  }

  /// <summary>
  /// Entry point of the comparer-driven Result ordering, laid out exactly like CompareResults. It
  /// ends in CompareResultIdentityWith, so a tie walks the whole *With chain.
  /// </summary>
  internal static int CompareResultsWith(IComparer a, Result b, Result c, int e, Unit f)
  {
    // As in CompareResults, only a positive int argument is returned straight away; zero or a
    // negative value lets the field comparison run.
    if (e > 0)
    {
      return e;
    }
    int g;
    int i;
    int k;
    int l;
    {
      bool m = b.SubmittedFlag;
      bool n = c.SubmittedFlag;
      g = (m ? 1 : 0) - (n ? 1 : 0);
      if (g < 0)
      {
        return g;
      }
      if (g > 0)
      {
        return g;
      }
      i = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic<FSharpOption<string>>(a, b.submissionError, c.submissionError);
      if (i < 0)
      {
        return i;
      }
      if (i > 0)
      {
        return i;
      }
      k = string.CompareOrdinal(b.SourceText, c.SourceText);
      if (k < 0)
      {
        return k;
      }
      if (k > 0)
      {
        return k;
      }
      l = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic<FSharpOption<Notes>>(a, b.CustomNameValue, c.CustomNameValue);
      if (l < 0)
      {
        return l;
      }
      if (l > 0)
      {
        return l;
      }
      return CompareResultIdentityWith(a, b, c, null);
    }
  }
}
