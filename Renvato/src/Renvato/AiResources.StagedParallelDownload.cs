/*
 * Downloads a set of repository files into a staging location next to a final path, then moves the
 * staged result into place as one file or directory. A sequential pass first checks each listed
 * file in the staging area: files already up to date add their size to a shared verified-byte
 * count, and the rest are cleared and queued in a pending list. A second stage creates a
 * two-permit semaphore and starts every queued download in parallel, with each download taking
 * that semaphore. All downloads share a lock object, a per-file byte dictionary and a progress
 * ticker for reporting. When every download has finished, the results are checked in a fixed order
 * before the staging path is moved to the final path, and exceptions from that stage become Error
 * results.
 */
namespace Renvato
{
    public static partial class AiResources
    {
        internal sealed partial class DownloadBodyClosure : global::Microsoft.FSharp.Core.FSharpFunc<global::Microsoft.FSharp.Core.Unit, global::Microsoft.FSharp.Control.FSharpAsync<global::Microsoft.FSharp.Core.FSharpResult<string, string>>>
        {
            public override global::Microsoft.FSharp.Control.FSharpAsync<global::Microsoft.FSharp.Core.FSharpResult<string, string>> Invoke(global::Microsoft.FSharp.Core.Unit unit)
            {
                // The staging path is finalPath plus a looked-up suffix. All writing happens under
                // it, and finalPath is touched only by the single move at the end, so an
                // interrupted run never leaves a partial artifact at finalPath.
                string stagingPath = string.Concat(finalPath, global::ResourceDecoder.LookupString(-1293200493));
                // totalBytes is the declared size of every listed file, including files the
                // verification pass later finds already present, so progress is measured against
                // the whole artifact. For example, files of 3,000 and 5,000 bytes give 8,000.
                long totalBytes = 0L;
                foreach (global::System.Tuple<string, global::Renvato.AiTypes.AiRepositoryFile> entry in files)
                {
                    // The checked addition throws OverflowException if the declared sizes add up
                    // to more than a long can hold. That happens before any directory is created
                    // or any file is deleted.
                    totalBytes = checked(totalBytes + entry.Item2.SizeBytesValue);
                }
                // gate, transferred, verifiedBytes and ticker are the progress state handed down
                // the whole chain to ReportProgress and each download step. They are created anew
                // on every Invoke, so two runs never share counters.
                object gate = new object();
                // The dictionary keys on strings with ordinal comparison and is passed everywhere
                // together with gate.
                global::System.Collections.Generic.Dictionary<string, long> transferred = new global::System.Collections.Generic.Dictionary<string, long>(global::System.StringComparer.Ordinal);
                // The ref cell lets VerifyAndQueueFile add to a count that the later stages read
                // through the same reference.
                global::Microsoft.FSharp.Core.FSharpRef<long> verifiedBytes = new global::Microsoft.FSharp.Core.FSharpRef<long>(0L);
                global::Renvato.AiResources.ProgressTicker ticker = new global::Renvato.AiResources.ProgressTicker(onProgress);
                // stageFor is built from isDirectory and stagingPath and is used only by the
                // finalizer, when it calls ResolveArtifactFiles.
                global::Microsoft.FSharp.Core.FSharpFunc<string, string> stageFor = new global::Renvato.AiResources.StagingPathMapper2(isDirectory, stagingPath);
                // For a directory artifact the staging path is itself the folder to create. For a
                // single-file artifact only its parent folder is created, so the staging path
                // stays free to become a file.
                string stagingDirectory = isDirectory ? stagingPath : global::System.IO.Path.GetDirectoryName(stagingPath);
                // CreateDirectory does nothing when the folder already exists, so staging content
                // from an earlier run survives and can be checked by the verification pass.
                global::System.IO.Directory.CreateDirectory(stagingDirectory);
                // pending is filled by the verification pass and read by ParallelDownloadBody. The
                // two never overlap because the bind below finishes the pass before the download
                // stage is entered.
                global::System.Collections.Generic.List<global::System.Tuple<string, global::Renvato.AiTypes.AiRepositoryFile, string>> pending = new global::System.Collections.Generic.List<global::System.Tuple<string, global::Renvato.AiTypes.AiRepositoryFile, string>>();
                // The async For runs one VerifyAndQueueFile body at a time in list order. Building
                // it here runs nothing yet.
                global::Microsoft.FSharp.Control.FSharpAsync<global::Microsoft.FSharp.Core.Unit> checkExisting = global::Microsoft.FSharp.Core.ExtraTopLevelOperators.DefaultAsyncBuilder.For<global::System.Tuple<string, global::Renvato.AiTypes.AiRepositoryFile>>(files, new global::Renvato.AiResources.VerifyAndQueueFile(isDirectory, stagingPath, verifiedBytes, pending));
                // Delay keeps ThrottledDownloadBody.Invoke, including its first progress report
                // and the semaphore creation, from running until the bind reaches it.
                global::Microsoft.FSharp.Control.FSharpAsync<global::Microsoft.FSharp.Core.FSharpResult<string, string>> downloadAll = global::Microsoft.FSharp.Core.ExtraTopLevelOperators.DefaultAsyncBuilder.Delay<global::Microsoft.FSharp.Core.FSharpResult<string, string>>(new global::Renvato.AiResources.ThrottledDownloadBody(root, httpClient, modelId, artifact, CancelToken, source, files, finalPath, isDirectory, stagingPath, totalBytes, gate, transferred, verifiedBytes, ticker, stageFor, pending));
                global::Microsoft.FSharp.Core.FSharpFunc<global::Microsoft.FSharp.Core.Unit, global::Microsoft.FSharp.Control.FSharpAsync<global::Microsoft.FSharp.Core.FSharpResult<string, string>>> continuation = new global::Renvato.AiResources.DelayedComputation2(downloadAll);
                // The bind runs checkExisting to completion and then continues with downloadAll.
                // The verification pass sits outside CatchDownloadErrors, so an exception thrown
                // while checking or deleting staged files reaches the caller as an exception, not
                // as an Error result.
                return global::Microsoft.FSharp.Control.AsyncPrimitives.MakeAsync<global::Microsoft.FSharp.Core.FSharpResult<string, string>>(new global::Renvato.AiResources.BindComputation(checkExisting, continuation));
            }
        }

