using System;
using Google.Protobuf;
using BraveBex;

namespace Renvato.Protocol
{
    internal static partial class DefaultFactories
    {
        /// <summary>
        /// Each property is expression-bodied, so every read returns whatever the backing field
        /// holds at that moment; reading it does not force creation. The wrapped value is built on
        /// the first access to Value and then reused, so every caller of MemoryModuleInfoLazy.Value
        /// shares one MemoryModuleInfo, and mutating it changes what all later callers see.
        /// </summary>
        internal static Lazy<MemoryModuleInfo> MemoryModuleInfoLazy => mfn;
        /// <summary>
        /// A MessageParser throws InvalidProtocolBufferException on malformed or truncated input,
        /// so callers parsing untrusted bytes must handle that rather than expect a null result.
        /// </summary>
        internal static Lazy<MessageParser<MemoryModuleInfo>> MemoryModuleInfoParser => mfo;
        /// <summary>
        /// Protobuf field numbers identify fields on the wire. Changing the value behind any
        /// FieldNumber property breaks compatibility with data already serialized or sent by peers,
        /// even if the property name stays the same.
        /// </summary>
        internal static Lazy<int> MemoryModuleInfoFieldNumber1 => mfp;
        internal static Lazy<int> MemoryModuleInfoFieldNumber2 => mfq;
        internal static Lazy<int> MemoryModuleInfoFieldNumber3 => mfr;
        internal static Lazy<int> MemoryModuleInfoFieldNumber4 => mfs;
        internal static Lazy<int> MemoryModuleInfoFieldNumber5 => mft;
        internal static Lazy<int> MemoryModuleInfoFieldNumber6 => mfu;
        internal static Lazy<int> MemoryModuleInfoFieldNumber7 => mfv;

        /// <summary>
        /// The MemoryTimingInfo group repeats the MemoryModuleInfo layout: a shared default
        /// instance, a parser, and one field-number property for each of its eight fields.
        /// </summary>
        internal static Lazy<MemoryTimingInfo> MemoryTimingInfoLazy => mfw;
        internal static Lazy<MessageParser<MemoryTimingInfo>> MemoryTimingInfoParser => mfx;
        internal static Lazy<int> MemoryTimingInfoFieldNumber1 => mfy;
        internal static Lazy<int> MemoryTimingInfoFieldNumber2 => mfz;
        internal static Lazy<int> MemoryTimingInfoFieldNumber3 => mga;
        internal static Lazy<int> MemoryTimingInfoFieldNumber4 => mgb;
        internal static Lazy<int> MemoryTimingInfoFieldNumber5 => mgc;
        internal static Lazy<int> MemoryTimingInfoFieldNumber6 => mgd;
        internal static Lazy<int> MemoryTimingInfoFieldNumber7 => mge;
        internal static Lazy<int> MemoryTimingInfoFieldNumber8 => mgf;

        /// <summary>
        /// MemoryProfile has the longest field-number run of the memory messages, with ten fields,
        /// so new fields continue from FieldNumber10.
        /// </summary>
        internal static Lazy<MemoryProfile> MemoryProfileLazy => mgg;
        internal static Lazy<MessageParser<MemoryProfile>> MemoryProfileParser => mgh;
        internal static Lazy<int> MemoryProfileFieldNumber1 => mgi;
        internal static Lazy<int> MemoryProfileFieldNumber2 => mgj;
        internal static Lazy<int> MemoryProfileFieldNumber3 => mgk;
        internal static Lazy<int> MemoryProfileFieldNumber4 => mgl;
        internal static Lazy<int> MemoryProfileFieldNumber5 => mgm;
        internal static Lazy<int> MemoryProfileFieldNumber6 => mgn;
        internal static Lazy<int> MemoryProfileFieldNumber7 => mgo;
        internal static Lazy<int> MemoryProfileFieldNumber8 => mgp;
        internal static Lazy<int> MemoryProfileFieldNumber9 => mgq;
        internal static Lazy<int> MemoryProfileFieldNumber10 => mgr;

        /// <summary>
        /// The SPDModuleInfo field numbers follow the same stability rule as the memory messages:
        /// the name suffix counts the properties, and the wire value comes from the backing field.
        /// </summary>
        internal static Lazy<SPDModuleInfo> SPDModuleInfoLazy => mgs;
        internal static Lazy<MessageParser<SPDModuleInfo>> SPDModuleInfoParser => mgt;
        internal static Lazy<int> SPDModuleInfoFieldNumber1 => mgu;
        internal static Lazy<int> SPDModuleInfoFieldNumber2 => mgv;
        internal static Lazy<int> SPDModuleInfoFieldNumber3 => mgw;
        internal static Lazy<int> SPDModuleInfoFieldNumber4 => mgx;
        internal static Lazy<int> SPDModuleInfoFieldNumber5 => mgy;
        internal static Lazy<int> SPDModuleInfoFieldNumber6 => mgz;

