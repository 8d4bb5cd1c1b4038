/*
 * Parses a model URL's path segments into a ParsedModelUrl record and supplies small helpers used
 * by the repository-resolution workflow. These hash a ResolvedRepository, turn exceptions into
 * ResolveError results, and wrap response fetching and file resolution in deferred F# asyncs.
 * ParseModelUrl is the entry point for parsing: it checks the segment count, the marker in
 * segments[2] and the revision, then passes longer URLs to BuildParsedUrl, and failures it detects
 * come back as an FSharpResult Error carrying a message string. ResolveFileAsync and
 * ResolveFilesAsync take one Dictionary and two FSharpRef counters from the caller, so resolutions
 * built from the same instances share that state. The file also defines ParsedModelUrl, with its
 * structural equality, ordering and hashing, and part of the ResolveError union with its case
 * tags, cached payload-free cases and factories.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Diagnostics;
using System.Diagnostics.CodeAnalysis;
using System.Net.Http;
using System.Runtime.InteropServices;
using System.Threading;
using Microsoft.FSharp.Collections;
using Microsoft.FSharp.Control;
using Microsoft.FSharp.Core;
using Newtonsoft.Json.Linq;

namespace Renvato
{
    public static partial class HuggingFace
    {
        /// <summary>
        /// Combines the hashes of a ResolvedRepository's fields in the order ChoiceList, Files,
        /// Sha, Revision, Owner, RepositoryName, so reordering fields changes the result. Each step
        /// computes num = -1640531527 + (fieldHash + (num &lt;&lt; 6) + (num &gt;&gt; 2)). Example:
        /// num starts at 0 and both shifts of 0 are 0, so after the first step num is -1640531527
        /// plus the ChoiceList hash.
        /// </summary>
        internal static int HashRepository(global::System.Collections.IEqualityComparer comparer, global::Renvato.HuggingFace.ResolvedRepository repository, global::Microsoft.FSharp.Core.Unit unitVar0)
        {
            int num = 0;
            // ChoiceList and Files are hashed through the comparer, so their element hashing
            // follows it. The three plain strings below ignore the comparer and use
            // string.GetHashCode, which .NET randomises per process, so the result is only
            // meaningful within one run.
            num = -1640531527 + (repository.ChoiceList.GetHashCode(comparer) + ((num << 6) + (num >> 2)));
            num = -1640531527 + (repository.Files.GetHashCode(comparer) + ((num << 6) + (num >> 2)));
            int num2 = -1640531527;
            string sha = repository.Sha;
            int num3;
            // A null Sha contributes 0 instead of throwing, the same rule applied to Owner and
            // RepositoryName below.
            if (sha == null)
            {
                num3 = 0;
            }
            else
            {
                object obj = sha;
                num3 = obj.GetHashCode();
            }
            num = num2 + (num3 + ((num << 6) + (num >> 2)));
            // Revision is an option, so F# generic hashing with the comparer covers both None,
            // held as null, and Some.
            num = -1640531527 + (global::Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic<global::Microsoft.FSharp.Core.FSharpOption<string>>(comparer, repository.Revision) + ((num << 6) + (num >> 2)));
            int num4 = -1640531527;
            string owner = repository.Owner;
            int num5;
            if (owner == null)
            {
                num5 = 0;
            }
            else
            {
                object obj2 = owner;
                num5 = obj2.GetHashCode();
            }
            num = num4 + (num5 + ((num << 6) + (num >> 2)));
            int num6 = -1640531527;
            string repositoryName = repository.RepositoryName;
            int num7;
            if (repositoryName == null)
            {
                num7 = 0;
            }
            else
            {
                object obj3 = repositoryName;
                num7 = obj3.GetHashCode();
            }
            num = num6 + (num7 + ((num << 6) + (num >> 2)));
            return num;
        }

        /// <summary>
        /// Builds the record once ParseModelUrl has accepted segments[2] and the revision. The
        /// array must have at least three entries because segments[2] is read at once. The revision
        /// always ends up as Some(revision), and error messages come from ResourceDecoder lookups.
        /// </summary>
        internal static global::Microsoft.FSharp.Core.FSharpResult<global::Renvato.HuggingFace.ParsedModelUrl, string> BuildParsedUrl(global::System.Uri uri, string[] segments, string revision, global::Microsoft.FSharp.Core.Unit unitVar0)
        {
            string treeMarker = ResourceDecoder.LookupString(-1293363266);
            // Any marker other than treeMarker needs a fifth segment to supply a file path, so
            // such a URL with exactly four segments is rejected here.
            if (!string.Equals(segments[2], treeMarker) && segments.Length < 5)
            {
                return FSharpResult<ParsedModelUrl, string>.NewError(ResourceDecoder.LookupString(-1293363291));
            }
            FSharpOption<FSharpOption<string>> filePathOption;
            // The nested option encodes three outcomes: outer None means the file path failed
            // validation, Some(None) means the URL names no file, and Some(Some path) carries a
            // validated path.
            if (string.Equals(segments[2], treeMarker))
            {
                // Some(null) equals Some(None) because F# represents None of FSharpOption<string>
                // as null, so a treeMarker URL yields a record whose FilePath is None.
                filePathOption = FSharpOption<FSharpOption<string>>.Some(null);
            }
            else
            {
                // Everything from segments[4] on forms the file path. Example: six segments give
                // restLength 2, so segments[4] and segments[5] are copied and joined with the same
                // looked-up separator that joins owner and repository name below.
                int restLength = segments.Length - 4;
                string[] rest;
                if (restLength <= 0)
                {
                    rest = Array.Empty<string>();
                }
                else
                {
                    rest = new string[restLength];
                    Array.Copy(segments, 4, rest, 0, restLength);
                }
                // ValidateRelativeFilePath signals rejection with None (null). That null is
                // carried up as an outer None so the check below reports it as an error instead of
                // building a record.
                FSharpOption<string> validatedPath = ValidateRelativeFilePath(string.Join(ResourceDecoder.LookupString(-1293242667), rest));
                filePathOption = validatedPath == null
                    ? null
                    : FSharpOption<FSharpOption<string>>.Some(FSharpOption<string>.Some(validatedPath.Value));
            }
            // Only a rejected file path leaves this null; both branches above otherwise set Some.
            if (filePathOption == null)
            {
                return FSharpResult<ParsedModelUrl, string>.NewError(ResourceDecoder.LookupString(-1293363313));
            }
            // repoId joins segments[0] and segments[1] with the separator exactly as they arrive;
            // unlike the revision, they are not unescaped.
            string repoId = string.Concat(segments[0], ResourceDecoder.LookupString(-1293242667), segments[1]);
            // Host receives uri.GetLeftPart(UriPartial.Path), which holds the scheme, authority
            // and path with query and fragment removed. Two URLs differing only in their query
            // therefore produce equal records.
            ParsedModelUrl parsed = new ParsedModelUrl(repoId, FSharpOption<string>.Some(revision), filePathOption.Value, uri.GetLeftPart(UriPartial.Path));
            return FSharpResult<ParsedModelUrl, string>.NewOk(parsed);
        }

        /// <summary>
        /// Accepts two shapes of segments. Exactly two segments mean owner and repository only,
        /// giving no revision and no file path. Four or more segments need one of three marker
        /// strings in segments[2] and the revision in segments[3]. Every other shape falls through
        /// to the final error.
        /// </summary>
        internal static global::Microsoft.FSharp.Core.FSharpResult<global::Renvato.HuggingFace.ParsedModelUrl, string> ParseModelUrl(global::System.Uri uri, string[] segments, global::Microsoft.FSharp.Core.Unit unitVar0)
        {
            // Example: segments {"org", "model"} give a repoId built from both with the separator,
            // and Revision and FilePath both None.
            if (segments.Length == 2)
            {
                string repoId = segments[0] + ResourceDecoder.LookupString(-1293242667) + segments[1];
                return FSharpResult<ParsedModelUrl, string>.NewOk(new ParsedModelUrl(repoId, null, null, uri.GetLeftPart(UriPartial.Path)));
            }
            if (segments.Length >= 4)
            {
                // Markers are matched with string.Equals, an ordinal, case-sensitive test, so a
                // marker in different casing is not recognised and the URL ends in the final
                // error.
                bool isKnownMarker = string.Equals(segments[2], ResourceDecoder.LookupString(-1293363266))
                    || string.Equals(segments[2], ResourceDecoder.LookupString(-1293363218))
                    || string.Equals(segments[2], ResourceDecoder.LookupString(-1293363243));
                if (isKnownMarker)
                {
                    // The revision is unescaped before the checks, so a percent-encoded slash or
                    // backslash becomes a real one and is caught by the Contains tests.
                    string revision = Uri.UnescapeDataString(segments[3]);
                    // Rejects an empty or whitespace revision, either of two looked-up strings, or
                    // any revision containing a forward or back slash. An accepted revision is
                    // therefore a single name with no path separators.
                    if (string.IsNullOrWhiteSpace(revision)
                        || string.Equals(revision, ResourceDecoder.LookupString(-1293200534))
                        || string.Equals(revision, ResourceDecoder.LookupString(-1293200558))
                        || revision.Contains('/')
                        || revision.Contains('\\'))
                    {
                        return FSharpResult<ParsedModelUrl, string>.NewError(ResourceDecoder.LookupString(-1293363257));
                    }
                    // A treeMarker URL must end at the revision, so a fifth segment is an error.
                    // The other two markers go on to BuildParsedUrl, which requires that fifth
                    // segment.
                    if (string.Equals(segments[2], ResourceDecoder.LookupString(-1293363266)) && segments.Length != 4)
                    {
                        return FSharpResult<ParsedModelUrl, string>.NewError(ResourceDecoder.LookupString(-1293363393));
                    }
                    // The already unescaped revision is passed on, so BuildParsedUrl stores it
                    // decoded.
                    return BuildParsedUrl(uri, segments, revision, null);
                }
            }
            // Reached for zero, one or three segments, and for four or more when segments[2]
            // matches none of the markers.
            return FSharpResult<ParsedModelUrl, string>.NewError(ResourceDecoder.LookupString(-1293363451));
        }

        /// <summary>
        /// Turns an exception from an HTTP request into an Error result, so callers branch on
        /// ResolveError instead of catching. Cancellation, including TaskCanceledException, which
        /// derives from OperationCanceledException and which HttpClient also throws on timeout,
        /// gets a fixed looked-up message. Both paths produce the NetworkFailure case, so only the
        /// message text tells cancellation apart.
        /// </summary>
        internal static global::Microsoft.FSharp.Control.FSharpAsync<global::Microsoft.FSharp.Core.FSharpResult<global::System.Net.Http.HttpResponseMessage, global::Renvato.HuggingFace.ResolveError>> ExceptionToResultAsync(global::System.Exception exception)
        {
            FSharpResult<HttpResponseMessage, ResolveError> result;
            if (exception is OperationCanceledException)
            {
                result = FSharpResult<HttpResponseMessage, ResolveError>.NewError(ResolveError.NewNetworkFailure(ResourceDecoder.LookupString(-1293363373)));
                // The result is computed here, before the async exists, and handed to MakeAsync
                // through CanceledResultAsyncFunc.
                return AsyncPrimitives.MakeAsync<FSharpResult<HttpResponseMessage, ResolveError>>(new CanceledResultAsyncFunc(result));
            }
            // Any other exception passes its own Message through unchanged.
            result = FSharpResult<HttpResponseMessage, ResolveError>.NewError(ResolveError.NewNetworkFailure(exception.Message));
            return AsyncPrimitives.MakeAsync<FSharpResult<HttpResponseMessage, ResolveError>>(new ErrorResultAsyncFunc(result));
        }

        /// <summary>
        /// Returns a deferred async: Delay only stores DelayedResponseFunc with the client,
        /// cancellation source and url. The function is not invoked until the async is run, so
        /// building the value starts no request.
        /// </summary>
        internal static global::Microsoft.FSharp.Control.FSharpAsync<global::Microsoft.FSharp.Core.FSharpResult<global::System.Net.Http.HttpResponseMessage, global::Renvato.HuggingFace.ResolveError>> GetResponseAsync(HttpClient client, CancellationTokenSource cancellationTokenSource, string url)
        {
            FSharpAsyncBuilder defaultAsyncBuilder = ExtraTopLevelOperators.DefaultAsyncBuilder;
            return defaultAsyncBuilder.Delay<global::Microsoft.FSharp.Core.FSharpResult<HttpResponseMessage, global::Renvato.HuggingFace.ResolveError>>(new DelayedResponseFunc(client, cancellationTokenSource, url));
        }

        /// <summary>
        /// JToken is itself an enumerable of JToken, so this exposes the token's children as a
        /// typed sequence. Seq.cast is lazy, so each element is cast as it is enumerated.
        /// </summary>
        internal static global::System.Collections.Generic.IEnumerable<global::Newtonsoft.Json.Linq.JToken> CastToTokens(global::Newtonsoft.Json.Linq.JToken j)
        {
            return SeqModule.Cast<JToken>(j);
        }

        /// <summary>
        /// Defers resolution of one path: all arguments are captured in ResolveFileFunc, and
        /// nothing runs until the async is started. resolvedFiles, fileCount and totalBytes are
        /// mutable objects passed by reference, so whatever the resolution records lands in the
        /// caller's instances. fileEntries is an immutable FSharpMap and cannot be changed through
        /// it.
        /// </summary>
        internal static global::Microsoft.FSharp.Control.FSharpAsync<global::Microsoft.FSharp.Core.FSharpResult<global::System.Tuple<global::Renvato.HuggingFace.ResolvedFile, global::Microsoft.FSharp.Core.FSharpOption<byte[]>>, global::Renvato.HuggingFace.ResolveError>> ResolveFileAsync(global::System.Net.Http.HttpClient client, global::Renvato.HuggingFace.ParsedModelUrl parsedUrl, global::System.Threading.CancellationTokenSource cancellationTokenSource, string revision, global::Microsoft.FSharp.Collections.FSharpMap<string, global::Newtonsoft.Json.Linq.JToken> fileEntries, global::System.Collections.Generic.Dictionary<string, global::System.Tuple<global::Renvato.HuggingFace.ResolvedFile, global::Microsoft.FSharp.Core.FSharpOption<byte[]>>> resolvedFiles, global::Microsoft.FSharp.Core.FSharpRef<int> fileCount, global::Microsoft.FSharp.Core.FSharpRef<long> totalBytes, string path)
        {
            return ExtraTopLevelOperators.DefaultAsyncBuilder.Delay<global::Microsoft.FSharp.Core.FSharpResult<global::System.Tuple<global::Renvato.HuggingFace.ResolvedFile, global::Microsoft.FSharp.Core.FSharpOption<byte[]>>, global::Renvato.HuggingFace.ResolveError>>(new ResolveFileFunc(client, parsedUrl, cancellationTokenSource, revision, fileEntries, resolvedFiles, fileCount, totalBytes, path));
        }

        /// <summary>
        /// Does the same deferral for a whole FSharpList of paths, passing the same Dictionary and
        /// counters on unchanged. Resolutions built from one set of instances therefore write into
        /// the same state.
        /// </summary>
        internal static global::Microsoft.FSharp.Control.FSharpAsync<global::Microsoft.FSharp.Core.FSharpResult<global::Microsoft.FSharp.Collections.FSharpList<global::Renvato.HuggingFace.ResolvedFile>, global::Renvato.HuggingFace.ResolveError>> ResolveFilesAsync(global::System.Net.Http.HttpClient client, global::Renvato.HuggingFace.ParsedModelUrl parsedUrl, global::System.Threading.CancellationTokenSource cancellationTokenSource, string revision, global::Microsoft.FSharp.Collections.FSharpMap<string, global::Newtonsoft.Json.Linq.JToken> fileEntries, global::System.Collections.Generic.Dictionary<string, global::System.Tuple<global::Renvato.HuggingFace.ResolvedFile, global::Microsoft.FSharp.Core.FSharpOption<byte[]>>> resolvedFiles, global::Microsoft.FSharp.Core.FSharpRef<int> fileCount, global::Microsoft.FSharp.Core.FSharpRef<long> totalBytes, global::Microsoft.FSharp.Collections.FSharpList<string> paths)
        {
            return ExtraTopLevelOperators.DefaultAsyncBuilder.Delay<global::Microsoft.FSharp.Core.FSharpResult<global::Microsoft.FSharp.Collections.FSharpList<global::Renvato.HuggingFace.ResolvedFile>, global::Renvato.HuggingFace.ResolveError>>(new ResolveFilesFunc(client, parsedUrl, cancellationTokenSource, revision, fileEntries, resolvedFiles, fileCount, totalBytes, paths));
        }

        /// <summary>
        /// Stores the failure in the caller's errorRef and returns an async that does nothing. The
        /// assignment happens when this method is called, not when the returned async runs, so
        /// errorRef is already set even if that async is never started. A later call overwrites an
        /// earlier error, so only the last one is kept.
        /// </summary>
        internal static global::Microsoft.FSharp.Control.FSharpAsync<global::Microsoft.FSharp.Core.Unit> RecordFileError(global::Microsoft.FSharp.Core.FSharpRef<global::Microsoft.FSharp.Core.FSharpOption<global::Renvato.HuggingFace.ResolveError>> errorRef, global::System.Exception exception)
        {
            // The case is InvalidRepository even here; the two Record methods differ only in the
            // looked-up prefix placed before exception.Message.
            errorRef.contents = global::Microsoft.FSharp.Core.FSharpOption<global::Renvato.HuggingFace.ResolveError>.Some(global::Renvato.HuggingFace.ResolveError.CreateInvalidRepository(string.Concat(ResourceDecoder.LookupString(-1293363531), exception.Message)));
            FSharpAsyncBuilder defaultAsyncBuilder = ExtraTopLevelOperators.DefaultAsyncBuilder;
            return defaultAsyncBuilder.Zero();
        }

        /// <summary>
        /// Follows the same pattern as RecordFileError with its own prefix: errorRef is overwritten
        /// at call time and the returned async does nothing.
        /// </summary>
        internal static global::Microsoft.FSharp.Control.FSharpAsync<global::Microsoft.FSharp.Core.Unit> RecordRepositoryError(global::Microsoft.FSharp.Core.FSharpRef<global::Microsoft.FSharp.Core.FSharpOption<global::Renvato.HuggingFace.ResolveError>> errorRef, global::System.Exception exception)
        {
            errorRef.contents = global::Microsoft.FSharp.Core.FSharpOption<global::Renvato.HuggingFace.ResolveError>.Some(global::Renvato.HuggingFace.ResolveError.CreateInvalidRepository(string.Concat(ResourceDecoder.LookupString(-1293363557), exception.Message)));
            FSharpAsyncBuilder defaultAsyncBuilder = ExtraTopLevelOperators.DefaultAsyncBuilder;
            return defaultAsyncBuilder.Zero();
        }

        /// <summary>
        /// Maps an exception to InvalidRepository carrying the bare message with no prefix. The
        /// Error result is built first and handed to MakeAsync through FailedRepositoryFunc.
        /// </summary>
        internal static global::Microsoft.FSharp.Control.FSharpAsync<global::Microsoft.FSharp.Core.FSharpResult<global::Renvato.HuggingFace.ResolvedRepository, global::Renvato.HuggingFace.ResolveError>> FailedRepositoryAsync(global::System.Exception exception)
        {
            FSharpResult<ResolvedRepository, ResolveError> result = global::Microsoft.FSharp.Core.FSharpResult<global::Renvato.HuggingFace.ResolvedRepository, global::Renvato.HuggingFace.ResolveError>.NewError(global::Renvato.HuggingFace.ResolveError.CreateInvalidRepository(exception.Message));
            return AsyncPrimitives.MakeAsync<FSharpResult<ResolvedRepository, ResolveError>>(new FailedRepositoryFunc(result));
        }

        /// <summary>
        /// Immutable record of a parsed URL. Equality and ordering visit RepoId, Revision, FilePath
        /// and Host in that order. The two plain strings use ordinal comparison, and the two
        /// options use F# generic comparison, in which None (null) sorts before any Some. Hashing
        /// combines the same four fields in reverse order.
        /// </summary>
        [System.Serializable]
        [CompilationMapping(SourceConstructFlags.RecordType)]
        public sealed class ParsedModelUrl : global::System.IEquatable<global::Renvato.HuggingFace.ParsedModelUrl>, global::System.Collections.IStructuralEquatable, global::System.IComparable<global::Renvato.HuggingFace.ParsedModelUrl>, global::System.IComparable, global::System.Collections.IStructuralComparable
        {
            [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
            internal string RepoIdValue;

            [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
            internal global::Microsoft.FSharp.Core.FSharpOption<string> RevisionValue;

            [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
            internal global::Microsoft.FSharp.Core.FSharpOption<string> FilePathValue;

            /// <summary>
            /// In records built by ParseModelUrl and BuildParsedUrl, this holds the URL up to and
            /// including its path, not only the host name.
            /// </summary>
            [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
            internal string HostValue;

            /// <summary>
            /// Stores the arguments as given without checking them, since the segment and revision
            /// rules live in ParseModelUrl and BuildParsedUrl. DynamicDependency keeps the record's
            /// fields and properties when the app is trimmed.
            /// </summary>
            [System.Diagnostics.CodeAnalysis.DynamicDependency(DynamicallyAccessedMemberTypes.PublicFields | DynamicallyAccessedMemberTypes.NonPublicFields | DynamicallyAccessedMemberTypes.PublicProperties | DynamicallyAccessedMemberTypes.NonPublicProperties, typeof(global::Renvato.HuggingFace.ParsedModelUrl))]
            public ParsedModelUrl(string repoId, global::Microsoft.FSharp.Core.FSharpOption<string> revision, global::Microsoft.FSharp.Core.FSharpOption<string> filePath, string host)
            {
                RepoIdValue = repoId;
                RevisionValue = revision;
                FilePathValue = filePath;
                HostValue = host;
            }

            [CompilationMapping(SourceConstructFlags.Field, 0)]
            public string RepoId
            {
                [System.Diagnostics.DebuggerNonUserCode]
                get { return RepoIdValue; }
            }

            [CompilationMapping(SourceConstructFlags.Field, 1)]
            public FSharpOption<string> Revision
            {
                [System.Diagnostics.DebuggerNonUserCode]
                get { return RevisionValue; }
            }

            [CompilationMapping(SourceConstructFlags.Field, 2)]
            public FSharpOption<string> FilePath
            {
                [System.Diagnostics.DebuggerNonUserCode]
                get { return FilePathValue; }
            }

            [CompilationMapping(SourceConstructFlags.Field, 3)]
            public string Host
            {
                [System.Diagnostics.DebuggerNonUserCode]
                get { return HostValue; }
            }

            /// <summary>
            /// The text comes from an F# printf format looked up through ResourceDecoder and
            /// applied to this record, so the output shape depends entirely on that format string.
            /// </summary>
            public override string ToString()
            {
                PrintfFormat<FSharpFunc<ParsedModelUrl, string>, Unit, string, string> format = new PrintfFormat<FSharpFunc<ParsedModelUrl, string>, Unit, string, string, ParsedModelUrl>(ResourceDecoder.LookupString(-1293266506));
                return ExtraTopLevelOperators.PrintFormatToString<FSharpFunc<ParsedModelUrl, string>>(format).Invoke(this);
            }

            /// <summary>
            /// Ordering stops at the first field that differs. Example: with equal RepoIds, a
            /// record whose Revision is None compares below one whose Revision is Some "v1", and
            /// FilePath and Host are never looked at.
            /// </summary>
            public int CompareTo(ParsedModelUrl obj)
            {
                if (this == null)
                {
                    return (obj != null) ? (-1) : 0;
                }
                else
                {
                    if (obj == null)
                    {
                        return 1;
                    }
                    else
                    {
                        StringComparer ordinal = StringComparer.Ordinal;
                        // StringComparer.Ordinal compares character codes and accepts null, which
                        // sorts before any string. For example, "B" sorts before "a".
                        int num = ordinal.Compare(RepoIdValue, obj.RepoIdValue);
                        if (num < 0)
                        {
                            return num;
                        }
                        else
                        {
                            int num2 = num;
                            if (num2 > 0)
                            {
                                return num2;
                            }
                            else
                            {
                                // The options are compared structurally, with Some values ordered
                                // by their inner strings.
                                int num3 = LanguagePrimitives.GenericComparer.Compare(RevisionValue, obj.RevisionValue);
                                if (num3 < 0)
                                {
                                    return num3;
                                }
                                else
                                {
                                    int num4 = num3;
                                    if (num4 > 0)
                                    {
                                        return num4;
                                    }
                                    else
                                    {
                                        int num5 = LanguagePrimitives.GenericComparer.Compare(FilePathValue, obj.FilePathValue);
                                        if (num5 < 0)
                                        {
                                            return num5;
                                        }
                                        else
                                        {
                                            int num6 = num5;
                                            if (num6 > 0)
                                            {
                                                return num6;
                                            }
                                            else
                                            {
                                                StringComparer ordinal2 = StringComparer.Ordinal;
                                                // Host is compared last and decides only when the
                                                // first three fields tie; 0 here means all four
                                                // fields match.
                                                return ordinal2.Compare(HostValue, obj.HostValue);
                                            }
                                        }
                                    }
                                }
                            }
                        }
                    }
                }
            }

            /// <summary>
            /// The cast throws InvalidCastException when obj is some other type; a null obj passes
            /// the cast and gives 1.
            /// </summary>
            public int CompareTo(object obj)
            {
                return CompareTo((ParsedModelUrl)obj);
            }

            /// <summary>
            /// Uses the same field order as CompareTo(ParsedModelUrl), but the two options go
            /// through the supplied comparer, so a custom comparer can change how Revision and
            /// FilePath order. RepoId and Host stay ordinal.
            /// </summary>
            public int CompareTo(object obj, global::System.Collections.IComparer comp)
            {
                // The cast runs before the null checks; a null obj casts to null and the method
                // returns 1 below.
                ParsedModelUrl parsedModelUrl = (ParsedModelUrl)obj;
                if (this == null)
                {
                    return (obj != null) ? (-1) : 0;
                }
                if (obj == null)
                {
                    return 1;
                }
                else
                {
                    StringComparer ordinal = StringComparer.Ordinal;
                    int num = ordinal.Compare(RepoIdValue, parsedModelUrl.RepoIdValue);
                    if (num < 0)
                    {
                        return num;
                    }
                    else
                    {
                        int num2 = num;
                        if (num2 > 0)
                        {
                            return num2;
                        }
                        else
                        {
                            int num3 = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic<FSharpOption<string>>(comp, RevisionValue, parsedModelUrl.RevisionValue);
                            if (num3 < 0)
                            {
                                return num3;
                            }
                            else
                            {
                                int num4 = num3;
                                if (num4 > 0)
                                {
                                    return num4;
                                }
                                else
                                {
                                    int num5 = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic<FSharpOption<string>>(comp, FilePathValue, parsedModelUrl.FilePathValue);
                                    if (num5 < 0)
                                    {
                                        return num5;
                                    }
                                    else
                                    {
                                        int num6 = num5;
                                        if (num6 > 0)
                                        {
                                            return num6;
                                        }
                                        else
                                        {
                                            StringComparer ordinal2 = StringComparer.Ordinal;
                                            return ordinal2.Compare(HostValue, parsedModelUrl.HostValue);
                                        }
                                    }
                                }
                            }
                        }
                    }
                }
            }

            /// <summary>
            /// Hashes Host, FilePath, Revision and RepoId in that order with the same combine step
            /// as HashRepository. The options go through comp, while the strings use
            /// string.GetHashCode and so are stable only within one process.
            /// </summary>
            public int GetHashCode(global::System.Collections.IEqualityComparer comp)
            {
                if (this == null)
                {
                    return 0;
                }
                else
                {
                    int num = 0;
                    int num2 = -1640531527;
                    string host = HostValue;
                    int num3;
                    if (host == null)
                    {
                        num3 = 0;
                    }
                    else
                    {
                        object obj = host;
                        num3 = obj.GetHashCode();
                    }
                    // Example: num starts at 0, so after Host it equals -1640531527 plus Host's
                    // hash. Each later field then mixes in num shifted left by 6 and
                    // arithmetically right by 2 before adding the constant again.
                    num = num2 + (num3 + ((num << 6) + (num >> 2)));
                    num = -1640531527 + (LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic<FSharpOption<string>>(comp, FilePathValue) + ((num << 6) + (num >> 2)));
                    num = -1640531527 + (LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic<FSharpOption<string>>(comp, RevisionValue) + ((num << 6) + (num >> 2)));
                    int num4 = -1640531527;
                    string repoId = RepoIdValue;
                    int num5;
                    if (repoId == null)
                    {
                        num5 = 0;
                    }
                    else
                    {
                        object obj2 = repoId;
                        num5 = obj2.GetHashCode();
                    }
                    num = num4 + (num5 + ((num << 6) + (num >> 2)));
                    return num;
                }
            }

            /// <summary>
            /// Passes LanguagePrimitives.GenericEqualityComparer, so Dictionary and HashSet see the
            /// same value that F# structural hashing produces.
            /// </summary>
            public sealed override int GetHashCode()
            {
                global::System.Collections.IEqualityComparer genericEqualityComparer = LanguagePrimitives.GenericEqualityComparer;
                return GetHashCode(genericEqualityComparer);
            }

            /// <summary>
            /// Compares the option fields through the supplied comparer, while RepoId and Host are
            /// always compared ordinally. The first mismatching field returns false, and later
            /// fields are not evaluated.
            /// </summary>
            public bool EqualsWithComparer(ParsedModelUrl obj, global::System.Collections.IEqualityComparer comp)
            {
                if (this != null)
                {
                    if (obj != null)
                    {
                        if (!StringComparer.Ordinal.Equals(RepoIdValue, obj.RepoIdValue))
                        {
                            return false;
                        }
                        else if (!LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic<FSharpOption<string>>(comp, RevisionValue, obj.RevisionValue))
                        {
                            return false;
                        }
                        else if (!LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic<FSharpOption<string>>(comp, FilePathValue, obj.FilePathValue))
                        {
                            return false;
                        }
                        else
                        {
                            return StringComparer.Ordinal.Equals(HostValue, obj.HostValue);
                        }
                    }
                    else
                    {
                        return false;
                    }
                }
                else
                {
                    return (obj == null) ? true : false;
                }
            }

            /// <summary>
            /// Serves IStructuralEquatable callers. Any obj that is not a ParsedModelUrl, including
            /// null, gives false instead of throwing.
            /// </summary>
            public bool Equals(object obj, global::System.Collections.IEqualityComparer comp)
            {
                ParsedModelUrl parsedModelUrl = obj as ParsedModelUrl;
                if (parsedModelUrl != null)
                {
                    return this.EqualsWithComparer(parsedModelUrl, comp);
                }
                return false;
            }

            /// <summary>
            /// Uses the same fields and order as EqualsWithComparer, but the options use F#
            /// equivalence-relation equality, which needs no comparer.
            /// </summary>
            public bool Equals(ParsedModelUrl obj)
            {
                if (this != null)
                {
                    if (obj != null)
                    {
                        if (!StringComparer.Ordinal.Equals(RepoIdValue, obj.RepoIdValue))
                        {
                            return false;
                        }
                        else if (!LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic<FSharpOption<string>>(RevisionValue, obj.RevisionValue))
                        {
                            return false;
                        }
                        else if (!LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic<FSharpOption<string>>(FilePathValue, obj.FilePathValue))
                        {
                            return false;
                        }
                        else
                        {
                            return StringComparer.Ordinal.Equals(HostValue, obj.HostValue);
                        }
                    }
                    else
                    {
                        return false;
                    }
                }
                else
                {
                    return (obj == null) ? true : false;
                }
            }

            /// <summary>
            /// Forwards to Equals(ParsedModelUrl), and anything else, including null, gives false.
            /// It agrees with the sealed GetHashCode, which hashes the same four fields.
            /// </summary>
            public sealed override bool Equals(object obj)
            {
                ParsedModelUrl parsedModelUrl = obj as ParsedModelUrl;
                if (parsedModelUrl != null)
                {
                    return this.Equals(parsedModelUrl);
                }
                return false;
            }
        }

        [System.Serializable]
        [StructLayout(LayoutKind.Auto, CharSet = CharSet.Auto)]
        [System.Diagnostics.DebuggerDisplay("{__DebugDisplay(),nq}")]
        [CompilationMapping(SourceConstructFlags.SumType)]
        public partial class ResolveError : global::System.IEquatable<global::Renvato.HuggingFace.ResolveError>, global::System.Collections.IStructuralEquatable, global::System.IComparable<global::Renvato.HuggingFace.ResolveError>, global::System.IComparable, global::System.Collections.IStructuralComparable
        {
            /// <summary>
            /// Holds the case number of this value, one of the constants in Tags; the Is properties
            /// test it through Tag.
            /// </summary>
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            internal readonly int _tag;

            /// <summary>
            /// NotFound, Unauthorized and Unavailable carry no data, so each has one shared
            /// instance built with its tag. Their static properties return that instance instead of
            /// allocating a new one.
            /// </summary>
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            internal static readonly ResolveError NotFoundInstance = new HuggingFace.ResolveError(1);

            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            internal static readonly ResolveError UnauthorizedInstance = new HuggingFace.ResolveError(2);

            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            internal static readonly ResolveError UnavailableInstance = new HuggingFace.ResolveError(4);

            /// <summary>
            /// Only records the tag. Cases with data are built by the Create methods as nested
            /// InvalidUrl, RateLimited and InvalidRepository objects returned as ResolveError.
            /// </summary>
            [DynamicDependency(DynamicallyAccessedMemberTypes.PublicFields | DynamicallyAccessedMemberTypes.NonPublicFields | DynamicallyAccessedMemberTypes.PublicNestedTypes | DynamicallyAccessedMemberTypes.NonPublicNestedTypes | DynamicallyAccessedMemberTypes.PublicProperties | DynamicallyAccessedMemberTypes.NonPublicProperties, typeof(global::Renvato.HuggingFace.ResolveError))]
            [DebuggerNonUserCode]
            internal ResolveError(int tag)
            {
                _tag = tag;
            }

            /// <summary>
            /// Numbers 0 to 6 name the seven cases, and each matches the UnionCase index on the
            /// member that produces that case.
            /// </summary>
            public static class Tags
            {
                public const int InvalidUrl = 0;
                public const int NotFound = 1;
                public const int Unauthorized = 2;
                public const int RateLimited = 3;
                public const int Unavailable = 4;
                public const int InvalidRepository = 5;
                public const int NetworkFailure = 6;
            }

            // F# reflection builds case 0 through NewInvalidUrl (the case name is Tags.InvalidUrl).
            public static ResolveError NewInvalidUrl(string Item) => CreateInvalidUrl(Item);

            // F# reflection builds case 3 through NewRateLimited (the case name is Tags.RateLimited).
            public static ResolveError NewRateLimited(FSharpOption<TimeSpan> retryAfter) => CreateRateLimited(retryAfter);

            // F# reflection builds case 5 through NewInvalidRepository (the case name is Tags.InvalidRepository).
            public static ResolveError NewInvalidRepository(string Item) => CreateInvalidRepository(Item);

            /// <summary>
            /// Builds case 0 around its message, allocating a new object on each call.
            /// </summary>
            [CompilationMapping(SourceConstructFlags.UnionCase, 0)]
            [DebuggerNonUserCode]
            public static ResolveError CreateInvalidUrl(string Item)
            {
                return new ResolveError.InvalidUrl(Item);
            }

            [DebuggerNonUserCode]
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            public bool IsInvalidUrl
            {
                [DebuggerNonUserCode]
                get
                {
                    // Tests the stored tag rather than the object's runtime type.
                    return Tag == 0;
                }
            }

            /// <summary>
            /// Returns the cached instance, so every NotFound value obtained here is the same
            /// object.
            /// </summary>
            [DebuggerNonUserCode]
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            public static ResolveError NotFound
            {
                [CompilationMapping(SourceConstructFlags.UnionCase, 1)]
                [DebuggerNonUserCode]
                get
                {
                    return NotFoundInstance;
                }
            }

            [DebuggerNonUserCode]
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            public bool IsNotFound
            {
                [DebuggerNonUserCode]
                get
                {
                    return Tag == 1;
                }
            }

            [DebuggerNonUserCode]
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            public static ResolveError Unauthorized
            {
                [CompilationMapping(SourceConstructFlags.UnionCase, 2)]
                [DebuggerNonUserCode]
                get
                {
                    return UnauthorizedInstance;
                }
            }

            [DebuggerNonUserCode]
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            public bool IsUnauthorized
            {
                [DebuggerNonUserCode]
                get
                {
                    return Tag == 2;
                }
            }

            /// <summary>
            /// 3: retry later (may include delay from Retry-After).
            /// </summary>
            [CompilationMapping(SourceConstructFlags.UnionCase, 3)]
            [DebuggerNonUserCode]
            public static ResolveError CreateRateLimited(FSharpOption<TimeSpan> retryAfter)
            {
                // Stores the option exactly as given, in a new instance on each call.
                return new ResolveError.RateLimited(retryAfter);
            }

            [DebuggerNonUserCode]
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            public bool IsRateLimited
            {
                [DebuggerNonUserCode]
                get
                {
                    return Tag == 3;
                }
            }

            [DebuggerNonUserCode]
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            public static ResolveError Unavailable
            {
                [CompilationMapping(SourceConstructFlags.UnionCase, 4)]
                [DebuggerNonUserCode]
                get
                {
                    return UnavailableInstance;
                }
            }

            [DebuggerNonUserCode]
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            public bool IsUnavailable
            {
                [DebuggerNonUserCode]
                get
                {
                    return Tag == 4;
                }
            }

            /// <summary>
            /// Builds case 5 around its message. RecordFileError, RecordRepositoryError and
            /// FailedRepositoryAsync all report their failures through this case.
            /// </summary>
            [CompilationMapping(SourceConstructFlags.UnionCase, 5)]
            [DebuggerNonUserCode]
            public static ResolveError CreateInvalidRepository(string Item)
            {
                return new ResolveError.InvalidRepository(Item);
            }
        }
    }
}
