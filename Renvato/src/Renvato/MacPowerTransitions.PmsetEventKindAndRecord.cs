/*
 * Runs a bounded external process as an F# async that picks up the running async's cancellation
 * token, and defines a two-case sleep/wake kind and a five-field record.
 * ProcessRunAsyncStarter.Invoke builds an async whose AsyncBindStep reads the ambient token and
 * passes it to ProcessRunAsyncBinder. The binder wraps a ProcessRunContinuation in
 * FromContinuations. That continuation starts RunBoundedProcessAsync with the captured token and
 * routes its result, exception or cancellation to the outer async's callbacks. PmsetEventKind and
 * PmsetRecord carry structural equality, hashing and ordering, with the record's ordering
 * delegated to MacPowerTransitions.ComparePmsetRecords.
 */
namespace Renvato;

using System;
using System.Collections;
using System.Diagnostics;
using System.Diagnostics.CodeAnalysis;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Threading;
using Microsoft.FSharp.Control;
using Microsoft.FSharp.Core;
using static Microsoft.FSharp.Core.ByRefKinds;
using static Microsoft.FSharp.Core.ExtraTopLevelOperators;
using static Microsoft.FSharp.Core.LanguagePrimitives;
using static Microsoft.FSharp.Core.OptimizedClosures;
using static Microsoft.FSharp.Core.PrintfModule;

public static partial class MacPowerTransitions
{
    internal sealed partial class ProcessRunAsyncBinder : FSharpFunc<CancellationToken, FSharpAsync<FSharpResult<MacPowerCommandResponse, MacPowerCommandFailure>>>
    {
        /// <summary>
        /// The bind step calls this with the token read from the running async. FromContinuations
        /// gives the success, exception and cancellation callbacks to a ProcessRunContinuation,
        /// which keeps this token so the process run sees the caller's cancellation.
        /// </summary>
        public override FSharpAsync<FSharpResult<MacPowerCommandResponse, MacPowerCommandFailure>> Invoke(CancellationToken a) => FSharpAsync.FromContinuations<FSharpResult<MacPowerCommandResponse, MacPowerCommandFailure>>(new ProcessRunContinuation(Runner, path, arguments, a));
    }

    /// <summary>
    /// Body passed to FromContinuations: it holds everything needed to launch the process run once
    /// the three continuations are known.
    /// </summary>
    [Serializable]
    internal sealed class ProcessRunContinuation : FSharpFunc<Tuple<FSharpFunc<FSharpResult<MacPowerCommandResponse, MacPowerCommandFailure>, Unit>, FSharpFunc<Exception, Unit>, FSharpFunc<OperationCanceledException, Unit>>, Unit>
    {
        public BoundedProcessRunner runner;

        public string path;

        public string[] arguments;

        /// <summary>
        /// Token read from the enclosing async. It goes to RunBoundedProcessAsync as an argument,
        /// not to the start call, so cancellation reaches the process run itself.
        /// </summary>
        public CancellationToken cancellationToken;

        [DebuggerNonUserCode]
        internal ProcessRunContinuation(BoundedProcessRunner a, string b, string[] c, CancellationToken e)
        {
            runner = a;
            path = b;
            arguments = c;
            cancellationToken = e;
        }

        /// <summary>
        /// Item1 receives the success value, Item2 any exception and Item3 the cancellation, which
        /// matches the argument order StartWithContinuations expects.
        /// </summary>
        public override Unit Invoke(Tuple<FSharpFunc<FSharpResult<MacPowerCommandResponse, MacPowerCommandFailure>, Unit>, FSharpFunc<Exception, Unit>, FSharpFunc<OperationCanceledException, Unit>> a)
        {
            var result = a.Item1;
            var stream = a.Item2;
            var error = a.Item3;
            // Starting under CancellationToken.None leaves the start itself uncancellable.
            // Cancellation flows only through the captured token handed to RunBoundedProcessAsync,
            // and the outcome reaches the outer async through the forwarded continuations.
            FSharpAsync.StartWithContinuations(MacPowerTransitions.RunBoundedProcessAsync(runner, path, arguments, cancellationToken), result, stream, error, FSharpOption<CancellationToken>.Some(CancellationToken.None));
            // Unit's single value is represented as null.
            return null;
        }
    }

