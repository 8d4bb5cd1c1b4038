using System;
using Microsoft.FSharp.Collections;
using Microsoft.FSharp.Core;
using Newtonsoft.Json;

namespace Renvato
{
    /// <summary>
    /// Reading VDI runs back (written from the callers): a stored row holds the columns in the
    /// order SaveTestRecord binds them, a grid row the GridVdiRow fields in order.
    /// </summary>
    public static partial class VdiData
    {
        private static FSharpOption<string> RowText(object value) => value == null || value is DBNull ? null : FSharpOption<string>.Some(Convert.ToString(value));

        private static bool RowBool(object value) => Convert.ToInt64(value) != 0L;

        private static T RowJson<T>(object value) => JsonConvert.DeserializeObject<T>((string)value, Extensions.SerializerSettings);

        internal static VdiTestRecord ReadTestRecord(object[] row)
        {
            Guid id = row[0] is byte[] bytes ? new Guid(bytes) : Guid.Parse(Convert.ToString(row[0]));
            return new VdiTestRecord(id, Convert.ToDateTime(row[1]), Convert.ToInt32(row[2]), Convert.ToString(row[3]), RowBool(row[4]), RowText(row[5]), Convert.ToString(row[6]), RowText(row[7]), Convert.ToString(row[8]), Convert.ToInt32(row[9]), RowText(row[10]), Convert.ToDouble(row[11]), Convert.ToInt32(row[12]), Convert.ToDouble(row[13]), Convert.ToDouble(row[14]), Convert.ToDouble(row[15]), Convert.ToDouble(row[16]), Convert.ToDouble(row[17]), Convert.ToDouble(row[18]), Convert.ToDouble(row[19]), Convert.ToInt32(row[20]), RowJson<VdiTypes.VdiResult>(row[21]), RowJson<FSharpList<TestTypes.SensorData>>(row[22]), RowJson<InfoTypes.SystemInfo>(row[23]));
        }

        internal static GridVdiRow ReadGridRow(object[] row)
        {
            FSharpList<GridTag> tags = ListModule.OfSeq(System.Linq.Enumerable.Select(JsonConvert.DeserializeObject<System.Collections.Generic.Dictionary<string, string>>(row[18] as string ?? "{}"), pair => new GridTag(pair.Key, pair.Value)));
            return new GridVdiRow(Convert.ToString(row[0]), Convert.ToString(row[1]), Convert.ToDouble(row[2]), Convert.ToDouble(row[3]), Convert.ToInt32(row[4]), Convert.ToDouble(row[5]), Convert.ToDouble(row[6]), Convert.ToDouble(row[7]), Convert.ToDouble(row[8]), Convert.ToDouble(row[9]), Convert.ToDouble(row[10]), Convert.ToDouble(row[11]), Convert.ToInt32(row[12]), Convert.ToString(row[13]), Convert.ToString(row[14]), RowBool(row[15]), RowText(row[16]), Convert.ToString(row[17]), tags);
        }

        /// <summary>The run last stored under the session id, or an Error.</summary>
        internal static FSharpResult<VdiTestRecord, string> GetLatestVdiRecord(string sessionId)
        {
            try
            {
                FSharpList<object[]> rows = Database.Query<object[]>("SELECT * FROM vdi_benchmark_records WHERE session_id = @session ORDER BY rowid DESC LIMIT 1", FSharpList<Tuple<string, object>>.Cons(new Tuple<string, object>("@session", sessionId), FSharpList<Tuple<string, object>>.Empty));
                return rows.IsEmpty ? FSharpResult<VdiTestRecord, string>.NewError("No VDI run for session " + sessionId) : FSharpResult<VdiTestRecord, string>.NewOk(ReadTestRecord(rows.Head));
            }
            catch (Exception ex)
            {
                return FSharpResult<VdiTestRecord, string>.NewError(ex.Message);
            }
        }
    }
}
