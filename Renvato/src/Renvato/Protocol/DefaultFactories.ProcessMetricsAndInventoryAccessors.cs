namespace Renvato.Protocol {

  internal static partial class DefaultFactories {
    /// <summary>
    /// Every property in this class returns the same stored Lazy instance on each call, so callers
    /// share one holder and must read Value to get the object. Reading Value is what triggers
    /// creation, and later reads return that same created object.
    /// </summary>
    internal static System.Lazy<Google.Protobuf.MessageParser<BraveBex.ProcessMetricsRequest>> ProcessMetricsRequestParser { get { return processMetricsRequestParser; } }

    /// <summary>
    /// These field-number holders are Lazy&lt;int&gt; rather than constants, so a caller must read
    /// Value to get the number. They cannot be used where C# requires a compile-time constant, such
    /// as a case label or an attribute argument.
    /// </summary>
    internal static System.Lazy<int> FieldNumber01 { get { return fieldNumber01; } }
    internal static System.Lazy<int> FieldNumber02 { get { return fieldNumber02; } }
    internal static System.Lazy<int> FieldNumber03 { get { return fieldNumber03; } }
    internal static System.Lazy<int> FieldNumber04 { get { return fieldNumber04; } }
    internal static System.Lazy<int> FieldNumber05 { get { return fieldNumber05; } }
    internal static System.Lazy<int> FieldNumber06 { get { return fieldNumber06; } }
    internal static System.Lazy<int> FieldNumber07 { get { return fieldNumber07; } }
    internal static System.Lazy<int> FieldNumber08 { get { return fieldNumber08; } }
    internal static System.Lazy<int> FieldNumber09 { get { return fieldNumber09; } }
    internal static System.Lazy<int> FieldNumber10 { get { return fieldNumber10; } }

    /// <summary>
    /// A default instance is shared by every caller that reads it. Code that receives it should
    /// treat it as read-only, because a change made through one reference would be seen by all the
    /// others.
    /// </summary>
    internal static System.Lazy<BraveBex.ProcessMetricsReply> ProcessMetricsReply { get { return processMetricsReply; } }
    internal static System.Lazy<Google.Protobuf.MessageParser<BraveBex.ProcessMetricsReply>> ProcessMetricsReplyParser { get { return processMetricsReplyParser; } }

    /// <summary>
    /// This block of holders follows the reply's parser. Keep each block next to the message it
    /// precedes, so that adding or removing a field touches only one group.
    /// </summary>
    internal static System.Lazy<int> FieldNumber11 { get { return fieldNumber11; } }
    internal static System.Lazy<int> FieldNumber12 { get { return fieldNumber12; } }
    internal static System.Lazy<int> FieldNumber13 { get { return fieldNumber13; } }
    internal static System.Lazy<int> FieldNumber14 { get { return fieldNumber14; } }
    internal static System.Lazy<int> FieldNumber15 { get { return fieldNumber15; } }
    internal static System.Lazy<int> FieldNumber16 { get { return fieldNumber16; } }
    internal static System.Lazy<int> FieldNumber17 { get { return fieldNumber17; } }
    internal static System.Lazy<int> FieldNumber18 { get { return fieldNumber18; } }
    internal static System.Lazy<int> FieldNumber19 { get { return fieldNumber19; } }
    internal static System.Lazy<int> FieldNumber20 { get { return fieldNumber20; } }
    internal static System.Lazy<int> FieldNumber21 { get { return fieldNumber21; } }
    internal static System.Lazy<int> FieldNumber22 { get { return fieldNumber22; } }
    internal static System.Lazy<int> FieldNumber23 { get { return fieldNumber23; } }
    internal static System.Lazy<int> FieldNumber24 { get { return fieldNumber24; } }
    internal static System.Lazy<int> FieldNumber25 { get { return fieldNumber25; } }
    internal static System.Lazy<int> FieldNumber26 { get { return fieldNumber26; } }

    /// <summary>
    /// These codecs serve repeated or nested message fields. Each codec has a single field number
    /// and wire type fixed into its tag, so one codec instance cannot be reused for a field with a
    /// different number.
    /// </summary>
    internal static System.Lazy<Google.Protobuf.FieldCodec<BraveBex.ProcessMetrics>> ProcessMetricsCodec { get { return processMetricsCodec; } }
    /// <summary>
    /// The suffix 2 is part of the name as it stands. It is a different member from EventLogs and
    /// EventLogsParser below, which hold a default instance and a parser.
    /// </summary>
    internal static System.Lazy<Google.Protobuf.FieldCodec<BraveBex.EventLogs>> EventLogsCodec2 { get { return eventLogsCodec2; } }
    internal static System.Lazy<Google.Protobuf.FieldCodec<BraveBex.ProcessInstance>> ProcessInstanceCodec { get { return processInstanceCodec; } }
    internal static System.Lazy<Google.Protobuf.FieldCodec<BraveBex.OperationRecord>> OperationRecordCodec { get { return operationRecordCodec; } }
    internal static System.Lazy<Google.Protobuf.FieldCodec<BraveBex.OperationAttribution>> OperationAttributionCodec { get { return operationAttributionCodec; } }

    /// <summary>
    /// The default instance, parser and field numbers for this message are grouped together. Moving
    /// the group does not change the wire format, because that format depends only on the numbers
    /// the holders yield.
    /// </summary>
    internal static System.Lazy<BraveBex.EventLogs> EventLogs { get { return eventLogs; } }
    internal static System.Lazy<Google.Protobuf.MessageParser<BraveBex.EventLogs>> EventLogsParser { get { return eventLogsParser; } }

    internal static System.Lazy<int> FieldNumber27 { get { return fieldNumber27; } }
    internal static System.Lazy<int> FieldNumber28 { get { return fieldNumber28; } }
    internal static System.Lazy<int> FieldNumber29 { get { return fieldNumber29; } }
    internal static System.Lazy<int> FieldNumber30 { get { return fieldNumber30; } }
    internal static System.Lazy<int> FieldNumber31 { get { return fieldNumber31; } }
    internal static System.Lazy<int> FieldNumber32 { get { return fieldNumber32; } }
    internal static System.Lazy<int> FieldNumber33 { get { return fieldNumber33; } }
    internal static System.Lazy<int> FieldNumber34 { get { return fieldNumber34; } }
    internal static System.Lazy<int> FieldNumber35 { get { return fieldNumber35; } }
    internal static System.Lazy<int> FieldNumber36 { get { return fieldNumber36; } }

    /// <summary>
    /// The same pattern applies here: a shared default instance followed by its parser. The
    /// field-number block after it belongs with this message.
    /// </summary>
    internal static System.Lazy<BraveBex.PresentMetrics> PresentMetrics { get { return presentMetrics; } }
    internal static System.Lazy<Google.Protobuf.MessageParser<BraveBex.PresentMetrics>> PresentMetricsParser { get { return presentMetricsParser; } }

    internal static System.Lazy<int> FieldNumber37 { get { return fieldNumber37; } }
    internal static System.Lazy<int> FieldNumber38 { get { return fieldNumber38; } }
    internal static System.Lazy<int> FieldNumber39 { get { return fieldNumber39; } }
    internal static System.Lazy<int> FieldNumber40 { get { return fieldNumber40; } }
    internal static System.Lazy<int> FieldNumber41 { get { return fieldNumber41; } }
    internal static System.Lazy<int> FieldNumber42 { get { return fieldNumber42; } }
    internal static System.Lazy<int> FieldNumber43 { get { return fieldNumber43; } }
    internal static System.Lazy<int> FieldNumber44 { get { return fieldNumber44; } }
    internal static System.Lazy<int> FieldNumber45 { get { return fieldNumber45; } }
    internal static System.Lazy<int> FieldNumber46 { get { return fieldNumber46; } }
    internal static System.Lazy<int> FieldNumber47 { get { return fieldNumber47; } }
    internal static System.Lazy<int> FieldNumber48 { get { return fieldNumber48; } }
    internal static System.Lazy<int> FieldNumber49 { get { return fieldNumber49; } }
    internal static System.Lazy<int> FieldNumber50 { get { return fieldNumber50; } }
    internal static System.Lazy<int> FieldNumber51 { get { return fieldNumber51; } }
    internal static System.Lazy<int> FieldNumber52 { get { return fieldNumber52; } }
    internal static System.Lazy<int> FieldNumber53 { get { return fieldNumber53; } }

    /// <summary>
    /// ProcessMetrics also has a codec above, ProcessMetricsCodec. The codec handles the message as
    /// a field inside another message, while the parser here reads a whole top-level
    /// ProcessMetrics.
    /// </summary>
    internal static System.Lazy<BraveBex.ProcessMetrics> ProcessMetrics { get { return processMetrics; } }
    internal static System.Lazy<Google.Protobuf.MessageParser<BraveBex.ProcessMetrics>> ProcessMetricsParser { get { return processMetricsParser; } }

    internal static System.Lazy<int> FieldNumber54 { get { return fieldNumber54; } }
    internal static System.Lazy<int> FieldNumber55 { get { return fieldNumber55; } }
    internal static System.Lazy<int> FieldNumber56 { get { return fieldNumber56; } }
    internal static System.Lazy<int> FieldNumber57 { get { return fieldNumber57; } }
    internal static System.Lazy<int> FieldNumber58 { get { return fieldNumber58; } }
    internal static System.Lazy<int> FieldNumber59 { get { return fieldNumber59; } }
    internal static System.Lazy<int> FieldNumber60 { get { return fieldNumber60; } }
    internal static System.Lazy<int> FieldNumber61 { get { return fieldNumber61; } }
    internal static System.Lazy<int> FieldNumber62 { get { return fieldNumber62; } }
    internal static System.Lazy<int> FieldNumber63 { get { return fieldNumber63; } }
    internal static System.Lazy<int> FieldNumber64 { get { return fieldNumber64; } }
    internal static System.Lazy<int> FieldNumber65 { get { return fieldNumber65; } }
    internal static System.Lazy<int> FieldNumber66 { get { return fieldNumber66; } }
    internal static System.Lazy<int> FieldNumber67 { get { return fieldNumber67; } }
    internal static System.Lazy<int> FieldNumber68 { get { return fieldNumber68; } }
    internal static System.Lazy<int> FieldNumber69 { get { return fieldNumber69; } }
    internal static System.Lazy<int> FieldNumber70 { get { return fieldNumber70; } }
    internal static System.Lazy<int> FieldNumber71 { get { return fieldNumber71; } }
    internal static System.Lazy<int> FieldNumber72 { get { return fieldNumber72; } }
    internal static System.Lazy<int> FieldNumber73 { get { return fieldNumber73; } }
    internal static System.Lazy<int> FieldNumber74 { get { return fieldNumber74; } }
    internal static System.Lazy<int> FieldNumber75 { get { return fieldNumber75; } }
    internal static System.Lazy<int> FieldNumber76 { get { return fieldNumber76; } }
    internal static System.Lazy<int> FieldNumber77 { get { return fieldNumber77; } }
    internal static System.Lazy<int> FieldNumber78 { get { return fieldNumber78; } }
    internal static System.Lazy<int> FieldNumber79 { get { return fieldNumber79; } }
    internal static System.Lazy<int> FieldNumber80 { get { return fieldNumber80; } }
    internal static System.Lazy<int> FieldNumber81 { get { return fieldNumber81; } }
    internal static System.Lazy<int> FieldNumber82 { get { return fieldNumber82; } }
    internal static System.Lazy<int> FieldNumber83 { get { return fieldNumber83; } }
    internal static System.Lazy<int> FieldNumber84 { get { return fieldNumber84; } }
    internal static System.Lazy<int> FieldNumber85 { get { return fieldNumber85; } }
    internal static System.Lazy<int> FieldNumber86 { get { return fieldNumber86; } }
    internal static System.Lazy<int> FieldNumber87 { get { return fieldNumber87; } }
    internal static System.Lazy<int> FieldNumber88 { get { return fieldNumber88; } }
    internal static System.Lazy<int> FieldNumber89 { get { return fieldNumber89; } }
    internal static System.Lazy<int> FieldNumber90 { get { return fieldNumber90; } }

    /// <summary>
    /// These are shared codecs for scalar int and string fields. A repeated field's codec must be
    /// paired with that field's own number, so check the tag before reusing one of these for
    /// another field.
    /// </summary>
    internal static System.Lazy<Google.Protobuf.FieldCodec<int>> Int32Codec { get { return int32Codec; } }
    internal static System.Lazy<Google.Protobuf.FieldCodec<string>> StringCodec { get { return stringCodec; } }

    /// <summary>
    /// InstalledSoftwareReply follows the reply pattern used elsewhere in this class: a default
    /// instance, a parser, field numbers, then a codec for its repeated element type.
    /// </summary>
    internal static System.Lazy<BraveBex.InstalledSoftwareReply> InstalledSoftwareReply { get { return installedSoftwareReply; } }
    internal static System.Lazy<Google.Protobuf.MessageParser<BraveBex.InstalledSoftwareReply>> InstalledSoftwareReplyParser { get { return installedSoftwareReplyParser; } }

    /// <summary>
    /// This reply has exactly one field-number holder, which goes with the SoftwareInfo codec that
    /// follows.
    /// </summary>
    internal static System.Lazy<int> FieldNumber91 { get { return fieldNumber91; } }

    /// <summary>
    /// Declaration order here does not set the order in which values are created. Each Lazy builds
    /// its value only when Value is first read, so moving these lines changes nothing at runtime.
    /// </summary>
    internal static System.Lazy<Google.Protobuf.FieldCodec<BraveBex.SoftwareInfo>> SoftwareInfoCodec { get { return softwareInfoCodec; } }
    internal static System.Lazy<BraveBex.SoftwareInfo> SoftwareInfo { get { return softwareInfo; } }
    internal static System.Lazy<Google.Protobuf.MessageParser<BraveBex.SoftwareInfo>> SoftwareInfoParser { get { return softwareInfoParser; } }

    internal static System.Lazy<int> FieldNumber92 { get { return fieldNumber92; } }
    internal static System.Lazy<int> FieldNumber93 { get { return fieldNumber93; } }
    internal static System.Lazy<int> FieldNumber94 { get { return fieldNumber94; } }
    internal static System.Lazy<int> FieldNumber95 { get { return fieldNumber95; } }
    internal static System.Lazy<int> FieldNumber96 { get { return fieldNumber96; } }
    internal static System.Lazy<int> FieldNumber97 { get { return fieldNumber97; } }
    internal static System.Lazy<int> FieldNumber98 { get { return fieldNumber98; } }

    /// <summary>
    /// InstalledDriversReply mirrors InstalledSoftwareReply: one field-number holder, then a codec
    /// for DriverInfo elements.
    /// </summary>
    internal static System.Lazy<BraveBex.InstalledDriversReply> InstalledDriversReply { get { return installedDriversReply; } }
    internal static System.Lazy<Google.Protobuf.MessageParser<BraveBex.InstalledDriversReply>> InstalledDriversReplyParser { get { return installedDriversReplyParser; } }

    /// <summary>
    /// This single holder goes with the DriverInfo codec below it.
    /// </summary>
    internal static System.Lazy<int> FieldNumber99 { get { return fieldNumber99; } }

    internal static System.Lazy<Google.Protobuf.FieldCodec<BraveBex.DriverInfo>> DriverInfoCodec { get { return driverInfoCodec; } }
    internal static System.Lazy<BraveBex.DriverInfo> DriverInfo { get { return driverInfo; } }
    internal static System.Lazy<Google.Protobuf.MessageParser<BraveBex.DriverInfo>> DriverInfoParser { get { return driverInfoParser; } }

    /// <summary>
    /// This final block goes with DriverInfo. If you add a field to DriverInfo, add its holder here
    /// and keep the number unique within that message.
    /// </summary>
    internal static System.Lazy<int> FieldNumber100 { get { return fieldNumber100; } }
    internal static System.Lazy<int> FieldNumber101 { get { return fieldNumber101; } }
    internal static System.Lazy<int> FieldNumber102 { get { return fieldNumber102; } }
    internal static System.Lazy<int> FieldNumber103 { get { return fieldNumber103; } }
    internal static System.Lazy<int> FieldNumber104 { get { return fieldNumber104; } }
    internal static System.Lazy<int> FieldNumber105 { get { return fieldNumber105; } }
    internal static System.Lazy<int> FieldNumber106 { get { return fieldNumber106; } }
    internal static System.Lazy<int> FieldNumber107 { get { return fieldNumber107; } }
    internal static System.Lazy<int> FieldNumber108 { get { return fieldNumber108; } }
    internal static System.Lazy<int> FieldNumber109 { get { return fieldNumber109; } }
    internal static System.Lazy<int> FieldNumber110 { get { return fieldNumber110; } }
    internal static System.Lazy<int> FieldNumber111 { get { return fieldNumber111; } }
    internal static System.Lazy<int> FieldNumber112 { get { return fieldNumber112; } }
    internal static System.Lazy<int> FieldNumber113 { get { return fieldNumber113; } }
    internal static System.Lazy<int> FieldNumber114 { get { return fieldNumber114; } }
  }
}
