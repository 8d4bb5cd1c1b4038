/*
 * Turns a repository metadata HTTP response into a resolved-repository result, and walks paged
 * listings with a page cap and a check for repeated pages, all as F# async computations built from
 * small function objects. On the metadata path, a failing status becomes an error result at once.
 * Otherwise the body is read under the shared cancellation token and parsed inside a try-with that
 * turns every exception into a failed result. On the paging path, every step shares the same cells
 * for the next URL, the failure and the page count, along with the entry list and the visited set,
 * so whatever one page records is seen by the loop condition and the next step.
 */
using System;
using System.Collections.Generic;
using System.Net.Http;
using System.Threading;
using Microsoft.FSharp.Control;
using Microsoft.FSharp.Core;
using Newtonsoft.Json.Linq;

namespace Renvato
{
  public static partial class HuggingFace
  {
    internal sealed partial class ResponseContentReader : FSharpFunc<HttpResponseMessage, FSharpAsync<FSharpResult<ResolvedRepository, ResolveError>>>
    {
        /// <summary>
        /// A non-success status gives an already-completed Error without throwing; only a success
        /// status goes on to read the body and parse it.
        /// </summary>
        public override FSharpAsync<FSharpResult<ResolvedRepository, ResolveError>> Invoke(HttpResponseMessage response)
        {
            // Checking the status first means an error body never reaches the metadata parser.
            if (!response.IsSuccessStatusCode)
            {
                FSharpResult<ResolvedRepository, ResolveError> error = FSharpResult<ResolvedRepository, ResolveError>.NewError(ToResolveError(response));
                return AsyncPrimitives.MakeAsync<FSharpResult<ResolvedRepository, ResolveError>>(new ResultReturn(error));
            }
            // The read uses the shared token, so cancelling the source also stops the body
            // download.
            FSharpAsync<string> metadataText = FSharpAsync.AwaitTask<string>(response.Content.ReadAsStringAsync(cts.Token));
            // The continuation carries the client, parsed URL and token source so parsing can make
            // more requests under the same cancellation.
            FSharpFunc<string, FSharpAsync<FSharpResult<ResolvedRepository, ResolveError>>> binder = new MetadataContinuation(client, parsed, cts);
            return AsyncPrimitives.MakeAsync<FSharpResult<ResolvedRepository, ResolveError>>(new ReadMetadataBind(metadataText, binder));
        }
    }

    /// <summary>
    /// Finishes an activation at once with a stored result, lifting the early error into the same
    /// async type as the success path.
    /// </summary>
    [Serializable]
    internal sealed class ResultReturn : FSharpFunc<AsyncActivation<FSharpResult<ResolvedRepository, ResolveError>>, AsyncReturn>
    {
        public FSharpResult<ResolvedRepository, ResolveError> value;

        internal ResultReturn(FSharpResult<ResolvedRepository, ResolveError> value)
        {
            this.value = value;
        }

        public override AsyncReturn Invoke(AsyncActivation<FSharpResult<ResolvedRepository, ResolveError>> activation)
        {
            return AsyncActivation<FSharpResult<ResolvedRepository, ResolveError>>.Success(activation, value);
        }
    }

    [Serializable]
    internal sealed class MetadataContinuation : FSharpFunc<string, FSharpAsync<FSharpResult<ResolvedRepository, ResolveError>>>
    {
        public HttpClient client;
        public ParsedModelUrl parsed;
        public CancellationTokenSource cts;

        internal MetadataContinuation(HttpClient client, ParsedModelUrl parsed, CancellationTokenSource cts)
        {
            this.client = client;
            this.parsed = parsed;
            this.cts = cts;
        }

        public override FSharpAsync<FSharpResult<ResolvedRepository, ResolveError>> Invoke(string metadataText)
        {
            // Delay keeps the parse from running here, so an exception it throws is raised inside
            // the try-with below and does not escape Invoke.
            FSharpAsync<FSharpResult<ResolvedRepository, ResolveError>> computation = ExtraTopLevelOperators.DefaultAsyncBuilder.Delay<FSharpResult<ResolvedRepository, ResolveError>>(new ParseMetadataComputation(client, parsed, cts, metadataText));
            return AsyncPrimitives.MakeAsync<FSharpResult<ResolvedRepository, ResolveError>>(new ProtectedComputation(computation));
        }
    }

    /// <summary>
    /// Runs the wrapped computation under try-with, so the caller gets a result value instead of an
    /// exception.
    /// </summary>
    [Serializable]
    internal sealed class ProtectedComputation : FSharpFunc<AsyncActivation<FSharpResult<ResolvedRepository, ResolveError>>, AsyncReturn>
    {
        public FSharpAsync<FSharpResult<ResolvedRepository, ResolveError>> computation;

