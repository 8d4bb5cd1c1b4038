namespace Renvato.Protocol;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.Immutable;
using Google.Protobuf;
using Google.Protobuf.Collections;
using Google.Protobuf.Reflection;
using gw = global::Grpc.Core;
using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;

internal static partial class DefaultFactories {
  /// <summary>
  /// Hashes a WarrantyInfoReply by folding each field into an accumulator with the same mixing
  /// step. The step is num = -1640531527 + fieldHash + ((num &lt;&lt; 6) + (num &gt;&gt; 2)), where
  /// -1640531527 is the bit pattern 0x9E3779B9 read as a signed int. For example, if num were 100,
  /// the shift term is 6400 + 25 = 6425, so the next value is -1640531527 + fieldHash + 6425. The
  /// step is not commutative, so reordering the lines changes every resulting hash.
  /// </summary>
  internal static int WarrantyInfoReplyHash(global::System.Collections.IEqualityComparer c, global::BraveBex.WarrantyInfoReply x, global::Microsoft.FSharp.Core.Unit unit) {
    int num = 0;
    // A null string contributes 0 rather than throwing, so a null field and a field whose hash is
    // 0 mix in the same way. Additions wrap on overflow in the default unchecked context, and >>
    // is an arithmetic shift that keeps the sign of a negative accumulator.
    num = -1640531527 + (((object)x.atwl == null)? 0 : ((object)x.atwl).GetHashCode()) + ((num << 6) + (num >> 2));
    // The repeated field is hashed through the F# structural hash with comparer c, so its elements
    // take part in the hash, not the list reference.
    num = -1640531527 + global::Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic<global::Google.Protobuf.Collections.RepeatedField<global::BraveBex.WarrantyEntitlement>>(c, x.atwk) + ((num << 6) + (num >> 2));
    num = -1640531527 + (((object)x.CollectedAtStorage == null)? 0 : ((object)x.CollectedAtStorage).GetHashCode()) + ((num << 6) + (num >> 2));
    num = -1640531527 + (((object)x.atwi == null)? 0 : ((object)x.atwi).GetHashCode()) + ((num << 6) + (num >> 2));
    num = -1640531527 + (((object)x.atwh == null)? 0 : ((object)x.atwh).GetHashCode()) + ((num << 6) + (num >> 2));
    num = -1640531527 + (((object)x.atwg == null)? 0 : ((object)x.atwg).GetHashCode()) + ((num << 6) + (num >> 2));
    num = -1640531527 + (((object)x.SourceVersionStorage == null)? 0 : ((object)x.SourceVersionStorage).GetHashCode()) + ((num << 6) + (num >> 2));
    num = -1640531527 + (((object)x.atwe == null)? 0 : ((object)x.atwe).GetHashCode()) + ((num << 6) + (num >> 2));
    // Unknown fields are hashed structurally too, so two replies that differ only in unrecognised
    // wire data get different hashes.
    num = -1640531527 + global::Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic<global::Google.Protobuf.UnknownFieldSet>(c, x.atwd) + ((num << 6) + (num >> 2));
    return num;
  }

  /// <summary>
  /// The fields are compared in the reverse of the order they are hashed in, and the &amp;&amp;
  /// chain stops at the first mismatch. String.Equals is ordinal and null-safe: two nulls are
  /// equal, and null never equals a non-null string.
  /// </summary>
  internal static bool WarrantyInfoReplyEquals(global::BraveBex.WarrantyInfoReply left, global::BraveBex.WarrantyInfoReply right, global::System.Collections.IEqualityComparer c, global::Microsoft.FSharp.Core.Unit unit) {
    return ((global::Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic<global::Google.Protobuf.UnknownFieldSet>(c, left.atwd, right.atwd)) && (global::System.String.Equals(left.atwe, right.atwe)) && (global::System.String.Equals(left.SourceVersionStorage, right.SourceVersionStorage)) && (global::System.String.Equals(left.atwg, right.atwg)) && (global::System.String.Equals(left.atwh, right.atwh)) && (global::System.String.Equals(left.atwi, right.atwi)) && (global::System.String.Equals(left.CollectedAtStorage, right.CollectedAtStorage)) && (global::Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic<global::Google.Protobuf.Collections.RepeatedField<global::BraveBex.WarrantyEntitlement>>(c, left.atwk, right.atwk)) && (global::System.String.Equals(left.atwl, right.atwl)))? true : false;
  }

