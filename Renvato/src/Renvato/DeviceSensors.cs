/*
 * Turns hardware and system measurements into flat arrays of ApiTypes.DeviceSensorReading records,
 * all stamped with one formatted capture time. CollectAllReadings takes a single UtcNow and builds
 * the memory, power, disk and an always-empty tuple group. It then asks L2Service for a
 * SensorDataReply. Without a reply, the cached InfoTypes.Sensors snapshot is expanded by
 * BuildSensorReadings; with one, BuildReplyReadings supplies device readings and the cached
 * snapshot adds only what ReadingKindFilter keeps. Nested FSharpFunc subclasses serve as the
 * mapping, filtering and formatting closures passed to F# list, seq and array functions, and
 * ResourceDecoder.LookupString supplies every label, unit and kind string, so equal keys give
 * equal strings across builders.
 */
using System;
using System.Text.Json;
using Google.Protobuf;
using Microsoft.FSharp.Collections;
using Microsoft.FSharp.Core;
using BraveBex;

namespace Renvato
{
    public static partial class DeviceSensors
    {
        /// <summary>
        /// Three device type codes each get their own lookup string. Any other code gets a shared
        /// prefix lookup followed by the code written in invariant culture, so 7 yields that prefix
        /// plus "7" and -5 yields the prefix plus "-5". The keys for 4 and 32 are the same ones the
        /// CPU and GPU mappers pass as reading kind, and 32768 is the class DeviceFilter selects.
        /// </summary>
        internal static string ResolveDeviceLabel(int deviceType)
        {
            if (deviceType == 4) { return ResourceDecoder.LookupString(-1293263443); }
            else if (deviceType == 32) { return ResourceDecoder.LookupString(-1293263461); }
            else if (deviceType == 32768) { return ResourceDecoder.LookupString(-1293263487); }
            else { return ResourceDecoder.LookupString(-1293398931) + deviceType.ToString(System.Globalization.CultureInfo.InvariantCulture); }
        }

        /// <summary>
        /// Maps each listed SensorType to its own lookup key. Unknown and the default branch share
        /// one key, so a value outside the listed cases comes back with the same label as Unknown
        /// instead of throwing.
        /// </summary>
        public static string SensorTypeLabel(SensorType sensorType)
        {
            switch (sensorType)
            {
                case SensorType.Unknown:
                    return ResourceDecoder.LookupString(-1293398945);
                case SensorType.SensorTemperatureCpu:
                    return ResourceDecoder.LookupString(-1293398091);
                case SensorType.SensorTemperatureCpuPackage:
                    return ResourceDecoder.LookupString(-1293398122);
                case SensorType.SensorTemperatureCpuCore:
                    return ResourceDecoder.LookupString(-1293398021);
                case SensorType.SensorTemperatureGpu:
                    return ResourceDecoder.LookupString(-1293398055);
                case SensorType.SensorTemperatureGpuHotspot:
                    return ResourceDecoder.LookupString(-1293398214);
                case SensorType.SensorPowerCpuPackage:
                    return ResourceDecoder.LookupString(-1293398241);
                case SensorType.SensorPowerCpuCore:
                    return ResourceDecoder.LookupString(-1293398146);
                case SensorType.SensorPowerGpu:
                    return ResourceDecoder.LookupString(-1293398182);
                case SensorType.SensorUtilizationCpuPackage:
                    return ResourceDecoder.LookupString(-1293398195);
                case SensorType.SensorUtilizationCpuCore:
                    return ResourceDecoder.LookupString(-1293398378);
                case SensorType.SensorUtilizationGpu:
                    return ResourceDecoder.LookupString(-1293398284);
                case SensorType.SensorUtilizationMemory:
                    return ResourceDecoder.LookupString(-1293398319);
                case SensorType.SensorClockCpu:
                    return ResourceDecoder.LookupString(-1293398479);
                case SensorType.SensorClockCpuCore:
                    return ResourceDecoder.LookupString(-1293398488);
                case SensorType.SensorClockGpu:
                    return ResourceDecoder.LookupString(-1293398524);
                case SensorType.SensorClockSoc:
                    return ResourceDecoder.LookupString(-1293398401);
                case SensorType.SensorVoltageCpu:
                    return ResourceDecoder.LookupString(-1293398442);
                case SensorType.SensorVoltageDram:
                    return ResourceDecoder.LookupString(-1293398449);
                case SensorType.SensorVoltageGpu:
                    return ResourceDecoder.LookupString(-1293389403);
                case SensorType.SensorFanCpu:
                    return ResourceDecoder.LookupString(-1293389438);
                case SensorType.SensorFanGpu:
                    return ResourceDecoder.LookupString(-1293389321);
                case SensorType.SensorFanPump:
                    return ResourceDecoder.LookupString(-1293389336);
                case SensorType.SensorPerfLimitThermal:
                    return ResourceDecoder.LookupString(-1293389374);
                case SensorType.SensorPerfLimitPower:
                    return ResourceDecoder.LookupString(-1293389534);
                case SensorType.SensorPerfLimitVoltage:
                    return ResourceDecoder.LookupString(-1293389540);
                case SensorType.SensorPerfLimitUnknown:
                    return ResourceDecoder.LookupString(-1293389444);
                case SensorType.SensorClockCpuBus:
                    return ResourceDecoder.LookupString(-1293389476);
                case SensorType.SensorUtilizationNpu:
                    return ResourceDecoder.LookupString(-1293389637);
                case SensorType.SensorClockNpu:
                    return ResourceDecoder.LookupString(-1293389676);
                default:
                    return ResourceDecoder.LookupString(-1293398945);
            }
        }

