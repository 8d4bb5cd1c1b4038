/*
 * Holds one message with a single string field, Json, plus any unrecognized protobuf fields, so
 * those fields survive a read-and-rewrite round trip. Parsing goes through InternalMergeFrom,
 * which reads tags until the input ends. Writing goes through InternalWriteTo, and CalculateSize
 * must stay in step with it so that the length prefixes match the bytes written. Both writing and
 * MergeFrom skip Json when it equals the Json of the shared default instance in
 * Renvato.Protocol.DefaultFactories. Equality and hashing use F# structural comparison over
 * UnknownFields and Json, and the companion module supplies an empty instance, the parser and the
 * field number.
 */
using pb = global::Google.Protobuf;
using sc = global::System.Collections;
using pbc = global::Google.Protobuf.Collections;
using System;
using System.Collections.Generic;
namespace BraveBex {
  #region Messages

  [global::System.Serializable]
  [global::Microsoft.FSharp.Core.CompilationMapping(global::Microsoft.FSharp.Core.SourceConstructFlags.RecordType)]
  public sealed class TracertRoundResult : IEquatable<TracertRoundResult>, sc::IStructuralEquatable, pb::IMessage, pb::IMessage<TracertRoundResult>, pb::IBufferMessage
  {
    /// <summary>
    /// Fields the parser did not recognize, stored here as they were read. This stays null until
    /// such a tag appears or a merge brings some in, and it is written back after Json.
    /// </summary>
    [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)] public pb::UnknownFieldSet UnknownFields;

