/*
 * Wraps a set of remote HTTP calls built as HttpFs request values and run synchronously through
 * Hopac, turning each reply into a status code, an Ok/Error result, an option or a fallback value.
 * Public methods build a request with a shared header chain, add an Authorization header from the
 * account when one is usable, and hand the pending response to a small job object. That object's
 * Do method starts a chain that ends in either the status code or a (status, body) pair. Nested
 * record types hold parsed replies and define field-by-field equality, ordering and hashing. The
 * shared state read here is the queued events in State.store and the cached
 * V2Envelope.CurrentTeam.
 */
using Microsoft.FSharp.Collections;
using Microsoft.FSharp.Core;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using System;
using System.Collections;
using System.Diagnostics;
using System.Diagnostics.CodeAnalysis;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using static HttpFs.Client;

namespace Renvato;

public static partial class Api
{
    /// <summary>
    /// Returns one fixed string from the resource table. This method keeps no copy of its own, so
    /// every call repeats the lookup.
    /// </summary>
    internal static string GetConfigString()
    {
        return ResourceDecoder.LookupString(-1293197574);
    }

    /// <summary>
    /// Adds an Authorization header made of a looked-up prefix followed by the account's lastName
    /// value, and every authenticated call below runs its base request through this step. An Error
    /// account, or a lastName that is null, empty or whitespace, returns the request exactly as it
    /// came in. In that case the call goes out without authorization rather than failing here.
    /// </summary>
    public static Request AddAuthorizationHeader(Request request, FSharpResult<Account, string> account)
    {
        if (account.IsError)
        {
            return request;
        }
        var value = account.ResultValue;
        if (string.IsNullOrWhiteSpace(value.lastName))
        {
            return request;
        }
        // setHeader returns a new request value instead of changing the one passed in, so callers
        // must carry on with the returned request.
        return RequestModule.setHeader(RequestHeader.NewAuthorization(ResourceDecoder.LookupString(-1293197763) + value.lastName), request);
    }

    /// <summary>
    /// Sends every event waiting in the shared store as one POST and waits for the reply. The
    /// events are read before the try block, so a failure while reading the store escapes to the
    /// caller. Any failure while building, sending or awaiting the request is swallowed. The status
    /// code is discarded and the store is not changed here, so the caller learns nothing about
    /// whether the events arrived.
    /// </summary>
    public static void PostQueuedEvents(FSharpResult<Account, string> account)
    {
        // The queue is an immutable FSharpx queue, so this is a snapshot. Events added while the
        // send is in flight are not part of this payload.
        var pendingEvents = State.store.GetState().events;
        try
        {
            // An empty queue sends nothing, so no request is made when there is nothing to report.
            if (pendingEvents.Length > 0)
            {
                // Headers are layered from the inside out: first the URL and POST method, then the
                // content type, then a fixed custom header, then the user agent. Most methods
                // below repeat the same chain with different URLs and content subtypes.
                var request = RequestModule.setHeader(RequestHeader.NewCustom(ResourceDecoder.LookupString(-1293242547), InfoTypes.UserAgent), RequestModule.setHeader(RequestHeader.NewCustom(ResourceDecoder.LookupString(-1293248971), ResourceDecoder.LookupString(-1293197777)), RequestModule.setHeader(RequestHeader.NewContentType(new ContentType(ResourceDecoder.LookupString(-1293197738), ResourceDecoder.LookupString(-1293197756), null, null)), RequestModule.createUrl(HttpMethod.Post, ResourceDecoder.LookupString(-1293205061)))));
                var authorizedRequest = AddAuthorizationHeader(request, account);
                // The whole queue is wrapped in an EventsPayload and serialized with FSharpLu's
                // Compact JSON serializer before it is attached as a string body.
                var response = getResponse(RequestModule.body(RequestBody.NewBodyString(Microsoft.FSharpLu.Json.Compact.serialize<object>(new EventsPayload<FSharpx.Collections.Queue<State.Event>>(pendingEvents))), authorizedRequest));
                // StatusCodeRequestDelay leads through StatusCodeStart, StatusCodeBind and
                // StatusCodeJob, and the whole chain yields only the reply's status code.
                var job = new Api.StatusCodeRequestDelay(response);
                // Hopac.run blocks the calling thread until the job chain finishes, and its int
                // result is dropped.
                Hopac.Hopac.run<int>(job);
            }
        }
        catch (Exception)
        {
        }
    }

    /// <summary>
    /// Sends a single event at once to a different looked-up URL from PostQueuedEvents, without
    /// touching the shared queue. Like that method, it swallows every exception and ignores the
    /// status code, so it returns normally whether or not the event arrived.
    /// </summary>
    public static void PostEvent(FSharpResult<Account, string> account, State.Event eventToPost)
    {
        try
        {
            var request = RequestModule.setHeader(RequestHeader.NewCustom(ResourceDecoder.LookupString(-1293242547), InfoTypes.UserAgent), RequestModule.setHeader(RequestHeader.NewCustom(ResourceDecoder.LookupString(-1293248971), ResourceDecoder.LookupString(-1293197777)), RequestModule.setHeader(RequestHeader.NewContentType(new ContentType(ResourceDecoder.LookupString(-1293197738), ResourceDecoder.LookupString(-1293197756), null, null)), RequestModule.createUrl(HttpMethod.Post, ResourceDecoder.LookupString(-1293205117)))));
            var authorizedRequest = AddAuthorizationHeader(request, account);
            // The event itself, not a wrapper object, is serialized as the JSON body here.
            var response = getResponse(RequestModule.body(RequestBody.NewBodyString(Microsoft.FSharpLu.Json.Compact.serialize<object>(eventToPost)), authorizedRequest));
            // This chain (StatusCodeDelayRequest, StatusCodeContStart, StatusCodeContBind,
            // StatusCodeUsing) has the same shape as the one in PostQueuedEvents and also returns
            // only the status code.
            var job = new Api.StatusCodeDelayRequest(response);
            Hopac.Hopac.run<int>(job);
        }
        catch (Exception)
        {
        }
    }

    /// <summary>
    /// Returns the team context cached in V2Envelope.CurrentTeam when one is set, and otherwise
    /// works one out from the account through ResolveTeamContext. The worked-out value is not
    /// stored back. Until something else sets the cache, each call repeats the account checks and
    /// claim reads.
    /// </summary>
    public static FSharpOption<V2Envelope.TeamContext> GetTeamContext(FSharpResult<Account, string> account)
    {
        var current = V2Envelope.CurrentTeam;
        // A null F# option is None, so this branch runs only when a team context is cached.
        if (current != null)
        {
            return FSharpOption<V2Envelope.TeamContext>.Some(current.Value);
        }
        return ResolveTeamContext(account, null);
    }

    /// <summary>
    /// Posts a caller-supplied text body with the account's authorization and returns the HTTP
    /// status code. Unlike the event senders it has no try block, so a network error or any other
    /// exception raised during the send reaches the caller.
    /// </summary>
    public static int PostBodyText(FSharpResult<Account, string> account, string body)
    {
        var requestBody = RequestBody.NewBodyString(body);
        // The content-type subtype lookup here differs from the event posts and matches the one
        // the fetch helpers below use.
        var request = RequestModule.setHeader(RequestHeader.NewCustom(ResourceDecoder.LookupString(-1293242547), InfoTypes.UserAgent), RequestModule.setHeader(RequestHeader.NewCustom(ResourceDecoder.LookupString(-1293248971), ResourceDecoder.LookupString(-1293197777)), RequestModule.setHeader(RequestHeader.NewContentType(new ContentType(ResourceDecoder.LookupString(-1293197738), ResourceDecoder.LookupString(-1293205014), null, null)), RequestModule.createUrl(HttpMethod.Post, ResourceDecoder.LookupString(-1293205039)))));
        var authorizedRequest = AddAuthorizationHeader(request, account);
        var response = getResponse(RequestModule.body(requestBody, authorizedRequest));
        var job = new Api.PostStatusRequestDelay(response);
        return Hopac.Hopac.run<int>(job);
    }

    /// <summary>
    /// POSTs a body to a path under a fixed base URL, waits at most five seconds, and returns the
    /// reply body as Ok when the status is from 200 to 299. Any other status gives an Error built
    /// from a format string filled with the status and the body. Any thrown exception gives an
    /// Error made of a fixed prefix plus the exception message, so this method never throws to its
    /// caller. The FetchFivesecondAlternate methods are thin wrappers over it.
    /// </summary>
    internal static FSharpResult<string, string> FetchWithFiveSecondTimeout(FSharpResult<Account, string> account, string path, string body)
    {
        FSharpResult<string, string> result;
        // path is joined to the base string by plain concatenation, with no separator or escaping
        // added.
        var url = ResourceDecoder.LookupString(-1293205188) + path;
        try
        {
            // A new HttpClient is made for this call, so the timeout set on the next line does not
            // affect other requests.
            var client = new System.Net.Http.HttpClient();
            client.Timeout = TimeSpan.FromSeconds(5);
            // With a caller-made client, the user agent goes into the client's default headers
            // instead of through setHeader as in the methods above.
            client.DefaultRequestHeaders.Add(ResourceDecoder.LookupString(-1293242547), InfoTypes.UserAgent);
            var requestBody = RequestBody.NewBodyString(body);
            // createWithClient binds the request to the client above, and that binding is what
            // puts the five second timeout into effect. The createUrl calls in other methods take
            // no client, so no timeout is set by those methods.
            var request = RequestModule.setHeader(RequestHeader.NewCustom(ResourceDecoder.LookupString(-1293248971), ResourceDecoder.LookupString(-1293197777)), RequestModule.setHeader(RequestHeader.NewContentType(new ContentType(ResourceDecoder.LookupString(-1293197738), ResourceDecoder.LookupString(-1293205014), null, null)), RequestModule.createWithClient(client, HttpMethod.Post, new Uri(url))));
            var authorizedRequest = AddAuthorizationHeader(request, account);
            var response = getResponse(RequestModule.body(requestBody, authorizedRequest));
            // The PostRequestDelay chain reads the whole body as a string before it finishes, so
            // the status and the body arrive together as a pair.
            var statusAndBody = Hopac.Hopac.run<System.Tuple<int, string>>(new Api.PostRequestDelay(response));
            var status = statusAndBody.Item1;
            var responseBody = statusAndBody.Item2;
            // Success is 200 to 299 inclusive. A 204 gives Ok with whatever body was returned,
            // possibly empty, while a 301 or a 404 falls to the Error branch.
            if (status >= 200 && status < 300)
            {
                result = FSharpResult<string, string>.NewOk(responseBody);
            }
            else
            {
                // The looked-up format takes the status and the body in that order, for example
                // 500 followed by the error page text, and the formatted string becomes the Error
                // value.
                result = FSharpResult<string, string>.NewError(PrintfModule.PrintFormatToStringThen<string>(new PrintfFormat<string, Unit, string, string, System.Tuple<int, string>>(ResourceDecoder.LookupString(-1293205245), new object[] { status, responseBody }, null)));
            }
        }
        catch (Exception exception)
        {
            // Timeouts and connection failures surface as exceptions, so they end up here and are
            // reported through the Error text rather than thrown.
            result = FSharpResult<string, string>.NewError(ResourceDecoder.LookupString(-1293205139) + exception.Message);
        }
        return result;
    }

    /// <summary>
    /// GETs a path under the same base URL as the five second helper, waits at most ten seconds,
    /// and maps the reply in the same way with its own format and prefix strings. No body is
    /// attached, but the content-type header is still set. The four Fetch...Endpoint methods call
    /// it with different path prefixes.
    /// </summary>
    internal static FSharpResult<string, string> FetchWithTenSecondTimeout(FSharpResult<Account, string> account, string path)
    {
        FSharpResult<string, string> result;
        var url = ResourceDecoder.LookupString(-1293205188) + path;
        try
        {
            var client = new System.Net.Http.HttpClient();
            client.Timeout = TimeSpan.FromSeconds(10);
            client.DefaultRequestHeaders.Add(ResourceDecoder.LookupString(-1293242547), InfoTypes.UserAgent);
            var request = RequestModule.setHeader(RequestHeader.NewCustom(ResourceDecoder.LookupString(-1293248971), ResourceDecoder.LookupString(-1293197777)), RequestModule.setHeader(RequestHeader.NewContentType(new ContentType(ResourceDecoder.LookupString(-1293197738), ResourceDecoder.LookupString(-1293205014), null, null)), RequestModule.createWithClient(client, HttpMethod.Get, new Uri(url))));
            var authorizedRequest = AddAuthorizationHeader(request, account);
            var response = getResponse(authorizedRequest);
            // The TurnRequestDelay chain yields the (status, body) pair and reads the body while
            // the response is still open.
            var statusAndBody = Hopac.Hopac.run<System.Tuple<int, string>>(new Api.TurnRequestDelay(response));
            var status = statusAndBody.Item1;
            var responseBody = statusAndBody.Item2;
            if (status >= 200 && status < 300)
            {
                result = FSharpResult<string, string>.NewOk(responseBody);
            }
            else
            {
                result = FSharpResult<string, string>.NewError(PrintfModule.PrintFormatToStringThen<string>(new PrintfFormat<string, Unit, string, string, System.Tuple<int, string>>(ResourceDecoder.LookupString(-1293205172), new object[] { status, responseBody }, null)));
            }
        }
        catch (Exception exception)
        {
            // The prefix differs from the five second helper's prefix, so the text of an Error
            // shows which helper produced it.
            result = FSharpResult<string, string>.NewError(ResourceDecoder.LookupString(-1293205374) + exception.Message);
        }
        return result;
    }

    /// <summary>
    /// GETs a path with a fifteen second limit and maps the reply to Ok or Error like the other
    /// fetch helpers. Its URL comes from two looked-up strings rather than the single base the five
    /// and ten second helpers share, so it targets a different location. Unlike those two helpers,
    /// it is public.
    /// </summary>
    public static FSharpResult<string, string> FetchWithFifteenSecondTimeout(FSharpResult<Account, string> account, string path)
    {
        FSharpResult<string, string> result;
        // The two looked-up parts and the caller's path are joined by plain concatenation, with
        // nothing inserted between them.
        var url = ResourceDecoder.LookupString(-1293205279) + ResourceDecoder.LookupString(-1293205308) + path;
        try
        {
            var client = new System.Net.Http.HttpClient();
            client.Timeout = TimeSpan.FromSeconds(15);
            client.DefaultRequestHeaders.Add(ResourceDecoder.LookupString(-1293242547), InfoTypes.UserAgent);
            var request = RequestModule.setHeader(RequestHeader.NewCustom(ResourceDecoder.LookupString(-1293248971), ResourceDecoder.LookupString(-1293197777)), RequestModule.setHeader(RequestHeader.NewContentType(new ContentType(ResourceDecoder.LookupString(-1293197738), ResourceDecoder.LookupString(-1293205014), null, null)), RequestModule.createWithClient(client, HttpMethod.Get, new Uri(url))));
            var authorizedRequest = AddAuthorizationHeader(request, account);
            var response = getResponse(authorizedRequest);
            // The FetchRequestDelay chain returns the status together with the fully read body.
            var statusAndBody = Hopac.Hopac.run<System.Tuple<int, string>>(new Api.FetchRequestDelay(response));
            var status = statusAndBody.Item1;
            var responseBody = statusAndBody.Item2;
            if (status >= 200 && status < 300)
            {
                result = FSharpResult<string, string>.NewOk(responseBody);
            }
            else
            {
                result = FSharpResult<string, string>.NewError(PrintfModule.PrintFormatToStringThen<string>(new PrintfFormat<string, Unit, string, string, System.Tuple<int, string>>(ResourceDecoder.LookupString(-1293205449), new object[] { status, responseBody }, null)));
            }
        }
        catch (Exception exception)
        {
            result = FSharpResult<string, string>.NewError(ResourceDecoder.LookupString(-1293205504) + exception.Message);
        }
        return result;
    }

    /// <summary>
    /// Puts a fixed looked-up segment in front of path and runs the ten second GET. The primary,
    /// secondary, tertiary and quaternary variants differ only in that segment.
    /// </summary>
    public static FSharpResult<string, string> FetchPrimaryEndpoint(FSharpResult<Account, string> account, string path)
    {
        return FetchWithTenSecondTimeout(account, ResourceDecoder.LookupString(-1293205406) + path);
    }

    /// <summary>
    /// Second of the four ten second GET wrappers; only its looked-up segment differs from the
    /// others.
    /// </summary>
    public static FSharpResult<string, string> FetchSecondaryEndpoint(FSharpResult<Account, string> account, string path)
    {
        return FetchWithTenSecondTimeout(account, ResourceDecoder.LookupString(-1293205419) + path);
    }

    /// <summary>
    /// Third ten second GET wrapper, with its own leading segment.
    /// </summary>
    public static FSharpResult<string, string> FetchTertiaryEndpoint(FSharpResult<Account, string> account, string path)
    {
        return FetchWithTenSecondTimeout(account, ResourceDecoder.LookupString(-1293205427) + path);
    }

    /// <summary>
    /// Fourth ten second GET wrapper, with its own leading segment.
    /// </summary>
    public static FSharpResult<string, string> FetchQuaternaryEndpoint(FSharpResult<Account, string> account, string path)
    {
        return FetchWithTenSecondTimeout(account, ResourceDecoder.LookupString(-1293204571) + path);
    }

    /// <summary>
    /// POSTs body to one fixed path through the five second helper and passes the body through
    /// unchanged. Variants A to E differ only in the looked-up path.
    /// </summary>
    public static FSharpResult<string, string> FetchFivesecondAlternateA(FSharpResult<Account, string> account, string body)
    {
        return FetchWithFiveSecondTimeout(account, ResourceDecoder.LookupString(-1293204584), body);
    }