  /// <summary>
  /// Hashes a WarrantyEntitlement with the same fold as WarrantyInfoReplyHash, including atvs and
  /// the unknown-field set atvr.
  /// </summary>
  internal static int WarrantyEntitlementHash(global::System.Collections.IEqualityComparer c, global::BraveBex.WarrantyEntitlement x, global::Microsoft.FSharp.Core.Unit unit) {
    int num = 0;
    num = -1640531527 + (((object)x.RawAttrsValue == null)? 0 : ((object)x.RawAttrsValue).GetHashCode()) + ((num << 6) + (num >> 2));
    num = -1640531527 + (((object)x.CurrencyValue == null)? 0 : ((object)x.CurrencyValue).GetHashCode()) + ((num << 6) + (num >> 2));
    num = -1640531527 + (((object)x.atwa == null)? 0 : ((object)x.atwa).GetHashCode()) + ((num << 6) + (num >> 2));
    // An int field is added as its own value with no null check, so a duration of 0 contributes
    // nothing beyond the constant and the shift term.
    num = -1640531527 + x.DurationDaysValue + ((num << 6) + (num >> 2));
    num = -1640531527 + (((object)x.atvy == null)? 0 : ((object)x.atvy).GetHashCode()) + ((num << 6) + (num >> 2));
    num = -1640531527 + (((object)x.StartDateValue == null)? 0 : ((object)x.StartDateValue).GetHashCode()) + ((num << 6) + (num >> 2));
    num = -1640531527 + (((object)x.ServiceLevelValue == null)? 0 : ((object)x.ServiceLevelValue).GetHashCode()) + ((num << 6) + (num >> 2));
    num = -1640531527 + (((object)x.SkuValue == null)? 0 : ((object)x.SkuValue).GetHashCode()) + ((num << 6) + (num >> 2));
    num = -1640531527 + (((object)x.ProviderValue == null)? 0 : ((object)x.ProviderValue).GetHashCode()) + ((num << 6) + (num >> 2));
    num = -1640531527 + (((object)x.NameValue == null)? 0 : ((object)x.NameValue).GetHashCode()) + ((num << 6) + (num >> 2));
    num = -1640531527 + (((object)x.atvs == null)? 0 : ((object)x.atvs).GetHashCode()) + ((num << 6) + (num >> 2));
    num = -1640531527 + global::Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic<global::Google.Protobuf.UnknownFieldSet>(c, x.atvr) + ((num << 6) + (num >> 2));
    return num;
  }

  /// <summary>
  /// Compares provider through raw attributes field by field, using ordinal string equality and
  /// integer equality for the duration. It takes no comparer, because none of the fields it
  /// compares is a collection.
  /// </summary>
  internal static bool WarrantyEntitlementEquals(global::BraveBex.WarrantyEntitlement left, global::BraveBex.WarrantyEntitlement right, global::Microsoft.FSharp.Core.Unit unit) {
    return ((global::System.String.Equals(left.ProviderValue, right.ProviderValue)) && (global::System.String.Equals(left.SkuValue, right.SkuValue)) && (global::System.String.Equals(left.ServiceLevelValue, right.ServiceLevelValue)) && (global::System.String.Equals(left.StartDateValue, right.StartDateValue)) && (global::System.String.Equals(left.atvy, right.atvy)) && (left.DurationDaysValue == right.DurationDaysValue) && (global::System.String.Equals(left.atwa, right.atwa)) && (global::System.String.Equals(left.CurrencyValue, right.CurrencyValue)) && (global::System.String.Equals(left.RawAttrsValue, right.RawAttrsValue)))? true : false;
  }

