#pragma warning disable 1591

using Microsoft.FSharp.Core;

namespace Renvato
{
    // --- API types ---

    public static partial class ApiTypes
    {
        public sealed partial class NetworkMetric
        {

            /// <summary>
            /// Each snake_case property is read-only and returns one backing member of the class as
            /// it is, with no conversion, so it changes whenever that member does.
            /// </summary>
            public bool is_timeout => isTimeout;
            public bool is_failed => isFailed;
            public FSharpOption<string> tab_id => tabId;
            public FSharpOption<string> request_id => requestId;
            public bool is_background_request => isBackgroundRequest;
            public string detection_method => detectionMethod;
            public FSharpOption<string> page_load_id => pageLoadId;
            public double sample_count => sampleCount;
            public double error_count => errorCount;
            public FSharpOption<string> collected_at => collectedAt;
            /// <summary>
            /// browser reads Category, not a member named after browsers.
            /// </summary>
            public string browser => Category;
            public double policy_revision => policyRevision;
            public FSharpOption<double> lcp_ms => lcpMs;
            public FSharpOption<double> fcp_ms => fcpMs;
            public FSharpOption<double> inp_ms => inpMs;
            /// <summary>
            /// cls returns P95Latency, so its value is whatever that member holds.
            /// </summary>
            public FSharpOption<double> cls => P95Latency;
            public double long_task_count => longTaskCount;
            public double long_task_total_ms => longTaskTotalMs;
            public double slow_resource_count => slowResourceCount;
            public double foreground_ms => foregroundMs;
            public string initiator_type => initiatorType;
            public bool is_third_party => isThirdParty;
            /// <summary>
            /// seq is read from Confidence.
            /// </summary>
            public double seq => Confidence;
            public string source_ip => sourceIp;
            public GeoLocation source_ip_geo => sourceIpGeo;
            public string dest_host => destHost;
            public double dest_port => destPort;
            public string dest_ip => destIp;
            public GeoLocation dest_ip_geo => destIpGeo;

            public override string ToString()
            {
                // The format text is fetched from StringTable by integer key on every call; its
                // placeholders must take exactly one NetworkMetric to match these type arguments,
                // otherwise formatting throws.
                var format = new PrintfFormat<FSharpFunc<NetworkMetric, string>, Unit, string, string, NetworkMetric>(StringTable.LookupString(-1293266506));
                // PrintFormatToString turns the format into a function from NetworkMetric to
                // string, which is then applied to this instance.
                return ExtraTopLevelOperators.PrintFormatToString<FSharpFunc<NetworkMetric, string>>(format).Invoke(this);
            }
        }
    }
}
