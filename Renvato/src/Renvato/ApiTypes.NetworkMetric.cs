/*
 * Stores a flat record of measurement values as an F# record type with sixty-one internal backing
 * fields, read-only properties for the first thirty-two of them, and one constructor that fills
 * every field. Data enters only through the constructor, which copies each argument into a field
 * in parameter order, and leaves through the properties, each of which returns its field
 * unchanged. Property, parameter and field names for the same value often differ, so what a
 * property returns is decided by the field it reads, not by its name. Optional values use
 * FSharpOption, where None is represented by null. No member here changes a field after
 * construction.
 */
using System;
using System.CodeDom.Compiler;
using System.Collections;
using System.Diagnostics;
using System.Diagnostics.CodeAnalysis;
using Microsoft.FSharp.Core;
using Newtonsoft.Json;

namespace Renvato;

#nullable enable
public static partial class ApiTypes
{
    [SerializableAttribute]
    [CompilationMapping(SourceConstructFlags.RecordType)]
    public sealed partial class NetworkMetric : IEquatable<NetworkMetric>, IStructuralEquatable, IComparable<NetworkMetric>, IComparable, IStructuralComparable
    {
        /// <summary>
        /// The backing fields are internal and not readonly, so other code in the assembly can read
        /// or assign them directly; within this class only the constructor sets them.
        /// DebuggerBrowsable Never hides them from debugger variable windows, so the properties are
        /// what a debugger shows.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        internal string Host;
        /// <summary>
        /// Samples holds the exact array reference passed as process_ids, not a copy, so the caller
        /// and every reader of process_ids share one mutable array.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        internal int[] Samples;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        internal string Region;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        internal string Provider;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        internal string Isp;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        internal string Protocol;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        internal string Server;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        internal string Endpoint;
        /// <summary>
        /// FSharpOption fields such as Tag use null to mean None, so a null here means an absent
        /// value; read them through the option API rather than dereferencing them.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        internal FSharpOption<string> Tag;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        internal FSharpOption<double> Jitter;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        internal string Carrier;
        /// <summary>
        /// WifiInfo keeps whatever Wifi reference the constructor received, including null, since
        /// nothing checks it.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        internal Wifi WifiInfo;
        /// <summary>
        /// DownloadMbps is the field behind the latency_ms property and receives the latency_ms
        /// constructor argument; its name does not describe the value it holds.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        internal double DownloadMbps;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        internal FSharpOption<double> UploadMbps;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        internal FSharpOption<double> PingMs;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        internal FSharpOption<double> LossPercent;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        internal FSharpOption<double> SignalDbm;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        internal FSharpOption<double> Latency;
        /// <summary>
        /// Bandwidth, Rtt and Stability hold the total_time_ms, bytes_sent and bytes_received
        /// arguments, in that order, and are returned by the properties of the same argument names.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        internal double Bandwidth;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        internal double Rtt;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        internal double Stability;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        internal FSharpOption<string> Device;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        internal FSharpOption<string> Model;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        internal FSharpOption<string> Vendor;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        internal FSharpOption<string> Firmware;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        internal FSharpOption<string> Serial;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        internal FSharpOption<double> Temperature;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        internal FSharpOption<double> Humidity;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        internal FSharpOption<double> Altitude;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        internal FSharpOption<bool> IsOnline;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        internal FSharpOption<string> Note;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        internal FSharpOption<string> Comment;
        /// <summary>
        /// The fields from isTimeout down to destIpGeo take constructor parameters from position 32
        /// onward and no property in this class reads them, so they are reachable only through
        /// internal access.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        internal bool isTimeout;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        internal bool isFailed;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        internal FSharpOption<string> tabId;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        internal FSharpOption<string> requestId;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        internal bool isBackgroundRequest;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        internal string detectionMethod;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        internal FSharpOption<string> pageLoadId;
        /// <summary>
        /// sampleCount and errorCount are doubles, so a count passed in keeps any fractional part
        /// and is not rounded.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        internal double sampleCount;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        internal double errorCount;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        internal FSharpOption<string> collectedAt;
        /// <summary>
        /// Category is filled from the browser constructor argument.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        internal string Category;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        internal double policyRevision;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        internal FSharpOption<double> lcpMs;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        internal FSharpOption<double> fcpMs;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        internal FSharpOption<double> inpMs;
        /// <summary>
        /// P95Latency is filled from the cls constructor argument, not from any latency value.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        internal FSharpOption<double> P95Latency;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        internal double longTaskCount;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        internal double longTaskTotalMs;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        internal double slowResourceCount;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        internal double foregroundMs;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        internal string initiatorType;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        internal bool isThirdParty;
        /// <summary>
        /// Confidence is filled from the seq constructor argument.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        internal double Confidence;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        internal string sourceIp;
        /// <summary>
        /// sourceIpGeo and destIpGeo are GeoLocation references stored as passed, so either may be
        /// null.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        internal GeoLocation sourceIpGeo;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        internal string destHost;
        /// <summary>
        /// destPort is a double, so a port such as 443 is stored as 443.0.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        internal double destPort;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        internal string destIp;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        internal GeoLocation destIpGeo;
        /// <summary>
        /// CompilationMapping with Field and index 0 marks this property as the first record field
        /// for F# reflection, which orders record fields by these indices; the indices here run
        /// from 0 to 31 in declaration order and line up with the first thirty-two constructor
        /// parameters.
        /// </summary>
        [CompilationMapping(SourceConstructFlags.Field, 0)]
        public string id
        {
            // DebuggerNonUserCode makes the debugger step over this getter; like every getter in
            // the class it only returns its backing field.
            [DebuggerNonUserCode]
            get
            {
                return Host;
            }
        }

