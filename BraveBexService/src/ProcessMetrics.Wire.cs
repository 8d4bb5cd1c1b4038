// Wire members (properties, Descriptor, InternalWriteTo/InternalMergeFrom) that these protoc-style
// messages lack; field numbers follow the order of their copy constructors (and their codecs' tags).
// Descriptor indexes ProtoDescriptors.Descriptor (ProtoDescriptors.Data.cs).
public sealed partial class ProcessMetrics
{
    public static Google.Protobuf.MessageParser<ProcessMetrics> Parser => parser;

    Google.Protobuf.Reflection.MessageDescriptor Google.Protobuf.IMessage.Descriptor => ProtoDescriptors.Descriptor.MessageTypes[21];

    public Google.Protobuf.Collections.RepeatedField<GroupSummary> GroupSummaries => groupSummaries;
    public Google.Protobuf.Collections.RepeatedField<StatusReport> StatusReports => statusReports;
    public ProcessStatusMessage Status { get => status; set => this.status = value; }
    public Google.Protobuf.Collections.RepeatedField<RecordMessage3> Records => records;
    public string Name { get => name; set => this.name = value; }
    public ulong Id { get => id; set => this.id = value; }
    public bool IsActive { get => isActive; set => this.isActive = value; }
    public bool IsMonitored { get => isMonitored; set => this.isMonitored = value; }
    public Google.Protobuf.Collections.RepeatedField<SummaryRow> SummaryRows => summaryRows;
    public Google.Protobuf.Collections.RepeatedField<DetailModel> Details => details;
    public string Description { get => description; set => this.description = value; }
    public ulong Total { get => total; set => this.total = value; }
    public bool IsComplete { get => isComplete; set => this.isComplete = value; }
    public bool IsPartial { get => isPartial; set => this.isPartial = value; }
    public float Score { get => score; set => this.score = value; }
    public uint Count { get => count; set => this.count = value; }

    void Google.Protobuf.IBufferMessage.InternalWriteTo(ref Google.Protobuf.WriteContext output)
    {
        groupSummaries.WriteTo(ref output, groupSummariesCodec);
        statusReports.WriteTo(ref output, statusReportsCodec);
        if (status != null) { output.WriteTag(3, Google.Protobuf.WireFormat.WireType.LengthDelimited); output.WriteMessage(status); }
        records.WriteTo(ref output, recordsCodec);
        if (name.Length != 0) { output.WriteTag(5, Google.Protobuf.WireFormat.WireType.LengthDelimited); output.WriteString(name); }
        if (id != 0) { output.WriteTag(6, Google.Protobuf.WireFormat.WireType.Varint); output.WriteUInt64(id); }
        if (isActive != false) { output.WriteTag(7, Google.Protobuf.WireFormat.WireType.Varint); output.WriteBool(isActive); }
        if (isMonitored != false) { output.WriteTag(8, Google.Protobuf.WireFormat.WireType.Varint); output.WriteBool(isMonitored); }
        summaryRows.WriteTo(ref output, summaryRowsCodec);
        details.WriteTo(ref output, detailsCodec);
        if (description.Length != 0) { output.WriteTag(11, Google.Protobuf.WireFormat.WireType.LengthDelimited); output.WriteString(description); }
        if (total != 0) { output.WriteTag(12, Google.Protobuf.WireFormat.WireType.Varint); output.WriteUInt64(total); }
        if (isComplete != false) { output.WriteTag(13, Google.Protobuf.WireFormat.WireType.Varint); output.WriteBool(isComplete); }
        if (isPartial != false) { output.WriteTag(14, Google.Protobuf.WireFormat.WireType.Varint); output.WriteBool(isPartial); }
        if (score != 0) { output.WriteTag(15, Google.Protobuf.WireFormat.WireType.Fixed32); output.WriteFloat(score); }
        if (count != 0) { output.WriteTag(16, Google.Protobuf.WireFormat.WireType.Varint); output.WriteUInt32(count); }
        unknownFields?.WriteTo(ref output);
    }

    void Google.Protobuf.IBufferMessage.InternalMergeFrom(ref Google.Protobuf.ParseContext input)
    {
        uint tag;
        while ((tag = input.ReadTag()) != 0)
        {
            switch (Google.Protobuf.WireFormat.GetTagFieldNumber(tag))
            {
                case 1: groupSummaries.AddEntriesFrom(ref input, groupSummariesCodec); break;
                case 2: statusReports.AddEntriesFrom(ref input, statusReportsCodec); break;
                case 3: if (status == null) status = new ProcessStatusMessage(); input.ReadMessage(status); break;
                case 4: records.AddEntriesFrom(ref input, recordsCodec); break;
                case 5: name = input.ReadString(); break;
                case 6: id = input.ReadUInt64(); break;
                case 7: isActive = input.ReadBool(); break;
                case 8: isMonitored = input.ReadBool(); break;
                case 9: summaryRows.AddEntriesFrom(ref input, summaryRowsCodec); break;
                case 10: details.AddEntriesFrom(ref input, detailsCodec); break;
                case 11: description = input.ReadString(); break;
                case 12: total = input.ReadUInt64(); break;
                case 13: isComplete = input.ReadBool(); break;
                case 14: isPartial = input.ReadBool(); break;
                case 15: score = input.ReadFloat(); break;
                case 16: count = input.ReadUInt32(); break;
                default: unknownFields = Google.Protobuf.UnknownFieldSet.MergeFieldFrom(unknownFields, ref input); break;
            }
        }
    }
}
