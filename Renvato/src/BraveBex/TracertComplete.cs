/*
 * Carries a single boolean flag as an F#-style record that is also a Google.Protobuf message. The
 * Success property forwards to a public backing field, which the constructor, Clone and the parse
 * loop share. Library calls reach InternalWriteTo and InternalMergeFrom through WriteRawMessage
 * and ReadRawMessage, and CalculateSize must count exactly what InternalWriteTo writes. The flag
 * is written or merged only when it differs from the default instance in DefaultFactories, while
 * unrecognised wire data is kept in the unknown-field set and written after it.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Diagnostics;
using System.Diagnostics.CodeAnalysis;
using Microsoft.FSharp.Core;
using Microsoft.FSharp.Collections;
using Microsoft.FSharp.Control;
using Microsoft.FSharp.Linq;
using Microsoft.FSharp.Quotations;
using Microsoft.FSharp.Reflection;
using Google.Protobuf;
using pb = global::Google.Protobuf;

namespace BraveBex {
  #region Messages
  [global::System.SerializableAttribute]
  [global::Microsoft.FSharp.Core.CompilationMappingAttribute(global::Microsoft.FSharp.Core.SourceConstructFlags.RecordType)]
  public sealed class TracertComplete : global::System.IEquatable<TracertComplete>, global::System.Collections.IStructuralEquatable,
      pb::IMessage, pb::IMessage<TracertComplete>,
      pb::IBufferMessage {

    /// <summary>
    /// Holds unrecognised wire fields and may be null, as empty() leaves it, so writing and sizing
    /// test for null first.
    /// </summary>
    [global::System.Diagnostics.DebuggerBrowsableAttribute(global::System.Diagnostics.DebuggerBrowsableState.Never)]
    public pb::UnknownFieldSet UnknownFieldData;
    [global::System.Diagnostics.DebuggerBrowsableAttribute(global::System.Diagnostics.DebuggerBrowsableState.Never)]
    public bool SuccessData;
    
    /// <summary>
    /// Stores both arguments as given, and DynamicDependency keeps the fields and properties from
    /// being trimmed.
    /// </summary>
    [global::System.Diagnostics.CodeAnalysis.DynamicDependencyAttribute(global::System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes.PublicFields | global::System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes.NonPublicFields | global::System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes.PublicProperties | global::System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes.NonPublicProperties, typeof(global::BraveBex.TracertComplete))]
    public TracertComplete(pb::UnknownFieldSet _UnknownFields, bool success) {
      this.UnknownFieldData = _UnknownFields;
      this.SuccessData = success;
    }
    
    [global::Microsoft.FSharp.Core.CompilationMappingAttribute(global::Microsoft.FSharp.Core.SourceConstructFlags.Field, 0)]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pb::UnknownFieldSet _UnknownFields {
      get { return this.UnknownFieldData; }
      set { this.UnknownFieldData = value; }
    }
    
    [global::Microsoft.FSharp.Core.CompilationMappingAttribute(global::Microsoft.FSharp.Core.SourceConstructFlags.Field, 1)]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Success {
      get { return this.SuccessData; }
      set { this.SuccessData = value; }
    }
    
    public override string ToString() {
      return global::Microsoft.FSharp.Core.ExtraTopLevelOperators.PrintFormatToString(new PrintfFormat<FSharpFunc<TracertComplete,string>, Unit, string, string, TracertComplete>(global::ResourceDecoder.LookupString(-1293266506))).Invoke(this);
    }
    
    /// <summary>
    /// Folds in the flag and then the unknown fields, doubling the running value before each
    /// addition in unchecked int arithmetic. With Success true, the first step gives 0*2+1231 =
    /// 1231 and the second gives 2462 plus the unknown-field hash. Equal messages hash alike
    /// because Equals compares these same two parts.
    /// </summary>
    public int GetHashCode(global::System.Collections.IEqualityComparer comp) {
      if (null != this) {
        int hash = 0;
        hash = (hash << 1) + (Success ? 1231 : 1237);
        hash = (hash << 1) + global::Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic(comp, _UnknownFields);
        return hash;
      } else {
        return 0;
      }
    }
    
    public sealed override int GetHashCode() {
      return this.GetHashCode(LanguagePrimitives.GenericEqualityComparer);
    }
    
    /// <summary>
    /// Compares the unknown fields first with the supplied comparer and then the flag; a null obj
    /// is unequal.
    /// </summary>
    public bool Equals(TracertComplete obj, global::System.Collections.IEqualityComparer comp) {
      if (null != this) {
        if (null != obj) {
          TracertComplete objTyped = obj;
          if (global::Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic(comp, _UnknownFields, objTyped._UnknownFields)) {
            if (Success == objTyped.Success) {
              return true;
            } else {
              return false;
            }
          } else {
            return false;
          }
        } else {
          return false;
        }
      } else {
        if (null == obj) {
          return true;
        } else {
          return false;
        }
      }
    }
    
    /// <summary>
    /// Anything that is not a TracertComplete, null included, is unequal without any field being
    /// compared.
    /// </summary>
    public bool Equals(object obj, global::System.Collections.IEqualityComparer comp) {
      TracertComplete that = this;
      if (obj is TracertComplete) {
        return that.Equals((TracertComplete)obj, comp);
      } else {
        return false;
      }
    }
    
    /// <summary>
    /// Clones the unknown-field set so the copy can be merged into independently, and copies the
    /// bool by value.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public TracertComplete Clone() {
      return new TracertComplete(global::Google.Protobuf.UnknownFieldSet.Clone(_UnknownFields), Success);
    }
    
    /// <summary>
    /// Writes tag 8 (field 1 as a varint, 1&lt;&lt;3 | 0) and the bool only when Success differs
    /// from the default instance's value, and then the unknown fields.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    internal void InternalWriteTo(ref pb::WriteContext output) {
      if (Success != global::Renvato.Protocol.DefaultFactories.TracertCompleteDefault.Value.Success) {
        output.WriteRawTag(8);
        output.WriteBool(Success);
      }
      if (!((object)_UnknownFields is null)) {
        _UnknownFields.WriteTo(ref output);
      }
    }
    
    /// <summary>
    /// Mirrors InternalWriteTo: a present flag costs one tag byte and one value byte, so the size
    /// is 2 plus the unknown-field bytes, or just the unknown-field bytes when the flag matches the
    /// default.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    internal int CalculateSize() {
      var size = 0;
      if (Success != global::Renvato.Protocol.DefaultFactories.TracertCompleteDefault.Value.Success) {
        size += 1 + 1;
      }
      if (!((object)_UnknownFields is null)) {
        size += _UnknownFields.CalculateSize();
      }
      return size;
    }
    
    /// <summary>
    /// Takes other's flag only when it differs from the default, so a merge never clears a flag
    /// already set here; a null other throws.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    internal void MergeFrom(TracertComplete other) {
      if (other.Success != global::Renvato.Protocol.DefaultFactories.TracertCompleteDefault.Value.Success) {
        Success = other.Success;
      }
      _UnknownFields = global::Google.Protobuf.UnknownFieldSet.MergeFrom(_UnknownFields, other._UnknownFields);
    }
    
    /// <summary>
    /// Reads until ReadTag returns 0, so a repeated field 1 leaves the last value. Field 1 sent
    /// with any wire type other than varint makes a different tag and is kept as unknown data.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    internal void InternalMergeFrom(ref pb::ParseContext input) {
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          case 8: {
            Success = input.ReadBool();
            break;
          }
          default: {
            _UnknownFields = pb::UnknownFieldSet.MergeFieldFrom(_UnknownFields, ref input);
            break;
          }
        }
      }
    }
    
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    void pb::IBufferMessage.InternalMergeFrom(ref pb::ParseContext ctx) {
      this.InternalMergeFrom(ref ctx);
    }
    
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    void pb::IBufferMessage.InternalWriteTo(ref pb::WriteContext ctx) {
      this.InternalWriteTo(ref ctx);
    }
    
    /// <summary>
    /// Builds the copy directly rather than calling Clone(), with the same result.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    TracertComplete pb::IDeepCloneable<TracertComplete>.Clone() {
      return new TracertComplete(global::Google.Protobuf.UnknownFieldSet.Clone(_UnknownFields), Success);
    }
    
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    void pb::IMessage<TracertComplete>.MergeFrom(TracertComplete other) {
      this.MergeFrom(other);
    }
    
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    int pb::IMessage.CalculateSize() {
      return this.CalculateSize();
    }
    
    /// <summary>
    /// ReadRawMessage routes into IBufferMessage.InternalMergeFrom, so stream parsing and buffer
    /// parsing share the loop above.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    void pb::IMessage.MergeFrom(pb::CodedInputStream input) {
      input.ReadRawMessage(this);
    }
    
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    void pb::IMessage.WriteTo(pb::CodedOutputStream output) {
      output.WriteRawMessage(this);
    }
    
    /// <summary>
    /// Finds the descriptor by its position in the shared MessageTypes list, so the index has to
    /// follow any reordering there.
    /// </summary>
    pb::Reflection.MessageDescriptor pb::IMessage.Descriptor {
      get { return global::Renvato.Protocol.DefaultFactories.DescriptorHolder.Value.Value.MessageTypes[50]; }
    }
    /// <summary>
    /// Equals(object) and IEquatable callers land here, comparing the unknown fields with F#'s ER
    /// equality and then the flag.
    /// </summary>
    public bool Equals(TracertComplete obj) {
      if (null != this) {
        if (null != obj) {
          if (global::Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic(_UnknownFields, obj._UnknownFields)) {
            return Success == obj.Success;
          } else {
            return false;
          }
        } else {
          return false;
        }
      } else {
        if (null == obj) {
          return true;
        } else {
          return false;
        }
      }
    }
    
    public sealed override bool Equals(object obj) {
      return this.Equals(obj as TracertComplete);
    }
  }

  [global::Microsoft.FSharp.Core.CompilationMappingAttribute(global::Microsoft.FSharp.Core.SourceConstructFlags.Module)]
  public static class TracertCompleteModule {
    /// <summary>
    /// Starts with null unknown fields and false, and returns a new instance on each call.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static TracertComplete empty() {
      return new TracertComplete(null, false);
    }
    [global::Microsoft.FSharp.Core.CompilationMappingAttribute(global::Microsoft.FSharp.Core.SourceConstructFlags.Value)]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    internal static TracertComplete DefaultValue { get { return global::Renvato.Protocol.DefaultFactories.TracertCompleteDefaultValue; } }
    [global::Microsoft.FSharp.Core.CompilationMappingAttribute(global::Microsoft.FSharp.Core.SourceConstructFlags.Value)]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<TracertComplete> Parser { get { return global::Renvato.Protocol.DefaultFactories.TracertCompleteParser.Value; } }
    
    /// <summary>Field number for the "success" field.</summary>
    [global::Microsoft.FSharp.Core.CompilationMappingAttribute(global::Microsoft.FSharp.Core.SourceConstructFlags.Value)]
    public static int SuccessFieldNumber { get { return global::Renvato.Protocol.DefaultFactories.TracertCompleteSuccessFieldNumber; } }
  }
  #endregion
}
