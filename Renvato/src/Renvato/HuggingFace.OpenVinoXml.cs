/*
 * Turns a fetched XML model file into a recorded file choice, through a chain of F# async
 * closures. FileResultHandler receives the fetch result: errors and missing content go into the
 * shared discoveryFailure cell, and anything else runs XmlFileParser under a try-with that turns
 * every exception into a recorded repository error. XmlFileParser gathers attribute values from
 * the XML that pass EndsWithFilter and pairs each through UrlRevisionPairer, and
 * NormalizedBinsResolver asks ResolveFilesAsync for those files plus two fixed extra names.
 * ResolvedChoiceBuilder2 then stores a ResolvedChoice in ovChoice. Outcomes leave only through the
 * FSharpRef cells, because every closure returns a unit async.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Net.Http;
using System.Text;
using System.Threading;
using System.Xml.Linq;
using Microsoft.FSharp.Collections;
using Microsoft.FSharp.Control;
using Microsoft.FSharp.Core;
using Newtonsoft.Json.Linq;

namespace Renvato
{
  public static partial class HuggingFace
  {
    internal sealed partial class FileResultHandler : FSharpFunc<FSharpResult<Tuple<ResolvedFile, FSharpOption<byte[]>>, ResolveError>, FSharpAsync<Unit>>
    {
      /// <summary>
      /// Returns the next step of the discovery workflow for one fetched file, so the caller binds
      /// this after the fetch completes.
      /// </summary>
      public override FSharpAsync<Unit> Invoke(FSharpResult<Tuple<ResolvedFile, FSharpOption<byte[]>>, ResolveError> result)
      {
        // A failed fetch ends this branch quietly: the error is stored, and Zero completes with
        // unit so no exception is raised.
        if (result.IsError)
        {
          discoveryFailure.contents = FSharpOption<ResolveError>.Some(result.ErrorValue);
          return ExtraTopLevelOperators.DefaultAsyncBuilder.Zero();
        }
        FSharpOption<byte[]> content = result.ResultValue.Item2;
        // An F# None option is represented as null, so this is the "fetched but no content" case,
        // which is recorded as an invalid-repository error.
        if (content == null)
        {
          discoveryFailure.contents = FSharpOption<ResolveError>.Some(ResolveError.CreateInvalidRepository(ResourceDecoder.LookupString(-1293364316)));
          return ExtraTopLevelOperators.DefaultAsyncBuilder.Zero();
        }
        ResolvedFile xmlFile = result.ResultValue.Item1;
        byte[] bytes = content.Value;
        // Delay postpones XmlFileParser.Invoke until the async runs, so XML parsing and the
        // InvalidDataException it can throw happen inside the TryWith built on the next line
        // rather than here.
        FSharpAsync<Unit> parse = ExtraTopLevelOperators.DefaultAsyncBuilder.Delay<Unit>(new XmlFileParser(client, parsed, cts, revision, parameterCount, openVinoVersion, ovQuant, fileEntries, materialized, metadataRequests, metadataBytes, discoveryFailure, ovChoice, xmlFile, bytes));
        return AsyncPrimitives.MakeAsync<Unit>(new TryWithFileDiscovery(discoveryFailure, parse));
      }
    }

    /// <summary>
    /// Binds a file-fetch computation to a handler: when started, it runs computation and passes
    /// its result to binder, continuing on the same activation.
    /// </summary>
    internal sealed class FileBindAwaiter : FSharpFunc<AsyncActivation<Unit>, AsyncReturn>
    {
      public FSharpAsync<FSharpResult<Tuple<ResolvedFile, FSharpOption<byte[]>>, ResolveError>> computation;
      public FSharpFunc<FSharpResult<Tuple<ResolvedFile, FSharpOption<byte[]>>, ResolveError>, FSharpAsync<Unit>> binder;

      internal FileBindAwaiter(FSharpAsync<FSharpResult<Tuple<ResolvedFile, FSharpOption<byte[]>>, ResolveError>> computation, FSharpFunc<FSharpResult<Tuple<ResolvedFile, FSharpOption<byte[]>>, ResolveError>, FSharpAsync<Unit>> binder)
      {
        this.computation = computation;
        this.binder = binder;
      }

      public override AsyncReturn Invoke(AsyncActivation<Unit> activation)
      {
        return AsyncPrimitives.Bind<Unit, FSharpResult<Tuple<ResolvedFile, FSharpOption<byte[]>>, ResolveError>>(activation, computation, binder);
      }
    }

    internal sealed class TryWithFileDiscovery : FSharpFunc<AsyncActivation<Unit>, AsyncReturn>
    {
      public FSharpRef<FSharpOption<ResolveError>> discoveryFailure;
      public FSharpAsync<Unit> computation;

      internal TryWithFileDiscovery(FSharpRef<FSharpOption<ResolveError>> discoveryFailure, FSharpAsync<Unit> computation)
      {
        this.discoveryFailure = discoveryFailure;
        this.computation = computation;
      }

      /// <summary>
      /// Runs computation so that any exception it raises, including one from later steps chained
      /// inside it, goes to DiscoveryExceptionHandler2.
      /// </summary>
      public override AsyncReturn Invoke(AsyncActivation<Unit> activation)
      {
        return AsyncPrimitives.TryWith<Unit>(activation, computation, new DiscoveryExceptionHandler2(discoveryFailure));
      }
    }

    internal sealed class DiscoveryExceptionHandler2 : FSharpFunc<Exception, FSharpOption<FSharpAsync<Unit>>>
    {
      public FSharpRef<FSharpOption<ResolveError>> discoveryFailure;

      internal DiscoveryExceptionHandler2(FSharpRef<FSharpOption<ResolveError>> discoveryFailure)
      {
        this.discoveryFailure = discoveryFailure;
      }

      /// <summary>
      /// Always returns Some, so every exception counts as handled and the workflow continues with
      /// the async that RecordRepositoryError builds from it, with no rethrow.
      /// </summary>
      public override FSharpOption<FSharpAsync<Unit>> Invoke(Exception error)
      {
        return FSharpOption<FSharpAsync<Unit>>.Some(RecordRepositoryError(discoveryFailure, error));
      }
    }

    internal sealed class XmlFileParser : FSharpFunc<Unit, FSharpAsync<Unit>>
    {
      public HttpClient client;
      public ParsedModelUrl parsed;
      public CancellationTokenSource cts;
      public string revision;
      public FSharpOption<long> parameterCount;
      public FSharpOption<string> openVinoVersion;
      public FSharpOption<string> ovQuant;
      /// <summary>
      /// Repository file listing, probed by NormalizedBinsResolver with lower-cased names.
      /// </summary>
      public FSharpMap<string, JToken> fileEntries;
      /// <summary>
      /// Shared with ResolveFilesAsync; this closure only passes it on.
      /// </summary>
      public Dictionary<string, Tuple<ResolvedFile, FSharpOption<byte[]>>> materialized;
      /// <summary>
      /// Mutable counters shared across the whole resolution, passed by reference so
      /// ResolveFilesAsync can update the same totals.
      /// </summary>
      public FSharpRef<int> metadataRequests;
      public FSharpRef<long> metadataBytes;
      /// <summary>
      /// Shared failure cell; each failing step writes Some here, and a later failure overwrites an
      /// earlier one.
      /// </summary>
      public FSharpRef<FSharpOption<ResolveError>> discoveryFailure;
      /// <summary>
      /// Receives the finished ResolvedChoice; it stays unchanged if resolution stops early.
      /// </summary>
      public FSharpRef<FSharpOption<ResolvedChoice>> ovChoice;
      public ResolvedFile xmlFile;
      public byte[] bytes;

      internal XmlFileParser(HttpClient client, ParsedModelUrl parsed, CancellationTokenSource cts, string revision, FSharpOption<long> parameterCount, FSharpOption<string> openVinoVersion, FSharpOption<string> ovQuant, FSharpMap<string, JToken> fileEntries, Dictionary<string, Tuple<ResolvedFile, FSharpOption<byte[]>>> materialized, FSharpRef<int> metadataRequests, FSharpRef<long> metadataBytes, FSharpRef<FSharpOption<ResolveError>> discoveryFailure, FSharpRef<FSharpOption<ResolvedChoice>> ovChoice, ResolvedFile xmlFile, byte[] bytes)
      {
        this.client = client;
        this.parsed = parsed;
        this.cts = cts;
        this.revision = revision;
        this.parameterCount = parameterCount;
        this.openVinoVersion = openVinoVersion;
        this.ovQuant = ovQuant;
        this.fileEntries = fileEntries;
        this.materialized = materialized;
        this.metadataRequests = metadataRequests;
        this.metadataBytes = metadataBytes;
        this.discoveryFailure = discoveryFailure;
        this.ovChoice = ovChoice;
        this.xmlFile = xmlFile;
        this.bytes = bytes;
      }

      public override FSharpAsync<Unit> Invoke(Unit unit)
      {
        // The bytes are decoded as UTF-8 before parsing, and malformed XML throws here, to be
        // caught by TryWithFileDiscovery.
        XDocument document = XDocument.Parse(Encoding.UTF8.GetString(bytes));
        // Flattens every attribute of every element in the document into its string value, keeps
        // those EndsWithFilter accepts, and drops repeats. For example, two elements naming the
        // same value yield one entry, and a document with no matching attribute yields an empty
        // list, which is not an error.
        FSharpList<string> binNames = SeqModule.ToList<string>(SeqModule.Distinct<string>(SeqModule.Filter<string>(EndsWithFilter.Instance, SeqModule.Map<XAttribute, string>(AttributeValueSelector.Instance, SeqModule.Collect<XElement, IEnumerable<XAttribute>, XAttribute>(AttributesSelector.Instance, document.Descendants())))));
        FSharpList<Tuple<string, FSharpOption<string>>> normalizedBins = ListModule.Map<string, Tuple<string, FSharpOption<string>>>(UrlRevisionPairer.Instance, binNames);
        // A pair whose second item is None could not be normalized, and one such entry rejects the
        // whole file by throwing, which the enclosing try-with records as a failure.
        if (ListModule.Exists<Tuple<string, FSharpOption<string>>>(UnresolvedBinFilter.Instance, normalizedBins))
        {
          throw new InvalidDataException(ResourceDecoder.LookupString(-1293364256));
        }
        // Zero followed by a continuation that returns the delayed resolver means the resolver is
        // only built and run when this async is started, not when Invoke returns.
        FSharpAsync<Unit> start = ExtraTopLevelOperators.DefaultAsyncBuilder.Zero();
        FSharpAsync<Unit> resolve = ExtraTopLevelOperators.DefaultAsyncBuilder.Delay<Unit>(new NormalizedBinsResolver(client, parsed, cts, revision, parameterCount, openVinoVersion, ovQuant, fileEntries, materialized, metadataRequests, metadataBytes, discoveryFailure, ovChoice, xmlFile, normalizedBins));
        FSharpFunc<Unit, FSharpAsync<Unit>> continuation = new ConstantAsync2(resolve);
        return AsyncPrimitives.MakeAsync<Unit>(new SequencedAsync(start, continuation));
      }
    }

    internal sealed class UnresolvedBinFilter : FSharpFunc<Tuple<string, FSharpOption<string>>, bool>
    {
      internal static readonly UnresolvedBinFilter Instance = new UnresolvedBinFilter();

      internal UnresolvedBinFilter()
      {
      }

      public override bool Invoke(Tuple<string, FSharpOption<string>> bin)
      {
        // True when UrlRevisionPairer produced None for this value.
        return bin.Item2 == null;
      }
    }

    internal sealed class ConstantAsync2 : FSharpFunc<Unit, FSharpAsync<Unit>>
    {
      public FSharpAsync<Unit> computation2;

      internal ConstantAsync2(FSharpAsync<Unit> computation2)
      {
        this.computation2 = computation2;
      }

      /// <summary>
      /// Ignores its unit argument and returns the same stored computation each time.
      /// </summary>
      public override FSharpAsync<Unit> Invoke(Unit unit)
      {
        return computation2;
      }
    }

    internal sealed class SequencedAsync : FSharpFunc<AsyncActivation<Unit>, AsyncReturn>
    {
      public FSharpAsync<Unit> computation1;
      public FSharpFunc<Unit, FSharpAsync<Unit>> part2;

      internal SequencedAsync(FSharpAsync<Unit> computation1, FSharpFunc<Unit, FSharpAsync<Unit>> part2)
      {
        this.computation1 = computation1;
        this.part2 = part2;
      }

      /// <summary>
      /// Runs computation1, then the async that part2 returns, on the same activation.
      /// </summary>
      public override AsyncReturn Invoke(AsyncActivation<Unit> activation)
      {
        return AsyncPrimitives.Bind<Unit, Unit>(activation, computation1, part2);
      }
    }

    internal sealed class NormalizedBinsResolver : FSharpFunc<Unit, FSharpAsync<Unit>>
    {
      public HttpClient client;
      public ParsedModelUrl parsed;
      public CancellationTokenSource cts;
      public string revision;
      public FSharpOption<long> parameterCount;
      public FSharpOption<string> openVinoVersion;
      public FSharpOption<string> ovQuant;
      public FSharpMap<string, JToken> fileEntries;
      public Dictionary<string, Tuple<ResolvedFile, FSharpOption<byte[]>>> materialized;
      public FSharpRef<int> metadataRequests;
      public FSharpRef<long> metadataBytes;
      public FSharpRef<FSharpOption<ResolveError>> discoveryFailure;
      public FSharpRef<FSharpOption<ResolvedChoice>> ovChoice;
      public ResolvedFile xmlFile;
      public FSharpList<Tuple<string, FSharpOption<string>>> normalizedBins;

      internal NormalizedBinsResolver(HttpClient client, ParsedModelUrl parsed, CancellationTokenSource cts, string revision, FSharpOption<long> parameterCount, FSharpOption<string> openVinoVersion, FSharpOption<string> ovQuant, FSharpMap<string, JToken> fileEntries, Dictionary<string, Tuple<ResolvedFile, FSharpOption<byte[]>>> materialized, FSharpRef<int> metadataRequests, FSharpRef<long> metadataBytes, FSharpRef<FSharpOption<ResolveError>> discoveryFailure, FSharpRef<FSharpOption<ResolvedChoice>> ovChoice, ResolvedFile xmlFile, FSharpList<Tuple<string, FSharpOption<string>>> normalizedBins)
      {
        this.client = client;
        this.parsed = parsed;
        this.cts = cts;
        this.revision = revision;
        this.parameterCount = parameterCount;
        this.openVinoVersion = openVinoVersion;
        this.ovQuant = ovQuant;
        this.fileEntries = fileEntries;
        this.materialized = materialized;
        this.metadataRequests = metadataRequests;
        this.metadataBytes = metadataBytes;
        this.discoveryFailure = discoveryFailure;
        this.ovChoice = ovChoice;
        this.xmlFile = xmlFile;
        this.normalizedBins = normalizedBins;
      }

      public override FSharpAsync<Unit> Invoke(Unit unit)
      {
        // Keeps only the Some second items, which are the normalized paths; after the check in
        // XmlFileParser every pair has one.
        FSharpList<string> binPaths = ListModule.Choose<Tuple<string, FSharpOption<string>>, string>(SecondItemSelector.Instance, normalizedBins);
        FSharpList<string> candidates;
        // When the XML names no files, a single fixed fallback name is used, but only if the
        // listing contains it. The listing is probed with the lower-cased name while the list
        // keeps the name as decoded.
        if (binPaths.IsEmpty && MapModule.ContainsKey<string, JToken>(ResourceDecoder.LookupString(-1293200119).ToLowerInvariant(), fileEntries))
        {
          candidates = FSharpList<string>.Cons(ResourceDecoder.LookupString(-1293200119), FSharpList<string>.Empty);
        }
        else
        {
          candidates = binPaths;
        }
        // Resolution goes ahead only with at least one candidate and both fixed companion names
        // present in the listing. For example, candidates [A] with both present resolves [A; B;
        // C], but if either companion is missing nothing is resolved.
        if (!candidates.IsEmpty && MapModule.ContainsKey<string, JToken>(ResourceDecoder.LookupString(-1293200199).ToLowerInvariant(), fileEntries) && MapModule.ContainsKey<string, JToken>(ResourceDecoder.LookupString(-1293200072).ToLowerInvariant(), fileEntries))
        {
          FSharpAsync<FSharpResult<FSharpList<ResolvedFile>, ResolveError>> resolve = ResolveFilesAsync(client, parsed, cts, revision, fileEntries, materialized, metadataRequests, metadataBytes, ListModule.Append<string>(candidates, FSharpList<string>.Cons(ResourceDecoder.LookupString(-1293200199), FSharpList<string>.Cons(ResourceDecoder.LookupString(-1293200072), FSharpList<string>.Empty))));
          FSharpFunc<FSharpResult<FSharpList<ResolvedFile>, ResolveError>, FSharpAsync<Unit>> handler = new ResolvedChoiceBuilder2(parameterCount, openVinoVersion, ovQuant, discoveryFailure, ovChoice, xmlFile);
          return AsyncPrimitives.MakeAsync<Unit>(new AsyncBindContinuation(resolve, handler));
        }
        // Returning Zero here records neither a choice nor a failure, so the caller sees ovChoice
        // still unset.
        return ExtraTopLevelOperators.DefaultAsyncBuilder.Zero();
      }
    }

    internal sealed class ResolvedChoiceBuilder2 : FSharpFunc<FSharpResult<FSharpList<ResolvedFile>, ResolveError>, FSharpAsync<Unit>>
    {
      public FSharpOption<long> parameterCount;
      public FSharpOption<string> openVinoVersion;
      public FSharpOption<string> ovQuant;
      public FSharpRef<FSharpOption<ResolveError>> discoveryFailure;
      public FSharpRef<FSharpOption<ResolvedChoice>> ovChoice;
      public ResolvedFile xmlFile;

      internal ResolvedChoiceBuilder2(FSharpOption<long> parameterCount, FSharpOption<string> openVinoVersion, FSharpOption<string> ovQuant, FSharpRef<FSharpOption<ResolveError>> discoveryFailure, FSharpRef<FSharpOption<ResolvedChoice>> ovChoice, ResolvedFile xmlFile)
      {
        this.parameterCount = parameterCount;
        this.openVinoVersion = openVinoVersion;
        this.ovQuant = ovQuant;
        this.discoveryFailure = discoveryFailure;
        this.ovChoice = ovChoice;
        this.xmlFile = xmlFile;
      }

      /// <summary>
      /// Turns the resolved file list into the choice stored in ovChoice, or records the resolve
      /// error.
      /// </summary>
      public override FSharpAsync<Unit> Invoke(FSharpResult<FSharpList<ResolvedFile>, ResolveError> result)
      {
        if (result.IsError)
        {
          discoveryFailure.contents = FSharpOption<ResolveError>.Some(result.ErrorValue);
          return ExtraTopLevelOperators.DefaultAsyncBuilder.Zero();
        }
        // The XML file is put first, followed by the resolved files in the order ResolveFilesAsync
        // returned them.
        FSharpList<ResolvedFile> files = FSharpList<ResolvedFile>.Cons(xmlFile, result.ResultValue);
        string first = ResourceDecoder.LookupString(-1293364421);
        string second = ResourceDecoder.LookupString(-1293244686);
        string third = ResourceDecoder.LookupString(-1293364440);
        // Parameter count in billions, for example 7000000000 becomes 7.0.
        double parametersInBillions = parameterCount.Value / 1e+09;
        string quantization = ovQuant.Value;
        long totalSize = 0L;
        // Sums the sizes of the XML file and every resolved file. checked makes an overflow throw
        // OverflowException, which the enclosing try-with records as a failure rather than leaving
        // a wrapped total.
        foreach (ResolvedFile file in files)
        {
          totalSize = checked(totalSize + file.FileSize);
        }
        // The three leading strings are fixed values from ResourceDecoder and do not depend on the
        // files.
        ovChoice.contents = FSharpOption<ResolvedChoice>.Some(new ResolvedChoice(first, second, third, parametersInBillions, quantization, files, totalSize, false, openVinoVersion));
        return ExtraTopLevelOperators.DefaultAsyncBuilder.Zero();
      }
    }

    internal sealed partial class AsyncBindContinuation : FSharpFunc<AsyncActivation<Unit>, AsyncReturn>
    {
      /// <summary>
      /// Resolution of the candidate files, whose result goes to binder.
      /// </summary>
      public FSharpAsync<FSharpResult<FSharpList<ResolvedFile>, ResolveError>> computation;
      public FSharpFunc<FSharpResult<FSharpList<ResolvedFile>, ResolveError>, FSharpAsync<Unit>> binder;

      internal AsyncBindContinuation(FSharpAsync<FSharpResult<FSharpList<ResolvedFile>, ResolveError>> computation, FSharpFunc<FSharpResult<FSharpList<ResolvedFile>, ResolveError>, FSharpAsync<Unit>> binder)
      {
        this.computation = computation;
        this.binder = binder;
      }
    }
  }
}
