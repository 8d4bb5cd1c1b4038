/*
 * Streams an HTTP download to disk as a chain of F# async closures, each holding its captured
 * state and passing it to the next. An Error fetch result passes straight through as the final
 * result. A success response must have a success status; its body is then opened as a stream and a
 * fresh partial file, named from the stage path, is created for writing. A loop reads the body in
 * blocks of up to 1,048,576 bytes and writes each block to that file before the next read,
 * stopping at the first zero-byte read, after which a flush step receives the open output. The
 * response, body stream and file stream are each wrapped in Using, and the gate object,
 * transferred dictionary, verifiedBytes cell and ticker are passed unchanged from closure to
 * closure for the later steps.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Net.Http;
using System.Threading;
using System.Threading.Tasks;
using Microsoft.FSharp.Collections;
using Microsoft.FSharp.Control;
using Microsoft.FSharp.Core;

namespace Renvato {
    public static partial class AiResources {
        internal sealed partial class DownloadUriCapture : FSharpFunc<Unit, FSharpAsync<FSharpResult<Unit, string>>> {
            /// <summary>
            /// Binds the async returned by FetchResponseAsync to ResponseResultHandler; the handler
            /// is built here but only receives the response result once that async completes.
            /// </summary>
            public override FSharpAsync<FSharpResult<Unit, string>> Invoke(Unit unit) {
                FSharpAsync<FSharpResult<HttpResponseMessage, string>> fetch = FetchResponseAsync(httpClient, initial, CancelToken);
                // The handler holds references to the same gate, dictionary and ref-cell objects
                // as this capture, not separate ones.
                FSharpFunc<FSharpResult<HttpResponseMessage, string>, FSharpAsync<FSharpResult<Unit, string>>> handler =
                    new ResponseResultHandler(CancelToken, totalBytes, gate, transferred, verifiedBytes, ticker, path, @file, stage);
                // MakeAsync wraps the binding so the Bind itself runs only when the returned async
                // is started.
                return AsyncPrimitives.MakeAsync<FSharpResult<Unit, string>>(new SendRequestBinding(fetch, handler));
            }
        }

        /// <summary>
        /// Async body that sequences the response fetch before its handler: Bind starts
        /// computation, passes its result to binder, and continues with the binder's async under
        /// the same activation, so cancellation and exceptions flow through both.
        /// </summary>
        internal sealed class SendRequestBinding : FSharpFunc<AsyncActivation<FSharpResult<Unit, string>>, AsyncReturn> {
            public FSharpAsync<FSharpResult<HttpResponseMessage, string>> computation;
            public FSharpFunc<FSharpResult<HttpResponseMessage, string>, FSharpAsync<FSharpResult<Unit, string>>> binder;

            internal SendRequestBinding(FSharpAsync<FSharpResult<HttpResponseMessage, string>> computation, FSharpFunc<FSharpResult<HttpResponseMessage, string>, FSharpAsync<FSharpResult<Unit, string>>> binder) {
                this.computation = computation;
                this.binder = binder;
            }

            public override AsyncReturn Invoke(AsyncActivation<FSharpResult<Unit, string>> activation) {
                return AsyncPrimitives.Bind<FSharpResult<Unit, string>, FSharpResult<HttpResponseMessage, string>>(activation, computation, binder);
            }
        }

        /// <summary>
        /// Turns the fetch result into the rest of the download, rebuilding an Error as a
        /// Unit-typed Error because the success type changes from HttpResponseMessage to Unit; the
        /// message text is kept as is.
        /// </summary>
        internal sealed class ResponseResultHandler : FSharpFunc<FSharpResult<HttpResponseMessage, string>, FSharpAsync<FSharpResult<Unit, string>>> {
            public CancellationToken ct;
            public long totalBytes;
            public object gate;
            public Dictionary<string, long> transferred;
            public FSharpRef<long> verifiedBytes;
            public ProgressTicker ticker;
            public string path;
            public AiTypes.AiRepositoryFile @file;
            public string stage;

            internal ResponseResultHandler(CancellationToken ct, long totalBytes, object gate, Dictionary<string, long> transferred, FSharpRef<long> verifiedBytes, ProgressTicker ticker, string path, AiTypes.AiRepositoryFile file, string stage) {
                this.ct = ct;
                this.totalBytes = totalBytes;
                this.gate = gate;
                this.transferred = transferred;
                this.verifiedBytes = verifiedBytes;
                this.ticker = ticker;
                this.path = path;
                this.@file = file;
                this.stage = stage;
            }

            public override FSharpAsync<FSharpResult<Unit, string>> Invoke(FSharpResult<HttpResponseMessage, string> result) {
                // On error there is no response to dispose, so the result completes at once
                // without touching the disk.
                if (result.IsError) {
                    FSharpResult<Unit, string> error = FSharpResult<Unit, string>.NewError(result.ErrorValue);
                    return AsyncPrimitives.MakeAsync<FSharpResult<Unit, string>>(new ResultCompletion(error));
                }
                HttpResponseMessage response = result.ResultValue;
                // Using disposes the response once the body handler's async finishes, whether it
                // returns, throws or is cancelled.
                return ExtraTopLevelOperators.DefaultAsyncBuilder.Using<HttpResponseMessage, FSharpResult<Unit, string>>(
                    response,
                    new ResponseBodyHandler(ct, totalBytes, gate, transferred, verifiedBytes, ticker, path, @file, stage));
            }
        }

        /// <summary>
        /// Async body that completes immediately with a stored result, lifting the error value into
        /// an async without any await.
        /// </summary>
        internal sealed class ResultCompletion : FSharpFunc<AsyncActivation<FSharpResult<Unit, string>>, AsyncReturn> {
            public FSharpResult<Unit, string> value;

            internal ResultCompletion(FSharpResult<Unit, string> value) {
                this.value = value;
            }

            public override AsyncReturn Invoke(AsyncActivation<FSharpResult<Unit, string>> activation) {
                return AsyncActivation<FSharpResult<Unit, string>>.Success(activation, value);
            }
        }

        /// <summary>
        /// Prepares the partial file location and opens the body stream for a response that reached
        /// this point.
        /// </summary>
        internal sealed class ResponseBodyHandler : FSharpFunc<HttpResponseMessage, FSharpAsync<FSharpResult<Unit, string>>> {
            public CancellationToken ct;
            public long totalBytes;
            public object gate;
            public Dictionary<string, long> transferred;
            public FSharpRef<long> verifiedBytes;
            public ProgressTicker ticker;
            public string path;
            public AiTypes.AiRepositoryFile @file;
            public string stage;

            internal ResponseBodyHandler(CancellationToken ct, long totalBytes, object gate, Dictionary<string, long> transferred, FSharpRef<long> verifiedBytes, ProgressTicker ticker, string path, AiTypes.AiRepositoryFile file, string stage) {
                this.ct = ct;
                this.totalBytes = totalBytes;
                this.gate = gate;
                this.transferred = transferred;
                this.verifiedBytes = verifiedBytes;
                this.ticker = ticker;
                this.path = path;
                this.@file = file;
                this.stage = stage;
            }

            /// <summary>
            /// EnsureSuccessStatusCode throws HttpRequestException for a non-success status, so
            /// such a response ends the async with an exception rather than an Error result; the
            /// enclosing Using still disposes the response.
            /// </summary>
            public override FSharpAsync<FSharpResult<Unit, string>> Invoke(HttpResponseMessage response) {
                response.EnsureSuccessStatusCode();
                // Creates the staging directory (nothing happens if it already exists) so the
                // FileStream opened later with CreateNew has a folder to create the file in.
                Directory.CreateDirectory(Path.GetDirectoryName(stage));
                // The partial path is the stage path with a suffix from the string table appended;
                // the body is written there, not directly to stage.
                string partialPath = string.Concat(stage, StringTable.LookupString(-1293242718));
                // Removes any leftover partial file first, because the file is later opened with
                // FileMode.CreateNew, which throws if the file already exists.
                DeleteFileIfExists(partialPath);
                // The body stream is requested with the token, so cancellation before the stream
                // opens ends the chain here.
                FSharpAsync<Stream> readStream = FSharpAsync.AwaitTask(response.Content.ReadAsStreamAsync(ct));
                FSharpFunc<Stream, FSharpAsync<FSharpResult<Unit, string>>> handler =
                    new ContentStreamHandler(ct, totalBytes, gate, transferred, verifiedBytes, ticker, path, @file, stage, partialPath);
                return AsyncPrimitives.MakeAsync<FSharpResult<Unit, string>>(new ResponseStreamBinding(readStream, handler));
            }
        }

        /// <summary>
        /// Async body that binds the body-stream task to ContentStreamHandler, the same Bind
        /// pattern as SendRequestBinding with Stream as the intermediate value.
        /// </summary>
        internal sealed class ResponseStreamBinding : FSharpFunc<AsyncActivation<FSharpResult<Unit, string>>, AsyncReturn> {
            public FSharpAsync<Stream> computation;
            public FSharpFunc<Stream, FSharpAsync<FSharpResult<Unit, string>>> binder;

            internal ResponseStreamBinding(FSharpAsync<Stream> computation, FSharpFunc<Stream, FSharpAsync<FSharpResult<Unit, string>>> binder) {
                this.computation = computation;
                this.binder = binder;
            }

            public override AsyncReturn Invoke(AsyncActivation<FSharpResult<Unit, string>> activation) {
                return AsyncPrimitives.Bind<FSharpResult<Unit, string>, Stream>(activation, computation, binder);
            }
        }

        /// <summary>
        /// Wraps the body stream in Using so it is disposed after the file write and flush steps
        /// inside it complete or fail.
        /// </summary>
        internal sealed class ContentStreamHandler : FSharpFunc<Stream, FSharpAsync<FSharpResult<Unit, string>>> {
            public CancellationToken ct;
            public long totalBytes;
            public object gate;
            public Dictionary<string, long> transferred;
            public FSharpRef<long> verifiedBytes;
            public ProgressTicker ticker;
            public string path;
            public AiTypes.AiRepositoryFile @file;
            public string stage;
            public string partialPath;

            internal ContentStreamHandler(CancellationToken ct, long totalBytes, object gate, Dictionary<string, long> transferred, FSharpRef<long> verifiedBytes, ProgressTicker ticker, string path, AiTypes.AiRepositoryFile file, string stage, string partialPath) {
                this.ct = ct;
                this.totalBytes = totalBytes;
                this.gate = gate;
                this.transferred = transferred;
                this.verifiedBytes = verifiedBytes;
                this.ticker = ticker;
                this.path = path;
                this.@file = file;
                this.stage = stage;
                this.partialPath = partialPath;
            }

            public override FSharpAsync<FSharpResult<Unit, string>> Invoke(Stream input) {
                return ExtraTopLevelOperators.DefaultAsyncBuilder.Using<Stream, FSharpResult<Unit, string>>(
                    input,
                    new PartialFileOpener2(ct, totalBytes, gate, transferred, verifiedBytes, ticker, path, @file, stage, partialPath));
            }
        }

        /// <summary>
        /// Opens the partial file inside its own Using; as the innermost Using, the file stream is
        /// disposed before the body stream and the response.
        /// </summary>
        internal sealed class PartialFileOpener2 : FSharpFunc<Stream, FSharpAsync<FSharpResult<Unit, string>>> {
            public CancellationToken ct;
            public long totalBytes;
            public object gate;
            public Dictionary<string, long> transferred;
            public FSharpRef<long> verifiedBytes;
            public ProgressTicker ticker;
            public string path;
            public AiTypes.AiRepositoryFile @file;
            public string stage;
            public string partialPath;

            internal PartialFileOpener2(CancellationToken ct, long totalBytes, object gate, Dictionary<string, long> transferred, FSharpRef<long> verifiedBytes, ProgressTicker ticker, string path, AiTypes.AiRepositoryFile file, string stage, string partialPath) {
                this.ct = ct;
                this.totalBytes = totalBytes;
                this.gate = gate;
                this.transferred = transferred;
                this.verifiedBytes = verifiedBytes;
                this.ticker = ticker;
                this.path = path;
                this.@file = file;
                this.stage = stage;
                this.partialPath = partialPath;
            }

            /// <summary>
            /// CreateNew with FileShare.None fails if the file exists and blocks other handles
            /// while writing; the 1,048,576-byte buffer matches the copy buffer, and the last
            /// argument requests asynchronous I/O.
            /// </summary>
            public override FSharpAsync<FSharpResult<Unit, string>> Invoke(Stream input) {
                return ExtraTopLevelOperators.DefaultAsyncBuilder.Using<FileStream, FSharpResult<Unit, string>>(
                    new FileStream(partialPath, FileMode.CreateNew, FileAccess.Write, FileShare.None, 1048576, true),
                    new FileCopyWorkflow(ct, totalBytes, gate, transferred, verifiedBytes, ticker, path, @file, stage, partialPath, input));
            }
        }

        /// <summary>
        /// Runs the copy loop and then the flush step against the open partial file.
        /// </summary>
        internal sealed class FileCopyWorkflow : FSharpFunc<FileStream, FSharpAsync<FSharpResult<Unit, string>>> {
            public CancellationToken ct;
            public long totalBytes;
            public object gate;
            public Dictionary<string, long> transferred;
            public FSharpRef<long> verifiedBytes;
            public ProgressTicker ticker;
            public string path;
            public AiTypes.AiRepositoryFile @file;
            public string stage;
            public string partialPath;
            public Stream input;

            internal FileCopyWorkflow(CancellationToken ct, long totalBytes, object gate, Dictionary<string, long> transferred, FSharpRef<long> verifiedBytes, ProgressTicker ticker, string path, AiTypes.AiRepositoryFile file, string stage, string partialPath, Stream input) {
                this.ct = ct;
                this.totalBytes = totalBytes;
                this.gate = gate;
                this.transferred = transferred;
                this.verifiedBytes = verifiedBytes;
                this.ticker = ticker;
                this.path = path;
                this.@file = file;
                this.stage = stage;
                this.partialPath = partialPath;
                this.input = input;
            }

            public override FSharpAsync<FSharpResult<Unit, string>> Invoke(FileStream output) {
                // One 1 MiB buffer is reused for every chunk; this works because each write is
                // awaited before the next read refills it.
                byte[] buffer = ArrayModule.ZeroCreate<byte>(1048576);
                // count starts at 0 and is handed, together with each chunk size, to TransferState
                // and finally to FlushOutputStep.
                FSharpRef<long> count = new FSharpRef<long>(0L);
                // Shared flag read by ReadingFlagCondition and cleared by ChunkWriteStep at end of
                // stream; the While loop keeps running as long as it stays true.
                FSharpRef<bool> reading = new FSharpRef<bool>(true);
                // Delay makes each iteration call ChunkReadStep.Invoke afresh, so every pass
                // issues a new ReadAsync rather than reusing one built async.
                FSharpAsync<Unit> copyLoop = ExtraTopLevelOperators.DefaultAsyncBuilder.While(
                    new ReadingFlagCondition(reading),
                    ExtraTopLevelOperators.DefaultAsyncBuilder.Delay<Unit>(
                        new ChunkReadStep(ct, totalBytes, gate, transferred, verifiedBytes, ticker, path, input, output, buffer, count, reading)));
                // Delayed so FlushOutputStep.Invoke runs only after the loop has finished, not
                // while the workflow is being assembled.
                FSharpAsync<FSharpResult<Unit, string>> finish = ExtraTopLevelOperators.DefaultAsyncBuilder.Delay<FSharpResult<Unit, string>>(
                    new FlushOutputStep(ct, totalBytes, gate, transferred, verifiedBytes, ticker, path, @file, stage, partialPath, output, count));
                FSharpFunc<Unit, FSharpAsync<FSharpResult<Unit, string>>> next = new DelayedComputation(finish);
                // Binding copyLoop to next runs the finish step after the last chunk; an exception
                // in the loop skips it and propagates out through the Using wrappers.
                return AsyncPrimitives.MakeAsync<FSharpResult<Unit, string>>(new SequencedCopyBinding(copyLoop, next));
            }
        }

        /// <summary>
        /// Loop condition for the copy, evaluated before each iteration, returning the current
        /// value of the shared flag.
        /// </summary>
        internal sealed class ReadingFlagCondition : FSharpFunc<Unit, bool> {
            public FSharpRef<bool> reading;

            internal ReadingFlagCondition(FSharpRef<bool> reading) {
                this.reading = reading;
            }

            public override bool Invoke(Unit unit) {
                return reading.Value;
            }
        }

        /// <summary>
        /// Ignores its Unit argument and returns the prebuilt async, adapting finish to the
        /// continuation shape Bind expects.
        /// </summary>
        internal sealed class DelayedComputation : FSharpFunc<Unit, FSharpAsync<FSharpResult<Unit, string>>> {
            public FSharpAsync<FSharpResult<Unit, string>> computation;

            internal DelayedComputation(FSharpAsync<FSharpResult<Unit, string>> computation) {
                this.computation = computation;
            }

            public override FSharpAsync<FSharpResult<Unit, string>> Invoke(Unit unit) {
                return computation;
            }
        }

        /// <summary>
        /// Async body that runs the copy loop to completion and then continues with rest under the
        /// same activation.
        /// </summary>
        internal sealed class SequencedCopyBinding : FSharpFunc<AsyncActivation<FSharpResult<Unit, string>>, AsyncReturn> {
            public FSharpAsync<Unit> computation;
            public FSharpFunc<Unit, FSharpAsync<FSharpResult<Unit, string>>> rest;

            internal SequencedCopyBinding(FSharpAsync<Unit> computation, FSharpFunc<Unit, FSharpAsync<FSharpResult<Unit, string>>> rest) {
                this.computation = computation;
                this.rest = rest;
            }

            public override AsyncReturn Invoke(AsyncActivation<FSharpResult<Unit, string>> activation) {
                return AsyncPrimitives.Bind<FSharpResult<Unit, string>, Unit>(activation, computation, rest);
            }
        }

        /// <summary>
        /// One loop iteration: reads up to buffer.Length bytes from the body and passes the number
        /// read to ChunkWriteStep.
        /// </summary>
        internal sealed class ChunkReadStep : FSharpFunc<Unit, FSharpAsync<Unit>> {
            public CancellationToken ct;
            public long totalBytes;
            public object gate;
            public Dictionary<string, long> transferred;
            public FSharpRef<long> verifiedBytes;
            public ProgressTicker ticker;
            public string path;
            public Stream input;
            public FileStream output;
            public byte[] buffer;
            public FSharpRef<long> count;
            public FSharpRef<bool> reading;

            internal ChunkReadStep(CancellationToken ct, long totalBytes, object gate, Dictionary<string, long> transferred, FSharpRef<long> verifiedBytes, ProgressTicker ticker, string path, Stream input, FileStream output, byte[] buffer, FSharpRef<long> count, FSharpRef<bool> reading) {
                this.ct = ct;
                this.totalBytes = totalBytes;
                this.gate = gate;
                this.transferred = transferred;
                this.verifiedBytes = verifiedBytes;
                this.ticker = ticker;
                this.path = path;
                this.input = input;
                this.output = output;
                this.buffer = buffer;
                this.count = count;
                this.reading = reading;
            }

            public override FSharpAsync<Unit> Invoke(Unit unit) {
                // ReadAsync may return fewer bytes than the buffer holds, so the write step uses
                // the returned count, not the buffer length; a return of 0 means end of stream.
                ValueTask<int> read = input.ReadAsync(buffer.AsMemory(), ct);
                // The ValueTask is converted to a Task because AwaitTask accepts a Task; this
                // conversion is its only consumer.
                FSharpAsync<int> readAsync = FSharpAsync.AwaitTask(read.AsTask());
                FSharpFunc<int, FSharpAsync<Unit>> handler =
                    new ChunkWriteStep(ct, totalBytes, gate, transferred, verifiedBytes, ticker, path, output, buffer, count, reading);
                return AsyncPrimitives.MakeAsync<Unit>(new AsyncBindIntStep(readAsync, handler));
            }
        }

        /// <summary>
        /// Writes one chunk or ends the loop. Example: a 2,621,440-byte body might arrive as reads
        /// of 1,048,576, 1,048,576 and 524,288 bytes, each written and passed to TransferState, and
        /// then a read of 0 clears the flag and the loop exits.
        /// </summary>
        internal sealed class ChunkWriteStep : FSharpFunc<int, FSharpAsync<Unit>> {
            public CancellationToken ct;
            public long totalBytes;
            public object gate;
            public Dictionary<string, long> transferred;
            public FSharpRef<long> verifiedBytes;
            public ProgressTicker ticker;
            public string path;
            public FileStream output;
            public byte[] buffer;
            public FSharpRef<long> count;
            public FSharpRef<bool> reading;

            internal ChunkWriteStep(CancellationToken ct, long totalBytes, object gate, Dictionary<string, long> transferred, FSharpRef<long> verifiedBytes, ProgressTicker ticker, string path, FileStream output, byte[] buffer, FSharpRef<long> count, FSharpRef<bool> reading) {
                this.ct = ct;
                this.totalBytes = totalBytes;
                this.gate = gate;
                this.transferred = transferred;
                this.verifiedBytes = verifiedBytes;
                this.ticker = ticker;
                this.path = path;
                this.output = output;
                this.buffer = buffer;
                this.count = count;
                this.reading = reading;
            }

            public override FSharpAsync<Unit> Invoke(int read) {
                // A zero read means the body is exhausted; clearing the flag and returning Zero
                // ends this iteration with nothing written, and the condition then stops the loop.
                if (read == 0) {
                    reading.Value = false;
                    return ExtraTopLevelOperators.DefaultAsyncBuilder.Zero();
                }
                // Only the first read bytes are written, so stale data left in the buffer from an
                // earlier, longer read is never copied.
                ValueTask write = output.WriteAsync((ReadOnlyMemory<byte>)buffer.AsMemory(0, read), ct);
                FSharpAsync<Unit> writeAsync = FSharpAsync.AwaitTask(write.AsTask());
                // TransferState runs after the write completes and receives this chunk's byte
                // count, the shared references and the total size.
                FSharpFunc<Unit, FSharpAsync<Unit>> next = new TransferState(totalBytes, gate, transferred, verifiedBytes, ticker, path, count, read);
                // Bind runs the write first, so the buffer is not refilled by the next read until
                // the write has finished.
                return AsyncPrimitives.MakeAsync<Unit>(new AsyncBindUnitStep(writeAsync, next));
            }
        }
    }
}
