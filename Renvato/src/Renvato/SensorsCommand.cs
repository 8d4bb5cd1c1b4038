/*
 * Produces the output of the sensors command from the cached sensor snapshot, as JSON, CSV or
 * formatted text. RunSensors inspects the parsed Argu arguments and picks one of three formatters;
 * each reads Sensors.Service.GetCachedSensors and first checks Snapshot.IsEmpty. GPU readings come
 * from Helpers.Gpu.GetGpuValue, which is given small single-instance selector objects that pick
 * one reading from a GpuSensor. The JSON path copies integer-truncated readings into the
 * SensorLogWithBattery record and serializes it, while the CSV and text paths fill printf-style
 * argument arrays against format strings looked up by key. The record's equality, ordering and
 * hashing walk its fields through the static helper methods declared here.
 */
namespace Renvato {

  using System;
  using System.Collections;
  using System.Collections.Generic;
  using System.Diagnostics;
  using System.Diagnostics.CodeAnalysis;
  using Argu;
  using Microsoft.FSharp.Collections;
  using Microsoft.FSharp.Core;
  using static Microsoft.FSharp.Core.PrintfModule;


  /// <summary>
  /// Static holder for the formatters, the record's comparison and equality helpers, and the GPU
  /// selector classes; nothing here keeps state between calls apart from the selectors' static
  /// instances.
  /// </summary>
  [CompilationMapping(SourceConstructFlags.Module)]
  public static class SensorsCommand
  {
    /// <summary>
    /// Returns the string stored under the same lookup key that SerializeSensorLogJson and
    /// FormatSensorText return when the snapshot is empty, so callers can match that result.
    /// </summary>
    [DebuggerNonUserCode]
    public static string GetNoDataMessage()
    {
      return ResourceDecoder.LookupString(-1293299547);
    }

    /// <summary>
    /// Asks L2Service for a sensor reply and, when one exists, hands it to
    /// DeviceSensors.FindNpuUtilization; a null FSharpOption means None, so the result is null
    /// whenever no reply is available.
    /// </summary>
    internal static FSharpOption<double> ReadOptionalSensorValue()
    {
      FSharpOption<BraveBex.SensorDataReply> sensorDataReply0 = Renvato.Sensors.L2Service.TryGetSensorData();
      // A null option is the F# None case, so only a present reply reaches the Value access below.
      if (sensorDataReply0 != null)
      {
        FSharpOption<BraveBex.SensorDataReply> sensorDataReply = sensorDataReply0;
        return DeviceSensors.FindNpuUtilization(sensorDataReply.Value);
      }
      return null;
    }

    /// <summary>
    /// Builds one SensorLogWithBattery from the cached snapshot and serializes it with FSharpLu's
    /// compact JSON serializer; an empty snapshot returns a looked-up string instead of JSON.
    /// </summary>
    internal static string SerializeSensorLogJson()
    {
      InfoTypes.Sensors sensors = Renvato.Sensors.Service.GetCachedSensors();
      // The empty check must come before any cpuSensors[0] access, because the readings below
      // index the first CPU sensor directly.
      if (Renvato.Sensors.Snapshot.IsEmpty(sensors))
      {
        return ResourceDecoder.LookupString(-1293299547);
      }
      DateTime utcNow = DateTime.UtcNow;
      // Casting double to int truncates toward zero, so a temperature of 65.9 is stored as 65 and
      // -0.7 as 0.
      int cpu_temp = (int)sensors.cpuSensors[0].temperature;
      int cpu_power = (int)sensors.cpuSensors[0].power;
      int cpu_usage = (int)sensors.cpuSensors[0].usage;
      int cpu_freq = (int)sensors.cpuSensors[0].frequency;
      // Each selector instance passes one field of a GpuSensor to GetGpuValue; the frequency
      // selector turns a missing frequency into 0.0 before the cast.
      int gpu_temp = (int)Renvato.Helpers.Gpu.GetGpuValue(sensors, null, null, GpuTemperatureSelector.GpuTemperatureInstance);
      int gpu_power = (int)Renvato.Helpers.Gpu.GetGpuValue(sensors, null, null, GpuPowerSelector.GpuPowerInstance);
      int gpu_usage = (int)Renvato.Helpers.Gpu.GetGpuValue(sensors, null, null, GpuUsageSelector.GpuUsageInstance);
      int gpu_freq = (int)Renvato.Helpers.Gpu.GetGpuValue(sensors, null, null, GpuFrequencySelector.GpuFrequencyInstance);
      int battery_design_capacity = sensors.batteryDesignCapacity;
      int battery_full_capacity = sensors.batteryFullCapacity;
      int battery_cycles = sensors.batteryCycles;
      bool is_on_battery = sensors.isOnBattery;
      FSharpOption<int> npu_usage;
      // The optional value is kept optional in the record, so JSON consumers can tell an absent
      // reading from a zero one.
      FSharpOption<double> dsm = ReadOptionalSensorValue();
      if (dsm != null)
      {
        FSharpOption<double> dbl = dsm;
        double value = dbl.Value;
        // For example 12.8 becomes Some 12 after truncation.
        npu_usage = FSharpOption<int>.Some((int)value);
      }
      else
      {
        npu_usage = null;
      }
      // Memory usage is cast to int only here, at construction, so the record holds whole numbers
      // only; the timestamp is the UTC time read above, not a time from the snapshot.
      return Microsoft.FSharpLu.Json.Compact.serialize<object>(new SensorsCommand.SensorLogWithBattery(utcNow, cpu_temp, cpu_power, cpu_usage, cpu_freq, gpu_temp, gpu_power, gpu_usage, gpu_freq, battery_design_capacity, battery_full_capacity, battery_cycles, is_on_battery, (int)sensors.memUsage, npu_usage)).ToString();
    }

