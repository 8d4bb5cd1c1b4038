using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;

namespace Descriptors {
  internal static partial class DescriptorDefaults {
    [global::Microsoft.FSharp.Core.CompilationMapping(global::Microsoft.FSharp.Core.SourceConstructFlags.Value)]
    internal static global::System.Lazy<pb::FieldCodec<int>> DescriptorIntFieldCodec => Int32CodecLazy2;
    internal static global::Google.Protobuf.FSharp.Reflection.DescriptorProto CreateEmptyDescriptorProto() {
      return new global::Google.Protobuf.FSharp.Reflection.DescriptorProto(null, global::Microsoft.FSharp.Core.FSharpValueOption<string>.ValueNone, new pbc::RepeatedField<global::Google.Protobuf.FSharp.Reflection.FieldDescriptorProto>(), new pbc::RepeatedField<global::Google.Protobuf.FSharp.Reflection.DescriptorProto>(), new pbc::RepeatedField<global::Google.Protobuf.FSharp.Reflection.EnumDescriptorProto>(), new pbc::RepeatedField<global::Google.Protobuf.FSharp.Reflection.DescriptorProtoModule.Types.ExtensionRange>(), new pbc::RepeatedField<global::Google.Protobuf.FSharp.Reflection.FieldDescriptorProto>(), global::Microsoft.FSharp.Core.FSharpValueOption<global::Google.Protobuf.FSharp.Reflection.MessageOptions>.ValueNone, new pbc::RepeatedField<global::Google.Protobuf.FSharp.Reflection.OneofDescriptorProto>(), new pbc::RepeatedField<global::Google.Protobuf.FSharp.Reflection.DescriptorProtoModule.Types.ReservedRange>(), new pbc::RepeatedField<string>());
    }
    [global::Microsoft.FSharp.Core.CompilationMapping(global::Microsoft.FSharp.Core.SourceConstructFlags.Value)]
    internal static global::System.Lazy<global::Google.Protobuf.FSharp.Reflection.DescriptorProto> DescriptorProtoDefault2 => DescriptorProtoLazy;
    [global::Microsoft.FSharp.Core.CompilationMapping(global::Microsoft.FSharp.Core.SourceConstructFlags.Value)]
    internal static global::System.Lazy<pb::MessageParser<global::Google.Protobuf.FSharp.Reflection.DescriptorProto>> DescriptorProtoParser => DescriptorProtoParserLazy;
    [global::Microsoft.FSharp.Core.CompilationMapping(global::Microsoft.FSharp.Core.SourceConstructFlags.Value)]
    internal static global::System.Lazy<int> DescriptorProtoFieldNumberOne => DescriptorProtoFieldNumber1;
    [global::Microsoft.FSharp.Core.CompilationMapping(global::Microsoft.FSharp.Core.SourceConstructFlags.Value)]
    internal static global::System.Lazy<int> DescriptorProtoFieldNumberTwo => DescriptorProtoFieldNumber2;
    [global::Microsoft.FSharp.Core.CompilationMapping(global::Microsoft.FSharp.Core.SourceConstructFlags.Value)]
    internal static global::System.Lazy<int> DescriptorProtoFieldNumberThree => DescriptorProtoFieldNumber3;
    [global::Microsoft.FSharp.Core.CompilationMapping(global::Microsoft.FSharp.Core.SourceConstructFlags.Value)]
    internal static global::System.Lazy<int> DescriptorProtoFieldNumberFour => DescriptorProtoFieldNumber4;
    [global::Microsoft.FSharp.Core.CompilationMapping(global::Microsoft.FSharp.Core.SourceConstructFlags.Value)]
    internal static global::System.Lazy<int> DescriptorProtoFieldNumberFive => DescriptorProtoFieldNumber5;
    [global::Microsoft.FSharp.Core.CompilationMapping(global::Microsoft.FSharp.Core.SourceConstructFlags.Value)]
    internal static global::System.Lazy<int> DescriptorProtoFieldNumberSix => DescriptorProtoFieldNumber6;
    [global::Microsoft.FSharp.Core.CompilationMapping(global::Microsoft.FSharp.Core.SourceConstructFlags.Value)]
    internal static global::System.Lazy<int> DescriptorProtoFieldNumberSeven => DescriptorProtoFieldNumber7;
    [global::Microsoft.FSharp.Core.CompilationMapping(global::Microsoft.FSharp.Core.SourceConstructFlags.Value)]
    internal static global::System.Lazy<int> DescriptorProtoFieldNumberEight => DescriptorProtoFieldNumber8;
    [global::Microsoft.FSharp.Core.CompilationMapping(global::Microsoft.FSharp.Core.SourceConstructFlags.Value)]
    internal static global::System.Lazy<int> DescriptorProtoFieldNumberNine => DescriptorProtoFieldNumber9;
    [global::Microsoft.FSharp.Core.CompilationMapping(global::Microsoft.FSharp.Core.SourceConstructFlags.Value)]
    internal static global::System.Lazy<int> DescriptorProtoFieldNumberTen => DescriptorProtoFieldNumber10;
    [global::Microsoft.FSharp.Core.CompilationMapping(global::Microsoft.FSharp.Core.SourceConstructFlags.Value)]
    internal static global::System.Lazy<pb::FieldCodec<global::Google.Protobuf.FSharp.Reflection.FieldDescriptorProto>> DescriptorFieldCodecFieldProto => FieldDescriptorProtoCodecLazy2;
    [global::Microsoft.FSharp.Core.CompilationMapping(global::Microsoft.FSharp.Core.SourceConstructFlags.Value)]
    internal static global::System.Lazy<pb::FieldCodec<global::Google.Protobuf.FSharp.Reflection.DescriptorProto>> DescriptorFieldCodecNestedProto => DescriptorProtoCodecLazy2;
    [global::Microsoft.FSharp.Core.CompilationMapping(global::Microsoft.FSharp.Core.SourceConstructFlags.Value)]
    internal static global::System.Lazy<pb::FieldCodec<global::Google.Protobuf.FSharp.Reflection.EnumDescriptorProto>> DescriptorFieldCodecEnumProto => EnumDescriptorProtoCodecLazy2;
    [global::Microsoft.FSharp.Core.CompilationMapping(global::Microsoft.FSharp.Core.SourceConstructFlags.Value)]
    internal static global::System.Lazy<pb::FieldCodec<global::Google.Protobuf.FSharp.Reflection.DescriptorProtoModule.Types.ExtensionRange>> DescriptorFieldCodecExtensionRange => ExtensionRangeCodecLazy;
    [global::Microsoft.FSharp.Core.CompilationMapping(global::Microsoft.FSharp.Core.SourceConstructFlags.Value)]
    internal static global::System.Lazy<pb::FieldCodec<global::Google.Protobuf.FSharp.Reflection.FieldDescriptorProto>> DescriptorFieldCodecExtensionProto => FieldDescriptorProtoCodecLazy3;
    [global::Microsoft.FSharp.Core.CompilationMapping(global::Microsoft.FSharp.Core.SourceConstructFlags.Value)]
    internal static global::System.Lazy<pb::FieldCodec<global::Google.Protobuf.FSharp.Reflection.OneofDescriptorProto>> DescriptorFieldCodecOneofProto => OneofDescriptorProtoCodecLazy;
    [global::Microsoft.FSharp.Core.CompilationMapping(global::Microsoft.FSharp.Core.SourceConstructFlags.Value)]
    internal static global::System.Lazy<pb::FieldCodec<global::Google.Protobuf.FSharp.Reflection.DescriptorProtoModule.Types.ReservedRange>> DescriptorFieldCodecReservedRange => ReservedRangeCodecLazy;
    [global::Microsoft.FSharp.Core.CompilationMapping(global::Microsoft.FSharp.Core.SourceConstructFlags.Value)]
    internal static global::System.Lazy<pb::FieldCodec<string>> DescriptorFieldCodecReservedName => StringCodecLazy2;

