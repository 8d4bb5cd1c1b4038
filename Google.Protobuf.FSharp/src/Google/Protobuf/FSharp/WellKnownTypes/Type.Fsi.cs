/*
 * Holds two protocol buffer messages, Field and Enum, as mutable classes whose values live in
 * public backing fields behind plain properties. Each class reads itself from a ParseContext tag
 * by tag, writes itself to a WriteContext, sizes itself, merges, deep-clones, and takes part in F#
 * structural equality and hashing. Which values get written or merged depends on comparing them
 * with shared default instances, DefaultField and DefaultEnum, from
 * Descriptors.WellKnownTypesModule. That module also supplies the codecs for repeated entries.
 * CalculateSize must count exactly the bytes that InternalWriteTo emits, because the protobuf
 * runtime relies on the two agreeing.
 */
namespace Google.Protobuf.FSharp.WellKnownTypes
{
    using pb = global::Google.Protobuf;
    using pbc = global::Google.Protobuf.Collections;
    using pbr = global::Google.Protobuf.Reflection;
    using scg = global::System.Collections.Generic;
    using fsc = global::Microsoft.FSharp.Core;

    /// <summary>A protocol buffer message type.</summary>
    [global::System.Serializable]
    public sealed class Field : global::System.IEquatable<Field>, global::System.Collections.IStructuralEquatable, pb::IMessage, pb::IMessage<Field>, pb::IBufferMessage
    {
        /// <summary>
        /// Stores tags that InternalMergeFrom does not match, so they are written back out
        /// unchanged. It may be null: InternalWriteTo and CalculateSize check for null, and the
        /// UnknownFieldSet merge helpers receive it as is and their result is stored back.
        /// </summary>
        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        public pb::UnknownFieldSet UnknownFieldSetValue;
        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        public global::Google.Protobuf.FSharp.WellKnownTypes.FieldModule.Types.Kind KindValue;
        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        public global::Google.Protobuf.FSharp.WellKnownTypes.FieldModule.Types.Cardinality CardinalityValue;
        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        public int NumberValue;
        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        public string NameValue;
        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        public string TypeUrlValue;
        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        public int OneofIndexValue;
        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        public bool PackedValue;
        /// <summary>
        /// Backing list for Options. Clone, InternalWriteTo, CalculateSize, MergeFrom and parsing
        /// all dereference it without a null check, so every instance needs a non-null list from
        /// its constructor.
        /// </summary>
        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        internal pbc::RepeatedField<Option> OptionList;
        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        public string JsonNameValue;
        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        public string DefaultValueText;

        public pb::UnknownFieldSet _UnknownFields
        {
            get
            {
                return UnknownFieldSetValue;
            }
            set
            {
                UnknownFieldSetValue = value;
            }
        }

        public global::Google.Protobuf.FSharp.WellKnownTypes.FieldModule.Types.Kind Kind
        {
            get
            {
                return KindValue;
            }
            set
            {
                KindValue = value;
            }
        }

        public global::Google.Protobuf.FSharp.WellKnownTypes.FieldModule.Types.Cardinality Cardinality
        {
            get
            {
                return CardinalityValue;
            }
            set
            {
                CardinalityValue = value;
            }
        }

        public int Number
        {
            get
            {
                return NumberValue;
            }
            set
            {
                NumberValue = value;
            }
        }

        public string Name
        {
            get
            {
                return NameValue;
            }
            set
            {
                NameValue = value;
            }
        }

        public string TypeUrl
        {
            get
            {
                return TypeUrlValue;
            }
            set
            {
                TypeUrlValue = value;
            }
        }

        public int OneofIndex
        {
            get
            {
                return OneofIndexValue;
            }
            set
            {
                OneofIndexValue = value;
            }
        }

        public bool Packed
        {
            get
            {
                return PackedValue;
            }
            set
            {
                PackedValue = value;
            }
        }

        /// <summary>
        /// Read-only property over the live list. Callers edit it in place, and both parsing and
        /// MergeFrom append to it instead of replacing it.
        /// </summary>
        public pbc::RepeatedField<Option> Options => OptionList;

        public string JsonName
        {
            get
            {
                return JsonNameValue;
            }
            set
            {
                JsonNameValue = value;
            }
        }

        public string DefaultValue
        {
            get
            {
                return DefaultValueText;
            }
            set
            {
                DefaultValueText = value;
            }
        }

