/*
 * Models a failure from resolving a HuggingFace repository as a union-style type: ResolveError is
 * the base, and each nested sealed subclass is one case with its own payload and a fixed integer
 * tag. Every comparison, equality and hash member first checks the tag and only then compares the
 * payload of the matching case. ResolvedChoice is an immutable record that carries a resolved
 * repository, its revision, commit hash, score, file list, byte total, cache flag and optional
 * error text. Instances are built through constructors or factories and are never changed
 * afterwards.
 */
using System;
using System.Collections;
using System.Diagnostics;
using System.Diagnostics.CodeAnalysis;
using Microsoft.FSharp.Collections;
using Microsoft.FSharp.Core;

namespace Renvato
{
    public static partial class HuggingFace
    {
        public partial class ResolveError : IEquatable<ResolveError>, IStructuralEquatable, IComparable<ResolveError>, IComparable, IStructuralComparable
        {
            /// <summary>
            /// Each nested case passes its own fixed number to the base constructor: InvalidUrl 0,
            /// RateLimited 3, InvalidRepository 5 and NetworkFailure 6. The Is* properties and
            /// every switch below rely on these numbers, so a case's tag must stay the same
            /// everywhere it is used.
            /// </summary>
            public int Tag => _tag;
            public bool IsInvalidRepository => Tag == 5;
            [CompilationMapping(SourceConstructFlags.UnionCase, 6)]
            public static ResolveError NewNetworkFailure(string message) => new NetworkFailure(message);
            public bool IsNetworkFailure => Tag == 6;

            /// <summary>
            /// The DebuggerDisplay attribute on each case calls this method, and ",nq" drops the
            /// quotes around the result. It looks up a printf format string by numeric key, builds
            /// a formatter from it and applies that formatter to this instance.
            /// </summary>
            internal object __DebugDisplay() => ExtraTopLevelOperators.PrintFormatToString<FSharpFunc<ResolveError, string>>(new PrintfFormat<FSharpFunc<ResolveError, string>, Unit, string, string, string>(ResourceDecoder.LookupString(-1293242284))).Invoke(this);
            /// <summary>
            /// Uses the same lookup-and-printf pipeline as the debugger display, but with a
            /// different format key.
            /// </summary>
            public override string ToString() => ExtraTopLevelOperators.PrintFormatToString<FSharpFunc<ResolveError, string>>(new PrintfFormat<FSharpFunc<ResolveError, string>, Unit, string, string, ResolveError>(ResourceDecoder.LookupString(-1293266506))).Invoke(this);

            /// <summary>
            /// Orders instances by null first, then by tag, then by payload. Any non-null instance
            /// is greater than null, so the method returns 1 in that case.
            /// </summary>
            public int CompareTo(ResolveError other)
            {
                if (other is null)
                {
                    return 1;
                }
                int thisTag = _tag;
                int otherTag = other._tag;
                if (thisTag != otherTag)
                {
                    // When the tags differ, their difference decides the order. For example,
                    // InvalidUrl (0) against NetworkFailure (6) gives -6, so every InvalidUrl
                    // sorts before every NetworkFailure, whatever their payloads.
                    return thisTag - otherTag;
                }
                switch (Tag)
                {
                    case 0:
                        // String payloads are compared ordinally, that is by UTF-16 code unit, so
                        // the order is case-sensitive and does not depend on culture.
                        return string.CompareOrdinal(((InvalidUrl)this).item, ((InvalidUrl)other).item);
                    case 3:
                        // The optional retry delay is compared with F# generic comparison, which
                        // handles both the option wrapper and the TimeSpan inside it.
                        return LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic<FSharpOption<TimeSpan>>(LanguagePrimitives.GenericComparer, ((RateLimited)this)._retryAfter, ((RateLimited)other)._retryAfter);
                    case 5:
                        return string.CompareOrdinal(((InvalidRepository)this).item, ((InvalidRepository)other).item);
                    case 6:
                        return string.CompareOrdinal(((NetworkFailure)this).item, ((NetworkFailure)other).item);
                    default:
                        // Any tag not listed here has no payload compared, so two instances with
                        // that same tag count as equal.
                        return 0;
                }
            }

            /// <summary>
            /// The cast throws InvalidCastException for an object that is not a ResolveError. A
            /// null argument casts fine and returns 1.
            /// </summary>
            public int CompareTo(object obj) => CompareTo((ResolveError)obj);

            /// <summary>
            /// Follows the same steps as CompareTo(ResolveError), except that the caller's comparer
            /// reaches the RateLimited payload. The string cases still compare ordinally and ignore
            /// that comparer.
            /// </summary>
            public int CompareTo(object obj, IComparer comparer)
            {
                ResolveError other = (ResolveError)obj;
                if (other is null)
                {
                    return 1;
                }
                int thisTag = _tag;
                int otherTag = other._tag;
                if (thisTag != otherTag)
                {
                    return thisTag - otherTag;
                }
                switch (Tag)
                {
                    case 0:
                        return string.CompareOrdinal(((InvalidUrl)this).item, ((InvalidUrl)other).item);
                    case 3:
                        return LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic<FSharpOption<TimeSpan>>(comparer, ((RateLimited)this)._retryAfter, ((RateLimited)other)._retryAfter);
                    case 5:
                        return string.CompareOrdinal(((InvalidRepository)this).item, ((InvalidRepository)other).item);
                    case 6:
                        return string.CompareOrdinal(((NetworkFailure)this).item, ((NetworkFailure)other).item);
                    default:
                        return 0;
                }
            }

