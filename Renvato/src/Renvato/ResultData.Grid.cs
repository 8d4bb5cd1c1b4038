using System;
using Microsoft.FSharp.Collections;

namespace Renvato
{
    /// <summary>The results grid for the server (written from its callers).</summary>
    public static partial class ResultData
    {
        public static Tuple<FSharpList<GridResultRow>, int> QueryGrid(string sortField, string sortDirection, FSharpMap<string, object> filters, int offset, int limit)
        {
            return GridData.Query("results", GridFilterKeyMapper.Instance, GridRowFactory.Instance, FirstArgAsInt.Instance, sortField, sortDirection, filters, offset, limit);
        }
    }
}
