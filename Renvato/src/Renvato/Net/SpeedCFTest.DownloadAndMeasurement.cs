/*
 * Measures download throughput and runs a timed HTTP probe, each built as a chain of F# async
 * function objects that hand their result to the next. On the download path, the request result
 * goes to ResponseScope, then ResponseStreamReader, StreamScope and CopyLoop. CopyLoop repeats
 * ReadingCondition and ReadChunk, and ChunkCounter adds each chunk's size to the shared
 * DownloadState until the stream ends or stopFlag is 1. A non-success status only increments
 * errorCount. CfFetchWorkflow builds a probe URL, starts a stopwatch and runs TimeoutScope,
 * TimedGetRequest and MeasurementResponseHandler inside TryWith, so an exception becomes a result
 * through MapProbeException.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Net.Http;
using System.Threading;
using Microsoft.FSharp.Core;
using Microsoft.FSharp.Control;
using CfResult = Microsoft.FSharp.Core.FSharpResult<System.Tuple<double, Microsoft.FSharp.Core.FSharpOption<Renvato.Net.SpeedCFTest.CfMeta>>, string>;

namespace Renvato.Net
{
    public static partial class SpeedCFTest
    {
        internal sealed partial class DownloadRequest : FSharpFunc<Unit, FSharpAsync<Unit>>
        {
            /// <summary>
            /// ResponseHeadersRead lets GetAsync complete once headers arrive, so the body is read
            /// later chunk by chunk and counted as it arrives rather than buffered first.
            /// </summary>
            public override FSharpAsync<Unit> Invoke(Unit unitVar)
            {
                FSharpAsync<HttpResponseMessage> computation = FSharpAsync.AwaitTask<HttpResponseMessage>(client.GetAsync(url, HttpCompletionOption.ResponseHeadersRead));
                FSharpFunc<HttpResponseMessage, FSharpAsync<Unit>> binder = new ResponseScope(state);
                // The GET task starts when this Invoke runs; the bind only waits for it and then
                // passes the response to ResponseScope.
                return AsyncPrimitives.MakeAsync<Unit>(new BindResponse(computation, binder));
            }
        }

        internal sealed class ResponseScope : FSharpFunc<HttpResponseMessage, FSharpAsync<Unit>>
        {
            public DownloadState state;

            internal ResponseScope(DownloadState state)
            {
                this.state = state;
            }

            public override FSharpAsync<Unit> Invoke(HttpResponseMessage response)
            {
                // Using disposes the response once the reading async completes or fails, so the
                // connection is released even when the loop stops early.
                return ExtraTopLevelOperators.DefaultAsyncBuilder.Using<HttpResponseMessage, Unit>(response, new ResponseStreamReader(state));
            }
        }

        internal sealed class ResponseStreamReader : FSharpFunc<HttpResponseMessage, FSharpAsync<Unit>>
        {
            public DownloadState state;

            internal ResponseStreamReader(DownloadState state)
            {
                this.state = state;
            }

            public override FSharpAsync<Unit> Invoke(HttpResponseMessage response)
            {
                // Only success statuses are read; any other status is counted atomically in
                // errorCount and ends this download without throwing.
                if (response.IsSuccessStatusCode)
                {
                    FSharpAsync<Stream> computation = FSharpAsync.AwaitTask<Stream>(response.Content.ReadAsStreamAsync());
                    FSharpFunc<Stream, FSharpAsync<Unit>> binder = new StreamScope(state);
                    return AsyncPrimitives.MakeAsync<Unit>(new StreamBindStep(computation, binder));
                }
                Interlocked.Increment(ref state.errorCount);
                return ExtraTopLevelOperators.DefaultAsyncBuilder.Zero();
            }
        }

        /// <summary>
        /// Activation-level bind that waits for ReadAsStreamAsync and hands the stream to
        /// StreamScope.
        /// </summary>
        internal sealed class StreamBindStep : FSharpFunc<AsyncActivation<Unit>, AsyncReturn>
        {
            public FSharpAsync<Stream> computation;
            public FSharpFunc<Stream, FSharpAsync<Unit>> binder;

            internal StreamBindStep(FSharpAsync<Stream> computation, FSharpFunc<Stream, FSharpAsync<Unit>> binder)
            {
                this.computation = computation;
                this.binder = binder;
            }

            public override AsyncReturn Invoke(AsyncActivation<Unit> ctxt)
            {
                return AsyncPrimitives.Bind<Unit, Stream>(ctxt, computation, binder);
            }
        }

        internal sealed class StreamScope : FSharpFunc<Stream, FSharpAsync<Unit>>
        {
            public DownloadState state;

            internal StreamScope(DownloadState state)
            {
                this.state = state;
            }

            public override FSharpAsync<Unit> Invoke(Stream stream)
            {
                // Using disposes the stream after the copy loop finishes, whether it reached the
                // end or was stopped by stopFlag.
                return ExtraTopLevelOperators.DefaultAsyncBuilder.Using<Stream, Unit>(stream, new CopyLoop(state));
            }
        }

        internal sealed class CopyLoop : FSharpFunc<Stream, FSharpAsync<Unit>>
        {
            public DownloadState state;

            internal CopyLoop(DownloadState state)
            {
                this.state = state;
            }

            public override FSharpAsync<Unit> Invoke(Stream stream)
            {
                // One 64 KiB buffer is reused for every read; its contents are never inspected,
                // only the byte counts matter.
                byte[] buffer = new byte[65536];
                // Mutable cell shared by ReadingCondition and ChunkCounter: the counter sets it
                // false at end of stream and the condition reads it before each iteration.
                FSharpRef<bool> reading = new FSharpRef<bool>(true);
                // While tests the condition before every pass, and Delay makes ReadChunk build a
                // fresh ReadAsync each pass instead of reusing one completed task.
                return ExtraTopLevelOperators.DefaultAsyncBuilder.While(
                    new ReadingCondition(state, reading),
                    ExtraTopLevelOperators.DefaultAsyncBuilder.Delay<Unit>(new ReadChunk(state, stream, buffer, reading)));
            }
        }

        internal sealed class ReadingCondition : FSharpFunc<Unit, bool>
        {
            public DownloadState state;
            public FSharpRef<bool> reading;

            internal ReadingCondition(DownloadState state, FSharpRef<bool> reading)
            {
                this.state = state;
                this.reading = reading;
            }

            public override bool Invoke(Unit unitVar)
            {
                if (reading.contents)
                {
                    // CompareExchange with 0 and 0 is an atomic read that never changes stopFlag.
                    // With reading true, stopFlag 0 continues the loop and stopFlag 1 ends it; any
                    // value other than 1 continues.
                    return Interlocked.CompareExchange(ref state.stopFlag, 0, 0) != 1;
                }
                return false;
            }
        }

        internal sealed class ReadChunk : FSharpFunc<Unit, FSharpAsync<Unit>>
        {
            public DownloadState state;
            public Stream stream;
            public byte[] buffer;
            public FSharpRef<bool> reading;

            internal ReadChunk(DownloadState state, Stream stream, byte[] buffer, FSharpRef<bool> reading)
            {
                this.state = state;
                this.stream = stream;
                this.buffer = buffer;
                this.reading = reading;
            }

            public override FSharpAsync<Unit> Invoke(Unit unitVar)
            {
                // ReadAsync may return fewer than buffer.Length bytes; a result of 0 marks end of
                // stream.
                FSharpAsync<int> computation = FSharpAsync.AwaitTask<int>(stream.ReadAsync(buffer, 0, buffer.Length));
                FSharpFunc<int, FSharpAsync<Unit>> binder = new ChunkCounter(state, reading);
                return AsyncPrimitives.MakeAsync<Unit>(new ChunkBindStep(computation, binder));
            }
        }

        internal sealed class ChunkCounter : FSharpFunc<int, FSharpAsync<Unit>>
        {
            public DownloadState state;
            public FSharpRef<bool> reading;

            internal ChunkCounter(DownloadState state, FSharpRef<bool> reading)
            {
                this.state = state;
                this.reading = reading;
            }

            public override FSharpAsync<Unit> Invoke(int bytesRead)
            {
                // A read of 65536 adds 65536 to totalBytes and the loop goes on; a read of 0
                // clears reading, so the next condition check ends the loop.
                if (bytesRead > 0)
                {
                    Interlocked.Add(ref state.totalBytes, bytesRead);
                    return ExtraTopLevelOperators.DefaultAsyncBuilder.Zero();
                }
                reading.contents = false;
                return ExtraTopLevelOperators.DefaultAsyncBuilder.Zero();
            }
        }

        /// <summary>
        /// Same bind pattern as StreamBindStep, applied to each chunk read so its count reaches
        /// ChunkCounter.
        /// </summary>
        internal sealed class ChunkBindStep : FSharpFunc<AsyncActivation<Unit>, AsyncReturn>
        {
            public FSharpAsync<int> computation;
            public FSharpFunc<int, FSharpAsync<Unit>> binder;

            internal ChunkBindStep(FSharpAsync<int> computation, FSharpFunc<int, FSharpAsync<Unit>> binder)
            {
                this.computation = computation;
                this.binder = binder;
            }

            public override AsyncReturn Invoke(AsyncActivation<Unit> ctxt)
            {
                return AsyncPrimitives.Bind<Unit, int>(ctxt, computation, binder);
            }
        }

        internal sealed class MinimumDurationFilter : FSharpFunc<Tuple<long, CfResult>, bool>
        {
            internal static readonly MinimumDurationFilter Instance = new MinimumDurationFilter();

            internal MinimumDurationFilter()
            {
            }

            public override bool Invoke(Tuple<long, CfResult> sample)
            {
                // Keeps a sample only when its first item is at least 250, so a value of exactly
                // 250 passes and 249 is dropped.
                return sample.Item1 >= 250L;
            }
        }

        internal sealed class DownloadStopRequested : FSharpFunc<Unit, bool>
        {
            public DownloadState state;

            internal DownloadStopRequested(DownloadState state)
            {
                this.state = state;
            }

            public override bool Invoke(Unit unitVar)
            {
                // Same atomic read as in ReadingCondition, but true here means a stop was
                // requested on the download state.
                return Interlocked.CompareExchange(ref state.stopFlag, 0, 0) == 1;
            }
        }

        internal sealed class UploadStopRequested : FSharpFunc<Unit, bool>
        {
            public UploadState state;

            internal UploadStopRequested(UploadState state)
            {
                this.state = state;
            }

            public override bool Invoke(Unit unitVar)
            {
                // Mirror of DownloadStopRequested for UploadState's stopFlag.
                return Interlocked.CompareExchange(ref state.stopFlag, 0, 0) == 1;
            }
        }

        internal sealed class TurnUrlMatcher : FSharpFunc<string, bool>
        {
            internal static readonly TurnUrlMatcher Instance = new TurnUrlMatcher();

            internal TurnUrlMatcher()
            {
            }

            public override bool Invoke(string url)
            {
                // Both the case-insensitive prefix test and HasDefaultQueryValue must pass before
                // the address is parsed at all.
                if (url.StartsWith(ResourceDecoder.LookupString(-1293371587), StringComparison.OrdinalIgnoreCase) && HasDefaultQueryValue(url))
                {
                    FSharpResult<Tuple<string, int>, string> address = ParseServerAddress(url);
                    // An unparseable address rejects the URL instead of raising an exception from
                    // the predicate.
                    if (address.IsError)
                    {
                        return false;
                    }
                    // A parsed address is accepted unless its integer part equals 53.
                    return address.ResultValue.Item2 != 53;
                }
                return false;
            }
        }

        internal sealed class CfFetchWorkflow : FSharpFunc<Unit, FSharpAsync<CfResult>>
        {
            public HttpClient client;
            public string baseUrl;
            public string measId;
            public FSharpOption<string> during;
            public int timeoutMs;

            internal CfFetchWorkflow(HttpClient client, string baseUrl, string measId, FSharpOption<string> during, int timeoutMs)
            {
                this.client = client;
                this.baseUrl = baseUrl;
                this.measId = measId;
                this.during = during;
                this.timeoutMs = timeoutMs;
            }

            public override FSharpAsync<CfResult> Invoke(Unit unitVar)
            {
                // A Some value in during takes precedence, and its value is appended; with None,
                // which is null at runtime, measId is appended instead. Both forms share baseUrl
                // and the same second segment.
                var url = (during != null)
                    ? string.Concat(baseUrl, ResourceDecoder.LookupString(-1293371597), ResourceDecoder.LookupString(-1293371607), during.Value)
                    : string.Concat(baseUrl, ResourceDecoder.LookupString(-1293371597), ResourceDecoder.LookupString(-1293371648), measId);
                // The stopwatch starts when the workflow is built, before the request runs, and is
                // handed down so LatencyMeasureContinuation can read the elapsed time after the
                // body arrives.
                var sw = Stopwatch.StartNew();
                // Delay defers TimeoutScope, so the CancellationTokenSource and its countdown are
                // created only when the workflow actually runs.
                FSharpAsync<CfResult> computation = ExtraTopLevelOperators.DefaultAsyncBuilder.Delay<CfResult>(new TimeoutScope(client, timeoutMs, url, sw));
                // TryWith routes exceptions raised inside the delayed computation to
                // ErrorResultFactory, turning failures into a result value.
                return AsyncPrimitives.MakeAsync<CfResult>(new MeasurementTryWrapper(computation));
            }
        }

        internal sealed class MeasurementTryWrapper : FSharpFunc<AsyncActivation<CfResult>, AsyncReturn>
        {
            public FSharpAsync<CfResult> computation;

            internal MeasurementTryWrapper(FSharpAsync<CfResult> computation)
            {
                this.computation = computation;
            }

            public override AsyncReturn Invoke(AsyncActivation<CfResult> ctxt)
            {
                // The handler returns Some for every exception, so none of them is rethrown past
                // this point.
                return AsyncPrimitives.TryWith<CfResult>(ctxt, computation, ErrorResultFactory.Instance);
            }
        }

        internal sealed class ErrorResultFactory : FSharpFunc<Exception, FSharpOption<FSharpAsync<CfResult>>>
        {
            internal static readonly ErrorResultFactory Instance = new ErrorResultFactory();

            internal ErrorResultFactory()
            {
            }

            public override FSharpOption<FSharpAsync<CfResult>> Invoke(Exception exn)
            {
                // MapProbeException supplies the async that produces the error-case result for
                // this exception.
                return FSharpOption<FSharpAsync<CfResult>>.Some(MapProbeException(exn));
            }
        }

        internal sealed class TimeoutScope : FSharpFunc<Unit, FSharpAsync<CfResult>>
        {
            public HttpClient client;
            public int timeoutMs;
            public string url;
            public Stopwatch sw;

            internal TimeoutScope(HttpClient client, int timeoutMs, string url, Stopwatch sw)
            {
                this.client = client;
                this.timeoutMs = timeoutMs;
                this.url = url;
                this.sw = sw;
            }

            public override FSharpAsync<CfResult> Invoke(Unit unitVar)
            {
                // The source cancels timeoutMs after creation; for example, 5000 gives five
                // seconds. Using disposes it once the request workflow ends.
                return ExtraTopLevelOperators.DefaultAsyncBuilder.Using<CancellationTokenSource, CfResult>(
                    new CancellationTokenSource(TimeSpan.FromMilliseconds((double)timeoutMs)),
                    new TimedGetRequest(client, url, sw));
            }
        }

        internal sealed class TimedGetRequest : FSharpFunc<CancellationTokenSource, FSharpAsync<CfResult>>
        {
            public HttpClient client;
            public string url;
            public Stopwatch sw;

            internal TimedGetRequest(HttpClient client, string url, Stopwatch sw)
            {
                this.client = client;
                this.url = url;
                this.sw = sw;
            }

            public override FSharpAsync<CfResult> Invoke(CancellationTokenSource cts)
            {
                // Without a completion option, GetAsync buffers the whole body before completing,
                // so the token's deadline also covers the body download.
                FSharpAsync<HttpResponseMessage> computation = FSharpAsync.AwaitTask<HttpResponseMessage>(client.GetAsync(url, cts.Token));
                FSharpFunc<HttpResponseMessage, FSharpAsync<CfResult>> binder = new MeasurementResponseHandler(sw);
                return AsyncPrimitives.MakeAsync<CfResult>(new AsyncResponseBind(computation, binder));
            }
        }

        internal sealed class MeasurementResponseHandler : FSharpFunc<HttpResponseMessage, FSharpAsync<CfResult>>
        {
            public Stopwatch sw;

            internal MeasurementResponseHandler(Stopwatch sw)
            {
                this.sw = sw;
            }

            public override FSharpAsync<CfResult> Invoke(HttpResponseMessage response)
            {
                // Metadata is taken from the response before the body is read, and the status code
                // is not checked here.
                CfMeta meta = GetCfMetaFromResponse(response);
                FSharpAsync<byte[]> computation = FSharpAsync.AwaitTask<byte[]>(response.Content.ReadAsByteArrayAsync());
                // LatencyMeasureContinuation receives the stopwatch and metadata once the body
                // bytes are available and builds the final result.
                FSharpFunc<byte[], FSharpAsync<CfResult>> binder = new LatencyMeasureContinuation(sw, meta);
                return AsyncPrimitives.MakeAsync<CfResult>(new ResponseBodyBind(computation, binder));
            }
        }

        internal sealed partial class AsyncResponseBind : FSharpFunc<AsyncActivation<CfResult>, AsyncReturn>
        {
            /// <summary>
            /// Pending GET result and the handler that receives it; they are combined when the bind
            /// runs.
            /// </summary>
            public FSharpAsync<HttpResponseMessage> computation;
            public FSharpFunc<HttpResponseMessage, FSharpAsync<CfResult>> binder;
        }
    }
}
