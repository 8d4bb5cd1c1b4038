/*
 * Defines a protobuf message describing a single field, as an F# record-style class whose optional
 * fields are FSharpValueOption values, where ValueNone means the field is absent. Reading goes
 * through InternalMergeFrom, which decodes tags from a ParseContext into the value fields and
 * sends anything unrecognised to UnknownFieldsStore. Writing goes through CalculateSize and
 * InternalWriteTo, which emit only present fields in ascending field-number order, followed by the
 * stored unknown fields. MergeFrom combines two instances and Clone copies one, while equality and
 * hashing partly defer to helpers in DescriptorDefaults. The explicit IMessage and IBufferMessage
 * members only forward to these internal methods.
 */
namespace Google.Protobuf.FSharp.Reflection
{
    using global::System;
    using global::System.Diagnostics;
    using global::System.Collections;
    using global::System.Collections.Generic;
    using global::Microsoft.FSharp.Core;
    using global::Microsoft.FSharp.Collections;
    using global::Microsoft.FSharp.Control;
    using global::Microsoft.FSharp.Reflection;
    using pb = global::Google.Protobuf;

    /// <summary>
    /// Instances are mutable: the backing fields are public and every property has a setter, so
    /// parsing and merging change the instance in place.
    /// </summary>
    [global::System.Serializable]
    [CompilationMapping(SourceConstructFlags.RecordType)]
    public sealed class FieldDescriptorProto : global::System.IEquatable<FieldDescriptorProto>, global::System.Collections.IStructuralEquatable, IMessage, IMessage<FieldDescriptorProto>, IBufferMessage
    {
        /// <summary>
        /// Holds wire fields that InternalMergeFrom has no case for. It may be null, and
        /// InternalWriteTo and CalculateSize skip it when it is.
        /// </summary>
        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        public global::Google.Protobuf.UnknownFieldSet UnknownFieldsStore;

        /// <summary>
        /// Backing field for Name. Only a ValueSome value is serialized, counted by CalculateSize
        /// or copied over by MergeFrom; the same holds for every value field below.
        /// </summary>
        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        public global::Microsoft.FSharp.Core.FSharpValueOption<string> NameValue;

        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        public global::Microsoft.FSharp.Core.FSharpValueOption<string> ExtendeeValue;

        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        public global::Microsoft.FSharp.Core.FSharpValueOption<int> NumberValue;

        /// <summary>
        /// Label and Type are held as enums but go over the wire as their int values, through
        /// WriteEnum and ReadEnum.
        /// </summary>
        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        public global::Microsoft.FSharp.Core.FSharpValueOption<global::Google.Protobuf.FSharp.Reflection.FieldDescriptorProtoModule.Types.Label> LabelValue;

        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        public global::Microsoft.FSharp.Core.FSharpValueOption<global::Google.Protobuf.FSharp.Reflection.FieldDescriptorProtoModule.Types.Type> TypeValue;

        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        public global::Microsoft.FSharp.Core.FSharpValueOption<string> TypeNameValue;

        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        public global::Microsoft.FSharp.Core.FSharpValueOption<string> DefaultValueValue;

        /// <summary>
        /// The FieldOptions inside is changed in place by MergeFrom and InternalMergeFrom rather
        /// than replaced.
        /// </summary>
        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        public global::Microsoft.FSharp.Core.FSharpValueOption<global::Google.Protobuf.FSharp.Reflection.FieldOptions> OptionsValue;

        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        public global::Microsoft.FSharp.Core.FSharpValueOption<int> OneofIndexValue;

        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        public global::Microsoft.FSharp.Core.FSharpValueOption<string> JsonNameValue;

        /// <summary>
        /// Field 17 on the wire, the only field here whose tag needs two bytes.
        /// </summary>
        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        public global::Microsoft.FSharp.Core.FSharpValueOption<bool> Proto3OptionalValue;

