/*
 * Holds seventeen numeric values (five int64, two float, ten double) as a protobuf message, plus a
 * set of unrecognized fields, and moves them to and from the protobuf wire format. Each value
 * lives in a public field behind a pass-through property. The write, size and object-merge paths
 * compare every field against one shared default instance and skip it when equal, so default
 * values never reach the wire and never overwrite during a merge. Parsing enters through the
 * IMessage and IBufferMessage bridges into InternalMergeFrom, and unknown fields gathered there
 * are written back after the known ones. Equality, hashing and ToString lean partly on helpers in
 * Renvato.Protocol.DefaultFactories and F# core.
 */
using pb = global::Google.Protobuf;
using pr = global::Google.Protobuf.Reflection;
using sc = global::System.Collections;

namespace BraveBex
{
/// <summary>
/// Sealed and serializable; implements both the plain and the F#-style structural equality
/// interfaces alongside the protobuf message interfaces, so it can act as an F# record and as a
/// Google.Protobuf message.
/// </summary>
[global::System.Serializable]
public sealed class PresentMetrics : global::System.IEquatable<PresentMetrics>, sc::IStructuralEquatable, pb::IMessage, pb::IMessage<PresentMetrics>
    , pb::IBufferMessage
{
  /// <summary>
  /// Fields whose tag matched no case while parsing, kept so they survive a parse-then-write round
  /// trip; may be null when none were seen, and every user null-checks it or passes it to
  /// UnknownFieldSet helpers that accept null.
  /// </summary>
  [global::System.Diagnostics.DebuggerBrowsableAttribute(global::System.Diagnostics.DebuggerBrowsableState.Never)]
  public pb::UnknownFieldSet UnknownFieldsValue;
  /// <summary>
  /// Wire field 9 (varint); the fields below keep ascending field numbers 14 through 29, which is
  /// the order InternalWriteTo emits them.
  /// </summary>
  [global::System.Diagnostics.DebuggerBrowsableAttribute(global::System.Diagnostics.DebuggerBrowsableState.Never)]
  public long FramecountValue;
  [global::System.Diagnostics.DebuggerBrowsableAttribute(global::System.Diagnostics.DebuggerBrowsableState.Never)]
  public long IdleGapCountValue;
  /// <summary>
  /// Stored as float, so it is written as a 4-byte fixed32 rather than a varint;
  /// InputLatencyMaxValue follows the same rule.
  /// </summary>
  [global::System.Diagnostics.DebuggerBrowsableAttribute(global::System.Diagnostics.DebuggerBrowsableState.Never)]
  public float FrametimeMaxValue;
  [global::System.Diagnostics.DebuggerBrowsableAttribute(global::System.Diagnostics.DebuggerBrowsableState.Never)]
  public long Hitch50CountValue;
  [global::System.Diagnostics.DebuggerBrowsableAttribute(global::System.Diagnostics.DebuggerBrowsableState.Never)]
  public long Hitch100CountValue;
  [global::System.Diagnostics.DebuggerBrowsableAttribute(global::System.Diagnostics.DebuggerBrowsableState.Never)]
  public long InputFrameCountValue;
  [global::System.Diagnostics.DebuggerBrowsableAttribute(global::System.Diagnostics.DebuggerBrowsableState.Never)]
  public float InputLatencyMaxValue;
  /// <summary>
  /// First of the ten doubles, each sent as an 8-byte fixed64 under a two-byte tag because their
  /// field numbers are 20 or above.
  /// </summary>
  [global::System.Diagnostics.DebuggerBrowsableAttribute(global::System.Diagnostics.DebuggerBrowsableState.Never)]
  public double FrametimeSumMsValue;
  [global::System.Diagnostics.DebuggerBrowsableAttribute(global::System.Diagnostics.DebuggerBrowsableState.Never)]
  public double CpuFrametimeSumMsValue;
  [global::System.Diagnostics.DebuggerBrowsableAttribute(global::System.Diagnostics.DebuggerBrowsableState.Never)]
  public double GpuFrametimeSumMsValue;
  [global::System.Diagnostics.DebuggerBrowsableAttribute(global::System.Diagnostics.DebuggerBrowsableState.Never)]
  public double CpuWaitSumMsValue;
  [global::System.Diagnostics.DebuggerBrowsableAttribute(global::System.Diagnostics.DebuggerBrowsableState.Never)]
  public double GpuWaitSumMsValue;
  [global::System.Diagnostics.DebuggerBrowsableAttribute(global::System.Diagnostics.DebuggerBrowsableState.Never)]
  public double GpuBusySumMsValue;
  [global::System.Diagnostics.DebuggerBrowsableAttribute(global::System.Diagnostics.DebuggerBrowsableState.Never)]
  public double GpuLatencySumMsValue;
  [global::System.Diagnostics.DebuggerBrowsableAttribute(global::System.Diagnostics.DebuggerBrowsableState.Never)]
  public double DisplayLatencySumMsValue;
  [global::System.Diagnostics.DebuggerBrowsableAttribute(global::System.Diagnostics.DebuggerBrowsableState.Never)]
  public double AnimationErrorSumMsValue;
  [global::System.Diagnostics.DebuggerBrowsableAttribute(global::System.Diagnostics.DebuggerBrowsableState.Never)]
  public double InputLatencySumMsValue;
  /// <summary>
  /// DynamicDependency keeps all fields and properties of this type when the app is trimmed, since
  /// the F# formatter and structural helpers may reach them by reflection. The constructor takes
  /// every value positionally in field order and assigns them in one tuple assignment; swapping two
  /// same-typed arguments compiles silently.
  /// </summary>
  [global::System.Diagnostics.CodeAnalysis.DynamicDependency(global::System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes.PublicFields | global::System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes.NonPublicFields | global::System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes.PublicProperties | global::System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes.NonPublicProperties, typeof(global::BraveBex.PresentMetrics))]
  public PresentMetrics(pb::UnknownFieldSet _UnknownFields, long framecount, long idleGapCount, float frametimeMax, long hitch50Count, long hitch100Count, long inputFrameCount, float inputLatencyMax, double frametimeSumMs, double cpuFrametimeSumMs, double gpuFrametimeSumMs, double cpuWaitSumMs, double gpuWaitSumMs, double gpuBusySumMs, double gpuLatencySumMs, double displayLatencySumMs, double animationErrorSumMs, double inputLatencySumMs) => (this.UnknownFieldsValue, this.FramecountValue, this.IdleGapCountValue, this.FrametimeMaxValue, this.Hitch50CountValue, this.Hitch100CountValue, this.InputFrameCountValue, this.InputLatencyMaxValue, this.FrametimeSumMsValue, this.CpuFrametimeSumMsValue, this.GpuFrametimeSumMsValue, this.CpuWaitSumMsValue, this.GpuWaitSumMsValue, this.GpuBusySumMsValue, this.GpuLatencySumMsValue, this.DisplayLatencySumMsValue, this.AnimationErrorSumMsValue, this.InputLatencySumMsValue) = (_UnknownFields, framecount, idleGapCount, frametimeMax, hitch50Count, hitch100Count, inputFrameCount, inputLatencyMax, frametimeSumMs, cpuFrametimeSumMs, gpuFrametimeSumMs, cpuWaitSumMs, gpuWaitSumMs, gpuBusySumMs, gpuLatencySumMs, displayLatencySumMs, animationErrorSumMs, inputLatencySumMs);
  public pb::UnknownFieldSet _UnknownFields { get => this.UnknownFieldsValue; set => this.UnknownFieldsValue = value; }
  /// <summary>
  /// Properties copy straight to and from the backing fields with no checks, so parsing and merging
  /// through setters behaves exactly like writing the fields.
  /// </summary>
  public long Framecount { get => this.FramecountValue; set => this.FramecountValue = value; }
  public long IdleGapCount { get => this.IdleGapCountValue; set => this.IdleGapCountValue = value; }
  public float FrametimeMax { get => this.FrametimeMaxValue; set => this.FrametimeMaxValue = value; }
  public long Hitch50Count { get => this.Hitch50CountValue; set => this.Hitch50CountValue = value; }
  public long Hitch100Count { get => this.Hitch100CountValue; set => this.Hitch100CountValue = value; }
  public long InputFrameCount { get => this.InputFrameCountValue; set => this.InputFrameCountValue = value; }
  public float InputLatencyMax { get => this.InputLatencyMaxValue; set => this.InputLatencyMaxValue = value; }
  public double FrametimeSumMs { get => this.FrametimeSumMsValue; set => this.FrametimeSumMsValue = value; }
  public double CpuFrametimeSumMs { get => this.CpuFrametimeSumMsValue; set => this.CpuFrametimeSumMsValue = value; }
  public double GpuFrametimeSumMs { get => this.GpuFrametimeSumMsValue; set => this.GpuFrametimeSumMsValue = value; }
  public double CpuWaitSumMs { get => this.CpuWaitSumMsValue; set => this.CpuWaitSumMsValue = value; }
  public double GpuWaitSumMs { get => this.GpuWaitSumMsValue; set => this.GpuWaitSumMsValue = value; }
  public double GpuBusySumMs { get => this.GpuBusySumMsValue; set => this.GpuBusySumMsValue = value; }
  public double GpuLatencySumMs { get => this.GpuLatencySumMsValue; set => this.GpuLatencySumMsValue = value; }
  public double DisplayLatencySumMs { get => this.DisplayLatencySumMsValue; set => this.DisplayLatencySumMsValue = value; }
  public double AnimationErrorSumMs { get => this.AnimationErrorSumMsValue; set => this.AnimationErrorSumMsValue = value; }
  public double InputLatencySumMs { get => this.InputLatencySumMsValue; set => this.InputLatencySumMsValue = value; }
  /// <summary>
  /// Formats the whole object through an F# printf format whose text comes from ResourceDecoder at
  /// runtime; the format must take one PresentMetrics argument and yield a string, or the typed
  /// PrintfFormat call fails when invoked.
  /// </summary>
  public override string ToString() {
    return global::Microsoft.FSharp.Core.ExtraTopLevelOperators.PrintFormatToString<global::Microsoft.FSharp.Core.FSharpFunc<PresentMetrics, string>>(new global::Microsoft.FSharp.Core.PrintfFormat<global::Microsoft.FSharp.Core.FSharpFunc<PresentMetrics, string>, global::Microsoft.FSharp.Core.Unit, string, string, PresentMetrics>(global::ResourceDecoder.LookupString(-1293266506))).Invoke(this);
  }
  /// <summary>
  /// Returns an immutable object hash value using the given comparer.
  /// </summary>
  public int GetHashCode(sc::IEqualityComparer comp) {
    return this == null ? 0 : global::Renvato.Protocol.DefaultFactories.HashPresentMetrics(comp, this, null);
  }
  /// <summary>
  /// Returns an immutable object hash value using the default comparer.
  /// </summary>
  public sealed override int GetHashCode() {
    return this.GetHashCode(global::Microsoft.FSharp.Core.LanguagePrimitives.GenericEqualityComparer);
  }
  /// <summary>
  /// Determines whether two objects are structurally equal using the given comparer.
  /// </summary>
  public bool Equals(PresentMetrics? obj, sc::IEqualityComparer comp) {
    return this == null ? obj == null : obj != null && global::Renvato.Protocol.DefaultFactories.EqualPresentMetrics(this, obj, comp, null);
  }
  /// <summary>
  /// Determines whether two objects are structurally equal using the given comparer.
  /// </summary>
  public bool Equals(object? obj, sc::IEqualityComparer comp) {
    return !((object)this is global::BraveBex.PresentMetrics _unadapted) ? false : !((object?)(obj as global::BraveBex.PresentMetrics) is global::BraveBex.PresentMetrics _unadapted_0) ? false : _unadapted.Equals(_unadapted_0, comp);
  }
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public PresentMetrics Clone() {
    return new PresentMetrics(global::Google.Protobuf.UnknownFieldSet.Clone(this.UnknownFieldsValue), this.FramecountValue, this.IdleGapCountValue, this.FrametimeMaxValue, this.Hitch50CountValue, this.Hitch100CountValue, this.InputFrameCountValue, this.InputLatencyMaxValue, this.FrametimeSumMsValue, this.CpuFrametimeSumMsValue, this.GpuFrametimeSumMsValue, this.CpuWaitSumMsValue, this.GpuWaitSumMsValue, this.GpuBusySumMsValue, this.GpuLatencySumMsValue, this.DisplayLatencySumMsValue, this.AnimationErrorSumMsValue, this.InputLatencySumMsValue);
  }
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  internal void InternalWriteTo(ref pb::WriteContext output) {
    if (this.FramecountValue != global::Renvato.Protocol.DefaultFactories.PresentMetrics.Value.FramecountValue) {
      output.WriteRawTag(72);
      output.WriteInt64(this.FramecountValue);
    }
    if (this.IdleGapCountValue != global::Renvato.Protocol.DefaultFactories.PresentMetrics.Value.IdleGapCountValue) {
      output.WriteRawTag(112);
      output.WriteInt64(this.IdleGapCountValue);
    }
    if (this.FrametimeMaxValue != global::Renvato.Protocol.DefaultFactories.PresentMetrics.Value.FrametimeMaxValue) {
      output.WriteRawTag(125);
      output.WriteFloat(this.FrametimeMaxValue);
    }
    if (this.Hitch50CountValue != global::Renvato.Protocol.DefaultFactories.PresentMetrics.Value.Hitch50CountValue) {
      // Field 16 gives tag 128, which needs two varint bytes: 128 and 1 (low seven bits 0 with the
      // continuation bit set, then 1). Every later field uses a two-byte tag the same way.
      output.WriteRawTag(128, 1);
      output.WriteInt64(this.Hitch50CountValue);
    }
    if (this.Hitch100CountValue != global::Renvato.Protocol.DefaultFactories.PresentMetrics.Value.Hitch100CountValue) {
      output.WriteRawTag(136, 1);
      output.WriteInt64(this.Hitch100CountValue);
    }
    if (this.InputFrameCountValue != global::Renvato.Protocol.DefaultFactories.PresentMetrics.Value.InputFrameCountValue) {
      output.WriteRawTag(144, 1);
      output.WriteInt64(this.InputFrameCountValue);
    }
    if (this.InputLatencyMaxValue != global::Renvato.Protocol.DefaultFactories.PresentMetrics.Value.InputLatencyMaxValue) {
      output.WriteRawTag(157, 1);
      output.WriteFloat(this.InputLatencyMaxValue);
    }
    if (this.FrametimeSumMsValue != global::Renvato.Protocol.DefaultFactories.PresentMetrics.Value.FrametimeSumMsValue) {
      // Tag 161 = 20 << 3 | 1, wire type 1 meaning a fixed 8-byte double.
      output.WriteRawTag(161, 1);
      output.WriteDouble(this.FrametimeSumMsValue);
    }
    if (this.CpuFrametimeSumMsValue != global::Renvato.Protocol.DefaultFactories.PresentMetrics.Value.CpuFrametimeSumMsValue) {
      output.WriteRawTag(169, 1);
      output.WriteDouble(this.CpuFrametimeSumMsValue);
    }
    if (this.GpuFrametimeSumMsValue != global::Renvato.Protocol.DefaultFactories.PresentMetrics.Value.GpuFrametimeSumMsValue) {
      output.WriteRawTag(177, 1);
      output.WriteDouble(this.GpuFrametimeSumMsValue);
    }
    if (this.CpuWaitSumMsValue != global::Renvato.Protocol.DefaultFactories.PresentMetrics.Value.CpuWaitSumMsValue) {
      output.WriteRawTag(185, 1);
      output.WriteDouble(this.CpuWaitSumMsValue);
    }
    if (this.GpuWaitSumMsValue != global::Renvato.Protocol.DefaultFactories.PresentMetrics.Value.GpuWaitSumMsValue) {
      output.WriteRawTag(193, 1);
      output.WriteDouble(this.GpuWaitSumMsValue);
    }
    if (this.GpuBusySumMsValue != global::Renvato.Protocol.DefaultFactories.PresentMetrics.Value.GpuBusySumMsValue) {
      output.WriteRawTag(201, 1);
      output.WriteDouble(this.GpuBusySumMsValue);
    }
    if (this.GpuLatencySumMsValue != global::Renvato.Protocol.DefaultFactories.PresentMetrics.Value.GpuLatencySumMsValue) {
      output.WriteRawTag(209, 1);
      output.WriteDouble(this.GpuLatencySumMsValue);
    }
    if (this.DisplayLatencySumMsValue != global::Renvato.Protocol.DefaultFactories.PresentMetrics.Value.DisplayLatencySumMsValue) {
      output.WriteRawTag(217, 1);
      output.WriteDouble(this.DisplayLatencySumMsValue);
    }
    if (this.AnimationErrorSumMsValue != global::Renvato.Protocol.DefaultFactories.PresentMetrics.Value.AnimationErrorSumMsValue) {
      output.WriteRawTag(225, 1);
      output.WriteDouble(this.AnimationErrorSumMsValue);
    }
    if (this.InputLatencySumMsValue != global::Renvato.Protocol.DefaultFactories.PresentMetrics.Value.InputLatencySumMsValue) {
      output.WriteRawTag(233, 1);
      output.WriteDouble(this.InputLatencySumMsValue);
    }
    // Unknown fields are appended after all known fields, so their original position among known
    // fields is not kept.
    if (this.UnknownFieldsValue != null) {
      this.UnknownFieldsValue.WriteTo(ref output);
    }
  }
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  internal int CalculateSize() {
    var size = 0;
    if (this.FramecountValue != global::Renvato.Protocol.DefaultFactories.PresentMetrics.Value.FramecountValue) {
      // ComputeInt64Size returns up to 10 bytes; a negative int64 always takes the full 10 because
      // it is sign-extended to 64 bits.
      size += 1 + pb::CodedOutputStream.ComputeInt64Size(this.FramecountValue);
    }
    if (this.IdleGapCountValue != global::Renvato.Protocol.DefaultFactories.PresentMetrics.Value.IdleGapCountValue) {
      size += 1 + pb::CodedOutputStream.ComputeInt64Size(this.IdleGapCountValue);
    }
    if (this.FrametimeMaxValue != global::Renvato.Protocol.DefaultFactories.PresentMetrics.Value.FrametimeMaxValue) {
      // Fixed32: one tag byte plus four value bytes, regardless of the value.
      size += 1 + 4;
    }
    if (this.Hitch50CountValue != global::Renvato.Protocol.DefaultFactories.PresentMetrics.Value.Hitch50CountValue) {
      size += 1 + 1 + pb::CodedOutputStream.ComputeInt64Size(this.Hitch50CountValue);
    }
    if (this.Hitch100CountValue != global::Renvato.Protocol.DefaultFactories.PresentMetrics.Value.Hitch100CountValue) {
      size += 1 + 1 + pb::CodedOutputStream.ComputeInt64Size(this.Hitch100CountValue);
    }
    if (this.InputFrameCountValue != global::Renvato.Protocol.DefaultFactories.PresentMetrics.Value.InputFrameCountValue) {
      size += 1 + 1 + pb::CodedOutputStream.ComputeInt64Size(this.InputFrameCountValue);
    }
    if (this.InputLatencyMaxValue != global::Renvato.Protocol.DefaultFactories.PresentMetrics.Value.InputLatencyMaxValue) {
      size += 1 + 1 + 4;
    }
    if (this.FrametimeSumMsValue != global::Renvato.Protocol.DefaultFactories.PresentMetrics.Value.FrametimeSumMsValue) {
      size += 1 + 1 + 8;
    }
    if (this.CpuFrametimeSumMsValue != global::Renvato.Protocol.DefaultFactories.PresentMetrics.Value.CpuFrametimeSumMsValue) {
      size += 1 + 1 + 8;
    }
    if (this.GpuFrametimeSumMsValue != global::Renvato.Protocol.DefaultFactories.PresentMetrics.Value.GpuFrametimeSumMsValue) {
      size += 1 + 1 + 8;
    }
    if (this.CpuWaitSumMsValue != global::Renvato.Protocol.DefaultFactories.PresentMetrics.Value.CpuWaitSumMsValue) {
      size += 1 + 1 + 8;
    }
    if (this.GpuWaitSumMsValue != global::Renvato.Protocol.DefaultFactories.PresentMetrics.Value.GpuWaitSumMsValue) {
      size += 1 + 1 + 8;
    }
    if (this.GpuBusySumMsValue != global::Renvato.Protocol.DefaultFactories.PresentMetrics.Value.GpuBusySumMsValue) {
      size += 1 + 1 + 8;
    }
    if (this.GpuLatencySumMsValue != global::Renvato.Protocol.DefaultFactories.PresentMetrics.Value.GpuLatencySumMsValue) {
      size += 1 + 1 + 8;
    }
    if (this.DisplayLatencySumMsValue != global::Renvato.Protocol.DefaultFactories.PresentMetrics.Value.DisplayLatencySumMsValue) {
      size += 1 + 1 + 8;
    }
    if (this.AnimationErrorSumMsValue != global::Renvato.Protocol.DefaultFactories.PresentMetrics.Value.AnimationErrorSumMsValue) {
      size += 1 + 1 + 8;
    }
    if (this.InputLatencySumMsValue != global::Renvato.Protocol.DefaultFactories.PresentMetrics.Value.InputLatencySumMsValue) {
      size += 1 + 1 + 8;
    }
    if (this.UnknownFieldsValue != null) {
      // Adds the size of every retained unknown field, matching the WriteTo at the end of
      // InternalWriteTo.
      size += this.UnknownFieldsValue.CalculateSize();
    }
    return size;
  }
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  internal void MergeFrom(PresentMetrics other) {
    if (other.FramecountValue != global::Renvato.Protocol.DefaultFactories.PresentMetrics.Value.FramecountValue) {
      this.Framecount = other.Framecount;
    }
    if (other.IdleGapCountValue != global::Renvato.Protocol.DefaultFactories.PresentMetrics.Value.IdleGapCountValue) {
      this.IdleGapCount = other.IdleGapCount;
    }
    if (other.FrametimeMaxValue != global::Renvato.Protocol.DefaultFactories.PresentMetrics.Value.FrametimeMaxValue) {
      this.FrametimeMax = other.FrametimeMax;
    }
    if (other.Hitch50CountValue != global::Renvato.Protocol.DefaultFactories.PresentMetrics.Value.Hitch50CountValue) {
      this.Hitch50Count = other.Hitch50Count;
    }
    if (other.Hitch100CountValue != global::Renvato.Protocol.DefaultFactories.PresentMetrics.Value.Hitch100CountValue) {
      this.Hitch100Count = other.Hitch100Count;
    }
    if (other.InputFrameCountValue != global::Renvato.Protocol.DefaultFactories.PresentMetrics.Value.InputFrameCountValue) {
      this.InputFrameCount = other.InputFrameCount;
    }
    if (other.InputLatencyMaxValue != global::Renvato.Protocol.DefaultFactories.PresentMetrics.Value.InputLatencyMaxValue) {
      this.InputLatencyMax = other.InputLatencyMax;
    }
    if (other.FrametimeSumMsValue != global::Renvato.Protocol.DefaultFactories.PresentMetrics.Value.FrametimeSumMsValue) {
      this.FrametimeSumMs = other.FrametimeSumMs;
    }
    if (other.CpuFrametimeSumMsValue != global::Renvato.Protocol.DefaultFactories.PresentMetrics.Value.CpuFrametimeSumMsValue) {
      this.CpuFrametimeSumMs = other.CpuFrametimeSumMs;
    }
    if (other.GpuFrametimeSumMsValue != global::Renvato.Protocol.DefaultFactories.PresentMetrics.Value.GpuFrametimeSumMsValue) {
      this.GpuFrametimeSumMs = other.GpuFrametimeSumMs;
    }
    if (other.CpuWaitSumMsValue != global::Renvato.Protocol.DefaultFactories.PresentMetrics.Value.CpuWaitSumMsValue) {
      this.CpuWaitSumMs = other.CpuWaitSumMs;
    }
    if (other.GpuWaitSumMsValue != global::Renvato.Protocol.DefaultFactories.PresentMetrics.Value.GpuWaitSumMsValue) {
      this.GpuWaitSumMs = other.GpuWaitSumMs;
    }
    if (other.GpuBusySumMsValue != global::Renvato.Protocol.DefaultFactories.PresentMetrics.Value.GpuBusySumMsValue) {
      this.GpuBusySumMs = other.GpuBusySumMs;
    }
    if (other.GpuLatencySumMsValue != global::Renvato.Protocol.DefaultFactories.PresentMetrics.Value.GpuLatencySumMsValue) {
      this.GpuLatencySumMs = other.GpuLatencySumMs;
    }
    if (other.DisplayLatencySumMsValue != global::Renvato.Protocol.DefaultFactories.PresentMetrics.Value.DisplayLatencySumMsValue) {
      this.DisplayLatencySumMs = other.DisplayLatencySumMs;
    }
    if (other.AnimationErrorSumMsValue != global::Renvato.Protocol.DefaultFactories.PresentMetrics.Value.AnimationErrorSumMsValue) {
      this.AnimationErrorSumMs = other.AnimationErrorSumMs;
    }
    if (other.InputLatencySumMsValue != global::Renvato.Protocol.DefaultFactories.PresentMetrics.Value.InputLatencySumMsValue) {
      this.InputLatencySumMs = other.InputLatencySumMs;
    }
    this.UnknownFieldsValue = pb::UnknownFieldSet.MergeFrom(this.UnknownFieldsValue, other.UnknownFieldsValue);
  }
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  internal void InternalMergeFrom(ref pb::ParseContext input) {
    uint tag;
    while ((tag = input.ReadTag()) != 0) {
      switch(tag) {
        case 72: {
          this.Framecount = input.ReadInt64();
          break;
        }
        case 112: {
          this.IdleGapCount = input.ReadInt64();
          break;
        }
        case 125: {
          this.FrametimeMax = input.ReadFloat();
          break;
        }
        // ReadTag returns the decoded varint, so the two wire bytes 128, 1 appear here as the
        // single value 128.
        case 128: {
          this.Hitch50Count = input.ReadInt64();
          break;
        }
        case 136: {
          this.Hitch100Count = input.ReadInt64();
          break;
        }
        case 144: {
          this.InputFrameCount = input.ReadInt64();
          break;
        }
        case 157: {
          this.InputLatencyMax = input.ReadFloat();
          break;
        }
        case 161: {
          this.FrametimeSumMs = input.ReadDouble();
          break;
        }
        case 169: {
          this.CpuFrametimeSumMs = input.ReadDouble();
          break;
        }
        case 177: {
          this.GpuFrametimeSumMs = input.ReadDouble();
          break;
        }
        case 185: {
          this.CpuWaitSumMs = input.ReadDouble();
          break;
        }
        case 193: {
          this.GpuWaitSumMs = input.ReadDouble();
          break;
        }
        case 201: {
          this.GpuBusySumMs = input.ReadDouble();
          break;
        }
        case 209: {
          this.GpuLatencySumMs = input.ReadDouble();
          break;
        }
        case 217: {
          this.DisplayLatencySumMs = input.ReadDouble();
          break;
        }
        case 225: {
          this.AnimationErrorSumMs = input.ReadDouble();
          break;
        }
        case 233: {
          this.InputLatencySumMs = input.ReadDouble();
          break;
        }
        default: {
          // Any unmatched tag, including a known field number with an unexpected wire type, is
          // read and stored in the unknown set rather than skipped.
          this.UnknownFieldsValue = pb::UnknownFieldSet.MergeFieldFrom(this.UnknownFieldsValue, ref input);
          break;
        }
      }
    }
  }
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  void pb::IBufferMessage.InternalMergeFrom(ref pb::ParseContext ctx) {
    this.InternalMergeFrom(ref ctx);
  }
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  void pb::IBufferMessage.InternalWriteTo(ref pb::WriteContext ctx) {
    this.InternalWriteTo(ref ctx);
  }
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  PresentMetrics pb::IDeepCloneable<PresentMetrics>.Clone() {
    return this.Clone();
  }
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  void pb::IMessage<PresentMetrics>.MergeFrom(PresentMetrics other) {
    this.MergeFrom(other);
  }
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  int pb::IMessage.CalculateSize() {
    return this.CalculateSize();
  }
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  void pb::IMessage.MergeFrom(pb::CodedInputStream input) {
    input.ReadRawMessage(this);
  }
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  void pb::IMessage.WriteTo(pb::CodedOutputStream output) {
    output.WriteRawMessage(this);
  }
  pr::MessageDescriptor pb::IMessage.Descriptor {
    // Returns entry 38 of the file descriptor's message types, so that index must keep pointing at
    // this message's definition or reflection will describe the wrong type.
    get {
      return global::Renvato.Protocol.DefaultFactories.DescriptorHolder.Value.Value.MessageTypes[38];
    }
  }
  /// <summary>
  /// Determines whether two objects are structurally equal.
  /// </summary>
  public bool Equals(PresentMetrics? obj) {
    return this == null ? obj == null : obj != null && global::Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic<pb::UnknownFieldSet>(this.UnknownFieldsValue, obj.UnknownFieldsValue) && this.FramecountValue == obj.FramecountValue && this.IdleGapCountValue == obj.IdleGapCountValue && (this.FrametimeMaxValue == obj.FrametimeMaxValue || (float.IsNaN(this.FrametimeMaxValue) && float.IsNaN(obj.FrametimeMaxValue))) && this.Hitch50CountValue == obj.Hitch50CountValue && global::Renvato.Protocol.DefaultFactories.PresentMetricsFrameEqual(this, obj, null);
  }
  /// <summary>
  /// Determines whether two objects are structurally equal.
  /// </summary>
  public sealed override bool Equals(object? obj) {
    return this.Equals(obj as global::BraveBex.PresentMetrics);
  }
}
}