        internal ProtectedComputation(FSharpAsync<FSharpResult<ResolvedRepository, ResolveError>> computation)
        {
            this.computation = computation;
        }

        public override AsyncReturn Invoke(AsyncActivation<FSharpResult<ResolvedRepository, ResolveError>> activation)
        {
            return AsyncPrimitives.TryWith<FSharpResult<ResolvedRepository, ResolveError>>(activation, computation, ExceptionHandler.Instance);
        }
    }

    /// <summary>
    /// Always returns Some, so every exception is handled by mapping it through
    /// FailedRepositoryAsync, and none is rethrown.
    /// </summary>
    [Serializable]
    internal sealed class ExceptionHandler : FSharpFunc<Exception, FSharpOption<FSharpAsync<FSharpResult<ResolvedRepository, ResolveError>>>>
    {
        /// <summary>
        /// Holds no state, so one instance serves every call.
        /// </summary>
        internal static readonly ExceptionHandler Instance = new ExceptionHandler();

        internal ExceptionHandler()
        {
        }

        public override FSharpOption<FSharpAsync<FSharpResult<ResolvedRepository, ResolveError>>> Invoke(Exception ex)
        {
            return FSharpOption<FSharpAsync<FSharpResult<ResolvedRepository, ResolveError>>>.Some(FailedRepositoryAsync(ex));
        }
    }

    /// <summary>
    /// Calls the binder with the body text only after the read completes; a read that fails or is
    /// cancelled never reaches it.
    /// </summary>
    [Serializable]
    internal sealed class ReadMetadataBind : FSharpFunc<AsyncActivation<FSharpResult<ResolvedRepository, ResolveError>>, AsyncReturn>
    {
        public FSharpAsync<string> computation;
        public FSharpFunc<string, FSharpAsync<FSharpResult<ResolvedRepository, ResolveError>>> binder;

        internal ReadMetadataBind(FSharpAsync<string> computation, FSharpFunc<string, FSharpAsync<FSharpResult<ResolvedRepository, ResolveError>>> binder)
        {
            this.computation = computation;
            this.binder = binder;
        }

        public override AsyncReturn Invoke(AsyncActivation<FSharpResult<ResolvedRepository, ResolveError>> activation)
        {
            return AsyncPrimitives.Bind<FSharpResult<ResolvedRepository, ResolveError>, string>(activation, computation, binder);
        }
    }

    [Serializable]
    internal sealed partial class ParseMetadataComputation : FSharpFunc<Unit, FSharpAsync<FSharpResult<ResolvedRepository, ResolveError>>>
    {
        /// <summary>
        /// Parsing context: the client and token source for follow-up requests, the parsed model
        /// URL, and the raw metadata JSON.
        /// </summary>
        public HttpClient client;
        public ParsedModelUrl parsed;
        public CancellationTokenSource cts;
        public string metadataText;

        internal ParseMetadataComputation(HttpClient client, ParsedModelUrl parsed, CancellationTokenSource cts, string metadataText)
        {
            this.client = client;
            this.parsed = parsed;
            this.cts = cts;
            this.metadataText = metadataText;
        }
    }

    [Serializable]
    internal sealed class ResultSuccess : FSharpFunc<AsyncActivation<FSharpResult<ResolvedRepository, ResolveError>>, AsyncReturn>
    {
        public FSharpResult<ResolvedRepository, ResolveError> value;

        internal ResultSuccess(FSharpResult<ResolvedRepository, ResolveError> value)
        {
            this.value = value;
        }

        public override AsyncReturn Invoke(AsyncActivation<FSharpResult<ResolvedRepository, ResolveError>> activation)
        {
            return AsyncActivation<FSharpResult<ResolvedRepository, ResolveError>>.Success(activation, value);
        }
    }

    /// <summary>
    /// Loop condition for paging, with None held as null. A set next URL and no failure give true,
    /// an unset next URL gives false, and any recorded failure gives false even if a next URL
    /// remains.
    /// </summary>
    [Serializable]
    internal sealed class ShouldContinuePaging : FSharpFunc<Unit, bool>
    {
        public FSharpRef<FSharpOption<string>> next;
        public FSharpRef<FSharpOption<ResolveError>> failure;

        internal ShouldContinuePaging(FSharpRef<FSharpOption<string>> next, FSharpRef<FSharpOption<ResolveError>> failure)
        {
            this.next = next;
            this.failure = failure;
        }

        public override bool Invoke(Unit unit)
        {
            if (next.contents != null)
            {
                return failure.contents == null;
            }
            return false;
        }
    }