    internal static global::Google.Protobuf.FSharp.Reflection.DescriptorProtoModule.Types.ExtensionRange CreateEmptyExtensionRange() {
      return new global::Google.Protobuf.FSharp.Reflection.DescriptorProtoModule.Types.ExtensionRange(null, global::Microsoft.FSharp.Core.FSharpValueOption<int>.ValueNone, global::Microsoft.FSharp.Core.FSharpValueOption<int>.ValueNone, global::Microsoft.FSharp.Core.FSharpValueOption<global::Google.Protobuf.FSharp.Reflection.ExtensionRangeOptions>.ValueNone);
    }
    [global::Microsoft.FSharp.Core.CompilationMapping(global::Microsoft.FSharp.Core.SourceConstructFlags.Value)]
    internal static global::System.Lazy<global::Google.Protobuf.FSharp.Reflection.DescriptorProtoModule.Types.ExtensionRange> ExtensionRangeDefault2 => ExtensionRangeLazy;
    [global::Microsoft.FSharp.Core.CompilationMapping(global::Microsoft.FSharp.Core.SourceConstructFlags.Value)]
    internal static global::System.Lazy<pb::MessageParser<global::Google.Protobuf.FSharp.Reflection.DescriptorProtoModule.Types.ExtensionRange>> ExtensionRangeParser => ExtensionRangeParserLazy;
    [global::Microsoft.FSharp.Core.CompilationMapping(global::Microsoft.FSharp.Core.SourceConstructFlags.Value)]
    internal static global::System.Lazy<int> ExtensionRangeFieldNumberOne => ExtensionRangeFieldNumber1;
    [global::Microsoft.FSharp.Core.CompilationMapping(global::Microsoft.FSharp.Core.SourceConstructFlags.Value)]
    internal static global::System.Lazy<int> ExtensionRangeFieldNumberTwo => ExtensionRangeFieldNumber2;
    [global::Microsoft.FSharp.Core.CompilationMapping(global::Microsoft.FSharp.Core.SourceConstructFlags.Value)]
    internal static global::System.Lazy<int> ExtensionRangeFieldNumberThree => ExtensionRangeFieldNumber3;
    [global::Microsoft.FSharp.Core.CompilationMapping(global::Microsoft.FSharp.Core.SourceConstructFlags.Value)]
    internal static global::System.Lazy<global::Google.Protobuf.FSharp.Reflection.DescriptorProtoModule.Types.ReservedRange> ReservedRangeDefault2 => ReservedRangeLazy;
    [global::Microsoft.FSharp.Core.CompilationMapping(global::Microsoft.FSharp.Core.SourceConstructFlags.Value)]
    internal static global::System.Lazy<pb::MessageParser<global::Google.Protobuf.FSharp.Reflection.DescriptorProtoModule.Types.ReservedRange>> ReservedRangeParser => ReservedRangeParserLazy;
    [global::Microsoft.FSharp.Core.CompilationMapping(global::Microsoft.FSharp.Core.SourceConstructFlags.Value)]
    internal static global::System.Lazy<int> ReservedRangeFieldNumberOne => ReservedRangeFieldNumber1;
    [global::Microsoft.FSharp.Core.CompilationMapping(global::Microsoft.FSharp.Core.SourceConstructFlags.Value)]
    internal static global::System.Lazy<int> ReservedRangeFieldNumberTwo => ReservedRangeFieldNumber2;
    [global::Microsoft.FSharp.Core.CompilationMapping(global::Microsoft.FSharp.Core.SourceConstructFlags.Value)]
    internal static global::System.Lazy<global::Google.Protobuf.FSharp.Reflection.ExtensionRangeOptions> ExtensionRangeOptionsDefault => ExtensionRangeOptionsLazy;
    [global::Microsoft.FSharp.Core.CompilationMapping(global::Microsoft.FSharp.Core.SourceConstructFlags.Value)]
    internal static global::System.Lazy<pb::MessageParser<global::Google.Protobuf.FSharp.Reflection.ExtensionRangeOptions>> ExtensionRangeOptionsParser => ExtensionRangeOptionsParserLazy;
    [global::Microsoft.FSharp.Core.CompilationMapping(global::Microsoft.FSharp.Core.SourceConstructFlags.Value)]
    internal static global::System.Lazy<int> ExtensionRangeOptionsFieldNumber3 => ExtensionRangeOptionsFieldNumber;
    [global::Microsoft.FSharp.Core.CompilationMapping(global::Microsoft.FSharp.Core.SourceConstructFlags.Value)]
    internal static global::System.Lazy<pb::FieldCodec<global::Google.Protobuf.FSharp.Reflection.UninterpretedOption>> DescriptorFieldCodecUninterpretedOption => UninterpretedOptionCodecLazy;

