/*
 * Declares the Win32 SendInput entry point and a keyboard-shaped INPUT record to pass to it, along
 * with a check that reports why a macOS VDI client cannot run. The INPUT struct places its fields
 * at fixed byte offsets so that an array of it can be marshalled directly to SendInput. It also
 * gives the struct value equality, ordering and hashing over the same six fields.
 * macUnsupportedReason tests the architecture before the OS version, and it uses MinMacOsMajor
 * both as the threshold and in the message, so the two cannot drift apart.
 */
using Microsoft.FSharp.Core;
using System;
using System.Reflection;
using System.Runtime.InteropServices;
using static Microsoft.FSharp.Core.ExtraTopLevelOperators;
using static Microsoft.FSharp.Core.LanguagePrimitives;
using static Microsoft.FSharp.Core.Operators;
using static Microsoft.FSharp.Core.PrintfModule;

namespace Renvato.Tests.Vdi.Platform
{
  /// <summary>
  /// Holds only native declarations and keeps no state, so callers build INPUT arrays themselves
  /// and call SendInput directly.
  /// </summary>
  [global::Microsoft.FSharp.Core.CompilationMapping(global::Microsoft.FSharp.Core.SourceConstructFlags.Module)]
  internal static class InputNative
  {
    /// <summary>
    /// SendInput returns how many events it inserted, so a result smaller than nInputs means some
    /// were blocked or failed. Because SetLastError is set, Marshal.GetLastWin32Error can read the
    /// reason immediately after the call. cbSize must equal the struct size, 40 bytes here, or no
    /// events are inserted.
    /// </summary>
    [global::System.Runtime.InteropServices.DllImport("user32.dll", SetLastError = true)]
    internal static extern uint SendInput(uint nInputs, INPUT[] pInputs, int cbSize);

    /// <summary>
    /// Explicit layout with a fixed Size of 40 matches the 64-bit form of the native INPUT
    /// structure: a 4-byte type tag, padding up to offset 8 where the union starts, and room for
    /// the union's largest member. Only the keyboard member of the union is given fields here.
    /// </summary>
    [global::System.Serializable]
    [global::System.Runtime.InteropServices.StructLayout(global::System.Runtime.InteropServices.LayoutKind.Explicit, Size = 40)]
    [global::Microsoft.FSharp.Core.CompilationMapping(global::Microsoft.FSharp.Core.SourceConstructFlags.ObjectType)]
    internal struct INPUT : global::System.IEquatable<global::Renvato.Tests.Vdi.Platform.InputNative.INPUT>, global::System.Collections.IStructuralEquatable, global::System.IComparable<global::Renvato.Tests.Vdi.Platform.InputNative.INPUT>, global::System.IComparable, global::System.Collections.IStructuralComparable
    {
      /// <summary>
      /// Tag that tells SendInput which union member to read; the keyboard fields below only mean
      /// something when it names keyboard input.
      /// </summary>
      [global::System.Runtime.InteropServices.FieldOffset(0)]
      internal uint inputType;

      /// <summary>
      /// Virtual-key code, two bytes at offset 8, the first bytes of the union.
      /// </summary>
      [global::System.Runtime.InteropServices.FieldOffset(8)]
      internal ushort wVk;

      /// <summary>
      /// Hardware scan code, packed directly after wVk at offset 10.
      /// </summary>
      [global::System.Runtime.InteropServices.FieldOffset(10)]
      internal ushort wScan;

      /// <summary>
      /// Flag bits that change how wVk and wScan are interpreted; CompareTo and Equals treat them
      /// as a plain unsigned number.
      /// </summary>
      [global::System.Runtime.InteropServices.FieldOffset(12)]
      internal uint dwFlags;

      /// <summary>
      /// Event timestamp at offset 16; a zero value lets the system supply its own.
      /// </summary>
      [global::System.Runtime.InteropServices.FieldOffset(16)]
      internal uint time;

      /// <summary>
      /// Pointer-sized, so it fills offsets 24 to 32. The remaining 8 bytes up to Size 40 are union
      /// space with no field, and they stay zero in a default INPUT.
      /// </summary>
      [global::System.Runtime.InteropServices.FieldOffset(24)]
      internal global::System.IntPtr dwExtraInfo;

