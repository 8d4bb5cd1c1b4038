using Microsoft.FSharp.Core;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Diagnostics;
using System.Runtime;
using System.Diagnostics.CodeAnalysis;
using static Microsoft.FSharp.Core.LanguagePrimitives;

namespace Renvato
{
    [CompilationMapping(SourceConstructFlags.Module)]
    public static partial class ApiTypes
    {
        /// <summary>
        /// Immutable record: both values are set once in the constructor and exposed only through
        /// getters, so instances can be shared and used as keys after creation.
        /// </summary>
        [CompilationMapping(SourceConstructFlags.RecordType)]
        [Serializable]
        public sealed class LoginRequest : IEquatable<ApiTypes.LoginRequest>, IComparable<ApiTypes.LoginRequest>, IComparable, IStructuralEquatable, IStructuralComparable
        {
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            internal string jwtValue;

            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            internal string refreshTokenValue;

            /// <summary>
            /// The dynamic-dependency attribute keeps every field and property of this type when
            /// trimming, since reflection-based formatting and serialization read them by name.
            /// </summary>
            [DynamicDependency(DynamicallyAccessedMemberTypes.PublicFields | DynamicallyAccessedMemberTypes.NonPublicFields | DynamicallyAccessedMemberTypes.PublicProperties | DynamicallyAccessedMemberTypes.NonPublicProperties, typeof(ApiTypes.LoginRequest))]
            public LoginRequest(string jwt, string refreshToken)
            {
                this.jwtValue = jwt;
                this.refreshTokenValue = refreshToken;
            }

            [CompilationMapping(SourceConstructFlags.Field, 0)]
            public string jwt
            {
                [DebuggerNonUserCode]
                get
                {
                    return this.jwtValue;
                }
            }

            [CompilationMapping(SourceConstructFlags.Field, 1)]
            public string refreshToken
            {
                [DebuggerNonUserCode]
                get
                {
                    return this.refreshTokenValue;
                }
            }

            public override string ToString()
            {
                // Text output goes through the F# printf machinery using a format string fetched
                // from the string table; the same format key is shared by all four record types.
                return ExtraTopLevelOperators.PrintFormatToString(
                    new PrintfFormat<FSharpFunc<ApiTypes.LoginRequest, string>, Unit, string, string, ApiTypes.LoginRequest>(StringTable.abb(-1636193175))).Invoke(this);
            }

            public int CompareTo(ApiTypes.LoginRequest obj)
            {
                // The null branches mirror the structural comparison contract: two nulls compare
                // equal and null sorts before any instance.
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
                    // Ordering is ordinal on jwt first, then ordinal on refreshToken; culture
                    // never affects the result. The raw difference from CompareOrdinal is
                    // returned, so callers should test only the sign.
                    int num = string.CompareOrdinal(this.jwtValue, obj.jwtValue);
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
                        return string.CompareOrdinal(this.refreshTokenValue, obj.refreshTokenValue);
                    }
                }
            }

            public int CompareTo(object obj)
            {
                // The cast throws InvalidCastException for an object of another type, and a null
                // argument reaches the typed overload as null, which sorts after this instance.
                return this.CompareTo((ApiTypes.LoginRequest)obj);
            }

