/*
 * Two protobuf messages, OneofOptions and EnumOptions, are held as mutable classes. They implement
 * the Google.Protobuf buffer-message and extension interfaces, and their equality, hashing and
 * "%+A" printing come from FSharp.Core. Each one stores its known fields, an extension set and an
 * unknown-field set. Parsing loops over wire tags, fills the known fields, and offers every other
 * tag first to the extension set and then to the unknown-field set. Writing and size calculation
 * walk the same parts in the same order, so CalculateSize must stay in step with InternalWriteTo.
 * The uninterpreted-option list is used without null checks when cloning, merging, writing and
 * sizing, so instances must be built with a non-null list.
 */
#pragma warning disable 1591, 0612, 3021, 8981
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
using global::System.Collections;
using global::Microsoft.FSharp.Core;
namespace Google.Protobuf.FSharp.Reflection {

  #region Messages
  /// <summary>
  /// Protobuf message whose only known field is the repeated uninterpreted-option list, parsed
  /// under tag 7994. Every other tag read from the wire ends up in the extensions or the unknown
  /// fields.
  /// </summary>
  [global::System.Serializable]
  public sealed class OneofOptions : pb::IExtendableMessage<OneofOptions>, pb::IBufferMessage, global::System.IEquatable<OneofOptions>, global::System.Collections.IStructuralEquatable {
    /// <summary>
    /// Holds parsed fields that matched neither a known field nor a registered extension. It may be
    /// null, and writing and sizing skip it when it is.
    /// </summary>
    [global::System.Diagnostics.DebuggerBrowsableAttribute(global::System.Diagnostics.DebuggerBrowsableState.Never)]
    public global::Google.Protobuf.UnknownFieldSet UnknownFieldStore;
    /// <summary>
    /// Extension values for this message. It may stay null until an extension is set or parsed, and
    /// the ExtensionSet helpers take it by reference so they can replace the field itself.
    /// </summary>
    [global::System.Diagnostics.DebuggerBrowsableAttribute(global::System.Diagnostics.DebuggerBrowsableState.Never)]
    public pb::ExtensionSet<OneofOptions> ExtensionStore;

