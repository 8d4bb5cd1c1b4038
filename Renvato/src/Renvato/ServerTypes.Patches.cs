/*
 * Data records for a test-status snapshot, a patch-list request and response, and a
 * power-transition analysis result that wraps an array of cohort results. The patch and analysis
 * types store their values in readonly fields that the constructor sets once, and read-only
 * properties expose those fields. Each type declares the F# structural equality and comparison
 * interfaces, and the object overloads narrow or cast to the typed overloads. Several comparisons,
 * equality checks and hashes test a few leading fields inline and then call static ServerTypes
 * helpers. The inline steps and those helpers together define one ordering and one equality for
 * each type, so a change to the fields must be made in both places.
 */
using System;
using System.Runtime.CompilerServices;
using System.CodeDom.Compiler;
using System.Collections;
using System.Collections.Generic;
using System.Diagnostics;
using System.Diagnostics.CodeAnalysis;
using Microsoft.FSharp.Core;
using Microsoft.FSharp.Collections;
using Microsoft.FSharp.Control;
using Microsoft.FSharp.Linq;
using Microsoft.FSharp.Quotations;

namespace Renvato
{
    public static partial class ServerTypes
    {
        public sealed partial class NetworkStatusResponse : IEquatable<NetworkStatusResponse>, IStructuralEquatable, IComparable<NetworkStatusResponse>, IComparable, IStructuralComparable
        {
            /// <summary>
            /// Lower-camel-case accessor over IsRunning, which this partial class declares
            /// elsewhere. The CompilationMapping indices 0 through 11 on these accessors record
            /// each value's position in the record.
            /// </summary>
            [CompilationMapping(SourceConstructFlags.Field, 0)]
            public bool isRunning
            {
                [DebuggerNonUserCode]
                get
                {
                    return this.IsRunning;
                }
            }

            [CompilationMapping(SourceConstructFlags.Field, 1)]
            public FSharpList<string> tests
            {
                [DebuggerNonUserCode]
                get
                {
                    return this.Tests;
                }
            }

            [CompilationMapping(SourceConstructFlags.Field, 2)]
            public FSharpOption<string> currentTest
            {
                [DebuggerNonUserCode]
                get
                {
                    return this.CurrentTest;
                }
            }

            [CompilationMapping(SourceConstructFlags.Field, 3)]
            public int currentTestIndex
            {
                [DebuggerNonUserCode]
                get
                {
                    return this.CurrentTestIndex;
                }
            }

            [CompilationMapping(SourceConstructFlags.Field, 4)]
            public int totalTests
            {
                [DebuggerNonUserCode]
                get
                {
                    return this.TotalTests;
                }
            }

            [CompilationMapping(SourceConstructFlags.Field, 5)]
            public int elapsedSeconds
            {
                [DebuggerNonUserCode]
                get
                {
                    return this.ElapsedSeconds;
                }
            }

            [CompilationMapping(SourceConstructFlags.Field, 6)]
            public bool cancellationRequested
            {
                [DebuggerNonUserCode]
                get
                {
                    return this.CancellationRequested;
                }
            }

            [CompilationMapping(SourceConstructFlags.Field, 7)]
            public FSharpOption<string> resultId
            {
                [DebuggerNonUserCode]
                get
                {
                    return this.ResultId;
                }
            }

            [CompilationMapping(SourceConstructFlags.Field, 8)]
            public FSharpOption<string> submissionError
            {
                [DebuggerNonUserCode]
                get
                {
                    return this.SubmissionError;
                }
            }

            [CompilationMapping(SourceConstructFlags.Field, 9)]
            public FSharpOption<ServerTypes.NetworkIntermediateResults> intermediateResults
            {
                [DebuggerNonUserCode]
                get
                {
                    return this.IntermediateResults;
                }
            }

            [CompilationMapping(SourceConstructFlags.Field, 10)]
            public bool continuous
            {
                [DebuggerNonUserCode]
                get
                {
                    return this.Continuous;
                }
            }

            [CompilationMapping(SourceConstructFlags.Field, 11)]
            public FSharpOption<string> errorMessage
            {
                [DebuggerNonUserCode]
                get
                {
                    return this.ErrorMessage;
                }
            }

