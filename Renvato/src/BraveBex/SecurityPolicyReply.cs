/*
 * Carries one reply made of five text fields plus any protobuf fields it does not recognise, and
 * implements the Google.Protobuf message interfaces by hand so it can be parsed, written, sized,
 * merged, cloned and compared. Writing, sizing and merging each compare a field against the shared
 * default instance from DefaultFactories and skip it when equal, so all three must agree on which
 * fields count as present. Parsing reads tags in a loop and routes unmatched ones into
 * unknownFields, which Equals, Clone and the write path then carry along.
 * SecurityPolicyReplyModule exposes the parser, field numbers and fresh empty instances.
 */
using pb = global::Google.Protobuf;
using global::Microsoft.FSharp.Core;
using global::Renvato.Protocol;

namespace BraveBex
{
  [global::System.Serializable]
  public sealed class SecurityPolicyReply : global::System.IEquatable<SecurityPolicyReply>, global::System.Collections.IStructuralEquatable, pb::IMessage, pb::IMessage<SecurityPolicyReply>, pb::IBufferMessage
  {
    /// <summary>
    /// May be null: the write and size paths check for it before use, and parsing replaces it with
    /// whatever set MergeFieldFrom returns.
    /// </summary>
    public pb::UnknownFieldSet unknownFields;
    public string seceditInf;
    public string auditpolCsv;
    public string error;
    public string auditdRules;
    public string shadowFields;

    /// <summary>
    /// Constructs a new instance.
    /// </summary>
    public SecurityPolicyReply(pb::UnknownFieldSet _UnknownFields, string seceditInf, string auditpolCsv, string error, string auditdRules, string shadowFields)
    {
      // Each argument is stored as given, with no validation or copying.
      this._UnknownFields = _UnknownFields;
      this.SeceditInf = seceditInf;
      this.AuditpolCsv = auditpolCsv;
      this.Error = error;
      this.AuditdRules = auditdRules;
      this.ShadowFields = shadowFields;
    }

