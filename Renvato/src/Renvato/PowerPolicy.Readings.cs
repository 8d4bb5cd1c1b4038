using System;
using Microsoft.FSharp.Collections;
using Microsoft.FSharp.Core;

namespace Renvato
{
  // The named values of a power reading (lost; written from its caller
  // DeviceSensors.BuildPowerReadings): (channel, value, unit, device id, device label) tuples.
  public static partial class PowerPolicy
  {
    /// <summary>
    /// The plan as its index (ParsePlanIndex of its name) with the name and GUID as device id and
    /// label, then each processor setting that was read, then the low-power flag as 1 or 0. Values
    /// that were not read are left out.
    /// </summary>
    public static FSharpList<Tuple<string, double, string, string, string>> ToNamedValues(PowerPolicy.Reading reading)
    {
      string name = reading.PlanNameValue == null ? string.Empty : reading.PlanNameValue.Value;
      string guid = reading.PlanGuidValue == null ? string.Empty : reading.PlanGuidValue.Value;
      FSharpList<Tuple<string, double, string, string, string>> values = FSharpList<Tuple<string, double, string, string, string>>.Empty;
      if (reading.LowPowerModeValue != null)
      {
        values = FSharpList<Tuple<string, double, string, string, string>>.Cons(new Tuple<string, double, string, string, string>("low_power_mode", reading.LowPowerModeValue.Value ? 1.0 : 0.0, string.Empty, name, guid), values);
      }
      Tuple<string, FSharpOption<double>>[] settings = new[]
      {
        new Tuple<string, FSharpOption<double>>("proc_min_dc", reading.ProcMinDcValue),
        new Tuple<string, FSharpOption<double>>("proc_min_ac", reading.ProcMinAcValue),
        new Tuple<string, FSharpOption<double>>("proc_max_dc", reading.ProcMaxDcValue),
        new Tuple<string, FSharpOption<double>>("proc_max_ac", reading.ProcMaxAcValue),
        new Tuple<string, FSharpOption<double>>("epp_dc", reading.EppDcValue),
        new Tuple<string, FSharpOption<double>>("epp_ac", reading.EppAcValue),
      };
      foreach (Tuple<string, FSharpOption<double>> setting in settings)
      {
        if (setting.Item2 != null)
        {
          values = FSharpList<Tuple<string, double, string, string, string>>.Cons(new Tuple<string, double, string, string, string>(setting.Item1, setting.Item2.Value, "%", name, guid), values);
        }
      }
      if (reading.PlanNameValue != null)
      {
        values = FSharpList<Tuple<string, double, string, string, string>>.Cons(new Tuple<string, double, string, string, string>("power_plan", ParsePlanIndex(name), string.Empty, name, guid), values);
      }
      return values;
    }
  }
}
