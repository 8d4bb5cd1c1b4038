/*
 * Implements Google.Protobuf message handling for two event-log messages: a position (a channel
 * string plus a 64-bit record number) and a reply (a list of event entries, a list of channel
 * statuses and a partial flag). It also provides static modules that expose empty instances,
 * parsers, field numbers and codecs for these messages and for a channel-status message. On write,
 * each message emits only the fields that differ from a shared default instance, and CalculateSize
 * must follow exactly the same rules. On read, tags are consumed in a loop, and unrecognised tags
 * go into an unknown-field set that is written back out after the known fields. Defaults, parsers,
 * codecs and descriptors all come from Renvato.Protocol.DefaultFactories, so the wire tags
 * hard-coded here must stay consistent with the field numbers and descriptor indices kept there.
 */
using System;
using Microsoft.FSharp.Core;
using Google.Protobuf;
using Google.Protobuf.Collections;
namespace BraveBex
{
  /// <summary>
  /// Static companion for EventLogChannelStatus. Every member except empty only reads a value held
  /// in Renvato.Protocol.DefaultFactories, so changing a field number or parser means changing it
  /// there, not here.
  /// </summary>
  [global::Microsoft.FSharp.Core.CompilationMapping(global::Microsoft.FSharp.Core.SourceConstructFlags.Module)]
  public static class EventLogChannelStatusModule
  {
    [global::System.Diagnostics.DebuggerNonUserCode]
    public static EventLogChannelStatus empty()
    {
      // Allocates a new status on each call, with no unknown fields and zero, false or empty
      // values for the other five constructor arguments, so a caller can mutate it without
      // touching the shared DefaultValue.
      return new EventLogChannelStatus(null, string.Empty, 0UL, false, false, string.Empty);
    }
    [global::System.Diagnostics.DebuggerNonUserCode]
    [global::Microsoft.FSharp.Core.CompilationMapping(global::Microsoft.FSharp.Core.SourceConstructFlags.Value)]
    internal static EventLogChannelStatus DefaultValue
    {
      get
      {
        return Renvato.Protocol.DefaultFactories.EventLogChannelStatusDefaultValue;
      }
    }
    [global::System.Diagnostics.DebuggerNonUserCode]
    [global::Microsoft.FSharp.Core.CompilationMapping(global::Microsoft.FSharp.Core.SourceConstructFlags.Value)]
    public static MessageParser<EventLogChannelStatus> Parser
    {
      get
      {
        return Renvato.Protocol.DefaultFactories.EventLogChannelStatusParser.Value;
      }
    }
    /// <summary>
    /// The field-number properties let callers refer to protobuf field numbers by name. Their
    /// values live in DefaultFactories, and each property returns them unchanged.
    /// </summary>
    [global::Microsoft.FSharp.Core.CompilationMapping(global::Microsoft.FSharp.Core.SourceConstructFlags.Value)]
    public static int ChannelFieldNumber
    {
      get
      {
        return Renvato.Protocol.DefaultFactories.EventLogChannelStatusChannelFieldNumber;
      }
    }
    [global::Microsoft.FSharp.Core.CompilationMapping(global::Microsoft.FSharp.Core.SourceConstructFlags.Value)]
    public static int NextRecordIdFieldNumber
    {
      get
      {
        return Renvato.Protocol.DefaultFactories.EventLogChannelStatusNextRecordIdFieldNumber;
      }
    }
    [global::Microsoft.FSharp.Core.CompilationMapping(global::Microsoft.FSharp.Core.SourceConstructFlags.Value)]
    public static int HasMoreFieldNumber
    {
      get
      {
        return Renvato.Protocol.DefaultFactories.EventLogChannelStatusHasMoreFieldNumber;
      }
    }
    [global::Microsoft.FSharp.Core.CompilationMapping(global::Microsoft.FSharp.Core.SourceConstructFlags.Value)]
    public static int CursorResetFieldNumber
    {
      get
      {
        return Renvato.Protocol.DefaultFactories.EventLogChannelStatusCursorResetFieldNumber;
      }
    }
    [global::Microsoft.FSharp.Core.CompilationMapping(global::Microsoft.FSharp.Core.SourceConstructFlags.Value)]
    public static int ErrorCodeFieldNumber
    {
      get
      {
        return Renvato.Protocol.DefaultFactories.EventLogChannelStatusErrorCodeFieldNumber;
      }
    }
  }