        /// <summary>
        /// Walks reply.Devices lazily: DeviceFilter keeps devices whose DeviceClass is 32768,
        /// UtilizationSensorsSelector flattens their Utilization fields in device order, and
        /// TryFind stops at the first sensor whose SensorKind is SensorUtilizationNpu. When several
        /// matching devices each report NPU utilization, only the first one in that order is
        /// returned.
        /// </summary>
        public static FSharpOption<double> FindNpuUtilization(SensorDataReply reply)
        {
            // Both closures are shared static instances, so each call allocates only the sequence
            // pipeline itself.
            var clo1 = DeviceSensors.NpuUtilizationPredicate.NpuPredicateInstance;
            var clo2 = DeviceSensors.UtilizationSensorsSelector.UtilizationSelectorInstance;
            var matchValue = Microsoft.FSharp.Collections.SeqModule.TryFind<UtilizationSensor>(clo1, Microsoft.FSharp.Collections.SeqModule.Collect<BraveBex.DeviceSensors, Google.Protobuf.Collections.RepeatedField<UtilizationSensor>, UtilizationSensor>(clo2, Microsoft.FSharp.Collections.SeqModule.Filter<BraveBex.DeviceSensors>(DeviceSensors.DeviceFilter.DeviceFilterInstance, reply.Devices)));
            // F# represents None as a null FSharpOption reference, so this test is the None check.
            // An empty Devices list, no device of class 32768, or no NPU sensor all reach the else
            // branch.
            if (matchValue != null)
            {
                var some = matchValue;
                var x = some.Value;
                return Microsoft.FSharp.Core.FSharpOption<double>.Some(x.SensorValue);
            }
            else
            {
                // Returning null is how None is produced for an FSharpOption result, so callers
                // test for null or use option helpers rather than reading Value directly.
                return null;
            }
        }

        /// <summary>
        /// Expands one InfoTypes.Sensors snapshot into readings in a fixed order: CPU, GPU,
        /// battery, the single memUsage reading, then network. Each group is gated on its own, so
        /// any group can be empty, and a snapshot with nothing set yields an empty array.
        /// </summary>
        public static ApiTypes.DeviceSensorReading[] BuildSensorReadings(DateTime capturedAt, InfoTypes.Sensors sensors)
        {
            // The timestamp is formatted once and handed to every mapper, so all readings from
            // this call carry the identical string.
            var capturedAtIso = Renvato.Sensors.L2Service.FormatUtcTimestamp(capturedAt);
            // HasActivity gates only the CPU and GPU groups. Battery, memUsage and network
            // readings are still built when it is false.
            var isSnapshotAvailable = Renvato.Sensors.Snapshot.HasActivity(sensors);
            FSharpList<ApiTypes.DeviceSensorReading> cpuReadings;
            if (isSnapshotAvailable)
            {
                // MapIndexed passes each CPU's zero-based position, which CpuSensorReadingsMapper
                // writes as the sensor name, so the first entry is named "0" and the second "1".
                // Each entry yields a list of four readings.
                var cpuMappings = Microsoft.FSharp.Collections.ListModule.MapIndexed<InfoTypes.CpuSensor, FSharpList<ApiTypes.DeviceSensorReading>>(new DeviceSensors.CpuSensorReadingsMapper(capturedAtIso), sensors.cpuSensors);
                // Concat flattens the per-CPU lists and keeps CPU order, so two CPUs give eight
                // readings.
                cpuReadings = Microsoft.FSharp.Collections.ListModule.Concat<ApiTypes.DeviceSensorReading>(cpuMappings);
            }
            else
            {
                // An inactive snapshot yields no CPU readings even when cpuSensors has entries.
                cpuReadings = FSharpList<ApiTypes.DeviceSensorReading>.Empty;
            }

            FSharpList<ApiTypes.DeviceSensorReading> gpuReadings;
            if (isSnapshotAvailable)
            {
                // Collect maps and flattens in one pass. Each GPU contributes three or four
                // readings, depending on whether its frequency is present.
                gpuReadings = Microsoft.FSharp.Collections.ListModule.Collect<InfoTypes.GpuSensor, ApiTypes.DeviceSensorReading>(new DeviceSensors.GpuSensorReadingsMapper(capturedAtIso), sensors.gpuSensors);
            }
            else
            {
                gpuReadings = FSharpList<ApiTypes.DeviceSensorReading>.Empty;
            }

            bool hasMemory;
            // The battery group is built when either capacity is positive. With design 0 and full
            // 0 the group is skipped, even though BuildLoadReadings itself would still emit its
            // three unconditional readings.
            if (sensors.batteryDesignCapacity > 0)
            {
                hasMemory = true;
            }
            else
            {
                hasMemory = sensors.batteryFullCapacity > 0;
            }

            FSharpList<ApiTypes.DeviceSensorReading> memoryReadings;
            if (hasMemory)
            {
                // null is passed for the trailing Unit parameter, which BuildLoadReadings never
                // reads.
                memoryReadings = DeviceSensors.BuildLoadReadings(sensors, capturedAtIso, null);
            }
            else
            {
                memoryReadings = FSharpList<ApiTypes.DeviceSensorReading>.Empty;
            }

            FSharpList<ApiTypes.DeviceSensorReading> softwareReadings;
            // Only a strictly positive memUsage produces a reading. Zero, negative and NaN values
            // are dropped, because NaN > 0 is false.
            if (sensors.memUsage > 0d)
            {
                softwareReadings = FSharpList<ApiTypes.DeviceSensorReading>.Cons(DeviceSensors.CreateReading(capturedAtIso, ResourceDecoder.LookupString(-1293257429), string.Empty, ResourceDecoder.LookupString(-1293389778), sensors.memUsage, ResourceDecoder.LookupString(-1293399024)), FSharpList<ApiTypes.DeviceSensorReading>.Empty);
            }
            else
            {
                softwareReadings = FSharpList<ApiTypes.DeviceSensorReading>.Empty;
            }

            FSharpList<ApiTypes.DeviceSensorReading> networkReadings;
            // networkSensor is an option in which null means None. The test must come first
            // because BuildNetworkReadings reads Value without checking.
            var matchValue = sensors.networkSensor;
            if (matchValue == null)
            {
                networkReadings = FSharpList<ApiTypes.DeviceSensorReading>.Empty;
            }
            else
            {
                networkReadings = DeviceSensors.BuildNetworkReadings(capturedAtIso, matchValue, null);
            }

            // op_Append is right-nested, so the lists are joined from the tail forward. The final
            // order is CPU, GPU, battery, memUsage, network before conversion to an array.
            return Microsoft.FSharp.Collections.ArrayModule.OfList<ApiTypes.DeviceSensorReading>(Microsoft.FSharp.Core.Operators.op_Append<ApiTypes.DeviceSensorReading>(cpuReadings, Microsoft.FSharp.Core.Operators.op_Append<ApiTypes.DeviceSensorReading>(gpuReadings, Microsoft.FSharp.Core.Operators.op_Append<ApiTypes.DeviceSensorReading>(memoryReadings, Microsoft.FSharp.Core.Operators.op_Append<ApiTypes.DeviceSensorReading>(softwareReadings, networkReadings)))));
        }

