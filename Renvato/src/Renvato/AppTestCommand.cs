using System;
using System.Linq;
using System.Text;
using System.Threading;
using Argu;
using Microsoft.FSharp.Collections;
using Microsoft.FSharp.Control;
using Microsoft.FSharp.Core;
using Newtonsoft.Json;
using Runner = Renvato.ExternalTests.Runner;

namespace Renvato;

/// <summary>
/// Written from its one caller, Program.ExecuteCommand (apptests), over the suite runner
/// (ExternalTests.Runner) and the included-suite module (AppTest). A suite is named by an
/// included suite (--suite) or a suite file (--run); without either, --list, --all and
/// --category work on the included suites. The returned text is what the command prints.
/// </summary>
[CompilationMapping(SourceConstructFlags.Module)]
public static class AppTestCommand
{
    public static string ExecuteAppTest(ParseResults<CommandTypes.AppTestArgs> args)
    {
        FSharpList<CommandTypes.AppTestArgs> given = args.GetAllResults(FSharpOption<ParseSource>.None);
        T Last<T>() where T : CommandTypes.AppTestArgs => given.OfType<T>().LastOrDefault();
        string suite = Last<CommandTypes.AppTestArgs.Suite>()?.suite;
        string path = Last<CommandTypes.AppTestArgs.Run>()?.path;
        string category = Last<CommandTypes.AppTestArgs.Category>()?.category;
        string validate = Last<CommandTypes.AppTestArgs.Validate>()?.path;
        string selector = Last<CommandTypes.AppTestArgs.Scenario>()?.selector;
        CommandTypes.AppTestArgs.Duration duration = Last<CommandTypes.AppTestArgs.Duration>();
        CommandTypes.AppTestArgs.AppTestOutput output = Last<CommandTypes.AppTestArgs.AppTestOutput>();
        bool json = output != null && output.format.IsJson;
        Runner.ValidateSource source = path != null ? Runner.ValidateSource.CreateFilePath(path) : null;

        if (validate != null)
        {
            Runner.ValidationResult v = Unwrap(Runner.Validate(Runner.ValidateSource.CreateFilePath(validate)));
            return Show(json, v, $"{v.reference}: application {(v.isValid ? "found" : "not found")}"
                + (v.installPath == null ? string.Empty : " at " + v.installPath.Value)
                + (v.resourceStatus.IsComplete ? string.Empty : $", {v.resourceStatus.Bytes} bytes of resources to download"));
        }
        if (given.Any(a => a.IsListScenarios))
        {
            FSharpList<Runner.AppTestScenario> scenarios = Unwrap(source != null ? Runner.LoadScenarios(source) : AppTest.LoadScenarios(Required(suite)));
            return Show(json, scenarios.Select(s => new { s.id, s.display_name, s.duration_seconds }).ToArray(),
                string.Join(Environment.NewLine, scenarios.Select((s, i) => $"{i}\t{s.id}\t{s.display_name}\t{s.duration_seconds}s")));
        }
        if (selector != null)
        {
            Runner.ScenarioRef reference = int.TryParse(selector, out int index) ? Runner.ScenarioRef.FromIndex(index) : Runner.ScenarioRef.FromId(selector);
            FSharpOption<int> seconds = duration == null ? null : FSharpOption<int>.Some(duration.seconds);
            Runner.ScenarioExecutionResult result = Unwrap(source != null
                ? FSharpAsync.RunSynchronously(Runner.ExecuteScenarioAsync(source, reference, seconds, CancellationToken.None), null, null)
                : AppTest.RunScenario(Required(suite), reference, seconds, CancellationToken.None));
            return Show(json, result, $"{result.scenarioId}: {(result.ErrorValue == null && !result.CancelledValue && !result.TimedOutValue ? "completed" : "failed")} in {result.DurationValue}s"
                + (result.ErrorValue == null ? string.Empty : " (" + result.ErrorValue.Value + ")"));
        }
        if (source != null)
        {
            Runner.SuiteExecutionResult result = Unwrap(FSharpAsync.RunSynchronously(Runner.RunSuiteAsync(source), null, null));
            return Show(json, result, FormatSuite(result));
        }
        if (suite != null)
        {
            AppTestTypes.SuiteResult result = Unwrap(AppTest.RunSuiteSynchronously(suite));
            return Show(json, result, $"{result.SuiteId}: {(result.Success ? "passed" : "failed")}, score {result.CategoryScore}");
        }
        FSharpList<Tuple<string, Runner.ValidationResult>> included = AppTest.GetListableValidations();
        if (category != null)
        {
            included = ListModule.Filter(FuncConvert.FromFunc<Tuple<string, Runner.ValidationResult>, bool>(t => string.Equals(CategoryOf(t.Item1), category, StringComparison.OrdinalIgnoreCase)), included);
        }
        if (given.Any(a => a.IsAll) || (category != null && !given.Any(a => a.IsList)))
        {
            AppTest.ResetSuiteResults();
            foreach (Tuple<string, Runner.ValidationResult> test in included.Where(t => t.Item2.isValid))
            {
                AppTest.RunUnit(AppTest.CreateUnit(test.Item1), CancellationToken.None);
            }
            FSharpList<AppTestTypes.SuiteResult> results = AppTest.GetSuiteResults();
            return Show(json, results, string.Join(Environment.NewLine, results.Select(r => $"{r.SuiteId}: {(r.Success ? "passed" : "failed")}, score {r.CategoryScore}")));
        }
        return Show(json, included.Select(t => new { name = t.Item1, installed = t.Item2.isValid }).ToArray(),
            string.Join(Environment.NewLine, included.Select(t => $"{t.Item1}\t{(t.Item2.isValid ? "installed" : "not installed")}")));
    }

    /// <summary>One line for the suite, then one per test with its metrics or its failure.</summary>
    internal static string FormatSuite(Runner.SuiteExecutionResult result)
    {
        StringBuilder text = new StringBuilder();
        text.AppendLine($"{result.Name}: {(result.Passed ? "passed" : "failed")} in {result.Duration.TotalSeconds:0.0}s");
        foreach (Runner.TestExecutionResult test in result.TestResults)
        {
            text.AppendLine($"  {test.ErrorText}: {(test.Passed ? "passed" : "failed" + (test.FailureReason == null ? string.Empty : " (" + test.FailureReason.Value + ")"))}");
            foreach (var metric in test.Measurements)
            {
                text.AppendLine($"    {metric.Key} = {metric.Value}");
            }
        }
        return text.ToString().TrimEnd();
    }

    private static string CategoryOf(string testName)
    {
        FSharpOption<string> content = AppTest.FindIncludedTestSource(testName);
        if (content == null)
        {
            return null;
        }
        FSharpResult<Runner.Config, string> config = Runner.LoadConfig(Runner.ValidateSource.CreateEmbeddedContent(content.Value));
        return config.IsOk ? config.ResultValue.Suite.SuiteMetadata.categoryName : null;
    }

    private static string Required(string suite) =>
        suite ?? throw new Program.CommandException("apptests: name a suite with --suite or a suite file with --run");

    private static T Unwrap<T>(FSharpResult<T, string> result) =>
        result.IsOk ? result.ResultValue : throw new Program.CommandException(result.ErrorValue);

    private static string Show(bool json, object value, string text) =>
        json ? JsonConvert.SerializeObject(value, Formatting.Indented, Extensions.SerializerSettings) : text;
}
