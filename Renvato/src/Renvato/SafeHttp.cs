using System;
using System.IO;
using System.Net;
using System.Net.Http;
using System.Net.Sockets;
using System.Threading;
using System.Threading.Tasks;
using Microsoft.FSharp.Collections;
using Microsoft.FSharp.Control;
using Microsoft.FSharp.Core;

namespace Renvato
{
    // Hardened HTTP client for URLs that may come from an untrusted source. Two protections:
    //   1. The SocketsHttpHandler.ConnectCallback resolves the host through our own resolver
    //      and dials the connection itself, so resolved addresses can be vetted against
    //      private/loopback/link-local/reserved/multicast ranges.
    //   2. Manual redirect handling (the handler never follows redirects itself). Each hop's
    //      target is re-validated: scheme must be https, userinfo rejected, port restricted
    //      to the default https port, and - when an allowlist is supplied - the host must be
    //      a member of it. Redirects are capped.
    //
    // For closed-world hosts pass an allowlist of permitted hosts. For an open-world URL
    // pass None: the host need not be on a fixed list, the other checks still apply.
    public static partial class SafeHttp
    {
        // The host allowlist, lower-cased, exact-match.
        public static FSharpSet<string> AllowedHosts => BlockedNameSet.BlockedNames;

        // --- IP range classification ------------------------------------------------

        internal static bool MatchesNetworkPrefix(byte[] bytes, int firstOctet, int expected, int mask)
        {
            return bytes[0] == (byte)firstOctet && (bytes[1] & mask) == expected;
        }

        // Loopback, RFC1918, link-local, ULA, multicast, broadcast, unspecified and the
        // documented reserved/test ranges are all denied. Anything else is treated as
        // public. An IPv4-mapped IPv6 address is normalised to IPv4 first.
        public static bool IsGloballyRoutable(IPAddress ip)
        {
            IPAddress normalised = ip.IsIPv4MappedToIPv6 ? ip.MapToIPv4() : ip;
            if (normalised.AddressFamily == AddressFamily.InterNetwork)
            {
                return IsNonPrivateIPv4(normalised);
            }
            if (normalised.AddressFamily == AddressFamily.InterNetworkV6)
            {
                byte[] b = normalised.GetAddressBytes();
                bool denied =
                    normalised.Equals(IPAddress.IPv6Any)           // ::
                    || normalised.Equals(IPAddress.IPv6Loopback)   // ::1
                    || normalised.IsIPv6LinkLocal                  // fe80::/10
                    || normalised.IsIPv6Multicast                  // ff00::/8
                    || normalised.IsIPv6SiteLocal                  // fec0::/10 deprecated site-local
                    || (b[0] & 0xFE) == 0xFC                       // fc00::/7  ULA
                    || (b[0] == 0x20 && b[1] == 0x01 && b[2] == 0x0D
                        && b[3] == 0xB8);                          // 2001:db8::/32 documentation/test
                return !denied;
            }
            // Any family other than IPv4 or IPv6 is refused outright.
            return false;
        }

        internal static bool IsNonPrivateIPv4(IPAddress ip)
        {
            byte[] b = ip.GetAddressBytes();
            bool denied =
                b[0] == 0                                          // 0.0.0.0/8   unspecified
                || b[0] == 10                                      // 10.0.0.0/8  private
                || b[0] == 127                                     // 127.0.0.0/8 loopback
                || b[0] >= 224                                     // multicast (224.0.0.0/4) + reserved 240+
                || MatchesNetworkPrefix(b, 100, 0x40, 0xC0)        // 100.64.0.0/10 CGNAT carrier-grade NAT (RFC 6598)
                || MatchesNetworkPrefix(b, 169, 0xFE, 0xFF)        // 169.254.0.0/16 link-local (IMDS)
                || MatchesNetworkPrefix(b, 172, 0x10, 0xF0)        // 172.16.0.0/12
                || MatchesNetworkPrefix(b, 192, 0xA8, 0xFF)        // 192.168.0.0/16
                || (MatchesNetworkPrefix(b, 192, 0x00, 0xFF)
                    && b[2] == 0)                                  // 192.0.0.0/24  IETF protocol
                || (MatchesNetworkPrefix(b, 192, 0x00, 0xFF)
                    && b[2] == 2)                                  // 192.0.2.0/24  TEST-NET-1
                || MatchesNetworkPrefix(b, 198, 0x12, 0xFE)        // 198.18.0.0/15 benchmarking
                || (MatchesNetworkPrefix(b, 198, 0x33, 0xFF)
                    && b[2] == 100)                                // 198.51.100.0/24 TEST-NET-2
                || (MatchesNetworkPrefix(b, 203, 0x00, 0xFF)
                    && b[2] == 113);                               // 203.0.113.0/24 TEST-NET-3
            return !denied;
        }

