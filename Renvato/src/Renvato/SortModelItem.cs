/*
 * Holds one column id and sort value pair as an immutable F#-style record with structural
 * equality, ordering and hashing over its two strings. Equality and ordering are ordinal and look
 * at colId before sort, while hashing folds in sort before colId. Because equal items always hash
 * alike, instances can act as keys in hashed or sorted collections.
 */
using System;

namespace Renvato;

[Serializable]
public sealed class SortModelItem : IEquatable<SortModelItem>, System.Collections.IStructuralEquatable, IComparable<SortModelItem>, IComparable, System.Collections.IStructuralComparable
{
    /// <summary>
    /// Among the members here, only the constructor assigns these fields; the lower-case colId and
    /// sort properties expose them read-only.
    /// </summary>
    [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
    internal string colIdField;

    [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
    internal string sortField;

    /// <summary>
    /// Tells the trimmer to keep every field and property of this type whenever the constructor is
    /// kept.
    /// </summary>
    [System.Diagnostics.CodeAnalysis.DynamicDependency
    (
        System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes.PublicFields |
        System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes.NonPublicFields |
        System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes.PublicProperties |
        System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes.NonPublicProperties,
        typeof(SortModelItem)
    )]
    public SortModelItem(string colId, string sort)
    {
        this.colIdField = colId;
        this.sortField = sort;
    }

    [Microsoft.FSharp.Core.CompilationMapping(Microsoft.FSharp.Core.SourceConstructFlags.Field, 0)]
    public string colId
    {
        [System.Diagnostics.DebuggerNonUserCode]
        get
        {
            return this.colIdField;
        }
    }

    [Microsoft.FSharp.Core.CompilationMapping(Microsoft.FSharp.Core.SourceConstructFlags.Field, 1)]
    public string sort
    {
        [System.Diagnostics.DebuggerNonUserCode]
        get
        {
            return this.sortField;
        }
    }

    /// <summary>
    /// Uses the same ResourceDecoder format key as SoftwareEnrichment.Record.ToString, applied to
    /// this item.
    /// </summary>
    public override string ToString()
    {
        return Microsoft.FSharp.Core.ExtraTopLevelOperators.PrintFormatToString<Microsoft.FSharp.Core.FSharpFunc<SortModelItem, string>>
        (
            new Microsoft.FSharp.Core.PrintfFormat<Microsoft.FSharp.Core.FSharpFunc<SortModelItem, string>, Microsoft.FSharp.Core.Unit, string, string, SortModelItem>(ResourceDecoder.LookupString(-1293266506))
        )
            .Invoke(this);
    }

    /// <summary>
    /// Orders by colId and then sort, both with String.CompareOrdinal, so uppercase sorts before
    /// lowercase and a null field sorts before any text. A null argument sorts this item after it.
    /// Example: ("a","desc") against ("a","asc") ties on colId, then 'd' after 'a' gives a positive
    /// result.
    /// </summary>
    public int CompareTo(SortModelItem obj)
    {
        if (this != null)
        {
            if (obj != null)
            {
                int num;
                int num1;
                int num2 = String.CompareOrdinal(colIdField, obj.colIdField);
                num = num2;
                if (num != 0)
                {
                    num1 = num;
                }
                else
                {
                    num2 = String.CompareOrdinal(sortField, obj.sortField);
                    num = num2;
                    num1 = num;
                }
                return num1;
            }
            else
            {
                return 1;
            }
        }
        if (obj != null)
        {
            return -1;
        }
        else
        {
            return 0;
        }
    }

    /// <summary>
    /// An argument of any other type throws InvalidCastException at the cast.
    /// </summary>
    public int CompareTo(object obj)
    {
        return this.CompareTo((SortModelItem)obj);
    }

    /// <summary>
    /// Gives the same ordering as CompareTo(SortModelItem); comp is never read.
    /// </summary>
    public int CompareTo(object obj, System.Collections.IComparer comp)
    {
        SortModelItem sortModelItem = (SortModelItem)obj;
        if (this != null)
        {
            if ((SortModelItem)obj != null)
            {
                int num = String.CompareOrdinal(colIdField, sortModelItem.colIdField);
                if (num != 0)
                {
                    return num;
                }
                else
                {
                    return String.CompareOrdinal(sortField, sortModelItem.sortField);
                }
            }
            else
            {
                return 1;
            }
        }
        if ((SortModelItem)obj != null)
        {
            return -1;
        }
        else
        {
            return 0;
        }
    }

    /// <summary>
    /// Starts from 0 and folds in sort, then colId. Each step adds the field's hash to shifted
    /// copies of the running value and the constant -1640531527, and a null field adds 0, so with
    /// sort null the first step gives -1640531527. String hashes differ between processes on .NET
    /// Core, so this value must not be persisted.
    /// </summary>
    public int GetHashCode(System.Collections.IEqualityComparer comp)
    {
        if (this != null)
        {
            int num = 0;
            string item = sortField;
            int num1;
            if (item == null)
            {
                num1 = 0;
            }
            else
            {
                num1 = item.GetHashCode();
            }
            num = -1640531527 + (num1 + ((num << 6) + (num >> 2)));
            string str = colIdField;
            int num2;
            if (str == null)
            {
                num2 = 0;
            }
            else
            {
                num2 = str.GetHashCode();
            }
            num = -1640531527 + (num2 + ((num << 6) + (num >> 2)));
            return num;
        }
        else
        {
            return 0;
        }
    }

    /// <summary>
    /// Goes through the comparer overload, which never reads its comp argument.
    /// </summary>
    public override sealed int GetHashCode()
    {
        return GetHashCode(Microsoft.FSharp.Core.LanguagePrimitives.GenericEqualityComparer);
    }

    /// <summary>
    /// String.Equals here is ordinal and case-sensitive, so "Name" and "name" differ; a null field
    /// matches only a null field, and a null argument gives false.
    /// </summary>
    public bool Equals(SortModelItem obj, System.Collections.IEqualityComparer comp)
    {
        if (this != null)
        {
            if (obj != null)
            {
                if (String.Equals(colIdField, obj.colIdField))
                {
                    return String.Equals(sortField, obj.sortField);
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
        return obj == null;
    }

    /// <summary>
    /// null or an object of another type gives false before any field is compared.
    /// </summary>
    public bool Equals(object obj, System.Collections.IEqualityComparer comp)
    {
        SortModelItem sortModelItem = this;
        if (!(obj is SortModelItem sortModelItem1))
        {
            return false;
        }
        else
        {
            return sortModelItem.Equals(sortModelItem1, comp);
        }
    }

    public bool Equals(SortModelItem obj)
    {
        if (this != null)
        {
            if (obj != null)
            {
                if (String.Equals(colIdField, obj.colIdField))
                {
                    return String.Equals(sortField, obj.sortField);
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
        return obj == null;
    }

    /// <summary>
    /// The as-cast turns null or another type into false instead of an exception.
    /// </summary>
    public override sealed bool Equals(object obj)
    {
        SortModelItem sortModelItem = obj as SortModelItem;
        if (sortModelItem != null)
        {
            return this.Equals(sortModelItem);
        }
        else
        {
            return false;
        }
    }
}
