/*
 * Supplies default values for a set of sensor message types as F# function objects: fixed
 * integers, protobuf field codecs, message parsers and freshly built or empty messages. Almost
 * every nested provider derives from FSharpFunc<Unit, T>, keeps one shared Instance created by its
 * static field initializer, and computes its value only when Invoke is called with unit, so it can
 * be passed wherever F# code expects a thunk. Codec providers pair a fixed protobuf tag with a
 * parser read from a Value member of DefaultFactories, and parser providers forward to
 * DefaultFactories' New…Parser methods, so those members have to be usable before Invoke runs. The
 * Defaults classes are plain static methods that return each type's module-level empty value.
 */
using pb = global::Google.Protobuf;
using fsc = global::Microsoft.FSharp.Core;

namespace Renvato.Protocol {
internal static partial class DefaultFactories {
  /// <summary>
  /// F# thunk that yields the integer 1 on every call. DeviceSensorsTagOneProvider further down
  /// returns the same number, but the two are distinct types with distinct Instance objects, so a
  /// caller comparing providers by reference sees them as different even though their results
  /// match.
  /// </summary>
  [global::System.Serializable]
  internal sealed class DeviceSensorsLeadTagProvider : fsc::FSharpFunc<fsc::Unit, int> {
    /// <summary>
    /// Takes no arguments and sets no state, so every object of this type behaves identically; code
    /// reaches it through the shared Instance rather than constructing new ones.
    /// </summary>
    internal DeviceSensorsLeadTagProvider() {
    }
    /// <summary>
    /// Built once by the static field initializer before the type is first used; the object has no
    /// fields, so all callers share one unchanging function value.
    /// </summary>
    internal static readonly DefaultFactories.DeviceSensorsLeadTagProvider Instance = new DefaultFactories.DeviceSensorsLeadTagProvider();
    /// <summary>
    /// The Unit argument exists only to fit the FSharpFunc&lt;Unit, int&gt; shape and is never
    /// read; the returned number does not vary between calls.
    /// </summary>
    public override int Invoke(fsc::Unit unit) {
      return 1;
    }
  }

  /// <summary>
  /// Function object that yields a Google.Protobuf FieldCodec for DeviceSensors values, the form
  /// the library uses to read and write repeated or map fields whose elements are messages.
  /// </summary>
  [global::System.Serializable]
  internal sealed class DeviceSensorsFieldCodecProvider : fsc::FSharpFunc<fsc::Unit, pb::FieldCodec<global::BraveBex.DeviceSensors>> {
    internal DeviceSensorsFieldCodecProvider() {
    }
    internal static readonly DefaultFactories.DeviceSensorsFieldCodecProvider Instance = new DefaultFactories.DeviceSensorsFieldCodecProvider();
    public override pb::FieldCodec<global::BraveBex.DeviceSensors> Invoke(fsc::Unit unit) {
      // Tag 10 is computed as (field number << 3) | wire type: (1 << 3) | 2 = 10, which is field 1
      // with wire type 2, the length-delimited encoding used for embedded messages. A new codec is
      // created on each Invoke, and DeviceSensorsParser.Value is read at that moment, so it must
      // be available before the first call.
      return pb::FieldCodec.ForMessage<global::BraveBex.DeviceSensors>(10u, DefaultFactories.DeviceSensorsParser.Value);
    }
  }

  /// <summary>
  /// Thunk that hands back a DeviceSensors produced by NewDeviceSensors; unlike the sensor
  /// factories further down, it does not call a constructor itself.
  /// </summary>
  [global::System.Serializable]
  internal sealed class DeviceSensorsFactory : fsc::FSharpFunc<fsc::Unit, global::BraveBex.DeviceSensors> {
    internal DeviceSensorsFactory() {
    }
    internal static readonly DefaultFactories.DeviceSensorsFactory Instance = new DefaultFactories.DeviceSensorsFactory();
    public override global::BraveBex.DeviceSensors Invoke(fsc::Unit unit) {
      // Nothing is cached here: each call forwards to NewDeviceSensors and returns whatever that
      // produces.
      return DefaultFactories.NewDeviceSensors();
    }
  }

  /// <summary>
  /// Supplies a MessageParser for DeviceSensors by forwarding to NewDeviceSensorsParser.
  /// </summary>
  [global::System.Serializable]
  internal sealed class DeviceSensorsParserProvider : fsc::FSharpFunc<fsc::Unit, pb::MessageParser<global::BraveBex.DeviceSensors>> {
    internal DeviceSensorsParserProvider() {
    }
    internal static readonly DefaultFactories.DeviceSensorsParserProvider Instance = new DefaultFactories.DeviceSensorsParserProvider();
    public override pb::MessageParser<global::BraveBex.DeviceSensors> Invoke(fsc::Unit unit) {
      // Every Invoke calls NewDeviceSensorsParser again; whether that yields a shared or a new
      // parser is decided by that method, not by this provider.
      return DefaultFactories.NewDeviceSensorsParser();
    }
  }

