using System;
using Microsoft.FSharp.Collections;
using Microsoft.FSharp.Core;

namespace Renvato
{
    /// <summary>Reading battery runs back for the server (written from its callers).</summary>
    public static partial class BatteryData
    {
        public static Tuple<FSharpList<GridBatteryRow>, int> QueryGrid(string sortField, string sortDirection, FSharpMap<string, object> filters, int offset, int limit)
        {
            return GridData.Query(GetSourceName(), SearchColumnMapper.Instance, GridBatteryRowFactory.Instance, ArgumentIntReader.Instance, sortField, sortDirection, filters, offset, limit);
        }

        /// <summary>The stored battery run with the given id, or an Error.</summary>
        public static FSharpResult<BatteryTest, string> getBatteryResult(string id)
        {
            try
            {
                FSharpList<BatteryTest> rows = ListModule.Map(BatteryTestReader.Instance, Database.Query<object[]>("SELECT * FROM " + GetSourceName() + " WHERE id = @id", FSharpList<Tuple<string, object>>.Cons(new Tuple<string, object>("@id", Guid.Parse(id)), FSharpList<Tuple<string, object>>.Empty)));
                return rows.IsEmpty ? FSharpResult<BatteryTest, string>.NewError("No battery result with id " + id) : FSharpResult<BatteryTest, string>.NewOk(rows.Head);
            }
            catch (Exception ex)
            {
                return FSharpResult<BatteryTest, string>.NewError(ex.Message);
            }
        }
    }
}
