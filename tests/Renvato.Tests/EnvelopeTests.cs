using System;
using Microsoft.FSharp.Collections;
using Microsoft.FSharp.Core;
using Newtonsoft.Json.Linq;
using Xunit;

namespace Renvato.Tests;

public class EnvelopeTests
{
    // The network envelope is hashed with its hash field set to "", and the nested results are
    // copied into the metrics only after hashing, so they are not covered by the hash.
    [Fact]
    public void NetworkEnvelopeHashLeavesOutNestedResults()
    {
        if (!OperatingSystem.IsLinux())
            return;
        var info = SystemInfo.ReadSystemInfo(true, true);
        string hashKey = ResourceDecoder.LookupString(-1293400955);
        string nestedKey = ResourceDecoder.LookupString(-1293373665);
        var raw = new JObject { [nestedKey] = new JObject { [ResourceDecoder.LookupString(-1293244799)] = new JObject { [ResourceDecoder.LookupString(-1293373485)] = "hop" } } };
        var test = new NetworkTest(Guid.NewGuid(), DateTime.UtcNow, "[]", "", false, null, "cli", null, "renvato", 7,
            raw.ToString(), FSharpOption<double>.Some(12.5), null, null, null, null, null, null, null, null, null, null, null, null, null,
            info, "done", null, FSharpList<TestTypes.SensorData>.Empty);

        var jor = JObject.Parse(V2Envelope.SerializeNetworkTest(test, null));
        string hash = (string)jor[hashKey];
        Assert.Matches("^[0-9a-f]{64}$", hash);

        var entry = (JObject)((JArray)jor[ResourceDecoder.LookupString(-1293217563)])[0];
        var metrics = (JObject)entry[ResourceDecoder.LookupString(-1293338871)];
        Assert.Equal("hop", (string)metrics[ResourceDecoder.LookupString(-1293301262)]);
        Assert.Equal(12.5, (double)metrics[ResourceDecoder.LookupString(-1293330243)]);

        // Undo what was added after hashing: the hash itself and the copied nested field (the
        // other copied fields are null, which the canonical JSON leaves out).
        jor[hashKey] = "";
        metrics.Remove(ResourceDecoder.LookupString(-1293301262));
        Assert.Equal(hash, ResultHelper.computeResultHash(jor));
    }
}
