/*
 * Defines five protobuf message types, a trace event that hands itself to a callback, a timer
 * state holder and a three-long value struct. The message types share one pattern. The copy
 * constructor backs Clone. Equals checks fields in order and then unknown fields. GetHashCode and
 * CalculateSize count scalars only when they differ from their default. MergeFrom(other)
 * overwrites a scalar only when the other side's value is non-default, and appends repeated items.
 * Byte encoding and decoding are handed to the library's raw-message routines through
 * IBufferMessage. CallbackTraceEvent exposes two payload values by index and by name, using the
 * same name lookups for XML output.
 */
using System;
using System.Collections.Generic;
using System.Text;
using Microsoft.Diagnostics.Tracing;

public sealed partial class FlagMessage : Google.Protobuf.IMessage<FlagMessage>, Google.Protobuf.IMessage, System.IEquatable<FlagMessage>, Google.Protobuf.IDeepCloneable<FlagMessage>, Google.Protobuf.IBufferMessage {
	/// <summary>
	/// The factory lambda gives the parser a fresh empty FlagMessage, which parsing then fills.
	/// </summary>
	private static readonly global::Google.Protobuf.MessageParser<FlagMessage> _parser = new global::Google.Protobuf.MessageParser<FlagMessage>(() => new FlagMessage());
	/// <summary>
	/// Holds wire fields this type does not declare. It stays null until any arrive. Clone, Equals,
	/// hashing, sizing and merging all carry it, so unrecognized data is kept through copies and
	/// merges.
	/// </summary>
	private global::Google.Protobuf.UnknownFieldSet _unknownFields;

	/// <summary>
	/// Default false is treated as unset by the hash, size and merge logic below.
	/// </summary>
	private bool flag_;

