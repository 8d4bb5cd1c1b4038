/*
 * Holds one memory module profile as a mutable record of eleven values and carries it through
 * protobuf binary encoding. The constructor or the property setters fill public backing fields.
 * InternalWriteTo and CalculateSize walk the same ten known fields in the same order, and each
 * skips any field equal to the instance from DefaultFactories.MemoryProfileLazy, so the computed
 * size agrees with the bytes written. InternalMergeFrom reads tags until the input ends and sets
 * the matching fields, keeping unrecognised tags in the unknown field set, which writing later
 * emits after the known fields. Equality and hashing are handed to DefaultFactories helpers, with
 * the unknown fields compared first.
 */
#pragma warning disable 1591, 0612, 3021, 8981

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;

namespace BraveBex {
  #region Messages
  /// <summary>
  /// A common structure representing the timings and settings of a memory module.
  /// </summary>
  [global::System.Serializable]
  [global::Microsoft.FSharp.Core.CompilationMappingAttribute(global::Microsoft.FSharp.Core.SourceConstructFlags.RecordType)]
  public sealed class MemoryProfile : global::System.IEquatable<MemoryProfile>, global::System.Collections.IStructuralEquatable
      , pb::IMessage, pb::IMessage<MemoryProfile>
      , pb::IBufferMessage
  {
    /// <summary>
    /// Tags that InternalMergeFrom does not recognise are collected here. It stays null until the
    /// first such tag arrives or a set is assigned, and a null set adds nothing to the size or the
    /// output.
    /// </summary>
    [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
    public pb::UnknownFieldSet UnknownFieldsValue;
    /// <summary>
    /// Holds whatever enum number was read or assigned, including numbers outside the four declared
    /// members, because reads cast the int without a check.
    /// </summary>
    [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
    public global::BraveBex.MemoryProfileModule.Types.ProfileType ProfileTypeValue;
    [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
    public int ProfileIndexValue;
    [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
    public float FrequencyValue;
    /// <summary>
    /// The timing values are floats, so fractional cycle counts survive a round trip; each one
    /// travels as a fixed four-byte value.
    /// </summary>
    [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
    public float CasLatencyCycles;
    [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
    public float TrcdCycles;
    [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
    public float TrpCycles;
    [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
    public float TrasCycles;
    [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
    public float TrcCycles;
    [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
    public float VoltageValue;
    /// <summary>
    /// Encoded as an int32 varint under field 10, so a negative value takes the full sign-extended
    /// varint width that ComputeInt32Size reports.
    /// </summary>
    [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
    public int RevisionValue;

    /// <summary>
    /// Assigns each argument straight to its backing field with no range or null checks; a null
    /// unknown field set is the normal empty case, as MemoryProfileModule.empty passes. The
    /// DynamicDependency attribute tells the trimmer to keep this type's fields and properties for
    /// reflection.
    /// </summary>
    [global::System.Diagnostics.CodeAnalysis.DynamicDependency(global::System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes.PublicFields | global::System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes.NonPublicFields | global::System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes.PublicProperties | global::System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes.NonPublicProperties, typeof(global::BraveBex.MemoryProfile))]
    public MemoryProfile(pb::UnknownFieldSet _UnknownFields, global::BraveBex.MemoryProfileModule.Types.ProfileType profileType, int profileIndex, float frequency, float casLatency, float tRCD, float tRP, float tRAS, float tRC, float voltage, int revision) {
      UnknownFieldsValue = _UnknownFields;
      ProfileTypeValue = profileType;
      ProfileIndexValue = profileIndex;
      FrequencyValue = frequency;
      CasLatencyCycles = casLatency;
      TrcdCycles = tRCD;
      TrpCycles = tRP;
      TrasCycles = tRAS;
      TrcCycles = tRC;
      VoltageValue = voltage;
      RevisionValue = revision;
    }

    /// <summary>The unknown fields.</summary>
    [global::Microsoft.FSharp.Core.CompilationMappingAttribute(global::Microsoft.FSharp.Core.SourceConstructFlags.Field, 0)]
    public pb::UnknownFieldSet _UnknownFields {
      [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
      get { return UnknownFieldsValue; }
      [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
      set { UnknownFieldsValue = value; }
    }

    /// <summary>
    /// The type of standard this profile adheres to (e.g., JEDEC, XMP).
    /// </summary>
    [global::Microsoft.FSharp.Core.CompilationMappingAttribute(global::Microsoft.FSharp.Core.SourceConstructFlags.Field, 1)]
    public global::BraveBex.MemoryProfileModule.Types.ProfileType ProfileType {
      [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
      get { return ProfileTypeValue; }
      [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
      set { ProfileTypeValue = value; }
    }

    /// <summary>
    /// The index or slot of the profile (e.g., 1, 2, 3).
    /// </summary>
    [global::Microsoft.FSharp.Core.CompilationMappingAttribute(global::Microsoft.FSharp.Core.SourceConstructFlags.Field, 2)]
    public int ProfileIndex {
      [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
      get { return ProfileIndexValue; }
      [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
      set { ProfileIndexValue = value; }
    }

    /// <summary>
    /// The data transfer rate.
    /// </summary>
    [global::Microsoft.FSharp.Core.CompilationMappingAttribute(global::Microsoft.FSharp.Core.SourceConstructFlags.Field, 3)]
    public float Frequency {
      [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
      get { return FrequencyValue; }
      [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
      set { FrequencyValue = value; }
    }

    /// <summary>
    /// CAS Latency (CL).
    /// </summary>
    [global::Microsoft.FSharp.Core.CompilationMappingAttribute(global::Microsoft.FSharp.Core.SourceConstructFlags.Field, 4)]
    public float CasLatency {
      [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
      get { return CasLatencyCycles; }
      [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
      set { CasLatencyCycles = value; }
    }

    /// <summary>
    /// Row Address to Column Address Delay (tRCD).
    /// </summary>
    [global::Microsoft.FSharp.Core.CompilationMappingAttribute(global::Microsoft.FSharp.Core.SourceConstructFlags.Field, 5)]
    public float TRCD {
      [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
      get { return TrcdCycles; }
      [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
      set { TrcdCycles = value; }
    }

    /// <summary>
    /// Row Precharge Time (tRP).
    /// </summary>
    [global::Microsoft.FSharp.Core.CompilationMappingAttribute(global::Microsoft.FSharp.Core.SourceConstructFlags.Field, 6)]
    public float TRP {
      [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
      get { return TrpCycles; }
      [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
      set { TrpCycles = value; }
    }

    /// <summary>
    /// Row Active Time (tRAS).
    /// </summary>
    [global::Microsoft.FSharp.Core.CompilationMappingAttribute(global::Microsoft.FSharp.Core.SourceConstructFlags.Field, 7)]
    public float TRAS {
      [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
      get { return TrasCycles; }
      [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
      set { TrasCycles = value; }
    }

    /// <summary>
    /// Row Cycle Time (tRC).
    /// </summary>
    [global::Microsoft.FSharp.Core.CompilationMappingAttribute(global::Microsoft.FSharp.Core.SourceConstructFlags.Field, 8)]
    public float TRC {
      [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
      get { return TrcCycles; }
      [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
      set { TrcCycles = value; }
    }

    /// <summary>
    /// Operating voltage of the profile.
    /// </summary>
    [global::Microsoft.FSharp.Core.CompilationMappingAttribute(global::Microsoft.FSharp.Core.SourceConstructFlags.Field, 9)]
    public float Voltage {
      [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
      get { return VoltageValue; }
      [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
      set { VoltageValue = value; }
    }

    /// <summary>
    /// A revision identifier of the profile.
    /// </summary>
    [global::Microsoft.FSharp.Core.CompilationMappingAttribute(global::Microsoft.FSharp.Core.SourceConstructFlags.Field, 10)]
    public int Revision {
      [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
      get { return RevisionValue; }
      [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
      set { RevisionValue = value; }
    }

    /// <summary>
    /// Returns a string representation of this object, for debugging.
    /// </summary>
    public override string ToString() {
      // Builds the text with F# printf formatting: the format string is fetched from
      // ResourceDecoder.LookupString on every call, and the resulting function is applied to this
      // instance.
      return Microsoft.FSharp.Core.ExtraTopLevelOperators.PrintFormatToString<Microsoft.FSharp.Core.FSharpFunc<global::BraveBex.MemoryProfile,string>>(new Microsoft.FSharp.Core.PrintfFormat<Microsoft.FSharp.Core.FSharpFunc<global::BraveBex.MemoryProfile,string>,Microsoft.FSharp.Core.Unit,string,string,global::BraveBex.MemoryProfile>(global::ResourceDecoder.LookupString(-1293266506))).Invoke(this);
    }

    /// <summary>
    /// Determines whether the specified object is equal to the current object.
    /// </summary>
    public sealed override bool Equals(object obj) {
      // The as cast turns any argument that is not a MemoryProfile into null, so the typed
      // overload receives null and returns false.
      return Equals(obj as MemoryProfile);
    }

    /// <summary>
    /// Returns a hash code for this instance.
    /// </summary>
    public sealed override int GetHashCode() {
      // Uses the F# generic equality comparer so that this hash matches the one from the
      // comparer-taking overload below.
      return GetHashCode(Microsoft.FSharp.Core.LanguagePrimitives.GenericEqualityComparer);
    }

    public int GetHashCode(global::System.Collections.IEqualityComparer comp) {
      if (this == null) {
        return 0;
      }
      // The hash value is computed entirely by DefaultFactories.MemoryProfileHash from the
      // comparer and this instance.
      return global::Renvato.Protocol.DefaultFactories.MemoryProfileHash(comp, this, null);
    }

    /// <summary>
    /// Determines whether the specified object is equal to the current object.
    /// </summary>
    public bool Equals(MemoryProfile obj) {
      if (this == null) {
        return obj == null;
      }
      // The unknown field sets are compared first with F# generic equality, so a mismatch there
      // returns false before any known field is examined.
      if (obj == null || !Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic<global::Google.Protobuf.UnknownFieldSet>(_UnknownFields, obj._UnknownFields)) {
        return false;
      }
      // The known fields are then compared by DefaultFactories.MemoryProfileEquals2. The comparer
      // overload differs: it checks ProfileType itself and then calls MemoryProfileEquals.
      return global::Renvato.Protocol.DefaultFactories.MemoryProfileEquals2(this, obj, null);
    }

    public bool Equals(object obj, global::System.Collections.IEqualityComparer comp) {
      global::BraveBex.MemoryProfile self = this;
      // A null argument, or one that is not a MemoryProfile, returns false here and never reaches
      // the typed overload.
      global::BraveBex.MemoryProfile other = obj as global::BraveBex.MemoryProfile;
      if (other == null) {
        return false;
      }
      return self.Equals(other, comp);
    }

    public bool Equals(global::BraveBex.MemoryProfile obj, global::System.Collections.IEqualityComparer comp) {
      if (this == null) {
        return obj == null;
      }
      // Follows the same order as the overload without a comparer, except that the unknown field
      // sets are compared through comp.
      if (obj == null || !Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic<global::Google.Protobuf.UnknownFieldSet>(comp, _UnknownFields, obj._UnknownFields)) {
        return false;
      }
      // ProfileType is compared directly with !=, and the remaining fields are left to
      // DefaultFactories.MemoryProfileEquals.
      if (ProfileType != obj.ProfileType || !global::Renvato.Protocol.DefaultFactories.MemoryProfileEquals(this, obj, null)) {
        return false;
      }
      return true;
    }

    /// <summary>
    /// Makes a deep clone of this object.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public MemoryProfile Clone() {
      // Only the unknown field set needs a real copy, made with UnknownFieldSet.Clone. Every other
      // field is a value type, so the new instance shares nothing mutable with this one. A null
      // set stays null.
      return new MemoryProfile(_UnknownFields == null ? null : global::Google.Protobuf.UnknownFieldSet.Clone(_UnknownFields), ProfileType, ProfileIndex, Frequency, CasLatency, TRCD, TRP, TRAS, TRC, Voltage, Revision);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    internal void InternalWriteTo(ref pb::WriteContext output) {
      // Each known field uses the protobuf wire rule tag = (field number << 3) | wire type, and it
      // is skipped when it equals the matching value on DefaultFactories.MemoryProfileLazy. Here 8
      // = (1 << 3) | 0, which is field 1 as a varint.
      if (ProfileType != global::Renvato.Protocol.DefaultFactories.MemoryProfileLazy.Value.ProfileType) {
        output.WriteRawTag(8);
        output.WriteEnum((int) ProfileType);
      }
      if (ProfileIndex != global::Renvato.Protocol.DefaultFactories.MemoryProfileLazy.Value.ProfileIndex) {
        output.WriteRawTag(16);
        output.WriteInt32(ProfileIndex);
      }
      if (Frequency != global::Renvato.Protocol.DefaultFactories.MemoryProfileLazy.Value.Frequency) {
        // 29 = (3 << 3) | 5, which is field 3 with wire type 5, a fixed 32-bit float. The later
        // float tags step by 8 (37, 45, 53, 61, 69, 77) for fields 4 through 9.
        output.WriteRawTag(29);
        output.WriteFloat(Frequency);
      }
      if (CasLatency != global::Renvato.Protocol.DefaultFactories.MemoryProfileLazy.Value.CasLatency) {
        output.WriteRawTag(37);
        output.WriteFloat(CasLatency);
      }
      if (TRCD != global::Renvato.Protocol.DefaultFactories.MemoryProfileLazy.Value.TRCD) {
        output.WriteRawTag(45);
        output.WriteFloat(TRCD);
      }
      if (TRP != global::Renvato.Protocol.DefaultFactories.MemoryProfileLazy.Value.TRP) {
        output.WriteRawTag(53);
        output.WriteFloat(TRP);
      }
      if (TRAS != global::Renvato.Protocol.DefaultFactories.MemoryProfileLazy.Value.TRAS) {
        output.WriteRawTag(61);
        output.WriteFloat(TRAS);
      }
      if (TRC != global::Renvato.Protocol.DefaultFactories.MemoryProfileLazy.Value.TRC) {
        output.WriteRawTag(69);
        output.WriteFloat(TRC);
      }
      if (Voltage != global::Renvato.Protocol.DefaultFactories.MemoryProfileLazy.Value.Voltage) {
        output.WriteRawTag(77);
        output.WriteFloat(Voltage);
      }
      if (Revision != global::Renvato.Protocol.DefaultFactories.MemoryProfileLazy.Value.Revision) {
        // 80 = (10 << 3) | 0, which is field 10 as a varint.
        output.WriteRawTag(80);
        output.WriteInt32(Revision);
      }
      // Unknown fields are written last, after the known ones, so tags that were read but not
      // recognised are written back out instead of being dropped.
      if (_UnknownFields != null) {
        _UnknownFields.WriteTo(ref output);
      }
    }

    /// <summary>
    /// Must stay in step with InternalWriteTo, skipping the same fields on the same default checks.
    /// Otherwise the size reported for this message would not match the bytes actually written.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    internal int CalculateSize() {
      int num = 0;
      if (ProfileType != global::Renvato.Protocol.DefaultFactories.MemoryProfileLazy.Value.ProfileType) {
        // One tag byte (tags below 128 fit in one varint byte) plus the varint length of the enum
        // number; for example, ProfileXmp = 1 gives 1 + 1 = 2 bytes.
        num += 1 + pb::CodedOutputStream.ComputeEnumSize((int) ProfileType);
      }
      if (ProfileIndex != global::Renvato.Protocol.DefaultFactories.MemoryProfileLazy.Value.ProfileIndex) {
        num += 1 + pb::CodedOutputStream.ComputeInt32Size(ProfileIndex);
      }
      if (Frequency != global::Renvato.Protocol.DefaultFactories.MemoryProfileLazy.Value.Frequency) {
        // Float fields have a fixed size: 1 tag byte plus 4 data bytes = 5.
        num += 5;
      }
      if (CasLatency != global::Renvato.Protocol.DefaultFactories.MemoryProfileLazy.Value.CasLatency) {
        num += 5;
      }
      if (TRCD != global::Renvato.Protocol.DefaultFactories.MemoryProfileLazy.Value.TRCD) {
        num += 5;
      }
      if (TRP != global::Renvato.Protocol.DefaultFactories.MemoryProfileLazy.Value.TRP) {
        num += 5;
      }
      if (TRAS != global::Renvato.Protocol.DefaultFactories.MemoryProfileLazy.Value.TRAS) {
        num += 5;
      }
      if (TRC != global::Renvato.Protocol.DefaultFactories.MemoryProfileLazy.Value.TRC) {
        num += 5;
      }
      if (Voltage != global::Renvato.Protocol.DefaultFactories.MemoryProfileLazy.Value.Voltage) {
        num += 5;
      }
      if (Revision != global::Renvato.Protocol.DefaultFactories.MemoryProfileLazy.Value.Revision) {
        // Tag 80 is below 128, so it still takes one byte; for example, Revision 300 needs a
        // two-byte varint, giving 1 + 2 = 3 bytes.
        num += 1 + pb::CodedOutputStream.ComputeInt32Size(Revision);
      }
      if (_UnknownFields != null) {
        num += _UnknownFields.CalculateSize();
      }
      return num;
    }

    /// <summary>
    /// Copies only the fields of other that differ from the default instance, so a default value in
    /// other never overwrites a value already set here. For example, if other.Voltage equals the
    /// default, this.Voltage is left as it was. other must be non-null, because its properties are
    /// read without a check.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    internal void MergeFrom(global::BraveBex.MemoryProfile other) {
      if (other.ProfileType != global::Renvato.Protocol.DefaultFactories.MemoryProfileLazy.Value.ProfileType) {
        this.ProfileType = other.ProfileType;
      }
      if (other.ProfileIndex != global::Renvato.Protocol.DefaultFactories.MemoryProfileLazy.Value.ProfileIndex) {
        this.ProfileIndex = other.ProfileIndex;
      }
      if (other.Frequency != global::Renvato.Protocol.DefaultFactories.MemoryProfileLazy.Value.Frequency) {
        this.Frequency = other.Frequency;
      }
      if (other.CasLatency != global::Renvato.Protocol.DefaultFactories.MemoryProfileLazy.Value.CasLatency) {
        this.CasLatency = other.CasLatency;
      }
      if (other.TRCD != global::Renvato.Protocol.DefaultFactories.MemoryProfileLazy.Value.TRCD) {
        this.TRCD = other.TRCD;
      }
      if (other.TRP != global::Renvato.Protocol.DefaultFactories.MemoryProfileLazy.Value.TRP) {
        this.TRP = other.TRP;
      }
      if (other.TRAS != global::Renvato.Protocol.DefaultFactories.MemoryProfileLazy.Value.TRAS) {
        this.TRAS = other.TRAS;
      }
      if (other.TRC != global::Renvato.Protocol.DefaultFactories.MemoryProfileLazy.Value.TRC) {
        this.TRC = other.TRC;
      }
      if (other.Voltage != global::Renvato.Protocol.DefaultFactories.MemoryProfileLazy.Value.Voltage) {
        this.Voltage = other.Voltage;
      }
      if (other.Revision != global::Renvato.Protocol.DefaultFactories.MemoryProfileLazy.Value.Revision) {
        this.Revision = other.Revision;
      }
      // Unknown fields are combined through UnknownFieldSet.MergeFrom rather than replaced.
      this._UnknownFields = global::Google.Protobuf.UnknownFieldSet.MergeFrom(_UnknownFields, other._UnknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    internal void InternalMergeFrom(ref pb::ParseContext input) {
      uint tag;
      // ReadTag returns 0 at the end of the input, which ends the loop. A field that appears twice
      // is simply overwritten, so its last occurrence wins.
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            // Any tag not listed below is kept in the unknown field set rather than rejected,
            // including a known field number that arrives with a different wire type, such as 24
            // for field 3 as a varint.
            this._UnknownFields = global::Google.Protobuf.UnknownFieldSet.MergeFieldFrom(_UnknownFields, ref input);
            break;
          case 8: {
            // The enum number is cast without being checked against the declared members.
            ProfileType = (global::BraveBex.MemoryProfileModule.Types.ProfileType) input.ReadEnum();
            break;
          }
          case 16: {
            ProfileIndex = input.ReadInt32();
            break;
          }
          case 29: {
            Frequency = input.ReadFloat();
            break;
          }
          case 37: {
            CasLatency = input.ReadFloat();
            break;
          }
          case 45: {
            TRCD = input.ReadFloat();
            break;
          }
          case 53: {
            TRP = input.ReadFloat();
            break;
          }
          case 61: {
            TRAS = input.ReadFloat();
            break;
          }
          case 69: {
            TRC = input.ReadFloat();
            break;
          }
          case 77: {
            Voltage = input.ReadFloat();
            break;
          }
          case 80: {
            Revision = input.ReadInt32();
            break;
          }
        }
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    void pb::IBufferMessage.InternalMergeFrom(ref pb::ParseContext input) {
            // The runtime's buffer-based parsing and writing arrive through these explicit
            // interface members, which forward to the internal methods above.
            this.InternalMergeFrom(ref input);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    void pb::IBufferMessage.InternalWriteTo(ref pb::WriteContext output) {
            this.InternalWriteTo(ref output);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    global::BraveBex.MemoryProfile pb::IDeepCloneable<MemoryProfile>.Clone() {
      return this.Clone();
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    void pb::IMessage<MemoryProfile>.MergeFrom(global::BraveBex.MemoryProfile other) {
            this.MergeFrom(other);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    int pb::IMessage.CalculateSize() {
      return this.CalculateSize();
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    void pb::IMessage.MergeFrom(pb::CodedInputStream input) {
      // ReadRawMessage sends stream input into IBufferMessage.InternalMergeFrom, so parsing from a
      // stream and parsing from a buffer follow one path.
      input.ReadRawMessage(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    void pb::IMessage.WriteTo(pb::CodedOutputStream output) {
      output.WriteRawMessage(this);
    }

    pbr::MessageDescriptor pb::IMessage.Descriptor {
      // Picks the descriptor at position 23 in the message type list held by
      // DefaultFactories.DescriptorHolder, so that index must match this message's place in that
      // list.
      get { return global::Renvato.Protocol.DefaultFactories.DescriptorHolder.Value.Value.MessageTypes[23]; }
    }
  }

  #endregion

}
