using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net.Http;
using System.Threading;
using System.Threading.Tasks;
using Microsoft.FSharp.Collections;
using Microsoft.FSharp.Control;
using Microsoft.FSharp.Core;
using Newtonsoft.Json.Linq;

namespace Renvato
{
    // The parts of the artifact download pipeline that did not survive, written from their callers
    // (the other AiResources pieces, ServerCommand.MappersAndResponders.cs): the cache layout and presence checks,
    // the path rules, the entry points of the single-file and repository downloads and the bodies
    // of the closures whose classes survived without them.
    public static partial class AiResources
    {
        /// <summary>Repository files are only fetched from the hosts SafeHttp allows.</summary>
        internal static FSharpSet<string> AllowedDownloadHosts => SafeHttp.AllowedHosts;

        /// <summary>A disk-full error, as StorageProbe classifies it for this platform.</summary>
        internal static bool IsDiskFullError(IOException e) => StorageProbe.ClassifyException(e).IsDiskFull;

        internal static bool IsSafePathChar(char c) => char.IsAsciiLetterOrDigit(c) || c == '-' || c == '_' || c == '.';

        /// <summary>One file or folder name made of safe characters only, and not "." or "..".</summary>
        internal static bool IsSafePathSegment(string segment) =>
            !string.IsNullOrEmpty(segment) && segment != "." && segment != ".." && StringModule.ForAll(CharPredicate.CharPredicateInstance, segment);

        internal static bool IsAllowedFileName(string fileName) => IsSafePathSegment(fileName);

        internal static bool HasLengthAndDigits(int length, string text) =>
            text != null && text.Length == length && StringModule.ForAll(DigitsLengthChecker.Instance, text);

        internal static void DeleteFileIfExists(string path)
        {
            if (File.Exists(path))
            {
                File.Delete(path);
            }
        }

        /// <summary>A staged or installed repository file counts as current when it exists with the listed size.</summary>
        internal static bool IsFileUpToDate(string path, AiTypes.AiRepositoryFile file)
        {
            try
            {
                return File.Exists(path) && new FileInfo(path).Length == file.SizeBytesValue;
            }
            catch (Exception)
            {
                return false;
            }
        }

        /// <summary>
        /// Checks a repository listing: every path decoded, relative, free of "." and ".." segments,
        /// unique, with a size and a 64-digit hash. The first bad entry is the error.
        /// </summary>
        internal static FSharpResult<FSharpList<Tuple<string, AiTypes.AiRepositoryFile>>, string> CollectRepositoryFiles(FSharpList<AiTypes.AiRepositoryFile> files)
        {
            string root = Path.GetFullPath(Path.Combine(Path.GetTempPath(), "repository"));
            HashSet<string> seen = new HashSet<string>(StringComparer.OrdinalIgnoreCase);
            FSharpList<FSharpResult<Tuple<string, AiTypes.AiRepositoryFile>, string>> checkedFiles =
                ListModule.Map(new RepositoryPathMapper(seen, root, root + Path.DirectorySeparatorChar), files);
            FSharpOption<string> error = ListModule.TryPick(ErrorValueSelector.Instance, checkedFiles);
            if (error != null)
            {
                return FSharpResult<FSharpList<Tuple<string, AiTypes.AiRepositoryFile>>, string>.NewError(error.Value);
            }
            return FSharpResult<FSharpList<Tuple<string, AiTypes.AiRepositoryFile>>, string>.NewOk(ListModule.Choose(RepositoryFileMapper.Instance, checkedFiles));
        }

        /// <summary>A repository artifact of more than one file is installed as a folder, one file as that file.</summary>
        internal static bool IsDirectoryArtifact(FSharpList<Tuple<string, AiTypes.AiRepositoryFile>> files) => files.Length > 1;