  /// <summary>
  /// Static holder for the empty DeviceSensors value. It has no Instance and does not derive from
  /// FSharpFunc, so it is called directly rather than passed around as a function value.
  /// </summary>
  [global::System.Serializable]
  internal static class DeviceSensorsDefaults {
    internal static global::BraveBex.DeviceSensors EmptyDeviceSensors() {
      // The value comes from DeviceSensorsModule.empty, which is a separate call from the
      // NewDeviceSensors path used by DeviceSensorsFactory.
      return global::BraveBex.DeviceSensorsModule.empty();
    }
  }

  /// <summary>
  /// First of ten DeviceSensors integer providers whose names count from One to Ten and whose
  /// Invoke returns that same count, 1 through 10.
  /// </summary>
  [global::System.Serializable]
  internal sealed class DeviceSensorsTagOneProvider : fsc::FSharpFunc<fsc::Unit, int> {
    internal DeviceSensorsTagOneProvider() {
    }
    internal static readonly DefaultFactories.DeviceSensorsTagOneProvider Instance = new DefaultFactories.DeviceSensorsTagOneProvider();
    public override int Invoke(fsc::Unit unit) {
      // Returns 1, the same value as DeviceSensorsLeadTagProvider.
      return 1;
    }
  }

  /// <summary>
  /// Each provider in this run differs only in the constant its Invoke returns; the constructor and
  /// Instance follow the same pattern as the ones above.
  /// </summary>
  [global::System.Serializable]
  internal sealed class DeviceSensorsTagTwoProvider : fsc::FSharpFunc<fsc::Unit, int> {
    internal DeviceSensorsTagTwoProvider() {
    }
    internal static readonly DefaultFactories.DeviceSensorsTagTwoProvider Instance = new DefaultFactories.DeviceSensorsTagTwoProvider();
    public override int Invoke(fsc::Unit unit) {
      // Returns 2 directly, with no lookup or computation.
      return 2;
    }
  }

  [global::System.Serializable]
  internal sealed class DeviceSensorsTagThreeProvider : fsc::FSharpFunc<fsc::Unit, int> {
    internal DeviceSensorsTagThreeProvider() {
    }
    internal static readonly DefaultFactories.DeviceSensorsTagThreeProvider Instance = new DefaultFactories.DeviceSensorsTagThreeProvider();
    public override int Invoke(fsc::Unit unit) {
      return 3;
    }
  }

  [global::System.Serializable]
  internal sealed class DeviceSensorsTagFourProvider : fsc::FSharpFunc<fsc::Unit, int> {
    internal DeviceSensorsTagFourProvider() {
    }
    internal static readonly DefaultFactories.DeviceSensorsTagFourProvider Instance = new DefaultFactories.DeviceSensorsTagFourProvider();
    public override int Invoke(fsc::Unit unit) {
      return 4;
    }
  }

  [global::System.Serializable]
  internal sealed class DeviceSensorsTagFiveProvider : fsc::FSharpFunc<fsc::Unit, int> {
    internal DeviceSensorsTagFiveProvider() {
    }
    internal static readonly DefaultFactories.DeviceSensorsTagFiveProvider Instance = new DefaultFactories.DeviceSensorsTagFiveProvider();
    public override int Invoke(fsc::Unit unit) {
      // Returns 5; across the whole run the word in the class name and the returned number agree.
      return 5;
    }
  }

  [global::System.Serializable]
  internal sealed class DeviceSensorsTagSixProvider : fsc::FSharpFunc<fsc::Unit, int> {
    internal DeviceSensorsTagSixProvider() {
    }
    internal static readonly DefaultFactories.DeviceSensorsTagSixProvider Instance = new DefaultFactories.DeviceSensorsTagSixProvider();
    public override int Invoke(fsc::Unit unit) {
      return 6;
    }
  }

  [global::System.Serializable]
  internal sealed class DeviceSensorsTagSevenProvider : fsc::FSharpFunc<fsc::Unit, int> {
    internal DeviceSensorsTagSevenProvider() {
    }
    internal static readonly DefaultFactories.DeviceSensorsTagSevenProvider Instance = new DefaultFactories.DeviceSensorsTagSevenProvider();
    public override int Invoke(fsc::Unit unit) {
      return 7;
    }
  }

