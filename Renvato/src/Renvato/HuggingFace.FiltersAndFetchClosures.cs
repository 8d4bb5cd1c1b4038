// Bodies of HuggingFace closures whose Invoke (or whole class) was lost in decompilation,
// written from their callers and the surviving siblings. Where the lost code read a hidden
// string (a file suffix, a JSON member name) the text is unknown: LostToken stands in for it
// and never matches real data.
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Net;
using System.Net.Http;
using System.Xml.Linq;
using Microsoft.FSharp.Collections;
using Microsoft.FSharp.Control;
using Microsoft.FSharp.Core;
using Newtonsoft.Json.Linq;

namespace Renvato
{
    public static partial class HuggingFace
    {
        /// <summary>Neutral token for a hidden string of a lost closure (made from its name only).</summary>
        internal static string LostToken(string name) => "#" + name;

        internal static FSharpOption<T> TryGetJsonValue<T>(JToken token, string name)
        {
            JToken value = token is JObject obj ? obj[name] : null;
            if (value == null || value.Type == JTokenType.Null)
            {
                return null;
            }
            try
            {
                return FSharpOption<T>.Some(value.ToObject<T>());
            }
            catch (Exception)
            {
                return null;
            }
        }

        internal sealed partial class ResolveFileFunc
        {
            public override FSharpAsync<FSharpResult<Tuple<ResolvedFile, FSharpOption<byte[]>>, ResolveError>> Invoke(Unit unit)
            {
                // A file already fetched in this resolution is handed back without a new request.
                if (materialized.TryGetValue(path, out Tuple<ResolvedFile, FSharpOption<byte[]>> cached))
                {
                    return AsyncPrimitives.MakeAsync(new StoredResultReturn(FSharpResult<Tuple<ResolvedFile, FSharpOption<byte[]>>, ResolveError>.NewOk(cached)));
                }
                // Only files named in the repository listing (keys are lower case) are fetched.
                if (!fileEntries.ContainsKey(path.ToLowerInvariant()))
                {
                    return AsyncPrimitives.MakeAsync(new StoredResultReturnCopy(FSharpResult<Tuple<ResolvedFile, FSharpOption<byte[]>>, ResolveError>.NewError(ResolveError.CreateInvalidRepository(path))));
                }
                metadataRequests.contents = metadataRequests.contents + 1;
                FSharpAsync<FSharpResult<HttpResponseMessage, ResolveError>> request = GetResponseAsync(client, cts, FormatResolveUrl(parsed.RepoId, revision, path));
                return AsyncPrimitives.MakeAsync(new AwaitResponseBinder(request, new ResponseReadContinuation(parsed, cts, revision, materialized, metadataBytes, path)));
            }
        }

        internal sealed partial class MetadataSizeReader
        {
            public override FSharpOption<long> Invoke(string name) => TryGetJsonValue<long>(metadata, name);
        }

        internal sealed partial class MetadataStringLookup
        {
            public override FSharpOption<string> Invoke(string name) => TryGetJsonValue<string>(metadata, name);
        }

        internal sealed partial class JsonTokenToStringConverter
        {
            public override string Invoke(JToken token) => token.ToString();
        }

        /// <summary>Listing entries that carry a name.</summary>
        [Serializable]
        internal sealed class JTokenFilter : FSharpFunc<JToken, bool>
        {
            internal static readonly JTokenFilter Instance = new JTokenFilter();

            public override bool Invoke(JToken entry) => JsonStringReader.Instance.Invoke(entry) != null;
        }

        /// <summary>Keys a listing entry by its lower-cased name.</summary>
        [Serializable]
        internal sealed class JTokenPairSelector : FSharpFunc<JToken, Tuple<string, JToken>>
        {
            internal static readonly JTokenPairSelector Instance = new JTokenPairSelector();

            public override Tuple<string, JToken> Invoke(JToken entry) => new Tuple<string, JToken>(JsonStringReader.Instance.Invoke(entry).Value.ToLowerInvariant(), entry);
        }

        [Serializable]
        internal sealed class UnmatchedFileFilter : FSharpFunc<ResolvedFile, bool>
        {
            internal static readonly UnmatchedFileFilter Instance = new UnmatchedFileFilter();

            // Keeps the files whose path passes the relative-path check.
            public override bool Invoke(ResolvedFile file) => ValidateRelativeFilePath(file.FilePath) != null;
        }

        [Serializable]
        internal sealed class FilePathSelector : FSharpFunc<ResolvedFile, string>
        {
            internal static readonly FilePathSelector Instance = new FilePathSelector();

            public override string Invoke(ResolvedFile file) => file.FilePath;
        }

        /// <summary>One GGUF file becomes one choice keyed by its path.</summary>
        [Serializable]
        internal sealed class ResolvedChoiceFactory : FSharpFunc<ResolvedFile, ResolvedChoice>
        {
            public ParsedModelUrl parsed;