            public override string ToString()
            {
                // Formats the record through an F# printf format fetched from ResourceDecoder by a
                // fixed key. Every ToString in this file passes the same key, so a change to that
                // lookup affects all four types.
                return ExtraTopLevelOperators.PrintFormatToString<FSharpFunc<ServerTypes.NetworkStatusResponse, string>>(new PrintfFormat<FSharpFunc<ServerTypes.NetworkStatusResponse, string>, Unit, string, string, ServerTypes.NetworkStatusResponse>(ResourceDecoder.LookupString(-1293266506))).Invoke(this);
            }

            /// <summary>
            /// Orders lexicographically: IsRunning first, then Tests, then CurrentTest, and only
            /// when all three tie does CompareStatusResponseMetrics decide. A null argument sorts
            /// before an instance, so x.CompareTo(null) returns 1.
            /// </summary>
            public int CompareTo(NetworkStatusResponse obj)
            {
                if (this != null)
                {
                    if (obj != null)
                    {
                        IComparer genericComparer = LanguagePrimitives.GenericComparer;
                        // Maps false to 0 and true to 1 and subtracts. A running instance compared
                        // with a stopped one gives 1 - 0 = 1, so running instances sort after
                        // stopped ones, and equal flags give 0 and fall through to the list.
                        int runningComparison = (this.IsRunning ? 1 : 0) - (obj.IsRunning ? 1 : 0);
                        if (runningComparison != 0)
                        {
                            return runningComparison;
                        }
                        genericComparer = LanguagePrimitives.GenericComparer;
                        FSharpList<string> a = this.Tests;
                        FSharpList<string> item = obj.Tests;
                        // FSharpList compares element by element through the comparer. So ["a";
                        // "b"] sorts before ["a"; "c"], and a list that is a prefix of another,
                        // such as ["a"] against ["a"; "b"], sorts first.
                        int testsComparison = a.CompareTo(item, genericComparer);
                        if (testsComparison != 0)
                        {
                            return testsComparison;
                        }
                        // Generic comparison of options puts None before Some. When the flag and
                        // the lists tie, a status with no current test therefore sorts before one
                        // that names a test.
                        int currentTestComparison = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic<FSharpOption<string>>(LanguagePrimitives.GenericComparer, this.CurrentTest, obj.CurrentTest);
                        if (currentTestComparison != 0)
                        {
                            return currentTestComparison;
                        }
                        // The rest of the ordering is left to this helper, which receives both
                        // instances only after the three inline steps have tied.
                        return ServerTypes.CompareStatusResponseMetrics(this, obj, null);
                    }
                    return 1;
                }
                if (obj != null)
                {
                    return -1;
                }
                return 0;
            }

            /// <summary>
            /// A direct cast, so an argument of another type throws InvalidCastException. Null
            /// casts to null, and the typed overload then returns 1.
            /// </summary>
            public int CompareTo(object obj)
            {
                return this.CompareTo((NetworkStatusResponse)obj);
            }

            /// <summary>
            /// Follows the same field order as the typed CompareTo, but each step uses the supplied
            /// comparer instead of the default generic one. The tail goes to
            /// CompareStatusResponseMetricsWithComparer, so both overloads must change together
            /// when fields are added or reordered.
            /// </summary>
            public int CompareTo(object obj, IComparer comp)
            {
                NetworkStatusResponse networkStatusResponse = (NetworkStatusResponse)obj;
                if (this != null)
                {
                    if (networkStatusResponse != null)
                    {
                        int runningComparison = (this.IsRunning ? 1 : 0) - (networkStatusResponse.IsRunning ? 1 : 0);
                        if (runningComparison != 0)
                        {
                            return runningComparison;
                        }
                        FSharpList<string> a = this.Tests;
                        FSharpList<string> item = networkStatusResponse.Tests;
                        int testsComparison = a.CompareTo(item, comp);
                        if (testsComparison != 0)
                        {
                            return testsComparison;
                        }
                        int currentTestComparison = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic<FSharpOption<string>>(comp, this.CurrentTest, networkStatusResponse.CurrentTest);
                        if (currentTestComparison != 0)
                        {
                            return currentTestComparison;
                        }
                        // Reached only when the running flag, the test list and the current test
                        // all compare equal under comp.
                        return ServerTypes.CompareStatusResponseMetricsWithComparer(comp, this, networkStatusResponse, null);
                    }

                    return 1;
                }
                else
                {
                    if ((NetworkStatusResponse)obj != null)
                    {

                        return -1;
                    }
                    return 0;
                }
            }

