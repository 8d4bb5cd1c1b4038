/*
 * Supplies default values for descriptor messages (oneof, enum, enum reserved range, enum value,
 * service, method and file options) as parameterless function values. These are empty-message
 * makers, parser getters, repeated-field codecs and small integer constants. Most are sealed
 * FSharpFunc<Unit, T> subclasses with an empty constructor and an Invoke that ignores its unit
 * argument, each exposed through one static readonly instance so callers can pass a shared object
 * instead of allocating a function. Several are paired with a static class whose argument-free
 * Invoke forwards to the matching module's empty(). Parser and most empty-message results come
 * from other DescriptorDefaults members such as GetOneofDescriptorProtoParser, and those members
 * decide what is actually returned.
 */
namespace Descriptors;

using System;
using Google.Protobuf;
using Google.Protobuf.Collections;
using Google.Protobuf.FSharp.Reflection;
using Microsoft.FSharp.Core;

internal static partial class DescriptorDefaults {
    /// <summary>
    /// A plain static entry point that needs no FSharpFunc instance. It returns whatever
    /// OneofDescriptorProtoModule.empty() yields, so the module's definition of "empty" applies
    /// unchanged.
    /// </summary>
    internal static class OneofEmptyFactory {
        internal static OneofDescriptorProto Invoke() {
            return OneofDescriptorProtoModule.empty();
        }
    }

    /// <summary>
    /// Presents the oneof parser lookup as an F# unit -&gt; parser function value. Invoke discards
    /// the unit argument, so every call simply returns what GetOneofDescriptorProtoParser returns
    /// at that moment.
    /// </summary>
    [Serializable]
    internal sealed class OneofParserFactory : FSharpFunc<Unit, MessageParser<OneofDescriptorProto>> {
        internal OneofParserFactory() {
        }
        public override MessageParser<OneofDescriptorProto> Invoke(Unit x) {
            return GetOneofDescriptorProtoParser();
        }
        /// <summary>
        /// Created once during type initialization. The class has no fields, so one shared instance
        /// behaves the same as any number of new ones would.
        /// </summary>
        internal static readonly OneofParserFactory OneofParserInstance = new OneofParserFactory();
    }

    /// <summary>
    /// Each fixed integer gets its own fieldless type, so the value lives in Invoke's body rather
    /// than in instance state. The oneof pair yields 1 here and 2 in OneofTagTwoProvider.
    /// </summary>
    [Serializable]
    internal sealed class OneofTagOneProvider : FSharpFunc<Unit, int> {
        internal OneofTagOneProvider() {
        }
        public override int Invoke(Unit x) {
            return 1;
        }
        internal static readonly OneofTagOneProvider OneofTagOneInstance = new OneofTagOneProvider();
    }

    [Serializable]
    internal sealed class OneofTagTwoProvider : FSharpFunc<Unit, int> {
        internal OneofTagTwoProvider() {
        }
        public override int Invoke(Unit x) {
            return 2;
        }
        internal static readonly OneofTagTwoProvider OneofTagTwoInstance = new OneofTagTwoProvider();
    }

    /// <summary>
    /// Routes through CreateEmptyEnumDescriptorProto rather than EnumDescriptorProtoModule.empty(),
    /// which EnumEmptyFactory uses. The two defaults match only if those helpers build the same
    /// message.
    /// </summary>
    [Serializable]
    internal sealed class EnumDescriptorFactory : FSharpFunc<Unit, EnumDescriptorProto> {
        internal EnumDescriptorFactory() {
        }
        public override EnumDescriptorProto Invoke(Unit x) {
            return CreateEmptyEnumDescriptorProto();
        }
        internal static readonly EnumDescriptorFactory EnumDescriptorInstance = new EnumDescriptorFactory();
    }

    /// <summary>
    /// Static, argument-free counterpart for enums. Callers that do not need an F# function value
    /// can call it directly.
    /// </summary>
    internal static class EnumEmptyFactory {
        internal static EnumDescriptorProto Invoke() {
            return EnumDescriptorProtoModule.empty();
        }
    }

