/*
 * Exposes the protobuf DescriptorProto message to F#-style code. A static module returns its
 * parser, field numbers and repeated-field codecs, all read from the Defaults holder, and two
 * nested message classes, ExtensionRange and ReservedRange, carry their own serialization logic.
 * Each nested message keeps optional scalars as FSharpValueOption, so an unset field is ValueNone
 * and is skipped on write. Unrecognized wire data is kept in an UnknownFieldSet that is carried
 * through parse, merge, clone and write. Parsing enters through the IBufferMessage or IMessage
 * entry points and reaches InternalMergeFrom; writing reaches InternalWriteTo, whose byte count
 * CalculateSize must match.
 */
#pragma warning disable 1591, 0612, 3021, 8981
#region Designer generated code

using System.Collections;
using Microsoft.FSharp.Core;
using pb = global::Google.Protobuf;
using pbr = global::Google.Protobuf.Reflection;
using Defaults = global::Descriptors.DescriptorDefaults;
namespace Google.Protobuf.FSharp.Reflection {

  /// Describes a message type.
  public static class DescriptorProtoModule {

    /// <summary>
    /// Internal default instance delegated to Defaults; callers outside the assembly reach
    /// DescriptorProto values through Parser instead.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    internal static DescriptorProto DefaultValue {
      get { return Defaults.DescriptorProtoDefault; }
    }

