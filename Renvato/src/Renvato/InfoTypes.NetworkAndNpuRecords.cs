using System;
using System.Collections;
using System.Net.NetworkInformation;
using Microsoft.FSharp.Collections;
using Microsoft.FSharp.Core;

// Records of the InfoTypes module that the tree uses but did not contain, written from their
// callers (constructor calls, field reads, InfoTypes.cs comparison helpers), and the module's
// value holder InfoDefaults that the InfoTypes.empty* properties read.
namespace Renvato
{
  public static partial class InfoTypes
  {
    /// <summary>
    /// Field-list comparison shared by the records below: fields are compared, tested and hashed
    /// in declaration order with the F# generic operators, as the compiled records do.
    /// </summary>
    internal static class RecordFields
    {
      internal static int Compare(object[] a, object[] b, IComparer comp)
      {
        for (int i = 0; i < a.Length; i++)
        {
          int c = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic<object>(comp, a[i], b[i]);
          if (c != 0)
            return c;
        }
        return 0;
      }

      internal static bool Equal(object[] a, object[] b, IEqualityComparer comp)
      {
        for (int i = 0; i < a.Length; i++)
        {
          if (!LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic<object>(comp, a[i], b[i]))
            return false;
        }
        return true;
      }

      internal static int Hash(object[] a, IEqualityComparer comp)
      {
        int num = 0;
        for (int i = a.Length - 1; i >= 0; i--)
          num = -1640531527 + (LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic<object>(comp, a[i]) + ((num << 6) + (num >> 2)));
        return num;
      }
    }

    /// <summary>
    /// One network interface as gathered by PartService.GetGatewayAdapters. Not the API's
    /// ApiTypes.NetworkAdapter: SystemInfoMapping.ToApiNetworkAdapter converts it.
    /// </summary>
    [Serializable]
    [CompilationMapping(SourceConstructFlags.RecordType)]
    public sealed class NetworkAdapter : IEquatable<NetworkAdapter>, IStructuralEquatable, IComparable<NetworkAdapter>, IComparable, IStructuralComparable
    {
      internal string name;
      internal string description;
      internal NetworkInterfaceType interfaceType;
      internal long speed;
      internal bool isUp;
      internal FSharpOption<string> macAddress;
      internal FSharpList<string> addresses;
      internal FSharpList<string> dnsServers;
      internal FSharpOption<string> gateway;

      public NetworkAdapter(string name, string description, NetworkInterfaceType interfaceType, long speed, bool isUp, FSharpOption<string> macAddress, FSharpList<string> addresses, FSharpList<string> dnsServers, FSharpOption<string> gateway)
      {
        this.name = name;
        this.description = description;
        this.interfaceType = interfaceType;
        this.speed = speed;
        this.isUp = isUp;
        this.macAddress = macAddress;
        this.addresses = addresses;
        this.dnsServers = dnsServers;
        this.gateway = gateway;
      }

      [CompilationMapping(SourceConstructFlags.Field, 0)]
      public string Name => name;
      [CompilationMapping(SourceConstructFlags.Field, 1)]
      public string Description => description;
      [CompilationMapping(SourceConstructFlags.Field, 2)]
      public NetworkInterfaceType InterfaceType => interfaceType;
      [CompilationMapping(SourceConstructFlags.Field, 3)]
      public long Speed => speed;
      [CompilationMapping(SourceConstructFlags.Field, 4)]
      public bool IsUp => isUp;
      [CompilationMapping(SourceConstructFlags.Field, 5)]
      public FSharpOption<string> MacAddress => macAddress;
      [CompilationMapping(SourceConstructFlags.Field, 6)]
      public FSharpList<string> Addresses => addresses;
      [CompilationMapping(SourceConstructFlags.Field, 7)]
      public FSharpList<string> DnsServers => dnsServers;
      [CompilationMapping(SourceConstructFlags.Field, 8)]
      public FSharpOption<string> Gateway => gateway;

      private object[] Fields() => new object[] { name, description, interfaceType, speed, isUp, macAddress, addresses, dnsServers, gateway };

      public override string ToString() => ExtraTopLevelOperators.PrintFormatToString<FSharpFunc<NetworkAdapter, string>>(new PrintfFormat<FSharpFunc<NetworkAdapter, string>, Unit, string, string, NetworkAdapter>(ResourceDecoder.LookupString(-1293266506))).Invoke(this);
      public int CompareTo(NetworkAdapter obj) => CompareTo(obj, LanguagePrimitives.GenericComparer);
      public int CompareTo(object obj) => CompareTo((NetworkAdapter)obj);
      public int CompareTo(object obj, IComparer comp) => obj == null ? 1 : RecordFields.Compare(Fields(), ((NetworkAdapter)obj).Fields(), comp);
      public int GetHashCode(IEqualityComparer comp) => RecordFields.Hash(Fields(), comp);
      public override int GetHashCode() => GetHashCode(LanguagePrimitives.GenericEqualityComparer);
      public bool Equals(object obj, IEqualityComparer comp) => obj is NetworkAdapter other && RecordFields.Equal(Fields(), other.Fields(), comp);
      public bool Equals(NetworkAdapter obj) => obj != null && RecordFields.Equal(Fields(), obj.Fields(), LanguagePrimitives.GenericEqualityERComparer);
      public override bool Equals(object obj) => Equals(obj as NetworkAdapter);
    }