    /// <summary>
    /// Invoke ignores its argument and returns the result of GetEnumDescriptorProtoParser on each
    /// call. Any caching is decided by that helper, not here.
    /// </summary>
    [Serializable]
    internal sealed class EnumParserFactory : FSharpFunc<Unit, MessageParser<EnumDescriptorProto>> {
        internal EnumParserFactory() {
        }
        public override MessageParser<EnumDescriptorProto> Invoke(Unit x) {
            return GetEnumDescriptorProtoParser();
        }
        internal static readonly EnumParserFactory EnumParserInstance = new EnumParserFactory();
    }

    /// <summary>
    /// The enum constants run from 1 to 5 across EnumTagOneProvider through EnumTagFiveProvider,
    /// each a separate fieldless type with its own shared instance.
    /// </summary>
    [Serializable]
    internal sealed class EnumTagOneProvider : FSharpFunc<Unit, int> {
        internal EnumTagOneProvider() {
        }
        public override int Invoke(Unit x) {
            return 1;
        }
        internal static readonly EnumTagOneProvider EnumTagOneInstance = new EnumTagOneProvider();
    }

    [Serializable]
    internal sealed class EnumTagTwoProvider : FSharpFunc<Unit, int> {
        internal EnumTagTwoProvider() {
        }
        public override int Invoke(Unit x) {
            return 2;
        }
        internal static readonly EnumTagTwoProvider EnumTagTwoInstance = new EnumTagTwoProvider();
    }

    [Serializable]
    internal sealed class EnumTagThreeProvider : FSharpFunc<Unit, int> {
        internal EnumTagThreeProvider() {
        }
        public override int Invoke(Unit x) {
            return 3;
        }
        internal static readonly EnumTagThreeProvider EnumTagThreeInstance = new EnumTagThreeProvider();
    }

    [Serializable]
    internal sealed class EnumTagFourProvider : FSharpFunc<Unit, int> {
        internal EnumTagFourProvider() {
        }
        public override int Invoke(Unit x) {
            return 4;
        }
        internal static readonly EnumTagFourProvider EnumTagFourInstance = new EnumTagFourProvider();
    }

    [Serializable]
    internal sealed class EnumTagFiveProvider : FSharpFunc<Unit, int> {
        internal EnumTagFiveProvider() {
        }
        public override int Invoke(Unit x) {
            return 5;
        }
        internal static readonly EnumTagFiveProvider EnumTagFiveInstance = new EnumTagFiveProvider();
    }

    /// <summary>
    /// Builds the codec used for repeated EnumValueDescriptorProto entries. The protobuf tag packs
    /// field number and wire type as (field &lt;&lt; 3) | wire type. Here (2 &lt;&lt; 3) | 2 = 18
    /// means field 2 with the length-delimited wire type that embedded messages use. Changing 18
    /// would make the codec read and write a different field or encoding.
    /// </summary>
    [Serializable]
    internal sealed class EnumValueFieldCodecFactory : FSharpFunc<Unit, FieldCodec<EnumValueDescriptorProto>> {
        internal EnumValueFieldCodecFactory() {
        }
        public override FieldCodec<EnumValueDescriptorProto> Invoke(Unit x) {
            // Each Invoke builds a new codec around the parser reached through
            // EnumValueDescriptorProtoParser.Value. Entries decoded by the codec are therefore
            // parsed by that one parser.
            return FieldCodec.ForMessage<EnumValueDescriptorProto>(18u, EnumValueDescriptorProtoParser.Value);
        }
        internal static readonly EnumValueFieldCodecFactory EnumValueFieldCodecInstance = new EnumValueFieldCodecFactory();
    }