        /// <summary>
        /// Each named-value tuple from MemoryPressure.ToNamedValues becomes one reading through
        /// MemoryTupleReadingMapper, in list order. An empty list gives an empty array.
        /// </summary>
        public static ApiTypes.DeviceSensorReading[] BuildMemoryReadings(DateTime capturedAt, MemoryPressure.Reading memoryReading)
        {
            var capturedAtIso = Renvato.Sensors.L2Service.FormatUtcTimestamp(capturedAt);
            return Microsoft.FSharp.Collections.ArrayModule.OfList<ApiTypes.DeviceSensorReading>(Microsoft.FSharp.Collections.ListModule.Map<Tuple<string, double, string>, ApiTypes.DeviceSensorReading>(new DeviceSensors.MemoryTupleReadingMapper(capturedAtIso), MemoryPressure.ToNamedValues(memoryReading)));
        }

        /// <summary>
        /// Every tuple from PowerPolicy.ToNamedValues becomes one reading, carrying its name and detail through.
        /// </summary>
        public static ApiTypes.DeviceSensorReading[] BuildPowerReadings(DateTime capturedAt, PowerPolicy.Reading powerReading)
        {
            var capturedAtIso = Renvato.Sensors.L2Service.FormatUtcTimestamp(capturedAt);
            return Microsoft.FSharp.Collections.ArrayModule.OfList<ApiTypes.DeviceSensorReading>(Microsoft.FSharp.Collections.ListModule.Map<Tuple<string, double, string, string, string>, ApiTypes.DeviceSensorReading>(new DeviceSensors.ExtendedTupleReadingMapper(capturedAtIso), PowerPolicy.ToNamedValues(powerReading)));
        }

        /// <summary>
        /// General path for three-field tuples, where every tuple maps to exactly one reading.
        /// CollectAllReadings uses it for disk latencies and for the empty wear list.
        /// </summary>
        public static ApiTypes.DeviceSensorReading[] BuildTupleReadings(DateTime capturedAt, FSharpList<Tuple<string, double, string>> readings)
        {
            var capturedAtIso = Renvato.Sensors.L2Service.FormatUtcTimestamp(capturedAt);
            return Microsoft.FSharp.Collections.ArrayModule.OfList<ApiTypes.DeviceSensorReading>(Microsoft.FSharp.Collections.ListModule.Map<Tuple<string, double, string>, ApiTypes.DeviceSensorReading>(new DeviceSensors.SimpleTupleReadingMapper(capturedAtIso), readings));
        }

