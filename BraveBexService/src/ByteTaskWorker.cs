using System;
using System.CodeDom.Compiler;
using System.Collections.Generic;
using System.Diagnostics;
using Google.Protobuf;

public sealed partial class RecordMessage4 : IMessage<RecordMessage4>, IMessage, IEquatable<RecordMessage4>, IDeepCloneable<RecordMessage4>, IBufferMessage
{
    private UnknownFieldSet _unknownFields;
    private RequestMetadata metadata_;
    private bool success_;
    private long startTime_;
    private long endTime_;
    private long duration_;
    private long value_;
    private long minimum_;
    private long maximum_;
    private long count_;
    private long total_;
    private string id_ = string.Empty;
    private string unit_ = string.Empty;
    private string message_ = string.Empty;
    private string details_ = string.Empty;

    [DebuggerNonUserCode]
    [GeneratedCode("protoc", null)]
    public RecordMessage4()
    {
    }

    [DebuggerNonUserCode]
    [GeneratedCode("protoc", null)]
    public RecordMessage4(RecordMessage4 other) : this()
    {
        id_ = other.id_;
        metadata_ = other.metadata_;
        success_ = other.success_;
        startTime_ = other.startTime_;
        endTime_ = other.endTime_;
        duration_ = other.duration_;
        value_ = other.value_;
        minimum_ = other.minimum_;
        maximum_ = other.maximum_;
        unit_ = other.unit_;
        message_ = other.message_;
        count_ = other.count_;
        total_ = other.total_;
        details_ = other.details_;
        _unknownFields = UnknownFieldSet.Clone(other._unknownFields);
    }

    private static readonly MessageParser<RecordMessage4> _parser = new MessageParser<RecordMessage4>(() => new RecordMessage4());

    [DebuggerNonUserCode]
    [GeneratedCode("protoc", null)]
    public RecordMessage4 Clone()
    {
        return new RecordMessage4(this);
    }

    [DebuggerNonUserCode]
    [GeneratedCode("protoc", null)]
    public override bool Equals(object? other)
    {
        return Equals(other as RecordMessage4);
    }

    [DebuggerNonUserCode]
    [GeneratedCode("protoc", null)]
    public bool Equals(RecordMessage4? other)
    {
        if (ReferenceEquals(other, null))
        {
            return false;
        }
        if (ReferenceEquals(other, this))
        {
            return true;
        }
        if (Id != other.Id) return false;
        if (Metadata != other.Metadata) return false;
        if (Success != other.Success) return false;
        if (StartTime != other.StartTime) return false;
        if (EndTime != other.EndTime) return false;
        if (Duration != other.Duration) return false;
        if (Value != other.Value) return false;
        if (Minimum != other.Minimum) return false;
        if (Maximum != other.Maximum) return false;
        if (Unit != other.Unit) return false;
        if (Message != other.Message) return false;
        if (Count != other.Count) return false;
        if (Total != other.Total) return false;
        if (Details != other.Details) return false;
        return Equals(_unknownFields, other._unknownFields);
    }