    /// <summary>
    /// Start of the chain: Invoke builds an async that first reads the ambient cancellation token
    /// and then runs the bounded process with it.
    /// </summary>
    [Serializable]
    internal sealed class ProcessRunAsyncStarter : FSharpFunc<Unit, FSharpAsync<FSharpResult<MacPowerCommandResponse, MacPowerCommandFailure>>>
    {
        public BoundedProcessRunner runner;

        public string path;

        public string[] arguments;

        [DebuggerNonUserCode]
        internal ProcessRunAsyncStarter(BoundedProcessRunner a, string b, string[] c)
        {
            runner = a;
            path = b;
            arguments = c;
        }

        public override FSharpAsync<FSharpResult<MacPowerCommandResponse, MacPowerCommandFailure>> Invoke(Unit a)
        {
            // FSharpAsync.CancellationToken yields the token of whichever async runs it, so the
            // token is fixed when the returned async executes, not when this starter is invoked.
            var computation = FSharpAsync.CancellationToken;
            FSharpFunc<CancellationToken, FSharpAsync<FSharpResult<MacPowerCommandResponse, MacPowerCommandFailure>>> binder = new ProcessRunAsyncBinder(runner, path, arguments);
            // Example: run under token T, the bind step yields T, and the binder wraps
            // ProcessRunContinuation(runner, path, arguments, T) in FromContinuations.
            return AsyncPrimitives.MakeAsync<FSharpResult<MacPowerCommandResponse, MacPowerCommandFailure>>(new AsyncBindStep(computation, binder));
        }
    }

    /// <summary>
    /// Hand-built bind: it runs computation and feeds its result to binder within the same
    /// activation.
    /// </summary>
    [Serializable]
    internal sealed class AsyncBindStep : FSharpFunc<AsyncActivation<FSharpResult<MacPowerCommandResponse, MacPowerCommandFailure>>, AsyncReturn>
    {
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public FSharpAsync<CancellationToken> computation;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public FSharpFunc<CancellationToken, FSharpAsync<FSharpResult<MacPowerCommandResponse, MacPowerCommandFailure>>> binder;

        [DebuggerNonUserCode]
        internal AsyncBindStep(FSharpAsync<CancellationToken> a, FSharpFunc<CancellationToken, FSharpAsync<FSharpResult<MacPowerCommandResponse, MacPowerCommandFailure>>> b)
        {
            computation = a;
            binder = b;
        }

        /// <summary>
        /// Bind continues on activation a, so the binder's result, exception or cancellation
        /// reaches a's continuations.
        /// </summary>
        public override AsyncReturn Invoke(AsyncActivation<FSharpResult<MacPowerCommandResponse, MacPowerCommandFailure>> a) => AsyncPrimitives.Bind(a, computation, binder);
    }

    /// <summary>
    /// Two-case union: Sleep carries a state string and has tag 0; Wake has no payload, tag 1, and
    /// a shared instance. Equality, hashing and ordering look at the tag first and then at the
    /// Sleep state.
    /// </summary>
    [Serializable]
    [StructLayout(LayoutKind.Auto, CharSet = CharSet.Auto)]
    [DebuggerDisplay("{__DebugDisplay(),nq}")]
    [CompilationMapping(SourceConstructFlags.SumType | SourceConstructFlags.NonPublicRepresentation)]
    internal abstract class PmsetEventKind : IEquatable<PmsetEventKind>, IStructuralEquatable, IComparable<PmsetEventKind>, IComparable, IStructuralComparable
    {
        /// <summary>
        /// Shared Wake value returned by WakeCase. Wake equality compares tags only, so any _Wake
        /// instance equals this one.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        internal static readonly PmsetEventKind WakeInstance = new _Wake();

        [DynamicDependency(DynamicallyAccessedMemberTypes.PublicFields | DynamicallyAccessedMemberTypes.NonPublicFields | DynamicallyAccessedMemberTypes.PublicNestedTypes | DynamicallyAccessedMemberTypes.NonPublicNestedTypes | DynamicallyAccessedMemberTypes.PublicProperties | DynamicallyAccessedMemberTypes.NonPublicProperties, typeof(PmsetEventKind))]
        [DebuggerNonUserCode]
        internal PmsetEventKind()
        {
        }

