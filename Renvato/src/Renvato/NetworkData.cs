using System;
using System.Linq;
using Microsoft.FSharp.Collections;
using Microsoft.FSharp.Core;
using Newtonsoft.Json;

namespace Renvato
{
    /// <summary>
    /// Stored network tests (written from the server's callers): the grid over the table and the
    /// submission outcome of one test. The module's own table and select texts are hidden, so the
    /// table is named here and a grid row holds the GridNetworkRow fields in order.
    /// </summary>
    public static partial class NetworkData
    {
        internal static string TableName() => "network_tests";

        private static FSharpOption<T> OptionOf<T>(object value) => value == null || value is DBNull ? null : FSharpOption<T>.Some((T)Convert.ChangeType(value, typeof(T)));

        private static bool BoolOf(object value) => Convert.ToInt64(value) != 0L;

        internal static GridNetworkRow ReadGridRow(object[] row)
        {
            FSharpOption<long> reached = OptionOf<long>(row[12]);
            return new GridNetworkRow(Convert.ToString(row[0]), Convert.ToString(row[1]), JsonConvert.DeserializeObject<FSharpList<string>>(row[2] as string ?? "[]", Extensions.SerializerSettings), OptionOf<int>(row[3]), OptionOf<double>(row[4]), OptionOf<double>(row[5]), OptionOf<double>(row[6]), OptionOf<double>(row[7]), OptionOf<double>(row[8]), OptionOf<double>(row[9]), OptionOf<double>(row[10]), OptionOf<string>(row[11]), reached == null ? null : FSharpOption<bool>.Some(reached.Value != 0L), Convert.ToString(row[13]), OptionOf<string>(row[14]), OptionOf<string>(row[15]), Convert.ToString(row[16]), BoolOf(row[17]), OptionOf<string>(row[18]), Convert.ToString(row[19]), JsonConvert.DeserializeObject<FSharpList<GridTag>>(row[20] as string ?? "[]", Extensions.SerializerSettings));
        }

        /// <summary>Grid columns filter and sort on the column of the same name.</summary>
        internal sealed class ColumnMapper : FSharpFunc<string, FSharpOption<string>>
        {
            internal static readonly ColumnMapper Instance = new ColumnMapper();
            private static readonly string[] Columns = { "id", "insertedAt", "qualityScore", "downloadMbps", "uploadMbps", "latencyMean", "lossPercent", "source", "submitted" };
            public override FSharpOption<string> Invoke(string column) => Columns.Contains(column) ? FSharpOption<string>.Some(column) : null;
        }

        internal sealed class GridRowFactory : FSharpFunc<object[], GridNetworkRow>
        {
            internal static readonly GridRowFactory Instance = new GridRowFactory();
            public override GridNetworkRow Invoke(object[] row) => ReadGridRow(row);
        }

        internal sealed class FirstArgAsInt : FSharpFunc<object[], int>
        {
            internal static readonly FirstArgAsInt Instance = new FirstArgAsInt();
            public override int Invoke(object[] row) => (int)(long)row[0];
        }

        public static Tuple<FSharpList<GridNetworkRow>, int> QueryGrid(string sortField, string sortDirection, FSharpMap<string, object> filters, int offset, int limit)
        {
            return GridData.Query(TableName(), ColumnMapper.Instance, GridRowFactory.Instance, FirstArgAsInt.Instance, sortField, sortDirection, filters, offset, limit);
        }

        /// <summary>Records whether the test with this id was submitted, and the failure if not.</summary>
        public static FSharpResult<Unit, string> LogGuidEvent(Guid id, bool submitted, FSharpOption<string> submissionError)
        {
            try
            {
                Database.ExecuteNonQuery("UPDATE " + TableName() + " SET submitted = @submitted, submissionError = @submissionError WHERE id = @id", ListModule.OfArray(new[]
                {
                    Tuple.Create<string, object>("@id", id),
                    Tuple.Create<string, object>("@submitted", submitted),
                    Tuple.Create<string, object>("@submissionError", submissionError == null ? DBNull.Value : submissionError.Value)
                }));
                return FSharpResult<Unit, string>.NewOk(null);
            }
            catch (Exception ex)
            {
                return FSharpResult<Unit, string>.NewError(ex.Message);
            }
        }
    }
}
