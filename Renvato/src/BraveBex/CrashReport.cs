/*
 * Holds one crash record as a Protocol Buffers message built on Google.Protobuf. Fields sit behind
 * plain property accessors, with F#-style structural equality and hashing and hand-written wire
 * encoding. Writing runs through InternalWriteTo, which CalculateSize must mirror tag for tag;
 * reading runs through the tag loop in InternalMergeFrom, and the IBufferMessage and IMessage
 * members near the end forward to both. Each scalar is compared with the shared default instance
 * from DefaultFactories, so a value equal to that default is neither written nor merged. The two
 * repeated fields are encoded with codecs from DefaultFactories and are appended to, not replaced,
 * when merging.
 */
using System;
using System.Collections;
using System.Diagnostics;
using Google.Protobuf;
using Google.Protobuf.Collections;
using Google.Protobuf.Reflection;
using Microsoft.FSharp.Core;
using Renvato.Protocol;

namespace BraveBex
{
    /// <summary>
    /// Implements both the F# structural equality interfaces and the protobuf message interfaces,
    /// so the same instance can be compared like an F# record and serialized like a generated
    /// message.
    /// </summary>
    [Serializable]
    public sealed class CrashReport : IEquatable<CrashReport>, IStructuralEquatable, IMessage, IMessage<CrashReport>, IBufferMessage
    {
        /// <summary>
        /// Holds tags this type does not recognise during parsing, so they are written back after
        /// the known fields and survive a round trip; it may be null when none were seen, which the
        /// write and size paths check before use.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)] public UnknownFieldSet UnknownFieldsValue;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)] public string KindValue;
        /// <summary>
        /// Written as an int64 varint under tag 16 (field 2), so a negative timestamp costs ten
        /// bytes on the wire rather than one or two.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)] public long EventTimestampValue;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)] public string SourceEventIdValue;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)] public string ChannelValue;
        /// <summary>
        /// Written as an unsigned varint under tag 40 (field 5); 40 is 5 &lt;&lt; 3 with wire type
        /// 0.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)] public ulong RecordIdValue;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)] public string ProcessNameValue;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)] public string ProcessPathValue;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)] public string ProcessVersionValue;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)] public string ExceptionCodeValue;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)] public string FaultOffsetValue;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)] public string BugcheckCodeValue;
        /// <summary>
        /// Field 12, changed in place by InternalMergeFrom and MergeFrom, which is why the
        /// BugcheckParams property has only a getter and hands out this same list.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)] internal RepeatedField<string> BugcheckParamsValue;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)] public string WerReportIdValue;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)] public string BlamedModuleNameValue;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)] public string BlamedModulePathValue;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)] public string BlamedModuleVersionValue;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)] public string BlamedModuleDebugIdValue;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)] public string BlameKindValue;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)] public string BlameClassValue;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)] public string RootCauseTypeValue;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)] public string RootCauseValue;
        /// <summary>
        /// Field 22, holding nested CrashFrame messages encoded through CrashFrameCodec; like the
        /// parameter list it is appended to in place, never reassigned after construction.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)] internal RepeatedField<CrashFrame> FramesValue;
        /// <summary>
        /// A bool is encoded as a one-byte varint, so when it differs from the default this field
        /// adds exactly three bytes: a two-byte tag plus the value.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)] public bool HasDumpValue;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)] public string DumpPathValue;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)] public long DumpSizeValue;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)] public string DecodeStatusValue;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)] public bool ManagedValue;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)] public string OsBuildValue;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)] public string XmlValue;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)] public long UptimeSecondsValue;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)] public string DumpTypeValue;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)] public long BlamedModuleTimestampValue;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)] public string HostedServiceValue;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)] public string HostedServiceDisplayNameValue;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)] public string PackageFullNameValue;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)] public string PackageRelativeAppIdValue;

        /// <summary>
        /// Stores every argument as given, including both RepeatedField references, so the new
        /// message shares those lists with the caller; Clone relies on this by passing lists it has
        /// already cloned. Callers must pass non-null lists, because the write, size and merge
        /// paths call methods on them without checking.
        /// </summary>
        public CrashReport(UnknownFieldSet _UnknownFields, string kind, long eventTimestamp, string sourceEventId, string channel, ulong recordId, string processName, string processPath, string processVersion, string exceptionCode, string faultOffset, string bugcheckCode, RepeatedField<string> bugcheckParams, string werReportId, string blamedModuleName, string blamedModulePath, string blamedModuleVersion, string blamedModuleDebugId, string blameKind, string blameClass, string rootCauseType, string rootCause, RepeatedField<CrashFrame> frames, bool hasDump, string dumpPath, long dumpSize, string decodeStatus, bool managed, string osBuild, string xml, long uptimeSeconds, string dumpType, long blamedModuleTimestamp, string hostedService, string hostedServiceDisplayName, string packageFullName, string packageRelativeAppId)
        {
            UnknownFieldsValue = _UnknownFields;
            KindValue = kind;
            EventTimestampValue = eventTimestamp;
            SourceEventIdValue = sourceEventId;
            ChannelValue = channel;
            RecordIdValue = recordId;
            ProcessNameValue = processName;
            ProcessPathValue = processPath;
            ProcessVersionValue = processVersion;
            ExceptionCodeValue = exceptionCode;
            FaultOffsetValue = faultOffset;
            BugcheckCodeValue = bugcheckCode;
            BugcheckParamsValue = bugcheckParams;
            WerReportIdValue = werReportId;
            BlamedModuleNameValue = blamedModuleName;
            BlamedModulePathValue = blamedModulePath;
            BlamedModuleVersionValue = blamedModuleVersion;
            BlamedModuleDebugIdValue = blamedModuleDebugId;
            BlameKindValue = blameKind;
            BlameClassValue = blameClass;
            RootCauseTypeValue = rootCauseType;
            RootCauseValue = rootCause;
            FramesValue = frames;
            HasDumpValue = hasDump;
            DumpPathValue = dumpPath;
            DumpSizeValue = dumpSize;
            DecodeStatusValue = decodeStatus;
            ManagedValue = managed;
            OsBuildValue = osBuild;
            XmlValue = xml;
            UptimeSecondsValue = uptimeSeconds;
            DumpTypeValue = dumpType;
            BlamedModuleTimestampValue = blamedModuleTimestamp;
            HostedServiceValue = hostedService;
            HostedServiceDisplayNameValue = hostedServiceDisplayName;
            PackageFullNameValue = packageFullName;
            PackageRelativeAppIdValue = packageRelativeAppId;
        }