    /// <summary>
    /// Ignores its argument and returns a computation built earlier, so that computation can be the
    /// second half of a bind.
    /// </summary>
    [Serializable]
    internal sealed class StoredComputation : FSharpFunc<Unit, FSharpAsync<FSharpResult<ResolvedRepository, ResolveError>>>
    {
        public FSharpAsync<FSharpResult<ResolvedRepository, ResolveError>> computation2;

        internal StoredComputation(FSharpAsync<FSharpResult<ResolvedRepository, ResolveError>> computation2)
        {
            this.computation2 = computation2;
        }

        public override FSharpAsync<FSharpResult<ResolvedRepository, ResolveError>> Invoke(Unit unit)
        {
            return computation2;
        }
    }

    /// <summary>
    /// Runs the unit computation to completion, then the continuation, whose result becomes the
    /// result of the whole.
    /// </summary>
    [Serializable]
    internal sealed class ResolveAfterDelay : FSharpFunc<AsyncActivation<FSharpResult<ResolvedRepository, ResolveError>>, AsyncReturn>
    {
        public FSharpAsync<Unit> computation1;
        public FSharpFunc<Unit, FSharpAsync<FSharpResult<ResolvedRepository, ResolveError>>> part2;

        internal ResolveAfterDelay(FSharpAsync<Unit> computation1, FSharpFunc<Unit, FSharpAsync<FSharpResult<ResolvedRepository, ResolveError>>> part2)
        {
            this.computation1 = computation1;
            this.part2 = part2;
        }

        public override AsyncReturn Invoke(AsyncActivation<FSharpResult<ResolvedRepository, ResolveError>> activation)
        {
            return AsyncPrimitives.Bind<FSharpResult<ResolvedRepository, ResolveError>, Unit>(activation, computation1, part2);
        }
    }

    /// <summary>
    /// One paging iteration checks the cap and the repeat rule against shared state, then schedules
    /// the fetch. A rule that trips is only recorded in the failure cell, and the fetch step turns
    /// it into an error instead of sending a request.
    /// </summary>
    [Serializable]
    internal sealed class PageFetchStep : FSharpFunc<Unit, FSharpAsync<Unit>>
    {
        public HttpClient client;
        public ParsedModelUrl parsed;
        public CancellationTokenSource cts;
        public string revision;
        public FSharpRef<FSharpOption<string>> next;
        /// <summary>
        /// Collects JSON entries from all pages; every step receives the same list.
        /// </summary>
        public List<JToken> entries;
        public FSharpRef<FSharpOption<ResolveError>> failure;
        /// <summary>
        /// URLs already requested, so a page chain that loops back on itself can be detected.
        /// </summary>
        public HashSet<string> visitedPages;
        /// <summary>
        /// Goes up once per fetch step, including steps that end in an error.
        /// </summary>
        public FSharpRef<int> pageCount;

        internal PageFetchStep(HttpClient client, ParsedModelUrl parsed, CancellationTokenSource cts, string revision, FSharpRef<FSharpOption<string>> next, List<JToken> entries, FSharpRef<FSharpOption<ResolveError>> failure, HashSet<string> visitedPages, FSharpRef<int> pageCount)
        {
            this.client = client;
            this.parsed = parsed;
            this.cts = cts;
            this.revision = revision;
            this.next = next;
            this.entries = entries;
            this.failure = failure;
            this.visitedPages = visitedPages;
            this.pageCount = pageCount;
        }

        public override FSharpAsync<Unit> Invoke(Unit unit)
        {
            // Reading Value needs the next cell to be set; ShouldContinuePaging returns true only
            // in that case.
            string pageUrl = next.contents.Value;
            // Once the count reaches 100, this iteration records a failure. At a count of 100 the
            // else-if is skipped, so that URL is not added to the visited set.
            if (pageCount.contents >= 100)
            {
                failure.contents = FSharpOption<ResolveError>.Some(ResolveError.CreateInvalidRepository(ResourceDecoder.LookupString(-1293364860)));
            }
            else if (!visitedPages.Add(pageUrl))
            {
                // Add returns false for a URL seen before, so a page that points back to an
                // earlier one stops the walk instead of looping.
                failure.contents = FSharpOption<ResolveError>.Some(ResolveError.CreateInvalidRepository(ResourceDecoder.LookupString(-1293364778)));
            }
            // An empty step is bound ahead of the fetch, so the returned computation simply runs
            // the delayed fetch.
            FSharpAsync<Unit> check = ExtraTopLevelOperators.DefaultAsyncBuilder.Zero();
            // The URL string read above is captured, so the fetch uses the checked URL even if the
            // next cell changes later.
            FSharpAsync<Unit> fetch = ExtraTopLevelOperators.DefaultAsyncBuilder.Delay<Unit>(new FetchPageStep(client, parsed, cts, revision, next, entries, failure, pageCount, pageUrl));
            FSharpFunc<Unit, FSharpAsync<Unit>> part2 = new ReturnComputation(fetch);
            return AsyncPrimitives.MakeAsync<Unit>(new SequenceUnit(check, part2));
        }
    }