        internal static bool IsRepositoryArtifact(AiTypes.AiModelArtifact artifact) =>
            artifact.SourceValue != null && string.Equals(artifact.SourceValue.Value.KindValue, ResourceDecoder.LookupString(-1293243561));

        internal static bool IsArchiveArtifact(AiTypes.AiModelArtifact artifact) =>
            string.Equals(artifact.FormatValue, ResourceDecoder.LookupString(-1293244686)) || string.Equals(artifact.FormatValue, ResourceDecoder.LookupString(-1293244674));

        /// <summary>The models folder of the cache root holds "{modelId}.{kind}{segment}".</summary>
        internal static string BuildArtifactPath(string root, string kind, string segment, string modelId) =>
            Path.Combine(root, "models", modelId + "." + kind + segment);

        /// <summary>
        /// Archives unpack to the model's "any-archive" folder; every other artifact is the model's
        /// "exact" entry, told apart by its quantisation when that is a safe name.
        /// </summary>
        internal static string GetArtifactPath(string root, AiTypes.AiModelArtifact artifact, string modelId)
        {
            if (IsArchiveArtifact(artifact))
            {
                return BuildArtifactPath(root, "any-archive", string.Empty, modelId);
            }
            string quant = artifact.QuantValue;
            return BuildArtifactPath(root, "exact", IsSafePathSegment(quant) ? "-" + quant : string.Empty, modelId);
        }

        /// <summary>
        /// On disk and complete: every listed file of a repository artifact at its size, a
        /// non-empty folder for an archive, the file (at its listed size, when known) otherwise.
        /// </summary>
        public static bool IsArtifactPresent(string root, AiTypes.AiModelArtifact artifact, string modelId)
        {
            string path = GetArtifactPath(root, artifact, modelId);
            try
            {
                if (IsRepositoryArtifact(artifact))
                {
                    FSharpResult<FSharpList<Tuple<string, AiTypes.AiRepositoryFile>>, string> files = CollectRepositoryFiles(artifact.SourceValue.Value.FilesValue);
                    return files.IsOk && !files.ResultValue.IsEmpty
                        && !ListModule.Exists(new NotStagedFilter(IsDirectoryArtifact(files.ResultValue), path), files.ResultValue);
                }
                if (IsArchiveArtifact(artifact))
                {
                    return Directory.Exists(path) && Directory.EnumerateFileSystemEntries(path).Any();
                }
                return File.Exists(path) && (artifact.SizeBytesValue <= 0L || new FileInfo(path).Length == artifact.SizeBytesValue);
            }
            catch (Exception)
            {
                return false;
            }
        }

        /// <summary>
        /// One entry per file or folder in each category folder of the cache root (leftover
        /// ".partial" and ".download" files skipped): the model id before the first dot, the
        /// category, the full path and the size.
        /// </summary>
        internal static FSharpList<CacheEntry> ScanCacheEntries(string root)
        {
            List<CacheEntry> entries = new List<CacheEntry>();
            try
            {
                if (Directory.Exists(root))
                {
                    foreach (string category in Directory.EnumerateDirectories(root).OrderBy(p => p, StringComparer.Ordinal))
                    {
                        foreach (string entry in Directory.EnumerateFileSystemEntries(category).OrderBy(p => p, StringComparer.Ordinal))
                        {
                            string name = Path.GetFileName(entry);
                            if (name.EndsWith(".partial", StringComparison.Ordinal) || name.EndsWith(".download", StringComparison.Ordinal))
                            {
                                continue;
                            }
                            long size = Directory.Exists(entry)
                                ? Directory.EnumerateFiles(entry, "*", SearchOption.AllDirectories).Sum(f => new FileInfo(f).Length)
                                : new FileInfo(entry).Length;
                            int dot = name.IndexOf('.');
                            entries.Add(new CacheEntry(dot > 0 ? name.Substring(0, dot) : name, Path.GetFileName(category), entry, size, null));
                        }
                    }
                }
            }
            catch (Exception)
            {
            }
            return ListModule.OfSeq(entries);
        }

