/*
 * Defines a protobuf message record with no declared fields. Its only state is the unknown-field
 * set, so serialization, sizing, merging, equality and hashing all work on that set alone. Parsing
 * sends every tag to that set, which keeps any fields the sender included and writes them back out
 * unchanged. The companion module supplies an empty instance with no unknown fields and exposes
 * the parser and default value from the shared factory class.
 */
#pragma warning disable 0219, 1591

using pb = global::Google.Protobuf;

namespace BraveBex {

  [global::System.Serializable]
  [global::Microsoft.FSharp.Core.CompilationMappingAttribute(global::Microsoft.FSharp.Core.SourceConstructFlags.RecordType)]
  public sealed class CrashCaptureStatusRequest : global::System.IEquatable<CrashCaptureStatusRequest>, global::System.Collections.IStructuralEquatable, pb::IMessage, pb::IMessage<CrashCaptureStatusRequest>
      , pb::IBufferMessage
  {
    [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
    public pb::UnknownFieldSet UnknownFieldsStore;

    [global::System.Diagnostics.CodeAnalysis.DynamicDependency(global::System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes.PublicFields
      | global::System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes.NonPublicFields
      | global::System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes.PublicProperties
      | global::System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes.NonPublicProperties, typeof(global::BraveBex.CrashCaptureStatusRequest))]
    public CrashCaptureStatusRequest(pb::UnknownFieldSet _UnknownFields) {
      this.UnknownFieldsStore = _UnknownFields;
    }
    
    [global::Microsoft.FSharp.Core.CompilationMapping(global::Microsoft.FSharp.Core.SourceConstructFlags.Field, 0)]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pb::UnknownFieldSet _UnknownFields { get => this.UnknownFieldsStore; set => this.UnknownFieldsStore = value; }


    /// <summary>
    /// Uses the same resource lookup key for its printf format as the reply type.
    /// </summary>
    public override string ToString() => global::Microsoft.FSharp.Core.ExtraTopLevelOperators.PrintFormatToString<global::Microsoft.FSharp.Core.FSharpFunc<global::BraveBex.CrashCaptureStatusRequest, string>>(new global::Microsoft.FSharp.Core.PrintfFormat<global::Microsoft.FSharp.Core.FSharpFunc<global::BraveBex.CrashCaptureStatusRequest, string>, global::Microsoft.FSharp.Core.Unit, string, string, global::BraveBex.CrashCaptureStatusRequest>(global::ResourceDecoder.LookupString(-1293266506))).Invoke(this);

    public int GetHashCode(global::System.Collections.IEqualityComparer comp) {
      if ((null == this)) {
        return 0;
      }
      unchecked {
        int hash = 0;
        // Because hash starts at 0, both shift terms are 0, so the result is -1640531527 plus the
        // comparer's hash of the unknown fields, wrapping on overflow. If that inner hash is 0,
        // the result is -1640531527.
        hash = -1640531527 + (global::Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic<pb::UnknownFieldSet>(comp, this.UnknownFieldsStore) + ((hash << 6) + (hash >> 2)));
        return hash;
      }
    }

    public sealed override int GetHashCode() => this.GetHashCode(global::Microsoft.FSharp.Core.LanguagePrimitives.GenericEqualityComparer);

    public bool Equals(CrashCaptureStatusRequest obj, global::System.Collections.IEqualityComparer comp) {
      if ((null == this)) {
        return ( null == obj );
      }
      else {
        // With no declared fields, two instances are equal exactly when their unknown-field sets
        // are equal under the supplied comparer.
        return ( !( null == obj ) ) && global::Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic<pb::UnknownFieldSet>(comp, this.UnknownFieldsStore, obj.UnknownFieldsStore);
      }
    }

    public bool Equals(object obj, global::System.Collections.IEqualityComparer comp) {
      var other = obj as global::BraveBex.CrashCaptureStatusRequest;
      return ( !( null == other ) ) && this.Equals(other, comp);
    }

    public bool Equals(CrashCaptureStatusRequest obj) {
      if ((null == this)) {
        return ( null == obj );
      }
      else {
        // Unlike the comparer overload, this uses F# equivalence-relation equality on the unknown
        // fields.
        return ( !( null == obj ) ) && global::Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic<pb::UnknownFieldSet>(this.UnknownFieldsStore, obj.UnknownFieldsStore);
      }
    }

    public sealed override bool Equals(object obj) {
      var other = obj as global::BraveBex.CrashCaptureStatusRequest;
      return ( !( null == other ) ) && this.Equals(other);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public CrashCaptureStatusRequest Clone() {
      // Copies the unknown-field set, so changing the clone's set leaves the original's set
      // untouched.
      return new global::BraveBex.CrashCaptureStatusRequest(pb::UnknownFieldSet.Clone(this.UnknownFieldsStore));
    }
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    internal void InternalWriteTo(ref pb::WriteContext output) {
  // The whole encoding is the unknown fields; a freshly built empty instance writes nothing.
  if ((UnknownFieldsStore != null)) {
    this.UnknownFieldsStore.WriteTo(ref output);
  }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    internal int CalculateSize() {
      // Must match InternalWriteTo; it stays 0 whenever no unknown fields are stored.
      int size = 0;
  if ((UnknownFieldsStore != null)) {
    size += this.UnknownFieldsStore.CalculateSize();
  }
      return size;
    }
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    internal void MergeFrom(global::BraveBex.CrashCaptureStatusRequest other) {
      // other is dereferenced without a null check; its unknown fields are combined with this
      // instance's.
      this._UnknownFields = pb::UnknownFieldSet.MergeFrom(this.UnknownFieldsStore, other.UnknownFieldsStore);
    }
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    internal void InternalMergeFrom(ref pb::ParseContext input) {
      uint num;
      // No tag is recognized here, so every field read is kept as an unknown field, until ReadTag
      // returns 0 at the end of input.
      while ((0U != ( num = input.ReadTag()))) {
        this._UnknownFields = pb::UnknownFieldSet.MergeFieldFrom(this.UnknownFieldsStore, ref input);
      }
    }
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    void pb::IBufferMessage.InternalMergeFrom(ref pb::ParseContext ctx) => this.InternalMergeFrom(ref ctx);

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    void pb::IBufferMessage.InternalWriteTo(ref pb::WriteContext ctx) => this.InternalWriteTo(ref ctx);

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    CrashCaptureStatusRequest pb::IDeepCloneable<CrashCaptureStatusRequest>.Clone() {
      // Repeats the public Clone body instead of calling it, so the two must be changed together.
      return new global::BraveBex.CrashCaptureStatusRequest(pb::UnknownFieldSet.Clone(this.UnknownFieldsStore));
    }
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    void pb::IMessage<CrashCaptureStatusRequest>.MergeFrom(CrashCaptureStatusRequest other) {
      // Repeats the internal MergeFrom body instead of delegating to it, so any change must be
      // made in both places.
      this._UnknownFields = pb::UnknownFieldSet.MergeFrom(this.UnknownFieldsStore, other.UnknownFieldsStore);
    }
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    int pb::IMessage.CalculateSize() => this.CalculateSize();
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    void pb::IMessage.MergeFrom(pb::CodedInputStream input) => input.ReadRawMessage(this);

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    void pb::IMessage.WriteTo(pb::CodedOutputStream output) => output.WriteRawMessage(this);

    /// <summary>
    /// Uses index 57 in the shared message list, one before the reply type's index; it must track
    /// the list order.
    /// </summary>
    pb::Reflection.MessageDescriptor pb::IMessage.Descriptor => global::Renvato.Protocol.DefaultFactories.DescriptorHolder.Value.Value.MessageTypes[57];
  }

  [global::Microsoft.FSharp.Core.CompilationMappingAttribute(global::Microsoft.FSharp.Core.SourceConstructFlags.Module)]
  public static class CrashCaptureStatusRequestModule {
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static CrashCaptureStatusRequest empty() {
      return new global::BraveBex.CrashCaptureStatusRequest(null);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::Microsoft.FSharp.Core.CompilationMapping(global::Microsoft.FSharp.Core.SourceConstructFlags.Value)]
    internal static CrashCaptureStatusRequest DefaultValue => global::Renvato.Protocol.DefaultFactories.CrashCaptureStatusRequestDefaultValue;

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::Microsoft.FSharp.Core.CompilationMapping(global::Microsoft.FSharp.Core.SourceConstructFlags.Value)]
    public static pb::MessageParser<CrashCaptureStatusRequest> Parser => global::Renvato.Protocol.DefaultFactories.CrashCaptureStatusRequestParser.Value;
  }
  #pragma warning restore 1591
}