            /// <summary>
            /// Hashing goes entirely to GetNetworkStatusHash with the given comparer. Instances
            /// that Equals(obj, comp) treats as equal must hash alike, so a change to either side
            /// needs a matching change to the other.
            /// </summary>
            public int GetHashCode(IEqualityComparer comp)
            {
                if (this != null)
                {
                    return ServerTypes.GetNetworkStatusHash(comp, this, null);
                }
                return 0;
            }

            /// <summary>
            /// Routes through the F# generic equality comparer, so the plain hash and the
            /// structural hash come from the same helper.
            /// </summary>
            public sealed override int GetHashCode()
            {
                return GetHashCode(LanguagePrimitives.GenericEqualityComparer);
            }

            /// <summary>
            /// Checks IsRunning, Tests and CurrentTest inline through comp and returns false at the
            /// first difference. After that, NetworkStatusEqualsWithComparer decides. Two nulls
            /// count as equal, and a null compared with an instance does not.
            /// </summary>
            public bool Equals(NetworkStatusResponse obj, IEqualityComparer comp)
            {
                if (this != null)
                {
                    if (obj != null)
                    {
                        if (this.IsRunning == obj.IsRunning)
                        {
                            FSharpList<string> a = Tests;
                            FSharpList<string> b = obj.Tests;
                            if (a.Equals(b, comp))
                            {
                                if (LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic<FSharpOption<string>>(comp, CurrentTest, obj.CurrentTest))
                                {
                                    return ServerTypes.NetworkStatusEqualsWithComparer(this, obj, comp, null);
                                }
                                return false;
                            }
                            return false;
                        }
                        return false;
                    }
                    return false;
                }
                else
                {
                    if (obj != null)
                    {
                        return false;
                    }
                    return true;
                }
            }

            /// <summary>
            /// Narrows with as instead of casting, so a null or differently typed argument yields
            /// false instead of throwing.
            /// </summary>
            public bool Equals(object obj, IEqualityComparer comp)
            {
                NetworkStatusResponse networkStatusResponse = obj as NetworkStatusResponse;
                if (networkStatusResponse != null)
                {
                    return this.Equals(networkStatusResponse, comp);
                }
                return false;
            }

            /// <summary>
            /// The comparer-free path checks IsRunning, then compares Tests with F# ER equality,
            /// then hands the remaining decision to NetworkStatusEquals.
            /// </summary>
            public bool Equals(NetworkStatusResponse obj)
            {
                if (this != null)
                {
                    // This if has no braces. A null obj, or a running flag that differs, skips the
                    // inner block and reaches the false return below.
                    if (obj != null)
                        if (this.IsRunning == obj.IsRunning)
                        {
                            if (LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic<FSharpList<string>>(Tests, obj.Tests))
                            {
                                return ServerTypes.NetworkStatusEquals(this, obj, null);
                            }
                            return false;
                        }

                    return false;
                }
                else
                {
                    if (obj != null)
                    {
                        return false;
                    }

                    return true;
                }
            }

            /// <summary>
            /// Narrows with as and then uses the comparer-free typed overload. A null or foreign
            /// object returns false.
            /// </summary>
            public sealed override bool Equals(object obj)
            {
                NetworkStatusResponse networkStatusResponse = obj as NetworkStatusResponse;
                if (networkStatusResponse != null)
                {
                    return this.Equals(networkStatusResponse);
                }
                return false;
            }
        }


        /// <summary>
        /// Request record with a single flag. Equality, ordering and hashing all depend only on
        /// that flag, so two requests with the same flag are interchangeable.
        /// </summary>
        [Serializable]
        [CompilationMapping(SourceConstructFlags.ObjectType)]
        public sealed class PatchesRequest : IEquatable<PatchesRequest>, IStructuralEquatable, IComparable<PatchesRequest>, IComparable, IStructuralComparable
        {

            /// <summary>
            /// Backing store for forceRefresh. It is set once by the constructor and read by every
            /// comparison, equality and hash member below.
            /// </summary>
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            internal readonly bool refreshRequested;

            /// <summary>
            /// DynamicDependency keeps this type's public and non-public fields and properties from
            /// being trimmed. Reflection over them, such as record formatting, can then still find
            /// them in a trimmed build.
            /// </summary>
            [DynamicDependency(DynamicallyAccessedMemberTypes.PublicFields | DynamicallyAccessedMemberTypes.NonPublicFields | DynamicallyAccessedMemberTypes.PublicProperties | DynamicallyAccessedMemberTypes.NonPublicProperties, typeof(ServerTypes.PatchesRequest))]
            
