/*
 * Forwards DoubleValue's default instance, parser and value field number from
 * Descriptors.WrapperDescriptors. The getters hold no fields, so each read returns whatever those
 * members yield at that moment.
 */
#pragma warning disable 0618, 0612, 1591
#nullable disable

namespace Google.Protobuf.FSharp.WellKnownTypes {
  public static class DoubleValueModule {
    #region Static variables
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    internal static global::Google.Protobuf.FSharp.WellKnownTypes.DoubleValue DefaultValue {
      get { return global::Descriptors.WrapperDescriptors.doubleValueDefault; }
    }

    /// <summary>
    /// DebuggerNonUserCode makes the debugger treat this getter as non-user code, so stepping
    /// passes over it.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static global::Google.Protobuf.MessageParser<global::Google.Protobuf.FSharp.WellKnownTypes.DoubleValue> Parser { 
      get { return global::Descriptors.WrapperDescriptors.doubleValueParser; }
    }

    public static int ValueFieldNumber {
      get { return global::Descriptors.WrapperDescriptors.doubleValueFieldNumber; }
    }
    #endregion
  }
}

#nullable restore
#pragma warning restore 0618, 0612, 1591
