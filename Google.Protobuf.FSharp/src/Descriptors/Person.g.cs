namespace Descriptors
{
    static partial class DescriptorDefaults
    {
        [Microsoft.FSharp.Core.CompilationMapping(Microsoft.FSharp.Core.SourceConstructFlags.Value)]
        internal static System.Lazy<int> MessageOptionsFieldTag1
        { get { return FileOptionsFieldNumber10; } }
        [Microsoft.FSharp.Core.CompilationMapping(Microsoft.FSharp.Core.SourceConstructFlags.Value)]
        internal static System.Lazy<int> MessageOptionsFieldTag2
        { get { return FileOptionsFieldNumber11; } }
        [Microsoft.FSharp.Core.CompilationMapping(Microsoft.FSharp.Core.SourceConstructFlags.Value)]
        internal static System.Lazy<int> MessageOptionsFieldTag3
        { get { return FileOptionsFieldNumber12; } }
        [Microsoft.FSharp.Core.CompilationMapping(Microsoft.FSharp.Core.SourceConstructFlags.Value)]
        internal static System.Lazy<int> MessageOptionsFieldTag4
        { get { return FileOptionsFieldNumber13; } }
        [Microsoft.FSharp.Core.CompilationMapping(Microsoft.FSharp.Core.SourceConstructFlags.Value)]
        internal static System.Lazy<int> MessageOptionsFieldTag5
        { get { return FileOptionsFieldNumber14; } }
        [Microsoft.FSharp.Core.CompilationMapping(Microsoft.FSharp.Core.SourceConstructFlags.Value)]
        internal static System.Lazy<int> MessageOptionsFieldTag6
        { get { return FileOptionsFieldNumber15; } }
        [Microsoft.FSharp.Core.CompilationMapping(Microsoft.FSharp.Core.SourceConstructFlags.Value)]
        internal static System.Lazy<int> MessageOptionsFieldTag7
        { get { return FileOptionsFieldNumber16; } }
        [Microsoft.FSharp.Core.CompilationMapping(Microsoft.FSharp.Core.SourceConstructFlags.Value)]
        internal static System.Lazy<int> MessageOptionsFieldTag8
        { get { return FileOptionsFieldNumber17; } }
        [Microsoft.FSharp.Core.CompilationMapping(Microsoft.FSharp.Core.SourceConstructFlags.Value)]
        internal static System.Lazy<int> MessageOptionsFieldTag9
        { get { return FileOptionsFieldNumber18; } }
        [Microsoft.FSharp.Core.CompilationMapping(Microsoft.FSharp.Core.SourceConstructFlags.Value)]
        internal static System.Lazy<int> MessageOptionsFieldTag10
        { get { return FileOptionsFieldNumber19; } }
        [Microsoft.FSharp.Core.CompilationMapping(Microsoft.FSharp.Core.SourceConstructFlags.Value)]
        internal static System.Lazy<int> MessageOptionsFieldTag11
        { get { return FileOptionsFieldNumber20; } }
        [Microsoft.FSharp.Core.CompilationMapping(Microsoft.FSharp.Core.SourceConstructFlags.Value)]
        internal static System.Lazy<int> MessageOptionsFieldTag12
        { get { return FileOptionsFieldNumber21; } }
        [Microsoft.FSharp.Core.CompilationMapping(Microsoft.FSharp.Core.SourceConstructFlags.Value)]
        internal static System.Lazy<Google.Protobuf.FieldCodec<Google.Protobuf.FSharp.Reflection.UninterpretedOption>> MessageOptionsUninterpretedOptionCodec
        { get { return UninterpretedOptionCodecLazy2; } }

        internal static Google.Protobuf.FSharp.Reflection.MessageOptions CreateDefaultMessageOptions()
        {
            return new Google.Protobuf.FSharp.Reflection.MessageOptions(null, null, Microsoft.FSharp.Core.FSharpValueOption<bool>.ValueNone, Microsoft.FSharp.Core.FSharpValueOption<bool>.ValueNone, Microsoft.FSharp.Core.FSharpValueOption<bool>.ValueNone, Microsoft.FSharp.Core.FSharpValueOption<bool>.ValueNone, new Google.Protobuf.Collections.RepeatedField<Google.Protobuf.FSharp.Reflection.UninterpretedOption>()
                );
        }
        [Microsoft.FSharp.Core.CompilationMapping(Microsoft.FSharp.Core.SourceConstructFlags.Value)]
        internal static System.Lazy<Google.Protobuf.FSharp.Reflection.MessageOptions> MessageOptionsDefault2
        { get { return MessageOptionsLazy; } }
        [Microsoft.FSharp.Core.CompilationMapping(Microsoft.FSharp.Core.SourceConstructFlags.Value)]
        internal static System.Lazy<Google.Protobuf.MessageParser<Google.Protobuf.FSharp.Reflection.MessageOptions>> MessageOptionsParser
        { get { return MessageOptionsParserLazy; } }
        [Microsoft.FSharp.Core.CompilationMapping(Microsoft.FSharp.Core.SourceConstructFlags.Value)]
        internal static System.Lazy<int> FieldOptionsFieldTag1
        { get { return MessageOptionsFieldNumber1; } }
        [Microsoft.FSharp.Core.CompilationMapping(Microsoft.FSharp.Core.SourceConstructFlags.Value)]
        internal static System.Lazy<int> FieldOptionsFieldTag2
        { get { return MessageOptionsFieldNumber2; } }
        [Microsoft.FSharp.Core.CompilationMapping(Microsoft.FSharp.Core.SourceConstructFlags.Value)]
        internal static System.Lazy<int> FieldOptionsFieldTag3
        { get { return MessageOptionsFieldNumber3; } }
        [Microsoft.FSharp.Core.CompilationMapping(Microsoft.FSharp.Core.SourceConstructFlags.Value)]
        internal static System.Lazy<int> FieldOptionsFieldTag4
        { get { return MessageOptionsFieldNumber4; } }
        [Microsoft.FSharp.Core.CompilationMapping(Microsoft.FSharp.Core.SourceConstructFlags.Value)]
        internal static System.Lazy<int> FieldOptionsFieldTag5
        { get { return MessageOptionsFieldNumber5; } }
        [Microsoft.FSharp.Core.CompilationMapping(Microsoft.FSharp.Core.SourceConstructFlags.Value)]
        internal static System.Lazy<Google.Protobuf.FieldCodec<Google.Protobuf.FSharp.Reflection.UninterpretedOption>> FieldOptionsUninterpretedOptionCodec
        { get { return UninterpretedOptionCodecLazy3; } }

        internal static Google.Protobuf.FSharp.Reflection.FieldOptions CreateDefaultFieldOptions()
        {
            return new Google.Protobuf.FSharp.Reflection.FieldOptions(null, null, Microsoft.FSharp.Core.FSharpValueOption<Google.Protobuf.FSharp.Reflection.FieldOptionsModule.Types.CType>.ValueNone, Microsoft.FSharp.Core.FSharpValueOption<bool>.ValueNone, Microsoft.FSharp.Core.FSharpValueOption<bool>.ValueNone, Microsoft.FSharp.Core.FSharpValueOption<bool>.ValueNone, Microsoft.FSharp.Core.FSharpValueOption<Google.Protobuf.FSharp.Reflection.FieldOptionsModule.Types.JSType>.ValueNone, Microsoft.FSharp.Core.FSharpValueOption<bool>.ValueNone, new Google.Protobuf.Collections.RepeatedField<Google.Protobuf.FSharp.Reflection.UninterpretedOption>()
                );
        }
        [Microsoft.FSharp.Core.CompilationMapping(Microsoft.FSharp.Core.SourceConstructFlags.Value)]
        internal static System.Lazy<Google.Protobuf.FSharp.Reflection.FieldOptions> FieldOptionsDefault2
        { get { return FieldOptionsLazy; } }
        [Microsoft.FSharp.Core.CompilationMapping(Microsoft.FSharp.Core.SourceConstructFlags.Value)]
        internal static System.Lazy<Google.Protobuf.MessageParser<Google.Protobuf.FSharp.Reflection.FieldOptions>> FieldOptionsParser
        { get { return FieldOptionsParserLazy; } }
        [Microsoft.FSharp.Core.CompilationMapping(Microsoft.FSharp.Core.SourceConstructFlags.Value)]
        internal static System.Lazy<int> OneofOptionsFieldTag1
        { get { return FieldOptionsFieldNumber1; } }
        [Microsoft.FSharp.Core.CompilationMapping(Microsoft.FSharp.Core.SourceConstructFlags.Value)]
        internal static System.Lazy<int> OneofOptionsFieldTag2
        { get { return FieldOptionsFieldNumber2; } }
        [Microsoft.FSharp.Core.CompilationMapping(Microsoft.FSharp.Core.SourceConstructFlags.Value)]
        internal static System.Lazy<int> OneofOptionsFieldTag3
        { get { return FieldOptionsFieldNumber3; } }
        [Microsoft.FSharp.Core.CompilationMapping(Microsoft.FSharp.Core.SourceConstructFlags.Value)]
        internal static System.Lazy<int> OneofOptionsFieldTag4
        { get { return FieldOptionsFieldNumber4; } }
        [Microsoft.FSharp.Core.CompilationMapping(Microsoft.FSharp.Core.SourceConstructFlags.Value)]
        internal static System.Lazy<int> OneofOptionsFieldTag5
        { get { return FieldOptionsFieldNumber5; } }
        [Microsoft.FSharp.Core.CompilationMapping(Microsoft.FSharp.Core.SourceConstructFlags.Value)]
        internal static System.Lazy<int> OneofOptionsFieldTag6
        { get { return FieldOptionsFieldNumber6; } }
        [Microsoft.FSharp.Core.CompilationMapping(Microsoft.FSharp.Core.SourceConstructFlags.Value)]
        internal static System.Lazy<int> OneofOptionsFieldTag7
        { get { return FieldOptionsFieldNumber7; } }
        [Microsoft.FSharp.Core.CompilationMapping(Microsoft.FSharp.Core.SourceConstructFlags.Value)]
        internal static System.Lazy<Google.Protobuf.FieldCodec<Google.Protobuf.FSharp.Reflection.UninterpretedOption>> OneofOptionsUninterpretedOptionCodec
        { get { return UninterpretedOptionCodecLazy4; } }
        [Microsoft.FSharp.Core.CompilationMapping(Microsoft.FSharp.Core.SourceConstructFlags.Value)]
        internal static System.Lazy<Google.Protobuf.FSharp.Reflection.OneofOptions> OneofOptionsDefault2
        { get { return OneofOptionsLazy; } }
        [Microsoft.FSharp.Core.CompilationMapping(Microsoft.FSharp.Core.SourceConstructFlags.Value)]
        internal static System.Lazy<Google.Protobuf.MessageParser<Google.Protobuf.FSharp.Reflection.OneofOptions>> OneofOptionsParser
        { get { return OneofOptionsParserLazy; } }
        [Microsoft.FSharp.Core.CompilationMapping(Microsoft.FSharp.Core.SourceConstructFlags.Value)]
        internal static System.Lazy<int> EnumOptionsFieldTag1
        { get { return OneofOptionsFieldNumber; } }
        [Microsoft.FSharp.Core.CompilationMapping(Microsoft.FSharp.Core.SourceConstructFlags.Value)]
        internal static System.Lazy<Google.Protobuf.FieldCodec<Google.Protobuf.FSharp.Reflection.UninterpretedOption>> EnumOptionsUninterpretedOptionCodec
        { get { return UninterpretedOptionCodecLazy5; } }
        [Microsoft.FSharp.Core.CompilationMapping(Microsoft.FSharp.Core.SourceConstructFlags.Value)]
        internal static System.Lazy<Google.Protobuf.FSharp.Reflection.EnumOptions> EnumOptionsDefault2
        { get { return EnumOptionsLazy; } }
        [Microsoft.FSharp.Core.CompilationMapping(Microsoft.FSharp.Core.SourceConstructFlags.Value)]
        internal static System.Lazy<Google.Protobuf.MessageParser<Google.Protobuf.FSharp.Reflection.EnumOptions>> EnumOptionsParser
        { get { return EnumOptionsParserLazy; } }
        [Microsoft.FSharp.Core.CompilationMapping(Microsoft.FSharp.Core.SourceConstructFlags.Value)]
        internal static System.Lazy<int> EnumValueOptionsFieldTag1
        { get { return EnumOptionsFieldNumber1; } }
        [Microsoft.FSharp.Core.CompilationMapping(Microsoft.FSharp.Core.SourceConstructFlags.Value)]
        internal static System.Lazy<int> EnumValueOptionsFieldTag2
        { get { return EnumOptionsFieldNumber2; } }
        [Microsoft.FSharp.Core.CompilationMapping(Microsoft.FSharp.Core.SourceConstructFlags.Value)]
        internal static System.Lazy<int> EnumValueOptionsFieldTag3
        { get { return EnumOptionsFieldNumber3; } }
        [Microsoft.FSharp.Core.CompilationMapping(Microsoft.FSharp.Core.SourceConstructFlags.Value)]
        internal static System.Lazy<Google.Protobuf.FieldCodec<Google.Protobuf.FSharp.Reflection.UninterpretedOption>> EnumValueOptionsUninterpretedOptionCodec
        { get { return UninterpretedOptionCodecLazy6; } }
        [Microsoft.FSharp.Core.CompilationMapping(Microsoft.FSharp.Core.SourceConstructFlags.Value)]
        internal static System.Lazy<Google.Protobuf.FSharp.Reflection.EnumValueOptions> EnumValueOptionsDefault2
        { get { return EnumValueOptionsLazy; } }
        [Microsoft.FSharp.Core.CompilationMapping(Microsoft.FSharp.Core.SourceConstructFlags.Value)]
        internal static System.Lazy<Google.Protobuf.MessageParser<Google.Protobuf.FSharp.Reflection.EnumValueOptions>> EnumValueOptionsParser
        { get { return EnumValueOptionsParserLazy; } }
        [Microsoft.FSharp.Core.CompilationMapping(Microsoft.FSharp.Core.SourceConstructFlags.Value)]
        internal static System.Lazy<int> ServiceOptionsFieldTag1
        { get { return EnumValueOptionsFieldNumber1; } }
        [Microsoft.FSharp.Core.CompilationMapping(Microsoft.FSharp.Core.SourceConstructFlags.Value)]
        internal static System.Lazy<int> ServiceOptionsFieldTag2
        { get { return EnumValueOptionsFieldNumber2; } }
        [Microsoft.FSharp.Core.CompilationMapping(Microsoft.FSharp.Core.SourceConstructFlags.Value)]
        internal static System.Lazy<Google.Protobuf.FieldCodec<Google.Protobuf.FSharp.Reflection.UninterpretedOption>> ServiceOptionsUninterpretedOptionCodec
        { get { return UninterpretedOptionCodecLazy7; } }
        [Microsoft.FSharp.Core.CompilationMapping(Microsoft.FSharp.Core.SourceConstructFlags.Value)]
        internal static System.Lazy<Google.Protobuf.FSharp.Reflection.ServiceOptions> ServiceOptionsDefault2
        { get { return ServiceOptionsLazy; } }
        [Microsoft.FSharp.Core.CompilationMapping(Microsoft.FSharp.Core.SourceConstructFlags.Value)]
        internal static System.Lazy<Google.Protobuf.MessageParser<Google.Protobuf.FSharp.Reflection.ServiceOptions>> ServiceOptionsParser
        { get { return ServiceOptionsParserLazy; } }
        [Microsoft.FSharp.Core.CompilationMapping(Microsoft.FSharp.Core.SourceConstructFlags.Value)]
        internal static System.Lazy<int> MethodOptionsFieldTag1
        { get { return ServiceOptionsFieldNumber1; } }
        [Microsoft.FSharp.Core.CompilationMapping(Microsoft.FSharp.Core.SourceConstructFlags.Value)]
        internal static System.Lazy<int> MethodOptionsFieldTag2
        { get { return ServiceOptionsFieldNumber2; } }
        [Microsoft.FSharp.Core.CompilationMapping(Microsoft.FSharp.Core.SourceConstructFlags.Value)]
        internal static System.Lazy<Google.Protobuf.FieldCodec<Google.Protobuf.FSharp.Reflection.UninterpretedOption>> MethodOptionsUninterpretedOptionCodec
        { get { return UninterpretedOptionCodecLazy8; } }
        [Microsoft.FSharp.Core.CompilationMapping(Microsoft.FSharp.Core.SourceConstructFlags.Value)]
        internal static System.Lazy<Google.Protobuf.FSharp.Reflection.MethodOptions> MethodOptionsDefault2
        { get { return MethodOptionsLazy; } }
        [Microsoft.FSharp.Core.CompilationMapping(Microsoft.FSharp.Core.SourceConstructFlags.Value)]
        internal static System.Lazy<Google.Protobuf.MessageParser<Google.Protobuf.FSharp.Reflection.MethodOptions>> MethodOptionsParser
        { get { return MethodOptionsParserLazy; } }
        [Microsoft.FSharp.Core.CompilationMapping(Microsoft.FSharp.Core.SourceConstructFlags.Value)]
        internal static System.Lazy<int> UninterpretedOptionsFieldTag1
        { get { return MethodOptionsFieldNumber1; } }
        [Microsoft.FSharp.Core.CompilationMapping(Microsoft.FSharp.Core.SourceConstructFlags.Value)]
        internal static System.Lazy<int> UninterpretedOptionsFieldTag2
        { get { return MethodOptionsFieldNumber2; } }
        [Microsoft.FSharp.Core.CompilationMapping(Microsoft.FSharp.Core.SourceConstructFlags.Value)]
        internal static System.Lazy<int> UninterpretedOptionsFieldTag3
        { get { return MethodOptionsFieldNumber3; } }
        [Microsoft.FSharp.Core.CompilationMapping(Microsoft.FSharp.Core.SourceConstructFlags.Value)]
        internal static System.Lazy<Google.Protobuf.FieldCodec<Google.Protobuf.FSharp.Reflection.UninterpretedOption>> UninterpretedOptionsCodec
        { get { return UninterpretedOptionCodecLazy9; } }

        internal static Google.Protobuf.FSharp.Reflection.UninterpretedOption CreateDefaultUninterpretedOption()
        {
            return new Google.Protobuf.FSharp.Reflection.UninterpretedOption(null, new Google.Protobuf.Collections.RepeatedField<Google.Protobuf.FSharp.Reflection.UninterpretedOptionModule.Types.NamePart>(), Microsoft.FSharp.Core.FSharpValueOption<string>.ValueNone, Microsoft.FSharp.Core.FSharpValueOption<ulong>.ValueNone, Microsoft.FSharp.Core.FSharpValueOption<long>.ValueNone, Microsoft.FSharp.Core.FSharpValueOption<double>.ValueNone, Microsoft.FSharp.Core.FSharpValueOption<Google.Protobuf.ByteString>.ValueNone, Microsoft.FSharp.Core.FSharpValueOption<string>.ValueNone
                );
        }
        [Microsoft.FSharp.Core.CompilationMapping(Microsoft.FSharp.Core.SourceConstructFlags.Value)]
        internal static System.Lazy<Google.Protobuf.FSharp.Reflection.UninterpretedOption> UninterpretedOptionDefault2
        { get { return UninterpretedOptionLazy; } }
        [Microsoft.FSharp.Core.CompilationMapping(Microsoft.FSharp.Core.SourceConstructFlags.Value)]
        internal static System.Lazy<Google.Protobuf.MessageParser<Google.Protobuf.FSharp.Reflection.UninterpretedOption>> UninterpretedOptionParser
        { get { return UninterpretedOptionParserLazy; } }
        [Microsoft.FSharp.Core.CompilationMapping(Microsoft.FSharp.Core.SourceConstructFlags.Value)]
        internal static System.Lazy<int> NamePartFieldTag1
        { get { return UninterpretedOptionFieldNumber1; } }
        [Microsoft.FSharp.Core.CompilationMapping(Microsoft.FSharp.Core.SourceConstructFlags.Value)]
        internal static System.Lazy<int> NamePartFieldTag2
        { get { return UninterpretedOptionFieldNumber2; } }
        [Microsoft.FSharp.Core.CompilationMapping(Microsoft.FSharp.Core.SourceConstructFlags.Value)]
        internal static System.Lazy<int> NamePartFieldTag3
        { get { return UninterpretedOptionFieldNumber3; } }
        [Microsoft.FSharp.Core.CompilationMapping(Microsoft.FSharp.Core.SourceConstructFlags.Value)]
        internal static System.Lazy<int> NamePartFieldTag4
        { get { return UninterpretedOptionFieldNumber4; } }
        [Microsoft.FSharp.Core.CompilationMapping(Microsoft.FSharp.Core.SourceConstructFlags.Value)]
        internal static System.Lazy<int> NamePartFieldTag5
        { get { return UninterpretedOptionFieldNumber5; } }
        [Microsoft.FSharp.Core.CompilationMapping(Microsoft.FSharp.Core.SourceConstructFlags.Value)]
        internal static System.Lazy<int> NamePartFieldTag6
        { get { return UninterpretedOptionFieldNumber6; } }
        [Microsoft.FSharp.Core.CompilationMapping(Microsoft.FSharp.Core.SourceConstructFlags.Value)]
        internal static System.Lazy<int> NamePartFieldTag7
        { get { return UninterpretedOptionFieldNumber7; } }
        [Microsoft.FSharp.Core.CompilationMapping(Microsoft.FSharp.Core.SourceConstructFlags.Value)]
        internal static System.Lazy<Google.Protobuf.FieldCodec<Google.Protobuf.FSharp.Reflection.UninterpretedOptionModule.Types.NamePart>> NamePartCodec2
        { get { return NamePartCodecLazy; } }
        [Microsoft.FSharp.Core.CompilationMapping(Microsoft.FSharp.Core.SourceConstructFlags.Value)]
        internal static System.Lazy<Google.Protobuf.FSharp.Reflection.UninterpretedOptionModule.Types.NamePart> NamePartDefault2
        { get { return NamePartLazy; } }
        [Microsoft.FSharp.Core.CompilationMapping(Microsoft.FSharp.Core.SourceConstructFlags.Value)]
        internal static System.Lazy<Google.Protobuf.MessageParser<Google.Protobuf.FSharp.Reflection.UninterpretedOptionModule.Types.NamePart>> NamePartParser
        { get { return NamePartParserLazy; } }
        [Microsoft.FSharp.Core.CompilationMapping(Microsoft.FSharp.Core.SourceConstructFlags.Value)]
        internal static System.Lazy<int> SourceCodeInfoFieldTag1
        { get { return NamePartFieldNumber1; } }
        [Microsoft.FSharp.Core.CompilationMapping(Microsoft.FSharp.Core.SourceConstructFlags.Value)]
        internal static System.Lazy<int> SourceCodeInfoFieldTag2
        { get { return NamePartFieldNumber2; } }
        [Microsoft.FSharp.Core.CompilationMapping(Microsoft.FSharp.Core.SourceConstructFlags.Value)]
        internal static System.Lazy<Google.Protobuf.FSharp.Reflection.SourceCodeInfo> SourceCodeInfoDefault2
        { get { return SourceCodeInfoLazy; } }
        [Microsoft.FSharp.Core.CompilationMapping(Microsoft.FSharp.Core.SourceConstructFlags.Value)]
        internal static System.Lazy<Google.Protobuf.MessageParser<Google.Protobuf.FSharp.Reflection.SourceCodeInfo>> SourceCodeInfoParser
        { get { return SourceCodeInfoParserLazy; } }
        [Microsoft.FSharp.Core.CompilationMapping(Microsoft.FSharp.Core.SourceConstructFlags.Value)]
        internal static System.Lazy<int> SourceCodeInfoLocationsTag
        { get { return SourceCodeInfoFieldNumber; } }
        [Microsoft.FSharp.Core.CompilationMapping(Microsoft.FSharp.Core.SourceConstructFlags.Value)]
        internal static System.Lazy<Google.Protobuf.FieldCodec<Google.Protobuf.FSharp.Reflection.SourceCodeInfoModule.Types.Location>> SourceCodeInfoLocationCodec
        { get { return LocationCodecLazy; } }

        internal static Google.Protobuf.FSharp.Reflection.SourceCodeInfoModule.Types.Location CreateDefaultSourceCodeLocation()
        {
            return new Google.Protobuf.FSharp.Reflection.SourceCodeInfoModule.Types.Location(null, new Google.Protobuf.Collections.RepeatedField<int>(), new Google.Protobuf.Collections.RepeatedField<int>(), Microsoft.FSharp.Core.FSharpValueOption<string>.ValueNone, Microsoft.FSharp.Core.FSharpValueOption<string>.ValueNone, new Google.Protobuf.Collections.RepeatedField<string>()
                );
        }
        [Microsoft.FSharp.Core.CompilationMapping(Microsoft.FSharp.Core.SourceConstructFlags.Value)]
        internal static System.Lazy<Google.Protobuf.FSharp.Reflection.SourceCodeInfoModule.Types.Location> LocationDefault2
        { get { return LocationLazy; } }
        [Microsoft.FSharp.Core.CompilationMapping(Microsoft.FSharp.Core.SourceConstructFlags.Value)]
        internal static System.Lazy<Google.Protobuf.MessageParser<Google.Protobuf.FSharp.Reflection.SourceCodeInfoModule.Types.Location>> LocationParser
        { get { return LocationParserLazy; } }
        [Microsoft.FSharp.Core.CompilationMapping(Microsoft.FSharp.Core.SourceConstructFlags.Value)]
        internal static System.Lazy<int> LocationFieldTag1
        { get { return LocationFieldNumber1; } }
        [Microsoft.FSharp.Core.CompilationMapping(Microsoft.FSharp.Core.SourceConstructFlags.Value)]
        internal static System.Lazy<int> LocationFieldTag2
        { get { return LocationFieldNumber2; } }
        [Microsoft.FSharp.Core.CompilationMapping(Microsoft.FSharp.Core.SourceConstructFlags.Value)]
        internal static System.Lazy<int> LocationFieldTag3
        { get { return LocationFieldNumber3; } }
        [Microsoft.FSharp.Core.CompilationMapping(Microsoft.FSharp.Core.SourceConstructFlags.Value)]
        internal static System.Lazy<int> LocationFieldTag4
        { get { return LocationFieldNumber4; } }
        [Microsoft.FSharp.Core.CompilationMapping(Microsoft.FSharp.Core.SourceConstructFlags.Value)]
        internal static System.Lazy<int> LocationFieldTag5
        { get { return LocationFieldNumber5; } }
        [Microsoft.FSharp.Core.CompilationMapping(Microsoft.FSharp.Core.SourceConstructFlags.Value)]
        internal static System.Lazy<Google.Protobuf.FieldCodec<int>> LocationPathCodec
        { get { return Int32CodecLazy3; } }
        [Microsoft.FSharp.Core.CompilationMapping(Microsoft.FSharp.Core.SourceConstructFlags.Value)]
        internal static System.Lazy<Google.Protobuf.FieldCodec<int>> LocationSpanCodec
        { get { return Int32CodecLazy4; } }
        [Microsoft.FSharp.Core.CompilationMapping(Microsoft.FSharp.Core.SourceConstructFlags.Value)]
        internal static System.Lazy<Google.Protobuf.FieldCodec<string>> LocationLeadingDetachedCommentsCodec
        { get { return StringCodecLazy4; } }
        [Microsoft.FSharp.Core.CompilationMapping(Microsoft.FSharp.Core.SourceConstructFlags.Value)]
        internal static System.Lazy<Google.Protobuf.FSharp.Reflection.GeneratedCodeInfo> GeneratedCodeInfoDefault2
        { get { return GeneratedCodeInfoLazy; } }
        [Microsoft.FSharp.Core.CompilationMapping(Microsoft.FSharp.Core.SourceConstructFlags.Value)]
        internal static System.Lazy<Google.Protobuf.MessageParser<Google.Protobuf.FSharp.Reflection.GeneratedCodeInfo>> GeneratedCodeInfoParser
        { get { return GeneratedCodeInfoParserLazy; } }
        [Microsoft.FSharp.Core.CompilationMapping(Microsoft.FSharp.Core.SourceConstructFlags.Value)]
        internal static System.Lazy<int> GeneratedCodeInfoAnnotationsTag
        { get { return GeneratedCodeInfoFieldNumber; } }
        [Microsoft.FSharp.Core.CompilationMapping(Microsoft.FSharp.Core.SourceConstructFlags.Value)]
        internal static System.Lazy<Google.Protobuf.FieldCodec<Google.Protobuf.FSharp.Reflection.GeneratedCodeInfoModule.Types.Annotation>> GeneratedCodeInfoAnnotationCodec
        { get { return AnnotationCodecLazy; } }

        internal static Google.Protobuf.FSharp.Reflection.GeneratedCodeInfoModule.Types.Annotation CreateDefaultGeneratedCodeAnnotation()
        {
            return new Google.Protobuf.FSharp.Reflection.GeneratedCodeInfoModule.Types.Annotation(null, new Google.Protobuf.Collections.RepeatedField<int>(), Microsoft.FSharp.Core.FSharpValueOption<string>.ValueNone, Microsoft.FSharp.Core.FSharpValueOption<int>.ValueNone, Microsoft.FSharp.Core.FSharpValueOption<int>.ValueNone
                );
        }
        [Microsoft.FSharp.Core.CompilationMapping(Microsoft.FSharp.Core.SourceConstructFlags.Value)]
        internal static System.Lazy<Google.Protobuf.FSharp.Reflection.GeneratedCodeInfoModule.Types.Annotation> AnnotationDefault2
        { get { return AnnotationLazy; } }
        [Microsoft.FSharp.Core.CompilationMapping(Microsoft.FSharp.Core.SourceConstructFlags.Value)]
        internal static System.Lazy<Google.Protobuf.MessageParser<Google.Protobuf.FSharp.Reflection.GeneratedCodeInfoModule.Types.Annotation>> AnnotationParser
        { get { return AnnotationParserLazy; } }
        [Microsoft.FSharp.Core.CompilationMapping(Microsoft.FSharp.Core.SourceConstructFlags.Value)]
        internal static System.Lazy<int> AnnotationFieldTag1
        { get { return AnnotationFieldNumber1; } }
        [Microsoft.FSharp.Core.CompilationMapping(Microsoft.FSharp.Core.SourceConstructFlags.Value)]
        internal static System.Lazy<int> AnnotationFieldTag2
        { get { return AnnotationFieldNumber2; } }
        [Microsoft.FSharp.Core.CompilationMapping(Microsoft.FSharp.Core.SourceConstructFlags.Value)]
        internal static System.Lazy<int> AnnotationFieldTag3
        { get { return AnnotationFieldNumber3; } }
        [Microsoft.FSharp.Core.CompilationMapping(Microsoft.FSharp.Core.SourceConstructFlags.Value)]
        internal static System.Lazy<int> AnnotationFieldTag4
        { get { return AnnotationFieldNumber4; } }
        [Microsoft.FSharp.Core.CompilationMapping(Microsoft.FSharp.Core.SourceConstructFlags.Value)]
        internal static System.Lazy<Google.Protobuf.FieldCodec<int>> AnnotationPathCodec
        { get { return Int32CodecLazy5; } }

        internal static bool AreFileDescriptorProtosEqual(Google.Protobuf.FSharp.Reflection.FileDescriptorProto @this, Google.Protobuf.FSharp.Reflection.FileDescriptorProto obj, Microsoft.FSharp.Core.Unit unitVar)
        {
            if (Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic<Google.Protobuf.Collections.RepeatedField<string>>(@this.rk, obj.rk))
            { if (Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic<Google.Protobuf.Collections.RepeatedField<Google.Protobuf.FSharp.Reflection.DescriptorProto>>(@this.rl, obj.rl))
                { if (Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic<Google.Protobuf.Collections.RepeatedField<Google.Protobuf.FSharp.Reflection.EnumDescriptorProto>>(@this.rm, obj.rm))
                    { if (Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic<Google.Protobuf.Collections.RepeatedField<Google.Protobuf.FSharp.Reflection.ServiceDescriptorProto>>(@this.rn, obj.rn))
                        { if (Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic<Google.Protobuf.Collections.RepeatedField<Google.Protobuf.FSharp.Reflection.FieldDescriptorProto>>(@this.ro, obj.ro))
                            { if (Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic<Microsoft.FSharp.Core.FSharpValueOption<Google.Protobuf.FSharp.Reflection.FileOptions>>(@this.rp, obj.rp))
                                { if (Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic<Microsoft.FSharp.Core.FSharpValueOption<Google.Protobuf.FSharp.Reflection.SourceCodeInfo>>(@this.rq, obj.rq))
                                    { if (Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic<Google.Protobuf.Collections.RepeatedField<int>>(@this.rr, obj.rr))
                                        { if (Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic<Google.Protobuf.Collections.RepeatedField<int>>(@this.rs, obj.rs))
                                            { return Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic<Microsoft.FSharp.Core.FSharpValueOption<string>>(@this.rt, obj.rt); }
                                            else
                                            { return false; }
                                        }
                                        else
                                        { return false; }
                                    }
                                    else
                                    { return false; }
                                }
                                else
                                { return false; }
                            }
                            else
                            { return false; }
                        }
                        else
                        { return false; }
                    }
                    else
                    { return false; }
                }
                else
                { return false; }
            }
            else
            { return false; }
        }
    }
}
