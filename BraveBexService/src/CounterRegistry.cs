/*
 * Keeps counter samples, a set of names marked missing, and counter sources, each keyed by name.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;

internal sealed class CounterRegistry
{
    /// <summary>
    /// Ordinal comparison keeps keys that differ only in letter case as separate entries.
    /// </summary>
    private readonly Dictionary<string, CounterSample> _samples = new Dictionary<string, CounterSample>(StringComparer.Ordinal);
    private readonly HashSet<string> _missing = new HashSet<string>(StringComparer.Ordinal);
    private readonly Dictionary<string, CounterSource> _sources = new Dictionary<string, CounterSource>(StringComparer.Ordinal);
}
