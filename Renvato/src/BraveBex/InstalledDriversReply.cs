/*
 * Defines a protobuf message record that holds a list of DriverInfo entries plus any unknown
 * fields read from the wire, and a companion static module that hands out an empty instance and
 * shared parser, codec and field-number values from Renvato.Protocol.DefaultFactories. Parsing
 * runs through InternalMergeFrom, which appends each tag-10 entry to the list and keeps every
 * other tag in the unknown field set. InternalWriteTo and CalculateSize then emit and count the
 * list followed by those unknown fields, so the two must stay in step. Equality and hashing cover
 * both the list and the unknown fields. The list is set only by the constructor and is then
 * changed in place by parsing and merging.
 */
#pragma warning disable 1591, 0612, 3021, 8981
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;

namespace BraveBex {
  /// <summary>
  /// Sealed record whose whole state is the unknown field set and the DriverInfo list; the explicit
  /// interface members below forward to internal methods, so Google.Protobuf's stream and buffer
  /// paths both reach the same read, write and size code.
  /// </summary>
  [global::System.Serializable]
  [global::Microsoft.FSharp.Core.CompilationMapping(global::Microsoft.FSharp.Core.SourceConstructFlags.RecordType)]
  public sealed class InstalledDriversReply : global::System.IEquatable<InstalledDriversReply>, global::System.Collections.IStructuralEquatable, pb::IBufferMessage, pb::IMessage<InstalledDriversReply> {
    /// <summary>
    /// Public backing field for _UnknownFields; null means no unknown fields were seen, and the
    /// write, size and merge paths all check for or handle that case.
    /// </summary>
    [global::System.Diagnostics.DebuggerBrowsableAttribute(global::System.Diagnostics.DebuggerBrowsableState.Never)]
    public global::Google.Protobuf.UnknownFieldSet unknownFields;

    /// <summary>
    /// Parsing and merging append to this list, so it must be non-null before InternalMergeFrom or
    /// MergeFrom runs; empty() supplies a fresh empty list for that reason.
    /// </summary>
    [global::System.Diagnostics.DebuggerBrowsableAttribute(global::System.Diagnostics.DebuggerBrowsableState.Never)]
    internal global::Google.Protobuf.Collections.RepeatedField<global::BraveBex.DriverInfo> drivers;

    /// <summary>
    /// Stores both arguments as given, so the caller's RepeatedField becomes this message's live
    /// list; DynamicDependency keeps this type's fields and properties from being trimmed away.
    /// </summary>
    [global::System.Diagnostics.CodeAnalysis.DynamicDependency(global::System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes.PublicFields | global::System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes.NonPublicFields | global::System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes.PublicProperties | global::System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes.NonPublicProperties, typeof(global::BraveBex.InstalledDriversReply))]
    public InstalledDriversReply(global::Google.Protobuf.UnknownFieldSet _UnknownFields, global::Google.Protobuf.Collections.RepeatedField<global::BraveBex.DriverInfo> installedDrivers) {
      this.unknownFields = _UnknownFields;
      this.drivers = installedDrivers;
    }

