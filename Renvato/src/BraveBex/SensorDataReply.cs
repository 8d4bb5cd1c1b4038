/*
 * Holds a list of DeviceSensors messages plus any unrecognised fields, and implements the protobuf
 * message interfaces so it can be parsed, written, sized, merged, cloned and compared. Writing,
 * sizing and parsing the list all go through the single DeviceSensors field codec from
 * DefaultFactories, which decides how each element is tagged and framed. Merging and parsing
 * append to the existing list rather than replace it. SensorDataReplyModule supplies the parser,
 * field number, codec and a fresh empty instance.
 */
using pb = global::Google.Protobuf;
using global::Microsoft.FSharp.Core;
using global::Renvato.Protocol;

namespace BraveBex
{
  [global::System.Serializable]
  public sealed class SensorDataReply : global::System.IEquatable<SensorDataReply>, global::System.Collections.IStructuralEquatable, pb::IMessage, pb::IMessage<SensorDataReply>, pb::IBufferMessage
  {
    /// <summary>
    /// May be null: the write and size paths check for it, and parsing assigns the set that
    /// MergeFieldFrom returns.
    /// </summary>
    public pb::UnknownFieldSet unknownFields;
    /// <summary>
    /// Must be non-null, since writing, sizing, merging and parsing use it without a check. The
    /// constructor keeps the caller's list object itself, so later changes to that list show up in
    /// this message.
    /// </summary>
    internal pb::Collections.RepeatedField<DeviceSensors> devices;

    /// <summary>
    /// Constructs a new instance.
    /// </summary>
    public SensorDataReply(
            pb::UnknownFieldSet _UnknownFields,
            pb::Collections.RepeatedField<DeviceSensors> devices
            )
      {
        this._UnknownFields = _UnknownFields;
      this.devices = devices;
      }

