/*
 * Reads one date-time property from the first instance returned by a CIM query and returns it as a
 * UTC string in a fixed, culture-invariant format, or None. The query arguments, the property name
 * and the format all come from ResourceDecoder lookups. Every failure path returns None, including
 * an exception from the query or the property access.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using Microsoft.FSharp.Collections;
using Microsoft.FSharp.Core;
using Microsoft.Management.Infrastructure;

public static class CimTimestampReader
{
    public static FSharpOption<string> ReadUtcTimestamp()
    {
        try
        {
            IEnumerable<CimInstance> instances = CimHelpers.CimQuery.QueryInstances(
                ResourceDecoder.LookupString(-1293248631),
                ResourceDecoder.LookupString(-1293189317),
                ResourceDecoder.LookupString(-1293189343));
            // Only the first instance is read, and an empty result gives None; null is how F#
            // represents None.
            FSharpOption<CimInstance> first = SeqModule.TryHead(instances);
            if (first == null)
            {
                return null;
            }
            object value = first.Value.CimInstanceProperties[ResourceDecoder.LookupString(-1293189256)].Value;
            // A value whose Kind is Unspecified is rejected, because ToUniversalTime would treat
            // it as local time. Non-DateTime values also fall through to None.
            if (value is DateTime timestamp && timestamp.Kind != DateTimeKind.Unspecified)
            {
                return FSharpOption<string>.Some(
                    timestamp.ToUniversalTime().ToString(ResourceDecoder.LookupString(-1293243366), CultureInfo.InvariantCulture));
            }
            return null;
        }
        catch (Exception)
        {
            return null;
        }
    }
}
