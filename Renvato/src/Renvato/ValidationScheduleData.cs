using System;
using System.Globalization;
using Microsoft.FSharp.Collections;
using Microsoft.FSharp.Core;

namespace Renvato
{
  /// <summary>
  /// The stored scheduled validations (written from ValidateCommand.ValidateScheduled, its only
  /// caller): one row per config id, action id and revision, read by position in the order of
  /// ValidationScheduleRecord's fields.
  /// </summary>
  [CompilationMapping(SourceConstructFlags.Module)]
  public static class ValidationScheduleData
  {
    internal static FSharpOption<string> ToOptionalString(object value) =>
      value is DBNull ? null : FSharpOption<string>.Some((string)value);

    internal static ValidationScheduleRecord RecordFromValues(object[] values) =>
      new ValidationScheduleRecord((string)values[0], (string)values[1], ToOptionalString(values[2]), (int)(long)values[3], (string)values[4], (string)values[5], (string)values[6], ToOptionalString(values[7]), ToOptionalString(values[8]), values[9] is DBNull ? null : FSharpOption<int>.Some((int)(long)values[9]), (long)values[10] != 0L, (long)values[11] != 0L, DateTime.Parse((string)values[12], CultureInfo.InvariantCulture, DateTimeStyles.RoundtripKind));

    /// <summary>
    /// None when no row matches, and also when the store cannot be read (no schedule table yet),
    /// which the caller reports as a missing schedule.
    /// </summary>
    public static FSharpOption<ValidationScheduleRecord> FindRecord(string configId, string actionId, int revision)
    {
      FSharpList<object[]> rows;
      try
      {
        rows = Database.Query<object[]>("SELECT name, environment, owner, priority, schedule, target, rule, tag, hint, maxRetries, isEnabled, isStrict, createdAt FROM ValidationSchedule WHERE name = @name AND environment = @environment AND priority = @priority", ListModule.OfArray(new Tuple<string, object>[]
        {
          new Tuple<string, object>("@name", configId),
          new Tuple<string, object>("@environment", actionId),
          new Tuple<string, object>("@priority", revision)
        }));
      }
      catch (Exception)
      {
        return null;
      }
      if (rows.IsEmpty)
      {
        return null;
      }
      return FSharpOption<ValidationScheduleRecord>.Some(RecordFromValues(rows.Head));
    }
  }
}