        /// <summary>
        /// A single UtcNow is taken up front and passed to every builder, so memory, power, disk,
        /// wear and device readings share one timestamp. The four non-device groups are sampled
        /// before the sensor reply is read. The result is always ordered as device readings first,
        /// then memory, power, disk and wear.
        /// </summary>
        public static ApiTypes.DeviceSensorReading[] CollectAllReadings()
        {
            var capturedAt = System.DateTime.UtcNow;
            var memoryReading = BuildMemoryReadings(capturedAt, MemoryPressure.SampleReading());
            var powerReading = BuildPowerReadings(capturedAt, PowerPolicy.ReadPowerReading());
            var diskReadings = BuildTupleReadings(capturedAt, DiskLatency.ReadLatencies());
            // Mapping an empty list always gives an empty array, so this group adds nothing to
            // either result.
            var wearReadings = BuildTupleReadings(capturedAt, FSharpList<Tuple<string, double, string>>.Empty);
            // The reply comes back as an FSharpOption, and null stands for None.
            var matchValue = Renvato.Sensors.L2Service.ReadSensorDataReply();
            // When ReadSensorDataReply yields nothing, the cached snapshot supplies all device readings.
            if (matchValue == null)
            {
                return Microsoft.FSharp.Collections.ArrayModule.Concat<ApiTypes.DeviceSensorReading>(new ApiTypes.DeviceSensorReading[][] {
                    BuildSensorReadings(capturedAt, Renvato.Sensors.Service.GetCachedSensors()),
                    memoryReading,
                    powerReading,
                    diskReadings,
                    wearReadings
                });
            }
            else
            {
                var reply = matchValue;
                // In this branch the reply, not the cached snapshot, supplies the CPU-, GPU- and
                // device-level readings through BuildReplyReadings.
                var l2DeviceReadings = BuildReplyReadings(capturedAt, reply.Value);
                // The cached snapshot is still expanded in full, but only readings whose
                // device_class equals one of the three strings ReadingKindFilter tests survive.
                // Those keys are the ones the battery, memUsage, memory-tuple and network builders
                // pass as kind, while the CPU and GPU mappers pass other keys.
                var npuReadings = Microsoft.FSharp.Collections.ArrayModule.Filter(DeviceSensors.ReadingKindFilter.ReadingFilterInstance, BuildSensorReadings(capturedAt, Renvato.Sensors.Service.GetCachedSensors()));
                return Microsoft.FSharp.Collections.ArrayModule.Concat<ApiTypes.DeviceSensorReading>(new ApiTypes.DeviceSensorReading[][] {
                    l2DeviceReadings,
                    npuReadings,
                    memoryReading,
                    powerReading,
                    diskReadings,
                    wearReadings
                });
            }
        }

        /// <summary>
        /// Fills the two positions after the sensor name with empty strings and the last two with
        /// null. Readings built here carry only the timestamp, kind, sensor name, unit, number and
        /// text, and device-wide callers pass string.Empty as the sensor name.
        /// </summary>
        internal static ApiTypes.DeviceSensorReading CreateReading(string capturedAtIso, string metricKind, string sensorName, string unit, double numericValue, string textValue)
        {
            return new ApiTypes.DeviceSensorReading(capturedAtIso, metricKind, sensorName, string.Empty, string.Empty, unit, numericValue, textValue, null, null);
        }

        /// <summary>
        /// Three readings are always emitted first, in order: battery percent, battery rate, and
        /// the on-battery flag as 1.0 or 0.0. Up to four more follow, each only when its source is
        /// positive: capacity ratio, design capacity, full capacity, then cycle count. The flag and
        /// cycle count are the only readings with an empty text value.
        /// </summary>
        internal static FSharpList<ApiTypes.DeviceSensorReading> BuildLoadReadings(InfoTypes.Sensors sensors, string capturedAtIso, Microsoft.FSharp.Core.Unit unused)
        {
            // The ratio needs both capacities positive, which also rules out division by zero.
            // Multiplying by 100.0 first keeps the division in double arithmetic, so full 45000
            // over design 50000 gives 90.0 even when both fields are integers.
            var utilizationReading = sensors.batteryDesignCapacity > 0 && sensors.batteryFullCapacity > 0 ? FSharpList<ApiTypes.DeviceSensorReading>.Cons(DeviceSensors.CreateReading(capturedAtIso, ResourceDecoder.LookupString(-1293264079), string.Empty, ResourceDecoder.LookupString(-1293389795), 100.0 * sensors.batteryFullCapacity / sensors.batteryDesignCapacity, ResourceDecoder.LookupString(-1293399024)), FSharpList<ApiTypes.DeviceSensorReading>.Empty) : FSharpList<ApiTypes.DeviceSensorReading>.Empty;
            // The design and full capacity readings share one unit key and differ only in their
            // label key.
            var totalReading = sensors.batteryDesignCapacity > 0 ? FSharpList<ApiTypes.DeviceSensorReading>.Cons(DeviceSensors.CreateReading(capturedAtIso, ResourceDecoder.LookupString(-1293264079), string.Empty, ResourceDecoder.LookupString(-1293389705), sensors.batteryDesignCapacity, ResourceDecoder.LookupString(-1293389719)), FSharpList<ApiTypes.DeviceSensorReading>.Empty) : FSharpList<ApiTypes.DeviceSensorReading>.Empty;
            var usedReading = sensors.batteryFullCapacity > 0 ? FSharpList<ApiTypes.DeviceSensorReading>.Cons(DeviceSensors.CreateReading(capturedAtIso, ResourceDecoder.LookupString(-1293264079), string.Empty, ResourceDecoder.LookupString(-1293389737), sensors.batteryFullCapacity, ResourceDecoder.LookupString(-1293389719)), FSharpList<ApiTypes.DeviceSensorReading>.Empty) : FSharpList<ApiTypes.DeviceSensorReading>.Empty;
            // A zero cycle count is treated as unreported and left out.
            var availableReading = sensors.batteryCycles > 0 ? FSharpList<ApiTypes.DeviceSensorReading>.Cons(DeviceSensors.CreateReading(capturedAtIso, ResourceDecoder.LookupString(-1293264079), string.Empty, ResourceDecoder.LookupString(-1293389749), sensors.batteryCycles, string.Empty), FSharpList<ApiTypes.DeviceSensorReading>.Empty) : FSharpList<ApiTypes.DeviceSensorReading>.Empty;
            // The unconditional readings are consed together and placed ahead of the optional
            // ones. A consumer that relies on position will see later readings shift when an
            // optional one is absent.
            return Microsoft.FSharp.Core.Operators.op_Append<ApiTypes.DeviceSensorReading>(FSharpList<ApiTypes.DeviceSensorReading>.Cons(DeviceSensors.CreateReading(capturedAtIso, ResourceDecoder.LookupString(-1293264079), string.Empty, ResourceDecoder.LookupString(-1293388876), sensors.batteryPercent, ResourceDecoder.LookupString(-1293399024)), FSharpList<ApiTypes.DeviceSensorReading>.Cons(DeviceSensors.CreateReading(capturedAtIso, ResourceDecoder.LookupString(-1293264079), string.Empty, ResourceDecoder.LookupString(-1293388882), sensors.batteryRate, ResourceDecoder.LookupString(-1293388899)), FSharpList<ApiTypes.DeviceSensorReading>.Cons(DeviceSensors.CreateReading(capturedAtIso, ResourceDecoder.LookupString(-1293264079), string.Empty, ResourceDecoder.LookupString(-1293388918), sensors.isOnBattery ? 1.0 : 0.0, string.Empty), FSharpList<ApiTypes.DeviceSensorReading>.Empty))), Microsoft.FSharp.Core.Operators.op_Append<ApiTypes.DeviceSensorReading>(utilizationReading, Microsoft.FSharp.Core.Operators.op_Append<ApiTypes.DeviceSensorReading>(totalReading, Microsoft.FSharp.Core.Operators.op_Append<ApiTypes.DeviceSensorReading>(usedReading, availableReading))));
        }

