/*
 * Holds the small function objects used by AiResources: async steps that either return a fixed
 * result or chain two computations, and the predicates and mappers that check repository file
 * listings against local and staging paths. RepositoryPathMapper is the main validator. It decodes
 * each listed path, rejects any path that is malformed, escapes the root, has bad size or hash
 * fields, or repeats an earlier one, and pairs each accepted path with its file record.
 * ErrorValueSelector and RepositoryFileMapper then split those per-entry results into errors and
 * accepted pairs. NotStagedFilter and ExistingFileMatcher compare the accepted pairs with files on
 * disk. The async steps are built with AsyncPrimitives.Bind and AsyncActivation.Success, and
 * CompleteCopyComputation closes a transfer by reporting progress and yielding the final path.
 */
using Microsoft.FSharp.Collections;
using Microsoft.FSharp.Control;
using Microsoft.FSharp.Core;
using Newtonsoft.Json.Linq;
using System;
using System.Collections.Generic;
using System.IO;
using System.Xml.Linq;

namespace Renvato
{
    public static partial class AiResources
    {
        /// <summary>
        /// Async step that first runs computation, which yields an array of unit-or-error results,
        /// and then passes the whole array to binder. The async that binder returns supplies this
        /// step's own string result. AsyncPrimitives.Bind carries the activation context, with its
        /// continuations and cancellation, through both stages, so binder never runs if computation
        /// faults or is cancelled.
        /// </summary>
        internal sealed class BindAsyncStep : FSharpFunc<AsyncActivation<FSharpResult<string, string>>, AsyncReturn>
        {
            public FSharpAsync<FSharpResult<Unit, string>[]> computation;
            public FSharpFunc<FSharpResult<Unit, string>[], FSharpAsync<FSharpResult<string, string>>> binder;

            internal BindAsyncStep(
                FSharpAsync<FSharpResult<Unit, string>[]> computation,
                FSharpFunc<FSharpResult<Unit, string>[], FSharpAsync<FSharpResult<string, string>>> binder)
            {
                this.computation = computation;
                this.binder = binder;
            }

            public override AsyncReturn Invoke(AsyncActivation<FSharpResult<string, string>> ctxt)
            {
                return AsyncPrimitives.Bind(ctxt, computation, binder);
            }
        }

        /// <summary>
        /// Async body that completes at once with the stored result and awaits nothing. The value
        /// it was built with, whether Ok or Error, reaches the success continuation unchanged.
        /// </summary>
        internal sealed class ErrorResultActivation : FSharpFunc<AsyncActivation<FSharpResult<string, string>>, AsyncReturn>
        {
            public FSharpResult<string, string> value;

            internal ErrorResultActivation(FSharpResult<string, string> value)
            {
                this.value = value;
            }

            public override AsyncReturn Invoke(AsyncActivation<FSharpResult<string, string>> ctxt)
            {
                return AsyncActivation<FSharpResult<string, string>>.Success(ctxt, value);
            }
        }

        /// <summary>
        /// Same shape as ErrorResultActivation. It calls Success, so the stored value goes to the
        /// normal continuation, and this step triggers no cancellation continuation of its own.
        /// </summary>
        internal sealed class CancelledErrorActivation : FSharpFunc<AsyncActivation<FSharpResult<string, string>>, AsyncReturn>
        {
            public FSharpResult<string, string> value;

            internal CancelledErrorActivation(FSharpResult<string, string> value)
            {
                this.value = value;
            }

            public override AsyncReturn Invoke(AsyncActivation<FSharpResult<string, string>> ctxt)
            {
                return AsyncActivation<FSharpResult<string, string>>.Success(ctxt, value);
            }
        }

        /// true for entries whose staged copy is missing or out of date
        internal sealed class NotStagedFilter : FSharpFunc<Tuple<string, AiTypes.AiRepositoryFile>, bool>
        {
            public bool isDirectory;
            public string stagingPath;

            internal NotStagedFilter(bool isDirectory, string stagingPath)
            {
                this.isDirectory = isDirectory;
                this.stagingPath = stagingPath;
            }

