/*
 * Supplies default values for six protobuf options types (MessageOptions, FieldOptions,
 * OneofOptions, EnumOptions, EnumValueOptions and ServiceOptions) as function objects nested in
 * DescriptorDefaults. Each is an FSharpFunc<Unit, T> that ignores its argument and is reached
 * through a single static Instance. The code is laid out in runs. Each run holds a few
 * fixed-integer providers, a FieldCodec provider for UninterpretedOption messages, a factory for a
 * default options value, a static class whose Invoke returns that type's empty() value, and a
 * parser factory. None of the classes keeps instance state. The state they share lives in
 * DescriptorDefaults' UninterpretedOptionParser and its Create* methods, and those are reached
 * only when an Invoke runs, so creating any Instance has no ordering requirements.
 */
namespace Descriptors
{
    internal static partial class DescriptorDefaults
    {
        /// <summary>
        /// A function object of F# type unit -&gt; int whose Invoke always gives 18. It is the only
        /// sealed class here that declares no constructor, so C# supplies a public parameterless
        /// one. Every later sealed class declares an internal constructor marked
        /// DebuggerNonUserCode.
        /// </summary>
        [global::System.Serializable]
        internal sealed class Constant18Provider : global::Microsoft.FSharp.Core.FSharpFunc<global::Microsoft.FSharp.Core.Unit, int>
        {
            /// <summary>
            /// The argument x is never read, so any Unit value, null included, gives the same
            /// result. The call has no side effects and can be repeated any number of times.
            /// </summary>
            public override int Invoke(global::Microsoft.FSharp.Core.Unit x)
            {
                return 18;
            }
            /// <summary>
            /// This is the one shared object, created when the nested type is initialised. The
            /// class has no instance fields, so every holder of Instance sees identical behaviour.
            /// </summary>
            internal static readonly Constant18Provider Instance = new Constant18Provider();
        }

        /// <summary>
        /// Has the same shape as Constant18Provider but gives 42. Each Constant*Provider below
        /// follows this pattern and differs only in the literal its Invoke returns.
        /// </summary>
        [global::System.Serializable]
        internal sealed class Constant42Provider : global::Microsoft.FSharp.Core.FSharpFunc<global::Microsoft.FSharp.Core.Unit, int>
        {
            /// <summary>
            /// Being internal limits construction to this assembly. DebuggerNonUserCode makes the
            /// debugger treat the empty body as non-user code, so stepping passes over it. Instance
            /// already supplies a ready object, so callers have no need to build their own.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
            internal Constant42Provider()
            {
            }

            /// <summary>
            /// Applying this function to unit, as F# code does with a unit -&gt; int value, calls
            /// this override and yields 42.
            /// </summary>
            public override int Invoke(global::Microsoft.FSharp.Core.Unit x)
            {
                return 42;
            }
            internal static readonly Constant42Provider Instance = new Constant42Provider();
        }

        /// <summary>
        /// Gives 23. The value is a literal in Invoke rather than a field, so changing what callers
        /// receive means editing that literal.
        /// </summary>
        [global::System.Serializable]
        internal sealed class Constant23Provider : global::Microsoft.FSharp.Core.FSharpFunc<global::Microsoft.FSharp.Core.Unit, int>
        {
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
            internal Constant23Provider()
            {
            }

            /// <summary>
            /// Example: Constant23Provider.Instance.Invoke(null) returns 23 without touching any
            /// other member of DescriptorDefaults.
            /// </summary>
            public override int Invoke(global::Microsoft.FSharp.Core.Unit x)
            {
                return 23;
            }
            internal static readonly Constant23Provider Instance = new Constant23Provider();
        }

        /// <summary>
        /// Gives 31. Like the other integer providers, it depends on nothing else in this file.
        /// </summary>
        [global::System.Serializable]
        internal sealed class Constant31Provider : global::Microsoft.FSharp.Core.FSharpFunc<global::Microsoft.FSharp.Core.Unit, int>
        {
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
            internal Constant31Provider()
            {
            }

            public override int Invoke(global::Microsoft.FSharp.Core.Unit x)
            {
                return 31;
            }
            internal static readonly Constant31Provider Instance = new Constant31Provider();
        }

        /// <summary>
        /// Gives 36. The run 36, 37, 39, 40, 41, 44, 45 spans several classes. Their order of
        /// declaration has no effect on any returned value.
        /// </summary>
        [global::System.Serializable]
        internal sealed class Constant36Provider : global::Microsoft.FSharp.Core.FSharpFunc<global::Microsoft.FSharp.Core.Unit, int>
        {
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
            internal Constant36Provider()
            {
            }

            public override int Invoke(global::Microsoft.FSharp.Core.Unit x)
            {
                return 36;
            }
            /// <summary>
            /// This static readonly field is assigned once, so code that stores Instance and
            /// compares it by reference later gets a match.
            /// </summary>
            internal static readonly Constant36Provider Instance = new Constant36Provider();
        }

        /// <summary>
        /// Gives 37. It is a separate type from Constant36Provider even though both have type unit
        /// -&gt; int, so they are interchangeable only where the F# function type is expected.
        /// </summary>
        [global::System.Serializable]
        internal sealed class Constant37Provider : global::Microsoft.FSharp.Core.FSharpFunc<global::Microsoft.FSharp.Core.Unit, int>
        {
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
            internal Constant37Provider()
            {
            }

            public override int Invoke(global::Microsoft.FSharp.Core.Unit x)
            {
                return 37;
            }
            internal static readonly Constant37Provider Instance = new Constant37Provider();
        }

