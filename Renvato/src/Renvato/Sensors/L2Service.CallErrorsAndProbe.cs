/*
 * Models two closed sets of outcomes as small class hierarchies with value equality.
 * MonitoringCallError has three cases: a cancellation or a failure, each carrying a string, and a
 * timeout with no data. ServiceProbe has three cases: a status reply, an exception, or a shared
 * missing-endpoint instance. Both decide equality by first mapping each object to an integer tag
 * from its runtime type, and only then comparing the payloads of matching cases.
 * ServiceClientLease pairs an RPC client with a unit-to-unit release function, and nested debug
 * proxy classes decide what the debugger shows for each case.
 */
using System;
using System.Collections;
using System.Diagnostics;
using System.Diagnostics.CodeAnalysis;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using Microsoft.FSharp.Core;

namespace Renvato.Sensors
{
    public static partial class L2Service
    {
        public abstract partial class MonitoringCallError : IEquatable<MonitoringCallError>,
            IStructuralEquatable, IComparable<MonitoringCallError>, IComparable, IStructuralComparable
        {
            /// <summary>
            /// Structural equality entry point. comp is accepted but never consulted, so the result
            /// matches Equals(MonitoringCallError). String payloads go through the static
            /// string.Equals, which is ordinal and treats two null payloads as equal.
            /// </summary>
            public bool EqualsWithComparer(MonitoringCallError obj, IEqualityComparer comp)
            {
                // A null argument is never equal, not even to a timeout value.
                if (obj == null)
                {
                    return false;
                }

                // Tags follow the case order: 0 for the timeout (anything neither cancelled nor
                // failed), 1 for cancelled, 2 for failed. For example, a MonitoringCancelled
                // against a MonitoringFailed gives 1 versus 2 and returns false before any cast is
                // attempted.
                int tag = ((this is MonitoringFailed) ? 2 : ((!(this is MonitoringCancelled)) ? 0 : 1));
                int num = ((obj is MonitoringFailed) ? 2 : (obj is MonitoringCancelled) ? 1 : 0);
                if (tag != num)
                {
                    return false;
                }

                // The tags matched, so casting obj to the same case cannot fail here.
                if (this is MonitoringCancelled cancelled)
                {
                    return string.Equals(cancelled.item, ((MonitoringCancelled)obj).item);
                }

                if (this is MonitoringFailed failed)
                {
                    return string.Equals(failed.item, ((MonitoringFailed)obj).item);
                }

                // Only the timeout case reaches this point; it has no payload, so any two timeout
                // instances are equal.
                return true;
            }

            /// <summary>
            /// Any obj that is not a MonitoringCallError, including null, yields false rather than
            /// throwing.
            /// </summary>
            public bool Equals(object obj, IEqualityComparer comp)
            {
                MonitoringCallError other = obj as MonitoringCallError;
                if (other != null)
                {
                    return EqualsWithComparer(other, comp);
                }

                return false;
            }

            /// <summary>
            /// Typed equality that repeats EqualsWithComparer's tag-then-payload logic. A change to
            /// how one case compares must be made in both methods to keep them consistent.
            /// </summary>
            public bool Equals(MonitoringCallError obj)
            {
                if (obj == null)
                {
                    return false;
                }

                int tag = ((this is MonitoringFailed) ? 2 : ((!(this is MonitoringCancelled)) ? 0 : 1));
                int num = ((obj is MonitoringFailed) ? 2 : (obj is MonitoringCancelled) ? 1 : 0);
                if (tag != num)
                {
                    return false;
                }

                if (this is MonitoringCancelled cancelled)
                {
                    return string.Equals(cancelled.item, ((MonitoringCancelled)obj).item);
                }

                if (this is MonitoringFailed failed)
                {
                    return string.Equals(failed.item, ((MonitoringFailed)obj).item);
                }

                return true;
            }

            /// <summary>
            /// Sealed, so no case can redefine equality. An obj of another type becomes null
            /// through the as cast, and the typed overload then returns false.
            /// </summary>
            public sealed override bool Equals(object obj)
            {
                return this.Equals(obj as MonitoringCallError);
            }

            /// <summary>
            /// Debugger view for a cancellation: the raw field is hidden and its string is surfaced
            /// through Message instead.
            /// </summary>
            [SpecialName]
            internal sealed class CancelledDebugProxy
            {
                [DebuggerBrowsable(DebuggerBrowsableState.Never)]
                internal MonitoringCancelled Cancelled;

                /// <summary>
                /// DynamicDependency keeps the fields and properties of MonitoringCallError
                /// whenever this constructor is kept by trimming, so the debugger can still reach
                /// them.
                /// </summary>
                [DynamicDependency(DynamicallyAccessedMemberTypes.PublicFields | DynamicallyAccessedMemberTypes.NonPublicFields | DynamicallyAccessedMemberTypes.PublicProperties | DynamicallyAccessedMemberTypes.NonPublicProperties, typeof(MonitoringCallError))]
                [DebuggerNonUserCode]
                public CancelledDebugProxy(MonitoringCancelled cancelled)
                {
                    Cancelled = cancelled;
                }

                /// <summary>
                /// CompilationMapping marks this as field 0 of union case 1, the same index the
                /// Equals methods use for cancelled.
                /// </summary>
                [CompilationMapping(SourceConstructFlags.Field, 1, 0)]
                [DebuggerNonUserCode]
                public string Message
                {
                    [DebuggerNonUserCode]
                    get
                    {
                        return Cancelled.item;
                    }
                }
            }

            /// <summary>
            /// Same shape as CancelledDebugProxy but for the failure case; its mapping below names
            /// case 2.
            /// </summary>
            [SpecialName]
            internal sealed class FailedDebugProxy
            {
                [DebuggerBrowsable(DebuggerBrowsableState.Never)]
                internal MonitoringFailed Failed4;

                [DynamicDependency(DynamicallyAccessedMemberTypes.PublicFields | DynamicallyAccessedMemberTypes.NonPublicFields | DynamicallyAccessedMemberTypes.PublicProperties | DynamicallyAccessedMemberTypes.NonPublicProperties, typeof(MonitoringCallError))]
                [DebuggerNonUserCode]
                public FailedDebugProxy(MonitoringFailed failed)
                {
                    Failed4 = failed;
                }

                [CompilationMapping(SourceConstructFlags.Field, 2, 0)]
                [DebuggerNonUserCode]
                public string Message
                {
                    [DebuggerNonUserCode]
                    get
                    {
                        return Failed4.item;
                    }
                }
            }

            /// <summary>
            /// The timeout case carries no data, so this proxy exposes no properties and the
            /// debugger shows nothing beneath it.
            /// </summary>
            [SpecialName]
            internal sealed class TimedOutDebugProxy
            {
                [DebuggerBrowsable(DebuggerBrowsableState.Never)]
                internal _MonitoringTimedOut TimedOut;

                [DynamicDependency(DynamicallyAccessedMemberTypes.PublicFields | DynamicallyAccessedMemberTypes.NonPublicFields | DynamicallyAccessedMemberTypes.PublicProperties | DynamicallyAccessedMemberTypes.NonPublicProperties, typeof(MonitoringCallError))]
                [DebuggerNonUserCode]
                public TimedOutDebugProxy(_MonitoringTimedOut timedOut)
                {
                    TimedOut = timedOut;
                }
            }

            /// <summary>
            /// Cancellation case, tag 1, with its string readable through Reason. The constructor
            /// is internal, so only code in this assembly can create one.
            /// </summary>
            [Serializable]
            [DebuggerTypeProxy(typeof(CancelledDebugProxy))]
            [SpecialName]
            [DebuggerDisplay("{__DebugDisplay(),nq}")]
            public sealed class MonitoringCancelled : MonitoringCallError
            {
                [DebuggerBrowsable(DebuggerBrowsableState.Never)]
                internal readonly string item;

                [DynamicDependency(DynamicallyAccessedMemberTypes.PublicFields | DynamicallyAccessedMemberTypes.NonPublicFields | DynamicallyAccessedMemberTypes.PublicProperties | DynamicallyAccessedMemberTypes.NonPublicProperties, typeof(MonitoringCallError))]
                [DebuggerNonUserCode]
                internal MonitoringCancelled(string item)
                {
                    this.item = item;
                }

                [CompilationMapping(SourceConstructFlags.Field, 1, 0)]
                [DebuggerNonUserCode]
                public string Reason
                {
                    [DebuggerNonUserCode]
                    get
                    {
                        return item;
                    }
                }
            }

            /// <summary>
            /// Failure case, tag 2, with its string exposed as Detail. The constructor does not
            /// check item, and a null payload compares equal to another null payload.
            /// </summary>
            [Serializable]
            [DebuggerTypeProxy(typeof(FailedDebugProxy))]
            [SpecialName]
            [DebuggerDisplay("{__DebugDisplay(),nq}")]
            public sealed class MonitoringFailed : MonitoringCallError
            {
                [DebuggerBrowsable(DebuggerBrowsableState.Never)]
                internal readonly string item;

                [DynamicDependency(DynamicallyAccessedMemberTypes.PublicFields | DynamicallyAccessedMemberTypes.NonPublicFields | DynamicallyAccessedMemberTypes.PublicProperties | DynamicallyAccessedMemberTypes.NonPublicProperties, typeof(MonitoringCallError))]
                [DebuggerNonUserCode]
                internal MonitoringFailed(string item)
                {
                    this.item = item;
                }

                [CompilationMapping(SourceConstructFlags.Field, 2, 0)]
                [DebuggerNonUserCode]
                public string Detail
                {
                    [DebuggerNonUserCode]
                    get
                    {
                        return item;
                    }
                }
            }

            /// <summary>
            /// Timeout case with no fields. Being internal, outside the assembly it appears only as
            /// a MonitoringCallError that is neither cancelled nor failed.
            /// </summary>
            [Serializable]
            [DebuggerTypeProxy(typeof(TimedOutDebugProxy))]
            [SpecialName]
            [DebuggerDisplay("{__DebugDisplay(),nq}")]
            internal sealed class _MonitoringTimedOut : MonitoringCallError
            {
                [DynamicDependency(DynamicallyAccessedMemberTypes.PublicFields | DynamicallyAccessedMemberTypes.NonPublicFields | DynamicallyAccessedMemberTypes.PublicProperties | DynamicallyAccessedMemberTypes.NonPublicProperties, typeof(MonitoringCallError))]
                [DebuggerNonUserCode]
                internal _MonitoringTimedOut()
                {
                }
            }
        }

