using System;
using System.CodeDom.Compiler;
using System.Diagnostics;
using Google.Protobuf;
using Google.Protobuf.Collections;

public sealed partial class DetailModel : IMessage<DetailModel>, IMessage, IEquatable<DetailModel>, IDeepCloneable<DetailModel>, IBufferMessage
{
    private UnknownFieldSet _unknownFields;
    private int _hasBits0;
    private string id_ = string.Empty;
    private string name_ = string.Empty;
    private uint index_;
    private string category_ = string.Empty;
    private string vendor_ = string.Empty;
    private string model_ = string.Empty;
    private string version_ = string.Empty;
    private string serial_ = string.Empty;
    private string location_ = string.Empty;
    private double value_;
    private ulong size_;
    private uint count_;
    private uint flags_;
    private uint status_;
    private double minimum_;
    private string unit_ = string.Empty;
    private string description_ = string.Empty;
    private double maximum_;
    private int priority_;
    private string comment_;

    [DebuggerNonUserCode]
    [GeneratedCode("protoc", null)]
    public DetailModel()
    {
    }

    [DebuggerNonUserCode]
    [GeneratedCode("protoc", null)]
    public DetailModel(DetailModel other) : this()
    {
        _hasBits0 = other._hasBits0;
        id_ = other.id_;
        name_ = other.name_;
        index_ = other.index_;
        category_ = other.category_;
        vendor_ = other.vendor_;
        model_ = other.model_;
        version_ = other.version_;
        serial_ = other.serial_;
        location_ = other.location_;
        value_ = other.value_;
        size_ = other.size_;
        count_ = other.count_;
        flags_ = other.flags_;
        status_ = other.status_;
        minimum_ = other.minimum_;
        unit_ = other.unit_;
        description_ = other.description_;
        maximum_ = other.maximum_;
        priority_ = other.priority_;
        comment_ = other.comment_;
        _unknownFields = UnknownFieldSet.Clone(other._unknownFields);
    }

    private static readonly MessageParser<DetailModel> _parser = new MessageParser<DetailModel>(() => new DetailModel());
    private static readonly double MinimumDefaultValue = 0d;
    private static readonly double MaximumDefaultValue = 0d;
    private static readonly int PriorityDefaultValue = 0;
    private static readonly string CommentDefaultValue = string.Empty;

    [DebuggerNonUserCode]
    [GeneratedCode("protoc", null)]
    public DetailModel Clone()
    {
        return new DetailModel(this);
    }

    [DebuggerNonUserCode]
    [GeneratedCode("protoc", null)]
    public override bool Equals(object other)
    {
        return Equals(other as DetailModel);
    }