        /// <summary>
        /// Stores every argument by reference with no copying or validation, so a list passed in
        /// stays shared with the caller. Use Clone to get an independent instance.
        /// </summary>
        public Field(pb::UnknownFieldSet _UnknownFields, global::Google.Protobuf.FSharp.WellKnownTypes.FieldModule.Types.Kind kind, global::Google.Protobuf.FSharp.WellKnownTypes.FieldModule.Types.Cardinality cardinality, int number, string name, string typeUrl, int oneofIndex, bool packed, pbc::RepeatedField<Option> options, string jsonName, string defaultValue)
        {
            UnknownFieldSetValue = _UnknownFields;
            KindValue = kind;
            CardinalityValue = cardinality;
            NumberValue = number;
            NameValue = name;
            TypeUrlValue = typeUrl;
            OneofIndexValue = oneofIndex;
            PackedValue = packed;
            OptionList = options;
            JsonNameValue = jsonName;
            DefaultValueText = defaultValue;
        }

        /// <summary>
        /// Formats the object with F# "%+A" structured printing, which shows the record's members
        /// by name. The output is neither protobuf text format nor JSON.
        /// </summary>
        public override string ToString()
        {
            return fsc::ExtraTopLevelOperators.PrintFormatToString<fsc::FSharpFunc<Field, string>>(new fsc::PrintfFormat<fsc::FSharpFunc<Field, string>, fsc::Unit, string, string, Field>("%+A")).Invoke(this);
        }

        /// <summary>
        /// Delegates the hash to FieldHash with the given comparer. The parameterless overload
        /// below passes the F# generic equality comparer, which keeps the hash in step with the
        /// comparer-based equality.
        /// </summary>
        public int GetHashCode(global::System.Collections.IEqualityComparer comp)
        {
            return global::Descriptors.WellKnownTypesModule.FieldHash(comp, this, null);
        }

        public sealed override int GetHashCode()
        {
            return GetHashCode(fsc::LanguagePrimitives.GenericEqualityComparer);
        }

        /// <summary>
        /// Returns false for null or non-Field input. Otherwise it compares unknown fields first,
        /// then Kind, and only then hands the remaining comparison to FieldEqualsWithComparer, so a
        /// mismatch in either of the first two stops early.
        /// </summary>
        public bool Equals(object obj, global::System.Collections.IEqualityComparer comp)
        {
            Field other = obj as Field;
            if (other != null)
            {
                if (fsc::LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic<pb::UnknownFieldSet>(comp, UnknownFieldSetValue, other.UnknownFieldSetValue))
                {
                    if (KindValue == other.KindValue)
                    {
                        return global::Descriptors.WellKnownTypesModule.FieldEqualsWithComparer(this, other, comp, null);
                    }
                    return false;
                }
                return false;
            }
            return false;
        }

        /// <summary>
        /// Builds an independent copy. The unknown field set and the option list are cloned into
        /// new objects, while strings, ints, bools and enums are copied as values or immutable
        /// references. Adding to the clone's Options therefore leaves the original's list
        /// unchanged.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public Field Clone()
        {
            return new Field(pb::UnknownFieldSet.Clone(UnknownFieldSetValue), KindValue, CardinalityValue, NumberValue, NameValue, TypeUrlValue, OneofIndexValue, PackedValue, OptionList.Clone(), JsonNameValue, DefaultValueText);
        }