    internal static global::Google.Protobuf.FSharp.Reflection.FieldDescriptorProto CreateEmptyFieldDescriptorProto() {
      return new global::Google.Protobuf.FSharp.Reflection.FieldDescriptorProto(null, global::Microsoft.FSharp.Core.FSharpValueOption<string>.ValueNone, global::Microsoft.FSharp.Core.FSharpValueOption<string>.ValueNone, global::Microsoft.FSharp.Core.FSharpValueOption<int>.ValueNone, global::Microsoft.FSharp.Core.FSharpValueOption<global::Google.Protobuf.FSharp.Reflection.FieldDescriptorProtoModule.Types.Label>.ValueNone, global::Microsoft.FSharp.Core.FSharpValueOption<global::Google.Protobuf.FSharp.Reflection.FieldDescriptorProtoModule.Types.Type>.ValueNone, global::Microsoft.FSharp.Core.FSharpValueOption<string>.ValueNone, global::Microsoft.FSharp.Core.FSharpValueOption<string>.ValueNone, global::Microsoft.FSharp.Core.FSharpValueOption<global::Google.Protobuf.FSharp.Reflection.FieldOptions>.ValueNone, global::Microsoft.FSharp.Core.FSharpValueOption<int>.ValueNone, global::Microsoft.FSharp.Core.FSharpValueOption<string>.ValueNone, global::Microsoft.FSharp.Core.FSharpValueOption<bool>.ValueNone);
    }
    [global::Microsoft.FSharp.Core.CompilationMapping(global::Microsoft.FSharp.Core.SourceConstructFlags.Value)]
    internal static global::System.Lazy<global::Google.Protobuf.FSharp.Reflection.FieldDescriptorProto> FieldDescriptorProtoDefault2 => FieldDescriptorProtoLazy;
    [global::Microsoft.FSharp.Core.CompilationMapping(global::Microsoft.FSharp.Core.SourceConstructFlags.Value)]
    internal static global::System.Lazy<pb::MessageParser<global::Google.Protobuf.FSharp.Reflection.FieldDescriptorProto>> FieldDescriptorProtoParser => FieldDescriptorProtoParserLazy;
    [global::Microsoft.FSharp.Core.CompilationMapping(global::Microsoft.FSharp.Core.SourceConstructFlags.Value)]
    internal static global::System.Lazy<int> FieldDescriptorProtoFieldNumberOne => FieldDescriptorProtoFieldNumber1;
    [global::Microsoft.FSharp.Core.CompilationMapping(global::Microsoft.FSharp.Core.SourceConstructFlags.Value)]
    internal static global::System.Lazy<int> FieldDescriptorProtoFieldNumberTwo => FieldDescriptorProtoFieldNumber2;
    [global::Microsoft.FSharp.Core.CompilationMapping(global::Microsoft.FSharp.Core.SourceConstructFlags.Value)]
    internal static global::System.Lazy<int> FieldDescriptorProtoFieldNumberThree => FieldDescriptorProtoFieldNumber3;
    [global::Microsoft.FSharp.Core.CompilationMapping(global::Microsoft.FSharp.Core.SourceConstructFlags.Value)]
    internal static global::System.Lazy<int> FieldDescriptorProtoFieldNumberFour => FieldDescriptorProtoFieldNumber4;
    [global::Microsoft.FSharp.Core.CompilationMapping(global::Microsoft.FSharp.Core.SourceConstructFlags.Value)]
    internal static global::System.Lazy<int> FieldDescriptorProtoFieldNumberFive => FieldDescriptorProtoFieldNumber5;
    [global::Microsoft.FSharp.Core.CompilationMapping(global::Microsoft.FSharp.Core.SourceConstructFlags.Value)]
    internal static global::System.Lazy<int> FieldDescriptorProtoFieldNumberSix => FieldDescriptorProtoFieldNumber6;
    [global::Microsoft.FSharp.Core.CompilationMapping(global::Microsoft.FSharp.Core.SourceConstructFlags.Value)]
    internal static global::System.Lazy<int> FieldDescriptorProtoFieldNumberSeven => FieldDescriptorProtoFieldNumber7;
    [global::Microsoft.FSharp.Core.CompilationMapping(global::Microsoft.FSharp.Core.SourceConstructFlags.Value)]
    internal static global::System.Lazy<int> FieldDescriptorProtoFieldNumberEight => FieldDescriptorProtoFieldNumber8;
    [global::Microsoft.FSharp.Core.CompilationMapping(global::Microsoft.FSharp.Core.SourceConstructFlags.Value)]
    internal static global::System.Lazy<int> FieldDescriptorProtoFieldNumberNine => FieldDescriptorProtoFieldNumber9;
    [global::Microsoft.FSharp.Core.CompilationMapping(global::Microsoft.FSharp.Core.SourceConstructFlags.Value)]
    internal static global::System.Lazy<int> FieldDescriptorProtoFieldNumberTen => FieldDescriptorProtoFieldNumber10;
    [global::Microsoft.FSharp.Core.CompilationMapping(global::Microsoft.FSharp.Core.SourceConstructFlags.Value)]
    internal static global::System.Lazy<int> FieldDescriptorProtoFieldNumberEleven => FieldDescriptorProtoFieldNumber11;

