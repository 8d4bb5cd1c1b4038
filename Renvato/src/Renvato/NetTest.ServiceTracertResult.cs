/*
 * Defines two tagged unions. ServiceTracertResult has a case 0, ServiceResult, that wraps a
 * NetTestResultData, and cases 1 to 4 that carry nothing and are shared static instances. For
 * ServiceTracertDecision, this part supplies the equality, hashing and ordering members and two
 * string-carrying cases, with tags 1 and 3. Each value stores its case number in a readonly _tag.
 * Every comparison checks tags first and looks at payloads only when the tags match, downcasting
 * to the payload subclass by tag. So the tag a subclass passes to its base constructor must match
 * the case those downcasts expect.
 */
using System;
using System.Collections;
using System.Diagnostics;
using System.Diagnostics.CodeAnalysis;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using Microsoft.FSharp.Core;
using static Microsoft.FSharp.Core.ExtraTopLevelOperators;
namespace Renvato
{
    public static partial class NetTest
    {
        /// <summary>
        /// A value is one of five cases told apart by _tag. Tags 1 to 4 come from the static
        /// instances below, while tag 0 values are ServiceResult objects, so code must check Tag or
        /// IsServiceResult before casting to ServiceResult.
        /// </summary>
        [CompilationMapping(SourceConstructFlags.SumType | SourceConstructFlags.NonPublicRepresentation)]
        [Serializable]
        [StructLayout(LayoutKind.Auto, CharSet = CharSet.Auto)]
        [DebuggerDisplay("{__DebugDisplay(),nq}")]
        internal class ServiceTracertResult : IEquatable<ServiceTracertResult>, System.Collections.IStructuralEquatable, IComparable<ServiceTracertResult>, IComparable, System.Collections.IStructuralComparable
        {
            /// <summary>
            /// Case number from 0 to 4, matching the constants in Tags. It is set once by the
            /// constructor and read by every Is property, by equality, by hashing and by ordering.
            /// </summary>
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            internal readonly int _tag;
            /// <summary>
            /// Each payload-free case has one shared instance created when the type is initialised,
            /// so Reachable returns this same object on each call.
            /// </summary>
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            internal static readonly ServiceTracertResult ReachableInstance = new ServiceTracertResult(1);
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            internal static readonly ServiceTracertResult TimedOut = new ServiceTracertResult(2);
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            internal static readonly ServiceTracertResult Failed = new ServiceTracertResult(3);
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            internal static readonly ServiceTracertResult Cancelled = new ServiceTracertResult(4);
            /// <summary>
            /// DynamicDependency tells the trimmer to keep the listed fields, properties and nested
            /// types of ServiceTracertResult, so reflection over the union, such as the %A
            /// formatting in ToString, still finds them.
            /// </summary>
            [DynamicDependency(DynamicallyAccessedMemberTypes.PublicFields | DynamicallyAccessedMemberTypes.NonPublicFields | DynamicallyAccessedMemberTypes.PublicNestedTypes | DynamicallyAccessedMemberTypes.NonPublicNestedTypes | DynamicallyAccessedMemberTypes.PublicProperties | DynamicallyAccessedMemberTypes.NonPublicProperties, typeof(ServiceTracertResult))]
            [DebuggerNonUserCode]
            internal ServiceTracertResult(int _tag)
            {
                // Callers must pass a tag from 0 to 4, and tag 0 belongs to ServiceResult, because
                // the tag 0 branches of CompareTo, Equals and GetHashCode cast this to that
                // subclass.
                this._tag = _tag;
            }
            /// <summary>
            /// These constants mirror the numbers stored in _tag, so a switch on Tag can use names
            /// instead of bare numbers. They must stay in step with the numbers passed to the
            /// constructor.
            /// </summary>
            public static class Tags
            {
                public const int ServiceResult = 0;
                public const int Reachable = 1;
                public const int TimedOut2 = 2;
                public const int Failed2 = 3;
                public const int Cancelled2 = 4;
            }

            // F# reflection builds case 0 through NewServiceResult (the case name is Tags.ServiceResult).
            internal static ServiceTracertResult NewServiceResult(NetTestResultData item) => CreateServiceResult(item);