        /// <summary>
        /// process_ids returns the stored array itself, so changing one of its elements changes
        /// what every later read of this record sees.
        /// </summary>
        [CompilationMapping(SourceConstructFlags.Field, 1)]
        public int[] process_ids
        {
            [DebuggerNonUserCode]
            get
            {
                return Samples;
            }
        }

        [CompilationMapping(SourceConstructFlags.Field, 2)]
        public string process_name
        {
            [DebuggerNonUserCode]
            get
            {
                return Region;
            }
        }

        [CompilationMapping(SourceConstructFlags.Field, 3)]
        public string process_path
        {
            [DebuggerNonUserCode]
            get
            {
                return Provider;
            }
        }

        [CompilationMapping(SourceConstructFlags.Field, 4)]
        public string process_publisher
        {
            [DebuggerNonUserCode]
            get
            {
                return Isp;
            }
        }

        [CompilationMapping(SourceConstructFlags.Field, 5)]
        public string process_version
        {
            [DebuggerNonUserCode]
            get
            {
                return Protocol;
            }
        }

        [CompilationMapping(SourceConstructFlags.Field, 6)]
        public string process_architecture
        {
            [DebuggerNonUserCode]
            get
            {
                return Server;
            }
        }

        /// <summary>
        /// protocol returns the Endpoint field, while the Protocol field is what process_version
        /// returns; constructing with process_version "1.2" and protocol "tcp" makes
        /// process_version give "1.2" and protocol give "tcp".
        /// </summary>
        [CompilationMapping(SourceConstructFlags.Field, 7)]
        public string protocol
        {
            [DebuggerNonUserCode]
            get
            {
                return Endpoint;
            }
        }

        [CompilationMapping(SourceConstructFlags.Field, 8)]
        public FSharpOption<string> http_method
        {
            [DebuggerNonUserCode]
            get
            {
                return Tag;
            }
        }

        /// <summary>
        /// http_status_code is an optional double read from the Jitter field, so a status of 404
        /// passed as Some 404.0 comes back as Some 404.0 and an absent one as null.
        /// </summary>
        [CompilationMapping(SourceConstructFlags.Field, 9)]
        public FSharpOption<double> http_status_code
        {
            [DebuggerNonUserCode]
            get
            {
                return Jitter;
            }
        }

        [CompilationMapping(SourceConstructFlags.Field, 10)]
        public string connection_type
        {
            [DebuggerNonUserCode]
            get
            {
                return Carrier;
            }
        }

        [CompilationMapping(SourceConstructFlags.Field, 11)]
        public Wifi wifi
        {
            [DebuggerNonUserCode]
            get
            {
                return WifiInfo;
            }
        }

        /// <summary>
        /// latency_ms is not optional; passing 42.0 for latency_ms stores it in DownloadMbps, and
        /// this getter returns 42.0.
        /// </summary>
        [CompilationMapping(SourceConstructFlags.Field, 12)]
        public double latency_ms
        {
            [DebuggerNonUserCode]
            get
            {
                return DownloadMbps;
            }
        }

        /// <summary>
        /// The optional timing values from dns_lookup_ms through download_ms are read from
        /// UploadMbps, PingMs, LossPercent, SignalDbm and Latency, in that order.
        /// </summary>
        [CompilationMapping(SourceConstructFlags.Field, 13)]
        public FSharpOption<double> dns_lookup_ms
        {
            [DebuggerNonUserCode]
            get
            {
                return UploadMbps;
            }
        }

        [CompilationMapping(SourceConstructFlags.Field, 14)]
        public FSharpOption<double> tcp_connect_ms
        {
            [DebuggerNonUserCode]
            get
            {
                return PingMs;
            }
        }