            public override bool Invoke(Tuple<string, AiTypes.AiRepositoryFile> entry)
            {
                string relativePath = entry.Item1;
                AiTypes.AiRepositoryFile file = entry.Item2;
                // Staging paths are resolved with the flag first and the staging root second,
                // which is the reverse of the argument order StagingPathMapper uses with
                // ResolveRelativePath. The negation keeps an entry only when IsFileUpToDate
                // reports its resolved copy as not current.
                return !IsFileUpToDate(ResolveRelativePathFlagged(isDirectory, stagingPath, relativePath), file);
            }
        }

        /// <summary>
        /// Completes immediately with the stored result, like the other single-value async bodies
        /// in this group.
        /// </summary>
        internal sealed class ResultReturnAsyncThree : FSharpFunc<AsyncActivation<FSharpResult<string, string>>, AsyncReturn>
        {
            public FSharpResult<string, string> value;

            internal ResultReturnAsyncThree(FSharpResult<string, string> value)
            {
                this.value = value;
            }

            public override AsyncReturn Invoke(AsyncActivation<FSharpResult<string, string>> ctxt)
            {
                return AsyncActivation<FSharpResult<string, string>>.Success(ctxt, value);
            }
        }

        /// <summary>
        /// Completes immediately with the stored result, which is passed in already built as an Ok
        /// or Error value.
        /// </summary>
        internal sealed class MoveErrorActivation : FSharpFunc<AsyncActivation<FSharpResult<string, string>>, AsyncReturn>
        {
            public FSharpResult<string, string> value;

            internal MoveErrorActivation(FSharpResult<string, string> value)
            {
                this.value = value;
            }

            public override AsyncReturn Invoke(AsyncActivation<FSharpResult<string, string>> ctxt)
            {
                return AsyncActivation<FSharpResult<string, string>>.Success(ctxt, value);
            }
        }

        /// <summary>
        /// Completes immediately with the stored result. Nothing in its body checks whether any
        /// target exists.
        /// </summary>
        internal sealed class MissingTargetActivation : FSharpFunc<AsyncActivation<FSharpResult<string, string>>, AsyncReturn>
        {
            public FSharpResult<string, string> value;

            internal MissingTargetActivation(FSharpResult<string, string> value)
            {
                this.value = value;
            }

            public override AsyncReturn Invoke(AsyncActivation<FSharpResult<string, string>> ctxt)
            {
                return AsyncActivation<FSharpResult<string, string>>.Success(ctxt, value);
            }
        }

        /// <summary>
        /// Returns the same prebuilt async on every call. An F# Async is a cold description, so
        /// each run started from it executes the computation again rather than reusing an earlier
        /// outcome.
        /// </summary>
        internal sealed class ComputationThunk : FSharpFunc<Unit, FSharpAsync<FSharpResult<string, string>>>
        {
            public FSharpAsync<FSharpResult<string, string>> computation2;

            internal ComputationThunk(FSharpAsync<FSharpResult<string, string>> computation2)
            {
                this.computation2 = computation2;
            }

            public override FSharpAsync<FSharpResult<string, string>> Invoke(Unit unit)
            {
                return computation2;
            }
        }

        /// <summary>
        /// Runs computation1 to completion and then invokes part2 with unit. The async that part2
        /// returns decides this step's result, and if computation1 throws or is cancelled, part2 is
        /// skipped. Both ComputationThunk and CompleteCopyComputation have the unit-to-async shape
        /// that part2 expects.
        /// </summary>
        internal sealed class MoveThenVerifyActivation : FSharpFunc<AsyncActivation<FSharpResult<string, string>>, AsyncReturn>
        {
            public FSharpAsync<Unit> computation1;
            public FSharpFunc<Unit, FSharpAsync<FSharpResult<string, string>>> part2;

            internal MoveThenVerifyActivation(
                FSharpAsync<Unit> computation1,
                FSharpFunc<Unit, FSharpAsync<FSharpResult<string, string>>> part2)
            {
                this.computation1 = computation1;
                this.part2 = part2;
            }

            public override AsyncReturn Invoke(AsyncActivation<FSharpResult<string, string>> ctxt)
            {
                return AsyncPrimitives.Bind(ctxt, computation1, part2);
            }
        }

        /// reports the finished transfer and yields the final path
        internal sealed class CompleteCopyComputation : FSharpFunc<Unit, FSharpAsync<FSharpResult<string, string>>>
        {
            public string finalPath;
            public long totalBytes;
            public ProgressTicker ticker;