        /// <summary>
        /// Writes each scalar only when it differs from the matching value in DefaultField, so
        /// default-valued members cost no bytes. Each tag byte is (field number &lt;&lt; 3) | wire
        /// type. For example, 34 = (4 &lt;&lt; 3) | 2 marks field 4 as length-delimited, and 8 = (1
        /// &lt;&lt; 3) | 0 marks field 1 as a varint. Members go out in ascending field-number
        /// order, and unknown fields are appended last.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        internal void InternalWriteTo(ref pb::WriteContext output)
        {
            if (KindValue != global::Descriptors.WellKnownTypesModule.DefaultField.Value.KindValue)
            {
                output.WriteRawTag(8);
                output.WriteEnum((int)KindValue);
            }
            if (CardinalityValue != global::Descriptors.WellKnownTypesModule.DefaultField.Value.CardinalityValue)
            {
                output.WriteRawTag(16);
                output.WriteEnum((int)CardinalityValue);
            }
            if (NumberValue != global::Descriptors.WellKnownTypesModule.DefaultField.Value.NumberValue)
            {
                output.WriteRawTag(24);
                output.WriteInt32(NumberValue);
            }
            if (!string.Equals(NameValue, global::Descriptors.WellKnownTypesModule.DefaultField.Value.NameValue))
            {
                output.WriteRawTag(34);
                output.WriteString(NameValue);
            }
            if (!string.Equals(TypeUrlValue, global::Descriptors.WellKnownTypesModule.DefaultField.Value.TypeUrlValue))
            {
                output.WriteRawTag(50);
                output.WriteString(TypeUrlValue);
            }
            if (OneofIndexValue != global::Descriptors.WellKnownTypesModule.DefaultField.Value.OneofIndexValue)
            {
                output.WriteRawTag(56);
                output.WriteInt32(OneofIndexValue);
            }
            if (PackedValue != global::Descriptors.WellKnownTypesModule.DefaultField.Value.PackedValue)
            {
                output.WriteRawTag(64);
                output.WriteBool(PackedValue);
            }
            // Writes one tagged entry per option through the shared codec. An empty list writes
            // nothing, which is why there is no default check here.
            OptionList.WriteTo(ref output, global::Descriptors.WellKnownTypesModule.FieldOptionCodec.Value);
            if (!string.Equals(JsonNameValue, global::Descriptors.WellKnownTypesModule.DefaultField.Value.JsonNameValue))
            {
                output.WriteRawTag(82);
                output.WriteString(JsonNameValue);
            }
            if (!string.Equals(DefaultValueText, global::Descriptors.WellKnownTypesModule.DefaultField.Value.DefaultValueText))
            {
                output.WriteRawTag(90);
                output.WriteString(DefaultValueText);
            }
            // A null set means no unknown fields were ever recorded, so nothing is appended.
            if (UnknownFieldSetValue != null)
            {
                UnknownFieldSetValue.WriteTo(ref output);
            }
        }

        /// <summary>
        /// Mirrors InternalWriteTo branch by branch; any member added to one must be added to the
        /// other. Each tag here fits in one byte, hence the "+ 1". Example: Number 150 is the
        /// varint 0x96 0x01, 2 bytes, so it adds 3. Name "abc" adds 1 tag + 1 length + 3 characters
        /// = 5. A negative int32 or enum encodes as a 10-byte varint and adds 11.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        internal int CalculateSize()
        {
            int size = 0;
            if (KindValue != global::Descriptors.WellKnownTypesModule.DefaultField.Value.KindValue)
            {
                size = size + 1 + pb::CodedOutputStream.ComputeEnumSize((int)KindValue);
            }
            if (CardinalityValue != global::Descriptors.WellKnownTypesModule.DefaultField.Value.CardinalityValue)
            {
                size = size + 1 + pb::CodedOutputStream.ComputeEnumSize((int)CardinalityValue);
            }
            if (NumberValue != global::Descriptors.WellKnownTypesModule.DefaultField.Value.NumberValue)
            {
                size = size + 1 + pb::CodedOutputStream.ComputeInt32Size(NumberValue);
            }
            if (!string.Equals(NameValue, global::Descriptors.WellKnownTypesModule.DefaultField.Value.NameValue))
            {
                size = size + 1 + pb::CodedOutputStream.ComputeStringSize(NameValue);
            }
            if (!string.Equals(TypeUrlValue, global::Descriptors.WellKnownTypesModule.DefaultField.Value.TypeUrlValue))
            {
                size = size + 1 + pb::CodedOutputStream.ComputeStringSize(TypeUrlValue);
            }
            if (OneofIndexValue != global::Descriptors.WellKnownTypesModule.DefaultField.Value.OneofIndexValue)
            {
                size = size + 1 + pb::CodedOutputStream.ComputeInt32Size(OneofIndexValue);
            }
            if (PackedValue != global::Descriptors.WellKnownTypesModule.DefaultField.Value.PackedValue)
            {
                // A bool is always one tag byte plus one payload byte, so no compute helper is
                // needed.
                size = size + 2;
            }
            // The codec counts each element's tag, length prefix and body. An empty list
            // contributes 0.
            size = size + OptionList.CalculateSize(global::Descriptors.WellKnownTypesModule.FieldOptionCodec.Value);
            if (!string.Equals(JsonNameValue, global::Descriptors.WellKnownTypesModule.DefaultField.Value.JsonNameValue))
            {
                size = size + 1 + pb::CodedOutputStream.ComputeStringSize(JsonNameValue);
            }
            if (!string.Equals(DefaultValueText, global::Descriptors.WellKnownTypesModule.DefaultField.Value.DefaultValueText))
            {
                size = size + 1 + pb::CodedOutputStream.ComputeStringSize(DefaultValueText);
            }
            if (UnknownFieldSetValue != null)
            {
                size = size + UnknownFieldSetValue.CalculateSize();
            }
            return size;
        }