    [DebuggerNonUserCode]
    [GeneratedCode("protoc", null)]
    public bool Equals(DetailModel other)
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
        if (Name != other.Name) return false;
        if (Index != other.Index) return false;
        if (Category != other.Category) return false;
        if (Vendor != other.Vendor) return false;
        if (Model != other.Model) return false;
        if (Version != other.Version) return false;
        if (Serial != other.Serial) return false;
        if (Location != other.Location) return false;
        if (!ProtobufEqualityComparers.BitwiseDoubleEqualityComparer.Equals(Value, other.Value)) return false;
        if (Size != other.Size) return false;
        if (Count != other.Count) return false;
        if (Flags != other.Flags) return false;
        if (Status != other.Status) return false;
        if (!ProtobufEqualityComparers.BitwiseDoubleEqualityComparer.Equals(Minimum, other.Minimum)) return false;
        if (Unit != other.Unit) return false;
        if (Description != other.Description) return false;
        if (!ProtobufEqualityComparers.BitwiseDoubleEqualityComparer.Equals(Maximum, other.Maximum)) return false;
        if (Priority != other.Priority) return false;
        if (Comment != other.Comment) return false;
        return Equals(_unknownFields, other._unknownFields);
    }

    [DebuggerNonUserCode]
    [GeneratedCode("protoc", null)]
    public override int GetHashCode()
    {
        int hash = 1;
        if (Id.Length != 0) hash ^= Id.GetHashCode();
        if (Name.Length != 0) hash ^= Name.GetHashCode();
        if (Index != 0u) hash ^= Index.GetHashCode();
        if (Category.Length != 0) hash ^= Category.GetHashCode();
        if (Vendor.Length != 0) hash ^= Vendor.GetHashCode();
        if (Model.Length != 0) hash ^= Model.GetHashCode();
        if (Version.Length != 0) hash ^= Version.GetHashCode();
        if (Serial.Length != 0) hash ^= Serial.GetHashCode();
        if (Location.Length != 0) hash ^= Location.GetHashCode();
        if (Value != 0d) hash ^= ProtobufEqualityComparers.BitwiseDoubleEqualityComparer.GetHashCode(Value);
        if (Size != 0ul) hash ^= Size.GetHashCode();
        if (Count != 0u) hash ^= Count.GetHashCode();
        if (Flags != 0u) hash ^= Flags.GetHashCode();
        if (Status != 0u) hash ^= Status.GetHashCode();
        if (HasMinimum) hash ^= ProtobufEqualityComparers.BitwiseDoubleEqualityComparer.GetHashCode(Minimum);
        if (Unit.Length != 0) hash ^= Unit.GetHashCode();
        if (Description.Length != 0) hash ^= Description.GetHashCode();
        if (HasMaximum) hash ^= ProtobufEqualityComparers.BitwiseDoubleEqualityComparer.GetHashCode(Maximum);
        if (HasPriority) hash ^= Priority.GetHashCode();
        if (HasComment) hash ^= Comment.GetHashCode();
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
        if (Name.Length != 0) size += 1 + CodedOutputStream.ComputeStringSize(Name);
        if (Index != 0u) size += 1 + CodedOutputStream.ComputeUInt32Size(Index);
        if (Category.Length != 0) size += 1 + CodedOutputStream.ComputeStringSize(Category);
        if (Vendor.Length != 0) size += 1 + CodedOutputStream.ComputeStringSize(Vendor);
        if (Model.Length != 0) size += 1 + CodedOutputStream.ComputeStringSize(Model);
        if (Version.Length != 0) size += 1 + CodedOutputStream.ComputeStringSize(Version);
        if (Serial.Length != 0) size += 1 + CodedOutputStream.ComputeStringSize(Serial);
        if (Location.Length != 0) size += 1 + CodedOutputStream.ComputeStringSize(Location);
        if (Value != 0d) size += 9;
        if (Size != 0ul) size += 1 + CodedOutputStream.ComputeUInt64Size(Size);
        if (Count != 0u) size += 1 + CodedOutputStream.ComputeUInt32Size(Count);
        if (Flags != 0u) size += 1 + CodedOutputStream.ComputeUInt32Size(Flags);
        if (Status != 0u) size += 1 + CodedOutputStream.ComputeUInt32Size(Status);
        if (HasMinimum) size += 9;
        if (Unit.Length != 0) size += 2 + CodedOutputStream.ComputeStringSize(Unit);
        if (Description.Length != 0) size += 2 + CodedOutputStream.ComputeStringSize(Description);
        if (HasMaximum) size += 10;
        if (HasPriority) size += 2 + CodedOutputStream.ComputeInt32Size(Priority);
        if (HasComment) size += 2 + CodedOutputStream.ComputeStringSize(Comment);
        if (_unknownFields != null)
        {
            size += _unknownFields.CalculateSize();
        }
        return size;
    }

    [DebuggerNonUserCode]
    [GeneratedCode("protoc", null)]
    public void MergeFrom(DetailModel other)
    {
        if (other == null)
        {
            return;
        }
        if (other.Id.Length != 0) Id = other.Id;
        if (other.Name.Length != 0) Name = other.Name;
        if (other.Index != 0u) Index = other.Index;
        if (other.Category.Length != 0) Category = other.Category;
        if (other.Vendor.Length != 0) Vendor = other.Vendor;
        if (other.Model.Length != 0) Model = other.Model;
        if (other.Version.Length != 0) Version = other.Version;
        if (other.Serial.Length != 0) Serial = other.Serial;
        if (other.Location.Length != 0) Location = other.Location;
        if (other.Value != 0d) Value = other.Value;
        if (other.Size != 0ul) Size = other.Size;
        if (other.Count != 0u) Count = other.Count;
        if (other.Flags != 0u) Flags = other.Flags;
        if (other.Status != 0u) Status = other.Status;
        if (other.HasMinimum) Minimum = other.Minimum;
        if (other.Unit.Length != 0) Unit = other.Unit;
        if (other.Description.Length != 0) Description = other.Description;
        if (other.HasMaximum) Maximum = other.Maximum;
        if (other.HasPriority) Priority = other.Priority;
        if (other.HasComment) Comment = other.Comment;
        _unknownFields = UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
    }

    [DebuggerNonUserCode]
    [GeneratedCode("protoc", null)]
    public void MergeFrom(CodedInputStream input)
    {
        input.ReadRawMessage(this);
    }
}