        /// <summary>
        /// Gives 39.
        /// </summary>
        [global::System.Serializable]
        internal sealed class Constant39Provider : global::Microsoft.FSharp.Core.FSharpFunc<global::Microsoft.FSharp.Core.Unit, int>
        {
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
            internal Constant39Provider()
            {
            }

            public override int Invoke(global::Microsoft.FSharp.Core.Unit x)
            {
                return 39;
            }
            internal static readonly Constant39Provider Instance = new Constant39Provider();
        }

        /// <summary>
        /// Gives 40.
        /// </summary>
        [global::System.Serializable]
        internal sealed class Constant40Provider : global::Microsoft.FSharp.Core.FSharpFunc<global::Microsoft.FSharp.Core.Unit, int>
        {
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
            internal Constant40Provider()
            {
            }

            public override int Invoke(global::Microsoft.FSharp.Core.Unit x)
            {
                return 40;
            }
            internal static readonly Constant40Provider Instance = new Constant40Provider();
        }

        /// <summary>
        /// Gives 41.
        /// </summary>
        [global::System.Serializable]
        internal sealed class Constant41Provider : global::Microsoft.FSharp.Core.FSharpFunc<global::Microsoft.FSharp.Core.Unit, int>
        {
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
            internal Constant41Provider()
            {
            }

            public override int Invoke(global::Microsoft.FSharp.Core.Unit x)
            {
                return 41;
            }
            internal static readonly Constant41Provider Instance = new Constant41Provider();
        }

        /// <summary>
        /// Gives 44.
        /// </summary>
        [global::System.Serializable]
        internal sealed class Constant44Provider : global::Microsoft.FSharp.Core.FSharpFunc<global::Microsoft.FSharp.Core.Unit, int>
        {
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
            internal Constant44Provider()
            {
            }

            public override int Invoke(global::Microsoft.FSharp.Core.Unit x)
            {
                return 44;
            }
            internal static readonly Constant44Provider Instance = new Constant44Provider();
        }

        /// <summary>
        /// Gives 45, the last distinct number in the first run before the 999 provider.
        /// </summary>
        [global::System.Serializable]
        internal sealed class Constant45Provider : global::Microsoft.FSharp.Core.FSharpFunc<global::Microsoft.FSharp.Core.Unit, int>
        {
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
            internal Constant45Provider()
            {
            }

            public override int Invoke(global::Microsoft.FSharp.Core.Unit x)
            {
                return 45;
            }
            internal static readonly Constant45Provider Instance = new Constant45Provider();
        }

        /// <summary>
        /// Gives 999. Five more classes, B through F, have the same body and also return 999. Each
        /// is a distinct type with its own Instance, so their values agree while reference
        /// comparisons between their Instances are false.
        /// </summary>
        [global::System.Serializable]
        internal sealed class Constant999ProviderA : global::Microsoft.FSharp.Core.FSharpFunc<global::Microsoft.FSharp.Core.Unit, int>
        {
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
            internal Constant999ProviderA()
            {
            }

            public override int Invoke(global::Microsoft.FSharp.Core.Unit x)
            {
                return 999;
            }
            internal static readonly Constant999ProviderA Instance = new Constant999ProviderA();
        }

        /// <summary>
        /// A function object of type unit -&gt; FieldCodec&lt;UninterpretedOption&gt;. Classes A
        /// through F share this body, each passing the tag 7994 and the same parser. A change made
        /// to one must be repeated in the others if the six codecs are to stay alike.
        /// </summary>
        [global::System.Serializable]
        internal sealed class UninterpretedOptionCodecProviderA : global::Microsoft.FSharp.Core.FSharpFunc<global::Microsoft.FSharp.Core.Unit, global::Google.Protobuf.FieldCodec<global::Google.Protobuf.FSharp.Reflection.UninterpretedOption>>
        {
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
            internal UninterpretedOptionCodecProviderA()
            {
            }

            public override global::Google.Protobuf.FieldCodec<global::Google.Protobuf.FSharp.Reflection.UninterpretedOption> Invoke(global::Microsoft.FSharp.Core.Unit x)
            {
                // Reads DescriptorDefaults.UninterpretedOptionParser.Value at call time, not at
                // construction, so creating Instance never touches the parser. That parser and the
                // tag 7994 go to FieldCodec.ForMessage, whose codec reads UninterpretedOption
                // messages through the parser. Nothing here caches the codec, so every Invoke
                // calls ForMessage again. If reading Value throws, the exception passes straight
                // out of Invoke.
                return global::Google.Protobuf.FieldCodec.ForMessage<global::Google.Protobuf.FSharp.Reflection.UninterpretedOption>(7994U, DescriptorDefaults.UninterpretedOptionParser.Value);
            }
            /// <summary>
            /// This field is shared by every caller. It holds no codec, only the function that
            /// produces one.
            /// </summary>
            internal static readonly UninterpretedOptionCodecProviderA Instance = new UninterpretedOptionCodecProviderA();
        }

        /// <summary>
        /// A unit -&gt; MessageOptions function object. Unlike the Oneof, Enum, EnumValue and
        /// Service factories, it does not call a constructor itself.
        /// </summary>
        [global::System.Serializable]
        internal sealed class MessageOptionsFactory : global::Microsoft.FSharp.Core.FSharpFunc<global::Microsoft.FSharp.Core.Unit, global::Google.Protobuf.FSharp.Reflection.MessageOptions>
        {
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
            internal MessageOptionsFactory()
            {
            }

            public override global::Google.Protobuf.FSharp.Reflection.MessageOptions Invoke(global::Microsoft.FSharp.Core.Unit x)
            {
                // Forwards each call to DescriptorDefaults.CreateDefaultMessageOptions, so callers
                // receive whatever that method returns, whether a new object or a shared one.
                return DescriptorDefaults.CreateDefaultMessageOptions();
            }
            internal static readonly MessageOptionsFactory Instance = new MessageOptionsFactory();
        }