        /// <summary>
        /// Applies protobuf merge rules. A scalar from other replaces this one only when other's
        /// value differs from the default, so merging a message with a default Name leaves this
        /// Name untouched. Options are appended. Unknown fields are combined and stored back, since
        /// the helper may return a new set when this one is null. other is dereferenced immediately
        /// and must not be null.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        internal void MergeFrom(Field other)
        {
            if (other.KindValue != global::Descriptors.WellKnownTypesModule.DefaultField.Value.KindValue)
            {
                Kind = other.KindValue;
            }
            if (other.CardinalityValue != global::Descriptors.WellKnownTypesModule.DefaultField.Value.CardinalityValue)
            {
                Cardinality = other.CardinalityValue;
            }
            if (other.NumberValue != global::Descriptors.WellKnownTypesModule.DefaultField.Value.NumberValue)
            {
                Number = other.NumberValue;
            }
            if (!string.Equals(other.NameValue, global::Descriptors.WellKnownTypesModule.DefaultField.Value.NameValue))
            {
                Name = other.NameValue;
            }
            if (!string.Equals(other.TypeUrlValue, global::Descriptors.WellKnownTypesModule.DefaultField.Value.TypeUrlValue))
            {
                TypeUrl = other.TypeUrlValue;
            }
            if (other.OneofIndexValue != global::Descriptors.WellKnownTypesModule.DefaultField.Value.OneofIndexValue)
            {
                OneofIndex = other.OneofIndexValue;
            }
            if (other.PackedValue != global::Descriptors.WellKnownTypesModule.DefaultField.Value.PackedValue)
            {
                Packed = other.PackedValue;
            }
            OptionList.Add(other.OptionList);
            if (!string.Equals(other.JsonNameValue, global::Descriptors.WellKnownTypesModule.DefaultField.Value.JsonNameValue))
            {
                JsonName = other.JsonNameValue;
            }
            if (!string.Equals(other.DefaultValueText, global::Descriptors.WellKnownTypesModule.DefaultField.Value.DefaultValueText))
            {
                DefaultValue = other.DefaultValueText;
            }
            // Assigning through the property keeps the set returned by the merge helper, covering
            // the case where this instance had none.
            _UnknownFields = pb::UnknownFieldSet.MergeFrom(UnknownFieldSetValue, other.UnknownFieldSetValue);
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        internal void InternalMergeFrom(ref pb::ParseContext input)
        {
            uint num;
            // ReadTag returns 0 at the end of the current message or input, which ends the loop. A
            // message with no bytes leaves every member as it was.
            while ((num = input.ReadTag()) != 0)
            {
                switch (num)
                {
                    // Any tag not listed below goes into the unknown field set instead of causing
                    // an error. That includes a known field number arriving with a different wire
                    // type: field 4 sent as a varint has tag 32, which falls here.
                    default:
                        _UnknownFields = pb::UnknownFieldSet.MergeFieldFrom(UnknownFieldSetValue, ref input);
                        break;
                    // For scalars, a later occurrence of the same tag overwrites an earlier one,
                    // so the last value in the stream wins.
                    case 8:
                        {
                            // The raw integer is cast straight to the enum type. Numbers with no
                            // named member are kept as they are, which C# enums allow, and they
                            // round-trip through WriteEnum.
                            Kind = (global::Google.Protobuf.FSharp.WellKnownTypes.FieldModule.Types.Kind)input.ReadEnum();
                            break;
                        }

                    case 16:
                        {
                            Cardinality = (global::Google.Protobuf.FSharp.WellKnownTypes.FieldModule.Types.Cardinality)input.ReadEnum();
                            break;
                        }

                    case 24:
                        {
                            Number = input.ReadInt32();
                            break;
                        }

                    case 34:
                        {
                            Name = input.ReadString();
                            break;
                        }

                    case 50:
                        {
                            TypeUrl = input.ReadString();
                            break;
                        }

                    case 56:
                        {
                            OneofIndex = input.ReadInt32();
                            break;
                        }

                    case 64:
                        {
                            Packed = input.ReadBool();
                            break;
                        }

                    // Tag 74 is field 9, length-delimited. The codec decodes one Option per
                    // occurrence and appends it, so options spread through the stream accumulate
                    // in the order they appear.
                    case 74:
                        {
                            OptionList.AddEntriesFrom(ref input, global::Descriptors.WellKnownTypesModule.FieldOptionCodec.Value);
                            break;
                        }

                    case 82:
                        {
                            JsonName = input.ReadString();
                            break;
                        }

                    case 90:
                        {
                            DefaultValue = input.ReadString();
                            break;
                        }
                }
            }
        }
        /// <summary>
        /// The explicit interface members below just forward to the internal implementations. This
        /// lets the runtime's buffer-based parse and write paths reach them without making them
        /// public.
        /// </summary>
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
        Field pb::IDeepCloneable<Field>.Clone()
        {
            return Clone();
        }
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        void pb::IMessage<Field>.MergeFrom(Field other)
        {
            MergeFrom(other);
        }
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        int pb::IMessage.CalculateSize()
        {
            return CalculateSize();
        }

        /// <summary>Merges the given message into this one.</summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        void pb::IMessage.MergeFrom(pb::CodedInputStream input)
        {
            // ReadRawMessage drives IBufferMessage.InternalMergeFrom over the stream. Existing
            // values are merged into, not cleared first.
            input.ReadRawMessage(this);
        }

        /// <summary>Writes this message to the given <see cref="pb::CodedOutputStream"/>.</summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        void pb::IMessage.WriteTo(pb::CodedOutputStream output)
        {
            // WriteRawMessage routes into IBufferMessage.InternalWriteTo, so output from this path
            // matches CalculateSize.
            output.WriteRawMessage(this);
        }
        /// <summary>Gets the descriptor for this message.</summary>
        pbr::MessageDescriptor pb::IMessage.Descriptor => global::Google.Protobuf.FSharp.WellKnownTypes.WellknowntypesReflection.Descriptor.MessageTypes[1];

        /// <summary>
        /// Typed equality under F# equivalence-relation semantics. Unknown fields are compared
        /// first, then FieldEquals decides the rest. A null argument gives false.
        /// </summary>
        public bool Equals(Field obj)
        {
            if (obj != null)
            {
                if (fsc::LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic<pb::UnknownFieldSet>(UnknownFieldSetValue, obj.UnknownFieldSetValue))
                {
                    return global::Descriptors.WellKnownTypesModule.FieldEquals(this, obj, null);
                }
                return false;
            }
            return false;
        }

        /// <summary>
        /// Forwards to the typed overload when obj is a Field, and returns false for null or any
        /// other type.
        /// </summary>
        public sealed override bool Equals(object obj)
        {
            Field other = obj as Field;
            if (other != null)
            {
                return Equals(other);
            }
            return false;
        }
    }