        /// <summary>
        /// Record pairing an RPC client with a release function that takes and returns unit. The
        /// constructor stores both exactly as given, with no null checks.
        /// </summary>
        [Serializable]
        [CompilationMapping(SourceConstructFlags.RecordType | SourceConstructFlags.NonPublicRepresentation)]
        internal sealed class ServiceClientLease
        {
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            internal BraveBex.RenvatoRpc.RenvatoRpcClient client;

            /// <summary>
            /// This class never invokes release itself, so calling it is left to whoever holds the
            /// lease.
            /// </summary>
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            internal FSharpFunc<Unit, Unit> release;

            [DynamicDependency(DynamicallyAccessedMemberTypes.PublicFields | DynamicallyAccessedMemberTypes.NonPublicFields | DynamicallyAccessedMemberTypes.PublicProperties | DynamicallyAccessedMemberTypes.NonPublicProperties, typeof(ServiceClientLease))]
            internal ServiceClientLease(BraveBex.RenvatoRpc.RenvatoRpcClient client, FSharpFunc<Unit, Unit> release)
            {
                this.client = client;
                this.release = release;
            }

            [CompilationMapping(SourceConstructFlags.Field, 0)]
            internal BraveBex.RenvatoRpc.RenvatoRpcClient Client
            {
                [DebuggerNonUserCode]
                get
                {
                    return client;
                }
            }

