/*
 * Validates Hugging Face model URLs and relative file paths, turns HTTP responses into resolution
 * errors (including retry delays read from rate-limit headers), and builds and checks resolve
 * URLs. It also provides structural hashing, equality and ordering for resolved choices and
 * repositories. Validators return FSharpResult or FSharpOption cases instead of throwing, so
 * callers branch on the case. Repository resolution is handed back as a delayed F# async, so no
 * request runs until the async is started. The comparison helpers go field by field and stop at
 * the first nonzero result, with tail helpers receiving the running result.
 */
using System;
using System.Collections;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Http;
using System.Security.Cryptography;
using System.Text.RegularExpressions;
using Microsoft.FSharp.Collections;
using Microsoft.FSharp.Control;
using Microsoft.FSharp.Core;

namespace Renvato
{
    public static partial class HuggingFace
    {
        /// <summary>
        /// T cannot be inferred from the single error argument, so callers supply both type
        /// arguments explicitly.
        /// </summary>
        internal static FSharpResult<T, TError> FailWith<TError, T>(TError error)
        {
            return FSharpResult<T, TError>.NewError(error);
        }

        /// <summary>
        /// Returns Some only for a non-blank, forward-slash, relative path whose decoded segments
        /// are all ordinary names and which stays inside a temp-based root once combined with it.
        /// Any exception from decoding or the path APIs also yields None.
        /// </summary>
        internal static FSharpOption<string> ValidateRelativeFilePath(string raw)
        {
            try
            {
                if (string.IsNullOrWhiteSpace(raw) || raw.Contains('\\') || raw.StartsWith("/"))
                {
                    return FSharpOption<string>.None;
                }
                // The checks are repeated after percent-decoding because encoded forms only show
                // up once decoded. For example, "a/%2e%2e/b" decodes to "a/../b" and fails the
                // ".." segment test. The empty-segment test catches "a//b" and a trailing slash.
                string decoded = Uri.UnescapeDataString(raw);
                if (decoded.Contains('\\') || decoded.Split('/').Any(s => s.Length == 0 || s == "." || s == ".."))
                {
                    return FSharpOption<string>.None;
                }

                // The root is used only for a containment check and nothing is written there.
                // Appending a separator before the prefix test means a path that resolves to the
                // root itself, or to a sibling such as "renvato-hfload2", does not match. The test
                // ignores case.
                string root = Path.GetFullPath(Path.Combine(Path.GetTempPath(), "renvato-hfload"));
                string candidate = Path.GetFullPath(Path.Combine(root, decoded.Replace('/', Path.DirectorySeparatorChar)));
                if (candidate.StartsWith(root.TrimEnd(Path.DirectorySeparatorChar) + Path.DirectorySeparatorChar.ToString(), StringComparison.OrdinalIgnoreCase))
                {
                    // decoded already holds no backslashes at this point, so the Replace leaves it
                    // unchanged. The decoded form is returned rather than raw.
                    return FSharpOption<string>.Some(decoded.Replace('\\', '/'));
                }
                return FSharpOption<string>.None;
            }
            catch (Exception)
            {
                return FSharpOption<string>.None;
            }
        }

