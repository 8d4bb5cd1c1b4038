using Microsoft.Data.Sqlite;
using System;
using System.Data;
using System.Data.Common;
using System.Linq;
using System.Linq.Expressions;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Text.Json;
using System.Text.Json.Serialization;
using Amazon.CognitoIdentityProvider.Model;
using Microsoft.AspNetCore.Builder;
using Microsoft.AspNetCore.Cors.Infrastructure;
using Microsoft.EntityFrameworkCore;
using Microsoft.FSharp.Collections;
using Microsoft.FSharp.Control;
using Microsoft.FSharp.Core;
using Microsoft.FSharp.Linq;
using Sentry;
using static System.String;
using System.Runtime.Intrinsics.X86;
using System.Runtime.Intrinsics.Arm;

namespace Renvato;

public static class SensorLogData
{

    [Serializable]
    [CompilationMapping(SourceConstructFlags.ObjectType)]
    public enum LogResolution
    {
        Minute,
        Hour,
        Day,
        Week
    }
    
    /// <summary>
    /// Returns sensor log rows from the last days plus one day, read from the table matching the
    /// resolution.
    /// </summary>
    public static FSharpResult<SensorLog[], string> since(int days, LogResolution resolution, RenvatoDbContext ctx)
    {
        try
        {
            var resolutionString = SqlDbType.NVarChar;
            // A table name cannot be bound as a parameter, so its value is put into the SQL text;
            // only these fixed names can appear there.
            var resolutionParam = new SqliteParameter("resolution", resolutionString)
            {
                Value = resolution switch
                {
                    LogResolution.Minute => "SensorLogsMinutes",
                    LogResolution.Hour => "SensorLogsHours",
                    _ => "SensorLogsDays"
                }
            };

            var query = ctx.sensorLog.FromSqlRaw(
                $"SELECT * FROM {resolutionParam.Value} WHERE TIME >= @pmin",
                new SqliteParameter("pmin", SqlDbType.DateTime) { Value = DateTime.Now.AddDays(-1 * (days + 1)) },
                resolutionParam
            );

            var result = query.ToArray();

            if (result == null)
            {
                return FSharpResult<SensorLog[], string>.NewError( "failed to get sensor logs");
            }
            
            return FSharpResult<SensorLog[], string>.NewOk(result);
        }
        catch (Exception e)
        {
            // Any database error is turned into the same error message; the exception detail is
            // dropped.
            return FSharpResult<SensorLog[], string>.NewError( "failed to get sensor logs");
        }
    }
}
