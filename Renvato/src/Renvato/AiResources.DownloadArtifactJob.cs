/*
 * Builds the F# async pieces that download an AI model artifact, where every outcome is an
 * FSharpResult<string, string>. DownloadFileWorkflow creates a fresh HttpClient and passes it to
 * HttpClientSetupStep, which adds one request header and hands off to DownloadWithRetryAsync with
 * a target folder under local application data. DownloadWorkflow runs DownloadToPathAsync lazily
 * inside a try-with, so any exception becomes the result built by MapDownloadException.
 * SaveToPathStep writes an Ok payload to a path, and the return-step classes pass a fixed result
 * to the async continuation. Each closure copies its captured model id, artifact, progress
 * callback and token into the next one it creates.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Net.Http;
using System.Threading;
using Microsoft.FSharp.Control;
using Microsoft.FSharp.Core;

namespace Renvato
{
    public static partial class AiResources
    {
        /// <summary>
        /// Async body that finishes at once with a result fixed at construction. Invoking it sends
        /// that result to the success continuation of ctx, with no further work or suspension.
        /// </summary>
        [Serializable]
        internal sealed class ResultReturnStep : FSharpFunc<AsyncActivation<FSharpResult<string, string>>, AsyncReturn>
        {
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            public FSharpResult<string, string> value;

            [DebuggerNonUserCode]
            internal ResultReturnStep(FSharpResult<string, string> value)
            {
                this.value = value;
            }

            public override AsyncReturn Invoke(AsyncActivation<FSharpResult<string, string>> ctx)
            {
                return AsyncActivation<FSharpResult<string, string>>.Success(ctx, value);
            }
        }

        /// <summary>
        /// Async body that runs one result-producing computation and then continues with whatever
        /// async the binder builds from its result.
        /// </summary>
        [Serializable]
        internal sealed class BindResultStep : FSharpFunc<AsyncActivation<FSharpResult<string, string>>, AsyncReturn>
        {
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            public FSharpAsync<FSharpResult<string, string>> computation;

            /// <summary>
            /// Receives the finished result of computation and returns the async whose result
            /// becomes the final one; SaveToPathStep has this shape.
            /// </summary>
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            public FSharpFunc<FSharpResult<string, string>, FSharpAsync<FSharpResult<string, string>>> binder;

            [DebuggerNonUserCode]
            internal BindResultStep(FSharpAsync<FSharpResult<string, string>> computation, FSharpFunc<FSharpResult<string, string>, FSharpAsync<FSharpResult<string, string>>> binder)
            {
                this.computation = computation;
                this.binder = binder;
            }

            public override AsyncReturn Invoke(AsyncActivation<FSharpResult<string, string>> ctx)
            {
                // AsyncPrimitives.Bind starts computation under ctx, so it shares ctx's
                // cancellation token and continuations, and calls binder only when computation
                // succeeds. An exception or cancellation in computation skips binder and goes
                // straight to ctx's matching continuation.
                return AsyncPrimitives.Bind<FSharpResult<string, string>, FSharpResult<string, string>>(ctx, computation, binder);
            }
        }

        /// <summary>
        /// Binder that saves an Ok text payload to a file and replaces it with the path. For
        /// example, with path "p", Ok "abc" writes "abc" to "p" and yields Ok "p", while Error "e"
        /// yields Error "e" and writes nothing.
        /// </summary>
        [Serializable]
        internal sealed class SaveToPathStep : FSharpFunc<FSharpResult<string, string>, FSharpAsync<FSharpResult<string, string>>>
        {
            public string path;

            [DebuggerNonUserCode]
            internal SaveToPathStep(string path)
            {
                this.path = path;
            }

            public override FSharpAsync<FSharpResult<string, string>> Invoke(FSharpResult<string, string> result)
            {
                // An Error is passed on with the same error string, rebuilt as a new Error value,
                // and the file is left untouched.
                if (result.IsError)
                {
                    FSharpResult<string, string> error = FSharpResult<string, string>.NewError(result.ErrorValue);
                    return AsyncPrimitives.MakeAsync<FSharpResult<string, string>>(new ErrorReturnStep(error));
                }

                // The write runs synchronously while the binder is invoked, before the returned
                // async exists, so a write exception is thrown out of Invoke rather than returned
                // as an Error.
                AiResources.WriteTextFile(path, result.ResultValue);
                FSharpResult<string, string> ok = FSharpResult<string, string>.NewOk(path);
                return AsyncPrimitives.MakeAsync<FSharpResult<string, string>>(new OkPathReturnStep(ok));
            }
        }

        /// <summary>
        /// Same behaviour as ResultReturnStep: completes immediately with the stored result.
        /// SaveToPathStep uses it to return the passed-on Error.
        /// </summary>
        [Serializable]
        internal sealed class ErrorReturnStep : FSharpFunc<AsyncActivation<FSharpResult<string, string>>, AsyncReturn>
        {
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            public FSharpResult<string, string> value;

            [DebuggerNonUserCode]
            internal ErrorReturnStep(FSharpResult<string, string> value)
            {
                this.value = value;
            }

            public override AsyncReturn Invoke(AsyncActivation<FSharpResult<string, string>> ctx)
            {
                return AsyncActivation<FSharpResult<string, string>>.Success(ctx, value);
            }
        }

        /// <summary>
        /// Same behaviour as ResultReturnStep. SaveToPathStep uses it to return Ok with the path
        /// written.
        /// </summary>
        [Serializable]
        internal sealed class OkPathReturnStep : FSharpFunc<AsyncActivation<FSharpResult<string, string>>, AsyncReturn>
        {
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            public FSharpResult<string, string> value;

            [DebuggerNonUserCode]
            internal OkPathReturnStep(FSharpResult<string, string> value)
            {
                this.value = value;
            }

            public override AsyncReturn Invoke(AsyncActivation<FSharpResult<string, string>> ctx)
            {
                return AsyncActivation<FSharpResult<string, string>>.Success(ctx, value);
            }
        }

        /// <summary>
        /// Entry closure for downloading an artifact over a new HttpClient. It takes Unit so
        /// nothing runs until it is invoked.
        /// </summary>
        [Serializable]
        internal sealed class DownloadFileWorkflow : FSharpFunc<Unit, FSharpAsync<FSharpResult<string, string>>>
        {
            public string modelId;

            public AiTypes.AiModelArtifact artifact;

            public FSharpFunc<AiTypes.AiDownloadTick, Unit> onProgress;

            public CancellationToken ct;

            [DebuggerNonUserCode]
            internal DownloadFileWorkflow(string modelId, AiTypes.AiModelArtifact artifact, FSharpFunc<AiTypes.AiDownloadTick, Unit> onProgress, CancellationToken ct)
            {
                this.modelId = modelId;
                this.artifact = artifact;
                this.onProgress = onProgress;
                this.ct = ct;
            }

            public override FSharpAsync<FSharpResult<string, string>> Invoke(Unit _arg1)
            {
                // The client gets a 60-minute timeout and is built as soon as Invoke runs. Using
                // disposes it once the inner download async completes, fails or is cancelled, so
                // the client lives exactly as long as one download run.
                return ExtraTopLevelOperators.DefaultAsyncBuilder.Using<HttpClient, FSharpResult<string, string>>(SafeHttp.CreateClient(TimeSpan.FromMinutes((double)60)), new HttpClientSetupStep(modelId, artifact, onProgress, ct));
            }
        }

        /// <summary>
        /// Receives the HttpClient owned by the surrounding Using and starts the download with it.
        /// The client must not be kept after the returned async ends, because Using disposes it.
        /// </summary>
        [Serializable]
        internal sealed class HttpClientSetupStep : FSharpFunc<HttpClient, FSharpAsync<FSharpResult<string, string>>>
        {
            public string modelId;

            public AiTypes.AiModelArtifact artifact;

            public FSharpFunc<AiTypes.AiDownloadTick, Unit> onProgress;

            public CancellationToken ct;

            [DebuggerNonUserCode]
            internal HttpClientSetupStep(string modelId, AiTypes.AiModelArtifact artifact, FSharpFunc<AiTypes.AiDownloadTick, Unit> onProgress, CancellationToken ct)
            {
                this.modelId = modelId;
                this.artifact = artifact;
                this.onProgress = onProgress;
                this.ct = ct;
            }

            public override FSharpAsync<FSharpResult<string, string>> Invoke(HttpClient client)
            {
                // Each client comes fresh from DownloadFileWorkflow, so this header is added once
                // per client and never doubled. InfoTypes.UserAgent supplies the value.
                client.DefaultRequestHeaders.Add(ResourceDecoder.LookupString(-1293242547), InfoTypes.UserAgent);
                // The target root is built under the user's LocalApplicationData folder from two
                // looked-up path segments, and everything else is passed through unchanged to
                // DownloadWithRetryAsync.
                return AiResources.DownloadWithRetryAsync(Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData), ResourceDecoder.LookupString(-1293242128), ResourceDecoder.LookupString(-1293239358)), client, modelId, artifact, onProgress, ct);
            }
        }

        /// <summary>
        /// Wraps one DownloadToPathAsync call so that exceptions come back as results instead of
        /// escaping the async.
        /// </summary>
        [Serializable]
        internal sealed class DownloadWorkflow : FSharpFunc<Unit, FSharpAsync<FSharpResult<string, string>>>
        {
            public string root;

            public HttpClient httpClient;

            public string modelId;

            public AiTypes.AiModelArtifact artifact;

            public FSharpFunc<AiTypes.AiDownloadTick, Unit> onProgress;

            public CancellationToken ct;

            [DebuggerNonUserCode]
            internal DownloadWorkflow(string root, HttpClient httpClient, string modelId, AiTypes.AiModelArtifact artifact, FSharpFunc<AiTypes.AiDownloadTick, Unit> onProgress, CancellationToken ct)
            {
                this.root = root;
                this.httpClient = httpClient;
                this.modelId = modelId;
                this.artifact = artifact;
                this.onProgress = onProgress;
                this.ct = ct;
            }

            public override FSharpAsync<FSharpResult<string, string>> Invoke(Unit _arg1)
            {
                // Delay postpones the DownloadToPathAsync call until the async starts. An
                // exception thrown while that call builds its async therefore happens inside the
                // try-with below and is not thrown from this Invoke.
                FSharpAsync<FSharpResult<string, string>> computation = ExtraTopLevelOperators.DefaultAsyncBuilder.Delay<FSharpResult<string, string>>(new DownloadExecutionStep(root, httpClient, modelId, artifact, onProgress, ct));
                // Builds the async that, when started, runs the delayed download under
                // DownloadErrorHandlingStep's try-with.
                return AsyncPrimitives.MakeAsync<FSharpResult<string, string>>(new DownloadErrorHandlingStep(root, modelId, computation));
            }
        }

        /// <summary>
        /// Thunk given to Delay; each start of the delayed async calls it again and gets a new
        /// DownloadToPathAsync computation.
        /// </summary>
        [Serializable]
        internal sealed class DownloadExecutionStep : FSharpFunc<Unit, FSharpAsync<FSharpResult<string, string>>>
        {
            public string root;

            public HttpClient httpClient;

            public string modelId;

            public AiTypes.AiModelArtifact artifact;

            public FSharpFunc<AiTypes.AiDownloadTick, Unit> onProgress;

            public CancellationToken ct;

            [DebuggerNonUserCode]
            internal DownloadExecutionStep(string root, HttpClient httpClient, string modelId, AiTypes.AiModelArtifact artifact, FSharpFunc<AiTypes.AiDownloadTick, Unit> onProgress, CancellationToken ct)
            {
                this.root = root;
                this.httpClient = httpClient;
                this.modelId = modelId;
                this.artifact = artifact;
                this.onProgress = onProgress;
                this.ct = ct;
            }

            public override FSharpAsync<FSharpResult<string, string>> Invoke(Unit _arg1)
            {
                return AiResources.DownloadToPathAsync(root, httpClient, modelId, artifact, onProgress, ct);
            }
        }

        /// <summary>
        /// Async body that runs computation with an exception handler. root and modelId are kept
        /// only so they can be passed to DownloadExceptionHandler.
        /// </summary>
        [Serializable]
        internal sealed class DownloadErrorHandlingStep : FSharpFunc<AsyncActivation<FSharpResult<string, string>>, AsyncReturn>
        {
            public string root;

            public string modelId;

            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            public FSharpAsync<FSharpResult<string, string>> computation;

            [DebuggerNonUserCode]
            internal DownloadErrorHandlingStep(string root, string modelId, FSharpAsync<FSharpResult<string, string>> computation)
            {
                this.root = root;
                this.modelId = modelId;
                this.computation = computation;
            }

            public override AsyncReturn Invoke(AsyncActivation<FSharpResult<string, string>> ctx)
            {
                // TryWith runs computation under ctx and gives any exception it raises to the
                // handler; a normal result goes on unchanged.
                return AsyncPrimitives.TryWith<FSharpResult<string, string>>(ctx, computation, new DownloadExceptionHandler(root, modelId));
            }
        }

        /// <summary>
        /// Exception filter for the download try-with. It returns Some for every exception, so none
        /// is rethrown, and MapDownloadException decides the resulting value.
        /// </summary>
        [Serializable]
        internal sealed class DownloadExceptionHandler : FSharpFunc<Exception, FSharpOption<FSharpAsync<FSharpResult<string, string>>>>
        {
            public string root;

            public string modelId;

            [DebuggerNonUserCode]
            internal DownloadExceptionHandler(string root, string modelId)
            {
                this.root = root;
                this.modelId = modelId;
            }

            public override FSharpOption<FSharpAsync<FSharpResult<string, string>>> Invoke(Exception ex)
            {
                // Wrapping in Some means "handled": the async from MapDownloadException replaces
                // the failed computation, and its result becomes the final one.
                return FSharpOption<FSharpAsync<FSharpResult<string, string>>>.Some(AiResources.MapDownloadException(root, modelId, ex));
            }
        }

        /// <summary>
        /// Same behaviour as ResultReturnStep: hands a stored result to the success continuation
        /// immediately.
        /// </summary>
        [Serializable]
        internal sealed class CachedResultReturnStep : FSharpFunc<AsyncActivation<FSharpResult<string, string>>, AsyncReturn>
        {
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            public FSharpResult<string, string> value;

            [DebuggerNonUserCode]
            internal CachedResultReturnStep(FSharpResult<string, string> value)
            {
                this.value = value;
            }

            public override AsyncReturn Invoke(AsyncActivation<FSharpResult<string, string>> ctx)
            {
                return AsyncActivation<FSharpResult<string, string>>.Success(ctx, value);
            }
        }

        /// <summary>
        /// Same behaviour as ResultReturnStep: completes at once with the stored result, taking no
        /// action on any token itself.
        /// </summary>
        [Serializable]
        internal sealed class CancelResultAsync : FSharpFunc<AsyncActivation<FSharpResult<string, string>>, AsyncReturn>
        {
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            public FSharpResult<string, string> value;

            [DebuggerNonUserCode]
            internal CancelResultAsync(FSharpResult<string, string> value)
            {
                this.value = value;
            }

            public override AsyncReturn Invoke(AsyncActivation<FSharpResult<string, string>> ctx)
            {
                return AsyncActivation<FSharpResult<string, string>>.Success(ctx, value);
            }
        }

        /// <summary>
        /// Same behaviour as ResultReturnStep: the stored result is handed to ctx's success
        /// continuation, not raised as an exception.
        /// </summary>
        [Serializable]
        internal sealed class ExceptionResultAsync : FSharpFunc<AsyncActivation<FSharpResult<string, string>>, AsyncReturn>
        {
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            public FSharpResult<string, string> value;

            [DebuggerNonUserCode]
            internal ExceptionResultAsync(FSharpResult<string, string> value)
            {
                this.value = value;
            }

            public override AsyncReturn Invoke(AsyncActivation<FSharpResult<string, string>> ctx)
            {
                return AsyncActivation<FSharpResult<string, string>>.Success(ctx, value);
            }
        }

        [Serializable]
        internal sealed partial class DownloadArtifactJob : FSharpFunc<Unit, FSharpAsync<FSharpResult<string, string>>>
        {
            /// <summary>
            /// Download root directory, kept alongside the client, model id, artifact and progress
            /// callback that the download closures above also take.
            /// </summary>
            public string root;

            public HttpClient httpClient;

            public string modelId;

            public AiTypes.AiModelArtifact artifact;

            public FSharpFunc<AiTypes.AiDownloadTick, Unit> onProgress;

            /// <summary>
            /// Token from the constructor's ct parameter, stored under a different field name than
            /// the ct fields of the other closures.
            /// </summary>
            public CancellationToken CancelToken;

            /// <summary>
            /// Stores its arguments as-is, including the caller's HttpClient.
            /// </summary>
            [DebuggerNonUserCode]
            internal DownloadArtifactJob(string root, HttpClient httpClient, string modelId, AiTypes.AiModelArtifact artifact, FSharpFunc<AiTypes.AiDownloadTick, Unit> onProgress, CancellationToken ct)
            {
                this.root = root;
                this.httpClient = httpClient;
                this.modelId = modelId;
                this.artifact = artifact;
                this.onProgress = onProgress;
                this.CancelToken = ct;
            }
        }
    }
}