    /// <summary>
    /// Formats the snapshot as one CSV data row; when isDetailed is false two looked-up strings are
    /// prepended to that row, and when true only the row is returned.
    /// </summary>
    internal static string FormatSensorCsv(bool isDetailed)
    {
      InfoTypes.Sensors sensors = Renvato.Sensors.Service.GetCachedSensors();
      // These GPU values are read before the empty check, so GetGpuValue runs even for an empty
      // snapshot; only the CPU indexing below is guarded.
      double gpuTemp = Renvato.Helpers.Gpu.GetGpuValue(sensors, null, null, GpuTemperatureCsvSelector.GpuTemperatureCsvInstance);
      double gpuPower = Renvato.Helpers.Gpu.GetGpuValue(sensors, null, null, GpuPowerCsvSelector.GpuPowerCsvInstance);
      double gpuUsage = Renvato.Helpers.Gpu.GetGpuValue(sensors, null, null, GpuUsageCsvSelector.GpuUsageCsvInstance);
      double gpuFreq = Renvato.Helpers.Gpu.GetGpuValue(sensors, null, null, GpuFrequencyCsvSelector.GpuFrequencyCsvInstance);
      string log;
      if (Renvato.Sensors.Snapshot.IsEmpty(sensors))
      {
        // An empty snapshot still flows through the isDetailed branch below, so the two prefix
        // strings can be added to this placeholder too.
        log = ResourceDecoder.LookupString(-1293299669);
      }
      else
      {
        // The format string, the fourteen array slots and the nested Tuple type argument must all
        // list the same values in the same order; changing one without the others would mismatch
        // the printf arguments.
        string format = ResourceDecoder.LookupString(-1293362256);
        // Slot order is timestamp, CPU temperature, power, usage and frequency, GPU temperature,
        // power, usage and frequency, design capacity, full capacity, cycles, on-battery flag and
        // memory usage; unlike the text output, no optional reading is included.
        object[] array = new object[14];
        DateTime val = DateTime.UtcNow;
        array[0] = val;
        double val2 = sensors.cpuSensors[0].temperature;
        array[1] = val2;
        double val3 = sensors.cpuSensors[0].power;
        array[2] = val3;
        double val4 = sensors.cpuSensors[0].usage;
        array[3] = val4;
        double val5 = sensors.cpuSensors[0].frequency;
        array[4] = val5;
        double val6 = gpuTemp;
        array[5] = val6;
        double val7 = gpuPower;
        array[6] = val7;
        double val8 = gpuUsage;
        array[7] = val8;
        double val9 = gpuFreq;
        array[8] = val9;
        int val10 = sensors.batteryDesignCapacity;
        array[9] = val10;
        int val11 = sensors.batteryFullCapacity;
        array[10] = val11;
        int val12 = sensors.batteryCycles;
        array[11] = val12;
        bool val13 = sensors.isOnBattery;
        array[12] = val13;
        int val14 = (int)sensors.memUsage;
        array[13] = val14;
        // The Tuple type argument nests after seven items, mirroring how .NET tuples hold more
        // than seven elements, so the first seven arguments are the outer items and the last seven
        // sit in the inner tuple.
        log = PrintFormatToStringThen<string>(new PrintfFormat<string, Unit, string, string, Tuple<DateTime, double, double, double, double, double, double, Tuple<double, double, int, int, int, bool, int>>>(format, array, null));
      }
      string log2 = log;
      // RunSensors passes true when the second argument is _Sensor_No_Headers, so this branch
      // yields the bare row.
      if (isDetailed)
      {
        return log2;
      }
      // Two looked-up strings are joined ahead of the row; any line break between them and the row
      // must come from those strings, since none is added here.
      return ResourceDecoder.LookupString(-1293299704) + ResourceDecoder.LookupString(-1293250727) + log2;
    }

    /// <summary>
    /// Formats the snapshot as readable text with fifteen values, including the optional reading as
    /// a preformatted fragment that becomes an empty string when the reading is absent.
    /// </summary>
    internal static string FormatSensorText()
    {
      InfoTypes.Sensors sensors = Renvato.Sensors.Service.GetCachedSensors();
      double gpuTemp = Renvato.Helpers.Gpu.GetGpuValue(sensors, null, null, GpuTemperatureTextSelector.GpuTemperatureTextInstance);
      double gpuPower = Renvato.Helpers.Gpu.GetGpuValue(sensors, null, null, GpuPowerTextSelector.GpuPowerTextInstance);
      double gpuUsage = Renvato.Helpers.Gpu.GetGpuValue(sensors, null, null, GpuUsageTextSelector.GpuUsageTextInstance);
      double gpuFreq = Renvato.Helpers.Gpu.GetGpuValue(sensors, null, null, GpuFrequencyTextSelector.GpuFrequencyTextInstance);
      // As in the CSV path, the GPU values above are read before this check, and the CPU values
      // below are read only after it.
      if (Renvato.Sensors.Snapshot.IsEmpty(sensors))
      {
        return ResourceDecoder.LookupString(-1293299547);
      }
      FSharpOption<double> dsm = ReadOptionalSensorValue();
      FSharpOption<string> fSharpOption;
      if (dsm != null)
      {
        FSharpOption<double> dbl = dsm;
        double value = dbl.Value;
        // The reading is truncated to int and formatted on its own, for example 42.7 through the
        // looked-up fragment format with 42, so the main format can take it as a plain string
        // slot.
        fSharpOption = FSharpOption<string>.Some(PrintFormatToStringThen<string>(new PrintfFormat<string, Unit, string, string, int>(ResourceDecoder.LookupString(-1293298716), new object[1] { (int)value }, null)));
      }
      else
      {
        fSharpOption = null;
      }
      FSharpOption<string> npu0 = fSharpOption;
      string npu;
      if (npu0 != null)
      {
        FSharpOption<string> val = npu0;
        npu = val.Value;
      }
      else
      {
        // An empty string keeps the slot filled, so the main format still receives all fifteen
        // arguments when no reading exists.
        npu = string.Empty;
      }
      // Slot order here differs from the CSV order: after the GPU frequency come the NPU fragment
      // and memory usage, then the battery values and the on-battery flag last.
      string format = ResourceDecoder.LookupString(-1293298723);
      object[] array = new object[15];
      DateTime val2 = DateTime.UtcNow;
      array[0] = val2;
      double val3 = sensors.cpuSensors[0].temperature;
      array[1] = val3;
      double val4 = sensors.cpuSensors[0].power;
      array[2] = val4;
      double val5 = sensors.cpuSensors[0].usage;
      array[3] = val5;
      double val6 = sensors.cpuSensors[0].frequency;
      array[4] = val6;
      double val7 = gpuTemp;
      array[5] = val7;
      double val8 = gpuPower;
      array[6] = val8;
      double val9 = gpuUsage;
      array[7] = val9;
      double val10 = gpuFreq;
      array[8] = val10;
      string val11 = npu;
      array[9] = val11;
      int val12 = (int)sensors.memUsage;
      array[10] = val12;
      int val13 = sensors.batteryDesignCapacity;
      array[11] = val13;
      int val14 = sensors.batteryFullCapacity;
      array[12] = val14;
      int val15 = sensors.batteryCycles;
      array[13] = val15;
      bool isOnBattery = sensors.isOnBattery;
      array[14] = isOnBattery;
      // The inner tuples nest twice, seven items at each level, ending in Tuple<bool> for the
      // fifteenth argument; the format string must consume arguments in exactly this order.
      return PrintFormatToStringThen<string>(new PrintfFormat<string, Unit, string, string, Tuple<DateTime, double, double, double, double, double, double, Tuple<double, double, string, int, int, int, int, Tuple<bool>>>>(format, array, null));
    }