    /// <summary>
    /// Parser that callers use to read DescriptorProto from bytes or streams; it comes from
    /// Defaults, so this module keeps no state of its own.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<DescriptorProto> Parser {
      get { return Defaults.DescriptorProtoParserDefault; }
    }

    /// <summary>Field number for the "name" field.</summary>
    public static int NameFieldNumber {
      // Field numbers are read through properties from Defaults rather than declared as constants,
      // so they cannot appear in switch case labels or attribute arguments.
      get { return Defaults.DescriptorProtoFieldNumber11; }
    }

    /// <summary>Field number for the "field" field.</summary>
    public static int FieldFieldNumber {
      get { return Defaults.DescriptorProtoFieldNumber12; }
    }

    /// <summary>Field number for the "extension" field.</summary>
    public static int ExtensionFieldNumber {
      get { return Defaults.DescriptorProtoFieldNumber13; }
    }

    /// <summary>Field number for the "nested_type" field.</summary>
    public static int NestedTypeFieldNumber {
      get { return Defaults.DescriptorProtoFieldNumber14; }
    }

    /// <summary>Field number for the "enum_type" field.</summary>
    public static int EnumTypeFieldNumber {
      get { return Defaults.DescriptorProtoFieldNumber15; }
    }

    /// <summary>Field number for the "extension_range" field.</summary>
    public static int ExtensionRangeFieldNumber {
      get { return Defaults.DescriptorProtoFieldNumber16; }
    }

    /// <summary>Field number for the "oneof_decl" field.</summary>
    public static int OneofDeclFieldNumber {
      get { return Defaults.DescriptorProtoFieldNumber17; }
    }

    /// <summary>Field number for the "options" field.</summary>
    public static int OptionsFieldNumber {
      get { return Defaults.DescriptorProtoFieldNumber18; }
    }

    /// <summary>Field number for the "reserved_range" field.</summary>
    public static int ReservedRangeFieldNumber {
      get { return Defaults.DescriptorProtoFieldNumber19; }
    }

    /// <summary>Field number for the "reserved_name" field.</summary>
    public static int ReservedNameFieldNumber {
      get { return Defaults.DescriptorProtoFieldNumber20; }
    }

    /// <summary>
    /// A codec binds one field's tag, so fields that share an element type get separate codec
    /// instances from Defaults; field and extension both hold FieldDescriptorProto.
    /// </summary>
    public static pb::FieldCodec<FieldDescriptorProto> RepeatedFieldCodec {
      get { return Defaults.FieldDescriptorProtoCodec2; }
    }

    public static pb::FieldCodec<DescriptorProto> RepeatedNestedTypeCodec {
      get { return Defaults.DescriptorProtoCodec2; }
    }

    public static pb::FieldCodec<EnumDescriptorProto> RepeatedEnumTypeCodec {
      get { return Defaults.EnumDescriptorProtoCodec2; }
    }

    /// <summary>
    /// The ExtensionRange and ReservedRange codecs work on the nested message classes declared
    /// below in Types.
    /// </summary>
    public static pb::FieldCodec<Types.ExtensionRange> RepeatedExtensionRangeCodec {
      get { return Defaults.ExtensionRangeCodec; }
    }

    public static pb::FieldCodec<FieldDescriptorProto> RepeatedExtensionCodec {
      get { return Defaults.FieldDescriptorProtoCodec3; }
    }

    public static pb::FieldCodec<OneofDescriptorProto> RepeatedOneofDeclCodec {
      get { return Defaults.OneofDescriptorProtoCodec; }
    }

    public static pb::FieldCodec<Types.ReservedRange> RepeatedReservedRangeCodec {
      get { return Defaults.ReservedRangeCodec; }
    }

    /// <summary>
    /// reserved_name is a repeated string, so its codec encodes plain strings rather than messages.
    /// </summary>
    public static pb::FieldCodec<string> RepeatedReservedNameCodec {
      get { return Defaults.StringCodec2; }
    }

    /// <summary>Container for nested types declared in the DescriptorProto message type.</summary>
    public static class Types {

      /// <summary>
      /// Mutable message for one extension range, with optional Start, End and Options. The public
      /// backing fields and the properties share the same storage, so a write through either one is
      /// visible through both.
      /// </summary>
      public sealed class ExtensionRange : global::System.IEquatable<ExtensionRange>, IStructuralEquatable, pb::IMessage, pb::IMessage<ExtensionRange>, pb::IBufferMessage {

        /// <summary>
        /// May be null, which the write and size paths treat as having no unknown data.
        /// </summary>
        public pb::UnknownFieldSet UnknownFieldStorage;
        /// <summary>
        /// ValueNone means unset, while ValueSome 0 is a present zero that is still written to the
        /// wire.
        /// </summary>
        public FSharpValueOption<int> StartValue;
        public FSharpValueOption<int> EndValue;
        /// <summary>
        /// Nested message; ValueNone means absent, so no empty options message is written.
        /// </summary>
        public FSharpValueOption<ExtensionRangeOptions> OptionsValue;

        /// <summary>
        /// These properties pass straight through to the public fields, and the merge paths assign
        /// through them.
        /// </summary>
        public pb::UnknownFieldSet _UnknownFields {
          get { return UnknownFieldStorage; }
          set { UnknownFieldStorage = value; }
        }

        public FSharpValueOption<int> Start {
          get { return StartValue; }
          set { StartValue = value; }
        }

        public FSharpValueOption<int> End {
          get { return EndValue; }
          set { EndValue = value; }
        }

        public FSharpValueOption<ExtensionRangeOptions> Options {
          get { return OptionsValue; }
          set { OptionsValue = value; }
        }

        /// <summary>
        /// Stores each argument as given; the UnknownFieldSet reference is not cloned, so use Clone
        /// to get an independent copy.
        /// </summary>
        public ExtensionRange(pb::UnknownFieldSet _UnknownFields, FSharpValueOption<int> start, FSharpValueOption<int> end, FSharpValueOption<ExtensionRangeOptions> options) {
          UnknownFieldStorage = _UnknownFields;
          StartValue = start;
          EndValue = end;
          OptionsValue = options;
        }

        /// <summary>
        /// Formats with F#'s %+A structured printer, which prints the object's contents field by
        /// field; a new format object is built on each call.
        /// </summary>
        public override string ToString() {
          var format = new PrintfFormat<FSharpFunc<ExtensionRange, string>, Unit, string, string, ExtensionRange>("%+A");
          return ExtraTopLevelOperators.PrintFormatToString<FSharpFunc<ExtensionRange, string>>(format).Invoke(this);
        }

        /// <summary>
        /// Folds each field's hash into the running value, from Options through End and Start to
        /// the unknown fields. The shifts make the result depend on that order. With hash starting
        /// at 0, the first step reduces to the constant plus the Options hash, because both shift
        /// terms are zero. The comparer is passed to every field hash so that it also reaches
        /// nested values.
        /// </summary>
        public int GetHashCode(IEqualityComparer comp) {
          int hash = 0;
          hash = -1640531527 + (OptionsValue.GetHashCode(comp) + ((hash << 6) + (hash >> 2)));
          hash = -1640531527 + (EndValue.GetHashCode(comp) + ((hash << 6) + (hash >> 2)));
          hash = -1640531527 + (StartValue.GetHashCode(comp) + ((hash << 6) + (hash >> 2)));
          hash = -1640531527 + (LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic<pb::UnknownFieldSet>(comp, UnknownFieldStorage) + ((hash << 6) + (hash >> 2)));
          return hash;
        }

        /// <summary>
        /// Uses F#'s generic equality comparer, so objects that are equal under Equals(object,
        /// comp) with that comparer produce the same hash.
        /// </summary>
        public override int GetHashCode() {
          return GetHashCode(LanguagePrimitives.GenericEqualityComparer);
        }

        /// <summary>
        /// Returns false for null or any other type. Otherwise it compares the unknown fields
        /// first, then Start, End and Options, and stops at the first difference.
        /// </summary>
        public bool Equals(object obj, IEqualityComparer comp) {
          ExtensionRange other = obj as ExtensionRange;
          if (other == null) {
            return false;
          }
          return LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic<pb::UnknownFieldSet>(comp, UnknownFieldStorage, other.UnknownFieldStorage)
            && StartValue.Equals(other.StartValue, comp)
            && EndValue.Equals(other.EndValue, comp)
            && OptionsValue.Equals(other.OptionsValue, comp);
        }

        /// <summary>
        /// Makes a deep copy. The unknown-field set is cloned, the int options copy by value, and
        /// Options, when present, is cloned through OptionsCloner. Later merges into the copy
        /// therefore do not touch the source, and ValueNone stays ValueNone.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public ExtensionRange Clone() {
          return new ExtensionRange(
            pb::UnknownFieldSet.Clone(UnknownFieldStorage),
            StartValue,
            EndValue,
            ValueOption.Map<ExtensionRangeOptions, ExtensionRangeOptions>(OptionsCloner.CloneInstance, OptionsValue));
        }

        /// <summary>
        /// Writes present fields in field-number order, each as a one-byte tag followed by its
        /// value. Under the protobuf rule tag = field number × 8 + wire type, tag 8 is field 1 as
        /// varint, 16 is field 2 as varint, and 26 is 3 × 8 + 2, field 3 as a length-delimited
        /// message.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        internal void InternalWriteTo(ref pb::WriteContext output) {
          if (StartValue.IsSome) {
            output.WriteRawTag(8);
            output.WriteInt32(StartValue.Value);
          }
          if (EndValue.IsSome) {
            output.WriteRawTag(16);
            output.WriteInt32(EndValue.Value);
          }
          if (OptionsValue.IsSome) {
            output.WriteRawTag(26);
            output.WriteMessage(OptionsValue.Value);
          }
          // Unknown fields are written last, after all known fields, wherever they appeared in the
          // original input.
          if (UnknownFieldStorage != null) {
            UnknownFieldStorage.WriteTo(ref output);
          }
        }

        /// <summary>
        /// Mirrors InternalWriteTo byte for byte: each present field costs 1 for its tag plus its
        /// encoded value, so a change to one method needs the same change in the other. For
        /// example, Start = 5 and End = 10 give (1 + 1) + (1 + 1) = 4 bytes. A negative Start costs
        /// 1 + 10, because negative int32 values are sign-extended to ten varint bytes.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        internal int CalculateSize() {
          int size = 0;
          if (StartValue.IsSome) {
            size += 1 + pb::CodedOutputStream.ComputeInt32Size(StartValue.Value);
          }
          if (EndValue.IsSome) {
            size += 1 + pb::CodedOutputStream.ComputeInt32Size(EndValue.Value);
          }
          if (OptionsValue.IsSome) {
            size += 1 + pb::CodedOutputStream.ComputeMessageSize(OptionsValue.Value);
          }
          if (UnknownFieldStorage != null) {
            size += UnknownFieldStorage.CalculateSize();
          }
          return size;
        }

        /// <summary>
        /// Merge semantics: scalars present in other overwrite this object's values, and absent
        /// ones leave them alone. Options is merged field by field rather than replaced.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        internal void MergeFrom(ExtensionRange other) {
          if (other.StartValue.IsSome) {
            Start = other.StartValue;
          }
          if (other.EndValue.IsSome) {
            End = other.EndValue;
          }
          if (other.OptionsValue.IsSome) {
            // Creates an empty options message first so there is an instance to merge into; this
            // object then holds its own options rather than a reference to other's.
            if (OptionsValue.IsNone) {
              Options = FSharpValueOption<ExtensionRangeOptions>.NewValueSome(ExtensionRangeOptionsModule.empty());
            }
            ((pb::IMessage<ExtensionRangeOptions>)OptionsValue.Value).MergeFrom(other.OptionsValue.Value);
          }
          // Combines both unknown-field sets and assigns the result back, since the merge can
          // return a different set when this object's set is null.
          _UnknownFields = pb::UnknownFieldSet.MergeFrom(UnknownFieldStorage, other.UnknownFieldStorage);
        }

        /// <summary>
        /// Reads tags until ReadTag returns 0, which marks the end of the message or input limit. A
        /// repeated Start or End tag overwrites the earlier value, so the last one wins, while
        /// repeated options tags merge into the same instance.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        internal void InternalMergeFrom(ref pb::ParseContext input) {
          uint tag = input.ReadTag();
          while (tag != 0u) {
            switch (tag) {
              case 8u:
                Start = FSharpValueOption<int>.NewValueSome(input.ReadInt32());
                break;
              case 16u:
                End = FSharpValueOption<int>.NewValueSome(input.ReadInt32());
                break;
              case 26u:
                // Allocates an empty options message before the first options tag so ReadMessage
                // has a target; later options tags reuse that instance.
                if (OptionsValue.IsNone) {
                  Options = FSharpValueOption<ExtensionRangeOptions>.NewValueSome(ExtensionRangeOptionsModule.empty());
                }
                input.ReadMessage(OptionsValue.Value);
                break;
              default:
                // Any tag without a case goes here, including a known field number with a
                // different wire type, such as tag 10 for field 1. Such data is kept so
                // InternalWriteTo emits it again.
                _UnknownFields = pb::UnknownFieldSet.MergeFieldFrom(UnknownFieldStorage, ref input);
                break;
            }
            tag = input.ReadTag();
          }
        }

        /// <summary>
        /// Presence is exactly IsSome, so HasStart is true even when Start holds 0.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public bool HasStart {
          get { return StartValue.IsSome; }
        }

        /// <summary>
        /// Setting ValueNone removes Start from writes and size. It also makes this object unequal
        /// to one that holds ValueSome 0.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public void ClearStart() {
          Start = FSharpValueOption<int>.ValueNone;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public bool HasEnd {
          get { return EndValue.IsSome; }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public void ClearEnd() {
          End = FSharpValueOption<int>.ValueNone;
        }

        /// <summary>
        /// These explicit interface members send the library's buffer-based parse and write calls
        /// to the internal methods above.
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
        ExtensionRange pb::IDeepCloneable<ExtensionRange>.Clone() {
          return Clone();
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        void pb::IMessage<ExtensionRange>.MergeFrom(ExtensionRange other) {
          MergeFrom(other);
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        int pb::IMessage.CalculateSize() {
          return CalculateSize();
        }

        /// <summary>
        /// The stream-based overloads hand this object to the stream, which then calls
        /// InternalMergeFrom or InternalWriteTo through IBufferMessage.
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
        /// Finds the descriptor by position, as the first nested type of the third message type in
        /// the file descriptor. Reordering messages or nested types in the schema changes which
        /// descriptor this returns.
        /// </summary>
        pbr::MessageDescriptor pb::IMessage.Descriptor {
          get { return Defaults.FileDescriptorLazy.Value.Value.MessageTypes[2].NestedTypes[0]; }
        }

        /// <summary>
        /// Uses F#'s equivalence-relation equality mode, the one applied for IEquatable and
        /// Equals(object). It compares the same four values as Equals(object, comp), and a null
        /// argument returns false.
        /// </summary>
        public bool Equals(ExtensionRange obj) {
          if (obj == null) {
            return false;
          }
          return LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic<pb::UnknownFieldSet>(UnknownFieldStorage, obj.UnknownFieldStorage)
            && LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic<FSharpValueOption<int>>(StartValue, obj.StartValue)
            && LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic<FSharpValueOption<int>>(EndValue, obj.EndValue)
            && LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic<FSharpValueOption<ExtensionRangeOptions>>(OptionsValue, obj.OptionsValue);
        }

        /// <summary>
        /// Any argument that is not an ExtensionRange, including null, returns false; otherwise the
        /// typed Equals decides.
        /// </summary>
        public override bool Equals(object obj) {
          ExtensionRange other = obj as ExtensionRange;
          if (other != null) {
            return Equals(other);
          }
          return false;
        }
      }

      /// <summary>
      /// Range of reserved tag numbers. Reserved tag numbers may not be used by
      /// fields or extension ranges in the same message. Reserved ranges may
      /// not overlap.
      /// </summary>
      public sealed class ReservedRange : global::System.IEquatable<ReservedRange>, IStructuralEquatable, pb::IMessage, pb::IMessage<ReservedRange>, pb::IBufferMessage {

        /// <summary>
        /// Same layout as ExtensionRange but without options; unknown fields may be null and then
        /// count as empty for write and size.
        /// </summary>
        public pb::UnknownFieldSet UnknownFieldStorage;
        public FSharpValueOption<int> StartValue;
        public FSharpValueOption<int> EndValue;

        public pb::UnknownFieldSet _UnknownFields {
          get { return UnknownFieldStorage; }
          set { UnknownFieldStorage = value; }
        }

        public FSharpValueOption<int> Start {
          get { return StartValue; }
          set { StartValue = value; }
        }

        public FSharpValueOption<int> End {
          get { return EndValue; }
          set { EndValue = value; }
        }

        /// <summary>
        /// Stores the arguments as given, without cloning the unknown-field set.
        /// </summary>
        public ReservedRange(pb::UnknownFieldSet _UnknownFields, FSharpValueOption<int> start, FSharpValueOption<int> end) {
          UnknownFieldStorage = _UnknownFields;
          StartValue = start;
          EndValue = end;
        }

        public override string ToString() {
          var format = new PrintfFormat<FSharpFunc<ReservedRange, string>, Unit, string, string, ReservedRange>("%+A");
          return ExtraTopLevelOperators.PrintFormatToString<FSharpFunc<ReservedRange, string>>(format).Invoke(this);
        }

        /// <summary>
        /// Folds in End, then Start, then the unknown fields. Order matters because each step
        /// shifts the earlier result before adding the next hash.
        /// </summary>
        public int GetHashCode(IEqualityComparer comp) {
          int hash = 0;
          hash = -1640531527 + (EndValue.GetHashCode(comp) + ((hash << 6) + (hash >> 2)));
          hash = -1640531527 + (StartValue.GetHashCode(comp) + ((hash << 6) + (hash >> 2)));
          hash = -1640531527 + (LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic<pb::UnknownFieldSet>(comp, UnknownFieldStorage) + ((hash << 6) + (hash >> 2)));
          return hash;
        }

        public override int GetHashCode() {
          return GetHashCode(LanguagePrimitives.GenericEqualityComparer);
        }

        public bool Equals(object obj, IEqualityComparer comp) {
          ReservedRange other = obj as ReservedRange;
          if (other == null) {
            return false;
          }
          return LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic<pb::UnknownFieldSet>(comp, UnknownFieldStorage, other.UnknownFieldStorage)
            && StartValue.Equals(other.StartValue, comp)
            && EndValue.Equals(other.EndValue, comp);
        }

        /// <summary>
        /// Start and End copy by value, so only the unknown-field set needs cloning to keep the
        /// copy independent.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public ReservedRange Clone() {
          return new ReservedRange(pb::UnknownFieldSet.Clone(UnknownFieldStorage), StartValue, EndValue);
        }

        /// <summary>
        /// Tags 8 and 16 are fields 1 and 2 with varint encoding. This message has no field 3, so a
        /// tag 26 read from input ends up in the unknown fields and is written back here.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        internal void InternalWriteTo(ref pb::WriteContext output) {
          if (StartValue.IsSome) {
            output.WriteRawTag(8);
            output.WriteInt32(StartValue.Value);
          }
          if (EndValue.IsSome) {
            output.WriteRawTag(16);
            output.WriteInt32(EndValue.Value);
          }
          if (UnknownFieldStorage != null) {
            UnknownFieldStorage.WriteTo(ref output);
          }
        }

        /// <summary>
        /// Example: Start = 1 and End = 100 give (1 + 1) + (1 + 1) = 4 bytes, since both values fit
        /// in one varint byte. End = 200 would need two bytes for its value, giving 5 bytes in
        /// total.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        internal int CalculateSize() {
          int size = 0;
          if (StartValue.IsSome) {
            size += 1 + pb::CodedOutputStream.ComputeInt32Size(StartValue.Value);
          }
          if (EndValue.IsSome) {
            size += 1 + pb::CodedOutputStream.ComputeInt32Size(EndValue.Value);
          }
          if (UnknownFieldStorage != null) {
            size += UnknownFieldStorage.CalculateSize();
          }
          return size;
        }

        /// <summary>
        /// Present values in other overwrite this object's, absent ones are ignored, and the
        /// unknown fields of both are combined.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        internal void MergeFrom(ReservedRange other) {
          if (other.StartValue.IsSome) {
            Start = other.StartValue;
          }
          if (other.EndValue.IsSome) {
            End = other.EndValue;
          }
          _UnknownFields = pb::UnknownFieldSet.MergeFrom(UnknownFieldStorage, other.UnknownFieldStorage);
        }

        /// <summary>
        /// The last occurrence of each field wins; any other tag, such as 26, is kept as unknown
        /// data.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        internal void InternalMergeFrom(ref pb::ParseContext input) {
          uint tag = input.ReadTag();
          while (tag != 0u) {
            switch (tag) {
              case 8u:
                Start = FSharpValueOption<int>.NewValueSome(input.ReadInt32());
                break;
              case 16u:
                End = FSharpValueOption<int>.NewValueSome(input.ReadInt32());
                break;
              default:
                _UnknownFields = pb::UnknownFieldSet.MergeFieldFrom(UnknownFieldStorage, ref input);
                break;
            }
            tag = input.ReadTag();
          }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public bool HasStart {
          get { return StartValue.IsSome; }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public void ClearStart() {
          Start = FSharpValueOption<int>.ValueNone;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public bool HasEnd {
          get { return EndValue.IsSome; }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public void ClearEnd() {
          End = FSharpValueOption<int>.ValueNone;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        void pb::IBufferMessage.InternalMergeFrom(ref pb::ParseContext ctx) {
          InternalMergeFrom(ref ctx);
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        void pb::IBufferMessage.InternalWriteTo(ref pb::WriteContext ctx) {
          InternalWriteTo(ref ctx);
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        ReservedRange pb::IDeepCloneable<ReservedRange>.Clone() {
          return Clone();
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        void pb::IMessage<ReservedRange>.MergeFrom(ReservedRange other) {
          MergeFrom(other);
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        int pb::IMessage.CalculateSize() {
          return CalculateSize();
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        void pb::IMessage.MergeFrom(pb::CodedInputStream input) {
          input.ReadRawMessage(this);
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        void pb::IMessage.WriteTo(pb::CodedOutputStream output) {
          output.WriteRawMessage(this);
        }

        /// <summary>
        /// Second nested type of the same message used for ExtensionRange's descriptor; the index
        /// must match declaration order in the schema.
        /// </summary>
        pbr::MessageDescriptor pb::IMessage.Descriptor {
          get { return Defaults.FileDescriptorLazy.Value.Value.MessageTypes[2].NestedTypes[1]; }
        }

        /// <summary>
        /// Equivalence-relation equality over unknown fields, Start and End; a null argument
        /// returns false.
        /// </summary>
        public bool Equals(ReservedRange obj) {
          if (obj == null) {
            return false;
          }
          return LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic<pb::UnknownFieldSet>(UnknownFieldStorage, obj.UnknownFieldStorage)
            && LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic<FSharpValueOption<int>>(StartValue, obj.StartValue)
            && LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic<FSharpValueOption<int>>(EndValue, obj.EndValue);
        }

        public override bool Equals(object obj) {
          ReservedRange other = obj as ReservedRange;
          if (other != null) {
            return Equals(other);
          }
          return false;
        }
      }

      /// <summary>
      /// Function object passed to ValueOption.Map in ExtensionRange.Clone; it holds no state, so
      /// one shared instance serves every clone.
      /// </summary>
      internal sealed class OptionsCloner : FSharpFunc<ExtensionRangeOptions, ExtensionRangeOptions> {

        internal static readonly OptionsCloner CloneInstance = new OptionsCloner();

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        internal OptionsCloner() {
        }

        /// <summary>
        /// Cloning through IDeepCloneable produces an independent options message, so the copy and
        /// the source do not share nested state.
        /// </summary>
        public override ExtensionRangeOptions Invoke(ExtensionRangeOptions options) {
          return ((pb::IDeepCloneable<ExtensionRangeOptions>)options).Clone();
        }
      }

      /// <summary>
      /// Companion to ReservedRange that holds its default, parser and field numbers, all forwarded
      /// to Defaults, because the message class itself declares no static members.
      /// </summary>
      public static class ReservedRangeModule {

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        internal static ReservedRange DefaultValue {
          get { return Defaults.ReservedRangeDefault; }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public static pb::MessageParser<ReservedRange> Parser {
          get { return Defaults.ReservedRangeParserDefault; }
        }

        /// <summary>Field number for the "start" field.</summary>
        public static int StartFieldNumber {
          get { return Defaults.ReservedRangeFieldNumber3; }
        }

        /// <summary>Field number for the "end" field.</summary>
        public static int EndFieldNumber {
          get { return Defaults.ReservedRangeFieldNumber4; }
        }
      }

      /// <summary>
      /// Companion to ExtensionRange that holds its default, parser and the field numbers for
      /// start, end and options, all forwarded to Defaults.
      /// </summary>
      public static class ExtensionRangeModule {

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        internal static ExtensionRange DefaultValue {
          get { return Defaults.ExtensionRangeDefault; }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public static pb::MessageParser<ExtensionRange> Parser {
          get { return Defaults.ExtensionRangeParserDefault; }
        }

        /// <summary>Field number for the "start" field.</summary>
        public static int StartFieldNumber {
          get { return Defaults.ExtensionRangeFieldNumber4; }
        }

        /// <summary>Field number for the "end" field.</summary>
        public static int EndFieldNumber {
          get { return Defaults.ExtensionRangeFieldNumber5; }
        }

        /// <summary>Field number for the "options" field.</summary>
        public static int OptionsFieldNumber {
          get { return Defaults.ExtensionRangeFieldNumber6; }
        }
      }

    }

  }

}

#endregion Designer generated code