            /// <summary>
            /// Hashing is delegated to HuggingFace.GetResolveErrorHash. If the fields that equality
            /// compares are changed, this hash must change with them, or equal values could hash
            /// differently.
            /// </summary>
            public int GetHashCode(IEqualityComparer comparer) => HuggingFace.GetResolveErrorHash(comparer, this, null);

            /// <summary>
            /// Uses the same generic equality comparer that the F# equality helpers use, so the
            /// default hash pairs with Equals(object).
            /// </summary>
            public sealed override int GetHashCode() => GetHashCode(LanguagePrimitives.GenericEqualityComparer);

            /// <summary>
            /// A null argument or a different tag returns false right away, before any cast. This
            /// keeps the case casts in the switch valid.
            /// </summary>
            public bool EqualsWithComparer(ResolveError other, IEqualityComparer comparer)
            {
                if (other is null || _tag != other._tag)
                {
                    return false;
                }
                switch (Tag)
                {
                    case 0:
                        // string.Equals compares ordinally and treats two null payloads as equal.
                        return string.Equals(((InvalidUrl)this).item, ((InvalidUrl)other).item);
                    case 3:
                        // The comparer is passed through, so structural equality on the optional
                        // retry delay follows the caller's rules.
                        return LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic<FSharpOption<TimeSpan>>(comparer, ((RateLimited)this)._retryAfter, ((RateLimited)other)._retryAfter);
                    case 5:
                        return string.Equals(((InvalidRepository)this).item, ((InvalidRepository)other).item);
                    case 6:
                        return string.Equals(((NetworkFailure)this).item, ((NetworkFailure)other).item);
                    default:
                        return true;
                }
            }

            /// <summary>
            /// The pattern test returns false for null or for an object of another type, instead of
            /// throwing as CompareTo(object) does.
            /// </summary>
            public bool Equals(object obj, IEqualityComparer comparer) => obj is ResolveError other && EqualsWithComparer(other, comparer);

            public bool Equals(ResolveError other)
            {
                if (other is null || _tag != other._tag)
                {
                    return false;
                }
                switch (Tag)
                {
                    case 0:
                        return string.Equals(((InvalidUrl)this).item, ((InvalidUrl)other).item);
                    case 3:
                        // Uses F# equivalence-relation equality for the optional TimeSpan, with no
                        // comparer supplied.
                        return LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic<FSharpOption<TimeSpan>>(((RateLimited)this)._retryAfter, ((RateLimited)other)._retryAfter);
                    case 5:
                        return string.Equals(((InvalidRepository)this).item, ((InvalidRepository)other).item);
                    case 6:
                        return string.Equals(((NetworkFailure)this).item, ((NetworkFailure)other).item);
                    default:
                        return true;
                }
            }

            public sealed override bool Equals(object obj) => obj is ResolveError other && Equals(other);

            /// <summary>
            /// The case with tag 5, which carries the repository name that failed validation.
            /// </summary>
            [Serializable]
            [DebuggerDisplay("{__DebugDisplay(),nq}")]
            public sealed class InvalidRepository : ResolveError
            {
                internal readonly string item;
                /// <summary>
                /// DynamicDependency keeps the base type's fields and properties when the assembly
                /// is trimmed. The tag and the shared members are reached through those base
                /// members.
                /// </summary>
                [DynamicDependency(DynamicallyAccessedMemberTypes.PublicFields | DynamicallyAccessedMemberTypes.NonPublicFields | DynamicallyAccessedMemberTypes.PublicProperties | DynamicallyAccessedMemberTypes.NonPublicProperties, typeof(ResolveError))]
                internal InvalidRepository(string repositoryName) : base(5) => item = repositoryName;
                [CompilationMapping(SourceConstructFlags.Field, 5, 0)]
                public string RepositoryName => item;
            }
            /// <summary>
            /// The case with tag 0, which carries the URL text that was rejected.
            /// </summary>
            [Serializable]
            [DebuggerDisplay("{__DebugDisplay(),nq}")]
            public sealed class InvalidUrl : ResolveError
            {
                internal readonly string item;
                [DynamicDependency(DynamicallyAccessedMemberTypes.PublicFields | DynamicallyAccessedMemberTypes.NonPublicFields | DynamicallyAccessedMemberTypes.PublicProperties | DynamicallyAccessedMemberTypes.NonPublicProperties, typeof(ResolveError))]
                internal InvalidUrl(string url) : base(0) => item = url;
                [CompilationMapping(SourceConstructFlags.Field, 0, 0)]
                public string Url => item;
            }
            /// <summary>
            /// The case with tag 6, which carries the failure message. NewNetworkFailure builds
            /// this case.
            /// </summary>
            [Serializable]
            [DebuggerDisplay("{__DebugDisplay(),nq}")]
            public sealed class NetworkFailure : ResolveError
            {
                internal readonly string item;
                [DynamicDependency(DynamicallyAccessedMemberTypes.PublicFields | DynamicallyAccessedMemberTypes.NonPublicFields | DynamicallyAccessedMemberTypes.PublicProperties | DynamicallyAccessedMemberTypes.NonPublicProperties, typeof(ResolveError))]
                internal NetworkFailure(string message) : base(6) => item = message;
                [CompilationMapping(SourceConstructFlags.Field, 6, 0)]
                public string Message => item;
            }
            /// <summary>
            /// The case with tag 3. Its payload is an optional TimeSpan, so a rate-limit error can
            /// exist with no retry delay.
            /// </summary>
            [Serializable]
            [DebuggerDisplay("{__DebugDisplay(),nq}")]
            public sealed class RateLimited : ResolveError
            {
                internal readonly FSharpOption<TimeSpan> _retryAfter;
                [DynamicDependency(DynamicallyAccessedMemberTypes.PublicFields | DynamicallyAccessedMemberTypes.NonPublicFields | DynamicallyAccessedMemberTypes.PublicProperties | DynamicallyAccessedMemberTypes.NonPublicProperties, typeof(ResolveError))]
                internal RateLimited(FSharpOption<TimeSpan> retryAfter) : base(3) => _retryAfter = retryAfter;
                [CompilationMapping(SourceConstructFlags.Field, 3, 0)]
                public FSharpOption<TimeSpan> RetryAfter => _retryAfter;
            }
        }

