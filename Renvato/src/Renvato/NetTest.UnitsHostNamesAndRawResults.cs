// Members of the NetTest module that its other files call and that no file held, written from
// their callers and from the module's own unused closures (HostLookupFunc, DnsNameResolver,
// TracertRoundDnsMapper). The unit lists of the three tests were hidden data and are not known:
// they are left empty here.
using System;
using Microsoft.FSharp.Collections;
using Microsoft.FSharp.Control;
using Microsoft.FSharp.Core;
using Newtonsoft.Json;

namespace Renvato
{
    /// <summary>The measurement units each network test reports; the lists were lost, so all are empty.</summary>
    internal static class NetTestUnits
    {
        internal static FSharpList<TestTypes.Unit> TracertUnits => FSharpList<TestTypes.Unit>.Empty;
        internal static FSharpList<TestTypes.Unit> SpeedUnits => FSharpList<TestTypes.Unit>.Empty;
        internal static FSharpList<TestTypes.Unit> DnsUnits => FSharpList<TestTypes.Unit>.Empty;
    }

    /// <summary>A one-pair JSON object: the key is the pair's name and the value its value.</summary>
    internal sealed class KeyValuePairJson<TKey, TValue> : System.Collections.Generic.Dictionary<TKey, TValue>
    {
        internal KeyValuePairJson(TKey key, TValue value)
        {
            Add(key, value);
        }
    }

    public static partial class NetTest
    {
        /// <summary>The response for a request without a region: a result with neither part.</summary>
        internal static string defaultSpeedExternal(Unit unitVar) =>
            JsonConvert.SerializeObject(new SpeedExternalResult(null, null), Formatting.None, Extensions.SerializerSettings);

        /// <summary>
        /// Reverse-resolves every address at once; addresses without a usable name are left out of
        /// the map.
        /// </summary>
        internal static FSharpMap<string, string> ResolveHostNames(FSharpList<string> addresses)
        {
            var lookups = ListModule.Map(HostLookupFunc.Instance, addresses);
            var found = FSharpAsync.RunSynchronously(FSharpAsync.Parallel(lookups), null, null);
            return MapModule.OfArray(ArrayModule.Choose(FSharpFunc<FSharpOption<Tuple<string, string>>, FSharpOption<Tuple<string, string>>>.FromConverter(x => x), found));
        }

        /// <summary>
        /// The raw tracert results: the targets with their names from the map, the targets as
        /// given, and every round with its hop names taken from the map.
        /// </summary>
        internal static TracertRawResults BuildRawResults(FSharpList<TracertResultInternal> results, FSharpList<string> ipsToTrace, FSharpMap<string, string> dnsMap)
        {
            var targets = ListModule.Distinct(ListModule.Map(HostNameSelector.Instance, results));
            var rounds = ListModule.Map(new TracertRoundDnsMapper(dnsMap), ListModule.Map(RoundMapper.Instance, results));
            return new TracertRawResults(targets, FSharpOption<FSharpList<string>>.Some(ListModule.Map(new DnsNameResolver(dnsMap), targets)), FSharpOption<FSharpList<string>>.Some(ipsToTrace), rounds);
        }

    }
}