    [DebuggerNonUserCode]
    [GeneratedCode("protoc", null)]
    public override int GetHashCode()
    {
        int hash = 1;
        if (Id.Length != 0) hash ^= Id.GetHashCode();
        if (Metadata != 0) hash ^= Metadata.GetHashCode();
        if (Success) hash ^= Success.GetHashCode();
        if (StartTime != 0L) hash ^= StartTime.GetHashCode();
        if (EndTime != 0L) hash ^= EndTime.GetHashCode();
        if (Duration != 0L) hash ^= Duration.GetHashCode();
        if (Value != 0L) hash ^= Value.GetHashCode();
        if (Minimum != 0L) hash ^= Minimum.GetHashCode();
        if (Maximum != 0L) hash ^= Maximum.GetHashCode();
        if (Unit.Length != 0) hash ^= Unit.GetHashCode();
        if (Message.Length != 0) hash ^= Message.GetHashCode();
        if (Count != 0L) hash ^= Count.GetHashCode();
        if (Total != 0L) hash ^= Total.GetHashCode();
        if (Details.Length != 0) hash ^= Details.GetHashCode();
        if (_unknownFields != null)
        {
            hash ^= _unknownFields.GetHashCode();
        }
        return hash;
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
        int size = 0;
        if (Id.Length != 0) size += 1 + CodedOutputStream.ComputeStringSize(Id);
        if (Metadata != 0) size += 1 + CodedOutputStream.ComputeEnumSize((int)Metadata);
        if (Success) size += 1 + 1;
        if (StartTime != 0L) size += 1 + CodedOutputStream.ComputeInt64Size(StartTime);
        if (EndTime != 0L) size += 1 + CodedOutputStream.ComputeInt64Size(EndTime);
        if (Duration != 0L) size += 1 + CodedOutputStream.ComputeInt64Size(Duration);
        if (Value != 0L) size += 1 + CodedOutputStream.ComputeInt64Size(Value);
        if (Minimum != 0L) size += 1 + CodedOutputStream.ComputeInt64Size(Minimum);
        if (Maximum != 0L) size += 1 + CodedOutputStream.ComputeInt64Size(Maximum);
        if (Unit.Length != 0) size += 1 + CodedOutputStream.ComputeStringSize(Unit);
        if (Message.Length != 0) size += 1 + CodedOutputStream.ComputeStringSize(Message);
        if (Count != 0L) size += 1 + CodedOutputStream.ComputeInt64Size(Count);
        if (Total != 0L) size += 1 + CodedOutputStream.ComputeInt64Size(Total);
        if (Details.Length != 0) size += 1 + CodedOutputStream.ComputeStringSize(Details);
        if (_unknownFields != null)
        {
            size += _unknownFields.CalculateSize();
        }
        return size;
    }

    [DebuggerNonUserCode]
    [GeneratedCode("protoc", null)]
    public void MergeFrom(RecordMessage4 other)
    {
        if (other == null)
        {
            return;
        }
        if (other.Id.Length != 0) Id = other.Id;
        if (other.Metadata != 0) Metadata = other.Metadata;
        if (other.Success) Success = other.Success;
        if (other.StartTime != 0L) StartTime = other.StartTime;
        if (other.EndTime != 0L) EndTime = other.EndTime;
        if (other.Duration != 0L) Duration = other.Duration;
        if (other.Value != 0L) Value = other.Value;
        if (other.Minimum != 0L) Minimum = other.Minimum;
        if (other.Maximum != 0L) Maximum = other.Maximum;
        if (other.Unit.Length != 0) Unit = other.Unit;
        if (other.Message.Length != 0) Message = other.Message;
        if (other.Count != 0L) Count = other.Count;
        if (other.Total != 0L) Total = other.Total;
        if (other.Details.Length != 0) Details = other.Details;
        _unknownFields = UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
    }

    [DebuggerNonUserCode]
    [GeneratedCode("protoc", null)]
    public void MergeFrom(CodedInputStream input)
    {
        input.ReadRawMessage(this);
    }
}

internal sealed record RequestKey(CacheOptions Options, ConnectionPool Pool, Buffer Buffer, ExpiringWindow Window, CallLogger Logger, Clock Clock, PayloadFormatter Formatter, EvictionPolicy Policy);

public sealed class ConnectionOptions
{
    private string serverName = LookupTables2.GetString(1103057371);
    private string databaseName = LookupTables2.GetString(1103057371);
    private string schemaName = LookupTables2.GetString(1103057371);
    private string pipeName = LookupTables2.GetString(1103057371);
    private string hostName = LookupTables2.GetString(1103057371);
    private string applicationName = LookupTables2.GetString(1103057371);
    private string userName = string.Empty;
    private string password = string.Empty;
}

public sealed partial class ProfileMessage : IMessage<ProfileMessage>, IMessage, IEquatable<ProfileMessage>, IDeepCloneable<ProfileMessage>, IBufferMessage
{
    private UnknownFieldSet _unknownFields;
    private int count_;
    private string name_ = string.Empty;
    private string vendor_ = string.Empty;
    private string model_ = string.Empty;
    private string version_ = string.Empty;
    private string architecture_ = string.Empty;
    private string driver_ = string.Empty;
    private string serial_ = string.Empty;
    private string platform_ = string.Empty;
    private string build_ = string.Empty;
    private string description_ = string.Empty;

    [DebuggerNonUserCode]
    [GeneratedCode("protoc", null)]
    public ProfileMessage()
    {
    }

