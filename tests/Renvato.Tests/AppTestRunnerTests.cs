using System;
using System.IO;
using System.Threading;
using Microsoft.FSharp.Control;
using Microsoft.FSharp.Core;
using Renvato;
using Renvato.ExternalTests;
using Xunit;

// Shares the collection with AppTestCommandTests: both use the runner's temp folder, which uninstall removes.
[Collection("apptest temp folder")]
public class AppTestRunnerTests
{
    // A suite with one built-in application and one test that prints a value the parser reads.
    internal const string Suite = @"{""version"":""1"",""date"":""2026-01-01"",""test_suite"":{
        ""metadata"":{""name"":""echo-suite"",""display_name"":""Echo"",""version"":""1"",""category"":""tools""},
        ""application"":{""name"":""echo"",""detection"":{""built_in"":true}},
        ""tests"":[{""id"":""t1"",""name"":""echo"",""execution"":{""type"":""process"",""command"":""echo score=42"",
            ""result_parsing"":{""method"":""regex"",""results"":[{""result_id"":""score"",""pattern"":""score=(\\d+)"",""group"":1}]}}}]}}";

    internal static string WriteSuite(string text)
    {
        string path = Path.Combine(Path.GetTempPath(), "apptest-" + Guid.NewGuid().ToString("N") + ".json");
        File.WriteAllText(path, text);
        return path;
    }

    [Fact]
    public void RunSuite_runs_the_test_process_and_parses_its_metric()
    {
        var source = Runner.ValidateSource.CreateFilePath(WriteSuite(Suite));
        var result = FSharpAsync.RunSynchronously(Runner.RunSuiteAsyncWithToken(source, CancellationToken.None), null, null);
        Assert.True(result.IsOk, result.IsOk ? null : result.ErrorValue);
        Assert.True(result.ResultValue.Passed);
        Assert.Equal(42d, result.ResultValue.TestResults[0].Measurements["score"]);
    }

    [Fact]
    public void RunSuite_reads_a_decimal_metric_the_same_in_every_culture()
    {
        // The tool prints a dot as its decimal separator; a culture that takes the dot as a group
        // separator must not turn 12.5 into 125.
        string suite = Suite.Replace("score=42", "score=12.5").Replace(@"score=(\\d+)", @"score=([\\d.]+)");
        var source = Runner.ValidateSource.CreateFilePath(WriteSuite(suite));
        var saved = System.Globalization.CultureInfo.CurrentCulture;
        try
        {
            System.Globalization.CultureInfo.CurrentCulture = new System.Globalization.CultureInfo("de-DE");
            var result = FSharpAsync.RunSynchronously(Runner.RunSuiteAsyncWithToken(source, CancellationToken.None), null, null);
            Assert.True(result.IsOk, result.IsOk ? null : result.ErrorValue);
            Assert.Equal(12.5d, result.ResultValue.TestResults[0].Measurements["score"]);
        }
        finally
        {
            System.Globalization.CultureInfo.CurrentCulture = saved;
        }
    }

    [Fact]
    public void RunSuite_without_tests_ends_in_an_error()
    {
        var source = Runner.ValidateSource.CreateFilePath(WriteSuite(Suite.Substring(0, Suite.IndexOf(@"""tests""")) + @"""tests"":[]}}"));
        var result = FSharpAsync.RunSynchronously(Runner.RunSuiteAsync(source), null, null);
        Assert.True(result.IsError);
    }

    [Fact]
    public void Unknown_included_suite_is_an_error_not_a_run()
    {
        Assert.True(AppTest.RunSuiteSynchronously("no-such-suite").IsError);
    }
}
