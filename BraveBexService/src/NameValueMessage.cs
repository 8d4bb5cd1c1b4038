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
		if (this.Name != other.Name)
		{
			return false;
		}
		if (Value != other.Value)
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
		if (this.Name.Length != 0)
		{
			num ^= this.Name.GetHashCode();
		}
		if (Value.Length != 0)
		{
			num ^= Value.GetHashCode();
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
		if (this.Name.Length != 0)
		{
			num += 1 + CodedOutputStream.ComputeStringSize(this.Name);
		}
		if (Value.Length != 0)
		{
			num += 1 + CodedOutputStream.ComputeStringSize(Value);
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
		if (other.Name.Length != 0)
		{
			this.Name = other.Name;
		}
		if (other.Value.Length != 0)
		{
			Value = other.Value;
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