  /// <summary>
  /// Hashes a ProcessInstance. atog and atoc are added directly as ints, and the strings fall back
  /// to 0 when null.
  /// </summary>
  internal static int ProcessInstanceHash(global::System.Collections.IEqualityComparer c, global::BraveBex.ProcessInstance x, global::Microsoft.FSharp.Core.Unit unit) {
    int num = 0;
    num = -1640531527 + (((object)x.atoi == null)? 0 : ((object)x.atoi).GetHashCode()) + ((num << 6) + (num >> 2));
    num = -1640531527 + (((object)x.atoh == null)? 0 : ((object)x.atoh).GetHashCode()) + ((num << 6) + (num >> 2));
    num = -1640531527 + x.atog + ((num << 6) + (num >> 2));
    num = -1640531527 + (((object)x.atof == null)? 0 : ((object)x.atof).GetHashCode()) + ((num << 6) + (num >> 2));
    num = -1640531527 + (((object)x.atoe == null)? 0 : ((object)x.atoe).GetHashCode()) + ((num << 6) + (num >> 2));
    num = -1640531527 + (((object)x.atod == null)? 0 : ((object)x.atod).GetHashCode()) + ((num << 6) + (num >> 2));
    num = -1640531527 + x.atoc + ((num << 6) + (num >> 2));
    num = -1640531527 + global::Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic<global::Google.Protobuf.UnknownFieldSet>(c, x.atob) + ((num << 6) + (num >> 2));
    return num;
  }

  /// <summary>
  /// Only this equality tests right for null, so a null right side yields false instead of
  /// throwing. A null left side is still dereferenced.
  /// </summary>
  internal static bool ProcessInstanceEquals(global::BraveBex.ProcessInstance left, global::BraveBex.ProcessInstance right, global::System.Collections.IEqualityComparer c, global::Microsoft.FSharp.Core.Unit unit) {
    return (right != null) && ((global::Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic<global::Google.Protobuf.UnknownFieldSet>(c, left.atob, right.atob)) && (left.atoc == right.atoc) && (global::System.String.Equals(left.atod, right.atod)) && (global::System.String.Equals(left.atoe, right.atoe)) && (global::System.String.Equals(left.atof, right.atof)) && (left.atog == right.atog) && (global::System.String.Equals(left.atoh, right.atoh)) && (global::System.String.Equals(left.atoi, right.atoi)))? true : false;
  }

  /// <summary>
  /// Hashes one stack frame. CrashReportHash reaches this through the structural hash of its frame
  /// list.
  /// </summary>
  internal static int CrashFrameHash(global::System.Collections.IEqualityComparer c, global::BraveBex.CrashFrame x, global::Microsoft.FSharp.Core.Unit unit) {
    int num = 0;
    num = -1640531527 + (((object)x.asye == null)? 0 : ((object)x.asye).GetHashCode()) + ((num << 6) + (num >> 2));
    num = -1640531527 + (((object)x.asyd == null)? 0 : ((object)x.asyd).GetHashCode()) + ((num << 6) + (num >> 2));
    num = -1640531527 + (((object)x.asyc == null)? 0 : ((object)x.asyc).GetHashCode()) + ((num << 6) + (num >> 2));
    num = -1640531527 + (((object)x.asyb == null)? 0 : ((object)x.asyb).GetHashCode()) + ((num << 6) + (num >> 2));
    num = -1640531527 + (((object)x.asya == null)? 0 : ((object)x.asya).GetHashCode()) + ((num << 6) + (num >> 2));
    // The frame index is folded in as a raw int, so identical frames at different positions hash
    // differently.
    num = -1640531527 + x.IndexValue + ((num << 6) + (num >> 2));
    num = -1640531527 + global::Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic<global::Google.Protobuf.UnknownFieldSet>(c, x.UnknownFieldData) + ((num << 6) + (num >> 2));
    return num;
  }

