// The pieces of FeedbackPollCommand that the server's feedback proxy uses (ServerCommand.ServerDependencies.cs,
// ServerCommand.NetworkRunSteps.cs and ServerCommand.cs), written from those callers: the device identity sent with a poll, the query
// built from it, the platform name, plain HTTP GET/POST with a bearer token, and the switch that
// would turn polling on (the feedback service is not part of this build, so it refuses).
using System;
using System.Collections.Generic;
using System.Net.Http;
using System.Net.Http.Headers;
using System.Text;
using Microsoft.FSharp.Core;

namespace Renvato;

public static partial class FeedbackPollCommand
{
    public sealed record DeviceIdentity(FSharpOption<string> PreferredValue, FSharpOption<string> Identifier, FSharpOption<string> HostName, string Platform);

    /// <summary>The platform's name, as the network filter scan names it.</summary>
    internal static string GetPlatformName() => NetFilters.GetPlatformName();

    /// <summary>The identity as URL query text: each known field as name=value, escaped, joined with '&amp;'.</summary>
    internal static string BuildIdentityQuery(DeviceIdentity identity)
    {
        List<string> parts = new List<string>();
        void Add(string name, FSharpOption<string> value)
        {
            if (value != null && !string.IsNullOrEmpty(value.Value))
            {
                parts.Add(name + "=" + Uri.EscapeDataString(value.Value));
            }
        }
        Add(nameof(DeviceIdentity.PreferredValue), identity.PreferredValue);
        Add(nameof(DeviceIdentity.Identifier), identity.Identifier);
        Add(nameof(DeviceIdentity.HostName), identity.HostName);
        Add(nameof(DeviceIdentity.Platform), FSharpOption<string>.Some(identity.Platform));
        return string.Join("&", parts);
    }

    internal static FSharpResult<Unit, string> EnableFeedbackPoll() =>
        FSharpResult<Unit, string>.NewError("feedback-poll: the feedback service is not part of this build");

    internal static class Http
    {
        private static readonly HttpClient Client = new HttpClient { Timeout = TimeSpan.FromSeconds(15) };

        /// <summary>The status and body of the reply; a request that fails to send is the Error.</summary>
        private static FSharpResult<Tuple<int, string>, string> Send(HttpMethod method, string url, string token, string body)
        {
            try
            {
                using HttpRequestMessage request = new HttpRequestMessage(method, url);
                request.Headers.Authorization = new AuthenticationHeaderValue("Bearer", token);
                if (body != null)
                {
                    request.Content = new StringContent(body, Encoding.UTF8, "application/json");
                }
                using HttpResponseMessage response = Client.Send(request);
                string text = response.Content.ReadAsStringAsync().GetAwaiter().GetResult();
                return FSharpResult<Tuple<int, string>, string>.NewOk(new Tuple<int, string>((int)response.StatusCode, text));
            }
            catch (Exception exception)
            {
                return FSharpResult<Tuple<int, string>, string>.NewError(exception.Message);
            }
        }

        internal static FSharpResult<Tuple<int, string>, string> Get(string url, string token) => Send(HttpMethod.Get, url, token, null);

        internal static FSharpResult<Tuple<int, string>, string> Post(string url, string token, string body) => Send(HttpMethod.Post, url, token, body);
    }
}