            [CompilationMapping(SourceConstructFlags.Field, 1)]
            internal FSharpFunc<Unit, Unit> Release
            {
                [DebuggerNonUserCode]
                get
                {
                    return release;
                }
            }

            /// <summary>
            /// Formats the record through an F# printf format whose text comes from
            /// ResourceDecoder.LookupString under a fixed key. ServiceProbe.ToString uses the same
            /// key.
            /// </summary>
            public override string ToString()
            {
                return ExtraTopLevelOperators.PrintFormatToString<FSharpFunc<ServiceClientLease, string>>(
                    new PrintfFormat<FSharpFunc<ServiceClientLease, string>, Unit, string, string, ServiceClientLease>(
                        ResourceDecoder.LookupString(-1293266506))).Invoke(this);
            }
        }

        [Serializable]
        [StructLayout(LayoutKind.Auto, CharSet = CharSet.Auto)]
        [DebuggerDisplay("{__DebugDisplay(),nq}")]
        [CompilationMapping(SourceConstructFlags.SumType | SourceConstructFlags.NonPublicRepresentation)]
        internal abstract partial class ServiceProbe : IEquatable<ServiceProbe>, IStructuralEquatable
        {
            /// <summary>
            /// Shared instance of the payload-less missing-endpoint case, returned every time by
            /// Missing. Equality still compares by tag rather than by reference.
            /// </summary>
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            internal static readonly ServiceProbe MissingInstance = new _EndpointMissing();

