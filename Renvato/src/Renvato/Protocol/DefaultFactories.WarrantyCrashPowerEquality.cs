/*
 * Provides structural hashing and equality for protobuf messages in the BraveBex namespace, so
 * that F# generic comparison can treat them as values. Each hash function starts an int
 * accumulator at zero and folds in one field at a time with the same shift-and-add mixing step,
 * ending with the message's unknown-field set. Each equality function joins field comparisons with
 * short-circuit &&, so the first mismatch stops the walk. The comparer c is passed only to F#
 * generic hashing and equality for repeated fields and unknown-field sets, and to the
 * comparer-taking overloads of a few fields. Crash report equality is split across four chained
 * methods, and none of the functions keeps state between calls.
 */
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
  /// Folds nine fields of the reply into one int, from the unavailable reason through to the
  /// unknown-field set. The unit parameter is never read here.
  /// </summary>
  internal static int WarrantyInfoReplyHash(global::System.Collections.IEqualityComparer c, global::BraveBex.WarrantyInfoReply x, global::Microsoft.FSharp.Core.Unit unit) {
    // Starting at zero makes the shift terms vanish on the first step, so after the first line num
    // is just the constant plus the first field's hash. With a null UnavailableReason, that is
    // exactly -1640531527.
    int num = 0;
    // Mixing step used on every line of every hash here: the constant plus the field hash, plus
    // the previous num shifted left by 6 and added to num shifted right by 2. For example, a
    // previous num of 8 contributes (8 << 6) + (8 >> 2) = 512 + 2 = 514. In an unchecked context,
    // overflow from the left shift and the additions wraps rather than throws, and >> on an int
    // keeps the sign. Null string fields contribute 0.
    num = -1640531527 + (((object)x.UnavailableReason == null)? 0 : x.UnavailableReason.GetHashCode()) + ((num << 6) + (num >> 2));
    // The entitlement list goes through F# generic hashing with comparer c rather than its own
    // GetHashCode, so the list's contribution follows whatever hashing c and F# apply to the
    // collection.
    num = -1640531527 + global::Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic<global::Google.Protobuf.Collections.RepeatedField<global::BraveBex.WarrantyEntitlement>>(c, x.Entitlements) + ((num << 6) + (num >> 2));
    num = -1640531527 + (((object)x.CollectedAtStorage == null)? 0 : x.CollectedAtStorage.GetHashCode()) + ((num << 6) + (num >> 2));
    num = -1640531527 + (((object)x.VendorLastRefreshed == null)? 0 : x.VendorLastRefreshed.GetHashCode()) + ((num << 6) + (num >> 2));
    num = -1640531527 + (((object)x.ProductFamily == null)? 0 : x.ProductFamily.GetHashCode()) + ((num << 6) + (num >> 2));
    num = -1640531527 + (((object)x.DeviceIdentifier == null)? 0 : x.DeviceIdentifier.GetHashCode()) + ((num << 6) + (num >> 2));
    num = -1640531527 + (((object)x.SourceVersionStorage == null)? 0 : x.SourceVersionStorage.GetHashCode()) + ((num << 6) + (num >> 2));
    num = -1640531527 + (((object)x.Source == null)? 0 : x.Source.GetHashCode()) + ((num << 6) + (num >> 2));
    // The unknown-field set is folded in last. Because each step feeds the previous num into the
    // shifts, reordering these lines would change every resulting hash value.
    num = -1640531527 + global::Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic<global::Google.Protobuf.UnknownFieldSet>(c, x.UnknownFieldsStorage) + ((num << 6) + (num >> 2));
    return num;
  }

  /// <summary>
  /// Compares the same nine fields that the hash uses, starting with the unknown-field set through
  /// comparer c and ending with UnavailableReason. The static String.Equals treats two nulls as
  /// equal and a null and a non-null as different, and compares ordinally. No null check is made on
  /// left or right themselves.
  /// </summary>
  internal static bool WarrantyInfoReplyEquals(global::BraveBex.WarrantyInfoReply left, global::BraveBex.WarrantyInfoReply right, global::System.Collections.IEqualityComparer c, global::Microsoft.FSharp.Core.Unit unit) {
    return ((global::Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic<global::Google.Protobuf.UnknownFieldSet>(c, left.UnknownFieldsStorage, right.UnknownFieldsStorage)) && (global::System.String.Equals(left.Source, right.Source)) && (global::System.String.Equals(left.SourceVersionStorage, right.SourceVersionStorage)) && (global::System.String.Equals(left.DeviceIdentifier, right.DeviceIdentifier)) && (global::System.String.Equals(left.ProductFamily, right.ProductFamily)) && (global::System.String.Equals(left.VendorLastRefreshed, right.VendorLastRefreshed)) && (global::System.String.Equals(left.CollectedAtStorage, right.CollectedAtStorage)) && (global::Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic<global::Google.Protobuf.Collections.RepeatedField<global::BraveBex.WarrantyEntitlement>>(c, left.Entitlements, right.Entitlements)) && (global::System.String.Equals(left.UnavailableReason, right.UnavailableReason)))? true : false;
  }

  /// <summary>
  /// Hashes twelve entitlement fields using the same mixing step, from RawAttrsValue through to the
  /// unknown-field set.
  /// </summary>
  internal static int WarrantyEntitlementHash(global::System.Collections.IEqualityComparer c, global::BraveBex.WarrantyEntitlement x, global::Microsoft.FSharp.Core.Unit unit) {
    int num = 0;
    num = -1640531527 + (((object)x.RawAttrsValue == null)? 0 : x.RawAttrsValue.GetHashCode()) + ((num << 6) + (num >> 2));
    num = -1640531527 + (((object)x.CurrencyValue == null)? 0 : x.CurrencyValue.GetHashCode()) + ((num << 6) + (num >> 2));
    num = -1640531527 + (((object)x.Cost == null)? 0 : x.Cost.GetHashCode()) + ((num << 6) + (num >> 2));
    // DurationDaysValue is added as its own integer value with no null guard, so two entitlements
    // differing only in duration by one day differ by one in this step's field term.
    num = -1640531527 + x.DurationDaysValue + ((num << 6) + (num >> 2));
    num = -1640531527 + (((object)x.EndDate == null)? 0 : x.EndDate.GetHashCode()) + ((num << 6) + (num >> 2));
    num = -1640531527 + (((object)x.StartDateValue == null)? 0 : x.StartDateValue.GetHashCode()) + ((num << 6) + (num >> 2));
    num = -1640531527 + (((object)x.ServiceLevelValue == null)? 0 : x.ServiceLevelValue.GetHashCode()) + ((num << 6) + (num >> 2));
    num = -1640531527 + (((object)x.SkuValue == null)? 0 : x.SkuValue.GetHashCode()) + ((num << 6) + (num >> 2));
    num = -1640531527 + (((object)x.ProviderValue == null)? 0 : x.ProviderValue.GetHashCode()) + ((num << 6) + (num >> 2));
    num = -1640531527 + (((object)x.NameValue == null)? 0 : x.NameValue.GetHashCode()) + ((num << 6) + (num >> 2));
    // Kind and NameValue are folded into the hash here.
    num = -1640531527 + (((object)x.Kind == null)? 0 : x.Kind.GetHashCode()) + ((num << 6) + (num >> 2));
    num = -1640531527 + global::Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic<global::Google.Protobuf.UnknownFieldSet>(c, x._UnknownFields) + ((num << 6) + (num >> 2));
    return num;
  }

  /// <summary>
  /// Checks nine fields in order: provider, SKU, service level, start and end dates, duration,
  /// cost, currency and raw attributes. Kind, NameValue and the unknown-field set are not among
  /// them, and no comparer is taken. The unit parameter is unused.
  /// </summary>
  internal static bool WarrantyEntitlementEquals(global::BraveBex.WarrantyEntitlement left, global::BraveBex.WarrantyEntitlement right, global::Microsoft.FSharp.Core.Unit unit) {
    return ((global::System.String.Equals(left.ProviderValue, right.ProviderValue)) && (global::System.String.Equals(left.SkuValue, right.SkuValue)) && (global::System.String.Equals(left.ServiceLevelValue, right.ServiceLevelValue)) && (global::System.String.Equals(left.StartDateValue, right.StartDateValue)) && (global::System.String.Equals(left.EndDate, right.EndDate)) && (left.DurationDaysValue == right.DurationDaysValue) && (global::System.String.Equals(left.Cost, right.Cost)) && (global::System.String.Equals(left.CurrencyValue, right.CurrencyValue)) && (global::System.String.Equals(left.RawAttrsValue, right.RawAttrsValue)))? true : false;
  }

  /// <summary>
  /// Hashes a process and its parent: names, paths, creation-time strings and ids, followed by the
  /// unknown-field set.
  /// </summary>
  internal static int ProcessInstanceHash(global::System.Collections.IEqualityComparer c, global::BraveBex.ProcessInstance x, global::Microsoft.FSharp.Core.Unit unit) {
    int num = 0;
    num = -1640531527 + (((object)x.ParentProcessName == null)? 0 : x.ParentProcessName.GetHashCode()) + ((num << 6) + (num >> 2));
    num = -1640531527 + (((object)x.ParentCreationTimeFileTime == null)? 0 : x.ParentCreationTimeFileTime.GetHashCode()) + ((num << 6) + (num >> 2));
    // ParentProcessId and ProcessId are added directly as integers, while the creation times are
    // strings hashed only when non-null.
    num = -1640531527 + x.ParentProcessId + ((num << 6) + (num >> 2));
    num = -1640531527 + (((object)x.ProcessPath == null)? 0 : x.ProcessPath.GetHashCode()) + ((num << 6) + (num >> 2));
    num = -1640531527 + (((object)x.ProcessName == null)? 0 : x.ProcessName.GetHashCode()) + ((num << 6) + (num >> 2));
    num = -1640531527 + (((object)x.CreationTimeFileTime == null)? 0 : x.CreationTimeFileTime.GetHashCode()) + ((num << 6) + (num >> 2));
    num = -1640531527 + x.ProcessId + ((num << 6) + (num >> 2));
    num = -1640531527 + global::Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic<global::Google.Protobuf.UnknownFieldSet>(c, x._UnknownFields) + ((num << 6) + (num >> 2));
    return num;
  }

  /// <summary>
  /// Returns false at once when right is null, before any field is read; left is dereferenced
  /// without such a test. After that, the unknown-field set is compared first through comparer c,
  /// then the process ids, times, names and paths for both the process and its parent.
  /// </summary>
  internal static bool ProcessInstanceEquals(global::BraveBex.ProcessInstance left, global::BraveBex.ProcessInstance right, global::System.Collections.IEqualityComparer c, global::Microsoft.FSharp.Core.Unit unit) {
    return (right != null) && ((global::Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic<global::Google.Protobuf.UnknownFieldSet>(c, left._UnknownFields, right._UnknownFields)) && (left.ProcessId == right.ProcessId) && (global::System.String.Equals(left.CreationTimeFileTime, right.CreationTimeFileTime)) && (global::System.String.Equals(left.ProcessName, right.ProcessName)) && (global::System.String.Equals(left.ProcessPath, right.ProcessPath)) && (left.ParentProcessId == right.ParentProcessId) && (global::System.String.Equals(left.ParentCreationTimeFileTime, right.ParentCreationTimeFileTime)) && (global::System.String.Equals(left.ParentProcessName, right.ParentProcessName)))? true : false;
  }

  /// <summary>
  /// Hashes a single crash frame: trust, debug id, symbol, offset and module strings, the integer
  /// IndexValue, and finally the unknown-field set stored in UnknownFieldData.
  /// </summary>
  internal static int CrashFrameHash(global::System.Collections.IEqualityComparer c, global::BraveBex.CrashFrame x, global::Microsoft.FSharp.Core.Unit unit) {
    int num = 0;
    num = -1640531527 + (((object)x.TrustValue == null)? 0 : x.TrustValue.GetHashCode()) + ((num << 6) + (num >> 2));
    num = -1640531527 + (((object)x.DebugIdValue == null)? 0 : x.DebugIdValue.GetHashCode()) + ((num << 6) + (num >> 2));
    num = -1640531527 + (((object)x.SymbolValue == null)? 0 : x.SymbolValue.GetHashCode()) + ((num << 6) + (num >> 2));
    num = -1640531527 + (((object)x.OffsetValue == null)? 0 : x.OffsetValue.GetHashCode()) + ((num << 6) + (num >> 2));
    num = -1640531527 + (((object)x.ModuleValue == null)? 0 : x.ModuleValue.GetHashCode()) + ((num << 6) + (num >> 2));
    // IndexValue is added as a plain integer, so it needs no null test.
    num = -1640531527 + x.IndexValue + ((num << 6) + (num >> 2));
    num = -1640531527 + global::Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic<global::Google.Protobuf.UnknownFieldSet>(c, x.UnknownFieldData) + ((num << 6) + (num >> 2));
    return num;
  }

  /// <summary>
  /// Hashes the full crash report by folding in thirty-seven values, from package identity fields
  /// back to Kind, and then the unknown-field set. Strings are guarded against null, booleans count
  /// as 1 or 0, and collections go through F# generic hashing with c.
  /// </summary>
  internal static int CrashReportHash(global::System.Collections.IEqualityComparer c, global::BraveBex.CrashReport x, global::Microsoft.FSharp.Core.Unit unit) {
    int num = 0;
    num = -1640531527 + (((object)x.PackageRelativeAppIdValue == null)? 0 : x.PackageRelativeAppIdValue.GetHashCode()) + ((num << 6) + (num >> 2));
    num = -1640531527 + (((object)x.PackageFullNameValue == null)? 0 : x.PackageFullNameValue.GetHashCode()) + ((num << 6) + (num >> 2));
    num = -1640531527 + (((object)x.HostedServiceDisplayNameValue == null)? 0 : x.HostedServiceDisplayNameValue.GetHashCode()) + ((num << 6) + (num >> 2));
    num = -1640531527 + (((object)x.HostedServiceValue == null)? 0 : x.HostedServiceValue.GetHashCode()) + ((num << 6) + (num >> 2));
    // BlamedModuleTimestampValue calls GetHashCode directly with no null test; the equality chain
    // compares it with ==.
    num = -1640531527 + x.BlamedModuleTimestampValue.GetHashCode() + ((num << 6) + (num >> 2));
    num = -1640531527 + (((object)x.DumpTypeValue == null)? 0 : x.DumpTypeValue.GetHashCode()) + ((num << 6) + (num >> 2));
    num = -1640531527 + x.UptimeSecondsValue.GetHashCode() + ((num << 6) + (num >> 2));
    num = -1640531527 + (((object)x.XmlValue == null)? 0 : x.XmlValue.GetHashCode()) + ((num << 6) + (num >> 2));
    num = -1640531527 + (((object)x.OsBuildValue == null)? 0 : x.OsBuildValue.GetHashCode()) + ((num << 6) + (num >> 2));
    // A true ManagedValue contributes 1 and a false one 0, so the boolean alone shifts the
    // accumulator by one before the next mix.
    num = -1640531527 + (x.ManagedValue? 1 : 0) + ((num << 6) + (num >> 2));
    num = -1640531527 + (((object)x.DecodeStatusValue == null)? 0 : x.DecodeStatusValue.GetHashCode()) + ((num << 6) + (num >> 2));
    num = -1640531527 + x.DumpSize.GetHashCode() + ((num << 6) + (num >> 2));
    num = -1640531527 + (((object)x.DumpPathValue == null)? 0 : x.DumpPathValue.GetHashCode()) + ((num << 6) + (num >> 2));
    num = -1640531527 + (x.HasDumpValue? 1 : 0) + ((num << 6) + (num >> 2));
    // The frame list is hashed through F# generic hashing with comparer c.
    num = -1640531527 + global::Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic<global::Google.Protobuf.Collections.RepeatedField<global::BraveBex.CrashFrame>>(c, x.FramesValue) + ((num << 6) + (num >> 2));
    num = -1640531527 + (((object)x.RootCauseValue == null)? 0 : x.RootCauseValue.GetHashCode()) + ((num << 6) + (num >> 2));
    num = -1640531527 + (((object)x.RootCauseTypeValue == null)? 0 : x.RootCauseTypeValue.GetHashCode()) + ((num << 6) + (num >> 2));
    num = -1640531527 + (((object)x.BlameClass == null)? 0 : x.BlameClass.GetHashCode()) + ((num << 6) + (num >> 2));
    num = -1640531527 + (((object)x.BlameKindValue == null)? 0 : x.BlameKindValue.GetHashCode()) + ((num << 6) + (num >> 2));
    num = -1640531527 + (((object)x.BlamedModuleDebugIdValue == null)? 0 : x.BlamedModuleDebugIdValue.GetHashCode()) + ((num << 6) + (num >> 2));
    num = -1640531527 + (((object)x.BlamedModuleVersionValue == null)? 0 : x.BlamedModuleVersionValue.GetHashCode()) + ((num << 6) + (num >> 2));
    num = -1640531527 + (((object)x.BlamedModulePathValue == null)? 0 : x.BlamedModulePathValue.GetHashCode()) + ((num << 6) + (num >> 2));
    num = -1640531527 + (((object)x.BlamedModuleName == null)? 0 : x.BlamedModuleName.GetHashCode()) + ((num << 6) + (num >> 2));
    num = -1640531527 + (((object)x.WerReportId == null)? 0 : x.WerReportId.GetHashCode()) + ((num << 6) + (num >> 2));
    // BugcheckParams, a repeated string field, is hashed as a collection through comparer c rather
    // than by element count or reference.
    num = -1640531527 + global::Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic<global::Google.Protobuf.Collections.RepeatedField<System.String>>(c, x.BugcheckParams) + ((num << 6) + (num >> 2));
    num = -1640531527 + (((object)x.BugcheckCodeValue == null)? 0 : x.BugcheckCodeValue.GetHashCode()) + ((num << 6) + (num >> 2));
    num = -1640531527 + (((object)x.FaultOffset == null)? 0 : x.FaultOffset.GetHashCode()) + ((num << 6) + (num >> 2));
    num = -1640531527 + (((object)x.ExceptionCode == null)? 0 : x.ExceptionCode.GetHashCode()) + ((num << 6) + (num >> 2));
    num = -1640531527 + (((object)x.ProcessVersion == null)? 0 : x.ProcessVersion.GetHashCode()) + ((num << 6) + (num >> 2));
    num = -1640531527 + (((object)x.ProcessPath == null)? 0 : x.ProcessPath.GetHashCode()) + ((num << 6) + (num >> 2));
    num = -1640531527 + (((object)x.ProcessName == null)? 0 : x.ProcessName.GetHashCode()) + ((num << 6) + (num >> 2));
    // RecordId and EventTimestamp are hashed with a direct GetHashCode call and compared with ==
    // in CrashReportEquals.
    num = -1640531527 + x.RecordId.GetHashCode() + ((num << 6) + (num >> 2));
    num = -1640531527 + (((object)x.ChannelValue == null)? 0 : x.ChannelValue.GetHashCode()) + ((num << 6) + (num >> 2));
    num = -1640531527 + (((object)x.SourceEventIdValue == null)? 0 : x.SourceEventIdValue.GetHashCode()) + ((num << 6) + (num >> 2));
    num = -1640531527 + x.EventTimestamp.GetHashCode() + ((num << 6) + (num >> 2));
    num = -1640531527 + (((object)x.Kind == null)? 0 : x.Kind.GetHashCode()) + ((num << 6) + (num >> 2));
    // The report's unknown-field set is hashed last. None of the four crash report equality
    // methods compares UnknownFieldsValue.
    num = -1640531527 + global::Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic<global::Google.Protobuf.UnknownFieldSet>(c, x.UnknownFieldsValue) + ((num << 6) + (num >> 2));
    return num;
  }

  /// <summary>
  /// Last link of the crash report equality chain. It compares OS build, XML, uptime, dump type,
  /// blamed-module timestamp, hosted service names and package identity. It takes no comparer
  /// because every check here is a string or a == comparison. The unit parameter is unused, and
  /// callers pass null.
  /// </summary>
  internal static bool CrashReportLowerFieldsEquals(global::BraveBex.CrashReport left, global::BraveBex.CrashReport right, global::Microsoft.FSharp.Core.Unit unit) {
    return ((global::System.String.Equals(left.OsBuildValue, right.OsBuildValue)) && (global::System.String.Equals(left.XmlValue, right.XmlValue)) && (left.UptimeSecondsValue == right.UptimeSecondsValue) && (global::System.String.Equals(left.DumpTypeValue, right.DumpTypeValue)) && (left.BlamedModuleTimestampValue == right.BlamedModuleTimestampValue) && (global::System.String.Equals(left.HostedServiceValue, right.HostedServiceValue)) && (global::System.String.Equals(left.HostedServiceDisplayNameValue, right.HostedServiceDisplayNameValue)) && (global::System.String.Equals(left.PackageFullNameValue, right.PackageFullNameValue)) && (global::System.String.Equals(left.PackageRelativeAppIdValue, right.PackageRelativeAppIdValue)))? true : false;
  }

  /// <summary>
  /// Third link: compares blame class, root cause, frames, dump presence, path and size, decode
  /// status and the managed flag, and then calls CrashReportLowerFieldsEquals. The frame list is
  /// the only check here that needs comparer c.
  /// </summary>
  internal static bool CrashReportMiddleFieldsEquals(global::BraveBex.CrashReport left, global::BraveBex.CrashReport right, global::System.Collections.IEqualityComparer c, global::Microsoft.FSharp.Core.Unit unit) {
    // Frames are compared through F# generic equality with c before the cheaper scalar checks
    // after them. Because && short-circuits, a frame mismatch skips all the remaining fields and
    // the lower link.
    return ((global::System.String.Equals(left.BlameClass, right.BlameClass)) && (global::System.String.Equals(left.RootCauseTypeValue, right.RootCauseTypeValue)) && (global::System.String.Equals(left.RootCauseValue, right.RootCauseValue)) && (global::Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic<global::Google.Protobuf.Collections.RepeatedField<global::BraveBex.CrashFrame>>(c, left.FramesValue, right.FramesValue)) && (left.HasDumpValue == right.HasDumpValue) && (global::System.String.Equals(left.DumpPathValue, right.DumpPathValue)) && (left.DumpSize == right.DumpSize) && (global::System.String.Equals(left.DecodeStatusValue, right.DecodeStatusValue)) && (left.ManagedValue == right.ManagedValue) && CrashReportLowerFieldsEquals(left, right, null))? true : false;
  }

  /// <summary>
  /// Second link: compares fault offset, bugcheck code and parameters, WER report id, and the
  /// blamed module's name, path, version, debug id and kind. It then hands c on to
  /// CrashReportMiddleFieldsEquals, so a true result means every field checked by that method and
  /// by the lower link also matched.
  /// </summary>
  internal static bool CrashReportUpperFieldsEquals(global::BraveBex.CrashReport left, global::BraveBex.CrashReport right, global::System.Collections.IEqualityComparer c, global::Microsoft.FSharp.Core.Unit unit) {
    return ((global::System.String.Equals(left.FaultOffset, right.FaultOffset)) && (global::System.String.Equals(left.BugcheckCodeValue, right.BugcheckCodeValue)) && (global::Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic<global::Google.Protobuf.Collections.RepeatedField<global::System.String>>(c, left.BugcheckParams, right.BugcheckParams)) && (global::System.String.Equals(left.WerReportId, right.WerReportId)) && (global::System.String.Equals(left.BlamedModuleName, right.BlamedModuleName)) && (global::System.String.Equals(left.BlamedModulePathValue, right.BlamedModulePathValue)) && (global::System.String.Equals(left.BlamedModuleVersionValue, right.BlamedModuleVersionValue)) && (global::System.String.Equals(left.BlamedModuleDebugIdValue, right.BlamedModuleDebugIdValue)) && (global::System.String.Equals(left.BlameKindValue, right.BlameKindValue)) && CrashReportMiddleFieldsEquals(left, right, c, null))? true : false;
  }

  /// <summary>
  /// Entry point for crash report equality. It checks kind, event timestamp, source event id,
  /// channel, record id, process name, path and version, and exception code. Only if all of these
  /// match does it call the upper link, which in turn calls the middle and lower links. Splitting
  /// the comparison this way keeps each boolean expression shorter, while the result stays one long
  /// &amp;&amp; chain across all four methods.
  /// </summary>
  internal static bool CrashReportEquals(global::BraveBex.CrashReport left, global::BraveBex.CrashReport right, global::System.Collections.IEqualityComparer c, global::Microsoft.FSharp.Core.Unit unit) {
    return ((global::System.String.Equals(left.Kind, right.Kind)) && (left.EventTimestamp == right.EventTimestamp) && (global::System.String.Equals(left.SourceEventIdValue, right.SourceEventIdValue)) && (global::System.String.Equals(left.ChannelValue, right.ChannelValue)) && (left.RecordId == right.RecordId) && (global::System.String.Equals(left.ProcessName, right.ProcessName)) && (global::System.String.Equals(left.ProcessPath, right.ProcessPath)) && (global::System.String.Equals(left.ProcessVersion, right.ProcessVersion)) && (global::System.String.Equals(left.ExceptionCode, right.ExceptionCode)) && CrashReportUpperFieldsEquals(left, right, c, null))? true : false;
  }

  /// <summary>
  /// Hashes the crash-capture status reply: the fleet-owned flag, error message, dump count, dump
  /// folder path and state, then the unknown-field set held in UnknownFieldsStore.
  /// </summary>
  internal static int CrashCaptureStatusReplyHash(global::System.Collections.IEqualityComparer c, global::BraveBex.CrashCaptureStatusReply x, global::Microsoft.FSharp.Core.Unit unit) {
    int num = 0;
    // The flag counts as 1 when set and 0 otherwise. Since num is still zero here, the first value
    // is the constant plus that 1 or 0.
    num = -1640531527 + (x.FleetOwnedFlag? 1 : 0) + ((num << 6) + (num >> 2));
    num = -1640531527 + (((object)x.ErrorMessage == null)? 0 : x.ErrorMessage.GetHashCode()) + ((num << 6) + (num >> 2));
    // DumpCountValue is added directly as an integer, so a count of zero adds nothing beyond the
    // constant and the shift terms.
    num = -1640531527 + x.DumpCountValue + ((num << 6) + (num >> 2));
    num = -1640531527 + (((object)x.DumpFolderPath == null)? 0 : x.DumpFolderPath.GetHashCode()) + ((num << 6) + (num >> 2));
    num = -1640531527 + (((object)x.StateValue == null)? 0 : x.StateValue.GetHashCode()) + ((num << 6) + (num >> 2));
    num = -1640531527 + global::Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic<global::Google.Protobuf.UnknownFieldSet>(c, x.UnknownFieldsStore) + ((num << 6) + (num >> 2));
    return num;
  }

  /// <summary>
  /// Hashes a power transition phase: the three timing fields, the evidence id, quality, label key
  /// and key strings, and then the unknown-field set.
  /// </summary>
  internal static int PowerTransitionPhaseHash(global::System.Collections.IEqualityComparer c, global::BraveBex.PowerTransitionPhase x, global::Microsoft.FSharp.Core.Unit unit) {
    int num = 0;
    // The timing fields use their own GetHashCode(IEqualityComparer) overload with c, so the
    // comparer reaches inside them rather than stopping at this message.
    // PowerTransitionPhaseEquals uses the matching Equals(other, c) overload for them.
    num = -1640531527 + x.endedOffsetMs.GetHashCode(c) + ((num << 6) + (num >> 2));
    num = -1640531527 + x.startedOffsetMs.GetHashCode(c) + ((num << 6) + (num >> 2));
    num = -1640531527 + x.durationMs.GetHashCode(c) + ((num << 6) + (num >> 2));
    num = -1640531527 + (((object)x.evidenceId == null)? 0 : x.evidenceId.GetHashCode()) + ((num << 6) + (num >> 2));
    num = -1640531527 + (((object)x.quality == null)? 0 : x.quality.GetHashCode()) + ((num << 6) + (num >> 2));
    num = -1640531527 + (((object)x.labelKey == null)? 0 : x.labelKey.GetHashCode()) + ((num << 6) + (num >> 2));
    num = -1640531527 + (((object)x.key == null)? 0 : x.key.GetHashCode()) + ((num << 6) + (num >> 2));
    // Field names here are lower-case members of PowerTransitionPhase and are used exactly as they
    // are declared.
    num = -1640531527 + global::Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic<global::Google.Protobuf.UnknownFieldSet>(c, x.unknownFields) + ((num << 6) + (num >> 2));
    return num;
  }

  /// <summary>
  /// Compares the unknown-field set first through c, then the key, label key, quality and evidence
  /// id strings, and finally the timing fields through their comparer-taking Equals. This covers
  /// the same eight values that PowerTransitionPhaseHash folds in.
  /// </summary>
  internal static bool PowerTransitionPhaseEquals(global::BraveBex.PowerTransitionPhase left, global::BraveBex.PowerTransitionPhase right, global::System.Collections.IEqualityComparer c, global::Microsoft.FSharp.Core.Unit unit) {
    return ((global::Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic<global::Google.Protobuf.UnknownFieldSet>(c, left.unknownFields, right.unknownFields)) && (global::System.String.Equals(left.key, right.key)) && (global::System.String.Equals(left.labelKey, right.labelKey)) && (global::System.String.Equals(left.quality, right.quality)) && (global::System.String.Equals(left.evidenceId, right.evidenceId)) && left.durationMs.Equals(right.durationMs, c) && left.startedOffsetMs.Equals(right.startedOffsetMs, c) && left.endedOffsetMs.Equals(right.endedOffsetMs, c))? true : false;
  }

  /// <summary>
  /// Hashes a power transition contributor: the degradation and duration timings, then ten raw
  /// string fields from quality back to id, and finally the raw unknown-field set.
  /// </summary>
  internal static int PowerTransitionContributorHash(global::System.Collections.IEqualityComparer c, global::BraveBex.PowerTransitionContributor x, global::Microsoft.FSharp.Core.Unit unit) {
    int num = 0;
    // RawDegradationMs and RawDurationMs are hashed with their comparer-taking GetHashCode
    // overload and c, in the same way as the phase timing fields, while the strings below use
    // plain GetHashCode behind a null guard.
    num = -1640531527 + x.RawDegradationMs.GetHashCode(c) + ((num << 6) + (num >> 2));
    num = -1640531527 + x.RawDurationMs.GetHashCode(c) + ((num << 6) + (num >> 2));
    num = -1640531527 + (((object)x.RawQuality == null)? 0 : x.RawQuality.GetHashCode()) + ((num << 6) + (num >> 2));
    num = -1640531527 + (((object)x.RawEvidenceId == null)? 0 : x.RawEvidenceId.GetHashCode()) + ((num << 6) + (num >> 2));
    num = -1640531527 + (((object)x.RawPhaseKey == null)? 0 : x.RawPhaseKey.GetHashCode()) + ((num << 6) + (num >> 2));
    num = -1640531527 + (((object)x.RawLocalPath == null)? 0 : x.RawLocalPath.GetHashCode()) + ((num << 6) + (num >> 2));
    num = -1640531527 + (((object)x.RawPublisher == null)? 0 : x.RawPublisher.GetHashCode()) + ((num << 6) + (num >> 2));
    num = -1640531527 + (((object)x.RawVersion == null)? 0 : x.RawVersion.GetHashCode()) + ((num << 6) + (num >> 2));
    num = -1640531527 + (((object)x.RawDisplayName == null)? 0 : x.RawDisplayName.GetHashCode()) + ((num << 6) + (num >> 2));
    num = -1640531527 + (((object)x.RawCanonicalId == null)? 0 : x.RawCanonicalId.GetHashCode()) + ((num << 6) + (num >> 2));
    num = -1640531527 + (((object)x.RawCategory == null)? 0 : x.RawCategory.GetHashCode()) + ((num << 6) + (num >> 2));
    num = -1640531527 + (((object)x.RawId == null)? 0 : x.RawId.GetHashCode()) + ((num << 6) + (num >> 2));
    // As in every hash here, the unknown-field set comes last and goes through F# generic hashing
    // with c, and the accumulated num is returned unchanged after it.
    num = -1640531527 + global::Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic<global::Google.Protobuf.UnknownFieldSet>(c, x.RawUnknownFields) + ((num << 6) + (num >> 2));
    return num;
  }
}
