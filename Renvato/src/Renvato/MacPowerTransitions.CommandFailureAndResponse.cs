/*
 * Models the result of running an external command as two F#-style values. One is a failure union
 * with three cases: timeout, output limit exceeded, and start failed carrying a message. The other
 * is a record holding the exit code, standard output and standard error. Both types get structural
 * equality, ordering and hashing that look only at case and field values, never at object
 * identity. A function object stores a runner, a path and an argument array, and maps a
 * cancellation token to an async computation yielding either a response or a failure.
 */
using System;
using System.Diagnostics;
using System.Diagnostics.CodeAnalysis;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Threading;
using Microsoft.FSharp.Control;
using Microsoft.FSharp.Core;

namespace Renvato;

public static partial class MacPowerTransitions
{
    /// <summary>
    /// MacPowerCommandFailure
    /// </summary>
    [Serializable]
    [StructLayout(LayoutKind.Auto, CharSet = CharSet.Auto)]
    [DebuggerDisplay("{__DebugDisplay(),nq}")]
    [CompilationMapping(SourceConstructFlags.SumType)]
    public abstract class MacPowerCommandFailure : IEquatable<MacPowerCommandFailure>, System.Collections.IStructuralEquatable, IComparable<MacPowerCommandFailure>, IComparable, System.Collections.IStructuralComparable
    {
        /// <summary>
        /// The two cases without data each have one shared instance, so TimeoutCase and
        /// OutputLimitExceededCase hand back the same object on every call; equality below still
        /// compares by case, not by reference.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        internal static readonly MacPowerCommandFailure TimeoutInstance = new _Timeout();
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        internal static readonly MacPowerCommandFailure OutputLimitExceededInstance = new _OutputLimitExceeded();
        /// <summary>
        /// The constructor is internal, so only the nested case classes in this assembly can
        /// derive; the DynamicDependency attribute keeps the listed members and nested types from
        /// being trimmed away.
        /// </summary>
        [DynamicDependency(DynamicallyAccessedMemberTypes.PublicFields | DynamicallyAccessedMemberTypes.NonPublicFields | DynamicallyAccessedMemberTypes.PublicNestedTypes | DynamicallyAccessedMemberTypes.NonPublicNestedTypes | DynamicallyAccessedMemberTypes.PublicProperties | DynamicallyAccessedMemberTypes.NonPublicProperties, typeof(MacPowerCommandFailure))]
        [DebuggerNonUserCode]
        internal MacPowerCommandFailure() { }
        /// <summary>
        /// These numbers are the same ones Tag returns and the ones CompareTo subtracts, so they
        /// also fix the sort order: Timeout (0) before OutputLimitExceeded (1) before StartFailed
        /// (2).
        /// </summary>
        public static class Tags
        {
            public const int TimeoutCase = 0;
            public const int OutputLimitExceededCase = 1;
            public const int StartFailed = 2;
        }

        // F# reflection builds case 2 through NewStartFailed (the case name is Tags.StartFailed).
        public static MacPowerCommandFailure NewStartFailed(string errorMessage) => CreateStartFailed(errorMessage);