        /// <summary>
        /// Settable so the merge paths can replace the whole set, since UnknownFieldSet.MergeFrom
        /// and MergeFieldFrom return the set to keep rather than mutating one in place.
        /// </summary>
        [DebuggerNonUserCode]
        public UnknownFieldSet _UnknownFields { get { return UnknownFieldsValue; } set { UnknownFieldsValue = value; } }
        [DebuggerNonUserCode]
        public string Kind { get { return KindValue; } set { KindValue = value; } }
        [DebuggerNonUserCode]
        public long EventTimestamp { get { return EventTimestampValue; } set { EventTimestampValue = value; } }
        [DebuggerNonUserCode]
        public string SourceEventId { get { return SourceEventIdValue; } set { SourceEventIdValue = value; } }
        [DebuggerNonUserCode]
        public string Channel { get { return ChannelValue; } set { ChannelValue = value; } }
        [DebuggerNonUserCode]
        public ulong RecordId { get { return RecordIdValue; } set { RecordIdValue = value; } }
        [DebuggerNonUserCode]
        public string ProcessName { get { return ProcessNameValue; } set { ProcessNameValue = value; } }
        [DebuggerNonUserCode]
        public string ProcessPath { get { return ProcessPathValue; } set { ProcessPathValue = value; } }
        [DebuggerNonUserCode]
        public string ProcessVersion { get { return ProcessVersionValue; } set { ProcessVersionValue = value; } }
        [DebuggerNonUserCode]
        public string ExceptionCode { get { return ExceptionCodeValue; } set { ExceptionCodeValue = value; } }
        [DebuggerNonUserCode]
        public string FaultOffset { get { return FaultOffsetValue; } set { FaultOffsetValue = value; } }
        [DebuggerNonUserCode]
        public string BugcheckCode { get { return BugcheckCodeValue; } set { BugcheckCodeValue = value; } }
        /// <summary>
        /// Getter only: callers add to or clear the returned list directly, and the change is
        /// visible to serialization because it is the backing field itself.
        /// </summary>
        [DebuggerNonUserCode]
        public RepeatedField<string> BugcheckParams { get { return BugcheckParamsValue; } }
        [DebuggerNonUserCode]
        public string WerReportId { get { return WerReportIdValue; } set { WerReportIdValue = value; } }
        [DebuggerNonUserCode]
        public string BlamedModuleName { get { return BlamedModuleNameValue; } set { BlamedModuleNameValue = value; } }
        [DebuggerNonUserCode]
        public string BlamedModulePath { get { return BlamedModulePathValue; } set { BlamedModulePathValue = value; } }
        [DebuggerNonUserCode]
        public string BlamedModuleVersion { get { return BlamedModuleVersionValue; } set { BlamedModuleVersionValue = value; } }
        [DebuggerNonUserCode]
        public string BlamedModuleDebugId { get { return BlamedModuleDebugIdValue; } set { BlamedModuleDebugIdValue = value; } }
        [DebuggerNonUserCode]
        public string BlameKind { get { return BlameKindValue; } set { BlameKindValue = value; } }
        [DebuggerNonUserCode]
        public string BlameClass { get { return BlameClassValue; } set { BlameClassValue = value; } }
        [DebuggerNonUserCode]
        public string RootCauseType { get { return RootCauseTypeValue; } set { RootCauseTypeValue = value; } }
        [DebuggerNonUserCode]
        public string RootCause { get { return RootCauseValue; } set { RootCauseValue = value; } }
        /// <summary>
        /// Same pattern as BugcheckParams: the live list, not a copy.
        /// </summary>
        [DebuggerNonUserCode]
        public RepeatedField<CrashFrame> Frames { get { return FramesValue; } }
        [DebuggerNonUserCode]
        public bool HasDump { get { return HasDumpValue; } set { HasDumpValue = value; } }
        [DebuggerNonUserCode]
        public string DumpPath { get { return DumpPathValue; } set { DumpPathValue = value; } }
        [DebuggerNonUserCode]
        public long DumpSize { get { return DumpSizeValue; } set { DumpSizeValue = value; } }
        [DebuggerNonUserCode]
        public string DecodeStatus { get { return DecodeStatusValue; } set { DecodeStatusValue = value; } }
        [DebuggerNonUserCode]
        public bool Managed { get { return ManagedValue; } set { ManagedValue = value; } }
        [DebuggerNonUserCode]
        public string OsBuild { get { return OsBuildValue; } set { OsBuildValue = value; } }
        [DebuggerNonUserCode]
        public string Xml { get { return XmlValue; } set { XmlValue = value; } }
        [DebuggerNonUserCode]
        public long UptimeSeconds { get { return UptimeSecondsValue; } set { UptimeSecondsValue = value; } }
        [DebuggerNonUserCode]
        public string DumpType { get { return DumpTypeValue; } set { DumpTypeValue = value; } }
        [DebuggerNonUserCode]
        public long BlamedModuleTimestamp { get { return BlamedModuleTimestampValue; } set { BlamedModuleTimestampValue = value; } }
        [DebuggerNonUserCode]
        public string HostedService { get { return HostedServiceValue; } set { HostedServiceValue = value; } }
        [DebuggerNonUserCode]
        public string HostedServiceDisplayName { get { return HostedServiceDisplayNameValue; } set { HostedServiceDisplayNameValue = value; } }
        [DebuggerNonUserCode]
        public string PackageFullName { get { return PackageFullNameValue; } set { PackageFullNameValue = value; } }
        [DebuggerNonUserCode]
        public string PackageRelativeAppId { get { return PackageRelativeAppIdValue; } set { PackageRelativeAppIdValue = value; } }

