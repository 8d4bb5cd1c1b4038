/*
 * Exposes Int32Value's default instance, parser and value field number. Each is read straight from
 * Descriptors.WrapperDescriptors whenever it is accessed.
 */
#pragma warning disable 0618, 0612, 1591
#nullable disable

namespace Google.Protobuf.FSharp.WellKnownTypes {

  public static class Int32ValueModule {
    #region Static variables
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    internal static global::Google.Protobuf.FSharp.WellKnownTypes.Int32Value DefaultValue {
      get { return global::Descriptors.WrapperDescriptors.int32ValueDefault; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static global::Google.Protobuf.MessageParser<global::Google.Protobuf.FSharp.WellKnownTypes.Int32Value> Parser {
      get { return global::Descriptors.WrapperDescriptors.int32ValueParser; }
    }

    public static int ValueFieldNumber {
      // The field number comes from WrapperDescriptors rather than being written here, so this
      // class and the descriptors cannot disagree on it.
      get { return global::Descriptors.WrapperDescriptors.int32ValueFieldNumber; }
    }
    #endregion
  }

}

#nullable restore
#pragma warning restore 0618, 0612, 1591