    [Serializable]
    internal sealed class ReturnComputation : FSharpFunc<Unit, FSharpAsync<Unit>>
    {
        public FSharpAsync<Unit> computation2;

        internal ReturnComputation(FSharpAsync<Unit> computation2)
        {
            this.computation2 = computation2;
        }

        public override FSharpAsync<Unit> Invoke(Unit unit)
        {
            return computation2;
        }
    }

    [Serializable]
    internal sealed class SequenceUnit : FSharpFunc<AsyncActivation<Unit>, AsyncReturn>
    {
        public FSharpAsync<Unit> computation1;
        public FSharpFunc<Unit, FSharpAsync<Unit>> part2;

        internal SequenceUnit(FSharpAsync<Unit> computation1, FSharpFunc<Unit, FSharpAsync<Unit>> part2)
        {
            this.computation1 = computation1;
            this.part2 = part2;
        }

        public override AsyncReturn Invoke(AsyncActivation<Unit> activation)
        {
            return AsyncPrimitives.Bind<Unit, Unit>(activation, computation1, part2);
        }
    }

    /// <summary>
    /// Sends one page request, or skips it when a failure is already recorded, and passes the
    /// outcome and the shared cells on to the page continuation.
    /// </summary>
    [Serializable]
    internal sealed class FetchPageStep : FSharpFunc<Unit, FSharpAsync<Unit>>
    {
        public HttpClient client;
        public ParsedModelUrl parsed;
        public CancellationTokenSource cts;
        public string revision;
        public FSharpRef<FSharpOption<string>> next;
        public List<JToken> entries;
        public FSharpRef<FSharpOption<ResolveError>> failure;
        public FSharpRef<int> pageCount;
        public string pageUrl;

        internal FetchPageStep(HttpClient client, ParsedModelUrl parsed, CancellationTokenSource cts, string revision, FSharpRef<FSharpOption<string>> next, List<JToken> entries, FSharpRef<FSharpOption<ResolveError>> failure, FSharpRef<int> pageCount, string pageUrl)
        {
            this.client = client;
            this.parsed = parsed;
            this.cts = cts;
            this.revision = revision;
            this.next = next;
            this.entries = entries;
            this.failure = failure;
            this.pageCount = pageCount;
            this.pageUrl = pageUrl;
        }

        public override FSharpAsync<Unit> Invoke(Unit unit)
        {
            // The count goes up before the failure check, so attempts that end in an error still
            // count toward the cap.
            pageCount.contents = pageCount.contents + 1;
            FSharpAsync<FSharpResult<HttpResponseMessage, ResolveError>> response;
            // A request is sent only while no failure is recorded.
            if (failure.contents == null)
            {
                response = GetResponseAsync(client, cts, pageUrl);
            }
            else
            {
                // A synthetic error response keeps both branches the same async type, so the
                // continuation handles them the same way.
                FSharpResult<HttpResponseMessage, ResolveError> error = FSharpResult<HttpResponseMessage, ResolveError>.NewError(ResolveError.CreateInvalidRepository(ResourceDecoder.LookupString(-1293364958)));
                response = AsyncPrimitives.MakeAsync<FSharpResult<HttpResponseMessage, ResolveError>>(new PageResponseReturn(error));
            }
            // The continuation gets the shared next, entries and failure cells, so what it stores
            // there drives the loop condition and the next iteration.
            FSharpFunc<FSharpResult<HttpResponseMessage, ResolveError>, FSharpAsync<Unit>> continuation = new PageFetchContinuation(parsed, cts, revision, next, entries, failure);
            return AsyncPrimitives.MakeAsync<Unit>(new BindPageFetch(response, continuation));
        }
    }

    /// <summary>
    /// Finishes the activation with a stored response result; used when no request was sent.
    /// </summary>
    [Serializable]
    internal sealed class PageResponseReturn : FSharpFunc<AsyncActivation<FSharpResult<HttpResponseMessage, ResolveError>>, AsyncReturn>
    {
        public FSharpResult<HttpResponseMessage, ResolveError> value;

        internal PageResponseReturn(FSharpResult<HttpResponseMessage, ResolveError> value)
        {
            this.value = value;
        }

        public override AsyncReturn Invoke(AsyncActivation<FSharpResult<HttpResponseMessage, ResolveError>> activation)
        {
            return AsyncActivation<FSharpResult<HttpResponseMessage, ResolveError>>.Success(activation, value);
        }
    }
  }
}
