// One stored stress run by id (missing; written from its caller in ServerCommand.StatusMapping.cs, over the
// row reader StressData.StressRecordFactory that StressData.cs keeps for it).
using System;
using Microsoft.FSharp.Collections;
using Microsoft.FSharp.Core;

namespace Renvato
{
    public static partial class StressData
    {
        public static FSharpResult<Stress, string> getStressResult(string id)
        {
            // A failed read is an Error as well (as BatteryData and AiData answer), so the stress
            // status still answers when the stored run cannot be read.
            try
            {
                FSharpList<object[]> rows = Database.Query<object[]>("SELECT * FROM " + StressTableName() + " WHERE id = $id",
                    FSharpList<Tuple<string, object>>.Cons(new Tuple<string, object>("$id", id), FSharpList<Tuple<string, object>>.Empty));
                return rows.IsEmpty
                    ? FSharpResult<Stress, string>.NewError("No stress result with id " + id)
                    : FSharpResult<Stress, string>.NewOk(StressRecordFactory.Instance.Invoke(rows.Head));
            }
            catch (Exception ex)
            {
                return FSharpResult<Stress, string>.NewError(ex.Message);
            }
        }
    }
}