            /// <summary>
            /// The internal constructor restricts subclasses to this assembly, which keeps the set
            /// of cases closed.
            /// </summary>
            [DynamicDependency(DynamicallyAccessedMemberTypes.PublicFields | DynamicallyAccessedMemberTypes.NonPublicFields | DynamicallyAccessedMemberTypes.PublicNestedTypes | DynamicallyAccessedMemberTypes.NonPublicNestedTypes | DynamicallyAccessedMemberTypes.PublicProperties | DynamicallyAccessedMemberTypes.NonPublicProperties, typeof(ServiceProbe))]
            [DebuggerNonUserCode]
            internal ServiceProbe()
            {
            }

            /// <summary>
            /// Builds the status case, tag 0, wrapping a service status reply; CompilationMapping
            /// names it union case 0.
            /// </summary>
            [CompilationMapping(SourceConstructFlags.UnionCase, 0)]
            [DebuggerNonUserCode]
            internal static ServiceProbe FromStatus(BraveBex.ServiceStatusReply item)
            {
                return new RpcStatus(item);
            }

            /// <summary>
            /// Case tests check only the runtime type, so they agree with Tag: IsRpcStatus is true
            /// exactly when Tag is 0.
            /// </summary>
            [DebuggerNonUserCode]
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            internal bool IsRpcStatus
            {
                [DebuggerNonUserCode]
                get
                {
                    return this is RpcStatus;
                }
            }

            /// <summary>
            /// Builds the failure case, tag 1, around the given exception.
            /// </summary>
            [CompilationMapping(SourceConstructFlags.UnionCase, 1)]
            [DebuggerNonUserCode]
            internal static ServiceProbe FromFailure(Exception item)
            {
                return new RpcFailure(item);
            }

            [DebuggerNonUserCode]
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            internal bool IsRpcFailure
            {
                [DebuggerNonUserCode]
                get
                {
                    return this is RpcFailure;
                }
            }

            /// <summary>
            /// Accessor for the shared missing instance, marked as union case 2.
            /// </summary>
            [DebuggerNonUserCode]
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            internal static ServiceProbe Missing
            {
                [CompilationMapping(SourceConstructFlags.UnionCase, 2)]
                [DebuggerNonUserCode]
                get
                {
                    return MissingInstance;
                }
            }

            [DebuggerNonUserCode]
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            internal bool IsEndpointMissing
            {
                [DebuggerNonUserCode]
                get
                {
                    return this is _EndpointMissing;
                }
            }

            /// <summary>
            /// Tag mirrors the union case index: 2 for the missing endpoint, 1 for failure, and 0
            /// otherwise, which is the status case. The same mapping is written out again inside
            /// both Equals methods, so adding a case means updating all three places.
            /// </summary>
            [DebuggerNonUserCode]
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            internal int Tag
            {
                [DebuggerNonUserCode]
                get
                {
                    int result;
                    if (this is _EndpointMissing)
                    {
                        result = 2;
                    }
                    else
                    {
                        result = ((!(this is RpcFailure)) ? 0 : 1);
                    }

                    return result;
                }
            }

            /// <summary>
            /// Debugger display text, produced by a printf format fetched from ResourceDecoder
            /// under a key different from the one ToString uses.
            /// </summary>
            [SpecialName]
            [DebuggerNonUserCode]
            internal object __DebugDisplay()
            {
                return ExtraTopLevelOperators.PrintFormatToString<FSharpFunc<ServiceProbe, string>>(
                    new PrintfFormat<FSharpFunc<ServiceProbe, string>, Unit, string, string, string>(
                        ResourceDecoder.LookupString(-1293242284))).Invoke(this);
            }