    /// <summary>A protocol buffer message type.</summary>
    [global::System.Serializable]
    public sealed class Enum : global::System.IEquatable<Enum>, global::System.Collections.IStructuralEquatable, pb::IMessage, pb::IMessage<Enum>, pb::IBufferMessage
    {
        /// <summary>
        /// Same role as in Field: unmatched tags are kept for re-serialisation, and the value may
        /// be null.
        /// </summary>
        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        public pb::UnknownFieldSet UnknownFieldSetValue;
        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        public string NameValue;
        /// <summary>
        /// Backing list for Enumvalue. Like OptionList, it is dereferenced without a null check
        /// throughout, so constructors must supply a list.
        /// </summary>
        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        internal pbc::RepeatedField<EnumValue> EnumValueList;
        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        internal pbc::RepeatedField<Option> OptionList;
        /// <summary>
        /// ValueNone means the nested message is absent. ValueSome holds an instance that parsing
        /// and MergeFrom modify in place instead of replacing.
        /// </summary>
        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        public fsc::FSharpValueOption<SourceContext> SourceContextValue;
        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        public Syntax SyntaxValue;

        public pb::UnknownFieldSet _UnknownFields
        {
            get
            {
                return UnknownFieldSetValue;
            }
            set
            {
                UnknownFieldSetValue = value;
            }
        }

        public string Name
        {
            get
            {
                return NameValue;
            }
            set
            {
                NameValue = value;
            }
        }

        /// <summary>
        /// Both list properties are read-only views of the live lists, so edits through them change
        /// this instance directly.
        /// </summary>
        public pbc::RepeatedField<EnumValue> Enumvalue => EnumValueList;
        public pbc::RepeatedField<Option> Options => OptionList;
        public fsc::FSharpValueOption<SourceContext> SourceContext
        {
            get
            {
                return SourceContextValue;
            }
            set
            {
                SourceContextValue = value;
            }
        }

