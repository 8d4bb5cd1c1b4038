/*
 * Gives three record types equality, ordering, hashing and text output. NetworkIntermediateTracert
 * compares and hashes its string list amoz and its int ampa. NetworkRequest holds sixteen request
 * settings. It compares the leading fields inline and passes the rest to ServerTypes helpers.
 * NetworkStatusResponse holds twelve progress and result fields, set once in its constructor.
 * Optional values use FSharpOption, where None is stored as null.
 */
namespace Renvato {
using System;
using System.Collections;
using System.Diagnostics;
using System.Diagnostics.CodeAnalysis;
using System.Collections.Generic;
using System.Collections.Concurrent;
using Microsoft.FSharp.Core;
using Microsoft.FSharp.Collections;
using static Microsoft.FSharp.Core.LanguagePrimitives;

  public static partial class ServerTypes
  {
    public sealed partial class NetworkIntermediateTracert : IEquatable<NetworkIntermediateTracert>, IStructuralEquatable, IComparable<NetworkIntermediateTracert>, IComparable, IStructuralComparable
    {
      /// <summary>
      /// Formats the record through an F# printf format, then applies it to this instance. The
      /// format text comes from ResourceDecoder by a numeric key, and NetworkRequest.ToString uses
      /// the same key.
      /// </summary>
      public override string ToString() {
        return ExtraTopLevelOperators.PrintFormatToString<FSharpFunc<ServerTypes.NetworkIntermediateTracert, string>>(new Microsoft.FSharp.Core.PrintfFormat<FSharpFunc<ServerTypes.NetworkIntermediateTracert, string>, Unit, string, string, ServerTypes.NetworkIntermediateTracert>(ResourceDecoder.LookupString(-1293266506))).Invoke(this);
      }

      /// <summary>
      /// Orders by amoz first, comparing the lists element by element with the F# generic comparer.
      /// ampa only breaks ties. A null instance sorts before any non-null one, and two nulls
      /// compare equal.
      /// </summary>
      public int CompareTo(NetworkIntermediateTracert obj)
      {
        if (this == null) {
          return !(obj == null) ? -1 : 0;
        } else {
          if (obj != null) {
            int num = 0;
            IComparer genericComparer = LanguagePrimitives.GenericComparer;
            FSharpList<string> fsharpList = amoz;
            FSharpList<string> other = obj.amoz;
            // Any nonzero list result settles the order, so ampa is read only when the lists are
            // equal.
            num = fsharpList.CompareTo(other, genericComparer);
            if (num < 0)
              return num;
            if (num > 0)
              return num;
            int num2 = ampa;
            int num3 = obj.ampa;
            // Gives -1, 0 or 1 without subtracting, so extreme ints cannot overflow. For example,
            // ampa 3 against 7 gives 0 - 1 = -1.
            return (num2 > num3 ? 1 : 0) - (num2 < num3 ? 1 : 0);
          }
          // A non-null instance is greater than a null one, matching the -1 returned in the
          // mirrored case above.
          return 1;
        }
      }

      public int CompareTo(object obj)
      {
        // The cast throws InvalidCastException when given a non-null object of another type.
        return CompareTo((NetworkIntermediateTracert) obj);
      }

      /// <summary>
      /// Same order as CompareTo(NetworkIntermediateTracert), but the caller's comparer is passed
      /// down to the list comparison. It throws InvalidCastException for a non-null object of
      /// another type.
      /// </summary>
      public int CompareTo(object obj, IComparer comp) {
        ServerTypes.NetworkIntermediateTracert tracert = (ServerTypes.NetworkIntermediateTracert) obj;
        if (this == null) {
          return !(tracert == null) ? -1 : 0;
        } else {
          if (tracert != null) {
            FSharpList<string> fsharpList = amoz;
            FSharpList<string> other = tracert.amoz;
            int num2 = fsharpList.CompareTo(other, comp);
            if (num2 < 0)
              return num2;
            if (num2 > 0)
              return num2;
            int num3 = ampa;
            int num4 = tracert.ampa;
            return (num3 > num4 ? 1 : 0) - (num3 < num4 ? 1 : 0);
          }
          return 1;
        }
      }

