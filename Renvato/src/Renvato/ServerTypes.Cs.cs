/*
 * Defines three immutable record types: a test request with one required flag and fourteen
 * optional settings, a stress-test entry of a group name and an optional GPU id, and a team
 * summary of three strings. Each type exposes read-only properties over readonly fields that only
 * its constructor sets. StressTestEntry and TeamSummary compare, hash and test equality field by
 * field. TestRequest orders by its flag first and hands the rest of its ordering and all of its
 * hashing to CompareRequestsAll, CompareRequestsAllWithComparer and GetRequestHashCode on
 * ServerTypes. All three types render text through an F# printf format fetched from
 * ResourceDecoder under one shared key.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Diagnostics;
using System.Diagnostics.CodeAnalysis;
using Microsoft.FSharp.Collections;
using Microsoft.FSharp.Core;

namespace Renvato
{
  public static partial class ServerTypes
  {


    [Serializable]
    [CompilationMapping(SourceConstructFlags.RecordType)]
    public sealed partial class TestRequest : IEquatable<TestRequest>, IStructuralEquatable, IComparable<TestRequest>, IComparable, IStructuralComparable
    {
      /// <summary>
      /// enabledFlag backs shouldSubmit and is the only TestRequest field that is not optional; it
      /// is also the first key in both CompareTo overloads.
      /// </summary>
      [DebuggerBrowsable(DebuggerBrowsableState.Never)]
      internal readonly bool enabledFlag;

      /// <summary>
      /// Every field from here on is an FSharpOption, where None is represented as null, so code
      /// reading them must test the option rather than assume a value is present.
      /// </summary>
      [DebuggerBrowsable(DebuggerBrowsableState.Never)]
      internal readonly FSharpOption<bool> shouldCompareValue;

      [DebuggerBrowsable(DebuggerBrowsableState.Never)]
      internal readonly FSharpOption<string> pathValue;

      [DebuggerBrowsable(DebuggerBrowsableState.Never)]
      internal readonly FSharpOption<long> gpuIdValue;

      [DebuggerBrowsable(DebuggerBrowsableState.Never)]
      internal readonly FSharpOption<int> threadsValue;

      [DebuggerBrowsable(DebuggerBrowsableState.Never)]
      internal readonly FSharpOption<string> customNameValue;

      [DebuggerBrowsable(DebuggerBrowsableState.Never)]
      internal readonly FSharpOption<string> sourceIdValue;

      /// <summary>
      /// When present, tags is an immutable F# map from string to string.
      /// </summary>
      [DebuggerBrowsable(DebuggerBrowsableState.Never)]
      internal readonly FSharpOption<FSharpMap<string, string>> tagsValue;

      [DebuggerBrowsable(DebuggerBrowsableState.Never)]
      internal readonly FSharpOption<bool> tagSerialValue;

      [DebuggerBrowsable(DebuggerBrowsableState.Never)]
      internal readonly FSharpOption<bool> tagUsernameValue;

      [DebuggerBrowsable(DebuggerBrowsableState.Never)]
      internal readonly FSharpOption<bool> tagHostnameValue;

      /// <summary>
      /// The constructor stores the caller's array reference without copying, so later writes to
      /// that array show through appTestSuites.
      /// </summary>
      [DebuggerBrowsable(DebuggerBrowsableState.Never)]
      internal readonly FSharpOption<string[]> appTestSuitesValue;

      /// <summary>
      /// iterationCount2 backs the iterations property despite its name.
      /// </summary>
      [DebuggerBrowsable(DebuggerBrowsableState.Never)]
      internal readonly FSharpOption<int> iterationCount2;

      /// <summary>
      /// Like appTestSuitesValue, this array is kept by reference, not copied.
      /// </summary>
      [DebuggerBrowsable(DebuggerBrowsableState.Never)]
      internal readonly FSharpOption<string[]> hardwareTestsValue;

      /// <summary>
      /// groupLabel backs the testGroup property.
      /// </summary>
      [DebuggerBrowsable(DebuggerBrowsableState.Never)]
      internal readonly FSharpOption<string> groupLabel;

      /// <summary>
      /// DynamicDependency tells the trimmer to keep every field and property of this type, so
      /// reflection over the record still finds them in trimmed builds.
      /// </summary>
      [DynamicDependency(DynamicallyAccessedMemberTypes.PublicFields | DynamicallyAccessedMemberTypes.NonPublicFields | DynamicallyAccessedMemberTypes.PublicProperties | DynamicallyAccessedMemberTypes.NonPublicProperties, typeof(TestRequest))]
      public TestRequest(bool shouldSubmit, FSharpOption<bool> shouldCompare, FSharpOption<string> path, FSharpOption<long> gpuId, FSharpOption<int> threads, FSharpOption<string> customName, FSharpOption<string> sourceId, FSharpOption<FSharpMap<string, string>> tags, FSharpOption<bool> tagSerial, FSharpOption<bool> tagUsername, FSharpOption<bool> tagHostname, FSharpOption<string[]> appTestSuites, FSharpOption<int> iterations, FSharpOption<string[]> hardwareTests, FSharpOption<string> testGroup)
      {
        // Arguments are stored without checks: a null option is simply None, and no range is
        // enforced on gpuId, threads or iterations.
        this.enabledFlag = shouldSubmit;
        this.shouldCompareValue = shouldCompare;
        this.pathValue = path;
        this.gpuIdValue = gpuId;
        this.threadsValue = threads;
        this.customNameValue = customName;
        this.sourceIdValue = sourceId;
        this.tagsValue = tags;
        this.tagSerialValue = tagSerial;
        this.tagUsernameValue = tagUsername;
        this.tagHostnameValue = tagHostname;
        this.appTestSuitesValue = appTestSuites;
        // iterations lands in iterationCount2 and testGroup in groupLabel, so searching for a
        // parameter name alone will not find these two fields.
        this.iterationCount2 = iterations;
        this.hardwareTestsValue = hardwareTests;
        this.groupLabel = testGroup;
      }

      /// <summary>
      /// The CompilationMapping index gives each property's position in the record, 0 through 14,
      /// in constructor parameter order.
      /// </summary>
      [CompilationMapping(SourceConstructFlags.Field, 0)]
      [DebuggerNonUserCode]
      public bool shouldSubmit => this.enabledFlag;

      [CompilationMapping(SourceConstructFlags.Field, 1)]
      [DebuggerNonUserCode]
      public FSharpOption<bool> shouldCompare => this.shouldCompareValue;

      [CompilationMapping(SourceConstructFlags.Field, 2)]
      [DebuggerNonUserCode]
      public FSharpOption<string> path => this.pathValue;

      [CompilationMapping(SourceConstructFlags.Field, 3)]
      [DebuggerNonUserCode]
      public FSharpOption<long> gpuId => this.gpuIdValue;

      [CompilationMapping(SourceConstructFlags.Field, 4)]
      [DebuggerNonUserCode]
      public FSharpOption<int> threads => this.threadsValue;

      [CompilationMapping(SourceConstructFlags.Field, 5)]
      [DebuggerNonUserCode]
      public FSharpOption<string> customName => this.customNameValue;

      [CompilationMapping(SourceConstructFlags.Field, 6)]
      [DebuggerNonUserCode]
      public FSharpOption<string> sourceId => this.sourceIdValue;

      [CompilationMapping(SourceConstructFlags.Field, 7)]
      [DebuggerNonUserCode]
      public FSharpOption<FSharpMap<string, string>> tags => this.tagsValue;

      [CompilationMapping(SourceConstructFlags.Field, 8)]
      [DebuggerNonUserCode]
      public FSharpOption<bool> tagSerial => this.tagSerialValue;

      [CompilationMapping(SourceConstructFlags.Field, 9)]
      [DebuggerNonUserCode]
      public FSharpOption<bool> tagUsername => this.tagUsernameValue;

      [CompilationMapping(SourceConstructFlags.Field, 10)]
      [DebuggerNonUserCode]
      public FSharpOption<bool> tagHostname => this.tagHostnameValue;

      [CompilationMapping(SourceConstructFlags.Field, 11)]
      [DebuggerNonUserCode]
      public FSharpOption<string[]> appTestSuites => this.appTestSuitesValue;

      [CompilationMapping(SourceConstructFlags.Field, 12)]
      [DebuggerNonUserCode]
      public FSharpOption<int> iterations => this.iterationCount2;

      [CompilationMapping(SourceConstructFlags.Field, 13)]
      [DebuggerNonUserCode]
      public FSharpOption<string[]> hardwareTests => this.hardwareTestsValue;

      [CompilationMapping(SourceConstructFlags.Field, 14)]
      [DebuggerNonUserCode]
      public FSharpOption<string> testGroup => this.groupLabel;

      /// <summary>
      /// The format comes from ResourceDecoder under a fixed key that all three types here share,
      /// and it is applied to the whole record, so changing that resource changes the ToString text
      /// of every type in this file.
      /// </summary>
      public override string ToString() => ExtraTopLevelOperators.PrintFormatToString<FSharpFunc<TestRequest, string>>(new PrintfFormat<FSharpFunc<TestRequest, string>, Unit, string, string, TestRequest>(ResourceDecoder.LookupString(-1293266506))).Invoke(this);

      /// <summary>
      /// Ordering is by shouldSubmit first, and only a tie on it consults the other fields.
      /// </summary>
      public int CompareTo(TestRequest obj)
      {
        if (this != null)
        {
          if (obj != null)
          {
            // Each flag maps to 0 or 1, so num is -1, 0 or 1; an enabled this against a disabled
            // obj gives 1 - 0 = 1, so enabled requests sort after disabled ones.
            int num = (this.enabledFlag ? 1 : 0) - (obj.enabledFlag ? 1 : 0);
            // Only equal flags pass the remaining ordering to CompareRequestsAll, with null as its
            // third argument.
            return num == 0 ? ServerTypes.CompareRequestsAll(this, obj, null) : num;
          }
          // A non-null request sorts after a null one.
          return 1;
        }
        return obj != null ? -1 : 0;
      }

      /// <summary>
      /// The cast throws InvalidCastException for an object of another type, while a null argument
      /// casts to null and yields 1.
      /// </summary>
      public int CompareTo(object obj) => this.CompareTo((TestRequest)obj);

      /// <summary>
      /// This overload uses the same order but passes comp on, so structural comparison from
      /// collections applies the caller's comparer to the remaining fields.
      /// </summary>
      public int CompareTo(object obj, IComparer comp)
      {
        TestRequest other = (TestRequest)obj;
        if (this != null)
        {
          if (other != null)
          {
            int num = (this.enabledFlag ? 1 : 0) - (other.enabledFlag ? 1 : 0);
            return num == 0 ? ServerTypes.CompareRequestsAllWithComparer(comp, this, other, null) : num;
          }
          return 1;
        }
        return other != null ? -1 : 0;
      }

      /// <summary>
      /// Hashing is fully delegated to GetRequestHashCode with the supplied comparer.
      /// </summary>
      public int GetHashCode(IEqualityComparer comp) => this != null ? ServerTypes.GetRequestHashCode(comp, this, null) : 0;

      /// <summary>
      /// The parameterless overload supplies F#'s generic equality comparer, so default hashing and
      /// structural hashing agree.
      /// </summary>
      public sealed override int GetHashCode() => this.GetHashCode(LanguagePrimitives.GenericEqualityComparer);
    }

    /// <summary>
    /// The gpuId here is an optional string, unlike the long gpuId in TestRequest, and equality,
    /// hashing and ordering all use both fields.
    /// </summary>
    [Serializable]
    [CompilationMapping(SourceConstructFlags.RecordType)]
    public sealed class StressTestEntry : IEquatable<StressTestEntry>, IStructuralEquatable, IComparable<StressTestEntry>, IComparable, IStructuralComparable
    {
      /// <summary>
      /// testGroupValue is a plain string and may be null; ordinal comparison places null before
      /// any string.
      /// </summary>
      [DebuggerBrowsable(DebuggerBrowsableState.Never)]
      internal readonly string testGroupValue;

      [DebuggerBrowsable(DebuggerBrowsableState.Never)]
      internal readonly FSharpOption<string> gpuIdValue;

      [DynamicDependency(DynamicallyAccessedMemberTypes.PublicFields | DynamicallyAccessedMemberTypes.NonPublicFields | DynamicallyAccessedMemberTypes.PublicProperties | DynamicallyAccessedMemberTypes.NonPublicProperties, typeof(StressTestEntry))]
      public StressTestEntry(string testGroup, FSharpOption<string> gpuId)
      {
        this.testGroupValue = testGroup;
        this.gpuIdValue = gpuId;
      }

      [CompilationMapping(SourceConstructFlags.Field, 0)]
      [DebuggerNonUserCode]
      public string testGroup => this.testGroupValue;

      [CompilationMapping(SourceConstructFlags.Field, 1)]
      [DebuggerNonUserCode]
      public FSharpOption<string> gpuId => this.gpuIdValue;

      public override string ToString() => ExtraTopLevelOperators.PrintFormatToString<FSharpFunc<StressTestEntry, string>>(new PrintfFormat<FSharpFunc<StressTestEntry, string>, Unit, string, string, StressTestEntry>(ResourceDecoder.LookupString(-1293266506))).Invoke(this);

      public int CompareTo(StressTestEntry obj)
      {
        if (this != null)
        {
          if (obj != null)
          {
            // Ordinal comparison is case-sensitive and ignores culture: "B" (code 66) sorts before
            // "a" (code 97), giving a negative result.
            int num = string.CompareOrdinal(this.testGroupValue, obj.testGroupValue);
            // Only a tie on the group falls through to gpuId, where F# generic comparison places
            // None before any Some.
            return num < 0 ? num : (num > 0 ? num : LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(LanguagePrimitives.GenericComparer, this.gpuIdValue, obj.gpuIdValue));
          }
          return 1;
        }
        return obj != null ? -1 : 0;
      }

      public int CompareTo(object obj) => this.CompareTo((StressTestEntry)obj);

      /// <summary>
      /// This overload differs from CompareTo(StressTestEntry) only in using comp for the gpuId
      /// tie-break.
      /// </summary>
      public int CompareTo(object obj, IComparer comp)
      {
        StressTestEntry other = (StressTestEntry)obj;
        if (this != null)
        {
          if (other != null)
          {
            int num = string.CompareOrdinal(this.testGroupValue, other.testGroupValue);
            return num < 0 ? num : (num > 0 ? num : LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(comp, this.gpuIdValue, other.gpuIdValue));
          }
          return 1;
        }
        return other != null ? -1 : 0;
      }

      public int GetHashCode(IEqualityComparer comp)
      {
        if (this != null)
        {
          int num = 0;
          // Fields are folded in reverse order, gpuId then testGroup. Each step adds the field
          // hash and the shifted running value to a fixed constant, so starting from num = 0 the
          // first step yields -1640531527 + hash(gpuId). Sums wrap on overflow in the default
          // unchecked context.
          num = -1640531527 + (LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic(comp, this.gpuIdValue) + ((num << 6) + (num >> 2)));
          // testGroup is hashed with string.GetHashCode, not with comp, so a custom comparer
          // affects only the gpuId part.
          num = -1640531527 + ((this.testGroupValue == null ? 0 : this.testGroupValue.GetHashCode()) + ((num << 6) + (num >> 2)));
          return num;
        }
        return 0;
      }

      public sealed override int GetHashCode() => this.GetHashCode(LanguagePrimitives.GenericEqualityComparer);

      public bool Equals(StressTestEntry obj, IEqualityComparer comp)
      {
        if (this != null)
        {
          if (obj != null)
          {
            // string.Equals is ordinal and case-sensitive, and gpuId is compared only when the
            // groups match.
            return string.Equals(this.testGroupValue, obj.testGroupValue) ? LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic(comp, this.gpuIdValue, obj.gpuIdValue) : false;
          }
          return false;
        }
        return obj == null;
      }

      public bool Equals(object obj, IEqualityComparer comp)
      {
        StressTestEntry another = obj as StressTestEntry;
        // The as cast yields null both for a null argument and for another type, so both cases
        // return false instead of throwing as CompareTo(object) does.
        return another != null ? Equals(another, comp) : false;
      }

      public bool Equals(StressTestEntry obj)
      {
        if (this != null)
        {
          if (obj != null)
          {
            // Without a comparer, gpuId equality uses F# generic equality directly.
            return string.Equals(this.testGroupValue, obj.testGroupValue) ? LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic(this.gpuIdValue, obj.gpuIdValue) : false;
          }
          return false;
        }
        return obj == null;
      }

      public sealed override bool Equals(object another)
      {
        StressTestEntry another2 = another as StressTestEntry;
        // This override depends on the same two fields as GetHashCode, so equal entries always
        // hash alike.
        return another2 != null ? Equals(another2) : false;
      }
    }

    /// <summary>
    /// TeamSummary has no optional fields, but any of its three strings may be null, and all are
    /// compared ordinally in the order id, name, subscriptionType.
    /// </summary>
    [Serializable]
    [CompilationMapping(SourceConstructFlags.RecordType)]
    public sealed class TeamSummary : IEquatable<TeamSummary>, IStructuralEquatable, IComparable<TeamSummary>, IComparable, IStructuralComparable
    {
      [DebuggerBrowsable(DebuggerBrowsableState.Never)]
      internal readonly string idValue;

      [DebuggerBrowsable(DebuggerBrowsableState.Never)]
      internal readonly string nameValue;

      [DebuggerBrowsable(DebuggerBrowsableState.Never)]
      internal readonly string subscriptionTypeValue;

      [DynamicDependency(DynamicallyAccessedMemberTypes.PublicFields | DynamicallyAccessedMemberTypes.NonPublicFields | DynamicallyAccessedMemberTypes.PublicProperties | DynamicallyAccessedMemberTypes.NonPublicProperties, typeof(TeamSummary))]
      public TeamSummary(string id, string name, string subscriptionType)
      {
        this.idValue = id;
        this.nameValue = name;
        this.subscriptionTypeValue = subscriptionType;
      }

      [CompilationMapping(SourceConstructFlags.Field, 0)]
      [DebuggerNonUserCode]
      public string id => this.idValue;

      [CompilationMapping(SourceConstructFlags.Field, 1)]
      [DebuggerNonUserCode]
      public string name => this.nameValue;

      [CompilationMapping(SourceConstructFlags.Field, 2)]
      [DebuggerNonUserCode]
      public string subscriptionType => this.subscriptionTypeValue;

      public override string ToString() => ExtraTopLevelOperators.PrintFormatToString<FSharpFunc<TeamSummary, string>>(new PrintfFormat<FSharpFunc<TeamSummary, string>, Unit, string, string, TeamSummary>(ResourceDecoder.LookupString(-1293266506))).Invoke(this);

      public int CompareTo(TeamSummary obj)
      {
        if (this != null)
        {
          if (obj != null)
          {
            // id decides first, name is compared only when the ids are equal, and subscriptionType
            // only when both match; for example, ("1","b") sorts before ("2","a") because id wins.
            int num1 = string.CompareOrdinal(this.idValue, obj.idValue);
            if (num1 < 0) return num1;
            if (num1 > 0) return num1;
            int num2 = string.CompareOrdinal(this.nameValue, obj.nameValue);
            return num2 < 0 ? num2 : num2 > 0 ? num2 : string.CompareOrdinal(this.subscriptionTypeValue, obj.subscriptionTypeValue);
          }
          return 1;
        }
        return obj != null ? -1 : 0;
      }

      public int CompareTo(object obj) => this.CompareTo((TeamSummary)obj);

      /// <summary>
      /// comp is never read here, since every field is a string compared ordinally, so both
      /// overloads give the same order.
      /// </summary>
      public int CompareTo(object obj, IComparer comp)
      {
        TeamSummary other = (TeamSummary)obj;
        if (this != null)
        {
          if (other != null)
          {
            int num = string.CompareOrdinal(this.idValue, other.idValue);
            if (num < 0) return num;
            if (num > 0) return num;
            int num2 = string.CompareOrdinal(this.nameValue, other.nameValue);
            return num2 < 0 ? num2 : num2 > 0 ? num2 : string.CompareOrdinal(this.subscriptionTypeValue, other.subscriptionTypeValue);
          }
          return 1;
        }
        return other != null ? -1 : 0;
      }

      /// <summary>
      /// comp is ignored; each field is hashed with string.GetHashCode.
      /// </summary>
      public int GetHashCode(IEqualityComparer comp)
      {
        if (this != null)
        {
          int num = 0;
          // Fields are folded as subscriptionType, name, id, using the same mixing step as
          // StressTestEntry, and a null field contributes 0.
          num = -1640531527 + ((this.subscriptionTypeValue == null ? 0 : this.subscriptionTypeValue.GetHashCode()) + ((num << 6) + (num >> 2)));
          num = -1640531527 + ((this.nameValue == null ? 0 : this.nameValue.GetHashCode()) + ((num << 6) + (num >> 2)));
          num = -1640531527 + ((this.idValue == null ? 0 : this.idValue.GetHashCode()) + ((num << 6) + (num >> 2)));
          return num;
        }
        return 0;
      }

      public sealed override int GetHashCode() => this.GetHashCode(LanguagePrimitives.GenericEqualityComparer);

      public bool Equals(TeamSummary obj, IEqualityComparer comp)
      {
        if (this != null)
        {
          if (obj != null)
          {
            // Equality mirrors the ordering, testing all three fields ordinally and stopping at
            // the first mismatch; equal strings hash equally, so this stays consistent with
            // GetHashCode.
            if (string.Equals(this.idValue, obj.idValue))
            {
              return string.Equals(this.nameValue, obj.nameValue) ? string.Equals(this.subscriptionTypeValue, obj.subscriptionTypeValue) : false;
            }
            return false;
          }
          return false;
        }
        return obj == null;
      }

      /// <summary>
      /// Any argument that is not a TeamSummary, null included, is unequal rather than causing an
      /// exception.
      /// </summary>
      public bool Equals(object obj, IEqualityComparer comp)
      {
        TeamSummary another = obj as TeamSummary;
        return another != null ? Equals(another, comp) : false;
      }

      /// <summary>
      /// No comparer is involved for string fields, so this gives the same result as the
      /// comp-taking overload.
      /// </summary>
      public bool Equals(TeamSummary obj)
      {
        if (this != null)
        {
          if (obj != null)
          {
            if (string.Equals(this.idValue, obj.idValue))
            {
              return string.Equals(this.nameValue, obj.nameValue) ? string.Equals(this.subscriptionTypeValue, obj.subscriptionTypeValue) : false;
            }
            return false;
          }
          return false;
        }
        return obj == null;
      }

      /// <summary>
      /// This override tests the same three fields that GetHashCode hashes.
      /// </summary>
      public sealed override bool Equals(object another)
      {
        TeamSummary another2 = another as TeamSummary;
        return another2 != null ? Equals(another2) : false;
      }
    }
  }

}