    /// <summary>
    /// Chooses the output by matching the whole parsed argument list: exactly one SensorOutput Json
    /// gives JSON; exactly one SensorOutput Csv gives CSV with the prefix strings; SensorOutput Csv
    /// followed only by _Sensor_No_Headers gives the bare CSV row; every other list, including an
    /// empty one, gives text.
    /// </summary>
    public static string RunSensors(ParseResults<CommandTypes.SensorArgs> argResults)
    {
      FSharpList<CommandTypes.SensorArgs> allResults = argResults.GetAllResults(null);
      // In an F# list a null TailOrNull marks the empty list, so this test means the list has at
      // least one element.
      if (allResults.TailOrNull != null)
      {
        FSharpList<CommandTypes.SensorArgs> list = allResults;
        // Only a SensorOutput in first position selects a format; if it appears later in the list,
        // the text output is used.
        if (list.HeadOrDefault is CommandTypes.SensorArgs.SensorOutput)
        {
          CommandTypes.SensorArgs.SensorOutput sensorOutput = (CommandTypes.SensorArgs.SensorOutput)(object)list.HeadOrDefault;
          switch (sensorOutput._format.Tag)
          {
            case CommandTypes.OutputType.Tags.Json:
              // The tail's tail is null only when the tail is empty, so JSON requires the list to
              // hold exactly one argument; extra arguments fall through to text.
              if (list.TailOrNull.TailOrNull == null)
              {
                return SerializeSensorLogJson();
              }
              break;
            case CommandTypes.OutputType.Tags.Csv:
              // A non-empty tail means a second argument is present, which must be
              // _Sensor_No_Headers and must be the last element.
              if (list.TailOrNull.TailOrNull != null)
              {
                FSharpList<CommandTypes.SensorArgs> tailOrNull = list.TailOrNull;
                // Either a different second argument or a third argument breaks out to the text
                // output instead of CSV.
                if (!(tailOrNull.HeadOrDefault is CommandTypes.SensorArgs._Sensor_No_Headers) || tailOrNull.TailOrNull.TailOrNull != null)
                {
                  break;
                }
              }
              else
              {
                // Csv alone, with nothing after it, produces the row with its two prefix strings.
                return FormatSensorCsv(isDetailed: false);
              }
              return FormatSensorCsv(isDetailed: true);
            default:
              break;
          }
        }
      }
      // Fallback for the empty list, other leading arguments, other format tags and every shape
      // rejected above.
      return FormatSensorText();
    }

    /// <summary>
    /// Final stage of the default comparison chain. tail carries the batteryFullCapacity result
    /// from CompareGpuAndBattery, whose negative results return early, so it arrives as 0 or 1; a
    /// positive value is returned at once and 0 continues with cycles, the on-battery flag, memory
    /// usage and the optional reading.
    /// </summary>
    internal static int CompareBatteryStateAndMemory(SensorLogWithBattery x, SensorLogWithBattery y, int tail, Unit unitVar)
    {
      if (tail > 0)
      {
        return tail;
      }
      int num = x.batteryCycles;
      int num2 = y.batteryCycles;
      // The two flags give -1, 0 or 1 without subtraction overflow; for 3 against 7 it is 0 - 1 =
      // -1, and for 7 against 3 it is 1 - 0 = 1.
      int num3 = ((num > num2) ? 1 : 0) - ((num < num2) ? 1 : 0);
      if (num3 < 0)
      {
        return num3;
      }
      if (num3 > 0)
      {
        return num3;
      }
      int num4;
      int num5;
      bool isOnBattery = x.isOnBattery;
      bool isOnBattery2 = y.isOnBattery;
      // true counts as 1 and false as 0, so a record that is on battery orders after one that is
      // not.
      num = ((isOnBattery ? 1 : 0) - (isOnBattery2 ? 1 : 0));
      if (num < 0)
      {
        return num;
      }
      if (num > 0)
      {
        return num;
      }
      num4 = x.memUsage;
      num5 = y.memUsage;
      num2 = ((num4 > num5) ? 1 : 0) - ((num4 < num5) ? 1 : 0);
      if (num2 < 0)
      {
        return num2;
      }
      if (num2 > 0)
      {
        return num2;
      }
      // The optional values are compared with F# generic comparison, under which None orders
      // before any Some.
      return LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic<FSharpOption<int>>(LanguagePrimitives.GenericComparer, x.npuUsage, y.npuUsage);
    }

    /// <summary>
    /// Middle stage of the default chain: compares GPU usage, GPU frequency, design capacity and
    /// full capacity, stopping at the first difference.
    /// </summary>
    internal static int CompareGpuAndBattery(SensorLogWithBattery x, SensorLogWithBattery y, Unit unitVar)
    {
      int num;
      int num2;
      int gpuUsage = x.gpuUsage;
      num = y.gpuUsage;
      int num3 = ((gpuUsage > num) ? 1 : 0) - ((gpuUsage < num) ? 1 : 0);
      if (num3 < 0)
      {
        return num3;
      }
      if (num3 > 0)
      {
        return num3;
      }
      num = x.gpuFreq;
      num2 = y.gpuFreq;
      gpuUsage = ((num > num2) ? 1 : 0) - ((num < num2) ? 1 : 0);
      if (gpuUsage < 0)
      {
        return gpuUsage;
      }
      if (gpuUsage > 0)
      {
        return gpuUsage;
      }
      num2 = x.batteryDesignCapacity;
      int num4 = y.batteryDesignCapacity;
      num = ((num2 > num4) ? 1 : 0) - ((num2 < num4) ? 1 : 0);
      if (num < 0)
      {
        return num;
      }
      if (num > 0)
      {
        return num;
      }
      num4 = x.batteryFullCapacity;
      int num5 = y.batteryFullCapacity;
      num2 = ((num4 > num5) ? 1 : 0) - ((num4 < num5) ? 1 : 0);
      // Only a negative full-capacity result returns here; 0 or 1 is handed on as tail, and the
      // next stage returns it when positive.
      if (num2 < 0)
      {
        return num2;
      }
      return CompareBatteryStateAndMemory(x, y, num2, null);
    }