        /// <summary>
        /// Formats the message with F#'s PrintFormatToString, using a format string fetched at run
        /// time from ResourceDecoder.LookupString and applying it to this instance; the text layout
        /// is decided entirely by that fetched format.
        /// </summary>
        public override string ToString()
        {
            return ExtraTopLevelOperators.PrintFormatToString<FSharpFunc<CrashReport, string>>(
                new PrintfFormat<FSharpFunc<CrashReport, string>, Unit, string, string, CrashReport>(ResourceDecoder.LookupString(-1293266506))).Invoke(this);
        }

        /// <summary>
        /// The hash itself is computed by DefaultFactories.CrashReportHash with the caller's
        /// comparer, so any change to which fields take part in equality has to be made there as
        /// well to keep equal messages hashing alike.
        /// </summary>
        public int GetHashCode(IEqualityComparer comp)
        {
            return DefaultFactories.CrashReportHash(comp, this, null);
        }

        /// <summary>
        /// Uses F#'s generic equality comparer, giving the same result the structural overload
        /// gives when F# code hashes this value without a custom comparer.
        /// </summary>
        public override int GetHashCode()
        {
            return GetHashCode(LanguagePrimitives.GenericEqualityComparer);
        }

        /// <summary>
        /// Compares the unknown field sets first, using the supplied comparer, and only when those
        /// match hands the remaining fields to DefaultFactories.CrashReportEquals; a null argument
        /// or differing unknown fields give false without that call.
        /// </summary>
        public bool Equals(CrashReport obj, IEqualityComparer comp)
        {
            if (obj != null)
            {
                if (LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic<UnknownFieldSet>(comp, UnknownFieldsValue, obj.UnknownFieldsValue))
                {
                    return DefaultFactories.CrashReportEquals(this, obj, comp, null);
                }
                return false;
            }
            return false;
        }

        /// <summary>
        /// IStructuralEquatable entry point: anything that is not a CrashReport, including null, is
        /// unequal; otherwise the typed comparer overload above decides.
        /// </summary>
        public bool Equals(object obj, IEqualityComparer comp)
        {
            CrashReport other = obj as CrashReport;
            if (other != null)
            {
                return Equals(other, comp);
            }
            return false;
        }

        /// <summary>
        /// Produces an independent copy: the unknown field set and both lists are cloned, so adding
        /// to the clone's lists leaves this instance untouched, while strings are shared since they
        /// are immutable.
        /// </summary>
        [DebuggerNonUserCode]
        public CrashReport Clone()
        {
            return new CrashReport(UnknownFieldSet.Clone(UnknownFieldsValue), KindValue, EventTimestampValue, SourceEventIdValue, ChannelValue, RecordIdValue, ProcessNameValue, ProcessPathValue, ProcessVersionValue, ExceptionCodeValue, FaultOffsetValue, BugcheckCodeValue, BugcheckParamsValue.Clone(), WerReportIdValue, BlamedModuleNameValue, BlamedModulePathValue, BlamedModuleVersionValue, BlamedModuleDebugIdValue, BlameKindValue, BlameClassValue, RootCauseTypeValue, RootCauseValue, FramesValue.Clone(), HasDumpValue, DumpPathValue, DumpSizeValue, DecodeStatusValue, ManagedValue, OsBuildValue, XmlValue, UptimeSecondsValue, DumpTypeValue, BlamedModuleTimestampValue, HostedServiceValue, HostedServiceDisplayNameValue, PackageFullNameValue, PackageRelativeAppIdValue);
        }