        // --- host validation --------------------------------------------------------

        // Returns Ok uri for a permitted target, or Error reason. A None allowlist leaves the
        // host open (open-world) but the scheme, userinfo and port checks still run.
        public static FSharpResult<Uri, string> ValidateUri(FSharpOption<FSharpSet<string>> allowedHosts, Uri uri)
        {
            // A null URI and a relative URI both fail here. Uri.Scheme is always lower-case, so an
            // ordinal compare with "https" is enough.
            if (uri is null || !uri.IsAbsoluteUri || !string.Equals(uri.Scheme, Uri.UriSchemeHttps))
            {
                return FSharpResult<Uri, string>.NewError("scheme must be https");
            }
            if (!string.IsNullOrEmpty(uri.UserInfo))
            {
                return FSharpResult<Uri, string>.NewError("userinfo rejected");
            }
            // An explicit ":443" is not the default-port form, but it is still accepted. Any other
            // port is refused.
            if (!uri.IsDefaultPort && uri.Port != 443)
            {
                return FSharpResult<Uri, string>.NewError("port must be the default https port");
            }
            // A null option is F#'s None. It skips only the host check, and the scheme, userinfo
            // and port checks above still apply.
            if (allowedHosts != null)
            {
                FSharpSet<string> hosts = allowedHosts.Value;
                // IdnHost gives the punycode form of an internationalised name. Lower-casing it
                // matches the lower-case, exact-match entries in the set.
                if (!hosts.Contains(uri.IdnHost.ToLowerInvariant()))
                {
                    return FSharpResult<Uri, string>.NewError("host not in allowlist");
                }
            }
            return FSharpResult<Uri, string>.NewOk(uri);
        }

        // --- hardened client --------------------------------------------------------

        public static HttpClient CreateClient(TimeSpan timeout)
        {
            FSharpFunc<string, FSharpFunc<CancellationToken, Task<IPAddress[]>>> resolver =
                FuncConvert.FromFunc<string, CancellationToken, Task<IPAddress[]>>(
                    (host, token) => Dns.GetHostAddressesAsync(host, token));
            // Redirects must not be followed by the handler. The loop needs to see every 3xx so it
            // can check each hop.
            var handler = new SocketsHttpHandler { AllowAutoRedirect = false };
            handler.ConnectCallback = (context, token) =>
                new ValueTask<Stream>(DialValidatedAsync(resolver, context, token));
            // Passing true makes the client own the handler, so disposing the client also disposes
            // the handler.
            var client = new HttpClient(handler, true);
            client.Timeout = timeout;
            return client;
        }

        /// <summary>
        /// This is the per-hop check used when the caller has none: it always returns Ok.
        /// </summary>
        private static readonly FSharpFunc<Uri, FSharpAsync<FSharpResult<Unit, string>>> AcceptAnyTarget =
            FuncConvert.FromFunc((Uri _) =>
                ExtraTopLevelOperators.DefaultAsyncBuilder.Return(FSharpResult<Unit, string>.NewOk(null)));