  /// <summary>
  /// Hashes a CrashReport over all its fields in reverse declaration order. Changing the order or
  /// dropping a line changes the hash of every stored report.
  /// </summary>
  internal static int CrashReportHash(global::System.Collections.IEqualityComparer c, global::BraveBex.CrashReport x, global::Microsoft.FSharp.Core.Unit unit) {
    int num = 0;
    num = -1640531527 + (((object)x.PackageRelativeAppIdValue == null)? 0 : ((object)x.PackageRelativeAppIdValue).GetHashCode()) + ((num << 6) + (num >> 2));
    num = -1640531527 + (((object)x.PackageFullNameValue == null)? 0 : ((object)x.PackageFullNameValue).GetHashCode()) + ((num << 6) + (num >> 2));
    num = -1640531527 + (((object)x.HostedServiceDisplayNameValue == null)? 0 : ((object)x.HostedServiceDisplayNameValue).GetHashCode()) + ((num << 6) + (num >> 2));
    num = -1640531527 + (((object)x.HostedServiceValue == null)? 0 : ((object)x.HostedServiceValue).GetHashCode()) + ((num << 6) + (num >> 2));
    // The timestamp and uptime values call GetHashCode directly with no null check, which relies
    // on them being value types.
    num = -1640531527 + x.BlamedModuleTimestampValue.GetHashCode() + ((num << 6) + (num >> 2));
    num = -1640531527 + (((object)x.DumpTypeValue == null)? 0 : ((object)x.DumpTypeValue).GetHashCode()) + ((num << 6) + (num >> 2));
    num = -1640531527 + x.UptimeSecondsValue.GetHashCode() + ((num << 6) + (num >> 2));
    num = -1640531527 + (((object)x.XmlValue == null)? 0 : ((object)x.XmlValue).GetHashCode()) + ((num << 6) + (num >> 2));
    num = -1640531527 + (((object)x.OsBuildValue == null)? 0 : ((object)x.OsBuildValue).GetHashCode()) + ((num << 6) + (num >> 2));
    // A bool contributes 1 or 0, so true and false differ by exactly 1 before mixing.
    num = -1640531527 + (x.ManagedValue? 1 : 0) + ((num << 6) + (num >> 2));
    num = -1640531527 + (((object)x.DecodeStatusValue == null)? 0 : ((object)x.DecodeStatusValue).GetHashCode()) + ((num << 6) + (num >> 2));
    num = -1640531527 + x.asze.GetHashCode() + ((num << 6) + (num >> 2));
    num = -1640531527 + (((object)x.DumpPathValue == null)? 0 : ((object)x.DumpPathValue).GetHashCode()) + ((num << 6) + (num >> 2));
    num = -1640531527 + (x.HasDumpValue? 1 : 0) + ((num << 6) + (num >> 2));
    // The frame list hashes each CrashFrame structurally through comparer c, so both the order of
    // the frames and their contents affect the result.
    num = -1640531527 + global::Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic<global::Google.Protobuf.Collections.RepeatedField<global::BraveBex.CrashFrame>>(c, x.FramesValue) + ((num << 6) + (num >> 2));
    num = -1640531527 + (((object)x.RootCauseValue == null)? 0 : ((object)x.RootCauseValue).GetHashCode()) + ((num << 6) + (num >> 2));
    num = -1640531527 + (((object)x.RootCauseTypeValue == null)? 0 : ((object)x.RootCauseTypeValue).GetHashCode()) + ((num << 6) + (num >> 2));
    num = -1640531527 + (((object)x.asyy == null)? 0 : ((object)x.asyy).GetHashCode()) + ((num << 6) + (num >> 2));
    num = -1640531527 + (((object)x.BlameKindValue == null)? 0 : ((object)x.BlameKindValue).GetHashCode()) + ((num << 6) + (num >> 2));
    num = -1640531527 + (((object)x.BlamedModuleDebugIdValue == null)? 0 : ((object)x.BlamedModuleDebugIdValue).GetHashCode()) + ((num << 6) + (num >> 2));
    num = -1640531527 + (((object)x.BlamedModuleVersionValue == null)? 0 : ((object)x.BlamedModuleVersionValue).GetHashCode()) + ((num << 6) + (num >> 2));
    num = -1640531527 + (((object)x.BlamedModulePathValue == null)? 0 : ((object)x.BlamedModulePathValue).GetHashCode()) + ((num << 6) + (num >> 2));
    num = -1640531527 + (((object)x.asyt == null)? 0 : ((object)x.asyt).GetHashCode()) + ((num << 6) + (num >> 2));
    num = -1640531527 + (((object)x.asys == null)? 0 : ((object)x.asys).GetHashCode()) + ((num << 6) + (num >> 2));
    // The repeated string field is hashed element by element, so a different order of equal
    // strings produces a different hash.
    num = -1640531527 + global::Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic<global::Google.Protobuf.Collections.RepeatedField<System.String>>(c, x.asyr) + ((num << 6) + (num >> 2));
    num = -1640531527 + (((object)x.BugcheckCodeValue == null)? 0 : ((object)x.BugcheckCodeValue).GetHashCode()) + ((num << 6) + (num >> 2));
    num = -1640531527 + (((object)x.asyp == null)? 0 : ((object)x.asyp).GetHashCode()) + ((num << 6) + (num >> 2));
    num = -1640531527 + (((object)x.asyo == null)? 0 : ((object)x.asyo).GetHashCode()) + ((num << 6) + (num >> 2));
    num = -1640531527 + (((object)x.asyn == null)? 0 : ((object)x.asyn).GetHashCode()) + ((num << 6) + (num >> 2));
    num = -1640531527 + (((object)x.asym == null)? 0 : ((object)x.asym).GetHashCode()) + ((num << 6) + (num >> 2));
    num = -1640531527 + (((object)x.asyl == null)? 0 : ((object)x.asyl).GetHashCode()) + ((num << 6) + (num >> 2));
    num = -1640531527 + x.asyk.GetHashCode() + ((num << 6) + (num >> 2));
    num = -1640531527 + (((object)x.ChannelValue == null)? 0 : ((object)x.ChannelValue).GetHashCode()) + ((num << 6) + (num >> 2));
    num = -1640531527 + (((object)x.SourceEventIdValue == null)? 0 : ((object)x.SourceEventIdValue).GetHashCode()) + ((num << 6) + (num >> 2));
    num = -1640531527 + x.asyh.GetHashCode() + ((num << 6) + (num >> 2));
    num = -1640531527 + (((object)x.asyg == null)? 0 : ((object)x.asyg).GetHashCode()) + ((num << 6) + (num >> 2));
    // Unknown wire fields take part in the report hash as well.
    num = -1640531527 + global::Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic<global::Google.Protobuf.UnknownFieldSet>(c, x.UnknownFieldsValue) + ((num << 6) + (num >> 2));
    return num;
  }

