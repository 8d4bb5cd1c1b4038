/*
 * Gives structural equality, hashing and ordering to two value types and to the
 * ServiceMemoryModuleDetails record, and defines small F# function objects used elsewhere in
 * WindowsSystemInfo. The value types are MEMORYSTATUSEX, with nine fields, and
 * SYSTEM_SPECULATION_CONTROL_INFORMATION, with two flag words. Comparisons walk the fields in
 * declaration order and stop at the first difference. Hashes fold the same fields that equality
 * checks, in reverse order, with a shift-and-add mix. TimingProfileMapper runs each module's
 * ProfileList through ProfileTimingSelector, which yields (score, profile, TRC) tuples only for
 * profiles whose TRC option is Some, and TimingTupleComparer orders such tuples by keys from
 * BuildMemoryProfileTuple. LabelFormatter, FormatStringClosure and FormatBoolClosure together
 * apply a looked-up two-argument format to a (label, flag) pair.
 */
using System;
using System.Collections;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Diagnostics;
using System.Diagnostics.CodeAnalysis;
using System.Numerics;
using System.Runtime.CompilerServices;
using Microsoft.FSharp.Collections;
using Microsoft.FSharp.Control;
using Microsoft.FSharp.Core;
using Microsoft.FSharp.Linq;
using Microsoft.FSharp.Quotations;
using Microsoft.FSharp.Reflection;
namespace Renvato
{
    public static partial class WindowsSystemInfo
    {
      public partial struct MEMORYSTATUSEX : global::System.IEquatable<global::Renvato.WindowsSystemInfo.MEMORYSTATUSEX>, global::System.Collections.IStructuralEquatable, global::System.IComparable<global::Renvato.WindowsSystemInfo.MEMORYSTATUSEX>, global::System.IComparable, global::System.Collections.IStructuralComparable
      {

