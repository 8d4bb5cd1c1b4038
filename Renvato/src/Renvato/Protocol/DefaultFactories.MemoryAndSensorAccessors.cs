/*
 * Exposes lazily created protobuf helpers as read-only static properties, for memory-module,
 * memory-timing, memory-profile, SPD, storage SMART and device-sensor messages, plus one
 * process-metrics request. Every message type except ProcessMetricsRequest gets the same set: a
 * Lazy default instance, a Lazy MessageParser<T>, and a numbered run of Lazy<int> field numbers.
 * MemoryProfile, DeviceSensors and the seven sensor types also get a Lazy FieldCodec<T>. Each
 * property returns the Lazy held in the matching camel-case static field. Nothing is built until a
 * caller reads .Value, and Lazy<T> caches that result for later reads.
 */
using System;
using Google.Protobuf;
using BraveBex;

namespace Renvato.Protocol
{
    internal static partial class DefaultFactories
    {
        /// <summary>
        /// Reading this property does not create a MemoryModuleInfo. Only
        /// MemoryModuleInfoLazy.Value runs the factory, and later reads of Value return the same
        /// cached object. The properties have no setters, so callers can read these Lazy wrappers
        /// but cannot swap them.
        /// </summary>
        internal static Lazy<MemoryModuleInfo> MemoryModuleInfoLazy => memoryModuleInfoLazy;
        /// <summary>
        /// A MessageParser&lt;MemoryModuleInfo&gt; builds a MemoryModuleInfo from serialized input
        /// through calls such as ParseFrom. Holding it in a Lazy means the parser is not created
        /// until the first caller asks for it.
        /// </summary>
        internal static Lazy<MessageParser<MemoryModuleInfo>> MemoryModuleInfoParser => memoryModuleInfoParser;
        /// <summary>
        /// The suffixes 1 through 7 only order these properties and need not equal the numbers they
        /// return. Each Lazy&lt;int&gt; produces its int on its first Value read, so reading one
        /// does not force the others.
        /// </summary>
        internal static Lazy<int> MemoryModuleInfoFieldNumber1 => memoryModuleInfoFieldNumber1;
        internal static Lazy<int> MemoryModuleInfoFieldNumber2 => memoryModuleInfoFieldNumber2;
        internal static Lazy<int> MemoryModuleInfoFieldNumber3 => memoryModuleInfoFieldNumber3;
        internal static Lazy<int> MemoryModuleInfoFieldNumber4 => memoryModuleInfoFieldNumber4;
        internal static Lazy<int> MemoryModuleInfoFieldNumber5 => memoryModuleInfoFieldNumber5;
        internal static Lazy<int> MemoryModuleInfoFieldNumber6 => memoryModuleInfoFieldNumber6;
        internal static Lazy<int> MemoryModuleInfoFieldNumber7 => memoryModuleInfoFieldNumber7;

        /// <summary>
        /// MemoryTimingInfo follows the MemoryModuleInfo layout of default instance, parser and
        /// field numbers, but with eight field numbers instead of seven.
        /// </summary>
        internal static Lazy<MemoryTimingInfo> MemoryTimingInfoLazy => memoryTimingInfoLazy;
        internal static Lazy<MessageParser<MemoryTimingInfo>> MemoryTimingInfoParser => memoryTimingInfoParser;
        internal static Lazy<int> MemoryTimingInfoFieldNumber1 => memoryTimingInfoFieldNumber1;
        internal static Lazy<int> MemoryTimingInfoFieldNumber2 => memoryTimingInfoFieldNumber2;
        internal static Lazy<int> MemoryTimingInfoFieldNumber3 => memoryTimingInfoFieldNumber3;
        internal static Lazy<int> MemoryTimingInfoFieldNumber4 => memoryTimingInfoFieldNumber4;
        internal static Lazy<int> MemoryTimingInfoFieldNumber5 => memoryTimingInfoFieldNumber5;
        internal static Lazy<int> MemoryTimingInfoFieldNumber6 => memoryTimingInfoFieldNumber6;
        internal static Lazy<int> MemoryTimingInfoFieldNumber7 => memoryTimingInfoFieldNumber7;
        internal static Lazy<int> MemoryTimingInfoFieldNumber8 => memoryTimingInfoFieldNumber8;