    /// <summary>
    /// Network readings of a sensor sample. Ordered by CompareNetworkSensorsFrom (rates, totals,
    /// link speed) and then latency; the helpers in InfoTypes.cs hold the first five keys.
    /// </summary>
    [Serializable]
    [CompilationMapping(SourceConstructFlags.RecordType)]
    public sealed class NetworkSensor : IEquatable<NetworkSensor>, IStructuralEquatable, IComparable<NetworkSensor>, IComparable, IStructuralComparable
    {
      internal double receiveRate;
      internal double sendRate;
      internal double receiveTotal;
      internal double sendTotal;
      internal double linkSpeed;
      internal double latency;

      public NetworkSensor(double receiveRate, double sendRate, double receiveTotal, double sendTotal, double linkSpeed, double latency)
      {
        this.receiveRate = receiveRate;
        this.sendRate = sendRate;
        this.receiveTotal = receiveTotal;
        this.sendTotal = sendTotal;
        this.linkSpeed = linkSpeed;
        this.latency = latency;
      }

      [CompilationMapping(SourceConstructFlags.Field, 0)]
      public double ReceiveRate => receiveRate;
      [CompilationMapping(SourceConstructFlags.Field, 1)]
      public double SendRate => sendRate;
      [CompilationMapping(SourceConstructFlags.Field, 2)]
      public double ReceiveTotal => receiveTotal;
      [CompilationMapping(SourceConstructFlags.Field, 3)]
      public double SendTotal => sendTotal;
      [CompilationMapping(SourceConstructFlags.Field, 4)]
      public double LinkSpeed => linkSpeed;
      [CompilationMapping(SourceConstructFlags.Field, 5)]
      public double Latency => latency;

      public override string ToString() => ExtraTopLevelOperators.PrintFormatToString<FSharpFunc<NetworkSensor, string>>(new PrintfFormat<FSharpFunc<NetworkSensor, string>, Unit, string, string, NetworkSensor>(ResourceDecoder.LookupString(-1293266506))).Invoke(this);
      public int CompareTo(NetworkSensor obj)
      {
        if (obj == null)
          return 1;
        int n = CompareNetworkSensorsFrom(this, obj, 0, null);
        return n != 0 ? n : CompareFloats(LanguagePrimitives.GenericComparer, latency, obj.latency);
      }
      public int CompareTo(object obj) => CompareTo((NetworkSensor)obj);
      public int CompareTo(object obj, IComparer comp)
      {
        NetworkSensor other = (NetworkSensor)obj;
        if (other == null)
          return 1;
        int n = CompareNetworkSensorsFromWith(comp, this, other, 0, null);
        return n != 0 ? n : CompareFloats(comp, latency, other.latency);
      }
      public int GetHashCode(IEqualityComparer comp) => RecordFields.Hash(new object[] { receiveRate, sendRate, receiveTotal, sendTotal, linkSpeed, latency }, comp);
      public override int GetHashCode() => GetHashCode(LanguagePrimitives.GenericEqualityComparer);
      public bool Equals(object obj, IEqualityComparer comp) => Equals(obj as NetworkSensor);
      public bool Equals(NetworkSensor obj) => obj != null && FloatsEqual(receiveRate, obj.receiveRate) && NetworkSensorsEqual(this, obj, null) && FloatsEqual(latency, obj.latency);
      public override bool Equals(object obj) => Equals(obj as NetworkSensor);
    }

    /// <summary>
    /// A benchmark model of the NPU catalog (NpuModelCatalog): the model file or directory
    /// relative to the application base, its checksum, and the work one inference does.
    /// </summary>
    [Serializable]
    [CompilationMapping(SourceConstructFlags.RecordType)]
    public sealed class NpuModelInfo : IEquatable<NpuModelInfo>, IStructuralEquatable, IComparable<NpuModelInfo>, IComparable, IStructuralComparable
    {
      internal string _onnxPath;
      internal string _modelChecksum;
      internal double _flopsPerInference;

      public NpuModelInfo(string onnxPath, string modelChecksum, double flopsPerInference)
      {
        _onnxPath = onnxPath;
        _modelChecksum = modelChecksum;
        _flopsPerInference = flopsPerInference;
      }

      [CompilationMapping(SourceConstructFlags.Field, 0)]
      public string onnxPath => _onnxPath;
      [CompilationMapping(SourceConstructFlags.Field, 1)]
      public string modelChecksum => _modelChecksum;
      [CompilationMapping(SourceConstructFlags.Field, 2)]
      public double flopsPerInference => _flopsPerInference;

