/*
 * Static accessors for the BoolValue wrapper: its default instance, its parser and its value field
 * number. Each one is forwarded on every read to Descriptors.WrapperDescriptors, and this class
 * keeps no state of its own.
 */
#pragma warning disable 0618, 0612, 1591
#nullable disable

namespace Google.Protobuf.FSharp.WellKnownTypes {

  public static class BoolValueModule {
    #region Static variables
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    internal static global::Google.Protobuf.FSharp.WellKnownTypes.BoolValue DefaultValue {
      get { return global::Descriptors.WrapperDescriptors.boolValueDefault; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static global::Google.Protobuf.MessageParser<global::Google.Protobuf.FSharp.WellKnownTypes.BoolValue> Parser {
      get { return global::Descriptors.WrapperDescriptors.boolValueParser; }
    }

    public static int ValueFieldNumber {
      // This is a property rather than a const, so callers read the number at run time instead of
      // compiling it into their own code.
      get { return global::Descriptors.WrapperDescriptors.boolValueFieldNumber; }
    }
    #endregion
  }
}

#nullable restore
#pragma warning restore 0618, 0612, 1591