            public int CompareTo(object obj, IComparer comp)
            {
                // The IComparer argument is not used here; string fields are always compared
                // ordinally, so this agrees with the one-argument CompareTo.
                ApiTypes.LoginRequest b = (ApiTypes.LoginRequest)obj;
                if (this == null)
                {
                    if (b == null)
                    {
                        return 0;
                    }
                    else
                    {
                        return -1;
                    }
                }
                else if (b == null)
                {
                    return 1;
                }
                else
                {
                    int num = string.CompareOrdinal(this.jwtValue, b.jwtValue);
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
                        return string.CompareOrdinal(this.refreshTokenValue, b.refreshTokenValue);
                    }
                }
            }

            public int GetHashCode(IEqualityComparer comp)
            {
                // The comparer argument is never consulted for the string fields;
                // string.GetHashCode is used directly, so it stays consistent with the ordinal
                // string.Equals used by Equals.
                if (this != null)
                {
                    // Fields are folded in reverse declaration order, refreshToken first and jwt
                    // last, so reordering these two lines changes every hash value even though
                    // equality is unaffected.
                    int num = 0;
                    // Hash mixing follows the boost hash_combine pattern: -1640531527 is the
                    // 32-bit golden-ratio constant 0x9E3779B9 read as a signed int, and each step
                    // adds the field hash plus (num << 6) + (num >> 2) of the running value.
                    // Arithmetic wraps silently on overflow, which is expected here.
                    num = -1640531527 + (((this.refreshTokenValue != null) ? this.refreshTokenValue.GetHashCode() : 0) + ((num << 6) + (num >> 2)));
                    // With num starting at 0, the first step reduces to -1640531527 +
                    // hash(refreshToken); a null string contributes 0 instead of throwing.
                    return -1640531527 + (((this.jwtValue != null) ? this.jwtValue.GetHashCode() : 0) + ((num << 6) + (num >> 2)));
                }
                else
                {
                    return 0;
                }
            }

            /// <summary>
            /// Hashing with the default generic comparer keeps GetHashCode consistent with
            /// Equals(object), so these records work as dictionary and set keys.
            /// </summary>
            public override int GetHashCode() =>
                this.GetHashCode(LanguagePrimitives.GenericEqualityComparer);

            public bool Equals(ApiTypes.LoginRequest obj, IEqualityComparer comp)
            {
                if (this != null)
                {
                    if (obj != null)
                    {
                        // Both fields must match exactly with ordinal, case-sensitive comparison;
                        // a null token equals only another null token.
                        if (string.Equals(this.jwtValue, obj.jwtValue))
                        {
                            return string.Equals(this.refreshTokenValue, obj.refreshTokenValue);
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
                    return obj == null;
                }
            }

            public bool Equals(object obj, IEqualityComparer comp)
            {
                // Any object that is not a LoginRequest, including null, is unequal rather than an
                // error, unlike CompareTo which throws on a wrong type.
                ApiTypes.LoginRequest a = obj as ApiTypes.LoginRequest;
                if (a != null)
                {
                    return this.Equals(a, comp);
                }
                else
                {
                    return false;
                }
            }

            public bool Equals(ApiTypes.LoginRequest obj)
            {
                if (this != null)
                {
                    if (obj != null)
                    {
                        if (string.Equals(this.jwtValue, obj.jwtValue))
                        {
                            return string.Equals(this.refreshTokenValue, obj.refreshTokenValue);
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
                    return obj == null;
                }
            }

            public override bool Equals(object obj)
            {
                ApiTypes.LoginRequest a = obj as ApiTypes.LoginRequest;
                if (a != null)
                {
                    return this.Equals(a);
                }
                else
                {
                    return false;
                }
            }
        }

        [CompilationMapping(SourceConstructFlags.RecordType)]
        [Serializable]
        public sealed class NotesRequest : IEquatable<ApiTypes.NotesRequest>, IComparable<ApiTypes.NotesRequest>, IComparable, IStructuralEquatable, IStructuralComparable
        {
            /// <summary>
            /// A missing name or note is represented by None rather than a null string, so
            /// comparisons and hashing treat absence as a distinct value.
            /// </summary>
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            internal FSharpOption<string> nameValue;

            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            internal FSharpOption<string> notesValue;

            [DynamicDependency(DynamicallyAccessedMemberTypes.PublicFields | DynamicallyAccessedMemberTypes.NonPublicFields | DynamicallyAccessedMemberTypes.PublicProperties | DynamicallyAccessedMemberTypes.NonPublicProperties, typeof(ApiTypes.NotesRequest))]
            public NotesRequest(FSharpOption<string> name, FSharpOption<string> notes)
            {
                this.nameValue = name;
                this.notesValue = notes;
            }

            [CompilationMapping(SourceConstructFlags.Field, 0)]
            public FSharpOption<string> name
            {
                [DebuggerNonUserCode]
                get
                {
                    return this.nameValue;
                }
            }

            [CompilationMapping(SourceConstructFlags.Field, 1)]
            public FSharpOption<string> notes
            {
                [DebuggerNonUserCode]
                get
                {
                    return this.notesValue;
                }
            }

            public override string ToString()
            {
                return ExtraTopLevelOperators.PrintFormatToString(
                    new PrintfFormat<FSharpFunc<ApiTypes.NotesRequest, string>, Unit, string, string, ApiTypes.NotesRequest>(StringTable.abb(-1636193175))).Invoke(this);
            }

            public int CompareTo(ApiTypes.NotesRequest obj)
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
                    // Options compare by F# generic comparison, so None sorts before any Some, and
                    // Some values are ordered by their string contents.
                    int num = HashCompare.GenericComparisonWithComparerIntrinsic<FSharpOption<string>>(
                        LanguagePrimitives.GenericComparer, this.nameValue, obj.nameValue);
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
                        return HashCompare.GenericComparisonWithComparerIntrinsic<FSharpOption<string>>(
                            Microsoft.FSharp.Core.LanguagePrimitives.GenericComparer, this.notesValue, obj.notesValue);
                    }
                }
            }

            public int CompareTo(object obj)
            {
                return this.CompareTo((ApiTypes.NotesRequest)obj);
            }

            public int CompareTo(object obj, IComparer comp)
            {
                ApiTypes.NotesRequest b = (ApiTypes.NotesRequest)obj;
                if (this == null)
                {
                    if (b == null)
                    {
                        return 0;
                    }
                    else
                    {
                        return -1;
                    }
                }
                else if (b == null)
                {
                    return 1;
                }
                else
                {
                    // Unlike the one-argument overload, this one forwards the supplied comparer
                    // into the option comparison, so a custom comparer can change the ordering of
                    // the name and notes values.
                    int num = HashCompare.GenericComparisonWithComparerIntrinsic<FSharpOption<string>>(
                        comp, this.nameValue, b.nameValue);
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
                        return HashCompare.GenericComparisonWithComparerIntrinsic<FSharpOption<string>>(
                            comp, this.notesValue, b.notesValue);
                    }
                }
            }

            public int GetHashCode(IEqualityComparer comp)
            {
                if (this != null)
                {
                    int num = 0;
                    // Option values are hashed through the generic comparer so that None and Some
                    // with equal text hash consistently with the structural equality below.
                    num = -1640531527 + (
                        HashCompare.GenericHashWithComparerIntrinsic<FSharpOption<string>>(comp, this.notesValue) + ((num << 6) + (num >> 2)));
                    return -1640531527 + (
                        HashCompare.GenericHashWithComparerIntrinsic<FSharpOption<string>>(comp, this.nameValue) + ((num << 6) + (num >> 2)));
                }
                else
                {
                    return 0;
                }
            }

            public override int GetHashCode() =>
                this.GetHashCode(LanguagePrimitives.GenericEqualityComparer);

            public bool Equals(ApiTypes.NotesRequest obj, IEqualityComparer comp)
            {
                if (this != null)
                {
                    if (obj != null)
                    {
                        // Equality on options is structural: two None values are equal and Some
                        // values are equal only when their strings are.
                        if (HashCompare.GenericEqualityWithComparerIntrinsic<FSharpOption<string>>(comp, this.nameValue, obj.nameValue))
                        {
                            return HashCompare.GenericEqualityWithComparerIntrinsic<Microsoft.FSharp.Core.FSharpOption<string>>(
                                comp, this.notesValue, obj.notesValue);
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
                    return obj == null;
                }
            }

            public bool Equals(object obj, IEqualityComparer comp)
            {
                ApiTypes.NotesRequest a = obj as ApiTypes.NotesRequest;
                if (a != null)
                {
                    return this.Equals(a, comp);
                }
                else
                {
                    return false;
                }
            }

            public bool Equals(ApiTypes.NotesRequest obj)
            {
                if (this != null)
                {
                    if (obj != null)
                    {
                        // This overload uses ER (equivalence-relation) equality, which makes a
                        // value equal to itself even where plain structural equality would not,
                        // and it ignores any comparer.
                        if (HashCompare.GenericEqualityERIntrinsic<FSharpOption<string>>(this.nameValue, obj.nameValue))
                        {
                            return HashCompare.GenericEqualityERIntrinsic<Microsoft.FSharp.Core.FSharpOption<string>>(
                                this.notesValue, obj.notesValue);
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
                    return obj == null;
                }
            }

            public override bool Equals(object obj)
            {
                ApiTypes.NotesRequest a = obj as ApiTypes.NotesRequest;
                if (a != null)
                {
                    return this.Equals(a);
                }
                else
                {
                    return false;
                }
            }
        }

        [CompilationMapping(SourceConstructFlags.RecordType)]
        [Serializable]
        public sealed class ScheduleRequest : IEquatable<ApiTypes.ScheduleRequest>, IComparable<ApiTypes.ScheduleRequest>, IComparable, IStructuralEquatable, IStructuralComparable
        {
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            internal string taskValue;

            /// <summary>
            /// The interval is stored as given; the constructor accepts zero and negative values
            /// without checking them.
            /// </summary>
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            internal int intervalValue;

            [DynamicDependency(DynamicallyAccessedMemberTypes.PublicFields | DynamicallyAccessedMemberTypes.NonPublicFields | DynamicallyAccessedMemberTypes.PublicProperties | DynamicallyAccessedMemberTypes.NonPublicProperties, typeof(ApiTypes.ScheduleRequest))]
            public ScheduleRequest(string task, int interval)
            {
                this.taskValue = task;
                this.intervalValue = interval;
            }

            [CompilationMapping(SourceConstructFlags.Field, 0)]
            public string task
            {
                [DebuggerNonUserCode]
                get
                {
                    return this.taskValue;
                }
            }

            [CompilationMapping(SourceConstructFlags.Field, 1)]
            public int interval
            {
                [DebuggerNonUserCode]
                get
                {
                    return this.intervalValue;
                }
            }

            public override string ToString()
            {
                return ExtraTopLevelOperators.PrintFormatToString(
                    new PrintfFormat<FSharpFunc<ApiTypes.ScheduleRequest, string>, Unit, string, string, ApiTypes.ScheduleRequest>(StringTable.abb(-1636193175))).Invoke(this);
            }

            public int CompareTo(ApiTypes.ScheduleRequest obj)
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
                    // Requests are ordered by task name ordinally and, for equal names, by
                    // interval numerically.
                    int num = string.CompareOrdinal(this.taskValue, obj.taskValue);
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
                        int num2 = this.intervalValue;
                        int num3 = obj.intervalValue;
                        // The interval is compared with relational tests rather than subtraction,
                        // so extreme values such as int.MinValue against int.MaxValue cannot
                        // overflow and flip the sign.
                        if (num2 > num3)
                        {
                            return 1;
                        }
                        else if (num2 < num3)
                        {
                            return -1;
                        }
                        else
                        {
                            return 0;
                        }
                    }
                }
            }

            public int CompareTo(object obj)
            {
                return this.CompareTo((ApiTypes.ScheduleRequest)obj);
            }

            public int CompareTo(object obj, IComparer comp)
            {
                ApiTypes.ScheduleRequest b = (ApiTypes.ScheduleRequest)obj;
                if (this == null)
                {
                    if (b == null)
                    {
                        return 0;
                    }
                    else
                    {
                        return -1;
                    }
                }
                else if (b == null)
                {
                    return 1;
                }
                else
                {
                    int num = string.CompareOrdinal(this.taskValue, b.taskValue);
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
                        int num2 = this.intervalValue;
                        int num3 = b.intervalValue;
                        if (num2 > num3)
                        {
                            return 1;
                        }
                        else if (num2 < num3)
                        {
                            return -1;
                        }
                        else
                        {
                            return 0;
                        }
                    }
                }
            }

            public int GetHashCode(IEqualityComparer comp)
            {
                if (this != null)
                {
                    int num = 0;
                    // The interval integer is used as its own hash contribution. As an example,
                    // interval 0 with a null task gives -1640531527 + (-1640531527 << 6) +
                    // (-1640531527 >> 2) - 1640531527, with every step wrapping.
                    num = -1640531527 + (this.intervalValue + ((num << 6) + (num >> 2)));
                    return -1640531527 + (((this.taskValue != null) ? this.taskValue.GetHashCode() : 0) + ((num << 6) + (num >> 2)));
                }
                else
                {
                    return 0;
                }
            }

            public override int GetHashCode() =>
                this.GetHashCode(LanguagePrimitives.GenericEqualityComparer);

            public bool Equals(ApiTypes.ScheduleRequest obj, IEqualityComparer comp)
            {
                if (this != null)
                {
                    if (obj != null)
                    {
                        if (string.Equals(this.taskValue, obj.taskValue))
                        {
                            // Two schedule requests are equal only when both the task name and the
                            // interval match; the same task at a different interval is a different
                            // request.
                            return this.intervalValue == obj.intervalValue;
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
                    return obj == null;
                }
            }

            public bool Equals(object obj, IEqualityComparer comp)
            {
                ApiTypes.ScheduleRequest a = obj as ApiTypes.ScheduleRequest;
                if (a != null)
                {
                    return this.Equals(a, comp);
                }
                else
                {
                    return false;
                }
            }

            public bool Equals(ApiTypes.ScheduleRequest obj)
            {
                if (this != null)
                {
                    if (obj != null)
                    {
                        if (string.Equals(this.taskValue, obj.taskValue))
                        {
                            return this.intervalValue == obj.intervalValue;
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
                    return obj == null;
                }
            }

            public override bool Equals(object obj)
            {
                ApiTypes.ScheduleRequest a = obj as ApiTypes.ScheduleRequest;
                if (a != null)
                {
                    return this.Equals(a);
                }
                else
                {
                    return false;
                }
            }
        }

        [CompilationMapping(SourceConstructFlags.RecordType)]
        [Serializable]
        public sealed class UnscheduleRequest : IEquatable<ApiTypes.UnscheduleRequest>, IComparable<ApiTypes.UnscheduleRequest>, IComparable, IStructuralEquatable, IStructuralComparable
        {
            /// <summary>
            /// The single stored value is the name of the task to cancel; it may be null, and all
            /// members handle that case without throwing.
            /// </summary>
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            internal string unscheduledTask;

            [DynamicDependency(DynamicallyAccessedMemberTypes.PublicFields | DynamicallyAccessedMemberTypes.NonPublicFields | DynamicallyAccessedMemberTypes.PublicProperties | DynamicallyAccessedMemberTypes.NonPublicProperties, typeof(ApiTypes.UnscheduleRequest))]
            public UnscheduleRequest(string task)
            {
                this.unscheduledTask = task;
            }

            [CompilationMapping(SourceConstructFlags.Field, 0)]
            public string task
            {
                [DebuggerNonUserCode]
                get
                {
                    return this.unscheduledTask;
                }
            }

            public override string ToString()
            {
                return ExtraTopLevelOperators.PrintFormatToString(
                    new PrintfFormat<FSharpFunc<ApiTypes.UnscheduleRequest, string>, Unit, string, string, ApiTypes.UnscheduleRequest>(StringTable.abb(-1636193175))).Invoke(this);
            }

            public int CompareTo(ApiTypes.UnscheduleRequest obj)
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
                    // A single field decides the order, so this is just the ordinal string order
                    // of task names, with a null name sorting first.
                    return string.CompareOrdinal(this.unscheduledTask, obj.unscheduledTask);
                }
            }

            public int CompareTo(object obj)
            {
                return this.CompareTo((ApiTypes.UnscheduleRequest)obj);
            }

            public int CompareTo(object obj, IComparer comp)
            {
                ApiTypes.UnscheduleRequest b = (ApiTypes.UnscheduleRequest)obj;
                if (this == null)
                {
                    if (b == null)
                    {
                        return 0;
                    }
                    else
                    {
                        return -1;
                    }
                }
                else if (b == null)
                {
                    return 1;
                }
                else
                {
                    return string.CompareOrdinal(this.unscheduledTask, b.unscheduledTask);
                }
            }

            public int GetHashCode(IEqualityComparer comp)
            {
                if (this != null)
                {
                    int num = 0;
                    // With only one field, num stays 0 and the hash is -1640531527 plus the task's
                    // string hash, or exactly -1640531527 when the task is null.
                    return -1640531527 + (((this.unscheduledTask != null) ? this.unscheduledTask.GetHashCode() : 0) + ((num << 6) + (num >> 2)));
                }
                else
                {
                    return 0;
                }
            }

            public override int GetHashCode() =>
                this.GetHashCode(LanguagePrimitives.GenericEqualityComparer);

            public bool Equals(ApiTypes.UnscheduleRequest obj, IEqualityComparer comp)
            {
                if (this != null)
                {
                    if (obj != null)
                    {
                        // An unschedule request matches another only when the task names are
                        // identical under ordinal, case-sensitive comparison.
                        return string.Equals(this.unscheduledTask, obj.unscheduledTask);
                    }
                    else
                    {
                        return false;
                    }
                }
                else
                {
                    return obj == null;
                }
            }

            public bool Equals(object obj, IEqualityComparer comp)
            {
                ApiTypes.UnscheduleRequest a = obj as ApiTypes.UnscheduleRequest;
                if (a != null)
                {
                    return this.Equals(a, comp);
                }
                else
                {
                    return false;
                }
            }

            public bool Equals(ApiTypes.UnscheduleRequest obj)
            {
                if (this != null)
                {
                    if (obj != null)
                    {
                        return string.Equals(this.unscheduledTask, obj.unscheduledTask);
                    }
                    else
                    {
                        return false;
                    }
                }
                else
                {
                    return obj == null;
                }
            }

            public override bool Equals(object obj)
            {
                ApiTypes.UnscheduleRequest a = obj as ApiTypes.UnscheduleRequest;
                if (a != null)
                {
                    return this.Equals(a);
                }
                else
                {
                    return false;
                }
            }
        }
    }
}
