/*
 * Defines record-style data types for power-transition capture: an on/off capture request, a
 * state/error status DTO, a detail response that pairs an ApiTypes.PowerTransition row with an
 * optional analysis result, and a per-source status. PowerTransitionAnalysisResult gains only
 * equality members here. The records get their fields once from their constructors, expose them
 * through lowercase read-only properties, and implement structural equality, hashing and ordering
 * over those fields. Where the comparison is written out, it checks fields in declaration order
 * and stops at the first that differs. Hash codes mix the fields in reverse order with one
 * repeated shift-and-add step, and ToString applies a printf format whose text comes from
 * ResourceDecoder.
 */
namespace Renvato
{
    using System;
    using System.Collections;
    using System.Collections.Generic;
    using System.Diagnostics;
    using System.Diagnostics.CodeAnalysis;
    using Microsoft.FSharp.Core;

    public static partial class ServerTypes
    {
        public sealed partial class PowerTransitionAnalysisResult : IEquatable<PowerTransitionAnalysisResult>,
            IStructuralEquatable, IComparable<PowerTransitionAnalysisResult>, IComparable,
            IStructuralComparable

        {
            /// <summary>
            /// Goes through the comparer-taking GetHashCode overload with F#'s generic equality
            /// comparer, so the plain and structural hash paths agree.
            /// </summary>
            public sealed override int GetHashCode()
            {
                return GetHashCode(LanguagePrimitives.GenericEqualityComparer);
            }

            /// <summary>
            /// Equality depends only on the analysisResults field, compared by F# generic equality
            /// with the supplied comparer, so nested collections or records are compared element by
            /// element under that comparer; a null obj gives false.
            /// </summary>
            public bool Equals(PowerTransitionAnalysisResult obj, IEqualityComparer comp)
            {
                if (this != null)
                    return obj != null && LanguagePrimitives.HashCompare
                        .GenericEqualityWithComparerIntrinsic(comp, analysisResults, obj.analysisResults);

                return obj == null;
            }

            public bool Equals(object obj, IEqualityComparer comp)
            {
                // Any object that is not a PowerTransitionAnalysisResult, null included, gives
                // false before the typed overload runs.
                return obj is PowerTransitionAnalysisResult test2 && Equals(test2, comp);
            }

            /// <summary>
            /// Uses F# equivalence-relation equality, under which a NaN inside analysisResults
            /// equals another NaN, so this overload can return true where Equals(obj,
            /// LanguagePrimitives.GenericEqualityComparer) returns false.
            /// </summary>
            public bool Equals(PowerTransitionAnalysisResult obj)
            {
                if (this != null)
                    return obj != null && LanguagePrimitives.HashCompare
                        .GenericEqualityERIntrinsic(analysisResults, obj.analysisResults);

                return obj == null;
            }

            public sealed override bool Equals(object obj)
            {
                // The as-cast turns a null or a value of another type into null, which gives
                // false; otherwise equality goes to the typed IEquatable overload with its
                // NaN-equal semantics.
                var candidate = obj as PowerTransitionAnalysisResult;
                return candidate != null && Equals(candidate);
            }
        }

