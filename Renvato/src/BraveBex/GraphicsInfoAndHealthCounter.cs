namespace BraveBex {
  using pb = global::Google.Protobuf;
  using pbr = global::Google.Protobuf.Reflection;
  /// <summary>
  /// Mutable protobuf record: public fields back the properties, so direct field writes bypass
  /// nothing and count toward equality and hashing.
  /// </summary>
  [global::System.Serializable]
  [global::Microsoft.FSharp.Core.CompilationMapping(global::Microsoft.FSharp.Core.SourceConstructFlags.RecordType)]
  public sealed class GraphicsInfo : pb::IMessage<GraphicsInfo>
      , pb::IBufferMessage
      , global::System.IEquatable<GraphicsInfo>, global::System.Collections.IStructuralEquatable  {
    [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
    public pb::UnknownFieldSet _unknownFields;
    [global::System.Diagnostics.CodeAnalysis.DynamicDependency(global::System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes.PublicFields | global::System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes.NonPublicFields | global::System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes.PublicProperties | global::System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes.NonPublicProperties, typeof(global::BraveBex.GraphicsInfo))]
    public GraphicsInfo(pb::UnknownFieldSet _UnknownFields, string name, int memorySize, int adapterIndex, int vendorId, int deviceId) {
      this._unknownFields = _UnknownFields;
      this.AdapterName = name;
      this.VideoMemory = memorySize;
      this.adapterIndex = adapterIndex;
      this.PciVendor = vendorId;
      this.PciDevice = deviceId;
    }

    [global::Microsoft.FSharp.Core.CompilationMapping(global::Microsoft.FSharp.Core.SourceConstructFlags.Field, 0)]
    public pb::UnknownFieldSet _UnknownFields { [global::System.Diagnostics.DebuggerNonUserCode]get { return _unknownFields; } [global::System.Diagnostics.DebuggerNonUserCode]set { _unknownFields = value; } }

    [global::Microsoft.FSharp.Core.CompilationMapping(global::Microsoft.FSharp.Core.SourceConstructFlags.Field, 1)]
    public string Name {
      [global::System.Diagnostics.DebuggerNonUserCode]
      get { return AdapterName; }
      [global::System.Diagnostics.DebuggerNonUserCode]
      set {
        AdapterName = value;
      }
    }

    [global::Microsoft.FSharp.Core.CompilationMapping(global::Microsoft.FSharp.Core.SourceConstructFlags.Field, 2)]
    public int MemorySize {
      [global::System.Diagnostics.DebuggerNonUserCode]
      get { return VideoMemory; }
      [global::System.Diagnostics.DebuggerNonUserCode]
      set {
        VideoMemory = value;
      }
    }

    [global::Microsoft.FSharp.Core.CompilationMapping(global::Microsoft.FSharp.Core.SourceConstructFlags.Field, 3)]
    public int AdapterIndex {
      [global::System.Diagnostics.DebuggerNonUserCode]
      get { return adapterIndex; }
      [global::System.Diagnostics.DebuggerNonUserCode]
      set {
        adapterIndex = value;
      }
    }

    [global::Microsoft.FSharp.Core.CompilationMapping(global::Microsoft.FSharp.Core.SourceConstructFlags.Field, 4)]
    public int VendorId {
      [global::System.Diagnostics.DebuggerNonUserCode]
      get { return PciVendor; }
      [global::System.Diagnostics.DebuggerNonUserCode]
      set {
        PciVendor = value;
      }
    }

    [global::Microsoft.FSharp.Core.CompilationMapping(global::Microsoft.FSharp.Core.SourceConstructFlags.Field, 5)]
    public int DeviceId {
      [global::System.Diagnostics.DebuggerNonUserCode]
      get { return PciDevice; }
      [global::System.Diagnostics.DebuggerNonUserCode]
      set {
        PciDevice = value;
      }
    }


    [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
    public string AdapterName;
    [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
    public int VideoMemory;
    [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
    public int adapterIndex;
    [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
    public int PciVendor;
    [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
    public int PciDevice;

    public override string ToString() {
      // The format text comes from a resource lookup; both records pass the same key, so they
      // share one format.
      return global::Microsoft.FSharp.Core.ExtraTopLevelOperators.PrintFormatToString<global::Microsoft.FSharp.Core.FSharpFunc<global::BraveBex.GraphicsInfo, string>>(new global::Microsoft.FSharp.Core.PrintfFormat<global::Microsoft.FSharp.Core.FSharpFunc<global::BraveBex.GraphicsInfo, string>,global::Microsoft.FSharp.Core.Unit,string,string,global::BraveBex.GraphicsInfo>(global::ResourceDecoder.LookupString(-1293266506))).Invoke(this);
    }

    public int GetHashCode(global::System.Collections.IEqualityComparer comp) {
      if (this == null) {
        return 0;
      }
      var hash = 0;
      // Hash folds fields in reverse declaration order, PciDevice first, so reordering these lines
      // changes every hash value. Each step is -1640531527 + (field + (hash << 6) + (hash >> 2)),
      // with int arithmetic wrapping silently on overflow; the first step from hash 0 with
      // PciDevice 5 gives -1640531522.
      hash = -1640531527 + (PciDevice + ((hash << 6) + (hash >> 2)));
      hash = -1640531527 + (PciVendor + ((hash << 6) + (hash >> 2)));
      hash = -1640531527 + (adapterIndex + ((hash << 6) + (hash >> 2)));
      hash = -1640531527 + (VideoMemory + ((hash << 6) + (hash >> 2)));
      hash = -1640531527 + (((AdapterName == null) ? 0 : AdapterName.GetHashCode()) + ((hash << 6) + (hash >> 2)));
      // Unknown fields take part in the hash through the supplied comparer, so two records with
      // equal known fields but different unknown fields usually hash differently.
      hash = -1640531527 + (global::Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic<pb::UnknownFieldSet>(comp, _unknownFields) + ((hash << 6) + (hash >> 2)));
      return hash;
    }

    public sealed override int GetHashCode() { return GetHashCode(global::Microsoft.FSharp.Core.LanguagePrimitives.GenericEqualityComparer); }

    /// <summary>
    /// Comparison order is unknown fields, name, memory, index, vendor, device; it stops at the
    /// first mismatch. A null AdapterName equals only another null AdapterName, never the empty
    /// string.
    /// </summary>
    public bool Equals(GraphicsInfo obj, global::System.Collections.IEqualityComparer comp) { return this == null? obj == null:(obj == null? false:(((global::Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic<pb::UnknownFieldSet>(comp, _unknownFields, obj._unknownFields)? (global::System.String.Equals(AdapterName,obj.AdapterName)? (VideoMemory == obj.VideoMemory? (adapterIndex == obj.adapterIndex? (PciVendor == obj.PciVendor? PciDevice == obj.PciDevice:false):false):false):false):false)))); }

    /// <summary>
    /// Non-matching types and null give false rather than throwing.
    /// </summary>
    public bool Equals(object obj, global::System.Collections.IEqualityComparer comp) { var t = this; var o = obj as GraphicsInfo; return o != null && t.Equals(o, comp); }
    
    [global::System.Diagnostics.DebuggerNonUserCode]
    public GraphicsInfo Clone() {
      // Unknown fields get their own copy through the library; the string is shared, which is
      // harmless since strings are immutable.
      return new GraphicsInfo(pb::UnknownFieldSet.Clone(_unknownFields), this.AdapterName, this.VideoMemory, this.adapterIndex, this.PciVendor, this.PciDevice);
    }
    
    [global::System.Diagnostics.DebuggerNonUserCode]
    internal void InternalWriteTo(ref pb::WriteContext output) {
      // A field equal to the shared default instance's value is skipped entirely, so a default
      // value and an absent field read back the same. The five checks here must stay in step with
      // CalculateSize, or the written length and the computed size will differ.
      if (!global::System.String.Equals(AdapterName, global::Renvato.Protocol.DefaultFactories.GraphicsInfoDefault.Value.AdapterName)) {
        // Tag 10 is field 1 with wire type 2 (length-delimited): (1 << 3) | 2. Tags 16, 24, 32 and
        // 40 below are fields 2 to 5 with wire type 0 (varint).
        output.WriteRawTag(10);
        output.WriteString(AdapterName);
      }
      if (VideoMemory != global::Renvato.Protocol.DefaultFactories.GraphicsInfoDefault.Value.VideoMemory) {
        output.WriteRawTag(16);
        output.WriteInt32(VideoMemory);
      }
      if (adapterIndex != global::Renvato.Protocol.DefaultFactories.GraphicsInfoDefault.Value.adapterIndex) {
        output.WriteRawTag(24);
        output.WriteInt32(adapterIndex);
      }
      if (PciVendor != global::Renvato.Protocol.DefaultFactories.GraphicsInfoDefault.Value.PciVendor) {
        output.WriteRawTag(32);
        output.WriteInt32(PciVendor);
      }
      if (PciDevice != global::Renvato.Protocol.DefaultFactories.GraphicsInfoDefault.Value.PciDevice) {
        output.WriteRawTag(40);
        output.WriteInt32(PciDevice);
      }
      // Unknown fields are written last, after all known fields, so data read from a newer schema
      // survives a round trip.
      if (!(this._unknownFields == null)) {
        this._unknownFields.WriteTo(ref output);
      }
    }
    
    [global::System.Diagnostics.DebuggerNonUserCode]
    internal int CalculateSize() {
      var size = 0;
      if (!global::System.String.Equals(AdapterName, global::Renvato.Protocol.DefaultFactories.GraphicsInfoDefault.Value.AdapterName)) {
        // Each known field costs one tag byte plus its payload; every tag here is below 128, so a
        // single byte is enough. A name of 3 ASCII characters adds 1 + (1 length byte + 3) = 5.
        size += 1 + pb::CodedOutputStream.ComputeStringSize(AdapterName);
      }
      if (VideoMemory != global::Renvato.Protocol.DefaultFactories.GraphicsInfoDefault.Value.VideoMemory) {
        // Negative ints are sign-extended to ten varint bytes, so MemorySize -1 adds 1 + 10 = 11.
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(VideoMemory);
      }
      if (adapterIndex != global::Renvato.Protocol.DefaultFactories.GraphicsInfoDefault.Value.adapterIndex) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(adapterIndex);
      }
      if (PciVendor != global::Renvato.Protocol.DefaultFactories.GraphicsInfoDefault.Value.PciVendor) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(PciVendor);
      }
      if (PciDevice != global::Renvato.Protocol.DefaultFactories.GraphicsInfoDefault.Value.PciDevice) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(PciDevice);
      }
      if (!(this._unknownFields == null)) {
        size += _unknownFields.CalculateSize();
      }
      return size;
    }
    
    [global::System.Diagnostics.DebuggerNonUserCode]
    internal void MergeFrom(GraphicsInfo other) {
      // Merge copies only fields that differ from the default, so merging cannot reset a field
      // back to its default value. A null AdapterName in the other record differs from the default
      // and is copied over as null.
      if (!global::System.String.Equals(other.AdapterName, global::Renvato.Protocol.DefaultFactories.GraphicsInfoDefault.Value.AdapterName)) {
        Name = other.AdapterName;
      }
      if (other.VideoMemory != global::Renvato.Protocol.DefaultFactories.GraphicsInfoDefault.Value.VideoMemory) {
        MemorySize = other.VideoMemory;
      }
      if (other.adapterIndex != global::Renvato.Protocol.DefaultFactories.GraphicsInfoDefault.Value.adapterIndex) {
        AdapterIndex = other.adapterIndex;
      }
      if (other.PciVendor != global::Renvato.Protocol.DefaultFactories.GraphicsInfoDefault.Value.PciVendor) {
        VendorId = other.PciVendor;
      }
      if (other.PciDevice != global::Renvato.Protocol.DefaultFactories.GraphicsInfoDefault.Value.PciDevice) {
        DeviceId = other.PciDevice;
      }
      // Unknown fields from both records are combined rather than replaced.
      this._unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
    }
    
    [global::System.Diagnostics.DebuggerNonUserCode]
    internal void InternalMergeFrom(ref pb::ParseContext input) {
      uint number;
      // ReadTag returns 0 at end of input or at the end of the current limit, which ends the loop;
      // any repeated field overwrites the earlier value, so the last one wins.
      while ((number = input.ReadTag()) != 0) {
        switch(number) {
          // An unrecognised tag, including a known field number with an unexpected wire type, is
          // kept in the unknown field set and not dropped.
          default: {
            _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(
                _unknownFields, ref input);
            break;
          }
          case 10: {
            Name = input.ReadString();
            break;
          }
          case 16: {
            MemorySize = input.ReadInt32();
            break;
          }
          case 24: {
            AdapterIndex = input.ReadInt32();
            break;
          }
          case 32: {
            VendorId = input.ReadInt32();
            break;
          }
          case 40: {
            DeviceId = input.ReadInt32();
            break;
          }
        }
      }
    }
    
    [global::System.Diagnostics.DebuggerNonUserCode]
    void pb::IBufferMessage.InternalMergeFrom(ref pb::ParseContext ctx) {
      var t = this;
      t.InternalMergeFrom(ref ctx);
    }
    
    [global::System.Diagnostics.DebuggerNonUserCode]
    void pb::IBufferMessage.InternalWriteTo(ref pb::WriteContext ctx) {
      var t = this;
      t.InternalWriteTo(ref ctx);
    }
    
    [global::System.Diagnostics.DebuggerNonUserCode]
    GraphicsInfo pb::IDeepCloneable<GraphicsInfo>.Clone() {
      var t = this; return t.Clone();
    }
    
    [global::System.Diagnostics.DebuggerNonUserCode]
    void pb::IMessage<GraphicsInfo>.MergeFrom(GraphicsInfo other) {
      var t = this; t.MergeFrom(other);
    }
    
    [global::System.Diagnostics.DebuggerNonUserCode]
    int pb::IMessage.CalculateSize() {
      var t = this;
      return t.CalculateSize();
    }

    [global::System.Diagnostics.DebuggerNonUserCode]
    void pb::IMessage.MergeFrom(pb::CodedInputStream input) {
      input.ReadRawMessage(this);
    }
    
    [global::System.Diagnostics.DebuggerNonUserCode]
    void pb::IMessage.WriteTo(pb::CodedOutputStream output) {
      output.WriteRawMessage(this);
    }
    
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      // Index 20 must match this message's position in the file descriptor's message list; a wrong
      // index yields another message's descriptor.
      get { return global::Renvato.Protocol.DefaultFactories.DescriptorHolder.Value.Value.MessageTypes[20]; }
    }

    /// <summary>
    /// Same field order as the comparer overload, but unknown fields use ER equality, so this
    /// overload and the comparer overload can disagree for values whose ER and structural equality
    /// differ.
    /// </summary>
    public bool Equals(GraphicsInfo obj) { return this == null? obj == null:(obj == null? false:((global::Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic<pb::UnknownFieldSet>(_unknownFields, obj._unknownFields)? (global::System.String.Equals(AdapterName,obj.AdapterName)? (VideoMemory == obj.VideoMemory? (adapterIndex == obj.adapterIndex? (PciVendor == obj.PciVendor? PciDevice == obj.PciDevice:false):false):false):false):false))); }
    public sealed override bool Equals(object obj) { var o = obj as GraphicsInfo; return o != null && Equals(o); }
  }
  
  [global::Microsoft.FSharp.Core.CompilationMapping(global::Microsoft.FSharp.Core.SourceConstructFlags.Module)]
  public static class GraphicsInfoModule {
    [global::System.Diagnostics.DebuggerNonUserCode]
    public static GraphicsInfo empty() {
      // Fresh instance with an empty name and zeros, so every field equals proto3 defaults and
      // nothing except unknown fields would be written.
      return new GraphicsInfo(null,string.Empty,0,0,0,0);
    }

    [global::Microsoft.FSharp.Core.CompilationMapping(global::Microsoft.FSharp.Core.SourceConstructFlags.Value)]
    [global::System.Diagnostics.DebuggerNonUserCode]
    internal static GraphicsInfo DefaultValue { get { return global::Renvato.Protocol.DefaultFactories.DefaultInstanceOfGraphicsInfo; } }

    [global::Microsoft.FSharp.Core.CompilationMapping(global::Microsoft.FSharp.Core.SourceConstructFlags.Value)]
    [global::System.Diagnostics.DebuggerNonUserCode]
    public static pb::MessageParser<GraphicsInfo> Parser { get { return global::Renvato.Protocol.DefaultFactories.GraphicsInfoParser.Value; } }

    [global::Microsoft.FSharp.Core.CompilationMapping(global::Microsoft.FSharp.Core.SourceConstructFlags.Value)]
    public static int NameFieldNumber { get { return global::Renvato.Protocol.DefaultFactories.GraphicsInfoNameFieldNumber; } }
    [global::Microsoft.FSharp.Core.CompilationMapping(global::Microsoft.FSharp.Core.SourceConstructFlags.Value)]
    public static int MemorySizeFieldNumber { get { return global::Renvato.Protocol.DefaultFactories.GraphicsInfoMemorySizeFieldNumber; } }
    [global::Microsoft.FSharp.Core.CompilationMapping(global::Microsoft.FSharp.Core.SourceConstructFlags.Value)]
    public static int AdapterIndexFieldNumber { get { return global::Renvato.Protocol.DefaultFactories.GraphicsInfoAdapterIndexFieldNumber; } }
    [global::Microsoft.FSharp.Core.CompilationMapping(global::Microsoft.FSharp.Core.SourceConstructFlags.Value)]
    public static int VendorIdFieldNumber { get { return global::Renvato.Protocol.DefaultFactories.GraphicsInfoVendorIdFieldNumber; } }
    [global::Microsoft.FSharp.Core.CompilationMapping(global::Microsoft.FSharp.Core.SourceConstructFlags.Value)]
    public static int DeviceIdFieldNumber { get { return global::Renvato.Protocol.DefaultFactories.GraphicsInfoDeviceIdFieldNumber; } }
  }
  /// <summary>
  /// Mutable protobuf record holding a counter's name and 64-bit value; equality covers unknown
  /// fields too.
  /// </summary>
  [global::System.Serializable]
  [global::Microsoft.FSharp.Core.CompilationMapping(global::Microsoft.FSharp.Core.SourceConstructFlags.RecordType)]
  public sealed class HealthCounter : pb::IMessage<HealthCounter>
      , pb::IBufferMessage
      , global::System.IEquatable<HealthCounter>, global::System.Collections.IStructuralEquatable  {
    [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
    public pb::UnknownFieldSet _unknownFields;
    [global::System.Diagnostics.CodeAnalysis.DynamicDependency(global::System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes.PublicFields | global::System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes.NonPublicFields | global::System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes.PublicProperties | global::System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes.NonPublicProperties, typeof(global::BraveBex.HealthCounter))]
    public HealthCounter(pb::UnknownFieldSet _UnknownFields, string name, long value) {
      this._unknownFields = _UnknownFields;
      this.CounterName = name;
      this.CounterValue = value;
    }

    [global::Microsoft.FSharp.Core.CompilationMapping(global::Microsoft.FSharp.Core.SourceConstructFlags.Field, 0)]
    public pb::UnknownFieldSet _UnknownFields { [global::System.Diagnostics.DebuggerNonUserCode]get { return _unknownFields; } [global::System.Diagnostics.DebuggerNonUserCode]set { _unknownFields = value; } }

    [global::Microsoft.FSharp.Core.CompilationMapping(global::Microsoft.FSharp.Core.SourceConstructFlags.Field, 1)]
    public string Name {
      [global::System.Diagnostics.DebuggerNonUserCode]
      get { return CounterName; }
      [global::System.Diagnostics.DebuggerNonUserCode]
      set {
        CounterName = value;
      }
    }

    [global::Microsoft.FSharp.Core.CompilationMapping(global::Microsoft.FSharp.Core.SourceConstructFlags.Field, 2)]
    public long Value {
      [global::System.Diagnostics.DebuggerNonUserCode]
      get { return CounterValue; }
      [global::System.Diagnostics.DebuggerNonUserCode]
      set {
        CounterValue = value;
      }
    }


    [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
    public string CounterName;
    [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
    public long CounterValue;

    public override string ToString() {
      return global::Microsoft.FSharp.Core.ExtraTopLevelOperators.PrintFormatToString<global::Microsoft.FSharp.Core.FSharpFunc<global::BraveBex.HealthCounter, string>>(new global::Microsoft.FSharp.Core.PrintfFormat<global::Microsoft.FSharp.Core.FSharpFunc<global::BraveBex.HealthCounter, string>,global::Microsoft.FSharp.Core.Unit,string,string,global::BraveBex.HealthCounter>(global::ResourceDecoder.LookupString(-1293266506))).Invoke(this);
    }

    public int GetHashCode(global::System.Collections.IEqualityComparer comp) {
      if (this == null) {
        return 0;
      }
      var hash = 0;
      // A long is folded to int by XORing its low and high 32-bit halves, so CounterValue
      // 0x1_00000001 hashes its part as 1 ^ 1 = 0, the same as 0.
      hash = -1640531527 + (((int)CounterValue ^ (int)(CounterValue >> 32)) + ((hash << 6) + (hash >> 2)));
      hash = -1640531527 + (((CounterName == null) ? 0 : CounterName.GetHashCode()) + ((hash << 6) + (hash >> 2)));
      hash = -1640531527 + (global::Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic<pb::UnknownFieldSet>(comp, _unknownFields) + ((hash << 6) + (hash >> 2)));
      return hash;
    }

    public sealed override int GetHashCode() { return GetHashCode(global::Microsoft.FSharp.Core.LanguagePrimitives.GenericEqualityComparer); }

    public bool Equals(HealthCounter obj, global::System.Collections.IEqualityComparer comp) { return this == null? obj == null:(obj == null? false:(((global::Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic<pb::UnknownFieldSet>(comp, _unknownFields, obj._unknownFields)? (global::System.String.Equals(CounterName,obj.CounterName)? CounterValue == obj.CounterValue:false):false)))); }

    public bool Equals(object obj, global::System.Collections.IEqualityComparer comp) { var t = this; var o = obj as HealthCounter; return o != null && t.Equals(o, comp); }
    
    [global::System.Diagnostics.DebuggerNonUserCode]
    public HealthCounter Clone() {
      return new HealthCounter(pb::UnknownFieldSet.Clone(_unknownFields), this.CounterName, this.CounterValue);
    }
    
    [global::System.Diagnostics.DebuggerNonUserCode]
    internal void InternalWriteTo(ref pb::WriteContext output) {
      if (!global::System.String.Equals(CounterName, global::Renvato.Protocol.DefaultFactories.HealthCounterDefault.Value.CounterName)) {
        output.WriteRawTag(10);
        output.WriteString(CounterName);
      }
      if (CounterValue != global::Renvato.Protocol.DefaultFactories.HealthCounterDefault.Value.CounterValue) {
        // Tag 16 is field 2 as a varint, written as a 64-bit signed integer.
        output.WriteRawTag(16);
        output.WriteInt64(CounterValue);
      }
      if (!(this._unknownFields == null)) {
        this._unknownFields.WriteTo(ref output);
      }
    }
    
    [global::System.Diagnostics.DebuggerNonUserCode]
    internal int CalculateSize() {
      var size = 0;
      // An unchanged default name or a zero value contributes no bytes; an all-default counter
      // with no unknown fields has size 0.
      if (!global::System.String.Equals(CounterName, global::Renvato.Protocol.DefaultFactories.HealthCounterDefault.Value.CounterName)) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(CounterName);
      }
      if (CounterValue != global::Renvato.Protocol.DefaultFactories.HealthCounterDefault.Value.CounterValue) {
        // A negative value costs ten varint bytes, so -1 adds 1 + 10 = 11.
        size += 1 + pb::CodedOutputStream.ComputeInt64Size(CounterValue);
      }
      if (!(this._unknownFields == null)) {
        size += _unknownFields.CalculateSize();
      }
      return size;
    }
    
    [global::System.Diagnostics.DebuggerNonUserCode]
    internal void MergeFrom(HealthCounter other) {
      // A null CounterName in the other record differs from the default and replaces this record's
      // name.
      if (!global::System.String.Equals(other.CounterName, global::Renvato.Protocol.DefaultFactories.HealthCounterDefault.Value.CounterName)) {
        Name = other.CounterName;
      }
      if (other.CounterValue != global::Renvato.Protocol.DefaultFactories.HealthCounterDefault.Value.CounterValue) {
        Value = other.CounterValue;
      }
      this._unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
    }
    
    [global::System.Diagnostics.DebuggerNonUserCode]
    internal void InternalMergeFrom(ref pb::ParseContext input) {
      uint number;
      // The last occurrence of a repeated field wins; unknown tags are collected in the default
      // branch.
      while ((number = input.ReadTag()) != 0) {
        switch(number) {
          default: {
            _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(
                _unknownFields, ref input);
            break;
          }
          case 10: {
            Name = input.ReadString();
            break;
          }
          case 16: {
            Value = input.ReadInt64();
            break;
          }
        }
      }
    }
    
    [global::System.Diagnostics.DebuggerNonUserCode]
    void pb::IBufferMessage.InternalMergeFrom(ref pb::ParseContext ctx) {
      var t = this;
      t.InternalMergeFrom(ref ctx);
    }
    
    [global::System.Diagnostics.DebuggerNonUserCode]
    void pb::IBufferMessage.InternalWriteTo(ref pb::WriteContext ctx) {
      var t = this;
      t.InternalWriteTo(ref ctx);
    }
    
    [global::System.Diagnostics.DebuggerNonUserCode]
    HealthCounter pb::IDeepCloneable<HealthCounter>.Clone() {
      var t = this; return t.Clone();
    }
    
    [global::System.Diagnostics.DebuggerNonUserCode]
    void pb::IMessage<HealthCounter>.MergeFrom(HealthCounter other) {
      var t = this; t.MergeFrom(other);
    }
    
    [global::System.Diagnostics.DebuggerNonUserCode]
    int pb::IMessage.CalculateSize() {
      var t = this;
      return t.CalculateSize();
    }

    [global::System.Diagnostics.DebuggerNonUserCode]
    void pb::IMessage.MergeFrom(pb::CodedInputStream input) {
      input.ReadRawMessage(this);
    }
    
    [global::System.Diagnostics.DebuggerNonUserCode]
    void pb::IMessage.WriteTo(pb::CodedOutputStream output) {
      output.WriteRawMessage(this);
    }
    
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      // Index 8 must match this message's position in the file descriptor's message list.
      get { return global::Renvato.Protocol.DefaultFactories.DescriptorHolder.Value.Value.MessageTypes[8]; }
    }

    public bool Equals(HealthCounter obj) { return this == null? obj == null:(obj == null? false:((global::Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic<pb::UnknownFieldSet>(_unknownFields, obj._unknownFields)? (global::System.String.Equals(CounterName,obj.CounterName)? CounterValue == obj.CounterValue:false):false))); }
    public sealed override bool Equals(object obj) { var o = obj as HealthCounter; return o != null && Equals(o); }
  }
  
  [global::Microsoft.FSharp.Core.CompilationMapping(global::Microsoft.FSharp.Core.SourceConstructFlags.Module)]
  public static class HealthCounterModule {
    [global::System.Diagnostics.DebuggerNonUserCode]
    public static HealthCounter empty() {
      // Fresh instance with an empty name and zero value, not the shared default instance, so
      // callers may mutate it freely.
      return new HealthCounter(null,string.Empty,0L);
    }

    [global::Microsoft.FSharp.Core.CompilationMapping(global::Microsoft.FSharp.Core.SourceConstructFlags.Value)]
    [global::System.Diagnostics.DebuggerNonUserCode]
    internal static HealthCounter DefaultValue { get { return global::Renvato.Protocol.DefaultFactories.DefaultInstanceOfHealthCounter; } }

    [global::Microsoft.FSharp.Core.CompilationMapping(global::Microsoft.FSharp.Core.SourceConstructFlags.Value)]
    [global::System.Diagnostics.DebuggerNonUserCode]
    public static pb::MessageParser<HealthCounter> Parser { get { return global::Renvato.Protocol.DefaultFactories.HealthCounterParser.Value; } }

    [global::Microsoft.FSharp.Core.CompilationMapping(global::Microsoft.FSharp.Core.SourceConstructFlags.Value)]
    public static int NameFieldNumber { get { return global::Renvato.Protocol.DefaultFactories.HealthCounterNameFieldNumber; } }
    [global::Microsoft.FSharp.Core.CompilationMapping(global::Microsoft.FSharp.Core.SourceConstructFlags.Value)]
    public static int ValueFieldNumber { get { return global::Renvato.Protocol.DefaultFactories.HealthCounterValueFieldNumber; } }
  }
}
