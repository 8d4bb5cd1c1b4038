/*
 * Builds the outcome of resolving a model repository, and fetches an HTTP response while following
 * redirects, both as F# async computations made of function objects. ResolveRepositoryWorkflow
 * merges ggufChoices with the optional ogaChoice and ovChoice. It returns an error if discovery
 * failed or no choice exists, and otherwise builds a ResolvedRepository whose file list has
 * duplicate paths removed. On the fetch side, DelayedResponseFunc hands FollowRedirectsAsync to
 * FetchWithErrorHandlingAsync, which runs it under a try/with that turns exceptions into results.
 * FollowRedirectsAsync repeats RedirectStepBody over shared reference cells until one holds a
 * final result, then returns that result.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Linq;
using System.Net.Http;
using System.Runtime.CompilerServices;
using System.Text.Json;
using System.Text.Json.Serialization;
using System.Threading;
using Microsoft.FSharp.Collections;
using Microsoft.FSharp.Control;
using Microsoft.FSharp.Core;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
namespace Renvato;
public static partial class HuggingFace
{
  internal sealed partial class AsyncBindContinuation : FSharpFunc<AsyncActivation<Unit>, AsyncReturn>
  {
    /// <summary>
    /// Bind runs `computation` first and passes its Unit result to `binder`, whose async yields
    /// either the resolved file list or a ResolveError.
    /// </summary>
    public override AsyncReturn Invoke(AsyncActivation<Unit> _arg1)
    {
      return AsyncPrimitives.Bind<Unit, FSharpResult<FSharpList<ResolvedFile>, ResolveError>>(_arg1, computation, binder);
    }
  }
  /// <summary>
  /// Holds the inputs of one repository resolution and turns them into a single Result when
  /// invoked.
  /// </summary>
  [Serializable]
  internal sealed class ResolveRepositoryWorkflow : FSharpFunc<Unit, FSharpAsync<FSharpResult<ResolvedRepository, ResolveError>>>
  {
    public ParsedModelUrl parsed;
    public string revision;
    public FSharpOption<string> license;
    /// <summary>
    /// This and the two choice cells are reference cells read only in Invoke, so anything stored in
    /// them after construction but before the workflow runs is what counts.
    /// </summary>
    public FSharpRef<FSharpOption<ResolveError>> discoveryFailure;
    public FSharpList<ResolvedChoice> ggufChoices;
    public FSharpRef<FSharpOption<ResolvedChoice>> ogaChoice;
    public FSharpRef<FSharpOption<ResolvedChoice>> ovChoice;
    [DebuggerNonUserCode]
    internal ResolveRepositoryWorkflow(ParsedModelUrl a, string b, FSharpOption<string> c, FSharpRef<FSharpOption<ResolveError>> e, FSharpList<ResolvedChoice> f, FSharpRef<FSharpOption<ResolvedChoice>> g, FSharpRef<FSharpOption<ResolvedChoice>> i)
    {
      parsed = a;
      revision = b;
      license = c;
      discoveryFailure = e;
      ggufChoices = f;
      ogaChoice = g;
      ovChoice = i;
    }
    /// <summary>
    /// Every branch returns an async that completes at once with a ready Result, so no I/O happens
    /// here.
    /// </summary>
    public override FSharpAsync<FSharpResult<ResolvedRepository, ResolveError>> Invoke(Unit unitVar)
    {
      FSharpList<ResolvedChoice> m = ggufChoices;
      FSharpOption<ResolvedChoice> b = ogaChoice.contents;
      FSharpList<ResolvedChoice> n;
      // An F# option of None is null, so a missing ogaChoice adds nothing, and a present one
      // becomes a one-element list.
      if (b != null)
        {
          FSharpOption<ResolvedChoice> f = b;
          n = FSharpList<ResolvedChoice>.Cons(f.Value, FSharpList<ResolvedChoice>.Empty);
        }
      else
        n = FSharpList<ResolvedChoice>.Empty;
      b = ovChoice.contents;
      FSharpList<ResolvedChoice> p;
      if (b != null)
        {
          FSharpOption<ResolvedChoice> f = b;
          p = FSharpList<ResolvedChoice>.Cons(f.Value, FSharpList<ResolvedChoice>.Empty);
        }
      else
        p = FSharpList<ResolvedChoice>.Empty;
      // The order is ggufChoices, then ogaChoice, then ovChoice, and this order decides which file
      // survives de-duplication below.
      FSharpList<ResolvedChoice> e = ListModule.Append<ResolvedChoice>(m, ListModule.Append<ResolvedChoice>(n, p));
      FSharpOption<ResolveError> g = discoveryFailure.contents;
      // A recorded discovery failure wins over any choices already found, so the result is that
      // error even when the list is not empty.
      if (g != null)
        {
          FSharpOption<ResolveError> i = g;
          ResolveError k = i.Value;
          FSharpResult<ResolvedRepository, ResolveError> c = FSharpResult<ResolvedRepository, ResolveError>.NewError(k);
          return AsyncPrimitives.MakeAsync(new FailureResultAsync(c));
        }
      // An empty F# list has a null tail, so this branch runs only when no choice of any kind was
      // found and gives ResolveError.Unavailable.
      if (e.TailOrNull == null)
        {
          FSharpResult<ResolvedRepository, ResolveError> c = FSharpResult<ResolvedRepository, ResolveError>.NewError(ResolveError.Unavailable);
          return AsyncPrimitives.MakeAsync(new DefaultFailureResultAsync(c));
        }
      // All choices' files are flattened and de-duplicated on lower-cased path, keeping the first
      // one seen. For example, "Model.gguf" from a gguf choice and "model.gguf" from the ovChoice
      // leave only the gguf entry.
      FSharpList<ResolvedFile> l = ListModule.DistinctBy<ResolvedFile, string>(FileNameKeySelector.Instance, ListModule.Collect<ResolvedChoice, ResolvedFile>(ChoiceFilesSelector.Instance, e));
      // The revision is lower-cased, while the full choice list `e` is kept next to the merged
      // file list.
      var c_1 = FSharpResult<ResolvedRepository, ResolveError>.NewOk(new ResolvedRepository(parsed.RepoId, revision.ToLowerInvariant(), license, parsed.Host, l, e));
      return AsyncPrimitives.MakeAsync(new SuccessResultAsync(c_1));
    }
  }
  /// <summary>
  /// Completes the waiting continuation at once with the stored Result. The next three classes do
  /// exactly the same and differ only in name.
  /// </summary>
  [Serializable]
  internal sealed class FailureResultAsync : FSharpFunc<AsyncActivation<FSharpResult<ResolvedRepository, ResolveError>>, AsyncReturn>
  {
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public FSharpResult<ResolvedRepository, ResolveError> value;
    [DebuggerNonUserCode]
    internal FailureResultAsync(FSharpResult<ResolvedRepository, ResolveError> _arg1)
    {
      value = _arg1;
    }
    public override AsyncReturn Invoke(AsyncActivation<FSharpResult<ResolvedRepository, ResolveError>> _arg1)
    {
      return AsyncActivation<FSharpResult<ResolvedRepository, ResolveError>>.Success(_arg1, value);
    }
  }
  [Serializable]
  internal sealed class DefaultFailureResultAsync : FSharpFunc<AsyncActivation<FSharpResult<ResolvedRepository, ResolveError>>, AsyncReturn>
  {
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public FSharpResult<ResolvedRepository, ResolveError> value;
    [DebuggerNonUserCode]
    internal DefaultFailureResultAsync(FSharpResult<ResolvedRepository, ResolveError> _arg1)
    {
      value = _arg1;
    }
    public override AsyncReturn Invoke(AsyncActivation<FSharpResult<ResolvedRepository, ResolveError>> _arg1)
    {
      return AsyncActivation<FSharpResult<ResolvedRepository, ResolveError>>.Success(_arg1, value);
    }
  }
  [Serializable]
  internal sealed class SuccessResultAsync : FSharpFunc<AsyncActivation<FSharpResult<ResolvedRepository, ResolveError>>, AsyncReturn>
  {
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public FSharpResult<ResolvedRepository, ResolveError> value;
    [DebuggerNonUserCode]
    internal SuccessResultAsync(FSharpResult<ResolvedRepository, ResolveError> _arg1)
    {
      value = _arg1;
    }
    public override AsyncReturn Invoke(AsyncActivation<FSharpResult<ResolvedRepository, ResolveError>> _arg1)
    {
      return AsyncActivation<FSharpResult<ResolvedRepository, ResolveError>>.Success(_arg1, value);
    }
  }
  [Serializable]
  internal sealed class FailedRepositoryFunc : FSharpFunc<AsyncActivation<FSharpResult<ResolvedRepository, ResolveError>>, AsyncReturn>
  {
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public FSharpResult<ResolvedRepository, ResolveError> value;
    [DebuggerNonUserCode]
    internal FailedRepositoryFunc(FSharpResult<ResolvedRepository, ResolveError> _arg1)
    {
      value = _arg1;
    }
    public override AsyncReturn Invoke(AsyncActivation<FSharpResult<ResolvedRepository, ResolveError>> _arg1)
    {
      return AsyncActivation<FSharpResult<ResolvedRepository, ResolveError>>.Success(_arg1, value);
    }
  }
  /// <summary>
  /// Selects a header pair whose key matches the decoded name, ignoring case, so headers stored in
  /// any casing still match.
  /// </summary>
  [Serializable]
  internal sealed class HeaderNameFilter : FSharpFunc<KeyValuePair<string, IEnumerable<string>>, bool>
  {
    [DebuggerNonUserCode]
    internal HeaderNameFilter()
    {
    }
    internal static readonly HeaderNameFilter Instance = new HeaderNameFilter();
    public override bool Invoke(KeyValuePair<string, IEnumerable<string>> _arg2)
    {
      return _arg2.Key.Equals(ResourceDecoder.LookupString(-1293364480), StringComparison.OrdinalIgnoreCase);
    }
  }
  /// <summary>
  /// Lower-casing makes paths that differ only in case count as the same file when DistinctBy
  /// compares them.
  /// </summary>
  [Serializable]
  internal sealed class FileNameKeySelector : FSharpFunc<ResolvedFile, string>
  {
    [DebuggerNonUserCode]
    internal FileNameKeySelector()
    {
    }
    internal static readonly FileNameKeySelector Instance = new FileNameKeySelector();
    public override string Invoke(ResolvedFile _arg4)
    {
      return _arg4.FilePath.ToLowerInvariant();
    }
  }
  /// <summary>
  /// Lets ListModule.Collect turn a list of choices into one list of all their files.
  /// </summary>
  [Serializable]
  internal sealed class ChoiceFilesSelector : FSharpFunc<ResolvedChoice, FSharpList<ResolvedFile>>
  {
    [DebuggerNonUserCode]
    internal ChoiceFilesSelector()
    {
    }
    internal static readonly ChoiceFilesSelector Instance = new ChoiceFilesSelector();
    public override FSharpList<ResolvedFile> Invoke(ResolvedChoice _arg3)
    {
      return _arg3.files;
    }
  }
  /// <summary>
  /// Captures the client, the cancellation source and the target URL, so that each invocation
  /// builds a new fetch.
  /// </summary>
  [Serializable]
  internal sealed class DelayedResponseFunc : FSharpFunc<Unit, FSharpAsync<FSharpResult<HttpResponseMessage, ResolveError>>>
  {
    public HttpClient client;
    public CancellationTokenSource cts;
    public string target;
    [DebuggerNonUserCode]
    internal DelayedResponseFunc(HttpClient _arg1, CancellationTokenSource _arg2, string _arg3)
    {
      client = _arg1;
      cts = _arg2;
      target = _arg3;
    }
    public override FSharpAsync<FSharpResult<HttpResponseMessage, ResolveError>> Invoke(Unit _arg15)
    {
      // Delay postpones FollowRedirectsAsync.Invoke until the async runs, so its setup, including
      // parsing the target URI, happens inside the error handling added next.
      var c = ExtraTopLevelOperators.DefaultAsyncBuilder.Delay<FSharpResult<HttpResponseMessage, ResolveError>>(new FollowRedirectsAsync(client, cts, target));
      return AsyncPrimitives.MakeAsync(new FetchWithErrorHandlingAsync(c));
    }
  }
  /// <summary>
  /// Runs the fetch under TryWith, so an exception is passed to ExceptionToResultHandler instead of
  /// ending the caller's async.
  /// </summary>
  [Serializable]
  internal sealed class FetchWithErrorHandlingAsync : FSharpFunc<AsyncActivation<FSharpResult<HttpResponseMessage, ResolveError>>, AsyncReturn>
  {
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public FSharpAsync<FSharpResult<HttpResponseMessage, ResolveError>> computation;
    [DebuggerNonUserCode]
    internal FetchWithErrorHandlingAsync(FSharpAsync<FSharpResult<HttpResponseMessage, ResolveError>> _arg1)
    {
      computation = _arg1;
    }
    public override AsyncReturn Invoke(AsyncActivation<FSharpResult<HttpResponseMessage, ResolveError>> _arg1)
    {
      return AsyncPrimitives.TryWith(_arg1, computation, ExceptionToResultHandler.Instance);
    }
  }
  /// <summary>
  /// Always returns Some, so every exception is handled by the async that ExceptionToResultAsync
  /// builds and none is re-raised through this TryWith.
  /// </summary>
  [Serializable]
  internal sealed class ExceptionToResultHandler : FSharpFunc<Exception, FSharpOption<FSharpAsync<FSharpResult<HttpResponseMessage, ResolveError>>>>
  {
    [DebuggerNonUserCode]
    internal ExceptionToResultHandler()
    {
    }
    internal static readonly ExceptionToResultHandler Instance = new ExceptionToResultHandler();
    public override FSharpOption<FSharpAsync<FSharpResult<HttpResponseMessage, ResolveError>>> Invoke(Exception ex)
    {
      return FSharpOption<FSharpAsync<FSharpResult<HttpResponseMessage, ResolveError>>>.Some(ExceptionToResultAsync(ex));
    }
  }
  /// <summary>
  /// Sets up the redirect loop. Its state lives in cells made on each invocation, so separate runs
  /// never share a URI, a count or a result.
  /// </summary>
  [Serializable]
  internal sealed class FollowRedirectsAsync : FSharpFunc<Unit, FSharpAsync<FSharpResult<HttpResponseMessage, ResolveError>>>
  {
    public HttpClient client;
    public CancellationTokenSource cts;
    public string target;
    [DebuggerNonUserCode]
    internal FollowRedirectsAsync(HttpClient _arg2, CancellationTokenSource _arg3, string _arg4)
    {
      client = _arg2;
      cts = _arg3;
      target = _arg4;
    }
    public override FSharpAsync<FSharpResult<HttpResponseMessage, ResolveError>> Invoke(Unit _arg10)
    {
      // The Uri constructor throws on a malformed target, and the TryWith around this computation
      // catches that exception.
      FSharpRef<Uri> b = new FSharpRef<Uri>(new Uri(target));
      FSharpRef<int> c = new FSharpRef<int>(0);
      // This cell starts as None (null) and keeps the loop running until a step stores a final
      // Result in it.
      FSharpRef<FSharpOption<FSharpResult<HttpResponseMessage, ResolveError>>> e = new FSharpRef<FSharpOption<FSharpResult<HttpResponseMessage, ResolveError>>>(null!);
      // The loop runs RedirectStepBody again and again while NotFinishedCondition holds, and every
      // step reads and writes the same three cells.
      var f = ExtraTopLevelOperators.DefaultAsyncBuilder.While(new NotFinishedCondition(e), ExtraTopLevelOperators.DefaultAsyncBuilder.Delay<Unit>(new RedirectStepBody(client, cts, b, c, e)));
      // ResultReader is delayed, so it reads the result cell only after the loop has ended and it
      // holds a value.
      var g = ExtraTopLevelOperators.DefaultAsyncBuilder.Delay<FSharpResult<HttpResponseMessage, ResolveError>>(new ResultReader(e));
      var i = new CachedFetchStep(g);
      // The loop is bound first and the result read second, so the value returned is the one the
      // last step stored.
      return AsyncPrimitives.MakeAsync(new SequencedFetchStep(f, i));
    }
  }
  /// <summary>
  /// Ignores its Unit argument and returns the same prebuilt computation, which gives Bind the
  /// function-shaped continuation it needs.
  /// </summary>
  [Serializable]
  internal sealed class CachedFetchStep : FSharpFunc<Unit, FSharpAsync<FSharpResult<HttpResponseMessage, ResolveError>>>
  {
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public FSharpAsync<FSharpResult<HttpResponseMessage, ResolveError>> computation2;
    [DebuggerNonUserCode]
    internal CachedFetchStep(FSharpAsync<FSharpResult<HttpResponseMessage, ResolveError>> _arg2)
    {
      computation2 = _arg2;
    }
    public override FSharpAsync<FSharpResult<HttpResponseMessage, ResolveError>> Invoke(Unit _arg2)
    {
      return computation2;
    }
  }
  /// <summary>
  /// Runs computation1 (the loop) to completion, then continues with part2 to produce the final
  /// response Result.
  /// </summary>
  [Serializable]
  internal sealed class SequencedFetchStep : FSharpFunc<AsyncActivation<FSharpResult<HttpResponseMessage, ResolveError>>, AsyncReturn>
  {
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public FSharpAsync<Unit> computation1;
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public FSharpFunc<Unit, FSharpAsync<FSharpResult<HttpResponseMessage, ResolveError>>> part2;
    [DebuggerNonUserCode]
    internal SequencedFetchStep(FSharpAsync<Unit> _arg1, FSharpFunc<Unit, FSharpAsync<FSharpResult<HttpResponseMessage, ResolveError>>> _arg2)
    {
      computation1 = _arg1;
      part2 = _arg2;
    }
    public override AsyncReturn Invoke(AsyncActivation<FSharpResult<HttpResponseMessage, ResolveError>> _arg1)
    {
      return AsyncPrimitives.Bind<FSharpResult<HttpResponseMessage, ResolveError>, Unit>(_arg1, computation1, part2);
    }
  }
  [Serializable]
  internal sealed class NotFinishedCondition : FSharpFunc<Unit, bool>
  {
    public FSharpRef<FSharpOption<FSharpResult<HttpResponseMessage, ResolveError>>> finished;
    [DebuggerNonUserCode]
    internal NotFinishedCondition(FSharpRef<FSharpOption<FSharpResult<HttpResponseMessage, ResolveError>>> _arg1)
    {
      finished = _arg1;
    }
    public override bool Invoke(Unit _arg1)
    {
      // This checks for None (null) only, so any stored Result, success or error, ends the loop.
      return finished.contents == null;
    }
  }
  [Serializable]
  internal sealed partial class RedirectStepBody : FSharpFunc<Unit, FSharpAsync<Unit>>
  {
    /// <summary>
    /// All the reference-cell fields below are the same cells FollowRedirectsAsync created, so what
    /// one step writes is seen by the loop condition, by the next step and by the final read.
    /// </summary>
    public HttpClient client;
    public CancellationTokenSource cts;
    public FSharpRef<Uri> current;
    /// <summary>
    /// This starts at 0 for each fetch and persists across loop steps in this shared cell.
    /// </summary>
    public FSharpRef<int> redirects;
    public FSharpRef<FSharpOption<FSharpResult<HttpResponseMessage, ResolveError>>> finished;
    [DebuggerNonUserCode]
    internal RedirectStepBody(HttpClient _arg1, CancellationTokenSource _arg3, FSharpRef<Uri> _arg4, FSharpRef<int> _arg5, FSharpRef<FSharpOption<FSharpResult<HttpResponseMessage, ResolveError>>> _arg6)
    {
      client = _arg1;
      cts = _arg3;
      current = _arg4;
      redirects = _arg5;
      finished = _arg6;
    }
  }
}