  [global::System.Serializable]
  internal sealed class DeviceSensorsTagEightProvider : fsc::FSharpFunc<fsc::Unit, int> {
    internal DeviceSensorsTagEightProvider() {
    }
    internal static readonly DefaultFactories.DeviceSensorsTagEightProvider Instance = new DefaultFactories.DeviceSensorsTagEightProvider();
    public override int Invoke(fsc::Unit unit) {
      return 8;
    }
  }

  [global::System.Serializable]
  internal sealed class DeviceSensorsTagNineProvider : fsc::FSharpFunc<fsc::Unit, int> {
    internal DeviceSensorsTagNineProvider() {
    }
    internal static readonly DefaultFactories.DeviceSensorsTagNineProvider Instance = new DefaultFactories.DeviceSensorsTagNineProvider();
    public override int Invoke(fsc::Unit unit) {
      return 9;
    }
  }

  /// <summary>
  /// Last provider of the DeviceSensors run, holding 10, the largest constant in this file.
  /// </summary>
  [global::System.Serializable]
  internal sealed class DeviceSensorsTagTenProvider : fsc::FSharpFunc<fsc::Unit, int> {
    internal DeviceSensorsTagTenProvider() {
    }
    internal static readonly DefaultFactories.DeviceSensorsTagTenProvider Instance = new DefaultFactories.DeviceSensorsTagTenProvider();
    public override int Invoke(fsc::Unit unit) {
      return 10;
    }
  }

  /// <summary>
  /// Codec provider for TemperatureSensor elements; it uses the same ForMessage pattern as the
  /// DeviceSensors codec, with a different tag and parser.
  /// </summary>
  [global::System.Serializable]
  internal sealed class TemperatureSensorFieldCodecProvider : fsc::FSharpFunc<fsc::Unit, pb::FieldCodec<global::BraveBex.TemperatureSensor>> {
    internal TemperatureSensorFieldCodecProvider() {
    }
    internal static readonly DefaultFactories.TemperatureSensorFieldCodecProvider Instance = new DefaultFactories.TemperatureSensorFieldCodecProvider();
    public override pb::FieldCodec<global::BraveBex.TemperatureSensor> Invoke(fsc::Unit unit) {
      // Tag 34 = (4 << 3) | 2, field 4 with the length-delimited wire type.
      // TemperatureSensorParser.Value is read on each Invoke and handed to ForMessage, which uses
      // it to decode elements of this field.
      return pb::FieldCodec.ForMessage<global::BraveBex.TemperatureSensor>(34u, DefaultFactories.TemperatureSensorParser.Value);
    }
  }

  [global::System.Serializable]
  internal sealed class PowerSensorFieldCodecProvider : fsc::FSharpFunc<fsc::Unit, pb::FieldCodec<global::BraveBex.PowerSensor>> {
    internal PowerSensorFieldCodecProvider() {
    }
    internal static readonly DefaultFactories.PowerSensorFieldCodecProvider Instance = new DefaultFactories.PowerSensorFieldCodecProvider();
    public override pb::FieldCodec<global::BraveBex.PowerSensor> Invoke(fsc::Unit unit) {
      // Tag 42 = (5 << 3) | 2, field 5. Each step of 8 between these tags moves to the next field
      // number while keeping wire type 2.
      return pb::FieldCodec.ForMessage<global::BraveBex.PowerSensor>(42u, DefaultFactories.PowerSensorParser.Value);
    }
  }

  [global::System.Serializable]
  internal sealed class UtilizationSensorFieldCodecProvider : fsc::FSharpFunc<fsc::Unit, pb::FieldCodec<global::BraveBex.UtilizationSensor>> {
    internal UtilizationSensorFieldCodecProvider() {
    }
    internal static readonly DefaultFactories.UtilizationSensorFieldCodecProvider Instance = new DefaultFactories.UtilizationSensorFieldCodecProvider();
    public override pb::FieldCodec<global::BraveBex.UtilizationSensor> Invoke(fsc::Unit unit) {
      // Tag 50 = (6 << 3) | 2, field 6, with UtilizationSensorParser.Value as the element parser.
      return pb::FieldCodec.ForMessage<global::BraveBex.UtilizationSensor>(50u, DefaultFactories.UtilizationSensorParser.Value);
    }
  }

