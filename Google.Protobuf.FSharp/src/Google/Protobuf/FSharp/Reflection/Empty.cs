/*
 * Two F# record-style protobuf message classes, each holding an optional boolean deprecated flag,
 * a list of uninterpreted options, an extension set and an unknown-field set, and implementing the
 * Google.Protobuf message, buffer and extension interfaces directly. Parsing goes through
 * InternalMergeFrom, which reads tags until the input ends. Known tags fill their field; any other
 * tag goes first to the extension set and then to the unknown-field set. Serialization goes
 * through InternalWriteTo, and CalculateSize must count exactly the bytes it emits. The
 * stream-based and explicit interface members only forward to these methods, and equality and
 * hashing compare all four fields structurally. Apart from their type names, the two classes
 * differ only in the flag's wire tag and size, the codec used for the option list, and the
 * descriptor index they report.
 */
namespace Google.Protobuf.FSharp.Reflection{
    /// <summary>
    /// Record whose four fields carry CompilationMapping indexes 0 to 3, and the constructor takes
    /// them in that same order. The option list must be non-null, because Clone, writing, sizing,
    /// merging and parsing all call instance methods on it.
    /// </summary>
    [global::System.Serializable]
    [global::Microsoft.FSharp.Core.CompilationMapping(global::Microsoft.FSharp.Core.SourceConstructFlags.RecordType)]
    public sealed class EnumValueOptions : global::System.IEquatable<global::Google.Protobuf.FSharp.Reflection.EnumValueOptions>,global::System.Collections.IStructuralEquatable,global::Google.Protobuf.IMessage,global::Google.Protobuf.IExtendableMessage<global::Google.Protobuf.FSharp.Reflection.EnumValueOptions>,global::Google.Protobuf.IBufferMessage{
        /// <summary>
        /// Backing store for fields this class does not model. It may be null: writing and sizing
        /// skip it then, while merging and parsing store whatever set the library helper returns.
        /// </summary>
        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        public global::Google.Protobuf.UnknownFieldSet UnknownFieldsStore;
/// <summary>
/// Extension values for this message, possibly null. The ExtensionSet helpers receive this field by
/// reference so they can create or replace the store.
/// </summary>
[global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
public global::Google.Protobuf.ExtensionSet<global::Google.Protobuf.FSharp.Reflection.EnumValueOptions> ExtensionsStore;
/// <summary>
/// ValueNone means the flag is absent, and it is then neither written nor counted. ValueSome(false)
/// is still written, because presence decides that, not the boolean value.
/// </summary>
[global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
public global::Microsoft.FSharp.Core.FSharpValueOption<bool> DeprecatedOption;
/// <summary>
/// Internal list behind the read-only UninterpretedOption property. Only the constructor assigns
/// it, so parsing and merging add into this same instance.
/// </summary>
[global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
internal global::Google.Protobuf.Collections.RepeatedField<global::Google.Protobuf.FSharp.Reflection.UninterpretedOption> UninterpretedOptions;
        [global::Microsoft.FSharp.Core.CompilationMapping(global::Microsoft.FSharp.Core.SourceConstructFlags.Field, 0)]
        public global::Google.Protobuf.UnknownFieldSet _UnknownFields
        {
            get{
                
                return this.UnknownFieldsStore;
            }
            set
            {
                this.UnknownFieldsStore = value;
            }
        }[global::Microsoft.FSharp.Core.CompilationMapping(global::Microsoft.FSharp.Core.SourceConstructFlags.Field, 1)]
public global::Google.Protobuf.ExtensionSet<global::Google.Protobuf.FSharp.Reflection.EnumValueOptions> _Extensions
{
get{
      
               return this.ExtensionsStore;
            }
set {
                this.ExtensionsStore = value;
            }
        }[global::Microsoft.FSharp.Core.CompilationMapping(global::Microsoft.FSharp.Core.SourceConstructFlags.Field, 2)]
public global::Microsoft.FSharp.Core.FSharpValueOption<bool> Deprecated
{
get{
       
               return this.DeprecatedOption;
            }
set {
                this.DeprecatedOption = value;
            }
        }[global::Microsoft.FSharp.Core.CompilationMapping(global::Microsoft.FSharp.Core.SourceConstructFlags.Field, 3)]

public global::Google.Protobuf.Collections.RepeatedField<global::Google.Protobuf.FSharp.Reflection.UninterpretedOption> UninterpretedOption
{
get{
                 // Returns the live list rather than a copy, so callers change the message by
                 // editing this list's contents.
                 return this.UninterpretedOptions;
            }
        }public EnumValueOptions(global::Google.Protobuf.UnknownFieldSet _UnknownFields, global::Google.Protobuf.ExtensionSet<global::Google.Protobuf.FSharp.Reflection.EnumValueOptions> _Extensions, global::Microsoft.FSharp.Core.FSharpValueOption<bool> deprecated, global::Google.Protobuf.Collections.RepeatedField<global::Google.Protobuf.FSharp.Reflection.UninterpretedOption> uninterpretedOption)
        {
// The arguments are stored as given, with no copying. The new message shares the unknown-field
// set, extension set and list objects with the caller that passed them.
this.UnknownFieldsStore = _UnknownFields;
this.ExtensionsStore = _Extensions;
this.DeprecatedOption = deprecated;
this.UninterpretedOptions = uninterpretedOption;
        }
    /// <summary>
    /// Formats the record with F#'s %+A structural printer, which shows each field name next to its
    /// value.
    /// </summary>
    public override string ToString()
        {
            return global::Microsoft.FSharp.Core.ExtraTopLevelOperators.PrintFormatToString<global::Microsoft.FSharp.Core.FSharpFunc<global::Google.Protobuf.FSharp.Reflection.EnumValueOptions, string>>(new global::Microsoft.FSharp.Core.PrintfFormat<global::Microsoft.FSharp.Core.FSharpFunc<global::Google.Protobuf.FSharp.Reflection.EnumValueOptions,string>,global::Microsoft.FSharp.Core.Unit,string,string,global::Google.Protobuf.FSharp.Reflection.EnumValueOptions>("%+A")).Invoke(this);
        }
    /// <summary>
    /// Hash built from all four fields using the caller's comparer for the reference-typed fields
    /// and the flag.
    /// </summary>
    public int GetHashCode(global::System.Collections.IEqualityComparer comp)
        {
            if(this != null){
                
                // Fields are folded in reverse declaration order: option list, flag, extensions,
                // then unknown fields. Each step computes seed + fieldHash + (hash << 6) + (hash
                // >> 2). Starting from 0, the first step gives just seed + listHash, because both
                // shift terms are 0. Each later step then mixes the previous result back in
                // through the shifts.
                int hash = 0;
    hash = (-1640531527 + ((int)global::Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic<global::Google.Protobuf.Collections.RepeatedField<global::Google.Protobuf.FSharp.Reflection.UninterpretedOption>>(comp, this.UninterpretedOptions)+(((int)hash)<<6)+((int)hash>>2)));
    int seed = -1640531527;
    // The flag is a struct option, so it is hashed through its own comparer-aware GetHashCode
    // instead of the generic intrinsic used for the other fields.
    global::Microsoft.FSharp.Core.FSharpValueOption<bool> deprecated = this.DeprecatedOption;
    hash = (seed + ((int)deprecated.GetHashCode(comp)+(((int)hash)<<6)+((int)hash>>2)));;
    hash = (-1640531527 + ((int)global::Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic<global::Google.Protobuf.ExtensionSet<global::Google.Protobuf.FSharp.Reflection.EnumValueOptions>>(comp, this.ExtensionsStore)+(((int)hash)<<6)+((int)hash>>2)));
    hash = (-1640531527 + ((int)global::Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic<global::Google.Protobuf.UnknownFieldSet>(comp, this.UnknownFieldsStore)+(((int)hash)<<6)+((int)hash>>2)));
return hash;
            }
else {return 0;}
        }public sealed override int GetHashCode()
        {
            // The parameterless hash delegates to the comparer overload, using F#'s default
            // generic equality comparer.
            return this.GetHashCode(global::Microsoft.FSharp.Core.LanguagePrimitives.GenericEqualityComparer);
        }
        /// <summary>
        /// Returns false unless obj is an EnumValueOptions. It then checks unknown fields,
        /// extensions, flag and option list in that order under the supplied comparer, and stops at
        /// the first field that differs.
        /// </summary>
        public bool Equals(object obj, global::System.Collections.IEqualityComparer comp)
        {
            if(this != null){
                    
    var  that = obj as global::Google.Protobuf.FSharp.Reflection.EnumValueOptions;
    
    if((that != null)){
    if(global::Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic<global::Google.Protobuf.UnknownFieldSet>(comp,this.UnknownFieldsStore,that.UnknownFieldsStore)){
    if(global::Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic<global::Google.Protobuf.ExtensionSet<global::Google.Protobuf.FSharp.Reflection.EnumValueOptions>>(comp,this.ExtensionsStore,that.ExtensionsStore)){
    global::Microsoft.FSharp.Core.FSharpValueOption<bool> thisDeprecated = this.DeprecatedOption;
    global::Microsoft.FSharp.Core.FSharpValueOption<bool> thatDeprecated = that.DeprecatedOption;
    if(thisDeprecated.Equals(thatDeprecated,comp))
    {
        return global::Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic<global::Google.Protobuf.Collections.RepeatedField<global::Google.Protobuf.FSharp.Reflection.UninterpretedOption>>(comp,this.UninterpretedOptions,that.UninterpretedOptions);
    }
    else {return false;}
    }
    else {return false;}
    }
    else {return false;}
    }
    else {return false;}
            }
            else {
                return obj == null;
            }
        }
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public global::Google.Protobuf.FSharp.Reflection.EnumValueOptions Clone()
        {
    // Unknown fields, extensions and the list are copied through their library Clone helpers, so
    // the result gets its own containers. The flag is a value type and is copied by plain
    // assignment.
    global::Google.Protobuf.UnknownFieldSet unknownFields = global::Google.Protobuf.UnknownFieldSet.Clone(this.UnknownFieldsStore);
    global::Microsoft.FSharp.Core.FSharpValueOption<bool> deprecated = this.DeprecatedOption;
    global::Google.Protobuf.Collections.RepeatedField<global::Google.Protobuf.FSharp.Reflection.UninterpretedOption> uninterpretedOptions = this.UninterpretedOptions.Clone();
return new global::Google.Protobuf.FSharp.Reflection.EnumValueOptions(unknownFields, global::Google.Protobuf.ExtensionSet.Clone<global::Google.Protobuf.FSharp.Reflection.EnumValueOptions>(this.ExtensionsStore), deprecated, uninterpretedOptions);
        }[global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        internal void InternalWriteTo(ref global::Google.Protobuf.WriteContext output)
        {
    // Writes in a fixed order: flag, option list, extensions, unknown fields. CalculateSize must
    // add up exactly these bytes, because an enclosing message uses that count as this message's
    // length prefix.
    global::Microsoft.FSharp.Core.FSharpValueOption<bool> deprecated = this.DeprecatedOption;
    global::Microsoft.FSharp.Core.FSharpValueOption<bool> none = global::Microsoft.FSharp.Core.FSharpValueOption<bool>.ValueNone;
if((!deprecated.Equals(none,global::Microsoft.FSharp.Core.LanguagePrimitives.GenericEqualityComparer)))
{
    // Tag 8 is field number 1 with wire type 0 (varint), computed as (1 << 3) | 0, and it fits in
    // one byte.
    output.WriteRawTag((byte)8);
    // Reading Value is valid here only because the branch above excluded ValueNone. The bool is
    // encoded as a single varint byte.
    output.WriteBool(this.DeprecatedOption.Value);
}
else {}
    // Each entry is written with the codec's tag and a length prefix, and an empty list writes
    // nothing. The codec here must match the one used by CalculateSize and by parsing.
    this.UninterpretedOptions.WriteTo(ref output, global::Descriptors.DescriptorDefaults.ServiceOptionsUninterpretedOptionCodec.Value);
// A null store is skipped, which is how an absent extension set contributes zero bytes.
if(this.ExtensionsStore != null){
this.ExtensionsStore.WriteTo(ref output);
}
else {}
 // As with extensions, a null unknown-field set writes nothing.
 if(this.UnknownFieldsStore != null)
{
    this.UnknownFieldsStore.WriteTo(ref output);
}
else{}
}[global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        internal int CalculateSize()
        {
            // The sum must mirror InternalWriteTo step for step. If a field is added to or removed
            // from one method, the other must change the same way.
            int size = 0;
    global::Microsoft.FSharp.Core.FSharpValueOption<bool> deprecated = this.DeprecatedOption;
    global::Microsoft.FSharp.Core.FSharpValueOption<bool> none = global::Microsoft.FSharp.Core.FSharpValueOption<bool>.ValueNone;
if((!deprecated.Equals(none,global::Microsoft.FSharp.Core.LanguagePrimitives.GenericEqualityComparer)))
{
    // Two bytes: one for tag 8 and one for the bool value.
    size = (size + 2);
}
else {}
    // Counts tag, length prefix and body for every entry, using the same codec that
    // InternalWriteTo uses.
    size = (size + this.UninterpretedOptions.CalculateSize(global::Descriptors.DescriptorDefaults.ServiceOptionsUninterpretedOptionCodec.Value));
// These null checks mirror InternalWriteTo, so absent stores add nothing to the count.
if(this.ExtensionsStore != null){
size = (size + this.ExtensionsStore.CalculateSize());
}
else {}
 if(this.UnknownFieldsStore != null)
{
    size = (size + this.UnknownFieldsStore.CalculateSize());
}
else{}
// An empty message, with no flag, an empty list and null stores, sizes to 0.
return size;
        }[global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        internal void MergeFrom(global::Google.Protobuf.FSharp.Reflection.EnumValueOptions other)
        {
    // other must be non-null, since it is dereferenced immediately. The flag is overwritten only
    // when other has one: merging ValueSome(true) into ValueSome(false) gives ValueSome(true),
    // while merging ValueNone keeps this message's own flag.
    global::Microsoft.FSharp.Core.FSharpValueOption<bool> otherDeprecated = other.DeprecatedOption;
    global::Microsoft.FSharp.Core.FSharpValueOption<bool> none = global::Microsoft.FSharp.Core.FSharpValueOption<bool>.ValueNone;
if((!otherDeprecated.Equals(none,global::Microsoft.FSharp.Core.LanguagePrimitives.GenericEqualityComparer)))
{
    this.Deprecated = other.DeprecatedOption;
}
else {}
    // Appends other's entries after the existing ones instead of replacing them. The entries are
    // added as they are, without cloning.
    this.UninterpretedOptions.Add((global::System.Collections.Generic.IEnumerable<global::Google.Protobuf.FSharp.Reflection.UninterpretedOption>)other.UninterpretedOptions);
// Passed by reference so the helper can create or replace this message's store as needed.
global::Google.Protobuf.ExtensionSet.MergeFrom<global::Google.Protobuf.FSharp.Reflection.EnumValueOptions>(ref this.ExtensionsStore,other.ExtensionsStore);
// The helper returns the merged set, which may be a different instance, so its result is assigned
// back.
this._UnknownFields = global::Google.Protobuf.UnknownFieldSet.MergeFrom(this.UnknownFieldsStore, other.UnknownFieldsStore);
}[global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        internal void InternalMergeFrom(ref global::Google.Protobuf.ParseContext input)
        {
              // Parsing merges into the current field values rather than resetting them first, so
              // existing list entries and extensions are kept.
              uint tag;
            // ReadTag returns 0 at the end of the current input or message limit, and that ends
            // the loop.
            while ((tag = input.ReadTag()) != 0) {switch(tag){
// A repeated tag 8 overwrites the earlier value, so the last occurrence on the wire wins.
case 8:{
    this.Deprecated = global::Microsoft.FSharp.Core.FSharpValueOption<bool>.NewValueSome(input.ReadBool());
    break;
}case 7994:{
// Tag 7994 is field 999 with wire type 2 (length-delimited): 999 × 8 + 2 = 7994. Each occurrence
// appends one entry to the list.
this.UninterpretedOptions.AddEntriesFrom(ref input, global::Descriptors.DescriptorDefaults.ServiceOptionsUninterpretedOptionCodec.Value);
break;
}
default:{
// TryMergeFieldFrom returns true when it has consumed the field as an extension. Otherwise the
// field is kept as unknown, so it is written back out by InternalWriteTo.
if(global::Google.Protobuf.ExtensionSet.TryMergeFieldFrom<global::Google.Protobuf.FSharp.Reflection.EnumValueOptions>(ref this.ExtensionsStore,ref input)){}
 else{
// The helper may return a new set when none existed, so the result is stored back.
this._UnknownFields = global::Google.Protobuf.UnknownFieldSet.MergeFieldFrom(this.UnknownFieldsStore, ref input);
}
break;
}
}
}
}[global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public bool HasDeprecated
        {
            get
            {
               global::Microsoft.FSharp.Core.FSharpValueOption<bool> deprecated = this.DeprecatedOption;
        // Tag 1 is ValueSome and 0 is ValueNone, so this is true for a present flag even when its
        // value is false.
        return deprecated.Tag == 1;
            }
        }[global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public void ClearDeprecated()
        {
// After this the flag is neither written, counted, nor copied over another message's flag by
// MergeFrom.
this.Deprecated = global::Microsoft.FSharp.Core.FSharpValueOption<bool>.ValueNone;
        }[global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        void global::Google.Protobuf.IBufferMessage.InternalMergeFrom(ref global::Google.Protobuf.ParseContext ctx)
        {
// The buffer-based parsing entry that the library calls; it forwards to the internal
// InternalMergeFrom.
var self = this;self.InternalMergeFrom(ref ctx);

        }[global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        void global::Google.Protobuf.IBufferMessage.InternalWriteTo(ref global::Google.Protobuf.WriteContext ctx)
        {
// The buffer-based writing entry; it forwards to the internal InternalWriteTo.
var self = this;self.InternalWriteTo(ref ctx);

        }

[global::System.Diagnostics.DebuggerNonUserCodeAttribute]
global::Google.Protobuf.FSharp.Reflection.EnumValueOptions global::Google.Protobuf.IDeepCloneable<global::Google.Protobuf.FSharp.Reflection.EnumValueOptions>.Clone()
        {
// Interface clone; it returns the same deep copy as the public Clone.
var self = this;return self.Clone();
        }[global::System.Diagnostics.DebuggerNonUserCodeAttribute]
void global::Google.Protobuf.IMessage<global::Google.Protobuf.FSharp.Reflection.EnumValueOptions>.MergeFrom(global::Google.Protobuf.FSharp.Reflection.EnumValueOptions other)
        {
    // Interface merge; it forwards to the internal MergeFrom, which requires a non-null argument.
    var self = this;self.MergeFrom(other);
        }[global::System.Diagnostics.DebuggerNonUserCodeAttribute]
void global::Google.Protobuf.IExtendableMessage<global::Google.Protobuf.FSharp.Reflection.EnumValueOptions>.ClearExtension<TValue>(global::Google.Protobuf.Extension<global::Google.Protobuf.FSharp.Reflection.EnumValueOptions, TValue> extension)
        {
    // The extension helpers take the store by reference because they may allocate it or set it
    // back.
    global::Google.Protobuf.ExtensionSet.Clear<global::Google.Protobuf.FSharp.Reflection.EnumValueOptions, TValue>(ref this.ExtensionsStore, extension);
        }[global::System.Diagnostics.DebuggerNonUserCodeAttribute]
void global::Google.Protobuf.IExtendableMessage<global::Google.Protobuf.FSharp.Reflection.EnumValueOptions>.ClearExtension<TValue>(global::Google.Protobuf.RepeatedExtension<global::Google.Protobuf.FSharp.Reflection.EnumValueOptions, TValue> extension)
        {
    global::Google.Protobuf.ExtensionSet.Clear<global::Google.Protobuf.FSharp.Reflection.EnumValueOptions, TValue>(ref this.ExtensionsStore, extension);
        }[global::System.Diagnostics.DebuggerNonUserCodeAttribute]
TValue global::Google.Protobuf.IExtendableMessage<global::Google.Protobuf.FSharp.Reflection.EnumValueOptions>.GetExtension<TValue>(global::Google.Protobuf.Extension<global::Google.Protobuf.FSharp.Reflection.EnumValueOptions, TValue> extension)
        {
// Reads a single-valued extension out of the store through the library helper.
return global::Google.Protobuf.ExtensionSet.Get<global::Google.Protobuf.FSharp.Reflection.EnumValueOptions,TValue>(ref this.ExtensionsStore, extension);
        }[global::System.Diagnostics.DebuggerNonUserCodeAttribute]
global::Google.Protobuf.Collections.RepeatedField<TValue> global::Google.Protobuf.IExtendableMessage<global::Google.Protobuf.FSharp.Reflection.EnumValueOptions>.GetExtension<TValue>(global::Google.Protobuf.RepeatedExtension<global::Google.Protobuf.FSharp.Reflection.EnumValueOptions, TValue> extension)
        {
return global::Google.Protobuf.ExtensionSet.Get<global::Google.Protobuf.FSharp.Reflection.EnumValueOptions,TValue>(ref this.ExtensionsStore, extension);
        }[global::System.Diagnostics.DebuggerNonUserCodeAttribute]
global::Google.Protobuf.Collections.RepeatedField<TValue> global::Google.Protobuf.IExtendableMessage<global::Google.Protobuf.FSharp.Reflection.EnumValueOptions>.GetOrInitializeExtension<TValue>(global::Google.Protobuf.RepeatedExtension<global::Google.Protobuf.FSharp.Reflection.EnumValueOptions, TValue> extension)
        {
// Creates the repeated extension's list in the store if it is absent, so the returned list can be
// added to directly.
return global::Google.Protobuf.ExtensionSet.GetOrInitialize<global::Google.Protobuf.FSharp.Reflection.EnumValueOptions,TValue>(ref this.ExtensionsStore, extension);
        }[global::System.Diagnostics.DebuggerNonUserCodeAttribute]
bool global::Google.Protobuf.IExtendableMessage<global::Google.Protobuf.FSharp.Reflection.EnumValueOptions>.HasExtension<TValue>(global::Google.Protobuf.Extension<global::Google.Protobuf.FSharp.Reflection.EnumValueOptions, TValue> extension)
        {
return global::Google.Protobuf.ExtensionSet.Has<global::Google.Protobuf.FSharp.Reflection.EnumValueOptions,TValue>(ref this.ExtensionsStore, extension);
        }[global::System.Diagnostics.DebuggerNonUserCodeAttribute]
void global::Google.Protobuf.IExtendableMessage<global::Google.Protobuf.FSharp.Reflection.EnumValueOptions>.SetExtension<TValue>(global::Google.Protobuf.Extension<global::Google.Protobuf.FSharp.Reflection.EnumValueOptions, TValue> extension, TValue value)
        {
    // Setting an extension may allocate the store, which is why the field is passed by reference.
    global::Google.Protobuf.ExtensionSet.Set<global::Google.Protobuf.FSharp.Reflection.EnumValueOptions, TValue>(ref this.ExtensionsStore, extension, value);
        }[global::System.Diagnostics.DebuggerNonUserCodeAttribute]
int global::Google.Protobuf.IMessage.CalculateSize()
        {
var self = this;
// Forwards to the internal CalculateSize, so the stream and buffer paths report the same count.
return self.CalculateSize();
        }[global::System.Diagnostics.DebuggerNonUserCodeAttribute]
void global::Google.Protobuf.IMessage.MergeFrom(global::Google.Protobuf.CodedInputStream input)
        {
   // Hands this message to ReadRawMessage, which parses it through the IBufferMessage
   // InternalMergeFrom above.
   input.ReadRawMessage(this);

        }[global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        void global::Google.Protobuf.IMessage.WriteTo(global::Google.Protobuf.CodedOutputStream output)
        {
         // Hands this message to WriteRawMessage, which serializes it through the IBufferMessage
         // InternalWriteTo above.
         output.WriteRawMessage(this);
        }
        	/// <summary>
        	/// Looks up this type's descriptor at position 15 in the lazily built file descriptor's
        	/// message list. The index must stay in step with that list's order.
        	/// </summary>
        	global::Google.Protobuf.Reflection.MessageDescriptor global::Google.Protobuf.IMessage.Descriptor => global::Descriptors.DescriptorDefaults.FileDescriptorLazy.Value.Value.MessageTypes[15];
	/// <summary>
	/// Compares the same four fields in the same order as the comparer overload, but with F#'s ER
	/// equality intrinsics instead of a supplied comparer.
	/// </summary>
	public bool Equals(global::Google.Protobuf.FSharp.Reflection.EnumValueOptions obj)
    {
        if(this != null){
                    
    if(obj != null){
    if(global::Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic<global::Google.Protobuf.UnknownFieldSet>(this.UnknownFieldsStore,obj.UnknownFieldsStore)){
    if(global::Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic<global::Google.Protobuf.ExtensionSet<global::Google.Protobuf.FSharp.Reflection.EnumValueOptions>>(this.ExtensionsStore,obj.ExtensionsStore)){
    if(global::Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic<global::Microsoft.FSharp.Core.FSharpValueOption<bool>>(this.DeprecatedOption,obj.DeprecatedOption)){
    return global::Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic<global::Google.Protobuf.Collections.RepeatedField<global::Google.Protobuf.FSharp.Reflection.UninterpretedOption>>(this.UninterpretedOptions,obj.UninterpretedOptions);
    }
    else {return false;}
    }
    else {return false;}
    }
    else {return false;}
    }
    else {return false;}
        }
        else {
            return obj == null;
        }
    }
    /// <summary>
    /// Returns false when obj is null or another type; otherwise it delegates to the typed Equals.
    /// </summary>
    public sealed override bool Equals(object obj)
    {
        var that = obj as global::Google.Protobuf.FSharp.Reflection.EnumValueOptions;
        if (that != null) return Equals(that);
        return false;
    }
}}

namespace Google.Protobuf.FSharp.Reflection{
    /// <summary>
    /// Same record shape and method flow as EnumValueOptions. It differs in the flag's tag (field
    /// 33), the flag's size, the list codec and the descriptor index.
    /// </summary>
    [global::System.Serializable]
    [global::Microsoft.FSharp.Core.CompilationMapping(global::Microsoft.FSharp.Core.SourceConstructFlags.RecordType)]
    public sealed class ServiceOptions : global::System.IEquatable<global::Google.Protobuf.FSharp.Reflection.ServiceOptions>,global::System.Collections.IStructuralEquatable,global::Google.Protobuf.IMessage,global::Google.Protobuf.IExtendableMessage<global::Google.Protobuf.FSharp.Reflection.ServiceOptions>,global::Google.Protobuf.IBufferMessage{
        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        public global::Google.Protobuf.UnknownFieldSet UnknownFieldsStore;
[global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
public global::Google.Protobuf.ExtensionSet<global::Google.Protobuf.FSharp.Reflection.ServiceOptions> ExtensionsStore;
/// <summary>
/// ValueNone keeps the flag off the wire. ValueSome(false) is still written.
/// </summary>
[global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
public global::Microsoft.FSharp.Core.FSharpValueOption<bool> DeprecatedOption;
/// <summary>
/// Only the constructor assigns this list, so parsing and merging add into the same instance that
/// the property exposes.
/// </summary>
[global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
internal global::Google.Protobuf.Collections.RepeatedField<global::Google.Protobuf.FSharp.Reflection.UninterpretedOption> UninterpretedOptions;
        [global::Microsoft.FSharp.Core.CompilationMapping(global::Microsoft.FSharp.Core.SourceConstructFlags.Field, 0)]
        public global::Google.Protobuf.UnknownFieldSet _UnknownFields
        {
            get{
                
                return this.UnknownFieldsStore;
            }
            set
            {
                this.UnknownFieldsStore = value;
            }
        }[global::Microsoft.FSharp.Core.CompilationMapping(global::Microsoft.FSharp.Core.SourceConstructFlags.Field, 1)]
public global::Google.Protobuf.ExtensionSet<global::Google.Protobuf.FSharp.Reflection.ServiceOptions> _Extensions
{
get{
      
               return this.ExtensionsStore;
            }
set {
                this.ExtensionsStore = value;
            }
        }[global::Microsoft.FSharp.Core.CompilationMapping(global::Microsoft.FSharp.Core.SourceConstructFlags.Field, 2)]
public global::Microsoft.FSharp.Core.FSharpValueOption<bool> Deprecated
{
get{
       
               return this.DeprecatedOption;
            }
set {
                this.DeprecatedOption = value;
            }
        }[global::Microsoft.FSharp.Core.CompilationMapping(global::Microsoft.FSharp.Core.SourceConstructFlags.Field, 3)]

public global::Google.Protobuf.Collections.RepeatedField<global::Google.Protobuf.FSharp.Reflection.UninterpretedOption> UninterpretedOption
{
get{
                 // Returns the live list rather than a copy; callers edit its contents to change
                 // the message.
                 return this.UninterpretedOptions;
            }
        }public ServiceOptions(global::Google.Protobuf.UnknownFieldSet _UnknownFields, global::Google.Protobuf.ExtensionSet<global::Google.Protobuf.FSharp.Reflection.ServiceOptions> _Extensions, global::Microsoft.FSharp.Core.FSharpValueOption<bool> deprecated, global::Google.Protobuf.Collections.RepeatedField<global::Google.Protobuf.FSharp.Reflection.UninterpretedOption> uninterpretedOption)
        {
// The arguments are stored without copying, so the message shares these objects with the caller
// that passed them.
this.UnknownFieldsStore = _UnknownFields;
this.ExtensionsStore = _Extensions;
this.DeprecatedOption = deprecated;
this.UninterpretedOptions = uninterpretedOption;
        }
    public override string ToString()
        {
            return global::Microsoft.FSharp.Core.ExtraTopLevelOperators.PrintFormatToString<global::Microsoft.FSharp.Core.FSharpFunc<global::Google.Protobuf.FSharp.Reflection.ServiceOptions, string>>(new global::Microsoft.FSharp.Core.PrintfFormat<global::Microsoft.FSharp.Core.FSharpFunc<global::Google.Protobuf.FSharp.Reflection.ServiceOptions,string>,global::Microsoft.FSharp.Core.Unit,string,string,global::Google.Protobuf.FSharp.Reflection.ServiceOptions>("%+A")).Invoke(this);
        }
    public int GetHashCode(global::System.Collections.IEqualityComparer comp)
        {
            if(this != null){
                
                // Same fold as EnumValueOptions: option list, flag, extensions, unknown fields,
                // each step adding seed, the field hash, hash << 6 and hash >> 2.
                int hash = 0;
    hash = (-1640531527 + ((int)global::Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic<global::Google.Protobuf.Collections.RepeatedField<global::Google.Protobuf.FSharp.Reflection.UninterpretedOption>>(comp, this.UninterpretedOptions)+(((int)hash)<<6)+((int)hash>>2)));
    int seed = -1640531527;
    global::Microsoft.FSharp.Core.FSharpValueOption<bool> deprecated = this.DeprecatedOption;
    hash = (seed + ((int)deprecated.GetHashCode(comp)+(((int)hash)<<6)+((int)hash>>2)));;
    hash = (-1640531527 + ((int)global::Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic<global::Google.Protobuf.ExtensionSet<global::Google.Protobuf.FSharp.Reflection.ServiceOptions>>(comp, this.ExtensionsStore)+(((int)hash)<<6)+((int)hash>>2)));
    hash = (-1640531527 + ((int)global::Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic<global::Google.Protobuf.UnknownFieldSet>(comp, this.UnknownFieldsStore)+(((int)hash)<<6)+((int)hash>>2)));
return hash;
            }
else {return 0;}
        }public sealed override int GetHashCode()
        {
            return this.GetHashCode(global::Microsoft.FSharp.Core.LanguagePrimitives.GenericEqualityComparer);
        }
        public bool Equals(object obj, global::System.Collections.IEqualityComparer comp)
        {
            if(this != null){
                    
    // Returns false unless obj is a ServiceOptions. It then compares fields under the given
    // comparer and stops at the first field that differs.
    var  that = obj as global::Google.Protobuf.FSharp.Reflection.ServiceOptions;
    
    if((that != null)){
    if(global::Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic<global::Google.Protobuf.UnknownFieldSet>(comp,this.UnknownFieldsStore,that.UnknownFieldsStore)){
    if(global::Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic<global::Google.Protobuf.ExtensionSet<global::Google.Protobuf.FSharp.Reflection.ServiceOptions>>(comp,this.ExtensionsStore,that.ExtensionsStore)){
    global::Microsoft.FSharp.Core.FSharpValueOption<bool> thisDeprecated = this.DeprecatedOption;
    global::Microsoft.FSharp.Core.FSharpValueOption<bool> thatDeprecated = that.DeprecatedOption;
    if(thisDeprecated.Equals(thatDeprecated,comp))
    {
        return global::Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic<global::Google.Protobuf.Collections.RepeatedField<global::Google.Protobuf.FSharp.Reflection.UninterpretedOption>>(comp,this.UninterpretedOptions,that.UninterpretedOptions);
    }
    else {return false;}
    }
    else {return false;}
    }
    else {return false;}
    }
    else {return false;}
            }
            else {
                return obj == null;
            }
        }
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public global::Google.Protobuf.FSharp.Reflection.ServiceOptions Clone()
        {
    // Containers are copied through the library Clone helpers and the struct flag by assignment,
    // so the copy has its own containers.
    global::Google.Protobuf.UnknownFieldSet unknownFields = global::Google.Protobuf.UnknownFieldSet.Clone(this.UnknownFieldsStore);
    global::Microsoft.FSharp.Core.FSharpValueOption<bool> deprecated = this.DeprecatedOption;
    global::Google.Protobuf.Collections.RepeatedField<global::Google.Protobuf.FSharp.Reflection.UninterpretedOption> uninterpretedOptions = this.UninterpretedOptions.Clone();
return new global::Google.Protobuf.FSharp.Reflection.ServiceOptions(unknownFields, global::Google.Protobuf.ExtensionSet.Clone<global::Google.Protobuf.FSharp.Reflection.ServiceOptions>(this.ExtensionsStore), deprecated, uninterpretedOptions);
        }[global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        internal void InternalWriteTo(ref global::Google.Protobuf.WriteContext output)
        {
    // The write order and null skips are the same as in EnumValueOptions, and CalculateSize must
    // stay in step with them.
    global::Microsoft.FSharp.Core.FSharpValueOption<bool> deprecated = this.DeprecatedOption;
    global::Microsoft.FSharp.Core.FSharpValueOption<bool> none = global::Microsoft.FSharp.Core.FSharpValueOption<bool>.ValueNone;
if((!deprecated.Equals(none,global::Microsoft.FSharp.Core.LanguagePrimitives.GenericEqualityComparer)))
{
    // Field 33 with varint wire type gives tag 33 << 3 = 264, which needs two varint bytes. The
    // low seven bits give 8, which becomes 136 with the continuation bit set, and 264 >> 7 gives
    // 2.
    output.WriteRawTag((byte)136, (byte)2);
    output.WriteBool(this.DeprecatedOption.Value);
}
else {}
    // Uses the MethodOptions codec; CalculateSize and parsing use the same one, so written and
    // counted bytes agree.
    this.UninterpretedOptions.WriteTo(ref output, global::Descriptors.DescriptorDefaults.MethodOptionsUninterpretedOptionCodec.Value);
if(this.ExtensionsStore != null){
this.ExtensionsStore.WriteTo(ref output);
}
else {}
 if(this.UnknownFieldsStore != null)
{
    this.UnknownFieldsStore.WriteTo(ref output);
}
else{}
}[global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        internal int CalculateSize()
        {
            int size = 0;
    global::Microsoft.FSharp.Core.FSharpValueOption<bool> deprecated = this.DeprecatedOption;
    global::Microsoft.FSharp.Core.FSharpValueOption<bool> none = global::Microsoft.FSharp.Core.FSharpValueOption<bool>.ValueNone;
if((!deprecated.Equals(none,global::Microsoft.FSharp.Core.LanguagePrimitives.GenericEqualityComparer)))
{
    // Three bytes: two for tag 264 and one for the bool value.
    size = (size + 3);
}
else {}
    // Counts each entry's tag, length prefix and body with the same codec used for writing.
    size = (size + this.UninterpretedOptions.CalculateSize(global::Descriptors.DescriptorDefaults.MethodOptionsUninterpretedOptionCodec.Value));
if(this.ExtensionsStore != null){
size = (size + this.ExtensionsStore.CalculateSize());
}
else {}
 if(this.UnknownFieldsStore != null)
{
    size = (size + this.UnknownFieldsStore.CalculateSize());
}
else{}
// An empty message, with no flag, an empty list and null stores, sizes to 0.
return size;
        }[global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        internal void MergeFrom(global::Google.Protobuf.FSharp.Reflection.ServiceOptions other)
        {
    // other must be non-null. Its flag replaces this one only when present, so merging ValueNone
    // leaves this message's flag unchanged.
    global::Microsoft.FSharp.Core.FSharpValueOption<bool> otherDeprecated = other.DeprecatedOption;
    global::Microsoft.FSharp.Core.FSharpValueOption<bool> none = global::Microsoft.FSharp.Core.FSharpValueOption<bool>.ValueNone;
if((!otherDeprecated.Equals(none,global::Microsoft.FSharp.Core.LanguagePrimitives.GenericEqualityComparer)))
{
    this.Deprecated = other.DeprecatedOption;
}
else {}
    // Appends other's entries after the existing ones, without cloning them.
    this.UninterpretedOptions.Add((global::System.Collections.Generic.IEnumerable<global::Google.Protobuf.FSharp.Reflection.UninterpretedOption>)other.UninterpretedOptions);
global::Google.Protobuf.ExtensionSet.MergeFrom<global::Google.Protobuf.FSharp.Reflection.ServiceOptions>(ref this.ExtensionsStore,other.ExtensionsStore);
// The merged set may be a new instance, so the result is assigned back.
this._UnknownFields = global::Google.Protobuf.UnknownFieldSet.MergeFrom(this.UnknownFieldsStore, other.UnknownFieldsStore);
}[global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        internal void InternalMergeFrom(ref global::Google.Protobuf.ParseContext input)
        {
              uint tag;
            // Reads until ReadTag returns 0, merging into existing values instead of resetting
            // them first.
            while ((tag = input.ReadTag()) != 0) {switch(tag){
// The whole decoded tag is compared, so field 33 arriving with another wire type is not matched
// here and falls to the default branch. A repeated tag overwrites the earlier value, so the last
// one wins.
case 264:{
    this.Deprecated = global::Microsoft.FSharp.Core.FSharpValueOption<bool>.NewValueSome(input.ReadBool());
    break;
}case 7994:{
// 7994 is field 999, length-delimited (999 × 8 + 2). Each occurrence appends one entry.
this.UninterpretedOptions.AddEntriesFrom(ref input, global::Descriptors.DescriptorDefaults.MethodOptionsUninterpretedOptionCodec.Value);
break;
}
default:{
// Tags that no registered extension claims are kept as unknown fields, so they are written back
// out.
if(global::Google.Protobuf.ExtensionSet.TryMergeFieldFrom<global::Google.Protobuf.FSharp.Reflection.ServiceOptions>(ref this.ExtensionsStore,ref input)){}
 else{
this._UnknownFields = global::Google.Protobuf.UnknownFieldSet.MergeFieldFrom(this.UnknownFieldsStore, ref input);
}
break;
}
}
}
}[global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public bool HasDeprecated
        {
            get
            {
               global::Microsoft.FSharp.Core.FSharpValueOption<bool> deprecated = this.DeprecatedOption;
        // True whenever the flag is ValueSome, including ValueSome(false).
        return deprecated.Tag == 1;
            }
        }[global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public void ClearDeprecated()
        {
// ValueNone removes the flag from writing, sizing and merging.
this.Deprecated = global::Microsoft.FSharp.Core.FSharpValueOption<bool>.ValueNone;
        }[global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        void global::Google.Protobuf.IBufferMessage.InternalMergeFrom(ref global::Google.Protobuf.ParseContext ctx)
        {
// Buffer-based parse entry; forwards to InternalMergeFrom.
var self = this;self.InternalMergeFrom(ref ctx);

        }[global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        void global::Google.Protobuf.IBufferMessage.InternalWriteTo(ref global::Google.Protobuf.WriteContext ctx)
        {
// Buffer-based write entry; forwards to InternalWriteTo.
var self = this;self.InternalWriteTo(ref ctx);

        }

[global::System.Diagnostics.DebuggerNonUserCodeAttribute]
global::Google.Protobuf.FSharp.Reflection.ServiceOptions global::Google.Protobuf.IDeepCloneable<global::Google.Protobuf.FSharp.Reflection.ServiceOptions>.Clone()
        {
// Returns the same deep copy as the public Clone.
var self = this;return self.Clone();
        }[global::System.Diagnostics.DebuggerNonUserCodeAttribute]
void global::Google.Protobuf.IMessage<global::Google.Protobuf.FSharp.Reflection.ServiceOptions>.MergeFrom(global::Google.Protobuf.FSharp.Reflection.ServiceOptions other)
        {
    // Forwards to the internal MergeFrom, which needs a non-null argument.
    var self = this;self.MergeFrom(other);
        }[global::System.Diagnostics.DebuggerNonUserCodeAttribute]
void global::Google.Protobuf.IExtendableMessage<global::Google.Protobuf.FSharp.Reflection.ServiceOptions>.ClearExtension<TValue>(global::Google.Protobuf.Extension<global::Google.Protobuf.FSharp.Reflection.ServiceOptions, TValue> extension)
        {
    // The store is passed by reference so the helper can change the field itself.
    global::Google.Protobuf.ExtensionSet.Clear<global::Google.Protobuf.FSharp.Reflection.ServiceOptions, TValue>(ref this.ExtensionsStore, extension);
        }[global::System.Diagnostics.DebuggerNonUserCodeAttribute]
void global::Google.Protobuf.IExtendableMessage<global::Google.Protobuf.FSharp.Reflection.ServiceOptions>.ClearExtension<TValue>(global::Google.Protobuf.RepeatedExtension<global::Google.Protobuf.FSharp.Reflection.ServiceOptions, TValue> extension)
        {
    global::Google.Protobuf.ExtensionSet.Clear<global::Google.Protobuf.FSharp.Reflection.ServiceOptions, TValue>(ref this.ExtensionsStore, extension);
        }[global::System.Diagnostics.DebuggerNonUserCodeAttribute]
TValue global::Google.Protobuf.IExtendableMessage<global::Google.Protobuf.FSharp.Reflection.ServiceOptions>.GetExtension<TValue>(global::Google.Protobuf.Extension<global::Google.Protobuf.FSharp.Reflection.ServiceOptions, TValue> extension)
        {
return global::Google.Protobuf.ExtensionSet.Get<global::Google.Protobuf.FSharp.Reflection.ServiceOptions,TValue>(ref this.ExtensionsStore, extension);
        }[global::System.Diagnostics.DebuggerNonUserCodeAttribute]
global::Google.Protobuf.Collections.RepeatedField<TValue> global::Google.Protobuf.IExtendableMessage<global::Google.Protobuf.FSharp.Reflection.ServiceOptions>.GetExtension<TValue>(global::Google.Protobuf.RepeatedExtension<global::Google.Protobuf.FSharp.Reflection.ServiceOptions, TValue> extension)
        {
return global::Google.Protobuf.ExtensionSet.Get<global::Google.Protobuf.FSharp.Reflection.ServiceOptions,TValue>(ref this.ExtensionsStore, extension);
        }[global::System.Diagnostics.DebuggerNonUserCodeAttribute]
global::Google.Protobuf.Collections.RepeatedField<TValue> global::Google.Protobuf.IExtendableMessage<global::Google.Protobuf.FSharp.Reflection.ServiceOptions>.GetOrInitializeExtension<TValue>(global::Google.Protobuf.RepeatedExtension<global::Google.Protobuf.FSharp.Reflection.ServiceOptions, TValue> extension)
        {
// Allocates the repeated extension's list when absent, so callers can add to the returned list.
return global::Google.Protobuf.ExtensionSet.GetOrInitialize<global::Google.Protobuf.FSharp.Reflection.ServiceOptions,TValue>(ref this.ExtensionsStore, extension);
        }[global::System.Diagnostics.DebuggerNonUserCodeAttribute]
bool global::Google.Protobuf.IExtendableMessage<global::Google.Protobuf.FSharp.Reflection.ServiceOptions>.HasExtension<TValue>(global::Google.Protobuf.Extension<global::Google.Protobuf.FSharp.Reflection.ServiceOptions, TValue> extension)
        {
return global::Google.Protobuf.ExtensionSet.Has<global::Google.Protobuf.FSharp.Reflection.ServiceOptions,TValue>(ref this.ExtensionsStore, extension);
        }[global::System.Diagnostics.DebuggerNonUserCodeAttribute]
void global::Google.Protobuf.IExtendableMessage<global::Google.Protobuf.FSharp.Reflection.ServiceOptions>.SetExtension<TValue>(global::Google.Protobuf.Extension<global::Google.Protobuf.FSharp.Reflection.ServiceOptions, TValue> extension, TValue value)
        {
    // Setting a value may create the store, hence the by-reference argument.
    global::Google.Protobuf.ExtensionSet.Set<global::Google.Protobuf.FSharp.Reflection.ServiceOptions, TValue>(ref this.ExtensionsStore, extension, value);
        }[global::System.Diagnostics.DebuggerNonUserCodeAttribute]
int global::Google.Protobuf.IMessage.CalculateSize()
        {
var self = this;
// Same count as the internal CalculateSize, used for the stream-based path.
return self.CalculateSize();
        }[global::System.Diagnostics.DebuggerNonUserCodeAttribute]
void global::Google.Protobuf.IMessage.MergeFrom(global::Google.Protobuf.CodedInputStream input)
        {
   // Parses through ReadRawMessage, which calls the buffer-based InternalMergeFrom.
   input.ReadRawMessage(this);

        }[global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        void global::Google.Protobuf.IMessage.WriteTo(global::Google.Protobuf.CodedOutputStream output)
        {
         // Serializes through WriteRawMessage, which calls the buffer-based InternalWriteTo.
         output.WriteRawMessage(this);
        }
        	/// <summary>
        	/// Descriptor at position 16 of the same lazily built file descriptor's message list;
        	/// it must follow that list's order.
        	/// </summary>
        	global::Google.Protobuf.Reflection.MessageDescriptor global::Google.Protobuf.IMessage.Descriptor => global::Descriptors.DescriptorDefaults.FileDescriptorLazy.Value.Value.MessageTypes[16];
	/// <summary>
	/// Field-by-field ER equality in the order unknown fields, extensions, flag, list, stopping at
	/// the first difference.
	/// </summary>
	public bool Equals(global::Google.Protobuf.FSharp.Reflection.ServiceOptions obj)
    {
        if(this != null){
                    
    if(obj != null){
    if(global::Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic<global::Google.Protobuf.UnknownFieldSet>(this.UnknownFieldsStore,obj.UnknownFieldsStore)){
    if(global::Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic<global::Google.Protobuf.ExtensionSet<global::Google.Protobuf.FSharp.Reflection.ServiceOptions>>(this.ExtensionsStore,obj.ExtensionsStore)){
    if(global::Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic<global::Microsoft.FSharp.Core.FSharpValueOption<bool>>(this.DeprecatedOption,obj.DeprecatedOption)){
    return global::Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic<global::Google.Protobuf.Collections.RepeatedField<global::Google.Protobuf.FSharp.Reflection.UninterpretedOption>>(this.UninterpretedOptions,obj.UninterpretedOptions);
    }
    else {return false;}
    }
    else {return false;}
    }
    else {return false;}
    }
    else {return false;}
        }
        else {
            return obj == null;
        }
    }
    /// <summary>
    /// Returns false when obj is null or not a ServiceOptions; otherwise it delegates to the typed
    /// Equals.
    /// </summary>
    public sealed override bool Equals(object obj)
    {
        var that = obj as global::Google.Protobuf.FSharp.Reflection.ServiceOptions;
        if (that != null) return Equals(that);
        return false;
    }
}}
