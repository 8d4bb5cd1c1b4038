/*
 * Provides the static companion values of CrashReportReply: a factory for an empty reply, the
 * default value and parser, the numbers of its three fields, and the codecs for its two repeated
 * fields. Each member except empty() forwards to Renvato.Protocol.DefaultFactories.
 */
#pragma warning disable 1591, 0612, 3021, 8981
namespace BraveBex
{
    [global::Microsoft.FSharp.Core.CompilationMappingAttribute(global::Microsoft.FSharp.Core.SourceConstructFlags.Module)]
    public static class CrashReportReplyModule
    {
        /// <summary>
        /// Returns a fresh reply on each call, with null unknown fields, two new empty lists and
        /// Partial false. The lists must be new because MergeFrom and parsing append to them in
        /// place.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public static global::BraveBex.CrashReportReply empty() =>
            new global::BraveBex.CrashReportReply(null, new global::Google.Protobuf.Collections.RepeatedField<global::BraveBex.CrashReport>(), new global::Google.Protobuf.Collections.RepeatedField<global::BraveBex.EventLogChannelStatus>(), false);

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        [global::Microsoft.FSharp.Core.CompilationMappingAttribute(global::Microsoft.FSharp.Core.SourceConstructFlags.Value)]
        internal static global::BraveBex.CrashReportReply DefaultValue =>
            global::Renvato.Protocol.DefaultFactories.CrashReportReplyDefaultValue;

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        [global::Microsoft.FSharp.Core.CompilationMappingAttribute(global::Microsoft.FSharp.Core.SourceConstructFlags.Value)]
        public static global::Google.Protobuf.MessageParser<global::BraveBex.CrashReportReply> Parser =>
            global::Renvato.Protocol.DefaultFactories.CrashReportReplyParser.Value;

        /// <summary>
        /// The reply class reads and writes the literal tags 10, 18 and 24 rather than consulting
        /// these accessors, so renumbering a field means changing those tags as well as the values
        /// these return.
        /// </summary>
        [global::Microsoft.FSharp.Core.CompilationMappingAttribute(global::Microsoft.FSharp.Core.SourceConstructFlags.Value)]
        public static int ReportsFieldNumber =>
            global::Renvato.Protocol.DefaultFactories.CrashReportReplyReportsFieldNumber;

        [global::Microsoft.FSharp.Core.CompilationMappingAttribute(global::Microsoft.FSharp.Core.SourceConstructFlags.Value)]
        public static int ChannelsFieldNumber =>
            global::Renvato.Protocol.DefaultFactories.CrashReportReplyChannelsFieldNumber;

        [global::Microsoft.FSharp.Core.CompilationMappingAttribute(global::Microsoft.FSharp.Core.SourceConstructFlags.Value)]
        public static int PartialFieldNumber =>
            global::Renvato.Protocol.DefaultFactories.CrashReportReplyPartialFieldNumber;

        /// <summary>
        /// Returned without unwrapping .Value, unlike Parser; the reply class itself fetches its
        /// codecs from differently named DefaultFactories members.
        /// </summary>
        [global::Microsoft.FSharp.Core.CompilationMappingAttribute(global::Microsoft.FSharp.Core.SourceConstructFlags.Value)]
        public static global::Google.Protobuf.FieldCodec<global::BraveBex.CrashReport> RepeatedReportsCodec =>
            global::Renvato.Protocol.DefaultFactories.CrashReportReplyReportsCodec;

        [global::Microsoft.FSharp.Core.CompilationMappingAttribute(global::Microsoft.FSharp.Core.SourceConstructFlags.Value)]
        public static global::Google.Protobuf.FieldCodec<global::BraveBex.EventLogChannelStatus> RepeatedChannelsCodec =>
            global::Renvato.Protocol.DefaultFactories.CrashReportReplyChannelsCodec;
    }
}
