using System;
using Microsoft.FSharp.Collections;
using Microsoft.FSharp.Core;
using Newtonsoft.Json.Linq;
using Xunit;

namespace Renvato.Tests;

public class ServerCommandTests
{
    // The AI upload body (sent by the server's AI submit) keeps the run's cell counts in its one
    // payload, and tags that are not JSON become an empty object instead of failing the upload.
    [Fact]
    public void AiEnvelopeCarriesCellCountsAndToleratesBadTags()
    {
        if (!OperatingSystem.IsLinux())
            return;
        var info = SystemInfo.ReadSystemInfo(true, true);
        var test = new AiTest(Guid.NewGuid(), DateTime.UtcNow, 30, "", false, null, "cli", FSharpOption<string>.Some("{not json"), "renvato", 7,
            "[{\"cell\":1}]", 3, 1, 0, 0.5, "best", FSharpList<TestTypes.SensorData>.Empty, info, 2);

        var jor = JObject.Parse(V2Envelope.SerializeAiTest(test));

        Assert.Empty((JObject)jor["tags"]);
        var details = (JObject)((JArray)jor["tests"])[0]["details"];
        Assert.Equal(3, (int)details["cellsCompleted"]);
        Assert.Equal(1, (int)((JArray)details["cells"])[0]["cell"]);
        Assert.Matches("^[0-9a-f]{64}$", (string)jor[ResourceDecoder.LookupString(-1293400955)]);
    }
}