  [global::System.Serializable]
  internal sealed class VoltageSensorFieldCodecProvider : fsc::FSharpFunc<fsc::Unit, pb::FieldCodec<global::BraveBex.VoltageSensor>> {
    internal VoltageSensorFieldCodecProvider() {
    }
    internal static readonly DefaultFactories.VoltageSensorFieldCodecProvider Instance = new DefaultFactories.VoltageSensorFieldCodecProvider();
    public override pb::FieldCodec<global::BraveBex.VoltageSensor> Invoke(fsc::Unit unit) {
      // Tag 58 = (7 << 3) | 2, field 7, with VoltageSensorParser.Value as the element parser.
      return pb::FieldCodec.ForMessage<global::BraveBex.VoltageSensor>(58u, DefaultFactories.VoltageSensorParser.Value);
    }
  }

  [global::System.Serializable]
  internal sealed class FanSensorFieldCodecProvider : fsc::FSharpFunc<fsc::Unit, pb::FieldCodec<global::BraveBex.FanSensor>> {
    internal FanSensorFieldCodecProvider() {
    }
    internal static readonly DefaultFactories.FanSensorFieldCodecProvider Instance = new DefaultFactories.FanSensorFieldCodecProvider();
    public override pb::FieldCodec<global::BraveBex.FanSensor> Invoke(fsc::Unit unit) {
      // Tag 66 = (8 << 3) | 2, field 8, with FanSensorParser.Value as the element parser.
      return pb::FieldCodec.ForMessage<global::BraveBex.FanSensor>(66u, DefaultFactories.FanSensorParser.Value);
    }
  }

  [global::System.Serializable]
  internal sealed class ClockSensorFieldCodecProvider : fsc::FSharpFunc<fsc::Unit, pb::FieldCodec<global::BraveBex.ClockSensor>> {
    internal ClockSensorFieldCodecProvider() {
    }
    internal static readonly DefaultFactories.ClockSensorFieldCodecProvider Instance = new DefaultFactories.ClockSensorFieldCodecProvider();
    public override pb::FieldCodec<global::BraveBex.ClockSensor> Invoke(fsc::Unit unit) {
      // Tag 74 = (9 << 3) | 2, field 9, with ClockSensorParser.Value as the element parser.
      return pb::FieldCodec.ForMessage<global::BraveBex.ClockSensor>(74u, DefaultFactories.ClockSensorParser.Value);
    }
  }

  [global::System.Serializable]
  internal sealed class PerfLimiterSensorFieldCodecProvider : fsc::FSharpFunc<fsc::Unit, pb::FieldCodec<global::BraveBex.PerfLimiterSensor>> {
    internal PerfLimiterSensorFieldCodecProvider() {
    }
    internal static readonly DefaultFactories.PerfLimiterSensorFieldCodecProvider Instance = new DefaultFactories.PerfLimiterSensorFieldCodecProvider();
    public override pb::FieldCodec<global::BraveBex.PerfLimiterSensor> Invoke(fsc::Unit unit) {
      // Tag 82 = (10 << 3) | 2, field 10. Together the seven sensor codecs use field numbers 4
      // through 10 in order, from TemperatureSensor to PerfLimiterSensor, while the DeviceSensors
      // codec uses field 1.
      return pb::FieldCodec.ForMessage<global::BraveBex.PerfLimiterSensor>(82u, DefaultFactories.PerfLimiterSensorParser.Value);
    }
  }

  /// <summary>
  /// Builds a new TemperatureSensor on every call from fixed arguments instead of going through a
  /// helper method.
  /// </summary>
  [global::System.Serializable]
  internal sealed class TemperatureSensorFactory : fsc::FSharpFunc<fsc::Unit, global::BraveBex.TemperatureSensor> {
    internal TemperatureSensorFactory() {
    }
    internal static readonly DefaultFactories.TemperatureSensorFactory Instance = new DefaultFactories.TemperatureSensorFactory();
    public override global::BraveBex.TemperatureSensor Invoke(fsc::Unit unit) {
      // Arguments in order: null, an empty string, three 0f values, a second empty string and
      // SensorType.Unknown. The Power, Utilization and Voltage factories below pass the same list
      // to their own constructors.
      return new global::BraveBex.TemperatureSensor(null, string.Empty, 0f, 0f, 0f, string.Empty, global::BraveBex.SensorType.Unknown);
    }
  }

  /// <summary>
  /// Supplies a TemperatureSensor parser by forwarding to NewTemperatureSensorParser.
  /// </summary>
  [global::System.Serializable]
  internal sealed class TemperatureSensorParserProvider : fsc::FSharpFunc<fsc::Unit, pb::MessageParser<global::BraveBex.TemperatureSensor>> {
    internal TemperatureSensorParserProvider() {
    }
    internal static readonly DefaultFactories.TemperatureSensorParserProvider Instance = new DefaultFactories.TemperatureSensorParserProvider();
    public override pb::MessageParser<global::BraveBex.TemperatureSensor> Invoke(fsc::Unit unit) {
      // Each call goes back to NewTemperatureSensorParser; this provider keeps no result between
      // calls.
      return DefaultFactories.NewTemperatureSensorParser();
    }
  }