        /// <summary>
        /// A FieldCodec encodes one element of a repeated field. Its tag must match the field
        /// number of the repeated field it serves, or the elements are written under the wrong
        /// field.
        /// </summary>
        internal static Lazy<FieldCodec<MemoryProfile>> MemoryProfileFieldCodec => mha;

        /// <summary>
        /// StorageSmartData carries fifteen field-number properties, the largest set in this class.
        /// </summary>
        internal static Lazy<StorageSmartData> StorageSmartDataLazy => mhb;
        internal static Lazy<MessageParser<StorageSmartData>> StorageSmartDataParser => mhc;
        internal static Lazy<int> StorageSmartDataFieldNumber1 => mhd;
        internal static Lazy<int> StorageSmartDataFieldNumber2 => mhe;
        internal static Lazy<int> StorageSmartDataFieldNumber3 => mhf;
        internal static Lazy<int> StorageSmartDataFieldNumber4 => mhg;
        internal static Lazy<int> StorageSmartDataFieldNumber5 => mhh;
        internal static Lazy<int> StorageSmartDataFieldNumber6 => mhi;
        internal static Lazy<int> StorageSmartDataFieldNumber7 => mhj;
        internal static Lazy<int> StorageSmartDataFieldNumber8 => mhk;
        internal static Lazy<int> StorageSmartDataFieldNumber9 => mhl;
        internal static Lazy<int> StorageSmartDataFieldNumber10 => mhm;
        internal static Lazy<int> StorageSmartDataFieldNumber11 => mhn;
        internal static Lazy<int> StorageSmartDataFieldNumber12 => mho;
        internal static Lazy<int> StorageSmartDataFieldNumber13 => mhp;
        internal static Lazy<int> StorageSmartDataFieldNumber14 => mhq;
        internal static Lazy<int> StorageSmartDataFieldNumber15 => mhr;

        /// <summary>
        /// SensorDataReply exposes only one field number. The DeviceSensors codec that follows
        /// encodes repeated DeviceSensors elements.
        /// </summary>
        internal static Lazy<SensorDataReply> SensorDataReplyLazy => mhs;
        internal static Lazy<MessageParser<SensorDataReply>> SensorDataReplyParser => mht;
        internal static Lazy<int> SensorDataReplyFieldNumber1 => mhu;
        /// <summary>
        /// As a FieldCodec, this writes a DeviceSensors element when an instance is present. An
        /// empty repeated field writes no elements at all.
        /// </summary>
        internal static Lazy<FieldCodec<global::BraveBex.DeviceSensors>> DeviceSensorsFieldCodec => mhv;

        /// <summary>
        /// DeviceSensors has ten field numbers. Seven typed sensor codecs follow it, one for each
        /// repeated sensor list.
        /// </summary>
        internal static Lazy<global::BraveBex.DeviceSensors> DeviceSensorsLazy => mhw;
        internal static Lazy<MessageParser<global::BraveBex.DeviceSensors>> DeviceSensorsParser => mhx;
        internal static Lazy<int> DeviceSensorsFieldNumber1 => mhy;
        internal static Lazy<int> DeviceSensorsFieldNumber2 => mhz;
        internal static Lazy<int> DeviceSensorsFieldNumber3 => mia;
        internal static Lazy<int> DeviceSensorsFieldNumber4 => mib;
        internal static Lazy<int> DeviceSensorsFieldNumber5 => mic;
        internal static Lazy<int> DeviceSensorsFieldNumber6 => mid;
        internal static Lazy<int> DeviceSensorsFieldNumber7 => mie;
        internal static Lazy<int> DeviceSensorsFieldNumber8 => mif;
        internal static Lazy<int> DeviceSensorsFieldNumber9 => mig;
        internal static Lazy<int> DeviceSensorsFieldNumber10 => mih;

        /// <summary>
        /// The seven codecs must keep pace with the sensor messages declared below. If a sensor
        /// kind is added without its codec, its list has no element encoder here.
        /// </summary>
        internal static Lazy<FieldCodec<TemperatureSensor>> TemperatureSensorFieldCodec => mii;
        internal static Lazy<FieldCodec<PowerSensor>> PowerSensorFieldCodec => mij;
        internal static Lazy<FieldCodec<UtilizationSensor>> UtilizationSensorFieldCodec => mik;
        internal static Lazy<FieldCodec<VoltageSensor>> VoltageSensorFieldCodec => mil;
        internal static Lazy<FieldCodec<FanSensor>> FanSensorFieldCodec => mim;
        internal static Lazy<FieldCodec<ClockSensor>> ClockSensorFieldCodec => min;
        internal static Lazy<FieldCodec<PerfLimiterSensor>> PerfLimiterSensorFieldCodec => mio;