    /// <summary>
    /// The RecordField indices 0 to 11 follow the constructor's parameter order, which F#
    /// reflection relies on to treat this class as a record.
    /// </summary>
    [CompilationMapping(SourceConstructFlags.RecordField, 0)]
    public global::Google.Protobuf.UnknownFieldSet _UnknownFields
    {
      get => UnknownFieldsStore;
      set => UnknownFieldsStore = value;
    }
    [CompilationMapping(SourceConstructFlags.RecordField, 1)]
    public global::Microsoft.FSharp.Core.FSharpValueOption<string> Name
    {
      get => NameValue;
      set => NameValue = value;
    }
    [CompilationMapping(SourceConstructFlags.RecordField, 2)]
    public global::Microsoft.FSharp.Core.FSharpValueOption<string> Extendee
    {
      get => ExtendeeValue;
      set => ExtendeeValue = value;
    }
    [CompilationMapping(SourceConstructFlags.RecordField, 3)]
    public global::Microsoft.FSharp.Core.FSharpValueOption<int> Number
    {
      get => NumberValue;
      set => NumberValue = value;
    }
    [CompilationMapping(SourceConstructFlags.RecordField, 4)]
    public global::Microsoft.FSharp.Core.FSharpValueOption<global::Google.Protobuf.FSharp.Reflection.FieldDescriptorProtoModule.Types.Label> Label
    {
      get => LabelValue;
      set => LabelValue = value;
    }
    [CompilationMapping(SourceConstructFlags.RecordField, 5)]
    public global::Microsoft.FSharp.Core.FSharpValueOption<global::Google.Protobuf.FSharp.Reflection.FieldDescriptorProtoModule.Types.Type> Type
    {
      get => TypeValue;
      set => TypeValue = value;
    }
    [CompilationMapping(SourceConstructFlags.RecordField, 6)]
    public global::Microsoft.FSharp.Core.FSharpValueOption<string> TypeName
    {
      get => TypeNameValue;
      set => TypeNameValue = value;
    }
    [CompilationMapping(SourceConstructFlags.RecordField, 7)]
    public global::Microsoft.FSharp.Core.FSharpValueOption<string> DefaultValue
    {
      get => DefaultValueValue;
      set => DefaultValueValue = value;
    }
    [CompilationMapping(SourceConstructFlags.RecordField, 8)]
    public global::Microsoft.FSharp.Core.FSharpValueOption<global::Google.Protobuf.FSharp.Reflection.FieldOptions> Options
    {
      get => OptionsValue;
      set => OptionsValue = value;
    }
    [CompilationMapping(SourceConstructFlags.RecordField, 9)]
    public global::Microsoft.FSharp.Core.FSharpValueOption<int> OneofIndex
    {
      get => OneofIndexValue;
      set => OneofIndexValue = value;
    }
    [CompilationMapping(SourceConstructFlags.RecordField, 10)]
    public global::Microsoft.FSharp.Core.FSharpValueOption<string> JsonName
    {
      get => JsonNameValue;
      set => JsonNameValue = value;
    }
    [CompilationMapping(SourceConstructFlags.RecordField, 11)]
    public global::Microsoft.FSharp.Core.FSharpValueOption<bool> Proto3Optional
    {
      get => Proto3OptionalValue;
      set => Proto3OptionalValue = value;
    }

        /// <summary>
        /// Stores each argument as given, with no validation; _UnknownFields may be null.
        /// </summary>
        public FieldDescriptorProto(global::Google.Protobuf.UnknownFieldSet _UnknownFields, global::Microsoft.FSharp.Core.FSharpValueOption<string> name, global::Microsoft.FSharp.Core.FSharpValueOption<string> extendee, global::Microsoft.FSharp.Core.FSharpValueOption<int> number, global::Microsoft.FSharp.Core.FSharpValueOption<global::Google.Protobuf.FSharp.Reflection.FieldDescriptorProtoModule.Types.Label> label, global::Microsoft.FSharp.Core.FSharpValueOption<global::Google.Protobuf.FSharp.Reflection.FieldDescriptorProtoModule.Types.Type> type, global::Microsoft.FSharp.Core.FSharpValueOption<string> typeName, global::Microsoft.FSharp.Core.FSharpValueOption<string> defaultValue, global::Microsoft.FSharp.Core.FSharpValueOption<global::Google.Protobuf.FSharp.Reflection.FieldOptions> options, global::Microsoft.FSharp.Core.FSharpValueOption<int> oneofIndex, global::Microsoft.FSharp.Core.FSharpValueOption<string> jsonName, global::Microsoft.FSharp.Core.FSharpValueOption<bool> proto3Optional)
        {
            UnknownFieldsStore = _UnknownFields;
            this.NameValue = name;
            this.ExtendeeValue = extendee;
            this.NumberValue = number;
            this.LabelValue = label;
            this.TypeValue = type;
            this.TypeNameValue = typeName;
            this.DefaultValueValue = defaultValue;
            this.OptionsValue = options;
            this.OneofIndexValue = oneofIndex;
            this.JsonNameValue = jsonName;
            this.Proto3OptionalValue = proto3Optional;
        }

