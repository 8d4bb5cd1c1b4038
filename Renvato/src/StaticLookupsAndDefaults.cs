/*
 * Builds fixed lookup tables and default values for the rest of the program. Each table or value
 * is held in static readonly fields of a small static class and assigned once by that class's
 * static constructor. The runtime runs a static constructor before the first access to its class,
 * so the classes initialize independently and only when used. Text values come from
 * ResourceDecoder.LookupString by integer id while the constructor runs; only the certificate
 * collection is deferred further, behind a Lazy. If any step in a constructor throws, every later
 * access to that class fails with a TypeInitializationException.
 */
using Microsoft.FSharp.Collections;
using ModelType = Renvato.Npu.ExecutionProvider.ModelType;
using ProviderType = Renvato.Npu.ExecutionProvider.ExecutionProviderType;
using Precision = Renvato.Npu.ExecutionProvider.Precision;
using NpuModelInfo = Renvato.InfoTypes.NpuModelInfo;
using ModelKey = System.Tuple<Renvato.Npu.ExecutionProvider.ModelType, Renvato.Npu.ExecutionProvider.ExecutionProviderType, Renvato.Npu.ExecutionProvider.Precision>;
using ModelEntry = System.Tuple<System.Tuple<Renvato.Npu.ExecutionProvider.ModelType, Renvato.Npu.ExecutionProvider.ExecutionProviderType, Renvato.Npu.ExecutionProvider.Precision>, Renvato.InfoTypes.NpuModelInfo>;

