/*
 * Holds a ulong-keyed sorted list of ulong-and-string pairs and a case-insensitive string map,
 * beside a lock object.
 */
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;

internal sealed class IndexedLookup
{
    private readonly object syncRoot = new();
    private readonly SortedList<ulong, (ulong, string)> ranges = new();
    private readonly Dictionary<string, string> paths = new(StringComparer.OrdinalIgnoreCase);
}
