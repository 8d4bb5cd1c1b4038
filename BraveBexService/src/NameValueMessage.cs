using System;
using System.CodeDom.Compiler;
using System.Diagnostics;
using Google.Protobuf;

public sealed partial class NameValueMessage : IMessage<NameValueMessage>, IMessage, IEquatable<NameValueMessage>, IDeepCloneable<NameValueMessage>, IBufferMessage
{
	private UnknownFieldSet unknownFields;

	private static readonly MessageParser<NameValueMessage> parser = new MessageParser<NameValueMessage>(() => new NameValueMessage());

	private string name = string.Empty;

	private string value = string.Empty;

	[DebuggerNonUserCode]
	[GeneratedCode("protoc", null)]
	public NameValueMessage()
	{
	}

	[DebuggerNonUserCode]
	[GeneratedCode("protoc", null)]
	public NameValueMessage(NameValueMessage other)
		: this()
	{
		name = other.name;
		value = other.value;
		unknownFields = UnknownFieldSet.Clone(other.unknownFields);
	}

	[DebuggerNonUserCode]
	[GeneratedCode("protoc", null)]
	public NameValueMessage Clone()
	{
		return new NameValueMessage(this);
	}

	[DebuggerNonUserCode]
	[GeneratedCode("protoc", null)]
	public override bool Equals(object other)
	{
		return Equals(other as NameValueMessage);
	}

	[DebuggerNonUserCode]
	[GeneratedCode("protoc", null)]
	public bool Equals(NameValueMessage other)
	{
		if (other == null)
		{
			return false;
		}
		if (other == this)
		{
			return true;
		}
		if (this.jgd != other.jgd)
		{
			return false;
		}
		if (jge != other.jge)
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
		if (this.jgd.Length != 0)
		{
			num ^= this.jgd.GetHashCode();
		}
		if (jge.Length != 0)
		{
			num ^= jge.GetHashCode();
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
		if (this.jgd.Length != 0)
		{
			num += 1 + CodedOutputStream.ComputeStringSize(this.jgd);
		}
		if (jge.Length != 0)
		{
			num += 1 + CodedOutputStream.ComputeStringSize(jge);
		}
		if (unknownFields != null)
		{
			num += unknownFields.CalculateSize();
		}
		return num;
	}

	[DebuggerNonUserCode]
	[GeneratedCode("protoc", null)]
	public void MergeFrom(NameValueMessage other)
	{
		if (other == null)
		{
			return;
		}
		if (other.jgd.Length != 0)
		{
			this.jgd = other.jgd;
		}
		if (other.jge.Length != 0)
		{
			jge = other.jge;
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
