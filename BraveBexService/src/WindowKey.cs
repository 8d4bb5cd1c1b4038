/*
 * An immutable value key for one window observation: handle, process and thread ids, observation
 * time, visibility, minimized state and bounds. Equality compares all seven fields with default
 * comparers, and the hash folds the same seven fields in the same order, so equal keys hash alike.
 * Both operators route through Equals, and ToString builds brace-delimited text through
 * PrintMembers.
 */
using System;
using System.Collections.Generic;
using System.Text;

public readonly partial struct WindowKey : IEquatable<WindowKey>
{
    private readonly long _handle;
    private readonly long _processId;
    private readonly long _threadId;
    private readonly DateTimeOffset _observedAt;
    private readonly bool _isVisible;
    private readonly bool _isMinimized;
    private readonly LongTriple _bounds;

    public WindowKey(long handle, long processId, long threadId, DateTimeOffset observedAt, bool isVisible, bool isMinimized, LongTriple bounds)
    {
        _handle = handle;
        _processId = processId;
        _threadId = threadId;
        _observedAt = observedAt;
        _isVisible = isVisible;
        _isMinimized = isMinimized;
        _bounds = bounds;
    }

    /// <summary>
    /// Builds a brace-delimited text form. The extra space before the closing brace is added only
    /// when PrintMembers reports that it appended members.
    /// </summary>
    public override string ToString()
    {
        var builder = new StringBuilder(LookupTables2.doh(1103051252));
        builder.Append(LookupTables2.doh(1103098324));
        if (PrintMembers(builder))
        {
            builder.Append(' ');
        }
        builder.Append('}');
        return builder.ToString();
    }

    public static bool operator !=(WindowKey left, WindowKey right)
    {
        // Defined through == so the two operators can never disagree.
        return !(left == right);
    }

    public static bool operator ==(WindowKey left, WindowKey right)
    {
        return left.Equals(right);
    }

    public override int GetHashCode()
    {
        // Starts from the handle's hash, then for each later field multiplies by -1521134295 and
        // adds that field's hash; overflow wraps in the default unchecked context.
        int hash = EqualityComparer<long>.Default.GetHashCode(_handle);
        hash = hash * -1521134295 + EqualityComparer<long>.Default.GetHashCode(_processId);
        hash = hash * -1521134295 + EqualityComparer<long>.Default.GetHashCode(_threadId);
        // DateTimeOffset equality compares instants, so the same moment at different offsets gives
        // equal keys and the same hash.
        hash = hash * -1521134295 + EqualityComparer<DateTimeOffset>.Default.GetHashCode(_observedAt);
        hash = hash * -1521134295 + EqualityComparer<bool>.Default.GetHashCode(_isVisible);
        hash = hash * -1521134295 + EqualityComparer<bool>.Default.GetHashCode(_isMinimized);
        hash = hash * -1521134295 + EqualityComparer<LongTriple>.Default.GetHashCode(_bounds);
        return hash;
    }

    public override bool Equals(object obj)
    {
        // Null or a boxed value of any other type yields false.
        return obj is WindowKey other && Equals(other);
    }

    public bool Equals(WindowKey other)
    {
        return EqualityComparer<long>.Default.Equals(_handle, other._handle)
            && EqualityComparer<long>.Default.Equals(_processId, other._processId)
            && EqualityComparer<long>.Default.Equals(_threadId, other._threadId)
            && EqualityComparer<DateTimeOffset>.Default.Equals(_observedAt, other._observedAt)
            && EqualityComparer<bool>.Default.Equals(_isVisible, other._isVisible)
            && EqualityComparer<bool>.Default.Equals(_isMinimized, other._isMinimized)
            && EqualityComparer<LongTriple>.Default.Equals(_bounds, other._bounds);
    }
}
