/*
 * Exposes the file descriptor for the wrapper messages, taken from Descriptors.WrapperDescriptors.
 */
#pragma warning disable 0618, 0612, 1591
#nullable disable

namespace Google.Protobuf.FSharp.WellKnownTypes {
  public static class WrappersReflection {

    #region Static variables
    /// <summary>
    /// Returns the Lazy object itself, so reading this property does not evaluate its Value.
    /// </summary>
    internal static global::System.Lazy<global::Google.Protobuf.Reflection.FileDescriptor> descriptorBackingField {
      get { return global::Descriptors.WrapperDescriptors.descriptor; }
    }

    /// <summary>
    /// Reads Value twice on DescriptorLazy, so the first call forces any lazy construction behind
    /// it.
    /// </summary>
    public static global::Google.Protobuf.Reflection.FileDescriptor Descriptor() { 
      return global::Descriptors.WrapperDescriptors.DescriptorLazy.Value.Value; 
    }
    #endregion
  }

}

#nullable restore
#pragma warning restore 0618, 0612, 1591
