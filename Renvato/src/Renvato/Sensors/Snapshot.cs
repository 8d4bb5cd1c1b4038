/*
 * Classifies a sensor snapshot in two ways. IsEmpty checks for an all-default reading with exactly
 * one zeroed CPU entry and one zeroed GPU entry. HasActivity checks whether any CPU or GPU entry
 * reports a positive value, using shared F# function objects with ListModule.Exists.
 */
using System;
using Microsoft.FSharp.Collections;
using Microsoft.FSharp.Core;

namespace Renvato.Sensors
{
    public static class Snapshot
    {
        public static bool IsEmpty(InfoTypes.Sensors sensors)
        {
            // Each expected list holds exactly one zeroed entry, so an empty list or two zeroed
            // entries does not count as empty.
            var emptyCpu = FSharpList<InfoTypes.CpuSensor>.Cons(
                new InfoTypes.CpuSensor(0.0, 0.0, 0.0, 0.0, null, null),
                FSharpList<InfoTypes.CpuSensor>.Empty);
            var emptyGpu = FSharpList<InfoTypes.GpuSensor>.Cons(
                new InfoTypes.GpuSensor(0, 0, 0.0, 0.0, 0.0, null, FSharpList<Tuple<string, double>>.Empty),
                FSharpList<InfoTypes.GpuSensor>.Empty);

            // Structural equality compares every field of each entry, including the null and
            // empty-list fields.
            return sensors.cpuSensors.Equals(emptyCpu, LanguagePrimitives.GenericEqualityComparer)
                && sensors.gpuSensors.Equals(emptyGpu, LanguagePrimitives.GenericEqualityComparer)
                && sensors.networkSensor == null
                && sensors.batteryDesignCapacity == 0
                && sensors.batteryFullCapacity == 0
                && sensors.batteryCycles == 0
                && sensors.batteryPercent == 0.0
                && sensors.batteryRate == 0
                && !sensors.isOnBattery
                && sensors.memUsage == 0.0;
        }

        /// <summary>
        /// This short-circuits, so the GPU list is scanned only when no CPU entry is active.
        /// </summary>
        public static bool HasActivity(InfoTypes.Sensors sensors) =>
            ListModule.Exists<InfoTypes.CpuSensor>(CpuActivityPredicate.Instance, sensors.cpuSensors) ||
            ListModule.Exists<InfoTypes.GpuSensor>(GpuActivityPredicate.Instance, sensors.gpuSensors);

        internal sealed class CpuActivityPredicate : FSharpFunc<InfoTypes.CpuSensor, bool>
        {
            internal static readonly CpuActivityPredicate Instance = new CpuActivityPredicate();

            internal CpuActivityPredicate()
            {
            }

            /// <summary>
            /// Only strictly positive values count, so zero or negative readings are inactive.
            /// </summary>
            public override bool Invoke(InfoTypes.CpuSensor c) =>
                c.temperature > 0.0 || c.power > 0.0 || c.usage > 0.0 || c.frequency > 0.0;
        }

        internal sealed class GpuActivityPredicate : FSharpFunc<InfoTypes.GpuSensor, bool>
        {
            internal static readonly GpuActivityPredicate Instance = new GpuActivityPredicate();

            internal GpuActivityPredicate()
            {
            }

            /// <summary>
            /// Unlike the CPU check, this one tests no frequency.
            /// </summary>
            public override bool Invoke(InfoTypes.GpuSensor g) =>
                g.TemperatureReading > 0.0 || g.PowerReading > 0.0 || g.UsageReading > 0.0;
        }
    }
}