  /// <summary>
  /// Static access point for the empty TemperatureSensor value; it is not a function object and has
  /// no Instance.
  /// </summary>
  [global::System.Serializable]
  internal static class TemperatureSensorDefaults {
    internal static global::BraveBex.TemperatureSensor EmptyTemperatureSensor() {
      // The value comes from TemperatureSensorModule.empty, so whether it matches what
      // TemperatureSensorFactory builds depends on that module, not on this code.
      return global::BraveBex.TemperatureSensorModule.empty();
    }
  }

  /// <summary>
  /// TemperatureSensor integer providers run from 1 to 6, four fewer than the DeviceSensors run.
  /// </summary>
  [global::System.Serializable]
  internal sealed class TemperatureSensorTagOneProvider : fsc::FSharpFunc<fsc::Unit, int> {
    internal TemperatureSensorTagOneProvider() {
    }
    internal static readonly DefaultFactories.TemperatureSensorTagOneProvider Instance = new DefaultFactories.TemperatureSensorTagOneProvider();
    public override int Invoke(fsc::Unit unit) {
      return 1;
    }
  }

  [global::System.Serializable]
  internal sealed class TemperatureSensorTagTwoProvider : fsc::FSharpFunc<fsc::Unit, int> {
    internal TemperatureSensorTagTwoProvider() {
    }
    internal static readonly DefaultFactories.TemperatureSensorTagTwoProvider Instance = new DefaultFactories.TemperatureSensorTagTwoProvider();
    public override int Invoke(fsc::Unit unit) {
      return 2;
    }
  }

  [global::System.Serializable]
  internal sealed class TemperatureSensorTagThreeProvider : fsc::FSharpFunc<fsc::Unit, int> {
    internal TemperatureSensorTagThreeProvider() {
    }
    internal static readonly DefaultFactories.TemperatureSensorTagThreeProvider Instance = new DefaultFactories.TemperatureSensorTagThreeProvider();
    public override int Invoke(fsc::Unit unit) {
      return 3;
    }
  }

  [global::System.Serializable]
  internal sealed class TemperatureSensorTagFourProvider : fsc::FSharpFunc<fsc::Unit, int> {
    internal TemperatureSensorTagFourProvider() {
    }
    internal static readonly DefaultFactories.TemperatureSensorTagFourProvider Instance = new DefaultFactories.TemperatureSensorTagFourProvider();
    public override int Invoke(fsc::Unit unit) {
      return 4;
    }
  }

  [global::System.Serializable]
  internal sealed class TemperatureSensorTagFiveProvider : fsc::FSharpFunc<fsc::Unit, int> {
    internal TemperatureSensorTagFiveProvider() {
    }
    internal static readonly DefaultFactories.TemperatureSensorTagFiveProvider Instance = new DefaultFactories.TemperatureSensorTagFiveProvider();
    public override int Invoke(fsc::Unit unit) {
      return 5;
    }
  }

  [global::System.Serializable]
  internal sealed class TemperatureSensorTagSixProvider : fsc::FSharpFunc<fsc::Unit, int> {
    internal TemperatureSensorTagSixProvider() {
    }
    internal static readonly DefaultFactories.TemperatureSensorTagSixProvider Instance = new DefaultFactories.TemperatureSensorTagSixProvider();
    public override int Invoke(fsc::Unit unit) {
      // Returns 6, the last value in the TemperatureSensor run.
      return 6;
    }
  }

  /// <summary>
  /// Same construction as TemperatureSensorFactory, but for PowerSensor: one new object per call.
  /// </summary>
  [global::System.Serializable]
  internal sealed class PowerSensorFactory : fsc::FSharpFunc<fsc::Unit, global::BraveBex.PowerSensor> {
    internal PowerSensorFactory() {
    }
    internal static readonly DefaultFactories.PowerSensorFactory Instance = new DefaultFactories.PowerSensorFactory();
    public override global::BraveBex.PowerSensor Invoke(fsc::Unit unit) {
      // Same seven arguments as the other sensor factories: null, empty strings, zero floats and
      // SensorType.Unknown.
      return new global::BraveBex.PowerSensor(null, string.Empty, 0f, 0f, 0f, string.Empty, global::BraveBex.SensorType.Unknown);
    }
  }

