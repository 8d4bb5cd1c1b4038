/*
 * Defines the protobuf message SystemInfoReply and two static companion modules. SystemInfoReply
 * carries a serial number and an SMBIOS UUID, lists of processor, graphics, memory-module, storage
 * and SPD entries, and an optional memory-timing message. The modules supply empty instances,
 * parsers, field numbers and list codecs, mostly by forwarding to shared members of
 * Renvato.Protocol.DefaultFactories. Output goes through InternalWriteTo and CalculateSize, which
 * must skip and count exactly the same fields so that a length prefix matches the bytes written.
 * Input goes through InternalMergeFrom, which dispatches on each tag and sends unrecognised tags
 * into the unknown-field set; InternalWriteTo writes that set out again. MergeFrom, Clone and the
 * equality members give the record the merge, copy and compare behaviour the protobuf runtime
 * calls through its interfaces.
 */
#nullable disable

namespace BraveBex
{

  /// <summary>
  /// Companion module for StorageSmartData: an empty-instance factory plus accessors that forward
  /// the default value, the parser and the field numbers to DefaultFactories.
  /// </summary>
  [Microsoft.FSharp.Core.CompilationMapping(Microsoft.FSharp.Core.SourceConstructFlags.Module)]
  public static class StorageSmartDataModule
  {
    [global::System.Diagnostics.DebuggerNonUserCode]
    public static StorageSmartData empty()
    {
      // Builds an instance with no unknown-field set, every numeric argument zero (0L, or 0f for
      // the one float) and every string argument string.Empty rather than null; arguments are
      // positional, so their order must match the StorageSmartData constructor exactly.
      return new StorageSmartData(null, default(long), default(long), default(long), default(long), default(long), default(long), default(float), default(long), string.Empty, string.Empty, string.Empty, string.Empty, default(long), string.Empty, string.Empty);
    }

    [global::System.Diagnostics.DebuggerNonUserCode]
    [Microsoft.FSharp.Core.CompilationMapping(Microsoft.FSharp.Core.SourceConstructFlags.Value)]
    internal static StorageSmartData DefaultValue
    {
      get
      {
        // Internal accessor whose value comes from DefaultFactories, not from empty() above.
        return global::Renvato.Protocol.DefaultFactories.StorageSmartDataDefaultValue;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCode]
    [Microsoft.FSharp.Core.CompilationMapping(Microsoft.FSharp.Core.SourceConstructFlags.Value)]
    public static global::Google.Protobuf.MessageParser<StorageSmartData> Parser
    {
      get
      {
        // The parser is read through the holder's Value member on every call; the codecs and the
        // descriptor below use the same pattern.
        return global::Renvato.Protocol.DefaultFactories.StorageSmartDataParser.Value;
      }
    }
    /// <summary>
    /// Each of the fifteen field-number properties forwards to DefaultFactories instead of
    /// returning a literal, unlike SystemInfoReplyModule further down; these numbers must agree
    /// with the tags StorageSmartData itself reads and writes.
    /// </summary>
    [Microsoft.FSharp.Core.CompilationMapping(Microsoft.FSharp.Core.SourceConstructFlags.Value)]
    public static int DetectedPowerOnHoursFieldNumber { get { return global::Renvato.Protocol.DefaultFactories.StorageSmartDataDetectedPowerOnHoursFieldNumber; } }
    [Microsoft.FSharp.Core.CompilationMapping(Microsoft.FSharp.Core.SourceConstructFlags.Value)]
    public static int PowerOnCountFieldNumber { get { return global::Renvato.Protocol.DefaultFactories.StorageSmartDataPowerOnCountFieldNumber; } }
    [Microsoft.FSharp.Core.CompilationMapping(Microsoft.FSharp.Core.SourceConstructFlags.Value)]
    public static int HostWritesFieldNumber { get { return global::Renvato.Protocol.DefaultFactories.StorageSmartDataHostWritesFieldNumber; } }
    [Microsoft.FSharp.Core.CompilationMapping(Microsoft.FSharp.Core.SourceConstructFlags.Value)]
    public static int HostReadsFieldNumber { get { return global::Renvato.Protocol.DefaultFactories.StorageSmartDataHostReadsFieldNumber; } }
    [Microsoft.FSharp.Core.CompilationMapping(Microsoft.FSharp.Core.SourceConstructFlags.Value)]
    public static int GBytesErasedFieldNumber { get { return global::Renvato.Protocol.DefaultFactories.StorageSmartDataGBytesErasedFieldNumber; } }
    [Microsoft.FSharp.Core.CompilationMapping(Microsoft.FSharp.Core.SourceConstructFlags.Value)]
    public static int NandWritesFieldNumber { get { return global::Renvato.Protocol.DefaultFactories.StorageSmartDataNandWritesFieldNumber; } }
    [Microsoft.FSharp.Core.CompilationMapping(Microsoft.FSharp.Core.SourceConstructFlags.Value)]
    public static int LifeFieldNumber { get { return global::Renvato.Protocol.DefaultFactories.StorageSmartDataLifeFieldNumber; } }
    [Microsoft.FSharp.Core.CompilationMapping(Microsoft.FSharp.Core.SourceConstructFlags.Value)]
    public static int DiskStatusFieldNumber { get { return global::Renvato.Protocol.DefaultFactories.StorageSmartDataDiskStatusFieldNumber; } }
    [Microsoft.FSharp.Core.CompilationMapping(Microsoft.FSharp.Core.SourceConstructFlags.Value)]
    public static int DriveLetterFieldNumber { get { return global::Renvato.Protocol.DefaultFactories.StorageSmartDataDriveLetterFieldNumber; } }
    [Microsoft.FSharp.Core.CompilationMapping(Microsoft.FSharp.Core.SourceConstructFlags.Value)]
    public static int FirmwareRevFieldNumber { get { return global::Renvato.Protocol.DefaultFactories.StorageSmartDataFirmwareRevFieldNumber; } }
    [Microsoft.FSharp.Core.CompilationMapping(Microsoft.FSharp.Core.SourceConstructFlags.Value)]
    public static int MaxTransferModeFieldNumber { get { return global::Renvato.Protocol.DefaultFactories.StorageSmartDataMaxTransferModeFieldNumber; } }
    [Microsoft.FSharp.Core.CompilationMapping(Microsoft.FSharp.Core.SourceConstructFlags.Value)]
    public static int DeviceNominalFormFactorFieldNumber { get { return global::Renvato.Protocol.DefaultFactories.StorageSmartDataDeviceNominalFormFactorFieldNumber; } }
    [Microsoft.FSharp.Core.CompilationMapping(Microsoft.FSharp.Core.SourceConstructFlags.Value)]
    public static int NominalMediaRotationRateFieldNumber { get { return global::Renvato.Protocol.DefaultFactories.StorageSmartDataNominalMediaRotationRateFieldNumber; } }
    [Microsoft.FSharp.Core.CompilationMapping(Microsoft.FSharp.Core.SourceConstructFlags.Value)]
    public static int ModelFieldNumber { get { return global::Renvato.Protocol.DefaultFactories.StorageSmartDataModelFieldNumber; } }
    [Microsoft.FSharp.Core.CompilationMapping(Microsoft.FSharp.Core.SourceConstructFlags.Value)]
    public static int InterfaceTypeFieldNumber { get { return global::Renvato.Protocol.DefaultFactories.StorageSmartDataInterfaceTypeFieldNumber; } }
  }
}

#nullable disable

namespace BraveBex
{

