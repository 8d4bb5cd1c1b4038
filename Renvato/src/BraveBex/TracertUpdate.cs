/*
 * Holds an optional choice among three nested messages (RoundResult, Error and Complete), stored
 * as an F# value option over a union, together with any unrecognized protobuf fields.
 * InternalMergeFrom maps each field tag to a union case and reads the nested message into a fresh
 * empty instance. InternalWriteTo and CalculateSize branch on the same cases, in the same order,
 * so the computed size matches the bytes written. At most one case is held at a time, because
 * every setter and every parsed field replaces the previous choice. UpdateCase reports the held
 * case as its field number, and ClearUpdate resets it to none.
 */
using pb = global::Google.Protobuf;
using sc = global::System.Collections;
using pbc = global::Google.Protobuf.Collections;
using System;
using System.Collections.Generic;
namespace BraveBex {
  #region Messages

  [global::System.Serializable]
  [global::Microsoft.FSharp.Core.CompilationMapping(global::Microsoft.FSharp.Core.SourceConstructFlags.RecordType)]
  public sealed class TracertUpdate : IEquatable<TracertUpdate>, sc::IStructuralEquatable, pb::IMessage, pb::IMessage<TracertUpdate>, pb::IBufferMessage
  {
    /// <summary>
    /// Unknown fields collected during parsing or merging. They are written after the chosen case.
    /// </summary>
    [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)] public pb::UnknownFieldSet UnknownFields;

