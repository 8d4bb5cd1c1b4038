/*
 * Builds the asynchronous resolution of a repository as a chain of F# async closures, each class
 * being one link (a delayed start, a bind, a try-with or a constant continuation) that carries the
 * values it needs as public fields. When no discovery failure is recorded yet, the resolvedGgufs
 * candidates are filtered, sorted and turned into choices, an optional manifest file is fetched
 * and parsed, and everything is then handed to OpenVinoResolveStep. The steps share mutable state
 * through F# ref cells and one dictionary: discoveryFailure receives errors, ogaChoice starts as
 * None for each resolution, and materialized, metadataRequests and metadataBytes are passed by
 * reference to ResolveFileAsync and the later steps. Errors on the manifest path never fail the
 * async itself; they are written into discoveryFailure instead. The manifest step is bound ahead
 * of OpenVinoResolveStep, so the later step starts only after it completes.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Threading;
using System.Net.Http;
using System.IO;
using Microsoft.FSharp.Core;
using Microsoft.FSharp.Collections;
using Microsoft.FSharp.Control;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
namespace Renvato
{
  public static partial class HuggingFace
  {
    internal sealed partial class RepositoryResolveDelay: FSharpFunc<global::Microsoft.FSharp.Core.Unit, global::Microsoft.FSharp.Control.FSharpAsync<global::Microsoft.FSharp.Core.FSharpResult<HuggingFace.ResolvedRepository, HuggingFace.ResolveError>>>
    {
      /// <summary>
      /// Runs when the delayed computation is started, not when it is built, so discoveryFailure is
      /// read at that moment. The returned async either yields an Error at once or runs the
      /// optional manifest step followed by the OpenVino step.
      /// </summary>
      public override global::Microsoft.FSharp.Control.FSharpAsync<global::Microsoft.FSharp.Core.FSharpResult<HuggingFace.ResolvedRepository, HuggingFace.ResolveError>> Invoke(global::Microsoft.FSharp.Core.Unit unit)
      {
        global::Microsoft.FSharp.Core.FSharpOption<HuggingFace.ResolveError> failure = discoveryFailure.contents;
        // A failure already stored short-circuits the whole resolution: no candidates are sorted
        // and no file is fetched.
        if (failure != null)
        {
          global::Microsoft.FSharp.Core.FSharpOption<HuggingFace.ResolveError> someFailure = failure;
          HuggingFace.ResolveError err = someFailure.Value;
          global::Microsoft.FSharp.Core.FSharpResult<HuggingFace.ResolvedRepository, HuggingFace.ResolveError> errorResult = global::Microsoft.FSharp.Core.FSharpResult<HuggingFace.ResolvedRepository, HuggingFace.ResolveError>.NewError(err);
          // ResolvedResultReturn completes the activation straight away with the stored Error,
          // with no bind and no network call.
          return global::Microsoft.FSharp.Control.AsyncPrimitives.MakeAsync<global::Microsoft.FSharp.Core.FSharpResult<HuggingFace.ResolvedRepository, HuggingFace.ResolveError>>(new global::Renvato.HuggingFace.ResolvedResultReturn(errorResult));
        }
        else
        {
          // Copied into an F# list so that Filter, SortBy and Map below work on one fixed
          // sequence; this and the next two steps run synchronously inside Invoke, before any
          // awaited work.
          FSharpList<HuggingFace.ResolvedFile> candidates = Microsoft.FSharp.Collections.SeqModule.ToList<HuggingFace.ResolvedFile>(resolvedGgufs);
          // Keeps only the candidates for which UnmatchedFileFilter returns true. If none remain,
          // choices is an empty list, and it is still passed on to the OpenVino step.
          FSharpList<HuggingFace.ResolvedFile> filtered = Microsoft.FSharp.Collections.ListModule.Filter<HuggingFace.ResolvedFile>(HuggingFace.UnmatchedFileFilter.Instance, candidates);
          // Files are ordered by the string key FilePathSelector returns, and SortBy is stable, so
          // equal keys keep their input order. Each sorted file is then turned into a
          // ResolvedChoice through a ResolvedChoiceFactory built with parsed.
          Microsoft.FSharp.Collections.FSharpList<HuggingFace.ResolvedChoice> choices = Microsoft.FSharp.Collections.ListModule.Map<HuggingFace.ResolvedFile, HuggingFace.ResolvedChoice>(new global::Renvato.HuggingFace.ResolvedChoiceFactory(parsed), Microsoft.FSharp.Collections.ListModule.SortBy<HuggingFace.ResolvedFile, string>(global::Renvato.HuggingFace.FilePathSelector.Instance, filtered));
          // A fresh None cell for every resolution. The same cell goes to OgaChoiceBinder and to
          // OpenVinoResolveStep, so any value written on the manifest path is visible to the later
          // step.
          global::Microsoft.FSharp.Core.FSharpRef<global::Microsoft.FSharp.Core.FSharpOption<HuggingFace.ResolvedChoice>> ogaChoice = new global::Microsoft.FSharp.Core.FSharpRef<global::Microsoft.FSharp.Core.FSharpOption<HuggingFace.ResolvedChoice>>(null);
          global::Microsoft.FSharp.Control.FSharpAsync<global::Microsoft.FSharp.Core.Unit> fetchCandidateMetadata;
          // The manifest step is considered only when fileEntries holds the decoded file name,
          // compared in lower case; otherwise a no-op Zero takes its place.
          if (Microsoft.FSharp.Collections.MapModule.ContainsKey<string, Newtonsoft.Json.Linq.JToken>(ResourceDecoder.LookupString(-1293244263).ToLowerInvariant(), fileEntries))
          {
            bool parameterCountInRange;
            if (parameterCount != null)
            {
              global::Microsoft.FSharp.Core.FSharpOption<long> count = parameterCount;
              long pc = count.Value;
              // The count must be above zero and at most 4,000,000,000. For example, Some
              // 3,800,000,000 passes, while Some 0 and Some 4,000,000,001 fail.
              parameterCountInRange = pc > 0L && pc <= 4000000000L;
            }
            else
            {
              // A missing count (None) fails the range check, so no manifest is fetched.
              parameterCountInRange = false;
            }
            global::Microsoft.FSharp.Control.FSharpAsync<global::Microsoft.FSharp.Core.Unit> ogaFetch;
            // Both a count in range and a Some value in ogaQuant are needed; if either is missing,
            // the step reduces to Zero.
            if (parameterCountInRange && ogaQuant != null)
            {
              // Yields Ok (file, optional bytes) or Error. materialized and the two counters are
              // passed by reference, so any entries or counts ResolveFileAsync records are shared
              // with every other step holding the same objects.
              global::Microsoft.FSharp.Control.FSharpAsync<global::Microsoft.FSharp.Core.FSharpResult<global::System.Tuple<HuggingFace.ResolvedFile, global::Microsoft.FSharp.Core.FSharpOption<byte[]>>, HuggingFace.ResolveError>> fetchOrReuse = HuggingFace.ResolveFileAsync(client, parsed, cts, revision, fileEntries, materialized, metadataRequests, metadataBytes, ResourceDecoder.LookupString(-1293244263));
              // The bind makes OgaChoiceBinder look at the result only after the fetch has
              // completed. The binder turns every outcome into unit and records problems in
              // discoveryFailure.
              ogaFetch = global::Microsoft.FSharp.Control.AsyncPrimitives.MakeAsync<global::Microsoft.FSharp.Core.Unit>(new global::Renvato.HuggingFace.ManifestBindComputation(fetchOrReuse, new global::Renvato.HuggingFace.OgaChoiceBinder(client, parsed, cts, revision, parameterCount, ogaQuant, fileEntries, materialized, metadataRequests, metadataBytes, discoveryFailure, ogaChoice)));
            }
            else
            {
              // Zero completes at once with unit, which keeps the bind below the same shape
              // whether or not a manifest is fetched.
              ogaFetch = global::Microsoft.FSharp.Core.ExtraTopLevelOperators.DefaultAsyncBuilder.Zero();
            }
            fetchCandidateMetadata = ogaFetch;
          }
          else
          {
            fetchCandidateMetadata = global::Microsoft.FSharp.Core.ExtraTopLevelOperators.DefaultAsyncBuilder.Zero();
          }
          // Delay only wraps OpenVinoResolveStep. Its Invoke runs when this part is started, which
          // is after fetchCandidateMetadata, so it sees the discoveryFailure and ogaChoice values
          // the manifest path has written. It also receives the sorted choices.
          global::Microsoft.FSharp.Control.FSharpAsync<global::Microsoft.FSharp.Core.FSharpResult<HuggingFace.ResolvedRepository, HuggingFace.ResolveError>> part = global::Microsoft.FSharp.Core.ExtraTopLevelOperators.DefaultAsyncBuilder.Delay<global::Microsoft.FSharp.Core.FSharpResult<HuggingFace.ResolvedRepository, HuggingFace.ResolveError>>(new global::Renvato.HuggingFace.OpenVinoResolveStep(client, parsed, cts, revision, license, parameterCount, openVinoVersion, ovQuant, openVinoKnown, fileEntries, materialized, metadataRequests, metadataBytes, discoveryFailure, choices, ogaChoice));
          // A continuation that ignores the unit result of the first step and returns part.
          FSharpFunc<global::Microsoft.FSharp.Core.Unit, global::Microsoft.FSharp.Control.FSharpAsync<global::Microsoft.FSharp.Core.FSharpResult<HuggingFace.ResolvedRepository, HuggingFace.ResolveError>>> part2 = new global::Renvato.HuggingFace.DelayedRepositoryComputation(part);
          // Runs the manifest step first and then the OpenVino step; the value of the whole async
          // is the OpenVino step's result.
          return global::Microsoft.FSharp.Control.AsyncPrimitives.MakeAsync<global::Microsoft.FSharp.Core.FSharpResult<HuggingFace.ResolvedRepository, HuggingFace.ResolveError>>(new global::Renvato.HuggingFace.RepositoryBindComputation(fetchCandidateMetadata, part2));
        }
      }
    }
    /// <summary>
    /// An async body that yields a fixed Result without waiting, used for the early Error return.
    /// </summary>
    internal sealed class ResolvedResultReturn: FSharpFunc<global::Microsoft.FSharp.Control.AsyncActivation<global::Microsoft.FSharp.Core.FSharpResult<HuggingFace.ResolvedRepository, HuggingFace.ResolveError>>, global::Microsoft.FSharp.Control.AsyncReturn>
    {
      [global::System.Diagnostics.DebuggerBrowsableAttribute(global::System.Diagnostics.DebuggerBrowsableState.Never)]
      public global::Microsoft.FSharp.Core.FSharpResult<HuggingFace.ResolvedRepository, HuggingFace.ResolveError> value;
      [global::System.Diagnostics.DebuggerNonUserCode]
      internal ResolvedResultReturn(global::Microsoft.FSharp.Core.FSharpResult<HuggingFace.ResolvedRepository, HuggingFace.ResolveError> value)
      {
        this.value = value;
      }
      public override global::Microsoft.FSharp.Control.AsyncReturn Invoke(global::Microsoft.FSharp.Control.AsyncActivation<global::Microsoft.FSharp.Core.FSharpResult<HuggingFace.ResolvedRepository, HuggingFace.ResolveError>> activation)
      {
        // Success passes the stored value directly to the activation's success continuation.
        return global::Microsoft.FSharp.Control.AsyncActivation<global::Microsoft.FSharp.Core.FSharpResult<HuggingFace.ResolvedRepository, HuggingFace.ResolveError>>.Success(activation, this.value);
      }
    }
    /// <summary>
    /// A continuation for Bind that ignores its unit argument and returns the same prebuilt async
    /// every time it is called.
    /// </summary>
    internal sealed class DelayedRepositoryComputation: FSharpFunc<global::Microsoft.FSharp.Core.Unit, global::Microsoft.FSharp.Control.FSharpAsync<global::Microsoft.FSharp.Core.FSharpResult<HuggingFace.ResolvedRepository, HuggingFace.ResolveError>>>
    {
      [global::System.Diagnostics.DebuggerBrowsableAttribute(global::System.Diagnostics.DebuggerBrowsableState.Never)]
      public global::Microsoft.FSharp.Control.FSharpAsync<global::Microsoft.FSharp.Core.FSharpResult<HuggingFace.ResolvedRepository, HuggingFace.ResolveError>> computation2;
      [global::System.Diagnostics.DebuggerNonUserCode]
      internal DelayedRepositoryComputation(global::Microsoft.FSharp.Control.FSharpAsync<global::Microsoft.FSharp.Core.FSharpResult<HuggingFace.ResolvedRepository, HuggingFace.ResolveError>> computation)
      {
        this.computation2 = computation;
      }
      public override global::Microsoft.FSharp.Control.FSharpAsync<global::Microsoft.FSharp.Core.FSharpResult<HuggingFace.ResolvedRepository, HuggingFace.ResolveError>> Invoke(global::Microsoft.FSharp.Core.Unit unit)
      {
        return computation2;
      }
    }
    /// <summary>
    /// An async body that sequences a unit computation before a continuation producing the
    /// repository result.
    /// </summary>
    internal sealed class RepositoryBindComputation: FSharpFunc<global::Microsoft.FSharp.Control.AsyncActivation<global::Microsoft.FSharp.Core.FSharpResult<HuggingFace.ResolvedRepository, HuggingFace.ResolveError>>, global::Microsoft.FSharp.Control.AsyncReturn>
    {
      [global::System.Diagnostics.DebuggerBrowsableAttribute(global::System.Diagnostics.DebuggerBrowsableState.Never)]
      public global::Microsoft.FSharp.Control.FSharpAsync<global::Microsoft.FSharp.Core.Unit> computation1;
      [global::System.Diagnostics.DebuggerBrowsableAttribute(global::System.Diagnostics.DebuggerBrowsableState.Never)]
      public FSharpFunc<global::Microsoft.FSharp.Core.Unit, global::Microsoft.FSharp.Control.FSharpAsync<global::Microsoft.FSharp.Core.FSharpResult<HuggingFace.ResolvedRepository, HuggingFace.ResolveError>>> part2;
      [global::System.Diagnostics.DebuggerNonUserCode]
      internal RepositoryBindComputation(global::Microsoft.FSharp.Control.FSharpAsync<global::Microsoft.FSharp.Core.Unit> computation1, FSharpFunc<global::Microsoft.FSharp.Core.Unit, global::Microsoft.FSharp.Control.FSharpAsync<global::Microsoft.FSharp.Core.FSharpResult<HuggingFace.ResolvedRepository, HuggingFace.ResolveError>>> part2)
      {
        this.computation1 = computation1;
        this.part2 = part2;
      }
      public override global::Microsoft.FSharp.Control.AsyncReturn Invoke(global::Microsoft.FSharp.Control.AsyncActivation<global::Microsoft.FSharp.Core.FSharpResult<HuggingFace.ResolvedRepository, HuggingFace.ResolveError>> activation)
      {
        // Bind starts computation1 and, once it succeeds, runs the async that part2 returns under
        // the same activation. An exception or cancellation in either one therefore reaches the
        // caller's continuations.
        return global::Microsoft.FSharp.Control.AsyncPrimitives.Bind<global::Microsoft.FSharp.Core.FSharpResult<HuggingFace.ResolvedRepository, HuggingFace.ResolveError>, global::Microsoft.FSharp.Core.Unit>(activation, computation1, part2);
      }
    }
    /// <summary>
    /// The continuation after ResolveFileAsync. It maps every result to a unit async and reports
    /// failures only through discoveryFailure, so the chain always moves on to the OpenVino step.
    /// </summary>
    internal sealed class OgaChoiceBinder: FSharpFunc<global::Microsoft.FSharp.Core.FSharpResult<global::System.Tuple<HuggingFace.ResolvedFile, global::Microsoft.FSharp.Core.FSharpOption<byte[]>>, HuggingFace.ResolveError>, global::Microsoft.FSharp.Control.FSharpAsync<global::Microsoft.FSharp.Core.Unit>>
    {
      public global::System.Net.Http.HttpClient client;
      public HuggingFace.ParsedModelUrl parsed;
      public global::System.Threading.CancellationTokenSource cts;
      public string revision;
      public global::Microsoft.FSharp.Core.FSharpOption<long> parameterCount;
      public global::Microsoft.FSharp.Core.FSharpOption<string> ogaQuant;
      public FSharpMap<string, JToken> fileEntries;
      public global::System.Collections.Generic.Dictionary<string, global::System.Tuple<HuggingFace.ResolvedFile, global::Microsoft.FSharp.Core.FSharpOption<byte[]>>> materialized;
      public FSharpRef<int> metadataRequests;
      public FSharpRef<long> metadataBytes;
      public FSharpRef<global::Microsoft.FSharp.Core.FSharpOption<HuggingFace.ResolveError>> discoveryFailure;
      public FSharpRef<global::Microsoft.FSharp.Core.FSharpOption<HuggingFace.ResolvedChoice>> ogaChoice;
      [global::System.Diagnostics.DebuggerNonUserCode]
      internal OgaChoiceBinder(global::System.Net.Http.HttpClient client, HuggingFace.ParsedModelUrl parsed, global::System.Threading.CancellationTokenSource cts, string revision, global::Microsoft.FSharp.Core.FSharpOption<long> parameterCount, global::Microsoft.FSharp.Core.FSharpOption<string> ogaQuant, FSharpMap<string, JToken> fileEntries, global::System.Collections.Generic.Dictionary<string, global::System.Tuple<HuggingFace.ResolvedFile, global::Microsoft.FSharp.Core.FSharpOption<byte[]>>> materialized, FSharpRef<int> metadataRequests, FSharpRef<long> metadataBytes, FSharpRef<global::Microsoft.FSharp.Core.FSharpOption<HuggingFace.ResolveError>> discoveryFailure, FSharpRef<global::Microsoft.FSharp.Core.FSharpOption<HuggingFace.ResolvedChoice>> ogaChoice)
      {
        this.client = client;
        this.parsed = parsed;
        this.cts = cts;
        this.revision = revision;
        this.parameterCount = parameterCount;
        this.ogaQuant = ogaQuant;
        this.fileEntries = fileEntries;
        this.materialized = materialized;
        this.metadataRequests = metadataRequests;
        this.metadataBytes = metadataBytes;
        this.discoveryFailure = discoveryFailure;
        this.ogaChoice = ogaChoice;
      }
      public override global::Microsoft.FSharp.Control.FSharpAsync<global::Microsoft.FSharp.Core.Unit> Invoke(global::Microsoft.FSharp.Core.FSharpResult<global::System.Tuple<HuggingFace.ResolvedFile, global::Microsoft.FSharp.Core.FSharpOption<byte[]>>, HuggingFace.ResolveError> result)
      {
        // Tag 0 is the Ok case of FSharpResult.
        if (result.Tag == 0)
        {
          // An Ok result whose optional bytes are None means the file resolved without content,
          // which is recorded below as an invalid repository.
          if (result.ResultValue.Item2 != null)
          {
            global::Microsoft.FSharp.Core.FSharpOption<byte[]> matchValue = result.ResultValue.Item2;
            HuggingFace.ResolvedFile manifestFile = result.ResultValue.Item1;
            byte[] bytes = matchValue.Value;
            // Delay makes the parsing run inside the try-with below, so an exception from
            // JToken.Parse or the InvalidDataException thrown in ManifestParseComputation is
            // caught there and does not escape.
            global::Microsoft.FSharp.Control.FSharpAsync<global::Microsoft.FSharp.Core.Unit> part = global::Microsoft.FSharp.Core.ExtraTopLevelOperators.DefaultAsyncBuilder.Delay<global::Microsoft.FSharp.Core.Unit>(new global::Renvato.HuggingFace.ManifestParseComputation(client, parsed, cts, revision, parameterCount, ogaQuant, fileEntries, materialized, metadataRequests, metadataBytes, discoveryFailure, ogaChoice, manifestFile, bytes));
            return global::Microsoft.FSharp.Control.AsyncPrimitives.MakeAsync<global::Microsoft.FSharp.Core.Unit>(new global::Renvato.HuggingFace.DiscoveryTryWithComputation(discoveryFailure, part));
          }
          else
          {
            // Overwrites any earlier value in discoveryFailure and returns Zero, so the chain
            // continues and the later step finds the failure set.
            discoveryFailure.contents = global::Microsoft.FSharp.Core.FSharpOption<HuggingFace.ResolveError>.Some(HuggingFace.ResolveError.CreateInvalidRepository(ResourceDecoder.LookupString(-1293365050)));
            return global::Microsoft.FSharp.Core.ExtraTopLevelOperators.DefaultAsyncBuilder.Zero();
          }
        }
        else
        {
          HuggingFace.ResolveError error = result.ErrorValue;
          // The fetch error is copied into discoveryFailure rather than failing the async.
          discoveryFailure.contents = global::Microsoft.FSharp.Core.FSharpOption<HuggingFace.ResolveError>.Some(error);
          return global::Microsoft.FSharp.Core.ExtraTopLevelOperators.DefaultAsyncBuilder.Zero();
        }
      }
    }
    /// <summary>
    /// An async body that binds the fetch result to OgaChoiceBinder.
    /// </summary>
    internal sealed class ManifestBindComputation: FSharpFunc<global::Microsoft.FSharp.Control.AsyncActivation<global::Microsoft.FSharp.Core.Unit>, global::Microsoft.FSharp.Control.AsyncReturn>
    {
      [global::System.Diagnostics.DebuggerBrowsableAttribute(global::System.Diagnostics.DebuggerBrowsableState.Never)]
      public global::Microsoft.FSharp.Control.FSharpAsync<global::Microsoft.FSharp.Core.FSharpResult<global::System.Tuple<HuggingFace.ResolvedFile, global::Microsoft.FSharp.Core.FSharpOption<byte[]>>, HuggingFace.ResolveError>> computation;
      [global::System.Diagnostics.DebuggerBrowsableAttribute(global::System.Diagnostics.DebuggerBrowsableState.Never)]
      public FSharpFunc<global::Microsoft.FSharp.Core.FSharpResult<global::System.Tuple<HuggingFace.ResolvedFile, global::Microsoft.FSharp.Core.FSharpOption<byte[]>>, HuggingFace.ResolveError>, global::Microsoft.FSharp.Control.FSharpAsync<global::Microsoft.FSharp.Core.Unit>> binder;
      [global::System.Diagnostics.DebuggerNonUserCode]
      internal ManifestBindComputation(global::Microsoft.FSharp.Control.FSharpAsync<global::Microsoft.FSharp.Core.FSharpResult<global::System.Tuple<HuggingFace.ResolvedFile, global::Microsoft.FSharp.Core.FSharpOption<byte[]>>, HuggingFace.ResolveError>> computation, FSharpFunc<global::Microsoft.FSharp.Core.FSharpResult<global::System.Tuple<HuggingFace.ResolvedFile, global::Microsoft.FSharp.Core.FSharpOption<byte[]>>, HuggingFace.ResolveError>, global::Microsoft.FSharp.Control.FSharpAsync<global::Microsoft.FSharp.Core.Unit>> binder)
      {
        this.computation = computation;
        this.binder = binder;
      }
      public override global::Microsoft.FSharp.Control.AsyncReturn Invoke(global::Microsoft.FSharp.Control.AsyncActivation<global::Microsoft.FSharp.Core.Unit> activation)
      {
        // Runs computation, passes its Result to binder, and then runs the unit async that binder
        // returns.
        return global::Microsoft.FSharp.Control.AsyncPrimitives.Bind<global::Microsoft.FSharp.Core.Unit, global::Microsoft.FSharp.Core.FSharpResult<global::System.Tuple<HuggingFace.ResolvedFile, global::Microsoft.FSharp.Core.FSharpOption<byte[]>>, HuggingFace.ResolveError>>(activation, computation, binder);
      }
    }
    /// <summary>
    /// An async body that runs the manifest parse under a try-with, sending any exception to
    /// DiscoveryExceptionHandler.
    /// </summary>
    internal sealed class DiscoveryTryWithComputation: FSharpFunc<global::Microsoft.FSharp.Control.AsyncActivation<global::Microsoft.FSharp.Core.Unit>, global::Microsoft.FSharp.Control.AsyncReturn>
    {
      public FSharpRef<global::Microsoft.FSharp.Core.FSharpOption<HuggingFace.ResolveError>> discoveryFailure;
      [global::System.Diagnostics.DebuggerBrowsableAttribute(global::System.Diagnostics.DebuggerBrowsableState.Never)]
      public global::Microsoft.FSharp.Control.FSharpAsync<global::Microsoft.FSharp.Core.Unit> computation;
      [global::System.Diagnostics.DebuggerNonUserCode]
      internal DiscoveryTryWithComputation(FSharpRef<global::Microsoft.FSharp.Core.FSharpOption<HuggingFace.ResolveError>> discoveryFailure, global::Microsoft.FSharp.Control.FSharpAsync<global::Microsoft.FSharp.Core.Unit> computation)
      {
        this.discoveryFailure = discoveryFailure;
        this.computation = computation;
      }
      public override global::Microsoft.FSharp.Control.AsyncReturn Invoke(global::Microsoft.FSharp.Control.AsyncActivation<global::Microsoft.FSharp.Core.Unit> activation)
      {
        return global::Microsoft.FSharp.Control.AsyncPrimitives.TryWith<global::Microsoft.FSharp.Core.Unit>(activation, computation, new global::Renvato.HuggingFace.DiscoveryExceptionHandler(discoveryFailure));
      }
    }
    /// <summary>
    /// The handler for TryWith. Because it always returns Some, every exception counts as handled,
    /// and the async from RecordFileError runs in place of the failed computation.
    /// </summary>
    internal sealed class DiscoveryExceptionHandler: FSharpFunc<global::System.Exception, global::Microsoft.FSharp.Core.FSharpOption<global::Microsoft.FSharp.Control.FSharpAsync<global::Microsoft.FSharp.Core.Unit>>>
    {
      public FSharpRef<global::Microsoft.FSharp.Core.FSharpOption<HuggingFace.ResolveError>> discoveryFailure;
      [global::System.Diagnostics.DebuggerNonUserCode]
      internal DiscoveryExceptionHandler(FSharpRef<global::Microsoft.FSharp.Core.FSharpOption<HuggingFace.ResolveError>> discoveryFailure)
      {
        this.discoveryFailure = discoveryFailure;
      }
      public override global::Microsoft.FSharp.Core.FSharpOption<global::Microsoft.FSharp.Control.FSharpAsync<global::Microsoft.FSharp.Core.Unit>> Invoke(global::System.Exception exception)
      {
        return global::Microsoft.FSharp.Core.FSharpOption<global::Microsoft.FSharp.Control.FSharpAsync<global::Microsoft.FSharp.Core.Unit>>.Some(HuggingFace.RecordFileError(discoveryFailure, exception));
      }
    }
    /// <summary>
    /// Parses the fetched manifest bytes, checks the weight-file names listed in them, and
    /// continues with FileSelectionStep only if every name passes.
    /// </summary>
    internal sealed class ManifestParseComputation: FSharpFunc<global::Microsoft.FSharp.Core.Unit, global::Microsoft.FSharp.Control.FSharpAsync<global::Microsoft.FSharp.Core.Unit>>
    {
      public global::System.Net.Http.HttpClient client;
      public HuggingFace.ParsedModelUrl parsed;
      public global::System.Threading.CancellationTokenSource cts;
      public string revision;
      public global::Microsoft.FSharp.Core.FSharpOption<long> parameterCount;
      public global::Microsoft.FSharp.Core.FSharpOption<string> ogaQuant;
      public FSharpMap<string, JToken> fileEntries;
      public global::System.Collections.Generic.Dictionary<string, global::System.Tuple<HuggingFace.ResolvedFile, global::Microsoft.FSharp.Core.FSharpOption<byte[]>>> materialized;
      public FSharpRef<int> metadataRequests;
      public FSharpRef<long> metadataBytes;
      public FSharpRef<global::Microsoft.FSharp.Core.FSharpOption<HuggingFace.ResolveError>> discoveryFailure;
      public FSharpRef<global::Microsoft.FSharp.Core.FSharpOption<HuggingFace.ResolvedChoice>> ogaChoice;
      public HuggingFace.ResolvedFile manifestFile;
      public byte[] bytes;
      [global::System.Diagnostics.DebuggerNonUserCode]
      internal ManifestParseComputation(global::System.Net.Http.HttpClient client, HuggingFace.ParsedModelUrl parsed, global::System.Threading.CancellationTokenSource cts, string revision, global::Microsoft.FSharp.Core.FSharpOption<long> parameterCount, global::Microsoft.FSharp.Core.FSharpOption<string> ogaQuant, FSharpMap<string, JToken> fileEntries, global::System.Collections.Generic.Dictionary<string, global::System.Tuple<HuggingFace.ResolvedFile, global::Microsoft.FSharp.Core.FSharpOption<byte[]>>> materialized, FSharpRef<int> metadataRequests, FSharpRef<long> metadataBytes, FSharpRef<global::Microsoft.FSharp.Core.FSharpOption<HuggingFace.ResolveError>> discoveryFailure, FSharpRef<global::Microsoft.FSharp.Core.FSharpOption<HuggingFace.ResolvedChoice>> ogaChoice, HuggingFace.ResolvedFile manifestFile, byte[] bytes)
      {
        this.client = client;
        this.parsed = parsed;
        this.cts = cts;
        this.revision = revision;
        this.parameterCount = parameterCount;
        this.ogaQuant = ogaQuant;
        this.fileEntries = fileEntries;
        this.materialized = materialized;
        this.metadataRequests = metadataRequests;
        this.metadataBytes = metadataBytes;
        this.discoveryFailure = discoveryFailure;
        this.ogaChoice = ogaChoice;
        this.manifestFile = manifestFile;
        this.bytes = bytes;
      }
      public override global::Microsoft.FSharp.Control.FSharpAsync<global::Microsoft.FSharp.Core.Unit> Invoke(global::Microsoft.FSharp.Core.Unit unit)
      {
        // The bytes are decoded as UTF-8, where invalid sequences become replacement characters
        // instead of throwing. Malformed JSON makes JToken.Parse throw, and the surrounding
        // try-with hands that exception to RecordFileError.
        JToken manifest = JToken.Parse(System.Text.Encoding.UTF8.GetString(bytes));
        // Tokens the path selects are kept only if they are JSON strings, then converted to
        // strings, then kept only where IsWeightFileName accepts them. If nothing matches, the
        // list is empty.
        FSharpList<string> oga_names = Microsoft.FSharp.Collections.SeqModule.ToList<string>(Microsoft.FSharp.Collections.SeqModule.Filter<string>(HuggingFace.IsWeightFileName.Instance, Microsoft.FSharp.Collections.SeqModule.Map<JToken, string>(HuggingFace.JsonTokenToStringConverter.Instance, Microsoft.FSharp.Collections.SeqModule.Filter<JToken>(HuggingFace.IsJsonStringToken.Instance, manifest.SelectTokens(ResourceDecoder.LookupString(-1293199988))))));
        // Each name is paired with the optional string UrlRevisionPairing returns;
        // MissingValuePredicate checks for a None in that second item.
        FSharpList<global::System.Tuple<string, global::Microsoft.FSharp.Core.FSharpOption<string>>> results = Microsoft.FSharp.Collections.ListModule.Map<string, global::System.Tuple<string, global::Microsoft.FSharp.Core.FSharpOption<string>>>(HuggingFace.UrlRevisionPairing.Instance, oga_names);
        bool hasMissing = Microsoft.FSharp.Collections.ListModule.Exists<global::System.Tuple<string, global::Microsoft.FSharp.Core.FSharpOption<string>>>(HuggingFace.MissingValuePredicate.Instance, results);
        // A single None aborts the whole manifest path: for names [a, b] where b maps to None,
        // Exists is true and the throw below is caught by DiscoveryTryWithComputation, so
        // FileSelectionStep never runs. An empty results list makes Exists false, and the code
        // continues with no files.
        if (hasMissing)
        {
          throw new System.IO.InvalidDataException(ResourceDecoder.LookupString(-1293365219));
        }
        else
        {
          // Zero takes the first place in the bind, so FileSelectionStep runs right after it.
          global::Microsoft.FSharp.Control.FSharpAsync<global::Microsoft.FSharp.Core.Unit> fetchInitialMetadata = global::Microsoft.FSharp.Core.ExtraTopLevelOperators.DefaultAsyncBuilder.Zero();
          // FileSelectionStep receives the paired results, the manifest file and every shared ref
          // cell, so anything it records lands in the same state that OpenVinoResolveStep reads
          // later.
          global::Microsoft.FSharp.Control.FSharpAsync<global::Microsoft.FSharp.Core.Unit> part = global::Microsoft.FSharp.Core.ExtraTopLevelOperators.DefaultAsyncBuilder.Delay<global::Microsoft.FSharp.Core.Unit>(new global::Renvato.HuggingFace.FileSelectionStep(client, parsed, cts, revision, parameterCount, ogaQuant, fileEntries, materialized, metadataRequests, metadataBytes, discoveryFailure, ogaChoice, manifestFile, results));
          FSharpFunc<global::Microsoft.FSharp.Core.Unit, global::Microsoft.FSharp.Control.FSharpAsync<global::Microsoft.FSharp.Core.Unit>> part2 = new global::Renvato.HuggingFace.ConstantComputation(part);
          // Runs the Zero first and then the part that ConstantComputation returns.
          return global::Microsoft.FSharp.Control.AsyncPrimitives.MakeAsync<global::Microsoft.FSharp.Core.Unit>(new global::Renvato.HuggingFace.AsyncBindStep2(fetchInitialMetadata, part2));
        }
      }
    }
    /// <summary>
    /// A predicate that is true for an entry whose optional second value is missing.
    /// </summary>
    internal sealed class MissingValuePredicate: FSharpFunc<global::System.Tuple<string, global::Microsoft.FSharp.Core.FSharpOption<string>>, bool>
    {
      [global::System.Diagnostics.DebuggerNonUserCode]
      internal MissingValuePredicate()
      {
      }
      
      internal static readonly MissingValuePredicate Instance = new MissingValuePredicate();
      public override bool Invoke(global::System.Tuple<string, global::Microsoft.FSharp.Core.FSharpOption<string>> entry)
      {
        // F# represents None as null, so this null check is the same as testing IsNone.
        return entry.Item2 == null;
      }
    }
    /// <summary>
    /// A unit-typed continuation that ignores its argument and returns the same prebuilt async each
    /// time, the counterpart of DelayedRepositoryComputation.
    /// </summary>
    internal sealed class ConstantComputation: FSharpFunc<global::Microsoft.FSharp.Core.Unit, global::Microsoft.FSharp.Control.FSharpAsync<global::Microsoft.FSharp.Core.Unit>>
    {
      [global::System.Diagnostics.DebuggerBrowsableAttribute(global::System.Diagnostics.DebuggerBrowsableState.Never)]
      public global::Microsoft.FSharp.Control.FSharpAsync<global::Microsoft.FSharp.Core.Unit> computation2;
      [global::System.Diagnostics.DebuggerNonUserCode]
      internal ConstantComputation(global::Microsoft.FSharp.Control.FSharpAsync<global::Microsoft.FSharp.Core.Unit> computation)
      {
        this.computation2 = computation;
      }
      public override global::Microsoft.FSharp.Control.FSharpAsync<global::Microsoft.FSharp.Core.Unit> Invoke(global::Microsoft.FSharp.Core.Unit unit)
      {
        return computation2;
      }
    }
  }
}
