/*
 * Manages stored AI model definitions. It checks an artifact's path or source kind, gets its
 * revision, and then either returns the stored definition whose resolved location matches or
 * inserts a new row through Database and reads it back. An artifact without a source resolves to a
 * looked-up prefix plus its URL. One with a source resolves to a URL formatted from repository,
 * revision, format and exactly one selected file. Probed metadata is written per revision with a
 * derived memory estimate, and ProbedMetadata gives that metadata structural equality, hashing and
 * ordering. Validation and lookup failures come back as F# Result errors carrying a looked-up
 * message.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Text.RegularExpressions;
using Microsoft.FSharp.Collections;
using Microsoft.FSharp.Core;
using Newtonsoft.Json;

namespace Renvato
{
    public static partial class AiModelData
    {
        /// <summary>
        /// The pattern is read from CaseInsensitivePattern on every access, and ValidatePathFormat
        /// rejects any path it matches.
        /// </summary>
        internal static Regex ForbiddenPathPattern => CaseInsensitivePattern.Pattern;

        /// <summary>
        /// Every literal used here comes from ResourceDecoder by integer id: prefixes, messages,
        /// statement text and parameter names. Equal ids give equal text, so -1293246294 names the
        /// revision parameter in every statement.
        /// </summary>
        private static string Text(int id) => ResourceDecoder.LookupString(id);

        private static Tuple<string, object> Parameter(string name, object value) => new Tuple<string, object>(name, value);

        /// <summary>
        /// Keeps the argument order, so parameters reach Database in the order they are written at
        /// each call site.
        /// </summary>
        private static FSharpList<Tuple<string, object>> Parameters(params Tuple<string, object>[] parameters) => ListModule.OfArray(parameters);

        /// <summary>
        /// An F# None option is null here. A source-less artifact therefore always succeeds, with a
        /// looked-up prefix joined directly to UrlValue. An artifact with a source goes to
        /// BuildArtifactUrl, which can fail.
        /// </summary>
        internal static FSharpResult<string, string> ResolveArtifactLocation(AiTypes.AiModelArtifact artifact)
        {
            FSharpOption<AiTypes.AiArtifactSource> source = artifact.SourceValue;
            if (source == null)
            {
                return FSharpResult<string, string>.NewOk(Text(-1293244222) + artifact.UrlValue);
            }
            return BuildArtifactUrl(artifact, source, null);
        }

        internal static string GetDefaultStoreName()
        {
            return Text(-1293244212);
        }

        /// <summary>
        /// Converts bytes to MiB and adds 25% headroom, rounding up. Example: 1,073,741,824 bytes
        /// is 1024 MiB, and 1024 × 1.25 gives 1280. A single byte still rounds up to 1, while 0
        /// gives 0.
        /// </summary>
        public static int EstimateMemoryNeedMb(long sizeBytes)
        {
            return (int)Math.Ceiling(sizeBytes / 1048576.0 * 1.25);
        }

        /// <summary>
        /// Runs three checks in a fixed order: a case-insensitive prefix, the forbidden pattern,
        /// then a case-insensitive suffix. The first failing check returns its own message. The
        /// path must not be null, because StartsWith is called on it directly.
        /// </summary>
        public static FSharpResult<Unit, string> ValidatePathFormat(string path)
        {
            if (!path.StartsWith(Text(-1293243506), StringComparison.OrdinalIgnoreCase))
            {
                return FSharpResult<Unit, string>.NewError(Text(-1293243399));
            }
            if (ForbiddenPathPattern.IsMatch(path))
            {
                return FSharpResult<Unit, string>.NewError(Text(-1293243429));
            }
            if (!path.EndsWith(Text(-1293244250), StringComparison.OrdinalIgnoreCase))
            {
                return FSharpResult<Unit, string>.NewError(Text(-1293243640));
            }
            return FSharpResult<Unit, string>.NewOk(null);
        }

        /// <summary>
        /// A source-less artifact must pass ValidatePathFormat. An artifact with a source is
        /// accepted only when its kind equals one looked-up value, and any other kind fails with
        /// that kind appended to the message. After that the revision is extracted and used as the
        /// lookup key.
        /// </summary>
        public static FSharpResult<AiTypes.AiModelDef, string> ResolveOrCreateModelDef(AiTypes.AiModelArtifact artifact, double score, FSharpOption<string> family, string label)
        {
            FSharpResult<Unit, string> check;
            FSharpOption<AiTypes.AiArtifactSource> source = artifact.SourceValue;
            if (source == null)
            {
                check = ValidatePathFormat(artifact.UrlValue);
            }
            else if (string.Equals(source.Value.KindValue, Text(-1293243561)))
            {
                check = FSharpResult<Unit, string>.NewOk(null);
            }
            else
            {
                check = FSharpResult<Unit, string>.NewError(Text(-1293243579) + source.Value.KindValue);
            }
            if (check.IsError)
            {
                return FSharpResult<AiTypes.AiModelDef, string>.NewError(check.ErrorValue);
            }

            FSharpResult<string, string> revisionResult = ExtractRevision(artifact);
            if (revisionResult.IsError)
            {
                return FSharpResult<AiTypes.AiModelDef, string>.NewError(revisionResult.ErrorValue);
            }
            string revision = revisionResult.ResultValue;

            // If a definition already exists under this revision, it is reused only when both
            // locations resolve and are ordinally equal. A mismatch, or a failure to resolve
            // either side, returns an error naming the revision instead of creating a duplicate.
            FSharpOption<AiTypes.AiModelDef> existing = TryFindModelDef(revision);
            if (existing != null)
            {
                AiTypes.AiModelDef modelDef = existing.Value;
                // Only the first artifact of the stored definition takes part in the comparison.
                FSharpResult<string, string> stored = ResolveArtifactLocation(modelDef.ArtifactsValue.Head);
                FSharpResult<string, string> current = ResolveArtifactLocation(artifact);
                if (stored.IsOk && current.IsOk && string.Equals(stored.ResultValue, current.ResultValue))
                {
                    return FSharpResult<AiTypes.AiModelDef, string>.NewOk(modelDef);
                }
                return FSharpResult<AiTypes.AiModelDef, string>.NewError(Text(-1293243730) + revision);
            }
            // The caller's score, family and label are used only on this creation path. An
            // existing match is returned unchanged.
            return CreateAndRecordModelDef(artifact, score, family, label, revision, null);
        }

        public static void RecordModelEvent(string revision, string sha256)
        {
            // Stores the hash against the given revision.
            Database.Execute(Text(-1293243763), Parameters(
                Parameter(Text(-1293243702), sha256),
                Parameter(Text(-1293246294), revision)));
        }

        /// <summary>
        /// The memory figure is derived from sizeBytes through EstimateMemoryNeedMb, not stored as
        /// a separate field of the metadata.
        /// </summary>
        public static void RecordProbedMetadata(string revision, ProbedMetadata metadata)
        {
            Database.Execute(Text(-1293243852), Parameters(
                Parameter(Text(-1293243003), metadata.sizeBytes),
                Parameter(Text(-1293242886), EstimateMemoryNeedMb(metadata.sizeBytes)),
                Parameter(Text(-1293242926), metadata.score),
                Parameter(Text(-1293242915), metadata.family),
                Parameter(Text(-1293243087), metadata.variant),
                Parameter(Text(-1293246294), revision)));
        }

        public static FSharpResult<Unit, string> CheckModelRecorded(string revision)
        {
            // A count above zero means at least one row exists for the revision. Zero yields the
            // looked-up error.
            int count = Database.executeScalar(Text(-1293243102), Parameters(
                Parameter(Text(-1293246294), revision)));
            if (count > 0)
            {
                return FSharpResult<Unit, string>.NewOk(null);
            }
            return FSharpResult<Unit, string>.NewError(Text(-1293243125));
        }

        public static FSharpList<AiTypes.AiModelDef> AppendBuiltInModels(FSharpList<AiTypes.AiModelDef> models)
        {
            // The built-in models follow the caller's list, and both keep their order.
            return ListModule.Append(models, GetBuiltInModels());
        }

        /// <summary>
        /// Picks the artifact's file by format. For one format, it keeps every file whose path ends
        /// with the suffix that ValidatePathFormat also requires. For two other formats, it keeps
        /// files whose path equals one specific name and maps each match to one fixed name. An
        /// unknown format produces a single marker-prefixed entry, so the later checks reject it.
        /// </summary>
        internal static FSharpResult<string, string> BuildArtifactUrl(AiTypes.AiModelArtifact artifact, FSharpOption<AiTypes.AiArtifactSource> source, Unit unit)
        {
            AiTypes.AiArtifactSource artifactSource = source.Value;
            string format = artifact.FormatValue;
            List<string> files;
            if (string.Equals(format, Text(-1293244695)))
            {
                files = artifactSource.FilesValue
                    .Where(file => file.PathValue.EndsWith(Text(-1293244250), StringComparison.OrdinalIgnoreCase))
                    .Select(file => file.PathValue)
                    .ToList();
            }
            else if (string.Equals(format, Text(-1293244674)))
            {
                files = artifactSource.FilesValue
                    .Where(file => string.Equals(file.PathValue, Text(-1293244263)))
                    .Select(file => Text(-1293244270))
                    .ToList();
            }
            else if (string.Equals(format, Text(-1293244686)))
            {
                files = artifactSource.FilesValue
                    .Where(file => string.Equals(file.PathValue, Text(-1293244175)))
                    .Select(file => Text(-1293244270))
                    .ToList();
            }
            else
            {
                files = new List<string> { Text(-1293243011) + format };
            }

            // Succeeds only with exactly one candidate. Example: two matching files give Count 2,
            // and zero matches give Count 0, so both reach the error, which embeds the format.
            if (files.Count == 1)
            {
                string fileName = files[0];
                // This filters out the entry built in the unknown-format branch, which begins with
                // the marker prefix.
                if (!fileName.StartsWith(Text(-1293243011), StringComparison.Ordinal))
                {
                    // The format string is filled with four values in this order: repository,
                    // revision, format, file name.
                    var urlFormat = new PrintfFormat<string, Unit, string, string, Tuple<string, string, string, string>>(
                        Text(-1293243056),
                        new object[] { artifactSource.RepositoryValue, artifactSource.RevisionValue, artifact.FormatValue, fileName },
                        null);
                    return FSharpResult<string, string>.NewOk(PrintfModule.PrintFormatToStringThen<string>(urlFormat));
                }
            }
            return FSharpResult<string, string>.NewError(Text(-1293243211) + artifact.FormatValue + Text(-1293243148));
        }

        /// <summary>
        /// Inserts one row and then reads it back by revision, so the returned definition reflects
        /// what the store holds. If the read finds nothing, the method returns an error rather than
        /// the artifact's own data.
        /// </summary>
        internal static FSharpResult<AiTypes.AiModelDef, string> CreateAndRecordModelDef(AiTypes.AiModelArtifact artifact, double score, FSharpOption<string> family, string label, string revision, Unit unit)
        {
            FSharpOption<string> sha256 = artifact.Sha256Value;
            FSharpOption<AiTypes.AiArtifactSource> source = artifact.SourceValue;
            // The source is stored as compact JSON using the shared serializer settings, or as
            // null when the artifact has none.
            string serializedSource = source == null
                ? null
                : JsonConvert.SerializeObject(source.Value, Formatting.None, Extensions.SerializerSettings);

            // A missing sha256 or family is written as null. The creation time is UTC, formatted
            // with a looked-up format string.
            Database.Execute(Text(-1293243390), Parameters(
                Parameter(Text(-1293246294), revision),
                Parameter(Text(-1293243159), label),
                Parameter(Text(-1293243172), artifact.UrlValue),
                Parameter(Text(-1293243702), sha256 == null ? null : sha256.Value),
                Parameter(Text(-1293243003), artifact.SizeBytesValue),
                Parameter(Text(-1293243189), artifact.FormatValue),
                Parameter(Text(-1293243087), artifact.QuantValue),
                Parameter(Text(-1293242886), artifact.RequiredMemoryMbValue),
                Parameter(Text(-1293242926), score),
                Parameter(Text(-1293242915), family == null ? null : family.Value),
                Parameter(Text(-1293243339), serializedSource),
                Parameter(Text(-1293243349), DateTime.UtcNow.ToString(Text(-1293243366)))));

            FSharpOption<AiTypes.AiModelDef> created = TryFindModelDef(revision);
            if (created != null)
            {
                return FSharpResult<AiTypes.AiModelDef, string>.NewOk(created.Value);
            }
            return FSharpResult<AiTypes.AiModelDef, string>.NewError(Text(-1293242541));
        }

        internal static int CompareProbedMetadata(ProbedMetadata left, ProbedMetadata right, Unit unit)
        {
            // Uses F#'s default generic comparer, which CompareScores falls back to only when
            // scores are unordered.
            return CompareProbedMetadataWith(LanguagePrimitives.GenericComparer, left, right, null);
        }

        /// <summary>
        /// Orders lexicographically by size, then score, then family, then variant, with both
        /// strings compared ordinally. Example: equal sizes with scores 0.5 and 0.7 return -1
        /// before family is looked at.
        /// </summary>
        internal static int CompareProbedMetadataWith(IComparer comparer, ProbedMetadata left, ProbedMetadata right, Unit unit)
        {
            int result = left.sizeBytes.CompareTo(right.sizeBytes);
            if (result != 0)
            {
                return result;
            }
            result = CompareScores(comparer, left.score, right.score);
            if (result != 0)
            {
                return result;
            }
            result = string.CompareOrdinal(left.family, right.family);
            if (result != 0)
            {
                return result;
            }
            return string.CompareOrdinal(left.variant, right.variant);
        }

        /// <summary>
        /// These three tests settle every pair of ordinary numbers. Only when a NaN is involved
        /// does control reach the supplied comparer.
        /// </summary>
        private static int CompareScores(IComparer comparer, double left, double right)
        {
            if (left < right)
            {
                return -1;
            }
            if (left > right)
            {
                return 1;
            }
            if (left == right)
            {
                return 0;
            }
            return LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic<double>(comparer, left, right);
        }

        [Serializable]
        public sealed class ProbedMetadata : IEquatable<ProbedMetadata>, IStructuralEquatable, IComparable<ProbedMetadata>, IComparable, IStructuralComparable
        {
            /// <summary>
            /// This seed is added at every mixing step of GetHashCode(IEqualityComparer).
            /// </summary>
            private const int HashSeed = -1640531527;

            /// <summary>
            /// These fields are internal so the comparison helpers in the enclosing class can read
            /// them directly.
            /// </summary>
            internal long sizeBytes;
            internal double score;
            internal string family;
            internal string variant;

            public ProbedMetadata(long sizeBytes, double score, string family, string variant)
            {
                this.sizeBytes = sizeBytes;
                this.score = score;
                this.family = family;
                this.variant = variant;
            }

            public long SizeBytes => sizeBytes;

            public double Score => score;

            public string Family => family;

            public string Variant => variant;

            public override string ToString()
            {
                // Formats this instance through an F# printf format whose text is looked up by id.
                var format = new PrintfFormat<FSharpFunc<ProbedMetadata, string>, Unit, string, string, ProbedMetadata>(Text(-1293266506));
                return ExtraTopLevelOperators.PrintFormatToString<FSharpFunc<ProbedMetadata, string>>(format).Invoke(this);
            }

            /// <summary>
            /// Null sorts before every instance, so comparing against null returns 1.
            /// </summary>
            public int CompareTo(ProbedMetadata other)
            {
                if (other != null)
                {
                    return CompareProbedMetadata(this, other, null);
                }
                return 1;
            }

            public int CompareTo(object other)
            {
                // The cast throws for objects of any other type. A null argument reaches the typed
                // overload and yields 1.
                return CompareTo((ProbedMetadata)other);
            }

            public int CompareTo(object other, IComparer comparer)
            {
                // Passes the caller's comparer on, so it decides only NaN score orderings.
                var that = (ProbedMetadata)other;
                if (that != null)
                {
                    return CompareProbedMetadataWith(comparer, this, that, null);
                }
                return 1;
            }

            /// <summary>
            /// Mixes the fields in reverse declaration order: variant, family, score, size. Each
            /// step computes seed + fieldHash + (hash &lt;&lt; 6) + (hash &gt;&gt; 2). Null strings
            /// count as 0, and size folds its high 32 bits into its low 32 bits with XOR.
            /// </summary>
            public int GetHashCode(IEqualityComparer comparer)
            {
                int hash = 0;
                hash = HashSeed + ((variant == null ? 0 : variant.GetHashCode()) + ((hash << 6) + (hash >> 2)));
                hash = HashSeed + ((family == null ? 0 : family.GetHashCode()) + ((hash << 6) + (hash >> 2)));
                hash = HashSeed + (LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic<double>(comparer, score) + ((hash << 6) + (hash >> 2)));
                hash = HashSeed + (((int)sizeBytes ^ (int)(sizeBytes >> 32)) + ((hash << 6) + (hash >> 2)));
                return hash;
            }

            public override int GetHashCode()
            {
                return GetHashCode(LanguagePrimitives.GenericEqualityComparer);
            }

            /// <summary>
            /// Scores are compared with ==, so two NaN scores count as unequal here. Both strings
            /// are compared ordinally.
            /// </summary>
            public bool EqualsWithComparer(ProbedMetadata other, IEqualityComparer comparer)
            {
                if (other == null)
                {
                    return false;
                }
                return sizeBytes == other.sizeBytes
                    && score == other.score
                    && string.Equals(family, other.family)
                    && string.Equals(variant, other.variant);
            }

            public bool Equals(object other, IEqualityComparer comparer)
            {
                var that = other as ProbedMetadata;
                if (that != null)
                {
                    return EqualsWithComparer(that, comparer);
                }
                return false;
            }

            /// <summary>
            /// Unlike EqualsWithComparer, this treats two NaN scores as equal and checks size first
            /// so it can exit early.
            /// </summary>
            public bool Equals(ProbedMetadata other)
            {
                if (other == null)
                {
                    return false;
                }
                if (sizeBytes != other.sizeBytes)
                {
                    return false;
                }
                bool scoresEqual = score == other.score || (double.IsNaN(score) && double.IsNaN(other.score));
                return scoresEqual
                    && string.Equals(family, other.family)
                    && string.Equals(variant, other.variant);
            }

            public override bool Equals(object other)
            {
                // Null and objects of other types both give false.
                var that = other as ProbedMetadata;
                if (that != null)
                {
                    return Equals(that);
                }
                return false;
            }
        }
    }
}