        /// <summary>
        /// Requires Some, because Value is read without a check and the caller screens out None.
        /// Each of the six values gives at most one reading, in the order ReceiveRate, SendRate,
        /// ReceiveTotal, SendTotal, LinkSpeed, Latency.
        /// </summary>
        internal static FSharpList<ApiTypes.DeviceSensorReading> BuildNetworkReadings(string capturedAtIso, FSharpOption<InfoTypes.NetworkSensor> networkOption, Microsoft.FSharp.Core.Unit unused)
        {
            var networkSensor = networkOption.Value;
            // The first three tests use != 0.0, so negative values are kept. The last three
            // require > 0.0 and drop negatives. NaN passes the != tests but fails the > tests.
            var rxRateReading = networkSensor.ReceiveRate != 0.0 ? FSharpList<ApiTypes.DeviceSensorReading>.Cons(DeviceSensors.CreateReading(capturedAtIso, ResourceDecoder.LookupString(-1293263910), string.Empty, ResourceDecoder.LookupString(-1293388805), networkSensor.ReceiveRate, ResourceDecoder.LookupString(-1293388821)), FSharpList<ApiTypes.DeviceSensorReading>.Empty) : FSharpList<ApiTypes.DeviceSensorReading>.Empty;
            var txRateReading = networkSensor.SendRate != 0.0 ? FSharpList<ApiTypes.DeviceSensorReading>.Cons(DeviceSensors.CreateReading(capturedAtIso, ResourceDecoder.LookupString(-1293263910), string.Empty, ResourceDecoder.LookupString(-1293388847), networkSensor.SendRate, ResourceDecoder.LookupString(-1293388821)), FSharpList<ApiTypes.DeviceSensorReading>.Empty) : FSharpList<ApiTypes.DeviceSensorReading>.Empty;
            var latencyReading = networkSensor.ReceiveTotal != 0.0 ? FSharpList<ApiTypes.DeviceSensorReading>.Cons(DeviceSensors.CreateReading(capturedAtIso, ResourceDecoder.LookupString(-1293263910), string.Empty, ResourceDecoder.LookupString(-1293388858), networkSensor.ReceiveTotal, ResourceDecoder.LookupString(-1293389007)), FSharpList<ApiTypes.DeviceSensorReading>.Empty) : FSharpList<ApiTypes.DeviceSensorReading>.Empty;
            var totalRxReading = networkSensor.SendTotal > 0.0 ? FSharpList<ApiTypes.DeviceSensorReading>.Cons(DeviceSensors.CreateReading(capturedAtIso, ResourceDecoder.LookupString(-1293263910), string.Empty, ResourceDecoder.LookupString(-1293388994), networkSensor.SendTotal, ResourceDecoder.LookupString(-1293399024)), FSharpList<ApiTypes.DeviceSensorReading>.Empty) : FSharpList<ApiTypes.DeviceSensorReading>.Empty;
            var totalTxReading = networkSensor.LinkSpeed > 0.0 ? FSharpList<ApiTypes.DeviceSensorReading>.Cons(DeviceSensors.CreateReading(capturedAtIso, ResourceDecoder.LookupString(-1293263910), string.Empty, ResourceDecoder.LookupString(-1293389011), networkSensor.LinkSpeed, ResourceDecoder.LookupString(-1293389054)), FSharpList<ApiTypes.DeviceSensorReading>.Empty) : FSharpList<ApiTypes.DeviceSensorReading>.Empty;
            var activeConnectionsReading = networkSensor.Latency > 0.0 ? FSharpList<ApiTypes.DeviceSensorReading>.Cons(DeviceSensors.CreateReading(capturedAtIso, ResourceDecoder.LookupString(-1293263910), string.Empty, ResourceDecoder.LookupString(-1293389047), networkSensor.Latency, ResourceDecoder.LookupString(-1293388935)), FSharpList<ApiTypes.DeviceSensorReading>.Empty) : FSharpList<ApiTypes.DeviceSensorReading>.Empty;
            // Right-nested appends keep the readings in field order, and an absent reading leaves
            // no gap.
            return Microsoft.FSharp.Core.Operators.op_Append<ApiTypes.DeviceSensorReading>(rxRateReading, Microsoft.FSharp.Core.Operators.op_Append<ApiTypes.DeviceSensorReading>(txRateReading, Microsoft.FSharp.Core.Operators.op_Append<ApiTypes.DeviceSensorReading>(latencyReading, Microsoft.FSharp.Core.Operators.op_Append<ApiTypes.DeviceSensorReading>(totalRxReading, Microsoft.FSharp.Core.Operators.op_Append<ApiTypes.DeviceSensorReading>(totalTxReading, activeConnectionsReading)))));
        }