        public static FSharpResult<ParsedModelUrl, string> ParseModelUrl(string raw)
        {
            if (!Uri.TryCreate(raw, UriKind.Absolute, out Uri uri))
            {
                return FSharpResult<ParsedModelUrl, string>.NewError("Expected an absolute HTTPS Hugging Face model URL.");
            }
            if (!string.Equals(uri.Scheme, Uri.UriSchemeHttps))
            {
                return FSharpResult<ParsedModelUrl, string>.NewError("Model URL scheme must be HTTPS.");
            }
            if (!uri.Host.Equals("huggingface.co", StringComparison.OrdinalIgnoreCase))
            {
                return FSharpResult<ParsedModelUrl, string>.NewError("Only huggingface.co model URLs are supported in Phase 0.");
            }
            if (!string.IsNullOrEmpty(uri.UserInfo))
            {
                return FSharpResult<ParsedModelUrl, string>.NewError("Model URL must not include user information.");
            }
            // Uri treats an explicit :443 on an https URL as the default port, so only other ports
            // reach the error.
            if (!uri.IsDefaultPort && uri.Port != 443)
            {
                return FSharpResult<ParsedModelUrl, string>.NewError("Model URL port must be the default HTTPS port 443 or omitted.");
            }
            if (!string.IsNullOrEmpty(uri.Fragment))
            {
                return FSharpResult<ParsedModelUrl, string>.NewError("Model URL fragments are not supported.");
            }

            string[] segments = uri.AbsolutePath.Trim('/').Split('/', StringSplitOptions.RemoveEmptyEntries);
            if (segments.Length < 2)
            {
                return FSharpResult<ParsedModelUrl, string>.NewError("Model URL must identify an owner and repository.");
            }
            // A first segment of "api" or "datasets", in any case, names a path that is not a
            // model repository.
            if (segments[0].Equals("api", StringComparison.OrdinalIgnoreCase) || segments[0].Equals("datasets", StringComparison.OrdinalIgnoreCase))
            {
                return FSharpResult<ParsedModelUrl, string>.NewError("Model URL does not identify a model repository.");
            }
            if (segments[0].Contains(" ") || segments[1].Contains(" "))
            {
                return FSharpResult<ParsedModelUrl, string>.NewError("Repository owner and name must not contain path separators.");
            }
            // Every rejection above returns first, so the overload only receives URLs with at
            // least two segments whose first segment is neither api nor datasets.
            return ParseModelUrl(uri, segments, null);
        }

        /// <summary>
        /// The standard Retry-After header is preferred. Only when it is absent is the first
        /// rate-limit-style header consulted.
        /// </summary>
        internal static FSharpOption<TimeSpan> GetRetryAfter(HttpResponseMessage response)
        {
            var retryAfter = response.Headers.RetryAfter;
            if (retryAfter != null)
            {
                if (retryAfter.Delta.HasValue)
                {
                    return FSharpOption<TimeSpan>.Some(retryAfter.Delta.Value);
                }
                if (retryAfter.Date.HasValue)
                {
                    // A date already in the past is clamped to zero. A date 30 seconds ahead gives
                    // 00:00:30.
                    TimeSpan delta = retryAfter.Date.Value - DateTimeOffset.UtcNow;
                    return FSharpOption<TimeSpan>.Some(delta > TimeSpan.Zero ? delta : TimeSpan.Zero);
                }
                // A Retry-After header present in neither delta nor date form yields None without
                // looking at the other headers.
                return FSharpOption<TimeSpan>.None;
            }

            // When nothing matches, FirstOrDefault returns a default pair whose Key is null, which
            // is why Key is tested before Value is read. Only the first value of the first
            // matching header is used.
            var header = response.Headers.FirstOrDefault(kv => kv.Key.Equals("RateLimit", StringComparison.OrdinalIgnoreCase) || kv.Key.Equals("RateLimit-Reset", StringComparison.OrdinalIgnoreCase) || kv.Key.Equals("X-RateLimit-Reset", StringComparison.OrdinalIgnoreCase));
            string value = header.Key == null ? null : header.Value.FirstOrDefault();
            if (value == null)
            {
                return FSharpOption<TimeSpan>.None;
            }

            // Only a leading run of digits is taken: "60, 100" gives 60 and "  15" gives 15. If
            // the regex fails, the whole value is parsed instead, so "limit=5" gives None and "-3"
            // parses but is rejected by the non-negative test.
            Match m = Regex.Match(value, @"^\s*(\d+)(?=\b|[, ])", RegexOptions.IgnoreCase);
            string digits = m.Success ? m.Groups[1].Value : value;
            if (int.TryParse(digits, out int seconds) && seconds >= 0)
            {
                return FSharpOption<TimeSpan>.Some(TimeSpan.FromSeconds((double)seconds));
            }
            return FSharpOption<TimeSpan>.None;
        }

