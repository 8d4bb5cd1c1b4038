/*
 * Exposes the static companion values of the CrashReport message: a factory for an all-default
 * instance, the default value and parser, the protobuf field number of each of its 36 fields, and
 * the codecs for its two repeated fields. Every member except empty() only forwards to a member of
 * Renvato.Protocol.DefaultFactories, so this class holds no state of its own and the actual
 * numbers live there. Callers use Parser to decode bytes into a CrashReport, empty() or
 * DefaultValue to start from defaults, and the FieldNumber and codec members to address one field
 * of the wire format directly.
 */
#pragma warning disable 1591, 0612, 3021, 8981
namespace BraveBex
{
    [global::Microsoft.FSharp.Core.CompilationMappingAttribute(global::Microsoft.FSharp.Core.SourceConstructFlags.Module)]
    public static class CrashReportModule
    {
        /// <summary>
        /// Builds a new CrashReport on every call, passing null for the unknown-field set and, for
        /// the 36 data fields, empty strings, zero numbers, false flags and two newly allocated
        /// RepeatedField lists. The lists are created per call rather than shared because
        /// RepeatedField is mutable: if two reports held one list, adding an entry through one
        /// would show up in the other. Read in the order of the field-number accessors below, the
        /// values fit their names: after the leading null, the twelfth value is the string list and
        /// lines up with BugcheckParams, and the twenty-second is the frame list and lines up with
        /// Frames. Any change to the constructor's parameter order has to be mirrored here.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public static global::BraveBex.CrashReport empty() =>
            new global::BraveBex.CrashReport(null, string.Empty, 0L, string.Empty, string.Empty, 0ul, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, new global::Google.Protobuf.Collections.RepeatedField<string>(), string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, new global::Google.Protobuf.Collections.RepeatedField<global::BraveBex.CrashFrame>(), false, string.Empty, 0L, string.Empty, false, string.Empty, string.Empty, 0L, string.Empty, 0L, string.Empty, string.Empty, string.Empty, string.Empty);

        /// <summary>
        /// Unlike empty(), builds nothing here and returns whatever DefaultFactories holds, so
        /// don't mutate the result on the assumption that it is a private copy.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        [global::Microsoft.FSharp.Core.CompilationMappingAttribute(global::Microsoft.FSharp.Core.SourceConstructFlags.Value)]
        internal static global::BraveBex.CrashReport DefaultValue =>
            global::Renvato.Protocol.DefaultFactories.CrashReportDefaultValue;

        /// <summary>
        /// Reads .Value on the DefaultFactories holder at each access, so the parser comes from
        /// that holder rather than being stored here; use it with the usual MessageParser methods
        /// such as ParseFrom to turn bytes or a stream into a CrashReport.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        [global::Microsoft.FSharp.Core.CompilationMappingAttribute(global::Microsoft.FSharp.Core.SourceConstructFlags.Value)]
        public static global::Google.Protobuf.MessageParser<global::BraveBex.CrashReport> Parser =>
            global::Renvato.Protocol.DefaultFactories.CrashReportParser.Value;

        /// <summary>
        /// Each FieldNumber accessor from here down returns the number that identifies its field on
        /// the wire. Code that needs a tag should build it from these values (field number shifted
        /// left by three, ORed with the wire type) rather than hard-coding it, so it stays in step
        /// with DefaultFactories.
        /// </summary>
        [global::Microsoft.FSharp.Core.CompilationMappingAttribute(global::Microsoft.FSharp.Core.SourceConstructFlags.Value)]
        public static int KindFieldNumber =>
            global::Renvato.Protocol.DefaultFactories.CrashReportKindFieldNumber;

        [global::Microsoft.FSharp.Core.CompilationMappingAttribute(global::Microsoft.FSharp.Core.SourceConstructFlags.Value)]
        public static int EventTimestampFieldNumber =>
            global::Renvato.Protocol.DefaultFactories.CrashReportEventTimestampFieldNumber;

