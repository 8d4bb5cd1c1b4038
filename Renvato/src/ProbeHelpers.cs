/*
 * Probe that looks up one CIM instance by a name from the spec's parameters and reports two of its
 * properties in lower case. The name is spliced into the query text between two looked-up strings,
 * and names containing the closing string are refused before any query runs.
 */
using System;
using Microsoft.FSharp.Collections;
using Microsoft.FSharp.Core;
using Microsoft.Management.Infrastructure;
using Renvato.Probes;

public static class ProbeHelpers
{
    public static ProbeOutcome ProbeWmiInstance(ProbeSpec spec, FSharpOption<PolicyExport> policy)
    {
        FSharpOption<string> configured = spec.Parameters.TryFind(ResourceDecoder.LookupString(-1293248989));
        string name = configured != null ? configured.Value : string.Empty;
        bool isEmpty = name != null && name.Length == 0;
        // An absent parameter becomes an empty name and is reported as unsupported. So is a name
        // containing the looked-up text that closes the query, which would otherwise end the name
        // part of the query early.
        if (isEmpty || name.Contains(ResourceDecoder.LookupString(-1293195406)))
        {
            return ProbeOutcome.MakeUnsupported(ResourceDecoder.LookupString(-1293345022));
        }

        FSharpList<CimInstance> instances = SeqModule.ToList(CimHelpers.CimQuery.QueryInstances(
            ResourceDecoder.LookupString(-1293248631),
            ResourceDecoder.LookupString(-1293189317),
            string.Concat(ResourceDecoder.LookupString(-1293344916), name, ResourceDecoder.LookupString(-1293195406))));
        // No matching instance is a normal Empty outcome, not an error.
        if (instances.IsEmpty)
        {
            return ProbeOutcome.Empty;
        }

        // When several instances match, only the first counts.
        CimInstance instance = instances.Head;
        FSharpList<Tuple<string, string>> fields = FSharpList<Tuple<string, string>>.Cons(
            new Tuple<string, string>(
                ResourceDecoder.LookupString(-1293325466),
                CimHelpers.GetString(string.Empty, instance, ResourceDecoder.LookupString(-1293345130)).ToLowerInvariant()),
            FSharpList<Tuple<string, string>>.Cons(
                new Tuple<string, string>(
                    ResourceDecoder.LookupString(-1293213739),
                    CimHelpers.GetString(string.Empty, instance, ResourceDecoder.LookupString(-1293256496)).ToLowerInvariant()),
                FSharpList<Tuple<string, string>>.Empty));
        // The result is a single row holding the two labelled pairs in a fixed order.
        return ProbeOutcome.MakeFound(FSharpList<FSharpList<Tuple<string, string>>>.Cons(
            fields,
            FSharpList<FSharpList<Tuple<string, string>>>.Empty));
    }
}
