/*
 * Supplies ordering, hashing and equality for PlistValue cases by switching on the integer Tag: 1
 * number, 2 bool, 3 date, 4 data, 5 array and 6 dict, with any other tag read as a string. Scalar
 * cases work on their string or bool payloads directly. Arrays and dicts hand their F# lists to
 * the list's own CompareTo, GetHashCode or Equals. The With variants pass a caller's comparer down
 * to those lists, while the plain variants use F# generic comparison and equality instead.
 */
using System;
using System.Collections;
using Microsoft.FSharp.Collections;
using Microsoft.FSharp.Core;
using Renvato.Probes.Mac;

internal static class PlistValueOperations
{
    /// <summary>
    /// Constant added into every hash that CombineHash produces, so each case's hash starts from
    /// the same base.
    /// </summary>
    private const int HashSeed = -1640531527;

    /// <summary>
    /// Values of different cases order by tag alone, so a PNumber (tag 1) against a PDict (tag 6)
    /// gives 1 - 6 = -5 without looking at payloads; strings of the same case compare ordinally, by
    /// char codes rather than culture.
    /// </summary>
    internal static int ComparePlistValues(PlistValue x, PlistValue y, Unit unitVar)
    {
        if (x.Tag != y.Tag)
            return x.Tag - y.Tag;
        switch (x.Tag)
        {
            case 1:
                return string.CompareOrdinal(((PlistValue.PNumber)x).item, ((PlistValue.PNumber)y).item);
            case 2:
                // Maps false to 0 and true to 1, so false sorts before true.
                return (((PlistValue.PBool)x).item ? 1 : 0) - (((PlistValue.PBool)y).item ? 1 : 0);
            case 3:
                return string.CompareOrdinal(((PlistValue.PDate)x).item, ((PlistValue.PDate)y).item);
            case 4:
                return string.CompareOrdinal(((PlistValue.PData)x).item, ((PlistValue.PData)y).item);
            case 5:
                // Lists compare with F#'s GenericComparer here, unlike ComparePlistValuesWith,
                // which passes its own comparer.
                return ((PlistValue.PArray)x).item.CompareTo(((PlistValue.PArray)y).item, LanguagePrimitives.GenericComparer);
            case 6:
                return ((PlistValue.PDict)x).item.CompareTo(((PlistValue.PDict)y).item, LanguagePrimitives.GenericComparer);
            default:
                return string.CompareOrdinal(((PlistValue.PString)x).item, ((PlistValue.PString)y).item);
        }
    }

    /// <summary>
    /// Same ordering as ComparePlistValues, except that array and dict lists compare through the
    /// supplied comparer.
    /// </summary>
    internal static int ComparePlistValuesWith(IComparer comparer, PlistValue x, PlistValue y, Unit unitVar)
    {
        if (x.Tag != y.Tag)
            return x.Tag - y.Tag;
        switch (x.Tag)
        {
            case 1:
                return string.CompareOrdinal(((PlistValue.PNumber)x).item, ((PlistValue.PNumber)y).item);
            case 2:
                return (((PlistValue.PBool)x).item ? 1 : 0) - (((PlistValue.PBool)y).item ? 1 : 0);
            case 3:
                return string.CompareOrdinal(((PlistValue.PDate)x).item, ((PlistValue.PDate)y).item);
            case 4:
                return string.CompareOrdinal(((PlistValue.PData)x).item, ((PlistValue.PData)y).item);
            case 5:
                return ((PlistValue.PArray)x).item.CompareTo(((PlistValue.PArray)y).item, comparer);
            case 6:
                return ((PlistValue.PDict)x).item.CompareTo(((PlistValue.PDict)y).item, comparer);
            default:
                return string.CompareOrdinal(((PlistValue.PString)x).item, ((PlistValue.PString)y).item);
        }
    }