    public static FSharpResult<string, string> FetchFivesecondAlternateB(FSharpResult<Account, string> account, string body)
    {
        return FetchWithFiveSecondTimeout(account, ResourceDecoder.LookupString(-1293204596), body);
    }

    public static FSharpResult<string, string> FetchFivesecondAlternateC(FSharpResult<Account, string> account, string body)
    {
        return FetchWithFiveSecondTimeout(account, ResourceDecoder.LookupString(-1293204509), body);
    }

    public static FSharpResult<string, string> FetchFivesecondAlternateD(FSharpResult<Account, string> account, string body)
    {
        return FetchWithFiveSecondTimeout(account, ResourceDecoder.LookupString(-1293204521), body);
    }

    public static FSharpResult<string, string> FetchFivesecondAlternateE(FSharpResult<Account, string> account, string body)
    {
        return FetchWithFiveSecondTimeout(account, ResourceDecoder.LookupString(-1293204533), body);
    }

    /// <summary>
    /// Posts a value, with no Authorization header, and returns Some only when the reply is 2xx,
    /// holds both expected tokens, and the first token reads as true. Every other outcome gives
    /// None: a thrown exception, a non-2xx status, a missing token, or a false flag. A caller
    /// therefore cannot tell a failure from a disabled setting. IsEnabled is always true on any
    /// value this method returns.
    /// </summary>
    public static FSharpOption<Api.SSOConfig> GetSsoConfig(string value)
    {
        FSharpOption<Api.SSOConfig> result;
        try
        {
            var request = RequestModule.setHeader(RequestHeader.NewCustom(ResourceDecoder.LookupString(-1293242547), InfoTypes.UserAgent), RequestModule.setHeader(RequestHeader.NewCustom(ResourceDecoder.LookupString(-1293248971), ResourceDecoder.LookupString(-1293197777)), RequestModule.setHeader(RequestHeader.NewContentType(new ContentType(ResourceDecoder.LookupString(-1293197738), ResourceDecoder.LookupString(-1293197756), null, null)), RequestModule.createUrl(HttpMethod.Post, ResourceDecoder.LookupString(-1293204678)))));
            // The value goes out wrapped in a ValuePayload and serialized with FSharp.Json, not
            // with the Newtonsoft or FSharpLu serializers used elsewhere in this class.
            var requestBody = RequestBody.NewBodyString(FSharp.Json.Json.serialize(new ValuePayload<string>(value)));
            var response = getResponse(RequestModule.body(requestBody, request));
            // DelayedBodyRequest starts the ResponseCheckStart, ResponseCheckBind,
            // ResponseUsingBody chain, which ends in the status and the body text.
            var statusAndBody = Hopac.Hopac.run<System.Tuple<int, string>>(new Api.DelayedBodyRequest(response));
            var status = statusAndBody.Item1;
            var responseBody = statusAndBody.Item2;
            if (status >= 200 && status < 300)
            {
                var json = JObject.Parse(responseBody);
                // SelectToken returns null when the path is absent, and the check below depends on
                // that.
                var enabledToken = json.SelectToken(ResourceDecoder.LookupString(-1293204725));
                var urlToken = json.SelectToken(ResourceDecoder.LookupString(-1293204615));
                if (enabledToken is null || urlToken is null)
                {
                    result = null;
                }
                else if (Convert.ToBoolean(enabledToken.ToString()))
                {
                    // The login URL is the token's ToString, so a string token gives its raw text
                    // without quotes. The flag is the literal true because only a true flag
                    // reaches this branch.
                    result = FSharpOption<Api.SSOConfig>.Some(new Api.SSOConfig(true, urlToken.ToString()));
                }
                else
                {
                    result = null;
                }
            }
            else
            {
                result = null;
            }
        }
        catch (Exception)
        {
            result = null;
        }
        return result;
    }

    /// <summary>
    /// Sends the same request as GetSsoConfig, with the same URL, headers and FSharp.Json
    /// ValuePayload body, but returns only the status code. It has no try block, so any exception
    /// reaches the caller.
    /// </summary>
    public static int PostJsonString(string value)
    {
        var request = RequestModule.setHeader(RequestHeader.NewCustom(ResourceDecoder.LookupString(-1293242547), InfoTypes.UserAgent), RequestModule.setHeader(RequestHeader.NewCustom(ResourceDecoder.LookupString(-1293248971), ResourceDecoder.LookupString(-1293197777)), RequestModule.setHeader(RequestHeader.NewContentType(new ContentType(ResourceDecoder.LookupString(-1293197738), ResourceDecoder.LookupString(-1293197756), null, null)), RequestModule.createUrl(HttpMethod.Post, ResourceDecoder.LookupString(-1293204678)))));
        var requestBody = RequestBody.NewBodyString(FSharp.Json.Json.serialize(new ValuePayload<string>(value)));
        var response = getResponse(RequestModule.body(requestBody, request));
        // PostStatusDelay leads through ResponseStatusCodeStart and ResponseStatusCodeBind to
        // ResponseStatusCodeJob, which yields the status code.
        var job = new Api.PostStatusDelay(response);
        return Hopac.Hopac.run<int>(job);
    }

    /// <summary>
    /// Fetches the account's profile and parses it with ParseUserProfile on a 2xx reply. A non-2xx
    /// status, any exception and any parse failure all return the same fallback profile. Callers
    /// therefore get a value in every case and must inspect its fields to see what happened.
    /// </summary>
    public static Api.UserProfile GetUserProfile(FSharpResult<Account, string> account)
    {
        Api.UserProfile result;
        try
        {
            var request = RequestModule.setHeader(RequestHeader.NewCustom(ResourceDecoder.LookupString(-1293242547), InfoTypes.UserAgent), RequestModule.setHeader(RequestHeader.NewCustom(ResourceDecoder.LookupString(-1293248971), ResourceDecoder.LookupString(-1293197777)), RequestModule.setHeader(RequestHeader.NewContentType(new ContentType(ResourceDecoder.LookupString(-1293197738), ResourceDecoder.LookupString(-1293197756), null, null)), RequestModule.createUrl(HttpMethod.Get, ResourceDecoder.LookupString(-1293204841)))));
            var authorizedRequest = AddAuthorizationHeader(request, account);
            var response = getResponse(authorizedRequest);
            // ProfileDelayRequest drives the TurnResponseStart, TurnResponseBind, TurnResponseJob
            // chain, which returns the status and the body.
            var statusAndBody = Hopac.Hopac.run<System.Tuple<int, string>>(new Api.ProfileDelayRequest(response));
            var status = statusAndBody.Item1;
            var responseBody = statusAndBody.Item2;
            if (status >= 200 && status < 300)
            {
                // ParseUserProfile parses the raw body itself; malformed JSON throws there and is
                // caught below.
                result = ParseUserProfile(responseBody, null);
            }
            else
            {
                // Fallback profile: None for all five optional fields and false for the flag,
                // which ParseUserProfile never produces.
                result = new Api.UserProfile(null, null, null, null, null, false);
            }
        }
        catch (Exception)
        {
            result = new Api.UserProfile(null, null, null, null, null, false);
        }
        return result;
    }

    /// <summary>
    /// GETs the URL that PostStringListForJson posts to and returns the reply parsed as a JObject.
    /// It returns None on a non-2xx status or any exception. A body that is valid JSON but not an
    /// object, such as an array, makes JObject.Parse throw, which also ends in None.
    /// </summary>
    public static FSharpOption<JObject> GetUserProfileJson(FSharpResult<Account, string> account)
    {
        FSharpOption<JObject> result;
        try
        {
            var request = RequestModule.setHeader(RequestHeader.NewCustom(ResourceDecoder.LookupString(-1293242547), InfoTypes.UserAgent), RequestModule.setHeader(RequestHeader.NewCustom(ResourceDecoder.LookupString(-1293248971), ResourceDecoder.LookupString(-1293197777)), RequestModule.setHeader(RequestHeader.NewContentType(new ContentType(ResourceDecoder.LookupString(-1293197738), ResourceDecoder.LookupString(-1293205014), null, null)), RequestModule.createUrl(HttpMethod.Get, ResourceDecoder.LookupString(-1293204740)))));
            var authorizedRequest = AddAuthorizationHeader(request, account);
            var response = getResponse(authorizedRequest);
            // The ProfileRequestDelay chain returns the status and the body text read inside
            // ProfileResponseJob.
            var statusAndBody = Hopac.Hopac.run<System.Tuple<int, string>>(new Api.ProfileRequestDelay(response));
            var status = statusAndBody.Item1;
            var responseBody = statusAndBody.Item2;
            if (status >= 200 && status < 300)
            {
                result = FSharpOption<JObject>.Some(JObject.Parse(responseBody));
            }
            else
            {
                result = null;
            }
        }
        catch (Exception)
        {
            result = null;
        }
        return result;
    }

    /// <summary>
    /// POSTs a list of strings wrapped in a ListPayload and serialized by Newtonsoft, and returns
    /// the reply parsed as a JObject. An empty list returns None at once without any request, so
    /// None can mean there was nothing to ask as well as a failure.
    /// </summary>
    public static FSharpOption<JObject> PostStringListForJson(FSharpResult<Account, string> account, FSharpList<string> values)
    {
        FSharpOption<JObject> result;
        try
        {
            // Length walks the F# list, so its cost grows with the list size. A null list from C#
            // would throw here and be caught, which also gives None.
            if (values.Length == 0)
            {
                result = null;
            }
            else
            {
                var serialized = JsonConvert.SerializeObject(new ListPayload<FSharpList<string>>(values));
                var requestBody = RequestBody.NewBodyString(serialized);
                var request = RequestModule.setHeader(RequestHeader.NewCustom(ResourceDecoder.LookupString(-1293242547), InfoTypes.UserAgent), RequestModule.setHeader(RequestHeader.NewCustom(ResourceDecoder.LookupString(-1293248971), ResourceDecoder.LookupString(-1293197777)), RequestModule.setHeader(RequestHeader.NewContentType(new ContentType(ResourceDecoder.LookupString(-1293197738), ResourceDecoder.LookupString(-1293205014), null, null)), RequestModule.createUrl(HttpMethod.Post, ResourceDecoder.LookupString(-1293204740)))));
                var authorizedRequest = AddAuthorizationHeader(request, account);
                var response = getResponse(RequestModule.body(requestBody, authorizedRequest));
                // DelayedResponseRead runs the ResponseBodyReadStart, ResponseBodyReadBind,
                // ResponseBodyTextJob chain to get the status and the body.
                var statusAndBody = Hopac.Hopac.run<System.Tuple<int, string>>(new Api.DelayedResponseRead(response));
                var status = statusAndBody.Item1;
                var responseBody = statusAndBody.Item2;
                if (status >= 200 && status < 300)
                {
                    result = FSharpOption<JObject>.Some(JObject.Parse(responseBody));
                }
                else
                {
                    result = null;
                }
            }
        }
        catch (Exception)
        {
            result = null;
        }
        return result;
    }

    /// <summary>
    /// POSTs to a fixed URL with no body and no Authorization header, then builds TurnInfo from two
    /// tokens of the JSON reply through ParseTurnInfo. A non-2xx status gives an Error holding the
    /// formatted status and body. A reply missing either token gives a fixed Error. Any exception
    /// gives an Error made of a prefix plus the exception message.
    /// </summary>
    public static FSharpResult<Api.TurnInfo, string> GetTurnInfo()
    {
        FSharpResult<Api.TurnInfo, string> result;
        try
        {
            var request = RequestModule.setHeader(RequestHeader.NewCustom(ResourceDecoder.LookupString(-1293242547), InfoTypes.UserAgent), RequestModule.setHeader(RequestHeader.NewCustom(ResourceDecoder.LookupString(-1293248971), ResourceDecoder.LookupString(-1293197777)), RequestModule.setHeader(RequestHeader.NewContentType(new ContentType(ResourceDecoder.LookupString(-1293197738), ResourceDecoder.LookupString(-1293205014), null, null)), RequestModule.createUrl(HttpMethod.Post, ResourceDecoder.LookupString(-1293204786)))));
            var response = getResponse(request);
            // ChallengeRequestDelay starts the ChallengeStatusStart, ChallengeStatusBind,
            // ChallengeBodyJob chain, which yields the (status, body) pair.
            var statusAndBody = Hopac.Hopac.run<System.Tuple<int, string>>(new Api.ChallengeRequestDelay(response));
            var status = statusAndBody.Item1;
            var responseBody = statusAndBody.Item2;
            // The test is written the other way round from the other methods, with the same
            // boundaries: 199 and 300 are errors, 200 and 299 are not.
            if (status < 200 || status >= 300)
            {
                result = FSharpResult<Api.TurnInfo, string>.NewError(PrintfModule.PrintFormatToStringThen<string>(new PrintfFormat<string, Unit, string, string, System.Tuple<int, string>>(ResourceDecoder.LookupString(-1293204963), new object[] { status, responseBody }, null)));
            }
            else
            {
                var json = JObject.Parse(responseBody);
                var urlsToken = json.SelectToken(ResourceDecoder.LookupString(-1293204911));
                var credentialToken = json.SelectToken(ResourceDecoder.LookupString(-1293204927));
                if (urlsToken is null || credentialToken is null)
                {
                    result = FSharpResult<Api.TurnInfo, string>.NewError(ResourceDecoder.LookupString(-1293204047));
                }
                else
                {
                    // ParseTurnInfo receives the two tokens rather than the body text and decides
                    // between Ok and Error itself.
                    result = ParseTurnInfo(urlsToken, credentialToken, null);
                }
            }
        }
        catch (Exception exception)
        {
            result = FSharpResult<Api.TurnInfo, string>.NewError(ResourceDecoder.LookupString(-1293203982) + exception.Message);
        }
        return result;
    }

    /// <summary>
    /// GETs the public DNS server list and deserializes it with Newtonsoft into
    /// PublicDnsServerResponse, returning its server array. A non-2xx status or any exception gives
    /// an empty array. This request sets no Authorization header and no content type.
    /// </summary>
    public static Api.PublicDnsServer[] GetPublicDnsServers()
    {
        Api.PublicDnsServer[] result;
        try
        {
            var request = RequestModule.setHeader(RequestHeader.NewCustom(ResourceDecoder.LookupString(-1293242547), InfoTypes.UserAgent), RequestModule.setHeader(RequestHeader.NewCustom(ResourceDecoder.LookupString(-1293248971), ResourceDecoder.LookupString(-1293197777)), RequestModule.createUrl(HttpMethod.Get, ResourceDecoder.LookupString(-1293204010))));
            var response = getResponse(request);
            // DelayedStatusRequest leads through ResponseStatusStart and ResponseStatusBind to
            // ResponseStatusJob, which pairs the status with the body text.
            var statusAndBody = Hopac.Hopac.run<System.Tuple<int, string>>(new Api.DelayedStatusRequest(response));
            var status = statusAndBody.Item1;
            var responseBody = statusAndBody.Item2;
            if (status >= 200 && status < 300)
            {
                // Newtonsoft fills the records through their constructors, matching JSON property
                // names to parameter names: data here, and name, owner, ipv4, ipv6, dot, doh and
                // doq for each server. A body of null deserializes to null, so reading ServerList
                // throws, and the catch returns the empty array.
                result = JsonConvert.DeserializeObject<Api.PublicDnsServerResponse>(responseBody).ServerList;
            }
            else
            {
                result = Array.Empty<Api.PublicDnsServer>();
            }
        }
        catch (Exception)
        {
            result = Array.Empty<Api.PublicDnsServer>();
        }
        return result;
    }

    /// <summary>
    /// Wraps the response in StatusCodeJob, whose JobUsing base is the Hopac form of Job.using and
    /// disposes the response once the inner job ends; the value produced is the status code.
    /// </summary>
    internal static Hopac.Job<int> CreateStatusCodeJob(Response response)
    {
        return new Api.StatusCodeJob().InternalInit(response);
    }

    /// <summary>
    /// Runs the pending response as a job and binds its result to StatusCodeBind, which then calls
    /// CreateStatusCodeJob. The assignment to Job is an upcast, because a Hopac Alt is a Job. The
    /// Unit argument carries nothing; callers pass null, which is how F# represents unit.
    /// </summary>
    internal static Hopac.Job<int> CreateStatusCodeDelayJob(Hopac.Alt<Response> request, Unit unit)
    {
        Hopac.Job<Response> job = request;
        return new Api.StatusCodeStart().InternalInit(job);
    }

    /// <summary>
    /// Using-style wrapper for the PostEvent chain; StatusCodeUsing returns the status code, and
    /// the response is released once that job ends.
    /// </summary>
    internal static Hopac.Job<int> CreateStatusCodeUsingJob(Response response)
    {
        return new Api.StatusCodeUsing().InternalInit(response);
    }

    /// <summary>
    /// First step of the PostEvent chain: waits for the response, then StatusCodeContBind calls
    /// CreateStatusCodeUsingJob with it.
    /// </summary>
    internal static Hopac.Job<int> CreateStatusCodeAltJob(Hopac.Alt<Response> request, Unit unit)
    {
        Hopac.Job<Response> job = request;
        return new Api.StatusCodeContStart().InternalInit(job);
    }

