/*
 * Holds process-wide values for the nine protobuf wrapper message types, built once: a default
 * instance, a message parser and a field number for each, plus a file descriptor built from
 * embedded serialized descriptor bytes. Each value is first wrapped in a Lazy made by
 * LazyExtensions.Create from a small stateless FSharpFunc factory class. A second group of static
 * fields then forces those lazies during type initialization, so the textual order of static
 * fields matters: every Lazy must be assigned before the field that reads it. The descriptor is
 * nested one level deeper. Forcing the outer Lazy only decodes the bytes and returns an inner
 * Lazy, and forcing that inner one builds the FileDescriptor, which reads the nine parser lazies
 * to attach a parser to each message type.
 */
using System;
using System.Diagnostics;
using System.Runtime.InteropServices;
using System.Runtime.CompilerServices;
using Google.Protobuf;
using Microsoft.FSharp.Core;

namespace Descriptors {
    internal static partial class WrapperDescriptors {
        /// <summary>
        /// The outer Lazy yields another Lazy rather than the descriptor. Forcing it, as the
        /// descriptor field below does during type initialization, runs BuildDescriptor and decodes
        /// the Base64 data, while FileDescriptor construction waits until the inner Lazy's Value is
        /// read.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        internal static readonly Lazy<Lazy<Google.Protobuf.Reflection.FileDescriptor>> descriptorLazy = Microsoft.FSharp.Control.LazyExtensions.Create(DescriptorFactory.Instance);
        /// <summary>
        /// Default DoubleValue, built by DoubleValueFactory with a null first argument and 0.0.
        /// Like every field in this group, it must be declared before the eager field that reads
        /// it. Static initializers run in textual order, so reading DoubleValueLazy before this
        /// assignment returns null and the type initializer fails.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        internal static readonly Lazy<Google.Protobuf.FSharp.WellKnownTypes.DoubleValue> doubleValueLazy = Microsoft.FSharp.Control.LazyExtensions.Create(DoubleValueFactory.Instance);
        /// <summary>
        /// DoubleValueParserFactory delegates to BuildDoubleValueParser in this partial class.
        /// DescriptorLoader.Invoke also reads this Lazy, so the eager parser field and the
        /// descriptor's type info share one parser object.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        internal static readonly Lazy<MessageParser<Google.Protobuf.FSharp.WellKnownTypes.DoubleValue>> doubleValueParserLazy = Microsoft.FSharp.Control.LazyExtensions.Create(DoubleValueParserFactory.Instance);
        /// <summary>
        /// Field number of DoubleValue's single field. The factory returns the constant 1, and so
        /// does each of the eight other field-number factories.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        internal static readonly Lazy<int> doubleValueFieldNumberLazy = Microsoft.FSharp.Control.LazyExtensions.Create(DoubleValueFieldNumberFactory.Instance);
        /// <summary>
        /// FloatValue default, created with a null first argument and 0.0f.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        internal static readonly Lazy<Google.Protobuf.FSharp.WellKnownTypes.FloatValue> floatValueLazy = Microsoft.FSharp.Control.LazyExtensions.Create(FloatValueFactory.Instance);
        /// <summary>
        /// FloatValue parser, also read by DescriptorLoader.Invoke for the second entry of the
        /// descriptor's type info.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        internal static readonly Lazy<MessageParser<Google.Protobuf.FSharp.WellKnownTypes.FloatValue>> floatValueParserLazy = Microsoft.FSharp.Control.LazyExtensions.Create(FloatValueParserFactory.Instance);
        /// <summary>
        /// Yields 1 once forced; see FloatValueFieldNumberFactory.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        internal static readonly Lazy<int> floatValueFieldNumberLazy = Microsoft.FSharp.Control.LazyExtensions.Create(FloatValueFieldNumberFactory.Instance);
        /// <summary>
        /// Int64Value default, holding 0L.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        internal static readonly Lazy<Google.Protobuf.FSharp.WellKnownTypes.Int64Value> int64ValueLazy = Microsoft.FSharp.Control.LazyExtensions.Create(Int64ValueFactory.Instance);
        /// <summary>
        /// Int64Value parser; it supplies the third type-info entry in DescriptorLoader.Invoke.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        internal static readonly Lazy<MessageParser<Google.Protobuf.FSharp.WellKnownTypes.Int64Value>> int64ValueParserLazy = Microsoft.FSharp.Control.LazyExtensions.Create(Int64ValueParserFactory.Instance);
        /// <summary>
        /// Forced only by int64ValueFieldNumber below; the descriptor loader never reads the
        /// field-number lazies.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        internal static readonly Lazy<int> int64ValueFieldNumberLazy = Microsoft.FSharp.Control.LazyExtensions.Create(Int64ValueFieldNumberFactory.Instance);
        /// <summary>
        /// UInt64Value default, holding 0UL.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        internal static readonly Lazy<Google.Protobuf.FSharp.WellKnownTypes.UInt64Value> uint64ValueLazy = Microsoft.FSharp.Control.LazyExtensions.Create(UInt64ValueFactory.Instance);
        /// <summary>
        /// UInt64Value parser, used for the fourth type-info entry.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        internal static readonly Lazy<MessageParser<Google.Protobuf.FSharp.WellKnownTypes.UInt64Value>> uint64ValueParserLazy = Microsoft.FSharp.Control.LazyExtensions.Create(UInt64ValueParserFactory.Instance);
        /// <summary>
        /// Same constant 1 as the other wrappers' field numbers.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        internal static readonly Lazy<int> uint64ValueFieldNumberLazy = Microsoft.FSharp.Control.LazyExtensions.Create(UInt64ValueFieldNumberFactory.Instance);
        /// <summary>
        /// Int32Value default, holding the int 0.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        internal static readonly Lazy<Google.Protobuf.FSharp.WellKnownTypes.Int32Value> int32ValueLazy = Microsoft.FSharp.Control.LazyExtensions.Create(Int32ValueFactory.Instance);
        /// <summary>
        /// Int32Value parser, used for the fifth type-info entry.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        internal static readonly Lazy<MessageParser<Google.Protobuf.FSharp.WellKnownTypes.Int32Value>> int32ValueParserLazy = Microsoft.FSharp.Control.LazyExtensions.Create(Int32ValueParserFactory.Instance);
        /// <summary>
        /// Field number for Int32Value, produced by Int32ValueFieldNumberFactory.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        internal static readonly Lazy<int> int32ValueFieldNumberLazy = Microsoft.FSharp.Control.LazyExtensions.Create(Int32ValueFieldNumberFactory.Instance);
        /// <summary>
        /// UInt32Value default, holding 0U.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        internal static readonly Lazy<Google.Protobuf.FSharp.WellKnownTypes.UInt32Value> uint32ValueLazy = Microsoft.FSharp.Control.LazyExtensions.Create(UInt32ValueFactory.Instance);
        /// <summary>
        /// UInt32Value parser, used for the sixth type-info entry.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        internal static readonly Lazy<MessageParser<Google.Protobuf.FSharp.WellKnownTypes.UInt32Value>> uint32ValueParserLazy = Microsoft.FSharp.Control.LazyExtensions.Create(UInt32ValueParserFactory.Instance);
        /// <summary>
        /// Field number for UInt32Value, produced by UInt32ValueFieldNumberFactory.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        internal static readonly Lazy<int> uint32ValueFieldNumberLazy = Microsoft.FSharp.Control.LazyExtensions.Create(UInt32ValueFieldNumberFactory.Instance);
        /// <summary>
        /// BoolValue default, holding false.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        internal static readonly Lazy<Google.Protobuf.FSharp.WellKnownTypes.BoolValue> boolValueLazy = Microsoft.FSharp.Control.LazyExtensions.Create(BoolValueFactory.Instance);
        /// <summary>
        /// BoolValue parser, used for the seventh type-info entry.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        internal static readonly Lazy<MessageParser<Google.Protobuf.FSharp.WellKnownTypes.BoolValue>> boolValueParserLazy = Microsoft.FSharp.Control.LazyExtensions.Create(BoolValueParserFactory.Instance);
        /// <summary>
        /// Field number for BoolValue, produced by BoolValueFieldNumberFactory.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        internal static readonly Lazy<int> boolValueFieldNumberLazy = Microsoft.FSharp.Control.LazyExtensions.Create(BoolValueFieldNumberFactory.Instance);
        /// <summary>
        /// StringValue default, holding an empty string literal.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        internal static readonly Lazy<Google.Protobuf.FSharp.WellKnownTypes.StringValue> stringValueLazy = Microsoft.FSharp.Control.LazyExtensions.Create(StringValueFactory.Instance);
        /// <summary>
        /// StringValue parser, used for the eighth type-info entry.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        internal static readonly Lazy<MessageParser<Google.Protobuf.FSharp.WellKnownTypes.StringValue>> stringValueParserLazy = Microsoft.FSharp.Control.LazyExtensions.Create(StringValueParserFactory.Instance);
        /// <summary>
        /// Field number for StringValue, produced by StringValueFieldNumberFactory.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        internal static readonly Lazy<int> stringValueFieldNumberLazy = Microsoft.FSharp.Control.LazyExtensions.Create(StringValueFieldNumberFactory.Instance);
        /// <summary>
        /// BytesValue default, holding ByteString.Empty, the library's shared zero-length
        /// ByteString.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        internal static readonly Lazy<Google.Protobuf.FSharp.WellKnownTypes.BytesValue> bytesValueLazy = Microsoft.FSharp.Control.LazyExtensions.Create(BytesValueFactory.Instance);
        /// <summary>
        /// BytesValue parser, used for the ninth and last type-info entry.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        internal static readonly Lazy<MessageParser<Google.Protobuf.FSharp.WellKnownTypes.BytesValue>> bytesValueParserLazy = Microsoft.FSharp.Control.LazyExtensions.Create(BytesValueParserFactory.Instance);
        /// <summary>
        /// Last field of the Lazy group. Each eager field below reads a Lazy from this group, so
        /// any new Lazy field must also go above the eager group.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        internal static readonly Lazy<int> bytesValueFieldNumberLazy = Microsoft.FSharp.Control.LazyExtensions.Create(BytesValueFieldNumberFactory.Instance);
        /// <summary>
        /// First eager step of type initialization: reading DescriptorLazy.Value calls
        /// BuildDescriptor and stores the returned inner Lazy. No FileDescriptor is built here. The
        /// first read of descriptor.Value runs DescriptorLoader.Invoke, which forces the nine
        /// parser lazies itself and so does not depend on the eager parser fields having run.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        internal static readonly Lazy<Google.Protobuf.Reflection.FileDescriptor> descriptor = DescriptorLazy.Value;
        /// <summary>
        /// Forces DoubleValueLazy while the type initializes. Later reads of this field and of
        /// DoubleValueLazy.Value return the same object, because a Lazy caches its value.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        internal static readonly Google.Protobuf.FSharp.WellKnownTypes.DoubleValue doubleValueDefault = DoubleValueLazy.Value;
        /// <summary>
        /// Forcing the parser here runs BuildDoubleValueParser inside the type initializer. If it
        /// throws, the whole class fails with TypeInitializationException on every later access,
        /// not only this field.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        internal static readonly MessageParser<Google.Protobuf.FSharp.WellKnownTypes.DoubleValue> doubleValueParser = DoubleValueParserLazy.Value;
        /// <summary>
        /// Holds 1, copied out of DoubleValueFieldNumberLazy.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        internal static readonly int doubleValueFieldNumber = DoubleValueFieldNumberLazy.Value;
        /// <summary>
        /// Same object as FloatValueLazy.Value: the default FloatValue with 0.0f.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        internal static readonly Google.Protobuf.FSharp.WellKnownTypes.FloatValue floatValueDefault = FloatValueLazy.Value;
        /// <summary>
        /// Runs BuildFloatValueParser during type initialization, unless DescriptorLoader.Invoke
        /// already forced the Lazy.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        internal static readonly MessageParser<Google.Protobuf.FSharp.WellKnownTypes.FloatValue> floatValueParser = FloatValueParserLazy.Value;
        /// <summary>
        /// Holds 1.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        internal static readonly int floatValueFieldNumber = FloatValueFieldNumberLazy.Value;
        /// <summary>
        /// Cached default Int64Value with 0L.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        internal static readonly Google.Protobuf.FSharp.WellKnownTypes.Int64Value int64ValueDefault = Int64ValueLazy.Value;
        /// <summary>
        /// Int64Value parser, shared with the descriptor's type info through the same Lazy.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        internal static readonly MessageParser<Google.Protobuf.FSharp.WellKnownTypes.Int64Value> int64ValueParser = Int64ValueParserLazy.Value;
        /// <summary>
        /// Holds 1.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        internal static readonly int int64ValueFieldNumber = Int64ValueFieldNumberLazy.Value;
        /// <summary>
        /// Cached default UInt64Value with 0UL.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        internal static readonly Google.Protobuf.FSharp.WellKnownTypes.UInt64Value uint64ValueDefault = UInt64ValueLazy.Value;
        /// <summary>
        /// UInt64Value parser, shared with the descriptor's type info.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        internal static readonly MessageParser<Google.Protobuf.FSharp.WellKnownTypes.UInt64Value> uint64ValueParser = UInt64ValueParserLazy.Value;
        /// <summary>
        /// Holds 1.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        internal static readonly int uint64ValueFieldNumber = UInt64ValueFieldNumberLazy.Value;
        /// <summary>
        /// Cached default Int32Value with 0.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        internal static readonly Google.Protobuf.FSharp.WellKnownTypes.Int32Value int32ValueDefault = Int32ValueLazy.Value;
        /// <summary>
        /// Int32Value parser, shared with the descriptor's type info.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        internal static readonly MessageParser<Google.Protobuf.FSharp.WellKnownTypes.Int32Value> int32ValueParser = Int32ValueParserLazy.Value;
        /// <summary>
        /// Holds 1.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        internal static readonly int int32ValueFieldNumber = Int32ValueFieldNumberLazy.Value;
        /// <summary>
        /// Cached default UInt32Value with 0U.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        internal static readonly Google.Protobuf.FSharp.WellKnownTypes.UInt32Value uint32ValueDefault = UInt32ValueLazy.Value;
        /// <summary>
        /// UInt32Value parser, shared with the descriptor's type info.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        internal static readonly MessageParser<Google.Protobuf.FSharp.WellKnownTypes.UInt32Value> uint32ValueParser = UInt32ValueParserLazy.Value;
        /// <summary>
        /// Holds 1.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        internal static readonly int uint32ValueFieldNumber = UInt32ValueFieldNumberLazy.Value;
        /// <summary>
        /// Cached default BoolValue with false.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        internal static readonly Google.Protobuf.FSharp.WellKnownTypes.BoolValue boolValueDefault = BoolValueLazy.Value;
        /// <summary>
        /// BoolValue parser, shared with the descriptor's type info.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        internal static readonly MessageParser<Google.Protobuf.FSharp.WellKnownTypes.BoolValue> boolValueParser = BoolValueParserLazy.Value;
        /// <summary>
        /// Holds 1.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        internal static readonly int boolValueFieldNumber = BoolValueFieldNumberLazy.Value;
        /// <summary>
        /// Cached default StringValue holding an empty string.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        internal static readonly Google.Protobuf.FSharp.WellKnownTypes.StringValue stringValueDefault = StringValueLazy.Value;
        /// <summary>
        /// StringValue parser, shared with the descriptor's type info.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        internal static readonly MessageParser<Google.Protobuf.FSharp.WellKnownTypes.StringValue> stringValueParser = StringValueParserLazy.Value;
        /// <summary>
        /// Holds 1.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        internal static readonly int stringValueFieldNumber = StringValueFieldNumberLazy.Value;
        /// <summary>
        /// Cached default BytesValue holding ByteString.Empty.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        internal static readonly Google.Protobuf.FSharp.WellKnownTypes.BytesValue bytesValueDefault = BytesValueLazy.Value;
        /// <summary>
        /// BytesValue parser, shared with the descriptor's type info.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        internal static readonly MessageParser<Google.Protobuf.FSharp.WellKnownTypes.BytesValue> bytesValueParser = BytesValueParserLazy.Value;
        /// <summary>
        /// Last eager field. Once it is assigned, every Lazy in the class except the inner
        /// descriptor Lazy has been forced.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        internal static readonly int bytesValueFieldNumber = BytesValueFieldNumberLazy.Value;
        /// <summary>
        /// Decodes the embedded Base64 text into the serialized descriptor bytes and wraps loading
        /// in a new thread-safe Lazy. It is reached through DescriptorFactory when DescriptorLazy
        /// is forced, so under that outer Lazy the decoding runs once. A direct call decodes again
        /// and returns a separate Lazy that would build a second FileDescriptor.
        /// </summary>
        internal static Lazy<Google.Protobuf.Reflection.FileDescriptor> BuildDescriptor() {
            // The literal pieces are joined into one constant string at compile time.
            // FromBase64String throws FormatException on malformed text, and here that would
            // surface from the type initializer through the descriptor field.
            byte[] descriptorData = global::System.Convert.FromBase64String("Ch5nb29nbGUvcHJvdG9idWYvd3JhcHBlcnMucHJvdG8SD2dvb2dsZS5wcm90b2J1ZiIjC" +
                                                            "gtEb3VibGVWYWx1ZRIUCgV2YWx1ZRgBIAEoAVIFdmFsdWUiIgoKRmxvYXRWYWx1ZRIUCgV2YWx" +
                                                            "1ZRgBIAEoAlIFdmFsdWUiIgoKSW50NjRWYWx1ZRIUCgV2YWx1ZRgBIAEoA1IFdmFsdWUiIwoLV" +
                                                            "UludDY0VmFsdWUSFAoFdmFsdWUYASABKARSBXZhbHVlIiIKCkludDMyVmFsdWUSFAoFdmFsdWU" +
                                                            "YASABKAVSBXZhbHVlIiMKC1VJbnQzMlZhbHVlEhQKBXZhbHVlGAEgASgNUgV2YWx1ZSIhCglCb" +
                                                            "29sVmFsdWUSFAoFdmFsdWUYASABKAhSBXZhbHVlIiMKC1N0cmluZ1ZhbHVlEhQKBXZhbHVlGAE" +
                                                            "gASgJUgV2YWx1ZSIiCgpCeXRlc1ZhbHVlEhQKBXZhbHVlGAEgASgMUgV2YWx1ZUKDAQoTY29tL" +
                                                            "mdvb2dsZS5wcm90b2J1ZkINV3JhcHBlcnNQcm90b1ABWjFnb29nbGUuZ29sYW5nLm9yZy9wcm9" +
                                                            "0b2J1Zi90eXBlcy9rbm93bi93cmFwcGVyc3Bi+AEBogIDR1BCqgIeR29vZ2xlLlByb3RvYnVmL" +
                                                            "ldlbGxLbm93blR5cGVzYgZwcm90bzM=");
            // Passing true makes the Lazy thread safe (ExecutionAndPublication): concurrent first
            // reads run DescriptorLoader.Invoke once and all see one FileDescriptor. An exception
            // thrown by the load is cached and rethrown on each later read. The loader object
            // keeps the byte array alive until then.
            return new Lazy<Google.Protobuf.Reflection.FileDescriptor>(new DescriptorLoader(descriptorData).Invoke, true);
        }
        /// <summary>
        /// Each property in this group returns its backing Lazy unchanged. The eager fields and
        /// DescriptorLoader read through these properties, so a property read before its backing
        /// field is assigned yields null.
        /// </summary>
        [CompilationMapping(SourceConstructFlags.Value)]
        internal static Lazy<Lazy<Google.Protobuf.Reflection.FileDescriptor>> DescriptorLazy => descriptorLazy;
        /// <summary>
        /// Read only by the doubleValueDefault initializer. It returns the same Lazy object each
        /// time, so forcing through here or through the field shares one cached value.
        /// </summary>
        [CompilationMapping(SourceConstructFlags.Value)]
        internal static Lazy<Google.Protobuf.FSharp.WellKnownTypes.DoubleValue> DoubleValueLazy => doubleValueLazy;
        /// <summary>
        /// Read twice: by the doubleValueParser initializer and by DescriptorLoader.Invoke.
        /// </summary>
        [CompilationMapping(SourceConstructFlags.Value)]
        internal static Lazy<MessageParser<Google.Protobuf.FSharp.WellKnownTypes.DoubleValue>> DoubleValueParserLazy => doubleValueParserLazy;
        /// <summary>
        /// Read only by the doubleValueFieldNumber initializer.
        /// </summary>
        [CompilationMapping(SourceConstructFlags.Value)]
        internal static Lazy<int> DoubleValueFieldNumberLazy => doubleValueFieldNumberLazy;
        [CompilationMapping(SourceConstructFlags.Value)]
        internal static Lazy<Google.Protobuf.FSharp.WellKnownTypes.FloatValue> FloatValueLazy => floatValueLazy;
        [CompilationMapping(SourceConstructFlags.Value)]
        internal static Lazy<MessageParser<Google.Protobuf.FSharp.WellKnownTypes.FloatValue>> FloatValueParserLazy => floatValueParserLazy;
        [CompilationMapping(SourceConstructFlags.Value)]
        internal static Lazy<int> FloatValueFieldNumberLazy => floatValueFieldNumberLazy;
        [CompilationMapping(SourceConstructFlags.Value)]
        internal static Lazy<Google.Protobuf.FSharp.WellKnownTypes.Int64Value> Int64ValueLazy => int64ValueLazy;
        [CompilationMapping(SourceConstructFlags.Value)]
        internal static Lazy<MessageParser<Google.Protobuf.FSharp.WellKnownTypes.Int64Value>> Int64ValueParserLazy => int64ValueParserLazy;
        [CompilationMapping(SourceConstructFlags.Value)]
        internal static Lazy<int> Int64ValueFieldNumberLazy => int64ValueFieldNumberLazy;
        [CompilationMapping(SourceConstructFlags.Value)]
        internal static Lazy<Google.Protobuf.FSharp.WellKnownTypes.UInt64Value> UInt64ValueLazy => uint64ValueLazy;
        [CompilationMapping(SourceConstructFlags.Value)]
        internal static Lazy<MessageParser<Google.Protobuf.FSharp.WellKnownTypes.UInt64Value>> UInt64ValueParserLazy => uint64ValueParserLazy;
        [CompilationMapping(SourceConstructFlags.Value)]
        internal static Lazy<int> UInt64ValueFieldNumberLazy => uint64ValueFieldNumberLazy;
        [CompilationMapping(SourceConstructFlags.Value)]
        internal static Lazy<Google.Protobuf.FSharp.WellKnownTypes.Int32Value> Int32ValueLazy => int32ValueLazy;
        [CompilationMapping(SourceConstructFlags.Value)]
        internal static Lazy<MessageParser<Google.Protobuf.FSharp.WellKnownTypes.Int32Value>> Int32ValueParserLazy => int32ValueParserLazy;
        [CompilationMapping(SourceConstructFlags.Value)]
        internal static Lazy<int> Int32ValueFieldNumberLazy => int32ValueFieldNumberLazy;
        [CompilationMapping(SourceConstructFlags.Value)]
        internal static Lazy<Google.Protobuf.FSharp.WellKnownTypes.UInt32Value> UInt32ValueLazy => uint32ValueLazy;
        [CompilationMapping(SourceConstructFlags.Value)]
        internal static Lazy<MessageParser<Google.Protobuf.FSharp.WellKnownTypes.UInt32Value>> UInt32ValueParserLazy => uint32ValueParserLazy;
        [CompilationMapping(SourceConstructFlags.Value)]
        internal static Lazy<int> UInt32ValueFieldNumberLazy => uint32ValueFieldNumberLazy;
        /// <summary>
        /// Default-instance accessors such as this one are not used by the descriptor loader, which
        /// needs only parsers and types.
        /// </summary>
        [CompilationMapping(SourceConstructFlags.Value)]
        internal static Lazy<Google.Protobuf.FSharp.WellKnownTypes.BoolValue> BoolValueLazy => boolValueLazy;
        [CompilationMapping(SourceConstructFlags.Value)]
        internal static Lazy<MessageParser<Google.Protobuf.FSharp.WellKnownTypes.BoolValue>> BoolValueParserLazy => boolValueParserLazy;
        [CompilationMapping(SourceConstructFlags.Value)]
        internal static Lazy<int> BoolValueFieldNumberLazy => boolValueFieldNumberLazy;
        [CompilationMapping(SourceConstructFlags.Value)]
        internal static Lazy<Google.Protobuf.FSharp.WellKnownTypes.StringValue> StringValueLazy => stringValueLazy;
        [CompilationMapping(SourceConstructFlags.Value)]
        internal static Lazy<MessageParser<Google.Protobuf.FSharp.WellKnownTypes.StringValue>> StringValueParserLazy => stringValueParserLazy;
        [CompilationMapping(SourceConstructFlags.Value)]
        internal static Lazy<int> StringValueFieldNumberLazy => stringValueFieldNumberLazy;
        [CompilationMapping(SourceConstructFlags.Value)]
        internal static Lazy<Google.Protobuf.FSharp.WellKnownTypes.BytesValue> BytesValueLazy => bytesValueLazy;
        /// <summary>
        /// Feeds both bytesValueParser and the ninth type-info entry.
        /// </summary>
        [CompilationMapping(SourceConstructFlags.Value)]
        internal static Lazy<MessageParser<Google.Protobuf.FSharp.WellKnownTypes.BytesValue>> BytesValueParserLazy => bytesValueParserLazy;
        /// <summary>
        /// Last accessor. The field-number lazies are read only by the eager int fields, not by the
        /// descriptor loader.
        /// </summary>
        [CompilationMapping(SourceConstructFlags.Value)]
        internal static Lazy<int> BytesValueFieldNumberLazy => bytesValueFieldNumberLazy;
        