        public Syntax Syntax
        {
            get
            {
                return SyntaxValue;
            }
            set
            {
                SyntaxValue = value;
            }
        }

        /// <summary>
        /// Stores every argument by reference. Lists and the SourceContext instance stay shared
        /// with the caller until Clone is used.
        /// </summary>
        public Enum(pb::UnknownFieldSet _UnknownFields, string name, pbc::RepeatedField<EnumValue> enumvalue, pbc::RepeatedField<Option> options, fsc::FSharpValueOption<SourceContext> sourceContext, Syntax syntax)
        {
            UnknownFieldSetValue = _UnknownFields;
            NameValue = name;
            EnumValueList = enumvalue;
            OptionList = options;
            SourceContextValue = sourceContext;
            SyntaxValue = syntax;
        }

        public override string ToString()
        {
            return fsc::ExtraTopLevelOperators.PrintFormatToString<fsc::FSharpFunc<Enum, string>>(new fsc::PrintfFormat<fsc::FSharpFunc<Enum, string>, fsc::Unit, string, string, Enum>("%+A")).Invoke(this);
        }

        /// <summary>
        /// Folds each member into a running hash with hash = -1640531527 + (memberHash + (hash
        /// &lt;&lt; 6) + (hash &gt;&gt; 2)). Members are folded in reverse order: Syntax first,
        /// unknown fields last. Example: starting from 0 with Syntax 1, the first step gives
        /// -1640531527 + (1 + 0 + 0) = -1640531526, and that value feeds into the SourceContext
        /// step.
        /// </summary>
        public int GetHashCode(global::System.Collections.IEqualityComparer comp)
        {
            int hash = 0;
            hash = -1640531527 + ((int)SyntaxValue + ((hash << 6) + (hash >> 2)));
            hash = -1640531527 + (SourceContextValue.GetHashCode(comp) + ((hash << 6) + (hash >> 2)));
            hash = -1640531527 + (fsc::LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic<pbc::RepeatedField<Option>>(comp, OptionList) + ((hash << 6) + (hash >> 2)));
            hash = -1640531527 + (fsc::LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic<pbc::RepeatedField<EnumValue>>(comp, EnumValueList) + ((hash << 6) + (hash >> 2)));
            // Name is hashed with string.GetHashCode instead of the comparer, and a null name
            // contributes 0. This fits with Equals, which compares names with string.Equals.
            int nameHash = NameValue == null ? 0 : NameValue.GetHashCode();
            hash = -1640531527 + (nameHash + ((hash << 6) + (hash >> 2)));
            hash = -1640531527 + (fsc::LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic<pb::UnknownFieldSet>(comp, UnknownFieldSetValue) + ((hash << 6) + (hash >> 2)));
            return hash;
        }

        public sealed override int GetHashCode()
        {
            return GetHashCode(fsc::LanguagePrimitives.GenericEqualityComparer);
        }

        /// <summary>
        /// Returns false for null or non-Enum input. The &amp;&amp; chain compares unknown fields,
        /// name, enum values, options, source context and syntax in that order, and stops at the
        /// first mismatch. The lists go through F# generic equality with the given comparer.
        /// </summary>
        public bool Equals(object obj, global::System.Collections.IEqualityComparer comp)
        {
            Enum other = obj as Enum;
            if (other != null)
            {
                return fsc::LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic<pb::UnknownFieldSet>(comp, UnknownFieldSetValue, other.UnknownFieldSetValue)
                    && string.Equals(NameValue, other.NameValue)
                    && fsc::LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic<pbc::RepeatedField<EnumValue>>(comp, EnumValueList, other.EnumValueList)
                    && fsc::LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic<pbc::RepeatedField<Option>>(comp, OptionList, other.OptionList)
                    && SourceContextValue.Equals(other.SourceContextValue, comp)
                    && SyntaxValue == other.SyntaxValue;
            }
            return false;
        }

        /// <summary>
        /// Deep-copies both lists and the unknown fields. SourceContext is cloned through
        /// CloneSourceContext when present, and ValueNone stays ValueNone, so the copy shares no
        /// mutable message with the original.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public Enum Clone()
        {
            return new Enum(pb::UnknownFieldSet.Clone(UnknownFieldSetValue), NameValue, EnumValueList.Clone(), OptionList.Clone(), fsc::ValueOption.Map<SourceContext, SourceContext>(global::Descriptors.WellKnownTypesModule.CloneSourceContext.Instance, SourceContextValue), SyntaxValue);
        }

