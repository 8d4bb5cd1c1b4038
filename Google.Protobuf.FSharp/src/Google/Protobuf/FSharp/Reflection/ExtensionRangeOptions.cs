/*
 * Holds a protobuf options message as an F#-style record of three parts: unknown fields, an
 * extension set, and a repeated list of uninterpreted options. It implements the Google.Protobuf
 * message interfaces over those three parts. Parsing reads tags in a loop: one tag feeds the
 * repeated list, other tags are offered to the extension set, and anything still unclaimed is kept
 * as unknown fields. Writing and size calculation walk the same parts in the same order, so the
 * two stay consistent. Extension access forwards to static ExtensionSet helpers, passing the field
 * by ref so the helper can replace its value.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Diagnostics;
using Google.Protobuf;
using Google.Protobuf.Collections;
using Microsoft.FSharp.Core;
using Descriptors;

namespace Google.Protobuf.FSharp.Reflection {
  [Serializable]
  [CompilationMapping(SourceConstructFlags.RecordType)]
  public sealed class ExtensionRangeOptions : IEquatable<ExtensionRangeOptions>, IStructuralEquatable, IMessage, IExtendableMessage<ExtensionRangeOptions>, IBufferMessage {

    /// <summary>
    /// Can be null; writing, sizing and merging all tolerate that, and merging may assign a new set
    /// here.
    /// </summary>
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public UnknownFieldSet UnknownFieldData;

    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public ExtensionSet<ExtensionRangeOptions> ExtensionData;

    /// <summary>
    /// Unlike the other two fields, this one is never null-checked in Clone, write, size or merge,
    /// so it must be non-null for those calls to work.
    /// </summary>
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    internal RepeatedField<UninterpretedOption> UninterpretedOptionItems;

    [CompilationMapping(SourceConstructFlags.Field, 0)]
    public UnknownFieldSet _UnknownFields {
      get { return UnknownFieldData; }
      set { UnknownFieldData = value; }
    }

    [CompilationMapping(SourceConstructFlags.Field, 1)]
    public ExtensionSet<ExtensionRangeOptions> _Extensions {
      get { return ExtensionData; }
      set { ExtensionData = value; }
    }

    /// <summary>
    /// There is no setter, so callers change the list in place instead of replacing it.
    /// </summary>
    [CompilationMapping(SourceConstructFlags.Field, 2)]
    public RepeatedField<UninterpretedOption> UninterpretedOption {
      get { return UninterpretedOptionItems; }
    }

    /// <summary>
    /// Stores the given references as they are, without copying; Clone is what produces independent
    /// copies.
    /// </summary>
    public ExtensionRangeOptions(UnknownFieldSet _UnknownFields, ExtensionSet<ExtensionRangeOptions> _Extensions, RepeatedField<UninterpretedOption> uninterpretedOption) {
      UnknownFieldData = _UnknownFields;
      ExtensionData = _Extensions;
      UninterpretedOptionItems = uninterpretedOption;
    }

    public override string ToString() {
      // The F# "%+A" format prints the record structurally, field names included.
      var format = new PrintfFormat<FSharpFunc<ExtensionRangeOptions, string>, Unit, string, string, ExtensionRangeOptions>("%+A");
      return ExtraTopLevelOperators.PrintFormatToString<FSharpFunc<ExtensionRangeOptions, string>>(format).Invoke(this);
    }

    public int GetHashCode(IEqualityComparer comp) {
      int hash = 0;
      // Combines the three part hashes in the order list, extensions, unknown fields, using hash =
      // -1640531527 + (partHash + (hash << 6) + (hash >> 2)). Starting from hash 0, the first step
      // gives -1640531527 + partHash. Overflow wraps in the default unchecked context.
      hash = -1640531527 + (LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic<RepeatedField<UninterpretedOption>>(comp, UninterpretedOptionItems) + ((hash << 6) + (hash >> 2)));
      hash = -1640531527 + (LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic<ExtensionSet<ExtensionRangeOptions>>(comp, ExtensionData) + ((hash << 6) + (hash >> 2)));
      hash = -1640531527 + (LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic<UnknownFieldSet>(comp, UnknownFieldData) + ((hash << 6) + (hash >> 2)));
      return hash;
    }

    public override int GetHashCode() {
      return GetHashCode(LanguagePrimitives.GenericEqualityComparer);
    }

    /// <summary>
    /// Returns false for null or for any other type; otherwise all three parts must compare equal
    /// under the supplied comparer.
    /// </summary>
    public bool Equals(object obj, IEqualityComparer comp) {
      ExtensionRangeOptions other = obj as ExtensionRangeOptions;
      if (other == null) {
        return false;
      }
      return LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic<UnknownFieldSet>(comp, UnknownFieldData, other.UnknownFieldData)
          && LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic<ExtensionSet<ExtensionRangeOptions>>(comp, ExtensionData, other.ExtensionData)
          && LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic<RepeatedField<UninterpretedOption>>(comp, UninterpretedOptionItems, other.UninterpretedOptionItems);
    }

    [DebuggerNonUserCode]
    public ExtensionRangeOptions Clone() {
      // Each part is copied through its library clone helper, so the clone does not share the
      // references that the constructor stored.
      UnknownFieldSet unknownFields = UnknownFieldSet.Clone(UnknownFieldData);
      RepeatedField<UninterpretedOption> options = UninterpretedOptionItems.Clone();
      return new ExtensionRangeOptions(unknownFields, ExtensionSet.Clone<ExtensionRangeOptions>(ExtensionData), options);
    }

    [DebuggerNonUserCode]
    internal void InternalWriteTo(ref WriteContext output) {
      // Writes the repeated field first, then extensions, then unknown fields. CalculateSize adds
      // sizes in this same order, and both must cover the same data.
      UninterpretedOptionItems.WriteTo(ref output, DescriptorDefaults.DescriptorFieldCodecUninterpretedOption.Value);
      // The cast to object makes this a plain reference null check rather than a call to any
      // overloaded operator.
      if ((object)ExtensionData != null) {
        ExtensionData.WriteTo(ref output);
      }
      if ((object)UnknownFieldData != null) {
        UnknownFieldData.WriteTo(ref output);
      }
    }

    [DebuggerNonUserCode]
    internal int CalculateSize() {
      int size = 0;
      // Uses the same codec as InternalWriteTo, so the computed size matches the bytes actually
      // written.
      size += UninterpretedOptionItems.CalculateSize(DescriptorDefaults.DescriptorFieldCodecUninterpretedOption.Value);
      if ((object)ExtensionData != null) {
        size += ExtensionData.CalculateSize();
      }
      if ((object)UnknownFieldData != null) {
        size += UnknownFieldData.CalculateSize();
      }
      return size;
    }

    [DebuggerNonUserCode]
    internal void MergeFrom(ExtensionRangeOptions other) {
      // Repeated items from other are appended after the existing ones, so merging twice
      // duplicates them.
      UninterpretedOptionItems.Add((IEnumerable<UninterpretedOption>)other.UninterpretedOptionItems);
      // Passed by ref because the merge may have to create the set when this message has none.
      ExtensionSet.MergeFrom<ExtensionRangeOptions>(ref ExtensionData, other.ExtensionData);
      // MergeFrom returns the resulting set, which may be a new instance, so it is assigned back.
      _UnknownFields = UnknownFieldSet.MergeFrom(UnknownFieldData, other.UnknownFieldData);
    }

    [DebuggerNonUserCode]
    internal void InternalMergeFrom(ref ParseContext input) {
      // ReadTag returns 0 at the end of input or at the current length limit, and that is what
      // ends the loop.
      uint tag = input.ReadTag();
      while (tag != 0u) {
        switch (tag) {
          // 7994 is field 999 with wire type 2 (length-delimited): (999 << 3) | 2 = 7994.
          case 7994u:
            UninterpretedOptionItems.AddEntriesFrom(ref input, DescriptorDefaults.DescriptorFieldCodecUninterpretedOption.Value);
            break;
          default:
            // A tag is tried as an extension first. Only when no registered extension claims it is
            // the field kept as unknown data, so it still round-trips when the message is written
            // again.
            if (!ExtensionSet.TryMergeFieldFrom<ExtensionRangeOptions>(ref ExtensionData, ref input)) {
              _UnknownFields = UnknownFieldSet.MergeFieldFrom(UnknownFieldData, ref input);
            }
            break;
        }
        tag = input.ReadTag();
      }
    }

    [DebuggerNonUserCode]
    void IBufferMessage.InternalMergeFrom(ref ParseContext ctx) {
      InternalMergeFrom(ref ctx);
    }

    [DebuggerNonUserCode]
    void IBufferMessage.InternalWriteTo(ref WriteContext ctx) {
      InternalWriteTo(ref ctx);
    }

    [DebuggerNonUserCode]
    ExtensionRangeOptions IDeepCloneable<ExtensionRangeOptions>.Clone() {
      return Clone();
    }

    [DebuggerNonUserCode]
    void IMessage<ExtensionRangeOptions>.MergeFrom(ExtensionRangeOptions other) {
      MergeFrom(other);
    }

    [DebuggerNonUserCode]
    void IExtendableMessage<ExtensionRangeOptions>.ClearExtension<TValue>(Extension<ExtensionRangeOptions, TValue> extension) {
      // Clear, Get, Has and Set take the field by ref, so the helpers can replace the field's
      // value.
      ExtensionSet.Clear<ExtensionRangeOptions, TValue>(ref ExtensionData, extension);
    }

    [DebuggerNonUserCode]
    void IExtendableMessage<ExtensionRangeOptions>.ClearExtension<TValue>(RepeatedExtension<ExtensionRangeOptions, TValue> extension) {
      ExtensionSet.Clear<ExtensionRangeOptions, TValue>(ref ExtensionData, extension);
    }

    [DebuggerNonUserCode]
    TValue IExtendableMessage<ExtensionRangeOptions>.GetExtension<TValue>(Extension<ExtensionRangeOptions, TValue> extension) {
      return ExtensionSet.Get<ExtensionRangeOptions, TValue>(ref ExtensionData, extension);
    }

    [DebuggerNonUserCode]
    RepeatedField<TValue> IExtendableMessage<ExtensionRangeOptions>.GetExtension<TValue>(RepeatedExtension<ExtensionRangeOptions, TValue> extension) {
      return ExtensionSet.Get<ExtensionRangeOptions, TValue>(ref ExtensionData, extension);
    }

    [DebuggerNonUserCode]
    RepeatedField<TValue> IExtendableMessage<ExtensionRangeOptions>.GetOrInitializeExtension<TValue>(RepeatedExtension<ExtensionRangeOptions, TValue> extension) {
      // Unlike Get, this returns a list that can be added to even when the extension is not yet
      // present.
      return ExtensionSet.GetOrInitialize<ExtensionRangeOptions, TValue>(ref ExtensionData, extension);
    }

    [DebuggerNonUserCode]
    bool IExtendableMessage<ExtensionRangeOptions>.HasExtension<TValue>(Extension<ExtensionRangeOptions, TValue> extension) {
      return ExtensionSet.Has<ExtensionRangeOptions, TValue>(ref ExtensionData, extension);
    }

    [DebuggerNonUserCode]
    void IExtendableMessage<ExtensionRangeOptions>.SetExtension<TValue>(Extension<ExtensionRangeOptions, TValue> extension, TValue value) {
      ExtensionSet.Set<ExtensionRangeOptions, TValue>(ref ExtensionData, extension, value);
    }

    [DebuggerNonUserCode]
    int IMessage.CalculateSize() {
      return CalculateSize();
    }

    [DebuggerNonUserCode]
    void IMessage.MergeFrom(CodedInputStream input) {
      // ReadRawMessage reaches InternalMergeFrom through the IBufferMessage implementation.
      input.ReadRawMessage(this);
    }

    [DebuggerNonUserCode]
    void IMessage.WriteTo(CodedOutputStream output) {
      output.WriteRawMessage(this);
    }

    global::Google.Protobuf.Reflection.MessageDescriptor IMessage.Descriptor {
      // The file descriptor is built lazily and forced on first access. The index picks a message
      // type by its position in that file.
      get { return DescriptorDefaults.FileDescriptorLazy.Value.Value.MessageTypes[3]; }
    }

    /// <summary>
    /// Uses F# ER equality rather than a caller-supplied comparer. Null gives false, and there is
    /// no reference-equality shortcut.
    /// </summary>
    public bool Equals(ExtensionRangeOptions obj) {
      if (obj == null) {
        return false;
      }
      return LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic<UnknownFieldSet>(UnknownFieldData, obj.UnknownFieldData)
          && LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic<ExtensionSet<ExtensionRangeOptions>>(ExtensionData, obj.ExtensionData)
          && LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic<RepeatedField<UninterpretedOption>>(UninterpretedOptionItems, obj.UninterpretedOptionItems);
    }

    /// <summary>
    /// Anything that is not an ExtensionRangeOptions, including null, is unequal.
    /// </summary>
    public override bool Equals(object obj) {
      ExtensionRangeOptions other = obj as ExtensionRangeOptions;
      if (other != null) {
        return Equals(other);
      }
      return false;
    }
  }
}
