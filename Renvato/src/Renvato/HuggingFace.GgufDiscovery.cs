/*
 * Validates a repository's file listing, then resolves its candidate files one at a time before
 * handing shared state to a final resolution step. The entry point stops early on an earlier
 * failure, then rejects listings whose names collide ignoring case or fail relative-path
 * validation. For each name that passes the candidate filter, a discoverer calls ResolveFileAsync
 * and a collector either appends the resolved file or records an error. Once an error is stored,
 * the remaining names are skipped. The cache, counters, failure cell and result list are created
 * once per call and shared by reference between the discoverer, the collector and the delayed
 * completion. Errors are returned as Error values inside an async that succeeds.
 */
using Microsoft.FSharp.Control;
using Microsoft.FSharp.Core;
using Microsoft.FSharp.Collections;
using System;
using System.Diagnostics;
using System.Collections.Generic;
using System.Text.RegularExpressions;
using Newtonsoft.Json.Linq;
namespace Renvato
{
  public static partial class HuggingFace
  {
    internal sealed partial class RepositoryResolutionState : FSharpFunc<Unit, FSharpAsync<FSharpResult<ResolvedRepository, ResolveError>>>
    {
      /// <summary>
      /// Builds the resolution as an async value without starting it. Each early-exit branch wraps
      /// a ready Error result in its own activation class that completes at once, so the caller
      /// always gets an async producing a Result.
      /// </summary>
      public override FSharpAsync<FSharpResult<ResolvedRepository, ResolveError>> Invoke(Unit unit)
      {
        FSharpResult<ResolvedRepository, ResolveError> result;
        FSharpList<string> names;
        // A failure already stored in the shared failure cell wins over everything else. In that
        // case the listing is never examined and the branch at the bottom returns that failure.
        FSharpOption<ResolveError> existingFailure = failure.contents;
        FSharpMap<string, JToken> fileEntries;
        Dictionary<string, Tuple<ResolvedFile, FSharpOption<byte[]>>> materialized;
        FSharpRef<int> metadataRequests;
        FSharpRef<long> metadataBytes;
        FSharpRef<FSharpOption<ResolveError>> discoveryFailure;
        List<ResolvedFile> resolvedGgufs;
        FSharpOption<ResolveError> failureOption;
        ResolveError error;
        if (existingFailure == null)
        {
          // Keeps only the entries JsonStringReader yields a string for. The sequence becomes a
          // list so its Length can be compared with the distinct count below.
          names = SeqModule.ToList<string>(SeqModule.Choose<JToken, string>(JsonStringReader.Instance, entries));
          // Duplicate check ignoring case: names are lower-cased invariantly and deduplicated. For
          // example, 3 names where two differ only in case give 2 distinct against 3 total, so the
          // listing is rejected.
          if (SeqModule.Length<string>(SeqModule.DistinctBy<string, string>(LowerCaseNormalizer.Instance, names)) != names.Length)
          {
            result = FSharpResult<ResolvedRepository, ResolveError>.NewError(ResolveError.CreateInvalidRepository(ResourceDecoder.LookupString(-1293365060)));
            return AsyncPrimitives.MakeAsync<FSharpResult<ResolvedRepository, ResolveError>>(new DuplicateNameFailureAsync(result));
          }
          else
          {
            // Rejects the whole listing if any one name is flagged by UnrecognizedFileFilter. No
            // subset of a flagged listing goes on to discovery.
            if (ListModule.Exists<string>(UnrecognizedFileFilter.Instance, names))
            {
              result = FSharpResult<ResolvedRepository, ResolveError>.NewError(ResolveError.CreateInvalidRepository(ResourceDecoder.LookupString(-1293365000)));
              return AsyncPrimitives.MakeAsync<FSharpResult<ResolvedRepository, ResolveError>>(new InvalidEntryFailureAsync(result));
            }
            else
            {
              // Builds the name-to-entry lookup from the entries that pass JTokenFilter. If two
              // pairs share a key, the map keeps the later one. ResolveFileAsync receives this
              // map.
              fileEntries = MapModule.OfSeq<string, JToken>(SeqModule.Map<JToken, Tuple<string, JToken>>(JTokenPairSelector.Instance, SeqModule.Filter<JToken>(JTokenFilter.Instance, entries)));
              // Case-insensitive keys match the duplicate check above, so a lookup in this cache
              // does not depend on how a name is cased.
              materialized = new Dictionary<string, Tuple<ResolvedFile, FSharpOption<byte[]>>>(StringComparer.OrdinalIgnoreCase);
              // The counters and the failure cell are reference cells. The discoverer, the
              // collector and the completion step can therefore update and read the same values.
              metadataRequests = new FSharpRef<int>(0);
              metadataBytes = new FSharpRef<long>(0L);
              discoveryFailure = new FSharpRef<FSharpOption<ResolveError>>(null);
              resolvedGgufs = new List<ResolvedFile>();
              // Async For runs the body for each candidate name in list order and waits for one to
              // finish before starting the next. As a result, this loop never touches the shared
              // dictionary, counters or list concurrently.
              FSharpAsync<Unit> discovery = ExtraTopLevelOperators.DefaultAsyncBuilder.For<string>(
                ListModule.Filter<string>(GgufCandidateFilter.Instance, names),
                new GgufFileDiscoverer(client, parsed, cts, revision, fileEntries, materialized, metadataRequests, metadataBytes, discoveryFailure, resolvedGgufs)
              );
              // Delay defers the body until the computation is started, which happens only after
              // discovery has finished. The completion therefore sees the filled resolvedGgufs
              // list and any stored discovery failure.
              FSharpAsync<FSharpResult<ResolvedRepository, ResolveError>> completion = ExtraTopLevelOperators.DefaultAsyncBuilder.Delay<FSharpResult<ResolvedRepository, ResolveError>>(
                new RepositoryResolveDelay(client, parsed, cts, revision, license, parameterCount, openVinoVersion,
                        ogaQuant, ovQuant, openVinoKnown, fileEntries, materialized, metadataRequests, metadataBytes, discoveryFailure, resolvedGgufs)
              );
              FSharpFunc<Unit, FSharpAsync<FSharpResult<ResolvedRepository, ResolveError>>> continuation = new ComputationProvider(completion);
              // Bind runs discovery first and the completion second. An exception or cancellation
              // raised during discovery ends the computation before the completion starts.
              return AsyncPrimitives.MakeAsync<FSharpResult<ResolvedRepository, ResolveError>>(new SequencedResolveAsync(discovery, continuation));
            }
          }
        }
        // Reached only when a failure was recorded before this call. Value cannot throw here
        // because existingFailure is not null on this path.
        failureOption = existingFailure;
        error = failureOption.Value;
        result = FSharpResult<ResolvedRepository, ResolveError>.NewError(error);
        return AsyncPrimitives.MakeAsync<FSharpResult<ResolvedRepository, ResolveError>>(new FailedResolveAsync(result));
      }
    }
    /// <summary>
    /// Async body that completes immediately with its stored result. It returns an earlier failure
    /// as an Error value rather than as an exception.
    /// </summary>
    [Serializable]
    internal sealed class FailedResolveAsync : FSharpFunc<AsyncActivation<FSharpResult<ResolvedRepository, ResolveError>>, AsyncReturn>
    {
      [DebuggerBrowsable(DebuggerBrowsableState.Never)]
      public FSharpResult<ResolvedRepository, ResolveError> value;
      [DebuggerNonUserCode]
      internal FailedResolveAsync(FSharpResult<ResolvedRepository, ResolveError> result)
      {
        value = result;
      }
      public override AsyncReturn Invoke(AsyncActivation<FSharpResult<ResolvedRepository, ResolveError>> activation)
      {
        return AsyncActivation<FSharpResult<ResolvedRepository, ResolveError>>.Success(activation, value);
      }
    }
    /// <summary>
    /// Key selector for the duplicate check. ToLowerInvariant keeps the comparison independent of
    /// the current culture.
    /// </summary>
    [Serializable]
    internal sealed class LowerCaseNormalizer : FSharpFunc<string, string>
    {
      [DebuggerNonUserCode]
      internal LowerCaseNormalizer() { }