            internal CompleteCopyComputation(string finalPath, long totalBytes, ProgressTicker ticker)
            {
                this.finalPath = finalPath;
                this.totalBytes = totalBytes;
                this.ticker = ticker;
            }

            /// <summary>
            /// This body runs only when Invoke is called, which is after the preceding step of a
            /// bind has finished, not when the object is built. The ticker therefore gets
            /// totalBytes as its final count only once the earlier work has succeeded.
            /// </summary>
            public override FSharpAsync<FSharpResult<string, string>> Invoke(Unit unit)
            {
                ticker.Complete(totalBytes);
                var result = FSharpResult<string, string>.NewOk(finalPath);
                // Wraps Ok(finalPath) in an async that completes without waiting, so the caller
                // receives the path through the normal continuation.
                return AsyncPrimitives.MakeAsync<FSharpResult<string, string>>(new ResultReturnAsyncSix(result));
            }
        }

        /// <summary>
        /// Completes immediately with the stored result. CompleteCopyComputation uses it to deliver
        /// Ok with the final path.
        /// </summary>
        internal sealed class ResultReturnAsyncSix : FSharpFunc<AsyncActivation<FSharpResult<string, string>>, AsyncReturn>
        {
            public FSharpResult<string, string> value;

            internal ResultReturnAsyncSix(FSharpResult<string, string> value)
            {
                this.value = value;
            }

            public override AsyncReturn Invoke(AsyncActivation<FSharpResult<string, string>> ctxt)
            {
                return AsyncActivation<FSharpResult<string, string>>.Success(ctxt, value);
            }
        }

        /// <summary>
        /// Completes immediately with the stored result through Success and does not raise a
        /// cancellation of its own.
        /// </summary>
        internal sealed class CanceledResultAsync : FSharpFunc<AsyncActivation<FSharpResult<string, string>>, AsyncReturn>
        {
            public FSharpResult<string, string> value;

            internal CanceledResultAsync(FSharpResult<string, string> value)
            {
                this.value = value;
            }

            public override AsyncReturn Invoke(AsyncActivation<FSharpResult<string, string>> ctxt)
            {
                return AsyncActivation<FSharpResult<string, string>>.Success(ctxt, value);
            }
        }

        /// <summary>
        /// Completes immediately with the stored result. Whatever message the value holds was
        /// formatted before this object was built.
        /// </summary>
        internal sealed class FormatErrorAsync : FSharpFunc<AsyncActivation<FSharpResult<string, string>>, AsyncReturn>
        {
            public FSharpResult<string, string> value;

            internal FormatErrorAsync(FSharpResult<string, string> value)
            {
                this.value = value;
            }

            public override AsyncReturn Invoke(AsyncActivation<FSharpResult<string, string>> ctxt)
            {
                return AsyncActivation<FSharpResult<string, string>>.Success(ctxt, value);
            }
        }

        /// <summary>
        /// Completes immediately with the stored result. The Ok or Error tag is left exactly as it
        /// was given.
        /// </summary>
        internal sealed class ErrorResultAsync : FSharpFunc<AsyncActivation<FSharpResult<string, string>>, AsyncReturn>
        {
            public FSharpResult<string, string> value;

            internal ErrorResultAsync(FSharpResult<string, string> value)
            {
                this.value = value;
            }

            public override AsyncReturn Invoke(AsyncActivation<FSharpResult<string, string>> ctxt)
            {
                return AsyncActivation<FSharpResult<string, string>>.Success(ctxt, value);
            }
        }

        /// <summary>
        /// Maps a relative repository path to a location derived from finalPath by delegating to
        /// ResolveRelativePath, with isDirectory forwarded unchanged.
        /// </summary>
        internal sealed class StagingPathMapper : FSharpFunc<string, string>
        {
            public string finalPath;
            public bool isDirectory;

            internal StagingPathMapper(string finalPath, bool isDirectory)
            {
                this.finalPath = finalPath;
                this.isDirectory = isDirectory;
            }

            public override string Invoke(string relativePath)
            {
                return ResolveRelativePath(finalPath, isDirectory, relativePath);
            }
        }

        /// true when the file already exists under the root with the expected size
        internal sealed class ExistingFileMatcher : FSharpFunc<Tuple<string, AiTypes.AiRepositoryFile>, bool>
        {
            public string path;

            internal ExistingFileMatcher(string path)
            {
                this.path = path;
            }

