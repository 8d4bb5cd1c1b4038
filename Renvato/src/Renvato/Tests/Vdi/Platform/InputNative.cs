using System;
using System.Collections;
using System.Collections.Generic;
using System.Runtime.InteropServices;
using Microsoft.FSharp.Collections;
using Microsoft.FSharp.Control;
using Microsoft.FSharp.Core;
using static Microsoft.FSharp.Core.ExtraTopLevelOperators;

namespace Renvato.Tests.Vdi.Platform;

internal static partial class InputNative
{
  /// <summary>
  /// Mirrors the native keyboard INPUT record with a fixed 40-byte layout. Offsets 8 to 24 place
  /// the keyboard fields inside the union after the 4-byte type and its padding. Changing a field
  /// offset or the size makes SendInput reject or misread the array.
  /// </summary>
  [Serializable]
  [StructLayout(LayoutKind.Explicit, Size = 40)]
  internal struct INPUT : IEquatable<INPUT>, System.IComparable, IStructuralEquatable, System.IComparable<INPUT>, IStructuralComparable
  {
    [FieldOffset(0)]
    internal uint inputType;

    [FieldOffset(8)]
    internal ushort wVk;

    [FieldOffset(10)]
    internal ushort wScan;

    [FieldOffset(12)]
    internal uint dwFlags;

    [FieldOffset(16)]
    internal uint time;

    /// <summary>
    /// At offset 24, so the pointer stays 8-byte aligned and the struct fills exactly 40 bytes.
    /// </summary>
    [FieldOffset(24)]
    internal IntPtr dwExtraInfo;

    /// <summary>
    /// Orders field by field in declaration order: inputType, wVk, wScan, dwFlags, time,
    /// dwExtraInfo. The first field that differs decides the result.
    /// </summary>
    public int CompareTo(INPUT a)
    {
      _ = LanguagePrimitives.GenericComparer;
      uint num = inputType;
      uint num2 = a.inputType;
      // Gives -1, 0 or 1 without subtracting, so large uint values cannot overflow. For example, 5
      // against 3 gives 1 - 0 = 1.
      int num3 = ((num > num2) ? 1 : 0) - ((num < num2) ? 1 : 0);
      if (num3 < 0)
      {
        return num3;
      }
      if (num3 > 0)
      {
        return num3;
      }
      _ = LanguagePrimitives.GenericComparer;
      num = wVk;
      num2 = a.wVk;
      int num4 = ((num > num2) ? 1 : 0) - ((num < num2) ? 1 : 0);
      if (num4 < 0)
      {
        return num4;
      }
      if (num4 > 0)
      {
        return num4;
      }
      _ = LanguagePrimitives.GenericComparer;
      num = wScan;
      num2 = a.wScan;
      int num5 = ((num > num2) ? 1 : 0) - ((num < num2) ? 1 : 0);
      if (num5 < 0)
      {
        return num5;
      }
      if (num5 > 0)
      {
        return num5;
      }
      _ = LanguagePrimitives.GenericComparer;
      num = dwFlags;
      num2 = a.dwFlags;
      int num6 = ((num > num2) ? 1 : 0) - ((num < num2) ? 1 : 0);
      if (num6 < 0)
      {
        return num6;
      }
      if (num6 > 0)
      {
        return num6;
      }
      _ = LanguagePrimitives.GenericComparer;
      num = time;
      num2 = a.time;
      int num7 = ((num > num2) ? 1 : 0) - ((num < num2) ? 1 : 0);
      if (num7 < 0)
      {
        return num7;
      }
      if (num7 > 0)
      {
        return num7;
      }
      _ = LanguagePrimitives.GenericComparer;
      IntPtr intPtr = dwExtraInfo;
      IntPtr intPtr2 = a.dwExtraInfo;
      // Pointer values are compared as signed native integers.
      int num8 = ((intPtr > intPtr2) ? 1 : 0) - ((intPtr < intPtr2) ? 1 : 0);
      if (num8 < 0)
      {
        return num8;
      }
      if (num8 > 0)
      {
        return num8;
      }
      return 0;
    }

    /// <summary>
    /// Throws when the argument is not an INPUT, including null, because of the unboxing cast.
    /// </summary>
    public int CompareTo(object a)
    {
      return CompareTo((INPUT)a);
    }