    /// <summary>
    /// Backing storage for Json. The constructor stores null as given, and GetHashCode treats a
    /// null value as hash 0.
    /// </summary>
    [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)] public string JsonValue;

    [global::System.Diagnostics.CodeAnalysis.DynamicDependency(global::System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes.PublicFields | global::System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes.NonPublicFields | global::System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes.PublicProperties | global::System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes.NonPublicProperties, typeof(TracertRoundResult))]
    public TracertRoundResult(pb::UnknownFieldSet _UnknownFields, string json) {
      this.UnknownFields = _UnknownFields;
      this.JsonValue = json;
    }

    [global::Microsoft.FSharp.Core.CompilationMapping(global::Microsoft.FSharp.Core.SourceConstructFlags.Field, 0)]
    public pb::UnknownFieldSet _UnknownFields {
      [global::System.Diagnostics.DebuggerNonUserCode]
      get { return UnknownFields; }
      [global::System.Diagnostics.DebuggerNonUserCode]
      set { UnknownFields = value; }
    }

    [global::Microsoft.FSharp.Core.CompilationMapping(global::Microsoft.FSharp.Core.SourceConstructFlags.Field, 1)]
    public string Json {
      [global::System.Diagnostics.DebuggerNonUserCode]
      get { return JsonValue; }
      [global::System.Diagnostics.DebuggerNonUserCode]
      set { JsonValue = value; }
    }

    /// <summary>
    /// The F# %+A pattern prints the record structurally, with its field names.
    /// </summary>
    public override string ToString()
      => global::Microsoft.FSharp.Core.ExtraTopLevelOperators.PrintFormatToString(new global::Microsoft.FSharp.Core.PrintfFormat<global::Microsoft.FSharp.Core.FSharpFunc<global::BraveBex.TracertRoundResult,string>,global::Microsoft.FSharp.Core.Unit,string,string,global::BraveBex.TracertRoundResult>("%+A")).Invoke(this);

    /// <summary>
    /// Combines the field hashes in a fixed order, Json first and then UnknownFields. Each step
    /// computes constant + (fieldHash + (prev &lt;&lt; 6) + (prev &gt;&gt; 2)), starting from prev
    /// = 0. For a null Json the first step yields exactly -1640531527, and that value is shifted
    /// into the second step.
    /// </summary>
    public int GetHashCode(global::System.Collections.IEqualityComparer comp) {
      if (this == null) {
        return 0;
      } else {
        int num = 0;
        string json = this.Json;
        int hashWithComparerIntrinsic = -1640531527 + (((json != null) ? json.GetHashCode() : 0) + ((num <<  6) + (num >>  2)));
        int hashWithComparerIntrinsic1 = -1640531527 + (global::Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic(comp, this._UnknownFields) + ((hashWithComparerIntrinsic <<  6) + (hashWithComparerIntrinsic >>  2)));
        return hashWithComparerIntrinsic1;
      }
    }

    /// <summary>
    /// Delegates to the comparer overload, passing F#'s generic equality comparer.
    /// </summary>
    public sealed override int GetHashCode() {
      return this.GetHashCode(global::Microsoft.FSharp.Core.LanguagePrimitives.GenericEqualityComparer);
    }

    /// <summary>
    /// Compares UnknownFields first, through the supplied comparer. Json is compared only when
    /// those match, using ordinal string equality. A null argument gives false.
    /// </summary>
    public bool Equals(global::BraveBex.TracertRoundResult obj, global::System.Collections.IEqualityComparer comp) {
      if (this == null) {
        return !(obj != null);
      } else if (obj == null) {
        return false;
      } else if (global::Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic(comp, this._UnknownFields, obj._UnknownFields)) {
        return string.Equals(this.Json, obj.Json);
      } else {
        return false;
      }
    }

    /// <summary>
    /// An argument that is not a TracertRoundResult, including null, returns false before the typed
    /// overload runs.
    /// </summary>
    public bool Equals(object obj, global::System.Collections.IEqualityComparer comp) {
      global::BraveBex.TracertRoundResult obj1 = this;
      if (obj is global::BraveBex.TracertRoundResult) {
        global::BraveBex.TracertRoundResult obj2 = (global::BraveBex.TracertRoundResult) obj;
        return obj1.Equals(obj2, comp);
      } else {
        return false;
      }
    }

    /// <summary>
    /// UnknownFieldSet is deep-copied when present. Json is reused, because a string cannot be
    /// changed after it is created.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCode]
    public TracertRoundResult Clone() {
      return new global::BraveBex.TracertRoundResult(
          _UnknownFields != null ? pb::UnknownFieldSet.Clone(_UnknownFields) : null,
          Json
      );
    }

    [global::System.Diagnostics.DebuggerNonUserCode]
    internal void InternalWriteTo(ref pb::WriteContext output) {
      // Json is omitted when it matches the default. Tag 10 is field number 1 shifted left three
      // bits, combined with wire type 2 (length-delimited): 1 << 3 | 2 = 10.
      if (!string.Equals(this.Json, global::Renvato.Protocol.DefaultFactories.TracertRoundResultDefault.Value.Json)) {
        output.WriteRawTag(10);
        output.WriteString(this.Json);
      }
      // Unknown fields follow the known field, in the order they were collected.
      if (_UnknownFields != null) {
        _UnknownFields.WriteTo(ref output);
      }
    }

    /// <summary>
    /// Must mirror InternalWriteTo exactly, including the same default check on Json, or the length
    /// prefixes of enclosing messages will be wrong.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCode]
    internal int CalculateSize() {
      int num = 0;
      if (!string.Equals(this.Json, global::Renvato.Protocol.DefaultFactories.TracertRoundResultDefault.Value.Json)) {
        // Counts one byte for tag 10, plus the length prefix and the UTF-8 bytes. For Json "abc"
        // that is 1 + 1 + 3 = 5.
        num += 1 + pb::CodedOutputStream.ComputeStringSize(this.Json);
      }
      if (_UnknownFields != null) {
        num += _UnknownFields.CalculateSize();
      }
      return num;
    }

    /// <summary>
    /// Only a non-default Json from other overwrites this one, so merging in a message whose Json
    /// is at its default keeps the current value.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCode]
    internal void MergeFrom(global::BraveBex.TracertRoundResult other) {
      if (!string.Equals(other.Json, global::Renvato.Protocol.DefaultFactories.TracertRoundResultDefault.Value.Json)) {
        Json = other.Json;
      }
      // Unknown fields from both instances are combined, not replaced.
      _UnknownFields = pb::UnknownFieldSet.MergeFrom(_UnknownFields, other._UnknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCode]
    internal void InternalMergeFrom(ref pb::ParseContext input) {

      uint num;
      // ReadTag returns 0 at the end of the current message or input, which ends the loop.
      while ((num = input.ReadTag()) != 0u) {
        switch (num) {
          case 10:
            // A repeated field 1 overwrites the earlier value, so the last occurrence wins.
            this.Json = input.ReadString();
            break;
          default: {
            // Any other tag is kept in UnknownFields so it can be written back later. This
            // includes field 1 with an unexpected wire type, since that produces a tag other than
            // 10.
            _UnknownFields = pb::UnknownFieldSet.MergeFieldFrom(_UnknownFields, ref input);
            break;
          }
        }
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCode]
    void pb::IBufferMessage.InternalMergeFrom(ref pb::ParseContext ctx) {
      this.InternalMergeFrom(ref ctx);
    }

    [global::System.Diagnostics.DebuggerNonUserCode]
    void pb::IBufferMessage.InternalWriteTo(ref pb::WriteContext ctx) {
      this.InternalWriteTo(ref ctx);
    }

    [global::System.Diagnostics.DebuggerNonUserCode]
    global::BraveBex.TracertRoundResult pb::IDeepCloneable<global::BraveBex.TracertRoundResult>.Clone() {
      return this.Clone();
    }

    [global::System.Diagnostics.DebuggerNonUserCode]
    void pb::IMessage<TracertRoundResult>.MergeFrom(global::BraveBex.TracertRoundResult other) {
      this.MergeFrom(other);
    }

    [global::System.Diagnostics.DebuggerNonUserCode]
    int pb::IMessage.CalculateSize() {
      return this.CalculateSize();
    }

    /// <summary>
    /// ReadRawMessage reaches InternalMergeFrom through the IBufferMessage implementation below.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCode]
    void pb::IMessage.MergeFrom(pb::CodedInputStream input) {
      input.ReadRawMessage(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCode]
    void pb::IMessage.WriteTo(pb::CodedOutputStream output) {
      output.WriteRawMessage(this);
    }

    /// <summary>
    /// Looks up the descriptor by its position in the shared file descriptor's message list. The
    /// index must match this type's place in that list.
    /// </summary>
    pb::Reflection.MessageDescriptor pb::IMessage.Descriptor
      => global::Renvato.Protocol.DefaultFactories.DescriptorHolder.Value.Value.MessageTypes[48];

    /// <summary>
    /// Checks fields in the same order as the comparer overload, but uses F# ER equality for
    /// UnknownFields.
    /// </summary>
    public bool Equals(global::BraveBex.TracertRoundResult obj) {
      if (this == null) {
        return !(obj != null);
      } else if (obj == null) {
        return false;
      } else if (global::Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic(this._UnknownFields, obj._UnknownFields)) {
        return string.Equals(this.Json, obj.Json);
      } else {
        return false;
      }
    }

    public sealed override bool Equals(object obj) {
      if (obj is global::BraveBex.TracertRoundResult) {
        global::BraveBex.TracertRoundResult obj2 = (global::BraveBex.TracertRoundResult) obj;
        return this.Equals(obj2);
      }
      return false;
    }
  }

  /// <summary>
  /// Companion helpers for TracertRoundResult: an empty constructor, the default instance, the
  /// parser and the field number.
  /// </summary>
  [global::Microsoft.FSharp.Core.CompilationMapping(global::Microsoft.FSharp.Core.SourceConstructFlags.Module)]
  public static class TracertRoundResultModule {
    /// <summary>
    /// Returns a new instance with no unknown fields and an empty Json. TracertUpdate parses nested
    /// round results into one of these.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCode]
    public static global::BraveBex.TracertRoundResult empty()
      => new global::BraveBex.TracertRoundResult(null, string.Empty);

    /// <summary>
    /// Delegates to the shared default instance held in DefaultFactories.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCode]
    [global::Microsoft.FSharp.Core.CompilationMapping(global::Microsoft.FSharp.Core.SourceConstructFlags.Value)]
    internal static global::BraveBex.TracertRoundResult DefaultValue
      => global::Renvato.Protocol.DefaultFactories.TracertRoundResultDefaultValue;

    /// <summary>
    /// The parser instance is held lazily in DefaultFactories and created on first access.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCode]
    [global::Microsoft.FSharp.Core.CompilationMapping(global::Microsoft.FSharp.Core.SourceConstructFlags.Value)]
    public static pb::MessageParser<global::BraveBex.TracertRoundResult> Parser
      => global::Renvato.Protocol.DefaultFactories.TracertRoundResultParser.Value;

    [global::Microsoft.FSharp.Core.CompilationMapping(global::Microsoft.FSharp.Core.SourceConstructFlags.Value)]
    public static int JsonFieldNumber
      => global::Renvato.Protocol.DefaultFactories.TracertRoundResultJsonFieldNumber;
  }
  #endregion
}
