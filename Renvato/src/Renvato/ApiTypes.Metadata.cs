// The first part of ApiTypes.Metadata (its fields, constructor and first ten properties) was
// missing; ApiTypes.MetadataAndNetworkAdapter.cs holds the rest. Field types follow the constructor's callers.
using System;
using Microsoft.FSharp.Core;

namespace Renvato
{
    public static partial class ApiTypes
    {
        [Serializable]
        [CompilationMapping(SourceConstructFlags.RecordType)]
        public sealed partial class Metadata
        {
            internal double memoryGb;
            internal string osName;
            internal string osVersion;
            internal string osArchitecture;
            internal string biosVersion;
            internal string machineId;
            internal double diskSizeGb;
            internal SystemInfo platform2;
            internal string domain;
            internal string region2;
            internal string hostLabel;
            internal Tags tagSet;
            internal string cpuTopologyText;
            internal double cpuCoreCount;
            internal double cpuThreadCount;
            internal double cpuProcessorCount;
            internal Parts partList;
            internal VdiInfo vdiDetails;

            public Metadata(double version, string source, string cpu, string cpu_variant, string gpu, string storage, double score, SystemInfo system, string serial, string uuid, string hostname, Tags tags, string cpu_topology, double cpu_cores, double cpu_threads, double cpu_processors, Parts parts, VdiInfo vdi)
            {
                this.memoryGb = version;
                this.osName = source;
                this.osVersion = cpu;
                this.osArchitecture = cpu_variant;
                this.biosVersion = gpu;
                this.machineId = storage;
                this.diskSizeGb = score;
                this.platform2 = system;
                this.domain = serial;
                this.region2 = uuid;
                this.hostLabel = hostname;
                this.tagSet = tags;
                this.cpuTopologyText = cpu_topology;
                this.cpuCoreCount = cpu_cores;
                this.cpuThreadCount = cpu_threads;
                this.cpuProcessorCount = cpu_processors;
                this.partList = parts;
                this.vdiDetails = vdi;
            }

            [CompilationMapping(SourceConstructFlags.Field, 0)]
            public double version => this.memoryGb;

            [CompilationMapping(SourceConstructFlags.Field, 1)]
            public string source => this.osName;

            [CompilationMapping(SourceConstructFlags.Field, 2)]
            public string cpu => this.osVersion;

            [CompilationMapping(SourceConstructFlags.Field, 3)]
            public string cpu_variant => this.osArchitecture;

            [CompilationMapping(SourceConstructFlags.Field, 4)]
            public string gpu => this.biosVersion;

            [CompilationMapping(SourceConstructFlags.Field, 5)]
            public string storage => this.machineId;

            [CompilationMapping(SourceConstructFlags.Field, 6)]
            public double score => this.diskSizeGb;

            [CompilationMapping(SourceConstructFlags.Field, 7)]
            public SystemInfo system => this.platform2;

            [CompilationMapping(SourceConstructFlags.Field, 8)]
            public string serial => this.domain;

            [CompilationMapping(SourceConstructFlags.Field, 9)]
            public string uuid => this.region2;
        }

        [Serializable]
        [CompilationMapping(SourceConstructFlags.RecordType)]
        public sealed class VdiInfo : IEquatable<VdiInfo>, System.Collections.IStructuralEquatable, IComparable<VdiInfo>, IComparable, System.Collections.IStructuralComparable
        {

            public string broker { get; }
            public string protocol { get; }
            public string client { get; }

            public VdiInfo(string broker, string protocol, string client)
            {
                this.broker = broker;
                this.protocol = protocol;
                this.client = client;
            }

            public int CompareTo(VdiInfo obj)
            {
                if (obj == null)
                    return 1;
                int result = string.CompareOrdinal(broker, obj.broker);
                if (result != 0)
                    return result;
                result = string.CompareOrdinal(protocol, obj.protocol);
                return result != 0 ? result : string.CompareOrdinal(client, obj.client);
            }

            public int CompareTo(object obj) => CompareTo((VdiInfo)obj);

            public int CompareTo(object obj, System.Collections.IComparer comp) => CompareTo((VdiInfo)obj);

            public bool Equals(VdiInfo obj) => obj != null && string.Equals(broker, obj.broker) && string.Equals(protocol, obj.protocol) && string.Equals(client, obj.client);

            public bool Equals(object obj, System.Collections.IEqualityComparer comp) => Equals(obj as VdiInfo);

            public override bool Equals(object obj) => Equals(obj as VdiInfo);

            public int GetHashCode(System.Collections.IEqualityComparer comp) => HashCode.Combine(broker, protocol, client);

            public override int GetHashCode() => HashCode.Combine(broker, protocol, client);
        }
    }
}
