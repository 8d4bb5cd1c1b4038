/*
 * Resolves a list of required repository file paths, one after another, into ResolvedFile records,
 * using asynchronous continuation objects. ResolveFilesFunc creates a fresh found list and error
 * cell, runs FileResolver over the distinct paths, and only after that loop ends hands both to
 * CollectedFilesDelay. Each FileResolver step calls ResolveFileAsync and passes its Result to
 * ResultCollector. ResultCollector either appends the file or records the error, and once an error
 * is recorded the later paths are skipped. FileBytesReceiver turns a received payload into a
 * hashed ResolvedFile, caches it in the materialized dictionary and enforces a per-payload size
 * cap and a running-total size cap.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Microsoft.FSharp.Control;
using Microsoft.FSharp.Core;

namespace Renvato
{
    public static partial class HuggingFace
    {
        internal sealed partial class FileBytesReceiver : global::Microsoft.FSharp.Core.FSharpFunc<byte[], global::Microsoft.FSharp.Control.FSharpAsync<global::Microsoft.FSharp.Core.FSharpResult<global::System.Tuple<global::Renvato.HuggingFace.ResolvedFile, global::Microsoft.FSharp.Core.FSharpOption<byte[]>>, global::Renvato.HuggingFace.ResolveError>>>
        {
            /// <summary>
            /// Takes one received payload for actualPath and returns an async that completes at
            /// once, with either an error or the resolved record paired with Some(payload). Nothing
            /// is awaited inside. Both branches wrap a result that is already computed, so
            /// measuring, hashing and caching all happen synchronously when Invoke is called.
            /// </summary>
            public override global::Microsoft.FSharp.Control.FSharpAsync<global::Microsoft.FSharp.Core.FSharpResult<global::System.Tuple<global::Renvato.HuggingFace.ResolvedFile, global::Microsoft.FSharp.Core.FSharpOption<byte[]>>, global::Renvato.HuggingFace.ResolveError>> Invoke(byte[] payload)
            {
                // The running total grows before the limit check, so a rejected payload still
                // counts. Later calls only add non-negative lengths, so once the total passes
                // 8388608 bytes, every later payload on the same counter is rejected too. Example:
                // a total of 7,500,000 plus a 900,000-byte payload gives 8,400,000, which exceeds
                // the cap and fails.
                metadataBytes.contents = metadataBytes.contents + payload.LongLength;
                global::Microsoft.FSharp.Core.FSharpResult<global::System.Tuple<global::Renvato.HuggingFace.ResolvedFile, global::Microsoft.FSharp.Core.FSharpOption<byte[]>>, global::Renvato.HuggingFace.ResolveError> result_;
                // There are two caps. A single payload over 1048576 bytes (1 MiB) fails, and so
                // does pushing the running total over 8388608 bytes (8 MiB). The tests are
                // strictly greater-than, so a payload of exactly 1048576 bytes passes. A rejected
                // payload is neither hashed nor stored in materialized.
                if (payload.LongLength > 1048576 || metadataBytes.contents > 8388608)
                {
                    // A size violation becomes an invalid-repository error with a message from the
                    // resource lookup. It is returned as a Result value, not thrown, so the
                    // caller's Result handling decides what happens next.
                    result_ = global::Microsoft.FSharp.Core.FSharpResult<global::System.Tuple<global::Renvato.HuggingFace.ResolvedFile, global::Microsoft.FSharp.Core.FSharpOption<byte[]>>, global::Renvato.HuggingFace.ResolveError>.NewError(global::Renvato.HuggingFace.ResolveError.CreateInvalidRepository(global::ResourceDecoder.LookupString(-1293406359)));
                    return global::Microsoft.FSharp.Control.AsyncPrimitives.MakeAsync<global::Microsoft.FSharp.Core.FSharpResult<global::System.Tuple<global::Renvato.HuggingFace.ResolvedFile, global::Microsoft.FSharp.Core.FSharpOption<byte[]>>, global::Renvato.HuggingFace.ResolveError>>(new global::Renvato.HuggingFace.AsyncSuccessReturn(result_));
                }

                // The record is built from the path actually used, the payload's byte length, and
                // its SHA-256 digest as 64 hex characters. Convert.ToHexString gives uppercase, so
                // ToLowerInvariant lowers it. The fourth value is the resolve URL for the
                // repository at this revision.
                global::Renvato.HuggingFace.ResolvedFile item_ = new global::Renvato.HuggingFace.ResolvedFile(actualPath, payload.LongLength, global::System.Convert.ToHexString(global::System.Security.Cryptography.SHA256.HashData(payload)).ToLowerInvariant(), global::Renvato.HuggingFace.FormatResolveUrl(parsed.RepoId, revision, actualPath));
                // The indexer overwrites any earlier entry for the same path instead of throwing,
                // so the cache keeps the latest accepted payload for actualPath. The record and
                // bytes stored here are the same ones returned below.
                materialized[actualPath] = new global::System.Tuple<global::Renvato.HuggingFace.ResolvedFile, global::Microsoft.FSharp.Core.FSharpOption<byte[]>>(item_, global::Microsoft.FSharp.Core.FSharpOption<global::System.Byte[]>.Some(payload));
                // The Ok value carries Some(payload), so the caller gets the bytes alongside the
                // record. ResultCollector later keeps only Item1.
                result_ = global::Microsoft.FSharp.Core.FSharpResult<global::System.Tuple<global::Renvato.HuggingFace.ResolvedFile, global::Microsoft.FSharp.Core.FSharpOption<byte[]>>, global::Renvato.HuggingFace.ResolveError>.NewOk(new global::System.Tuple<global::Renvato.HuggingFace.ResolvedFile, global::Microsoft.FSharp.Core.FSharpOption<byte[]>>(item_, global::Microsoft.FSharp.Core.FSharpOption<global::System.Byte[]>.Some(payload)));
                return global::Microsoft.FSharp.Control.AsyncPrimitives.MakeAsync<global::Microsoft.FSharp.Core.FSharpResult<global::System.Tuple<global::Renvato.HuggingFace.ResolvedFile, global::Microsoft.FSharp.Core.FSharpOption<byte[]>>, global::Renvato.HuggingFace.ResolveError>>(new global::Renvato.HuggingFace.AsyncResultReturn(result_));
            }
        }

        /// <summary>
        /// This async body runs a computation that yields a byte array and feeds that array into
        /// binder, for example a FileBytesReceiver. The binder's file-level Result becomes the
        /// result of the whole step.
        /// </summary>
        [Serializable]
        internal sealed class AsyncBindStep : global::Microsoft.FSharp.Core.FSharpFunc<global::Microsoft.FSharp.Control.AsyncActivation<global::Microsoft.FSharp.Core.FSharpResult<global::System.Tuple<global::Renvato.HuggingFace.ResolvedFile, global::Microsoft.FSharp.Core.FSharpOption<byte[]>>, global::Renvato.HuggingFace.ResolveError>>, global::Microsoft.FSharp.Control.AsyncReturn>
        {
            /// <summary>
            /// The byte-producing async runs first, when Invoke receives an activation.
            /// </summary>
            [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
            public global::Microsoft.FSharp.Control.FSharpAsync<byte[]> computation;

            /// <summary>
            /// Receives the bytes and returns the async whose Result completes ctxt.
            /// </summary>
            [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
            public global::Microsoft.FSharp.Core.FSharpFunc<byte[], global::Microsoft.FSharp.Control.FSharpAsync<global::Microsoft.FSharp.Core.FSharpResult<global::System.Tuple<global::Renvato.HuggingFace.ResolvedFile, global::Microsoft.FSharp.Core.FSharpOption<byte[]>>, global::Renvato.HuggingFace.ResolveError>>> binder;

            [global::System.Diagnostics.DebuggerNonUserCode]
            internal AsyncBindStep(global::Microsoft.FSharp.Control.FSharpAsync<byte[]> computation, global::Microsoft.FSharp.Core.FSharpFunc<byte[], global::Microsoft.FSharp.Control.FSharpAsync<global::Microsoft.FSharp.Core.FSharpResult<global::System.Tuple<global::Renvato.HuggingFace.ResolvedFile, global::Microsoft.FSharp.Core.FSharpOption<byte[]>>, global::Renvato.HuggingFace.ResolveError>>> binder)
            {
                this.computation = computation;
                this.binder = binder;
            }

            public override global::Microsoft.FSharp.Control.AsyncReturn Invoke(global::Microsoft.FSharp.Control.AsyncActivation<global::Microsoft.FSharp.Core.FSharpResult<global::System.Tuple<global::Renvato.HuggingFace.ResolvedFile, global::Microsoft.FSharp.Core.FSharpOption<byte[]>>, global::Renvato.HuggingFace.ResolveError>> ctxt)
            {
                // Bind starts computation under ctxt. When bytes arrive, it calls binder with them
                // and continues ctxt with the Result of binder's async.
                return global::Microsoft.FSharp.Control.AsyncPrimitives.Bind<global::Microsoft.FSharp.Core.FSharpResult<global::System.Tuple<global::Renvato.HuggingFace.ResolvedFile, global::Microsoft.FSharp.Core.FSharpOption<byte[]>>, global::Renvato.HuggingFace.ResolveError>, byte[]>(ctxt, this.computation, this.binder);
            }
        }

        /// <summary>
        /// This async body completes at once with a Result fixed at construction. FileBytesReceiver
        /// uses it on the size-limit error path.
        /// </summary>
        [Serializable]
        internal sealed class AsyncSuccessReturn : global::Microsoft.FSharp.Core.FSharpFunc<global::Microsoft.FSharp.Control.AsyncActivation<global::Microsoft.FSharp.Core.FSharpResult<global::System.Tuple<global::Renvato.HuggingFace.ResolvedFile, global::Microsoft.FSharp.Core.FSharpOption<byte[]>>, global::Renvato.HuggingFace.ResolveError>>, global::Microsoft.FSharp.Control.AsyncReturn>
        {
            /// <summary>
            /// This Result is set once in the constructor, so every run of the async built from
            /// this object yields the same value.
            /// </summary>
            [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
            public global::Microsoft.FSharp.Core.FSharpResult<global::System.Tuple<global::Renvato.HuggingFace.ResolvedFile, global::Microsoft.FSharp.Core.FSharpOption<byte[]>>, global::Renvato.HuggingFace.ResolveError> value;

            [global::System.Diagnostics.DebuggerNonUserCode]
            internal AsyncSuccessReturn(global::Microsoft.FSharp.Core.FSharpResult<global::System.Tuple<global::Renvato.HuggingFace.ResolvedFile, global::Microsoft.FSharp.Core.FSharpOption<byte[]>>, global::Renvato.HuggingFace.ResolveError> value)
            {
                this.value = value;
            }

            public override global::Microsoft.FSharp.Control.AsyncReturn Invoke(global::Microsoft.FSharp.Control.AsyncActivation<global::Microsoft.FSharp.Core.FSharpResult<global::System.Tuple<global::Renvato.HuggingFace.ResolvedFile, global::Microsoft.FSharp.Core.FSharpOption<byte[]>>, global::Renvato.HuggingFace.ResolveError>> ctxt)
            {
                // Success passes value straight to ctxt's success continuation, with no further
                // asynchronous work, so the async finishes as soon as it is started.
                return global::Microsoft.FSharp.Control.AsyncActivation<global::Microsoft.FSharp.Core.FSharpResult<global::System.Tuple<global::Renvato.HuggingFace.ResolvedFile, global::Microsoft.FSharp.Core.FSharpOption<byte[]>>, global::Renvato.HuggingFace.ResolveError>>.Success(ctxt, this.value);
            }
        }

        /// <summary>
        /// This class completes exactly like AsyncSuccessReturn, with a stored Result.
        /// FileBytesReceiver uses it on the Ok path, after hashing and caching.
        /// </summary>
        [Serializable]
        internal sealed class AsyncResultReturn : global::Microsoft.FSharp.Core.FSharpFunc<global::Microsoft.FSharp.Control.AsyncActivation<global::Microsoft.FSharp.Core.FSharpResult<global::System.Tuple<global::Renvato.HuggingFace.ResolvedFile, global::Microsoft.FSharp.Core.FSharpOption<byte[]>>, global::Renvato.HuggingFace.ResolveError>>, global::Microsoft.FSharp.Control.AsyncReturn>
        {
            [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
            public global::Microsoft.FSharp.Core.FSharpResult<global::System.Tuple<global::Renvato.HuggingFace.ResolvedFile, global::Microsoft.FSharp.Core.FSharpOption<byte[]>>, global::Renvato.HuggingFace.ResolveError> value;

            [global::System.Diagnostics.DebuggerNonUserCode]
            internal AsyncResultReturn(global::Microsoft.FSharp.Core.FSharpResult<global::System.Tuple<global::Renvato.HuggingFace.ResolvedFile, global::Microsoft.FSharp.Core.FSharpOption<byte[]>>, global::Renvato.HuggingFace.ResolveError> value)
            {
                this.value = value;
            }

            public override global::Microsoft.FSharp.Control.AsyncReturn Invoke(global::Microsoft.FSharp.Control.AsyncActivation<global::Microsoft.FSharp.Core.FSharpResult<global::System.Tuple<global::Renvato.HuggingFace.ResolvedFile, global::Microsoft.FSharp.Core.FSharpOption<byte[]>>, global::Renvato.HuggingFace.ResolveError>> ctxt)
            {
                // Completes ctxt with value exactly as it was passed to the constructor.
                return global::Microsoft.FSharp.Control.AsyncActivation<global::Microsoft.FSharp.Core.FSharpResult<global::System.Tuple<global::Renvato.HuggingFace.ResolvedFile, global::Microsoft.FSharp.Core.FSharpOption<byte[]>>, global::Renvato.HuggingFace.ResolveError>>.Success(ctxt, this.value);
            }
        }

        /// <summary>
        /// This is the deferred entry point for resolving all required paths; invoking it with unit
        /// builds the whole sequential pipeline. It passes client, parsed, cts, revision,
        /// fileEntries, materialized and both counters unchanged to FileResolver. Cache contents
        /// and counter totals therefore build up across every path in a run, and across repeated
        /// invocations of this same instance.
        /// </summary>
        [Serializable]
        internal sealed class ResolveFilesFunc : global::Microsoft.FSharp.Core.FSharpFunc<global::Microsoft.FSharp.Core.Unit, global::Microsoft.FSharp.Control.FSharpAsync<global::Microsoft.FSharp.Core.FSharpResult<global::Microsoft.FSharp.Collections.FSharpList<global::Renvato.HuggingFace.ResolvedFile>, global::Renvato.HuggingFace.ResolveError>>>
        {
            [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
            public global::System.Net.Http.HttpClient client;

            [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
            public global::Renvato.HuggingFace.ParsedModelUrl parsed;

            [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
            public global::System.Threading.CancellationTokenSource cts;

            [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
            public string revision;

            /// <summary>
            /// This map of file entries is only passed through here, to each ResolveFileAsync call.
            /// </summary>
            [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
            public global::Microsoft.FSharp.Collections.FSharpMap<string, Newtonsoft.Json.Linq.JToken> fileEntries;

            /// <summary>
            /// This cache of resolved records and optional bytes, keyed by path, is shared by
            /// reference with every file resolution in the run.
            /// </summary>
            [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
            public Dictionary<string, global::System.Tuple<global::Renvato.HuggingFace.ResolvedFile, global::Microsoft.FSharp.Core.FSharpOption<byte[]>>> materialized;

            /// <summary>
            /// Reference cells let every holder read and update one shared value rather than its
            /// own copy. This one is passed through to ResolveFileAsync.
            /// </summary>
            [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
            public global::Microsoft.FSharp.Core.FSharpRef<int> metadataRequests;

            /// <summary>
            /// A running byte count held in a reference cell, so an increment made by any holder of
            /// the cell is seen by all of them.
            /// </summary>
            [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
            public global::Microsoft.FSharp.Core.FSharpRef<long> metadataBytes;

            /// <summary>
            /// These are the paths to resolve and may contain repeats; Invoke removes duplicates
            /// before looping.
            /// </summary>
            public global::Microsoft.FSharp.Collections.FSharpList<string> @required;

            [global::System.Diagnostics.DebuggerNonUserCode]
            internal ResolveFilesFunc(global::System.Net.Http.HttpClient client, global::Renvato.HuggingFace.ParsedModelUrl parsed, global::System.Threading.CancellationTokenSource cts, string revision, global::Microsoft.FSharp.Collections.FSharpMap<string, Newtonsoft.Json.Linq.JToken> fileEntries, Dictionary<string, global::System.Tuple<global::Renvato.HuggingFace.ResolvedFile, global::Microsoft.FSharp.Core.FSharpOption<byte[]>>> materialized, global::Microsoft.FSharp.Core.FSharpRef<int> metadataRequests, global::Microsoft.FSharp.Core.FSharpRef<long> metadataBytes, global::Microsoft.FSharp.Collections.FSharpList<string> @required)
            {
                this.client = client;
                this.parsed = parsed;
                this.cts = cts;
                this.revision = revision;
                this.fileEntries = fileEntries;
                this.materialized = materialized;
                this.metadataRequests = metadataRequests;
                this.metadataBytes = metadataBytes;
                this.@required = @required;
            }

            public override global::Microsoft.FSharp.Control.FSharpAsync<global::Microsoft.FSharp.Core.FSharpResult<global::Microsoft.FSharp.Collections.FSharpList<global::Renvato.HuggingFace.ResolvedFile>, global::Renvato.HuggingFace.ResolveError>> Invoke(global::Microsoft.FSharp.Core.Unit _arg3)
            {
                // found and error are created on each invocation, so every run starts with an
                // empty list and no error, even when materialized and the counters hold state from
                // earlier runs.
                List<global::Renvato.HuggingFace.ResolvedFile> found = new List<global::Renvato.HuggingFace.ResolvedFile>();
                // The cell starts as null, which is how F# represents None. FileResolver tests for
                // null to decide whether to keep resolving.
                global::Microsoft.FSharp.Core.FSharpRef<global::Microsoft.FSharp.Core.FSharpOption<global::Renvato.HuggingFace.ResolveError>> error = new global::Microsoft.FSharp.Core.FSharpRef<global::Microsoft.FSharp.Core.FSharpOption<global::Renvato.HuggingFace.ResolveError>>(null);
                // Distinct drops repeated paths and keeps first-occurrence order, so ["a","b","a"]
                // resolves a then b, and each path is requested at most once per run. For runs the
                // FileResolver body for one path at a time and waits for it to finish before the
                // next. That keeps the plain List found and the error cell consistent between
                // steps.
                global::Microsoft.FSharp.Control.FSharpAsync<global::Microsoft.FSharp.Core.Unit> computation = global::Microsoft.FSharp.Core.ExtraTopLevelOperators.DefaultAsyncBuilder.For<string>(global::Microsoft.FSharp.Collections.ListModule.Distinct<string>(this.@required), new global::Renvato.HuggingFace.FileResolver(client, parsed, cts, revision, fileEntries, materialized, metadataRequests, metadataBytes, found, error));
                // Delay postpones building the final result until this async actually runs, so
                // CollectedFilesDelay reads found and error only after every path has been tried
                // or skipped.
                global::Microsoft.FSharp.Control.FSharpAsync<global::Microsoft.FSharp.Core.FSharpResult<global::Microsoft.FSharp.Collections.FSharpList<global::Renvato.HuggingFace.ResolvedFile>, global::Renvato.HuggingFace.ResolveError>> computation2 = global::Microsoft.FSharp.Core.ExtraTopLevelOperators.DefaultAsyncBuilder.Delay<global::Microsoft.FSharp.Core.FSharpResult<global::Microsoft.FSharp.Collections.FSharpList<global::Renvato.HuggingFace.ResolvedFile>, global::Renvato.HuggingFace.ResolveError>>(new global::Renvato.HuggingFace.CollectedFilesDelay(found, error));
                // Wraps the delayed result as the step after the loop; it ignores the loop's unit
                // result.
                global::Microsoft.FSharp.Core.FSharpFunc<global::Microsoft.FSharp.Core.Unit, global::Microsoft.FSharp.Control.FSharpAsync<global::Microsoft.FSharp.Core.FSharpResult<global::Microsoft.FSharp.Collections.FSharpList<global::Renvato.HuggingFace.ResolvedFile>, global::Renvato.HuggingFace.ResolveError>>> part2 = new global::Renvato.HuggingFace.DeferredResolution(computation2);
                // The returned async does nothing until the caller starts it. It then runs the
                // loop first and the collected-result step second.
                return global::Microsoft.FSharp.Control.AsyncPrimitives.MakeAsync<global::Microsoft.FSharp.Core.FSharpResult<global::Microsoft.FSharp.Collections.FSharpList<global::Renvato.HuggingFace.ResolvedFile>, global::Renvato.HuggingFace.ResolveError>>(new global::Renvato.HuggingFace.SequentialResolution(computation, part2));
            }
        }

        /// <summary>
        /// This is the loop body for one path. It shares found and error with every other iteration
        /// of the same run, and shares the cache and counters across the whole resolution.
        /// </summary>
        [Serializable]
        internal sealed class FileResolver : global::Microsoft.FSharp.Core.FSharpFunc<string, global::Microsoft.FSharp.Control.FSharpAsync<global::Microsoft.FSharp.Core.Unit>>
        {
            [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
            public global::System.Net.Http.HttpClient client;

            [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
            public global::Renvato.HuggingFace.ParsedModelUrl parsed;

            [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
            public global::System.Threading.CancellationTokenSource cts;

            [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
            public string revision;

            [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
            public global::Microsoft.FSharp.Collections.FSharpMap<string, Newtonsoft.Json.Linq.JToken> fileEntries;

            [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
            public Dictionary<string, global::System.Tuple<global::Renvato.HuggingFace.ResolvedFile, global::Microsoft.FSharp.Core.FSharpOption<byte[]>>> materialized;

            [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
            public global::Microsoft.FSharp.Core.FSharpRef<int> metadataRequests;

            [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
            public global::Microsoft.FSharp.Core.FSharpRef<long> metadataBytes;

            /// <summary>
            /// Successful records are appended here in loop order, which follows the distinct order
            /// of the required paths.
            /// </summary>
            public List<global::Renvato.HuggingFace.ResolvedFile> found;

            /// <summary>
            /// Holds None (null) until the first failure. After that it holds Some error for the
            /// rest of the run.
            /// </summary>
            public global::Microsoft.FSharp.Core.FSharpRef<global::Microsoft.FSharp.Core.FSharpOption<global::Renvato.HuggingFace.ResolveError>> error;

            [global::System.Diagnostics.DebuggerNonUserCode]
            internal FileResolver(global::System.Net.Http.HttpClient client, global::Renvato.HuggingFace.ParsedModelUrl parsed, global::System.Threading.CancellationTokenSource cts, string revision, global::Microsoft.FSharp.Collections.FSharpMap<string, Newtonsoft.Json.Linq.JToken> fileEntries, Dictionary<string, global::System.Tuple<global::Renvato.HuggingFace.ResolvedFile, global::Microsoft.FSharp.Core.FSharpOption<byte[]>>> materialized, global::Microsoft.FSharp.Core.FSharpRef<int> metadataRequests, global::Microsoft.FSharp.Core.FSharpRef<long> metadataBytes, List<global::Renvato.HuggingFace.ResolvedFile> found, global::Microsoft.FSharp.Core.FSharpRef<global::Microsoft.FSharp.Core.FSharpOption<global::Renvato.HuggingFace.ResolveError>> error)
            {
                this.client = client;
                this.parsed = parsed;
                this.cts = cts;
                this.revision = revision;
                this.fileEntries = fileEntries;
                this.materialized = materialized;
                this.metadataRequests = metadataRequests;
                this.metadataBytes = metadataBytes;
                this.found = found;
                this.error = error;
            }

            public override global::Microsoft.FSharp.Control.FSharpAsync<global::Microsoft.FSharp.Core.Unit> Invoke(string filePath)
            {
                // Once an earlier path has failed, error is Some and this path is skipped with a
                // no-op. The loop still visits every remaining path but makes no further requests,
                // so at most one error is ever recorded per run.
                if (error.contents == null)
                {
                    // Building this async does not start the request. It runs only when
                    // ResultBindStep binds it into the loop.
                    global::Microsoft.FSharp.Control.FSharpAsync<global::Microsoft.FSharp.Core.FSharpResult<global::System.Tuple<global::Renvato.HuggingFace.ResolvedFile, global::Microsoft.FSharp.Core.FSharpOption<byte[]>>, global::Renvato.HuggingFace.ResolveError>> computation = global::Renvato.HuggingFace.ResolveFileAsync(client, parsed, cts, revision, fileEntries, materialized, metadataRequests, metadataBytes, filePath);
                    // ResultCollector writes to the same found list and error cell this method
                    // checks, which is how one iteration's failure reaches the next.
                    global::Microsoft.FSharp.Core.FSharpFunc<global::Microsoft.FSharp.Core.FSharpResult<global::System.Tuple<global::Renvato.HuggingFace.ResolvedFile, global::Microsoft.FSharp.Core.FSharpOption<byte[]>>, global::Renvato.HuggingFace.ResolveError>, global::Microsoft.FSharp.Control.FSharpAsync<global::Microsoft.FSharp.Core.Unit>> binder = new global::Renvato.HuggingFace.ResultCollector(found, error);
                    return global::Microsoft.FSharp.Control.AsyncPrimitives.MakeAsync<global::Microsoft.FSharp.Core.Unit>(new global::Renvato.HuggingFace.ResultBindStep(computation, binder));
                }

                // Zero completes immediately with unit, letting the loop move on to the next path.
                return global::Microsoft.FSharp.Core.ExtraTopLevelOperators.DefaultAsyncBuilder.Zero();
            }
        }

        /// <summary>
        /// Ignores its unit argument and returns the stored async. It serves as the part that
        /// follows the loop in SequentialResolution.
        /// </summary>
        [Serializable]
        internal sealed class DeferredResolution : global::Microsoft.FSharp.Core.FSharpFunc<global::Microsoft.FSharp.Core.Unit, global::Microsoft.FSharp.Control.FSharpAsync<global::Microsoft.FSharp.Core.FSharpResult<global::Microsoft.FSharp.Collections.FSharpList<global::Renvato.HuggingFace.ResolvedFile>, global::Renvato.HuggingFace.ResolveError>>>
        {
            [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
            public global::Microsoft.FSharp.Control.FSharpAsync<global::Microsoft.FSharp.Core.FSharpResult<global::Microsoft.FSharp.Collections.FSharpList<global::Renvato.HuggingFace.ResolvedFile>, global::Renvato.HuggingFace.ResolveError>> computation2;

            [global::System.Diagnostics.DebuggerNonUserCode]
            internal DeferredResolution(global::Microsoft.FSharp.Control.FSharpAsync<global::Microsoft.FSharp.Core.FSharpResult<global::Microsoft.FSharp.Collections.FSharpList<global::Renvato.HuggingFace.ResolvedFile>, global::Renvato.HuggingFace.ResolveError>> computation2)
            {
                this.computation2 = computation2;
            }

            public override global::Microsoft.FSharp.Control.FSharpAsync<global::Microsoft.FSharp.Core.FSharpResult<global::Microsoft.FSharp.Collections.FSharpList<global::Renvato.HuggingFace.ResolvedFile>, global::Renvato.HuggingFace.ResolveError>> Invoke(global::Microsoft.FSharp.Core.Unit unitVar)
            {
                return this.computation2;
            }
        }

        /// <summary>
        /// This async body runs computation1, the per-path loop, and then part2, so the final
        /// Result is built only after every resolution attempt.
        /// </summary>
        [Serializable]
        internal sealed class SequentialResolution : global::Microsoft.FSharp.Core.FSharpFunc<global::Microsoft.FSharp.Control.AsyncActivation<global::Microsoft.FSharp.Core.FSharpResult<global::Microsoft.FSharp.Collections.FSharpList<global::Renvato.HuggingFace.ResolvedFile>, global::Renvato.HuggingFace.ResolveError>>, global::Microsoft.FSharp.Control.AsyncReturn>
        {
            [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
            public global::Microsoft.FSharp.Control.FSharpAsync<global::Microsoft.FSharp.Core.Unit> computation1;

            [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
            public global::Microsoft.FSharp.Core.FSharpFunc<global::Microsoft.FSharp.Core.Unit, global::Microsoft.FSharp.Control.FSharpAsync<global::Microsoft.FSharp.Core.FSharpResult<global::Microsoft.FSharp.Collections.FSharpList<global::Renvato.HuggingFace.ResolvedFile>, global::Renvato.HuggingFace.ResolveError>>> part2;

            [global::System.Diagnostics.DebuggerNonUserCode]
            internal SequentialResolution(global::Microsoft.FSharp.Control.FSharpAsync<global::Microsoft.FSharp.Core.Unit> computation1, global::Microsoft.FSharp.Core.FSharpFunc<global::Microsoft.FSharp.Core.Unit, global::Microsoft.FSharp.Control.FSharpAsync<global::Microsoft.FSharp.Core.FSharpResult<global::Microsoft.FSharp.Collections.FSharpList<global::Renvato.HuggingFace.ResolvedFile>, global::Renvato.HuggingFace.ResolveError>>> part2)
            {
                this.computation1 = computation1;
                this.part2 = part2;
            }

            public override global::Microsoft.FSharp.Control.AsyncReturn Invoke(global::Microsoft.FSharp.Control.AsyncActivation<global::Microsoft.FSharp.Core.FSharpResult<global::Microsoft.FSharp.Collections.FSharpList<global::Renvato.HuggingFace.ResolvedFile>, global::Renvato.HuggingFace.ResolveError>> ctxt)
            {
                // If computation1 throws or is cancelled, Bind never calls part2 and ctxt receives
                // that outcome instead of a Result.
                return global::Microsoft.FSharp.Control.AsyncPrimitives.Bind<global::Microsoft.FSharp.Core.FSharpResult<global::Microsoft.FSharp.Collections.FSharpList<global::Renvato.HuggingFace.ResolvedFile>, global::Renvato.HuggingFace.ResolveError>, global::Microsoft.FSharp.Core.Unit>(ctxt, this.computation1, this.part2);
            }
        }

        /// <summary>
        /// Consumes one file's Result. An Error becomes the run's recorded error, which stops later
        /// FileResolver work. An Ok appends only the ResolvedFile and drops the payload bytes.
        /// </summary>
        [Serializable]
        internal sealed class ResultCollector : global::Microsoft.FSharp.Core.FSharpFunc<global::Microsoft.FSharp.Core.FSharpResult<global::System.Tuple<global::Renvato.HuggingFace.ResolvedFile, global::Microsoft.FSharp.Core.FSharpOption<byte[]>>, global::Renvato.HuggingFace.ResolveError>, global::Microsoft.FSharp.Control.FSharpAsync<global::Microsoft.FSharp.Core.Unit>>
        {
            public List<global::Renvato.HuggingFace.ResolvedFile> found;

            public global::Microsoft.FSharp.Core.FSharpRef<global::Microsoft.FSharp.Core.FSharpOption<global::Renvato.HuggingFace.ResolveError>> error;

            [global::System.Diagnostics.DebuggerNonUserCode]
            internal ResultCollector(List<global::Renvato.HuggingFace.ResolvedFile> found, global::Microsoft.FSharp.Core.FSharpRef<global::Microsoft.FSharp.Core.FSharpOption<global::Renvato.HuggingFace.ResolveError>> error)
            {
                this.found = found;
                this.error = error;
            }

            public override global::Microsoft.FSharp.Control.FSharpAsync<global::Microsoft.FSharp.Core.Unit> Invoke(global::Microsoft.FSharp.Core.FSharpResult<global::System.Tuple<global::Renvato.HuggingFace.ResolvedFile, global::Microsoft.FSharp.Core.FSharpOption<byte[]>>, global::Renvato.HuggingFace.ResolveError> result_)
            {
                // The error branch adds nothing to found, so after a failure found holds only the
                // files that succeeded before it.
                if (result_.IsError)
                {
                    global::Renvato.HuggingFace.ResolveError err = result_.ErrorValue;
                    // FileResolver only gets here while error is still None, so this assignment
                    // records the first and only failure of the run.
                    error.contents = global::Microsoft.FSharp.Core.FSharpOption<global::Renvato.HuggingFace.ResolveError>.Some(err);
                    return global::Microsoft.FSharp.Core.ExtraTopLevelOperators.DefaultAsyncBuilder.Zero();
                }

                // Item2, the optional payload bytes, is not kept in found.
                global::Renvato.HuggingFace.ResolvedFile file = result_.ResultValue.Item1;
                found.Add(file);
                return global::Microsoft.FSharp.Core.ExtraTopLevelOperators.DefaultAsyncBuilder.Zero();
            }
        }

        /// <summary>
        /// This async body covers one loop iteration. It runs the file-resolution async, passes its
        /// Result to binder, and gives unit back to the loop.
        /// </summary>
        [Serializable]
        internal sealed class ResultBindStep : global::Microsoft.FSharp.Core.FSharpFunc<global::Microsoft.FSharp.Control.AsyncActivation<global::Microsoft.FSharp.Core.Unit>, global::Microsoft.FSharp.Control.AsyncReturn>
        {
            [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
            public global::Microsoft.FSharp.Control.FSharpAsync<global::Microsoft.FSharp.Core.FSharpResult<global::System.Tuple<global::Renvato.HuggingFace.ResolvedFile, global::Microsoft.FSharp.Core.FSharpOption<byte[]>>, global::Renvato.HuggingFace.ResolveError>> computation;

            [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
            public global::Microsoft.FSharp.Core.FSharpFunc<global::Microsoft.FSharp.Core.FSharpResult<global::System.Tuple<global::Renvato.HuggingFace.ResolvedFile, global::Microsoft.FSharp.Core.FSharpOption<byte[]>>, global::Renvato.HuggingFace.ResolveError>, global::Microsoft.FSharp.Control.FSharpAsync<global::Microsoft.FSharp.Core.Unit>> binder;

            [global::System.Diagnostics.DebuggerNonUserCode]
            internal ResultBindStep(global::Microsoft.FSharp.Control.FSharpAsync<global::Microsoft.FSharp.Core.FSharpResult<global::System.Tuple<global::Renvato.HuggingFace.ResolvedFile, global::Microsoft.FSharp.Core.FSharpOption<byte[]>>, global::Renvato.HuggingFace.ResolveError>> computation, global::Microsoft.FSharp.Core.FSharpFunc<global::Microsoft.FSharp.Core.FSharpResult<global::System.Tuple<global::Renvato.HuggingFace.ResolvedFile, global::Microsoft.FSharp.Core.FSharpOption<byte[]>>, global::Renvato.HuggingFace.ResolveError>, global::Microsoft.FSharp.Control.FSharpAsync<global::Microsoft.FSharp.Core.Unit>> binder)
            {
                this.computation = computation;
                this.binder = binder;
            }

            public override global::Microsoft.FSharp.Control.AsyncReturn Invoke(global::Microsoft.FSharp.Control.AsyncActivation<global::Microsoft.FSharp.Core.Unit> ctxt)
            {
                // Bind waits for computation before calling binder, so found and error are updated
                // before the loop checks the next path.
                return global::Microsoft.FSharp.Control.AsyncPrimitives.Bind<global::Microsoft.FSharp.Core.Unit, global::Microsoft.FSharp.Core.FSharpResult<global::System.Tuple<global::Renvato.HuggingFace.ResolvedFile, global::Microsoft.FSharp.Core.FSharpOption<byte[]>>, global::Renvato.HuggingFace.ResolveError>>(ctxt, this.computation, this.binder);
            }
        }

        [Serializable]
        internal sealed partial class CollectedFilesDelay : global::Microsoft.FSharp.Core.FSharpFunc<global::Microsoft.FSharp.Core.Unit, global::Microsoft.FSharp.Control.FSharpAsync<global::Microsoft.FSharp.Core.FSharpResult<global::Microsoft.FSharp.Collections.FSharpList<global::Renvato.HuggingFace.ResolvedFile>, global::Renvato.HuggingFace.ResolveError>>>
        {
            /// <summary>
            /// Holds the same found list and error cell that the loop fills. It is reached through
            /// Delay only after the loop ends, so it sees the final list and any recorded error.
            /// </summary>
            public List<global::Renvato.HuggingFace.ResolvedFile> found;

            public global::Microsoft.FSharp.Core.FSharpRef<global::Microsoft.FSharp.Core.FSharpOption<global::Renvato.HuggingFace.ResolveError>> error;

            [global::System.Diagnostics.DebuggerNonUserCode]
            internal CollectedFilesDelay(List<global::Renvato.HuggingFace.ResolvedFile> found, global::Microsoft.FSharp.Core.FSharpRef<global::Microsoft.FSharp.Core.FSharpOption<global::Renvato.HuggingFace.ResolveError>> error)
            {
                this.found = found;
                this.error = error;
            }
        }
    }
}