        /// <summary>
        /// 401 and 403 both map to Unauthorized, and 429 carries the optional delay from
        /// GetRetryAfter. Any other status becomes NetworkFailure with its numeric code, so 500
        /// gives "Repository resolution failed with HTTP 500."
        /// </summary>
        internal static ResolveError ToResolveError(HttpResponseMessage response)
        {
            HttpStatusCode code = response.StatusCode;
            switch (code)
            {
                case HttpStatusCode.Unauthorized:
                case HttpStatusCode.Forbidden:
                    return ResolveError.Unauthorized;
                case HttpStatusCode.NotFound:
                    return ResolveError.NotFound;
                case HttpStatusCode.TooManyRequests:
                    return ResolveError.CreateRateLimited(GetRetryAfter(response));
                default:
                    return ResolveError.NewNetworkFailure($"Repository resolution failed with HTTP {(int)code}.");
            }
        }

        /// <summary>
        /// Each slash-separated segment is escaped on its own so that slashes remain separators.
        /// For example, "dir a/b+c.bin" becomes "dir%20a/b%2Bc.bin".
        /// </summary>
        internal static string EscapePath(string value)
        {
            return string.Join("/", value.Split('/').Select(s => Uri.EscapeDataString(s)));
        }

        /// <summary>
        /// repoId and revision are inserted verbatim, and only the file path is escaped.
        /// </summary>
        internal static string FormatResolveUrl(string repoId, string revision, string path)
        {
            return $"https://huggingface.co/{repoId}/resolve/{revision}/{EscapePath(path)}";
        }

        /// <summary>
        /// Produces 64 lowercase hex characters, two for each of the 32 digest bytes.
        /// </summary>
        internal static string ComputeSha256Hex(byte[] bytes)
        {
            return Convert.ToHexString(SHA256.HashData(bytes)).ToLowerInvariant();
        }

        /// <summary>
        /// Applies the same scheme, host, user-info and port rules as ParseModelUrl, then requires
        /// the path to equal, ordinally and case-sensitively, a path built from two looked-up
        /// pieces, repoId and filePath. AbsolutePath is in escaped form, so a filePath containing
        /// characters that Uri escapes must be supplied escaped to match.
        /// </summary>
        internal static FSharpOption<string> GetMatchingUrl(string repoId, string filePath, string url)
        {
            if (!Uri.TryCreate(url, UriKind.Absolute, out Uri uri))
            {
                return FSharpOption<string>.None;
            }
            if (!string.Equals(uri.Scheme, Uri.UriSchemeHttps) || !uri.Host.Equals("huggingface.co", StringComparison.OrdinalIgnoreCase))
            {
                return FSharpOption<string>.None;
            }
            if (!string.IsNullOrEmpty(uri.UserInfo) || (!uri.IsDefaultPort && uri.Port != 443))
            {
                return FSharpOption<string>.None;
            }
            string expectedPath = ResourceDecoder.LookupString(-1293364130) + repoId + ResourceDecoder.LookupString(-1293364147) + filePath;
            if (uri.AbsolutePath.Equals(expectedPath, StringComparison.Ordinal))
            {
                return FSharpOption<string>.Some(uri.AbsoluteUri);
            }
            return FSharpOption<string>.None;
        }

        /// <summary>
        /// ResolveAllowedUri looks hosts up in lowercase, so only lowercase names in this set can
        /// ever match.
        /// </summary>
        internal static FSharpSet<string> AllowedHosts => SafeHttpHosts.AllowedHosts;

        /// <summary>
        /// A relative location is resolved against baseUri, as with an HTTP redirect. The result is
        /// accepted only when it is https, on an allowed host, without user info, and on the
        /// default or 443 port.
        /// </summary>
        internal static FSharpOption<Uri> ResolveAllowedUri(Uri baseUri, Uri location)
        {
            Uri target = location.IsAbsoluteUri ? location : new Uri(baseUri, location);
            if (string.Equals(target.Scheme, Uri.UriSchemeHttps) && AllowedHosts.Contains(target.Host.ToLowerInvariant()) && string.IsNullOrEmpty(target.UserInfo)
                && (target.IsDefaultPort || target.Port == 443))
            {
                return FSharpOption<Uri>.Some(target);
            }
            return FSharpOption<Uri>.None;
        }