  /// <summary>
  /// This is the last link of the CrashReport equality chain. It covers the OS build through the
  /// package app id and needs no comparer, because all of these fields are scalars or strings.
  /// </summary>
  internal static bool CrashReportLowerFieldsEquals(global::BraveBex.CrashReport left, global::BraveBex.CrashReport right, global::Microsoft.FSharp.Core.Unit unit) {
    return ((global::System.String.Equals(left.OsBuildValue, right.OsBuildValue)) && (global::System.String.Equals(left.XmlValue, right.XmlValue)) && (left.UptimeSecondsValue == right.UptimeSecondsValue) && (global::System.String.Equals(left.DumpTypeValue, right.DumpTypeValue)) && (left.BlamedModuleTimestampValue == right.BlamedModuleTimestampValue) && (global::System.String.Equals(left.HostedServiceValue, right.HostedServiceValue)) && (global::System.String.Equals(left.HostedServiceDisplayNameValue, right.HostedServiceDisplayNameValue)) && (global::System.String.Equals(left.PackageFullNameValue, right.PackageFullNameValue)) && (global::System.String.Equals(left.PackageRelativeAppIdValue, right.PackageRelativeAppIdValue)))? true : false;
  }

  /// <summary>
  /// This is the middle link. It compares the frame list structurally with comparer c, then hands
  /// on to the lower link only if every field here matched. null is passed for the unit argument,
  /// which is never read.
  /// </summary>
  internal static bool CrashReportMiddleFieldsEquals(global::BraveBex.CrashReport left, global::BraveBex.CrashReport right, global::System.Collections.IEqualityComparer c, global::Microsoft.FSharp.Core.Unit unit) {
    // The frame comparison is placed mid-chain, so it runs only when the cheaper string fields
    // before it have matched.
    return ((global::System.String.Equals(left.asyy, right.asyy)) && (global::System.String.Equals(left.RootCauseTypeValue, right.RootCauseTypeValue)) && (global::System.String.Equals(left.RootCauseValue, right.RootCauseValue)) && (global::Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic<global::Google.Protobuf.Collections.RepeatedField<global::BraveBex.CrashFrame>>(c, left.FramesValue, right.FramesValue)) && (left.HasDumpValue == right.HasDumpValue) && (global::System.String.Equals(left.DumpPathValue, right.DumpPathValue)) && (left.asze == right.asze) && (global::System.String.Equals(left.DecodeStatusValue, right.DecodeStatusValue)) && (left.ManagedValue == right.ManagedValue) && CrashReportLowerFieldsEquals(left, right, null))? true : false;
  }

