// Stand-in for AWSSDK.CognitoIdentityProvider (client, config, AuthFlowType and the model types the
// sign-in code reads). There is no identity service here: the client holds its settings only, and
// sign-in through it is always refused (see the Amazon.Extensions.CognitoAuthentication stand-in).
namespace Amazon.CognitoIdentityProvider
{
    public class AmazonCognitoIdentityProviderConfig
    {
        public string ServiceURL { get; set; }
        public string RegionEndpoint { get; set; }
    }

    public class AmazonCognitoIdentityProviderClient
    {
        public AmazonCognitoIdentityProviderConfig Config { get; }

        public AmazonCognitoIdentityProviderClient() : this(new AmazonCognitoIdentityProviderConfig())
        {
        }

        public AmazonCognitoIdentityProviderClient(AmazonCognitoIdentityProviderConfig config)
        {
            Config = config;
        }
    }

    public sealed class AuthFlowType
    {
        public static readonly AuthFlowType REFRESH_TOKEN_AUTH = new AuthFlowType("REFRESH_TOKEN_AUTH");

        public string Value { get; }

        public AuthFlowType(string value)
        {
            Value = value;
        }

        public override string ToString() => Value;
    }
}

namespace Amazon.CognitoIdentityProvider.Model
{
    public class AuthenticationResultType
    {
        public string IdToken { get; set; }
        public string AccessToken { get; set; }
        public string RefreshToken { get; set; }
    }

    /// <summary>Thrown when the identity service refuses the sign-in.</summary>
    public class NotAuthorizedException : System.Exception
    {
        public NotAuthorizedException(string message) : base(message)
        {
        }
    }
}