    /// <summary>
    /// Backing list for the uninterpreted options. The constructor stores it as given and no member
    /// re-creates it, so it has to be non-null.
    /// </summary>
    [global::System.Diagnostics.DebuggerBrowsableAttribute(global::System.Diagnostics.DebuggerBrowsableState.Never)]
    internal pbc::RepeatedField<global::Google.Protobuf.FSharp.Reflection.UninterpretedOption> UninterpretedOptionList;
    /// <summary>
    /// Merge and parse paths assign through this property because the UnknownFieldSet helpers
    /// return the set to keep, which is a new one when the old value was null.
    /// </summary>
    public global::Google.Protobuf.UnknownFieldSet _UnknownFields {
      get { return UnknownFieldStore; }
      set {
        UnknownFieldStore = value;
      }
    }
    public pb::ExtensionSet<OneofOptions> _Extensions {
      get { return ExtensionStore; }
      set {
        ExtensionStore = value;
      }
    }
    /// <summary>
    /// Returns the list itself, not a copy, so callers edit the message's options in place; there
    /// is no setter.
    /// </summary>
    public pbc::RepeatedField<global::Google.Protobuf.FSharp.Reflection.UninterpretedOption> UninterpretedOption {
      get { return UninterpretedOptionList; }
    }
    /// <summary>
    /// Stores all three arguments as given, without copying or null checks; Clone relies on this to
    /// pass in parts it has already copied.
    /// </summary>
    public OneofOptions(pb::UnknownFieldSet _UnknownFields, pb::ExtensionSet<OneofOptions> _Extensions, pbc::RepeatedField<global::Google.Protobuf.FSharp.Reflection.UninterpretedOption> uninterpretedOption) {
      UnknownFieldStore = _UnknownFields;
      ExtensionStore = _Extensions;
      UninterpretedOptionList = uninterpretedOption;
    }
    #region CLI compiler generated members
    /// <summary>
    /// Formats the object with F# structured printing ("%+A"), not with a protobuf text or JSON
    /// formatter.
    /// </summary>
    public override string ToString() => ExtraTopLevelOperators.PrintFormatToString<Microsoft.FSharp.Core.FSharpFunc<OneofOptions, string>>(new PrintfFormat<Microsoft.FSharp.Core.FSharpFunc<OneofOptions, string>, Unit, string, string, OneofOptions>("%+A")).Invoke(this);
    /// <summary>
    /// Mixes the field hashes in the order list, extensions, unknown fields. Each step computes num
    /// = -1640531527 + (fieldHash + (num &lt;&lt; 6) + (num &gt;&gt; 2)) in int arithmetic that
    /// wraps in the default unchecked context. Starting from 0, the first step yields -1640531527 +
    /// hash(list), and that value seeds the extension step, so reordering the steps changes every
    /// hash.
    /// </summary>
    public int GetHashCode(IEqualityComparer comp) {
      if (!(this is null)) {
        var num = 0;
        num = -1640531527 + (LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic<pbc::RepeatedField<global::Google.Protobuf.FSharp.Reflection.UninterpretedOption>>(comp, this.UninterpretedOptionList) + ((num << 6) + (num >> 2)));
        num = -1640531527 + (LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic<pb::ExtensionSet<OneofOptions>>(comp, this.ExtensionStore) + ((num << 6) + (num >> 2)));
        num = -1640531527 + (LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic<pb::UnknownFieldSet>(comp, this.UnknownFieldStore) + ((num << 6) + (num >> 2)));
        return num;
      }
      else return 0;
    }
    /// <summary>
    /// Delegates to the comparer overload with F#'s generic equality comparer, so both hash entry
    /// points share one code path.
    /// </summary>
    public override int GetHashCode() {
      return this.GetHashCode(LanguagePrimitives.GenericEqualityComparer);
    }
    /// <summary>
    /// Two nulls compare equal and a null on only one side is unequal; otherwise the fields are
    /// compared below.
    /// </summary>
    public bool Equals(OneofOptions? obj) {
      if (this is null)
        if (obj is null) return true;
        else return false;
      else
        if (obj is null) return false;
      // Compares unknown fields, then extensions, then the option list, with F# ER generic
      // equality, and stops at the first mismatch.
      return LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic<pb::UnknownFieldSet>(this.UnknownFieldStore, obj.UnknownFieldStore) && (LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic<pb::ExtensionSet<OneofOptions>>(this.ExtensionStore, obj.ExtensionStore) && LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic<pbc::RepeatedField<global::Google.Protobuf.FSharp.Reflection.UninterpretedOption>>(this.UninterpretedOptionList, obj.UninterpretedOptionList));
    }
    /// <summary>
    /// Any object that is not a OneofOptions, null included, is unequal; otherwise this defers to
    /// the typed overload.
    /// </summary>
    public sealed override bool Equals(object? obj) {
      var tmp = obj as OneofOptions;
      if (tmp is object)
        return this.Equals(tmp);
      else return false;
    }
    /// <summary>
    /// IStructuralEquatable form: it uses the same field order as the typed overload, but every
    /// comparison goes through the supplied comparer.
    /// </summary>
    public bool Equals(object? obj, IEqualityComparer comp) {
      if (this is null) return obj is null;
      else {
        if (!(obj is null)) {
          var tmp = obj as OneofOptions;
          if (tmp is object) return LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic<pb::UnknownFieldSet>(comp, this.UnknownFieldStore, tmp.UnknownFieldStore) && (LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic<pb::ExtensionSet<OneofOptions>>(comp, this.ExtensionStore, tmp.ExtensionStore) && LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic<pbc::RepeatedField<global::Google.Protobuf.FSharp.Reflection.UninterpretedOption>>(comp, this.UninterpretedOptionList, tmp.UninterpretedOptionList));
          else return false;
        }
        else return false;
      }
    }
    #endregion
    /// <summary>
    /// Deep copy: unknown fields, the option list and extensions are each cloned, so later edits to
    /// the copy do not reach the original.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public OneofOptions Clone() {
      var unknownFields = pb::UnknownFieldSet.Clone(this.UnknownFieldStore);
      // Calls Clone on the list directly, so a null list throws here.
      var uninterpretedOption = this.UninterpretedOptionList.Clone();
      return new OneofOptions(unknownFields, pb::ExtensionSet.Clone<OneofOptions>(this.ExtensionStore), uninterpretedOption);
    }
    /// <summary>
    /// Writes known fields first, then extensions, then unknown fields; CalculateSize adds up the
    /// same three parts so a buffer sized from it fits exactly.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    internal void InternalWriteTo(ref pb::WriteContext output) {
      // Each element is encoded through the shared codec. The parser reads these elements back
      // only under tag 7994, so the codec's tag must agree for a round trip to keep them in this
      // list.
      this.UninterpretedOptionList.WriteTo(ref output, global::Descriptors.DescriptorDefaults.EnumOptionsUninterpretedOptionCodec.Value);
      // A null store means no extension was ever set or parsed, so nothing is written for it.
      if (this.ExtensionStore != null) {
        this.ExtensionStore.WriteTo(ref output);
      }
      if (this.UnknownFieldStore != null) {
        this.UnknownFieldStore.WriteTo(ref output);
      }
    }
    /// <summary>
    /// Returns the byte count InternalWriteTo will produce; the library sizes output buffers from
    /// it before writing.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    internal int CalculateSize() {
      var size = 0;
      // Counts tag, length prefix and body for every element through the same codec the writer
      // uses; an empty list adds 0.
      size += this.UninterpretedOptionList.CalculateSize(global::Descriptors.DescriptorDefaults.EnumOptionsUninterpretedOptionCodec.Value);
      if (this.ExtensionStore != null) {
        size += this.ExtensionStore.CalculateSize();
      }
      if (this.UnknownFieldStore != null) {
        size += this.UnknownFieldStore.CalculateSize();
      }
      return size;
    }
    /// <summary>
    /// Merges other into this message. Its options are appended, and its extensions and unknown
    /// fields are merged in. Other must be non-null, and both option lists must be non-null.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    internal void MergeFrom(OneofOptions other) {
      // Adds other's option objects themselves, not copies, so after the merge both messages refer
      // to the same elements.
      this.UninterpretedOptionList.Add((scg::IEnumerable<global::Google.Protobuf.FSharp.Reflection.UninterpretedOption>)other.UninterpretedOptionList);
      // Passing the field by reference lets the helper set up this store when it is null and other
      // has extensions.
      pb::ExtensionSet.MergeFrom<OneofOptions>(ref this.ExtensionStore, other.ExtensionStore);
      // The helper returns the set to keep, which is new when this side had none, so the result
      // must be stored back.
      this._UnknownFields = pb::UnknownFieldSet.MergeFrom(this.UnknownFieldStore, other.UnknownFieldStore);
    }
    /// <summary>
    /// Reads tags until ReadTag returns 0, which marks the end of this message's input. Each tag
    /// consumes exactly its own field's bytes before the next tag is read.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    internal void InternalMergeFrom(ref pb::ParseContext input) {
      uint tag = input.ReadTag();
      while (tag != 0u) {
        switch (tag) {
          // 7994 is field 999 with wire type 2 (999 << 3 = 7992, plus 2). Each occurrence appends
          // its parsed option, so duplicates accumulate rather than replace.
          case 7994u:
            this.UninterpretedOptionList.AddEntriesFrom(ref input, global::Descriptors.DescriptorDefaults.EnumOptionsUninterpretedOptionCodec.Value);
            break;
          // Any other tag, including fields this type does not model, is consumed by a registered
          // extension if one matches. Otherwise it is kept as an unknown field so that a later
          // write emits it again.
          default:
            if (!pb::ExtensionSet.TryMergeFieldFrom<OneofOptions>(ref this.ExtensionStore, ref input)) {
              this._UnknownFields = pb::UnknownFieldSet.MergeFieldFrom(this.UnknownFieldStore, ref input);
            }
            break;
        }
        tag = input.ReadTag();
      }
    }
    /// <summary>
    /// The explicit interface members below only forward to the implementations above, so the
    /// library's parse, write, clone and merge calls reach them.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    void pb::IBufferMessage.InternalMergeFrom(ref pb::ParseContext ctx) {
      this.InternalMergeFrom(ref ctx);
    }
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    void pb::IBufferMessage.InternalWriteTo(ref pb::WriteContext ctx) {
      this.InternalWriteTo(ref ctx);
    }
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    OneofOptions pb::IDeepCloneable<OneofOptions>.Clone() {
      return this.Clone();
    }
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    void pb::IMessage<OneofOptions>.MergeFrom(OneofOptions other) {
      this.MergeFrom(other);
    }
    /// <summary>
    /// The extension accessors pass the store by reference so the ExtensionSet helpers work on the
    /// field itself and can create or replace it.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    void pb::IExtendableMessage<OneofOptions>.ClearExtension<TValue>(pb::Extension<OneofOptions, TValue> extension) {
      pb::ExtensionSet.Clear<OneofOptions, TValue>(ref this.ExtensionStore, extension);
    }
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    void pb::IExtendableMessage<OneofOptions>.ClearExtension<TValue>(pb::RepeatedExtension<OneofOptions, TValue> extension) {
      pb::ExtensionSet.Clear<OneofOptions, TValue>(ref this.ExtensionStore, extension);
    }
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    TValue pb::IExtendableMessage<OneofOptions>.GetExtension<TValue>(pb::Extension<OneofOptions, TValue> extension) {
      return pb::ExtensionSet.Get<OneofOptions, TValue>(ref this.ExtensionStore, extension);
    }
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbc::RepeatedField<TValue> pb::IExtendableMessage<OneofOptions>.GetExtension<TValue>(pb::RepeatedExtension<OneofOptions, TValue> extension) {
      return pb::ExtensionSet.Get<OneofOptions, TValue>(ref this.ExtensionStore, extension);
    }
    /// <summary>
    /// Unlike GetExtension for a repeated extension, this stores an empty list when none is
    /// present, so items later added to the returned list are kept.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbc::RepeatedField<TValue> pb::IExtendableMessage<OneofOptions>.GetOrInitializeExtension<TValue>(pb::RepeatedExtension<OneofOptions, TValue> extension) {
      return pb::ExtensionSet.GetOrInitialize<OneofOptions, TValue>(ref this.ExtensionStore, extension);
    }
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    bool pb::IExtendableMessage<OneofOptions>.HasExtension<TValue>(pb::Extension<OneofOptions, TValue> extension) {
      return pb::ExtensionSet.Has<OneofOptions, TValue>(ref this.ExtensionStore, extension);
    }
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    void pb::IExtendableMessage<OneofOptions>.SetExtension<TValue>(pb::Extension<OneofOptions, TValue> extension, TValue value) {
      pb::ExtensionSet.Set<OneofOptions, TValue>(ref this.ExtensionStore, extension, value);
    }
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    int pb::IMessage.CalculateSize() {
      return this.CalculateSize();
    }
    /// <summary>
    /// Stream-based parsing is routed through the buffer path, which ends in InternalMergeFrom.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    void pb::IMessage.MergeFrom(pb::CodedInputStream input) {
      input.ReadRawMessage((pb::IMessage)this);
    }
    /// <summary>
    /// Stream-based writing is routed the same way and ends in InternalWriteTo.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    void pb::IMessage.WriteTo(pb::CodedOutputStream output) {
      output.WriteRawMessage((pb::IMessage)this);
    }
    /// <summary>
    /// Looks up the descriptor at position 13 of the lazily loaded file descriptor's message list;
    /// the index must match where this message sits in that file.
    /// </summary>
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return global::Descriptors.DescriptorDefaults.FileDescriptorLazy.Value.Value.MessageTypes[13]; }
    }
  }

  /// <summary>
  /// Protobuf message with two optional bools, parsed under tags 16 and 24, plus the
  /// uninterpreted-option list. A value option tracks whether each bool is set, so an explicit
  /// false is distinct from unset.
  /// </summary>
  [global::System.Serializable]
  public sealed class EnumOptions : pb::IExtendableMessage<EnumOptions>, pb::IBufferMessage, global::System.IEquatable<EnumOptions>, global::System.Collections.IStructuralEquatable {
    [global::System.Diagnostics.DebuggerBrowsableAttribute(global::System.Diagnostics.DebuggerBrowsableState.Never)]
    public global::Google.Protobuf.UnknownFieldSet UnknownFieldStore;
    [global::System.Diagnostics.DebuggerBrowsableAttribute(global::System.Diagnostics.DebuggerBrowsableState.Never)]
    public pb::ExtensionSet<EnumOptions> ExtensionStore;
    [global::System.Diagnostics.DebuggerBrowsableAttribute(global::System.Diagnostics.DebuggerBrowsableState.Never)]
    public global::Microsoft.FSharp.Core.FSharpValueOption<bool> AllowAliasValue;
    [global::System.Diagnostics.DebuggerBrowsableAttribute(global::System.Diagnostics.DebuggerBrowsableState.Never)]
    public global::Microsoft.FSharp.Core.FSharpValueOption<bool> DeprecatedValue;

    [global::System.Diagnostics.DebuggerBrowsableAttribute(global::System.Diagnostics.DebuggerBrowsableState.Never)]
    internal pbc::RepeatedField<global::Google.Protobuf.FSharp.Reflection.UninterpretedOption> UninterpretedOptionList;
    public global::Google.Protobuf.UnknownFieldSet _UnknownFields {
      get { return UnknownFieldStore; }
      set {
        UnknownFieldStore = value;
      }
    }
    public pb::ExtensionSet<EnumOptions> _Extensions {
      get { return ExtensionStore; }
      set {
        ExtensionStore = value;
      }
    }
    /// <summary>
    /// Assigning ValueNone here has the same effect as ClearAllowAlias.
    /// </summary>
    public global::Microsoft.FSharp.Core.FSharpValueOption<bool> AllowAlias {
      get { return AllowAliasValue; }
      set {
        AllowAliasValue = value;
      }
    }
    public global::Microsoft.FSharp.Core.FSharpValueOption<bool> Deprecated {
      get { return DeprecatedValue; }
      set {
        DeprecatedValue = value;
      }
    }
    public pbc::RepeatedField<global::Google.Protobuf.FSharp.Reflection.UninterpretedOption> UninterpretedOption {
      get { return UninterpretedOptionList; }
    }
    /// <summary>
    /// Stores the arguments as given, like OneofOptions. A null option list will fail later in
    /// Clone, MergeFrom, writing and sizing.
    /// </summary>
    public EnumOptions(pb::UnknownFieldSet _UnknownFields, pb::ExtensionSet<EnumOptions> _Extensions, global::Microsoft.FSharp.Core.FSharpValueOption<bool> allowAlias, global::Microsoft.FSharp.Core.FSharpValueOption<bool> deprecated, pbc::RepeatedField<global::Google.Protobuf.FSharp.Reflection.UninterpretedOption> uninterpretedOption) {
      UnknownFieldStore = _UnknownFields;
      ExtensionStore = _Extensions;
      AllowAliasValue = allowAlias;
      DeprecatedValue = deprecated;
      UninterpretedOptionList = uninterpretedOption;
    }
    /// <summary>
    /// Tag 1 is ValueSome and 0 is ValueNone, so this is true for both ValueSome true and ValueSome
    /// false.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool HasAllowAlias {
      get {
        global::Microsoft.FSharp.Core.FSharpValueOption<bool> tmp = this.AllowAliasValue;
        return tmp.Tag == 1 ? true : false;
      }
    }
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void ClearAllowAlias() {
      this.AllowAlias = global::Microsoft.FSharp.Core.FSharpValueOption<bool>.ValueNone;
    }

    /// <summary>
    /// True whenever Deprecated holds ValueSome, whether its value is true or false.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool HasDeprecated {
      get {
        global::Microsoft.FSharp.Core.FSharpValueOption<bool> tmp = this.DeprecatedValue;
        return tmp.Tag == 1 ? true : false;
      }
    }
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void ClearDeprecated() {
      this.Deprecated = global::Microsoft.FSharp.Core.FSharpValueOption<bool>.ValueNone;
    }
    #region CLI compiler generated members
    public override string ToString() => ExtraTopLevelOperators.PrintFormatToString<Microsoft.FSharp.Core.FSharpFunc<EnumOptions, string>>(new PrintfFormat<Microsoft.FSharp.Core.FSharpFunc<EnumOptions, string>, Unit, string, string, EnumOptions>("%+A")).Invoke(this);
    /// <summary>
    /// Uses the same mixing step as OneofOptions, over the list, Deprecated, AllowAlias, extensions
    /// and unknown fields in that order; the value options hash through their own comparer-aware
    /// GetHashCode.
    /// </summary>
    public int GetHashCode(IEqualityComparer comp) {
      if (!(this is null)) {
        var num = 0;
        num = -1640531527 + (LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic<pbc::RepeatedField<global::Google.Protobuf.FSharp.Reflection.UninterpretedOption>>(comp, this.UninterpretedOptionList) + ((num << 6) + (num >> 2)));
        // num2 only holds the constant for the two value-option steps; their arithmetic is the
        // same as the other steps.
        var num2 = -1640531527;
        global::Microsoft.FSharp.Core.FSharpValueOption<bool> tmp = this.DeprecatedValue;
        num = num2 + (tmp.GetHashCode(comp) + ((num << 6) + (num >> 2)));
        num2 = -1640531527;
        tmp = this.AllowAliasValue;
        num = num2 + (tmp.GetHashCode(comp) + ((num << 6) + (num >> 2)));
        num = -1640531527 + (LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic<pb::ExtensionSet<EnumOptions>>(comp, this.ExtensionStore) + ((num << 6) + (num >> 2)));
        num = -1640531527 + (LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic<pb::UnknownFieldSet>(comp, this.UnknownFieldStore) + ((num << 6) + (num >> 2)));
        return num;
      }
      else return 0;
    }
    public override int GetHashCode() {
      return this.GetHashCode(LanguagePrimitives.GenericEqualityComparer);
    }
    public bool Equals(EnumOptions? obj) {
      if (this is null)
        if (obj is null) return true;
        else return false;
      else
        if (obj is null) return false;
      // Compares unknown fields, extensions, AllowAlias, Deprecated and the list in that order.
      // ValueNone and ValueSome false are unequal, so an unset flag never matches an explicit
      // false.
      return LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic<pb::UnknownFieldSet>(this.UnknownFieldStore, obj.UnknownFieldStore) && (LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic<pb::ExtensionSet<EnumOptions>>(this.ExtensionStore, obj.ExtensionStore) && (LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic<global::Microsoft.FSharp.Core.FSharpValueOption<bool>>(this.AllowAliasValue, obj.AllowAliasValue) && (LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic<global::Microsoft.FSharp.Core.FSharpValueOption<bool>>(this.DeprecatedValue, obj.DeprecatedValue) && LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic<pbc::RepeatedField<global::Google.Protobuf.FSharp.Reflection.UninterpretedOption>>(this.UninterpretedOptionList, obj.UninterpretedOptionList))));
    }
    public sealed override bool Equals(object? obj) {
      var tmp = obj as EnumOptions;
      if (tmp is object)
        return this.Equals(tmp);
      else return false;
    }
    /// <summary>
    /// Same field order as the typed overload, but each comparison goes through the supplied
    /// comparer.
    /// </summary>
    public bool Equals(object? obj, IEqualityComparer comp) {
      if (this is null) return obj is null;
      else {
        if (!(obj is null)) {
          var tmp = obj as EnumOptions;
          if (tmp is object) return LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic<pb::UnknownFieldSet>(comp, this.UnknownFieldStore, tmp.UnknownFieldStore) && (LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic<pb::ExtensionSet<EnumOptions>>(comp, this.ExtensionStore, tmp.ExtensionStore) && (LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic<global::Microsoft.FSharp.Core.FSharpValueOption<bool>>(comp, this.AllowAliasValue, tmp.AllowAliasValue) && (LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic<global::Microsoft.FSharp.Core.FSharpValueOption<bool>>(comp, this.DeprecatedValue, tmp.DeprecatedValue) && LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic<pbc::RepeatedField<global::Google.Protobuf.FSharp.Reflection.UninterpretedOption>>(comp, this.UninterpretedOptionList, tmp.UninterpretedOptionList))));
          else return false;
        }
        else return false;
      }
    }
    #endregion
    /// <summary>
    /// The value options are structs and are copied by assignment; the list, extensions and unknown
    /// fields are cloned.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public EnumOptions Clone() {
      var unknownFields = pb::UnknownFieldSet.Clone(this.UnknownFieldStore);
      var allowAlias = this.AllowAliasValue;
      var deprecated = this.DeprecatedValue;
      var uninterpretedOption = this.UninterpretedOptionList.Clone();
      return new EnumOptions(unknownFields, pb::ExtensionSet.Clone<EnumOptions>(this.ExtensionStore), allowAlias, deprecated, uninterpretedOption);
    }
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    internal void InternalWriteTo(ref pb::WriteContext output) {
      // Writes the field only when it is set. For example, AllowAlias = ValueSome true emits bytes
      // 0x10 0x01, ValueSome false emits 0x10 0x00, and ValueNone emits nothing.
      if (!this.AllowAliasValue.Equals((object)global::Microsoft.FSharp.Core.FSharpValueOption<bool>.ValueNone, LanguagePrimitives.GenericEqualityComparer)) {
        output.WriteRawTag(16);
        output.WriteBool(this.AllowAliasValue.Value);
      }
      // Same presence rule for Deprecated, with raw tag 24 (0x18) before the bool.
      if (!this.DeprecatedValue.Equals((object)global::Microsoft.FSharp.Core.FSharpValueOption<bool>.ValueNone, LanguagePrimitives.GenericEqualityComparer)) {
        output.WriteRawTag(24);
        output.WriteBool(this.DeprecatedValue.Value);
      }
      // The elements go through this codec, but parsing still reads them only under tag 7994, so
      // the codec's tag must agree for them to return to this list.
      this.UninterpretedOptionList.WriteTo(ref output, global::Descriptors.DescriptorDefaults.EnumValueOptionsUninterpretedOptionCodec.Value);
      if (this.ExtensionStore != null) {
        this.ExtensionStore.WriteTo(ref output);
      }
      if (this.UnknownFieldStore != null) {
        this.UnknownFieldStore.WriteTo(ref output);
      }
    }
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    internal int CalculateSize() {
      var size = 0;
      if (!this.AllowAliasValue.Equals((object)global::Microsoft.FSharp.Core.FSharpValueOption<bool>.ValueNone, LanguagePrimitives.GenericEqualityComparer)) {
        // Tag 16 fits in one varint byte and a bool encodes as one byte, so each set bool costs 2
        // bytes; this must match the two raw writes in InternalWriteTo.
        size += 2;
      }
      if (!this.DeprecatedValue.Equals((object)global::Microsoft.FSharp.Core.FSharpValueOption<bool>.ValueNone, LanguagePrimitives.GenericEqualityComparer)) {
        size += 2;
      }
      // Sized through the same codec the writer uses for this list.
      size += this.UninterpretedOptionList.CalculateSize(global::Descriptors.DescriptorDefaults.EnumValueOptionsUninterpretedOptionCodec.Value);
      if (this.ExtensionStore != null) {
        size += this.ExtensionStore.CalculateSize();
      }
      if (this.UnknownFieldStore != null) {
        size += this.UnknownFieldStore.CalculateSize();
      }
      return size;
    }
    /// <summary>
    /// A set bool in other overwrites this one, whatever its value, and an unset bool leaves this
    /// field unchanged. The list, extensions and unknown fields then merge as they do in
    /// OneofOptions.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    internal void MergeFrom(EnumOptions other) {
      if (!other.AllowAliasValue.Equals((object)global::Microsoft.FSharp.Core.FSharpValueOption<bool>.ValueNone, LanguagePrimitives.GenericEqualityComparer)) {
        this.AllowAlias = other.AllowAliasValue;
      }
      if (!other.DeprecatedValue.Equals((object)global::Microsoft.FSharp.Core.FSharpValueOption<bool>.ValueNone, LanguagePrimitives.GenericEqualityComparer)) {
        this.Deprecated = other.DeprecatedValue;
      }
      this.UninterpretedOptionList.Add((scg::IEnumerable<global::Google.Protobuf.FSharp.Reflection.UninterpretedOption>)other.UninterpretedOptionList);
      pb::ExtensionSet.MergeFrom<EnumOptions>(ref this.ExtensionStore, other.ExtensionStore);
      this._UnknownFields = pb::UnknownFieldSet.MergeFrom(this.UnknownFieldStore, other.UnknownFieldStore);
    }
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    internal void InternalMergeFrom(ref pb::ParseContext input) {
      uint tag = input.ReadTag();
      while (tag != 0u) {
        switch (tag) {
          // Tag 16 is field 2 as a varint (2 << 3 | 0). A repeated occurrence overwrites the
          // earlier one, so the last value read wins.
          case 16u:
            this.AllowAlias = global::Microsoft.FSharp.Core.FSharpValueOption<bool>.NewValueSome(input.ReadBool());
            break;
          // Tag 24 is field 3 as a varint (3 << 3 | 0), with the same last-wins rule.
          case 24u:
            this.Deprecated = global::Microsoft.FSharp.Core.FSharpValueOption<bool>.NewValueSome(input.ReadBool());
            break;
          // Each occurrence appends one option, decoded with the same codec the writer uses.
          case 7994u:
            this.UninterpretedOptionList.AddEntriesFrom(ref input, global::Descriptors.DescriptorDefaults.EnumValueOptionsUninterpretedOptionCodec.Value);
            break;
          // Unmatched tags go to a registered extension if one accepts them, and otherwise to the
          // unknown-field set so they are written out again.
          default:
            if (!pb::ExtensionSet.TryMergeFieldFrom<EnumOptions>(ref this.ExtensionStore, ref input)) {
              this._UnknownFields = pb::UnknownFieldSet.MergeFieldFrom(this.UnknownFieldStore, ref input);
            }
            break;
        }
        tag = input.ReadTag();
      }
    }
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    void pb::IBufferMessage.InternalMergeFrom(ref pb::ParseContext ctx) {
      this.InternalMergeFrom(ref ctx);
    }
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    void pb::IBufferMessage.InternalWriteTo(ref pb::WriteContext ctx) {
      this.InternalWriteTo(ref ctx);
    }
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    EnumOptions pb::IDeepCloneable<EnumOptions>.Clone() {
      return this.Clone();
    }
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    void pb::IMessage<EnumOptions>.MergeFrom(EnumOptions other) {
      this.MergeFrom(other);
    }
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    void pb::IExtendableMessage<EnumOptions>.ClearExtension<TValue>(pb::Extension<EnumOptions, TValue> extension) {
      pb::ExtensionSet.Clear<EnumOptions, TValue>(ref this.ExtensionStore, extension);
    }
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    void pb::IExtendableMessage<EnumOptions>.ClearExtension<TValue>(pb::RepeatedExtension<EnumOptions, TValue> extension) {
      pb::ExtensionSet.Clear<EnumOptions, TValue>(ref this.ExtensionStore, extension);
    }
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    TValue pb::IExtendableMessage<EnumOptions>.GetExtension<TValue>(pb::Extension<EnumOptions, TValue> extension) {
      return pb::ExtensionSet.Get<EnumOptions, TValue>(ref this.ExtensionStore, extension);
    }
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbc::RepeatedField<TValue> pb::IExtendableMessage<EnumOptions>.GetExtension<TValue>(pb::RepeatedExtension<EnumOptions, TValue> extension) {
      return pb::ExtensionSet.Get<EnumOptions, TValue>(ref this.ExtensionStore, extension);
    }
    /// <summary>
    /// Creates and stores an empty list when the repeated extension is absent, so additions to the
    /// returned list are kept.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbc::RepeatedField<TValue> pb::IExtendableMessage<EnumOptions>.GetOrInitializeExtension<TValue>(pb::RepeatedExtension<EnumOptions, TValue> extension) {
      return pb::ExtensionSet.GetOrInitialize<EnumOptions, TValue>(ref this.ExtensionStore, extension);
    }
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    bool pb::IExtendableMessage<EnumOptions>.HasExtension<TValue>(pb::Extension<EnumOptions, TValue> extension) {
      return pb::ExtensionSet.Has<EnumOptions, TValue>(ref this.ExtensionStore, extension);
    }
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    void pb::IExtendableMessage<EnumOptions>.SetExtension<TValue>(pb::Extension<EnumOptions, TValue> extension, TValue value) {
      pb::ExtensionSet.Set<EnumOptions, TValue>(ref this.ExtensionStore, extension, value);
    }
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    int pb::IMessage.CalculateSize() {
      return this.CalculateSize();
    }
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    void pb::IMessage.MergeFrom(pb::CodedInputStream input) {
      input.ReadRawMessage((pb::IMessage)this);
    }
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    void pb::IMessage.WriteTo(pb::CodedOutputStream output) {
      output.WriteRawMessage((pb::IMessage)this);
    }
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      // Looks up the descriptor at position 14 of the same file's message list; the index must
      // match this message's place in that file.
      get { return global::Descriptors.DescriptorDefaults.FileDescriptorLazy.Value.Value.MessageTypes[14]; }
    }
  }

  #endregion


}

#endregion Designer generated code