        /// <summary>
        /// Writes fields in ascending field-number order, each preceded by its pre-encoded tag,
        /// which is (field number &lt;&lt; 3) | wire type as a varint. For example, 10 is field 1
        /// with wire type 2 (length-delimited) and 16 is field 2 with wire type 0 (varint). A
        /// scalar is skipped when it equals the default instance's value, so resetting a field to
        /// its default removes it from the output.
        /// </summary>
        [DebuggerNonUserCode]
        internal void InternalWriteTo(ref WriteContext output)
        {
            // string.Equals accepts nulls on either side, so the comparison itself cannot throw
            // when either value is null.
            if (!string.Equals(KindValue, DefaultFactories.CrashReportDefault.Value.KindValue))
            {
                output.WriteRawTag(10);
                output.WriteString(KindValue);
            }
            if (EventTimestampValue != DefaultFactories.CrashReportDefault.Value.EventTimestampValue)
            {
                output.WriteRawTag(16);
                output.WriteInt64(EventTimestampValue);
            }
            if (!string.Equals(SourceEventIdValue, DefaultFactories.CrashReportDefault.Value.SourceEventIdValue))
            {
                output.WriteRawTag(26);
                output.WriteString(SourceEventIdValue);
            }
            if (!string.Equals(ChannelValue, DefaultFactories.CrashReportDefault.Value.ChannelValue))
            {
                output.WriteRawTag(34);
                output.WriteString(ChannelValue);
            }
            if (RecordIdValue != DefaultFactories.CrashReportDefault.Value.RecordIdValue)
            {
                output.WriteRawTag(40);
                output.WriteUInt64(RecordIdValue);
            }
            if (!string.Equals(ProcessNameValue, DefaultFactories.CrashReportDefault.Value.ProcessNameValue))
            {
                output.WriteRawTag(50);
                output.WriteString(ProcessNameValue);
            }
            if (!string.Equals(ProcessPathValue, DefaultFactories.CrashReportDefault.Value.ProcessPathValue))
            {
                output.WriteRawTag(58);
                output.WriteString(ProcessPathValue);
            }
            if (!string.Equals(ProcessVersionValue, DefaultFactories.CrashReportDefault.Value.ProcessVersionValue))
            {
                output.WriteRawTag(66);
                output.WriteString(ProcessVersionValue);
            }
            if (!string.Equals(ExceptionCodeValue, DefaultFactories.CrashReportDefault.Value.ExceptionCodeValue))
            {
                output.WriteRawTag(74);
                output.WriteString(ExceptionCodeValue);
            }
            if (!string.Equals(FaultOffsetValue, DefaultFactories.CrashReportDefault.Value.FaultOffsetValue))
            {
                output.WriteRawTag(82);
                output.WriteString(FaultOffsetValue);
            }
            if (!string.Equals(BugcheckCodeValue, DefaultFactories.CrashReportDefault.Value.BugcheckCodeValue))
            {
                output.WriteRawTag(90);
                output.WriteString(BugcheckCodeValue);
            }
            // The list writes itself: one entry per element, with the tag supplied by the codec;
            // InternalMergeFrom expects tag 98, field 12 length-delimited. An empty list writes
            // nothing, and the default check does not apply to lists.
            BugcheckParamsValue.WriteTo(ref output, DefaultFactories.CrashStringCodec.Value);
            if (!string.Equals(WerReportIdValue, DefaultFactories.CrashReportDefault.Value.WerReportIdValue))
            {
                output.WriteRawTag(106);
                output.WriteString(WerReportIdValue);
            }
            if (!string.Equals(BlamedModuleNameValue, DefaultFactories.CrashReportDefault.Value.BlamedModuleNameValue))
            {
                output.WriteRawTag(114);
                output.WriteString(BlamedModuleNameValue);
            }
            if (!string.Equals(BlamedModulePathValue, DefaultFactories.CrashReportDefault.Value.BlamedModulePathValue))
            {
                output.WriteRawTag(122);
                output.WriteString(BlamedModulePathValue);
            }
            if (!string.Equals(BlamedModuleVersionValue, DefaultFactories.CrashReportDefault.Value.BlamedModuleVersionValue))
            {
                // From field 16 on, the tag needs two varint bytes: 130 carries the low seven bits
                // (2) with the continuation bit set, and 1 adds 1 × 128, giving 130 = 16 << 3 | 2,
                // which is field 16 with wire type 2.
                output.WriteRawTag(130, 1);
                output.WriteString(BlamedModuleVersionValue);
            }
            if (!string.Equals(BlamedModuleDebugIdValue, DefaultFactories.CrashReportDefault.Value.BlamedModuleDebugIdValue))
            {
                output.WriteRawTag(138, 1);
                output.WriteString(BlamedModuleDebugIdValue);
            }
            if (!string.Equals(BlameKindValue, DefaultFactories.CrashReportDefault.Value.BlameKindValue))
            {
                output.WriteRawTag(146, 1);
                output.WriteString(BlameKindValue);
            }
            if (!string.Equals(BlameClassValue, DefaultFactories.CrashReportDefault.Value.BlameClassValue))
            {
                output.WriteRawTag(154, 1);
                output.WriteString(BlameClassValue);
            }
            if (!string.Equals(RootCauseTypeValue, DefaultFactories.CrashReportDefault.Value.RootCauseTypeValue))
            {
                output.WriteRawTag(162, 1);
                output.WriteString(RootCauseTypeValue);
            }
            if (!string.Equals(RootCauseValue, DefaultFactories.CrashReportDefault.Value.RootCauseValue))
            {
                output.WriteRawTag(170, 1);
                output.WriteString(RootCauseValue);
            }
            // Frames go out as field 22 (tag 178 = 22 << 3 | 2), one length-delimited CrashFrame
            // per element, placed between fields 21 and 23 to keep the ascending order.
            FramesValue.WriteTo(ref output, DefaultFactories.CrashFrameCodec.Value);
            if (HasDumpValue != DefaultFactories.CrashReportDefault.Value.HasDumpValue)
            {
                // 184, 1 decodes to 56 + 128 = 184 = 23 << 3 | 0, which is field 23 as a varint
                // bool.
                output.WriteRawTag(184, 1);
                output.WriteBool(HasDumpValue);
            }
            if (!string.Equals(DumpPathValue, DefaultFactories.CrashReportDefault.Value.DumpPathValue))
            {
                output.WriteRawTag(194, 1);
                output.WriteString(DumpPathValue);
            }
            if (DumpSizeValue != DefaultFactories.CrashReportDefault.Value.DumpSizeValue)
            {
                output.WriteRawTag(200, 1);
                output.WriteInt64(DumpSizeValue);
            }
            if (!string.Equals(DecodeStatusValue, DefaultFactories.CrashReportDefault.Value.DecodeStatusValue))
            {
                output.WriteRawTag(210, 1);
                output.WriteString(DecodeStatusValue);
            }
            if (ManagedValue != DefaultFactories.CrashReportDefault.Value.ManagedValue)
            {
                output.WriteRawTag(216, 1);
                output.WriteBool(ManagedValue);
            }
            if (!string.Equals(OsBuildValue, DefaultFactories.CrashReportDefault.Value.OsBuildValue))
            {
                output.WriteRawTag(226, 1);
                output.WriteString(OsBuildValue);
            }
            if (!string.Equals(XmlValue, DefaultFactories.CrashReportDefault.Value.XmlValue))
            {
                output.WriteRawTag(234, 1);
                output.WriteString(XmlValue);
            }
            if (UptimeSecondsValue != DefaultFactories.CrashReportDefault.Value.UptimeSecondsValue)
            {
                output.WriteRawTag(240, 1);
                output.WriteInt64(UptimeSecondsValue);
            }
            if (!string.Equals(DumpTypeValue, DefaultFactories.CrashReportDefault.Value.DumpTypeValue))
            {
                output.WriteRawTag(250, 1);
                output.WriteString(DumpTypeValue);
            }
            if (BlamedModuleTimestampValue != DefaultFactories.CrashReportDefault.Value.BlamedModuleTimestampValue)
            {
                // 128, 2 decodes to 0 + 2 × 128 = 256 = 32 << 3 | 0, which is field 32 as a
                // varint, the first tag whose low byte carries no bits.
                output.WriteRawTag(128, 2);
                output.WriteInt64(BlamedModuleTimestampValue);
            }
            if (!string.Equals(HostedServiceValue, DefaultFactories.CrashReportDefault.Value.HostedServiceValue))
            {
                output.WriteRawTag(138, 2);
                output.WriteString(HostedServiceValue);
            }
            if (!string.Equals(HostedServiceDisplayNameValue, DefaultFactories.CrashReportDefault.Value.HostedServiceDisplayNameValue))
            {
                output.WriteRawTag(146, 2);
                output.WriteString(HostedServiceDisplayNameValue);
            }
            if (!string.Equals(PackageFullNameValue, DefaultFactories.CrashReportDefault.Value.PackageFullNameValue))
            {
                output.WriteRawTag(154, 2);
                output.WriteString(PackageFullNameValue);
            }
            if (!string.Equals(PackageRelativeAppIdValue, DefaultFactories.CrashReportDefault.Value.PackageRelativeAppIdValue))
            {
                output.WriteRawTag(162, 2);
                output.WriteString(PackageRelativeAppIdValue);
            }
            // Unknown fields go last, after every known field, in the form in which they were
            // read.
            if (UnknownFieldsValue != null)
            {
                UnknownFieldsValue.WriteTo(ref output);
            }
        }