    /// <summary>
    /// Uses the same tag scheme for reserved ranges: 34 = (4 &lt;&lt; 3) | 2, which is field 4,
    /// length-delimited, holding EnumReservedRange messages.
    /// </summary>
    [Serializable]
    internal sealed class EnumReservedRangeFieldCodecFactory : FSharpFunc<Unit, FieldCodec<EnumDescriptorProtoModule.Types.EnumReservedRange>> {
        internal EnumReservedRangeFieldCodecFactory() {
        }
        public override FieldCodec<EnumDescriptorProtoModule.Types.EnumReservedRange> Invoke(Unit x) {
            return FieldCodec.ForMessage<EnumDescriptorProtoModule.Types.EnumReservedRange>(34u, EnumReservedRangeParser.Value);
        }
        internal static readonly EnumReservedRangeFieldCodecFactory EnumReservedRangeFieldCodecInstance = new EnumReservedRangeFieldCodecFactory();
    }

    /// <summary>
    /// Builds a string codec whose tag is 42 = (5 &lt;&lt; 3) | 2, meaning field 5 with the
    /// length-delimited wire type that strings use. Only the tag ties this codec to a field, since
    /// its element type is plain string.
    /// </summary>
    [Serializable]
    internal sealed class NameFieldCodecFactory : FSharpFunc<Unit, FieldCodec<string>> {
        internal NameFieldCodecFactory() {
        }
        public override FieldCodec<string> Invoke(Unit x) {
            return FieldCodec.ForString(42u);
        }
        internal static readonly NameFieldCodecFactory NameFieldCodecInstance = new NameFieldCodecFactory();
    }

    /// <summary>
    /// Builds the reserved range by calling the constructor directly instead of
    /// EnumReservedRangeModule.empty(). The first argument is null and both optional integers start
    /// as ValueNone, so neither value is present.
    /// </summary>
    [Serializable]
    internal sealed class EnumReservedRangeFactory : FSharpFunc<Unit, EnumDescriptorProtoModule.Types.EnumReservedRange> {
        internal EnumReservedRangeFactory() {
        }
        public override EnumDescriptorProtoModule.Types.EnumReservedRange Invoke(Unit x) {
            return new EnumDescriptorProtoModule.Types.EnumReservedRange(null, FSharpValueOption<int>.ValueNone, FSharpValueOption<int>.ValueNone);
        }
        internal static readonly EnumReservedRangeFactory EnumReservedRangeFactoryInstance = new EnumReservedRangeFactory();
    }

    /// <summary>
    /// Argument-free counterpart of EnumReservedRangeFactory. It goes through the module's empty()
    /// instead of the explicit constructor call, so the two can diverge if empty() sets anything
    /// differently.
    /// </summary>
    internal static class EnumReservedRangeEmptyFactory {
        internal static EnumDescriptorProtoModule.Types.EnumReservedRange Invoke() {
            return EnumDescriptorProtoModule.Types.EnumReservedRangeModule.empty();
        }
    }

    /// <summary>
    /// Returns GetEnumReservedRangeParser's result on every call. The unit argument carries no
    /// information and is not read.
    /// </summary>
    [Serializable]
    internal sealed class EnumReservedRangeParserFactory : FSharpFunc<Unit, MessageParser<EnumDescriptorProtoModule.Types.EnumReservedRange>> {
        internal EnumReservedRangeParserFactory() {
        }
        public override MessageParser<EnumDescriptorProtoModule.Types.EnumReservedRange> Invoke(Unit x) {
            return GetEnumReservedRangeParser();
        }
        internal static readonly EnumReservedRangeParserFactory EnumReservedRangeParserInstance = new EnumReservedRangeParserFactory();
    }

    /// <summary>
    /// The reserved-range constants are 1 here and 2 in EnumReservedRangeTagTwoProvider.
    /// </summary>
    [Serializable]
    internal sealed class EnumReservedRangeTagOneProvider : FSharpFunc<Unit, int> {
        internal EnumReservedRangeTagOneProvider() {
        }
        public override int Invoke(Unit x) {
            return 1;
        }
        internal static readonly EnumReservedRangeTagOneProvider EnumReservedRangeTagOneInstance = new EnumReservedRangeTagOneProvider();
    }