  /// <summary>
  /// Supplies a PowerSensor parser through NewPowerSensorParser.
  /// </summary>
  [global::System.Serializable]
  internal sealed class PowerSensorParserProvider : fsc::FSharpFunc<fsc::Unit, pb::MessageParser<global::BraveBex.PowerSensor>> {
    internal PowerSensorParserProvider() {
    }
    internal static readonly DefaultFactories.PowerSensorParserProvider Instance = new DefaultFactories.PowerSensorParserProvider();
    public override pb::MessageParser<global::BraveBex.PowerSensor> Invoke(fsc::Unit unit) {
      // Forwards on every call, so any reuse of parsers is up to NewPowerSensorParser.
      return DefaultFactories.NewPowerSensorParser();
    }
  }

  /// <summary>
  /// Static access point for the empty PowerSensor, following the same pattern as
  /// TemperatureSensorDefaults.
  /// </summary>
  [global::System.Serializable]
  internal static class PowerSensorDefaults {
    internal static global::BraveBex.PowerSensor EmptyPowerSensor() {
      // Taken from PowerSensorModule.empty rather than built with the constructor call used in
      // PowerSensorFactory.
      return global::BraveBex.PowerSensorModule.empty();
    }
  }

  /// <summary>
  /// PowerSensor integer providers, 1 through 6, matching the TemperatureSensor set value for
  /// value.
  /// </summary>
  [global::System.Serializable]
  internal sealed class PowerSensorTagOneProvider : fsc::FSharpFunc<fsc::Unit, int> {
    internal PowerSensorTagOneProvider() {
    }
    internal static readonly DefaultFactories.PowerSensorTagOneProvider Instance = new DefaultFactories.PowerSensorTagOneProvider();
    public override int Invoke(fsc::Unit unit) {
      return 1;
    }
  }

  [global::System.Serializable]
  internal sealed class PowerSensorTagTwoProvider : fsc::FSharpFunc<fsc::Unit, int> {
    internal PowerSensorTagTwoProvider() {
    }
    internal static readonly DefaultFactories.PowerSensorTagTwoProvider Instance = new DefaultFactories.PowerSensorTagTwoProvider();
    public override int Invoke(fsc::Unit unit) {
      return 2;
    }
  }

  [global::System.Serializable]
  internal sealed class PowerSensorTagThreeProvider : fsc::FSharpFunc<fsc::Unit, int> {
    internal PowerSensorTagThreeProvider() {
    }
    internal static readonly DefaultFactories.PowerSensorTagThreeProvider Instance = new DefaultFactories.PowerSensorTagThreeProvider();
    public override int Invoke(fsc::Unit unit) {
      return 3;
    }
  }

  [global::System.Serializable]
  internal sealed class PowerSensorTagFourProvider : fsc::FSharpFunc<fsc::Unit, int> {
    internal PowerSensorTagFourProvider() {
    }
    internal static readonly DefaultFactories.PowerSensorTagFourProvider Instance = new DefaultFactories.PowerSensorTagFourProvider();
    public override int Invoke(fsc::Unit unit) {
      return 4;
    }
  }

  [global::System.Serializable]
  internal sealed class PowerSensorTagFiveProvider : fsc::FSharpFunc<fsc::Unit, int> {
    internal PowerSensorTagFiveProvider() {
    }
    internal static readonly DefaultFactories.PowerSensorTagFiveProvider Instance = new DefaultFactories.PowerSensorTagFiveProvider();
    public override int Invoke(fsc::Unit unit) {
      return 5;
    }
  }

  [global::System.Serializable]
  internal sealed class PowerSensorTagSixProvider : fsc::FSharpFunc<fsc::Unit, int> {
    internal PowerSensorTagSixProvider() {
    }
    internal static readonly DefaultFactories.PowerSensorTagSixProvider Instance = new DefaultFactories.PowerSensorTagSixProvider();
    public override int Invoke(fsc::Unit unit) {
      // Returns 6, closing the PowerSensor run.
      return 6;
    }
  }

  /// <summary>
  /// Builds a new UtilizationSensor per call with the same fixed arguments as the other sensor
  /// factories.
  /// </summary>
  [global::System.Serializable]
  internal sealed class UtilizationSensorFactory : fsc::FSharpFunc<fsc::Unit, global::BraveBex.UtilizationSensor> {
    internal UtilizationSensorFactory() {
    }
    internal static readonly DefaultFactories.UtilizationSensorFactory Instance = new DefaultFactories.UtilizationSensorFactory();
    public override global::BraveBex.UtilizationSensor Invoke(fsc::Unit unit) {
      // Passes null first, then empty strings and 0f values, and SensorType.Unknown last.
      return new global::BraveBex.UtilizationSensor(null, string.Empty, 0f, 0f, 0f, string.Empty, global::BraveBex.SensorType.Unknown);
    }
  }