        /// <summary>
        /// Handles one listed file during the verification pass. It either counts the file's size
        /// as already present or clears its staged copy and queues it for download. It only mutates
        /// the shared list and ref cell, which is done without a lock because the async For calls
        /// it sequentially.
        /// </summary>
        [System.Serializable]
        internal sealed class VerifyAndQueueFile : global::Microsoft.FSharp.Core.FSharpFunc<global::System.Tuple<string, global::Renvato.AiTypes.AiRepositoryFile>, global::Microsoft.FSharp.Control.FSharpAsync<global::Microsoft.FSharp.Core.Unit>>
        {
            public bool isDirectory;
            public string stagingPath;
            public global::Microsoft.FSharp.Core.FSharpRef<long> verifiedBytes;
            public global::System.Collections.Generic.List<global::System.Tuple<string, global::Renvato.AiTypes.AiRepositoryFile, string>> pending;

            [global::System.Diagnostics.DebuggerNonUserCode]
            internal VerifyAndQueueFile(bool isDirectory, string stagingPath, global::Microsoft.FSharp.Core.FSharpRef<long> verifiedBytes, global::System.Collections.Generic.List<global::System.Tuple<string, global::Renvato.AiTypes.AiRepositoryFile, string>> pending)
            {
                this.isDirectory = isDirectory;
                this.stagingPath = stagingPath;
                this.verifiedBytes = verifiedBytes;
                this.pending = pending;
            }

            public override global::Microsoft.FSharp.Control.FSharpAsync<global::Microsoft.FSharp.Core.Unit> Invoke(global::System.Tuple<string, global::Renvato.AiTypes.AiRepositoryFile> entry)
            {
                string relativePath = entry.Item1;
                global::Renvato.AiTypes.AiRepositoryFile file = entry.Item2;
                // targetPath is where this file lives inside the staging area. The same value is
                // stored in the queued tuple, so the download writes exactly where this check
                // looked.
                string targetPath = global::Renvato.AiResources.ResolveRelativePathFlagged(isDirectory, stagingPath, relativePath);
                if (global::Renvato.AiResources.IsFileUpToDate(targetPath, file))
                {
                    // The file needs no download, so its declared size counts as already
                    // transferred. For example, two present files of 100 and 250 bytes leave
                    // verifiedBytes at 350 before the first download starts.
                    verifiedBytes.contents = verifiedBytes.contents + file.SizeBytesValue;
                    return global::Microsoft.FSharp.Core.ExtraTopLevelOperators.DefaultAsyncBuilder.Zero();
                }
                // A staged copy that fails the up-to-date check is deleted, so the download starts
                // from nothing rather than appending to stale bytes.
                global::Renvato.AiResources.DeleteFileIfExists(targetPath);
                // A companion file named targetPath plus a looked-up suffix is removed too, so
                // nothing from an earlier attempt at this file is left beside it.
                global::Renvato.AiResources.DeleteFileIfExists(string.Concat(targetPath, global::ResourceDecoder.LookupString(-1293242718)));
                // The queued entry keeps the relative path, the file description and the resolved
                // staging target for the download step.
                pending.Add(new global::System.Tuple<string, global::Renvato.AiTypes.AiRepositoryFile, string>(relativePath, file, targetPath));
                return global::Microsoft.FSharp.Core.ExtraTopLevelOperators.DefaultAsyncBuilder.Zero();
            }
        }

