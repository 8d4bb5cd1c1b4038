/*
 * Builds and caches the reflection pieces for the Empty message: one shared default Empty, its
 * MessageParser, and a FileDescriptor built from embedded base64 descriptor bytes. The static
 * constructor wraps each piece in a Lazy whose factory is a singleton FSharpFunc, then forces each
 * Lazy once and keeps the result in a readonly field. The descriptor sits two Lazy levels deep, so
 * type initialization only decodes the bytes, and FileDescriptor.FromGeneratedCode runs when the
 * inner Lazy's Value is first read. That loader reads the parser Lazy, so ParserLazy has to be
 * assigned before the inner descriptor is forced.
 */
namespace Descriptors{
internal static partial class EmptyReflection {
        /// <summary>
        /// Outer Lazy whose factory returns another Lazy; forcing it decodes the descriptor bytes
        /// but leaves building the FileDescriptor to the inner Lazy.
        /// </summary>
        [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
        internal static readonly System.Lazy<System.Lazy<Google.Protobuf.Reflection.FileDescriptor>> DescriptorFactoryLazy;
        [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
        internal static readonly System.Lazy<Google.Protobuf.FSharp.WellKnownTypes.Empty> EmptyLazy;
        /// <summary>
        /// Read by EmptyDescriptorLoader.Invoke through ParserLazyAccessor, so the descriptor and
        /// ParserValue share one parser object.
        /// </summary>
        [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
        internal static readonly System.Lazy<Google.Protobuf.MessageParser<Google.Protobuf.FSharp.WellKnownTypes.Empty>> ParserLazy;
        /// <summary>
        /// Inner descriptor Lazy taken from DescriptorFactoryLazy; Lazy caches its value, so this
        /// is the same object DescriptorFactory.Value returns later and every reader shares one
        /// FileDescriptor build.
        /// </summary>
        [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
        internal static readonly System.Lazy<Google.Protobuf.Reflection.FileDescriptor> DescriptorValue;
        /// <summary>
        /// The single default Empty from EmptyFactory, set once in the static constructor and
        /// shared by all readers.
        /// </summary>
        [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
        internal static readonly Google.Protobuf.FSharp.WellKnownTypes.Empty EmptyValue;
        [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
        internal static readonly Google.Protobuf.MessageParser<Google.Protobuf.FSharp.WellKnownTypes.Empty> ParserValue;
        [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
        internal static int InitCount;
        /// <summary>
        /// The base64 is decoded here, inside the outer Lazy that the static constructor forces, so
        /// a malformed string throws FormatException during type initialization and surfaces as
        /// TypeInitializationException for EmptyReflection.
        /// </summary>
        internal static System.Lazy<Google.Protobuf.Reflection.FileDescriptor> CreateDescriptorLazy() {
            byte[] descriptorData = System.Convert.FromBase64String("Chtnb29nbGUvcHJvdG9idWYvZW1wdHkucHJvdG8SD2dvb2dsZS5wcm90b2J1ZiIHCgVFbXB0eUJ9ChNjb20uZ29vZ2xlLnByb3RvYnVmQgpFbXB0eVByb3RvUAFaLmdvb2dsZS5nb2xhbmcub3JnL3Byb3RvYnVmL3R5cGVzL2tub3duL2VtcHR5cGL4AQGiAgNHUEKqAh5Hb29nbGUuUHJvdG9idWYuV2VsbEtub3duVHlwZXNiBnByb3RvMw==");
            // isThreadSafe true makes concurrent first readers run the loader once and share one
            // FileDescriptor; if the loader throws, the exception is cached and rethrown on each
            // later read.
            return new System.Lazy<Google.Protobuf.Reflection.FileDescriptor>(new System.Func<Google.Protobuf.Reflection.FileDescriptor>(new EmptyReflection.EmptyDescriptorLoader(descriptorData).Invoke), true);
        }
        [Microsoft.FSharp.Core.CompilationMappingAttribute(Microsoft.FSharp.Core.SourceConstructFlags.Value)]
        internal static System.Lazy<System.Lazy<Google.Protobuf.Reflection.FileDescriptor>> DescriptorFactory {
            get {
                return DescriptorFactoryLazy;
            }
        }
        [Microsoft.FSharp.Core.CompilationMappingAttribute(Microsoft.FSharp.Core.SourceConstructFlags.Value)]
        internal static System.Lazy<Google.Protobuf.FSharp.WellKnownTypes.Empty> EmptyLazyAccessor {
            get {
                return EmptyLazy;
            }
        }
        [Microsoft.FSharp.Core.CompilationMappingAttribute(Microsoft.FSharp.Core.SourceConstructFlags.Value)]
        internal static System.Lazy<Google.Protobuf.MessageParser<Google.Protobuf.FSharp.WellKnownTypes.Empty>> ParserLazyAccessor {
            get {
                return ParserLazy;
            }
        }
        /// <summary>
        /// The three Lazy fields must be assigned before the Value reads below, because those reads
        /// go through the accessor properties; an unassigned field would be null and .Value would
        /// throw NullReferenceException.
        /// </summary>
        static EmptyReflection() {
            DescriptorFactoryLazy = Microsoft.FSharp.Control.LazyExtensions.Create<System.Lazy<Google.Protobuf.Reflection.FileDescriptor>>(EmptyReflection.EmptyDescriptorCreator.Instance);
            EmptyLazy = Microsoft.FSharp.Control.LazyExtensions.Create<Google.Protobuf.FSharp.WellKnownTypes.Empty>(EmptyReflection.EmptyFactory.Instance);
            ParserLazy = Microsoft.FSharp.Control.LazyExtensions.Create<Google.Protobuf.MessageParser<Google.Protobuf.FSharp.WellKnownTypes.Empty>>(EmptyReflection.EmptyParserFactory.Instance);
            // Forces only the outer Lazy: the bytes are decoded and the inner Lazy stored, but
            // FromGeneratedCode does not run here.
            DescriptorValue = DescriptorFactory.Value;
            EmptyValue = EmptyLazyAccessor.Value;
            // Runs CreateParser once; this cached parser is the one EmptyDescriptorLoader later
            // hands to the descriptor.
            ParserValue = ParserLazyAccessor.Value;
        }
        /// <summary>
        /// Holds the decoded bytes so the inner Lazy's Func can build the FileDescriptor later
        /// without decoding again.
        /// </summary>
        [System.Serializable]
        [System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Auto, CharSet = System.Runtime.InteropServices.CharSet.Auto)]
        [System.Runtime.CompilerServices.SpecialName]
        [Microsoft.FSharp.Core.CompilationMappingAttribute(Microsoft.FSharp.Core.SourceConstructFlags.Closure)]
        internal sealed class EmptyDescriptorLoader {
            public byte[] descriptorData;
            public EmptyDescriptorLoader(byte[] descriptorData) {
                this.descriptorData = descriptorData;
            }
            /// <summary>
            /// No dependency files are passed; the file-level type info holds one message entry for
            /// Empty with the cached parser and null property names, since no field names are
            /// supplied. Reading ParserLazyAccessor.Value forces the parser Lazy if it has not been
            /// forced yet.
            /// </summary>
            internal Google.Protobuf.Reflection.FileDescriptor Invoke() {
                return Google.Protobuf.Reflection.FileDescriptor.FromGeneratedCode(descriptorData, System.Array.Empty<Google.Protobuf.Reflection.FileDescriptor>(), new Google.Protobuf.Reflection.GeneratedClrTypeInfo(null, null, new Google.Protobuf.Reflection.GeneratedClrTypeInfo[]{new Google.Protobuf.Reflection.GeneratedClrTypeInfo(typeof(Google.Protobuf.FSharp.WellKnownTypes.Empty), EmptyReflection.ParserLazyAccessor.Value, null, null, null, null, null)}));
            }
        }
        /// <summary>
        /// Factory for the outer Lazy; each Invoke makes a new inner Lazy, but the outer Lazy
        /// caches the first result, so only one inner Lazy exists.
        /// </summary>
        [System.Serializable]
        internal sealed class EmptyDescriptorCreator : Microsoft.FSharp.Core.FSharpFunc<Microsoft.FSharp.Core.Unit, System.Lazy<Google.Protobuf.Reflection.FileDescriptor>> {
            [System.Diagnostics.DebuggerNonUserCodeAttribute]
            internal EmptyDescriptorCreator() {
            }
            public override System.Lazy<Google.Protobuf.Reflection.FileDescriptor> Invoke(Microsoft.FSharp.Core.Unit x) {
                return EmptyReflection.CreateDescriptorLazy();
            }
            internal static readonly EmptyReflection.EmptyDescriptorCreator Instance = new EmptyReflection.EmptyDescriptorCreator();
        }
        [System.Serializable]
        internal sealed class EmptyFactory : Microsoft.FSharp.Core.FSharpFunc<Microsoft.FSharp.Core.Unit, Google.Protobuf.FSharp.WellKnownTypes.Empty> {
            [System.Diagnostics.DebuggerNonUserCodeAttribute]
            internal EmptyFactory() {
            }
            public override Google.Protobuf.FSharp.WellKnownTypes.Empty Invoke(Microsoft.FSharp.Core.Unit x) {
                // Built with a null argument; the object returned here becomes EmptyValue.
                return new Google.Protobuf.FSharp.WellKnownTypes.Empty(null);
            }
            internal static readonly EmptyReflection.EmptyFactory Instance = new EmptyReflection.EmptyFactory();
        }
        /// <summary>
        /// Returns whatever EmptyModule.empty supplies instead of building an Empty itself.
        /// </summary>
        [System.Serializable]
        [System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Auto, CharSet = System.Runtime.InteropServices.CharSet.Auto)]
        [System.Runtime.CompilerServices.SpecialName]
        [Microsoft.FSharp.Core.CompilationMappingAttribute(Microsoft.FSharp.Core.SourceConstructFlags.Closure)]
        internal static class EmptyProvider {
            internal static Google.Protobuf.FSharp.WellKnownTypes.Empty Invoke() {
                return Google.Protobuf.FSharp.WellKnownTypes.EmptyModule.empty();
            }
        }
        /// <summary>
        /// Factory for ParserLazy; deferring to CreateParser means the parser is built when
        /// ParserLazy is first forced, which the static constructor does.
        /// </summary>
        [System.Serializable]
        internal sealed class EmptyParserFactory : Microsoft.FSharp.Core.FSharpFunc<Microsoft.FSharp.Core.Unit, Google.Protobuf.MessageParser<Google.Protobuf.FSharp.WellKnownTypes.Empty>> {
            [System.Diagnostics.DebuggerNonUserCodeAttribute]
            internal EmptyParserFactory() {
            }
            public override Google.Protobuf.MessageParser<Google.Protobuf.FSharp.WellKnownTypes.Empty> Invoke(Microsoft.FSharp.Core.Unit x) {
                return EmptyReflection.CreateParser();
            }
            internal static readonly EmptyReflection.EmptyParserFactory Instance = new EmptyReflection.EmptyParserFactory();
        }
}
}