    /// <summary>
    /// Works out a team context from the account in a fixed order. A region together with a
    /// non-blank lastName gives one kind of context carrying that region. Failing that, a non-blank
    /// team claim read from lastName gives another kind carrying the claim. Failing that, a license
    /// claim whose type text matches a looked-up string gives the first kind with no region. Every
    /// other case returns None: an Error account, a blank lastName, an exception while reading
    /// claims, or no match.
    /// </summary>
    internal static FSharpOption<V2Envelope.TeamContext> ResolveTeamContext(FSharpResult<Account, string> account, Unit unit)
    {
        if (account.IsOk)
        {
            var value = account.ResultValue;
            // region is an option, and null means None, so this branch needs both a region and a
            // non-blank lastName.
            if (value.region != null && !string.IsNullOrWhiteSpace(value.lastName))
            {
                return FSharpOption<V2Envelope.TeamContext>.Some(new V2Envelope.TeamContext(ResourceDecoder.LookupString(-1293204191), value.region));
            }
            if (!string.IsNullOrWhiteSpace(value.lastName))
            {
                // Claim reading can throw, and the empty catch below turns any such failure into
                // the None at the end.
                try
                {
                    var teamClaim = CognitoHelper.GetTokenClaim(value.lastName, ResourceDecoder.LookupString(-1293204204));
                    if (teamClaim != null && !string.IsNullOrWhiteSpace(teamClaim.Value))
                    {
                        return FSharpOption<V2Envelope.TeamContext>.Some(new V2Envelope.TeamContext(ResourceDecoder.LookupString(-1293247874), FSharpOption<string>.Some(teamClaim.Value)));
                    }
                    // The license claim is read only when no usable team claim was found.
                    var license = CognitoHelper.DeserializeLicense(CognitoHelper.GetTokenClaim(value.lastName, ResourceDecoder.LookupString(-1293204215)));
                    // string.Equals here is ordinal and case-sensitive, so a LicenseTypeText that
                    // differs only in letter case does not match.
                    if (license != null && string.Equals(license.Value.LicenseTypeText, ResourceDecoder.LookupString(-1293197681)))
                    {
                        return FSharpOption<V2Envelope.TeamContext>.Some(new V2Envelope.TeamContext(ResourceDecoder.LookupString(-1293204191), null));
                    }
                }
                catch (Exception)
                {
                }
            }
        }
        return null;
    }

    /// <summary>
    /// Using-style wrapper for the PostBodyText chain; PostStatusCodeJob returns the status code
    /// before the response is released.
    /// </summary>
    internal static Hopac.Job<int> CreateResponseCheckJob(Response response)
    {
        return new Api.PostStatusCodeJob().InternalInit(response);
    }

    /// <summary>
    /// First step of the PostBodyText chain: PostStatusCodeStart supplies PostStatusCodeBind, which
    /// passes the response on to CreateResponseCheckJob.
    /// </summary>
    internal static Hopac.Job<int> CreateStatusAltJob(Hopac.Alt<Response> request, Unit unit)
    {
        Hopac.Job<Response> job = request;
        return new Api.PostStatusCodeStart().InternalInit(job);
    }

    /// <summary>
    /// Reads the full body as a string and then, through PostBodyStart and PostBodyBind, pairs the
    /// body with the status code. This runs inside PostResponseJob's Do, so the body is read before
    /// the response is disposed.
    /// </summary>
    internal static Hopac.Job<System.Tuple<int, string>> ReadBodyTextJob(Response response)
    {
        Hopac.Job<string> bodyJob = ResponseModule.readBodyAsString(response);
        return new Api.PostBodyStart(response).InternalInit(bodyJob);
    }

    /// <summary>
    /// Wraps the response in PostResponseJob so that the body read and the status pairing happen
    /// inside the using scope.
    /// </summary>
    internal static Hopac.Job<System.Tuple<int, string>> CreateBodyTextJob(Response response)
    {
        return new Api.PostResponseJob().InternalInit(response);
    }

    /// <summary>
    /// Entry of the five second fetch chain: waits for the response, then PostResponseBind calls
    /// CreateBodyTextJob.
    /// </summary>
    internal static Hopac.Job<System.Tuple<int, string>> CreateBodyTextAltJob(Hopac.Alt<Response> request, Unit unit)
    {
        Hopac.Job<Response> job = request;
        return new Api.PostResponseStart().InternalInit(job);
    }

    /// <summary>
    /// Body-reading step of the ten second fetch chain; TurnBodyTextStart keeps the response so its
    /// bind can read the status once the text is in.
    /// </summary>
    internal static Hopac.Job<System.Tuple<int, string>> ReadTurnBodyJob(Response response)
    {
        Hopac.Job<string> bodyJob = ResponseModule.readBodyAsString(response);
        return new Api.TurnBodyTextStart(response).InternalInit(bodyJob);
    }

    /// <summary>
    /// Using-style wrapper for the ten second fetch chain; TurnStatusJob's Do calls ReadTurnBodyJob
    /// while the response is still open.
    /// </summary>
    internal static Hopac.Job<System.Tuple<int, string>> CreateTurnResponseJob(Response response)
    {
        return new Api.TurnStatusJob().InternalInit(response);
    }

    /// <summary>
    /// Entry of the ten second fetch chain: runs the response job, and TurnStatusBind forwards the
    /// response to CreateTurnResponseJob.
    /// </summary>
    internal static Hopac.Job<System.Tuple<int, string>> CreateTurnAltJob(Hopac.Alt<Response> request, Unit unit)
    {
        Hopac.Job<Response> job = request;
        return new Api.TurnStatusStart().InternalInit(job);
    }

    /// <summary>
    /// Body-reading step of the fifteen second fetch chain; the resulting pair is built in
    /// FetchBodyBind.
    /// </summary>
    internal static Hopac.Job<System.Tuple<int, string>> ReadFetchBodyJob(Response response)
    {
        Hopac.Job<string> bodyJob = ResponseModule.readBodyAsString(response);
        return new Api.FetchBodyStart(response).InternalInit(bodyJob);
    }

    /// <summary>
    /// Using-style wrapper for the fifteen second fetch chain, around FetchResponseJob.
    /// </summary>
    internal static Hopac.Job<System.Tuple<int, string>> CreateFetchResponseJob(Response response)
    {
        return new Api.FetchResponseJob().InternalInit(response);
    }

    /// <summary>
    /// Entry of the fifteen second fetch chain: FetchResponseStart's continuation,
    /// FetchResponseBind, passes the response to CreateFetchResponseJob.
    /// </summary>
    internal static Hopac.Job<System.Tuple<int, string>> CreateFetchAltJob(Hopac.Alt<Response> request, Unit unit)
    {
        Hopac.Job<Response> job = request;
        return new Api.FetchResponseStart().InternalInit(job);
    }

    /// <summary>
    /// Body-reading step of the GetSsoConfig chain; BodyTextCheckBind pairs the status with this
    /// text.
    /// </summary>
    internal static Hopac.Job<System.Tuple<int, string>> ReadBodyStatusJob(Response response)
    {
        Hopac.Job<string> bodyJob = ResponseModule.readBodyAsString(response);
        return new Api.BodyTextCheckStart(response).InternalInit(bodyJob);
    }

    /// <summary>
    /// Using-style wrapper for the GetSsoConfig chain, around ResponseUsingBody.
    /// </summary>
    internal static Hopac.Job<System.Tuple<int, string>> CreateBodyStatusJob(Response response)
    {
        return new Api.ResponseUsingBody().InternalInit(response);
    }

    /// <summary>
    /// Entry of the GetSsoConfig chain, reached from DelayedBodyRequest; ResponseCheckBind then
    /// calls CreateBodyStatusJob.
    /// </summary>
    internal static Hopac.Job<System.Tuple<int, string>> CreateChallengeAltJob(Hopac.Alt<Response> request, Unit unit)
    {
        Hopac.Job<Response> job = request;
        return new Api.ResponseCheckStart().InternalInit(job);
    }

    /// <summary>
    /// Using-style wrapper for the PostJsonString chain; ResponseStatusCodeJob yields only the
    /// status code.
    /// </summary>
    internal static Hopac.Job<int> CreateChallengeStatusJob(Response response)
    {
        return new Api.ResponseStatusCodeJob().InternalInit(response);
    }

    /// <summary>
    /// Entry of the PostJsonString chain, reached from PostStatusDelay; ResponseStatusCodeBind then
    /// calls CreateChallengeStatusJob.
    /// </summary>
    internal static Hopac.Job<int> CreatePostStatusAltJob(Hopac.Alt<Response> request, Unit unit)
    {
        Hopac.Job<Response> job = request;
        return new Api.ResponseStatusCodeStart().InternalInit(job);
    }

    /// <summary>
    /// Orders two profiles by Email, then Phone, then Region, then Teams, then the boolean flag,
    /// and stops at the first field that differs; UserProfile.CompareTo compares DisplayName before
    /// calling it. Options use F# generic comparison, where None sorts before any Some. For the
    /// flag, false sorts before true.
    /// </summary>
    internal static int CompareUserProfiles(Api.UserProfile first, Api.UserProfile second, Unit unit)
    {
        // The two sign checks together amount to returning emailOrder whenever it is not zero, and
        // the same pattern repeats for every field below.
        var emailOrder = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic<FSharpOption<string>>(LanguagePrimitives.GenericComparer, first.EmailValue, second.EmailValue);
        if (emailOrder < 0)
        {
            return emailOrder;
        }
        if (emailOrder > 0)
        {
            return emailOrder;
        }
        var phoneOrder = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic<FSharpOption<string>>(LanguagePrimitives.GenericComparer, first.PhoneValue, second.PhoneValue);
        if (phoneOrder < 0)
        {
            return phoneOrder;
        }
        if (phoneOrder > 0)
        {
            return phoneOrder;
        }
        var regionOrder = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic<FSharpOption<string>>(LanguagePrimitives.GenericComparer, first.RegionValue, second.RegionValue);
        if (regionOrder < 0)
        {
            return regionOrder;
        }
        if (regionOrder > 0)
        {
            return regionOrder;
        }
        // Team lists are compared structurally, element by element, through the generic comparer.
        var teamsOrder = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic<FSharpOption<FSharpList<ServerTypes.TeamSummary>>>(LanguagePrimitives.GenericComparer, first.TeamsValue, second.TeamsValue);
        if (teamsOrder < 0)
        {
            return teamsOrder;
        }
        if (teamsOrder > 0)
        {
            return teamsOrder;
        }
        // Equal flags give 0. First false and second true gives -1; first true and second false
        // gives 1.
        var firstIsAdmin = first.IsAdminValue;
        var secondIsAdmin = second.IsAdminValue;
        if (firstIsAdmin == secondIsAdmin)
        {
            return 0;
        }
        else if (!firstIsAdmin)
        {
            return -1;
        }
        else
        {
            return 1;
        }
    }

    /// <summary>
    /// Uses the same field order as CompareUserProfiles, but every field comparison goes through
    /// the supplied comparer, which is what IStructuralComparable callers expect.
    /// </summary>
    internal static int CompareUserProfilesWithComparer(IComparer comparer, Api.UserProfile first, Api.UserProfile second, Unit unit)
    {
        var emailOrder = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic<FSharpOption<string>>(comparer, first.EmailValue, second.EmailValue);
        if (emailOrder < 0)
        {
            return emailOrder;
        }
        if (emailOrder > 0)
        {
            return emailOrder;
        }
        var phoneOrder = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic<FSharpOption<string>>(comparer, first.PhoneValue, second.PhoneValue);
        if (phoneOrder < 0)
        {
            return phoneOrder;
        }
        if (phoneOrder > 0)
        {
            return phoneOrder;
        }
        var regionOrder = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic<FSharpOption<string>>(comparer, first.RegionValue, second.RegionValue);
        if (regionOrder < 0)
        {
            return regionOrder;
        }
        if (regionOrder > 0)
        {
            return regionOrder;
        }
        var teamsOrder = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic<FSharpOption<FSharpList<ServerTypes.TeamSummary>>>(comparer, first.TeamsValue, second.TeamsValue);
        if (teamsOrder < 0)
        {
            return teamsOrder;
        }
        if (teamsOrder > 0)
        {
            return teamsOrder;
        }
        var firstIsAdmin = first.IsAdminValue;
        var secondIsAdmin = second.IsAdminValue;
        if (firstIsAdmin == secondIsAdmin)
        {
            return 0;
        }
        else if (!firstIsAdmin)
        {
            return -1;
        }
        else
        {
            return 1;
        }
    }

    /// <summary>
    /// Returns true when the JSON holds a token at a fixed path whose type is not JSON null. A
    /// missing path and an explicit null both give false. Values such as 0, false or an empty
    /// string give true.
    /// </summary>
    internal static bool IsJsonNonNullValue(JObject json)
    {
        var token = json.SelectToken(ResourceDecoder.LookupString(-1293258041));
        if (token is null)
        {
            return false;
        }
        return !(token.Type == JTokenType.Null);
    }

    /// <summary>
    /// Body-reading step of the GetUserProfile chain; TurnBodyStart holds the response for
    /// TurnBodyBind.
    /// </summary>
    internal static Hopac.Job<System.Tuple<int, string>> ReadTurnBodyStringJob(Response response)
    {
        Hopac.Job<string> bodyJob = ResponseModule.readBodyAsString(response);
        return new Api.TurnBodyStart(response).InternalInit(bodyJob);
    }

    /// <summary>
    /// Using-style wrapper for the GetUserProfile chain, around TurnResponseJob.
    /// </summary>
    internal static Hopac.Job<System.Tuple<int, string>> CreateTurnBodyJob(Response response)
    {
        return new Api.TurnResponseJob().InternalInit(response);
    }

    /// <summary>
    /// Entry of the GetUserProfile chain, reached from ProfileDelayRequest; TurnResponseBind then
    /// calls CreateTurnBodyJob.
    /// </summary>
    internal static Hopac.Job<System.Tuple<int, string>> CreateProfileAltJob(Hopac.Alt<Response> request, Unit unit)
    {
        Hopac.Job<Response> job = request;
        return new Api.TurnResponseStart().InternalInit(job);
    }

    /// <summary>
    /// Builds a UserProfile from JSON text. Four tokens at fixed paths each become Some of their
    /// text, or None when absent or JSON null. The teams come from ParseTeams, and the final flag
    /// is always true. Invalid JSON makes JObject.Parse throw, and this method does not catch it.
    /// </summary>
    internal static Api.UserProfile ParseUserProfile(string json, Unit unit)
    {
        var profile = JObject.Parse(json);
        var displayNameToken = profile.SelectToken(ResourceDecoder.LookupString(-1293204126));
        var emailToken = profile.SelectToken(ResourceDecoder.LookupString(-1293204129));
        var phoneToken = profile.SelectToken(ResourceDecoder.LookupString(-1293204292));
        var regionToken = profile.SelectToken(ResourceDecoder.LookupString(-1293204323));
        FSharpOption<string> displayName;
        // Checking for JTokenType.Null as well as for a missing token keeps an explicit JSON null
        // from becoming Some of an empty string.
        if (displayNameToken is null || displayNameToken.Type == JTokenType.Null)
        {
            displayName = null;
        }
        else
        {
            // ToString on a string value gives its text without quotes. A number such as 42 gives
            // 42, and an object or array gives indented JSON text.
            displayName = FSharpOption<string>.Some(displayNameToken.ToString());
        }
        FSharpOption<string> email;
        if (emailToken is null || emailToken.Type == JTokenType.Null)
        {
            email = null;
        }
        else
        {
            email = FSharpOption<string>.Some(emailToken.ToString());
        }
        FSharpOption<string> phone;
        if (phoneToken is null || phoneToken.Type == JTokenType.Null)
        {
            phone = null;
        }
        else
        {
            phone = FSharpOption<string>.Some(phoneToken.ToString());
        }
        FSharpOption<string> region;
        if (regionToken is null || regionToken.Type == JTokenType.Null)
        {
            region = null;
        }
        else
        {
            region = FSharpOption<string>.Some(regionToken.ToString());
        }
        // ParseTeams receives the original text rather than the JObject parsed above.
        return new Api.UserProfile(displayName, email, phone, region, ParseTeams(json), true);
    }

    /// <summary>
    /// Body-reading step of the GetUserProfileJson chain; ProfileBodyStart carries the response to
    /// ProfileBodyBind.
    /// </summary>
    internal static Hopac.Job<System.Tuple<int, string>> ReadProfileBodyJob(Response response)
    {
        Hopac.Job<string> bodyJob = ResponseModule.readBodyAsString(response);
        return new Api.ProfileBodyStart(response).InternalInit(bodyJob);
    }

    /// <summary>
    /// Using-style wrapper for the GetUserProfileJson chain, around ProfileResponseJob.
    /// </summary>
    internal static Hopac.Job<System.Tuple<int, string>> CreateProfileResponseJob(Response response)
    {
        return new Api.ProfileResponseJob().InternalInit(response);
    }

    /// <summary>
    /// Entry of the GetUserProfileJson chain, reached from ProfileRequestDelay; ProfileResponseBind
    /// then calls CreateProfileResponseJob.
    /// </summary>
    internal static Hopac.Job<System.Tuple<int, string>> CreateProfileRequestAltJob(Hopac.Alt<Response> request, Unit unit)
    {
        Hopac.Job<Response> job = request;
        return new Api.ProfileResponseStart().InternalInit(job);
    }

    /// <summary>
    /// Body-reading step of the PostStringListForJson chain; BodyStringContinuation hands the text
    /// to BodyStringBind.
    /// </summary>
    internal static Hopac.Job<System.Tuple<int, string>> ReadStatusTupleJob(Response response)
    {
        Hopac.Job<string> bodyJob = ResponseModule.readBodyAsString(response);
        return new Api.BodyStringContinuation(response).InternalInit(bodyJob);
    }

    /// <summary>
    /// Using-style wrapper for the PostStringListForJson chain, around ResponseBodyTextJob.
    /// </summary>
    internal static Hopac.Job<System.Tuple<int, string>> CreateStatusTupleJob(Response response)
    {
        return new Api.ResponseBodyTextJob().InternalInit(response);
    }