        public override string ToString()
        {
            // Formats with the F# %+A specifier, which prints the record's fields together with
            // their names.
            return global::Microsoft.FSharp.Core.ExtraTopLevelOperators.PrintFormatToString(new global::Microsoft.FSharp.Core.PrintfFormat<global::Microsoft.FSharp.Core.FSharpFunc<FieldDescriptorProto,string>, global::Microsoft.FSharp.Core.Unit, string, string, FieldDescriptorProto>("%+A")).Invoke(this);
        }
        public int GetHashCode(global::System.Collections.IEqualityComparer comp)
        {
            // The hash itself comes from DescriptorDefaults.GetFieldDescriptorHash, using the
            // supplied comparer.
            return this == null ? 0 : global::Descriptors.DescriptorDefaults.GetFieldDescriptorHash(comp, this, null);
        }
        /// <summary>
        /// Passes F#'s generic equality comparer so the parameterless hash goes through the same
        /// comparer-based path.
        /// </summary>
        public override sealed int GetHashCode() => this.GetHashCode(LanguagePrimitives.GenericEqualityComparer);
        public bool Equals(object obj, global::System.Collections.IEqualityComparer comp)
        {

            if (this == null)
                return obj == null;

            else
                switch (obj)
                {
                    case FieldDescriptorProto _discriminatedUnionObj:
                        // Compares the unknown fields, Name, Extendee, Number and Label here
                        // through the given comparer, then hands the rest to
                        // DescriptorDefaults.FieldDescriptorEquals. The && chain stops at the
                        // first mismatch.
                        return LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic<global::Google.Protobuf.UnknownFieldSet>(comp, this.UnknownFieldsStore, _discriminatedUnionObj.UnknownFieldsStore) && this.NameValue.Equals((object)_discriminatedUnionObj.NameValue, comp) && this.ExtendeeValue.Equals((object)_discriminatedUnionObj.ExtendeeValue, comp) && this.NumberValue.Equals((object)_discriminatedUnionObj.NumberValue, comp) && this.LabelValue.Equals((object)_discriminatedUnionObj.LabelValue, comp) && global::Descriptors.DescriptorDefaults.FieldDescriptorEquals(this, _discriminatedUnionObj, comp, null);
                    default:
                        // Any object that is not a FieldDescriptorProto, including null, fails the
                        // type pattern and is unequal.
                        return false;
                }
        }
        /// <summary>
        /// Creates a deep clone of this object.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public FieldDescriptorProto Clone()
        {
            // UnknownFieldSet.Clone copies the unknown fields, and Options goes through
            // CloneFieldOptions via ValueOption.Map, so ValueNone stays ValueNone. The remaining
            // strings, ints, enums and bool are passed on as they are.
            return new FieldDescriptorProto(global::Google.Protobuf.UnknownFieldSet.Clone(this.UnknownFieldsStore), this.NameValue, this.ExtendeeValue, this.NumberValue, this.LabelValue, this.TypeValue, this.TypeNameValue, this.DefaultValueValue, global::Microsoft.FSharp.Core.ValueOption.Map<global::Google.Protobuf.FSharp.Reflection.FieldOptions, global::Google.Protobuf.FSharp.Reflection.FieldOptions>(global::Descriptors.DescriptorDefaults.CloneFieldOptions.Instance, this.OptionsValue), this.OneofIndexValue, this.JsonNameValue, this.Proto3OptionalValue);
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        void pb::IBufferMessage.InternalWriteTo(ref pb::WriteContext output)
        {
          // Forwards to the internal writer, which the protobuf runtime reaches through the
          // buffer-based WriteContext path.
          InternalWriteTo(ref output);
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        internal void InternalWriteTo(ref pb::WriteContext output)
        {
          // Each raw tag is (field number << 3) | wire type. For example, 10 is field 1
          // length-delimited and 24 is field 3 varint, so fields 1 to 10 each take one tag byte.
          if (!NameValue.IsNone) {
            output.WriteRawTag(10);
            // WriteString writes a length prefix followed by the UTF-8 bytes of the string.
            output.WriteString(NameValue.Value);
          }
          if (!ExtendeeValue.IsNone) {
            output.WriteRawTag(18);
            output.WriteString(ExtendeeValue.Value);
          }
          if (!NumberValue.IsNone) {
            output.WriteRawTag(24);
            output.WriteInt32(NumberValue.Value);
          }
          if (!LabelValue.IsNone) {
            output.WriteRawTag(32);
            output.WriteEnum(((int) LabelValue.Value));
          }
          if (!TypeValue.IsNone) {
            output.WriteRawTag(40);
            output.WriteEnum(((int) TypeValue.Value));
          }
          if (!TypeNameValue.IsNone) {
            output.WriteRawTag(50);
            output.WriteString(TypeNameValue.Value);
          }
          if (!DefaultValueValue.IsNone) {
            output.WriteRawTag(58);
            output.WriteString(DefaultValueValue.Value);
          }
          if (!OptionsValue.IsNone) {
            output.WriteRawTag(66);
            output.WriteMessage(OptionsValue.Value);
          }
          if (!OneofIndexValue.IsNone) {
            output.WriteRawTag(72);
            output.WriteInt32(OneofIndexValue.Value);
          }
          if (!JsonNameValue.IsNone) {
            output.WriteRawTag(82);
            output.WriteString(JsonNameValue.Value);
          }
          if (!Proto3OptionalValue.IsNone) {
            // Field 17 with varint wire type gives tag 136, which as a varint needs two bytes,
            // 0x88 then 0x01, passed here as 136 and 1.
            output.WriteRawTag(136, 1);
            output.WriteBool(Proto3OptionalValue.Value);
          }
          // Unknown fields are written after all known ones, so data this class cannot decode
          // still round-trips.
          if (UnknownFieldsStore != null) {
            UnknownFieldsStore.WriteTo(ref output);
          }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        int pb::IMessage.CalculateSize() {
          return CalculateSize();
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        internal int CalculateSize() {
          // This must count exactly the fields InternalWriteTo writes, since the output is sized
          // from this total.
          int size = 0;
          if (!NameValue.IsNone) {
            // The 1 is the single tag byte, and ComputeStringSize includes the length prefix. A
            // Name of "id" therefore adds 1 + 1 + 2 = 4.
            size += 1 + pb::CodedOutputStream.ComputeStringSize(NameValue.Value);
          }
          if (!ExtendeeValue.IsNone) {
            size += 1 + pb::CodedOutputStream.ComputeStringSize(ExtendeeValue.Value);
          }
          if (!NumberValue.IsNone) {
            size += 1 + pb::CodedOutputStream.ComputeInt32Size(NumberValue.Value);
          }
          if (!LabelValue.IsNone) {
            size += 1 + pb::CodedOutputStream.ComputeEnumSize(((int) LabelValue.Value));
          }
          if (!TypeValue.IsNone) {
            size += 1 + pb::CodedOutputStream.ComputeEnumSize(((int) TypeValue.Value));
          }
          if (!TypeNameValue.IsNone) {
            size += 1 + pb::CodedOutputStream.ComputeStringSize(TypeNameValue.Value);
          }
          if (!DefaultValueValue.IsNone) {
            size += 1 + pb::CodedOutputStream.ComputeStringSize(DefaultValueValue.Value);
          }
          if (!OptionsValue.IsNone) {
            size += 1 + pb::CodedOutputStream.ComputeMessageSize(OptionsValue.Value);
          }
          if (!OneofIndexValue.IsNone) {
            size += 1 + pb::CodedOutputStream.ComputeInt32Size(OneofIndexValue.Value);
          }
          if (!JsonNameValue.IsNone) {
            size += 1 + pb::CodedOutputStream.ComputeStringSize(JsonNameValue.Value);
          }
          if (!Proto3OptionalValue.IsNone) {
            // Two tag bytes for field 17 plus one byte for the bool, 3 in total.
            size += 1 + 2;
          }
          if (UnknownFieldsStore != null) {
            size += UnknownFieldsStore.CalculateSize();
          }
          return size;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        FieldDescriptorProto pb::IDeepCloneable<FieldDescriptorProto>.Clone() {
          return Clone();
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        void pb::IMessage<FieldDescriptorProto>.MergeFrom(FieldDescriptorProto other) {
          MergeFrom(other);
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        void pb::IMessage.MergeFrom(pb::CodedInputStream input) {
          // ReadRawMessage parses through this instance's buffer-based InternalMergeFrom, so
          // decoded fields merge into the existing values instead of starting fresh.
          input.ReadRawMessage(this);
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        void pb::IMessage.WriteTo(pb::CodedOutputStream output) {
          // WriteRawMessage writes through the buffer-based InternalWriteTo, after sizing with
          // CalculateSize.
          output.WriteRawMessage(this);
        }

        /// <summary>
        /// Instance `MergeFrom` used to implement `IMessage`.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        internal void MergeFrom(FieldDescriptorProto other) {
          // Each value present in other overwrites the one here, and absent ones leave this
          // unchanged. Merging Name="b", Number=None into Name="a", Number=3 gives Name="b",
          // Number=3. other is dereferenced without a check, so it must not be null.
          if (!other.NameValue.IsNone) {
            Name = other.NameValue;
          }
          if (!other.ExtendeeValue.IsNone) {
            Extendee = other.ExtendeeValue;
          }
          if (!other.NumberValue.IsNone) {
            Number = other.NumberValue;
          }
          if (!other.LabelValue.IsNone) {
            Label = other.LabelValue;
          }
          if (!other.TypeValue.IsNone) {
            Type = other.TypeValue;
          }
          if (!other.TypeNameValue.IsNone) {
            TypeName = other.TypeNameValue;
          }
          if (!other.DefaultValueValue.IsNone) {
            DefaultValue = other.DefaultValueValue;
          }
          if (!other.OptionsValue.IsNone) {
            // Options is merged field by field instead of replaced, so an empty FieldOptions is
            // created first when this instance has none to merge into.
            if (OptionsValue.IsNone) {
              Options = FSharpValueOption<global::Google.Protobuf.FSharp.Reflection.FieldOptions>.NewValueSome(FieldOptionsModule.empty());
            }
            ((IMessage<FieldOptions>) OptionsValue.Value).MergeFrom(other.OptionsValue.Value);
          }
          if (!other.OneofIndexValue.IsNone) {
            OneofIndex = other.OneofIndexValue;
          }
          if (!other.JsonNameValue.IsNone) {
            JsonName = other.JsonNameValue;
          }
          if (!other.Proto3OptionalValue.IsNone) {
            Proto3Optional = other.Proto3OptionalValue;
          }
          // The returned set replaces the stored one and combines the unknown fields of both
          // instances.
          UnknownFieldsStore = UnknownFieldSet.MergeFrom(UnknownFieldsStore, other.UnknownFieldsStore);
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        void pb::IBufferMessage.InternalMergeFrom(ref pb::ParseContext input)
        {
          InternalMergeFrom(ref input);
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        internal void InternalMergeFrom(ref pb::ParseContext input) {
          uint tag;
          // ReadTag returns 0 at the end of the input or of the current message, which ends the
          // loop. A scalar field seen more than once keeps its last value.
          while ((tag = input.ReadTag()) != 0) {
          switch(tag) {
            default: {
                // Tags not listed below, including known field numbers arriving with an unexpected
                // wire type, are kept in the unknown field set rather than dropped.
                UnknownFieldsStore = UnknownFieldSet.MergeFieldFrom(UnknownFieldsStore, ref input);
              break;
            }
            case 10: {
              Name = FSharpValueOption<string>.NewValueSome(input.ReadString());
              break;
            }
            case 18: {
              Extendee = FSharpValueOption<string>.NewValueSome(input.ReadString());
              break;
            }
            case 24: {
              Number = FSharpValueOption<int>.NewValueSome(input.ReadInt32());
              break;
            }
            case 32: {
              // The int read is cast to the enum without a range check, so unlisted numbers are
              // kept as unnamed enum values.
              Label = FSharpValueOption<FieldDescriptorProtoModule.Types.Label>.NewValueSome((FieldDescriptorProtoModule.Types.Label) input.ReadEnum());
              break;
            }
            case 40: {
              Type = FSharpValueOption<FieldDescriptorProtoModule.Types.Type>.NewValueSome((FieldDescriptorProtoModule.Types.Type) input.ReadEnum());
              break;
            }
            case 50: {
              TypeName = FSharpValueOption<string>.NewValueSome(input.ReadString());
              break;
            }
            case 58: {
              DefaultValue = FSharpValueOption<string>.NewValueSome(input.ReadString());
              break;
            }
            case 66: {
              // Repeated occurrences of field 8 merge into one FieldOptions rather than replacing
              // it, so an instance must exist before ReadMessage fills it.
              if (OptionsValue.IsNone) {
                Options = FSharpValueOption<global::Google.Protobuf.FSharp.Reflection.FieldOptions>.NewValueSome(FieldOptionsModule.empty());
              }
              input.ReadMessage(OptionsValue.Value);
              break;
            }
            case 72: {
              OneofIndex = FSharpValueOption<int>.NewValueSome(input.ReadInt32());
              break;
            }
            case 82: {
              JsonName = FSharpValueOption<string>.NewValueSome(input.ReadString());
              break;
            }
            // 136 is the decoded tag for field 17 with varint wire type.
            case 136: {
              Proto3Optional = FSharpValueOption<bool>.NewValueSome(input.ReadBool());
              break;
            }
        }
      }
    }

    /// <summary>
    /// Has* properties report only whether a value is present, so a Number of 0 still counts as
    /// set.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool HasName {
      get { return NameValue.IsSome; }
    }
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void ClearName() {
      Name = FSharpValueOption<string>.ValueNone;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool HasExtendee {
      get { return ExtendeeValue.IsSome; }
    }
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void ClearExtendee() {
      Extendee = FSharpValueOption<string>.ValueNone;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool HasNumber {
      get { return NumberValue.IsSome; }
    }
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void ClearNumber() {
      Number = FSharpValueOption<int>.ValueNone;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool HasLabel {
      get { return LabelValue.IsSome; }
    }
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void ClearLabel() {
      Label = FSharpValueOption<FieldDescriptorProtoModule.Types.Label>.ValueNone;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool HasType {
      get { return TypeValue.IsSome; }
    }
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void ClearType() {
      Type = FSharpValueOption<FieldDescriptorProtoModule.Types.Type>.ValueNone;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool HasTypeName {
      get { return TypeNameValue.IsSome; }
    }
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void ClearTypeName() {
      TypeName = FSharpValueOption<string>.ValueNone;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool HasDefaultValue {
      get { return DefaultValueValue.IsSome; }
    }
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void ClearDefaultValue() {
      DefaultValue = FSharpValueOption<string>.ValueNone;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool HasOneofIndex {
      get { return OneofIndexValue.IsSome; }
    }
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void ClearOneofIndex() {
      OneofIndex = FSharpValueOption<int>.ValueNone;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool HasJsonName {
      get { return JsonNameValue.IsSome; }
    }
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void ClearJsonName() {
      JsonName = FSharpValueOption<string>.ValueNone;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool HasProto3Optional {
      get { return Proto3OptionalValue.IsSome; }
    }
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void ClearProto3Optional() {
      Proto3Optional = FSharpValueOption<bool>.ValueNone;
    }

    pb::Reflection.MessageDescriptor pb::IMessage.Descriptor {
      // Reads the message descriptor at index 4 of MessageTypes, taken from the file descriptor
      // held by DescriptorDefaults.FileDescriptorLazy.
      get { return global::Descriptors.DescriptorDefaults.FileDescriptorLazy.Value.Value.MessageTypes[4]; }
    }

        /// <summary>
        /// Compares the unknown fields and Name with F# ER equality, then defers the other fields
        /// to DescriptorDefaults.FieldDescriptorProtoEquals. When this is non-null, a null obj is
        /// unequal.
        /// </summary>
        public bool Equals(FieldDescriptorProto obj) => this == null ? obj == null : (obj != null && LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic<global::Google.Protobuf.UnknownFieldSet>(this.UnknownFieldsStore, obj.UnknownFieldsStore) && LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic<global::Microsoft.FSharp.Core.FSharpValueOption<string>>(this.NameValue, obj.NameValue) && global::Descriptors.DescriptorDefaults.FieldDescriptorProtoEquals(this, obj, null));
        /// <summary>
        /// A null or non-FieldDescriptorProto object fails the pattern and is unequal; otherwise
        /// the typed overload decides.
        /// </summary>
        public override sealed bool Equals(object obj) => obj is FieldDescriptorProto casted && Equals(casted);
    }
}
