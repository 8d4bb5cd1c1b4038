/*
 * Builds a chain of function objects that form one asynchronous HTTP file fetch, yielding either a
 * ResolveError or a ResolvedFile paired with optional bytes. AwaitResponseBinder runs an async
 * that produces a response-or-error Result and feeds it to ResponseReadContinuation. That stage
 * passes errors straight through, or opens the response under Using and hands it to
 * ReadContentContinuation. ReadContentContinuation rejects non-success status codes, or reads the
 * whole body and passes the bytes on to FileBytesReceiver. The materialized dictionary and the
 * metadataBytes counter are forwarded by reference through every stage's constructor, so all
 * stages share the same objects.
 */
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Net.Http;
using System.Threading;
using Microsoft.FSharp.Collections;
using Microsoft.FSharp.Control;
using Microsoft.FSharp.Core;
using Newtonsoft.Json.Linq;
using IoPath = System.IO.Path;

namespace Renvato
{
    using static Microsoft.FSharp.Core.ExtraTopLevelOperators;
    using static Microsoft.FSharp.Control.AsyncPrimitives;

    public static partial class HuggingFace
    {
        [Serializable]
        internal sealed partial class ResolveFileFunc : FSharpFunc<Unit,FSharpAsync<FSharpResult<Tuple<HuggingFace.ResolvedFile, FSharpOption<byte[]>>, HuggingFace.ResolveError>>>
        {
            /// <summary>
            /// The later stages receive a response that already exists and carry no HttpClient, so
            /// this is the only place in the chain that holds one.
            /// </summary>
            [DebuggerBrowsableAttribute(DebuggerBrowsableState.Never)]
            public HttpClient client;
            public HuggingFace.ParsedModelUrl parsed;
            /// <summary>
            /// The source is stored rather than a token. ReadContentContinuation reads cts.Token
            /// only when the body read starts, and reading Token on a disposed source throws
            /// ObjectDisposedException, so the source must stay undisposed until then.
            /// </summary>
            public CancellationTokenSource cts;
            public string revision;
            /// <summary>
            /// This is an immutable F# map from string keys to JSON tokens. Reading from it cannot
            /// change it, unlike the materialized Dictionary next to it.
            /// </summary>
            public FSharpMap<string,JToken> fileEntries;
            /// <summary>
            /// The same Dictionary instance is handed on through ResponseReadContinuation,
            /// ReadContentContinuation and FileBytesReceiver. Any entry added through one holder is
            /// therefore visible to all the others. Its values have the same (ResolvedFile,
            /// optional bytes) shape that this function yields.
            /// </summary>
            public Dictionary<string, Tuple<HuggingFace.ResolvedFile, FSharpOption<byte[]>>> materialized;
            /// <summary>
            /// An FSharpRef is a mutable cell shared by reference. A change to its contents is seen
            /// by every object that holds the same cell.
            /// </summary>
            public FSharpRef<int> metadataRequests;
            /// <summary>
            /// This counter is a long rather than an int, so totals above int.MaxValue
            /// (2,147,483,647) still fit. For example, three 1 GiB files add up to 3,221,225,472.
            /// </summary>
            public FSharpRef<long> metadataBytes;
            public string path;

            /// <summary>
            /// The constructor only copies references. The map, dictionary and ref cells are not
            /// duplicated, so this instance sees later changes made through them.
            /// </summary>
            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal ResolveFileFunc(HttpClient client, HuggingFace.ParsedModelUrl parsed, CancellationTokenSource cts, string revision, FSharpMap<string,JToken> fileEntries, Dictionary<string, Tuple<HuggingFace.ResolvedFile, FSharpOption<byte[]>>> materialized, FSharpRef<int> metadataRequests, FSharpRef<long> metadataBytes, string path)
            {
                this.client = client;
                this.parsed = parsed;
                this.cts = cts;
                this.revision = revision;
                this.fileEntries = fileEntries;
                this.materialized = materialized;
                this.metadataRequests = metadataRequests;
                this.metadataBytes = metadataBytes;
                this.path = path;
            }
        }