      /// <summary>
      /// Starts from a seed of 0 and folds in ampa, then the list hash. Each step is (h &lt;&lt; 6)
      /// + (h &gt;&gt; 2) + constant + next. With num = 0, hashCode1 is the constant plus ampa, so
      /// ampa 5 gives -1640531522.
      /// </summary>
      public int GetHashCode(IEqualityComparer comp) {
        if (this != null) {
          int num = 0;
          int hashCode1 = (num << 6) + (num >> 2) + -1640531527 + ampa;
          FSharpList<string> fsharpList = amoz;
          // The list hash uses the supplied comparer, so strings hash the way comp treats them.
          int hashCode2 = fsharpList.GetHashCode(comp);
          return (hashCode1 << 6) + (hashCode1 >> 2) + -1640531527 + hashCode2;
        } else
          return 0;
      }

      public sealed override int GetHashCode()
      {
        // Hashes with the F# generic equality comparer.
        return GetHashCode(LanguagePrimitives.GenericEqualityComparer);
      }

      /// <summary>
      /// Two instances are equal only when amoz matches under comp and ampa is equal. ampa is
      /// checked only after the lists match.
      /// </summary>
      public bool Equals(NetworkIntermediateTracert obj, IEqualityComparer comp)
      {
        if (this == null) {
          return obj == null;
        } else if (obj != null) {
          FSharpList<string> fsharpList = amoz;
          FSharpList<string> other = obj.amoz;
          return fsharpList.Equals((object) other, comp) ? ampa == obj.ampa : false;
        } else
          return false;
      }

      public bool Equals(object obj, IEqualityComparer comp) {
        // The as-cast turns an object of another type into null, so the result is false for a
        // non-null instance.
        return this.Equals(obj as ServerTypes.NetworkIntermediateTracert, comp);
      }

      /// <summary>
      /// Compares amoz with F# generic ER equality instead of a supplied comparer, then compares
      /// ampa.
      /// </summary>
      public bool Equals(NetworkIntermediateTracert obj) {
        if (this == null) {
          return obj == null;
        } else if (obj != null)
          return HashCompare.GenericEqualityERIntrinsic<FSharpList<string>>(amoz, obj.amoz) ? ampa == obj.ampa : false;
        else
          return false;
      }

      public sealed override bool Equals(object obj)
      {
        return this.Equals(obj as ServerTypes.NetworkIntermediateTracert);
      }
    }

    /// <summary>
    /// A record of sixteen request settings. Each is stored in an internal field and exposed by a
    /// read-only lowercase property. CompilationMapping indices 0 to 15 record the field order and
    /// match the constructor's parameter order.
    /// </summary>
    [Serializable]
    [CompilationMapping(SourceConstructFlags.RecordType)]
    public sealed class NetworkRequest : IEquatable<NetworkRequest>, IStructuralEquatable, IComparable<NetworkRequest>, IComparable, IStructuralComparable
    {
      /// <summary>
      /// An array, so F# generic equality, comparison and hashing treat it by its contents rather
      /// than by reference.
      /// </summary>
      [DebuggerBrowsable(DebuggerBrowsableState.Never)]
      internal string[] Tests;

      [DebuggerBrowsable(DebuggerBrowsableState.Never)]
      internal FSharpOption<string> SpeedRegion;

      [DebuggerBrowsable(DebuggerBrowsableState.Never)]
      internal FSharpOption<string> TracertTargets;

      [DebuggerBrowsable(DebuggerBrowsableState.Never)]
      internal FSharpOption<int> TracertRounds;

      [DebuggerBrowsable(DebuggerBrowsableState.Never)]
      internal FSharpOption<string> TracertProtocol;

      [DebuggerBrowsable(DebuggerBrowsableState.Never)]
      internal FSharpOption<int> TracertMaxHops;

      [DebuggerBrowsable(DebuggerBrowsableState.Never)]
      internal FSharpOption<string> DnsConfig;

      [DebuggerBrowsable(DebuggerBrowsableState.Never)]
      internal FSharpOption<string> HttpsTargets;

      /// <summary>
      /// The only field stored as a plain bool rather than an option, so it always has a value.
      /// </summary>
      [DebuggerBrowsable(DebuggerBrowsableState.Never)]
      internal bool ShouldSubmit;