        /// <summary>
        /// Delay defers the work until the async is started, and each start invokes the resolver
        /// again. This variant uses the caller's HttpClient, while ResolveRepository passes only
        /// endpoint and timeout.
        /// </summary>
        internal static FSharpAsync<FSharpResult<ResolvedRepository, ResolveError>> ResolveRepositoryWithClient(HttpClient http, string endpoint, TimeSpan timeout)
        {
            return ExtraTopLevelOperators.DefaultAsyncBuilder.Delay<FSharpResult<ResolvedRepository, ResolveError>>(new ParsedUrlResolver(http, endpoint, timeout));
        }

        public static FSharpAsync<FSharpResult<ResolvedRepository, ResolveError>> ResolveRepository(string endpoint, TimeSpan timeout)
        {
            return ExtraTopLevelOperators.DefaultAsyncBuilder.Delay<FSharpResult<ResolvedRepository, ResolveError>>(new RepositoryResolveRequest(endpoint, timeout));
        }

        /// <summary>
        /// Each payload case mixes the payload hash with a term derived from the tag:
        /// (t&lt;&lt;6)+(t&gt;&gt;2) gives 0 for tag 0, 192 for tag 3, 321 for tag 5 and 385 for
        /// tag 6. Other tags hash to the tag number itself.
        /// </summary>
        internal static int GetResolveErrorHash(IEqualityComparer comparer, ResolveError error, Unit unit)
        {
            int hash;
            switch (error.Tag)
            {
                case 0:
                {
                    var invalidUrl = (ResolveError.InvalidUrl)error;
                    hash = 0;
                    return -1640531527 + ((invalidUrl.item?.GetHashCode() ?? 0) + ((hash << 6) + (hash >> 2)));
                }
                case 3:
                {
                    var rateLimited = (ResolveError.RateLimited)error;
                    hash = 3;
                    return -1640531527 + (LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic(comparer, rateLimited._retryAfter) + ((hash << 6) + (hash >> 2)));
                }
                case 5:
                {
                    var invalidRepository = (ResolveError.InvalidRepository)error;
                    hash = 5;
                    return -1640531527 + ((invalidRepository.item?.GetHashCode() ?? 0) + ((hash << 6) + (hash >> 2)));
                }
                case 6:
                {
                    var networkFailure = (ResolveError.NetworkFailure)error;
                    hash = 6;
                    return -1640531527 + ((networkFailure.item?.GetHashCode() ?? 0) + ((hash << 6) + (hash >> 2)));
                }
                default:
                    return error.Tag;
            }
        }

        /// <summary>
        /// A positive previous result is returned unchanged. Otherwise the comparison continues
        /// with files, totalBytes, isCached and finally errorMessage.
        /// </summary>
        internal static int CompareChoicesByFilesTail(ResolvedChoice left, ResolvedChoice right, int previous, Unit unit)
        {
            if (previous > 0)
            {
                return previous;
            }
            int result = left.files.CompareTo(right.files, LanguagePrimitives.GenericComparer);
            if (result != 0)
            {
                return result;
            }
            // The form (a>b)-(a<b) yields -1, 0 or 1 without subtracting two longs, which could
            // overflow an int result.
            result = (left.totalBytes > right.totalBytes ? 1 : 0) - (left.totalBytes < right.totalBytes ? 1 : 0);
            if (result != 0)
            {
                return result;
            }
            // Choices that are not cached sort before cached ones.
            result = (left.isCached ? 1 : 0) - (right.isCached ? 1 : 0);
            if (result != 0)
            {
                return result;
            }
            return LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(LanguagePrimitives.GenericComparer, left.errorMessage, right.errorMessage);
        }

