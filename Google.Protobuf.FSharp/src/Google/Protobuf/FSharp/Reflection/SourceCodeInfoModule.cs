/*
 * Defines the F# record-style form of the protobuf source-location message, plus static accessors
 * that return its default instance, parser, field numbers and codecs from DescriptorDefaults.
 * Location keeps each field in a backing field behind a property. InternalWriteTo writes the
 * fields in ascending field order, and CalculateSize must add up exactly the same pieces so that
 * length prefixes match the bytes written. Parsing goes through InternalMergeFrom, which
 * dispatches on wire tags and keeps unrecognised ones as unknown fields. MergeFrom combines two
 * instances by appending lists and overwriting optional strings that are present. Equality and
 * hashing cover all six stored values, unknown fields included.
 */
using Microsoft.FSharp.Collections;
using Microsoft.FSharp.Core;
using Descriptors;
namespace Google.Protobuf.FSharp.Reflection
{
    using System.Diagnostics;
    using System.Collections.Generic;
    using System.Collections;
    using System;
    using Google.Protobuf;
    using Google.Protobuf;
    using Google.Protobuf.Collections;
    /// <summary>
    /// Static entry points for the outer message type. Each property returns what
    /// DescriptorDefaults holds, so no object is built here.
    /// </summary>
    public static class SourceCodeInfoModule
    {
        internal static Google.Protobuf.FSharp.Reflection.SourceCodeInfo DefaultValue
        {
            [DebuggerNonUserCode]
            get
            {
                return DescriptorDefaults.SourceCodeInfoDefault;
            }
        }
        /// <summary>Field number for the "location" field.</summary>
        public static int LocationFieldNumber
        {
            get
            {
                return DescriptorDefaults.SourceCodeInfoFieldNumber2;
            }
        }
        /// <summary>
        /// Parser for the outer message, used to read whole messages from bytes or streams.
        /// </summary>
        [DebuggerNonUserCode]
        public static MessageParser<Google.Protobuf.FSharp.Reflection.SourceCodeInfo> Parser
        {
            get
            {
                return DescriptorDefaults.SourceCodeInfoParserDefault;
            }
        }
        /// <summary>
        /// Codec that a RepeatedField of Location needs to read and write its elements for the
        /// outer message's repeated location field.
        /// </summary>
        public static FieldCodec<SourceCodeInfoModule.Types.Location> RepeatedLocationCodec
        {
            get
            {
                return DescriptorDefaults.LocationCodec;
            }
        }
        /// <summary>
        /// Groups the nested Location message type with its companion static module under the
        /// parent message.
        /// </summary>
        public static class Types
        {
            /// <summary>
            /// Mutable message for one source location: two int lists, two optional strings, a
            /// string list and unknown fields. The optional strings use FSharpValueOption, so an
            /// absent value (ValueNone) is distinct from a present empty string, and only present
            /// values are written.
            /// </summary>
            [Serializable]
            [CompilationMapping(SourceConstructFlags.RecordType)]
            public sealed class Location : IEquatable<SourceCodeInfoModule.Types.Location>, global::System.Collections.IStructuralEquatable, global::Google.Protobuf.IMessage, global::Google.Protobuf.IMessage<SourceCodeInfoModule.Types.Location>, global::Google.Protobuf.IBufferMessage
            {
                /// <summary>
                /// Raw storage for fields whose tags the parser does not recognise. It may be null,
                /// and writing and size calculation skip it in that case.
                /// </summary>
                [DebuggerBrowsable(DebuggerBrowsableState.Never)]
                public global::Google.Protobuf.UnknownFieldSet UnknownFieldsStore;

                /// <summary>
                /// Takes the collections by reference, without copying or null checks. The three
                /// list arguments must be non-null because writing, sizing, merging and cloning
                /// call into them directly. Mutating a passed list later also changes this message.
                /// </summary>
                public Location(global::Google.Protobuf.UnknownFieldSet _UnknownFields, global::Google.Protobuf.Collections.RepeatedField<int> path, global::Google.Protobuf.Collections.RepeatedField<int> span, FSharpValueOption<string> leadingComments, FSharpValueOption<string> trailingComments, global::Google.Protobuf.Collections.RepeatedField<string> leadingDetachedComments)
                {
                    this.UnknownFieldsStore = _UnknownFields;
                    this.PathValues = path;
                    this.SpanValues = span;
                    this.LeadingCommentsValue = leadingComments;
                    this.TrailingCommentsValue = trailingComments;
                    this.LeadingDetachedCommentsValues = leadingDetachedComments;
                }