        /// <summary>Reports verified plus in-flight bytes against the total.</summary>
        internal static void ReportProgress(long totalBytes, object gate, Dictionary<string, long> transferred, ProgressTicker ticker, FSharpRef<long> verifiedBytes, Unit unitVar)
        {
            long done;
            lock (gate)
            {
                done = verifiedBytes.contents + transferred.Values.Sum();
            }
            ticker.UpdateFromTotal(done, totalBytes);
        }

        /// <summary>
        /// The staged files of a repository artifact, checked before the move. The format-specific
        /// rules were keyed by hidden names and did not survive; a listing without files is refused.
        /// </summary>
        internal static FSharpResult<Unit, string> ResolveArtifactFiles(string format, FSharpFunc<string, string> stageFor, FSharpList<Tuple<string, AiTypes.AiRepositoryFile>> files)
        {
            if (files.IsEmpty)
            {
                return FSharpResult<Unit, string>.NewError("No files listed for the " + format + " artifact");
            }
            return FSharpResult<Unit, string>.NewOk(null);
        }

        internal static FSharpAsync<FSharpResult<HttpResponseMessage, string>> FetchResponseAsync(HttpClient client, Uri initial, CancellationToken ct) =>
            ExtraTopLevelOperators.DefaultAsyncBuilder.Delay(new FetchResponseFunction(client, initial, ct));

        /// <summary>Downloads a repository artifact with its own client (see DownloadFileWorkflow).</summary>
        public static FSharpAsync<FSharpResult<string, string>> DownloadArtifactAsync(string modelId, AiTypes.AiModelArtifact artifact, FSharpFunc<AiTypes.AiDownloadTick, Unit> onProgress, CancellationToken ct) =>
            ExtraTopLevelOperators.DefaultAsyncBuilder.Delay(new DownloadFileWorkflow(modelId, artifact, onProgress, ct));

        internal static FSharpAsync<FSharpResult<string, string>> DownloadWithRetryAsync(string root, HttpClient client, string modelId, AiTypes.AiModelArtifact artifact, FSharpFunc<AiTypes.AiDownloadTick, Unit> onProgress, CancellationToken ct) =>
            ExtraTopLevelOperators.DefaultAsyncBuilder.Delay(new DownloadWorkflow(root, client, modelId, artifact, onProgress, ct));

        internal static FSharpAsync<FSharpResult<string, string>> DownloadToPathAsync(string root, HttpClient client, string modelId, AiTypes.AiModelArtifact artifact, FSharpFunc<AiTypes.AiDownloadTick, Unit> onProgress, CancellationToken ct) =>
            ExtraTopLevelOperators.DefaultAsyncBuilder.Delay(new DownloadArtifactJob(root, client, modelId, artifact, onProgress, ct));

        /// <summary>
        /// Saves a fetched response to destPath through its ".partial" sibling with progress ticks,
        /// checks the SHA-256 when one is expected and returns the file's SHA-256.
        /// </summary>
        internal static async Task<FSharpResult<string, string>> SaveResponseAsync(HttpResponseMessage response, string url, string destPath, FSharpOption<string> expectedSha256, FSharpFunc<AiTypes.AiDownloadTick, Unit> onProgress, CancellationToken ct)
        {
            using (response)
            {
                if (!response.IsSuccessStatusCode)
                {
                    return FSharpResult<string, string>.NewError("Download of " + url + " failed: " + (int)response.StatusCode + " " + response.ReasonPhrase);
                }
                long totalBytes = response.Content.Headers.ContentLength ?? 0L;
                Directory.CreateDirectory(Path.GetDirectoryName(Path.GetFullPath(destPath)));
                string partialPath = destPath + ".partial";
                bool complete;
                using (Stream input = await response.Content.ReadAsStreamAsync(ct))
                using (FileStream output = File.Create(partialPath))
                {
                    complete = await FSharpAsync.StartAsTask(CopyStreamWithProgressAsync(input, output, totalBytes, onProgress, ct), null, null);
                }
                if (!complete)
                {
                    DeleteFileIfExists(partialPath);
                    return FSharpResult<string, string>.NewError("Cancelled downloading " + url);
                }
                string actual = sha256(partialPath);
                if (expectedSha256 != null && !string.Equals(expectedSha256.Value, actual, StringComparison.OrdinalIgnoreCase))
                {
                    DeleteFileIfExists(partialPath);
                    return FSharpResult<string, string>.NewError("SHA-256 mismatch: downloaded " + url + " has hash " + actual + ", expected " + expectedSha256.Value);
                }
                DeleteFileIfExists(destPath);
                File.Move(partialPath, destPath);
                return FSharpResult<string, string>.NewOk(actual);
            }
        }

