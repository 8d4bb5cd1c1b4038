#pragma warning disable
using System;
using System.Diagnostics.Contracts;
using Google.Protobuf.Reflection;
using Google.Protobuf.WellKnownTypes;
using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
public sealed partial class LabelSet :
		pb::IMessage<LabelSet>
,		pb::IBufferMessage
{
	pb::UnknownFieldSet _unknownFields;
	bool isHidden_;
	string name_ = string.Empty;
	string title_ = string.Empty;
	string group_ = string.Empty;
	readonly pbc::RepeatedField<string> labels_ = new pbc::RepeatedField<string>();
	[global::System.Diagnostics.DebuggerNonUserCodeAttribute]
	[global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
	public LabelSet() {
	}
	[global::System.Diagnostics.DebuggerNonUserCodeAttribute]
	[global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
	public LabelSet(LabelSet other) : this() {
		name_ = other.name_;
		title_ = other.title_;
		group_ = other.group_;
		isHidden_ = other.isHidden_;
		labels_ = other.labels_.Clone();
		_unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
	}
	[global::System.Diagnostics.DebuggerNonUserCodeAttribute]
	[global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
	public LabelSet Clone() => new LabelSet(this);
	[global::System.Diagnostics.DebuggerNonUserCodeAttribute]
	[global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
	public override bool Equals(object other) => Equals(other as LabelSet);
	[global::System.Diagnostics.DebuggerNonUserCodeAttribute]
	[global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
	public bool Equals(LabelSet other) {
		if (other == null) {
			return false;
		}
		if (ReferenceEquals(other, this)) {
			return true;
		}
		if (Name != other.Name) return false;
		if (Title != other.Title) return false;
		if (Group != other.Group) return false;
		if (IsHidden != other.IsHidden) return false;
		if(!labels_.Equals(other.labels_)) return false;
		return Equals(_unknownFields, other._unknownFields);
	}
	[global::System.Diagnostics.DebuggerNonUserCodeAttribute]
	[global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
	public override int GetHashCode() {
		int hash = 1;
		if (Name.Length != 0) hash ^= Name.GetHashCode();
		if (Title.Length != 0) hash ^= Title.GetHashCode();
		if (Group.Length != 0) hash ^= Group.GetHashCode();
		if (IsHidden != false) hash ^= IsHidden.GetHashCode();
		hash ^= labels_.GetHashCode();
		if (_unknownFields != null) hash ^= _unknownFields.GetHashCode();
		return hash;
	}
	[global::System.Diagnostics.DebuggerNonUserCodeAttribute]
	[global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
	public override string ToString() => pb::JsonFormatter.ToDiagnosticString(this);
	[global::System.Diagnostics.DebuggerNonUserCodeAttribute]
	[global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
	public void WriteTo(pb::CodedOutputStream output) => output.WriteRawMessage(this);
	[global::System.Diagnostics.DebuggerNonUserCodeAttribute]
	[global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
	public int CalculateSize() {
		int size = 0;
		if (Name.Length != 0) {
			size += 1 + pb::CodedOutputStream.ComputeStringSize(Name);
		}
		if (Title.Length != 0) {
			size += 1 + pb::CodedOutputStream.ComputeStringSize(Title);
		}
		if (Group.Length != 0) {
			size += 1 + pb::CodedOutputStream.ComputeStringSize(Group);
		}
		if (IsHidden != false) {
			size += 1 + 1;
		}
		size += labels_.CalculateSize(_repeated_labels_codec);
		if (_unknownFields != null) {
			size += _unknownFields.CalculateSize();
		}
		return size;
	}
	[global::System.Diagnostics.DebuggerNonUserCodeAttribute]
	[global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
	public void MergeFrom(LabelSet other) {
		if (other == null) {
			return;
		}
		if (other.Name.Length != 0) {
			Name = other.Name;
		}
		if (other.Title.Length != 0) {
			Title = other.Title;
		}
		if (other.Group.Length != 0) {
			Group = other.Group;
		}
		if (other.IsHidden != false) {
			IsHidden = other.IsHidden;
		}
		labels_.Add(other.labels_);
		_unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
	}
	[global::System.Diagnostics.DebuggerNonUserCodeAttribute]
	[global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
	public void MergeFrom(pb::CodedInputStream input) => input.ReadRawMessage(this);
	static readonly pb::MessageParser<LabelSet> _parser = new pb::MessageParser<LabelSet>(() => new LabelSet());
	static readonly pb::FieldCodec<string> _repeated_labels_codec
		= pb::FieldCodec.ForString(42);
}