                /// <summary>
                /// Settable because the merge paths replace the set with the one returned from the
                /// UnknownFieldSet helpers.
                /// </summary>
                public global::Google.Protobuf.UnknownFieldSet _UnknownFields
                {
                    get
                    {
                        return this.UnknownFieldsStore;
                    }
                    set
                    {
                        this.UnknownFieldsStore = value;
                    }
                }
                [DebuggerBrowsable(DebuggerBrowsableState.Never)]
                internal global::Google.Protobuf.Collections.RepeatedField<int> PathValues;
                /// <summary>
                /// Get-only, so the list itself cannot be swapped, but its contents change in
                /// place; that is how parsing and merging fill it.
                /// </summary>
                public global::Google.Protobuf.Collections.RepeatedField<int> Path
                {
                    get
                    {
                        return PathValues;
                    }
                }
                [DebuggerBrowsable(DebuggerBrowsableState.Never)]
                internal global::Google.Protobuf.Collections.RepeatedField<int> SpanValues;
                public global::Google.Protobuf.Collections.RepeatedField<int> Span { get { return SpanValues; } }
                [DebuggerBrowsable(DebuggerBrowsableState.Never)]
                public FSharpValueOption<string> LeadingCommentsValue;
                /// <summary>
                /// The setter replaces the option as a whole. Assigning ValueNone clears the field,
                /// which is what ClearLeadingComments does.
                /// </summary>
                public FSharpValueOption<string> LeadingComments { get { return LeadingCommentsValue; } set { LeadingCommentsValue = value; } }
                [DebuggerBrowsable(DebuggerBrowsableState.Never)]
                public FSharpValueOption<string> TrailingCommentsValue;
                public FSharpValueOption<string> TrailingComments { get { return TrailingCommentsValue; } set { TrailingCommentsValue = value; } }
                [DebuggerBrowsable(DebuggerBrowsableState.Never)]
                internal global::Google.Protobuf.Collections.RepeatedField<string> LeadingDetachedCommentsValues;
                public global::Google.Protobuf.Collections.RepeatedField<string> LeadingDetachedComments { get { return LeadingDetachedCommentsValues; } }
                /// <summary>
                /// Formats the record with F#'s %+A structured printer, so the output lists the
                /// record's field values rather than protobuf text format.
                /// </summary>
                public override string ToString()
                {
                    return ExtraTopLevelOperators.PrintFormatToString<FSharpFunc<SourceCodeInfoModule.Types.Location, string>>(new PrintfFormat<FSharpFunc<SourceCodeInfoModule.Types.Location, string>, Unit, string, string, SourceCodeInfoModule.Types.Location>("%+A")).Invoke(this);
                }

                /// <summary>
                /// Folds the six values into one number, starting with the detached comments and
                /// ending with the unknown fields. Each step adds a fixed constant to the field
                /// hash plus the running value shifted left by 6 and right by 2. Starting from 0,
                /// the first step gives just the constant plus the detached-comments hash, so the
                /// same values hashed in another order give a different result. The comparer is
                /// passed down so list hashing stays consistent with Equals(object,
                /// IEqualityComparer).
                /// </summary>
                public int GetHashCode(IEqualityComparer comp)
                {
                    int num = 0;
                    num = -1640531527 + (LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic<global::Google.Protobuf.Collections.RepeatedField<string>>(comp, LeadingDetachedCommentsValues) + (num << 6) + (num >> 2));
                    num = -1640531527 + (TrailingCommentsValue.GetHashCode(comp) + (num << 6) + (num >> 2));
                    num = -1640531527 + (LeadingCommentsValue.GetHashCode(comp) + (num << 6) + (num >> 2));
                    num = -1640531527 + (LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic<global::Google.Protobuf.Collections.RepeatedField<int>>(comp, SpanValues) + (num << 6) + (num >> 2));
                    num = -1640531527 + (LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic<global::Google.Protobuf.Collections.RepeatedField<int>>(comp, PathValues) + (num << 6) + (num >> 2));
                    num = -1640531527 + (LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic<global::Google.Protobuf.UnknownFieldSet>(comp, UnknownFieldsStore) + (num << 6) + (num >> 2));
                    return num;
                }