        /// <summary>
        /// A static holder whose Invoke takes no argument, so it is called directly rather than
        /// applied as an F# function. Its attributes carry metadata and do not change what Invoke
        /// returns.
        /// </summary>
        [global::System.Serializable]
        [global::System.Runtime.InteropServices.StructLayoutAttribute(global::System.Runtime.InteropServices.LayoutKind.Auto, CharSet = global::System.Runtime.InteropServices.CharSet.Auto)]
        [global::System.Runtime.CompilerServices.SpecialName]
        [global::Microsoft.FSharp.Core.CompilationMappingAttribute((global::Microsoft.FSharp.Core.SourceConstructFlags)6)]
        internal static class MessageOptionsDefault3
        {
            internal static global::Google.Protobuf.FSharp.Reflection.MessageOptions Invoke()
            {
                // Goes through MessageOptionsModule.empty(), while MessageOptionsFactory goes
                // through CreateDefaultMessageOptions. The two defaults agree only if those two
                // methods produce equal values.
                return global::Google.Protobuf.FSharp.Reflection.MessageOptionsModule.empty();
            }
        }

        /// <summary>
        /// A unit -&gt; MessageParser&lt;MessageOptions&gt; function object. It holds no parser and
        /// builds or fetches one on each Invoke.
        /// </summary>
        [global::System.Serializable]
        internal sealed class MessageOptionsParserFactory : global::Microsoft.FSharp.Core.FSharpFunc<global::Microsoft.FSharp.Core.Unit, global::Google.Protobuf.MessageParser<global::Google.Protobuf.FSharp.Reflection.MessageOptions>>
        {
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
            internal MessageOptionsParserFactory()
            {
            }

            public override global::Google.Protobuf.MessageParser<global::Google.Protobuf.FSharp.Reflection.MessageOptions> Invoke(global::Microsoft.FSharp.Core.Unit x)
            {
                // Delegates to DescriptorDefaults.CreateMessageOptionsParser on every call. Any
                // reuse of a parser is up to that method, since this class keeps no field.
                return DescriptorDefaults.CreateMessageOptionsParser();
            }
            internal static readonly MessageOptionsParserFactory Instance = new MessageOptionsParserFactory();
        }

        /// <summary>
        /// Gives 1. The value 1 is also returned by Constant1ProviderB and Constant1ProviderC, and
        /// 2 and 3 likewise each appear in three classes with separate Instances.
        /// </summary>
        [global::System.Serializable]
        internal sealed class Constant1Provider : global::Microsoft.FSharp.Core.FSharpFunc<global::Microsoft.FSharp.Core.Unit, int>
        {
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
            internal Constant1Provider()
            {
            }

            public override int Invoke(global::Microsoft.FSharp.Core.Unit x)
            {
                return 1;
            }
            internal static readonly Constant1Provider Instance = new Constant1Provider();
        }

        /// <summary>
        /// Gives 2. It is the first of three classes returning 2, the others being
        /// Constant2ProviderB and Constant2ProviderC.
        /// </summary>
        [global::System.Serializable]
        internal sealed class Constant2Provider : global::Microsoft.FSharp.Core.FSharpFunc<global::Microsoft.FSharp.Core.Unit, int>
        {
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
            internal Constant2Provider()
            {
            }

            public override int Invoke(global::Microsoft.FSharp.Core.Unit x)
            {
                return 2;
            }
            internal static readonly Constant2Provider Instance = new Constant2Provider();
        }

        /// <summary>
        /// Gives 3. It is the first of three classes returning 3.
        /// </summary>
        [global::System.Serializable]
        internal sealed class Constant3Provider : global::Microsoft.FSharp.Core.FSharpFunc<global::Microsoft.FSharp.Core.Unit, int>
        {
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
            internal Constant3Provider()
            {
            }

            public override int Invoke(global::Microsoft.FSharp.Core.Unit x)
            {
                return 3;
            }
            internal static readonly Constant3Provider Instance = new Constant3Provider();
        }

        /// <summary>
        /// Gives 7, the only class here returning that value.
        /// </summary>
        [global::System.Serializable]
        internal sealed class Constant7Provider : global::Microsoft.FSharp.Core.FSharpFunc<global::Microsoft.FSharp.Core.Unit, int>
        {
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
            internal Constant7Provider()
            {
            }

            public override int Invoke(global::Microsoft.FSharp.Core.Unit x)
            {
                return 7;
            }
            internal static readonly Constant7Provider Instance = new Constant7Provider();
        }

        /// <summary>
        /// The second class returning 999. Its body matches Constant999ProviderA.
        /// </summary>
        [global::System.Serializable]
        internal sealed class Constant999ProviderB : global::Microsoft.FSharp.Core.FSharpFunc<global::Microsoft.FSharp.Core.Unit, int>
        {
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
            internal Constant999ProviderB()
            {
            }

            public override int Invoke(global::Microsoft.FSharp.Core.Unit x)
            {
                return 999;
            }
            internal static readonly Constant999ProviderB Instance = new Constant999ProviderB();
        }

        /// <summary>
        /// The second copy of the UninterpretedOption codec provider. Its body is identical to the
        /// one in UninterpretedOptionCodecProviderA, including the tag 7994.
        /// </summary>
        [global::System.Serializable]
        internal sealed class UninterpretedOptionCodecProviderB : global::Microsoft.FSharp.Core.FSharpFunc<global::Microsoft.FSharp.Core.Unit, global::Google.Protobuf.FieldCodec<global::Google.Protobuf.FSharp.Reflection.UninterpretedOption>>
        {
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
            internal UninterpretedOptionCodecProviderB()
            {
            }