            public PatchesRequest(bool forceRefresh)
            {
                this.refreshRequested = forceRefresh;
            }

            [CompilationMapping(SourceConstructFlags.Field, 0)]
            public bool forceRefresh
            {
                [DebuggerNonUserCode]
                get
                {
                    return this.refreshRequested;
                }
            }

            public override string ToString()
            {
                return ExtraTopLevelOperators.PrintFormatToString<FSharpFunc<ServerTypes.PatchesRequest, string>>(new PrintfFormat<FSharpFunc<ServerTypes.PatchesRequest, string>, Unit, string, string, ServerTypes.PatchesRequest>(ResourceDecoder.LookupString(-1293266506))).Invoke(this);
            }

            /// <summary>
            /// Compares the flags as 0/1 integers. True against false gives 1, false against true
            /// gives -1, and equal flags give 0. Null orders before any instance.
            /// </summary>
            public int CompareTo(PatchesRequest obj)
            {
                if (this != null)
                {
                    if (obj != null)
                    {
                        bool thisRefresh = this.refreshRequested;
                        bool otherRefresh = obj.refreshRequested;
                        return (thisRefresh ? 1 : 0) - (otherRefresh ? 1 : 0);
                    }
                    return 1;
                }
                if (obj != null)
                {
                    return -1;
                }
                return 0;
            }

            public int CompareTo(object obj)
            {
                return this.CompareTo((PatchesRequest)obj);
            }

            /// <summary>
            /// Does not consult comp, because the only field is a bool. The result therefore always
            /// equals the typed CompareTo, and a wrongly typed obj throws at the cast.
            /// </summary>
            public int CompareTo(object obj, IComparer comp)
            {
                PatchesRequest patchesRequest = (PatchesRequest)obj;
                if (this != null)
                {
                    if (patchesRequest != null)
                    {
                        bool thisRefresh = this.refreshRequested;
                        bool otherRefresh = patchesRequest.refreshRequested;
                        return (thisRefresh ? 1 : 0) - (otherRefresh ? 1 : 0);
                    }
                    return 1;
                }
                else
                {
                    if ((PatchesRequest)obj != null)
                    {
                        return -1;
                    }
                    return 0;
                }
            }

            /// <summary>
            /// Folds the single flag into a seed of 0, so both shift terms are 0 and comp is never
            /// consulted. With forceRefresh true the result is -1640531527 + 1 = -1640531526; with
            /// false it is -1640531527.
            /// </summary>
            public int GetHashCode(IEqualityComparer comp)
            {
                if (this != null)
                {
                    int num = 0;
                    num = -1640531527 + ((this.refreshRequested ? 1 : 0) + ((num << 6) + (num >> 2)));
                    return num;
                }
                return 0;
            }

            public sealed override int GetHashCode()
            {
                return GetHashCode(LanguagePrimitives.GenericEqualityComparer);
            }

            /// <summary>
            /// Equality is the flag alone, and comp plays no part. The hash above also depends only
            /// on the flag, so equal requests always hash alike.
            /// </summary>
            public bool Equals(PatchesRequest obj, IEqualityComparer comp)
            {
                if (this != null)
                {
                    if (obj != null)
                    {
                        return this.refreshRequested == obj.refreshRequested;
                    }

                    return false;
                }
                else
                {
                    if (obj != null)
                    {
                        return false;
                    }
                    return true;
                }
            }

            /// <summary>
            /// Copies this into a local only to call the typed overload. A null or differently
            /// typed obj gives false.
            /// </summary>
            public bool Equals(object obj, IEqualityComparer comp)
            {
                PatchesRequest patchesRequest = this;
                PatchesRequest patchesRequest2 = obj as PatchesRequest;
                if (patchesRequest2 != null)
                {
                    return patchesRequest.Equals(patchesRequest2, comp);
                }
                return false;
            }

            /// <summary>
            /// Same flag test as the comparer overload, so both equality paths agree for every pair
            /// of requests.
            /// </summary>
            public bool Equals(PatchesRequest obj)
            {
                if (this != null)
                {
                    if (obj != null)
                    {
                        return this.refreshRequested == obj.refreshRequested;
                    }

                    return false;
                }
                else
                {
                    if (obj != null)
                    {
                        return false;
                    }
                    return true;
                }
            }