        /// <summary>
        /// Single-field record holding whether capture is to be switched on or off; equality,
        /// hashing and ordering all depend on that one bool.
        /// </summary>
        [Serializable]
        [CompilationMapping(SourceConstructFlags.RecordType)]
        public sealed class PowerTransitionCaptureRequest : IEquatable<PowerTransitionCaptureRequest>,
            IStructuralEquatable, IComparable<PowerTransitionCaptureRequest>, IComparable, IStructuralComparable
        {
            /// <summary>
            /// Backing field hidden from the debugger so the enable property is shown instead; it
            /// is assigned only in the constructor.
            /// </summary>
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            internal bool enabled;

            /// <summary>
            /// DynamicDependency tells the trimmer to keep every field and property of this type
            /// whenever the constructor is kept, so reflection-based readers such as serializers
            /// and printf formatting still find them.
            /// </summary>
            [DynamicDependency(DynamicallyAccessedMemberTypes.PublicFields | DynamicallyAccessedMemberTypes.NonPublicFields |
                               DynamicallyAccessedMemberTypes.PublicProperties | DynamicallyAccessedMemberTypes.NonPublicProperties,
                typeof(PowerTransitionCaptureRequest))]
            public PowerTransitionCaptureRequest(bool enable)
            {
                this.enabled = enable;
            }

            /// <summary>
            /// Field index 0 marks this as the record's first field, matching the constructor's
            /// parameter order.
            /// </summary>
            [CompilationMapping(SourceConstructFlags.Field, 0)]
            public bool enable
            {
                [DebuggerNonUserCode] get => enabled;
            }

            public override string ToString()
            {
                // Builds a printf format from text looked up in ResourceDecoder by a numeric key
                // and applies it to this instance, so the output depends entirely on that
                // looked-up format; the other records in this file use the same key.
                return ExtraTopLevelOperators.PrintFormatToString(
                    new PrintfFormat<FSharpFunc<PowerTransitionCaptureRequest, string>, Unit, string, string, PowerTransitionCaptureRequest>(
                        ResourceDecoder.LookupString(-1293266506))).Invoke(this);
            }

            public int CompareTo(PowerTransitionCaptureRequest obj)
            {
                if (this != null)
                {
                    if (obj != null)
                    {
                        var tag = LanguagePrimitives.GenericComparer;
                        // Subtracting the flags as 0/1 puts false before true: true against false
                        // gives 1 - 0 = 1, false against true gives -1, and equal flags give 0.
                        return (enabled ? 1 : 0) - (obj.enabled ? 1 : 0);
                    }

                    // A null argument gives 1, so null sorts before any instance.
                    return 1;
                }

                return obj == null ? 0 : -1;
            }

            public int CompareTo(object obj)
            {
                // The cast throws InvalidCastException for a non-null object of another type; null
                // passes through and compares as 1.
                return CompareTo((PowerTransitionCaptureRequest)obj);
            }

            /// <summary>
            /// Orders the same way as CompareTo(PowerTransitionCaptureRequest); comp is not
            /// consulted because the only field is a bool.
            /// </summary>
            public int CompareTo(object obj, IComparer comp)
            {
                var y = (PowerTransitionCaptureRequest)obj;
                if (this != null)
                {
                    if ((PowerTransitionCaptureRequest)obj != null)
                        return (enabled ? 1 : 0) - (y.enabled ? 1 : 0);

                    return 1;
                }

                return (PowerTransitionCaptureRequest)obj == null ? 0 : -1;
            }

            public int GetHashCode(IEqualityComparer comp)
            {
                if (this != null)
                {
                    var num = 0;
                    // The mixing step is num = -1640531527 + (field + (num << 6) + (num >> 2))
                    // from a zero seed, so true hashes to -1640531526 and false to -1640531527
                    // whatever comparer is passed.
                    num = -1640531527 + ((enabled ? 1 : 0) + ((num << 6) + (num >> 2)));
                    return num;
                }

                return 0;
            }

            public sealed override int GetHashCode()
            {
                // Uses F#'s generic equality comparer, so the result is the same fixed pair of
                // values as the structural overload.
                return GetHashCode(LanguagePrimitives.GenericEqualityComparer);
            }

            public bool Equals(PowerTransitionCaptureRequest obj, IEqualityComparer comp)
            {
                // Equality is just flag equality; comp is unused.
                if (this != null)
                    return obj != null && enabled == obj.enabled;

                return obj == null;
            }

            public bool Equals(object obj, IEqualityComparer comp)
            {
                PowerTransitionCaptureRequest _gen_obj;
                // A null or another type gives false; otherwise the typed overload decides.
                return obj is PowerTransitionCaptureRequest _gen_e &&
                       (_gen_obj = this).Equals(_gen_e, comp);
            }

            public bool Equals(PowerTransitionCaptureRequest obj)
            {
                // Same check as the structural overload, so IEquatable and structural equality
                // never disagree for this type.
                if (this != null)
                    return obj != null && enabled == obj.enabled;

                return obj == null;
            }

            public sealed override bool Equals(object obj)
            {
                // The as-cast turns a mismatched type or null into null, which gives false.
                var candidate = obj as PowerTransitionCaptureRequest;
                return candidate != null && Equals(candidate);
            }
        }