        /// <summary>
        /// Must return exactly the number of bytes InternalWriteTo emits, because Google.Protobuf
        /// callers such as ToByteArray size their buffer from it before writing. Each branch
        /// repeats the write path's condition and adds the tag width (1 byte for fields 1–15, 2 for
        /// fields 16–36) plus the value's encoded size. For example, Kind = "abc" adds 1 + (1
        /// length byte + 3) = 5.
        /// </summary>
        [DebuggerNonUserCode]
        internal int CalculateSize()
        {
            int size = 0;
            if (!string.Equals(KindValue, DefaultFactories.CrashReportDefault.Value.KindValue))
                size = size + 1 + CodedOutputStream.ComputeStringSize(KindValue);
            if (EventTimestampValue != DefaultFactories.CrashReportDefault.Value.EventTimestampValue)
                size = size + 1 + CodedOutputStream.ComputeInt64Size(EventTimestampValue);
            if (!string.Equals(SourceEventIdValue, DefaultFactories.CrashReportDefault.Value.SourceEventIdValue))
                size = size + 1 + CodedOutputStream.ComputeStringSize(SourceEventIdValue);
            if (!string.Equals(ChannelValue, DefaultFactories.CrashReportDefault.Value.ChannelValue))
                size = size + 1 + CodedOutputStream.ComputeStringSize(ChannelValue);
            if (RecordIdValue != DefaultFactories.CrashReportDefault.Value.RecordIdValue)
                size = size + 1 + CodedOutputStream.ComputeUInt64Size(RecordIdValue);
            if (!string.Equals(ProcessNameValue, DefaultFactories.CrashReportDefault.Value.ProcessNameValue))
                size = size + 1 + CodedOutputStream.ComputeStringSize(ProcessNameValue);
            if (!string.Equals(ProcessPathValue, DefaultFactories.CrashReportDefault.Value.ProcessPathValue))
                size = size + 1 + CodedOutputStream.ComputeStringSize(ProcessPathValue);
            if (!string.Equals(ProcessVersionValue, DefaultFactories.CrashReportDefault.Value.ProcessVersionValue))
                size = size + 1 + CodedOutputStream.ComputeStringSize(ProcessVersionValue);
            if (!string.Equals(ExceptionCodeValue, DefaultFactories.CrashReportDefault.Value.ExceptionCodeValue))
                size = size + 1 + CodedOutputStream.ComputeStringSize(ExceptionCodeValue);
            if (!string.Equals(FaultOffsetValue, DefaultFactories.CrashReportDefault.Value.FaultOffsetValue))
                size = size + 1 + CodedOutputStream.ComputeStringSize(FaultOffsetValue);
            if (!string.Equals(BugcheckCodeValue, DefaultFactories.CrashReportDefault.Value.BugcheckCodeValue))
                size = size + 1 + CodedOutputStream.ComputeStringSize(BugcheckCodeValue);
            // The list computes its own tags and length prefixes through the codec; an empty list
            // adds zero.
            size = size + BugcheckParamsValue.CalculateSize(DefaultFactories.CrashStringCodec.Value);
            if (!string.Equals(WerReportIdValue, DefaultFactories.CrashReportDefault.Value.WerReportIdValue))
                size = size + 1 + CodedOutputStream.ComputeStringSize(WerReportIdValue);
            if (!string.Equals(BlamedModuleNameValue, DefaultFactories.CrashReportDefault.Value.BlamedModuleNameValue))
                size = size + 1 + CodedOutputStream.ComputeStringSize(BlamedModuleNameValue);
            if (!string.Equals(BlamedModulePathValue, DefaultFactories.CrashReportDefault.Value.BlamedModulePathValue))
                size = size + 1 + CodedOutputStream.ComputeStringSize(BlamedModulePathValue);
            // From here on the tags are two bytes wide, matching the two-byte WriteRawTag calls
            // such as 130, 1.
            if (!string.Equals(BlamedModuleVersionValue, DefaultFactories.CrashReportDefault.Value.BlamedModuleVersionValue))
                size = size + 2 + CodedOutputStream.ComputeStringSize(BlamedModuleVersionValue);
            if (!string.Equals(BlamedModuleDebugIdValue, DefaultFactories.CrashReportDefault.Value.BlamedModuleDebugIdValue))
                size = size + 2 + CodedOutputStream.ComputeStringSize(BlamedModuleDebugIdValue);
            if (!string.Equals(BlameKindValue, DefaultFactories.CrashReportDefault.Value.BlameKindValue))
                size = size + 2 + CodedOutputStream.ComputeStringSize(BlameKindValue);
            if (!string.Equals(BlameClassValue, DefaultFactories.CrashReportDefault.Value.BlameClassValue))
                size = size + 2 + CodedOutputStream.ComputeStringSize(BlameClassValue);
            if (!string.Equals(RootCauseTypeValue, DefaultFactories.CrashReportDefault.Value.RootCauseTypeValue))
                size = size + 2 + CodedOutputStream.ComputeStringSize(RootCauseTypeValue);
            if (!string.Equals(RootCauseValue, DefaultFactories.CrashReportDefault.Value.RootCauseValue))
                size = size + 2 + CodedOutputStream.ComputeStringSize(RootCauseValue);
            size = size + FramesValue.CalculateSize(DefaultFactories.CrashFrameCodec.Value);
            // Two tag bytes plus a one-byte bool; the value never needs more than one byte.
            if (HasDumpValue != DefaultFactories.CrashReportDefault.Value.HasDumpValue)
                size = size + 2 + 1;
            if (!string.Equals(DumpPathValue, DefaultFactories.CrashReportDefault.Value.DumpPathValue))
                size = size + 2 + CodedOutputStream.ComputeStringSize(DumpPathValue);
            if (DumpSizeValue != DefaultFactories.CrashReportDefault.Value.DumpSizeValue)
                size = size + 2 + CodedOutputStream.ComputeInt64Size(DumpSizeValue);
            if (!string.Equals(DecodeStatusValue, DefaultFactories.CrashReportDefault.Value.DecodeStatusValue))
                size = size + 2 + CodedOutputStream.ComputeStringSize(DecodeStatusValue);
            if (ManagedValue != DefaultFactories.CrashReportDefault.Value.ManagedValue)
                size = size + 2 + 1;
            if (!string.Equals(OsBuildValue, DefaultFactories.CrashReportDefault.Value.OsBuildValue))
                size = size + 2 + CodedOutputStream.ComputeStringSize(OsBuildValue);
            if (!string.Equals(XmlValue, DefaultFactories.CrashReportDefault.Value.XmlValue))
                size = size + 2 + CodedOutputStream.ComputeStringSize(XmlValue);
            if (UptimeSecondsValue != DefaultFactories.CrashReportDefault.Value.UptimeSecondsValue)
                size = size + 2 + CodedOutputStream.ComputeInt64Size(UptimeSecondsValue);
            if (!string.Equals(DumpTypeValue, DefaultFactories.CrashReportDefault.Value.DumpTypeValue))
                size = size + 2 + CodedOutputStream.ComputeStringSize(DumpTypeValue);
            if (BlamedModuleTimestampValue != DefaultFactories.CrashReportDefault.Value.BlamedModuleTimestampValue)
                size = size + 2 + CodedOutputStream.ComputeInt64Size(BlamedModuleTimestampValue);
            if (!string.Equals(HostedServiceValue, DefaultFactories.CrashReportDefault.Value.HostedServiceValue))
                size = size + 2 + CodedOutputStream.ComputeStringSize(HostedServiceValue);
            if (!string.Equals(HostedServiceDisplayNameValue, DefaultFactories.CrashReportDefault.Value.HostedServiceDisplayNameValue))
                size = size + 2 + CodedOutputStream.ComputeStringSize(HostedServiceDisplayNameValue);
            if (!string.Equals(PackageFullNameValue, DefaultFactories.CrashReportDefault.Value.PackageFullNameValue))
                size = size + 2 + CodedOutputStream.ComputeStringSize(PackageFullNameValue);
            if (!string.Equals(PackageRelativeAppIdValue, DefaultFactories.CrashReportDefault.Value.PackageRelativeAppIdValue))
                size = size + 2 + CodedOutputStream.ComputeStringSize(PackageRelativeAppIdValue);
            // Adds the stored bytes of unrecognised fields so that the write path's trailing
            // UnknownFieldsValue.WriteTo is accounted for.
            if (UnknownFieldsValue != null)
                size = size + UnknownFieldsValue.CalculateSize();
            return size;
        }