        /// <summary>
        /// When invoked, it completes the given activation by passing the stored Result to the
        /// success continuation. Success means that the async step finished normally, so the stored
        /// value may itself be an Error.
        /// </summary>
        [Serializable]
        internal sealed class StoredResultReturn : FSharpFunc<AsyncActivation<FSharpResult<Tuple<HuggingFace.ResolvedFile, FSharpOption<byte[]>>, HuggingFace.ResolveError>>, AsyncReturn>
        {
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            public FSharpResult<Tuple<HuggingFace.ResolvedFile, FSharpOption<byte[]>>, HuggingFace.ResolveError> value;

            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal StoredResultReturn(FSharpResult<Tuple<HuggingFace.ResolvedFile, FSharpOption<byte[]>>, HuggingFace.ResolveError> value)
            {
                this.value = value;
            }
            public override AsyncReturn Invoke(AsyncActivation<FSharpResult<Tuple<HuggingFace.ResolvedFile, FSharpOption<byte[]>>, HuggingFace.ResolveError>> ctxt)
            {
                // Nothing is awaited here: the continuation is called at once. Every invocation
                // delivers the same stored value.
                return AsyncActivation<FSharpResult<Tuple<HuggingFace.ResolvedFile, FSharpOption<byte[]>>, HuggingFace.ResolveError>>.Success(ctxt, value);
            }
        }

        /// <summary>
        /// This type behaves the same as StoredResultReturn: it holds a fixed Result and completes
        /// the activation with it.
        /// </summary>
        [Serializable]
        internal sealed class StoredResultReturnCopy : FSharpFunc<AsyncActivation<FSharpResult<Tuple<HuggingFace.ResolvedFile, FSharpOption<byte[]>>, HuggingFace.ResolveError>>, AsyncReturn>
        {
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            public FSharpResult<Tuple<HuggingFace.ResolvedFile, FSharpOption<byte[]>>, HuggingFace.ResolveError> value;

            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal StoredResultReturnCopy(FSharpResult<Tuple<HuggingFace.ResolvedFile, FSharpOption<byte[]>>, HuggingFace.ResolveError> value)
            {
                this.value = value;
            }
            public override AsyncReturn Invoke(AsyncActivation<FSharpResult<Tuple<HuggingFace.ResolvedFile, FSharpOption<byte[]>>, HuggingFace.ResolveError>> ctxt)
            {
                return AsyncActivation<FSharpResult<Tuple<HuggingFace.ResolvedFile, FSharpOption<byte[]>>, HuggingFace.ResolveError>>.Success(ctxt, value);
            }
        }

        /// <summary>
        /// This is another holder of a fixed Result. Invoking it completes the activation with that
        /// value unchanged.
        /// </summary>
        [Serializable]
        internal sealed class StoredResultReturnAlt : FSharpFunc<AsyncActivation<FSharpResult<Tuple<HuggingFace.ResolvedFile, FSharpOption<byte[]>>, HuggingFace.ResolveError>>, AsyncReturn>
        {
            [DebuggerBrowsableAttribute(DebuggerBrowsableState.Never)]
            public FSharpResult<Tuple<HuggingFace.ResolvedFile, FSharpOption<byte[]>>, HuggingFace.ResolveError> value;

            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal StoredResultReturnAlt(FSharpResult<Tuple<HuggingFace.ResolvedFile, FSharpOption<byte[]>>, HuggingFace.ResolveError> value)
            {
                this.value = value;
            }
            public override AsyncReturn Invoke(AsyncActivation<FSharpResult<Tuple<HuggingFace.ResolvedFile, FSharpOption<byte[]>>, HuggingFace.ResolveError>> ctxt)
            {
                return AsyncActivation<FSharpResult<Tuple<HuggingFace.ResolvedFile, FSharpOption<byte[]>>, HuggingFace.ResolveError>>.Success(ctxt, value);
            }
        }