        [global::Microsoft.FSharp.Core.CompilationMappingAttribute(global::Microsoft.FSharp.Core.SourceConstructFlags.Value)]
        public static int SourceEventIdFieldNumber =>
            global::Renvato.Protocol.DefaultFactories.CrashReportSourceEventIdFieldNumber;

        [global::Microsoft.FSharp.Core.CompilationMappingAttribute(global::Microsoft.FSharp.Core.SourceConstructFlags.Value)]
        public static int ChannelFieldNumber =>
            global::Renvato.Protocol.DefaultFactories.CrashReportChannelFieldNumber;

        /// <summary>
        /// Going by the accessor order, RecordId is the one field that empty() sets to an unsigned
        /// 0ul; EventTimestamp, DumpSize, UptimeSeconds and BlamedModuleTimestamp get a signed 0L.
        /// </summary>
        [global::Microsoft.FSharp.Core.CompilationMappingAttribute(global::Microsoft.FSharp.Core.SourceConstructFlags.Value)]
        public static int RecordIdFieldNumber =>
            global::Renvato.Protocol.DefaultFactories.CrashReportRecordIdFieldNumber;

        [global::Microsoft.FSharp.Core.CompilationMappingAttribute(global::Microsoft.FSharp.Core.SourceConstructFlags.Value)]
        public static int ProcessNameFieldNumber =>
            global::Renvato.Protocol.DefaultFactories.CrashReportProcessNameFieldNumber;

        [global::Microsoft.FSharp.Core.CompilationMappingAttribute(global::Microsoft.FSharp.Core.SourceConstructFlags.Value)]
        public static int ProcessPathFieldNumber =>
            global::Renvato.Protocol.DefaultFactories.CrashReportProcessPathFieldNumber;

        [global::Microsoft.FSharp.Core.CompilationMappingAttribute(global::Microsoft.FSharp.Core.SourceConstructFlags.Value)]
        public static int ProcessVersionFieldNumber =>
            global::Renvato.Protocol.DefaultFactories.CrashReportProcessVersionFieldNumber;

        [global::Microsoft.FSharp.Core.CompilationMappingAttribute(global::Microsoft.FSharp.Core.SourceConstructFlags.Value)]
        public static int ExceptionCodeFieldNumber =>
            global::Renvato.Protocol.DefaultFactories.CrashReportExceptionCodeFieldNumber;

        [global::Microsoft.FSharp.Core.CompilationMappingAttribute(global::Microsoft.FSharp.Core.SourceConstructFlags.Value)]
        public static int FaultOffsetFieldNumber =>
            global::Renvato.Protocol.DefaultFactories.CrashReportFaultOffsetFieldNumber;

        [global::Microsoft.FSharp.Core.CompilationMappingAttribute(global::Microsoft.FSharp.Core.SourceConstructFlags.Value)]
        public static int BugcheckCodeFieldNumber =>
            global::Renvato.Protocol.DefaultFactories.CrashReportBugcheckCodeFieldNumber;

        /// <summary>
        /// BugcheckParams is one of the two repeated fields and is paired with
        /// RepeatedBugcheckParamsCodec below; each string in the list goes out as its own
        /// occurrence of this field number.
        /// </summary>
        [global::Microsoft.FSharp.Core.CompilationMappingAttribute(global::Microsoft.FSharp.Core.SourceConstructFlags.Value)]
        public static int BugcheckParamsFieldNumber =>
            global::Renvato.Protocol.DefaultFactories.CrashReportBugcheckParamsFieldNumber;

        [global::Microsoft.FSharp.Core.CompilationMappingAttribute(global::Microsoft.FSharp.Core.SourceConstructFlags.Value)]
        public static int WerReportIdFieldNumber =>
            global::Renvato.Protocol.DefaultFactories.CrashReportWerReportIdFieldNumber;

        [global::Microsoft.FSharp.Core.CompilationMappingAttribute(global::Microsoft.FSharp.Core.SourceConstructFlags.Value)]
        public static int BlamedModuleNameFieldNumber =>
            global::Renvato.Protocol.DefaultFactories.CrashReportBlamedModuleNameFieldNumber;

