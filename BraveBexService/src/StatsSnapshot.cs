/*
 * Protobuf message holding a repeated list of NameValueMessage values, a timestamp, sample and
 * error counts, a completion flag, and any unknown fields kept from parsing. WriteTo and
 * MergeFrom(CodedInputStream) pass the message to the stream's raw-message methods, while
 * CalculateSize adds up each present field's tag and payload bytes. Scalars at their default value
 * are skipped in size, hash and merge, following proto3 rules.
 */
using System;
using Google.Protobuf;

public sealed partial class StatsSnapshot : Google.Protobuf.IMessage<StatsSnapshot>, Google.Protobuf.IMessage, IEquatable<StatsSnapshot>, Google.Protobuf.IDeepCloneable<StatsSnapshot>, Google.Protobuf.IBufferMessage
{
    private Google.Protobuf.UnknownFieldSet _unknownFields;
    private readonly Google.Protobuf.Collections.RepeatedField<NameValueMessage> values_ = [];
    private long timestamp_;
    private int sampleCount_;
    private int errorCount_;
    private bool complete_;
    /// <summary>
    /// Shared parser that creates each parsed message from a new empty instance.
    /// </summary>
    private static readonly Google.Protobuf.MessageParser<StatsSnapshot> _parser = new(() => new StatsSnapshot());
    /// <summary>
    /// The value 10 is a protobuf wire tag, (1 &lt;&lt; 3) | 2, which means field 1 with
    /// length-delimited encoding.
    /// </summary>
    private static readonly Google.Protobuf.FieldCodec<NameValueMessage> _repeated_values_codec = Google.Protobuf.FieldCodec.ForMessage(10, NameValueMessage.Parser);
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public StatsSnapshot() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public StatsSnapshot(StatsSnapshot other) : this() {
        // Clones the repeated field and the unknown fields, so adding to or removing from the
        // copy's list leaves the source list unchanged.
        values_ = other.values_.Clone();
        timestamp_ = other.timestamp_;
        sampleCount_ = other.sampleCount_;
        errorCount_ = other.errorCount_;
        complete_ = other.complete_;
        _unknownFields = Google.Protobuf.UnknownFieldSet.Clone(other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public StatsSnapshot Clone()  =>
        new StatsSnapshot(this);
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public override bool Equals(object other) =>
        Equals(other as StatsSnapshot);
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public bool Equals(StatsSnapshot other) {
        // Compares the list element by element, then each scalar, then the unknown fields; two
        // null unknown-field sets count as equal.
        if (other == null)
            return false;
        if (ReferenceEquals(other, this))
            return true;
        if (!values_.Equals(other.values_))
            return false;
        if (Timestamp != other.Timestamp)
            return false;
        if (SampleCount != other.SampleCount)
            return false;
        if (ErrorCount != other.ErrorCount)
            return false;
        if (Complete != other.Complete)
            return false;
        return object.Equals(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public override int GetHashCode() {
        // XORs in only non-default scalars, so two messages that Equals treats as equal skip the
        // same fields and get the same hash.
        var hash = 1;
        hash ^= values_.GetHashCode();
        if (Timestamp != 0L)
            hash ^= Timestamp.GetHashCode();
        if (SampleCount != 0)
            hash ^= SampleCount.GetHashCode();
        if (ErrorCount != 0)
            hash ^= ErrorCount.GetHashCode();
        if (Complete != false)
            hash ^= Complete.GetHashCode();
        if (_unknownFields != null)
            hash ^= _unknownFields.GetHashCode();
            
        return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public override string ToString() =>
        Google.Protobuf.JsonFormatter.ToDiagnosticString(this);
    
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public void WriteTo(Google.Protobuf.CodedOutputStream output) {
        // Writes through the IBufferMessage path of CodedOutputStream.
        output.WriteRawMessage(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public int CalculateSize() {
        // Each scalar costs one tag byte plus its value; a Timestamp of 300 adds 1 + 2 = 3 bytes,
        // and a true Complete adds 1 + 1.
        int size = 0;
        size += values_.CalculateSize(_repeated_values_codec);
        if (Timestamp != 0L) {
            size += 1 + Google.Protobuf.CodedOutputStream.ComputeInt64Size(Timestamp);
        }
        if (SampleCount != 0) {
            size += 1 + Google.Protobuf.CodedOutputStream.ComputeInt32Size(SampleCount);
        }
        if (ErrorCount != 0) {
            size += 1 + Google.Protobuf.CodedOutputStream.ComputeInt32Size(ErrorCount);
        }
        if (Complete != false) {
            size += 1 + 1;
        }
        if (_unknownFields != null) {
            size += _unknownFields.CalculateSize();
        }
        return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public void MergeFrom(StatsSnapshot other) {
        // Merging null leaves this message unchanged.
        if (other == null) {
            return;
        }
        // Appends the other list's elements rather than replacing this list.
        values_.Add(other.values_);
        // Scalars are overwritten only when the other side is non-default, so merging a zero
        // Timestamp keeps this message's value.
        if (other.Timestamp != 0L) {
            Timestamp = other.Timestamp;
        }
        if (other.SampleCount != 0) {
            SampleCount = other.SampleCount;
        }
        if (other.ErrorCount != 0) {
            ErrorCount = other.ErrorCount;
        }
        if (other.Complete != false) {
            Complete = other.Complete;
        }
        // Combines unknown fields from both messages.
        _unknownFields = Google.Protobuf.UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public void MergeFrom(Google.Protobuf.CodedInputStream input) {
        // Parsing fills this instance through ReadRawMessage and the IBufferMessage support.
        input.ReadRawMessage(this);
    }
}
