/*
 * Builds the asynchronous steps that turn a Hugging Face model URL into a resolved repository,
 * plus small predicate and mapping functions for header keys, regex captures, file names and JSON
 * tokens. A resolve first creates an HTTP client that stays alive for the whole workflow, then
 * parses the URL; a parse failure becomes an invalid-URL error and no request is sent. On success,
 * a cancellation source limited by the same timeout is opened and a request address is formatted
 * from the repository id and the escaped revision. The response result is then bound to a handler
 * that either forwards the error or passes the response to a content reader, disposing it
 * afterward. Each step is a function object that carries the client, parsed URL or cancellation
 * source the next step needs, and results travel as Ok/Error values.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net.Http;
using System.Text.RegularExpressions;
using System.Threading;
using Microsoft.FSharp.Collections;
using Microsoft.FSharp.Control;
using Microsoft.FSharp.Core;
using Microsoft.FSharp.Reflection;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

namespace Renvato;

public static partial class HuggingFace
{
  internal sealed partial class CollectedFilesDelay : FSharpFunc<Unit, FSharpAsync<FSharpResult<FSharpList<HuggingFace.ResolvedFile>, HuggingFace.ResolveError>>>
  {
    /// <summary>
    /// Reads the shared error cell and the collected files only when the async runs, not when it is
    /// built, so it reflects everything recorded up to that moment. A recorded error wins even if
    /// some files were also found. Otherwise the found sequence is copied into an F# list, so an
    /// empty collection yields Ok with an empty list.
    /// </summary>
    public override FSharpAsync<FSharpResult<FSharpList<HuggingFace.ResolvedFile>, HuggingFace.ResolveError>> Invoke(Unit a)
    {
      FSharpOption<HuggingFace.ResolveError> c = error.contents;
      FSharpResult<FSharpList<HuggingFace.ResolvedFile>, HuggingFace.ResolveError> b;
      if (c != null)
      {
        b = FSharpResult<FSharpList<HuggingFace.ResolvedFile>, HuggingFace.ResolveError>.NewError(c.Value);
      }
      else
      {
        b = FSharpResult<FSharpList<HuggingFace.ResolvedFile>, HuggingFace.ResolveError>.NewOk(SeqModule.ToList<HuggingFace.ResolvedFile>(found));
      }
      // The result is already computed, so the async only hands it to its continuation and
      // performs no further work.
      return AsyncPrimitives.MakeAsync<FSharpResult<FSharpList<HuggingFace.ResolvedFile>, HuggingFace.ResolveError>>(new HuggingFace.FileResultReturn(b));
    }
  }

  [Serializable]
  internal sealed class FileResultReturn : FSharpFunc<AsyncActivation<FSharpResult<FSharpList<HuggingFace.ResolvedFile>, HuggingFace.ResolveError>>, AsyncReturn>
  {
    [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
    public FSharpResult<FSharpList<HuggingFace.ResolvedFile>, HuggingFace.ResolveError> value;

    [global::System.Diagnostics.DebuggerNonUserCode]
    internal FileResultReturn(FSharpResult<FSharpList<HuggingFace.ResolvedFile>, HuggingFace.ResolveError> a)
    {
      value = a;
    }

    /// <summary>
    /// Completes the caller's activation immediately with the stored result and does not suspend.
    /// </summary>
    public override AsyncReturn Invoke(AsyncActivation<FSharpResult<FSharpList<HuggingFace.ResolvedFile>, HuggingFace.ResolveError>> a)
    {
      return AsyncActivation<FSharpResult<FSharpList<HuggingFace.ResolvedFile>, HuggingFace.ResolveError>>.Success(a, value);
    }
  }

  [Serializable]
  internal sealed class HeaderKeyMatcher : FSharpFunc<KeyValuePair<string, IEnumerable<string>>, bool>
  {
    [global::System.Diagnostics.DebuggerNonUserCode]
    internal HeaderKeyMatcher()
    {
    }

    /// <summary>
    /// The matcher holds no state, so one shared instance serves every call.
    /// </summary>
    internal static readonly HuggingFace.HeaderKeyMatcher Instance = new HuggingFace.HeaderKeyMatcher();

    public override bool Invoke(KeyValuePair<string, IEnumerable<string>> a)
    {
      // Header names are compared with OrdinalIgnoreCase, so a key differing only in letter case
      // still matches. Only the key is checked, and the header's values are ignored.
      return a.Key.Equals(ResourceDecoder.LookupString(-1293406531), StringComparison.OrdinalIgnoreCase);
    }
  }

  [Serializable]
  internal sealed class RegexGroupExtractor : FSharpFunc<string, FSharpOption<string>>
  {
    [global::System.Diagnostics.DebuggerNonUserCode]
    internal RegexGroupExtractor()
    {
    }

    internal static readonly HuggingFace.RegexGroupExtractor Instance = new HuggingFace.RegexGroupExtractor();

    /// <summary>
    /// Returns the text of capture group 1 from the first match, compared case-sensitively. If the
    /// pattern matches but group 1 does not take part, .NET reports an empty Value, so the result
    /// is Some "" rather than None.
    /// </summary>
    public override FSharpOption<string> Invoke(string a)
    {
      Match b = Regex.Match(a, ResourceDecoder.LookupString(-1293406552));
      if (b.Success)
      {
        return FSharpOption<string>.Some(b.Groups[1].Value);
      }
      // No match yields None, which lets callers use this with choose-style functions that drop
      // the misses.
      return null;
    }
  }

  [Serializable]
  internal sealed class UrlRevisionPairing : FSharpFunc<string, Tuple<string, FSharpOption<string>>>
  {
    [global::System.Diagnostics.DebuggerNonUserCode]
    internal UrlRevisionPairing()
    {
    }

    internal static readonly HuggingFace.UrlRevisionPairing Instance = new HuggingFace.UrlRevisionPairing();

    public override Tuple<string, FSharpOption<string>> Invoke(string a)
    {
      // Pairs the input with its validation result so callers keep the original string next to the
      // outcome. The second item is None whenever ValidateRelativeFilePath rejects the path.
      return new Tuple<string, FSharpOption<string>>(a, HuggingFace.ValidateRelativeFilePath(a));
    }
  }

  [Serializable]
  internal sealed class UrlRevisionPairer : FSharpFunc<string, Tuple<string, FSharpOption<string>>>
  {
    [global::System.Diagnostics.DebuggerNonUserCode]
    internal UrlRevisionPairer()
    {
    }

    internal static readonly HuggingFace.UrlRevisionPairer Instance = new HuggingFace.UrlRevisionPairer();

    public override Tuple<string, FSharpOption<string>> Invoke(string a)
    {
      // Builds the same pair shape: the raw string and the Option returned by
      // ValidateRelativeFilePath for it.
      return new Tuple<string, FSharpOption<string>>(a, HuggingFace.ValidateRelativeFilePath(a));
    }
  }

  [Serializable]
  internal sealed class RegexIgnoreCaseGroupExtractor : FSharpFunc<string, FSharpOption<string>>
  {
    [global::System.Diagnostics.DebuggerNonUserCode]
    internal RegexIgnoreCaseGroupExtractor()
    {
    }

    internal static readonly HuggingFace.RegexIgnoreCaseGroupExtractor Instance = new HuggingFace.RegexIgnoreCaseGroupExtractor();

    public override FSharpOption<string> Invoke(string a)
    {
      // Works like the case-sensitive extractor, except RegexOptions.IgnoreCase lets the pattern
      // match regardless of letter case. Group 1's text is returned on a match and None otherwise.
      Match b = Regex.Match(a, ResourceDecoder.LookupString(-1293406584), RegexOptions.IgnoreCase);
      if (b.Success)
      {
        return FSharpOption<string>.Some(b.Groups[1].Value);
      }
      return null;
    }
  }

  [Serializable]
  internal sealed class ModelTypeDetector : FSharpFunc<string, FSharpOption<string>>
  {
    [global::System.Diagnostics.DebuggerNonUserCode]
    internal ModelTypeDetector()
    {
    }

    internal static readonly HuggingFace.ModelTypeDetector Instance = new HuggingFace.ModelTypeDetector();

    public override FSharpOption<string> Invoke(string a)
    {
      // Either test is enough: an exact case-insensitive match on the first string, or the input
      // containing the second string anywhere, ignoring case.
      if (a.Equals(ResourceDecoder.LookupString(-1293406511), StringComparison.OrdinalIgnoreCase) || a.Contains(ResourceDecoder.LookupString(-1293406500), StringComparison.OrdinalIgnoreCase))
      {
        // Every accepted input maps to the same single looked-up string, so the result does not
        // vary with which test passed.
        return FSharpOption<string>.Some(ResourceDecoder.LookupString(-1293406672));
      }
      return null;
    }
  }

  [Serializable]
  internal sealed partial class MetadataSizeReader : FSharpFunc<string, FSharpOption<long>>
  {
    public JObject metadata;

    /// <summary>
    /// Ties this instance to one metadata object supplied at construction.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCode]
    internal MetadataSizeReader(JObject a)
    {
      metadata = a;
    }
  }

  [Serializable]
  internal sealed class JsonStringReader : FSharpFunc<JToken, FSharpOption<string>>
  {
    [global::System.Diagnostics.DebuggerNonUserCode]
    internal JsonStringReader()
    {
    }

    internal static readonly HuggingFace.JsonStringReader Instance = new HuggingFace.JsonStringReader();

    public override FSharpOption<string> Invoke(JToken a)
    {
      // Reads a string value from the token by a looked-up key through TryGetJsonValue, which
      // yields an option, so a token without that value gives None.
      return HuggingFace.TryGetJsonValue<string>(a, ResourceDecoder.LookupString(-1293248066));
    }
  }

  [Serializable]
  internal sealed partial class MetadataStringLookup : FSharpFunc<string, FSharpOption<string>>
  {
    public JObject metadata;

    /// <summary>
    /// Each instance is bound to the single metadata object passed in here.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCode]
    internal MetadataStringLookup(JObject a)
    {
      metadata = a;
    }
  }

  [Serializable]
  internal sealed class IsJsonStringToken : FSharpFunc<JToken, bool>
  {
    [global::System.Diagnostics.DebuggerNonUserCode]
    internal IsJsonStringToken()
    {
    }

    internal static readonly HuggingFace.IsJsonStringToken Instance = new HuggingFace.IsJsonStringToken();

    public override bool Invoke(JToken a)
    {
      // Only tokens of type String pass. Numbers, booleans, nulls and containers are rejected even
      // when their text would look like a string.
      return a.Type == JTokenType.String;
    }
  }

  [Serializable]
  internal sealed partial class JsonTokenToStringConverter : FSharpFunc<JToken, string>
  {
    [global::System.Diagnostics.DebuggerNonUserCode]
    internal JsonTokenToStringConverter()
    {
    }

    /// <summary>
    /// The converter holds no state, so a single shared instance is reused.
    /// </summary>
    internal static readonly HuggingFace.JsonTokenToStringConverter Instance = new HuggingFace.JsonTokenToStringConverter();
  }

  [Serializable]
  internal sealed class IsWeightFileName : FSharpFunc<string, bool>
  {
    [global::System.Diagnostics.DebuggerNonUserCode]
    internal IsWeightFileName()
    {
    }

    internal static readonly HuggingFace.IsWeightFileName Instance = new HuggingFace.IsWeightFileName();

    /// <summary>
    /// Suffix tests are case-insensitive, so a name that differs only in the letter case of its
    /// ending is still accepted.
    /// </summary>
    public override bool Invoke(string a)
    {
      // The first three suffixes are checked here and any one of them returns true; the fourth
      // check follows below.
      if (a.EndsWith(ResourceDecoder.LookupString(-1293200700), StringComparison.OrdinalIgnoreCase) || a.EndsWith(ResourceDecoder.LookupString(-1293200848), StringComparison.OrdinalIgnoreCase) || a.EndsWith(ResourceDecoder.LookupString(-1293200863), StringComparison.OrdinalIgnoreCase))
      {
        return true;
      }
      // Reached only when none of the first three suffixes matched, so the overall result is true
      // if the name ends with any of the four.
      return a.EndsWith(ResourceDecoder.LookupString(-1293200852), StringComparison.OrdinalIgnoreCase);
    }
  }

  [Serializable]
  internal sealed class OptionalValueSelector : FSharpFunc<Tuple<string, FSharpOption<string>>, FSharpOption<string>>
  {
    [global::System.Diagnostics.DebuggerNonUserCode]
    internal OptionalValueSelector()
    {
    }

    internal static readonly HuggingFace.OptionalValueSelector Instance = new HuggingFace.OptionalValueSelector();

    /// <summary>
    /// Drops the original string from a (value, validation) pair and keeps only the Option, so a
    /// None from validation stays None.
    /// </summary>
    public override FSharpOption<string> Invoke(Tuple<string, FSharpOption<string>> a)
    {
      return a.Item2;
    }
  }

  [Serializable]
  internal sealed class RepositoryResolveRequest : FSharpFunc<Unit, FSharpAsync<FSharpResult<HuggingFace.ResolvedRepository, HuggingFace.ResolveError>>>
  {
    public string url;

    public TimeSpan timeout;

    [global::System.Diagnostics.DebuggerNonUserCode]
    internal RepositoryResolveRequest(string a, TimeSpan b)
    {
      url = a;
      timeout = b;
    }

    /// <summary>
    /// The client from SafeHttp.CreateClient is created with the same timeout value. Using disposes
    /// it once the bound async finishes, whether it ends in Ok, Error or an exception, so no client
    /// outlives a single resolve.
    /// </summary>
    public override FSharpAsync<FSharpResult<HuggingFace.ResolvedRepository, HuggingFace.ResolveError>> Invoke(Unit a)
    {
      return ExtraTopLevelOperators.DefaultAsyncBuilder.Using<HttpClient, FSharpResult<HuggingFace.ResolvedRepository, HuggingFace.ResolveError>>(SafeHttp.CreateClient(timeout), new HuggingFace.RepositoryResolveBinder(url, timeout));
    }
  }

  [Serializable]
  internal sealed class RepositoryResolveBinder : FSharpFunc<HttpClient, FSharpAsync<FSharpResult<HuggingFace.ResolvedRepository, HuggingFace.ResolveError>>>
  {
    public string url;

    public TimeSpan timeout;

    [global::System.Diagnostics.DebuggerNonUserCode]
    internal RepositoryResolveBinder(string a, TimeSpan b)
    {
      url = a;
      timeout = b;
    }

    /// <summary>
    /// Passes the freshly created client along with the URL and timeout, so the whole resolve runs
    /// on that one client.
    /// </summary>
    public override FSharpAsync<FSharpResult<HuggingFace.ResolvedRepository, HuggingFace.ResolveError>> Invoke(HttpClient a)
    {
      return HuggingFace.ResolveRepositoryWithClient(a, url, timeout);
    }
  }

  [Serializable]
  internal sealed class ParsedUrlResolver : FSharpFunc<Unit, FSharpAsync<FSharpResult<HuggingFace.ResolvedRepository, HuggingFace.ResolveError>>>
  {
    public HttpClient client;

    public string url;

    public TimeSpan timeout;

    [global::System.Diagnostics.DebuggerNonUserCode]
    internal ParsedUrlResolver(HttpClient a, string b, TimeSpan c)
    {
      client = a;
      url = b;
      timeout = c;
    }

    /// <summary>
    /// The URL is parsed before any network work. A parse failure returns an error right away, and
    /// no cancellation source or request is created.
    /// </summary>
    public override FSharpAsync<FSharpResult<HuggingFace.ResolvedRepository, HuggingFace.ResolveError>> Invoke(Unit a)
    {
      FSharpResult<HuggingFace.ParsedModelUrl, string> b = HuggingFace.ParseModelUrl(url);
      if (b.IsError)
      {
        string c = b.ErrorValue;
        // The parser's message string is wrapped as an invalid-URL error, so the caller sees the
        // reason the URL was rejected.
        FSharpResult<HuggingFace.ResolvedRepository, HuggingFace.ResolveError> e = FSharpResult<HuggingFace.ResolvedRepository, HuggingFace.ResolveError>.NewError(HuggingFace.ResolveError.CreateInvalidUrl(c));
        return AsyncPrimitives.MakeAsync<FSharpResult<HuggingFace.ResolvedRepository, HuggingFace.ResolveError>>(new HuggingFace.RepositoryResultReturn(e));
      }
      HuggingFace.ParsedModelUrl f = b.ResultValue;
      // The cancellation source cancels itself after the timeout, limiting the request on top of
      // the client's own timeout. Using disposes the source when the request workflow completes.
      return ExtraTopLevelOperators.DefaultAsyncBuilder.Using<CancellationTokenSource, FSharpResult<HuggingFace.ResolvedRepository, HuggingFace.ResolveError>>(new CancellationTokenSource(timeout), new HuggingFace.RepositoryInfoRequest(client, f));
    }
  }

  [Serializable]
  internal sealed class RepositoryResultReturn : FSharpFunc<AsyncActivation<FSharpResult<HuggingFace.ResolvedRepository, HuggingFace.ResolveError>>, AsyncReturn>
  {
    [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
    public FSharpResult<HuggingFace.ResolvedRepository, HuggingFace.ResolveError> value;

    [global::System.Diagnostics.DebuggerNonUserCode]
    internal RepositoryResultReturn(FSharpResult<HuggingFace.ResolvedRepository, HuggingFace.ResolveError> a)
    {
      value = a;
    }

    /// <summary>
    /// Delivers the precomputed error to the continuation without suspending.
    /// </summary>
    public override AsyncReturn Invoke(AsyncActivation<FSharpResult<HuggingFace.ResolvedRepository, HuggingFace.ResolveError>> a)
    {
      return AsyncActivation<FSharpResult<HuggingFace.ResolvedRepository, HuggingFace.ResolveError>>.Success(a, value);
    }
  }

  [Serializable]
  internal sealed class RepositoryInfoRequest : FSharpFunc<CancellationTokenSource, FSharpAsync<FSharpResult<HuggingFace.ResolvedRepository, HuggingFace.ResolveError>>>
  {
    public HttpClient client;

    public HuggingFace.ParsedModelUrl parsed;

    [global::System.Diagnostics.DebuggerNonUserCode]
    internal RepositoryInfoRequest(HttpClient a, HuggingFace.ParsedModelUrl b)
    {
      client = a;
      parsed = b;
    }

    /// <summary>
    /// The revision falls back to a looked-up default when the URL carried none. The request
    /// address is formatted from the repository id and the escaped revision. The response fetch is
    /// then bound to a handler that shares the same client, parsed URL and cancellation source.
    /// </summary>
    public override FSharpAsync<FSharpResult<HuggingFace.ResolvedRepository, HuggingFace.ResolveError>> Invoke(CancellationTokenSource a)
    {
      // The default applies only when RevisionValue is None. A revision that is present is used as
      // given, even if it is an empty string.
      string b = Operators.DefaultArg<string>(parsed.RevisionValue, ResourceDecoder.LookupString(-1293406657));
      // EscapeDataString percent-encodes reserved characters so a revision containing slashes
      // stays one path segment; for example, refs/pr/1 becomes refs%2Fpr%2F1.
      string c = PrintfModule.PrintFormatToStringThen<string>(new PrintfFormat<string, Unit, string, string, Tuple<string, string>>(ResourceDecoder.LookupString(-1293406678), new object[2]
      {
        parsed.RepoId,
        Uri.EscapeDataString(b)
      }, null));
      // The fetch observes the cancellation source passed in, so it stops when the timeout fires.
      FSharpAsync<FSharpResult<HttpResponseMessage, HuggingFace.ResolveError>> e = HuggingFace.GetResponseAsync(client, a, c);
      FSharpFunc<FSharpResult<HttpResponseMessage, HuggingFace.ResolveError>, FSharpAsync<FSharpResult<HuggingFace.ResolvedRepository, HuggingFace.ResolveError>>> f = new HuggingFace.ResponseHandler(client, parsed, a);
      return AsyncPrimitives.MakeAsync<FSharpResult<HuggingFace.ResolvedRepository, HuggingFace.ResolveError>>(new HuggingFace.ResponseBindComputation(e, f));
    }
  }

  [Serializable]
  internal sealed class ResponseHandler : FSharpFunc<FSharpResult<HttpResponseMessage, HuggingFace.ResolveError>, FSharpAsync<FSharpResult<HuggingFace.ResolvedRepository, HuggingFace.ResolveError>>>
  {
    public HttpClient client;

    public HuggingFace.ParsedModelUrl parsed;

    public CancellationTokenSource cts;

    [global::System.Diagnostics.DebuggerNonUserCode]
    internal ResponseHandler(HttpClient a, HuggingFace.ParsedModelUrl b, CancellationTokenSource c)
    {
      client = a;
      parsed = b;
      cts = c;
    }

    /// <summary>
    /// An error from the fetch passes through unchanged as the final result, so the content reader
    /// never runs.
    /// </summary>
    public override FSharpAsync<FSharpResult<HuggingFace.ResolvedRepository, HuggingFace.ResolveError>> Invoke(FSharpResult<HttpResponseMessage, HuggingFace.ResolveError> a)
    {
      if (a.IsError)
      {
        HuggingFace.ResolveError b = a.ErrorValue;
        FSharpResult<HuggingFace.ResolvedRepository, HuggingFace.ResolveError> c = FSharpResult<HuggingFace.ResolvedRepository, HuggingFace.ResolveError>.NewError(b);
        return AsyncPrimitives.MakeAsync<FSharpResult<HuggingFace.ResolvedRepository, HuggingFace.ResolveError>>(new HuggingFace.RepositoryResultSuccessReturn(c));
      }
      HttpResponseMessage e = a.ResultValue;
      // A successful response is wrapped in Using, so it is disposed after the content reader's
      // async completes, including when that reader fails.
      return ExtraTopLevelOperators.DefaultAsyncBuilder.Using<HttpResponseMessage, FSharpResult<HuggingFace.ResolvedRepository, HuggingFace.ResolveError>>(e, new HuggingFace.ResponseContentReader(client, parsed, cts));
    }
  }

  [Serializable]
  internal sealed class ResponseBindComputation : FSharpFunc<AsyncActivation<FSharpResult<HuggingFace.ResolvedRepository, HuggingFace.ResolveError>>, AsyncReturn>
  {
    [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
    public FSharpAsync<FSharpResult<HttpResponseMessage, HuggingFace.ResolveError>> computation;

    [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
    public FSharpFunc<FSharpResult<HttpResponseMessage, HuggingFace.ResolveError>, FSharpAsync<FSharpResult<HuggingFace.ResolvedRepository, HuggingFace.ResolveError>>> binder;

    [global::System.Diagnostics.DebuggerNonUserCode]
    internal ResponseBindComputation(FSharpAsync<FSharpResult<HttpResponseMessage, HuggingFace.ResolveError>> a, FSharpFunc<FSharpResult<HttpResponseMessage, HuggingFace.ResolveError>, FSharpAsync<FSharpResult<HuggingFace.ResolvedRepository, HuggingFace.ResolveError>>> b)
    {
      computation = a;
      binder = b;
    }

    /// <summary>
    /// Bind runs the fetch computation first and then calls the binder with its result, continuing
    /// into the caller's activation. Nothing starts until this is invoked.
    /// </summary>
    public override AsyncReturn Invoke(AsyncActivation<FSharpResult<HuggingFace.ResolvedRepository, HuggingFace.ResolveError>> a)
    {
      return AsyncPrimitives.Bind<FSharpResult<HuggingFace.ResolvedRepository, HuggingFace.ResolveError>, FSharpResult<HttpResponseMessage, HuggingFace.ResolveError>>(a, computation, binder);
    }
  }

  [Serializable]
  internal sealed class RepositoryResultSuccessReturn : FSharpFunc<AsyncActivation<FSharpResult<HuggingFace.ResolvedRepository, HuggingFace.ResolveError>>, AsyncReturn>
  {
    [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
    public FSharpResult<HuggingFace.ResolvedRepository, HuggingFace.ResolveError> value;

    [global::System.Diagnostics.DebuggerNonUserCode]
    internal RepositoryResultSuccessReturn(FSharpResult<HuggingFace.ResolvedRepository, HuggingFace.ResolveError> a)
    {
      value = a;
    }

    /// <summary>
    /// Completes the activation at once with the stored value; it is used here to forward a fetch
    /// error unchanged.
    /// </summary>
    public override AsyncReturn Invoke(AsyncActivation<FSharpResult<HuggingFace.ResolvedRepository, HuggingFace.ResolveError>> a)
    {
      return AsyncActivation<FSharpResult<HuggingFace.ResolvedRepository, HuggingFace.ResolveError>>.Success(a, value);
    }
  }

  [Serializable]
  internal sealed partial class ResponseContentReader : FSharpFunc<HttpResponseMessage, FSharpAsync<FSharpResult<HuggingFace.ResolvedRepository, HuggingFace.ResolveError>>>
  {
    public HttpClient client;

    public HuggingFace.ParsedModelUrl parsed;

    public CancellationTokenSource cts;

    /// <summary>
    /// Carries the client, the parsed URL and the still-live cancellation source into the reading
    /// step. The source is disposed only after this step ends.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCode]
    internal ResponseContentReader(HttpClient a, HuggingFace.ParsedModelUrl b, CancellationTokenSource c)
    {
      client = a;
      parsed = b;
      cts = c;
    }
  }
}
