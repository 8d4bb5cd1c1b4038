using System;
using Microsoft.FSharp.Collections;
using Microsoft.FSharp.Core;

namespace Renvato
{
    // The collector config a bootstrap action describes (written from its caller,
    // BootstrapCommand.BuildCollectorConfig): the fields the action may leave out are options,
    // and BuildConfig fills them in.
    public static partial class CollectorConfig
    {
        [Serializable]
        [CompilationMapping(SourceConstructFlags.RecordType)]
        public sealed class CollectorConfigDraft
        {
            internal readonly string configId;
            internal readonly CollectorTypes.CollectorKind kind;
            internal readonly FSharpOption<bool> isEnabled;
            internal readonly string teamId;
            internal readonly FSharpOption<string> bootstrapConfigId;
            internal readonly string bootstrapActionId;
            internal readonly FSharpOption<string> bootstrapRunId;
            internal readonly FSharpOption<int> revision;
            internal readonly FSharpOption<int> sampleSize;
            internal readonly FSharpOption<int> retentionDays;
            internal readonly FSharpOption<int> maxAttempts;
            internal readonly FSharpOption<bool> collectMetadata;
            internal readonly FSharpOption<CollectorTypes.CollectorPrivacyFlags> privacyOptions;
            internal readonly FSharpOption<FSharpMap<string, string>> tags;
            internal readonly bool isActive;
            internal readonly FSharpOption<string> notes;
            internal readonly FSharpOption<DateTime> createdAt;

            public CollectorConfigDraft(string configId, CollectorTypes.CollectorKind kind, FSharpOption<bool> isEnabled, string teamId, FSharpOption<string> bootstrapConfigId, string bootstrapActionId, FSharpOption<string> bootstrapRunId, FSharpOption<int> revision, FSharpOption<int> sampleSize, FSharpOption<int> retentionDays, FSharpOption<int> maxAttempts, FSharpOption<bool> collectMetadata, FSharpOption<CollectorTypes.CollectorPrivacyFlags> privacyOptions, FSharpOption<FSharpMap<string, string>> tags, bool isActive, FSharpOption<string> notes, FSharpOption<DateTime> createdAt)
            {
                this.configId = configId;
                this.kind = kind;
                this.isEnabled = isEnabled;
                this.teamId = teamId;
                this.bootstrapConfigId = bootstrapConfigId;
                this.bootstrapActionId = bootstrapActionId;
                this.bootstrapRunId = bootstrapRunId;
                this.revision = revision;
                this.sampleSize = sampleSize;
                this.retentionDays = retentionDays;
                this.maxAttempts = maxAttempts;
                this.collectMetadata = collectMetadata;
                this.privacyOptions = privacyOptions;
                this.tags = tags;
                this.isActive = isActive;
                this.notes = notes;
                this.createdAt = createdAt;
            }
        }

        internal static T OrDefault<T>(FSharpOption<T> value, T fallback) => value != null ? value.Value : fallback;

        /// <summary>
        /// Fills in what the draft leaves out: enabled, revision 0, the smallest sample count (1)
        /// and interval (60 s) the push accepts (NormalizeConfig clamps given values), one
        /// attempt, metadata collected, the default privacy switches, no tags, created now.
        /// </summary>
        public static CollectorTypes.CollectorConfig BuildConfig(CollectorConfigDraft draft)
        {
            return new CollectorTypes.CollectorConfig(draft.configId, draft.kind, OrDefault(draft.isEnabled, true), draft.teamId, draft.bootstrapConfigId, draft.bootstrapActionId, draft.bootstrapRunId, OrDefault(draft.revision, 0), OrDefault(draft.sampleSize, 1), OrDefault(draft.retentionDays, 60), OrDefault(draft.maxAttempts, 1), new CollectorTypes.CollectorDatasetFlags(OrDefault(draft.collectMetadata, true)), draft.privacyOptions != null ? draft.privacyOptions.Value : CollectorConfigData.ParsePrivacyFlags("{}"), OrDefault(draft.tags, MapModule.Empty<string, string>()), draft.isActive, draft.notes, OrDefault(draft.createdAt, DateTime.UtcNow));
        }
    }
}
