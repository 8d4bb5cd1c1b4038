// Tests of the collector push (006_Renvato CollectorPush).
using System;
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
}