  /// <summary>
  /// This is the upper link. It covers bugcheck and blame fields, and compares the repeated string
  /// field element-wise through c before calling the middle link.
  /// </summary>
  internal static bool CrashReportUpperFieldsEquals(global::BraveBex.CrashReport left, global::BraveBex.CrashReport right, global::System.Collections.IEqualityComparer c, global::Microsoft.FSharp.Core.Unit unit) {
    return ((global::System.String.Equals(left.asyp, right.asyp)) && (global::System.String.Equals(left.BugcheckCodeValue, right.BugcheckCodeValue)) && (global::Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic<global::Google.Protobuf.Collections.RepeatedField<global::System.String>>(c, left.asyr, right.asyr)) && (global::System.String.Equals(left.asys, right.asys)) && (global::System.String.Equals(left.asyt, right.asyt)) && (global::System.String.Equals(left.BlamedModulePathValue, right.BlamedModulePathValue)) && (global::System.String.Equals(left.BlamedModuleVersionValue, right.BlamedModuleVersionValue)) && (global::System.String.Equals(left.BlamedModuleDebugIdValue, right.BlamedModuleDebugIdValue)) && (global::System.String.Equals(left.BlameKindValue, right.BlameKindValue)) && CrashReportMiddleFieldsEquals(left, right, c, null))? true : false;
  }

  /// <summary>
  /// This is the entry point for CrashReport equality. The field checks are split across four
  /// methods, each ending with a call to the next. Together they compare every field the hash uses
  /// except the unknown-field set. Each method short-circuits, so later links run only after every
  /// earlier field has matched.
  /// </summary>
  internal static bool CrashReportEquals(global::BraveBex.CrashReport left, global::BraveBex.CrashReport right, global::System.Collections.IEqualityComparer c, global::Microsoft.FSharp.Core.Unit unit) {
    return ((global::System.String.Equals(left.asyg, right.asyg)) && (left.asyh == right.asyh) && (global::System.String.Equals(left.SourceEventIdValue, right.SourceEventIdValue)) && (global::System.String.Equals(left.ChannelValue, right.ChannelValue)) && (left.asyk == right.asyk) && (global::System.String.Equals(left.asyl, right.asyl)) && (global::System.String.Equals(left.asym, right.asym)) && (global::System.String.Equals(left.asyn, right.asyn)) && (global::System.String.Equals(left.asyo, right.asyo)) && CrashReportUpperFieldsEquals(left, right, c, null))? true : false;
  }

  /// <summary>
  /// Hashes a CrashCaptureStatusReply. The flag contributes 1 or 0, the dump count is added as a
  /// raw int, and null strings contribute 0.
  /// </summary>
  internal static int CrashCaptureStatusReplyHash(global::System.Collections.IEqualityComparer c, global::BraveBex.CrashCaptureStatusReply x, global::Microsoft.FSharp.Core.Unit unit) {
    int num = 0;
    num = -1640531527 + (x.FleetOwnedFlag? 1 : 0) + ((num << 6) + (num >> 2));
    num = -1640531527 + (((object)x.ErrorMessage == null)? 0 : ((object)x.ErrorMessage).GetHashCode()) + ((num << 6) + (num >> 2));
    num = -1640531527 + x.DumpCountValue + ((num << 6) + (num >> 2));
    num = -1640531527 + (((object)x.DumpFolderPath == null)? 0 : ((object)x.DumpFolderPath).GetHashCode()) + ((num << 6) + (num >> 2));
    num = -1640531527 + (((object)x.StateValue == null)? 0 : ((object)x.StateValue).GetHashCode()) + ((num << 6) + (num >> 2));
    num = -1640531527 + global::Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic<global::Google.Protobuf.UnknownFieldSet>(c, x.UnknownFieldsStore) + ((num << 6) + (num >> 2));
    return num;
  }