                /// <summary>
                /// Delegates to the comparer overload with F#'s generic equality comparer, so both
                /// hash paths give the same number for the same values.
                /// </summary>
                public sealed override int GetHashCode()
                {
                    return this.GetHashCode(LanguagePrimitives.GenericEqualityComparer);
                }

                /// <summary>
                /// Compares the fields in declaration order and stops at the first mismatch. A null
                /// or non-Location argument gives false.
                /// </summary>
                public bool Equals(object obj, IEqualityComparer comp)
                {
                    if (obj is SourceCodeInfoModule.Types.Location location)
                    {
                        return LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic<global::Google.Protobuf.UnknownFieldSet>(comp, UnknownFieldsStore, location.UnknownFieldsStore)
                            && LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic<global::Google.Protobuf.Collections.RepeatedField<int>>(comp, PathValues, location.PathValues)
                            && LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic<global::Google.Protobuf.Collections.RepeatedField<int>>(comp, SpanValues, location.SpanValues)
                            && LeadingCommentsValue.Equals(location.LeadingCommentsValue, comp)
                            && TrailingCommentsValue.Equals(location.TrailingCommentsValue, comp)
                            && LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic<global::Google.Protobuf.Collections.RepeatedField<string>>(comp, LeadingDetachedCommentsValues, location.LeadingDetachedCommentsValues);
                    }
                    return false;
                }

                /// <summary>
                /// Deep copies the three lists and the unknown-field set so the clone can be
                /// mutated independently. The two options are copied by assignment, which is enough
                /// because they are value types wrapping immutable strings.
                /// </summary>
                [DebuggerNonUserCode]
                public Location Clone()
                {
                    return new SourceCodeInfoModule.Types.Location(UnknownFieldSet.Clone(UnknownFieldsStore),
                         PathValues.Clone()
                      , SpanValues.Clone()
                      , LeadingCommentsValue
                      , TrailingCommentsValue
                      , LeadingDetachedCommentsValues.Clone()
                        );
                }

                /// <summary>
                /// Writes path, span, each optional comment only when present, the detached
                /// comments, then any unknown fields. Every branch here must have a matching branch
                /// in CalculateSize, because the library uses that size for the length prefixes of
                /// embedded messages.
                /// </summary>
                [DebuggerNonUserCode]
                internal void InternalWriteTo(ref WriteContext output)
                {
                    PathValues.WriteTo(ref output, DescriptorDefaults.LocationPathCodec.Value);
                    SpanValues.WriteTo(ref output, DescriptorDefaults.LocationSpanCodec.Value);
                    FSharpValueOption<string> valueOption = LeadingCommentsValue;
                    FSharpValueOption<string> none = FSharpValueOption<string>.ValueNone;
                    if (!valueOption.Equals(none, LanguagePrimitives.GenericEqualityComparer))
                    {
                        // Tag 26 is field 3 with wire type 2 (3 << 3 | 2), a length-delimited
                        // string. WriteString then emits the length and the UTF-8 bytes.
                        output.WriteRawTag(26);
                        output.WriteString(this.LeadingComments.Value);
                    }
                    valueOption = TrailingCommentsValue;
                    none = FSharpValueOption<string>.ValueNone;
                    if (!valueOption.Equals(none, LanguagePrimitives.GenericEqualityComparer))
                    {
                        // Tag 34 is field 4, also length-delimited (4 << 3 | 2).
                        output.WriteRawTag(34);
                        output.WriteString(this.TrailingComments.Value);
                    }
                    LeadingDetachedCommentsValues.WriteTo(ref output, DescriptorDefaults.LocationLeadingDetachedCommentsCodec.Value);
                    // Null means no unknown fields were ever recorded, so nothing extra is
                    // written.
                    if (UnknownFieldsStore != null)
                    {
                        UnknownFieldsStore.WriteTo(ref output);
                    }
                }

