using System.Collections;
using Microsoft.FSharp.Core;

// Comparison, equality and hash helpers of the ProfilerTypes records that their CompareTo, Equals
// and GetHashCode members call; each compares the whole record field by field (RecordOps).
// A helper taking n returns a positive n unchanged, as the callers expect.
namespace Renvato.Mac
{
  public static partial class ProfilerTypes
  {
    internal static int CompareDisplayFields<T1, T2>(T1 r1, T2 r2, int n, Unit unitVar) => n > 0 ? n : RecordOps.Compare(LanguagePrimitives.GenericComparer, r1, r2);
    internal static int CompareDisplayFieldsWith<T1, T2>(IComparer comp, T1 r1, T2 r2, int n, Unit unitVar) => n > 0 ? n : RecordOps.Compare(comp, r1, r2);
    internal static int CompareHardwareFields<T1, T2>(T1 r1, T2 r2, int n, Unit unitVar) => n > 0 ? n : RecordOps.Compare(LanguagePrimitives.GenericComparer, r1, r2);
    internal static int CompareHardwareFieldsWith<T1, T2>(IComparer comp, T1 r1, T2 r2, int n, Unit unitVar) => n > 0 ? n : RecordOps.Compare(comp, r1, r2);
    internal static bool DisplayEquals<T1, T2>(T1 r1, T2 r2, Unit unitVar) => RecordOps.EqualER(r1, r2);
    internal static bool DisplayEqualsWith<T1, T2>(T1 r1, T2 r2, IEqualityComparer comp, Unit unitVar) => RecordOps.Equal(comp, r1, r2);
    internal static int DisplayHashCode<T1>(IEqualityComparer comp, T1 r1, Unit unitVar) => RecordOps.Hash(comp, r1);
    internal static bool HardwareEquals<T1, T2>(T1 r1, T2 r2, Unit unitVar) => RecordOps.EqualER(r1, r2);
    internal static bool HardwareEqualsWith<T1, T2>(T1 r1, T2 r2, IEqualityComparer comp, Unit unitVar) => RecordOps.Equal(comp, r1, r2);
    internal static int HardwareHashCode<T1>(IEqualityComparer comp, T1 r1, Unit unitVar) => RecordOps.Hash(comp, r1);
  }
}