        /// <summary>
        /// MemoryProfile has ten field-number properties, the longest run among the memory groups.
        /// Its FieldCodec is exposed separately, after the SPD group.
        /// </summary>
        internal static Lazy<MemoryProfile> MemoryProfileLazy => memoryProfileLazy;
        internal static Lazy<MessageParser<MemoryProfile>> MemoryProfileParser => memoryProfileParser;
        internal static Lazy<int> MemoryProfileFieldNumber1 => memoryProfileFieldNumber1;
        internal static Lazy<int> MemoryProfileFieldNumber2 => memoryProfileFieldNumber2;
        internal static Lazy<int> MemoryProfileFieldNumber3 => memoryProfileFieldNumber3;
        internal static Lazy<int> MemoryProfileFieldNumber4 => memoryProfileFieldNumber4;
        internal static Lazy<int> MemoryProfileFieldNumber5 => memoryProfileFieldNumber5;
        internal static Lazy<int> MemoryProfileFieldNumber6 => memoryProfileFieldNumber6;
        internal static Lazy<int> MemoryProfileFieldNumber7 => memoryProfileFieldNumber7;
        internal static Lazy<int> MemoryProfileFieldNumber8 => memoryProfileFieldNumber8;
        internal static Lazy<int> MemoryProfileFieldNumber9 => memoryProfileFieldNumber9;
        internal static Lazy<int> MemoryProfileFieldNumber10 => memoryProfileFieldNumber10;

        /// <summary>
        /// SPDModuleInfo has the same default, parser and field-number shape, with six numbers read
        /// through Value like the groups above.
        /// </summary>
        internal static Lazy<SPDModuleInfo> SPDModuleInfoLazy => sPDModuleInfoLazy;
        internal static Lazy<MessageParser<SPDModuleInfo>> SPDModuleInfoParser => sPDModuleInfoParser;
        internal static Lazy<int> SPDModuleInfoFieldNumber1 => sPDModuleInfoFieldNumber1;
        internal static Lazy<int> SPDModuleInfoFieldNumber2 => sPDModuleInfoFieldNumber2;
        internal static Lazy<int> SPDModuleInfoFieldNumber3 => sPDModuleInfoFieldNumber3;
        internal static Lazy<int> SPDModuleInfoFieldNumber4 => sPDModuleInfoFieldNumber4;
        internal static Lazy<int> SPDModuleInfoFieldNumber5 => sPDModuleInfoFieldNumber5;
        internal static Lazy<int> SPDModuleInfoFieldNumber6 => sPDModuleInfoFieldNumber6;

        /// <summary>
        /// In Google.Protobuf, a FieldCodec&lt;T&gt; pairs a wire tag with read and write logic for
        /// one element type. RepeatedField&lt;T&gt; needs one to decode and encode a list, here a
        /// list of MemoryProfile entries.
        /// </summary>
        internal static Lazy<FieldCodec<MemoryProfile>> MemoryProfileFieldCodec => memoryProfileFieldCodec;