            public override global::Google.Protobuf.FieldCodec<global::Google.Protobuf.FSharp.Reflection.UninterpretedOption> Invoke(global::Microsoft.FSharp.Core.Unit x)
            {
                // Example: two calls to Instance.Invoke(null) make two ForMessage calls. Both use
                // 7994, and both get the same parser if UninterpretedOptionParser.Value yields the
                // same object each time.
                return global::Google.Protobuf.FieldCodec.ForMessage<global::Google.Protobuf.FSharp.Reflection.UninterpretedOption>(7994U, DescriptorDefaults.UninterpretedOptionParser.Value);
            }
            internal static readonly UninterpretedOptionCodecProviderB Instance = new UninterpretedOptionCodecProviderB();
        }

        /// <summary>
        /// A unit -&gt; FieldOptions function object. Like MessageOptionsFactory, it hands the work
        /// to a DescriptorDefaults method instead of building the value itself.
        /// </summary>
        [global::System.Serializable]
        internal sealed class FieldOptionsFactory : global::Microsoft.FSharp.Core.FSharpFunc<global::Microsoft.FSharp.Core.Unit, global::Google.Protobuf.FSharp.Reflection.FieldOptions>
        {
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
            internal FieldOptionsFactory()
            {
            }

            public override global::Google.Protobuf.FSharp.Reflection.FieldOptions Invoke(global::Microsoft.FSharp.Core.Unit x)
            {
                // Each call forwards to DescriptorDefaults.CreateDefaultFieldOptions. Any
                // exception from it passes through unchanged.
                return DescriptorDefaults.CreateDefaultFieldOptions();
            }
            internal static readonly FieldOptionsFactory Instance = new FieldOptionsFactory();
        }

        /// <summary>
        /// A static entry point for the empty FieldOptions value. It is invoked directly with no
        /// Unit argument.
        /// </summary>
        [global::System.Serializable]
        [global::System.Runtime.InteropServices.StructLayoutAttribute(global::System.Runtime.InteropServices.LayoutKind.Auto, CharSet = global::System.Runtime.InteropServices.CharSet.Auto)]
        [global::System.Runtime.CompilerServices.SpecialName]
        [global::Microsoft.FSharp.Core.CompilationMappingAttribute((global::Microsoft.FSharp.Core.SourceConstructFlags)6)]
        internal static class FieldOptionsDefault3
        {
            internal static global::Google.Protobuf.FSharp.Reflection.FieldOptions Invoke()
            {
                // Returns FieldOptionsModule.empty(), the counterpart of FieldOptionsFactory's
                // route through CreateDefaultFieldOptions.
                return global::Google.Protobuf.FSharp.Reflection.FieldOptionsModule.empty();
            }
        }

        /// <summary>
        /// Produces the MessageParser used for FieldOptions on demand.
        /// </summary>
        [global::System.Serializable]
        internal sealed class FieldOptionsParserFactory : global::Microsoft.FSharp.Core.FSharpFunc<global::Microsoft.FSharp.Core.Unit, global::Google.Protobuf.MessageParser<global::Google.Protobuf.FSharp.Reflection.FieldOptions>>
        {
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
            internal FieldOptionsParserFactory()
            {
            }

            public override global::Google.Protobuf.MessageParser<global::Google.Protobuf.FSharp.Reflection.FieldOptions> Invoke(global::Microsoft.FSharp.Core.Unit x)
            {
                // Delegates to DescriptorDefaults.CreateFieldOptionsParser each time. Nothing is
                // stored in the class.
                return DescriptorDefaults.CreateFieldOptionsParser();
            }
            internal static readonly FieldOptionsParserFactory Instance = new FieldOptionsParserFactory();
        }

        /// <summary>
        /// Gives 1. It is the second of the three classes with this value.
        /// </summary>
        [global::System.Serializable]
        internal sealed class Constant1ProviderB : global::Microsoft.FSharp.Core.FSharpFunc<global::Microsoft.FSharp.Core.Unit, int>
        {
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
            internal Constant1ProviderB()
            {
            }

            public override int Invoke(global::Microsoft.FSharp.Core.Unit x)
            {
                return 1;
            }
            internal static readonly Constant1ProviderB Instance = new Constant1ProviderB();
        }

        /// <summary>
        /// Gives 2. It is the second of the three classes with this value.
        /// </summary>
        [global::System.Serializable]
        internal sealed class Constant2ProviderB : global::Microsoft.FSharp.Core.FSharpFunc<global::Microsoft.FSharp.Core.Unit, int>
        {
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
            internal Constant2ProviderB()
            {
            }

            public override int Invoke(global::Microsoft.FSharp.Core.Unit x)
            {
                return 2;
            }
            internal static readonly Constant2ProviderB Instance = new Constant2ProviderB();
        }

        /// <summary>
        /// Gives 6. It is declared before Constant5Provider, but declaration order does not affect
        /// either value.
        /// </summary>
        [global::System.Serializable]
        internal sealed class Constant6Provider : global::Microsoft.FSharp.Core.FSharpFunc<global::Microsoft.FSharp.Core.Unit, int>
        {
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
            internal Constant6Provider()
            {
            }

            public override int Invoke(global::Microsoft.FSharp.Core.Unit x)
            {
                return 6;
            }
            internal static readonly Constant6Provider Instance = new Constant6Provider();
        }