    [Serializable]
    internal sealed class EnumReservedRangeTagTwoProvider : FSharpFunc<Unit, int> {
        internal EnumReservedRangeTagTwoProvider() {
        }
        public override int Invoke(Unit x) {
            return 2;
        }
        internal static readonly EnumReservedRangeTagTwoProvider EnumReservedRangeTagTwoInstance = new EnumReservedRangeTagTwoProvider();
    }

    /// <summary>
    /// Like EnumDescriptorFactory, this uses a CreateEmpty helper,
    /// CreateEmptyEnumValueDescriptorProto. EnumValueEmptyFactory below uses the module's empty()
    /// instead.
    /// </summary>
    [Serializable]
    internal sealed class EnumValueDescriptorFactory : FSharpFunc<Unit, EnumValueDescriptorProto> {
        internal EnumValueDescriptorFactory() {
        }
        public override EnumValueDescriptorProto Invoke(Unit x) {
            return CreateEmptyEnumValueDescriptorProto();
        }
        internal static readonly EnumValueDescriptorFactory EnumValueDescriptorInstance = new EnumValueDescriptorFactory();
    }

    internal static class EnumValueEmptyFactory {
        internal static EnumValueDescriptorProto Invoke() {
            return EnumValueDescriptorProtoModule.empty();
        }
    }

    /// <summary>
    /// Invoke ignores its argument and returns the GetEnumValueDescriptorProtoParser result. This
    /// is the function-value form of that lookup.
    /// </summary>
    [Serializable]
    internal sealed class EnumValueParserFactory : FSharpFunc<Unit, MessageParser<EnumValueDescriptorProto>> {
        internal EnumValueParserFactory() {
        }
        public override MessageParser<EnumValueDescriptorProto> Invoke(Unit x) {
            return GetEnumValueDescriptorProtoParser();
        }
        internal static readonly EnumValueParserFactory EnumValueParserInstance = new EnumValueParserFactory();
    }

    /// <summary>
    /// The enum-value constants are 1, 2 and 3 across this provider and the next two.
    /// </summary>
    [Serializable]
    internal sealed class EnumValueTagOneProvider : FSharpFunc<Unit, int> {
        internal EnumValueTagOneProvider() {
        }
        public override int Invoke(Unit x) {
            return 1;
        }
        internal static readonly EnumValueTagOneProvider EnumValueTagOneInstance = new EnumValueTagOneProvider();
    }

    [Serializable]
    internal sealed class EnumValueTagTwoProvider : FSharpFunc<Unit, int> {
        internal EnumValueTagTwoProvider() {
        }
        public override int Invoke(Unit x) {
            return 2;
        }
        internal static readonly EnumValueTagTwoProvider EnumValueTagTwoInstance = new EnumValueTagTwoProvider();
    }

    [Serializable]
    internal sealed class EnumValueTagThreeProvider : FSharpFunc<Unit, int> {
        internal EnumValueTagThreeProvider() {
        }
        public override int Invoke(Unit x) {
            return 3;
        }
        internal static readonly EnumValueTagThreeProvider EnumValueTagThreeInstance = new EnumValueTagThreeProvider();
    }

    /// <summary>
    /// Builds a service descriptor inline instead of delegating to a helper, so the default is
    /// defined entirely by the constructor arguments below.
    /// </summary>
    [Serializable]
    internal sealed class ServiceDescriptorFactory : FSharpFunc<Unit, ServiceDescriptorProto> {
        internal ServiceDescriptorFactory() {
        }
        public override ServiceDescriptorProto Invoke(Unit x) {
            // A new RepeatedField is created on each call, so two defaults never share one method
            // list, and adding to one leaves the other unchanged. The name and options start as
            // ValueNone, and the first argument is passed as null.
            return new ServiceDescriptorProto(null, FSharpValueOption<string>.ValueNone, new RepeatedField<MethodDescriptorProto>(), FSharpValueOption<ServiceOptions>.ValueNone);
        }
        internal static readonly ServiceDescriptorFactory ServiceDescriptorInstance = new ServiceDescriptorFactory();
    }

