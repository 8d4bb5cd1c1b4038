/*
 * Holds the row window, sort and filter settings, flags and optional baseline of a grid data
 * request, and the rows plus total count of a grid response, as values with structural equality,
 * hashing and, for the response, ordering. Each public property only returns a field set once by
 * the constructor. Every GetHashCode and Equals overload covers all of its type's fields. The
 * overloads that take an IEqualityComparer or IComparer pass it down to the nested list, map and
 * option, while the plain overloads use F#'s default generic equality and comparer.
 */
using System;
using System.Collections;
using Microsoft.FSharp.Collections;
using Microsoft.FSharp.Core;
using Newtonsoft.Json.Linq;

namespace Renvato;

[Serializable]
public sealed class GridRequest : IEquatable<GridRequest>, IStructuralEquatable
{
    internal int startRowValue;
    internal int endRowValue;
    internal FSharpList<SortModelItem> sortModelItems;
    internal FSharpMap<string, object> filterModelMap;
    internal bool includeAccountResultsFlag;
    internal bool forceRefreshFlag;
    internal FSharpOption<JToken> baselineToken;

    public GridRequest(int startRow, int endRow, FSharpList<SortModelItem> sortModel, FSharpMap<string, object> filterModel, bool includeAccountResults, bool forceRefresh, FSharpOption<JToken> baseline)
    {
        startRowValue = startRow;
        endRowValue = endRow;
        sortModelItems = sortModel;
        filterModelMap = filterModel;
        includeAccountResultsFlag = includeAccountResults;
        forceRefreshFlag = forceRefresh;
        baselineToken = baseline;
    }

    public int startRow => startRowValue;
    public int endRow => endRowValue;
    public FSharpList<SortModelItem> sortModel => sortModelItems;
    public FSharpMap<string, object> filterModel => filterModelMap;
    public bool includeAccountResults => includeAccountResultsFlag;
    public bool forceRefresh => forceRefreshFlag;
    public FSharpOption<JToken> baseline => baselineToken;

    public override string ToString()
    {
        // Builds a printf format from a string looked up by key and applies it to this instance;
        // GridResponse uses the same key.
        var format = new PrintfFormat<FSharpFunc<GridRequest, string>, Unit, string, string, GridRequest>(StringTable.LookupString(-1293266506));
        return ExtraTopLevelOperators.PrintFormatToString<FSharpFunc<GridRequest, string>>(format).Invoke(this);
    }

    /// <summary>
    /// Folds one value into a running hash: the old hash shifted left 6 plus shifted right 2, plus
    /// the value, plus a fixed constant, wrapping on overflow in the default unchecked context.
    /// Example: Mix(0, 1) = 1 + (-1640531527) = -1640531526.
    /// </summary>
    private static int Mix(int hash, int value)
    {
        return -1640531527 + (value + ((hash << 6) + (hash >> 2)));
    }

    public int GetHashCode(IEqualityComparer comp)
    {
        // Fields are mixed from last declared to first, and booleans enter as 0 or 1; because Mix
        // is not symmetric, the order of mixing affects the result.
        int hash = 0;
        hash = Mix(hash, LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic(comp, baselineToken));
        hash = Mix(hash, forceRefreshFlag ? 1 : 0);
        hash = Mix(hash, includeAccountResultsFlag ? 1 : 0);
        hash = Mix(hash, LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic(comp, filterModelMap));
        hash = Mix(hash, sortModelItems.GetHashCode(comp));
        hash = Mix(hash, endRowValue);
        hash = Mix(hash, startRowValue);
        return hash;
    }

    public override int GetHashCode()
    {
        return GetHashCode(LanguagePrimitives.GenericEqualityComparer);
    }

    /// <summary>
    /// The integer bounds are compared first, so mismatched windows return false before the list,
    /// map and option are walked with the supplied comparer.
    /// </summary>
    public bool Equals(GridRequest obj, IEqualityComparer comp)
    {
        if (obj is null)
        {
            return false;
        }

        return startRowValue == obj.startRowValue
            && endRowValue == obj.endRowValue
            && sortModelItems.Equals((object)obj.sortModelItems, comp)
            && LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic(comp, filterModelMap, obj.filterModelMap)
            && includeAccountResultsFlag == obj.includeAccountResultsFlag
            && forceRefreshFlag == obj.forceRefreshFlag
            && LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic(comp, baselineToken, obj.baselineToken);
    }

    public bool Equals(object obj, IEqualityComparer comp)
    {
        // A null argument or an object of another type yields false rather than throwing.
        return obj is GridRequest other && Equals(other, comp);
    }