	[global::System.Diagnostics.DebuggerNonUserCodeAttribute]
	[global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
	public FlagMessage()
	{
	}

	[global::System.Diagnostics.DebuggerNonUserCodeAttribute]
	[global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
	public FlagMessage(FlagMessage other)
		: this()
	{
		// The bool is copied directly. The unknown-field set is cloned so the copy does not share
		// it with the source.
		flag_ = other.flag_;
		_unknownFields = global::Google.Protobuf.UnknownFieldSet.Clone(other._unknownFields);
	}

	[global::System.Diagnostics.DebuggerNonUserCodeAttribute]
	[global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
	public FlagMessage Clone()
	{
		return new FlagMessage(this);
	}

	[global::System.Diagnostics.DebuggerNonUserCodeAttribute]
	[global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
	public override bool Equals(object other)
	{
		// The as cast turns an object of any other type into null, which the typed overload then
		// reports as unequal.
		return Equals(other as FlagMessage);
	}

	[global::System.Diagnostics.DebuggerNonUserCodeAttribute]
	[global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
	public bool Equals(FlagMessage other)
	{
		if (other == null)
		{
			return false;
		}
		// Reference identity short-circuits the field comparison.
		if (other == this)
		{
			return true;
		}
		if (Success != other.Success)
		{
			return false;
		}
		// object.Equals treats two null unknown-field sets as equal, so messages that never saw
		// unknown data compare on Success alone.
		return object.Equals(_unknownFields, other._unknownFields);
	}

	[global::System.Diagnostics.DebuggerNonUserCodeAttribute]
	[global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
	public override int GetHashCode()
	{
		// Starts at 1 and XORs in only non-default parts. A message with Success false and no
		// unknown fields therefore hashes to exactly 1.
		int num = 1;
		if (Success)
		{
			num ^= Success.GetHashCode();
		}
		if (_unknownFields != null)
		{
			num ^= _unknownFields.GetHashCode();
		}
		return num;
	}

	[global::System.Diagnostics.DebuggerNonUserCodeAttribute]
	[global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
	public override string ToString()
	{
		return global::Google.Protobuf.JsonFormatter.ToDiagnosticString(this);
	}

	[global::System.Diagnostics.DebuggerNonUserCodeAttribute]
	[global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
	public void WriteTo(global::Google.Protobuf.CodedOutputStream output)
	{
		output.WriteRawMessage(this);
	}

	[global::System.Diagnostics.DebuggerNonUserCodeAttribute]
	[global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
	public int CalculateSize()
	{
		int num = 0;
		if (Success)
		{
			// Two bytes: a one-byte tag plus the one-byte varint encoding of true. A false value
			// is not written and adds nothing.
			num += 2;
		}
		if (_unknownFields != null)
		{
			num += _unknownFields.CalculateSize();
		}
		return num;
	}

	[global::System.Diagnostics.DebuggerNonUserCodeAttribute]
	[global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
	public void MergeFrom(FlagMessage other)
	{
		if (other == null)
		{
			// Merging from null is a no-op rather than an error.
			return;
		}
		// Only true is copied, so merging a message whose Success is false never clears a true
		// already held here.
		if (other.Success)
		{
			Success = other.Success;
		}
		// The result is stored back because this message's set may still be null before the merge.
		_unknownFields = global::Google.Protobuf.UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
	}

	[global::System.Diagnostics.DebuggerNonUserCodeAttribute]
	[global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
	public void MergeFrom(global::Google.Protobuf.CodedInputStream input)
	{
		// Reads fields from the input into this instance through the buffer-based parsing path.
		// Fields already set are overwritten or appended to, not cleared first.
		input.ReadRawMessage(this);
	}
}
public sealed partial class CallbackTraceEvent : TraceEvent
{
	/// <summary>
	/// Callback run on dispatch. It is also the delegate the TraceEvent base reads and replaces
	/// through Target.
	/// </summary>
	private Action<CallbackTraceEvent> _action;

	/// <summary>
	/// Event identity goes to the base class unchanged. Only the callback is kept here.
	/// </summary>
	internal CallbackTraceEvent(Action<CallbackTraceEvent> action, int eventID, int task, string taskName, Guid taskGuid, int opcode, string opcodeName, Guid providerGuid, string providerName)
		: base(eventID, task, taskName, taskGuid, opcode, opcodeName, providerGuid, providerName)
	{
		_action = action;
	}

	protected override void Dispatch()
	{
		// The handler receives this event object itself, and reads the payload through it.
		_action(this);
	}

	/// <summary>
	/// Left empty, so no payload layout check runs before dispatch.
	/// </summary>
	protected override void Validate()
	{
	}

	protected override Delegate Target
	{
		get
		{
			return _action;
		}
		set
		{
			// The cast means assigning a delegate of any other type throws InvalidCastException.
			_action = (Action<CallbackTraceEvent>)value;
		}
	}

	public override StringBuilder ToXml(StringBuilder sb)
	{
		// Writes the element prefix, then one attribute per payload value, then closing text. The
		// attribute names use the same lookup ids as PayloadNames, so XML and payload names match.
		Prefix(sb);
		XmlAttrib(sb, LookupTables2.doh(1103098856), FirstPayloadField());
		XmlAttrib(sb, LookupTables2.doh(1103098872), SecondPayloadField());
		sb.Append(LookupTables2.doh(1103098760));
		return sb;
	}

	public override string[] PayloadNames
	{
		get
		{
			// Built once and cached in the base field. The order must match the indices
			// PayloadValue accepts: entry 0 for the first field, entry 1 for the second.
			if (payloadNames == null)
			{
				payloadNames = new string[2] { LookupTables2.doh(1103098856), LookupTables2.doh(1103098872) };
			}
			return payloadNames;
		}
	}

	public override object PayloadValue(int index)
	{
		// Index 0 and 1 map to the two payload fields. Any other index yields null rather than
		// throwing.
		switch (index)
		{
		case 0:
			return FirstPayloadField();
		case 1:
			return SecondPayloadField();
		default:
			return null;
		}
	}
}
public sealed partial class ItemListMessage : Google.Protobuf.IMessage<ItemListMessage>, Google.Protobuf.IMessage, System.IEquatable<ItemListMessage>, Google.Protobuf.IDeepCloneable<ItemListMessage>, Google.Protobuf.IBufferMessage {
	private static readonly global::Google.Protobuf.MessageParser<ItemListMessage> _parser = new global::Google.Protobuf.MessageParser<ItemListMessage>(() => new ItemListMessage());
	private global::Google.Protobuf.UnknownFieldSet _unknownFields;

	/// <summary>
	/// Never null. It is readonly, yet the copy constructor may still replace it because
	/// constructors can assign readonly fields.
	/// </summary>
	private readonly global::Google.Protobuf.Collections.RepeatedField<ListItem> items_ = new global::Google.Protobuf.Collections.RepeatedField<ListItem>();

	/// <summary>
	/// Tag 34 is field number 4 shifted left three bits plus wire type 2 (length-delimited): 4
	/// &lt;&lt; 3 | 2 = 34. Every list element is written with this tag.
	/// </summary>
	private static readonly global::Google.Protobuf.FieldCodec<ListItem> _itemsCodec = global::Google.Protobuf.FieldCodec.ForMessage(34u, ListItem.Parser);

	/// <summary>
	/// Starts as the empty string rather than null, which the Length checks below rely on.
	/// </summary>
	private string name_ = string.Empty;

	private int value1_;

	private int value2_;

	private int value3_;

	[global::System.Diagnostics.DebuggerNonUserCodeAttribute]
	[global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
	public ItemListMessage()
	{
	}

	[global::System.Diagnostics.DebuggerNonUserCodeAttribute]
	[global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
	public ItemListMessage(ItemListMessage other)
		: this()
	{
		name_ = other.name_;
		value1_ = other.value1_;
		value2_ = other.value2_;
		// The copy gets its own list instead of sharing this one, so later adds on either message
		// stay separate.
		items_ = other.items_.Clone();
		value3_ = other.value3_;
		_unknownFields = global::Google.Protobuf.UnknownFieldSet.Clone(other._unknownFields);
	}

	[global::System.Diagnostics.DebuggerNonUserCodeAttribute]
	[global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
	public ItemListMessage Clone()
	{
		return new ItemListMessage(this);
	}

	[global::System.Diagnostics.DebuggerNonUserCodeAttribute]
	[global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
	public override bool Equals(object other)
	{
		return Equals(other as ItemListMessage);
	}

	[global::System.Diagnostics.DebuggerNonUserCodeAttribute]
	[global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
	public bool Equals(ItemListMessage other)
	{
		if (other == null)
		{
			return false;
		}
		if (other == this)
		{
			return true;
		}
		// Compares idh, idi, idj, the item list and idl in that order. The list check is element
		// by element in sequence, so the same items in a different order are unequal.
		if (idh != other.idh)
		{
			return false;
		}
		if (idi != other.idi)
		{
			return false;
		}
		if (idj != other.idj)
		{
			return false;
		}
		if (!items_.Equals(other.items_))
		{
			return false;
		}
		if (idl != other.idl)
		{
			return false;
		}
		return object.Equals(_unknownFields, other._unknownFields);
	}

	[global::System.Diagnostics.DebuggerNonUserCodeAttribute]
	[global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
	public override int GetHashCode()
	{
		int num = 1;
		// Unlike the scalars, items_ is mixed into the hash unconditionally below, so an empty
		// list still contributes its own hash value.
		if (idh.Length != 0)
		{
			num ^= idh.GetHashCode();
		}
		if (idi != 0)
		{
			num ^= idi.GetHashCode();
		}
		if (idj != 0)
		{
			num ^= idj.GetHashCode();
		}
		num ^= items_.GetHashCode();
		if (idl != 0)
		{
			num ^= idl.GetHashCode();
		}
		if (_unknownFields != null)
		{
			num ^= _unknownFields.GetHashCode();
		}
		return num;
	}

	[global::System.Diagnostics.DebuggerNonUserCodeAttribute]
	[global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
	public override string ToString()
	{
		return global::Google.Protobuf.JsonFormatter.ToDiagnosticString(this);
	}

	[global::System.Diagnostics.DebuggerNonUserCodeAttribute]
	[global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
	public void WriteTo(global::Google.Protobuf.CodedOutputStream output)
	{
		output.WriteRawMessage(this);
	}

	[global::System.Diagnostics.DebuggerNonUserCodeAttribute]
	[global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
	public int CalculateSize()
	{
		int num = 0;
		if (idh.Length != 0)
		{
			// One tag byte plus the length prefix and UTF-8 bytes. For example, idh of "abc" adds
			// 1 + (1 + 3) = 5.
			num += 1 + global::Google.Protobuf.CodedOutputStream.ComputeStringSize(idh);
		}
		if (idi != 0)
		{
			// One tag byte plus the varint size. For example, idi of 300 adds 1 + 2 = 3, while a
			// negative value takes 10 varint bytes.
			num += 1 + global::Google.Protobuf.CodedOutputStream.ComputeInt32Size(idi);
		}
		if (idj != 0)
		{
			num += 1 + global::Google.Protobuf.CodedOutputStream.ComputeInt32Size(idj);
		}
		// Includes each element's tag and length prefix via the codec. An empty list adds 0.
		num += items_.CalculateSize(_itemsCodec);
		if (idl != 0)
		{
			num += 1 + global::Google.Protobuf.CodedOutputStream.ComputeInt32Size(idl);
		}
		if (_unknownFields != null)
		{
			num += _unknownFields.CalculateSize();
		}
		return num;
	}

	[global::System.Diagnostics.DebuggerNonUserCodeAttribute]
	[global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
	public void MergeFrom(ItemListMessage other)
	{
		if (other == null)
		{
			return;
		}
		// A scalar is taken from other only when it is non-empty or non-zero. An empty string or 0
		// there leaves this message's value in place.
		if (other.idh.Length != 0)
		{
			idh = other.idh;
		}
		if (other.idi != 0)
		{
			idi = other.idi;
		}
		if (other.idj != 0)
		{
			idj = other.idj;
		}
		// Items are appended, not replaced: merging two items into a list of three leaves five.
		items_.Add(other.items_);
		if (other.idl != 0)
		{
			idl = other.idl;
		}
		_unknownFields = global::Google.Protobuf.UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
	}

	[global::System.Diagnostics.DebuggerNonUserCodeAttribute]
	[global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
	public void MergeFrom(global::Google.Protobuf.CodedInputStream input)
	{
		input.ReadRawMessage(this);
	}
}
public sealed partial class ValueMessage : Google.Protobuf.IMessage<ValueMessage>, Google.Protobuf.IMessage, System.IEquatable<ValueMessage>, Google.Protobuf.IDeepCloneable<ValueMessage>, Google.Protobuf.IBufferMessage {
	private static readonly global::Google.Protobuf.MessageParser<ValueMessage> _parser = new global::Google.Protobuf.MessageParser<ValueMessage>(() => new ValueMessage());
	private global::Google.Protobuf.UnknownFieldSet _unknownFields;

	/// <summary>
	/// Defaults to the empty string so the Length tests in hashing, sizing and merging never see
	/// null.
	/// </summary>
	private string name_ = string.Empty;

	private int value1_;

	private int value2_;

	private int value3_;

	private int value4_;

	[global::System.Diagnostics.DebuggerNonUserCodeAttribute]
	[global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
	public ValueMessage()
	{
	}

	[global::System.Diagnostics.DebuggerNonUserCodeAttribute]
	[global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
	public ValueMessage(ValueMessage other)
		: this()
	{
		name_ = other.name_;
		value1_ = other.value1_;
		value2_ = other.value2_;
		value3_ = other.value3_;
		value4_ = other.value4_;
		_unknownFields = global::Google.Protobuf.UnknownFieldSet.Clone(other._unknownFields);
	}

	[global::System.Diagnostics.DebuggerNonUserCodeAttribute]
	[global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
	public ValueMessage Clone()
	{
		return new ValueMessage(this);
	}

	[global::System.Diagnostics.DebuggerNonUserCodeAttribute]
	[global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
	public override bool Equals(object other)
	{
		return Equals(other as ValueMessage);
	}

	[global::System.Diagnostics.DebuggerNonUserCodeAttribute]
	[global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
	public bool Equals(ValueMessage other)
	{
		if (other == null)
		{
			return false;
		}
		if (other == this)
		{
			return true;
		}
		// Checks ido, idp, idq, idr and ids in that order and stops at the first difference, then
		// compares unknown fields.
		if (ido != other.ido)
		{
			return false;
		}
		if (idp != other.idp)
		{
			return false;
		}
		if (idq != other.idq)
		{
			return false;
		}
		if (idr != other.idr)
		{
			return false;
		}
		if (ids != other.ids)
		{
			return false;
		}
		return object.Equals(_unknownFields, other._unknownFields);
	}

	[global::System.Diagnostics.DebuggerNonUserCodeAttribute]
	[global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
	public override int GetHashCode()
	{
		// Each scalar is XORed in only when it is non-default. All-default fields with no unknown
		// data hash to 1.
		int num = 1;
		if (ido.Length != 0)
		{
			num ^= ido.GetHashCode();
		}
		if (idp != 0)
		{
			num ^= idp.GetHashCode();
		}
		if (idq != 0)
		{
			num ^= idq.GetHashCode();
		}
		if (idr != 0)
		{
			num ^= idr.GetHashCode();
		}
		if (ids != 0)
		{
			num ^= ids.GetHashCode();
		}
		if (_unknownFields != null)
		{
			num ^= _unknownFields.GetHashCode();
		}
		return num;
	}

	[global::System.Diagnostics.DebuggerNonUserCodeAttribute]
	[global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
	public override string ToString()
	{
		return global::Google.Protobuf.JsonFormatter.ToDiagnosticString(this);
	}

	[global::System.Diagnostics.DebuggerNonUserCodeAttribute]
	[global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
	public void WriteTo(global::Google.Protobuf.CodedOutputStream output)
	{
		output.WriteRawMessage(this);
	}

	[global::System.Diagnostics.DebuggerNonUserCodeAttribute]
	[global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
	public int CalculateSize()
	{
		int num = 0;
		if (ido.Length != 0)
		{
			// As in the other messages, a string costs one tag byte plus length prefix and UTF-8
			// bytes. Each non-zero int costs one tag byte plus its varint size.
			num += 1 + global::Google.Protobuf.CodedOutputStream.ComputeStringSize(ido);
		}
		if (idp != 0)
		{
			num += 1 + global::Google.Protobuf.CodedOutputStream.ComputeInt32Size(idp);
		}
		if (idq != 0)
		{
			num += 1 + global::Google.Protobuf.CodedOutputStream.ComputeInt32Size(idq);
		}
		if (idr != 0)
		{
			num += 1 + global::Google.Protobuf.CodedOutputStream.ComputeInt32Size(idr);
		}
		if (ids != 0)
		{
			num += 1 + global::Google.Protobuf.CodedOutputStream.ComputeInt32Size(ids);
		}
		if (_unknownFields != null)
		{
			num += _unknownFields.CalculateSize();
		}
		return num;
	}

	[global::System.Diagnostics.DebuggerNonUserCodeAttribute]
	[global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
	public void MergeFrom(ValueMessage other)
	{
		if (other == null)
		{
			return;
		}
		// Empty strings and zeros in other count as unset, so they never overwrite values here.
		if (other.ido.Length != 0)
		{
			ido = other.ido;
		}
		if (other.idp != 0)
		{
			idp = other.idp;
		}
		if (other.idq != 0)
		{
			idq = other.idq;
		}
		if (other.idr != 0)
		{
			idr = other.idr;
		}
		if (other.ids != 0)
		{
			ids = other.ids;
		}
		_unknownFields = global::Google.Protobuf.UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
	}

	[global::System.Diagnostics.DebuggerNonUserCodeAttribute]
	[global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
	public void MergeFrom(global::Google.Protobuf.CodedInputStream input)
	{
		input.ReadRawMessage(this);
	}
}
public sealed partial class TextMessage : Google.Protobuf.IMessage<TextMessage>, Google.Protobuf.IMessage, System.IEquatable<TextMessage>, Google.Protobuf.IDeepCloneable<TextMessage>, Google.Protobuf.IBufferMessage {
	private static readonly global::Google.Protobuf.MessageParser<TextMessage> _parser = new global::Google.Protobuf.MessageParser<TextMessage>(() => new TextMessage());

	/// <summary>
	/// Unrecognized wire fields, kept across clone and merge. Null until some are read.
	/// </summary>
	private global::Google.Protobuf.UnknownFieldSet _unknownFields;

	private Detail detail_;

	private string name_ = string.Empty;

	private string text_ = string.Empty;

	[global::System.Diagnostics.DebuggerNonUserCodeAttribute]
	[global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
	public TextMessage()
	{
	}

	[global::System.Diagnostics.DebuggerNonUserCodeAttribute]
	[global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
	public TextMessage(TextMessage other)
		: this()
	{
		name_ = other.name_;
		// Copied by plain assignment together with the two strings.
		detail_ = other.detail_;
		text_ = other.text_;
		_unknownFields = global::Google.Protobuf.UnknownFieldSet.Clone(other._unknownFields);
	}

	[global::System.Diagnostics.DebuggerNonUserCodeAttribute]
	[global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
	public TextMessage Clone()
	{
		return new TextMessage(this);
	}

	[global::System.Diagnostics.DebuggerNonUserCodeAttribute]
	[global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
	public override bool Equals(object other)
	{
		return Equals(other as TextMessage);
	}

	[global::System.Diagnostics.DebuggerNonUserCodeAttribute]
	[global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
	public bool Equals(TextMessage other)
	{
		if (other == null)
		{
			return false;
		}
		if (other == this)
		{
			return true;
		}
		// Version and StatusDetail are compared as strings by value. Status is compared as an
		// enum.
		if (Version != other.Version)
		{
			return false;
		}
		if (Status != other.Status)
		{
			return false;
		}
		if (StatusDetail != other.StatusDetail)
		{
			return false;
		}
		return object.Equals(_unknownFields, other._unknownFields);
	}

	[global::System.Diagnostics.DebuggerNonUserCodeAttribute]
	[global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
	public override int GetHashCode()
	{
		int num = 1;
		if (Version.Length != 0)
		{
			num ^= Version.GetHashCode();
		}
		// Status is cast to int so that its zero member counts as unset for hashing.
		if ((int)Status != 0)
		{
			num ^= Status.GetHashCode();
		}
		if (StatusDetail.Length != 0)
		{
			num ^= StatusDetail.GetHashCode();
		}
		if (_unknownFields != null)
		{
			num ^= _unknownFields.GetHashCode();
		}
		return num;
	}

	[global::System.Diagnostics.DebuggerNonUserCodeAttribute]
	[global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
	public override string ToString()
	{
		return global::Google.Protobuf.JsonFormatter.ToDiagnosticString(this);
	}

	[global::System.Diagnostics.DebuggerNonUserCodeAttribute]
	[global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
	public void WriteTo(global::Google.Protobuf.CodedOutputStream output)
	{
		output.WriteRawMessage(this);
	}

	[global::System.Diagnostics.DebuggerNonUserCodeAttribute]
	[global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
	public int CalculateSize()
	{
		int num = 0;
		if (Version.Length != 0)
		{
			num += 1 + global::Google.Protobuf.CodedOutputStream.ComputeStringSize(Version);
		}
		if ((int)Status != 0)
		{
			// Enum values are sized as varints of their integer value, behind one tag byte.
			num += 1 + global::Google.Protobuf.CodedOutputStream.ComputeEnumSize((int)Status);
		}
		if (StatusDetail.Length != 0)
		{
			num += 1 + global::Google.Protobuf.CodedOutputStream.ComputeStringSize(StatusDetail);
		}
		if (_unknownFields != null)
		{
			num += _unknownFields.CalculateSize();
		}
		return num;
	}

	[global::System.Diagnostics.DebuggerNonUserCodeAttribute]
	[global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
	public void MergeFrom(TextMessage other)
	{
		if (other == null)
		{
			return;
		}
		if (other.Version.Length != 0)
		{
			Version = other.Version;
		}
		// A zero Status in other leaves this message's Status unchanged.
		if ((int)other.Status != 0)
		{
			Status = other.Status;
		}
		if (other.StatusDetail.Length != 0)
		{
			StatusDetail = other.StatusDetail;
		}
		_unknownFields = global::Google.Protobuf.UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
	}

	[global::System.Diagnostics.DebuggerNonUserCodeAttribute]
	[global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
	public void MergeFrom(global::Google.Protobuf.CodedInputStream input)
	{
		input.ReadRawMessage(this);
	}
}
public sealed partial class MeasurementMessage : Google.Protobuf.IMessage<MeasurementMessage>, Google.Protobuf.IMessage, System.IEquatable<MeasurementMessage>, Google.Protobuf.IDeepCloneable<MeasurementMessage>, Google.Protobuf.IBufferMessage {
	private static readonly global::Google.Protobuf.MessageParser<MeasurementMessage> _parser = new global::Google.Protobuf.MessageParser<MeasurementMessage>(() => new MeasurementMessage());

	private global::Google.Protobuf.UnknownFieldSet _unknownFields;

	/// <summary>
	/// Two of the eight fields, value1_ and value7_, are floats. The rest are ints.
	/// </summary>
	private float value1_;

	private int value2_;

	private int value3_;

	private int value4_;

	private int value5_;

	private int value6_;

	private float value7_;

	private int value8_;

	[global::System.Diagnostics.DebuggerNonUserCodeAttribute]
	[global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
	public MeasurementMessage()
	{
	}

	[global::System.Diagnostics.DebuggerNonUserCodeAttribute]
	[global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
	public MeasurementMessage(MeasurementMessage other)
		: this()
	{
		value1_ = other.value1_;
		value2_ = other.value2_;
		value3_ = other.value3_;
		value4_ = other.value4_;
		value5_ = other.value5_;
		value6_ = other.value6_;
		value7_ = other.value7_;
		value8_ = other.value8_;
		_unknownFields = global::Google.Protobuf.UnknownFieldSet.Clone(other._unknownFields);
	}

	[global::System.Diagnostics.DebuggerNonUserCodeAttribute]
	[global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
	public MeasurementMessage Clone()
	{
		return new MeasurementMessage(this);
	}

	[global::System.Diagnostics.DebuggerNonUserCodeAttribute]
	[global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
	public override bool Equals(object other)
	{
		return Equals(other as MeasurementMessage);
	}

	[global::System.Diagnostics.DebuggerNonUserCodeAttribute]
	[global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
	public bool Equals(MeasurementMessage other)
	{
		if (other == null)
		{
			return false;
		}
		if (other == this)
		{
			return true;
		}
		// Floats are compared by bit pattern. A NaN equals a NaN with the same bits, while 0.0f
		// and -0.0f are unequal.
		if (!global::Google.Protobuf.Collections.ProtobufEqualityComparers.BitwiseSingleEqualityComparer.Equals(iea, other.iea))
		{
			return false;
		}
		if (ieb != other.ieb)
		{
			return false;
		}
		if (iec != other.iec)
		{
			return false;
		}
		if (ied != other.ied)
		{
			return false;
		}
		if (iee != other.iee)
		{
			return false;
		}
		if (ief != other.ief)
		{
			return false;
		}
		if (!global::Google.Protobuf.Collections.ProtobufEqualityComparers.BitwiseSingleEqualityComparer.Equals(ieg, other.ieg))
		{
			return false;
		}
		if (ieh != other.ieh)
		{
			return false;
		}
		return object.Equals(_unknownFields, other._unknownFields);
	}

	[global::System.Diagnostics.DebuggerNonUserCodeAttribute]
	[global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
	public override int GetHashCode()
	{
		int num = 1;
		// -0.0f compares equal to 0f in this test, so it is treated as a default and not mixed
		// into the hash.
		if (iea != 0f)
		{
			num ^= global::Google.Protobuf.Collections.ProtobufEqualityComparers.BitwiseSingleEqualityComparer.GetHashCode(iea);
		}
		if (ieb != 0)
		{
			num ^= ieb.GetHashCode();
		}
		if (iec != 0)
		{
			num ^= iec.GetHashCode();
		}
		if (ied != 0)
		{
			num ^= ied.GetHashCode();
		}
		if (iee != 0)
		{
			num ^= iee.GetHashCode();
		}
		if (ief != 0)
		{
			num ^= ief.GetHashCode();
		}
		if (ieg != 0f)
		{
			num ^= global::Google.Protobuf.Collections.ProtobufEqualityComparers.BitwiseSingleEqualityComparer.GetHashCode(ieg);
		}
		if (ieh != 0)
		{
			num ^= ieh.GetHashCode();
		}
		if (_unknownFields != null)
		{
			num ^= _unknownFields.GetHashCode();
		}
		return num;
	}

	[global::System.Diagnostics.DebuggerNonUserCodeAttribute]
	[global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
	public override string ToString()
	{
		return global::Google.Protobuf.JsonFormatter.ToDiagnosticString(this);
	}

	[global::System.Diagnostics.DebuggerNonUserCodeAttribute]
	[global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
	public void WriteTo(global::Google.Protobuf.CodedOutputStream output)
	{
		output.WriteRawMessage(this);
	}

	[global::System.Diagnostics.DebuggerNonUserCodeAttribute]
	[global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
	public int CalculateSize()
	{
		int num = 0;
		if (iea != 0f)
		{
			// A float takes one tag byte plus four fixed bytes, so 5 in total regardless of value.
			num += 5;
		}
		if (ieb != 0)
		{
			num += 1 + global::Google.Protobuf.CodedOutputStream.ComputeInt32Size(ieb);
		}
		if (iec != 0)
		{
			num += 1 + global::Google.Protobuf.CodedOutputStream.ComputeInt32Size(iec);
		}
		if (ied != 0)
		{
			num += 1 + global::Google.Protobuf.CodedOutputStream.ComputeInt32Size(ied);
		}
		if (iee != 0)
		{
			num += 1 + global::Google.Protobuf.CodedOutputStream.ComputeInt32Size(iee);
		}
		if (ief != 0)
		{
			num += 1 + global::Google.Protobuf.CodedOutputStream.ComputeInt32Size(ief);
		}
		if (ieg != 0f)
		{
			num += 5;
		}
		if (ieh != 0)
		{
			num += 1 + global::Google.Protobuf.CodedOutputStream.ComputeInt32Size(ieh);
		}
		if (_unknownFields != null)
		{
			num += _unknownFields.CalculateSize();
		}
		return num;
	}

	[global::System.Diagnostics.DebuggerNonUserCodeAttribute]
	[global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
	public void MergeFrom(MeasurementMessage other)
	{
		if (other == null)
		{
			return;
		}
		// Because -0.0f == 0f, a negative zero in other never overwrites a value here.
		if (other.iea != 0f)
		{
			iea = other.iea;
		}
		if (other.ieb != 0)
		{
			ieb = other.ieb;
		}
		if (other.iec != 0)
		{
			iec = other.iec;
		}
		if (other.ied != 0)
		{
			ied = other.ied;
		}
		if (other.iee != 0)
		{
			iee = other.iee;
		}
		if (other.ief != 0)
		{
			ief = other.ief;
		}
		if (other.ieg != 0f)
		{
			ieg = other.ieg;
		}
		if (other.ieh != 0)
		{
			ieh = other.ieh;
		}
		_unknownFields = global::Google.Protobuf.UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
	}

	[global::System.Diagnostics.DebuggerNonUserCodeAttribute]
	[global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
	public void MergeFrom(global::Google.Protobuf.CodedInputStream input)
	{
		input.ReadRawMessage(this);
	}
}
internal sealed class ElapsedTimer {
	private readonly object _lock = new object();

	private readonly TickCounter _counter = new TickCounter();

	/// <summary>
	/// Readonly and never assigned by the constructor, so it stays 0.
	/// </summary>
	private readonly long _origin;

	private long _first;

	private long _second;

	/// <summary>
	/// Nullable so that no value can be told apart from a stored 0. It starts null.
	/// </summary>
	private long? _pending;

	private bool _done;

	/// <summary>
	/// Does no work. The counter comes from its initializer, and the longs, _pending and _done
	/// start at 0, null and false.
	/// </summary>
	public ElapsedTimer()
	{
	}
}
public readonly partial struct LongTriple : IEquatable<LongTriple> {
	private readonly long _first;

	private readonly long _second;

	private readonly long _third;

	/// <summary>
	/// A readonly struct, so the three values are fixed once constructed.
	/// </summary>
	public LongTriple(long first, long second, long third)
	{
		_first = first;
		_second = second;
		_third = third;
	}

	public override string ToString()
	{
		// The builder starts with one looked-up string and appends a second before the members.
		// The closing brace is added last.
		StringBuilder stringBuilder = new StringBuilder(LookupTables2.doh(1103051289));
		stringBuilder.Append(LookupTables2.doh(1103098324));
		// A space is added before the closing brace only when PrintMembers reports that it appended
		// members. An empty body thus renders without a trailing space.
		if (PrintMembers(stringBuilder))
		{
			stringBuilder.Append(' ');
		}
		stringBuilder.Append('}');
		return stringBuilder.ToString();
	}

	public static bool operator !=(LongTriple left, LongTriple right)
	{
		// Defined as the negation of ==, which delegates to Equals(LongTriple), so all three
		// always agree.
		return !(left == right);
	}

	public static bool operator ==(LongTriple left, LongTriple right)
	{
		return left.Equals(right);
	}

	public override int GetHashCode()
	{
		// Combines the three hashes in order using multiply-and-add with wraparound under default
		// unchecked arithmetic. (0,0,1) hashes to 1, but (1,0,0) hashes to -1521134295 squared
		// with wraparound, so position matters.
		return (EqualityComparer<long>.Default.GetHashCode(_first) * -1521134295 + EqualityComparer<long>.Default.GetHashCode(_second)) * -1521134295 + EqualityComparer<long>.Default.GetHashCode(_third);
	}

	public override bool Equals(object obj)
	{
		// Null or a boxed value of any other type yields false.
		if (obj is LongTriple)
		{
			return Equals((LongTriple)obj);
		}
		return false;
	}

	public bool Equals(LongTriple other)
	{
		// Compares the first and second values, and checks the third only if both match.
		if (EqualityComparer<long>.Default.Equals(_first, other._first) && EqualityComparer<long>.Default.Equals(_second, other._second))
		{
			return EqualityComparer<long>.Default.Equals(_third, other._third);
		}
		return false;
	}
}