            internal ResolvedChoiceFactory(ParsedModelUrl parsed)
            {
                this.parsed = parsed;
            }

            public override ResolvedChoice Invoke(ResolvedFile file)
            {
                FSharpOption<string> quantization = RegexIgnoreCaseGroupExtractor.Instance.Invoke(file.FilePath);
                // The second field is the choice kind that ServerCommand tests for the GGUF probe path.
                return new ResolvedChoice(file.FilePath, ResourceDecoder.LookupString(-1293244695), file.FilePath, 0.0, quantization == null ? null : quantization.Value, FSharpList<ResolvedFile>.Cons(file, FSharpList<ResolvedFile>.Empty), file.FileSize, false, null);
            }
        }

        [Serializable]
        internal sealed class NameSuffixMatcher : FSharpFunc<string, bool>
        {
            internal static readonly NameSuffixMatcher Instance = new NameSuffixMatcher();

            public override bool Invoke(string name) => name.EndsWith(LostToken(nameof(NameSuffixMatcher)), StringComparison.OrdinalIgnoreCase);
        }

        [Serializable]
        internal sealed class NameSuffixFilter : FSharpFunc<string, bool>
        {
            internal static readonly NameSuffixFilter Instance = new NameSuffixFilter();

            public override bool Invoke(string name) => name.EndsWith(LostToken(nameof(NameSuffixFilter)), StringComparison.OrdinalIgnoreCase);
        }

        [Serializable]
        internal sealed class ContainsAndSuffixFilter : FSharpFunc<string, bool>
        {
            internal static readonly ContainsAndSuffixFilter Instance = new ContainsAndSuffixFilter();

            public override bool Invoke(string name) => name.Contains(LostToken(nameof(ContainsAndSuffixFilter)), StringComparison.OrdinalIgnoreCase) && name.EndsWith(LostToken(nameof(NameSuffixFilter)), StringComparison.OrdinalIgnoreCase);
        }

        [Serializable]
        internal sealed class EndsWithFilter : FSharpFunc<string, bool>
        {
            internal static readonly EndsWithFilter Instance = new EndsWithFilter();

            public override bool Invoke(string value) => value.EndsWith(LostToken(nameof(EndsWithFilter)), StringComparison.OrdinalIgnoreCase);
        }

        [Serializable]
        internal sealed class AttributesSelector : FSharpFunc<XElement, IEnumerable<XAttribute>>
        {
            internal static readonly AttributesSelector Instance = new AttributesSelector();

            public override IEnumerable<XAttribute> Invoke(XElement element) => element.Attributes();
        }

        [Serializable]
        internal sealed class AttributeValueSelector : FSharpFunc<XAttribute, string>
        {
            internal static readonly AttributeValueSelector Instance = new AttributeValueSelector();

            public override string Invoke(XAttribute attribute) => attribute.Value;
        }

        [Serializable]
        internal sealed class SecondItemSelector : FSharpFunc<Tuple<string, FSharpOption<string>>, FSharpOption<string>>
        {
            internal static readonly SecondItemSelector Instance = new SecondItemSelector();

            public override FSharpOption<string> Invoke(Tuple<string, FSharpOption<string>> pair) => pair.Item2;
        }

        /// <summary>Reads the result the redirect loop stored (the loop ends only once it is Some).</summary>
        [Serializable]
        internal sealed class ResultReader : FSharpFunc<Unit, FSharpAsync<FSharpResult<HttpResponseMessage, ResolveError>>>
        {
            public FSharpRef<FSharpOption<FSharpResult<HttpResponseMessage, ResolveError>>> finished;

            internal ResultReader(FSharpRef<FSharpOption<FSharpResult<HttpResponseMessage, ResolveError>>> finished)
            {
                this.finished = finished;
            }

            public override FSharpAsync<FSharpResult<HttpResponseMessage, ResolveError>> Invoke(Unit unit)
            {
                return AsyncPrimitives.MakeAsync(new CanceledResultAsyncFunc(finished.contents.Value));
            }
        }

