/*
 * Exposes the Duration message's default instance, parser, field numbers and FileDescriptor
 * through public F# module classes backed by cached values in DurationDescriptors. Every member of
 * DurationModule and DurationReflection reads DurationDescriptors, whose static constructor makes
 * a Lazy per item from singleton FSharpFunc factories and then forces each into a readonly field.
 * The FileDescriptor sits inside a second Lazy: type initialization only decodes the base64 bytes,
 * and DurationReflection.Descriptor forces the inner Lazy, whose loader calls
 * FileDescriptor.FromGeneratedCode with the cached parser and the property names Seconds and
 * Nanos. The field numbers come from constant factories, 1 and 2.
 */
namespace Google.Protobuf.FSharp.WellKnownTypes {
  /// <summary>
  /// Reading any of these properties first runs the DurationDescriptors static constructor if it
  /// has not run yet, so the first access pays for decoding the descriptor bytes and building the
  /// parser.
  /// </summary>
  [Microsoft.FSharp.Core.CompilationMappingAttribute(Microsoft.FSharp.Core.SourceConstructFlags.Module)]
  public static class DurationModule {
    /// <summary>
    /// Returns DurationValue, the one Duration built by DurationFactory; every call yields the same
    /// instance.
    /// </summary>
    [System.Diagnostics.DebuggerNonUserCodeAttribute]
    [Microsoft.FSharp.Core.CompilationMappingAttribute(Microsoft.FSharp.Core.SourceConstructFlags.Value)]
    internal static Duration DefaultValue {
      get {
        return Descriptors.DurationDescriptors.DurationValue;
      }
    }
    /// <summary>
    /// Same parser object that DurationDescriptorLoader passes to GeneratedClrTypeInfo for
    /// Duration.
    /// </summary>
    [System.Diagnostics.DebuggerNonUserCodeAttribute]
    [Microsoft.FSharp.Core.CompilationMappingAttribute(Microsoft.FSharp.Core.SourceConstructFlags.Value)]
    public static MessageParser<Duration> Parser {
      get {
        return Descriptors.DurationDescriptors.DurationParserValue;
      }
    }
    /// <summary>
    /// Yields 1, produced by SecondsNumberFactory and cached in SecondsNumber.
    /// </summary>
    [Microsoft.FSharp.Core.CompilationMappingAttribute(Microsoft.FSharp.Core.SourceConstructFlags.Value)]
    public static int SecondsFieldNumber {
      get {
        return Descriptors.DurationDescriptors.SecondsNumber;
      }
    }
    /// <summary>
    /// Yields 2, produced by NanosNumberFactory and cached in NanosNumber.
    /// </summary>
    [Microsoft.FSharp.Core.CompilationMappingAttribute(Microsoft.FSharp.Core.SourceConstructFlags.Value)]
    public static int NanosFieldNumber {
      get {
        return Descriptors.DurationDescriptors.NanosNumber;
      }
    }
  }

