#pragma warning disable 1591

namespace Renvato
{

  using System;
  using System.Collections;
  using System.Collections.Generic;
  using Microsoft.FSharp.Core;


  /// <summary>
  /// Serializable and flagged as an F# record type, so F# reflection and printing see its
  /// properties as record fields. Value equality, ordering and structural comparison come from the
  /// interfaces implemented below.
  /// </summary>
  [global::System.Serializable]
  [global::Microsoft.FSharp.Core.CompilationMappingAttribute(global::Microsoft.FSharp.Core.SourceConstructFlags.RecordType)]
  public sealed class SensorLog : IEquatable<global::Renvato.SensorLog>, global::System.Collections.IStructuralEquatable, IComparable<global::Renvato.SensorLog>, IComparable, global::System.Collections.IStructuralComparable
  {
    /// <summary>
    /// Every backing field is readonly and hidden from the debugger's variable view, so a debugger
    /// lists the properties instead. None of them changes after construction.
    /// </summary>
    [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
    internal readonly global::System.DateTime dateValue;

    [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
    internal readonly int cpuTempValue;

    [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
    internal readonly int cpuPowerValue;

    [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
    internal readonly int cpuUsageValue;

    [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
    internal readonly int cpuFreqValue;

    [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
    internal readonly int gpuTempValue;

    [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
    internal readonly int gpuPowerValue;

    [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
    internal readonly int gpuUsageValue;

    [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
    internal readonly int gpuFreqValue;

    [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
    internal readonly int batteryDesignCapacityValue;

    [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
    internal readonly int batteryFullCapacityValue;

    [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
    internal readonly int batteryCyclesValue;

    [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
    internal readonly bool isOnBatteryValue;

    [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
    internal readonly int batteryPercentValue;

    [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
    internal readonly double batteryRateValue;

    [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
    internal readonly int batteryMinsValue;

    [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
    internal readonly int cpuQueueLengthValue;

    [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
    internal readonly int wifiRssiValue;

    [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
    internal readonly int wifiNoiseValue;

    [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
    internal readonly int wifiSnrValue;

    [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
    internal readonly int wifiQualityValue;

    [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
    internal readonly double wifiFreqGhzValue;

    [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
    internal readonly int netLinkSpeedValue;

    [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
    internal readonly int memUsageValue;

    /// <summary>
    /// DynamicDependency keeps all public and non-public fields and properties of this type when
    /// the app is trimmed, so members reached only through reflection are not removed.
    /// </summary>
    [global::System.Diagnostics.CodeAnalysis.DynamicDependency(global::System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes.PublicFields | global::System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes.NonPublicFields | global::System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes.PublicProperties | global::System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes.NonPublicProperties, typeof(global::Renvato.SensorLog))]
    public SensorLog(global::System.DateTime date, int cpuTemp, int cpuPower, int cpuUsage, int cpuFreq, int gpuTemp, int gpuPower, int gpuUsage, int gpuFreq, int batteryDesignCapacity, int batteryFullCapacity, int batteryCycles, bool isOnBattery, int batteryPercent, double batteryRate, int batteryMins, int cpuQueueLength, int wifiRssi, int wifiNoise, int wifiSnr, int wifiQuality, double wifiFreqGhz, int netLinkSpeed, int memUsage)
    {
      // The constructor assigns each argument as given, with no range or consistency checks.
      // Negative temperatures or a battery percent above 100 are stored unchanged.
      this.dateValue = date;
      this.cpuTempValue = cpuTemp;
      this.cpuPowerValue = cpuPower;
      this.cpuUsageValue = cpuUsage;
      this.cpuFreqValue = cpuFreq;
      this.gpuTempValue = gpuTemp;
      this.gpuPowerValue = gpuPower;
      this.gpuUsageValue = gpuUsage;
      this.gpuFreqValue = gpuFreq;
      this.batteryDesignCapacityValue = batteryDesignCapacity;
      this.batteryFullCapacityValue = batteryFullCapacity;
      this.batteryCyclesValue = batteryCycles;
      this.isOnBatteryValue = isOnBattery;
      this.batteryPercentValue = batteryPercent;
      this.batteryRateValue = batteryRate;
      this.batteryMinsValue = batteryMins;
      this.cpuQueueLengthValue = cpuQueueLength;
      this.wifiRssiValue = wifiRssi;
      this.wifiNoiseValue = wifiNoise;
      this.wifiSnrValue = wifiSnr;
      this.wifiQualityValue = wifiQuality;
      this.wifiFreqGhzValue = wifiFreqGhz;
      this.netLinkSpeedValue = netLinkSpeed;
      this.memUsageValue = memUsage;
    }

    /// <summary>
    /// The Field index records the position of each value in the record, from 0 for date to 23 for
    /// memUsage. Reordering or renumbering these changes how F# reflection orders the fields.
    /// </summary>
    [global::Microsoft.FSharp.Core.CompilationMapping(global::Microsoft.FSharp.Core.SourceConstructFlags.Field, 0)]
    public global::System.DateTime date
    {
      // DebuggerNonUserCode makes the debugger step over these one-line getters.
      [global::System.Diagnostics.DebuggerNonUserCode]
      get{ return this.dateValue; }
    }

    [global::Microsoft.FSharp.Core.CompilationMapping(global::Microsoft.FSharp.Core.SourceConstructFlags.Field, 1)]
    public int cpuTemp
    {
      [global::System.Diagnostics.DebuggerNonUserCode]
      get{ return this.cpuTempValue; }
    }

    [global::Microsoft.FSharp.Core.CompilationMapping(global::Microsoft.FSharp.Core.SourceConstructFlags.Field, 2)]
    public int cpuPower
    {
      [global::System.Diagnostics.DebuggerNonUserCode]
      get{ return this.cpuPowerValue; }
    }

    [global::Microsoft.FSharp.Core.CompilationMapping(global::Microsoft.FSharp.Core.SourceConstructFlags.Field, 3)]
    public int cpuUsage
    {
      [global::System.Diagnostics.DebuggerNonUserCode]
      get{ return this.cpuUsageValue; }
    }

    [global::Microsoft.FSharp.Core.CompilationMapping(global::Microsoft.FSharp.Core.SourceConstructFlags.Field, 4)]
    public int cpuFreq
    {
      [global::System.Diagnostics.DebuggerNonUserCode]
      get{ return this.cpuFreqValue; }
    }

    [global::Microsoft.FSharp.Core.CompilationMapping(global::Microsoft.FSharp.Core.SourceConstructFlags.Field, 5)]
    public int gpuTemp
    {
      [global::System.Diagnostics.DebuggerNonUserCode]
      get{ return this.gpuTempValue; }
    }

    [global::Microsoft.FSharp.Core.CompilationMapping(global::Microsoft.FSharp.Core.SourceConstructFlags.Field, 6)]
    public int gpuPower
    {
      [global::System.Diagnostics.DebuggerNonUserCode]
      get{ return this.gpuPowerValue; }
    }

    [global::Microsoft.FSharp.Core.CompilationMapping(global::Microsoft.FSharp.Core.SourceConstructFlags.Field, 7)]
    public int gpuUsage
    {
      [global::System.Diagnostics.DebuggerNonUserCode]
      get{ return this.gpuUsageValue; }
    }

    [global::Microsoft.FSharp.Core.CompilationMapping(global::Microsoft.FSharp.Core.SourceConstructFlags.Field, 8)]
    public int gpuFreq
    {
      [global::System.Diagnostics.DebuggerNonUserCode]
      get{ return this.gpuFreqValue; }
    }

    [global::Microsoft.FSharp.Core.CompilationMapping(global::Microsoft.FSharp.Core.SourceConstructFlags.Field, 9)]
    public int batteryDesignCapacity
    {
      [global::System.Diagnostics.DebuggerNonUserCode]
      get{ return this.batteryDesignCapacityValue; }
    }

    [global::Microsoft.FSharp.Core.CompilationMapping(global::Microsoft.FSharp.Core.SourceConstructFlags.Field, 10)]
    public int batteryFullCapacity
    {
      [global::System.Diagnostics.DebuggerNonUserCode]
      get{ return this.batteryFullCapacityValue; }
    }

    [global::Microsoft.FSharp.Core.CompilationMapping(global::Microsoft.FSharp.Core.SourceConstructFlags.Field, 11)]
    public int batteryCycles
    {
      [global::System.Diagnostics.DebuggerNonUserCode]
      get{ return this.batteryCyclesValue; }
    }

    [global::Microsoft.FSharp.Core.CompilationMapping(global::Microsoft.FSharp.Core.SourceConstructFlags.Field, 12)]
    public bool isOnBattery
    {
      [global::System.Diagnostics.DebuggerNonUserCode]
      get{ return this.isOnBatteryValue; }
    }

    [global::Microsoft.FSharp.Core.CompilationMapping(global::Microsoft.FSharp.Core.SourceConstructFlags.Field, 13)]
    public int batteryPercent
    {
      [global::System.Diagnostics.DebuggerNonUserCode]
      get{ return this.batteryPercentValue; }
    }

    [global::Microsoft.FSharp.Core.CompilationMapping(global::Microsoft.FSharp.Core.SourceConstructFlags.Field, 14)]
    public double batteryRate
    {
      [global::System.Diagnostics.DebuggerNonUserCode]
      get{ return this.batteryRateValue; }
    }

    [global::Microsoft.FSharp.Core.CompilationMapping(global::Microsoft.FSharp.Core.SourceConstructFlags.Field, 15)]
    public int batteryMins
    {
      [global::System.Diagnostics.DebuggerNonUserCode]
      get{ return this.batteryMinsValue; }
    }

    [global::Microsoft.FSharp.Core.CompilationMapping(global::Microsoft.FSharp.Core.SourceConstructFlags.Field, 16)]
    public int cpuQueueLength
    {
      [global::System.Diagnostics.DebuggerNonUserCode]
      get{ return this.cpuQueueLengthValue; }
    }

    [global::Microsoft.FSharp.Core.CompilationMapping(global::Microsoft.FSharp.Core.SourceConstructFlags.Field, 17)]
    public int wifiRssi
    {
      [global::System.Diagnostics.DebuggerNonUserCode]
      get{ return this.wifiRssiValue; }
    }

    [global::Microsoft.FSharp.Core.CompilationMapping(global::Microsoft.FSharp.Core.SourceConstructFlags.Field, 18)]
    public int wifiNoise
    {
      [global::System.Diagnostics.DebuggerNonUserCode]
      get{ return this.wifiNoiseValue; }
    }

    [global::Microsoft.FSharp.Core.CompilationMapping(global::Microsoft.FSharp.Core.SourceConstructFlags.Field, 19)]
    public int wifiSnr
    {
      [global::System.Diagnostics.DebuggerNonUserCode]
      get{ return this.wifiSnrValue; }
    }

    [global::Microsoft.FSharp.Core.CompilationMapping(global::Microsoft.FSharp.Core.SourceConstructFlags.Field, 20)]
    public int wifiQuality
    {
      [global::System.Diagnostics.DebuggerNonUserCode]
      get{ return this.wifiQualityValue; }
    }

    [global::Microsoft.FSharp.Core.CompilationMapping(global::Microsoft.FSharp.Core.SourceConstructFlags.Field, 21)]
    public double wifiFreqGhz
    {
      [global::System.Diagnostics.DebuggerNonUserCode]
      get{ return this.wifiFreqGhzValue; }
    }

    [global::Microsoft.FSharp.Core.CompilationMapping(global::Microsoft.FSharp.Core.SourceConstructFlags.Field, 22)]
    public int netLinkSpeed
    {
      [global::System.Diagnostics.DebuggerNonUserCode]
      get{ return this.netLinkSpeedValue; }
    }

    [global::Microsoft.FSharp.Core.CompilationMapping(global::Microsoft.FSharp.Core.SourceConstructFlags.Field, 23)]
    public int memUsage
    {
      [global::System.Diagnostics.DebuggerNonUserCode]
      get{ return this.memUsageValue; }
    }

    public override string ToString()
    {
      // Builds a printf-style format from the string that ResourceDecoder.LookupString returns for
      // this key, then applies it to this instance. The typed signature requires that format to
      // take exactly one SensorLog and yield a string. If it consumed a different argument shape,
      // the format would fail when parsed at runtime.
      return global::Microsoft.FSharp.Core.ExtraTopLevelOperators.PrintFormatToString<global::Microsoft.FSharp.Core.FSharpFunc<global::Renvato.SensorLog, string>>(new global::Microsoft.FSharp.Core.PrintfFormat<global::Microsoft.FSharp.Core.FSharpFunc<global::Renvato.SensorLog, string>, Unit, string, string, global::Renvato.SensorLog>(global::ResourceDecoder.LookupString(-1293266506))).Invoke(this);
    }

    /// <summary>
    /// Orders by date first, then cpuTemp, and hands any tie on both to
    /// LogComparers.CompareEntries. For example, with equal dates and cpuTemp 70 against 65, the
    /// result is 1 and no later field is looked at.
    /// </summary>
    public int CompareTo(global::Renvato.SensorLog obj)
    {
      if (this != null)
      {
        if (obj != null)
        {
          // DateTime.Compare compares ticks only, so two dates that differ only in Kind count as a
          // tie here.
          int num = DateTime.Compare(this.dateValue, obj.dateValue);
          if (0 != num)
          {
            return num;
          }
          else
          {
            int num2;
            // The nested conditional yields exactly -1, 0 or 1 instead of subtracting. Subtraction
            // could wrap: int.MinValue minus 1 overflows to a positive number and would reverse
            // the order.
            num2 = ((this.cpuTempValue < obj.cpuTempValue) ? -1 : ((this.cpuTempValue > obj.cpuTempValue) ? 1 : 0));
            if (0 != num2)
            {
              return num2;
            }
            else
            {
              // Only reached when both date and cpuTemp match. The helper gets this, obj and a
              // null third argument, and its result is returned unchanged.
              return LogComparers.CompareEntries(this, obj, null);
            }
          }
        }
        else
        {
          // A non-null instance ranks above null, so nulls sort first in an ascending order.
          return 1;
        }
      }
      else
      {
        // Two nulls compare equal.
        return obj == null ? 0 : -1;
      }
    }

    public int CompareTo(object obj)
    {
      // The cast throws InvalidCastException when obj is some other type. A null obj passes the
      // cast and yields 1 through the typed overload.
      return this.CompareTo((global::Renvato.SensorLog)obj);
    }

    /// <summary>
    /// Structural comparison with a caller-supplied comparer. Only the date is compared inline;
    /// everything after it goes to LogComparers.CompareEntriesUsing together with comp.
    /// </summary>
    public int CompareTo(object obj, global::System.Collections.IComparer comp)
    {
      // This cast runs before any null check, so passing a non-SensorLog throws
      // InvalidCastException even though a null obj would be accepted.
      global::Renvato.SensorLog objTyped = (global::Renvato.SensorLog)obj;
      if (this != null)
      {
        if ((global::Renvato.SensorLog)obj != null)
        {
          int num = DateTime.Compare(this.dateValue, objTyped.dateValue);
          if (0 != num)
          {
            return num;
          }
          else
          {
            // comp is passed on so that the remaining fields are compared with the caller's
            // comparer rather than with a fixed one.
            return LogComparers.CompareEntriesUsing(comp, this, objTyped, null);
          }
        }
        else
        {
          return 1;
        }
      }
      else
      {
        return (global::Renvato.SensorLog)obj == null ? 0 : -1;
      }
    }

    /// <summary>
    /// The whole hash comes from LogComparers.GetEntryHashCode using the given comparer. The null
    /// branch returns 0.
    /// </summary>
    public int GetHashCode(global::System.Collections.IEqualityComparer comp)
    {
      if (this != null)
      {
        return LogComparers.GetEntryHashCode(comp, this, null);
      }
      else
      {
        return 0;
      }
    }

    public override int GetHashCode()
    {
      // The parameterless override routes through the structural overload with
      // LanguagePrimitives.GenericEqualityComparer, so both hash paths go through the same helper.
      return this.GetHashCode(LanguagePrimitives.GenericEqualityComparer);
    }

    /// <summary>
    /// Structural equality with a caller-supplied comparer. It checks date and the five CPU and GPU
    /// fields up to gpuTemp inline and stops at the first mismatch. Only when all six match does it
    /// defer to LogComparers.EntriesEqualUsing with comp.
    /// </summary>
    public bool Equals(global::Renvato.SensorLog obj, global::System.Collections.IEqualityComparer comp)
    {
      if (this != null)
      {
        if (obj != null)
        {
          // DateTime.Equals compares ticks and ignores Kind, so a local time and a UTC time with
          // the same ticks count as equal.
          if (!DateTime.Equals(this.dateValue, obj.dateValue))
          {
            return false;
          }
          else
          {
            if (!(this.cpuTempValue == obj.cpuTempValue))
            {
              return false;
            }
            else
            {
              if (!(this.cpuPowerValue == obj.cpuPowerValue))
              {
                return false;
              }
              else
              {
                if (!(this.cpuUsageValue == obj.cpuUsageValue))
                {
                  return false;
                }
                else
                {
                  if (!(this.cpuFreqValue == obj.cpuFreqValue))
                  {
                    return false;
                  }
                  else
                  {
                    if (!(this.gpuTempValue == obj.gpuTempValue))
                    {
                      return false;
                    }
                    else
                    {
                      return LogComparers.EntriesEqualUsing(this, obj, comp, null);
                    }
                  }
                }
              }
            }
          }
        }
        else
        {
          // A non-null instance never equals null.
          return false;
        }
      }
      else
      {
        // Two nulls count as equal.
        return obj == null;
      }
    }

    public bool Equals(object obj, global::System.Collections.IEqualityComparer comp)
    {
      // The as cast turns any non-SensorLog argument into null, so such a call returns false
      // instead of throwing.
      return this.Equals(obj as global::Renvato.SensorLog, comp);
    }

    /// <summary>
    /// Typed equality checks date and the seven int fields through gpuUsage inline, in declaration
    /// order. It returns false at the first difference and calls LogComparers.EntriesEqual only
    /// when all eight agree. For example, two logs that differ only in gpuPower return false at
    /// that check without calling the helper.
    /// </summary>
    public bool Equals(global::Renvato.SensorLog obj)
    {
      if (this != null)
      {
        if (obj != null)
        {
          if (!DateTime.Equals(this.dateValue, obj.dateValue))
          {
            return false;
          }
          else
          {
            if (!(this.cpuTempValue == obj.cpuTempValue))
            {
              return false;
            }
            else
            {
              if (!(this.cpuPowerValue == obj.cpuPowerValue))
              {
                return false;
              }
              else
              {
                if (!(this.cpuUsageValue == obj.cpuUsageValue))
                {
                  return false;
                }
                else
                {
                  if (!(this.cpuFreqValue == obj.cpuFreqValue))
                  {
                    return false;
                  }
                  else
                  {
                    if (!(this.gpuTempValue == obj.gpuTempValue))
                    {
                      return false;
                    }
                    else
                    {
                      // gpuPower and gpuUsage are checked inline here but not in the
                      // comparer-based overload, which hands them to its helper instead.
                      if (!(this.gpuPowerValue == obj.gpuPowerValue))
                      {
                        return false;
                      }
                      else
                      {
                        if (!(this.gpuUsageValue == obj.gpuUsageValue))
                        {
                          return false;
                        }
                        else
                        {
                          // The helper gets this, obj and a null third argument, and its result
                          // decides equality for the remaining fields.
                          return LogComparers.EntriesEqual(this, obj, null);
                        }
                      }
                    }
                  }
                }
              }
            }
          }
        }
        else
        {
          return false;
        }
      }
      else
      {
        return obj == null;
      }
    }

    public override bool Equals(object obj)
    {
      // The as cast maps other types to null, so for example comparing a log with a string returns
      // false. This override pairs with the GetHashCode override above so the type works as a key
      // in hashed collections.
      return this.Equals(obj as global::Renvato.SensorLog);
    }
  }
}

#pragma warning restore 1591
