// Types Export reads that were missing, written from its callers: the network group case numbers
// (the groups' own numbering in TestTypes.Group) and the metric record of a network sub-result's
// detail JSON (an anonymous record: fields in name order).
using System;
using Newtonsoft.Json;

namespace Renvato
{
    public static partial class TestTypes
    {
        public sealed partial class Group
        {
            public static partial class Tags
            {
                public const int NetTracert = 12;
                public const int NetSpeed = 13;
                public const int NetDns = 14;
            }
        }
    }

    [Serializable]
    public sealed class MetricRecord<TClientIp, TMetric, TPhase, TServer>
    {
        [JsonConstructor]
        public MetricRecord(TClientIp clientIp, TMetric metric, TPhase phase, TServer server)
        {
            this.clientIp = clientIp;
            this.metric = metric;
            this.phase = phase;
            this.server = server;
        }

        public TClientIp clientIp { get; }
        public TMetric metric { get; }
        public TPhase phase { get; }
        public TServer server { get; }
    }
}