  [Microsoft.FSharp.Core.CompilationMappingAttribute(Microsoft.FSharp.Core.SourceConstructFlags.Module)]
  public static class DurationReflection {
    /// <summary>
    /// Returns the inner descriptor Lazy without forcing it, so reading this does not build the
    /// FileDescriptor; it is the same object DurationDescriptorFactory.Value yields.
    /// </summary>
    [Microsoft.FSharp.Core.CompilationMappingAttribute(Microsoft.FSharp.Core.SourceConstructFlags.Value)]
    internal static System.Lazy<Google.Protobuf.Reflection.FileDescriptor> descriptorBackingField {
      get {
        return Descriptors.DurationDescriptors.DurationDescriptorValue;
      }
    }
    /// <summary>
    /// The first .Value returns the cached inner Lazy and the second builds the FileDescriptor on
    /// the first call through DurationDescriptorLoader, then returns that same instance; a failure
    /// in FromGeneratedCode is cached by the thread-safe Lazy and rethrown on every later call.
    /// </summary>
    public static Google.Protobuf.Reflection.FileDescriptor Descriptor() {
      return Descriptors.DurationDescriptors.DurationDescriptorFactory.Value.Value;
    }
  }
}
namespace Descriptors{
internal static partial class DurationDescriptors {
        /// <summary>
        /// Outer Lazy that yields the inner descriptor Lazy; forcing it only decodes the base64
        /// bytes.
        /// </summary>
        [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
        internal static readonly System.Lazy<System.Lazy<Google.Protobuf.Reflection.FileDescriptor>> DurationDescriptorFactoryLazy;
        [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
        internal static readonly System.Lazy<Google.Protobuf.FSharp.WellKnownTypes.Duration> DurationLazy;
        /// <summary>
        /// Read by DurationDescriptorLoader.Invoke, so the parser must be available before the
        /// inner descriptor Lazy is forced.
        /// </summary>
        [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
        internal static readonly System.Lazy<Google.Protobuf.MessageParser<Google.Protobuf.FSharp.WellKnownTypes.Duration>> DurationParserLazy;
        /// <summary>
        /// SecondsNumberLazy and NanosNumberLazy wrap constant factories returning 1 and 2; the
        /// static constructor copies their values into SecondsNumber and NanosNumber.
        /// </summary>
        [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
        internal static readonly System.Lazy<int> SecondsNumberLazy;
        [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
        internal static readonly System.Lazy<int> NanosNumberLazy;
        [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
        internal static readonly System.Lazy<Google.Protobuf.Reflection.FileDescriptor> DurationDescriptorValue;
        /// <summary>
        /// Shared default Duration returned by DurationModule.DefaultValue and DurationProvider.
        /// </summary>
        [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
        internal static readonly Google.Protobuf.FSharp.WellKnownTypes.Duration DurationValue;
        [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
        internal static readonly Google.Protobuf.MessageParser<Google.Protobuf.FSharp.WellKnownTypes.Duration> DurationParserValue;
        [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
        internal static readonly int SecondsNumber;
        [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
        internal static readonly int NanosNumber;
        [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
        internal static int InitCount;
        /// <summary>
        /// The base64 is decoded immediately, inside the outer Lazy that the static constructor
        /// forces, so a malformed string throws FormatException during type initialization and
        /// makes DurationDescriptors fail with TypeInitializationException.
        /// </summary>
        internal static System.Lazy<Google.Protobuf.Reflection.FileDescriptor> CreateDurationDescriptorLazy() {
            byte[] descriptorData = System.Convert.FromBase64String("Ch5nb29nbGUvcHJvdG9idWYvZHVyYXRpb24ucHJvdG8SD2dvb2dsZS5wcm90b2J1ZiI6CghEdXJhdGlvbhIYCgdzZWNvbmRzGAEgASgDUgdzZWNvbmRzEhQKBW5hbm9zGAIgASgFUgVuYW5vc0KDAQoTY29tLmdvb2dsZS5wcm90b2J1ZkINRHVyYXRpb25Qcm90b1ABWjFnb29nbGUuZ29sYW5nLm9yZy9wcm90b2J1Zi90eXBlcy9rbm93bi9kdXJhdGlvbnBi+AEBogIDR1BCqgIeR29vZ2xlLlByb3RvYnVmLldlbGxLbm93blR5cGVzYgZwcm90bzM=");
            // isThreadSafe true means racing first readers of the inner Lazy run the loader once
            // and share its FileDescriptor.
            return new System.Lazy<Google.Protobuf.Reflection.FileDescriptor>(new System.Func<Google.Protobuf.Reflection.FileDescriptor>(new DurationDescriptors.DurationDescriptorLoader(descriptorData).Invoke), true);
        }
        /// <summary>
        /// Read both by the static constructor and by DurationReflection.Descriptor; since the
        /// outer Lazy caches, both see the same inner Lazy.
        /// </summary>
        [Microsoft.FSharp.Core.CompilationMappingAttribute(Microsoft.FSharp.Core.SourceConstructFlags.Value)]
        internal static System.Lazy<System.Lazy<Google.Protobuf.Reflection.FileDescriptor>> DurationDescriptorFactory {
            get {
                return DurationDescriptorFactoryLazy;
            }
        }
        [Microsoft.FSharp.Core.CompilationMappingAttribute(Microsoft.FSharp.Core.SourceConstructFlags.Value)]
        internal static System.Lazy<Google.Protobuf.FSharp.WellKnownTypes.Duration> DurationLazyAccessor {
            get {
                return DurationLazy;
            }
        }
        [Microsoft.FSharp.Core.CompilationMappingAttribute(Microsoft.FSharp.Core.SourceConstructFlags.Value)]
        internal static System.Lazy<Google.Protobuf.MessageParser<Google.Protobuf.FSharp.WellKnownTypes.Duration>> DurationParserLazyAccessor {
            get {
                return DurationParserLazy;
            }
        }
        [Microsoft.FSharp.Core.CompilationMappingAttribute(Microsoft.FSharp.Core.SourceConstructFlags.Value)]
        internal static System.Lazy<int> SecondsNumberLazyAccessor {
            get {
                return SecondsNumberLazy;
            }
        }
        [Microsoft.FSharp.Core.CompilationMappingAttribute(Microsoft.FSharp.Core.SourceConstructFlags.Value)]
        internal static System.Lazy<int> NanosNumberLazyAccessor {
            get {
                return NanosNumberLazy;
            }
        }
        /// <summary>
        /// All five Lazy fields are assigned before any Value read, because the reads go through
        /// the accessor properties and an unassigned field would be null, making .Value throw
        /// NullReferenceException.
        /// </summary>
        static DurationDescriptors() {
            DurationDescriptorFactoryLazy = Microsoft.FSharp.Control.LazyExtensions.Create<System.Lazy<Google.Protobuf.Reflection.FileDescriptor>>(DurationDescriptors.DurationDescriptorCreator.Instance);
            DurationLazy = Microsoft.FSharp.Control.LazyExtensions.Create<Google.Protobuf.FSharp.WellKnownTypes.Duration>(DurationDescriptors.DurationFactory.Instance);
            DurationParserLazy = Microsoft.FSharp.Control.LazyExtensions.Create<Google.Protobuf.MessageParser<Google.Protobuf.FSharp.WellKnownTypes.Duration>>(DurationDescriptors.DurationParserFactory.Instance);
            SecondsNumberLazy = Microsoft.FSharp.Control.LazyExtensions.Create<int>(DurationDescriptors.SecondsNumberFactory.Instance);
            NanosNumberLazy = Microsoft.FSharp.Control.LazyExtensions.Create<int>(DurationDescriptors.NanosNumberFactory.Instance);
            // Forces only the outer Lazy: bytes are decoded and the inner Lazy stored, while
            // FromGeneratedCode waits for DurationReflection.Descriptor.
            DurationDescriptorValue = DurationDescriptorFactory.Value;
            // Runs DurationFactory once; the result is the instance DefaultValue returns.
            DurationValue = DurationLazyAccessor.Value;
            // Runs CreateParser once; the inner descriptor Lazy's loader later reads this same
            // parser through DurationParserLazyAccessor.
            DurationParserValue = DurationParserLazyAccessor.Value;
            // Copies 1 into SecondsNumber and, on the next step, 2 into NanosNumber;
            // DurationModule's field-number properties return these copies.
            SecondsNumber = SecondsNumberLazyAccessor.Value;
            NanosNumber = NanosNumberLazyAccessor.Value;
        }
        /// <summary>
        /// Holds the decoded bytes so the inner Lazy's Func can build the FileDescriptor later
        /// without decoding again.
        /// </summary>
        [System.Serializable]
        [System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Auto, CharSet = System.Runtime.InteropServices.CharSet.Auto)]
        [System.Runtime.CompilerServices.SpecialName]
        [Microsoft.FSharp.Core.CompilationMappingAttribute(Microsoft.FSharp.Core.SourceConstructFlags.Closure)]
        internal sealed class DurationDescriptorLoader {
            public byte[] descriptorData;
            public DurationDescriptorLoader(byte[] descriptorData) {
                this.descriptorData = descriptorData;
            }
            /// <summary>
            /// No dependency files are passed; the single message entry gets typeof(Duration), the
            /// cached parser and the property names Seconds and Nanos. The library pairs these
            /// names with the message's fields by position, so their order must follow the field
            /// order in the encoded descriptor.
            /// </summary>
            internal Google.Protobuf.Reflection.FileDescriptor Invoke() {
                return Google.Protobuf.Reflection.FileDescriptor.FromGeneratedCode(descriptorData, System.Array.Empty<Google.Protobuf.Reflection.FileDescriptor>(), new Google.Protobuf.Reflection.GeneratedClrTypeInfo(null, null, new Google.Protobuf.Reflection.GeneratedClrTypeInfo[]{new Google.Protobuf.Reflection.GeneratedClrTypeInfo(typeof(Google.Protobuf.FSharp.WellKnownTypes.Duration), DurationDescriptors.DurationParserLazyAccessor.Value, new string[]{"Seconds", "Nanos"}, null, null, null, null)}));
            }
        }
        /// <summary>
        /// Factory for the outer Lazy; each Invoke makes a new inner Lazy, but the outer Lazy
        /// caches the first result, so all readers share one inner Lazy and one FileDescriptor.
        /// </summary>
        [System.Serializable]
        internal sealed class DurationDescriptorCreator : Microsoft.FSharp.Core.FSharpFunc<Microsoft.FSharp.Core.Unit, System.Lazy<Google.Protobuf.Reflection.FileDescriptor>> {
            [System.Diagnostics.DebuggerNonUserCodeAttribute]
            internal DurationDescriptorCreator() {
            }
            public override System.Lazy<Google.Protobuf.Reflection.FileDescriptor> Invoke(Microsoft.FSharp.Core.Unit x) {
                return DurationDescriptors.CreateDurationDescriptorLazy();
            }
            internal static readonly DurationDescriptors.DurationDescriptorCreator Instance = new DurationDescriptors.DurationDescriptorCreator();
        }
        /// <summary>
        /// Factory for DurationLazy, forced once by the static constructor.
        /// </summary>
        [System.Serializable]
        internal sealed class DurationFactory : Microsoft.FSharp.Core.FSharpFunc<Microsoft.FSharp.Core.Unit, Google.Protobuf.FSharp.WellKnownTypes.Duration> {
            [System.Diagnostics.DebuggerNonUserCodeAttribute]
            internal DurationFactory() {
            }
            public override Google.Protobuf.FSharp.WellKnownTypes.Duration Invoke(Microsoft.FSharp.Core.Unit x) {
                // Built with a null first argument and zero long and int values; this object
                // becomes DurationValue.
                return new Google.Protobuf.FSharp.WellKnownTypes.Duration(null, 0L, 0);
            }
            internal static readonly DurationDescriptors.DurationFactory Instance = new DurationDescriptors.DurationFactory();
        }
        /// <summary>
        /// Returns DurationModule.DefaultValue, which reads DurationValue, so it yields the same
        /// shared instance and triggers the static constructor if needed.
        /// </summary>
        [System.Serializable]
        [System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Auto, CharSet = System.Runtime.InteropServices.CharSet.Auto)]
        [System.Runtime.CompilerServices.SpecialName]
        [Microsoft.FSharp.Core.CompilationMappingAttribute(Microsoft.FSharp.Core.SourceConstructFlags.Closure)]
        internal static class DurationProvider {
            internal static Google.Protobuf.FSharp.WellKnownTypes.Duration Invoke() {
                return Google.Protobuf.FSharp.WellKnownTypes.DurationModule.DefaultValue;
            }
        }
        /// <summary>
        /// Factory for DurationParserLazy; deferring to CreateParser means the parser is built when
        /// the static constructor forces that Lazy.
        /// </summary>
        [System.Serializable]
        internal sealed class DurationParserFactory : Microsoft.FSharp.Core.FSharpFunc<Microsoft.FSharp.Core.Unit, Google.Protobuf.MessageParser<Google.Protobuf.FSharp.WellKnownTypes.Duration>> {
            [System.Diagnostics.DebuggerNonUserCodeAttribute]
            internal DurationParserFactory() {
            }
            public override Google.Protobuf.MessageParser<Google.Protobuf.FSharp.WellKnownTypes.Duration> Invoke(Microsoft.FSharp.Core.Unit x) {
                return DurationDescriptors.CreateParser();
            }
            internal static readonly DurationDescriptors.DurationParserFactory Instance = new DurationDescriptors.DurationParserFactory();
        }
        /// <summary>
        /// Constant 1, exposed as SecondsFieldNumber through SecondsNumber.
        /// </summary>
        [System.Serializable]
        internal sealed class SecondsNumberFactory : Microsoft.FSharp.Core.FSharpFunc<Microsoft.FSharp.Core.Unit, int> {
            [System.Diagnostics.DebuggerNonUserCodeAttribute]
            internal SecondsNumberFactory() {
            }
            public override int Invoke(Microsoft.FSharp.Core.Unit x) {
                return 1;
            }
            internal static readonly DurationDescriptors.SecondsNumberFactory Instance = new DurationDescriptors.SecondsNumberFactory();
        }
        /// <summary>
        /// Constant 2, exposed as NanosFieldNumber through NanosNumber.
        /// </summary>
        [System.Serializable]
        internal sealed class NanosNumberFactory : Microsoft.FSharp.Core.FSharpFunc<Microsoft.FSharp.Core.Unit, int> {
            [System.Diagnostics.DebuggerNonUserCodeAttribute]
            internal NanosNumberFactory() {
            }
            public override int Invoke(Microsoft.FSharp.Core.Unit x) {
                return 2;
            }
            internal static readonly DurationDescriptors.NanosNumberFactory Instance = new DurationDescriptors.NanosNumberFactory();
        }
}
}