      private object[] Fields() => new object[] { _onnxPath, _modelChecksum, _flopsPerInference };

      public override string ToString() => ExtraTopLevelOperators.PrintFormatToString<FSharpFunc<NpuModelInfo, string>>(new PrintfFormat<FSharpFunc<NpuModelInfo, string>, Unit, string, string, NpuModelInfo>(ResourceDecoder.LookupString(-1293266506))).Invoke(this);
      public int CompareTo(NpuModelInfo obj) => CompareTo(obj, LanguagePrimitives.GenericComparer);
      public int CompareTo(object obj) => CompareTo((NpuModelInfo)obj);
      public int CompareTo(object obj, IComparer comp) => obj == null ? 1 : RecordFields.Compare(Fields(), ((NpuModelInfo)obj).Fields(), comp);
      public int GetHashCode(IEqualityComparer comp) => RecordFields.Hash(Fields(), comp);
      public override int GetHashCode() => GetHashCode(LanguagePrimitives.GenericEqualityComparer);
      public bool Equals(object obj, IEqualityComparer comp) => obj is NpuModelInfo other && RecordFields.Equal(Fields(), other.Fields(), comp);
      public bool Equals(NpuModelInfo obj) => obj != null && RecordFields.Equal(Fields(), obj.Fields(), LanguagePrimitives.GenericEqualityERComparer);
      public override bool Equals(object obj) => Equals(obj as NpuModelInfo);
    }

    /// <summary>
    /// The anonymous record type of emptyGpuPartExtras: GpuPart's seven optional extras, in the
    /// alphabetical field order of an F# anonymous record.
    /// </summary>
    [Serializable]
    public sealed class GpuPartExtras<T1, T2, T3, T4, T5, T6, T7>
    {
      internal readonly T1 isIntegrated;
      internal readonly T2 isUnifiedMemory;
      internal readonly T3 metalFamily;
      internal readonly T4 metalVersion;
      internal readonly T5 pciBusId;
      internal readonly T6 pcieGen;
      internal readonly T7 pcieLanes;

      public GpuPartExtras(T1 isIntegrated, T2 isUnifiedMemory, T3 metalFamily, T4 metalVersion, T5 pciBusId, T6 pcieGen, T7 pcieLanes)
      {
        this.isIntegrated = isIntegrated;
        this.isUnifiedMemory = isUnifiedMemory;
        this.metalFamily = metalFamily;
        this.metalVersion = metalVersion;
        this.pciBusId = pciBusId;
        this.pcieGen = pcieGen;
        this.pcieLanes = pcieLanes;
      }
    }

    /// <summary>
    /// The module's top-level values (the InfoTypes.empty* records and the user agent), built
    /// once: every optional field None, every list empty, every flag false.
    /// </summary>
    internal static class InfoDefaults
    {
      internal static readonly string DefaultLabel = "renvato/" + versionString;
      internal static readonly GpuPartExtras<FSharpOption<bool>, FSharpOption<bool>, FSharpOption<string>, FSharpOption<string>, FSharpOption<string>, FSharpOption<int>, FSharpOption<int>> EmptyRecord =
        new GpuPartExtras<FSharpOption<bool>, FSharpOption<bool>, FSharpOption<string>, FSharpOption<string>, FSharpOption<string>, FSharpOption<int>, FSharpOption<int>>(null, null, null, null, null, null, null);
      internal static readonly MacExtendedInfo MacDefaults = new MacExtendedInfo(FSharpList<string>.Empty, null, FSharpList<MacVolumePurgeable>.Empty);
      internal static readonly TpmInfo TpmDefaults = new TpmInfo(false, null, null);
      internal static readonly OsExtended OsDefaults = new OsExtended(null, null, null, null, null, false, 0L, null, null, null, null, null, null, null);
      internal static readonly CpuFeatures CpuDefaults = new CpuFeatures(null, null, FSharpList<string>.Empty, null, null, null, null, FSharpList<CpuMitigationEntry>.Empty, FSharpList<CpuMicrocodeEntry>.Empty, CpuMitigationSummary.UnknownSummary);
      internal static readonly FirewallProfileState FirewallDefaults = new FirewallProfileState(null, null, null, null, null);
      internal static readonly DefenderStatus DefenderDefaults = new DefenderStatus(null, null, null, null, null, null);
      internal static readonly EndpointSecurity EndpointDefaults = new EndpointSecurity(null, null, null, null, null, null, null, null, null, null, null, null);
      internal static readonly MacSecurity MacSecurityDefaults = new MacSecurity(null, null, null, null, null);
      internal static readonly PatchesDigest PatchesDefaults = new PatchesDigest(null, null, null, UpdateSource.UpdateSourceUnknown);
    }
  }
}