      /// <summary>
      /// Orders two INPUT values lexicographically by inputType, wVk, wScan, dwFlags, time and then
      /// dwExtraInfo, and returns at the first field that differs. Each field yields -1, 0 or 1 as
      /// (a &gt; b) - (a &lt; b). For example, wVk 0x41 against 0x42 gives 0 - 1 = -1, and the
      /// later fields are never read.
      /// </summary>
      public int CompareTo(global::Renvato.Tests.Vdi.Platform.InputNative.INPUT obj)
      {
        _ = global::Microsoft.FSharp.Core.LanguagePrimitives.GenericComparer;
        uint left = this.inputType;
        uint right = obj.inputType;
        int typeOrder = ((left > right ? 1 : 0) - (left < right ? 1 : 0));
        if (typeOrder < 0)
        {
          return typeOrder;
        }
        else
        {
          if (typeOrder > 0)
          {
            return typeOrder;
          }
          else
          {
            _ = global::Microsoft.FSharp.Core.LanguagePrimitives.GenericComparer;
            ushort leftVk = this.wVk;
            ushort rightVk = obj.wVk;
            int vkOrder = (leftVk > (uint)rightVk ? 1 : 0) - (leftVk < (uint)rightVk ? 1 : 0);
            if (vkOrder < 0)
            {
              return vkOrder;
            }
            else
            {
              if (vkOrder > 0)
              {
                return vkOrder;
              }
              else
              {
                _ = global::Microsoft.FSharp.Core.LanguagePrimitives.GenericComparer;
                ushort leftScan = this.wScan;
                ushort rightScan = obj.wScan;
                int scanOrder = (leftScan > (uint)rightScan ? 1 : 0) - (leftScan < (uint)rightScan ? 1 : 0);
                if (scanOrder < 0)
                {
                  return scanOrder;
                }
                else
                {
                  if (scanOrder > 0)
                  {
                    return scanOrder;
                  }
                  else
                  {
                    _ = global::Microsoft.FSharp.Core.LanguagePrimitives.GenericComparer;
                    left = this.dwFlags;
                    right = obj.dwFlags;
                    int flagsOrder = (left > right ? 1 : 0) - (left < right ? 1 : 0);
                    if (flagsOrder < 0)
                    {
                      return flagsOrder;
                    }
                    else
                    {
                      if (flagsOrder > 0)
                      {
                        return flagsOrder;
                      }
                      else
                      {
                        _ = global::Microsoft.FSharp.Core.LanguagePrimitives.GenericComparer;
                        left = this.time;
                        right = obj.time;
                        int timeOrder = (left > right ? 1 : 0) - (left < right ? 1 : 0);
                        if (timeOrder < 0)
                        {
                          return timeOrder;
                        }
                        else
                        {
                          if (timeOrder > 0)
                          {
                            return timeOrder;
                          }
                          else
                          {
                            _ = global::Microsoft.FSharp.Core.LanguagePrimitives.GenericComparer;
                            global::System.IntPtr leftExtra = this.dwExtraInfo;
                            global::System.IntPtr rightExtra = obj.dwExtraInfo;
                            // IntPtr comparison is signed, so a value with the top bit set orders
                            // below small positive ones.
                            return (leftExtra > rightExtra ? 1 : 0) - (leftExtra < rightExtra ? 1 : 0);
                          }
                        }
                      }
                    }
                  }
                }
              }
            }
          }
        }
      }

      /// <summary>
      /// Unboxes obj, so a non-INPUT argument throws InvalidCastException and null throws
      /// NullReferenceException before any field is read.
      /// </summary>
      public int CompareTo(object obj)
      {
        return this.CompareTo((global::Renvato.Tests.Vdi.Platform.InputNative.INPUT)obj);
      }