    /// <summary>
    /// Merge steps assign through this setter because the UnknownFieldSet helpers return the set to
    /// keep, which can be a new set when the current value is null.
    /// </summary>
    [global::Microsoft.FSharp.Core.CompilationMapping(global::Microsoft.FSharp.Core.SourceConstructFlags.Field, 0)]
    public global::Google.Protobuf.UnknownFieldSet _UnknownFields {
      [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
      get {
        return this.unknownFields;
      }
      [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
      set {
        this.unknownFields = value;
      }
    }

    /// <summary>
    /// Getter only: callers change the drivers by editing the returned list in place, never by
    /// swapping in another list.
    /// </summary>
    [global::Microsoft.FSharp.Core.CompilationMapping(global::Microsoft.FSharp.Core.SourceConstructFlags.Field, 1)]
    public global::Google.Protobuf.Collections.RepeatedField<global::BraveBex.DriverInfo> InstalledDrivers {
      [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
      get {
        return this.drivers;
      }
    }

    /// <summary>
    /// Builds a formatter from an F# printf format string obtained from
    /// ResourceDecoder.LookupString and applies it to this instance.
    /// </summary>
    public override string ToString() {
      return global::Microsoft.FSharp.Core.ExtraTopLevelOperators.PrintFormatToString<global::Microsoft.FSharp.Core.FSharpFunc<global::BraveBex.InstalledDriversReply, string>>(new global::Microsoft.FSharp.Core.PrintfFormat<global::Microsoft.FSharp.Core.FSharpFunc<global::BraveBex.InstalledDriversReply, string>, global::Microsoft.FSharp.Core.Unit, string, string, global::BraveBex.InstalledDriversReply>(global::ResourceDecoder.LookupString(-1293266506))).Invoke(this);
    }

    /// <summary>
    /// Folds the list hash and then the unknown-field hash into one int; each step shifts the
    /// running value left by 6 and adds the constant plus the part's hash, wrapping on overflow.
    /// With part hashes h1 and h2 the result is ((1640531527 + h1) &lt;&lt; 6) + 1640531527 + h2,
    /// so swapping the order of the parts changes every hash.
    /// </summary>
    public int GetHashCode(global::System.Collections.IEqualityComparer comp) {
      if (this != null) {
        var hash = 0;
        var val0_ = this.drivers;
        hash = (hash << 6) + unchecked(1640531527 + global::Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic<global::Google.Protobuf.Collections.RepeatedField<global::BraveBex.DriverInfo>>(comp, val0_));
        var val1_ = this.unknownFields;
        hash = (hash << 6) + unchecked(1640531527 + global::Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic<global::Google.Protobuf.UnknownFieldSet>(comp, val1_));
        return hash;
      }
      return 0;
    }
    /// <summary>
    /// Default hash: the comparer overload with F#'s GenericEqualityComparer.
    /// </summary>
    public sealed override int GetHashCode() {
      return this.GetHashCode(global::Microsoft.FSharp.Core.LanguagePrimitives.GenericEqualityComparer);
    }

    /// <summary>
    /// Checks the unknown fields first and compares the driver lists only when those match, each
    /// with the supplied comparer; a null argument gives false.
    /// </summary>
    public bool Equals(InstalledDriversReply obj, global::System.Collections.IEqualityComparer comp) {
      if (this != null) {
        if (obj != null) {
          if (global::Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic<global::Google.Protobuf.UnknownFieldSet>(comp, this.unknownFields, obj.unknownFields)) {
            return global::Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic<global::Google.Protobuf.Collections.RepeatedField<global::BraveBex.DriverInfo>>(comp, this.drivers, obj.drivers);
          }
          else {
            return false;
          }
        }
        else {
          return false;
        }
      }
      else {
        return (obj == null);
      }
    }
    /// <summary>
    /// Anything that is not an InstalledDriversReply, including null, compares unequal.
    /// </summary>
    public bool Equals(object obj, global::System.Collections.IEqualityComparer comp) {
      var tobj = obj as InstalledDriversReply;
      if (tobj != null) {
        return this.Equals(tobj, comp);
      }
      else {
        return false;
      }
    }

    /// <summary>
    /// The copy gets its own cloned list and unknown field set, so appending to the copy's drivers
    /// leaves this message's list unchanged.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public InstalledDriversReply Clone() {
      return new InstalledDriversReply(pb::UnknownFieldSet.Clone(this.unknownFields), this.drivers.Clone());
    }

    /// <summary>
    /// Same copy as the public Clone, reached through Google.Protobuf's IDeepCloneable interface.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    InstalledDriversReply pb::IDeepCloneable<InstalledDriversReply>.Clone() {
      return new InstalledDriversReply(pb::UnknownFieldSet.Clone(this.unknownFields), this.drivers.Clone());
    }

    /// <summary>
    /// Writes the drivers as repeated field 1 with the shared DriverInfo codec, then replays the
    /// unknown fields so data this type does not model survives a read-and-write round trip; an
    /// empty list writes no bytes.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    internal void InternalWriteTo(ref global::Google.Protobuf.WriteContext output) {
      this.drivers.WriteTo(ref output, global::Renvato.Protocol.DefaultFactories.DriverInfoCodec.Value);
      var tmp = this.unknownFields;
      if (tmp != null) {
        tmp.WriteTo(ref output);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    void pb::IBufferMessage.InternalWriteTo(ref pb::WriteContext ctx) {
      this.InternalWriteTo(ref ctx);
    }

    /// <summary>
    /// Counts exactly the two parts InternalWriteTo emits; when this message is nested,
    /// Google.Protobuf takes its length prefix from this size, so a change to either method must be
    /// mirrored in the other.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    internal int CalculateSize() {
      var num = 0;
      num += this.drivers.CalculateSize(global::Renvato.Protocol.DefaultFactories.DriverInfoCodec.Value);
      var tmp = this.unknownFields;
      if (tmp != null) {
        num += tmp.CalculateSize();
      }
      return num;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    int pb::IMessage.CalculateSize() {
      return this.CalculateSize();
    }

    /// <summary>
    /// Protobuf merge rules for a repeated field: other's drivers are appended after this message's
    /// rather than replacing them, and unknown fields are combined; other must be non-null.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    internal void MergeFrom(InstalledDriversReply other) {
      this.drivers.Add(other.drivers);
      this._UnknownFields = pb::UnknownFieldSet.MergeFrom(this.unknownFields, other.unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    internal void InternalMergeFrom(ref pb::ParseContext input) {
      // The loop ends when ReadTag returns 0, which marks the end of the input or of the current
      // message's length limit.
      var num1 = input.ReadTag();
      while (num1 != 0) {
        switch (num1) {
          // Tag 10 is field 1 with wire type 2 (1 << 3 | 2 = 10), a length-delimited DriverInfo
          // that AddEntriesFrom decodes and appends.
          case 10: {
            this.drivers.AddEntriesFrom(ref input, global::Renvato.Protocol.DefaultFactories.DriverInfoCodec.Value);
            break;
          }
          // Every other tag, including field 1 sent with a different wire type, is kept in the
          // unknown field set instead of being dropped.
          default: {
            this._UnknownFields = pb::UnknownFieldSet.MergeFieldFrom(this.unknownFields, ref input);
            break;
          }
        }
        num1 = input.ReadTag();
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    void pb::IBufferMessage.InternalMergeFrom(ref pb::ParseContext ctx) {
      this.InternalMergeFrom(ref ctx);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    void pb::IMessage<InstalledDriversReply>.MergeFrom(InstalledDriversReply other) {
      this.MergeFrom(other);
    }

    /// <summary>
    /// Stream entry point: ReadRawMessage routes into the buffer-based InternalMergeFrom above.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    void pb::IMessage.MergeFrom(pb::CodedInputStream input) {
      input.ReadRawMessage(this);
    }

    /// <summary>
    /// Stream writing likewise routes into InternalWriteTo through WriteRawMessage.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    void pb::IMessage.WriteTo(pb::CodedOutputStream output) {
      output.WriteRawMessage(this);
    }

    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get {
        // The descriptor is found by position in the shared descriptor's message list, so this
        // index must match where this message sits in that list.
        return global::Renvato.Protocol.DefaultFactories.DescriptorHolder.Value.Value.MessageTypes[42];
      }
    }

    /// <summary>
    /// Same order as the comparer overload (unknown fields first, then drivers), but each part uses
    /// F#'s generic equality without a supplied comparer.
    /// </summary>
    public bool Equals(InstalledDriversReply obj) {
      if (this != null) {
        if (obj != null) {
          if (global::Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic<global::Google.Protobuf.UnknownFieldSet>(this.unknownFields, obj.unknownFields)) {
            return global::Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic<global::Google.Protobuf.Collections.RepeatedField<global::BraveBex.DriverInfo>>(this.drivers, obj.drivers);
          }
          else {
            return false;
          }
        }
        else {
          return false;
        }
      }
      else {
        return (obj == null);
      }
    }
    public sealed override bool Equals(object obj) {
      var tobj = obj as InstalledDriversReply;
      if (tobj != null) {
        return this.Equals(tobj);
      }
      else {
        return false;
      }
    }
  }

  /// <summary>
  /// Companion functions: empty() builds a fresh instance, while the other members forward to
  /// values held in Renvato.Protocol.DefaultFactories.
  /// </summary>
  [global::Microsoft.FSharp.Core.CompilationMapping(global::Microsoft.FSharp.Core.SourceConstructFlags.Module)]
  public static class InstalledDriversReplyModule {
    /// <summary>
    /// Null unknown fields and a new empty list, so the result can be parsed or merged into at
    /// once, and each call gets its own list.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static global::BraveBex.InstalledDriversReply empty() {
      return new global::BraveBex.InstalledDriversReply(null, new global::Google.Protobuf.Collections.RepeatedField<global::BraveBex.DriverInfo>());
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::Microsoft.FSharp.Core.CompilationMapping(global::Microsoft.FSharp.Core.SourceConstructFlags.Value)]
    internal static global::BraveBex.InstalledDriversReply DefaultValue {
      get {
        return global::Renvato.Protocol.DefaultFactories.InstalledDriversReplyDefault;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::Microsoft.FSharp.Core.CompilationMapping(global::Microsoft.FSharp.Core.SourceConstructFlags.Value)]
    public static pb::MessageParser<global::BraveBex.InstalledDriversReply> Parser {
      get {
        return global::Renvato.Protocol.DefaultFactories.InstalledDriversReplyParser.Value;
      }
    }

    /// <summary>
    /// Field number reported for the drivers list; the parse and write code uses field 1 through
    /// tag 10 and the codec, so the two must agree.
    /// </summary>
    [global::Microsoft.FSharp.Core.CompilationMapping(global::Microsoft.FSharp.Core.SourceConstructFlags.Value)]
    public static int InstalledDriversFieldNumber {
      get {
        return global::Renvato.Protocol.DefaultFactories.InstalledDriversFieldNumber;
      }
    }

    /// <summary>
    /// Codec exposed for the repeated drivers field; the message's own read, write and size code
    /// uses DriverInfoCodec instead.
    /// </summary>
    [global::Microsoft.FSharp.Core.CompilationMapping(global::Microsoft.FSharp.Core.SourceConstructFlags.Value)]
    public static pb::FieldCodec<global::BraveBex.DriverInfo> RepeatedInstalledDriversCodec {
      get {
        return global::Renvato.Protocol.DefaultFactories.RepeatedInstalledDriversCodec;
      }
    }
  }
}
#endregion Designer generated code