        /// <summary>
        /// Tags are 10 (name), 18 (enum values), 26 (options), 34 (source context,
        /// length-delimited) and 40 (syntax, varint). Name and Syntax are skipped when equal to
        /// DefaultEnum's values. The source context is written whenever it is ValueSome, even if
        /// the nested message itself is empty.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        internal void InternalWriteTo(ref pb::WriteContext output)
        {
            if (!string.Equals(NameValue, global::Descriptors.WellKnownTypesModule.DefaultEnum.Value.NameValue))
            {
                output.WriteRawTag(10);
                output.WriteString(NameValue);
            }
            EnumValueList.WriteTo(ref output, global::Descriptors.WellKnownTypesModule.EnumValueCodec.Value);
            OptionList.WriteTo(ref output, global::Descriptors.WellKnownTypesModule.EnumOptionCodec.Value);
            // Comparing with ValueNone under the generic comparer is simply a presence test: any
            // ValueSome passes.
            if (!SourceContextValue.Equals(fsc::FSharpValueOption<SourceContext>.ValueNone, fsc::LanguagePrimitives.GenericEqualityComparer))
            {
                output.WriteRawTag(34);
                output.WriteMessage(SourceContextValue.Value);
            }
            if (SyntaxValue != global::Descriptors.WellKnownTypesModule.DefaultEnum.Value.SyntaxValue)
            {
                output.WriteRawTag(40);
                output.WriteEnum((int)SyntaxValue);
            }
            if (UnknownFieldSetValue != null)
            {
                UnknownFieldSetValue.WriteTo(ref output);
            }
        }

        /// <summary>
        /// Must stay in step with InternalWriteTo. ComputeMessageSize already includes the nested
        /// message's length prefix, so only the one tag byte is added on top.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        internal int CalculateSize()
        {
            int size = 0;
            if (!string.Equals(NameValue, global::Descriptors.WellKnownTypesModule.DefaultEnum.Value.NameValue))
            {
                size = size + 1 + pb::CodedOutputStream.ComputeStringSize(NameValue);
            }
            size = size + EnumValueList.CalculateSize(global::Descriptors.WellKnownTypesModule.EnumValueCodec.Value);
            size = size + OptionList.CalculateSize(global::Descriptors.WellKnownTypesModule.EnumOptionCodec.Value);
            if (!SourceContextValue.Equals(fsc::FSharpValueOption<SourceContext>.ValueNone, fsc::LanguagePrimitives.GenericEqualityComparer))
            {
                size = size + 1 + pb::CodedOutputStream.ComputeMessageSize(SourceContextValue.Value);
            }
            if (SyntaxValue != global::Descriptors.WellKnownTypesModule.DefaultEnum.Value.SyntaxValue)
            {
                size = size + 1 + pb::CodedOutputStream.ComputeEnumSize((int)SyntaxValue);
            }
            if (UnknownFieldSetValue != null)
            {
                size = size + UnknownFieldSetValue.CalculateSize();
            }
            return size;
        }