    /// <summary>
    /// Second stage of the chain used by CompareTo(SensorLogWithBattery): continues after date, CPU
    /// temperature and CPU power with CPU usage, CPU frequency, GPU temperature and GPU power.
    /// </summary>
    internal static int CompareCpuAndGpu(SensorLogWithBattery x, SensorLogWithBattery y, Unit unitVar)
    {
      int num;
      int num2;
      int cpuUsage = x.cpuUsage;
      num = y.cpuUsage;
      int num3 = ((cpuUsage > num) ? 1 : 0) - ((cpuUsage < num) ? 1 : 0);
      if (num3 < 0)
      {
        return num3;
      }
      if (num3 > 0)
      {
        return num3;
      }
      num = x.cpuFreq;
      num2 = y.cpuFreq;
      cpuUsage = ((num > num2) ? 1 : 0) - ((num < num2) ? 1 : 0);
      if (cpuUsage < 0)
      {
        return cpuUsage;
      }
      if (cpuUsage > 0)
      {
        return cpuUsage;
      }
      num2 = x.gpuTemp;
      int num4 = y.gpuTemp;
      num = ((num2 > num4) ? 1 : 0) - ((num2 < num4) ? 1 : 0);
      if (num < 0)
      {
        return num;
      }
      if (num > 0)
      {
        return num;
      }
      num4 = x.gpuPower;
      int num5 = y.gpuPower;
      num2 = ((num4 > num5) ? 1 : 0) - ((num4 < num5) ? 1 : 0);
      if (num2 < 0)
      {
        return num2;
      }
      if (num2 > 0)
      {
        return num2;
      }
      return CompareGpuAndBattery(x, y, null);
    }

    /// <summary>
    /// Last stage of the chain used by CompareTo(object, IComparer): compares full capacity,
    /// cycles, the on-battery flag and memory usage, then the optional reading with the caller's
    /// comparer rather than the default one.
    /// </summary>
    internal static int CompareBatteryThroughNpu(IComparer comp, SensorLogWithBattery x, SensorLogWithBattery y, Unit unitVar)
    {
      int num;
      int num2;
      int fullCapacity = x.batteryFullCapacity;
      num = y.batteryFullCapacity;
      int num3 = ((fullCapacity > num) ? 1 : 0) - ((fullCapacity < num) ? 1 : 0);
      if (num3 < 0)
      {
        return num3;
      }
      if (num3 > 0)
      {
        return num3;
      }
      num = x.batteryCycles;
      num2 = y.batteryCycles;
      fullCapacity = ((num > num2) ? 1 : 0) - ((num < num2) ? 1 : 0);
      if (fullCapacity < 0)
      {
        return fullCapacity;
      }
      if (fullCapacity > 0)
      {
        return fullCapacity;
      }
      bool isOnBattery = x.isOnBattery;
      bool isOnBattery2 = y.isOnBattery;
      num = ((isOnBattery ? 1 : 0) - (isOnBattery2 ? 1 : 0));
      if (num < 0)
      {
        return num;
      }
      if (num > 0)
      {
        return num;
      }
      num2 = x.memUsage;
      int num4 = y.memUsage;
      fullCapacity = ((num2 > num4) ? 1 : 0) - ((num2 < num4) ? 1 : 0);
      if (fullCapacity < 0)
      {
        return fullCapacity;
      }
      if (fullCapacity > 0)
      {
        return fullCapacity;
      }
      return LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic<FSharpOption<int>>(comp, x.npuUsage, y.npuUsage);
    }

    /// <summary>
    /// Middle stage of the comparer-based chain: GPU power, usage and frequency, then design
    /// capacity.
    /// </summary>
    internal static int CompareGpuPowerThroughBattery(IComparer comp, SensorLogWithBattery x, SensorLogWithBattery y, Unit unitVar)
    {
      int num;
      int num2;
      int gpuPower = x.gpuPower;
      num = y.gpuPower;
      int num3 = ((gpuPower > num) ? 1 : 0) - ((gpuPower < num) ? 1 : 0);
      if (num3 < 0)
      {
        return num3;
      }
      if (num3 > 0)
      {
        return num3;
      }
      num = x.gpuUsage;
      num2 = y.gpuUsage;
      gpuPower = ((num > num2) ? 1 : 0) - ((num < num2) ? 1 : 0);
      if (gpuPower < 0)
      {
        return gpuPower;
      }
      if (gpuPower > 0)
      {
        return gpuPower;
      }
      num2 = x.gpuFreq;
      int num4 = y.gpuFreq;
      num = ((num2 > num4) ? 1 : 0) - ((num2 < num4) ? 1 : 0);
      if (num < 0)
      {
        return num;
      }
      if (num > 0)
      {
        return num;
      }
      num4 = x.batteryDesignCapacity;
      int num5 = y.batteryDesignCapacity;
      num2 = ((num4 > num5) ? 1 : 0) - ((num4 < num5) ? 1 : 0);
      if (num2 < 0)
      {
        return num2;
      }
      if (num2 > 0)
      {
        return num2;
      }
      return CompareBatteryThroughNpu(comp, x, y, null);
    }

    /// <summary>
    /// First helper of the comparer-based chain, continuing after date and CPU temperature with CPU
    /// power, usage and frequency and GPU temperature; the combined order matches the default chain
    /// field for field.
    /// </summary>
    internal static int CompareCpuPowerThroughGpu(IComparer comp, SensorLogWithBattery x, SensorLogWithBattery y, Unit unitVar)
    {
      int num;
      int num2;
      int cpuPower = x.cpuPower;
      num = y.cpuPower;
      int num3 = ((cpuPower > num) ? 1 : 0) - ((cpuPower < num) ? 1 : 0);
      if (num3 < 0)
      {
        return num3;
      }
      if (num3 > 0)
      {
        return num3;
      }
      num = x.cpuUsage;
      num2 = y.cpuUsage;
      cpuPower = ((num > num2) ? 1 : 0) - ((num < num2) ? 1 : 0);
      if (cpuPower < 0)
      {
        return cpuPower;
      }
      if (cpuPower > 0)
      {
        return cpuPower;
      }
      num2 = x.cpuFreq;
      int num4 = y.cpuFreq;
      num = ((num2 > num4) ? 1 : 0) - ((num2 < num4) ? 1 : 0);
      if (num < 0)
      {
        return num;
      }
      if (num > 0)
      {
        return num;
      }
      num4 = x.gpuTemp;
      int num5 = y.gpuTemp;
      num2 = ((num4 > num5) ? 1 : 0) - ((num4 < num5) ? 1 : 0);
      if (num2 < 0)
      {
        return num2;
      }
      if (num2 > 0)
      {
        return num2;
      }
      return CompareGpuPowerThroughBattery(comp, x, y, null);
    }