        /// <summary>The fetch result of DownloadFileAsync: an error as it is, a response saved to the file.</summary>
        internal sealed class ResponseHandler : FSharpFunc<FSharpResult<HttpResponseMessage, string>, FSharpAsync<FSharpResult<string, string>>>
        {
            public string url;
            public string destPath;
            public FSharpOption<string> expectedSha256;
            public FSharpFunc<AiTypes.AiDownloadTick, Unit> onProgress;
            public CancellationToken ct;

            internal ResponseHandler(string url, string destPath, FSharpOption<string> expectedSha256, FSharpFunc<AiTypes.AiDownloadTick, Unit> onProgress, CancellationToken ct)
            {
                this.url = url;
                this.destPath = destPath;
                this.expectedSha256 = expectedSha256;
                this.onProgress = onProgress;
                this.ct = ct;
            }

            public override FSharpAsync<FSharpResult<string, string>> Invoke(FSharpResult<HttpResponseMessage, string> fetched)
            {
                if (fetched.IsError)
                {
                    return ExtraTopLevelOperators.DefaultAsyncBuilder.Return(FSharpResult<string, string>.NewError(fetched.ErrorValue));
                }
                return FSharpAsync.AwaitTask(SaveResponseAsync(fetched.ResultValue, url, destPath, expectedSha256, onProgress, ct));
            }
        }

        internal sealed class DownloadBindStep : FSharpFunc<AsyncActivation<FSharpResult<string, string>>, AsyncReturn>
        {
            public FSharpAsync<FSharpResult<HttpResponseMessage, string>> computation;
            public FSharpFunc<FSharpResult<HttpResponseMessage, string>, FSharpAsync<FSharpResult<string, string>>> binder;

            internal DownloadBindStep(FSharpAsync<FSharpResult<HttpResponseMessage, string>> computation, FSharpFunc<FSharpResult<HttpResponseMessage, string>, FSharpAsync<FSharpResult<string, string>>> binder)
            {
                this.computation = computation;
                this.binder = binder;
            }

            public override AsyncReturn Invoke(AsyncActivation<FSharpResult<string, string>> activation) =>
                AsyncPrimitives.Bind(activation, computation, binder);
        }

        internal sealed partial class DownloadUriCapture
        {
            public HttpClient httpClient;
            public Uri initial;
            public CancellationToken CancelToken;
            public long totalBytes;
            public object gate;
            public Dictionary<string, long> transferred;
            public FSharpRef<long> verifiedBytes;
            public ProgressTicker ticker;
            public string path;
            public AiTypes.AiRepositoryFile @file;
            public string stage;

            internal DownloadUriCapture(HttpClient httpClient, Uri initial, CancellationToken ct, long totalBytes, object gate, Dictionary<string, long> transferred, FSharpRef<long> verifiedBytes, ProgressTicker ticker, string path, AiTypes.AiRepositoryFile file, string stage)
            {
                this.httpClient = httpClient;
                this.initial = initial;
                this.CancelToken = ct;
                this.totalBytes = totalBytes;
                this.gate = gate;
                this.transferred = transferred;
                this.verifiedBytes = verifiedBytes;
                this.ticker = ticker;
                this.path = path;
                this.@file = file;
                this.stage = stage;
            }
        }

