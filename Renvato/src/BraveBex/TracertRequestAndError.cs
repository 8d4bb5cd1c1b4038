/*
 * Defines two protobuf messages written as F# records: a request holding a list of target strings,
 * a protocol string, hop and round counts and a source string, and an error holding a message
 * string and an enum code. Each class sizes and writes itself field by field, skipping any scalar
 * equal to the shared default instance in factories. It reads by looping over wire tags until the
 * input ends, and it keeps unrecognised fields in an UnknownFieldSet so they are written back out.
 * The companion modules supply empty instances, parsers built on them and field numbers, and
 * equality and hashing take in every stored field, unknown fields included.
 */
#pragma warning disable 1591, 0612, 3021, 8981
#region Designer generated code
using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
using factories = global::Renvato.Protocol.DefaultFactories;
namespace BraveBex {

  #region Messages
  /// <summary>
  /// Mutable record-style message; the library reaches the read, write, size and merge logic
  /// through the explicit IBufferMessage and IMessage members further down.
  /// </summary>
  [global::System.Serializable]
  [global::Microsoft.FSharp.Core.CompilationMapping(global::Microsoft.FSharp.Core.SourceConstructFlags.RecordType)]
  public sealed class TracertRequest : global::System.IEquatable<TracertRequest>, global::System.Collections.IStructuralEquatable, pb::IMessage, pb::IMessage<TracertRequest>
      , pb::IBufferMessage
  {
    /// <summary>
    /// Holds wire fields whose tags the reader does not recognise; it stays null until one is seen,
    /// so every use of it checks for null first.
    /// </summary>
    [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
    public pb::UnknownFieldSet UnknownFieldStore;
    /// <summary>
    /// Backing list for field 1; it has no setter, so callers change its contents but never replace
    /// it.
    /// </summary>
    [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
    internal pbc::RepeatedField<string> TargetList;
    [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
    public string ProtocolValue;
    [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
    public int MaxHopsValue;
    [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
    public int RoundsValue;
    [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
    public string SourceValue;

    /// <summary>
    /// Stores every argument as given, so the instance shares the passed list and unknown-field set
    /// with the caller; the parameter order matches the CompilationMapping indices 0 to 5 on the
    /// properties.
    /// </summary>
    [global::System.Diagnostics.CodeAnalysis.DynamicDependency(global::System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes.PublicFields | global::System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes.NonPublicFields | global::System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes.PublicProperties | global::System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes.NonPublicProperties, typeof(global::BraveBex.TracertRequest))]
    public TracertRequest(pb::UnknownFieldSet _UnknownFields, pbc::RepeatedField<string> targets, string protocol, int maxHops, int rounds, string source) {
      UnknownFieldStore = _UnknownFields;
      TargetList = targets;
      ProtocolValue = protocol;
      MaxHopsValue = maxHops;
      RoundsValue = rounds;
      SourceValue = source;
    }

    [global::Microsoft.FSharp.Core.CompilationMapping(global::Microsoft.FSharp.Core.SourceConstructFlags.Field, 0)]
    public pb::UnknownFieldSet _UnknownFields {
      [global::System.Diagnostics.DebuggerNonUserCodeAttribute] get { return UnknownFieldStore; }
      [global::System.Diagnostics.DebuggerNonUserCodeAttribute] set { UnknownFieldStore = value; }
    }

    /// <summary>
    /// Read-only view of the list; merges and parsing append to this same list object.
    /// </summary>
    [global::Microsoft.FSharp.Core.CompilationMapping(global::Microsoft.FSharp.Core.SourceConstructFlags.Field, 1)]
    public pbc::RepeatedField<string> Targets {
      [global::System.Diagnostics.DebuggerNonUserCodeAttribute] get { return TargetList; }
    }

    [global::Microsoft.FSharp.Core.CompilationMapping(global::Microsoft.FSharp.Core.SourceConstructFlags.Field, 2)]
    public string Protocol {
      [global::System.Diagnostics.DebuggerNonUserCodeAttribute] get { return ProtocolValue; }
      [global::System.Diagnostics.DebuggerNonUserCodeAttribute] set { ProtocolValue = value; }
    }

    [global::Microsoft.FSharp.Core.CompilationMapping(global::Microsoft.FSharp.Core.SourceConstructFlags.Field, 3)]
    public int MaxHops {
      [global::System.Diagnostics.DebuggerNonUserCodeAttribute] get { return MaxHopsValue; }
      [global::System.Diagnostics.DebuggerNonUserCodeAttribute] set { MaxHopsValue = value; }
    }

    [global::Microsoft.FSharp.Core.CompilationMapping(global::Microsoft.FSharp.Core.SourceConstructFlags.Field, 4)]
    public int Rounds {
      [global::System.Diagnostics.DebuggerNonUserCodeAttribute] get { return RoundsValue; }
      [global::System.Diagnostics.DebuggerNonUserCodeAttribute] set { RoundsValue = value; }
    }

    [global::Microsoft.FSharp.Core.CompilationMapping(global::Microsoft.FSharp.Core.SourceConstructFlags.Field, 5)]
    public string Source {
      [global::System.Diagnostics.DebuggerNonUserCodeAttribute] get { return SourceValue; }
      [global::System.Diagnostics.DebuggerNonUserCodeAttribute] set { SourceValue = value; }
    }

    /// <summary>
    /// Formats the record through an F# printf format whose text is fetched from ResourceDecoder by
    /// a numeric key; TracertError passes the same key.
    /// </summary>
    public override string ToString() {
      return global::Microsoft.FSharp.Core.ExtraTopLevelOperators.PrintFormatToString(new global::Microsoft.FSharp.Core.PrintfFormat<global::Microsoft.FSharp.Core.FSharpFunc<global::BraveBex.TracertRequest, global::System.String>, global::Microsoft.FSharp.Core.Unit, global::System.String, global::System.String, global::BraveBex.TracertRequest>(global::ResourceDecoder.LookupString(-1293266506))).Invoke(this);
    }
    /// <summary>
    /// Folds the fields into one accumulator in reverse declaration order, from Source back to the
    /// unknown fields; each step adds a constant, the field's hash and a shifted mix of the running
    /// value.
    /// </summary>
    public int GetHashCode(global::System.Collections.IEqualityComparer comp) {
      if (this == null) {
        return 0;
      } else {
        int hashAcc = 0;
        // Worked step from hashAcc = 0: the shifts contribute 0, so the result is just the
        // constant plus Source's hash, or plus 0 when Source is null.
        hashAcc = -1640531527 + ((SourceValue == null ? 0 : SourceValue.GetHashCode()) + ((hashAcc << 6) + (hashAcc >> 2)));
        hashAcc = -1640531527 + (RoundsValue + ((hashAcc << 6) + (hashAcc >> 2)));
        hashAcc = -1640531527 + (MaxHopsValue + ((hashAcc << 6) + (hashAcc >> 2)));
        hashAcc = -1640531527 + ((ProtocolValue == null ? 0 : ProtocolValue.GetHashCode()) + ((hashAcc << 6) + (hashAcc >> 2)));
        // The list and the unknown-field set are hashed through the supplied comparer, so their
        // elements count rather than their references.
        hashAcc = -1640531527 + (Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic(comp, TargetList) + ((hashAcc << 6) + (hashAcc >> 2)));
        hashAcc = -1640531527 + (Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic(comp, UnknownFieldStore) + ((hashAcc << 6) + (hashAcc >> 2)));
        return hashAcc;
      }
    }

    /// <summary>
    /// Uses F#'s generic equality comparer, so this hash agrees with the structural Equals below.
    /// </summary>
    public sealed override int GetHashCode() {
      return GetHashCode(Microsoft.FSharp.Core.LanguagePrimitives.GenericEqualityComparer);
    }
    /// <summary>
    /// Compares the unknown fields first, then the list and the scalars in declaration order, and
    /// stops at the first difference; the strings use ordinal string.Equals whatever comparer is
    /// passed.
    /// </summary>
    public bool Equals(global::BraveBex.TracertRequest obj, global::System.Collections.IEqualityComparer comp) {
      if (this != null) {
        if (obj != null) {
          if (Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic(comp, UnknownFieldStore, obj.UnknownFieldStore)) {
            if (Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic(comp, TargetList, obj.TargetList)) {
              if (string.Equals(ProtocolValue, obj.ProtocolValue)) {
                if (MaxHopsValue == obj.MaxHopsValue) {
                  if (RoundsValue == obj.RoundsValue) {
                    return string.Equals(SourceValue, obj.SourceValue);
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
            return false;
          }
        } else {
          return false;
        }
      } else {
        // Equal only when both sides are null.
        return obj == null;
      }
    }

    /// <summary>
    /// Any object that is not a TracertRequest, null included, compares unequal.
    /// </summary>
    public bool Equals(object obj, global::System.Collections.IEqualityComparer comp) {
      var that = this;
      return obj is global::BraveBex.TracertRequest _unionCheckedTmp ? that.Equals(_unionCheckedTmp, comp) : false;
    }

    /// <summary>
    /// The unknown fields and the target list get their own copies, so changing the clone's list
    /// leaves this one untouched; the strings are immutable and are shared.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public TracertRequest Clone() {
      return new TracertRequest(pb::UnknownFieldSet.Clone(UnknownFieldStore), TargetList.Clone(), ProtocolValue, MaxHopsValue, RoundsValue, SourceValue);
    }

    /// <summary>
    /// Emits fields in field-number order; each scalar is written only when it differs from the
    /// default instance, so a field set to its default takes no bytes on the wire.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    internal void InternalWriteTo(ref pb::WriteContext output) {
      // Writes one tag-10 entry per target through the shared string codec, and nothing at all
      // when the list is empty.
      TargetList.WriteTo(ref output, factories.TracertStringCodec.Value);
      if (!string.Equals(ProtocolValue, factories.TracertRequestDefault.Value.ProtocolValue)) {
        // A tag is (field number << 3) | wire type, so 18 is field 2 with wire type 2
        // (length-delimited), 24 and 32 are fields 3 and 4 as varints, and 42 is field 5 as a
        // string.
        output.WriteRawTag(18);
        output.WriteString(ProtocolValue);
      }
      if (MaxHopsValue != factories.TracertRequestDefault.Value.MaxHopsValue) {
        output.WriteRawTag(24);
        output.WriteInt32(MaxHopsValue);
      }
      if (RoundsValue != factories.TracertRequestDefault.Value.RoundsValue) {
        output.WriteRawTag(32);
        output.WriteInt32(RoundsValue);
      }
      if (!string.Equals(SourceValue, factories.TracertRequestDefault.Value.SourceValue)) {
        output.WriteRawTag(42);
        output.WriteString(SourceValue);
      }
      // Unknown fields go last, in the order they were read, so they survive a parse-and-write
      // round trip.
      if (UnknownFieldStore != null) {
        UnknownFieldStore.WriteTo(ref output);
      }
    }

    /// <summary>
    /// Has to skip exactly the fields InternalWriteTo skips, or the buffer the library sizes from
    /// this result will not match the bytes written.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    internal int CalculateSize() {
      int size = 0;
      size += TargetList.CalculateSize(factories.TracertStringCodec.Value);
      if (!string.Equals(ProtocolValue, factories.TracertRequestDefault.Value.ProtocolValue)) {
        // Each field number here is below 16, so its tag fits in one byte; a 4-character ASCII
        // string costs 1 + (1 length byte + 4) = 6 bytes.
        size += 1 + pb::CodedOutputStream.ComputeStringSize(ProtocolValue);
      }
      if (MaxHopsValue != factories.TracertRequestDefault.Value.MaxHopsValue) {
        // Rounds = 3 costs 1 + 1 = 2 bytes, while a negative value such as MaxHops = -1 is a
        // 10-byte varint, 11 bytes in total.
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(MaxHopsValue);
      }
      if (RoundsValue != factories.TracertRequestDefault.Value.RoundsValue) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(RoundsValue);
      }
      if (!string.Equals(SourceValue, factories.TracertRequestDefault.Value.SourceValue)) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(SourceValue);
      }
      if (UnknownFieldStore != null) {
        size += UnknownFieldStore.CalculateSize();
      }
      return size;
    }

    /// <summary>
    /// Folds another message into this one: targets are appended, and a scalar is overwritten only
    /// when the other side holds a non-default value, so a merge can never reset a field back to
    /// its default.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    internal void MergeFrom(TracertRequest other) {
      // Appends rather than replaces: merging two requests that each hold two targets leaves four
      // here, duplicates included.
      TargetList.Add(other.TargetList);
      if (!string.Equals(other.ProtocolValue, factories.TracertRequestDefault.Value.ProtocolValue)) {
        Protocol = other.ProtocolValue;
      }
      if (other.MaxHopsValue != factories.TracertRequestDefault.Value.MaxHopsValue) {
        MaxHops = other.MaxHopsValue;
      }
      if (other.RoundsValue != factories.TracertRequestDefault.Value.RoundsValue) {
        Rounds = other.RoundsValue;
      }
      if (!string.Equals(other.SourceValue, factories.TracertRequestDefault.Value.SourceValue)) {
        Source = other.SourceValue;
      }
      // Combines both unknown-field sets and stores the result back through the property.
      _UnknownFields = pb::UnknownFieldSet.MergeFrom(UnknownFieldStore, other.UnknownFieldStore);
    }

    /// <summary>
    /// Reads tag by tag until ReadTag returns 0 at the end of the input; a scalar tag that appears
    /// twice ends up holding the later value.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    internal void InternalMergeFrom(ref pb::ParseContext input) {
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
        switch (tag) {
          // Each tag-10 entry appends one string, so repeated entries build up the list in the
          // order they were read.
          case 10:
            TargetList.AddEntriesFrom(ref input, factories.TracertStringCodec.Value);
            break;
          case 18:
            Protocol = input.ReadString();
            break;
          case 24:
            MaxHops = input.ReadInt32();
            break;
          case 32:
            Rounds = input.ReadInt32();
            break;
          case 42:
            Source = input.ReadString();
            break;
          // Any tag not listed above, including a known field number sent with a different wire
          // type, is kept in the unknown-field set instead of being dropped.
          default:
            _UnknownFields = pb::UnknownFieldSet.MergeFieldFrom(UnknownFieldStore, ref input);
            break;
        }
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    void pb::IBufferMessage.InternalWriteTo(ref pb::WriteContext output) {
      this.InternalWriteTo(ref output);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    void pb::IBufferMessage.InternalMergeFrom(ref pb::ParseContext ctx) {
      this.InternalMergeFrom(ref ctx);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    TracertRequest pb::IDeepCloneable<TracertRequest>.Clone() {
      return this.Clone();
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    void pb::IMessage<TracertRequest>.MergeFrom(TracertRequest other) {
      this.MergeFrom(other);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    int pb::IMessage.CalculateSize() {
      return this.CalculateSize();
    }

    /// <summary>
    /// The stream-based entry point goes through ReadRawMessage, which calls back into the
    /// IBufferMessage InternalMergeFrom above.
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
    /// Looks up the descriptor by its position in a lazily held file descriptor; the index has to
    /// match this message's place in that list.
    /// </summary>
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return factories.DescriptorHolder.Value.Value.MessageTypes[46]; }
    }
    #region Equals
    /// <summary>
    /// Typed equality used by IEquatable: the unknown fields and the list use F# generic equality,
    /// the scalars use ==, and the steps run in the same order as the comparer overload.
    /// </summary>
    public bool Equals(global::BraveBex.TracertRequest obj) {
      if (this != null) {
        if (obj != null) {
          if (Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic(UnknownFieldStore, obj.UnknownFieldStore)) {
            if (Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic(TargetList, obj.TargetList)) {
              if (Protocol == obj.Protocol) {
                if (MaxHops == obj.MaxHops) {
                  if (Rounds == obj.Rounds) {
                    return Source == obj.Source;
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
    /// Sealed so that Equals and GetHashCode stay consistent; anything that is not a TracertRequest
    /// returns false.
    /// </summary>
    public sealed override bool Equals(object obj) {
      return obj is global::BraveBex.TracertRequest _unionCheckedTmp && Equals(_unionCheckedTmp);
    }
    #endregion
  }

  /// <summary>
  /// Static companions for TracertRequest: empty instances, a parser and field numbers.
  /// </summary>
  public static class TracertRequestModule {
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static global::BraveBex.TracertRequest empty() {
      // Empty strings and zeros for the scalars, a fresh empty list, and a null unknown-field set.
      return new global::BraveBex.TracertRequest(null, new pbc::RepeatedField<global::System.String>(), global::System.String.Empty, 0, 0, global::System.String.Empty);
    }
    /// <summary>
    /// Created once and shared, so it must not be merged into or changed in place.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    internal static global::BraveBex.TracertRequest DefaultValue { get; } = empty();
    /// <summary>
    /// The factory lambda builds a new empty instance for each parse, so parsing never alters
    /// DefaultValue.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<global::BraveBex.TracertRequest> Parser { get; } = new pb::MessageParser<global::BraveBex.TracertRequest>(() => empty());

    /// <summary>
    /// Field numbers 1 to 5 line up with the tags used above; for example, 1 &lt;&lt; 3 | 2 = 10
    /// for the targets.
    /// </summary>
    public static int TargetsFieldNumber { get; } = 1;

    public static int ProtocolFieldNumber { get; } = 2;

    public static int MaxHopsFieldNumber { get; } = 3;

    public static int RoundsFieldNumber { get; } = 4;

    public static int SourceFieldNumber { get; } = 5;

    /// <summary>
    /// String codec bound to tag 10, the length-delimited tag for field 1.
    /// </summary>
    public static pb::FieldCodec<string> RepeatedTargetsCodec { get; } = pb::FieldCodec.ForString(10);

  }

  /// <summary>
  /// Error message with a text and an enum code, built on the same pattern as TracertRequest.
  /// </summary>
  [global::System.Serializable]
  [global::Microsoft.FSharp.Core.CompilationMapping(global::Microsoft.FSharp.Core.SourceConstructFlags.RecordType)]
  public sealed class TracertError : global::System.IEquatable<TracertError>, global::System.Collections.IStructuralEquatable, pb::IMessage, pb::IMessage<TracertError>
      , pb::IBufferMessage
  {
    [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
    public pb::UnknownFieldSet UnknownFieldStore;
    [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
    public string MessageValue;
    /// <summary>
    /// Read from the wire by a plain cast, so this field can hold numbers that TracertErrorCode
    /// does not name.
    /// </summary>
    [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
    public global::BraveBex.TracertErrorCode CodeValue;

    /// <summary>
    /// Keeps the passed unknown-field set by reference, and the parameter order matches the mapping
    /// indices 0 to 2.
    /// </summary>
    [global::System.Diagnostics.CodeAnalysis.DynamicDependency(global::System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes.PublicFields | global::System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes.NonPublicFields | global::System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes.PublicProperties | global::System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes.NonPublicProperties, typeof(global::BraveBex.TracertError))]
    public TracertError(pb::UnknownFieldSet _UnknownFields, string message, global::BraveBex.TracertErrorCode code) {
      UnknownFieldStore = _UnknownFields;
      MessageValue = message;
      CodeValue = code;
    }

    [global::Microsoft.FSharp.Core.CompilationMapping(global::Microsoft.FSharp.Core.SourceConstructFlags.Field, 0)]
    public pb::UnknownFieldSet _UnknownFields {
      [global::System.Diagnostics.DebuggerNonUserCodeAttribute] get { return UnknownFieldStore; }
      [global::System.Diagnostics.DebuggerNonUserCodeAttribute] set { UnknownFieldStore = value; }
    }

    [global::Microsoft.FSharp.Core.CompilationMapping(global::Microsoft.FSharp.Core.SourceConstructFlags.Field, 1)]
    public string Message {
      [global::System.Diagnostics.DebuggerNonUserCodeAttribute] get { return MessageValue; }
      [global::System.Diagnostics.DebuggerNonUserCodeAttribute] set { MessageValue = value; }
    }

    [global::Microsoft.FSharp.Core.CompilationMapping(global::Microsoft.FSharp.Core.SourceConstructFlags.Field, 2)]
    public global::BraveBex.TracertErrorCode Code {
      [global::System.Diagnostics.DebuggerNonUserCodeAttribute] get { return CodeValue; }
      [global::System.Diagnostics.DebuggerNonUserCodeAttribute] set { CodeValue = value; }
    }

    /// <summary>
    /// Uses the same ResourceDecoder format key as TracertRequest.ToString.
    /// </summary>
    public override string ToString() {
      return global::Microsoft.FSharp.Core.ExtraTopLevelOperators.PrintFormatToString(new global::Microsoft.FSharp.Core.PrintfFormat<global::Microsoft.FSharp.Core.FSharpFunc<global::BraveBex.TracertError, global::System.String>, global::Microsoft.FSharp.Core.Unit, global::System.String, global::System.String, global::BraveBex.TracertError>(global::ResourceDecoder.LookupString(-1293266506))).Invoke(this);
    }
    /// <summary>
    /// Folds Code, then Message, then the unknown fields; the enum goes in through its int value.
    /// </summary>
    public int GetHashCode(global::System.Collections.IEqualityComparer comp) {
      if (this == null) {
        return 0;
      } else {
        int hashAcc = 0;
        // From hashAcc = 0 this first step gives the constant plus (int)CodeValue, so a code of 0
        // leaves just the constant.
        hashAcc = -1640531527 + ((int)CodeValue + ((hashAcc << 6) + (hashAcc >> 2)));
        hashAcc = -1640531527 + ((MessageValue == null ? 0 : MessageValue.GetHashCode()) + ((hashAcc << 6) + (hashAcc >> 2)));
        hashAcc = -1640531527 + (Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic(comp, UnknownFieldStore) + ((hashAcc << 6) + (hashAcc >> 2)));
        return hashAcc;
      }
    }

    public sealed override int GetHashCode() {
      return GetHashCode(Microsoft.FSharp.Core.LanguagePrimitives.GenericEqualityComparer);
    }
    /// <summary>
    /// Checks the unknown fields, then Message by ordinal comparison, then Code, and stops at the
    /// first mismatch.
    /// </summary>
    public bool Equals(global::BraveBex.TracertError obj, global::System.Collections.IEqualityComparer comp) {
      if (this != null) {
        if (obj != null) {
          if (Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic(comp, UnknownFieldStore, obj.UnknownFieldStore)) {
            if (string.Equals(MessageValue, obj.MessageValue)) {
              return CodeValue == obj.CodeValue;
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

    public bool Equals(object obj, global::System.Collections.IEqualityComparer comp) {
      var that = this;
      return obj is global::BraveBex.TracertError _unionCheckedTmp ? that.Equals(_unionCheckedTmp, comp) : false;
    }

    /// <summary>
    /// Copies the unknown-field set, while the string and the enum value are shared as they are.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public TracertError Clone() {
      return new TracertError(pb::UnknownFieldSet.Clone(UnknownFieldStore), MessageValue, CodeValue);
    }

    /// <summary>
    /// Tag 10 is field 1 as a length-delimited string and tag 16 is field 2 as a varint; either
    /// field is left out when it equals the default instance's value.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    internal void InternalWriteTo(ref pb::WriteContext output) {
      if (!string.Equals(MessageValue, factories.TracertErrorDefault.Value.MessageValue)) {
        output.WriteRawTag(10);
        output.WriteString(MessageValue);
      }
      // An error that still carries the default code writes no code bytes, so a reader sees the
      // same value it would start with.
      if (CodeValue != factories.TracertErrorDefault.Value.CodeValue) {
        output.WriteRawTag(16);
        output.WriteEnum((int)CodeValue);
      }
      if (UnknownFieldStore != null) {
        UnknownFieldStore.WriteTo(ref output);
      }
    }

    /// <summary>
    /// Has to skip the same fields InternalWriteTo skips.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    internal int CalculateSize() {
      int size = 0;
      if (!string.Equals(MessageValue, factories.TracertErrorDefault.Value.MessageValue)) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(MessageValue);
      }
      if (CodeValue != factories.TracertErrorDefault.Value.CodeValue) {
        // The enum is sized as an int32 varint, so code 1 costs 1 + 1 = 2 bytes and a negative
        // code would cost 11.
        size += 1 + pb::CodedOutputStream.ComputeEnumSize((int)CodeValue);
      }
      if (UnknownFieldStore != null) {
        size += UnknownFieldStore.CalculateSize();
      }
      return size;
    }

    /// <summary>
    /// A default-valued message or code in the other message leaves this one's value unchanged; the
    /// unknown fields are combined.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    internal void MergeFrom(TracertError other) {
      if (!string.Equals(other.MessageValue, factories.TracertErrorDefault.Value.MessageValue)) {
        Message = other.MessageValue;
      }
      if (other.CodeValue != factories.TracertErrorDefault.Value.CodeValue) {
        Code = other.CodeValue;
      }
      _UnknownFields = pb::UnknownFieldSet.MergeFrom(UnknownFieldStore, other.UnknownFieldStore);
    }

    /// <summary>
    /// Loops until ReadTag returns 0, where later occurrences of a tag overwrite earlier ones and
    /// unlisted tags go to the unknown-field set.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    internal void InternalMergeFrom(ref pb::ParseContext input) {
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
        switch (tag) {
          case 10:
            Message = input.ReadString();
            break;
          case 16:
            // No range check: an unnamed number from the wire is stored as it is and written back
            // unchanged by InternalWriteTo.
            Code = (global::BraveBex.TracertErrorCode)input.ReadEnum();
            break;
          default:
            _UnknownFields = pb::UnknownFieldSet.MergeFieldFrom(UnknownFieldStore, ref input);
            break;
        }
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    void pb::IBufferMessage.InternalWriteTo(ref pb::WriteContext output) {
      this.InternalWriteTo(ref output);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    void pb::IBufferMessage.InternalMergeFrom(ref pb::ParseContext ctx) {
      this.InternalMergeFrom(ref ctx);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    TracertError pb::IDeepCloneable<TracertError>.Clone() {
      return this.Clone();
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    void pb::IMessage<TracertError>.MergeFrom(TracertError other) {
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

    /// <summary>
    /// Index into the same lazily held descriptor list, and it has to match this message's position
    /// there.
    /// </summary>
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return factories.DescriptorHolder.Value.Value.MessageTypes[49]; }
    }
    #region Equals
    /// <summary>
    /// Typed equality that compares the unknown fields with F# generic equality, then Message and
    /// Code with ==.
    /// </summary>
    public bool Equals(global::BraveBex.TracertError obj) {
      if (this != null) {
        if (obj != null) {
          if (Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic(UnknownFieldStore, obj.UnknownFieldStore)) {
            if (Message == obj.Message) {
              return Code == obj.Code;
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
    /// Sealed override that returns false for null or for any other type.
    /// </summary>
    public sealed override bool Equals(object obj) {
      return obj is global::BraveBex.TracertError _unionCheckedTmp && Equals(_unionCheckedTmp);
    }
    #endregion
  }

  /// <summary>
  /// Static companions for TracertError, supplying its empty instance, parser and field numbers.
  /// </summary>
  public static class TracertErrorModule {
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static global::BraveBex.TracertError empty() {
      return new global::BraveBex.TracertError(null, global::System.String.Empty, global::BraveBex.TracertErrorCode.TracertErrorUnknown);
    }
    /// <summary>
    /// One shared instance, so it must not be changed in place.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    internal static global::BraveBex.TracertError DefaultValue { get; } = empty();
    /// <summary>
    /// Each parse starts from a fresh empty instance, so DefaultValue is never touched.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<global::BraveBex.TracertError> Parser { get; } = new pb::MessageParser<global::BraveBex.TracertError>(() => empty());

    /// <summary>
    /// Field numbers 1 and 2 match the tags above: (1 &lt;&lt; 3) | 2 = 10 and (2 &lt;&lt; 3) | 0 =
    /// 16.
    /// </summary>
    public static int MessageFieldNumber { get; } = 1;

    public static int CodeFieldNumber { get; } = 2;

  }
  #endregion

}

#pragma warning restore 1591, 0612, 3021, 8981
#endregion Designer generated code