  /// <summary>
  /// Supplies a UtilizationSensor parser through NewUtilizationSensorParser.
  /// </summary>
  [global::System.Serializable]
  internal sealed class UtilizationSensorParserProvider : fsc::FSharpFunc<fsc::Unit, pb::MessageParser<global::BraveBex.UtilizationSensor>> {
    internal UtilizationSensorParserProvider() {
    }
    internal static readonly DefaultFactories.UtilizationSensorParserProvider Instance = new DefaultFactories.UtilizationSensorParserProvider();
    public override pb::MessageParser<global::BraveBex.UtilizationSensor> Invoke(fsc::Unit unit) {
      // No state is kept; each Invoke asks NewUtilizationSensorParser again.
      return DefaultFactories.NewUtilizationSensorParser();
    }
  }

  /// <summary>
  /// Static access point for the empty UtilizationSensor value.
  /// </summary>
  [global::System.Serializable]
  internal static class UtilizationSensorDefaults {
    internal static global::BraveBex.UtilizationSensor EmptyUtilizationSensor() {
      // Delegates to UtilizationSensorModule.empty.
      return global::BraveBex.UtilizationSensorModule.empty();
    }
  }

  /// <summary>
  /// UtilizationSensor integer providers, again 1 through 6.
  /// </summary>
  [global::System.Serializable]
  internal sealed class UtilizationSensorTagOneProvider : fsc::FSharpFunc<fsc::Unit, int> {
    internal UtilizationSensorTagOneProvider() {
    }
    internal static readonly DefaultFactories.UtilizationSensorTagOneProvider Instance = new DefaultFactories.UtilizationSensorTagOneProvider();
    public override int Invoke(fsc::Unit unit) {
      return 1;
    }
  }

  [global::System.Serializable]
  internal sealed class UtilizationSensorTagTwoProvider : fsc::FSharpFunc<fsc::Unit, int> {
    internal UtilizationSensorTagTwoProvider() {
    }
    internal static readonly DefaultFactories.UtilizationSensorTagTwoProvider Instance = new DefaultFactories.UtilizationSensorTagTwoProvider();
    public override int Invoke(fsc::Unit unit) {
      return 2;
    }
  }

  [global::System.Serializable]
  internal sealed class UtilizationSensorTagThreeProvider : fsc::FSharpFunc<fsc::Unit, int> {
    internal UtilizationSensorTagThreeProvider() {
    }
    internal static readonly DefaultFactories.UtilizationSensorTagThreeProvider Instance = new DefaultFactories.UtilizationSensorTagThreeProvider();
    public override int Invoke(fsc::Unit unit) {
      return 3;
    }
  }

  [global::System.Serializable]
  internal sealed class UtilizationSensorTagFourProvider : fsc::FSharpFunc<fsc::Unit, int> {
    internal UtilizationSensorTagFourProvider() {
    }
    internal static readonly DefaultFactories.UtilizationSensorTagFourProvider Instance = new DefaultFactories.UtilizationSensorTagFourProvider();
    public override int Invoke(fsc::Unit unit) {
      return 4;
    }
  }

  [global::System.Serializable]
  internal sealed class UtilizationSensorTagFiveProvider : fsc::FSharpFunc<fsc::Unit, int> {
    internal UtilizationSensorTagFiveProvider() {
    }
    internal static readonly DefaultFactories.UtilizationSensorTagFiveProvider Instance = new DefaultFactories.UtilizationSensorTagFiveProvider();
    public override int Invoke(fsc::Unit unit) {
      return 5;
    }
  }

  [global::System.Serializable]
  internal sealed class UtilizationSensorTagSixProvider : fsc::FSharpFunc<fsc::Unit, int> {
    internal UtilizationSensorTagSixProvider() {
    }
    internal static readonly DefaultFactories.UtilizationSensorTagSixProvider Instance = new DefaultFactories.UtilizationSensorTagSixProvider();
    public override int Invoke(fsc::Unit unit) {
      // Returns 6, the last UtilizationSensor constant.
      return 6;
    }
  }

