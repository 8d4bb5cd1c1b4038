// Tests of the collector push (Renvato CollectorPush).
using System;
using System.Reflection;
using Microsoft.FSharp.Collections;
using Microsoft.FSharp.Core;
using Renvato;
using Xunit;

public class CollectorPushTests
{
    [Fact]
    public void DisabledConfigIsRejectedBeforeAnyCollection()
    {
        CollectorTypes.CollectorConfig config = new CollectorTypes.CollectorConfig("cfg-1", CollectorTypes.CollectorKind.Standard, false, "team", null, "action", null, 3, 10, 120, 1, new CollectorTypes.CollectorDatasetFlags(false), CollectorTypes.DefaultPrivacyFlags, MapModule.Empty<string, string>(), true, null, DateTime.UtcNow);
        CollectorPush.CollectorPushResult result = CollectorPush.StartCollectorPush(CollectorPush.CreateDefaultDependencies(), config, true);
        Assert.True(result.Status.IsRejected);
        Assert.Contains("cfg-1", result.Message);
    }

    // When the run lease cannot be taken, nothing is collected or sent, and the push says Failed.
    [Fact]
    public void LeaseErrorIsReportedAsFailed()
    {
        CollectorTypes.CollectorConfig config = new CollectorTypes.CollectorConfig("cfg-2", CollectorTypes.CollectorKind.Standard, true, "team", null, "action", null, 3, 10, 120, 1, new CollectorTypes.CollectorDatasetFlags(false), CollectorTypes.DefaultPrivacyFlags, MapModule.Empty<string, string>(), true, null, DateTime.UtcNow);
        CollectorPush.CollectorPushDependencies deps = CollectorPush.CreateDefaultDependencies();
        typeof(CollectorPush.CollectorPushDependencies).GetField("TryScheduleRetry", BindingFlags.NonPublic | BindingFlags.Instance)
            .SetValue(deps, FSharpFunc<Tuple<string, TimeSpan, bool>, FSharpResult<bool, string>>.FromConverter(_ => FSharpResult<bool, string>.NewError("lease store unavailable")));
        CollectorPush.CollectorPushResult result = CollectorPush.StartCollectorPush(deps, config, true);
        Assert.True(result.Status.IsFailed);
        Assert.Contains("lease store unavailable", result.Message);
    }
}