        /// <summary>
        /// StorageSmartData has fifteen field-number properties, the most of any message type
        /// exposed here. As elsewhere, FieldNumber1 through FieldNumber15 are positions in this
        /// list and not the returned values.
        /// </summary>
        internal static Lazy<StorageSmartData> StorageSmartDataLazy => storageSmartDataLazy;
        internal static Lazy<MessageParser<StorageSmartData>> StorageSmartDataParser => storageSmartDataParser;
        internal static Lazy<int> StorageSmartDataFieldNumber1 => storageSmartDataFieldNumber1;
        internal static Lazy<int> StorageSmartDataFieldNumber2 => storageSmartDataFieldNumber2;
        internal static Lazy<int> StorageSmartDataFieldNumber3 => storageSmartDataFieldNumber3;
        internal static Lazy<int> StorageSmartDataFieldNumber4 => storageSmartDataFieldNumber4;
        internal static Lazy<int> StorageSmartDataFieldNumber5 => storageSmartDataFieldNumber5;
        internal static Lazy<int> StorageSmartDataFieldNumber6 => storageSmartDataFieldNumber6;
        internal static Lazy<int> StorageSmartDataFieldNumber7 => storageSmartDataFieldNumber7;
        internal static Lazy<int> StorageSmartDataFieldNumber8 => storageSmartDataFieldNumber8;
        internal static Lazy<int> StorageSmartDataFieldNumber9 => storageSmartDataFieldNumber9;
        internal static Lazy<int> StorageSmartDataFieldNumber10 => storageSmartDataFieldNumber10;
        internal static Lazy<int> StorageSmartDataFieldNumber11 => storageSmartDataFieldNumber11;
        internal static Lazy<int> StorageSmartDataFieldNumber12 => storageSmartDataFieldNumber12;
        internal static Lazy<int> StorageSmartDataFieldNumber13 => storageSmartDataFieldNumber13;
        internal static Lazy<int> StorageSmartDataFieldNumber14 => storageSmartDataFieldNumber14;
        internal static Lazy<int> StorageSmartDataFieldNumber15 => storageSmartDataFieldNumber15;

        /// <summary>
        /// SensorDataReply exposes a single field number. The DeviceSensors codec right after it is
        /// what a RepeatedField&lt;DeviceSensors&gt; uses to read and write its elements.
        /// </summary>
        internal static Lazy<SensorDataReply> SensorDataReplyLazy => sensorDataReplyLazy;
        internal static Lazy<MessageParser<SensorDataReply>> SensorDataReplyParser => sensorDataReplyParser;
        internal static Lazy<int> SensorDataReplyFieldNumber1 => sensorDataReplyFieldNumber1;
        /// <summary>
        /// The global:: prefix starts name lookup at the root namespace. DeviceSensors therefore
        /// binds to BraveBex.DeviceSensors even if another type of that name is visible from
        /// Renvato.Protocol.
        /// </summary>
        internal static Lazy<FieldCodec<global::BraveBex.DeviceSensors>> DeviceSensorsFieldCodec => deviceSensorsFieldCodec;

        /// <summary>
        /// This group uses the same global:: qualification for its default instance and parser, so
        /// they all refer to the BraveBex type. DeviceSensors has ten field-number properties.
        /// </summary>
        internal static Lazy<global::BraveBex.DeviceSensors> DeviceSensorsLazy => deviceSensorsLazy;
        internal static Lazy<MessageParser<global::BraveBex.DeviceSensors>> DeviceSensorsParser => deviceSensorsParser;
        internal static Lazy<int> DeviceSensorsFieldNumber1 => deviceSensorsFieldNumber1;
        internal static Lazy<int> DeviceSensorsFieldNumber2 => deviceSensorsFieldNumber2;
        internal static Lazy<int> DeviceSensorsFieldNumber3 => deviceSensorsFieldNumber3;
        internal static Lazy<int> DeviceSensorsFieldNumber4 => deviceSensorsFieldNumber4;
        internal static Lazy<int> DeviceSensorsFieldNumber5 => deviceSensorsFieldNumber5;
        internal static Lazy<int> DeviceSensorsFieldNumber6 => deviceSensorsFieldNumber6;
        internal static Lazy<int> DeviceSensorsFieldNumber7 => deviceSensorsFieldNumber7;
        internal static Lazy<int> DeviceSensorsFieldNumber8 => deviceSensorsFieldNumber8;
        internal static Lazy<int> DeviceSensorsFieldNumber9 => deviceSensorsFieldNumber9;
        internal static Lazy<int> DeviceSensorsFieldNumber10 => deviceSensorsFieldNumber10;