      /// <summary>
      /// Walks the same field order and produces the same -1/0/1 results as CompareTo(INPUT), so
      /// both comparison entry points agree on every pair.
      /// </summary>
      public int CompareTo(object obj, global::System.Collections.IComparer comp)
      {
        global::Renvato.Tests.Vdi.Platform.InputNative.INPUT other = (global::Renvato.Tests.Vdi.Platform.InputNative.INPUT)obj;
        uint left = this.inputType;
        uint right = other.inputType;
        int typeOrder = ((left > right ? 1 : 0) - (left < right ? 1 : 0));
        if (typeOrder < 0)
        {
          return typeOrder;
        }
        else
        {
          if (typeOrder > 0)
          {
            return typeOrder;
          }
          else
          {
            ushort leftVk = this.wVk;
            ushort rightVk = other.wVk;
            int vkOrder = (leftVk > (uint)rightVk ? 1 : 0) - (leftVk < (uint)rightVk ? 1 : 0);
            if (vkOrder < 0)
            {
              return vkOrder;
            }
            else
            {
              if (vkOrder > 0)
              {
                return vkOrder;
              }
              else
              {
                ushort leftScan = this.wScan;
                ushort rightScan = other.wScan;
                int scanOrder = (leftScan > (uint)rightScan ? 1 : 0) - (leftScan < (uint)rightScan ? 1 : 0);
                if (scanOrder < 0)
                {
                  return scanOrder;
                }
                else
                {
                  if (scanOrder > 0)
                  {
                    return scanOrder;
                  }
                  else
                  {
                    left = this.dwFlags;
                    right = other.dwFlags;
                    int flagsOrder = (left > right ? 1 : 0) - (left < right ? 1 : 0);
                    if (flagsOrder < 0)
                    {
                      return flagsOrder;
                    }
                    else
                    {
                      if (flagsOrder > 0)
                      {
                        return flagsOrder;
                      }
                      else
                      {
                        left = this.time;
                        right = other.time;
                        int timeOrder = (left > right ? 1 : 0) - (left < right ? 1 : 0);
                        if (timeOrder < 0)
                        {
                          return timeOrder;
                        }
                        else
                        {
                          if (timeOrder > 0)
                          {
                            return timeOrder;
                          }
                          else
                          {
                            global::System.IntPtr leftExtra = this.dwExtraInfo;
                            global::System.IntPtr rightExtra = other.dwExtraInfo;
                            return (leftExtra > rightExtra ? 1 : 0) - (leftExtra < rightExtra ? 1 : 0);
                          }
                        }
                      }
                    }
                  }
                }
              }
            }
          }
        }
      }

      /// <summary>
      /// Mixes the fields in the reverse of their comparison order, dwExtraInfo first and inputType
      /// last. Each step computes constant + (field + (hash &lt;&lt; 6) + (hash &gt;&gt; 2)) in
      /// unchecked int arithmetic, so overflow wraps instead of throwing. Values equal under Equals
      /// feed identical inputs, so they hash equally.
      /// </summary>
      public int GetHashCode(global::System.Collections.IEqualityComparer comp)
      {
        int hash = 0;
        int seed = -1640531527;
        global::System.IntPtr extraInfo = this.dwExtraInfo;
        // The pointer is cut to its low 32 bits, so 0x1_0000_0005 and 0x5 both contribute 5. Since
        // hash starts at 0, the shifted terms add nothing at this first step.
        hash = seed + ((int)(ulong)(nuint)extraInfo + ((hash << 6) + (hash >> 2)));
        // hash >> 2 here is an arithmetic shift on a signed int, so a negative running value keeps
        // its sign bits as it is mixed.
        hash = -1640531527 + ((int)this.time + ((hash << 6) + (hash >> 2)));
        hash = -1640531527 + ((int)this.dwFlags + ((hash << 6) + (hash >> 2)));
        // The ushort fields widen to int without sign extension, so 0xFFFF contributes 65535.
        hash = -1640531527 + (this.wScan + ((hash << 6) + (hash >> 2)));
        hash = -1640531527 + (this.wVk + ((hash << 6) + (hash >> 2)));
        return -1640531527 + ((int)this.inputType + ((hash << 6) + (hash >> 2)));
      }

      public override int GetHashCode()
      {
        // Delegates to the comparer overload so that both hash entry points return the same
        // number.
        return this.GetHashCode(global::Microsoft.FSharp.Core.LanguagePrimitives.GenericEqualityComparer);
      }