    /// <summary>
    /// String cases hash their payload with string.GetHashCode and take 0 for null, while arrays
    /// and dicts hash through the supplied comparer; CombineHash then mixes each result with the
    /// case tag.
    /// </summary>
    internal static int GetPlistValueHash(IEqualityComparer comparer, PlistValue value, Unit unitVar)
    {
        switch (value.Tag)
        {
            case 1:
                return CombineHash(1, ((PlistValue.PNumber)value).item?.GetHashCode() ?? 0);
            case 2:
                return CombineHash(2, ((PlistValue.PBool)value).item ? 1 : 0);
            case 3:
                return CombineHash(3, ((PlistValue.PDate)value).item?.GetHashCode() ?? 0);
            case 4:
                return CombineHash(4, ((PlistValue.PData)value).item?.GetHashCode() ?? 0);
            case 5:
                return CombineHash(5, ((PlistValue.PArray)value).item.GetHashCode(comparer));
            case 6:
                return CombineHash(6, ((PlistValue.PDict)value).item.GetHashCode(comparer));
            default:
                // The default case mixes in tag 0, not the value's actual Tag.
                return CombineHash(0, ((PlistValue.PString)value).item?.GetHashCode() ?? 0);
        }
    }

    /// <summary>
    /// Example: a PBool true has itemHash 1 and tag 2, giving HashSeed + (1 + (128 + 0)) = HashSeed
    /// + 129; the int addition wraps on overflow in C#'s default unchecked context.
    /// </summary>
    private static int CombineHash(int tag, int itemHash) => HashSeed + (itemHash + ((tag << 6) + (tag >> 2)));

    /// <summary>
    /// Values with different tags are never equal; strings use ordinal string.Equals, where two
    /// nulls match, and lists defer to their own Equals with the given comparer.
    /// </summary>
    internal static bool PlistValuesEqualWith(PlistValue x, PlistValue y, IEqualityComparer comparer, Unit unitVar)
    {
        if (x.Tag != y.Tag)
            return false;
        switch (x.Tag)
        {
            case 1:
                return string.Equals(((PlistValue.PNumber)x).item, ((PlistValue.PNumber)y).item);
            case 2:
                return ((PlistValue.PBool)x).item == ((PlistValue.PBool)y).item;
            case 3:
                return string.Equals(((PlistValue.PDate)x).item, ((PlistValue.PDate)y).item);
            case 4:
                return string.Equals(((PlistValue.PData)x).item, ((PlistValue.PData)y).item);
            case 5:
                return ((PlistValue.PArray)x).item.Equals((object)((PlistValue.PArray)y).item, comparer);
            case 6:
                return ((PlistValue.PDict)x).item.Equals((object)((PlistValue.PDict)y).item, comparer);
            default:
                return string.Equals(((PlistValue.PString)x).item, ((PlistValue.PString)y).item);
        }
    }

    /// <summary>
    /// Same per-case rules as PlistValuesEqualWith, but list payloads use F# generic equality
    /// instead of a supplied comparer.
    /// </summary>
    internal static bool PlistValuesEqual(PlistValue x, PlistValue y, Unit unitVar)
    {
        if (x._tag != y._tag)
            return false;
        switch (x.Tag)
        {
            case 1:
                return string.Equals(((PlistValue.PNumber)x).item, ((PlistValue.PNumber)y).item);
            case 2:
                return ((PlistValue.PBool)x).item == ((PlistValue.PBool)y).item;
            case 3:
                return string.Equals(((PlistValue.PDate)x).item, ((PlistValue.PDate)y).item);
            case 4:
                return string.Equals(((PlistValue.PData)x).item, ((PlistValue.PData)y).item);
            case 5:
                return LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic<FSharpList<PlistValue>>(((PlistValue.PArray)x).item, ((PlistValue.PArray)y).item);
            case 6:
                return LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic<FSharpList<Tuple<string, PlistValue>>>(((PlistValue.PDict)x).item, ((PlistValue.PDict)y).item);
            default:
                return string.Equals(((PlistValue.PString)x).item, ((PlistValue.PString)y).item);
        }
    }
}
