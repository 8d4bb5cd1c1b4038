/*
 * Gathers the static helpers for ClockSensor. It has a builder for an all-empty instance and
 * properties that return the shared default instance, the parser and the protobuf field numbers.
 * Each property reads its value from Renvato.Protocol.DefaultFactories rather than storing it
 * here.
 */
#pragma warning disable 1591, 0612, 3021, 8981
#region Designer generated code

using pb = global::Google.Protobuf;
using fsc = global::Microsoft.FSharp.Core;
using Defaults = global::Renvato.Protocol.DefaultFactories;
namespace BraveBex {

  [fsc::CompilationMappingAttribute(fsc::SourceConstructFlags.Module)]
  public static class ClockSensorModule {
    /// <summary>
    /// Each call returns a separate object with no unknown fields, empty strings, zero readings and
    /// SensorType.Unknown, so changing one result affects no other caller.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static ClockSensor empty() {
      return new ClockSensor(null, string.Empty, 0F, 0F, 0F, string.Empty, SensorType.Unknown);
    }

    /// <summary>
    /// Internal, so only code in this assembly can reach the default instance held by
    /// Defaults.ClockSensorDefaultValue through here.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [fsc::CompilationMappingAttribute(fsc::SourceConstructFlags.Value)]
    internal static global::BraveBex.ClockSensor DefaultValue {
      get {
        return Defaults.ClockSensorDefaultValue;
      }
    }

    /// <summary>
    /// Pass bytes to this parser's ParseFrom to get a ClockSensor, which is then filled through the
    /// message's InternalMergeFrom.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [fsc::CompilationMappingAttribute(fsc::SourceConstructFlags.Value)]
    public static pb::MessageParser<global::BraveBex.ClockSensor> Parser {
      get {
        return Defaults.ClockSensorParser.Value;
      }
    }

    /// <summary>Field number for the "name" field.</summary>
    [fsc::CompilationMappingAttribute(fsc::SourceConstructFlags.Value)]
    public static int NameFieldNumber {
      // In ClockSensor's tags these fields carry numbers 1 to 6 in the order listed here. For
      // example, tag 21 shifted right by 3 gives 2, the number for value.
      get {
        return Defaults.ClockSensorNameFieldNumber;
      }
    }

    /// <summary>Field number for the "value" field.</summary>
    [fsc::CompilationMappingAttribute(fsc::SourceConstructFlags.Value)]
    public static int ValueFieldNumber {
      get {
        return Defaults.ClockSensorValueFieldNumber;
      }
    }

    /// <summary>Field number for the "min_value" field.</summary>
    [fsc::CompilationMappingAttribute(fsc::SourceConstructFlags.Value)]
    public static int MinValueFieldNumber {
      get {
        return Defaults.ClockSensorMinValueFieldNumber;
      }
    }

    /// <summary>Field number for the "max_value" field.</summary>
    [fsc::CompilationMappingAttribute(fsc::SourceConstructFlags.Value)]
    public static int MaxValueFieldNumber {
      get {
        return Defaults.ClockSensorMaxValueFieldNumber;
      }
    }

    /// <summary>Field number for the "unit" field.</summary>
    [fsc::CompilationMappingAttribute(fsc::SourceConstructFlags.Value)]
    public static int UnitFieldNumber {
      get {
        return Defaults.ClockSensorUnitFieldNumber;
      }
    }

    /// <summary>Field number for the "type" field.</summary>
    [fsc::CompilationMappingAttribute(fsc::SourceConstructFlags.Value)]
    public static int TypeFieldNumber {
      get {
        return Defaults.ClockSensorTypeFieldNumber;
      }
    }
  }

}

#endregion Designer generated code
