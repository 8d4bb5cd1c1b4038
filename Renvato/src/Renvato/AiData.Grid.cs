using System;
using Microsoft.FSharp.Collections;
using Microsoft.FSharp.Core;

namespace Renvato
{
    /// <summary>Reading AI runs back for the server (written from its callers).</summary>
    public static partial class AiData
    {
        public static Tuple<FSharpList<GridAiRow>, int> QueryGrid(string sortField, string sortDirection, FSharpMap<string, object> filters, int offset, int limit)
        {
            return GridData.Query(GetDefaultTableName(), KnownNameLookup.Instance, GridAiRowFactory.Instance, FirstValueAsInt.Instance, sortField, sortDirection, filters, offset, limit);
        }

        /// <summary>The stored AI run with the given id, or an Error.</summary>
        public static FSharpResult<AiTest, string> getAiResult(string id)
        {
            try
            {
                FSharpList<AiTest> rows = ListModule.Map(AiTestFromRecord.Instance, Database.Query<object[]>("SELECT * FROM " + GetDefaultTableName() + " WHERE id = @id", FSharpList<Tuple<string, object>>.Cons(new Tuple<string, object>("@id", Guid.Parse(id)), FSharpList<Tuple<string, object>>.Empty)));
                return rows.IsEmpty ? FSharpResult<AiTest, string>.NewError("No AI result with id " + id) : FSharpResult<AiTest, string>.NewOk(rows.Head);
            }
            catch (Exception ex)
            {
                return FSharpResult<AiTest, string>.NewError(ex.Message);
            }
        }
    }
}