        /// <summary>
        /// Overlays other onto this instance: a scalar is copied only when other's value differs
        /// from the default, so a field that other leaves at default never erases a value set here.
        /// Lists are appended, so merging parameters [a] into [b] gives [b, a]. Copies go through
        /// the property setters, and other must be non-null since it is read at once.
        /// </summary>
        [DebuggerNonUserCode]
        internal void MergeFrom(CrashReport other)
        {
            if (!string.Equals(other.KindValue, DefaultFactories.CrashReportDefault.Value.KindValue))
                Kind = other.KindValue;
            if (other.EventTimestampValue != DefaultFactories.CrashReportDefault.Value.EventTimestampValue)
                EventTimestamp = other.EventTimestampValue;
            if (!string.Equals(other.SourceEventIdValue, DefaultFactories.CrashReportDefault.Value.SourceEventIdValue))
                SourceEventId = other.SourceEventIdValue;
            if (!string.Equals(other.ChannelValue, DefaultFactories.CrashReportDefault.Value.ChannelValue))
                Channel = other.ChannelValue;
            if (other.RecordIdValue != DefaultFactories.CrashReportDefault.Value.RecordIdValue)
                RecordId = other.RecordIdValue;
            if (!string.Equals(other.ProcessNameValue, DefaultFactories.CrashReportDefault.Value.ProcessNameValue))
                ProcessName = other.ProcessNameValue;
            if (!string.Equals(other.ProcessPathValue, DefaultFactories.CrashReportDefault.Value.ProcessPathValue))
                ProcessPath = other.ProcessPathValue;
            if (!string.Equals(other.ProcessVersionValue, DefaultFactories.CrashReportDefault.Value.ProcessVersionValue))
                ProcessVersion = other.ProcessVersionValue;
            if (!string.Equals(other.ExceptionCodeValue, DefaultFactories.CrashReportDefault.Value.ExceptionCodeValue))
                ExceptionCode = other.ExceptionCodeValue;
            if (!string.Equals(other.FaultOffsetValue, DefaultFactories.CrashReportDefault.Value.FaultOffsetValue))
                FaultOffset = other.FaultOffsetValue;
            if (!string.Equals(other.BugcheckCodeValue, DefaultFactories.CrashReportDefault.Value.BugcheckCodeValue))
                BugcheckCode = other.BugcheckCodeValue;
            // Appends rather than replaces, so merging the same message twice duplicates its
            // parameters.
            BugcheckParamsValue.Add(other.BugcheckParamsValue);
            if (!string.Equals(other.WerReportIdValue, DefaultFactories.CrashReportDefault.Value.WerReportIdValue))
                WerReportId = other.WerReportIdValue;
            if (!string.Equals(other.BlamedModuleNameValue, DefaultFactories.CrashReportDefault.Value.BlamedModuleNameValue))
                BlamedModuleName = other.BlamedModuleNameValue;
            if (!string.Equals(other.BlamedModulePathValue, DefaultFactories.CrashReportDefault.Value.BlamedModulePathValue))
                BlamedModulePath = other.BlamedModulePathValue;
            if (!string.Equals(other.BlamedModuleVersionValue, DefaultFactories.CrashReportDefault.Value.BlamedModuleVersionValue))
                BlamedModuleVersion = other.BlamedModuleVersionValue;
            if (!string.Equals(other.BlamedModuleDebugIdValue, DefaultFactories.CrashReportDefault.Value.BlamedModuleDebugIdValue))
                BlamedModuleDebugId = other.BlamedModuleDebugIdValue;
            if (!string.Equals(other.BlameKindValue, DefaultFactories.CrashReportDefault.Value.BlameKindValue))
                BlameKind = other.BlameKindValue;
            if (!string.Equals(other.BlameClassValue, DefaultFactories.CrashReportDefault.Value.BlameClassValue))
                BlameClass = other.BlameClassValue;
            if (!string.Equals(other.RootCauseTypeValue, DefaultFactories.CrashReportDefault.Value.RootCauseTypeValue))
                RootCauseType = other.RootCauseTypeValue;
            if (!string.Equals(other.RootCauseValue, DefaultFactories.CrashReportDefault.Value.RootCauseValue))
                RootCause = other.RootCauseValue;
            // Adds other's frame objects to this list; RepeatedField.Add does not clone elements,
            // so afterwards both messages refer to the same CrashFrame instances.
            FramesValue.Add(other.FramesValue);
            if (other.HasDumpValue != DefaultFactories.CrashReportDefault.Value.HasDumpValue)
                HasDump = other.HasDumpValue;
            if (!string.Equals(other.DumpPathValue, DefaultFactories.CrashReportDefault.Value.DumpPathValue))
                DumpPath = other.DumpPathValue;
            if (other.DumpSizeValue != DefaultFactories.CrashReportDefault.Value.DumpSizeValue)
                DumpSize = other.DumpSizeValue;
            if (!string.Equals(other.DecodeStatusValue, DefaultFactories.CrashReportDefault.Value.DecodeStatusValue))
                DecodeStatus = other.DecodeStatusValue;
            if (other.ManagedValue != DefaultFactories.CrashReportDefault.Value.ManagedValue)
                Managed = other.ManagedValue;
            if (!string.Equals(other.OsBuildValue, DefaultFactories.CrashReportDefault.Value.OsBuildValue))
                OsBuild = other.OsBuildValue;
            if (!string.Equals(other.XmlValue, DefaultFactories.CrashReportDefault.Value.XmlValue))
                Xml = other.XmlValue;
            if (other.UptimeSecondsValue != DefaultFactories.CrashReportDefault.Value.UptimeSecondsValue)
                UptimeSeconds = other.UptimeSecondsValue;
            if (!string.Equals(other.DumpTypeValue, DefaultFactories.CrashReportDefault.Value.DumpTypeValue))
                DumpType = other.DumpTypeValue;
            if (other.BlamedModuleTimestampValue != DefaultFactories.CrashReportDefault.Value.BlamedModuleTimestampValue)
                BlamedModuleTimestamp = other.BlamedModuleTimestampValue;
            if (!string.Equals(other.HostedServiceValue, DefaultFactories.CrashReportDefault.Value.HostedServiceValue))
                HostedService = other.HostedServiceValue;
            if (!string.Equals(other.HostedServiceDisplayNameValue, DefaultFactories.CrashReportDefault.Value.HostedServiceDisplayNameValue))
                HostedServiceDisplayName = other.HostedServiceDisplayNameValue;
            if (!string.Equals(other.PackageFullNameValue, DefaultFactories.CrashReportDefault.Value.PackageFullNameValue))
                PackageFullName = other.PackageFullNameValue;
            if (!string.Equals(other.PackageRelativeAppIdValue, DefaultFactories.CrashReportDefault.Value.PackageRelativeAppIdValue))
                PackageRelativeAppId = other.PackageRelativeAppIdValue;
            // The result is assigned back because UnknownFieldSet.MergeFrom returns the set to
            // keep, which matters when this instance had none so far.
            _UnknownFields = UnknownFieldSet.MergeFrom(UnknownFieldsValue, other.UnknownFieldsValue);
        }