    [global::Microsoft.FSharp.Core.CompilationMapping(global::Microsoft.FSharp.Core.SourceConstructFlags.Value)]
    internal static global::System.Lazy<global::Google.Protobuf.FSharp.Reflection.OneofDescriptorProto> OneofDescriptorProtoDefault2 => OneofDescriptorProtoLazy;
    [global::Microsoft.FSharp.Core.CompilationMapping(global::Microsoft.FSharp.Core.SourceConstructFlags.Value)]
    internal static global::System.Lazy<pb::MessageParser<global::Google.Protobuf.FSharp.Reflection.OneofDescriptorProto>> OneofDescriptorProtoParser => OneofDescriptorProtoParserLazy;
    [global::Microsoft.FSharp.Core.CompilationMapping(global::Microsoft.FSharp.Core.SourceConstructFlags.Value)]
    internal static global::System.Lazy<int> OneofDescriptorProtoFieldNumberOne => OneofDescriptorProtoFieldNumber1;
    [global::Microsoft.FSharp.Core.CompilationMapping(global::Microsoft.FSharp.Core.SourceConstructFlags.Value)]
    internal static global::System.Lazy<int> OneofDescriptorProtoFieldNumberTwo => OneofDescriptorProtoFieldNumber2;

    internal static global::Google.Protobuf.FSharp.Reflection.EnumDescriptorProto CreateEmptyEnumDescriptorProto() {
      return new global::Google.Protobuf.FSharp.Reflection.EnumDescriptorProto(null, global::Microsoft.FSharp.Core.FSharpValueOption<string>.ValueNone, new pbc::RepeatedField<global::Google.Protobuf.FSharp.Reflection.EnumValueDescriptorProto>(), global::Microsoft.FSharp.Core.FSharpValueOption<global::Google.Protobuf.FSharp.Reflection.EnumOptions>.ValueNone, new pbc::RepeatedField<global::Google.Protobuf.FSharp.Reflection.EnumDescriptorProtoModule.Types.EnumReservedRange>(), new pbc::RepeatedField<string>());
    }
    [global::Microsoft.FSharp.Core.CompilationMapping(global::Microsoft.FSharp.Core.SourceConstructFlags.Value)]
    internal static global::System.Lazy<global::Google.Protobuf.FSharp.Reflection.EnumDescriptorProto> EnumDescriptorProtoDefault2 => EnumDescriptorProtoLazy;
    [global::Microsoft.FSharp.Core.CompilationMapping(global::Microsoft.FSharp.Core.SourceConstructFlags.Value)]
    internal static global::System.Lazy<pb::MessageParser<global::Google.Protobuf.FSharp.Reflection.EnumDescriptorProto>> EnumDescriptorProtoParser => EnumDescriptorProtoParserLazy;
    [global::Microsoft.FSharp.Core.CompilationMapping(global::Microsoft.FSharp.Core.SourceConstructFlags.Value)]
    internal static global::System.Lazy<int> EnumDescriptorProtoFieldNumberOne => EnumDescriptorProtoFieldNumber1;
    [global::Microsoft.FSharp.Core.CompilationMapping(global::Microsoft.FSharp.Core.SourceConstructFlags.Value)]
    internal static global::System.Lazy<int> EnumDescriptorProtoFieldNumberTwo => EnumDescriptorProtoFieldNumber2;
    [global::Microsoft.FSharp.Core.CompilationMapping(global::Microsoft.FSharp.Core.SourceConstructFlags.Value)]
    internal static global::System.Lazy<int> EnumDescriptorProtoFieldNumberThree => EnumDescriptorProtoFieldNumber3;
    [global::Microsoft.FSharp.Core.CompilationMapping(global::Microsoft.FSharp.Core.SourceConstructFlags.Value)]
    internal static global::System.Lazy<int> EnumDescriptorProtoFieldNumberFour => EnumDescriptorProtoFieldNumber4;
    [global::Microsoft.FSharp.Core.CompilationMapping(global::Microsoft.FSharp.Core.SourceConstructFlags.Value)]
    internal static global::System.Lazy<int> EnumDescriptorProtoFieldNumberFive => EnumDescriptorProtoFieldNumber5;
    [global::Microsoft.FSharp.Core.CompilationMapping(global::Microsoft.FSharp.Core.SourceConstructFlags.Value)]
    internal static global::System.Lazy<pb::FieldCodec<global::Google.Protobuf.FSharp.Reflection.EnumValueDescriptorProto>> DescriptorFieldCodecEnumValueProto => EnumValueDescriptorProtoCodecLazy;
    [global::Microsoft.FSharp.Core.CompilationMapping(global::Microsoft.FSharp.Core.SourceConstructFlags.Value)]
    internal static global::System.Lazy<pb::FieldCodec<global::Google.Protobuf.FSharp.Reflection.EnumDescriptorProtoModule.Types.EnumReservedRange>> DescriptorFieldCodecEnumReservedRange => EnumReservedRangeCodecLazy;
    [global::Microsoft.FSharp.Core.CompilationMapping(global::Microsoft.FSharp.Core.SourceConstructFlags.Value)]
    internal static global::System.Lazy<pb::FieldCodec<string>> DescriptorFieldCodecEnumReservedName => StringCodecLazy3;
    [global::Microsoft.FSharp.Core.CompilationMapping(global::Microsoft.FSharp.Core.SourceConstructFlags.Value)]
    internal static global::System.Lazy<global::Google.Protobuf.FSharp.Reflection.EnumDescriptorProtoModule.Types.EnumReservedRange> EnumReservedRangeDefault2 => EnumReservedRangeLazy;
    [global::Microsoft.FSharp.Core.CompilationMapping(global::Microsoft.FSharp.Core.SourceConstructFlags.Value)]
    internal static global::System.Lazy<pb::MessageParser<global::Google.Protobuf.FSharp.Reflection.EnumDescriptorProtoModule.Types.EnumReservedRange>> EnumReservedRangeParser => EnumReservedRangeParserLazy;
    [global::Microsoft.FSharp.Core.CompilationMapping(global::Microsoft.FSharp.Core.SourceConstructFlags.Value)]
    internal static global::System.Lazy<int> EnumReservedRangeFieldNumberOne => EnumReservedRangeFieldNumber1;
    [global::Microsoft.FSharp.Core.CompilationMapping(global::Microsoft.FSharp.Core.SourceConstructFlags.Value)]
    internal static global::System.Lazy<int> EnumReservedRangeFieldNumberTwo => EnumReservedRangeFieldNumber2;

