/*
 * Fetches one page of a repository listing and folds it into state that the caller shares. A fetch
 * result flows through PageFetchContinuation, then ReadPageContent, then AwaitPageText, then
 * ParsePageEntries, then SequenceAsync, then ReadNextPageLink, and each step is an asynchronous
 * continuation built around the same references. Parsed JSON entries are appended to a shared
 * list. The next-page URL and any ResolveError are written into shared mutable refs rather than
 * returned, so the caller learns the outcome by reading `next` and `failure` after the returned
 * async completes. RepositoryResolutionState bundles the client, parsed URL, metadata options and
 * these shared containers.
 */
using System;
using System.Collections.Generic;
using System.Net.Http;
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
        /// Entry point for one page result: an error result is recorded, and a response is handed
        /// on to ReadPageContent with the same shared state.
        /// </summary>
        [Serializable]
        internal sealed class PageFetchContinuation : FSharpFunc<FSharpResult<HttpResponseMessage, ResolveError>, FSharpAsync<Unit>>
        {
            public ParsedModelUrl parsed;
            public CancellationTokenSource cts;
            public string revision;
            /// <summary>
            /// Shared slot for the following page's URL; it is left as None when the response
            /// carries no next link, and it is unchanged when a failure is recorded for a foreign
            /// link.
            /// </summary>
            public FSharpRef<FSharpOption<string>> next;
            /// <summary>
            /// Accumulates the entries of every page processed with this list, in page order,
            /// across calls.
            /// </summary>
            public List<JToken> entries;
            /// <summary>
            /// Shared slot for the first error seen; the steps only write it and never clear it.
            /// </summary>
            public FSharpRef<FSharpOption<ResolveError>> failure;

            internal PageFetchContinuation(
                ParsedModelUrl parsed,
                CancellationTokenSource cts,
                string revision,
                FSharpRef<FSharpOption<string>> next,
                List<JToken> entries,
                FSharpRef<FSharpOption<ResolveError>> failure)
            {
                this.parsed = parsed;
                this.cts = cts;
                this.revision = revision;
                this.next = next;
                this.entries = entries;
                this.failure = failure;
            }

            public override FSharpAsync<Unit> Invoke(FSharpResult<HttpResponseMessage, ResolveError> result)
            {
                // A failed fetch ends this page with no entries added, and `next` is left
                // untouched.
                if (result.IsError)
                {
                    failure.contents = FSharpOption<ResolveError>.Some(result.ErrorValue);
                    return ExtraTopLevelOperators.DefaultAsyncBuilder.Zero();
                }

                HttpResponseMessage response = result.ResultValue;
                // Using wraps the whole downstream chain, which covers the body read, the parse
                // and the header lookup, so the response is disposed only after ReadNextPageLink
                // has read its headers.
                return ExtraTopLevelOperators.DefaultAsyncBuilder.Using<HttpResponseMessage, Unit>(
                    response,
                    new ReadPageContent(parsed, cts, revision, next, entries, failure));
            }
        }

        /// <summary>
        /// Runs a fetch computation and passes its Result to a binder such as
        /// PageFetchContinuation, through AsyncPrimitives.Bind on the given activation.
        /// </summary>
        [Serializable]
        internal sealed class BindPageFetch : FSharpFunc<AsyncActivation<Unit>, AsyncReturn>
        {
            public FSharpAsync<FSharpResult<HttpResponseMessage, ResolveError>> computation;
            public FSharpFunc<FSharpResult<HttpResponseMessage, ResolveError>, FSharpAsync<Unit>> binder;

            internal BindPageFetch(
                FSharpAsync<FSharpResult<HttpResponseMessage, ResolveError>> computation,
                FSharpFunc<FSharpResult<HttpResponseMessage, ResolveError>, FSharpAsync<Unit>> binder)
            {
                this.computation = computation;
                this.binder = binder;
            }

            public override AsyncReturn Invoke(AsyncActivation<Unit> activation)
            {
                return AsyncPrimitives.Bind<Unit, FSharpResult<HttpResponseMessage, ResolveError>>(activation, computation, binder);
            }
        }

        /// <summary>
        /// Checks the HTTP status, then reads the body as text and chains the parsing step onto
        /// that read.
        /// </summary>
        [Serializable]
        internal sealed class ReadPageContent : FSharpFunc<HttpResponseMessage, FSharpAsync<Unit>>
        {
            public ParsedModelUrl parsed;
            public CancellationTokenSource cts;
            public string revision;
            public FSharpRef<FSharpOption<string>> next;
            public List<JToken> entries;
            public FSharpRef<FSharpOption<ResolveError>> failure;

            internal ReadPageContent(
                ParsedModelUrl parsed,
                CancellationTokenSource cts,
                string revision,
                FSharpRef<FSharpOption<string>> next,
                List<JToken> entries,
                FSharpRef<FSharpOption<ResolveError>> failure)
            {
                this.parsed = parsed;
                this.cts = cts;
                this.revision = revision;
                this.next = next;
                this.entries = entries;
                this.failure = failure;
            }

            public override FSharpAsync<Unit> Invoke(HttpResponseMessage response)
            {
                // A non-2xx status becomes a ResolveError through ToResolveError, and the body is
                // never read.
                if (!response.IsSuccessStatusCode)
                {
                    failure.contents = FSharpOption<ResolveError>.Some(ToResolveError(response));
                    return ExtraTopLevelOperators.DefaultAsyncBuilder.Zero();
                }

                // The body read observes the shared cancellation token, so cancelling `cts` aborts
                // it.
                FSharpAsync<string> body = FSharpAsync.AwaitTask(response.Content.ReadAsStringAsync(cts.Token));
                FSharpFunc<string, FSharpAsync<Unit>> parse = new ParsePageEntries(parsed, revision, next, entries, failure, response);
                return AsyncPrimitives.MakeAsync<Unit>(new AwaitPageText(body, parse));
            }
        }

        /// <summary>
        /// Parses a page body as a JSON array, appends its items under a total cap, and then always
        /// moves on to reading the next-page link.
        /// </summary>
        [Serializable]
        internal sealed class ParsePageEntries : FSharpFunc<string, FSharpAsync<Unit>>
        {
            public ParsedModelUrl parsed;
            public string revision;
            public FSharpRef<FSharpOption<string>> next;
            public List<JToken> entries;
            public FSharpRef<FSharpOption<ResolveError>> failure;
            /// <summary>
            /// The response is kept so that its headers can be read after the body has been
            /// consumed.
            /// </summary>
            public HttpResponseMessage pageResponse;

            internal ParsePageEntries(
                ParsedModelUrl parsed,
                string revision,
                FSharpRef<FSharpOption<string>> next,
                List<JToken> entries,
                FSharpRef<FSharpOption<ResolveError>> failure,
                HttpResponseMessage pageResponse)
            {
                this.parsed = parsed;
                this.revision = revision;
                this.next = next;
                this.entries = entries;
                this.failure = failure;
                this.pageResponse = pageResponse;
            }

            public override FSharpAsync<Unit> Invoke(string body)
            {
                // JArray.Parse throws when the body is not a JSON array, and that exception
                // propagates out through the async instead of setting `failure`.
                JArray jArray = JArray.Parse(body);
                FSharpAsync<Unit> collect;
                // The cap counts entries already collected plus this page. For example, 99,950
                // collected plus 100 on this page gives 100,050, which is over the cap, so a
                // failure is set and none of the page's 100 entries are added. A running total of
                // exactly 100,000 is allowed.
                if (entries.Count + jArray.Count > 100000)
                {
                    failure.contents = FSharpOption<ResolveError>.Some(
                        ResolveError.CreateInvalidRepository(ResourceDecoder.LookupString(-1293364961)));
                    collect = ExtraTopLevelOperators.DefaultAsyncBuilder.Zero();
                }
                else
                {
                    SeqModule.Iterate<JToken>(new EntryCollector(entries), jArray);
                    collect = ExtraTopLevelOperators.DefaultAsyncBuilder.Zero();
                }

                // Delay keeps ReadNextPageLink from running until it is bound after `collect`, so
                // header handling happens after the entries are appended, in both branches.
                FSharpAsync<Unit> readNext = ExtraTopLevelOperators.DefaultAsyncBuilder.Delay<Unit>(
                    new ReadNextPageLink(parsed, revision, next, failure, pageResponse));
                FSharpFunc<Unit, FSharpAsync<Unit>> then = new ConstantAsync(readNext);
                return AsyncPrimitives.MakeAsync<Unit>(new SequenceAsync(collect, then));
            }
        }

        /// <summary>
        /// Binds the body-text computation to the parser, so parsing starts only after the whole
        /// string has arrived.
        /// </summary>
        [Serializable]
        internal sealed class AwaitPageText : FSharpFunc<AsyncActivation<Unit>, AsyncReturn>
        {
            public FSharpAsync<string> computation;
            public FSharpFunc<string, FSharpAsync<Unit>> binder;

            internal AwaitPageText(FSharpAsync<string> computation, FSharpFunc<string, FSharpAsync<Unit>> binder)
            {
                this.computation = computation;
                this.binder = binder;
            }

            public override AsyncReturn Invoke(AsyncActivation<Unit> activation)
            {
                return AsyncPrimitives.Bind<Unit, string>(activation, computation, binder);
            }
        }

        /// <summary>
        /// Adapts an already-built async into a continuation that ignores its unit input, so it can
        /// serve as the second half of a Bind.
        /// </summary>
        [Serializable]
        internal sealed class ConstantAsync : FSharpFunc<Unit, FSharpAsync<Unit>>
        {
            public FSharpAsync<Unit> computation;

            internal ConstantAsync(FSharpAsync<Unit> computation)
            {
                this.computation = computation;
            }

            public override FSharpAsync<Unit> Invoke(Unit unit)
            {
                return computation;
            }
        }

        /// <summary>
        /// Runs `first` and then the computation that `rest` yields. The next page's link is
        /// sequenced after entry collection in this way.
        /// </summary>
        [Serializable]
        internal sealed class SequenceAsync : FSharpFunc<AsyncActivation<Unit>, AsyncReturn>
        {
            public FSharpAsync<Unit> first;
            public FSharpFunc<Unit, FSharpAsync<Unit>> rest;

            internal SequenceAsync(FSharpAsync<Unit> first, FSharpFunc<Unit, FSharpAsync<Unit>> rest)
            {
                this.first = first;
                this.rest = rest;
            }

            public override AsyncReturn Invoke(AsyncActivation<Unit> activation)
            {
                return AsyncPrimitives.Bind<Unit, Unit>(activation, first, rest);
            }
        }

        /// <summary>
        /// Per-item callback for SeqModule.Iterate that appends each JSON token to the shared list
        /// without copying or filtering it.
        /// </summary>
        [Serializable]
        internal sealed class EntryCollector : FSharpFunc<JToken, Unit>
        {
            public List<JToken> entries;

            internal EntryCollector(List<JToken> entries)
            {
                this.entries = entries;
            }

            public override Unit Invoke(JToken entry)
            {
                entries.Add(entry);
                // Unit is represented by null at runtime, so returning null signals that the
                // callback completed.
                return null;
            }
        }

        /// <summary>
        /// Reads the next-page link from the page's response headers and stores it,
        /// or records a failure when the link does not belong to the repository.
        /// </summary>
        [Serializable]
        internal sealed class ReadNextPageLink : FSharpFunc<Unit, FSharpAsync<Unit>>
        {
            public ParsedModelUrl parsed;
            public string revision;
            public FSharpRef<FSharpOption<string>> next;
            public FSharpRef<FSharpOption<ResolveError>> failure;
            public HttpResponseMessage pageResponse;

            internal ReadNextPageLink(
                ParsedModelUrl parsed,
                string revision,
                FSharpRef<FSharpOption<string>> next,
                FSharpRef<FSharpOption<ResolveError>> failure,
                HttpResponseMessage pageResponse)
            {
                this.parsed = parsed;
                this.revision = revision;
                this.next = next;
                this.failure = failure;
                this.pageResponse = pageResponse;
            }

            public override FSharpAsync<Unit> Invoke(Unit unit)
            {
                // HeaderKeyMatcher picks the first header pair that it accepts. With no such
                // header, the step falls through to the no-link case.
                FSharpOption<KeyValuePair<string, IEnumerable<string>>> header =
                    SeqModule.TryFind<KeyValuePair<string, IEnumerable<string>>>(HeaderKeyMatcher.Instance, pageResponse.Headers);

                FSharpOption<string> link = null;
                if (header != null)
                {
                    // The first value of that header from which RegexGroupExtractor yields a
                    // string becomes the link, and later values are ignored.
                    link = SeqModule.TryPick<string, string>(RegexGroupExtractor.Instance, header.Value.Value);
                }

                // A missing link is the normal end of the listing: `next` becomes None so that no
                // further page is requested.
                if (link == null)
                {
                    next.contents = FSharpOption<string>.None;
                    return ExtraTopLevelOperators.DefaultAsyncBuilder.Zero();
                }

                // The raw link is accepted only when GetMatchingUrl relates it to this repository
                // id and revision, and the URL it returns is what gets stored.
                FSharpOption<string> nextUrl = GetMatchingUrl(parsed.RepoId, revision, link.Value);
                if (nextUrl != null)
                {
                    var inner = nextUrl.Value;
                    next.contents = FSharpOption<string>.Some(inner);
                    return ExtraTopLevelOperators.DefaultAsyncBuilder.Zero();
                }

                // A link that fails the match is recorded as an invalid-repository error, and
                // `next` keeps whatever value it had before.
                failure.contents = FSharpOption<ResolveError>.Some(
                    ResolveError.CreateInvalidRepository(ResourceDecoder.LookupString(-1293364891)));
                return ExtraTopLevelOperators.DefaultAsyncBuilder.Zero();
            }
        }

        [Serializable]
        internal sealed partial class RepositoryResolutionState : FSharpFunc<Unit, FSharpAsync<FSharpResult<ResolvedRepository, ResolveError>>>
        {
            /// <summary>
            /// Holds the client, the parsed URL, the cancellation source, the revision and the
            /// optional metadata values for one resolution, alongside the shared entry list and
            /// failure ref used by the page steps above.
            /// </summary>
            public HttpClient client;
            public ParsedModelUrl parsed;
            public CancellationTokenSource cts;
            public string revision;
            public FSharpOption<string> license;
            public FSharpOption<long> parameterCount;
            public FSharpOption<string> openVinoVersion;
            public FSharpOption<string> ogaQuant;
            public FSharpOption<string> ovQuant;
            public bool openVinoKnown;
            /// <summary>
            /// The same list instance is meant to be handed to the page continuations, so that
            /// entries from every page gather here.
            /// </summary>
            public List<JToken> entries;
            public FSharpRef<FSharpOption<ResolveError>> failure;

            internal RepositoryResolutionState(
                HttpClient client,
                ParsedModelUrl parsed,
                CancellationTokenSource cts,
                string revision,
                FSharpOption<string> license,
                FSharpOption<long> parameterCount,
                FSharpOption<string> openVinoVersion,
                FSharpOption<string> ogaQuant,
                FSharpOption<string> ovQuant,
                bool openVinoKnown,
                List<JToken> entries,
                FSharpRef<FSharpOption<ResolveError>> failure)
            {
                this.client = client;
                this.parsed = parsed;
                this.cts = cts;
                this.revision = revision;
                this.license = license;
                this.parameterCount = parameterCount;
                this.openVinoVersion = openVinoVersion;
                this.ogaQuant = ogaQuant;
                this.ovQuant = ovQuant;
                this.openVinoKnown = openVinoKnown;
                this.entries = entries;
                this.failure = failure;
            }
        }
    }
}
