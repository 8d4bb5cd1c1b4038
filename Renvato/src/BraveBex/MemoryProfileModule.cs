/*
 * Gathers the static helpers for MemoryProfile: a factory for a fresh zeroed instance, accessors
 * for the shared default instance and the parser, the ten field numbers, and the ProfileType enum.
 * The default instance, the parser and the field numbers are all read from DefaultFactories, so
 * this class keeps no state of its own.
 */
#pragma warning disable 1591, 0612, 3021, 8981

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace BraveBex {

  [global::Microsoft.FSharp.Core.CompilationMappingAttribute(global::Microsoft.FSharp.Core.SourceConstructFlags.Module)]
  public static class MemoryProfileModule {

    #region Messages
    /// <summary>
    /// Builds a new instance on every call, with ProfileJedec, zero in every numeric field and a
    /// null unknown field set. Nothing else holds the result, so callers may change it freely.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static MemoryProfile empty() {
      return new MemoryProfile(null, MemoryProfileModule.Types.ProfileType.ProfileJedec, 0, 0F, 0F, 0F, 0F, 0F, 0F, 0F, 0);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::Microsoft.FSharp.Core.CompilationMappingAttribute(global::Microsoft.FSharp.Core.SourceConstructFlags.Value)]
    internal static global::BraveBex.MemoryProfile DefaultValue {
      // Returns the shared DefaultFactories.MemoryProfileDefault object rather than a new one, so
      // changing its properties changes what later reads of DefaultValue return.
      get { return global::Renvato.Protocol.DefaultFactories.MemoryProfileDefault; }
    }
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::Microsoft.FSharp.Core.CompilationMappingAttribute(global::Microsoft.FSharp.Core.SourceConstructFlags.Value)]
    public static pb::MessageParser<global::BraveBex.MemoryProfile> Parser {
      // Reads DefaultFactories.MemoryProfileParser.Value on each access.
      get { return global::Renvato.Protocol.DefaultFactories.MemoryProfileParser.Value; }
    }

    /// <summary>Field number for the "profile_type" field.</summary>
    [global::Microsoft.FSharp.Core.CompilationMappingAttribute(global::Microsoft.FSharp.Core.SourceConstructFlags.Value)]
    public static int ProfileTypeFieldNumber {
      // These numbers come from DefaultFactories, while MemoryProfile writes and reads fixed tag
      // values, so the two must agree. For example, profile_type as field 1 matches tag 8 = (1 <<
      // 3) | 0.
      get { return global::Renvato.Protocol.DefaultFactories.MemoryProfileProfileTypeField; }
    }

    /// <summary>Field number for the "profile_index" field.</summary>
    [global::Microsoft.FSharp.Core.CompilationMappingAttribute(global::Microsoft.FSharp.Core.SourceConstructFlags.Value)]
    public static int ProfileIndexFieldNumber {
      get { return global::Renvato.Protocol.DefaultFactories.MemoryProfileProfileIndexField; }
    }

    /// <summary>Field number for the "frequency" field.</summary>
    [global::Microsoft.FSharp.Core.CompilationMappingAttribute(global::Microsoft.FSharp.Core.SourceConstructFlags.Value)]
    public static int FrequencyFieldNumber {
      get { return global::Renvato.Protocol.DefaultFactories.MemoryProfileFrequencyField; }
    }

    /// <summary>Field number for the "cas_latency" field.</summary>
    [global::Microsoft.FSharp.Core.CompilationMappingAttribute(global::Microsoft.FSharp.Core.SourceConstructFlags.Value)]
    public static int CasLatencyFieldNumber {
      get { return global::Renvato.Protocol.DefaultFactories.MemoryProfileCasLatencyField; }
    }

    /// <summary>Field number for the "tRCD" field.</summary>
    [global::Microsoft.FSharp.Core.CompilationMappingAttribute(global::Microsoft.FSharp.Core.SourceConstructFlags.Value)]
    public static int TRCDFieldNumber {
      get { return global::Renvato.Protocol.DefaultFactories.MemoryProfileTrcdField; }
    }

    /// <summary>Field number for the "tRP" field.</summary>
    [global::Microsoft.FSharp.Core.CompilationMappingAttribute(global::Microsoft.FSharp.Core.SourceConstructFlags.Value)]
    public static int TRPFieldNumber {
      get { return global::Renvato.Protocol.DefaultFactories.MemoryProfileTrpField; }
    }

    /// <summary>Field number for the "tRAS" field.</summary>
    [global::Microsoft.FSharp.Core.CompilationMappingAttribute(global::Microsoft.FSharp.Core.SourceConstructFlags.Value)]
    public static int TRASFieldNumber {
      get { return global::Renvato.Protocol.DefaultFactories.MemoryProfileTrasField; }
    }

    /// <summary>Field number for the "tRC" field.</summary>
    [global::Microsoft.FSharp.Core.CompilationMappingAttribute(global::Microsoft.FSharp.Core.SourceConstructFlags.Value)]
    public static int TRCFieldNumber {
      get { return global::Renvato.Protocol.DefaultFactories.MemoryProfileTrcField; }
    }

    /// <summary>Field number for the "voltage" field.</summary>
    [global::Microsoft.FSharp.Core.CompilationMappingAttribute(global::Microsoft.FSharp.Core.SourceConstructFlags.Value)]
    public static int VoltageFieldNumber {
      get { return global::Renvato.Protocol.DefaultFactories.MemoryProfileVoltageField; }
    }

    /// <summary>Field number for the "revision" field.</summary>
    [global::Microsoft.FSharp.Core.CompilationMappingAttribute(global::Microsoft.FSharp.Core.SourceConstructFlags.Value)]
    public static int RevisionFieldNumber {
      get { return global::Renvato.Protocol.DefaultFactories.MemoryProfileRevisionField; }
    }
    #endregion

    #region Enums
    [global::Microsoft.FSharp.Core.CompilationMappingAttribute(global::Microsoft.FSharp.Core.SourceConstructFlags.Module)]
    public static class Types {
      [global::System.Serializable]
      [global::Microsoft.FSharp.Core.CompilationMappingAttribute(global::Microsoft.FSharp.Core.SourceConstructFlags.ObjectType)]
      public enum ProfileType {
        /// <summary>
        /// These numbers are the values that WriteEnum puts on the wire, and ProfileJedec = 0 is
        /// the value empty uses. OriginalName keeps the protobuf names available to reflection and
        /// JSON formatting.
        /// </summary>
        [pbr::OriginalName("PROFILE_JEDEC")] ProfileJedec = 0,
        [pbr::OriginalName("PROFILE_XMP")] ProfileXmp = 1,
        [pbr::OriginalName("PROFILE_EPP")] ProfileEpp = 2,
        [pbr::OriginalName("PROFILE_AMP")] ProfileAmp = 3,
      }

    }
    #endregion
  }
}