    [DebuggerNonUserCode]
    [GeneratedCode("protoc", null)]
    public ProfileMessage(ProfileMessage other) : this()
    {
        name_ = other.name_;
        vendor_ = other.vendor_;
        model_ = other.model_;
        version_ = other.version_;
        architecture_ = other.architecture_;
        driver_ = other.driver_;
        serial_ = other.serial_;
        count_ = other.count_;
        platform_ = other.platform_;
        build_ = other.build_;
        description_ = other.description_;
        _unknownFields = UnknownFieldSet.Clone(other._unknownFields);
    }

    private static readonly MessageParser<ProfileMessage> _parser = new MessageParser<ProfileMessage>(() => new ProfileMessage());

    [DebuggerNonUserCode]
    [GeneratedCode("protoc", null)]
    public ProfileMessage Clone()
    {
        return new ProfileMessage(this);
    }

    [DebuggerNonUserCode]
    [GeneratedCode("protoc", null)]
    public override bool Equals(object? other)
    {
        return Equals(other as ProfileMessage);
    }

    [DebuggerNonUserCode]
    [GeneratedCode("protoc", null)]
    public bool Equals(ProfileMessage? other)
    {
        if (ReferenceEquals(other, null))
        {
            return false;
        }
        if (ReferenceEquals(other, this))
        {
            return true;
        }
        if (Name != other.Name) return false;
        if (Vendor != other.Vendor) return false;
        if (Model != other.Model) return false;
        if (Version != other.Version) return false;
        if (Architecture != other.Architecture) return false;
        if (Driver != other.Driver) return false;
        if (Serial != other.Serial) return false;
        if (Count != other.Count) return false;
        if (Platform != other.Platform) return false;
        if (Build != other.Build) return false;
        if (Description != other.Description) return false;
        return Equals(_unknownFields, other._unknownFields);
    }

    [DebuggerNonUserCode]
    [GeneratedCode("protoc", null)]
    public override int GetHashCode()
    {
        int hash = 1;
        if (Name.Length != 0) hash ^= Name.GetHashCode();
        if (Vendor.Length != 0) hash ^= Vendor.GetHashCode();
        if (Model.Length != 0) hash ^= Model.GetHashCode();
        if (Version.Length != 0) hash ^= Version.GetHashCode();
        if (Architecture.Length != 0) hash ^= Architecture.GetHashCode();
        if (Driver.Length != 0) hash ^= Driver.GetHashCode();
        if (Serial.Length != 0) hash ^= Serial.GetHashCode();
        if (Count != 0) hash ^= Count.GetHashCode();
        if (Platform.Length != 0) hash ^= Platform.GetHashCode();
        if (Build.Length != 0) hash ^= Build.GetHashCode();
        if (Description.Length != 0) hash ^= Description.GetHashCode();
        if (_unknownFields != null)
        {
            hash ^= _unknownFields.GetHashCode();
        }
        return hash;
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
        int size = 0;
        if (Name.Length != 0) size += 1 + CodedOutputStream.ComputeStringSize(Name);
        if (Vendor.Length != 0) size += 1 + CodedOutputStream.ComputeStringSize(Vendor);
        if (Model.Length != 0) size += 1 + CodedOutputStream.ComputeStringSize(Model);
        if (Version.Length != 0) size += 1 + CodedOutputStream.ComputeStringSize(Version);
        if (Architecture.Length != 0) size += 1 + CodedOutputStream.ComputeStringSize(Architecture);
        if (Driver.Length != 0) size += 1 + CodedOutputStream.ComputeStringSize(Driver);
        if (Serial.Length != 0) size += 1 + CodedOutputStream.ComputeStringSize(Serial);
        if (Count != 0) size += 1 + CodedOutputStream.ComputeInt32Size(Count);
        if (Platform.Length != 0) size += 1 + CodedOutputStream.ComputeStringSize(Platform);
        if (Build.Length != 0) size += 1 + CodedOutputStream.ComputeStringSize(Build);
        if (Description.Length != 0) size += 1 + CodedOutputStream.ComputeStringSize(Description);
        if (_unknownFields != null)
        {
            size += _unknownFields.CalculateSize();
        }
        return size;
    }