            public override bool Invoke(Tuple<string, AiTypes.AiRepositoryFile> entry)
            {
                string relativePath = entry.Item1;
                AiTypes.AiRepositoryFile file = entry.Item2;
                // Listing paths use '/', so they are converted to the platform separator first.
                // For example, root models and entry a/b.bin give models\a\b.bin on Windows.
                string candidate = Path.Combine(path, relativePath.Replace('/', Path.DirectorySeparatorChar));
                try
                {
                    // Only existence and byte length are compared; the hash is not read.
                    // File.Exists is checked first, so FileInfo is consulted only for a file that
                    // is present.
                    return File.Exists(candidate) && new FileInfo(candidate).Length == file.SizeBytesValue;
                }
                catch (Exception)
                {
                    // Any failure, such as an unusable path string or an IO error, counts as no
                    // match, so the entry is treated as not yet present.
                    return false;
                }
            }
        }

        /// <summary>
        /// Per-character test that Uri.IsHexDigit decides, true for 0-9, a-f and A-F. For example,
        /// 'F' passes and 'g' does not.
        /// </summary>
        internal sealed class DigitsLengthChecker : FSharpFunc<char, bool>
        {
            internal DigitsLengthChecker()
            {
            }

            internal static readonly DigitsLengthChecker Instance = new DigitsLengthChecker();

            public override bool Invoke(char c)
            {
                return Uri.IsHexDigit(c);
            }
        }

        /// <summary>
        /// Per-character test that defers entirely to IsSafePathChar.
        /// </summary>
        internal sealed class DownloadWithRetryWorkflow : FSharpFunc<char, bool>
        {
            internal DownloadWithRetryWorkflow()
            {
            }

            internal static readonly DownloadWithRetryWorkflow Instance = new DownloadWithRetryWorkflow();

            public override bool Invoke(char c)
            {
                return IsSafePathChar(c);
            }
        }

        internal sealed class EndsWithPredicate : FSharpFunc<string, bool>
        {
            internal EndsWithPredicate()
            {
            }

            internal static readonly EndsWithPredicate Instance = new EndsWithPredicate();

            public override bool Invoke(string name)
            {
                // string.EndsWith with a single string argument uses a culture-sensitive,
                // case-sensitive comparison.
                return name.EndsWith(StringTable.LookupString(-1293244250));
            }
        }

        internal sealed class FileNameSuffixPredicate : FSharpFunc<string, bool>
        {
            internal FileNameSuffixPredicate()
            {
            }

            internal static readonly FileNameSuffixPredicate Instance = new FileNameSuffixPredicate();

            public override bool Invoke(string path)
            {
                // Only the file-name part is tested, so a directory in the path whose name ends
                // with either suffix does not make the whole path match.
                string fileName = Path.GetFileName(path);
                if (fileName.EndsWith(StringTable.LookupString(-1293200600)))
                {
                    return true;
                }
                return fileName.EndsWith(StringTable.LookupString(-1293200614));
            }
        }

        /// validates a listed repository file and pairs it with its decoded relative path
        internal sealed class RepositoryPathMapper : FSharpFunc<AiTypes.AiRepositoryFile, FSharpResult<Tuple<string, AiTypes.AiRepositoryFile>, string>>
        {
            /// <summary>
            /// Shared by every call on this instance. A path is added only after all other checks
            /// pass, so the first valid occurrence is accepted and any later entry with the same
            /// decoded path fails.
            /// </summary>
            public HashSet<string> seen;
            public string root;
            /// <summary>
            /// Every resolved full path must start with this string. The comparison ignores case.
            /// </summary>
            public string prefix;

            internal RepositoryPathMapper(HashSet<string> seen, string root, string prefix)
            {
                this.seen = seen;
                this.root = root;
                this.prefix = prefix;
            }