        /// <summary>
        /// Stateless singleton predicate. It keeps a reading when device_class equals any of three
        /// lookup strings. string.Equals compares ordinally, so differences in case do not match,
        /// and a null device_class is rejected.
        /// </summary>
        internal sealed class ReadingKindFilter : FSharpFunc<ApiTypes.DeviceSensorReading, bool>
        {
            internal static readonly ReadingKindFilter ReadingFilterInstance = new ReadingKindFilter();

            internal ReadingKindFilter()
            {
            }

            public override bool Invoke(ApiTypes.DeviceSensorReading reading)
            {
                if (string.Equals(reading.device_class, ResourceDecoder.LookupString(-1293264079)) || string.Equals(reading.device_class, ResourceDecoder.LookupString(-1293257429)))
                {
                    return true;
                }
                return string.Equals(reading.device_class, ResourceDecoder.LookupString(-1293263910));
            }
        }

        /// <summary>
        /// Two-argument closure for ListModule.MapIndexed. It derives from the optimized closure
        /// base, so the index and the CPU arrive in one call. capturedAtIso is set once at
        /// construction and stamped on every reading.
        /// </summary>
        internal sealed class CpuSensorReadingsMapper : OptimizedClosures.FSharpFunc<int, InfoTypes.CpuSensor, FSharpList<ApiTypes.DeviceSensorReading>>
        {
            public string capturedAtIso;

            internal CpuSensorReadingsMapper(string capturedAtIso)
            {
                this.capturedAtIso = capturedAtIso;
            }

            /// <summary>
            /// Always returns four readings, in the order temperature, power, usage, frequency, all
            /// under the CPU kind key and named by the index; the CPU at position 2 yields four
            /// readings named "2". Label and unit keys match those in GpuSensorReadingsMapper, so
            /// CPU and GPU values of the same quantity share strings.
            /// </summary>
            public override FSharpList<ApiTypes.DeviceSensorReading> Invoke(int index, InfoTypes.CpuSensor cpu)
            {
                var sensorName = index.ToString(System.Globalization.CultureInfo.InvariantCulture);
                var temperatureReading = DeviceSensors.CreateReading(capturedAtIso, ResourceDecoder.LookupString(-1293263443), sensorName, ResourceDecoder.LookupString(-1293398832), cpu.temperature, ResourceDecoder.LookupString(-1293398842));
                var powerReading = DeviceSensors.CreateReading(capturedAtIso, ResourceDecoder.LookupString(-1293263443), sensorName, ResourceDecoder.LookupString(-1293398834), cpu.power, ResourceDecoder.LookupString(-1293398982));
                var usageReading = DeviceSensors.CreateReading(capturedAtIso, ResourceDecoder.LookupString(-1293263443), sensorName, ResourceDecoder.LookupString(-1293399006), cpu.usage, ResourceDecoder.LookupString(-1293399024));
                var frequencyReading = DeviceSensors.CreateReading(capturedAtIso, ResourceDecoder.LookupString(-1293263443), sensorName, ResourceDecoder.LookupString(-1293399016), cpu.frequency, ResourceDecoder.LookupString(-1293399036));
                return FSharpList<ApiTypes.DeviceSensorReading>.Cons(temperatureReading, FSharpList<ApiTypes.DeviceSensorReading>.Cons(powerReading, FSharpList<ApiTypes.DeviceSensorReading>.Cons(usageReading, FSharpList<ApiTypes.DeviceSensorReading>.Cons(frequencyReading, FSharpList<ApiTypes.DeviceSensorReading>.Empty))));
            }
        }

        /// <summary>
        /// Wraps a curried two-int formatter. Applying the first int invokes OuterFormatter and
        /// returns an adapter that forwards the second int, so Invoke(a).Invoke(b) gives the same
        /// string as OuterFormatter applied to a, then b.
        /// </summary>
        internal sealed class CurriedIntFormatter : FSharpFunc<int, FSharpFunc<int, string>>
        {
            public FSharpFunc<int, FSharpFunc<int, string>> OuterFormatter;

            internal CurriedIntFormatter(FSharpFunc<int, FSharpFunc<int, string>> outerFormatter)
            {
                OuterFormatter = outerFormatter;
            }

            public override FSharpFunc<int, string> Invoke(int value)
            {
                var innerFormatter = OuterFormatter.Invoke(value);
                return new IntFormatAdapter(innerFormatter);
            }
        }

        /// <summary>
        /// Forwards its int unchanged to the inner function and adds no formatting of its own.
        /// </summary>
        internal sealed class IntFormatAdapter : FSharpFunc<int, string>
        {
            public FSharpFunc<int, string> InnerFormatter;

            internal IntFormatAdapter(FSharpFunc<int, string> innerFormatter)
            {
                InnerFormatter = innerFormatter;
            }