        /// <summary>
        /// Ordering is by revision2, label and score, then source. A negative source result returns
        /// here, and a positive one is returned by the tail helper, so only equal sources go on to
        /// compare files.
        /// </summary>
        internal static int CompareChoices(ResolvedChoice left, ResolvedChoice right, Unit unit)
        {
            IComparer comparer = LanguagePrimitives.GenericComparer;
            int result = string.CompareOrdinal(left.revision2, right.revision2);
            if (result != 0)
            {
                return result;
            }
            result = string.CompareOrdinal(left.label, right.label);
            if (result != 0)
            {
                return result;
            }
            double leftScore = left.score;
            double rightScore = right.score;
            // When either score is NaN, none of <, > or == holds, so the generic comparison
            // decides where NaN sorts.
            result = leftScore < rightScore ? -1
                : leftScore > rightScore ? 1
                : leftScore == rightScore ? 0
                : LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(comparer, leftScore, rightScore);
            if (result != 0)
            {
                return result;
            }
            result = string.CompareOrdinal(left.source, right.source);
            if (result < 0)
            {
                return result;
            }
            return CompareChoicesByFilesTail(left, right, result, null);
        }

        /// <summary>
        /// Comparer-aware ordering that starts at source and then compares files, totalBytes,
        /// isCached and errorMessage, passing the comparer through to the list and generic steps.
        /// </summary>
        internal static int CompareChoicesByFiles(IComparer comparer, ResolvedChoice left, ResolvedChoice right, Unit unit)
        {
            int result = string.CompareOrdinal(left.source, right.source);
            if (result != 0)
            {
                return result;
            }
            result = left.files.CompareTo(right.files, comparer);
            if (result != 0)
            {
                return result;
            }
            result = (left.totalBytes > right.totalBytes ? 1 : 0) - (left.totalBytes < right.totalBytes ? 1 : 0);
            if (result != 0)
            {
                return result;
            }
            result = (left.isCached ? 1 : 0) - (right.isCached ? 1 : 0);
            if (result != 0)
            {
                return result;
            }
            return LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(comparer, left.errorMessage, right.errorMessage);
        }

        /// <summary>
        /// The same leading keys as CompareChoices (revision2, label, score) compared with the
        /// supplied comparer, then handed to CompareChoicesByFiles from source onward. A positive
        /// previous result ends the comparison at once.
        /// </summary>
        internal static int CompareChoicesTailWith(IComparer comparer, ResolvedChoice left, ResolvedChoice right, int previous, Unit unit)
        {
            if (previous > 0)
            {
                return previous;
            }
            int result = string.CompareOrdinal(left.revision2, right.revision2);
            if (result != 0)
            {
                return result;
            }
            result = string.CompareOrdinal(left.label, right.label);
            if (result != 0)
            {
                return result;
            }
            double leftScore = left.score;
            double rightScore = right.score;
            result = leftScore < rightScore ? -1
                : leftScore > rightScore ? 1
                : leftScore == rightScore ? 0
                : LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(comparer, leftScore, rightScore);
            if (result != 0)
            {
                return result;
            }
            return CompareChoicesByFiles(comparer, left, right, null);
        }

        /// <summary>
        /// Nine fields are folded in turn, from errorMessage to Url, each as hash = constant +
        /// fieldHash + (hash&lt;&lt;6) + (hash&gt;&gt;2). Null strings contribute 0.
        /// </summary>
        internal static int GetChoiceHash(IEqualityComparer comparer, ResolvedChoice choice, Unit unit)
        {
            int hash = 0;
            hash = -1640531527 + (LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic(comparer, choice.errorMessage) + ((hash << 6) + (hash >> 2)));
            hash = -1640531527 + ((choice.isCached ? 1 : 0) + ((hash << 6) + (hash >> 2)));
            long totalBytes = choice.totalBytes;
            // A 64-bit value is reduced by XOR-ing its low and high 32-bit halves. For example,
            // 2^32 + 5 gives 5 ^ 1 = 4.
            hash = -1640531527 + (((int)totalBytes ^ (int)(totalBytes >> 32)) + ((hash << 6) + (hash >> 2)));
            hash = -1640531527 + (choice.files.GetHashCode(comparer) + ((hash << 6) + (hash >> 2)));
            hash = -1640531527 + ((choice.source?.GetHashCode() ?? 0) + ((hash << 6) + (hash >> 2)));
            hash = -1640531527 + (LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic(comparer, choice.score) + ((hash << 6) + (hash >> 2)));
            hash = -1640531527 + ((choice.label?.GetHashCode() ?? 0) + ((hash << 6) + (hash >> 2)));
            hash = -1640531527 + ((choice.revision2?.GetHashCode() ?? 0) + ((hash << 6) + (hash >> 2)));
            hash = -1640531527 + ((choice.Url?.GetHashCode() ?? 0) + ((hash << 6) + (hash >> 2)));
            return hash;
        }