            public sealed override bool Equals(object obj)
            {
                PatchesRequest patchesRequest = obj as PatchesRequest;
                if (patchesRequest != null)
                {
                    return this.Equals(patchesRequest);
                }
                return false;
            }
        }

        /// <summary>
        /// Patch-ledger response holding the ledger array, optional pending and failed counts,
        /// optional timestamps and state texts, a source string and a stale flag. Ordering,
        /// equality and hashing go almost entirely to ServerTypes helpers that receive the whole
        /// instance.
        /// </summary>
        [Serializable]
        [CompilationMapping(SourceConstructFlags.ObjectType)]
        public sealed class PatchesResponse : IEquatable<PatchesResponse>, IStructuralEquatable, IComparable<PatchesResponse>, IComparable, IStructuralComparable
        {


            /// <summary>
            /// Holds the array reference as the caller passed it. readonly fixes the reference but
            /// not the elements, so later writes through the caller's array show through entries.
            /// </summary>
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            internal readonly ApiTypes.PatchLedger[] ledgerEntries;

            /// <summary>
            /// An optional count: None means that no count was supplied, which is distinct from
            /// Some 0. failedTotal below follows the same rule.
            /// </summary>
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            internal readonly FSharpOption<int> pendingTotal;

            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            internal readonly FSharpOption<int> failedTotal;

            /// <summary>
            /// Kept as an optional string and not parsed into a date. Any interpretation of the
            /// text happens outside this type.
            /// </summary>
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            internal readonly FSharpOption<string> lastUpdateTime;

            /// <summary>
            /// The only string field that is not an option. The constructor stores it as given,
            /// with no null check.
            /// </summary>
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            internal readonly string sourceName;

            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            internal readonly FSharpOption<string> collectionTime;

            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            internal readonly FSharpOption<string> rsrStateText;

            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            internal readonly FSharpOption<string> platformName;

            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            internal readonly bool isStale;

            /// <summary>
            /// Takes the nine values in the order of the CompilationMapping indices 0 to 8 on the
            /// properties. It stores each one without validation or copying.
            /// </summary>
            [DynamicDependency(DynamicallyAccessedMemberTypes.PublicFields | DynamicallyAccessedMemberTypes.NonPublicFields | DynamicallyAccessedMemberTypes.PublicProperties | DynamicallyAccessedMemberTypes.NonPublicProperties, typeof(ServerTypes.PatchesResponse))]
            
            public PatchesResponse(ApiTypes.PatchLedger[] entries, FSharpOption<int> pendingCount, FSharpOption<int> failedCount, FSharpOption<string> lastUpdateSuccessAt, string source, FSharpOption<string> collectedAt, FSharpOption<string> rsrState, FSharpOption<string> platform, bool stale)
            {
                this.ledgerEntries = entries;
                this.pendingTotal = pendingCount;
                this.failedTotal = failedCount;
                this.lastUpdateTime = lastUpdateSuccessAt;
                this.sourceName = source;
                this.collectionTime = collectedAt;
                this.rsrStateText = rsrState;
                this.platformName = platform;
                this.isStale = stale;
            }

            /// <summary>
            /// Returns the stored array itself, not a copy, so callers share it with this instance
            /// and with any other holder of the same reference.
            /// </summary>
            [CompilationMapping(SourceConstructFlags.Field, 0)]
            public ApiTypes.PatchLedger[] entries
            {
                [DebuggerNonUserCode]
                get
                {
                    return this.ledgerEntries;
                }
            }

            [CompilationMapping(SourceConstructFlags.Field, 1)]
            public FSharpOption<int> pendingCount
            {
                [DebuggerNonUserCode]
                get
                {
                    return this.pendingTotal;
                }
            }

            [CompilationMapping(SourceConstructFlags.Field, 2)]
            public FSharpOption<int> failedCount
            {
                [DebuggerNonUserCode]
                get
                {
                    return this.failedTotal;
                }
            }

            [CompilationMapping(SourceConstructFlags.Field, 3)]
            public FSharpOption<string> lastUpdateSuccessAt
            {
                [DebuggerNonUserCode]
                get
                {
                    return this.lastUpdateTime;
                }
            }