    /// <summary>
    /// Folds all fifteen fields into one hash in reverse declaration order, beginning with the
    /// optional reading and ending with the date; each step shifts the running value left by 6 and
    /// right by 2, adds those shifts and the field's hash, and adds the constant.
    /// </summary>
    internal static int ComputeSensorLogHash(IEqualityComparer comp, SensorLogWithBattery obj, Unit unitVar)
    {
      int hashResult = 0;
      // The optional reading and the date are hashed through comp, so a custom equality comparer
      // affects only those two fields; integers and the flag contribute their raw values.
      int hashResult2 = -1640531527 + (((hashResult << 6) + (hashResult >> 2)) + LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic(comp, obj.npuUsage));
      // Starting from 0, the first step is just the constant plus the reading's hash; for a hash
      // of 5 that gives -1640531522, which this step then shifts and mixes with memory usage.
      int hashResult3 = -1640531527 + (((hashResult2 << 6) + (hashResult2 >> 2)) + obj.memUsage);
      int hashResult4 = -1640531527 + (((hashResult3 << 6) + (hashResult3 >> 2)) + (obj.isOnBattery ? 1 : 0));
      int hashResult5 = -1640531527 + (((hashResult4 << 6) + (hashResult4 >> 2)) + obj.batteryCycles);
      int hashResult6 = -1640531527 + (((hashResult5 << 6) + (hashResult5 >> 2)) + obj.batteryFullCapacity);
      int hashResult7 = -1640531527 + (((hashResult6 << 6) + (hashResult6 >> 2)) + obj.batteryDesignCapacity);
      int hashResult8 = -1640531527 + (((hashResult7 << 6) + (hashResult7 >> 2)) + obj.gpuFreq);
      int hashResult9 = -1640531527 + (((hashResult8 << 6) + (hashResult8 >> 2)) + obj.gpuUsage);
      int hashResult10 = -1640531527 + (((hashResult9 << 6) + (hashResult9 >> 2)) + obj.gpuPower);
      int hashResult11 = -1640531527 + (((hashResult10 << 6) + (hashResult10 >> 2)) + obj.gpuTemp);
      int hashResult12 = -1640531527 + (((hashResult11 << 6) + (hashResult11 >> 2)) + obj.cpuFreq);
      int hashResult13 = -1640531527 + (((hashResult12 << 6) + (hashResult12 >> 2)) + obj.cpuUsage);
      int hashResult14 = -1640531527 + (((hashResult13 << 6) + (hashResult13 >> 2)) + obj.cpuPower);
      int hashResult15 = -1640531527 + (((hashResult14 << 6) + (hashResult14 >> 2)) + obj.cpuTemp);
      return -1640531527 + (((hashResult15 << 6) + (hashResult15 >> 2)) + LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic(comp, obj.date));
    }

    /// <summary>
    /// Finishes Equals(SensorLogWithBattery, IEqualityComparer) after date through GPU temperature
    /// match, checking GPU power through memory usage and then the optional reading with comp.
    /// </summary>
    internal static bool AreEqualByComparer(SensorLogWithBattery x, SensorLogWithBattery y, IEqualityComparer comp, Unit unitVar)
    {
      if (x.gpuPower == y.gpuPower)
      {
        if (x.gpuUsage == y.gpuUsage)
        {
          if (x.gpuFreq == y.gpuFreq)
          {
            if (x.batteryDesignCapacity == y.batteryDesignCapacity)
            {
              if (x.batteryFullCapacity == y.batteryFullCapacity)
              {
                if (x.batteryCycles == y.batteryCycles)
                {
                  if (x.isOnBattery == y.isOnBattery)
                  {
                    if (x.memUsage == y.memUsage)
                    {
                      return LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic<FSharpOption<int>>(comp, x.npuUsage, y.npuUsage);
                    }
                    return false;
                  }
                  return false;
                }
                return false;
              }
              return false;
            }
            return false;
          }
          return false;
        }
        return false;
      }
      return false;
    }

    /// <summary>
    /// Finishes Equals(SensorLogWithBattery) after date through CPU frequency match, checking GPU
    /// temperature through memory usage and then the optional reading.
    /// </summary>
    internal static bool AreEqualByValue(SensorLogWithBattery x, SensorLogWithBattery y, Unit unitVar)
    {
      if (x.gpuTemp == y.gpuTemp)
      {
        if (x.gpuPower == y.gpuPower)
        {
          if (x.gpuUsage == y.gpuUsage)
          {
            if (x.gpuFreq == y.gpuFreq)
            {
              if (x.batteryDesignCapacity == y.batteryDesignCapacity)
              {
                if (x.batteryFullCapacity == y.batteryFullCapacity)
                {
                  if (x.batteryCycles == y.batteryCycles)
                  {
                    if (x.isOnBattery == y.isOnBattery)
                    {
                      if (x.memUsage == y.memUsage)
                      {
                        // The optional reading uses F# ER equality, so two None values are equal
                        // and Some values are equal when their integers match.
                        return LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic(x.npuUsage, y.npuUsage);
                      }
                      return false;
                    }
                    return false;
                  }
                  return false;
                }
                return false;
              }
              return false;
            }
            return false;
          }
          return false;
        }
        return false;
      }
      return false;
    }