    /// <summary>
    /// ValueNone means no case is set. ValueSome holds exactly one of the three union cases.
    /// </summary>
    [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)] public global::Microsoft.FSharp.Core.FSharpValueOption<global::BraveBex.TracertUpdateModule.Types.Update> UpdateValue;

    [global::System.Diagnostics.CodeAnalysis.DynamicDependency(global::System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes.PublicFields | global::System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes.NonPublicFields | global::System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes.PublicProperties | global::System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes.NonPublicProperties, typeof(TracertUpdate))]
    public TracertUpdate(pb::UnknownFieldSet _UnknownFields, global::Microsoft.FSharp.Core.FSharpValueOption<global::BraveBex.TracertUpdateModule.Types.Update> update) {
      this.UnknownFields = _UnknownFields;
      this.UpdateValue = update;
    }

    [global::Microsoft.FSharp.Core.CompilationMapping(global::Microsoft.FSharp.Core.SourceConstructFlags.Field, 0)]
    public pb::UnknownFieldSet _UnknownFields {
      [global::System.Diagnostics.DebuggerNonUserCode]
      get { return UnknownFields; }
      [global::System.Diagnostics.DebuggerNonUserCode]
      set { UnknownFields = value; }
    }

    [global::Microsoft.FSharp.Core.CompilationMapping(global::Microsoft.FSharp.Core.SourceConstructFlags.Field, 1)]
    public global::Microsoft.FSharp.Core.FSharpValueOption<global::BraveBex.TracertUpdateModule.Types.Update> Update {
      [global::System.Diagnostics.DebuggerNonUserCode]
      get { return UpdateValue; }
      [global::System.Diagnostics.DebuggerNonUserCode]
      set { UpdateValue = value; }
    }

    /// <summary>
    /// The F# %+A pattern prints the record structurally, including the nested union case.
    /// </summary>
    public override string ToString()
      => global::Microsoft.FSharp.Core.ExtraTopLevelOperators.PrintFormatToString(new global::Microsoft.FSharp.Core.PrintfFormat<global::Microsoft.FSharp.Core.FSharpFunc<global::BraveBex.TracertUpdate,string>,global::Microsoft.FSharp.Core.Unit,string,string,global::BraveBex.TracertUpdate>("%+A")).Invoke(this);

    /// <summary>
    /// Uses the same combining scheme as TracertRoundResult, with Update first and UnknownFields
    /// second. Since num starts at 0, the first step is -1640531527 + hash(Update). ValueNone and
    /// each union case hash through the supplied comparer.
    /// </summary>
    public int GetHashCode(global::System.Collections.IEqualityComparer comp) {
      if (this == null) {
        return 0;
      } else {
        int num = 0;
        global::Microsoft.FSharp.Core.FSharpValueOption<global::BraveBex.TracertUpdateModule.Types.Update> fsharpValueOption = this.Update;
        int hashWithComparerIntrinsic = -1640531527 + (fsharpValueOption.GetHashCode(comp) + ((num <<  6) + (num >>  2)));
        int hashWithComparerIntrinsic1 = -1640531527 + (global::Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic(comp, this._UnknownFields) + ((hashWithComparerIntrinsic <<  6) + (hashWithComparerIntrinsic >>  2)));
        return hashWithComparerIntrinsic1;
      }
    }

    public sealed override int GetHashCode() {
      return this.GetHashCode(global::Microsoft.FSharp.Core.LanguagePrimitives.GenericEqualityComparer);
    }

    /// <summary>
    /// UnknownFields are compared first. Only when they match is Update compared, with the same
    /// comparer passed down into the value option and the union.
    /// </summary>
    public bool Equals(global::BraveBex.TracertUpdate obj, global::System.Collections.IEqualityComparer comp) {
      if (this == null) {
        return !(obj != null);
      } else if (obj == null) {
        return false;
      } else if (global::Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic(comp, this._UnknownFields, obj._UnknownFields)) {
        global::Microsoft.FSharp.Core.FSharpValueOption<global::BraveBex.TracertUpdateModule.Types.Update> fsharpValueOption = this.Update;
        global::Microsoft.FSharp.Core.FSharpValueOption<global::BraveBex.TracertUpdateModule.Types.Update> fsharpValueOption1 = obj.Update;
        return fsharpValueOption.Equals((object)fsharpValueOption1, comp);
      } else {
        return false;
      }
    }

    public bool Equals(object obj, global::System.Collections.IEqualityComparer comp) {
      global::BraveBex.TracertUpdate obj1 = this;
      if (obj is global::BraveBex.TracertUpdate) {
        global::BraveBex.TracertUpdate obj2 = (global::BraveBex.TracertUpdate) obj;
        return obj1.Equals(obj2, comp);
      } else {
        return false;
      }
    }

    /// <summary>
    /// Only UnknownFields is deep-copied. Update is passed on as is, so the clone refers to the
    /// same nested message object as the original.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCode]
    public TracertUpdate Clone() {
      return new global::BraveBex.TracertUpdate(
          _UnknownFields != null ? pb::UnknownFieldSet.Clone(_UnknownFields) : null,
          Update
      );
    }

    /// <summary>
    /// Writes nothing for Update when no case is set. The case checks must stay in the same order
    /// as in CalculateSize.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCode]
    internal void InternalWriteTo(ref pb::WriteContext output) {
      global::Microsoft.FSharp.Core.FSharpValueOption<global::BraveBex.TracertUpdateModule.Types.Update> update = this.Update;
      if (update.IsSome) {
        global::BraveBex.TracertUpdateModule.Types.Update item = update.Value;
        if (item.IsError) {
          global::BraveBex.TracertUpdateModule.Types.Update.Error error = (global::BraveBex.TracertUpdateModule.Types.Update.Error) item;
          global::BraveBex.TracertError error1 = error.item;
          // Error is field 2, so its tag is 2 << 3 | 2 = 18. WriteMessage adds the nested length
          // prefix before the body.
          output.WriteRawTag(18);
          output.WriteMessage(error1);
        } else if (item.IsComplete) {
          global::BraveBex.TracertUpdateModule.Types.Update.Complete complete = (global::BraveBex.TracertUpdateModule.Types.Update.Complete) item;
          global::BraveBex.TracertComplete tracertComplete = complete.item;
          // Complete is field 3, so its tag is 3 << 3 | 2 = 26.
          output.WriteRawTag(26);
          output.WriteMessage(tracertComplete);
        } else {
          // Any case that is neither Error nor Complete is cast to RoundResult here, and the same
          // holds in CalculateSize and UpdateCase.
          global::BraveBex.TracertUpdateModule.Types.Update.RoundResult roundResult = (global::BraveBex.TracertUpdateModule.Types.Update.RoundResult) item;
          global::BraveBex.TracertRoundResult roundResult1 = roundResult.item;
          // RoundResult is field 1, so its tag is 1 << 3 | 2 = 10.
          output.WriteRawTag(10);
          output.WriteMessage(roundResult1);
        }
      }
      if (_UnknownFields != null) {
        _UnknownFields.WriteTo(ref output);
      }
    }

    /// <summary>
    /// Must mirror InternalWriteTo exactly, or the length prefix an enclosing message writes for
    /// this one will not match its bytes.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCode]
    internal int CalculateSize() {
      int num = 0;
      global::Microsoft.FSharp.Core.FSharpValueOption<global::BraveBex.TracertUpdateModule.Types.Update> update = this.Update;
      if (update.IsSome) {
        global::BraveBex.TracertUpdateModule.Types.Update item = update.Value;
        if (item.IsError) {
          global::BraveBex.TracertUpdateModule.Types.Update.Error error1 = (global::BraveBex.TracertUpdateModule.Types.Update.Error) item;
          global::BraveBex.TracertError error2 = error1.item;
          // Each case costs one tag byte plus ComputeMessageSize, which covers the nested length
          // prefix and body. For example, an error whose own size is 5 adds 1 + 1 + 5 = 7.
          num += 1 + pb::CodedOutputStream.ComputeMessageSize(error2);
        } else if (item.IsComplete) {
          global::BraveBex.TracertUpdateModule.Types.Update.Complete complete1 = (global::BraveBex.TracertUpdateModule.Types.Update.Complete) item;
          global::BraveBex.TracertComplete complete2 = complete1.item;
          num += 1 + pb::CodedOutputStream.ComputeMessageSize(complete2);
        } else {
          global::BraveBex.TracertUpdateModule.Types.Update.RoundResult roundResult = (global::BraveBex.TracertUpdateModule.Types.Update.RoundResult) item;
          global::BraveBex.TracertRoundResult roundResult2 = roundResult.item;
          num += 1 + pb::CodedOutputStream.ComputeMessageSize(roundResult2);
        }
      }
      if (_UnknownFields != null) {
        num += _UnknownFields.CalculateSize();
      }
      return num;
    }

    /// <summary>
    /// Other's Update replaces this one only when other has a case set. The nested message is taken
    /// whole, not merged field by field into the current one.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCode]
    internal void MergeFrom(global::BraveBex.TracertUpdate other) {
      if (!other.Update.Equals(global::Microsoft.FSharp.Core.FSharpValueOption<global::BraveBex.TracertUpdateModule.Types.Update>.ValueNone, global::Microsoft.FSharp.Core.LanguagePrimitives.GenericEqualityComparer)) {
        Update = other.Update;
      }
      // Unknown fields from both instances are combined, not replaced.
      _UnknownFields = pb::UnknownFieldSet.MergeFrom(_UnknownFields, other._UnknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCode]
    internal void InternalMergeFrom(ref pb::ParseContext input) {

      uint num;
      // ReadTag returns 0 at the end of the current message or input, which ends the loop.
      while ((num = input.ReadTag()) != 0u) {
        switch (num) {
          case 10: {
            // Each case parses into a fresh empty message, so a later occurrence of any of the
            // three fields discards the earlier choice entirely, and the last one in the input
            // wins.
            var item = global::BraveBex.TracertRoundResultModule.empty();
            input.ReadMessage(item);
            Update = global::Microsoft.FSharp.Core.FSharpValueOption<global::BraveBex.TracertUpdateModule.Types.Update>.NewValueSome(global::BraveBex.TracertUpdateModule.Types.Update.NewRoundResult(item));
            break;
          }
          case 18: {
            var item = global::BraveBex.TracertErrorModule.empty();
            input.ReadMessage(item);
            Update = global::Microsoft.FSharp.Core.FSharpValueOption<global::BraveBex.TracertUpdateModule.Types.Update>.NewValueSome(global::BraveBex.TracertUpdateModule.Types.Update.NewError(item));
            break;
          }
          case 26: {
            var item = global::BraveBex.TracertCompleteModule.empty();
            input.ReadMessage(item);
            Update = global::Microsoft.FSharp.Core.FSharpValueOption<global::BraveBex.TracertUpdateModule.Types.Update>.NewValueSome(global::BraveBex.TracertUpdateModule.Types.Update.NewComplete(item));
            break;
          }
          default: {
            // Any tag other than 10, 18 or 26 is kept so that it is written back unchanged.
            _UnknownFields = pb::UnknownFieldSet.MergeFieldFrom(_UnknownFields, ref input);
            break;
          }
        }
      }
    }

    /// <summary>
    /// Returns the field number of the held case, or 0 when none is set. For example, Update =
    /// ValueSome(Error e) gives 2, and anything that is neither Error nor Complete reports 1.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCode]
    public int UpdateCase {
      get {
        var value = Update;
        if (!value.IsSome) {
          return 0;
        } else if (value.Value.IsError) {
          return 2;
        } else if (value.Value.IsComplete) {
          return 3;
        } else {
          return 1;
        }
      }
    }

    /// <summary>
    /// Resets Update to no case and leaves UnknownFields untouched.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCode]
    public void ClearUpdate() {
      Update = global::Microsoft.FSharp.Core.FSharpValueOption<global::BraveBex.TracertUpdateModule.Types.Update>.ValueNone;
    }

    /// <summary>
    /// The getter returns null unless the held case is RoundResult. The setter replaces whatever
    /// case was held, so setting it drops a held Error or Complete.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCode]
    public global::BraveBex.TracertRoundResult RoundResult {
      get { var update = Update; return update.IsSome && update.Value.IsRoundResult ? ((global::BraveBex.TracertUpdateModule.Types.Update.RoundResult)update.Value).item : null; }
      set { Update = global::Microsoft.FSharp.Core.FSharpValueOption<global::BraveBex.TracertUpdateModule.Types.Update>.NewValueSome(global::BraveBex.TracertUpdateModule.Types.Update.NewRoundResult(value)); }
    }

    /// <summary>
    /// Returns null unless the held case is Error. Setting it replaces any other case.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCode]
    public global::BraveBex.TracertError Error {
      get { var update = Update; return update.IsSome && update.Value.IsError ? ((global::BraveBex.TracertUpdateModule.Types.Update.Error)update.Value).item : null; }
      set { Update = global::Microsoft.FSharp.Core.FSharpValueOption<global::BraveBex.TracertUpdateModule.Types.Update>.NewValueSome(global::BraveBex.TracertUpdateModule.Types.Update.NewError(value)); }
    }

    /// <summary>
    /// Returns null unless the held case is Complete. Setting it replaces any other case.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCode]
    public global::BraveBex.TracertComplete Complete {
      get { var update = Update; return update.IsSome && update.Value.IsComplete ? ((global::BraveBex.TracertUpdateModule.Types.Update.Complete)update.Value).item : null; }
      set { Update = global::Microsoft.FSharp.Core.FSharpValueOption<global::BraveBex.TracertUpdateModule.Types.Update>.NewValueSome(global::BraveBex.TracertUpdateModule.Types.Update.NewComplete(value)); }
    }

    [global::System.Diagnostics.DebuggerNonUserCode]
    void pb::IBufferMessage.InternalMergeFrom(ref pb::ParseContext ctx) {
      this.InternalMergeFrom(ref ctx);
    }

    [global::System.Diagnostics.DebuggerNonUserCode]
    void pb::IBufferMessage.InternalWriteTo(ref pb::WriteContext ctx) {
      this.InternalWriteTo(ref ctx);
    }

    [global::System.Diagnostics.DebuggerNonUserCode]
    global::BraveBex.TracertUpdate pb::IDeepCloneable<global::BraveBex.TracertUpdate>.Clone() {
      return this.Clone();
    }

    [global::System.Diagnostics.DebuggerNonUserCode]
    void pb::IMessage<TracertUpdate>.MergeFrom(global::BraveBex.TracertUpdate other) {
      this.MergeFrom(other);
    }

    [global::System.Diagnostics.DebuggerNonUserCode]
    int pb::IMessage.CalculateSize() {
      return this.CalculateSize();
    }

    [global::System.Diagnostics.DebuggerNonUserCode]
    void pb::IMessage.MergeFrom(pb::CodedInputStream input) {
      input.ReadRawMessage(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCode]
    void pb::IMessage.WriteTo(pb::CodedOutputStream output) {
      output.WriteRawMessage(this);
    }

    /// <summary>
    /// Looks up the descriptor by position in the shared message list, one index before
    /// TracertRoundResult's.
    /// </summary>
    pb::Reflection.MessageDescriptor pb::IMessage.Descriptor
      => global::Renvato.Protocol.DefaultFactories.DescriptorHolder.Value.Value.MessageTypes[47];

    /// <summary>
    /// Compares UnknownFields first, then Update, both with F# ER equality. A null argument gives
    /// false.
    /// </summary>
    public bool Equals(global::BraveBex.TracertUpdate obj) {
      if (this == null) {
        return !(obj != null);
      } else if (obj == null) {
        return false;
      } else if (global::Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic(this._UnknownFields, obj._UnknownFields)) {
        return global::Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic(this.Update, obj.Update);
      } else {
        return false;
      }
    }

    /// <summary>
    /// An argument that is not a TracertUpdate, including null, returns false.
    /// </summary>
    public sealed override bool Equals(object obj) {
      if (obj is global::BraveBex.TracertUpdate) {
        global::BraveBex.TracertUpdate obj2 = (global::BraveBex.TracertUpdate) obj;
        return this.Equals(obj2);
      }
      return false;
    }
  }
  #endregion
}
