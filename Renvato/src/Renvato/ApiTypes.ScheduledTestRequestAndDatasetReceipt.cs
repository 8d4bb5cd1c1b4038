/*
 * Defines API record types: the last field accessors and the ordering, hashing and equality of a
 * crash report, a request that schedules a test from a type, string arguments and a cron string, a
 * receipt reporting a dataset's status, row count and snapshot flag, and the opening fields of a
 * device sensor reading. The records with a shown constructor store each argument unchanged in an
 * internal backing field, and each record exposes its fields through get-only properties tagged
 * with their position in the record. The request and receipt compare and test equality field by
 * field in declaration order and stop at the first field that differs. Their hashes fold the same
 * fields in reverse order. The crash report compares on two sort keys and hands the remaining work
 * to helper methods on ApiTypes. Each ToString shown formats through a printf format string
 * fetched with ResourceDecoder.LookupString.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Diagnostics;
using System.Diagnostics.CodeAnalysis;
using System.Runtime.CompilerServices;
using Microsoft.FSharp.Collections;
using Microsoft.FSharp.Core;

namespace Renvato
{
    public static partial class ApiTypes
    {
        public sealed partial class CrashReport : IEquatable<CrashReport>, IStructuralEquatable, IComparable<CrashReport>, IComparable, IStructuralComparable
        {
            /// <summary>
            /// The number in CompilationMapping is the field's position in the crash report record,
            /// and F# reflection uses it to order fields. Positions 27 to 37 follow on from the
            /// record's earlier fields, so renumbering one changes the field order that
            /// reflection-based code sees.
            /// </summary>
            [CompilationMapping(SourceConstructFlags.Field, 27)]
            public string decodeStatus
            {
                // DebuggerNonUserCode makes the debugger step over this getter and the same
                // attribute on every getter below; each one only returns its backing value.
                [DebuggerNonUserCode]
                get
                {
                    return DecodeStatusValue;
                }
            }

            /// <summary>
            /// The @ escapes the identifier so that the property is named exactly managed.
            /// </summary>
            [CompilationMapping(SourceConstructFlags.Field, 28)]
            public bool @managed
            {
                [DebuggerNonUserCode]
                get
                {
                    return ManagedValue;
                }
            }

            [CompilationMapping(SourceConstructFlags.Field, 29)]
            public string osBuild
            {
                [DebuggerNonUserCode]
                get
                {
                    return OsBuildValue;
                }
            }

            /// <summary>
            /// Uptime is a long, so it can hold values beyond the int range.
            /// </summary>
            [CompilationMapping(SourceConstructFlags.Field, 30)]
            public long uptimeSeconds
            {
                [DebuggerNonUserCode]
                get
                {
                    return UptimeSecondsValue;
                }
            }

            [CompilationMapping(SourceConstructFlags.Field, 31)]
            public string dumpType
            {
                [DebuggerNonUserCode]
                get
                {
                    return DumpTypeValue;
                }
            }

            [CompilationMapping(SourceConstructFlags.Field, 32)]
            public string xml
            {
                [DebuggerNonUserCode]
                get
                {
                    return XmlValue;
                }
            }

            [CompilationMapping(SourceConstructFlags.Field, 33)]
            public string matchedDriverHash
            {
                [DebuggerNonUserCode]
                get
                {
                    return MatchedDriverHashValue;
                }
            }

            [CompilationMapping(SourceConstructFlags.Field, 34)]
            public string hostedService
            {
                [DebuggerNonUserCode]
                get
                {
                    return HostedServiceValue;
                }
            }

            [CompilationMapping(SourceConstructFlags.Field, 35)]
            public string hostedServiceDisplayName
            {
                [DebuggerNonUserCode]
                get
                {
                    return HostedServiceDisplayNameValue;
                }
            }

            [CompilationMapping(SourceConstructFlags.Field, 36)]
            public string packageFullName
            {
                [DebuggerNonUserCode]
                get
                {
                    return PackageFullNameValue;
                }
            }

            [CompilationMapping(SourceConstructFlags.Field, 37)]
            public string packageRelativeAppId
            {
                [DebuggerNonUserCode]
                get
                {
                    return PackageRelativeAppIdValue;
                }
            }

            public override string ToString()
            {
                // Formats the record with a printf format string looked up by a fixed key; the
                // other two records in this file use the same key.
                return ExtraTopLevelOperators.PrintFormatToString(new PrintfFormat<FSharpFunc<CrashReport, string>, Unit, string, string, CrashReport>(ResourceDecoder.LookupString(-1293266506))).Invoke(this);
            }
            /// <summary>
            /// Orders crash reports. A report equals itself, comes after null, and otherwise takes
            /// its result from ApiTypes.CompareReports.
            /// </summary>
            public int CompareTo(CrashReport obj)
            {
                // A reference check comes first, so comparing an instance with itself returns 0
                // without calling the helper.
                if (this == obj)
                {
                    return 0;
                }
                // Null sorts first: any non-null report compared with null gives 1.
                if (obj == null)
                {
                    return 1;
                }
                return ApiTypes.CompareReports(this, obj, null);
            }

            /// <summary>
            /// The cast throws InvalidCastException for an object that is not a CrashReport; a null
            /// argument casts to a null report and so returns 1.
            /// </summary>
            public int CompareTo(object obj)
            {
                return CompareTo((CrashReport)obj);
            }

            /// <summary>
            /// Structural ordering. It is a separate path from the typed CompareTo: it compares the
            /// two sort keys itself and then calls a different helper. A change to the ordering
            /// rules has to be made in both methods.
            /// </summary>
            public int CompareTo(object obj, IComparer comp)
            {
                // The cast runs before the reference check, so an argument of the wrong type
                // throws even in cases where the method would otherwise return early.
                CrashReport obj2 = (CrashReport)obj;
                if (this == obj)
                {
                    return 0;
                }
                if (obj2 == null)
                {
                    return 1;
                }
                // Ordinal comparison compares raw character codes and ignores culture. A null key
                // sorts before any non-null key.
                int num = string.CompareOrdinal(SortKeyPrimary, obj2.SortKeyPrimary);
                // The raw CompareOrdinal value is returned as it is, not reduced to -1 or 1, so
                // callers must test only its sign.
                if (num < 0)
                {
                    return num;
                }
                if (num > 0)
                {
                    return num;
                }
                // The secondary key breaks ties only when the primary keys are equal.
                int num2 = string.CompareOrdinal(SortKeySecondary, obj2.SortKeySecondary);
                if (num2 < 0)
                {
                    return num2;
                }
                if (num2 > 0)
                {
                    return num2;
                }
                // This step is reached only when both sort keys tie. The comparer passed in goes
                // to CompareTimestampKeys, so nested values are ordered by the caller's comparer.
                return ApiTypes.CompareTimestampKeys(comp, this, obj2, null);
            }

            /// <summary>
            /// Structural hash, computed entirely by ApiTypes.ComputeReportHash with the given
            /// comparer.
            /// </summary>
            public int GetHashCode(IEqualityComparer comp)
            {
                if (this == null)
                {
                    return 0;
                }

                return ApiTypes.ComputeReportHash(comp, this, null);
            }
            /// <summary>
            /// The default hash goes through the structural path with F#'s generic equality
            /// comparer. Dictionary and HashSet keys therefore hash the same way as structural
            /// hashing.
            /// </summary>
            public sealed override int GetHashCode()
            {
                return GetHashCode(LanguagePrimitives.GenericEqualityComparer);
            }

            /// <summary>
            /// Comparer-aware equality. It first tests the two sort keys, which is cheap, and calls
            /// AreSourceFieldsEqual only when both match.
            /// </summary>
            public bool Equals(CrashReport obj, IEqualityComparer comp)
            {
                if (this == null)
                {
                    return obj == null;
                }

                if (obj == null)
                {
                    return false;
                }
                // Static string.Equals treats two null keys as equal and compares the characters
                // ordinally.
                if (string.Equals(SortKeyPrimary, obj.SortKeyPrimary))
                {
                    if (string.Equals(SortKeySecondary, obj.SortKeySecondary))
                    {
                        return ApiTypes.AreSourceFieldsEqual(this, obj, comp, null);
                    }
                    return false;
                }
                return false;
            }

            public bool Equals(object obj, IEqualityComparer comp)
            {
                CrashReport obj2 = this;
                if (obj is CrashReport other)
                {
                    return obj2.Equals(other, comp);
                }
                return false;
            }

            /// <summary>
            /// IEquatable equality. Unlike the comparer overload, it checks only the primary key
            /// before handing off to AreReportsEqual, and that helper takes no comparer.
            /// </summary>
            public bool Equals(CrashReport obj)
            {
                if (this == null)
                {
                    return obj == null;
                }

                if (obj == null)
                {
                    return false;
                }
                if (string.Equals(SortKeyPrimary, obj.SortKeyPrimary))
                {
                    return ApiTypes.AreReportsEqual(this, obj, null);
                }
                return false;
            }
            /// <summary>
            /// Returns false for null and for any object that is not a CrashReport; otherwise uses
            /// the typed Equals.
            /// </summary>
            public sealed override bool Equals(object obj)
            {
                if (obj is CrashReport other)
                {
                    return Equals(other);
                }
                return false;
            }
        }
        /// <summary>
        /// Request to create a scheduled test. It carries a test type, named string arguments and a
        /// cron string, and it is ordered, hashed and compared on exactly those three fields.
        /// </summary>
        [Serializable]
        [CompilationMapping(SourceConstructFlags.RecordType)]
        public sealed class CreateScheduledTestRequest : IEquatable<CreateScheduledTestRequest>, IStructuralEquatable, IComparable<CreateScheduledTestRequest>, IComparable, IStructuralComparable
        {
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            internal string TestTypeValue;

            /// <summary>
            /// An F# map, so comparing and hashing it use its key/value entries, not its reference.
            /// </summary>
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            internal FSharpMap<string, string> ArgsValue;

            /// <summary>
            /// The cron expression is kept as a plain string; nothing here parses or checks it.
            /// </summary>
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            internal string CronValue;

            /// <summary>
            /// DynamicDependency tells the trimmer to keep all fields and properties of this type,
            /// so reflection over the record still finds them. The constructor accepts null for any
            /// argument and stores it unchanged.
            /// </summary>
            [DynamicDependency(DynamicallyAccessedMemberTypes.PublicFields | DynamicallyAccessedMemberTypes.NonPublicFields | DynamicallyAccessedMemberTypes.PublicProperties | DynamicallyAccessedMemberTypes.NonPublicProperties, typeof(CreateScheduledTestRequest))]
            public CreateScheduledTestRequest(string testType, FSharpMap<string, string> args, string cron)
            {
                TestTypeValue = testType;
                ArgsValue = args;
                CronValue = cron;
            }

            /// <summary>
            /// Position 0 in the record; args and cron are positions 1 and 2.
            /// </summary>
            [CompilationMapping(SourceConstructFlags.Field, 0)]
            public string testType
            {
                [DebuggerNonUserCode]
                get
                {
                    return TestTypeValue;
                }
            }

            [CompilationMapping(SourceConstructFlags.Field, 1)]
            public FSharpMap<string, string> args
            {
                [DebuggerNonUserCode]
                get
                {
                    return ArgsValue;
                }
            }

            [CompilationMapping(SourceConstructFlags.Field, 2)]
            public string cron
            {
                [DebuggerNonUserCode]
                get
                {
                    return CronValue;
                }
            }

            public override string ToString()
            {
                return ExtraTopLevelOperators.PrintFormatToString(new PrintfFormat<FSharpFunc<CreateScheduledTestRequest, string>, Unit, string, string, CreateScheduledTestRequest>(ResourceDecoder.LookupString(-1293266506))).Invoke(this);
            }
            /// <summary>
            /// Orders by test type, then args, then cron. For example, two requests with the same
            /// test type and args but cron strings "0 1" and "0 2" are ordered by the cron string
            /// alone.
            /// </summary>
            public int CompareTo(CreateScheduledTestRequest obj)
            {
                if (this == obj)
                {
                    return 0;
                }
                if (obj == null)
                {
                    return 1;
                }
                int num = string.CompareOrdinal(TestTypeValue, obj.TestTypeValue);
                if (num < 0)
                {
                    return num;
                }
                if (num > 0)
                {
                    return num;
                }
                // The maps are compared with F#'s generic comparer, which looks at their entries
                // rather than their references.
                int num2 = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(LanguagePrimitives.GenericComparer, ArgsValue, obj.ArgsValue);
                if (num2 < 0)
                {
                    return num2;
                }
                if (num2 > 0)
                {
                    return num2;
                }
                // Cron is the last tie-breaker, so its ordinal result is returned as it is.
                return string.CompareOrdinal(CronValue, obj.CronValue);
            }

            public int CompareTo(object obj)
            {
                return CompareTo((CreateScheduledTestRequest)obj);
            }

            /// <summary>
            /// Same order as the typed CompareTo, except that the caller's comparer, not the
            /// generic one, is used for the args map.
            /// </summary>
            public int CompareTo(object obj, IComparer comp)
            {
                CreateScheduledTestRequest obj2 = (CreateScheduledTestRequest)obj;
                if (this == obj)
                {
                    return 0;
                }
                if (obj2 == null)
                {
                    return 1;
                }
                int num = string.CompareOrdinal(TestTypeValue, obj2.TestTypeValue);
                if (num < 0)
                {
                    return num;
                }
                if (num > 0)
                {
                    return num;
                }
                int num2 = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(comp, ArgsValue, obj2.ArgsValue);
                if (num2 < 0)
                {
                    return num2;
                }
                if (num2 > 0)
                {
                    return num2;
                }
                return string.CompareOrdinal(CronValue, obj2.CronValue);
            }

            /// <summary>
            /// Folds the fields into one hash in reverse declaration order, cron first and test
            /// type last. At each step the running value is shifted left by 6 and right by 2, the
            /// field's hash is added, and the same constant is added. A null string adds 0.
            /// </summary>
            public int GetHashCode(IEqualityComparer comp)
            {
                if (this == null)
                {
                    return 0;
                }
                int num = 0;
                // Worked example: the running value starts at 0, so when cron is null this line
                // yields -1640531527 + (0 + 0 + 0) = -1640531527.
                num = -1640531527 + (((CronValue != null) ? CronValue.GetHashCode() : 0) + ((num << 6) + (num >> 2)));
                // The args map is hashed through the given comparer, so maps with equal entries
                // give equal hashes.
                num = -1640531527 + (LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic(comp, ArgsValue) + ((num << 6) + (num >> 2)));
                return -1640531527 + (((TestTypeValue != null) ? TestTypeValue.GetHashCode() : 0) + ((num << 6) + (num >> 2)));
            }
            /// <summary>
            /// Uses F#'s generic equality comparer, so the default hash agrees with the structural
            /// hash.
            /// </summary>
            public sealed override int GetHashCode()
            {
                return GetHashCode(LanguagePrimitives.GenericEqualityComparer);
            }

            /// <summary>
            /// All three fields must match. The args map is compared with the caller's comparer and
            /// the strings ordinally.
            /// </summary>
            public bool Equals(CreateScheduledTestRequest obj, IEqualityComparer comp)
            {
                if (this == null)
                {
                    return obj == null;
                }

                if (obj == null)
                {
                    return false;
                }
                if (string.Equals(TestTypeValue, obj.TestTypeValue))
                {
                    if (LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic(comp, ArgsValue, obj.ArgsValue))
                    {
                        return string.Equals(CronValue, obj.CronValue);
                    }
                    return false;
                }
                return false;
            }

            public bool Equals(object obj, IEqualityComparer comp)
            {
                CreateScheduledTestRequest obj2 = this;
                if (obj is CreateScheduledTestRequest other)
                {
                    return obj2.Equals(other, comp);
                }
                return false;
            }

            /// <summary>
            /// Same checks as the comparer overload, but args go through F#'s equivalence-relation
            /// equality instead of a supplied comparer.
            /// </summary>
            public bool Equals(CreateScheduledTestRequest obj)
            {
                if (this == null)
                {
                    return obj == null;
                }

                if (obj == null)
                {
                    return false;
                }
                if (string.Equals(TestTypeValue, obj.TestTypeValue))
                {
                    if (LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic(ArgsValue, obj.ArgsValue))
                    {
                        return string.Equals(CronValue, obj.CronValue);
                    }
                    return false;
                }
                return false;
            }
            public sealed override bool Equals(object obj)
            {
                if (obj is CreateScheduledTestRequest other)
                {
                    return Equals(other);
                }
                return false;
            }
        }
        /// <summary>
        /// Receipt for a finished dataset run: the dataset name, a status string, a row count and a
        /// snapshot-complete flag. Ordering, hashing and equality all use these four fields in this
        /// order.
        /// </summary>
        [Serializable]
        [CompilationMapping(SourceConstructFlags.RecordType)]
        public sealed class DatasetCompletionReceipt : IEquatable<DatasetCompletionReceipt>, IStructuralEquatable, IComparable<DatasetCompletionReceipt>, IComparable, IStructuralComparable
        {
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            internal string DatasetValue;

            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            internal string StatusValue;

            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            internal int RowCountValue;

            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            internal bool SnapshotCompleteValue;

            /// <summary>
            /// The constructor stores the values without checks, so a negative row count or a null
            /// name or status is kept as given.
            /// </summary>
            [DynamicDependency(DynamicallyAccessedMemberTypes.PublicFields | DynamicallyAccessedMemberTypes.NonPublicFields | DynamicallyAccessedMemberTypes.PublicProperties | DynamicallyAccessedMemberTypes.NonPublicProperties, typeof(DatasetCompletionReceipt))]
            public DatasetCompletionReceipt(string dataset, string status, int row_count, bool snapshot_complete)
            {
                DatasetValue = dataset;
                StatusValue = status;
                RowCountValue = row_count;
                SnapshotCompleteValue = snapshot_complete;
            }

            [CompilationMapping(SourceConstructFlags.Field, 0)]
            public string dataset
            {
                [DebuggerNonUserCode]
                get
                {
                    return DatasetValue;
                }
            }

            [CompilationMapping(SourceConstructFlags.Field, 1)]
            public string status
            {
                [DebuggerNonUserCode]
                get
                {
                    return StatusValue;
                }
            }

            [CompilationMapping(SourceConstructFlags.Field, 2)]
            public int row_count
            {
                [DebuggerNonUserCode]
                get
                {
                    return RowCountValue;
                }
            }

            [CompilationMapping(SourceConstructFlags.Field, 3)]
            public bool snapshot_complete
            {
                [DebuggerNonUserCode]
                get
                {
                    return SnapshotCompleteValue;
                }
            }

            public override string ToString()
            {
                return ExtraTopLevelOperators.PrintFormatToString(new PrintfFormat<FSharpFunc<DatasetCompletionReceipt, string>, Unit, string, string, DatasetCompletionReceipt>(ResourceDecoder.LookupString(-1293266506))).Invoke(this);
            }
            /// <summary>
            /// Orders by dataset, then status, then row count, then the snapshot flag. For example,
            /// receipts that differ only in row count, 3 against 7, give RowCountValue.CompareTo =
            /// -1.
            /// </summary>
            public int CompareTo(DatasetCompletionReceipt obj)
            {
                if (this == obj)
                {
                    return 0;
                }
                if (obj == null)
                {
                    return 1;
                }
                // A different dataset name settles the order at once, whatever the other fields
                // hold.
                int num = string.CompareOrdinal(DatasetValue, obj.DatasetValue);
                if (num < 0)
                {
                    return num;
                }
                if (num > 0)
                {
                    return num;
                }
                int num2 = string.CompareOrdinal(StatusValue, obj.StatusValue);
                if (num2 < 0)
                {
                    return num2;
                }
                if (num2 > 0)
                {
                    return num2;
                }
                // Int32.CompareTo gives the sign of the difference and cannot overflow the way
                // subtracting the counts could.
                int num3 = RowCountValue.CompareTo(obj.RowCountValue);
                if (num3 < 0)
                {
                    return num3;
                }
                if (num3 > 0)
                {
                    return num3;
                }
                // F# compares booleans with false before true, so an incomplete snapshot sorts
                // first when every other field ties.
                return Operators.Compare(SnapshotCompleteValue, obj.SnapshotCompleteValue);
            }

            public int CompareTo(object obj)
            {
                return CompareTo((DatasetCompletionReceipt)obj);
            }

            /// <summary>
            /// The comparer argument is never used; the result is always the same as the typed
            /// CompareTo.
            /// </summary>
            public int CompareTo(object obj, IComparer comp)
            {
                DatasetCompletionReceipt obj2 = (DatasetCompletionReceipt)obj;
                if (this == obj)
                {
                    return 0;
                }
                if (obj2 == null)
                {
                    return 1;
                }
                int num = string.CompareOrdinal(DatasetValue, obj2.DatasetValue);
                if (num < 0)
                {
                    return num;
                }
                if (num > 0)
                {
                    return num;
                }
                int num2 = string.CompareOrdinal(StatusValue, obj2.StatusValue);
                if (num2 < 0)
                {
                    return num2;
                }
                if (num2 > 0)
                {
                    return num2;
                }
                int num3 = RowCountValue.CompareTo(obj2.RowCountValue);
                if (num3 < 0)
                {
                    return num3;
                }
                if (num3 > 0)
                {
                    return num3;
                }
                bool num5 = SnapshotCompleteValue;
                bool other = obj2.SnapshotCompleteValue;
                return Operators.Compare(num5, other);
            }

            /// <summary>
            /// Folds the fields in reverse order: snapshot flag, row count, status, then dataset.
            /// It uses the same shift-and-add step and constant as the request's hash.
            /// </summary>
            public int GetHashCode(IEqualityComparer comp)
            {
                if (this == null)
                {
                    return 0;
                }
                int num = 0;
                // Worked example: when the snapshot flag is true, the running value goes from 0 to
                // -1640531527 + (1 + 0 + 0) = -1640531526.
                num = -1640531527 + ((SnapshotCompleteValue ? 1 : 0) + ((num << 6) + (num >> 2)));
                // The row count is added as its raw int value, not as a separately computed hash.
                num = -1640531527 + (RowCountValue + ((num << 6) + (num >> 2)));
                num = -1640531527 + (((StatusValue != null) ? StatusValue.GetHashCode() : 0) + ((num << 6) + (num >> 2)));
                return -1640531527 + (((DatasetValue != null) ? DatasetValue.GetHashCode() : 0) + ((num << 6) + (num >> 2)));
            }
            public sealed override int GetHashCode()
            {
                return GetHashCode(LanguagePrimitives.GenericEqualityComparer);
            }

            /// <summary>
            /// The comparer is ignored, because every field is a string, int or bool compared
            /// exactly; the result matches the typed Equals.
            /// </summary>
            public bool Equals(DatasetCompletionReceipt obj, IEqualityComparer comp)
            {
                if (this == null)
                {
                    return obj == null;
                }

                if (obj == null)
                {
                    return false;
                }
                if (string.Equals(DatasetValue, obj.DatasetValue))
                {
                    if (string.Equals(StatusValue, obj.StatusValue))
                    {
                        if (RowCountValue == obj.RowCountValue)
                        {
                            return SnapshotCompleteValue == obj.SnapshotCompleteValue;
                        }
                        return false;
                    }
                    return false;
                }
                return false;
            }

            public bool Equals(object obj, IEqualityComparer comp)
            {
                DatasetCompletionReceipt obj2 = this;
                if (obj is DatasetCompletionReceipt other)
                {
                    return obj2.Equals(other, comp);
                }
                return false;
            }

            /// <summary>
            /// Two receipts are equal only when all four fields match. Strings are compared
            /// ordinally, and two nulls count as equal.
            /// </summary>
            public bool Equals(DatasetCompletionReceipt obj)
            {
                if (this == null)
                {
                    return obj == null;
                }

                if (obj == null)
                {
                    return false;
                }
                if (string.Equals(DatasetValue, obj.DatasetValue))
                {
                    if (string.Equals(StatusValue, obj.StatusValue))
                    {
                        if (RowCountValue == obj.RowCountValue)
                        {
                            return SnapshotCompleteValue == obj.SnapshotCompleteValue;
                        }
                        return false;
                    }
                    return false;
                }
                return false;
            }
            /// <summary>
            /// Returns false for null and for objects that are not receipts.
            /// </summary>
            public sealed override bool Equals(object obj)
            {
                if (obj is DatasetCompletionReceipt other)
                {
                    return Equals(other);
                }
                return false;
            }
        }
        [Serializable]
        [CompilationMapping(SourceConstructFlags.RecordType)]
        public sealed partial class DeviceSensorReading : IEquatable<DeviceSensorReading>, IStructuralEquatable, IComparable<DeviceSensorReading>, IComparable, IStructuralComparable
        {
            /// <summary>
            /// The capture time is stored as a string and is not parsed here.
            /// </summary>
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            internal string CapturedAtValue;

            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            internal string DeviceClassValue;

            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            internal string DeviceIdValue;

            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            internal string DeviceLabelValue;

            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            internal string SensorTypeValue;

            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            internal string ChannelValue;

            /// <summary>
            /// Filled from the constructor parameter named value.
            /// </summary>
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            internal double ReadingValue;

            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            internal string UnitValue;

            /// <summary>
            /// Optional lower bound. F# represents None as null, so code reading it must check for
            /// None before using Value.
            /// </summary>
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            internal FSharpOption<double> MinValueOption;

            /// <summary>
            /// Optional upper bound, held the same way as the lower bound.
            /// </summary>
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            internal FSharpOption<double> MaxValueOption;

            /// <summary>
            /// Stores all ten arguments unchanged, with no range check between the reading and the
            /// optional bounds. DynamicDependency keeps the fields and properties through trimming.
            /// </summary>
            [DynamicDependency(DynamicallyAccessedMemberTypes.PublicFields | DynamicallyAccessedMemberTypes.NonPublicFields | DynamicallyAccessedMemberTypes.PublicProperties | DynamicallyAccessedMemberTypes.NonPublicProperties, typeof(DeviceSensorReading))]
            public DeviceSensorReading(string captured_at, string device_class, string device_id, string device_label, string sensor_type, string channel, double value, string unit, FSharpOption<double> min_value, FSharpOption<double> max_value)
            {
                CapturedAtValue = captured_at;
                DeviceClassValue = device_class;
                DeviceIdValue = device_id;
                DeviceLabelValue = device_label;
                SensorTypeValue = sensor_type;
                ChannelValue = channel;
                ReadingValue = value;
                UnitValue = unit;
                MinValueOption = min_value;
                MaxValueOption = max_value;
            }

            /// <summary>
            /// Position 0 in the sensor reading record; device_class and device_id follow at
            /// positions 1 and 2.
            /// </summary>
            [CompilationMapping(SourceConstructFlags.Field, 0)]
            public string captured_at
            {
                [DebuggerNonUserCode]
                get
                {
                    return CapturedAtValue;
                }
            }

            [CompilationMapping(SourceConstructFlags.Field, 1)]
            public string device_class
            {
                [DebuggerNonUserCode]
                get
                {
                    return DeviceClassValue;
                }
            }

            [CompilationMapping(SourceConstructFlags.Field, 2)]
            public string device_id
            {
                [DebuggerNonUserCode]
                get
                {
                    return DeviceIdValue;
                }
            }
        }
    }
}
