using System;
using System.CodeDom.Compiler;
using System.Diagnostics;
using Google.Protobuf;
using Google.Protobuf.Collections;

public sealed partial class ProcessMetrics :
    IMessage<ProcessMetrics>,
    IMessage,
#nullable disable
    IEquatable<ProcessMetrics>,
    IDeepCloneable<ProcessMetrics>,
    IBufferMessage
{
    private UnknownFieldSet unknownFields;
    private static readonly MessageParser<ProcessMetrics> parser = new MessageParser<ProcessMetrics>(() => new ProcessMetrics());
    private readonly RepeatedField<GroupSummary> groupSummaries = new RepeatedField<GroupSummary>();
    private static readonly FieldCodec<GroupSummary> groupSummariesCodec = FieldCodec.ForMessage<GroupSummary>(10U, GroupSummary.Parser);
    private readonly RepeatedField<StatusReport> statusReports = new RepeatedField<StatusReport>();
    private static readonly FieldCodec<StatusReport> statusReportsCodec = FieldCodec.ForMessage<StatusReport>(18U, StatusReport.Parser);
    private ProcessStatusMessage status;
    private readonly RepeatedField<RecordMessage3> records = new RepeatedField<RecordMessage3>();
    private static readonly FieldCodec<RecordMessage3> recordsCodec = FieldCodec.ForMessage<RecordMessage3>(34U, RecordMessage3.Parser);
    private string name = string.Empty;
    private ulong id;
    private bool isActive;
    private bool isMonitored;
    private readonly RepeatedField<SummaryRow> summaryRows = new RepeatedField<SummaryRow>();
    private static readonly FieldCodec<SummaryRow> summaryRowsCodec = FieldCodec.ForMessage<SummaryRow>(74U, SummaryRow.Parser);
    private readonly RepeatedField<DetailModel> details = new RepeatedField<DetailModel>();
    private static readonly FieldCodec<DetailModel> detailsCodec = FieldCodec.ForMessage<DetailModel>(82U, DetailModel.Parser);
    private string description = string.Empty;
    private ulong total;
    private bool isComplete;
    private bool isPartial;
    private float score;
    private uint count;

    [DebuggerNonUserCode]
    [GeneratedCode("protoc", null)]
    public ProcessMetrics() { }

    [DebuggerNonUserCode]
    [GeneratedCode("protoc", null)]
    public ProcessMetrics(ProcessMetrics other)
        : this()
    {
        groupSummaries = other.groupSummaries.Clone();
        statusReports = other.statusReports.Clone();
        status = ((other.status != null) ? other.status.Clone() : null);
        records = other.records.Clone();
        name = other.name;
        id = other.id;
        isActive = other.isActive;
        isMonitored = other.isMonitored;
        summaryRows = other.summaryRows.Clone();
        details = other.details.Clone();
        description = other.description;
        total = other.total;
        isComplete = other.isComplete;
        isPartial = other.isPartial;
        score = other.score;
        count = other.count;
        unknownFields = UnknownFieldSet.Clone(other.unknownFields);
    }

    [DebuggerNonUserCode]
    [GeneratedCode("protoc", null)]
    public ProcessMetrics Clone()
    {
        return new ProcessMetrics(this);
    }

    [DebuggerNonUserCode]
    [GeneratedCode("protoc", null)]
    public override bool Equals(object other)
    {
        return Equals(other as ProcessMetrics);
    }

    [DebuggerNonUserCode]
    [GeneratedCode("protoc", null)]
    public bool Equals(ProcessMetrics other)
    {
        if (other == null)
        {
            return false;
        }

        if (other == this)
        {
            return true;
        }

        if (!groupSummaries.Equals(other.groupSummaries))
        {
            return false;
        }

        if (!statusReports.Equals(other.statusReports))
        {
            return false;
        }

        if (!object.Equals(Status, other.Status))
        {
            return false;
        }

        if (!records.Equals(other.records))
        {
            return false;
        }

        if (Name != other.Name)
        {
            return false;
        }

        if (Id != other.Id)
        {
            return false;
        }

        if (IsActive != other.IsActive)
        {
            return false;
        }

        if (IsMonitored != other.IsMonitored)
        {
            return false;
        }

        if (!summaryRows.Equals(other.summaryRows))
        {
            return false;
        }

        if (!details.Equals(other.details))
        {
            return false;
        }

        if (Description != other.Description)
        {
            return false;
        }

        if (Total != other.Total)
        {
            return false;
        }

        if (IsComplete != other.IsComplete)
        {
            return false;
        }

        if (IsPartial != other.IsPartial)
        {
            return false;
        }

        if (!ProtobufEqualityComparers.BitwiseSingleEqualityComparer.Equals(Score, other.Score))
        {
            return false;
        }

        if (Count != other.Count)
        {
            return false;
        }

        return object.Equals(unknownFields, other.unknownFields);
    }

    [DebuggerNonUserCode]
    [GeneratedCode("protoc", null)]
    public override int GetHashCode()
    {
        int num = 1;
        num ^= groupSummaries.GetHashCode();
        num ^= statusReports.GetHashCode();
        if (status != null)
        {
            num ^= Status.GetHashCode();
        }

        num ^= records.GetHashCode();
        if (Name.Length != 0)
        {
            num ^= Name.GetHashCode();
        }

        if (Id != 0L)
        {
            num ^= Id.GetHashCode();
        }

        if (IsActive)
        {
            num ^= IsActive.GetHashCode();
        }

        if (IsMonitored)
        {
            num ^= IsMonitored.GetHashCode();
        }

        num ^= summaryRows.GetHashCode();
        num ^= details.GetHashCode();
        if (Description.Length != 0)
        {
            num ^= Description.GetHashCode();
        }

        if (Total != 0L)
        {
            num ^= Total.GetHashCode();
        }

        if (IsComplete)
        {
            num ^= IsComplete.GetHashCode();
        }

        if (IsPartial)
        {
            num ^= IsPartial.GetHashCode();
        }

        if (Score != 0f)
        {
            num ^= ProtobufEqualityComparers.BitwiseSingleEqualityComparer.GetHashCode(Score);
        }

        if (Count != 0)
        {
            num ^= Count.GetHashCode();
        }

        if (unknownFields != null)
        {
            num ^= unknownFields.GetHashCode();
        }

        return num;
    }

    [DebuggerNonUserCode]
    [GeneratedCode("protoc", null)]
    public override string ToString()
    {
        return JsonFormatter.ToDiagnosticString(this);
    }

    [DebuggerNonUserCode]
    [GeneratedCode("protoc", null)]
    public void WriteTo(CodedOutputStream output)
    {
        output.WriteRawMessage(this);
    }

    [DebuggerNonUserCode]
    [GeneratedCode("protoc", null)]
    public int CalculateSize()
    {
        int num = 0;
        num += groupSummaries.CalculateSize(groupSummariesCodec);
        num += statusReports.CalculateSize(statusReportsCodec);
        if (status != null)
        {
            num += 1 + CodedOutputStream.ComputeMessageSize(Status);
        }

        num += records.CalculateSize(recordsCodec);
        if (Name.Length != 0)
        {
            num += 1 + CodedOutputStream.ComputeStringSize(Name);
        }

        if (Id != 0L)
        {
            num += 1 + CodedOutputStream.ComputeUInt64Size(Id);
        }

        if (IsActive)
        {
            num += 2;
        }

        if (IsMonitored)
        {
            num += 2;
        }

        num += summaryRows.CalculateSize(summaryRowsCodec);
        num += details.CalculateSize(detailsCodec);
        if (Description.Length != 0)
        {
            num += 1 + CodedOutputStream.ComputeStringSize(Description);
        }

        if (Total != 0L)
        {
            num += 1 + CodedOutputStream.ComputeUInt64Size(Total);
        }

        if (IsComplete)
        {
            num += 2;
        }

        if (IsPartial)
        {
            num += 2;
        }

        if (Score != 0f)
        {
            num += 5;
        }

        if (Count != 0)
        {
            num += 2 + CodedOutputStream.ComputeUInt32Size(Count);
        }

        if (unknownFields != null)
        {
            num += unknownFields.CalculateSize();
        }

        return num;
    }

    [DebuggerNonUserCode]
    [GeneratedCode("protoc", null)]
    public void MergeFrom(ProcessMetrics other)
    {
        if (other == null)
        {
            return;
        }

        groupSummaries.Add(other.groupSummaries);
        statusReports.Add(other.statusReports);
        if (other.status != null)
        {
            if (status == null)
            {
                Status = new ProcessStatusMessage();
            }

            Status.MergeFrom(other.Status);
        }

        records.Add(other.records);
        if (other.Name.Length != 0)
        {
            Name = other.Name;
        }

        if (other.Id != 0L)
        {
            Id = other.Id;
        }

        if (other.IsActive)
        {
            IsActive = other.IsActive;
        }

        if (other.IsMonitored)
        {
            IsMonitored = other.IsMonitored;
        }

        summaryRows.Add(other.summaryRows);
        details.Add(other.details);
        if (other.Description.Length != 0)
        {
            Description = other.Description;
        }

        if (other.Total != 0L)
        {
            Total = other.Total;
        }

        if (other.IsComplete)
        {
            IsComplete = other.IsComplete;
        }

        if (other.IsPartial)
        {
            IsPartial = other.IsPartial;
        }

        if (other.Score != 0f)
        {
            Score = other.Score;
        }

        if (other.Count != 0)
        {
            Count = other.Count;
        }

        unknownFields = UnknownFieldSet.MergeFrom(unknownFields, other.unknownFields);
    }

    [DebuggerNonUserCode]
    [GeneratedCode("protoc", null)]
    public void MergeFrom(CodedInputStream input)
    {
        input.ReadRawMessage(this);
    }
}