    /// <summary>
    /// The comparer argument is never used, so the result always matches CompareTo(INPUT).
    /// </summary>
    public int CompareTo(object a, IComparer b)
    {
      INPUT input = (INPUT)a;
      uint num = inputType;
      uint num2 = input.inputType;
      int num3 = ((num > num2) ? 1 : 0) - ((num < num2) ? 1 : 0);
      if (num3 < 0)
      {
        return num3;
      }
      if (num3 > 0)
      {
        return num3;
      }
      ushort num4 = wVk;
      ushort num5 = input.wVk;
      int num6 = ((num4 > num5) ? 1 : 0) - ((num4 < num5) ? 1 : 0);
      if (num6 < 0)
      {
        return num6;
      }
      if (num6 > 0)
      {
        return num6;
      }
      num4 = wScan;
      num5 = input.wScan;
      int num7 = ((num4 > num5) ? 1 : 0) - ((num4 < num5) ? 1 : 0);
      if (num7 < 0)
      {
        return num7;
      }
      if (num7 > 0)
      {
        return num7;
      }
      num = dwFlags;
      num2 = input.dwFlags;
      int num8 = ((num > num2) ? 1 : 0) - ((num < num2) ? 1 : 0);
      if (num8 < 0)
      {
        return num8;
      }
      if (num8 > 0)
      {
        return num8;
      }
      num = time;
      num2 = input.time;
      int num9 = ((num > num2) ? 1 : 0) - ((num < num2) ? 1 : 0);
      if (num9 < 0)
      {
        return num9;
      }
      if (num9 > 0)
      {
        return num9;
      }
      IntPtr intPtr = dwExtraInfo;
      IntPtr intPtr2 = input.dwExtraInfo;
      int num10 = ((intPtr > intPtr2) ? 1 : 0) - ((intPtr < intPtr2) ? 1 : 0);
      if (num10 < 0)
      {
        return num10;
      }
      if (num10 > 0)
      {
        return num10;
      }
      return 0;
    }

    /// <summary>
    /// Folds the fields in reverse declaration order, starting from dwExtraInfo. Each step adds
    /// 0x9E3779B9 (as a signed int) plus shifted copies of the running value. Equal structs
    /// therefore always hash alike. The comparer argument is never used.
    /// </summary>
    public int GetHashCode(IEqualityComparer a)
    {
      int num = 0;
      IntPtr intPtr = dwExtraInfo;
      // On a 64-bit process the pointer is narrowed to its low 32 bits here.
      num = -1640531527 + (int)((ulong)((nuint)intPtr) + (ulong)((long)num << 6) + ((uint)num >> 2));
      num = -1640531527 + ((int)time + ((num << 6) + (num >> 2)));
      num = -1640531527 + ((int)dwFlags + ((num << 6) + (num >> 2)));
      num = -1640531527 + (wScan + (num << 6) + (num >> 2));
      num = -1640531527 + (wVk + (num << 6) + (num >> 2));
      num = -1640531527 + ((int)inputType + ((num << 6) + (num >> 2)));
      return num;
    }

    public override int GetHashCode()
    {
      return GetHashCode(LanguagePrimitives.GenericEqualityComparer);
    }

    /// <summary>
    /// Exact field equality, matching Equals(INPUT). The comparer argument is never used.
    /// </summary>
    internal bool FieldsEqual(INPUT a, IEqualityComparer b)
    {
      if (inputType == a.inputType)
      {
        if (wVk == a.wVk)
        {
          if (wScan == a.wScan)
          {
            if (dwFlags == a.dwFlags)
            {
              if (time == a.time)
              {
                return dwExtraInfo == a.dwExtraInfo;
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

    public bool Equals(object a, IEqualityComparer b)
    {
      if (a is INPUT)
      {
        INPUT a2 = (INPUT)a;
        return FieldsEqual(a2, b);
      }
      return false;
    }

    public bool Equals(INPUT a)
    {
      if (inputType == a.inputType)
      {
        if (wVk == a.wVk)
        {
          if (wScan == a.wScan)
          {
            if (dwFlags == a.dwFlags)
            {
              if (time == a.time)
              {
                return dwExtraInfo == a.dwExtraInfo;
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

    public override bool Equals(object a)
    {
      if (a is INPUT)
      {
        INPUT a2 = (INPUT)a;
        return Equals(a2);
      }
      return false;
    }
  }
}
