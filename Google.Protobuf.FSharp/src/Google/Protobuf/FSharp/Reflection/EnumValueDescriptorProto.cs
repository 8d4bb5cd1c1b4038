/*
 * Holds one enumeration value's name, number and options and carries them to and from the protobuf
 * wire format. Parsing runs through InternalMergeFrom, which fills the three fields by tag and
 * keeps any other field in the unknown-field set. Writing runs through InternalWriteTo, and
 * CalculateSize must count exactly the bytes it emits. Each field is a value option, so a field
 * that is absent stays distinct from one that holds a default, and only present fields are
 * written. The IMessage and IBufferMessage members forward to these internal methods, and equality
 * and hashing cover all four fields, unknown fields included.
 */
using Google.Protobuf;
using Google.Protobuf.Reflection;
using System;
using System.Collections;
using System.Diagnostics;
using System.Collections.Generic;
using Microsoft.FSharp.Core;
using pb = global::Google.Protobuf;
using Microsoft.FSharp.Collections;
using Descriptors;
namespace Google.Protobuf.FSharp.Reflection
{
  [Serializable]
  [CompilationMapping(SourceConstructFlags.RecordType)]
  public sealed class  EnumValueDescriptorProto : IEquatable<EnumValueDescriptorProto>, IStructuralEquatable, pb::IMessage, pb::IMessage<Google.Protobuf.FSharp.Reflection.EnumValueDescriptorProto>, pb::IBufferMessage  {

    /// <summary>
    /// Backing store for _UnknownFields and may be null: the writer and the size count skip it when
    /// null, and the UnknownFieldSet merge calls receive it as it stands and return the set to
    /// keep.
    /// </summary>
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public UnknownFieldSet UnknownFieldData;
    [CompilationMapping(SourceConstructFlags.Field, 0)]
    public UnknownFieldSet _UnknownFields { get { return this.UnknownFieldData; } set { this.UnknownFieldData = value; } }
    /// <summary>
    /// ValueNone means the name is absent and nothing is written for it; any ValueSome is written,
    /// whatever its content.
    /// </summary>
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public FSharpValueOption<string> NameOption;

    [CompilationMapping(SourceConstructFlags.Field, 1)]
    public FSharpValueOption<string> Name { get { return this.NameOption; } set { this.NameOption = value; } }
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public FSharpValueOption<int> NumberOption;

    [CompilationMapping(SourceConstructFlags.Field, 2)]
    public FSharpValueOption<int> Number { get { return this.NumberOption; } set { this.NumberOption = value; } }
    /// <summary>
    /// Holds a mutable nested message: parsing and MergeFrom merge into the instance already here
    /// rather than replacing it, so records that share one instance also share those changes.
    /// </summary>
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public FSharpValueOption<EnumValueOptions> OptionsValue;

    [CompilationMapping(SourceConstructFlags.Field, 3)]
    public FSharpValueOption<EnumValueOptions> Options { get { return this.OptionsValue; } set { this.OptionsValue = value; } }