    [DebuggerNonUserCode]
    [GeneratedCode("protoc", null)]
    public void MergeFrom(ProfileMessage other)
    {
        if (other == null)
        {
            return;
        }
        if (other.Name.Length != 0) Name = other.Name;
        if (other.Vendor.Length != 0) Vendor = other.Vendor;
        if (other.Model.Length != 0) Model = other.Model;
        if (other.Version.Length != 0) Version = other.Version;
        if (other.Architecture.Length != 0) Architecture = other.Architecture;
        if (other.Driver.Length != 0) Driver = other.Driver;
        if (other.Serial.Length != 0) Serial = other.Serial;
        if (other.Count != 0) Count = other.Count;
        if (other.Platform.Length != 0) Platform = other.Platform;
        if (other.Build.Length != 0) Build = other.Build;
        if (other.Description.Length != 0) Description = other.Description;
        _unknownFields = UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
    }

    [DebuggerNonUserCode]
    [GeneratedCode("protoc", null)]
    public void MergeFrom(CodedInputStream input)
    {
        input.ReadRawMessage(this);
    }
}

public sealed partial class FlagMessage2 : IMessage<FlagMessage2>, IMessage, IEquatable<FlagMessage2>, IDeepCloneable<FlagMessage2>, IBufferMessage
{
    private UnknownFieldSet _unknownFields;
    private bool enabled_;

    [DebuggerNonUserCode]
    [GeneratedCode("protoc", null)]
    public FlagMessage2()
    {
    }

    [DebuggerNonUserCode]
    [GeneratedCode("protoc", null)]
    public FlagMessage2(FlagMessage2 other) : this()
    {
        enabled_ = other.enabled_;
        _unknownFields = UnknownFieldSet.Clone(other._unknownFields);
    }

    private static readonly MessageParser<FlagMessage2> _parser = new MessageParser<FlagMessage2>(() => new FlagMessage2());

    [DebuggerNonUserCode]
    [GeneratedCode("protoc", null)]
    public FlagMessage2 Clone()
    {
        return new FlagMessage2(this);
    }

    [DebuggerNonUserCode]
    [GeneratedCode("protoc", null)]
    public override bool Equals(object? other)
    {
        return Equals(other as FlagMessage2);
    }

    [DebuggerNonUserCode]
    [GeneratedCode("protoc", null)]
    public bool Equals(FlagMessage2? other)
    {
        if (ReferenceEquals(other, null))
        {
            return false;
        }
        if (ReferenceEquals(other, this))
        {
            return true;
        }
        if (Enabled != other.Enabled) return false;
        return Equals(_unknownFields, other._unknownFields);
    }

    [DebuggerNonUserCode]
    [GeneratedCode("protoc", null)]
    public override int GetHashCode()
    {
        int hash = 1;
        if (Enabled) hash ^= Enabled.GetHashCode();
        if (_unknownFields != null)
        {
            hash ^= _unknownFields.GetHashCode();
        }
        return hash;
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
        int size = 0;
        if (Enabled) size += 1 + 1;
        if (_unknownFields != null)
        {
            size += _unknownFields.CalculateSize();
        }
        return size;
    }

    [DebuggerNonUserCode]
    [GeneratedCode("protoc", null)]
    public void MergeFrom(FlagMessage2 other)
    {
        if (other == null)
        {
            return;
        }
        if (other.Enabled) Enabled = other.Enabled;
        _unknownFields = UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
    }

    [DebuggerNonUserCode]
    [GeneratedCode("protoc", null)]
    public void MergeFrom(CodedInputStream input)
    {
        input.ReadRawMessage(this);
    }
}

internal sealed record SegmentKey(long Start, uint ProcessId, int Index, int Size, string Name, uint Flags);

public sealed partial class CounterSensorProvider : SensorProvider
{
    private readonly Lazy<Dictionary<string, PerformanceCounter>> counters;
    private readonly ProcessorKindSet sampledKinds;
    public CounterSensorProvider() : this(ProcessorKindSet.Create(new[] { ProcessorKind.Npu, ProcessorKind.Gpu }))
    {
    }
    private DateTime lastSample = DateTime.MinValue;
    private readonly TimeSpan sampleInterval = TimeSpan.FromSeconds(1);
    internal CounterSensorProvider(ProcessorKindSet kinds)
    {
        sampledKinds = kinds;
        counters = new Lazy<Dictionary<string, PerformanceCounter>>(CreateCounters);
    }
}