        /// <summary>
        /// This type works like StoredResultReturn. The stored Result, whether Ok or Error, goes to
        /// the success continuation.
        /// </summary>
        [Serializable]
        internal sealed class StoredResultReturnAlternate : FSharpFunc<AsyncActivation<FSharpResult<Tuple<HuggingFace.ResolvedFile,FSharpOption<byte[]>>,HuggingFace.ResolveError>>,AsyncReturn>
        {
            [DebuggerBrowsableAttribute(DebuggerBrowsableState.Never)]
            public FSharpResult<Tuple<HuggingFace.ResolvedFile,FSharpOption<byte[]>>,HuggingFace.ResolveError> value;

            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal StoredResultReturnAlternate(FSharpResult<Tuple<HuggingFace.ResolvedFile, FSharpOption<byte[]>>, HuggingFace.ResolveError> value)
            {
                this.value = value;
            }
            public override AsyncReturn Invoke(AsyncActivation<FSharpResult<Tuple<HuggingFace.ResolvedFile,FSharpOption<byte[]>>,HuggingFace.ResolveError>> ctxt)
            {
                return AsyncActivation<FSharpResult<Tuple<HuggingFace.ResolvedFile,FSharpOption<byte[]>>,HuggingFace.ResolveError>>.Success(ctxt, value);
            }
        }

        /// <summary>
        /// This holder likewise ends the async step with its stored Result and performs no I/O.
        /// </summary>
        [Serializable]
        internal sealed class StoredResultReturnThird : FSharpFunc<AsyncActivation<FSharpResult<Tuple<HuggingFace.ResolvedFile, FSharpOption<byte[]>>, HuggingFace.ResolveError>>, AsyncReturn>
        {
            [DebuggerBrowsableAttribute(DebuggerBrowsableState.Never)]
            public FSharpResult<Tuple<HuggingFace.ResolvedFile, FSharpOption<byte[]>>, HuggingFace.ResolveError> value;

            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal StoredResultReturnThird(FSharpResult<Tuple<HuggingFace.ResolvedFile, FSharpOption<byte[]>>, HuggingFace.ResolveError> value)
            {
                this.value = value;
            }
            public override AsyncReturn Invoke(AsyncActivation<FSharpResult<Tuple<HuggingFace.ResolvedFile, FSharpOption<byte[]>>, HuggingFace.ResolveError>> ctxt)
            {
                return AsyncActivation<FSharpResult<Tuple<HuggingFace.ResolvedFile, FSharpOption<byte[]>>, HuggingFace.ResolveError>>.Success(ctxt, value);
            }
        }

        /// <summary>
        /// This is the same pattern again: the stored Result is delivered directly to the
        /// activation's success path.
        /// </summary>
        [Serializable]
        internal sealed class StoredResultReturnFourth : FSharpFunc<AsyncActivation<FSharpResult<Tuple<HuggingFace.ResolvedFile, FSharpOption<byte[]>>, HuggingFace.ResolveError>>, AsyncReturn>
        {
            [DebuggerBrowsableAttribute(DebuggerBrowsableState.Never)]
            public FSharpResult<Tuple<HuggingFace.ResolvedFile, FSharpOption<byte[]>>, HuggingFace.ResolveError> value;

            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal StoredResultReturnFourth(FSharpResult<Tuple<HuggingFace.ResolvedFile, FSharpOption<byte[]>>, HuggingFace.ResolveError> value)
            {
                this.value = value;
            }
            public override AsyncReturn Invoke(AsyncActivation<FSharpResult<Tuple<HuggingFace.ResolvedFile, FSharpOption<byte[]>>, HuggingFace.ResolveError>> ctxt)
            {
                return AsyncActivation<FSharpResult<Tuple<HuggingFace.ResolvedFile, FSharpOption<byte[]>>, HuggingFace.ResolveError>>.Success(ctxt, value);
            }
        }