    /// <summary>
    /// Immutable record of one sensor sample, ready for JSON serialization, with readings truncated
    /// to integers; equality, ordering and hashing cover all fifteen fields.
    /// </summary>
    [CompilationMapping(SourceConstructFlags.RecordType)]
    [Serializable]
    public sealed class SensorLogWithBattery :
      IEquatable<SensorLogWithBattery>, IStructuralEquatable,
      IComparable<SensorLogWithBattery>, IComparable, IStructuralComparable
    {
      /// <summary>
      /// The backing fields are hidden from the debugger, so inspection shows the public properties
      /// instead.
      /// </summary>
      [DebuggerBrowsable(DebuggerBrowsableState.Never)]
      internal readonly DateTime timestamp;

      [DebuggerBrowsable(DebuggerBrowsableState.Never)]
      internal readonly int cpuTemperature;

      [DebuggerBrowsable(DebuggerBrowsableState.Never)]
      internal readonly int cpuPowerDraw;

      [DebuggerBrowsable(DebuggerBrowsableState.Never)]
      internal readonly int cpuUsagePercent;

      [DebuggerBrowsable(DebuggerBrowsableState.Never)]
      internal readonly int cpuFrequency;

      [DebuggerBrowsable(DebuggerBrowsableState.Never)]
      internal readonly int gpuTemperature;

      [DebuggerBrowsable(DebuggerBrowsableState.Never)]
      internal readonly int gpuPowerDraw;

      [DebuggerBrowsable(DebuggerBrowsableState.Never)]
      internal readonly int gpuUsagePercent;

      [DebuggerBrowsable(DebuggerBrowsableState.Never)]
      internal readonly int gpuFrequency;

      [DebuggerBrowsable(DebuggerBrowsableState.Never)]
      internal readonly int designCapacity;

      [DebuggerBrowsable(DebuggerBrowsableState.Never)]
      internal readonly int fullChargeCapacity;

      [DebuggerBrowsable(DebuggerBrowsableState.Never)]
      internal readonly int cycleCount;

      [DebuggerBrowsable(DebuggerBrowsableState.Never)]
      internal readonly bool onBattery;

      [DebuggerBrowsable(DebuggerBrowsableState.Never)]
      internal readonly int memoryUsage;

      /// <summary>
      /// Null here is None, meaning no reading was available when the record was built.
      /// </summary>
      [DebuggerBrowsable(DebuggerBrowsableState.Never)]
      internal readonly FSharpOption<int> npuUsagePercent;

      /// <summary>
      /// The DynamicDependency attribute tells the trimmer to keep every field and property of this
      /// type, which reflection-based serialization reads.
      /// </summary>
      [DynamicDependency(DynamicallyAccessedMemberTypes.PublicFields | DynamicallyAccessedMemberTypes.NonPublicFields | DynamicallyAccessedMemberTypes.PublicProperties | DynamicallyAccessedMemberTypes.NonPublicProperties, typeof(SensorLogWithBattery))]
      public SensorLogWithBattery(DateTime date, int cpuTemp, int cpuPower, int cpuUsage, int cpuFreq, int gpuTemp, int gpuPower, int gpuUsage, int gpuFreq, int batteryDesignCapacity, int batteryFullCapacity, int batteryCycles, bool isOnBattery, int memUsage, FSharpOption<int> npuUsage)
      {
        this.timestamp = date;
        this.cpuTemperature = cpuTemp;
        this.cpuPowerDraw = cpuPower;
        this.cpuUsagePercent = cpuUsage;
        this.cpuFrequency = cpuFreq;
        this.gpuTemperature = gpuTemp;
        this.gpuPowerDraw = gpuPower;
        this.gpuUsagePercent = gpuUsage;
        this.gpuFrequency = gpuFreq;
        this.designCapacity = batteryDesignCapacity;
        this.fullChargeCapacity = batteryFullCapacity;
        this.cycleCount = batteryCycles;
        this.onBattery = isOnBattery;
        this.memoryUsage = memUsage;
        this.npuUsagePercent = npuUsage;
      }

      /// <summary>
      /// The index in each CompilationMapping attribute gives the field's position in the record,
      /// from 0 for date to 14 for npuUsage; serialization and printing follow this order.
      /// </summary>
      [CompilationMapping(SourceConstructFlags.Field, 0)]
      public DateTime date
      {
        [DebuggerNonUserCode]
        get
        {
          return this.timestamp;
        }
      }

      [CompilationMapping(SourceConstructFlags.Field, 1)]
      public int cpuTemp
      {
        [DebuggerNonUserCode]
        get
        {
          return this.cpuTemperature;
        }
      }

      [CompilationMapping(SourceConstructFlags.Field, 2)]
      public int cpuPower
      {
        [DebuggerNonUserCode]
        get
        {
          return this.cpuPowerDraw;
        }
      }

      [CompilationMapping(SourceConstructFlags.Field, 3)]
      public int cpuUsage
      {
        [DebuggerNonUserCode]
        get
        {
          return this.cpuUsagePercent;
        }
      }

      [CompilationMapping(SourceConstructFlags.Field, 4)]
      public int cpuFreq
      {
        [DebuggerNonUserCode]
        get
        {
          return this.cpuFrequency;
        }
      }

      [CompilationMapping(SourceConstructFlags.Field, 5)]
      public int gpuTemp
      {
        [DebuggerNonUserCode]
        get
        {
          return this.gpuTemperature;
        }
      }

      [CompilationMapping(SourceConstructFlags.Field, 6)]
      public int gpuPower
      {
        [DebuggerNonUserCode]
        get
        {
          return this.gpuPowerDraw;
        }
      }

      [CompilationMapping(SourceConstructFlags.Field, 7)]
      public int gpuUsage
      {
        [DebuggerNonUserCode]
        get
        {
          return this.gpuUsagePercent;
        }
      }

      [CompilationMapping(SourceConstructFlags.Field, 8)]
      public int gpuFreq
      {
        [DebuggerNonUserCode]
        get
        {
          return this.gpuFrequency;
        }
      }

      [CompilationMapping(SourceConstructFlags.Field, 9)]
      public int batteryDesignCapacity
      {
        [DebuggerNonUserCode]
        get
        {
          return this.designCapacity;
        }
      }

      [CompilationMapping(SourceConstructFlags.Field, 10)]
      public int batteryFullCapacity
      {
        [DebuggerNonUserCode]
        get
        {
          return this.fullChargeCapacity;
        }
      }

      [CompilationMapping(SourceConstructFlags.Field, 11)]
      public int batteryCycles
      {
        [DebuggerNonUserCode]
        get
        {
          return this.cycleCount;
        }
      }

      [CompilationMapping(SourceConstructFlags.Field, 12)]
      public bool isOnBattery
      {
        [DebuggerNonUserCode]
        get
        {
          return this.onBattery;
        }
      }

      [CompilationMapping(SourceConstructFlags.Field, 13)]
      public int memUsage
      {
        [DebuggerNonUserCode]
        get
        {
          return this.memoryUsage;
        }
      }

      [CompilationMapping(SourceConstructFlags.Field, 14)]
      public FSharpOption<int> npuUsage
      {
        [DebuggerNonUserCode]
        get
        {
          return this.npuUsagePercent;
        }
      }

      /// <summary>
      /// Prints the record through a looked-up format string with one argument, the record itself.
      /// </summary>
      public override string ToString()
      {
        return ExtraTopLevelOperators.PrintFormatToString<FSharpFunc<SensorLogWithBattery, string>>(new PrintfFormat<FSharpFunc<SensorLogWithBattery, string>, Unit, string, string, SensorLogWithBattery>(ResourceDecoder.LookupString(-1293266506))).Invoke(this);
      }

      /// <summary>
      /// Orders records field by field in declaration order, from date to the optional reading,
      /// returning the first non-zero result; a null argument orders before any record.
      /// </summary>
      public int CompareTo(SensorLogWithBattery obj)
      {
        if (this != null)
        {
          if (obj != null)
          {
            // DateTime.CompareTo compares ticks, so two samples taken at different moments differ
            // here and the remaining fields decide only ties.
            int num2 = date.CompareTo(obj.date);
            if (num2 < 0)
            {
              return num2;
            }
            if (num2 > 0)
            {
              return num2;
            }
            int num3;
            int num4;
            int cpuTemp = this.cpuTemp;
            num4 = obj.cpuTemp;
            num3 = ((cpuTemp > num4) ? 1 : 0) - ((cpuTemp < num4) ? 1 : 0);
            if (num3 < 0)
            {
              return num3;
            }
            if (num3 > 0)
            {
              return num3;
            }
            num4 = cpuPower;
            int num5 = obj.cpuPower;
            cpuTemp = ((num4 > num5) ? 1 : 0) - ((num4 < num5) ? 1 : 0);
            if (cpuTemp < 0)
            {
              return cpuTemp;
            }
            if (cpuTemp > 0)
            {
              return cpuTemp;
            }
            // The rest of the order continues through CompareCpuAndGpu, CompareGpuAndBattery and
            // CompareBatteryStateAndMemory.
            return CompareCpuAndGpu(this, obj, null);
          }
          // A non-null record is greater than null.
          return 1;
        }
        if (obj != null)
        {
          return -1;
        }
        return 0;
      }

      /// <summary>
      /// Casts the argument, so an object of another type throws InvalidCastException and null
      /// compares through the typed overload.
      /// </summary>
      public int CompareTo(object obj)
      {
        return CompareTo((SensorLogWithBattery)obj);
      }

      /// <summary>
      /// Same field order as the typed CompareTo, but the comparer is passed down and used only for
      /// the optional reading at the end.
      /// </summary>
      public int CompareTo(object obj, IComparer comp)
      {
        SensorLogWithBattery sensorLogWithBattery = (SensorLogWithBattery)obj;
        if (this != null)
        {
          if (((SensorLogWithBattery)obj) != null)
          {
            int num2 = date.CompareTo(sensorLogWithBattery.date);
            if (num2 < 0)
            {
              return num2;
            }
            if (num2 > 0)
            {
              return num2;
            }
            int num3;
            int num4;
            int cpuTemp = this.cpuTemp;
            num4 = sensorLogWithBattery.cpuTemp;
            num3 = ((cpuTemp > num4) ? 1 : 0) - ((cpuTemp < num4) ? 1 : 0);
            if (num3 < 0)
            {
              return num3;
            }
            if (num3 > 0)
            {
              return num3;
            }
            // The rest of the order continues through CompareCpuPowerThroughGpu,
            // CompareGpuPowerThroughBattery and CompareBatteryThroughNpu.
            return CompareCpuPowerThroughGpu(comp, this, sensorLogWithBattery, null);
          }
          return 1;
        }
        if (((SensorLogWithBattery)obj) != null)
        {
          return -1;
        }
        return 0;
      }

      /// <summary>
      /// Delegates to ComputeSensorLogHash so the hash agrees with Equals when both use the same
      /// comparer.
      /// </summary>
      public int GetHashCode(IEqualityComparer comp)
      {
        if (this != null)
        {
          return ComputeSensorLogHash(comp, this, null);
        }
        return 0;
      }

      /// <summary>
      /// Uses the F# generic equality comparer, keeping the plain hash consistent with the plain
      /// Equals.
      /// </summary>
      public sealed override int GetHashCode()
      {
        return GetHashCode(LanguagePrimitives.GenericEqualityComparer);
      }

      /// <summary>
      /// Compares date through GPU temperature here and hands the remaining fields and the comparer
      /// to AreEqualByComparer; the split point differs from the plain Equals, but together they
      /// cover the same fields.
      /// </summary>
      public bool Equals(SensorLogWithBattery obj, IEqualityComparer comp)
      {
        if (this != null)
        {
          if (obj != null)
          {
            if (DateTime.Equals(date, obj.date))
            {
              if (cpuTemp == obj.cpuTemp)
              {
                if (cpuPower == obj.cpuPower)
                {
                  if (cpuUsage == obj.cpuUsage)
                  {
                    if (cpuFreq == obj.cpuFreq)
                    {
                      if (gpuTemp == obj.gpuTemp)
                      {
                        return AreEqualByComparer(this, obj, comp, null);
                      }
                      return false;
                    }
                    return false;
                  }
                  return false;
                }
                return false;
              }
              return false;
            }
            return false;
          }
          return false;
        }
        // Reached only when this is null, giving true only when the other value is null too.
        return !(obj != null);
      }

      /// <summary>
      /// Any object that is not a SensorLogWithBattery, including null, is unequal.
      /// </summary>
      public bool Equals(object obj, IEqualityComparer comp)
      {
        SensorLogWithBattery sensorLogWithBattery = obj as SensorLogWithBattery;
        if (sensorLogWithBattery != null)
        {
          return Equals(sensorLogWithBattery, comp);
        }
        return false;
      }

      /// <summary>
      /// Checks date through CPU frequency here and hands the rest to AreEqualByValue, stopping at
      /// the first difference.
      /// </summary>
      public bool Equals(SensorLogWithBattery obj)
      {
        if (this != null)
        {
          if (obj != null)
          {
            if (DateTime.Equals(date, obj.date))
            {
              if (cpuTemp == obj.cpuTemp)
              {
                if (cpuPower == obj.cpuPower)
                {
                  if (cpuUsage == obj.cpuUsage)
                  {
                    if (cpuFreq == obj.cpuFreq)
                    {
                      return AreEqualByValue(this, obj, null);
                    }
                    return false;
                  }
                  return false;
                }
                return false;
              }
              return false;
            }
            return false;
          }
          return false;
        }
        return !(obj != null);
      }

      /// <summary>
      /// Overridden together with GetHashCode so records can serve as dictionary keys and set
      /// members by value.
      /// </summary>
      public sealed override bool Equals(object obj)
      {
        SensorLogWithBattery sensorLogWithBattery = obj as SensorLogWithBattery;
        if (sensorLogWithBattery != null)
        {
          return Equals(sensorLogWithBattery);
        }
        return false;
      }
    }