    public pb::UnknownFieldSet _UnknownFields
    {
      [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
      get
      {
        return unknownFields;
      }
      [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
      set
      {
        unknownFields = value;
      }
    }

    public string SeceditInf
    {
      [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
      get
      {
        return seceditInf;
      }
      [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
      set
      {
        seceditInf = value;
      }
    }

    public string AuditpolCsv
    {
      [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
      get
      {
        return auditpolCsv;
      }
      [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
      set
      {
        auditpolCsv = value;
      }
    }

    public string Error
    {
      [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
      get
      {
        return error;
      }
      [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
      set
      {
        error = value;
      }
    }

    public string AuditdRules
    {
      [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
      get
      {
        return auditdRules;
      }
      [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
      set
      {
        auditdRules = value;
      }
    }

    public string ShadowFields
    {
      [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
      get
      {
        return shadowFields;
      }
      [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
      set
      {
        shadowFields = value;
      }
    }

    public override string ToString()
    {
      // Builds an F# printf format from a string looked up by numeric key, then applies it to this
      // instance to produce the text.
      var format = new PrintfFormat<FSharpFunc<SecurityPolicyReply, string>, Unit, string, string, SecurityPolicyReply>(ResourceDecoder.LookupString(-1293266506));
      return ExtraTopLevelOperators.PrintFormatToString<FSharpFunc<SecurityPolicyReply, string>>(format).Invoke(this);
    }

    public int GetHashCode(global::System.Collections.IEqualityComparer comp)
    {
      // Passes the caller's comparer through to a shared hash routine so structural hashing
      // follows the same comparer as the comparer-based Equals.
      return DefaultFactories.SecurityPolicyReplyHash(comp, this, null);
    }

    public sealed override int GetHashCode()
    {
      return GetHashCode(LanguagePrimitives.GenericEqualityComparer);
    }

    public bool Equals(SecurityPolicyReply obj, global::System.Collections.IEqualityComparer comp)
    {
      if (obj == null)
      {
        return false;
      }
      // Unknown fields are compared with the supplied comparer first, then the five strings
      // ordinally, stopping at the first mismatch; two replies with identical text but different
      // unknown fields are unequal.
      return LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic<pb::UnknownFieldSet>(comp, unknownFields, obj.unknownFields)
        && string.Equals(seceditInf, obj.seceditInf)
        && string.Equals(auditpolCsv, obj.auditpolCsv)
        && string.Equals(error, obj.error)
        && string.Equals(auditdRules, obj.auditdRules)
        && string.Equals(shadowFields, obj.shadowFields);
    }

    public bool Equals(object obj, global::System.Collections.IEqualityComparer comp)
    {
      // Any object that is not a SecurityPolicyReply, including null, gives false instead of
      // throwing.
      var other = obj as SecurityPolicyReply;
      if (other != null)
      {
        return Equals(other, comp);
      }
      return false;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public SecurityPolicyReply Clone()
    {
      // Strings are immutable, so sharing them is enough; only the unknown-field set is cloned, so
      // the copy and the original do not share that set.
      return new SecurityPolicyReply(pb::UnknownFieldSet.Clone(unknownFields), seceditInf, auditpolCsv, error, auditdRules, shadowFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    internal void InternalWriteTo(ref pb::WriteContext output)
    {
      // A field equal to the default instance's value is left off the wire. Each tag is (field
      // number << 3) | 2 for length-delimited data, so 10, 18, 26, 34 and 42 encode fields 1 to 5,
      // and InternalMergeFrom must switch on the same values.
      var defaults = DefaultFactories.SecurityPolicyReplyDefault.Value;
      if (!string.Equals(seceditInf, defaults.seceditInf))
      {
        output.WriteRawTag(10);
        output.WriteString(seceditInf);
      }
      if (!string.Equals(auditpolCsv, defaults.auditpolCsv))
      {
        output.WriteRawTag(18);
        output.WriteString(auditpolCsv);
      }
      if (!string.Equals(error, defaults.error))
      {
        output.WriteRawTag(26);
        output.WriteString(error);
      }
      if (!string.Equals(auditdRules, defaults.auditdRules))
      {
        output.WriteRawTag(34);
        output.WriteString(auditdRules);
      }
      if (!string.Equals(shadowFields, defaults.shadowFields))
      {
        output.WriteRawTag(42);
        output.WriteString(shadowFields);
      }
      // Unknown fields are written after all known fields.
      if (unknownFields != null)
      {
        unknownFields.WriteTo(ref output);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    internal int CalculateSize()
    {
      // Must skip exactly the fields InternalWriteTo skips, or a length prefix computed from this
      // size will not match the bytes written. Each present field costs one tag byte plus the
      // length varint plus its UTF-8 bytes: "abc" adds 1 + 1 + 3 = 5.
      var defaults = DefaultFactories.SecurityPolicyReplyDefault.Value;
      int size = 0;
      if (!string.Equals(seceditInf, defaults.seceditInf))
      {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(seceditInf);
      }
      if (!string.Equals(auditpolCsv, defaults.auditpolCsv))
      {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(auditpolCsv);
      }
      if (!string.Equals(error, defaults.error))
      {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(error);
      }
      if (!string.Equals(auditdRules, defaults.auditdRules))
      {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(auditdRules);
      }
      if (!string.Equals(shadowFields, defaults.shadowFields))
      {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(shadowFields);
      }
      if (unknownFields != null)
      {
        size += unknownFields.CalculateSize();
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    internal void MergeFrom(SecurityPolicyReply other)
    {
      // Only fields of other that differ from the default overwrite this one, so a merge can never
      // reset a field back to its default; unknown fields from both sides are combined and the
      // returned set is reassigned.
      var defaults = DefaultFactories.SecurityPolicyReplyDefault.Value;
      if (!string.Equals(other.seceditInf, defaults.seceditInf))
      {
        SeceditInf = other.seceditInf;
      }
      if (!string.Equals(other.auditpolCsv, defaults.auditpolCsv))
      {
        AuditpolCsv = other.auditpolCsv;
      }
      if (!string.Equals(other.error, defaults.error))
      {
        Error = other.error;
      }
      if (!string.Equals(other.auditdRules, defaults.auditdRules))
      {
        AuditdRules = other.auditdRules;
      }
      if (!string.Equals(other.shadowFields, defaults.shadowFields))
      {
        ShadowFields = other.shadowFields;
      }
      _UnknownFields = pb::UnknownFieldSet.MergeFrom(unknownFields, other.unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    internal void InternalMergeFrom(ref pb::ParseContext input)
    {
      uint tag;
      // ReadTag returns 0 at the end of input or the current limit, which ends the loop. A field
      // that appears twice is read twice and the later value wins.
      while ((tag = input.ReadTag()) != 0)
      {
        switch (tag)
        {
          case 10:
            SeceditInf = input.ReadString();
            break;
          case 18:
            AuditpolCsv = input.ReadString();
            break;
          case 26:
            Error = input.ReadString();
            break;
          case 34:
            AuditdRules = input.ReadString();
            break;
          case 42:
            ShadowFields = input.ReadString();
            break;
          default:
            // Any tag without a case, including a known field number sent with another wire type,
            // is kept in the unknown set instead of being dropped.
            _UnknownFields = pb::UnknownFieldSet.MergeFieldFrom(unknownFields, ref input);
            break;
        }
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    void pb::IBufferMessage.InternalMergeFrom(ref pb::ParseContext ctx)
    {
      InternalMergeFrom(ref ctx);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    void pb::IBufferMessage.InternalWriteTo(ref pb::WriteContext ctx)
    {
      InternalWriteTo(ref ctx);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    SecurityPolicyReply pb::IDeepCloneable<SecurityPolicyReply>.Clone()
    {
      return Clone();
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    void pb::IMessage<SecurityPolicyReply>.MergeFrom(SecurityPolicyReply other)
    {
      MergeFrom(other);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    int pb::IMessage.CalculateSize()
    {
      return CalculateSize();
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    void pb::IMessage.MergeFrom(pb::CodedInputStream input)
    {
      // ReadRawMessage drives parsing through the IBufferMessage.InternalMergeFrom implementation
      // above, so stream input and buffer input share one parsing path.
      input.ReadRawMessage(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    void pb::IMessage.WriteTo(pb::CodedOutputStream output)
    {
      output.WriteRawMessage(this);
    }

    pb::Reflection.MessageDescriptor pb::IMessage.Descriptor
    {
      get
      {
        // Picks this message's descriptor at position 14 of the shared file descriptor's message
        // list; the index has to match this message's place in the schema.
        return DefaultFactories.DescriptorHolder.Value.Value.MessageTypes[14];
      }
    }

    public bool Equals(SecurityPolicyReply obj)
    {
      if (obj == null)
      {
        return false;
      }
      // Same field order as the comparer overload, but the unknown fields use F#
      // equivalence-relation equality instead of a supplied comparer.
      return LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic<pb::UnknownFieldSet>(unknownFields, obj.unknownFields)
        && string.Equals(seceditInf, obj.seceditInf)
        && string.Equals(auditpolCsv, obj.auditpolCsv)
        && string.Equals(error, obj.error)
        && string.Equals(auditdRules, obj.auditdRules)
        && string.Equals(shadowFields, obj.shadowFields);
    }

    public sealed override bool Equals(object obj)
    {
      var other = obj as SecurityPolicyReply;
      if (other != null)
      {
        return Equals(other);
      }
      return false;
    }
  }

  public static class SecurityPolicyReplyModule
  {
    internal static SecurityPolicyReply DefaultValue
    {
      [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
      get
      {
        return global::Renvato.Protocol.DefaultFactories.SecurityPolicyReplyDefaultValue;
      }
    }

    public static global::Google.Protobuf.MessageParser<SecurityPolicyReply> Parser
    {
      [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
      get
      {
        return global::Renvato.Protocol.DefaultFactories.SecurityPolicyReplyParser.Value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static SecurityPolicyReply empty()
    {
      // Builds a new instance on every call, with no unknown fields and every text field empty, so
      // callers can change it without affecting anyone else.
      return new SecurityPolicyReply(null, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty);
    }

    /// <summary>
    /// The serialization code above hard-codes wire tags for field numbers 1 to 5 in the order
    /// SeceditInf, AuditpolCsv, Error, AuditdRules, ShadowFields.
    /// </summary>
    public static int SeceditInfFieldNumber
    {
      [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
      get
      {
        return global::Renvato.Protocol.DefaultFactories.SecurityPolicyReplySeceditInfFieldNumber;
      }
    }

    public static int AuditpolCsvFieldNumber
    {
      [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
      get
      {
        return global::Renvato.Protocol.DefaultFactories.SecurityPolicyReplyAuditpolCsvFieldNumber;
      }
    }

    public static int ErrorFieldNumber
    {
      [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
      get
      {
        return global::Renvato.Protocol.DefaultFactories.SecurityPolicyReplyErrorFieldNumber;
      }
    }

    public static int AuditdRulesFieldNumber
    {
      [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
      get
      {
        return global::Renvato.Protocol.DefaultFactories.SecurityPolicyReplyAuditdRulesFieldNumber;
      }
    }

    public static int ShadowFieldsFieldNumber
    {
      [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
      get
      {
        return global::Renvato.Protocol.DefaultFactories.SecurityPolicyReplyShadowFieldsFieldNumber;
      }
    }
  }
}