            public override string Invoke(int value)
            {
                return InnerFormatter.Invoke(value);
            }
        }

        /// <summary>
        /// Same two-stage forwarding as CurriedIntFormatter, returning IntFormatAdapterAlt for the
        /// second argument.
        /// </summary>
        internal sealed class CurriedIntFormatterAlt : FSharpFunc<int, FSharpFunc<int, string>>
        {
            public FSharpFunc<int, FSharpFunc<int, string>> OuterFormatterAlt;

            internal CurriedIntFormatterAlt(FSharpFunc<int, FSharpFunc<int, string>> outerFormatter)
            {
                OuterFormatterAlt = outerFormatter;
            }

            public override FSharpFunc<int, string> Invoke(int value)
            {
                var innerFormatter = OuterFormatterAlt.Invoke(value);
                return new IntFormatAdapterAlt(innerFormatter);
            }
        }

        /// <summary>
        /// Pass-through for the second argument, like IntFormatAdapter.
        /// </summary>
        internal sealed class IntFormatAdapterAlt : FSharpFunc<int, string>
        {
            public FSharpFunc<int, string> InnerFormatterAlt;

            internal IntFormatAdapterAlt(FSharpFunc<int, string> innerFormatter)
            {
                InnerFormatterAlt = innerFormatter;
            }

            public override string Invoke(int value)
            {
                return InnerFormatterAlt.Invoke(value);
            }
        }

        /// <summary>
        /// Used by GpuSensorReadingsMapper. Because this type is not an optimized two-argument
        /// closure, InvokeFast calls Invoke with the vendor number and then the returned
        /// IntFormatAdapterSecond with the device number.
        /// </summary>
        internal sealed class CurriedIntFormatterSecond : FSharpFunc<int, FSharpFunc<int, string>>
        {
            public FSharpFunc<int, FSharpFunc<int, string>> OuterFormatterSecond;

            internal CurriedIntFormatterSecond(FSharpFunc<int, FSharpFunc<int, string>> outerFormatter)
            {
                OuterFormatterSecond = outerFormatter;
            }

            public override FSharpFunc<int, string> Invoke(int value)
            {
                var innerFormatter = OuterFormatterSecond.Invoke(value);
                return new IntFormatAdapterSecond(innerFormatter);
            }
        }

        /// <summary>
        /// Pass-through for the second argument, like IntFormatAdapter.
        /// </summary>
        internal sealed class IntFormatAdapterSecond : FSharpFunc<int, string>
        {
            public FSharpFunc<int, string> InnerFormatterSecond;

            internal IntFormatAdapterSecond(FSharpFunc<int, string> innerFormatter)
            {
                InnerFormatterSecond = innerFormatter;
            }

            public override string Invoke(int value)
            {
                return InnerFormatterSecond.Invoke(value);
            }
        }

        /// <summary>
        /// One instance per BuildSensorReadings call, so every GPU reading carries that call's
        /// capture time.
        /// </summary>
        internal sealed class GpuSensorReadingsMapper : FSharpFunc<InfoTypes.GpuSensor, FSharpList<ApiTypes.DeviceSensorReading>>
        {
            public string capturedAtIso;

            internal GpuSensorReadingsMapper(string capturedAtIso)
            {
                this.capturedAtIso = capturedAtIso;
            }

            public override FSharpList<ApiTypes.DeviceSensorReading> Invoke(InfoTypes.GpuSensor gpu)
            {
                // PrintFormatToStringThen turns the looked-up format into a curried function of
                // two ints. Wrapping it lets InvokeFast apply VendorNumber, then DeviceNumber, so
                // each GPU's sensor name comes from that pair.
                var nameFormatter = PrintfModule.PrintFormatToStringThen<FSharpFunc<int, FSharpFunc<int, string>>>(new PrintfFormat<FSharpFunc<int, FSharpFunc<int, string>>, Unit, string, string, Tuple<int, int>>(ResourceDecoder.LookupString(-1293398926)));
                var sensorName = FSharpFunc<int, int>.InvokeFast<string>(new CurriedIntFormatterSecond(nameFormatter), gpu.VendorNumber, gpu.DeviceNumber);
                // Temperature, power and usage readings are always present, in that order, under
                // the GPU kind key.
                var readings = FSharpList<ApiTypes.DeviceSensorReading>.Cons(DeviceSensors.CreateReading(capturedAtIso, ResourceDecoder.LookupString(-1293263461), sensorName, ResourceDecoder.LookupString(-1293398832), gpu.TemperatureReading, ResourceDecoder.LookupString(-1293398842)), FSharpList<ApiTypes.DeviceSensorReading>.Cons(DeviceSensors.CreateReading(capturedAtIso, ResourceDecoder.LookupString(-1293263461), sensorName, ResourceDecoder.LookupString(-1293398834), gpu.PowerReading, ResourceDecoder.LookupString(-1293398982)), FSharpList<ApiTypes.DeviceSensorReading>.Cons(DeviceSensors.CreateReading(capturedAtIso, ResourceDecoder.LookupString(-1293263461), sensorName, ResourceDecoder.LookupString(-1293399006), gpu.UsageReading, ResourceDecoder.LookupString(-1293399024)), FSharpList<ApiTypes.DeviceSensorReading>.Empty)));
                var frequency = gpu.FrequencyReading;
                // FrequencyReading is an option in which null means None. Such a GPU yields only
                // its three readings.
                if (frequency == null)
                {
                    return readings;
                }
                var frequencyReading = DeviceSensors.CreateReading(capturedAtIso, ResourceDecoder.LookupString(-1293263461), sensorName, ResourceDecoder.LookupString(-1293399016), frequency.Value, ResourceDecoder.LookupString(-1293399036));
                // Appending puts frequency last, matching the CPU reading order.
                return Microsoft.FSharp.Core.Operators.op_Append<ApiTypes.DeviceSensorReading>(readings, FSharpList<ApiTypes.DeviceSensorReading>.Cons(frequencyReading, FSharpList<ApiTypes.DeviceSensorReading>.Empty));
            }
        }