    /// <summary>
    /// Entry of the PostStringListForJson chain, reached from DelayedResponseRead;
    /// ResponseBodyReadBind then calls CreateStatusTupleJob.
    /// </summary>
    internal static Hopac.Job<System.Tuple<int, string>> CreateStatusTupleAltJob(Hopac.Alt<Response> request, Unit unit)
    {
        Hopac.Job<Response> job = request;
        return new Api.ResponseBodyReadStart().InternalInit(job);
    }

    /// <summary>
    /// Body-reading step of the GetTurnInfo chain; ChallengeBodyBind builds the pair.
    /// </summary>
    internal static Hopac.Job<System.Tuple<int, string>> ReadChallengeBodyJob(Response response)
    {
        Hopac.Job<string> bodyJob = ResponseModule.readBodyAsString(response);
        return new Api.ChallengeBodyStart(response).InternalInit(bodyJob);
    }

    /// <summary>
    /// Using-style wrapper for the GetTurnInfo chain, around ChallengeBodyJob.
    /// </summary>
    internal static Hopac.Job<System.Tuple<int, string>> CreateChallengeStatusTupleJob(Response response)
    {
        return new Api.ChallengeBodyJob().InternalInit(response);
    }

    /// <summary>
    /// Entry of the GetTurnInfo chain, reached from ChallengeRequestDelay; ChallengeStatusBind then
    /// calls CreateChallengeStatusTupleJob.
    /// </summary>
    internal static Hopac.Job<System.Tuple<int, string>> CreateChallengeAltTupleJob(Hopac.Alt<Response> request, Unit unit)
    {
        Hopac.Job<Response> job = request;
        return new Api.ChallengeStatusStart().InternalInit(job);
    }

    /// <summary>
    /// Body-reading step of the chain that CredentialRequestDelay starts; CredentialBodyBind pairs
    /// the text with the status.
    /// </summary>
    internal static Hopac.Job<System.Tuple<int, string>> ReadCredentialBodyJob(Response response)
    {
        Hopac.Job<string> bodyJob = ResponseModule.readBodyAsString(response);
        return new Api.CredentialBodyStart(response).InternalInit(bodyJob);
    }

    /// <summary>
    /// Using-style wrapper for the CredentialRequestDelay chain, around CredentialBodyJob.
    /// </summary>
    internal static Hopac.Job<System.Tuple<int, string>> CreateCredentialStatusJob(Response response)
    {
        return new Api.CredentialBodyJob().InternalInit(response);
    }

    /// <summary>
    /// Entry of the CredentialRequestDelay chain; CredentialStatusBind then calls
    /// CreateCredentialStatusJob.
    /// </summary>
    internal static Hopac.Job<System.Tuple<int, string>> CreateCredentialAltJob(Hopac.Alt<Response> request, Unit unit)
    {
        Hopac.Job<Response> job = request;
        return new Api.CredentialStatusStart().InternalInit(job);
    }

    /// <summary>
    /// Tie-breaker for PublicDnsServer.CompareTo once name and owner are equal. It compares the
    /// IPv4 arrays, then the IPv6 arrays, then the flags in the order dot, doh, doq. F# generic
    /// comparison of arrays compares lengths first. A one-address array therefore sorts before any
    /// two-address array, whatever the addresses are, and only arrays of equal length are compared
    /// element by element.
    /// </summary>
    internal static int ComparePublicDnsServers(Api.PublicDnsServer first, Api.PublicDnsServer second, Unit unit)
    {
        var ipv4Order = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic<string[]>(LanguagePrimitives.GenericComparer, first.Ipv4Addresses, second.Ipv4Addresses);
        if (ipv4Order < 0)
        {
            return ipv4Order;
        }
        if (ipv4Order > 0)
        {
            return ipv4Order;
        }
        var ipv6Order = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic<string[]>(LanguagePrimitives.GenericComparer, first.Ipv6Addresses, second.Ipv6Addresses);
        if (ipv6Order < 0)
        {
            return ipv6Order;
        }
        if (ipv6Order > 0)
        {
            return ipv6Order;
        }
        // Each flag difference is -1, 0 or 1, and false sorts before true: UsesDot false against
        // true gives 0 - 1 = -1.
        var dotOrder = (first.UsesDot ? 1 : 0) - (second.UsesDot ? 1 : 0);
        if (dotOrder < 0)
        {
            return dotOrder;
        }
        if (dotOrder > 0)
        {
            return dotOrder;
        }
        var dohOrder = (first.UsesDoh ? 1 : 0) - (second.UsesDoh ? 1 : 0);
        if (dohOrder < 0)
        {
            return dohOrder;
        }
        if (dohOrder > 0)
        {
            return dohOrder;
        }
        return (first.UsesDoq ? 1 : 0) - (second.UsesDoq ? 1 : 0);
    }

    /// <summary>
    /// Same order as ComparePublicDnsServers, with the array comparisons going through the supplied
    /// comparer; the flags are compared directly.
    /// </summary>
    internal static int ComparePublicDnsServersWithComparer(IComparer comparer,
      Api.PublicDnsServer first,
      Api.PublicDnsServer second,
      Unit unit)
    {
        var ipv4Order = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic<string[]>(comparer, first.Ipv4Addresses, second.Ipv4Addresses);
        if (ipv4Order < 0)
        {
            return ipv4Order;
        }
        if (ipv4Order > 0)
        {
            return ipv4Order;
        }
        var ipv6Order = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic<string[]>(comparer, first.Ipv6Addresses, second.Ipv6Addresses);
        if (ipv6Order < 0)
        {
            return ipv6Order;
        }
        if (ipv6Order > 0)
        {
            return ipv6Order;
        }
        var dotOrder = (first.UsesDot ? 1 : 0) - (second.UsesDot ? 1 : 0);
        if (dotOrder < 0)
        {
            return dotOrder;
        }
        if (dotOrder > 0)
        {
            return dotOrder;
        }
        var dohOrder = (first.UsesDoh ? 1 : 0) - (second.UsesDoh ? 1 : 0);
        if (dohOrder < 0)
        {
            return dohOrder;
        }
        if (dohOrder > 0)
        {
            return dohOrder;
        }
        return (first.UsesDoq ? 1 : 0) - (second.UsesDoq ? 1 : 0);
    }

    /// <summary>
    /// Folds every field into one int, starting from zero and taking the fields in reverse order:
    /// doq, doh, dot, IPv6, IPv4, owner, name. Each step adds the field's hash to the running value
    /// shifted left six and right two, then adds the fixed constant. Overflow wraps, because C#
    /// arithmetic is unchecked by default. For a server whose only set flag is UsesDoq, the first
    /// step gives -1640531527 + 1 = -1640531526.
    /// </summary>
    internal static int HashPublicDnsServer(IEqualityComparer comparer, Api.PublicDnsServer server, Unit unit)
    {
        var hash = 0;
        // With hash at 0 both shifts give 0, so the first step is just the constant plus 1 or 0;
        // the right shift of a negative value later keeps its sign.
        hash = -1640531527 + ((server.UsesDoq ? 1 : 0) + ((hash << 6) + (hash >> 2)));
        hash = -1640531527 + ((server.UsesDoh ? 1 : 0) + ((hash << 6) + (hash >> 2)));
        hash = -1640531527 + ((server.UsesDot ? 1 : 0) + ((hash << 6) + (hash >> 2)));
        hash = -1640531527 + (LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic<string[]>(comparer, server.Ipv6Addresses) + ((hash << 6) + (hash >> 2)));
        hash = -1640531527 + (LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic<string[]>(comparer, server.Ipv4Addresses) + ((hash << 6) + (hash >> 2)));
        // Owner and name use string.GetHashCode rather than the comparer, with null hashing to 0.
        // On modern .NET that hash changes between process runs, so these hashes must not be
        // stored or compared across runs.
        var ownerHash = server.OwnerValue == null ? 0 : server.OwnerValue.GetHashCode();
        hash = -1640531527 + (ownerHash + ((hash << 6) + (hash >> 2)));
        var nameHash = server.NameValue == null ? 0 : server.NameValue.GetHashCode();
        hash = -1640531527 + (nameHash + ((hash << 6) + (hash >> 2)));
        return hash;
    }

    internal static Hopac.Job<System.Tuple<int, string>> ReadStatusBodyTupleJob(Response response)
    {
        Hopac.Job<string> bodyJob = ResponseModule.readBodyAsString(response);
        return new Api.BodyStatusStart(response).InternalInit(bodyJob);
    }

    internal static Hopac.Job<System.Tuple<int, string>> CreateStatusBodyStartJob(Response response)
    {
        return new Api.ResponseStatusJob().InternalInit(response);
    }

    internal static Hopac.Job<System.Tuple<int, string>> CreateDelayedStatusJob(Hopac.Alt<Response> request, Unit unit)
    {
        Hopac.Job<Response> job = request;
        return new Api.ResponseStatusStart().InternalInit(job);
    }

    /// <summary>
    /// Immutable record for one DNS server entry: a name, an owner, IPv4 and IPv6 address arrays,
    /// and three flags. Equality is structural, with strings compared ordinally and arrays by
    /// contents. Ordering goes by name, then owner, then ComparePublicDnsServers. The constructor
    /// parameters and the lowercase properties share names, which lets Newtonsoft build instances
    /// from JSON in GetPublicDnsServers.
    /// </summary>
    [Serializable]
    [CompilationMapping(SourceConstructFlags.RecordType)]
    public sealed class PublicDnsServer : IEquatable<Api.PublicDnsServer>, IStructuralEquatable, IComparable<Api.PublicDnsServer>, IComparable, IStructuralComparable
    {
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        internal string NameValue;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        internal string OwnerValue;

        /// <summary>
        /// The arrays are stored as passed in, not copied. Changing an element later changes this
        /// record's equality, ordering and hash, so a record must not be altered while it is a key
        /// in a set or dictionary.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        internal string[] Ipv4Addresses;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        internal string[] Ipv6Addresses;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        internal bool UsesDot;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        internal bool UsesDoh;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        internal bool UsesDoq;

        /// <summary>
        /// DynamicDependency tells the trimmer to keep every public and non-public field and
        /// property of this type whenever this constructor is kept.
        /// </summary>
        [DynamicDependency(DynamicallyAccessedMemberTypes.PublicProperties | DynamicallyAccessedMemberTypes.NonPublicProperties | DynamicallyAccessedMemberTypes.PublicFields | DynamicallyAccessedMemberTypes.NonPublicFields, typeof(Api.PublicDnsServer))]
        public PublicDnsServer(string name, string owner, string[] ipv4, string[] ipv6, bool dot, bool doh, bool doq)
        {
            this.NameValue = name;
            this.OwnerValue = owner;
            this.Ipv4Addresses = ipv4;
            this.Ipv6Addresses = ipv6;
            this.UsesDot = dot;
            this.UsesDoh = doh;
            this.UsesDoq = doq;
        }

        [CompilationMapping(SourceConstructFlags.Field, 0)]
        public string name
        {
            [DebuggerNonUserCode]
            get
            {
                return NameValue;
            }
        }

        [CompilationMapping(SourceConstructFlags.Field, 1)]
        public string owner
        {
            [DebuggerNonUserCode]
            get
            {
                return OwnerValue;
            }
        }

        [CompilationMapping(SourceConstructFlags.Field, 2)]
        public string[] ipv4
        {
            [DebuggerNonUserCode]
            get
            {
                return Ipv4Addresses;
            }
        }

        [CompilationMapping(SourceConstructFlags.Field, 3)]
        public string[] ipv6
        {
            [DebuggerNonUserCode]
            get
            {
                return Ipv6Addresses;
            }
        }

        [CompilationMapping(SourceConstructFlags.Field, 4)]
        public bool dot
        {
            [DebuggerNonUserCode]
            get
            {
                return UsesDot;
            }
        }

        [CompilationMapping(SourceConstructFlags.Field, 5)]
        public bool doh
        {
            [DebuggerNonUserCode]
            get
            {
                return UsesDoh;
            }
        }

        [CompilationMapping(SourceConstructFlags.Field, 6)]
        public bool doq
        {
            [DebuggerNonUserCode]
            get
            {
                return UsesDoq;
            }
        }

        /// <summary>
        /// Formats the record through a looked-up printf format applied to this instance.
        /// </summary>
        public override string ToString()
        {
            return ExtraTopLevelOperators.PrintFormatToString<FSharpFunc<Api.PublicDnsServer, string>>(new PrintfFormat<FSharpFunc<Api.PublicDnsServer, string>, Unit, string, string, Api.PublicDnsServer>(ResourceDecoder.LookupString(-1293266506))).Invoke(this);
        }

        /// <summary>
        /// Orders by name, then by owner, both with ordinal comparison, and then hands over to
        /// ComparePublicDnsServers. A non-null instance compares greater than null, returning 1.
        /// CompareOrdinal also treats a null string as smaller than any non-null string.
        /// </summary>
        public int CompareTo(Api.PublicDnsServer obj)
        {
            if (this != null)
            {
                if (obj != null)
                {
                    var nameOrder = string.CompareOrdinal(NameValue, obj.NameValue);
                    if (nameOrder < 0)
                    {
                        return nameOrder;
                    }
                    if (nameOrder > 0)
                    {
                        return nameOrder;
                    }
                    var ownerOrder = string.CompareOrdinal(OwnerValue, obj.OwnerValue);
                    return (ownerOrder != 0) ? ownerOrder : Api.ComparePublicDnsServers(this, obj, null);
                }
                return 1;
            }
            if (obj != null)
            {
                return -1;
            }
            return 0;
        }

        /// <summary>
        /// Casts to PublicDnsServer, so an argument of another type throws InvalidCastException; a
        /// null argument passes the cast and gives 1.
        /// </summary>
        public int CompareTo(object obj)
        {
            return CompareTo((Api.PublicDnsServer)obj);
        }

        /// <summary>
        /// IStructuralComparable form: name and owner still use ordinal comparison, and only the
        /// remaining fields go through comp.
        /// </summary>
        public int CompareTo(object obj, IComparer comp)
        {
            var other = (Api.PublicDnsServer)obj;
            if (this != null)
            {
                if (other != null)
                {
                    var nameOrder = string.CompareOrdinal(NameValue, other.NameValue);
                    if (nameOrder < 0)
                    {
                        return nameOrder;
                    }
                    if (nameOrder > 0)
                    {
                        return nameOrder;
                    }
                    var ownerOrder = string.CompareOrdinal(OwnerValue, other.OwnerValue);
                    return (ownerOrder != 0) ? ownerOrder : Api.ComparePublicDnsServersWithComparer(comp, this, other, null);
                }
                return 1;
            }
            if (other != null)
            {
                return -1;
            }
            return 0;
        }

        /// <summary>
        /// Hashes through HashPublicDnsServer with the given comparer; arrays are hashed by their
        /// elements, so equal contents give equal hashes.
        /// </summary>
        public int GetHashCode(IEqualityComparer comp)
        {
            if (this != null)
            {
                return Api.HashPublicDnsServer(comp, this, null);
            }
            return 0;
        }

        /// <summary>
        /// Uses F#'s generic equality comparer, so the plain hash agrees with the plain Equals
        /// below.
        /// </summary>
        public sealed override int GetHashCode()
        {
            return GetHashCode(LanguagePrimitives.GenericEqualityComparer);
        }

        /// <summary>
        /// Compares field by field and stops at the first mismatch. A non-null instance never
        /// equals null.
        /// </summary>
        public bool Equals(Api.PublicDnsServer obj, IEqualityComparer comp)
        {
            if (this != null)
            {
                if (obj != null)
                {
                    if (string.Equals(NameValue, obj.NameValue))
                    {
                        if (string.Equals(OwnerValue, obj.OwnerValue))
                        {
                            if (LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic<string[]>(comp, Ipv4Addresses, obj.Ipv4Addresses))
                            {
                                if (LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic<string[]>(comp, Ipv6Addresses, obj.Ipv6Addresses))
                                {
                                    if (UsesDot == obj.UsesDot)
                                    {
                                        if (UsesDoh == obj.UsesDoh)
                                        {
                                            return UsesDoq == obj.UsesDoq;
                                        }
                                        return false;
                                    }
                                    return false;
                                }
                                return false;
                            }
                            return false;
                        }
                        return false;
                    }
                    return false;
                }
                return false;
            }
            return !(obj != null);
        }

        /// <summary>
        /// as gives null for a value of another type, so comparing with a different type returns
        /// false instead of throwing.
        /// </summary>
        public bool Equals(object obj, IEqualityComparer comp)
        {
            var self = this;
            var other = obj as Api.PublicDnsServer;
            if (other != null)
            {
                return self.Equals(other, comp);
            }
            return false;
        }

        /// <summary>
        /// Equality without a supplied comparer: the arrays use the equivalence-relation form of F#
        /// generic equality, which compares their contents.
        /// </summary>
        public bool Equals(Api.PublicDnsServer obj)
        {
            if (this != null)
            {
                if (obj != null)
                {
                    if (string.Equals(NameValue, obj.NameValue))
                    {
                        if (string.Equals(OwnerValue, obj.OwnerValue))
                        {
                            if (LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic<string[]>(Ipv4Addresses, obj.Ipv4Addresses))
                            {
                                if (LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic<string[]>(Ipv6Addresses, obj.Ipv6Addresses))
                                {
                                    if (UsesDot == obj.UsesDot)
                                    {
                                        if (UsesDoh == obj.UsesDoh)
                                        {
                                            return UsesDoq == obj.UsesDoq;
                                        }
                                        return false;
                                    }
                                    return false;
                                }
                                return false;
                            }
                            return false;
                        }
                        return false;
                    }
                    return false;
                }
                return false;
            }
            return !(obj != null);
        }