  [global::System.Serializable]
  [global::Microsoft.FSharp.Core.CompilationMapping(global::Microsoft.FSharp.Core.SourceConstructFlags.ObjectType)]
  public sealed class EventLogPosition : global::System.IEquatable<EventLogPosition>, global::System.Collections.IStructuralEquatable, global::Google.Protobuf.IMessage, global::Google.Protobuf.IMessage<EventLogPosition>, global::Google.Protobuf.IBufferMessage
  {
    [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
    public global::Google.Protobuf.UnknownFieldSet _unknownFields;
    [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
    public string channel;
    [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
    public ulong RecordNumber;
    [global::System.Diagnostics.CodeAnalysis.DynamicDependency(global::System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes.PublicFields | global::System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes.NonPublicFields | global::System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes.PublicProperties | global::System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes.NonPublicProperties, typeof(EventLogPosition))]
    public EventLogPosition(global::Google.Protobuf.UnknownFieldSet _UnknownFields, string channel, ulong recordId)
    {
      this._unknownFields = _UnknownFields;
      this.channel = channel;
      this.RecordNumber = recordId;
    }
    [global::Microsoft.FSharp.Core.CompilationMapping(global::Microsoft.FSharp.Core.SourceConstructFlags.Field, 0)]
    public global::Google.Protobuf.UnknownFieldSet _UnknownFields
    {
      [global::System.Diagnostics.DebuggerNonUserCode]
      get
      {
        return this._unknownFields;
      }
      [global::System.Diagnostics.DebuggerNonUserCode]
      set
      {
        this._unknownFields = value;
      }
    }
    [global::Microsoft.FSharp.Core.CompilationMapping(global::Microsoft.FSharp.Core.SourceConstructFlags.Field, 1)]
    public string Channel
    {
      [global::System.Diagnostics.DebuggerNonUserCode]
      get
      {
        return this.channel;
      }
      [global::System.Diagnostics.DebuggerNonUserCode]
      set
      {
        this.channel = value;
      }
    }
    [global::Microsoft.FSharp.Core.CompilationMapping(global::Microsoft.FSharp.Core.SourceConstructFlags.Field, 2)]
    public ulong RecordId
    {
      [global::System.Diagnostics.DebuggerNonUserCode]
      get
      {
        return this.RecordNumber;
      }
      [global::System.Diagnostics.DebuggerNonUserCode]
      set
      {
        this.RecordNumber = value;
      }
    }
    public override string ToString()
    {
      // Formats the whole message with F# printf, using a format string fetched through
      // ResourceDecoder.LookupString.
      return global::Microsoft.FSharp.Core.ExtraTopLevelOperators.PrintFormatToString<global::Microsoft.FSharp.Core.FSharpFunc<EventLogPosition, string>>(new global::Microsoft.FSharp.Core.PrintfFormat<global::Microsoft.FSharp.Core.FSharpFunc<EventLogPosition, string>, global::Microsoft.FSharp.Core.Unit, string, string, EventLogPosition>(ResourceDecoder.LookupString(-1293266506))).Invoke(this);
    }
    /// <summary>
    /// Combines the hashes of the record number, channel and unknown fields, in that order, with a
    /// shift-and-add mix. Equal messages under Equals(obj, comp) therefore hash alike, provided
    /// comp is consistent between the two calls.
    /// </summary>
    public int GetHashCode(global::System.Collections.IEqualityComparer comp)
    {
      if (this != null)
      {
        int hash0 = 0;
        // Folds the 64-bit record number into 32 bits by XOR-ing its low and high halves. For
        // example, 0x0000000500000003 gives 3 ^ 5 = 6; starting from hash0 = 0 the shift terms are
        // 0, so hash0 becomes the constant plus 6. Int arithmetic wraps on overflow.
        hash0 = -1640531527 + (((int)this.RecordNumber ^ (int)(this.RecordNumber >> 32)) + ((hash0 << 6) + (hash0 >> 2)));
        // A null channel contributes 0 instead of throwing, so a position built with a null
        // channel can still be hashed.
        hash0 = -1640531527 + ((this.channel == null ? 0 : channel.GetHashCode()) + ((hash0 << 6) + (hash0 >> 2)));
        hash0 = -1640531527 + (global::Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic<global::Google.Protobuf.UnknownFieldSet>(comp, this._unknownFields) + ((hash0 << 6) + (hash0 >> 2)));
        return hash0;
      }
      else
        return 0;
    }
    public override int GetHashCode()
    {
      // Uses the F# generic equality comparer, so this matches the comparer-based overload called
      // with that same comparer.
      return this.GetHashCode(global::Microsoft.FSharp.Core.LanguagePrimitives.GenericEqualityComparer);
    }
    /// <summary>
    /// Checks the unknown fields first, then the channel (ordinal string comparison), then the
    /// record number, and stops at the first mismatch. A null obj gives false.
    /// </summary>
    public bool Equals(EventLogPosition obj, global::System.Collections.IEqualityComparer comp)
    {
      if (this != null)
      {
        if (obj != null)
        {
          if (global::Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic<global::Google.Protobuf.UnknownFieldSet>(comp, this._unknownFields, obj._unknownFields))
          {
            if (string.Equals(this.channel, obj.channel))
            {
              return this.RecordNumber == obj.RecordNumber;
            }
            else
              return false;
          }
          else
            return false;
        }
        else
          return false;
      }
      else
        return obj == null;
    }
    public bool Equals(object obj, global::System.Collections.IEqualityComparer comp)
    {
      EventLogPosition _local2 = this;
      EventLogPosition _local3 = obj as EventLogPosition;
      // A null argument, or an object of any other type, returns false instead of throwing.
      return _local3 != null ? _local2.Equals(_local3, comp) : false;
    }
    [global::System.Diagnostics.DebuggerNonUserCode]
    public EventLogPosition Clone()
    {
      // Clones the unknown-field set through the library helper. The channel string and the record
      // number are copied as values, since strings are immutable.
      return new EventLogPosition(global::Google.Protobuf.UnknownFieldSet.Clone(this._unknownFields), this.channel, this.RecordNumber);
    }
    [global::System.Diagnostics.DebuggerNonUserCode]
    internal void InternalWriteTo(ref WriteContext output)
    {
      // Field 1 uses tag 10, which is (1 << 3) | 2, a length-delimited string. The field is
      // skipped when it equals the default instance's channel, so default values never reach the
      // wire.
      if (!string.Equals(this.channel, Renvato.Protocol.DefaultFactories.EventLogPositionDefault.Value.channel))
      {
        output.WriteRawTag(10);
        output.WriteString(this.channel);
      }
      if (this.RecordNumber != Renvato.Protocol.DefaultFactories.EventLogPositionDefault.Value.RecordNumber)
      {
        // Field 2 uses tag 16, which is (2 << 3) | 0, a varint.
        output.WriteRawTag(16);
        output.WriteUInt64(this.RecordNumber);
      }
      // Unknown fields are appended after the known ones. Without this step, data this type did
      // not recognise would be lost on a round trip.
      if (this._unknownFields == null)
        return;
      this._unknownFields.WriteTo(ref output);
    }
    [global::System.Diagnostics.DebuggerNonUserCode]
    internal int CalculateSize()
    {
      int size = 0;
      if (!string.Equals(this.channel, Renvato.Protocol.DefaultFactories.EventLogPositionDefault.Value.channel))
        size += 1 + CodedOutputStream.ComputeStringSize(this.channel);
      if (this.RecordNumber != Renvato.Protocol.DefaultFactories.EventLogPositionDefault.Value.RecordNumber)
        size += 1 + CodedOutputStream.ComputeUInt64Size(this.RecordNumber);
      if (this._unknownFields != null)
        size += this._unknownFields.CalculateSize();
      return size;
    }
    [global::System.Diagnostics.DebuggerNonUserCode]
    internal void MergeFrom(EventLogPosition other)
    {
      if (!string.Equals(other.channel, Renvato.Protocol.DefaultFactories.EventLogPositionDefault.Value.channel))
        this.Channel = other.channel;
      if (other.RecordNumber != Renvato.Protocol.DefaultFactories.EventLogPositionDefault.Value.RecordNumber)
        this.RecordId = other.RecordNumber;
      this._UnknownFields = global::Google.Protobuf.UnknownFieldSet.MergeFrom(this._unknownFields, other._unknownFields);
    }
    [global::System.Diagnostics.DebuggerNonUserCode]
    internal void InternalMergeFrom(ref ParseContext input)
    {
      uint num;
      while ((num = input.ReadTag()) != 0U)
      {
        uint _local0 = num;
        if ((int)_local0 != 10)
        {
          if ((int)_local0 != 16)
          {
            // Any other tag, including a known field number sent with an unexpected wire type (for
            // example 18 for field 2), is kept as an unknown field and not dropped.
            this._unknownFields = global::Google.Protobuf.UnknownFieldSet.MergeFieldFrom(this._unknownFields, ref input);
          }
          else
          {
            this.RecordId = input.ReadUInt64();
            continue;
          }
        }
        else
        {
          this.Channel = input.ReadString();
          continue;
        }
      }
    }
    /// <summary>
    /// The explicit interface members below forward to the internal methods, so the buffer-based
    /// and stream-based protobuf APIs share one implementation.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCode]
    void global::Google.Protobuf.IBufferMessage.InternalMergeFrom(ref ParseContext ctx)
    {
      this.InternalMergeFrom(ref ctx);
    }
    [global::System.Diagnostics.DebuggerNonUserCode]
    void global::Google.Protobuf.IBufferMessage.InternalWriteTo(ref WriteContext ctx)
    {
      this.InternalWriteTo(ref ctx);
    }
    [global::System.Diagnostics.DebuggerNonUserCode]
    EventLogPosition global::Google.Protobuf.IDeepCloneable<EventLogPosition>.Clone()
    {
      return this.Clone();
    }
    [global::System.Diagnostics.DebuggerNonUserCode]
    void global::Google.Protobuf.IMessage<EventLogPosition>.MergeFrom(EventLogPosition other)
    {
      this.MergeFrom(other);
    }
    [global::System.Diagnostics.DebuggerNonUserCode]
    int global::Google.Protobuf.IMessage.CalculateSize()
    {
      return this.CalculateSize();
    }
    [global::System.Diagnostics.DebuggerNonUserCode]
    void global::Google.Protobuf.IMessage.MergeFrom(CodedInputStream input)
    {
      // ReadRawMessage passes through to IBufferMessage.InternalMergeFrom, so the stream and span
      // paths parse the same way.
      input.ReadRawMessage(this);
    }
    [global::System.Diagnostics.DebuggerNonUserCode]
    void global::Google.Protobuf.IMessage.WriteTo(CodedOutputStream output)
    {
      output.WriteRawMessage(this);
    }
    global::Google.Protobuf.Reflection.MessageDescriptor global::Google.Protobuf.IMessage.Descriptor
    {
      get
      {
        // Position 3 in the file descriptor's message list. It must match where this message is
        // declared there, or reflection will describe the wrong type.
        return Renvato.Protocol.DefaultFactories.DescriptorHolder.Value.Value.MessageTypes[3];
      }
    }
    /// <summary>
    /// Same field order as the comparer overload, but it uses the F# default equality helpers
    /// instead of a supplied comparer.
    /// </summary>
    public bool Equals(EventLogPosition obj)
    {
      if (this != null)
      {
        if (obj != null)
        {
          if (global::Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic<global::Google.Protobuf.UnknownFieldSet>(this._unknownFields, obj._unknownFields))
          {
            if (string.Equals(this.channel, obj.channel))
            {
              return this.RecordNumber == obj.RecordNumber;
            }
            else
              return false;
          }
          else
            return false;
        }
        else
          return false;
      }
      else
        return obj == null;
    }
    public override bool Equals(object obj)
    {
      EventLogPosition _local0 = obj as EventLogPosition;
      // Returns false for null or for objects of other types, which is the usual contract for
      // object.Equals.
      return _local0 != null ? this.Equals(_local0) : false;
    }
  }

  /// <summary>
  /// Static companion for EventLogPosition, exposing an empty factory, the default, the parser and
  /// field numbers taken from DefaultFactories.
  /// </summary>
  [global::Microsoft.FSharp.Core.CompilationMapping(global::Microsoft.FSharp.Core.SourceConstructFlags.Module)]
  public static class EventLogPositionModule
  {
    [global::System.Diagnostics.DebuggerNonUserCode]
    public static EventLogPosition empty()
    {
      // A new position with no unknown fields, an empty channel and record number 0, allocated on
      // each call.
      return new EventLogPosition(null, string.Empty, 0UL);
    }
    [global::System.Diagnostics.DebuggerNonUserCode]
    [global::Microsoft.FSharp.Core.CompilationMapping(global::Microsoft.FSharp.Core.SourceConstructFlags.Value)]
    internal static EventLogPosition DefaultValue
    {
      get
      {
        return Renvato.Protocol.DefaultFactories.EventLogPositionDefaultValue;
      }
    }
    [global::System.Diagnostics.DebuggerNonUserCode]
    [global::Microsoft.FSharp.Core.CompilationMapping(global::Microsoft.FSharp.Core.SourceConstructFlags.Value)]
    public static MessageParser<EventLogPosition> Parser
    {
      get
      {
        return Renvato.Protocol.DefaultFactories.EventLogPositionParser.Value;
      }
    }
    [global::Microsoft.FSharp.Core.CompilationMapping(global::Microsoft.FSharp.Core.SourceConstructFlags.Value)]
    public static int ChannelFieldNumber
    {
      get
      {
        return Renvato.Protocol.DefaultFactories.EventLogPositionChannelFieldNumber;
      }
    }
    [global::Microsoft.FSharp.Core.CompilationMapping(global::Microsoft.FSharp.Core.SourceConstructFlags.Value)]
    public static int RecordIdFieldNumber
    {
      get
      {
        return Renvato.Protocol.DefaultFactories.EventLogPositionRecordIdFieldNumber;
      }
    }
  }

  [global::System.Serializable]
  [global::Microsoft.FSharp.Core.CompilationMapping(global::Microsoft.FSharp.Core.SourceConstructFlags.ObjectType)]
  public sealed class EventLogReply : global::System.IEquatable<EventLogReply>, global::System.Collections.IStructuralEquatable, global::Google.Protobuf.IMessage, global::Google.Protobuf.IMessage<EventLogReply>, global::Google.Protobuf.IBufferMessage
  {
    [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
    public global::Google.Protobuf.UnknownFieldSet _unknownFields;
    [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
    internal RepeatedField<EventLogs> events;
    [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
    internal RepeatedField<EventLogChannelStatus> ChannelList;
    [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
    public bool partial;
    [global::System.Diagnostics.CodeAnalysis.DynamicDependency(global::System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes.PublicFields | global::System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes.NonPublicFields | global::System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes.PublicProperties | global::System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes.NonPublicProperties, typeof(EventLogReply))]
    public EventLogReply(global::Google.Protobuf.UnknownFieldSet _UnknownFields, RepeatedField<EventLogs> events, RepeatedField<EventLogChannelStatus> channels, bool partial)
    {
      this._unknownFields = _UnknownFields;
      this.events = events;
      this.ChannelList = channels;
      this.partial = partial;
    }
    [global::Microsoft.FSharp.Core.CompilationMapping(global::Microsoft.FSharp.Core.SourceConstructFlags.Field, 0)]
    public global::Google.Protobuf.UnknownFieldSet _UnknownFields
    {
      [global::System.Diagnostics.DebuggerNonUserCode]
      get
      {
        return this._unknownFields;
      }
      [global::System.Diagnostics.DebuggerNonUserCode]
      set
      {
        this._unknownFields = value;
      }
    }
    [global::Microsoft.FSharp.Core.CompilationMapping(global::Microsoft.FSharp.Core.SourceConstructFlags.Field, 1)]
    public RepeatedField<EventLogs> Events
    {
      [global::System.Diagnostics.DebuggerNonUserCode]
      get
      {
        return this.events;
      }
    }
    [global::Microsoft.FSharp.Core.CompilationMapping(global::Microsoft.FSharp.Core.SourceConstructFlags.Field, 2)]
    public RepeatedField<EventLogChannelStatus> Channels
    {
      [global::System.Diagnostics.DebuggerNonUserCode]
      get
      {
        return this.ChannelList;
      }
    }
    [global::Microsoft.FSharp.Core.CompilationMapping(global::Microsoft.FSharp.Core.SourceConstructFlags.Field, 3)]
    public bool Partial
    {
      [global::System.Diagnostics.DebuggerNonUserCode]
      get
      {
        return this.partial;
      }
      [global::System.Diagnostics.DebuggerNonUserCode]
      set
      {
        this.partial = value;
      }
    }
    public override string ToString()
    {
      return global::Microsoft.FSharp.Core.ExtraTopLevelOperators.PrintFormatToString<global::Microsoft.FSharp.Core.FSharpFunc<EventLogReply, string>>(new global::Microsoft.FSharp.Core.PrintfFormat<global::Microsoft.FSharp.Core.FSharpFunc<EventLogReply, string>, global::Microsoft.FSharp.Core.Unit, string, string, EventLogReply>(ResourceDecoder.LookupString(-1293266506))).Invoke(this);
    }
    public int GetHashCode(global::System.Collections.IEqualityComparer comp)
    {
      if (this != null)
      {
        int hash0 = 0;
        // Hashes partial (true counts as 1), then channels, then events, then unknown fields,
        // using the same shift-and-add mixing as EventLogPosition.
        hash0 = -1640531527 + ((this.partial ? 1 : 0) + ((hash0 << 6) + (hash0 >> 2)));
        hash0 = -1640531527 + (global::Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic<RepeatedField<EventLogChannelStatus>>(comp, this.ChannelList) + ((hash0 << 6) + (hash0 >> 2)));
        hash0 = -1640531527 + (global::Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic<RepeatedField<EventLogs>>(comp, this.events) + ((hash0 << 6) + (hash0 >> 2)));
        hash0 = -1640531527 + (global::Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic<global::Google.Protobuf.UnknownFieldSet>(comp, this._unknownFields) + ((hash0 << 6) + (hash0 >> 2)));
        return hash0;
      }
      else
        return 0;
    }
    public override int GetHashCode()
    {
      return this.GetHashCode(global::Microsoft.FSharp.Core.LanguagePrimitives.GenericEqualityComparer);
    }
    /// <summary>
    /// Compares unknown fields, events, channels and then partial, and returns false at the first
    /// difference. The lists are compared element by element through the F# generic helper and the
    /// supplied comparer.
    /// </summary>
    public bool Equals(EventLogReply obj, global::System.Collections.IEqualityComparer comp)
    {
      if (this != null)
      {
        if (obj != null)
        {
          if (global::Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic<global::Google.Protobuf.UnknownFieldSet>(comp, this._unknownFields, obj._unknownFields))
          {
            if (global::Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic<RepeatedField<EventLogs>>(comp, this.events, obj.events))
            {
              if (global::Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic<RepeatedField<EventLogChannelStatus>>(comp, this.ChannelList, obj.ChannelList))
                return this.partial == obj.partial;
              else
                return false;
            }
            else
              return false;
          }
          else
            return false;
        }
        else
          return false;
      }
      else
        return obj == null;
    }
    public bool Equals(object obj, global::System.Collections.IEqualityComparer comp)
    {
      EventLogReply _local2 = this;
      EventLogReply _local3 = obj as EventLogReply;
      return _local3 != null ? _local2.Equals(_local3, comp) : false;
    }
    [global::System.Diagnostics.DebuggerNonUserCode]
    public EventLogReply Clone()
    {
      // Calls Clone on each list, so a null list here throws a NullReferenceException.
      return new EventLogReply(global::Google.Protobuf.UnknownFieldSet.Clone(this._unknownFields), this.events.Clone(), this.ChannelList.Clone(), this.partial);
    }
    [global::System.Diagnostics.DebuggerNonUserCode]
    internal void InternalWriteTo(ref WriteContext output)
    {
      // Each list writes every element with its codec's tag and nothing when empty. The codec tags
      // must be 10 and 18 to match the reader below.
      this.events.WriteTo(ref output, Renvato.Protocol.DefaultFactories.EventLogsCodec.Value);
      this.ChannelList.WriteTo(ref output, Renvato.Protocol.DefaultFactories.EventLogChannelStatusCodec.Value);
      // Field 3 uses tag 24, which is (3 << 3) | 0, a varint bool. It is written only when it
      // differs from the default's flag.
      if (this.partial != Renvato.Protocol.DefaultFactories.EventLogReplyDefault.Value.partial)
      {
        output.WriteRawTag(24);
        output.WriteBool(this.partial);
      }
      if (this._unknownFields == null)
        return;
      this._unknownFields.WriteTo(ref output);
    }
    [global::System.Diagnostics.DebuggerNonUserCode]
    internal int CalculateSize()
    {
      int size = 0;
      // Each list's size includes a tag and a length prefix per element, as computed by its codec,
      // so these codecs must be the same ones used in InternalWriteTo.
      size += this.events.CalculateSize(Renvato.Protocol.DefaultFactories.EventLogsCodec.Value);
      size += this.ChannelList.CalculateSize(Renvato.Protocol.DefaultFactories.EventLogChannelStatusCodec.Value);
      if (this.partial != Renvato.Protocol.DefaultFactories.EventLogReplyDefault.Value.partial)
        size += 2;
      if (this._unknownFields != null)
        size += this._unknownFields.CalculateSize();
      return size;
    }
    [global::System.Diagnostics.DebuggerNonUserCode]
    internal void MergeFrom(EventLogReply other)
    {
      // Appends other's entries instead of replacing them, so merging the same reply twice
      // duplicates its events and channel statuses.
      this.events.Add(other.events);
      this.ChannelList.Add(other.ChannelList);
      // A default partial value in other never resets a flag already set here.
      if (other.partial != Renvato.Protocol.DefaultFactories.EventLogReplyDefault.Value.partial)
        this.Partial = other.partial;
      this._UnknownFields = global::Google.Protobuf.UnknownFieldSet.MergeFrom(this._unknownFields, other._unknownFields);
    }
    [global::System.Diagnostics.DebuggerNonUserCode]
    internal void InternalMergeFrom(ref ParseContext input)
    {
      uint num;
      // Tag 10 adds to events, 18 adds to channels and 24 sets partial. Anything else becomes an
      // unknown field. The list branches simply reach the end of the loop body, with the same
      // effect as continue.
      while ((num = input.ReadTag()) != 0U)
      {
        uint _local0 = num;
        if ((int)_local0 != 10)
        {
          if ((int)_local0 != 18)
          {
            if ((int)_local0 != 24)
            {
              this._unknownFields = global::Google.Protobuf.UnknownFieldSet.MergeFieldFrom(this._unknownFields, ref input);
            }
            else
            {
              this.Partial = input.ReadBool();
              continue;
            }
          }
          else
            this.ChannelList.AddEntriesFrom(ref input, Renvato.Protocol.DefaultFactories.EventLogChannelStatusCodec.Value);
        }
        else
          this.events.AddEntriesFrom(ref input, Renvato.Protocol.DefaultFactories.EventLogsCodec.Value);
      }
    }
    [global::System.Diagnostics.DebuggerNonUserCode]
    void global::Google.Protobuf.IBufferMessage.InternalMergeFrom(ref ParseContext ctx)
    {
      this.InternalMergeFrom(ref ctx);
    }
    [global::System.Diagnostics.DebuggerNonUserCode]
    void global::Google.Protobuf.IBufferMessage.InternalWriteTo(ref WriteContext ctx)
    {
      this.InternalWriteTo(ref ctx);
    }
    [global::System.Diagnostics.DebuggerNonUserCode]
    EventLogReply global::Google.Protobuf.IDeepCloneable<EventLogReply>.Clone()
    {
      return this.Clone();
    }
    [global::System.Diagnostics.DebuggerNonUserCode]
    void global::Google.Protobuf.IMessage<EventLogReply>.MergeFrom(EventLogReply other)
    {
      this.MergeFrom(other);
    }
    [global::System.Diagnostics.DebuggerNonUserCode]
    int global::Google.Protobuf.IMessage.CalculateSize()
    {
      return this.CalculateSize();
    }
    [global::System.Diagnostics.DebuggerNonUserCode]
    void global::Google.Protobuf.IMessage.MergeFrom(CodedInputStream input)
    {
      input.ReadRawMessage(this);
    }
    [global::System.Diagnostics.DebuggerNonUserCode]
    void global::Google.Protobuf.IMessage.WriteTo(CodedOutputStream output)
    {
      output.WriteRawMessage(this);
    }
    global::Google.Protobuf.Reflection.MessageDescriptor global::Google.Protobuf.IMessage.Descriptor
    {
      get
      {
        // Position 6 in the file descriptor's message list. It must match this message's
        // declaration order there.
        return Renvato.Protocol.DefaultFactories.DescriptorHolder.Value.Value.MessageTypes[6];
      }
    }
    public bool Equals(EventLogReply obj)
    {
      if (this != null)
      {
        if (obj != null)
        {
          if (global::Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic<global::Google.Protobuf.UnknownFieldSet>(this._unknownFields, obj._unknownFields))
          {
            if (global::Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic<RepeatedField<EventLogs>>(this.events, obj.events))
            {
              if (global::Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic<RepeatedField<EventLogChannelStatus>>(this.ChannelList, obj.ChannelList))
                return this.partial == obj.partial;
              else
                return false;
            }
            else
              return false;
          }
          else
            return false;
        }
        else
          return false;
      }
      else
        return obj == null;
    }
    public override bool Equals(object obj)
    {
      EventLogReply _local0 = obj as EventLogReply;
      // A null argument or a non-reply object returns false.
      return _local0 != null ? this.Equals(_local0) : false;
    }
  }

  /// <summary>
  /// Static companion for EventLogReply, exposing an empty factory, the default, the parser, field
  /// numbers and the list codecs held in DefaultFactories.
  /// </summary>
  [global::Microsoft.FSharp.Core.CompilationMapping(global::Microsoft.FSharp.Core.SourceConstructFlags.Module)]
  public static class EventLogReplyModule
  {
    [global::System.Diagnostics.DebuggerNonUserCode]
    public static EventLogReply empty()
    {
      // Creates new, empty lists so the reply meets the non-null requirement that writing, sizing
      // and merging depend on.
      return new EventLogReply(null, new RepeatedField<EventLogs>(), new RepeatedField<EventLogChannelStatus>(), false);
    }
    [global::System.Diagnostics.DebuggerNonUserCode]
    [global::Microsoft.FSharp.Core.CompilationMapping(global::Microsoft.FSharp.Core.SourceConstructFlags.Value)]
    internal static EventLogReply DefaultValue
    {
      get
      {
        return Renvato.Protocol.DefaultFactories.EventLogReplyDefaultValue;
      }
    }
    [global::System.Diagnostics.DebuggerNonUserCode]
    [global::Microsoft.FSharp.Core.CompilationMapping(global::Microsoft.FSharp.Core.SourceConstructFlags.Value)]
    public static MessageParser<EventLogReply> Parser
    {
      get
      {
        return Renvato.Protocol.DefaultFactories.EventLogReplyParser.Value;
      }
    }
    [global::Microsoft.FSharp.Core.CompilationMapping(global::Microsoft.FSharp.Core.SourceConstructFlags.Value)]
    public static int EventsFieldNumber
    {
      get
      {
        return Renvato.Protocol.DefaultFactories.EventLogReplyEventsFieldNumber;
      }
    }
    [global::Microsoft.FSharp.Core.CompilationMapping(global::Microsoft.FSharp.Core.SourceConstructFlags.Value)]
    public static int ChannelsFieldNumber
    {
      get
      {
        return Renvato.Protocol.DefaultFactories.EventLogReplyChannelsFieldNumber;
      }
    }
    [global::Microsoft.FSharp.Core.CompilationMapping(global::Microsoft.FSharp.Core.SourceConstructFlags.Value)]
    public static int PartialFieldNumber
    {
      get
      {
        return Renvato.Protocol.DefaultFactories.EventLogReplyPartialFieldNumber;
      }
    }
    /// <summary>
    /// The codec properties expose the element codecs for the two repeated fields, as kept in
    /// DefaultFactories.
    /// </summary>
    [global::Microsoft.FSharp.Core.CompilationMapping(global::Microsoft.FSharp.Core.SourceConstructFlags.Value)]
    public static FieldCodec<EventLogs> RepeatedEventsCodec
    {
      get
      {
        return Renvato.Protocol.DefaultFactories.EventLogReplyRepeatedEventsCodec;
      }
    }
    [global::Microsoft.FSharp.Core.CompilationMapping(global::Microsoft.FSharp.Core.SourceConstructFlags.Value)]
    public static FieldCodec<EventLogChannelStatus> RepeatedChannelsCodec
    {
      get
      {
        return Renvato.Protocol.DefaultFactories.EventLogReplyRepeatedChannelsCodec;
      }
    }
  }
}