      /// <summary>
      /// Optional string-to-string map, or null for None.
      /// </summary>
      [DebuggerBrowsable(DebuggerBrowsableState.Never)]
      internal FSharpOption<FSharpMap<string, string>> Tags;

      [DebuggerBrowsable(DebuggerBrowsableState.Never)]
      internal FSharpOption<bool> DetailedIpLookup;

      [DebuggerBrowsable(DebuggerBrowsableState.Never)]
      internal FSharpOption<string> CustomName;

      [DebuggerBrowsable(DebuggerBrowsableState.Never)]
      internal FSharpOption<bool> TagSerial;

      [DebuggerBrowsable(DebuggerBrowsableState.Never)]
      internal FSharpOption<bool> TagHostname;

      [DebuggerBrowsable(DebuggerBrowsableState.Never)]
      internal FSharpOption<bool> TagUsername;

      [DebuggerBrowsable(DebuggerBrowsableState.Never)]
      internal FSharpOption<bool> Continuous;

      /// <summary>
      /// DynamicDependency keeps every public and non-public field and property when trimming, so
      /// code that reaches them by reflection still finds them.
      /// </summary>
      [DynamicDependency(DynamicallyAccessedMemberTypes.NonPublicFields | DynamicallyAccessedMemberTypes.PublicFields | DynamicallyAccessedMemberTypes.PublicProperties | DynamicallyAccessedMemberTypes.NonPublicProperties, typeof (ServerTypes.NetworkRequest))]
      public NetworkRequest(string[] tests, FSharpOption<string> speedRegion, FSharpOption<string> tracertTargets, FSharpOption<int> tracertRounds, FSharpOption<string> tracertProtocol, FSharpOption<int> tracertMaxHops, FSharpOption<string> dnsConfig, FSharpOption<string> httpsTargets, bool shouldSubmit, FSharpOption<FSharpMap<string, string>> tags, FSharpOption<bool> detailedIpLookup, FSharpOption<string> customName, FSharpOption<bool> tagSerial, FSharpOption<bool> tagHostname, FSharpOption<bool> tagUsername, FSharpOption<bool> continuous)
      {
        // Assignments store the references exactly as given, with no checks. A null tests array is
        // accepted. Changes the caller later makes to the array are visible through Tests.
        Tests = tests;
        SpeedRegion = speedRegion;
        TracertTargets = tracertTargets;
        TracertRounds = tracertRounds;
        TracertProtocol = tracertProtocol;
        TracertMaxHops = tracertMaxHops;
        DnsConfig = dnsConfig;
        HttpsTargets = httpsTargets;
        ShouldSubmit = shouldSubmit;
        Tags = tags;
        DetailedIpLookup = detailedIpLookup;
        CustomName = customName;
        TagSerial = tagSerial;
        TagHostname = tagHostname;
        TagUsername = tagUsername;
        Continuous = continuous;
      }

      /// <summary>
      /// The property indices below must stay in step with the constructor parameters, since the
      /// mapping relies on this order.
      /// </summary>
      [CompilationMapping(SourceConstructFlags.Field, 0)]
      public string[] tests
      {
        [DebuggerNonUserCode] get
        {
          return Tests;
        }
      }

      [CompilationMapping(SourceConstructFlags.Field, 1)]
      public FSharpOption<string> speedRegion
      {
        [DebuggerNonUserCode] get
        {
          return SpeedRegion;
        }
      }

      [CompilationMapping(SourceConstructFlags.Field, 2)]
      public FSharpOption<string> tracertTargets
      {
        [DebuggerNonUserCode] get
        {
          return TracertTargets;
        }
      }

      [CompilationMapping(SourceConstructFlags.Field, 3)]
      public FSharpOption<int> tracertRounds
      {
        [DebuggerNonUserCode] get
        {
          return TracertRounds;
        }
      }

      [CompilationMapping(SourceConstructFlags.Field, 4)]
      public FSharpOption<string> tracertProtocol
      {
        [DebuggerNonUserCode] get
        {
          return TracertProtocol;
        }
      }

