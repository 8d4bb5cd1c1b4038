using System;
using System.Collections.Generic;
using System.Text;

internal sealed partial class CacheKey : IEquatable<CacheKey>
{
    private readonly string _id;
    private readonly CacheStatistics _clientId;

    /// <summary>
    /// No null checks are made. A null id or clientId is accepted, and the default comparers treat
    /// two nulls as equal and hash a null as zero.
    /// </summary>
    public CacheKey(string id, CacheStatistics clientId)
    {
        _id = id;
        _clientId = clientId;
    }

    private CacheKey(CacheKey original)
    {
        _id = original._id;
        _clientId = original._clientId;
    }

    /// <summary>Returns a <see cref="string"/> that represents the current <see cref="object"/>.</summary>
    /// <returns>A <see cref="string"/> that represents the current <see cref="object"/>.</returns>
    public override string ToString()
    {
        var sb = new StringBuilder("ServiceClient { ");
        sb.Append(" }");
        if (PrintMembers(sb))
        {
            sb.Append(' ');
        }
        sb.Append('}');
        return sb.ToString();
    }


    /// <summary>
    /// Defined through == so the two operators can never disagree.
    /// </summary>
    public static bool operator !=(CacheKey left, CacheKey right) => !(left == right);

    /// <summary>
    /// ReferenceEquals comes first so that two null keys compare equal and a null left operand is
    /// never dereferenced.
    /// </summary>
    public static bool operator ==(CacheKey left, CacheKey right) => ReferenceEquals(left, right) || left is not null && left.Equals(right);


    /// <summary>Serves as the default hash function. </summary>
    /// <returns>A hash code for the current object.</returns>
    public override int GetHashCode()
    {
        // The runtime type is mixed in first so that the hash agrees with Equals, which treats
        // keys of different types as unequal. Overflow from the multiply wraps around in the
        // default unchecked context.
        int hashCode = EqualityComparer<Type>.Default.GetHashCode(GetType());
        hashCode = (hashCode * -1521134295) + EqualityComparer<string>.Default.GetHashCode(_id);
        hashCode = (hashCode * -1521134295) + EqualityComparer<CacheStatistics>.Default.GetHashCode(_clientId);
        return hashCode;
    }

    /// <summary>Returns a value that indicates whether this instance is equal to a specified object.</summary>
    /// <param name="obj">An object to compare with this instance.</param>
    /// <returns><c>true</c> if <paramref name="obj" /> is a <see cref="CacheKey" /> object and its value is the same as this instance; otherwise, <c>false</c>.</returns>
    public override bool Equals(object obj) => Equals(obj as CacheKey);

    /// <summary>Returns a value that indicates whether this instance is equal to a specified object.</summary>
    /// <param name="other">An object to compare with this instance.</param>
    /// <returns><c>true</c> if <paramref name="other" /> is a <see cref="CacheKey" /> object and its value is the same as this instance; otherwise, <c>false</c>.</returns>
    public bool Equals(CacheKey other) => ReferenceEquals(this, other) || other is not null && GetType() == other.GetType() && EqualityComparer<string>.Default.Equals(_id, other._id) && EqualityComparer<CacheStatistics>.Default.Equals(_clientId, other._clientId);
}