        /// <summary>
        /// A continuation that ignores its unit argument and returns the stored async unchanged
        /// each time it is invoked. It lets the bind move from the verification pass to the
        /// download stage.
        /// </summary>
        [System.Serializable]
        internal sealed class DelayedComputation2 : global::Microsoft.FSharp.Core.FSharpFunc<global::Microsoft.FSharp.Core.Unit, global::Microsoft.FSharp.Control.FSharpAsync<global::Microsoft.FSharp.Core.FSharpResult<string, string>>>
        {
            [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
            public global::Microsoft.FSharp.Control.FSharpAsync<global::Microsoft.FSharp.Core.FSharpResult<string, string>> computation2;

            [global::System.Diagnostics.DebuggerNonUserCode]
            internal DelayedComputation2(global::Microsoft.FSharp.Control.FSharpAsync<global::Microsoft.FSharp.Core.FSharpResult<string, string>> computation)
            {
                computation2 = computation;
            }

            public override global::Microsoft.FSharp.Control.FSharpAsync<global::Microsoft.FSharp.Core.FSharpResult<string, string>> Invoke(global::Microsoft.FSharp.Core.Unit unit)
            {
                return computation2;
            }
        }

        /// <summary>
        /// An async body that runs one unit-returning computation and then the computation its
        /// continuation produces.
        /// </summary>
        [System.Serializable]
        internal sealed class BindComputation : global::Microsoft.FSharp.Core.FSharpFunc<global::Microsoft.FSharp.Control.AsyncActivation<global::Microsoft.FSharp.Core.FSharpResult<string, string>>, global::Microsoft.FSharp.Control.AsyncReturn>
        {
            [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
            public global::Microsoft.FSharp.Control.FSharpAsync<global::Microsoft.FSharp.Core.Unit> computation1;

            [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
            public global::Microsoft.FSharp.Core.FSharpFunc<global::Microsoft.FSharp.Core.Unit, global::Microsoft.FSharp.Control.FSharpAsync<global::Microsoft.FSharp.Core.FSharpResult<string, string>>> part2;

            [global::System.Diagnostics.DebuggerNonUserCode]
            internal BindComputation(global::Microsoft.FSharp.Control.FSharpAsync<global::Microsoft.FSharp.Core.Unit> computation1, global::Microsoft.FSharp.Core.FSharpFunc<global::Microsoft.FSharp.Core.Unit, global::Microsoft.FSharp.Control.FSharpAsync<global::Microsoft.FSharp.Core.FSharpResult<string, string>>> part2)
            {
                this.computation1 = computation1;
                this.part2 = part2;
            }

            public override global::Microsoft.FSharp.Control.AsyncReturn Invoke(global::Microsoft.FSharp.Control.AsyncActivation<global::Microsoft.FSharp.Core.FSharpResult<string, string>> activation)
            {
                // Bind starts computation1 and passes its unit result to part2 only on success. An
                // exception or cancellation in computation1 skips part2 entirely.
                return global::Microsoft.FSharp.Control.AsyncPrimitives.Bind<global::Microsoft.FSharp.Core.FSharpResult<string, string>, global::Microsoft.FSharp.Core.Unit>(activation, computation1, part2);
            }
        }

        /// <summary>
        /// Entry to the download stage. It publishes the progress known so far and scopes a
        /// throttling semaphore to the rest of the run.
        /// </summary>
        [System.Serializable]
        internal sealed class ThrottledDownloadBody : global::Microsoft.FSharp.Core.FSharpFunc<global::Microsoft.FSharp.Core.Unit, global::Microsoft.FSharp.Control.FSharpAsync<global::Microsoft.FSharp.Core.FSharpResult<string, string>>>
        {
            public string root;
            public global::System.Net.Http.HttpClient httpClient;
            public string modelId;
            public global::Renvato.AiTypes.AiModelArtifact artifact;
            public global::System.Threading.CancellationToken ct;
            public global::Renvato.AiTypes.AiArtifactSource source;
            public global::Microsoft.FSharp.Collections.FSharpList<global::System.Tuple<string, global::Renvato.AiTypes.AiRepositoryFile>> files;
            public string finalPath;
            public bool isDirectory;
            public string stagingPath;
            public long totalBytes;
            public object gate;
            public global::System.Collections.Generic.Dictionary<string, long> transferred;
            public global::Microsoft.FSharp.Core.FSharpRef<long> verifiedBytes;
            public global::Renvato.AiResources.ProgressTicker ticker;
            public global::Microsoft.FSharp.Core.FSharpFunc<string, string> stageFor;
            public global::System.Collections.Generic.List<global::System.Tuple<string, global::Renvato.AiTypes.AiRepositoryFile, string>> pending;

            [global::System.Diagnostics.DebuggerNonUserCode]
            internal ThrottledDownloadBody(string root, global::System.Net.Http.HttpClient httpClient, string modelId, global::Renvato.AiTypes.AiModelArtifact artifact, global::System.Threading.CancellationToken ct, global::Renvato.AiTypes.AiArtifactSource source, global::Microsoft.FSharp.Collections.FSharpList<global::System.Tuple<string, global::Renvato.AiTypes.AiRepositoryFile>> files, string finalPath, bool isDirectory, string stagingPath, long totalBytes, object gate, global::System.Collections.Generic.Dictionary<string, long> transferred, global::Microsoft.FSharp.Core.FSharpRef<long> verifiedBytes, global::Renvato.AiResources.ProgressTicker ticker, global::Microsoft.FSharp.Core.FSharpFunc<string, string> stageFor, global::System.Collections.Generic.List<global::System.Tuple<string, global::Renvato.AiTypes.AiRepositoryFile, string>> pending)
            {
                this.root = root;
                this.httpClient = httpClient;
                this.modelId = modelId;
                this.artifact = artifact;
                this.ct = ct;
                this.source = source;
                this.files = files;
                this.finalPath = finalPath;
                this.isDirectory = isDirectory;
                this.stagingPath = stagingPath;
                this.totalBytes = totalBytes;
                this.gate = gate;
                this.transferred = transferred;
                this.verifiedBytes = verifiedBytes;
                this.ticker = ticker;
                this.stageFor = stageFor;
                this.pending = pending;
            }

            public override global::Microsoft.FSharp.Control.FSharpAsync<global::Microsoft.FSharp.Core.FSharpResult<string, string>> Invoke(global::Microsoft.FSharp.Core.Unit unit)
            {
                // This report comes before any transfer starts, so bytes counted by the
                // verification pass appear even when nothing needs downloading.
                global::Renvato.AiResources.ReportProgress(totalBytes, gate, transferred, ticker, verifiedBytes, null);
                // The semaphore starts with two permits and allows no more than two holders at
                // once. Using disposes it when the inner computation completes, fails or is
                // cancelled, so each run gets its own semaphore.
                return global::Microsoft.FSharp.Core.ExtraTopLevelOperators.DefaultAsyncBuilder.Using<global::System.Threading.SemaphoreSlim, global::Microsoft.FSharp.Core.FSharpResult<string, string>>(new global::System.Threading.SemaphoreSlim(2, 2), new global::Renvato.AiResources.SemaphoreDownloadBody(root, httpClient, modelId, artifact, ct, source, files, finalPath, isDirectory, stagingPath, totalBytes, gate, transferred, verifiedBytes, ticker, stageFor, pending));
            }
        }

        /// <summary>
        /// Receives the live semaphore, builds the per-file download step around it and wraps the
        /// parallel download and finalize stage in an error catcher.
        /// </summary>
        [System.Serializable]
        internal sealed class SemaphoreDownloadBody : global::Microsoft.FSharp.Core.FSharpFunc<global::System.Threading.SemaphoreSlim, global::Microsoft.FSharp.Control.FSharpAsync<global::Microsoft.FSharp.Core.FSharpResult<string, string>>>
        {
            public string root;
            public global::System.Net.Http.HttpClient httpClient;
            public string modelId;
            public global::Renvato.AiTypes.AiModelArtifact artifact;
            public global::System.Threading.CancellationToken ct;
            public global::Renvato.AiTypes.AiArtifactSource source;
            public global::Microsoft.FSharp.Collections.FSharpList<global::System.Tuple<string, global::Renvato.AiTypes.AiRepositoryFile>> files;
            public string finalPath;
            public bool isDirectory;
            public string stagingPath;
            public long totalBytes;
            public object gate;
            public global::System.Collections.Generic.Dictionary<string, long> transferred;
            public global::Microsoft.FSharp.Core.FSharpRef<long> verifiedBytes;
            public global::Renvato.AiResources.ProgressTicker ticker;
            public global::Microsoft.FSharp.Core.FSharpFunc<string, string> stageFor;
            public global::System.Collections.Generic.List<global::System.Tuple<string, global::Renvato.AiTypes.AiRepositoryFile, string>> pending;

            [global::System.Diagnostics.DebuggerNonUserCode]
            internal SemaphoreDownloadBody(string root, global::System.Net.Http.HttpClient httpClient, string modelId, global::Renvato.AiTypes.AiModelArtifact artifact, global::System.Threading.CancellationToken ct, global::Renvato.AiTypes.AiArtifactSource source, global::Microsoft.FSharp.Collections.FSharpList<global::System.Tuple<string, global::Renvato.AiTypes.AiRepositoryFile>> files, string finalPath, bool isDirectory, string stagingPath, long totalBytes, object gate, global::System.Collections.Generic.Dictionary<string, long> transferred, global::Microsoft.FSharp.Core.FSharpRef<long> verifiedBytes, global::Renvato.AiResources.ProgressTicker ticker, global::Microsoft.FSharp.Core.FSharpFunc<string, string> stageFor, global::System.Collections.Generic.List<global::System.Tuple<string, global::Renvato.AiTypes.AiRepositoryFile, string>> pending)
            {
                this.root = root;
                this.httpClient = httpClient;
                this.modelId = modelId;
                this.artifact = artifact;
                this.ct = ct;
                this.source = source;
                this.files = files;
                this.finalPath = finalPath;
                this.isDirectory = isDirectory;
                this.stagingPath = stagingPath;
                this.totalBytes = totalBytes;
                this.gate = gate;
                this.transferred = transferred;
                this.verifiedBytes = verifiedBytes;
                this.ticker = ticker;
                this.stageFor = stageFor;
                this.pending = pending;
            }

            public override global::Microsoft.FSharp.Control.FSharpAsync<global::Microsoft.FSharp.Core.FSharpResult<string, string>> Invoke(global::System.Threading.SemaphoreSlim throttle)
            {
                // One step instance serves every pending entry. It carries the semaphore and the
                // same progress state, so all parallel downloads report into one shared total.
                global::Microsoft.FSharp.Core.FSharpFunc<global::System.Tuple<string, global::Renvato.AiTypes.AiRepositoryFile, string>, global::Microsoft.FSharp.Control.FSharpAsync<global::Microsoft.FSharp.Core.FSharpResult<global::Microsoft.FSharp.Core.Unit, string>>> downloadOne = new global::Renvato.AiResources.ArtifactDownloadStep(httpClient, ct, source, totalBytes, gate, transferred, verifiedBytes, ticker, throttle);
                // Delay defers building the parallel work until the error-catching wrapper has
                // been entered, so failures while building it are caught too.
                global::Microsoft.FSharp.Control.FSharpAsync<global::Microsoft.FSharp.Core.FSharpResult<string, string>> body = global::Microsoft.FSharp.Core.ExtraTopLevelOperators.DefaultAsyncBuilder.Delay<global::Microsoft.FSharp.Core.FSharpResult<string, string>>(new global::Renvato.AiResources.ParallelDownloadBody(artifact, ct, files, finalPath, isDirectory, stagingPath, totalBytes, ticker, stageFor, pending, downloadOne));
                // The catcher sits inside the semaphore's Using, so an exception is turned into a
                // result before the semaphore is disposed.
                return global::Microsoft.FSharp.Control.AsyncPrimitives.MakeAsync<global::Microsoft.FSharp.Core.FSharpResult<string, string>>(new global::Renvato.AiResources.CatchDownloadErrors(root, modelId, body));
            }
        }

        /// <summary>
        /// Runs the download stage under a try-with whose handler turns exceptions into results
        /// built from root and modelId.
        /// </summary>
        [System.Serializable]
        internal sealed class CatchDownloadErrors : global::Microsoft.FSharp.Core.FSharpFunc<global::Microsoft.FSharp.Control.AsyncActivation<global::Microsoft.FSharp.Core.FSharpResult<string, string>>, global::Microsoft.FSharp.Control.AsyncReturn>
        {
            public string root;
            public string modelId;

            [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
            public global::Microsoft.FSharp.Control.FSharpAsync<global::Microsoft.FSharp.Core.FSharpResult<string, string>> computation;

            [global::System.Diagnostics.DebuggerNonUserCode]
            internal CatchDownloadErrors(string root, string modelId, global::Microsoft.FSharp.Control.FSharpAsync<global::Microsoft.FSharp.Core.FSharpResult<string, string>> computation)
            {
                this.root = root;
                this.modelId = modelId;
                this.computation = computation;
            }

            public override global::Microsoft.FSharp.Control.AsyncReturn Invoke(global::Microsoft.FSharp.Control.AsyncActivation<global::Microsoft.FSharp.Core.FSharpResult<string, string>> activation)
            {
                // Exceptions from the parallel downloads, from the finalizer's checks and from the
                // final File.Move or Directory.Move are all routed to DownloadExceptionHandler2.
                return global::Microsoft.FSharp.Control.AsyncPrimitives.TryWith<global::Microsoft.FSharp.Core.FSharpResult<string, string>>(activation, computation, new global::Renvato.AiResources.DownloadExceptionHandler2(root, modelId));
            }
        }

        /// <summary>
        /// Exception handler for the download stage. It returns Some for every exception, so
        /// nothing reaching it is rethrown. The replacement computation comes from
        /// MapDownloadFailure, given root, modelId and the exception.
        /// </summary>
        [System.Serializable]
        internal sealed class DownloadExceptionHandler2 : global::Microsoft.FSharp.Core.FSharpFunc<global::System.Exception, global::Microsoft.FSharp.Core.FSharpOption<global::Microsoft.FSharp.Control.FSharpAsync<global::Microsoft.FSharp.Core.FSharpResult<string, string>>>>
        {
            public string root;
            public string modelId;

            [global::System.Diagnostics.DebuggerNonUserCode]
            internal DownloadExceptionHandler2(string root, string modelId)
            {
                this.root = root;
                this.modelId = modelId;
            }

            public override global::Microsoft.FSharp.Core.FSharpOption<global::Microsoft.FSharp.Control.FSharpAsync<global::Microsoft.FSharp.Core.FSharpResult<string, string>>> Invoke(global::System.Exception error)
            {
                return global::Microsoft.FSharp.Core.FSharpOption<global::Microsoft.FSharp.Control.FSharpAsync<global::Microsoft.FSharp.Core.FSharpResult<string, string>>>.Some(global::Renvato.AiResources.MapDownloadFailure(root, modelId, error));
            }
        }

        /// <summary>
        /// Starts every queued download at once and hands the collected results to the finalizer.
        /// </summary>
        [System.Serializable]
        internal sealed class ParallelDownloadBody : global::Microsoft.FSharp.Core.FSharpFunc<global::Microsoft.FSharp.Core.Unit, global::Microsoft.FSharp.Control.FSharpAsync<global::Microsoft.FSharp.Core.FSharpResult<string, string>>>
        {
            public global::Renvato.AiTypes.AiModelArtifact artifact;
            public global::System.Threading.CancellationToken ct;
            public global::Microsoft.FSharp.Collections.FSharpList<global::System.Tuple<string, global::Renvato.AiTypes.AiRepositoryFile>> files;
            public string finalPath;
            public bool isDirectory;
            public string stagingPath;
            public long totalBytes;
            public global::Renvato.AiResources.ProgressTicker ticker;
            public global::Microsoft.FSharp.Core.FSharpFunc<string, string> stageFor;
            public global::System.Collections.Generic.List<global::System.Tuple<string, global::Renvato.AiTypes.AiRepositoryFile, string>> pending;
            public global::Microsoft.FSharp.Core.FSharpFunc<global::System.Tuple<string, global::Renvato.AiTypes.AiRepositoryFile, string>, global::Microsoft.FSharp.Control.FSharpAsync<global::Microsoft.FSharp.Core.FSharpResult<global::Microsoft.FSharp.Core.Unit, string>>> downloadOne;

            [global::System.Diagnostics.DebuggerNonUserCode]
            internal ParallelDownloadBody(global::Renvato.AiTypes.AiModelArtifact artifact, global::System.Threading.CancellationToken ct, global::Microsoft.FSharp.Collections.FSharpList<global::System.Tuple<string, global::Renvato.AiTypes.AiRepositoryFile>> files, string finalPath, bool isDirectory, string stagingPath, long totalBytes, global::Renvato.AiResources.ProgressTicker ticker, global::Microsoft.FSharp.Core.FSharpFunc<string, string> stageFor, global::System.Collections.Generic.List<global::System.Tuple<string, global::Renvato.AiTypes.AiRepositoryFile, string>> pending, global::Microsoft.FSharp.Core.FSharpFunc<global::System.Tuple<string, global::Renvato.AiTypes.AiRepositoryFile, string>, global::Microsoft.FSharp.Control.FSharpAsync<global::Microsoft.FSharp.Core.FSharpResult<global::Microsoft.FSharp.Core.Unit, string>>> downloadOne)
            {
                this.artifact = artifact;
                this.ct = ct;
                this.files = files;
                this.finalPath = finalPath;
                this.isDirectory = isDirectory;
                this.stagingPath = stagingPath;
                this.totalBytes = totalBytes;
                this.ticker = ticker;
                this.stageFor = stageFor;
                this.pending = pending;
                this.downloadOne = downloadOne;
            }

            public override global::Microsoft.FSharp.Control.FSharpAsync<global::Microsoft.FSharp.Core.FSharpResult<string, string>> Invoke(global::Microsoft.FSharp.Core.Unit unit)
            {
                // Seq.Map is lazy, so downloadOne is applied to each pending entry only when
                // Async.Parallel enumerates the sequence. That happens after the verification pass
                // has finished filling the list.
                global::System.Collections.Generic.IEnumerable<global::Microsoft.FSharp.Control.FSharpAsync<global::Microsoft.FSharp.Core.FSharpResult<global::Microsoft.FSharp.Core.Unit, string>>> downloads = global::Microsoft.FSharp.Collections.SeqModule.Map<global::System.Tuple<string, global::Renvato.AiTypes.AiRepositoryFile, string>, global::Microsoft.FSharp.Control.FSharpAsync<global::Microsoft.FSharp.Core.FSharpResult<global::Microsoft.FSharp.Core.Unit, string>>>(downloadOne, pending);
                // A null maximum degree puts no limit on Async.Parallel itself; the two-permit
                // semaphore inside each step does the limiting. Results come back in pending order
                // whatever order the downloads finish in. An empty pending list gives an empty
                // array, and the finalizer still runs.
                global::Microsoft.FSharp.Control.FSharpAsync<global::Microsoft.FSharp.Core.FSharpResult<global::Microsoft.FSharp.Core.Unit, string>[]> allDownloads = global::Microsoft.FSharp.Control.FSharpAsync.Parallel<global::Microsoft.FSharp.Core.FSharpResult<global::Microsoft.FSharp.Core.Unit, string>>(downloads, null);
                // The finalizer gets the full file list and the staging details, but not the
                // semaphore or the per-file progress dictionary.
                global::Microsoft.FSharp.Core.FSharpFunc<global::Microsoft.FSharp.Core.FSharpResult<global::Microsoft.FSharp.Core.Unit, string>[], global::Microsoft.FSharp.Control.FSharpAsync<global::Microsoft.FSharp.Core.FSharpResult<string, string>>> finalize = new global::Renvato.AiResources.DownloadResultFinalizer(artifact, ct, files, finalPath, isDirectory, stagingPath, totalBytes, ticker, stageFor);
                // The finalizer runs only after every download has completed. An exception in any
                // download instead goes straight to the surrounding try-with.
                return global::Microsoft.FSharp.Control.AsyncPrimitives.MakeAsync<global::Microsoft.FSharp.Core.FSharpResult<string, string>>(new global::Renvato.AiResources.BindAsyncStep(allDownloads, finalize));
            }
        }

        /// <summary>
        /// Decides the outcome once all downloads have returned. The checks run in this order: the
        /// first download error, then cancellation, then any file missing from staging, then format
        /// resolution, then an occupied final path. Only when all pass is the staging path moved to
        /// finalPath and completion reported.
        /// </summary>
        [System.Serializable]
        internal sealed class DownloadResultFinalizer : global::Microsoft.FSharp.Core.FSharpFunc<global::Microsoft.FSharp.Core.FSharpResult<global::Microsoft.FSharp.Core.Unit, string>[], global::Microsoft.FSharp.Control.FSharpAsync<global::Microsoft.FSharp.Core.FSharpResult<string, string>>>
        {
            public global::Renvato.AiTypes.AiModelArtifact artifact;
            public global::System.Threading.CancellationToken ct;
            public global::Microsoft.FSharp.Collections.FSharpList<global::System.Tuple<string, global::Renvato.AiTypes.AiRepositoryFile>> files;
            public string finalPath;
            public bool isDirectory;
            public string stagingPath;
            public long totalBytes;
            public global::Renvato.AiResources.ProgressTicker ticker;
            public global::Microsoft.FSharp.Core.FSharpFunc<string, string> stageFor;

            [global::System.Diagnostics.DebuggerNonUserCode]
            internal DownloadResultFinalizer(global::Renvato.AiTypes.AiModelArtifact artifact, global::System.Threading.CancellationToken ct, global::Microsoft.FSharp.Collections.FSharpList<global::System.Tuple<string, global::Renvato.AiTypes.AiRepositoryFile>> files, string finalPath, bool isDirectory, string stagingPath, long totalBytes, global::Renvato.AiResources.ProgressTicker ticker, global::Microsoft.FSharp.Core.FSharpFunc<string, string> stageFor)
            {
                this.artifact = artifact;
                this.ct = ct;
                this.files = files;
                this.finalPath = finalPath;
                this.isDirectory = isDirectory;
                this.stagingPath = stagingPath;
                this.totalBytes = totalBytes;
                this.ticker = ticker;
                this.stageFor = stageFor;
            }

            public override global::Microsoft.FSharp.Control.FSharpAsync<global::Microsoft.FSharp.Core.FSharpResult<string, string>> Invoke(global::Microsoft.FSharp.Core.FSharpResult<global::Microsoft.FSharp.Core.Unit, string>[] results)
            {
                // TryPick returns the message of the lowest-indexed Error. With results [Ok, Error
                // "a", Error "b"], the outcome is Error "a" and the later message is dropped.
                global::Microsoft.FSharp.Core.FSharpOption<string> firstError = global::Microsoft.FSharp.Collections.ArrayModule.TryPick<global::Microsoft.FSharp.Core.FSharpResult<global::Microsoft.FSharp.Core.Unit, string>, string>(global::Renvato.AiResources.ErrorMessageSelector.Instance, results);
                global::Microsoft.FSharp.Core.FSharpResult<string, string> outcome;
                // A download error is reported before cancellation is checked, so a run that both
                // failed and was cancelled gives the download's own message.
                if (firstError != null)
                {
                    outcome = global::Microsoft.FSharp.Core.FSharpResult<string, string>.NewError(firstError.Value);
                    return global::Microsoft.FSharp.Control.AsyncPrimitives.MakeAsync<global::Microsoft.FSharp.Core.FSharpResult<string, string>>(new global::Renvato.AiResources.ErrorResultActivation(outcome));
                }
                // Cancellation is checked only after every download returned without error. The
                // staging area is left where it is rather than moved.
                if (ct.IsCancellationRequested)
                {
                    outcome = global::Microsoft.FSharp.Core.FSharpResult<string, string>.NewError(global::ResourceDecoder.LookupString(-1293242651));
                    return global::Microsoft.FSharp.Control.AsyncPrimitives.MakeAsync<global::Microsoft.FSharp.Core.FSharpResult<string, string>>(new global::Renvato.AiResources.CancelledErrorActivation(outcome));
                }
                // NotStagedFilter is applied to every listed file, not just the pending ones. So a
                // file counted as present earlier must still be staged now for the move to go
                // ahead.
                if (global::Microsoft.FSharp.Collections.ListModule.Exists<global::System.Tuple<string, global::Renvato.AiTypes.AiRepositoryFile>>(new global::Renvato.AiResources.NotStagedFilter(isDirectory, stagingPath), files))
                {
                    outcome = global::Microsoft.FSharp.Core.FSharpResult<string, string>.NewError(global::ResourceDecoder.LookupString(-1293200510));
                    return global::Microsoft.FSharp.Control.AsyncPrimitives.MakeAsync<global::Microsoft.FSharp.Core.FSharpResult<string, string>>(new global::Renvato.AiResources.ResultReturnAsyncThree(outcome));
                }
                // ResolveArtifactFiles checks the staged files against the artifact's format
                // through stageFor. An Error here stops the run before anything is moved.
                global::Microsoft.FSharp.Core.FSharpResult<global::Microsoft.FSharp.Core.Unit, string> resolved = global::Renvato.AiResources.ResolveArtifactFiles(artifact.FormatValue, stageFor, files);
                if (resolved.IsError)
                {
                    outcome = global::Microsoft.FSharp.Core.FSharpResult<string, string>.NewError(resolved.ErrorValue);
                    return global::Microsoft.FSharp.Control.AsyncPrimitives.MakeAsync<global::Microsoft.FSharp.Core.FSharpResult<string, string>>(new global::Renvato.AiResources.MoveErrorActivation(outcome));
                }
                // An existing file or directory at finalPath is never overwritten. The run ends
                // with an Error and the staged content stays at stagingPath.
                if (global::System.IO.File.Exists(finalPath) || global::System.IO.Directory.Exists(finalPath))
                {
                    outcome = global::Microsoft.FSharp.Core.FSharpResult<string, string>.NewError(global::ResourceDecoder.LookupString(-1293200404));
                    return global::Microsoft.FSharp.Control.AsyncPrimitives.MakeAsync<global::Microsoft.FSharp.Core.FSharpResult<string, string>>(new global::Renvato.AiResources.MissingTargetActivation(outcome));
                }
                // The move uses the same isDirectory choice as staging. An IOException from either
                // move reaches CatchDownloadErrors and becomes an Error result.
                if (isDirectory)
                {
                    global::System.IO.Directory.Move(stagingPath, finalPath);
                }
                else
                {
                    global::System.IO.File.Move(stagingPath, finalPath);
                }
                // The move has already happened synchronously above; this empty step exists only
                // to give the bind something to sequence after.
                global::Microsoft.FSharp.Control.FSharpAsync<global::Microsoft.FSharp.Core.Unit> moved = global::Microsoft.FSharp.Core.ExtraTopLevelOperators.DefaultAsyncBuilder.Zero();
                // Delay makes CompleteCopyComputation run only after the move, and it works from
                // finalPath rather than stagingPath.
                global::Microsoft.FSharp.Control.FSharpAsync<global::Microsoft.FSharp.Core.FSharpResult<string, string>> completion = global::Microsoft.FSharp.Core.ExtraTopLevelOperators.DefaultAsyncBuilder.Delay<global::Microsoft.FSharp.Core.FSharpResult<string, string>>(new global::Renvato.AiResources.CompleteCopyComputation(finalPath, totalBytes, ticker));
                global::Microsoft.FSharp.Core.FSharpFunc<global::Microsoft.FSharp.Core.Unit, global::Microsoft.FSharp.Control.FSharpAsync<global::Microsoft.FSharp.Core.FSharpResult<string, string>>> continuation = new global::Renvato.AiResources.ComputationThunk(completion);
                return global::Microsoft.FSharp.Control.AsyncPrimitives.MakeAsync<global::Microsoft.FSharp.Core.FSharpResult<string, string>>(new global::Renvato.AiResources.MoveThenVerifyActivation(moved, continuation));
            }
        }

        /// <summary>
        /// Maps a download result to its error message, or to no value when the download succeeded,
        /// for use with ArrayModule.TryPick.
        /// </summary>
        [System.Serializable]
        internal sealed class ErrorMessageSelector : global::Microsoft.FSharp.Core.FSharpFunc<global::Microsoft.FSharp.Core.FSharpResult<global::Microsoft.FSharp.Core.Unit, string>, global::Microsoft.FSharp.Core.FSharpOption<string>>
        {
            [global::System.Diagnostics.DebuggerNonUserCode]
            internal ErrorMessageSelector() { }
            /// <summary>
            /// The selector keeps no state, so one shared instance serves every finalizer call.
            /// </summary>
            internal static readonly global::Renvato.AiResources.ErrorMessageSelector Instance = new global::Renvato.AiResources.ErrorMessageSelector();
            public override global::Microsoft.FSharp.Core.FSharpOption<string> Invoke(global::Microsoft.FSharp.Core.FSharpResult<global::Microsoft.FSharp.Core.Unit, string> result)
            {
                if (result.IsError)
                {
                    return global::Microsoft.FSharp.Core.FSharpOption<string>.Some(result.ErrorValue);
                }
                // A null FSharpOption is None, which makes TryPick skip successful results and
                // move on to the next index.
                return null;
            }
        }
    }
}