        /// <summary>
        /// The &amp;&amp; chain stops at the first unequal field. Because score is compared with
        /// ==, two NaN scores count as unequal here.
        /// </summary>
        internal static bool ChoicesEqualWith(ResolvedChoice left, ResolvedChoice right, IEqualityComparer comparer, Unit unit)
        {
            return string.Equals(left.Url, right.Url)
                && string.Equals(left.revision2, right.revision2)
                && string.Equals(left.label, right.label)
                && left.score == right.score
                && string.Equals(left.source, right.source)
                && left.files.Equals((object)right.files, comparer)
                && left.totalBytes == right.totalBytes
                && left.isCached == right.isCached
                && LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic(comparer, left.errorMessage, right.errorMessage);
        }

        internal static bool ChoicesEqual(ResolvedChoice left, ResolvedChoice right, Unit unit)
        {
            double leftScore = left.score;
            double rightScore = right.score;
            // Unlike the comparer-aware version, two NaN scores are treated as equal.
            bool sameScore = leftScore == rightScore || (double.IsNaN(leftScore) && double.IsNaN(rightScore));
            return string.Equals(left.revision2, right.revision2)
                && string.Equals(left.label, right.label)
                && sameScore
                && string.Equals(left.source, right.source)
                && LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic(left.files, right.files)
                && left.totalBytes == right.totalBytes
                && left.isCached == right.isCached
                && LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic(left.errorMessage, right.errorMessage);
        }

        /// <summary>
        /// Repositories are ordered by Owner, Revision, Sha, Files, then ChoiceList, using the
        /// default generic comparer for the non-string fields.
        /// </summary>
        internal static int CompareRepositories(ResolvedRepository left, ResolvedRepository right, Unit unit)
        {
            int result = string.CompareOrdinal(left.Owner, right.Owner);
            if (result != 0)
            {
                return result;
            }
            result = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(LanguagePrimitives.GenericComparer, left.Revision, right.Revision);
            if (result != 0)
            {
                return result;
            }
            result = string.CompareOrdinal(left.Sha, right.Sha);
            if (result != 0)
            {
                return result;
            }
            result = left.Files.CompareTo(right.Files, LanguagePrimitives.GenericComparer);
            if (result != 0)
            {
                return result;
            }
            return left.ChoiceList.CompareTo(right.ChoiceList, LanguagePrimitives.GenericComparer);
        }

        /// <summary>
        /// Uses the same key order as CompareRepositories, but passes the supplied comparer to
        /// Revision, Files and ChoiceList.
        /// </summary>
        internal static int CompareRepositoriesWith(IComparer comparer, ResolvedRepository left, ResolvedRepository right, Unit unit)
        {
            int result = string.CompareOrdinal(left.Owner, right.Owner);
            if (result != 0)
            {
                return result;
            }
            result = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(comparer, left.Revision, right.Revision);
            if (result != 0)
            {
                return result;
            }
            result = string.CompareOrdinal(left.Sha, right.Sha);
            if (result != 0)
            {
                return result;
            }
            result = left.Files.CompareTo(right.Files, comparer);
            if (result != 0)
            {
                return result;
            }
            return left.ChoiceList.CompareTo(right.ChoiceList, comparer);
        }
    }
}