        /// <summary>
        /// Replaces reference equality with the structural form, matching the GetHashCode override
        /// above.
        /// </summary>
        public sealed override bool Equals(object obj)
        {
            var other = obj as Api.PublicDnsServer;
            if (other != null)
            {
                return Equals(other);
            }
            return false;
        }
    }

    /// <summary>
    /// Wrapper that Newtonsoft fills from the top-level JSON object in GetPublicDnsServers; its
    /// single field holds the server array. Equality, ordering and hashing defer to F# generic
    /// handling of the array, which in turn calls each PublicDnsServer's own members.
    /// </summary>
    [Serializable]
    [CompilationMapping(SourceConstructFlags.RecordType)]
    public sealed class PublicDnsServerResponse : IEquatable<Api.PublicDnsServerResponse>, IStructuralEquatable, IComparable<Api.PublicDnsServerResponse>, IComparable, IStructuralComparable
    {
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        internal Api.PublicDnsServer[] ServerList;

        [DynamicDependency(DynamicallyAccessedMemberTypes.PublicProperties | DynamicallyAccessedMemberTypes.NonPublicProperties | DynamicallyAccessedMemberTypes.PublicFields | DynamicallyAccessedMemberTypes.NonPublicFields, typeof(Api.PublicDnsServerResponse))]
        public PublicDnsServerResponse(Api.PublicDnsServer[] data)
        {
            this.ServerList = data;
        }

        [CompilationMapping(SourceConstructFlags.Field, 0)]
        public Api.PublicDnsServer[] data
        {
            [DebuggerNonUserCode]
            get
            {
                return ServerList;
            }
        }

        public override string ToString()
        {
            return ExtraTopLevelOperators.PrintFormatToString<FSharpFunc<Api.PublicDnsServerResponse, string>>(new PrintfFormat<FSharpFunc<Api.PublicDnsServerResponse, string>, Unit, string, string, Api.PublicDnsServerResponse>(ResourceDecoder.LookupString(-1293266506))).Invoke(this);
        }

        public int CompareTo(Api.PublicDnsServerResponse obj)
        {
            if (this != null)
            {
                if (obj != null)
                {
                    // Arrays of records compare by length first, then element by element through
                    // PublicDnsServer.CompareTo.
                    return LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic<Api.PublicDnsServer[]>(LanguagePrimitives.GenericComparer, ServerList, obj.ServerList);
                }
                return 1;
            }
            if (obj != null)
            {
                return -1;
            }
            return 0;
        }

        public int CompareTo(object obj)
        {
            return CompareTo((Api.PublicDnsServerResponse)obj);
        }

        public int CompareTo(object obj, IComparer comp)
        {
            var other = (Api.PublicDnsServerResponse)obj;
            if (this != null)
            {
                if (other != null)
                {
                    return LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic<Api.PublicDnsServer[]>(comp, ServerList, other.ServerList);
                }
                return 1;
            }
            if (other != null)
            {
                return -1;
            }
            return 0;
        }

        public int GetHashCode(IEqualityComparer comp)
        {
            if (this != null)
            {
                var hash = 0;
                // With one field the fold runs once. The starting value 0 adds nothing, so the
                // result is -1640531527 plus the array's hash.
                hash = -1640531527 + (LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic<Api.PublicDnsServer[]>(comp, ServerList) + ((hash << 6) + (hash >> 2)));
                return hash;
            }
            return 0;
        }

        public sealed override int GetHashCode()
        {
            return GetHashCode(LanguagePrimitives.GenericEqualityComparer);
        }

        public bool Equals(Api.PublicDnsServerResponse obj, IEqualityComparer comp)
        {
            if (this != null)
            {
                if (obj != null)
                {
                    return LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic<Api.PublicDnsServer[]>(comp, ServerList, obj.ServerList);
                }
                return false;
            }
            return !(obj != null);
        }

        public bool Equals(object obj, IEqualityComparer comp)
        {
            var other = obj as Api.PublicDnsServerResponse;
            if (other != null)
            {
                return Equals(other, comp);
            }
            return false;
        }

        public bool Equals(Api.PublicDnsServerResponse obj)
        {
            if (this != null)
            {
                if (obj != null)
                {
                    return LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic<Api.PublicDnsServer[]>(ServerList, obj.ServerList);
                }
                return false;
            }
            return !(obj != null);
        }

        public sealed override bool Equals(object obj)
        {
            var other = obj as Api.PublicDnsServerResponse;
            if (other != null)
            {
                return Equals(other);
            }
            return false;
        }
    }

    /// <summary>
    /// Result record of GetSsoConfig, holding an enabled flag and a login URL. Ordering puts
    /// disabled before enabled and then compares URLs ordinally. Equality and hashing use both
    /// fields.
    /// </summary>
    [Serializable]
    [CompilationMapping(SourceConstructFlags.RecordType)]
    public sealed class SSOConfig : IEquatable<Api.SSOConfig>, IStructuralEquatable, IComparable<Api.SSOConfig>, IComparable, IStructuralComparable
    {
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        internal bool IsEnabledValue;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        internal string LoginUrlValue;

        [DynamicDependency(DynamicallyAccessedMemberTypes.PublicProperties | DynamicallyAccessedMemberTypes.NonPublicProperties | DynamicallyAccessedMemberTypes.PublicFields | DynamicallyAccessedMemberTypes.NonPublicFields, typeof(Api.SSOConfig))]
        public SSOConfig(bool isEnabled, string loginUrl)
        {
            this.IsEnabledValue = isEnabled;
            this.LoginUrlValue = loginUrl;
        }

        [CompilationMapping(SourceConstructFlags.Field, 0)]
        public bool IsEnabled
        {
            [DebuggerNonUserCode]
            get
            {
                return IsEnabledValue;
            }
        }

        [CompilationMapping(SourceConstructFlags.Field, 1)]
        public string LoginUrl
        {
            [DebuggerNonUserCode]
            get
            {
                return LoginUrlValue;
            }
        }

        public override string ToString()
        {
            return ExtraTopLevelOperators.PrintFormatToString<FSharpFunc<Api.SSOConfig, string>>(new PrintfFormat<FSharpFunc<Api.SSOConfig, string>, Unit, string, string, Api.SSOConfig>(ResourceDecoder.LookupString(-1293266506))).Invoke(this);
        }

        public int CompareTo(Api.SSOConfig obj)
        {
            if (this != null)
            {
                if (obj != null)
                {
                    var thisEnabled = IsEnabledValue;
                    var otherEnabled = obj.IsEnabledValue;
                    var enabledOrder = (thisEnabled ? 1 : 0) - (otherEnabled ? 1 : 0);
                    if (enabledOrder < 0)
                    {
                        return enabledOrder;
                    }
                    if (enabledOrder > 0)
                    {
                        return enabledOrder;
                    }
                    // CompareOrdinal compares UTF-16 code units, so upper-case letters sort before
                    // lower-case ones: a URL starting with Z comes before one starting with a.
                    return string.CompareOrdinal(LoginUrlValue, obj.LoginUrlValue);
                }
                return 1;
            }
            if (obj != null)
            {
                return -1;
            }
            return 0;
        }

        public int CompareTo(object obj)
        {
            return CompareTo((Api.SSOConfig)obj);
        }

        public int CompareTo(object obj, IComparer comp)
        {
            var other = (Api.SSOConfig)obj;
            if (this != null)
            {
                if (other != null)
                {
                    var thisEnabled = IsEnabledValue;
                    var otherEnabled = other.IsEnabledValue;
                    var enabledOrder = (thisEnabled ? 1 : 0) - (otherEnabled ? 1 : 0);
                    if (enabledOrder < 0)
                    {
                        return enabledOrder;
                    }
                    if (enabledOrder > 0)
                    {
                        return enabledOrder;
                    }
                    return string.CompareOrdinal(LoginUrlValue, other.LoginUrlValue);
                }
                return 1;
            }
            if (other != null)
            {
                return -1;
            }
            return 0;
        }

        /// <summary>
        /// The hash starts from the URL, with null giving 0, and then folds in the flag; both
        /// fields are hashed directly rather than through comp.
        /// </summary>
        public int GetHashCode(IEqualityComparer comp)
        {
            if (this != null)
            {
                var hash = 0;
                var urlHash = LoginUrlValue == null ? 0 : LoginUrlValue.GetHashCode();
                hash = -1640531527 + (urlHash + ((hash << 6) + (hash >> 2)));
                hash = -1640531527 + ((IsEnabledValue ? 1 : 0) + ((hash << 6) + (hash >> 2)));
                return hash;
            }
            return 0;
        }

        public sealed override int GetHashCode()
        {
            return GetHashCode(LanguagePrimitives.GenericEqualityComparer);
        }

        /// <summary>
        /// Compares the flag and then the URL; with only a bool and a string to compare, the result
        /// is the same whatever comparer is passed.
        /// </summary>
        public bool EqualsWithComparer(Api.SSOConfig obj, IEqualityComparer comp)
        {
            if (this != null)
            {
                if (obj != null)
                {
                    if (IsEnabledValue == obj.IsEnabledValue)
                    {
                        return string.Equals(LoginUrlValue, obj.LoginUrlValue);
                    }
                    return false;
                }
                return false;
            }
            return !(obj != null);
        }

        public bool Equals(object a, IEqualityComparer b)
        {
            var self = this;
            var other = a as Api.SSOConfig;
            if (other != null)
            {
                return self.EqualsWithComparer(other, b);
            }
            return false;
        }

        public bool Equals(Api.SSOConfig a)
        {
            if (this != null)
            {
                if (a != null)
                {
                    if (IsEnabledValue == a.IsEnabledValue)
                    {
                        return string.Equals(LoginUrlValue, a.LoginUrlValue);
                    }
                    return false;
                }
                return false;
            }
            return !(a != null);
        }

        public sealed override bool Equals(object a)
        {
            var other = a as Api.SSOConfig;
            if (other != null)
            {
                return Equals(other);
            }
            return false;
        }
    }

    /// <summary>
    /// Result record of GetTurnInfo: a list of URLs and two optional strings, Username and
    /// Credential. Ordering is lexicographic over the URL list, then Username, then Credential,
    /// with None before Some.
    /// </summary>
    [Serializable]
    [CompilationMapping(SourceConstructFlags.RecordType)]
    public sealed class TurnInfo : IEquatable<Api.TurnInfo>, IStructuralEquatable, IComparable<Api.TurnInfo>, IComparable, IStructuralComparable
    {
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        internal FSharpList<string> UrlList;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        internal FSharpOption<string> UsernameValue;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        internal FSharpOption<string> CredentialValue;

        [DynamicDependency(DynamicallyAccessedMemberTypes.PublicProperties | DynamicallyAccessedMemberTypes.NonPublicProperties | DynamicallyAccessedMemberTypes.PublicFields | DynamicallyAccessedMemberTypes.NonPublicFields, typeof(Api.TurnInfo))]
        public TurnInfo(FSharpList<string> urls, FSharpOption<string> username, FSharpOption<string> credential)
        {
            this.UrlList = urls;
            this.UsernameValue = username;
            this.CredentialValue = credential;
        }

        [CompilationMapping(SourceConstructFlags.Field, 0)]
        public FSharpList<string> Urls
        {
            [DebuggerNonUserCode]
            get
            {
                return UrlList;
            }
        }

        [CompilationMapping(SourceConstructFlags.Field, 1)]
        public FSharpOption<string> Username
        {
            [DebuggerNonUserCode]
            get
            {
                return UsernameValue;
            }
        }

        [CompilationMapping(SourceConstructFlags.Field, 2)]
        public FSharpOption<string> Credential
        {
            [DebuggerNonUserCode]
            get
            {
                return CredentialValue;
            }
        }

        public override string ToString()
        {
            return ExtraTopLevelOperators.PrintFormatToString<FSharpFunc<Api.TurnInfo, string>>(new PrintfFormat<FSharpFunc<Api.TurnInfo, string>, Unit, string, string, Api.TurnInfo>(ResourceDecoder.LookupString(-1293266506))).Invoke(this);
        }

        public int CompareTo(Api.TurnInfo obj)
        {
            if (this != null)
            {
                if (obj != null)
                {
                    // F# list comparison goes element by element, and a list that is a prefix of
                    // another sorts first: [a] comes before [a; b].
                    var urlsOrder = UrlList.CompareTo(obj.UrlList, LanguagePrimitives.GenericComparer);
                    if (urlsOrder < 0)
                    {
                        return urlsOrder;
                    }
                    if (urlsOrder > 0)
                    {
                        return urlsOrder;
                    }
                    var usernameOrder = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic<FSharpOption<string>>(LanguagePrimitives.GenericComparer, UsernameValue, obj.UsernameValue);
                    if (usernameOrder < 0)
                    {
                        return usernameOrder;
                    }
                    if (usernameOrder > 0)
                    {
                        return usernameOrder;
                    }
                    return LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic<FSharpOption<string>>(LanguagePrimitives.GenericComparer, CredentialValue, obj.CredentialValue);
                }
                return 1;
            }
            if (obj != null)
            {
                return -1;
            }
            return 0;
        }

        public int CompareTo(object obj)
        {
            return CompareTo((Api.TurnInfo)obj);
        }

        public int CompareTo(object obj, IComparer comp)
        {
            var other = (Api.TurnInfo)obj;
            if (this != null)
            {
                if (other != null)
                {
                    var urlsOrder = UrlList.CompareTo(other.UrlList, comp);
                    if (urlsOrder < 0)
                    {
                        return urlsOrder;
                    }
                    if (urlsOrder > 0)
                    {
                        return urlsOrder;
                    }
                    var usernameOrder = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic<FSharpOption<string>>(comp, UsernameValue, other.UsernameValue);
                    if (usernameOrder < 0)
                    {
                        return usernameOrder;
                    }
                    if (usernameOrder > 0)
                    {
                        return usernameOrder;
                    }
                    return LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic<FSharpOption<string>>(comp, CredentialValue, other.CredentialValue);
                }
                return 1;
            }
            if (other != null)
            {
                return -1;
            }
            return 0;
        }

        public int GetHashCode(IEqualityComparer comp)
        {
            if (this != null)
            {
                var hash = 0;
                // The fold takes Credential, then Username, then the URL list, so the list's hash
                // is mixed in last.
                hash = -1640531527 + (LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic<FSharpOption<string>>(comp, CredentialValue) + ((hash << 6) + (hash >> 2)));
                hash = -1640531527 + (LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic<FSharpOption<string>>(comp, UsernameValue) + ((hash << 6) + (hash >> 2)));
                hash = -1640531527 + (UrlList.GetHashCode(comp) + ((hash << 6) + (hash >> 2)));
                return hash;
            }
            return 0;
        }

        public sealed override int GetHashCode()
        {
            return GetHashCode(LanguagePrimitives.GenericEqualityComparer);
        }

        /// <summary>
        /// UrlList.Equals with a comparer compares the lists element by element, and the options
        /// use generic equality with the same comparer.
        /// </summary>
        public bool EqualsTurnInfoWithComparer(Api.TurnInfo obj, IEqualityComparer comp)
        {
            if (this != null)
            {
                if (obj != null)
                {
                    if (UrlList.Equals((object)obj.UrlList, comp))
                    {
                        if (LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic<FSharpOption<string>>(comp, UsernameValue, obj.UsernameValue))
                        {
                            return LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic<FSharpOption<string>>(comp, CredentialValue, obj.CredentialValue);
                        }
                        return false;
                    }
                    return false;
                }
                return false;
            }
            return !(obj != null);
        }

        public bool Equals(object a, IEqualityComparer b)
        {
            var other = a as Api.TurnInfo;
            if (other != null)
            {
                return EqualsTurnInfoWithComparer(other, b);
            }
            return false;
        }

        public bool Equals(Api.TurnInfo a)
        {
            if (this != null)
            {
                if (a != null)
                {
                    if (LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic<FSharpList<string>>(UrlList, a.UrlList))
                    {
                        if (LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic<FSharpOption<string>>(UsernameValue, a.UsernameValue))
                        {
                            return LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic<FSharpOption<string>>(CredentialValue, a.CredentialValue);
                        }
                        return false;
                    }
                    return false;
                }
                return false;
            }
            return !(a != null);
        }

        public sealed override bool Equals(object a)
        {
            var other = a as Api.TurnInfo;
            if (other != null)
            {
                return Equals(other);
            }
            return false;
        }
    }

    /// <summary>
    /// Record produced by GetUserProfile, with four optional strings, an optional list of team
    /// summaries, and a boolean IsAdmin. ParseUserProfile sets IsAdmin to true and the fallback
    /// profile sets it to false. Ordering is by DisplayName first, then the remaining fields
    /// through CompareUserProfiles.
    /// </summary>
    [Serializable]
    [CompilationMapping(SourceConstructFlags.RecordType)]
    public sealed class UserProfile : IEquatable<Api.UserProfile>, IStructuralEquatable, IComparable<Api.UserProfile>, IComparable, IStructuralComparable
    {
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        internal FSharpOption<string> DisplayNameValue;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        internal FSharpOption<string> EmailValue;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        internal FSharpOption<string> PhoneValue;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        internal FSharpOption<string> RegionValue;

        /// <summary>
        /// None when no team list was given. Some of an empty list is a different value, and it
        /// compares and hashes differently from None.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        internal FSharpOption<FSharpList<ServerTypes.TeamSummary>> TeamsValue;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        internal bool IsAdminValue;

