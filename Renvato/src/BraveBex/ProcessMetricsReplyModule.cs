using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using Renvato.Protocol;

namespace BraveBex {

  /// <summary>
  /// Static holder compiled in F# module form, so callers see plain static members; it has no state
  /// of its own and forwards every value except the empty reply to global::Renvato.Protocol.DefaultFactories.
  /// </summary>
  [Microsoft.FSharp.Core.CompilationMapping(Microsoft.FSharp.Core.SourceConstructFlags.Module)]
  public static class ProcessMetricsReplyModule {
    /// <summary>
    /// Builds a fresh reply on every call, so callers may add to its lists without touching any
    /// shared instance. The first argument is null, the quality slot is ValueNone rather than null,
    /// strings are empty, counters and the float are zero and all four flags are false. Every
    /// repeated field gets its own new list, so no two empty replies share a collection.
    /// </summary>
    [System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public static ProcessMetricsReply empty() { return new ProcessMetricsReply(null, new pbc::RepeatedField<ProcessMetrics>(), new pbc::RepeatedField<EventLogs>(), Microsoft.FSharp.Core.FSharpValueOption<ProcessMetricsQuality>.ValueNone, new pbc::RepeatedField<ProcessInstance>(), string.Empty, 0UL, false, false, new pbc::RepeatedField<OperationRecord>(), new pbc::RepeatedField<OperationAttribution>(), string.Empty, 0UL, false, false, 0F, 0U); }

    /// <summary>
    /// Shared default instance, unlike empty(), which returns a new object each time. Being
    /// internal, it is reachable only within this assembly; changing this shared instance would
    /// change what every caller reading it sees.
    /// </summary>
    [System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [Microsoft.FSharp.Core.CompilationMapping(Microsoft.FSharp.Core.SourceConstructFlags.Value)]
    internal static ProcessMetricsReply DefaultValue {
      // Read through on every access rather than cached here, so this property always returns
      // whatever the factory holds.
      get { return global::Renvato.Protocol.DefaultFactories.ProcessMetricsReplyDefaultValue; }
    }

    /// <summary>
    /// Parser for this reply type, taken from the same factory as the default value, so parsing and
    /// the default stay tied to one source.
    /// </summary>
    [System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [Microsoft.FSharp.Core.CompilationMapping(Microsoft.FSharp.Core.SourceConstructFlags.Value)]
    public static pb::MessageParser<ProcessMetricsReply> Parser {
      // Each access returns the factory's current parser; a caller holding an earlier reference
      // keeps that one.
      get { return global::Renvato.Protocol.DefaultFactories.ProcessMetricsReplyParser.Value; }
    }

    /// <summary>
    /// Field number for the "processes" field.
    /// </summary>
    [Microsoft.FSharp.Core.CompilationMapping(Microsoft.FSharp.Core.SourceConstructFlags.Value)]
    public static int ProcessesFieldNumber { get { return global::Renvato.Protocol.DefaultFactories.ProcessMetricsReplyProcessesFieldNumber; } }

    /// <summary>
    /// Field number for the "events" field.
    /// </summary>
    [Microsoft.FSharp.Core.CompilationMapping(Microsoft.FSharp.Core.SourceConstructFlags.Value)]
    public static int EventsFieldNumber { get { return global::Renvato.Protocol.DefaultFactories.ProcessMetricsReplyEventsFieldNumber; } }

    /// <summary>
    /// Field number for the "quality" field.
    /// </summary>
    [Microsoft.FSharp.Core.CompilationMapping(Microsoft.FSharp.Core.SourceConstructFlags.Value)]
    public static int QualityFieldNumber { get { return global::Renvato.Protocol.DefaultFactories.ProcessMetricsReplyQualityFieldNumber; } }

    /// <summary>
    /// Field number for the "process_instances" field.
    /// </summary>
    [Microsoft.FSharp.Core.CompilationMapping(Microsoft.FSharp.Core.SourceConstructFlags.Value)]
    public static int ProcessInstancesFieldNumber { get { return global::Renvato.Protocol.DefaultFactories.ProcessMetricsReplyProcessInstancesFieldNumber; } }

    /// <summary>
    /// Field number for the "process_instance_stream_epoch" field.
    /// </summary>
    [Microsoft.FSharp.Core.CompilationMapping(Microsoft.FSharp.Core.SourceConstructFlags.Value)]
    public static int ProcessInstanceStreamEpochFieldNumber { get { return global::Renvato.Protocol.DefaultFactories.ProcessMetricsReplyProcessInstanceStreamEpochFieldNumber; } }

    /// <summary>
    /// Field number for the "process_instance_next_sequence" field.
    /// </summary>
    [Microsoft.FSharp.Core.CompilationMapping(Microsoft.FSharp.Core.SourceConstructFlags.Value)]
    public static int ProcessInstanceNextSequenceFieldNumber { get { return global::Renvato.Protocol.DefaultFactories.ProcessMetricsReplyProcessInstanceNextSequenceFieldNumber; } }

    /// <summary>
    /// Field number for the "process_instance_cursor_reset" field.
    /// </summary>
    [Microsoft.FSharp.Core.CompilationMapping(Microsoft.FSharp.Core.SourceConstructFlags.Value)]
    public static int ProcessInstanceCursorResetFieldNumber { get { return global::Renvato.Protocol.DefaultFactories.ProcessMetricsReplyProcessInstanceCursorResetFieldNumber; } }

    /// <summary>
    /// Field number for the "process_instance_gap" field.
    /// </summary>
    [Microsoft.FSharp.Core.CompilationMapping(Microsoft.FSharp.Core.SourceConstructFlags.Value)]
    public static int ProcessInstanceGapFieldNumber { get { return global::Renvato.Protocol.DefaultFactories.ProcessMetricsReplyProcessInstanceGapFieldNumber; } }

    /// <summary>
    /// Field number for the "operation_records" field.
    /// </summary>
    [Microsoft.FSharp.Core.CompilationMapping(Microsoft.FSharp.Core.SourceConstructFlags.Value)]
    public static int OperationRecordsFieldNumber { get { return global::Renvato.Protocol.DefaultFactories.ProcessMetricsReplyOperationRecordsFieldNumber; } }

    /// <summary>
    /// Field number for the "operation_attributions" field.
    /// </summary>
    [Microsoft.FSharp.Core.CompilationMapping(Microsoft.FSharp.Core.SourceConstructFlags.Value)]
    public static int OperationAttributionsFieldNumber { get { return global::Renvato.Protocol.DefaultFactories.ProcessMetricsReplyOperationAttributionsFieldNumber; } }

    /// <summary>
    /// Field number for the "operation_stream_epoch" field.
    /// </summary>
    [Microsoft.FSharp.Core.CompilationMapping(Microsoft.FSharp.Core.SourceConstructFlags.Value)]
    public static int OperationStreamEpochFieldNumber { get { return global::Renvato.Protocol.DefaultFactories.ProcessMetricsReplyOperationStreamEpochFieldNumber; } }

    /// <summary>
    /// Field number for the "operation_next_sequence" field.
    /// </summary>
    [Microsoft.FSharp.Core.CompilationMapping(Microsoft.FSharp.Core.SourceConstructFlags.Value)]
    public static int OperationNextSequenceFieldNumber { get { return global::Renvato.Protocol.DefaultFactories.ProcessMetricsReplyOperationNextSequenceFieldNumber; } }

    /// <summary>
    /// Field number for the "operation_cursor_reset" field.
    /// </summary>
    [Microsoft.FSharp.Core.CompilationMapping(Microsoft.FSharp.Core.SourceConstructFlags.Value)]
    public static int OperationCursorResetFieldNumber { get { return global::Renvato.Protocol.DefaultFactories.ProcessMetricsReplyOperationCursorResetFieldNumber; } }

    /// <summary>
    /// Field number for the "operation_gap" field.
    /// </summary>
    [Microsoft.FSharp.Core.CompilationMapping(Microsoft.FSharp.Core.SourceConstructFlags.Value)]
    public static int OperationGapFieldNumber { get { return global::Renvato.Protocol.DefaultFactories.ProcessMetricsReplyOperationGapFieldNumber; } }

    /// <summary>
    /// Field number for the "device_user_input_delay_ms" field.
    /// </summary>
    [Microsoft.FSharp.Core.CompilationMapping(Microsoft.FSharp.Core.SourceConstructFlags.Value)]
    public static int DeviceUserInputDelayMsFieldNumber { get { return global::Renvato.Protocol.DefaultFactories.ProcessMetricsReplyDeviceUserInputDelayMsFieldNumber; } }

    /// <summary>
    /// Field number for the "processor_count" field.
    /// </summary>
    [Microsoft.FSharp.Core.CompilationMapping(Microsoft.FSharp.Core.SourceConstructFlags.Value)]
    public static int ProcessorCountFieldNumber { get { return global::Renvato.Protocol.DefaultFactories.ProcessMetricsReplyProcessorCountFieldNumber; } }

    /// <summary>
    /// Codec for the repeated "processes" field.
    /// </summary>
    [Microsoft.FSharp.Core.CompilationMapping(Microsoft.FSharp.Core.SourceConstructFlags.Value)]
    public static pb::FieldCodec<ProcessMetrics> RepeatedProcessesCodec { get { return global::Renvato.Protocol.DefaultFactories.ProcessMetricsReplyRepeatedProcessesCodec; } }

    /// <summary>
    /// Codec for the repeated "events" field.
    /// </summary>
    [Microsoft.FSharp.Core.CompilationMapping(Microsoft.FSharp.Core.SourceConstructFlags.Value)]
    public static pb::FieldCodec<EventLogs> RepeatedEventsCodec { get { return global::Renvato.Protocol.DefaultFactories.ProcessMetricsReplyRepeatedEventsCodec; } }

    /// <summary>
    /// Codec for the repeated "process_instances" field.
    /// </summary>
    [Microsoft.FSharp.Core.CompilationMapping(Microsoft.FSharp.Core.SourceConstructFlags.Value)]
    public static pb::FieldCodec<ProcessInstance> RepeatedProcessInstancesCodec { get { return global::Renvato.Protocol.DefaultFactories.ProcessMetricsReplyRepeatedProcessInstancesCodec; } }

    /// <summary>
    /// Codec for the repeated "operation_records" field.
    /// </summary>
    [Microsoft.FSharp.Core.CompilationMapping(Microsoft.FSharp.Core.SourceConstructFlags.Value)]
    public static pb::FieldCodec<OperationRecord> RepeatedOperationRecordsCodec { get { return global::Renvato.Protocol.DefaultFactories.ProcessMetricsReplyRepeatedOperationRecordsCodec; } }

    /// <summary>
    /// Codec for the repeated "operation_attributions" field.
    /// </summary>
    [Microsoft.FSharp.Core.CompilationMapping(Microsoft.FSharp.Core.SourceConstructFlags.Value)]
    public static pb::FieldCodec<OperationAttribution> RepeatedOperationAttributionsCodec { get { return global::Renvato.Protocol.DefaultFactories.ProcessMetricsReplyRepeatedOperationAttributionsCodec; } }
  }
}
