using System;
using Microsoft.FSharp.Collections;

namespace Renvato
{
    /// <summary>The stress grid for the server (written from its callers).</summary>
    public static partial class StressData
    {
        public static Tuple<FSharpList<GridStressRow>, int> QueryGrid(string sortField, string sortDirection, FSharpMap<string, object> filters, int offset, int limit)
        {
            return GridData.Query(StressTableName(), SearchColumnResolver.Instance, GridStressRowFactory.Instance, FirstArgAsInt.Instance, sortField, sortDirection, filters, offset, limit);
        }
    }
}
