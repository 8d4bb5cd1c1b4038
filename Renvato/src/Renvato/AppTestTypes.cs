/*
 * Defines the result records for application benchmark runs. There is a nine-case test category
 * with parse and format helpers, metric results nested in test results, and test results nested in
 * suite results. Each record implements equality, hashing and ordering field by field: equality
 * and comparison walk the fields in declaration order, while hashing folds them in reverse. The
 * static helpers at the top of AppTestTypes carry the later fields of each comparison, so the
 * records' CompareTo methods only handle nulls, the leading fields and the hand-off. Comparing or
 * hashing a suite walks its test list, which walks each test's metric list, so the cost grows with
 * nesting depth. Display and parse strings come from ResourceDecoder.LookupString by integer key.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Diagnostics;
using System.Diagnostics.CodeAnalysis;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using Microsoft.FSharp.Core;
using Microsoft.FSharp.Collections;

namespace Renvato
{
  /// <summary>
  /// Application test types for the Renvato application performance benchmarking system.
  /// 
  /// This module defines the core data structures for application category tests that
  /// evaluate end-user application performance across Productivity, Photo Editing, Video Editing,
  /// Development, Browsing, Data Science, Validation, Creative Design, and Media Playback.
  /// </summary>
  [CompilationMapping(SourceConstructFlags.Module)]
  public static class AppTestTypes
  {
    /// <summary>
    /// Continues MetricResult.CompareTo once the ids tie. It orders by name, then value, then unit,
    /// then score, and returns at the first nonzero result. Example: equal names with values 2.5
    /// and 3.0 give -1 without looking at unit or score. Callers pass null for unitVar.
    /// </summary>
    internal static int CompareMetricDetails(MetricResult @this, MetricResult obj, Unit unitVar)
    {
      // The default generic comparer is only consulted in the NaN fallback for metricValue below.
      // It is reassigned before each field, but no other step reads it.
      IComparer comp = LanguagePrimitives.GenericComparer;
      // Ordinal comparison orders by UTF-16 code units, so "Zeta" sorts before "alpha" because 'Z'
      // is 90 and 'a' is 97. A null name sorts before any non-null name. Only the sign of the
      // result is meaningful; its magnitude can be any int.
      int c = String.CompareOrdinal(@this.metricName, obj.metricName);
      if (c < 0)
      {
        return c;
      }
      else if (c > 0)
      {
        return c;
      }
      comp = LanguagePrimitives.GenericComparer;
      double x = @this.metricValue;
      double y = obj.metricValue;
      int c_;
      // The three explicit tests yield -1, 1 or 0 for ordinary numbers. If either value is NaN,
      // all three are false and control reaches the generic fallback. Note that 0.0 and -0.0 take
      // the equality branch and compare as 0.
      if (x < y)
      {
        c_ = -1;
      }
      else if (x > y)
      {
        c_ = 1;
      }
      else if (x == y)
      {
        c_ = 0;
      }
      else
      {
        // Reached only when at least one side is NaN. How NaN ranks is then decided by the
        // comparer passed in, here the default generic comparer.
        c_ = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic<double>(comp, x, y);
      }
      if (c_ < 0)
      {
        return c_;
      }
      else if (c_ > 0)
      {
        return c_;
      }
      comp = LanguagePrimitives.GenericComparer;
      // Unit strings tie-break ordinally, the same way as names, and a null unit sorts first.
      int c_2 = String.CompareOrdinal(@this.metricUnit, obj.metricUnit);
      if (c_2 < 0)
      {
        return c_2;
      }
      else if (c_2 > 0)
      {
        return c_2;
      }
      comp = LanguagePrimitives.GenericComparer;
      int scoreX = @this.metricScore;
      int scoreY = obj.metricScore;
      // Subtracting two 0/1 flags yields exactly -1, 0 or 1 and cannot overflow. Scores 7 and 3
      // give 1 - 0 = 1. With int.MinValue against 1 this gives -1, whereas scoreX - scoreY would
      // wrap to a large positive number and invert the order.
      return (scoreX > scoreY ? 1 : 0) - (scoreX < scoreY ? 1 : 0);
    }

    /// <summary>
    /// Same order and logic as CompareMetricDetails, but the NaN fallback uses the comparer handed
    /// to IStructuralComparable.CompareTo. This lets an outer structural comparison, such as over a
    /// metric list, decide how NaN values rank.
    /// </summary>
    internal static int CompareMetricDetailsWithComparer(IComparer comp, MetricResult @this, MetricResult obj, Unit unitVar)
    {
      int c = String.CompareOrdinal(@this.metricName, obj.metricName);
      if (c < 0)
      {
        return c;
      }
      else if (c > 0)
      {
        return c;
      }
      double x = @this.metricValue;
      double y = obj.metricValue;
      int c_;
      if (x < y)
      {
        c_ = -1;
      }
      else if (x > y)
      {
        c_ = 1;
      }
      else if (x == y)
      {
        c_ = 0;
      }
      else
      {
        // Only reached with a NaN operand; the caller-supplied comparer decides the result.
        c_ = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic<double>(comp, x, y);
      }
      if (c_ < 0)
      {
        return c_;
      }
      else if (c_ > 0)
      {
        return c_;
      }
      // Unit strings tie-break ordinally after value.
      int c_2 = String.CompareOrdinal(@this.metricUnit, obj.metricUnit);
      if (c_2 < 0)
      {
        return c_2;
      }
      else if (c_2 > 0)
      {
        return c_2;
      }
      int scoreX = @this.metricScore;
      int scoreY = obj.metricScore;
      // Final tie-break on score with the overflow-free sign trick, so two metrics equal in all
      // compared fields return 0.
      return (scoreX > scoreY ? 1 : 0) - (scoreX < scoreY ? 1 : 0);
    }

    /// <summary>
    /// Finishes TestResult.CompareTo after the metric lists were compared. The caller has already
    /// returned on a negative metricsComparison, so a positive one is returned here unchanged and
    /// zero moves on. The remaining keys are score, success flag, error and duration. Example:
    /// equal metrics, scores 50 and 50, first succeeded and second failed gives 1.
    /// </summary>
    internal static int CompareTestOutcome(TestResult @this, TestResult obj, int metricsComparison, Unit unitVar)
    {
      // Any positive metric-list result ends the comparison before the outcome fields are looked
      // at.
      if (metricsComparison > 0)
      {
        return metricsComparison;
      }
      int scoreX = @this.testScore;
      int scoreY = obj.testScore;
      int c = (scoreX > scoreY ? 1 : 0) - (scoreX < scoreY ? 1 : 0);
      if (c < 0)
      {
        return c;
      }
      else if (c > 0)
      {
        return c;
      }
      // true minus false is 1, so a failed test orders before a succeeded one when ids, names,
      // metrics and scores tie.
      int c_ = (@this.testSucceeded ? 1 : 0) - (obj.testSucceeded ? 1 : 0);
      if (c_ < 0)
      {
        return c_;
      }
      else if (c_ > 0)
      {
        return c_;
      }
      // Errors are F# options compared with the default generic comparer. This is used even when
      // an outer caller supplied its own comparer; the WithComparer variant below passes that
      // comparer through instead.
      int c_2 = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic<FSharpOption<string>>(LanguagePrimitives.GenericComparer, @this.testError, obj.testError);
      if (c_2 < 0)
      {
        return c_2;
      }
      else if (c_2 > 0)
      {
        return c_2;
      }
      long durationX = @this.testDurationMs;
      long durationY = obj.testDurationMs;
      // Durations are longs, so their difference could not be returned as an int without
      // truncation. The 0/1 flag subtraction keeps the result within -1..1.
      return (durationX > durationY ? 1 : 0) - (durationX < durationY ? 1 : 0);
    }

    /// <summary>
    /// Used by TestResult.CompareTo(object, IComparer) once id and name tie. It compares the metric
    /// list structurally with the caller's comparer, so each MetricResult is ordered by its own
    /// CompareTo(object, IComparer). It then uses the same score, success, error and duration order
    /// as CompareTestOutcome.
    /// </summary>
    internal static int CompareTestDetailsWithComparer(IComparer comp, TestResult @this, TestResult obj, Unit unitVar)
    {
      // The F# list comparison is lexicographic: it compares element by element and, on a common
      // prefix, the shorter list sorts first.
      int c = @this.testMetrics.CompareTo(obj.testMetrics, comp);
      if (c < 0)
      {
        return c;
      }
      else if (c > 0)
      {
        return c;
      }
      int scoreX = @this.testScore;
      int scoreY = obj.testScore;
      int c_ = (scoreX > scoreY ? 1 : 0) - (scoreX < scoreY ? 1 : 0);
      if (c_ < 0)
      {
        return c_;
      }
      else if (c_ > 0)
      {
        return c_;
      }
      int c_2 = (@this.testSucceeded ? 1 : 0) - (obj.testSucceeded ? 1 : 0);
      if (c_2 < 0)
      {
        return c_2;
      }
      else if (c_2 > 0)
      {
        return c_2;
      }
      // The option comparison here uses the caller's comparer, unlike the default comparer in
      // CompareTestOutcome.
      int c_3 = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic<FSharpOption<string>>(comp, @this.testError, obj.testError);
      if (c_3 < 0)
      {
        return c_3;
      }
      else if (c_3 > 0)
      {
        return c_3;
      }
      long durationX = @this.testDurationMs;
      long durationY = obj.testDurationMs;
      return (durationX > durationY ? 1 : 0) - (durationX < durationY ? 1 : 0);
    }

    /// <summary>
    /// Hash for TestResult. Fields are folded from last declared to first: duration, error,
    /// success, score, metrics, name, id. Each step computes h = -1640531527 + (fieldHash + (h
    /// &lt;&lt; 6) + (h &gt;&gt; 2)) in wrapping int arithmetic, so both the values and their order
    /// affect the result. Two results that Equals treats as equal hash alike only as long as this
    /// field set matches the one Equals checks.
    /// </summary>
    internal static int GetTestResultHash(IEqualityComparer comp, TestResult @this, Unit unitVar)
    {
      int hashCode = 0;
      long duration = @this.testDurationMs;
      // A long is reduced to an int by XOR of its low and high 32 bits. 5000 gives 5000 ^ 0 =
      // 5000, so the first step yields -1640531527 + 5000 = -1640526527. 4294967297 gives 1 ^ 1 =
      // 0, the same as a zero duration.
      hashCode = -1640531527 + (((int)duration ^ (int)(duration >> 32)) + ((hashCode << 6) + (hashCode >> 2)));
      // The error option is hashed through the supplied comparer, so the hash agrees with the
      // comparer-based Equals.
      hashCode = -1640531527 + (LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic<FSharpOption<string>>(comp, @this.testError) + ((hashCode << 6) + (hashCode >> 2)));
      hashCode = -1640531527 + ((@this.testSucceeded ? 1 : 0) + ((hashCode << 6) + (hashCode >> 2)));
      hashCode = -1640531527 + (@this.testScore + ((hashCode << 6) + (hashCode >> 2)));
      // The metric list hashes through its IStructuralEquatable implementation, which folds each
      // MetricResult.GetHashCode(comp) into the list hash.
      hashCode = -1640531527 + (@this.testMetrics.GetHashCode(comp) + ((hashCode << 6) + (hashCode >> 2)));
      string name = @this.testName;
      int nameHash;
      // A null name contributes 0 instead of throwing on GetHashCode.
      if (name == null)
      {
        nameHash = 0;
      }
      else
      {
        nameHash = name.GetHashCode();
      }
      hashCode = -1640531527 + (nameHash + ((hashCode << 6) + (hashCode >> 2)));
      string id = @this.testId;
      int idHash;
      // A null id likewise contributes 0 to the final fold step.
      if (id == null)
      {
        idHash = 0;
      }
      else
      {
        idHash = id.GetHashCode();
      }
      hashCode = -1640531527 + (idHash + ((hashCode << 6) + (hashCode >> 2)));
      return hashCode;
    }

    /// <summary>
    /// Finishes SuiteResult.CompareTo() after id, title, category, category score and test list
    /// tie. It orders by success flag, execution time, duration, build version and app version. No
    /// comparer is taken, because none of these fields needs one.
    /// </summary>
    internal static int CompareSuiteDetailsWithComparer(SuiteResult @this, SuiteResult obj, Unit unitVar)
    {
      // A failed suite orders before a succeeded one, since false minus true is -1.
      int c = (@this.suiteSucceeded ? 1 : 0) - (obj.suiteSucceeded ? 1 : 0);
      if (c < 0)
      {
        return c;
      }
      else if (c > 0)
      {
        return c;
      }
      // DateTime.Compare looks only at Ticks and ignores Kind, so 10:00 marked Utc and 10:00
      // marked Local compare as equal.
      int c_ = DateTime.Compare(@this.suiteExecutedAt, obj.suiteExecutedAt);
      if (c_ < 0)
      {
        return c_;
      }
      else if (c_ > 0)
      {
        return c_;
      }
      long durationX = @this.suiteDurationMs;
      long durationY = obj.suiteDurationMs;
      // Sign-only long comparison; a plain subtraction would not fit the int result.
      int c_2 = (durationX > durationY ? 1 : 0) - (durationX < durationY ? 1 : 0);
      if (c_2 < 0)
      {
        return c_2;
      }
      else if (c_2 > 0)
      {
        return c_2;
      }
      // Build version strings compare ordinally; null sorts first.
      int c_3 = String.CompareOrdinal(@this.suiteBuildVersion, obj.suiteBuildVersion);
      if (c_3 < 0)
      {
        return c_3;
      }
      else if (c_3 > 0)
      {
        return c_3;
      }
      // The ordinal result is returned as is and may be any magnitude, not just -1 or 1.
      return String.CompareOrdinal(@this.suiteAppVersion, obj.suiteAppVersion);
    }

    /// <summary>
    /// Same steps and order as CompareSuiteDetailsWithComparer, used by
    /// SuiteResult.CompareTo(object, IComparer). The two helpers give identical results for the
    /// same pair.
    /// </summary>
    internal static int CompareSuiteDetails(SuiteResult @this, SuiteResult obj, Unit unitVar)
    {
      int c = (@this.suiteSucceeded ? 1 : 0) - (obj.suiteSucceeded ? 1 : 0);
      if (c < 0)
      {
        return c;
      }
      else if (c > 0)
      {
        return c;
      }
      // Ticks-only comparison of execution times, as above.
      int c_ = DateTime.Compare(@this.suiteExecutedAt, obj.suiteExecutedAt);
      if (c_ < 0)
      {
        return c_;
      }
      else if (c_ > 0)
      {
        return c_;
      }
      long durationX = @this.suiteDurationMs;
      long durationY = obj.suiteDurationMs;
      int c_2 = (durationX > durationY ? 1 : 0) - (durationX < durationY ? 1 : 0);
      if (c_2 < 0)
      {
        return c_2;
      }
      else if (c_2 > 0)
      {
        return c_2;
      }
      int c_3 = String.CompareOrdinal(@this.suiteBuildVersion, obj.suiteBuildVersion);
      if (c_3 < 0)
      {
        return c_3;
      }
      else if (c_3 > 0)
      {
        return c_3;
      }
      // Last tie-break; 0 here means the suites are equal in every compared field.
      return String.CompareOrdinal(@this.suiteAppVersion, obj.suiteAppVersion);
    }

    // ============================================================================
    // AppTestCategory - Application test category enumeration
    // ============================================================================

    /// <summary>
    /// AppTestCategory - Application test category.
    /// Defines the primary usage categories for app benchmarking.
    /// </summary>
    [Serializable]
    [StructLayout(LayoutKind.Auto, CharSet = CharSet.Auto)]
    [CompilationMapping(SourceConstructFlags.SumType)]
    [DebuggerDisplay("{__DebugDisplay(),nq}")]
    public sealed class AppTestCategory : IEquatable<AppTestCategory>, IStructuralEquatable, IComparable<AppTestCategory>, IComparable, IStructuralComparable
    {
      /// <summary>
      /// Case number 0–8, matching the constants in Tags. Every comparison, equality test and hash
      /// of a category reads only this value.
      /// </summary>
      [DebuggerBrowsable(DebuggerBrowsableState.Never)]
      internal readonly int _tag;
      
      /// <summary>
      /// Each case is created once as a static instance below, and the case properties hand out
      /// those shared instances. Equality still goes by tag, not by reference.
      /// </summary>
      [DebuggerNonUserCode]
      [DynamicDependency(DynamicallyAccessedMemberTypes.PublicFields | DynamicallyAccessedMemberTypes.NonPublicFields | DynamicallyAccessedMemberTypes.PublicNestedTypes | DynamicallyAccessedMemberTypes.NonPublicNestedTypes | DynamicallyAccessedMemberTypes.PublicProperties | DynamicallyAccessedMemberTypes.NonPublicProperties, typeof(AppTestCategory))]
      internal AppTestCategory(int _tag) { this._tag = _tag; }
      
      /// <summary>
      /// Shared instance for tag 0. The tag passed here must match Tags.Productivity and the
      /// UnionCase number on the Productivity property.
      /// </summary>
      [DebuggerBrowsable(DebuggerBrowsableState.Never)]
      internal static readonly AppTestCategory _unique_Productivity = new AppTestCategory(0);
      
      /// <summary>
      /// Integer case numbers for switching on Tag, as toString and toDisplayName do. Changing a
      /// value without changing the matching _unique_ instance breaks that mapping.
      /// </summary>
      public static class Tags
      {
        public const int Productivity = 0;
        public const int PhotoEditing = 1;
        public const int VideoEditing = 2;
        public const int Development = 3;
        public const int Browsing = 4;
        public const int DataScience = 5;
        public const int Validation = 6;
        public const int CreativeDesign = 7;
        public const int MediaPlayback = 8;
      }

      /// <summary>
      /// Returns the shared tag-0 instance, so no allocation happens per access.
      /// </summary>
      [DebuggerBrowsable(DebuggerBrowsableState.Never)]
      [DebuggerNonUserCode]
      [CompilationMapping(SourceConstructFlags.UnionCase, 0)]
      public static AppTestCategory Productivity => AppTestCategory._unique_Productivity;
      
      /// <summary>
      /// Case test by tag rather than by reference, so it also holds for any other instance
      /// carrying tag 0.
      /// </summary>
      [DebuggerBrowsable(DebuggerBrowsableState.Never)]
      [DebuggerNonUserCode]
      public bool IsProductivity
      {
        [DebuggerNonUserCode]
        get
        {
          return this._tag == 0;
        }
      }
      
      /// <summary>
      /// Shared instance for tag 1.
      /// </summary>
      [DebuggerBrowsable(DebuggerBrowsableState.Never)]
      internal static readonly AppTestCategory _unique_PhotoEditing = new AppTestCategory(1);
      
      [DebuggerBrowsable(DebuggerBrowsableState.Never)]
      [DebuggerNonUserCode]
      [CompilationMapping(SourceConstructFlags.UnionCase, 1)]
      public static AppTestCategory PhotoEditing => AppTestCategory._unique_PhotoEditing;
      
      /// <summary>
      /// True only when the tag is 1.
      /// </summary>
      [DebuggerBrowsable(DebuggerBrowsableState.Never)]
      [DebuggerNonUserCode]
      public bool IsPhotoEditing
      {
        [DebuggerNonUserCode]
        get
        {
          return this._tag == 1;
        }
      }
      
      /// <summary>
      /// Shared instance for tag 2.
      /// </summary>
      [DebuggerBrowsable(DebuggerBrowsableState.Never)]
      internal static readonly AppTestCategory _unique_VideoEditing = new AppTestCategory(2);
      
      [DebuggerBrowsable(DebuggerBrowsableState.Never)]
      [DebuggerNonUserCode]
      [CompilationMapping(SourceConstructFlags.UnionCase, 2)]
      public static AppTestCategory VideoEditing => AppTestCategory._unique_VideoEditing;
      
      [DebuggerBrowsable(DebuggerBrowsableState.Never)]
      [DebuggerNonUserCode]
      public bool IsVideoEditing
      {
        [DebuggerNonUserCode]
        get
        {
          return this._tag == 2;
        }
      }
      
      /// <summary>
      /// Shared instance for tag 3.
      /// </summary>
      [DebuggerBrowsable(DebuggerBrowsableState.Never)]
      internal static readonly AppTestCategory _unique_Development = new AppTestCategory(3);
      
      [DebuggerBrowsable(DebuggerBrowsableState.Never)]
      [DebuggerNonUserCode]
      [CompilationMapping(SourceConstructFlags.UnionCase, 3)]
      public static AppTestCategory Development => AppTestCategory._unique_Development;
      
      [DebuggerBrowsable(DebuggerBrowsableState.Never)]
      [DebuggerNonUserCode]
      public bool IsDevelopment
      {
        [DebuggerNonUserCode]
        get
        {
          return this._tag == 3;
        }
      }
      
      /// <summary>
      /// Shared instance for tag 4.
      /// </summary>
      [DebuggerBrowsable(DebuggerBrowsableState.Never)]
      internal static readonly AppTestCategory _unique_Browsing = new AppTestCategory(4);
      
      [DebuggerBrowsable(DebuggerBrowsableState.Never)]
      [DebuggerNonUserCode]
      [CompilationMapping(SourceConstructFlags.UnionCase, 4)]
      public static AppTestCategory Browsing => AppTestCategory._unique_Browsing;
      
      [DebuggerBrowsable(DebuggerBrowsableState.Never)]
      [DebuggerNonUserCode]
      public bool IsBrowsing
      {
        [DebuggerNonUserCode]
        get
        {
          return this._tag == 4;
        }
      }
      
      /// <summary>
      /// Shared instance for tag 5.
      /// </summary>
      [DebuggerBrowsable(DebuggerBrowsableState.Never)]
      internal static readonly AppTestCategory _unique_DataScience = new AppTestCategory(5);
      
      [DebuggerBrowsable(DebuggerBrowsableState.Never)]
      [DebuggerNonUserCode]
      [CompilationMapping(SourceConstructFlags.UnionCase, 5)]
      public static AppTestCategory DataScience => AppTestCategory._unique_DataScience;
      
      [DebuggerBrowsable(DebuggerBrowsableState.Never)]
      [DebuggerNonUserCode]
      public bool IsDataScience
      {
        [DebuggerNonUserCode]
        get
        {
          return this._tag == 5;
        }
      }
      
      /// <summary>
      /// Shared instance for tag 6.
      /// </summary>
      [DebuggerBrowsable(DebuggerBrowsableState.Never)]
      internal static readonly AppTestCategory _unique_Validation = new AppTestCategory(6);
      
      [DebuggerBrowsable(DebuggerBrowsableState.Never)]
      [DebuggerNonUserCode]
      [CompilationMapping(SourceConstructFlags.UnionCase, 6)]
      public static AppTestCategory Validation => AppTestCategory._unique_Validation;
      
      [DebuggerBrowsable(DebuggerBrowsableState.Never)]
      [DebuggerNonUserCode]
      public bool IsValidation
      {
        [DebuggerNonUserCode]
        get
        {
          return this._tag == 6;
        }
      }
      
      /// <summary>
      /// Shared instance for tag 7.
      /// </summary>
      [DebuggerBrowsable(DebuggerBrowsableState.Never)]
      internal static readonly AppTestCategory _unique_CreativeDesign = new AppTestCategory(7);
      
      [DebuggerBrowsable(DebuggerBrowsableState.Never)]
      [DebuggerNonUserCode]
      [CompilationMapping(SourceConstructFlags.UnionCase, 7)]
      public static AppTestCategory CreativeDesign => AppTestCategory._unique_CreativeDesign;
      
      [DebuggerBrowsable(DebuggerBrowsableState.Never)]
      [DebuggerNonUserCode]
      public bool IsCreativeDesign
      {
        [DebuggerNonUserCode]
        get
        {
          return this._tag == 7;
        }
      }
      
      /// <summary>
      /// Shared instance for tag 8, the highest case number, so tag differences in CompareTo stay
      /// within -8..8.
      /// </summary>
      [DebuggerBrowsable(DebuggerBrowsableState.Never)]
      internal static readonly AppTestCategory _unique_MediaPlayback = new AppTestCategory(8);
      
      [DebuggerBrowsable(DebuggerBrowsableState.Never)]
      [DebuggerNonUserCode]
      [CompilationMapping(SourceConstructFlags.UnionCase, 8)]
      public static AppTestCategory MediaPlayback => AppTestCategory._unique_MediaPlayback;
      
      [DebuggerBrowsable(DebuggerBrowsableState.Never)]
      [DebuggerNonUserCode]
      public bool IsMediaPlayback
      {
        [DebuggerNonUserCode]
        get
        {
          return this._tag == 8;
        }
      }
      
      /// <summary>
      /// Raw case number, read by the module's switch statements.
      /// </summary>
      [DebuggerBrowsable(DebuggerBrowsableState.Never)]
      [DebuggerNonUserCode]
      public int Tag
      {
        [DebuggerNonUserCode]
        get
        {
          return this._tag;
        }
      }
      
      /// <summary>
      /// Backs the DebuggerDisplay attribute. It formats this value with an F# printf format whose
      /// text is looked up at run time, under a different key from ToString.
      /// </summary>
      [SpecialName]
      [DebuggerNonUserCode]
      internal object __DebugDisplay()
      {
        return ExtraTopLevelOperators.PrintFormatToString<FSharpFunc<AppTestCategory, string>>(new PrintfFormat<FSharpFunc<AppTestCategory, string>, Unit, string, string, string>(ResourceDecoder.LookupString(-1293242284))).Invoke(this);
      }
      
      /// <summary>
      /// Formats through a looked-up printf format. The three record types pass the same key for
      /// their own ToString.
      /// </summary>
      public override string ToString()
      {
        return ExtraTopLevelOperators.PrintFormatToString<FSharpFunc<AppTestCategory, string>>(new PrintfFormat<FSharpFunc<AppTestCategory, string>, Unit, string, string, AppTestCategory>(ResourceDecoder.LookupString(-1293266506))).Invoke(this);
      }
      
      /// <summary>
      /// Orders by tag difference, so the result is not limited to -1/0/1. PhotoEditing (1) against
      /// DataScience (5) gives -4, so callers must test only the sign. A null argument sorts first:
      /// a non-null this against null returns 1.
      /// </summary>
      public int CompareTo(AppTestCategory obj)
      {
        if (this != null)
        {
          if (obj != null)
          {
            int thisTag = this._tag;
            int otherTag = obj._tag;
            if (thisTag == otherTag)
            {
              return 0;
            }
            return thisTag - otherTag;
          }
          else
          {
            return 1;
          }
        }
        else if (obj != null)
        {
          return -1;
        }
        else
        {
          return 0;
        }
      }
      
      public int CompareTo(object obj)
      {
        // The cast throws InvalidCastException for a non-category argument, while null passes
        // through and compares as smaller.
        return this.CompareTo((AppTestCategory)obj);
      }
      
      /// <summary>
      /// Same ordering as the typed overload. The comparer is not consulted, because tags are plain
      /// ints.
      /// </summary>
      public int CompareTo(object obj, IComparer comp)
      {
        AppTestCategory obj2 = (AppTestCategory)obj;
        if (this != null)
        {
          if (obj2 != null)
          {
            int thisTag = this._tag;
            int otherTag = obj2._tag;
            if (thisTag == otherTag)
            {
              return 0;
            }
            return thisTag - otherTag;
          }
          else
          {
            return 1;
          }
        }
        else if (obj2 != null)
        {
          return -1;
        }
        else
        {
          return 0;
        }
      }
      
      /// <summary>
      /// The hash is the tag itself, so the nine cases hash to 0 through 8 and equal tags always
      /// hash alike.
      /// </summary>
      public int GetHashCode(IEqualityComparer comp)
      {
        if (this != null)
        {
          return this._tag;
        }
        else
        {
          return 0;
        }
      }
      
      /// <summary>
      /// Two categories are equal exactly when their tags match.
      /// </summary>
      public bool Equals(AppTestCategory obj, IEqualityComparer comp)
      {
        if (this != null)
        {
          if (obj != null)
          {
            int thisTag = this._tag;
            int otherTag = obj._tag;
            return thisTag == otherTag;
          }
          else
          {
            return false;
          }
        }
        else
        {
          // Parses as (obj != null) == false, that is, true only when obj is null.
          return obj != null == false;
        }
      }
      
      public bool Equals(object obj, IEqualityComparer comp)
      {
        // The as-cast yields null for null or a different type, which makes the result false.
        AppTestCategory obj2 = obj as AppTestCategory;
        if (obj2 != null)
        {
          return this.Equals(obj2, comp);
        }
        else
        {
          return false;
        }
      }
      
      /// <summary>
      /// Delegates to the structural hash, so both hash paths return the tag.
      /// </summary>
      public override int GetHashCode()
      {
        return this.GetHashCode(LanguagePrimitives.GenericEqualityComparer);
      }
      
      /// <summary>
      /// Tag equality, the same as the comparer overload.
      /// </summary>
      public bool Equals(AppTestCategory obj)
      {
        if (this != null)
        {
          if (obj != null)
          {
            int thisTag = this._tag;
            int otherTag = obj._tag;
            return thisTag == otherTag;
          }
          else
          {
            return false;
          }
        }
        else
        {
          return obj != null == false;
        }
      }
      
      /// <summary>
      /// Non-category objects are never equal to a category.
      /// </summary>
      public override bool Equals(object obj)
      {
        AppTestCategory obj2 = obj as AppTestCategory;
        if (obj2 != null)
        {
          return this.Equals(obj2);
        }
        else
        {
          return false;
        }
      }
    }
    
    /// <summary>
    /// String conversions for AppTestCategory. Parse and format keys are shared per case, so a
    /// change to one side must be mirrored on the other.
    /// </summary>
    [CompilationMapping(SourceConstructFlags.Module)]
    public static class AppTestCategoryModule
    {
      /// <summary>
      /// Parse test category from string
      /// </summary>
      public static FSharpOption<AppTestCategory> fromString(string s)
      {
        // s must not be null; calling ToLowerInvariant on null throws. Input in any letter case is
        // lowered first, and then compared ordinally against each looked-up key string as
        // returned.
        string lowered = s.ToLowerInvariant();
        // Cases are tried in tag order and the first exact match wins.
        if (String.Equals(lowered, ResourceDecoder.LookupString(-1293202366)))
        {
          return FSharpOption<AppTestCategory>.Some(AppTestCategory.Productivity);
        }
        if (String.Equals(lowered, ResourceDecoder.LookupString(-1293201487)))
        {
          return FSharpOption<AppTestCategory>.Some(AppTestCategory.PhotoEditing);
        }
        if (String.Equals(lowered, ResourceDecoder.LookupString(-1293201499)))
        {
          return FSharpOption<AppTestCategory>.Some(AppTestCategory.VideoEditing);
        }
        if (String.Equals(lowered, ResourceDecoder.LookupString(-1293201511)))
        {
          return FSharpOption<AppTestCategory>.Some(AppTestCategory.Development);
        }
        if (String.Equals(lowered, ResourceDecoder.LookupString(-1293201521)))
        {
          return FSharpOption<AppTestCategory>.Some(AppTestCategory.Browsing);
        }
        if (String.Equals(lowered, ResourceDecoder.LookupString(-1293201410)))
        {
          return FSharpOption<AppTestCategory>.Some(AppTestCategory.DataScience);
        }
        if (String.Equals(lowered, ResourceDecoder.LookupString(-1293264093)))
        {
          return FSharpOption<AppTestCategory>.Some(AppTestCategory.Validation);
        }
        if (String.Equals(lowered, ResourceDecoder.LookupString(-1293201427)))
        {
          return FSharpOption<AppTestCategory>.Some(AppTestCategory.CreativeDesign);
        }
        if (String.Equals(lowered, ResourceDecoder.LookupString(-1293201465)))
        {
          return FSharpOption<AppTestCategory>.Some(AppTestCategory.MediaPlayback);
        }
        // A null FSharpOption is F# None, returned when no key matches.
        return null;
      }
      
      /// <summary>
      /// Convert test category to string
      /// </summary>
      public static string toString(AppTestCategory category)
      {
        // Each case returns the string under the same key that fromString matches for that case.
        int tag = category.Tag;
        switch (tag)
        {
          case 1: 
            return ResourceDecoder.LookupString(-1293201487);
          case 2: 
            return ResourceDecoder.LookupString(-1293201499);
          case 3: 
            return ResourceDecoder.LookupString(-1293201511);
          case 4: 
            return ResourceDecoder.LookupString(-1293201521);
          case 5: 
            return ResourceDecoder.LookupString(-1293201410);
          case 6: 
            return ResourceDecoder.LookupString(-1293264093);
          case 7: 
            return ResourceDecoder.LookupString(-1293201427);
          case 8: 
            return ResourceDecoder.LookupString(-1293201465);
          case 0: 
          // Tag 0 and any tag outside 1–8 share the Productivity string.
          default: 
            return ResourceDecoder.LookupString(-1293202366);
        }
      }
      
      /// <summary>
      /// Get display name for test category
      /// </summary>
      public static string toDisplayName(AppTestCategory category)
      {
        // Human-facing names come from their own keys, separate from the ones toString and
        // fromString use.
        int tag = category.Tag;
        switch (tag)
        {
          case 1: 
            return ResourceDecoder.LookupString(-1293201617);
          case 2: 
            return ResourceDecoder.LookupString(-1293201661);
          case 3: 
            return ResourceDecoder.LookupString(-1293201545);
          case 4: 
            return ResourceDecoder.LookupString(-1293201563);
          case 5: 
            return ResourceDecoder.LookupString(-1293201576);
          case 6: 
            return ResourceDecoder.LookupString(-1293201590);
          case 7: 
            return ResourceDecoder.LookupString(-1293201733);
          case 8: 
            return ResourceDecoder.LookupString(-1293201756);
          case 0: 
          // Tag 0 and any unexpected tag fall back to the Productivity display name.
          default: 
            return ResourceDecoder.LookupString(-1293201608);
        }
      }
    }
    
    // ============================================================================
    // MetricResult - Individual metric in a test
    // ============================================================================

    /// <summary>
    /// MetricResult - Individual metric value within a test.
    /// </summary>
    [Serializable]
    [CompilationMapping(SourceConstructFlags.RecordType)]
    public sealed class MetricResult : IEquatable<MetricResult>, IStructuralEquatable, IComparable<MetricResult>, IComparable, IStructuralComparable
    {
      /// <summary>
      /// First ordering key for metrics, compared ordinally.
      /// </summary>
      [DebuggerBrowsable(DebuggerBrowsableState.Never)]
      internal readonly string metricId;
      
      [DebuggerBrowsable(DebuggerBrowsableState.Never)]
      internal readonly string metricName;
      
      /// <summary>
      /// The metric value. NaN equals NaN under Equals(MetricResult) but not under
      /// Equals(MetricResult, IEqualityComparer).
      /// </summary>
      [DebuggerBrowsable(DebuggerBrowsableState.Never)]
      internal readonly double metricValue;
      
      [DebuggerBrowsable(DebuggerBrowsableState.Never)]
      internal readonly string metricUnit;
      
      /// <summary>
      /// Score is the last tie-break in ordering and the first field folded into the hash.
      /// </summary>
      [DebuggerBrowsable(DebuggerBrowsableState.Never)]
      internal readonly int metricScore;
      
      /// <summary>
      /// Stores the arguments as given, with no checks. Null strings are allowed: comparison sorts
      /// them first and hashing treats them as 0.
      /// </summary>
      [DynamicDependency(DynamicallyAccessedMemberTypes.PublicFields | DynamicallyAccessedMemberTypes.NonPublicFields | DynamicallyAccessedMemberTypes.PublicProperties | DynamicallyAccessedMemberTypes.NonPublicProperties, typeof(MetricResult))]
      public MetricResult(string id, string name, double value, string unit, int score)
      {
        this.metricId = id;
        this.metricName = name;
        this.metricValue = value;
        this.metricUnit = unit;
        this.metricScore = score;
      }
      
      [DebuggerNonUserCode]
      [CompilationMapping(SourceConstructFlags.Field, 0)]
      public string Id
      {
        [DebuggerNonUserCode]
        get
        {
          return this.metricId;
        }
      }
      
      [DebuggerNonUserCode]
      [CompilationMapping(SourceConstructFlags.Field, 1)]
      public string Name
      {
        [DebuggerNonUserCode]
        get
        {
          return this.metricName;
        }
      }
      
      [DebuggerNonUserCode]
      [CompilationMapping(SourceConstructFlags.Field, 2)]
      public double Value
      {
        [DebuggerNonUserCode]
        get
        {
          return this.metricValue;
        }
      }
      
      [DebuggerNonUserCode]
      [CompilationMapping(SourceConstructFlags.Field, 3)]
      public string Unit
      {
        [DebuggerNonUserCode]
        get
        {
          return this.metricUnit;
        }
      }
      
      [DebuggerNonUserCode]
      [CompilationMapping(SourceConstructFlags.Field, 4)]
      public int Score
      {
        [DebuggerNonUserCode]
        get
        {
          return this.metricScore;
        }
      }
      
      /// <summary>
      /// Uses the shared record format key.
      /// </summary>
      public override string ToString()
      {
        return ExtraTopLevelOperators.PrintFormatToString<FSharpFunc<MetricResult, string>>(new PrintfFormat<FSharpFunc<MetricResult, string>, Unit, string, string, MetricResult>(ResourceDecoder.LookupString(-1293266506))).Invoke(this);
      }
      
      /// <summary>
      /// Orders by id first and hands any tie to CompareMetricDetails, giving the full order id,
      /// name, value, unit, score. A null argument sorts before any metric.
      /// </summary>
      public int CompareTo(MetricResult obj)
      {
        if (this != null)
        {
          if (obj != null)
          {
            int c = String.CompareOrdinal(this.metricId, obj.metricId);
            if (c < 0)
            {
              return c;
            }
            else if (c > 0)
            {
              return c;
            }
            else
            {
              // Ids tie here, so the remaining fields decide.
              return AppTestTypes.CompareMetricDetails(this, obj, null);
            }
          }
          else
          {
            return 1;
          }
        }
        else if (obj != null)
        {
          return -1;
        }
        else
        {
          return 0;
        }
      }
      
      public int CompareTo(object obj)
      {
        // A non-MetricResult argument throws InvalidCastException at the cast.
        return this.CompareTo((MetricResult)obj);
      }
      
      /// <summary>
      /// Structural variant, used when a metric list is compared with a comparer. On an id tie the
      /// comparer flows into CompareMetricDetailsWithComparer for the NaN case.
      /// </summary>
      public int CompareTo(object obj, IComparer comp)
      {
        MetricResult obj2 = (MetricResult)obj;
        if (this != null)
        {
          if (obj2 != null)
          {
            int c = String.CompareOrdinal(this.metricId, obj2.metricId);
            if (c < 0)
            {
              return c;
            }
            else if (c > 0)
            {
              return c;
            }
            else
            {
              return AppTestTypes.CompareMetricDetailsWithComparer(comp, this, obj2, null);
            }
          }
          else
          {
            return 1;
          }
        }
        else if (obj2 != null)
        {
          return -1;
        }
        else
        {
          return 0;
        }
      }
      
      /// <summary>
      /// Folds score, unit, value, name and id, in that reverse order, using h = -1640531527 +
      /// (fieldHash + (h &lt;&lt; 6) + (h &gt;&gt; 2)).
      /// </summary>
      public int GetHashCode(IEqualityComparer comp)
      {
        if (this != null)
        {
          int hashCode = 0;
          // Starting from 0, a score of 80 gives -1640531527 + 80 = -1640531447.
          hashCode = -1640531527 + (this.metricScore + ((hashCode << 6) + (hashCode >> 2)));
          int arg0_ = -1640531527;
          string str = this.metricUnit;
          int y;
          if (str == null)
          {
            y = 0;
          }
          else
          {
            y = str.GetHashCode();
          }
          hashCode = arg0_ + (y + ((hashCode << 6) + (hashCode >> 2)));
          // The double is hashed through the supplied comparer, keeping the hash consistent with
          // comparer-based equality.
          hashCode = -1640531527 + (LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic<double>(comp, this.metricValue) + ((hashCode << 6) + (hashCode >> 2)));
          int arg0_2 = -1640531527;
          string str2 = this.metricName;
          int y2;
          if (str2 == null)
          {
            y2 = 0;
          }
          else
          {
            y2 = str2.GetHashCode();
          }
          hashCode = arg0_2 + (y2 + ((hashCode << 6) + (hashCode >> 2)));
          int arg0_3 = -1640531527;
          string str3 = this.metricId;
          int y3;
          if (str3 == null)
          {
            y3 = 0;
          }
          else
          {
            y3 = str3.GetHashCode();
          }
          // The id is folded last, so its hash has the strongest direct effect on the final value.
          hashCode = arg0_3 + (y3 + ((hashCode << 6) + (hashCode >> 2)));
          return hashCode;
        }
        else
        {
          return 0;
        }
      }
      
      /// <summary>
      /// Short-circuits on the first differing field, in declaration order. The value test uses ==,
      /// so two NaN values are unequal here.
      /// </summary>
      public bool Equals(MetricResult obj, IEqualityComparer comp)
      {
        if (this != null)
        {
          if (obj != null)
          {
            if (String.Equals(this.metricId, obj.metricId))
            {
              if (String.Equals(this.metricName, obj.metricName))
              {
                // Plain double equality: 0.0 equals -0.0, and NaN never equals anything.
                if (this.metricValue == obj.metricValue)
                {
                  if (String.Equals(this.metricUnit, obj.metricUnit))
                  {
                    return this.metricScore == obj.metricScore;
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
          // True only when both sides are null.
          return obj != null == false;
        }
      }
      
      public bool Equals(object obj, IEqualityComparer comp)
      {
        // Returns false for null or for another type.
        MetricResult obj2 = obj as MetricResult;
        if (obj2 != null)
        {
          return this.Equals(obj2, comp);
        }
        else
        {
          return false;
        }
      }
      
      public override int GetHashCode()
      {
        return this.GetHashCode(LanguagePrimitives.GenericEqualityComparer);
      }
      
      /// <summary>
      /// Field-by-field equality like the comparer overload, except that two NaN values count as
      /// equal.
      /// </summary>
      public bool Equals(MetricResult obj)
      {
        if (this != null)
        {
          if (obj != null)
          {
            if (String.Equals(this.metricId, obj.metricId))
            {
              if (String.Equals(this.metricName, obj.metricName))
              {
                double a = this.metricValue;
                double objTemp = obj.metricValue;
                bool e = a == objTemp;
                bool d;
                // a = NaN, b = NaN: e is false and IsNaN(a) is true, so d = IsNaN(b) = true. For a
                // = 1.0, b = NaN: e is false and IsNaN(a) is false, so d = false.
                if (e == true)
                {
                  d = true;
                }
                else if (Double.IsNaN(a) == true)
                {
                  d = Double.IsNaN(objTemp);
                }
                else
                {
                  d = false;
                }
                if (d)
                {
                  if (String.Equals(this.metricUnit, obj.metricUnit))
                  {
                    return this.metricScore == obj.metricScore;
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
          return obj != null == false;
        }
      }
      
      /// <summary>
      /// Non-MetricResult objects compare unequal.
      /// </summary>
      public override bool Equals(object obj)
      {
        MetricResult obj2 = obj as MetricResult;
        if (obj2 != null)
        {
          return this.Equals(obj2);
        }
        else
        {
          return false;
        }
      }
    }
    
    // ============================================================================
    // TestResult - Result of a single test
    // ============================================================================

    /// <summary>
    /// TestResult - Result of running a single test.
    /// </summary>
    [Serializable]
    [CompilationMapping(SourceConstructFlags.RecordType)]
    public sealed class TestResult : IEquatable<TestResult>, IStructuralEquatable, IComparable<TestResult>, IComparable, IStructuralComparable
    {
      /// <summary>
      /// First ordering key for tests, compared ordinally.
      /// </summary>
      [DebuggerBrowsable(DebuggerBrowsableState.Never)]
      internal readonly string testId;
      
      [DebuggerBrowsable(DebuggerBrowsableState.Never)]
      internal readonly string testName;
      
      /// <summary>
      /// The metric list is compared, hashed and equated element by element through its structural
      /// interfaces.
      /// </summary>
      [DebuggerBrowsable(DebuggerBrowsableState.Never)]
      internal readonly FSharpList<MetricResult> testMetrics;
      
      [DebuggerBrowsable(DebuggerBrowsableState.Never)]
      internal readonly int testScore;
      
      [DebuggerBrowsable(DebuggerBrowsableState.Never)]
      internal readonly bool testSucceeded;
      
      /// <summary>
      /// A null FSharpOption is None, meaning no error was recorded.
      /// </summary>
      [DebuggerBrowsable(DebuggerBrowsableState.Never)]
      internal readonly FSharpOption<string> testError;
      
      /// <summary>
      /// Test duration in milliseconds as a long; it is folded into the hash by XOR of its two
      /// halves.
      /// </summary>
      [DebuggerBrowsable(DebuggerBrowsableState.Never)]
      internal readonly long testDurationMs;
      
      /// <summary>
      /// Stores the arguments as given. Parameter names differ from field names: metrics, score,
      /// success, error and durationMs fill testMetrics, testScore, testSucceeded, testError and
      /// testDurationMs.
      /// </summary>
      [DynamicDependency(DynamicallyAccessedMemberTypes.PublicFields | DynamicallyAccessedMemberTypes.NonPublicFields | DynamicallyAccessedMemberTypes.PublicProperties | DynamicallyAccessedMemberTypes.NonPublicProperties, typeof(TestResult))]
      public TestResult(string testId, string testName, FSharpList<MetricResult> metrics, int score, bool success, FSharpOption<string> error, long durationMs)
      {
        this.testId = testId;
        this.testName = testName;
        this.testMetrics = metrics;
        this.testScore = score;
        this.testSucceeded = success;
        this.testError = error;
        this.testDurationMs = durationMs;
      }
      
      [DebuggerNonUserCode]
      [CompilationMapping(SourceConstructFlags.Field, 0)]
      public string TestId
      {
        [DebuggerNonUserCode]
        get
        {
          return this.testId;
        }
      }
      
      [DebuggerNonUserCode]
      [CompilationMapping(SourceConstructFlags.Field, 1)]
      public string TestName
      {
        [DebuggerNonUserCode]
        get
        {
          return this.testName;
        }
      }
      
      [DebuggerNonUserCode]
      [CompilationMapping(SourceConstructFlags.Field, 2)]
      public FSharpList<MetricResult> Metrics
      {
        [DebuggerNonUserCode]
        get
        {
          return this.testMetrics;
        }
      }
      
      [DebuggerNonUserCode]
      [CompilationMapping(SourceConstructFlags.Field, 3)]
      public int Score
      {
        [DebuggerNonUserCode]
        get
        {
          return this.testScore;
        }
      }
      
      /// <summary>
      /// Reads testSucceeded.
      /// </summary>
      [DebuggerNonUserCode]
      [CompilationMapping(SourceConstructFlags.Field, 4)]
      public bool Success
      {
        [DebuggerNonUserCode]
        get
        {
          return this.testSucceeded;
        }
      }
      
      [DebuggerNonUserCode]
      [CompilationMapping(SourceConstructFlags.Field, 5)]
      public FSharpOption<string> Error
      {
        [DebuggerNonUserCode]
        get
        {
          return this.testError;
        }
      }
      
      [DebuggerNonUserCode]
      [CompilationMapping(SourceConstructFlags.Field, 6)]
      public long DurationMs
      {
        [DebuggerNonUserCode]
        get
        {
          return this.testDurationMs;
        }
      }
      
      public override string ToString()
      {
        // Uses the shared record format key.
        return ExtraTopLevelOperators.PrintFormatToString<FSharpFunc<TestResult, string>>(new PrintfFormat<FSharpFunc<TestResult, string>, Unit, string, string, TestResult>(ResourceDecoder.LookupString(-1293266506))).Invoke(this);
      }
      
      /// <summary>
      /// Orders by id, then name, then metric list. Only a negative list result returns here; zero
      /// or positive goes on to CompareTestOutcome. That helper returns a positive result
      /// immediately and otherwise compares score, success, error and duration. A null argument
      /// sorts first.
      /// </summary>
      public int CompareTo(TestResult obj)
      {
        if (this != null)
        {
          if (obj != null)
          {
            IComparer comp = LanguagePrimitives.GenericComparer;
            int c = String.CompareOrdinal(this.testId, obj.testId);
            if (c < 0)
            {
              return c;
            }
            else if (c > 0)
            {
              return c;
            }
            else
            {
              comp = LanguagePrimitives.GenericComparer;
              int c_ = String.CompareOrdinal(this.testName, obj.testName);
              if (c_ < 0)
              {
                return c_;
              }
              else if (c_ > 0)
              {
                return c_;
              }
              else
              {
                comp = LanguagePrimitives.GenericComparer;
                // Compares the metric lists lexicographically, using each MetricResult's
                // structural comparison with the default comparer.
                int c_2 = this.testMetrics.CompareTo(obj.testMetrics, comp);
                if (c_2 < 0)
                {
                  // Negative results stop here, and CompareTestOutcome handles the rest.
                  return c_2;
                }
                return AppTestTypes.CompareTestOutcome(this, obj, c_2, null);
              }
            }
          }
          else
          {
            return 1;
          }
        }
        else if (obj != null)
        {
          return -1;
        }
        else
        {
          return 0;
        }
      }
      
      public int CompareTo(object obj)
      {
        // The cast throws for a non-TestResult argument.
        return this.CompareTo((TestResult)obj);
      }
      
      /// <summary>
      /// Structural variant with the same key order as the typed CompareTo. The supplied comparer
      /// is passed on for the metric list and the error option.
      /// </summary>
      public int CompareTo(object obj, IComparer comp)
      {
        TestResult obj2 = (TestResult)obj;
        if (this != null)
        {
          if (obj2 != null)
          {
            int c = String.CompareOrdinal(this.testId, obj2.testId);
            if (c < 0)
            {
              return c;
            }
            else if (c > 0)
            {
              return c;
            }
            else
            {
              int c_ = String.CompareOrdinal(this.testName, obj2.testName);
              if (c_ < 0)
              {
                return c_;
              }
              else if (c_ > 0)
              {
                return c_;
              }
              else
              {
                // Id and name tie, so the helper finishes with metrics, score, success, error and
                // duration.
                return AppTestTypes.CompareTestDetailsWithComparer(comp, this, obj2, null);
              }
            }
          }
          else
          {
            return 1;
          }
        }
        else if (obj2 != null)
        {
          return -1;
        }
        else
        {
          return 0;
        }
      }
      
      /// <summary>
      /// Delegates to GetTestResultHash, which folds every field in reverse order.
      /// </summary>
      public int GetHashCode(IEqualityComparer comp)
      {
        if (this == null)
        {
          return 0;
        }
        else
        {
          return AppTestTypes.GetTestResultHash(comp, this, null);
        }
      }
      
      /// <summary>
      /// Equality short-circuits in declaration order. The metric list and the error option use the
      /// supplied comparer, so metric values compare with plain == inside it.
      /// </summary>
      public bool Equals(TestResult obj, IEqualityComparer comp)
      {
        if (this != null)
        {
          if (obj != null)
          {
            if (String.Equals(this.testId, obj.testId))
            {
              if (String.Equals(this.testName, obj.testName))
              {
                // List equality calls each MetricResult's comparer-based Equals, pairwise.
                if (this.testMetrics.Equals((object)obj.testMetrics, comp))
                {
                  if (this.testScore == obj.testScore)
                  {
                    if (this.testSucceeded == obj.testSucceeded)
                    {
                      // Both None, or both Some with equal text, counts as equal.
                      if (LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic<FSharpOption<string>>(comp, this.testError, obj.testError))
                      {
                        return this.testDurationMs == obj.testDurationMs;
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
          // True only when both are null.
          return obj != null == false;
        }
      }
      
      public bool Equals(object obj, IEqualityComparer comp)
      {
        TestResult obj2 = obj as TestResult;
        if (obj2 != null)
        {
          return this.Equals(obj2, comp);
        }
        else
        {
          return false;
        }
      }
      
      public override int GetHashCode()
      {
        return this.GetHashCode(LanguagePrimitives.GenericEqualityComparer);
      }
      
      /// <summary>
      /// Same field order as the comparer overload, but the metric list and error use F# generic
      /// equality with no comparer passed in.
      /// </summary>
      public bool Equals(TestResult obj)
      {
        if (this != null)
        {
          if (obj != null)
          {
            if (String.Equals(this.testId, obj.testId))
            {
              if (String.Equals(this.testName, obj.testName))
              {
                // Compares the two metric lists element by element with F# generic equality.
                if (LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic<FSharpList<MetricResult>>(this.testMetrics, obj.testMetrics))
                {
                  if (this.testScore == obj.testScore)
                  {
                    if (this.testSucceeded == obj.testSucceeded)
                    {
                      if (LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic<FSharpOption<string>>(this.testError, obj.testError))
                      {
                        return this.testDurationMs == obj.testDurationMs;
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
          return obj != null == false;
        }
      }
      
      public override bool Equals(object obj)
      {
        TestResult obj2 = obj as TestResult;
        if (obj2 != null)
        {
          // Non-TestResult objects compare unequal.
          return this.Equals(obj2);
        }
        else
        {
          return false;
        }
      }
    }
    
    // ============================================================================
    // SuiteResult - Result of a complete test suite run
    // ============================================================================

    /// <summary>
    /// SuiteResult - Result of running a complete test suite.
    /// </summary>
    [Serializable]
    [CompilationMapping(SourceConstructFlags.RecordType)]
    public sealed class SuiteResult : IEquatable<SuiteResult>, IStructuralEquatable, IComparable<SuiteResult>, IComparable, IStructuralComparable
    {
      /// <summary>
      /// First ordering key for suites, compared ordinally.
      /// </summary>
      [DebuggerBrowsable(DebuggerBrowsableState.Never)]
      internal readonly string suiteId;
      
      [DebuggerBrowsable(DebuggerBrowsableState.Never)]
      internal readonly string suiteTitle;
      
      /// <summary>
      /// Category, compared and hashed by tag only.
      /// </summary>
      [DebuggerBrowsable(DebuggerBrowsableState.Never)]
      internal readonly AppTestCategory suiteCategory;
      
      /// <summary>
      /// Category score, compared by sign only, so there is no overflow.
      /// </summary>
      [DebuggerBrowsable(DebuggerBrowsableState.Never)]
      internal readonly int suiteCategoryScore;
      
      /// <summary>
      /// The suite's test results, compared, hashed and equated structurally, which in turn walks
      /// every metric list.
      /// </summary>
      [DebuggerBrowsable(DebuggerBrowsableState.Never)]
      internal readonly FSharpList<TestResult> suiteTests;
      
      [DebuggerBrowsable(DebuggerBrowsableState.Never)]
      internal readonly bool suiteSucceeded;
      
      /// <summary>
      /// Execution time. Comparison and equality use Ticks only, so Kind is ignored.
      /// </summary>
      [DebuggerBrowsable(DebuggerBrowsableState.Never)]
      internal readonly DateTime suiteExecutedAt;
      
      [DebuggerBrowsable(DebuggerBrowsableState.Never)]
      internal readonly long suiteDurationMs;
      
      /// <summary>
      /// Build version string, an ordinal tie-break after duration.
      /// </summary>
      [DebuggerBrowsable(DebuggerBrowsableState.Never)]
      internal readonly string suiteBuildVersion;
      
      [DebuggerBrowsable(DebuggerBrowsableState.Never)]
      internal readonly string suiteAppVersion;
      
      /// <summary>
      /// Stores the arguments as given. suiteName fills suiteTitle and suiteVersion fills
      /// suiteBuildVersion; the SuiteName and SuiteVersion properties read those fields back.
      /// </summary>
      [DynamicDependency(DynamicallyAccessedMemberTypes.PublicFields | DynamicallyAccessedMemberTypes.NonPublicFields | DynamicallyAccessedMemberTypes.PublicProperties | DynamicallyAccessedMemberTypes.NonPublicProperties, typeof(SuiteResult))]
      public SuiteResult(string suiteId, string suiteName, AppTestCategory category, int categoryScore, FSharpList<TestResult> tests, bool success, DateTime executedAt, long durationMs, string suiteVersion, string appVersion)
      {
        this.suiteId = suiteId;
        this.suiteTitle = suiteName;
        this.suiteCategory = category;
        this.suiteCategoryScore = categoryScore;
        this.suiteTests = tests;
        this.suiteSucceeded = success;
        this.suiteExecutedAt = executedAt;
        this.suiteDurationMs = durationMs;
        this.suiteBuildVersion = suiteVersion;
        this.suiteAppVersion = appVersion;
      }
      
      [DebuggerNonUserCode]
      [CompilationMapping(SourceConstructFlags.Field, 0)]
      public string SuiteId
      {
        [DebuggerNonUserCode]
        get
        {
          return this.suiteId;
        }
      }
      
      /// <summary>
      /// Returns suiteTitle.
      /// </summary>
      [DebuggerNonUserCode]
      [CompilationMapping(SourceConstructFlags.Field, 1)]
      public string SuiteName
      {
        [DebuggerNonUserCode]
        get
        {
          return this.suiteTitle;
        }
      }
      
      [DebuggerNonUserCode]
      [CompilationMapping(SourceConstructFlags.Field, 2)]
      public AppTestCategory Category
      {
        [DebuggerNonUserCode]
        get
        {
          return this.suiteCategory;
        }
      }
      
      [DebuggerNonUserCode]
      [CompilationMapping(SourceConstructFlags.Field, 3)]
      public int CategoryScore
      {
        [DebuggerNonUserCode]
        get
        {
          return this.suiteCategoryScore;
        }
      }
      
      [DebuggerNonUserCode]
      [CompilationMapping(SourceConstructFlags.Field, 4)]
      public FSharpList<TestResult> Tests
      {
        [DebuggerNonUserCode]
        get
        {
          return this.suiteTests;
        }
      }
      
      [DebuggerNonUserCode]
      [CompilationMapping(SourceConstructFlags.Field, 5)]
      public bool Success
      {
        [DebuggerNonUserCode]
        get
        {
          return this.suiteSucceeded;
        }
      }
      
      [DebuggerNonUserCode]
      [CompilationMapping(SourceConstructFlags.Field, 6)]
      public DateTime ExecutedAt
      {
        [DebuggerNonUserCode]
        get
        {
          return this.suiteExecutedAt;
        }
      }
      
      [DebuggerNonUserCode]
      [CompilationMapping(SourceConstructFlags.Field, 7)]
      public long DurationMs
      {
        [DebuggerNonUserCode]
        get
        {
          return this.suiteDurationMs;
        }
      }
      
      /// <summary>
      /// Returns suiteBuildVersion.
      /// </summary>
      [DebuggerNonUserCode]
      [CompilationMapping(SourceConstructFlags.Field, 8)]
      public string SuiteVersion
      {
        [DebuggerNonUserCode]
        get
        {
          return this.suiteBuildVersion;
        }
      }
      
      [DebuggerNonUserCode]
      [CompilationMapping(SourceConstructFlags.Field, 9)]
      public string AppVersion
      {
        [DebuggerNonUserCode]
        get
        {
          return this.suiteAppVersion;
        }
      }
      
      public override string ToString()
      {
        // Uses the shared record format key.
        return ExtraTopLevelOperators.PrintFormatToString<FSharpFunc<SuiteResult, string>>(new PrintfFormat<FSharpFunc<SuiteResult, string>, Unit, string, string, SuiteResult>(ResourceDecoder.LookupString(-1293266506))).Invoke(this);
      }
      
      /// <summary>
      /// Orders by id, title, category tag, category score and test list. On a full tie it
      /// continues with CompareSuiteDetailsWithComparer for success, time, duration and versions. A
      /// null argument sorts first.
      /// </summary>
      public int CompareTo(SuiteResult obj)
      {
        if (this != null)
        {
          if (obj != null)
          {
            IComparer comp = LanguagePrimitives.GenericComparer;
            int c = String.CompareOrdinal(this.suiteId, obj.suiteId);
            if (c < 0)
            {
              return c;
            }
            else if (c > 0)
            {
              return c;
            }
            else
            {
              comp = LanguagePrimitives.GenericComparer;
              int c_ = String.CompareOrdinal(this.suiteTitle, obj.suiteTitle);
              if (c_ < 0)
              {
                return c_;
              }
              else if (c_ > 0)
              {
                return c_;
              }
              else
              {
                comp = LanguagePrimitives.GenericComparer;
                // Tag difference, so a suite in Productivity (0) sorts before one in MediaPlayback
                // (8) with result -8.
                int c_2 = this.suiteCategory.CompareTo(obj.suiteCategory, comp);
                if (c_2 < 0)
                {
                  return c_2;
                }
                else if (c_2 > 0)
                {
                  return c_2;
                }
                else
                {
                  comp = LanguagePrimitives.GenericComparer;
                  int c_2_ = this.suiteCategoryScore;
                  int objTemp = obj.suiteCategoryScore;
                  int y = objTemp;
                  int x = c_2_;
                  int c_2_2;
                  // Explicit greater/less tests give -1/0/1 without subtracting, so extreme scores
                  // cannot overflow.
                  if (x > y)
                  {
                    c_2_2 = 1;
                  }
                  else if (x < y)
                  {
                    c_2_2 = -1;
                  }
                  else
                  {
                    c_2_2 = 0;
                  }
                  if (c_2_2 < 0)
                  {
                    return c_2_2;
                  }
                  else if (c_2_2 > 0)
                  {
                    return c_2_2;
                  }
                  else
                  {
                    comp = LanguagePrimitives.GenericComparer;
                    // Lexicographic comparison of the test lists; each pair of tests goes through
                    // TestResult's structural comparison.
                    int c_2_2_2 = this.suiteTests.CompareTo(obj.suiteTests, comp);
                    if (c_2_2_2 < 0)
                    {
                      return c_2_2_2;
                    }
                    else if (c_2_2_2 > 0)
                    {
                      return c_2_2_2;
                    }
                    else
                    {
                      // All leading fields tie, so the remaining five decide.
                      return AppTestTypes.CompareSuiteDetailsWithComparer(this, obj, null);
                    }
                  }
                }
              }
            }
          }
          else
          {
            return 1;
          }
        }
        else if (obj != null)
        {
          return -1;
        }
        else
        {
          return 0;
        }
      }
      
      public int CompareTo(object obj)
      {
        // The cast throws for a non-SuiteResult argument.
        return this.CompareTo((SuiteResult)obj);
      }
      
      /// <summary>
      /// Structural variant with the same key order. The supplied comparer reaches the category and
      /// the test list; CompareSuiteDetails needs none.
      /// </summary>
      public int CompareTo(object obj, IComparer comp)
      {
        SuiteResult obj2 = (SuiteResult)obj;
        if (this != null)
        {
          if (obj2 != null)
          {
            int c = String.CompareOrdinal(this.suiteId, obj2.suiteId);
            if (c < 0)
            {
              return c;
            }
            else if (c > 0)
            {
              return c;
            }
            else
            {
              int c_ = String.CompareOrdinal(this.suiteTitle, obj2.suiteTitle);
              if (c_ < 0)
              {
                return c_;
              }
              else if (c_ > 0)
              {
                return c_;
              }
              else
              {
                int c_2 = this.suiteCategory.CompareTo(obj2.suiteCategory, comp);
                if (c_2 < 0)
                {
                  return c_2;
                }
                else if (c_2 > 0)
                {
                  return c_2;
                }
                else
                {
                  int c_2_ = this.suiteCategoryScore;
                  int objTemp = obj2.suiteCategoryScore;
                  int y = objTemp;
                  int x = c_2_;
                  int c_2_2;
                  if (x > y)
                  {
                    c_2_2 = 1;
                  }
                  else if (x < y)
                  {
                    c_2_2 = -1;
                  }
                  else
                  {
                    c_2_2 = 0;
                  }
                  if (c_2_2 < 0)
                  {
                    return c_2_2;
                  }
                  else if (c_2_2 > 0)
                  {
                    return c_2_2;
                  }
                  else
                  {
                    int c_2_2_2 = this.suiteTests.CompareTo(obj2.suiteTests, comp);
                    if (c_2_2_2 < 0)
                    {
                      return c_2_2_2;
                    }
                    else if (c_2_2_2 > 0)
                    {
                      return c_2_2_2;
                    }
                    else
                    {
                      // Same result as the helper used by the typed CompareTo.
                      return AppTestTypes.CompareSuiteDetails(this, obj2, null);
                    }
                  }
                }
              }
            }
          }
          else
          {
            return 1;
          }
        }
        else if (obj2 != null)
        {
          return -1;
        }
        else
        {
          return 0;
        }
      }
      
      /// <summary>
      /// Folds app version, build version, duration, execution time, success, tests, category
      /// score, category, title and id, in that reverse order, with the same step formula as the
      /// other records.
      /// </summary>
      public int GetHashCode(IEqualityComparer comp)
      {
        if (this != null)
        {
          int hashCode = 0;
          int arg0_ = -1640531527;
          string str = this.suiteAppVersion;
          int y;
          if (str == null)
          {
            y = 0;
          }
          else
          {
            y = str.GetHashCode();
          }
          hashCode = arg0_ + (y + ((hashCode << 6) + (hashCode >> 2)));
          int arg0_2 = -1640531527;
          string str2 = this.suiteBuildVersion;
          int y2;
          if (str2 == null)
          {
            y2 = 0;
          }
          else
          {
            y2 = str2.GetHashCode();
          }
          hashCode = arg0_2 + (y2 + ((hashCode << 6) + (hashCode >> 2)));
          int arg0_3 = -1640531527;
          long i32 = this.suiteDurationMs;
          // The long duration is reduced by XOR of its halves, so 4294967297 ms hashes like 0 ms.
          hashCode = arg0_3 + (((int)i32 ^ (int)(i32 >> 32)) + ((hashCode << 6) + (hashCode >> 2)));
          // The DateTime is hashed through the supplied comparer.
          hashCode = -1640531527 + (LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic<DateTime>(comp, this.suiteExecutedAt) + ((hashCode << 6) + (hashCode >> 2)));
          hashCode = -1640531527 + ((this.suiteSucceeded ? 1 : 0) + ((hashCode << 6) + (hashCode >> 2)));
          // The test list hash folds each test's structural hash, and through it each metric.
          hashCode = -1640531527 + (this.suiteTests.GetHashCode(comp) + ((hashCode << 6) + (hashCode >> 2)));
          hashCode = -1640531527 + (this.suiteCategoryScore + ((hashCode << 6) + (hashCode >> 2)));
          // A category contributes just its tag, 0 to 8.
          hashCode = -1640531527 + (this.suiteCategory.GetHashCode(comp) + ((hashCode << 6) + (hashCode >> 2)));
          int arg0_4 = -1640531527;
          string str3 = this.suiteTitle;
          int y3;
          if (str3 == null)
          {
            y3 = 0;
          }
          else
          {
            y3 = str3.GetHashCode();
          }
          hashCode = arg0_4 + (y3 + ((hashCode << 6) + (hashCode >> 2)));
          int arg0_5 = -1640531527;
          string str4 = this.suiteId;
          int y4;
          if (str4 == null)
          {
            y4 = 0;
          }
          else
          {
            y4 = str4.GetHashCode();
          }
          // The id is folded last.
          hashCode = arg0_5 + (y4 + ((hashCode << 6) + (hashCode >> 2)));
          return hashCode;
        }
        else
        {
          return 0;
        }
      }
      
      /// <summary>
      /// Short-circuits on the first differing field in declaration order. The category, test list
      /// and comparer-based parts use the supplied comparer.
      /// </summary>
      public bool Equals(SuiteResult obj, IEqualityComparer comp)
      {
        if (this != null)
        {
          if (obj != null)
          {
            if (String.Equals(this.suiteId, obj.suiteId))
            {
              if (String.Equals(this.suiteTitle, obj.suiteTitle))
              {
                // Category equality is by tag.
                if (this.suiteCategory.Equals(obj.suiteCategory, comp))
                {
                  if (this.suiteCategoryScore == obj.suiteCategoryScore)
                  {
                    // The test lists are equal only if they have the same length and each pair is
                    // equal under TestResult's comparer-based Equals.
                    if (this.suiteTests.Equals((object)obj.suiteTests, comp))
                    {
                      if (this.suiteSucceeded == obj.suiteSucceeded)
                      {
                        // DateTime.Equals compares Ticks only, so equal ticks with different Kind
                        // count as equal.
                        if (DateTime.Equals(this.suiteExecutedAt, obj.suiteExecutedAt))
                        {
                          if (this.suiteDurationMs == obj.suiteDurationMs)
                          {
                            if (String.Equals(this.suiteBuildVersion, obj.suiteBuildVersion))
                            {
                              return String.Equals(this.suiteAppVersion, obj.suiteAppVersion);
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
          else
          {
            return false;
          }
        }
        else
        {
          // True only when both are null.
          return obj != null == false;
        }
      }
      
      public bool Equals(object obj, IEqualityComparer comp)
      {
        // Returns false for null or another type.
        SuiteResult obj2 = obj as SuiteResult;
        if (obj2 != null)
        {
          return this.Equals(obj2, comp);
        }
        else
        {
          return false;
        }
      }
      
      public override int GetHashCode()
      {
        return this.GetHashCode(LanguagePrimitives.GenericEqualityComparer);
      }
      
      /// <summary>
      /// Same field order as the comparer overload, using F# generic equality for the test list.
      /// </summary>
      public bool Equals(SuiteResult obj)
      {
        if (this != null)
        {
          if (obj != null)
          {
            if (String.Equals(this.suiteId, obj.suiteId))
            {
              if (String.Equals(this.suiteTitle, obj.suiteTitle))
              {
                if (this.suiteCategory.Equals(obj.suiteCategory))
                {
                  if (this.suiteCategoryScore == obj.suiteCategoryScore)
                  {
                    // The test lists are compared element by element with F# generic equality.
                    if (LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic<FSharpList<TestResult>>(this.suiteTests, obj.suiteTests))
                    {
                      if (this.suiteSucceeded == obj.suiteSucceeded)
                      {
                        if (DateTime.Equals(this.suiteExecutedAt, obj.suiteExecutedAt))
                        {
                          if (this.suiteDurationMs == obj.suiteDurationMs)
                          {
                            if (String.Equals(this.suiteBuildVersion, obj.suiteBuildVersion))
                            {
                              return String.Equals(this.suiteAppVersion, obj.suiteAppVersion);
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
          else
          {
            return false;
          }
        }
        else
        {
          return obj != null == false;
        }
      }
      
      public override bool Equals(object obj)
      {
        SuiteResult obj2 = obj as SuiteResult;
        if (obj2 != null)
        {
          // Falls through to the typed Equals; any non-SuiteResult object is unequal.
          return this.Equals(obj2);
        }
        else
        {
          return false;
        }
      }
    }
  }
}
