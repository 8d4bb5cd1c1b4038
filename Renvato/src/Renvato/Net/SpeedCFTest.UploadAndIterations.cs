/*
 * Builds the F# async steps for upload and download iterations. The upload handler gives the
 * content a fixed length and posts it. It then passes the response to a counter that adds one to
 * the shared UploadState error count for each non-success status. The bind step links the post to
 * that counter, and the starter classes run an async as a Task. The iteration functions ignore
 * their index and delegate to the SpeedCFTest chunk methods, so every iteration shares one state
 * object.
 */
using System;
using System.Net.Http;
using System.Threading;
using System.Threading.Tasks;
using Microsoft.FSharp.Core;
using Microsoft.FSharp.Control;

namespace Renvato.Net
{
    public static partial class SpeedCFTest
    {
        // ─────────────────────────────────────────────
        // UPLOAD
        // ─────────────────────────────────────────────

        [Serializable]
        internal sealed partial class UploadBodyHandler : FSharpFunc<StreamContent, FSharpAsync<Unit>>
        {
            [System.Diagnostics.DebuggerNonUserCode]
            internal UploadBodyHandler(HttpClient client, string url, long bytesPerReq, UploadState state)
            {
                this.client = client;
                this.url = url;
                this.bytesPerReq = bytesPerReq;
                this.state = state;
            }

            /// <summary>
            /// PostAsync is called here, so the request starts as soon as Invoke runs. AwaitTask
            /// only wraps the running task, and the returned async waits for it and then counts
            /// errors.
            /// </summary>
            public override FSharpAsync<Unit> Invoke(StreamContent content)
            {
                // The header comes from bytesPerReq rather than being measured from the stream, so
                // each request declares the size the caller chose.
                content.Headers.ContentLength = bytesPerReq;

                var computation = FSharpAsync.AwaitTask(
                    client.PostAsync(url, content)
                );

                FSharpFunc<HttpResponseMessage, FSharpAsync<Unit>> binder =
                    new ResponseErrorCounter(state);

                // When the returned async is started, AsyncBindStep3 waits on the post and passes
                // the response to ResponseErrorCounter.
                return AsyncPrimitives.MakeAsync<Unit>(
                    new AsyncBindStep3(computation, binder)
                );
            }
        }

        [Serializable]
        internal sealed class ResponseErrorCounter : FSharpFunc<HttpResponseMessage, FSharpAsync<Unit>>
        {
            public UploadState state;

            [System.Diagnostics.DebuggerNonUserCode]
            internal ResponseErrorCounter(UploadState state)
            {
                this.state = state;
            }

            /// <summary>
            /// Both branches end with an empty async, so a failed status raises the count instead
            /// of throwing.
            /// </summary>
            public override FSharpAsync<Unit> Invoke(HttpResponseMessage resp)
            {
                if (resp.IsSuccessStatusCode)
                {
                }
                else
                {
                    // Interlocked keeps the count exact when several handlers share one
                    // UploadState. For example, a 500 and a 404 finishing together raise it by
                    // two.
                    Interlocked.Increment(ref state.errorCount);
                    return ExtraTopLevelOperators.DefaultAsyncBuilder.Zero();
                }

                return ExtraTopLevelOperators.DefaultAsyncBuilder.Zero();
            }
        }

        [Serializable]
        internal sealed class AsyncBindStep3 : FSharpFunc<AsyncActivation<Unit>, AsyncReturn>
        {
            [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
            public FSharpAsync<HttpResponseMessage> computation;

            [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
            public FSharpFunc<HttpResponseMessage, FSharpAsync<Unit>> binder;

            [System.Diagnostics.DebuggerNonUserCode]
            internal AsyncBindStep3(
                FSharpAsync<HttpResponseMessage> computation,
                FSharpFunc<HttpResponseMessage, FSharpAsync<Unit>> binder)
            {
                this.computation = computation;
                this.binder = binder;
            }

            /// <summary>
            /// Bind runs the post in this activation's context, then starts the binder's async on
            /// the response; its Unit result completes the step.
            /// </summary>
            public override AsyncReturn Invoke(AsyncActivation<Unit> ctx)
            {
                return AsyncPrimitives.Bind(ctx, computation, binder);
            }
        }

        [Serializable]
        internal sealed class AsyncToTaskStarter : FSharpFunc<FSharpAsync<Unit>, System.Threading.Tasks.Task<Unit>>
        {
            [System.Diagnostics.DebuggerNonUserCode]
            internal AsyncToTaskStarter() { }

            /// <summary>
            /// The class holds no fields, so this one instance can serve every call.
            /// </summary>
            internal static readonly AsyncToTaskStarter ToTaskStarterInstance = new AsyncToTaskStarter();

            public override System.Threading.Tasks.Task<Unit> Invoke(FSharpAsync<Unit> computation)
            {
                // The two nulls are empty F# options, meaning default task creation options and
                // the default cancellation token.
                return FSharpAsync.StartAsTask(computation, null, null);
            }
        }

        [Serializable]
        internal sealed class AsyncToTaskRunner : FSharpFunc<FSharpAsync<Unit>, System.Threading.Tasks.Task<Unit>>
        {
            [System.Diagnostics.DebuggerNonUserCode]
            internal AsyncToTaskRunner() { }

            internal static readonly AsyncToTaskRunner ToTaskRunnerInstance = new AsyncToTaskRunner();

            public override System.Threading.Tasks.Task<Unit> Invoke(FSharpAsync<Unit> computation)
            {
                return FSharpAsync.StartAsTask(computation, null, null);
            }
        }

        [Serializable]
        internal sealed class DownloadIterationFunc : FSharpFunc<int, FSharpAsync<Unit>>
        {
            public HttpClient client;
            public string url;
            public DownloadState state;

            [System.Diagnostics.DebuggerNonUserCode]
            internal DownloadIterationFunc(HttpClient client, string url, DownloadState state)
            {
                this.client = client;
                this.url = url;
                this.state = state;
            }

            /// <summary>
            /// The index is unused; each call returns a fresh download for the same client, URL and
            /// shared state.
            /// </summary>
            public override FSharpAsync<Unit> Invoke(int idx)
            {
                return SpeedCFTest.DownloadChunkAsync(client, url, state);
            }
        }

        [Serializable]
        internal sealed class UploadIterationFunc : FSharpFunc<int, FSharpAsync<Unit>>
        {
            public HttpClient client;
            public Config config;
            public string url;
            public UploadState state;

            [System.Diagnostics.DebuggerNonUserCode]
            internal UploadIterationFunc(HttpClient client, Config config, string url, UploadState state)
            {
                this.client = client;
                this.config = config;
                this.url = url;
                this.state = state;
            }

            public override FSharpAsync<Unit> Invoke(int idx)
            {
                // config.bufferSize is read on each call, so every chunk uses the value the
                // captured Config holds at that moment.
                return SpeedCFTest.UploadChunkAsync(
                    client,
                    url,
                    config.bufferSize,
                    state
                );
            }
        }
    }
}
