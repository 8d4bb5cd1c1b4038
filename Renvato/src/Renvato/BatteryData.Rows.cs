using System;
using System.IO;
using Microsoft.FSharp.Collections;
using Microsoft.FSharp.Core;
using Newtonsoft.Json;

namespace Renvato
{
    /// <summary>
    /// Reading battery runs back (written from the callers): a stored row holds the columns in the
    /// order SaveBatteryTest binds them, a grid row the GridBatteryRow fields in order.
    /// </summary>
    public static partial class BatteryData
    {
        private static FSharpOption<T> RowOption<T>(object value)
        {
            return value == null || value is DBNull ? null : FSharpOption<T>.Some((T)Convert.ChangeType(value, typeof(T)));
        }

        private static bool RowBool(object value) => Convert.ToInt64(value) != 0L;

        private static T RowJson<T>(object value) => JsonConvert.DeserializeObject<T>((string)value, Extensions.SerializerSettings);

        internal static BatteryTest ReadBatteryTest(object[] row)
        {
            Guid id = row[0] is byte[] bytes ? new Guid(bytes) : Guid.Parse(Convert.ToString(row[0]));
            return new BatteryTest(id, Convert.ToDateTime(row[1]), Convert.ToInt32(row[2]), Convert.ToInt32(row[3]), Convert.ToInt32(row[4]), Convert.ToInt32(row[5]), RowBool(row[6]), RowOption<string>(row[7]), Convert.ToString(row[8]), RowOption<string>(row[9]), Convert.ToString(row[10]), Convert.ToInt32(row[11]), RowJson<TestTypes.BatteryMetrics>(row[12]), RowJson<TestTypes.BatteryScenarioResults>(row[13]), Convert.ToInt32(row[14]), Convert.ToInt32(row[15]), Convert.ToInt32(row[16]), Convert.ToString(row[17]), RowJson<InfoTypes.SystemInfo>(row[18]), Convert.ToString(row[19]), RowOption<int>(row[20]));
        }

        internal static GridBatteryRow ReadGridBatteryRow(object[] row)
        {
            FSharpList<GridTag> tags = ListModule.OfSeq(System.Linq.Enumerable.Select(JsonConvert.DeserializeObject<System.Collections.Generic.Dictionary<string, string>>(row[15] as string ?? "{}"), pair => new GridTag(pair.Key, pair.Value)));
            return new GridBatteryRow(Convert.ToString(row[0]), Convert.ToString(row[1]), Convert.ToDouble(row[2]), Convert.ToDouble(row[3]), Convert.ToDouble(row[4]), Convert.ToDouble(row[5]), Convert.ToString(row[6]), Convert.ToString(row[7]), Convert.ToString(row[8]), Convert.ToDouble(row[9]), Convert.ToString(row[10]), Convert.ToString(row[11]), RowBool(row[12]), RowOption<string>(row[13]), Convert.ToString(row[14]), tags);
        }

        /// <summary>A battery run saved as JSON in a file.</summary>
        internal static FSharpResult<BatteryTest, string> ParseBatteryTest(string path)
        {
            try
            {
                return FSharpResult<BatteryTest, string>.NewOk(JsonConvert.DeserializeObject<BatteryTest>(File.ReadAllText(path), Extensions.SerializerSettings));
            }
            catch (Exception ex)
            {
                return FSharpResult<BatteryTest, string>.NewError(ex.Message);
            }
        }
    }
}
