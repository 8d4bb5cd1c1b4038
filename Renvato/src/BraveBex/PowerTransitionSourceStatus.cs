/*
 * Holds one status record made of a source, a status, a next cursor, a has-more flag and a list of
 * warnings, and turns it to and from the protobuf wire format. Reading goes through
 * InternalMergeFrom, writing through CalculateSize and InternalWriteTo, and the explicit interface
 * members forward to these. A scalar field is written, and copied by MergeFrom, only when its
 * value differs from the shared default held by DefaultFactories, so writing and merging must use
 * the same default. Tags the type does not know are kept in _unknownFields and written back out.
 * The static module alongside supplies an empty instance, the parser, the field numbers and the
 * warnings codec.
 */
#pragma warning disable 1591
#region Designer generated code

using pb = global::Google.Protobuf;

namespace BraveBex
{
#region Messages
/// <summary>
/// A record type that is also a protobuf message; equality, hashing and cloning all cover the same
/// six values: the unknown fields, the four scalars and the warnings list.
/// </summary>
[global::System.Serializable]
[global::Microsoft.FSharp.Core.CompilationMapping(global::Microsoft.FSharp.Core.SourceConstructFlags.RecordType)]
public sealed class PowerTransitionSourceStatus : global::System.IEquatable<PowerTransitionSourceStatus>
    , global::System.Collections.IStructuralEquatable
    , pb::IMessage
    , pb::IMessage<PowerTransitionSourceStatus>
    , pb::IBufferMessage
{
    /// <summary>
    /// Tags read from input that match no known field end up here; null until the first unknown tag
    /// arrives, which is why the write and size code test it before use.
    /// </summary>
    [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
    public pb::UnknownFieldSet _unknownFields;

    /// <summary>
    /// The public fields are hidden from the debugger, so the properties below are the view a
    /// debugger shows.
    /// </summary>
    [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
    public string SourceValue;

    [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
    public string StatusValue;

    [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
    public string NextCursorValue;

    [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
    public bool HasMoreValue;

    /// <summary>
    /// There is no setter on Warnings, so a caller changes the list in place, or replaces it only
    /// through the constructor.
    /// </summary>
    [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
    internal pb::Collections.RepeatedField<string> _repeated_Warnings;

    /// <summary>
    /// Stores each argument as given: the warnings list is shared with the caller, not copied, so
    /// pass a non-null list, since CalculateSize, InternalWriteTo and MergeFrom use it with no null
    /// check.
    /// </summary>
    [global::System.Diagnostics.CodeAnalysis.DynamicDependency(global::System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes.PublicFields | global::System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes.NonPublicFields | global::System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes.PublicProperties | global::System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes.NonPublicProperties, typeof(PowerTransitionSourceStatus))]
    public PowerTransitionSourceStatus(pb::UnknownFieldSet _UnknownFields, string source, string status, string nextCursor, bool hasMore, pb::Collections.RepeatedField<string> warnings)
    {
        this._unknownFields = _UnknownFields;
        this.SourceValue = source;
        this.StatusValue = status;
        this.NextCursorValue = nextCursor;
        this.HasMoreValue = hasMore;
        this._repeated_Warnings = warnings;
    }

    /// <summary>
    /// The Field indices 0 to 5 give the record's field order, matching the constructor's argument
    /// order.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::Microsoft.FSharp.Core.CompilationMapping(global::Microsoft.FSharp.Core.SourceConstructFlags.Field, 0)]
    public pb::UnknownFieldSet _UnknownFields { get => _unknownFields; set => _unknownFields = value; }

    [global::Microsoft.FSharp.Core.CompilationMapping(global::Microsoft.FSharp.Core.SourceConstructFlags.Field, 1)]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string Source { get => SourceValue; set => SourceValue = value; }

    [global::Microsoft.FSharp.Core.CompilationMapping(global::Microsoft.FSharp.Core.SourceConstructFlags.Field, 2)]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string Status { get => StatusValue; set => StatusValue = value; }

    [global::Microsoft.FSharp.Core.CompilationMapping(global::Microsoft.FSharp.Core.SourceConstructFlags.Field, 3)]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string NextCursor { get => NextCursorValue; set => NextCursorValue = value; }

    [global::Microsoft.FSharp.Core.CompilationMapping(global::Microsoft.FSharp.Core.SourceConstructFlags.Field, 4)]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool HasMore { get => HasMoreValue; set => HasMoreValue = value; }

    /// <summary>
    /// Read-only access to the shared list; edits made through it change this message directly.
    /// </summary>
    [global::Microsoft.FSharp.Core.CompilationMapping(global::Microsoft.FSharp.Core.SourceConstructFlags.Field, 5)]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pb::Collections.RepeatedField<string> Warnings
    {
        get { return _repeated_Warnings; }
    }

    /// <summary>
    /// Formats the record through an F# printf format whose text comes from ResourceDecoder, not
    /// from a literal here.
    /// </summary>
    public override string ToString()
    {
        return global::Microsoft.FSharp.Core.ExtraTopLevelOperators.PrintFormatToString<global::Microsoft.FSharp.Core.FSharpFunc<global::BraveBex.PowerTransitionSourceStatus, string>>(new global::Microsoft.FSharp.Core.PrintfFormat<global::Microsoft.FSharp.Core.FSharpFunc<global::BraveBex.PowerTransitionSourceStatus, string>, global::Microsoft.FSharp.Core.Unit, string, string, global::BraveBex.PowerTransitionSourceStatus>(ResourceDecoder.LookupString(-1293266506))).Invoke(this);
    }

    /// <summary>
    /// Hashing is done by DefaultFactories.GetSourceStatusHash; if a field is added to Equals, that
    /// hash must still agree, or equal records could land in different hash buckets.
    /// </summary>
    public int GetHashCode(global::System.Collections.IEqualityComparer comp)
    {
        return this == null ? 0 : global::Renvato.Protocol.DefaultFactories.GetSourceStatusHash(comp, this, null);
    }

    /// <summary>
    /// Uses F#'s generic equality comparer, the same kind of comparison the parameterless Equals
    /// relies on.
    /// </summary>
    public sealed override int GetHashCode()
    {
        return GetHashCode(global::Microsoft.FSharp.Core.LanguagePrimitives.GenericEqualityComparer);
    }

    public bool Equals(PowerTransitionSourceStatus obj, global::System.Collections.IEqualityComparer comp)
    {
        if (this == null)
        {
            return obj == null;
        }

        // Strings are compared ordinally with String.Equals, so case and culture matter; the
        // unknown fields and the warnings list go through the supplied comparer, element by
        // element for the list.
        return
            obj != null
            && global::Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic<Google.Protobuf.UnknownFieldSet>(comp, _unknownFields, obj._unknownFields)
            && global::System.String.Equals(SourceValue, obj.SourceValue)
            && global::System.String.Equals(StatusValue, obj.StatusValue)
            && global::System.String.Equals(NextCursorValue, obj.NextCursorValue)
            && HasMoreValue == obj.HasMoreValue
            && global::Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic<Google.Protobuf.Collections.RepeatedField<string>>(comp, _repeated_Warnings, obj._repeated_Warnings);
    }

    /// <summary>
    /// A non-matching type becomes null through the as cast, so Equals returns false rather than
    /// throwing.
    /// </summary>
    public bool Equals(object obj, global::System.Collections.IEqualityComparer comp)
    {
        return this.Equals(obj as PowerTransitionSourceStatus, comp);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public PowerTransitionSourceStatus Clone()
    {
        // Strings can be passed on as they are because they are immutable, while the unknown
        // fields and the warnings list get new copies, so adding a warning to the clone leaves
        // this list unchanged.
        return new PowerTransitionSourceStatus(pb::UnknownFieldSet.Clone(_unknownFields), Source, Status, NextCursor, HasMore, Warnings.Clone());
    }

    /// <summary>
    /// Writes fields in ascending field number order, then any unknown fields last, keeping their
    /// bytes as they were read.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    internal void InternalWriteTo(ref pb::WriteContext output)
    {
        // A value equal to the default's is skipped entirely, so a reader gets it back from its
        // own default rather than from the stream.
        if (!string.Equals(Source, global::Renvato.Protocol.DefaultFactories.PowerTransitionSourceStatusValue.Value.SourceValue))
        {
            // Each tag is field number times eight plus wire type: 10 is field 1 as
            // length-delimited, and likewise 18, 26 and 42 are fields 2, 3 and 5; 32 is field 4 as
            // a varint.
            output.WriteRawTag(10);
            output.WriteString(Source);
        }
        if (!string.Equals(Status, global::Renvato.Protocol.DefaultFactories.PowerTransitionSourceStatusValue.Value.StatusValue))
        {
            output.WriteRawTag(18);
            output.WriteString(Status);
        }
        if (!string.Equals(NextCursor, global::Renvato.Protocol.DefaultFactories.PowerTransitionSourceStatusValue.Value.NextCursorValue))
        {
            output.WriteRawTag(26);
            output.WriteString(NextCursor);
        }
        if (HasMore != global::Renvato.Protocol.DefaultFactories.PowerTransitionSourceStatusValue.Value.HasMoreValue)
        {
            output.WriteRawTag(32);
            output.WriteBool(HasMore);
        }
        // Warnings go through the text codec, one tag-and-string entry per element; an empty list
        // writes nothing.
        _repeated_Warnings.WriteTo(ref output, global::Renvato.Protocol.DefaultFactories.TextCodec.Value);
        if (_unknownFields != null)
        {
            _unknownFields.WriteTo(ref output);
        }
    }

    /// <summary>
    /// Must add up the same fields under the same conditions as InternalWriteTo, since the writer
    /// relies on this count to size its output.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    internal int CalculateSize()
    {
        int size = 0;
        if (!string.Equals(Source, global::Renvato.Protocol.DefaultFactories.PowerTransitionSourceStatusValue.Value.SourceValue))
        {
            // The 1 is the one-byte tag; ComputeStringSize adds the length prefix and the UTF-8
            // bytes, so "ok" counts 1 + 1 + 2 = 4.
            size += 1 + pb::CodedOutputStream.ComputeStringSize(Source);
        }
        if (!string.Equals(Status, global::Renvato.Protocol.DefaultFactories.PowerTransitionSourceStatusValue.Value.StatusValue))
        {
            size += 1 + pb::CodedOutputStream.ComputeStringSize(Status);
        }
        if (!string.Equals(NextCursor, global::Renvato.Protocol.DefaultFactories.PowerTransitionSourceStatusValue.Value.NextCursorValue))
        {
            size += 1 + pb::CodedOutputStream.ComputeStringSize(NextCursor);
        }
        if (HasMore != global::Renvato.Protocol.DefaultFactories.PowerTransitionSourceStatusValue.Value.HasMoreValue)
        {
            // One tag byte plus one byte for the bool varint, since true or false each fit in a
            // single byte.
            size += 1 + 1;
        }
        size += _repeated_Warnings.CalculateSize(global::Renvato.Protocol.DefaultFactories.TextCodec.Value);
        if (_unknownFields != null)
        {
            size += _unknownFields.CalculateSize();
        }
        return size;
    }

    /// <summary>
    /// Copies a scalar from other only when it differs from the default, so a default-valued field
    /// in other leaves this record's value in place.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    internal void MergeFrom(PowerTransitionSourceStatus other)
    {
        if (!string.Equals(other.Source, global::Renvato.Protocol.DefaultFactories.PowerTransitionSourceStatusValue.Value.SourceValue))
        {
            Source = other.Source;
        }
        if (!string.Equals(other.Status, global::Renvato.Protocol.DefaultFactories.PowerTransitionSourceStatusValue.Value.StatusValue))
        {
            Status = other.Status;
        }
        if (!string.Equals(other.NextCursor, global::Renvato.Protocol.DefaultFactories.PowerTransitionSourceStatusValue.Value.NextCursorValue))
        {
            NextCursor = other.NextCursor;
        }
        if (other.HasMore != global::Renvato.Protocol.DefaultFactories.PowerTransitionSourceStatusValue.Value.HasMoreValue)
        {
            HasMore = other.HasMore;
        }
        // Warnings are appended, not replaced: merging ["b"] into ["a"] gives ["a", "b"].
        _repeated_Warnings.Add(other.Warnings);
        // Combines both sets of unknown fields; the result is reassigned because the static call
        // returns the set to keep.
        _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
    }

    /// <summary>
    /// Reads tags until ReadTag returns 0 at the end of input; a scalar seen twice keeps its last
    /// value, while each warnings entry is added to the list.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    internal void InternalMergeFrom(ref pb::ParseContext input)
    {
        uint num;
        while ((num = input.ReadTag()) != 0)
        {
            switch (num)
            {
                // The case values must match the tags in InternalWriteTo, or fields will not
                // survive a write-then-read round trip.
                case 10:
                {
                    Source = input.ReadString();
                    break;
                }
                case 18:
                {
                    Status = input.ReadString();
                    break;
                }
                case 26:
                {
                    NextCursor = input.ReadString();
                    break;
                }
                case 32:
                {
                    HasMore = input.ReadBool();
                    break;
                }
                case 42:
                {
                    Warnings.AddEntriesFrom(ref input, global::Renvato.Protocol.DefaultFactories.TextCodec.Value);
                    break;
                }
                // Any other tag, including a known field number sent with a different wire type,
                // is stored rather than dropped, so re-serializing keeps it.
                default:
                    _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, ref input);
                    break;
            }
        }
    }

    /// <summary>
    /// The explicit interface members from here down only forward to the members above, so changes
    /// belong in those.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    void pb::IBufferMessage.InternalMergeFrom(ref pb::ParseContext ctx)
    {
        PowerTransitionSourceStatus obj = this;
obj.InternalMergeFrom(ref ctx);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    void pb::IBufferMessage.InternalWriteTo(ref pb::WriteContext ctx)
    {
        PowerTransitionSourceStatus obj = this;
obj.InternalWriteTo(ref ctx);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    PowerTransitionSourceStatus pb::IDeepCloneable<PowerTransitionSourceStatus>.Clone()
    {
        PowerTransitionSourceStatus obj = this;
return obj.Clone();
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    void pb::IMessage<PowerTransitionSourceStatus>.MergeFrom(PowerTransitionSourceStatus other)
    {
        PowerTransitionSourceStatus obj = this;
obj.MergeFrom(other);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    int pb::IMessage.CalculateSize()
    {
        PowerTransitionSourceStatus obj = this;
return obj.CalculateSize();
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    void pb::IMessage.MergeFrom(pb::CodedInputStream input)
    {
        // Reading a stream into a message goes through the parse context, which lands in
        // InternalMergeFrom for a buffer message like this one.
        input.ReadRawMessage(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    void pb::IMessage.WriteTo(pb::CodedOutputStream output)
    {
        output.WriteRawMessage(this);
    }

    pb::Reflection.MessageDescriptor pb::IMessage.Descriptor
    {
        get
        {
            // The index ties this type to one position in the shared file descriptor's message
            // list; if that list is reordered, reflection will report the wrong message.
            return global::Renvato.Protocol.DefaultFactories.DescriptorHolder.Value.Value.MessageTypes[64];
        }
    }

    /// <summary>
    /// Same field checks as the comparer overload, but through the properties and F#'s ER equality
    /// for the unknown fields and warnings.
    /// </summary>
    public bool Equals(PowerTransitionSourceStatus obj)
    {
        if (this == null)
        {
            return obj == null;
        }

        return
            obj != null
            && global::Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic<Google.Protobuf.UnknownFieldSet>(_unknownFields, obj._unknownFields)
            && global::System.String.Equals(Source, obj.Source)
            && global::System.String.Equals(Status, obj.Status)
            && global::System.String.Equals(NextCursor, obj.NextCursor)
            && HasMore == obj.HasMore
            && global::Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic<Google.Protobuf.Collections.RepeatedField<string>>(Warnings, obj.Warnings);
    }

    /// <summary>
    /// Routes through the typed overload, so Equals(object) and GetHashCode stay consistent only
    /// while both follow the same fields.
    /// </summary>
    public sealed override bool Equals(object obj)
    {
        return this.Equals(obj as PowerTransitionSourceStatus);
    }
}

/// <summary>
/// Static companions for the record: construction, parsing and the constants that describe its wire
/// shape.
/// </summary>
[global::Microsoft.FSharp.Core.CompilationMapping(global::Microsoft.FSharp.Core.SourceConstructFlags.Module)]
public static class PowerTransitionSourceStatusModule
{
    /// <summary>
    /// Each call builds a fresh instance with its own empty warnings list, so callers can change
    /// the result without touching any shared instance.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static global::BraveBex.PowerTransitionSourceStatus @empty()
    {
        // No unknown fields (null), empty strings and false, which InternalWriteTo and
        // CalculateSize accept through their null check.
        return new global::BraveBex.PowerTransitionSourceStatus(null, global::System.String.Empty, global::System.String.Empty, global::System.String.Empty, false, new pb::Collections.RepeatedField<string>());
    }

    /// <summary>
    /// This value comes from DefaultFactories.PowerTransitionSourceStatusDefault, a different
    /// member from PowerTransitionSourceStatusValue, which the write and merge code compare
    /// against.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::Microsoft.FSharp.Core.CompilationMapping(global::Microsoft.FSharp.Core.SourceConstructFlags.Value)]
    internal static global::BraveBex.PowerTransitionSourceStatus DefaultValue
    {
        get { return global::Renvato.Protocol.DefaultFactories.PowerTransitionSourceStatusDefault; }
    }

    /// <summary>
    /// The parser is held by DefaultFactories and handed out as is, not built again on each access.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::Microsoft.FSharp.Core.CompilationMapping(global::Microsoft.FSharp.Core.SourceConstructFlags.Value)]
    public static pb::MessageParser<global::BraveBex.PowerTransitionSourceStatus> Parser
    {
        get { return global::Renvato.Protocol.DefaultFactories.PowerTransitionSourceStatusParser.Value; }
    }

    /// <summary>Field number for the "source" field.</summary>
    [global::Microsoft.FSharp.Core.CompilationMapping(global::Microsoft.FSharp.Core.SourceConstructFlags.Value)]
    public static int SourceFieldNumber
    {
        get { return global::Renvato.Protocol.DefaultFactories.PowerTransitionSourceStatusSourceFieldNumber; }
    }

    /// <summary>Field number for the "status" field.</summary>
    [global::Microsoft.FSharp.Core.CompilationMapping(global::Microsoft.FSharp.Core.SourceConstructFlags.Value)]
    public static int StatusFieldNumber
    {
        get { return global::Renvato.Protocol.DefaultFactories.PowerTransitionSourceStatusStatusFieldNumber; }
    }

    /// <summary>Field number for the "next_cursor" field.</summary>
    [global::Microsoft.FSharp.Core.CompilationMapping(global::Microsoft.FSharp.Core.SourceConstructFlags.Value)]
    public static int NextCursorFieldNumber
    {
        get { return global::Renvato.Protocol.DefaultFactories.PowerTransitionSourceStatusNextCursorFieldNumber; }
    }

    /// <summary>Field number for the "has_more" field.</summary>
    [global::Microsoft.FSharp.Core.CompilationMapping(global::Microsoft.FSharp.Core.SourceConstructFlags.Value)]
    public static int HasMoreFieldNumber
    {
        get { return global::Renvato.Protocol.DefaultFactories.PowerTransitionSourceStatusHasMoreFieldNumber; }
    }

    /// <summary>Field number for the "warnings" field.</summary>
    [global::Microsoft.FSharp.Core.CompilationMapping(global::Microsoft.FSharp.Core.SourceConstructFlags.Value)]
    public static int WarningsFieldNumber
    {
        get { return global::Renvato.Protocol.DefaultFactories.PowerTransitionSourceStatusWarningsFieldNumber; }
    }

    /// <summary>
    /// Warnings are written and read through DefaultFactories.TextCodec, not through this property,
    /// so changing this codec does not change the wire format those methods use.
    /// </summary>
    [global::Microsoft.FSharp.Core.CompilationMapping(global::Microsoft.FSharp.Core.SourceConstructFlags.Value)]
    public static global::Google.Protobuf.FieldCodec<string> RepeatedWarningsCodec
    {
        get { return global::Renvato.Protocol.DefaultFactories.PowerTransitionSourceStatusWarningsCodec; }
    }
}
#endregion
}
#endregion Designer generated code