        /// <summary>
        /// Gives 5.
        /// </summary>
        [global::System.Serializable]
        internal sealed class Constant5Provider : global::Microsoft.FSharp.Core.FSharpFunc<global::Microsoft.FSharp.Core.Unit, int>
        {
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
            internal Constant5Provider()
            {
            }

            public override int Invoke(global::Microsoft.FSharp.Core.Unit x)
            {
                return 5;
            }
            internal static readonly Constant5Provider Instance = new Constant5Provider();
        }

        /// <summary>
        /// Gives 3. It is the second of the three classes with this value.
        /// </summary>
        [global::System.Serializable]
        internal sealed class Constant3ProviderB : global::Microsoft.FSharp.Core.FSharpFunc<global::Microsoft.FSharp.Core.Unit, int>
        {
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
            internal Constant3ProviderB()
            {
            }

            public override int Invoke(global::Microsoft.FSharp.Core.Unit x)
            {
                return 3;
            }
            internal static readonly Constant3ProviderB Instance = new Constant3ProviderB();
        }

        /// <summary>
        /// Gives 10, the largest value in this run before the 999 provider.
        /// </summary>
        [global::System.Serializable]
        internal sealed class Constant10Provider : global::Microsoft.FSharp.Core.FSharpFunc<global::Microsoft.FSharp.Core.Unit, int>
        {
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
            internal Constant10Provider()
            {
            }

            public override int Invoke(global::Microsoft.FSharp.Core.Unit x)
            {
                return 10;
            }
            internal static readonly Constant10Provider Instance = new Constant10Provider();
        }

        /// <summary>
        /// The third class returning 999.
        /// </summary>
        [global::System.Serializable]
        internal sealed class Constant999ProviderC : global::Microsoft.FSharp.Core.FSharpFunc<global::Microsoft.FSharp.Core.Unit, int>
        {
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
            internal Constant999ProviderC()
            {
            }

            public override int Invoke(global::Microsoft.FSharp.Core.Unit x)
            {
                return 999;
            }
            internal static readonly Constant999ProviderC Instance = new Constant999ProviderC();
        }

        /// <summary>
        /// The third copy of the UninterpretedOption codec provider. It uses the same tag and the
        /// same parser member as A and B.
        /// </summary>
        [global::System.Serializable]
        internal sealed class UninterpretedOptionCodecProviderC : global::Microsoft.FSharp.Core.FSharpFunc<global::Microsoft.FSharp.Core.Unit, global::Google.Protobuf.FieldCodec<global::Google.Protobuf.FSharp.Reflection.UninterpretedOption>>
        {
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
            internal UninterpretedOptionCodecProviderC()
            {
            }

            public override global::Google.Protobuf.FieldCodec<global::Google.Protobuf.FSharp.Reflection.UninterpretedOption> Invoke(global::Microsoft.FSharp.Core.Unit x)
            {
                // As in the earlier copies, the parser is fetched when Invoke runs, so this
                // provider can be stored long before UninterpretedOptionParser is first read.
                return global::Google.Protobuf.FieldCodec.ForMessage<global::Google.Protobuf.FSharp.Reflection.UninterpretedOption>(7994U, DescriptorDefaults.UninterpretedOptionParser.Value);
            }
            internal static readonly UninterpretedOptionCodecProviderC Instance = new UninterpretedOptionCodecProviderC();
        }

        /// <summary>
        /// A unit -&gt; OneofOptions function object. It is the first factory here that builds its
        /// value with a constructor call instead of delegating.
        /// </summary>
        [global::System.Serializable]
        internal sealed class OneofOptionsFactory : global::Microsoft.FSharp.Core.FSharpFunc<global::Microsoft.FSharp.Core.Unit, global::Google.Protobuf.FSharp.Reflection.OneofOptions>
        {
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
            internal OneofOptionsFactory()
            {
            }

            public override global::Google.Protobuf.FSharp.Reflection.OneofOptions Invoke(global::Microsoft.FSharp.Core.Unit x)
            {
                // The first two constructor arguments are default, which means null for reference
                // types and zero or false for value types. The last argument is a new, empty
                // RepeatedField. A new list per call matters because RepeatedField is mutable: if
                // all defaults shared one list, adding an UninterpretedOption to one result would
                // show up in every other.
                return new global::Google.Protobuf.FSharp.Reflection.OneofOptions(default, default, new global::Google.Protobuf.Collections.RepeatedField<global::Google.Protobuf.FSharp.Reflection.UninterpretedOption>());
            }
            internal static readonly OneofOptionsFactory Instance = new OneofOptionsFactory();
        }

        /// <summary>
        /// A static entry point for the empty OneofOptions value, called without any Unit argument.
        /// </summary>
        [global::System.Serializable]
        [global::System.Runtime.InteropServices.StructLayoutAttribute(global::System.Runtime.InteropServices.LayoutKind.Auto, CharSet = global::System.Runtime.InteropServices.CharSet.Auto)]
        [global::System.Runtime.CompilerServices.SpecialName]
        [global::Microsoft.FSharp.Core.CompilationMappingAttribute((global::Microsoft.FSharp.Core.SourceConstructFlags)6)]
        internal static class OneofOptionsDefault3
        {
            internal static global::Google.Protobuf.FSharp.Reflection.OneofOptions Invoke()
            {
                // Returns OneofOptionsModule.empty(). OneofOptionsFactory builds its value through
                // the constructor instead, so the two match only if empty() yields the same field
                // values.
                return global::Google.Protobuf.FSharp.Reflection.OneofOptionsModule.empty();
            }
        }