      [CompilationMapping(SourceConstructFlags.Field, 5)]
      public FSharpOption<int> tracertMaxHops
      {
        [DebuggerNonUserCode] get
        {
          return TracertMaxHops;
        }
      }

      [CompilationMapping(SourceConstructFlags.Field, 6)]
      public FSharpOption<string> dnsConfig
      {
        [DebuggerNonUserCode] get
        {
          return DnsConfig;
        }
      }

      [CompilationMapping(SourceConstructFlags.Field, 7)]
      public FSharpOption<string> httpsTargets
      {
        [DebuggerNonUserCode] get
        {
          return HttpsTargets;
        }
      }

      [CompilationMapping(SourceConstructFlags.Field, 8)]
      public bool shouldSubmit
      {
        [DebuggerNonUserCode] get
        {
          return ShouldSubmit;
        }
      }

      [CompilationMapping(SourceConstructFlags.Field, 9)]
      public FSharpOption<FSharpMap<string, string>> tags
      {
        [DebuggerNonUserCode] get
        {
          return Tags;
        }
      }

      [CompilationMapping(SourceConstructFlags.Field, 10)]
      public FSharpOption<bool> detailedIpLookup
      {
        [DebuggerNonUserCode] get
        {
          return DetailedIpLookup;
        }
      }

      [CompilationMapping(SourceConstructFlags.Field, 11)]
      public FSharpOption<string> customName
      {
        [DebuggerNonUserCode] get
        {
          return CustomName;
        }
      }

      [CompilationMapping(SourceConstructFlags.Field, 12)]
      public FSharpOption<bool> tagSerial
      {
        [DebuggerNonUserCode] get
        {
          return TagSerial;
        }
      }

      [CompilationMapping(SourceConstructFlags.Field, 13)]
      public FSharpOption<bool> tagHostname
      {
        [DebuggerNonUserCode] get
        {
          return TagHostname;
        }
      }

      [CompilationMapping(SourceConstructFlags.Field, 14)]
      public FSharpOption<bool> tagUsername
      {
        [DebuggerNonUserCode] get
        {
          return TagUsername;
        }
      }

      [CompilationMapping(SourceConstructFlags.Field, 15)]
      public FSharpOption<bool> continuous
      {
        [DebuggerNonUserCode] get
        {
          return Continuous;
        }
      }

      public override string ToString() {
        return ExtraTopLevelOperators.PrintFormatToString<FSharpFunc<ServerTypes.NetworkRequest, string>>(new Microsoft.FSharp.Core.PrintfFormat<FSharpFunc<ServerTypes.NetworkRequest, string>, Unit, string, string, ServerTypes.NetworkRequest>(ResourceDecoder.LookupString(-1293266506))).Invoke(this);
      }

      /// <summary>
      /// Orders by Tests, then SpeedRegion, using the F# generic comparer. When both tie, the
      /// result of ServerTypes.CompareNetworkRequest is returned unchanged. Null instances sort
      /// first.
      /// </summary>
      public int CompareTo(NetworkRequest obj)
      {
        if (this == null) {
          return !(obj == null) ? -1 : 0;
        } else {
          if (obj != null) {
            // Each step returns at once on a nonzero result, so later fields are compared only
            // when every earlier field is equal.
            int num1 = HashCompare.GenericComparisonWithComparerIntrinsic<string[]>(LanguagePrimitives.GenericComparer, Tests, obj.Tests);
            if (num1 < 0)
              return num1;
            if (num1 > 0)
              return num1;
            int num2 = HashCompare.GenericComparisonWithComparerIntrinsic<FSharpOption<string>>(LanguagePrimitives.GenericComparer, SpeedRegion, obj.SpeedRegion);
            if (num2 < 0)
              return num2;
            if (num2 > 0)
              return num2;
            // The remaining fields are ordered by the helper, which gets both instances and null
            // as its third argument.
            return ServerTypes.CompareNetworkRequest(this, obj, null);
          }
          return 1;
        }
      }

      public int CompareTo(object obj)
      {
        // The cast throws InvalidCastException when given a non-null object of another type.
        return CompareTo((NetworkRequest) obj);
      }

