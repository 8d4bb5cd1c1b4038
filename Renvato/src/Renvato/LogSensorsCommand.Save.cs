using System;
using System.Diagnostics;
using BraveBex;
using DuckDB.NET.Data;
using Microsoft.FSharp.Core;

namespace Renvato;

// The three store steps of the module, written from their callers (SyncInstalledDrivers,
// SyncInstalledSoftware, CollectSensorSnapshot) and the mappers they leave behind.
public static partial class LogSensorsCommand
{
    /// <summary>Stores every reported driver; the first failed save is the Error.</summary>
    internal static FSharpResult<Unit, string> SaveInstalledDrivers(InstalledDriversReply reply, Unit unit)
    {
        foreach (DriverInfo info in reply.InstalledDrivers)
        {
            FSharpResult<InstalledDriver, string> saved = DriverData.TrySaveDriver(DriverInfoMapper.Instance.Invoke(info).Item2);
            if (saved.IsError)
            {
                return FSharpResult<Unit, string>.NewError(saved.ErrorValue);
            }
        }
        return FSharpResult<Unit, string>.NewOk(null);
    }

    /// <summary>Stores every reported software entry; the first failed save is the Error.</summary>
    internal static FSharpResult<Unit, string> SaveInstalledSoftware(InstalledSoftwareReply reply, Unit unit)
    {
        foreach (SoftwareInfo info in reply.InstalledSoftware)
        {
            FSharpResult<InstalledSoftware, string> saved = SoftwareData.InsertSoftware(SoftwareInfoMapper.Instance.Invoke(info).Item2);
            if (saved.IsError)
            {
                return FSharpResult<Unit, string>.NewError(saved.ErrorValue);
            }
        }
        return FSharpResult<Unit, string>.NewOk(null);
    }

    /// <summary>
    /// Appends one ProcessMetrics row per reported process, all with the same upload time (the
    /// mark the next CollectSensorSnapshot reads back) and this process's session id.
    /// </summary>
    internal static void SaveProcessMetrics(ProcessMetricsReply reply, Unit unit)
    {
        Tuple<DuckDBConnection, DuckDBCommand> session = DuckDatabase.OpenSession(false);
        DateTime now = DateTime.UtcNow;
        int userSessionId = Process.GetCurrentProcess().SessionId;
        using (DuckDBAppender appender = session.Item1.CreateAppender("ProcessMetrics"))
        {
            foreach (BraveBex.ProcessMetrics metrics in reply.ProcessItems)
            {
                AppendProcessMetricsRow(appender.CreateRow(), now, userSessionId, metrics);
            }
        }
        DuckDatabase.CloseSession(session.Item1, session.Item2);
    }
}