            [CompilationMapping(SourceConstructFlags.Field, 4)]
            public string source
            {
                [DebuggerNonUserCode]
                get
                {
                    return this.sourceName;
                }
            }

            [CompilationMapping(SourceConstructFlags.Field, 5)]
            public FSharpOption<string> collectedAt
            {
                [DebuggerNonUserCode]
                get
                {
                    return this.collectionTime;
                }
            }

            [CompilationMapping(SourceConstructFlags.Field, 6)]
            public FSharpOption<string> rsrState
            {
                [DebuggerNonUserCode]
                get
                {
                    return this.rsrStateText;
                }
            }

            [CompilationMapping(SourceConstructFlags.Field, 7)]
            public FSharpOption<string> platform
            {
                [DebuggerNonUserCode]
                get
                {
                    return this.platformName;
                }
            }

            [CompilationMapping(SourceConstructFlags.Field, 8)]
            public bool stale
            {
                [DebuggerNonUserCode]
                get
                {
                    return this.isStale;
                }
            }

            public override string ToString()
            {
                // Uses the same format key as the other record types in this file.
                return ExtraTopLevelOperators.PrintFormatToString<FSharpFunc<ServerTypes.PatchesResponse, string>>(new PrintfFormat<FSharpFunc<ServerTypes.PatchesResponse, string>, Unit, string, string, ServerTypes.PatchesResponse>(ResourceDecoder.LookupString(-1293266506))).Invoke(this);
            }

            /// <summary>
            /// Handles inline only the case where this is null. For an instance, the helper
            /// receives obj as is, null included, and decides the whole ordering.
            /// </summary>
            public int CompareTo(PatchesResponse obj)
            {
                if (this != null)
                {
                    return ServerTypes.ComparePatchesResponseOrNull(this, obj, null);
                }
                if (obj != null)
                {
                    return -1;
                }
                return 0;
            }

            public int CompareTo(object obj)
            {
                return this.CompareTo((PatchesResponse)obj);
            }


            /// <summary>
            /// Passes both the raw obj and its cast form to the helper. The cast runs first, so an
            /// argument that is not a PatchesResponse throws before the helper is called.
            /// </summary>
            public int CompareTo(object obj, IComparer comp)
            {
                PatchesResponse patchesResponse = (PatchesResponse)obj;
                if (this != null)
                {
                    return ServerTypes.ComparePatchesResponseAsObject(comp, this, obj, patchesResponse, null);
                }
                else
                {
                    if ((PatchesResponse)obj != null)
                    {
                        return -1;
                    }
                    return 0;
                }
            }

            /// <summary>
            /// Delegates to GetPatchesResponseHash with comp. The hash must agree with
            /// PatchesResponseEqualsWithComparer, which decides equality under the same comparer.
            /// </summary>
            public int GetHashCode(IEqualityComparer comp)
            {
                if (this != null)
                {
                    return ServerTypes.GetPatchesResponseHash(comp, this, null);
                }
                return 0;
            }

            public sealed override int GetHashCode()
            {
                return GetHashCode(LanguagePrimitives.GenericEqualityComparer);
            }

            /// <summary>
            /// A null obj returns false before the helper runs, so
            /// PatchesResponseEqualsWithComparer only ever sees two instances.
            /// </summary>
            public bool Equals(PatchesResponse obj, IEqualityComparer comp)
            {
                if (this != null)
                {
                    if (obj != null)
                    {
                        return ServerTypes.PatchesResponseEqualsWithComparer(this, obj, comp, null);
                    }
                    return false;
                }
                else
                {
                    if (obj != null)
                    {

                        return false;
                    }
                    return true;
                }
            }

            public bool Equals(object obj, IEqualityComparer comp)
            {
                PatchesResponse patchesResponse = this;
                PatchesResponse patchesResponse2 = obj as PatchesResponse;
                if (patchesResponse2 != null)
                {
                    return patchesResponse.Equals(patchesResponse2, comp);
                }
                return false;
            }

            /// <summary>
            /// Unlike the comparer overload, this passes obj to PatchesResponseEquals even when it
            /// is null. How null is treated then depends on that helper.
            /// </summary>
            public bool Equals(PatchesResponse obj)
            {
                if (this != null)
                {
                    return ServerTypes.PatchesResponseEquals(this, obj, null);
                }
                if (obj != null)
                {
                    return false;
                }
                return true;
            }