            /// <summary>
            /// Wraps the payload in a new ServiceResult built with tag 0. Unlike the other cases,
            /// each call makes a fresh object, so two results with equal payloads are equal only
            /// through the payload comparison.
            /// </summary>
            [CompilationMapping(SourceConstructFlags.UnionCase, 0)]
            [DebuggerNonUserCode]
            internal static ServiceTracertResult CreateServiceResult(NetTestResultData item)
            {
                return new ServiceTracertResult.ServiceResult(item);
            }
            /// <summary>
            /// Tests the stored tag rather than the runtime type, so it is true for any value built
            /// with tag 0.
            /// </summary>
            [DebuggerNonUserCode]
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            internal bool IsServiceResult
            {
                [DebuggerNonUserCode]
                get
                {
                    return Tag == 0;
                }
            }
            /// <summary>
            /// Returns the shared tag 1 instance. TimedOut2, Failed2 and Cancelled2 below follow
            /// the same pattern for tags 2, 3 and 4, each returning its own static field.
            /// </summary>
            [DebuggerNonUserCode]
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            internal static ServiceTracertResult Reachable
            {
                [CompilationMapping(SourceConstructFlags.UnionCase, 1)]
                [DebuggerNonUserCode]
                get
                {
                    return ReachableInstance;
                }
            }
            [DebuggerNonUserCode]
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            internal bool IsReachable
            {
                [DebuggerNonUserCode]
                get
                {
                    return Tag == 1;
                }
            }
            [DebuggerNonUserCode]
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            internal static ServiceTracertResult TimedOut2
            {
                [CompilationMapping(SourceConstructFlags.UnionCase, 2)]
                [DebuggerNonUserCode]
                get
                {
                    return TimedOut;
                }
            }
            /// <summary>
            /// Each Is property compares Tag with a fixed number. For example, IsTimedOut3 is true
            /// for the value from TimedOut2, since that instance was built with tag 2.
            /// </summary>
            [DebuggerNonUserCode]
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            internal bool IsTimedOut3
            {
                [DebuggerNonUserCode]
                get
                {
                    return Tag == 2;
                }
            }
            [DebuggerNonUserCode]
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            internal static ServiceTracertResult Failed2
            {
                [CompilationMapping(SourceConstructFlags.UnionCase, 3)]
                [DebuggerNonUserCode]
                get
                {
                    return Failed;
                }
            }
            [DebuggerNonUserCode]
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            internal bool IsFailed
            {
                [DebuggerNonUserCode]
                get
                {
                    return Tag == 3;
                }
            }
            [DebuggerNonUserCode]
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            internal static ServiceTracertResult Cancelled2
            {
                [CompilationMapping(SourceConstructFlags.UnionCase, 4)]
                [DebuggerNonUserCode]
                get
                {
                    return Cancelled;
                }
            }
            [DebuggerNonUserCode]
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            internal bool IsCancelled
            {
                [DebuggerNonUserCode]
                get
                {
                    return Tag == 4;
                }
            }
            /// <summary>
            /// Read path for _tag used by the Is properties, while the comparison and hash methods
            /// read _tag directly.
            /// </summary>
            [DebuggerNonUserCode]
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            internal int Tag
            {
                [DebuggerNonUserCode]
                get
                {
                    return _tag;
                }
            }
            /// <summary>
            /// DebuggerDisplay calls this with nq, so the debugger shows the F# %A rendering of the
            /// value without surrounding quotes.
            /// </summary>
            [SpecialName]
            [DebuggerNonUserCode]
            internal object __DebugDisplay()
            {
                return PrintFormatToString<FSharpFunc<ServiceTracertResult, string>>(new PrintfFormat<FSharpFunc<ServiceTracertResult, string>, Unit, string, string, string>("%+0A")).Invoke(this);
            }
            /// <summary>
            /// Formats through F# printf with %A structured formatting, so a ServiceResult prints
            /// its NetTestResultData contents and the other cases print their case name. The format
            /// string differs from the one in __DebugDisplay only by .800.
            /// </summary>
            public override string ToString()
            {
                return PrintFormatToString<FSharpFunc<ServiceTracertResult, string>>(new PrintfFormat<FSharpFunc<ServiceTracertResult, string>, Unit, string, string, ServiceTracertResult>("%+0.800A")).Invoke(this);
            }
            /// <summary>
            /// Orders first by tag and then, for two tag 0 values, by their payloads through F#
            /// Operators.Compare. A non-null value sorts after null. Example: Reachable against
            /// Cancelled gives Operators.Compare(1, 4), which is negative, so Reachable sorts
            /// first.
            /// </summary>
            public int CompareTo(ServiceTracertResult obj)
            {
                // The same reference returns 0 at once without reading tags or payloads.
                if (this == obj)
                {
                    return 0;
                }
                if (obj == null)
                {
                    return 1;
                }
                int num = _tag;
                int num2 = obj._tag;
                if (num == num2)
                {
                    switch (_tag)
                    {
                        case 0:
                            {
                                ServiceTracertResult serviceTracertResult = this;
                                ServiceTracertResult serviceTracertResult2 = obj;
                                // Both tags are 0 here, so both values are ServiceResult and the
                                // casts succeed.
                                return Operators.Compare(((ServiceTracertResult.ServiceResult)serviceTracertResult).item, ((ServiceTracertResult.ServiceResult)serviceTracertResult2).item);
                            }
                        // Equal tags without a payload are the same case, so they compare as
                        // equal.
                        default:
                            return 0;
                    }
                }
                return Operators.Compare(num, num2);
            }
            /// <summary>
            /// The cast throws InvalidCastException when obj is some other type. A null obj casts
            /// without error and reaches the null branch, which returns 1.
            /// </summary>
            public int CompareTo(object obj)
            {
                return CompareTo((ServiceTracertResult)obj);
            }
            /// <summary>
            /// Structural ordering with a supplied comparer. The comparer is passed on to the
            /// payload's own CompareTo, so values nested inside NetTestResultData are ordered by it
            /// as well.
            /// </summary>
            public int CompareTo(object obj, IComparer comp)
            {
                if ((ServiceTracertResult)obj == null)
                {
                    return 1;
                }
                int num = _tag;
                ServiceTracertResult serviceTracertResult = (ServiceTracertResult)obj;
                int num2 = serviceTracertResult._tag;
                if (num == num2)
                {
                    switch (_tag)
                    {
                        case 0:
                            {
                                ServiceTracertResult serviceTracertResult2 = this;
                                ServiceTracertResult serviceTracertResult3 = serviceTracertResult;
                                // The payload decides the order when both values are
                                // ServiceResult, using its structural CompareTo with the same
                                // comparer.
                                return ((ServiceTracertResult.ServiceResult)serviceTracertResult2).item.CompareTo(((ServiceResult)serviceTracertResult3).item, comp);
                            }
                        default:
                            return 0;
                    }
                }
                // The tag difference gives the sign of the order. For example, Failed (3) against
                // Reachable (1) returns 2, and with tags from 0 to 4 the difference stays between
                // -4 and 4.
                return num - num2;
            }
            /// <summary>
            /// Payload-free cases hash to their own tag, so Reachable hashes to 1 and Cancelled to
            /// 4. Tag 0 mixes the comparer's hash of the payload into a fixed constant.
            /// </summary>
            public int GetHashCode(IEqualityComparer comp)
            {
                if (this != null)
                {
                    int num = 0;
                    switch (_tag)
                    {
                        case 0:
                            {
                                ServiceTracertResult serviceTracertResult = this;
                                num = 0;
                                // With num at 0, both shift terms are 0, so the result is
                                // -1640531527 plus the payload hash. A payload hash of 5 gives
                                // -1640531522.
                                num = -1640531527 + (comp.GetHashCode(((ServiceTracertResult.ServiceResult)serviceTracertResult).item) + ((num << 6) + (num >> 2)));
                                return num;
                            }
                        default:
                            return _tag;
                    }
                }
                return 0;
            }
            /// <summary>
            /// Routes through GetHashCode(IEqualityComparer) with F#'s generic equality comparer,
            /// so both hash paths use the same per-case steps.
            /// </summary>
            public sealed override int GetHashCode()
            {
                return GetHashCode(LanguagePrimitives.GenericEqualityComparer);
            }
            /// <summary>
            /// Equality under a supplied comparer. Different tags are unequal and matching
            /// payload-free tags are equal. Tag 0 payloads are compared by comp.Equals rather than
            /// by the payload's own Equals.
            /// </summary>
            internal bool EqualsCore(ServiceTracertResult obj, IEqualityComparer comp)
            {
                if (this == obj)
                {
                    return true;
                }
                if (obj != null)
                {
                    int num = _tag;
                    int num2 = obj._tag;
                    if (num == num2)
                    {
                        switch (_tag)
                        {
                            case 0:
                                {
                                    ServiceTracertResult serviceTracertResult = this;
                                    ServiceTracertResult serviceTracertResult2 = obj;
                                    return comp.Equals(((ServiceTracertResult.ServiceResult)serviceTracertResult).item, ((ServiceTracertResult.ServiceResult)serviceTracertResult2).item);
                                }
                            default:
                                return true;
                        }
                    }
                    return false;
                }
                return false;
            }
            /// <summary>
            /// A null obj or one of another type fails the as cast and gives false instead of
            /// throwing.
            /// </summary>
            public bool Equals(object obj, IEqualityComparer comp)
            {
                ServiceTracertResult serviceTracertResult = obj as ServiceTracertResult;
                if (serviceTracertResult != null)
                {
                    return EqualsCore(serviceTracertResult, comp);
                }
                return false;
            }
            /// <summary>
            /// Same rules as EqualsCore, except that tag 0 payloads are compared with
            /// NetTestResultData.Equals. Two separate tag 2 objects would still be equal through
            /// the default branch.
            /// </summary>
            public bool Equals(ServiceTracertResult obj)
            {
                if (this == obj)
                {
                    return true;
                }
                if (obj != null)
                {
                    int num = _tag;
                    int num2 = obj._tag;
                    if (num == num2)
                    {
                        switch (_tag)
                        {
                            case 0:
                                {
                                    ServiceTracertResult serviceTracertResult = this;
                                    ServiceTracertResult serviceTracertResult2 = obj;
                                    return ((ServiceTracertResult.ServiceResult)serviceTracertResult).item.Equals(((ServiceTracertResult.ServiceResult)serviceTracertResult2).item);
                                }
                            default:
                                return true;
                        }
                    }
                    return false;
                }
                return false;
            }
            /// <summary>
            /// The as filter makes comparing with null or another type return false before
            /// deferring to the typed Equals.
            /// </summary>
            public sealed override bool Equals(object obj)
            {
                ServiceTracertResult serviceTracertResult = obj as ServiceTracertResult;
                if (serviceTracertResult != null)
                {
                    return Equals(serviceTracertResult);
                }
                return false;
            }
            /// <summary>
            /// Debugger proxy for ServiceResult. The item field is hidden from the debugger, and
            /// this class shows it as Payload instead.
            /// </summary>
            [SpecialName]
            internal sealed class ServiceResultDebugView
            {
                [DebuggerBrowsable(DebuggerBrowsableState.Never)]
                internal ServiceResult ServiceCase;
                [DynamicDependency(DynamicallyAccessedMemberTypes.PublicFields | DynamicallyAccessedMemberTypes.NonPublicFields | DynamicallyAccessedMemberTypes.PublicProperties | DynamicallyAccessedMemberTypes.NonPublicProperties, typeof(ServiceTracertResult))]
                [DebuggerNonUserCode]
                public ServiceResultDebugView(ServiceResult serviceCase)
                {
                    ServiceCase = serviceCase;
                }
                [CompilationMapping(SourceConstructFlags.Field, 0, 0)]
                [DebuggerNonUserCode]
                public NetTestResultData Payload
                {
                    [DebuggerNonUserCode]
                    get
                    {
                        return ServiceCase.item;
                    }
                }
            }
            /// <summary>
            /// The only case in this union that carries data. Its constructor fixes the base tag at
            /// 0, and that is what lets the tag 0 branches above cast to this type.
            /// </summary>
            [Serializable]
            [DebuggerDisplay("{__DebugDisplay(),nq}")]
            [DebuggerTypeProxy(typeof(ServiceResultDebugView))]
            [SpecialName]
            internal sealed class ServiceResult : ServiceTracertResult
            {
                /// <summary>
                /// Readonly, so the payload reference cannot change after construction. Hashes stay
                /// stable as long as the payload's own contents do not change.
                /// </summary>
                [DebuggerBrowsable(DebuggerBrowsableState.Never)]
                internal readonly NetTestResultData item;
                [DynamicDependency(DynamicallyAccessedMemberTypes.PublicFields | DynamicallyAccessedMemberTypes.NonPublicFields | DynamicallyAccessedMemberTypes.PublicProperties | DynamicallyAccessedMemberTypes.NonPublicProperties, typeof(ServiceTracertResult))]
                [DebuggerNonUserCode]
                internal ServiceResult(NetTestResultData item)
                    : base(0)
                {
                    this.item = item;
                }
                [CompilationMapping(SourceConstructFlags.Field, 0, 0)]
                [DebuggerNonUserCode]
                internal NetTestResultData Payload
                {
                    [DebuggerNonUserCode]
                    get
                    {
                        return item;
                    }
                }
            }
        }
        internal partial class ServiceTracertDecision : IEquatable<ServiceTracertDecision>, System.Collections.IStructuralEquatable, IComparable<ServiceTracertDecision>, IComparable, System.Collections.IStructuralComparable
        {
            /// <summary>
            /// Structural ordering for decisions. Different tags order by their difference, tags 1
            /// and 3 order by their strings with CompareOrdinal, and any other pair of equal tags
            /// compares as 0.
            /// </summary>
            public int CompareTo(object obj, IComparer comp)
            {
                // The explicit cast throws for an object of another type. A null obj casts without
                // error and is caught by the next check, which returns 1 so a decision sorts after
                // null.
                ServiceTracertDecision serviceTracertDecision = (ServiceTracertDecision)obj;
                if ((ServiceTracertDecision)obj == null)
                {
                    return 1;
                }
                int num = _tag;
                int num2 = serviceTracertDecision._tag;
                if (num == num2)
                {
                    switch (_tag)
                    {
                        case 1:
                            {
                                ServiceTracertDecision serviceTracertDecision2 = this;
                                ServiceTracertDecision serviceTracertDecision3 = serviceTracertDecision;
                                // CompareOrdinal compares UTF-16 code units regardless of culture
                                // and ranks null below any string. For example, "A" against "B" is
                                // negative, and two nulls give 0.
                                return string.CompareOrdinal(((UseFailedResult)serviceTracertDecision2).item, ((UseFailedResult)serviceTracertDecision3).item);
                            }
                        case 3:
                            {
                                ServiceTracertDecision serviceTracertDecision4 = this;
                                ServiceTracertDecision serviceTracertDecision5 = serviceTracertDecision;
                                return string.CompareOrdinal(((IsTimedOut)serviceTracertDecision4).item, ((IsTimedOut)serviceTracertDecision5).item);
                            }
                        default:
                            return 0;
                    }
                }
                // Example: IsTimedOut (3) against UseFailedResult (1) returns 2, so the tag 3 case
                // sorts later.
                return num - num2;
            }
            /// <summary>
            /// Tags 1 and 3 seed num with the tag and fold in the string's hash, and every other
            /// tag hashes to the tag itself.
            /// </summary>
            public int GetHashCode(IEqualityComparer comp)
            {
                if (this != null)
                {
                    int num = 0;
                    switch (_tag)
                    {
                        case 1:
                            {
                                ServiceTracertDecision serviceTracertDecision = this;
                                num = 1;
                                int num2 = -1640531527;
                                string item = ((UseFailedResult)serviceTracertDecision).item;
                                // A null string adds 0. With num at 1, the shift terms give (1 <<
                                // 6) + (1 >> 2) = 64, so UseFailedResult(null) hashes to
                                // -1640531527 + 64 = -1640531463.
                                int num3 = ((item != null) ? item.GetHashCode() : 0);
                                num = num2 + (num3 + ((num << 6) + (num >> 2)));
                                return num;
                            }
                        case 3:
                            {
                                ServiceTracertDecision serviceTracertDecision2 = this;
                                num = 3;
                                int num4 = -1640531527;
                                string item = ((IsTimedOut)serviceTracertDecision2).item;
                                int num5 = ((item != null) ? item.GetHashCode() : 0);
                                // With num at 3, the shift terms give 192 + 0, so IsTimedOut(null)
                                // hashes to -1640531335. A non-null string adds its string hash,
                                // which on .NET Core and later can differ from one process to the
                                // next.
                                num = num4 + (num5 + ((num << 6) + (num >> 2)));
                                return num;
                            }
                        default:
                            return _tag;
                    }
                }
                return 0;
            }
            /// <summary>
            /// Routes through the comparer overload with F#'s generic equality comparer, so both
            /// hash paths share the per-case steps above.
            /// </summary>
            public sealed override int GetHashCode()
            {
                return GetHashCode(LanguagePrimitives.GenericEqualityComparer);
            }
            /// <summary>
            /// Tags must match first. Tags 1 and 3 then compare strings with string.Equals, which
            /// is ordinal and treats two nulls as equal, and any other matching tag counts as
            /// equal.
            /// </summary>
            internal bool EqualsCore(ServiceTracertDecision obj, IEqualityComparer comp)
            {
                if (obj != null)
                {
                    int num = _tag;
                    int num2 = obj._tag;
                    if (num == num2)
                    {
                        switch (_tag)
                        {
                            case 1:
                                {
                                    ServiceTracertDecision serviceTracertDecision = this;
                                    ServiceTracertDecision serviceTracertDecision2 = obj;
                                    return string.Equals(((UseFailedResult)serviceTracertDecision).item, ((UseFailedResult)serviceTracertDecision2).item);
                                }
                            case 3:
                                {
                                    ServiceTracertDecision serviceTracertDecision3 = this;
                                    ServiceTracertDecision serviceTracertDecision4 = obj;
                                    return string.Equals(((IsTimedOut)serviceTracertDecision3).item, ((IsTimedOut)serviceTracertDecision4).item);
                                }
                            default:
                                return true;
                        }
                    }
                    return false;
                }
                return false;
            }
            /// <summary>
            /// A null obj or a non-decision object gives false, and any decision goes on to
            /// EqualsCore.
            /// </summary>
            public bool Equals(object obj, IEqualityComparer comp)
            {
                ServiceTracertDecision serviceTracertDecision = obj as ServiceTracertDecision;
                if (serviceTracertDecision != null)
                {
                    return EqualsCore(serviceTracertDecision, comp);
                }
                return false;
            }
            /// <summary>
            /// Gives the same result as EqualsCore for non-null arguments, with a reference check
            /// first so a value compared with itself returns true at once.
            /// </summary>
            public bool Equals(ServiceTracertDecision obj)
            {
                if (this == obj)
                {
                    return true;
                }
                if (obj != null)
                {
                    int num = _tag;
                    int num2 = obj._tag;
                    if (num == num2)
                    {
                        switch (_tag)
                        {
                            case 1:
                                {
                                    ServiceTracertDecision serviceTracertDecision = this;
                                    ServiceTracertDecision serviceTracertDecision2 = obj;
                                    return string.Equals(((UseFailedResult)serviceTracertDecision).item, ((UseFailedResult)serviceTracertDecision2).item);
                                }
                            case 3:
                                {
                                    ServiceTracertDecision serviceTracertDecision3 = this;
                                    ServiceTracertDecision serviceTracertDecision4 = obj;
                                    return string.Equals(((IsTimedOut)serviceTracertDecision3).item, ((IsTimedOut)serviceTracertDecision4).item);
                                }
                            default:
                                return true;
                        }
                    }
                    return false;
                }
                return false;
            }
            /// <summary>
            /// The as filter turns null or another type into false before the typed Equals runs.
            /// </summary>
            public sealed override bool Equals(object obj)
            {
                ServiceTracertDecision serviceTracertDecision = obj as ServiceTracertDecision;
                if (serviceTracertDecision != null)
                {
                    return Equals(serviceTracertDecision);
                }
                return false;
            }
            /// <summary>
            /// Debugger proxy that shows the hidden item of an IsTimedOut case as DetailValue.
            /// UseFailedResultDebugView below does the same for UseFailedResult.
            /// </summary>
            [SpecialName]
            internal sealed class IsTimedOutDebugView
            {
                [DebuggerBrowsable(DebuggerBrowsableState.Never)]
                internal IsTimedOut TimedOutCase;
                [DynamicDependency(DynamicallyAccessedMemberTypes.PublicFields | DynamicallyAccessedMemberTypes.NonPublicFields | DynamicallyAccessedMemberTypes.PublicProperties | DynamicallyAccessedMemberTypes.NonPublicProperties, typeof(ServiceTracertDecision))]
                [DebuggerNonUserCode]
                public IsTimedOutDebugView(IsTimedOut timedOutCase)
                {
                    TimedOutCase = timedOutCase;
                }
                [CompilationMapping(SourceConstructFlags.Field, 3, 0)]
                [DebuggerNonUserCode]
                public string DetailValue
                {
                    [DebuggerNonUserCode]
                    get
                    {
                        return TimedOutCase.item;
                    }
                }
            }
            [SpecialName]
            internal sealed class UseFailedResultDebugView
            {
                [DebuggerBrowsable(DebuggerBrowsableState.Never)]
                internal UseFailedResult UseFailedCase;
                [DynamicDependency(DynamicallyAccessedMemberTypes.PublicFields | DynamicallyAccessedMemberTypes.NonPublicFields | DynamicallyAccessedMemberTypes.PublicProperties | DynamicallyAccessedMemberTypes.NonPublicProperties, typeof(ServiceTracertDecision))]
                [DebuggerNonUserCode]
                public UseFailedResultDebugView(UseFailedResult useFailedCase)
                {
                    UseFailedCase = useFailedCase;
                }
                [CompilationMapping(SourceConstructFlags.Field, 1, 0)]
                [DebuggerNonUserCode]
                public string DetailValue
                {
                    [DebuggerNonUserCode]
                    get
                    {
                        return UseFailedCase.item;
                    }
                }
            }
            /// <summary>
            /// Tag 1 case carrying a string. The base tag must stay 1, because the tag 1 branches
            /// of the comparison and hashing methods cast to this type.
            /// </summary>
            [Serializable]
            [SpecialName]
            [DebuggerDisplay("{__DebugDisplay(),nq}")]
            [DebuggerTypeProxy(typeof(UseFailedResultDebugView))]
            internal sealed class UseFailedResult : ServiceTracertDecision
            {
                [DebuggerBrowsable(DebuggerBrowsableState.Never)]
                internal readonly string item;
                [DynamicDependency(DynamicallyAccessedMemberTypes.PublicFields | DynamicallyAccessedMemberTypes.NonPublicFields | DynamicallyAccessedMemberTypes.PublicProperties | DynamicallyAccessedMemberTypes.NonPublicProperties, typeof(ServiceTracertDecision))]
                [DebuggerNonUserCode]
                internal UseFailedResult(string item)
                    : base(1)
                {
                    this.item = item;
                }
                [CompilationMapping(SourceConstructFlags.Field, 1, 0)]
                [DebuggerNonUserCode]
                internal string DetailValue
                {
                    [DebuggerNonUserCode]
                    get
                    {
                        return item;
                    }
                }
            }
            /// <summary>
            /// Tag 3 case carrying a string, which the tag 3 branches cast to. CompareTo orders two
            /// of these by an ordinal comparison of item.
            /// </summary>
            [Serializable]
            [SpecialName]
            [DebuggerDisplay("{__DebugDisplay(),nq}")]
            [DebuggerTypeProxy(typeof(IsTimedOutDebugView))]
            internal sealed class IsTimedOut : ServiceTracertDecision
            {
                [DebuggerBrowsable(DebuggerBrowsableState.Never)]
                internal readonly string item;
                [DebuggerNonUserCode]
                [DynamicDependency(DynamicallyAccessedMemberTypes.PublicFields | DynamicallyAccessedMemberTypes.NonPublicFields | DynamicallyAccessedMemberTypes.PublicProperties | DynamicallyAccessedMemberTypes.NonPublicProperties, typeof(ServiceTracertDecision))]
                internal IsTimedOut(string item)
                    : base(3)
                {
                    // The string is stored as given, so a null item is allowed and hashes as 0 in
                    // GetHashCode.
                    this.item = item;
                }
                [DebuggerNonUserCode]
                [CompilationMapping(SourceConstructFlags.Field, 3, 0)]
                internal string DetailValue
                {
                    [DebuggerNonUserCode]
                    get
                    {
                        return item;
                    }
                }
            }
        }
    }
}