    /// <summary>
    /// Argument-free default for services that goes through ServiceDescriptorProtoModule.empty().
    /// ServiceDescriptorFactory uses the inline constructor call instead.
    /// </summary>
    internal static class ServiceEmptyFactory {
        internal static ServiceDescriptorProto Invoke() {
            return ServiceDescriptorProtoModule.empty();
        }
    }

    /// <summary>
    /// Function-value form of GetServiceDescriptorProtoParser. The unit argument is discarded.
    /// </summary>
    [Serializable]
    internal sealed class ServiceParserFactory : FSharpFunc<Unit, MessageParser<ServiceDescriptorProto>> {
        internal ServiceParserFactory() {
        }
        public override MessageParser<ServiceDescriptorProto> Invoke(Unit x) {
            return GetServiceDescriptorProtoParser();
        }
        internal static readonly ServiceParserFactory ServiceParserInstance = new ServiceParserFactory();
    }

    /// <summary>
    /// The service constants are 1, 2 and 3 across ServiceTagOneProvider, ServiceTagTwoProvider and
    /// ServiceTagThreeProvider.
    /// </summary>
    [Serializable]
    internal sealed class ServiceTagOneProvider : FSharpFunc<Unit, int> {
        internal ServiceTagOneProvider() {
        }
        public override int Invoke(Unit x) {
            return 1;
        }
        internal static readonly ServiceTagOneProvider ServiceTagOneInstance = new ServiceTagOneProvider();
    }

    [Serializable]
    internal sealed class ServiceTagTwoProvider : FSharpFunc<Unit, int> {
        internal ServiceTagTwoProvider() {
        }
        public override int Invoke(Unit x) {
            return 2;
        }
        internal static readonly ServiceTagTwoProvider ServiceTagTwoInstance = new ServiceTagTwoProvider();
    }

    [Serializable]
    internal sealed class ServiceTagThreeProvider : FSharpFunc<Unit, int> {
        internal ServiceTagThreeProvider() {
        }
        public override int Invoke(Unit x) {
            return 3;
        }
        internal static readonly ServiceTagThreeProvider ServiceTagThreeInstance = new ServiceTagThreeProvider();
    }

    /// <summary>
    /// Uses the same tag value as the enum-value codec, 18 = (2 &lt;&lt; 3) | 2, which is field 2,
    /// length-delimited. Here the entries are MethodDescriptorProto messages read with
    /// MethodDescriptorProtoParser.Value. A tag only has meaning within the message being parsed.
    /// </summary>
    [Serializable]
    internal sealed class MethodFieldCodecFactory : FSharpFunc<Unit, FieldCodec<MethodDescriptorProto>> {
        internal MethodFieldCodecFactory() {
        }
        public override FieldCodec<MethodDescriptorProto> Invoke(Unit x) {
            return FieldCodec.ForMessage<MethodDescriptorProto>(18u, MethodDescriptorProtoParser.Value);
        }
        internal static readonly MethodFieldCodecFactory MethodFieldCodecInstance = new MethodFieldCodecFactory();
    }

    /// <summary>
    /// Delegates to CreateEmptyMethodDescriptorProto. MethodEmptyFactory below uses
    /// MethodDescriptorProtoModule.empty() instead.
    /// </summary>
    [Serializable]
    internal sealed class MethodDescriptorFactory : FSharpFunc<Unit, MethodDescriptorProto> {
        internal MethodDescriptorFactory() {
        }
        public override MethodDescriptorProto Invoke(Unit x) {
            return CreateEmptyMethodDescriptorProto();
        }
        internal static readonly MethodDescriptorFactory MethodDescriptorInstance = new MethodDescriptorFactory();
    }

    internal static class MethodEmptyFactory {
        internal static MethodDescriptorProto Invoke() {
            return MethodDescriptorProtoModule.empty();
        }
    }