    internal static global::Google.Protobuf.FSharp.Reflection.EnumValueDescriptorProto CreateEmptyEnumValueDescriptorProto() {
      return new global::Google.Protobuf.FSharp.Reflection.EnumValueDescriptorProto(null, global::Microsoft.FSharp.Core.FSharpValueOption<string>.ValueNone, global::Microsoft.FSharp.Core.FSharpValueOption<int>.ValueNone, global::Microsoft.FSharp.Core.FSharpValueOption<global::Google.Protobuf.FSharp.Reflection.EnumValueOptions>.ValueNone);
    }
    [global::Microsoft.FSharp.Core.CompilationMapping(global::Microsoft.FSharp.Core.SourceConstructFlags.Value)]
    internal static global::System.Lazy<global::Google.Protobuf.FSharp.Reflection.EnumValueDescriptorProto> EnumValueDescriptorProtoDefault2 => EnumValueDescriptorProtoLazy;
    [global::Microsoft.FSharp.Core.CompilationMapping(global::Microsoft.FSharp.Core.SourceConstructFlags.Value)]
    internal static global::System.Lazy<pb::MessageParser<global::Google.Protobuf.FSharp.Reflection.EnumValueDescriptorProto>> EnumValueDescriptorProtoParser => EnumValueDescriptorProtoParserLazy;
    [global::Microsoft.FSharp.Core.CompilationMapping(global::Microsoft.FSharp.Core.SourceConstructFlags.Value)]
    internal static global::System.Lazy<int> EnumValueDescriptorProtoFieldNumberOne => EnumValueDescriptorProtoFieldNumber1;
    [global::Microsoft.FSharp.Core.CompilationMapping(global::Microsoft.FSharp.Core.SourceConstructFlags.Value)]
    internal static global::System.Lazy<int> EnumValueDescriptorProtoFieldNumberTwo => EnumValueDescriptorProtoFieldNumber2;
    [global::Microsoft.FSharp.Core.CompilationMapping(global::Microsoft.FSharp.Core.SourceConstructFlags.Value)]
    internal static global::System.Lazy<int> EnumValueDescriptorProtoFieldNumberThree => EnumValueDescriptorProtoFieldNumber3;