        /// <summary>
        /// Reads tags until ReadTag returns 0, which marks the end of the input or of the enclosing
        /// message. Each known tag sets one field through its property, so a scalar that appears
        /// twice on the wire keeps its last value, while the two list tags append. Any other tag
        /// goes to the unknown set, including a known field number arriving with an unexpected wire
        /// type: field 1 sent as a varint has tag 8 and lands there.
        /// </summary>
        [DebuggerNonUserCode]
        internal void InternalMergeFrom(ref ParseContext input)
        {
            uint tag = input.ReadTag();
            while (tag != 0u)
            {
                switch (tag)
                {
                    case 10u:
                        Kind = input.ReadString();
                        break;
                    case 16u:
                        EventTimestamp = input.ReadInt64();
                        break;
                    case 26u:
                        SourceEventId = input.ReadString();
                        break;
                    case 34u:
                        Channel = input.ReadString();
                        break;
                    case 40u:
                        RecordId = input.ReadUInt64();
                        break;
                    case 50u:
                        ProcessName = input.ReadString();
                        break;
                    case 58u:
                        ProcessPath = input.ReadString();
                        break;
                    case 66u:
                        ProcessVersion = input.ReadString();
                        break;
                    case 74u:
                        ExceptionCode = input.ReadString();
                        break;
                    case 82u:
                        FaultOffset = input.ReadString();
                        break;
                    case 90u:
                        BugcheckCode = input.ReadString();
                        break;
                    // One length-delimited string per occurrence of tag 98 (12 << 3 | 2); each
                    // occurrence adds to the existing list.
                    case 98u:
                        BugcheckParamsValue.AddEntriesFrom(ref input, DefaultFactories.CrashStringCodec.Value);
                        break;
                    case 106u:
                        WerReportId = input.ReadString();
                        break;
                    case 114u:
                        BlamedModuleName = input.ReadString();
                        break;
                    case 122u:
                        BlamedModulePath = input.ReadString();
                        break;
                    // The case values are whole decoded tags, not first bytes: 130 here is the
                    // same tag written above as the byte pair 130, 1.
                    case 130u:
                        BlamedModuleVersion = input.ReadString();
                        break;
                    case 138u:
                        BlamedModuleDebugId = input.ReadString();
                        break;
                    case 146u:
                        BlameKind = input.ReadString();
                        break;
                    case 154u:
                        BlameClass = input.ReadString();
                        break;
                    case 162u:
                        RootCauseType = input.ReadString();
                        break;
                    case 170u:
                        RootCause = input.ReadString();
                        break;
                    // Tag 178 is field 22 length-delimited; the codec parses each nested
                    // CrashFrame and appends it.
                    case 178u:
                        FramesValue.AddEntriesFrom(ref input, DefaultFactories.CrashFrameCodec.Value);
                        break;
                    case 184u:
                        HasDump = input.ReadBool();
                        break;
                    case 194u:
                        DumpPath = input.ReadString();
                        break;
                    case 200u:
                        DumpSize = input.ReadInt64();
                        break;
                    case 210u:
                        DecodeStatus = input.ReadString();
                        break;
                    case 216u:
                        Managed = input.ReadBool();
                        break;
                    case 226u:
                        OsBuild = input.ReadString();
                        break;
                    case 234u:
                        Xml = input.ReadString();
                        break;
                    case 240u:
                        UptimeSeconds = input.ReadInt64();
                        break;
                    case 250u:
                        DumpType = input.ReadString();
                        break;
                    // 256 is field 32 as a varint, written above as the byte pair 128, 2.
                    case 256u:
                        BlamedModuleTimestamp = input.ReadInt64();
                        break;
                    case 266u:
                        HostedService = input.ReadString();
                        break;
                    case 274u:
                        HostedServiceDisplayName = input.ReadString();
                        break;
                    case 282u:
                        PackageFullName = input.ReadString();
                        break;
                    case 290u:
                        PackageRelativeAppId = input.ReadString();
                        break;
                    // MergeFieldFrom consumes the value of the unrecognised field so that the next
                    // ReadTag starts at a real tag; without it the loop would misread the field's
                    // payload as tags.
                    default:
                        _UnknownFields = UnknownFieldSet.MergeFieldFrom(UnknownFieldsValue, ref input);
                        break;
                }
                tag = input.ReadTag();
            }
        }

