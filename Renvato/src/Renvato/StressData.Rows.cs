using System;
using System.IO;
using Microsoft.FSharp.Collections;
using Microsoft.FSharp.Core;
using Newtonsoft.Json;

namespace Renvato
{
    /// <summary>
    /// Reading stress runs back (written from the callers): a stored row holds the columns in the
    /// order SaveStress writes them, a grid row the GridStressRow fields in order.
    /// </summary>
    public static partial class StressData
    {
        private static FSharpOption<T> DbValueToOption<T>(object value)
        {
            return value == null || value is DBNull ? null : FSharpOption<T>.Some((T)Convert.ChangeType(value, typeof(T)));
        }

        private static bool DbBool(object value) => Convert.ToInt64(value) != 0L;

        internal static Stress StressFromRow(object[] row)
        {
            return new Stress(Guid.Parse(Convert.ToString(row[0])), Convert.ToDateTime(row[1]), Convert.ToInt32(row[2]), (string)row[3], (string)row[4], DbBool(row[5]), DbValueToOption<string>(row[6]), (string)row[7], DbValueToOption<string>(row[8]), (string)row[9], Convert.ToInt32(row[10]), DbBool(row[11]), DbValueToOption<int>(row[18]), Convert.ToInt32(row[12]), Convert.ToInt32(row[13]), Convert.ToInt32(row[14]), Convert.ToInt32(row[15]), JsonConvert.DeserializeObject<FSharpList<TestTypes.SensorData>>((string)row[16], Extensions.SerializerSettings), JsonConvert.DeserializeObject<InfoTypes.SystemInfo>((string)row[17], Extensions.SerializerSettings), DbValueToOption<string>(row[19]));
        }

        internal static GridStressRow GridRowFromRecord(object[] row)
        {
            FSharpList<GridTag> tags = ListModule.OfSeq(System.Linq.Enumerable.Select(JsonConvert.DeserializeObject<System.Collections.Generic.Dictionary<string, string>>(row[15] as string ?? "{}"), pair => new GridTag(pair.Key, pair.Value)));
            return new GridStressRow(Convert.ToString(row[0]), Convert.ToString(row[1]), DbBool(row[2]), Convert.ToDouble(row[3]), Convert.ToDouble(row[4]), Convert.ToDouble(row[5]), Convert.ToDouble(row[6]), Convert.ToDouble(row[7]), JsonConvert.DeserializeObject<FSharpList<string>>((string)row[8], Extensions.SerializerSettings), Convert.ToString(row[9]), Convert.ToString(row[10]), DbValueToOption<double>(row[11]), DbBool(row[12]), DbValueToOption<string>(row[13]), Convert.ToString(row[14]), tags);
        }

        /// <summary>A stress run saved as JSON in a file.</summary>
        internal static FSharpResult<Stress, string> ParseStress(string path)
        {
            try
            {
                return FSharpResult<Stress, string>.NewOk(JsonConvert.DeserializeObject<Stress>(File.ReadAllText(path), Extensions.SerializerSettings));
            }
            catch (Exception ex)
            {
                return FSharpResult<Stress, string>.NewError(ex.Message);
            }
        }
    }
}
