// Members of the NetFilters module that its closures call and that no file held: the tables of
// known filter names (their entries are hidden strings, so the tables are left empty here), the
// address picker, the registry value reader and the Windows/macOS collectors. Written from their
// callers in NetFilters.cs. The collectors need platform tools whose names and paths are hidden,
// so each gives its empty result, as the module's own readers do when a source is unavailable.
using System;
using System.Collections.Generic;
using System.Net;
using Microsoft.FSharp.Collections;
using Microsoft.FSharp.Core;

namespace Renvato
{
    /// <summary>The name tables read by NetFilters; their entries were hidden, so all are empty.</summary>
    internal static class NetFilterCatalog
    {
        internal static FSharpSet<string> PrimaryFilterNames => SetModule.Empty<string>();
        internal static FSharpList<string> SecondaryFilterNames => FSharpList<string>.Empty;
        internal static FSharpList<string> TertiaryFilterNames => FSharpList<string>.Empty;
        internal static FSharpList<string> QuaternaryFilterNames => FSharpList<string>.Empty;
        internal static FSharpSet<string> ProtectedFilterNames => SetModule.Empty<string>();
        internal static FSharpList<Tuple<string, string>> FilterAliases => FSharpList<Tuple<string, string>>.Empty;
        internal static FSharpList<Tuple<string, FSharpFunc<Unit, FSharpList<NetFilters.NetFilterEntry>>>> NetFilterProviders => FSharpList<Tuple<string, FSharpFunc<Unit, FSharpList<NetFilters.NetFilterEntry>>>>.Empty;
        internal static FSharpList<Tuple<string, FSharpFunc<Unit, FSharpList<NetFilters.NetFilterEntry>>>> ExtendedFilterProviders => FSharpList<Tuple<string, FSharpFunc<Unit, FSharpList<NetFilters.NetFilterEntry>>>>.Empty;
        internal static FSharpList<string> FilterLabels => FSharpList<string>.Empty;
        internal static FSharpList<string> FilterTags => FSharpList<string>.Empty;
        internal static FSharpList<Tuple<string, FSharpFunc<Unit, FSharpList<NetFilters.NetFilterEntry>>>> FallbackFilterProviders => FSharpList<Tuple<string, FSharpFunc<Unit, FSharpList<NetFilters.NetFilterEntry>>>>.Empty;
        internal static FSharpSet<string> IgnoredFilterNames => SetModule.Empty<string>();
    }

    public static partial class NetFilters
    {
        /// <summary>The first routable IPv4 address as text, or None.</summary>
        internal static FSharpOption<string> SelectAddressText(IEnumerable<IPAddress> ips)
        {
            FSharpOption<IPAddress> ip = SeqModule.TryFind<IPAddress>(NetFilters.IsRoutableIPv4.Instance, ips);
            return ip == null ? null : FSharpOption<string>.Some(ip.Value.ToString());
        }

        /// <summary>macOS system extensions; the listing tool is hidden, so none are read.</summary>
        internal static FSharpList<NetFilters.SysExtRecord> ReadSysExtRecords() => FSharpList<NetFilters.SysExtRecord>.Empty;

        /// <summary>macOS proxy settings map; the tool that prints it is hidden, so the map is empty.</summary>
        internal static FSharpMap<string, string> ReadKeyValueMap() => MapModule.Empty<string, string>();

        /// <summary>Windows collectors: their registry keys and files are hidden, so none are read.</summary>
        internal static FSharpList<NetFilters.NetFilterEntry> CollectAddressEntries() => FSharpList<NetFilters.NetFilterEntry>.Empty;

        internal static FSharpList<NetFilters.NetFilterEntry> CollectJsonEntries() => FSharpList<NetFilters.NetFilterEntry>.Empty;

        internal static FSharpList<NetFilters.NetFilterEntry> CollectConfigEntries() => FSharpList<NetFilters.NetFilterEntry>.Empty;

        internal static FSharpList<NetFilters.NetFilterEntry> CollectServiceEntries() => FSharpList<NetFilters.NetFilterEntry>.Empty;

        internal sealed partial class RegistryValueReader
        {
            /// <summary>A value of the key as (name, text, number); None when the value is absent.</summary>
            public override FSharpOption<Tuple<string, FSharpOption<string>, FSharpOption<int>>> Invoke(string name)
            {
                object value = key.GetValue(name);
                if (value == null)
                {
                    return null;
                }
                return FSharpOption<Tuple<string, FSharpOption<string>, FSharpOption<int>>>.Some(
                    new Tuple<string, FSharpOption<string>, FSharpOption<int>>(
                        name,
                        value is string text ? FSharpOption<string>.Some(text) : null,
                        value is int number ? FSharpOption<int>.Some(number) : null));
            }
        }
    }
}
