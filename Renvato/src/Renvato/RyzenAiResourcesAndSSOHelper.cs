/*
 * Describes a downloadable package, checks it, computes its install folder and starts its
 * download, and separately builds the parts of a PKCE-style authorization request. LoadPackage
 * builds a new package on every call, so GetInstallPath and DownloadPackageAsync each read the
 * environment afresh. DownloadPackageAsync hands the package to TestResources.DownloadAsync only
 * after IsValidPackage accepts it. The SSOHelper methods keep no state, and the challenge from
 * CreatePkcePair fits BuildAuthorizeUrl's challenge parameter, which is inserted unescaped.
 */
using System;
using System.IO;
using System.Linq;
using System.Threading;
using System.Security.Cryptography;
using System.Text;
using Microsoft.FSharp.Core;
using Microsoft.FSharp.Collections;
using Microsoft.FSharp.Control;

namespace Renvato
{
    public static class RyzenAiResources
    {
        internal static FSharpList<string> ResourceList
        {
            get
            {
                return ReservedWords.ReservedWordList;
            }
        }

        public static TestResources.Package LoadPackage()
        {
            string packageName = ResourceDecoder.LookupString(-1293336889);
            string displayName = ResourceDecoder.LookupString(-1293337045);
            // The URL and checksum come from environment variables when those are set and fall
            // back to looked-up defaults otherwise. An overridden pair must still pass
            // IsValidPackage before it is downloaded.
            string url = Environment.GetEnvironmentVariable(ResourceDecoder.LookupString(-1293337057)) ?? ResourceDecoder.LookupString(-1293336989);
            string checksum = Environment.GetEnvironmentVariable(ResourceDecoder.LookupString(-1293344364)) ?? ResourceDecoder.LookupString(-1293344257);
            return new TestResources.Package(packageName, displayName, url, checksum, 141805776L, ResourceList);
        }

        public static bool IsValidPackage(TestResources.Package package)
        {
            // All three checks must hold. The URL must parse as absolute and begin with a
            // looked-up prefix, compared case-insensitively, and the checksum must be exactly 64
            // characters, each a hexadecimal digit in either case.
            if (Uri.TryCreate(package.Url, UriKind.Absolute, out Uri _)
                && package.Url.StartsWith(ResourceDecoder.LookupString(-1293243506), StringComparison.OrdinalIgnoreCase)
                && package.checksum.Length == 64)
            {
                return package.checksum.All(Uri.IsHexDigit);
            }
            return false;
        }

        public static string GetInstallPath()
        {
            // Only the package's Name is used here, so overriding the URL or checksum through the
            // environment does not change the path.
            TestResources.Package package = LoadPackage();
            return Path.Combine(Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData), ResourceDecoder.LookupString(-1293242128), ResourceDecoder.LookupString(-1293198996)), package.Name);
        }

        public static FSharpAsync<FSharpResult<string, string>> DownloadPackageAsync(FSharpFunc<AiTypes.AiDownloadTick, Unit> onProgress, CancellationToken cancellationToken)
        {
            TestResources.Package package = LoadPackage();
            if (IsValidPackage(package))
            {
                return TestResources.DownloadAsync(package, onProgress, cancellationToken);
            }
            // An invalid package gives a deferred async that returns an Error instead of throwing,
            // so callers handle failure through the result. onProgress and cancellationToken are
            // not used on this path.
            return ExtraTopLevelOperators.DefaultAsyncBuilder.Delay(FuncConvert.FromFunc<Unit, FSharpAsync<FSharpResult<string, string>>>(_ => ExtraTopLevelOperators.DefaultAsyncBuilder.Return(FSharpResult<string, string>.NewError(ResourceDecoder.LookupString(-1293336833)))));
        }
    }

    public static partial class SSOHelper
    {
        /// <summary>
        /// Takes standard Base64, removes the padding, and swaps '+' and '/' for '-' and '_'. The
        /// result can go into a URL query unescaped.
        /// </summary>
        internal static string ToBase64Url(byte[] bytes)
        {
            return Convert.ToBase64String(bytes).TrimEnd('=').Replace('+', '-').Replace('/', '_');
        }

        /// <summary>
        /// The 32 random bytes encode to 44 Base64 characters with one '=' of padding, so the
        /// verifier is 43 characters. The challenge is the SHA-256 hash of the verifier's ASCII
        /// bytes, encoded the same way, which again gives 32 bytes and 43 characters. The same
        /// transform as ToBase64Url is written inline twice.
        /// </summary>
        public static Tuple<string, string> CreatePkcePair()
        {
            byte[] array = new byte[32];
            RandomNumberGenerator.Fill(array);
            string text = Convert.ToBase64String(array).TrimEnd('=').Replace('+', '-').Replace('/', '_');
            byte[] array2 = SHA256.HashData(Encoding.ASCII.GetBytes(text));
            return new Tuple<string, string>(text, Convert.ToBase64String(array2).TrimEnd('=').Replace('+', '-').Replace('/', '_'));
        }

        /// <summary>
        /// clientId, authzEp and state are escaped before insertion, while challenge is inserted as
        /// given, which keeps the query valid only for URL-safe input such as CreatePkcePair's
        /// output. The first fragment is the same looked-up string that IsValidPackage uses as its
        /// URL prefix.
        /// </summary>
        public static string BuildAuthorizeUrl(string authzEp, string clientId, string challenge, string state)
        {
            string text = Uri.EscapeDataString(clientId);
            string text2 = Uri.EscapeDataString(ResourceDecoder.LookupString(-1293344761));
            return string.Concat(new string[]
            {
                ResourceDecoder.LookupString(-1293243506),
                ResourceDecoder.LookupString(-1293344670),
                ResourceDecoder.LookupString(-1293344677),
                ResourceDecoder.LookupString(-1293343821),
                ResourceDecoder.LookupString(-1293343831),
                ResourceDecoder.LookupString(-1293269130),
                ResourceDecoder.LookupString(-1293343841),
                text,
                ResourceDecoder.LookupString(-1293343760),
                text2,
                ResourceDecoder.LookupString(-1293343774),
                Uri.EscapeDataString(authzEp),
                ResourceDecoder.LookupString(-1293343784),
                challenge,
                ResourceDecoder.LookupString(-1293343949),
                ResourceDecoder.LookupString(-1293343983),
                Uri.EscapeDataString(state)
            });
        }
    }
}
