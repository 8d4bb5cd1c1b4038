// Stand-in for Amazon.Extensions.CognitoAuthentication (CognitoUserPool, CognitoUser,
// CognitoUserSession, InitiateRefreshTokenAuthRequest, AuthFlowResponse). The vendor's identity
// service is an outside service: every sign-in is refused with NotAuthorizedException, so no token
// is ever issued or renewed and the licence check that reads those tokens stays in force.
using System;
using System.Threading.Tasks;
using Amazon.CognitoIdentityProvider;
using Amazon.CognitoIdentityProvider.Model;

namespace Amazon.Extensions.CognitoAuthentication
{
    public class CognitoUserPool
    {
        public string PoolID { get; }
        public string ClientID { get; }
        internal string ClientSecret { get; }
        internal AmazonCognitoIdentityProviderClient Provider { get; }

        public CognitoUserPool(string poolID, string clientID, AmazonCognitoIdentityProviderClient provider, string clientSecret = null)
        {
            PoolID = poolID;
            ClientID = clientID;
            Provider = provider;
            ClientSecret = clientSecret;
        }
    }

    public class CognitoUserSession
    {
        public string IdToken { get; }
        public string AccessToken { get; }
        public string RefreshToken { get; }
        public DateTime IssuedTime { get; }
        public DateTime ExpirationTime { get; }

        public CognitoUserSession(string idToken, string accessToken, string refreshToken, DateTime issuedTime, DateTime expirationTime)
        {
            IdToken = idToken;
            AccessToken = accessToken;
            RefreshToken = refreshToken;
            IssuedTime = issuedTime;
            ExpirationTime = expirationTime;
        }
    }

    public class InitiateRefreshTokenAuthRequest
    {
        public AuthFlowType AuthFlowType { get; set; }
    }

    public class InitiateSrpAuthRequest
    {
        public string Password { get; set; }
    }

    public class AuthFlowResponse
    {
        public AuthenticationResultType AuthenticationResult { get; set; }
    }

    public class CognitoUser
    {
        public string UserID { get; }
        public string ClientID { get; }
        public CognitoUserPool UserPool { get; }
        public CognitoUserSession SessionTokens { get; set; }
        internal string ClientSecret { get; }

        public CognitoUser(string userID, string clientID, CognitoUserPool pool, AmazonCognitoIdentityProviderClient provider, string clientSecret = null)
        {
            UserID = userID;
            ClientID = clientID;
            UserPool = pool;
            ClientSecret = clientSecret;
        }

        /// <summary>Always refused: there is no identity service to renew the session.</summary>
        public Task<AuthFlowResponse> StartWithRefreshTokenAuthAsync(InitiateRefreshTokenAuthRequest refreshTokenRequest) =>
            Task.FromException<AuthFlowResponse>(new NotAuthorizedException("Sign-in refused: no identity service is available to this build."));

        /// <summary>Always refused: there is no identity service to check the password.</summary>
        public Task<AuthFlowResponse> StartWithSrpAuthAsync(InitiateSrpAuthRequest srpRequest) =>
            Task.FromException<AuthFlowResponse>(new NotAuthorizedException("Sign-in refused: no identity service is available to this build."));
    }
}