        // Fetch a target with safe redirect handling: every hop (initial + each 3xx Location)
        // is re-validated via ValidateUri and validateTarget. Capped at 5 redirects; relative
        // redirect targets are resolved against the current URI.
        internal static FSharpAsync<FSharpResult<HttpResponseMessage, string>> SendWithRedirects(
            HttpClient client,
            FSharpOption<FSharpSet<string>> allowedHosts,
            FSharpFunc<Uri, FSharpAsync<FSharpResult<Unit, string>>> validateTarget,
            Uri uri,
            HttpCompletionOption completion,
            CancellationToken ct)
        {
            FSharpAsyncBuilder builder = ExtraTopLevelOperators.DefaultAsyncBuilder;
            // Delay builds the loop state fresh each time the async runs, so running it twice does
            // not share current, redirects or result.
            return builder.Delay(FuncConvert.FromFunc(() =>
            {
                Uri current = uri;
                int redirects = 0;
                // A null result means "keep looping". Every branch sets it except a followed
                // redirect.
                FSharpOption<FSharpResult<HttpResponseMessage, string>> result = null;

                FSharpAsync<Unit> loop = builder.While(
                    FuncConvert.FromFunc(() => result == null),
                    builder.Delay(FuncConvert.FromFunc(() =>
                    {
                        // Validation runs before each send, including the first, so a redirect
                        // cannot reach a target the initial URI would have been refused for.
                        FSharpResult<Uri, string> validated = ValidateUri(allowedHosts, current);
                        if (validated.IsError)
                        {
                            result = FSharpOption<FSharpResult<HttpResponseMessage, string>>.Some(
                                FSharpResult<HttpResponseMessage, string>.NewError(validated.ErrorValue));
                            return builder.Zero();
                        }
                        return builder.Bind(validateTarget.Invoke(current), FuncConvert.FromFunc((FSharpResult<Unit, string> validatedTarget) =>
                        {
                            if (validatedTarget.IsError)
                            {
                                result = FSharpOption<FSharpResult<HttpResponseMessage, string>>.Some(
                                    FSharpResult<HttpResponseMessage, string>.NewError(validatedTarget.ErrorValue));
                                return builder.Zero();
                            }
                            // Using disposes the request once this hop finishes. A successful
                            // response is handed to the caller, who must dispose it.
                            return builder.Using(new HttpRequestMessage(HttpMethod.Get, current), FuncConvert.FromFunc((HttpRequestMessage request) =>
                                builder.Bind(FSharpAsync.AwaitTask(client.SendAsync(request, completion, ct)), FuncConvert.FromFunc((HttpResponseMessage response) =>
                                {
                                    // Only honor a response that came back from the request we
                                    // actually sent.
                                    if (response.RequestMessage == null
                                        || !object.Equals(response.RequestMessage.RequestUri, current))
                                    {
                                        // The response is disposed on every error path, so its
                                        // connection is not held.
                                        response.Dispose();
                                        result = FSharpOption<FSharpResult<HttpResponseMessage, string>>.Some(
                                            FSharpResult<HttpResponseMessage, string>.NewError("redirect target diverged from request"));
                                        return builder.Zero();
                                    }
                                    if ((int)response.StatusCode >= 300 && (int)response.StatusCode < 400)
                                    {
                                        Uri location = response.Headers.Location;
                                        // The redirect body is not needed. Disposing the response
                                        // here frees the connection before the next hop.
                                        response.Dispose();
                                        if (location == null)
                                        {
                                            result = FSharpOption<FSharpResult<HttpResponseMessage, string>>.Some(
                                                FSharpResult<HttpResponseMessage, string>.NewError("redirect without location"));
                                            return builder.Zero();
                                        }
                                        // The counter is checked before it is incremented. Five
                                        // redirects are followed, which is six requests in all,
                                        // and a sixth 3xx becomes an error.
                                        if (redirects >= 5)
                                        {
                                            result = FSharpOption<FSharpResult<HttpResponseMessage, string>>.Some(
                                                FSharpResult<HttpResponseMessage, string>.NewError("too many redirects"));
                                            return builder.Zero();
                                        }
                                        // A relative Location such as "/next" is resolved against
                                        // the hop that returned it, not against the original URI.
                                        redirects = redirects + 1;
                                        // The next hop goes through the same checks as the
                                        // initial URI.
                                        current = location.IsAbsoluteUri ? location : new Uri(current, location);
                                        return builder.Zero();
                                    }
                                    result = FSharpOption<FSharpResult<HttpResponseMessage, string>>.Some(
                                        FSharpResult<HttpResponseMessage, string>.NewOk(response));
                                    return builder.Zero();
                                }))));
                        }));
                    })));

                // The loop only exits once result is set, so reading Value here cannot hit None.
                return builder.Bind(loop, FuncConvert.FromFunc((Unit _) => builder.Return(result.Value)));
            }));
        }

        // Hardened fetch of a single absolute URI with no extra per-hop validation.
        public static FSharpAsync<FSharpResult<HttpResponseMessage, string>> SendSafeAsync(
            HttpClient client,
            FSharpOption<FSharpSet<string>> allowedHosts,
            Uri uri,
            HttpCompletionOption completion,
            CancellationToken ct)
        {
            // Every hop still goes through ValidateUri; only the extra per-target check is
            // skipped.
            return SendWithRedirects(client, allowedHosts, AcceptAnyTarget, uri, completion, ct);
        }
    }
}