        /// <summary>
        /// Factory for the Sleep case. The state is stored exactly as given, null included.
        /// </summary>
        [CompilationMapping(SourceConstructFlags.UnionCase, 0)]
        [DebuggerNonUserCode]
        internal static PmsetEventKind NewSleep(string _state)
        {
            return new Sleep(_state);
        }

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [DebuggerNonUserCode]
        internal bool IsSleep
        {
            [DebuggerNonUserCode]
            get { return this is Sleep; }
        }

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [DebuggerNonUserCode]
        internal static PmsetEventKind WakeCase
        {
            [CompilationMapping(SourceConstructFlags.UnionCase, 1)]
            [DebuggerNonUserCode]
            get { return PmsetEventKind.WakeInstance; }
        }

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [DebuggerNonUserCode]
        internal bool IsWake
        {
            [DebuggerNonUserCode]
            get { return this is @_Wake; }
        }

        /// <summary>
        /// Any instance that is not _Wake reports 0, so Sleep is 0 and Wake is 1. Comparison and
        /// hashing depend on this numbering.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [DebuggerNonUserCode]
        internal int Tag
        {
            [DebuggerNonUserCode]
            get { return this is _Wake ? 1 : 0; }
        }

        /// <summary>
        /// Debugger text comes from a printf format fetched by key from ResourceDecoder and applied
        /// to this value.
        /// </summary>
        [SpecialName]
        [DebuggerNonUserCode]
        internal object __DebugDisplay()
        {
            return PrintFormatToString(new PrintfFormat<FSharpFunc<PmsetEventKind, string>, Unit, string, string, string>(ResourceDecoder.LookupString(-1293242284))).Invoke(this);
        }

        /// <summary>
        /// Uses a different resource key from __DebugDisplay. PmsetRecord.ToString fetches its
        /// format with the same key as this method.
        /// </summary>
        public override string ToString()
        {
            return PrintFormatToString(new PrintfFormat<FSharpFunc<PmsetEventKind, string>, Unit, string, string, PmsetEventKind>(ResourceDecoder.LookupString(-1293266506))).Invoke(this);
        }

        /// <summary>
        /// Orders by tag, then by Sleep state ordinally. Sleep("x") against Wake gives 0 - 1 = -1,
        /// so every Sleep sorts before Wake. Sleep("Idle") against Sleep("Maintenance") is negative
        /// because 'I' precedes 'M' ordinally. Two Wake values compare 0.
        /// </summary>
        public int CompareTo(PmsetEventKind obj)
        {
            if (this == null)
            {
                return obj == null ? 0 : -1;
            }

            if (obj == null)
            {
                return 1;
            }

            int thisTag = Tag;
            int objTag = obj.Tag;
            if (thisTag != objTag)
            {
                return thisTag - objTag;
            }

            // Equal tags mean obj is also Sleep here, so the cast cannot fail.
            return this is Sleep sleep ? string.CompareOrdinal(sleep._state, ((Sleep)obj)._state) : 0;
        }

        /// <summary>
        /// A non-null argument of another type makes the cast throw InvalidCastException. Null
        /// casts to a null PmsetEventKind, so the result is 1.
        /// </summary>
        public int CompareTo(object obj)
        {
            return CompareTo((PmsetEventKind)obj);
        }

        /// <summary>
        /// Same ordering as the typed overload. comp is not consulted because the only payload is a
        /// string compared ordinally.
        /// </summary>
        public int CompareTo(object obj, IComparer comp)
        {
            var other = (PmsetEventKind)obj;
            if (this == null)
            {
                return other == null ? 0 : -1;
            }

            if (other == null)
            {
                return 1;
            }

            int thisTag = Tag;
            int otherTag = other.Tag;
            if (thisTag != otherTag)
            {
                return thisTag - otherTag;
            }

            return this is Sleep sleep ? string.CompareOrdinal(sleep._state, ((Sleep)other)._state) : 0;
        }

        /// <summary>
        /// Sleep hashes to -1640531527 plus the state's hash in unchecked arithmetic, so overflow
        /// wraps instead of throwing; a null state gives exactly -1640531527. Wake falls through to
        /// its tag and hashes to 1.
        /// </summary>
        public int GetHashCode(IEqualityComparer comp)
        {
            if (this == null)
            {
                return 0;
            }

            if (this is Sleep sleep)
            {
                return unchecked(-1640531527 + (sleep._state == null ? 0 : sleep._state.GetHashCode()));
            }

            return Tag;
        }

        /// <summary>
        /// Sealed, so subclasses keep the structural hash that pairs with the Equals overrides
        /// below.
        /// </summary>
        public sealed override int GetHashCode()
        {
            return GetHashCode(LanguagePrimitives.GenericEqualityComparer);
        }

