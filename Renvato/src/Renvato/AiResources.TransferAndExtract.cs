/*
 * Fetches a model artifact and unpacks it when it is an archive, as a chain of F# async steps.
 * DownloadArtifactWorkflow is the entry point. It resolves the artifact's path under the user's
 * local application data folder. One source kind goes straight to DownloadArtifactAsync, and an
 * artifact already present returns its path at once. Otherwise the old target is deleted and the
 * file is downloaded, and archive formats go through ExtractModelArchiveStep to be unpacked,
 * cleaned up and checked again. The other classes are function objects that either bind one async
 * to a continuation or complete an activation with a fixed value.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Threading;
using Microsoft.FSharp.Control;
using Microsoft.FSharp.Core;

namespace Renvato {
  public static partial class AiResources {
    /// <summary>
    /// Runs computation and passes its int result to binder, then continues with the unit async
    /// that binder returns. AsyncPrimitives.Bind threads the single activation through both parts,
    /// so the caller sees an exception or cancellation from either one.
    /// </summary>
    internal sealed class AsyncBindIntStep : FSharpFunc<AsyncActivation<Unit>, AsyncReturn> {
      [DebuggerBrowsable(DebuggerBrowsableState.Never)]
      public FSharpAsync<int> computation;
      [DebuggerBrowsable(DebuggerBrowsableState.Never)]
      public FSharpFunc<int, FSharpAsync<Unit>> binder;

      [DebuggerNonUserCode]
      internal AsyncBindIntStep(FSharpAsync<int> computation, FSharpFunc<int, FSharpAsync<Unit>> binder) {
        this.computation = computation;
        this.binder = binder;
      }

      public override AsyncReturn Invoke(AsyncActivation<Unit> activation) {
        return AsyncPrimitives.Bind(activation, computation, binder);
      }
    }

    internal sealed partial class TransferState : FSharpFunc<Unit, FSharpAsync<Unit>> {
      /// <summary>
      /// Values captured for one step of a file transfer: the overall byte total, a gate object, a
      /// per-path byte map, and reference cells that are shared by reference, so writes through
      /// them are visible to every holder. It also keeps the progress ticker, the file's path, its
      /// running count and the size of the latest read.
      /// </summary>
      public long totalBytes;
      public object gate;
      public Dictionary<string, long> transferred;
      public FSharpRef<long> verifiedBytes;
      public AiResources.ProgressTicker ticker;
      public string path;
      public FSharpRef<long> count;
      public int read;

      [DebuggerNonUserCode]
      internal TransferState(long totalBytes, object gate, Dictionary<string, long> transferred, FSharpRef<long> verifiedBytes, AiResources.ProgressTicker ticker, string path, FSharpRef<long> count, int read) {
        this.totalBytes = totalBytes;
        this.gate = gate;
        this.transferred = transferred;
        this.verifiedBytes = verifiedBytes;
        this.ticker = ticker;
        this.path = path;
        this.count = count;
        this.read = read;
      }
    }

    /// <summary>
    /// Same binding as AsyncBindIntStep, for a computation that yields unit.
    /// </summary>
    internal sealed class AsyncBindUnitStep : FSharpFunc<AsyncActivation<Unit>, AsyncReturn> {
      [DebuggerBrowsable(DebuggerBrowsableState.Never)]
      public FSharpAsync<Unit> computation;
      [DebuggerBrowsable(DebuggerBrowsableState.Never)]
      public FSharpFunc<Unit, FSharpAsync<Unit>> binder;

      [DebuggerNonUserCode]
      internal AsyncBindUnitStep(FSharpAsync<Unit> computation, FSharpFunc<Unit, FSharpAsync<Unit>> binder) {
        this.computation = computation;
        this.binder = binder;
      }

      public override AsyncReturn Invoke(AsyncActivation<Unit> activation) {
        return AsyncPrimitives.Bind(activation, computation, binder);
      }
    }

    /// <summary>
    /// Flushes output under the cancellation token, then continues into a TransferContinuation
    /// built from the same captured state. The token is the only value not passed on.
    /// </summary>
    internal sealed class FlushOutputStep : FSharpFunc<Unit, FSharpAsync<FSharpResult<Unit, string>>> {
      public CancellationToken ct;
      public long totalBytes;
      public object gate;
      public Dictionary<string, long> transferred;
      public FSharpRef<long> verifiedBytes;
      public AiResources.ProgressTicker ticker;
      public string path;
      public AiTypes.AiRepositoryFile file;
      public string stage;
      public string partial;
      public FileStream output;
      public FSharpRef<long> count;

      [DebuggerNonUserCode]
      internal FlushOutputStep(CancellationToken ct, long totalBytes, object gate, Dictionary<string, long> transferred, FSharpRef<long> verifiedBytes, AiResources.ProgressTicker ticker, string path, AiTypes.AiRepositoryFile file, string stage, string partial, FileStream output, FSharpRef<long> count) {
        this.ct = ct;
        this.totalBytes = totalBytes;
        this.gate = gate;
        this.transferred = transferred;
        this.verifiedBytes = verifiedBytes;
        this.ticker = ticker;
        this.path = path;
        this.file = file;
        this.stage = stage;
        this.partial = partial;
        this.output = output;
        this.count = count;
      }

      public override FSharpAsync<FSharpResult<Unit, string>> Invoke(Unit unit) {
        // AwaitTask turns the flush task into an F# async, so a failed flush surfaces as an
        // exception from the async rather than as an Error result.
        var flush
          = FSharpAsync.AwaitTask(output.FlushAsync(ct));
        FSharpFunc<Unit, FSharpAsync<FSharpResult<Unit, string>>> next = new TransferContinuation(totalBytes, gate, transferred, verifiedBytes, ticker, path, file, stage, partial, output, count);
        // Bind runs the flush to completion before it calls next, so the continuation works with a
        // stream whose buffered bytes have already been written out.
        FSharpFunc<AsyncActivation<FSharpResult<Unit, string>>, AsyncReturn> continuation = new AsyncBindResultStep(flush, next);
        return AsyncPrimitives.MakeAsync(continuation);
      }
    }

    internal sealed partial class TransferContinuation : FSharpFunc<Unit, FSharpAsync<FSharpResult<Unit, string>>> {
      /// <summary>
      /// The state that follows the flush: the totals, the map and the cells shared with other
      /// steps, plus the file, its stage and partial values, the open output stream and its running
      /// count.
      /// </summary>
      public long totalBytes;
      public object gate;
      public Dictionary<string, long> transferred;
      public FSharpRef<long> verifiedBytes;
      public AiResources.ProgressTicker ticker;
      public string path;
      public AiTypes.AiRepositoryFile file;
      public string stage;
      public string partial;
      public FileStream output;
      public FSharpRef<long> count;

      [DebuggerNonUserCode]
      internal TransferContinuation(long totalBytes, object gate, Dictionary<string, long> transferred, FSharpRef<long> verifiedBytes, AiResources.ProgressTicker ticker, string path, AiTypes.AiRepositoryFile file, string stage, string partial, FileStream output, FSharpRef<long> count) {
        this.totalBytes = totalBytes;
        this.gate = gate;
        this.transferred = transferred;
        this.verifiedBytes = verifiedBytes;
        this.ticker = ticker;
        this.path = path;
        this.file = file;
        this.stage = stage;
        this.partial = partial;
        this.output = output;
        this.count = count;
      }
    }

    /// <summary>
    /// Binds a unit async to a continuation that produces a Result, as used to put the flush ahead
    /// of TransferContinuation.
    /// </summary>
    internal sealed class AsyncBindResultStep : FSharpFunc<AsyncActivation<FSharpResult<Unit, string>>, AsyncReturn> {
      [DebuggerBrowsable(DebuggerBrowsableState.Never)]
      public FSharpAsync<Unit> computation;
      [DebuggerBrowsable(DebuggerBrowsableState.Never)]
      public FSharpFunc<Unit, FSharpAsync<FSharpResult<Unit, string>>> binder;

      [DebuggerNonUserCode]
      internal AsyncBindResultStep(FSharpAsync<Unit> computation, FSharpFunc<Unit, FSharpAsync<FSharpResult<Unit, string>>> binder) {
        this.computation = computation;
        this.binder = binder;
      }

      public override AsyncReturn Invoke(AsyncActivation<FSharpResult<Unit, string>> activation) {
        return AsyncPrimitives.Bind(activation, computation, binder);
      }
    }

    /// <summary>
    /// Completes the activation at once with the stored Result. An Error value is also delivered
    /// through Success, because the failure travels inside the Result rather than being raised.
    /// </summary>
    internal sealed class ResultSuccessWrapper : FSharpFunc<AsyncActivation<FSharpResult<Unit, string>>, AsyncReturn> {
      [DebuggerBrowsable(DebuggerBrowsableState.Never)]
      public FSharpResult<Unit, string> value;

      [DebuggerNonUserCode]
      internal ResultSuccessWrapper(FSharpResult<Unit, string> value) {
        this.value = value;
      }

      public override AsyncReturn Invoke(AsyncActivation<FSharpResult<Unit, string>> activation) {
        return AsyncActivation<FSharpResult<Unit, string>>.Success(activation, value);
      }
    }

    /// <summary>
    /// Like ResultSuccessWrapper, completes the activation immediately with its stored value and
    /// does no further async work.
    /// </summary>
    internal sealed class ResultSuccessCopy : FSharpFunc<AsyncActivation<FSharpResult<Unit, string>>, AsyncReturn> {
      [DebuggerBrowsable(DebuggerBrowsableState.Never)]
      public FSharpResult<Unit, string> value;

      [DebuggerNonUserCode]
      internal ResultSuccessCopy(FSharpResult<Unit, string> value) {
        this.value = value;
      }

      public override AsyncReturn Invoke(AsyncActivation<FSharpResult<Unit, string>> activation) {
        return AsyncActivation<FSharpResult<Unit, string>>.Success(activation, value);
      }
    }

    /// <summary>
    /// Likewise completes the activation immediately with the stored Result, whether it is Ok or
    /// Error.
    /// </summary>
    internal sealed class ResultSuccessEcho : FSharpFunc<AsyncActivation<FSharpResult<Unit, string>>, AsyncReturn> {
      [DebuggerBrowsable(DebuggerBrowsableState.Never)]
      public FSharpResult<Unit, string> value;

      [DebuggerNonUserCode]
      internal ResultSuccessEcho(FSharpResult<Unit, string> value) {
        this.value = value;
      }

      public override AsyncReturn Invoke(AsyncActivation<FSharpResult<Unit, string>> activation) {
        return AsyncActivation<FSharpResult<Unit, string>>.Success(activation, value);
      }
    }

    /// <summary>
    /// Releases one slot of limiter and returns unit (null). Each call must pair with an earlier
    /// wait, or SemaphoreSlim.Release can go past the maximum count and throw
    /// SemaphoreFullException.
    /// </summary>
    internal sealed class SemaphoreReleaseStep : FSharpFunc<Unit, Unit> {
      public SemaphoreSlim limiter;

      [DebuggerNonUserCode]
      internal SemaphoreReleaseStep(SemaphoreSlim limiter) {
        this.limiter = limiter;
      }

      public override Unit Invoke(Unit unit) {
        limiter.Release();
        return null;
      }
    }

    /// <summary>
    /// Entry step for obtaining an artifact, with modelId, the artifact description, a progress
    /// callback and a cancellation token captured for use when it is invoked with unit.
    /// </summary>
    internal sealed class DownloadArtifactWorkflow : FSharpFunc<Unit, FSharpAsync<FSharpResult<string, string>>> {
      public string modelId;
      public AiTypes.AiModelArtifact artifact;
      public FSharpFunc<AiTypes.AiDownloadTick, Unit> onProgress;
      public CancellationToken ct;

      [DebuggerNonUserCode]
      internal DownloadArtifactWorkflow(string modelId, AiTypes.AiModelArtifact artifact, FSharpFunc<AiTypes.AiDownloadTick, Unit> onProgress, CancellationToken ct) {
        this.modelId = modelId;
        this.artifact = artifact;
        this.onProgress = onProgress;
        this.ct = ct;
      }

      /// <summary>
      /// The path checks, the deletion and the archive extraction branch choice all run
      /// synchronously inside Invoke. Only the downloads and what follows them are deferred to the
      /// async it returns.
      /// </summary>
      public override FSharpAsync<FSharpResult<string, string>> Invoke(Unit unit) {
        // The base folder is LocalApplicationData joined with two looked-up segments. The presence
        // checks and zipPath rebuild the same base, so all of them must change together or they
        // will point at different trees.
        var targetPath = AiResources.GetArtifactPath(Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData), ResourceDecoder.LookupString(-1293242128), ResourceDecoder.LookupString(-1293239358)), artifact, modelId);
        // An artifact whose source kind equals the looked-up value skips the presence check and
        // the deletion and is handled entirely by DownloadArtifactAsync. An F# None source is
        // null, so it falls through to the checks below.
        if (artifact.SourceValue != null && string.Equals(artifact.SourceValue.Value.KindValue, ResourceDecoder.LookupString(-1293243561))) {
          return AiResources.DownloadArtifactAsync(modelId, artifact, onProgress, ct);
        }
        else if (AiResources.IsArtifactPresent(Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData), ResourceDecoder.LookupString(-1293242128), ResourceDecoder.LookupString(-1293239358)), artifact, modelId)) {
          // The artifact is already present, so the target path is returned through an async that
          // completes immediately, without network access.
          var result = FSharpResult<string, string>.NewOk(targetPath);
          FSharpFunc<AsyncActivation<FSharpResult<string, string>>, AsyncReturn> continuation = new CachedResultReturn(result);
          return AsyncPrimitives.MakeAsync(continuation);
        }
        else {
          // Whatever is at targetPath is removed before downloading, so an earlier incomplete copy
          // cannot mix with new content. This happens as soon as Invoke runs.
          AiResources.DeletePath(targetPath);
          var format = artifact.FormatValue;
          // Two format values are treated as archives. Any other format, including null, for which
          // string.Equals returns false, downloads directly to targetPath.
          if (string.Equals(format, ResourceDecoder.LookupString(-1293244686)) || string.Equals(format, ResourceDecoder.LookupString(-1293244674))) {
            // The archive is saved to its own file, in a subfolder of the base, named modelId plus
            // a fixed suffix, while targetPath receives the extracted contents.
            string zipPath = Path.Combine(Path.Combine(Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData), ResourceDecoder.LookupString(-1293242128), ResourceDecoder.LookupString(-1293239358)), ResourceDecoder.LookupString(-1293200943)), modelId + ResourceDecoder.LookupString(-1293200958));
            // The download is given the artifact's expected SHA-256 value and the progress
            // callback, and its Result goes unchanged to ExtractModelArchiveStep.
            var download = AiResources.DownloadFileAsync(artifact.UrlValue, zipPath, artifact.Sha256Value, onProgress, ct);
            var next = new ExtractModelArchiveStep(modelId, artifact, targetPath, zipPath);
            FSharpFunc<AsyncActivation<FSharpResult<string, string>>, AsyncReturn> continuation = new ResultBindStep(download, next);
            return AsyncPrimitives.MakeAsync(continuation);
          }
          else {
            // Non-archive formats download straight to targetPath, and SaveToPathStep receives
            // targetPath to build the final result.
            var download = AiResources.DownloadFileAsync(artifact.UrlValue, targetPath, artifact.Sha256Value, onProgress, ct);
            var next = new SaveToPathStep(targetPath);
            FSharpFunc<AsyncActivation<FSharpResult<string, string>>, AsyncReturn> continuation = new BindResultStep(download, next);
            return AsyncPrimitives.MakeAsync(continuation);
          }
        }
      }
    }

    /// <summary>
    /// Completes the activation immediately with the stored Ok path that is used when the artifact
    /// is already present.
    /// </summary>
    internal sealed class CachedResultReturn : FSharpFunc<AsyncActivation<FSharpResult<string, string>>, AsyncReturn> {
      [DebuggerBrowsable(DebuggerBrowsableState.Never)]
      public FSharpResult<string, string> value;

      [DebuggerNonUserCode]
      internal CachedResultReturn(FSharpResult<string, string> value) {
        this.value = value;
      }

      public override AsyncReturn Invoke(AsyncActivation<FSharpResult<string, string>> activation) {
        return AsyncActivation<FSharpResult<string, string>>.Success(activation, value);
      }
    }

    /// <summary>
    /// Continuation after the archive download. It holds the model id, the artifact, the extraction
    /// target path and the archive path to unpack and then remove.
    /// </summary>
    internal sealed class ExtractModelArchiveStep : FSharpFunc<FSharpResult<string, string>, FSharpAsync<FSharpResult<string, string>>> {
      public string modelId;
      public AiTypes.AiModelArtifact artifact;
      public string path;
      public string zipPath;

      [DebuggerNonUserCode]
      internal ExtractModelArchiveStep(string modelId, AiTypes.AiModelArtifact artifact, string path, string zipPath) {
        this.modelId = modelId;
        this.artifact = artifact;
        this.path = path;
        this.zipPath = zipPath;
      }

      public override FSharpAsync<FSharpResult<string, string>> Invoke(FSharpResult<string, string> downloaded) {
        FSharpResult<string, string> result;
        // A download error is passed through unchanged; nothing is extracted and zipPath is not
        // touched.
        if (downloaded.IsError) {
          var e = downloaded.ErrorValue;
          result = FSharpResult<string, string>.NewError(e);
          FSharpFunc<AsyncActivation<FSharpResult<string, string>>, AsyncReturn> continuation = new ErrorResultReturn(result);
          return AsyncPrimitives.MakeAsync(continuation);
        }
        else {
          // The download's Ok payload, kept as actualSha and written only after extraction
          // succeeds.
          string actualSha = downloaded.ResultValue;
          // ExtractArchive runs synchronously inside Invoke. If it returns Error, the archive
          // stays on disk and its error is returned as is.
          var extracted = AiResources.ExtractArchive(zipPath, path);
          if (extracted.IsError) {
            var error = extracted.ErrorValue;
            result = FSharpResult<string, string>.NewError(error);
            FSharpFunc<AsyncActivation<FSharpResult<string, string>>, AsyncReturn> continuation = new ExtractErrorReturn(result);
            return AsyncPrimitives.MakeAsync(continuation);
          }
          else {
            // Removing the archive is best effort: any exception is swallowed, so a zip file that
            // cannot be deleted does not turn a successful extraction into a failure.
            try {
              File.Delete(zipPath);
            }
            catch (Exception) {
            }
            // Writes actualSha using path before the presence check, which then decides the
            // outcome.
            AiResources.WriteTextFile(path, actualSha);
            // A successful extraction is not enough: the artifact must also pass IsArtifactPresent
            // under the same base folder, or an Error naming modelId is returned.
            if (AiResources.IsArtifactPresent(Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData), ResourceDecoder.LookupString(-1293242128), ResourceDecoder.LookupString(-1293239358)), artifact, modelId)) {
              result = FSharpResult<string, string>.NewOk(path);
              FSharpFunc<AsyncActivation<FSharpResult<string, string>>, AsyncReturn> continuation = new OkResultReturn(result);
              return AsyncPrimitives.MakeAsync(continuation);
            }
            else {
              // The last part of the message depends on the format: a format equal to the second
              // archive value picks the first looked-up text, and the other archive format picks
              // the second.
              string origin = string.Equals(artifact.FormatValue, ResourceDecoder.LookupString(-1293244674)) ? ResourceDecoder.LookupString(-1293244263) : ResourceDecoder.LookupString(-1293244175);
              result = FSharpResult<string, string>.NewError(ResourceDecoder.LookupString(-1293200951) + modelId + ResourceDecoder.LookupString(-1293201094) + origin);
              FSharpFunc<AsyncActivation<FSharpResult<string, string>>, AsyncReturn> continuation = new ResultReturnStep(result);
              return AsyncPrimitives.MakeAsync(continuation);
            }
          }
        }
      }
    }

    /// <summary>
    /// Runs the archive download and hands its Result, Ok or Error, to the extraction step. An
    /// Error inside the Result does not stop the bind; the binder inspects it.
    /// </summary>
    internal sealed class ResultBindStep : FSharpFunc<AsyncActivation<FSharpResult<string, string>>, AsyncReturn> {
      [DebuggerBrowsable(DebuggerBrowsableState.Never)]
      public FSharpAsync<FSharpResult<string, string>> computation;
      [DebuggerBrowsable(DebuggerBrowsableState.Never)]
      public FSharpFunc<FSharpResult<string, string>, FSharpAsync<FSharpResult<string, string>>> binder;

      [DebuggerNonUserCode]
      internal ResultBindStep(FSharpAsync<FSharpResult<string, string>> computation, FSharpFunc<FSharpResult<string, string>, FSharpAsync<FSharpResult<string, string>>> binder) {
        this.computation = computation;
        this.binder = binder;
      }

      public override AsyncReturn Invoke(AsyncActivation<FSharpResult<string, string>> activation) {
        return AsyncPrimitives.Bind(activation, computation, binder);
      }
    }

    /// <summary>
    /// Completes the activation with the download error that ExtractModelArchiveStep passed
    /// through.
    /// </summary>
    internal sealed class ErrorResultReturn : FSharpFunc<AsyncActivation<FSharpResult<string, string>>, AsyncReturn> {
      [DebuggerBrowsable(DebuggerBrowsableState.Never)]
      public FSharpResult<string, string> value;

      [DebuggerNonUserCode]
      internal ErrorResultReturn(FSharpResult<string, string> value) {
        this.value = value;
      }

      public override AsyncReturn Invoke(AsyncActivation<FSharpResult<string, string>> activation) {
        return AsyncActivation<FSharpResult<string, string>>.Success(activation, value);
      }
    }

    /// <summary>
    /// Completes the activation with the error returned by ExtractArchive.
    /// </summary>
    internal sealed class ExtractErrorReturn : FSharpFunc<AsyncActivation<FSharpResult<string, string>>, AsyncReturn> {
      [DebuggerBrowsable(DebuggerBrowsableState.Never)]
      public FSharpResult<string, string> value;

      [DebuggerNonUserCode]
      internal ExtractErrorReturn(FSharpResult<string, string> value) {
        this.value = value;
      }

      public override AsyncReturn Invoke(AsyncActivation<FSharpResult<string, string>> activation) {
        return AsyncActivation<FSharpResult<string, string>>.Success(activation, value);
      }
    }

    /// <summary>
    /// Completes the activation with the Ok target path once extraction and the presence check have
    /// both succeeded.
    /// </summary>
    internal sealed class OkResultReturn : FSharpFunc<AsyncActivation<FSharpResult<string, string>>, AsyncReturn> {
      [DebuggerBrowsable(DebuggerBrowsableState.Never)]
      public FSharpResult<string, string> value;

      [DebuggerNonUserCode]
      internal OkResultReturn(FSharpResult<string, string> value) {
        this.value = value;
      }

      public override AsyncReturn Invoke(AsyncActivation<FSharpResult<string, string>> activation) {
        return AsyncActivation<FSharpResult<string, string>>.Success(activation, value);
      }
    }
  }
}
