/*
 * Routes StringValue's default instance, parser and value field number to
 * Descriptors.WrapperDescriptors. The class is only a thin facade over those members and has no
 * fields.
 */
#pragma warning disable 0618, 0612, 1591
#nullable disable

namespace Google.Protobuf.FSharp.WellKnownTypes {

  public static class StringValueModule {
    #region Static variables
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    internal static global::Google.Protobuf.FSharp.WellKnownTypes.StringValue DefaultValue {
      get { return global::Descriptors.WrapperDescriptors.stringValueDefault; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static global::Google.Protobuf.MessageParser<global::Google.Protobuf.FSharp.WellKnownTypes.StringValue> Parser {
      // Nothing is cached here, so each read of Parser goes back to stringValueParser.
      get { return global::Descriptors.WrapperDescriptors.stringValueParser; }
    }

    public static int ValueFieldNumber {
      get { return global::Descriptors.WrapperDescriptors.stringValueFieldNumber; }
    }
    #endregion
  }
}

#nullable restore
#pragma warning restore 0618, 0612, 1591
