/*
 * Models the protobuf oneof descriptor message as a record with an optional name (field 1),
 * optional OneofOptions (field 2) and a set of unknown fields. Serialization goes through
 * Google.Protobuf's buffer path. CalculateSize and InternalWriteTo handle name, then options, then
 * unknown fields, and InternalMergeFrom reads tags until the end and either sets the name, merges
 * into the options or keeps the field as unknown. The explicit IMessage and IBufferMessage members
 * only forward to these internal methods. Equality and hashing compare the same three values
 * structurally, and Clone copies the unknown fields and passes the options through a cloner.
 */
using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
using st = global::System.Threading;
namespace Google.Protobuf.FSharp.Reflection
{

    /// <summary>
    /// The properties read and write the three public fields directly. ValueNone marks an absent
    /// name or options, and a null unknown-field set is skipped when writing and sizing.
    /// </summary>
    [global::System.Serializable]
    [global::Microsoft.FSharp.Core.CompilationMappingAttribute((global::Microsoft.FSharp.Core.SourceConstructFlags)2)]
    public sealed class OneofDescriptorProto:global::System.IEquatable<OneofDescriptorProto>, global::System.Collections.IStructuralEquatable, IMessage, IMessage<OneofDescriptorProto>
        , IBufferMessage
    {
        /// <summary>
        /// Wire fields that match neither name nor options, kept so they are written back out. This
        /// may be null, and InternalWriteTo and CalculateSize test for that before using it.
        /// </summary>
        [global::System.Diagnostics.DebuggerBrowsableAttribute((global::System.Diagnostics.DebuggerBrowsableState)(0))]
        public global::Google.Protobuf.UnknownFieldSet UnknownFieldsStore;

        /// <summary>
        /// ValueNone means no name was set; HasName and the serializers test this through the
        /// option's Tag.
        /// </summary>
        [global::System.Diagnostics.DebuggerBrowsableAttribute((global::System.Diagnostics.DebuggerBrowsableState)(0))]
        public global::Microsoft.FSharp.Core.FSharpValueOption<string> NameOption;

        /// <summary>
        /// Parsing and merging put an empty OneofOptions here before merging into it, so a
        /// ValueSome instance is mutated in place by later merges.
        /// </summary>
        [global::System.Diagnostics.DebuggerBrowsableAttribute((global::System.Diagnostics.DebuggerBrowsableState)(0))]
        public global::Microsoft.FSharp.Core.FSharpValueOption<global::Google.Protobuf.FSharp.Reflection.OneofOptions> OptionsOption;

        [global::Microsoft.FSharp.Core.CompilationMappingAttribute((global::Microsoft.FSharp.Core.SourceConstructFlags)4, 0)]
        public global::Google.Protobuf.UnknownFieldSet _UnknownFields
        {
            get
            {
                return UnknownFieldsStore;
            }
            set
            {
                UnknownFieldsStore = value;
            }
        }

        [global::Microsoft.FSharp.Core.CompilationMappingAttribute((global::Microsoft.FSharp.Core.SourceConstructFlags)4, 1)]
        public global::Microsoft.FSharp.Core.FSharpValueOption<string> Name
        {
            get
            {
                return NameOption;
            }
            set
            {
                NameOption = value;
            }
        }

        [global::Microsoft.FSharp.Core.CompilationMappingAttribute((global::Microsoft.FSharp.Core.SourceConstructFlags)4, 2)]
        public global::Microsoft.FSharp.Core.FSharpValueOption<global::Google.Protobuf.FSharp.Reflection.OneofOptions> Options
        {
            get
            {
                return OptionsOption;
            }
            set
            {
                OptionsOption = value;
            }
        }

        /// <summary>
        /// Stores the three values without copying or checking them; Clone builds its result
        /// through this constructor.
        /// </summary>
        public OneofDescriptorProto(global::Google.Protobuf.UnknownFieldSet _UnknownFields, global::Microsoft.FSharp.Core.FSharpValueOption<string> name, global::Microsoft.FSharp.Core.FSharpValueOption<global::Google.Protobuf.FSharp.Reflection.OneofOptions> options)
            : base()
        {
            UnknownFieldsStore = _UnknownFields;
            NameOption = name;
            OptionsOption = options;
        }

        public override string ToString()
        {
            // The %+A format prints the record through F# structured formatting, including nested
            // option contents.
            return global::Microsoft.FSharp.Core.ExtraTopLevelOperators.PrintFormatToString<global::Microsoft.FSharp.Core.FSharpFunc<global::Google.Protobuf.FSharp.Reflection.OneofDescriptorProto,string>>(new global::Microsoft.FSharp.Core.PrintfFormat<global::Microsoft.FSharp.Core.FSharpFunc<global::Google.Protobuf.FSharp.Reflection.OneofDescriptorProto,string>,global::Microsoft.FSharp.Core.Unit,string,string,global::Google.Protobuf.FSharp.Reflection.OneofDescriptorProto>("%+A")).Invoke(this);
        }

        /// <summary>
        /// Folds options, then name, then unknown fields, starting from h = 0. Each step sets h = C
        /// + (fieldHash + (h &lt;&lt; 6) + (h &gt;&gt; 2)) with the same constant C, so the first
        /// step gives C + optionsHash. Equals compares the same three values, so equal instances
        /// hash alike.
        /// </summary>
        public int GetHashCode(global::System.Collections.IEqualityComparer comp)
        {
            if (this is null)
                return 0;
            else
            {
                int structuralHashResult = 0;
                int num = -1640531527;
                var item = this.OptionsOption;
                structuralHashResult = num + (item.GetHashCode(comp) + ((structuralHashResult << 6) + (structuralHashResult >> 2)));
                int num2 = -1640531527;
                var item2 = this.NameOption;
                structuralHashResult = num2 + (item2.GetHashCode(comp) + ((structuralHashResult << 6) + (structuralHashResult >> 2)));
                structuralHashResult = -1640531527 + (global::Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic<global::Google.Protobuf.UnknownFieldSet>(comp, this.UnknownFieldsStore) + ((structuralHashResult << 6) + (structuralHashResult >> 2)));
                return structuralHashResult;
            }
        }

        /// <summary>
        /// Uses F#'s generic equality comparer so the default hash agrees with the structural
        /// Equals.
        /// </summary>
        public sealed override int GetHashCode()
        {
            return this.GetHashCode(global::Microsoft.FSharp.Core.LanguagePrimitives.GenericEqualityComparer);
        }

        /// <summary>
        /// Returns false for null or for objects of another type. Otherwise it compares unknown
        /// fields, then name, then options with the given comparer, and stops at the first
        /// difference.
        /// </summary>
        public bool Equals(object obj, global::System.Collections.IEqualityComparer comp)
        {
            if (!(this is null))
            {
                var c = obj as global::Google.Protobuf.FSharp.Reflection.OneofDescriptorProto;
                if (c is object)
                {
                    if (global::Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic<global::Google.Protobuf.UnknownFieldSet>(comp, this.UnknownFieldsStore, c.UnknownFieldsStore))
                    {
                        var item = this.NameOption;
                        var item2 = c.NameOption;
                        if (item.Equals((object)item2, comp))
                        {
                            var item3 = this.OptionsOption;
                            var item4 = c.OptionsOption;
                            return item3.Equals((object)item4, comp);
                        }

                        return false;
                    }

                    return false;
                }

                return false;
            }

            return obj is null;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public global::Google.Protobuf.FSharp.Reflection.OneofDescriptorProto Clone()
        {
            return new global::Google.Protobuf.FSharp.Reflection.OneofDescriptorProto(global::Google.Protobuf.UnknownFieldSet.Clone(UnknownFieldsStore), NameOption, global::Microsoft.FSharp.Core.ValueOption.Map<global::Google.Protobuf.FSharp.Reflection.OneofOptions,global::Google.Protobuf.FSharp.Reflection.OneofOptions>(global::Descriptors.DescriptorDefaults.OneofOptionCloners.Instance, OptionsOption));
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        internal void InternalWriteTo(ref WriteContext output)
        {
            var item = this.NameOption;
            // num becomes 1 when the name is absent (Tag 0 is ValueNone), so the write below runs
            // only for ValueSome.
            int num;
            if (item.Tag == 0)
                num = 1;
            else
                num = 0;
            if (num == 0)
            {
                // 10 is the wire tag for field 1 with length-delimited type: (1 << 3) | 2.
                output.WriteRawTag(10);
                output.WriteString(NameOption.Value);
            }

            var item2 = this.OptionsOption;
            int num2;
            if (item2.Tag == 0)
                num2 = 1;
            else
                num2 = 0;
            if (num2 == 0)
            {
                // 18 is field 2, length-delimited: (2 << 3) | 2. WriteMessage puts the nested
                // message's length before its bytes.
                output.WriteRawTag(18);
                output.WriteMessage((global::Google.Protobuf.IMessage)OptionsOption.Value);
            }

            if (this.UnknownFieldsStore is not null)
                UnknownFieldsStore.WriteTo(ref output);
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        internal int CalculateSize()
        {
            int structuralCalculateSizeResult = 0;
            var item = this.NameOption;
            int num;
            if (item.Tag == 0)
                num = 1;
            else
                num = 0;
            if (num == 0)
                structuralCalculateSizeResult = structuralCalculateSizeResult + 1 + pb::CodedOutputStream.ComputeStringSize(NameOption.Value);
            var item2 = this.OptionsOption;
            int num2;
            if (item2.Tag == 0)
                num2 = 1;
            else
                num2 = 0;
            if (num2 == 0)
                structuralCalculateSizeResult = structuralCalculateSizeResult + 1 + pb::CodedOutputStream.ComputeMessageSize((global::Google.Protobuf.IMessage)OptionsOption.Value);
            if (this.UnknownFieldsStore is not null)
                structuralCalculateSizeResult += UnknownFieldsStore.CalculateSize();
            return structuralCalculateSizeResult;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        internal void MergeFrom(global::Google.Protobuf.FSharp.Reflection.OneofDescriptorProto other)
        {
            var item = other.NameOption;
            int num;
            if (item.Tag == 0)
                num = 1;
            else
                num = 0;
            if (num == 0)
                this.Name = other.NameOption;
            var item2 = other.OptionsOption;
            int num2;
            if (item2.Tag == 0)
                num2 = 1;
            else
                num2 = 0;
            if (num2 == 0)
            {
                // Creates an empty options message so there is a target to merge into; options
                // already present are mutated in place instead.
                if (this.OptionsOption.Tag == 0)
                    this.Options = global::Microsoft.FSharp.Core.FSharpValueOption<global::Google.Protobuf.FSharp.Reflection.OneofOptions>.NewValueSome(global::Google.Protobuf.FSharp.Reflection.OneofOptionsModule.empty());
                ((global::Google.Protobuf.IMessage<global::Google.Protobuf.FSharp.Reflection.OneofOptions>)OptionsOption.Value).MergeFrom(other.OptionsOption.Value);
            }

            // The returned set is stored back, since the static merge returns the set to keep
            // rather than only changing its first argument.
            _UnknownFields = global::Google.Protobuf.UnknownFieldSet.MergeFrom(this.UnknownFieldsStore, other.UnknownFieldsStore);
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        internal void InternalMergeFrom(ref ParseContext input)
        {
            for (uint num = input.ReadTag(); num != 0u; num = input.ReadTag())
            {
                uint num2 = num;
                uint num3 = num2;
                if (num3 == 10)
                    Name = global::Microsoft.FSharp.Core.FSharpValueOption<string>.NewValueSome(input.ReadString());
                else if (num3 == 18)
                {
                    // As in MergeFrom, an empty options message is created first so ReadMessage
                    // has an instance to fill.
                    if (OptionsOption.Tag == 0)
                        Options = global::Microsoft.FSharp.Core.FSharpValueOption<global::Google.Protobuf.FSharp.Reflection.OneofOptions>.NewValueSome(global::Google.Protobuf.FSharp.Reflection.OneofOptionsModule.empty());
                    input.ReadMessage((global::Google.Protobuf.IMessage)OptionsOption.Value);
                }
                else
                    _UnknownFields = global::Google.Protobuf.UnknownFieldSet.MergeFieldFrom(UnknownFieldsStore, ref input);
            }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public bool HasName
        {
            get
            {
                var item = this.NameOption;
                return item.Tag == 1;
            }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public void ClearName()
        {
            this.Name = global::Microsoft.FSharp.Core.FSharpValueOption<string>.ValueNone;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        void IBufferMessage.InternalMergeFrom(ref ParseContext ctx)
        {
            this.InternalMergeFrom(ref ctx);
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        void IBufferMessage.InternalWriteTo(ref WriteContext ctx)
        {
            this.InternalWriteTo(ref ctx);
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        global::Google.Protobuf.FSharp.Reflection.OneofDescriptorProto global::Google.Protobuf.IDeepCloneable<global::Google.Protobuf.FSharp.Reflection.OneofDescriptorProto>.Clone()
        {
            return this.Clone();
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        void global::Google.Protobuf.IMessage<global::Google.Protobuf.FSharp.Reflection.OneofDescriptorProto>.MergeFrom(global::Google.Protobuf.FSharp.Reflection.OneofDescriptorProto other)
        {
            this.MergeFrom(other);
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        int global::Google.Protobuf.IMessage.CalculateSize()
        {
            return this.CalculateSize();
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        void global::Google.Protobuf.IMessage.MergeFrom(pb::CodedInputStream input)
        {
            input.ReadRawMessage(this);
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        void global::Google.Protobuf.IMessage.WriteTo(pb::CodedOutputStream output)
        {
            output.WriteRawMessage(this);
        }

        /// <summary>
        /// Looks the descriptor up at position 5 in the lazily built file descriptor's message
        /// list, so that index must match where this message sits in the file.
        /// </summary>
        global::Google.Protobuf.Reflection.MessageDescriptor global::Google.Protobuf.IMessage.Descriptor
        {
            get
            {
                return global::Descriptors.DescriptorDefaults.FileDescriptorLazy.Value.Value.MessageTypes[5];
            }
        }

        /// <summary>
        /// Uses F# ER equality to compare unknown fields, then name, then options, and stops at the
        /// first difference. A null argument gives false.
        /// </summary>
        public bool Equals(global::Google.Protobuf.FSharp.Reflection.OneofDescriptorProto obj)
        {
            if (!(this is null))
            {
                if (!(obj is null))
                {
                    if (global::Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic<global::Google.Protobuf.UnknownFieldSet>(this.UnknownFieldsStore, obj.UnknownFieldsStore))
                    {
                        if (global::Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic<global::Microsoft.FSharp.Core.FSharpValueOption<string>>(this.NameOption, obj.NameOption))
                            return global::Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic<global::Microsoft.FSharp.Core.FSharpValueOption<global::Google.Protobuf.FSharp.Reflection.OneofOptions>>(this.OptionsOption, obj.OptionsOption);
                        return false;
                    }

                    return false;
                }

                return false;
            }

            return obj is null;
        }

        /// <summary>
        /// Returns true only when obj is a OneofDescriptorProto that the typed Equals accepts; null
        /// and other types give false.
        /// </summary>
        public sealed override bool Equals(object obj)
        {
            if (obj is global::Google.Protobuf.FSharp.Reflection.OneofDescriptorProto c && (c is object && this.Equals(c)))
                return true;
            return false;
        }
    }
}
