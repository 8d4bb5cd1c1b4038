using System;
using Microsoft.FSharp.Core;

namespace Renvato
{
    public static partial class CollectorConfig
    {
        /// <summary>
        /// The monitoring settings in force once all collector configs are combined: how many
        /// samples the metrics manager collects and over how many seconds it keeps them.
        /// </summary>
        [Serializable]
        [CompilationMapping(SourceConstructFlags.RecordType)]
        public sealed class EffectiveMonitoringConfig
        {
            public EffectiveMonitoringConfig(int sampleCount, int intervalSeconds)
            {
                this.sampleCount = sampleCount;
                this.intervalSeconds = intervalSeconds;
            }

            public int sampleCount { get; }
            public int intervalSeconds { get; }
        }
    }
}