        [global::Microsoft.FSharp.Core.CompilationMappingAttribute(global::Microsoft.FSharp.Core.SourceConstructFlags.Value)]
        public static int BlamedModulePathFieldNumber =>
            global::Renvato.Protocol.DefaultFactories.CrashReportBlamedModulePathFieldNumber;

        [global::Microsoft.FSharp.Core.CompilationMappingAttribute(global::Microsoft.FSharp.Core.SourceConstructFlags.Value)]
        public static int BlamedModuleVersionFieldNumber =>
            global::Renvato.Protocol.DefaultFactories.CrashReportBlamedModuleVersionFieldNumber;

        [global::Microsoft.FSharp.Core.CompilationMappingAttribute(global::Microsoft.FSharp.Core.SourceConstructFlags.Value)]
        public static int BlamedModuleDebugIdFieldNumber =>
            global::Renvato.Protocol.DefaultFactories.CrashReportBlamedModuleDebugIdFieldNumber;

        [global::Microsoft.FSharp.Core.CompilationMappingAttribute(global::Microsoft.FSharp.Core.SourceConstructFlags.Value)]
        public static int BlameKindFieldNumber =>
            global::Renvato.Protocol.DefaultFactories.CrashReportBlameKindFieldNumber;

        [global::Microsoft.FSharp.Core.CompilationMappingAttribute(global::Microsoft.FSharp.Core.SourceConstructFlags.Value)]
        public static int BlameClassFieldNumber =>
            global::Renvato.Protocol.DefaultFactories.CrashReportBlameClassFieldNumber;

        [global::Microsoft.FSharp.Core.CompilationMappingAttribute(global::Microsoft.FSharp.Core.SourceConstructFlags.Value)]
        public static int RootCauseTypeFieldNumber =>
            global::Renvato.Protocol.DefaultFactories.CrashReportRootCauseTypeFieldNumber;

        [global::Microsoft.FSharp.Core.CompilationMappingAttribute(global::Microsoft.FSharp.Core.SourceConstructFlags.Value)]
        public static int RootCauseFieldNumber =>
            global::Renvato.Protocol.DefaultFactories.CrashReportRootCauseFieldNumber;

        /// <summary>
        /// Frames is the other repeated field, a list of CrashFrame messages written with
        /// RepeatedFramesCodec; every other accessor here names a single-valued field.
        /// </summary>
        [global::Microsoft.FSharp.Core.CompilationMappingAttribute(global::Microsoft.FSharp.Core.SourceConstructFlags.Value)]
        public static int FramesFieldNumber =>
            global::Renvato.Protocol.DefaultFactories.CrashReportFramesFieldNumber;

        /// <summary>
        /// HasDump and, further down, Managed are the two boolean fields, both false in empty().
        /// </summary>
        [global::Microsoft.FSharp.Core.CompilationMappingAttribute(global::Microsoft.FSharp.Core.SourceConstructFlags.Value)]
        public static int HasDumpFieldNumber =>
            global::Renvato.Protocol.DefaultFactories.CrashReportHasDumpFieldNumber;

        [global::Microsoft.FSharp.Core.CompilationMappingAttribute(global::Microsoft.FSharp.Core.SourceConstructFlags.Value)]
        public static int DumpPathFieldNumber =>
            global::Renvato.Protocol.DefaultFactories.CrashReportDumpPathFieldNumber;

        [global::Microsoft.FSharp.Core.CompilationMappingAttribute(global::Microsoft.FSharp.Core.SourceConstructFlags.Value)]
        public static int DumpSizeFieldNumber =>
            global::Renvato.Protocol.DefaultFactories.CrashReportDumpSizeFieldNumber;

        [global::Microsoft.FSharp.Core.CompilationMappingAttribute(global::Microsoft.FSharp.Core.SourceConstructFlags.Value)]
        public static int DecodeStatusFieldNumber =>
            global::Renvato.Protocol.DefaultFactories.CrashReportDecodeStatusFieldNumber;

        [global::Microsoft.FSharp.Core.CompilationMappingAttribute(global::Microsoft.FSharp.Core.SourceConstructFlags.Value)]
        public static int ManagedFieldNumber =>
            global::Renvato.Protocol.DefaultFactories.CrashReportManagedFieldNumber;