/// <summary>
/// Maps each listed combination of model type, execution provider and precision to its
/// NpuModelInfo, and keeps one shared empty run result.
/// </summary>
internal static class NpuModelCatalog
{
  /// <summary>
  /// One instance shared by every reader, built from Saturation.EmptyOutcome paired with
  /// zero-length double arrays in both slots.
  /// </summary>
  [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
  internal static readonly Renvato.Npu.ExecutionProvider.NpuRunResult EmptyRunResult;
  /// <summary>
  /// An immutable F# map keyed by structural comparison of the (ModelType, ExecutionProviderType,
  /// Precision) tuple. A combination absent from the table, such as Vitis with Fp32 or OpenVino
  /// with Fp32, has no entry: TryFind returns None and indexing throws KeyNotFoundException.
  /// </summary>
  [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
  internal static readonly FSharpMap<ModelKey, NpuModelInfo> ModelInfoByKey;
  [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
  internal static int ModelCatalogIndex;

  /// <summary>
  /// Runs once, before the first access to any NpuModelCatalog member. Every LookupString call for
  /// the catalog happens here, so a failing lookup surfaces at that first access.
  /// </summary>
  static NpuModelCatalog()
  {
    NpuModelCatalog.EmptyRunResult = new Renvato.Npu.ExecutionProvider.NpuRunResult(Renvato.Npu.Saturation.EmptyOutcome, new double[] { }, Renvato.Npu.Saturation.EmptyOutcome, new double[] { });
    // MapModule.OfList adds entries in list order, and a later duplicate key replaces an earlier
    // one; the twelve keys here are all distinct, so every entry survives. Each encoder entry
    // carries 41200000000.0 as its third value and each decoder entry 0.0. The Vitis Fp16 and
    // OpenVino Fp16 rows pass identical lookup ids, so both providers get the same two strings.
    NpuModelCatalog.ModelInfoByKey = MapModule.OfList<ModelKey, NpuModelInfo>(
      FSharpList<ModelEntry>.Cons(new ModelEntry(new ModelKey(ModelType.Encoder, ProviderType.Cpu, Precision.Fp32), new NpuModelInfo(ResourceDecoder.LookupString(-1293268884), ResourceDecoder.LookupString(-1293268924), 41200000000.0)),
      FSharpList<ModelEntry>.Cons(new ModelEntry(new ModelKey(ModelType.Decoder, ProviderType.Cpu, Precision.Fp32), new NpuModelInfo(ResourceDecoder.LookupString(-1293268081), ResourceDecoder.LookupString(-1293267990), 0.0)),
      FSharpList<ModelEntry>.Cons(new ModelEntry(new ModelKey(ModelType.Encoder, ProviderType.Gpu, Precision.Fp32), new NpuModelInfo(ResourceDecoder.LookupString(-1293268179), ResourceDecoder.LookupString(-1293268223), 41200000000.0)),
      FSharpList<ModelEntry>.Cons(new ModelEntry(new ModelKey(ModelType.Decoder, ProviderType.Gpu, Precision.Fp32), new NpuModelInfo(ResourceDecoder.LookupString(-1293268152), ResourceDecoder.LookupString(-1293268317), 0.0)),
      FSharpList<ModelEntry>.Cons(new ModelEntry(new ModelKey(ModelType.Encoder, ProviderType.Vitis, Precision.Fp16), new NpuModelInfo(ResourceDecoder.LookupString(-1293268246), ResourceDecoder.LookupString(-1293268286), 41200000000.0)),
      FSharpList<ModelEntry>.Cons(new ModelEntry(new ModelKey(ModelType.Decoder, ProviderType.Vitis, Precision.Fp16), new NpuModelInfo(ResourceDecoder.LookupString(-1293268475), ResourceDecoder.LookupString(-1293268384), 0.0)),
      FSharpList<ModelEntry>.Cons(new ModelEntry(new ModelKey(ModelType.Encoder, ProviderType.Gpu, Precision.Fp16), new NpuModelInfo(ResourceDecoder.LookupString(-1293267541), ResourceDecoder.LookupString(-1293267577), 41200000000.0)),
      FSharpList<ModelEntry>.Cons(new ModelEntry(new ModelKey(ModelType.Decoder, ProviderType.Gpu, Precision.Fp16), new NpuModelInfo(ResourceDecoder.LookupString(-1293267506), ResourceDecoder.LookupString(-1293267671), 0.0)),
      FSharpList<ModelEntry>.Cons(new ModelEntry(new ModelKey(ModelType.Encoder, ProviderType.OpenVino, Precision.Fp16), new NpuModelInfo(ResourceDecoder.LookupString(-1293268246), ResourceDecoder.LookupString(-1293268286), 41200000000.0)),
      FSharpList<ModelEntry>.Cons(new ModelEntry(new ModelKey(ModelType.Decoder, ProviderType.OpenVino, Precision.Fp16), new NpuModelInfo(ResourceDecoder.LookupString(-1293268475), ResourceDecoder.LookupString(-1293268384), 0.0)),
      FSharpList<ModelEntry>.Cons(new ModelEntry(new ModelKey(ModelType.Encoder, ProviderType.Cpu, Precision.Fp16), new NpuModelInfo(ResourceDecoder.LookupString(-1293267632), ResourceDecoder.LookupString(-1293267636), 41200000000.0)),
      FSharpList<ModelEntry>.Cons(new ModelEntry(new ModelKey(ModelType.Decoder, ProviderType.Cpu, Precision.Fp16), new NpuModelInfo(ResourceDecoder.LookupString(-1293267721), ResourceDecoder.LookupString(-1293267754), 0.0)),
      FSharpList<ModelEntry>.Empty)))))))))))));
  }
}

/// <summary>
/// Holds a GUID parsed from a looked-up string and a certificate collection that is only built on
/// demand.
/// </summary>
internal static class CertificateCatalog
{
  [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
  internal static readonly System.Guid CertStoreGuid;
  [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
  internal static readonly System.Lazy<System.Security.Cryptography.X509Certificates.X509Certificate2Collection> LazyCertificates;
  [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
  internal static int CertificateCounter;

  static CertificateCatalog()
  {
    // new Guid(string) throws FormatException when the text is not a recognised GUID format. Here
    // that would fail the whole type initializer, making LazyCertificates unreachable too.
    CertificateCatalog.CertStoreGuid = new System.Guid(ResourceDecoder.LookupString(-1293270064));
    // F#'s Lazy.Create wraps CertificateCollectionProvider.Instance, so the collection is produced
    // on the first read of Value and that one result is reused afterwards. Nothing is loaded while
    // the static constructor runs.
    CertificateCatalog.LazyCertificates = Microsoft.FSharp.Control.LazyExtensions.Create<System.Security.Cryptography.X509Certificates.X509Certificate2Collection>(Renvato.SignatureVerifier.Windows.CertificateCollectionProvider.Instance);
  }
}

/// <summary>
/// Defines how old each collection dataset may get, with one overall age limit and per-dataset
/// settings.
/// </summary>
internal static class DatasetFreshness
{
  [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
  internal static readonly System.TimeSpan DatasetMaxAge;
  [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
  internal static readonly Renvato.FreshnessPolicy.DatasetPolicy[] DatasetPolicies;
  [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
  internal static readonly Microsoft.FSharp.Collections.FSharpSet<string> LookupKeys;
  [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
  internal static int PolicyCounter;

  static DatasetFreshness()
  {
    // v12 keeps the 24-hour span so the same value both sets DatasetMaxAge and serves as
    // Dataset6's limit; editing this span moves both limits together.
    System.TimeSpan v12;
    DatasetFreshness.DatasetMaxAge = v12 = new System.TimeSpan(24, 0, 0);
    // Ten policies. Eight datasets get a 15-minute window with Strict upload. Dataset6 gets 24
    // hours and Dataset9 gets seven days, both with Lenient upload; TimeSpan(7, 0, 0, 0) reads as
    // days, hours, minutes, seconds. Array position does not follow the dataset numbering, so an
    // entry's place in the array says nothing about which dataset it covers.
    DatasetFreshness.DatasetPolicies = new Renvato.FreshnessPolicy.DatasetPolicy[]
    {
      new Renvato.FreshnessPolicy.DatasetPolicy(Renvato.CollectionTypes.CollectionDataset.Dataset3, new System.TimeSpan(0, 15, 0), Renvato.FreshnessPolicy.UploadPolicy.Strict),
      new Renvato.FreshnessPolicy.DatasetPolicy(Renvato.CollectionTypes.CollectionDataset.Dataset4, new System.TimeSpan(0, 15, 0), Renvato.FreshnessPolicy.UploadPolicy.Strict),
      new Renvato.FreshnessPolicy.DatasetPolicy(Renvato.CollectionTypes.CollectionDataset.Dataset0, new System.TimeSpan(0, 15, 0), Renvato.FreshnessPolicy.UploadPolicy.Strict),
      new Renvato.FreshnessPolicy.DatasetPolicy(Renvato.CollectionTypes.CollectionDataset.Dataset11, new System.TimeSpan(0, 15, 0), Renvato.FreshnessPolicy.UploadPolicy.Strict),
      new Renvato.FreshnessPolicy.DatasetPolicy(Renvato.CollectionTypes.CollectionDataset.Dataset10, new System.TimeSpan(0, 15, 0), Renvato.FreshnessPolicy.UploadPolicy.Strict),
      new Renvato.FreshnessPolicy.DatasetPolicy(Renvato.CollectionTypes.CollectionDataset.Dataset13, new System.TimeSpan(0, 15, 0), Renvato.FreshnessPolicy.UploadPolicy.Strict),
      new Renvato.FreshnessPolicy.DatasetPolicy(Renvato.CollectionTypes.CollectionDataset.Dataset14, new System.TimeSpan(0, 15, 0), Renvato.FreshnessPolicy.UploadPolicy.Strict),
      new Renvato.FreshnessPolicy.DatasetPolicy(Renvato.CollectionTypes.CollectionDataset.Dataset15, new System.TimeSpan(0, 15, 0), Renvato.FreshnessPolicy.UploadPolicy.Strict),
      new Renvato.FreshnessPolicy.DatasetPolicy(Renvato.CollectionTypes.CollectionDataset.Dataset6, v12, Renvato.FreshnessPolicy.UploadPolicy.Lenient),
      new Renvato.FreshnessPolicy.DatasetPolicy(Renvato.CollectionTypes.CollectionDataset.Dataset9, new System.TimeSpan(7, 0, 0, 0), Renvato.FreshnessPolicy.UploadPolicy.Lenient)
    };
    // An immutable F# set of four looked-up strings, ordered and compared with F# structural
    // string comparison, which is ordinal and case-sensitive. If two ids resolved to equal text,
    // the set would hold fewer than four entries.
    DatasetFreshness.LookupKeys = new Microsoft.FSharp.Collections.FSharpSet<string>(FSharpList<string>.Cons(ResourceDecoder.LookupString(-1293258041), FSharpList<string>.Cons(ResourceDecoder.LookupString(-1293258036), FSharpList<string>.Cons(ResourceDecoder.LookupString(-1293258179), FSharpList<string>.Cons(ResourceDecoder.LookupString(-1293258224), FSharpList<string>.Empty)))));
  }
}

/// <summary>
/// Holds the fixed interval used for polling.
/// </summary>
internal static class PollTiming
{
  [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
  internal static readonly System.TimeSpan PollInterval;
  [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
  internal static int TimerCounter;

  static PollTiming()
  {
    // TimeSpan(hours, minutes, seconds) accepts a seconds value above 59, so 60 seconds normalizes
    // to exactly one minute.
    PollTiming.PollInterval = new System.TimeSpan(0, 0, 60);
  }
}

/// <summary>
/// Supplies a starting DnsBenchConfig.
/// </summary>
internal static class DnsBenchDefaults
{
  [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
  internal static readonly Renvato.Net.DnsTest.DnsBenchConfig DefaultDnsBench;
  [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
  internal static int DnsConfigCounter;

  static DnsBenchDefaults()
  {
    // Starts with no DNS servers and a one-item string list holding a single looked-up value. The
    // values 100, 10, false, 5000 and the trailing null are passed positionally, so their order
    // must match the DnsBenchConfig constructor's parameters.
    DnsBenchDefaults.DefaultDnsBench = new Renvato.Net.DnsTest.DnsBenchConfig(FSharpList<Renvato.Net.DnsTest.DnsServerInfo>.Empty, FSharpList<string>.Cons(ResourceDecoder.LookupString(-1293268890), FSharpList<string>.Empty), 100, 10, false, 5000, null);
  }
}

/// <summary>
/// Holds a fixed, ordered list pairing looked-up strings with a WarrantyOem category.
/// </summary>
internal static class OemWarrantyLookup
{
  [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
  internal static readonly Microsoft.FSharp.Collections.FSharpList<System.Tuple<string, Renvato.Warranty.OemFingerprints.WarrantyOem>> OemWarrantyFingerprints;
  [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
  internal static int OemFingerprintCounter;

  static OemWarrantyLookup()
  {
    // Cons builds the list head-first, so the six pairs appear in the written order: two Unknown,
    // one Vendor, then three Partner. Unlike a map, a list keeps duplicate strings and keeps its
    // order, so reordering these rows changes what any first-match scan over the list would
    // return.
    OemWarrantyLookup.OemWarrantyFingerprints = FSharpList<System.Tuple<string, Renvato.Warranty.OemFingerprints.WarrantyOem>>.Cons(new System.Tuple<string, Renvato.Warranty.OemFingerprints.WarrantyOem>(ResourceDecoder.LookupString(-1293228291), Renvato.Warranty.OemFingerprints.WarrantyOem.Unknown), FSharpList<System.Tuple<string, Renvato.Warranty.OemFingerprints.WarrantyOem>>.Cons(new System.Tuple<string, Renvato.Warranty.OemFingerprints.WarrantyOem>(ResourceDecoder.LookupString(-1293228307), Renvato.Warranty.OemFingerprints.WarrantyOem.Unknown), FSharpList<System.Tuple<string, Renvato.Warranty.OemFingerprints.WarrantyOem>>.Cons(new System.Tuple<string, Renvato.Warranty.OemFingerprints.WarrantyOem>(ResourceDecoder.LookupString(-1293228351), Renvato.Warranty.OemFingerprints.WarrantyOem.Vendor), FSharpList<System.Tuple<string, Renvato.Warranty.OemFingerprints.WarrantyOem>>.Cons(new System.Tuple<string, Renvato.Warranty.OemFingerprints.WarrantyOem>(ResourceDecoder.LookupString(-1293228494), Renvato.Warranty.OemFingerprints.WarrantyOem.Partner), FSharpList<System.Tuple<string, Renvato.Warranty.OemFingerprints.WarrantyOem>>.Cons(new System.Tuple<string, Renvato.Warranty.OemFingerprints.WarrantyOem>(ResourceDecoder.LookupString(-1293228508), Renvato.Warranty.OemFingerprints.WarrantyOem.Partner), FSharpList<System.Tuple<string, Renvato.Warranty.OemFingerprints.WarrantyOem>>.Cons(new System.Tuple<string, Renvato.Warranty.OemFingerprints.WarrantyOem>(ResourceDecoder.LookupString(-1293228514), Renvato.Warranty.OemFingerprints.WarrantyOem.Partner), FSharpList<System.Tuple<string, Renvato.Warranty.OemFingerprints.WarrantyOem>>.Empty))))));
  }
}

/// <summary>
/// Supplies one shared SysfsGpu instance whose five constructor arguments are all null, so no value
/// is given for any of them.
/// </summary>
internal static class SysfsGpuDefaults
{
  [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
  internal static readonly Renvato.Linux.Gpu.SysfsGpu DefaultSysfsGpu;
  [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
  internal static int SysfsGpuCounter;

  static SysfsGpuDefaults()
  {
    SysfsGpuDefaults.DefaultSysfsGpu = new Renvato.Linux.Gpu.SysfsGpu(null, null, null, null, null);
  }
}