        /// <summary>
        /// There is one codec for each of the seven sensor message types below: temperature, power,
        /// utilization, voltage, fan, clock and perf-limiter. Each codec lets a RepeatedField of
        /// that sensor type serialize its elements.
        /// </summary>
        internal static Lazy<FieldCodec<TemperatureSensor>> TemperatureSensorFieldCodec => temperatureSensorFieldCodec;
        internal static Lazy<FieldCodec<PowerSensor>> PowerSensorFieldCodec => powerSensorFieldCodec;
        internal static Lazy<FieldCodec<UtilizationSensor>> UtilizationSensorFieldCodec => utilizationSensorFieldCodec;
        internal static Lazy<FieldCodec<VoltageSensor>> VoltageSensorFieldCodec => voltageSensorFieldCodec;
        internal static Lazy<FieldCodec<FanSensor>> FanSensorFieldCodec => fanSensorFieldCodec;
        internal static Lazy<FieldCodec<ClockSensor>> ClockSensorFieldCodec => clockSensorFieldCodec;
        internal static Lazy<FieldCodec<PerfLimiterSensor>> PerfLimiterSensorFieldCodec => perfLimiterSensorFieldCodec;

        /// <summary>
        /// Each of the seven sensor groups from here on has the same shape: a Lazy default
        /// instance, a Lazy parser and exactly six Lazy field numbers.
        /// </summary>
        internal static Lazy<TemperatureSensor> TemperatureSensorLazy => temperatureSensorLazy;
        internal static Lazy<MessageParser<TemperatureSensor>> TemperatureSensorParser => temperatureSensorParser;
        /// <summary>
        /// The suffix need not equal the field number, so read Value to get the actual number.
        /// </summary>
        internal static Lazy<int> TemperatureSensorFieldNumber1 => temperatureSensorFieldNumber1;
        internal static Lazy<int> TemperatureSensorFieldNumber2 => temperatureSensorFieldNumber2;
        internal static Lazy<int> TemperatureSensorFieldNumber3 => temperatureSensorFieldNumber3;
        internal static Lazy<int> TemperatureSensorFieldNumber4 => temperatureSensorFieldNumber4;
        internal static Lazy<int> TemperatureSensorFieldNumber5 => temperatureSensorFieldNumber5;
        internal static Lazy<int> TemperatureSensorFieldNumber6 => temperatureSensorFieldNumber6;

        /// <summary>
        /// PowerSensor has six field numbers, matching the temperature group one for one in
        /// structure.
        /// </summary>
        internal static Lazy<PowerSensor> PowerSensorLazy => powerSensorLazy;
        internal static Lazy<MessageParser<PowerSensor>> PowerSensorParser => powerSensorParser;
        internal static Lazy<int> PowerSensorFieldNumber1 => powerSensorFieldNumber1;
        internal static Lazy<int> PowerSensorFieldNumber2 => powerSensorFieldNumber2;
        internal static Lazy<int> PowerSensorFieldNumber3 => powerSensorFieldNumber3;
        internal static Lazy<int> PowerSensorFieldNumber4 => powerSensorFieldNumber4;
        internal static Lazy<int> PowerSensorFieldNumber5 => powerSensorFieldNumber5;
        internal static Lazy<int> PowerSensorFieldNumber6 => powerSensorFieldNumber6;

        /// <summary>
        /// UtilizationSensor has the same layout, and its parser is created only on the first read
        /// of UtilizationSensorParser.Value.
        /// </summary>
        internal static Lazy<UtilizationSensor> UtilizationSensorLazy => utilizationSensorLazy;
        internal static Lazy<MessageParser<UtilizationSensor>> UtilizationSensorParser => utilizationSensorParser;
        internal static Lazy<int> UtilizationSensorFieldNumber1 => utilizationSensorFieldNumber1;
        internal static Lazy<int> UtilizationSensorFieldNumber2 => utilizationSensorFieldNumber2;
        internal static Lazy<int> UtilizationSensorFieldNumber3 => utilizationSensorFieldNumber3;
        internal static Lazy<int> UtilizationSensorFieldNumber4 => utilizationSensorFieldNumber4;
        internal static Lazy<int> UtilizationSensorFieldNumber5 => utilizationSensorFieldNumber5;
        internal static Lazy<int> UtilizationSensorFieldNumber6 => utilizationSensorFieldNumber6;

