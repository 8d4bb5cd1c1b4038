/*
 * Gives F#-style module access to MemoryTimingInfo: a way to build an all-zero instance, the
 * shared default instance and parser, and one field number per field. Except for empty, every
 * member returns a value held by Renvato.Protocol.DefaultFactories, so nothing here keeps its own
 * state.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;

namespace BraveBex {

  /// <summary>
  /// Memory timing details
  /// </summary>
  [global::Microsoft.FSharp.Core.CompilationMapping(global::Microsoft.FSharp.Core.SourceConstructFlags.Module)]
  public static class MemoryTimingInfoModule {
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static global::BraveBex.MemoryTimingInfo empty() {
      return new global::BraveBex.MemoryTimingInfo(null, 0F, 0, 0, 0, 0, 0, 0F, 0);
    }
    
    /// <summary>Gets a reference to the default instance of 'MemoryTimingInfo'.</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::Microsoft.FSharp.Core.CompilationMapping(global::Microsoft.FSharp.Core.SourceConstructFlags.Value)]
    internal static global::BraveBex.MemoryTimingInfo DefaultValue {
      // Unlike empty, this returns one shared instance, so changing its public fields affects
      // every caller that uses it.
      get { return global::Renvato.Protocol.DefaultFactories.MemoryTimingInfoDefaultValue; }
    }
    
    /// <summary>Gets a MessageParser for parsing new instances of 'MemoryTimingInfo'.</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::Microsoft.FSharp.Core.CompilationMapping(global::Microsoft.FSharp.Core.SourceConstructFlags.Value)]
    public static pb::MessageParser<global::BraveBex.MemoryTimingInfo> Parser {
      // The parser is created lazily the first time this property is read, then reused.
      get { return global::Renvato.Protocol.DefaultFactories.MemoryTimingInfoParser.Value; }
    }
    
    /// <summary>Field number fo the 'CasLatency' field.</summary>
    [global::Microsoft.FSharp.Core.CompilationMapping(global::Microsoft.FSharp.Core.SourceConstructFlags.Value)]
    public static int CasLatencyFieldNumber {
      // The tags used by MemoryTimingInfo's writer encode field numbers 1 through 8, in the same
      // order as these properties, starting with CasLatency.
      get { return global::Renvato.Protocol.DefaultFactories.MemoryTimingInfoCasLatencyFieldNumber; }
    }
    
    /// <summary>Field number fo the 'RasToCasDelay' field.</summary>
    [global::Microsoft.FSharp.Core.CompilationMapping(global::Microsoft.FSharp.Core.SourceConstructFlags.Value)]
    public static int RasToCasDelayFieldNumber {
      get { return global::Renvato.Protocol.DefaultFactories.MemoryTimingInfoRasToCasDelayFieldNumber; }
    }
    
    /// <summary>Field number fo the 'RasPrecharge' field.</summary>
    [global::Microsoft.FSharp.Core.CompilationMapping(global::Microsoft.FSharp.Core.SourceConstructFlags.Value)]
    public static int RasPrechargeFieldNumber {
      get { return global::Renvato.Protocol.DefaultFactories.MemoryTimingInfoRasPrechargeFieldNumber; }
    }
    
    /// <summary>Field number fo the 'TRAS' field.</summary>
    [global::Microsoft.FSharp.Core.CompilationMapping(global::Microsoft.FSharp.Core.SourceConstructFlags.Value)]
    public static int TRASFieldNumber {
      get { return global::Renvato.Protocol.DefaultFactories.MemoryTimingInfoTrasFieldNumber; }
    }
    
    /// <summary>Field number fo the 'TRC' field.</summary>
    [global::Microsoft.FSharp.Core.CompilationMapping(global::Microsoft.FSharp.Core.SourceConstructFlags.Value)]
    public static int TRCFieldNumber {
      get { return global::Renvato.Protocol.DefaultFactories.MemoryTimingInfoTrcFieldNumber; }
    }
    
    /// <summary>Field number fo the 'CommandRate' field.</summary>
    [global::Microsoft.FSharp.Core.CompilationMapping(global::Microsoft.FSharp.Core.SourceConstructFlags.Value)]
    public static int CommandRateFieldNumber {
      get { return global::Renvato.Protocol.DefaultFactories.MemoryTimingInfoCommandRateFieldNumber; }
    }
    
    /// <summary>Field number fo the 'ClockFrequency' field.</summary>
    [global::Microsoft.FSharp.Core.CompilationMapping(global::Microsoft.FSharp.Core.SourceConstructFlags.Value)]
    public static int ClockFrequencyFieldNumber {
      get { return global::Renvato.Protocol.DefaultFactories.MemoryTimingInfoClockFrequencyFieldNumber; }
    }
    
    /// <summary>Field number fo the 'ChannelCount' field.</summary>
    [global::Microsoft.FSharp.Core.CompilationMapping(global::Microsoft.FSharp.Core.SourceConstructFlags.Value)]
    public static int ChannelCountFieldNumber {
      get { return global::Renvato.Protocol.DefaultFactories.MemoryTimingInfoChannelCountFieldNumber; }
    }
  }
}

#endregion Designer generated code
