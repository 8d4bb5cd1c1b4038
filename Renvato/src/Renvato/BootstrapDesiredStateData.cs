using System;
using System.Globalization;
using Microsoft.FSharp.Collections;
using Microsoft.FSharp.Core;

namespace Renvato;

/// <summary>
/// The stored bootstrap desired states and their local resources, in the results database. The
/// module's own statements were hidden strings that are not in the tree; these are written from
/// the callers (SelfUpdateCommand, BootstrapDesiredState.GetBootstrapStatus), with columns named
/// after the report fields the records map to.
/// </summary>
public static partial class BootstrapDesiredStateData
{
    static readonly FSharpList<Tuple<string, FSharpList<Tuple<string, object>>>> CreateTables = ListModule.OfArray(new[]
    {
        new Tuple<string, FSharpList<Tuple<string, object>>>(
            "CREATE TABLE IF NOT EXISTS bootstrap_desired_state (id TEXT NOT NULL PRIMARY KEY, team_id TEXT NOT NULL, bootstrap_config_id TEXT NOT NULL, bootstrap_run_id TEXT, action_id TEXT NOT NULL, feature TEXT NOT NULL, revision INTEGER NOT NULL, config_hash TEXT NOT NULL, desired_status TEXT NOT NULL, applied_status TEXT NOT NULL, resolved_config TEXT NOT NULL, owner TEXT, last_applied_at TEXT, last_error TEXT, created_at TEXT NOT NULL, updated_at TEXT NOT NULL)",
            FSharpList<Tuple<string, object>>.Empty),
        new Tuple<string, FSharpList<Tuple<string, object>>>(
            "CREATE TABLE IF NOT EXISTS bootstrap_local_resource (id TEXT NOT NULL, desired_state_id TEXT NOT NULL, resource_type TEXT NOT NULL, resource_id TEXT NOT NULL, resource_config TEXT, created_at TEXT NOT NULL, updated_at TEXT NOT NULL)",
            FSharpList<Tuple<string, object>>.Empty)
    });

    internal static void EnsureTables() => Database.executeMany(CreateTables);

    static string Text(object value) => value is DBNull ? null : Convert.ToString(value, CultureInfo.InvariantCulture);

    static FSharpOption<string> OptionalText(object value) => value is DBNull ? null : FSharpOption<string>.Some(Text(value));

    static DateTime Time(object value) => DateTime.Parse(Text(value), CultureInfo.InvariantCulture, DateTimeStyles.RoundtripKind);

    static FSharpOption<DateTime> OptionalTime(object value) => value is DBNull ? null : FSharpOption<DateTime>.Some(Time(value));

    internal static BootstrapDesiredStateRecord ReadRecord(object[] row) =>
        new BootstrapDesiredStateRecord(Text(row[0]), Text(row[1]), Text(row[2]), OptionalText(row[3]), Text(row[4]), Text(row[5]),
            Convert.ToInt32(row[6], CultureInfo.InvariantCulture), Text(row[7]), Text(row[8]), Text(row[9]), Text(row[10]),
            OptionalText(row[11]), OptionalTime(row[12]), OptionalText(row[13]), Time(row[14]), Time(row[15]));

    internal static BootstrapLocalResourceRecord ReadLocalResource(object[] row) =>
        new BootstrapLocalResourceRecord(Text(row[0]), Text(row[1]), Text(row[2]), Text(row[3]), OptionalText(row[4]), Time(row[5]), Time(row[6]));

    /// <summary>All stored desired states, in the order they were stored.</summary>
    public static BootstrapDesiredStateRecord[] ReadRecords()
    {
        EnsureTables();
        FSharpList<object[]> rows = Database.Query<object[]>(
            "SELECT id, team_id, bootstrap_config_id, bootstrap_run_id, action_id, feature, revision, config_hash, desired_status, applied_status, resolved_config, owner, last_applied_at, last_error, created_at, updated_at FROM bootstrap_desired_state ORDER BY rowid",
            FSharpList<Tuple<string, object>>.Empty);
        return ListModule.ToArray(ListModule.Map(FuncConvert.FromFunc<object[], BootstrapDesiredStateRecord>(ReadRecord), rows));
    }

    /// <summary>The local resources recorded for one desired state, in the order they were stored.</summary>
    public static BootstrapLocalResourceRecord[] ReadLocalResources(string desiredStateId)
    {
        EnsureTables();
        FSharpList<object[]> rows = Database.Query<object[]>(
            "SELECT id, desired_state_id, resource_type, resource_id, resource_config, created_at, updated_at FROM bootstrap_local_resource WHERE desired_state_id = @id ORDER BY rowid",
            FSharpList<Tuple<string, object>>.Cons(new Tuple<string, object>("@id", desiredStateId), FSharpList<Tuple<string, object>>.Empty));
        return ListModule.ToArray(ListModule.Map(FuncConvert.FromFunc<object[], BootstrapLocalResourceRecord>(ReadLocalResource), rows));
    }
}
