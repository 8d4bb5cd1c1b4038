/*
 * Forwards UInt64Value's default instance, parser and value field number from
 * Descriptors.WrapperDescriptors. The class stores nothing of its own.
 */
#pragma warning disable 0618, 0612, 1591
#nullable disable

namespace Google.Protobuf.FSharp.WellKnownTypes {
  public static class UInt64ValueModule {
    #region Static variables
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    internal static global::Google.Protobuf.FSharp.WellKnownTypes.UInt64Value DefaultValue {
      // Internal visibility keeps direct access to the default instance inside this assembly.
      get { return global::Descriptors.WrapperDescriptors.uint64ValueDefault; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static global::Google.Protobuf.MessageParser<global::Google.Protobuf.FSharp.WellKnownTypes.UInt64Value> Parser {
      get { return global::Descriptors.WrapperDescriptors.uint64ValueParser; }
    }

    public static int ValueFieldNumber {
      get { return global::Descriptors.WrapperDescriptors.uint64ValueFieldNumber; }
    }
    #endregion
  }
}

#nullable restore
#pragma warning restore 0618, 0612, 1591
