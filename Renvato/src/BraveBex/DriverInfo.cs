#pragma warning disable 1591, 0612, 3021, 8981
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace BraveBex {

  #region Messages
  public sealed class DriverInfo : global::System.IEquatable<DriverInfo>
      , global::System.Collections.IStructuralEquatable
      , pb::IMessage
      , pb::IMessage<DriverInfo>
  , pb::IBufferMessage
  {
    /// <summary>
    /// Unknown fields may be null when none were read or merged. The writer and the size counter
    /// both check for null before using it.
    /// </summary>
    public pb::UnknownFieldSet RawUnknownFields;
    public string RawName;
    public string RawDisplayName;
    public string RawImagePath;
    public int RawStartType;
    public int RawServiceType;
    public string RawGroup;
    public int RawStatus;
    public long RawFileSize;
    public string RawModifiedTime;
    public string RawFileVersion;
    public string RawFileDescription;
    public string RawCompanyName;
    public string RawProductName;
    public long RawMemorySizeKB;
    public bool RawIsFileMissing;
    public string RawDriverDate;
    public string RawDriverInfFile;
    public string RawDriverSigner;
    public bool RawDriverIsSigned;
    public string RawDriverHardwareId;
    public string RawDriverDeviceInstanceId;
    public bool RawDriverIsSignedKnown;
    public string RawDriverSignatureType;

    /// <summary>
    /// This takes every field positionally, in field-number order, with the unknown-field set
    /// first. Clone depends on this order, so any new field has to be added in the same position in
    /// both places.
    /// </summary>
    public DriverInfo(pb::UnknownFieldSet _UnknownFields, string name, string displayName, string imagePath, int startType, int serviceType, string group, int status, long fileSize, string modifiedTime, string fileVersion, string fileDescription, string companyName, string productName, long memorySizeKB, bool isFileMissing, string driverDate, string driverInfFile, string driverSigner, bool driverIsSigned, string driverHardwareId, string driverDeviceInstanceId, bool driverIsSignedKnown, string driverSignatureType) {
      RawUnknownFields = _UnknownFields;
      RawName = name;
      RawDisplayName = displayName;
      RawImagePath = imagePath;
      RawStartType = startType;
      RawServiceType = serviceType;
      RawGroup = group;
      RawStatus = status;
      RawFileSize = fileSize;
      RawModifiedTime = modifiedTime;
      RawFileVersion = fileVersion;
      RawFileDescription = fileDescription;
      RawCompanyName = companyName;
      RawProductName = productName;
      RawMemorySizeKB = memorySizeKB;
      RawIsFileMissing = isFileMissing;
      RawDriverDate = driverDate;
      RawDriverInfFile = driverInfFile;
      RawDriverSigner = driverSigner;
      RawDriverIsSigned = driverIsSigned;
      RawDriverHardwareId = driverHardwareId;
      RawDriverDeviceInstanceId = driverDeviceInstanceId;
      RawDriverIsSignedKnown = driverIsSignedKnown;
      RawDriverSignatureType = driverSignatureType;
    }

    public pb::UnknownFieldSet _UnknownFields {
      [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
      get { return RawUnknownFields; }
      [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
      set { RawUnknownFields = value; }
    }

    public string Name {
      [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
      get { return RawName; }
      [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
      set { RawName = value; }
    }

    public string DisplayName {
      [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
      get { return RawDisplayName; }
      [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
      set { RawDisplayName = value; }
    }

    public string ImagePath {
      [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
      get { return RawImagePath; }
      [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
      set { RawImagePath = value; }
    }

    public int StartType {
      [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
      get { return RawStartType; }
      [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
      set { RawStartType = value; }
    }

    public int ServiceType {
      [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
      get { return RawServiceType; }
      [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
      set { RawServiceType = value; }
    }

    public string Group {
      [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
      get { return RawGroup; }
      [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
      set { RawGroup = value; }
    }

    public int Status {
      [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
      get { return RawStatus; }
      [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
      set { RawStatus = value; }
    }

    public long FileSize {
      [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
      get { return RawFileSize; }
      [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
      set { RawFileSize = value; }
    }

    public string ModifiedTime {
      [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
      get { return RawModifiedTime; }
      [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
      set { RawModifiedTime = value; }
    }

    public string FileVersion {
      [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
      get { return RawFileVersion; }
      [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
      set { RawFileVersion = value; }
    }

    public string FileDescription {
      [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
      get { return RawFileDescription; }
      [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
      set { RawFileDescription = value; }
    }

    public string CompanyName {
      [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
      get { return RawCompanyName; }
      [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
      set { RawCompanyName = value; }
    }

    public string ProductName {
      [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
      get { return RawProductName; }
      [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
      set { RawProductName = value; }
    }

    public long MemorySizeKB {
      [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
      get { return RawMemorySizeKB; }
      [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
      set { RawMemorySizeKB = value; }
    }

    public bool IsFileMissing {
      [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
      get { return RawIsFileMissing; }
      [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
      set { RawIsFileMissing = value; }
    }

    public string DriverDate {
      [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
      get { return RawDriverDate; }
      [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
      set { RawDriverDate = value; }
    }

    public string DriverInfFile {
      [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
      get { return RawDriverInfFile; }
      [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
      set { RawDriverInfFile = value; }
    }

    public string DriverSigner {
      [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
      get { return RawDriverSigner; }
      [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
      set { RawDriverSigner = value; }
    }

    public bool DriverIsSigned {
      [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
      get { return RawDriverIsSigned; }
      [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
      set { RawDriverIsSigned = value; }
    }

    public string DriverHardwareId {
      [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
      get { return RawDriverHardwareId; }
      [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
      set { RawDriverHardwareId = value; }
    }

    public string DriverDeviceInstanceId {
      [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
      get { return RawDriverDeviceInstanceId; }
      [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
      set { RawDriverDeviceInstanceId = value; }
    }

    public bool DriverIsSignedKnown {
      [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
      get { return RawDriverIsSignedKnown; }
      [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
      set { RawDriverIsSignedKnown = value; }
    }

    public string DriverSignatureType {
      [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
      get { return RawDriverSignatureType; }
      [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
      set { RawDriverSignatureType = value; }
    }

    public override string ToString() {
      // The text form is built with an F# printf format. The format string is looked up at runtime
      // by its numeric key.
      return global::Microsoft.FSharp.Core.ExtraTopLevelOperators.PrintFormatToString<global::Microsoft.FSharp.Core.FSharpFunc<global::BraveBex.DriverInfo, string>>(new global::Microsoft.FSharp.Core.PrintfFormat<global::Microsoft.FSharp.Core.FSharpFunc<global::BraveBex.DriverInfo, string>, global::Microsoft.FSharp.Core.Unit, string, string, global::BraveBex.DriverInfo>(global::ResourceDecoder.LookupString(-1293266506))).Invoke(this);
    }
    public int GetHashCode(global::System.Collections.IEqualityComparer comp) {
      // The hash is computed by the shared factory with the given comparer. Equal instances under
      // Equals(DriverInfo, IEqualityComparer) are expected to hash alike.
      return this == null ? 0 : global::Renvato.Protocol.DefaultFactories.HashDriverInfo(comp, this, null);
    }

    public sealed override int GetHashCode() {
      // This uses the F# generic equality comparer so that the plain hash agrees with structural
      // comparison.
      return GetHashCode(global::Microsoft.FSharp.Core.LanguagePrimitives.GenericEqualityComparer);
    }

    public bool Equals(DriverInfo obj, global::System.Collections.IEqualityComparer comp) {
      // The unknown fields and the first five fields are compared inline, and the rest is
      // delegated to the factory helper. Two nulls compare equal, and a null compared with a
      // non-null compares unequal.
      return (this != null) ? (obj != null) && global::Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic(comp, RawUnknownFields, obj.RawUnknownFields) && string.Equals(RawName, obj.RawName) && string.Equals(RawDisplayName, obj.RawDisplayName) && string.Equals(RawImagePath, obj.RawImagePath) && RawStartType == obj.RawStartType && RawServiceType == obj.RawServiceType && global::Renvato.Protocol.DefaultFactories.EqualDriverInfo(this, obj, null) : (obj == null);
    }

    public bool Equals(object obj, global::System.Collections.IEqualityComparer comp) {
      // A non-DriverInfo object becomes null through the as cast. It is then equal only if this
      // instance is also null, which it is not when called normally.
      return Equals(obj as DriverInfo, comp);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public DriverInfo Clone() {
      // Only the unknown-field set is deep-copied here. Strings are immutable and the other fields
      // are value types, so sharing them is enough.
      return new DriverInfo(pb::UnknownFieldSet.Clone(RawUnknownFields), RawName, RawDisplayName, RawImagePath, RawStartType, RawServiceType, RawGroup, RawStatus, RawFileSize, RawModifiedTime, RawFileVersion, RawFileDescription, RawCompanyName, RawProductName, RawMemorySizeKB, RawIsFileMissing, RawDriverDate, RawDriverInfFile, RawDriverSigner, RawDriverIsSigned, RawDriverHardwareId, RawDriverDeviceInstanceId, RawDriverIsSignedKnown, RawDriverSignatureType);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    internal void InternalWriteTo(ref pb::WriteContext output) {
      // A field is written only when it differs from the value held by the shared default
      // instance. Fields still at their defaults take no bytes, and readers see them as defaults.
      // The same default checks must appear in CalculateSize, or the computed size will not match
      // the bytes written.
      if (!string.Equals(RawName, global::Renvato.Protocol.DefaultFactories.DriverInfo.Value.RawName)) {
        // Each tag byte is (field number << 3) | wire type. 10 = (1 << 3) | 2 is field 1 as a
        // length-delimited string. 32 = (4 << 3) | 0 is field 4 as a varint. Changing a tag here
        // means changing the matching case in InternalMergeFrom and the tag width counted in
        // CalculateSize.
        output.WriteRawTag(10);
        output.WriteString(RawName);
      }
      if (!string.Equals(RawDisplayName, global::Renvato.Protocol.DefaultFactories.DriverInfo.Value.RawDisplayName)) {
        output.WriteRawTag(18);
        output.WriteString(RawDisplayName);
      }
      if (!string.Equals(RawImagePath, global::Renvato.Protocol.DefaultFactories.DriverInfo.Value.RawImagePath)) {
        output.WriteRawTag(26);
        output.WriteString(RawImagePath);
      }
      if (RawStartType != global::Renvato.Protocol.DefaultFactories.DriverInfo.Value.RawStartType) {
        output.WriteRawTag(32);
        output.WriteInt32(RawStartType);
      }
      if (RawServiceType != global::Renvato.Protocol.DefaultFactories.DriverInfo.Value.RawServiceType) {
        output.WriteRawTag(40);
        output.WriteInt32(RawServiceType);
      }
      if (!string.Equals(RawGroup, global::Renvato.Protocol.DefaultFactories.DriverInfo.Value.RawGroup)) {
        output.WriteRawTag(50);
        output.WriteString(RawGroup);
      }
      if (RawStatus != global::Renvato.Protocol.DefaultFactories.DriverInfo.Value.RawStatus) {
        output.WriteRawTag(56);
        output.WriteInt32(RawStatus);
      }
      if (RawFileSize != global::Renvato.Protocol.DefaultFactories.DriverInfo.Value.RawFileSize) {
        output.WriteRawTag(64);
        output.WriteInt64(RawFileSize);
      }
      if (!string.Equals(RawModifiedTime, global::Renvato.Protocol.DefaultFactories.DriverInfo.Value.RawModifiedTime)) {
        output.WriteRawTag(74);
        output.WriteString(RawModifiedTime);
      }
      if (!string.Equals(RawFileVersion, global::Renvato.Protocol.DefaultFactories.DriverInfo.Value.RawFileVersion)) {
        output.WriteRawTag(82);
        output.WriteString(RawFileVersion);
      }
      if (!string.Equals(RawFileDescription, global::Renvato.Protocol.DefaultFactories.DriverInfo.Value.RawFileDescription)) {
        output.WriteRawTag(90);
        output.WriteString(RawFileDescription);
      }
      if (!string.Equals(RawCompanyName, global::Renvato.Protocol.DefaultFactories.DriverInfo.Value.RawCompanyName)) {
        output.WriteRawTag(98);
        output.WriteString(RawCompanyName);
      }
      if (!string.Equals(RawProductName, global::Renvato.Protocol.DefaultFactories.DriverInfo.Value.RawProductName)) {
        output.WriteRawTag(106);
        output.WriteString(RawProductName);
      }
      if (RawMemorySizeKB != global::Renvato.Protocol.DefaultFactories.DriverInfo.Value.RawMemorySizeKB) {
        output.WriteRawTag(112);
        output.WriteInt64(RawMemorySizeKB);
      }
      if (RawIsFileMissing != global::Renvato.Protocol.DefaultFactories.DriverInfo.Value.RawIsFileMissing) {
        output.WriteRawTag(120);
        output.WriteBool(RawIsFileMissing);
      }
      if (!string.Equals(RawDriverDate, global::Renvato.Protocol.DefaultFactories.DriverInfo.Value.RawDriverDate)) {
        // Fields 16 and up need a two-byte varint tag. 130, 1 decodes to 130 = (16 << 3) | 2,
        // which is field 16 with the length-delimited wire type. The reader's case 130 matches the
        // same combined value.
        output.WriteRawTag(130, 1);
        output.WriteString(RawDriverDate);
      }
      if (!string.Equals(RawDriverInfFile, global::Renvato.Protocol.DefaultFactories.DriverInfo.Value.RawDriverInfFile)) {
        output.WriteRawTag(138, 1);
        output.WriteString(RawDriverInfFile);
      }
      if (!string.Equals(RawDriverSigner, global::Renvato.Protocol.DefaultFactories.DriverInfo.Value.RawDriverSigner)) {
        output.WriteRawTag(146, 1);
        output.WriteString(RawDriverSigner);
      }
      if (RawDriverIsSigned != global::Renvato.Protocol.DefaultFactories.DriverInfo.Value.RawDriverIsSigned) {
        output.WriteRawTag(152, 1);
        output.WriteBool(RawDriverIsSigned);
      }
      if (!string.Equals(RawDriverHardwareId, global::Renvato.Protocol.DefaultFactories.DriverInfo.Value.RawDriverHardwareId)) {
        output.WriteRawTag(162, 1);
        output.WriteString(RawDriverHardwareId);
      }
      if (!string.Equals(RawDriverDeviceInstanceId, global::Renvato.Protocol.DefaultFactories.DriverInfo.Value.RawDriverDeviceInstanceId)) {
        output.WriteRawTag(170, 1);
        output.WriteString(RawDriverDeviceInstanceId);
      }
      if (RawDriverIsSignedKnown != global::Renvato.Protocol.DefaultFactories.DriverInfo.Value.RawDriverIsSignedKnown) {
        output.WriteRawTag(176, 1);
        output.WriteBool(RawDriverIsSignedKnown);
      }
      if (!string.Equals(RawDriverSignatureType, global::Renvato.Protocol.DefaultFactories.DriverInfo.Value.RawDriverSignatureType)) {
        output.WriteRawTag(186, 1);
        output.WriteString(RawDriverSignatureType);
      }
      if (RawUnknownFields != null) {
        RawUnknownFields.WriteTo(ref output);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    internal int CalculateSize() {
      // This must count exactly the bytes InternalWriteTo emits, using the same skip conditions
      // and tag widths. The library sizes buffers from this value, so any mismatch breaks
      // serialization.
      int size = 0;
      if (!string.Equals(RawName, global::Renvato.Protocol.DefaultFactories.DriverInfo.Value.RawName)) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(RawName);
      }
      if (!string.Equals(RawDisplayName, global::Renvato.Protocol.DefaultFactories.DriverInfo.Value.RawDisplayName)) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(RawDisplayName);
      }
      if (!string.Equals(RawImagePath, global::Renvato.Protocol.DefaultFactories.DriverInfo.Value.RawImagePath)) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(RawImagePath);
      }
      if (RawStartType != global::Renvato.Protocol.DefaultFactories.DriverInfo.Value.RawStartType) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(RawStartType);
      }
      if (RawServiceType != global::Renvato.Protocol.DefaultFactories.DriverInfo.Value.RawServiceType) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(RawServiceType);
      }
      if (!string.Equals(RawGroup, global::Renvato.Protocol.DefaultFactories.DriverInfo.Value.RawGroup)) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(RawGroup);
      }
      if (RawStatus != global::Renvato.Protocol.DefaultFactories.DriverInfo.Value.RawStatus) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(RawStatus);
      }
      if (RawFileSize != global::Renvato.Protocol.DefaultFactories.DriverInfo.Value.RawFileSize) {
        size += 1 + pb::CodedOutputStream.ComputeInt64Size(RawFileSize);
      }
      if (!string.Equals(RawModifiedTime, global::Renvato.Protocol.DefaultFactories.DriverInfo.Value.RawModifiedTime)) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(RawModifiedTime);
      }
      if (!string.Equals(RawFileVersion, global::Renvato.Protocol.DefaultFactories.DriverInfo.Value.RawFileVersion)) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(RawFileVersion);
      }
      if (!string.Equals(RawFileDescription, global::Renvato.Protocol.DefaultFactories.DriverInfo.Value.RawFileDescription)) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(RawFileDescription);
      }
      if (!string.Equals(RawCompanyName, global::Renvato.Protocol.DefaultFactories.DriverInfo.Value.RawCompanyName)) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(RawCompanyName);
      }
      if (!string.Equals(RawProductName, global::Renvato.Protocol.DefaultFactories.DriverInfo.Value.RawProductName)) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(RawProductName);
      }
      if (RawMemorySizeKB != global::Renvato.Protocol.DefaultFactories.DriverInfo.Value.RawMemorySizeKB) {
        size += 1 + pb::CodedOutputStream.ComputeInt64Size(RawMemorySizeKB);
      }
      if (RawIsFileMissing != global::Renvato.Protocol.DefaultFactories.DriverInfo.Value.RawIsFileMissing) {
        // A bool takes one tag byte plus one varint byte, because true or false always encodes as
        // a single byte.
        size += 1 + 1;
      }
      if (!string.Equals(RawDriverDate, global::Renvato.Protocol.DefaultFactories.DriverInfo.Value.RawDriverDate)) {
        // From field 16 on, the tag costs two bytes instead of one, matching the two-byte raw tags
        // in InternalWriteTo.
        size += 2 + pb::CodedOutputStream.ComputeStringSize(RawDriverDate);
      }
      if (!string.Equals(RawDriverInfFile, global::Renvato.Protocol.DefaultFactories.DriverInfo.Value.RawDriverInfFile)) {
        size += 2 + pb::CodedOutputStream.ComputeStringSize(RawDriverInfFile);
      }
      if (!string.Equals(RawDriverSigner, global::Renvato.Protocol.DefaultFactories.DriverInfo.Value.RawDriverSigner)) {
        size += 2 + pb::CodedOutputStream.ComputeStringSize(RawDriverSigner);
      }
      if (RawDriverIsSigned != global::Renvato.Protocol.DefaultFactories.DriverInfo.Value.RawDriverIsSigned) {
        size += 2 + 1;
      }
      if (!string.Equals(RawDriverHardwareId, global::Renvato.Protocol.DefaultFactories.DriverInfo.Value.RawDriverHardwareId)) {
        size += 2 + pb::CodedOutputStream.ComputeStringSize(RawDriverHardwareId);
      }
      if (!string.Equals(RawDriverDeviceInstanceId, global::Renvato.Protocol.DefaultFactories.DriverInfo.Value.RawDriverDeviceInstanceId)) {
        size += 2 + pb::CodedOutputStream.ComputeStringSize(RawDriverDeviceInstanceId);
      }
      if (RawDriverIsSignedKnown != global::Renvato.Protocol.DefaultFactories.DriverInfo.Value.RawDriverIsSignedKnown) {
        size += 2 + 1;
      }
      if (!string.Equals(RawDriverSignatureType, global::Renvato.Protocol.DefaultFactories.DriverInfo.Value.RawDriverSignatureType)) {
        size += 2 + pb::CodedOutputStream.ComputeStringSize(RawDriverSignatureType);
      }
      // Unknown fields kept from parsing are counted and written back, so data from newer senders
      // survives a round trip.
      if (RawUnknownFields != null) {
        size += RawUnknownFields.CalculateSize();
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    internal void MergeFrom(DriverInfo other) {
      if (!string.Equals(other.RawName, global::Renvato.Protocol.DefaultFactories.DriverInfo.Value.RawName)) {
        RawName = other.RawName;
      }
      if (!string.Equals(other.RawDisplayName, global::Renvato.Protocol.DefaultFactories.DriverInfo.Value.RawDisplayName)) {
        RawDisplayName = other.RawDisplayName;
      }
      if (!string.Equals(other.RawImagePath, global::Renvato.Protocol.DefaultFactories.DriverInfo.Value.RawImagePath)) {
        RawImagePath = other.RawImagePath;
      }
      if (other.RawStartType != global::Renvato.Protocol.DefaultFactories.DriverInfo.Value.RawStartType) {
        RawStartType = other.RawStartType;
      }
      if (other.RawServiceType != global::Renvato.Protocol.DefaultFactories.DriverInfo.Value.RawServiceType) {
        RawServiceType = other.RawServiceType;
      }
      if (!string.Equals(other.RawGroup, global::Renvato.Protocol.DefaultFactories.DriverInfo.Value.RawGroup)) {
        RawGroup = other.RawGroup;
      }
      if (other.RawStatus != global::Renvato.Protocol.DefaultFactories.DriverInfo.Value.RawStatus) {
        RawStatus = other.RawStatus;
      }
      if (other.RawFileSize != global::Renvato.Protocol.DefaultFactories.DriverInfo.Value.RawFileSize) {
        RawFileSize = other.RawFileSize;
      }
      if (!string.Equals(other.RawModifiedTime, global::Renvato.Protocol.DefaultFactories.DriverInfo.Value.RawModifiedTime)) {
        RawModifiedTime = other.RawModifiedTime;
      }
      if (!string.Equals(other.RawFileVersion, global::Renvato.Protocol.DefaultFactories.DriverInfo.Value.RawFileVersion)) {
        RawFileVersion = other.RawFileVersion;
      }
      if (!string.Equals(other.RawFileDescription, global::Renvato.Protocol.DefaultFactories.DriverInfo.Value.RawFileDescription)) {
        RawFileDescription = other.RawFileDescription;
      }
      if (!string.Equals(other.RawCompanyName, global::Renvato.Protocol.DefaultFactories.DriverInfo.Value.RawCompanyName)) {
        RawCompanyName = other.RawCompanyName;
      }
      if (!string.Equals(other.RawProductName, global::Renvato.Protocol.DefaultFactories.DriverInfo.Value.RawProductName)) {
        RawProductName = other.RawProductName;
      }
      if (other.RawMemorySizeKB != global::Renvato.Protocol.DefaultFactories.DriverInfo.Value.RawMemorySizeKB) {
        RawMemorySizeKB = other.RawMemorySizeKB;
      }
      if (other.RawIsFileMissing != global::Renvato.Protocol.DefaultFactories.DriverInfo.Value.RawIsFileMissing) {
        RawIsFileMissing = other.RawIsFileMissing;
      }
      if (!string.Equals(other.RawDriverDate, global::Renvato.Protocol.DefaultFactories.DriverInfo.Value.RawDriverDate)) {
        RawDriverDate = other.RawDriverDate;
      }
      if (!string.Equals(other.RawDriverInfFile, global::Renvato.Protocol.DefaultFactories.DriverInfo.Value.RawDriverInfFile)) {
        RawDriverInfFile = other.RawDriverInfFile;
      }
      if (!string.Equals(other.RawDriverSigner, global::Renvato.Protocol.DefaultFactories.DriverInfo.Value.RawDriverSigner)) {
        RawDriverSigner = other.RawDriverSigner;
      }
      if (other.RawDriverIsSigned != global::Renvato.Protocol.DefaultFactories.DriverInfo.Value.RawDriverIsSigned) {
        RawDriverIsSigned = other.RawDriverIsSigned;
      }
      if (!string.Equals(other.RawDriverHardwareId, global::Renvato.Protocol.DefaultFactories.DriverInfo.Value.RawDriverHardwareId)) {
        RawDriverHardwareId = other.RawDriverHardwareId;
      }
      if (!string.Equals(other.RawDriverDeviceInstanceId, global::Renvato.Protocol.DefaultFactories.DriverInfo.Value.RawDriverDeviceInstanceId)) {
        RawDriverDeviceInstanceId = other.RawDriverDeviceInstanceId;
      }
      if (other.RawDriverIsSignedKnown != global::Renvato.Protocol.DefaultFactories.DriverInfo.Value.RawDriverIsSignedKnown) {
        RawDriverIsSignedKnown = other.RawDriverIsSignedKnown;
      }
      if (!string.Equals(other.RawDriverSignatureType, global::Renvato.Protocol.DefaultFactories.DriverInfo.Value.RawDriverSignatureType)) {
        RawDriverSignatureType = other.RawDriverSignatureType;
      }
      // The assignment goes through the property because UnknownFieldSet.MergeFrom may return a
      // new set, or null when both sides are null.
      _UnknownFields = pb::UnknownFieldSet.MergeFrom(RawUnknownFields, other.RawUnknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    internal void InternalMergeFrom(ref pb::ParseContext input) {
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
      switch(tag) {
          default:
            // Unrecognized tags are kept so they can be written back out unchanged by
            // InternalWriteTo.
            _UnknownFields = pb::UnknownFieldSet.MergeFieldFrom(RawUnknownFields, ref input);
            break;
          case 10: {
            RawName = input.ReadString();
            break;
          }
          case 18: {
            RawDisplayName = input.ReadString();
            break;
          }
          case 26: {
            RawImagePath = input.ReadString();
            break;
          }
          case 32: {
            RawStartType = input.ReadInt32();
            break;
          }
          case 40: {
            RawServiceType = input.ReadInt32();
            break;
          }
          case 50: {
            RawGroup = input.ReadString();
            break;
          }
          case 56: {
            RawStatus = input.ReadInt32();
            break;
          }
          case 64: {
            RawFileSize = input.ReadInt64();
            break;
          }
          case 74: {
            RawModifiedTime = input.ReadString();
            break;
          }
          case 82: {
            RawFileVersion = input.ReadString();
            break;
          }
          case 90: {
            RawFileDescription = input.ReadString();
            break;
          }
          case 98: {
            RawCompanyName = input.ReadString();
            break;
          }
          case 106: {
            RawProductName = input.ReadString();
            break;
          }
          case 112: {
            RawMemorySizeKB = input.ReadInt64();
            break;
          }
          case 120: {
            RawIsFileMissing = input.ReadBool();
            break;
          }
          // 130 is the full two-byte tag value for field 16, not the first raw byte alone. ReadTag
          // returns the decoded varint.
          case 130: {
            RawDriverDate = input.ReadString();
            break;
          }
          case 138: {
            RawDriverInfFile = input.ReadString();
            break;
          }
          case 146: {
            RawDriverSigner = input.ReadString();
            break;
          }
          case 152: {
            RawDriverIsSigned = input.ReadBool();
            break;
          }
          case 162: {
            RawDriverHardwareId = input.ReadString();
            break;
          }
          case 170: {
            RawDriverDeviceInstanceId = input.ReadString();
            break;
          }
          case 176: {
            RawDriverIsSignedKnown = input.ReadBool();
            break;
          }
          case 186: {
            RawDriverSignatureType = input.ReadString();
            break;
          }
        }
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    void pb::IBufferMessage.InternalMergeFrom(ref pb::ParseContext ctx) {
      InternalMergeFrom(ref ctx);
    }
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    void pb::IBufferMessage.InternalWriteTo(ref pb::WriteContext ctx) {
      InternalWriteTo(ref ctx);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    DriverInfo pb::IDeepCloneable<DriverInfo>.Clone() {
      return Clone();
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    void pb::IMessage<DriverInfo>.MergeFrom(DriverInfo other) {
      MergeFrom(other);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    int pb::IMessage.CalculateSize() {
      return CalculateSize();
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    void pb::IMessage.MergeFrom(pb::CodedInputStream input) {
      // Parsing goes through the library's buffer path, which calls back into InternalMergeFrom
      // through IBufferMessage.
      input.ReadRawMessage(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    void pb::IMessage.WriteTo(pb::CodedOutputStream output) {
      // Writing goes through the library's buffer path, which calls back into InternalWriteTo
      // through IBufferMessage.
      output.WriteRawMessage(this);
    }

    pbr::MessageDescriptor pb::IMessage.Descriptor {
      // The index 43 must match this message's position in the file descriptor's message list.
      // Reordering messages there breaks reflection for this type.
      get { return global::Renvato.Protocol.DefaultFactories.DescriptorHolder.Value.Value.MessageTypes[43]; }
    }

    public bool Equals(DriverInfo obj) {
      // The unknown fields use F# equality with the ER semantics. The remaining fields are checked
      // inline or by the factory helper.
      return (this != null) ? (obj != null) && global::Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic(RawUnknownFields, obj.RawUnknownFields) && string.Equals(RawName, obj.RawName) && string.Equals(RawDisplayName, obj.RawDisplayName) && string.Equals(RawImagePath, obj.RawImagePath) && RawStartType == obj.RawStartType && global::Renvato.Protocol.DefaultFactories.DriverInfoEqual(this, obj, null) : (obj == null);
    }

    public sealed override bool Equals(object obj) {
      // Objects of any other type go through the as cast as null, and so never compare equal to a
      // live instance.
      return Equals(obj as DriverInfo);
    }
  }

  #endregion

}

#endregion Designer generated code
