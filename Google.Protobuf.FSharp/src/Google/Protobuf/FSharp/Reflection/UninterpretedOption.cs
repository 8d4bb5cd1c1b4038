/*
 * Holds one protobuf option whose name and value are kept unresolved, as an F# record-shaped class
 * with a list of name parts, six optional value slots and any unknown fields. Parsing enters
 * through the IMessage and IBufferMessage members and reaches InternalMergeFrom, which dispatches
 * on each wire tag and fills one slot per tag. Writing goes through InternalWriteTo, and
 * CalculateSize must add up exactly the bytes that method emits. Each value slot is an
 * FSharpValueOption, so absence is ValueNone rather than null. The Has and Clear members,
 * MergeFrom, sizing and writing all test IsSome on the same backing fields.
 */
namespace Google.Protobuf.FSharp.Reflection {
  [global::System.Serializable]
  [global::Microsoft.FSharp.Core.CompilationMappingAttribute(global::Microsoft.FSharp.Core.SourceConstructFlags.RecordType)]
  public sealed class UninterpretedOption : global::System.IEquatable<global::Google.Protobuf.FSharp.Reflection.UninterpretedOption>, global::System.Collections.IStructuralEquatable
  , global::Google.Protobuf.IMessage
  , global::Google.Protobuf.IMessage<global::Google.Protobuf.FSharp.Reflection.UninterpretedOption>
  , global::Google.Protobuf.IBufferMessage
   {
    /// <summary>
    /// Keeps fields whose tags the parser does not recognise, so they are written back out
    /// unchanged. Null means none were seen, and the writer and sizer skip it in that case.
    /// </summary>
    [global::System.Diagnostics.DebuggerBrowsableAttribute(global::System.Diagnostics.DebuggerBrowsableState.Never)]
    public global::Google.Protobuf.UnknownFieldSet UnknownFields;
    /// <summary>
    /// Name parts in their parsed order. Unlike the value slots it has no option wrapper and Name
    /// has no setter, so callers change it in place. It must be non-null, because writing, sizing,
    /// merging, parsing and cloning all dereference it directly.
    /// </summary>
    [global::System.Diagnostics.DebuggerBrowsableAttribute(global::System.Diagnostics.DebuggerBrowsableState.Never)]
    internal global::Google.Protobuf.Collections.RepeatedField<global::Google.Protobuf.FSharp.Reflection.UninterpretedOptionModule.Types.NamePart> NameParts;
    /// <summary>
    /// Each value slot from here on is ValueNone when unset. Nothing here makes them exclusive, so
    /// several may be Some at once, and every one that is set gets written.
    /// </summary>
    [global::System.Diagnostics.DebuggerBrowsableAttribute(global::System.Diagnostics.DebuggerBrowsableState.Never)]
    public global::Microsoft.FSharp.Core.FSharpValueOption<string> OptIdentifierValue;
    [global::System.Diagnostics.DebuggerBrowsableAttribute(global::System.Diagnostics.DebuggerBrowsableState.Never)]
    public global::Microsoft.FSharp.Core.FSharpValueOption<ulong> OptPositiveIntValue;
    [global::System.Diagnostics.DebuggerBrowsableAttribute(global::System.Diagnostics.DebuggerBrowsableState.Never)]
    public global::Microsoft.FSharp.Core.FSharpValueOption<long> OptNegativeIntValue;
    [global::System.Diagnostics.DebuggerBrowsableAttribute(global::System.Diagnostics.DebuggerBrowsableState.Never)]
    public global::Microsoft.FSharp.Core.FSharpValueOption<double> OptDoubleValue;
    [global::System.Diagnostics.DebuggerBrowsableAttribute(global::System.Diagnostics.DebuggerBrowsableState.Never)]
    public global::Microsoft.FSharp.Core.FSharpValueOption<global::Google.Protobuf.ByteString> OptStringValue;
    [global::System.Diagnostics.DebuggerBrowsableAttribute(global::System.Diagnostics.DebuggerBrowsableState.Never)]
    public global::Microsoft.FSharp.Core.FSharpValueOption<string> OptAggregateValue;

    /// <summary>
    /// Record field 0 for F# reflection and printing. The parser and MergeFrom assign through this
    /// setter, so it must keep writing the same backing field.
    /// </summary>
    [global::Microsoft.FSharp.Core.CompilationMappingAttribute(global::Microsoft.FSharp.Core.SourceConstructFlags.Field, 0)]
    public global::Google.Protobuf.UnknownFieldSet _UnknownFields {
      get { return UnknownFields; }
      set { UnknownFields = value; }
    }

    /// <summary>
    /// Returns the same list instance rather than a copy, so edits made through it change this
    /// message.
    /// </summary>
    [global::Microsoft.FSharp.Core.CompilationMappingAttribute(global::Microsoft.FSharp.Core.SourceConstructFlags.Field, 1)]
    public global::Google.Protobuf.Collections.RepeatedField<global::Google.Protobuf.FSharp.Reflection.UninterpretedOptionModule.Types.NamePart> Name {
      get { return NameParts; }
    }

    /// <summary>
    /// The CompilationMapping indexes give F# the record field order used for reflection and for
    /// %+A printing, and they follow the constructor's parameter order.
    /// </summary>
    [global::Microsoft.FSharp.Core.CompilationMappingAttribute(global::Microsoft.FSharp.Core.SourceConstructFlags.Field, 2)]
    public global::Microsoft.FSharp.Core.FSharpValueOption<string> IdentifierValue {
      get { return OptIdentifierValue; }
      set { OptIdentifierValue = value; }
    }

    [global::Microsoft.FSharp.Core.CompilationMappingAttribute(global::Microsoft.FSharp.Core.SourceConstructFlags.Field, 3)]
    public global::Microsoft.FSharp.Core.FSharpValueOption<ulong> PositiveIntValue {
      get { return OptPositiveIntValue; }
      set { OptPositiveIntValue = value; }
    }

    [global::Microsoft.FSharp.Core.CompilationMappingAttribute(global::Microsoft.FSharp.Core.SourceConstructFlags.Field, 4)]
    public global::Microsoft.FSharp.Core.FSharpValueOption<long> NegativeIntValue {
      get { return OptNegativeIntValue; }
      set { OptNegativeIntValue = value; }
    }

    [global::Microsoft.FSharp.Core.CompilationMappingAttribute(global::Microsoft.FSharp.Core.SourceConstructFlags.Field, 5)]
    public global::Microsoft.FSharp.Core.FSharpValueOption<double> DoubleValue {
      get { return OptDoubleValue; }
      set { OptDoubleValue = value; }
    }

    [global::Microsoft.FSharp.Core.CompilationMappingAttribute(global::Microsoft.FSharp.Core.SourceConstructFlags.Field, 6)]
    public global::Microsoft.FSharp.Core.FSharpValueOption<global::Google.Protobuf.ByteString> StringValue {
      get { return OptStringValue; }
      set { OptStringValue = value; }
    }

    [global::Microsoft.FSharp.Core.CompilationMappingAttribute(global::Microsoft.FSharp.Core.SourceConstructFlags.Field, 7)]
    public global::Microsoft.FSharp.Core.FSharpValueOption<string> AggregateValue {
      get { return OptAggregateValue; }
      set { OptAggregateValue = value; }
    }

    /// <summary>
    /// Stores every argument as given, without copying. Clone is what produces an independent list
    /// and unknown-field set.
    /// </summary>
    public UninterpretedOption(
      global::Google.Protobuf.UnknownFieldSet _UnknownFields,
      global::Google.Protobuf.Collections.RepeatedField<global::Google.Protobuf.FSharp.Reflection.UninterpretedOptionModule.Types.NamePart> name,
      global::Microsoft.FSharp.Core.FSharpValueOption<string> identifierValue,
      global::Microsoft.FSharp.Core.FSharpValueOption<ulong> positiveIntValue,
      global::Microsoft.FSharp.Core.FSharpValueOption<long> negativeIntValue,
      global::Microsoft.FSharp.Core.FSharpValueOption<double> doubleValue,
      global::Microsoft.FSharp.Core.FSharpValueOption<global::Google.Protobuf.ByteString> stringValue,
      global::Microsoft.FSharp.Core.FSharpValueOption<string> aggregateValue) {
      UnknownFields = _UnknownFields;
      NameParts = name;
      OptIdentifierValue = identifierValue;
      OptPositiveIntValue = positiveIntValue;
      OptNegativeIntValue = negativeIntValue;
      OptDoubleValue = doubleValue;
      OptStringValue = stringValue;
      OptAggregateValue = aggregateValue;
    }

    /// <summary>
    /// The %+A format prints the record with its field names, in the order set by the
    /// CompilationMapping indexes.
    /// </summary>
    public override string ToString() {
      return global::Microsoft.FSharp.Core.ExtraTopLevelOperators.PrintFormatToString<global::Microsoft.FSharp.Core.FSharpFunc<global::Google.Protobuf.FSharp.Reflection.UninterpretedOption, string>>(
        new global::Microsoft.FSharp.Core.PrintfFormat<global::Microsoft.FSharp.Core.FSharpFunc<global::Google.Protobuf.FSharp.Reflection.UninterpretedOption, string>, global::Microsoft.FSharp.Core.Unit, string, string, global::Google.Protobuf.FSharp.Reflection.UninterpretedOption>("%+A")).Invoke(this);
    }

    /// <summary>
    /// Delegates to a shared helper in DescriptorDefaults with the caller's comparer. The
    /// parameterless override routes here with F#'s generic comparer, so both hash through one
    /// path.
    /// </summary>
    public int GetHashCode(global::System.Collections.IEqualityComparer comp) {
      return global::Descriptors.DescriptorDefaults.GetUninterpretedOptionHash(comp, this, null);
    }

    public sealed override int GetHashCode() {
      return GetHashCode(global::Microsoft.FSharp.Core.LanguagePrimitives.GenericEqualityComparer);
    }

    /// <summary>
    /// Anything that is not an UninterpretedOption, including null, is unequal. Unknown fields are
    /// compared here first with the given comparer, and the remaining fields are left to a
    /// DescriptorDefaults helper.
    /// </summary>
    public bool Equals(object obj, global::System.Collections.IEqualityComparer comp) {
      var other = obj as global::Google.Protobuf.FSharp.Reflection.UninterpretedOption;
      if (other == null) {
        return false;
      }
      if (!global::Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic<global::Google.Protobuf.UnknownFieldSet>(comp, UnknownFields, other.UnknownFields)) {
        return false;
      }
      return global::Descriptors.DescriptorDefaults.UninterpretedOptionEquals(this, other, comp, null);
    }

    /// <summary>
    /// Gives the copy its own unknown-field set and name list so later edits don't leak between
    /// copies. The option slots are copied by value, since they wrap strings, numbers and the
    /// immutable ByteString.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::Google.Protobuf.FSharp.Reflection.UninterpretedOption Clone() {
      return new global::Google.Protobuf.FSharp.Reflection.UninterpretedOption(
        global::Google.Protobuf.UnknownFieldSet.Clone(UnknownFields),
        NameParts.Clone(),
        OptIdentifierValue,
        OptPositiveIntValue,
        OptNegativeIntValue,
        OptDoubleValue,
        OptStringValue,
        OptAggregateValue);
    }

