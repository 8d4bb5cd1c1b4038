public sealed partial class Measurement : Google.Protobuf.IMessage<Measurement>,
  Google.Protobuf.IMessage, System.IEquatable<Measurement>, Google.Protobuf.IDeepCloneable<Measurement>,
  Google.Protobuf.IBufferMessage
{
  private static readonly Google.Protobuf.MessageParser<Measurement>
    _parser = new Google.Protobuf.MessageParser<Measurement>(() => new Measurement());
  [System.Diagnostics.DebuggerNonUserCodeAttribute]
  [System.CodeDom.Compiler.GeneratedCode("protoc", (string) null)]
  public Measurement() { }

  [System.Diagnostics.DebuggerNonUserCodeAttribute]
  [System.CodeDom.Compiler.GeneratedCode("protoc", (string) null)]
  public Measurement(Measurement other)
    : this()
  {
    this.name_ = other.name_;
    this.value_ = other.value_;
    this.minValue_ = other.minValue_;
    this.maxValue_ = other.maxValue_;
    this.unit_ = other.unit_;
    this.type_ = other.type_;
    this._unknownFields = Google.Protobuf.UnknownFieldSet.Clone(other._unknownFields);
  }

  private string name_ = "";
  private float value_;
  private float minValue_;
  private float maxValue_;
  private string unit_ = "";
  private MeasurementKind type_;
  private Google.Protobuf.UnknownFieldSet _unknownFields;

  [System.Diagnostics.DebuggerNonUserCodeAttribute]
  [System.CodeDom.Compiler.GeneratedCode("protoc", (string) null)]
  public Measurement Clone()
  {
    return new Measurement(this);
  }

  [System.Diagnostics.DebuggerNonUserCodeAttribute]
  [System.CodeDom.Compiler.GeneratedCode("protoc", (string) null)]
  public string Name
  {
    get { return this.name_; }
    set { this.name_ = Google.Protobuf.ProtoPreconditions.CheckNotNull(value, "value"); }
  }

  [System.Diagnostics.DebuggerNonUserCodeAttribute]
  [System.CodeDom.Compiler.GeneratedCode("protoc", (string) null)]
  public float Value
  {
    get { return this.value_; }
    set { this.value_ = value; }
  }

  [System.Diagnostics.DebuggerNonUserCodeAttribute]
  [System.CodeDom.Compiler.GeneratedCode("protoc", (string) null)]
  public float MinValue
  {
    get { return this.minValue_; }
    set { this.minValue_ = value; }
  }

  [System.Diagnostics.DebuggerNonUserCodeAttribute]
  [System.CodeDom.Compiler.GeneratedCode("protoc", (string) null)]
  public float MaxValue
  {
    get { return this.maxValue_; }
    set { this.maxValue_ = value; }
  }

  [System.Diagnostics.DebuggerNonUserCodeAttribute]
  [System.CodeDom.Compiler.GeneratedCode("protoc", (string) null)]
  public string Unit
  {
    get { return this.unit_; }
    set { this.unit_ = Google.Protobuf.ProtoPreconditions.CheckNotNull(value, "value"); }
  }

  [System.Diagnostics.DebuggerNonUserCodeAttribute]
  [System.CodeDom.Compiler.GeneratedCode("protoc", (string) null)]
  public MeasurementKind Type
  {
    get { return this.type_; }
    set { this.type_ = value; }
  }

  [System.Diagnostics.DebuggerNonUserCodeAttribute]
  [System.CodeDom.Compiler.GeneratedCode("protoc", (string) null)]
  public override bool Equals(object other)
  {
    return this.Equals(other as Measurement);
  }

  [System.Diagnostics.DebuggerNonUserCodeAttribute]
  [System.CodeDom.Compiler.GeneratedCode("protoc", (string) null)]
  public bool Equals(Measurement other)
  {
    if (other == null)
    {
      return false;
    }

    if (ReferenceEquals(other, this))
    {
      return true;
    }

    if ((this.Name != other.Name))
    {
      return false;
    }

    if (!Google.Protobuf.Collections.ProtobufEqualityComparers.BitwiseSingleEqualityComparer.Equals(this.Value,
          other.Value))
    {
      return false;
    }

    if (!Google.Protobuf.Collections.ProtobufEqualityComparers.BitwiseSingleEqualityComparer.Equals(
          this.MinValue, other.MinValue))
    {
      return false;
    }

    if (!Google.Protobuf.Collections.ProtobufEqualityComparers.BitwiseSingleEqualityComparer.Equals(
          this.MaxValue, other.MaxValue))
    {
      return false;
    }

    if ((this.Unit != other.Unit))
    {
      return false;
    }

    if ((this.Type != other.Type))
    {
      return false;
    }

    return Equals(this._unknownFields, other._unknownFields);
  }

  [System.Diagnostics.DebuggerNonUserCodeAttribute]
  [System.CodeDom.Compiler.GeneratedCode("protoc", (string) null)]
  public override int GetHashCode()
  {
    int hash = 1;
    if (this.Name.Length != 0)
    {
      hash ^= this.Name.GetHashCode();
    }

    if (this.Value != 0F)
    {
      hash ^= Google.Protobuf.Collections.ProtobufEqualityComparers.BitwiseSingleEqualityComparer.GetHashCode(
        this.Value);
    }

    if (this.MinValue != 0F)
    {
      hash ^= Google.Protobuf.Collections.ProtobufEqualityComparers.BitwiseSingleEqualityComparer.GetHashCode(
        this.MinValue);
    }

    if (this.MaxValue != 0F)
    {
      hash ^= Google.Protobuf.Collections.ProtobufEqualityComparers.BitwiseSingleEqualityComparer.GetHashCode(
        this.MaxValue);
    }

    if (this.Unit.Length != 0)
    {
      hash ^= this.Unit.GetHashCode();
    }

    if (this.Type != default(MeasurementKind))
    {
      hash ^= this.Type.GetHashCode();
    }

    if (this._unknownFields != null)
    {
      hash ^= this._unknownFields.GetHashCode();
    }

    return hash;
  }

  [System.Diagnostics.DebuggerNonUserCodeAttribute]
  [System.CodeDom.Compiler.GeneratedCode("protoc", (string) null)]
  public override string ToString()
  {
    return Google.Protobuf.JsonFormatter.ToDiagnosticString(this);
  }

  [System.Diagnostics.DebuggerNonUserCodeAttribute]
  [System.CodeDom.Compiler.GeneratedCode("protoc", (string) null)]
  public void WriteTo(Google.Protobuf.CodedOutputStream output)
  {
    output.WriteRawMessage(this);
  }

  [System.Diagnostics.DebuggerNonUserCodeAttribute]
  [System.CodeDom.Compiler.GeneratedCode("protoc", (string) null)]
  public int CalculateSize()
  {
    int size = 0;
    if (this.Name.Length != 0)
    {
      size += 1 + Google.Protobuf.CodedOutputStream.ComputeStringSize(this.Name);
    }

    if (this.Value != 0F)
    {
      size += 1 + 4;
    }

    if (this.MinValue != 0F)
    {
      size += 1 + 4;
    }

    if (this.MaxValue != 0F)
    {
      size += 1 + 4;
    }

    if (this.Unit.Length != 0)
    {
      size += 1 + Google.Protobuf.CodedOutputStream.ComputeStringSize(this.Unit);
    }

    if (this.Type != default(MeasurementKind))
    {
      size += 1 + Google.Protobuf.CodedOutputStream.ComputeEnumSize((int) this.Type);
    }

    if (this._unknownFields != null)
    {
      size += this._unknownFields.CalculateSize();
    }

    return size;
  }

  [System.Diagnostics.DebuggerNonUserCodeAttribute]
  [System.CodeDom.Compiler.GeneratedCode("protoc", (string) null)]
  public void MergeFrom(Measurement other)
  {
    if (other == null)
    {
      return;
    }

    if (other.Name.Length != 0)
    {
      this.Name = other.Name;
    }

    if (other.Value != 0F)
    {
      this.Value = other.Value;
    }

    if (other.MinValue != 0F)
    {
      this.MinValue = other.MinValue;
    }

    if (other.MaxValue != 0F)
    {
      this.MaxValue = other.MaxValue;
    }

    if (other.Unit.Length != 0)
    {
      this.Unit = other.Unit;
    }

    if (other.Type != default(MeasurementKind))
    {
      this.Type = other.Type;
    }

    this._unknownFields = Google.Protobuf.UnknownFieldSet.MergeFrom(this._unknownFields, other._unknownFields);
  }

  [System.Diagnostics.DebuggerNonUserCodeAttribute]
  [System.CodeDom.Compiler.GeneratedCode("protoc", (string) null)]
  public void MergeFrom(Google.Protobuf.CodedInputStream input)
  {
    input.ReadRawMessage(this);
  }
}

