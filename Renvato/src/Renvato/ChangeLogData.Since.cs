using System;
using Microsoft.FSharp.Collections;

namespace Renvato
{
  // The read side of the change log that ValidateCommand.GetChangeLogsJson calls (written from
  // its caller): the rows stamped at or after a moment, oldest first, in the column order
  // CreateChangeLogFromValues reads (the columns the insert methods write).
  public static partial class ChangeLogData
  {
    public static ChangeLog[] GetChangeLogsSince(DateTime since)
    {
      FSharpList<object[]> rows = Database.Query<object[]>("SELECT created_UTC, cocDate, checkSum, sizeKB, sql, message, identifier FROM ChangeLog WHERE created_UTC >= @since ORDER BY created_UTC", FSharpList<Tuple<string, object>>.Cons(new Tuple<string, object>("@since", since.ToUniversalTime().ToString("o")), FSharpList<Tuple<string, object>>.Empty));
      ChangeLog[] logs = new ChangeLog[rows.Length];
      int index = 0;
      foreach (object[] row in rows)
      {
        logs[index] = CreateChangeLogFromValues(row);
        ++index;
      }
      return logs;
    }
  }
}
