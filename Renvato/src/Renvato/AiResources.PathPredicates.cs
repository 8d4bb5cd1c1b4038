/*
 * Small F# function objects that the AiResources code hands to collection and async combinators.
 * Some are stateless: predicates on file names and characters, and selectors that pull either the
 * Ok value or the Error value out of a string result. Others capture state in public fields, such
 * as a declared-path set, a staging path, a name prefix, or an HTTP client with its target and
 * token. Each stateless class exposes one shared instance, so callers reuse it instead of
 * allocating. The capturing classes are built per use and read their fields only when invoked.
 */
using System;
using System.IO;
using System.Net.Http;
using System.Threading;
using Microsoft.FSharp.Collections;
using Microsoft.FSharp.Control;
using Microsoft.FSharp.Core;

namespace Renvato
{
    public static partial class AiResources
    {
        internal sealed partial class EndsWithSuffixPredicate : FSharpFunc<string, bool>
        {
            /// <summary>
            /// Shared instance; the class holds no state, so one object serves every caller.
            /// </summary>
            internal static readonly EndsWithSuffixPredicate EndsWithSuffixPredicateInstance = new EndsWithSuffixPredicate();

            public override bool Invoke(string fileName)
            {
                // Ordinal, case-insensitive suffix test against a string looked up from resources,
                // so upper- and lower-case file extensions both match.
                return fileName.EndsWith(ResourceDecoder.LookupString(-1293200863), StringComparison.OrdinalIgnoreCase);
            }
        }

        [Serializable]
        internal sealed class SomeResultValueSelector : FSharpFunc<FSharpResult<string, string>, FSharpOption<string>>
        {
            internal SomeResultValueSelector()
            {
            }

            internal static readonly SomeResultValueSelector SomeResultValueSelectorInstance = new SomeResultValueSelector();

            public override FSharpOption<string> Invoke(FSharpResult<string, string> result)
            {
                // Tag 0 is the Ok case of an F# Result. Error results map to None (null), so a
                // choose over a list of results keeps only the successful strings.
                if (result.Tag == 0)
                {
                    return FSharpOption<string>.Some(result.ResultValue);
                }
                return null;
            }
        }

        [Serializable]
        internal sealed class ExcludedPathMatcher : FSharpFunc<string, bool>
        {
            public FSharpSet<string> declared;

            internal ExcludedPathMatcher(FSharpSet<string> declared)
            {
                this.declared = declared;
            }

            public override bool Invoke(string path)
            {
                // Returns true only when the lower-cased path is absent from the set, so set
                // entries must already be lower-case to exclude anything. For example, the path
                // "Docs/A.md" against the set {"docs/a.md"} yields false and is dropped.
                return !declared.Contains(path.ToLowerInvariant());
            }
        }

        [Serializable]
        internal sealed class CharPredicate : FSharpFunc<char, bool>
        {
            internal CharPredicate()
            {
            }

            internal static readonly CharPredicate CharPredicateInstance = new CharPredicate();

            public override bool Invoke(char c)
            {
                return AiResources.IsSafePathChar(c);
            }
        }

        [Serializable]
        internal sealed class FetchResponseFunction : FSharpFunc<Unit, FSharpAsync<FSharpResult<HttpResponseMessage, string>>>
        {
            public HttpClient client;
            public Uri initial;
            public CancellationToken Token;

            internal FetchResponseFunction(HttpClient client, Uri initial, CancellationToken token)
            {
                this.client = client;
                this.initial = initial;
                Token = token;
            }

            public override FSharpAsync<FSharpResult<HttpResponseMessage, string>> Invoke(Unit unit)
            {
                // Nothing is sent until the function is invoked with unit, so the request can be
                // sequenced inside an async workflow. The allowed-host set is passed as Some, so
                // hosts are always restricted. ResponseHeadersRead completes once headers arrive,
                // leaving the body to be streamed afterwards.
                return SafeHttp.SendSafeAsync(client, FSharpOption<FSharpSet<string>>.Some(AiResources.AllowedDownloadHosts), initial, HttpCompletionOption.ResponseHeadersRead, Token);
            }
        }