  /// <summary>
  /// Hashes a PowerTransitionPhase. atms, atmr and durationMs use GetHashCode(c), so they are
  /// hashed structurally with the caller's comparer rather than by their default hash.
  /// </summary>
  internal static int PowerTransitionPhaseHash(global::System.Collections.IEqualityComparer c, global::BraveBex.PowerTransitionPhase x, global::Microsoft.FSharp.Core.Unit unit) {
    int num = 0;
    num = -1640531527 + x.atms.GetHashCode(c) + ((num << 6) + (num >> 2));
    num = -1640531527 + x.atmr.GetHashCode(c) + ((num << 6) + (num >> 2));
    num = -1640531527 + x.durationMs.GetHashCode(c) + ((num << 6) + (num >> 2));
    num = -1640531527 + (((object)x.atmp == null)? 0 : ((object)x.atmp).GetHashCode()) + ((num << 6) + (num >> 2));
    num = -1640531527 + (((object)x.atmo == null)? 0 : ((object)x.atmo).GetHashCode()) + ((num << 6) + (num >> 2));
    num = -1640531527 + (((object)x.atmn == null)? 0 : ((object)x.atmn).GetHashCode()) + ((num << 6) + (num >> 2));
    num = -1640531527 + (((object)x.atmm == null)? 0 : ((object)x.atmm).GetHashCode()) + ((num << 6) + (num >> 2));
    num = -1640531527 + global::Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic<global::Google.Protobuf.UnknownFieldSet>(c, x.atml) + ((num << 6) + (num >> 2));
    return num;
  }

  /// <summary>
  /// The order of comparison is the reverse of hashing: unknown fields first, then the strings,
  /// then the comparer-aware fields through Equals(other, c). Using the same comparer for hashing
  /// and equality keeps the two consistent for those fields.
  /// </summary>
  internal static bool PowerTransitionPhaseEquals(global::BraveBex.PowerTransitionPhase left, global::BraveBex.PowerTransitionPhase right, global::System.Collections.IEqualityComparer c, global::Microsoft.FSharp.Core.Unit unit) {
    return ((global::Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic<global::Google.Protobuf.UnknownFieldSet>(c, left.atml, right.atml)) && (global::System.String.Equals(left.atmm, right.atmm)) && (global::System.String.Equals(left.atmn, right.atmn)) && (global::System.String.Equals(left.atmo, right.atmo)) && (global::System.String.Equals(left.atmp, right.atmp)) && left.durationMs.Equals(right.durationMs, c) && left.atmr.Equals(right.atmr, c) && left.atms.Equals(right.atms, c))? true : false;
  }

  /// <summary>
  /// Hashes a PowerTransitionContributor. RawDegradationMs and atmg go through comparer c, the
  /// strings fall back to 0 when null, and the unknown-field set is folded in last.
  /// </summary>
  internal static int PowerTransitionContributorHash(global::System.Collections.IEqualityComparer c, global::BraveBex.PowerTransitionContributor x, global::Microsoft.FSharp.Core.Unit unit) {
    int num = 0;
    num = -1640531527 + x.RawDegradationMs.GetHashCode(c) + ((num << 6) + (num >> 2));
    num = -1640531527 + x.atmg.GetHashCode(c) + ((num << 6) + (num >> 2));
    num = -1640531527 + (((object)x.atmf == null)? 0 : ((object)x.atmf).GetHashCode()) + ((num << 6) + (num >> 2));
    num = -1640531527 + (((object)x.atme == null)? 0 : ((object)x.atme).GetHashCode()) + ((num << 6) + (num >> 2));
    num = -1640531527 + (((object)x.atmd == null)? 0 : ((object)x.atmd).GetHashCode()) + ((num << 6) + (num >> 2));
    num = -1640531527 + (((object)x.atmc == null)? 0 : ((object)x.atmc).GetHashCode()) + ((num << 6) + (num >> 2));
    num = -1640531527 + (((object)x.atmb == null)? 0 : ((object)x.atmb).GetHashCode()) + ((num << 6) + (num >> 2));
    num = -1640531527 + (((object)x.atma == null)? 0 : ((object)x.atma).GetHashCode()) + ((num << 6) + (num >> 2));
    num = -1640531527 + (((object)x.RawDisplayName == null)? 0 : ((object)x.RawDisplayName).GetHashCode()) + ((num << 6) + (num >> 2));
    num = -1640531527 + (((object)x.atly == null)? 0 : ((object)x.atly).GetHashCode()) + ((num << 6) + (num >> 2));
    num = -1640531527 + (((object)x.RawCategory == null)? 0 : ((object)x.RawCategory).GetHashCode()) + ((num << 6) + (num >> 2));
    num = -1640531527 + (((object)x.atlw == null)? 0 : ((object)x.atlw).GetHashCode()) + ((num << 6) + (num >> 2));
    num = -1640531527 + global::Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic<global::Google.Protobuf.UnknownFieldSet>(c, x.atlv) + ((num << 6) + (num >> 2));
    return num;
  }
}
