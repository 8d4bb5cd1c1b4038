/*
 * Exception type that carries one detail string and builds its message from an F# printf format.
 * Equality and hashing depend only on that string, so two instances with the same Detail compare
 * equal and hash alike whatever their stack traces or inner exceptions. The overloads that take a
 * comparer give the same results as the plain ones.
 */
using System;
using System.Collections;
using System.Runtime.Serialization;
using Microsoft.FSharp.Core;

[Serializable]
[global::Microsoft.FSharp.Core.CompilationMapping(global::Microsoft.FSharp.Core.SourceConstructFlags.Exception)]
public sealed class DetailedException : Exception, IStructuralEquatable
{
    /// <summary>
    /// Only the one-argument constructor sets this; the parameterless and serialization
    /// constructors leave it null.
    /// </summary>
    internal string DetailText;

    public DetailedException(string detail)
    {
        DetailText = detail;
    }

    public DetailedException()
    {
    }

    protected DetailedException(SerializationInfo info, StreamingContext context) : base(info, context)
    {
    }

    public string Detail
    {
        get { return DetailText; }
    }

    public override string Message
    {
        get
        {
            // The looked-up format takes this exception as its single argument, and the message is
            // rebuilt on every read.
            return ExtraTopLevelOperators.PrintFormatToString<FSharpFunc<DetailedException, string>>(
                new PrintfFormat<FSharpFunc<DetailedException, string>, Unit, string, string, DetailedException>(
                    ResourceDecoder.LookupString(-1293266506))).Invoke(this);
        }
    }

    public int GetHashCode(IEqualityComparer comparer)
    {
        int hash = 0;
        string detail = Detail;
        int detailHash = detail == null ? 0 : detail.GetHashCode();
        // With the seed at 0 the shift terms add nothing, so the result is the detail's hash plus
        // -1640531527, wrapping in an unchecked context. A null Detail hashes to -1640531527.
        hash = -1640531527 + (detailHash + ((hash << 6) + (hash >> 2)));
        return hash;
    }

    public override int GetHashCode()
    {
        return GetHashCode(LanguagePrimitives.GenericEqualityComparer);
    }

    public bool IsEqualDetail(Exception other, IEqualityComparer comparer)
    {
        // The comparison is ordinal and null-aware: two null details are equal, and any exception
        // that is not a DetailedException is unequal.
        return other is DetailedException detailed && string.Equals(Detail, detailed.Detail);
    }

    public bool Equals(object obj, IEqualityComparer comparer)
    {
        // Non-exception objects, including null, give false.
        Exception other = obj as Exception;
        if (other != null)
        {
            return IsEqualDetail(other, comparer);
        }
        return false;
    }

    public bool IsEqualDetail(Exception other)
    {
        return other is DetailedException detailed && string.Equals(Detail, detailed.Detail);
    }

    public override bool Equals(object obj)
    {
        Exception other = obj as Exception;
        if (other != null)
        {
            return IsEqualDetail(other);
        }
        return false;
    }
}