        [global::Microsoft.FSharp.Core.CompilationMappingAttribute(global::Microsoft.FSharp.Core.SourceConstructFlags.Value)]
        public static int OsBuildFieldNumber =>
            global::Renvato.Protocol.DefaultFactories.CrashReportOsBuildFieldNumber;

        [global::Microsoft.FSharp.Core.CompilationMappingAttribute(global::Microsoft.FSharp.Core.SourceConstructFlags.Value)]
        public static int XmlFieldNumber =>
            global::Renvato.Protocol.DefaultFactories.CrashReportXmlFieldNumber;

        [global::Microsoft.FSharp.Core.CompilationMappingAttribute(global::Microsoft.FSharp.Core.SourceConstructFlags.Value)]
        public static int UptimeSecondsFieldNumber =>
            global::Renvato.Protocol.DefaultFactories.CrashReportUptimeSecondsFieldNumber;

        [global::Microsoft.FSharp.Core.CompilationMappingAttribute(global::Microsoft.FSharp.Core.SourceConstructFlags.Value)]
        public static int DumpTypeFieldNumber =>
            global::Renvato.Protocol.DefaultFactories.CrashReportDumpTypeFieldNumber;

        [global::Microsoft.FSharp.Core.CompilationMappingAttribute(global::Microsoft.FSharp.Core.SourceConstructFlags.Value)]
        public static int BlamedModuleTimestampFieldNumber =>
            global::Renvato.Protocol.DefaultFactories.CrashReportBlamedModuleTimestampFieldNumber;

        [global::Microsoft.FSharp.Core.CompilationMappingAttribute(global::Microsoft.FSharp.Core.SourceConstructFlags.Value)]
        public static int HostedServiceFieldNumber =>
            global::Renvato.Protocol.DefaultFactories.CrashReportHostedServiceFieldNumber;

        [global::Microsoft.FSharp.Core.CompilationMappingAttribute(global::Microsoft.FSharp.Core.SourceConstructFlags.Value)]
        public static int HostedServiceDisplayNameFieldNumber =>
            global::Renvato.Protocol.DefaultFactories.CrashReportHostedServiceDisplayNameFieldNumber;

        [global::Microsoft.FSharp.Core.CompilationMappingAttribute(global::Microsoft.FSharp.Core.SourceConstructFlags.Value)]
        public static int PackageFullNameFieldNumber =>
            global::Renvato.Protocol.DefaultFactories.CrashReportPackageFullNameFieldNumber;

        [global::Microsoft.FSharp.Core.CompilationMappingAttribute(global::Microsoft.FSharp.Core.SourceConstructFlags.Value)]
        public static int PackageRelativeAppIdFieldNumber =>
            global::Renvato.Protocol.DefaultFactories.CrashReportPackageRelativeAppIdFieldNumber;

        /// <summary>
        /// Unlike Parser, this codec and the one below are returned straight from DefaultFactories
        /// without unwrapping a .Value.
        /// </summary>
        [global::Microsoft.FSharp.Core.CompilationMappingAttribute(global::Microsoft.FSharp.Core.SourceConstructFlags.Value)]
        public static global::Google.Protobuf.FieldCodec<string> RepeatedBugcheckParamsCodec =>
            global::Renvato.Protocol.DefaultFactories.CrashReportBugcheckParamsCodec;

        /// <summary>
        /// Pairs the Frames field number with CrashFrame's encoding, so a RepeatedField can read,
        /// size or write all frames in one call, as CrashReportReply does with its own lists
        /// through AddEntriesFrom, CalculateSize and WriteTo.
        /// </summary>
        [global::Microsoft.FSharp.Core.CompilationMappingAttribute(global::Microsoft.FSharp.Core.SourceConstructFlags.Value)]
        public static global::Google.Protobuf.FieldCodec<global::BraveBex.CrashFrame> RepeatedFramesCodec =>
            global::Renvato.Protocol.DefaultFactories.CrashReportFramesCodec;
    }
}
