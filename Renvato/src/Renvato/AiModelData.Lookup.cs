using System;
using Microsoft.FSharp.Collections;
using Microsoft.FSharp.Core;
using Newtonsoft.Json;

namespace Renvato
{
    /// <summary>
    /// Finding recorded model definitions (written from the callers). A stored row holds the
    /// columns in the order CreateAndRecordModelDef binds them: revision (the key), label, url,
    /// sha256, size, format, quant, memory, score, family, source, time. The module's own select
    /// text is hidden, and so is its table of built-in models, which is left empty here.
    /// </summary>
    public static partial class AiModelData
    {
        /// <summary>The revision a model is recorded under: its source's revision, else its path.</summary>
        internal static FSharpResult<string, string> ExtractRevision(AiTypes.AiModelArtifact artifact)
        {
            string revision = artifact.SourceValue == null ? artifact.UrlValue : artifact.SourceValue.Value.RevisionValue;
            return string.IsNullOrEmpty(revision) ? FSharpResult<string, string>.NewError("The model artifact names no revision.") : FSharpResult<string, string>.NewOk(revision);
        }

        private static FSharpOption<string> RowText(object value) => value == null || value is DBNull ? null : FSharpOption<string>.Some(Convert.ToString(value));

        internal static AiTypes.AiModelDef ReadModelDef(object[] row)
        {
            FSharpOption<string> source = RowText(row[10]);
            AiTypes.AiModelArtifact artifact = new AiTypes.AiModelArtifact(Convert.ToString(row[5]), Convert.ToString(row[6]), Convert.ToString(row[2]), RowText(row[3]), Convert.ToInt64(row[4]), Convert.ToInt32(row[7]), source == null ? null : FSharpOption<AiTypes.AiArtifactSource>.Some(JsonConvert.DeserializeObject<AiTypes.AiArtifactSource>(source.Value, Extensions.SerializerSettings)));
            // The recorded score stands in the paramsB slot; a recorded model is neither a default nor enabled by default.
            return new AiTypes.AiModelDef(Convert.ToString(row[0]), Convert.ToString(row[1]), Convert.ToDouble(row[8]), false, false, null, FSharpList<AiTypes.AiModelArtifact>.Cons(artifact, FSharpList<AiTypes.AiModelArtifact>.Empty));
        }

        internal static FSharpOption<AiTypes.AiModelDef> TryFindModelDef(string revision)
        {
            FSharpList<object[]> rows = Database.Query<object[]>("SELECT * FROM " + GetDefaultStoreName() + " WHERE id = @id", Parameters(Parameter("@id", revision)));
            return rows.IsEmpty ? null : FSharpOption<AiTypes.AiModelDef>.Some(ReadModelDef(rows.Head));
        }

        internal static FSharpList<AiTypes.AiModelDef> GetBuiltInModels() => FSharpList<AiTypes.AiModelDef>.Empty;
    }
}