                /// <summary>
                /// Adds the encoded length of each present field, in the same order InternalWriteTo
                /// writes them.
                /// </summary>
                [DebuggerNonUserCode]
                internal int CalculateSize()
                {
                    int num = 0;
                    num += PathValues.CalculateSize(DescriptorDefaults.LocationPathCodec.Value);
                    num += SpanValues.CalculateSize(DescriptorDefaults.LocationSpanCodec.Value);
                    FSharpValueOption<string> valueOption = LeadingCommentsValue;
                    FSharpValueOption<string> none = FSharpValueOption<string>.ValueNone;
                    if (!valueOption.Equals(none, LanguagePrimitives.GenericEqualityComparer))
                    {
                        // The leading 1 is the tag byte; tag 26 is below 128, so its varint takes
                        // one byte. For example, "x" costs 1 + ComputeStringSize("x") = 1 + (1
                        // length byte + 1 data byte) = 3.
                        num += 1 + CodedOutputStream.ComputeStringSize(this.LeadingComments.Value);
                    }
                    valueOption = TrailingCommentsValue;
                    none = FSharpValueOption<string>.ValueNone;
                    if (!valueOption.Equals(none, LanguagePrimitives.GenericEqualityComparer))
                    {
                        num += 1 + CodedOutputStream.ComputeStringSize(this.TrailingComments.Value);
                    }
                    num += LeadingDetachedCommentsValues.CalculateSize(DescriptorDefaults.LocationLeadingDetachedCommentsCodec.Value);
                    if (UnknownFieldsStore != null)
                    {
                        num += UnknownFieldsStore.CalculateSize();
                    }
                    return num;
                }

                /// <summary>
                /// Appends the other message's lists to these ones, so merging the same message
                /// twice duplicates its entries. An optional comment is overwritten only when the
                /// other side has a value, so ValueNone there never erases a value here.
                /// </summary>
                [DebuggerNonUserCode]
                internal void MergeFrom(Location other)
                {
                    PathValues.Add(other.PathValues);
                    SpanValues.Add(other.SpanValues);
                    FSharpValueOption<string> leadingComments = other.LeadingCommentsValue;
                    FSharpValueOption<string> none = FSharpValueOption<string>.ValueNone;
                    if (!leadingComments.Equals(none, LanguagePrimitives.GenericEqualityComparer))
                    {
                        this.LeadingComments = other.LeadingComments;
                    }
                    leadingComments = other.TrailingCommentsValue;
                    none = FSharpValueOption<string>.ValueNone;
                    if (!leadingComments.Equals(none, LanguagePrimitives.GenericEqualityComparer))
                    {
                        this.TrailingComments = other.TrailingComments;
                    }
                    LeadingDetachedCommentsValues.Add(other.LeadingDetachedCommentsValues);
                    // UnknownFieldSet.MergeFrom returns the set to keep, which can be a different
                    // object when this side had none, so the result must be stored back.
                    _UnknownFields = UnknownFieldSet.MergeFrom(UnknownFieldsStore, other.UnknownFieldsStore);
                }