  /// <summary>
  /// Record-style protobuf message that holds its state in plain fields and exposes it through
  /// properties; it implements the buffer-based IBufferMessage path that InternalMergeFrom and
  /// InternalWriteTo serve.
  /// </summary>
  [global::System.Serializable]
  [global::Microsoft.FSharp.Core.CompilationMapping(global::Microsoft.FSharp.Core.SourceConstructFlags.RecordType)]
  public sealed class SystemInfoReply : global::System.IEquatable<SystemInfoReply>, global::System.Collections.IStructuralEquatable, global::Google.Protobuf.IMessage, global::Google.Protobuf.IMessage<SystemInfoReply>, global::Google.Protobuf.IBufferMessage
  {
    /// <summary>
    /// The backing fields are hidden from the debugger, and the properties below are the intended
    /// view. A null unknownFieldSet means no unknown fields are held, and InternalWriteTo and
    /// CalculateSize both skip it in that case.
    /// </summary>
    [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
    public global::Google.Protobuf.UnknownFieldSet unknownFieldSet;
    [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
    public string serialNumberText;
    [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
    public string smbiosUuidText;
    /// <summary>
    /// The list properties have no setters, so callers fill these lists in place. MergeFrom,
    /// InternalMergeFrom, InternalWriteTo, CalculateSize and Clone all dereference them, so each
    /// list must be non-null.
    /// </summary>
    [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
    internal global::Google.Protobuf.Collections.RepeatedField<ProcessorInfo> processorList;
    [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
    internal global::Google.Protobuf.Collections.RepeatedField<GraphicsInfo> graphicsList;
    [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
    internal global::Google.Protobuf.Collections.RepeatedField<MemoryModuleInfo> memoryModuleList;
    [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
    internal global::Google.Protobuf.Collections.RepeatedField<StorageSmartData> storageList;
    /// <summary>
    /// ValueNone means no timing message. InternalWriteTo, CalculateSize and MergeFrom each compare
    /// against ValueNone before reading the payload.
    /// </summary>
    [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
    public global::Microsoft.FSharp.Core.FSharpValueOption<MemoryTimingInfo> memoryTimingsValue;
    [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
    internal global::Google.Protobuf.Collections.RepeatedField<SPDModuleInfo> spdModuleList;

    /// <summary>
    /// Tells the trimmer to keep this type's public and non-public fields and properties whenever
    /// this constructor is kept.
    /// </summary>
    [global::System.Diagnostics.CodeAnalysis.DynamicDependency(global::System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes.PublicFields | global::System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes.NonPublicFields | global::System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes.PublicProperties | global::System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes.NonPublicProperties, typeof(global::BraveBex.SystemInfoReply))]
    public SystemInfoReply(global::Google.Protobuf.UnknownFieldSet _UnknownFields, string serialNumber, string smbiosUuid, global::Google.Protobuf.Collections.RepeatedField<ProcessorInfo> processors, global::Google.Protobuf.Collections.RepeatedField<GraphicsInfo> graphics, global::Google.Protobuf.Collections.RepeatedField<MemoryModuleInfo> memoryModules, global::Google.Protobuf.Collections.RepeatedField<StorageSmartData> storage, global::Microsoft.FSharp.Core.FSharpValueOption<MemoryTimingInfo> memoryTimings, global::Google.Protobuf.Collections.RepeatedField<SPDModuleInfo> spdModules)
    {
      // Stores each argument as given, with no copying and no null checks. The passed lists become
      // this instance's own, so a caller that keeps and later mutates one also changes this
      // message.
      this.unknownFieldSet = _UnknownFields;
      this.serialNumberText = serialNumber;
      this.smbiosUuidText = smbiosUuid;
      this.processorList = processors;
      this.graphicsList = graphics;
      this.memoryModuleList = memoryModules;
      this.storageList = storage;
      this.memoryTimingsValue = memoryTimings;
      this.spdModuleList = spdModules;
    }

    /// <summary>
    /// The index in each CompilationMapping attribute records the property's position in the
    /// record. It runs from 0 for the unknown fields to 8 for the SPD list, which is the same order
    /// as the constructor arguments.
    /// </summary>
    [global::Microsoft.FSharp.Core.CompilationMapping(global::Microsoft.FSharp.Core.SourceConstructFlags.Field, 0)]
    public global::Google.Protobuf.UnknownFieldSet _UnknownFields
    {
      [global::System.Diagnostics.DebuggerNonUserCode]
      get
      {
        return unknownFieldSet;
      }
      [global::System.Diagnostics.DebuggerNonUserCode]
      set
      {
        unknownFieldSet = value;
      }
    }
    /// <summary>
    /// Setter used by MergeFrom and InternalMergeFrom to overwrite the text. The value is stored
    /// without checks.
    /// </summary>
    [global::Microsoft.FSharp.Core.CompilationMapping(global::Microsoft.FSharp.Core.SourceConstructFlags.Field, 1)]
    public string SerialNumber
    {
      [global::System.Diagnostics.DebuggerNonUserCode]
      get
      {
        return serialNumberText;
      }
      [global::System.Diagnostics.DebuggerNonUserCode]
      set
      {
        serialNumberText = value;
      }
    }
    [global::Microsoft.FSharp.Core.CompilationMapping(global::Microsoft.FSharp.Core.SourceConstructFlags.Field, 2)]
    public string SmbiosUuid
    {
      [global::System.Diagnostics.DebuggerNonUserCode]
      get
      {
        return smbiosUuidText;
      }
      [global::System.Diagnostics.DebuggerNonUserCode]
      set
      {
        smbiosUuidText = value;
      }
    }
    /// <summary>
    /// Read-only, like the other lists: the list object cannot be replaced, only its contents
    /// changed.
    /// </summary>
    [global::Microsoft.FSharp.Core.CompilationMapping(global::Microsoft.FSharp.Core.SourceConstructFlags.Field, 3)]
    public global::Google.Protobuf.Collections.RepeatedField<ProcessorInfo> Processors
    {
      [global::System.Diagnostics.DebuggerNonUserCode]
      get
      {
        return processorList;
      }
    }
    [global::Microsoft.FSharp.Core.CompilationMapping(global::Microsoft.FSharp.Core.SourceConstructFlags.Field, 4)]
    public global::Google.Protobuf.Collections.RepeatedField<GraphicsInfo> Graphics
    {
      [global::System.Diagnostics.DebuggerNonUserCode]
      get
      {
        return graphicsList;
      }
    }
    [global::Microsoft.FSharp.Core.CompilationMapping(global::Microsoft.FSharp.Core.SourceConstructFlags.Field, 5)]
    public global::Google.Protobuf.Collections.RepeatedField<MemoryModuleInfo> MemoryModules
    {
      [global::System.Diagnostics.DebuggerNonUserCode]
      get
      {
        return memoryModuleList;
      }
    }
    [global::Microsoft.FSharp.Core.CompilationMapping(global::Microsoft.FSharp.Core.SourceConstructFlags.Field, 6)]
    public global::Google.Protobuf.Collections.RepeatedField<StorageSmartData> Storage
    {
      [global::System.Diagnostics.DebuggerNonUserCode]
      get
      {
        return storageList;
      }
    }
    /// <summary>
    /// Settable, unlike the lists, because MergeFrom and InternalMergeFrom put a new ValueSome here
    /// when the option is empty.
    /// </summary>
    [global::Microsoft.FSharp.Core.CompilationMapping(global::Microsoft.FSharp.Core.SourceConstructFlags.Field, 7)]
    public global::Microsoft.FSharp.Core.FSharpValueOption<MemoryTimingInfo> MemoryTimings
    {
      [global::System.Diagnostics.DebuggerNonUserCode]
      get
      {
        return memoryTimingsValue;
      }
      [global::System.Diagnostics.DebuggerNonUserCode]
      set
      {
        memoryTimingsValue = value;
      }
    }
    [global::Microsoft.FSharp.Core.CompilationMapping(global::Microsoft.FSharp.Core.SourceConstructFlags.Field, 8)]
    public global::Google.Protobuf.Collections.RepeatedField<SPDModuleInfo> SpdModules
    {
      [global::System.Diagnostics.DebuggerNonUserCode]
      get
      {
        return spdModuleList;
      }
    }
    /// <summary>
    /// Formats the whole record with an F# printf format whose text is fetched from ResourceDecoder
    /// at run time. The returned function is then applied to this instance.
    /// </summary>
    public override string ToString()
    {
      return global::Microsoft.FSharp.Core.ExtraTopLevelOperators.PrintFormatToString<global::Microsoft.FSharp.Core.FSharpFunc<SystemInfoReply, string>>(new global::Microsoft.FSharp.Core.PrintfFormat<global::Microsoft.FSharp.Core.FSharpFunc<SystemInfoReply, string>, global::Microsoft.FSharp.Core.Unit, string, string, SystemInfoReply>(global::ResourceDecoder.LookupString(-1293266506))).Invoke(this);
    }

    /// <summary>
    /// Delegates to DefaultFactories.SystemInfoReplyHash with the caller's comparer. The null
    /// branch yields 0.
    /// </summary>
    public int GetHashCode(global::System.Collections.IEqualityComparer comp)
    {
      return this == null ? 0 : global::Renvato.Protocol.DefaultFactories.SystemInfoReplyHash(comp, this, null);
    }

    /// <summary>
    /// Passes F#'s generic equality comparer, so this hash is computed the same way as the
    /// comparer-based overload.
    /// </summary>
    public sealed override int GetHashCode()
    {
      return GetHashCode(global::Microsoft.FSharp.Core.LanguagePrimitives.GenericEqualityComparer);
    }

    /// <summary>
    /// Compares the unknown fields first with the supplied comparer and returns false at once on a
    /// mismatch. Only after that are the remaining fields handed to SystemInfoReplyEquals.
    /// </summary>
    public bool Equals(SystemInfoReply obj, global::System.Collections.IEqualityComparer comp)
    {
      if (this == null)
        return !(obj is global::BraveBex.SystemInfoReply);
      else
        if (!(obj is global::BraveBex.SystemInfoReply))
        return false;
      else if (!global::Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic<global::Google.Protobuf.UnknownFieldSet>(comp, this.unknownFieldSet, obj.unknownFieldSet))
        return false;
      else
        return global::Renvato.Protocol.DefaultFactories.SystemInfoReplyEquals(this, obj, comp, null);
    }

    /// <summary>
    /// Non-generic IStructuralEquatable overload: null or an object of another type gives false
    /// before the typed overload is reached.
    /// </summary>
    public bool Equals(object obj, global::System.Collections.IEqualityComparer comp)
    {
      if (!(obj is SystemInfoReply))
        return false;
      else
        return Equals((SystemInfoReply)obj, comp);
    }

    [global::System.Diagnostics.DebuggerNonUserCode]
    public SystemInfoReply Clone()
    {
      // UnknownFieldSet.Clone returns null for a null set, so a message without unknown fields
      // clones into one without them as well.
      global::Google.Protobuf.UnknownFieldSet unknownFieldsCopy = global::Google.Protobuf.UnknownFieldSet.Clone(this.unknownFieldSet);
      // Strings are immutable, so sharing the references is enough.
      string serialNumberCopy = this.serialNumberText;
      string smbiosUuidCopy = this.smbiosUuidText;
      // Each list is cloned into a new RepeatedField, so adding to or removing from the copy's
      // lists leaves this instance's lists as they were. A null list would throw here.
      global::Google.Protobuf.Collections.RepeatedField<ProcessorInfo> processorsCopy = this.processorList.Clone();
      global::Google.Protobuf.Collections.RepeatedField<GraphicsInfo> graphicsCopy = this.graphicsList.Clone();
      global::Google.Protobuf.Collections.RepeatedField<MemoryModuleInfo> memoryModulesCopy = this.memoryModuleList.Clone();
      global::Google.Protobuf.Collections.RepeatedField<StorageSmartData> storageCopy = this.storageList.Clone();
      global::Microsoft.FSharp.Core.FSharpValueOption<MemoryTimingInfo> memoryTimingsSource = this.memoryTimingsValue;
      global::Microsoft.FSharp.Core.FSharpValueOption<MemoryTimingInfo> memoryTimingsCopy;
      // The timing message is cloned through IDeepCloneable only when present, so the copy gets
      // its own MemoryTimingInfo rather than the original's reference. ValueNone stays ValueNone.
      if (memoryTimingsSource.IsSome)
      {
        MemoryTimingInfo value = memoryTimingsSource.Item;
        memoryTimingsCopy = global::Microsoft.FSharp.Core.FSharpValueOption<MemoryTimingInfo>.NewValueSome(((global::Google.Protobuf.IDeepCloneable<MemoryTimingInfo>)value).Clone());
      }
      else
        memoryTimingsCopy = global::Microsoft.FSharp.Core.FSharpValueOption<MemoryTimingInfo>.ValueNone;
      // The SPD list is cloned inline as the last constructor argument, in the same field order as
      // the constructor.
      return new global::BraveBex.SystemInfoReply(unknownFieldsCopy, serialNumberCopy, smbiosUuidCopy, processorsCopy, graphicsCopy, memoryModulesCopy, storageCopy, memoryTimingsCopy, this.spdModuleList.Clone());
    }

    [global::System.Diagnostics.DebuggerNonUserCode]
    internal void InternalWriteTo(ref global::Google.Protobuf.WriteContext output)
    {
      // Field 1 is written only when its text differs from the default instance's, so an equal
      // value adds no bytes. Tag 10 is (1 << 3) | 2, meaning field 1 with the length-delimited
      // wire type.
      if (!string.Equals(this.serialNumberText, global::Renvato.Protocol.DefaultFactories.SystemInfoReplyDefault.Value.serialNumberText))
      {
        output.WriteRawTag(10);
        output.WriteString(this.serialNumberText);
      }

      if (!string.Equals(this.smbiosUuidText, global::Renvato.Protocol.DefaultFactories.SystemInfoReplyDefault.Value.smbiosUuidText))
      {
        // Tag 18 is (2 << 3) | 2, for field 2.
        output.WriteRawTag(18);
        output.WriteString(this.smbiosUuidText);
      }
      // Repeated message fields are written through their list codecs in field-number order, 3 to
      // 6. An empty list writes nothing.
      this.processorList.WriteTo(ref output, global::Renvato.Protocol.DefaultFactories.ProcessorInfoListCodec.Value);
      this.graphicsList.WriteTo(ref output, global::Renvato.Protocol.DefaultFactories.GraphicsInfoListCodec.Value);
      this.memoryModuleList.WriteTo(ref output, global::Renvato.Protocol.DefaultFactories.MemoryModuleInfoListCodec.Value);
      this.storageList.WriteTo(ref output, global::Renvato.Protocol.DefaultFactories.StorageSmartDataListCodec.Value);
      // The timing message is written only when present. It goes out as tag 58, which is (7 << 3)
      // | 2, followed by its length and bytes through WriteMessage.
      global::Microsoft.FSharp.Core.FSharpValueOption<MemoryTimingInfo> arg0 = this.memoryTimingsValue;
      global::Microsoft.FSharp.Core.FSharpValueOption<MemoryTimingInfo> arg1 = global::Microsoft.FSharp.Core.FSharpValueOption<MemoryTimingInfo>.ValueNone;
      if (!arg0.Equals(arg1, global::Microsoft.FSharp.Core.LanguagePrimitives.GenericEqualityComparer))
      {
        output.WriteRawTag(58);
        output.WriteMessage(memoryTimingsValue.Value);
      }

      // Field 8 is the last declared field. Any unknown fields are appended after it, so fields
      // this class does not recognise are emitted again.
      this.spdModuleList.WriteTo(ref output, global::Renvato.Protocol.DefaultFactories.SpdModuleInfoListCodec.Value);
      global::Google.Protobuf.UnknownFieldSet unknownFields = this.unknownFieldSet;
      // isMissing is a 0/1 flag for a null unknown-field set; only a non-null set is written.
      int isMissing;
      if (unknownFields == null)
        isMissing = 1;
      else
        isMissing = 0;
      if (isMissing == 0)
        this.unknownFieldSet.WriteTo(ref output);
    }

    /// <summary>
    /// Must mirror InternalWriteTo field for field. Any condition that skips a write must also skip
    /// the size here, or the length prefix written for this message would not match its body.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCode]
    internal int CalculateSize()
    {
      int value = 0;
      // One byte for tag 10, plus ComputeStringSize, which counts the length varint and the UTF-8
      // bytes. For example, a 12-character ASCII serial gives 1 + (1 + 12) = 14.
      if (!string.Equals(this.serialNumberText, global::Renvato.Protocol.DefaultFactories.SystemInfoReplyDefault.Value.serialNumberText))
        value = value + (1 + global::Google.Protobuf.CodedOutputStream.ComputeStringSize(this.serialNumberText));
      if (!string.Equals(this.smbiosUuidText, global::Renvato.Protocol.DefaultFactories.SystemInfoReplyDefault.Value.smbiosUuidText))
        value = value + (1 + global::Google.Protobuf.CodedOutputStream.ComputeStringSize(this.smbiosUuidText));
      // Each list codec's CalculateSize already counts the tag for every element, so no extra byte
      // is added here. An empty list contributes 0.
      value = value + this.processorList.CalculateSize(global::Renvato.Protocol.DefaultFactories.ProcessorInfoListCodec.Value);
      value = value + this.graphicsList.CalculateSize(global::Renvato.Protocol.DefaultFactories.GraphicsInfoListCodec.Value);
      value = value + this.memoryModuleList.CalculateSize(global::Renvato.Protocol.DefaultFactories.MemoryModuleInfoListCodec.Value);
      value = value + this.storageList.CalculateSize(global::Renvato.Protocol.DefaultFactories.StorageSmartDataListCodec.Value);
      global::Microsoft.FSharp.Core.FSharpValueOption<MemoryTimingInfo> arg0 = this.memoryTimingsValue;
      global::Microsoft.FSharp.Core.FSharpValueOption<MemoryTimingInfo> arg1 = global::Microsoft.FSharp.Core.FSharpValueOption<MemoryTimingInfo>.ValueNone;
      // Tag 58 fits in one byte, hence the 1 +. ComputeMessageSize adds the nested length prefix
      // to the timing message's own size.
      if (!arg0.Equals(arg1, global::Microsoft.FSharp.Core.LanguagePrimitives.GenericEqualityComparer))
        value = value + (1 + global::Google.Protobuf.CodedOutputStream.ComputeMessageSize(memoryTimingsValue.Value));
      value = value + this.spdModuleList.CalculateSize(global::Renvato.Protocol.DefaultFactories.SpdModuleInfoListCodec.Value);
      global::Google.Protobuf.UnknownFieldSet unknownFields = this.unknownFieldSet;
      int isMissing;
      if (unknownFields == null)
        isMissing = 1;
      else
        isMissing = 0;
      // A null unknown-field set adds nothing.
      if (isMissing != 0)
        return value;
      else
        return value + this.unknownFieldSet.CalculateSize();
    }

    /// <summary>
    /// Follows protobuf merge rules. Text fields are overwritten only when other's value differs
    /// from the default, lists are appended, the optional timing message is merged field by field,
    /// and unknown fields are combined. other must be non-null.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCode]
    internal void MergeFrom(SystemInfoReply other)
    {
      // Example: if other's SerialNumber equals the default, this instance keeps its own serial;
      // any other value replaces it.
      if (!string.Equals(other.serialNumberText, global::Renvato.Protocol.DefaultFactories.SystemInfoReplyDefault.Value.serialNumberText))
        this.SerialNumber = other.serialNumberText;
      if (!string.Equals(other.smbiosUuidText, global::Renvato.Protocol.DefaultFactories.SystemInfoReplyDefault.Value.smbiosUuidText))
        this.SmbiosUuid = other.smbiosUuidText;
      // Appends other's elements after this list's own elements; duplicates are kept as they are.
      this.processorList.Add(other.processorList);
      this.graphicsList.Add(other.graphicsList);
      this.memoryModuleList.Add(other.memoryModuleList);
      this.storageList.Add(other.storageList);
      global::Microsoft.FSharp.Core.FSharpValueOption<MemoryTimingInfo> arg0 = other.memoryTimingsValue;
      global::Microsoft.FSharp.Core.FSharpValueOption<MemoryTimingInfo> arg1 = global::Microsoft.FSharp.Core.FSharpValueOption<MemoryTimingInfo>.ValueNone;
      // When other has timings and this instance has none, an empty MemoryTimingInfo is created
      // first, so the merge below always has a target. In that case the result equals other's
      // timings merged into an empty message.
      if (!arg0.Equals(arg1, global::Microsoft.FSharp.Core.LanguagePrimitives.GenericEqualityComparer))
      {
        if (this.memoryTimingsValue.IsNone)
          this.MemoryTimings = global::Microsoft.FSharp.Core.FSharpValueOption<MemoryTimingInfo>.NewValueSome(MemoryTimingInfoModule.empty());
        ((global::Google.Protobuf.IMessage<MemoryTimingInfo>)this.memoryTimingsValue.Value).MergeFrom(other.memoryTimingsValue.Value);
      }

      this.spdModuleList.Add(other.spdModuleList);
      // UnknownFieldSet.MergeFrom returns the combined set, which may be a different object, so
      // the result is stored back.
      this._UnknownFields = global::Google.Protobuf.UnknownFieldSet.MergeFrom(this.unknownFieldSet, other.unknownFieldSet);
    }

    [global::System.Diagnostics.DebuggerNonUserCode]
    internal void InternalMergeFrom(ref global::Google.Protobuf.ParseContext input)
    {
      // Reads tags until ReadTag returns 0 at the end of input. Each nested switch subtracts one
      // expected tag and matches case 0, so the chain acts as an equality test against 10, 18, 26,
      // 34, 42, 50, 58 and 66 in turn. For example, tag 42 fails the first four tests and matches
      // the fifth, which is field 5.
      for (uint choice = input.ReadTag(); choice != 0; choice = input.ReadTag())
      {
        switch ((int)choice - 10)
        {
          case 0:
            {
              // A repeated occurrence of field 1 or 2 overwrites the earlier value, so the last
              // one in the input wins.
              this.SerialNumber = input.ReadString();
              continue;
            }

          default:
            {
              switch ((int)choice - 18)
              {
                case 0:
                  {
                    this.SmbiosUuid = input.ReadString();
                    continue;
                  }

                default:
                  {
                    switch ((int)choice - 26)
                    {
                      case 0:
                        {
                          // AddEntriesFrom reads one length-delimited element for this tag and
                          // appends it, so the list grows with each occurrence of the tag.
                          this.processorList.AddEntriesFrom(ref input, global::Renvato.Protocol.DefaultFactories.ProcessorInfoListCodec.Value);
                          continue;
                        }

                      default:
                        {
                          switch ((int)choice - 34)
                          {
                            case 0:
                              {
                                this.graphicsList.AddEntriesFrom(ref input, global::Renvato.Protocol.DefaultFactories.GraphicsInfoListCodec.Value);
                                continue;
                              }

                            default:
                              {
                                switch ((int)choice - 42)
                                {
                                  case 0:
                                    {
                                      this.memoryModuleList.AddEntriesFrom(ref input, global::Renvato.Protocol.DefaultFactories.MemoryModuleInfoListCodec.Value);
                                      continue;
                                    }

                                  default:
                                    {
                                      switch ((int)choice - 50)
                                      {
                                        case 0:
                                          {
                                            this.storageList.AddEntriesFrom(ref input, global::Renvato.Protocol.DefaultFactories.StorageSmartDataListCodec.Value);
                                            continue;
                                          }

                                        default:
                                          {
                                            switch ((int)choice - 58)
                                            {
                                              case 0:
                                                {
                                                  // Repeated occurrences of field 7 merge into one
                                                  // message instead of replacing it, because
                                                  // ReadMessage reads into the existing instance.
                                                  if (this.memoryTimingsValue.IsNone)
                                                    this.MemoryTimings = global::Microsoft.FSharp.Core.FSharpValueOption<MemoryTimingInfo>.NewValueSome(MemoryTimingInfoModule.empty());
                                                  input.ReadMessage(memoryTimingsValue.Value);
                                                  continue;
                                                }

                                              default:
                                                {
                                                  switch ((int)choice - 66)
                                                  {
                                                    case 0:
                                                      {
                                                        // Field 8, tag 66 = (8 << 3) | 2, appended like the
                                                        // other lists.
                                                        this.spdModuleList.AddEntriesFrom(ref input, global::Renvato.Protocol.DefaultFactories.SpdModuleInfoListCodec.Value);
                                                        continue;
                                                      }

                                                    default:
                                                      {
                                                        // Lands here for any tag not listed above, including
                                                        // a known field number sent with a different wire
                                                        // type, such as tag 24 for field 3. The data is kept
                                                        // in the unknown-field set rather than dropped.
                                                        this._UnknownFields = global::Google.Protobuf.UnknownFieldSet.MergeFieldFrom(this.unknownFieldSet, ref input);
                                                        continue;
                                                      }
                                                  }
                                                }
                                            }
                                          }
                                      }
                                    }
                                }
                              }
                          }
                        }
                    }
                  }
              }
            }
        }
      }
    }

    /// <summary>
    /// These explicit interface implementations forward to the internal methods above; the protobuf
    /// runtime reaches those methods through IBufferMessage, IDeepCloneable and IMessage.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCode]
    void global::Google.Protobuf.IBufferMessage.InternalMergeFrom(ref global::Google.Protobuf.ParseContext ctx)
    {
      this.InternalMergeFrom(ref ctx);
    }

    [global::System.Diagnostics.DebuggerNonUserCode]
    void global::Google.Protobuf.IBufferMessage.InternalWriteTo(ref global::Google.Protobuf.WriteContext ctx)
    {
      this.InternalWriteTo(ref ctx);
    }

    [global::System.Diagnostics.DebuggerNonUserCode]
    SystemInfoReply global::Google.Protobuf.IDeepCloneable<SystemInfoReply>.Clone()
    {
      return this.Clone();
    }

    [global::System.Diagnostics.DebuggerNonUserCode]
    void global::Google.Protobuf.IMessage<SystemInfoReply>.MergeFrom(SystemInfoReply other)
    {
      this.MergeFrom(other);
    }

    [global::System.Diagnostics.DebuggerNonUserCode]
    int global::Google.Protobuf.IMessage.CalculateSize()
    {
      return this.CalculateSize();
    }

    /// <summary>
    /// The stream overloads go through ReadRawMessage and WriteRawMessage, which lead back to this
    /// object's IBufferMessage members.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCode]
    void global::Google.Protobuf.IMessage.MergeFrom(global::Google.Protobuf.CodedInputStream input)
    {
      input.ReadRawMessage(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCode]
    void global::Google.Protobuf.IMessage.WriteTo(global::Google.Protobuf.CodedOutputStream output)
    {
      output.WriteRawMessage(this);
    }

    global::Google.Protobuf.Reflection.MessageDescriptor global::Google.Protobuf.IMessage.Descriptor
    {
      get
      {
        // Takes the descriptor at position 17 of the file descriptor's message list, so that index
        // must stay in step with the message order there.
        return global::Renvato.Protocol.DefaultFactories.DescriptorHolder.Value.Value.MessageTypes[17];
      }
    }
    /// <summary>
    /// Unlike the comparer overload, this one makes no separate unknown-field check; all comparison
    /// is left to SystemInfoReplyEquals.
    /// </summary>
    public bool Equals(SystemInfoReply obj)
    {
      if (this == null)
        return !(obj is global::BraveBex.SystemInfoReply);
      else
        return global::Renvato.Protocol.DefaultFactories.SystemInfoReplyEquals(this, obj, null);
    }
    /// <summary>
    /// Sealed override: null or an object of another type gives false before the typed Equals is
    /// called.
    /// </summary>
    public sealed override bool Equals(object obj)
    {
      if (!(obj is SystemInfoReply))
        return false;
      else
        return Equals((SystemInfoReply)obj);
    }
  }
}

#nullable disable

namespace BraveBex
{

  /// <summary>
  /// Companion module for SystemInfoReply: an empty-instance factory, the default value, the
  /// parser, literal field numbers 1 to 8 and the repeated-field codecs.
  /// </summary>
  [global::Microsoft.FSharp.Core.CompilationMapping(global::Microsoft.FSharp.Core.SourceConstructFlags.Module)]
  public static class SystemInfoReplyModule
  {
    [global::System.Diagnostics.DebuggerNonUserCode]
    public static SystemInfoReply empty()
    {
      // Every list here is a new empty RepeatedField, so the instance can go straight into
      // MergeFrom, Clone, parsing and writing, all of which dereference the lists. Timings start
      // as ValueNone and the text fields start as string.Empty.
      return new global::BraveBex.SystemInfoReply(null, string.Empty, string.Empty, new global::Google.Protobuf.Collections.RepeatedField<ProcessorInfo>(), new global::Google.Protobuf.Collections.RepeatedField<GraphicsInfo>(), new global::Google.Protobuf.Collections.RepeatedField<MemoryModuleInfo>(), new global::Google.Protobuf.Collections.RepeatedField<StorageSmartData>(), global::Microsoft.FSharp.Core.FSharpValueOption<MemoryTimingInfo>.ValueNone, new global::Google.Protobuf.Collections.RepeatedField<SPDModuleInfo>());
    }

    [global::System.Diagnostics.DebuggerNonUserCode]
    [global::Microsoft.FSharp.Core.CompilationMapping(global::Microsoft.FSharp.Core.SourceConstructFlags.Value)]
    internal static SystemInfoReply DefaultValue
    {
      get
      {
        return global::Renvato.Protocol.DefaultFactories.SystemInfoReplyDefaultValue;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCode]
    [global::Microsoft.FSharp.Core.CompilationMapping(global::Microsoft.FSharp.Core.SourceConstructFlags.Value)]
    public static global::Google.Protobuf.MessageParser<SystemInfoReply> Parser
    {
      get
      {
        return global::Renvato.Protocol.DefaultFactories.SystemInfoReplyParser.Value;
      }
    }
    /// <summary>
    /// These literals must match the tags used in InternalWriteTo and InternalMergeFrom, where tag
    /// = (number &lt;&lt; 3) | 2. For example, field 8 gives 66.
    /// </summary>
    [global::Microsoft.FSharp.Core.CompilationMapping(global::Microsoft.FSharp.Core.SourceConstructFlags.Value)]
    public static int SerialNumberFieldNumber { get { return 1; } }
    [global::Microsoft.FSharp.Core.CompilationMapping(global::Microsoft.FSharp.Core.SourceConstructFlags.Value)]
    public static int SmbiosUuidFieldNumber { get { return 2; } }
    [global::Microsoft.FSharp.Core.CompilationMapping(global::Microsoft.FSharp.Core.SourceConstructFlags.Value)]
    public static int ProcessorsFieldNumber { get { return 3; } }
    [global::Microsoft.FSharp.Core.CompilationMapping(global::Microsoft.FSharp.Core.SourceConstructFlags.Value)]
    public static int GraphicsFieldNumber { get { return 4; } }
    [global::Microsoft.FSharp.Core.CompilationMapping(global::Microsoft.FSharp.Core.SourceConstructFlags.Value)]
    public static int MemoryModulesFieldNumber { get { return 5; } }
    [global::Microsoft.FSharp.Core.CompilationMapping(global::Microsoft.FSharp.Core.SourceConstructFlags.Value)]
    public static int StorageFieldNumber { get { return 6; } }
    [global::Microsoft.FSharp.Core.CompilationMapping(global::Microsoft.FSharp.Core.SourceConstructFlags.Value)]
    public static int MemoryTimingsFieldNumber { get { return 7; } }
    [global::Microsoft.FSharp.Core.CompilationMapping(global::Microsoft.FSharp.Core.SourceConstructFlags.Value)]
    public static int SpdModulesFieldNumber { get { return 8; } }
    /// <summary>
    /// These codec accessors read DefaultFactories members with different names from the ListCodec
    /// holders that InternalWriteTo and CalculateSize use, and they read them without a Value
    /// member.
    /// </summary>
    [global::Microsoft.FSharp.Core.CompilationMapping(global::Microsoft.FSharp.Core.SourceConstructFlags.Value)]
    public static global::Google.Protobuf.FieldCodec<ProcessorInfo> RepeatedProcessorsCodec
    {
      get
      {
        return global::Renvato.Protocol.DefaultFactories.SystemInfoReplyRepeatedProcessorsCodec;
      }
    }
    [global::Microsoft.FSharp.Core.CompilationMapping(global::Microsoft.FSharp.Core.SourceConstructFlags.Value)]
    public static global::Google.Protobuf.FieldCodec<GraphicsInfo> RepeatedGraphicsCodec
    {
      get
      {
        return global::Renvato.Protocol.DefaultFactories.SystemInfoReplyRepeatedGraphicsCodec;
      }
    }
    [global::Microsoft.FSharp.Core.CompilationMapping(global::Microsoft.FSharp.Core.SourceConstructFlags.Value)]
    public static global::Google.Protobuf.FieldCodec<MemoryModuleInfo> RepeatedMemoryModulesCodec
    {
      get
      {
        return global::Renvato.Protocol.DefaultFactories.SystemInfoReplyRepeatedMemoryModulesCodec;
      }
    }
    [global::Microsoft.FSharp.Core.CompilationMapping(global::Microsoft.FSharp.Core.SourceConstructFlags.Value)]
    public static global::Google.Protobuf.FieldCodec<StorageSmartData> RepeatedStorageCodec
    {
      get
      {
        return global::Renvato.Protocol.DefaultFactories.SystemInfoReplyRepeatedStorageCodec;
      }
    }
    [global::Microsoft.FSharp.Core.CompilationMapping(global::Microsoft.FSharp.Core.SourceConstructFlags.Value)]
    public static global::Google.Protobuf.FieldCodec<SPDModuleInfo> RepeatedSpdModulesCodec
    {
      get
      {
        return global::Renvato.Protocol.DefaultFactories.SystemInfoReplyRepeatedSpdModulesCodec;
      }
    }
  }
}
