/*
 * Defines a protobuf message record with two string fields, source and cursor, plus a set of
 * unknown fields kept so they survive a round trip. The wire methods share one rule: a field is
 * written and counted only when it differs from the value on the shared default instance in
 * DefaultFactories, so CalculateSize and InternalWriteTo must keep the same conditions. Parsing
 * runs through IMessage.MergeFrom into InternalMergeFrom, and writing runs through WriteTo into
 * InternalWriteTo. A companion module supplies an empty instance, the parser, the default value
 * and the two field numbers.
 */
#pragma warning disable 1591, 0612, 3021
using System;
using System.Collections.Generic;
using System.Collections;
using System.Diagnostics;
using Microsoft.FSharp.Core;
using Google.Protobuf;

namespace BraveBex {
  [global::System.Serializable]
  [global::Microsoft.FSharp.Core.CompilationMapping(global::Microsoft.FSharp.Core.SourceConstructFlags.RecordType)]
  public sealed class PowerTransitionCursor : object, global::System.IEquatable<PowerTransitionCursor>, global::System.Collections.IStructuralEquatable, Google.Protobuf.IMessage, Google.Protobuf.IMessage<PowerTransitionCursor>, Google.Protobuf.IBufferMessage {
    /// <summary>
    /// Holds fields read with tags this type does not know; null means there are none, and every
    /// method below checks or merges with that in mind.
    /// </summary>
    [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
    public Google.Protobuf.UnknownFieldSet _unknownFields;
    [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
    public string SourceValue;
    [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
    public string CursorValue;
    [global::System.Diagnostics.CodeAnalysis.DynamicDependency(global::System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes.PublicFields | global::System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes.NonPublicFields | global::System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes.PublicProperties | global::System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes.NonPublicProperties, typeof(global::BraveBex.PowerTransitionCursor))]
    public PowerTransitionCursor(Google.Protobuf.UnknownFieldSet _UnknownFields, string source, string cursor) : base() {
        this._unknownFields = _UnknownFields;
        this.SourceValue = source;
        this.CursorValue = cursor;
    }
    [global::Microsoft.FSharp.Core.CompilationMapping(global::Microsoft.FSharp.Core.SourceConstructFlags.Field, 0)]
    public Google.Protobuf.UnknownFieldSet _UnknownFields {
      [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
      get { return this._unknownFields; }
      [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
      set { this._unknownFields = value; }
    }
    [global::Microsoft.FSharp.Core.CompilationMapping(global::Microsoft.FSharp.Core.SourceConstructFlags.Field, 1)]
    public string Source {
      [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
      get { return this.SourceValue; }
      [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
      set { this.SourceValue = value; }
    }
    [global::Microsoft.FSharp.Core.CompilationMapping(global::Microsoft.FSharp.Core.SourceConstructFlags.Field, 2)]
    public string Cursor {
      [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
      get { return this.CursorValue; }
      [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
      set { this.CursorValue = value; }
    }


    public override string ToString() {
      // Formats the record with a format string fetched through ResourceDecoder, applied to this
      // instance.
      return ExtraTopLevelOperators.PrintFormatToString<FSharpFunc<global::BraveBex.PowerTransitionCursor, string>>(new Microsoft.FSharp.Core.PrintfFormat<FSharpFunc<global::BraveBex.PowerTransitionCursor, string>, Unit, string, string, global::BraveBex.PowerTransitionCursor>(global::ResourceDecoder.LookupString(-1293266506))).Invoke(this);
    }

    public int GetHashCode(global::System.Collections.IEqualityComparer comp) {
      // Mixes the fields one at a time in the order cursor, source, unknown fields, each step
      // adding the previous value shifted left by 6 and right by 2. Starting from 0, the first
      // step gives the constant plus the cursor's hash, and that result feeds the next step. A
      // null string adds 0.
      if (!(this is null)) {
        int num = 0;
        num = -1640531527 + ((this.CursorValue == null ? 0 : this.CursorValue.GetHashCode()) + ((num << 6) + (num >> 2)));
        num = -1640531527 + ((this.SourceValue == null ? 0 : this.SourceValue.GetHashCode()) + ((num << 6) + (num >> 2)));
        // Only the unknown-field set is hashed through the supplied comparer; the strings use
        // their own GetHashCode.
        num = -1640531527 + (LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic<Google.Protobuf.UnknownFieldSet>(comp, this._unknownFields) + ((num << 6) + (num >> 2)));
        return num;
      }
      return 0;
    }

    public sealed override int GetHashCode() {
      return this.GetHashCode(LanguagePrimitives.GenericEqualityComparer);
    }

    public bool Equals(global::BraveBex.PowerTransitionCursor obj, global::System.Collections.IEqualityComparer comp) {
      // The comparer applies only to the unknown fields; both strings are compared with ordinal
      // String.Equals, so the comparison is case-sensitive and culture-independent. A null
      // argument gives false.
      return !(this is null) ? !(obj is null) && ((LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic<Google.Protobuf.UnknownFieldSet>(comp, this._unknownFields, obj._unknownFields) && global::System.String.Equals(this.SourceValue, obj.SourceValue)) && global::System.String.Equals(this.CursorValue, obj.CursorValue)) : obj is null;
    }

    public bool Equals(object obj, global::System.Collections.IEqualityComparer comp) {
      return obj is global::BraveBex.PowerTransitionCursor && this.Equals((global::BraveBex.PowerTransitionCursor)obj, comp);
    }


    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public global::BraveBex.PowerTransitionCursor Clone() {
      // The strings are shared between original and copy, which is harmless because strings are
      // immutable; the unknown-field set goes through UnknownFieldSet.Clone instead.
      return new global::BraveBex.PowerTransitionCursor(global::Google.Protobuf.UnknownFieldSet.Clone(this._unknownFields), this.SourceValue, this.CursorValue);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    internal void InternalWriteTo(ref Google.Protobuf.WriteContext output) {
      // A field equal to the default instance's value is left out of the output, and the same test
      // guards its size in CalculateSize.
      if (!global::System.String.Equals(this.SourceValue, global::Renvato.Protocol.DefaultFactories.PowerTransitionCursorMessage.Value.SourceValue)) {
        // Tag 10 is field 1 with the length-delimited wire type: (1 << 3) | 2.
        output.WriteRawTag(10);
        output.WriteString(this.SourceValue);
      }
      if (!global::System.String.Equals(this.CursorValue, global::Renvato.Protocol.DefaultFactories.PowerTransitionCursorMessage.Value.CursorValue)) {
        // Tag 18 is field 2 with the length-delimited wire type: (2 << 3) | 2.
        output.WriteRawTag(18);
        output.WriteString(this.CursorValue);
      }
      if(this._unknownFields != null) {
        this._unknownFields.WriteTo(ref output);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    internal int CalculateSize() {
      int num = 0;
      if (!global::System.String.Equals(this.SourceValue, global::Renvato.Protocol.DefaultFactories.PowerTransitionCursorMessage.Value.SourceValue)) {
        // Adds one byte for the tag plus the string's length prefix and UTF-8 bytes; for "abc"
        // that is 1 + 1 + 3 = 5.
        num = num + 1 + Google.Protobuf.CodedOutputStream.ComputeStringSize(this.SourceValue);
      }
      if (!global::System.String.Equals(this.CursorValue, global::Renvato.Protocol.DefaultFactories.PowerTransitionCursorMessage.Value.CursorValue)) {
        num = num + 1 + Google.Protobuf.CodedOutputStream.ComputeStringSize(this.CursorValue);
      }
      if (this._unknownFields != null) {
        num += this._unknownFields.CalculateSize();
      }
      return num;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    internal void MergeFrom(global::BraveBex.PowerTransitionCursor other) {
      // Only values in other that differ from the default overwrite this instance, so a default
      // field in other never clears a value already set here. Other must not be null, because its
      // fields are read directly.
      if (!global::System.String.Equals(other.SourceValue, global::Renvato.Protocol.DefaultFactories.PowerTransitionCursorMessage.Value.SourceValue)) {
        this.Source = other.SourceValue;
      }
      if (!global::System.String.Equals(other.CursorValue, global::Renvato.Protocol.DefaultFactories.PowerTransitionCursorMessage.Value.CursorValue)) {
        this.Cursor = other.CursorValue;
      }
      // Combines the unknown fields of both messages instead of replacing them, keeping entries
      // from this instance as well as from other.
      this._UnknownFields = Google.Protobuf.UnknownFieldSet.MergeFrom(this._unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    internal void InternalMergeFrom(ref Google.Protobuf.ParseContext input) {
      uint num;
      // ReadTag returns 0 at the end of the input, which ends the loop. If a field appears more
      // than once, the last value read wins.
      while ((num = input.ReadTag()) > 0U) {
        switch((int)num) {
          default: {
            // Any tag other than 10 or 18 is stored in the unknown-field set, so fields unknown to
            // this type are kept and written back out by InternalWriteTo.
            this._unknownFields = Google.Protobuf.UnknownFieldSet.MergeFieldFrom(_unknownFields, ref input);
            break;
          }
          case 10:
            this.Source = input.ReadString();
            break;
          case 18:
            this.Cursor = input.ReadString();
            break;
        }
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    void Google.Protobuf.IBufferMessage.InternalMergeFrom(ref Google.Protobuf.ParseContext ctx) {
      this.InternalMergeFrom(ref ctx);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    void Google.Protobuf.IBufferMessage.InternalWriteTo(ref Google.Protobuf.WriteContext ctx) {
      this.InternalWriteTo(ref ctx);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    global::BraveBex.PowerTransitionCursor Google.Protobuf.IDeepCloneable<global::BraveBex.PowerTransitionCursor>.Clone() {
      return this.Clone();
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    void Google.Protobuf.IMessage<global::BraveBex.PowerTransitionCursor>.MergeFrom(global::BraveBex.PowerTransitionCursor other) {
      this.MergeFrom(other);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    int Google.Protobuf.IMessage.CalculateSize() {
      return this.CalculateSize();
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    void Google.Protobuf.IMessage.MergeFrom(Google.Protobuf.CodedInputStream input) {
      // Hands the stream to the library, which calls back into the
      // IBufferMessage.InternalMergeFrom below.
      input.ReadRawMessage(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    void Google.Protobuf.IMessage.WriteTo(Google.Protobuf.CodedOutputStream output) {
      // Hands the stream to the library, which calls back into the IBufferMessage.InternalWriteTo
      // above.
      output.WriteRawMessage(this);
    }

    Google.Protobuf.Reflection.MessageDescriptor Google.Protobuf.IMessage.Descriptor {
      // Picks this message's descriptor by its position in the shared descriptor's message list,
      // so that position must match this type's entry.
      get { return global::Renvato.Protocol.DefaultFactories.DescriptorHolder.Value.Value.MessageTypes[60]; }
    }
    public bool Equals(global::BraveBex.PowerTransitionCursor obj) {
      // Does the same field checks as the comparer overload but uses F#'s default structural
      // equality for the unknown fields.
      return !(this is null) ? !(obj is null) && ((LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic<Google.Protobuf.UnknownFieldSet>(this._unknownFields, obj._unknownFields) && global::System.String.Equals(this.SourceValue, obj.SourceValue)) && global::System.String.Equals(this.CursorValue, obj.CursorValue)) : obj is null;
    }

    public sealed override bool Equals(object obj) {
      return obj is global::BraveBex.PowerTransitionCursor other && this.Equals(other);
    }
  }

  [global::Microsoft.FSharp.Core.CompilationMapping(global::Microsoft.FSharp.Core.SourceConstructFlags.Module)]
  public static class PowerTransitionCursorModule {
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public static global::BraveBex.PowerTransitionCursor empty() {
      // Builds a new instance with no unknown fields and both strings empty; each call returns a
      // separate object.
      return new global::BraveBex.PowerTransitionCursor(null, global::System.String.Empty, global::System.String.Empty);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::Microsoft.FSharp.Core.CompilationMapping(global::Microsoft.FSharp.Core.SourceConstructFlags.Value)]
    internal static global::BraveBex.PowerTransitionCursor DefaultValue {
      // Returns the shared instance held in DefaultFactories, which the wire methods compare each
      // field against.
      get { return global::Renvato.Protocol.DefaultFactories.PowerTransitionCursorDefault; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::Microsoft.FSharp.Core.CompilationMapping(global::Microsoft.FSharp.Core.SourceConstructFlags.Value)]
    public static Google.Protobuf.MessageParser<global::BraveBex.PowerTransitionCursor> Parser {
      get { return global::Renvato.Protocol.DefaultFactories.PowerTransitionCursorParser.Value; }
    }

    [global::Microsoft.FSharp.Core.CompilationMapping(global::Microsoft.FSharp.Core.SourceConstructFlags.Value)]
    public static int SourceFieldNumber {
      get { return global::Renvato.Protocol.DefaultFactories.PowerTransitionCursorSourceFieldNumber; }
    }

    [global::Microsoft.FSharp.Core.CompilationMapping(global::Microsoft.FSharp.Core.SourceConstructFlags.Value)]
    public static int CursorFieldNumber {
      get { return global::Renvato.Protocol.DefaultFactories.PowerTransitionCursorCursorFieldNumber; }
    }

  }

}

#pragma warning restore 1591, 0612, 3021
