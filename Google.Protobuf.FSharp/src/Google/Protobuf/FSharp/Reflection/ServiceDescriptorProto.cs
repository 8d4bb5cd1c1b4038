/*
 * Holds a service's name, its list of method descriptions and its options, and moves them to and
 * from the protobuf wire format. InternalMergeFrom parses by tag and appends one method entry for
 * each occurrence of field 2, using the shared method codec, while any field it does not recognise
 * is kept. InternalWriteTo emits the name, the methods and the options in field order, and
 * CalculateSize counts the same bytes. The name and options are value options, so absence is
 * tracked apart from default values, and the method list has no setter and is changed in place.
 * Equality and hashing cover all four fields, unknown fields included.
 */
using Google.Protobuf;
using Google.Protobuf.Reflection;
using System;
using System.Collections;
using System.Diagnostics;
using System.Collections.Generic;
using Microsoft.FSharp.Core;
using pb = global::Google.Protobuf;
using Google.Protobuf.Collections;
using Microsoft.FSharp.Collections;
using Descriptors;
namespace Google.Protobuf.FSharp.Reflection
{
  [Serializable]
  [CompilationMapping(SourceConstructFlags.RecordType)]
  public sealed class  ServiceDescriptorProto : IEquatable<ServiceDescriptorProto>, IStructuralEquatable, pb::IMessage, pb::IMessage<Google.Protobuf.FSharp.Reflection.ServiceDescriptorProto>, pb::IBufferMessage  {

    /// <summary>
    /// Backing store for _UnknownFields and may be null: the writer and the size count skip it when
    /// null, and the merge helpers return the set to keep.
    /// </summary>
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public UnknownFieldSet UnknownFieldData;
    [CompilationMapping(SourceConstructFlags.Field, 0)]
    public UnknownFieldSet _UnknownFields { get { return this.UnknownFieldData; } set { this.UnknownFieldData = value; } }
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public FSharpValueOption<string> NameOption;

    [CompilationMapping(SourceConstructFlags.Field, 1)]
    public FSharpValueOption<string> Name { get { return this.NameOption; } set { this.NameOption = value; } }
    /// <summary>
    /// Exposed only through a getter, so callers edit this list rather than replace it. Parsing,
    /// merging, writing, sizing and cloning all call into it, so it must not be null.
    /// </summary>
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    internal RepeatedField<MethodDescriptorProto> MethodList;

    [CompilationMapping(SourceConstructFlags.Field, 2)]
    public RepeatedField<MethodDescriptorProto> Method { get { return this.MethodList; } }
    /// <summary>
    /// Holds a mutable nested message that parsing and MergeFrom merge into in place, so records
    /// that share one instance also share those changes.
    /// </summary>
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public FSharpValueOption<ServiceOptions> OptionsValue;

    [CompilationMapping(SourceConstructFlags.Field, 3)]
    public FSharpValueOption<ServiceOptions> Options { get { return this.OptionsValue; } set { this.OptionsValue = value; } }

