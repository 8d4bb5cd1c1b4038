// Constructors of Api's job closures (each stores its one captured value), the parsers GetTurnInfo
// and ParseUserProfile call, and the small payload records Api serialises: written from their
// callers in Api.cs.
using System;
using Microsoft.FSharp.Collections;
using Microsoft.FSharp.Core;
using Newtonsoft.Json.Linq;
using static HttpFs.Client;

namespace Renvato;

public static partial class Api
{
    internal sealed partial class BodyStatusStart
    {
        internal BodyStatusStart(Response response)
        {
            this.response = response;
        }
    }

    internal sealed partial class BodyStringBind
    {
        internal BodyStringBind(Response response)
        {
            this.response = response;
        }
    }

    internal sealed partial class BodyTextCheckBind
    {
        internal BodyTextCheckBind(Response response)
        {
            this.response = response;
        }
    }

    internal sealed partial class BodyStatusBind
    {
        internal BodyStatusBind(Response response)
        {
            this.response = response;
        }
    }

    internal sealed partial class ChallengeBodyBind
    {
        internal ChallengeBodyBind(Response response)
        {
            this.response = response;
        }
    }

    internal sealed partial class CredentialBodyBind
    {
        internal CredentialBodyBind(Response response)
        {
            this.response = response;
        }
    }

    internal sealed partial class FetchBodyBind
    {
        internal FetchBodyBind(Response response)
        {
            this.response = response;
        }
    }

    internal sealed partial class ProfileBodyBind
    {
        internal ProfileBodyBind(Response response)
        {
            this.response = response;
        }
    }

    internal sealed partial class TurnBodyBind
    {
        internal TurnBodyBind(Response response)
        {
            this.response = response;
        }
    }

    internal sealed partial class TurnBodyTextBind
    {
        internal TurnBodyTextBind(Response response)
        {
            this.response = response;
        }
    }

    internal sealed partial class PostBodyBind
    {
        internal PostBodyBind(Response response)
        {
            this.response = response;
        }
    }

    internal sealed partial class PostBodyStart
    {
        internal PostBodyStart(Response response)
        {
            this.response = response;
        }
    }

    internal sealed partial class TurnBodyTextStart
    {
        internal TurnBodyTextStart(Response response)
        {
            this.response = response;
        }
    }

    internal sealed partial class FetchBodyStart
    {
        internal FetchBodyStart(Response response)
        {
            this.response = response;
        }
    }

    internal sealed partial class BodyTextCheckStart
    {
        internal BodyTextCheckStart(Response response)
        {
            this.response = response;
        }
    }

    internal sealed partial class TurnBodyStart
    {
        internal TurnBodyStart(Response response)
        {
            this.response = response;
        }
    }

    internal sealed partial class ProfileBodyStart
    {
        internal ProfileBodyStart(Response response)
        {
            this.response = response;
        }
    }

    internal sealed partial class BodyStringContinuation
    {
        internal BodyStringContinuation(Response response)
        {
            this.response = response;
        }
    }

    internal sealed partial class ChallengeBodyStart
    {
        internal ChallengeBodyStart(Response response)
        {
            this.response = response;
        }
    }

    internal sealed partial class CredentialBodyStart
    {
        internal CredentialBodyStart(Response response)
        {
            this.response = response;
        }
    }

    internal sealed partial class PostStatusRequestDelay
    {
        internal PostStatusRequestDelay(Hopac.Alt<Response> request)
        {
            this.request = request;
        }
    }

    internal sealed partial class PostRequestDelay
    {
        internal PostRequestDelay(Hopac.Alt<Response> request)
        {
            this.request = request;
        }
    }

    internal sealed partial class TurnRequestDelay
    {
        internal TurnRequestDelay(Hopac.Alt<Response> request)
        {
            this.request = request;
        }
    }

    internal sealed partial class FetchRequestDelay
    {
        internal FetchRequestDelay(Hopac.Alt<Response> request)
        {
            this.request = request;
        }
    }

    internal sealed partial class DelayedBodyRequest
    {
        internal DelayedBodyRequest(Hopac.Alt<Response> request)
        {
            this.request = request;
        }
    }

    internal sealed partial class PostStatusDelay
    {
        internal PostStatusDelay(Hopac.Alt<Response> request)
        {
            this.request = request;
        }
    }

    internal sealed partial class ProfileDelayRequest
    {
        internal ProfileDelayRequest(Hopac.Alt<Response> request)
        {
            this.request = request;
        }
    }

    internal sealed partial class ProfileRequestDelay
    {
        internal ProfileRequestDelay(Hopac.Alt<Response> request)
        {
            this.request = request;
        }
    }

    internal sealed partial class DelayedResponseRead
    {
        internal DelayedResponseRead(Hopac.Alt<Response> request)
        {
            this.request = request;
        }
    }

    internal sealed partial class DelayedStatusRequest
    {
        internal DelayedStatusRequest(Hopac.Alt<Response> request)
        {
            this.request = request;
        }
    }

    internal sealed partial class StatusCodeRequestDelay
    {
        internal StatusCodeRequestDelay(Hopac.Alt<Response> request)
        {
            this.request = request;
        }
    }

    internal sealed partial class StatusCodeDelayRequest
    {
        internal StatusCodeDelayRequest(Hopac.Alt<Response> request)
        {
            this.request = request;
        }
    }

    internal sealed partial class ChallengeRequestDelay
    {
        internal ChallengeRequestDelay(Hopac.Alt<Response> challengeRequest)
        {
            this.challengeRequest = challengeRequest;
        }
    }

    internal sealed partial class JObjectPredicate
    {
        public override bool Invoke(JObject value)
        {
            return value != null;
        }
    }

    /// <summary>
    /// The relay addresses (an array of strings, or one string) and the credential text; the reply
    /// names no user here, so the username stays None.
    /// </summary>
    internal static FSharpResult<Api.TurnInfo, string> ParseTurnInfo(JToken urlsToken, JToken credentialToken, Unit unit)
    {
        FSharpList<string> urls = urlsToken.Type == JTokenType.Array
            ? ListModule.OfSeq(System.Linq.Enumerable.Select(urlsToken.Children(), token => token.ToString()))
            : FSharpList<string>.Cons(urlsToken.ToString(), FSharpList<string>.Empty);
        FSharpOption<string> credential = credentialToken.Type == JTokenType.Null ? null : FSharpOption<string>.Some(credentialToken.ToString());
        return FSharpResult<Api.TurnInfo, string>.NewOk(new Api.TurnInfo(urls, null, credential));
    }

    /// <summary>The teams of a profile: their keys are hidden text in this build, so none are read (None).</summary>
    internal static FSharpOption<FSharpList<ServerTypes.TeamSummary>> ParseTeams(string json)
    {
        return null;
    }
}

/// <summary>A value sent on its own as a one-field object.</summary>
public sealed record ValuePayload<T>(T value);

/// <summary>A list sent as a one-field object.</summary>
public sealed record ListPayload<T>(T values);

/// <summary>The queued events sent as a one-field object.</summary>
public sealed record EventsPayload<T>(T events);