    /// <summary>
    /// Passed to GetGpuValue to pick one reading from a GpuSensor; the constructor is internal and
    /// the static instance is shared by every call.
    /// </summary>
    [Serializable]
    internal sealed class GpuTemperatureSelector : FSharpFunc<InfoTypes.GpuSensor, double>
    {
      [DebuggerNonUserCode]
      internal GpuTemperatureSelector()
      {
      }

      /// <summary>
      /// Created once at type initialization; it holds no state, so sharing it between calls is
      /// harmless.
      /// </summary>
      internal static readonly GpuTemperatureSelector GpuTemperatureInstance = new GpuTemperatureSelector();

      public override double Invoke(InfoTypes.GpuSensor sensor)
      {
        return sensor.TemperatureReading;
      }
    }

    [Serializable]
    internal sealed class GpuPowerSelector : FSharpFunc<InfoTypes.GpuSensor, double>
    {
      [DebuggerNonUserCode]
      internal GpuPowerSelector()
      {
      }

      internal static readonly GpuPowerSelector GpuPowerInstance = new GpuPowerSelector();

      public override double Invoke(InfoTypes.GpuSensor sensor)
      {
        return sensor.PowerReading;
      }
    }

    [Serializable]
    internal sealed class GpuUsageSelector : FSharpFunc<InfoTypes.GpuSensor, double>
    {
      [DebuggerNonUserCode]
      internal GpuUsageSelector()
      {
      }

