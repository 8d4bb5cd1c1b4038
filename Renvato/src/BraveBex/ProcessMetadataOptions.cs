/*
 * Holds five boolean switches for a protobuf message, plus any unrecognised fields read from the
 * wire, and implements the Google.Protobuf message interfaces directly. Serialization writes only
 * flags that differ from a shared default instance, and CalculateSize counts exactly those bytes.
 * Parsing reads tags until the input ends, and tags it does not know go into the unknown field set
 * so they survive a round trip. Equality and hashing follow F# record rules over all six fields,
 * unknown fields included. The static module offers an empty instance and exposes the parser,
 * default value and field numbers from DefaultFactories.
 */
#pragma warning disable 1591, 0612, 3021, 8981
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;

namespace BraveBex
{
/// <summary>
/// Module-level helpers for ProcessMetadataOptions; apart from empty(), every member forwards to a
/// value kept in Renvato.Protocol.DefaultFactories.
/// </summary>
[global::Microsoft.FSharp.Core.CompilationMapping(global::Microsoft.FSharp.Core.SourceConstructFlags.Module)]
public static class ProcessMetadataOptionsModule
{

    /// <summary>
    /// Builds a new instance each call with no unknown field set and all five flags false, so
    /// callers can mutate the result without touching a shared value.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCode]
    public static ProcessMetadataOptions empty() => new ProcessMetadataOptions(null, false, false, false, false, false);

    /// <summary>
    /// Unlike empty(), this returns whatever DefaultFactories holds, not a freshly built object.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCode]
    [global::Microsoft.FSharp.Core.CompilationMapping(global::Microsoft.FSharp.Core.SourceConstructFlags.Value)]
    internal static ProcessMetadataOptions DefaultValue => global::Renvato.Protocol.DefaultFactories.ProcessMetadataOptionsDefaultValue;

    /// <summary>
    /// The parser comes from a lazily created value in DefaultFactories, so repeated reads return
    /// the same parser.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCode]
    [global::Microsoft.FSharp.Core.CompilationMapping(global::Microsoft.FSharp.Core.SourceConstructFlags.Value)]
    public static pb::MessageParser<ProcessMetadataOptions> Parser => global::Renvato.Protocol.DefaultFactories.ProcessMetadataOptionsParser.Value;

    /// <summary>
    /// Field numbers are read from DefaultFactories rather than written here; the tags used in
    /// InternalWriteTo and InternalMergeFrom must stay consistent with them.
    /// </summary>
    [global::Microsoft.FSharp.Core.CompilationMapping(global::Microsoft.FSharp.Core.SourceConstructFlags.Value)]
    public static int IncludePathFieldNumber => global::Renvato.Protocol.DefaultFactories.ProcessMetadataOptionsIncludePathFieldNumber;

    [global::Microsoft.FSharp.Core.CompilationMapping(global::Microsoft.FSharp.Core.SourceConstructFlags.Value)]
    public static int IncludePublisherFieldNumber => global::Renvato.Protocol.DefaultFactories.ProcessMetadataOptionsIncludePublisherFieldNumber;

    [global::Microsoft.FSharp.Core.CompilationMapping(global::Microsoft.FSharp.Core.SourceConstructFlags.Value)]
    public static int IncludeVersionFieldNumber => global::Renvato.Protocol.DefaultFactories.ProcessMetadataOptionsIncludeVersionFieldNumber;

    [global::Microsoft.FSharp.Core.CompilationMapping(global::Microsoft.FSharp.Core.SourceConstructFlags.Value)]
    public static int IncludeArchitectureFieldNumber => global::Renvato.Protocol.DefaultFactories.ProcessMetadataOptionsIncludeArchitectureFieldNumber;