    /// <summary>
    /// Stores the arguments as given, without copying them; use Clone to get a copy whose unknown
    /// fields and options are separate.
    /// </summary>
    public EnumValueDescriptorProto(UnknownFieldSet _UnknownFields, FSharpValueOption<string> name, FSharpValueOption<int> number, FSharpValueOption<Google.Protobuf.FSharp.Reflection.EnumValueOptions> options) {
      UnknownFieldData = _UnknownFields;
      NameOption = name;
      NumberOption = number;
      OptionsValue = options;
    }
    /// <summary>
    /// The F# "%+A" format prints the record structurally, with each field's name next to its
    /// value.
    /// </summary>
    public override string ToString() {
      return ExtraTopLevelOperators.PrintFormatToString<FSharpFunc<Google.Protobuf.FSharp.Reflection.EnumValueDescriptorProto,string>>(new PrintfFormat<FSharpFunc<Google.Protobuf.FSharp.Reflection.EnumValueDescriptorProto,string>,Unit,string,string,Google.Protobuf.FSharp.Reflection.EnumValueDescriptorProto>("%+A")).Invoke(this);
    }
    /// <summary>
    /// Folds the fields from last to first, and each step adds the constant, the field's hash under
    /// comp and (tmp &lt;&lt; 6) + (tmp &gt;&gt; 2) of the running value. Starting from tmp = 0,
    /// after Options tmp = C + h(Options), and each later field builds on that, so the same value
    /// moved to another field changes the result. The trailing "| 0" leaves the value unchanged.
    /// </summary>
    public int GetHashCode(IEqualityComparer comp) {
      if (((object)this) != null) {
        var tmp = 0;
        tmp = (((-1640531527 + LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic<FSharpValueOption<EnumValueOptions>>(comp, Options)) + ((tmp << 6) + (tmp >> 2))) | 0);
        tmp = (((-1640531527 + LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic<FSharpValueOption<int>>(comp, Number)) + ((tmp << 6) + (tmp >> 2))) | 0);
        tmp = (((-1640531527 + LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic<FSharpValueOption<string>>(comp, Name)) + ((tmp << 6) + (tmp >> 2))) | 0);
        tmp = (((-1640531527 + LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic<UnknownFieldSet>(comp, _UnknownFields)) + ((tmp << 6) + (tmp >> 2))) | 0);
        return tmp;
      } else {
        return 0;
      }
    }
    public sealed override int GetHashCode() {
      return GetHashCode(LanguagePrimitives.GenericEqualityComparer);
    }
    /// <summary>
    /// Compares unknown fields, then name, number and options under comp and stops at the first
    /// mismatch; an object of any other type is unequal.
    /// </summary>
    public bool Equals(object obj, IEqualityComparer comp) {
      if (((object)this) != null) {
        if (obj is Google.Protobuf.FSharp.Reflection.EnumValueDescriptorProto) {
          var x =  (Google.Protobuf.FSharp.Reflection.EnumValueDescriptorProto)obj;
          if (LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic<UnknownFieldSet>(comp, _UnknownFields, x._UnknownFields)) {
            if (LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic<FSharpValueOption<string>>(comp, Name, x.Name)) {
              if (LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic<FSharpValueOption<int>>(comp, Number, x.Number)) {
                return LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic<FSharpValueOption<Google.Protobuf.FSharp.Reflection.EnumValueOptions>>(comp, Options, x.Options);
              } else {
                return false;
              }
            } else {
              return false;
            }
          } else {
            return false;
          }
        } else {
          return false;
        }
      } else {
        return obj == null;
      }
    }
    /// <summary>
    /// The copy gets its own unknown-field set and, through OptionsCloner, its own options value,
    /// while ValueNone options stay ValueNone. Name and Number are copied directly because string
    /// and int options hold nothing mutable.
    /// </summary>
    [DebuggerNonUserCode]
    public Google.Protobuf.FSharp.Reflection.EnumValueDescriptorProto Clone() {
      return new Google.Protobuf.FSharp.Reflection.EnumValueDescriptorProto(UnknownFieldSet.Clone(_UnknownFields), Name, Number, ValueOption.Map<Google.Protobuf.FSharp.Reflection.EnumValueOptions, Google.Protobuf.FSharp.Reflection.EnumValueOptions>(DescriptorDefaults.OptionsCloner.Instance, Options));
    }
    /// <summary>
    /// Each tag byte is (field number &lt;&lt; 3) | wire type: 10 is field 1 length-delimited, 16
    /// is field 2 varint and 26 is field 3 length-delimited. Fields go out in number order, and
    /// unknown fields are appended after the known ones.
    /// </summary>
    [DebuggerNonUserCode]
    internal void InternalWriteTo(ref pb::WriteContext output) {
      if (!Name.Equals(FSharpValueOption<string>.ValueNone, LanguagePrimitives.GenericEqualityComparer)) {
        output.WriteRawTag(10);
        output.WriteString(Name.Value);
      }
      if (!Number.Equals(FSharpValueOption<int>.ValueNone, LanguagePrimitives.GenericEqualityComparer)) {
        output.WriteRawTag(16);
        output.WriteInt32(Number.Value);
      }
      if (!Options.Equals(FSharpValueOption<EnumValueOptions>.ValueNone, LanguagePrimitives.GenericEqualityComparer)) {
        output.WriteRawTag(26);
        output.WriteMessage((pb::IMessage)Options.Value);
      }
      if (_UnknownFields != null) {
        _UnknownFields.WriteTo(ref output);
      }
    }
    /// <summary>
    /// Must count exactly what InternalWriteTo writes, which is one tag byte per present field plus
    /// its payload. With Name "ab" and Number 150 the result is (1 + 1 + 2) + (1 + 2) = 7 bytes. A
    /// negative Number costs 1 + 10, because int32 varints are sign-extended to 64 bits.
    /// </summary>
    [DebuggerNonUserCode]
    internal int CalculateSize() {
      int tmp = 0;
      if (!Name.Equals(FSharpValueOption<string>.ValueNone, LanguagePrimitives.GenericEqualityComparer)) {
        tmp += 1 + pb::CodedOutputStream.ComputeStringSize(Name.Value);
      }
      if (!Number.Equals(FSharpValueOption<int>.ValueNone, LanguagePrimitives.GenericEqualityComparer)) {
        tmp += 1 + pb::CodedOutputStream.ComputeInt32Size(Number.Value);
      }
      if (!Options.Equals(FSharpValueOption<EnumValueOptions>.ValueNone, LanguagePrimitives.GenericEqualityComparer)) {
        tmp += 1 + pb::CodedOutputStream.ComputeMessageSize((pb::IMessage) Options.Value);
      }
      if (_UnknownFields != null) {
        tmp += _UnknownFields.CalculateSize();
      }
      return tmp;
    }
    /// <summary>
    /// Changes this record in place, and other must not be null. A name or number present in other
    /// overwrites this one's; an absent one leaves it alone. Options are merged field by field into
    /// this record's options, which are created empty first if absent, so settings from both sides
    /// survive.
    /// </summary>
    [DebuggerNonUserCode]
    internal void MergeFrom(Google.Protobuf.FSharp.Reflection.EnumValueDescriptorProto other) {
      if (!other.Name.Equals(FSharpValueOption<string>.ValueNone, LanguagePrimitives.GenericEqualityComparer)) {
        Name = other.Name;
      }
      if (!other.Number.Equals(FSharpValueOption<int>.ValueNone, LanguagePrimitives.GenericEqualityComparer)) {
        Number = other.Number;
      }
      if (!other.Options.Equals(FSharpValueOption<EnumValueOptions>.ValueNone, LanguagePrimitives.GenericEqualityComparer)) {
        if (Options.Tag == FSharpValueOption<EnumValueOptions>.Tags.ValueNone) {
          Options = FSharpValueOption<EnumValueOptions>.NewValueSome(Google.Protobuf.FSharp.Reflection.EnumValueOptionsModule.empty());
        }
        ((pb::IMessage<EnumValueOptions>)Options.Value).MergeFrom(other.Options.Value);
      }
      _UnknownFields = UnknownFieldSet.MergeFrom(_UnknownFields, other.@_UnknownFields);
    }
    /// <summary>
    /// Reads tags until ReadTag returns 0 at the end of the input or of the current message's
    /// limit. A repeated name or number replaces the earlier value, so the last one wins. Any other
    /// tag, including a known field number with an unexpected wire type, goes to the unknown-field
    /// set so a later write keeps it.
    /// </summary>
    [DebuggerNonUserCode]
    internal void InternalMergeFrom(ref pb::ParseContext input) {
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
        switch (tag) {
          case 10: {
            Name = FSharpValueOption<string>.NewValueSome(input.ReadString());
            break;
          }
          case 16: {
            Number = FSharpValueOption<int>.NewValueSome(input.ReadInt32());
            break;
          }
          case 26: {
            // Reusing an existing options value makes several occurrences of field 3 merge into
            // one message instead of the last one replacing the others.
            if (Options.Tag == FSharpValueOption<EnumValueOptions>.Tags.ValueNone) {
              Options = FSharpValueOption<EnumValueOptions>.NewValueSome(Google.Protobuf.FSharp.Reflection.EnumValueOptionsModule.empty());
            }
            input.ReadMessage((pb::IMessage)(Options.Value));
            break;
          }
          default: {
            _UnknownFields = UnknownFieldSet.MergeFieldFrom(_UnknownFields, ref input);
            break;
          }
        }
      }
    }
    /// <summary>
    /// Reports presence, not content: any ValueSome counts as set.
    /// </summary>
    [DebuggerNonUserCode]
    public bool HasName {
      get {
        return Name.Tag == FSharpValueOption<string>.Tags.ValueSome;
      }
    }
    [DebuggerNonUserCode]
    public void ClearName() {
      Name = FSharpValueOption<string>.ValueNone;
    }
    [DebuggerNonUserCode]
    public bool HasNumber {
      get {
        return Number.Tag == FSharpValueOption<int>.Tags.ValueSome;
      }
    }
    [DebuggerNonUserCode]
    public void ClearNumber() {
      Number = FSharpValueOption<int>.ValueNone;
    }
    [DebuggerNonUserCode]
    void pb::IBufferMessage.InternalMergeFrom(ref pb::ParseContext ctx) {
      ((Google.Protobuf.FSharp.Reflection.EnumValueDescriptorProto)this).InternalMergeFrom(ref ctx);
    }
    [DebuggerNonUserCode]
    void pb::IBufferMessage.InternalWriteTo(ref pb::WriteContext ctx) {
      ((Google.Protobuf.FSharp.Reflection.EnumValueDescriptorProto)this).InternalWriteTo(ref ctx);
    }
    [DebuggerNonUserCode]
    Google.Protobuf.FSharp.Reflection.EnumValueDescriptorProto pb::IDeepCloneable<Google.Protobuf.FSharp.Reflection.EnumValueDescriptorProto>.Clone() {
      return ((Google.Protobuf.FSharp.Reflection.EnumValueDescriptorProto)this).Clone();
    }
    [DebuggerNonUserCode]
    void pb::IMessage<Google.Protobuf.FSharp.Reflection.EnumValueDescriptorProto>.MergeFrom(Google.Protobuf.FSharp.Reflection.EnumValueDescriptorProto other) {
      MergeFrom(other);
    }
    [DebuggerNonUserCode]
    int pb::IMessage.CalculateSize() {
      return ((Google.Protobuf.FSharp.Reflection.EnumValueDescriptorProto)this).CalculateSize();
    }
    /// <summary>
    /// ReadRawMessage comes back into IBufferMessage.InternalMergeFrom above, so stream parsing and
    /// buffer parsing share one code path.
    /// </summary>
    [DebuggerNonUserCode]
    void pb::IMessage.MergeFrom(pb::CodedInputStream input) {
      input.ReadRawMessage(this);
    }
    [DebuggerNonUserCode]
    void pb::IMessage.WriteTo(pb::CodedOutputStream output) {
      output.WriteRawMessage(this);
    }
    /// <summary>
    /// Index 7 must match this message's position among the top-level message types of the shared
    /// file descriptor, which is built lazily on first access.
    /// </summary>
    Google.Protobuf.Reflection.MessageDescriptor pb::IMessage.Descriptor {
      get {
        return DescriptorDefaults.FileDescriptorLazy.Value.Value.MessageTypes[7];
      }
    }
    /// <summary>
    /// Uses the same field order and the same early exit as the comparer overload, but with F#
    /// generic equality; a null argument is unequal.
    /// </summary>
    public bool Equals(Google.Protobuf.FSharp.Reflection.EnumValueDescriptorProto obj) {
      if (((object)this) != null) {
        if (obj != null) {
          if (LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic<UnknownFieldSet>(_UnknownFields, obj._UnknownFields)) {
            if (LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic<FSharpValueOption<string>>(Name, obj.Name)) {
              if (LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic<FSharpValueOption<int>>(Number, obj.Number)) {
                return LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic<FSharpValueOption<Google.Protobuf.FSharp.Reflection.EnumValueOptions>>(Options, obj.Options);
              } else {
                return false;
              }
            } else {
              return false;
            }
          } else {
            return false;
          }
        } else {
          return false;
        }
      } else {
        return obj == null;
      }
    }
    /// <summary>
    /// Anything that is not an EnumValueDescriptorProto, null included, is unequal; everything else
    /// goes to the typed overload.
    /// </summary>
    public sealed override bool Equals(object obj) {
      if (obj is Google.Protobuf.FSharp.Reflection.EnumValueDescriptorProto) {
        return Equals((Google.Protobuf.FSharp.Reflection.EnumValueDescriptorProto)obj);
      } else {
        return false;
      }
    }
  }
}