        [DynamicDependency(DynamicallyAccessedMemberTypes.PublicProperties | DynamicallyAccessedMemberTypes.NonPublicProperties | DynamicallyAccessedMemberTypes.PublicFields | DynamicallyAccessedMemberTypes.NonPublicFields, typeof(Api.UserProfile))]
        public UserProfile(FSharpOption<string> displayName, FSharpOption<string> email, FSharpOption<string> phone, FSharpOption<string> region, FSharpOption<FSharpList<ServerTypes.TeamSummary>> teams, bool isAdmin)
        {
            this.DisplayNameValue = displayName;
            this.EmailValue = email;
            this.PhoneValue = phone;
            this.RegionValue = region;
            this.TeamsValue = teams;
            this.IsAdminValue = isAdmin;
        }

        [CompilationMapping(SourceConstructFlags.Field, 0)]
        public FSharpOption<string> DisplayName
        {
            [DebuggerNonUserCode]
            get
            {
                return DisplayNameValue;
            }
        }

        [CompilationMapping(SourceConstructFlags.Field, 1)]
        public FSharpOption<string> Email
        {
            [DebuggerNonUserCode]
            get
            {
                return EmailValue;
            }
        }

        [CompilationMapping(SourceConstructFlags.Field, 2)]
        public FSharpOption<string> Phone
        {
            [DebuggerNonUserCode]
            get
            {
                return PhoneValue;
            }
        }

        [CompilationMapping(SourceConstructFlags.Field, 3)]
        public FSharpOption<string> Region
        {
            [DebuggerNonUserCode]
            get
            {
                return RegionValue;
            }
        }

        [CompilationMapping(SourceConstructFlags.Field, 4)]
        public FSharpOption<FSharpList<ServerTypes.TeamSummary>> Teams
        {
            [DebuggerNonUserCode]
            get
            {
                return TeamsValue;
            }
        }

        [CompilationMapping(SourceConstructFlags.Field, 5)]
        public bool IsAdmin
        {
            [DebuggerNonUserCode]
            get
            {
                return IsAdminValue;
            }
        }

        public override string ToString()
        {
            return ExtraTopLevelOperators.PrintFormatToString<FSharpFunc<Api.UserProfile, string>>(new PrintfFormat<FSharpFunc<Api.UserProfile, string>, Unit, string, string, Api.UserProfile>(ResourceDecoder.LookupString(-1293266506))).Invoke(this);
        }

        /// <summary>
        /// Compares DisplayName here with the generic comparer and passes any tie to
        /// CompareUserProfiles. A non-null profile sorts after null.
        /// </summary>
        public int CompareTo(Api.UserProfile obj)
        {
            if (this != null)
            {
                if (obj != null)
                {
                    var displayNameOrder = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic<FSharpOption<string>>(LanguagePrimitives.GenericComparer, DisplayNameValue, obj.DisplayNameValue);
                    if (displayNameOrder < 0)
                    {
                        return displayNameOrder;
                    }
                    if (displayNameOrder > 0)
                    {
                        return displayNameOrder;
                    }
                    return Api.CompareUserProfiles(this, obj, null);
                }
                return 1;
            }
            if (obj != null)
            {
                return -1;
            }
            return 0;
        }

        public int CompareTo(object obj)
        {
            return CompareTo((Api.UserProfile)obj);
        }

        /// <summary>
        /// The IStructuralComparable form passes comp to both the DisplayName comparison and
        /// CompareUserProfilesWithComparer.
        /// </summary>
        public int CompareTo(object obj, IComparer comp)
        {
            var other = (Api.UserProfile)obj;
            if (this != null)
            {
                if (other != null)
                {
                    var displayNameOrder = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic<FSharpOption<string>>(comp, DisplayNameValue, other.DisplayNameValue);
                    if (displayNameOrder < 0)
                    {
                        return displayNameOrder;
                    }
                    if (displayNameOrder > 0)
                    {
                        return displayNameOrder;
                    }
                    return Api.CompareUserProfilesWithComparer(comp, this, other, null);
                }
                return 1;
            }
            if (other != null)
            {
                return -1;
            }
            return 0;
        }

        /// <summary>
        /// Folds IsAdmin first and DisplayName last, the reverse of the declared order, using the
        /// same shift-and-add step as the other records.
        /// </summary>
        public int GetHashCode(IEqualityComparer comp)
        {
            if (this != null)
            {
                var hash = 0;
                hash = -1640531527 + ((IsAdminValue ? 1 : 0) + ((hash << 6) + (hash >> 2)));
                hash = -1640531527 + (LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic<FSharpOption<FSharpList<ServerTypes.TeamSummary>>>(comp, TeamsValue) + ((hash << 6) + (hash >> 2)));
                hash = -1640531527 + (LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic<FSharpOption<string>>(comp, RegionValue) + ((hash << 6) + (hash >> 2)));
                hash = -1640531527 + (LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic<FSharpOption<string>>(comp, PhoneValue) + ((hash << 6) + (hash >> 2)));
                hash = -1640531527 + (LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic<FSharpOption<string>>(comp, EmailValue) + ((hash << 6) + (hash >> 2)));
                hash = -1640531527 + (LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic<FSharpOption<string>>(comp, DisplayNameValue) + ((hash << 6) + (hash >> 2)));
                return hash;
            }
            return 0;
        }

        public sealed override int GetHashCode()
        {
            return GetHashCode(LanguagePrimitives.GenericEqualityComparer);
        }

        /// <summary>
        /// Compares the six fields in declared order with the supplied comparer and stops at the
        /// first field that differs.
        /// </summary>
        public bool EqualsProfileWithComparer(Api.UserProfile obj, IEqualityComparer comp)
        {
            if (this != null)
            {
                if (obj != null)
                {
                    if (LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic<FSharpOption<string>>(comp, DisplayNameValue, obj.DisplayNameValue))
                    {
                        if (LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic<FSharpOption<string>>(comp, EmailValue, obj.EmailValue))
                        {
                            if (LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic<FSharpOption<string>>(comp, PhoneValue, obj.PhoneValue))
                            {
                                if (LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic<FSharpOption<string>>(comp, RegionValue, obj.RegionValue))
                                {
                                    if (LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic<FSharpOption<FSharpList<ServerTypes.TeamSummary>>>(comp, TeamsValue, obj.TeamsValue))
                                    {
                                        return IsAdminValue == obj.IsAdminValue;
                                    }
                                    return false;
                                }
                                return false;
                            }
                            return false;
                        }
                        return false;
                    }
                    return false;
                }
                return false;
            }
            return !(obj != null);
        }

        public bool Equals(object a, IEqualityComparer b)
        {
            var self = this;
            var other = a as Api.UserProfile;
            if (other != null)
            {
                return self.EqualsProfileWithComparer(other, b);
            }
            return false;
        }

        /// <summary>
        /// Plain equality over the same six fields, using the equivalence-relation form of F#
        /// generic equality for the options.
        /// </summary>
        public bool Equals(Api.UserProfile a)
        {
            if (this != null)
            {
                if (a != null)
                {
                    if (LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic<FSharpOption<string>>(DisplayNameValue, a.DisplayNameValue))
                    {
                        if (LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic<FSharpOption<string>>(EmailValue, a.EmailValue))
                        {
                            if (LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic<FSharpOption<string>>(PhoneValue, a.PhoneValue))
                            {
                                if (LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic<FSharpOption<string>>(RegionValue, a.RegionValue))
                                {
                                    if (LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic<FSharpOption<FSharpList<ServerTypes.TeamSummary>>>(TeamsValue, a.TeamsValue))
                                    {
                                        return IsAdminValue == a.IsAdminValue;
                                    }
                                    return false;
                                }
                                return false;
                            }
                            return false;
                        }
                        return false;
                    }
                    return false;
                }
                return false;
            }
            return !(a != null);
        }

        public sealed override bool Equals(object a)
        {
            var other = a as Api.UserProfile;
            if (other != null)
            {
                return Equals(other);
            }
            return false;
        }
    }

    [Serializable]
    [StructLayout(LayoutKind.Auto, CharSet = CharSet.Auto)]
    [SpecialName]
    [CompilationMapping(SourceConstructFlags.Closure)]
    internal sealed partial class DelayedResponseRead : Hopac.Core.JobDelay<System.Tuple<int, string>>
    {
        /// <summary>
        /// Pending response for the PostStringListForJson chain; Do passes it on when the job runs.
        /// </summary>
        public Hopac.Alt<Response> request;

        /// <summary>
        /// Hopac calls Do only when the delayed job runs under Hopac.run, so the rest of the chain
        /// is built at that point.
        /// </summary>
        public override Hopac.Job<System.Tuple<int, string>> Do()
        {
            return Api.CreateStatusTupleAltJob(request, null);
        }
    }

    /// <summary>
    /// Using-style step of the PostStringListForJson chain: Do reads the body and pairs it with the
    /// status while its JobUsing base holds the response open, then releases it.
    /// </summary>
    [Serializable]
    [StructLayout(LayoutKind.Auto, CharSet = CharSet.Auto)]
    [SpecialName]
    [CompilationMapping(SourceConstructFlags.Closure)]
    internal sealed class ResponseBodyTextJob : Hopac.Core.JobUsing<Response, System.Tuple<int, string>>
    {
        public override Hopac.Job<System.Tuple<int, string>> Do(Response a)
        {
            return Api.ReadStatusTupleJob(a);
        }
    }

    /// <summary>
    /// JobCont step: Do supplies the continuation that receives the response once the pending
    /// response job completes.
    /// </summary>
    [Serializable]
    [StructLayout(LayoutKind.Auto, CharSet = CharSet.Auto)]
    [SpecialName]
    [CompilationMapping(SourceConstructFlags.Closure)]
    internal sealed class ResponseBodyReadStart : Hopac.Core.JobCont<Response, System.Tuple<int, string>>
    {
        public override Hopac.Core.JobContCont<Response, System.Tuple<int, string>> Do()
        {
            return new Api.ResponseBodyReadBind();
        }
    }

    /// <summary>
    /// ContBind step: Do is called with the response and returns the using-style job that reads the
    /// body.
    /// </summary>
    [Serializable]
    [StructLayout(LayoutKind.Auto, CharSet = CharSet.Auto)]
    [SpecialName]
    [CompilationMapping(SourceConstructFlags.Closure)]
    internal sealed class ResponseBodyReadBind : Hopac.Core.ContBind<Response, System.Tuple<int, string>>
    {
        public override Hopac.Job<System.Tuple<int, string>> Do(Response a)
        {
            return Api.CreateStatusTupleJob(a);
        }
    }

    [Serializable]
    [StructLayout(LayoutKind.Auto, CharSet = CharSet.Auto)]
    [SpecialName]
    [CompilationMapping(SourceConstructFlags.Closure)]
    internal sealed partial class BodyStringContinuation : Hopac.Core.JobCont<string, System.Tuple<int, string>>
    {
        /// <summary>
        /// Response whose status code is paired with the body text once that text has been read.
        /// </summary>
        public Response response;

        public override Hopac.Core.JobContCont<string, System.Tuple<int, string>> Do()
        {
            return new Api.BodyStringBind(response);
        }
    }

    [Serializable]
    [StructLayout(LayoutKind.Auto, CharSet = CharSet.Auto)]
    [SpecialName]
    [CompilationMapping(SourceConstructFlags.Closure)]
    internal sealed partial class BodyStringBind : Hopac.Core.ContBind<string, System.Tuple<int, string>>
    {
        /// <summary>
        /// Carries the response so the status code can be read after the body string arrives.
        /// </summary>
        public Response response;

        /// <summary>
        /// The status comes from the response and the text from the read body: a 404 with an HTML
        /// page becomes (404, page text).
        /// </summary>
        public override Hopac.Job<System.Tuple<int, string>> Do(string a)
        {
            var status = response.statusCode;
            return Hopac.Job.result<System.Tuple<int, string>>(new System.Tuple<int, string>(status, a));
        }
    }

    [Serializable]
    [StructLayout(LayoutKind.Auto, CharSet = CharSet.Auto)]
    [SpecialName]
    [CompilationMapping(SourceConstructFlags.Closure)]
    internal sealed partial class DelayedBodyRequest : Hopac.Core.JobDelay<System.Tuple<int, string>>
    {
        /// <summary>
        /// Pending response for the GetSsoConfig chain.
        /// </summary>
        public Hopac.Alt<Response> request;

        public override Hopac.Job<System.Tuple<int, string>> Do()
        {
            return Api.CreateChallengeAltJob(request, null);
        }
    }

    /// <summary>
    /// Using-style step of the GetSsoConfig chain: reads the body inside the using scope, then the
    /// response is released.
    /// </summary>
    [Serializable]
    [StructLayout(LayoutKind.Auto, CharSet = CharSet.Auto)]
    [SpecialName]
    [CompilationMapping(SourceConstructFlags.Closure)]
    internal sealed class ResponseUsingBody : Hopac.Core.JobUsing<Response, System.Tuple<int, string>>
    {
        public override Hopac.Job<System.Tuple<int, string>> Do(Response a)
        {
            return Api.ReadBodyStatusJob(a);
        }
    }

    /// <summary>
    /// Continuation source for the GetSsoConfig chain; ResponseCheckBind receives the response.
    /// </summary>
    [Serializable]
    [StructLayout(LayoutKind.Auto, CharSet = CharSet.Auto)]
    [SpecialName]
    [CompilationMapping(SourceConstructFlags.Closure)]
    internal sealed class ResponseCheckStart : Hopac.Core.JobCont<Response, System.Tuple<int, string>>
    {
        public override Hopac.Core.JobContCont<Response, System.Tuple<int, string>> Do()
        {
            return new Api.ResponseCheckBind();
        }
    }

    /// <summary>
    /// Passes the response received for GetSsoConfig on to CreateBodyStatusJob.
    /// </summary>
    [Serializable]
    [StructLayout(LayoutKind.Auto, CharSet = CharSet.Auto)]
    [SpecialName]
    [CompilationMapping(SourceConstructFlags.Closure)]
    internal sealed class ResponseCheckBind : Hopac.Core.ContBind<Response, System.Tuple<int, string>>
    {
        public override Hopac.Job<System.Tuple<int, string>> Do(Response a)
        {
            return Api.CreateBodyStatusJob(a);
        }
    }

    [Serializable]
    [StructLayout(LayoutKind.Auto, CharSet = CharSet.Auto)]
    [SpecialName]
    [CompilationMapping(SourceConstructFlags.Closure)]
    internal sealed partial class BodyTextCheckStart : Hopac.Core.JobCont<string, System.Tuple<int, string>>
    {
        /// <summary>
        /// Holds the GetSsoConfig response so BodyTextCheckBind can read its status code after the
        /// text arrives.
        /// </summary>
        public Response response;

        public override Hopac.Core.JobContCont<string, System.Tuple<int, string>> Do()
        {
            return new Api.BodyTextCheckBind(response);
        }
    }

    [Serializable]
    [StructLayout(LayoutKind.Auto, CharSet = CharSet.Auto)]
    [SpecialName]
    [CompilationMapping(SourceConstructFlags.Closure)]
    internal sealed partial class BodyTextCheckBind : Hopac.Core.ContBind<string, System.Tuple<int, string>>
    {
        public Response response;

        /// <summary>
        /// Builds the (status, body) pair for GetSsoConfig, which is then tested for the 200 to 299
        /// range.
        /// </summary>
        public override Hopac.Job<System.Tuple<int, string>> Do(string a)
        {
            var status = response.statusCode;
            return Hopac.Job.result<System.Tuple<int, string>>(new System.Tuple<int, string>(status, a));
        }
    }

    [Serializable]
    [StructLayout(LayoutKind.Auto, CharSet = CharSet.Auto)]
    [SpecialName]
    [CompilationMapping(SourceConstructFlags.Closure)]
    internal sealed partial class DelayedStatusRequest : Hopac.Core.JobDelay<System.Tuple<int, string>>
    {
        /// <summary>
        /// Pending response for the GetPublicDnsServers chain.
        /// </summary>
        public Hopac.Alt<Response> request;

        public override Hopac.Job<System.Tuple<int, string>> Do()
        {
            return Api.CreateDelayedStatusJob(request, null);
        }
    }

    /// <summary>
    /// Using-style step of the GetPublicDnsServers chain: the body is read before the response is
    /// released.
    /// </summary>
    [Serializable]
    [StructLayout(LayoutKind.Auto, CharSet = CharSet.Auto)]
    [SpecialName]
    [CompilationMapping(SourceConstructFlags.Closure)]
    internal sealed class ResponseStatusJob : Hopac.Core.JobUsing<Response, System.Tuple<int, string>>
    {
        public override Hopac.Job<System.Tuple<int, string>> Do(Response a)
        {
            return Api.ReadStatusBodyTupleJob(a);
        }
    }

    /// <summary>
    /// Continuation source for the GetPublicDnsServers chain.
    /// </summary>
    [Serializable]
    [StructLayout(LayoutKind.Auto, CharSet = CharSet.Auto)]
    [SpecialName]
    [CompilationMapping(SourceConstructFlags.Closure)]
    internal sealed class ResponseStatusStart : Hopac.Core.JobCont<Response, System.Tuple<int, string>>
    {
        public override Hopac.Core.JobContCont<Response, System.Tuple<int, string>> Do()
        {
            return new Api.ResponseStatusBind();
        }
    }

    /// <summary>
    /// Passes the GetPublicDnsServers response on to CreateStatusBodyStartJob.
    /// </summary>
    [Serializable]
    [StructLayout(LayoutKind.Auto, CharSet = CharSet.Auto)]
    [SpecialName]
    [CompilationMapping(SourceConstructFlags.Closure)]
    internal sealed class ResponseStatusBind : Hopac.Core.ContBind<Response, System.Tuple<int, string>>
    {
        public override Hopac.Job<System.Tuple<int, string>> Do(Response a)
        {
            return Api.CreateStatusBodyStartJob(a);
        }
    }

