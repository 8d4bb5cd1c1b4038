/*
 * Holds one collector's status counters, flags and timestamps as a protobuf message, and
 * implements Google.Protobuf's message interfaces by hand alongside F#-style structural equality.
 * Writing emits each field only when it differs from the shared default instance in
 * DefaultFactories.CollectorStatusDefault, under fixed tags 10 through 114, then appends any
 * unknown fields kept from parsing. CalculateSize applies the same tests, so its byte count
 * matches what InternalWriteTo emits. Parsing reads tags until the input reports 0, assigns each
 * recognized field and keeps every other tag in the unknown field set. The public fields hold the
 * state, and the constructor, Clone, the writer, the size code and the parser all reach them
 * through the matching properties.
 */
using System;
using System.Collections;
using Microsoft.FSharp.Core;
using Renvato.Protocol;
using pb = global::Google.Protobuf;

namespace BraveBex;

[global::System.Serializable]
public sealed class CollectorStatus : IEquatable<CollectorStatus>, IStructuralEquatable, pb::IMessage, pb::IMessage<CollectorStatus>, pb::IBufferMessage
{
  /// <summary>
  /// Tags the parser did not recognize end up here and are written back after the known fields, so
  /// they survive a parse and re-write. The value may be null, and the writer and size code skip it
  /// in that case.
  /// </summary>
  [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
  public pb::UnknownFieldSet UnknownFieldsValue;
  [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
  public string CollectorName;
  /// <summary>
  /// Written as a varint enum under tag 16 and read back with a plain cast, so an integer that
  /// matches no CollectorState member is kept as that raw number rather than rejected.
  /// </summary>
  [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
  public CollectorState StateValue;
  [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
  public bool RequiredFlag;
  [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
  public long AttemptCount;
  [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
  public long SuccessCount;
  [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
  public long ConsecutiveFailureCount;
  [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
  public long ActiveWorkMs;
  [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
  public long ScheduleDelayMs;
  [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
  public long SkippedTickCount;
  /// <summary>
  /// The time fields are plain strings; nothing in this class parses them or checks their format.
  /// </summary>
  [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
  public string LastSuccessTime;
  [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
  public string LastErrorText;
  [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
  public long InitializationMs;
  [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
  public long RetryCount;
  [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
  public string LastAttemptTime;

  public pb::UnknownFieldSet _UnknownFields
  {
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute] get => this.UnknownFieldsValue;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute] set => this.UnknownFieldsValue = value;
  }

  public string Name
  {
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute] get => this.CollectorName;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute] set => this.CollectorName = value;
  }

  public CollectorState State
  {
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute] get => this.StateValue;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute] set => this.StateValue = value;
  }

  public bool Required
  {
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute] get => this.RequiredFlag;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute] set => this.RequiredFlag = value;
  }

  public long Attempts
  {
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute] get => this.AttemptCount;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute] set => this.AttemptCount = value;
  }

  public long Successes
  {
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute] get => this.SuccessCount;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute] set => this.SuccessCount = value;
  }

  public long ConsecutiveFailures
  {
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute] get => this.ConsecutiveFailureCount;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute] set => this.ConsecutiveFailureCount = value;
  }

  public long ActiveWorkMilliseconds
  {
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute] get => this.ActiveWorkMs;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute] set => this.ActiveWorkMs = value;
  }

  public long ScheduleDelayMilliseconds
  {
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute] get => this.ScheduleDelayMs;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute] set => this.ScheduleDelayMs = value;
  }

  public long SkippedTicks
  {
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute] get => this.SkippedTickCount;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute] set => this.SkippedTickCount = value;
  }

  public string LastSuccessTimestamp
  {
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute] get => this.LastSuccessTime;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute] set => this.LastSuccessTime = value;
  }

  public string LastError
  {
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute] get => this.LastErrorText;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute] set => this.LastErrorText = value;
  }

  public long InitializationMilliseconds
  {
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute] get => this.InitializationMs;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute] set => this.InitializationMs = value;
  }

  public long Retries
  {
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute] get => this.RetryCount;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute] set => this.RetryCount = value;
  }

  public string LastAttemptTimestamp
  {
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute] get => this.LastAttemptTime;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute] set => this.LastAttemptTime = value;
  }

  /// <summary>
  /// Tells the .NET trimmer to keep all public and non-public fields and properties of
  /// CollectorStatus whenever this constructor is kept.
  /// </summary>
  [global::System.Diagnostics.CodeAnalysis.DynamicDependency(global::System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes.PublicFields | global::System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes.NonPublicFields | global::System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes.PublicProperties | global::System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes.NonPublicProperties, typeof(global::BraveBex.CollectorStatus))]
  public CollectorStatus(pb::UnknownFieldSet _UnknownFields, string name, global::BraveBex.CollectorState state, bool @required, long attempts, long successes, long consecutiveFailures, long activeWorkMilliseconds, long scheduleDelayMilliseconds, long skippedTicks, string lastSuccessTimestamp, string lastError, long initializationMilliseconds, long retries, string lastAttemptTimestamp)
  {
    // No argument is checked, and the unknown field set is stored by reference, so the caller's
    // set becomes shared with this instance.
    this._UnknownFields = _UnknownFields;
    this.Name = name;
    this.State = state;
    this.Required = @required;
    this.Attempts = attempts;
    this.Successes = successes;
    this.ConsecutiveFailures = consecutiveFailures;
    this.ActiveWorkMilliseconds = activeWorkMilliseconds;
    this.ScheduleDelayMilliseconds = scheduleDelayMilliseconds;
    this.SkippedTicks = skippedTicks;
    this.LastSuccessTimestamp = lastSuccessTimestamp;
    this.LastError = lastError;
    this.InitializationMilliseconds = initializationMilliseconds;
    this.Retries = retries;
    this.LastAttemptTimestamp = lastAttemptTimestamp;
  }

  /// <summary>
  /// Gives the copy its own unknown field set through UnknownFieldSet.Clone. Strings are immutable
  /// and the rest are value types, so they are passed as they are.
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public CollectorStatus Clone()
    => new CollectorStatus(pb::UnknownFieldSet.Clone(this._UnknownFields), this.Name, this.State, this.Required, this.Attempts, this.Successes, this.ConsecutiveFailures, this.ActiveWorkMilliseconds, this.ScheduleDelayMilliseconds, this.SkippedTicks, this.LastSuccessTimestamp, this.LastError, this.InitializationMilliseconds, this.Retries, this.LastAttemptTimestamp);

  /// <summary>
  /// Fields are written in ascending field-number order. Each raw tag is (field number &lt;&lt; 3)
  /// | wire type. For example, 10 = 1&lt;&lt;3 | 2 is the length-delimited Name, 16 = 2&lt;&lt;3 |
  /// 0 is the varint State, and 114 = 14&lt;&lt;3 | 2 is LastAttemptTimestamp. Any new field must
  /// be added here, in CalculateSize, in MergeFrom and in the parser together.
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  internal void InternalWriteTo(ref pb::WriteContext output)
  {
    // string.Equals is ordinal and returns true when both sides are null. A string equal to the
    // default's value is therefore omitted, and a reader starting from defaults rebuilds it
    // unchanged.
    if (!string.Equals(this.Name, DefaultFactories.CollectorStatusDefault.Value.Name))
    {
      output.WriteRawTag(10);
      output.WriteString(this.Name);
    }

    if (this.State != DefaultFactories.CollectorStatusDefault.Value.State)
    {
      output.WriteRawTag(16);
      output.WriteEnum((int) this.State);
    }

    if (this.Required != DefaultFactories.CollectorStatusDefault.Value.Required)
    {
      output.WriteRawTag(24);
      output.WriteBool(this.Required);
    }

    if (this.Attempts != DefaultFactories.CollectorStatusDefault.Value.Attempts)
    {
      output.WriteRawTag(32);
      output.WriteInt64(this.Attempts);
    }

    if (this.Successes != DefaultFactories.CollectorStatusDefault.Value.Successes)
    {
      output.WriteRawTag(40);
      output.WriteInt64(this.Successes);
    }

    if (this.ConsecutiveFailures != DefaultFactories.CollectorStatusDefault.Value.ConsecutiveFailures)
    {
      output.WriteRawTag(48);
      output.WriteInt64(this.ConsecutiveFailures);
    }

    if (this.ActiveWorkMilliseconds != DefaultFactories.CollectorStatusDefault.Value.ActiveWorkMilliseconds)
    {
      output.WriteRawTag(56);
      output.WriteInt64(this.ActiveWorkMilliseconds);
    }

    if (this.ScheduleDelayMilliseconds != DefaultFactories.CollectorStatusDefault.Value.ScheduleDelayMilliseconds)
    {
      output.WriteRawTag(64);
      output.WriteInt64(this.ScheduleDelayMilliseconds);
    }

    if (this.SkippedTicks != DefaultFactories.CollectorStatusDefault.Value.SkippedTicks)
    {
      output.WriteRawTag(72);
      output.WriteInt64(this.SkippedTicks);
    }

    if (!string.Equals(this.LastSuccessTimestamp, DefaultFactories.CollectorStatusDefault.Value.LastSuccessTimestamp))
    {
      output.WriteRawTag(82);
      output.WriteString(this.LastSuccessTimestamp);
    }

    if (!string.Equals(this.LastError, DefaultFactories.CollectorStatusDefault.Value.LastError))
    {
      output.WriteRawTag(90);
      output.WriteString(this.LastError);
    }

    if (this.InitializationMilliseconds != DefaultFactories.CollectorStatusDefault.Value.InitializationMilliseconds)
    {
      output.WriteRawTag(96);
      output.WriteInt64(this.InitializationMilliseconds);
    }

    if (this.Retries != DefaultFactories.CollectorStatusDefault.Value.Retries)
    {
      output.WriteRawTag(104);
      output.WriteInt64(this.Retries);
    }

    if (!string.Equals(this.LastAttemptTimestamp, DefaultFactories.CollectorStatusDefault.Value.LastAttemptTimestamp))
    {
      output.WriteRawTag(114);
      output.WriteString(this.LastAttemptTimestamp);
    }

    // Unknown fields go last, after every known field, whatever their tag numbers.
    if (_UnknownFields != null)
      this._UnknownFields.WriteTo(ref output);
  }

  /// <summary>
  /// Mirrors InternalWriteTo test for test. Each present field costs one tag byte, because every
  /// field number here is at most 15, plus its payload. For example, Attempts = 300 costs 1 + 2 = 3
  /// bytes, since 300 needs two 7-bit varint groups. A negative long costs 1 + 10.
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  internal int CalculateSize()
  {
    int num = 0;
    if (!string.Equals(this.Name, DefaultFactories.CollectorStatusDefault.Value.Name))
      num = num + 1 + pb::CodedOutputStream.ComputeStringSize(this.Name);
    if (this.State != DefaultFactories.CollectorStatusDefault.Value.State)
      num = num + 1 + pb::CodedOutputStream.ComputeEnumSize((int) this.State);
    // A bool payload is one byte, so a present Required always adds exactly the tag byte plus one.
    if (this.Required != DefaultFactories.CollectorStatusDefault.Value.Required)
      num = num + 2;
    if (this.Attempts != DefaultFactories.CollectorStatusDefault.Value.Attempts)
      num = num + 1 + pb::CodedOutputStream.ComputeInt64Size(this.Attempts);
    if (this.Successes != DefaultFactories.CollectorStatusDefault.Value.Successes)
      num = num + 1 + pb::CodedOutputStream.ComputeInt64Size(this.Successes);
    if (this.ConsecutiveFailures != DefaultFactories.CollectorStatusDefault.Value.ConsecutiveFailures)
      num = num + 1 + pb::CodedOutputStream.ComputeInt64Size(this.ConsecutiveFailures);
    if (this.ActiveWorkMilliseconds != DefaultFactories.CollectorStatusDefault.Value.ActiveWorkMilliseconds)
      num = num + 1 + pb::CodedOutputStream.ComputeInt64Size(this.ActiveWorkMilliseconds);
    if (this.ScheduleDelayMilliseconds != DefaultFactories.CollectorStatusDefault.Value.ScheduleDelayMilliseconds)
      num = num + 1 + pb::CodedOutputStream.ComputeInt64Size(this.ScheduleDelayMilliseconds);
    if (this.SkippedTicks != DefaultFactories.CollectorStatusDefault.Value.SkippedTicks)
      num = num + 1 + pb::CodedOutputStream.ComputeInt64Size(this.SkippedTicks);
    if (!string.Equals(this.LastSuccessTimestamp, DefaultFactories.CollectorStatusDefault.Value.LastSuccessTimestamp))
      num = num + 1 + pb::CodedOutputStream.ComputeStringSize(this.LastSuccessTimestamp);
    if (!string.Equals(this.LastError, DefaultFactories.CollectorStatusDefault.Value.LastError))
      num = num + 1 + pb::CodedOutputStream.ComputeStringSize(this.LastError);
    if (this.InitializationMilliseconds != DefaultFactories.CollectorStatusDefault.Value.InitializationMilliseconds)
      num = num + 1 + pb::CodedOutputStream.ComputeInt64Size(this.InitializationMilliseconds);
    if (this.Retries != DefaultFactories.CollectorStatusDefault.Value.Retries)
      num = num + 1 + pb::CodedOutputStream.ComputeInt64Size(this.Retries);
    if (!string.Equals(this.LastAttemptTimestamp, DefaultFactories.CollectorStatusDefault.Value.LastAttemptTimestamp))
      num = num + 1 + pb::CodedOutputStream.ComputeStringSize(this.LastAttemptTimestamp);
    // This must match the unknown fields that InternalWriteTo appends, or the size reported for
    // nested messages would differ from the bytes written.
    if (_UnknownFields != null)
      num += this._UnknownFields.CalculateSize();
    return num;
  }

  /// <summary>
  /// Copies only the fields of other that differ from the default instance. A merge can therefore
  /// set a field but never reset it to its default value. The argument other must be non-null,
  /// because its members are read without a check.
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  internal void MergeFrom(CollectorStatus other)
  {
    if (!string.Equals(other.Name, DefaultFactories.CollectorStatusDefault.Value.Name))
      this.Name = other.Name;
    if (other.State != DefaultFactories.CollectorStatusDefault.Value.State)
      this.State = other.State;
    if (other.Required != DefaultFactories.CollectorStatusDefault.Value.Required)
      this.Required = other.Required;
    if (other.Attempts != DefaultFactories.CollectorStatusDefault.Value.Attempts)
      this.Attempts = other.Attempts;
    if (other.Successes != DefaultFactories.CollectorStatusDefault.Value.Successes)
      this.Successes = other.Successes;
    if (other.ConsecutiveFailures != DefaultFactories.CollectorStatusDefault.Value.ConsecutiveFailures)
      this.ConsecutiveFailures = other.ConsecutiveFailures;
    if (other.ActiveWorkMilliseconds != DefaultFactories.CollectorStatusDefault.Value.ActiveWorkMilliseconds)
      this.ActiveWorkMilliseconds = other.ActiveWorkMilliseconds;
    if (other.ScheduleDelayMilliseconds != DefaultFactories.CollectorStatusDefault.Value.ScheduleDelayMilliseconds)
      this.ScheduleDelayMilliseconds = other.ScheduleDelayMilliseconds;
    if (other.SkippedTicks != DefaultFactories.CollectorStatusDefault.Value.SkippedTicks)
      this.SkippedTicks = other.SkippedTicks;
    if (!string.Equals(other.LastSuccessTimestamp, DefaultFactories.CollectorStatusDefault.Value.LastSuccessTimestamp))
      this.LastSuccessTimestamp = other.LastSuccessTimestamp;
    if (!string.Equals(other.LastError, DefaultFactories.CollectorStatusDefault.Value.LastError))
      this.LastError = other.LastError;
    if (other.InitializationMilliseconds != DefaultFactories.CollectorStatusDefault.Value.InitializationMilliseconds)
      this.InitializationMilliseconds = other.InitializationMilliseconds;
    if (other.Retries != DefaultFactories.CollectorStatusDefault.Value.Retries)
      this.Retries = other.Retries;
    if (!string.Equals(other.LastAttemptTimestamp, DefaultFactories.CollectorStatusDefault.Value.LastAttemptTimestamp))
      this.LastAttemptTimestamp = other.LastAttemptTimestamp;
    // Unknown fields are combined rather than replaced, so fields held by both instances are kept.
    this._UnknownFields = pb::UnknownFieldSet.MergeFrom(this._UnknownFields, other._UnknownFields);
  }

  /// <summary>
  /// Reads tags until ReadTag returns 0 at the end of the input. A repeated tag overwrites the
  /// earlier value, so the last occurrence wins. Fields absent from the input keep whatever this
  /// instance already held, which is what makes this a merge rather than a reset.
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  internal void InternalMergeFrom(ref pb::ParseContext input)
  {
    uint tag;
    while ((tag = input.ReadTag()) != 0U)
    {
      switch (tag)
      {
        case 10:
          this.Name = input.ReadString();
          break;
        case 16:
          // No range check is done here; see the note on StateValue.
          this.State = (global::BraveBex.CollectorState) input.ReadEnum();
          break;
        case 24:
          this.Required = input.ReadBool();
          break;
        case 32:
          this.Attempts = input.ReadInt64();
          break;
        case 40:
          this.Successes = input.ReadInt64();
          break;
        case 48:
          this.ConsecutiveFailures = input.ReadInt64();
          break;
        case 56:
          this.ActiveWorkMilliseconds = input.ReadInt64();
          break;
        case 64:
          this.ScheduleDelayMilliseconds = input.ReadInt64();
          break;
        case 72:
          this.SkippedTicks = input.ReadInt64();
          break;
        case 82:
          this.LastSuccessTimestamp = input.ReadString();
          break;
        case 90:
          this.LastError = input.ReadString();
          break;
        case 96:
          this.InitializationMilliseconds = input.ReadInt64();
          break;
        case 104:
          this.Retries = input.ReadInt64();
          break;
        case 114:
          this.LastAttemptTimestamp = input.ReadString();
          break;
        // Any other tag goes to the unknown field set rather than being rejected. This includes a
        // known field number sent with an unexpected wire type: tag 11, for example, is field 1 as
        // a varint.
        default:
          this._UnknownFields = pb::UnknownFieldSet.MergeFieldFrom(this._UnknownFields, ref input);
          break;
      }
    }
  }

  /// <summary>
  /// The explicit interface members from here on forward to the internal methods above, so the
  /// protobuf runtime and direct callers share one code path.
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  void pb::IBufferMessage.InternalMergeFrom(ref pb::ParseContext ctx)
    => this.InternalMergeFrom(ref ctx);

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  void pb::IBufferMessage.InternalWriteTo(ref pb::WriteContext ctx)
    => this.InternalWriteTo(ref ctx);

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  CollectorStatus pb::IDeepCloneable<CollectorStatus>.Clone()
    => this.Clone();

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  void pb::IMessage<CollectorStatus>.MergeFrom(CollectorStatus other)
    => this.MergeFrom(other);

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  int pb::IMessage.CalculateSize()
    => this.CalculateSize();

  /// <summary>
  /// ReadRawMessage sets up a ParseContext and reaches InternalMergeFrom through IBufferMessage.
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  void pb::IMessage.MergeFrom(pb::CodedInputStream input)
    => input.ReadRawMessage(this);

  /// <summary>
  /// WriteRawMessage sets up a WriteContext and reaches InternalWriteTo through IBufferMessage.
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  void pb::IMessage.WriteTo(pb::CodedOutputStream output)
    => output.WriteRawMessage(this);

  /// <summary>
  /// Index 7 picks this message from the file descriptor's message list by position, so it depends
  /// on the order of messages in that descriptor.
  /// </summary>
  pb::Reflection.MessageDescriptor pb::IMessage.Descriptor
    => DefaultFactories.DescriptorHolder.Value.Value.MessageTypes[7];

  /// <summary>
  /// Builds an F# printf formatter from a format string fetched through
  /// ResourceDecoder.LookupString, then applies it to this instance.
  /// </summary>
  public override string ToString()
    => ExtraTopLevelOperators.PrintFormatToString<FSharpFunc<CollectorStatus, string>>(new PrintfFormat<FSharpFunc<CollectorStatus, string>, Unit, string, string, CollectorStatus>(ResourceDecoder.LookupString(-1293266506))).Invoke(this);

  /// <summary>
  /// Hashing is delegated entirely to DefaultFactories.HashCollectorStatus, with comp passed
  /// through.
  /// </summary>
  public int GetHashCode(IEqualityComparer comp)
    => DefaultFactories.HashCollectorStatus(comp, this, null);

  /// <summary>
  /// Uses F#'s generic equality comparer, so the parameterless hash goes through the same path as
  /// the structural one.
  /// </summary>
  public override int GetHashCode()
    => this.GetHashCode(LanguagePrimitives.GenericEqualityComparer);

  /// <summary>
  /// Compares the unknown fields through comp and Name through Successes directly, then hands the
  /// remaining comparison to DefaultFactories.CollectorStatusEquals. A null obj gives false before
  /// any field is read.
  /// </summary>
  public bool Equals(CollectorStatus obj, IEqualityComparer comp)
    => obj != null && LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic<pb::UnknownFieldSet>(comp, this.UnknownFieldsValue, obj.UnknownFieldsValue) && string.Equals(this.Name, obj.Name) && this.State == obj.State && this.Required == obj.Required && this.Attempts == obj.Attempts && this.Successes == obj.Successes && DefaultFactories.CollectorStatusEquals(this, obj, null);

  /// <summary>
  /// Any object that is not a CollectorStatus, including null, gives false without calling the
  /// typed overload.
  /// </summary>
  public bool Equals(object obj, IEqualityComparer comp)
    => obj is CollectorStatus other && this.Equals(other, comp);

  /// <summary>
  /// The as cast turns a non-CollectorStatus into null, which the typed overload answers with
  /// false.
  /// </summary>
  public override bool Equals(object obj)
    => this.Equals(obj as CollectorStatus);

  /// <summary>
  /// Uses UnknownFieldSet.Equals instead of a comparer and compares Name through Attempts inline.
  /// What remains is left to DefaultFactories.IsSameCollectorStatus, so this overload and the
  /// comparer-based one take different paths through the fields.
  /// </summary>
  public bool Equals(CollectorStatus obj)
    => obj != null && pb::UnknownFieldSet.Equals(this._UnknownFields, obj._UnknownFields) && string.Equals(this.Name, obj.Name) && this.State == obj.State && this.Required == obj.Required && this.Attempts == obj.Attempts && DefaultFactories.IsSameCollectorStatus(this, obj, null);
}