        /// <summary>
        /// Record of a state string and an error string, either of which may be null; comparison,
        /// equality and hashing all accept nulls.
        /// </summary>
        [Serializable]
        [CompilationMapping(SourceConstructFlags.RecordType)]
        public sealed class PowerTransitionCaptureStatusDto : IEquatable<PowerTransitionCaptureStatusDto>,
            IStructuralEquatable, IComparable<PowerTransitionCaptureStatusDto>, IComparable,
            IStructuralComparable
        {
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            internal string currentState;

            /// <summary>
            /// Holds the constructor's error argument and is exposed as the error property.
            /// </summary>
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            internal string errorMessage2;

            /// <summary>
            /// Keeps this type's fields and properties alive under trimming whenever the
            /// constructor is kept.
            /// </summary>
            [DynamicDependency(DynamicallyAccessedMemberTypes.PublicFields | DynamicallyAccessedMemberTypes.NonPublicFields |
                               DynamicallyAccessedMemberTypes.PublicProperties | DynamicallyAccessedMemberTypes.NonPublicProperties,
                typeof(PowerTransitionCaptureStatusDto))]
            public PowerTransitionCaptureStatusDto(string state, string error)
            {
                this.currentState = state;
                this.errorMessage2 = error;
            }

            [CompilationMapping(SourceConstructFlags.Field, 0)]
            public string state
            {
                [DebuggerNonUserCode] get => currentState;
            }

            [CompilationMapping(SourceConstructFlags.Field, 1)]
            public string error
            {
                [DebuggerNonUserCode] get => errorMessage2;
            }

            public override string ToString()
            {
                return ExtraTopLevelOperators.PrintFormatToString(
                    new PrintfFormat<FSharpFunc<PowerTransitionCaptureStatusDto, string>, Unit, string, string, PowerTransitionCaptureStatusDto>(
                        ResourceDecoder.LookupString(-1293266506))).Invoke(this);
            }

            public int CompareTo(PowerTransitionCaptureStatusDto obj)
            {
                if (this != null)
                {
                    if (obj != null)
                    {
                        var tag = LanguagePrimitives.GenericComparer;
                        // Orders by state first with ordinal (UTF-16 code unit) comparison and
                        // only looks at error on a tie; for states "A" and "B" the result is
                        // negative and error is never read. CompareOrdinal sorts null before any
                        // string and can return values beyond -1 and 1.
                        var num = string.CompareOrdinal(currentState, obj.currentState);
                        if (num < 0)
                            return num;
                        if (num > 0)
                            return num;

                        tag = LanguagePrimitives.GenericComparer;
                        return string.CompareOrdinal(errorMessage2, obj.errorMessage2);
                    }

                    return 1;
                }

                return obj == null ? 0 : -1;
            }

            public int CompareTo(object obj)
            {
                return CompareTo((PowerTransitionCaptureStatusDto)obj);
            }

            /// <summary>
            /// Same ordering as the typed CompareTo; comp is not used, so the ordering is ordinal
            /// whatever comparer is passed.
            /// </summary>
            public int CompareTo(object obj, IComparer comp)
            {
                var y = (PowerTransitionCaptureStatusDto)obj;
                if (this != null)
                {
                    if ((PowerTransitionCaptureStatusDto)obj != null)
                    {
                        var num = string.CompareOrdinal(currentState, y.currentState);
                        if (num < 0)
                            return num;
                        if (num > 0)
                            return num;

                        return string.CompareOrdinal(errorMessage2, y.errorMessage2);
                    }

                    return 1;
                }

                return (PowerTransitionCaptureStatusDto)obj == null ? 0 : -1;
            }

            public int GetHashCode(IEqualityComparer comp)
            {
                if (this != null)
                {
                    var num = 0;
                    var tag = errorMessage2;
                    // Error is mixed first and state second; because the step is not symmetric,
                    // swapping the two strings changes the hash. A null string adds 0, so a null
                    // error makes the first step -1640531527.
                    var hashCode = num = -1640531527 + (((tag == null) ? 0 : tag.GetHashCode()) +
                                                        ((num << 6) + (num >> 2)));
                    tag = currentState;
                    // String.GetHashCode is randomized per process on modern .NET, so these hashes
                    // must not be stored or compared across runs.
                    num = -1640531527 + (((tag == null) ? 0 : tag.GetHashCode()) + ((hashCode << 6) + (hashCode >> 2)));
                    return num;
                }

                return 0;
            }

            public sealed override int GetHashCode()
            {
                return GetHashCode(LanguagePrimitives.GenericEqualityComparer);
            }

            public bool Equals(PowerTransitionCaptureStatusDto obj, IEqualityComparer comp)
            {
                // Static string.Equals is ordinal and null-safe: two nulls are equal, but null and
                // "" are not, and state mismatches short-circuit before error is read; comp is
                // unused.
                if (this != null)
                    return obj != null && string.Equals(currentState, obj.currentState) && string.Equals(errorMessage2, obj.errorMessage2);

                return obj == null;
            }

            public bool Equals(object obj, IEqualityComparer comp)
            {
                PowerTransitionCaptureStatusDto _gen_obj;
                return obj is PowerTransitionCaptureStatusDto _gen_e &&
                       (_gen_obj = this).Equals(_gen_e, comp);
            }

            public bool Equals(PowerTransitionCaptureStatusDto obj)
            {
                // Same test as the structural overload, so both equality paths agree.
                if (this != null)
                    return obj != null && string.Equals(currentState, obj.currentState) && string.Equals(errorMessage2, obj.errorMessage2);

                return obj == null;
            }

            public sealed override bool Equals(object obj)
            {
                // A null or another type gives false before field comparison.
                var candidate = obj as PowerTransitionCaptureStatusDto;
                return candidate != null && Equals(candidate);
            }
        }

