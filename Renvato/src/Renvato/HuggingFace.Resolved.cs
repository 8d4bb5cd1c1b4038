using System;
using System.Collections;
using System.Diagnostics;
using Microsoft.FSharp.Collections;
using Microsoft.FSharp.Core;

namespace Renvato
{
    public static partial class HuggingFace
    {
        public sealed partial class ResolvedChoice
        {
            // Url first, then the remaining fields through the comparison helpers.
            public int CompareTo(ResolvedChoice other)
            {
                if (other is null)
                {
                    return 1;
                }
                int result = string.CompareOrdinal(Url, other.Url);
                if (result < 0)
                {
                    return result;
                }
                return result > 0 ? result : CompareChoices(this, other, null);
            }

            public int CompareTo(object obj) => CompareTo((ResolvedChoice)obj);

            public int CompareTo(object obj, IComparer comparer)
            {
                ResolvedChoice other = (ResolvedChoice)obj;
                if (other is null)
                {
                    return 1;
                }
                int result = string.CompareOrdinal(Url, other.Url);
                if (result < 0)
                {
                    return result;
                }
                return CompareChoicesTailWith(comparer, this, other, result, null);
            }

            public int GetHashCode(IEqualityComparer comparer) => GetChoiceHash(comparer, this, null);

            public override int GetHashCode() => GetHashCode(LanguagePrimitives.GenericEqualityComparer);

            public bool Equals(object obj, IEqualityComparer comparer) => obj is ResolvedChoice other && ChoicesEqualWith(this, other, comparer, null);

            public bool Equals(ResolvedChoice other) => other is not null && string.Equals(Url, other.Url) && ChoicesEqual(this, other, null);

            public override bool Equals(object obj) => obj is ResolvedChoice other && Equals(other);
        }

        /// <summary>
        /// One file of a repository as resolved: its path in the repository, size in bytes,
        /// lower-case hex SHA-256 and the address it is fetched from.
        /// </summary>
        [Serializable]
        [CompilationMapping(SourceConstructFlags.RecordType)]
        public sealed class ResolvedFile
        {
            internal string path;
            internal long size;
            internal string sha256;
            internal string url;

            public ResolvedFile(string path, long size, string sha256, string url)
            {
                this.path = path;
                this.size = size;
                this.sha256 = sha256;
                this.url = url;
            }

            [CompilationMapping(SourceConstructFlags.Field, 0)]
            public string FilePath => path;
            [CompilationMapping(SourceConstructFlags.Field, 1)]
            public long FileSize => size;
            [CompilationMapping(SourceConstructFlags.Field, 2)]
            public string Sha256 => sha256;
            [CompilationMapping(SourceConstructFlags.Field, 3)]
            public string Url => url;
        }

        /// <summary>
        /// A resolved repository. The callers' names are kept: Owner holds the revision, Revision
        /// the licence and Sha the source address (ParsedModelUrl.Host).
        /// </summary>
        [Serializable]
        [CompilationMapping(SourceConstructFlags.RecordType)]
        public sealed class ResolvedRepository
        {
            internal string repositoryName;
            internal string owner;
            internal FSharpOption<string> revision;
            internal string sha;
            internal FSharpList<ResolvedFile> files;
            internal FSharpList<ResolvedChoice> choiceList;

            public ResolvedRepository(string repository, string revision, FSharpOption<string> license, string sourceUrl, FSharpList<ResolvedFile> files, FSharpList<ResolvedChoice> choices)
            {
                repositoryName = repository;
                owner = revision;
                this.revision = license;
                sha = sourceUrl;
                this.files = files;
                choiceList = choices;
            }

            [CompilationMapping(SourceConstructFlags.Field, 0)]
            public string RepositoryName => repositoryName;
            [CompilationMapping(SourceConstructFlags.Field, 1)]
            public string Owner => owner;
            [CompilationMapping(SourceConstructFlags.Field, 2)]
            public FSharpOption<string> Revision => revision;
            [CompilationMapping(SourceConstructFlags.Field, 3)]
            public string Sha => sha;
            [CompilationMapping(SourceConstructFlags.Field, 4)]
            public FSharpList<ResolvedFile> Files => files;
            [CompilationMapping(SourceConstructFlags.Field, 5)]
            public FSharpList<ResolvedChoice> ChoiceList => choiceList;
        }
        /// <summary>Completes at once with the error result built by ExceptionToResultAsync.</summary>
        [Serializable]
        internal sealed class CanceledResultAsyncFunc : FSharpFunc<Microsoft.FSharp.Control.AsyncActivation<FSharpResult<System.Net.Http.HttpResponseMessage, ResolveError>>, Microsoft.FSharp.Control.AsyncReturn>
        {
            public FSharpResult<System.Net.Http.HttpResponseMessage, ResolveError> value;

            internal CanceledResultAsyncFunc(FSharpResult<System.Net.Http.HttpResponseMessage, ResolveError> value)
            {
                this.value = value;
            }

            public override Microsoft.FSharp.Control.AsyncReturn Invoke(Microsoft.FSharp.Control.AsyncActivation<FSharpResult<System.Net.Http.HttpResponseMessage, ResolveError>> activation)
            {
                return Microsoft.FSharp.Control.AsyncActivation<FSharpResult<System.Net.Http.HttpResponseMessage, ResolveError>>.Success(activation, value);
            }
        }

        [Serializable]
        internal sealed class ErrorResultAsyncFunc : FSharpFunc<Microsoft.FSharp.Control.AsyncActivation<FSharpResult<System.Net.Http.HttpResponseMessage, ResolveError>>, Microsoft.FSharp.Control.AsyncReturn>
        {
            public FSharpResult<System.Net.Http.HttpResponseMessage, ResolveError> value;

            internal ErrorResultAsyncFunc(FSharpResult<System.Net.Http.HttpResponseMessage, ResolveError> value)
            {
                this.value = value;
            }

            public override Microsoft.FSharp.Control.AsyncReturn Invoke(Microsoft.FSharp.Control.AsyncActivation<FSharpResult<System.Net.Http.HttpResponseMessage, ResolveError>> activation)
            {
                return Microsoft.FSharp.Control.AsyncActivation<FSharpResult<System.Net.Http.HttpResponseMessage, ResolveError>>.Success(activation, value);
            }
        }
    }
}