        [Serializable]
        [CompilationMapping(SourceConstructFlags.RecordType)]
        public sealed partial class ResolvedChoice : IEquatable<ResolvedChoice>, IStructuralEquatable, IComparable<ResolvedChoice>, IComparable, IStructuralComparable
        {
            /// <summary>
            /// The field names do not match the constructor parameters: Url holds repositoryId,
            /// revision2 holds revision, and label holds commitHash. Check the constructor mapping
            /// before renaming any of them.
            /// </summary>
            internal string Url;
            internal string revision2;
            internal string label;
            internal double score;
            internal string source;
            /// <summary>
            /// The files making up this choice, kept as an immutable F# list next to their byte
            /// total in totalBytes.
            /// </summary>
            internal FSharpList<ResolvedFile> files;
            internal long totalBytes;
            internal bool isCached;
            /// <summary>
            /// Holds an error message when one applies and is an absent option otherwise, so a
            /// ResolvedChoice can carry failure text alongside its other data.
            /// </summary>
            internal FSharpOption<string> errorMessage;

            [DynamicDependency(DynamicallyAccessedMemberTypes.PublicFields | DynamicallyAccessedMemberTypes.NonPublicFields | DynamicallyAccessedMemberTypes.PublicProperties | DynamicallyAccessedMemberTypes.NonPublicProperties, typeof(ResolvedChoice))]
            public ResolvedChoice(string repositoryId, string revision, string commitHash, double score, string source, FSharpList<ResolvedFile> files, long totalBytes, bool isCached, FSharpOption<string> errorMessage)
            {
                Url = repositoryId;
                revision2 = revision;
                label = commitHash;
                this.score = score;
                this.source = source;
                this.files = files;
                this.totalBytes = totalBytes;
                this.isCached = isCached;
                this.errorMessage = errorMessage;
            }

            /// <summary>
            /// The index in CompilationMapping records each field's position from 0 to 8, matching
            /// the order of the constructor parameters.
            /// </summary>
            [CompilationMapping(SourceConstructFlags.Field, 0)]
            public string RepositoryId => Url;
            [CompilationMapping(SourceConstructFlags.Field, 1)]
            public string Revision => revision2;
            [CompilationMapping(SourceConstructFlags.Field, 2)]
            public string CommitHash => label;
            [CompilationMapping(SourceConstructFlags.Field, 3)]
            public double Score => score;
            [CompilationMapping(SourceConstructFlags.Field, 4)]
            public string Source => source;
            [CompilationMapping(SourceConstructFlags.Field, 5)]
            public FSharpList<ResolvedFile> Files => files;
            [CompilationMapping(SourceConstructFlags.Field, 6)]
            public long TotalBytes => totalBytes;
            [CompilationMapping(SourceConstructFlags.Field, 7)]
            public bool IsCached => isCached;
            [CompilationMapping(SourceConstructFlags.Field, 8)]
            public FSharpOption<string> ErrorMessage => errorMessage;

            /// <summary>
            /// Formats the whole record through the same lookup-and-printf pipeline that
            /// ResolveError uses.
            /// </summary>
            public override string ToString() => ExtraTopLevelOperators.PrintFormatToString<FSharpFunc<ResolvedChoice, string>>(new PrintfFormat<FSharpFunc<ResolvedChoice, string>, Unit, string, string, ResolvedChoice>(ResourceDecoder.LookupString(-1293266506))).Invoke(this);
        }
    }
}