        /// <summary>
        /// Pairs one power-transition row with an optional analysis result; the analysis is None
        /// when absent.
        /// </summary>
        [Serializable]
        [CompilationMapping(SourceConstructFlags.RecordType)]
        public sealed class PowerTransitionDetailResponse : IEquatable<PowerTransitionDetailResponse>,
            IStructuralEquatable, IComparable<PowerTransitionDetailResponse>, IComparable,
            IStructuralComparable
        {
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            internal ApiTypes.PowerTransition powerTransition;

            /// <summary>
            /// F# represents None as null, so this field can be null even though its type is an
            /// option.
            /// </summary>
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            internal FSharpOption<PowerTransitionAnalysisResult> optionalAnalysis;

            /// <summary>
            /// Keeps this type's fields and properties alive under trimming whenever the
            /// constructor is kept.
            /// </summary>
            [DynamicDependency(DynamicallyAccessedMemberTypes.PublicFields | DynamicallyAccessedMemberTypes.NonPublicFields |
                               DynamicallyAccessedMemberTypes.PublicProperties | DynamicallyAccessedMemberTypes.NonPublicProperties,
                typeof(PowerTransitionDetailResponse))]
            public PowerTransitionDetailResponse(ApiTypes.PowerTransition row, FSharpOption<PowerTransitionAnalysisResult> analysis)
            {
                this.powerTransition = row;
                this.optionalAnalysis = analysis;
            }

            [CompilationMapping(SourceConstructFlags.Field, 0)]
            public ApiTypes.PowerTransition row
            {
                [DebuggerNonUserCode] get => powerTransition;
            }

            [CompilationMapping(SourceConstructFlags.Field, 1)]
            public FSharpOption<PowerTransitionAnalysisResult> analysis
            {
                [DebuggerNonUserCode] get => optionalAnalysis;
            }

            public override string ToString()
            {
                return ExtraTopLevelOperators.PrintFormatToString(
                    new PrintfFormat<FSharpFunc<PowerTransitionDetailResponse, string>, Unit, string, string, PowerTransitionDetailResponse>(
                        ResourceDecoder.LookupString(-1293266506))).Invoke(this);
            }

            public int CompareTo(PowerTransitionDetailResponse obj)
            {
                if (this != null)
                {
                    if (obj != null)
                    {
                        var tag = LanguagePrimitives.GenericComparer;
                        // The row decides first through its own structural CompareTo with F#'s
                        // generic comparer; the optional analysis only breaks ties, and F# generic
                        // comparison puts None before Some.
                        var num = powerTransition.CompareTo(obj.powerTransition, tag);
                        if (num < 0)
                            return num;
                        if (num > 0)
                            return num;

                        return LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(
                            LanguagePrimitives.GenericComparer,
                            optionalAnalysis, obj.optionalAnalysis);
                    }

                    return 1;
                }

                return obj == null ? 0 : -1;
            }

            public int CompareTo(object obj)
            {
                return CompareTo((PowerTransitionDetailResponse)obj);
            }

            public int CompareTo(object obj, IComparer comp)
            {
                var comp2 = (PowerTransitionDetailResponse)obj;
                if (this != null)
                {
                    if ((PowerTransitionDetailResponse)obj != null)
                    {
                        // Unlike the typed CompareTo, which always uses GenericComparer, this
                        // passes the caller's comparer to both the row comparison and the analysis
                        // comparison.
                        var num = powerTransition.CompareTo(comp2.powerTransition, comp);
                        if (num < 0)
                            return num;
                        if (num > 0)
                            return num;

                        return LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(comp, optionalAnalysis,
                            comp2.optionalAnalysis);
                    }

                    return 1;
                }

                return (PowerTransitionDetailResponse)obj == null ? 0 : -1;
            }

            public int GetHashCode(IEqualityComparer comp)
            {
                if (this != null)
                {
                    var num = 0;
                    // The analysis is hashed first and the row second; F# generic hashing accepts
                    // None, so a missing analysis still hashes.
                    num = -1640531527 + (LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic(comp, optionalAnalysis) +
                                         ((num << 6) + (num >> 2)));
                    num = -1640531527 + (powerTransition.GetHashCode(comp) + ((num << 6) + (num >> 2)));
                    return num;
                }

                return 0;
            }

            public sealed override int GetHashCode()
            {
                return GetHashCode(LanguagePrimitives.GenericEqualityComparer);
            }

            public bool Equals(PowerTransitionDetailResponse obj, IEqualityComparer comp)
            {
                if (this != null)
                    return obj != null && powerTransition.Equals(obj.powerTransition, comp) && LanguagePrimitives.HashCompare
                        .GenericEqualityWithComparerIntrinsic(comp, optionalAnalysis, obj.optionalAnalysis);

                return obj == null;
            }

            public bool Equals(object obj, IEqualityComparer comp)
            {
                return obj is PowerTransitionDetailResponse test2 && Equals(test2, comp);
            }

            public bool Equals(PowerTransitionDetailResponse obj)
            {
                if (this != null)
                    return obj != null && powerTransition.Equals(obj.powerTransition) && LanguagePrimitives.HashCompare
                        .GenericEqualityERIntrinsic(optionalAnalysis, obj.optionalAnalysis);

                return obj == null;
            }

            public sealed override bool Equals(object obj)
            {
                // A null or another type gives false.
                var candidate = obj as PowerTransitionDetailResponse;
                return candidate != null && Equals(candidate);
            }
        }

