#pragma warning disable 1591, 0612, 3021, 8981
#region Designer generated code
// Messages the BraveBex client reads and sends that no file defined: written from their callers
// (module empty() arguments, DefaultFactories hash/equality helpers, descriptor field counts),
// fields numbered in declaration order, in the style of the neighbouring generated messages.

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using sc = global::System.Collections;
using fsc = global::Microsoft.FSharp.Core;
namespace BraveBex {

  [global::System.Serializable]
  [fsc::CompilationMapping(fsc::SourceConstructFlags.RecordType)]
  public sealed class MetricsManagerStatusReply : global::System.IEquatable<MetricsManagerStatusReply>, sc::IStructuralEquatable, pb::IMessage, pb::IMessage<MetricsManagerStatusReply>, pb::IBufferMessage {
    private static readonly pb::FieldCodec<global::BraveBex.CollectorStatus> _repeated_Collectors_codec = pb::FieldCodec.ForMessage<global::BraveBex.CollectorStatus>(50u, global::Renvato.Protocol.DefaultFactories.CollectorStatusParser.Value);
    [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
    public pb::UnknownFieldSet UnknownFieldsValue;
    [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
    public bool RunningFlag;
    [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
    public string StatusText;
    [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
    public global::BraveBex.MetricsManagerState StateValue;
    [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
    public int CollectionIntervalSecondsValue;
    [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
    public int RetentionSecondsValue;
    [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
    public pbc::RepeatedField<global::BraveBex.CollectorStatus> CollectorsValue;
    [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
    public fsc::FSharpValueOption<global::BraveBex.MonitoringHealth> HealthValue;
    [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
    public bool WarmFlag;

    public MetricsManagerStatusReply(pb::UnknownFieldSet _UnknownFields, bool running, string message, global::BraveBex.MetricsManagerState state, int collectionIntervalSeconds, int retentionSeconds, pbc::RepeatedField<global::BraveBex.CollectorStatus> collectors, fsc::FSharpValueOption<global::BraveBex.MonitoringHealth> health, bool warm) {
      UnknownFieldsValue = _UnknownFields;
      RunningFlag = running;
      StatusText = message;
      StateValue = state;
      CollectionIntervalSecondsValue = collectionIntervalSeconds;
      RetentionSecondsValue = retentionSeconds;
      CollectorsValue = collectors;
      HealthValue = health;
      WarmFlag = warm;
    }

    [fsc::CompilationMapping(fsc::SourceConstructFlags.Field, 0)]
    public pb::UnknownFieldSet _UnknownFields { get { return UnknownFieldsValue; } set { UnknownFieldsValue = value; } }
    [fsc::CompilationMapping(fsc::SourceConstructFlags.Field, 1)]
    public bool Running { get { return RunningFlag; } set { RunningFlag = value; } }
    [fsc::CompilationMapping(fsc::SourceConstructFlags.Field, 2)]
    public string Message { get { return StatusText; } set { StatusText = value; } }
    [fsc::CompilationMapping(fsc::SourceConstructFlags.Field, 3)]
    public global::BraveBex.MetricsManagerState State { get { return StateValue; } set { StateValue = value; } }
    [fsc::CompilationMapping(fsc::SourceConstructFlags.Field, 4)]
    public int CollectionIntervalSeconds { get { return CollectionIntervalSecondsValue; } set { CollectionIntervalSecondsValue = value; } }
    [fsc::CompilationMapping(fsc::SourceConstructFlags.Field, 5)]
    public int RetentionSeconds { get { return RetentionSecondsValue; } set { RetentionSecondsValue = value; } }
    [fsc::CompilationMapping(fsc::SourceConstructFlags.Field, 6)]
    public pbc::RepeatedField<global::BraveBex.CollectorStatus> Collectors { get { return CollectorsValue; } set { CollectorsValue = value; } }
    [fsc::CompilationMapping(fsc::SourceConstructFlags.Field, 7)]
    public fsc::FSharpValueOption<global::BraveBex.MonitoringHealth> Health { get { return HealthValue; } set { HealthValue = value; } }
    [fsc::CompilationMapping(fsc::SourceConstructFlags.Field, 8)]
    public bool Warm { get { return WarmFlag; } set { WarmFlag = value; } }

    public MetricsManagerStatusReply Clone() {
      // Lists and the nested message are copied, so the clone shares no mutable state with this one.
      return new MetricsManagerStatusReply(pb::UnknownFieldSet.Clone(UnknownFieldsValue), RunningFlag, StatusText, StateValue, CollectionIntervalSecondsValue, RetentionSecondsValue, CollectorsValue.Clone(), (HealthValue.Tag == 1 ? fsc::FSharpValueOption<global::BraveBex.MonitoringHealth>.NewValueSome(HealthValue.Item.Clone()) : HealthValue), WarmFlag);
    }

    public override string ToString() {
      return fsc::ExtraTopLevelOperators.PrintFormatToString<fsc::FSharpFunc<MetricsManagerStatusReply, string>>(new fsc::PrintfFormat<fsc::FSharpFunc<MetricsManagerStatusReply, string>, fsc::Unit, string, string, MetricsManagerStatusReply>("%+A")).Invoke(this);
    }

    public int GetHashCode(sc::IEqualityComparer comp) {
      int num = 0;
      num = -1640531527 + (fsc::LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic<bool>(comp, WarmFlag) + ((num << 6) + (num >> 2)));
      num = -1640531527 + (fsc::LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic<fsc::FSharpValueOption<global::BraveBex.MonitoringHealth>>(comp, HealthValue) + ((num << 6) + (num >> 2)));
      num = -1640531527 + (fsc::LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic<pbc::RepeatedField<global::BraveBex.CollectorStatus>>(comp, CollectorsValue) + ((num << 6) + (num >> 2)));
      num = -1640531527 + (fsc::LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic<int>(comp, RetentionSecondsValue) + ((num << 6) + (num >> 2)));
      num = -1640531527 + (fsc::LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic<int>(comp, CollectionIntervalSecondsValue) + ((num << 6) + (num >> 2)));
      num = -1640531527 + (fsc::LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic<global::BraveBex.MetricsManagerState>(comp, StateValue) + ((num << 6) + (num >> 2)));
      num = -1640531527 + (fsc::LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic<string>(comp, StatusText) + ((num << 6) + (num >> 2)));
      num = -1640531527 + (fsc::LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic<bool>(comp, RunningFlag) + ((num << 6) + (num >> 2)));
      return -1640531527 + (fsc::LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic<pb::UnknownFieldSet>(comp, UnknownFieldsValue) + ((num << 6) + (num >> 2)));
    }
    public sealed override int GetHashCode() { return GetHashCode(fsc::LanguagePrimitives.GenericEqualityComparer); }
    public bool Equals(MetricsManagerStatusReply obj, sc::IEqualityComparer comp) {
      if (obj == null) {
        return false;
      }
      return fsc::LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic<pb::UnknownFieldSet>(comp, UnknownFieldsValue, obj.UnknownFieldsValue)
          && fsc::LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic<bool>(comp, RunningFlag, obj.RunningFlag)
          && fsc::LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic<string>(comp, StatusText, obj.StatusText)
          && fsc::LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic<global::BraveBex.MetricsManagerState>(comp, StateValue, obj.StateValue)
          && fsc::LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic<int>(comp, CollectionIntervalSecondsValue, obj.CollectionIntervalSecondsValue)
          && fsc::LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic<int>(comp, RetentionSecondsValue, obj.RetentionSecondsValue)
          && fsc::LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic<pbc::RepeatedField<global::BraveBex.CollectorStatus>>(comp, CollectorsValue, obj.CollectorsValue)
          && fsc::LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic<fsc::FSharpValueOption<global::BraveBex.MonitoringHealth>>(comp, HealthValue, obj.HealthValue)
          && fsc::LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic<bool>(comp, WarmFlag, obj.WarmFlag);
    }
    public bool Equals(object obj, sc::IEqualityComparer comp) { var other = obj as MetricsManagerStatusReply; return other != null && Equals(other, comp); }
    public sealed override bool Equals(object obj) { var other = obj as MetricsManagerStatusReply; return other != null && Equals(other); }
    public bool Equals(MetricsManagerStatusReply obj) { return Equals(obj, fsc::LanguagePrimitives.GenericEqualityERComparer); }

    void pb::IMessage.WriteTo(pb::CodedOutputStream output) { output.WriteRawMessage(this); }
    void pb::IBufferMessage.InternalWriteTo(ref pb::WriteContext output) {
      // Fields at their default value are not written; tag = (field number << 3) | wire type.
      if (RunningFlag) {
        output.WriteRawTag(8);
        output.WriteBool(RunningFlag);
      }
      if (StatusText.Length != 0) {
        output.WriteRawTag(18);
        output.WriteString(StatusText);
      }
      if (StateValue != 0) {
        output.WriteRawTag(24);
        output.WriteEnum((int)StateValue);
      }
      if (CollectionIntervalSecondsValue != 0) {
        output.WriteRawTag(32);
        output.WriteInt32(CollectionIntervalSecondsValue);
      }
      if (RetentionSecondsValue != 0) {
        output.WriteRawTag(40);
        output.WriteInt32(RetentionSecondsValue);
      }
      CollectorsValue.WriteTo(ref output, _repeated_Collectors_codec);
      if (HealthValue.Tag == 1) {
        output.WriteRawTag(58);
        output.WriteMessage(HealthValue.Item);
      }
      if (WarmFlag) {
        output.WriteRawTag(64);
        output.WriteBool(WarmFlag);
      }
      if (UnknownFieldsValue != null) {
        UnknownFieldsValue.WriteTo(ref output);
      }
    }
    public int CalculateSize() {
      int size = 0;
      if (RunningFlag) {
        size += 1 + 1;
      }
      if (StatusText.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(StatusText);
      }
      if (StateValue != 0) {
        size += 1 + pb::CodedOutputStream.ComputeEnumSize((int)StateValue);
      }
      if (CollectionIntervalSecondsValue != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(CollectionIntervalSecondsValue);
      }
      if (RetentionSecondsValue != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(RetentionSecondsValue);
      }
      size += CollectorsValue.CalculateSize(_repeated_Collectors_codec);
      if (HealthValue.Tag == 1) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(HealthValue.Item);
      }
      if (WarmFlag) {
        size += 1 + 1;
      }
      if (UnknownFieldsValue != null) {
        size += UnknownFieldsValue.CalculateSize();
      }
      return size;
    }
    public void MergeFrom(MetricsManagerStatusReply other) {
      if (other == null) {
        return;
      }
      if (other.RunningFlag) {
        RunningFlag = other.RunningFlag;
      }
      if (other.StatusText.Length != 0) {
        StatusText = other.StatusText;
      }
      if (other.StateValue != 0) {
        StateValue = other.StateValue;
      }
      if (other.CollectionIntervalSecondsValue != 0) {
        CollectionIntervalSecondsValue = other.CollectionIntervalSecondsValue;
      }
      if (other.RetentionSecondsValue != 0) {
        RetentionSecondsValue = other.RetentionSecondsValue;
      }
      CollectorsValue.Add(other.CollectorsValue);
      if (other.HealthValue.Tag == 1) {
        if (HealthValue.Tag == 0) {
          HealthValue = fsc::FSharpValueOption<global::BraveBex.MonitoringHealth>.NewValueSome(new global::BraveBex.MonitoringHealth(null, default(long), default(long), default(int), default(int), default(int), default(int), default(int), default(int), default(long), default(long), default(long), default(double), default(long), default(long), default(long), default(int), default(long), default(long), default(long), default(int), default(double), default(double), default(double), default(double), default(long), new global::Google.Protobuf.Collections.RepeatedField<HealthCounter>(), new global::Google.Protobuf.Collections.RepeatedField<HealthCounter>(), default(long), default(long), default(long), default(long), default(long), default(long), default(long), default(long), default(long), default(long), default(long), default(long), default(long), default(long), default(long), default(long)));
        }
        HealthValue.Item.MergeFrom(other.HealthValue.Item);
      }
      if (other.WarmFlag) {
        WarmFlag = other.WarmFlag;
      }
      UnknownFieldsValue = pb::UnknownFieldSet.MergeFrom(UnknownFieldsValue, other.UnknownFieldsValue);
    }
    void pb::IMessage.MergeFrom(pb::CodedInputStream input) { input.ReadRawMessage(this); }
    void pb::IBufferMessage.InternalMergeFrom(ref pb::ParseContext input) {
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
        switch (tag) {
          default:
            UnknownFieldsValue = pb::UnknownFieldSet.MergeFieldFrom(UnknownFieldsValue, ref input);
            break;
          case 8:
            RunningFlag = input.ReadBool();
            break;
          case 18:
            StatusText = input.ReadString();
            break;
          case 24:
            StateValue = (global::BraveBex.MetricsManagerState)input.ReadEnum();
            break;
          case 32:
            CollectionIntervalSecondsValue = input.ReadInt32();
            break;
          case 40:
            RetentionSecondsValue = input.ReadInt32();
            break;
          case 50:
            CollectorsValue.AddEntriesFrom(ref input, _repeated_Collectors_codec);
            break;
          case 58:
            if (HealthValue.Tag == 0) {
              HealthValue = fsc::FSharpValueOption<global::BraveBex.MonitoringHealth>.NewValueSome(new global::BraveBex.MonitoringHealth(null, default(long), default(long), default(int), default(int), default(int), default(int), default(int), default(int), default(long), default(long), default(long), default(double), default(long), default(long), default(long), default(int), default(long), default(long), default(long), default(int), default(double), default(double), default(double), default(double), default(long), new global::Google.Protobuf.Collections.RepeatedField<HealthCounter>(), new global::Google.Protobuf.Collections.RepeatedField<HealthCounter>(), default(long), default(long), default(long), default(long), default(long), default(long), default(long), default(long), default(long), default(long), default(long), default(long), default(long), default(long), default(long), default(long)));
            }
            input.ReadMessage(HealthValue.Item);
            break;
          case 64:
            WarmFlag = input.ReadBool();
            break;
        }
      }
    }
    public pbr::MessageDescriptor Descriptor { get { return global::BraveBex.RenvatoReflection.Descriptor().MessageTypes[11]; } }
  }

  [fsc::CompilationMapping(fsc::SourceConstructFlags.Module)]
  public static class MetricsManagerStatusReplyModule {
    public static MetricsManagerStatusReply empty() {
      return new MetricsManagerStatusReply(null, false, string.Empty, 0, 0, 0, new pbc::RepeatedField<global::BraveBex.CollectorStatus>(), fsc::FSharpValueOption<global::BraveBex.MonitoringHealth>.ValueNone, false);
    }
    public static pb::MessageParser<MetricsManagerStatusReply> Parser { get { return global::Renvato.Protocol.DefaultFactories.MetricsManagerStatusReplyParser.Value; } }
  }

  [global::System.Serializable]
  [fsc::CompilationMapping(fsc::SourceConstructFlags.RecordType)]
  public sealed class NetworkFilterEntry : global::System.IEquatable<NetworkFilterEntry>, sc::IStructuralEquatable, pb::IMessage, pb::IMessage<NetworkFilterEntry>, pb::IBufferMessage {
    [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
    public pb::UnknownFieldSet UnknownFieldsValue;
    [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
    public string KindValue;
    [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
    public string NameValue;
    [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
    public string DetailValue;

    public NetworkFilterEntry(pb::UnknownFieldSet _UnknownFields, string kind, string name, string detail) {
      UnknownFieldsValue = _UnknownFields;
      KindValue = kind;
      NameValue = name;
      DetailValue = detail;
    }

    [fsc::CompilationMapping(fsc::SourceConstructFlags.Field, 0)]
    public pb::UnknownFieldSet _UnknownFields { get { return UnknownFieldsValue; } set { UnknownFieldsValue = value; } }
    [fsc::CompilationMapping(fsc::SourceConstructFlags.Field, 1)]
    public string Kind { get { return KindValue; } set { KindValue = value; } }
    [fsc::CompilationMapping(fsc::SourceConstructFlags.Field, 2)]
    public string Name { get { return NameValue; } set { NameValue = value; } }
    [fsc::CompilationMapping(fsc::SourceConstructFlags.Field, 3)]
    public string Detail { get { return DetailValue; } set { DetailValue = value; } }

    public NetworkFilterEntry Clone() {
      // Lists and the nested message are copied, so the clone shares no mutable state with this one.
      return new NetworkFilterEntry(pb::UnknownFieldSet.Clone(UnknownFieldsValue), KindValue, NameValue, DetailValue);
    }

    public override string ToString() {
      return fsc::ExtraTopLevelOperators.PrintFormatToString<fsc::FSharpFunc<NetworkFilterEntry, string>>(new fsc::PrintfFormat<fsc::FSharpFunc<NetworkFilterEntry, string>, fsc::Unit, string, string, NetworkFilterEntry>("%+A")).Invoke(this);
    }

    public int GetHashCode(sc::IEqualityComparer comp) {
      int num = 0;
      num = -1640531527 + (fsc::LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic<string>(comp, DetailValue) + ((num << 6) + (num >> 2)));
      num = -1640531527 + (fsc::LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic<string>(comp, NameValue) + ((num << 6) + (num >> 2)));
      num = -1640531527 + (fsc::LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic<string>(comp, KindValue) + ((num << 6) + (num >> 2)));
      return -1640531527 + (fsc::LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic<pb::UnknownFieldSet>(comp, UnknownFieldsValue) + ((num << 6) + (num >> 2)));
    }
    public sealed override int GetHashCode() { return GetHashCode(fsc::LanguagePrimitives.GenericEqualityComparer); }
    public bool Equals(NetworkFilterEntry obj, sc::IEqualityComparer comp) {
      if (obj == null) {
        return false;
      }
      return fsc::LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic<pb::UnknownFieldSet>(comp, UnknownFieldsValue, obj.UnknownFieldsValue)
          && fsc::LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic<string>(comp, KindValue, obj.KindValue)
          && fsc::LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic<string>(comp, NameValue, obj.NameValue)
          && fsc::LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic<string>(comp, DetailValue, obj.DetailValue);
    }
    public bool Equals(object obj, sc::IEqualityComparer comp) { var other = obj as NetworkFilterEntry; return other != null && Equals(other, comp); }
    public sealed override bool Equals(object obj) { var other = obj as NetworkFilterEntry; return other != null && Equals(other); }
    public bool Equals(NetworkFilterEntry obj) { return Equals(obj, fsc::LanguagePrimitives.GenericEqualityERComparer); }

    void pb::IMessage.WriteTo(pb::CodedOutputStream output) { output.WriteRawMessage(this); }
    void pb::IBufferMessage.InternalWriteTo(ref pb::WriteContext output) {
      // Fields at their default value are not written; tag = (field number << 3) | wire type.
      if (KindValue.Length != 0) {
        output.WriteRawTag(10);
        output.WriteString(KindValue);
      }
      if (NameValue.Length != 0) {
        output.WriteRawTag(18);
        output.WriteString(NameValue);
      }
      if (DetailValue.Length != 0) {
        output.WriteRawTag(26);
        output.WriteString(DetailValue);
      }
      if (UnknownFieldsValue != null) {
        UnknownFieldsValue.WriteTo(ref output);
      }
    }
    public int CalculateSize() {
      int size = 0;
      if (KindValue.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(KindValue);
      }
      if (NameValue.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(NameValue);
      }
      if (DetailValue.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(DetailValue);
      }
      if (UnknownFieldsValue != null) {
        size += UnknownFieldsValue.CalculateSize();
      }
      return size;
    }
    public void MergeFrom(NetworkFilterEntry other) {
      if (other == null) {
        return;
      }
      if (other.KindValue.Length != 0) {
        KindValue = other.KindValue;
      }
      if (other.NameValue.Length != 0) {
        NameValue = other.NameValue;
      }
      if (other.DetailValue.Length != 0) {
        DetailValue = other.DetailValue;
      }
      UnknownFieldsValue = pb::UnknownFieldSet.MergeFrom(UnknownFieldsValue, other.UnknownFieldsValue);
    }
    void pb::IMessage.MergeFrom(pb::CodedInputStream input) { input.ReadRawMessage(this); }
    void pb::IBufferMessage.InternalMergeFrom(ref pb::ParseContext input) {
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
        switch (tag) {
          default:
            UnknownFieldsValue = pb::UnknownFieldSet.MergeFieldFrom(UnknownFieldsValue, ref input);
            break;
          case 10:
            KindValue = input.ReadString();
            break;
          case 18:
            NameValue = input.ReadString();
            break;
          case 26:
            DetailValue = input.ReadString();
            break;
        }
      }
    }
    public pbr::MessageDescriptor Descriptor { get { return global::BraveBex.RenvatoReflection.Descriptor().MessageTypes[12]; } }
  }

  [fsc::CompilationMapping(fsc::SourceConstructFlags.Module)]
  public static class NetworkFilterEntryModule {
    public static NetworkFilterEntry empty() {
      return new NetworkFilterEntry(null, string.Empty, string.Empty, string.Empty);
    }
    public static pb::MessageParser<NetworkFilterEntry> Parser { get { return global::Renvato.Protocol.DefaultFactories.NetworkFilterEntryParser.Value; } }
  }

  [global::System.Serializable]
  [fsc::CompilationMapping(fsc::SourceConstructFlags.RecordType)]
  public sealed class EventLogs : global::System.IEquatable<EventLogs>, sc::IStructuralEquatable, pb::IMessage, pb::IMessage<EventLogs>, pb::IBufferMessage {
    [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
    public pb::UnknownFieldSet unknownFieldsValue;
    [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
    public global::BraveBex.EventLogsModule.Types.EventType eventKindValue;
    [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
    public string sourceNameValue;
    [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
    public string providerNameValue;
    [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
    public string channelNameValue;
    [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
    public int eventLevelValue;
    [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
    public string processNameValue;
    [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
    public string processPathValue;
    [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
    public int eventIdValue;
    [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
    public string xmlValue;
    [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
    public string eventKeyValue;

    public EventLogs(pb::UnknownFieldSet _UnknownFields, global::BraveBex.EventLogsModule.Types.EventType eventKind, string sourceName, string providerName, string channelName, int eventLevel, string processName, string processPath, int eventId, string xml, string eventKey) {
      unknownFieldsValue = _UnknownFields;
      eventKindValue = eventKind;
      sourceNameValue = sourceName;
      providerNameValue = providerName;
      channelNameValue = channelName;
      eventLevelValue = eventLevel;
      processNameValue = processName;
      processPathValue = processPath;
      eventIdValue = eventId;
      xmlValue = xml;
      eventKeyValue = eventKey;
    }

    [fsc::CompilationMapping(fsc::SourceConstructFlags.Field, 0)]
    public pb::UnknownFieldSet unknownFields { get { return unknownFieldsValue; } set { unknownFieldsValue = value; } }
    [fsc::CompilationMapping(fsc::SourceConstructFlags.Field, 1)]
    public global::BraveBex.EventLogsModule.Types.EventType eventKind { get { return eventKindValue; } set { eventKindValue = value; } }
    [fsc::CompilationMapping(fsc::SourceConstructFlags.Field, 2)]
    public string sourceName { get { return sourceNameValue; } set { sourceNameValue = value; } }
    [fsc::CompilationMapping(fsc::SourceConstructFlags.Field, 3)]
    public string providerName { get { return providerNameValue; } set { providerNameValue = value; } }
    [fsc::CompilationMapping(fsc::SourceConstructFlags.Field, 4)]
    public string channelName { get { return channelNameValue; } set { channelNameValue = value; } }
    [fsc::CompilationMapping(fsc::SourceConstructFlags.Field, 5)]
    public int eventLevel { get { return eventLevelValue; } set { eventLevelValue = value; } }
    [fsc::CompilationMapping(fsc::SourceConstructFlags.Field, 6)]
    public string processName { get { return processNameValue; } set { processNameValue = value; } }
    [fsc::CompilationMapping(fsc::SourceConstructFlags.Field, 7)]
    public string processPath { get { return processPathValue; } set { processPathValue = value; } }
    [fsc::CompilationMapping(fsc::SourceConstructFlags.Field, 8)]
    public int eventId { get { return eventIdValue; } set { eventIdValue = value; } }
    [fsc::CompilationMapping(fsc::SourceConstructFlags.Field, 9)]
    public string xml { get { return xmlValue; } set { xmlValue = value; } }
    [fsc::CompilationMapping(fsc::SourceConstructFlags.Field, 10)]
    public string eventKey { get { return eventKeyValue; } set { eventKeyValue = value; } }

    public EventLogs Clone() {
      // Lists and the nested message are copied, so the clone shares no mutable state with this one.
      return new EventLogs(pb::UnknownFieldSet.Clone(unknownFieldsValue), eventKindValue, sourceNameValue, providerNameValue, channelNameValue, eventLevelValue, processNameValue, processPathValue, eventIdValue, xmlValue, eventKeyValue);
    }

    public override string ToString() {
      return fsc::ExtraTopLevelOperators.PrintFormatToString<fsc::FSharpFunc<EventLogs, string>>(new fsc::PrintfFormat<fsc::FSharpFunc<EventLogs, string>, fsc::Unit, string, string, EventLogs>("%+A")).Invoke(this);
    }

    public int GetHashCode(sc::IEqualityComparer comp) {
      int num = 0;
      num = -1640531527 + (fsc::LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic<string>(comp, eventKeyValue) + ((num << 6) + (num >> 2)));
      num = -1640531527 + (fsc::LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic<string>(comp, xmlValue) + ((num << 6) + (num >> 2)));
      num = -1640531527 + (fsc::LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic<int>(comp, eventIdValue) + ((num << 6) + (num >> 2)));
      num = -1640531527 + (fsc::LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic<string>(comp, processPathValue) + ((num << 6) + (num >> 2)));
      num = -1640531527 + (fsc::LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic<string>(comp, processNameValue) + ((num << 6) + (num >> 2)));
      num = -1640531527 + (fsc::LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic<int>(comp, eventLevelValue) + ((num << 6) + (num >> 2)));
      num = -1640531527 + (fsc::LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic<string>(comp, channelNameValue) + ((num << 6) + (num >> 2)));
      num = -1640531527 + (fsc::LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic<string>(comp, providerNameValue) + ((num << 6) + (num >> 2)));
      num = -1640531527 + (fsc::LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic<string>(comp, sourceNameValue) + ((num << 6) + (num >> 2)));
      num = -1640531527 + (fsc::LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic<global::BraveBex.EventLogsModule.Types.EventType>(comp, eventKindValue) + ((num << 6) + (num >> 2)));
      return -1640531527 + (fsc::LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic<pb::UnknownFieldSet>(comp, unknownFieldsValue) + ((num << 6) + (num >> 2)));
    }
    public sealed override int GetHashCode() { return GetHashCode(fsc::LanguagePrimitives.GenericEqualityComparer); }
    public bool Equals(EventLogs obj, sc::IEqualityComparer comp) {
      if (obj == null) {
        return false;
      }
      return fsc::LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic<pb::UnknownFieldSet>(comp, unknownFieldsValue, obj.unknownFieldsValue)
          && fsc::LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic<global::BraveBex.EventLogsModule.Types.EventType>(comp, eventKindValue, obj.eventKindValue)
          && fsc::LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic<string>(comp, sourceNameValue, obj.sourceNameValue)
          && fsc::LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic<string>(comp, providerNameValue, obj.providerNameValue)
          && fsc::LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic<string>(comp, channelNameValue, obj.channelNameValue)
          && fsc::LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic<int>(comp, eventLevelValue, obj.eventLevelValue)
          && fsc::LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic<string>(comp, processNameValue, obj.processNameValue)
          && fsc::LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic<string>(comp, processPathValue, obj.processPathValue)
          && fsc::LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic<int>(comp, eventIdValue, obj.eventIdValue)
          && fsc::LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic<string>(comp, xmlValue, obj.xmlValue)
          && fsc::LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic<string>(comp, eventKeyValue, obj.eventKeyValue);
    }
    public bool Equals(object obj, sc::IEqualityComparer comp) { var other = obj as EventLogs; return other != null && Equals(other, comp); }
    public sealed override bool Equals(object obj) { var other = obj as EventLogs; return other != null && Equals(other); }
    public bool Equals(EventLogs obj) { return Equals(obj, fsc::LanguagePrimitives.GenericEqualityERComparer); }

    void pb::IMessage.WriteTo(pb::CodedOutputStream output) { output.WriteRawMessage(this); }
    void pb::IBufferMessage.InternalWriteTo(ref pb::WriteContext output) {
      // Fields at their default value are not written; tag = (field number << 3) | wire type.
      if (eventKindValue != 0) {
        output.WriteRawTag(8);
        output.WriteEnum((int)eventKindValue);
      }
      if (sourceNameValue.Length != 0) {
        output.WriteRawTag(18);
        output.WriteString(sourceNameValue);
      }
      if (providerNameValue.Length != 0) {
        output.WriteRawTag(26);
        output.WriteString(providerNameValue);
      }
      if (channelNameValue.Length != 0) {
        output.WriteRawTag(34);
        output.WriteString(channelNameValue);
      }
      if (eventLevelValue != 0) {
        output.WriteRawTag(40);
        output.WriteInt32(eventLevelValue);
      }
      if (processNameValue.Length != 0) {
        output.WriteRawTag(50);
        output.WriteString(processNameValue);
      }
      if (processPathValue.Length != 0) {
        output.WriteRawTag(58);
        output.WriteString(processPathValue);
      }
      if (eventIdValue != 0) {
        output.WriteRawTag(64);
        output.WriteInt32(eventIdValue);
      }
      if (xmlValue.Length != 0) {
        output.WriteRawTag(74);
        output.WriteString(xmlValue);
      }
      if (eventKeyValue.Length != 0) {
        output.WriteRawTag(82);
        output.WriteString(eventKeyValue);
      }
      if (unknownFieldsValue != null) {
        unknownFieldsValue.WriteTo(ref output);
      }
    }
    public int CalculateSize() {
      int size = 0;
      if (eventKindValue != 0) {
        size += 1 + pb::CodedOutputStream.ComputeEnumSize((int)eventKindValue);
      }
      if (sourceNameValue.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(sourceNameValue);
      }
      if (providerNameValue.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(providerNameValue);
      }
      if (channelNameValue.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(channelNameValue);
      }
      if (eventLevelValue != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(eventLevelValue);
      }
      if (processNameValue.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(processNameValue);
      }
      if (processPathValue.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(processPathValue);
      }
      if (eventIdValue != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(eventIdValue);
      }
      if (xmlValue.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(xmlValue);
      }
      if (eventKeyValue.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(eventKeyValue);
      }
      if (unknownFieldsValue != null) {
        size += unknownFieldsValue.CalculateSize();
      }
      return size;
    }
    public void MergeFrom(EventLogs other) {
      if (other == null) {
        return;
      }
      if (other.eventKindValue != 0) {
        eventKindValue = other.eventKindValue;
      }
      if (other.sourceNameValue.Length != 0) {
        sourceNameValue = other.sourceNameValue;
      }
      if (other.providerNameValue.Length != 0) {
        providerNameValue = other.providerNameValue;
      }
      if (other.channelNameValue.Length != 0) {
        channelNameValue = other.channelNameValue;
      }
      if (other.eventLevelValue != 0) {
        eventLevelValue = other.eventLevelValue;
      }
      if (other.processNameValue.Length != 0) {
        processNameValue = other.processNameValue;
      }
      if (other.processPathValue.Length != 0) {
        processPathValue = other.processPathValue;
      }
      if (other.eventIdValue != 0) {
        eventIdValue = other.eventIdValue;
      }
      if (other.xmlValue.Length != 0) {
        xmlValue = other.xmlValue;
      }
      if (other.eventKeyValue.Length != 0) {
        eventKeyValue = other.eventKeyValue;
      }
      unknownFieldsValue = pb::UnknownFieldSet.MergeFrom(unknownFieldsValue, other.unknownFieldsValue);
    }
    void pb::IMessage.MergeFrom(pb::CodedInputStream input) { input.ReadRawMessage(this); }
    void pb::IBufferMessage.InternalMergeFrom(ref pb::ParseContext input) {
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
        switch (tag) {
          default:
            unknownFieldsValue = pb::UnknownFieldSet.MergeFieldFrom(unknownFieldsValue, ref input);
            break;
          case 8:
            eventKindValue = (global::BraveBex.EventLogsModule.Types.EventType)input.ReadEnum();
            break;
          case 18:
            sourceNameValue = input.ReadString();
            break;
          case 26:
            providerNameValue = input.ReadString();
            break;
          case 34:
            channelNameValue = input.ReadString();
            break;
          case 40:
            eventLevelValue = input.ReadInt32();
            break;
          case 50:
            processNameValue = input.ReadString();
            break;
          case 58:
            processPathValue = input.ReadString();
            break;
          case 64:
            eventIdValue = input.ReadInt32();
            break;
          case 74:
            xmlValue = input.ReadString();
            break;
          case 82:
            eventKeyValue = input.ReadString();
            break;
        }
      }
    }
    public pbr::MessageDescriptor Descriptor { get { return global::BraveBex.RenvatoReflection.Descriptor().MessageTypes[37]; } }
  }

  [fsc::CompilationMapping(fsc::SourceConstructFlags.Module)]
  public static class EventLogsModule {
    public static EventLogs empty() {
      return new EventLogs(null, 0, string.Empty, string.Empty, string.Empty, 0, string.Empty, string.Empty, 0, string.Empty, string.Empty);
    }
    public static pb::MessageParser<EventLogs> Parser { get { return global::Renvato.Protocol.DefaultFactories.EventLogsParser.Value; } }
    public static class Types {
      // Kind of a recorded event; the counters read 1 as a crash, 2 as a hang and 3 as a limit.
      public enum EventType {
        Unspecified = 0,
        Crash = 1,
        Hang = 2,
        Limit = 3,
      }
    }
  }

  [global::System.Serializable]
  [fsc::CompilationMapping(fsc::SourceConstructFlags.RecordType)]
  public sealed class ProcessMetrics : global::System.IEquatable<ProcessMetrics>, sc::IStructuralEquatable, pb::IMessage, pb::IMessage<ProcessMetrics>, pb::IBufferMessage {
    private static readonly pb::FieldCodec<int> _repeated_ProcessIds_codec = pb::FieldCodec.ForInt32(10u);
    private static readonly pb::FieldCodec<string> _repeated_UncollectedMetrics_codec = pb::FieldCodec.ForString(282u);
    [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
    public pb::UnknownFieldSet UnknownFieldsValue;
    [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
    public pbc::RepeatedField<int> ProcessIdsValue;
    [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
    public string ProcessNameValue;
    [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
    public string ProcessPathValue;
    [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
    public string ProcessPublisherValue;
    [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
    public string ProcessVersionValue;
    [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
    public string ProcessIconValue;
    [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
    public string ProcessArchitectureValue;
    [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
    public long HangCountValue;
    [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
    public long CrashCountValue;
    [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
    public long LimitCountValue;
    [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
    public string StartTimeValue;
    [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
    public fsc::FSharpValueOption<global::BraveBex.PresentMetrics> PresentMetricsValue;
    [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
    public bool IsForegroundValue;
    [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
    public uint ParentProcessIdValue;
    [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
    public string ParentProcessNameValue;
    [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
    public double ForegroundDurationSecondsValue;
    [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
    public string GpuAdapterValue;
    [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
    public string GpuEngineValue;
    [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
    public string CpuSampleQualityValue;
    [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
    public float UserInputDelayMsValue;
    [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
    public double WindowSecondsValue;
    [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
    public double CoverageSecondsValue;
    [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
    public double CpuMeasuredSecondsValue;
    [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
    public double CpuCoreSecondsValue;
    [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
    public double MemoryByteSecondsValue;
    [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
    public double GpuPercentSecondsValue;
    [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
    public double GpuMemoryByteSecondsValue;
    [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
    public double HandleSecondsValue;
    [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
    public double ThreadSecondsValue;
    [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
    public long DiskReadBytesValue;
    [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
    public long DiskWriteBytesValue;
    [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
    public long NetworkSentBytesValue;
    [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
    public long NetworkReceivedBytesValue;
    [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
    public long MemoryPeakBytesValue;
    [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
    public pbc::RepeatedField<string> UncollectedMetricsValue;
    [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
    public string HostedServiceValue;
    [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
    public string GpuAdapterKindValue;

    public ProcessMetrics(pb::UnknownFieldSet _UnknownFields, pbc::RepeatedField<int> processIds, string processName, string processPath, string processPublisher, string processVersion, string processIcon, string processArchitecture, long hangCount, long crashCount, long limitCount, string startTime, fsc::FSharpValueOption<global::BraveBex.PresentMetrics> presentMetrics, bool isForeground, uint parentProcessId, string parentProcessName, double foregroundDurationSeconds, string gpuAdapter, string gpuEngine, string cpuSampleQuality, float userInputDelayMs, double windowSeconds, double coverageSeconds, double cpuMeasuredSeconds, double cpuCoreSeconds, double memoryByteSeconds, double gpuPercentSeconds, double gpuMemoryByteSeconds, double handleSeconds, double threadSeconds, long diskReadBytes, long diskWriteBytes, long networkSentBytes, long networkReceivedBytes, long memoryPeakBytes, pbc::RepeatedField<string> uncollectedMetrics, string hostedService, string gpuAdapterKind) {
      UnknownFieldsValue = _UnknownFields;
      ProcessIdsValue = processIds;
      ProcessNameValue = processName;
      ProcessPathValue = processPath;
      ProcessPublisherValue = processPublisher;
      ProcessVersionValue = processVersion;
      ProcessIconValue = processIcon;
      ProcessArchitectureValue = processArchitecture;
      HangCountValue = hangCount;
      CrashCountValue = crashCount;
      LimitCountValue = limitCount;
      StartTimeValue = startTime;
      PresentMetricsValue = presentMetrics;
      IsForegroundValue = isForeground;
      ParentProcessIdValue = parentProcessId;
      ParentProcessNameValue = parentProcessName;
      ForegroundDurationSecondsValue = foregroundDurationSeconds;
      GpuAdapterValue = gpuAdapter;
      GpuEngineValue = gpuEngine;
      CpuSampleQualityValue = cpuSampleQuality;
      UserInputDelayMsValue = userInputDelayMs;
      WindowSecondsValue = windowSeconds;
      CoverageSecondsValue = coverageSeconds;
      CpuMeasuredSecondsValue = cpuMeasuredSeconds;
      CpuCoreSecondsValue = cpuCoreSeconds;
      MemoryByteSecondsValue = memoryByteSeconds;
      GpuPercentSecondsValue = gpuPercentSeconds;
      GpuMemoryByteSecondsValue = gpuMemoryByteSeconds;
      HandleSecondsValue = handleSeconds;
      ThreadSecondsValue = threadSeconds;
      DiskReadBytesValue = diskReadBytes;
      DiskWriteBytesValue = diskWriteBytes;
      NetworkSentBytesValue = networkSentBytes;
      NetworkReceivedBytesValue = networkReceivedBytes;
      MemoryPeakBytesValue = memoryPeakBytes;
      UncollectedMetricsValue = uncollectedMetrics;
      HostedServiceValue = hostedService;
      GpuAdapterKindValue = gpuAdapterKind;
    }

    [fsc::CompilationMapping(fsc::SourceConstructFlags.Field, 0)]
    public pb::UnknownFieldSet _UnknownFields { get { return UnknownFieldsValue; } set { UnknownFieldsValue = value; } }
    [fsc::CompilationMapping(fsc::SourceConstructFlags.Field, 1)]
    public pbc::RepeatedField<int> ProcessIds { get { return ProcessIdsValue; } set { ProcessIdsValue = value; } }
    [fsc::CompilationMapping(fsc::SourceConstructFlags.Field, 2)]
    public string ProcessName { get { return ProcessNameValue; } set { ProcessNameValue = value; } }
    [fsc::CompilationMapping(fsc::SourceConstructFlags.Field, 3)]
    public string ProcessPath { get { return ProcessPathValue; } set { ProcessPathValue = value; } }
    [fsc::CompilationMapping(fsc::SourceConstructFlags.Field, 4)]
    public string ProcessPublisher { get { return ProcessPublisherValue; } set { ProcessPublisherValue = value; } }
    [fsc::CompilationMapping(fsc::SourceConstructFlags.Field, 5)]
    public string ProcessVersion { get { return ProcessVersionValue; } set { ProcessVersionValue = value; } }
    [fsc::CompilationMapping(fsc::SourceConstructFlags.Field, 6)]
    public string ProcessIcon { get { return ProcessIconValue; } set { ProcessIconValue = value; } }
    [fsc::CompilationMapping(fsc::SourceConstructFlags.Field, 7)]
    public string ProcessArchitecture { get { return ProcessArchitectureValue; } set { ProcessArchitectureValue = value; } }
    [fsc::CompilationMapping(fsc::SourceConstructFlags.Field, 8)]
    public long HangCount { get { return HangCountValue; } set { HangCountValue = value; } }
    [fsc::CompilationMapping(fsc::SourceConstructFlags.Field, 9)]
    public long CrashCount { get { return CrashCountValue; } set { CrashCountValue = value; } }
    [fsc::CompilationMapping(fsc::SourceConstructFlags.Field, 10)]
    public long LimitCount { get { return LimitCountValue; } set { LimitCountValue = value; } }
    [fsc::CompilationMapping(fsc::SourceConstructFlags.Field, 11)]
    public string StartTime { get { return StartTimeValue; } set { StartTimeValue = value; } }
    [fsc::CompilationMapping(fsc::SourceConstructFlags.Field, 12)]
    public fsc::FSharpValueOption<global::BraveBex.PresentMetrics> PresentMetrics { get { return PresentMetricsValue; } set { PresentMetricsValue = value; } }
    [fsc::CompilationMapping(fsc::SourceConstructFlags.Field, 13)]
    public bool IsForeground { get { return IsForegroundValue; } set { IsForegroundValue = value; } }
    [fsc::CompilationMapping(fsc::SourceConstructFlags.Field, 14)]
    public uint ParentProcessId { get { return ParentProcessIdValue; } set { ParentProcessIdValue = value; } }
    [fsc::CompilationMapping(fsc::SourceConstructFlags.Field, 15)]
    public string ParentProcessName { get { return ParentProcessNameValue; } set { ParentProcessNameValue = value; } }
    [fsc::CompilationMapping(fsc::SourceConstructFlags.Field, 16)]
    public double ForegroundDurationSeconds { get { return ForegroundDurationSecondsValue; } set { ForegroundDurationSecondsValue = value; } }
    [fsc::CompilationMapping(fsc::SourceConstructFlags.Field, 17)]
    public string GpuAdapter { get { return GpuAdapterValue; } set { GpuAdapterValue = value; } }
    [fsc::CompilationMapping(fsc::SourceConstructFlags.Field, 18)]
    public string GpuEngine { get { return GpuEngineValue; } set { GpuEngineValue = value; } }
    [fsc::CompilationMapping(fsc::SourceConstructFlags.Field, 19)]
    public string CpuSampleQuality { get { return CpuSampleQualityValue; } set { CpuSampleQualityValue = value; } }
    [fsc::CompilationMapping(fsc::SourceConstructFlags.Field, 20)]
    public float UserInputDelayMs { get { return UserInputDelayMsValue; } set { UserInputDelayMsValue = value; } }
    [fsc::CompilationMapping(fsc::SourceConstructFlags.Field, 21)]
    public double WindowSeconds { get { return WindowSecondsValue; } set { WindowSecondsValue = value; } }
    [fsc::CompilationMapping(fsc::SourceConstructFlags.Field, 22)]
    public double CoverageSeconds { get { return CoverageSecondsValue; } set { CoverageSecondsValue = value; } }
    [fsc::CompilationMapping(fsc::SourceConstructFlags.Field, 23)]
    public double CpuMeasuredSeconds { get { return CpuMeasuredSecondsValue; } set { CpuMeasuredSecondsValue = value; } }
    [fsc::CompilationMapping(fsc::SourceConstructFlags.Field, 24)]
    public double CpuCoreSeconds { get { return CpuCoreSecondsValue; } set { CpuCoreSecondsValue = value; } }
    [fsc::CompilationMapping(fsc::SourceConstructFlags.Field, 25)]
    public double MemoryByteSeconds { get { return MemoryByteSecondsValue; } set { MemoryByteSecondsValue = value; } }
    [fsc::CompilationMapping(fsc::SourceConstructFlags.Field, 26)]
    public double GpuPercentSeconds { get { return GpuPercentSecondsValue; } set { GpuPercentSecondsValue = value; } }
    [fsc::CompilationMapping(fsc::SourceConstructFlags.Field, 27)]
    public double GpuMemoryByteSeconds { get { return GpuMemoryByteSecondsValue; } set { GpuMemoryByteSecondsValue = value; } }
    [fsc::CompilationMapping(fsc::SourceConstructFlags.Field, 28)]
    public double HandleSeconds { get { return HandleSecondsValue; } set { HandleSecondsValue = value; } }
    [fsc::CompilationMapping(fsc::SourceConstructFlags.Field, 29)]
    public double ThreadSeconds { get { return ThreadSecondsValue; } set { ThreadSecondsValue = value; } }
    [fsc::CompilationMapping(fsc::SourceConstructFlags.Field, 30)]
    public long DiskReadBytes { get { return DiskReadBytesValue; } set { DiskReadBytesValue = value; } }
    [fsc::CompilationMapping(fsc::SourceConstructFlags.Field, 31)]
    public long DiskWriteBytes { get { return DiskWriteBytesValue; } set { DiskWriteBytesValue = value; } }
    [fsc::CompilationMapping(fsc::SourceConstructFlags.Field, 32)]
    public long NetworkSentBytes { get { return NetworkSentBytesValue; } set { NetworkSentBytesValue = value; } }
    [fsc::CompilationMapping(fsc::SourceConstructFlags.Field, 33)]
    public long NetworkReceivedBytes { get { return NetworkReceivedBytesValue; } set { NetworkReceivedBytesValue = value; } }
    [fsc::CompilationMapping(fsc::SourceConstructFlags.Field, 34)]
    public long MemoryPeakBytes { get { return MemoryPeakBytesValue; } set { MemoryPeakBytesValue = value; } }
    [fsc::CompilationMapping(fsc::SourceConstructFlags.Field, 35)]
    public pbc::RepeatedField<string> UncollectedMetrics { get { return UncollectedMetricsValue; } set { UncollectedMetricsValue = value; } }
    [fsc::CompilationMapping(fsc::SourceConstructFlags.Field, 36)]
    public string HostedService { get { return HostedServiceValue; } set { HostedServiceValue = value; } }
    [fsc::CompilationMapping(fsc::SourceConstructFlags.Field, 37)]
    public string GpuAdapterKind { get { return GpuAdapterKindValue; } set { GpuAdapterKindValue = value; } }

    public ProcessMetrics Clone() {
      // Lists and the nested message are copied, so the clone shares no mutable state with this one.
      return new ProcessMetrics(pb::UnknownFieldSet.Clone(UnknownFieldsValue), ProcessIdsValue.Clone(), ProcessNameValue, ProcessPathValue, ProcessPublisherValue, ProcessVersionValue, ProcessIconValue, ProcessArchitectureValue, HangCountValue, CrashCountValue, LimitCountValue, StartTimeValue, (PresentMetricsValue.Tag == 1 ? fsc::FSharpValueOption<global::BraveBex.PresentMetrics>.NewValueSome(PresentMetricsValue.Item.Clone()) : PresentMetricsValue), IsForegroundValue, ParentProcessIdValue, ParentProcessNameValue, ForegroundDurationSecondsValue, GpuAdapterValue, GpuEngineValue, CpuSampleQualityValue, UserInputDelayMsValue, WindowSecondsValue, CoverageSecondsValue, CpuMeasuredSecondsValue, CpuCoreSecondsValue, MemoryByteSecondsValue, GpuPercentSecondsValue, GpuMemoryByteSecondsValue, HandleSecondsValue, ThreadSecondsValue, DiskReadBytesValue, DiskWriteBytesValue, NetworkSentBytesValue, NetworkReceivedBytesValue, MemoryPeakBytesValue, UncollectedMetricsValue.Clone(), HostedServiceValue, GpuAdapterKindValue);
    }

    public override string ToString() {
      return fsc::ExtraTopLevelOperators.PrintFormatToString<fsc::FSharpFunc<ProcessMetrics, string>>(new fsc::PrintfFormat<fsc::FSharpFunc<ProcessMetrics, string>, fsc::Unit, string, string, ProcessMetrics>("%+A")).Invoke(this);
    }

    public int GetHashCode(sc::IEqualityComparer comp) {
      int num = 0;
      num = -1640531527 + (fsc::LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic<string>(comp, GpuAdapterKindValue) + ((num << 6) + (num >> 2)));
      num = -1640531527 + (fsc::LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic<string>(comp, HostedServiceValue) + ((num << 6) + (num >> 2)));
      num = -1640531527 + (fsc::LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic<pbc::RepeatedField<string>>(comp, UncollectedMetricsValue) + ((num << 6) + (num >> 2)));
      num = -1640531527 + (fsc::LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic<long>(comp, MemoryPeakBytesValue) + ((num << 6) + (num >> 2)));
      num = -1640531527 + (fsc::LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic<long>(comp, NetworkReceivedBytesValue) + ((num << 6) + (num >> 2)));
      num = -1640531527 + (fsc::LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic<long>(comp, NetworkSentBytesValue) + ((num << 6) + (num >> 2)));
      num = -1640531527 + (fsc::LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic<long>(comp, DiskWriteBytesValue) + ((num << 6) + (num >> 2)));
      num = -1640531527 + (fsc::LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic<long>(comp, DiskReadBytesValue) + ((num << 6) + (num >> 2)));
      num = -1640531527 + (fsc::LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic<double>(comp, ThreadSecondsValue) + ((num << 6) + (num >> 2)));
      num = -1640531527 + (fsc::LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic<double>(comp, HandleSecondsValue) + ((num << 6) + (num >> 2)));
      num = -1640531527 + (fsc::LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic<double>(comp, GpuMemoryByteSecondsValue) + ((num << 6) + (num >> 2)));
      num = -1640531527 + (fsc::LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic<double>(comp, GpuPercentSecondsValue) + ((num << 6) + (num >> 2)));
      num = -1640531527 + (fsc::LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic<double>(comp, MemoryByteSecondsValue) + ((num << 6) + (num >> 2)));
      num = -1640531527 + (fsc::LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic<double>(comp, CpuCoreSecondsValue) + ((num << 6) + (num >> 2)));
      num = -1640531527 + (fsc::LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic<double>(comp, CpuMeasuredSecondsValue) + ((num << 6) + (num >> 2)));
      num = -1640531527 + (fsc::LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic<double>(comp, CoverageSecondsValue) + ((num << 6) + (num >> 2)));
      num = -1640531527 + (fsc::LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic<double>(comp, WindowSecondsValue) + ((num << 6) + (num >> 2)));
      num = -1640531527 + (fsc::LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic<float>(comp, UserInputDelayMsValue) + ((num << 6) + (num >> 2)));
      num = -1640531527 + (fsc::LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic<string>(comp, CpuSampleQualityValue) + ((num << 6) + (num >> 2)));
      num = -1640531527 + (fsc::LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic<string>(comp, GpuEngineValue) + ((num << 6) + (num >> 2)));
      num = -1640531527 + (fsc::LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic<string>(comp, GpuAdapterValue) + ((num << 6) + (num >> 2)));
      num = -1640531527 + (fsc::LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic<double>(comp, ForegroundDurationSecondsValue) + ((num << 6) + (num >> 2)));
      num = -1640531527 + (fsc::LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic<string>(comp, ParentProcessNameValue) + ((num << 6) + (num >> 2)));
      num = -1640531527 + (fsc::LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic<uint>(comp, ParentProcessIdValue) + ((num << 6) + (num >> 2)));
      num = -1640531527 + (fsc::LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic<bool>(comp, IsForegroundValue) + ((num << 6) + (num >> 2)));
      num = -1640531527 + (fsc::LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic<fsc::FSharpValueOption<global::BraveBex.PresentMetrics>>(comp, PresentMetricsValue) + ((num << 6) + (num >> 2)));
      num = -1640531527 + (fsc::LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic<string>(comp, StartTimeValue) + ((num << 6) + (num >> 2)));
      num = -1640531527 + (fsc::LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic<long>(comp, LimitCountValue) + ((num << 6) + (num >> 2)));
      num = -1640531527 + (fsc::LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic<long>(comp, CrashCountValue) + ((num << 6) + (num >> 2)));
      num = -1640531527 + (fsc::LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic<long>(comp, HangCountValue) + ((num << 6) + (num >> 2)));
      num = -1640531527 + (fsc::LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic<string>(comp, ProcessArchitectureValue) + ((num << 6) + (num >> 2)));
      num = -1640531527 + (fsc::LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic<string>(comp, ProcessIconValue) + ((num << 6) + (num >> 2)));
      num = -1640531527 + (fsc::LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic<string>(comp, ProcessVersionValue) + ((num << 6) + (num >> 2)));
      num = -1640531527 + (fsc::LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic<string>(comp, ProcessPublisherValue) + ((num << 6) + (num >> 2)));
      num = -1640531527 + (fsc::LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic<string>(comp, ProcessPathValue) + ((num << 6) + (num >> 2)));
      num = -1640531527 + (fsc::LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic<string>(comp, ProcessNameValue) + ((num << 6) + (num >> 2)));
      num = -1640531527 + (fsc::LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic<pbc::RepeatedField<int>>(comp, ProcessIdsValue) + ((num << 6) + (num >> 2)));
      return -1640531527 + (fsc::LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic<pb::UnknownFieldSet>(comp, UnknownFieldsValue) + ((num << 6) + (num >> 2)));
    }
    public sealed override int GetHashCode() { return GetHashCode(fsc::LanguagePrimitives.GenericEqualityComparer); }
    public bool Equals(ProcessMetrics obj, sc::IEqualityComparer comp) {
      if (obj == null) {
        return false;
      }
      return fsc::LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic<pb::UnknownFieldSet>(comp, UnknownFieldsValue, obj.UnknownFieldsValue)
          && fsc::LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic<pbc::RepeatedField<int>>(comp, ProcessIdsValue, obj.ProcessIdsValue)
          && fsc::LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic<string>(comp, ProcessNameValue, obj.ProcessNameValue)
          && fsc::LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic<string>(comp, ProcessPathValue, obj.ProcessPathValue)
          && fsc::LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic<string>(comp, ProcessPublisherValue, obj.ProcessPublisherValue)
          && fsc::LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic<string>(comp, ProcessVersionValue, obj.ProcessVersionValue)
          && fsc::LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic<string>(comp, ProcessIconValue, obj.ProcessIconValue)
          && fsc::LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic<string>(comp, ProcessArchitectureValue, obj.ProcessArchitectureValue)
          && fsc::LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic<long>(comp, HangCountValue, obj.HangCountValue)
          && fsc::LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic<long>(comp, CrashCountValue, obj.CrashCountValue)
          && fsc::LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic<long>(comp, LimitCountValue, obj.LimitCountValue)
          && fsc::LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic<string>(comp, StartTimeValue, obj.StartTimeValue)
          && fsc::LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic<fsc::FSharpValueOption<global::BraveBex.PresentMetrics>>(comp, PresentMetricsValue, obj.PresentMetricsValue)
          && fsc::LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic<bool>(comp, IsForegroundValue, obj.IsForegroundValue)
          && fsc::LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic<uint>(comp, ParentProcessIdValue, obj.ParentProcessIdValue)
          && fsc::LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic<string>(comp, ParentProcessNameValue, obj.ParentProcessNameValue)
          && fsc::LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic<double>(comp, ForegroundDurationSecondsValue, obj.ForegroundDurationSecondsValue)
          && fsc::LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic<string>(comp, GpuAdapterValue, obj.GpuAdapterValue)
          && fsc::LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic<string>(comp, GpuEngineValue, obj.GpuEngineValue)
          && fsc::LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic<string>(comp, CpuSampleQualityValue, obj.CpuSampleQualityValue)
          && fsc::LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic<float>(comp, UserInputDelayMsValue, obj.UserInputDelayMsValue)
          && fsc::LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic<double>(comp, WindowSecondsValue, obj.WindowSecondsValue)
          && fsc::LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic<double>(comp, CoverageSecondsValue, obj.CoverageSecondsValue)
          && fsc::LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic<double>(comp, CpuMeasuredSecondsValue, obj.CpuMeasuredSecondsValue)
          && fsc::LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic<double>(comp, CpuCoreSecondsValue, obj.CpuCoreSecondsValue)
          && fsc::LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic<double>(comp, MemoryByteSecondsValue, obj.MemoryByteSecondsValue)
          && fsc::LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic<double>(comp, GpuPercentSecondsValue, obj.GpuPercentSecondsValue)
          && fsc::LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic<double>(comp, GpuMemoryByteSecondsValue, obj.GpuMemoryByteSecondsValue)
          && fsc::LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic<double>(comp, HandleSecondsValue, obj.HandleSecondsValue)
          && fsc::LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic<double>(comp, ThreadSecondsValue, obj.ThreadSecondsValue)
          && fsc::LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic<long>(comp, DiskReadBytesValue, obj.DiskReadBytesValue)
          && fsc::LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic<long>(comp, DiskWriteBytesValue, obj.DiskWriteBytesValue)
          && fsc::LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic<long>(comp, NetworkSentBytesValue, obj.NetworkSentBytesValue)
          && fsc::LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic<long>(comp, NetworkReceivedBytesValue, obj.NetworkReceivedBytesValue)
          && fsc::LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic<long>(comp, MemoryPeakBytesValue, obj.MemoryPeakBytesValue)
          && fsc::LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic<pbc::RepeatedField<string>>(comp, UncollectedMetricsValue, obj.UncollectedMetricsValue)
          && fsc::LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic<string>(comp, HostedServiceValue, obj.HostedServiceValue)
          && fsc::LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic<string>(comp, GpuAdapterKindValue, obj.GpuAdapterKindValue);
    }
    public bool Equals(object obj, sc::IEqualityComparer comp) { var other = obj as ProcessMetrics; return other != null && Equals(other, comp); }
    public sealed override bool Equals(object obj) { var other = obj as ProcessMetrics; return other != null && Equals(other); }
    public bool Equals(ProcessMetrics obj) { return Equals(obj, fsc::LanguagePrimitives.GenericEqualityERComparer); }

    void pb::IMessage.WriteTo(pb::CodedOutputStream output) { output.WriteRawMessage(this); }
    void pb::IBufferMessage.InternalWriteTo(ref pb::WriteContext output) {
      // Fields at their default value are not written; tag = (field number << 3) | wire type.
      ProcessIdsValue.WriteTo(ref output, _repeated_ProcessIds_codec);
      if (ProcessNameValue.Length != 0) {
        output.WriteRawTag(18);
        output.WriteString(ProcessNameValue);
      }
      if (ProcessPathValue.Length != 0) {
        output.WriteRawTag(26);
        output.WriteString(ProcessPathValue);
      }
      if (ProcessPublisherValue.Length != 0) {
        output.WriteRawTag(34);
        output.WriteString(ProcessPublisherValue);
      }
      if (ProcessVersionValue.Length != 0) {
        output.WriteRawTag(42);
        output.WriteString(ProcessVersionValue);
      }
      if (ProcessIconValue.Length != 0) {
        output.WriteRawTag(50);
        output.WriteString(ProcessIconValue);
      }
      if (ProcessArchitectureValue.Length != 0) {
        output.WriteRawTag(58);
        output.WriteString(ProcessArchitectureValue);
      }
      if (HangCountValue != 0) {
        output.WriteRawTag(64);
        output.WriteInt64(HangCountValue);
      }
      if (CrashCountValue != 0) {
        output.WriteRawTag(72);
        output.WriteInt64(CrashCountValue);
      }
      if (LimitCountValue != 0) {
        output.WriteRawTag(80);
        output.WriteInt64(LimitCountValue);
      }
      if (StartTimeValue.Length != 0) {
        output.WriteRawTag(90);
        output.WriteString(StartTimeValue);
      }
      if (PresentMetricsValue.Tag == 1) {
        output.WriteRawTag(98);
        output.WriteMessage(PresentMetricsValue.Item);
      }
      if (IsForegroundValue) {
        output.WriteRawTag(104);
        output.WriteBool(IsForegroundValue);
      }
      if (ParentProcessIdValue != 0) {
        output.WriteRawTag(112);
        output.WriteUInt32(ParentProcessIdValue);
      }
      if (ParentProcessNameValue.Length != 0) {
        output.WriteRawTag(122);
        output.WriteString(ParentProcessNameValue);
      }
      if (ForegroundDurationSecondsValue != 0) {
        output.WriteRawTag(129, 1);
        output.WriteDouble(ForegroundDurationSecondsValue);
      }
      if (GpuAdapterValue.Length != 0) {
        output.WriteRawTag(138, 1);
        output.WriteString(GpuAdapterValue);
      }
      if (GpuEngineValue.Length != 0) {
        output.WriteRawTag(146, 1);
        output.WriteString(GpuEngineValue);
      }
      if (CpuSampleQualityValue.Length != 0) {
        output.WriteRawTag(154, 1);
        output.WriteString(CpuSampleQualityValue);
      }
      if (UserInputDelayMsValue != 0) {
        output.WriteRawTag(165, 1);
        output.WriteFloat(UserInputDelayMsValue);
      }
      if (WindowSecondsValue != 0) {
        output.WriteRawTag(169, 1);
        output.WriteDouble(WindowSecondsValue);
      }
      if (CoverageSecondsValue != 0) {
        output.WriteRawTag(177, 1);
        output.WriteDouble(CoverageSecondsValue);
      }
      if (CpuMeasuredSecondsValue != 0) {
        output.WriteRawTag(185, 1);
        output.WriteDouble(CpuMeasuredSecondsValue);
      }
      if (CpuCoreSecondsValue != 0) {
        output.WriteRawTag(193, 1);
        output.WriteDouble(CpuCoreSecondsValue);
      }
      if (MemoryByteSecondsValue != 0) {
        output.WriteRawTag(201, 1);
        output.WriteDouble(MemoryByteSecondsValue);
      }
      if (GpuPercentSecondsValue != 0) {
        output.WriteRawTag(209, 1);
        output.WriteDouble(GpuPercentSecondsValue);
      }
      if (GpuMemoryByteSecondsValue != 0) {
        output.WriteRawTag(217, 1);
        output.WriteDouble(GpuMemoryByteSecondsValue);
      }
      if (HandleSecondsValue != 0) {
        output.WriteRawTag(225, 1);
        output.WriteDouble(HandleSecondsValue);
      }
      if (ThreadSecondsValue != 0) {
        output.WriteRawTag(233, 1);
        output.WriteDouble(ThreadSecondsValue);
      }
      if (DiskReadBytesValue != 0) {
        output.WriteRawTag(240, 1);
        output.WriteInt64(DiskReadBytesValue);
      }
      if (DiskWriteBytesValue != 0) {
        output.WriteRawTag(248, 1);
        output.WriteInt64(DiskWriteBytesValue);
      }
      if (NetworkSentBytesValue != 0) {
        output.WriteRawTag(128, 2);
        output.WriteInt64(NetworkSentBytesValue);
      }
      if (NetworkReceivedBytesValue != 0) {
        output.WriteRawTag(136, 2);
        output.WriteInt64(NetworkReceivedBytesValue);
      }
      if (MemoryPeakBytesValue != 0) {
        output.WriteRawTag(144, 2);
        output.WriteInt64(MemoryPeakBytesValue);
      }
      UncollectedMetricsValue.WriteTo(ref output, _repeated_UncollectedMetrics_codec);
      if (HostedServiceValue.Length != 0) {
        output.WriteRawTag(162, 2);
        output.WriteString(HostedServiceValue);
      }
      if (GpuAdapterKindValue.Length != 0) {
        output.WriteRawTag(170, 2);
        output.WriteString(GpuAdapterKindValue);
      }
      if (UnknownFieldsValue != null) {
        UnknownFieldsValue.WriteTo(ref output);
      }
    }
    public int CalculateSize() {
      int size = 0;
      size += ProcessIdsValue.CalculateSize(_repeated_ProcessIds_codec);
      if (ProcessNameValue.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(ProcessNameValue);
      }
      if (ProcessPathValue.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(ProcessPathValue);
      }
      if (ProcessPublisherValue.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(ProcessPublisherValue);
      }
      if (ProcessVersionValue.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(ProcessVersionValue);
      }
      if (ProcessIconValue.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(ProcessIconValue);
      }
      if (ProcessArchitectureValue.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(ProcessArchitectureValue);
      }
      if (HangCountValue != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt64Size(HangCountValue);
      }
      if (CrashCountValue != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt64Size(CrashCountValue);
      }
      if (LimitCountValue != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt64Size(LimitCountValue);
      }
      if (StartTimeValue.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(StartTimeValue);
      }
      if (PresentMetricsValue.Tag == 1) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(PresentMetricsValue.Item);
      }
      if (IsForegroundValue) {
        size += 1 + 1;
      }
      if (ParentProcessIdValue != 0) {
        size += 1 + pb::CodedOutputStream.ComputeUInt32Size(ParentProcessIdValue);
      }
      if (ParentProcessNameValue.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(ParentProcessNameValue);
      }
      if (ForegroundDurationSecondsValue != 0) {
        size += 2 + 8;
      }
      if (GpuAdapterValue.Length != 0) {
        size += 2 + pb::CodedOutputStream.ComputeStringSize(GpuAdapterValue);
      }
      if (GpuEngineValue.Length != 0) {
        size += 2 + pb::CodedOutputStream.ComputeStringSize(GpuEngineValue);
      }
      if (CpuSampleQualityValue.Length != 0) {
        size += 2 + pb::CodedOutputStream.ComputeStringSize(CpuSampleQualityValue);
      }
      if (UserInputDelayMsValue != 0) {
        size += 2 + 4;
      }
      if (WindowSecondsValue != 0) {
        size += 2 + 8;
      }
      if (CoverageSecondsValue != 0) {
        size += 2 + 8;
      }
      if (CpuMeasuredSecondsValue != 0) {
        size += 2 + 8;
      }
      if (CpuCoreSecondsValue != 0) {
        size += 2 + 8;
      }
      if (MemoryByteSecondsValue != 0) {
        size += 2 + 8;
      }
      if (GpuPercentSecondsValue != 0) {
        size += 2 + 8;
      }
      if (GpuMemoryByteSecondsValue != 0) {
        size += 2 + 8;
      }
      if (HandleSecondsValue != 0) {
        size += 2 + 8;
      }
      if (ThreadSecondsValue != 0) {
        size += 2 + 8;
      }
      if (DiskReadBytesValue != 0) {
        size += 2 + pb::CodedOutputStream.ComputeInt64Size(DiskReadBytesValue);
      }
      if (DiskWriteBytesValue != 0) {
        size += 2 + pb::CodedOutputStream.ComputeInt64Size(DiskWriteBytesValue);
      }
      if (NetworkSentBytesValue != 0) {
        size += 2 + pb::CodedOutputStream.ComputeInt64Size(NetworkSentBytesValue);
      }
      if (NetworkReceivedBytesValue != 0) {
        size += 2 + pb::CodedOutputStream.ComputeInt64Size(NetworkReceivedBytesValue);
      }
      if (MemoryPeakBytesValue != 0) {
        size += 2 + pb::CodedOutputStream.ComputeInt64Size(MemoryPeakBytesValue);
      }
      size += UncollectedMetricsValue.CalculateSize(_repeated_UncollectedMetrics_codec);
      if (HostedServiceValue.Length != 0) {
        size += 2 + pb::CodedOutputStream.ComputeStringSize(HostedServiceValue);
      }
      if (GpuAdapterKindValue.Length != 0) {
        size += 2 + pb::CodedOutputStream.ComputeStringSize(GpuAdapterKindValue);
      }
      if (UnknownFieldsValue != null) {
        size += UnknownFieldsValue.CalculateSize();
      }
      return size;
    }
    public void MergeFrom(ProcessMetrics other) {
      if (other == null) {
        return;
      }
      ProcessIdsValue.Add(other.ProcessIdsValue);
      if (other.ProcessNameValue.Length != 0) {
        ProcessNameValue = other.ProcessNameValue;
      }
      if (other.ProcessPathValue.Length != 0) {
        ProcessPathValue = other.ProcessPathValue;
      }
      if (other.ProcessPublisherValue.Length != 0) {
        ProcessPublisherValue = other.ProcessPublisherValue;
      }
      if (other.ProcessVersionValue.Length != 0) {
        ProcessVersionValue = other.ProcessVersionValue;
      }
      if (other.ProcessIconValue.Length != 0) {
        ProcessIconValue = other.ProcessIconValue;
      }
      if (other.ProcessArchitectureValue.Length != 0) {
        ProcessArchitectureValue = other.ProcessArchitectureValue;
      }
      if (other.HangCountValue != 0) {
        HangCountValue = other.HangCountValue;
      }
      if (other.CrashCountValue != 0) {
        CrashCountValue = other.CrashCountValue;
      }
      if (other.LimitCountValue != 0) {
        LimitCountValue = other.LimitCountValue;
      }
      if (other.StartTimeValue.Length != 0) {
        StartTimeValue = other.StartTimeValue;
      }
      if (other.PresentMetricsValue.Tag == 1) {
        if (PresentMetricsValue.Tag == 0) {
          PresentMetricsValue = fsc::FSharpValueOption<global::BraveBex.PresentMetrics>.NewValueSome(new global::BraveBex.PresentMetrics(null, default(long), default(long), default(float), default(long), default(long), default(long), default(float), default(double), default(double), default(double), default(double), default(double), default(double), default(double), default(double), default(double), default(double)));
        }
        PresentMetricsValue.Item.MergeFrom(other.PresentMetricsValue.Item);
      }
      if (other.IsForegroundValue) {
        IsForegroundValue = other.IsForegroundValue;
      }
      if (other.ParentProcessIdValue != 0) {
        ParentProcessIdValue = other.ParentProcessIdValue;
      }
      if (other.ParentProcessNameValue.Length != 0) {
        ParentProcessNameValue = other.ParentProcessNameValue;
      }
      if (other.ForegroundDurationSecondsValue != 0) {
        ForegroundDurationSecondsValue = other.ForegroundDurationSecondsValue;
      }
      if (other.GpuAdapterValue.Length != 0) {
        GpuAdapterValue = other.GpuAdapterValue;
      }
      if (other.GpuEngineValue.Length != 0) {
        GpuEngineValue = other.GpuEngineValue;
      }
      if (other.CpuSampleQualityValue.Length != 0) {
        CpuSampleQualityValue = other.CpuSampleQualityValue;
      }
      if (other.UserInputDelayMsValue != 0) {
        UserInputDelayMsValue = other.UserInputDelayMsValue;
      }
      if (other.WindowSecondsValue != 0) {
        WindowSecondsValue = other.WindowSecondsValue;
      }
      if (other.CoverageSecondsValue != 0) {
        CoverageSecondsValue = other.CoverageSecondsValue;
      }
      if (other.CpuMeasuredSecondsValue != 0) {
        CpuMeasuredSecondsValue = other.CpuMeasuredSecondsValue;
      }
      if (other.CpuCoreSecondsValue != 0) {
        CpuCoreSecondsValue = other.CpuCoreSecondsValue;
      }
      if (other.MemoryByteSecondsValue != 0) {
        MemoryByteSecondsValue = other.MemoryByteSecondsValue;
      }
      if (other.GpuPercentSecondsValue != 0) {
        GpuPercentSecondsValue = other.GpuPercentSecondsValue;
      }
      if (other.GpuMemoryByteSecondsValue != 0) {
        GpuMemoryByteSecondsValue = other.GpuMemoryByteSecondsValue;
      }
      if (other.HandleSecondsValue != 0) {
        HandleSecondsValue = other.HandleSecondsValue;
      }
      if (other.ThreadSecondsValue != 0) {
        ThreadSecondsValue = other.ThreadSecondsValue;
      }
      if (other.DiskReadBytesValue != 0) {
        DiskReadBytesValue = other.DiskReadBytesValue;
      }
      if (other.DiskWriteBytesValue != 0) {
        DiskWriteBytesValue = other.DiskWriteBytesValue;
      }
      if (other.NetworkSentBytesValue != 0) {
        NetworkSentBytesValue = other.NetworkSentBytesValue;
      }
      if (other.NetworkReceivedBytesValue != 0) {
        NetworkReceivedBytesValue = other.NetworkReceivedBytesValue;
      }
      if (other.MemoryPeakBytesValue != 0) {
        MemoryPeakBytesValue = other.MemoryPeakBytesValue;
      }
      UncollectedMetricsValue.Add(other.UncollectedMetricsValue);
      if (other.HostedServiceValue.Length != 0) {
        HostedServiceValue = other.HostedServiceValue;
      }
      if (other.GpuAdapterKindValue.Length != 0) {
        GpuAdapterKindValue = other.GpuAdapterKindValue;
      }
      UnknownFieldsValue = pb::UnknownFieldSet.MergeFrom(UnknownFieldsValue, other.UnknownFieldsValue);
    }
    void pb::IMessage.MergeFrom(pb::CodedInputStream input) { input.ReadRawMessage(this); }
    void pb::IBufferMessage.InternalMergeFrom(ref pb::ParseContext input) {
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
        switch (tag) {
          default:
            UnknownFieldsValue = pb::UnknownFieldSet.MergeFieldFrom(UnknownFieldsValue, ref input);
            break;
          case 8:
          case 10:
            ProcessIdsValue.AddEntriesFrom(ref input, _repeated_ProcessIds_codec);
            break;
          case 18:
            ProcessNameValue = input.ReadString();
            break;
          case 26:
            ProcessPathValue = input.ReadString();
            break;
          case 34:
            ProcessPublisherValue = input.ReadString();
            break;
          case 42:
            ProcessVersionValue = input.ReadString();
            break;
          case 50:
            ProcessIconValue = input.ReadString();
            break;
          case 58:
            ProcessArchitectureValue = input.ReadString();
            break;
          case 64:
            HangCountValue = input.ReadInt64();
            break;
          case 72:
            CrashCountValue = input.ReadInt64();
            break;
          case 80:
            LimitCountValue = input.ReadInt64();
            break;
          case 90:
            StartTimeValue = input.ReadString();
            break;
          case 98:
            if (PresentMetricsValue.Tag == 0) {
              PresentMetricsValue = fsc::FSharpValueOption<global::BraveBex.PresentMetrics>.NewValueSome(new global::BraveBex.PresentMetrics(null, default(long), default(long), default(float), default(long), default(long), default(long), default(float), default(double), default(double), default(double), default(double), default(double), default(double), default(double), default(double), default(double), default(double)));
            }
            input.ReadMessage(PresentMetricsValue.Item);
            break;
          case 104:
            IsForegroundValue = input.ReadBool();
            break;
          case 112:
            ParentProcessIdValue = input.ReadUInt32();
            break;
          case 122:
            ParentProcessNameValue = input.ReadString();
            break;
          case 129:
            ForegroundDurationSecondsValue = input.ReadDouble();
            break;
          case 138:
            GpuAdapterValue = input.ReadString();
            break;
          case 146:
            GpuEngineValue = input.ReadString();
            break;
          case 154:
            CpuSampleQualityValue = input.ReadString();
            break;
          case 165:
            UserInputDelayMsValue = input.ReadFloat();
            break;
          case 169:
            WindowSecondsValue = input.ReadDouble();
            break;
          case 177:
            CoverageSecondsValue = input.ReadDouble();
            break;
          case 185:
            CpuMeasuredSecondsValue = input.ReadDouble();
            break;
          case 193:
            CpuCoreSecondsValue = input.ReadDouble();
            break;
          case 201:
            MemoryByteSecondsValue = input.ReadDouble();
            break;
          case 209:
            GpuPercentSecondsValue = input.ReadDouble();
            break;
          case 217:
            GpuMemoryByteSecondsValue = input.ReadDouble();
            break;
          case 225:
            HandleSecondsValue = input.ReadDouble();
            break;
          case 233:
            ThreadSecondsValue = input.ReadDouble();
            break;
          case 240:
            DiskReadBytesValue = input.ReadInt64();
            break;
          case 248:
            DiskWriteBytesValue = input.ReadInt64();
            break;
          case 256:
            NetworkSentBytesValue = input.ReadInt64();
            break;
          case 264:
            NetworkReceivedBytesValue = input.ReadInt64();
            break;
          case 272:
            MemoryPeakBytesValue = input.ReadInt64();
            break;
          case 282:
            UncollectedMetricsValue.AddEntriesFrom(ref input, _repeated_UncollectedMetrics_codec);
            break;
          case 290:
            HostedServiceValue = input.ReadString();
            break;
          case 298:
            GpuAdapterKindValue = input.ReadString();
            break;
        }
      }
    }
    public pbr::MessageDescriptor Descriptor { get { return global::BraveBex.RenvatoReflection.Descriptor().MessageTypes[39]; } }
  }

  [global::System.Serializable]
  [fsc::CompilationMapping(fsc::SourceConstructFlags.RecordType)]
  public sealed class ProcessInstance : global::System.IEquatable<ProcessInstance>, sc::IStructuralEquatable, pb::IMessage, pb::IMessage<ProcessInstance>, pb::IBufferMessage {
    [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
    public pb::UnknownFieldSet UnknownFieldsValue;
    [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
    public int ProcessIdValue;
    [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
    public string CreationTimeFileTimeValue;
    [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
    public string ProcessNameValue;
    [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
    public string ProcessPathValue;
    [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
    public int ParentProcessIdValue;
    [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
    public string ParentCreationTimeFileTimeValue;
    [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
    public string ParentProcessNameValue;

    public ProcessInstance(pb::UnknownFieldSet _UnknownFields, int processId, string creationTimeFileTime, string processName, string processPath, int parentProcessId, string parentCreationTimeFileTime, string parentProcessName) {
      UnknownFieldsValue = _UnknownFields;
      ProcessIdValue = processId;
      CreationTimeFileTimeValue = creationTimeFileTime;
      ProcessNameValue = processName;
      ProcessPathValue = processPath;
      ParentProcessIdValue = parentProcessId;
      ParentCreationTimeFileTimeValue = parentCreationTimeFileTime;
      ParentProcessNameValue = parentProcessName;
    }

    [fsc::CompilationMapping(fsc::SourceConstructFlags.Field, 0)]
    public pb::UnknownFieldSet _UnknownFields { get { return UnknownFieldsValue; } set { UnknownFieldsValue = value; } }
    [fsc::CompilationMapping(fsc::SourceConstructFlags.Field, 1)]
    public int ProcessId { get { return ProcessIdValue; } set { ProcessIdValue = value; } }
    [fsc::CompilationMapping(fsc::SourceConstructFlags.Field, 2)]
    public string CreationTimeFileTime { get { return CreationTimeFileTimeValue; } set { CreationTimeFileTimeValue = value; } }
    [fsc::CompilationMapping(fsc::SourceConstructFlags.Field, 3)]
    public string ProcessName { get { return ProcessNameValue; } set { ProcessNameValue = value; } }
    [fsc::CompilationMapping(fsc::SourceConstructFlags.Field, 4)]
    public string ProcessPath { get { return ProcessPathValue; } set { ProcessPathValue = value; } }
    [fsc::CompilationMapping(fsc::SourceConstructFlags.Field, 5)]
    public int ParentProcessId { get { return ParentProcessIdValue; } set { ParentProcessIdValue = value; } }
    [fsc::CompilationMapping(fsc::SourceConstructFlags.Field, 6)]
    public string ParentCreationTimeFileTime { get { return ParentCreationTimeFileTimeValue; } set { ParentCreationTimeFileTimeValue = value; } }
    [fsc::CompilationMapping(fsc::SourceConstructFlags.Field, 7)]
    public string ParentProcessName { get { return ParentProcessNameValue; } set { ParentProcessNameValue = value; } }

    public ProcessInstance Clone() {
      // Lists and the nested message are copied, so the clone shares no mutable state with this one.
      return new ProcessInstance(pb::UnknownFieldSet.Clone(UnknownFieldsValue), ProcessIdValue, CreationTimeFileTimeValue, ProcessNameValue, ProcessPathValue, ParentProcessIdValue, ParentCreationTimeFileTimeValue, ParentProcessNameValue);
    }

    public override string ToString() {
      return fsc::ExtraTopLevelOperators.PrintFormatToString<fsc::FSharpFunc<ProcessInstance, string>>(new fsc::PrintfFormat<fsc::FSharpFunc<ProcessInstance, string>, fsc::Unit, string, string, ProcessInstance>("%+A")).Invoke(this);
    }

    public int GetHashCode(sc::IEqualityComparer comp) {
      int num = 0;
      num = -1640531527 + (fsc::LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic<string>(comp, ParentProcessNameValue) + ((num << 6) + (num >> 2)));
      num = -1640531527 + (fsc::LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic<string>(comp, ParentCreationTimeFileTimeValue) + ((num << 6) + (num >> 2)));
      num = -1640531527 + (fsc::LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic<int>(comp, ParentProcessIdValue) + ((num << 6) + (num >> 2)));
      num = -1640531527 + (fsc::LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic<string>(comp, ProcessPathValue) + ((num << 6) + (num >> 2)));
      num = -1640531527 + (fsc::LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic<string>(comp, ProcessNameValue) + ((num << 6) + (num >> 2)));
      num = -1640531527 + (fsc::LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic<string>(comp, CreationTimeFileTimeValue) + ((num << 6) + (num >> 2)));
      num = -1640531527 + (fsc::LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic<int>(comp, ProcessIdValue) + ((num << 6) + (num >> 2)));
      return -1640531527 + (fsc::LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic<pb::UnknownFieldSet>(comp, UnknownFieldsValue) + ((num << 6) + (num >> 2)));
    }
    public sealed override int GetHashCode() { return GetHashCode(fsc::LanguagePrimitives.GenericEqualityComparer); }
    public bool Equals(ProcessInstance obj, sc::IEqualityComparer comp) {
      if (obj == null) {
        return false;
      }
      return fsc::LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic<pb::UnknownFieldSet>(comp, UnknownFieldsValue, obj.UnknownFieldsValue)
          && fsc::LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic<int>(comp, ProcessIdValue, obj.ProcessIdValue)
          && fsc::LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic<string>(comp, CreationTimeFileTimeValue, obj.CreationTimeFileTimeValue)
          && fsc::LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic<string>(comp, ProcessNameValue, obj.ProcessNameValue)
          && fsc::LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic<string>(comp, ProcessPathValue, obj.ProcessPathValue)
          && fsc::LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic<int>(comp, ParentProcessIdValue, obj.ParentProcessIdValue)
          && fsc::LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic<string>(comp, ParentCreationTimeFileTimeValue, obj.ParentCreationTimeFileTimeValue)
          && fsc::LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic<string>(comp, ParentProcessNameValue, obj.ParentProcessNameValue);
    }
    public bool Equals(object obj, sc::IEqualityComparer comp) { var other = obj as ProcessInstance; return other != null && Equals(other, comp); }
    public sealed override bool Equals(object obj) { var other = obj as ProcessInstance; return other != null && Equals(other); }
    public bool Equals(ProcessInstance obj) { return Equals(obj, fsc::LanguagePrimitives.GenericEqualityERComparer); }

    void pb::IMessage.WriteTo(pb::CodedOutputStream output) { output.WriteRawMessage(this); }
    void pb::IBufferMessage.InternalWriteTo(ref pb::WriteContext output) {
      // Fields at their default value are not written; tag = (field number << 3) | wire type.
      if (ProcessIdValue != 0) {
        output.WriteRawTag(8);
        output.WriteInt32(ProcessIdValue);
      }
      if (CreationTimeFileTimeValue.Length != 0) {
        output.WriteRawTag(18);
        output.WriteString(CreationTimeFileTimeValue);
      }
      if (ProcessNameValue.Length != 0) {
        output.WriteRawTag(26);
        output.WriteString(ProcessNameValue);
      }
      if (ProcessPathValue.Length != 0) {
        output.WriteRawTag(34);
        output.WriteString(ProcessPathValue);
      }
      if (ParentProcessIdValue != 0) {
        output.WriteRawTag(40);
        output.WriteInt32(ParentProcessIdValue);
      }
      if (ParentCreationTimeFileTimeValue.Length != 0) {
        output.WriteRawTag(50);
        output.WriteString(ParentCreationTimeFileTimeValue);
      }
      if (ParentProcessNameValue.Length != 0) {
        output.WriteRawTag(58);
        output.WriteString(ParentProcessNameValue);
      }
      if (UnknownFieldsValue != null) {
        UnknownFieldsValue.WriteTo(ref output);
      }
    }
    public int CalculateSize() {
      int size = 0;
      if (ProcessIdValue != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(ProcessIdValue);
      }
      if (CreationTimeFileTimeValue.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(CreationTimeFileTimeValue);
      }
      if (ProcessNameValue.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(ProcessNameValue);
      }
      if (ProcessPathValue.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(ProcessPathValue);
      }
      if (ParentProcessIdValue != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(ParentProcessIdValue);
      }
      if (ParentCreationTimeFileTimeValue.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(ParentCreationTimeFileTimeValue);
      }
      if (ParentProcessNameValue.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(ParentProcessNameValue);
      }
      if (UnknownFieldsValue != null) {
        size += UnknownFieldsValue.CalculateSize();
      }
      return size;
    }
    public void MergeFrom(ProcessInstance other) {
      if (other == null) {
        return;
      }
      if (other.ProcessIdValue != 0) {
        ProcessIdValue = other.ProcessIdValue;
      }
      if (other.CreationTimeFileTimeValue.Length != 0) {
        CreationTimeFileTimeValue = other.CreationTimeFileTimeValue;
      }
      if (other.ProcessNameValue.Length != 0) {
        ProcessNameValue = other.ProcessNameValue;
      }
      if (other.ProcessPathValue.Length != 0) {
        ProcessPathValue = other.ProcessPathValue;
      }
      if (other.ParentProcessIdValue != 0) {
        ParentProcessIdValue = other.ParentProcessIdValue;
      }
      if (other.ParentCreationTimeFileTimeValue.Length != 0) {
        ParentCreationTimeFileTimeValue = other.ParentCreationTimeFileTimeValue;
      }
      if (other.ParentProcessNameValue.Length != 0) {
        ParentProcessNameValue = other.ParentProcessNameValue;
      }
      UnknownFieldsValue = pb::UnknownFieldSet.MergeFrom(UnknownFieldsValue, other.UnknownFieldsValue);
    }
    void pb::IMessage.MergeFrom(pb::CodedInputStream input) { input.ReadRawMessage(this); }
    void pb::IBufferMessage.InternalMergeFrom(ref pb::ParseContext input) {
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
        switch (tag) {
          default:
            UnknownFieldsValue = pb::UnknownFieldSet.MergeFieldFrom(UnknownFieldsValue, ref input);
            break;
          case 8:
            ProcessIdValue = input.ReadInt32();
            break;
          case 18:
            CreationTimeFileTimeValue = input.ReadString();
            break;
          case 26:
            ProcessNameValue = input.ReadString();
            break;
          case 34:
            ProcessPathValue = input.ReadString();
            break;
          case 40:
            ParentProcessIdValue = input.ReadInt32();
            break;
          case 50:
            ParentCreationTimeFileTimeValue = input.ReadString();
            break;
          case 58:
            ParentProcessNameValue = input.ReadString();
            break;
        }
      }
    }
    public pbr::MessageDescriptor Descriptor { get { return global::BraveBex.RenvatoReflection.Descriptor().MessageTypes[52]; } }
  }

  [fsc::CompilationMapping(fsc::SourceConstructFlags.Module)]
  public static class ProcessInstanceModule {
    public static ProcessInstance empty() {
      return new ProcessInstance(null, 0, string.Empty, string.Empty, string.Empty, 0, string.Empty, string.Empty);
    }
    public static pb::MessageParser<ProcessInstance> Parser { get { return global::Renvato.Protocol.DefaultFactories.ProcessInstanceParser.Value; } }
  }

  [fsc::CompilationMapping(fsc::SourceConstructFlags.Module)]
  public static class MonitoringHealthModule {
    public static MonitoringHealth empty() {
      return new global::BraveBex.MonitoringHealth(null, default(long), default(long), default(int), default(int), default(int), default(int), default(int), default(int), default(long), default(long), default(long), default(double), default(long), default(long), default(long), default(int), default(long), default(long), default(long), default(int), default(double), default(double), default(double), default(double), default(long), new global::Google.Protobuf.Collections.RepeatedField<HealthCounter>(), new global::Google.Protobuf.Collections.RepeatedField<HealthCounter>(), default(long), default(long), default(long), default(long), default(long), default(long), default(long), default(long), default(long), default(long), default(long), default(long), default(long), default(long), default(long), default(long));
    }
  }

}
#endregion