    /// <summary>
    /// Returns the GetMethodDescriptorProtoParser result on each Invoke, regardless of the unit
    /// passed in.
    /// </summary>
    [Serializable]
    internal sealed class MethodParserFactory : FSharpFunc<Unit, MessageParser<MethodDescriptorProto>> {
        internal MethodParserFactory() {
        }
        public override MessageParser<MethodDescriptorProto> Invoke(Unit x) {
            return GetMethodDescriptorProtoParser();
        }
        internal static readonly MethodParserFactory MethodParserInstance = new MethodParserFactory();
    }

    /// <summary>
    /// The method constants cover 1 through 6 across six fieldless provider types, each reached
    /// through its own static instance.
    /// </summary>
    [Serializable]
    internal sealed class MethodTagOneProvider : FSharpFunc<Unit, int> {
        internal MethodTagOneProvider() {
        }
        public override int Invoke(Unit x) {
            return 1;
        }
        internal static readonly MethodTagOneProvider MethodTagOneInstance = new MethodTagOneProvider();
    }

    [Serializable]
    internal sealed class MethodTagTwoProvider : FSharpFunc<Unit, int> {
        internal MethodTagTwoProvider() {
        }
        public override int Invoke(Unit x) {
            return 2;
        }
        internal static readonly MethodTagTwoProvider MethodTagTwoInstance = new MethodTagTwoProvider();
    }

    [Serializable]
    internal sealed class MethodTagThreeProvider : FSharpFunc<Unit, int> {
        internal MethodTagThreeProvider() {
        }
        public override int Invoke(Unit x) {
            return 3;
        }
        internal static readonly MethodTagThreeProvider MethodTagThreeInstance = new MethodTagThreeProvider();
    }

    [Serializable]
    internal sealed class MethodTagFourProvider : FSharpFunc<Unit, int> {
        internal MethodTagFourProvider() {
        }
        public override int Invoke(Unit x) {
            return 4;
        }
        internal static readonly MethodTagFourProvider MethodTagFourInstance = new MethodTagFourProvider();
    }

    [Serializable]
    internal sealed class MethodTagFiveProvider : FSharpFunc<Unit, int> {
        internal MethodTagFiveProvider() {
        }
        public override int Invoke(Unit x) {
            return 5;
        }
        internal static readonly MethodTagFiveProvider MethodTagFiveInstance = new MethodTagFiveProvider();
    }

    [Serializable]
    internal sealed class MethodTagSixProvider : FSharpFunc<Unit, int> {
        internal MethodTagSixProvider() {
        }
        public override int Invoke(Unit x) {
            return 6;
        }
        internal static readonly MethodTagSixProvider MethodTagSixInstance = new MethodTagSixProvider();
    }

    /// <summary>
    /// Delegates to CreateDefaultFileOptions. Note that it does not use FileOptionsModule.empty(),
    /// which FileOptionsEmptyFactory calls.
    /// </summary>
    [Serializable]
    internal sealed class FileOptionsFactory : FSharpFunc<Unit, FileOptions> {
        internal FileOptionsFactory() {
        }
        public override FileOptions Invoke(Unit x) {
            return CreateDefaultFileOptions();
        }
        internal static readonly FileOptionsFactory FileOptionsInstance = new FileOptionsFactory();
    }

    internal static class FileOptionsEmptyFactory {
        internal static FileOptions Invoke() {
            return FileOptionsModule.empty();
        }
    }

    /// <summary>
    /// Function-value form of GetFileOptionsParser. It ignores its argument and returns that
    /// helper's result.
    /// </summary>
    [Serializable]
    internal sealed class FileOptionsParserFactory : FSharpFunc<Unit, MessageParser<FileOptions>> {
        internal FileOptionsParserFactory() {
        }
        public override MessageParser<FileOptions> Invoke(Unit x) {
            return GetFileOptionsParser();
        }
        internal static readonly FileOptionsParserFactory FileOptionsParserInstance = new FileOptionsParserFactory();
    }