        internal sealed partial class TransferState
        {
            /// <summary>After a chunk is written: the file's byte count goes into the shared map and progress is reported.</summary>
            public override FSharpAsync<Unit> Invoke(Unit unitVar)
            {
                count.contents = count.contents + read;
                lock (gate)
                {
                    transferred[path] = count.contents;
                }
                ReportProgress(totalBytes, gate, transferred, ticker, verifiedBytes, null);
                return ExtraTopLevelOperators.DefaultAsyncBuilder.Zero();
            }
        }

        internal sealed partial class TransferContinuation
        {
            /// <summary>
            /// After the copy: the partial file must have the listed size and SHA-256, then it
            /// becomes the staged file and its bytes count as verified. A bad file is removed.
            /// </summary>
            public override FSharpAsync<FSharpResult<Unit, string>> Invoke(Unit unitVar)
            {
                output.Dispose();
                FSharpResult<Unit, string> result;
                long size = new FileInfo(partial).Length;
                if (size != file.SizeBytesValue)
                {
                    DeleteFileIfExists(partial);
                    result = FSharpResult<Unit, string>.NewError("Size mismatch for " + path + ": " + size + " bytes, expected " + file.SizeBytesValue);
                    return AsyncPrimitives.MakeAsync(new ResultSuccessWrapper(result));
                }
                string actual = sha256(partial);
                if (!string.Equals(actual, file.Sha256Value, StringComparison.OrdinalIgnoreCase))
                {
                    DeleteFileIfExists(partial);
                    result = FSharpResult<Unit, string>.NewError("SHA-256 mismatch for " + path + ": " + actual + ", expected " + file.Sha256Value);
                    return AsyncPrimitives.MakeAsync(new ResultSuccessCopy(result));
                }
                DeleteFileIfExists(stage);
                File.Move(partial, stage);
                lock (gate)
                {
                    transferred.Remove(path);
                    verifiedBytes.contents = verifiedBytes.contents + size;
                }
                ReportProgress(totalBytes, gate, transferred, ticker, verifiedBytes, null);
                return AsyncPrimitives.MakeAsync(new ResultSuccessEcho(FSharpResult<Unit, string>.NewOk(null)));
            }
        }

        internal sealed partial class DownloadArtifactJob
        {
            /// <summary>
            /// A repository artifact: its listing is checked, a complete copy is reused, anything
            /// else at the target is removed and the files are fetched through staging.
            /// </summary>
            public override FSharpAsync<FSharpResult<string, string>> Invoke(Unit unitVar)
            {
                FSharpOption<AiTypes.AiArtifactSource> source = artifact.SourceValue;
                if (source == null)
                {
                    return ExtraTopLevelOperators.DefaultAsyncBuilder.Return(FSharpResult<string, string>.NewError("The artifact of " + modelId + " names no repository"));
                }
                FSharpResult<FSharpList<Tuple<string, AiTypes.AiRepositoryFile>>, string> files = CollectRepositoryFiles(source.Value.FilesValue);
                if (files.IsError)
                {
                    return ExtraTopLevelOperators.DefaultAsyncBuilder.Return(FSharpResult<string, string>.NewError(files.ErrorValue));
                }
                string finalPath = GetArtifactPath(root, artifact, modelId);
                if (IsArtifactPresent(root, artifact, modelId))
                {
                    return ExtraTopLevelOperators.DefaultAsyncBuilder.Return(FSharpResult<string, string>.NewOk(finalPath));
                }
                DeletePath(finalPath);
                return ExtraTopLevelOperators.DefaultAsyncBuilder.Delay(new DownloadBodyClosure(root, httpClient, modelId, artifact, CancelToken, source.Value, files.ResultValue, finalPath, IsDirectoryArtifact(files.ResultValue), onProgress));
            }
        }