    [global::Microsoft.FSharp.Core.CompilationMapping(global::Microsoft.FSharp.Core.SourceConstructFlags.Value)]
    internal static global::System.Lazy<global::Google.Protobuf.FSharp.Reflection.ServiceDescriptorProto> ServiceDescriptorProtoDefault2 => ServiceDescriptorProtoLazy;
    [global::Microsoft.FSharp.Core.CompilationMapping(global::Microsoft.FSharp.Core.SourceConstructFlags.Value)]
    internal static global::System.Lazy<pb::MessageParser<global::Google.Protobuf.FSharp.Reflection.ServiceDescriptorProto>> ServiceDescriptorProtoParser => ServiceDescriptorProtoParserLazy;
    [global::Microsoft.FSharp.Core.CompilationMapping(global::Microsoft.FSharp.Core.SourceConstructFlags.Value)]
    internal static global::System.Lazy<int> ServiceDescriptorProtoFieldNumberOne => ServiceDescriptorProtoFieldNumber1;
    [global::Microsoft.FSharp.Core.CompilationMapping(global::Microsoft.FSharp.Core.SourceConstructFlags.Value)]
    internal static global::System.Lazy<int> ServiceDescriptorProtoFieldNumberTwo => ServiceDescriptorProtoFieldNumber2;
    [global::Microsoft.FSharp.Core.CompilationMapping(global::Microsoft.FSharp.Core.SourceConstructFlags.Value)]
    internal static global::System.Lazy<int> ServiceDescriptorProtoFieldNumberThree => ServiceDescriptorProtoFieldNumber3;
    [global::Microsoft.FSharp.Core.CompilationMapping(global::Microsoft.FSharp.Core.SourceConstructFlags.Value)]
    internal static global::System.Lazy<pb::FieldCodec<global::Google.Protobuf.FSharp.Reflection.MethodDescriptorProto>> DescriptorFieldCodecMethodProto => MethodDescriptorProtoCodecLazy;