    [Serializable]
    [StructLayout(LayoutKind.Auto, CharSet = CharSet.Auto)]
    [SpecialName]
    [CompilationMapping(SourceConstructFlags.Closure)]
    internal sealed partial class BodyStatusStart : Hopac.Core.JobCont<string, System.Tuple<int, string>>
    {
        /// <summary>
        /// Holds the GetPublicDnsServers response for BodyStatusBind.
        /// </summary>
        public Response response;

        public override Hopac.Core.JobContCont<string, System.Tuple<int, string>> Do()
        {
            return new Api.BodyStatusBind(response);
        }
    }

    [Serializable]
    [StructLayout(LayoutKind.Auto, CharSet = CharSet.Auto)]
    [SpecialName]
    [CompilationMapping(SourceConstructFlags.Closure)]
    internal sealed partial class BodyStatusBind : Hopac.Core.ContBind<string, System.Tuple<int, string>>
    {
        public Response response;

        /// <summary>
        /// Pairs the status with the server list body that GetPublicDnsServers deserializes.
        /// </summary>
        public override Hopac.Job<System.Tuple<int, string>> Do(string a)
        {
            var status = response.statusCode;
            return Hopac.Job.result<System.Tuple<int, string>>(new System.Tuple<int, string>(status, a));
        }
    }

    [Serializable]
    [StructLayout(LayoutKind.Auto, CharSet = CharSet.Auto)]
    [SpecialName]
    [CompilationMapping(SourceConstructFlags.Closure)]
    internal sealed partial class ChallengeRequestDelay : Hopac.Core.JobDelay<System.Tuple<int, string>>
    {
        /// <summary>
        /// Pending response for the GetTurnInfo chain.
        /// </summary>
        public Hopac.Alt<Response> challengeRequest;

        public override Hopac.Job<System.Tuple<int, string>> Do()
        {
            return Api.CreateChallengeAltTupleJob(challengeRequest, null);
        }
    }

    /// <summary>
    /// Using-style step of the GetTurnInfo chain, which reads the body while the response is open.
    /// </summary>
    [Serializable]
    [StructLayout(LayoutKind.Auto, CharSet = CharSet.Auto)]
    [SpecialName]
    [CompilationMapping(SourceConstructFlags.Closure)]
    internal sealed class ChallengeBodyJob : Hopac.Core.JobUsing<Response, System.Tuple<int, string>>
    {
        public override Hopac.Job<System.Tuple<int, string>> Do(Response a)
        {
            return Api.ReadChallengeBodyJob(a);
        }
    }

    /// <summary>
    /// Continuation source for the GetTurnInfo chain; ChallengeStatusBind receives the response.
    /// </summary>
    [Serializable]
    [StructLayout(LayoutKind.Auto, CharSet = CharSet.Auto)]
    [SpecialName]
    [CompilationMapping(SourceConstructFlags.Closure)]
    internal sealed class ChallengeStatusStart : Hopac.Core.JobCont<Response, System.Tuple<int, string>>
    {
        public override Hopac.Core.JobContCont<Response, System.Tuple<int, string>> Do()
        {
            return new Api.ChallengeStatusBind();
        }
    }

    /// <summary>
    /// Passes the GetTurnInfo response on to CreateChallengeStatusTupleJob.
    /// </summary>
    [Serializable]
    [StructLayout(LayoutKind.Auto, CharSet = CharSet.Auto)]
    [SpecialName]
    [CompilationMapping(SourceConstructFlags.Closure)]
    internal sealed class ChallengeStatusBind : Hopac.Core.ContBind<Response, System.Tuple<int, string>>
    {
        public override Hopac.Job<System.Tuple<int, string>> Do(Response a)
        {
            return Api.CreateChallengeStatusTupleJob(a);
        }
    }

    [Serializable]
    [StructLayout(LayoutKind.Auto, CharSet = CharSet.Auto)]
    [SpecialName]
    [CompilationMapping(SourceConstructFlags.Closure)]
    internal sealed partial class ChallengeBodyStart : Hopac.Core.JobCont<string, System.Tuple<int, string>>
    {
        /// <summary>
        /// Holds the GetTurnInfo response for ChallengeBodyBind.
        /// </summary>
        public Response response;

        public override Hopac.Core.JobContCont<string, System.Tuple<int, string>> Do()
        {
            return new Api.ChallengeBodyBind(response);
        }
    }

    [Serializable]
    [StructLayout(LayoutKind.Auto, CharSet = CharSet.Auto)]
    [SpecialName]
    [CompilationMapping(SourceConstructFlags.Closure)]
    internal sealed partial class ChallengeBodyBind : Hopac.Core.ContBind<string, System.Tuple<int, string>>
    {
        public Response response;

        /// <summary>
        /// Pairs the status with the body that GetTurnInfo checks and parses for its two tokens.
        /// </summary>
        public override Hopac.Job<System.Tuple<int, string>> Do(string a)
        {
            var status = response.statusCode;
            return Hopac.Job.result<System.Tuple<int, string>>(new System.Tuple<int, string>(status, a));
        }
    }

    /// <summary>
    /// Delayed start of a (status, body) chain through CreateCredentialAltJob; it holds its pending
    /// response in credRequest.
    /// </summary>
    [Serializable]
    [StructLayout(LayoutKind.Auto, CharSet = CharSet.Auto)]
    [SpecialName]
    [CompilationMapping(SourceConstructFlags.Closure)]
    internal sealed class CredentialRequestDelay : Hopac.Core.JobDelay<System.Tuple<int, string>>
    {
        public Hopac.Alt<Response> credRequest;

        public override Hopac.Job<System.Tuple<int, string>> Do()
        {
            return Api.CreateCredentialAltJob(credRequest, null);
        }
    }

    /// <summary>
    /// Passes the response on to CreateCredentialStatusJob.
    /// </summary>
    [Serializable]
    [StructLayout(LayoutKind.Auto, CharSet = CharSet.Auto)]
    [SpecialName]
    [CompilationMapping(SourceConstructFlags.Closure)]
    internal sealed class CredentialStatusBind : Hopac.Core.ContBind<Response, System.Tuple<int, string>>
    {
        public override Hopac.Job<System.Tuple<int, string>> Do(Response a)
        {
            return Api.CreateCredentialStatusJob(a);
        }
    }

    /// <summary>
    /// Using-style step that reads the body through ReadCredentialBodyJob before the response is
    /// released.
    /// </summary>
    [Serializable]
    [StructLayout(LayoutKind.Auto, CharSet = CharSet.Auto)]
    [SpecialName]
    [CompilationMapping(SourceConstructFlags.Closure)]
    internal sealed class CredentialBodyJob : Hopac.Core.JobUsing<Response, System.Tuple<int, string>>
    {
        public override Hopac.Job<System.Tuple<int, string>> Do(Response a)
        {
            return Api.ReadCredentialBodyJob(a);
        }
    }

    /// <summary>
    /// Continuation source whose CredentialStatusBind receives the response.
    /// </summary>
    [Serializable]
    [StructLayout(LayoutKind.Auto, CharSet = CharSet.Auto)]
    [SpecialName]
    [CompilationMapping(SourceConstructFlags.Closure)]
    internal sealed class CredentialStatusStart : Hopac.Core.JobCont<Response, System.Tuple<int, string>>
    {
        public override Hopac.Core.JobContCont<Response, System.Tuple<int, string>> Do()
        {
            return new Api.CredentialStatusBind();
        }
    }

    [Serializable]
    [StructLayout(LayoutKind.Auto, CharSet = CharSet.Auto)]
    [SpecialName]
    [CompilationMapping(SourceConstructFlags.Closure)]
    internal sealed partial class CredentialBodyStart : Hopac.Core.JobCont<string, System.Tuple<int, string>>
    {
        /// <summary>
        /// Holds the response for CredentialBodyBind.
        /// </summary>
        public Response response;

        public override Hopac.Core.JobContCont<string, System.Tuple<int, string>> Do()
        {
            return new Api.CredentialBodyBind(response);
        }
    }

    [Serializable]
    [StructLayout(LayoutKind.Auto, CharSet = CharSet.Auto)]
    [SpecialName]
    [CompilationMapping(SourceConstructFlags.Closure)]
    internal sealed partial class CredentialBodyBind : Hopac.Core.ContBind<string, System.Tuple<int, string>>
    {
        public Response response;

        /// <summary>
        /// Pairs the status with the body text read for this chain.
        /// </summary>
        public override Hopac.Job<System.Tuple<int, string>> Do(string a)
        {
            var status = response.statusCode;
            return Hopac.Job.result<System.Tuple<int, string>>(new System.Tuple<int, string>(status, a));
        }
    }

    [Serializable]
    [StructLayout(LayoutKind.Auto, CharSet = CharSet.Auto)]
    [SpecialName]
    [CompilationMapping(SourceConstructFlags.Closure)]
    internal sealed partial class FetchRequestDelay : Hopac.Core.JobDelay<System.Tuple<int, string>>
    {
        /// <summary>
        /// Pending response for the fifteen second fetch chain.
        /// </summary>
        public Hopac.Alt<Response> request;

        public override Hopac.Job<System.Tuple<int, string>> Do()
        {
            return Api.CreateFetchAltJob(request, null);
        }
    }

    /// <summary>
    /// Using-style step of the fifteen second fetch chain.
    /// </summary>
    [Serializable]
    [StructLayout(LayoutKind.Auto, CharSet = CharSet.Auto)]
    [SpecialName]
    [CompilationMapping(SourceConstructFlags.Closure)]
    internal sealed class FetchResponseJob : Hopac.Core.JobUsing<Response, System.Tuple<int, string>>
    {
        public override Hopac.Job<System.Tuple<int, string>> Do(Response a)
        {
            return Api.ReadFetchBodyJob(a);
        }
    }

    /// <summary>
    /// Continuation source for the fifteen second fetch chain.
    /// </summary>
    [Serializable]
    [StructLayout(LayoutKind.Auto, CharSet = CharSet.Auto)]
    [SpecialName]
    [CompilationMapping(SourceConstructFlags.Closure)]
    internal sealed class FetchResponseStart : Hopac.Core.JobCont<Response, System.Tuple<int, string>>
    {
        public override Hopac.Core.JobContCont<Response, System.Tuple<int, string>> Do()
        {
            return new Api.FetchResponseBind();
        }
    }

    /// <summary>
    /// Passes the fifteen second fetch response on to CreateFetchResponseJob.
    /// </summary>
    [Serializable]
    [StructLayout(LayoutKind.Auto, CharSet = CharSet.Auto)]
    [SpecialName]
    [CompilationMapping(SourceConstructFlags.Closure)]
    internal sealed class FetchResponseBind : Hopac.Core.ContBind<Response, System.Tuple<int, string>>
    {
        public override Hopac.Job<System.Tuple<int, string>> Do(Response a)
        {
            return Api.CreateFetchResponseJob(a);
        }
    }

    [Serializable]
    [StructLayout(LayoutKind.Auto, CharSet = CharSet.Auto)]
    [SpecialName]
    [CompilationMapping(SourceConstructFlags.Closure)]
    internal sealed partial class FetchBodyStart : Hopac.Core.JobCont<string, System.Tuple<int, string>>
    {
        /// <summary>
        /// Holds the fifteen second fetch response for FetchBodyBind.
        /// </summary>
        public Response response;

        public override Hopac.Core.JobContCont<string, System.Tuple<int, string>> Do()
        {
            return new Api.FetchBodyBind(response);
        }
    }

    [Serializable]
    [StructLayout(LayoutKind.Auto, CharSet = CharSet.Auto)]
    [SpecialName]
    [CompilationMapping(SourceConstructFlags.Closure)]
    internal sealed partial class FetchBodyBind : Hopac.Core.ContBind<string, System.Tuple<int, string>>
    {
        public Response response;

        /// <summary>
        /// Builds the pair that FetchWithFifteenSecondTimeout maps to Ok or Error.
        /// </summary>
        public override Hopac.Job<System.Tuple<int, string>> Do(string a)
        {
            var status = response.statusCode;
            return Hopac.Job.result<System.Tuple<int, string>>(new System.Tuple<int, string>(status, a));
        }
    }

    [Serializable]
    [StructLayout(LayoutKind.Auto, CharSet = CharSet.Auto)]
    [SpecialName]
    [CompilationMapping(SourceConstructFlags.Closure)]
    internal sealed partial class ProfileRequestDelay : Hopac.Core.JobDelay<System.Tuple<int, string>>
    {
        /// <summary>
        /// Pending response for the GetUserProfileJson chain.
        /// </summary>
        public Hopac.Alt<Response> request;

        public override Hopac.Job<System.Tuple<int, string>> Do()
        {
            return Api.CreateProfileRequestAltJob(request, null);
        }
    }

    /// <summary>
    /// Using-style step of the GetUserProfileJson chain.
    /// </summary>
    [Serializable]
    [StructLayout(LayoutKind.Auto, CharSet = CharSet.Auto)]
    [SpecialName]
    [CompilationMapping(SourceConstructFlags.Closure)]
    internal sealed class ProfileResponseJob : Hopac.Core.JobUsing<Response, System.Tuple<int, string>>
    {
        public override Hopac.Job<System.Tuple<int, string>> Do(Response a)
        {
            return Api.ReadProfileBodyJob(a);
        }
    }

    /// <summary>
    /// Continuation source for the GetUserProfileJson chain.
    /// </summary>
    [Serializable]
    [StructLayout(LayoutKind.Auto, CharSet = CharSet.Auto)]
    [SpecialName]
    [CompilationMapping(SourceConstructFlags.Closure)]
    internal sealed class ProfileResponseStart : Hopac.Core.JobCont<Response, System.Tuple<int, string>>
    {
        public override Hopac.Core.JobContCont<Response, System.Tuple<int, string>> Do()
        {
            return new Api.ProfileResponseBind();
        }
    }

    /// <summary>
    /// Passes the GetUserProfileJson response on to CreateProfileResponseJob.
    /// </summary>
    [Serializable]
    [StructLayout(LayoutKind.Auto, CharSet = CharSet.Auto)]
    [SpecialName]
    [CompilationMapping(SourceConstructFlags.Closure)]
    internal sealed class ProfileResponseBind : Hopac.Core.ContBind<Response, System.Tuple<int, string>>
    {
        public override Hopac.Job<System.Tuple<int, string>> Do(Response a)
        {
            return Api.CreateProfileResponseJob(a);
        }
    }

    [Serializable]
    [StructLayout(LayoutKind.Auto, CharSet = CharSet.Auto)]
    [SpecialName]
    [CompilationMapping(SourceConstructFlags.Closure)]
    internal sealed partial class ProfileBodyStart : Hopac.Core.JobCont<string, System.Tuple<int, string>>
    {
        /// <summary>
        /// Holds the GetUserProfileJson response for ProfileBodyBind.
        /// </summary>
        public Response response;

        public override Hopac.Core.JobContCont<string, System.Tuple<int, string>> Do()
        {
            return new Api.ProfileBodyBind(response);
        }
    }

    [Serializable]
    [StructLayout(LayoutKind.Auto, CharSet = CharSet.Auto)]
    [SpecialName]
    [CompilationMapping(SourceConstructFlags.Closure)]
    internal sealed partial class ProfileBodyBind : Hopac.Core.ContBind<string, System.Tuple<int, string>>
    {
        public Response response;

        /// <summary>
        /// Builds the pair whose body GetUserProfileJson parses into a JObject.
        /// </summary>
        public override Hopac.Job<System.Tuple<int, string>> Do(string a)
        {
            var status = response.statusCode;
            return Hopac.Job.result<System.Tuple<int, string>>(new System.Tuple<int, string>(status, a));
        }
    }

    [Serializable]
    [StructLayout(LayoutKind.Auto, CharSet = CharSet.Auto)]
    [SpecialName]
    [CompilationMapping(SourceConstructFlags.Closure)]
    internal sealed partial class ProfileDelayRequest : Hopac.Core.JobDelay<System.Tuple<int, string>>
    {
        /// <summary>
        /// Pending response for the GetUserProfile chain.
        /// </summary>
        public Hopac.Alt<Response> request;

        public override Hopac.Job<System.Tuple<int, string>> Do()
        {
            return Api.CreateProfileAltJob(request, null);
        }
    }

    /// <summary>
    /// Using-style step of the GetUserProfile chain.
    /// </summary>
    [Serializable]
    [StructLayout(LayoutKind.Auto, CharSet = CharSet.Auto)]
    [SpecialName]
    [CompilationMapping(SourceConstructFlags.Closure)]
    internal sealed class TurnResponseJob : Hopac.Core.JobUsing<Response, System.Tuple<int, string>>
    {
        public override Hopac.Job<System.Tuple<int, string>> Do(Response a)
        {
            return Api.ReadTurnBodyStringJob(a);
        }
    }

    /// <summary>
    /// Continuation source for the GetUserProfile chain.
    /// </summary>
    [Serializable]
    [StructLayout(LayoutKind.Auto, CharSet = CharSet.Auto)]
    [SpecialName]
    [CompilationMapping(SourceConstructFlags.Closure)]
    internal sealed class TurnResponseStart : Hopac.Core.JobCont<Response, System.Tuple<int, string>>
    {
        public override Hopac.Core.JobContCont<Response, System.Tuple<int, string>> Do()
        {
            return new Api.TurnResponseBind();
        }
    }

