/*
 * Provides field-by-field value equality for NetworkMetric and defines OperationAttribution as a
 * record that keeps twenty constructor values in backing fields and exposes them through get-only
 * properties. NetworkMetric.Equals(object) casts its argument and passes it to the typed Equals.
 * The typed Equals walks every field in a fixed order and stops at the first difference.
 * OperationAttribution takes all of its state once, through its constructor. Its properties only
 * read that state back, so there is no required call order beyond construction.
 */
namespace Renvato {
  public static partial class ApiTypes
  {
    public sealed partial class NetworkMetric : global::System.IEquatable<global::Renvato.ApiTypes.NetworkMetric>, global::System.Collections.IStructuralEquatable, global::System.IComparable<global::Renvato.ApiTypes.NetworkMetric>, global::System.IComparable, global::System.Collections.IStructuralComparable
    {
      /// <summary>
      /// Two metrics are equal only when every listed field matches. Strings are compared ordinally
      /// with the static String.Equals, so null equals null but null does not equal "". The int
      /// array and the F# option fields go through GenericEqualityERIntrinsic, which compares
      /// contents, not references. The remaining fields use their own Equals.
      /// </summary>
      public bool Equals(global::Renvato.ApiTypes.NetworkMetric obj)
      {
        if (this != null) {
        // A null argument cannot equal a non-null instance, so that case falls through to the
        // false return below without reading any field of obj.
        if (obj != null) {
        // The && chain short-circuits, so the fields after the first mismatch are never read. A
        // new field added to the type must also be added here, or two metrics differing only in
        // that field will compare equal.
        return global::System.String.Equals(Host, obj.Host)
          && global::Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic<int[]>(Samples, obj.Samples)
          && global::System.String.Equals(Region, obj.Region)
          && global::System.String.Equals(Provider, obj.Provider)
          && global::System.String.Equals(Isp, obj.Isp)
          && global::System.String.Equals(Protocol, obj.Protocol)
          && global::System.String.Equals(Server, obj.Server)
          && global::System.String.Equals(Endpoint, obj.Endpoint)
          && global::Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic<global::Microsoft.FSharp.Core.FSharpOption<string>>(Tag, obj.Tag)
          && global::Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic<global::Microsoft.FSharp.Core.FSharpOption<double>>(Jitter, obj.Jitter)
          && global::System.String.Equals(Carrier, obj.Carrier)
          && WifiInfo.Equals(obj.WifiInfo)
          && DownloadMbps.Equals(obj.DownloadMbps)
          && global::Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic<global::Microsoft.FSharp.Core.FSharpOption<double>>(UploadMbps, obj.UploadMbps)
          && global::Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic<global::Microsoft.FSharp.Core.FSharpOption<double>>(PingMs, obj.PingMs)
          && global::Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic<global::Microsoft.FSharp.Core.FSharpOption<double>>(LossPercent, obj.LossPercent)
          && global::Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic<global::Microsoft.FSharp.Core.FSharpOption<double>>(SignalDbm, obj.SignalDbm)
          && global::Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic<global::Microsoft.FSharp.Core.FSharpOption<double>>(Latency, obj.Latency)
          && Bandwidth.Equals(obj.Bandwidth)
          && Rtt.Equals(obj.Rtt)
          && Stability.Equals(obj.Stability)
          && global::Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic<global::Microsoft.FSharp.Core.FSharpOption<string>>(Device, obj.Device)
          && global::Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic<global::Microsoft.FSharp.Core.FSharpOption<string>>(Model, obj.Model)
          && global::Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic<global::Microsoft.FSharp.Core.FSharpOption<string>>(Vendor, obj.Vendor)
          && global::Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic<global::Microsoft.FSharp.Core.FSharpOption<string>>(Firmware, obj.Firmware)
          && global::Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic<global::Microsoft.FSharp.Core.FSharpOption<string>>(Serial, obj.Serial)
          && global::Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic<global::Microsoft.FSharp.Core.FSharpOption<double>>(Temperature, obj.Temperature)
          && global::Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic<global::Microsoft.FSharp.Core.FSharpOption<double>>(Humidity, obj.Humidity)
          && global::Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic<global::Microsoft.FSharp.Core.FSharpOption<double>>(Altitude, obj.Altitude)
          && global::Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic<global::Microsoft.FSharp.Core.FSharpOption<bool>>(IsOnline, obj.IsOnline)
          && global::Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic<global::Microsoft.FSharp.Core.FSharpOption<string>>(Note, obj.Note)
          && global::Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic<global::Microsoft.FSharp.Core.FSharpOption<string>>(Comment, obj.Comment)
          && isTimeout == obj.isTimeout
          && isFailed == obj.isFailed
          && global::Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic<global::Microsoft.FSharp.Core.FSharpOption<string>>(tabId, obj.tabId)
          && global::Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic<global::Microsoft.FSharp.Core.FSharpOption<string>>(requestId, obj.requestId)
          && isBackgroundRequest == obj.isBackgroundRequest
          && global::System.String.Equals(detectionMethod, obj.detectionMethod)
          && global::Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic<global::Microsoft.FSharp.Core.FSharpOption<string>>(pageLoadId, obj.pageLoadId)
          && sampleCount.Equals(obj.sampleCount)
          && errorCount.Equals(obj.errorCount)
          && global::Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic<global::Microsoft.FSharp.Core.FSharpOption<string>>(collectedAt, obj.collectedAt)
          && global::System.String.Equals(Category, obj.Category)
          && policyRevision.Equals(obj.policyRevision)
          && global::Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic<global::Microsoft.FSharp.Core.FSharpOption<double>>(lcpMs, obj.lcpMs)
          && global::Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic<global::Microsoft.FSharp.Core.FSharpOption<double>>(fcpMs, obj.fcpMs)
          && global::Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic<global::Microsoft.FSharp.Core.FSharpOption<double>>(inpMs, obj.inpMs)
          && global::Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic<global::Microsoft.FSharp.Core.FSharpOption<double>>(P95Latency, obj.P95Latency)
          && longTaskCount.Equals(obj.longTaskCount)
          && longTaskTotalMs.Equals(obj.longTaskTotalMs)
          && slowResourceCount.Equals(obj.slowResourceCount)
          && foregroundMs.Equals(obj.foregroundMs)
          && global::System.String.Equals(initiatorType, obj.initiatorType)
          && isThirdParty == obj.isThirdParty
          && Confidence.Equals(obj.Confidence)
          && global::System.String.Equals(sourceIp, obj.sourceIp)
          && sourceIpGeo.Equals(obj.sourceIpGeo)
          && global::System.String.Equals(destHost, obj.destHost)
          && destPort.Equals(obj.destPort)
          && global::System.String.Equals(destIp, obj.destIp)
          && destIpGeo.Equals(obj.destIpGeo);
        }
        // Reached when obj is null: a real instance is never equal to null.
        return false;
        }
        return obj == null;
      }
      /// <summary>
      /// Entry point for non-generic callers such as object.Equals and Hashtable lookups. It is
      /// sealed, so no subclass can change this contract.
      /// </summary>
      public sealed override bool Equals(object obj) {
        // The as cast gives null both for a null argument and for an object of any other type, so
        // a single check covers both cases.
        var tmpobj = obj as global::Renvato.ApiTypes.NetworkMetric;
        if (tmpobj != null) {
        // Delegates to the typed overload so that both overloads share one definition of field
        // equality.
        return this.Equals(tmpobj);
        }
        else {
        // An object of another type, for example a string holding the same host name, is never
        // equal to a NetworkMetric.
        return false;
        }
      }
    }
  }
  public static partial class ApiTypes
  {
    [global::System.Serializable, global::Microsoft.FSharp.Core.CompilationMapping(global::Microsoft.FSharp.Core.SourceConstructFlags.RecordType)]
    public sealed partial class OperationAttribution : global::System.IEquatable<global::Renvato.ApiTypes.OperationAttribution>, global::System.Collections.IStructuralEquatable, global::System.IComparable<global::Renvato.ApiTypes.OperationAttribution>, global::System.IComparable, global::System.Collections.IStructuralComparable
    {
      /// <summary>
      /// Each backing field is hidden from the debugger's variable view with DebuggerBrowsable
      /// Never, so the matching public property is shown in its place and no value appears twice.
      /// </summary>
      [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
      internal string SubjectName;
      [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
      internal string ProviderName;
      [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
      internal uint VersionNumber;
      [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
      internal string AnchorName;
      [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
      internal string anchorTypeValue;
      [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
      internal string attributedKindValue;
      [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
      internal string attributedNameValue;
      [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
      internal string attributedPublisherValue;
      [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
      internal string evidenceClassValue;
      [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
      internal double cpuMsValue;
      [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
      internal ulong ioBytesValue;
      [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
      internal uint netEventCountValue;
      [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
      internal uint spawnCountValue;
      [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
      internal uint artifactTouchCountValue;
      [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
      internal global::Microsoft.FSharp.Core.FSharpOption<double> attributedWaitMsValue;
      [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
      internal global::Microsoft.FSharp.Core.FSharpOption<double> attributedWaitWithinDurationMsValue;
      [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
      internal global::Microsoft.FSharp.Core.FSharpOption<int> attributedProcessIdValue;
      [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
      internal global::Microsoft.FSharp.Core.FSharpOption<string> attributedCreationTimeFileTimeValue;
      [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
      internal string phaseKeyValue;
      [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
      internal string quality2;
      /// <summary>
      /// DynamicDependency tells the trimmer to keep this type's public and non-public fields and
      /// properties whenever this constructor is kept, so code that reaches them by reflection
      /// still finds them after trimming.
      /// </summary>
      [global::System.Diagnostics.CodeAnalysis.DynamicDependencyAttribute(global::System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes.PublicFields | global::System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes.NonPublicFields | global::System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes.PublicProperties | global::System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes.NonPublicProperties, typeof(global::Renvato.ApiTypes.OperationAttribution))]
      public OperationAttribution(string id, string operation_id, uint record_revision, string occurred_at, string anchor_type, string attributed_kind, string attributed_name, string attributed_publisher, string evidence_class, double cpu_ms, ulong io_bytes, uint net_event_count, uint spawn_count, uint artifact_touch_count, global::Microsoft.FSharp.Core.FSharpOption<double> attributed_wait_ms, global::Microsoft.FSharp.Core.FSharpOption<double> attributed_wait_within_duration_ms, global::Microsoft.FSharp.Core.FSharpOption<int> attributed_process_id, global::Microsoft.FSharp.Core.FSharpOption<string> attributed_creation_time_file_time, string phase_key, string quality) {
        // The argument id is stored in SubjectName, and operation_id in ProviderName on the next
        // line; the field names differ from the parameter names, so use the property names as the
        // guide.
        this.SubjectName = id;
        this.ProviderName = operation_id;
        // record_revision goes to VersionNumber and occurred_at to AnchorName.
        this.VersionNumber = record_revision;
        this.AnchorName = occurred_at;
        this.anchorTypeValue = anchor_type;
        this.attributedKindValue = attributed_kind;
        this.attributedNameValue = attributed_name;
        this.attributedPublisherValue = attributed_publisher;
        this.evidenceClassValue = evidence_class;
        this.cpuMsValue = cpu_ms;
        this.ioBytesValue = io_bytes;
        this.netEventCountValue = net_event_count;
        this.spawnCountValue = spawn_count;
        this.artifactTouchCountValue = artifact_touch_count;
        this.attributedWaitMsValue = attributed_wait_ms;
        this.attributedWaitWithinDurationMsValue = attributed_wait_within_duration_ms;
        this.attributedProcessIdValue = attributed_process_id;
        this.attributedCreationTimeFileTimeValue = attributed_creation_time_file_time;
        this.phaseKeyValue = phase_key;
        // The quality argument is kept in quality2.
        this.quality2 = quality;
      }
      /// <summary>
      /// The CompilationMapping index on each property gives its position in the record's field
      /// order, and it matches the position of the constructor parameter that fills it: id is 0,
      /// operation_id is 1, and so on.
      /// </summary>
      [global::System.Diagnostics.DebuggerNonUserCode, global::Microsoft.FSharp.Core.CompilationMapping(global::Microsoft.FSharp.Core.SourceConstructFlags.Field, 0)]
      public string id {
        get {
          return this.SubjectName;
        }
      }
      [global::System.Diagnostics.DebuggerNonUserCode, global::Microsoft.FSharp.Core.CompilationMapping(global::Microsoft.FSharp.Core.SourceConstructFlags.Field, 1)]
      public string operation_id {
        get {
          return this.ProviderName;
        }
      }
      /// <summary>
      /// Returns the unsigned revision number stored from record_revision.
      /// </summary>
      [global::System.Diagnostics.DebuggerNonUserCode, global::Microsoft.FSharp.Core.CompilationMapping(global::Microsoft.FSharp.Core.SourceConstructFlags.Field, 2)]
      public uint record_revision {
        get {
          return this.VersionNumber;
        }
      }
      /// <summary>
      /// Returns the raw occurred_at string exactly as it was supplied.
      /// </summary>
      [global::System.Diagnostics.DebuggerNonUserCode, global::Microsoft.FSharp.Core.CompilationMapping(global::Microsoft.FSharp.Core.SourceConstructFlags.Field, 3)]
      public string occurred_at {
        get {
          return this.AnchorName;
        }
      }
      [global::System.Diagnostics.DebuggerNonUserCode, global::Microsoft.FSharp.Core.CompilationMapping(global::Microsoft.FSharp.Core.SourceConstructFlags.Field, 4)]
      public string anchor_type {
        get {
          return this.anchorTypeValue;
        }
      }
      [global::System.Diagnostics.DebuggerNonUserCode, global::Microsoft.FSharp.Core.CompilationMapping(global::Microsoft.FSharp.Core.SourceConstructFlags.Field, 5)]
      public string attributed_kind {
        get {
          return this.attributedKindValue;
        }
      }
      [global::System.Diagnostics.DebuggerNonUserCode, global::Microsoft.FSharp.Core.CompilationMapping(global::Microsoft.FSharp.Core.SourceConstructFlags.Field, 6)]
      public string attributed_name {
        get {
          return this.attributedNameValue;
        }
      }
      [global::System.Diagnostics.DebuggerNonUserCode, global::Microsoft.FSharp.Core.CompilationMapping(global::Microsoft.FSharp.Core.SourceConstructFlags.Field, 7)]
      public string attributed_publisher {
        get {
          return this.attributedPublisherValue;
        }
      }
      [global::System.Diagnostics.DebuggerNonUserCode, global::Microsoft.FSharp.Core.CompilationMapping(global::Microsoft.FSharp.Core.SourceConstructFlags.Field, 8)]
      public string evidence_class {
        get {
          return this.evidenceClassValue;
        }
      }
      /// <summary>
      /// Returns the double stored from cpu_ms with no rounding or unit conversion.
      /// </summary>
      [global::System.Diagnostics.DebuggerNonUserCode, global::Microsoft.FSharp.Core.CompilationMapping(global::Microsoft.FSharp.Core.SourceConstructFlags.Field, 9)]
      public double cpu_ms {
        get {
          return this.cpuMsValue;
        }
      }
      /// <summary>
      /// Returns the unsigned 64-bit value stored from io_bytes.
      /// </summary>
      [global::System.Diagnostics.DebuggerNonUserCode, global::Microsoft.FSharp.Core.CompilationMapping(global::Microsoft.FSharp.Core.SourceConstructFlags.Field, 10)]
      public ulong io_bytes {
        get {
          return this.ioBytesValue;
        }
      }
      [global::System.Diagnostics.DebuggerNonUserCode, global::Microsoft.FSharp.Core.CompilationMapping(global::Microsoft.FSharp.Core.SourceConstructFlags.Field, 11)]
      public uint net_event_count {
        get {
          return this.netEventCountValue;
        }
      }
      [global::System.Diagnostics.DebuggerNonUserCode, global::Microsoft.FSharp.Core.CompilationMapping(global::Microsoft.FSharp.Core.SourceConstructFlags.Field, 12)]
      public uint spawn_count {
        get {
          return this.spawnCountValue;
        }
      }
      [global::System.Diagnostics.DebuggerNonUserCode, global::Microsoft.FSharp.Core.CompilationMapping(global::Microsoft.FSharp.Core.SourceConstructFlags.Field, 13)]
      public uint artifact_touch_count {
        get {
          return this.artifactTouchCountValue;
        }
      }
      /// <summary>
      /// Returns the option itself, not its contents, so a caller must handle None, which is a null
      /// reference, before reading a value.
      /// </summary>
      [global::System.Diagnostics.DebuggerNonUserCode, global::Microsoft.FSharp.Core.CompilationMapping(global::Microsoft.FSharp.Core.SourceConstructFlags.Field, 14)]
      public global::Microsoft.FSharp.Core.FSharpOption<double> attributed_wait_ms {
        get {
          return this.attributedWaitMsValue;
        }
      }
      [global::System.Diagnostics.DebuggerNonUserCode, global::Microsoft.FSharp.Core.CompilationMapping(global::Microsoft.FSharp.Core.SourceConstructFlags.Field, 15)]
      public global::Microsoft.FSharp.Core.FSharpOption<double> attributed_wait_within_duration_ms {
        get {
          return this.attributedWaitWithinDurationMsValue;
        }
      }
      /// <summary>
      /// Returns the optional process id stored from attributed_process_id, which may be None.
      /// </summary>
      [global::System.Diagnostics.DebuggerNonUserCode, global::Microsoft.FSharp.Core.CompilationMapping(global::Microsoft.FSharp.Core.SourceConstructFlags.Field, 16)]
      public global::Microsoft.FSharp.Core.FSharpOption<int> attributed_process_id {
        get {
          return this.attributedProcessIdValue;
        }
      }
      /// <summary>
      /// Returns the optional string stored from attributed_creation_time_file_time, which may be
      /// None.
      /// </summary>
      [global::System.Diagnostics.DebuggerNonUserCode, global::Microsoft.FSharp.Core.CompilationMapping(global::Microsoft.FSharp.Core.SourceConstructFlags.Field, 17)]
      public global::Microsoft.FSharp.Core.FSharpOption<string> attributed_creation_time_file_time {
        get {
          return this.attributedCreationTimeFileTimeValue;
        }
      }
      /// <summary>
      /// Returns the phase_key string stored by the constructor; it has mapping index 18, matching
      /// its position in the parameter list.
      /// </summary>
      [global::System.Diagnostics.DebuggerNonUserCode, global::Microsoft.FSharp.Core.CompilationMapping(global::Microsoft.FSharp.Core.SourceConstructFlags.Field, 18)]
      public string phase_key {
        get {
          return this.phaseKeyValue;
        }
      }
    }
  }
}