        [Serializable]
        [CompilationMapping(SourceConstructFlags.RecordType)]
        public sealed partial class PowerTransitionSourceStatus : IEquatable<PowerTransitionSourceStatus>,
            IStructuralEquatable, IComparable<PowerTransitionSourceStatus>, IComparable,
            IStructuralComparable
        {
            /// <summary>
            /// Five-field record; some backing fields are named differently from the parameters
            /// they store (ErrorDetail holds nextCursor, IsAvailable holds hasMore, Notes holds
            /// warnings), so go by the constructor assignments when changing fields.
            /// </summary>
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            internal string Source;

            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            internal string Status;

            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            internal FSharpOption<string> ErrorDetail;

            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            internal bool IsAvailable;

            /// <summary>
            /// The constructor stores the caller's array reference, so later changes to that array
            /// show through warnings and change equality and hashing.
            /// </summary>
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            internal string[] Notes;

            /// <summary>
            /// Keeps this type's fields and properties alive under trimming whenever the
            /// constructor is kept.
            /// </summary>
            [DynamicDependency(DynamicallyAccessedMemberTypes.PublicFields | DynamicallyAccessedMemberTypes.NonPublicFields |
                               DynamicallyAccessedMemberTypes.PublicProperties | DynamicallyAccessedMemberTypes.NonPublicProperties,
                typeof(PowerTransitionSourceStatus))]
            public PowerTransitionSourceStatus(string source, string status, FSharpOption<string> nextCursor, bool hasMore, string[] warnings)
            {
                this.Source = source;
                this.Status = status;
                // The nextCursor argument is stored in ErrorDetail and read back by the nextCursor
                // property.
                this.ErrorDetail = nextCursor;
                // The hasMore argument is stored in IsAvailable and read back by the hasMore
                // property.
                this.IsAvailable = hasMore;
                this.Notes = warnings;
            }

            [CompilationMapping(SourceConstructFlags.Field, 0)]
            public string source
            {
                [DebuggerNonUserCode] get => Source;
            }

            [CompilationMapping(SourceConstructFlags.Field, 1)]
            public string status
            {
                [DebuggerNonUserCode] get => Status;
            }

            [CompilationMapping(SourceConstructFlags.Field, 2)]
            public FSharpOption<string> nextCursor
            {
                [DebuggerNonUserCode] get => ErrorDetail;
            }

            [CompilationMapping(SourceConstructFlags.Field, 3)]
            public bool hasMore
            {
                [DebuggerNonUserCode] get => IsAvailable;
            }

            [CompilationMapping(SourceConstructFlags.Field, 4)]
            public string[] warnings
            {
                [DebuggerNonUserCode] get => Notes;
            }

            public override string ToString()
            {
                return ExtraTopLevelOperators.PrintFormatToString(
                    new PrintfFormat<FSharpFunc<PowerTransitionSourceStatus, string>, Unit, string, string, PowerTransitionSourceStatus>(
                        ResourceDecoder.LookupString(-1293266506))).Invoke(this);
            }

            public int CompareTo(PowerTransitionSourceStatus obj)
            {
                // Both instances non-null go to ComparePowerTransitionSourceStatus with a null
                // third argument; a null obj gives 1 and two nulls give 0, as in the other
                // records.
                return this != null ? obj != null ? ComparePowerTransitionSourceStatus(this, obj, null) : 1 : obj == null ? 0 : -1;
            }

            public int CompareTo(object obj)
            {
                return CompareTo((PowerTransitionSourceStatus)obj);
            }

            public int CompareTo(object obj, IComparer comp)
            {
                // The cast throws InvalidCastException for a non-null object of another type.
                var obj2 = (PowerTransitionSourceStatus)obj;

                if (this != null)
                {
                    // Passes the caller's comparer on to
                    // ComparePowerTransitionSourceStatusWithComparer, again with a null last
                    // argument.
                    return (PowerTransitionSourceStatus)obj != null ? ComparePowerTransitionSourceStatusWithComparer(comp, this, obj2, null) : 1;
                }

                return (PowerTransitionSourceStatus)obj == null ? 0 : -1;
            }

            public int GetHashCode(IEqualityComparer comp)
            {
                if (this != null)
                {
                    var num = 0;
                    // Fields are mixed in reverse order (warnings, hasMore, nextCursor, status,
                    // source); F# generic hashing of the array uses its elements rather than its
                    // reference, so equal arrays hash alike.
                    num = -1640531527 + (LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic(comp, Notes)
                                         + ((num << 6) + (num >> 2)));
                    num = -1640531527 + ((IsAvailable ? 1 : 0) + ((num << 6) + (num >> 2)));
                    num = -1640531527 + (LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic(comp, ErrorDetail) +
                                         ((num << 6) + (num >> 2)));
                    var tag = Status;
                    // A null status or source adds 0, like a null string in the other records.
                    num = -1640531527 + (((tag == null) ? 0 : tag.GetHashCode()) + ((num << 6) + (num >> 2)));
                    tag = Source;
                    num = -1640531527 + (((tag == null) ? 0 : tag.GetHashCode()) + ((num << 6) + (num >> 2)));
                    return num;
                }

                return 0;
            }

            public sealed override int GetHashCode()
            {
                // Uses F#'s generic equality comparer for the option and the array.
                return GetHashCode(LanguagePrimitives.GenericEqualityComparer);
            }

            public bool Equals(PowerTransitionSourceStatus obj, IEqualityComparer comp)
            {
                if (this != null)
                {
                    // Source and status are checked first by ordinal, null-safe string equality,
                    // then nextCursor, hasMore and warnings, stopping at the first mismatch; the
                    // array is compared element by element under comp, so two distinct arrays with
                    // the same contents match.
                    return obj != null && string.Equals(Source, obj.Source) && string.Equals(Status, obj.Status) &&
                           LanguagePrimitives.HashCompare
                               .GenericEqualityWithComparerIntrinsic(comp, ErrorDetail, obj.ErrorDetail) && IsAvailable == obj.IsAvailable &&
                           LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic(comp, Notes,
                               obj.Notes);
                }

                return obj == null;
            }
        }
    }
}