        /// <summary>
        /// Produces the MessageParser for OneofOptions on each Invoke.
        /// </summary>
        [global::System.Serializable]
        internal sealed class OneofOptionsParserFactory : global::Microsoft.FSharp.Core.FSharpFunc<global::Microsoft.FSharp.Core.Unit, global::Google.Protobuf.MessageParser<global::Google.Protobuf.FSharp.Reflection.OneofOptions>>
        {
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
            internal OneofOptionsParserFactory()
            {
            }

            public override global::Google.Protobuf.MessageParser<global::Google.Protobuf.FSharp.Reflection.OneofOptions> Invoke(global::Microsoft.FSharp.Core.Unit x)
            {
                // Delegates to DescriptorDefaults.CreateOneofOptionsParser and keeps nothing
                // between calls.
                return DescriptorDefaults.CreateOneofOptionsParser();
            }
            internal static readonly OneofOptionsParserFactory Instance = new OneofOptionsParserFactory();
        }

        /// <summary>
        /// The fourth class returning 999, and the only integer provider in the run ending with the
        /// EnumOptions classes.
        /// </summary>
        [global::System.Serializable]
        internal sealed class Constant999ProviderD : global::Microsoft.FSharp.Core.FSharpFunc<global::Microsoft.FSharp.Core.Unit, int>
        {
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
            internal Constant999ProviderD()
            {
            }

            public override int Invoke(global::Microsoft.FSharp.Core.Unit x)
            {
                return 999;
            }
            internal static readonly Constant999ProviderD Instance = new Constant999ProviderD();
        }

        /// <summary>
        /// The fourth copy of the UninterpretedOption codec provider, with the same body as A.
        /// </summary>
        [global::System.Serializable]
        internal sealed class UninterpretedOptionCodecProviderD : global::Microsoft.FSharp.Core.FSharpFunc<global::Microsoft.FSharp.Core.Unit, global::Google.Protobuf.FieldCodec<global::Google.Protobuf.FSharp.Reflection.UninterpretedOption>>
        {
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
            internal UninterpretedOptionCodecProviderD()
            {
            }

            public override global::Google.Protobuf.FieldCodec<global::Google.Protobuf.FSharp.Reflection.UninterpretedOption> Invoke(global::Microsoft.FSharp.Core.Unit x)
            {
                // Returns whatever FieldCodec.ForMessage gives for tag 7994 and the current
                // parser.
                return global::Google.Protobuf.FieldCodec.ForMessage<global::Google.Protobuf.FSharp.Reflection.UninterpretedOption>(7994U, DescriptorDefaults.UninterpretedOptionParser.Value);
            }
            internal static readonly UninterpretedOptionCodecProviderD Instance = new UninterpretedOptionCodecProviderD();
        }

        /// <summary>
        /// A unit -&gt; EnumOptions function object that calls the constructor directly.
        /// </summary>
        [global::System.Serializable]
        internal sealed class EnumOptionsFactory : global::Microsoft.FSharp.Core.FSharpFunc<global::Microsoft.FSharp.Core.Unit, global::Google.Protobuf.FSharp.Reflection.EnumOptions>
        {
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
            internal EnumOptionsFactory()
            {
            }

            public override global::Google.Protobuf.FSharp.Reflection.EnumOptions Invoke(global::Microsoft.FSharp.Core.Unit x)
            {
                // The constructor takes five arguments: four defaults followed by a fresh empty
                // RepeatedField. Because the first four are all default, their order matters only
                // if the parameter list of EnumOptions changes. The fresh list keeps each result's
                // uninterpreted options separate.
                return new global::Google.Protobuf.FSharp.Reflection.EnumOptions(default, default, default, default, new global::Google.Protobuf.Collections.RepeatedField<global::Google.Protobuf.FSharp.Reflection.UninterpretedOption>());
            }
            internal static readonly EnumOptionsFactory Instance = new EnumOptionsFactory();
        }

        /// <summary>
        /// A static entry point for the empty EnumOptions value.
        /// </summary>
        [global::System.Serializable]
        [global::System.Runtime.InteropServices.StructLayoutAttribute(global::System.Runtime.InteropServices.LayoutKind.Auto, CharSet = global::System.Runtime.InteropServices.CharSet.Auto)]
        [global::System.Runtime.CompilerServices.SpecialName]
        [global::Microsoft.FSharp.Core.CompilationMappingAttribute((global::Microsoft.FSharp.Core.SourceConstructFlags)6)]
        internal static class EnumOptionsDefault3
        {
            internal static global::Google.Protobuf.FSharp.Reflection.EnumOptions Invoke()
            {
                // Returns EnumOptionsModule.empty(). EnumOptionsFactory reaches its default
                // through the constructor instead.
                return global::Google.Protobuf.FSharp.Reflection.EnumOptionsModule.empty();
            }
        }

        /// <summary>
        /// Produces the MessageParser for EnumOptions on demand.
        /// </summary>
        [global::System.Serializable]
        internal sealed class EnumOptionsParserFactory : global::Microsoft.FSharp.Core.FSharpFunc<global::Microsoft.FSharp.Core.Unit, global::Google.Protobuf.MessageParser<global::Google.Protobuf.FSharp.Reflection.EnumOptions>>
        {
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
            internal EnumOptionsParserFactory()
            {
            }

            public override global::Google.Protobuf.MessageParser<global::Google.Protobuf.FSharp.Reflection.EnumOptions> Invoke(global::Microsoft.FSharp.Core.Unit x)
            {
                // Delegates to DescriptorDefaults.CreateEnumOptionsParser on every call.
                return DescriptorDefaults.CreateEnumOptionsParser();
            }
            internal static readonly EnumOptionsParserFactory Instance = new EnumOptionsParserFactory();
        }