                /// <summary>
                /// Reads tags until ReadTag returns 0, which happens at the end of the input or at
                /// the current message limit. Repeated entries are appended to existing lists, and
                /// a later occurrence of a comment field replaces an earlier one.
                /// </summary>
                [DebuggerNonUserCode]
                internal void InternalMergeFrom(ref ParseContext input)
                {
                    uint tag;
                    while ((tag = input.ReadTag()) != 0U)
                    {
                        switch (tag)
                        {
                            // Tag 8 is field 1 as unpacked varints and tag 10 is the same field
                            // packed (wire type 2). Accepting both lets either encoding be read,
                            // and the codec's AddEntriesFrom handles the difference.
                            case 8U:
                            case 10U:
                                PathValues.AddEntriesFrom(ref input, DescriptorDefaults.LocationPathCodec.Value);
                                break;
                            // Tags 16 and 18 are field 2 in unpacked and packed form, handled the
                            // same way as the path.
                            case 16U:
                            case 18U:
                                SpanValues.AddEntriesFrom(ref input, DescriptorDefaults.LocationSpanCodec.Value);
                                break;
                            case 26U:
                                // Wrapping the string in ValueSome marks the field present even
                                // when it is empty, so it is written back on serialization.
                                this.LeadingComments = FSharpValueOption<string>.NewValueSome(input.ReadString());
                                break;
                            case 34U:
                                this.TrailingComments = FSharpValueOption<string>.NewValueSome(input.ReadString());
                                break;
                            // Tag 50 is field 6 with wire type 2. There is no branch for field 5,
                            // so that field falls to the default case.
                            case 50U:
                                LeadingDetachedCommentsValues.AddEntriesFrom(ref input, DescriptorDefaults.LocationLeadingDetachedCommentsCodec.Value);
                                break;
                            // Any other tag, including a known field number with an unexpected
                            // wire type, is kept as an unknown field, so it survives being written
                            // out again.
                            default:
                                this._UnknownFields = UnknownFieldSet.MergeFieldFrom(this.UnknownFieldsStore, ref input);
                                break;
                        }
                    }
                }

                /// <summary>
                /// True only when the option is ValueSome; FSharpValueOption tags ValueNone as 0
                /// and ValueSome as 1.
                /// </summary>
                [DebuggerNonUserCode]
                public bool HasLeadingComments
                {
                    get
                    {
                        FSharpValueOption<string> valueOption = LeadingCommentsValue;
                        return valueOption.Tag == 1;
                    }
                }

                [DebuggerNonUserCode]
                public void ClearLeadingComments()
                {
                    this.LeadingComments = FSharpValueOption<string>.ValueNone;
                }

                [DebuggerNonUserCode]
                public bool HasTrailingComments
                {
                    get
                    {
                        FSharpValueOption<string> valueOption = TrailingCommentsValue;
                        return valueOption.Tag == 1;
                    }
                }

                [DebuggerNonUserCode]
                public void ClearTrailingComments()
                {
                    this.TrailingComments = FSharpValueOption<string>.ValueNone;
                }

                /// <summary>
                /// These explicit interface members forward to the internal implementations, so the
                /// library's buffer-based reading and writing run the same code as direct internal
                /// calls.
                /// </summary>
                [DebuggerNonUserCode]
                void IBufferMessage.InternalMergeFrom(ref ParseContext ctx)
                {
                    InternalMergeFrom(ref ctx);
                }

                [DebuggerNonUserCode]
                void IBufferMessage.InternalWriteTo(ref WriteContext ctx)
                {
                    InternalWriteTo(ref ctx);
                }

                [DebuggerNonUserCode]
                SourceCodeInfoModule.Types.Location IDeepCloneable<SourceCodeInfoModule.Types.Location>.Clone()
                {
                    return Clone();
                }

                [DebuggerNonUserCode]
                void IMessage<SourceCodeInfoModule.Types.Location>.MergeFrom(SourceCodeInfoModule.Types.Location other)
                {
                    MergeFrom(other);
                }

                [DebuggerNonUserCode]
                int IMessage.CalculateSize()
                {
                    return CalculateSize();
                }

                /// <summary>
                /// Hands the stream to the library, which drives parsing back into
                /// InternalMergeFrom through IBufferMessage.
                /// </summary>
                [DebuggerNonUserCode]
                void IMessage.MergeFrom(global::Google.Protobuf.CodedInputStream input)
                {
                    input.ReadRawMessage(this);
                }

                [DebuggerNonUserCode]
                void IMessage.WriteTo(global::Google.Protobuf.CodedOutputStream output)
                {
                    output.WriteRawMessage(this);
                }

                /// <summary>
                /// Looks the descriptor up by position in the lazily built file descriptor. The
                /// indices must therefore follow the order in which the message types and their
                /// nested types appear in that file.
                /// </summary>
                global::Google.Protobuf.Reflection.MessageDescriptor IMessage.Descriptor => DescriptorDefaults.FileDescriptorLazy.Value.Value.MessageTypes[19].NestedTypes[0];


