using System;
using Microsoft.FSharp.Collections;
using Microsoft.FSharp.Core;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

namespace Renvato;

/// <summary>
/// Reading stored runs back (written from the callers): a stored row holds the columns in the
/// order SaveResult binds them; grid and history rows hold their record's fields in order. The
/// module's own selects are hidden, so FindResult names the table results.
/// </summary>
public static partial class ResultData
{
    private static T FromJson<T>(object value) => JsonConvert.DeserializeObject<T>((string)value, Extensions.SerializerSettings);

    private static FSharpOption<T> OptionFromJson<T>(object value) => value == null || value is DBNull ? null : FSharpOption<T>.Some(FromJson<T>(value));

    private static FSharpOption<T> OptionOf<T>(object value) => value == null || value is DBNull ? null : FSharpOption<T>.Some((T)Convert.ChangeType(value, typeof(T)));

    private static Guid GuidOf(object value) => value is byte[] bytes ? new Guid(bytes) : Guid.Parse(Convert.ToString(value));

    private static bool BoolOf(object value) => Convert.ToInt64(value) != 0L;

    internal static Result ReadResult(object[] row)
    {
        return new Result(GuidOf(row[0]), Convert.ToDateTime(row[1]), (string)row[2], BoolOf(row[3]), OptionOf<string>(row[4]), (string)row[5], OptionFromJson<Notes>(row[6]), (string)row[7], Convert.ToInt32(row[8]), OptionFromJson<TestMetadata>(row[11]), OptionFromJson<FSharpList<InfoTypes.GpuPart>>(row[9]), OptionFromJson<FSharpList<InfoTypes.StoragePart>>(row[10]), FromJson<TestTypes.GroupResults>(row[12]), FromJson<TestTypes.SubResult[]>(row[13]), OptionFromJson<FSharpList<AppTestTypes.SuiteResult>>(row[14]), FromJson<InfoTypes.SystemInfo>(row[15]), OptionFromJson<FSharpMap<string, string>>(row[16]), BoolOf(row[17]), null, null);
    }

    internal static GridResultRow ReadGridRow(object[] row)
    {
        return new GridResultRow(Convert.ToString(row[0]), Convert.ToString(row[1]), Convert.ToDouble(row[2]), Convert.ToDouble(row[3]), Convert.ToDouble(row[4]), Convert.ToDouble(row[5]), Convert.ToDouble(row[6]), OptionOf<double>(row[7]), Convert.ToString(row[8]), Convert.ToString(row[9]), Convert.ToString(row[10]), Convert.ToString(row[11]), Convert.ToDouble(row[12]), Convert.ToString(row[13]), Convert.ToString(row[14]), Convert.ToInt32(row[15]), OptionOf<string>(row[16]), BoolOf(row[17]), OptionOf<string>(row[18]), Convert.ToString(row[19]), OptionFromJson<GridUser>(row[20]), OptionOf<int>(row[21]), FromJson<FSharpList<int>>(row[22] is DBNull ? "[]" : row[22]), FromJson<FSharpList<GridTag>>(row[23] is DBNull ? "[]" : row[23]), OptionFromJson<JToken>(row[24]), OptionFromJson<JToken>(row[25]), OptionFromJson<JToken>(row[26]), OptionFromJson<JToken>(row[27]), OptionFromJson<JToken>(row[28]));
    }

    /// <summary>The stored run with id key, or an Error.</summary>
    internal static FSharpResult<Result, string> FindResult(string key)
    {
        try
        {
            FSharpList<object[]> rows = Database.Query<object[]>("SELECT * FROM results WHERE id = $id", FSharpList<Tuple<string, object>>.Cons(new Tuple<string, object>("$id", Guid.Parse(key)), FSharpList<Tuple<string, object>>.Empty));
            if (rows.IsEmpty)
            {
                return FSharpResult<Result, string>.NewError("No result with id " + key);
            }
            return FSharpResult<Result, string>.NewOk(ReadResult(rows.Head));
        }
        catch (Exception ex)
        {
            return FSharpResult<Result, string>.NewError(ex.Message);
        }
    }

    internal sealed partial class ResultHistoryRowFactory
    {
        /// <summary>A history row from its eight columns; None when the run has no score.</summary>
        public override FSharpOption<ResultHistoryRow> Invoke(object[] row)
        {
            if (row[2] == null || row[2] is DBNull)
            {
                return null;
            }
            return FSharpOption<ResultHistoryRow>.Some(new ResultHistoryRow(Convert.ToString(row[0]), Convert.ToString(row[1]), Convert.ToDouble(row[2]), Convert.ToDouble(row[3]), Convert.ToDouble(row[4]), Convert.ToDouble(row[5]), Convert.ToDouble(row[6]), OptionOf<double>(row[7])));
        }
    }
}