public sealed partial class SensorSettings : Google.Protobuf.IMessage<SensorSettings>, Google.Protobuf.IMessage,
  System.IEquatable<SensorSettings>, Google.Protobuf.IDeepCloneable<SensorSettings>, Google.Protobuf.IBufferMessage
{
  private static readonly Google.Protobuf.MessageParser<SensorSettings> _parser =
    new Google.Protobuf.MessageParser<SensorSettings>(() => new SensorSettings());

  [System.Diagnostics.DebuggerNonUserCodeAttribute]
  [System.CodeDom.Compiler.GeneratedCode("protoc", (string) null)]
  public SensorSettings() { }

  [System.Diagnostics.DebuggerNonUserCodeAttribute]
  [System.CodeDom.Compiler.GeneratedCode("protoc", (string) null)]
  public SensorSettings(SensorSettings other) : this()
  {
    this.category_ = other.category_;
    this.index_ = other.index_;
    this.scale_ = other.scale_;
    this.offset_ = other.offset_;
    this.minimum_ = other.minimum_;
    this.maximum_ = other.maximum_;
    this.lowerLimit_ = other.lowerLimit_;
    this.upperLimit_ = other.upperLimit_;
    this.weight_ = other.weight_;
    this.interval_ = other.interval_;
    this._unknownFields = Google.Protobuf.UnknownFieldSet.Clone(other._unknownFields);
  }

  private Types.SensorCategory category_;
  private int index_;
  private float scale_;
  private float offset_;
  private float minimum_;
  private float maximum_;
  private float lowerLimit_;
  private float upperLimit_;
  private float weight_;
  private int interval_;
  private Google.Protobuf.UnknownFieldSet _unknownFields;

  [System.Diagnostics.DebuggerNonUserCodeAttribute]
  [System.CodeDom.Compiler.GeneratedCode("protoc", (string) null)]
  public SensorSettings Clone()
  {
    return new SensorSettings(this);
  }

  [System.Diagnostics.DebuggerNonUserCodeAttribute]
  [System.CodeDom.Compiler.GeneratedCode("protoc", (string) null)]
  public override bool Equals(object other)
  {
    return this.Equals(other as SensorSettings);
  }

  [System.Diagnostics.DebuggerNonUserCodeAttribute]
  [System.CodeDom.Compiler.GeneratedCode("protoc", (string) null)]
  public bool Equals(SensorSettings other)
  {
    if (other == null)
    {
      return false;
    }

    if (ReferenceEquals(other, this))
    {
      return true;
    }

    if ((this.Category != other.Category))
    {
      return false;
    }

    if ((this.Index != other.Index))
    {
      return false;
    }

    if (!Google.Protobuf.Collections.ProtobufEqualityComparers.BitwiseSingleEqualityComparer.Equals(this.Scale,
          other.Scale))
    {
      return false;
    }

    if (!Google.Protobuf.Collections.ProtobufEqualityComparers.BitwiseSingleEqualityComparer.Equals(this.Offset,
          other.Offset))
    {
      return false;
    }

    if (!Google.Protobuf.Collections.ProtobufEqualityComparers.BitwiseSingleEqualityComparer.Equals(this.Minimum,
          other.Minimum))
    {
      return false;
    }

    if (!Google.Protobuf.Collections.ProtobufEqualityComparers.BitwiseSingleEqualityComparer.Equals(this.Maximum,
          other.Maximum))
    {
      return false;
    }

    if (!Google.Protobuf.Collections.ProtobufEqualityComparers.BitwiseSingleEqualityComparer.Equals(
          this.LowerLimit, other.LowerLimit))
    {
      return false;
    }

    if (!Google.Protobuf.Collections.ProtobufEqualityComparers.BitwiseSingleEqualityComparer.Equals(
          this.UpperLimit, other.UpperLimit))
    {
      return false;
    }

    if (!Google.Protobuf.Collections.ProtobufEqualityComparers.BitwiseSingleEqualityComparer.Equals(this.Weight,
          other.Weight))
    {
      return false;
    }

    if ((this.Interval != other.Interval))
    {
      return false;
    }

    return Equals(this._unknownFields, other._unknownFields);
  }

  [System.Diagnostics.DebuggerNonUserCodeAttribute]
  [System.CodeDom.Compiler.GeneratedCode("protoc", (string) null)]
  public override int GetHashCode()
  {
    int hash = 1;
    if (this.Category != default(Types.SensorCategory))
    {
      hash ^= this.Category.GetHashCode();
    }

    if (this.Index != 0)
    {
      hash ^= this.Index.GetHashCode();
    }

    if (this.Scale != 0F)
    {
      hash ^= Google.Protobuf.Collections.ProtobufEqualityComparers.BitwiseSingleEqualityComparer.GetHashCode(
        this.Scale);
    }

    if (this.Offset != 0F)
    {
      hash ^= Google.Protobuf.Collections.ProtobufEqualityComparers.BitwiseSingleEqualityComparer.GetHashCode(
        this.Offset);
    }

    if (this.Minimum != 0F)
    {
      hash ^= Google.Protobuf.Collections.ProtobufEqualityComparers.BitwiseSingleEqualityComparer.GetHashCode(
        this.Minimum);
    }

    if (this.Maximum != 0F)
    {
      hash ^= Google.Protobuf.Collections.ProtobufEqualityComparers.BitwiseSingleEqualityComparer.GetHashCode(
        this.Maximum);
    }

    if (this.LowerLimit != 0F)
    {
      hash ^= Google.Protobuf.Collections.ProtobufEqualityComparers.BitwiseSingleEqualityComparer.GetHashCode(
        this.LowerLimit);
    }

    if (this.UpperLimit != 0F)
    {
      hash ^= Google.Protobuf.Collections.ProtobufEqualityComparers.BitwiseSingleEqualityComparer.GetHashCode(
        this.UpperLimit);
    }

    if (this.Weight != 0F)
    {
      hash ^= Google.Protobuf.Collections.ProtobufEqualityComparers.BitwiseSingleEqualityComparer.GetHashCode(
        this.Weight);
    }

    if (this.Interval != 0)
    {
      hash ^= this.Interval.GetHashCode();
    }

    if (this._unknownFields != null)
    {
      hash ^= this._unknownFields.GetHashCode();
    }

    return hash;
  }

  [System.Diagnostics.DebuggerNonUserCodeAttribute]
  [System.CodeDom.Compiler.GeneratedCode("protoc", (string) null)]
  public override string ToString()
  {
    return Google.Protobuf.JsonFormatter.ToDiagnosticString(this);
  }

  [System.Diagnostics.DebuggerNonUserCodeAttribute]
  [System.CodeDom.Compiler.GeneratedCode("protoc", (string) null)]
  public void WriteTo(Google.Protobuf.CodedOutputStream output)
  {
    output.WriteRawMessage(this);
  }

  [System.Diagnostics.DebuggerNonUserCodeAttribute]
  [System.CodeDom.Compiler.GeneratedCode("protoc", (string) null)]
  public int CalculateSize()
  {
    int size = 0;
    if (this.Category != default(Types.SensorCategory))
    {
      size += 1 + Google.Protobuf.CodedOutputStream.ComputeEnumSize((int) this.Category);
    }

    if (this.Index != 0)
    {
      size += 1 + Google.Protobuf.CodedOutputStream.ComputeInt32Size(this.Index);
    }

    if (this.Scale != 0F)
    {
      size += 1 + 4;
    }

    if (this.Offset != 0F)
    {
      size += 1 + 4;
    }

    if (this.Minimum != 0F)
    {
      size += 1 + 4;
    }

    if (this.Maximum != 0F)
    {
      size += 1 + 4;
    }

    if (this.LowerLimit != 0F)
    {
      size += 1 + 4;
    }

    if (this.UpperLimit != 0F)
    {
      size += 1 + 4;
    }

    if (this.Weight != 0F)
    {
      size += 1 + 4;
    }

    if (this.Interval != 0)
    {
      size += 1 + Google.Protobuf.CodedOutputStream.ComputeInt32Size(this.Interval);
    }

    if (this._unknownFields != null)
    {
      size += this._unknownFields.CalculateSize();
    }

    return size;
  }

  [System.Diagnostics.DebuggerNonUserCodeAttribute]
  [System.CodeDom.Compiler.GeneratedCode("protoc", (string) null)]
  public void MergeFrom(SensorSettings other)
  {
    if (other == null)
    {
      return;
    }

    if (other.Category != default(Types.SensorCategory))
    {
      this.Category = other.Category;
    }

    if (other.Index != 0)
    {
      this.Index = other.Index;
    }

    if (other.Scale != 0F)
    {
      this.Scale = other.Scale;
    }

    if (other.Offset != 0F)
    {
      this.Offset = other.Offset;
    }

    if (other.Minimum != 0F)
    {
      this.Minimum = other.Minimum;
    }

    if (other.Maximum != 0F)
    {
      this.Maximum = other.Maximum;
    }

    if (other.LowerLimit != 0F)
    {
      this.LowerLimit = other.LowerLimit;
    }

    if (other.UpperLimit != 0F)
    {
      this.UpperLimit = other.UpperLimit;
    }

    if (other.Weight != 0F)
    {
      this.Weight = other.Weight;
    }

    if (other.Interval != 0)
    {
      this.Interval = other.Interval;
    }

    this._unknownFields = Google.Protobuf.UnknownFieldSet.MergeFrom(this._unknownFields, other._unknownFields);
  }

  [System.Diagnostics.DebuggerNonUserCodeAttribute]
  [System.CodeDom.Compiler.GeneratedCode("protoc", (string) null)]
  public void MergeFrom(Google.Protobuf.CodedInputStream input)
  {
    input.ReadRawMessage(this);
  }
}