        /// <summary>
        /// Stateless singleton used by FindNpuUtilization. Only devices with DeviceClass 32768
        /// pass, the same code ResolveDeviceLabel labels on its own.
        /// </summary>
        internal sealed class DeviceFilter : FSharpFunc<BraveBex.DeviceSensors, bool>
        {
            internal static readonly DeviceFilter DeviceFilterInstance = new DeviceFilter();

            internal DeviceFilter()
            {
            }

            public override bool Invoke(BraveBex.DeviceSensors device)
            {
                return device.DeviceClass == 32768;
            }
        }

        /// <summary>
        /// Returns the device's Utilization repeated field, so SeqModule.Collect can flatten
        /// sensors across all filtered devices.
        /// </summary>
        internal sealed class UtilizationSensorsSelector : FSharpFunc<BraveBex.DeviceSensors, Google.Protobuf.Collections.RepeatedField<UtilizationSensor>>
        {
            internal static readonly UtilizationSensorsSelector UtilizationSelectorInstance = new UtilizationSensorsSelector();

            internal UtilizationSensorsSelector()
            {
            }

            public override Google.Protobuf.Collections.RepeatedField<UtilizationSensor> Invoke(BraveBex.DeviceSensors device)
            {
                return device.Utilization;
            }
        }

        /// <summary>
        /// Matches only SensorUtilizationNpu. Every other utilization kind, including CPU package,
        /// GPU and memory, is skipped.
        /// </summary>
        internal sealed class NpuUtilizationPredicate : FSharpFunc<UtilizationSensor, bool>
        {
            internal static readonly NpuUtilizationPredicate NpuPredicateInstance = new NpuUtilizationPredicate();

            internal NpuUtilizationPredicate()
            {
            }

            public override bool Invoke(UtilizationSensor sensor)
            {
                return sensor.SensorKind == SensorType.SensorUtilizationNpu;
            }
        }

        /// <summary>
        /// Each tuple becomes one reading under the kind key the CPU mapper also uses, with an
        /// empty sensor name and the next two string positions empty. Item1, Item2 and Item3 fill
        /// the positions that CreateReading uses for unit, number and text.
        /// </summary>
        internal sealed class SimpleTupleReadingMapper : FSharpFunc<Tuple<string, double, string>, ApiTypes.DeviceSensorReading>
        {
            public string capturedAtIso;

            internal SimpleTupleReadingMapper(string capturedAtIso)
            {
                this.capturedAtIso = capturedAtIso;
            }

            public override ApiTypes.DeviceSensorReading Invoke(Tuple<string, double, string> entry)
            {
                var unit = entry.Item1;
                var numericValue = entry.Item2;
                var textValue = entry.Item3;
                return new ApiTypes.DeviceSensorReading(capturedAtIso, ResourceDecoder.LookupString(-1293263443), string.Empty, string.Empty, string.Empty, unit, numericValue, textValue, null, null);
            }
        }

        /// <summary>
        /// Five-field variant under a kind key that no other builder here uses. Item4 goes into the
        /// sensor-name position and Item5 into the next position, which CreateReading leaves empty.
        /// </summary>
        internal sealed class ExtendedTupleReadingMapper : FSharpFunc<Tuple<string, double, string, string, string>, ApiTypes.DeviceSensorReading>
        {
            public string capturedAtIso;

            internal ExtendedTupleReadingMapper(string capturedAtIso)
            {
                this.capturedAtIso = capturedAtIso;
            }

            public override ApiTypes.DeviceSensorReading Invoke(Tuple<string, double, string, string, string> entry)
            {
                var unit = entry.Item1;
                var numericValue = entry.Item2;
                var textValue = entry.Item3;
                var sensorName = entry.Item4;
                var detail = entry.Item5;
                return new ApiTypes.DeviceSensorReading(capturedAtIso, ResourceDecoder.LookupString(-1293398914), sensorName, detail, string.Empty, unit, numericValue, textValue, null, null);
            }
        }

        /// <summary>
        /// Same layout as SimpleTupleReadingMapper, but under the kind key the memUsage reading in
        /// BuildSensorReadings also uses. That key is one of the three strings ReadingKindFilter
        /// keeps.
        /// </summary>
        internal sealed class MemoryTupleReadingMapper : FSharpFunc<Tuple<string, double, string>, ApiTypes.DeviceSensorReading>
        {
            public string capturedAtIso;

            internal MemoryTupleReadingMapper(string capturedAtIso)
            {
                this.capturedAtIso = capturedAtIso;
            }

            public override ApiTypes.DeviceSensorReading Invoke(Tuple<string, double, string> entry)
            {
                var unit = entry.Item1;
                var numericValue = entry.Item2;
                var textValue = entry.Item3;
                return new ApiTypes.DeviceSensorReading(capturedAtIso, ResourceDecoder.LookupString(-1293257429), string.Empty, string.Empty, string.Empty, unit, numericValue, textValue, null, null);
            }
        }
    }
}
