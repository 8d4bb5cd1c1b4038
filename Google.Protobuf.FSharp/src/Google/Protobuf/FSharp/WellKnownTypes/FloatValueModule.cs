/*
 * Static access point for FloatValue's default instance, parser and value field number. Each
 * getter is a single forward to Descriptors.WrapperDescriptors, with no caching or checks added in
 * between.
 */
#pragma warning disable 0618, 0612, 1591
#nullable disable

namespace Google.Protobuf.FSharp.WellKnownTypes {
  public static class FloatValueModule {
    #region Static variables
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    internal static global::Google.Protobuf.FSharp.WellKnownTypes.FloatValue DefaultValue {
      get { return global::Descriptors.WrapperDescriptors.floatValueDefault; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static global::Google.Protobuf.MessageParser<global::Google.Protobuf.FSharp.WellKnownTypes.FloatValue> Parser { 
      // Hands out the parser object held by WrapperDescriptors; callers parse FloatValue data
      // through its ParseFrom methods.
      get { return global::Descriptors.WrapperDescriptors.floatValueParser; } 
    }

    public static int ValueFieldNumber {
      get { return global::Descriptors.WrapperDescriptors.floatValueFieldNumber; }
    }
    #endregion
  }

}

#nullable restore
#pragma warning restore 0618, 0612, 1591