      /// <summary>
      /// Uses the caller's comparer for Tests and SpeedRegion. It then defers to
      /// ServerTypes.CompareRequestHeaders, not CompareNetworkRequest, passing comp through to it.
      /// </summary>
      public int CompareTo(object obj, IComparer comp) {
        ServerTypes.NetworkRequest obj1 = (ServerTypes.NetworkRequest) obj;
        if (this == null) {
          return !(obj1 == null) ? -1 : 0;
        } else {
          if (obj1 != null) {
            int num1 = HashCompare.GenericComparisonWithComparerIntrinsic<string[]>(comp, Tests, obj1.Tests);
            if (num1 < 0)
              return num1;
            if (num1 > 0)
              return num1;
            int num2 = HashCompare.GenericComparisonWithComparerIntrinsic<FSharpOption<string>>(comp, SpeedRegion, obj1.SpeedRegion);
            if (num2 < 0)
              return num2;
            if (num2 > 0)
              return num2;
            return ServerTypes.CompareRequestHeaders(comp, this, obj1, null);
          }
          return 1;
        }
      }

      public int GetHashCode(IEqualityComparer comp) {
        // The hash of every field is computed by ServerTypes.GetRequestHash with the given
        // comparer, and a null instance hashes to 0.
        return this != null ? ServerTypes.GetRequestHash(comp, this, null) : 0;
      }

      public sealed override int GetHashCode()
      {
        // Hashes with the F# generic equality comparer.
        return GetHashCode(LanguagePrimitives.GenericEqualityComparer);
      }

      /// <summary>
      /// Checks seven fields inline with comp, from Tests through DnsConfig, then calls
      /// RequestEqualsWithComparer. Because &amp;&amp; short-circuits, the helper runs only when
      /// all seven match.
      /// </summary>
      public bool Equals(NetworkRequest obj, IEqualityComparer comp) {
        if (this == null) {
          return obj == null;
        } else if (obj != null) {
          return HashCompare.GenericEqualityWithComparerIntrinsic<string[]>(comp, Tests, obj.Tests) && HashCompare.GenericEqualityWithComparerIntrinsic<FSharpOption<string>>(comp, SpeedRegion, obj.SpeedRegion) && (HashCompare.GenericEqualityWithComparerIntrinsic<FSharpOption<string>>(comp, TracertTargets, obj.TracertTargets) && HashCompare.GenericEqualityWithComparerIntrinsic<FSharpOption<int>>(comp, TracertRounds, obj.TracertRounds)) && (HashCompare.GenericEqualityWithComparerIntrinsic<FSharpOption<string>>(comp, TracertProtocol, obj.TracertProtocol) && HashCompare.GenericEqualityWithComparerIntrinsic<FSharpOption<int>>(comp, TracertMaxHops, obj.TracertMaxHops) && (HashCompare.GenericEqualityWithComparerIntrinsic<FSharpOption<string>>(comp, DnsConfig, obj.DnsConfig) && ServerTypes.RequestEqualsWithComparer(this, obj, comp, null)));
        } else
          return false;
      }

      public bool Equals(object obj, IEqualityComparer comp) {
        // The as-cast turns an object of another type into null, which yields false for a non-null
        // instance.
        return this.Equals(obj as ServerTypes.NetworkRequest, comp);
      }

      /// <summary>
      /// Uses F# generic ER equality on six fields inline, from Tests through TracertMaxHops.
      /// ServerTypes.RequestEquals is called last, and only when those six match.
      /// </summary>
      public bool Equals(NetworkRequest obj) {
        if (this == null) {
          return obj == null;
        } else
          return !(obj == null) && HashCompare.GenericEqualityERIntrinsic<string[]>(Tests, obj.Tests) && (HashCompare.GenericEqualityERIntrinsic<FSharpOption<string>>(SpeedRegion, obj.SpeedRegion) && HashCompare.GenericEqualityERIntrinsic<FSharpOption<string>>(TracertTargets, obj.TracertTargets) && (HashCompare.GenericEqualityERIntrinsic<FSharpOption<int>>(TracertRounds, obj.TracertRounds) && HashCompare.GenericEqualityERIntrinsic<FSharpOption<string>>(TracertProtocol, obj.TracertProtocol) && (HashCompare.GenericEqualityERIntrinsic<FSharpOption<int>>(TracertMaxHops, obj.TracertMaxHops) && ServerTypes.RequestEquals(this, obj, null))));
      }