        /// <summary>
        /// The Timeout case
        /// </summary>
        [DebuggerNonUserCode]
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public static MacPowerCommandFailure TimeoutCase 
        {
            // The UnionCase 0 mapping ties this getter to the timeout case for F# reflection; it
            // returns the shared TimeoutInstance rather than allocating.
            [CompilationMapping(SourceConstructFlags.UnionCase, 0)]
            [DebuggerNonUserCode]
            get => TimeoutInstance;
        }
        /// <summary>
        /// Is this a Timeout?
        /// </summary>
        [DebuggerNonUserCode]
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public bool IsTimeout 
        {
            // A plain type test on the private case class, which outside code cannot name; callers
            // use this, IsOutputLimitExceeded or Tag to tell the cases apart.
            [DebuggerNonUserCode]
            get => this is MacPowerCommandFailure._Timeout;
        }
        /// <summary>
        /// The OutputLimitExceeded case
        /// </summary>
        [DebuggerNonUserCode]
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public static MacPowerCommandFailure OutputLimitExceededCase 
        {
            // Mapped as union case 1; returns the shared OutputLimitExceededInstance.
            [CompilationMapping(SourceConstructFlags.UnionCase, 1)]
            [DebuggerNonUserCode]
            get => OutputLimitExceededInstance;
        }
        /// <summary>
        /// Is this an OutputLimitExceeded?
        /// </summary>
        [DebuggerNonUserCode]
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public bool IsOutputLimitExceeded 
        {
            [DebuggerNonUserCode]
            get => this is MacPowerCommandFailure._OutputLimitExceeded;
        }
        /// <summary>
        /// MacPowerCommandFailure.StartFailed
        /// </summary>
        /// <param name="errorMessage"></param>
        [CompilationMapping(SourceConstructFlags.UnionCase, 2)]
        [DebuggerNonUserCode]
        public static MacPowerCommandFailure CreateStartFailed(string errorMessage) => new StartFailed(errorMessage);
        /// <summary>
        /// Is this a StartFailed?
        /// </summary>
        [DebuggerNonUserCode]
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public bool IsStartFailed 
        {
            // StartFailed is public, so callers can also pattern match on it directly and read
            // Item.
            [DebuggerNonUserCode]
            get => this is StartFailed;
        }
        /// <summary>
        /// The unique tag for the union case
        /// </summary>
        [DebuggerNonUserCode]
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public int Tag 
        {
            // Derived from type tests rather than a stored field: StartFailed gives 2,
            // _OutputLimitExceeded gives 1, and any other instance falls through to 0, which is
            // the timeout case.
            [DebuggerNonUserCode]
            get =>
                this is StartFailed ? 2 :
                this is _OutputLimitExceeded ? 1 :
                0;
        }
        /// <summary>
        /// The DebuggerDisplay attributes on this class and its case classes call this method; it
        /// formats the value with an F# printf format string fetched through ResourceDecoder.
        /// </summary>
        [SpecialName]
        [DebuggerNonUserCode]
        internal object __DebugDisplay() => ExtraTopLevelOperators.PrintFormatToString(new PrintfFormat<FSharpFunc<MacPowerCommandFailure, string>, Unit, string, string, string>(ResourceDecoder.LookupString(-1293242284))).Invoke(this);
        /// <summary>
        /// Prints a MacPowerCommandFailure value
        /// </summary>
        public override string ToString() => ExtraTopLevelOperators.PrintFormatToString(new PrintfFormat<FSharpFunc<MacPowerCommandFailure, string>, Unit, string, string, MacPowerCommandFailure>(ResourceDecoder.LookupString(-1293266506))).Invoke(this);
        /// <summary>
        /// Compares two MacPowerCommandFailure values
        /// </summary>
        public int CompareTo(MacPowerCommandFailure obj) => CompareTo(obj, LanguagePrimitives.GenericComparer);
        /// <summary>
        /// Compares two MacPowerCommandFailure values
        /// </summary>
        public int CompareTo(object obj) => CompareTo((MacPowerCommandFailure)obj);
        /// <summary>
        /// Compares two MacPowerCommandFailure values
        /// </summary>
        public int CompareTo(object obj, System.Collections.IComparer comp)
        {
            // A non-null argument of another type throws InvalidCastException here, while null
            // passes through and is handled below. The comp argument is never consulted.
            MacPowerCommandFailure other = (MacPowerCommandFailure)obj;
            if (this is object)
            {
                if (other is object)
                {
                    // Returns the raw tag difference, not just -1 or 1. For example, StartFailed
                    // compared with Timeout gives 2 - 0 = 2, and Timeout compared with
                    // OutputLimitExceeded gives 0 - 1 = -1.
                    int tagDiff = ( this is StartFailed ? 2 :
                                    this is _OutputLimitExceeded ? 1 :
                                    0) - (
                                    other is StartFailed ? 2 :
                                    other is _OutputLimitExceeded ? 1 :
                                    0);
                    if (tagDiff == 0)
                    {
                        // Only StartFailed carries data, so with equal tags just the messages are
                        // compared. The comparison is ordinal and case-sensitive, for example "a"
                        // against "b" is negative, and a null message sorts before any non-null
                        // one.
                        if (this is StartFailed) { var l = (StartFailed)this; var r = (StartFailed)other;
                            return string.CompareOrdinal(l.item, r.item);
                        }
                        // Two Timeout values or two OutputLimitExceeded values have no fields, so
                        // they always compare equal.
                        return 0;
                    }
                    return tagDiff;
                }
                // A null argument sorts below any value.
                return 1;
            }
            if (other is object)
            {
                return -1;
            }
            return 0;
        }
        /// <summary>
        /// Gets the hash code for an MacPowerCommandFailure value
        /// </summary>
        public int GetHashCode(System.Collections.IEqualityComparer comp)
        {
            if (this is object)
            {
                // The comp argument is not used; hashing always goes through string.GetHashCode on
                // the message.
                int tag = 0;
                switch (this)
                {
                    case StartFailed _0: {
                        tag = 2;
                        var i1 = _0.item;
                        // The message hash is mixed with the tag. With tag 2, (2 << 6) + (2 >> 2)
                        // = 128, so the result is -1640531527 + (messageHash + 128). A null
                        // message contributes 0.
                        return -1640531527 + ((i1==null?0:i1.GetHashCode()) + ((tag << 6) + (tag >> 2)));
                    }

                    // Cases without data hash to their tag, Timeout to 0 and OutputLimitExceeded
                    // to 1, which is consistent with Equals treating all instances of one of these
                    // cases as equal.
                    default: return this is _OutputLimitExceeded ? 1 : 0;
                }
            }
            else
            {
                return 0;
            }
        }
        /// <summary>
        /// Gets the hash code for an MacPowerCommandFailure value
        /// </summary>
        public override int GetHashCode() => GetHashCode(LanguagePrimitives.GenericEqualityComparer);
        /// <summary>
        /// Tests if this MacPowerCommandFailure value is structurally equal to another
        /// </summary>
        public bool StructurallyEquals(MacPowerCommandFailure obj, System.Collections.IEqualityComparer comp)
        {
            // Gives the same answers as Equals(MacPowerCommandFailure); the comp argument is
            // ignored.
            if (this is object)
            {
                if (obj is object)
                {
                    // Any tag mismatch means not equal; the difference is only tested for zero
                    // here.
                    int tagDiff = ( this is StartFailed ? 2 :
                                    this is _OutputLimitExceeded ? 1 :
                                    0) - (
                                    obj is StartFailed ? 2 :
                                    obj is _OutputLimitExceeded ? 1 :
                                    0);
                    if (tagDiff == 0)
                    {
                        // string.Equals is ordinal and case-sensitive, and two null messages count
                        // as equal.
                        if (this is StartFailed) { var l = (StartFailed)this; var r = (StartFailed)obj;
                            return string.Equals(l.item, r.item);
                        }
                        return true;
                    }
                    return false;
                }
                return false;
            }
            if (obj is object)
            {
                return false;
            }
            return true;
        }
        /// <summary>
        /// Tests if this MacPowerCommandFailure value is structurally equal to an obj.
        /// </summary>
        public bool Equals(object obj, System.Collections.IEqualityComparer comp) => obj is MacPowerCommandFailure _2 && this.StructurallyEquals(_2, comp);
        /// <summary>
        /// Tests if this MacPowerCommandFailure value is structurally equal to another.
        /// </summary>
        public bool Equals(MacPowerCommandFailure obj)
        {
            // Tags must match first; only StartFailed then compares its message, and the
            // field-less cases are equal whenever their tags are.
            if (this is object)
            {
                if (obj is object)
                {
                    int tagDiff = ( this is StartFailed ? 2 :
                                    this is _OutputLimitExceeded ? 1 :
                                    0) - (
                                    obj is StartFailed ? 2 :
                                    obj is _OutputLimitExceeded ? 1 :
                                    0);
                    if (tagDiff == 0)
                    {
                        if (this is StartFailed) { var l = (StartFailed)this; var r = (StartFailed)obj;
                            // The messages must match exactly, with case counting; two null
                            // messages are equal.
                            return string.Equals(l.item, r.item);
                        }
                        return true;
                    }
                    return false;
                }
                return false;
            }
            if (obj is object)
            {
                return false;
            }
            return true;
        }
        /// <summary>
        /// Tests if this MacPowerCommandFailure value is equal to an obj.
        /// </summary>
        public override bool Equals(object obj) => obj is MacPowerCommandFailure _1 && Equals(_1);
        /// <summary>
        /// The debugger shows this proxy in place of a StartFailed value, exposing Item while the
        /// backing field stays hidden.
        /// </summary>
        [SpecialName]
        internal sealed class StartFailedDebugProxy
        {
            /// <summary>
            /// The wrapped case value is hidden from the debugger view, so only Item appears.
            /// </summary>
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            internal readonly StartFailed Value;
            [DynamicDependency(DynamicallyAccessedMemberTypes.PublicFields | DynamicallyAccessedMemberTypes.NonPublicFields | DynamicallyAccessedMemberTypes.PublicProperties | DynamicallyAccessedMemberTypes.NonPublicProperties, typeof(MacPowerCommandFailure))]
            [DebuggerNonUserCode]
            public StartFailedDebugProxy(StartFailed obj) { Value = obj; }
            /// <summary>
            /// MacPowerCommandFailure.StartFailed
            /// </summary>
            [CompilationMapping(SourceConstructFlags.Field, 2, 0)]
            [DebuggerNonUserCode]
            public string Item
            {
                [DebuggerNonUserCode]
                get => Value.item;
            }
        }
        /// <summary>
        /// MacPowerCommandFailure.StartFailed
        /// </summary>
        [Serializable]
        [SpecialName]
        [DebuggerTypeProxy(typeof(StartFailedDebugProxy))]
        [DebuggerDisplay("{__DebugDisplay(),nq}")]
        public sealed class StartFailed : MacPowerCommandFailure
        {
            /// <summary>
            /// Holds the error message exactly as it was passed in; nothing rejects null or empty
            /// text.
            /// </summary>
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            internal readonly string item;
            /// <summary>
            /// Internal, so outside code builds this case through CreateStartFailed or
            /// NewStartFailed.
            /// </summary>
            [DynamicDependency(DynamicallyAccessedMemberTypes.PublicFields | DynamicallyAccessedMemberTypes.NonPublicFields | DynamicallyAccessedMemberTypes.PublicProperties | DynamicallyAccessedMemberTypes.NonPublicProperties, typeof(MacPowerCommandFailure))]
            [DebuggerNonUserCode]
            internal StartFailed(string errorMessage) { item = errorMessage; }
            /// <summary>
            /// MacPowerCommandFailure.StartFailed
            /// </summary>
            [CompilationMapping(SourceConstructFlags.Field, 2, 0)]
            [DebuggerNonUserCode]
            public string Item
            {
                // Read-only access to the message, and the value that equality, ordering and
                // hashing use for this case.
                [DebuggerNonUserCode]
                get => item;
            }
        }
        /// <summary>
        /// Its only field is hidden from the debugger, so an OutputLimitExceeded value shows no
        /// members when expanded.
        /// </summary>
        [SpecialName]
        internal sealed class OutputLimitExceededDebugProxy
        {
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            internal readonly _OutputLimitExceeded Value;
            [DynamicDependency(DynamicallyAccessedMemberTypes.PublicFields | DynamicallyAccessedMemberTypes.NonPublicFields | DynamicallyAccessedMemberTypes.PublicProperties | DynamicallyAccessedMemberTypes.NonPublicProperties, typeof(MacPowerCommandFailure))]
            [DebuggerNonUserCode]
            public OutputLimitExceededDebugProxy(_OutputLimitExceeded obj) { Value = obj; }
        }
        /// <summary>
        /// Internal and without fields; outside code reaches it only through
        /// OutputLimitExceededCase and recognises it with IsOutputLimitExceeded or Tag 1.
        /// </summary>
        [Serializable]
        [SpecialName]
        [DebuggerTypeProxy(typeof(OutputLimitExceededDebugProxy))]
        [DebuggerDisplay("{__DebugDisplay(),nq}")]
        internal sealed class _OutputLimitExceeded : MacPowerCommandFailure
        {
            [DynamicDependency(DynamicallyAccessedMemberTypes.PublicFields | DynamicallyAccessedMemberTypes.NonPublicFields | DynamicallyAccessedMemberTypes.PublicProperties | DynamicallyAccessedMemberTypes.NonPublicProperties, typeof(MacPowerCommandFailure))]
            [DebuggerNonUserCode]
            internal _OutputLimitExceeded() { }
        }
        /// <summary>
        /// Like the other field-less proxy, it gives the debugger nothing to expand.
        /// </summary>
        [SpecialName]
        internal sealed class TimeoutDebugProxy
        {
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            internal readonly _Timeout Value;
            [DynamicDependency(DynamicallyAccessedMemberTypes.PublicFields | DynamicallyAccessedMemberTypes.NonPublicFields | DynamicallyAccessedMemberTypes.PublicProperties | DynamicallyAccessedMemberTypes.NonPublicProperties, typeof(MacPowerCommandFailure))]
            [DebuggerNonUserCode]
            public TimeoutDebugProxy(_Timeout obj) { Value = obj; }
        }
        /// <summary>
        /// The timeout case carries no data; Tag reports it as 0 because every type test above
        /// fails for it.
        /// </summary>
        [Serializable]
        [SpecialName]
        [DebuggerTypeProxy(typeof(TimeoutDebugProxy))]
        [DebuggerDisplay("{__DebugDisplay(),nq}")]
        internal sealed class _Timeout : MacPowerCommandFailure
        {
            [DynamicDependency(DynamicallyAccessedMemberTypes.PublicFields | DynamicallyAccessedMemberTypes.NonPublicFields | DynamicallyAccessedMemberTypes.PublicProperties | DynamicallyAccessedMemberTypes.NonPublicProperties, typeof(MacPowerCommandFailure))]
            [DebuggerNonUserCode]
            internal _Timeout() { }
        }
    }
    /// <summary>
    /// MacPowerCommandResponse
    /// </summary>
    [Serializable]
    [CompilationMapping(SourceConstructFlags.RecordType)]
    public sealed class MacPowerCommandResponse : IEquatable<MacPowerCommandResponse>, System.Collections.IStructuralEquatable, IComparable<MacPowerCommandResponse>, IComparable, System.Collections.IStructuralComparable
    {
        /// <summary>
        /// The three fields are readonly and set only in the constructor, so a response never
        /// changes after it is built.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        internal readonly int ExitCodeValue;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        internal readonly string StandardOutputValue;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        internal readonly string StandardErrorValue;
        /// <summary>
        /// Stores the values as given with no validation. Null output strings are allowed, and the
        /// equality, ordering and hashing below all accept them.
        /// </summary>
        [DynamicDependency(DynamicallyAccessedMemberTypes.PublicFields | DynamicallyAccessedMemberTypes.NonPublicFields | DynamicallyAccessedMemberTypes.PublicProperties | DynamicallyAccessedMemberTypes.NonPublicProperties, typeof(MacPowerCommandResponse))]
        public MacPowerCommandResponse(int exitCode, string stdOut, string stdErr)
        {
            ExitCodeValue = exitCode;
            StandardOutputValue = stdOut;
            StandardErrorValue = stdErr;
        }
        /// <summary>
        /// MacPowerCommandResponse.ExitCode: int
        /// </summary>
        [CompilationMapping(SourceConstructFlags.Field, 0)]
        public int ExitCode
        {
            // Exposes the stored exit code; the CompilationMapping index 0 marks it as the first
            // record field for F# reflection.
            [DebuggerNonUserCode]
            get => ExitCodeValue;
        }
        /// <summary>
        /// MacPowerCommandResponse.StandardOutput: string
        /// </summary>
        [CompilationMapping(SourceConstructFlags.Field, 1)]
        public string StandardOutput
        {
            [DebuggerNonUserCode]
            get => StandardOutputValue;
        }
        /// <summary>
        /// MacPowerCommandResponse.StandardError: string
        /// </summary>
        [CompilationMapping(SourceConstructFlags.Field, 2)]
        public string StandardError
        {
            [DebuggerNonUserCode]
            get => StandardErrorValue;
        }
        /// <summary>
        /// Prints a MacPowerCommandResponse value
        /// </summary>
        public override string ToString() => ExtraTopLevelOperators.PrintFormatToString(new PrintfFormat<FSharpFunc<MacPowerCommandResponse, string>, Unit, string, string, MacPowerCommandResponse>(ResourceDecoder.LookupString(-1293266506))).Invoke(this);
        /// <summary>
        /// Compares two MacPowerCommandResponse values
        /// </summary>
        public int CompareTo(MacPowerCommandResponse obj)
        {
            // Ordering is lexicographic by exit code, then standard output, then standard error.
            // For example, (0, "z", "z") sorts before (1, "", "") on the exit code alone.
            if (this is object)
            {
                if (obj is object)
                {
                    int compareTopLevelVal_;
                    int num1 = ExitCodeValue;
                    int num2 = obj.ExitCodeValue;
                    // Gives -1, 0 or 1 without subtracting, so extreme codes cannot overflow. For
                    // example, int.MinValue against 1 yields 0 - 1 = -1, where a plain subtraction
                    // would wrap around.
                    compareTopLevelVal_ = (num1 > num2 ? 1 : 0) - (num1 < num2 ? 1 : 0);

                    if (compareTopLevelVal_ < 0)
                    {
                        return compareTopLevelVal_;
                    }
                    if (compareTopLevelVal_ > 0)
                    {
                        return compareTopLevelVal_;
                    }
                    // An ordinal comparison, so its result can be any negative or positive number,
                    // not only -1 or 1, and a null string sorts first.
                    compareTopLevelVal_ = string.CompareOrdinal(StandardOutputValue, obj.StandardOutputValue);
                    if (compareTopLevelVal_ < 0)
                    {
                        return compareTopLevelVal_;
                    }
                    if (compareTopLevelVal_ > 0)
                    {
                        return compareTopLevelVal_;
                    }
                    // Reached only when the exit code and standard output both tie; the standard
                    // error comparison then decides the order.
                    return string.CompareOrdinal(StandardErrorValue, obj.StandardErrorValue);
                }
                // A null argument sorts below any response.
                return 1;
            }
            if (obj is object)
            {
                return -1;
            }
            return 0;
        }
        /// <summary>
        /// Compares two MacPowerCommandResponse values
        /// </summary>
        public int CompareTo(object obj) => CompareTo((MacPowerCommandResponse)obj);
        /// <summary>
        /// Compares two MacPowerCommandResponse values
        /// </summary>
        public int CompareTo(object obj, System.Collections.IComparer comp)
        {
            // Casting here throws for a non-null object of another type. The comp argument is
            // never used, so the ordering matches CompareTo(MacPowerCommandResponse).
            MacPowerCommandResponse other = (MacPowerCommandResponse)obj;
            if (this is object)
            {
                if (other is object)
                {
                    int compareTopLevelVal_; int num1 = ExitCodeValue; int num2 = other.ExitCodeValue; compareTopLevelVal_ = (num1 > num2 ? 1 : 0) - (num1 < num2 ? 1 : 0);
                    if (compareTopLevelVal_ < 0)
                    {
                        return compareTopLevelVal_;
                    }
                    if (compareTopLevelVal_ > 0)
                    {
                        return compareTopLevelVal_;
                    }
                    if ((compareTopLevelVal_ = string.CompareOrdinal(StandardOutputValue, other.StandardOutputValue)) < 0)
                    {
                        return compareTopLevelVal_;
                    }
                    if (compareTopLevelVal_ > 0)
                    {
                        return compareTopLevelVal_;
                    }
                    return string.CompareOrdinal(StandardErrorValue, other.StandardErrorValue);
                }
                return 1;
            }
            if (other is object)
            {
                return -1;
            }
            return 0;
        }
        /// <summary>
        /// Gets the hash code for an MacPowerCommandResponse value
        /// </summary>
        public int GetHashCode(System.Collections.IEqualityComparer comp)
        {
            if (this is object)
            {
                // The fields are folded in reverse order: standard error, then standard output,
                // then the exit code. Each step adds a constant and a shifted copy of the running
                // value.
                int num = 0;
                string s;
                // Starting from 0 with a null standard error, this step gives -1640531527 + 0 + 0
                // = -1640531527.
                num = -1640531527 + ((s = StandardErrorValue) == null ? 0 : s.GetHashCode()) + ((num << 6) + (num >> 2));
                num = -1640531527 + ((s = StandardOutputValue) == null ? 0 : s.GetHashCode()) + ((num << 6) + (num >> 2));
                // The exit code is added as its raw int value. Two responses that differ only in
                // exit code therefore usually hash differently, in line with Equals.
                return -1640531527 + (ExitCodeValue + ((num << 6) + (num >> 2)));
            }
            return 0;
        }
        /// <summary>
        /// Gets the hash code for an MacPowerCommandResponse value
        /// </summary>
        public override int GetHashCode() => GetHashCode(LanguagePrimitives.GenericEqualityComparer);
        /// <summary>
        /// Tests if this MacPowerCommandResponse value is structurally equal to another
        /// </summary>
        public bool StructurallyEquals(MacPowerCommandResponse obj, System.Collections.IEqualityComparer comp)
        {
            // Gives the same answers as Equals(MacPowerCommandResponse), and comp is ignored.
            if (this is object)
            {
                if (obj is object)
                {
                    int num1 = ExitCodeValue;
                    int num2 = obj.ExitCodeValue;
                    // The cheap integer test comes first; the string tests run only when the exit
                    // codes match.
                    if (num1 == num2)
                    {
                        string a;
                        // Both strings are compared ordinally with case counting, and null equals
                        // only null.
                        if (string.Equals(a = StandardOutputValue, obj.StandardOutputValue))
                        {
                            return string.Equals(a = StandardErrorValue, obj.StandardErrorValue);
                        }
                        return false;
                    }
                    return false;
                }
                return false;
            }
            if (obj is object)
            {
                return false;
            }
            return true;
        }
        /// <summary>
        /// Tests if this MacPowerCommandResponse value is structurally equal to an obj.
        /// </summary>
        public bool Equals(object obj, System.Collections.IEqualityComparer comp) => obj is MacPowerCommandResponse _3 && this.StructurallyEquals(_3, comp);
        /// <summary>
        /// Tests if this MacPowerCommandResponse value is structurally equal to another.
        /// </summary>
        public bool Equals(MacPowerCommandResponse obj)
        {
            // Two responses are equal only when all three fields match; two null references are
            // also equal.
            if (this is object)
            {
                if (obj is object)
                {
                    int num1 = ExitCodeValue;
                    int num2 = obj.ExitCodeValue;
                    if (num1 == num2)
                    {
                        string a;
                        if (string.Equals(a = StandardOutputValue, obj.StandardOutputValue))
                        {
                            return string.Equals(a = StandardErrorValue, obj.StandardErrorValue);
                        }
                        return false;
                    }
                    return false;
                }
                return false;
            }
            if (obj is object)
            {
                return false;
            }
            return true;
        }
        /// <summary>
        /// Tests if this MacPowerCommandResponse value is equal to an obj.
        /// </summary>
        public override bool Equals(object obj) => obj is MacPowerCommandResponse _0 && Equals(_0);
    }
    [Serializable]
    internal sealed partial class ProcessRunAsyncBinder : FSharpFunc<CancellationToken, FSharpAsync<FSharpResult<MacPowerCommandResponse, MacPowerCommandFailure>>>
    {
        /// <summary>
        /// Public and mutable; together with path and arguments, it holds what the async function
        /// needs when it is later invoked with a cancellation token.
        /// </summary>
        public BoundedProcessRunner Runner;
        public string path;
        public string[] arguments;
        /// <summary>
        /// Stores the references as given. The arguments array is not copied, so any change the
        /// caller later makes to its elements is seen through this object.
        /// </summary>
        [DebuggerNonUserCode]
        internal ProcessRunAsyncBinder(BoundedProcessRunner runner, string path, string[] arguments)
        {
            this.Runner = runner;
            this.path = path;
            this.arguments = arguments;
        }
    }
}
