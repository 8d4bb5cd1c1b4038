/*
 * Gives static access to a blank DeviceSensors, its parser, the protobuf field numbers of its ten
 * fields and the codecs for its seven sensor lists. Every member except empty() only hands back a
 * value held by DefaultFactories. The field numbers are the basis for the tags that DeviceSensors
 * writes and matches when reading, while the codecs carry a tag and element encoding for each
 * list. A new message normally starts from empty() and is then filled through its setters and
 * lists, or is produced by Parser from encoded bytes.
 */
#pragma warning disable 1591, 0612, 3021, 8981
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
using global::Renvato.Protocol;
#region Messages
namespace BraveBex
{
[global::Microsoft.FSharp.Core.CompilationMapping(global::Microsoft.FSharp.Core.SourceConstructFlags.Module)]
public static class DeviceSensorsModule
{

  /// <summary>
  /// Meets the DeviceSensors constructor's precondition by passing seven fresh, non-null lists, so
  /// writing, sizing, merging and cloning work on the result straight away. The unknown-field set
  /// starts as null, which the write and size methods skip, and all three integers start at 0.
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public static global::BraveBex.DeviceSensors empty()
  {
    return new global::BraveBex.DeviceSensors(null, 0, 0, 0, new pbc::RepeatedField<global::BraveBex.TemperatureSensor>(), new pbc::RepeatedField<global::BraveBex.PowerSensor>(), new pbc::RepeatedField<global::BraveBex.UtilizationSensor>(), new pbc::RepeatedField<global::BraveBex.VoltageSensor>(), new pbc::RepeatedField<global::BraveBex.FanSensor>(), new pbc::RepeatedField<global::BraveBex.ClockSensor>(), new pbc::RepeatedField<global::BraveBex.PerfLimiterSensor>());
  }

  #region Static variables
  /// <summary>
  /// Returns the instance stored in DefaultFactories instead of building a new one, so code that
  /// needs a message it can change should call empty().
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  [global::Microsoft.FSharp.Core.CompilationMapping(global::Microsoft.FSharp.Core.SourceConstructFlags.Value)]
  internal static global::BraveBex.DeviceSensors DefaultValue
  {
    get { return DefaultFactories.DeviceSensorsDefaultValue; }
  }
  /// <summary>
  /// The parser is read through DefaultFactories' Value property at each access, so every caller
  /// shares what that holder resolves.
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  [global::Microsoft.FSharp.Core.CompilationMapping(global::Microsoft.FSharp.Core.SourceConstructFlags.Value)]
  public static pb::MessageParser<global::BraveBex.DeviceSensors> Parser
  {
    get { return DefaultFactories.DeviceSensorsParser.Value; }
  }

  /// <summary>
  /// DeviceSensors hard-codes its tags as literal values (8, 16, 24 and 34 through 82), so a change
  /// to any number here is not picked up by its write or read code. Each tag is the field number
  /// shifted left by three, OR'd with the wire type: field 3 as a varint is 3&lt;&lt;3|0 = 24.
  /// </summary>
  [global::Microsoft.FSharp.Core.CompilationMapping(global::Microsoft.FSharp.Core.SourceConstructFlags.Value)]
  public static int DeviceClassFieldNumber
  {
    get { return DefaultFactories.DeviceSensorsDeviceClassFieldNumber; }
  }

  [global::Microsoft.FSharp.Core.CompilationMapping(global::Microsoft.FSharp.Core.SourceConstructFlags.Value)]
  public static int VendorIdFieldNumber
  {
    get { return DefaultFactories.DeviceSensorsVendorIdFieldNumber; }
  }

  [global::Microsoft.FSharp.Core.CompilationMapping(global::Microsoft.FSharp.Core.SourceConstructFlags.Value)]
  public static int DeviceIdFieldNumber
  {
    get { return DefaultFactories.DeviceSensorsDeviceIdFieldNumber; }
  }

  /// <summary>
  /// The list fields are length-delimited, with wire type 2, so field 4 is tagged 4&lt;&lt;3|2 =
  /// 34.
  /// </summary>
  [global::Microsoft.FSharp.Core.CompilationMapping(global::Microsoft.FSharp.Core.SourceConstructFlags.Value)]
  public static int TemperaturesFieldNumber
  {
    get { return DefaultFactories.DeviceSensorsTemperaturesFieldNumber; }
  }

