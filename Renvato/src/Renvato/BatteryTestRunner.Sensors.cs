// Rest of the BatteryTestRunner module, written from its callers (BatteryTestRunner.cs,
// BatteryTestState.cs): the default sensor provider and battery reading closures.
using Microsoft.FSharp.Core;

namespace Renvato {
    public static partial class BatteryTestRunner {
        /// Reads the sensors through the reader currently in force (swappable for tests).
        internal static InfoTypes.Sensors ReadSensors() => CurrentSensorReader.ReadSensors.Invoke(null);

        /// The module's default sensor source: a fresh, non-upload sensor build.
        internal sealed class SensorsProvider : FSharpFunc<Unit, InfoTypes.Sensors> {
            internal static readonly SensorsProvider Instance = new SensorsProvider();

            public override InfoTypes.Sensors Invoke(Unit _) => Renvato.Sensors.Service.BuildSensors(false);
        }

        /// The module's default battery reading source.
        internal sealed class BatteryReadingReader : FSharpFunc<Unit, BatteryReading> {
            internal static readonly BatteryReadingReader Instance = new BatteryReadingReader();

            public override BatteryReading Invoke(Unit _) => ReadBattery();
        }
    }
}
