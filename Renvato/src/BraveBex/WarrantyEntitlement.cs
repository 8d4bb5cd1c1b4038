/*
 * Holds one warranty entitlement record as a protobuf message with eleven fields (ten strings and
 * one int32) plus a set of unknown fields, and serializes it by hand through Google.Protobuf's
 * buffer interfaces. Writing, size calculation and merging each compare every field against a
 * shared default instance from DefaultFactories and skip fields equal to it, so CalculateSize must
 * stay in step with InternalWriteTo field by field. Parsing reads tag by tag into the properties
 * and keeps unrecognized tags in the unknown field set, which is written back out after the known
 * fields. The companion static class supplies an all-empty instance, the parser and the field
 * numbers.
 */
#pragma warning disable 1591, 0612, 3021, 8981
#region Designer generated code

using Microsoft.FSharp.Core;
using Renvato.Protocol;
using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace BraveBex {

  #region Messages

  /// <summary>
  /// The type is mutable: every backing field is public, and the constructor stores its arguments
  /// without any checks.
  /// </summary>
  [global::System.Serializable]
  public sealed class WarrantyEntitlement : global::System.IEquatable<WarrantyEntitlement>, global::System.Collections.IStructuralEquatable, pb::IMessage, pb::IMessage<WarrantyEntitlement>
      , pb::IBufferMessage {

    /// <summary>
    /// Holds wire data that no case in InternalMergeFrom recognizes, and may be null; the write and
    /// size paths test for null, while Clone, MergeFrom and equality hand it to UnknownFieldSet or
    /// F# equality helpers.
    /// </summary>
    public pb::UnknownFieldSet UnknownFieldsValue;
    public string KindValue;
    public string NameValue;
    public string ProviderValue;
    public string SkuValue;
    public string ServiceLevelValue;
    public string StartDateValue;
    public string EndDateValue;
    /// <summary>
    /// This is the only non-string field and is written as a varint, so a negative value costs ten
    /// bytes on the wire.
    /// </summary>
    public int DurationDaysValue;
    public string CostValue;
    public string CurrencyValue;
    public string RawAttrsValue;

    /// <summary>
    /// The argument order here is the one Clone and WarrantyEntitlementModule.empty rely on, with
    /// unknown fields first and raw attributes last.
    /// </summary>
    public WarrantyEntitlement(pb::UnknownFieldSet _UnknownFields, string kind, string name, string provider, string sku, string serviceLevel, string startDate, string endDate, int durationDays, string cost, string currency, string rawAttrs) {
      UnknownFieldsValue = _UnknownFields;
      KindValue = kind;
      NameValue = name;
      ProviderValue = provider;
      SkuValue = sku;
      ServiceLevelValue = serviceLevel;
      StartDateValue = startDate;
      EndDateValue = endDate;
      DurationDaysValue = durationDays;
      CostValue = cost;
      CurrencyValue = currency;
      RawAttrsValue = rawAttrs;
    }

    /// <summary>
    /// MergeFrom and InternalMergeFrom assign through these setters, so any logic added to a setter
    /// also runs during parsing and merging.
    /// </summary>
    public pb::UnknownFieldSet _UnknownFields {
      get { return UnknownFieldsValue; }
      set { UnknownFieldsValue = value; }
    }

    public string Kind {
      get { return KindValue; }
      set { KindValue = value; }
    }

    public string Name {
      get { return NameValue; }
      set { NameValue = value; }
    }

    public string Provider {
      get { return ProviderValue; }
      set { ProviderValue = value; }
    }

    public string Sku {
      get { return SkuValue; }
      set { SkuValue = value; }
    }

    public string ServiceLevel {
      get { return ServiceLevelValue; }
      set { ServiceLevelValue = value; }
    }

    public string StartDate {
      get { return StartDateValue; }
      set { StartDateValue = value; }
    }

    public string EndDate {
      get { return EndDateValue; }
      set { EndDateValue = value; }
    }

    public int DurationDays {
      get { return DurationDaysValue; }
      set { DurationDaysValue = value; }
    }

    public string Cost {
      get { return CostValue; }
      set { CostValue = value; }
    }

    public string Currency {
      get { return CurrencyValue; }
      set { CurrencyValue = value; }
    }

    public string RawAttrs {
      get { return RawAttrsValue; }
      set { RawAttrsValue = value; }
    }

    public override string ToString() {
      // Builds an F# printf format from a string that ResourceDecoder looks up on every call, then
      // applies it to this instance.
      var format = new PrintfFormat<FSharpFunc<WarrantyEntitlement, string>, Unit, string, string, WarrantyEntitlement>(ResourceDecoder.LookupString(-1293266506));
      return ExtraTopLevelOperators.PrintFormatToString<FSharpFunc<WarrantyEntitlement, string>>(format).Invoke(this);
    }

    public int GetHashCode(global::System.Collections.IEqualityComparer comp) {
      // The hash is computed entirely by DefaultFactories using the supplied comparer.
      return DefaultFactories.WarrantyEntitlementHash(comp, this, null);
    }

    public override int GetHashCode() {
      // Passes the F# generic equality comparer, so the hash lines up with the structural Equals
      // overloads.
      return GetHashCode(LanguagePrimitives.GenericEqualityComparer);
    }

    /// <summary>
    /// A null argument returns false, and the checks short-circuit in order: unknown fields through
    /// the given comparer, then Kind and Name ordinally, then the remaining comparison in
    /// DefaultFactories.
    /// </summary>
    public bool Equals(WarrantyEntitlement obj, global::System.Collections.IEqualityComparer comp) {
      if (obj == null) {
        return false;
      }
      return LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic<pb::UnknownFieldSet>(comp, UnknownFieldsValue, obj.UnknownFieldsValue)
          && string.Equals(KindValue, obj.KindValue)
          && string.Equals(NameValue, obj.NameValue)
          && DefaultFactories.WarrantyEntitlementEquals(this, obj, null);
    }

    /// <summary>
    /// Anything that is null or not a WarrantyEntitlement compares unequal rather than throwing.
    /// </summary>
    public bool Equals(object obj, global::System.Collections.IEqualityComparer comp) {
      var other = obj as WarrantyEntitlement;
      if (other != null) {
        return Equals(other, comp);
      }
      return false;
    }

    public WarrantyEntitlement Clone() {
      // The strings are immutable, so sharing their references is harmless; only the unknown field
      // set goes through a clone helper.
      return new WarrantyEntitlement(pb::UnknownFieldSet.Clone(UnknownFieldsValue), KindValue, NameValue, ProviderValue, SkuValue, ServiceLevelValue, StartDateValue, EndDateValue, DurationDaysValue, CostValue, CurrencyValue, RawAttrsValue);
    }

    internal void InternalWriteTo(ref pb::WriteContext output) {
      // Fields equal to this default instance are left off the wire, and a reader restores them
      // from its own defaults.
      var defaults = DefaultFactories.WarrantyEntitlementDefault.Value;
      if (!string.Equals(KindValue, defaults.KindValue)) {
        // A tag is the field number times eight plus the wire type, so 10 is field 1 with wire
        // type 2 (length-delimited); each string field follows this pattern, for example 90 for
        // field 11.
        output.WriteRawTag(10);
        output.WriteString(KindValue);
      }
      if (!string.Equals(NameValue, defaults.NameValue)) {
        output.WriteRawTag(18);
        output.WriteString(NameValue);
      }
      if (!string.Equals(ProviderValue, defaults.ProviderValue)) {
        output.WriteRawTag(26);
        output.WriteString(ProviderValue);
      }
      if (!string.Equals(SkuValue, defaults.SkuValue)) {
        output.WriteRawTag(34);
        output.WriteString(SkuValue);
      }
      if (!string.Equals(ServiceLevelValue, defaults.ServiceLevelValue)) {
        output.WriteRawTag(42);
        output.WriteString(ServiceLevelValue);
      }
      if (!string.Equals(StartDateValue, defaults.StartDateValue)) {
        output.WriteRawTag(50);
        output.WriteString(StartDateValue);
      }
      if (!string.Equals(EndDateValue, defaults.EndDateValue)) {
        output.WriteRawTag(58);
        output.WriteString(EndDateValue);
      }
      // Tag 64 is field 8 times eight plus wire type 0, which is a varint.
      if (DurationDaysValue != defaults.DurationDaysValue) {
        output.WriteRawTag(64);
        output.WriteInt32(DurationDaysValue);
      }
      if (!string.Equals(CostValue, defaults.CostValue)) {
        output.WriteRawTag(74);
        output.WriteString(CostValue);
      }
      if (!string.Equals(CurrencyValue, defaults.CurrencyValue)) {
        output.WriteRawTag(82);
        output.WriteString(CurrencyValue);
      }
      if (!string.Equals(RawAttrsValue, defaults.RawAttrsValue)) {
        output.WriteRawTag(90);
        output.WriteString(RawAttrsValue);
      }
      // Unknown fields are written after all known fields, so a round trip keeps data this class
      // does not understand.
      if (UnknownFieldsValue != null) {
        UnknownFieldsValue.WriteTo(ref output);
      }
    }

    internal int CalculateSize() {
      var defaults = DefaultFactories.WarrantyEntitlementDefault.Value;
      // Each tag fits in one byte because every field number is at most 15, hence the 1 in each
      // term; for example, Kind "abc" adds 1 tag byte, 1 length byte and 3 data bytes, which is 5.
      int size = 0;
      if (!string.Equals(KindValue, defaults.KindValue)) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(KindValue);
      }
      if (!string.Equals(NameValue, defaults.NameValue)) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(NameValue);
      }
      if (!string.Equals(ProviderValue, defaults.ProviderValue)) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(ProviderValue);
      }
      if (!string.Equals(SkuValue, defaults.SkuValue)) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(SkuValue);
      }
      if (!string.Equals(ServiceLevelValue, defaults.ServiceLevelValue)) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(ServiceLevelValue);
      }
      if (!string.Equals(StartDateValue, defaults.StartDateValue)) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(StartDateValue);
      }
      if (!string.Equals(EndDateValue, defaults.EndDateValue)) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(EndDateValue);
      }
      // For example, 30 days adds 1 + 1 = 2 bytes, while -1 adds 1 + 10 = 11 bytes.
      if (DurationDaysValue != defaults.DurationDaysValue) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(DurationDaysValue);
      }
      if (!string.Equals(CostValue, defaults.CostValue)) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(CostValue);
      }
      if (!string.Equals(CurrencyValue, defaults.CurrencyValue)) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(CurrencyValue);
      }
      if (!string.Equals(RawAttrsValue, defaults.RawAttrsValue)) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(RawAttrsValue);
      }
      if (UnknownFieldsValue != null) {
        size += UnknownFieldsValue.CalculateSize();
      }
      return size;
    }

    internal void MergeFrom(WarrantyEntitlement other) {
      // A field in other that equals the default never overwrites this instance, so a merge can
      // set values but cannot reset one back to its default.
      var defaults = DefaultFactories.WarrantyEntitlementDefault.Value;
      if (!string.Equals(other.KindValue, defaults.KindValue)) {
        Kind = other.KindValue;
      }
      if (!string.Equals(other.NameValue, defaults.NameValue)) {
        Name = other.NameValue;
      }
      if (!string.Equals(other.ProviderValue, defaults.ProviderValue)) {
        Provider = other.ProviderValue;
      }
      if (!string.Equals(other.SkuValue, defaults.SkuValue)) {
        Sku = other.SkuValue;
      }
      if (!string.Equals(other.ServiceLevelValue, defaults.ServiceLevelValue)) {
        ServiceLevel = other.ServiceLevelValue;
      }
      if (!string.Equals(other.StartDateValue, defaults.StartDateValue)) {
        StartDate = other.StartDateValue;
      }
      if (!string.Equals(other.EndDateValue, defaults.EndDateValue)) {
        EndDate = other.EndDateValue;
      }
      if (other.DurationDaysValue != defaults.DurationDaysValue) {
        DurationDays = other.DurationDaysValue;
      }
      if (!string.Equals(other.CostValue, defaults.CostValue)) {
        Cost = other.CostValue;
      }
      if (!string.Equals(other.CurrencyValue, defaults.CurrencyValue)) {
        Currency = other.CurrencyValue;
      }
      if (!string.Equals(other.RawAttrsValue, defaults.RawAttrsValue)) {
        RawAttrs = other.RawAttrsValue;
      }
      // The result is assigned back because the helper may return a different set than the one
      // passed in.
      _UnknownFields = pb::UnknownFieldSet.MergeFrom(UnknownFieldsValue, other.UnknownFieldsValue);
    }

    internal void InternalMergeFrom(ref pb::ParseContext input) {
      uint tag;
      // ReadTag returns 0 at the end of input, which ends the loop; if a tag repeats, the last
      // value read wins.
      while ((tag = input.ReadTag()) != 0) {
        switch (tag) {
          case 10:
            Kind = input.ReadString();
            break;
          case 18:
            Name = input.ReadString();
            break;
          case 26:
            Provider = input.ReadString();
            break;
          case 34:
            Sku = input.ReadString();
            break;
          case 42:
            ServiceLevel = input.ReadString();
            break;
          case 50:
            StartDate = input.ReadString();
            break;
          case 58:
            EndDate = input.ReadString();
            break;
          case 64:
            DurationDays = input.ReadInt32();
            break;
          case 74:
            Cost = input.ReadString();
            break;
          case 82:
            Currency = input.ReadString();
            break;
          case 90:
            RawAttrs = input.ReadString();
            break;
          default:
            // This also catches a known field number sent with a different wire type, such as
            // field 8 as tag 66, and stores it instead of reading it into DurationDays.
            _UnknownFields = pb::UnknownFieldSet.MergeFieldFrom(UnknownFieldsValue, ref input);
            break;
        }
      }
    }

    /// <summary>
    /// These explicit interface members only forward to the internal methods above, so the class
    /// has a single implementation of each operation.
    /// </summary>
    void pb::IBufferMessage.InternalMergeFrom(ref pb::ParseContext ctx) {
      InternalMergeFrom(ref ctx);
    }

    void pb::IBufferMessage.InternalWriteTo(ref pb::WriteContext ctx) {
      InternalWriteTo(ref ctx);
    }

    WarrantyEntitlement pb::IDeepCloneable<WarrantyEntitlement>.Clone() {
      return Clone();
    }

    void pb::IMessage<WarrantyEntitlement>.MergeFrom(WarrantyEntitlement other) {
      MergeFrom(other);
    }

    int pb::IMessage.CalculateSize() {
      return CalculateSize();
    }

    void pb::IMessage.MergeFrom(pb::CodedInputStream input) {
      // ReadRawMessage drives parsing back through IBufferMessage.InternalMergeFrom, so stream
      // input and buffer input share one parsing path.
      input.ReadRawMessage(this);
    }

    void pb::IMessage.WriteTo(pb::CodedOutputStream output) {
      // WriteRawMessage likewise calls back into IBufferMessage.InternalWriteTo.
      output.WriteRawMessage(this);
    }

    pbr::MessageDescriptor pb::IMessage.Descriptor {
      // The descriptor is looked up by position in the message list of a lazily built file
      // descriptor held by DefaultFactories.
      get { return DefaultFactories.DescriptorHolder.Value.Value.MessageTypes[45]; }
    }

    public bool Equals(WarrantyEntitlement obj) {
      if (obj == null) {
        return false;
      }
      // Unlike the comparer overload, this one uses F# ER equality on the unknown fields, checks
      // Kind ordinally, and leaves the remaining fields to
      // DefaultFactories.WarrantyEntitlementEqual.
      return LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic<pb::UnknownFieldSet>(UnknownFieldsValue, obj.UnknownFieldsValue)
          && string.Equals(KindValue, obj.KindValue)
          && DefaultFactories.WarrantyEntitlementEqual(this, obj, null);
    }

    public override bool Equals(object obj) {
      var other = obj as WarrantyEntitlement;
      if (other != null) {
        return Equals(other);
      }
      return false;
    }
  }

  public static class WarrantyEntitlementModule {

    /// <summary>
    /// Every string is empty, the duration is 0 and there is no unknown field set; each call builds
    /// a new instance, so callers can mutate the result.
    /// </summary>
    public static WarrantyEntitlement empty() {
      return new WarrantyEntitlement(null, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, 0, string.Empty, string.Empty, string.Empty);
    }

    internal static WarrantyEntitlement DefaultValue {
      // Returns the shared instance held by DefaultFactories rather than building one, so callers
      // must not mutate it.
      get { return DefaultFactories.WarrantyEntitlementDefaultValue; }
    }

    public static pb::MessageParser<WarrantyEntitlement> Parser {
      // Returns the parser held lazily in DefaultFactories.
      get { return DefaultFactories.WarrantyEntitlementParser.Value; }
    }

    /// <summary>Field number for the "kind" field.</summary>
    public static int KindFieldNumber {
      get { return 1; }
    }

    /// <summary>Field number for the "name" field.</summary>
    public static int NameFieldNumber {
      get { return 2; }
    }

    /// <summary>Field number for the "provider" field.</summary>
    public static int ProviderFieldNumber {
      get { return 3; }
    }

    /// <summary>Field number for the "sku" field.</summary>
    public static int SkuFieldNumber {
      get { return 4; }
    }

    /// <summary>Field number for the "service_level" field.</summary>
    public static int ServiceLevelFieldNumber {
      get { return 5; }
    }

    /// <summary>Field number for the "start_date" field.</summary>
    public static int StartDateFieldNumber {
      get { return 6; }
    }

    /// <summary>Field number for the "end_date" field.</summary>
    public static int EndDateFieldNumber {
      get { return 7; }
    }

    /// <summary>Field number for the "duration_days" field.</summary>
    public static int DurationDaysFieldNumber {
      // Field numbers map to the tags in InternalMergeFrom as number times eight plus wire type,
      // so 8 with varint wire type 0 gives the tag 64.
      get { return 8; }
    }

    /// <summary>Field number for the "cost" field.</summary>
    public static int CostFieldNumber {
      get { return 9; }
    }

    /// <summary>Field number for the "currency" field.</summary>
    public static int CurrencyFieldNumber {
      get { return 10; }
    }

    /// <summary>Field number for the "raw_attrs" field.</summary>
    public static int RawAttrsFieldNumber {
      get { return 11; }
    }
  }

  #endregion

}

#endregion Designer generated code