        /// <summary>
        /// It sequences two steps. The first produces a response-or-error Result, and the second
        /// turns that Result into the final file result.
        /// </summary>
        [Serializable]
        internal sealed class AwaitResponseBinder : FSharpFunc<AsyncActivation<FSharpResult<Tuple<HuggingFace.ResolvedFile, FSharpOption<byte[]>>, HuggingFace.ResolveError>>, AsyncReturn>
        {
            /// <summary>
            /// This runs first. It yields a ResolveError, or an HttpResponseMessage that the next
            /// stage takes ownership of.
            /// </summary>
            [DebuggerBrowsableAttribute(DebuggerBrowsableState.Never)]
            public FSharpAsync<FSharpResult<HttpResponseMessage,HuggingFace.ResolveError>> computation;
            /// <summary>
            /// The binder receives the Result of the computation. ResponseReadContinuation has
            /// exactly this signature.
            /// </summary>
            [DebuggerBrowsableAttribute(DebuggerBrowsableState.Never)]
            public FSharpFunc<FSharpResult<HttpResponseMessage,HuggingFace.ResolveError>,FSharpAsync<FSharpResult<Tuple<HuggingFace.ResolvedFile,FSharpOption<byte[]>>,HuggingFace.ResolveError>>> binder;

            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal AwaitResponseBinder(FSharpAsync<FSharpResult<HttpResponseMessage,HuggingFace.ResolveError>> computation, FSharpFunc<FSharpResult<HttpResponseMessage,HuggingFace.ResolveError>,FSharpAsync<FSharpResult<Tuple<HuggingFace.ResolvedFile,FSharpOption<byte[]>>,HuggingFace.ResolveError>>> binder)
            {
                this.computation = computation;
                this.binder = binder;
            }
            public override AsyncReturn Invoke(AsyncActivation<FSharpResult<Tuple<HuggingFace.ResolvedFile, FSharpOption<byte[]>>, HuggingFace.ResolveError>> ctxt2)
            {
                // Bind starts the computation within ctxt2 and calls binder with its value, then
                // continues with the async that binder returns. Exceptions or cancellation from
                // the computation go to ctxt2's handlers, and binder is not called in that case.
                return AsyncPrimitives.Bind<FSharpResult<Tuple<HuggingFace.ResolvedFile, FSharpOption<byte[]>>, HuggingFace.ResolveError>, FSharpResult<HttpResponseMessage, HuggingFace.ResolveError>>(ctxt2, computation, binder);
            }
        }

        /// <summary>
        /// This stage receives the outcome of the request. It either forwards the error or starts
        /// reading the response, forwarding the shared state it captured to the read stage.
        /// </summary>
        [Serializable]
        internal sealed class ResponseReadContinuation : FSharpFunc<FSharpResult<HttpResponseMessage,HuggingFace.ResolveError>,FSharpAsync<FSharpResult<Tuple<HuggingFace.ResolvedFile,FSharpOption<byte[]>>,HuggingFace.ResolveError>>>
        {
            public HuggingFace.ParsedModelUrl parsed;
            public CancellationTokenSource cts;
            public string revision;
            public Dictionary<string, Tuple<HuggingFace.ResolvedFile, FSharpOption<byte[]>>> materialized;
            public FSharpRef<long> metadataBytes;
            public string actualPath;

            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal ResponseReadContinuation(HuggingFace.ParsedModelUrl parsed, CancellationTokenSource cts, string revision, Dictionary<string, Tuple<HuggingFace.ResolvedFile, FSharpOption<byte[]>>> materialized, FSharpRef<long> metadataBytes, string actualPath)
            {
                this.parsed = parsed;
                this.cts = cts;
                this.revision = revision;
                this.materialized = materialized;
                this.metadataBytes = metadataBytes;
                this.actualPath = actualPath;
            }
            public override FSharpAsync<FSharpResult<Tuple<HuggingFace.ResolvedFile,FSharpOption<byte[]>>,HuggingFace.ResolveError>> Invoke(FSharpResult<HttpResponseMessage,HuggingFace.ResolveError> result)
            {
                // On the error path there is no response object, so nothing needs disposing.
                if (!result.IsOk)
                {
                    var err = result.ErrorValue;
                    // The error is rewrapped because the incoming Result has HttpResponseMessage
                    // as its Ok type, while the returned Result has the file pair. The
                    // ResolveError value itself passes through unchanged.
                    var failure = FSharpResult<Tuple<HuggingFace.ResolvedFile,FSharpOption<byte[]>>,HuggingFace.ResolveError>.NewError(err);
                    // ErrorResultReturn hands this Error to the success continuation, so the
                    // failure appears as a returned value rather than an exception.
                    return MakeAsync<FSharpResult<Tuple<HuggingFace.ResolvedFile,FSharpOption<byte[]>>,HuggingFace.ResolveError>>(new HuggingFace.ErrorResultReturn(failure));
                }
                // Reading ResultValue is valid here only because IsOk was checked above.
                var response = result.ResultValue;
                // Using disposes the response when the inner async completes, throws or is
                // cancelled. Everything that touches the response therefore has to happen inside
                // ReadContentContinuation's async.
                return DefaultAsyncBuilder.Using<HttpResponseMessage, FSharpResult<Tuple<HuggingFace.ResolvedFile, FSharpOption<byte[]>>, HuggingFace.ResolveError>>(response, new HuggingFace.ReadContentContinuation(parsed, cts, revision, materialized, metadataBytes, actualPath));
            }
        }

