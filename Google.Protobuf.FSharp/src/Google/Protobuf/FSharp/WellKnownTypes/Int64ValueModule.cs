/*
 * Int64Value's default instance, parser and value field number, each passed through unchanged from
 * Descriptors.WrapperDescriptors on every access.
 */
#pragma warning disable 0618, 0612, 1591
#nullable disable

namespace Google.Protobuf.FSharp.WellKnownTypes {
  public static class Int64ValueModule {
    #region Static variables
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    internal static global::Google.Protobuf.FSharp.WellKnownTypes.Int64Value DefaultValue {
      // The getter itself allocates nothing; it returns exactly what int64ValueDefault yields.
      get { return global::Descriptors.WrapperDescriptors.int64ValueDefault; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static global::Google.Protobuf.MessageParser<global::Google.Protobuf.FSharp.WellKnownTypes.Int64Value> Parser {
      get { return global::Descriptors.WrapperDescriptors.int64ValueParser; }
    }

    public static int ValueFieldNumber {
      get { return global::Descriptors.WrapperDescriptors.int64ValueFieldNumber; }
    }
    #endregion
  }

}

#nullable restore
#pragma warning restore 0618, 0612, 1591