            public override FSharpResult<Tuple<string, AiTypes.AiRepositoryFile>, string> Invoke(AiTypes.AiRepositoryFile file)
            {
                // Percent escapes in the listed path are decoded before any checks run. For
                // example, dir%20a/f.bin becomes dir a/f.bin.
                string relativePath = Uri.UnescapeDataString(file.PathValue);
                // A decoded path is rejected if it is blank or whitespace, contains a backslash,
                // or starts with the looked-up prefix. Because decoding comes first, an escaped
                // backslash such as %5C is caught here too.
                if (string.IsNullOrWhiteSpace(relativePath) || relativePath.Contains('\\') || relativePath.StartsWith(StringTable.LookupString(-1293242667)))
                {
                    // Error messages carry the original, undecoded PathValue, so the text matches
                    // what the listing actually contained.
                    return FSharpResult<Tuple<string, AiTypes.AiRepositoryFile>, string>.NewError(StringTable.LookupString(-1293200629) + file.PathValue);
                }

                // StringSplitOptions.None keeps empty segments. For example, a//b splits into a,
                // an empty string and b, and a trailing slash produces an empty final segment.
                // Either case trips the length-zero test below.
                string[] segments = relativePath.Split('/', StringSplitOptions.None);
                bool hasBadSegment = Array.Exists(segments, segment =>
                    segment.Length == 0
                    || segment == StringTable.LookupString(-1293200534)
                    || segment == StringTable.LookupString(-1293200558));
                if (hasBadSegment)
                {
                    return FSharpResult<Tuple<string, AiTypes.AiRepositoryFile>, string>.NewError(StringTable.LookupString(-1293200629) + file.PathValue);
                }

                // A size of zero is allowed and only a negative size is refused. The hash field
                // must satisfy HasLengthAndDigits with 64.
                if (file.SizeBytesValue < 0L || !HasLengthAndDigits(64, file.Sha256Value))
                {
                    return FSharpResult<Tuple<string, AiTypes.AiRepositoryFile>, string>.NewError(StringTable.LookupString(-1293200549) + file.PathValue);
                }

                string localPath = relativePath.Replace('/', Path.DirectorySeparatorChar);
                // If the decoded path is rooted, Path.Combine returns it alone and root is
                // ignored. GetFullPath also collapses any relative segments, so this prefix test
                // is what catches a path that resolves outside the root.
                string full = Path.GetFullPath(Path.Combine(root, localPath));
                if (!full.StartsWith(prefix, StringComparison.OrdinalIgnoreCase))
                {
                    return FSharpResult<Tuple<string, AiTypes.AiRepositoryFile>, string>.NewError(StringTable.LookupString(-1293200629) + file.PathValue);
                }

                // HashSet.Add returns false when the path was already recorded by an earlier call,
                // so the duplicate gets its own error message.
                if (!seen.Add(relativePath))
                {
                    return FSharpResult<Tuple<string, AiTypes.AiRepositoryFile>, string>.NewError(StringTable.LookupString(-1293200734) + file.PathValue);
                }

                // The pair holds the decoded path with '/' separators, not the platform-local form
                // built above.
                return FSharpResult<Tuple<string, AiTypes.AiRepositoryFile>, string>.NewOk(new Tuple<string, AiTypes.AiRepositoryFile>(relativePath, file));
            }
        }

        /// checks a single path through the repository validation
        internal sealed class ParseTokenResult : FSharpFunc<string, FSharpResult<string, string>>
        {
            internal ParseTokenResult()
            {
            }

            internal static readonly ParseTokenResult Instance = new ParseTokenResult();

            public override FSharpResult<string, string> Invoke(string path)
            {
                // Wraps the single path in a probe record with size zero and a hash value made by
                // repeating the looked-up string 64 times, which matches the 64 that
                // RepositoryPathMapper passes to HasLengthAndDigits. The path is then the field
                // left to decide the outcome.
                var probe = new AiTypes.AiRepositoryFile(path, 0L, StringModule.Replicate(64, StringTable.LookupString(-1293270135)));
                FSharpResult<FSharpList<Tuple<string, AiTypes.AiRepositoryFile>>, string> collected =
                    CollectRepositoryFiles(FSharpList<AiTypes.AiRepositoryFile>.Cons(probe, FSharpList<AiTypes.AiRepositoryFile>.Empty));
                // Success requires an Ok result that holds exactly one pair. The returned path is
                // the first item of that pair.
                if (collected.IsOk && collected.ResultValue.Length == 1)
                {
                    return FSharpResult<string, string>.NewOk(collected.ResultValue.Head.Item1);
                }
                // The error message carries the path exactly as it was passed in.
                return FSharpResult<string, string>.NewError(StringTable.LookupString(-1293200757) + path);
            }
        }