    internal static global::Google.Protobuf.FSharp.Reflection.MethodDescriptorProto CreateEmptyMethodDescriptorProto() {
      return new global::Google.Protobuf.FSharp.Reflection.MethodDescriptorProto(null, global::Microsoft.FSharp.Core.FSharpValueOption<string>.ValueNone, global::Microsoft.FSharp.Core.FSharpValueOption<string>.ValueNone, global::Microsoft.FSharp.Core.FSharpValueOption<string>.ValueNone, global::Microsoft.FSharp.Core.FSharpValueOption<global::Google.Protobuf.FSharp.Reflection.MethodOptions>.ValueNone, global::Microsoft.FSharp.Core.FSharpValueOption<bool>.ValueNone, global::Microsoft.FSharp.Core.FSharpValueOption<bool>.ValueNone);
    }
    [global::Microsoft.FSharp.Core.CompilationMapping(global::Microsoft.FSharp.Core.SourceConstructFlags.Value)]
    internal static global::System.Lazy<global::Google.Protobuf.FSharp.Reflection.MethodDescriptorProto> MethodDescriptorProtoDefault2 => MethodDescriptorProtoLazy;
    [global::Microsoft.FSharp.Core.CompilationMapping(global::Microsoft.FSharp.Core.SourceConstructFlags.Value)]
    internal static global::System.Lazy<pb::MessageParser<global::Google.Protobuf.FSharp.Reflection.MethodDescriptorProto>> MethodDescriptorProtoParser => MethodDescriptorProtoParserLazy;
    [global::Microsoft.FSharp.Core.CompilationMapping(global::Microsoft.FSharp.Core.SourceConstructFlags.Value)]
    internal static global::System.Lazy<int> MethodDescriptorProtoFieldNumberOne => MethodDescriptorProtoFieldNumber1;
    [global::Microsoft.FSharp.Core.CompilationMapping(global::Microsoft.FSharp.Core.SourceConstructFlags.Value)]
    internal static global::System.Lazy<int> MethodDescriptorProtoFieldNumberTwo => MethodDescriptorProtoFieldNumber2;
    [global::Microsoft.FSharp.Core.CompilationMapping(global::Microsoft.FSharp.Core.SourceConstructFlags.Value)]
    internal static global::System.Lazy<int> MethodDescriptorProtoFieldNumberThree => MethodDescriptorProtoFieldNumber3;
    [global::Microsoft.FSharp.Core.CompilationMapping(global::Microsoft.FSharp.Core.SourceConstructFlags.Value)]
    internal static global::System.Lazy<int> MethodDescriptorProtoFieldNumberFour => MethodDescriptorProtoFieldNumber4;
    [global::Microsoft.FSharp.Core.CompilationMapping(global::Microsoft.FSharp.Core.SourceConstructFlags.Value)]
    internal static global::System.Lazy<int> MethodDescriptorProtoFieldNumberFive => MethodDescriptorProtoFieldNumber5;
    [global::Microsoft.FSharp.Core.CompilationMapping(global::Microsoft.FSharp.Core.SourceConstructFlags.Value)]
    internal static global::System.Lazy<int> MethodDescriptorProtoFieldNumberSix => MethodDescriptorProtoFieldNumber6;

