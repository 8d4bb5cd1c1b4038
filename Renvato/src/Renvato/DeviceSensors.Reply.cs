using System;
using System.Collections.Generic;
using Microsoft.FSharp.Core;
using BraveBex;

namespace Renvato
{
    // The reading builder for a sensor-service reply (lost; written from its caller
    // CollectAllReadings and the unused CurriedIntFormatter/IntFormatAdapter pair it left behind).
    public static partial class DeviceSensors
    {
        /// <summary>
        /// One reading per sensor of every device in the reply, devices in reply order and each
        /// device's groups in message order (temperatures, power, utilization, voltage, fans,
        /// clocks, performance limiters). The device class gives the kind, vendor and device
        /// numbers the device id, and the sensor its name, type, value, unit and range.
        /// </summary>
        public static ApiTypes.DeviceSensorReading[] BuildReplyReadings(DateTime capturedAt, SensorDataReply reply)
        {
            var capturedAtIso = Renvato.Sensors.L2Service.FormatUtcTimestamp(capturedAt);
            var readings = new List<ApiTypes.DeviceSensorReading>();
            foreach (BraveBex.DeviceSensors device in reply.Devices)
            {
                var nameFormatter = PrintfModule.PrintFormatToStringThen<FSharpFunc<int, FSharpFunc<int, string>>>(new PrintfFormat<FSharpFunc<int, FSharpFunc<int, string>>, Unit, string, string, Tuple<int, int>>(ResourceDecoder.LookupString(-1293398926)));
                var deviceId = FSharpFunc<int, int>.InvokeFast<string>(new CurriedIntFormatter(nameFormatter), device.VendorId, device.DeviceId);
                var deviceClass = ResolveDeviceLabel(device.DeviceClass);
                void Add(string name, float value, float minValue, float maxValue, string unit, SensorType type) =>
                    readings.Add(new ApiTypes.DeviceSensorReading(capturedAtIso, deviceClass, deviceId, string.Empty, SensorTypeLabel(type), name, value, unit, FSharpOption<double>.Some(minValue), FSharpOption<double>.Some(maxValue)));
                foreach (var s in device.Temperatures) Add(s.Name, s.Value, s.MinValue, s.MaxValue, s.Unit, s.Type);
                foreach (var s in device.Power) Add(s.Name, s.Value, s.MinValue, s.MaxValue, s.Unit, s.Type);
                foreach (var s in device.Utilization) Add(s.Name, s.Value, s.MinValue, s.MaxValue, s.Unit, s.Type);
                foreach (var s in device.Voltage) Add(s.Name, s.Value, s.MinValue, s.MaxValue, s.Unit, s.Type);
                foreach (var s in device.Fans) Add(s.Name, s.Value, s.MinValue, s.MaxValue, s.Unit, s.Type);
                foreach (var s in device.Clocks) Add(s.Name, s.Value, s.MinValue, s.MaxValue, s.Unit, s.Type);
                foreach (var s in device.PerfLimiters) Add(s.Name, s.Value, s.MinValue, s.MaxValue, s.Unit, s.Type);
            }
            return readings.ToArray();
        }
    }
}