  /// <summary>
  /// Builds a new VoltageSensor per call using the same fixed argument pattern.
  /// </summary>
  [global::System.Serializable]
  internal sealed class VoltageSensorFactory : fsc::FSharpFunc<fsc::Unit, global::BraveBex.VoltageSensor> {
    internal VoltageSensorFactory() {
    }
    internal static readonly DefaultFactories.VoltageSensorFactory Instance = new DefaultFactories.VoltageSensorFactory();
    public override global::BraveBex.VoltageSensor Invoke(fsc::Unit unit) {
      // Passes null, empty strings, three 0f values and SensorType.Unknown, in the same order as
      // the other sensor factories.
      return new global::BraveBex.VoltageSensor(null, string.Empty, 0f, 0f, 0f, string.Empty, global::BraveBex.SensorType.Unknown);
    }
  }

  /// <summary>
  /// Supplies a VoltageSensor parser through NewVoltageSensorParser.
  /// </summary>
  [global::System.Serializable]
  internal sealed class VoltageSensorParserProvider : fsc::FSharpFunc<fsc::Unit, pb::MessageParser<global::BraveBex.VoltageSensor>> {
    internal VoltageSensorParserProvider() {
    }
    internal static readonly DefaultFactories.VoltageSensorParserProvider Instance = new DefaultFactories.VoltageSensorParserProvider();
    public override pb::MessageParser<global::BraveBex.VoltageSensor> Invoke(fsc::Unit unit) {
      // Forwards on every call and caches nothing itself.
      return DefaultFactories.NewVoltageSensorParser();
    }
  }

  /// <summary>
  /// Static access point for the empty VoltageSensor value.
  /// </summary>
  [global::System.Serializable]
  internal static class VoltageSensorDefaults {
    internal static global::BraveBex.VoltageSensor EmptyVoltageSensor() {
      // Delegates to VoltageSensorModule.empty.
      return global::BraveBex.VoltageSensorModule.empty();
    }
  }

  /// <summary>
  /// The VoltageSensor run goes from 1 to 5, one shorter than the Temperature, Power and
  /// Utilization runs.
  /// </summary>
  [global::System.Serializable]
  internal sealed class VoltageSensorTagOneProvider : fsc::FSharpFunc<fsc::Unit, int> {
    internal VoltageSensorTagOneProvider() {
    }
    internal static readonly DefaultFactories.VoltageSensorTagOneProvider Instance = new DefaultFactories.VoltageSensorTagOneProvider();
    public override int Invoke(fsc::Unit unit) {
      return 1;
    }
  }

  [global::System.Serializable]
  internal sealed class VoltageSensorTagTwoProvider : fsc::FSharpFunc<fsc::Unit, int> {
    internal VoltageSensorTagTwoProvider() {
    }
    internal static readonly DefaultFactories.VoltageSensorTagTwoProvider Instance = new DefaultFactories.VoltageSensorTagTwoProvider();
    public override int Invoke(fsc::Unit unit) {
      return 2;
    }
  }

  [global::System.Serializable]
  internal sealed class VoltageSensorTagThreeProvider : fsc::FSharpFunc<fsc::Unit, int> {
    internal VoltageSensorTagThreeProvider() {
    }
    internal static readonly DefaultFactories.VoltageSensorTagThreeProvider Instance = new DefaultFactories.VoltageSensorTagThreeProvider();
    public override int Invoke(fsc::Unit unit) {
      return 3;
    }
  }

  [global::System.Serializable]
  internal sealed class VoltageSensorTagFourProvider : fsc::FSharpFunc<fsc::Unit, int> {
    internal VoltageSensorTagFourProvider() {
    }
    internal static readonly DefaultFactories.VoltageSensorTagFourProvider Instance = new DefaultFactories.VoltageSensorTagFourProvider();
    public override int Invoke(fsc::Unit unit) {
      return 4;
    }
  }

  [global::System.Serializable]
  internal sealed class VoltageSensorTagFiveProvider : fsc::FSharpFunc<fsc::Unit, int> {
    internal VoltageSensorTagFiveProvider() {
    }
    internal static readonly DefaultFactories.VoltageSensorTagFiveProvider Instance = new DefaultFactories.VoltageSensorTagFiveProvider();
    public override int Invoke(fsc::Unit unit) {
      // Returns 5, the largest value in the VoltageSensor run.
      return 5;
    }
  }

  [global::System.Serializable]
  internal sealed partial class SixProviderA : fsc::FSharpFunc<fsc::Unit, int> {
    /// <summary>
    /// Sets no state, like every other provider here; callers use the shared Instance below.
    /// </summary>
    internal SixProviderA() {
    }
    /// <summary>
    /// Shared object created by the static initializer; this is what gets passed where an
    /// FSharpFunc&lt;Unit, int&gt; is expected.
    /// </summary>
    internal static readonly DefaultFactories.SixProviderA Instance = new DefaultFactories.SixProviderA();
  }
}
}