      internal static readonly GpuUsageSelector GpuUsageInstance = new GpuUsageSelector();

      public override double Invoke(InfoTypes.GpuSensor sensor)
      {
        return sensor.UsageReading;
      }
    }

    [Serializable]
    internal sealed class GpuFrequencySelector : FSharpFunc<InfoTypes.GpuSensor, double>
    {
      [DebuggerNonUserCode]
      internal GpuFrequencySelector()
      {
      }

      internal static readonly GpuFrequencySelector GpuFrequencyInstance = new GpuFrequencySelector();

      /// <summary>
      /// FrequencyReading is optional, and None becomes 0.0, so a GPU without a frequency reading
      /// reports zero rather than failing.
      /// </summary>
      public override double Invoke(InfoTypes.GpuSensor sensor)
      {
        FSharpOption<double> frequency = sensor.FrequencyReading;
        if (frequency != null)
        {
          return frequency.Value;
        }
        return 0.0;
      }
    }

    /// <summary>
    /// Same behavior as GpuFrequencySelector, used by the text output; a missing frequency reads as
    /// 0.0.
    /// </summary>
    [Serializable]
    internal sealed class GpuFrequencyTextSelector : FSharpFunc<InfoTypes.GpuSensor, double>
    {
      [DebuggerNonUserCode]
      internal GpuFrequencyTextSelector()
      {
      }

      internal static readonly GpuFrequencyTextSelector GpuFrequencyTextInstance = new GpuFrequencyTextSelector();

      public override double Invoke(InfoTypes.GpuSensor sensor)
      {
        FSharpOption<double> frequency = sensor.FrequencyReading;
        if (frequency != null)
        {
          return frequency.Value;
        }
        return 0.0;
      }
    }

    /// <summary>
    /// Same behavior as GpuFrequencySelector, used by the CSV output; a missing frequency reads as
    /// 0.0.
    /// </summary>
    [Serializable]
    internal sealed class GpuFrequencyCsvSelector : FSharpFunc<InfoTypes.GpuSensor, double>
    {
      [DebuggerNonUserCode]
      internal GpuFrequencyCsvSelector()
      {
      }

      internal static readonly GpuFrequencyCsvSelector GpuFrequencyCsvInstance = new GpuFrequencyCsvSelector();

      public override double Invoke(InfoTypes.GpuSensor sensor)
      {
        FSharpOption<double> frequency = sensor.FrequencyReading;
        if (frequency != null)
        {
          return frequency.Value;
        }
        return 0.0;
      }
    }

    /// <summary>
    /// Picks the power reading for the CSV output.
    /// </summary>
    [Serializable]
    internal sealed class GpuPowerCsvSelector : FSharpFunc<InfoTypes.GpuSensor, double>
    {
      [DebuggerNonUserCode]
      internal GpuPowerCsvSelector()
      {
      }

      internal static readonly GpuPowerCsvSelector GpuPowerCsvInstance = new GpuPowerCsvSelector();

      public override double Invoke(InfoTypes.GpuSensor sensor)
      {
        return sensor.PowerReading;
      }
    }

    /// <summary>
    /// Picks the power reading for the text output.
    /// </summary>
    [Serializable]
    internal sealed class GpuPowerTextSelector : FSharpFunc<InfoTypes.GpuSensor, double>
    {
      [DebuggerNonUserCode]
      internal GpuPowerTextSelector()
      {
      }

      internal static readonly GpuPowerTextSelector GpuPowerTextInstance = new GpuPowerTextSelector();

      public override double Invoke(InfoTypes.GpuSensor sensor)
      {
        return sensor.PowerReading;
      }
    }

    /// <summary>
    /// Picks the temperature reading for the CSV output.
    /// </summary>
    [Serializable]
    internal sealed class GpuTemperatureCsvSelector : FSharpFunc<InfoTypes.GpuSensor, double>
    {
      [DebuggerNonUserCode]
      internal GpuTemperatureCsvSelector()
      {
      }

      internal static readonly GpuTemperatureCsvSelector GpuTemperatureCsvInstance = new GpuTemperatureCsvSelector();

      public override double Invoke(InfoTypes.GpuSensor sensor)
      {
        return sensor.TemperatureReading;
      }
    }

    /// <summary>
    /// Picks the temperature reading for the text output.
    /// </summary>
    [Serializable]
    internal sealed class GpuTemperatureTextSelector : FSharpFunc<InfoTypes.GpuSensor, double>
    {
      [DebuggerNonUserCode]
      internal GpuTemperatureTextSelector()
      {
      }

      internal static readonly GpuTemperatureTextSelector GpuTemperatureTextInstance = new GpuTemperatureTextSelector();

      public override double Invoke(InfoTypes.GpuSensor sensor)
      {
        return sensor.TemperatureReading;
      }
    }

    /// <summary>
    /// Picks the usage reading for the text output.
    /// </summary>
    [Serializable]
    internal sealed class GpuUsageTextSelector : FSharpFunc<InfoTypes.GpuSensor, double>
    {
      [DebuggerNonUserCode]
      internal GpuUsageTextSelector()
      {
      }

      internal static readonly GpuUsageTextSelector GpuUsageTextInstance = new GpuUsageTextSelector();

      public override double Invoke(InfoTypes.GpuSensor sensor)
      {
        return sensor.UsageReading;
      }
    }

    /// <summary>
    /// Picks the usage reading for the CSV output.
    /// </summary>
    [Serializable]
    internal sealed class GpuUsageCsvSelector : FSharpFunc<InfoTypes.GpuSensor, double>
    {
      [DebuggerNonUserCode]
      internal GpuUsageCsvSelector()
      {
      }

      internal static readonly GpuUsageCsvSelector GpuUsageCsvInstance = new GpuUsageCsvSelector();

      public override double Invoke(InfoTypes.GpuSensor sensor)
      {
        return sensor.UsageReading;
      }
    }
  }
}