      public sealed override bool Equals(object obj)
      {
        // An object of another type becomes null through the as-cast, so the result is false.
        return this.Equals(obj as ServerTypes.NetworkRequest);
      }
    }

    [Serializable]
    [CompilationMapping(SourceConstructFlags.RecordType)]
    public sealed partial class NetworkStatusResponse : IEquatable<NetworkStatusResponse>, IStructuralEquatable, IComparable<NetworkStatusResponse>, IComparable, IStructuralComparable
    {
      /// <summary>
      /// A record of twelve status values, set once in the constructor and stored in internal
      /// fields.
      /// </summary>
      [DebuggerBrowsable(DebuggerBrowsableState.Never)]
      internal bool IsRunning;

      /// <summary>
      /// An F# immutable list, unlike the string array NetworkRequest uses for its tests.
      /// </summary>
      [DebuggerBrowsable(DebuggerBrowsableState.Never)]
      internal FSharpList<string> Tests;

      [DebuggerBrowsable(DebuggerBrowsableState.Never)]
      internal FSharpOption<string> CurrentTest;

      /// <summary>
      /// CurrentTestIndex, TotalTests and ElapsedSeconds are plain ints. The constructor stores
      /// them without range checks, so nothing ties the index to the total.
      /// </summary>
      [DebuggerBrowsable(DebuggerBrowsableState.Never)]
      internal int CurrentTestIndex;

      [DebuggerBrowsable(DebuggerBrowsableState.Never)]
      internal int TotalTests;

      [DebuggerBrowsable(DebuggerBrowsableState.Never)]
      internal int ElapsedSeconds;

      [DebuggerBrowsable(DebuggerBrowsableState.Never)]
      internal bool CancellationRequested;

      /// <summary>
      /// ResultId and SubmissionError are separate options, and either may be None (null) on its
      /// own.
      /// </summary>
      [DebuggerBrowsable(DebuggerBrowsableState.Never)]
      internal FSharpOption<string> ResultId;

      [DebuggerBrowsable(DebuggerBrowsableState.Never)]
      internal FSharpOption<string> SubmissionError;

      /// <summary>
      /// Optional nested results object of type NetworkIntermediateResults, or null for None.
      /// </summary>
      [DebuggerBrowsable(DebuggerBrowsableState.Never)]
      internal FSharpOption<ServerTypes.NetworkIntermediateResults> IntermediateResults;

      [DebuggerBrowsable(DebuggerBrowsableState.Never)]
      internal bool Continuous;

      [DebuggerBrowsable(DebuggerBrowsableState.Never)]
      internal FSharpOption<string> ErrorMessage;

      /// <summary>
      /// DynamicDependency keeps the fields and properties when trimming, so code that reaches them
      /// by reflection still finds them.
      /// </summary>
      [DynamicDependency(DynamicallyAccessedMemberTypes.NonPublicFields | DynamicallyAccessedMemberTypes.PublicFields | DynamicallyAccessedMemberTypes.PublicProperties | DynamicallyAccessedMemberTypes.NonPublicProperties, typeof (ServerTypes.NetworkStatusResponse))]
      public NetworkStatusResponse(bool isRunning, FSharpList<string> tests, FSharpOption<string> currentTest, int currentTestIndex, int totalTests, int elapsedSeconds, bool cancellationRequested, FSharpOption<string> resultId, FSharpOption<string> submissionError, FSharpOption<ServerTypes.NetworkIntermediateResults> intermediateResults, bool continuous, FSharpOption<string> errorMessage)
      {
        // Each parameter is stored as given, in declaration order, with no validation and no
        // defaults for null lists or options.
        IsRunning = isRunning;
        Tests = tests;
        CurrentTest = currentTest;
        CurrentTestIndex = currentTestIndex;
        TotalTests = totalTests;
        ElapsedSeconds = elapsedSeconds;
        CancellationRequested = cancellationRequested;
        ResultId = resultId;
        SubmissionError = submissionError;
        IntermediateResults = intermediateResults;
        Continuous = continuous;
        ErrorMessage = errorMessage;
      }
    }
  }
}