        [Serializable]
        internal sealed class ErrorResultReturn : FSharpFunc<AsyncActivation<FSharpResult<Tuple<HuggingFace.ResolvedFile, FSharpOption<byte[]>>, HuggingFace.ResolveError>>, AsyncReturn>
        {
            [DebuggerBrowsableAttribute(DebuggerBrowsableState.Never)]
            public FSharpResult<Tuple<HuggingFace.ResolvedFile, FSharpOption<byte[]>>, HuggingFace.ResolveError> value;

            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal ErrorResultReturn(FSharpResult<Tuple<HuggingFace.ResolvedFile, FSharpOption<byte[]>>, HuggingFace.ResolveError> value)
            {
                this.value = value;
            }
            public override AsyncReturn Invoke(AsyncActivation<FSharpResult<Tuple<HuggingFace.ResolvedFile, FSharpOption<byte[]>>, HuggingFace.ResolveError>> ctxt)
            {
                return AsyncActivation<FSharpResult<Tuple<HuggingFace.ResolvedFile, FSharpOption<byte[]>>, HuggingFace.ResolveError>>.Success(ctxt, value);
            }
        }

        /// <summary>
        /// This stage runs inside the Using scope that owns the response. It decides between a
        /// status error and reading the body.
        /// </summary>
        [Serializable]
        internal sealed class ReadContentContinuation : FSharpFunc<HttpResponseMessage,FSharpAsync<FSharpResult<Tuple<HuggingFace.ResolvedFile,FSharpOption<byte[]>>,HuggingFace.ResolveError>>>
        {
            public HuggingFace.ParsedModelUrl parsed;
            public CancellationTokenSource cts;
            public string revision;
            public Dictionary<string, Tuple<HuggingFace.ResolvedFile, FSharpOption<byte[]>>> materialized;
            public FSharpRef<long> metadataBytes;
            public string actualPath;

            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal ReadContentContinuation(HuggingFace.ParsedModelUrl parsed, CancellationTokenSource cts, string revision, Dictionary<string, Tuple<HuggingFace.ResolvedFile, FSharpOption<byte[]>>> materialized, FSharpRef<long> metadataBytes, string actualPath)
            {
                this.parsed = parsed;
                this.cts = cts;
                this.revision = revision;
                this.materialized = materialized;
                this.metadataBytes = metadataBytes;
                this.actualPath = actualPath;
            }
            public override FSharpAsync<FSharpResult<Tuple<HuggingFace.ResolvedFile,FSharpOption<byte[]>>,HuggingFace.ResolveError>> Invoke(HttpResponseMessage response)
            {
                // IsSuccessStatusCode is true only for codes 200–299. A 404 or a 302 takes this
                // branch, while a 200 goes on to read the body.
                if (!response.IsSuccessStatusCode)
                {
                    // ToResolveError is called while the response is still undisposed, because
                    // this branch is still inside the Using scope.
                    var failure = FSharpResult<Tuple<HuggingFace.ResolvedFile,FSharpOption<byte[]>>,HuggingFace.ResolveError>.NewError(ToResolveError(response));
                    // The async completes normally, carrying an Error. SuccessResultReturn refers
                    // to that normal completion, not to an Ok result.
                    return MakeAsync<FSharpResult<Tuple<HuggingFace.ResolvedFile,FSharpOption<byte[]>>,HuggingFace.ResolveError>>(new HuggingFace.SuccessResultReturn(failure));
                }
                // The entire body is buffered into one array, and cancelling cts stops the read.
                // AsyncBindStep receives the awaited read together with a FileBytesReceiver, which
                // gets the shared state minus cts.
                return MakeAsync<FSharpResult<Tuple<HuggingFace.ResolvedFile, FSharpOption<byte[]>>, HuggingFace.ResolveError>>(new HuggingFace.AsyncBindStep(FSharpAsync.AwaitTask<byte[]>(response.Content.ReadAsByteArrayAsync(cts.Token)), new HuggingFace.FileBytesReceiver(parsed, revision, materialized, metadataBytes, actualPath)));
            }
        }