      internal static readonly LowerCaseNormalizer Instance = new LowerCaseNormalizer();

      public override string Invoke(string name)
      {
        return name.ToLowerInvariant();
      }
    }
    /// <summary>
    /// Completes immediately with the prepared duplicate-name Error.
    /// </summary>
    [Serializable]
    internal sealed class DuplicateNameFailureAsync : FSharpFunc<AsyncActivation<FSharpResult<ResolvedRepository, ResolveError>>, AsyncReturn>
    {
      [DebuggerBrowsable(DebuggerBrowsableState.Never)]
      public FSharpResult<ResolvedRepository, ResolveError> value;
      [DebuggerNonUserCode]
      internal DuplicateNameFailureAsync(FSharpResult<ResolvedRepository, ResolveError> result)
      {
        value = result;
      }
      public override AsyncReturn Invoke(AsyncActivation<FSharpResult<ResolvedRepository, ResolveError>> activation)
      {
        return AsyncActivation<FSharpResult<ResolvedRepository, ResolveError>>.Success(activation, value);
      }
    }
    /// <summary>
    /// Returns true when ValidateRelativeFilePath gives null for the name, which makes the caller
    /// reject the whole listing. Any non-null result lets the name through.
    /// </summary>
    [Serializable]
    internal sealed class UnrecognizedFileFilter : FSharpFunc<string, bool>
    {
      [DebuggerNonUserCode]
      internal UnrecognizedFileFilter() { }