    internal static global::Google.Protobuf.FSharp.Reflection.FileOptions CreateDefaultFileOptions() {
      return new global::Google.Protobuf.FSharp.Reflection.FileOptions(null, null, global::Microsoft.FSharp.Core.FSharpValueOption<string>.ValueNone, global::Microsoft.FSharp.Core.FSharpValueOption<string>.ValueNone, global::Microsoft.FSharp.Core.FSharpValueOption<global::Google.Protobuf.FSharp.Reflection.FileOptionsModule.Types.OptimizeMode>.ValueNone, global::Microsoft.FSharp.Core.FSharpValueOption<bool>.ValueNone, global::Microsoft.FSharp.Core.FSharpValueOption<string>.ValueNone, global::Microsoft.FSharp.Core.FSharpValueOption<bool>.ValueNone, global::Microsoft.FSharp.Core.FSharpValueOption<bool>.ValueNone, global::Microsoft.FSharp.Core.FSharpValueOption<bool>.ValueNone, global::Microsoft.FSharp.Core.FSharpValueOption<bool>.ValueNone, global::Microsoft.FSharp.Core.FSharpValueOption<bool>.ValueNone, global::Microsoft.FSharp.Core.FSharpValueOption<bool>.ValueNone, global::Microsoft.FSharp.Core.FSharpValueOption<bool>.ValueNone, global::Microsoft.FSharp.Core.FSharpValueOption<string>.ValueNone, global::Microsoft.FSharp.Core.FSharpValueOption<string>.ValueNone, global::Microsoft.FSharp.Core.FSharpValueOption<string>.ValueNone, global::Microsoft.FSharp.Core.FSharpValueOption<string>.ValueNone, global::Microsoft.FSharp.Core.FSharpValueOption<string>.ValueNone, global::Microsoft.FSharp.Core.FSharpValueOption<bool>.ValueNone, global::Microsoft.FSharp.Core.FSharpValueOption<string>.ValueNone, global::Microsoft.FSharp.Core.FSharpValueOption<string>.ValueNone, new pbc::RepeatedField<global::Google.Protobuf.FSharp.Reflection.UninterpretedOption>());
    }
    [global::Microsoft.FSharp.Core.CompilationMapping(global::Microsoft.FSharp.Core.SourceConstructFlags.Value)]
    internal static global::System.Lazy<global::Google.Protobuf.FSharp.Reflection.FileOptions> FileOptionsDefault2 => FileOptionsLazy;
    [global::Microsoft.FSharp.Core.CompilationMapping(global::Microsoft.FSharp.Core.SourceConstructFlags.Value)]
    internal static global::System.Lazy<pb::MessageParser<global::Google.Protobuf.FSharp.Reflection.FileOptions>> FileOptionsParser => FileOptionsParserLazy;
    [global::Microsoft.FSharp.Core.CompilationMapping(global::Microsoft.FSharp.Core.SourceConstructFlags.Value)]
    internal static global::System.Lazy<int> FileOptionsFieldNumberOne => FileOptionsFieldNumber1;
    [global::Microsoft.FSharp.Core.CompilationMapping(global::Microsoft.FSharp.Core.SourceConstructFlags.Value)]
    internal static global::System.Lazy<int> FileOptionsFieldNumberTwo => FileOptionsFieldNumber2;
    [global::Microsoft.FSharp.Core.CompilationMapping(global::Microsoft.FSharp.Core.SourceConstructFlags.Value)]
    internal static global::System.Lazy<int> FileOptionsFieldNumberThree => FileOptionsFieldNumber3;
    [global::Microsoft.FSharp.Core.CompilationMapping(global::Microsoft.FSharp.Core.SourceConstructFlags.Value)]
    internal static global::System.Lazy<int> FileOptionsFieldNumberFour => FileOptionsFieldNumber4;
    [global::Microsoft.FSharp.Core.CompilationMapping(global::Microsoft.FSharp.Core.SourceConstructFlags.Value)]
    internal static global::System.Lazy<int> FileOptionsFieldNumberFive => FileOptionsFieldNumber5;
    [global::Microsoft.FSharp.Core.CompilationMapping(global::Microsoft.FSharp.Core.SourceConstructFlags.Value)]
    internal static global::System.Lazy<int> FileOptionsFieldNumberSix => FileOptionsFieldNumber6;
    [global::Microsoft.FSharp.Core.CompilationMapping(global::Microsoft.FSharp.Core.SourceConstructFlags.Value)]
    internal static global::System.Lazy<int> FileOptionsFieldNumberSeven => FileOptionsFieldNumber7;
    [global::Microsoft.FSharp.Core.CompilationMapping(global::Microsoft.FSharp.Core.SourceConstructFlags.Value)]
    internal static global::System.Lazy<int> FileOptionsFieldNumberEight => FileOptionsFieldNumber8;
    [global::Microsoft.FSharp.Core.CompilationMapping(global::Microsoft.FSharp.Core.SourceConstructFlags.Value)]
    internal static global::System.Lazy<int> FileOptionsFieldNumberNine => FileOptionsFieldNumber9;
  }
}