    /// <summary>
    /// The file-options constants are declared in the order 1, 8, 10, 20, 27, 9, 11, 16, 17, not in
    /// numeric order. Each name spells out its value, so find a provider by name rather than by
    /// position.
    /// </summary>
    [Serializable]
    internal sealed class FileOptionsTagOneProvider : FSharpFunc<Unit, int> {
        internal FileOptionsTagOneProvider() {
        }
        public override int Invoke(Unit x) {
            return 1;
        }
        internal static readonly FileOptionsTagOneProvider FileOptionsTagOneInstance = new FileOptionsTagOneProvider();
    }

    [Serializable]
    internal sealed class FileOptionsTagEightProvider : FSharpFunc<Unit, int> {
        internal FileOptionsTagEightProvider() {
        }
        public override int Invoke(Unit x) {
            return 8;
        }
        internal static readonly FileOptionsTagEightProvider FileOptionsTagEightInstance = new FileOptionsTagEightProvider();
    }

    [Serializable]
    internal sealed class FileOptionsTagTenProvider : FSharpFunc<Unit, int> {
        internal FileOptionsTagTenProvider() {
        }
        public override int Invoke(Unit x) {
            return 10;
        }
        internal static readonly FileOptionsTagTenProvider FileOptionsTagTenInstance = new FileOptionsTagTenProvider();
    }

    [Serializable]
    internal sealed class FileOptionsTagTwentyProvider : FSharpFunc<Unit, int> {
        internal FileOptionsTagTwentyProvider() {
        }
        public override int Invoke(Unit x) {
            return 20;
        }
        internal static readonly FileOptionsTagTwentyProvider FileOptionsTagTwentyInstance = new FileOptionsTagTwentyProvider();
    }

    [Serializable]
    internal sealed class FileOptionsTagTwentySevenProvider : FSharpFunc<Unit, int> {
        internal FileOptionsTagTwentySevenProvider() {
        }
        public override int Invoke(Unit x) {
            return 27;
        }
        internal static readonly FileOptionsTagTwentySevenProvider FileOptionsTagTwentySevenInstance = new FileOptionsTagTwentySevenProvider();
    }

    /// <summary>
    /// Declared after the 27 provider. Where a class sits in the file has no effect on the value
    /// its Invoke returns.
    /// </summary>
    [Serializable]
    internal sealed class FileOptionsTagNineProvider : FSharpFunc<Unit, int> {
        internal FileOptionsTagNineProvider() {
        }
        public override int Invoke(Unit x) {
            return 9;
        }
        internal static readonly FileOptionsTagNineProvider FileOptionsTagNineInstance = new FileOptionsTagNineProvider();
    }

    [Serializable]
    internal sealed class FileOptionsTagElevenProvider : FSharpFunc<Unit, int> {
        internal FileOptionsTagElevenProvider() {
        }
        public override int Invoke(Unit x) {
            return 11;
        }
        internal static readonly FileOptionsTagElevenProvider FileOptionsTagElevenInstance = new FileOptionsTagElevenProvider();
    }

    [Serializable]
    internal sealed class FileOptionsTagSixteenProvider : FSharpFunc<Unit, int> {
        internal FileOptionsTagSixteenProvider() {
        }
        public override int Invoke(Unit x) {
            return 16;
        }
        internal static readonly FileOptionsTagSixteenProvider FileOptionsTagSixteenInstance = new FileOptionsTagSixteenProvider();
    }

    /// <summary>
    /// The last file-options constant is 17. Like the others, it is read through its static
    /// FileOptionsTagSeventeenInstance rather than by creating new objects.
    /// </summary>
    [Serializable]
    internal sealed class FileOptionsTagSeventeenProvider : FSharpFunc<Unit, int> {
        internal FileOptionsTagSeventeenProvider() {
        }
        public override int Invoke(Unit x) {
            return 17;
        }
        internal static readonly FileOptionsTagSeventeenProvider FileOptionsTagSeventeenInstance = new FileOptionsTagSeventeenProvider();
    }

    [Serializable]
    internal sealed partial class Constant18Provider : FSharpFunc<Unit, int> {
        /// <summary>
        /// The empty constructor matches the other providers, so an instance holds no state of its
        /// own.
        /// </summary>
        internal Constant18Provider() {
        }
    }
}
