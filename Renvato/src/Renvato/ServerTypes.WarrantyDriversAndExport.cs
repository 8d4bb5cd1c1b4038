/*
 * Defines immutable record types exchanged with the server: the rest of a device warranty
 * response, a drivers request holding one refresh flag, an export request holding a path, and the
 * start of an info response that bundles system info, test lists and results, account fields and
 * teams. DriversRequest, ExportRequest and InfoResponse take every field through the constructor
 * and expose it through a read-only property over an internal readonly field. Each type implements
 * generic and structural equality and ordering. Comparisons check fields in declaration order and
 * stop at the first decisive result, and the larger records hand later fields to static helpers on
 * ServerTypes. Every ToString formats through F# printf, and every parameterless GetHashCode
 * forwards to the comparer overload with LanguagePrimitives.GenericEqualityComparer.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Diagnostics;
using System.Diagnostics.CodeAnalysis;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using Microsoft.FSharp.Collections;
using Microsoft.FSharp.Control;
using Microsoft.FSharp.Core;

namespace Renvato
{
    public static partial class ServerTypes
    {
        public sealed partial class DeviceWarrantyResponse : IEquatable<DeviceWarrantyResponse>, IStructuralEquatable, IComparable<DeviceWarrantyResponse>, IComparable, IStructuralComparable
        {
            /// <summary>
            /// The CompilationMapping index places collectedAt as record field 6, which is the
            /// position F# reflection and structural printing use when they enumerate the record's
            /// fields.
            /// </summary>
            [CompilationMapping(SourceConstructFlags.Field, 6)]
            public string collectedAt
            {
                [DebuggerNonUserCode]
                get
                {
                    return collectedAtValue;
                }
            }

            /// <summary>
            /// Returns the stored array itself rather than a copy, so a caller that writes into its
            /// elements changes the contents of this record.
            /// </summary>
            [CompilationMapping(SourceConstructFlags.Field, 7)]
            public WarrantyEntitlementResponse[] entitlements
            {
                [DebuggerNonUserCode]
                get
                {
                    return entitlementList;
                }
            }

            /// <summary>
            /// An option rather than a plain string, so a missing reason is carried as None instead
            /// of as null or an empty string.
            /// </summary>
            [CompilationMapping(SourceConstructFlags.Field, 8)]
            public FSharpOption<string> unavailableReason
            {
                [DebuggerNonUserCode]
                get
                {
                    return unavailableReasonValue;
                }
            }

            [CompilationMapping(SourceConstructFlags.Field, 9)]
            public string updatedAt
            {
                [DebuggerNonUserCode]
                get
                {
                    return updatedAtValue;
                }
            }

            /// <summary>
            /// Builds a printf format from the StringTable entry and applies it to this record. The
            /// same lookup key appears in every ToString in this file, so all four types share one
            /// format string.
            /// </summary>
            public override string ToString()
            {
                return ExtraTopLevelOperators.PrintFormatToString(new PrintfFormat<FSharpFunc<DeviceWarrantyResponse, string>, Unit, string, string, DeviceWarrantyResponse>(StringTable.LookupString(-1293266506))).Invoke(this);
            }

            /// <summary>
            /// Null sorts before any instance, and two nulls compare equal. For two instances the
            /// ids are compared ordinally first, and a negative result is returned at once. For
            /// example, ids "A" and "B" give a negative value and no further field is read. A zero
            /// or positive id result is passed as num to CompareDeviceWarrantyFrom, which returns
            /// the final ordering.
            /// </summary>
            public int CompareTo(DeviceWarrantyResponse obj)
            {
                if (this == null)
                {
                    if (obj == null)
                    {
                        return 0;
                    }
                    else
                    {
                        return -1;
                    }
                }
                else if (obj == null)
                {
                    return 1;
                }
                else
                {
                    // Reads this side through the backing field and the other side through its
                    // public id property. Both are plain string reads, and CompareOrdinal ranks a
                    // null id before any non-null id.
                    int num = string.CompareOrdinal(idValue, obj.id);
                    if (num < 0)
                    {
                        return num;
                    }
                    else
                    {
                        return ServerTypes.CompareDeviceWarrantyFrom(this, obj, num, null);
                    }
                }
            }

            /// <summary>
            /// A null argument casts to null and yields 1, because this instance is non-null. An
            /// argument of any other type throws InvalidCastException from the cast.
            /// </summary>
            public int CompareTo(object obj)
            {
                return CompareTo((DeviceWarrantyResponse)obj);
            }

            /// <summary>
            /// Follows the same null rules and id pre-check as the generic overload. It differs
            /// only in passing the caller's comparer into CompareDeviceWarrantyWithComparerFrom, so
            /// nested fields are ordered with that comparer.
            /// </summary>
            public int CompareTo(object obj, IComparer comp)
            {
                DeviceWarrantyResponse obj2 = (DeviceWarrantyResponse)obj;
                if (this == null)
                {
                    if (obj2 == null)
                    {
                        return 0;
                    }
                    else
                    {
                        return -1;
                    }
                }
                else if (obj2 == null)
                {
                    return 1;
                }
                else
                {
                    int num = string.CompareOrdinal(idValue, obj2.id);
                    if (num < 0)
                    {
                        return num;
                    }
                    else
                    {
                        return ServerTypes.CompareDeviceWarrantyWithComparerFrom(comp, this, obj2, num, null);
                    }
                }
            }

            /// <summary>
            /// The hash comes entirely from GetDeviceWarrantyHash, which receives the comparer.
            /// Structural collections that pass their own comparer therefore get a hash built with
            /// it.
            /// </summary>
            public int GetHashCode(IEqualityComparer comp)
            {
                if (this == null)
                {
                    return 0;
                }
                else
                {
                    return ServerTypes.GetDeviceWarrantyHash(comp, this, null);
                }
            }

            /// <summary>
            /// Uses the same generic comparer as the default equality path, so the two hash entry
            /// points agree for the same record.
            /// </summary>
            public sealed override int GetHashCode()
            {
                return this.GetHashCode(LanguagePrimitives.GenericEqualityComparer);
            }

            /// <summary>
            /// Ids are compared first with the static string.Equals, which is ordinal and treats
            /// two null ids as equal. A mismatch returns false without reading any other field.
            /// Equal ids hand the remaining comparison and the comparer to
            /// DeviceWarrantyEqualsWithComparer.
            /// </summary>
            public bool Equals(DeviceWarrantyResponse obj, IEqualityComparer comp)
            {
                if (this == null)
                {
                    return obj == null;
                }
                else if (obj == null)
                {
                    return false;
                }
                else if (!string.Equals(idValue, obj.id))
                {
                    return false;
                }
                else
                {
                    return ServerTypes.DeviceWarrantyEqualsWithComparer(this, obj, comp, null);
                }
            }

            /// <summary>
            /// Any argument that is not a DeviceWarrantyResponse, null included, is unequal. A
            /// match is routed to the typed comparer overload with the same comparer.
            /// </summary>
            public bool Equals(object obj, IEqualityComparer comp)
            {
                DeviceWarrantyResponse obj2 = this;
                if (obj is DeviceWarrantyResponse obj3)
                {
                    return obj2.Equals(obj3, comp);
                }
                return false;
            }

            /// <summary>
            /// Unlike the comparer overload, this one does no id check of its own. The whole
            /// decision after the null checks belongs to DeviceWarrantyEquals.
            /// </summary>
            public bool Equals(DeviceWarrantyResponse obj)
            {
                if (this == null)
                {
                    return obj == null;
                }
                else if (obj == null)
                {
                    return false;
                }
                else
                {
                    return ServerTypes.DeviceWarrantyEquals(this, obj, null);
                }
            }

            /// <summary>
            /// Pattern matching rejects null and foreign types before the typed Equals runs, so
            /// that method never sees a wrong type.
            /// </summary>
            public sealed override bool Equals(object obj)
            {
                if (obj is DeviceWarrantyResponse obj2)
                {
                    return Equals(obj2);
                }
                return false;
            }
        }

        /// <summary>
        /// A single-flag record, ordered with false before true and equal exactly when both flags
        /// match.
        /// </summary>
        [Serializable]
        [CompilationMapping(SourceConstructFlags.RecordType)]
        public sealed class DriversRequest : IEquatable<DriversRequest>, IStructuralEquatable, IComparable<DriversRequest>, IComparable, IStructuralComparable
        {
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            internal readonly bool forceRefreshValue;

            /// <summary>
            /// DynamicDependency tells the trimmer that keeping this constructor also keeps the
            /// type's public and non-public fields and properties. Reflection-based serialization
            /// can then still find them after trimming.
            /// </summary>
            [DynamicDependency(DynamicallyAccessedMemberTypes.PublicFields | DynamicallyAccessedMemberTypes.NonPublicFields | DynamicallyAccessedMemberTypes.PublicProperties | DynamicallyAccessedMemberTypes.NonPublicProperties, typeof(DriversRequest))]
            public DriversRequest(bool forceRefresh)
            {
                this.forceRefreshValue = forceRefresh;
            }

            [CompilationMapping(SourceConstructFlags.Field, 0)]
            public bool forceRefresh
            {
                [DebuggerNonUserCode]
                get
                {
                    return forceRefreshValue;
                }
            }

            public override string ToString()
            {
                return ExtraTopLevelOperators.PrintFormatToString(new PrintfFormat<FSharpFunc<DriversRequest, string>, Unit, string, string, DriversRequest>(StringTable.LookupString(-1293266506))).Invoke(this);
            }

            /// <summary>
            /// Each flag is mapped to 1 for true and 0 for false, and the two numbers are
            /// subtracted. True against false gives 1, false against true gives -1, and equal flags
            /// give 0, so the result is always in the range -1 to 1.
            /// </summary>
            public int CompareTo(DriversRequest obj)
            {
                if (this == null)
                {
                    if (obj == null)
                    {
                        return 0;
                    }
                    else
                    {
                        return -1;
                    }
                }
                else if (obj == null)
                {
                    return 1;
                }
                else
                {
                    bool num = this.forceRefreshValue;
                    bool forceRefresh = obj.forceRefresh;
                    return (num ? 1 : 0) - (forceRefresh ? 1 : 0);
                }
            }

            /// <summary>
            /// A null argument casts to null and returns 1. A non-DriversRequest argument throws
            /// InvalidCastException.
            /// </summary>
            public int CompareTo(object obj)
            {
                return CompareTo((DriversRequest)obj);
            }

            /// <summary>
            /// The comparer is never consulted, because a bool needs no nested comparison. The
            /// result matches the generic overload, including 1 when the argument is null.
            /// </summary>
            public int CompareTo(object obj, IComparer comp)
            {
                DriversRequest obj2 = (DriversRequest)obj;
                if (this == null)
                {
                    if (obj2 == null)
                    {
                        return 0;
                    }
                    else
                    {
                        return -1;
                    }
                }
                else
                {
                    if (obj2 != null)
                    {
                        bool num = this.forceRefreshValue;
                        bool forceRefresh = obj2.forceRefresh;
                        return (num ? 1 : 0) - (forceRefresh ? 1 : 0);
                    }

                    return 1;
                }
            }

            /// <summary>
            /// Starts from num = 0, so both shift terms add nothing. The hash is the constant plus
            /// the flag's 0 or 1: false gives -1640531527 and true gives -1640531526. The comparer
            /// argument is not used.
            /// </summary>
            public int GetHashCode(IEqualityComparer comp)
            {
                if (this == null)
                {
                    return 0;
                }
                else
                {
                    int num = 0;
                    num = -1640531527 + ((forceRefreshValue ? 1 : 0) + ((num << 6) + (num >> 2)));
                    return num;
                }
            }

            public sealed override int GetHashCode()
            {
                return this.GetHashCode(LanguagePrimitives.GenericEqualityComparer);
            }

            /// <summary>
            /// The comparer is ignored, and two instances are equal exactly when their flags match,
            /// which is consistent with the hash above.
            /// </summary>
            public bool Equals(DriversRequest obj, IEqualityComparer comp)
            {
                if (this == null)
                {
                    return obj == null;
                }
                else if (obj == null)
                {
                    return false;
                }
                else
                {
                    return this.forceRefreshValue == obj.forceRefreshValue;
                }
            }

            public bool Equals(object obj, IEqualityComparer comp)
            {
                DriversRequest obj2 = this;
                if (obj is DriversRequest obj3)
                {
                    return obj2.Equals(obj3, comp);
                }
                return false;
            }

            public bool Equals(DriversRequest obj)
            {
                if (this == null)
                {
                    return obj == null;
                }
                else if (obj == null)
                {
                    return false;
                }
                else
                {
                    return this.forceRefreshValue == obj.forceRefreshValue;
                }
            }

            public sealed override bool Equals(object obj)
            {
                if (obj is DriversRequest obj2)
                {
                    return Equals(obj2);
                }
                return false;
            }
        }

        /// <summary>
        /// A one-field record whose equality and ordering depend only on the path string, compared
        /// ordinally, which is case-sensitive.
        /// </summary>
        [Serializable]
        [CompilationMapping(SourceConstructFlags.RecordType)]
        public sealed class ExportRequest : IEquatable<ExportRequest>, IStructuralEquatable, IComparable<ExportRequest>, IComparable, IStructuralComparable
        {
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            internal readonly string pathValue;

            [DynamicDependency(DynamicallyAccessedMemberTypes.PublicFields | DynamicallyAccessedMemberTypes.NonPublicFields | DynamicallyAccessedMemberTypes.PublicProperties | DynamicallyAccessedMemberTypes.NonPublicProperties, typeof(ExportRequest))]
            public ExportRequest(string path)
            {
                this.pathValue = path;
            }

            /// <summary>
            /// Returns the path exactly as given to the constructor. No normalisation happens here,
            /// so two spellings of the same location are different values.
            /// </summary>
            [CompilationMapping(SourceConstructFlags.Field, 0)]
            public string path
            {
                [DebuggerNonUserCode]
                get
                {
                    return pathValue;
                }
            }

            public override string ToString()
            {
                return ExtraTopLevelOperators.PrintFormatToString(new PrintfFormat<FSharpFunc<ExportRequest, string>, Unit, string, string, ExportRequest>(StringTable.LookupString(-1293266506))).Invoke(this);
            }

            /// <summary>
            /// Ordinal comparison ranks by character code. For example, "a" (97) against "B" (66)
            /// is positive, so "B" sorts first. A null path sorts before any non-null path, and two
            /// null paths compare equal.
            /// </summary>
            public int CompareTo(ExportRequest obj)
            {
                if (this == null)
                {
                    if (obj == null)
                    {
                        return 0;
                    }
                    else
                    {
                        return -1;
                    }
                }
                else if (obj == null)
                {
                    return 1;
                }
                else
                {
                    return string.CompareOrdinal(pathValue, obj.pathValue);
                }
            }

            public int CompareTo(object obj)
            {
                return CompareTo((ExportRequest)obj);
            }

            /// <summary>
            /// Same result as the generic overload. The comparer plays no part in ordering strings
            /// here.
            /// </summary>
            public int CompareTo(object obj, IComparer comp)
            {
                ExportRequest obj2 = (ExportRequest)obj;
                if (this == null)
                {
                    if (obj2 == null)
                    {
                        return 0;
                    }
                    else
                    {
                        return -1;
                    }
                }
                else if (obj2 == null)
                {
                    return 1;
                }
                else
                {
                    return string.CompareOrdinal(pathValue, obj2.pathValue);
                }
            }

            /// <summary>
            /// A null path hashes to 0, which gives -1640531527. Otherwise the result depends on
            /// string.GetHashCode, which .NET randomises per process, so these hashes must not be
            /// persisted or compared across runs. The comparer argument is unused.
            /// </summary>
            public int GetHashCode(IEqualityComparer comp)
            {
                if (this == null)
                {
                    return 0;
                }
                else
                {
                    int num = 0;
                    num = -1640531527 + ((pathValue?.GetHashCode() ?? 0) + ((num << 6) + (num >> 2)));
                    return num;
                }
            }

            public sealed override int GetHashCode()
            {
                return this.GetHashCode(LanguagePrimitives.GenericEqualityComparer);
            }

            /// <summary>
            /// Uses ordinal string.Equals, so paths differing only in case are unequal, and two
            /// null paths are equal.
            /// </summary>
            public bool Equals(ExportRequest obj, IEqualityComparer comp)
            {
                if (this == null)
                {
                    return obj == null;
                }
                else if (obj == null)
                {
                    return false;
                }
                else
                {
                    return string.Equals(pathValue, obj.pathValue);
                }
            }

            /// <summary>
            /// A null or foreign argument is unequal. A match is routed to the typed overload,
            /// which also ignores the comparer.
            /// </summary>
            public bool Equals(object obj, IEqualityComparer comp)
            {
                ExportRequest obj2 = this;
                if (obj is ExportRequest obj3)
                {
                    return obj2.Equals(obj3, comp);
                }
                return false;
            }

            public bool Equals(ExportRequest obj)
            {
                if (this == null)
                {
                    return obj == null;
                }
                else if (obj == null)
                {
                    return false;
                }
                else
                {
                    return string.Equals(pathValue, obj.pathValue);
                }
            }

            public sealed override bool Equals(object obj)
            {
                if (obj is ExportRequest obj2)
                {
                    return Equals(obj2);
                }
                return false;
            }
        }

        [Serializable]
        [CompilationMapping(SourceConstructFlags.RecordType)]
        public sealed partial class InfoResponse : IEquatable<InfoResponse>, IStructuralEquatable, IComparable<InfoResponse>, IComparable, IStructuralComparable
        {
            /// <summary>
            /// Backing field for the systemInfo property, record field 0. CompareTo dereferences
            /// it, so it is expected to be non-null.
            /// </summary>
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            internal readonly InfoTypes.SystemInfo systemInfo2;

            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            internal readonly string[] applicationTestsValue;

            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            internal readonly AppTestSuiteInfo[] applicationTestsInfoValue;

            /// <summary>
            /// Backing field for the testResults property, record field 3. It is named results
            /// rather than following the Value suffix used by the other fields.
            /// </summary>
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            internal readonly Result[] results;

            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            internal readonly Stress[] stressResultsValue;

            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            internal readonly BatteryTest[] batteryResultsValue;

            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            internal readonly NetworkTest[] networkResultsValue;

            /// <summary>
            /// Optional account details: email, user name, license, avatar and the two hash and
            /// user strings that follow are each absent as None.
            /// </summary>
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            internal readonly FSharpOption<string> emailValue;

            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            internal readonly FSharpOption<string> userNameValue;

            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            internal readonly FSharpOption<string> licenseValue;

            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            internal readonly FSharpOption<string> avatarValue;

            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            internal readonly FSharpOption<string> hyvorHashValue;

            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            internal readonly FSharpOption<string> hyvorUserValue;

            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            internal readonly FSharpOption<string> selectedTeamIdValue;

            /// <summary>
            /// An option around an array, so None (no team data) and Some of an empty array (no
            /// teams) are distinct values.
            /// </summary>
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            internal readonly FSharpOption<TeamSummary[]> teamsValue;

            /// <summary>
            /// A plain string rather than an option, unlike the account fields above it.
            /// </summary>
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            internal readonly string iidValue;

            /// <summary>
            /// Stores each argument as-is with no validation. Arrays are kept by reference, so
            /// later writes by the caller into those arrays show through this record.
            /// </summary>
            [DynamicDependency(DynamicallyAccessedMemberTypes.PublicFields | DynamicallyAccessedMemberTypes.NonPublicFields | DynamicallyAccessedMemberTypes.PublicProperties | DynamicallyAccessedMemberTypes.NonPublicProperties, typeof(InfoResponse))]
            public InfoResponse(InfoTypes.SystemInfo systemInfo, string[] applicationTests, AppTestSuiteInfo[] applicationTestsInfo, Result[] testResults, Stress[] stressResults, BatteryTest[] batteryResults, NetworkTest[] networkResults, FSharpOption<string> email, FSharpOption<string> userName, FSharpOption<string> license, FSharpOption<string> avatar, FSharpOption<string> hyvorHash, FSharpOption<string> hyvorUser, FSharpOption<string> selectedTeamId, FSharpOption<TeamSummary[]> teams, string iid)
            {
                this.systemInfo2 = systemInfo;
                this.applicationTestsValue = applicationTests;
                this.applicationTestsInfoValue = applicationTestsInfo;
                this.results = testResults;
                this.stressResultsValue = stressResults;
                this.batteryResultsValue = batteryResults;
                this.networkResultsValue = networkResults;
                this.emailValue = email;
                this.userNameValue = userName;
                this.licenseValue = license;
                this.avatarValue = avatar;
                this.hyvorHashValue = hyvorHash;
                this.hyvorUserValue = hyvorUser;
                this.selectedTeamIdValue = selectedTeamId;
                this.teamsValue = teams;
                this.iidValue = iid;
            }

            [CompilationMapping(SourceConstructFlags.Field, 0)]
            public InfoTypes.SystemInfo systemInfo
            {
                [DebuggerNonUserCode]
                get
                {
                    return systemInfo2;
                }
            }

            [CompilationMapping(SourceConstructFlags.Field, 1)]
            public string[] applicationTests
            {
                [DebuggerNonUserCode]
                get
                {
                    return applicationTestsValue;
                }
            }

            [CompilationMapping(SourceConstructFlags.Field, 2)]
            public AppTestSuiteInfo[] applicationTestsInfo
            {
                [DebuggerNonUserCode]
                get
                {
                    return applicationTestsInfoValue;
                }
            }

            /// <summary>
            /// Exposes the results field under the name testResults at record index 3.
            /// </summary>
            [CompilationMapping(SourceConstructFlags.Field, 3)]
            public Result[] testResults
            {
                [DebuggerNonUserCode]
                get
                {
                    return results;
                }
            }

            [CompilationMapping(SourceConstructFlags.Field, 4)]
            public Stress[] stressResults
            {
                [DebuggerNonUserCode]
                get
                {
                    return stressResultsValue;
                }
            }

            [CompilationMapping(SourceConstructFlags.Field, 5)]
            public BatteryTest[] batteryResults
            {
                [DebuggerNonUserCode]
                get
                {
                    return batteryResultsValue;
                }
            }

            [CompilationMapping(SourceConstructFlags.Field, 6)]
            public NetworkTest[] networkResults
            {
                [DebuggerNonUserCode]
                get
                {
                    return networkResultsValue;
                }
            }

            [CompilationMapping(SourceConstructFlags.Field, 7)]
            public FSharpOption<string> email
            {
                [DebuggerNonUserCode]
                get
                {
                    return emailValue;
                }
            }

            [CompilationMapping(SourceConstructFlags.Field, 8)]
            public FSharpOption<string> userName
            {
                [DebuggerNonUserCode]
                get
                {
                    return userNameValue;
                }
            }

            [CompilationMapping(SourceConstructFlags.Field, 9)]
            public FSharpOption<string> license
            {
                [DebuggerNonUserCode]
                get
                {
                    return licenseValue;
                }
            }

            [CompilationMapping(SourceConstructFlags.Field, 10)]
            public FSharpOption<string> avatar
            {
                [DebuggerNonUserCode]
                get
                {
                    return avatarValue;
                }
            }

            [CompilationMapping(SourceConstructFlags.Field, 11)]
            public FSharpOption<string> hyvorHash
            {
                [DebuggerNonUserCode]
                get
                {
                    return hyvorHashValue;
                }
            }

            [CompilationMapping(SourceConstructFlags.Field, 12)]
            public FSharpOption<string> hyvorUser
            {
                [DebuggerNonUserCode]
                get
                {
                    return hyvorUserValue;
                }
            }

            [CompilationMapping(SourceConstructFlags.Field, 13)]
            public FSharpOption<string> selectedTeamId
            {
                [DebuggerNonUserCode]
                get
                {
                    return selectedTeamIdValue;
                }
            }

            /// <summary>
            /// Read through the teamsValue field. The caller must check for None before using the
            /// array.
            /// </summary>
            [CompilationMapping(SourceConstructFlags.Field, 14)]
            public FSharpOption<TeamSummary[]> teams
            {
                [DebuggerNonUserCode]
                get
                {
                    return teamsValue;
                }
            }

            [CompilationMapping(SourceConstructFlags.Field, 15)]
            public string iid
            {
                [DebuggerNonUserCode]
                get
                {
                    return iidValue;
                }
            }

            /// <summary>
            /// Shares the StringTable format entry with the other records in this file.
            /// </summary>
            public override string ToString()
            {
                return ExtraTopLevelOperators.PrintFormatToString(new PrintfFormat<FSharpFunc<InfoResponse, string>, Unit, string, string, InfoResponse>(StringTable.LookupString(-1293266506))).Invoke(this);
            }

            /// <summary>
            /// Orders by systemInfo first, then by the applicationTests array, and then lets
            /// CompareInfoResponseTestLists decide when both tie. A null argument sorts after this
            /// instance, and a null this before any non-null argument.
            /// </summary>
            public int CompareTo(InfoResponse obj)
            {
                if (this == null)
                {
                    if (obj == null)
                    {
                        return 0;
                    }
                    else
                    {
                        return -1;
                    }
                }
                else if (obj == null)
                {
                    return 1;
                }
                else
                {
                    int num;
                    int num2;
                    // This overload has no comparer parameter, so
                    // LanguagePrimitives.GenericComparer is supplied for every nested comparison
                    // step.
                    IComparer comparer = LanguagePrimitives.GenericComparer;
                    InfoTypes.SystemInfo ownSystemInfo = this.systemInfo2;
                    InfoTypes.SystemInfo otherSystemInfo = obj.systemInfo2;
                    // Calls CompareTo on this record's systemInfo, so a null systemInfo here
                    // throws NullReferenceException instead of producing an ordering.
                    num = ownSystemInfo.CompareTo(otherSystemInfo, comparer);
                    if (num < 0)
                    {
                        return num;
                    }
                    else if (num > 0)
                    {
                        return num;
                    }
                    else
                    {
                        // The string arrays are compared with F# generic structural comparison
                        // rather than by reference, so two separate arrays with the same contents
                        // tie and the comparison moves on.
                        num2 = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic<string[]>(LanguagePrimitives.GenericComparer, this.applicationTestsValue, obj.applicationTestsValue);
                        if (num2 < 0)
                        {
                            return num2;
                        }
                        else if (num2 > 0)
                        {
                            return num2;
                        }
                        else
                        {
                            // Reached only when systemInfo and applicationTests both compare
                            // equal. The helper receives both records and produces the final
                            // result from the remaining fields.
                            return ServerTypes.CompareInfoResponseTestLists(this, obj, null);
                        }
                    }
                }
            }

            /// <summary>
            /// The cast throws InvalidCastException for a non-InfoResponse argument, while a null
            /// argument yields 1.
            /// </summary>
            public int CompareTo(object obj)
            {
                return CompareTo((InfoResponse)obj);
            }

            /// <summary>
            /// Same field order as the generic overload, but the caller's comparer is threaded
            /// through the systemInfo comparison, the array comparison and
            /// CompareInfoResponseTestListsWith.
            /// </summary>
            public int CompareTo(object obj, IComparer comp)
            {
                int num;
                int num2;
                InfoResponse obj2 = (InfoResponse)obj;
                if (this == null)
                {
                    if (obj2 == null)
                    {
                        return 0;
                    }
                    else
                    {
                        return -1;
                    }
                }
                else
                {
                    if (obj2 != null)
                    {
                        InfoTypes.SystemInfo ownSystemInfo = this.systemInfo2;
                        InfoTypes.SystemInfo otherSystemInfo = obj2.systemInfo2;
                        num = ownSystemInfo.CompareTo(otherSystemInfo, comp);
                        if (num < 0)
                        {
                            return num;
                        }
                        else if (num > 0)
                        {
                            return num;
                        }
                        else
                        {
                            num2 = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic<string[]>(comp, this.applicationTestsValue, obj2.applicationTestsValue);
                            if (num2 < 0)
                            {
                                return num2;
                            }
                            else if (num2 > 0)
                            {
                                return num2;
                            }
                            else
                            {
                                return ServerTypes.CompareInfoResponseTestListsWith(comp, this, obj2, null);
                            }
                        }
                    }

                    // Reached only when this instance is non-null and the argument is null, so a
                    // null argument always sorts before this instance.
                    return 1;
                }
            }
        }
    }
}