  [global::Microsoft.FSharp.Core.CompilationMapping(global::Microsoft.FSharp.Core.SourceConstructFlags.Value)]
  public static int PowerFieldNumber
  {
    get { return DefaultFactories.DeviceSensorsPowerFieldNumber; }
  }

  [global::Microsoft.FSharp.Core.CompilationMapping(global::Microsoft.FSharp.Core.SourceConstructFlags.Value)]
  public static int UtilizationFieldNumber
  {
    get { return DefaultFactories.DeviceSensorsUtilizationFieldNumber; }
  }

  [global::Microsoft.FSharp.Core.CompilationMapping(global::Microsoft.FSharp.Core.SourceConstructFlags.Value)]
  public static int VoltageFieldNumber
  {
    get { return DefaultFactories.DeviceSensorsVoltageFieldNumber; }
  }

  [global::Microsoft.FSharp.Core.CompilationMapping(global::Microsoft.FSharp.Core.SourceConstructFlags.Value)]
  public static int FansFieldNumber
  {
    get { return DefaultFactories.DeviceSensorsFansFieldNumber; }
  }

  [global::Microsoft.FSharp.Core.CompilationMapping(global::Microsoft.FSharp.Core.SourceConstructFlags.Value)]
  public static int ClocksFieldNumber
  {
    get { return DefaultFactories.DeviceSensorsClocksFieldNumber; }
  }

  [global::Microsoft.FSharp.Core.CompilationMapping(global::Microsoft.FSharp.Core.SourceConstructFlags.Value)]
  public static int PerfLimitersFieldNumber
  {
    get { return DefaultFactories.DeviceSensorsPerfLimitersFieldNumber; }
  }

  /// <summary>
  /// Each codec carries a list's tag and the functions that encode, decode and size one sensor
  /// message. RepeatedField uses it once per element, so it writes one tag and one length prefix
  /// for each entry.
  /// </summary>
  [global::Microsoft.FSharp.Core.CompilationMapping(global::Microsoft.FSharp.Core.SourceConstructFlags.Value)]
  public static pb::FieldCodec<global::BraveBex.TemperatureSensor> RepeatedTemperaturesCodec
  {
    get { return DefaultFactories.DeviceSensorsRepeatedTemperaturesCodec; }
  }

  [global::Microsoft.FSharp.Core.CompilationMapping(global::Microsoft.FSharp.Core.SourceConstructFlags.Value)]
  public static pb::FieldCodec<global::BraveBex.PowerSensor> RepeatedPowerCodec
  {
    get { return DefaultFactories.DeviceSensorsRepeatedPowerCodec; }
  }

  [global::Microsoft.FSharp.Core.CompilationMapping(global::Microsoft.FSharp.Core.SourceConstructFlags.Value)]
  public static pb::FieldCodec<global::BraveBex.UtilizationSensor> RepeatedUtilizationCodec
  {
    get { return DefaultFactories.DeviceSensorsRepeatedUtilizationCodec; }
  }

  [global::Microsoft.FSharp.Core.CompilationMapping(global::Microsoft.FSharp.Core.SourceConstructFlags.Value)]
  public static pb::FieldCodec<global::BraveBex.VoltageSensor> RepeatedVoltageCodec
  {
    get { return DefaultFactories.DeviceSensorsRepeatedVoltageCodec; }
  }

  [global::Microsoft.FSharp.Core.CompilationMapping(global::Microsoft.FSharp.Core.SourceConstructFlags.Value)]
  public static pb::FieldCodec<global::BraveBex.FanSensor> RepeatedFansCodec
  {
    get { return DefaultFactories.DeviceSensorsRepeatedFansCodec; }
  }

  [global::Microsoft.FSharp.Core.CompilationMapping(global::Microsoft.FSharp.Core.SourceConstructFlags.Value)]
  public static pb::FieldCodec<global::BraveBex.ClockSensor> RepeatedClocksCodec
  {
    get { return DefaultFactories.DeviceSensorsRepeatedClocksCodec; }
  }

  [global::Microsoft.FSharp.Core.CompilationMapping(global::Microsoft.FSharp.Core.SourceConstructFlags.Value)]
  public static pb::FieldCodec<global::BraveBex.PerfLimiterSensor> RepeatedPerfLimitersCodec
  {
    get { return DefaultFactories.DeviceSensorsRepeatedPerfLimitersCodec; }
  }
  #endregion

}
}

#endregion Messages
#endregion Designer generated code