        /// <summary>
        /// Each sensor message from here on (temperature, power, utilization, voltage, fan, clock
        /// and perf limiter) exposes exactly six field numbers. Keeping that parallel shape makes
        /// the groups easy to check against one another.
        /// </summary>
        internal static Lazy<TemperatureSensor> TemperatureSensorLazy => mip;
        internal static Lazy<MessageParser<TemperatureSensor>> TemperatureSensorParser => miq;
        internal static Lazy<int> TemperatureSensorFieldNumber1 => mir;
        internal static Lazy<int> TemperatureSensorFieldNumber2 => mis;
        internal static Lazy<int> TemperatureSensorFieldNumber3 => mit;
        internal static Lazy<int> TemperatureSensorFieldNumber4 => miu;
        internal static Lazy<int> TemperatureSensorFieldNumber5 => miv;
        internal static Lazy<int> TemperatureSensorFieldNumber6 => miw;

        internal static Lazy<PowerSensor> PowerSensorLazy => mix;
        internal static Lazy<MessageParser<PowerSensor>> PowerSensorParser => miy;
        internal static Lazy<int> PowerSensorFieldNumber1 => miz;
        internal static Lazy<int> PowerSensorFieldNumber2 => mja;
        internal static Lazy<int> PowerSensorFieldNumber3 => mjb;
        internal static Lazy<int> PowerSensorFieldNumber4 => mjc;
        internal static Lazy<int> PowerSensorFieldNumber5 => mjd;
        internal static Lazy<int> PowerSensorFieldNumber6 => mje;

        internal static Lazy<UtilizationSensor> UtilizationSensorLazy => mjf;
        internal static Lazy<MessageParser<UtilizationSensor>> UtilizationSensorParser => mjg;
        internal static Lazy<int> UtilizationSensorFieldNumber1 => mjh;
        internal static Lazy<int> UtilizationSensorFieldNumber2 => mji;
        internal static Lazy<int> UtilizationSensorFieldNumber3 => mjj;
        internal static Lazy<int> UtilizationSensorFieldNumber4 => mjk;
        internal static Lazy<int> UtilizationSensorFieldNumber5 => mjl;
        internal static Lazy<int> UtilizationSensorFieldNumber6 => mjm;

        internal static Lazy<VoltageSensor> VoltageSensorLazy => mjn;
        internal static Lazy<MessageParser<VoltageSensor>> VoltageSensorParser => mjo;
        internal static Lazy<int> VoltageSensorFieldNumber1 => mjp;
        internal static Lazy<int> VoltageSensorFieldNumber2 => mjq;
        internal static Lazy<int> VoltageSensorFieldNumber3 => mjr;
        internal static Lazy<int> VoltageSensorFieldNumber4 => mjs;
        internal static Lazy<int> VoltageSensorFieldNumber5 => mjt;
        internal static Lazy<int> VoltageSensorFieldNumber6 => mju;

        internal static Lazy<FanSensor> FanSensorLazy => mjv;
        internal static Lazy<MessageParser<FanSensor>> FanSensorParser => mjw;
        internal static Lazy<int> FanSensorFieldNumber1 => mjx;
        internal static Lazy<int> FanSensorFieldNumber2 => mjy;
        internal static Lazy<int> FanSensorFieldNumber3 => mjz;
        internal static Lazy<int> FanSensorFieldNumber4 => mka;
        internal static Lazy<int> FanSensorFieldNumber5 => mkb;
        internal static Lazy<int> FanSensorFieldNumber6 => mkc;

        internal static Lazy<ClockSensor> ClockSensorLazy => mkd;
        internal static Lazy<MessageParser<ClockSensor>> ClockSensorParser => mke;
        internal static Lazy<int> ClockSensorFieldNumber1 => mkf;
        internal static Lazy<int> ClockSensorFieldNumber2 => mkg;
        internal static Lazy<int> ClockSensorFieldNumber3 => mkh;
        internal static Lazy<int> ClockSensorFieldNumber4 => mki;
        internal static Lazy<int> ClockSensorFieldNumber5 => mkj;
        internal static Lazy<int> ClockSensorFieldNumber6 => mkk;

        internal static Lazy<PerfLimiterSensor> PerfLimiterSensorLazy => mkl;
        internal static Lazy<MessageParser<PerfLimiterSensor>> PerfLimiterSensorParser => mkm;
        internal static Lazy<int> PerfLimiterSensorFieldNumber1 => mkn;
        internal static Lazy<int> PerfLimiterSensorFieldNumber2 => mko;
        internal static Lazy<int> PerfLimiterSensorFieldNumber3 => mkp;
        internal static Lazy<int> PerfLimiterSensorFieldNumber4 => mkq;
        internal static Lazy<int> PerfLimiterSensorFieldNumber5 => mkr;
        internal static Lazy<int> PerfLimiterSensorFieldNumber6 => mks;

        /// <summary>
        /// Only the default-instance accessor is exposed for ProcessMetricsRequest. No parser or
        /// field numbers for it are provided in this class.
        /// </summary>
        internal static Lazy<ProcessMetricsRequest> ProcessMetricsRequestLazy => mkt;
    }
}