        /// <summary>
        /// Returns Some with the message for an Error result and null for Ok. In F#, null is the
        /// representation of None, so callers see None for accepted entries.
        /// </summary>
        internal sealed class ErrorValueSelector : FSharpFunc<FSharpResult<Tuple<string, AiTypes.AiRepositoryFile>, string>, FSharpOption<string>>
        {
            internal ErrorValueSelector()
            {
            }

            internal static readonly ErrorValueSelector Instance = new ErrorValueSelector();

            public override FSharpOption<string> Invoke(FSharpResult<Tuple<string, AiTypes.AiRepositoryFile>, string> result)
            {
                if (result.IsError)
                {
                    return FSharpOption<string>.Some(result.ErrorValue);
                }
                return null;
            }
        }

        /// <summary>
        /// The mirror of ErrorValueSelector: it returns Some with the pair for an Ok result and
        /// null, meaning None, for an Error.
        /// </summary>
        internal sealed class RepositoryFileMapper : FSharpFunc<FSharpResult<Tuple<string, AiTypes.AiRepositoryFile>, string>, FSharpOption<Tuple<string, AiTypes.AiRepositoryFile>>>
        {
            internal RepositoryFileMapper()
            {
            }

            internal static readonly RepositoryFileMapper Instance = new RepositoryFileMapper();

            public override FSharpOption<Tuple<string, AiTypes.AiRepositoryFile>> Invoke(FSharpResult<Tuple<string, AiTypes.AiRepositoryFile>, string> result)
            {
                if (result.IsOk)
                {
                    return FSharpOption<Tuple<string, AiTypes.AiRepositoryFile>>.Some(result.ResultValue);
                }
                return null;
            }
        }

        internal sealed class JStringTokenPredicate : FSharpFunc<JToken, bool>
        {
            internal JStringTokenPredicate()
            {
            }

            internal static readonly JStringTokenPredicate Instance = new JStringTokenPredicate();

            public override bool Invoke(JToken token)
            {
                // Only tokens of type String pass. Numbers, booleans, nulls, arrays and objects
                // all return false, even when their text looks like a string.
                return token.Type == JTokenType.String;
            }
        }

        internal sealed partial class JTokenTextSelector : FSharpFunc<JToken, string>
        {
            internal JTokenTextSelector()
            {
            }

            internal static readonly JTokenTextSelector Instance = new JTokenTextSelector();
        }

        internal sealed class ArchiveSuffixPredicate : FSharpFunc<string, bool>
        {
            internal ArchiveSuffixPredicate()
            {
            }

            internal static readonly ArchiveSuffixPredicate Instance = new ArchiveSuffixPredicate();

            public override bool Invoke(string name)
            {
                // Ordinal, case-insensitive comparison lets names in any letter case match the
                // four looked-up suffixes. The first match returns true without testing the rest.
                if (name.EndsWith(StringTable.LookupString(-1293200700), StringComparison.OrdinalIgnoreCase)
                    || name.EndsWith(StringTable.LookupString(-1293200848), StringComparison.OrdinalIgnoreCase)
                    || name.EndsWith(StringTable.LookupString(-1293200863), StringComparison.OrdinalIgnoreCase))
                {
                    return true;
                }
                return name.EndsWith(StringTable.LookupString(-1293200852), StringComparison.OrdinalIgnoreCase);
            }
        }

        internal sealed class XElementAttributesSelector : FSharpFunc<XElement, IEnumerable<XAttribute>>
        {
            internal XElementAttributesSelector()
            {
            }

            internal static readonly XElementAttributesSelector Instance = new XElementAttributesSelector();

            public override IEnumerable<XAttribute> Invoke(XElement element)
            {
                // Returns the element's own attributes in document order, not those of descendant
                // elements.
                return element.Attributes();
            }
        }

        internal sealed class XAttributeValueSelector : FSharpFunc<XAttribute, string>
        {
            internal XAttributeValueSelector()
            {
            }

            internal static readonly XAttributeValueSelector Instance = new XAttributeValueSelector();

            public override string Invoke(XAttribute attribute)
            {
                // Yields the attribute's value text with any entity references already expanded.
                return attribute.Value;
            }
        }

        internal sealed partial class EndsWithSuffixPredicate : FSharpFunc<string, bool>
        {
            internal EndsWithSuffixPredicate()
            {
            }
        }
    }
}
