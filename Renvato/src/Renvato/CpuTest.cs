/*
 * Wraps native benchmark entry points from nb.dll and turns each returned double into a
 * culture-independent string, or into a looked-up fallback string when anything in the call
 * throws. Some probes first pin the process or thread through PinProcessAffinity. That method
 * returns an AffinityHandle recording the prior state, and the measuring method hands it to
 * SetThreadAffinity in a finally block, so this step runs whether or not the probe fails.
 * AffinityHandle is a three-case union (Windows mask, Linux mask bytes, unpinned) with structural
 * equality, ordering and hashing. SelectSubResults maps a test unit's key to runSingle or runMulti
 * with a thread count of one or the detected core count, and the last properties expose test lists
 * and names taken from CpuTestConfig.
 */
using Microsoft.FSharp.Control;
using System;
using System.Collections.Generic;
using System.Collections;
using System.Diagnostics;
using Microsoft.FSharp.Core;
using Microsoft.FSharp.Collections;
using System.Diagnostics.CodeAnalysis;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace Renvato {
public static partial class CpuTest {
  /// <summary>
  /// Each nb.dll import uses Cdecl and returns a double score that the Measure methods round. A
  /// missing library or entry point surfaces as an exception on the first call, and the calling
  /// Measure method catches it and returns its fallback string.
  /// </summary>
  [DllImport("nb.dll", EntryPoint = "b4", CallingConvention = CallingConvention.Cdecl)]
  public static extern double ProbeOnce(int workload);
  [DllImport("nb.dll", EntryPoint = "b5", CallingConvention = CallingConvention.Cdecl)]
  public static extern double ProbeSingleThread(int workload, bool singleThread);
  [DllImport("nb.dll", EntryPoint = "b8", CallingConvention = CallingConvention.Cdecl)]
  public static extern double ProbeSingleCore(int workload, int threads);
  [DllImport("nb.dll", EntryPoint = "b9", CallingConvention = CallingConvention.Cdecl)]
  public static extern double ProbeBestOfTwo(int workload, int threads);
  [DllImport("nb.dll", EntryPoint = "b10", CallingConvention = CallingConvention.Cdecl)]
  public static extern double ProbeBestOfTwoAlt(int workload, int threads);
  [DllImport("nb.dll", EntryPoint = "b11", CallingConvention = CallingConvention.Cdecl)]
  public static extern double ProbeRoundedA(int workload, int threads);
  [DllImport("nb.dll", EntryPoint = "b12", CallingConvention = CallingConvention.Cdecl)]
  public static extern double ProbeRoundedB(int workload, int threads);
  [DllImport("nb.dll", EntryPoint = "b13", CallingConvention = CallingConvention.Cdecl)]
  public static extern double ProbeRoundedC(int workload, int threads);
  /// <summary>
  /// pthread_self returns the calling thread's handle. The get and set affinity calls take that
  /// handle, the cpu_set_t size in bytes and a pointer to the buffer, and they return 0 on success
  /// or an error number otherwise.
  /// </summary>
  [DllImport("libc", EntryPoint = "pthread_self", SetLastError = true)]
  public static extern nint PthreadSelf();
  [DllImport("libc", EntryPoint = "pthread_getaffinity_np", SetLastError = true)]
  public static extern int PthreadGetAffinityNp(nint thread, nint cpusetsize, nint cpuset);
  [DllImport("libc", EntryPoint = "pthread_setaffinity_np", SetLastError = true)]
  public static extern int PthreadSetAffinityNp(nint thread, nint cpusetsize, nint cpuset);
  /// <summary>Cross-platform handle to OS affinity state</summary>
  [CompilationMapping(SourceConstructFlags.SumType)]
  [Serializable]
  [DebuggerDisplay("{__DebugDisplay(),nq}")]
  public abstract class AffinityHandle : IEquatable<AffinityHandle>, IStructuralEquatable, IComparable<AffinityHandle>, IComparable, IStructuralComparable {
    /// <summary>
    /// Unpinned always returns this one shared instance. Every Unpinned handle obtained that way is
    /// therefore the same object, and Equals and CompareTo treat any two Unpinned handles as equal
    /// because the case has no payload.
    /// </summary>
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    internal static readonly CpuTest.AffinityHandle NoAffinityInstance = new CpuTest.AffinityHandle._NoAffinity();
    [DynamicDependency(DynamicallyAccessedMemberTypes.PublicFields | DynamicallyAccessedMemberTypes.NonPublicFields | DynamicallyAccessedMemberTypes.PublicNestedTypes | DynamicallyAccessedMemberTypes.NonPublicNestedTypes | DynamicallyAccessedMemberTypes.PublicProperties | DynamicallyAccessedMemberTypes.NonPublicProperties, typeof(CpuTest.AffinityHandle))]
    [DebuggerNonUserCode]
    internal AffinityHandle() {
    }
    /// <summary>
    /// These values fix the case order: Windows 0, Linux 1, Unpinned 2. The Tag property returns
    /// them, and CompareTo orders handles of different cases by subtracting them.
    /// </summary>
    public static class Tags
    {
        public const int WindowsAffinity = 0;
        public const int LinuxAffinity = 1;
        public const int Unpinned = 2;
    }

    // F# reflection builds case 0 through NewWindowsAffinity (the case name is Tags.WindowsAffinity).
    public static CpuTest.AffinityHandle NewWindowsAffinity(nint item) => ForWindows(item);

    // F# reflection builds case 1 through NewLinuxAffinity (the case name is Tags.LinuxAffinity).
    public static CpuTest.AffinityHandle NewLinuxAffinity(byte[] originalMask) => ForLinux(originalMask);

    /// <summary>
    /// Each call allocates a new case object. Equality with another Windows handle therefore rests
    /// on comparing the stored masks, not references.
    /// </summary>
    [CompilationMapping(SourceConstructFlags.UnionCase, 0)]
    [DebuggerNonUserCode]
    public static CpuTest.AffinityHandle ForWindows(nint item) {
      return new CpuTest.AffinityHandle.WindowsAffinity(item);
    }
    [DebuggerNonUserCode]
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public bool IsWindows {
      [DebuggerNonUserCode]
      get {
        return this is CpuTest.AffinityHandle.WindowsAffinity;
      }
    }
    [CompilationMapping(SourceConstructFlags.UnionCase, 1)]
    [DebuggerNonUserCode]
    public static CpuTest.AffinityHandle ForLinux(byte[] originalMask) {
      return new CpuTest.AffinityHandle.LinuxAffinity(originalMask);
    }
    [DebuggerNonUserCode]
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public bool IsLinux {
      [DebuggerNonUserCode]
      get {
        return this is CpuTest.AffinityHandle.LinuxAffinity;
      }
    }
    [DebuggerNonUserCode]
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public static CpuTest.AffinityHandle Unpinned {
      [CompilationMapping(SourceConstructFlags.UnionCase, 2)]
      [DebuggerNonUserCode]
      get {
        return CpuTest.AffinityHandle.NoAffinityInstance;
      }
    }
    /// <summary>
    /// True for the Unpinned case, whose only payload-free type is _NoAffinity.
    /// </summary>
    [DebuggerNonUserCode]
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public bool IsNone {
      [DebuggerNonUserCode]
      get {
        return this is CpuTest.AffinityHandle._NoAffinity;
      }
    }
    /// <summary>
    /// Tests the types in the order Unpinned, then Linux, and falls back to 0. Any handle that is
    /// neither of those two types counts as Windows.
    /// </summary>
    [DebuggerNonUserCode]
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public int Tag {
      [DebuggerNonUserCode]
      get {
        int _tag;
        if (this is CpuTest.AffinityHandle._NoAffinity) {
          _tag = 2;
        }
        else if (this is CpuTest.AffinityHandle.LinuxAffinity) {
          _tag = 1;
        }
        else {
          _tag = 0;
        }
        return _tag;
      }
    }
    /// <summary>
    /// Builds the debugger text with F# printf, using a format string fetched from ResourceDecoder
    /// and applied to this handle.
    /// </summary>
    [SpecialName]
    [DebuggerNonUserCode]
    internal object __DebugDisplay() {
      return ExtraTopLevelOperators.PrintFormatToString<FSharpFunc<CpuTest.AffinityHandle, string>>(new PrintfFormat<FSharpFunc<CpuTest.AffinityHandle, string>, Unit, string, string, string>(ResourceDecoder.LookupString(-1293242284))).Invoke(this);
    }
    /// <summary>
    /// Uses the same printf route as __DebugDisplay but with a different looked-up format string.
    /// </summary>
    public override string ToString() {
      return ExtraTopLevelOperators.PrintFormatToString<FSharpFunc<CpuTest.AffinityHandle, string>>(new PrintfFormat<FSharpFunc<CpuTest.AffinityHandle, string>, Unit, string, string, CpuTest.AffinityHandle>(ResourceDecoder.LookupString(-1293266506))).Invoke(this);
    }
    /// <summary>
    /// Orders by case first and payload second. For different cases it returns the tag difference:
    /// Windows (0) against Unpinned (2) gives 0 - 2 = -2, so callers should rely only on the sign.
    /// A null argument sorts before any handle, and two Unpinned handles compare as equal.
    /// </summary>
    public int CompareTo(CpuTest.AffinityHandle obj) {
      if (this == null) {
        bool objIsNull = obj == null;
        if (objIsNull) {
          return 0;
        }
        else {
          return -1;
        }
      }
      else {
        bool objIsNull = obj == null;
        if (objIsNull) {
          return 1;
        }
        else {
          int thisIdx;
          CpuTest.AffinityHandle _unionEqualityDU = this;
          int _tag;
          if (_unionEqualityDU is CpuTest.AffinityHandle._NoAffinity) {
            _tag = 2;
          }
          else if (_unionEqualityDU is CpuTest.AffinityHandle.LinuxAffinity) {
            _tag = 1;
          }
          else {
            _tag = 0;
          }
          thisIdx = _tag;
          int objIdx;
          CpuTest.AffinityHandle _objDU = obj;
          int _objTag;
          if (_objDU is CpuTest.AffinityHandle._NoAffinity) {
            _objTag = 2;
          }
          else if (_objDU is CpuTest.AffinityHandle.LinuxAffinity) {
            _objTag = 1;
          }
          else {
            _objTag = 0;
          }
          objIdx = _objTag;
          bool areNotSameCase = thisIdx != objIdx;
          if (areNotSameCase) {
            int diff = thisIdx - objIdx;
            return diff;
          }
          else {
            CpuTest.AffinityHandle _thisDU = this;
            if (_thisDU is CpuTest.AffinityHandle.WindowsAffinity) {
              CpuTest.AffinityHandle.WindowsAffinity _thisExpr = (CpuTest.AffinityHandle.WindowsAffinity)this;
              CpuTest.AffinityHandle.WindowsAffinity _objExpr = (CpuTest.AffinityHandle.WindowsAffinity)obj;
              nint item1 = _thisExpr.item;
              nint item2 = _objExpr.item;
              // nint comparison is signed, so a mask with the top bit set counts as negative and
              // sorts below masks with smaller positive values.
              if (item1 > item2) {
                return 1;
              }
              else {
                if (item1 < item2) {
                  return -1;
                }
                else {
                  return 0;
                }
              }
            }
            else if (_thisDU is CpuTest.AffinityHandle.LinuxAffinity) {
              CpuTest.AffinityHandle.LinuxAffinity _thisExpr = (CpuTest.AffinityHandle.LinuxAffinity)this;
              CpuTest.AffinityHandle.LinuxAffinity _objExpr = (CpuTest.AffinityHandle.LinuxAffinity)obj;
              // Compares the byte arrays with F#'s shared GenericComparer. The IComparer overload
              // below passes its caller's comparer at this point instead.
              int result = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic<byte[]>(LanguagePrimitives.GenericComparer, _thisExpr._originalMask, _objExpr._originalMask);
              if (result != 0) {
                return result;
              }
              else {
                return 0;
              }
            }
            else {
              return 0;
            }
          }
        }
      }
    }
    /// <summary>
    /// A non-AffinityHandle argument makes the cast throw InvalidCastException. A null argument
    /// casts to a null handle, so this handle compares as greater and the result is 1.
    /// </summary>
    public int CompareTo(object obj) {
      return this.CompareTo((CpuTest.AffinityHandle)obj);
    }
    /// <summary>
    /// Follows the same ordering as CompareTo(AffinityHandle), except that Linux mask arrays are
    /// compared with the supplied comparer. IStructuralComparable callers use that comparer to
    /// control how elements compare.
    /// </summary>
    public int CompareTo(object obj, IComparer comp) {
      CpuTest.AffinityHandle _unionPairEquality = (CpuTest.AffinityHandle)obj;
      if (this == null) {
        bool objIsNull = _unionPairEquality == null;
        if (objIsNull) {
          return 0;
        }
        else {
          return -1;
        }
      }
      else {
        bool objIsNull = _unionPairEquality == null;
        if (objIsNull) {
          return 1;
        }
        else {
          int thisIdx;
          CpuTest.AffinityHandle _unionEqualityDU = this;
          int _tag;
          if (_unionEqualityDU is CpuTest.AffinityHandle._NoAffinity) {
            _tag = 2;
          }
          else if (_unionEqualityDU is CpuTest.AffinityHandle.LinuxAffinity) {
            _tag = 1;
          }
          else {
            _tag = 0;
          }
          thisIdx = _tag;
          int objIdx;
          CpuTest.AffinityHandle _objDU = _unionPairEquality;
          int _objTag;
          if (_objDU is CpuTest.AffinityHandle._NoAffinity) {
            _objTag = 2;
          }
          else if (_objDU is CpuTest.AffinityHandle.LinuxAffinity) {
            _objTag = 1;
          }
          else {
            _objTag = 0;
          }
          objIdx = _objTag;
          bool areNotSameCase = thisIdx != objIdx;
          if (areNotSameCase) {
            int diff = thisIdx - objIdx;
            return diff;
          }
          else {
            CpuTest.AffinityHandle _thisDU = this;
            if (_thisDU is CpuTest.AffinityHandle.WindowsAffinity) {
              CpuTest.AffinityHandle.WindowsAffinity _thisExpr = (CpuTest.AffinityHandle.WindowsAffinity)this;
              CpuTest.AffinityHandle.WindowsAffinity _objExpr = (CpuTest.AffinityHandle.WindowsAffinity)_unionPairEquality;
              nint item1 = _thisExpr.item;
              nint item2 = _objExpr.item;
              if (item1 > item2) {
                return 1;
              }
              else {
                if (item1 < item2) {
                  return -1;
                }
                else {
                  return 0;
                }
              }
            }
            else if (_thisDU is CpuTest.AffinityHandle.LinuxAffinity) {
              CpuTest.AffinityHandle.LinuxAffinity _thisExpr = (CpuTest.AffinityHandle.LinuxAffinity)this;
              CpuTest.AffinityHandle.LinuxAffinity _objExpr = (CpuTest.AffinityHandle.LinuxAffinity)_unionPairEquality;
              int result = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic<byte[]>(comp, _thisExpr._originalMask, _objExpr._originalMask);
              if (result != 0) {
                return result;
              }
              else {
                return 0;
              }
            }
            else {
              return 0;
            }
          }
        }
      }
    }
    /// <summary>
    /// Mixes the payload into a seed taken from the case index. For Windows the seed is 0, so the
    /// result is the mask's low 32 bits minus 1640531527; mask 2 gives -1640531525. For Linux the
    /// seed is 1, which adds (1 &lt;&lt; 6) + (1 &gt;&gt; 2) = 64 and gives arrayHash - 1640531463.
    /// Unpinned has no payload and hashes to its tag, 2.
    /// </summary>
    public int GetHashCode(IEqualityComparer comp) {
      if (this == null) {
        return 0;
      }
      else {
        CpuTest.AffinityHandle _unionEqualityDU = this;
        if (_unionEqualityDU is CpuTest.AffinityHandle.WindowsAffinity) {
          CpuTest.AffinityHandle.WindowsAffinity _unionExpr = (CpuTest.AffinityHandle.WindowsAffinity)this;
          int hash = 0;
          // unchecked lets both the truncating cast and the addition wrap instead of throwing when
          // overflow checking is enabled.
          hash = unchecked(-1640531527 + ((int)(ulong)(nuint)_unionExpr.item + ((hash << 6) + (hash >> 2))));
          return hash;
        }
        else if (_unionEqualityDU is CpuTest.AffinityHandle.LinuxAffinity) {
          CpuTest.AffinityHandle.LinuxAffinity _unionExpr = (CpuTest.AffinityHandle.LinuxAffinity)this;
          int hash = 1;
          // The comparer hashes the array contents. Two Linux handles holding equal bytes in
          // different arrays therefore get the same hash, which keeps hashing consistent with
          // EqualsWithComparer.
          hash = unchecked(-1640531527 + (LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic<byte[]>(comp, _unionExpr._originalMask) + ((hash << 6) + (hash >> 2))));
          return hash;
        }
        else {
          CpuTest.AffinityHandle _caseDU = this;
          int _tag;
          if (_caseDU is CpuTest.AffinityHandle._NoAffinity) {
            _tag = 2;
          }
          else if (_caseDU is CpuTest.AffinityHandle.LinuxAffinity) {
            _tag = 1;
          }
          else {
            _tag = 0;
          }
          return _tag;
        }
      }
    }
    /// <summary>
    /// Hashes with F#'s structural equality comparer, so the result agrees with
    /// Equals(AffinityHandle), which also compares mask arrays by content.
    /// </summary>
    public sealed override int GetHashCode() {
      return this.GetHashCode(LanguagePrimitives.GenericEqualityComparer);
    }
    /// <summary>
    /// Returns false for null or for any object that is not an AffinityHandle. Otherwise it defers
    /// to EqualsWithComparer with the same comparer.
    /// </summary>
    public bool Equals(object obj, System.Collections.IEqualityComparer comp) {
      CpuTest.AffinityHandle _unionPairEquality = obj as CpuTest.AffinityHandle;
      bool isPairedCorrectly = _unionPairEquality != null;
      bool returnLocal;
      if (isPairedCorrectly) {
        returnLocal = EqualsWithComparer(_unionPairEquality, comp);
      }
      else {
        returnLocal = false;
      }
      return returnLocal;
    }
    /// <summary>
    /// Handles of different cases are unequal. Windows handles compare masks, Linux handles compare
    /// mask arrays through the given comparer, and two Unpinned handles are equal.
    /// </summary>
    public bool EqualsWithComparer(CpuTest.AffinityHandle obj, IEqualityComparer comp) {
      CpuTest.AffinityHandle _unionPairEquality = obj;
      if (this == null) {
        bool objIsNull = _unionPairEquality == null;
        if (objIsNull) {
          return true;
        }
        else {
          return false;
        }
      }
      else {
        bool objIsNull = _unionPairEquality == null;
        if (objIsNull) {
          return false;
        }
        else {
          int thisIdx;
          CpuTest.AffinityHandle _unionEqualityDU = this;
          int _tag;
          if (_unionEqualityDU is CpuTest.AffinityHandle._NoAffinity) {
            _tag = 2;
          }
          else if (_unionEqualityDU is CpuTest.AffinityHandle.LinuxAffinity) {
            _tag = 1;
          }
          else {
            _tag = 0;
          }
          thisIdx = _tag;
          int objIdx;
          CpuTest.AffinityHandle _objDU = _unionPairEquality;
          int _objTag;
          if (_objDU is CpuTest.AffinityHandle._NoAffinity) {
            _objTag = 2;
          }
          else if (_objDU is CpuTest.AffinityHandle.LinuxAffinity) {
            _objTag = 1;
          }
          else {
            _objTag = 0;
          }
          objIdx = _objTag;
          bool areNotSameCase = thisIdx != objIdx;
          if (areNotSameCase) {
            // The indexes differ on this branch, so the result is false.
            bool isEqual = thisIdx == objIdx;
            return isEqual;
          }
          else {
            CpuTest.AffinityHandle _thisDU = this;
            if (_thisDU is CpuTest.AffinityHandle.WindowsAffinity) {
              CpuTest.AffinityHandle.WindowsAffinity _thisExpr = (CpuTest.AffinityHandle.WindowsAffinity)this;
              CpuTest.AffinityHandle.WindowsAffinity _objExpr = (CpuTest.AffinityHandle.WindowsAffinity)_unionPairEquality;
              nint item1 = _thisExpr.item;
              nint item2 = _objExpr.item;
              bool isEqual = item1 == item2;
              return isEqual;
            }
            else if (_thisDU is CpuTest.AffinityHandle.LinuxAffinity) {
              CpuTest.AffinityHandle.LinuxAffinity _thisExpr = (CpuTest.AffinityHandle.LinuxAffinity)this;
              CpuTest.AffinityHandle.LinuxAffinity _objExpr = (CpuTest.AffinityHandle.LinuxAffinity)_unionPairEquality;
              bool isEqual = LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic<byte[]>(comp, _thisExpr._originalMask, _objExpr._originalMask);
              return isEqual;
            }
            else {
              return true;
            }
          }
        }
      }
    }
    /// <summary>
    /// Applies the same rules as EqualsWithComparer, but Linux masks go through F#'s ER equality
    /// intrinsic. That intrinsic compares byte arrays element by element, so new byte[]{1} equals a
    /// separate new byte[]{1}.
    /// </summary>
    public bool Equals(CpuTest.AffinityHandle obj) {
      CpuTest.AffinityHandle _unionPairEquality = obj;
      if (this == null) {
        bool objIsNull = _unionPairEquality == null;
        if (objIsNull) {
          return true;
        }
        else {
          return false;
        }
      }
      else {
        bool objIsNull = _unionPairEquality == null;
        if (objIsNull) {
          return false;
        }
        else {
          int thisIdx;
          CpuTest.AffinityHandle _unionEqualityDU = this;
          int _tag;
          if (_unionEqualityDU is CpuTest.AffinityHandle._NoAffinity) {
            _tag = 2;
          }
          else if (_unionEqualityDU is CpuTest.AffinityHandle.LinuxAffinity) {
            _tag = 1;
          }
          else {
            _tag = 0;
          }
          thisIdx = _tag;
          int objIdx;
          CpuTest.AffinityHandle _objDU = _unionPairEquality;
          int _objTag;
          if (_objDU is CpuTest.AffinityHandle._NoAffinity) {
            _objTag = 2;
          }
          else if (_objDU is CpuTest.AffinityHandle.LinuxAffinity) {
            _objTag = 1;
          }
          else {
            _objTag = 0;
          }
          objIdx = _objTag;
          bool areNotSameCase = thisIdx != objIdx;
          if (areNotSameCase) {
            bool isEqual = thisIdx == objIdx;
            return isEqual;
          }
          else {
            CpuTest.AffinityHandle _thisDU = this;
            if (_thisDU is CpuTest.AffinityHandle.WindowsAffinity) {
              CpuTest.AffinityHandle.WindowsAffinity _thisExpr = (CpuTest.AffinityHandle.WindowsAffinity)this;
              CpuTest.AffinityHandle.WindowsAffinity _objExpr = (CpuTest.AffinityHandle.WindowsAffinity)_unionPairEquality;
              nint item1 = _thisExpr.item;
              nint item2 = _objExpr.item;
              bool isEqual = item1 == item2;
              return isEqual;
            }
            else if (_thisDU is CpuTest.AffinityHandle.LinuxAffinity) {
              CpuTest.AffinityHandle.LinuxAffinity _thisExpr = (CpuTest.AffinityHandle.LinuxAffinity)this;
              CpuTest.AffinityHandle.LinuxAffinity _objExpr = (CpuTest.AffinityHandle.LinuxAffinity)_unionPairEquality;
              bool isEqual = LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic<byte[]>(_thisExpr._originalMask, _objExpr._originalMask);
              return isEqual;
            }
            else {
              return true;
            }
          }
        }
      }
    }
    /// <summary>
    /// Called by dictionaries and other framework code. Anything that is not an AffinityHandle,
    /// including null, is unequal.
    /// </summary>
    public sealed override bool Equals(object obj) {
      CpuTest.AffinityHandle _unionEqualityPS = obj as CpuTest.AffinityHandle;
      bool psEqualityCorrect = _unionEqualityPS != null;
      bool retLocal;
      if (psEqualityCorrect) {
        retLocal = Equals(_unionEqualityPS);
      }
      else {
        retLocal = false;
      }
      return retLocal;
    }
    /// <summary>
    /// This is the payload-free case behind Unpinned. Its constructor is internal, so code outside
    /// the assembly obtains this case only through the Unpinned property.
    /// </summary>
    [Serializable]
    [SpecialName]
    [DebuggerDisplay("{__DebugDisplay(),nq}")]
    [DebuggerTypeProxy(typeof(CpuTest.AffinityHandle.NoAffinityDebugView))]
    internal sealed class _NoAffinity : CpuTest.AffinityHandle {
      [DynamicDependency(DynamicallyAccessedMemberTypes.PublicFields | DynamicallyAccessedMemberTypes.NonPublicFields | DynamicallyAccessedMemberTypes.PublicProperties | DynamicallyAccessedMemberTypes.NonPublicProperties, typeof(CpuTest.AffinityHandle))]
      [DebuggerNonUserCode]
      internal _NoAffinity()
        : base() {
      }
    }
    /// <summary>
    /// PinProcessAffinity stores here the process mask that was in effect before it pinned. Bit n
    /// set means logical processor n was allowed to run the process.
    /// </summary>
    [Serializable]
    [SpecialName]
    [DebuggerDisplay("{__DebugDisplay(),nq}")]
    [DebuggerTypeProxy(typeof(CpuTest.AffinityHandle.WindowsAffinityDebugView))]
    public sealed class WindowsAffinity : CpuTest.AffinityHandle {
      [DebuggerBrowsable(DebuggerBrowsableState.Never)]
      internal readonly nint item;
      [DynamicDependency(DynamicallyAccessedMemberTypes.PublicFields | DynamicallyAccessedMemberTypes.NonPublicFields | DynamicallyAccessedMemberTypes.PublicProperties | DynamicallyAccessedMemberTypes.NonPublicProperties, typeof(CpuTest.AffinityHandle))]
      [DebuggerNonUserCode]
      internal WindowsAffinity(nint item) {
        this.item = item;
      }
      [CompilationMapping(SourceConstructFlags.Field, 0, 0)]
      [DebuggerNonUserCode]
      public nint ProcessorMask {
        [DebuggerNonUserCode]
        get {
          return this.item;
        }
      }
    }
    /// <summary>
    /// The byte array is stored by reference. Later changes to it, made through OriginalMask or
    /// through the caller's own reference, change this handle's equality, ordering and hash.
    /// </summary>
    [Serializable]
    [SpecialName]
    [DebuggerDisplay("{__DebugDisplay(),nq}")]
    [DebuggerTypeProxy(typeof(CpuTest.AffinityHandle.LinuxAffinityDebugView))]
    public sealed class LinuxAffinity : CpuTest.AffinityHandle {
      [DebuggerBrowsable(DebuggerBrowsableState.Never)]
      internal readonly byte[] _originalMask;
      [DynamicDependency(DynamicallyAccessedMemberTypes.PublicFields | DynamicallyAccessedMemberTypes.NonPublicFields | DynamicallyAccessedMemberTypes.PublicProperties | DynamicallyAccessedMemberTypes.NonPublicProperties, typeof(CpuTest.AffinityHandle))]
      [DebuggerNonUserCode]
      internal LinuxAffinity(byte[] _originalMask) {
        this._originalMask = _originalMask;
      }
      [CompilationMapping(SourceConstructFlags.Field, 1, 0)]
      [DebuggerNonUserCode]
      public byte[] OriginalMask {
        [DebuggerNonUserCode]
        get {
          return this._originalMask;
        }
      }
    }
    /// <summary>
    /// Debugger proxy types show each case's payload in place of the hidden fields; the Unpinned
    /// view has nothing to show.
    /// </summary>
    [SpecialName]
    internal sealed class NoAffinityDebugView {
      [DebuggerBrowsable(DebuggerBrowsableState.Never)]
      internal CpuTest.AffinityHandle._NoAffinity noAffinity;
      [DynamicDependency(DynamicallyAccessedMemberTypes.PublicFields | DynamicallyAccessedMemberTypes.NonPublicFields | DynamicallyAccessedMemberTypes.PublicProperties | DynamicallyAccessedMemberTypes.NonPublicProperties, typeof(CpuTest.AffinityHandle))]
      [DebuggerNonUserCode]
      public NoAffinityDebugView(CpuTest.AffinityHandle._NoAffinity value) {
        this.noAffinity = value;
      }
    }
    /// <summary>
    /// Shows the stored Windows processor mask as ProcessorMask.
    /// </summary>
    [SpecialName]
    internal sealed class WindowsAffinityDebugView {
      [DebuggerBrowsable(DebuggerBrowsableState.Never)]
      internal CpuTest.AffinityHandle.WindowsAffinity windowsAffinity;
      [DynamicDependency(DynamicallyAccessedMemberTypes.PublicFields | DynamicallyAccessedMemberTypes.NonPublicFields | DynamicallyAccessedMemberTypes.PublicProperties | DynamicallyAccessedMemberTypes.NonPublicProperties, typeof(CpuTest.AffinityHandle))]
      [DebuggerNonUserCode]
      public WindowsAffinityDebugView(CpuTest.AffinityHandle.WindowsAffinity value) {
        this.windowsAffinity = value;
      }
      [CompilationMapping(SourceConstructFlags.Field, 0, 0)]
      [DebuggerNonUserCode]
      public nint ProcessorMask {
        [DebuggerNonUserCode]
        get {
          return this.windowsAffinity.item;
        }
      }
    }
    /// <summary>
    /// Shows the stored Linux mask bytes as OriginalMask.
    /// </summary>
    [SpecialName]
    internal sealed class LinuxAffinityDebugView {
      [DebuggerBrowsable(DebuggerBrowsableState.Never)]
      internal CpuTest.AffinityHandle.LinuxAffinity linuxAffinity;
      [DynamicDependency(DynamicallyAccessedMemberTypes.PublicFields | DynamicallyAccessedMemberTypes.NonPublicFields | DynamicallyAccessedMemberTypes.PublicProperties | DynamicallyAccessedMemberTypes.NonPublicProperties, typeof(CpuTest.AffinityHandle))]
      [DebuggerNonUserCode]
      public LinuxAffinityDebugView(CpuTest.AffinityHandle.LinuxAffinity value) {
        this.linuxAffinity = value;
      }
      [CompilationMapping(SourceConstructFlags.Field, 1, 0)]
      [DebuggerNonUserCode]
      public byte[] OriginalMask {
        [DebuggerNonUserCode]
        get {
          return this.linuxAffinity._originalMask;
        }
      }
    }
  }
  /// <summary>
  /// Adapts ProbeOnce into an F# function value so that Array.Parallel.map in MeasureParallel can
  /// call it. One Instance is shared because the object carries no state.
  /// </summary>
  [Serializable]
  internal sealed class IntProbeFunction : FSharpFunc<int, double> {
    [DebuggerNonUserCode]
    internal IntProbeFunction()
      : base() {
    }
    internal static readonly IntProbeFunction Instance = new IntProbeFunction();
    public override double Invoke(int workload) {
      return CpuTest.ProbeOnce(workload);
    }
  }
  /// <summary>
  /// Passes an error string through RunnerExternal.formatError and returns the formatted text.
  /// </summary>
  [Serializable]
  internal sealed class ExternalRunnerFunc : FSharpFunc<string, string> {
    [DebuggerNonUserCode]
    internal ExternalRunnerFunc()
      : base() {
    }
    internal static readonly ExternalRunnerFunc Instance = new ExternalRunnerFunc();
    public override string Invoke(string err) {
      return RunnerExternal.formatError(err);
    }
  }
  /// <summary>
  /// Behaves the same as ExternalRunnerFunc, held as a separate shared instance.
  /// </summary>
  [Serializable]
  internal sealed class ExternalRunnerAltFunc : FSharpFunc<string, string> {
    [DebuggerNonUserCode]
    internal ExternalRunnerAltFunc()
      : base() {
    }
    internal static readonly ExternalRunnerAltFunc Instance = new ExternalRunnerAltFunc();
    public override string Invoke(string err) {
      return RunnerExternal.formatError(err);
    }
  }
  /// <summary>
  /// Works as a predicate over test units. It returns true when the unit's key is not in TestNames
  /// and false when it is, so filtering with it keeps only the units outside that name set.
  /// </summary>
  [Serializable]
  internal sealed class ExcludedTestFilter : FSharpFunc<TestTypes.Unit, bool> {
    [DebuggerNonUserCode]
    internal ExcludedTestFilter()
      : base() {
    }
    internal static readonly ExcludedTestFilter Instance = new ExcludedTestFilter();
    public override bool Invoke(TestTypes.Unit t1) {
      bool returnLocal;
      bool hasExcl = CpuTest.TestNames.Contains(t1.key);
      if (hasExcl) {
        returnLocal = false;
      }
      else {
        returnLocal = true;
      }
      return returnLocal;
    }
  }
  /// <summary>Saves the current affinity and pins the process to CPU 1 on Windows</summary>
  public static CpuTest.AffinityHandle PinProcessAffinity() {
    // Windows pins the whole process, Linux delegates to SetThreadAffinityLinux with null, and any
    // other platform gets Unpinned with nothing changed.
    bool isWindows = RuntimeInformation.IsOSPlatform(OSPlatform.Windows);
    if (isWindows) {
      // The mask is read before it is overwritten, so the returned handle carries the previous
      // value.
      nint currentMask = Process.GetCurrentProcess().ProcessorAffinity;
      // Mask 2 is binary 10. It allows only logical processor 1, the second one, and not processor
      // 0.
      Process.GetCurrentProcess().ProcessorAffinity = new IntPtr(2L);
      return CpuTest.AffinityHandle.ForWindows(currentMask);
    }
    else {
      bool isLinux = RuntimeInformation.IsOSPlatform(OSPlatform.Linux);
      if (isLinux) {
        return CpuTest.SetThreadAffinityLinux(null);
      }
      else {
        return CpuTest.AffinityHandle.Unpinned;
      }
    }
  }
  /// <summary>
  /// Pins only when exactly one thread is requested: threads = 1 pins and passes singleThread =
  /// true, while threads = 4 leaves affinity alone and passes false. The score is rounded to a
  /// whole number with Math.Round's default to-even rule, so 1234.5 becomes 1234 and 1235.5 becomes
  /// 1236. Any exception, including one raised while pinning, yields the fallback string from
  /// ResourceDecoder.
  /// </summary>
  public static string MeasureSingleThread(int workload, ulong threads) {
    string res;
    try {
      CpuTest.AffinityHandle affHandle;
      bool pinned = threads == 1UL;
      if (pinned) {
        CpuTest.AffinityHandle pinnedHandle = CpuTest.PinProcessAffinity();
        affHandle = pinnedHandle;
      }
      else {
        affHandle = CpuTest.AffinityHandle.Unpinned;
      }
      bool singleThread = threads == 1UL;
      double result;
      try {
        result = CpuTest.ProbeSingleThread(workload, singleThread);
      }
      finally {
        // This runs even if the probe throws, so the handle captured before the call reaches
        // SetThreadAffinity either way. It is called with the Unpinned handle too.
        CpuTest.SetThreadAffinity(affHandle);
      }
      double rounded = Math.Round(result, 0);
      // InvariantCulture keeps the sign and digit formatting independent of the machine's current
      // culture.
      res = rounded.ToString(System.Globalization.CultureInfo.InvariantCulture);
    }
    catch (Exception) {
      res = ResourceDecoder.LookupString(-1293182191);
    }
    return res;
  }
  /// <summary>
  /// Runs the probe twice with the same arguments and keeps the larger score. For example, 812.4
  /// and 830.6 give 831. No affinity is changed.
  /// </summary>
  public static string MeasureBestOfTwo(int workload, ulong threads) {
    string res;
    try {
      // The ulong count is cast with (int). Outside a checked context, values above int.MaxValue
      // wrap. In a checked context the OverflowException is caught below and the fallback string
      // is returned.
      double result1 = CpuTest.ProbeBestOfTwo(workload, (int)threads);
      double result2 = CpuTest.ProbeBestOfTwo(workload, (int)threads);
      double rounded = Math.Round(Math.Max(result1, result2), 0);
      res = rounded.ToString(System.Globalization.CultureInfo.InvariantCulture);
    }
    catch (Exception) {
      res = ResourceDecoder.LookupString(-1293182191);
    }
    return res;
  }
  /// <summary>
  /// Uses the same best-of-two scheme as MeasureBestOfTwo, through entry point b10.
  /// </summary>
  public static string MeasureBestOfTwoAlt(int workload, ulong threads) {
    string res;
    try {
      double result1 = CpuTest.ProbeBestOfTwoAlt(workload, (int)threads);
      double result2 = CpuTest.ProbeBestOfTwoAlt(workload, (int)threads);
      double rounded = Math.Round(Math.Max(result1, result2), 0);
      res = rounded.ToString(System.Globalization.CultureInfo.InvariantCulture);
    }
    catch (Exception) {
      res = ResourceDecoder.LookupString(-1293182191);
    }
    return res;
  }
  /// <summary>
  /// Makes one call to ProbeSingleCore without pinning and rounds the score to a whole number, to
  /// even on a .5 midpoint.
  /// </summary>
  public static string MeasureOnce(int workload, ulong threads) {
    string res;
    try {
      double result = CpuTest.ProbeSingleCore(workload, (int)threads);
      double rounded = Math.Round(result, 0);
      res = rounded.ToString(System.Globalization.CultureInfo.InvariantCulture);
    }
    catch (Exception) {
      res = ResourceDecoder.LookupString(-1293182191);
    }
    return res;
  }
  /// <summary>
  /// Runs ProbeOnce once per worker in parallel and reports the summed score. The worker count is
  /// min(threads, ProcessorCount). For example, threads = 16 on an 8-processor machine gives 8
  /// calls with the same workload, and eight scores of 100.2 sum to 801.6, printed as 802. threads
  /// = 0 gives no calls and the result 0.
  /// </summary>
  public static string MeasureParallel(int workload, ulong threads) {
    int index;
    double total;
    double[] scores;
    int[] inputs;
    string res;
    try {
      CpuTest.AffinityHandle affHandle;
      bool pinned = threads == 1UL;
      // With threads = 1 the process is pinned and exactly one worker runs, since min(1,
      // ProcessorCount) is 1.
      if (pinned) {
        CpuTest.AffinityHandle pinnedHandle = CpuTest.PinProcessAffinity();
        affHandle = pinnedHandle;
      }
      else {
        affHandle = CpuTest.AffinityHandle.Unpinned;
      }
      // Math.Min resolves to the decimal overload because ulong and int both convert to decimal
      // without loss. The result is then narrowed to int for the array size.
      decimal workerCount = Math.Min(threads, (decimal)Environment.ProcessorCount);
      FSharpFunc<int, double> transform = CpuTest.IntProbeFunction.Instance;
      int count = (int)workerCount;
      inputs = new int[count];
      index = 0;
      while (index < inputs.Length) {
        inputs[index] = workload;
        index++;
      }
      try {
        // Array.Parallel.map may run the calls on several thread-pool threads at once, and it
        // returns the results in input order. An exception from any call propagates to the outer
        // catch.
        scores = Microsoft.FSharp.Collections.ArrayModule.Parallel.Map<int, double>(transform, inputs);
      }
      finally {
        // Runs even when a parallel call throws, so the saved handle always reaches
        // SetThreadAffinity.
        CpuTest.SetThreadAffinity(affHandle);
      }
      total = 0.0;
      index = 0;
      while (index < scores.Length) {
        total += scores[index];
        index++;
      }
      double rounded = Math.Round(total, 0);
      res = rounded.ToString(System.Globalization.CultureInfo.InvariantCulture);
    }
    catch (Exception) {
      res = ResourceDecoder.LookupString(-1293182191);
    }
    return res;
  }
  /// <summary>
  /// Keeps two decimals instead of a whole number: 3.14159 becomes "3.14", and 2.5 prints as "2.5"
  /// because trailing zeros are not written. Exceptions are reported through
  /// SentrySdk.CaptureException before the fallback string is returned.
  /// </summary>
  public static string MeasureRoundedA(int workload, ulong threads) {
    string res;
    try {
      double result = CpuTest.ProbeRoundedA(workload, (int)threads);
      double rounded = Math.Round(result, 2);
      res = rounded.ToString(System.Globalization.CultureInfo.InvariantCulture);
    }
    catch (Exception e) {
      Sentry.SentrySdk.CaptureException(e);
      res = ResourceDecoder.LookupString(-1293182191);
    }
    return res;
  }
  /// <summary>
  /// Same as MeasureRoundedA, but calls ProbeRoundedB (entry point b12).
  /// </summary>
  public static string MeasureRoundedB(int workload, ulong threads) {
    string res;
    try {
      double result = CpuTest.ProbeRoundedB(workload, (int)threads);
      double rounded = Math.Round(result, 2);
      res = rounded.ToString(System.Globalization.CultureInfo.InvariantCulture);
    }
    catch (Exception e) {
      Sentry.SentrySdk.CaptureException(e);
      res = ResourceDecoder.LookupString(-1293182191);
    }
    return res;
  }
  /// <summary>
  /// Same as MeasureRoundedA, but calls ProbeRoundedC (entry point b13).
  /// </summary>
  public static string MeasureRoundedC(int workload, ulong threads) {
    string res;
    try {
      double result = CpuTest.ProbeRoundedC(workload, (int)threads);
      double rounded = Math.Round(result, 2);
      res = rounded.ToString(System.Globalization.CultureInfo.InvariantCulture);
    }
    catch (Exception e) {
      Sentry.SentrySdk.CaptureException(e);
      res = ResourceDecoder.LookupString(-1293182191);
    }
    return res;
  }
  /// <summary>
  /// Reads CpuTestConfig on each access; nothing is cached in this class.
  /// </summary>
  [CompilationMapping(SourceConstructFlags.Value)]
  internal static string ResultLabel {
    get {
      return CpuTestConfig.ExecutablePath;
    }
  }
  [CompilationMapping(SourceConstructFlags.Value)]
  internal static string SecondaryResultLabel {
    get {
      return CpuTestConfig.ExecutableSuffix;
    }
  }
  /// <summary>
  /// Resolves the core count, then chooses runSingle or runMulti from the unit's key by comparing
  /// it against sixteen looked-up names. Each key fixes an integer that is passed first, unchanged,
  /// and a thread count of either 1 or the core count; the key itself is passed through as well. A
  /// key that matches none of them throws ApplicationException, whose message is a looked-up prefix
  /// followed by the key.
  /// </summary>
  public static TestTypes.SubResult[] SelectSubResults(TestTypes.Unit t1) {
    int local;
    // A core count already in the state store wins. Otherwise GetSystemInfo is asked, and the
    // count falls back to 1 only if both give none.
    FSharpOption<int> cachedCoreCount = State.store.GetState().system.coreCount;
    if (cachedCoreCount != null) {
      local = cachedCoreCount.Value;
    }
    else if (WindowsSystemInfo.GetSystemInfo(new SystemInfoCache.GetOptions(false, false, SystemInfoCache.ClockProbe.Precise)).cpuCoreCount != null) {
      local = WindowsSystemInfo.GetSystemInfo(new SystemInfoCache.GetOptions(false, false, SystemInfoCache.ClockProbe.Precise)).cpuCoreCount.Value;
    }
    else {
      local = 1;
    }
    int corecount = local;
    string s = t1.key;
    // The comparisons are ordinal, so case and characters must match exactly, with no culture
    // rules applied.
    if (string.Equals(s, ResourceDecoder.LookupString(-1293269434), StringComparison.Ordinal)) {
      return CpuTest.runSingle<int>(1, 1, t1.key);
    }
    else if (string.Equals(s, ResourceDecoder.LookupString(-1293268553), StringComparison.Ordinal)) {
      return CpuTest.runSingle<int>(2, 1, t1.key);
    }
    else if (string.Equals(s, ResourceDecoder.LookupString(-1293268570), StringComparison.Ordinal)) {
      return CpuTest.runSingle<int>(3, 1, t1.key);
    }
    else if (string.Equals(s, ResourceDecoder.LookupString(-1293268592), StringComparison.Ordinal)) {
      return CpuTest.runMulti<int>(4, 1, t1.key);
    }
    else if (string.Equals(s, ResourceDecoder.LookupString(-1293269424), StringComparison.Ordinal)) {
      return CpuTest.runMulti<int>(5, 1, t1.key);
    }
    else if (string.Equals(s, ResourceDecoder.LookupString(-1293268595), StringComparison.Ordinal)) {
      // From here the same first integers recur with corecount. On an 8-core machine, for example,
      // this key gets thread count 8 where the first key got 1.
      return CpuTest.runSingle<int>(1, corecount, t1.key);
    }
    else if (string.Equals(s, ResourceDecoder.LookupString(-1293268481), StringComparison.Ordinal)) {
      return CpuTest.runSingle<int>(2, corecount, t1.key);
    }
    else if (string.Equals(s, ResourceDecoder.LookupString(-1293268501), StringComparison.Ordinal)) {
      return CpuTest.runSingle<int>(3, corecount, t1.key);
    }
    else if (string.Equals(s, ResourceDecoder.LookupString(-1293268522), StringComparison.Ordinal)) {
      return CpuTest.runMulti<int>(4, corecount, t1.key);
    }
    else if (string.Equals(s, ResourceDecoder.LookupString(-1293268606), StringComparison.Ordinal)) {
      return CpuTest.runMulti<int>(5, corecount, t1.key);
    }
    else if (string.Equals(s, ResourceDecoder.LookupString(-1293268515), StringComparison.Ordinal)) {
      // The last six keys all go to runMulti, pairing 19, 22 and 23 each with a thread count of 1
      // and of corecount.
      return CpuTest.runMulti<int>(19, 1, t1.key);
    }
    else if (string.Equals(s, ResourceDecoder.LookupString(-1293268678), StringComparison.Ordinal)) {
      return CpuTest.runMulti<int>(19, corecount, t1.key);
    }
    else if (string.Equals(s, ResourceDecoder.LookupString(-1293268692), StringComparison.Ordinal)) {
      return CpuTest.runMulti<int>(22, 1, t1.key);
    }
    else if (string.Equals(s, ResourceDecoder.LookupString(-1293268725), StringComparison.Ordinal)) {
      return CpuTest.runMulti<int>(22, corecount, t1.key);
    }
    else if (string.Equals(s, ResourceDecoder.LookupString(-1293268637), StringComparison.Ordinal)) {
      return CpuTest.runMulti<int>(23, 1, t1.key);
    }
    else if (string.Equals(s, ResourceDecoder.LookupString(-1293268670), StringComparison.Ordinal)) {
      return CpuTest.runMulti<int>(23, corecount, t1.key);
    }
    else {
      // Reached for any key not matched above, including one that differs only in letter case.
      throw new ApplicationException(ResourceDecoder.LookupString(-1293182097) + s);
    }
  }
  /// <summary>
  /// Returns the full unit list from CpuTestConfig; SelectSubResults accepts these units by key.
  /// </summary>
  [CompilationMapping(SourceConstructFlags.Value)]
  public static Microsoft.FSharp.Collections.FSharpList<TestTypes.Unit> AllTests {
    [CompilationMapping(SourceConstructFlags.Value)]
    get {
      return CpuTestConfig.CpuUnits;
    }
  }
  /// <summary>
  /// Supplies the name set that ExcludedTestFilter checks each unit's key against.
  /// </summary>
  [CompilationMapping(SourceConstructFlags.Value)]
  public static Microsoft.FSharp.Collections.FSharpSet<string> TestNames {
    [CompilationMapping(SourceConstructFlags.Value)]
    get {
      return CpuTestConfig.CpuUnitNames;
    }
  }
  /// <summary>
  /// Returns the filtered unit list held in CpuTestConfig, read on each access.
  /// </summary>
  [CompilationMapping(SourceConstructFlags.Value)]
  public static Microsoft.FSharp.Collections.FSharpList<TestTypes.Unit> ExtendedTests {
    [CompilationMapping(SourceConstructFlags.Value)]
    get {
      return CpuTestConfig.FilteredCpuUnits;
    }
  }
}
}