    [global::Microsoft.FSharp.Core.CompilationMapping(global::Microsoft.FSharp.Core.SourceConstructFlags.Value)]
    public static int IncludeIconFieldNumber => global::Renvato.Protocol.DefaultFactories.ProcessMetadataOptionsIncludeIconFieldNumber;
}

#region Messages
/// <summary>
/// Options for enriching process data with metadata
/// </summary>
[global::Microsoft.FSharp.Core.CompilationMapping(global::Microsoft.FSharp.Core.SourceConstructFlags.RecordType)]
[global::System.Serializable]
public sealed class ProcessMetadataOptions : global::System.IEquatable<ProcessMetadataOptions>, global::System.Collections.IStructuralEquatable, pb::IMessage, pb::IMessage<ProcessMetadataOptions>, pb::IBufferMessage
{
  /// <summary>
  /// Stores the arguments as given, including a null unknown field set; the write, size and merge
  /// paths all tolerate null there.
  /// </summary>
  [global::System.Diagnostics.CodeAnalysis.DynamicDependency(global::System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes.PublicFields | global::System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes.NonPublicFields | global::System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes.PublicProperties | global::System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes.NonPublicProperties, typeof(ProcessMetadataOptions))]
  public ProcessMetadataOptions(pb::UnknownFieldSet _UnknownFields, bool includePath, bool includePublisher, bool includeVersion, bool includeArchitecture, bool includeIcon)
  {
    this.unknownFields = _UnknownFields;
    this.includePath = includePath;
    this.includePublisher = includePublisher;
    this.includeVersion = includeVersion;
    this.includeArchitecture = includeArchitecture;
    this.includeIcon = includeIcon;
  }
  /// <summary>
  /// Holds wire fields that this type does not recognise; it may be null until parsing meets such a
  /// field.
  /// </summary>
  [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
  public pb::UnknownFieldSet unknownFields;
  [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
  public bool includePath = false;
  [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
  public bool includePublisher = false;
  [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
  public bool includeVersion = false;
  [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
  public bool includeArchitecture = false;
  [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
  public bool includeIcon = false;

  /// <summary>
  /// The CompilationMapping index gives the record's field order: unknown fields first, then the
  /// five flags in wire order.
  /// </summary>
  [global::Microsoft.FSharp.Core.CompilationMapping(global::Microsoft.FSharp.Core.SourceConstructFlags.Field, 0)]
  [global::System.Diagnostics.DebuggerNonUserCode]
  public pb::UnknownFieldSet _UnknownFields { get => this.unknownFields; set => this.unknownFields = value; }

  [global::Microsoft.FSharp.Core.CompilationMapping(global::Microsoft.FSharp.Core.SourceConstructFlags.Field, 1)]
  [global::System.Diagnostics.DebuggerNonUserCode]
  public bool IncludePath { get => this.includePath; set => this.includePath = value; }

  [global::Microsoft.FSharp.Core.CompilationMapping(global::Microsoft.FSharp.Core.SourceConstructFlags.Field, 2)]
  [global::System.Diagnostics.DebuggerNonUserCode]
  public bool IncludePublisher { get => this.includePublisher; set => this.includePublisher = value; }

  [global::Microsoft.FSharp.Core.CompilationMapping(global::Microsoft.FSharp.Core.SourceConstructFlags.Field, 3)]
  [global::System.Diagnostics.DebuggerNonUserCode]
  public bool IncludeVersion { get => this.includeVersion; set => this.includeVersion = value; }

  [global::Microsoft.FSharp.Core.CompilationMapping(global::Microsoft.FSharp.Core.SourceConstructFlags.Field, 4)]
  [global::System.Diagnostics.DebuggerNonUserCode]
  public bool IncludeArchitecture { get => this.includeArchitecture; set => this.includeArchitecture = value; }

  [global::Microsoft.FSharp.Core.CompilationMapping(global::Microsoft.FSharp.Core.SourceConstructFlags.Field, 5)]
  [global::System.Diagnostics.DebuggerNonUserCode]
  public bool IncludeIcon { get => this.includeIcon; set => this.includeIcon = value; }

  /// <summary>
  /// Formats the record with an F# printf format whose text is fetched from
  /// ResourceDecoder.LookupString.
  /// </summary>
  public override string ToString() => global::Microsoft.FSharp.Core.ExtraTopLevelOperators.PrintFormatToString<global::Microsoft.FSharp.Core.FSharpFunc<ProcessMetadataOptions, string>>(new global::Microsoft.FSharp.Core.PrintfFormat<global::Microsoft.FSharp.Core.FSharpFunc<ProcessMetadataOptions, string>, global::Microsoft.FSharp.Core.Unit, string, string, ProcessMetadataOptions>(global::ResourceDecoder.LookupString(-1293266506))).Invoke(this);

  /// <summary>
  /// Mixes the five flags in reverse declaration order and then the unknown field set, each step
  /// folding the previous hash through shifts.
  /// </summary>
  public int GetHashCode(global::System.Collections.IEqualityComparer comp)
  {
    if (this != null)
    {
      int hash = 0;
      // Each flag contributes 1 or 0; with includeIcon true and hash still 0, this step gives
      // -1640531527 + 1 + 0 = -1640531526.
      hash = -1640531527 + ((this.includeIcon ? 1 : 0) + ((hash << 6) + (hash >> 2)));
      hash = -1640531527 + ((this.includeArchitecture ? 1 : 0) + ((hash << 6) + (hash >> 2)));
      hash = -1640531527 + ((this.includeVersion ? 1 : 0) + ((hash << 6) + (hash >> 2)));
      hash = -1640531527 + ((this.includePublisher ? 1 : 0) + ((hash << 6) + (hash >> 2)));
      hash = -1640531527 + ((this.includePath ? 1 : 0) + ((hash << 6) + (hash >> 2)));
      // The unknown field set is hashed with the supplied comparer, so two instances that differ
      // only in unknown fields usually hash differently.
      hash = -1640531527 + (global::Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic<pb::UnknownFieldSet>(comp, this.unknownFields) + ((hash << 6) + (hash >> 2)));
      return hash;
    }
    return 0;
  }

  /// <summary>
  /// Uses F#'s generic equality comparer, the same kind of comparer the non-generic Equals path
  /// relies on.
  /// </summary>
  public sealed override int GetHashCode() => this.GetHashCode(global::Microsoft.FSharp.Core.LanguagePrimitives.GenericEqualityComparer);

  /// <summary>
  /// Two instances are equal only when the unknown field sets compare equal under comp and all five
  /// flags match; a null argument compares unequal.
  /// </summary>
  public bool Equals(ProcessMetadataOptions obj, global::System.Collections.IEqualityComparer comp) => (this != null)
    ? ((obj != null)
    ? ((global::Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic<pb::UnknownFieldSet>(comp, this.unknownFields, obj.unknownFields)) && ((this.includePath == obj.includePath) && ((this.includePublisher == obj.includePublisher) && ((this.includeVersion == obj.includeVersion) && ((this.includeArchitecture == obj.includeArchitecture) && (this.includeIcon == obj.includeIcon))))))
    : false)
    : (obj is null);

  /// <summary>
  /// A non-ProcessMetadataOptions argument, including null, yields false without calling the typed
  /// overload.
  /// </summary>
  public bool Equals(object obj, global::System.Collections.IEqualityComparer comp) => ((obj is ProcessMetadataOptions other) && this.Equals(other, comp));

  /// <summary>
  /// The flags are plain booleans; the unknown field set is passed through UnknownFieldSet.Clone so
  /// the copy does not share it with the source.
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCode]
  public ProcessMetadataOptions Clone() => new ProcessMetadataOptions(pb::UnknownFieldSet.Clone(this.unknownFields), this.includePath, this.includePublisher, this.includeVersion, this.includeArchitecture, this.includeIcon);

  [global::System.Diagnostics.DebuggerNonUserCode]
  internal void InternalWriteTo(ref pb::WriteContext output)
  {
    // A flag is written only when it differs from the shared default instance, so a message at its
    // defaults encodes to zero bytes.
    if (this.includePath != global::Renvato.Protocol.DefaultFactories.ProcessMetadataOptionsDefault.Value.includePath)
    {
      // Tag 8 is field 1 with wire type 0 (varint), since 1 << 3 = 8; likewise 16, 24, 32 and 40
      // are fields 2 to 5.
      output.WriteRawTag(8);
      output.WriteBool(this.includePath);
    }
    if (this.includePublisher != global::Renvato.Protocol.DefaultFactories.ProcessMetadataOptionsDefault.Value.includePublisher)
    {
      output.WriteRawTag(16);
      output.WriteBool(this.includePublisher);
    }
    if (this.includeVersion != global::Renvato.Protocol.DefaultFactories.ProcessMetadataOptionsDefault.Value.includeVersion)
    {
      output.WriteRawTag(24);
      output.WriteBool(this.includeVersion);
    }
    if (this.includeArchitecture != global::Renvato.Protocol.DefaultFactories.ProcessMetadataOptionsDefault.Value.includeArchitecture)
    {
      output.WriteRawTag(32);
      output.WriteBool(this.includeArchitecture);
    }
    if (this.includeIcon != global::Renvato.Protocol.DefaultFactories.ProcessMetadataOptionsDefault.Value.includeIcon)
    {
      output.WriteRawTag(40);
      output.WriteBool(this.includeIcon);
    }
    // Unknown fields are written last, after the known flags, and are skipped when none were
    // captured.
    if (!(this.unknownFields is null))
    {
      this.unknownFields.WriteTo(ref output);
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCode]
  internal int CalculateSize()
  {
    // Each written flag costs one tag byte plus one varint byte for the bool; for example, two
    // non-default flags and no unknown fields give 4.
    int num = 0;
    if (this.includePath != global::Renvato.Protocol.DefaultFactories.ProcessMetadataOptionsDefault.Value.includePath)
    {
      // checked makes an overflow throw instead of wrapping, though five flags alone add at most
      // 10.
      num = checked (num + 1 + 1);
    }
    if (this.includePublisher != global::Renvato.Protocol.DefaultFactories.ProcessMetadataOptionsDefault.Value.includePublisher)
    {
      num = checked (num + 1 + 1);
    }
    if (this.includeVersion != global::Renvato.Protocol.DefaultFactories.ProcessMetadataOptionsDefault.Value.includeVersion)
    {
      num = checked (num + 1 + 1);
    }
    if (this.includeArchitecture != global::Renvato.Protocol.DefaultFactories.ProcessMetadataOptionsDefault.Value.includeArchitecture)
    {
      num = checked (num + 1 + 1);
    }
    if (this.includeIcon != global::Renvato.Protocol.DefaultFactories.ProcessMetadataOptionsDefault.Value.includeIcon)
    {
      num = checked (num + 1 + 1);
    }
    if (!(this.unknownFields is null))
    {
      num = checked (num + this.unknownFields.CalculateSize());
    }
    return num;
  }

  [global::System.Diagnostics.DebuggerNonUserCode]
  internal void MergeFrom(ProcessMetadataOptions other)
  {
    // Only flags that differ from the default are copied, so merging cannot reset a flag in this
    // instance back to the default value.
    if (other.includePath != global::Renvato.Protocol.DefaultFactories.ProcessMetadataOptionsDefault.Value.includePath)
    {
      this.IncludePath = other.includePath;
    }
    if (other.includePublisher != global::Renvato.Protocol.DefaultFactories.ProcessMetadataOptionsDefault.Value.includePublisher)
    {
      this.IncludePublisher = other.includePublisher;
    }
    if (other.includeVersion != global::Renvato.Protocol.DefaultFactories.ProcessMetadataOptionsDefault.Value.includeVersion)
    {
      this.IncludeVersion = other.includeVersion;
    }
    if (other.includeArchitecture != global::Renvato.Protocol.DefaultFactories.ProcessMetadataOptionsDefault.Value.includeArchitecture)
    {
      this.IncludeArchitecture = other.includeArchitecture;
    }
    if (other.includeIcon != global::Renvato.Protocol.DefaultFactories.ProcessMetadataOptionsDefault.Value.includeIcon)
    {
      this.IncludeIcon = other.includeIcon;
    }
    // Unknown fields from both sides are combined, and the result is assigned back because
    // MergeFrom may return a new set when this one is null.
    this._UnknownFields = pb::UnknownFieldSet.MergeFrom(this.unknownFields, other.unknownFields);
  }

  [global::System.Diagnostics.DebuggerNonUserCode]
  internal void InternalMergeFrom(ref pb::ParseContext input)
  {
    uint tag;
    // ReadTag returns 0 at the end of the input, which ends the loop; if a tag appears twice, the
    // later value overwrites the earlier one.
    while ((tag = input.ReadTag()) != 0)
    {
      uint num=tag;
      if ((num == 8u))
      {
        this.IncludePath = input.ReadBool();
      }
      else
      {
        if ((num == 16u))
        {
          this.IncludePublisher = input.ReadBool();
        }
        else
        {
          if ((num == 24u))
          {
            this.IncludeVersion = input.ReadBool();
          }
          else
          {
            if ((num == 32u))
            {
              this.IncludeArchitecture = input.ReadBool();
            }
            else
            {
              if ((num == 40u))
              {
                this.IncludeIcon = input.ReadBool();
              }
              else
              {
                // Any other tag, including a known field number sent with an unexpected wire type,
                // is kept as an unknown field rather than dropped.
                this._UnknownFields = pb::UnknownFieldSet.MergeFieldFrom(this.unknownFields, ref input);
              }
            }
          }
        }
      }
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCode]
  void pb::IBufferMessage.InternalMergeFrom(ref pb::ParseContext ctx)
  {
    this.InternalMergeFrom(ref ctx);
  }

  [global::System.Diagnostics.DebuggerNonUserCode]
  void pb::IBufferMessage.InternalWriteTo(ref pb::WriteContext ctx)
  {
    this.InternalWriteTo(ref ctx);
  }

  [global::System.Diagnostics.DebuggerNonUserCode]
  ProcessMetadataOptions pb::IDeepCloneable<ProcessMetadataOptions>.Clone() => this.Clone();

  [global::System.Diagnostics.DebuggerNonUserCode]
  void pb::IMessage<ProcessMetadataOptions>.MergeFrom(ProcessMetadataOptions other) => this.MergeFrom(other);

  [global::System.Diagnostics.DebuggerNonUserCode]
  int pb::IMessage.CalculateSize() => this.CalculateSize();

  /// <summary>
  /// ReadRawMessage sends the stream back into the buffer-based InternalMergeFrom, so stream and
  /// span parsing share one code path.
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCode]
  void pb::IMessage.MergeFrom(pb::CodedInputStream input) => input.ReadRawMessage(this);

  [global::System.Diagnostics.DebuggerNonUserCode]
  void pb::IMessage.WriteTo(pb::CodedOutputStream output)
  {
    output.WriteRawMessage(this);
  }
  /// <summary>
  /// The descriptor is entry 2 of the message types held by DefaultFactories; that index must match
  /// this message's position in its file descriptor.
  /// </summary>
  pbr::MessageDescriptor pb::IMessage.Descriptor => global::Renvato.Protocol.DefaultFactories.DescriptorHolder.Value.Value.MessageTypes[2];

  /// <summary>
  /// Same field-by-field test as the comparer overload, but the unknown field set is compared with
  /// F#'s equivalence-relation equality instead of a supplied comparer.
  /// </summary>
  public bool Equals(ProcessMetadataOptions obj) => (this != null) ? ((obj != null) ? ((global::Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic<pb::UnknownFieldSet>(this.unknownFields, obj.unknownFields)) && ((this.includePath == obj.includePath) && ((this.includePublisher == obj.includePublisher) && ((this.includeVersion == obj.includeVersion) && ((this.includeArchitecture == obj.includeArchitecture) && (this.includeIcon == obj.includeIcon))))))
    : false) : (obj is null);

  /// <summary>
  /// Casts and defers to the typed Equals, so a different runtime type or null yields false.
  /// </summary>
  public sealed override bool Equals(object obj) => (obj is ProcessMetadataOptions other) && this.Equals(other);

}
#endregion
}

#endregion Designer generated code