            /// <summary>
            /// Narrows with as, so a null or foreign object returns false before the typed overload
            /// is reached.
            /// </summary>
            public sealed override bool Equals(object obj)
            {
                PatchesResponse patchesResponse = obj as PatchesResponse;
                if (patchesResponse != null)
                {
                    return this.Equals(patchesResponse);
                }
                return false;
            }
        }


        [Serializable]
        [CompilationMapping(SourceConstructFlags.ObjectType)]
        public sealed partial class PowerTransitionAnalysisResult : IEquatable<PowerTransitionAnalysisResult>, IStructuralEquatable, IComparable<PowerTransitionAnalysisResult>, IComparable, IStructuralComparable
        {
            /// <summary>
            /// Backing array for cohorts. The constructor stores it by reference, and the property
            /// returns the same array, so the contents are shared with the caller.
            /// </summary>
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            internal readonly Analysis.AnalysisResult[] analysisResults;

            /// <summary>
            /// DynamicDependency keeps the fields and properties of this result type reachable by
            /// reflection after trimming. The constructor only stores the array it is given.
            /// </summary>
            [DynamicDependency(DynamicallyAccessedMemberTypes.PublicFields | DynamicallyAccessedMemberTypes.NonPublicFields | DynamicallyAccessedMemberTypes.PublicProperties | DynamicallyAccessedMemberTypes.NonPublicProperties, typeof(ServerTypes.PowerTransitionAnalysisResult))]
            
            public PowerTransitionAnalysisResult(Analysis.AnalysisResult[] cohorts)
            {
                this.analysisResults = cohorts;
            }

            [CompilationMapping(SourceConstructFlags.Field, 0)]
            public Analysis.AnalysisResult[] cohorts
            {
                [DebuggerNonUserCode]
                get
                {
                    return this.analysisResults;
                }
            }

            public override string ToString()
            {
                return ExtraTopLevelOperators.PrintFormatToString<FSharpFunc<ServerTypes.PowerTransitionAnalysisResult, string>>(new PrintfFormat<FSharpFunc<ServerTypes.PowerTransitionAnalysisResult, string>, Unit, string, string, ServerTypes.PowerTransitionAnalysisResult>(ResourceDecoder.LookupString(-1293266506))).Invoke(this);
            }

            /// <summary>
            /// The whole ordering is F# generic comparison of the two arrays. It compares lengths
            /// first and then elements in order, so a one-cohort result sorts before a two-cohort
            /// result whatever the cohorts contain. Null sorts before an instance.
            /// </summary>
            public int CompareTo(PowerTransitionAnalysisResult obj)
            {
                if (this != null)
                {
                    if (obj != null)
                    {
                        return LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic<Analysis.AnalysisResult[]>(LanguagePrimitives.GenericComparer, this.analysisResults, obj.analysisResults);
                    }
                    return 1;
                }
                if (obj != null)
                {
                    return -1;
                }
                return 0;
            }

            public int CompareTo(object obj)
            {
                return this.CompareTo((PowerTransitionAnalysisResult)obj);
            }

            /// <summary>
            /// Same ordering as the typed overload, with the caller's comparer used for the array
            /// elements in place of the default one.
            /// </summary>
            public int CompareTo(object obj, IComparer comp)
            {
                PowerTransitionAnalysisResult powerTransitionAnalysisResult = (PowerTransitionAnalysisResult)obj;
                if (this != null)
                {
                    if (powerTransitionAnalysisResult != null)
                    {
                        return LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic<Analysis.AnalysisResult[]>(comp, this.analysisResults, powerTransitionAnalysisResult.analysisResults);
                    }
                    return 1;
                }
                else
                {
                    if ((PowerTransitionAnalysisResult)obj != null)
                    {
                        return -1;
                    }
                    return 0;
                }
            }

            /// <summary>
            /// Seeds with 0, so the shift terms vanish and the hash is -1640531527 plus the
            /// structural hash of the array under comp. An array whose hash is 5 gives -1640531522.
            /// </summary>
            public int GetHashCode(IEqualityComparer comp)
            {
                if (this != null)
                {
                    int num = 0;
                    num = -1640531527 + (LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic<Analysis.AnalysisResult[]>(comp, this.analysisResults) + ((num << 6) + (num >> 2)));
                    return num;
                }
                return 0;
            }
        }
    }
}