            public override string ToString()
            {
                return ExtraTopLevelOperators.PrintFormatToString<FSharpFunc<ServiceProbe, string>>(
                    new PrintfFormat<FSharpFunc<ServiceProbe, string>, Unit, string, string, ServiceProbe>(
                        ResourceDecoder.LookupString(-1293266506))).Invoke(this);
            }

            /// <summary>
            /// Hashes by case: the running value is shifted left by 6 and right by 2, then a fixed
            /// constant and the payload hash are added. For a status, num starts at 0, so the
            /// shifts add nothing and the result is the constant plus the reply's hash. For a
            /// failure, num starts at 1, giving 64 + 0 + constant + the exception's hash under
            /// comp.
            /// </summary>
            public int GetHashCode(IEqualityComparer comp)
            {
                int num = 0;
                if (this is RpcStatus rpcStatus)
                {
                    num = ((num << 6) + (num >> 2) + -1640531527 + rpcStatus.item.GetHashCode(comp));
                    return num;
                }

                if (this is RpcFailure rpcFailure)
                {
                    num = 1;
                    num = ((num << 6) + (num >> 2) + -1640531527 +
                           LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic<Exception>(comp, rpcFailure.item));
                    return num;
                }

                // Only the missing-endpoint case reaches here, and it hashes to its tag, 2. Every
                // missing value therefore shares one hash, consistent with their all being equal.
                return (!(this is _EndpointMissing))
                    ? ((this is RpcFailure) ? 1 : 0)
                    : 2;
            }

            /// <summary>
            /// Uses FSharp.Core's GenericEqualityComparer, so this hash follows the same comparer
            /// that callers can pass to Equals(object, IEqualityComparer).
            /// </summary>
            public sealed override int GetHashCode()
            {
                return GetHashCode(LanguagePrimitives.GenericEqualityComparer);
            }

            /// <summary>
            /// Comparer-aware equality. Once the tags match, the status reply is compared with its
            /// own comparer-taking Equals, and the exception through FSharp.Core generic equality
            /// with comp. Results can therefore differ from Equals(ServiceProbe), which passes no
            /// comparer.
            /// </summary>
            internal bool EqualsWithComparer(ServiceProbe obj, IEqualityComparer comp)
            {
                if (obj == null)
                {
                    return false;
                }

                // Same tag mapping as Tag; obj is known to be non-null at this point.
                int num = ((this is _EndpointMissing) ? 2 : ((!(this is RpcFailure)) ? 0 : 1));
                int num2 = ((obj is _EndpointMissing) ? 2 : ((!(obj is RpcFailure)) ? 0 : 1));
                if (num != num2)
                {
                    return false;
                }

                if (this is RpcStatus rpcStatus)
                {
                    return rpcStatus.item.Equals(((RpcStatus)obj).item, comp);
                }

                if (this is RpcFailure rpcFailure)
                {
                    return LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic<Exception>(
                        comp,
                        rpcFailure.item,
                        ((RpcFailure)obj).item);
                }

                // Missing endpoint: there is no payload, so any two are equal.
                return true;
            }

            /// <summary>
            /// Any obj that is not a ServiceProbe, including null, returns false.
            /// </summary>
            public bool Equals(object obj, IEqualityComparer comp)
            {
                ServiceProbe serviceProbe = obj as ServiceProbe;
                if (serviceProbe != null)
                {
                    return EqualsWithComparer(serviceProbe, comp);
                }

                return false;
            }

            /// <summary>
            /// Parameterless equality: the status reply uses its single-argument Equals, and the
            /// exceptions use FSharp.Core's ER-mode generic equality.
            /// </summary>
            public bool Equals(ServiceProbe obj)
            {
                if (obj == null)
                {
                    return false;
                }

                int num = ((this is _EndpointMissing) ? 2 : ((!(this is RpcFailure)) ? 0 : 1));
                int num2 = ((obj is _EndpointMissing) ? 2 : (obj is RpcFailure) ? 1 : 0);
                if (num != num2)
                {
                    return false;
                }

                if (this is RpcStatus rpcStatus)
                {
                    return rpcStatus.item.Equals(((RpcStatus)obj).item);
                }

                if (this is RpcFailure rpcFailure)
                {
                    return LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic<Exception>(
                        rpcFailure.item,
                        ((RpcFailure)obj).item);
                }

                return true;
            }