        /// <summary>
        /// Gives 2. It is the third and last class with this value.
        /// </summary>
        [global::System.Serializable]
        internal sealed class Constant2ProviderC : global::Microsoft.FSharp.Core.FSharpFunc<global::Microsoft.FSharp.Core.Unit, int>
        {
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
            internal Constant2ProviderC()
            {
            }

            public override int Invoke(global::Microsoft.FSharp.Core.Unit x)
            {
                return 2;
            }
            internal static readonly Constant2ProviderC Instance = new Constant2ProviderC();
        }

        /// <summary>
        /// Gives 3. It is the third and last class with this value.
        /// </summary>
        [global::System.Serializable]
        internal sealed class Constant3ProviderC : global::Microsoft.FSharp.Core.FSharpFunc<global::Microsoft.FSharp.Core.Unit, int>
        {
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
            internal Constant3ProviderC()
            {
            }

            public override int Invoke(global::Microsoft.FSharp.Core.Unit x)
            {
                return 3;
            }
            internal static readonly Constant3ProviderC Instance = new Constant3ProviderC();
        }

        /// <summary>
        /// The fifth class returning 999.
        /// </summary>
        [global::System.Serializable]
        internal sealed class Constant999ProviderE : global::Microsoft.FSharp.Core.FSharpFunc<global::Microsoft.FSharp.Core.Unit, int>
        {
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
            internal Constant999ProviderE()
            {
            }

            public override int Invoke(global::Microsoft.FSharp.Core.Unit x)
            {
                return 999;
            }
            internal static readonly Constant999ProviderE Instance = new Constant999ProviderE();
        }

        /// <summary>
        /// The fifth copy of the UninterpretedOption codec provider, unchanged from A.
        /// </summary>
        [global::System.Serializable]
        internal sealed class UninterpretedOptionCodecProviderE : global::Microsoft.FSharp.Core.FSharpFunc<global::Microsoft.FSharp.Core.Unit, global::Google.Protobuf.FieldCodec<global::Google.Protobuf.FSharp.Reflection.UninterpretedOption>>
        {
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
            internal UninterpretedOptionCodecProviderE()
            {
            }

            public override global::Google.Protobuf.FieldCodec<global::Google.Protobuf.FSharp.Reflection.UninterpretedOption> Invoke(global::Microsoft.FSharp.Core.Unit x)
            {
                // The parser member is read afresh here too, so any change to what
                // UninterpretedOptionParser.Value returns is seen by the next Invoke.
                return global::Google.Protobuf.FieldCodec.ForMessage<global::Google.Protobuf.FSharp.Reflection.UninterpretedOption>(7994U, DescriptorDefaults.UninterpretedOptionParser.Value);
            }
            internal static readonly UninterpretedOptionCodecProviderE Instance = new UninterpretedOptionCodecProviderE();
        }

        /// <summary>
        /// A unit -&gt; EnumValueOptions function object that builds its value with a constructor
        /// call.
        /// </summary>
        [global::System.Serializable]
        internal sealed class EnumValueOptionsFactory : global::Microsoft.FSharp.Core.FSharpFunc<global::Microsoft.FSharp.Core.Unit, global::Google.Protobuf.FSharp.Reflection.EnumValueOptions>
        {
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
            internal EnumValueOptionsFactory()
            {
            }

            public override global::Google.Protobuf.FSharp.Reflection.EnumValueOptions Invoke(global::Microsoft.FSharp.Core.Unit x)
            {
                // Passes three defaults and then a new empty RepeatedField, one argument fewer
                // than the EnumOptions constructor above. Each call gets its own list, so results
                // never share uninterpreted options.
                return new global::Google.Protobuf.FSharp.Reflection.EnumValueOptions(default, default, default, new global::Google.Protobuf.Collections.RepeatedField<global::Google.Protobuf.FSharp.Reflection.UninterpretedOption>());
            }
            internal static readonly EnumValueOptionsFactory Instance = new EnumValueOptionsFactory();
        }

        /// <summary>
        /// A static entry point for the empty EnumValueOptions value.
        /// </summary>
        [global::System.Serializable]
        [global::System.Runtime.InteropServices.StructLayoutAttribute(global::System.Runtime.InteropServices.LayoutKind.Auto, CharSet = global::System.Runtime.InteropServices.CharSet.Auto)]
        [global::System.Runtime.CompilerServices.SpecialName]
        [global::Microsoft.FSharp.Core.CompilationMappingAttribute((global::Microsoft.FSharp.Core.SourceConstructFlags)6)]
        internal static class EnumValueOptionsDefault3
        {
            internal static global::Google.Protobuf.FSharp.Reflection.EnumValueOptions Invoke()
            {
                // Returns EnumValueOptionsModule.empty(), separate from the constructor route used
                // by EnumValueOptionsFactory.
                return global::Google.Protobuf.FSharp.Reflection.EnumValueOptionsModule.empty();
            }
        }

        /// <summary>
        /// Produces the MessageParser for EnumValueOptions on each Invoke.
        /// </summary>
        [global::System.Serializable]
        internal sealed class EnumValueOptionsParserFactory : global::Microsoft.FSharp.Core.FSharpFunc<global::Microsoft.FSharp.Core.Unit, global::Google.Protobuf.MessageParser<global::Google.Protobuf.FSharp.Reflection.EnumValueOptions>>
        {
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
            internal EnumValueOptionsParserFactory()
            {
            }

            public override global::Google.Protobuf.MessageParser<global::Google.Protobuf.FSharp.Reflection.EnumValueOptions> Invoke(global::Microsoft.FSharp.Core.Unit x)
            {
                // Delegates to DescriptorDefaults.CreateEnumValueOptionsParser and stores no
                // result.
                return DescriptorDefaults.CreateEnumValueOptionsParser();
            }
            internal static readonly EnumValueOptionsParserFactory Instance = new EnumValueOptionsParserFactory();
        }

