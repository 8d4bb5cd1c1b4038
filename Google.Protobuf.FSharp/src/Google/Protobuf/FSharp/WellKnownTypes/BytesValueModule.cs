/*
 * Gives BytesValue its default instance, parser and value field number. Every getter returns the
 * matching member of Descriptors.WrapperDescriptors, so those values are set up there, not here.
 */
#pragma warning disable 0618, 0612, 1591
#nullable disable

namespace Google.Protobuf.FSharp.WellKnownTypes {
  public static class BytesValueModule {
    #region Static variables
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    internal static global::Google.Protobuf.FSharp.WellKnownTypes.BytesValue DefaultValue {
      // Being internal, the default instance can be reached directly only from within this
      // assembly.
      get { return global::Descriptors.WrapperDescriptors.bytesValueDefault; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static global::Google.Protobuf.MessageParser<global::Google.Protobuf.FSharp.WellKnownTypes.BytesValue> Parser {
      get { return global::Descriptors.WrapperDescriptors.bytesValueParser; }
    }

    public static int ValueFieldNumber {
      get { return global::Descriptors.WrapperDescriptors.bytesValueFieldNumber; }
    }
    #endregion
  }
}

#nullable restore
#pragma warning restore 0618, 0612, 1591