        internal sealed partial class RedirectStepBody
        {
            /// <summary>
            /// One request of the redirect loop: a redirect to an allowed address is followed (at
            /// most five times), anything else ends the loop with the response or its error.
            /// </summary>
            public override FSharpAsync<Unit> Invoke(Unit unit)
            {
                HttpResponseMessage response;
                try
                {
                    using HttpRequestMessage request = new HttpRequestMessage(HttpMethod.Get, current.contents);
                    response = client.SendAsync(request, HttpCompletionOption.ResponseHeadersRead, cts.Token).GetAwaiter().GetResult();
                }
                catch (Exception ex)
                {
                    finished.contents = FSharpOption<FSharpResult<HttpResponseMessage, ResolveError>>.Some(FSharpAsync.RunSynchronously(ExceptionToResultAsync(ex), null, null));
                    return ExtraTopLevelOperators.DefaultAsyncBuilder.Zero();
                }
                int code = (int)response.StatusCode;
                if (code >= 300 && code < 400 && response.Headers.Location != null)
                {
                    FSharpOption<Uri> next = ResolveAllowedUri(current.contents, response.Headers.Location);
                    response.Dispose();
                    if (next == null || redirects.contents >= 5)
                    {
                        finished.contents = FSharpOption<FSharpResult<HttpResponseMessage, ResolveError>>.Some(FSharpResult<HttpResponseMessage, ResolveError>.NewError(ResolveError.CreateInvalidRepository(current.contents.AbsoluteUri)));
                    }
                    else
                    {
                        current.contents = next.Value;
                        redirects.contents = redirects.contents + 1;
                    }
                    return ExtraTopLevelOperators.DefaultAsyncBuilder.Zero();
                }
                if (response.IsSuccessStatusCode)
                {
                    finished.contents = FSharpOption<FSharpResult<HttpResponseMessage, ResolveError>>.Some(FSharpResult<HttpResponseMessage, ResolveError>.NewOk(response));
                }
                else
                {
                    finished.contents = FSharpOption<FSharpResult<HttpResponseMessage, ResolveError>>.Some(FSharpResult<HttpResponseMessage, ResolveError>.NewError(ToResolveError(response)));
                    response.Dispose();
                }
                return ExtraTopLevelOperators.DefaultAsyncBuilder.Zero();
            }
        }

        internal sealed partial class ParseMetadataComputation
        {
            /// <summary>
            /// Reads the repository metadata, pages through the file listing and then resolves the
            /// repository from the collected entries.
            /// </summary>
            public override FSharpAsync<FSharpResult<ResolvedRepository, ResolveError>> Invoke(Unit unit)
            {
                JObject metadata = JObject.Parse(metadataText);
                FSharpFunc<string, FSharpOption<string>> lookup = new MetadataStringLookup(metadata);
                FSharpOption<string> sha = lookup.Invoke(LostToken("sha"));
                string revision = parsed.Revision != null ? parsed.Revision.Value : (sha != null ? sha.Value : null);
                if (revision == null)
                {
                    return AsyncPrimitives.MakeAsync(new ResultSuccess(FSharpResult<ResolvedRepository, ResolveError>.NewError(ResolveError.CreateInvalidRepository(ResourceDecoder.LookupString(-1293365000)))));
                }
                FSharpList<string> tags = FSharpList<string>.Empty;
                if (metadata[LostToken("tags")] is JArray tagArray)
                {
                    tags = SeqModule.ToList(SeqModule.Map(JsonTokenToStringConverter.Instance, SeqModule.Filter(IsJsonStringToken.Instance, tagArray)));
                }
                FSharpOption<string> license = lookup.Invoke(LostToken("license"));
                FSharpOption<long> parameterCount = new MetadataSizeReader(metadata).Invoke(LostToken("parameters"));
                FSharpOption<string> openVinoVersion = lookup.Invoke(LostToken("openvino"));
                FSharpOption<string> ogaQuant = SeqModule.TryPick(RegexIgnoreCaseGroupExtractor.Instance, tags);
                FSharpOption<string> ovQuant = SeqModule.TryPick(ModelTypeDetector.Instance, tags);
                bool openVinoKnown = openVinoVersion != null;
                List<JToken> entries = new List<JToken>();
                FSharpRef<FSharpOption<ResolveError>> failure = new FSharpRef<FSharpOption<ResolveError>>(null);
                string firstPage = "https://" + parsed.Host + ResourceDecoder.LookupString(-1293364130) + parsed.RepoId + ResourceDecoder.LookupString(-1293364147) + revision;
                FSharpRef<FSharpOption<string>> next = new FSharpRef<FSharpOption<string>>(FSharpOption<string>.Some(firstPage));
                FSharpAsync<Unit> paging = ExtraTopLevelOperators.DefaultAsyncBuilder.While(new ShouldContinuePaging(next, failure), ExtraTopLevelOperators.DefaultAsyncBuilder.Delay(new PageFetchStep(client, parsed, cts, revision, next, entries, failure, new HashSet<string>(), new FSharpRef<int>(0))));
                FSharpAsync<FSharpResult<ResolvedRepository, ResolveError>> resolve = ExtraTopLevelOperators.DefaultAsyncBuilder.Delay(new RepositoryResolutionState(client, parsed, cts, revision, license, parameterCount, openVinoVersion, ogaQuant, ovQuant, openVinoKnown, entries, failure));
                return AsyncPrimitives.MakeAsync(new ResolveAfterDelay(paging, new StoredComputation(resolve)));
            }
        }
    }
}