        /// <summary>
        /// The explicit interface members from here on only forward to the internal methods, so the
        /// buffer-based and stream-based paths share a single implementation of parsing, writing,
        /// cloning and merging.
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
        CrashReport IDeepCloneable<CrashReport>.Clone()
        {
            return Clone();
        }

        [DebuggerNonUserCode]
        void IMessage<CrashReport>.MergeFrom(CrashReport other)
        {
            MergeFrom(other);
        }

        [DebuggerNonUserCode]
        int IMessage.CalculateSize()
        {
            return CalculateSize();
        }

        /// <summary>
        /// Stream-based entry point: CodedInputStream.ReadRawMessage drives this message through
        /// its IBufferMessage parse method, ending in InternalMergeFrom.
        /// </summary>
        [DebuggerNonUserCode]
        void IMessage.MergeFrom(CodedInputStream input)
        {
            input.ReadRawMessage(this);
        }

        /// <summary>
        /// Stream-based writing goes through CodedOutputStream.WriteRawMessage, which reaches
        /// InternalWriteTo via IBufferMessage.
        /// </summary>
        [DebuggerNonUserCode]
        void IMessage.WriteTo(CodedOutputStream output)
        {
            output.WriteRawMessage(this);
        }

        /// <summary>
        /// Looks up this message's descriptor by its fixed position in the lazily built file
        /// descriptor's message list, so that position has to follow the order of message types in
        /// the descriptor.
        /// </summary>
        MessageDescriptor IMessage.Descriptor
        {
            get { return DefaultFactories.DescriptorHolder.Value.Value.MessageTypes[54]; }
        }

        /// <summary>
        /// Delegates the whole comparison to DefaultFactories.CrashReportEqual; a null argument
        /// gives false without that call.
        /// </summary>
        public bool Equals(CrashReport obj)
        {
            if (obj != null)
            {
                return DefaultFactories.CrashReportEqual(this, obj, null);
            }
            return false;
        }

        /// <summary>
        /// Object override: non-CrashReport values and null are unequal; otherwise the typed
        /// overload decides, and GetHashCode above should agree with it.
        /// </summary>
        public override bool Equals(object obj)
        {
            CrashReport other = obj as CrashReport;
            if (other != null)
            {
                return Equals(other);
            }
            return false;
        }
    }
}