            /// <summary>
            /// Sealed, so cases cannot redefine equality; values of other types become null and
            /// compare false.
            /// </summary>
            public sealed override bool Equals(object obj)
            {
                return Equals(obj as ServiceProbe);
            }

            /// <summary>
            /// Debugger view of a failure that shows the wrapped exception as Exception, mapped as
            /// field 0 of case 1.
            /// </summary>
            [SpecialName]
            internal sealed class RpcFailureDebugProxy
            {
                [DebuggerBrowsable(DebuggerBrowsableState.Never)]
                internal RpcFailure Failure;

                [DynamicDependency(DynamicallyAccessedMemberTypes.PublicFields | DynamicallyAccessedMemberTypes.NonPublicFields | DynamicallyAccessedMemberTypes.PublicProperties | DynamicallyAccessedMemberTypes.NonPublicProperties, typeof(ServiceProbe))]
                [DebuggerNonUserCode]
                public RpcFailureDebugProxy(RpcFailure failure)
                {
                    Failure = failure;
                }

                [CompilationMapping(SourceConstructFlags.Field, 1, 0)]
                [DebuggerNonUserCode]
                public Exception Exception
                {
                    [DebuggerNonUserCode]
                    get
                    {
                        return Failure.item;
                    }
                }
            }

            /// <summary>
            /// The missing case holds nothing, so this proxy shows no members.
            /// </summary>
            [SpecialName]
            internal sealed class EndpointMissingDebugProxy
            {
                [DebuggerBrowsable(DebuggerBrowsableState.Never)]
                internal _EndpointMissing Missing;

                [DynamicDependency(DynamicallyAccessedMemberTypes.PublicFields | DynamicallyAccessedMemberTypes.NonPublicFields | DynamicallyAccessedMemberTypes.PublicProperties | DynamicallyAccessedMemberTypes.NonPublicProperties, typeof(ServiceProbe))]
                [DebuggerNonUserCode]
                public EndpointMissingDebugProxy(_EndpointMissing missing)
                {
                    Missing = missing;
                }
            }

            /// <summary>
            /// Debugger view of a status probe that exposes the reply as Reply, field 0 of case 0.
            /// </summary>
            [SpecialName]
            internal sealed class RpcStatusDebugProxy
            {
                [DebuggerBrowsable(DebuggerBrowsableState.Never)]
                internal RpcStatus Status;

                [DynamicDependency(DynamicallyAccessedMemberTypes.PublicFields | DynamicallyAccessedMemberTypes.NonPublicFields | DynamicallyAccessedMemberTypes.PublicProperties | DynamicallyAccessedMemberTypes.NonPublicProperties, typeof(ServiceProbe))]
                [DebuggerNonUserCode]
                public RpcStatusDebugProxy(RpcStatus status)
                {
                    Status = status;
                }

                [CompilationMapping(SourceConstructFlags.Field, 0, 0)]
                [DebuggerNonUserCode]
                public BraveBex.ServiceStatusReply Reply
                {
                    [DebuggerNonUserCode]
                    get
                    {
                        return Status.item;
                    }
                }
            }

            [Serializable]
            [SpecialName]
            [DebuggerTypeProxy(typeof(RpcFailureDebugProxy))]
            [DebuggerDisplay("{__DebugDisplay(),nq}")]
            internal sealed partial class RpcFailure : ServiceProbe
            {
                /// <summary>
                /// The exception is stored exactly as given, then read by the hash, equality and
                /// debug proxy code above.
                /// </summary>
                [DebuggerBrowsable(DebuggerBrowsableState.Never)]
                internal readonly Exception item;

                [DynamicDependency(DynamicallyAccessedMemberTypes.PublicFields | DynamicallyAccessedMemberTypes.NonPublicFields | DynamicallyAccessedMemberTypes.PublicProperties | DynamicallyAccessedMemberTypes.NonPublicProperties, typeof(ServiceProbe))]
                [DebuggerNonUserCode]
                internal RpcFailure(Exception item)
                {
                    this.item = item;
                }
            }
        }
    }
}
