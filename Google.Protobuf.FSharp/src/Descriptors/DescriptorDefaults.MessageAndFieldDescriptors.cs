/*
 * Supplies stateless function objects for descriptor messages: default message values,
 * MessageParser and FieldCodec instances, and fixed integers. Most classes derive from
 * FSharpFunc<Unit, T>, so F# code can hold one as a function value and call it with unit. Each
 * keeps one static readonly Instance, and since none has instance fields, that one object can
 * serve every caller. The codec functions pair a fixed wire tag with a parser that they read from
 * a DescriptorDefaults field each time they run, so the parser is fetched when a codec is built
 * rather than when the class loads. The static Empty* classes instead expose a parameterless
 * Invoke that returns a module's empty value.
 */
namespace Descriptors
{
  internal static partial class DescriptorDefaults {
    /// <summary>
    /// Function value that yields a DescriptorProto by delegating to
    /// DescriptorDefaults.CreateEmptyDescriptorProto on every call. It declares no constructor, so
    /// C# gives it a public parameterless one, unlike the internal constructors of the classes
    /// below. Code here still creates only one object, the shared Instance.
    /// </summary>
    [global::System.Serializable]
    internal sealed class DescriptorProtoFactory
      : global::Microsoft.FSharp.Core.FSharpFunc<global::Microsoft.FSharp.Core.Unit, global::Google.Protobuf.FSharp.Reflection.DescriptorProto> {
      /// <summary>
      /// The Unit argument carries no data and is ignored. Whether callers get a fresh
      /// DescriptorProto or a shared one is decided by CreateEmptyDescriptorProto, not by this
      /// method.
      /// </summary>
      public override global::Google.Protobuf.FSharp.Reflection.DescriptorProto Invoke(global::Microsoft.FSharp.Core.Unit x) {
        return global::Descriptors.DescriptorDefaults.CreateEmptyDescriptorProto();
      }
      /// <summary>
      /// Built once when this class is initialised. The class has no instance fields, so every
      /// caller that uses this object sees the same behaviour and no per-call state is kept.
      /// </summary>
      internal static readonly global::Descriptors.DescriptorDefaults.DescriptorProtoFactory Instance = new global::Descriptors.DescriptorDefaults.DescriptorProtoFactory();
    }
    /// <summary>
    /// Static holder whose Invoke takes no arguments, so it is called as a plain static method
    /// rather than through an FSharpFunc object. The Closure mapping flag describes the class to F#
    /// reflection, and LayoutKind.Auto leaves field layout to the runtime; neither changes what
    /// Invoke returns.
    /// </summary>
    [global::System.Serializable]
    [global::System.Runtime.InteropServices.StructLayout(global::System.Runtime.InteropServices.LayoutKind.Auto, CharSet=global::System.Runtime.InteropServices.CharSet.Auto)]
    [global::System.Runtime.CompilerServices.SpecialName]
    [global::Microsoft.FSharp.Core.CompilationMapping(global::Microsoft.FSharp.Core.SourceConstructFlags.Closure)]
    internal static class EmptyDescriptorProto {
      /// <summary>
      /// Returns exactly what DescriptorProtoModule.empty produces. Any caching or copying of that
      /// value is up to empty itself.
      /// </summary>
      internal static global::Google.Protobuf.FSharp.Reflection.DescriptorProto Invoke() {
        return global::Google.Protobuf.FSharp.Reflection.DescriptorProtoModule.empty();
      }
    }
    /// <summary>
    /// Function value that builds the MessageParser for DescriptorProto. Nothing here caches the
    /// parser: each Invoke calls CreateDescriptorProtoParser again, so a caller that needs one
    /// parser object must keep the result itself.
    /// </summary>
    [global::System.Serializable]
    internal sealed class DescriptorProtoParser2
      : global::Microsoft.FSharp.Core.FSharpFunc<global::Microsoft.FSharp.Core.Unit, global::Google.Protobuf.MessageParser<global::Google.Protobuf.FSharp.Reflection.DescriptorProto>> {
      /// <summary>
      /// The constructor is internal and does nothing. DebuggerNonUserCode makes the debugger step
      /// over it; the same pattern repeats on every constructor below.
      /// </summary>
      [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
      internal DescriptorProtoParser2() {
      }

      public override global::Google.Protobuf.MessageParser<global::Google.Protobuf.FSharp.Reflection.DescriptorProto> Invoke(global::Microsoft.FSharp.Core.Unit x) {
        return global::Descriptors.DescriptorDefaults.CreateDescriptorProtoParser();
      }
      internal static readonly global::Descriptors.DescriptorDefaults.DescriptorProtoParser2 Instance = new global::Descriptors.DescriptorDefaults.DescriptorProtoParser2();
    }
    /// <summary>
    /// Returns the fixed integer 1 and ignores its unit argument. ConstantOne through ConstantTen
    /// each return the number in their name. They are declared out of numeric order (ConstantSix
    /// comes before ConstantThree, ConstantEight before ConstantSeven), so find them by name rather
    /// than by position. The code gives these values no meaning, so any change must agree with
    /// every caller that reads them.
    /// </summary>
    [global::System.Serializable]
    internal sealed class ConstantOne
      : global::Microsoft.FSharp.Core.FSharpFunc<global::Microsoft.FSharp.Core.Unit, int> {
      [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
      internal ConstantOne() {
      }

      /// <summary>
      /// There is no branching: the value is a literal, and every call returns the same 1.
      /// </summary>
      public override int Invoke(global::Microsoft.FSharp.Core.Unit x) {
        return 1;
      }
      internal static readonly global::Descriptors.DescriptorDefaults.ConstantOne Instance = new global::Descriptors.DescriptorDefaults.ConstantOne();
    }
    /// <summary>
    /// Returns 2, in the same way as ConstantOne.
    /// </summary>
    [global::System.Serializable]
    internal sealed class ConstantTwo
      : global::Microsoft.FSharp.Core.FSharpFunc<global::Microsoft.FSharp.Core.Unit, int> {
      [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
      internal ConstantTwo() {
      }

      public override int Invoke(global::Microsoft.FSharp.Core.Unit x) {
        return 2;
      }
      internal static readonly global::Descriptors.DescriptorDefaults.ConstantTwo Instance = new global::Descriptors.DescriptorDefaults.ConstantTwo();
    }
    /// <summary>
    /// Returns 6. It is declared between ConstantTwo and ConstantThree.
    /// </summary>
    [global::System.Serializable]
    internal sealed class ConstantSix
      : global::Microsoft.FSharp.Core.FSharpFunc<global::Microsoft.FSharp.Core.Unit, int> {
      [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
      internal ConstantSix() {
      }

      public override int Invoke(global::Microsoft.FSharp.Core.Unit x) {
        return 6;
      }
      internal static readonly global::Descriptors.DescriptorDefaults.ConstantSix Instance = new global::Descriptors.DescriptorDefaults.ConstantSix();
    }
    /// <summary>
    /// Returns 3.
    /// </summary>
    [global::System.Serializable]
    internal sealed class ConstantThree
      : global::Microsoft.FSharp.Core.FSharpFunc<global::Microsoft.FSharp.Core.Unit, int> {
      [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
      internal ConstantThree() {
      }

      public override int Invoke(global::Microsoft.FSharp.Core.Unit x) {
        return 3;
      }
      internal static readonly global::Descriptors.DescriptorDefaults.ConstantThree Instance = new global::Descriptors.DescriptorDefaults.ConstantThree();
    }
    /// <summary>
    /// Returns 4.
    /// </summary>
    [global::System.Serializable]
    internal sealed class ConstantFour
      : global::Microsoft.FSharp.Core.FSharpFunc<global::Microsoft.FSharp.Core.Unit, int> {
      [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
      internal ConstantFour() {
      }

      public override int Invoke(global::Microsoft.FSharp.Core.Unit x) {
        return 4;
      }
      internal static readonly global::Descriptors.DescriptorDefaults.ConstantFour Instance = new global::Descriptors.DescriptorDefaults.ConstantFour();
    }
    /// <summary>
    /// Returns 5.
    /// </summary>
    [global::System.Serializable]
    internal sealed class ConstantFive
      : global::Microsoft.FSharp.Core.FSharpFunc<global::Microsoft.FSharp.Core.Unit, int> {
      [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
      internal ConstantFive() {
      }

      public override int Invoke(global::Microsoft.FSharp.Core.Unit x) {
        return 5;
      }
      internal static readonly global::Descriptors.DescriptorDefaults.ConstantFive Instance = new global::Descriptors.DescriptorDefaults.ConstantFive();
    }
    /// <summary>
    /// Returns 8. It is declared before ConstantSeven.
    /// </summary>
    [global::System.Serializable]
    internal sealed class ConstantEight
      : global::Microsoft.FSharp.Core.FSharpFunc<global::Microsoft.FSharp.Core.Unit, int> {
      [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
      internal ConstantEight() {
      }

      public override int Invoke(global::Microsoft.FSharp.Core.Unit x) {
        return 8;
      }
      internal static readonly global::Descriptors.DescriptorDefaults.ConstantEight Instance = new global::Descriptors.DescriptorDefaults.ConstantEight();
    }
    /// <summary>
    /// Returns 7.
    /// </summary>
    [global::System.Serializable]
    internal sealed class ConstantSeven
      : global::Microsoft.FSharp.Core.FSharpFunc<global::Microsoft.FSharp.Core.Unit, int> {
      [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
      internal ConstantSeven() {
      }

      public override int Invoke(global::Microsoft.FSharp.Core.Unit x) {
        return 7;
      }
      internal static readonly global::Descriptors.DescriptorDefaults.ConstantSeven Instance = new global::Descriptors.DescriptorDefaults.ConstantSeven();
    }
    /// <summary>
    /// Returns 9.
    /// </summary>
    [global::System.Serializable]
    internal sealed class ConstantNine
      : global::Microsoft.FSharp.Core.FSharpFunc<global::Microsoft.FSharp.Core.Unit, int> {
      [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
      internal ConstantNine() {
      }

      public override int Invoke(global::Microsoft.FSharp.Core.Unit x) {
        return 9;
      }
      internal static readonly global::Descriptors.DescriptorDefaults.ConstantNine Instance = new global::Descriptors.DescriptorDefaults.ConstantNine();
    }
    /// <summary>
    /// Returns 10, the last of the one-to-ten constants.
    /// </summary>
    [global::System.Serializable]
    internal sealed class ConstantTen
      : global::Microsoft.FSharp.Core.FSharpFunc<global::Microsoft.FSharp.Core.Unit, int> {
      [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
      internal ConstantTen() {
      }

      public override int Invoke(global::Microsoft.FSharp.Core.Unit x) {
        return 10;
      }
      internal static readonly global::Descriptors.DescriptorDefaults.ConstantTen Instance = new global::Descriptors.DescriptorDefaults.ConstantTen();
    }
    /// <summary>
    /// Function value that builds a message FieldCodec for FieldDescriptorProto. A FieldCodec is
    /// bound to a single tag, so this codec and FieldDescriptorProtoListCodec, which use the same
    /// parser, are not interchangeable.
    /// </summary>
    [global::System.Serializable]
    internal sealed class FieldDescriptorProtoCodec4
      : global::Microsoft.FSharp.Core.FSharpFunc<global::Microsoft.FSharp.Core.Unit, global::Google.Protobuf.FieldCodec<global::Google.Protobuf.FSharp.Reflection.FieldDescriptorProto>> {
      [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
      internal FieldDescriptorProtoCodec4() {
      }

      public override global::Google.Protobuf.FieldCodec<global::Google.Protobuf.FSharp.Reflection.FieldDescriptorProto> Invoke(global::Microsoft.FSharp.Core.Unit x) {
        // A protobuf tag is (field number << 3) | wire type. Here 18 = (2 << 3) | 2, so the codec
        // handles field number 2 with wire type 2 (length-delimited), which is how embedded
        // messages are encoded. FieldDescriptorProtoParser.Value is read each time Invoke runs.
        return global::Google.Protobuf.FieldCodec.ForMessage<global::Google.Protobuf.FSharp.Reflection.FieldDescriptorProto>(18U, global::Descriptors.DescriptorDefaults.FieldDescriptorProtoParser.Value);
      }
      internal static readonly global::Descriptors.DescriptorDefaults.FieldDescriptorProtoCodec4 Instance = new global::Descriptors.DescriptorDefaults.FieldDescriptorProtoCodec4();
    }
    /// <summary>
    /// Function value that builds a message FieldCodec for DescriptorProto. It uses
    /// DescriptorProtoParser.Value to read each embedded message.
    /// </summary>
    [global::System.Serializable]
    internal sealed class DescriptorProtoCodec3
      : global::Microsoft.FSharp.Core.FSharpFunc<global::Microsoft.FSharp.Core.Unit, global::Google.Protobuf.FieldCodec<global::Google.Protobuf.FSharp.Reflection.DescriptorProto>> {
      [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
      internal DescriptorProtoCodec3() {
      }

      public override global::Google.Protobuf.FieldCodec<global::Google.Protobuf.FSharp.Reflection.DescriptorProto> Invoke(global::Microsoft.FSharp.Core.Unit x) {
        // 26 = (3 << 3) | 2, so this codec covers field number 3, length-delimited.
        return global::Google.Protobuf.FieldCodec.ForMessage<global::Google.Protobuf.FSharp.Reflection.DescriptorProto>(26U, global::Descriptors.DescriptorDefaults.DescriptorProtoParser.Value);
      }
      internal static readonly global::Descriptors.DescriptorDefaults.DescriptorProtoCodec3 Instance = new global::Descriptors.DescriptorDefaults.DescriptorProtoCodec3();
    }
    /// <summary>
    /// Function value that builds a message FieldCodec for EnumDescriptorProto, using the
    /// EnumDescriptorProtoParser field's Value.
    /// </summary>
    [global::System.Serializable]
    internal sealed class EnumDescriptorProtoCodec3
      : global::Microsoft.FSharp.Core.FSharpFunc<global::Microsoft.FSharp.Core.Unit, global::Google.Protobuf.FieldCodec<global::Google.Protobuf.FSharp.Reflection.EnumDescriptorProto>> {
      [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
      internal EnumDescriptorProtoCodec3() {
      }

      public override global::Google.Protobuf.FieldCodec<global::Google.Protobuf.FSharp.Reflection.EnumDescriptorProto> Invoke(global::Microsoft.FSharp.Core.Unit x) {
        // 34 = (4 << 3) | 2, so this codec covers field number 4, length-delimited.
        return global::Google.Protobuf.FieldCodec.ForMessage<global::Google.Protobuf.FSharp.Reflection.EnumDescriptorProto>(34U, global::Descriptors.DescriptorDefaults.EnumDescriptorProtoParser.Value);
      }
      internal static readonly global::Descriptors.DescriptorDefaults.EnumDescriptorProtoCodec3 Instance = new global::Descriptors.DescriptorDefaults.EnumDescriptorProtoCodec3();
    }
    /// <summary>
    /// Function value that builds a message FieldCodec for the nested ExtensionRange type, using
    /// ExtensionRangeParser.Value.
    /// </summary>
    [global::System.Serializable]
    internal sealed class ExtensionRangeCodec2
      : global::Microsoft.FSharp.Core.FSharpFunc<global::Microsoft.FSharp.Core.Unit, global::Google.Protobuf.FieldCodec<global::Google.Protobuf.FSharp.Reflection.DescriptorProtoModule.Types.ExtensionRange>> {
      [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
      internal ExtensionRangeCodec2() {
      }

      public override global::Google.Protobuf.FieldCodec<global::Google.Protobuf.FSharp.Reflection.DescriptorProtoModule.Types.ExtensionRange> Invoke(global::Microsoft.FSharp.Core.Unit x) {
        // 42 = (5 << 3) | 2, so this codec covers field number 5, length-delimited.
        return global::Google.Protobuf.FieldCodec.ForMessage<global::Google.Protobuf.FSharp.Reflection.DescriptorProtoModule.Types.ExtensionRange>(42U, global::Descriptors.DescriptorDefaults.ExtensionRangeParser.Value);
      }
      internal static readonly global::Descriptors.DescriptorDefaults.ExtensionRangeCodec2 Instance = new global::Descriptors.DescriptorDefaults.ExtensionRangeCodec2();
    }
    /// <summary>
    /// Same message type and parser as FieldDescriptorProtoCodec4, but a different tag, so the two
    /// codecs write and match different field numbers. Swapping them would put FieldDescriptorProto
    /// entries under the wrong field.
    /// </summary>
    [global::System.Serializable]
    internal sealed class FieldDescriptorProtoListCodec
      : global::Microsoft.FSharp.Core.FSharpFunc<global::Microsoft.FSharp.Core.Unit, global::Google.Protobuf.FieldCodec<global::Google.Protobuf.FSharp.Reflection.FieldDescriptorProto>> {
      [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
      internal FieldDescriptorProtoListCodec() {
      }

      public override global::Google.Protobuf.FieldCodec<global::Google.Protobuf.FSharp.Reflection.FieldDescriptorProto> Invoke(global::Microsoft.FSharp.Core.Unit x) {
        // 50 = (6 << 3) | 2, so this codec covers field number 6, whereas
        // FieldDescriptorProtoCodec4's tag 18 covers field 2.
        return global::Google.Protobuf.FieldCodec.ForMessage<global::Google.Protobuf.FSharp.Reflection.FieldDescriptorProto>(50U, global::Descriptors.DescriptorDefaults.FieldDescriptorProtoParser.Value);
      }
      internal static readonly global::Descriptors.DescriptorDefaults.FieldDescriptorProtoListCodec Instance = new global::Descriptors.DescriptorDefaults.FieldDescriptorProtoListCodec();
    }
    /// <summary>
    /// Function value that builds a message FieldCodec for OneofDescriptorProto, using
    /// OneofDescriptorProtoParser.Value.
    /// </summary>
    [global::System.Serializable]
    internal sealed class OneofDescriptorProtoCodec2
      : global::Microsoft.FSharp.Core.FSharpFunc<global::Microsoft.FSharp.Core.Unit, global::Google.Protobuf.FieldCodec<global::Google.Protobuf.FSharp.Reflection.OneofDescriptorProto>> {
      [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
      internal OneofDescriptorProtoCodec2() {
      }

      public override global::Google.Protobuf.FieldCodec<global::Google.Protobuf.FSharp.Reflection.OneofDescriptorProto> Invoke(global::Microsoft.FSharp.Core.Unit x) {
        // 66 = (8 << 3) | 2, so this codec covers field number 8, length-delimited.
        return global::Google.Protobuf.FieldCodec.ForMessage<global::Google.Protobuf.FSharp.Reflection.OneofDescriptorProto>(66U, global::Descriptors.DescriptorDefaults.OneofDescriptorProtoParser.Value);
      }
      internal static readonly global::Descriptors.DescriptorDefaults.OneofDescriptorProtoCodec2 Instance = new global::Descriptors.DescriptorDefaults.OneofDescriptorProtoCodec2();
    }
    /// <summary>
    /// Function value that builds a message FieldCodec for the nested ReservedRange type, using
    /// ReservedRangeParser.Value.
    /// </summary>
    [global::System.Serializable]
    internal sealed class ReservedRangeCodec2
      : global::Microsoft.FSharp.Core.FSharpFunc<global::Microsoft.FSharp.Core.Unit, global::Google.Protobuf.FieldCodec<global::Google.Protobuf.FSharp.Reflection.DescriptorProtoModule.Types.ReservedRange>> {
      [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
      internal ReservedRangeCodec2() {
      }

      public override global::Google.Protobuf.FieldCodec<global::Google.Protobuf.FSharp.Reflection.DescriptorProtoModule.Types.ReservedRange> Invoke(global::Microsoft.FSharp.Core.Unit x) {
        // 74 = (9 << 3) | 2, so this codec covers field number 9, length-delimited.
        return global::Google.Protobuf.FieldCodec.ForMessage<global::Google.Protobuf.FSharp.Reflection.DescriptorProtoModule.Types.ReservedRange>(74U, global::Descriptors.DescriptorDefaults.ReservedRangeParser.Value);
      }
      internal static readonly global::Descriptors.DescriptorDefaults.ReservedRangeCodec2 Instance = new global::Descriptors.DescriptorDefaults.ReservedRangeCodec2();
    }
    /// <summary>
    /// Function value that builds a string FieldCodec. Strings are decoded directly from their
    /// UTF-8 bytes, so unlike the message codecs above it needs no parser.
    /// </summary>
    [global::System.Serializable]
    internal sealed class StringCodec5
      : global::Microsoft.FSharp.Core.FSharpFunc<global::Microsoft.FSharp.Core.Unit, global::Google.Protobuf.FieldCodec<string>> {
      [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
      internal StringCodec5() {
      }

      public override global::Google.Protobuf.FieldCodec<string> Invoke(global::Microsoft.FSharp.Core.Unit x) {
        // 82 = (10 << 3) | 2, so this codec covers field number 10. Strings also use wire type 2,
        // which is why the low three bits match the message codecs.
        return global::Google.Protobuf.FieldCodec.ForString(82U);
      }
      internal static readonly global::Descriptors.DescriptorDefaults.StringCodec5 Instance = new global::Descriptors.DescriptorDefaults.StringCodec5();
    }
    /// <summary>
    /// Function value that yields an ExtensionRange by delegating to
    /// DescriptorDefaults.CreateEmptyExtensionRange on each call. Whether the result is shared or
    /// fresh is decided there.
    /// </summary>
    [global::System.Serializable]
    internal sealed class ExtensionRangeFactory
      : global::Microsoft.FSharp.Core.FSharpFunc<global::Microsoft.FSharp.Core.Unit, global::Google.Protobuf.FSharp.Reflection.DescriptorProtoModule.Types.ExtensionRange> {
      [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
      internal ExtensionRangeFactory() {
      }

      public override global::Google.Protobuf.FSharp.Reflection.DescriptorProtoModule.Types.ExtensionRange Invoke(global::Microsoft.FSharp.Core.Unit x) {
        return global::Descriptors.DescriptorDefaults.CreateEmptyExtensionRange();
      }
      internal static readonly global::Descriptors.DescriptorDefaults.ExtensionRangeFactory Instance = new global::Descriptors.DescriptorDefaults.ExtensionRangeFactory();
    }
    /// <summary>
    /// Parameterless static accessor for ExtensionRangeModule.empty. It mirrors
    /// EmptyDescriptorProto and is called directly rather than through an FSharpFunc.
    /// </summary>
    [global::System.Serializable]
    [global::System.Runtime.InteropServices.StructLayout(global::System.Runtime.InteropServices.LayoutKind.Auto, CharSet=global::System.Runtime.InteropServices.CharSet.Auto)]
    [global::System.Runtime.CompilerServices.SpecialName]
    [global::Microsoft.FSharp.Core.CompilationMapping(global::Microsoft.FSharp.Core.SourceConstructFlags.Closure)]
    internal static class EmptyExtensionRange {
      internal static global::Google.Protobuf.FSharp.Reflection.DescriptorProtoModule.Types.ExtensionRange Invoke() {
        return global::Google.Protobuf.FSharp.Reflection.DescriptorProtoModule.Types.ExtensionRangeModule.empty();
      }
    }
    /// <summary>
    /// Function value that builds the ExtensionRange MessageParser through
    /// CreateExtensionRangeParser. It is called again on every Invoke, with no caching here.
    /// </summary>
    [global::System.Serializable]
    internal sealed class ExtensionRangeParser2
      : global::Microsoft.FSharp.Core.FSharpFunc<global::Microsoft.FSharp.Core.Unit, global::Google.Protobuf.MessageParser<global::Google.Protobuf.FSharp.Reflection.DescriptorProtoModule.Types.ExtensionRange>> {
      [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
      internal ExtensionRangeParser2() {
      }

      public override global::Google.Protobuf.MessageParser<global::Google.Protobuf.FSharp.Reflection.DescriptorProtoModule.Types.ExtensionRange> Invoke(global::Microsoft.FSharp.Core.Unit x) {
        return global::Descriptors.DescriptorDefaults.CreateExtensionRangeParser();
      }
      internal static readonly global::Descriptors.DescriptorDefaults.ExtensionRangeParser2 Instance = new global::Descriptors.DescriptorDefaults.ExtensionRangeParser2();
    }
    /// <summary>
    /// Returns 1. RangeOne, RangeTwo and RangeThree give the same numbers as ConstantOne to
    /// ConstantThree but are separate classes, so changing one group does not affect callers of the
    /// other.
    /// </summary>
    [global::System.Serializable]
    internal sealed class RangeOne
      : global::Microsoft.FSharp.Core.FSharpFunc<global::Microsoft.FSharp.Core.Unit, int> {
      [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
      internal RangeOne() {
      }

      public override int Invoke(global::Microsoft.FSharp.Core.Unit x) {
        return 1;
      }
      internal static readonly global::Descriptors.DescriptorDefaults.RangeOne Instance = new global::Descriptors.DescriptorDefaults.RangeOne();
    }
    /// <summary>
    /// Returns 2.
    /// </summary>
    [global::System.Serializable]
    internal sealed class RangeTwo
      : global::Microsoft.FSharp.Core.FSharpFunc<global::Microsoft.FSharp.Core.Unit, int> {
      [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
      internal RangeTwo() {
      }

      public override int Invoke(global::Microsoft.FSharp.Core.Unit x) {
        return 2;
      }
      internal static readonly global::Descriptors.DescriptorDefaults.RangeTwo Instance = new global::Descriptors.DescriptorDefaults.RangeTwo();
    }
    /// <summary>
    /// Returns 3.
    /// </summary>
    [global::System.Serializable]
    internal sealed class RangeThree
      : global::Microsoft.FSharp.Core.FSharpFunc<global::Microsoft.FSharp.Core.Unit, int> {
      [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
      internal RangeThree() {
      }

      public override int Invoke(global::Microsoft.FSharp.Core.Unit x) {
        return 3;
      }
      internal static readonly global::Descriptors.DescriptorDefaults.RangeThree Instance = new global::Descriptors.DescriptorDefaults.RangeThree();
    }
    /// <summary>
    /// Unlike the factories above, this one builds its value inline rather than through a
    /// DescriptorDefaults helper. It passes null and two ValueNone ints to the ReservedRange
    /// constructor, so it depends directly on that constructor's parameter list and must change
    /// with it.
    /// </summary>
    [global::System.Serializable]
    internal sealed class ReservedRangeFactory
      : global::Microsoft.FSharp.Core.FSharpFunc<global::Microsoft.FSharp.Core.Unit, global::Google.Protobuf.FSharp.Reflection.DescriptorProtoModule.Types.ReservedRange> {
      [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
      internal ReservedRangeFactory() {
      }

      public override global::Google.Protobuf.FSharp.Reflection.DescriptorProtoModule.Types.ReservedRange Invoke(global::Microsoft.FSharp.Core.Unit x) {
        // Each call allocates a new ReservedRange. FSharpValueOption is a struct, so ValueNone for
        // the two int slots needs no extra allocation, and a plain null would not compile for
        // those parameters.
        return new global::Google.Protobuf.FSharp.Reflection.DescriptorProtoModule.Types.ReservedRange(null, global::Microsoft.FSharp.Core.FSharpValueOption<int>.ValueNone, global::Microsoft.FSharp.Core.FSharpValueOption<int>.ValueNone);
      }
      internal static readonly global::Descriptors.DescriptorDefaults.ReservedRangeFactory Instance = new global::Descriptors.DescriptorDefaults.ReservedRangeFactory();
    }
    /// <summary>
    /// A second way to obtain an empty ReservedRange, through ReservedRangeModule.empty. If the
    /// ReservedRange constructor changes, ReservedRangeFactory stops compiling, but this accessor
    /// does not, so the two can drift apart.
    /// </summary>
    [global::System.Serializable]
    [global::System.Runtime.InteropServices.StructLayout(global::System.Runtime.InteropServices.LayoutKind.Auto, CharSet=global::System.Runtime.InteropServices.CharSet.Auto)]
    [global::System.Runtime.CompilerServices.SpecialName]
    [global::Microsoft.FSharp.Core.CompilationMapping(global::Microsoft.FSharp.Core.SourceConstructFlags.Closure)]
    internal static class EmptyReservedRange {
      internal static global::Google.Protobuf.FSharp.Reflection.DescriptorProtoModule.Types.ReservedRange Invoke() {
        return global::Google.Protobuf.FSharp.Reflection.DescriptorProtoModule.Types.ReservedRangeModule.empty();
      }
    }
    /// <summary>
    /// Function value that builds the ReservedRange MessageParser through CreateReservedRangeParser
    /// on each Invoke.
    /// </summary>
    [global::System.Serializable]
    internal sealed class ReservedRangeParser2
      : global::Microsoft.FSharp.Core.FSharpFunc<global::Microsoft.FSharp.Core.Unit, global::Google.Protobuf.MessageParser<global::Google.Protobuf.FSharp.Reflection.DescriptorProtoModule.Types.ReservedRange>> {
      [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
      internal ReservedRangeParser2() {
      }

      public override global::Google.Protobuf.MessageParser<global::Google.Protobuf.FSharp.Reflection.DescriptorProtoModule.Types.ReservedRange> Invoke(global::Microsoft.FSharp.Core.Unit x) {
        return global::Descriptors.DescriptorDefaults.CreateReservedRangeParser();
      }
      internal static readonly global::Descriptors.DescriptorDefaults.ReservedRangeParser2 Instance = new global::Descriptors.DescriptorDefaults.ReservedRangeParser2();
    }
    /// <summary>
    /// Returns 1, a separate class from ConstantOne, RangeOne and LabelOne, which give the same
    /// value.
    /// </summary>
    [global::System.Serializable]
    internal sealed class ReservedOne
      : global::Microsoft.FSharp.Core.FSharpFunc<global::Microsoft.FSharp.Core.Unit, int> {
      [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
      internal ReservedOne() {
      }

      public override int Invoke(global::Microsoft.FSharp.Core.Unit x) {
        return 1;
      }
      internal static readonly global::Descriptors.DescriptorDefaults.ReservedOne Instance = new global::Descriptors.DescriptorDefaults.ReservedOne();
    }
    /// <summary>
    /// Returns 2, alongside ReservedOne.
    /// </summary>
    [global::System.Serializable]
    internal sealed class ReservedTwo
      : global::Microsoft.FSharp.Core.FSharpFunc<global::Microsoft.FSharp.Core.Unit, int> {
      [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
      internal ReservedTwo() {
      }

      public override int Invoke(global::Microsoft.FSharp.Core.Unit x) {
        return 2;
      }
      internal static readonly global::Descriptors.DescriptorDefaults.ReservedTwo Instance = new global::Descriptors.DescriptorDefaults.ReservedTwo();
    }
    /// <summary>
    /// Builds an ExtensionRangeOptions inline from null, null and a newly created empty
    /// RepeatedField&lt;UninterpretedOption&gt;. RepeatedField is mutable, and the list is created
    /// inside Invoke, so each result owns its own list. Moving the list into a static field would
    /// make additions to one result appear in all of them.
    /// </summary>
    [global::System.Serializable]
    internal sealed class ExtensionRangeOptionsFactory
      : global::Microsoft.FSharp.Core.FSharpFunc<global::Microsoft.FSharp.Core.Unit, global::Google.Protobuf.FSharp.Reflection.ExtensionRangeOptions> {
      [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
      internal ExtensionRangeOptionsFactory() {
      }

      public override global::Google.Protobuf.FSharp.Reflection.ExtensionRangeOptions Invoke(global::Microsoft.FSharp.Core.Unit x) {
        // The RepeatedField is new on every call, so this returns a distinct, empty list each
        // time, with count 0 until something adds to it.
        return new global::Google.Protobuf.FSharp.Reflection.ExtensionRangeOptions(null, null, new global::Google.Protobuf.Collections.RepeatedField<global::Google.Protobuf.FSharp.Reflection.UninterpretedOption>());
      }
      internal static readonly global::Descriptors.DescriptorDefaults.ExtensionRangeOptionsFactory Instance = new global::Descriptors.DescriptorDefaults.ExtensionRangeOptionsFactory();
    }
    /// <summary>
    /// Parameterless static accessor for ExtensionRangeOptionsModule.empty. It is separate from
    /// ExtensionRangeOptionsFactory's inline construction.
    /// </summary>
    [global::System.Serializable]
    [global::System.Runtime.InteropServices.StructLayout(global::System.Runtime.InteropServices.LayoutKind.Auto, CharSet=global::System.Runtime.InteropServices.CharSet.Auto)]
    [global::System.Runtime.CompilerServices.SpecialName]
    [global::Microsoft.FSharp.Core.CompilationMapping(global::Microsoft.FSharp.Core.SourceConstructFlags.Closure)]
    internal static class EmptyExtensionRangeOptions {
      internal static global::Google.Protobuf.FSharp.Reflection.ExtensionRangeOptions Invoke() {
        return global::Google.Protobuf.FSharp.Reflection.ExtensionRangeOptionsModule.empty();
      }
    }
    /// <summary>
    /// Function value that builds the ExtensionRangeOptions MessageParser through
    /// CreateExtensionRangeOptionsParser, with no caching here.
    /// </summary>
    [global::System.Serializable]
    internal sealed class ExtensionRangeOptionsParser2
      : global::Microsoft.FSharp.Core.FSharpFunc<global::Microsoft.FSharp.Core.Unit, global::Google.Protobuf.MessageParser<global::Google.Protobuf.FSharp.Reflection.ExtensionRangeOptions>> {
      [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
      internal ExtensionRangeOptionsParser2() {
      }

      public override global::Google.Protobuf.MessageParser<global::Google.Protobuf.FSharp.Reflection.ExtensionRangeOptions> Invoke(global::Microsoft.FSharp.Core.Unit x) {
        return global::Descriptors.DescriptorDefaults.CreateExtensionRangeOptionsParser();
      }
      internal static readonly global::Descriptors.DescriptorDefaults.ExtensionRangeOptionsParser2 Instance = new global::Descriptors.DescriptorDefaults.ExtensionRangeOptionsParser2();
    }
    /// <summary>
    /// Returns 999. This is the same field number that tag 7994 in UninterpretedOptionCodec10
    /// encodes.
    /// </summary>
    [global::System.Serializable]
    internal sealed class ConstantNineNineNine
      : global::Microsoft.FSharp.Core.FSharpFunc<global::Microsoft.FSharp.Core.Unit, int> {
      [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
      internal ConstantNineNineNine() {
      }

      public override int Invoke(global::Microsoft.FSharp.Core.Unit x) {
        return 999;
      }
      internal static readonly global::Descriptors.DescriptorDefaults.ConstantNineNineNine Instance = new global::Descriptors.DescriptorDefaults.ConstantNineNineNine();
    }
    /// <summary>
    /// Function value that builds a message FieldCodec for UninterpretedOption, using
    /// UninterpretedOptionParser.Value to read each entry.
    /// </summary>
    [global::System.Serializable]
    internal sealed class UninterpretedOptionCodec10
      : global::Microsoft.FSharp.Core.FSharpFunc<global::Microsoft.FSharp.Core.Unit, global::Google.Protobuf.FieldCodec<global::Google.Protobuf.FSharp.Reflection.UninterpretedOption>> {
      [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
      internal UninterpretedOptionCodec10() {
      }

      public override global::Google.Protobuf.FieldCodec<global::Google.Protobuf.FSharp.Reflection.UninterpretedOption> Invoke(global::Microsoft.FSharp.Core.Unit x) {
        // 7994 = (999 << 3) | 2 = 7992 + 2, so this codec covers field number 999,
        // length-delimited. It is the only tag here that encodes a field number above 10.
        return global::Google.Protobuf.FieldCodec.ForMessage<global::Google.Protobuf.FSharp.Reflection.UninterpretedOption>(7994U, global::Descriptors.DescriptorDefaults.UninterpretedOptionParser.Value);
      }
      internal static readonly global::Descriptors.DescriptorDefaults.UninterpretedOptionCodec10 Instance = new global::Descriptors.DescriptorDefaults.UninterpretedOptionCodec10();
    }
    /// <summary>
    /// Function value that yields a FieldDescriptorProto by delegating to
    /// DescriptorDefaults.CreateEmptyFieldDescriptorProto on every call.
    /// </summary>
    [global::System.Serializable]
    internal sealed class FieldDescriptorProtoFactory
      : global::Microsoft.FSharp.Core.FSharpFunc<global::Microsoft.FSharp.Core.Unit, global::Google.Protobuf.FSharp.Reflection.FieldDescriptorProto> {
      [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
      internal FieldDescriptorProtoFactory() {
      }

      public override global::Google.Protobuf.FSharp.Reflection.FieldDescriptorProto Invoke(global::Microsoft.FSharp.Core.Unit x) {
        return global::Descriptors.DescriptorDefaults.CreateEmptyFieldDescriptorProto();
      }
      internal static readonly global::Descriptors.DescriptorDefaults.FieldDescriptorProtoFactory Instance = new global::Descriptors.DescriptorDefaults.FieldDescriptorProtoFactory();
    }
    /// <summary>
    /// Parameterless static accessor for FieldDescriptorProtoModule.empty, following the same
    /// pattern as the other Empty* holders.
    /// </summary>
    [global::System.Serializable]
    [global::System.Runtime.InteropServices.StructLayout(global::System.Runtime.InteropServices.LayoutKind.Auto, CharSet=global::System.Runtime.InteropServices.CharSet.Auto)]
    [global::System.Runtime.CompilerServices.SpecialName]
    [global::Microsoft.FSharp.Core.CompilationMapping(global::Microsoft.FSharp.Core.SourceConstructFlags.Closure)]
    internal static class EmptyFieldDescriptorProto {
      internal static global::Google.Protobuf.FSharp.Reflection.FieldDescriptorProto Invoke() {
        return global::Google.Protobuf.FSharp.Reflection.FieldDescriptorProtoModule.empty();
      }
    }
    /// <summary>
    /// Function value that builds the FieldDescriptorProto MessageParser through
    /// CreateFieldDescriptorProtoParser on each Invoke.
    /// </summary>
    [global::System.Serializable]
    internal sealed class FieldDescriptorProtoParser2
      : global::Microsoft.FSharp.Core.FSharpFunc<global::Microsoft.FSharp.Core.Unit, global::Google.Protobuf.MessageParser<global::Google.Protobuf.FSharp.Reflection.FieldDescriptorProto>> {
      [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
      internal FieldDescriptorProtoParser2() {
      }

      public override global::Google.Protobuf.MessageParser<global::Google.Protobuf.FSharp.Reflection.FieldDescriptorProto> Invoke(global::Microsoft.FSharp.Core.Unit x) {
        return global::Descriptors.DescriptorDefaults.CreateFieldDescriptorProtoParser();
      }
      internal static readonly global::Descriptors.DescriptorDefaults.FieldDescriptorProtoParser2 Instance = new global::Descriptors.DescriptorDefaults.FieldDescriptorProtoParser2();
    }
    /// <summary>
    /// Returns 1. LabelOne through LabelTen each return the number in their name but are declared
    /// out of order: LabelTwo follows LabelSix, and LabelEight comes last. Find them by name.
    /// </summary>
    [global::System.Serializable]
    internal sealed class LabelOne
      : global::Microsoft.FSharp.Core.FSharpFunc<global::Microsoft.FSharp.Core.Unit, int> {
      [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
      internal LabelOne() {
      }

      public override int Invoke(global::Microsoft.FSharp.Core.Unit x) {
        return 1;
      }
      internal static readonly global::Descriptors.DescriptorDefaults.LabelOne Instance = new global::Descriptors.DescriptorDefaults.LabelOne();
    }
    /// <summary>
    /// Returns 3.
    /// </summary>
    [global::System.Serializable]
    internal sealed class LabelThree
      : global::Microsoft.FSharp.Core.FSharpFunc<global::Microsoft.FSharp.Core.Unit, int> {
      [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
      internal LabelThree() {
      }

      public override int Invoke(global::Microsoft.FSharp.Core.Unit x) {
        return 3;
      }
      internal static readonly global::Descriptors.DescriptorDefaults.LabelThree Instance = new global::Descriptors.DescriptorDefaults.LabelThree();
    }
    /// <summary>
    /// Returns 4.
    /// </summary>
    [global::System.Serializable]
    internal sealed class LabelFour
      : global::Microsoft.FSharp.Core.FSharpFunc<global::Microsoft.FSharp.Core.Unit, int> {
      [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
      internal LabelFour() {
      }

      public override int Invoke(global::Microsoft.FSharp.Core.Unit x) {
        return 4;
      }
      internal static readonly global::Descriptors.DescriptorDefaults.LabelFour Instance = new global::Descriptors.DescriptorDefaults.LabelFour();
    }
    /// <summary>
    /// Returns 5.
    /// </summary>
    [global::System.Serializable]
    internal sealed class LabelFive
      : global::Microsoft.FSharp.Core.FSharpFunc<global::Microsoft.FSharp.Core.Unit, int> {
      [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
      internal LabelFive() {
      }

      public override int Invoke(global::Microsoft.FSharp.Core.Unit x) {
        return 5;
      }
      internal static readonly global::Descriptors.DescriptorDefaults.LabelFive Instance = new global::Descriptors.DescriptorDefaults.LabelFive();
    }
    /// <summary>
    /// Returns 6.
    /// </summary>
    [global::System.Serializable]
    internal sealed class LabelSix
      : global::Microsoft.FSharp.Core.FSharpFunc<global::Microsoft.FSharp.Core.Unit, int> {
      [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
      internal LabelSix() {
      }

      public override int Invoke(global::Microsoft.FSharp.Core.Unit x) {
        return 6;
      }
      internal static readonly global::Descriptors.DescriptorDefaults.LabelSix Instance = new global::Descriptors.DescriptorDefaults.LabelSix();
    }
    /// <summary>
    /// Returns 2. It is declared after LabelSix.
    /// </summary>
    [global::System.Serializable]
    internal sealed class LabelTwo
      : global::Microsoft.FSharp.Core.FSharpFunc<global::Microsoft.FSharp.Core.Unit, int> {
      [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
      internal LabelTwo() {
      }

      public override int Invoke(global::Microsoft.FSharp.Core.Unit x) {
        return 2;
      }
      internal static readonly global::Descriptors.DescriptorDefaults.LabelTwo Instance = new global::Descriptors.DescriptorDefaults.LabelTwo();
    }
    /// <summary>
    /// Returns 7.
    /// </summary>
    [global::System.Serializable]
    internal sealed class LabelSeven
      : global::Microsoft.FSharp.Core.FSharpFunc<global::Microsoft.FSharp.Core.Unit, int> {
      [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
      internal LabelSeven() {
      }

      public override int Invoke(global::Microsoft.FSharp.Core.Unit x) {
        return 7;
      }
      internal static readonly global::Descriptors.DescriptorDefaults.LabelSeven Instance = new global::Descriptors.DescriptorDefaults.LabelSeven();
    }
    /// <summary>
    /// Returns 9.
    /// </summary>
    [global::System.Serializable]
    internal sealed class LabelNine
      : global::Microsoft.FSharp.Core.FSharpFunc<global::Microsoft.FSharp.Core.Unit, int> {
      [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
      internal LabelNine() {
      }

      public override int Invoke(global::Microsoft.FSharp.Core.Unit x) {
        return 9;
      }
      internal static readonly global::Descriptors.DescriptorDefaults.LabelNine Instance = new global::Descriptors.DescriptorDefaults.LabelNine();
    }
    /// <summary>
    /// Returns 10.
    /// </summary>
    [global::System.Serializable]
    internal sealed class LabelTen
      : global::Microsoft.FSharp.Core.FSharpFunc<global::Microsoft.FSharp.Core.Unit, int> {
      [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
      internal LabelTen() {
      }

      public override int Invoke(global::Microsoft.FSharp.Core.Unit x) {
        return 10;
      }
      internal static readonly global::Descriptors.DescriptorDefaults.LabelTen Instance = new global::Descriptors.DescriptorDefaults.LabelTen();
    }
    /// <summary>
    /// Returns 8, the last of the Label classes in declaration order.
    /// </summary>
    [global::System.Serializable]
    internal sealed class LabelEight
      : global::Microsoft.FSharp.Core.FSharpFunc<global::Microsoft.FSharp.Core.Unit, int> {
      [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
      internal LabelEight() {
      }

      public override int Invoke(global::Microsoft.FSharp.Core.Unit x) {
        return 8;
      }
      internal static readonly global::Descriptors.DescriptorDefaults.LabelEight Instance = new global::Descriptors.DescriptorDefaults.LabelEight();
    }
    /// <summary>
    /// Returns 17, the only value between 10 and 999 among these integer functions.
    /// </summary>
    [global::System.Serializable]
    internal sealed class ConstantSeventeen
      : global::Microsoft.FSharp.Core.FSharpFunc<global::Microsoft.FSharp.Core.Unit, int> {
      [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
      internal ConstantSeventeen() {
      }

      public override int Invoke(global::Microsoft.FSharp.Core.Unit x) {
        return 17;
      }
      internal static readonly global::Descriptors.DescriptorDefaults.ConstantSeventeen Instance = new global::Descriptors.DescriptorDefaults.ConstantSeventeen();
    }
    /// <summary>
    /// Builds a OneofDescriptorProto inline from null and two ValueNone options, so it is tied to
    /// that constructor's parameter order and types.
    /// </summary>
    [global::System.Serializable]
    internal sealed class OneofDescriptorProtoFactory
      : global::Microsoft.FSharp.Core.FSharpFunc<global::Microsoft.FSharp.Core.Unit, global::Google.Protobuf.FSharp.Reflection.OneofDescriptorProto> {
      [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
      internal OneofDescriptorProtoFactory() {
      }

      public override global::Google.Protobuf.FSharp.Reflection.OneofDescriptorProto Invoke(global::Microsoft.FSharp.Core.Unit x) {
        // The two ValueNone values are typed as string and OneofOptions options to match the
        // constructor's struct-option parameters. Each call returns a new object.
        return new global::Google.Protobuf.FSharp.Reflection.OneofDescriptorProto(null, global::Microsoft.FSharp.Core.FSharpValueOption<string>.ValueNone, global::Microsoft.FSharp.Core.FSharpValueOption<global::Google.Protobuf.FSharp.Reflection.OneofOptions>.ValueNone);
      }
      internal static readonly global::Descriptors.DescriptorDefaults.OneofDescriptorProtoFactory Instance = new global::Descriptors.DescriptorDefaults.OneofDescriptorProtoFactory();
    }
  }
}