public sealed partial class ItemList : Google.Protobuf.IMessage<ItemList>, Google.Protobuf.IMessage,
  System.IEquatable<ItemList>, Google.Protobuf.IDeepCloneable<ItemList>, Google.Protobuf.IBufferMessage
{
  private static readonly Google.Protobuf.MessageParser<ItemList> _parser =
    new Google.Protobuf.MessageParser<ItemList>(() => new ItemList());

  private static readonly Google.Protobuf.FieldCodec<TextMessage2>
    _repeated_benchmarks_codec = Google.Protobuf.FieldCodec.ForMessage(10, TextMessage2.Parser);

  private readonly Google.Protobuf.Collections.RepeatedField<TextMessage2> benchmarks_ =
    new Google.Protobuf.Collections.RepeatedField<TextMessage2>();

  private string queueStatus_ = "";
  private Google.Protobuf.UnknownFieldSet _unknownFields;

  [System.Diagnostics.DebuggerNonUserCodeAttribute]
  [System.CodeDom.Compiler.GeneratedCode("protoc", (string) null)]
  public ItemList() { }

  [System.Diagnostics.DebuggerNonUserCodeAttribute]
  [System.CodeDom.Compiler.GeneratedCode("protoc", (string) null)]
  public ItemList(ItemList other) : this()
  {
    this.benchmarks_ = other.benchmarks_.Clone();
    this.queueStatus_ = other.queueStatus_;
    this._unknownFields = Google.Protobuf.UnknownFieldSet.Clone(other._unknownFields);
  }

  [System.Diagnostics.DebuggerNonUserCodeAttribute]
  [System.CodeDom.Compiler.GeneratedCode("protoc", (string) null)]
  public ItemList Clone()
  {
    return new ItemList(this);
  }

  [System.Diagnostics.DebuggerNonUserCodeAttribute]
  [System.CodeDom.Compiler.GeneratedCode("protoc", (string) null)]
  public override bool Equals(object other)
  {
    return this.Equals(other as ItemList);
  }

  [System.Diagnostics.DebuggerNonUserCodeAttribute]
  [System.CodeDom.Compiler.GeneratedCode("protoc", (string) null)]
  public bool Equals(ItemList other)
  {
    if (other == null)
    {
      return false;
    }

    if (ReferenceEquals(other, this))
    {
      return true;
    }

    if (!this.benchmarks_.Equals(other.benchmarks_))
    {
      return false;
    }

    if ((this.QueueStatus != other.QueueStatus))
    {
      return false;
    }

    return Equals(this._unknownFields, other._unknownFields);
  }

  [System.Diagnostics.DebuggerNonUserCodeAttribute]
  [System.CodeDom.Compiler.GeneratedCode("protoc", (string) null)]
  public override int GetHashCode()
  {
    int hash = 1;
    hash ^= this.benchmarks_.GetHashCode();
    if (this.QueueStatus.Length != 0)
    {
      hash ^= this.QueueStatus.GetHashCode();
    }

    if (this._unknownFields != null)
    {
      hash ^= this._unknownFields.GetHashCode();
    }

    return hash;
  }

  [System.Diagnostics.DebuggerNonUserCodeAttribute]
  [System.CodeDom.Compiler.GeneratedCode("protoc", (string) null)]
  public override string ToString()
  {
    return Google.Protobuf.JsonFormatter.ToDiagnosticString(this);
  }

  [System.Diagnostics.DebuggerNonUserCodeAttribute]
  [System.CodeDom.Compiler.GeneratedCode("protoc", (string) null)]
  public void WriteTo(Google.Protobuf.CodedOutputStream output)
  {
    output.WriteRawMessage(this);
  }

  [System.Diagnostics.DebuggerNonUserCodeAttribute]
  [System.CodeDom.Compiler.GeneratedCode("protoc", (string) null)]
  public int CalculateSize()
  {
    int size = 0;
    size += this.benchmarks_.CalculateSize(_repeated_benchmarks_codec);
    if (this.QueueStatus.Length != 0)
    {
      size += 1 + Google.Protobuf.CodedOutputStream.ComputeStringSize(this.QueueStatus);
    }

    if (this._unknownFields != null)
    {
      size += this._unknownFields.CalculateSize();
    }

    return size;
  }

  [System.Diagnostics.DebuggerNonUserCodeAttribute]
  [System.CodeDom.Compiler.GeneratedCode("protoc", (string) null)]
  public void MergeFrom(ItemList other)
  {
    if (other == null)
    {
      return;
    }

    this.benchmarks_.Add(other.benchmarks_);
    if (other.QueueStatus.Length != 0)
    {
      this.QueueStatus = other.QueueStatus;
    }

    this._unknownFields = Google.Protobuf.UnknownFieldSet.MergeFrom(this._unknownFields, other._unknownFields);
  }

  [System.Diagnostics.DebuggerNonUserCodeAttribute]
  [System.CodeDom.Compiler.GeneratedCode("protoc", (string) null)]
  public void MergeFrom(Google.Protobuf.CodedInputStream input)
  {
    input.ReadRawMessage(this);
  }
}
