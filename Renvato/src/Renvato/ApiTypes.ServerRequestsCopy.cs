namespace Renvato
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Collections;
    using System.Diagnostics;
    using System.Collections.Generic;
    using Microsoft.FSharp.Core;


    [Microsoft.FSharp.Core.CompilationMappingAttribute(global::Microsoft.FSharp.Core.SourceConstructFlags.Module)]
    public static class ApiTypes
    {
        /// <summary>
        /// These are immutable records. Every field is readonly and set once in the constructor,
        /// which keeps the hash stable while an instance sits in a dictionary or set.
        /// </summary>
        [System.Serializable()]
        [Microsoft.FSharp.Core.CompilationMappingAttribute(global::Microsoft.FSharp.Core.SourceConstructFlags.RecordType)]
        public sealed class LoginRequest : System.IEquatable<LoginRequest>, System.Collections.IStructuralEquatable, System.IComparable<LoginRequest>, System.IComparable, System.Collections.IStructuralComparable
        {
            [System.Diagnostics.DebuggerBrowsableAttribute(global::System.Diagnostics.DebuggerBrowsableState.Never)]
            internal readonly string JwtValue;

            [System.Diagnostics.DebuggerBrowsableAttribute(global::System.Diagnostics.DebuggerBrowsableState.Never)]
            internal readonly string RefreshTokenValue;

            /// <summary>
            /// Stores both tokens as given, with no check. Null or empty strings are accepted and
            /// take part in equality, ordering and hashing.
            /// </summary>
            public LoginRequest(string jwt, string refreshToken)
            {
                this.JwtValue = jwt;
                this.RefreshTokenValue = refreshToken;
            }

            [Microsoft.FSharp.Core.CompilationMappingAttribute(global::Microsoft.FSharp.Core.SourceConstructFlags.Field, (0))]
            public string jwt => (this.JwtValue);

            [Microsoft.FSharp.Core.CompilationMappingAttribute(global::Microsoft.FSharp.Core.SourceConstructFlags.Field, (1))]
            public string refreshToken => (this.RefreshTokenValue);

            public override string ToString()
            {
                // Formats with F#'s "%+A", which prints the record with its field names and
                // values. The tokens therefore appear in full in the output.
                return Microsoft.FSharp.Core.ExtraTopLevelOperators.PrintFormatToString<FSharpFunc<LoginRequest, string>>((new PrintfFormat<FSharpFunc<LoginRequest, string>, global::Microsoft.FSharp.Core.Unit, string, string, LoginRequest>("%+A"))).Invoke(this);
            }

            public int CompareTo(LoginRequest obj)
            {
                // this is never null in a C# instance call, so this branch is reached only when a
                // null receiver is passed some other way. It treats two nulls as equal and null as
                // less than any instance.
                if ((object)this == null)
                {
                    return ((object)obj == null) ? (0) : (-1);
                }

                // A null argument sorts after nothing: any instance compares greater than null.
                if ((object)((ApiTypes.LoginRequest)obj) == null)
                {
                    return 1;
                }

                // Ordering is ordinal, that is by UTF-16 code unit, so "B" sorts before "a" and
                // culture never affects it. jwt decides first and refreshToken breaks ties only. A
                // null string sorts before any non-null string.
                int c = System.String.CompareOrdinal(this.JwtValue, obj.JwtValue);
                if ((c < 0))
                {
                    return c;
                }
                else
                {
                    if ((c > 0))
                    {
                        return c;
                    }
                    else
                    {
                        return System.String.CompareOrdinal(this.RefreshTokenValue, obj.RefreshTokenValue);
                    }
                }
            }

            public int CompareTo(object obj)
            {
                // A non-LoginRequest argument makes this cast throw InvalidCastException rather
                // than return a value.
                return this.CompareTo((ApiTypes.LoginRequest)obj);
            }

            public int CompareTo(object obj, global::System.Collections.IComparer comp)
            {
                // The comparer argument is never used. Strings are always compared ordinally here,
                // so an IStructuralComparable caller gets the same order as
                // CompareTo(LoginRequest).
                LoginRequest obj1 = (ApiTypes.LoginRequest)obj;
                if ((object)this == null)
                {
                    return ((object)((ApiTypes.LoginRequest)obj) == null) ? (0) : (-1);
                }

                if ((object)((ApiTypes.LoginRequest)obj) == null)
                {
                    return 1;
                }

                int c = System.String.CompareOrdinal(this.JwtValue, obj1.JwtValue);
                if ((c < 0))
                {
                    return c;
                }
                else
                {
                    if ((c > 0))
                    {
                        return c;
                    }
                    else
                    {
                        return System.String.CompareOrdinal(this.RefreshTokenValue, obj1.RefreshTokenValue);
                    }
                }
            }

            public int GetHashCode(global::System.Collections.IEqualityComparer comp)
            {
                if ((object)this == null)
                {
                    return (0);
                }

                int hash = 0;
                // Fields are mixed in reverse declaration order, the last field first, so swapping
                // these two lines changes every hash value. A null string adds 0. The constant
                // -1640531527 is the same for each step.
                hash = -1640531527 + (((this.RefreshTokenValue == null) ? 0 : this.RefreshTokenValue.GetHashCode()) + (hash << 6) + (hash >> 2));
                // Each step has the form hash = -1640531527 + (fieldHash + hash*64 + hash/4),
                // using an arithmetic shift. The int sum wraps on overflow instead of throwing.
                // From hash = 0 the first step yields -1640531527 + fieldHash.
                hash = -1640531527 + (((this.JwtValue == null) ? 0 : this.JwtValue.GetHashCode()) + (hash << 6) + (hash >> 2));
                return hash;
            }

            /// <summary>
            /// The hash uses the comparer-taking overload with F#'s generic equality comparer. This
            /// keeps GetHashCode consistent with Equals, which compares strings with ordinal
            /// String.Equals.
            /// </summary>
            public sealed override int GetHashCode() => this.GetHashCode(global::Microsoft.FSharp.Core.LanguagePrimitives.GenericEqualityComparer);

            public bool Equals(object obj, IEqualityComparer comp)
            {
                if ((object)this == null)
                {
                    return (object)((ApiTypes.LoginRequest)obj) == null;
                }

                LoginRequest that = obj as ApiTypes.LoginRequest;
                if ((object)that != null)
                {
                    // Equality is ordinal and case-sensitive on both tokens. The comp argument is
                    // ignored for these string fields.
                    if (String.Equals(this.JwtValue, that.JwtValue))
                    {
                        return String.Equals(this.RefreshTokenValue, that.RefreshTokenValue);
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

            public bool Equals(LoginRequest obj)
            {
                if ((object)this == null)
                {
                    return (object)((ApiTypes.LoginRequest)obj) == null;
                }

                if ((object)((ApiTypes.LoginRequest)obj) != null)
                {
                    if (String.Equals(this.JwtValue, obj.JwtValue))
                    {
                        return String.Equals(this.RefreshTokenValue, obj.RefreshTokenValue);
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

            /// <summary>
            /// A null argument, or an object of another type, yields false and never throws.
            /// Compare CompareTo(object), which throws on a wrong type.
            /// </summary>
            public sealed override bool Equals(object obj)
            {
                LoginRequest that = obj as ApiTypes.LoginRequest;
                if ((object)that != null)
                {
                    return this.Equals(that);
                }
                else
                {
                    return false;
                }
            }
        }

        [System.Serializable()]
        [Microsoft.FSharp.Core.CompilationMappingAttribute(global::Microsoft.FSharp.Core.SourceConstructFlags.RecordType)]
        public sealed class NotesRequest : System.IEquatable<NotesRequest>, System.Collections.IStructuralEquatable, System.IComparable<NotesRequest>, System.IComparable, System.Collections.IStructuralComparable
        {
            [System.Diagnostics.DebuggerBrowsableAttribute(global::System.Diagnostics.DebuggerBrowsableState.Never)]
            internal readonly FSharpOption<string> NameValue;

            [System.Diagnostics.DebuggerBrowsableAttribute(global::System.Diagnostics.DebuggerBrowsableState.Never)]
            internal readonly FSharpOption<string> NotesValue;

            /// <summary>
            /// Each field is an F# option, so a missing name or notes is None rather than an empty
            /// string. Callers must pass None explicitly.
            /// </summary>
            public NotesRequest(FSharpOption<string> name, FSharpOption<string> notes)
            {
                this.NameValue = name;
                this.NotesValue = notes;
            }

            [Microsoft.FSharp.Core.CompilationMappingAttribute(global::Microsoft.FSharp.Core.SourceConstructFlags.Field, (0))]
            public FSharpOption<string> name => (this.NameValue);

            [Microsoft.FSharp.Core.CompilationMappingAttribute(global::Microsoft.FSharp.Core.SourceConstructFlags.Field, (1))]
            public FSharpOption<string> notes => (this.NotesValue);

            public override string ToString()
            {
                return Microsoft.FSharp.Core.ExtraTopLevelOperators.PrintFormatToString<FSharpFunc<ApiTypes.NotesRequest, string>>((new PrintfFormat<FSharpFunc<ApiTypes.NotesRequest, string>, global::Microsoft.FSharp.Core.Unit, string, string, ApiTypes.NotesRequest>("%+A"))).Invoke(this);
            }

            public int CompareTo(NotesRequest obj)
            {
                if ((object)this == null)
                {
                    return ((object)((ApiTypes.NotesRequest)obj) == null) ? (0) : (-1);
                }

                if ((object)((ApiTypes.NotesRequest)obj) == null)
                {
                    return 1;
                }

                global::System.Collections.IComparer comp = Microsoft.FSharp.Core.LanguagePrimitives.GenericComparer;
                // Name comes first and notes break ties. With F#'s generic comparison, None (null)
                // sorts before any Some, and two Some values compare their strings.
                int c = global::Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic<FSharpOption<string>>(comp, this.NameValue, obj.NameValue);
                if ((c < 0))
                {
                    return c;
                }
                else
                {
                    if ((c > 0))
                    {
                        return c;
                    }
                    else
                    {
                        global::System.Collections.IComparer comp1 = Microsoft.FSharp.Core.LanguagePrimitives.GenericComparer;
                        return global::Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic<FSharpOption<string>>(comp1, this.NotesValue, obj.NotesValue);
                    }
                }
            }

            public int CompareTo(object obj)
            {
                return this.CompareTo((ApiTypes.NotesRequest)obj);
            }

            public int CompareTo(object obj, global::System.Collections.IComparer comp)
            {
                NotesRequest obj1 = (ApiTypes.NotesRequest)obj;
                if ((object)this == null)
                {
                    return ((object)((ApiTypes.NotesRequest)obj) == null) ? (0) : (-1);
                }

                if ((object)((ApiTypes.NotesRequest)obj) == null)
                {
                    return 1;
                }

                // The supplied comparer is passed through to the option comparison. The result can
                // therefore differ from CompareTo(NotesRequest), which always uses
                // GenericComparer.
                int c = global::Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic<FSharpOption<string>>(comp, this.NameValue, obj1.NameValue);
                if ((c < 0))
                {
                    return c;
                }
                else
                {
                    if ((c > 0))
                    {
                        return c;
                    }
                    else
                    {
                        return global::Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic<FSharpOption<string>>(comp, this.NotesValue, obj1.NotesValue);
                    }
                }
            }

            public int GetHashCode(global::System.Collections.IEqualityComparer comp)
            {
                if ((object)this == null)
                {
                    return (0);
                }

                int hash = 0;
                // Notes are hashed before name, so the order is again reversed from the fields. A
                // None option hashes through the generic hash rather than through a null check
                // here.
                hash = -1640531527 + (global::Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic<FSharpOption<string>>(comp, this.NotesValue) + (hash << 6) + (hash >> 2));
                hash = -1640531527 + (global::Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic<FSharpOption<string>>(comp, this.NameValue) + (hash << 6) + (hash >> 2));
                return hash;
            }

            public sealed override int GetHashCode() => this.GetHashCode(global::Microsoft.FSharp.Core.LanguagePrimitives.GenericEqualityComparer);

            public bool Equals(object obj, IEqualityComparer comp)
            {
                if ((object)this == null)
                {
                    return (object)((ApiTypes.NotesRequest)obj) == null;
                }

                NotesRequest that = obj as ApiTypes.NotesRequest;
                if ((object)that != null)
                {
                    // The comp argument is passed through, so a structural comparer from the
                    // caller decides how the option contents are compared.
                    if (global::Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic<FSharpOption<string>>(comp, this.NameValue, that.NameValue))
                    {
                        return global::Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic<FSharpOption<string>>(comp, this.NotesValue, that.NotesValue);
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

            public bool Equals(NotesRequest obj)
            {
                if ((object)this == null)
                {
                    return (object)((ApiTypes.NotesRequest)obj) == null;
                }

                if ((object)((ApiTypes.NotesRequest)obj) != null)
                {
                    // This uses F#'s ER (equivalence relation) equality, which is the semantics of
                    // F# '=' on these fields. None equals None, and Some values are equal when
                    // their strings are equal.
                    if (global::Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic<FSharpOption<string>>(this.NameValue, obj.NameValue))
                    {
                        return global::Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic<FSharpOption<string>>(this.NotesValue, obj.NotesValue);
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

            public sealed override bool Equals(object obj)
            {
                NotesRequest that = obj as ApiTypes.NotesRequest;
                if ((object)that != null)
                {
                    return this.Equals(that);
                }
                else
                {
                    return false;
                }
            }
        }

        [System.Serializable()]
        [Microsoft.FSharp.Core.CompilationMappingAttribute(global::Microsoft.FSharp.Core.SourceConstructFlags.RecordType)]
        public sealed class ScheduleRequest : System.IEquatable<ScheduleRequest>, System.Collections.IStructuralEquatable, System.IComparable<ScheduleRequest>, System.IComparable, System.Collections.IStructuralComparable
        {
            [System.Diagnostics.DebuggerBrowsableAttribute(global::System.Diagnostics.DebuggerBrowsableState.Never)]
            internal readonly string TaskValue;

            [System.Diagnostics.DebuggerBrowsableAttribute(global::System.Diagnostics.DebuggerBrowsableState.Never)]
            internal readonly int IntervalValue;

            /// <summary>
            /// Both values are stored as given, with no check. A null task, or a zero or negative
            /// interval, is accepted.
            /// </summary>
            public ScheduleRequest(string task, int interval)
            {
                this.TaskValue = task;
                this.IntervalValue = interval;
            }

            [Microsoft.FSharp.Core.CompilationMappingAttribute(global::Microsoft.FSharp.Core.SourceConstructFlags.Field, (0))]
            public string task => (this.TaskValue);

            [Microsoft.FSharp.Core.CompilationMappingAttribute(global::Microsoft.FSharp.Core.SourceConstructFlags.Field, (1))]
            public int interval => (this.IntervalValue);

            public override string ToString()
            {
                return Microsoft.FSharp.Core.ExtraTopLevelOperators.PrintFormatToString<FSharpFunc<ApiTypes.ScheduleRequest, string>>((new PrintfFormat<FSharpFunc<ApiTypes.ScheduleRequest, string>, global::Microsoft.FSharp.Core.Unit, string, string, ApiTypes.ScheduleRequest>("%+A"))).Invoke(this);
            }

            public int CompareTo(ScheduleRequest obj)
            {
                if ((object)this == null)
                {
                    return ((object)((ApiTypes.ScheduleRequest)obj) == null) ? (0) : (-1);
                }

                if ((object)((ApiTypes.ScheduleRequest)obj) == null)
                {
                    return 1;
                }

                // Task name first with ordinal ordering, then interval as a plain signed int. For
                // example, ("a", 5) sorts before ("a", 10), and ("a", -1) sorts before ("a", 0).
                int c = System.String.CompareOrdinal(this.TaskValue, obj.TaskValue);
                if ((c < 0))
                {
                    return c;
                }
                else
                {
                    if ((c > 0))
                    {
                        return c;
                    }
                    else
                    {
                        int i = this.IntervalValue;
                        int j = obj.IntervalValue;
                        // The result is always exactly -1, 0 or 1 for the interval. Subtracting i
                        // and j is avoided, since i - j could overflow for extreme values.
                        if ((i > j))
                        {
                            return 1;
                        }
                        else
                        {
                            return ((i < j) ? (-1) : (0));
                        }
                    }
                }
            }

            public int CompareTo(object obj)
            {
                return this.CompareTo((ApiTypes.ScheduleRequest)obj);
            }

            public int CompareTo(object obj, global::System.Collections.IComparer comp)
            {
                ScheduleRequest obj1 = (ApiTypes.ScheduleRequest)obj;
                if ((object)this == null)
                {
                    return ((object)((ApiTypes.ScheduleRequest)obj) == null) ? (0) : (-1);
                }

                if ((object)((ApiTypes.ScheduleRequest)obj) == null)
                {
                    return 1;
                }

                int c = System.String.CompareOrdinal(this.TaskValue, obj1.TaskValue);
                if ((c < 0))
                {
                    return c;
                }
                else
                {
                    if ((c > 0))
                    {
                        return c;
                    }
                    else
                    {
                        int i = this.IntervalValue;
                        int j = obj1.IntervalValue;
                        if ((i > j))
                        {
                            return 1;
                        }
                        else
                        {
                            return ((i < j) ? (-1) : (0));
                        }
                    }
                }
            }

            public int GetHashCode(global::System.Collections.IEqualityComparer comp)
            {
                if ((object)this == null)
                {
                    return (0);
                }

                int hash = 0;
                // The interval enters the hash as its own int value, without a separate field
                // hash. For interval 0 the first step is exactly -1640531527.
                hash = -1640531527 + (this.IntervalValue + (hash << 6) + (hash >> 2));
                // The task hash goes in last. Two requests that differ only in interval still
                // usually get different hashes.
                hash = -1640531527 + (((this.TaskValue == null) ? 0 : this.TaskValue.GetHashCode()) + (hash << 6) + (hash >> 2));
                return hash;
            }

            public sealed override int GetHashCode() => this.GetHashCode(global::Microsoft.FSharp.Core.LanguagePrimitives.GenericEqualityComparer);

            public bool Equals(object obj, IEqualityComparer comp)
            {
                if ((object)this == null)
                {
                    return (object)((ApiTypes.ScheduleRequest)obj) == null;
                }

                ScheduleRequest that = obj as ApiTypes.ScheduleRequest;
                if ((object)that != null)
                {
                    if (String.Equals(this.TaskValue, that.TaskValue))
                    {
                        // Equal only when both the ordinal task name and the exact interval match.
                        // No range is enforced on the interval anywhere in this type.
                        return (this.IntervalValue) == that.IntervalValue;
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

            public bool Equals(ScheduleRequest obj)
            {
                if ((object)this == null)
                {
                    return (object)((ApiTypes.ScheduleRequest)obj) == null;
                }

                if ((object)((ApiTypes.ScheduleRequest)obj) != null)
                {
                    if (String.Equals(this.TaskValue, obj.TaskValue))
                    {
                        return (this.IntervalValue) == obj.IntervalValue;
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

            public sealed override bool Equals(object obj)
            {
                ScheduleRequest that = obj as ApiTypes.ScheduleRequest;
                if ((object)that != null)
                {
                    return this.Equals(that);
                }
                else
                {
                    return false;
                }
            }
        }

        [System.Serializable()]
        [Microsoft.FSharp.Core.CompilationMappingAttribute(global::Microsoft.FSharp.Core.SourceConstructFlags.RecordType)]
        public sealed class UnscheduleRequest : System.IEquatable<UnscheduleRequest>, System.Collections.IStructuralEquatable, System.IComparable<UnscheduleRequest>, System.IComparable, System.Collections.IStructuralComparable
        {
            [System.Diagnostics.DebuggerBrowsableAttribute(global::System.Diagnostics.DebuggerBrowsableState.Never)]
            internal readonly string TaskValue;

            public UnscheduleRequest(string task)
            {
                this.TaskValue = task;
            }

            [Microsoft.FSharp.Core.CompilationMappingAttribute(global::Microsoft.FSharp.Core.SourceConstructFlags.Field, (0))]
            public string task => (this.TaskValue);

            public override string ToString()
            {
                return Microsoft.FSharp.Core.ExtraTopLevelOperators.PrintFormatToString<FSharpFunc<ApiTypes.UnscheduleRequest, string>>((new PrintfFormat<FSharpFunc<ApiTypes.UnscheduleRequest, string>, global::Microsoft.FSharp.Core.Unit, string, string, ApiTypes.UnscheduleRequest>("%+A"))).Invoke(this);
            }

            public int CompareTo(UnscheduleRequest obj)
            {
                if ((object)this == null)
                {
                    return ((object)((ApiTypes.UnscheduleRequest)obj) == null) ? (0) : (-1);
                }

                if ((object)((ApiTypes.UnscheduleRequest)obj) == null)
                {
                    return 1;
                }

                // With a single field, the order is just the ordinal order of task, and a null
                // task sorts first.
                return System.String.CompareOrdinal(this.TaskValue, obj.TaskValue);
            }

            public int CompareTo(object obj)
            {
                return this.CompareTo((ApiTypes.UnscheduleRequest)obj);
            }

            public int CompareTo(object obj, global::System.Collections.IComparer comp)
            {
                UnscheduleRequest obj1 = (ApiTypes.UnscheduleRequest)obj;
                if ((object)this == null)
                {
                    return ((object)((ApiTypes.UnscheduleRequest)obj) == null) ? (0) : (-1);
                }

                if ((object)((ApiTypes.UnscheduleRequest)obj) == null)
                {
                    return 1;
                }

                return System.String.CompareOrdinal(this.TaskValue, obj1.TaskValue);
            }

            public int GetHashCode(global::System.Collections.IEqualityComparer comp)
            {
                if ((object)this == null)
                {
                    return (0);
                }

                int hash = 0;
                // This is a single mixing step over task. A null task gives exactly -1640531527.
                hash = -1640531527 + (((this.TaskValue == null) ? 0 : this.TaskValue.GetHashCode()) + (hash << 6) + (hash >> 2));
                return hash;
            }

            public sealed override int GetHashCode() => this.GetHashCode(global::Microsoft.FSharp.Core.LanguagePrimitives.GenericEqualityComparer);

            public bool Equals(object obj, IEqualityComparer comp)
            {
                if ((object)this == null)
                {
                    return (object)((ApiTypes.UnscheduleRequest)obj) == null;
                }

                UnscheduleRequest that = obj as ApiTypes.UnscheduleRequest;
                if ((object)that != null)
                {
                    // Equality is ordinal and case-sensitive on task, and two null tasks are
                    // equal.
                    return String.Equals(this.TaskValue, that.TaskValue);
                }
                else
                {
                    return false;
                }
            }

            public bool Equals(UnscheduleRequest obj)
            {
                if ((object)this == null)
                {
                    return (object)((ApiTypes.UnscheduleRequest)obj) == null;
                }

                if ((object)((ApiTypes.UnscheduleRequest)obj) != null)
                {
                    return String.Equals(this.TaskValue, obj.TaskValue);
                }
                else
                {
                    return false;
                }
            }

            public sealed override bool Equals(object obj)
            {
                UnscheduleRequest that = obj as ApiTypes.UnscheduleRequest;
                if ((object)that != null)
                {
                    return this.Equals(that);
                }
                else
                {
                    return false;
                }
            }
        }
    }
}