        /// <summary>
        /// Equal when tags match and, for Sleep, when string.Equals finds the states equal
        /// (ordinal, with null equal to null).
        /// </summary>
        internal bool EqualsCore(PmsetEventKind obj, IEqualityComparer comp)
        {
            if (this == null)
            {
                return obj == null;
            }

            if (obj == null || Tag != obj.Tag)
            {
                return false;
            }

            // Wake has no payload, so matching tags are enough.
            return !(this is Sleep sleep) || string.Equals(sleep._state, ((Sleep)obj)._state);
        }

        /// <summary>
        /// Any argument that is not a PmsetEventKind, null included, gives false.
        /// </summary>
        public bool Equals(object obj, IEqualityComparer comp)
        {
            return obj is PmsetEventKind other && EqualsCore(other, comp);
        }

        /// <summary>
        /// Same rule as EqualsCore. Equals(object) routes here after its type test.
        /// </summary>
        public bool Equals(PmsetEventKind obj)
        {
            if (this == null)
            {
                return obj == null;
            }

            if (obj == null || Tag != obj.Tag)
            {
                return false;
            }

            return !(this is Sleep sleep) || string.Equals(sleep._state, ((Sleep)obj)._state);
        }

        public sealed override bool Equals(object obj)
        {
            return obj is PmsetEventKind other && Equals(other);
        }

        /// <summary>
        /// Debugger proxy named by Sleep's DebuggerTypeProxy; it shows the hidden _state as State.
        /// </summary>
        [SpecialName]
        internal sealed class SleepDebugView
        {
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            internal Sleep sleep;

            [DynamicDependency(DynamicallyAccessedMemberTypes.PublicFields | DynamicallyAccessedMemberTypes.NonPublicFields | DynamicallyAccessedMemberTypes.PublicProperties | DynamicallyAccessedMemberTypes.NonPublicProperties, typeof(PmsetEventKind))]
            [DebuggerNonUserCode]
            public SleepDebugView(Sleep sleep)
            {
                this.sleep = sleep;
            }

            [CompilationMapping(SourceConstructFlags.Field, 0, 0)]
            [DebuggerNonUserCode]
            public string State
            {
                [DebuggerNonUserCode]
                get { return this.sleep._state; }
            }
        }

        /// <summary>
        /// Debugger proxy for Wake. It has no members to show because the case carries no data.
        /// </summary>
        [SpecialName]
        internal sealed class WakeDebugView
        {
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            internal _Wake wake2;

            [DynamicDependency(DynamicallyAccessedMemberTypes.PublicFields | DynamicallyAccessedMemberTypes.NonPublicFields | DynamicallyAccessedMemberTypes.PublicProperties | DynamicallyAccessedMemberTypes.NonPublicProperties, typeof(PmsetEventKind))]
            [DebuggerNonUserCode]
            public WakeDebugView(_Wake wake)
            {
                this.wake2 = wake;
            }
        }

        /// <summary>
        /// Sleep case. _state is readonly and set only by the constructor, so a Sleep value's hash
        /// and ordering stay stable once built.
        /// </summary>
        [Serializable]
        [SpecialName]
        [DebuggerTypeProxy(typeof(SleepDebugView))]
        [DebuggerDisplay("{__DebugDisplay(),nq}")]
        internal sealed class Sleep : PmsetEventKind
        {
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            internal readonly string _state;

            [DynamicDependency(DynamicallyAccessedMemberTypes.PublicFields | DynamicallyAccessedMemberTypes.NonPublicFields | DynamicallyAccessedMemberTypes.PublicProperties | DynamicallyAccessedMemberTypes.NonPublicProperties, typeof(PmsetEventKind))]
            [DebuggerNonUserCode]
            internal Sleep(string _state)
            {
                this._state = _state;
            }

            [DebuggerNonUserCode]
            [CompilationMapping(SourceConstructFlags.Field, 0, 0)]
            internal string State
            {
                [DebuggerNonUserCode]
                get { return this._state; }
            }
        }

