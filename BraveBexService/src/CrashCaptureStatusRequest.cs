using System;
using System.CodeDom.Compiler;
using System.Diagnostics;
using Google.Protobuf;

public sealed partial class CrashCaptureStatusRequest :
    IMessage<CrashCaptureStatusRequest>,
    IMessage,
#nullable disable
    IEquatable<CrashCaptureStatusRequest>,
    IDeepCloneable<CrashCaptureStatusRequest>,
    IBufferMessage
{
    private UnknownFieldSet unknownFields;
    private static readonly MessageParser<CrashCaptureStatusRequest> parser = new MessageParser<CrashCaptureStatusRequest>(() => new CrashCaptureStatusRequest());

    [DebuggerNonUserCode]
    [GeneratedCode("protoc", null)]
    public CrashCaptureStatusRequest() { }

    [DebuggerNonUserCode]
    [GeneratedCode("protoc", null)]
    public CrashCaptureStatusRequest(CrashCaptureStatusRequest other)
        : this()
    {
        unknownFields = UnknownFieldSet.Clone(other.unknownFields);
    }

    [DebuggerNonUserCode]
    [GeneratedCode("protoc", null)]
    public CrashCaptureStatusRequest Clone()
    {
        return new CrashCaptureStatusRequest(this);
    }

    [DebuggerNonUserCode]
    [GeneratedCode("protoc", null)]
    public override bool Equals(object other)
    {
        return Equals(other as CrashCaptureStatusRequest);
    }

    [DebuggerNonUserCode]
    [GeneratedCode("protoc", null)]
    public bool Equals(CrashCaptureStatusRequest other)
    {
        if (other == null)
        {
            return false;
        }

        if (other == this)
        {
            return true;
        }

        return object.Equals(unknownFields, other.unknownFields);
    }

    [DebuggerNonUserCode]
    [GeneratedCode("protoc", null)]
    public override int GetHashCode()
    {
        int num = 1;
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
        if (unknownFields != null)
        {
            num += unknownFields.CalculateSize();
        }

        return num;
    }

    [DebuggerNonUserCode]
    [GeneratedCode("protoc", null)]
    public void MergeFrom(CrashCaptureStatusRequest other)
    {
        if (other == null)
        {
            return;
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