        [CompilationMapping(SourceConstructFlags.Field, 15)]
        public FSharpOption<double> tls_handshake_ms
        {
            [DebuggerNonUserCode]
            get
            {
                return LossPercent;
            }
        }

        [CompilationMapping(SourceConstructFlags.Field, 16)]
        public FSharpOption<double> ttfb_ms
        {
            [DebuggerNonUserCode]
            get
            {
                return SignalDbm;
            }
        }

        [CompilationMapping(SourceConstructFlags.Field, 17)]
        public FSharpOption<double> download_ms
        {
            [DebuggerNonUserCode]
            get
            {
                return Latency;
            }
        }

        /// <summary>
        /// total_time_ms is a plain double, so a record whose optional timing values are all None
        /// must still carry a number here.
        /// </summary>
        [CompilationMapping(SourceConstructFlags.Field, 18)]
        public double total_time_ms
        {
            [DebuggerNonUserCode]
            get
            {
                return Bandwidth;
            }
        }

        [CompilationMapping(SourceConstructFlags.Field, 19)]
        public double bytes_sent
        {
            [DebuggerNonUserCode]
            get
            {
                return Rtt;
            }
        }

        [CompilationMapping(SourceConstructFlags.Field, 20)]
        public double bytes_received
        {
            [DebuggerNonUserCode]
            get
            {
                return Stability;
            }
        }

        /// <summary>
        /// url, url_domain, url_path, referrer and user_agent are each optional strings read from
        /// Device, Model, Vendor, Firmware and Serial respectively.
        /// </summary>
        [CompilationMapping(SourceConstructFlags.Field, 21)]
        public FSharpOption<string> url
        {
            [DebuggerNonUserCode]
            get
            {
                return Device;
            }
        }

        [CompilationMapping(SourceConstructFlags.Field, 22)]
        public FSharpOption<string> url_domain
        {
            [DebuggerNonUserCode]
            get
            {
                return Model;
            }
        }

        [CompilationMapping(SourceConstructFlags.Field, 23)]
        public FSharpOption<string> url_path
        {
            [DebuggerNonUserCode]
            get
            {
                return Vendor;
            }
        }

        [CompilationMapping(SourceConstructFlags.Field, 24)]
        public FSharpOption<string> referrer
        {
            [DebuggerNonUserCode]
            get
            {
                return Firmware;
            }
        }

        [CompilationMapping(SourceConstructFlags.Field, 25)]
        public FSharpOption<string> user_agent
        {
            [DebuggerNonUserCode]
            get
            {
                return Serial;
            }
        }

        /// <summary>
        /// packet_loss_percent returns the Temperature field.
        /// </summary>
        [CompilationMapping(SourceConstructFlags.Field, 26)]
        public FSharpOption<double> packet_loss_percent
        {
            [DebuggerNonUserCode]
            get
            {
                return Temperature;
            }
        }

        [CompilationMapping(SourceConstructFlags.Field, 27)]
        public FSharpOption<double> jitter_ms
        {
            [DebuggerNonUserCode]
            get
            {
                return Humidity;
            }
        }

        [CompilationMapping(SourceConstructFlags.Field, 28)]
        public FSharpOption<double> retransmits
        {
            [DebuggerNonUserCode]
            get
            {
                return Altitude;
            }
        }

        /// <summary>
        /// connection_reused has three states: None as null, Some true and Some false, so absence
        /// and false must be checked separately.
        /// </summary>
        [CompilationMapping(SourceConstructFlags.Field, 29)]
        public FSharpOption<bool> connection_reused
        {
            [DebuggerNonUserCode]
            get
            {
                return IsOnline;
            }
        }

        /// <summary>
        /// error_code and error_message come from Note and Comment and are independent options, so
        /// either can be present without the other.
        /// </summary>
        [CompilationMapping(SourceConstructFlags.Field, 30)]
        public FSharpOption<string> error_code
        {
            [DebuggerNonUserCode]
            get
            {
                return Note;
            }
        }

        [CompilationMapping(SourceConstructFlags.Field, 31)]
        public FSharpOption<string> error_message
        {
            [DebuggerNonUserCode]
            get
            {
                return Comment;
            }
        }

