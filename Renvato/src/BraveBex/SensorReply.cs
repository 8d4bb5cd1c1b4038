/*
 * Holds one reply of nine numeric readings as a protocol-buffer message: six CPU and GPU doubles,
 * two int32 battery capacities and a CPU frequency double, plus any unknown fields kept from
 * parsing. InternalWriteTo and CalculateSize both skip every field equal to the shared default
 * instance in DefaultFactories, so the two must stay in step or the written length will not match
 * the bytes. InternalMergeFrom reads tags until it reaches zero, while MergeFrom copies only
 * non-default fields from another reply. Equality and hashing are handed to helpers in
 * DefaultFactories, and SensorReplyModule supplies an empty reply, the parser and the field
 * numbers.
 */
using Microsoft.FSharp.Core;
using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace BraveBex {

  [global::System.Serializable]
  [global::Microsoft.FSharp.Core.CompilationMapping(global::Microsoft.FSharp.Core.SourceConstructFlags.RecordType)]
  #pragma warning disable 1591, 0612, 3021, 8981
  public sealed class SensorReply : global::System.IEquatable<SensorReply>, global::System.Collections.IStructuralEquatable
      , pb::IMessage, pb::IMessage<SensorReply>, pb::IBufferMessage

  {
    /// <summary>
    /// Unknown fields met while parsing, kept so they are written back out unchanged; null means
    /// none, and both the writer and the size calculation test for null before using it.
    /// </summary>
    public pb::UnknownFieldSet UnknownFieldsValue;
    public double CpuTempValue;
    public double CpuPowerValue;
    public double CpuUsageValue;
    public double GpuTempValue;
    public double GpuPowerValue;
    public double GpuUsageValue;
    public int BatteryDesignCapacityValue;
    public int BatteryFullCapacityValue;
    public double CpuFreqValue;

    /// <summary>
    /// Stores every argument exactly as given, with no range checks, so a null unknown-field set
    /// and negative capacities are both accepted.
    /// </summary>
    public SensorReply(pb::UnknownFieldSet _UnknownFields, double cpuTemp, double cpuPower, double cpuUsage, double gpuTemp, double gpuPower, double gpuUsage, int batteryDesignCapacity, int batteryFullCapacity, double cpuFreq)
    {
        this.UnknownFieldsValue = _UnknownFields;
        this.CpuTempValue = cpuTemp;
        this.CpuPowerValue = cpuPower;
        this.CpuUsageValue = cpuUsage;
        this.GpuTempValue = gpuTemp;
        this.GpuPowerValue = gpuPower;
        this.GpuUsageValue = gpuUsage;
        this.BatteryDesignCapacityValue = batteryDesignCapacity;
        this.BatteryFullCapacityValue = batteryFullCapacity;
        this.CpuFreqValue = cpuFreq;
    }


    public pb::UnknownFieldSet _UnknownFields {
      [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
      get { return UnknownFieldsValue; }
      [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
      set { UnknownFieldsValue = value; }
    }


    public double CpuTemp {
      [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
      get { return CpuTempValue; }
      [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
      set { CpuTempValue = value; }
    }


    public double CpuPower {
      [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
      get { return CpuPowerValue; }
      [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
      set { CpuPowerValue = value; }
    }


    public double CpuUsage {
      [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
      get { return CpuUsageValue; }
      [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
      set { CpuUsageValue = value; }
    }


    public double GpuTemp {
      [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
      get { return GpuTempValue; }
      [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
      set { GpuTempValue = value; }
    }


    public double GpuPower {
      [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
      get { return GpuPowerValue; }
      [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
      set { GpuPowerValue = value; }
    }


    public double GpuUsage {
      [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
      get { return GpuUsageValue; }
      [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
      set { GpuUsageValue = value; }
    }


    public int BatteryDesignCapacity {
      [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
      get { return BatteryDesignCapacityValue; }
      [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
      set { BatteryDesignCapacityValue = value; }
    }


    public int BatteryFullCapacity {
      [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
      get { return BatteryFullCapacityValue; }
      [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
      set { BatteryFullCapacityValue = value; }
    }


    public double CpuFreq {
      [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
      get { return CpuFreqValue; }
      [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
      set { CpuFreqValue = value; }
    }

    /// <summary>
    /// Formats the reply through an F# printf format string that is looked up from ResourceDecoder
    /// at each call, then applied to this instance.
    /// </summary>
    public override string ToString() {
      return global::Microsoft.FSharp.Core.ExtraTopLevelOperators.PrintFormatToString<global::Microsoft.FSharp.Core.FSharpFunc<BraveBex.SensorReply, string>>(new global::Microsoft.FSharp.Core.PrintfFormat<global::Microsoft.FSharp.Core.FSharpFunc<BraveBex.SensorReply, string>, global::Microsoft.FSharp.Core.Unit, string, string, BraveBex.SensorReply>(global::ResourceDecoder.LookupString(-1293266506))).Invoke(this);
    }
    /// <summary>
    /// The 0 branch can only be reached if this is null; otherwise the hash is computed by
    /// DefaultFactories.SensorReplyHash using the supplied comparer.
    /// </summary>
    public int GetHashCode(global::System.Collections.IEqualityComparer comp) {
      return !(this is null) ? global::Renvato.Protocol.DefaultFactories.SensorReplyHash(comp, this, null) : 0;
    }
    /// <summary>
    /// Uses F#'s generic equality comparer, so the plain hash agrees with the comparer-based
    /// structural hash above.
    /// </summary>
    public override int GetHashCode() {
      return GetHashCode(global::Microsoft.FSharp.Core.LanguagePrimitives.GenericEqualityComparer);
    }
    /// <summary>
    /// Compares the unknown-field sets with the given comparer first, and only if they match asks
    /// DefaultFactories.SensorReplyEquals to compare the readings; a null obj gives false.
    /// </summary>
    public bool Equals(global::BraveBex.SensorReply obj, global::System.Collections.IEqualityComparer comp) {
      return !(this is null) ?
        (!(obj is null) ?
          (global::Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic<pb::UnknownFieldSet>(comp, UnknownFieldsValue, obj.UnknownFieldsValue) &&
           global::Renvato.Protocol.DefaultFactories.SensorReplyEquals(this, obj, null)) :
false) :
(obj is null);
    }
    /// <summary>
    /// Returns false for null or for any object that is not a SensorReply, without calling the
    /// comparer.
    /// </summary>
    public bool Equals(object obj, global::System.Collections.IEqualityComparer comp) {
      return obj is global::BraveBex.SensorReply other && Equals(other, comp);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public SensorReply Clone() {
      // Gives the copy its own unknown-field set through UnknownFieldSet.Clone; the nine readings
      // are value types and are copied directly.
      return new SensorReply(pb::UnknownFieldSet.Clone(UnknownFieldsValue), CpuTempValue, CpuPowerValue, CpuUsageValue, GpuTempValue, GpuPowerValue, GpuUsageValue, BatteryDesignCapacityValue, BatteryFullCapacityValue, CpuFreqValue);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    internal void InternalWriteTo(ref pb::WriteContext output) {
      // Each reading is written only when it differs from the default instance's value. Because
      // NaN never compares equal with !=, a NaN reading is always written. Tag 9 is field 1
      // shifted left three bits, OR wire type 1 (64-bit fixed): (1 << 3) | 1 = 9.
      if (CpuTempValue != global::Renvato.Protocol.DefaultFactories.SensorReplyDefault.Value.CpuTempValue) {
        output.WriteRawTag(9);
        output.WriteDouble(CpuTemp);
      }
      if (CpuPowerValue != global::Renvato.Protocol.DefaultFactories.SensorReplyDefault.Value.CpuPowerValue) {
        // (2 << 3) | 1 = 17; tags 25, 33, 41 and 49 follow the same rule for fields 3 to 6.
        output.WriteRawTag(17);
        output.WriteDouble(CpuPower);
      }
      if (CpuUsageValue != global::Renvato.Protocol.DefaultFactories.SensorReplyDefault.Value.CpuUsageValue) {
        output.WriteRawTag(25);
        output.WriteDouble(CpuUsage);
      }
      if (GpuTempValue != global::Renvato.Protocol.DefaultFactories.SensorReplyDefault.Value.GpuTempValue) {
        output.WriteRawTag(33);
        output.WriteDouble(GpuTemp);
      }
      if (GpuPowerValue != global::Renvato.Protocol.DefaultFactories.SensorReplyDefault.Value.GpuPowerValue) {
        output.WriteRawTag(41);
        output.WriteDouble(GpuPower);
      }
      if (GpuUsageValue != global::Renvato.Protocol.DefaultFactories.SensorReplyDefault.Value.GpuUsageValue) {
        output.WriteRawTag(49);
        output.WriteDouble(GpuUsage);
      }
      if (BatteryDesignCapacityValue != global::Renvato.Protocol.DefaultFactories.SensorReplyDefault.Value.BatteryDesignCapacityValue) {
        // Tag 56 is (7 << 3) | 0, wire type 0 (varint), because the capacities are int32 rather
        // than double.
        output.WriteRawTag(56);
        output.WriteInt32(BatteryDesignCapacity);
      }
      if (BatteryFullCapacityValue != global::Renvato.Protocol.DefaultFactories.SensorReplyDefault.Value.BatteryFullCapacityValue) {
        // (8 << 3) | 0 = 64.
        output.WriteRawTag(64);
        output.WriteInt32(BatteryFullCapacity);
      }
      if (CpuFreqValue != global::Renvato.Protocol.DefaultFactories.SensorReplyDefault.Value.CpuFreqValue) {
        // (9 << 3) | 1 = 73: CPU frequency goes back to the 64-bit fixed wire type.
        output.WriteRawTag(73);
        output.WriteDouble(CpuFreq);
      }
      // Unknown fields go last, after all known fields, in the order they were stored.
      if (!(UnknownFieldsValue is null)) {
        UnknownFieldsValue.WriteTo(ref output);
      }
    }
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    internal int CalculateSize() {
      // Must apply the same default tests as InternalWriteTo, field by field, because the length
      // computed here sizes the buffer the writer fills.
      var _result_ = 0;
      if (CpuTempValue != global::Renvato.Protocol.DefaultFactories.SensorReplyDefault.Value.CpuTempValue) {
        // One tag byte, since every tag here is below 128, plus eight bytes for the fixed 64-bit
        // double.
        _result_ += 1 + 8;
      }
      if (CpuPowerValue != global::Renvato.Protocol.DefaultFactories.SensorReplyDefault.Value.CpuPowerValue) {
        _result_ += 1 + 8;
      }
      if (CpuUsageValue != global::Renvato.Protocol.DefaultFactories.SensorReplyDefault.Value.CpuUsageValue) {
        _result_ += 1 + 8;
      }
      if (GpuTempValue != global::Renvato.Protocol.DefaultFactories.SensorReplyDefault.Value.GpuTempValue) {
        _result_ += 1 + 8;
      }
      if (GpuPowerValue != global::Renvato.Protocol.DefaultFactories.SensorReplyDefault.Value.GpuPowerValue) {
        _result_ += 1 + 8;
      }
      if (GpuUsageValue != global::Renvato.Protocol.DefaultFactories.SensorReplyDefault.Value.GpuUsageValue) {
        _result_ += 1 + 8;
      }
      if (BatteryDesignCapacityValue != global::Renvato.Protocol.DefaultFactories.SensorReplyDefault.Value.BatteryDesignCapacityValue) {
        // Int32 values are varints: 5000 takes two bytes, so this adds 1 + 2 = 3, while a negative
        // value is sign-extended and takes ten bytes, adding 11.
        _result_ += 1 + pb::CodedOutputStream.ComputeInt32Size(BatteryDesignCapacity);
      }
      if (BatteryFullCapacityValue != global::Renvato.Protocol.DefaultFactories.SensorReplyDefault.Value.BatteryFullCapacityValue) {
        _result_ += 1 + pb::CodedOutputStream.ComputeInt32Size(BatteryFullCapacity);
      }
      if (CpuFreqValue != global::Renvato.Protocol.DefaultFactories.SensorReplyDefault.Value.CpuFreqValue) {
        _result_ += 1 + 8;
      }
      if (!(UnknownFieldsValue is null)) {
        _result_ += UnknownFieldsValue.CalculateSize();
      }
      return _result_;
    }
    /// <summary>
    /// Copies only those fields of other that differ from the default, so a default value in other
    /// never overwrites a value already set here. other must not be null, since its fields are read
    /// without a check.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    internal void MergeFrom(global::BraveBex.SensorReply other) {
      if (other.CpuTempValue != global::Renvato.Protocol.DefaultFactories.SensorReplyDefault.Value.CpuTempValue) {
        CpuTemp = other.CpuTemp;
      }
      if (other.CpuPowerValue != global::Renvato.Protocol.DefaultFactories.SensorReplyDefault.Value.CpuPowerValue) {
        CpuPower = other.CpuPower;
      }
      if (other.CpuUsageValue != global::Renvato.Protocol.DefaultFactories.SensorReplyDefault.Value.CpuUsageValue) {
        CpuUsage = other.CpuUsage;
      }
      if (other.GpuTempValue != global::Renvato.Protocol.DefaultFactories.SensorReplyDefault.Value.GpuTempValue) {
        GpuTemp = other.GpuTemp;
      }
      if (other.GpuPowerValue != global::Renvato.Protocol.DefaultFactories.SensorReplyDefault.Value.GpuPowerValue) {
        GpuPower = other.GpuPower;
      }
      if (other.GpuUsageValue != global::Renvato.Protocol.DefaultFactories.SensorReplyDefault.Value.GpuUsageValue) {
        GpuUsage = other.GpuUsage;
      }
      if (other.BatteryDesignCapacityValue != global::Renvato.Protocol.DefaultFactories.SensorReplyDefault.Value.BatteryDesignCapacityValue) {
        BatteryDesignCapacity = other.BatteryDesignCapacity;
      }
      if (other.BatteryFullCapacityValue != global::Renvato.Protocol.DefaultFactories.SensorReplyDefault.Value.BatteryFullCapacityValue) {
        BatteryFullCapacity = other.BatteryFullCapacity;
      }
      if (other.CpuFreqValue != global::Renvato.Protocol.DefaultFactories.SensorReplyDefault.Value.CpuFreqValue) {
        CpuFreq = other.CpuFreq;
      }
      // UnknownFieldSet.MergeFrom returns the combined set, which is why the result is assigned
      // back rather than thrown away.
      _UnknownFields = pb::UnknownFieldSet.MergeFrom(UnknownFieldsValue, other.UnknownFieldsValue);
    }
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    internal void InternalMergeFrom(ref pb::ParseContext input) {
      uint tag;
      // A zero tag ends the loop at the end of the input. A tag that appears twice overwrites the
      // earlier value, because each case simply assigns.
      while ((tag = input.ReadTag()) != 0) {
      switch(tag) {
          default: {
            // Any tag not listed below lands here, including a known field number sent with an
            // unexpected wire type, such as field 1 as a varint (tag 8). It is stored as unknown,
            // and the returned set is assigned back because the call may create a new one.
            _UnknownFields = pb::UnknownFieldSet.MergeFieldFrom(UnknownFieldsValue, ref input);
            break;
          }
          case 9: {
            // Reads eight little-endian bytes as a double, matching the fixed 64-bit wire type of
            // tag 9.
            CpuTemp = input.ReadDouble();
            break;
          }
          case 17: {
            CpuPower = input.ReadDouble();
            break;
          }
          case 25: {
            CpuUsage = input.ReadDouble();
            break;
          }
          case 33: {
            GpuTemp = input.ReadDouble();
            break;
          }
          case 41: {
            GpuPower = input.ReadDouble();
            break;
          }
          case 49: {
            GpuUsage = input.ReadDouble();
            break;
          }
          case 56: {
            // ReadInt32 reads a varint and keeps its low 32 bits.
            BatteryDesignCapacity = input.ReadInt32();
            break;
          }
          case 64: {
            BatteryFullCapacity = input.ReadInt32();
            break;
          }
          case 73: {
            CpuFreq = input.ReadDouble();
            break;
          }
        }
      }
    }

    /// <summary>
    /// These explicit interface members only forward to the internal methods above, which the
    /// library's buffer-based reading and writing call.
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
    global::BraveBex.SensorReply pb::IDeepCloneable<global::BraveBex.SensorReply>.Clone() {
      return Clone();
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    void pb::IMessage<global::BraveBex.SensorReply>.MergeFrom(global::BraveBex.SensorReply other) {
      MergeFrom(other);
    }


    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    int pb::IMessage.CalculateSize() {
      return CalculateSize();
    }

    /// <summary>
    /// ReadRawMessage drives the parse through IBufferMessage.InternalMergeFrom, so fields are
    /// merged into this instance instead of replacing it.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    void pb::IMessage.MergeFrom(pb::CodedInputStream input) {
      input.ReadRawMessage(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    void pb::IMessage.WriteTo(pb::CodedOutputStream output) {
      // WriteRawMessage likewise reaches InternalWriteTo through IBufferMessage, so the stream and
      // span writers share a single encoding path.
      output.WriteRawMessage(this);
    }

    pbr::MessageDescriptor pb::IMessage.Descriptor {
      // The descriptor is looked up by position 15 in the message types of a lazily built file
      // descriptor, so the position must match where this message sits in that descriptor.
      get { return global::Renvato.Protocol.DefaultFactories.DescriptorHolder.Value.Value.MessageTypes[15]; }
    }

    /// <summary>
    /// Unlike the comparer overload, the unknown-field sets are compared with F#'s
    /// equivalence-relation equality, and the readings with SensorReplyEquals2. A null obj gives
    /// false.
    /// </summary>
    public bool Equals(global::BraveBex.SensorReply obj) {
      return (this is not null) ?
        (obj is not null) ?
          global::Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic<pb::UnknownFieldSet>(UnknownFieldsValue, obj.UnknownFieldsValue) &&
          global::Renvato.Protocol.DefaultFactories.SensorReplyEquals2(this, obj, null)
            :
false :
        (obj is null);
    }
    /// <summary>
    /// Sealed, so every Equals(object) call on a SensorReply reaches the typed overload above.
    /// </summary>
    public sealed override bool Equals(object obj) {
      return obj is global::BraveBex.SensorReply && this.Equals((global::BraveBex.SensorReply)obj);
    }
  }

  /// <summary>
  /// Companion module for SensorReply: the empty value, the default instance, the parser and the
  /// protobuf field numbers.
  /// </summary>
  [global::Microsoft.FSharp.Core.CompilationMapping(global::Microsoft.FSharp.Core.SourceConstructFlags.Module)]
  public static class SensorReplyModule {

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static global::BraveBex.SensorReply empty() {
      return new global::BraveBex.SensorReply(null, 0D, 0D, 0D, 0D, 0D, 0D, 0, 0, 0D);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::Microsoft.FSharp.Core.CompilationMapping(global::Microsoft.FSharp.Core.SourceConstructFlags.Value)]
    internal static global::BraveBex.SensorReply DefaultValue => global::Renvato.Protocol.DefaultFactories.SensorReplyDefaultValue;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::Microsoft.FSharp.Core.CompilationMapping(global::Microsoft.FSharp.Core.SourceConstructFlags.Value)]
    public static pb::MessageParser<global::BraveBex.SensorReply> Parser => global::Renvato.Protocol.DefaultFactories.SensorReplyParser.Value;
    [global::Microsoft.FSharp.Core.CompilationMapping(global::Microsoft.FSharp.Core.SourceConstructFlags.Value)]
    public static int CpuTempFieldNumber { get; } = 1;
    [global::Microsoft.FSharp.Core.CompilationMapping(global::Microsoft.FSharp.Core.SourceConstructFlags.Value)]
    public static int CpuPowerFieldNumber { get; } = 2;
    [global::Microsoft.FSharp.Core.CompilationMapping(global::Microsoft.FSharp.Core.SourceConstructFlags.Value)]
    public static int CpuUsageFieldNumber { get; } = 3;
    [global::Microsoft.FSharp.Core.CompilationMapping(global::Microsoft.FSharp.Core.SourceConstructFlags.Value)]
    public static int GpuTempFieldNumber { get; } = 4;
    [global::Microsoft.FSharp.Core.CompilationMapping(global::Microsoft.FSharp.Core.SourceConstructFlags.Value)]
    public static int GpuPowerFieldNumber { get; } = 5;
    [global::Microsoft.FSharp.Core.CompilationMapping(global::Microsoft.FSharp.Core.SourceConstructFlags.Value)]
    public static int GpuUsageFieldNumber { get; } = 6;
    [global::Microsoft.FSharp.Core.CompilationMapping(global::Microsoft.FSharp.Core.SourceConstructFlags.Value)]
    public static int BatteryDesignCapacityFieldNumber { get; } = 7;
    [global::Microsoft.FSharp.Core.CompilationMapping(global::Microsoft.FSharp.Core.SourceConstructFlags.Value)]
    public static int BatteryFullCapacityFieldNumber { get; } = 8;
    [global::Microsoft.FSharp.Core.CompilationMapping(global::Microsoft.FSharp.Core.SourceConstructFlags.Value)]
    public static int CpuFreqFieldNumber { get; } = 9;
  }
}

#pragma warning restore 1591, 0612, 3021, 8981