        /// <summary>
        /// Captures the decoded bytes so the inner descriptor Lazy can later build the
        /// FileDescriptor from a parameterless method.
        /// </summary>
        [Serializable]
        [StructLayout(LayoutKind.Auto, CharSet=CharSet.Auto)]
        [SpecialName]
        [CompilationMapping(SourceConstructFlags.Closure)]
        internal sealed class DescriptorLoader {
            /// <summary>
            /// Read only when Invoke runs, so the bytes in this field at that moment are the ones
            /// parsed.
            /// </summary>
            public byte[] descriptorData;
            /// <summary>
            /// Stores the array reference given by BuildDescriptor.
            /// </summary>
            public DescriptorLoader(byte[] descriptorData) => this.descriptorData = descriptorData;
            /// <summary>
            /// Builds the FileDescriptor with no dependency files and with file-level type info
            /// that has no enums or extensions but nine message entries. Each entry pairs a wrapper
            /// CLR type with its parser, read from that type's parser Lazy (forcing it if needed),
            /// and the single property name Value. The library matches these entries to the
            /// descriptor's message types by index, so the array order must stay aligned with the
            /// message order in the encoded data.
            /// </summary>
            internal Google.Protobuf.Reflection.FileDescriptor Invoke() => Google.Protobuf.Reflection.FileDescriptor.FromGeneratedCode(descriptorData, new Google.Protobuf.Reflection.FileDescriptor[]{}, new Google.Protobuf.Reflection.GeneratedClrTypeInfo(null, null, new Google.Protobuf.Reflection.GeneratedClrTypeInfo[] {new Google.Protobuf.Reflection.GeneratedClrTypeInfo(typeof(Google.Protobuf.FSharp.WellKnownTypes.DoubleValue), WrapperDescriptors.DoubleValueParserLazy.Value, new string[] {"Value"}, null, null, null, null), new Google.Protobuf.Reflection.GeneratedClrTypeInfo(typeof(Google.Protobuf.FSharp.WellKnownTypes.FloatValue), WrapperDescriptors.FloatValueParserLazy.Value, new string[] {"Value"}, null, null, null, null), new Google.Protobuf.Reflection.GeneratedClrTypeInfo(typeof(Google.Protobuf.FSharp.WellKnownTypes.Int64Value), WrapperDescriptors.Int64ValueParserLazy.Value, new string[] {"Value"}, null, null, null, null), new Google.Protobuf.Reflection.GeneratedClrTypeInfo(typeof(Google.Protobuf.FSharp.WellKnownTypes.UInt64Value), WrapperDescriptors.UInt64ValueParserLazy.Value, new string[] {"Value"}, null, null, null, null), new Google.Protobuf.Reflection.GeneratedClrTypeInfo(typeof(Google.Protobuf.FSharp.WellKnownTypes.Int32Value), WrapperDescriptors.Int32ValueParserLazy.Value, new string[] {"Value"}, null, null, null, null), new Google.Protobuf.Reflection.GeneratedClrTypeInfo(typeof(Google.Protobuf.FSharp.WellKnownTypes.UInt32Value), WrapperDescriptors.UInt32ValueParserLazy.Value, new string[] {"Value"}, null, null, null, null), new Google.Protobuf.Reflection.GeneratedClrTypeInfo(typeof(Google.Protobuf.FSharp.WellKnownTypes.BoolValue), WrapperDescriptors.BoolValueParserLazy.Value, new string[] {"Value"}, null, null, null, null), new Google.Protobuf.Reflection.GeneratedClrTypeInfo(typeof(Google.Protobuf.FSharp.WellKnownTypes.StringValue), WrapperDescriptors.StringValueParserLazy.Value, new string[] {"Value"}, null, null, null, null), new Google.Protobuf.Reflection.GeneratedClrTypeInfo(typeof(Google.Protobuf.FSharp.WellKnownTypes.BytesValue), WrapperDescriptors.BytesValueParserLazy.Value, new string[] {"Value"}, null, null, null, null)}));
        }
        /// <summary>
        /// Function object passed to LazyExtensions.Create for DescriptorLazy. It holds no state,
        /// so one shared Instance serves every use.
        /// </summary>
        [Serializable]
        internal sealed class DescriptorFactory : FSharpFunc<Unit, Lazy<Google.Protobuf.Reflection.FileDescriptor>> {
            /// <summary>
            /// Internal and empty; only the static Instance below is ever created in this class.
            /// </summary>
            [DebuggerNonUserCode]
            internal DescriptorFactory() {
            }
            /// <summary>
            /// Ignores the Unit argument. Each call produces a fresh inner Lazy, so only the outer
            /// Lazy's caching keeps the descriptor unique.
            /// </summary>
            public override Lazy<Google.Protobuf.Reflection.FileDescriptor> Invoke(Unit x) => BuildDescriptor();
            /// <summary>
            /// Read by the descriptorLazy initializer. Accessing it first runs this nested class's
            /// own static initialization, so the instance exists before it is handed to
            /// LazyExtensions.Create.
            /// </summary>
            internal static readonly DescriptorFactory Instance = new DescriptorFactory();
        }
        /// <summary>
        /// Factory behind DoubleValueLazy; invoked once, when the Lazy is first forced.
        /// </summary>
        [Serializable]
        internal sealed class DoubleValueFactory : FSharpFunc<Unit, Google.Protobuf.FSharp.WellKnownTypes.DoubleValue> {
            [DebuggerNonUserCode]
            internal DoubleValueFactory() {
            }
            /// <summary>
            /// Builds the DoubleValue default with a null first argument and 0.0, which is the
            /// proto3 default for a double.
            /// </summary>
            public override Google.Protobuf.FSharp.WellKnownTypes.DoubleValue Invoke(Unit x) => new Google.Protobuf.FSharp.WellKnownTypes.DoubleValue(null, 0.0);
            /// <summary>
            /// Shared stateless instance passed to LazyExtensions.Create.
            /// </summary>
            internal static readonly DoubleValueFactory Instance = new DoubleValueFactory();
        }
        /// <summary>
        /// Static holder whose Invoke defers to DoubleValueModule.empty rather than constructing
        /// the message directly.
        /// </summary>
        [Serializable]
        [StructLayout(LayoutKind.Auto, CharSet=CharSet.Auto)]
        [SpecialName]
        [CompilationMapping(SourceConstructFlags.Closure)]
        internal static class DoubleValueEmptyFactory {
            /// <summary>
            /// Nothing here caches the result, so each call goes to DoubleValueModule.empty again.
            /// </summary>
            internal static Google.Protobuf.FSharp.WellKnownTypes.DoubleValue Invoke() => global::Google.Protobuf.FSharp.WellKnownTypes.DoubleValueModule.empty();
        }
        /// <summary>
        /// Factory behind DoubleValueParserLazy.
        /// </summary>
        [Serializable]
        internal sealed class DoubleValueParserFactory : FSharpFunc<Unit, MessageParser<Google.Protobuf.FSharp.WellKnownTypes.DoubleValue>> {
            [DebuggerNonUserCode]
            internal DoubleValueParserFactory() {
            }
            /// <summary>
            /// Called at most once, through DoubleValueParserLazy. The parser it returns is the one
            /// used both by doubleValueParser and by the descriptor's type info.
            /// </summary>
            public override MessageParser<Google.Protobuf.FSharp.WellKnownTypes.DoubleValue> Invoke(Unit x) => BuildDoubleValueParser();
            internal static readonly DoubleValueParserFactory Instance = new DoubleValueParserFactory();
        }
        /// <summary>
        /// Factory behind DoubleValueFieldNumberLazy.
        /// </summary>
        [Serializable]
        internal sealed class DoubleValueFieldNumberFactory : FSharpFunc<Unit, int> {
            [DebuggerNonUserCode]
            internal DoubleValueFieldNumberFactory() {
            }
            /// <summary>
            /// The wrappers carry their payload in field 1, so this returns the constant 1
            /// regardless of the Unit argument.
            /// </summary>
            public override int Invoke(Unit x) => 1;
            internal static readonly DoubleValueFieldNumberFactory Instance = new DoubleValueFieldNumberFactory();
        }
        /// <summary>
        /// Factory behind FloatValueLazy.
        /// </summary>
        [Serializable]
        internal sealed class FloatValueFactory : FSharpFunc<Unit, Google.Protobuf.FSharp.WellKnownTypes.FloatValue> {
            [DebuggerNonUserCode]
            internal FloatValueFactory() {
            }
            /// <summary>
            /// Builds the FloatValue default: a null first argument and 0.0f.
            /// </summary>
            public override Google.Protobuf.FSharp.WellKnownTypes.FloatValue Invoke(Unit x) => new Google.Protobuf.FSharp.WellKnownTypes.FloatValue(null, 0.0f);
            internal static readonly FloatValueFactory Instance = new FloatValueFactory();
        }
        /// <summary>
        /// Static holder deferring to FloatValueModule.empty.
        /// </summary>
        [Serializable]
        [StructLayout(LayoutKind.Auto, CharSet=CharSet.Auto)]
        [SpecialName]
        [CompilationMapping(SourceConstructFlags.Closure)]
        internal static class FloatValueEmptyFactory {
            /// <summary>
            /// Uncached; each call goes to FloatValueModule.empty.
            /// </summary>
            internal static Google.Protobuf.FSharp.WellKnownTypes.FloatValue Invoke() => global::Google.Protobuf.FSharp.WellKnownTypes.FloatValueModule.empty();
        }
        /// <summary>
        /// Factory behind FloatValueParserLazy.
        /// </summary>
        [Serializable]
        internal sealed class FloatValueParserFactory : FSharpFunc<Unit, MessageParser<Google.Protobuf.FSharp.WellKnownTypes.FloatValue>> {
            [DebuggerNonUserCode]
            internal FloatValueParserFactory() {
            }
            /// <summary>
            /// Delegates to BuildFloatValueParser; the Lazy ensures it runs at most once.
            /// </summary>
            public override MessageParser<Google.Protobuf.FSharp.WellKnownTypes.FloatValue> Invoke(Unit x) => BuildFloatValueParser();
            internal static readonly FloatValueParserFactory Instance = new FloatValueParserFactory();
        }
        /// <summary>
        /// Factory behind FloatValueFieldNumberLazy.
        /// </summary>
        [Serializable]
        internal sealed class FloatValueFieldNumberFactory : FSharpFunc<Unit, int> {
            [DebuggerNonUserCode]
            internal FloatValueFieldNumberFactory() {
            }
            /// <summary>
            /// Returns 1, the wrapper's payload field number.
            /// </summary>
            public override int Invoke(Unit x) => 1;
            internal static readonly FloatValueFieldNumberFactory Instance = new FloatValueFieldNumberFactory();
        }
        /// <summary>
        /// Factory behind Int64ValueLazy.
        /// </summary>
        [Serializable]
        internal sealed class Int64ValueFactory : FSharpFunc<Unit, Google.Protobuf.FSharp.WellKnownTypes.Int64Value> {
            [DebuggerNonUserCode]
            internal Int64ValueFactory() {
            }
            /// <summary>
            /// Builds the Int64Value default: a null first argument and 0L.
            /// </summary>
            public override Google.Protobuf.FSharp.WellKnownTypes.Int64Value Invoke(Unit x) => new Google.Protobuf.FSharp.WellKnownTypes.Int64Value(null, 0L);
            internal static readonly Int64ValueFactory Instance = new Int64ValueFactory();
        }
        /// <summary>
        /// Static holder deferring to Int64ValueModule.empty.
        /// </summary>
        [Serializable]
        [StructLayout(LayoutKind.Auto, CharSet=CharSet.Auto)]
        [SpecialName]
        [CompilationMapping(SourceConstructFlags.Closure)]
        internal static class Int64ValueEmptyFactory {
            /// <summary>
            /// Uncached; each call goes to Int64ValueModule.empty.
            /// </summary>
            internal static Google.Protobuf.FSharp.WellKnownTypes.Int64Value Invoke() => global::Google.Protobuf.FSharp.WellKnownTypes.Int64ValueModule.empty();
        }
        /// <summary>
        /// Factory behind Int64ValueParserLazy.
        /// </summary>
        [Serializable]
        internal sealed class Int64ValueParserFactory : FSharpFunc<Unit, MessageParser<Google.Protobuf.FSharp.WellKnownTypes.Int64Value>> {
            [DebuggerNonUserCode]
            internal Int64ValueParserFactory() {
            }
            /// <summary>
            /// Delegates to BuildInt64ValueParser; the Lazy ensures it runs at most once.
            /// </summary>
            public override MessageParser<Google.Protobuf.FSharp.WellKnownTypes.Int64Value> Invoke(Unit x) => BuildInt64ValueParser();
            internal static readonly Int64ValueParserFactory Instance = new Int64ValueParserFactory();
        }
        /// <summary>
        /// Factory behind Int64ValueFieldNumberLazy.
        /// </summary>
        [Serializable]
        internal sealed class Int64ValueFieldNumberFactory : FSharpFunc<Unit, int> {
            [DebuggerNonUserCode]
            internal Int64ValueFieldNumberFactory() {
            }
            /// <summary>
            /// Returns 1.
            /// </summary>
            public override int Invoke(Unit x) => 1;
            internal static readonly Int64ValueFieldNumberFactory Instance = new Int64ValueFieldNumberFactory();
        }
        /// <summary>
        /// Factory behind UInt64ValueLazy.
        /// </summary>
        [Serializable]
        internal sealed class UInt64ValueFactory : FSharpFunc<Unit, Google.Protobuf.FSharp.WellKnownTypes.UInt64Value> {
            [DebuggerNonUserCode]
            internal UInt64ValueFactory() {
            }
            /// <summary>
            /// Builds the UInt64Value default: a null first argument and 0UL.
            /// </summary>
            public override Google.Protobuf.FSharp.WellKnownTypes.UInt64Value Invoke(Unit x) => new Google.Protobuf.FSharp.WellKnownTypes.UInt64Value(null, 0UL);
            internal static readonly UInt64ValueFactory Instance = new UInt64ValueFactory();
        }
        /// <summary>
        /// Static holder deferring to UInt64ValueModule.empty.
        /// </summary>
        [Serializable]
        [StructLayout(LayoutKind.Auto, CharSet=CharSet.Auto)]
        [SpecialName]
        [CompilationMapping(SourceConstructFlags.Closure)]
        internal static class UInt64ValueEmptyFactory {
            /// <summary>
            /// Uncached; each call goes to UInt64ValueModule.empty.
            /// </summary>
            internal static Google.Protobuf.FSharp.WellKnownTypes.UInt64Value Invoke() => global::Google.Protobuf.FSharp.WellKnownTypes.UInt64ValueModule.empty();
        }
        /// <summary>
        /// Factory behind UInt64ValueParserLazy.
        /// </summary>
        [Serializable]
        internal sealed class UInt64ValueParserFactory : FSharpFunc<Unit, MessageParser<Google.Protobuf.FSharp.WellKnownTypes.UInt64Value>> {
            [DebuggerNonUserCode]
            internal UInt64ValueParserFactory() {
            }
            /// <summary>
            /// Delegates to BuildUInt64ValueParser; the Lazy ensures it runs at most once.
            /// </summary>
            public override MessageParser<Google.Protobuf.FSharp.WellKnownTypes.UInt64Value> Invoke(Unit x) => BuildUInt64ValueParser();
            internal static readonly UInt64ValueParserFactory Instance = new UInt64ValueParserFactory();
        }
        /// <summary>
        /// Factory behind UInt64ValueFieldNumberLazy.
        /// </summary>
        [Serializable]
        internal sealed class UInt64ValueFieldNumberFactory : FSharpFunc<Unit, int> {
            [DebuggerNonUserCode]
            internal UInt64ValueFieldNumberFactory() {
            }
            /// <summary>
            /// Returns 1.
            /// </summary>
            public override int Invoke(Unit x) => 1;
            internal static readonly UInt64ValueFieldNumberFactory Instance = new UInt64ValueFieldNumberFactory();
        }
        /// <summary>
        /// Factory behind Int32ValueLazy.
        /// </summary>
        [Serializable]
        internal sealed class Int32ValueFactory : FSharpFunc<Unit, Google.Protobuf.FSharp.WellKnownTypes.Int32Value> {
            [DebuggerNonUserCode]
            internal Int32ValueFactory() {
            }
            /// <summary>
            /// Builds the Int32Value default: a null first argument and 0.
            /// </summary>
            public override Google.Protobuf.FSharp.WellKnownTypes.Int32Value Invoke(Unit x) => new Google.Protobuf.FSharp.WellKnownTypes.Int32Value(null, 0);
            internal static readonly Int32ValueFactory Instance = new Int32ValueFactory();
        }
        /// <summary>
        /// Static holder deferring to Int32ValueModule.empty.
        /// </summary>
        [Serializable]
        [StructLayout(LayoutKind.Auto, CharSet=CharSet.Auto)]
        [SpecialName]
        [CompilationMapping(SourceConstructFlags.Closure)]
        internal static class Int32ValueEmptyFactory {
            /// <summary>
            /// Uncached; each call goes to Int32ValueModule.empty.
            /// </summary>
            internal static Google.Protobuf.FSharp.WellKnownTypes.Int32Value Invoke() => global::Google.Protobuf.FSharp.WellKnownTypes.Int32ValueModule.empty();
        }
        /// <summary>
        /// Factory behind Int32ValueParserLazy.
        /// </summary>
        [Serializable]
        internal sealed class Int32ValueParserFactory : FSharpFunc<Unit, MessageParser<Google.Protobuf.FSharp.WellKnownTypes.Int32Value>> {
            [DebuggerNonUserCode]
            internal Int32ValueParserFactory() {
            }
            /// <summary>
            /// Delegates to BuildInt32ValueParser; the Lazy ensures it runs at most once.
            /// </summary>
            public override MessageParser<Google.Protobuf.FSharp.WellKnownTypes.Int32Value> Invoke(Unit x) => BuildInt32ValueParser();
            internal static readonly Int32ValueParserFactory Instance = new Int32ValueParserFactory();
        }
        /// <summary>
        /// Factory behind Int32ValueFieldNumberLazy.
        /// </summary>
        [Serializable]
        internal sealed class Int32ValueFieldNumberFactory : FSharpFunc<Unit, int> {
            [DebuggerNonUserCode]
            internal Int32ValueFieldNumberFactory() {
            }
            /// <summary>
            /// Returns 1.
            /// </summary>
            public override int Invoke(Unit x) => 1;
            internal static readonly Int32ValueFieldNumberFactory Instance = new Int32ValueFieldNumberFactory();
        }
        /// <summary>
        /// Factory behind UInt32ValueLazy.
        /// </summary>
        [Serializable]
        internal sealed class UInt32ValueFactory : FSharpFunc<Unit, Google.Protobuf.FSharp.WellKnownTypes.UInt32Value> {
            [DebuggerNonUserCode]
            internal UInt32ValueFactory() {
            }
            /// <summary>
            /// Builds the UInt32Value default: a null first argument and 0U.
            /// </summary>
            public override Google.Protobuf.FSharp.WellKnownTypes.UInt32Value Invoke(Unit x) => new Google.Protobuf.FSharp.WellKnownTypes.UInt32Value(null, 0U);
            internal static readonly UInt32ValueFactory Instance = new UInt32ValueFactory();
        }
        /// <summary>
        /// Static holder deferring to UInt32ValueModule.empty.
        /// </summary>
        [Serializable]
        [StructLayout(LayoutKind.Auto, CharSet=CharSet.Auto)]
        [SpecialName]
        [CompilationMapping(SourceConstructFlags.Closure)]
        internal static class UInt32ValueEmptyFactory {
            /// <summary>
            /// Uncached; each call goes to UInt32ValueModule.empty.
            /// </summary>
            internal static Google.Protobuf.FSharp.WellKnownTypes.UInt32Value Invoke() => global::Google.Protobuf.FSharp.WellKnownTypes.UInt32ValueModule.empty();
        }
        /// <summary>
        /// Factory behind UInt32ValueParserLazy.
        /// </summary>
        [Serializable]
        internal sealed class UInt32ValueParserFactory : FSharpFunc<Unit, MessageParser<Google.Protobuf.FSharp.WellKnownTypes.UInt32Value>> {
            [DebuggerNonUserCode]
            internal UInt32ValueParserFactory() {
            }
            /// <summary>
            /// Delegates to BuildUInt32ValueParser; the Lazy ensures it runs at most once.
            /// </summary>
            public override MessageParser<Google.Protobuf.FSharp.WellKnownTypes.UInt32Value> Invoke(Unit x) => BuildUInt32ValueParser();
            internal static readonly UInt32ValueParserFactory Instance = new UInt32ValueParserFactory();
        }
        /// <summary>
        /// Factory behind UInt32ValueFieldNumberLazy.
        /// </summary>
        [Serializable]
        internal sealed class UInt32ValueFieldNumberFactory : FSharpFunc<Unit, int> {
            [DebuggerNonUserCode]
            internal UInt32ValueFieldNumberFactory() {
            }
            /// <summary>
            /// Returns 1.
            /// </summary>
            public override int Invoke(Unit x) => 1;
            internal static readonly UInt32ValueFieldNumberFactory Instance = new UInt32ValueFieldNumberFactory();
        }
        /// <summary>
        /// Factory behind BoolValueLazy.
        /// </summary>
        [Serializable]
        internal sealed class BoolValueFactory : FSharpFunc<Unit, Google.Protobuf.FSharp.WellKnownTypes.BoolValue> {
            [DebuggerNonUserCode]
            internal BoolValueFactory() {
            }
            /// <summary>
            /// Builds the BoolValue default: a null first argument and false.
            /// </summary>
            public override Google.Protobuf.FSharp.WellKnownTypes.BoolValue Invoke(Unit x) => new Google.Protobuf.FSharp.WellKnownTypes.BoolValue(null, false);
            internal static readonly BoolValueFactory Instance = new BoolValueFactory();
        }
        /// <summary>
        /// Static holder deferring to BoolValueModule.empty.
        /// </summary>
        [Serializable]
        [StructLayout(LayoutKind.Auto, CharSet=CharSet.Auto)]
        [SpecialName]
        [CompilationMapping(SourceConstructFlags.Closure)]
        internal static class BoolValueEmptyFactory {
            /// <summary>
            /// Uncached; each call goes to BoolValueModule.empty.
            /// </summary>
            internal static Google.Protobuf.FSharp.WellKnownTypes.BoolValue Invoke() => global::Google.Protobuf.FSharp.WellKnownTypes.BoolValueModule.empty();
        }
        /// <summary>
        /// Factory behind BoolValueParserLazy.
        /// </summary>
        [Serializable]
        internal sealed class BoolValueParserFactory : FSharpFunc<Unit, MessageParser<Google.Protobuf.FSharp.WellKnownTypes.BoolValue>> {
            [DebuggerNonUserCode]
            internal BoolValueParserFactory() {
            }
            /// <summary>
            /// Delegates to BuildBoolValueParser; the Lazy ensures it runs at most once.
            /// </summary>
            public override MessageParser<Google.Protobuf.FSharp.WellKnownTypes.BoolValue> Invoke(Unit x) => BuildBoolValueParser();
            internal static readonly BoolValueParserFactory Instance = new BoolValueParserFactory();
        }
        /// <summary>
        /// Factory behind BoolValueFieldNumberLazy.
        /// </summary>
        [Serializable]
        internal sealed class BoolValueFieldNumberFactory : FSharpFunc<Unit, int> {
            [DebuggerNonUserCode]
            internal BoolValueFieldNumberFactory() {
            }
            /// <summary>
            /// Returns 1.
            /// </summary>
            public override int Invoke(Unit x) => 1;
            internal static readonly BoolValueFieldNumberFactory Instance = new BoolValueFieldNumberFactory();
        }
        /// <summary>
        /// Factory behind StringValueLazy.
        /// </summary>
        [Serializable]
        internal sealed class StringValueFactory : FSharpFunc<Unit, Google.Protobuf.FSharp.WellKnownTypes.StringValue> {
            [DebuggerNonUserCode]
            internal StringValueFactory() {
            }
            /// <summary>
            /// Builds the StringValue default: a null first argument and an empty string literal.
            /// </summary>
            public override Google.Protobuf.FSharp.WellKnownTypes.StringValue Invoke(Unit x) => new Google.Protobuf.FSharp.WellKnownTypes.StringValue(null, "");
            internal static readonly StringValueFactory Instance = new StringValueFactory();
        }
        /// <summary>
        /// Static holder deferring to StringValueModule.empty.
        /// </summary>
        [Serializable]
        [StructLayout(LayoutKind.Auto, CharSet=CharSet.Auto)]
        [SpecialName]
        [CompilationMapping(SourceConstructFlags.Closure)]
        internal static class StringValueEmptyFactory {
            /// <summary>
            /// Uncached; each call goes to StringValueModule.empty.
            /// </summary>
            internal static Google.Protobuf.FSharp.WellKnownTypes.StringValue Invoke() => global::Google.Protobuf.FSharp.WellKnownTypes.StringValueModule.empty();
        }
        /// <summary>
        /// Factory behind StringValueParserLazy.
        /// </summary>
        [Serializable]
        internal sealed class StringValueParserFactory : FSharpFunc<Unit, MessageParser<Google.Protobuf.FSharp.WellKnownTypes.StringValue>> {
            [DebuggerNonUserCode]
            internal StringValueParserFactory() {
            }
            /// <summary>
            /// Delegates to BuildStringValueParser; the Lazy ensures it runs at most once.
            /// </summary>
            public override MessageParser<Google.Protobuf.FSharp.WellKnownTypes.StringValue> Invoke(Unit x) => BuildStringValueParser();
            internal static readonly StringValueParserFactory Instance = new StringValueParserFactory();
        }
        /// <summary>
        /// Factory behind StringValueFieldNumberLazy.
        /// </summary>
        [Serializable]
        internal sealed class StringValueFieldNumberFactory : FSharpFunc<Unit, int> {
            [DebuggerNonUserCode]
            internal StringValueFieldNumberFactory() {
            }
            /// <summary>
            /// Returns 1.
            /// </summary>
            public override int Invoke(Unit x) => 1;
            internal static readonly StringValueFieldNumberFactory Instance = new StringValueFieldNumberFactory();
        }
        /// <summary>
        /// Factory behind BytesValueLazy.
        /// </summary>
        [Serializable]
        internal sealed class BytesValueFactory : FSharpFunc<Unit, Google.Protobuf.FSharp.WellKnownTypes.BytesValue> {
            [DebuggerNonUserCode]
            internal BytesValueFactory() {
            }
            /// <summary>
            /// Builds the BytesValue default: a null first argument and ByteString.Empty, so the
            /// default holds a zero-length ByteString rather than null.
            /// </summary>
            public override Google.Protobuf.FSharp.WellKnownTypes.BytesValue Invoke(Unit x) => new Google.Protobuf.FSharp.WellKnownTypes.BytesValue(null, Google.Protobuf.ByteString.Empty);
            internal static readonly BytesValueFactory Instance = new BytesValueFactory();
        }
        /// <summary>
        /// Static holder deferring to BytesValueModule.empty.
        /// </summary>
        [Serializable]
        [StructLayout(LayoutKind.Auto, CharSet=CharSet.Auto)]
        [SpecialName]
        [CompilationMapping(SourceConstructFlags.Closure)]
        internal static class BytesValueEmptyFactory {
            /// <summary>
            /// Uncached; each call goes to BytesValueModule.empty.
            /// </summary>
            internal static Google.Protobuf.FSharp.WellKnownTypes.BytesValue Invoke() => global::Google.Protobuf.FSharp.WellKnownTypes.BytesValueModule.empty();
        }
        /// <summary>
        /// Factory behind BytesValueParserLazy.
        /// </summary>
        [Serializable]
        internal sealed class BytesValueParserFactory : FSharpFunc<Unit, MessageParser<Google.Protobuf.FSharp.WellKnownTypes.BytesValue>> {
            [DebuggerNonUserCode]
            internal BytesValueParserFactory() {
            }
            /// <summary>
            /// Delegates to BuildBytesValueParser; the Lazy ensures it runs at most once.
            /// </summary>
            public override MessageParser<Google.Protobuf.FSharp.WellKnownTypes.BytesValue> Invoke(Unit x) => BuildBytesValueParser();
            internal static readonly BytesValueParserFactory Instance = new BytesValueParserFactory();
        }
        /// <summary>
        /// Factory behind BytesValueFieldNumberLazy, the last Lazy assigned in the class.
        /// </summary>
        [Serializable]
        internal sealed class BytesValueFieldNumberFactory : FSharpFunc<Unit, int> {
            [DebuggerNonUserCode]
            internal BytesValueFieldNumberFactory() {
            }
            /// <summary>
            /// Returns 1, matching the other eight wrappers.
            /// </summary>
            public override int Invoke(Unit x) => 1;
            /// <summary>
            /// Read by the bytesValueFieldNumberLazy initializer, the final field of the Lazy
            /// group.
            /// </summary>
            internal static readonly BytesValueFieldNumberFactory Instance = new BytesValueFieldNumberFactory();
        }
    }
}
