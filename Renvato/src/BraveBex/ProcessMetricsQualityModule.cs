/*
 * Exposes static helpers for the ProcessMetricsQuality message: a factory for a blank instance, a
 * default value, a parser, the wire field numbers and the codec for the repeated
 * missing_collectors strings. Only empty() builds anything itself; every other member forwards to
 * a matching entry in Renvato.Protocol.DefaultFactories, so the values live there and not in this
 * class.
 */
#pragma warning disable 1591, 0612, 3021, 8981
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace BraveBex
{
#region Messages
[global::Microsoft.FSharp.Core.CompilationMappingAttribute(global::Microsoft.FSharp.Core.SourceConstructFlags.Module)]
public static class ProcessMetricsQualityModule
{
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public static global::BraveBex.ProcessMetricsQuality empty() {
    // Each call builds a new instance with its own new RepeatedField<string>, so adding to the
    // list of one result does not touch the list of any later empty() result. The null first
    // argument, the Stopped state, the zero and the four false flags go straight to the
    // constructor.
    return new global::BraveBex.ProcessMetricsQuality(null, global::BraveBex.MetricsManagerState.Stopped, false, 0, new pbc::RepeatedField<string>(), false, false, false, false);
  }
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  [global::Microsoft.FSharp.Core.CompilationMappingAttribute(global::Microsoft.FSharp.Core.SourceConstructFlags.Value)]
  internal static global::BraveBex.ProcessMetricsQuality DefaultValue {
    // Unlike empty(), this getter builds nothing and returns whatever DefaultFactories holds. It
    // is internal, so only code in the same assembly can read it.
    get { return global::Renvato.Protocol.DefaultFactories.ProcessMetricsQualityDefaultValue; }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  [global::Microsoft.FSharp.Core.CompilationMappingAttribute(global::Microsoft.FSharp.Core.SourceConstructFlags.Value)]
  public static pb::MessageParser<global::BraveBex.ProcessMetricsQuality> Parser { get { return global::Renvato.Protocol.DefaultFactories.ProcessMetricsQualityParser.Value; } }

  /// <summary>Field number for the "state" field.</summary>
  [global::Microsoft.FSharp.Core.CompilationMappingAttribute(global::Microsoft.FSharp.Core.SourceConstructFlags.Value)]
  public static int StateFieldNumber {
    // None of these field numbers is a literal in this class. Each property forwards to
    // DefaultFactories, so a changed wire number has to be made there, and every message encoded
    // with the old number would then stop matching.
    get { return global::Renvato.Protocol.DefaultFactories.ProcessMetricsQualityStateFieldNumber; }
  }

  /// <summary>Field number for the "warming_up" field.</summary>
  [global::Microsoft.FSharp.Core.CompilationMappingAttribute(global::Microsoft.FSharp.Core.SourceConstructFlags.Value)]
  public static int WarmingUpFieldNumber {
    get { return global::Renvato.Protocol.DefaultFactories.ProcessMetricsQualityWarmingUpFieldNumber; }
  }

  /// <summary>Field number for the "effective_retention_seconds" field.</summary>
  [global::Microsoft.FSharp.Core.CompilationMappingAttribute(global::Microsoft.FSharp.Core.SourceConstructFlags.Value)]
  public static int EffectiveRetentionSecondsFieldNumber {
    get { return global::Renvato.Protocol.DefaultFactories.ProcessMetricsQualityEffectiveRetentionSecondsFieldNumber; }
  }

  /// <summary>Field number for the "missing_collectors" field.</summary>
  [global::Microsoft.FSharp.Core.CompilationMappingAttribute(global::Microsoft.FSharp.Core.SourceConstructFlags.Value)]
  public static int MissingCollectorsFieldNumber {
    get { return global::Renvato.Protocol.DefaultFactories.ProcessMetricsQualityMissingCollectorsFieldNumber; }
  }

  /// <summary>Field number for the "sampling_gap" field.</summary>
  [global::Microsoft.FSharp.Core.CompilationMappingAttribute(global::Microsoft.FSharp.Core.SourceConstructFlags.Value)]
  public static int SamplingGapFieldNumber {
    get { return global::Renvato.Protocol.DefaultFactories.ProcessMetricsQualitySamplingGapFieldNumber; }
  }

  /// <summary>Field number for the "etw_loss" field.</summary>
  [global::Microsoft.FSharp.Core.CompilationMappingAttribute(global::Microsoft.FSharp.Core.SourceConstructFlags.Value)]
  public static int EtwLossFieldNumber {
    get { return global::Renvato.Protocol.DefaultFactories.ProcessMetricsQualityEtwLossFieldNumber; }
  }

  /// <summary>Field number for the "store_truncated" field.</summary>
  [global::Microsoft.FSharp.Core.CompilationMappingAttribute(global::Microsoft.FSharp.Core.SourceConstructFlags.Value)]
  public static int StoreTruncatedFieldNumber {
    get { return global::Renvato.Protocol.DefaultFactories.ProcessMetricsQualityStoreTruncatedFieldNumber; }
  }

  /// <summary>Field number for the "metadata_truncated" field.</summary>
  [global::Microsoft.FSharp.Core.CompilationMappingAttribute(global::Microsoft.FSharp.Core.SourceConstructFlags.Value)]
  public static int MetadataTruncatedFieldNumber {
    get { return global::Renvato.Protocol.DefaultFactories.ProcessMetricsQualityMetadataTruncatedFieldNumber; }
  }

  [global::Microsoft.FSharp.Core.CompilationMappingAttribute(global::Microsoft.FSharp.Core.SourceConstructFlags.Value)]
  public static pb::FieldCodec<string> RepeatedMissingCollectorsCodec
  {
    // In Google.Protobuf a FieldCodec carries the field tag it reads and writes. This codec and
    // MissingCollectorsFieldNumber therefore describe the same repeated string field and have to
    // stay in agreement.
    get { return global::Renvato.Protocol.DefaultFactories.ProcessMetricsQualityRepeatedMissingCollectorsCodec; }
  }
}

#endregion
}


#endregion Designer generated code