        /// <summary>
        /// The default VoltageSensor instance is created once, on the first Value read, and every
        /// later reader shares that object.
        /// </summary>
        internal static Lazy<VoltageSensor> VoltageSensorLazy => voltageSensorLazy;
        internal static Lazy<MessageParser<VoltageSensor>> VoltageSensorParser => voltageSensorParser;
        internal static Lazy<int> VoltageSensorFieldNumber1 => voltageSensorFieldNumber1;
        internal static Lazy<int> VoltageSensorFieldNumber2 => voltageSensorFieldNumber2;
        internal static Lazy<int> VoltageSensorFieldNumber3 => voltageSensorFieldNumber3;
        internal static Lazy<int> VoltageSensorFieldNumber4 => voltageSensorFieldNumber4;
        internal static Lazy<int> VoltageSensorFieldNumber5 => voltageSensorFieldNumber5;
        internal static Lazy<int> VoltageSensorFieldNumber6 => voltageSensorFieldNumber6;

        /// <summary>
        /// FanSensor has six field numbers, and its codec is FanSensorFieldCodec in the codec block
        /// above.
        /// </summary>
        internal static Lazy<FanSensor> FanSensorLazy => fanSensorLazy;
        internal static Lazy<MessageParser<FanSensor>> FanSensorParser => fanSensorParser;
        internal static Lazy<int> FanSensorFieldNumber1 => fanSensorFieldNumber1;
        internal static Lazy<int> FanSensorFieldNumber2 => fanSensorFieldNumber2;
        internal static Lazy<int> FanSensorFieldNumber3 => fanSensorFieldNumber3;
        internal static Lazy<int> FanSensorFieldNumber4 => fanSensorFieldNumber4;
        internal static Lazy<int> FanSensorFieldNumber5 => fanSensorFieldNumber5;
        internal static Lazy<int> FanSensorFieldNumber6 => fanSensorFieldNumber6;

        /// <summary>
        /// ClockSensor follows the same six-field pattern, and its codec is ClockSensorFieldCodec
        /// above.
        /// </summary>
        internal static Lazy<ClockSensor> ClockSensorLazy => clockSensorLazy;
        internal static Lazy<MessageParser<ClockSensor>> ClockSensorParser => clockSensorParser;
        internal static Lazy<int> ClockSensorFieldNumber1 => clockSensorFieldNumber1;
        internal static Lazy<int> ClockSensorFieldNumber2 => clockSensorFieldNumber2;
        internal static Lazy<int> ClockSensorFieldNumber3 => clockSensorFieldNumber3;
        internal static Lazy<int> ClockSensorFieldNumber4 => clockSensorFieldNumber4;
        internal static Lazy<int> ClockSensorFieldNumber5 => clockSensorFieldNumber5;
        internal static Lazy<int> ClockSensorFieldNumber6 => clockSensorFieldNumber6;

        /// <summary>
        /// PerfLimiterSensor is the last of the seven sensor groups, again with a default instance,
        /// a parser and six field numbers.
        /// </summary>
        internal static Lazy<PerfLimiterSensor> PerfLimiterSensorLazy => perfLimiterSensorLazy;
        internal static Lazy<MessageParser<PerfLimiterSensor>> PerfLimiterSensorParser => perfLimiterSensorParser;
        internal static Lazy<int> PerfLimiterSensorFieldNumber1 => perfLimiterSensorFieldNumber1;
        internal static Lazy<int> PerfLimiterSensorFieldNumber2 => perfLimiterSensorFieldNumber2;
        internal static Lazy<int> PerfLimiterSensorFieldNumber3 => perfLimiterSensorFieldNumber3;
        internal static Lazy<int> PerfLimiterSensorFieldNumber4 => perfLimiterSensorFieldNumber4;
        internal static Lazy<int> PerfLimiterSensorFieldNumber5 => perfLimiterSensorFieldNumber5;
        internal static Lazy<int> PerfLimiterSensorFieldNumber6 => perfLimiterSensorFieldNumber6;

        /// <summary>
        /// Only a Lazy default instance of ProcessMetricsRequest is exposed here, with no parser,
        /// codec or field-number properties next to it.
        /// </summary>
        internal static Lazy<ProcessMetricsRequest> ProcessMetricsRequestLazy => processMetricsRequestLazy;
    }
}
