/*
 * Defines a protobuf message describing a machine's hardware: lists of CPU names, core and thread
 * counts, GPU names and memory, plus scalar memory, bus, vendor, model and BIOS strings.
 * Serialization in InternalWriteTo and sizing in CalculateSize both skip scalars that equal the
 * shared default instance from DeviceReplyDefault, so the two methods must stay in step. Parsing
 * in InternalMergeFrom and merging in MergeFrom append to the lists and overwrite scalars.
 * Equality and hashing go through F# structural-equality helpers and
 * DeviceReplyHash/DeviceReplyEquals.
 */
namespace BraveBex
{
    using pb = global::Google.Protobuf;
    using pbc = global::Google.Protobuf.Collections;
    using pbr = global::Google.Protobuf.Reflection;
    using scg = global::System.Collections.Generic;

  #region Messages
  /// <summary>
  /// Implements both the Google.Protobuf message interfaces and F# structural equality. The public
  /// IMessage entry points route through the buffer-based InternalWriteTo and InternalMergeFrom.
  /// </summary>
  [global::System.Serializable]
  public sealed class DeviceReply : global::System.IEquatable<DeviceReply>, global::System.Collections.IStructuralEquatable, pb::IMessage, pb::IMessage<DeviceReply>
      , pb::IBufferMessage
  {
    /// <summary>
    /// Holds fields read with unrecognised tags so they are written back unchanged. It may be null;
    /// every use here checks for null or goes through UnknownFieldSet helpers.
    /// </summary>
    [global::System.Diagnostics.DebuggerBrowsableAttribute(global::System.Diagnostics.DebuggerBrowsableState.Never)]
    public pb::UnknownFieldSet _unknownFields;
    /// <summary>
    /// The list fields are readonly and have getter-only properties, so callers change their
    /// contents in place rather than replacing them.
    /// </summary>
    [global::System.Diagnostics.DebuggerBrowsableAttribute(global::System.Diagnostics.DebuggerBrowsableState.Never)]
    internal readonly pbc::RepeatedField<string> cpuNames_;
    [global::System.Diagnostics.DebuggerBrowsableAttribute(global::System.Diagnostics.DebuggerBrowsableState.Never)]
    internal readonly pbc::RepeatedField<int> cpuCores_;
    [global::System.Diagnostics.DebuggerBrowsableAttribute(global::System.Diagnostics.DebuggerBrowsableState.Never)]
    internal readonly pbc::RepeatedField<int> cpuThreads_;
    [global::System.Diagnostics.DebuggerBrowsableAttribute(global::System.Diagnostics.DebuggerBrowsableState.Never)]
    internal readonly pbc::RepeatedField<string> gpuNames_;
    [global::System.Diagnostics.DebuggerBrowsableAttribute(global::System.Diagnostics.DebuggerBrowsableState.Never)]
    internal readonly pbc::RepeatedField<int> gpuMemory_;
    /// <summary>
    /// Scalar backing fields are public, so code can set them without going through the property
    /// setters.
    /// </summary>
    [global::System.Diagnostics.DebuggerBrowsableAttribute(global::System.Diagnostics.DebuggerBrowsableState.Never)]
    public int memorySize_;
    [global::System.Diagnostics.DebuggerBrowsableAttribute(global::System.Diagnostics.DebuggerBrowsableState.Never)]
    public string memoryType_;
    [global::System.Diagnostics.DebuggerBrowsableAttribute(global::System.Diagnostics.DebuggerBrowsableState.Never)]
    public string bus_;
    [global::System.Diagnostics.DebuggerBrowsableAttribute(global::System.Diagnostics.DebuggerBrowsableState.Never)]
    public string type_;
    [global::System.Diagnostics.DebuggerBrowsableAttribute(global::System.Diagnostics.DebuggerBrowsableState.Never)]
    public string vendor_;
    [global::System.Diagnostics.DebuggerBrowsableAttribute(global::System.Diagnostics.DebuggerBrowsableState.Never)]
    public string model_;
    [global::System.Diagnostics.DebuggerBrowsableAttribute(global::System.Diagnostics.DebuggerBrowsableState.Never)]
    public string biosVersion_;
    [global::System.Diagnostics.DebuggerBrowsableAttribute(global::System.Diagnostics.DebuggerBrowsableState.Never)]
    public string biosDate_;

    /// <summary>
    /// Stores each argument reference as given, without copying, so the caller's RepeatedField
    /// instances become this message's lists. Clone relies on this by passing freshly cloned lists.
    /// </summary>
    public DeviceReply(pb::UnknownFieldSet _UnknownFields, pbc::RepeatedField<string> cpuNames, pbc::RepeatedField<int> cpuCores, pbc::RepeatedField<int> cpuThreads, pbc::RepeatedField<string> gpuNames, pbc::RepeatedField<int> gpuMemory, int memorySize, string memoryType, string bus, string type, string vendor, string model, string biosVersion, string biosDate) {
      _unknownFields = _UnknownFields;
      cpuNames_ = cpuNames;
      cpuCores_ = cpuCores;
      cpuThreads_ = cpuThreads;
      gpuNames_ = gpuNames;
      gpuMemory_ = gpuMemory;
      memorySize_ = memorySize;
      memoryType_ = memoryType;
      bus_ = bus;
      type_ = type;
      vendor_ = vendor;
      model_ = model;
      biosVersion_ = biosVersion;
      biosDate_ = biosDate;
    }

    /// <summary>
    /// The only settable reference-typed member; MergeFrom and InternalMergeFrom replace it with
    /// the result of UnknownFieldSet merges.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pb::UnknownFieldSet _UnknownFields {
      get { return _unknownFields; }
      set { _unknownFields = value; }
    }

