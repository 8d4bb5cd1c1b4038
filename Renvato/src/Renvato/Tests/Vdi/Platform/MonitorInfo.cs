using System;
using System.Collections;
using System.Collections.Generic;
using System.Diagnostics;
using System.Diagnostics.CodeAnalysis;
using System.Drawing;
using FSharpx.Collections;
using Microsoft.FSharp.Collections;
using Microsoft.FSharp.Control;
using Microsoft.FSharp.Core;
using static Microsoft.FSharp.Core.ExtraTopLevelOperators;

namespace Renvato.Tests.Vdi.Platform;

[Serializable]
[CompilationMapping(SourceConstructFlags.RecordType)]
public sealed partial class MonitorInfo : IEquatable<MonitorInfo>, IStructuralEquatable
{
  /// <summary>
  /// Record identifying one monitor by index, screen rectangle and device name. All three are
  /// read-only after construction.
  /// </summary>
  [DebuggerBrowsable(DebuggerBrowsableState.Never)]
  internal int IndexValue;

  [DebuggerBrowsable(DebuggerBrowsableState.Never)]
  internal Rectangle BoundsValue;

  [DebuggerBrowsable(DebuggerBrowsableState.Never)]
  internal string DeviceNameValue;

  /// <summary>
  /// The handle parameter is stored as Index.
  /// </summary>
  [DynamicDependency(DynamicallyAccessedMemberTypes.PublicFields | DynamicallyAccessedMemberTypes.PublicProperties | DynamicallyAccessedMemberTypes.NonPublicFields | DynamicallyAccessedMemberTypes.NonPublicProperties, typeof(MonitorInfo))]
  public MonitorInfo(int handle, Rectangle rect, string device_name)
  {
    IndexValue = handle;
    BoundsValue = rect;
    DeviceNameValue = device_name;
  }

  [CompilationMapping(SourceConstructFlags.Field, 0)]
  public int Index
  {
    [DebuggerNonUserCode]
    get
    {
      return IndexValue;
    }
  }

  [CompilationMapping(SourceConstructFlags.Field, 1)]
  public Rectangle Bounds
  {
    [DebuggerNonUserCode]
    get
    {
      return BoundsValue;
    }
  }

  [CompilationMapping(SourceConstructFlags.Field, 2)]
  public string DeviceName
  {
    [DebuggerNonUserCode]
    get
    {
      return DeviceNameValue;
    }
  }

  public override string ToString()
  {
    return PrintFormatToString<FSharpFunc<MonitorInfo, string>>(new PrintfFormat<FSharpFunc<MonitorInfo, string>, Unit, string, string, MonitorInfo>(ResourceDecoder.LookupString(-1293266506))).Invoke(this);
  }

  /// <summary>
  /// Combines DeviceName, then Bounds, then Index, each step adding 0x9E3779B9 (as a signed int)
  /// plus shifted copies of the running value. A null name hashes as 0, so it still matches the
  /// null-equals-null rule in Equals.
  /// </summary>
  public int GetHashCode(IEqualityComparer a)
  {
    if (this != null)
    {
      int num = 0;
      int tag = -1640531527;
      string text = DeviceNameValue;
      // Uses the default string hash, which is ordinal and matches the ordinal string.Equals check
      // below.
      int num2 = ((text != null) ? text.GetHashCode() : 0);
      num = tag + (num2 + ((num << 6) + (num >> 2)));
      num = -1640531527 + (LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic<Rectangle>(a, BoundsValue) + ((num << 6) + (num >> 2)));
      num = -1640531527 + (IndexValue + ((num << 6) + (num >> 2)));
      return num;
    }
    return 0;
  }

  public override sealed int GetHashCode()
  {
    return GetHashCode(LanguagePrimitives.GenericEqualityComparer);
  }

  /// <summary>
  /// Compares Index, then Bounds through the given comparer, then DeviceName ordinally. A null name
  /// equals only another null name.
  /// </summary>
  public bool EqualsWithComparer(MonitorInfo a, IEqualityComparer b)
  {
    if (this != null)
    {
      if (a != null)
      {
        if (IndexValue == a.IndexValue)
        {
          if (LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic<Rectangle>(b, BoundsValue, a.BoundsValue))
          {
            return string.Equals(DeviceNameValue, a.DeviceNameValue);
          }
          return false;
        }
        return false;
      }
      return false;
    }
    return a == null;
  }

  public bool Equals(object a, IEqualityComparer b)
  {
    MonitorInfo monitorInfo = this;
    MonitorInfo monitorInfo2 = a as MonitorInfo;
    if (monitorInfo2 != null)
    {
      return monitorInfo.EqualsWithComparer(monitorInfo2, b);
    }
    return false;
  }

  public bool Equals(MonitorInfo a)
  {
    if (this != null)
    {
      if (a != null)
      {
        if (IndexValue == a.IndexValue)
        {
          // Uses the equivalence-relation form for Bounds; EqualsWithComparer uses the supplied
          // comparer instead.
          if (LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic<Rectangle>(BoundsValue, a.BoundsValue))
          {
            return string.Equals(DeviceNameValue, a.DeviceNameValue);
          }
          return false;
        }
        return false;
      }
      return false;
    }
    return a == null;
  }

  public override sealed bool Equals(object a)
  {
    MonitorInfo monitorInfo = a as MonitorInfo;
    if (monitorInfo != null)
    {
      return Equals(monitorInfo);
    }
    return false;
  }
}