        /// <summary>
        /// Same rules as Field.MergeFrom for Name, Syntax, lists and unknown fields. A present
        /// source context is merged member by member into this one. If this one is absent, an empty
        /// SourceContext is created first, so the result never shares other's instance.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        internal void MergeFrom(Enum other)
        {
            if (!string.Equals(other.NameValue, global::Descriptors.WellKnownTypesModule.DefaultEnum.Value.NameValue))
            {
                Name = other.NameValue;
            }
            EnumValueList.Add(other.EnumValueList);
            OptionList.Add(other.OptionList);
            if (!other.SourceContextValue.Equals(fsc::FSharpValueOption<SourceContext>.ValueNone, fsc::LanguagePrimitives.GenericEqualityComparer))
            {
                if (SourceContextValue.IsNone)
                {
                    // The empty SourceContext(null, "") acts as a blank target for the following
                    // MergeFrom to fill in.
                    SourceContext = fsc::FSharpValueOption<SourceContext>.NewValueSome(new global::Google.Protobuf.FSharp.WellKnownTypes.SourceContext(null, ""));
                }
                ((pb::IMessage<SourceContext>)SourceContextValue.Value).MergeFrom(other.SourceContextValue.Value);
            }
            if (other.SyntaxValue != global::Descriptors.WellKnownTypesModule.DefaultEnum.Value.SyntaxValue)
            {
                Syntax = other.SyntaxValue;
            }
            _UnknownFields = pb::UnknownFieldSet.MergeFrom(UnknownFieldSetValue, other.UnknownFieldSetValue);
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        internal void InternalMergeFrom(ref pb::ParseContext input)
        {
            uint num;
            while ((num = input.ReadTag()) != 0)
            {
                switch (num)
                {
                    default:
                        _UnknownFields = pb::UnknownFieldSet.MergeFieldFrom(UnknownFieldSetValue, ref input);
                        break;
                    case 10:
                        {
                            Name = input.ReadString();
                            break;
                        }

                    case 18:
                        {
                            EnumValueList.AddEntriesFrom(ref input, global::Descriptors.WellKnownTypesModule.EnumValueCodec.Value);
                            break;
                        }

                    case 26:
                        {
                            OptionList.AddEntriesFrom(ref input, global::Descriptors.WellKnownTypesModule.EnumOptionCodec.Value);
                            break;
                        }

                    // Embedded messages merge rather than replace. If field 4 appears twice, both
                    // payloads are read into the same SourceContext instance, which is created
                    // empty the first time.
                    case 34:
                        {
                            if (SourceContextValue.IsNone)
                            {
                                SourceContext = fsc::FSharpValueOption<SourceContext>.NewValueSome(new global::Google.Protobuf.FSharp.WellKnownTypes.SourceContext(null, ""));
                            }

                            input.ReadMessage(SourceContextValue.Value);
                            break;
                        }

                    // As with Kind in Field, unnamed numeric values survive the cast unchanged.
                    case 40:
                        {
                            Syntax = (global::Google.Protobuf.FSharp.WellKnownTypes.Syntax)input.ReadEnum();
                            break;
                        }
                }
            }
        }
        /// <summary>
        /// These forwarders expose the internal parse, write, clone, merge and size members through
        /// the runtime's interfaces.
        /// </summary>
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
        Enum pb::IDeepCloneable<Enum>.Clone()
        {
            return Clone();
        }
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        void pb::IMessage<Enum>.MergeFrom(Enum other)
        {
            MergeFrom(other);
        }
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        int pb::IMessage.CalculateSize()
        {
            return CalculateSize();
        }

        /// <summary>Merges the given message into this one.</summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        void pb::IMessage.MergeFrom(pb::CodedInputStream input)
        {
            input.ReadRawMessage(this);
        }

        /// <summary>Writes this message to the given <see cref="pb::CodedOutputStream"/>.</summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        void pb::IMessage.WriteTo(pb::CodedOutputStream output)
        {
            // Produces the same bytes that CalculateSize counts, via
            // IBufferMessage.InternalWriteTo.
            output.WriteRawMessage(this);
        }
        /// <summary>Gets the descriptor for this message.</summary>
        pbr::MessageDescriptor pb::IMessage.Descriptor => global::Google.Protobuf.FSharp.WellKnownTypes.WellknowntypesReflection.Descriptor.MessageTypes[2];

        /// <summary>
        /// Same member order as the comparer overload, but uses F# equivalence-relation equality.
        /// The source context is compared as a whole ValueOption, so ValueNone never equals
        /// ValueSome of an empty message.
        /// </summary>
        public bool Equals(Enum obj)
        {
            if (obj != null)
            {
                return fsc::LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic<pb::UnknownFieldSet>(UnknownFieldSetValue, obj.UnknownFieldSetValue)
                    && string.Equals(NameValue, obj.NameValue)
                    && fsc::LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic<pbc::RepeatedField<EnumValue>>(EnumValueList, obj.EnumValueList)
                    && fsc::LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic<pbc::RepeatedField<Option>>(OptionList, obj.OptionList)
                    && fsc::LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic<fsc::FSharpValueOption<SourceContext>>(SourceContextValue, obj.SourceContextValue)
                    && SyntaxValue == obj.SyntaxValue;
            }
            return false;
        }

        /// <summary>
        /// Returns false for null or non-Enum objects, and otherwise defers to the typed Equals so
        /// both paths agree.
        /// </summary>
        public sealed override bool Equals(object obj)
        {
            Enum other = obj as Enum;
            if (other != null)
            {
                return Equals(other);
            }
            return false;
        }
    }
}