    public pb::UnknownFieldSet _UnknownFields
    {
      [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
      get
      {
        return unknownFields;
      }
      [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
      set
      {
        unknownFields = value;
      }
    }

    /// <summary>
    /// There is no setter; callers add or remove devices on the returned list in place.
    /// </summary>
    public pb::Collections.RepeatedField<DeviceSensors> Devices
    {
      [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
      get
      {
        return devices;
      }
    }

    public override string ToString()
    {
      var format = new PrintfFormat<FSharpFunc<SensorDataReply, string>, Unit, string, string, SensorDataReply>(ResourceDecoder.LookupString(-1293266506));
      return ExtraTopLevelOperators.PrintFormatToString<FSharpFunc<SensorDataReply, string>>(format).Invoke(this);
    }

    public int GetHashCode(global::System.Collections.IEqualityComparer comp)
    {
      int hash = 0;
      // Mixes devices first, then unknown fields: each step adds the constant, the part's hash and
      // (hash << 6) + (hash >> 2) of the running value. Starting from hash = 0, the first step
      // yields the constant plus the devices hash; swapping the two steps gives a different
      // result.
      hash = -1640531527 + (LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic<pb::Collections.RepeatedField<DeviceSensors>>(comp, devices) + ((hash << 6) + (hash >> 2)));
      hash = -1640531527 + (LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic<pb::UnknownFieldSet>(comp, unknownFields) + ((hash << 6) + (hash >> 2)));
      return hash;
    }

    public sealed override int GetHashCode()
    {
      return GetHashCode(LanguagePrimitives.GenericEqualityComparer);
    }

    public bool Equals(SensorDataReply obj, global::System.Collections.IEqualityComparer comp)
    {
      if (obj == null)
      {
        return false;
      }
      // Unknown fields are compared first, then the device lists, both through the supplied
      // comparer; a null argument is never equal.
      return LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic<pb::UnknownFieldSet>(comp, unknownFields, obj.unknownFields)
        && LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic<pb::Collections.RepeatedField<DeviceSensors>>(comp, devices, obj.devices);
    }

    public bool Equals(object obj, global::System.Collections.IEqualityComparer comp)
    {
      var other = obj as SensorDataReply;
      if (other != null)
      {
        return Equals(other, comp);
      }
      return false;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public SensorDataReply Clone()
    {
      // RepeatedField.Clone also clones each message element, so devices in the copy can be
      // changed without touching this instance.
      return new SensorDataReply(pb::UnknownFieldSet.Clone(unknownFields), devices.Clone());
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    internal void InternalWriteTo(ref pb::WriteContext output)
    {
      // The codec writes one tagged, length-delimited entry per device in list order; an empty
      // list writes nothing.
      devices.WriteTo(ref output, DefaultFactories.DeviceSensorsFieldCodec.Value);
      if (unknownFields != null)
      {
        unknownFields.WriteTo(ref output);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    internal int CalculateSize()
    {
      int size = 0;
      // Uses the same codec as InternalWriteTo so the computed size matches the bytes actually
      // written.
      size += devices.CalculateSize(DefaultFactories.DeviceSensorsFieldCodec.Value);
      if (unknownFields != null)
      {
        size += unknownFields.CalculateSize();
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    internal void MergeFrom(SensorDataReply other)
    {
      // Appends other's devices after the existing ones instead of replacing them: a reply holding
      // two devices merged with one holding three ends up with five.
      devices.Add(other.devices);
      _UnknownFields = pb::UnknownFieldSet.MergeFrom(unknownFields, other.unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    internal void InternalMergeFrom(ref pb::ParseContext input)
    {
      uint tag;
      while ((tag = input.ReadTag()) != 0)
      {
        switch (tag)
        {
          // Tag 10 is field 1 as length-delimited data; each occurrence adds one device through
          // the codec, so devices spread across the input accumulate in the order they arrive.
          case 10:
            devices.AddEntriesFrom(ref input, DefaultFactories.DeviceSensorsFieldCodec.Value);
            break;
          default:
            // All other tags are kept in the unknown set.
            _UnknownFields = pb::UnknownFieldSet.MergeFieldFrom(unknownFields, ref input);
            break;
        }
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    void pb::IBufferMessage.InternalMergeFrom(ref pb::ParseContext ctx)
    {
      InternalMergeFrom(ref ctx);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    void pb::IBufferMessage.InternalWriteTo(ref pb::WriteContext ctx)
    {
      InternalWriteTo(ref ctx);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    SensorDataReply pb::IDeepCloneable<SensorDataReply>.Clone()
    {
      // Same deep copy as the public Clone.
      return new SensorDataReply(pb::UnknownFieldSet.Clone(unknownFields), devices.Clone());
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    void pb::IMessage<SensorDataReply>.MergeFrom(SensorDataReply other)
    {
      MergeFrom(other);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    int pb::IMessage.CalculateSize()
    {
      return CalculateSize();
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    void pb::IMessage.MergeFrom(pb::CodedInputStream input)
    {
      input.ReadRawMessage(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    void pb::IMessage.WriteTo(pb::CodedOutputStream output)
    {
      output.WriteRawMessage(this);
    }

    pb::Reflection.MessageDescriptor pb::IMessage.Descriptor
    {
      get
      {
        // Picks the descriptor at position 26 of the shared file descriptor's message list; the
        // index has to match this message's place in the schema.
        return DefaultFactories.DescriptorHolder.Value.Value.MessageTypes[26];
      }
    }

    public bool Equals(SensorDataReply obj)
    {
      if (obj == null)
      {
        return false;
      }
      // Same order as the comparer overload (unknown fields, then devices), using F#
      // equivalence-relation equality instead of a supplied comparer.
      return LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic<pb::UnknownFieldSet>(unknownFields, obj.unknownFields)
        && LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic<pb::Collections.RepeatedField<DeviceSensors>>(devices, obj.devices);
    }

    public sealed override bool Equals(object obj)
    {
      var other = obj as SensorDataReply;
      if (other != null)
      {
        return Equals(other);
      }
      return false;
    }
  }

  public static class SensorDataReplyModule
  {
    internal static SensorDataReply DefaultValue
    {
      [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
      get
      {
        return global::Renvato.Protocol.DefaultFactories.SensorDataReplyDefaultValue;
      }
    }

    public static global::Google.Protobuf.MessageParser<SensorDataReply> Parser
    {
      [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
      get
      {
        return global::Renvato.Protocol.DefaultFactories.SensorDataReplyParser.Value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static SensorDataReply empty()
    {
      // Each call gets its own new list, so instances built this way never share devices.
      return new SensorDataReply(null, new pb::Collections.RepeatedField<DeviceSensors>());
    }

    public static int DevicesFieldNumber
    {
      [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
      get
      {
        return global::Renvato.Protocol.DefaultFactories.SensorDataReplyDevicesFieldNumber;
      }
    }

    /// <summary>
    /// The serialization methods above read DeviceSensorsFieldCodec from DefaultFactories, not this
    /// property.
    /// </summary>
    public static pb::FieldCodec<DeviceSensors> RepeatedDevicesCodec
    {
      [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
      get
      {
        return global::Renvato.Protocol.DefaultFactories.SensorDataReplyRepeatedDevicesCodec;
      }
    }
  }
}