        /// <summary>
        /// Gives 1. It is the third and last class with this value.
        /// </summary>
        [global::System.Serializable]
        internal sealed class Constant1ProviderC : global::Microsoft.FSharp.Core.FSharpFunc<global::Microsoft.FSharp.Core.Unit, int>
        {
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
            internal Constant1ProviderC()
            {
            }

            public override int Invoke(global::Microsoft.FSharp.Core.Unit x)
            {
                return 1;
            }
            internal static readonly Constant1ProviderC Instance = new Constant1ProviderC();
        }

        /// <summary>
        /// The sixth and last class returning 999.
        /// </summary>
        [global::System.Serializable]
        internal sealed class Constant999ProviderF : global::Microsoft.FSharp.Core.FSharpFunc<global::Microsoft.FSharp.Core.Unit, int>
        {
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
            internal Constant999ProviderF()
            {
            }

            public override int Invoke(global::Microsoft.FSharp.Core.Unit x)
            {
                return 999;
            }
            internal static readonly Constant999ProviderF Instance = new Constant999ProviderF();
        }

        /// <summary>
        /// The sixth and last copy of the UninterpretedOption codec provider. A change to the tag
        /// or parser source in the other copies has to be repeated here as well.
        /// </summary>
        [global::System.Serializable]
        internal sealed class UninterpretedOptionCodecProviderF : global::Microsoft.FSharp.Core.FSharpFunc<global::Microsoft.FSharp.Core.Unit, global::Google.Protobuf.FieldCodec<global::Google.Protobuf.FSharp.Reflection.UninterpretedOption>>
        {
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
            internal UninterpretedOptionCodecProviderF()
            {
            }

            public override global::Google.Protobuf.FieldCodec<global::Google.Protobuf.FSharp.Reflection.UninterpretedOption> Invoke(global::Microsoft.FSharp.Core.Unit x)
            {
                // Like every other copy, it pairs the tag 7994 with the parser read at call time.
                return global::Google.Protobuf.FieldCodec.ForMessage<global::Google.Protobuf.FSharp.Reflection.UninterpretedOption>(7994U, DescriptorDefaults.UninterpretedOptionParser.Value);
            }
            internal static readonly UninterpretedOptionCodecProviderF Instance = new UninterpretedOptionCodecProviderF();
        }

        /// <summary>
        /// A unit -&gt; ServiceOptions function object that calls the constructor itself.
        /// </summary>
        [global::System.Serializable]
        internal sealed class ServiceOptionsFactory : global::Microsoft.FSharp.Core.FSharpFunc<global::Microsoft.FSharp.Core.Unit, global::Google.Protobuf.FSharp.Reflection.ServiceOptions>
        {
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
            internal ServiceOptionsFactory()
            {
            }

            public override global::Google.Protobuf.FSharp.Reflection.ServiceOptions Invoke(global::Microsoft.FSharp.Core.Unit x)
            {
                // Passes three defaults and a new empty RepeatedField, the same argument pattern
                // as EnumValueOptionsFactory. The list is created per call, so callers can add
                // entries without affecting other defaults.
                return new global::Google.Protobuf.FSharp.Reflection.ServiceOptions(default, default, default, new global::Google.Protobuf.Collections.RepeatedField<global::Google.Protobuf.FSharp.Reflection.UninterpretedOption>());
            }
            internal static readonly ServiceOptionsFactory Instance = new ServiceOptionsFactory();
        }

        /// <summary>
        /// A static entry point for the empty ServiceOptions value. It is called directly and takes
        /// no argument.
        /// </summary>
        [global::System.Serializable]
        [global::System.Runtime.InteropServices.StructLayoutAttribute(global::System.Runtime.InteropServices.LayoutKind.Auto, CharSet = global::System.Runtime.InteropServices.CharSet.Auto)]
        [global::System.Runtime.CompilerServices.SpecialName]
        [global::Microsoft.FSharp.Core.CompilationMappingAttribute((global::Microsoft.FSharp.Core.SourceConstructFlags)6)]
        internal static class ServiceOptionsDefault3
        {
            internal static global::Google.Protobuf.FSharp.Reflection.ServiceOptions Invoke()
            {
                // Returns ServiceOptionsModule.empty(), the counterpart of ServiceOptionsFactory's
                // constructor call.
                return global::Google.Protobuf.FSharp.Reflection.ServiceOptionsModule.empty();
            }
        }

        /// <summary>
        /// Produces the MessageParser for ServiceOptions on demand. It is the last provider in the
        /// file.
        /// </summary>
        [global::System.Serializable]
        internal sealed class ServiceOptionsParserFactory : global::Microsoft.FSharp.Core.FSharpFunc<global::Microsoft.FSharp.Core.Unit, global::Google.Protobuf.MessageParser<global::Google.Protobuf.FSharp.Reflection.ServiceOptions>>
        {
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
            internal ServiceOptionsParserFactory()
            {
            }

            public override global::Google.Protobuf.MessageParser<global::Google.Protobuf.FSharp.Reflection.ServiceOptions> Invoke(global::Microsoft.FSharp.Core.Unit x)
            {
                // Delegates to DescriptorDefaults.CreateServiceOptionsParser on every call. Like
                // the other parser factories, it keeps no field, so reuse is up to that method.
                return DescriptorDefaults.CreateServiceOptionsParser();
            }
            internal static readonly ServiceOptionsParserFactory Instance = new ServiceOptionsParserFactory();
        }
    }
}