        internal sealed partial class DownloadBodyClosure
        {
            public string root;
            public HttpClient httpClient;
            public string modelId;
            public AiTypes.AiModelArtifact artifact;
            public CancellationToken CancelToken;
            public AiTypes.AiArtifactSource source;
            public FSharpList<Tuple<string, AiTypes.AiRepositoryFile>> files;
            public string finalPath;
            public bool isDirectory;
            public FSharpFunc<AiTypes.AiDownloadTick, Unit> onProgress;

            internal DownloadBodyClosure(string root, HttpClient httpClient, string modelId, AiTypes.AiModelArtifact artifact, CancellationToken ct, AiTypes.AiArtifactSource source, FSharpList<Tuple<string, AiTypes.AiRepositoryFile>> files, string finalPath, bool isDirectory, FSharpFunc<AiTypes.AiDownloadTick, Unit> onProgress)
            {
                this.root = root;
                this.httpClient = httpClient;
                this.modelId = modelId;
                this.artifact = artifact;
                this.CancelToken = ct;
                this.source = source;
                this.files = files;
                this.finalPath = finalPath;
                this.isDirectory = isDirectory;
                this.onProgress = onProgress;
            }
        }

        /// <summary>
        /// Fetches one pending file of the repository into its staging path, holding one of the
        /// throttle's slots for the whole transfer.
        /// </summary>
        internal sealed class ArtifactDownloadStep : FSharpFunc<Tuple<string, AiTypes.AiRepositoryFile, string>, FSharpAsync<FSharpResult<Unit, string>>>
        {
            public HttpClient httpClient;
            public CancellationToken ct;
            public AiTypes.AiArtifactSource source;
            public long totalBytes;
            public object gate;
            public Dictionary<string, long> transferred;
            public FSharpRef<long> verifiedBytes;
            public ProgressTicker ticker;
            public SemaphoreSlim throttle;

            internal ArtifactDownloadStep(HttpClient httpClient, CancellationToken ct, AiTypes.AiArtifactSource source, long totalBytes, object gate, Dictionary<string, long> transferred, FSharpRef<long> verifiedBytes, ProgressTicker ticker, SemaphoreSlim throttle)
            {
                this.httpClient = httpClient;
                this.ct = ct;
                this.source = source;
                this.totalBytes = totalBytes;
                this.gate = gate;
                this.transferred = transferred;
                this.verifiedBytes = verifiedBytes;
                this.ticker = ticker;
                this.throttle = throttle;
            }

            public override FSharpAsync<FSharpResult<Unit, string>> Invoke(Tuple<string, AiTypes.AiRepositoryFile, string> pending)
            {
                Uri uri = new Uri(HuggingFace.FormatResolveUrl(source.RepositoryValue, source.RevisionValue, pending.Item1), UriKind.Absolute);
                FSharpAsync<FSharpResult<Unit, string>> transfer = ExtraTopLevelOperators.DefaultAsyncBuilder.Delay(
                    new DownloadUriCapture(httpClient, uri, ct, totalBytes, gate, transferred, verifiedBytes, ticker, pending.Item1, pending.Item2, pending.Item3));
                FSharpAsync<Unit> enter = FSharpAsync.AwaitTask(throttle.WaitAsync(ct));
                return ExtraTopLevelOperators.DefaultAsyncBuilder.Bind(enter, FuncConvert.FromFunc<Unit, FSharpAsync<FSharpResult<Unit, string>>>(
                    _ => ExtraTopLevelOperators.DefaultAsyncBuilder.TryFinally(transfer, new SemaphoreReleaseStep(throttle))));
            }
        }

        internal sealed partial class JTokenTextSelector
        {
            public override string Invoke(JToken token) => (string)token;
        }
    }
}
