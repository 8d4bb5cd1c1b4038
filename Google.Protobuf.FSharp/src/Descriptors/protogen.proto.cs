/*
 * Holds protobuf helpers for the fr descriptor message types as internal static fields. Per type
 * it keeps a default instance, a MessageParser, a run of int values, and FieldCodec objects that
 * carry a tag plus read and write functions for repeated or map elements. Two blocks of 216 fields
 * match one for one by position. The first wraps each value in Lazy<T>, built on its first Value
 * read; the second holds the value in a static readonly field assigned during type initialization.
 * There are no methods, so the only ordering is the runtime's: static initialization finishes
 * before any field is read.
 */
#pragma warning disable 1591, 0612, 3021, 8981
#region Designer generated code

using pb = global::Google.Protobuf;
using pbr = global::Google.Protobuf.Reflection;
using fr = global::Google.Protobuf.FSharp.Reflection;
using sd = global::System.Diagnostics;
namespace Descriptors {

  internal static partial class DescriptorDefaults {

    /// <summary>
    /// Two layers of deferral. Value yields an inner Lazy&lt;FileDescriptor&gt;, and only that
    /// inner Value builds the FileDescriptor describing one .proto file's messages, enums and
    /// services. Its positional partner, FileDescriptorReflection, drops the outer layer.
    /// Throughout the class, each lazy field's type is its eager partner's type wrapped in one more
    /// Lazy&lt;T&gt;, so a pair can be checked by type as well as by position.
    /// </summary>
    [sd::DebuggerBrowsable(sd::DebuggerBrowsableState.Never)]
    internal static readonly global::System.Lazy<global::System.Lazy<pbr::FileDescriptor>> FileDescriptorLazyLazy;
    /// <summary>
    /// Opens the per-type pattern used in both blocks: the message instance, a parser for it, then
    /// its int values. MessageParser&lt;T&gt; requires T to implement IMessage&lt;T&gt;, so every
    /// fr type given a parser here is a protobuf message. The number of ints per type ranges from
    /// one, as for FileDescriptorSet, to twenty-one for FileOptions.
    /// </summary>
    [sd::DebuggerBrowsable(sd::DebuggerBrowsableState.Never)]
    internal static readonly global::System.Lazy<fr::FileDescriptorSet> FileDescriptorSetLazy;
    /// <summary>
    /// ParseFrom on a MessageParser&lt;T&gt; reads a T from bytes or a stream. Lazy&lt;T&gt; caches
    /// the object its factory returns, so after the first Value read every reader shares the same
    /// parser; until then no parser object exists.
    /// </summary>
    [sd::DebuggerBrowsable(sd::DebuggerBrowsableState.Never)]
    internal static readonly global::System.Lazy<pb::MessageParser<fr::FileDescriptorSet>> FileDescriptorSetParserLazy;
    /// <summary>
    /// The single int of FileDescriptorSet, hence no numeric suffix; its eager partner is
    /// FileDescriptorSetFieldNumberDefault. Each Value read here passes through the Lazy object's
    /// state check, while the eager partner is a plain load of a value that cannot change.
    /// </summary>
    [sd::DebuggerBrowsable(sd::DebuggerBrowsableState.Never)]
    internal static readonly global::System.Lazy<int> FileDescriptorSetFieldNumber;
    /// <summary>
    /// A FieldCodec&lt;FileDescriptorProto&gt; is tied to one tag: Google.Protobuf writes that tag
    /// before each element and uses the codec's functions to size, write and read the element. Its
    /// eager partner is FileDescriptorProtoCodec.
    /// </summary>
    [sd::DebuggerBrowsable(sd::DebuggerBrowsableState.Never)]
    internal static readonly global::System.Lazy<pb::FieldCodec<fr::FileDescriptorProto>> FileDescriptorProtoCodecLazy;
    /// <summary>
    /// The readonly modifier fixes only which Lazy object the field refers to. Whether the
    /// FileDescriptorProto that Value returns can itself be changed depends on that type, not on
    /// this declaration. Because the instance is cached, a change made through one reader would be
    /// seen by every other reader.
    /// </summary>
    [sd::DebuggerBrowsable(sd::DebuggerBrowsableState.Never)]
    internal static readonly global::System.Lazy<fr::FileDescriptorProto> FileDescriptorProtoLazy;
    [sd::DebuggerBrowsable(sd::DebuggerBrowsableState.Never)]
    internal static readonly global::System.Lazy<pb::MessageParser<fr::FileDescriptorProto>> FileDescriptorProtoParserLazy;
    /// <summary>
    /// Twelve Lazy&lt;int&gt; values numbered 1 to 12. Their eager partners are numbered 13 to 24,
    /// so suffix n here meets n plus 12 there; for example, FileDescriptorProtoFieldNumber5 pairs
    /// with FileDescriptorProtoFieldNumber17. Match partners by position, never by equal suffix.
    /// </summary>
    [sd::DebuggerBrowsable(sd::DebuggerBrowsableState.Never)]
    internal static readonly global::System.Lazy<int> FileDescriptorProtoFieldNumber1;
    [sd::DebuggerBrowsable(sd::DebuggerBrowsableState.Never)]
    internal static readonly global::System.Lazy<int> FileDescriptorProtoFieldNumber2;
    [sd::DebuggerBrowsable(sd::DebuggerBrowsableState.Never)]
    internal static readonly global::System.Lazy<int> FileDescriptorProtoFieldNumber3;
    [sd::DebuggerBrowsable(sd::DebuggerBrowsableState.Never)]
    internal static readonly global::System.Lazy<int> FileDescriptorProtoFieldNumber4;
    [sd::DebuggerBrowsable(sd::DebuggerBrowsableState.Never)]
    internal static readonly global::System.Lazy<int> FileDescriptorProtoFieldNumber5;
    [sd::DebuggerBrowsable(sd::DebuggerBrowsableState.Never)]
    internal static readonly global::System.Lazy<int> FileDescriptorProtoFieldNumber6;
    [sd::DebuggerBrowsable(sd::DebuggerBrowsableState.Never)]
    internal static readonly global::System.Lazy<int> FileDescriptorProtoFieldNumber7;
    [sd::DebuggerBrowsable(sd::DebuggerBrowsableState.Never)]
    internal static readonly global::System.Lazy<int> FileDescriptorProtoFieldNumber8;
    [sd::DebuggerBrowsable(sd::DebuggerBrowsableState.Never)]
    internal static readonly global::System.Lazy<int> FileDescriptorProtoFieldNumber9;
    [sd::DebuggerBrowsable(sd::DebuggerBrowsableState.Never)]
    internal static readonly global::System.Lazy<int> FileDescriptorProtoFieldNumber10;
    [sd::DebuggerBrowsable(sd::DebuggerBrowsableState.Never)]
    internal static readonly global::System.Lazy<int> FileDescriptorProtoFieldNumber11;
    [sd::DebuggerBrowsable(sd::DebuggerBrowsableState.Never)]
    internal static readonly global::System.Lazy<int> FileDescriptorProtoFieldNumber12;
    /// <summary>
    /// Seven codecs follow the FileDescriptorProto numbers: one each for string, DescriptorProto,
    /// EnumDescriptorProto, ServiceDescriptorProto and FieldDescriptorProto elements, then two for
    /// int. Their eager partners, in the same order, are StringCodec, DescriptorProtoCodec,
    /// EnumDescriptorProtoCodec, ServiceDescriptorProtoCodec, FieldDescriptorProtoCodec, Int32Codec
    /// and Int32Codec2.
    /// </summary>
    [sd::DebuggerBrowsable(sd::DebuggerBrowsableState.Never)]
    internal static readonly global::System.Lazy<pb::FieldCodec<string>> StringCodecLazy;
    [sd::DebuggerBrowsable(sd::DebuggerBrowsableState.Never)]
    internal static readonly global::System.Lazy<pb::FieldCodec<fr::DescriptorProto>> DescriptorProtoCodecLazy;
    [sd::DebuggerBrowsable(sd::DebuggerBrowsableState.Never)]
    internal static readonly global::System.Lazy<pb::FieldCodec<fr::EnumDescriptorProto>> EnumDescriptorProtoCodecLazy;
    [sd::DebuggerBrowsable(sd::DebuggerBrowsableState.Never)]
    internal static readonly global::System.Lazy<pb::FieldCodec<fr::ServiceDescriptorProto>> ServiceDescriptorProtoCodecLazy;
    [sd::DebuggerBrowsable(sd::DebuggerBrowsableState.Never)]
    internal static readonly global::System.Lazy<pb::FieldCodec<fr::FieldDescriptorProto>> FieldDescriptorProtoCodecLazy;
    /// <summary>
    /// Two FieldCodec&lt;int&gt; objects sit side by side because a codec is tied to one tag. If
    /// their tags differ, swapping Int32CodecLazy and Int32CodecLazy2 at a use site would write
    /// each list under the other's tag, and readers would file the values under the other field.
    /// </summary>
    [sd::DebuggerBrowsable(sd::DebuggerBrowsableState.Never)]
    internal static readonly global::System.Lazy<pb::FieldCodec<int>> Int32CodecLazy;
    [sd::DebuggerBrowsable(sd::DebuggerBrowsableState.Never)]
    internal static readonly global::System.Lazy<pb::FieldCodec<int>> Int32CodecLazy2;
    /// <summary>
    /// DescriptorProto group: instance, parser, then ten Lazy&lt;int&gt; values numbered 1 to 10.
    /// The eager partners run from DescriptorProtoFieldNumber11 to DescriptorProtoFieldNumber20, an
    /// offset of 10, so DescriptorProtoFieldNumber3 here pairs with DescriptorProtoFieldNumber13.
    /// </summary>
    [sd::DebuggerBrowsable(sd::DebuggerBrowsableState.Never)]
    internal static readonly global::System.Lazy<fr::DescriptorProto> DescriptorProtoLazy;
    [sd::DebuggerBrowsable(sd::DebuggerBrowsableState.Never)]
    internal static readonly global::System.Lazy<pb::MessageParser<fr::DescriptorProto>> DescriptorProtoParserLazy;
    [sd::DebuggerBrowsable(sd::DebuggerBrowsableState.Never)]
    internal static readonly global::System.Lazy<int> DescriptorProtoFieldNumber1;
    [sd::DebuggerBrowsable(sd::DebuggerBrowsableState.Never)]
    internal static readonly global::System.Lazy<int> DescriptorProtoFieldNumber2;
    [sd::DebuggerBrowsable(sd::DebuggerBrowsableState.Never)]
    internal static readonly global::System.Lazy<int> DescriptorProtoFieldNumber3;
    [sd::DebuggerBrowsable(sd::DebuggerBrowsableState.Never)]
    internal static readonly global::System.Lazy<int> DescriptorProtoFieldNumber4;
    [sd::DebuggerBrowsable(sd::DebuggerBrowsableState.Never)]
    internal static readonly global::System.Lazy<int> DescriptorProtoFieldNumber5;
    [sd::DebuggerBrowsable(sd::DebuggerBrowsableState.Never)]
    internal static readonly global::System.Lazy<int> DescriptorProtoFieldNumber6;
    [sd::DebuggerBrowsable(sd::DebuggerBrowsableState.Never)]
    internal static readonly global::System.Lazy<int> DescriptorProtoFieldNumber7;
    [sd::DebuggerBrowsable(sd::DebuggerBrowsableState.Never)]
    internal static readonly global::System.Lazy<int> DescriptorProtoFieldNumber8;
    [sd::DebuggerBrowsable(sd::DebuggerBrowsableState.Never)]
    internal static readonly global::System.Lazy<int> DescriptorProtoFieldNumber9;
    [sd::DebuggerBrowsable(sd::DebuggerBrowsableState.Never)]
    internal static readonly global::System.Lazy<int> DescriptorProtoFieldNumber10;
    /// <summary>
    /// Eight more codecs. FieldCodec&lt;FieldDescriptorProto&gt; appears twice in this run (Lazy2
    /// and Lazy3), after FieldDescriptorProtoCodecLazy above, and DescriptorProto and
    /// EnumDescriptorProto each get a second codec. Each one is a separate object with its own tag,
    /// so a change to how one is built should not be copied to its same-typed siblings without
    /// checking which field each serves.
    /// </summary>
    [sd::DebuggerBrowsable(sd::DebuggerBrowsableState.Never)]
    internal static readonly global::System.Lazy<pb::FieldCodec<fr::FieldDescriptorProto>> FieldDescriptorProtoCodecLazy2;
    [sd::DebuggerBrowsable(sd::DebuggerBrowsableState.Never)]
    internal static readonly global::System.Lazy<pb::FieldCodec<fr::DescriptorProto>> DescriptorProtoCodecLazy2;
    [sd::DebuggerBrowsable(sd::DebuggerBrowsableState.Never)]
    internal static readonly global::System.Lazy<pb::FieldCodec<fr::EnumDescriptorProto>> EnumDescriptorProtoCodecLazy2;
    /// <summary>
    /// The element type is reached through DescriptorProtoModule.Types. Each nested-type path in
    /// this class (DescriptorProtoModule, EnumDescriptorProtoModule, UninterpretedOptionModule,
    /// SourceCodeInfoModule, GeneratedCodeInfoModule) appears in both blocks, so renaming one needs
    /// the same edit in the lazy and the eager declarations.
    /// </summary>
    [sd::DebuggerBrowsable(sd::DebuggerBrowsableState.Never)]
    internal static readonly global::System.Lazy<pb::FieldCodec<fr::DescriptorProtoModule.Types.ExtensionRange>> ExtensionRangeCodecLazy;
    [sd::DebuggerBrowsable(sd::DebuggerBrowsableState.Never)]
    internal static readonly global::System.Lazy<pb::FieldCodec<fr::FieldDescriptorProto>> FieldDescriptorProtoCodecLazy3;
    [sd::DebuggerBrowsable(sd::DebuggerBrowsableState.Never)]
    internal static readonly global::System.Lazy<pb::FieldCodec<fr::OneofDescriptorProto>> OneofDescriptorProtoCodecLazy;
    [sd::DebuggerBrowsable(sd::DebuggerBrowsableState.Never)]
    internal static readonly global::System.Lazy<pb::FieldCodec<fr::DescriptorProtoModule.Types.ReservedRange>> ReservedRangeCodecLazy;
    /// <summary>
    /// Second of four FieldCodec&lt;string&gt; fields in the lazy block. Of the others, one opens
    /// the codecs after the FileDescriptorProto values, and the rest close the codecs after the
    /// EnumDescriptorProto and after the Location values. The eager block has StringCodec through
    /// StringCodec4 at the same four positions.
    /// </summary>
    [sd::DebuggerBrowsable(sd::DebuggerBrowsableState.Never)]
    internal static readonly global::System.Lazy<pb::FieldCodec<string>> StringCodecLazy2;
    /// <summary>
    /// ExtensionRange group, with three values numbered 1 to 3. The eager partners run 4 to 6, an
    /// offset of 3, so ExtensionRangeFieldNumber2 pairs with ExtensionRangeFieldNumber5.
    /// </summary>
    [sd::DebuggerBrowsable(sd::DebuggerBrowsableState.Never)]
    internal static readonly global::System.Lazy<fr::DescriptorProtoModule.Types.ExtensionRange> ExtensionRangeLazy;
    [sd::DebuggerBrowsable(sd::DebuggerBrowsableState.Never)]
    internal static readonly global::System.Lazy<pb::MessageParser<fr::DescriptorProtoModule.Types.ExtensionRange>> ExtensionRangeParserLazy;
    [sd::DebuggerBrowsable(sd::DebuggerBrowsableState.Never)]
    internal static readonly global::System.Lazy<int> ExtensionRangeFieldNumber1;
    [sd::DebuggerBrowsable(sd::DebuggerBrowsableState.Never)]
    internal static readonly global::System.Lazy<int> ExtensionRangeFieldNumber2;
    [sd::DebuggerBrowsable(sd::DebuggerBrowsableState.Never)]
    internal static readonly global::System.Lazy<int> ExtensionRangeFieldNumber3;
    /// <summary>
    /// Two values, numbered 1 and 2, partnered with ReservedRangeFieldNumber3 and 4. ReservedRange
    /// and EnumReservedRange further down share this shape but are distinct types under different
    /// modules. MessageParser&lt;T&gt; and FieldCodec&lt;T&gt; are invariant classes, so a parser
    /// or codec for one cannot be used where the other is expected.
    /// </summary>
    [sd::DebuggerBrowsable(sd::DebuggerBrowsableState.Never)]
    internal static readonly global::System.Lazy<fr::DescriptorProtoModule.Types.ReservedRange> ReservedRangeLazy;
    [sd::DebuggerBrowsable(sd::DebuggerBrowsableState.Never)]
    internal static readonly global::System.Lazy<pb::MessageParser<fr::DescriptorProtoModule.Types.ReservedRange>> ReservedRangeParserLazy;
    [sd::DebuggerBrowsable(sd::DebuggerBrowsableState.Never)]
    internal static readonly global::System.Lazy<int> ReservedRangeFieldNumber1;
    [sd::DebuggerBrowsable(sd::DebuggerBrowsableState.Never)]
    internal static readonly global::System.Lazy<int> ReservedRangeFieldNumber2;
    /// <summary>
    /// ExtensionRangeOptions has one int, unsuffixed here and named
    /// ExtensionRangeOptionsFieldNumber2 in the eager block. OneofOptions, SourceCodeInfo and
    /// GeneratedCodeInfo follow the same rule: an unsuffixed lazy name pairs with an eager name
    /// ending in 2.
    /// </summary>
    [sd::DebuggerBrowsable(sd::DebuggerBrowsableState.Never)]
    internal static readonly global::System.Lazy<fr::ExtensionRangeOptions> ExtensionRangeOptionsLazy;
    [sd::DebuggerBrowsable(sd::DebuggerBrowsableState.Never)]
    internal static readonly global::System.Lazy<pb::MessageParser<fr::ExtensionRangeOptions>> ExtensionRangeOptionsParserLazy;
    [sd::DebuggerBrowsable(sd::DebuggerBrowsableState.Never)]
    internal static readonly global::System.Lazy<int> ExtensionRangeOptionsFieldNumber;
    /// <summary>
    /// First of nine FieldCodec&lt;UninterpretedOption&gt; fields in the lazy block. One follows
    /// the values of each options type: ExtensionRangeOptions, FileOptions, MessageOptions,
    /// FieldOptions, OneofOptions, EnumOptions, EnumValueOptions, ServiceOptions and MethodOptions.
    /// Their eager partners are UninterpretedOptionCodec, then UninterpretedOptionCodec2 to 9, so
    /// the first lazy and first eager names differ in suffix.
    /// </summary>
    [sd::DebuggerBrowsable(sd::DebuggerBrowsableState.Never)]
    internal static readonly global::System.Lazy<pb::FieldCodec<fr::UninterpretedOption>> UninterpretedOptionCodecLazy;
    /// <summary>
    /// Eleven values numbered 1 to 11. The eager partners run 12 to 22, an offset of 11, so
    /// FieldDescriptorProtoFieldNumber4 here pairs with FieldDescriptorProtoFieldNumber15. No codec
    /// lies between this group and the OneofDescriptorProto group that follows.
    /// </summary>
    [sd::DebuggerBrowsable(sd::DebuggerBrowsableState.Never)]
    internal static readonly global::System.Lazy<fr::FieldDescriptorProto> FieldDescriptorProtoLazy;
    [sd::DebuggerBrowsable(sd::DebuggerBrowsableState.Never)]
    internal static readonly global::System.Lazy<pb::MessageParser<fr::FieldDescriptorProto>> FieldDescriptorProtoParserLazy;
    [sd::DebuggerBrowsable(sd::DebuggerBrowsableState.Never)]
    internal static readonly global::System.Lazy<int> FieldDescriptorProtoFieldNumber1;
    [sd::DebuggerBrowsable(sd::DebuggerBrowsableState.Never)]
    internal static readonly global::System.Lazy<int> FieldDescriptorProtoFieldNumber2;
    [sd::DebuggerBrowsable(sd::DebuggerBrowsableState.Never)]
    internal static readonly global::System.Lazy<int> FieldDescriptorProtoFieldNumber3;
    [sd::DebuggerBrowsable(sd::DebuggerBrowsableState.Never)]
    internal static readonly global::System.Lazy<int> FieldDescriptorProtoFieldNumber4;
    [sd::DebuggerBrowsable(sd::DebuggerBrowsableState.Never)]
    internal static readonly global::System.Lazy<int> FieldDescriptorProtoFieldNumber5;
    [sd::DebuggerBrowsable(sd::DebuggerBrowsableState.Never)]
    internal static readonly global::System.Lazy<int> FieldDescriptorProtoFieldNumber6;
    [sd::DebuggerBrowsable(sd::DebuggerBrowsableState.Never)]
    internal static readonly global::System.Lazy<int> FieldDescriptorProtoFieldNumber7;
    [sd::DebuggerBrowsable(sd::DebuggerBrowsableState.Never)]
    internal static readonly global::System.Lazy<int> FieldDescriptorProtoFieldNumber8;
    [sd::DebuggerBrowsable(sd::DebuggerBrowsableState.Never)]
    internal static readonly global::System.Lazy<int> FieldDescriptorProtoFieldNumber9;
    [sd::DebuggerBrowsable(sd::DebuggerBrowsableState.Never)]
    internal static readonly global::System.Lazy<int> FieldDescriptorProtoFieldNumber10;
    [sd::DebuggerBrowsable(sd::DebuggerBrowsableState.Never)]
    internal static readonly global::System.Lazy<int> FieldDescriptorProtoFieldNumber11;
    /// <summary>
    /// Two values, 1 and 2, partnered with OneofDescriptorProtoFieldNumber3 and 4. This instance
    /// and parser are of a different type from those of OneofOptions further down.
    /// </summary>
    [sd::DebuggerBrowsable(sd::DebuggerBrowsableState.Never)]
    internal static readonly global::System.Lazy<fr::OneofDescriptorProto> OneofDescriptorProtoLazy;
    [sd::DebuggerBrowsable(sd::DebuggerBrowsableState.Never)]
    internal static readonly global::System.Lazy<pb::MessageParser<fr::OneofDescriptorProto>> OneofDescriptorProtoParserLazy;
    [sd::DebuggerBrowsable(sd::DebuggerBrowsableState.Never)]
    internal static readonly global::System.Lazy<int> OneofDescriptorProtoFieldNumber1;
    [sd::DebuggerBrowsable(sd::DebuggerBrowsableState.Never)]
    internal static readonly global::System.Lazy<int> OneofDescriptorProtoFieldNumber2;
    /// <summary>
    /// Five values numbered 1 to 5. The eager partners are 6 to 10, so
    /// EnumDescriptorProtoFieldNumber1 pairs with EnumDescriptorProtoFieldNumber6. Three codecs
    /// follow, for EnumValueDescriptorProto, EnumReservedRange and string elements.
    /// </summary>
    [sd::DebuggerBrowsable(sd::DebuggerBrowsableState.Never)]
    internal static readonly global::System.Lazy<fr::EnumDescriptorProto> EnumDescriptorProtoLazy;
    [sd::DebuggerBrowsable(sd::DebuggerBrowsableState.Never)]
    internal static readonly global::System.Lazy<pb::MessageParser<fr::EnumDescriptorProto>> EnumDescriptorProtoParserLazy;
    [sd::DebuggerBrowsable(sd::DebuggerBrowsableState.Never)]
    internal static readonly global::System.Lazy<int> EnumDescriptorProtoFieldNumber1;
    [sd::DebuggerBrowsable(sd::DebuggerBrowsableState.Never)]
    internal static readonly global::System.Lazy<int> EnumDescriptorProtoFieldNumber2;
    [sd::DebuggerBrowsable(sd::DebuggerBrowsableState.Never)]
    internal static readonly global::System.Lazy<int> EnumDescriptorProtoFieldNumber3;
    [sd::DebuggerBrowsable(sd::DebuggerBrowsableState.Never)]
    internal static readonly global::System.Lazy<int> EnumDescriptorProtoFieldNumber4;
    [sd::DebuggerBrowsable(sd::DebuggerBrowsableState.Never)]
    internal static readonly global::System.Lazy<int> EnumDescriptorProtoFieldNumber5;
    [sd::DebuggerBrowsable(sd::DebuggerBrowsableState.Never)]
    internal static readonly global::System.Lazy<pb::FieldCodec<fr::EnumValueDescriptorProto>> EnumValueDescriptorProtoCodecLazy;
    [sd::DebuggerBrowsable(sd::DebuggerBrowsableState.Never)]
    internal static readonly global::System.Lazy<pb::FieldCodec<fr::EnumDescriptorProtoModule.Types.EnumReservedRange>> EnumReservedRangeCodecLazy;
    [sd::DebuggerBrowsable(sd::DebuggerBrowsableState.Never)]
    internal static readonly global::System.Lazy<pb::FieldCodec<string>> StringCodecLazy3;
    /// <summary>
    /// Two values, 1 and 2, partnered with EnumReservedRangeFieldNumber3 and 4. The nested type
    /// comes from EnumDescriptorProtoModule, not DescriptorProtoModule.
    /// </summary>
    [sd::DebuggerBrowsable(sd::DebuggerBrowsableState.Never)]
    internal static readonly global::System.Lazy<fr::EnumDescriptorProtoModule.Types.EnumReservedRange> EnumReservedRangeLazy;
    [sd::DebuggerBrowsable(sd::DebuggerBrowsableState.Never)]
    internal static readonly global::System.Lazy<pb::MessageParser<fr::EnumDescriptorProtoModule.Types.EnumReservedRange>> EnumReservedRangeParserLazy;
    [sd::DebuggerBrowsable(sd::DebuggerBrowsableState.Never)]
    internal static readonly global::System.Lazy<int> EnumReservedRangeFieldNumber1;
    [sd::DebuggerBrowsable(sd::DebuggerBrowsableState.Never)]
    internal static readonly global::System.Lazy<int> EnumReservedRangeFieldNumber2;
    /// <summary>
    /// Three values numbered 1 to 3, partnered with EnumValueDescriptorProtoFieldNumber4 to 6, an
    /// offset of 3. No codec follows this group; the ServiceDescriptorProto group starts directly.
    /// </summary>
    [sd::DebuggerBrowsable(sd::DebuggerBrowsableState.Never)]
    internal static readonly global::System.Lazy<fr::EnumValueDescriptorProto> EnumValueDescriptorProtoLazy;
    [sd::DebuggerBrowsable(sd::DebuggerBrowsableState.Never)]
    internal static readonly global::System.Lazy<pb::MessageParser<fr::EnumValueDescriptorProto>> EnumValueDescriptorProtoParserLazy;
    [sd::DebuggerBrowsable(sd::DebuggerBrowsableState.Never)]
    internal static readonly global::System.Lazy<int> EnumValueDescriptorProtoFieldNumber1;
    [sd::DebuggerBrowsable(sd::DebuggerBrowsableState.Never)]
    internal static readonly global::System.Lazy<int> EnumValueDescriptorProtoFieldNumber2;
    [sd::DebuggerBrowsable(sd::DebuggerBrowsableState.Never)]
    internal static readonly global::System.Lazy<int> EnumValueDescriptorProtoFieldNumber3;
    /// <summary>
    /// Three values numbered 1 to 3, partnered with 4 to 6. The single codec after this group, for
    /// MethodDescriptorProto elements, has the eager partner MethodDescriptorProtoCodec2. No
    /// unsuffixed eager MethodDescriptorProtoCodec is declared, so that suffix 2 does not mark a
    /// second codec of the type.
    /// </summary>
    [sd::DebuggerBrowsable(sd::DebuggerBrowsableState.Never)]
    internal static readonly global::System.Lazy<fr::ServiceDescriptorProto> ServiceDescriptorProtoLazy;
    [sd::DebuggerBrowsable(sd::DebuggerBrowsableState.Never)]
    internal static readonly global::System.Lazy<pb::MessageParser<fr::ServiceDescriptorProto>> ServiceDescriptorProtoParserLazy;
    [sd::DebuggerBrowsable(sd::DebuggerBrowsableState.Never)]
    internal static readonly global::System.Lazy<int> ServiceDescriptorProtoFieldNumber1;
    [sd::DebuggerBrowsable(sd::DebuggerBrowsableState.Never)]
    internal static readonly global::System.Lazy<int> ServiceDescriptorProtoFieldNumber2;
    [sd::DebuggerBrowsable(sd::DebuggerBrowsableState.Never)]
    internal static readonly global::System.Lazy<int> ServiceDescriptorProtoFieldNumber3;
    [sd::DebuggerBrowsable(sd::DebuggerBrowsableState.Never)]
    internal static readonly global::System.Lazy<pb::FieldCodec<fr::MethodDescriptorProto>> MethodDescriptorProtoCodecLazy;
    /// <summary>
    /// Six values numbered 1 to 6. The eager partners run 7 to 12, so
    /// MethodDescriptorProtoFieldNumber6, the last here, pairs with
    /// MethodDescriptorProtoFieldNumber12, the last there.
    /// </summary>
    [sd::DebuggerBrowsable(sd::DebuggerBrowsableState.Never)]
    internal static readonly global::System.Lazy<fr::MethodDescriptorProto> MethodDescriptorProtoLazy;
    [sd::DebuggerBrowsable(sd::DebuggerBrowsableState.Never)]
    internal static readonly global::System.Lazy<pb::MessageParser<fr::MethodDescriptorProto>> MethodDescriptorProtoParserLazy;
    [sd::DebuggerBrowsable(sd::DebuggerBrowsableState.Never)]
    internal static readonly global::System.Lazy<int> MethodDescriptorProtoFieldNumber1;
    [sd::DebuggerBrowsable(sd::DebuggerBrowsableState.Never)]
    internal static readonly global::System.Lazy<int> MethodDescriptorProtoFieldNumber2;
    [sd::DebuggerBrowsable(sd::DebuggerBrowsableState.Never)]
    internal static readonly global::System.Lazy<int> MethodDescriptorProtoFieldNumber3;
    [sd::DebuggerBrowsable(sd::DebuggerBrowsableState.Never)]
    internal static readonly global::System.Lazy<int> MethodDescriptorProtoFieldNumber4;
    [sd::DebuggerBrowsable(sd::DebuggerBrowsableState.Never)]
    internal static readonly global::System.Lazy<int> MethodDescriptorProtoFieldNumber5;
    [sd::DebuggerBrowsable(sd::DebuggerBrowsableState.Never)]
    internal static readonly global::System.Lazy<int> MethodDescriptorProtoFieldNumber6;
    /// <summary>
    /// FileOptions has the largest run: twenty-one values numbered 1 to 21, partnered with
    /// FileOptionsFieldNumber22 to FileOptionsFieldNumber42. The offset is 21, so
    /// FileOptionsFieldNumber10 here pairs with FileOptionsFieldNumber31. Adding or removing a
    /// value here without the same change there shifts every later pair by one.
    /// </summary>
    [sd::DebuggerBrowsable(sd::DebuggerBrowsableState.Never)]
    internal static readonly global::System.Lazy<fr::FileOptions> FileOptionsLazy;
    [sd::DebuggerBrowsable(sd::DebuggerBrowsableState.Never)]
    internal static readonly global::System.Lazy<pb::MessageParser<fr::FileOptions>> FileOptionsParserLazy;
    [sd::DebuggerBrowsable(sd::DebuggerBrowsableState.Never)]
    internal static readonly global::System.Lazy<int> FileOptionsFieldNumber1;
    [sd::DebuggerBrowsable(sd::DebuggerBrowsableState.Never)]
    internal static readonly global::System.Lazy<int> FileOptionsFieldNumber2;
    [sd::DebuggerBrowsable(sd::DebuggerBrowsableState.Never)]
    internal static readonly global::System.Lazy<int> FileOptionsFieldNumber3;
    [sd::DebuggerBrowsable(sd::DebuggerBrowsableState.Never)]
    internal static readonly global::System.Lazy<int> FileOptionsFieldNumber4;
    [sd::DebuggerBrowsable(sd::DebuggerBrowsableState.Never)]
    internal static readonly global::System.Lazy<int> FileOptionsFieldNumber5;
    [sd::DebuggerBrowsable(sd::DebuggerBrowsableState.Never)]
    internal static readonly global::System.Lazy<int> FileOptionsFieldNumber6;
    [sd::DebuggerBrowsable(sd::DebuggerBrowsableState.Never)]
    internal static readonly global::System.Lazy<int> FileOptionsFieldNumber7;
    [sd::DebuggerBrowsable(sd::DebuggerBrowsableState.Never)]
    internal static readonly global::System.Lazy<int> FileOptionsFieldNumber8;
    [sd::DebuggerBrowsable(sd::DebuggerBrowsableState.Never)]
    internal static readonly global::System.Lazy<int> FileOptionsFieldNumber9;
    [sd::DebuggerBrowsable(sd::DebuggerBrowsableState.Never)]
    internal static readonly global::System.Lazy<int> FileOptionsFieldNumber10;
    [sd::DebuggerBrowsable(sd::DebuggerBrowsableState.Never)]
    internal static readonly global::System.Lazy<int> FileOptionsFieldNumber11;
    [sd::DebuggerBrowsable(sd::DebuggerBrowsableState.Never)]
    internal static readonly global::System.Lazy<int> FileOptionsFieldNumber12;
    [sd::DebuggerBrowsable(sd::DebuggerBrowsableState.Never)]
    internal static readonly global::System.Lazy<int> FileOptionsFieldNumber13;
    [sd::DebuggerBrowsable(sd::DebuggerBrowsableState.Never)]
    internal static readonly global::System.Lazy<int> FileOptionsFieldNumber14;
    [sd::DebuggerBrowsable(sd::DebuggerBrowsableState.Never)]
    internal static readonly global::System.Lazy<int> FileOptionsFieldNumber15;
    [sd::DebuggerBrowsable(sd::DebuggerBrowsableState.Never)]
    internal static readonly global::System.Lazy<int> FileOptionsFieldNumber16;
    [sd::DebuggerBrowsable(sd::DebuggerBrowsableState.Never)]
    internal static readonly global::System.Lazy<int> FileOptionsFieldNumber17;
    [sd::DebuggerBrowsable(sd::DebuggerBrowsableState.Never)]
    internal static readonly global::System.Lazy<int> FileOptionsFieldNumber18;
    [sd::DebuggerBrowsable(sd::DebuggerBrowsableState.Never)]
    internal static readonly global::System.Lazy<int> FileOptionsFieldNumber19;
    [sd::DebuggerBrowsable(sd::DebuggerBrowsableState.Never)]
    internal static readonly global::System.Lazy<int> FileOptionsFieldNumber20;
    [sd::DebuggerBrowsable(sd::DebuggerBrowsableState.Never)]
    internal static readonly global::System.Lazy<int> FileOptionsFieldNumber21;
    /// <summary>
    /// Second UninterpretedOption codec, following the FileOptions values; its eager partner is
    /// UninterpretedOptionCodec2.
    /// </summary>
    [sd::DebuggerBrowsable(sd::DebuggerBrowsableState.Never)]
    internal static readonly global::System.Lazy<pb::FieldCodec<fr::UninterpretedOption>> UninterpretedOptionCodecLazy2;
    /// <summary>
    /// Five values numbered 1 to 5, partnered with MessageOptionsFieldNumber6 to 10, an offset of
    /// 5; for example, 2 pairs with 7.
    /// </summary>
    [sd::DebuggerBrowsable(sd::DebuggerBrowsableState.Never)]
    internal static readonly global::System.Lazy<fr::MessageOptions> MessageOptionsLazy;
    [sd::DebuggerBrowsable(sd::DebuggerBrowsableState.Never)]
    internal static readonly global::System.Lazy<pb::MessageParser<fr::MessageOptions>> MessageOptionsParserLazy;
    [sd::DebuggerBrowsable(sd::DebuggerBrowsableState.Never)]
    internal static readonly global::System.Lazy<int> MessageOptionsFieldNumber1;
    [sd::DebuggerBrowsable(sd::DebuggerBrowsableState.Never)]
    internal static readonly global::System.Lazy<int> MessageOptionsFieldNumber2;
    [sd::DebuggerBrowsable(sd::DebuggerBrowsableState.Never)]
    internal static readonly global::System.Lazy<int> MessageOptionsFieldNumber3;
    [sd::DebuggerBrowsable(sd::DebuggerBrowsableState.Never)]
    internal static readonly global::System.Lazy<int> MessageOptionsFieldNumber4;
    [sd::DebuggerBrowsable(sd::DebuggerBrowsableState.Never)]
    internal static readonly global::System.Lazy<int> MessageOptionsFieldNumber5;
    [sd::DebuggerBrowsable(sd::DebuggerBrowsableState.Never)]
    internal static readonly global::System.Lazy<pb::FieldCodec<fr::UninterpretedOption>> UninterpretedOptionCodecLazy3;
    /// <summary>
    /// Seven values numbered 1 to 7, partnered with FieldOptionsFieldNumber8 to 14. With an offset
    /// of 7, FieldOptionsFieldNumber7 pairs with FieldOptionsFieldNumber14.
    /// </summary>
    [sd::DebuggerBrowsable(sd::DebuggerBrowsableState.Never)]
    internal static readonly global::System.Lazy<fr::FieldOptions> FieldOptionsLazy;
    [sd::DebuggerBrowsable(sd::DebuggerBrowsableState.Never)]
    internal static readonly global::System.Lazy<pb::MessageParser<fr::FieldOptions>> FieldOptionsParserLazy;
    [sd::DebuggerBrowsable(sd::DebuggerBrowsableState.Never)]
    internal static readonly global::System.Lazy<int> FieldOptionsFieldNumber1;
    [sd::DebuggerBrowsable(sd::DebuggerBrowsableState.Never)]
    internal static readonly global::System.Lazy<int> FieldOptionsFieldNumber2;
    [sd::DebuggerBrowsable(sd::DebuggerBrowsableState.Never)]
    internal static readonly global::System.Lazy<int> FieldOptionsFieldNumber3;
    [sd::DebuggerBrowsable(sd::DebuggerBrowsableState.Never)]
    internal static readonly global::System.Lazy<int> FieldOptionsFieldNumber4;
    [sd::DebuggerBrowsable(sd::DebuggerBrowsableState.Never)]
    internal static readonly global::System.Lazy<int> FieldOptionsFieldNumber5;
    [sd::DebuggerBrowsable(sd::DebuggerBrowsableState.Never)]
    internal static readonly global::System.Lazy<int> FieldOptionsFieldNumber6;
    [sd::DebuggerBrowsable(sd::DebuggerBrowsableState.Never)]
    internal static readonly global::System.Lazy<int> FieldOptionsFieldNumber7;
    [sd::DebuggerBrowsable(sd::DebuggerBrowsableState.Never)]
    internal static readonly global::System.Lazy<pb::FieldCodec<fr::UninterpretedOption>> UninterpretedOptionCodecLazy4;
    /// <summary>
    /// One value, unsuffixed here, partnered with OneofOptionsFieldNumber2.
    /// </summary>
    [sd::DebuggerBrowsable(sd::DebuggerBrowsableState.Never)]
    internal static readonly global::System.Lazy<fr::OneofOptions> OneofOptionsLazy;
    [sd::DebuggerBrowsable(sd::DebuggerBrowsableState.Never)]
    internal static readonly global::System.Lazy<pb::MessageParser<fr::OneofOptions>> OneofOptionsParserLazy;
    [sd::DebuggerBrowsable(sd::DebuggerBrowsableState.Never)]
    internal static readonly global::System.Lazy<int> OneofOptionsFieldNumber;
    [sd::DebuggerBrowsable(sd::DebuggerBrowsableState.Never)]
    internal static readonly global::System.Lazy<pb::FieldCodec<fr::UninterpretedOption>> UninterpretedOptionCodecLazy5;
    /// <summary>
    /// Three values numbered 1 to 3, partnered with EnumOptionsFieldNumber4 to 6.
    /// </summary>
    [sd::DebuggerBrowsable(sd::DebuggerBrowsableState.Never)]
    internal static readonly global::System.Lazy<fr::EnumOptions> EnumOptionsLazy;
    [sd::DebuggerBrowsable(sd::DebuggerBrowsableState.Never)]
    internal static readonly global::System.Lazy<pb::MessageParser<fr::EnumOptions>> EnumOptionsParserLazy;
    [sd::DebuggerBrowsable(sd::DebuggerBrowsableState.Never)]
    internal static readonly global::System.Lazy<int> EnumOptionsFieldNumber1;
    [sd::DebuggerBrowsable(sd::DebuggerBrowsableState.Never)]
    internal static readonly global::System.Lazy<int> EnumOptionsFieldNumber2;
    [sd::DebuggerBrowsable(sd::DebuggerBrowsableState.Never)]
    internal static readonly global::System.Lazy<int> EnumOptionsFieldNumber3;
    [sd::DebuggerBrowsable(sd::DebuggerBrowsableState.Never)]
    internal static readonly global::System.Lazy<pb::FieldCodec<fr::UninterpretedOption>> UninterpretedOptionCodecLazy6;
    /// <summary>
    /// Two values, partnered with EnumValueOptionsFieldNumber3 and 4.
    /// </summary>
    [sd::DebuggerBrowsable(sd::DebuggerBrowsableState.Never)]
    internal static readonly global::System.Lazy<fr::EnumValueOptions> EnumValueOptionsLazy;
    [sd::DebuggerBrowsable(sd::DebuggerBrowsableState.Never)]
    internal static readonly global::System.Lazy<pb::MessageParser<fr::EnumValueOptions>> EnumValueOptionsParserLazy;
    [sd::DebuggerBrowsable(sd::DebuggerBrowsableState.Never)]
    internal static readonly global::System.Lazy<int> EnumValueOptionsFieldNumber1;
    [sd::DebuggerBrowsable(sd::DebuggerBrowsableState.Never)]
    internal static readonly global::System.Lazy<int> EnumValueOptionsFieldNumber2;
    [sd::DebuggerBrowsable(sd::DebuggerBrowsableState.Never)]
    internal static readonly global::System.Lazy<pb::FieldCodec<fr::UninterpretedOption>> UninterpretedOptionCodecLazy7;
    /// <summary>
    /// Two values, partnered with ServiceOptionsFieldNumber3 and 4.
    /// </summary>
    [sd::DebuggerBrowsable(sd::DebuggerBrowsableState.Never)]
    internal static readonly global::System.Lazy<fr::ServiceOptions> ServiceOptionsLazy;
    [sd::DebuggerBrowsable(sd::DebuggerBrowsableState.Never)]
    internal static readonly global::System.Lazy<pb::MessageParser<fr::ServiceOptions>> ServiceOptionsParserLazy;
    [sd::DebuggerBrowsable(sd::DebuggerBrowsableState.Never)]
    internal static readonly global::System.Lazy<int> ServiceOptionsFieldNumber1;
    [sd::DebuggerBrowsable(sd::DebuggerBrowsableState.Never)]
    internal static readonly global::System.Lazy<int> ServiceOptionsFieldNumber2;
    [sd::DebuggerBrowsable(sd::DebuggerBrowsableState.Never)]
    internal static readonly global::System.Lazy<pb::FieldCodec<fr::UninterpretedOption>> UninterpretedOptionCodecLazy8;
    /// <summary>
    /// Three values numbered 1 to 3, partnered with MethodOptionsFieldNumber4 to 6.
    /// </summary>
    [sd::DebuggerBrowsable(sd::DebuggerBrowsableState.Never)]
    internal static readonly global::System.Lazy<fr::MethodOptions> MethodOptionsLazy;
    [sd::DebuggerBrowsable(sd::DebuggerBrowsableState.Never)]
    internal static readonly global::System.Lazy<pb::MessageParser<fr::MethodOptions>> MethodOptionsParserLazy;
    [sd::DebuggerBrowsable(sd::DebuggerBrowsableState.Never)]
    internal static readonly global::System.Lazy<int> MethodOptionsFieldNumber1;
    [sd::DebuggerBrowsable(sd::DebuggerBrowsableState.Never)]
    internal static readonly global::System.Lazy<int> MethodOptionsFieldNumber2;
    [sd::DebuggerBrowsable(sd::DebuggerBrowsableState.Never)]
    internal static readonly global::System.Lazy<int> MethodOptionsFieldNumber3;
    /// <summary>
    /// Ninth and last UninterpretedOption codec, after the MethodOptions values; its eager partner
    /// is UninterpretedOptionCodec9.
    /// </summary>
    [sd::DebuggerBrowsable(sd::DebuggerBrowsableState.Never)]
    internal static readonly global::System.Lazy<pb::FieldCodec<fr::UninterpretedOption>> UninterpretedOptionCodecLazy9;
    /// <summary>
    /// UninterpretedOption itself, with seven values numbered 1 to 7, partnered with
    /// UninterpretedOptionFieldNumber8 to 14. The nine codecs above take this type as their element
    /// type, and a codec for its nested NamePart follows these values.
    /// </summary>
    [sd::DebuggerBrowsable(sd::DebuggerBrowsableState.Never)]
    internal static readonly global::System.Lazy<fr::UninterpretedOption> UninterpretedOptionLazy;
    [sd::DebuggerBrowsable(sd::DebuggerBrowsableState.Never)]
    internal static readonly global::System.Lazy<pb::MessageParser<fr::UninterpretedOption>> UninterpretedOptionParserLazy;
    [sd::DebuggerBrowsable(sd::DebuggerBrowsableState.Never)]
    internal static readonly global::System.Lazy<int> UninterpretedOptionFieldNumber1;
    [sd::DebuggerBrowsable(sd::DebuggerBrowsableState.Never)]
    internal static readonly global::System.Lazy<int> UninterpretedOptionFieldNumber2;
    [sd::DebuggerBrowsable(sd::DebuggerBrowsableState.Never)]
    internal static readonly global::System.Lazy<int> UninterpretedOptionFieldNumber3;
    [sd::DebuggerBrowsable(sd::DebuggerBrowsableState.Never)]
    internal static readonly global::System.Lazy<int> UninterpretedOptionFieldNumber4;
    [sd::DebuggerBrowsable(sd::DebuggerBrowsableState.Never)]
    internal static readonly global::System.Lazy<int> UninterpretedOptionFieldNumber5;
    [sd::DebuggerBrowsable(sd::DebuggerBrowsableState.Never)]
    internal static readonly global::System.Lazy<int> UninterpretedOptionFieldNumber6;
    [sd::DebuggerBrowsable(sd::DebuggerBrowsableState.Never)]
    internal static readonly global::System.Lazy<int> UninterpretedOptionFieldNumber7;
    [sd::DebuggerBrowsable(sd::DebuggerBrowsableState.Never)]
    internal static readonly global::System.Lazy<pb::FieldCodec<fr::UninterpretedOptionModule.Types.NamePart>> NamePartCodecLazy;
    /// <summary>
    /// NamePart, nested under UninterpretedOptionModule: two values, partnered with
    /// NamePartFieldNumber3 and 4.
    /// </summary>
    [sd::DebuggerBrowsable(sd::DebuggerBrowsableState.Never)]
    internal static readonly global::System.Lazy<fr::UninterpretedOptionModule.Types.NamePart> NamePartLazy;
    [sd::DebuggerBrowsable(sd::DebuggerBrowsableState.Never)]
    internal static readonly global::System.Lazy<pb::MessageParser<fr::UninterpretedOptionModule.Types.NamePart>> NamePartParserLazy;
    [sd::DebuggerBrowsable(sd::DebuggerBrowsableState.Never)]
    internal static readonly global::System.Lazy<int> NamePartFieldNumber1;
    [sd::DebuggerBrowsable(sd::DebuggerBrowsableState.Never)]
    internal static readonly global::System.Lazy<int> NamePartFieldNumber2;
    /// <summary>
    /// SourceCodeInfo has one value, partnered with SourceCodeInfoFieldNumber2. A codec for its
    /// nested Location type follows.
    /// </summary>
    [sd::DebuggerBrowsable(sd::DebuggerBrowsableState.Never)]
    internal static readonly global::System.Lazy<fr::SourceCodeInfo> SourceCodeInfoLazy;
    [sd::DebuggerBrowsable(sd::DebuggerBrowsableState.Never)]
    internal static readonly global::System.Lazy<pb::MessageParser<fr::SourceCodeInfo>> SourceCodeInfoParserLazy;
    [sd::DebuggerBrowsable(sd::DebuggerBrowsableState.Never)]
    internal static readonly global::System.Lazy<int> SourceCodeInfoFieldNumber;
    [sd::DebuggerBrowsable(sd::DebuggerBrowsableState.Never)]
    internal static readonly global::System.Lazy<pb::FieldCodec<fr::SourceCodeInfoModule.Types.Location>> LocationCodecLazy;
    /// <summary>
    /// Location has five values numbered 1 to 5, partnered with LocationFieldNumber6 to 10. Three
    /// codecs follow, two for int and one for string, with eager partners Int32Codec3, Int32Codec4
    /// and StringCodec4.
    /// </summary>
    [sd::DebuggerBrowsable(sd::DebuggerBrowsableState.Never)]
    internal static readonly global::System.Lazy<fr::SourceCodeInfoModule.Types.Location> LocationLazy;
    [sd::DebuggerBrowsable(sd::DebuggerBrowsableState.Never)]
    internal static readonly global::System.Lazy<pb::MessageParser<fr::SourceCodeInfoModule.Types.Location>> LocationParserLazy;
    [sd::DebuggerBrowsable(sd::DebuggerBrowsableState.Never)]
    internal static readonly global::System.Lazy<int> LocationFieldNumber1;
    [sd::DebuggerBrowsable(sd::DebuggerBrowsableState.Never)]
    internal static readonly global::System.Lazy<int> LocationFieldNumber2;
    [sd::DebuggerBrowsable(sd::DebuggerBrowsableState.Never)]
    internal static readonly global::System.Lazy<int> LocationFieldNumber3;
    [sd::DebuggerBrowsable(sd::DebuggerBrowsableState.Never)]
    internal static readonly global::System.Lazy<int> LocationFieldNumber4;
    [sd::DebuggerBrowsable(sd::DebuggerBrowsableState.Never)]
    internal static readonly global::System.Lazy<int> LocationFieldNumber5;
    /// <summary>
    /// Third and fourth int codecs, kept as separate objects for the same tag reason as
    /// Int32CodecLazy and Int32CodecLazy2.
    /// </summary>
    [sd::DebuggerBrowsable(sd::DebuggerBrowsableState.Never)]
    internal static readonly global::System.Lazy<pb::FieldCodec<int>> Int32CodecLazy3;
    [sd::DebuggerBrowsable(sd::DebuggerBrowsableState.Never)]
    internal static readonly global::System.Lazy<pb::FieldCodec<int>> Int32CodecLazy4;
    [sd::DebuggerBrowsable(sd::DebuggerBrowsableState.Never)]
    internal static readonly global::System.Lazy<pb::FieldCodec<string>> StringCodecLazy4;
    /// <summary>
    /// GeneratedCodeInfo has one value, partnered with GeneratedCodeInfoFieldNumber2. A codec for
    /// its nested Annotation type follows.
    /// </summary>
    [sd::DebuggerBrowsable(sd::DebuggerBrowsableState.Never)]
    internal static readonly global::System.Lazy<fr::GeneratedCodeInfo> GeneratedCodeInfoLazy;
    [sd::DebuggerBrowsable(sd::DebuggerBrowsableState.Never)]
    internal static readonly global::System.Lazy<pb::MessageParser<fr::GeneratedCodeInfo>> GeneratedCodeInfoParserLazy;
    [sd::DebuggerBrowsable(sd::DebuggerBrowsableState.Never)]
    internal static readonly global::System.Lazy<int> GeneratedCodeInfoFieldNumber;
    [sd::DebuggerBrowsable(sd::DebuggerBrowsableState.Never)]
    internal static readonly global::System.Lazy<pb::FieldCodec<fr::GeneratedCodeInfoModule.Types.Annotation>> AnnotationCodecLazy;
    /// <summary>
    /// Annotation has four values numbered 1 to 4, partnered with AnnotationFieldNumber5 to 8.
    /// </summary>
    [sd::DebuggerBrowsable(sd::DebuggerBrowsableState.Never)]
    internal static readonly global::System.Lazy<fr::GeneratedCodeInfoModule.Types.Annotation> AnnotationLazy;
    [sd::DebuggerBrowsable(sd::DebuggerBrowsableState.Never)]
    internal static readonly global::System.Lazy<pb::MessageParser<fr::GeneratedCodeInfoModule.Types.Annotation>> AnnotationParserLazy;
    [sd::DebuggerBrowsable(sd::DebuggerBrowsableState.Never)]
    internal static readonly global::System.Lazy<int> AnnotationFieldNumber1;
    [sd::DebuggerBrowsable(sd::DebuggerBrowsableState.Never)]
    internal static readonly global::System.Lazy<int> AnnotationFieldNumber2;
    [sd::DebuggerBrowsable(sd::DebuggerBrowsableState.Never)]
    internal static readonly global::System.Lazy<int> AnnotationFieldNumber3;
    [sd::DebuggerBrowsable(sd::DebuggerBrowsableState.Never)]
    internal static readonly global::System.Lazy<int> AnnotationFieldNumber4;
    /// <summary>
    /// Last lazy field. This block holds five FieldCodec&lt;int&gt; objects in all, partnered with
    /// Int32Codec through Int32Codec5. Adding a field here without a partner at the same position
    /// in the eager block shifts the positional pairing of every field after it.
    /// </summary>
    [sd::DebuggerBrowsable(sd::DebuggerBrowsableState.Never)]
    internal static readonly global::System.Lazy<pb::FieldCodec<int>> Int32CodecLazy5;
    /// <summary>
    /// Opens the eager block: 216 fields, one for each lazy field above, in the same order. This
    /// one still holds a Lazy&lt;FileDescriptor&gt;, so the descriptor is built only on the first
    /// Value read; what is fixed at type initialization is the wrapper.
    /// </summary>
    [sd::DebuggerBrowsable(sd::DebuggerBrowsableState.Never)]
    internal static readonly global::System.Lazy<pbr::FileDescriptor> FileDescriptorReflection;
    /// <summary>
    /// From here on, values are held directly. Static readonly fields can be assigned only by this
    /// class's static initializers or static constructor, and they read as null or 0 until that
    /// runs. The runtime runs it once, before the first field access completes, so reading any one
    /// field makes all of them ready. If initialization throws, every later access to the class
    /// raises TypeInitializationException.
    /// </summary>
    [sd::DebuggerBrowsable(sd::DebuggerBrowsableState.Never)]
    internal static readonly fr::FileDescriptorSet FileDescriptorSetDefault;
    /// <summary>
    /// Direct reference to the FileDescriptorSet parser: there is no Value step, and the reference
    /// cannot be replaced after type initialization.
    /// </summary>
    [sd::DebuggerBrowsable(sd::DebuggerBrowsableState.Never)]
    internal static readonly pb::MessageParser<fr::FileDescriptorSet> FileDescriptorSetParserDefault;
    /// <summary>
    /// Named with Default rather than a number, unlike the single values of the other one-value
    /// types. It is value-typed and readonly, so each read copies it and it never changes after
    /// type initialization.
    /// </summary>
    [sd::DebuggerBrowsable(sd::DebuggerBrowsableState.Never)]
    internal static readonly int FileDescriptorSetFieldNumberDefault;
    /// <summary>
    /// Eager counterpart of FileDescriptorProtoCodecLazy. It is fixed at type initialization, so
    /// every reader sees the same codec object from the first access.
    /// </summary>
    [sd::DebuggerBrowsable(sd::DebuggerBrowsableState.Never)]
    internal static readonly pb::FieldCodec<fr::FileDescriptorProto> FileDescriptorProtoCodec;
    /// <summary>
    /// FileDescriptorProto group: default instance, parser, then twelve ints numbered 13 to 24.
    /// Subtract 12 to find the lazy partner, so FileDescriptorProtoFieldNumber20 pairs with
    /// FileDescriptorProtoFieldNumber8.
    /// </summary>
    [sd::DebuggerBrowsable(sd::DebuggerBrowsableState.Never)]
    internal static readonly fr::FileDescriptorProto FileDescriptorProtoDefault;
    [sd::DebuggerBrowsable(sd::DebuggerBrowsableState.Never)]
    internal static readonly pb::MessageParser<fr::FileDescriptorProto> FileDescriptorProtoParserDefault;
    [sd::DebuggerBrowsable(sd::DebuggerBrowsableState.Never)]
    internal static readonly int FileDescriptorProtoFieldNumber13;
    [sd::DebuggerBrowsable(sd::DebuggerBrowsableState.Never)]
    internal static readonly int FileDescriptorProtoFieldNumber14;
    [sd::DebuggerBrowsable(sd::DebuggerBrowsableState.Never)]
    internal static readonly int FileDescriptorProtoFieldNumber15;
    [sd::DebuggerBrowsable(sd::DebuggerBrowsableState.Never)]
    internal static readonly int FileDescriptorProtoFieldNumber16;
    [sd::DebuggerBrowsable(sd::DebuggerBrowsableState.Never)]
    internal static readonly int FileDescriptorProtoFieldNumber17;
    [sd::DebuggerBrowsable(sd::DebuggerBrowsableState.Never)]
    internal static readonly int FileDescriptorProtoFieldNumber18;
    [sd::DebuggerBrowsable(sd::DebuggerBrowsableState.Never)]
    internal static readonly int FileDescriptorProtoFieldNumber19;
    [sd::DebuggerBrowsable(sd::DebuggerBrowsableState.Never)]
    internal static readonly int FileDescriptorProtoFieldNumber20;
    [sd::DebuggerBrowsable(sd::DebuggerBrowsableState.Never)]
    internal static readonly int FileDescriptorProtoFieldNumber21;
    [sd::DebuggerBrowsable(sd::DebuggerBrowsableState.Never)]
    internal static readonly int FileDescriptorProtoFieldNumber22;
    [sd::DebuggerBrowsable(sd::DebuggerBrowsableState.Never)]
    internal static readonly int FileDescriptorProtoFieldNumber23;
    [sd::DebuggerBrowsable(sd::DebuggerBrowsableState.Never)]
    internal static readonly int FileDescriptorProtoFieldNumber24;
    /// <summary>
    /// Seven codecs in the same order as their lazy partners: string, DescriptorProto,
    /// EnumDescriptorProto, ServiceDescriptorProto, FieldDescriptorProto, then two int codecs.
    /// </summary>
    [sd::DebuggerBrowsable(sd::DebuggerBrowsableState.Never)]
    internal static readonly pb::FieldCodec<string> StringCodec;
    [sd::DebuggerBrowsable(sd::DebuggerBrowsableState.Never)]
    internal static readonly pb::FieldCodec<fr::DescriptorProto> DescriptorProtoCodec;
    [sd::DebuggerBrowsable(sd::DebuggerBrowsableState.Never)]
    internal static readonly pb::FieldCodec<fr::EnumDescriptorProto> EnumDescriptorProtoCodec;
    [sd::DebuggerBrowsable(sd::DebuggerBrowsableState.Never)]
    internal static readonly pb::FieldCodec<fr::ServiceDescriptorProto> ServiceDescriptorProtoCodec;
    [sd::DebuggerBrowsable(sd::DebuggerBrowsableState.Never)]
    internal static readonly pb::FieldCodec<fr::FieldDescriptorProto> FieldDescriptorProtoCodec;
    /// <summary>
    /// Int32Codec and Int32Codec2 share the type FieldCodec&lt;int&gt; but are distinct objects.
    /// Each use site should stay on the one created for its own field.
    /// </summary>
    [sd::DebuggerBrowsable(sd::DebuggerBrowsableState.Never)]
    internal static readonly pb::FieldCodec<int> Int32Codec;
    [sd::DebuggerBrowsable(sd::DebuggerBrowsableState.Never)]
    internal static readonly pb::FieldCodec<int> Int32Codec2;
    /// <summary>
    /// DescriptorProto ints are numbered 11 to 20. Subtracting 10 gives the lazy partner, so
    /// DescriptorProtoFieldNumber18 pairs with DescriptorProtoFieldNumber8.
    /// </summary>
    [sd::DebuggerBrowsable(sd::DebuggerBrowsableState.Never)]
    internal static readonly fr::DescriptorProto DescriptorProtoDefault;
    [sd::DebuggerBrowsable(sd::DebuggerBrowsableState.Never)]
    internal static readonly pb::MessageParser<fr::DescriptorProto> DescriptorProtoParserDefault;
    [sd::DebuggerBrowsable(sd::DebuggerBrowsableState.Never)]
    internal static readonly int DescriptorProtoFieldNumber11;
    [sd::DebuggerBrowsable(sd::DebuggerBrowsableState.Never)]
    internal static readonly int DescriptorProtoFieldNumber12;
    [sd::DebuggerBrowsable(sd::DebuggerBrowsableState.Never)]
    internal static readonly int DescriptorProtoFieldNumber13;
    [sd::DebuggerBrowsable(sd::DebuggerBrowsableState.Never)]
    internal static readonly int DescriptorProtoFieldNumber14;
    [sd::DebuggerBrowsable(sd::DebuggerBrowsableState.Never)]
    internal static readonly int DescriptorProtoFieldNumber15;
    [sd::DebuggerBrowsable(sd::DebuggerBrowsableState.Never)]
    internal static readonly int DescriptorProtoFieldNumber16;
    [sd::DebuggerBrowsable(sd::DebuggerBrowsableState.Never)]
    internal static readonly int DescriptorProtoFieldNumber17;
    [sd::DebuggerBrowsable(sd::DebuggerBrowsableState.Never)]
    internal static readonly int DescriptorProtoFieldNumber18;
    [sd::DebuggerBrowsable(sd::DebuggerBrowsableState.Never)]
    internal static readonly int DescriptorProtoFieldNumber19;
    [sd::DebuggerBrowsable(sd::DebuggerBrowsableState.Never)]
    internal static readonly int DescriptorProtoFieldNumber20;
    /// <summary>
    /// Eight codecs in the lazy order: FieldDescriptorProto, DescriptorProto, EnumDescriptorProto,
    /// ExtensionRange, FieldDescriptorProto again, OneofDescriptorProto, ReservedRange and string.
    /// With FieldDescriptorProtoCodec above, the two FieldDescriptorProto codecs in this run make
    /// three of that element type.
    /// </summary>
    [sd::DebuggerBrowsable(sd::DebuggerBrowsableState.Never)]
    internal static readonly pb::FieldCodec<fr::FieldDescriptorProto> FieldDescriptorProtoCodec2;
    [sd::DebuggerBrowsable(sd::DebuggerBrowsableState.Never)]
    internal static readonly pb::FieldCodec<fr::DescriptorProto> DescriptorProtoCodec2;
    [sd::DebuggerBrowsable(sd::DebuggerBrowsableState.Never)]
    internal static readonly pb::FieldCodec<fr::EnumDescriptorProto> EnumDescriptorProtoCodec2;
    [sd::DebuggerBrowsable(sd::DebuggerBrowsableState.Never)]
    internal static readonly pb::FieldCodec<fr::DescriptorProtoModule.Types.ExtensionRange> ExtensionRangeCodec;
    [sd::DebuggerBrowsable(sd::DebuggerBrowsableState.Never)]
    internal static readonly pb::FieldCodec<fr::FieldDescriptorProto> FieldDescriptorProtoCodec3;
    [sd::DebuggerBrowsable(sd::DebuggerBrowsableState.Never)]
    internal static readonly pb::FieldCodec<fr::OneofDescriptorProto> OneofDescriptorProtoCodec;
    [sd::DebuggerBrowsable(sd::DebuggerBrowsableState.Never)]
    internal static readonly pb::FieldCodec<fr::DescriptorProtoModule.Types.ReservedRange> ReservedRangeCodec;
    [sd::DebuggerBrowsable(sd::DebuggerBrowsableState.Never)]
    internal static readonly pb::FieldCodec<string> StringCodec2;
    /// <summary>
    /// ExtensionRange ints are numbered 4 to 6; subtract 3 to find the lazy partner, so
    /// ExtensionRangeFieldNumber6 pairs with ExtensionRangeFieldNumber3.
    /// </summary>
    [sd::DebuggerBrowsable(sd::DebuggerBrowsableState.Never)]
    internal static readonly fr::DescriptorProtoModule.Types.ExtensionRange ExtensionRangeDefault;
    [sd::DebuggerBrowsable(sd::DebuggerBrowsableState.Never)]
    internal static readonly pb::MessageParser<fr::DescriptorProtoModule.Types.ExtensionRange> ExtensionRangeParserDefault;
    [sd::DebuggerBrowsable(sd::DebuggerBrowsableState.Never)]
    internal static readonly int ExtensionRangeFieldNumber4;
    [sd::DebuggerBrowsable(sd::DebuggerBrowsableState.Never)]
    internal static readonly int ExtensionRangeFieldNumber5;
    [sd::DebuggerBrowsable(sd::DebuggerBrowsableState.Never)]
    internal static readonly int ExtensionRangeFieldNumber6;
    /// <summary>
    /// ReservedRange ints are 3 and 4; subtract 2 to find the lazy partner.
    /// </summary>
    [sd::DebuggerBrowsable(sd::DebuggerBrowsableState.Never)]
    internal static readonly fr::DescriptorProtoModule.Types.ReservedRange ReservedRangeDefault;
    [sd::DebuggerBrowsable(sd::DebuggerBrowsableState.Never)]
    internal static readonly pb::MessageParser<fr::DescriptorProtoModule.Types.ReservedRange> ReservedRangeParserDefault;
    [sd::DebuggerBrowsable(sd::DebuggerBrowsableState.Never)]
    internal static readonly int ReservedRangeFieldNumber3;
    [sd::DebuggerBrowsable(sd::DebuggerBrowsableState.Never)]
    internal static readonly int ReservedRangeFieldNumber4;
    /// <summary>
    /// ExtensionRangeOptions has a single int, suffixed 2, whose partner is the unsuffixed
    /// ExtensionRangeOptionsFieldNumber.
    /// </summary>
    [sd::DebuggerBrowsable(sd::DebuggerBrowsableState.Never)]
    internal static readonly fr::ExtensionRangeOptions ExtensionRangeOptionsDefault;
    [sd::DebuggerBrowsable(sd::DebuggerBrowsableState.Never)]
    internal static readonly pb::MessageParser<fr::ExtensionRangeOptions> ExtensionRangeOptionsParserDefault;
    [sd::DebuggerBrowsable(sd::DebuggerBrowsableState.Never)]
    internal static readonly int ExtensionRangeOptionsFieldNumber2;
    /// <summary>
    /// The first eager UninterpretedOption codec has no suffix, while its lazy partner is
    /// UninterpretedOptionCodecLazy. The other eight run UninterpretedOptionCodec2 to 9, each after
    /// the ints of the next options type, in the lazy order.
    /// </summary>
    [sd::DebuggerBrowsable(sd::DebuggerBrowsableState.Never)]
    internal static readonly pb::FieldCodec<fr::UninterpretedOption> UninterpretedOptionCodec;
    /// <summary>
    /// FieldDescriptorProto ints are numbered 12 to 22, eleven in all. Subtract 11 to find the lazy
    /// partner, so FieldDescriptorProtoFieldNumber22 pairs with FieldDescriptorProtoFieldNumber11.
    /// </summary>
    [sd::DebuggerBrowsable(sd::DebuggerBrowsableState.Never)]
    internal static readonly fr::FieldDescriptorProto FieldDescriptorProtoDefault;
    [sd::DebuggerBrowsable(sd::DebuggerBrowsableState.Never)]
    internal static readonly pb::MessageParser<fr::FieldDescriptorProto> FieldDescriptorProtoParserDefault;
    [sd::DebuggerBrowsable(sd::DebuggerBrowsableState.Never)]
    internal static readonly int FieldDescriptorProtoFieldNumber12;
    [sd::DebuggerBrowsable(sd::DebuggerBrowsableState.Never)]
    internal static readonly int FieldDescriptorProtoFieldNumber13;
    [sd::DebuggerBrowsable(sd::DebuggerBrowsableState.Never)]
    internal static readonly int FieldDescriptorProtoFieldNumber14;
    [sd::DebuggerBrowsable(sd::DebuggerBrowsableState.Never)]
    internal static readonly int FieldDescriptorProtoFieldNumber15;
    [sd::DebuggerBrowsable(sd::DebuggerBrowsableState.Never)]
    internal static readonly int FieldDescriptorProtoFieldNumber16;
    [sd::DebuggerBrowsable(sd::DebuggerBrowsableState.Never)]
    internal static readonly int FieldDescriptorProtoFieldNumber17;
    [sd::DebuggerBrowsable(sd::DebuggerBrowsableState.Never)]
    internal static readonly int FieldDescriptorProtoFieldNumber18;
    [sd::DebuggerBrowsable(sd::DebuggerBrowsableState.Never)]
    internal static readonly int FieldDescriptorProtoFieldNumber19;
    [sd::DebuggerBrowsable(sd::DebuggerBrowsableState.Never)]
    internal static readonly int FieldDescriptorProtoFieldNumber20;
    [sd::DebuggerBrowsable(sd::DebuggerBrowsableState.Never)]
    internal static readonly int FieldDescriptorProtoFieldNumber21;
    [sd::DebuggerBrowsable(sd::DebuggerBrowsableState.Never)]
    internal static readonly int FieldDescriptorProtoFieldNumber22;
    /// <summary>
    /// OneofDescriptorProto ints are 3 and 4, partners of lazy 1 and 2.
    /// </summary>
    [sd::DebuggerBrowsable(sd::DebuggerBrowsableState.Never)]
    internal static readonly fr::OneofDescriptorProto OneofDescriptorProtoDefault;
    [sd::DebuggerBrowsable(sd::DebuggerBrowsableState.Never)]
    internal static readonly pb::MessageParser<fr::OneofDescriptorProto> OneofDescriptorProtoParserDefault;
    [sd::DebuggerBrowsable(sd::DebuggerBrowsableState.Never)]
    internal static readonly int OneofDescriptorProtoFieldNumber3;
    [sd::DebuggerBrowsable(sd::DebuggerBrowsableState.Never)]
    internal static readonly int OneofDescriptorProtoFieldNumber4;
    /// <summary>
    /// EnumDescriptorProto ints are numbered 6 to 10; subtract 5 to find the lazy partner. Three
    /// codecs follow, as in the lazy block.
    /// </summary>
    [sd::DebuggerBrowsable(sd::DebuggerBrowsableState.Never)]
    internal static readonly fr::EnumDescriptorProto EnumDescriptorProtoDefault;
    [sd::DebuggerBrowsable(sd::DebuggerBrowsableState.Never)]
    internal static readonly pb::MessageParser<fr::EnumDescriptorProto> EnumDescriptorProtoParserDefault;
    [sd::DebuggerBrowsable(sd::DebuggerBrowsableState.Never)]
    internal static readonly int EnumDescriptorProtoFieldNumber6;
    [sd::DebuggerBrowsable(sd::DebuggerBrowsableState.Never)]
    internal static readonly int EnumDescriptorProtoFieldNumber7;
    [sd::DebuggerBrowsable(sd::DebuggerBrowsableState.Never)]
    internal static readonly int EnumDescriptorProtoFieldNumber8;
    [sd::DebuggerBrowsable(sd::DebuggerBrowsableState.Never)]
    internal static readonly int EnumDescriptorProtoFieldNumber9;
    [sd::DebuggerBrowsable(sd::DebuggerBrowsableState.Never)]
    internal static readonly int EnumDescriptorProtoFieldNumber10;
    /// <summary>
    /// Codecs for EnumValueDescriptorProto, EnumReservedRange and string elements, partners of the
    /// three lazy codecs after the EnumDescriptorProto values.
    /// </summary>
    [sd::DebuggerBrowsable(sd::DebuggerBrowsableState.Never)]
    internal static readonly pb::FieldCodec<fr::EnumValueDescriptorProto> EnumValueDescriptorProtoCodec;
    [sd::DebuggerBrowsable(sd::DebuggerBrowsableState.Never)]
    internal static readonly pb::FieldCodec<fr::EnumDescriptorProtoModule.Types.EnumReservedRange> EnumReservedRangeCodec;
    [sd::DebuggerBrowsable(sd::DebuggerBrowsableState.Never)]
    internal static readonly pb::FieldCodec<string> StringCodec3;
    /// <summary>
    /// EnumReservedRange ints are 3 and 4, partners of lazy 1 and 2.
    /// </summary>
    [sd::DebuggerBrowsable(sd::DebuggerBrowsableState.Never)]
    internal static readonly fr::EnumDescriptorProtoModule.Types.EnumReservedRange EnumReservedRangeDefault;
    [sd::DebuggerBrowsable(sd::DebuggerBrowsableState.Never)]
    internal static readonly pb::MessageParser<fr::EnumDescriptorProtoModule.Types.EnumReservedRange> EnumReservedRangeParserDefault;
    [sd::DebuggerBrowsable(sd::DebuggerBrowsableState.Never)]
    internal static readonly int EnumReservedRangeFieldNumber3;
    [sd::DebuggerBrowsable(sd::DebuggerBrowsableState.Never)]
    internal static readonly int EnumReservedRangeFieldNumber4;
    /// <summary>
    /// EnumValueDescriptorProto ints are numbered 4 to 6; subtract 3 to find the lazy partner.
    /// </summary>
    [sd::DebuggerBrowsable(sd::DebuggerBrowsableState.Never)]
    internal static readonly fr::EnumValueDescriptorProto EnumValueDescriptorProtoDefault;
    [sd::DebuggerBrowsable(sd::DebuggerBrowsableState.Never)]
    internal static readonly pb::MessageParser<fr::EnumValueDescriptorProto> EnumValueDescriptorProtoParserDefault;
    [sd::DebuggerBrowsable(sd::DebuggerBrowsableState.Never)]
    internal static readonly int EnumValueDescriptorProtoFieldNumber4;
    [sd::DebuggerBrowsable(sd::DebuggerBrowsableState.Never)]
    internal static readonly int EnumValueDescriptorProtoFieldNumber5;
    [sd::DebuggerBrowsable(sd::DebuggerBrowsableState.Never)]
    internal static readonly int EnumValueDescriptorProtoFieldNumber6;
    /// <summary>
    /// ServiceDescriptorProto ints are numbered 4 to 6; subtract 3 to find the lazy partner. The
    /// codec that follows belongs to this position.
    /// </summary>
    [sd::DebuggerBrowsable(sd::DebuggerBrowsableState.Never)]
    internal static readonly fr::ServiceDescriptorProto ServiceDescriptorProtoDefault;
    [sd::DebuggerBrowsable(sd::DebuggerBrowsableState.Never)]
    internal static readonly pb::MessageParser<fr::ServiceDescriptorProto> ServiceDescriptorProtoParserDefault;
    [sd::DebuggerBrowsable(sd::DebuggerBrowsableState.Never)]
    internal static readonly int ServiceDescriptorProtoFieldNumber4;
    [sd::DebuggerBrowsable(sd::DebuggerBrowsableState.Never)]
    internal static readonly int ServiceDescriptorProtoFieldNumber5;
    [sd::DebuggerBrowsable(sd::DebuggerBrowsableState.Never)]
    internal static readonly int ServiceDescriptorProtoFieldNumber6;
    /// <summary>
    /// The only MethodDescriptorProto codec in this block; its lazy partner is
    /// MethodDescriptorProtoCodecLazy.
    /// </summary>
    [sd::DebuggerBrowsable(sd::DebuggerBrowsableState.Never)]
    internal static readonly pb::FieldCodec<fr::MethodDescriptorProto> MethodDescriptorProtoCodec2;
    /// <summary>
    /// MethodDescriptorProto ints are numbered 7 to 12. Subtract 6 to find the lazy partner, so
    /// MethodDescriptorProtoFieldNumber9 pairs with MethodDescriptorProtoFieldNumber3.
    /// </summary>
    [sd::DebuggerBrowsable(sd::DebuggerBrowsableState.Never)]
    internal static readonly fr::MethodDescriptorProto MethodDescriptorProtoDefault;
    [sd::DebuggerBrowsable(sd::DebuggerBrowsableState.Never)]
    internal static readonly pb::MessageParser<fr::MethodDescriptorProto> MethodDescriptorProtoParserDefault;
    [sd::DebuggerBrowsable(sd::DebuggerBrowsableState.Never)]
    internal static readonly int MethodDescriptorProtoFieldNumber7;
    [sd::DebuggerBrowsable(sd::DebuggerBrowsableState.Never)]
    internal static readonly int MethodDescriptorProtoFieldNumber8;
    [sd::DebuggerBrowsable(sd::DebuggerBrowsableState.Never)]
    internal static readonly int MethodDescriptorProtoFieldNumber9;
    [sd::DebuggerBrowsable(sd::DebuggerBrowsableState.Never)]
    internal static readonly int MethodDescriptorProtoFieldNumber10;
    [sd::DebuggerBrowsable(sd::DebuggerBrowsableState.Never)]
    internal static readonly int MethodDescriptorProtoFieldNumber11;
    [sd::DebuggerBrowsable(sd::DebuggerBrowsableState.Never)]
    internal static readonly int MethodDescriptorProtoFieldNumber12;
    /// <summary>
    /// FileOptions default instance and parser, then twenty-one ints, FileOptionsFieldNumber22 to
    /// 42. Subtracting 21 gives the lazy partner; for example, FileOptionsFieldNumber42 pairs with
    /// FileOptionsFieldNumber21.
    /// </summary>
    [sd::DebuggerBrowsable(sd::DebuggerBrowsableState.Never)]
    internal static readonly fr::FileOptions FileOptionsDefault;
    [sd::DebuggerBrowsable(sd::DebuggerBrowsableState.Never)]
    internal static readonly pb::MessageParser<fr::FileOptions> FileOptionsParserDefault;
    [sd::DebuggerBrowsable(sd::DebuggerBrowsableState.Never)]
    internal static readonly int FileOptionsFieldNumber22;
    [sd::DebuggerBrowsable(sd::DebuggerBrowsableState.Never)]
    internal static readonly int FileOptionsFieldNumber23;
    [sd::DebuggerBrowsable(sd::DebuggerBrowsableState.Never)]
    internal static readonly int FileOptionsFieldNumber24;
    [sd::DebuggerBrowsable(sd::DebuggerBrowsableState.Never)]
    internal static readonly int FileOptionsFieldNumber25;
    [sd::DebuggerBrowsable(sd::DebuggerBrowsableState.Never)]
    internal static readonly int FileOptionsFieldNumber26;
    [sd::DebuggerBrowsable(sd::DebuggerBrowsableState.Never)]
    internal static readonly int FileOptionsFieldNumber27;
    [sd::DebuggerBrowsable(sd::DebuggerBrowsableState.Never)]
    internal static readonly int FileOptionsFieldNumber28;
    [sd::DebuggerBrowsable(sd::DebuggerBrowsableState.Never)]
    internal static readonly int FileOptionsFieldNumber29;
    [sd::DebuggerBrowsable(sd::DebuggerBrowsableState.Never)]
    internal static readonly int FileOptionsFieldNumber30;
    [sd::DebuggerBrowsable(sd::DebuggerBrowsableState.Never)]
    internal static readonly int FileOptionsFieldNumber31;
    [sd::DebuggerBrowsable(sd::DebuggerBrowsableState.Never)]
    internal static readonly int FileOptionsFieldNumber32;
    [sd::DebuggerBrowsable(sd::DebuggerBrowsableState.Never)]
    internal static readonly int FileOptionsFieldNumber33;
    [sd::DebuggerBrowsable(sd::DebuggerBrowsableState.Never)]
    internal static readonly int FileOptionsFieldNumber34;
    [sd::DebuggerBrowsable(sd::DebuggerBrowsableState.Never)]
    internal static readonly int FileOptionsFieldNumber35;
    [sd::DebuggerBrowsable(sd::DebuggerBrowsableState.Never)]
    internal static readonly int FileOptionsFieldNumber36;
    [sd::DebuggerBrowsable(sd::DebuggerBrowsableState.Never)]
    internal static readonly int FileOptionsFieldNumber37;
    [sd::DebuggerBrowsable(sd::DebuggerBrowsableState.Never)]
    internal static readonly int FileOptionsFieldNumber38;
    [sd::DebuggerBrowsable(sd::DebuggerBrowsableState.Never)]
    internal static readonly int FileOptionsFieldNumber39;
    [sd::DebuggerBrowsable(sd::DebuggerBrowsableState.Never)]
    internal static readonly int FileOptionsFieldNumber40;
    [sd::DebuggerBrowsable(sd::DebuggerBrowsableState.Never)]
    internal static readonly int FileOptionsFieldNumber41;
    [sd::DebuggerBrowsable(sd::DebuggerBrowsableState.Never)]
    internal static readonly int FileOptionsFieldNumber42;
    /// <summary>
    /// UninterpretedOption codec that follows the FileOptions ints; its partner is
    /// UninterpretedOptionCodecLazy2.
    /// </summary>
    [sd::DebuggerBrowsable(sd::DebuggerBrowsableState.Never)]
    internal static readonly pb::FieldCodec<fr::UninterpretedOption> UninterpretedOptionCodec2;
    /// <summary>
    /// MessageOptions ints are numbered 6 to 10; subtract 5 to find the lazy partner.
    /// </summary>
    [sd::DebuggerBrowsable(sd::DebuggerBrowsableState.Never)]
    internal static readonly fr::MessageOptions MessageOptionsDefault;
    [sd::DebuggerBrowsable(sd::DebuggerBrowsableState.Never)]
    internal static readonly pb::MessageParser<fr::MessageOptions> MessageOptionsParserDefault;
    [sd::DebuggerBrowsable(sd::DebuggerBrowsableState.Never)]
    internal static readonly int MessageOptionsFieldNumber6;
    [sd::DebuggerBrowsable(sd::DebuggerBrowsableState.Never)]
    internal static readonly int MessageOptionsFieldNumber7;
    [sd::DebuggerBrowsable(sd::DebuggerBrowsableState.Never)]
    internal static readonly int MessageOptionsFieldNumber8;
    [sd::DebuggerBrowsable(sd::DebuggerBrowsableState.Never)]
    internal static readonly int MessageOptionsFieldNumber9;
    [sd::DebuggerBrowsable(sd::DebuggerBrowsableState.Never)]
    internal static readonly int MessageOptionsFieldNumber10;
    [sd::DebuggerBrowsable(sd::DebuggerBrowsableState.Never)]
    internal static readonly pb::FieldCodec<fr::UninterpretedOption> UninterpretedOptionCodec3;
    /// <summary>
    /// FieldOptions ints are numbered 8 to 14. Subtract 7 to find the lazy partner, so
    /// FieldOptionsFieldNumber10 pairs with FieldOptionsFieldNumber3.
    /// </summary>
    [sd::DebuggerBrowsable(sd::DebuggerBrowsableState.Never)]
    internal static readonly fr::FieldOptions FieldOptionsDefault;
    [sd::DebuggerBrowsable(sd::DebuggerBrowsableState.Never)]
    internal static readonly pb::MessageParser<fr::FieldOptions> FieldOptionsParserDefault;
    [sd::DebuggerBrowsable(sd::DebuggerBrowsableState.Never)]
    internal static readonly int FieldOptionsFieldNumber8;
    [sd::DebuggerBrowsable(sd::DebuggerBrowsableState.Never)]
    internal static readonly int FieldOptionsFieldNumber9;
    [sd::DebuggerBrowsable(sd::DebuggerBrowsableState.Never)]
    internal static readonly int FieldOptionsFieldNumber10;
    [sd::DebuggerBrowsable(sd::DebuggerBrowsableState.Never)]
    internal static readonly int FieldOptionsFieldNumber11;
    [sd::DebuggerBrowsable(sd::DebuggerBrowsableState.Never)]
    internal static readonly int FieldOptionsFieldNumber12;
    [sd::DebuggerBrowsable(sd::DebuggerBrowsableState.Never)]
    internal static readonly int FieldOptionsFieldNumber13;
    [sd::DebuggerBrowsable(sd::DebuggerBrowsableState.Never)]
    internal static readonly int FieldOptionsFieldNumber14;
    [sd::DebuggerBrowsable(sd::DebuggerBrowsableState.Never)]
    internal static readonly pb::FieldCodec<fr::UninterpretedOption> UninterpretedOptionCodec4;
    /// <summary>
    /// OneofOptions has one int, suffixed 2, whose partner is the unsuffixed
    /// OneofOptionsFieldNumber.
    /// </summary>
    [sd::DebuggerBrowsable(sd::DebuggerBrowsableState.Never)]
    internal static readonly fr::OneofOptions OneofOptionsDefault;
    [sd::DebuggerBrowsable(sd::DebuggerBrowsableState.Never)]
    internal static readonly pb::MessageParser<fr::OneofOptions> OneofOptionsParserDefault;
    [sd::DebuggerBrowsable(sd::DebuggerBrowsableState.Never)]
    internal static readonly int OneofOptionsFieldNumber2;
    [sd::DebuggerBrowsable(sd::DebuggerBrowsableState.Never)]
    internal static readonly pb::FieldCodec<fr::UninterpretedOption> UninterpretedOptionCodec5;
    /// <summary>
    /// EnumOptions ints are numbered 4 to 6; subtract 3 to find the lazy partner.
    /// </summary>
    [sd::DebuggerBrowsable(sd::DebuggerBrowsableState.Never)]
    internal static readonly fr::EnumOptions EnumOptionsDefault;
    [sd::DebuggerBrowsable(sd::DebuggerBrowsableState.Never)]
    internal static readonly pb::MessageParser<fr::EnumOptions> EnumOptionsParserDefault;
    [sd::DebuggerBrowsable(sd::DebuggerBrowsableState.Never)]
    internal static readonly int EnumOptionsFieldNumber4;
    [sd::DebuggerBrowsable(sd::DebuggerBrowsableState.Never)]
    internal static readonly int EnumOptionsFieldNumber5;
    [sd::DebuggerBrowsable(sd::DebuggerBrowsableState.Never)]
    internal static readonly int EnumOptionsFieldNumber6;
    [sd::DebuggerBrowsable(sd::DebuggerBrowsableState.Never)]
    internal static readonly pb::FieldCodec<fr::UninterpretedOption> UninterpretedOptionCodec6;
    /// <summary>
    /// EnumValueOptions ints are 3 and 4, partners of lazy 1 and 2.
    /// </summary>
    [sd::DebuggerBrowsable(sd::DebuggerBrowsableState.Never)]
    internal static readonly fr::EnumValueOptions EnumValueOptionsDefault;
    [sd::DebuggerBrowsable(sd::DebuggerBrowsableState.Never)]
    internal static readonly pb::MessageParser<fr::EnumValueOptions> EnumValueOptionsParserDefault;
    [sd::DebuggerBrowsable(sd::DebuggerBrowsableState.Never)]
    internal static readonly int EnumValueOptionsFieldNumber3;
    [sd::DebuggerBrowsable(sd::DebuggerBrowsableState.Never)]
    internal static readonly int EnumValueOptionsFieldNumber4;
    [sd::DebuggerBrowsable(sd::DebuggerBrowsableState.Never)]
    internal static readonly pb::FieldCodec<fr::UninterpretedOption> UninterpretedOptionCodec7;
    /// <summary>
    /// ServiceOptions ints are 3 and 4, partners of lazy 1 and 2.
    /// </summary>
    [sd::DebuggerBrowsable(sd::DebuggerBrowsableState.Never)]
    internal static readonly fr::ServiceOptions ServiceOptionsDefault;
    [sd::DebuggerBrowsable(sd::DebuggerBrowsableState.Never)]
    internal static readonly pb::MessageParser<fr::ServiceOptions> ServiceOptionsParserDefault;
    [sd::DebuggerBrowsable(sd::DebuggerBrowsableState.Never)]
    internal static readonly int ServiceOptionsFieldNumber3;
    [sd::DebuggerBrowsable(sd::DebuggerBrowsableState.Never)]
    internal static readonly int ServiceOptionsFieldNumber4;
    [sd::DebuggerBrowsable(sd::DebuggerBrowsableState.Never)]
    internal static readonly pb::FieldCodec<fr::UninterpretedOption> UninterpretedOptionCodec8;
    /// <summary>
    /// MethodOptions ints are numbered 4 to 6; subtract 3 to find the lazy partner.
    /// </summary>
    [sd::DebuggerBrowsable(sd::DebuggerBrowsableState.Never)]
    internal static readonly fr::MethodOptions MethodOptionsDefault;
    [sd::DebuggerBrowsable(sd::DebuggerBrowsableState.Never)]
    internal static readonly pb::MessageParser<fr::MethodOptions> MethodOptionsParserDefault;
    [sd::DebuggerBrowsable(sd::DebuggerBrowsableState.Never)]
    internal static readonly int MethodOptionsFieldNumber4;
    [sd::DebuggerBrowsable(sd::DebuggerBrowsableState.Never)]
    internal static readonly int MethodOptionsFieldNumber5;
    [sd::DebuggerBrowsable(sd::DebuggerBrowsableState.Never)]
    internal static readonly int MethodOptionsFieldNumber6;
    /// <summary>
    /// Last of the nine eager UninterpretedOption codecs, partner of UninterpretedOptionCodecLazy9.
    /// </summary>
    [sd::DebuggerBrowsable(sd::DebuggerBrowsableState.Never)]
    internal static readonly pb::FieldCodec<fr::UninterpretedOption> UninterpretedOptionCodec9;
    /// <summary>
    /// UninterpretedOption ints are numbered 8 to 14. Subtract 7 to find the lazy partner, so
    /// UninterpretedOptionFieldNumber14 pairs with UninterpretedOptionFieldNumber7.
    /// </summary>
    [sd::DebuggerBrowsable(sd::DebuggerBrowsableState.Never)]
    internal static readonly fr::UninterpretedOption UninterpretedOptionDefault;
    [sd::DebuggerBrowsable(sd::DebuggerBrowsableState.Never)]
    internal static readonly pb::MessageParser<fr::UninterpretedOption> UninterpretedOptionParserDefault;
    [sd::DebuggerBrowsable(sd::DebuggerBrowsableState.Never)]
    internal static readonly int UninterpretedOptionFieldNumber8;
    [sd::DebuggerBrowsable(sd::DebuggerBrowsableState.Never)]
    internal static readonly int UninterpretedOptionFieldNumber9;
    [sd::DebuggerBrowsable(sd::DebuggerBrowsableState.Never)]
    internal static readonly int UninterpretedOptionFieldNumber10;
    [sd::DebuggerBrowsable(sd::DebuggerBrowsableState.Never)]
    internal static readonly int UninterpretedOptionFieldNumber11;
    [sd::DebuggerBrowsable(sd::DebuggerBrowsableState.Never)]
    internal static readonly int UninterpretedOptionFieldNumber12;
    [sd::DebuggerBrowsable(sd::DebuggerBrowsableState.Never)]
    internal static readonly int UninterpretedOptionFieldNumber13;
    [sd::DebuggerBrowsable(sd::DebuggerBrowsableState.Never)]
    internal static readonly int UninterpretedOptionFieldNumber14;
    /// <summary>
    /// Codec for NamePart elements, partner of NamePartCodecLazy.
    /// </summary>
    [sd::DebuggerBrowsable(sd::DebuggerBrowsableState.Never)]
    internal static readonly pb::FieldCodec<fr::UninterpretedOptionModule.Types.NamePart> NamePartCodec;
    /// <summary>
    /// NamePart ints are 3 and 4, partners of lazy 1 and 2.
    /// </summary>
    [sd::DebuggerBrowsable(sd::DebuggerBrowsableState.Never)]
    internal static readonly fr::UninterpretedOptionModule.Types.NamePart NamePartDefault;
    [sd::DebuggerBrowsable(sd::DebuggerBrowsableState.Never)]
    internal static readonly pb::MessageParser<fr::UninterpretedOptionModule.Types.NamePart> NamePartParserDefault;
    [sd::DebuggerBrowsable(sd::DebuggerBrowsableState.Never)]
    internal static readonly int NamePartFieldNumber3;
    [sd::DebuggerBrowsable(sd::DebuggerBrowsableState.Never)]
    internal static readonly int NamePartFieldNumber4;
    /// <summary>
    /// SourceCodeInfo has one int, suffixed 2, whose partner is the unsuffixed
    /// SourceCodeInfoFieldNumber.
    /// </summary>
    [sd::DebuggerBrowsable(sd::DebuggerBrowsableState.Never)]
    internal static readonly fr::SourceCodeInfo SourceCodeInfoDefault;
    [sd::DebuggerBrowsable(sd::DebuggerBrowsableState.Never)]
    internal static readonly pb::MessageParser<fr::SourceCodeInfo> SourceCodeInfoParserDefault;
    [sd::DebuggerBrowsable(sd::DebuggerBrowsableState.Never)]
    internal static readonly int SourceCodeInfoFieldNumber2;
    /// <summary>
    /// Codec for Location elements, partner of LocationCodecLazy.
    /// </summary>
    [sd::DebuggerBrowsable(sd::DebuggerBrowsableState.Never)]
    internal static readonly pb::FieldCodec<fr::SourceCodeInfoModule.Types.Location> LocationCodec;
    /// <summary>
    /// Location ints are numbered 6 to 10. Subtract 5 to find the lazy partner, so
    /// LocationFieldNumber8 pairs with LocationFieldNumber3.
    /// </summary>
    [sd::DebuggerBrowsable(sd::DebuggerBrowsableState.Never)]
    internal static readonly fr::SourceCodeInfoModule.Types.Location LocationDefault;
    [sd::DebuggerBrowsable(sd::DebuggerBrowsableState.Never)]
    internal static readonly pb::MessageParser<fr::SourceCodeInfoModule.Types.Location> LocationParserDefault;
    [sd::DebuggerBrowsable(sd::DebuggerBrowsableState.Never)]
    internal static readonly int LocationFieldNumber6;
    [sd::DebuggerBrowsable(sd::DebuggerBrowsableState.Never)]
    internal static readonly int LocationFieldNumber7;
    [sd::DebuggerBrowsable(sd::DebuggerBrowsableState.Never)]
    internal static readonly int LocationFieldNumber8;
    [sd::DebuggerBrowsable(sd::DebuggerBrowsableState.Never)]
    internal static readonly int LocationFieldNumber9;
    [sd::DebuggerBrowsable(sd::DebuggerBrowsableState.Never)]
    internal static readonly int LocationFieldNumber10;
    /// <summary>
    /// Two int codecs and a string codec, in the same order as Int32CodecLazy3, Int32CodecLazy4 and
    /// StringCodecLazy4.
    /// </summary>
    [sd::DebuggerBrowsable(sd::DebuggerBrowsableState.Never)]
    internal static readonly pb::FieldCodec<int> Int32Codec3;
    [sd::DebuggerBrowsable(sd::DebuggerBrowsableState.Never)]
    internal static readonly pb::FieldCodec<int> Int32Codec4;
    [sd::DebuggerBrowsable(sd::DebuggerBrowsableState.Never)]
    internal static readonly pb::FieldCodec<string> StringCodec4;
    /// <summary>
    /// GeneratedCodeInfo has one int, suffixed 2, whose partner is the unsuffixed
    /// GeneratedCodeInfoFieldNumber.
    /// </summary>
    [sd::DebuggerBrowsable(sd::DebuggerBrowsableState.Never)]
    internal static readonly fr::GeneratedCodeInfo GeneratedCodeInfoDefault;
    [sd::DebuggerBrowsable(sd::DebuggerBrowsableState.Never)]
    internal static readonly pb::MessageParser<fr::GeneratedCodeInfo> GeneratedCodeInfoParserDefault;
    [sd::DebuggerBrowsable(sd::DebuggerBrowsableState.Never)]
    internal static readonly int GeneratedCodeInfoFieldNumber2;
    /// <summary>
    /// Codec for Annotation elements, partner of AnnotationCodecLazy.
    /// </summary>
    [sd::DebuggerBrowsable(sd::DebuggerBrowsableState.Never)]
    internal static readonly pb::FieldCodec<fr::GeneratedCodeInfoModule.Types.Annotation> AnnotationCodec;
    /// <summary>
    /// Annotation ints are numbered 5 to 8; subtract 4 to find the lazy partner.
    /// </summary>
    [sd::DebuggerBrowsable(sd::DebuggerBrowsableState.Never)]
    internal static readonly fr::GeneratedCodeInfoModule.Types.Annotation AnnotationDefault;
    [sd::DebuggerBrowsable(sd::DebuggerBrowsableState.Never)]
    internal static readonly pb::MessageParser<fr::GeneratedCodeInfoModule.Types.Annotation> AnnotationParserDefault;
    [sd::DebuggerBrowsable(sd::DebuggerBrowsableState.Never)]
    internal static readonly int AnnotationFieldNumber5;
    [sd::DebuggerBrowsable(sd::DebuggerBrowsableState.Never)]
    internal static readonly int AnnotationFieldNumber6;
    [sd::DebuggerBrowsable(sd::DebuggerBrowsableState.Never)]
    internal static readonly int AnnotationFieldNumber7;
    [sd::DebuggerBrowsable(sd::DebuggerBrowsableState.Never)]
    internal static readonly int AnnotationFieldNumber8;
    /// <summary>
    /// Last field of the eager block and fifth FieldCodec&lt;int&gt; in it, partner of
    /// Int32CodecLazy5.
    /// </summary>
    [sd::DebuggerBrowsable(sd::DebuggerBrowsableState.Never)]
    internal static readonly pb::FieldCodec<int> Int32Codec5;
    /// <summary>
    /// The only field without readonly, so any code in the assembly can assign it at any time. As
    /// an int with no initializer in its declaration, it reads 0 until something assigns it. It has
    /// no partner in the lazy block and stands outside the 216-by-216 pairing.
    /// </summary>
    [sd::DebuggerBrowsable(sd::DebuggerBrowsableState.Never)]
    internal static int ReflectionInitialized;
  }
}

#endregion Designer generated code
