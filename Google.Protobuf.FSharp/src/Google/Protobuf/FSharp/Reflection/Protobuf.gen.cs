/*
 * Declares F# record-style protobuf message support for descriptor types, expressed as C# classes
 * that the F# compiler recognises as modules, records and values. Each module exposes one
 * message's field numbers, repeated-field codecs, default instance and parser by reading them from
 * the shared `Descriptors.DescriptorDefaults` holder rather than storing its own copies.
 * `EnumReservedRange` is the one full message here: it keeps two optional ints plus unknown
 * fields, and it serialises, sizes, merges and parses through the Google.Protobuf buffer
 * interfaces. Presence is modelled with `FSharpValueOption<int>`, so `ValueNone` means "absent"
 * and is skipped on write, in size and in merge. Two nested enums give the field type and label
 * codes with their proto names attached.
 */
using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace Google.Protobuf.FSharp.Reflection {
  #region Messages
  #region EnumDescriptorProto
  /// <summary>
  /// Marked as an F# module so F# code sees the static members as module-level values; it wraps
  /// `Google.Protobuf.Reflection.EnumDescriptorProto` with constants and a parser and defines no
  /// message class for that type itself.
  /// </summary>
  [global::Microsoft.FSharp.Core.CompilationMapping(global::Microsoft.FSharp.Core.SourceConstructFlags.Module)]
  public static class EnumDescriptorProtoModule {
    #region Static variables
    /// <summary>
    /// Internal default instance, read from `DescriptorDefaults` on every access, so all callers
    /// share whatever single object that holder returns.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCode]
    [global::Microsoft.FSharp.Core.CompilationMapping(global::Microsoft.FSharp.Core.SourceConstructFlags.Value)]
    internal static global::Google.Protobuf.Reflection.EnumDescriptorProto DefaultValue {
      get { return global::Descriptors.DescriptorDefaults.EnumDescriptorProtoDefault; }
    }
    /// <summary>Field number for the "name" field.</summary>
    [global::Microsoft.FSharp.Core.CompilationMapping(global::Microsoft.FSharp.Core.SourceConstructFlags.Value)]
    public static int NameFieldNumber {
      // Each field-number property forwards to a distinct `DescriptorDefaults` member, so changing
      // a number means changing it there; these getters hold no value of their own.
      get { return global::Descriptors.DescriptorDefaults.EnumDescriptorProtoFieldNumber6; }
    }
    /// <summary>Field number for the "value" field.</summary>
    [global::Microsoft.FSharp.Core.CompilationMapping(global::Microsoft.FSharp.Core.SourceConstructFlags.Value)]
    public static int ValueFieldNumber {
      get { return global::Descriptors.DescriptorDefaults.EnumDescriptorProtoFieldNumber7; }
    }
    /// <summary>Field number for the "options" field.</summary>
    [global::Microsoft.FSharp.Core.CompilationMapping(global::Microsoft.FSharp.Core.SourceConstructFlags.Value)]
    public static int OptionsFieldNumber {
      get { return global::Descriptors.DescriptorDefaults.EnumDescriptorProtoFieldNumber8; }
    }
    /// <summary>Field number for the "reserved_range" field.</summary>
    [global::Microsoft.FSharp.Core.CompilationMapping(global::Microsoft.FSharp.Core.SourceConstructFlags.Value)]
    public static int ReservedRangeFieldNumber {
      get { return global::Descriptors.DescriptorDefaults.EnumDescriptorProtoFieldNumber9; }
    }
    /// <summary>Field number for the "reserved_name" field.</summary>
    [global::Microsoft.FSharp.Core.CompilationMapping(global::Microsoft.FSharp.Core.SourceConstructFlags.Value)]
    public static int ReservedNameFieldNumber {
      get { return global::Descriptors.DescriptorDefaults.EnumDescriptorProtoFieldNumber10; }
    }
    /// <summary>
    /// Codec used to read and write the repeated `value` entries; it comes from the same shared
    /// holder as the parser, so both agree on encoding.
    /// </summary>
    [global::Microsoft.FSharp.Core.CompilationMapping(global::Microsoft.FSharp.Core.SourceConstructFlags.Value)]
    public static global::Google.Protobuf.FieldCodec<global::Google.Protobuf.Reflection.EnumValueDescriptorProto> RepeatedValueCodec {
      get { return global::Descriptors.DescriptorDefaults.EnumValueDescriptorProtoCodec; }
    }
    /// <summary>
    /// Codec for repeated reserved ranges, typed on the F# `EnumReservedRange` record declared
    /// below rather than on the library's own nested type.
    /// </summary>
    [global::Microsoft.FSharp.Core.CompilationMapping(global::Microsoft.FSharp.Core.SourceConstructFlags.Value)]
    public static global::Google.Protobuf.FieldCodec<global::Google.Protobuf.FSharp.Reflection.EnumDescriptorProtoModule.Types.EnumReservedRange> RepeatedReservedRangeCodec {
      get { return global::Descriptors.DescriptorDefaults.EnumReservedRangeCodec; }
    }
    /// <summary>
    /// String codec for repeated reserved names, shared through `DescriptorDefaults` with any other
    /// member that returns the same property.
    /// </summary>
    [global::Microsoft.FSharp.Core.CompilationMapping(global::Microsoft.FSharp.Core.SourceConstructFlags.Value)]
    public static global::Google.Protobuf.FieldCodec<string> RepeatedReservedNameCodec {
      get { return global::Descriptors.DescriptorDefaults.StringCodec3; }
    }
    #endregion

    #region Parser
    /// <summary>
    /// Parser for the wrapped library message; callers use it to decode bytes into an
    /// `EnumDescriptorProto` without building their own parser.
    /// </summary>
    [global::Microsoft.FSharp.Core.CompilationMapping(global::Microsoft.FSharp.Core.SourceConstructFlags.Value)]
    [global::System.Diagnostics.DebuggerNonUserCode]
    public static global::Google.Protobuf.MessageParser<global::Google.Protobuf.Reflection.EnumDescriptorProto> Parser
    {
      get { return global::Descriptors.DescriptorDefaults.EnumDescriptorProtoParserDefault; }
    }
    #endregion

    #region Nested types
    /// <summary>Container for nested types declared in the EnumDescriptorProto message type.</summary>
    [global::Microsoft.FSharp.Core.CompilationMapping(global::Microsoft.FSharp.Core.SourceConstructFlags.Module)]
    public static class Types {
      /// <summary>
      /// F# record with a mutable shape: the public fields and the matching properties both read
      /// and write the same storage. It implements the Google.Protobuf message interfaces by
      /// delegating to its own internal write, size, merge and parse methods, and F# structural
      /// equality by comparing unknown fields, then `Start`, then `End`.
      /// </summary>
      [global::Microsoft.FSharp.Core.CompilationMapping(global::Microsoft.FSharp.Core.SourceConstructFlags.RecordType)]
      [global::System.Serializable]
      public sealed class EnumReservedRange : global::System.IEquatable<global::Google.Protobuf.FSharp.Reflection.EnumDescriptorProtoModule.Types.EnumReservedRange>, global::System.Collections.IStructuralEquatable, global::Google.Protobuf.IMessage, global::Google.Protobuf.IMessage<global::Google.Protobuf.FSharp.Reflection.EnumDescriptorProtoModule.Types.EnumReservedRange>, pb::IBufferMessage {
        /// <summary>
        /// Backing store for unknown fields; it may be null, and every method that touches it
        /// either checks for null or passes it to an `UnknownFieldSet` static helper.
        /// </summary>
        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        public global::Google.Protobuf.UnknownFieldSet ExtraFields;
        /// <summary>
        /// `ValueNone` means the start field was never set or was cleared; only `ValueSome` values
        /// are written to the wire.
        /// </summary>
        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        public global::Microsoft.FSharp.Core.FSharpValueOption<int> StartValue;
        /// <summary>
        /// Same presence rule as `StartValue`; a range with only one end set is stored and written
        /// as is.
        /// </summary>
        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        public global::Microsoft.FSharp.Core.FSharpValueOption<int> EndValue;

        /// <summary>
        /// Unknown fields, if any are present
        /// </summary>
        [global::Microsoft.FSharp.Core.CompilationMapping(global::Microsoft.FSharp.Core.SourceConstructFlags.Field, 0)]
        public global::Google.Protobuf.UnknownFieldSet _UnknownFields {
          // The property and the public field are two names for one value, so code may write
          // either one; the F# record view uses the property and its field index.
          get { return ExtraFields; }
          set {
            ExtraFields = value;
          }
        }
        /// <summary>
        /// Index 1 in the record layout puts `Start` after the unknown fields and before `End`; the
        /// F# runtime reads record fields in this order.
        /// </summary>
        [global::Microsoft.FSharp.Core.CompilationMapping(global::Microsoft.FSharp.Core.SourceConstructFlags.Field, 1)]
        public global::Microsoft.FSharp.Core.FSharpValueOption<int> Start {
          get { return StartValue; }
          set {
            StartValue = value;
          }
        }
        [global::Microsoft.FSharp.Core.CompilationMapping(global::Microsoft.FSharp.Core.SourceConstructFlags.Field, 2)]
        public global::Microsoft.FSharp.Core.FSharpValueOption<int> End {
          get { return EndValue; }
          set {
            EndValue = value;
          }
        }
        /// <summary>
        /// Stores all three arguments unchanged; passing `ValueNone` for both ends and null for
        /// unknown fields gives an empty message.
        /// </summary>
        public EnumReservedRange(global::Google.Protobuf.UnknownFieldSet _UnknownFields, global::Microsoft.FSharp.Core.FSharpValueOption<int> start, global::Microsoft.FSharp.Core.FSharpValueOption<int> end) {
          ExtraFields = _UnknownFields;
          StartValue = start;
          EndValue = end;
        }

        /// <summary>
        /// Formats with F# `%+A`, so the text is the structured record print with field names, not
        /// protobuf text format.
        /// </summary>
        public override string ToString() {
          return global::Microsoft.FSharp.Core.ExtraTopLevelOperators.PrintFormatToString<global::Microsoft.FSharp.Core.FSharpFunc<global::Google.Protobuf.FSharp.Reflection.EnumDescriptorProtoModule.Types.EnumReservedRange, string>>(new global::Microsoft.FSharp.Core.PrintfFormat<global::Microsoft.FSharp.Core.FSharpFunc<global::Google.Protobuf.FSharp.Reflection.EnumDescriptorProtoModule.Types.EnumReservedRange, string>, global::Microsoft.FSharp.Core.Unit, string, string, global::Google.Protobuf.FSharp.Reflection.EnumDescriptorProtoModule.Types.EnumReservedRange>("%+A")).Invoke(this);
        }

        /// <summary>
        /// Combines the three fields in reverse declaration order (End, Start, then unknown
        /// fields), each step mixing the running value by adding a constant, the field hash, and
        /// shifted copies of the previous result.
        /// </summary>
        public int GetHashCode(global::System.Collections.IEqualityComparer comp) {
          if (this == null) {
            return 0;
          }
          else {
            // Worked case: start 0, so the first step gives the constant plus End's hash, because
            // `(0 << 6) + (0 >> 2)` is 0; later steps fold the running value in.
            int num = 0;
            num = -1640531527 + (EndValue.GetHashCode(comp) + ((num << 6) + (num >> 2)));
            num = -1640531527 + (StartValue.GetHashCode(comp) + ((num << 6) + (num >> 2)));
            // Unknown fields are hashed through F# generic hashing with the supplied comparer, so
            // a null set still contributes a value instead of throwing.
            num = -1640531527 + (global::Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic<global::Google.Protobuf.UnknownFieldSet>(comp, ExtraFields) + ((num << 6) + (num >> 2)));
            return num;
          }
        }

        /// <summary>
        /// Uses the F# generic equality comparer so the plain hash agrees with the comparer-based
        /// `Equals`.
        /// </summary>
        public sealed override int GetHashCode() {
          return this.GetHashCode(global::Microsoft.FSharp.Core.LanguagePrimitives.GenericEqualityComparer);
        }

        /// <summary>
        /// Comparer-based structural equality used by F# collections and `IStructuralEquatable`; it
        /// short-circuits on the first field that differs.
        /// </summary>
        public bool Equals(object obj, global::System.Collections.IEqualityComparer comp) {
          if (this == null) {
            return obj == null;
          }
          else {
            // A non-record or null `obj` fails the `as` cast and returns false, so comparing with
            // a different type never throws.
            global::Google.Protobuf.FSharp.Reflection.EnumDescriptorProtoModule.Types.EnumReservedRange e_EnumReservedRange = obj as global::Google.Protobuf.FSharp.Reflection.EnumDescriptorProtoModule.Types.EnumReservedRange;
            if (e_EnumReservedRange == null) {
              return false;
            }
            else if (!(global::Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic<global::Google.Protobuf.UnknownFieldSet>(comp, ExtraFields, e_EnumReservedRange.ExtraFields))) {
              return false;
            }
            else {
              // The value options are compared through boxed `Equals` with the comparer, so
              // `ValueNone` equals `ValueNone` and `ValueSome 3` equals `ValueSome 3`, but
              // `ValueNone` never equals `ValueSome 0`.
              global::Microsoft.FSharp.Core.FSharpValueOption<int> fSharpValueOption = StartValue;
              global::Microsoft.FSharp.Core.FSharpValueOption<int> fSharpValueOption2 = e_EnumReservedRange.StartValue;
              if (!fSharpValueOption.Equals((object)fSharpValueOption2, comp)) {
                return false;
              }
              else {
                // End is checked only after unknown fields and Start have matched; its result is
                // the final answer.
                fSharpValueOption = EndValue;
                fSharpValueOption2 = e_EnumReservedRange.EndValue;
                return fSharpValueOption.Equals((object)fSharpValueOption2, comp);
              }
            }
          }
        }

        /// <summary>
        /// Returns a new record; the value options are structs and are copied, while unknown fields
        /// go through `UnknownFieldSet.Clone`, so changes to the clone's fields do not reach the
        /// original.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode]
        public global::Google.Protobuf.FSharp.Reflection.EnumDescriptorProtoModule.Types.EnumReservedRange Clone() {
          return new global::Google.Protobuf.FSharp.Reflection.EnumDescriptorProtoModule.Types.EnumReservedRange(UnknownFieldSet.Clone(ExtraFields), StartValue, EndValue);
        }

        /// <summary>
        /// Writes fields in ascending field-number order, then appends unknown fields, so
        /// unrecognised data received earlier is sent on after the known fields.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode]
        internal void InternalWriteTo(ref pb::WriteContext output) {
          // Presence is tested by comparing with `ValueNone` instead of reading `.Value`, which is
          // only valid on `ValueSome`.
          global::Microsoft.FSharp.Core.FSharpValueOption<int> fSharpValueOption = StartValue;
          global::Microsoft.FSharp.Core.FSharpValueOption<int> fSharpValueOption2 = global::Microsoft.FSharp.Core.FSharpValueOption<int>.ValueNone;
          if (!fSharpValueOption.Equals((object)fSharpValueOption2, global::Microsoft.FSharp.Core.LanguagePrimitives.GenericEqualityComparer)) {
            // Tag 8 is field 1 with varint wire type (1 shifted left 3, OR 0), and it is followed
            // by the int as a varint; a negative start is written as a ten-byte varint by
            // `WriteInt32`.
            output.WriteRawTag((byte)8);
            output.WriteInt32(StartValue.Value);
          }
          fSharpValueOption = EndValue;
          fSharpValueOption2 = global::Microsoft.FSharp.Core.FSharpValueOption<int>.ValueNone;
          if (!fSharpValueOption.Equals((object)fSharpValueOption2, global::Microsoft.FSharp.Core.LanguagePrimitives.GenericEqualityComparer)) {
            output.WriteRawTag((byte)16);
            output.WriteInt32(EndValue.Value);
          }
          // A null unknown-field set writes nothing; otherwise its raw fields are copied onto the
          // same context.
          if (ExtraFields != null) {
            ExtraFields.WriteTo(ref output);
          }
        }

        /// <summary>
        /// Must agree byte for byte with `InternalWriteTo`, since the library uses this size for
        /// length prefixes and buffer checks.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode]
        internal int CalculateSize() {
          int num = 0;
          global::Microsoft.FSharp.Core.FSharpValueOption<int> fSharpValueOption = StartValue;
          global::Microsoft.FSharp.Core.FSharpValueOption<int> fSharpValueOption2 = global::Microsoft.FSharp.Core.FSharpValueOption<int>.ValueNone;
          if (!fSharpValueOption.Equals((object)fSharpValueOption2, global::Microsoft.FSharp.Core.LanguagePrimitives.GenericEqualityComparer)) {
            // One byte for the tag (8 fits in one varint byte) plus the varint size; for example,
            // start 5 adds 1 + 1 = 2 and start 300 adds 1 + 2 = 3.
            num = num + 1 + global::Google.Protobuf.CodedOutputStream.ComputeInt32Size(StartValue.Value);
          }
          fSharpValueOption = EndValue;
          fSharpValueOption2 = global::Microsoft.FSharp.Core.FSharpValueOption<int>.ValueNone;
          if (!fSharpValueOption.Equals((object)fSharpValueOption2, global::Microsoft.FSharp.Core.LanguagePrimitives.GenericEqualityComparer)) {
            num = num + 1 + global::Google.Protobuf.CodedOutputStream.ComputeInt32Size(EndValue.Value);
          }
          // Unknown fields add their own encoded size, or nothing when the set is null.
          if (ExtraFields != null) {
            num += ExtraFields.CalculateSize();
          }
          return num;
        }

        /// <summary>
        /// Only fields that are set in `other` overwrite this record; unset fields in `other` leave
        /// the current values alone. `other` itself must not be null, because its fields are read
        /// directly.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode]
        internal void MergeFrom(global::Google.Protobuf.FSharp.Reflection.EnumDescriptorProtoModule.Types.EnumReservedRange other) {
          // Merging `Start = ValueSome 2` into a record with `Start = ValueSome 7` gives 2;
          // merging `ValueNone` keeps 7.
          global::Microsoft.FSharp.Core.FSharpValueOption<int> fSharpValueOption = other.StartValue;
          global::Microsoft.FSharp.Core.FSharpValueOption<int> fSharpValueOption2 = global::Microsoft.FSharp.Core.FSharpValueOption<int>.ValueNone;
          if (!fSharpValueOption.Equals((object)fSharpValueOption2, global::Microsoft.FSharp.Core.LanguagePrimitives.GenericEqualityComparer)) {
            Start = other.StartValue;
          }
          fSharpValueOption = other.EndValue;
          fSharpValueOption2 = global::Microsoft.FSharp.Core.FSharpValueOption<int>.ValueNone;
          if (!fSharpValueOption.Equals((object)fSharpValueOption2, global::Microsoft.FSharp.Core.LanguagePrimitives.GenericEqualityComparer)) {
            End = other.EndValue;
          }
          // Unknown fields are combined rather than replaced, and the helper's result is stored
          // back because the existing set may be null.
          _UnknownFields = global::Google.Protobuf.UnknownFieldSet.MergeFrom(ExtraFields, other.ExtraFields);
        }

        /// <summary>
        /// Reads tags until `ReadTag` returns 0, which marks the end of the current input or
        /// message limit; a field seen more than once keeps its last value.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode]
        internal void InternalMergeFrom(ref pb::ParseContext input) {
          uint num;
          while ((num = input.ReadTag()) != 0) {
            switch (num) {
              // Any tag that is not 8 or 16 goes to unknown fields, including field 1 or 2 sent
              // with another wire type, so such data is kept rather than dropped.
              default: {
                  _UnknownFields = global::Google.Protobuf.UnknownFieldSet.MergeFieldFrom(ExtraFields, ref input);
                  break;
                }
              // Sets presence by wrapping in `ValueSome`, so an explicit 0 on the wire reads as
              // present, unlike an absent field.
              case 8: {
                  Start = global::Microsoft.FSharp.Core.FSharpValueOption<int>.NewValueSome(input.ReadInt32());
                  break;
                }
              // Tag 16 is field 2 as a varint (2 shifted left 3 is 16); it is read the same way as
              // the start field.
              case 16: {
                  End = global::Microsoft.FSharp.Core.FSharpValueOption<int>.NewValueSome(input.ReadInt32());
                  break;
                }
            }
          }
        }

        /// <summary>
        /// `Tag == 1` is the `ValueSome` case of an F# value option, and `ValueNone` has tag 0, so
        /// this is true only when a start value is stored.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode]
        public bool HasStart
        {
          // Reads the backing field directly, so it reflects writes made through either the field
          // or the `Start` property.
          get { return StartValue.Tag == 1; }
        }
        /// <summary>
        /// Clearing sets `ValueNone`, after which write, size and merge all skip the field.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode]
        public void ClearStart()
        {
          Start = global::Microsoft.FSharp.Core.FSharpValueOption<int>.ValueNone;
        }
        [global::System.Diagnostics.DebuggerNonUserCode]
        public bool HasEnd
        {
          get { return EndValue.Tag == 1; }
        }
        [global::System.Diagnostics.DebuggerNonUserCode]
        public void ClearEnd()
        {
          End = global::Microsoft.FSharp.Core.FSharpValueOption<int>.ValueNone;
        }

        /// <summary>
        /// The buffer-based interface methods forward to the internal methods, which lets the
        /// library's span-based parse and write paths reach this record's logic.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode]
        void pb::IBufferMessage.InternalMergeFrom(ref pb::ParseContext ctx) {
          (this).InternalMergeFrom(ref ctx);
        }
        [global::System.Diagnostics.DebuggerNonUserCode]
        void pb::IBufferMessage.InternalWriteTo(ref pb::WriteContext ctx) {
          (this).InternalWriteTo(ref ctx);
        }

        /// <summary>
        /// Explicit `IDeepCloneable` implementation forwarding to the public `Clone`, so generic
        /// library code gets the same deep copy.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode]
        global::Google.Protobuf.FSharp.Reflection.EnumDescriptorProtoModule.Types.EnumReservedRange global::Google.Protobuf.IDeepCloneable<global::Google.Protobuf.FSharp.Reflection.EnumDescriptorProtoModule.Types.EnumReservedRange>.Clone() {
          return this.Clone();
        }

        [global::System.Diagnostics.DebuggerNonUserCode]
        void global::Google.Protobuf.IMessage<global::Google.Protobuf.FSharp.Reflection.EnumDescriptorProtoModule.Types.EnumReservedRange>.MergeFrom(global::Google.Protobuf.FSharp.Reflection.EnumDescriptorProtoModule.Types.EnumReservedRange other) {
          (this).MergeFrom(other);
        }

        [global::System.Diagnostics.DebuggerNonUserCode]
        int global::Google.Protobuf.IMessage.CalculateSize() {
          return (this).CalculateSize();
        }

        /// <summary>
        /// `ReadRawMessage` drives parsing through the `IBufferMessage` path, so stream-based
        /// merges end up in `InternalMergeFrom` as well.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode]
        void global::Google.Protobuf.IMessage.MergeFrom(pb::CodedInputStream input) {
          input.ReadRawMessage(this);
        }

        /// <summary>
        /// Stream writing also goes through the buffer path and ends in `InternalWriteTo`.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode]
        void global::Google.Protobuf.IMessage.WriteTo(pb::CodedOutputStream output) {
          output.WriteRawMessage(this);
        }

        /// <summary>
        /// Looks the descriptor up by position in the lazily built file descriptor (message type 6,
        /// first nested type), so a reordering of those tables changes which descriptor is
        /// returned.
        /// </summary>
        global::Google.Protobuf.Reflection.MessageDescriptor pb::IMessage.Descriptor {
          get { return global::Descriptors.DescriptorDefaults.FileDescriptorLazy.Value.Value.MessageTypes[6].NestedTypes[0]; }
        }

        /// <summary>
        /// Typed equality with F# ER semantics; it checks null first, then unknown fields, Start
        /// and End in that order, and stops at the first difference.
        /// </summary>
        public bool Equals(global::Google.Protobuf.FSharp.Reflection.EnumDescriptorProtoModule.Types.EnumReservedRange obj) {
          if (this == null) {
            return obj == null;
          }
          else if (obj == null) {
            return false;
          }
          else if (!(global::Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic<global::Google.Protobuf.UnknownFieldSet>(ExtraFields, obj.ExtraFields))) {
            return false;
          }
          else if (!(global::Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic<global::Microsoft.FSharp.Core.FSharpValueOption<int>>(StartValue, obj.StartValue))) {
            return false;
          }
          else {
            return global::Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic<global::Microsoft.FSharp.Core.FSharpValueOption<int>>(EndValue, obj.EndValue);
          }
        }

        /// <summary>
        /// An `obj` of another type or null fails the type test and returns false; otherwise it
        /// uses the typed overload, so both overloads give the same answer.
        /// </summary>
        public sealed override bool Equals(object obj) {
          if (!(obj is global::Google.Protobuf.FSharp.Reflection.EnumDescriptorProtoModule.Types.EnumReservedRange)) {
            return false;
          }
          else {
            return Equals((global::Google.Protobuf.FSharp.Reflection.EnumDescriptorProtoModule.Types.EnumReservedRange)(obj));
          }
        }
      }

      /// <summary>
      /// Companion module for the record, holding its default instance, field numbers and parser,
      /// each read from `DescriptorDefaults`.
      /// </summary>
      [global::Microsoft.FSharp.Core.CompilationMapping(global::Microsoft.FSharp.Core.SourceConstructFlags.Module)]
      public static class EnumReservedRangeModule {
        #region Static variables
        /// <summary>
        /// The default instance is shared through the holder, so code that changes its fields in
        /// place changes it for every caller.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode]
        [global::Microsoft.FSharp.Core.CompilationMapping(global::Microsoft.FSharp.Core.SourceConstructFlags.Value)]
        internal static global::Google.Protobuf.FSharp.Reflection.EnumDescriptorProtoModule.Types.EnumReservedRange DefaultValue {
          get { return global::Descriptors.DescriptorDefaults.EnumReservedRangeDefault; }
        }
        /// <summary>Field number for the "start" field.</summary>
        [global::Microsoft.FSharp.Core.CompilationMapping(global::Microsoft.FSharp.Core.SourceConstructFlags.Value)]
        public static int StartFieldNumber {
          get { return global::Descriptors.DescriptorDefaults.EnumReservedRangeFieldNumber3; }
        }
        /// <summary>Field number for the "end" field.</summary>
        [global::Microsoft.FSharp.Core.CompilationMapping(global::Microsoft.FSharp.Core.SourceConstructFlags.Value)]
        public static int EndFieldNumber {
          get { return global::Descriptors.DescriptorDefaults.EnumReservedRangeFieldNumber4; }
        }
        #endregion

        #region Parser
        /// <summary>
        /// Parser that builds `EnumReservedRange` records and is the usual entry point for decoding
        /// one from bytes.
        /// </summary>
        [global::Microsoft.FSharp.Core.CompilationMapping(global::Microsoft.FSharp.Core.SourceConstructFlags.Value)]
        [global::System.Diagnostics.DebuggerNonUserCode]
        public static global::Google.Protobuf.MessageParser<global::Google.Protobuf.FSharp.Reflection.EnumDescriptorProtoModule.Types.EnumReservedRange> Parser
        {
          get { return global::Descriptors.DescriptorDefaults.EnumReservedRangeParserDefault; }
        }
        #endregion
      }
    }
    #endregion
  }
  #endregion

  #region OneofDescriptorProto
  /// <summary>
  /// Wraps the library's `OneofDescriptorProto` with its field numbers and parser only; there are
  /// no nested types or repeated-field codecs.
  /// </summary>
  [global::Microsoft.FSharp.Core.CompilationMapping(global::Microsoft.FSharp.Core.SourceConstructFlags.Module)]
  public static class OneofDescriptorProtoModule {
    #region Static variables
    [global::System.Diagnostics.DebuggerNonUserCode]
    [global::Microsoft.FSharp.Core.CompilationMapping(global::Microsoft.FSharp.Core.SourceConstructFlags.Value)]
    internal static global::Google.Protobuf.Reflection.OneofDescriptorProto DefaultValue {
      get { return global::Descriptors.DescriptorDefaults.OneofDescriptorProtoDefault; }
    }
    /// <summary>Field number for the "name" field.</summary>
    [global::Microsoft.FSharp.Core.CompilationMapping(global::Microsoft.FSharp.Core.SourceConstructFlags.Value)]
    public static int NameFieldNumber {
      get { return global::Descriptors.DescriptorDefaults.OneofDescriptorProtoFieldNumber3; }
    }
    /// <summary>Field number for the "options" field.</summary>
    [global::Microsoft.FSharp.Core.CompilationMapping(global::Microsoft.FSharp.Core.SourceConstructFlags.Value)]
    public static int OptionsFieldNumber {
      get { return global::Descriptors.DescriptorDefaults.OneofDescriptorProtoFieldNumber4; }
    }
    #endregion

    #region Parser
    [global::Microsoft.FSharp.Core.CompilationMapping(global::Microsoft.FSharp.Core.SourceConstructFlags.Value)]
    [global::System.Diagnostics.DebuggerNonUserCode]
    public static global::Google.Protobuf.MessageParser<global::Google.Protobuf.Reflection.OneofDescriptorProto> Parser
    {
      get { return global::Descriptors.DescriptorDefaults.OneofDescriptorProtoParserDefault; }
    }
    #endregion
  }
  #endregion

  #region FieldDescriptorProto
  /// <summary>
  /// Exposes the field numbers and parser for the library's `FieldDescriptorProto`, along with the
  /// type and label code enums nested below.
  /// </summary>
  [global::Microsoft.FSharp.Core.CompilationMapping(global::Microsoft.FSharp.Core.SourceConstructFlags.Module)]
  public static class FieldDescriptorProtoModule {
    #region Static variables
    [global::System.Diagnostics.DebuggerNonUserCode]
    [global::Microsoft.FSharp.Core.CompilationMapping(global::Microsoft.FSharp.Core.SourceConstructFlags.Value)]
    internal static global::Google.Protobuf.Reflection.FieldDescriptorProto DefaultValue {
      get { return global::Descriptors.DescriptorDefaults.FieldDescriptorProtoDefault; }
    }
    /// <summary>Field number for the "name" field.</summary>
    [global::Microsoft.FSharp.Core.CompilationMapping(global::Microsoft.FSharp.Core.SourceConstructFlags.Value)]
    public static int NameFieldNumber {
      get { return global::Descriptors.DescriptorDefaults.FieldDescriptorProtoFieldNumber12; }
    }
    /// <summary>Field number for the "number" field.</summary>
    [global::Microsoft.FSharp.Core.CompilationMapping(global::Microsoft.FSharp.Core.SourceConstructFlags.Value)]
    public static int NumberFieldNumber {
      get { return global::Descriptors.DescriptorDefaults.FieldDescriptorProtoFieldNumber13; }
    }
    /// <summary>Field number for the "label" field.</summary>
    [global::Microsoft.FSharp.Core.CompilationMapping(global::Microsoft.FSharp.Core.SourceConstructFlags.Value)]
    public static int LabelFieldNumber {
      get { return global::Descriptors.DescriptorDefaults.FieldDescriptorProtoFieldNumber14; }
    }
    /// <summary>Field number for the "type" field.</summary>
    [global::Microsoft.FSharp.Core.CompilationMapping(global::Microsoft.FSharp.Core.SourceConstructFlags.Value)]
    public static int TypeFieldNumber {
      get { return global::Descriptors.DescriptorDefaults.FieldDescriptorProtoFieldNumber15; }
    }
    /// <summary>Field number for the "type_name" field.</summary>
    [global::Microsoft.FSharp.Core.CompilationMapping(global::Microsoft.FSharp.Core.SourceConstructFlags.Value)]
    public static int TypeNameFieldNumber {
      get { return global::Descriptors.DescriptorDefaults.FieldDescriptorProtoFieldNumber16; }
    }
    /// <summary>Field number for the "extendee" field.</summary>
    [global::Microsoft.FSharp.Core.CompilationMapping(global::Microsoft.FSharp.Core.SourceConstructFlags.Value)]
    public static int ExtendeeFieldNumber {
      get { return global::Descriptors.DescriptorDefaults.FieldDescriptorProtoFieldNumber17; }
    }
    /// <summary>Field number for the "default_value" field.</summary>
    [global::Microsoft.FSharp.Core.CompilationMapping(global::Microsoft.FSharp.Core.SourceConstructFlags.Value)]
    public static int DefaultValueFieldNumber {
      get { return global::Descriptors.DescriptorDefaults.FieldDescriptorProtoFieldNumber18; }
    }
    /// <summary>Field number for the "oneof_index" field.</summary>
    [global::Microsoft.FSharp.Core.CompilationMapping(global::Microsoft.FSharp.Core.SourceConstructFlags.Value)]
    public static int OneofIndexFieldNumber {
      get { return global::Descriptors.DescriptorDefaults.FieldDescriptorProtoFieldNumber19; }
    }
    /// <summary>Field number for the "json_name" field.</summary>
    [global::Microsoft.FSharp.Core.CompilationMapping(global::Microsoft.FSharp.Core.SourceConstructFlags.Value)]
    public static int JsonNameFieldNumber {
      get { return global::Descriptors.DescriptorDefaults.FieldDescriptorProtoFieldNumber20; }
    }
    /// <summary>Field number for the "options" field.</summary>
    [global::Microsoft.FSharp.Core.CompilationMapping(global::Microsoft.FSharp.Core.SourceConstructFlags.Value)]
    public static int OptionsFieldNumber {
      get { return global::Descriptors.DescriptorDefaults.FieldDescriptorProtoFieldNumber21; }
    }
    /// <summary>Field number for the "proto3_optional" field.</summary>
    [global::Microsoft.FSharp.Core.CompilationMapping(global::Microsoft.FSharp.Core.SourceConstructFlags.Value)]
    public static int Proto3OptionalFieldNumber {
      get { return global::Descriptors.DescriptorDefaults.FieldDescriptorProtoFieldNumber22; }
    }
    #endregion

    #region Parser
    /// <summary>
    /// The shared parser for field descriptors, taken from the same holder as the field numbers so
    /// that the two stay consistent.
    /// </summary>
    [global::Microsoft.FSharp.Core.CompilationMapping(global::Microsoft.FSharp.Core.SourceConstructFlags.Value)]
    [global::System.Diagnostics.DebuggerNonUserCode]
    public static global::Google.Protobuf.MessageParser<global::Google.Protobuf.Reflection.FieldDescriptorProto> Parser
    {
      get { return global::Descriptors.DescriptorDefaults.FieldDescriptorProtoParserDefault; }
    }
    #endregion

    #region Nested types
    /// <summary>Container for nested types declared in the FieldDescriptorProto message type.</summary>
    [global::Microsoft.FSharp.Core.CompilationMapping(global::Microsoft.FSharp.Core.SourceConstructFlags.Module)]
    public static class Types {
      /// <summary>
      /// Numeric codes for field types; the `OriginalName` attribute keeps the proto spelling for
      /// reflection and JSON name lookup. Values start at 1, so `default(Type)` holds 0, which
      /// matches no named member.
      /// </summary>
      [global::System.Serializable]
      [global::Microsoft.FSharp.Core.CompilationMapping(global::Microsoft.FSharp.Core.SourceConstructFlags.ObjectType)]
      public enum Type {
        [pbr::OriginalName("TYPE_DOUBLE")] Double = 1,
        [pbr::OriginalName("TYPE_FLOAT")] Float = 2,
        [pbr::OriginalName("TYPE_INT64")] Int64 = 3,
        [pbr::OriginalName("TYPE_UINT64")] Uint64 = 4,
        [pbr::OriginalName("TYPE_INT32")] Int32 = 5,
        [pbr::OriginalName("TYPE_FIXED64")] Fixed64 = 6,
        [pbr::OriginalName("TYPE_FIXED32")] Fixed32 = 7,
        [pbr::OriginalName("TYPE_BOOL")] Bool = 8,
        [pbr::OriginalName("TYPE_STRING")] String = 9,
        [pbr::OriginalName("TYPE_GROUP")] Group = 10,
        [pbr::OriginalName("TYPE_MESSAGE")] Message = 11,
        [pbr::OriginalName("TYPE_BYTES")] Bytes = 12,
        [pbr::OriginalName("TYPE_UINT32")] Uint32 = 13,
        [pbr::OriginalName("TYPE_ENUM")] Enum = 14,
        [pbr::OriginalName("TYPE_SFIXED32")] Sfixed32 = 15,
        [pbr::OriginalName("TYPE_SFIXED64")] Sfixed64 = 16,
        [pbr::OriginalName("TYPE_SINT32")] Sint32 = 17,
        [pbr::OriginalName("TYPE_SINT64")] Sint64 = 18,
      }

      /// <summary>
      /// Field cardinality codes with their proto names attached; as with `Type`, an uninitialised
      /// value is 0 and matches no member.
      /// </summary>
      [global::System.Serializable]
      [global::Microsoft.FSharp.Core.CompilationMapping(global::Microsoft.FSharp.Core.SourceConstructFlags.ObjectType)]
      public enum Label {
        [pbr::OriginalName("LABEL_OPTIONAL")] Optional = 1,
        [pbr::OriginalName("LABEL_REQUIRED")] Required = 2,
        [pbr::OriginalName("LABEL_REPEATED")] Repeated = 3,
      }

    }
    #endregion
  }
  #endregion

  #region ExtensionRangeOptions
  /// <summary>
  /// Provides the default instance, field number, repeated-option codec and parser for the
  /// library's `ExtensionRangeOptions`.
  /// </summary>
  [global::Microsoft.FSharp.Core.CompilationMapping(global::Microsoft.FSharp.Core.SourceConstructFlags.Module)]
  public static class ExtensionRangeOptionsModule {
    #region Static variables
    [global::System.Diagnostics.DebuggerNonUserCode]
    [global::Microsoft.FSharp.Core.CompilationMapping(global::Microsoft.FSharp.Core.SourceConstructFlags.Value)]
    internal static global::Google.Protobuf.Reflection.ExtensionRangeOptions DefaultValue {
      get { return global::Descriptors.DescriptorDefaults.ExtensionRangeOptionsDefault; }
    }
    /// <summary>Field number for the "uninterpreted_option" field.</summary>
    [global::Microsoft.FSharp.Core.CompilationMapping(global::Microsoft.FSharp.Core.SourceConstructFlags.Value)]
    public static int UninterpretedOptionFieldNumber {
      get { return global::Descriptors.DescriptorDefaults.ExtensionRangeOptionsFieldNumber2; }
    }
    /// <summary>
    /// Codec for the repeated uninterpreted options; reading and writing that list with any other
    /// codec would break agreement with the parser's encoding.
    /// </summary>
    [global::Microsoft.FSharp.Core.CompilationMapping(global::Microsoft.FSharp.Core.SourceConstructFlags.Value)]
    public static global::Google.Protobuf.FieldCodec<global::Google.Protobuf.Reflection.UninterpretedOption> RepeatedUninterpretedOptionCodec {
      get { return global::Descriptors.DescriptorDefaults.UninterpretedOptionCodec; }
    }
    #endregion

    #region Parser
    [global::Microsoft.FSharp.Core.CompilationMapping(global::Microsoft.FSharp.Core.SourceConstructFlags.Value)]
    [global::System.Diagnostics.DebuggerNonUserCode]
    public static global::Google.Protobuf.MessageParser<global::Google.Protobuf.Reflection.ExtensionRangeOptions> Parser
    {
      get { return global::Descriptors.DescriptorDefaults.ExtensionRangeOptionsParserDefault; }
    }
    #endregion
  }
  #endregion

  #endregion
}