        [Serializable]
        internal sealed class StagingPathMapper2 : FSharpFunc<string, string>
        {
            public bool isDirectory;
            public string stagingPath;

            internal StagingPathMapper2(bool isDirectory, string stagingPath)
            {
                this.isDirectory = isDirectory;
                this.stagingPath = stagingPath;
            }

            public override string Invoke(string relativePath)
            {
                // Forwards to the shared resolver with the captured directory flag and staging
                // path, so each relative path is resolved against the same staging location.
                return AiResources.ResolveRelativePathFlagged(isDirectory, stagingPath, relativePath);
            }
        }

        [Serializable]
        internal sealed class FileNameMatcher2 : FSharpFunc<string, bool>
        {
            public string prefix;

            internal FileNameMatcher2(string prefix)
            {
                this.prefix = prefix;
            }

            public override bool Invoke(string path)
            {
                // Only the prefix's length is stripped; its characters are not compared here. The
                // name without extension must be at least that long, or Substring throws. For
                // example, prefix "ai-" and "ai-model.bin" give rest "model".
                string rest = Path.GetFileNameWithoutExtension(path).Substring(prefix.Length);
                if (AiResources.IsSafePathSegment(rest))
                {
                    // The remainder must pass the safe-segment check and must also not contain a
                    // second looked-up string. An unsafe remainder returns false without that
                    // second test.
                    return !rest.Contains(ResourceDecoder.LookupString(-1293200872));
                }
                return false;
            }
        }

        [Serializable]
        internal sealed class OwnerRepoPartCheck : FSharpFunc<string, bool>
        {
            internal OwnerRepoPartCheck()
            {
            }

            internal static readonly OwnerRepoPartCheck ValidatePathPredicateInstance = new OwnerRepoPartCheck();

            public override bool Invoke(string fileName)
            {
                // Forwards each name to the shared allowed-file-name rule, so filters that use
                // this instance stay consistent with it.
                return AiResources.IsAllowedFileName(fileName);
            }
        }

        [Serializable]
        internal sealed class ErrorResultSelector : FSharpFunc<FSharpResult<string, string>, FSharpOption<string>>
        {
            internal ErrorResultSelector()
            {
            }

            internal static readonly ErrorResultSelector ErrorResultSelectorInstance = new ErrorResultSelector();

            public override FSharpOption<string> Invoke(FSharpResult<string, string> result)
            {
                // Tag 1 is the Error case. This is the mirror of SomeResultValueSelector, so a
                // choose collects only the error messages.
                if (result.Tag == 1)
                {
                    return FSharpOption<string>.Some(result.ErrorValue);
                }
                return null;
            }
        }

        [Serializable]
        internal sealed class ContainsRequiredFileCheck : FSharpFunc<string, bool>
        {
            internal ContainsRequiredFileCheck()
            {
            }

            internal static readonly ContainsRequiredFileCheck EndsWithSecondSuffixPredicateInstance = new ContainsRequiredFileCheck();

            public override bool Invoke(string fileName)
            {
                // Same case-insensitive ordinal suffix test as EndsWithSuffixPredicate, but
                // against a different looked-up suffix.
                return fileName.EndsWith(ResourceDecoder.LookupString(-1293200700), StringComparison.OrdinalIgnoreCase);
            }
        }

        [Serializable]
        internal sealed class ErrorMessageSelector2 : FSharpFunc<FSharpResult<string, string>, FSharpOption<string>>
        {
            internal ErrorMessageSelector2()
            {
            }

            internal static readonly ErrorMessageSelector2 ErrorMessageSelectorInstance = new ErrorMessageSelector2();

            public override FSharpOption<string> Invoke(FSharpResult<string, string> result)
            {
                // Behaves exactly like ErrorResultSelector: Error values become Some and Ok values
                // become None.
                if (result.Tag == 1)
                {
                    return FSharpOption<string>.Some(result.ErrorValue);
                }
                return null;
            }
        }
    }
}