        /// <summary>
        /// DynamicDependency keeps every public and non-public field and property of NetworkMetric
        /// whenever trimming keeps this constructor, so reflection over the type still finds them.
        /// The constructor performs no validation: each argument, null included, is stored as
        /// given.
        /// </summary>
        [DynamicDependency(DynamicallyAccessedMemberTypes.PublicFields | DynamicallyAccessedMemberTypes.NonPublicFields | DynamicallyAccessedMemberTypes.PublicProperties | DynamicallyAccessedMemberTypes.NonPublicProperties, typeof(NetworkMetric))]
        public NetworkMetric(string id, int[] process_ids, string process_name, string process_path, string process_publisher, string process_version, string process_architecture, string protocol, FSharpOption<string> http_method, FSharpOption<double> http_status_code, string connection_type, Wifi wifi, double latency_ms, FSharpOption<double> dns_lookup_ms, FSharpOption<double> tcp_connect_ms, FSharpOption<double> tls_handshake_ms, FSharpOption<double> ttfb_ms, FSharpOption<double> download_ms, double total_time_ms, double bytes_sent, double bytes_received, FSharpOption<string> url, FSharpOption<string> url_domain, FSharpOption<string> url_path, FSharpOption<string> referrer, FSharpOption<string> user_agent, FSharpOption<double> packet_loss_percent, FSharpOption<double> jitter_ms, FSharpOption<double> retransmits, FSharpOption<bool> connection_reused, FSharpOption<string> error_code, FSharpOption<string> error_message, bool is_timeout, bool is_failed, FSharpOption<string> tab_id, FSharpOption<string> request_id, bool is_background_request, string detection_method, FSharpOption<string> page_load_id, double sample_count, double error_count, FSharpOption<string> collected_at, string browser, double policy_revision, FSharpOption<double> lcp_ms, FSharpOption<double> fcp_ms, FSharpOption<double> inp_ms, FSharpOption<double> cls, double long_task_count, double long_task_total_ms, double slow_resource_count, double foreground_ms, string initiator_type, bool is_third_party, double seq, string source_ip, GeoLocation source_ip_geo, string dest_host, double dest_port, string dest_ip, GeoLocation dest_ip_geo)
        {
            // Assignments follow parameter order; every parameter from id to error_message feeds
            // the field read by the property with the same name as the parameter.
            Host = id;
            Samples = process_ids;
            Region = process_name;
            Provider = process_path;
            Isp = process_publisher;
            Protocol = process_version;
            Server = process_architecture;
            Endpoint = protocol;
            Tag = http_method;
            Jitter = http_status_code;
            Carrier = connection_type;
            WifiInfo = wifi;
            // latency_ms goes into DownloadMbps, the field the latency_ms property reads back.
            DownloadMbps = latency_ms;
            UploadMbps = dns_lookup_ms;
            PingMs = tcp_connect_ms;
            LossPercent = tls_handshake_ms;
            SignalDbm = ttfb_ms;
            Latency = download_ms;
            // The three non-optional totals land in Bandwidth, Rtt and Stability; swapping these
            // lines would swap what total_time_ms, bytes_sent and bytes_received return.
            Bandwidth = total_time_ms;
            Rtt = bytes_sent;
            Stability = bytes_received;
            Device = url;
            Model = url_domain;
            Vendor = url_path;
            Firmware = referrer;
            Serial = user_agent;
            // packet_loss_percent, jitter_ms and retransmits go into Temperature, Humidity and
            // Altitude.
            Temperature = packet_loss_percent;
            Humidity = jitter_ms;
            Altitude = retransmits;
            IsOnline = connection_reused;
            Note = error_code;
            Comment = error_message;
            // From is_timeout onward, each parameter lands in a field that no property here
            // exposes.
            isTimeout = is_timeout;
            isFailed = is_failed;
            tabId = tab_id;
            requestId = request_id;
            isBackgroundRequest = is_background_request;
            detectionMethod = detection_method;
            pageLoadId = page_load_id;
            sampleCount = sample_count;
            errorCount = error_count;
            collectedAt = collected_at;
            // browser is stored under Category.
            Category = browser;
            policyRevision = policy_revision;
            lcpMs = lcp_ms;
            fcpMs = fcp_ms;
            inpMs = inp_ms;
            // cls is stored under P95Latency; passing Some 0.1 for cls leaves P95Latency holding
            // Some 0.1.
            P95Latency = cls;
            longTaskCount = long_task_count;
            longTaskTotalMs = long_task_total_ms;
            slowResourceCount = slow_resource_count;
            foregroundMs = foreground_ms;
            initiatorType = initiator_type;
            isThirdParty = is_third_party;
            // seq is stored under Confidence.
            Confidence = seq;
            sourceIp = source_ip;
            sourceIpGeo = source_ip_geo;
            destHost = dest_host;
            destPort = dest_port;
            destIp = dest_ip;
            // The last assignment completes the record; after this, nothing in the class modifies
            // any field.
            destIpGeo = dest_ip_geo;
        }
    }
}