      internal static readonly UnrecognizedFileFilter Instance = new UnrecognizedFileFilter();

      public override bool Invoke(string name)
      {
        return !(HuggingFace.ValidateRelativeFilePath(name) != null);
      }
    }
    /// <summary>
    /// Completes immediately with the prepared invalid-entry Error.
    /// </summary>
    [Serializable]
    internal sealed class InvalidEntryFailureAsync : FSharpFunc<AsyncActivation<FSharpResult<ResolvedRepository, ResolveError>>, AsyncReturn>
    {
      [DebuggerBrowsable(DebuggerBrowsableState.Never)]
      public FSharpResult<ResolvedRepository, ResolveError> value;
      [DebuggerNonUserCode]
      internal InvalidEntryFailureAsync(FSharpResult<ResolvedRepository, ResolveError> result)
      {
        value = result;
      }
      public override AsyncReturn Invoke(AsyncActivation<FSharpResult<ResolvedRepository, ResolveError>> activation)
      {
        return AsyncActivation<FSharpResult<ResolvedRepository, ResolveError>>.Success(activation, value);
      }
    }
    /// <summary>
    /// Selects names that end with a suffix from ResourceDecoder, compared ignoring case, and that
    /// do not match a second case-insensitive pattern from the same source. A name that fails the
    /// suffix test is excluded without running the regex.
    /// </summary>
    [Serializable]
    internal sealed class GgufCandidateFilter : FSharpFunc<string, bool>
    {
      [DebuggerNonUserCode]
      internal GgufCandidateFilter() { }

      internal static readonly GgufCandidateFilter Instance = new GgufCandidateFilter();

