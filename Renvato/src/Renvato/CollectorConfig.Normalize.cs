using System.Linq;

namespace Renvato
{
    public static partial class CollectorConfig
    {
        /// <summary>
        /// The config a push works with (written from its caller, CollectorPush.StartCollectorPush):
        /// the sampling interval and the metrics window are held to the ranges the push uses
        /// (CollectorPush.ClampCount and ClampIntervalSeconds).
        /// </summary>
        public static CollectorTypes.CollectorConfig NormalizeConfig(CollectorTypes.CollectorConfig c)
        {
            return new CollectorTypes.CollectorConfig(c.configId, c.kind, c.isEnabled, c.teamId, c.bootstrapConfigId, c.bootstrapActionId, c.bootstrapRunId, c.revision, CollectorPush.ClampCount(c.sampleSize), CollectorPush.ClampIntervalSeconds(c.retentionDays), c.maxAttempts, c.datasetOptions, c.privacyOptions, c.tags, c.isActive, c.notes, c.createdAt);
        }

        /// <summary>
        /// One metrics-manager setting for all standard collectors (written from its caller,
        /// CollectorPush.ResolveMetricsStatus): the finest sampling interval any of them asks for,
        /// and the longest metrics window, so every collector's window stays available.
        /// </summary>
        public static EffectiveMonitoringConfig ComputeEffectiveConfig(CollectorTypes.CollectorConfig[] configs)
        {
            return new EffectiveMonitoringConfig(configs.Min(c => c.sampleSize), configs.Max(c => c.retentionDays));
        }
    }
}
