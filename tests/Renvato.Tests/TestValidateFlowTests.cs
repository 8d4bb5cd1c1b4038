using System.Collections.Generic;
using System.Linq;
using Microsoft.FSharp.Core;
using Newtonsoft.Json.Linq;
using Renvato;
using Xunit;

// renvato test (--apptests alone, --testoutput csv) and renvato validate (a stale baseline with no
// change history) through the program's own flow.
public class TestValidateFlowTests
{
    [Fact]
    public void AppSuitesAloneQueueOnlyTheirAppUnitsAndCsvGoesThroughTheExport()
    {
        var run = CliTests.Run("test --apptests foo,bar -o json");
        Assert.Equal(0, run.code);
        var results = JObject.Parse(run.output)["TestResults"].Select(r => (string)r["Group"] + ":" + ((string)r["Key"]).Substring(0, 3));
        Assert.Equal(new[] { "AppTest:foo", "AppTest:bar" }, results);
        Assert.StartsWith("#-1293416459", CliTests.Run("test -t os -o csv").output);
    }

    [Fact]
    public void AStaleBaselineWithNoChangeHistoryStartsARunByMode()
    {
        var reports = new List<ValidationApi.CompletionReport>();
        var result = ValidateCommand.Validate(ValidateTests.Deps(inv => FSharpResult<string, ValidateCommand.InvocationFailure>.NewOk("r"), reports, stale: true), ValidateCommand.CreateDefaultConfig("suite", "fingerprint"));
        Assert.True(result.IsOk, result.IsError ? result.ErrorValue : "");
        Assert.Equal("#-1293305621run-1", result.ResultValue.Details);
        Assert.Equal(9, Assert.Single(reports).passed);
    }
}