    /// <summary>
    /// Returns the live list, so additions through this getter change what InternalWriteTo emits.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pbc::RepeatedField<string> CpuNames {
      get { return cpuNames_; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pbc::RepeatedField<int> CpuCores {
      get { return cpuCores_; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pbc::RepeatedField<int> CpuThreads {
      get { return cpuThreads_; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pbc::RepeatedField<string> GpuNames {
      get { return gpuNames_; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pbc::RepeatedField<int> GpuMemory {
      get { return gpuMemory_; }
    }

    /// <summary>
    /// Setters store the value as is, with no null or range check; a null string is compared
    /// against the default with string.Equals in InternalWriteTo.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int MemorySize {
      get { return memorySize_; }
      set {
        memorySize_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string MemoryType {
      get { return memoryType_; }
      set {
        memoryType_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string Bus {
      get { return bus_; }
      set {
        bus_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string Type {
      get { return type_; }
      set {
        type_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string Vendor {
      get { return vendor_; }
      set {
        vendor_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string Model {
      get { return model_; }
      set {
        model_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string BiosVersion {
      get { return biosVersion_; }
      set {
        biosVersion_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string BiosDate {
      get { return biosDate_; }
      set {
        biosDate_ = value;
      }
    }

    /// <summary>
    /// Builds an F# printf format from a string resolved by ResourceDecoder.LookupString and
    /// applies it to this instance to produce the text.
    /// </summary>
    public override string ToString() {
      var format = new global::Microsoft.FSharp.Core.PrintfFormat<global::Microsoft.FSharp.Core.FSharpFunc<DeviceReply, string>, global::Microsoft.FSharp.Core.Unit, string, string, DeviceReply>(global::ResourceDecoder.LookupString(-1293266506));
      return global::Microsoft.FSharp.Core.ExtraTopLevelOperators.PrintFormatToString(format).Invoke(this);
    }

    /// <summary>
    /// Hashing is delegated entirely to DeviceReplyHash with the supplied comparer.
    /// </summary>
    public int GetHashCode(global::System.Collections.IEqualityComparer comp) {
      return global::Renvato.Protocol.DefaultFactories.DeviceReplyHash(comp, this, null);
    }

    /// <summary>
    /// Uses the F# generic equality comparer so the parameterless hash agrees with the
    /// comparer-based overload.
    /// </summary>
    public override int GetHashCode() {
      return GetHashCode(global::Microsoft.FSharp.Core.LanguagePrimitives.GenericEqualityComparer);
    }

    /// <summary>
    /// Short-circuits on the first differing member: unknown fields and four lists are compared
    /// here with the given comparer, and the remaining members are left to DeviceReplyEquals.
    /// </summary>
    public bool Equals(DeviceReply obj, global::System.Collections.IEqualityComparer comp) {
      if (obj == null) {
        return false;
      }
      return global::Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic(comp, _unknownFields, obj._unknownFields)
          && global::Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic(comp, cpuNames_, obj.cpuNames_)
          && global::Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic(comp, cpuCores_, obj.cpuCores_)
          && global::Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic(comp, cpuThreads_, obj.cpuThreads_)
          && global::Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic(comp, gpuNames_, obj.gpuNames_)
          && global::Renvato.Protocol.DefaultFactories.DeviceReplyEquals(this, obj, comp, null);
    }

    /// <summary>
    /// A non-DeviceReply or null argument yields false before the typed overload runs.
    /// </summary>
    public bool Equals(object obj, global::System.Collections.IEqualityComparer comp) {
      DeviceReply other = obj as DeviceReply;
      return other != null && Equals(other, comp);
    }

    /// <summary>
    /// Deep-copies the unknown fields and the five lists so edits to the clone's lists leave this
    /// instance untouched. Strings are immutable, so the clone shares those references.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public DeviceReply Clone() {
      return new DeviceReply(pb::UnknownFieldSet.Clone(_unknownFields), cpuNames_.Clone(), cpuCores_.Clone(), cpuThreads_.Clone(), gpuNames_.Clone(), gpuMemory_.Clone(), memorySize_, memoryType_, bus_, type_, vendor_, model_, biosVersion_, biosDate_);
    }

    /// <summary>
    /// Writes every list first and then each scalar only when it differs from the default instance.
    /// Unknown fields go last, so a parse and write round-trip keeps data this type does not
    /// recognise.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    internal void InternalWriteTo(ref pb::WriteContext output) {
      // The shared default instance is the reference for skipping scalars; a value equal to its
      // counterpart produces no bytes at all.
      DeviceReply defaults = global::Renvato.Protocol.DefaultFactories.DeviceReplyDefault.Value;
      // Each list writes through its own codec, which fixes the tag and whether ints are packed.
      cpuNames_.WriteTo(ref output, global::Renvato.Protocol.DefaultFactories.DeviceNamesCodec.Value);
      cpuCores_.WriteTo(ref output, global::Renvato.Protocol.DefaultFactories.DeviceIdsCodec.Value);
      cpuThreads_.WriteTo(ref output, global::Renvato.Protocol.DefaultFactories.DeviceFlagsCodec.Value);
      gpuNames_.WriteTo(ref output, global::Renvato.Protocol.DefaultFactories.SystemInfoNamesCodec.Value);
      gpuMemory_.WriteTo(ref output, global::Renvato.Protocol.DefaultFactories.SystemInfoCodesCodec.Value);
      // Tags are field number times eight plus wire type: 48 is field 6 as a varint, and 58
      // through 106 are fields 7 to 13 as length-delimited strings.
      if (memorySize_ != defaults.memorySize_) {
        output.WriteRawTag(48);
        output.WriteInt32(memorySize_);
      }
      if (!string.Equals(memoryType_, defaults.memoryType_)) {
        output.WriteRawTag(58);
        output.WriteString(memoryType_);
      }
      if (!string.Equals(bus_, defaults.bus_)) {
        output.WriteRawTag(66);
        output.WriteString(bus_);
      }
      if (!string.Equals(type_, defaults.type_)) {
        output.WriteRawTag(74);
        output.WriteString(type_);
      }
      if (!string.Equals(vendor_, defaults.vendor_)) {
        output.WriteRawTag(82);
        output.WriteString(vendor_);
      }
      if (!string.Equals(model_, defaults.model_)) {
        output.WriteRawTag(90);
        output.WriteString(model_);
      }
      if (!string.Equals(biosVersion_, defaults.biosVersion_)) {
        output.WriteRawTag(98);
        output.WriteString(biosVersion_);
      }
      if (!string.Equals(biosDate_, defaults.biosDate_)) {
        output.WriteRawTag(106);
        output.WriteString(biosDate_);
      }
      // A null set means nothing unknown was ever read, so nothing extra is emitted.
      if (_unknownFields != null) {
        _unknownFields.WriteTo(ref output);
      }
    }

    /// <summary>
    /// Must produce exactly the byte count InternalWriteTo emits, so the same default checks and
    /// codecs are used in the same order.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    internal int CalculateSize() {
      DeviceReply defaults = global::Renvato.Protocol.DefaultFactories.DeviceReplyDefault.Value;
      int size = 0;
      size += cpuNames_.CalculateSize(global::Renvato.Protocol.DefaultFactories.DeviceNamesCodec.Value);
      size += cpuCores_.CalculateSize(global::Renvato.Protocol.DefaultFactories.DeviceIdsCodec.Value);
      size += cpuThreads_.CalculateSize(global::Renvato.Protocol.DefaultFactories.DeviceFlagsCodec.Value);
      size += gpuNames_.CalculateSize(global::Renvato.Protocol.DefaultFactories.SystemInfoNamesCodec.Value);
      size += gpuMemory_.CalculateSize(global::Renvato.Protocol.DefaultFactories.SystemInfoCodesCodec.Value);
      if (memorySize_ != defaults.memorySize_) {
        // Each tag here fits in one byte because the field numbers are below 16. Example:
        // memorySize_ 300 is a two-byte varint, so the field costs 1 + 2 = 3 bytes. A negative
        // int32 costs ten varint bytes.
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(memorySize_);
      }
      if (!string.Equals(memoryType_, defaults.memoryType_)) {
        // ComputeStringSize includes the length prefix: "abc" gives 1 + 3 = 4 bytes, plus the tag
        // byte gives 5.
        size += 1 + pb::CodedOutputStream.ComputeStringSize(memoryType_);
      }
      if (!string.Equals(bus_, defaults.bus_)) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(bus_);
      }
      if (!string.Equals(type_, defaults.type_)) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(type_);
      }
      if (!string.Equals(vendor_, defaults.vendor_)) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(vendor_);
      }
      if (!string.Equals(model_, defaults.model_)) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(model_);
      }
      if (!string.Equals(biosVersion_, defaults.biosVersion_)) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(biosVersion_);
      }
      if (!string.Equals(biosDate_, defaults.biosDate_)) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(biosDate_);
      }
      // Unknown fields add their own encoded size, matching the write at the end of
      // InternalWriteTo.
      if (_unknownFields != null) {
        size += _unknownFields.CalculateSize();
      }
      return size;
    }

    /// <summary>
    /// Follows protobuf merge rules: lists from other are appended after this instance's entries,
    /// and a scalar is copied only when other's value differs from the default. A default in other
    /// never clears a value set here.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    internal void MergeFrom(DeviceReply other) {
      DeviceReply defaults = global::Renvato.Protocol.DefaultFactories.DeviceReplyDefault.Value;
      // Appending rather than replacing means merging the same message twice duplicates every list
      // entry.
      cpuNames_.Add(other.cpuNames_);
      cpuCores_.Add(other.cpuCores_);
      cpuThreads_.Add(other.cpuThreads_);
      gpuNames_.Add(other.gpuNames_);
      gpuMemory_.Add(other.gpuMemory_);
      // Example: if this has MemorySize 8 and other has the default value, 8 stays; if other has
      // 16, it becomes 16.
      if (other.memorySize_ != defaults.memorySize_) {
        MemorySize = other.memorySize_;
      }
      if (!string.Equals(other.memoryType_, defaults.memoryType_)) {
        MemoryType = other.memoryType_;
      }
      if (!string.Equals(other.bus_, defaults.bus_)) {
        Bus = other.bus_;
      }
      if (!string.Equals(other.type_, defaults.type_)) {
        Type = other.type_;
      }
      if (!string.Equals(other.vendor_, defaults.vendor_)) {
        Vendor = other.vendor_;
      }
      if (!string.Equals(other.model_, defaults.model_)) {
        Model = other.model_;
      }
      if (!string.Equals(other.biosVersion_, defaults.biosVersion_)) {
        BiosVersion = other.biosVersion_;
      }
      if (!string.Equals(other.biosDate_, defaults.biosDate_)) {
        BiosDate = other.biosDate_;
      }
      // The merged set is assigned back because the helper returns the combined set rather than
      // mutating in place.
      _UnknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
    }

    /// <summary>
    /// Reads tags until ReadTag returns 0 at the end of input. A scalar that appears more than once
    /// ends with the last value read.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    internal void InternalMergeFrom(ref pb::ParseContext input) {
      uint tag;
      // Tag 0 is never a valid field tag, so it doubles as the end-of-input signal.
      while ((tag = input.ReadTag()) != 0) {
        switch (tag) {
          case 10:
            cpuNames_.AddEntriesFrom(ref input, global::Renvato.Protocol.DefaultFactories.DeviceNamesCodec.Value);
            break;
          // Each int list accepts both encodings: 16 is field 2 as single varints, and 18 is field
          // 2 packed into one length-delimited block. AddEntriesFrom handles either form.
          case 16:
          case 18:
            cpuCores_.AddEntriesFrom(ref input, global::Renvato.Protocol.DefaultFactories.DeviceIdsCodec.Value);
            break;
          case 24:
          case 26:
            cpuThreads_.AddEntriesFrom(ref input, global::Renvato.Protocol.DefaultFactories.DeviceFlagsCodec.Value);
            break;
          case 34:
            gpuNames_.AddEntriesFrom(ref input, global::Renvato.Protocol.DefaultFactories.SystemInfoNamesCodec.Value);
            break;
          case 40:
          case 42:
            gpuMemory_.AddEntriesFrom(ref input, global::Renvato.Protocol.DefaultFactories.SystemInfoCodesCodec.Value);
            break;
          // Scalars go through the property setters, so any later setter logic applies to parsed
          // values too.
          case 48:
            MemorySize = input.ReadInt32();
            break;
          case 58:
            MemoryType = input.ReadString();
            break;
          case 66:
            Bus = input.ReadString();
            break;
          case 74:
            Type = input.ReadString();
            break;
          case 82:
            Vendor = input.ReadString();
            break;
          case 90:
            Model = input.ReadString();
            break;
          case 98:
            BiosVersion = input.ReadString();
            break;
          case 106:
            BiosDate = input.ReadString();
            break;
          // Any other tag, including known field numbers with an unexpected wire type, is kept in
          // the unknown set instead of failing the parse.
          default:
            _UnknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, ref input);
            break;
        }
      }
    }

    /// <summary>
    /// The explicit interface members only forward to the internal methods, so behaviour changes
    /// belong in the internal versions.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    void pb::IBufferMessage.InternalMergeFrom(ref pb::ParseContext ctx) {
      InternalMergeFrom(ref ctx);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    void pb::IBufferMessage.InternalWriteTo(ref pb::WriteContext ctx) {
      InternalWriteTo(ref ctx);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    DeviceReply pb::IDeepCloneable<DeviceReply>.Clone() {
      return Clone();
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    void pb::IMessage<DeviceReply>.MergeFrom(DeviceReply other) {
      MergeFrom(other);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    int pb::IMessage.CalculateSize() {
      return CalculateSize();
    }

    /// <summary>
    /// ReadRawMessage and WriteRawMessage drive the buffer-based IBufferMessage paths, so stream
    /// and span parsing share one implementation.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    void pb::IMessage.MergeFrom(pb::CodedInputStream input) {
      input.ReadRawMessage(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    void pb::IMessage.WriteTo(pb::CodedOutputStream output) {
      output.WriteRawMessage(this);
    }

    /// <summary>
    /// Takes the message type at index 16 from the file descriptor held by DescriptorHolder,
    /// unwrapping two lazy values on first access.
    /// </summary>
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return global::Renvato.Protocol.DefaultFactories.DescriptorHolder.Value.Value.MessageTypes[16]; }
    }

    /// <summary>
    /// Uses F# equality-relation comparison for the unknown fields and three lists, then defers the
    /// rest to a different DeviceReplyEquals overload than the comparer-based Equals.
    /// </summary>
    public bool Equals(DeviceReply obj) {
      if (obj == null) {
        return false;
      }
      return global::Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic(_unknownFields, obj._unknownFields)
          && global::Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic(cpuNames_, obj.cpuNames_)
          && global::Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic(cpuCores_, obj.cpuCores_)
          && global::Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic(cpuThreads_, obj.cpuThreads_)
          && global::Renvato.Protocol.DefaultFactories.DeviceReplyEquals(this, obj, null);
    }

    /// <summary>
    /// Overrides object equality so collections and lookups use the typed comparison above,
    /// consistent with the overridden GetHashCode.
    /// </summary>
    public override bool Equals(object obj) {
      DeviceReply other = obj as DeviceReply;
      return other != null && Equals(other);
    }
  }
  #endregion

}