        [Serializable]
        internal sealed class SuccessResultReturn : FSharpFunc<AsyncActivation<FSharpResult<Tuple<HuggingFace.ResolvedFile,FSharpOption<byte[]>>,HuggingFace.ResolveError>>,AsyncReturn>
        {
            [DebuggerBrowsableAttribute(DebuggerBrowsableState.Never)]
            public FSharpResult<Tuple<HuggingFace.ResolvedFile,FSharpOption<byte[]>>,HuggingFace.ResolveError> value;

            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal SuccessResultReturn(FSharpResult<Tuple<HuggingFace.ResolvedFile, FSharpOption<byte[]>>, HuggingFace.ResolveError> value)
            {
                this.value = value;
            }
            public override AsyncReturn Invoke(AsyncActivation<FSharpResult<Tuple<HuggingFace.ResolvedFile,FSharpOption<byte[]>>,HuggingFace.ResolveError>> ctxt)
            {
                return AsyncActivation<FSharpResult<Tuple<HuggingFace.ResolvedFile,FSharpOption<byte[]>>,HuggingFace.ResolveError>>.Success(ctxt, value);
            }
        }

        [Serializable]
        internal sealed partial class FileBytesReceiver : FSharpFunc<byte[],FSharpAsync<FSharpResult<Tuple<HuggingFace.ResolvedFile,FSharpOption<byte[]>>,HuggingFace.ResolveError>>>
        {
            /// <summary>
            /// Of the values carried down the chain, only these five reach the byte stage. cts is
            /// no longer captured once the read has started.
            /// </summary>
            public HuggingFace.ParsedModelUrl parsed;
            public string revision;
            /// <summary>
            /// This is the same Dictionary instance that ReadContentContinuation received, not a
            /// copy.
            /// </summary>
            public Dictionary<string, Tuple<HuggingFace.ResolvedFile, FSharpOption<byte[]>>> materialized;
            /// <summary>
            /// This is the same ref cell that was passed down from ResponseReadContinuation, so any
            /// change to it is visible to the earlier holders.
            /// </summary>
            public FSharpRef<long> metadataBytes;
            public string actualPath;

            /// <summary>
            /// The constructor stores the references as given and performs no validation or
            /// copying.
            /// </summary>
            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal FileBytesReceiver(HuggingFace.ParsedModelUrl parsed, string revision, Dictionary<string, Tuple<HuggingFace.ResolvedFile, FSharpOption<byte[]>>> materialized, FSharpRef<long> metadataBytes, string actualPath)
            {
                this.parsed = parsed;
                this.revision = revision;
                this.materialized = materialized;
                this.metadataBytes = metadataBytes;
                this.actualPath = actualPath;
            }
        }
    }
}