      /// <summary>
      /// Compares all six fields with ==, stopping at the first mismatch. A true result means
      /// CompareTo returns 0 and the two hash codes match.
      /// </summary>
      internal bool Equals(global::Renvato.Tests.Vdi.Platform.InputNative.INPUT obj, global::System.Collections.IEqualityComparer comp)
      {
        if (this.inputType == obj.inputType)
        {
          if (this.wVk == obj.wVk)
          {
            if (this.wScan == obj.wScan)
            {
              if (this.dwFlags == obj.dwFlags)
              {
                if (this.time == obj.time)
                {
                  return this.dwExtraInfo == obj.dwExtraInfo;
                }
                else
                {
                  return false;
                }
              }
              else
              {
                return false;
              }
            }
            else
            {
              return false;
            }
          }
          else
          {
            return false;
          }
        }
        else
        {
          return false;
        }
      }

      /// <summary>
      /// Pattern-matches obj, so null or any other type returns false instead of throwing, unlike
      /// CompareTo(object).
      /// </summary>
      public bool Equals(object obj, global::System.Collections.IEqualityComparer comp)
      {
        if (obj is global::Renvato.Tests.Vdi.Platform.InputNative.INPUT other)
        {
          return this.Equals(other, comp);
        }
        else
        {
          return false;
        }
      }

      /// <summary>
      /// Same six-field check as the comparer overload; this is the path IEquatable callers and
      /// Equals(object) use.
      /// </summary>
      public bool Equals(global::Renvato.Tests.Vdi.Platform.InputNative.INPUT obj)
      {
        if (this.inputType == obj.inputType)
        {
          if (this.wVk == obj.wVk)
          {
            if (this.wScan == obj.wScan)
            {
              if (this.dwFlags == obj.dwFlags)
              {
                if (this.time == obj.time)
                {
                  return this.dwExtraInfo == obj.dwExtraInfo;
                }
                else
                {
                  return false;
                }
              }
              else
              {
                return false;
              }
            }
            else
            {
              return false;
            }
          }
          else
          {
            return false;
          }
        }
        else
        {
          return false;
        }
      }

      /// <summary>
      /// Unboxes only after the type test, so null and boxed values of other types return false.
      /// </summary>
      public override bool Equals(object obj)
      {
        if (obj is global::Renvato.Tests.Vdi.Platform.InputNative.INPUT)
        {
          return this.Equals((global::Renvato.Tests.Vdi.Platform.InputNative.INPUT)obj);
        }
        else
        {
          return false;
        }
      }
    }
  }

  [global::Microsoft.FSharp.Core.CompilationMapping(global::Microsoft.FSharp.Core.SourceConstructFlags.Module)]
  public static class VdiPlatform
  {
    /// <summary>
    /// Returns Some reason when a macOS client cannot run, and None when it can. The architecture
    /// is checked first, so an x64 machine on version 14 gets the architecture message rather than
    /// the version one. On Arm64, version 12 gets the version message and 13 or above gets None.
    /// The argument counts mark the two parameters as separate curried groups for F# callers.
    /// </summary>
    [global::Microsoft.FSharp.Core.CompilationArgumentCounts(new int[] { 1, 1 })]
    public static FSharpOption<string> macUnsupportedReason(global::System.Runtime.InteropServices.Architecture arch, int osVersionMajor)
    {
      if (arch != global::System.Runtime.InteropServices.Architecture.Arm64)
      {
        return FSharpOption<string>.Some("macOS VDI clients are Apple Silicon only (RENVATO_VDI_010)");
      }
      else
      {
        if (osVersionMajor < MinMacOsMajor)
        {
          // Fills MinMacOsMajor into the message, giving "macOS 13+ required (RENVATO_VDI_011)".
          return FSharpOption<string>.Some(PrintFormatToStringThen<FSharpFunc<int, string>>(new PrintfFormat<FSharpFunc<int, string>, Unit, string, string, int>("macOS %d+ required (RENVATO_VDI_011)")).Invoke(MinMacOsMajor));
        }
        else
        {
          // null is the runtime form of None for an F# option, so C# callers must test the result
          // for null before reading Value.
          return null;
        }
      }
    }

    /// <summary>
    /// As a literal constant, its value is copied into calling code at compile time, so assemblies
    /// built against an older value keep it until they are rebuilt. It is both the inclusive
    /// version threshold and the number printed in the message.
    /// </summary>
    [global::Microsoft.FSharp.Core.LiteralAttribute()]
    [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
    public const int MinMacOsMajor = 13;
  }
}
