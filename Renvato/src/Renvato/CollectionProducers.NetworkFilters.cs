// The network filter store step, written from its caller (LogSensorsCommand.ScanNetworkFilters).
using System;
using Microsoft.FSharp.Collections;
using Microsoft.FSharp.Core;

namespace Renvato
{
  public static partial class CollectionProducers
  {
    /// <summary>
    /// Reads the filters through fetch and stores each entry (keyed by the hash of kind and name);
    /// the first failed save is the Error. A platform without filters stores nothing.
    /// </summary>
    public static FSharpResult<FSharpList<NetworkFilterState>, string> StoreNetworkFilters(FSharpFunc<Unit, FSharpOption<NetFilters.NetFiltersResult>> fetch)
    {
      FSharpOption<NetFilters.NetFiltersResult> result = fetch.Invoke(null);
      FSharpList<NetworkFilterState> saved = FSharpList<NetworkFilterState>.Empty;
      if (result == null)
      {
        return FSharpResult<FSharpList<NetworkFilterState>, string>.NewOk(saved);
      }
      string updated = DateTime.UtcNow.ToString("o");
      foreach (NetFilters.NetFilterEntry entry in result.Value.entries)
      {
        NetworkFilterState state = new NetworkFilterState(LogSensorsCommand.ComputeKeyHash(entry.kind, entry.name), entry.kind, entry.name, entry.detail != null ? entry.detail.Value : string.Empty, result.Value.elevated ? 1 : 0, updated);
        FSharpResult<NetworkFilterState, string> outcome = NetworkFilterStateData.SaveFilterState(state);
        if (outcome.IsError)
        {
          return FSharpResult<FSharpList<NetworkFilterState>, string>.NewError(outcome.ErrorValue);
        }
        saved = FSharpList<NetworkFilterState>.Cons(state, saved);
      }
      return FSharpResult<FSharpList<NetworkFilterState>, string>.NewOk(saved);
    }
  }
}