    /// <summary>
    /// Emits fields in ascending field number: name parts first, then fields 3 to 8, then unknown
    /// fields last. Each raw tag is (field &lt;&lt; 3) | wire type, e.g. 26 = (3 &lt;&lt; 3) | 2
    /// for a length-delimited string and 49 = (6 &lt;&lt; 3) | 1 for a fixed 64-bit double.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    internal void InternalWriteTo(ref global::Google.Protobuf.WriteContext output) {
      // The repeated field writes its tag and framing through the codec, so no raw tag is written
      // before it here.
      NameParts.WriteTo(ref output, global::Descriptors.DescriptorDefaults.NamePartCodec2.Value);
      if (OptIdentifierValue.IsSome) {
        output.WriteRawTag((byte)26);
        output.WriteString(OptIdentifierValue.Value);
      }
      if (OptPositiveIntValue.IsSome) {
        output.WriteRawTag((byte)32);
        output.WriteUInt64(OptPositiveIntValue.Value);
      }
      // An int64 goes out as a plain varint, so a negative value is sign-extended and always takes
      // ten bytes.
      if (OptNegativeIntValue.IsSome) {
        output.WriteRawTag((byte)40);
        output.WriteInt64(OptNegativeIntValue.Value);
      }
      if (OptDoubleValue.IsSome) {
        output.WriteRawTag((byte)49);
        output.WriteDouble(OptDoubleValue.Value);
      }
      if (OptStringValue.IsSome) {
        output.WriteRawTag((byte)58);
        output.WriteBytes(OptStringValue.Value);
      }
      if (OptAggregateValue.IsSome) {
        output.WriteRawTag((byte)66);
        output.WriteString(OptAggregateValue.Value);
      }
      // Skipped when null, which keeps the output identical to that of a message with no unknown
      // fields.
      if (UnknownFields != null) {
        UnknownFields.WriteTo(ref output);
      }
    }

    /// <summary>
    /// Must agree byte for byte with InternalWriteTo, because the length prefix of this message,
    /// when it is nested, comes from this value. Every single-field tag here is below 128 and so
    /// fits in one varint byte, which is the 1 added per field.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    internal int CalculateSize() {
      int size = 0;
      size += NameParts.CalculateSize(global::Descriptors.DescriptorDefaults.NamePartCodec2.Value);
      if (OptIdentifierValue.IsSome) {
        size += 1 + global::Google.Protobuf.CodedOutputStream.ComputeStringSize(OptIdentifierValue.Value);
      }
      if (OptPositiveIntValue.IsSome) {
        size += 1 + global::Google.Protobuf.CodedOutputStream.ComputeUInt64Size(OptPositiveIntValue.Value);
      }
      // A negative value costs ten varint bytes; e.g. -1 gives 1 + 10 = 11 bytes in total.
      if (OptNegativeIntValue.IsSome) {
        size += 1 + global::Google.Protobuf.CodedOutputStream.ComputeInt64Size(OptNegativeIntValue.Value);
      }
      // A double is one tag byte plus eight fixed bytes, so its size never depends on the value.
      if (OptDoubleValue.IsSome) {
        size += 9;
      }
      if (OptStringValue.IsSome) {
        size += 1 + global::Google.Protobuf.CodedOutputStream.ComputeBytesSize(OptStringValue.Value);
      }
      if (OptAggregateValue.IsSome) {
        size += 1 + global::Google.Protobuf.CodedOutputStream.ComputeStringSize(OptAggregateValue.Value);
      }
      // Mirrors the null check in InternalWriteTo so the two stay in step.
      if (UnknownFields != null) {
        size += UnknownFields.CalculateSize();
      }
      return size;
    }

    /// <summary>
    /// Follows protobuf merge rules. Name parts from other are appended after this message's own. A
    /// value slot is replaced only when other has it set, e.g. PositiveIntValue Some 5 here stays 5
    /// if other has ValueNone and becomes 7 if other has Some 7, so ValueNone in other never clears
    /// anything here.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    internal void MergeFrom(global::Google.Protobuf.FSharp.Reflection.UninterpretedOption other) {
      // The cast selects the range overload of Add. The NamePart objects are appended by
      // reference, not cloned, so both messages then share them.
      NameParts.Add((global::System.Collections.Generic.IEnumerable<global::Google.Protobuf.FSharp.Reflection.UninterpretedOptionModule.Types.NamePart>)other.NameParts);
      if (other.OptIdentifierValue.IsSome) {
        IdentifierValue = other.OptIdentifierValue;
      }
      if (other.OptPositiveIntValue.IsSome) {
        PositiveIntValue = other.OptPositiveIntValue;
      }
      if (other.OptNegativeIntValue.IsSome) {
        NegativeIntValue = other.OptNegativeIntValue;
      }
      if (other.OptDoubleValue.IsSome) {
        DoubleValue = other.OptDoubleValue;
      }
      if (other.OptStringValue.IsSome) {
        StringValue = other.OptStringValue;
      }
      if (other.OptAggregateValue.IsSome) {
        AggregateValue = other.OptAggregateValue;
      }
      // Assigned back because the merge helper can return a different set than the one passed in,
      // for instance when this message had none.
      _UnknownFields = global::Google.Protobuf.UnknownFieldSet.MergeFrom(UnknownFields, other.UnknownFields);
    }

    /// <summary>
    /// Reads tags until ReadTag returns 0 at the end of the input. The switch matches the full tag,
    /// field number and wire type together, so a known field arriving with a different wire type
    /// falls to default and is kept as unknown. A repeated occurrence of a single-valued field
    /// overwrites the earlier value, so the last one read wins.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    internal void InternalMergeFrom(ref global::Google.Protobuf.ParseContext input) {
      uint tag = input.ReadTag();
      while (tag != 0u) {
        switch (tag) {
          case 18u:
            // The list is appended to rather than replaced, so name parts from several
            // occurrences, or from an earlier merge, accumulate.
            NameParts.AddEntriesFrom(ref input, global::Descriptors.DescriptorDefaults.NamePartCodec2.Value);
            break;
          case 26u:
            IdentifierValue = global::Microsoft.FSharp.Core.FSharpValueOption<string>.NewValueSome(input.ReadString());
            break;
          case 32u:
            PositiveIntValue = global::Microsoft.FSharp.Core.FSharpValueOption<ulong>.NewValueSome(input.ReadUInt64());
            break;
          case 40u:
            NegativeIntValue = global::Microsoft.FSharp.Core.FSharpValueOption<long>.NewValueSome(input.ReadInt64());
            break;
          case 49u:
            DoubleValue = global::Microsoft.FSharp.Core.FSharpValueOption<double>.NewValueSome(input.ReadDouble());
            break;
          case 58u:
            StringValue = global::Microsoft.FSharp.Core.FSharpValueOption<global::Google.Protobuf.ByteString>.NewValueSome(input.ReadBytes());
            break;
          case 66u:
            AggregateValue = global::Microsoft.FSharp.Core.FSharpValueOption<string>.NewValueSome(input.ReadString());
            break;
          default:
            // Unrecognised tags are stored rather than dropped, so that writing the message again
            // keeps them.
            _UnknownFields = global::Google.Protobuf.UnknownFieldSet.MergeFieldFrom(UnknownFields, ref input);
            break;
        }
        tag = input.ReadTag();
      }
    }

    /// <summary>
    /// Each Has member reports IsSome on its slot. The matching Clear sets ValueNone, after which
    /// that field is neither written nor counted in the size.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool HasIdentifierValue {
      get { return OptIdentifierValue.IsSome; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void ClearIdentifierValue() {
      IdentifierValue = global::Microsoft.FSharp.Core.FSharpValueOption<string>.ValueNone;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool HasPositiveIntValue {
      get { return OptPositiveIntValue.IsSome; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void ClearPositiveIntValue() {
      PositiveIntValue = global::Microsoft.FSharp.Core.FSharpValueOption<ulong>.ValueNone;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool HasNegativeIntValue {
      get { return OptNegativeIntValue.IsSome; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void ClearNegativeIntValue() {
      NegativeIntValue = global::Microsoft.FSharp.Core.FSharpValueOption<long>.ValueNone;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool HasDoubleValue {
      get { return OptDoubleValue.IsSome; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void ClearDoubleValue() {
      DoubleValue = global::Microsoft.FSharp.Core.FSharpValueOption<double>.ValueNone;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool HasStringValue {
      get { return OptStringValue.IsSome; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void ClearStringValue() {
      StringValue = global::Microsoft.FSharp.Core.FSharpValueOption<global::Google.Protobuf.ByteString>.ValueNone;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool HasAggregateValue {
      get { return OptAggregateValue.IsSome; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void ClearAggregateValue() {
      AggregateValue = global::Microsoft.FSharp.Core.FSharpValueOption<string>.ValueNone;
    }

    /// <summary>
    /// The explicit interface members from here on only forward to the internal methods. The
    /// span-based parser and writer reach this class through IBufferMessage.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    void global::Google.Protobuf.IBufferMessage.InternalMergeFrom(ref global::Google.Protobuf.ParseContext ctx) {
      InternalMergeFrom(ref ctx);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    void global::Google.Protobuf.IBufferMessage.InternalWriteTo(ref global::Google.Protobuf.WriteContext ctx) {
      InternalWriteTo(ref ctx);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    global::Google.Protobuf.FSharp.Reflection.UninterpretedOption global::Google.Protobuf.IDeepCloneable<global::Google.Protobuf.FSharp.Reflection.UninterpretedOption>.Clone() {
      return Clone();
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    void global::Google.Protobuf.IMessage<global::Google.Protobuf.FSharp.Reflection.UninterpretedOption>.MergeFrom(global::Google.Protobuf.FSharp.Reflection.UninterpretedOption other) {
      MergeFrom(other);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    int global::Google.Protobuf.IMessage.CalculateSize() {
      return CalculateSize();
    }

    /// <summary>
    /// The stream-based entry points hand off to ReadRawMessage and WriteRawMessage, which call
    /// back into the IBufferMessage methods, so there is a single parse path and a single write
    /// path.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    void global::Google.Protobuf.IMessage.MergeFrom(global::Google.Protobuf.CodedInputStream input) {
      input.ReadRawMessage((global::Google.Protobuf.IMessage)this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    void global::Google.Protobuf.IMessage.WriteTo(global::Google.Protobuf.CodedOutputStream output) {
      output.WriteRawMessage((global::Google.Protobuf.IMessage)this);
    }

    /// <summary>
    /// Looks up this message's descriptor by position in the file's message list. The index must
    /// stay in step with the order of message types in that file descriptor.
    /// </summary>
    global::Google.Protobuf.Reflection.MessageDescriptor global::Google.Protobuf.IMessage.Descriptor {
      get { return global::Descriptors.DescriptorDefaults.FileDescriptorLazy.Value.Value.MessageTypes[18]; }
    }

    /// <summary>
    /// Compares all eight members itself using F#'s ER equality, under which a NaN double equals
    /// itself and ValueNone equals ValueNone. Unknown fields count, so two messages that differ
    /// only in unknown data are unequal.
    /// </summary>
    public bool Equals(global::Google.Protobuf.FSharp.Reflection.UninterpretedOption obj) {
      if (obj == null) {
        return false;
      }
      return global::Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic(UnknownFields, obj.UnknownFields)
        && global::Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic(NameParts, obj.NameParts)
        && global::Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic(OptIdentifierValue, obj.OptIdentifierValue)
        && global::Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic(OptPositiveIntValue, obj.OptPositiveIntValue)
        && global::Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic(OptNegativeIntValue, obj.OptNegativeIntValue)
        && global::Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic(OptDoubleValue, obj.OptDoubleValue)
        && global::Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic(OptStringValue, obj.OptStringValue)
        && global::Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic(OptAggregateValue, obj.OptAggregateValue);
    }

    /// <summary>
    /// Routes to the typed Equals, so this override uses the ER semantics above, not the comparer
    /// path of Equals(object, IEqualityComparer).
    /// </summary>
    public sealed override bool Equals(object obj) {
      var other = obj as global::Google.Protobuf.FSharp.Reflection.UninterpretedOption;
      if (other != null) {
        return Equals(other);
      }
      return false;
    }
  }
}