      public override bool Invoke(string name)
      {
        if (name.EndsWith(ResourceDecoder.LookupString(-1293244250), StringComparison.OrdinalIgnoreCase))
        {
          return !(Regex.IsMatch(name, ResourceDecoder.LookupString(-1293266558), RegexOptions.IgnoreCase));
        }
        return false;
      }
    }
    /// <summary>
    /// Loop body for one candidate name. Its fields are the same objects that the collector and the
    /// completion step hold.
    /// </summary>
    [Serializable]
    internal sealed class GgufFileDiscoverer : FSharpFunc<string, FSharpAsync<Unit>>
    {
      public System.Net.Http.HttpClient client;
      public ParsedModelUrl parsed;
      public System.Threading.CancellationTokenSource cts;
      public string revision;
      public FSharpMap<string, JToken> fileEntries;
      public Dictionary<string, Tuple<ResolvedFile, FSharpOption<byte[]>>> materialized;
      public FSharpRef<int> metadataRequests;
      public FSharpRef<long> metadataBytes;
      public FSharpRef<FSharpOption<ResolveError>> discoveryFailure;
      public List<ResolvedFile> resolvedGgufs;
      [DebuggerNonUserCode]
      internal GgufFileDiscoverer(System.Net.Http.HttpClient httpClient, ParsedModelUrl parsedUrl, System.Threading.CancellationTokenSource cancellation, string revisionName, FSharpMap<string, JToken> entriesByName, Dictionary<string, Tuple<ResolvedFile, FSharpOption<byte[]>>> materializedFiles, FSharpRef<int> requestCount, FSharpRef<long> byteCount, FSharpRef<FSharpOption<ResolveError>> failureRef, List<ResolvedFile> ggufs)
      {
        client = httpClient;
        parsed = parsedUrl;
        cts = cancellation;
        revision = revisionName;
        fileEntries = entriesByName;
        materialized = materializedFiles;
        metadataRequests = requestCount;
        metadataBytes = byteCount;
        discoveryFailure = failureRef;
        resolvedGgufs = ggufs;
      }
      /// <summary>
      /// Once a failure is stored, each remaining name yields Zero. Discovery thus makes no further
      /// requests after an error, even though the loop still walks the rest of the list.
      /// </summary>
      public override FSharpAsync<Unit> Invoke(string name)
      {
        if (discoveryFailure.contents == null)
        {
          // ResolveFileAsync gets the cache and both counters, so request and byte totals build up
          // across all candidate files of one call.
          FSharpAsync<FSharpResult<Tuple<ResolvedFile, FSharpOption<byte[]>>, ResolveError>> resolve = HuggingFace.ResolveFileAsync(client, parsed, cts, revision, fileEntries, materialized, metadataRequests, metadataBytes, name);
          FSharpFunc<FSharpResult<Tuple<ResolvedFile, FSharpOption<byte[]>>, ResolveError>, FSharpAsync<Unit>> collector = new DiscoveryResultCollector(discoveryFailure, resolvedGgufs);
          return AsyncPrimitives.MakeAsync<Unit>(new BoundDiscoveryAsync(resolve, collector));
        }
        return ExtraTopLevelOperators.DefaultAsyncBuilder.Zero();
      }
    }
    /// <summary>
    /// Continuation for the sequenced bind. It ignores the unit produced by discovery and returns
    /// the completion built in Invoke, the same object on every call.
    /// </summary>
    [Serializable]
    internal sealed class ComputationProvider : FSharpFunc<Unit, FSharpAsync<FSharpResult<ResolvedRepository, ResolveError>>>
    {
      [DebuggerBrowsable(DebuggerBrowsableState.Never)]
      public FSharpAsync<FSharpResult<ResolvedRepository, ResolveError>> computation2;
      [DebuggerNonUserCode]
      internal ComputationProvider(FSharpAsync<FSharpResult<ResolvedRepository, ResolveError>> computation)
      {
        computation2 = computation;
      }
      public override FSharpAsync<FSharpResult<ResolvedRepository, ResolveError>> Invoke(Unit unit)
      {
        return computation2;
      }
    }
    /// <summary>
    /// Async body that runs computation1 and, once it yields unit, passes control to part2.
    /// </summary>
    [Serializable]
    internal sealed class SequencedResolveAsync : FSharpFunc<AsyncActivation<FSharpResult<ResolvedRepository, ResolveError>>, AsyncReturn>
    {
      [DebuggerBrowsable(DebuggerBrowsableState.Never)]
      public FSharpAsync<Unit> computation1;
      [DebuggerBrowsable(DebuggerBrowsableState.Never)]
      public FSharpFunc<Unit, FSharpAsync<FSharpResult<ResolvedRepository, ResolveError>>> part2;
      [DebuggerNonUserCode]
      internal SequencedResolveAsync(FSharpAsync<Unit> first, FSharpFunc<Unit, FSharpAsync<FSharpResult<ResolvedRepository, ResolveError>>> second)
      {
        computation1 = first;
        part2 = second;
      }
      public override AsyncReturn Invoke(AsyncActivation<FSharpResult<ResolvedRepository, ResolveError>> activation)
      {
        return AsyncPrimitives.Bind<FSharpResult<ResolvedRepository, ResolveError>, Unit>(activation, computation1, part2);
      }
    }
    /// <summary>
    /// Writes the outcome of one file resolution into the shared state read later by the completion
    /// step.
    /// </summary>
    [Serializable]
    internal sealed class DiscoveryResultCollector : FSharpFunc<FSharpResult<Tuple<ResolvedFile, FSharpOption<byte[]>>, ResolveError>, FSharpAsync<Unit>>
    {
      public FSharpRef<FSharpOption<ResolveError>> discoveryFailure;
      public List<ResolvedFile> resolvedGgufs;
      [DebuggerNonUserCode]
      internal DiscoveryResultCollector(FSharpRef<FSharpOption<ResolveError>> failureRef, List<ResolvedFile> ggufs)
      {
        discoveryFailure = failureRef;
        resolvedGgufs = ggufs;
      }
      public override FSharpAsync<Unit> Invoke(FSharpResult<Tuple<ResolvedFile, FSharpOption<byte[]>>, ResolveError> result)
      {
        ResolvedFile resolvedFile;
        // Tag 1 is the Error case of FSharpResult. The discoverer checks the failure cell before
        // each name, so the error stored here is the first one seen.
        if (result.Tag == 1)
        {
          ResolveError error = result.ErrorValue;
          discoveryFailure.contents = FSharpOption<ResolveError>.Some(error);
          return ExtraTopLevelOperators.DefaultAsyncBuilder.Zero();
        }
        else
        {
          // Only the ResolvedFile is kept, and the optional byte array in the tuple is dropped.
          // Files are appended in the order the loop processes names.
          resolvedFile = result.ResultValue.Item1;
          resolvedGgufs.Add(resolvedFile);
          return ExtraTopLevelOperators.DefaultAsyncBuilder.Zero();
        }
      }
    }
    /// <summary>
    /// Async body that binds one file resolution to its collector.
    /// </summary>
    [Serializable]
    internal sealed class BoundDiscoveryAsync : FSharpFunc<AsyncActivation<Unit>, AsyncReturn>
    {
      [DebuggerBrowsable(DebuggerBrowsableState.Never)]
      public FSharpAsync<FSharpResult<Tuple<ResolvedFile, FSharpOption<byte[]>>, ResolveError>> computation;
      [DebuggerBrowsable(DebuggerBrowsableState.Never)]
      public FSharpFunc<FSharpResult<Tuple<ResolvedFile, FSharpOption<byte[]>>, ResolveError>, FSharpAsync<Unit>> binder;
      [DebuggerNonUserCode]
      internal BoundDiscoveryAsync(FSharpAsync<FSharpResult<Tuple<ResolvedFile, FSharpOption<byte[]>>, ResolveError>> source, FSharpFunc<FSharpResult<Tuple<ResolvedFile, FSharpOption<byte[]>>, ResolveError>, FSharpAsync<Unit>> next)
      {
        computation = source;
        binder = next;
      }
      public override AsyncReturn Invoke(AsyncActivation<Unit> activation)
      {
        return AsyncPrimitives.Bind<Unit, FSharpResult<Tuple<ResolvedFile, FSharpOption<byte[]>>, ResolveError>>(activation, computation, binder);
      }
    }
    [Serializable]
    internal sealed partial class RepositoryResolveDelay : FSharpFunc<Unit, FSharpAsync<FSharpResult<ResolvedRepository, ResolveError>>>
    {
      /// <summary>
      /// State for the completion step: repository metadata passed through from Invoke, plus the
      /// shared references that the discovery loop fills. Invoke starts this step only after
      /// discovery ends.
      /// </summary>
      public System.Net.Http.HttpClient client;
      public ParsedModelUrl parsed;
      public System.Threading.CancellationTokenSource cts;
      public string revision;
      public FSharpOption<string> license;
      public FSharpOption<long> parameterCount;
      public FSharpOption<string> openVinoVersion;
      public FSharpOption<string> ogaQuant;
      public FSharpOption<string> ovQuant;
      public bool openVinoKnown;
      public FSharpMap<string, JToken> fileEntries;
      public Dictionary<string, Tuple<ResolvedFile, FSharpOption<byte[]>>> materialized;
      public FSharpRef<int> metadataRequests;
      public FSharpRef<long> metadataBytes;
      public FSharpRef<FSharpOption<ResolveError>> discoveryFailure;
      public List<ResolvedFile> resolvedGgufs;
      [DebuggerNonUserCode]
      internal RepositoryResolveDelay(System.Net.Http.HttpClient httpClient, ParsedModelUrl parsedUrl, System.Threading.CancellationTokenSource cancellation, string revisionName, FSharpOption<string> licenseName, FSharpOption<long> parameters, FSharpOption<string> openVino, FSharpOption<string> ogaQuantization, FSharpOption<string> ovQuantization, bool openVinoIsKnown, FSharpMap<string, JToken> entriesByName, Dictionary<string, Tuple<ResolvedFile, FSharpOption<byte[]>>> materializedFiles, FSharpRef<int> requestCount, FSharpRef<long> byteCount, FSharpRef<FSharpOption<ResolveError>> failureRef, List<ResolvedFile> ggufs)
      {
        // These assignments store references rather than copies for the cache, list and cells.
        // Changes made during discovery are therefore visible through these fields.
        client = httpClient;
        parsed = parsedUrl;
        cts = cancellation;
        revision = revisionName;
        license = licenseName;
        parameterCount = parameters;
        openVinoVersion = openVino;
        ogaQuant = ogaQuantization;
        ovQuant = ovQuantization;
        openVinoKnown = openVinoIsKnown;
        fileEntries = entriesByName;
        materialized = materializedFiles;
        metadataRequests = requestCount;
        metadataBytes = byteCount;
        discoveryFailure = failureRef;
        resolvedGgufs = ggufs;
      }
    }
  }
}
