using System;
using Microsoft.FSharp.Collections;
using Microsoft.FSharp.Core;
using Newtonsoft.Json;

namespace Renvato
{
    /// <summary>
    /// Reading AI runs back (written from the callers): a stored row holds the columns in the
    /// order SaveTest binds them, a grid row the GridAiRow fields in order.
    /// </summary>
    public static partial class AiData
    {
        private static FSharpOption<string> RowText(object value) => value == null || value is DBNull ? null : FSharpOption<string>.Some(Convert.ToString(value));

        private static bool RowBool(object value) => Convert.ToInt64(value) != 0L;

        internal static AiTest ReadAiTest(object[] row)
        {
            Guid id = row[0] is byte[] bytes ? new Guid(bytes) : Guid.Parse(Convert.ToString(row[0]));
            return new AiTest(id, Convert.ToDateTime(row[1]), ToInt32(row[2]), ToStringOrEmpty(row[3]), RowBool(row[4]), RowText(row[5]), ToStringOrEmpty(row[6]), RowText(row[7]), ToStringOrEmpty(row[8]), ToInt32(row[9]), ToStringOrEmpty(row[10]), ToInt32(row[11]), ToInt32(row[12]), ToInt32(row[13]), ToDouble(row[14]), ToStringOrEmpty(row[15]), JsonConvert.DeserializeObject<FSharpList<TestTypes.SensorData>>((string)row[16], Extensions.SerializerSettings), JsonConvert.DeserializeObject<InfoTypes.SystemInfo>((string)row[17], Extensions.SerializerSettings), ToInt32(row[18]));
        }

        internal static GridAiRow ReadGridAiRow(object[] row)
        {
            FSharpList<GridTag> tags = ListModule.OfSeq(System.Linq.Enumerable.Select(JsonConvert.DeserializeObject<System.Collections.Generic.Dictionary<string, string>>(row[12] as string ?? "{}"), pair => new GridTag(pair.Key, pair.Value)));
            return new GridAiRow(ToStringOrEmpty(row[0]), ToStringOrEmpty(row[1]), ToInt32(row[2]), ToInt32(row[3]), ToInt32(row[4]), ToDouble(row[5]), ToStringOrEmpty(row[6]), ToStringOrEmpty(row[7]), ToStringOrEmpty(row[8]), RowBool(row[9]), RowText(row[10]), ToStringOrEmpty(row[11]), tags);
        }
    }
}