        /// <summary>
        /// Wake case with no fields; WakeInstance holds the shared instance.
        /// </summary>
        [Serializable]
        [SpecialName]
        [DebuggerTypeProxy(typeof(WakeDebugView))]
        [DebuggerDisplay("{__DebugDisplay(),nq}")]
        internal sealed class _Wake : PmsetEventKind
        {
            [DynamicDependency(DynamicallyAccessedMemberTypes.PublicFields | DynamicallyAccessedMemberTypes.NonPublicFields | DynamicallyAccessedMemberTypes.PublicProperties | DynamicallyAccessedMemberTypes.NonPublicProperties, typeof(PmsetEventKind))]
            [DebuggerNonUserCode]
            internal _Wake()
            {
            }
        }
    }

    [Serializable]
    [CompilationMapping(SourceConstructFlags.RecordType | SourceConstructFlags.NonPublicRepresentation)]
    internal sealed partial class PmsetRecord : IEquatable<PmsetRecord>, IStructuralEquatable, IComparable<PmsetRecord>, IComparable, IStructuralComparable
    {
        /// <summary>
        /// Backing fields of the record. The constructor fills them in parameter order, and the
        /// properties below expose them as record fields 0 to 4.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        internal DateTimeOffset timestamp;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        internal string description;

        /// <summary>
        /// Optional kind. F# represents None as null, so code reading Kind must allow for null.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        internal FSharpOption<PmsetEventKind> eventKind;

        /// <summary>
        /// Backs Source; the constructor's source parameter is stored here.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        internal string source2;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        internal string detail;

        [DynamicDependency(DynamicallyAccessedMemberTypes.PublicFields | DynamicallyAccessedMemberTypes.NonPublicFields | DynamicallyAccessedMemberTypes.PublicProperties | DynamicallyAccessedMemberTypes.NonPublicProperties, typeof(PmsetRecord))]
        internal PmsetRecord(DateTimeOffset timestamp, string description, FSharpOption<PmsetEventKind> eventKind, string source, string detail)
        {
            this.timestamp = timestamp;
            this.description = description;
            this.eventKind = eventKind;
            this.source2 = source;
            this.detail = detail;
        }

        [CompilationMapping(SourceConstructFlags.Field, 0)]
        internal DateTimeOffset Timestamp
        {
            [DebuggerNonUserCode]
            get { return this.timestamp; }
        }

        [CompilationMapping(SourceConstructFlags.Field, 1)]
        internal string Description
        {
            [DebuggerNonUserCode]
            get { return this.description; }
        }

        [CompilationMapping(SourceConstructFlags.Field, 2)]
        internal FSharpOption<PmsetEventKind> Kind
        {
            [DebuggerNonUserCode]
            get { return this.eventKind; }
        }

        [CompilationMapping(SourceConstructFlags.Field, 3)]
        internal string Source
        {
            [DebuggerNonUserCode]
            get { return this.source2; }
        }

        [CompilationMapping(SourceConstructFlags.Field, 4)]
        internal string Details
        {
            [DebuggerNonUserCode]
            get { return this.detail; }
        }

        /// <summary>
        /// Formats with the same resource key as PmsetEventKind.ToString, applied to this record.
        /// </summary>
        public override string ToString()
        {
            return PrintFormatToString(new PrintfFormat<FSharpFunc<PmsetRecord, string>, Unit, string, string, PmsetRecord>(ResourceDecoder.LookupString(-1293266506))).Invoke(this);
        }

        /// <summary>
        /// Null handling matches PmsetEventKind. Two non-null records are ordered by
        /// MacPowerTransitions.ComparePmsetRecords, called with null as its third argument.
        /// </summary>
        public int CompareTo(PmsetRecord obj)
        {
            return this == null ? obj == null ? 0 : -1 : obj == null ? 1 : MacPowerTransitions.ComparePmsetRecords(this, obj, null);
        }

        /// <summary>
        /// A non-null argument of another type makes the cast throw; null becomes a null record and
        /// yields 1.
        /// </summary>
        public int CompareTo(object obj)
        {
            return CompareTo((PmsetRecord)obj);
        }

        /// <summary>
        /// Same null rules as the typed overload, but comp is forwarded to ComparePmsetRecordsWith.
        /// The null test is on obj, which is null exactly when tupledArg is.
        /// </summary>
        public int CompareTo(object obj, System.Collections.IComparer comp)
        {
            var tupledArg = (PmsetRecord)obj;
            return this == null ? obj == null ? 0 : -1 : obj == null ? 1 : MacPowerTransitions.ComparePmsetRecordsWith(comp, this, tupledArg, null);
        }
    }
}