    /// <summary>
    /// Passes the GetUserProfile response on to CreateTurnBodyJob.
    /// </summary>
    [Serializable]
    [StructLayout(LayoutKind.Auto, CharSet = CharSet.Auto)]
    [SpecialName]
    [CompilationMapping(SourceConstructFlags.Closure)]
    internal sealed class TurnResponseBind : Hopac.Core.ContBind<Response, System.Tuple<int, string>>
    {
        public override Hopac.Job<System.Tuple<int, string>> Do(Response a)
        {
            return Api.CreateTurnBodyJob(a);
        }
    }

    [Serializable]
    [StructLayout(LayoutKind.Auto, CharSet = CharSet.Auto)]
    [SpecialName]
    [CompilationMapping(SourceConstructFlags.Closure)]
    internal sealed partial class TurnBodyStart : Hopac.Core.JobCont<string, System.Tuple<int, string>>
    {
        /// <summary>
        /// Holds the GetUserProfile response for TurnBodyBind.
        /// </summary>
        public Response response;

        public override Hopac.Core.JobContCont<string, System.Tuple<int, string>> Do()
        {
            return new Api.TurnBodyBind(response);
        }
    }

    [Serializable]
    [StructLayout(LayoutKind.Auto, CharSet = CharSet.Auto)]
    [SpecialName]
    [CompilationMapping(SourceConstructFlags.Closure)]
    internal sealed partial class TurnBodyBind : Hopac.Core.ContBind<string, System.Tuple<int, string>>
    {
        public Response response;

        /// <summary>
        /// Builds the pair whose body ParseUserProfile turns into a profile.
        /// </summary>
        public override Hopac.Job<System.Tuple<int, string>> Do(string a)
        {
            var status = response.statusCode;
            return Hopac.Job.result<System.Tuple<int, string>>(new System.Tuple<int, string>(status, a));
        }
    }

    [Serializable]
    [StructLayout(LayoutKind.Auto, CharSet = CharSet.Auto)]
    [SpecialName]
    [CompilationMapping(SourceConstructFlags.Closure)]
    internal sealed partial class TurnRequestDelay : Hopac.Core.JobDelay<System.Tuple<int, string>>
    {
        /// <summary>
        /// Pending response for the ten second fetch chain.
        /// </summary>
        public Hopac.Alt<Response> request;

        public override Hopac.Job<System.Tuple<int, string>> Do()
        {
            return Api.CreateTurnAltJob(request, null);
        }
    }

    /// <summary>
    /// Using-style step of the ten second fetch chain.
    /// </summary>
    [Serializable]
    [StructLayout(LayoutKind.Auto, CharSet = CharSet.Auto)]
    [SpecialName]
    [CompilationMapping(SourceConstructFlags.Closure)]
    internal sealed class TurnStatusJob : Hopac.Core.JobUsing<Response, System.Tuple<int, string>>
    {
        public override Hopac.Job<System.Tuple<int, string>> Do(Response a)
        {
            return Api.ReadTurnBodyJob(a);
        }
    }

    /// <summary>
    /// Continuation source for the ten second fetch chain.
    /// </summary>
    [Serializable]
    [StructLayout(LayoutKind.Auto, CharSet = CharSet.Auto)]
    [SpecialName]
    [CompilationMapping(SourceConstructFlags.Closure)]
    internal sealed class TurnStatusStart : Hopac.Core.JobCont<Response, System.Tuple<int, string>>
    {
        public override Hopac.Core.JobContCont<Response, System.Tuple<int, string>> Do()
        {
            return new Api.TurnStatusBind();
        }
    }

    /// <summary>
    /// Passes the ten second fetch response on to CreateTurnResponseJob.
    /// </summary>
    [Serializable]
    [StructLayout(LayoutKind.Auto, CharSet = CharSet.Auto)]
    [SpecialName]
    [CompilationMapping(SourceConstructFlags.Closure)]
    internal sealed class TurnStatusBind : Hopac.Core.ContBind<Response, System.Tuple<int, string>>
    {
        public override Hopac.Job<System.Tuple<int, string>> Do(Response a)
        {
            return Api.CreateTurnResponseJob(a);
        }
    }

    [Serializable]
    [StructLayout(LayoutKind.Auto, CharSet = CharSet.Auto)]
    [SpecialName]
    [CompilationMapping(SourceConstructFlags.Closure)]
    internal sealed partial class TurnBodyTextStart : Hopac.Core.JobCont<string, System.Tuple<int, string>>
    {
        /// <summary>
        /// Holds the ten second fetch response for TurnBodyTextBind.
        /// </summary>
        public Response response;

        public override Hopac.Core.JobContCont<string, System.Tuple<int, string>> Do()
        {
            return new Api.TurnBodyTextBind(response);
        }
    }

    [Serializable]
    [StructLayout(LayoutKind.Auto, CharSet = CharSet.Auto)]
    [SpecialName]
    [CompilationMapping(SourceConstructFlags.Closure)]
    internal sealed partial class TurnBodyTextBind : Hopac.Core.ContBind<string, System.Tuple<int, string>>
    {
        public Response response;

        /// <summary>
        /// Builds the pair that FetchWithTenSecondTimeout maps to Ok or Error.
        /// </summary>
        public override Hopac.Job<System.Tuple<int, string>> Do(string a)
        {
            var status = response.statusCode;
            return Hopac.Job.result<System.Tuple<int, string>>(new System.Tuple<int, string>(status, a));
        }
    }

    [Serializable]
    [StructLayout(LayoutKind.Auto, CharSet = CharSet.Auto)]
    [SpecialName]
    [CompilationMapping(SourceConstructFlags.Closure)]
    internal sealed partial class PostRequestDelay : Hopac.Core.JobDelay<System.Tuple<int, string>>
    {
        /// <summary>
        /// Pending response for the five second fetch chain.
        /// </summary>
        public Hopac.Alt<Response> request;

        public override Hopac.Job<System.Tuple<int, string>> Do()
        {
            return Api.CreateBodyTextAltJob(request, null);
        }
    }

    /// <summary>
    /// Using-style step of the five second fetch chain.
    /// </summary>
    [Serializable]
    [StructLayout(LayoutKind.Auto, CharSet = CharSet.Auto)]
    [SpecialName]
    [CompilationMapping(SourceConstructFlags.Closure)]
    internal sealed class PostResponseJob : Hopac.Core.JobUsing<Response, System.Tuple<int, string>>
    {
        public override Hopac.Job<System.Tuple<int, string>> Do(Response a)
        {
            return Api.ReadBodyTextJob(a);
        }
    }

    /// <summary>
    /// Continuation source for the five second fetch chain.
    /// </summary>
    [Serializable]
    [StructLayout(LayoutKind.Auto, CharSet = CharSet.Auto)]
    [SpecialName]
    [CompilationMapping(SourceConstructFlags.Closure)]
    internal sealed class PostResponseStart : Hopac.Core.JobCont<Response, System.Tuple<int, string>>
    {
        public override Hopac.Core.JobContCont<Response, System.Tuple<int, string>> Do()
        {
            return new Api.PostResponseBind();
        }
    }

    /// <summary>
    /// Passes the five second fetch response on to CreateBodyTextJob.
    /// </summary>
    [Serializable]
    [StructLayout(LayoutKind.Auto, CharSet = CharSet.Auto)]
    [SpecialName]
    [CompilationMapping(SourceConstructFlags.Closure)]
    internal sealed class PostResponseBind : Hopac.Core.ContBind<Response, System.Tuple<int, string>>
    {
        public override Hopac.Job<System.Tuple<int, string>> Do(Response a)
        {
            return Api.CreateBodyTextJob(a);
        }
    }

    [Serializable]
    [StructLayout(LayoutKind.Auto, CharSet = CharSet.Auto)]
    [SpecialName]
    [CompilationMapping(SourceConstructFlags.Closure)]
    internal sealed partial class PostBodyStart : Hopac.Core.JobCont<string, System.Tuple<int, string>>
    {
        /// <summary>
        /// Holds the five second fetch response for PostBodyBind.
        /// </summary>
        public Response response;

        public override Hopac.Core.JobContCont<string, System.Tuple<int, string>> Do()
        {
            return new Api.PostBodyBind(response);
        }
    }

    [Serializable]
    [StructLayout(LayoutKind.Auto, CharSet = CharSet.Auto)]
    [SpecialName]
    [CompilationMapping(SourceConstructFlags.Closure)]
    internal sealed partial class PostBodyBind : Hopac.Core.ContBind<string, System.Tuple<int, string>>
    {
        public Response response;

        /// <summary>
        /// Builds the pair that FetchWithFiveSecondTimeout maps to Ok or Error.
        /// </summary>
        public override Hopac.Job<System.Tuple<int, string>> Do(string a)
        {
            var status = response.statusCode;
            return Hopac.Job.result<System.Tuple<int, string>>(new System.Tuple<int, string>(status, a));
        }
    }

    [Serializable]
    [StructLayout(LayoutKind.Auto, CharSet = CharSet.Auto)]
    [SpecialName]
    [CompilationMapping(SourceConstructFlags.Closure)]
    internal sealed partial class StatusCodeRequestDelay : Hopac.Core.JobDelay<int>
    {
        /// <summary>
        /// Pending response for PostQueuedEvents, where the status code is the only result.
        /// </summary>
        public Hopac.Alt<Response> request;

        public override Hopac.Job<int> Do()
        {
            return Api.CreateStatusCodeDelayJob(request, null);
        }
    }

    /// <summary>
    /// Using-style step that returns the status without reading the body; the response is released
    /// once that value is produced.
    /// </summary>
    [Serializable]
    [StructLayout(LayoutKind.Auto, CharSet = CharSet.Auto)]
    [SpecialName]
    [CompilationMapping(SourceConstructFlags.Closure)]
    internal sealed class StatusCodeJob : Hopac.Core.JobUsing<Response, int>
    {
        public override Hopac.Job<int> Do(Response a)
        {
            return Hopac.Job.result<int>(a.statusCode);
        }
    }

    /// <summary>
    /// Continuation source for the PostQueuedEvents chain.
    /// </summary>
    [Serializable]
    [StructLayout(LayoutKind.Auto, CharSet = CharSet.Auto)]
    [SpecialName]
    [CompilationMapping(SourceConstructFlags.Closure)]
    internal sealed class StatusCodeStart : Hopac.Core.JobCont<Response, int>
    {
        public override Hopac.Core.JobContCont<Response, int> Do()
        {
            return new Api.StatusCodeBind();
        }
    }

    /// <summary>
    /// Passes the PostQueuedEvents response on to CreateStatusCodeJob.
    /// </summary>
    [Serializable]
    [StructLayout(LayoutKind.Auto, CharSet = CharSet.Auto)]
    [SpecialName]
    [CompilationMapping(SourceConstructFlags.Closure)]
    internal sealed class StatusCodeBind : Hopac.Core.ContBind<Response, int>
    {
        public override Hopac.Job<int> Do(Response a)
        {
            return Api.CreateStatusCodeJob(a);
        }
    }

    [Serializable]
    [StructLayout(LayoutKind.Auto, CharSet = CharSet.Auto)]
    [SpecialName]
    [CompilationMapping(SourceConstructFlags.Closure)]
    internal sealed partial class StatusCodeDelayRequest : Hopac.Core.JobDelay<int>
    {
        /// <summary>
        /// Pending response for PostEvent.
        /// </summary>
        public Hopac.Alt<Response> request;

        public override Hopac.Job<int> Do()
        {
            return Api.CreateStatusCodeAltJob(request, null);
        }
    }

    /// <summary>
    /// Returns the PostEvent status code inside a using scope, without reading the body.
    /// </summary>
    [Serializable]
    [StructLayout(LayoutKind.Auto, CharSet = CharSet.Auto)]
    [SpecialName]
    [CompilationMapping(SourceConstructFlags.Closure)]
    internal sealed class StatusCodeUsing : Hopac.Core.JobUsing<Response, int>
    {
        public override Hopac.Job<int> Do(Response a)
        {
            return Hopac.Job.result<int>(a.statusCode);
        }
    }

    /// <summary>
    /// Continuation source for the PostEvent chain.
    /// </summary>
    [Serializable]
    [StructLayout(LayoutKind.Auto, CharSet = CharSet.Auto)]
    [SpecialName]
    [CompilationMapping(SourceConstructFlags.Closure)]
    internal sealed class StatusCodeContStart : Hopac.Core.JobCont<Response, int>
    {
        public override Hopac.Core.JobContCont<Response, int> Do()
        {
            return new Api.StatusCodeContBind();
        }
    }

    /// <summary>
    /// Passes the PostEvent response on to CreateStatusCodeUsingJob.
    /// </summary>
    [Serializable]
    [StructLayout(LayoutKind.Auto, CharSet = CharSet.Auto)]
    [SpecialName]
    [CompilationMapping(SourceConstructFlags.Closure)]
    internal sealed class StatusCodeContBind : Hopac.Core.ContBind<Response, int>
    {
        public override Hopac.Job<int> Do(Response a)
        {
            return Api.CreateStatusCodeUsingJob(a);
        }
    }

    [Serializable]
    [StructLayout(LayoutKind.Auto, CharSet = CharSet.Auto)]
    [SpecialName]
    [CompilationMapping(SourceConstructFlags.Closure)]
    internal sealed partial class PostStatusDelay : Hopac.Core.JobDelay<int>
    {
        /// <summary>
        /// Pending response for PostJsonString.
        /// </summary>
        public Hopac.Alt<Response> request;

        public override Hopac.Job<int> Do()
        {
            return Api.CreatePostStatusAltJob(request, null);
        }
    }

    /// <summary>
    /// Returns the PostJsonString status code inside a using scope.
    /// </summary>
    [Serializable]
    [StructLayout(LayoutKind.Auto, CharSet = CharSet.Auto)]
    [SpecialName]
    [CompilationMapping(SourceConstructFlags.Closure)]
    internal sealed class ResponseStatusCodeJob : Hopac.Core.JobUsing<Response, int>
    {
        public override Hopac.Job<int> Do(Response a)
        {
            return Hopac.Job.result<int>(a.statusCode);
        }
    }

    /// <summary>
    /// Continuation source for the PostJsonString chain.
    /// </summary>
    [Serializable]
    [StructLayout(LayoutKind.Auto, CharSet = CharSet.Auto)]
    [SpecialName]
    [CompilationMapping(SourceConstructFlags.Closure)]
    internal sealed class ResponseStatusCodeStart : Hopac.Core.JobCont<Response, int>
    {
        public override Hopac.Core.JobContCont<Response, int> Do()
        {
            return new Api.ResponseStatusCodeBind();
        }
    }

    /// <summary>
    /// Passes the PostJsonString response on to CreateChallengeStatusJob.
    /// </summary>
    [Serializable]
    [StructLayout(LayoutKind.Auto, CharSet = CharSet.Auto)]
    [SpecialName]
    [CompilationMapping(SourceConstructFlags.Closure)]
    internal sealed class ResponseStatusCodeBind : Hopac.Core.ContBind<Response, int>
    {
        public override Hopac.Job<int> Do(Response a)
        {
            return Api.CreateChallengeStatusJob(a);
        }
    }

    [Serializable]
    [StructLayout(LayoutKind.Auto, CharSet = CharSet.Auto)]
    [SpecialName]
    [CompilationMapping(SourceConstructFlags.Closure)]
    internal sealed partial class PostStatusRequestDelay : Hopac.Core.JobDelay<int>
    {
        /// <summary>
        /// Pending response for PostBodyText.
        /// </summary>
        public Hopac.Alt<Response> request;

        public override Hopac.Job<int> Do()
        {
            return Api.CreateStatusAltJob(request, null);
        }
    }

    /// <summary>
    /// Returns the status code that PostBodyText hands back to its caller.
    /// </summary>
    [Serializable]
    [StructLayout(LayoutKind.Auto, CharSet = CharSet.Auto)]
    [SpecialName]
    [CompilationMapping(SourceConstructFlags.Closure)]
    internal sealed class PostStatusCodeJob : Hopac.Core.JobUsing<Response, int>
    {
        public override Hopac.Job<int> Do(Response a)
        {
            return Hopac.Job.result<int>(a.statusCode);
        }
    }

    /// <summary>
    /// Continuation source for the PostBodyText chain.
    /// </summary>
    [Serializable]
    [StructLayout(LayoutKind.Auto, CharSet = CharSet.Auto)]
    [SpecialName]
    [CompilationMapping(SourceConstructFlags.Closure)]
    internal sealed class PostStatusCodeStart : Hopac.Core.JobCont<Response, int>
    {
        public override Hopac.Core.JobContCont<Response, int> Do()
        {
            return new Api.PostStatusCodeBind();
        }
    }

    /// <summary>
    /// Passes the PostBodyText response on to CreateResponseCheckJob.
    /// </summary>
    [Serializable]
    [StructLayout(LayoutKind.Auto, CharSet = CharSet.Auto)]
    [SpecialName]
    [CompilationMapping(SourceConstructFlags.Closure)]
    internal sealed class PostStatusCodeBind : Hopac.Core.ContBind<Response, int>
    {
        public override Hopac.Job<int> Do(Response a)
        {
            return Api.CreateResponseCheckJob(a);
        }
    }

    [Serializable]
    internal sealed partial class JObjectPredicate : FSharpFunc<JObject, bool>
    {
        /// <summary>
        /// Function object from JObject to bool that holds no state.
        /// </summary>
        [DebuggerNonUserCode]
        internal JObjectPredicate()
        {
        }

        /// <summary>
        /// One shared instance is created when the type is first used, and because the object holds
        /// no state it serves every use.
        /// </summary>
        internal static readonly Api.JObjectPredicate Instance = new Api.JObjectPredicate();
    }
}