                /// <summary>
                /// Uses F#'s ER equality for each field, in the same order as the comparer
                /// overload. A null argument yields false rather than throwing.
                /// </summary>
                public bool Equals(SourceCodeInfoModule.Types.Location obj)
                {
                    if (obj == null)
                    {
                        return false;
                    }
                    return LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic<global::Google.Protobuf.UnknownFieldSet>(UnknownFieldsStore, obj.UnknownFieldsStore)
                        && LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic<global::Google.Protobuf.Collections.RepeatedField<int>>(PathValues, obj.PathValues)
                        && LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic<global::Google.Protobuf.Collections.RepeatedField<int>>(SpanValues, obj.SpanValues)
                        && LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic<FSharpValueOption<string>>(LeadingCommentsValue, obj.LeadingCommentsValue)
                        && LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic<FSharpValueOption<string>>(TrailingCommentsValue, obj.TrailingCommentsValue)
                        && LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic<global::Google.Protobuf.Collections.RepeatedField<string>>(LeadingDetachedCommentsValues, obj.LeadingDetachedCommentsValues);
                }
                /// <summary>
                /// Routes through the typed overload, so GetHashCode and both Equals overloads
                /// agree on which six values count.
                /// </summary>
                public sealed override bool Equals(object obj)
                {
                    if (obj is SourceCodeInfoModule.Types.Location location)
                    {
                        return this.Equals(location);
                    }
                    else
                    {
                        return false;
                    }
                }

            }
            /// <summary>
            /// Companion static members for Location: default instance, field numbers, parser and
            /// per-field codecs, each returning what DescriptorDefaults holds.
            /// </summary>
            public static class LocationModule
            {
                /// <summary>
                /// Default Location instance, exposed only inside the assembly.
                /// </summary>
                internal static SourceCodeInfoModule.Types.Location DefaultValue
                {
                    [DebuggerNonUserCode]
                    get
                    {
                        return DescriptorDefaults.LocationDefault;
                    }
                }

                /// <summary>Field number for the "path" field.</summary>
                public static int PathFieldNumber
                {
                    get
                    {
                        return DescriptorDefaults.LocationFieldNumber6;
                    }
                }
                /// <summary>Field number for the "span" field.</summary>
                public static int SpanFieldNumber
                {
                    get
                    {
                        return DescriptorDefaults.LocationFieldNumber7;
                    }
                }
                /// <summary>Field number for the "leading_comments" field.</summary>
                public static int LeadingCommentsFieldNumber
                {
                    get
                    {
                        return DescriptorDefaults.LocationFieldNumber8;
                    }
                }
                /// <summary>Field number for the "trailing_comments" field.</summary>
                public static int TrailingCommentsFieldNumber
                {
                    get
                    {
                        return DescriptorDefaults.LocationFieldNumber9;
                    }
                }
                /// <summary>Field number for the "leading_detached_comments" field.</summary>
                public static int LeadingDetachedCommentsFieldNumber
                {
                    get
                    {
                        return DescriptorDefaults.LocationFieldNumber10;
                    }
                }

                [DebuggerNonUserCode]
                public static MessageParser<SourceCodeInfoModule.Types.Location> Parser
                {
                    get
                    {
                        return DescriptorDefaults.LocationParserDefault;
                    }
                }

                /// <summary>
                /// Codec for path entries, for callers that read or write such lists themselves.
                /// </summary>
                public static FieldCodec<int> RepeatedPathCodec
                {
                    get
                    {
                        return DescriptorDefaults.Int32Codec3;
                    }
                }
                public static FieldCodec<int> RepeatedSpanCodec
                {
                    get
                    {
                        return DescriptorDefaults.Int32Codec4;
                    }
                }
                /// <summary>
                /// Codec for the detached comment strings, for callers that read or write such
                /// lists themselves.
                /// </summary>
                public static FieldCodec<string> RepeatedLeadingDetachedCommentsCodec
                {
                    get
                    {
                        return DescriptorDefaults.StringCodec4;
                    }
                }
            }
        }
    }
}