    /// <summary>
    /// Keeps the given list and options by reference, so the caller's list and this record stay
    /// linked until Clone is used.
    /// </summary>
    public ServiceDescriptorProto(UnknownFieldSet _UnknownFields, FSharpValueOption<string> name, RepeatedField<MethodDescriptorProto> method, FSharpValueOption<Google.Protobuf.FSharp.Reflection.ServiceOptions> options) {
      UnknownFieldData = _UnknownFields;
      NameOption = name;
      MethodList = method;
      OptionsValue = options;
    }
    /// <summary>
    /// The F# "%+A" format prints the record structurally, including every method entry.
    /// </summary>
    public override string ToString() {
      return ExtraTopLevelOperators.PrintFormatToString<FSharpFunc<Google.Protobuf.FSharp.Reflection.ServiceDescriptorProto,string>>(new PrintfFormat<FSharpFunc<Google.Protobuf.FSharp.Reflection.ServiceDescriptorProto,string>,Unit,string,string,Google.Protobuf.FSharp.Reflection.ServiceDescriptorProto>("%+A")).Invoke(this);
    }
    /// <summary>
    /// Folds from last field to first: tmp = C + h(field) + (tmp &lt;&lt; 6) + (tmp &gt;&gt; 2),
    /// starting at 0. The method list is hashed as a whole under comp, so both the contents and the
    /// order of its entries matter.
    /// </summary>
    public int GetHashCode(IEqualityComparer comp) {
      if (((object)this) != null) {
        var tmp = 0;
        tmp = (((-1640531527 + LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic<FSharpValueOption<ServiceOptions>>(comp, Options)) + ((tmp << 6) + (tmp >> 2))) | 0);
        tmp = (((-1640531527 + LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic<RepeatedField<MethodDescriptorProto>>(comp, Method)) + ((tmp << 6) + (tmp >> 2))) | 0);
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
    /// Checks unknown fields, name, method list and options in that order under comp and returns
    /// false at the first difference or for another type.
    /// </summary>
    public bool Equals(object obj, IEqualityComparer comp) {
      if (((object)this) != null) {
        if (obj is Google.Protobuf.FSharp.Reflection.ServiceDescriptorProto) {
          var x =  (Google.Protobuf.FSharp.Reflection.ServiceDescriptorProto)obj;
          if (LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic<UnknownFieldSet>(comp, _UnknownFields, x._UnknownFields)) {
            if (LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic<FSharpValueOption<string>>(comp, Name, x.Name)) {
              if (LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic<RepeatedField<MethodDescriptorProto>>(comp, Method, x.Method)) {
                return LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic<FSharpValueOption<Google.Protobuf.FSharp.Reflection.ServiceOptions>>(comp, Options, x.Options);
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
    /// Method.Clone() gives the copy its own list, ServiceOptionsCloner gives it its own options
    /// value unless that is ValueNone, and the unknown fields are cloned as well.
    /// </summary>
    [DebuggerNonUserCode]
    public Google.Protobuf.FSharp.Reflection.ServiceDescriptorProto Clone() {
      return new Google.Protobuf.FSharp.Reflection.ServiceDescriptorProto(UnknownFieldSet.Clone(_UnknownFields), Name, Method.Clone(), ValueOption.Map<Google.Protobuf.FSharp.Reflection.ServiceOptions, Google.Protobuf.FSharp.Reflection.ServiceOptions>(DescriptorDefaults.ServiceOptionsCloner.Instance, Options));
    }
    /// <summary>
    /// The name goes out under tag 10 only when present. Method.WriteTo then writes each entry as
    /// its own tag 18 (field 2, length-delimited) record, so an empty list writes nothing and needs
    /// no presence check.
    /// </summary>
    [DebuggerNonUserCode]
    internal void InternalWriteTo(ref pb::WriteContext output) {
      if (!Name.Equals(FSharpValueOption<string>.ValueNone, LanguagePrimitives.GenericEqualityComparer)) {
        output.WriteRawTag(10);
        output.WriteString(Name.Value);
      }
      Method.WriteTo(ref output, DescriptorDefaults.DescriptorFieldCodecMethodProto.Value);
      if (!Options.Equals(FSharpValueOption<ServiceOptions>.ValueNone, LanguagePrimitives.GenericEqualityComparer)) {
        output.WriteRawTag(26);
        output.WriteMessage((pb::IMessage)Options.Value);
      }
      if (_UnknownFields != null) {
        _UnknownFields.WriteTo(ref output);
      }
    }
    /// <summary>
    /// Must match InternalWriteTo byte for byte, so the method list is sized with the same codec.
    /// Two methods that each encode to 5 bytes add (1 tag + 1 length + 5) × 2 = 14.
    /// </summary>
    [DebuggerNonUserCode]
    internal int CalculateSize() {
      int tmp = 0;
      if (!Name.Equals(FSharpValueOption<string>.ValueNone, LanguagePrimitives.GenericEqualityComparer)) {
        tmp += 1 + pb::CodedOutputStream.ComputeStringSize(Name.Value);
      }
      tmp = tmp + Method.CalculateSize(DescriptorDefaults.DescriptorFieldCodecMethodProto.Value);
      if (!Options.Equals(FSharpValueOption<ServiceOptions>.ValueNone, LanguagePrimitives.GenericEqualityComparer)) {
        tmp += 1 + pb::CodedOutputStream.ComputeMessageSize((pb::IMessage) Options.Value);
      }
      if (_UnknownFields != null) {
        tmp += _UnknownFields.CalculateSize();
      }
      return tmp;
    }
    /// <summary>
    /// Changes this record in place, and other must not be null. The name is replaced only when
    /// other has one, but methods are appended: merging 2 methods into a record with 3 leaves 5,
    /// duplicates included. Options are merged into this record's value, which is created empty
    /// first when missing.
    /// </summary>
    [DebuggerNonUserCode]
    internal void MergeFrom(Google.Protobuf.FSharp.Reflection.ServiceDescriptorProto other) {
      if (!other.Name.Equals(FSharpValueOption<string>.ValueNone, LanguagePrimitives.GenericEqualityComparer)) {
        Name = other.Name;
      }
      Method.Add(other.MethodList);
      if (!other.Options.Equals(FSharpValueOption<ServiceOptions>.ValueNone, LanguagePrimitives.GenericEqualityComparer)) {
        if (Options.Tag == FSharpValueOption<ServiceOptions>.Tags.ValueNone) {
          Options = FSharpValueOption<ServiceOptions>.NewValueSome(Google.Protobuf.FSharp.Reflection.ServiceOptionsModule.empty());
        }
        ((pb::IMessage<ServiceOptions>)Options.Value).MergeFrom(other.Options.Value);
      }
      _UnknownFields = UnknownFieldSet.MergeFrom(_UnknownFields, other.@_UnknownFields);
    }
    /// <summary>
    /// Loops until ReadTag returns 0. The name follows last-one-wins, methods accumulate, options
    /// merge, and any other tag is stored as an unknown field so a later write keeps it.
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
          // Each occurrence of tag 18 appends method entries in input order, so interleaved method
          // fields still keep their sequence.
          case 18: {
            Method.AddEntriesFrom(ref input, DescriptorDefaults.DescriptorFieldCodecMethodProto.Value);
            break;
          }
          case 26: {
            // Reusing an existing options value makes several occurrences of field 3 merge into
            // one message.
            if (Options.Tag == FSharpValueOption<ServiceOptions>.Tags.ValueNone) {
              Options = FSharpValueOption<ServiceOptions>.NewValueSome(Google.Protobuf.FSharp.Reflection.ServiceOptionsModule.empty());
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
    void pb::IBufferMessage.InternalMergeFrom(ref pb::ParseContext ctx) {
      ((Google.Protobuf.FSharp.Reflection.ServiceDescriptorProto)this).InternalMergeFrom(ref ctx);
    }
    [DebuggerNonUserCode]
    void pb::IBufferMessage.InternalWriteTo(ref pb::WriteContext ctx) {
      ((Google.Protobuf.FSharp.Reflection.ServiceDescriptorProto)this).InternalWriteTo(ref ctx);
    }
    [DebuggerNonUserCode]
    Google.Protobuf.FSharp.Reflection.ServiceDescriptorProto pb::IDeepCloneable<Google.Protobuf.FSharp.Reflection.ServiceDescriptorProto>.Clone() {
      return ((Google.Protobuf.FSharp.Reflection.ServiceDescriptorProto)this).Clone();
    }
    [DebuggerNonUserCode]
    void pb::IMessage<Google.Protobuf.FSharp.Reflection.ServiceDescriptorProto>.MergeFrom(Google.Protobuf.FSharp.Reflection.ServiceDescriptorProto other) {
      MergeFrom(other);
    }
    [DebuggerNonUserCode]
    int pb::IMessage.CalculateSize() {
      return ((Google.Protobuf.FSharp.Reflection.ServiceDescriptorProto)this).CalculateSize();
    }
    /// <summary>
    /// ReadRawMessage comes back into IBufferMessage.InternalMergeFrom, so stream parsing and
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
    /// Index 8 must match this message's position among the top-level message types of the lazily
    /// built shared file descriptor.
    /// </summary>
    Google.Protobuf.Reflection.MessageDescriptor pb::IMessage.Descriptor {
      get {
        return DescriptorDefaults.FileDescriptorLazy.Value.Value.MessageTypes[8];
      }
    }
    /// <summary>
    /// Uses the same field order and early exit as the comparer overload, but with F# generic
    /// equality; a null argument is unequal.
    /// </summary>
    public bool Equals(Google.Protobuf.FSharp.Reflection.ServiceDescriptorProto obj) {
      if (((object)this) != null) {
        if (obj != null) {
          if (LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic<UnknownFieldSet>(_UnknownFields, obj._UnknownFields)) {
            if (LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic<FSharpValueOption<string>>(Name, obj.Name)) {
              if (LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic<RepeatedField<MethodDescriptorProto>>(Method, obj.Method)) {
                return LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic<FSharpValueOption<Google.Protobuf.FSharp.Reflection.ServiceOptions>>(Options, obj.Options);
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
    /// Anything that is not a ServiceDescriptorProto, null included, is unequal; everything else
    /// goes to the typed overload.
    /// </summary>
    public sealed override bool Equals(object obj) {
      if (obj is Google.Protobuf.FSharp.Reflection.ServiceDescriptorProto) {
        return Equals((Google.Protobuf.FSharp.Reflection.ServiceDescriptorProto)obj);
      } else {
        return false;
      }
    }
  }
}