        /// <summary>
        /// Compares field by field in declaration order: dwLength, dwMemoryLoad, then ullTotalPhys through ullAvailExtendedVirtual.
        /// The first unequal field decides. Each step yields exactly -1, 0 or 1, and the comp
        /// argument is never consulted.
        /// </summary>
        public int CompareTo(
                             object obj,
                             global::System.Collections.IComparer comp)
        {
          ulong num2;
          uint num3;
          uint num5;
          int num6;
          int num7;
          int num8;
          int num9;
          int num10;
          int num11;
          int num12;
          int num13;
          // Unboxing cast: a null obj throws NullReferenceException and a boxed value of another
          // type throws InvalidCastException, so callers must pass a boxed MEMORYSTATUSEX.
          Renvato.WindowsSystemInfo.MEMORYSTATUSEX other = ((global::Renvato.WindowsSystemInfo.MEMORYSTATUSEX)obj);
          num3 = this.dwLength;
          num5 = other.dwLength;
          // The sign is found without subtraction: (a>b)-(a<b) gives 1, 0 or -1 and cannot
          // overflow the way a - b could on unsigned values. For example, this.dwLength 64 against
          // other 32 gives 1 - 0 = 1.
          num6 = ((num3 > num5) ? 1 : 0) - ((num3 < num5) ? 1 : 0);
          int num1;
          // A nonzero result at any level is returned as is. Only 0 descends to the next field, so
          // later fields can only break ties.
          if (num6 < 0)
          {
            num1 = num6;
          }
          else
          {
            if (num6 > 0)
            {
              num1 = num6;
            }
            else
            {
              num3 = this.dwMemoryLoad;
              num5 = other.dwMemoryLoad;
              num7 = ((num3 > num5) ? 1 : 0) - ((num3 < num5) ? 1 : 0);
              if (num7 < 0)
              {
                num1 = num7;
              }
              else
              {
                if (num7 > 0)
                {
                  num1 = num7;
                }
                else
                {
                  // From here on the fields are 64-bit and use num2/num4 with the same sign idiom.
                  // For example, ullTotalPhys 8589934592 against 17179869184 gives 0 - 1 = -1, and
                  // the remaining fields are never read.
                  num2 = this.ullTotalPhys;
                  var num4 = other.ullTotalPhys;
                  num8 = ((num2 > num4) ? 1 : 0) - ((num2 < num4) ? 1 : 0);
                  if (num8 < 0)
                  {
                    num1 = num8;
                  }
                  else
                  {
                    if (num8 > 0)
                    {
                      num1 = num8;
                    }
                    else
                    {
                      num2 = this.ullAvailPhys;
                      num4 = other.ullAvailPhys;
                      num9 = ((num2 > num4) ? 1 : 0) - ((num2 < num4) ? 1 : 0);
                      if (num9 < 0)
                      {
                        num1 = num9;
                      }
                      else
                      {
                        if (num9 > 0)
                        {
                          num1 = num9;
                        }
                        else
                        {
                          num2 = this.ullTotalPageFile;
                          num4 = other.ullTotalPageFile;
                          num10 = ((num2 > num4) ? 1 : 0) - ((num2 < num4) ? 1 : 0);
                          if (num10 < 0)
                          {
                            num1 = num10;
                          }
                          else
                          {
                            if (num10 > 0)
                            {
                              num1 = num10;
                            }
                            else
                            {
                              num2 = this.ullAvailPageFile;
                              num4 = other.ullAvailPageFile;
                              num11 = ((num2 > num4) ? 1 : 0) - ((num2 < num4) ? 1 : 0);
                              if (num11 < 0)
                              {
                                num1 = num11;
                              }
                              else
                              {
                                if (num11 > 0)
                                {
                                  num1 = num11;
                                }
                                else
                                {
                                  num2 = this.ullTotalVirtual;
                                  num4 = other.ullTotalVirtual;
                                  num12 = ((num2 > num4) ? 1 : 0) - ((num2 < num4) ? 1 : 0);
                                  if (num12 < 0)
                                  {
                                    num1 = num12;
                                  }
                                  else
                                  {
                                    if (num12 > 0)
                                    {
                                      num1 = num12;
                                    }
                                    else
                                    {
                                      num2 = this.ullAvailVirtual;
                                      num4 = other.ullAvailVirtual;
                                      num13 = ((num2 > num4) ? 1 : 0) - ((num2 < num4) ? 1 : 0);
                                      if (num13 < 0)
                                      {
                                        num1 = num13;
                                      }
                                      else
                                      {
                                        if (num13 > 0)
                                        {
                                          num1 = num13;
                                        }
                                        else
                                        {
                                          num2 = this.ullAvailExtendedVirtual;
                                          num4 = other.ullAvailExtendedVirtual;
                                          // The last field needs no further test: its sign, which
                                          // is 0 when every field matches, is the final result.
                                          num1 = ((num2 > num4) ? 1 : 0) - ((num2 < num4) ? 1 : 0);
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
                  }
                }
              }
            }
          }
          return num1;
        }
        /// <summary>
        /// Folds the fields in reverse declaration order (ullAvailExtendedVirtual first, dwLength last) into a running
        /// hash. At each step the new value is 0x9E3779B9-style constant -1640531527 + field +
        /// (num&lt;&lt;6) + (num&gt;&gt;2). The comp argument is unused.
        /// </summary>
        public int GetHashCode(
                               global::System.Collections.IEqualityComparer comp)
        {
          // The running hash starts at 0, so the first step's shift terms add nothing and it
          // reduces to -1640531527 plus the folded ullAvailExtendedVirtual.
          var num = 0;
          var num1 = -1640531527;
          var x = this.ullAvailExtendedVirtual;
          // (int)x ^ (int)(x >> 32) XORs the low and high 32-bit halves so both affect the hash;
          // for example, x = 4294967298 gives 2 ^ 1 = 3. The additions wrap silently in an
          // unchecked context, which is the C# default, and num >> 2 is an arithmetic shift that
          // keeps the sign.
          num = num1 + (((int)x ^ (int)(x >> 32)) + ((num << 6) + (num >> 2)));
          var num2 = -1640531527;
          x = this.ullAvailVirtual;
          num = num2 + (((int)x ^ (int)(x >> 32)) + ((num << 6) + (num >> 2)));
          var num3 = -1640531527;
          x = this.ullTotalVirtual;
          num = num3 + (((int)x ^ (int)(x >> 32)) + ((num << 6) + (num >> 2)));
          var num4 = -1640531527;
          x = this.ullAvailPageFile;
          num = num4 + (((int)x ^ (int)(x >> 32)) + ((num << 6) + (num >> 2)));
          var num5 = -1640531527;
          x = this.ullTotalPageFile;
          num = num5 + (((int)x ^ (int)(x >> 32)) + ((num << 6) + (num >> 2)));
          var num6 = -1640531527;
          x = this.ullAvailPhys;
          num = num6 + (((int)x ^ (int)(x >> 32)) + ((num << 6) + (num >> 2)));
          var num7 = -1640531527;
          x = this.ullTotalPhys;
          num = num7 + (((int)x ^ (int)(x >> 32)) + ((num << 6) + (num >> 2)));
          // dwMemoryLoad and dwLength are 32-bit, so they are cast directly with no folding. Uint values
          // above int.MaxValue wrap to negative, which is fine for hashing.
          num = -1640531527 + ((int) this.dwMemoryLoad + ((num << 6) + (num >> 2)));
          num = -1640531527 + ((int) this.dwLength + ((num << 6) + (num >> 2)));
          // Field order matters here: swapping two steps changes the result even for the same
          // values, though equal structs still hash alike because every field equality checks is
          // mixed in.
          return num;
        }
        /// <summary>
        /// Passes F#'s GenericEqualityComparer, but the overload above ignores its argument, so the
        /// result depends only on the nine fields.
        /// </summary>
        public override int GetHashCode()
        {
          return this.GetHashCode(LanguagePrimitives.GenericEqualityComparer);
        }
        /// <summary>
        /// Checks all nine fields in declaration order and returns false at the first mismatch.
        /// comp is never consulted, so this gives the same answer as the typed Equals.
        /// </summary>
        public bool EqualsByFields(
                         Renvato.WindowsSystemInfo.MEMORYSTATUSEX obj,
                         global::System.Collections.IEqualityComparer comp)
        {
          var num = this.dwLength;
          var num1 = obj.dwLength;
          var flag = num == num1;
          bool flag1;
          if (flag)
          {
            num = this.dwMemoryLoad;
            num1 = obj.dwMemoryLoad;
            flag = num == num1;
            if (flag)
            {
              var num2 = this.ullTotalPhys;
              var num3 = obj.ullTotalPhys;
              flag = num2 == num3;
              if (flag)
              {
                num2 = this.ullAvailPhys;
                num3 = obj.ullAvailPhys;
                flag = num2 == num3;
                if (flag)
                {
                  num2 = this.ullTotalPageFile;
                  num3 = obj.ullTotalPageFile;
                  flag = num2 == num3;
                  if (flag)
                  {
                    num2 = this.ullAvailPageFile;
                    num3 = obj.ullAvailPageFile;
                    flag = num2 == num3;
                    if (flag)
                    {
                      num2 = this.ullTotalVirtual;
                      num3 = obj.ullTotalVirtual;
                      flag = num2 == num3;
                      if (flag)
                      {
                        num2 = this.ullAvailVirtual;
                        num3 = obj.ullAvailVirtual;
                        flag = num2 == num3;
                        if (flag)
                        {
                          num2 = this.ullAvailExtendedVirtual;
                          num3 = obj.ullAvailExtendedVirtual;
                          flag = num2 == num3;
                          flag1 = flag;
                        }
                        else
                        {
                          flag1 = false;
                        }
                      }
                      else
                      {
                        flag1 = false;
                      }
                    }
                    else
                    {
                      flag1 = false;
                    }
                  }
                  else
                  {
                    flag1 = false;
                  }
                }
                else
                {
                  flag1 = false;
                }
              }
              else
              {
                flag1 = false;
              }
            }
            else
            {
              flag1 = false;
            }
          }
          else
          {
            flag1 = false;
          }
          return flag1;
        }
        public bool Equals(
                           object obj,
                           global::System.Collections.IEqualityComparer comp)
        {
          // Uses a type test instead of a cast, so a null or foreign obj yields false rather than
          // throwing as CompareTo does.
          var flag = obj is Renvato.WindowsSystemInfo.MEMORYSTATUSEX;
          bool flag1;
          if (flag)
          {
            var other = ((Renvato.WindowsSystemInfo.MEMORYSTATUSEX)obj);
            flag1 = this.EqualsByFields(other, comp);
          }
          else
          {
            flag1 = false;
          }
          return flag1;
        }
        /// <summary>
        /// Performs the same field-by-field test as EqualsByFields without a comparer argument.
        /// This is the IEquatable path, so generic callers avoid boxing.
        /// </summary>
        public bool Equals(Renvato.WindowsSystemInfo.MEMORYSTATUSEX obj)
        {
          var num = this.dwLength;
          var num1 = obj.dwLength;
          var flag = num == num1;
          bool flag1;
          if (flag)
          {
            num = this.dwMemoryLoad;
            num1 = obj.dwMemoryLoad;
            flag = num == num1;
            if (flag)
            {
              var num2 = this.ullTotalPhys;
              var num3 = obj.ullTotalPhys;
              flag = num2 == num3;
              if (flag)
              {
                num2 = this.ullAvailPhys;
                num3 = obj.ullAvailPhys;
                flag = num2 == num3;
                if (flag)
                {
                  num2 = this.ullTotalPageFile;
                  num3 = obj.ullTotalPageFile;
                  flag = num2 == num3;
                  if (flag)
                  {
                    num2 = this.ullAvailPageFile;
                    num3 = obj.ullAvailPageFile;
                    flag = num2 == num3;
                    if (flag)
                    {
                      num2 = this.ullTotalVirtual;
                      num3 = obj.ullTotalVirtual;
                      flag = num2 == num3;
                      if (flag)
                      {
                        num2 = this.ullAvailVirtual;
                        num3 = obj.ullAvailVirtual;
                        flag = num2 == num3;
                        if (flag)
                        {
                          num2 = this.ullAvailExtendedVirtual;
                          num3 = obj.ullAvailExtendedVirtual;
                          flag = num2 == num3;
                          flag1 = flag;
                        }
                        else
                        {
                          flag1 = false;
                        }
                      }
                      else
                      {
                        flag1 = false;
                      }
                    }
                    else
                    {
                      flag1 = false;
                    }
                  }
                  else
                  {
                    flag1 = false;
                  }
                }
                else
                {
                  flag1 = false;
                }
              }
              else
              {
                flag1 = false;
              }
            }
            else
            {
              flag1 = false;
            }
          }
          else
          {
            flag1 = false;
          }
          return flag1;
        }
        public override bool Equals(object obj)
        {
          // Null and non-MEMORYSTATUSEX objects fail the is test; any other value is unboxed and
          // checked with the typed Equals.
          return ((obj is Renvato.WindowsSystemInfo.MEMORYSTATUSEX) && this.Equals(((Renvato.WindowsSystemInfo.MEMORYSTATUSEX)obj)));
        }
      }

      /// <summary>
      /// Value type holding two 32-bit flag words, with equality, hashing and ordering over Flags1
      /// and then Flags2.
      /// </summary>
      [global::System.SerializableAttribute]
      [global::Microsoft.FSharp.Core.CompilationMapping(global::Microsoft.FSharp.Core.SourceConstructFlags.ObjectType)]
      internal struct SYSTEM_SPECULATION_CONTROL_INFORMATION : global::System.IEquatable<global::Renvato.WindowsSystemInfo.SYSTEM_SPECULATION_CONTROL_INFORMATION>, global::System.Collections.IStructuralEquatable, global::System.IComparable<global::Renvato.WindowsSystemInfo.SYSTEM_SPECULATION_CONTROL_INFORMATION>, global::System.IComparable, global::System.Collections.IStructuralComparable
      {
        /// <summary>
        /// Primary key for ordering; Flags2 is compared only when this word is equal.
        /// </summary>
        internal uint Flags1;
        internal uint Flags2;
        // Methods
        public int CompareTo(
                             Renvato.WindowsSystemInfo.SYSTEM_SPECULATION_CONTROL_INFORMATION obj)
        {
          // Orders by Flags1 and falls back to Flags2 only when Flags1 is equal, each step giving
          // -1, 0 or 1. For example, Flags1 3 against 3 and Flags2 0 against 8 gives 0 - 1 = -1.
          var flags1 = this.Flags1;
          var other = obj.Flags1;
          var num2 = ((flags1 > other) ? 1 : 0) - ((flags1 < other) ? 1 : 0);
          int num1;
          if (num2 < 0)
          {
            num1 = num2;
          }
          else
          {
            if (num2 > 0)
            {
              num1 = num2;
            }
            else
            {
              var num3 = LanguagePrimitives.GenericComparer;
              flags1 = this.Flags2;
              other = obj.Flags2;
              num1 = ((flags1 > other) ? 1 : 0) - ((flags1 < other) ? 1 : 0);
            }
          }
          return num1;
        }
        /// <summary>
        /// Unboxing cast: a null obj or a different boxed type throws instead of returning a
        /// comparison.
        /// </summary>
        public int CompareTo(object obj)
        {
          return this.CompareTo(((Renvato.WindowsSystemInfo.SYSTEM_SPECULATION_CONTROL_INFORMATION)obj));
        }
        /// <summary>
        /// Gives the same ordering as the typed CompareTo; comp is not read.
        /// </summary>
        public int CompareTo(
                             object obj,
                             global::System.Collections.IComparer comp)
        {
          var other = ((Renvato.WindowsSystemInfo.SYSTEM_SPECULATION_CONTROL_INFORMATION)obj);
          var flags1 = this.Flags1;
          var num2 = other.Flags1;
          var num3 = ((flags1 > num2) ? 1 : 0) - ((flags1 < num2) ? 1 : 0);
          int num1;
          if (num3 < 0)
          {
            num1 = num3;
          }
          else
          {
            if (num3 > 0)
            {
              num1 = num3;
            }
            else
            {
              flags1 = this.Flags2;
              num2 = other.Flags2;
              num1 = ((flags1 > num2) ? 1 : 0) - ((flags1 < num2) ? 1 : 0);
            }
          }
          return num1;
        }
        /// <summary>
        /// Mixes Flags2 first and then Flags1, using the same step as MEMORYSTATUSEX, and comp is
        /// not read. With Flags2 = 5 the first step gives -1640531527 + 5 = -1640531522, because
        /// the shifts of the starting 0 add nothing.
        /// </summary>
        public int GetHashCode(
                               global::System.Collections.IEqualityComparer comp)
        {
          var num = 0;
          var num1 = -1640531527;
          num = num1 + (((int) this.Flags2) + ((num << 6) + (num >> 2)));
          var num2 = -1640531527;
          num = num2 + (((int) this.Flags1) + ((num << 6) + (num >> 2)));
          return num;
        }
        public override int GetHashCode()
        {
          return this.GetHashCode(LanguagePrimitives.GenericEqualityComparer);
        }
        /// <summary>
        /// Both flag words must match. comp is ignored, so this agrees with the typed Equals.
        /// </summary>
        internal bool EqualsFlags(
                           Renvato.WindowsSystemInfo.SYSTEM_SPECULATION_CONTROL_INFORMATION obj,
                           global::System.Collections.IEqualityComparer comp)
        {
          var flags1 = this.Flags1;
          var other = obj.Flags1;
          return ((flags1 == other) && (this.Flags2 == obj.Flags2));
        }
        /// <summary>
        /// Tests the type first, so a null or foreign obj gives false.
        /// </summary>
        public bool Equals(
                           object obj,
                           global::System.Collections.IEqualityComparer comp)
        {
          var flag = obj is Renvato.WindowsSystemInfo.SYSTEM_SPECULATION_CONTROL_INFORMATION;
          bool flag1;
          if (flag)
          {
            var other = ((Renvato.WindowsSystemInfo.SYSTEM_SPECULATION_CONTROL_INFORMATION)obj);
            flag1 = this.EqualsFlags(other, comp);
          }
          else
          {
            flag1 = false;
          }
          return flag1;
        }
        public bool Equals(
                           Renvato.WindowsSystemInfo.SYSTEM_SPECULATION_CONTROL_INFORMATION obj)
        {
          var flags1 = this.Flags1;
          var other = obj.Flags1;
          return ((flags1 == other) && (this.Flags2 == obj.Flags2));
        }
        public override bool Equals(object obj)
        {
          return ((obj is Renvato.WindowsSystemInfo.SYSTEM_SPECULATION_CONTROL_INFORMATION) && this.Equals(((Renvato.WindowsSystemInfo.SYSTEM_SPECULATION_CONTROL_INFORMATION)obj)));
        }
      }

      /// <summary>
      /// Immutable F# record for one memory module: an int slot plus five optional values. Equality
      /// and hashing cover all six fields. Ordering compares slot here and hands ties to
      /// WindowsSystemInfo.CompareServiceMemoryModuleDetails.
      /// </summary>
      [global::System.SerializableAttribute]
      [global::Microsoft.FSharp.Core.CompilationMapping(global::Microsoft.FSharp.Core.SourceConstructFlags.RecordType | global::Microsoft.FSharp.Core.SourceConstructFlags.NonPublicRepresentation)]
      internal sealed class ServiceMemoryModuleDetails : global::System.IEquatable<global::Renvato.WindowsSystemInfo.ServiceMemoryModuleDetails>, global::System.Collections.IStructuralEquatable, global::System.IComparable<global::Renvato.WindowsSystemInfo.ServiceMemoryModuleDetails>, global::System.IComparable, global::System.Collections.IStructuralComparable
      {
        /// <summary>
        /// The only non-optional field, and the first key for ordering.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [global::System.Runtime.CompilerServices.CompilerGenerated]
        internal readonly int slot;

        /// <summary>
        /// FSharpOption represents None as a null reference, so code reading these fields must test
        /// for null before using .Value.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [global::System.Runtime.CompilerServices.CompilerGenerated]
        internal readonly FSharpOption<string> partNumber;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [global::System.Runtime.CompilerServices.CompilerGenerated]
        internal readonly FSharpOption<int> capacity;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [global::System.Runtime.CompilerServices.CompilerGenerated]
        internal readonly FSharpOption<int> frequency;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [global::System.Runtime.CompilerServices.CompilerGenerated]
        internal readonly FSharpOption<int> latency;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [global::System.Runtime.CompilerServices.CompilerGenerated]
        internal readonly FSharpOption<int> voltage;

        /// <summary>
        /// DynamicDependency tells the trimmer to keep every public and non-public field and
        /// property of this type whenever this constructor is kept. The six arguments are stored as
        /// given with no checks, and a null option argument means None.
        /// </summary>
        [global::System.Diagnostics.CodeAnalysis.DynamicDependency(global::System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes.PublicProperties | global::System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes.NonPublicProperties | global::System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes.PublicFields | global::System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes.NonPublicFields, typeof(global::Renvato.WindowsSystemInfo.ServiceMemoryModuleDetails))]
        internal ServiceMemoryModuleDetails(
                                            int slot,
                                            FSharpOption<string> partNumber,
                                            FSharpOption<int> capacity,
                                            FSharpOption<int> frequency,
                                            FSharpOption<int> latency,
                                            FSharpOption<int> voltage)
        {
          this.slot = slot;
          this.partNumber = partNumber;
          this.capacity = capacity;
          this.frequency = frequency;
          this.latency = latency;
          this.voltage = voltage;
        }
        /// <summary>
        /// CompilationMapping indices 0 to 5 give the record's field order for F# reflection. Each
        /// property returns the constructor argument at that position, so Type returns partNumber
        /// and DataWidth returns voltage.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode]
        [global::Microsoft.FSharp.Core.CompilationMapping(global::Microsoft.FSharp.Core.SourceConstructFlags.Field, 0)]
        internal int Slot
        {
          get
          {
            return this.slot;
          }
        }
        [global::System.Diagnostics.DebuggerNonUserCode]
        [global::Microsoft.FSharp.Core.CompilationMapping(global::Microsoft.FSharp.Core.SourceConstructFlags.Field, 1)]
        internal FSharpOption<string> Type
        {
          get
          {
            return this.partNumber;
          }
        }
        [global::System.Diagnostics.DebuggerNonUserCode]
        [global::Microsoft.FSharp.Core.CompilationMapping(global::Microsoft.FSharp.Core.SourceConstructFlags.Field, 2)]
        internal FSharpOption<int> Capacity
        {
          get
          {
            return this.capacity;
          }
        }
        [global::System.Diagnostics.DebuggerNonUserCode]
        [global::Microsoft.FSharp.Core.CompilationMapping(global::Microsoft.FSharp.Core.SourceConstructFlags.Field, 3)]
        internal FSharpOption<int> ConfiguredSpeed
        {
          get
          {
            return this.frequency;
          }
        }
        /// <summary>
        /// Returns the latency argument, record position 4, unchanged.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode]
        [global::Microsoft.FSharp.Core.CompilationMapping(global::Microsoft.FSharp.Core.SourceConstructFlags.Field, 4)]
        internal FSharpOption<int> TotalWidth
        {
          get
          {
            return this.latency;
          }
        }
        [global::System.Diagnostics.DebuggerNonUserCode]
        [global::Microsoft.FSharp.Core.CompilationMapping(global::Microsoft.FSharp.Core.SourceConstructFlags.Field, 5)]
        internal FSharpOption<int> DataWidth
        {
          get
          {
            return this.voltage;
          }
        }
        /// <summary>
        /// Formats the whole record through a printf-style format whose text is looked up by number
        /// from ResourceDecoder; the format takes this record as its only argument.
        /// </summary>
        public override string ToString()
        {
          return ExtraTopLevelOperators.PrintFormatToString(new PrintfFormat<FSharpFunc<Renvato.WindowsSystemInfo.ServiceMemoryModuleDetails, string>, Unit, string, string, Renvato.WindowsSystemInfo.ServiceMemoryModuleDetails>(ResourceDecoder.LookupString(-1293266506))).Invoke(this);
        }
        /// <summary>
        /// Any instance sorts after null, returning 1. Otherwise slot decides when it differs, for
        /// example slot 1 against 3 gives -1. Equal slots defer to
        /// WindowsSystemInfo.CompareServiceMemoryModuleDetails with a null third argument.
        /// </summary>
        public int CompareTo(Renvato.WindowsSystemInfo.ServiceMemoryModuleDetails serviceMemoryModuleDetails)
        {
          Renvato.WindowsSystemInfo.ServiceMemoryModuleDetails y = serviceMemoryModuleDetails;
          if (y != null)
          {
            var slot = this.slot;
            var other = y.slot;
            var num = ((slot > other) ? 1 : 0) - ((slot < other) ? 1 : 0);
            // The nested conditional returns a negative or positive slot result directly; only 0
            // calls the helper.
            int num1 = num >= 0 ? (num <= 0 ? WindowsSystemInfo.CompareServiceMemoryModuleDetails(this, y, null) : num) : num;
            return num1;
          }
          else
          {
            return 1;
          }
        }
        /// <summary>
        /// Uses a reference cast, so a null obj reaches the typed overload and yields 1, while an
        /// object of another type throws InvalidCastException.
        /// </summary>
        public int CompareTo(object obj)
        {
          return this.CompareTo(((Renvato.WindowsSystemInfo.ServiceMemoryModuleDetails)obj));
        }
        /// <summary>
        /// Uses the same slot-first ordering as the typed CompareTo, but ties go to
        /// CompareServiceMemoryModuleDetailsWith, which also receives the caller's comp.
        /// </summary>
        public int CompareTo(
                             object obj,
                             global::System.Collections.IComparer comp)
        {
          var y = ((Renvato.WindowsSystemInfo.ServiceMemoryModuleDetails)obj);
          int num1;
          if (y != null)
          {
            var slot = this.slot;
            var other = y.slot;
            var num = ((slot > other) ? 1 : 0) - ((slot < other) ? 1 : 0);
            int num2 = num >= 0 ? (num <= 0 ? WindowsSystemInfo.CompareServiceMemoryModuleDetailsWith(comp, this, y, null) : num) : num;
            num1 = num2;
          }
          else
          {
            num1 = 1;
          }
          return num1;
        }
        /// <summary>
        /// Mixes voltage, latency, frequency, capacity and partNumber, then slot last, which is the
        /// reverse of the order used by equality and ordering.
        /// </summary>
        public int GetHashCode(
                               global::System.Collections.IEqualityComparer comp)
        {
          var obj = this;
          int num1;
          if (obj != null)
          {
            var num = 0;
            var num2 = -1640531527;
            // Each option goes through GenericHashWithComparerIntrinsic with the caller's comp,
            // the same comparer that EqualsWithComparer receives.
            num = num2 + (Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic(comp, this.voltage) + ((num << 6) + (num >> 2)));
            var num3 = -1640531527;
            num = num3 + (Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic(comp, this.latency) + ((num << 6) + (num >> 2)));
            var num4 = -1640531527;
            num = num4 + (Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic(comp, this.frequency) + ((num << 6) + (num >> 2)));
            var num5 = -1640531527;
            num = num5 + (Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic(comp, this.capacity) + ((num << 6) + (num >> 2)));
            var num6 = -1640531527;
            num = num6 + (Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic(comp, this.partNumber) + ((num << 6) + (num >> 2)));
            var num7 = -1640531527;
            // slot is an int, so it enters the mix directly without a hash call.
            num = num7 + (slot + ((num << 6) + (num >> 2)));
            num1 = num;
          }
          else
          {
            num1 = 0;
          }
          return num1;
        }
        public override int GetHashCode()
        {
          return this.GetHashCode(LanguagePrimitives.GenericEqualityComparer);
        }
        /// <summary>
        /// Reference equality returns true at once and null gives false. Otherwise slot is compared
        /// first, then each option with F# generic equality under comp.
        /// </summary>
        internal bool EqualsWithComparer(
                           Renvato.WindowsSystemInfo.ServiceMemoryModuleDetails obj,
                           global::System.Collections.IEqualityComparer comp)
        {
          bool flag;
          // No == or != operator is declared on this class, so this is a reference comparison.
          if (this != obj)
          {
            if (obj != null)
            {
              var slot = this.slot;
              var num = obj.slot;
              // The && chain stops at the first unequal field, in declaration order: slot,
              // partNumber, capacity, frequency, latency, voltage.
              flag = ((slot == num) && (Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic(comp, this.partNumber, obj.partNumber) && (Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic(comp, this.capacity, obj.capacity) && (Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic(comp, this.frequency, obj.frequency) && (Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic(comp, this.latency, obj.latency) && Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic(comp, this.voltage, obj.voltage))))));
            }
            else
            {
              flag = false;
            }
          }
          else
          {
            flag = true;
          }
          return flag;
        }
        public bool Equals(
                           object obj,
                           global::System.Collections.IEqualityComparer comp)
        {
          var flag2 = obj is Renvato.WindowsSystemInfo.ServiceMemoryModuleDetails;
          bool flag;
          if (flag2)
          {
            var y = ((Renvato.WindowsSystemInfo.ServiceMemoryModuleDetails)obj);
            flag = this.EqualsWithComparer(y, comp);
          }
          else
          {
            flag = false;
          }
          return flag;
        }
        /// <summary>
        /// Makes the same checks as EqualsWithComparer, but each option goes through
        /// GenericEqualityERIntrinsic with no comparer. This is the IEquatable path.
        /// </summary>
        public bool Equals(
                           Renvato.WindowsSystemInfo.ServiceMemoryModuleDetails obj)
        {
          bool flag;
          if (this != obj)
          {
            if (obj != null)
            {
              var slot = this.slot;
              var num = obj.slot;
              flag = ((slot == num) && (Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic(this.partNumber, obj.partNumber) && (Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic(this.capacity, obj.capacity) && (Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic(this.frequency, obj.frequency) && (Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic(this.latency, obj.latency) && Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic(this.voltage, obj.voltage))))));
            }
            else
            {
              flag = false;
            }
          }
          else
          {
            flag = true;
          }
          return flag;
        }
        /// <summary>
        /// A null or foreign obj fails the is test and gives false.
        /// </summary>
        public override bool Equals(object obj)
        {
          return obj is Renvato.WindowsSystemInfo.ServiceMemoryModuleDetails && this.Equals(((Renvato.WindowsSystemInfo.ServiceMemoryModuleDetails)obj));
        }
      }

      /// <summary>
      /// Function object that turns one SPDModule's ProfileList into (score, profile, TRC) tuples,
      /// using the MemoryTimings given at construction.
      /// </summary>
      [global::System.SerializableAttribute]
      internal sealed class TimingProfileMapper : FSharpFunc<InfoTypes.SPDModule, FSharpList<Tuple<int, InfoTypes.MemoryProfile, double>>>
      {
        /// <summary>
        /// Timings set once in the constructor and passed to every selector this mapper creates.
        /// </summary>
        public InfoTypes.MemoryTimings timingValues;
        [DebuggerNonUserCode]
        internal TimingProfileMapper(InfoTypes.MemoryTimings timingValues)
        {
          this.timingValues = timingValues;
        }
        public override FSharpList<Tuple<int, InfoTypes.MemoryProfile, double>> Invoke(InfoTypes.SPDModule moduleInfo)
        {
          var timingValues = this.timingValues;
          // List.choose keeps only the Some results, in ProfileList order, so profiles without TRC
          // are dropped and an empty ProfileList gives an empty list. A new selector is made on
          // each call to bind the stored timings to this module.
          return ListModule.Choose<InfoTypes.MemoryProfile, Tuple<int, InfoTypes.MemoryProfile, double>>(new WindowsSystemInfo.ProfileTimingSelector(timingValues, moduleInfo), moduleInfo.ProfileList);
        }
      }

      /// <summary>
      /// The per-profile step for TimingProfileMapper: it returns Some tuple when the profile has a
      /// TRC value, and None otherwise.
      /// </summary>
      [global::System.SerializableAttribute]
      internal sealed class ProfileTimingSelector : FSharpFunc<InfoTypes.MemoryProfile, FSharpOption<Tuple<int, InfoTypes.MemoryProfile, double>>>
      {
        public InfoTypes.MemoryTimings timingValues;
        public InfoTypes.SPDModule moduleInfo;
        [DebuggerNonUserCode]
        internal ProfileTimingSelector(InfoTypes.MemoryTimings timingValues, InfoTypes.SPDModule moduleInfo)
        {
          this.timingValues = timingValues;
          this.moduleInfo = moduleInfo;
        }
        public override FSharpOption<Tuple<int, InfoTypes.MemoryProfile, double>> Invoke(InfoTypes.MemoryProfile x)
        {
          var speed2 = x.TRC;
          FSharpOption<Tuple<int, InfoTypes.MemoryProfile, double>> option2;
          // TRC is an option whose None is null; such profiles yield None, so List.choose skips
          // them.
          if (speed2 != null)
          {
            speed2 = x.TRC;
            var speed = speed2.Value;
            // Item1 is the score that WindowsSystemInfo.ComputeTimingScore gives for these
            // timings, this module and this profile, and Item3 is the TRC value. For example, TRC
            // Some 45.0 gives (score, x, 45.0).
            var tuple = new Tuple<int, InfoTypes.MemoryProfile, double>(WindowsSystemInfo.ComputeTimingScore(timingValues, moduleInfo, x), x, speed);
            option2 = FSharpOption<Tuple<int, InfoTypes.MemoryProfile, double>>.Some(tuple);
          }
          else
          {
            // null is the F# option None.
            option2 = null;
          }
          return option2;
        }
      }

      /// <summary>
      /// Two-argument comparer over (score, profile, TRC) tuples. Each tuple is first turned into a
      /// key triple by BuildMemoryProfileTuple. The triples are then compared on Item1, then the
      /// bool Item2, then Item3, stopping at the first difference.
      /// </summary>
      [global::System.SerializableAttribute]
      internal sealed class TimingTupleComparer : OptimizedClosures.FSharpFunc<Tuple<int,InfoTypes.MemoryProfile,double>, Tuple<int,InfoTypes.MemoryProfile,double>, int>
      {
        [DebuggerNonUserCode]
        internal TimingTupleComparer() { }
        /// <summary>
        /// The comparer holds no state, so one shared Instance serves every caller.
        /// </summary>
        internal static readonly WindowsSystemInfo.TimingTupleComparer Instance = new WindowsSystemInfo.TimingTupleComparer();
        public override int Invoke(Tuple<int, InfoTypes.MemoryProfile, double> moduleA, Tuple<int, InfoTypes.MemoryProfile, double> moduleB)
        {
          // moduleB's key is built before moduleA's. Every comparison below puts moduleB's key on
          // the left, which reverses the usual direction.
          var memoryBankLocator2 =
            WindowsSystemInfo.BuildMemoryProfileTuple(moduleB.Item1, moduleB.Item2, moduleB.Item3);
          var memoryBankLocator =
            WindowsSystemInfo.BuildMemoryProfileTuple(moduleA.Item1, moduleA.Item2, moduleA.Item3);
          var num8 = memoryBankLocator2.Item1;
          var num9 = memoryBankLocator.Item1;
          // For example, if A's key Item1 is 5 and B's is 3, then num8 = 3 and num9 = 5, giving 0
          // - 1 = -1. A then comes first, so larger Item1 keys sort earlier under an ascending
          // sort.
          var num = ((num8 > num9) ? 1 : 0) - ((num8 < num9) ? 1 : 0);
          var flag = num == 0;
          int num2;
          if (!flag)
          {
            num2 = num;
          }
          else
          {
            var flag2 = memoryBankLocator2.Item2;
            var flag3 = memoryBankLocator.Item2;
            // Each bool becomes 0 or 1 and A's is subtracted from B's. B true and A false gives 1,
            // placing A after B, so true keys sort first.
            var num3 = (flag2 ? 1 : 0) - (flag3 ? 1 : 0);
            var flag4 = num3 == 0;
            if (!flag4)
            {
              num2 = num3;
            }
            else
            {
              var speed = memoryBankLocator2.Item3;
              var speed2 = memoryBankLocator.Item3;
              // Item3 is again compared B against A. B smaller gives -1, so the tuple with the
              // larger Item3 sorts first.
              var flag5 = speed < speed2;
              if (flag5)
              {
                num2 = -1;
              }
              else
              {
                var flag6 = speed > speed2;
                if (flag6)
                {
                  num2 = 1;
                }
                else
                {
                  var flag7 = speed == speed2;
                  if (flag7)
                  {
                    num2 = 0;
                  }
                  else
                  {
                    // Reached only when none of <, > or == held, which for floating values means a
                    // NaN is involved; the decision then goes to F#'s generic comparison.
                    num2 = Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(Microsoft.FSharp.Core.LanguagePrimitives.GenericComparer, speed, speed2);
                  }
                }
              }
            }
          }
          return num2;
        }
      }

      /// <summary>
      /// Turns a (label, flag) pair into text using a two-argument printf format whose text is
      /// looked up by number from ResourceDecoder.
      /// </summary>
      [global::System.SerializableAttribute]
      internal sealed class LabelFormatter : FSharpFunc<Tuple<string, bool>, string>
      {
        [DebuggerNonUserCode]
        internal LabelFormatter() { }
        internal static readonly WindowsSystemInfo.LabelFormatter Instance = new WindowsSystemInfo.LabelFormatter();
        public override string Invoke(Tuple<string, bool> t)
        {
          var memBankLabel = t.Item1;
          var isStatic = t.Item2;
          // Builds a curried string-to-bool-to-string function from the format, afresh on each
          // call.
          var inner = PrintfModule.PrintFormatToStringThen<FSharpFunc<string, FSharpFunc<bool, string>>>(new PrintfFormat<FSharpFunc<string, FSharpFunc<bool, string>>, Unit, string, string, Tuple<string, bool>>(ResourceDecoder.LookupString(-1292999222)));
          // InvokeFast passes the label and then the flag through FormatStringClosure, which
          // forwards both to the curried function, so the result is the format applied to both
          // values.
          return FSharpFunc<string, bool>.InvokeFast<string>(new WindowsSystemInfo.FormatStringClosure(inner), memBankLabel, isStatic);
        }
      }

      /// <summary>
      /// Forwards the string argument to Inner and wraps the returned function in
      /// FormatBoolClosure.
      /// </summary>
      [global::System.SerializableAttribute]
      internal sealed class FormatStringClosure : FSharpFunc<string, FSharpFunc<bool, string>>
      {
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [global::System.Runtime.CompilerServices.CompilerGenerated]
        public FSharpFunc<string, FSharpFunc<bool, string>> Inner;
        [DebuggerNonUserCode]
        internal FormatStringClosure(FSharpFunc<string, FSharpFunc<bool, string>> inner)
        {
          this.Inner = inner;
        }
        /// <summary>
        /// Applies Inner to the label and leaves the bool argument to FormatBoolClosure.
        /// </summary>
        public override FSharpFunc<bool, string> Invoke(string memBankLabel)
        {
          var inner = this.Inner;
          return new WindowsSystemInfo.FormatBoolClosure(inner.Invoke(memBankLabel));
        }
      }

      /// <summary>
      /// Last forwarding step: it passes the bool to Inner and returns Inner's string unchanged.
      /// </summary>
      [global::System.SerializableAttribute]
      internal sealed class FormatBoolClosure : FSharpFunc<bool, string>
      {
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [global::System.Runtime.CompilerServices.CompilerGenerated]
        public FSharpFunc<bool, string> Inner;
        [DebuggerNonUserCode]
        internal FormatBoolClosure(FSharpFunc<bool, string> inner)
        {
          this.Inner = inner;
        }
        public override string Invoke(bool isStatic)
        {
          var inner = this.Inner;
          return inner.Invoke(isStatic);
        }
      }

      [global::System.SerializableAttribute]
      internal sealed partial class CimInstanceIndexSelector : FSharpFunc<Microsoft.Management.Infrastructure.CimInstance, FSharpOption<int>>
      {
        [DebuggerNonUserCode]
        internal CimInstanceIndexSelector() { }
        /// <summary>
        /// One shared instance of this CimInstance-to-optional-int function; the class declares no
        /// fields, so one object serves all callers.
        /// </summary>
        internal static readonly WindowsSystemInfo.CimInstanceIndexSelector Instance = new WindowsSystemInfo.CimInstanceIndexSelector();
      }

   }
}