    /// <summary>
    /// Compares the same fields as the comparer overload, but the nested values use F#'s default
    /// generic equality instead of a caller-supplied comparer.
    /// </summary>
    public bool Equals(GridRequest obj)
    {
        if (obj is null)
        {
            return false;
        }

        return startRowValue == obj.startRowValue
            && endRowValue == obj.endRowValue
            && LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic(sortModelItems, obj.sortModelItems)
            && LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic(filterModelMap, obj.filterModelMap)
            && includeAccountResultsFlag == obj.includeAccountResultsFlag
            && forceRefreshFlag == obj.forceRefreshFlag
            && LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic(baselineToken, obj.baselineToken);
    }

    public override bool Equals(object obj)
    {
        return obj is GridRequest other && Equals(other);
    }
}

[Serializable]
public sealed class GridResponse<T> : IEquatable<GridResponse<T>>, IStructuralEquatable, IComparable<GridResponse<T>>, IComparable, IStructuralComparable
{
    internal FSharpList<T> rowsValue;
    internal int totalCountValue;

    public GridResponse(FSharpList<T> rows, int totalCount)
    {
        rowsValue = rows;
        totalCountValue = totalCount;
    }

    public FSharpList<T> rows => rowsValue;
    public int totalCount => totalCountValue;

    public override string ToString()
    {
        var format = new PrintfFormat<FSharpFunc<GridResponse<T>, string>, Unit, string, string, GridResponse<T>>(StringTable.LookupString(-1293266506));
        return ExtraTopLevelOperators.PrintFormatToString<FSharpFunc<GridResponse<T>, string>>(format).Invoke(this);
    }

    public int CompareTo(GridResponse<T> obj)
    {
        return CompareWith(obj, LanguagePrimitives.GenericComparer);
    }

    public int CompareTo(object obj)
    {
        // The cast throws InvalidCastException for a non-null argument of another type; a null
        // argument passes the cast, reaches CompareWith and returns 1.
        return CompareTo((GridResponse<T>)obj);
    }

    public int CompareTo(object obj, IComparer comp)
    {
        return CompareWith((GridResponse<T>)obj, comp);
    }

    /// <summary>
    /// Orders by rows first, using the given comparer, and falls back to totalCount only on a tie;
    /// any instance sorts after null.
    /// </summary>
    private int CompareWith(GridResponse<T> other, IComparer comp)
    {
        if (other is null)
        {
            return 1;
        }

        int result = rowsValue.CompareTo(other.rowsValue, comp);
        if (result != 0)
        {
            return result;
        }

        // Yields -1, 0 or 1 without subtracting the counts, so extreme values cannot overflow; for
        // example, 3 versus 7 gives 0 - 1 = -1.
        return (totalCountValue > other.totalCountValue ? 1 : 0) - (totalCountValue < other.totalCountValue ? 1 : 0);
    }

    private static int Mix(int hash, int value)
    {
        return -1640531527 + (value + ((hash << 6) + (hash >> 2)));
    }

    public int GetHashCode(IEqualityComparer comp)
    {
        // Example: with totalCount 0, the first step gives Mix(0, 0) = -1640531527, and the rows
        // hash is then folded into that.
        int hash = 0;
        hash = Mix(hash, totalCountValue);
        hash = Mix(hash, rowsValue.GetHashCode(comp));
        return hash;
    }

    public override int GetHashCode()
    {
        return GetHashCode(LanguagePrimitives.GenericEqualityComparer);
    }

    public bool Equals(GridResponse<T> obj, IEqualityComparer comp)
    {
        if (obj is null)
        {
            return false;
        }

        // The supplied comparer reaches the row elements through the list's own Equals, and
        // totalCount is checked only when the rows match.
        return rowsValue.Equals((object)obj.rowsValue, comp) && totalCountValue == obj.totalCountValue;
    }

    public bool Equals(object obj, IEqualityComparer comp)
    {
        return obj is GridResponse<T> other && Equals(other, comp);
    }

    public bool Equals(GridResponse<T> obj)
    {
        if (obj is null)
        {
            return false;
        }

        // Uses F#'s default generic equality for the rows, so it can differ from the comparer
        // overload when a caller passes a custom comparer.
        return LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic(rowsValue, obj.rowsValue) && totalCountValue == obj.totalCountValue;
    }

    public override bool Equals(object obj)
    {
        return obj is GridResponse<T> other && Equals(other);
    }
}
