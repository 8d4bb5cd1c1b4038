using System.IO;
using Newtonsoft.Json.Linq;
using Renvato;
using Xunit;

// The --bootstrap action kinds besides validation, each through BootstrapCommand.Execute as the
// command reads them from standard input. No metrics service runs here.
[Collection("BraveBex client")]
public class BootstrapChainTests
{
    static string Key(int key) => ResourceDecoder.LookupString(key);

    static JObject Run(string name, JObject parameters, int exitCode)
    {
        JObject input = new JObject();
        input["action"] = new JObject { ["id"] = "a1", ["name"] = name, ["group"] = "g1", ["revision"] = 3, ["parameters"] = parameters };
        input["tier"] = "c1";
        input["region"] = "eu";
        var result = BootstrapCommand.Execute(new StringReader(input.ToString()));
        Assert.Equal(exitCode, result.ExitCode);
        return JObject.Parse(result.OutputJson);
    }

    [Fact]
    public void TestSchedulingPlansCommandLinesAndScheduledTestsOnTheActionsSchedule()
    {
        JObject parameters = new JObject();
        parameters[Key(-1293216514)] = new JObject { [Key(-1293217329)] = "15 * * * *" };
        parameters[Key(-1293217207)] = new JArray(new JObject { [Key(-1293217704)] = Key(-1293264112) }, new JObject { [Key(-1293217704)] = Key(-1293263910) });

        JObject report = Run(Key(-1293264003), parameters, 0);

        // The tagged entry sorts before the sectioned one; each gives one line and one scheduled test.
        Assert.Equal(new[] { Key(-1293264124), Key(-1293264112) }, new[] { (string)report["results"][0][0], (string)report["results"][1][0] });
        Assert.Equal(2, ((JArray)report["records"]).Count);
        Assert.All(report["records"], test => Assert.Equal("15 * * * *", (string)test["Script"]));
    }

    [Fact]
    public void CollectorInstallChecksItsOptionsThenEndsWaitingForTheMetricsService()
    {
        JObject tooMany = new JObject { [Key(-1293219674)] = new JObject { [Key(-1293218387)] = 11 } };
        Assert.Equal(Key(-1293218310), (string)Run(Key(-1293264199), tooMany, 1)["error"]);

        JObject report = Run(Key(-1293264199), new JObject(), 1);

        Assert.Equal(Key(-1293264199), (string)report["failedStep"]);
        Assert.NotEqual(Key(-1293218310), (string)report["error"]);
    }

    [Fact]
    public void MonitorReadinessGivesUpWhenTheMetricsServiceNeverAnswers()
    {
        JObject report = Run(Key(-1293264019), new JObject(), 1);

        Assert.Equal(Key(-1293264019), (string)report["failedStep"]);
        Assert.StartsWith(Key(-1293194766), (string)report["error"]);
    }
}
