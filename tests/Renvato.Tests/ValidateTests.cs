using System;
using System.Collections.Generic;
using Microsoft.FSharp.Collections;
using Microsoft.FSharp.Core;
using Newtonsoft.Json.Linq;
using Renvato;
using Xunit;

public class ValidateTests
{
    internal static ValidateCommand.ValidationDependencies Deps(Func<ValidateCommand.TestInvocation, FSharpResult<string, ValidateCommand.InvocationFailure>> run, List<ValidationApi.CompletionReport> reports, bool stale = false)
    {
        FSharpFunc<B, C> F<B, C>(Func<B, C> f) => FuncConvert.FromFunc(f);
        return new ValidateCommand.ValidationDependencies(
            F<Unit, FSharpResult<Account, string>>(_ => FSharpResult<Account, string>.NewError("no account")),
            F<FSharpResult<Account, string>, FSharpFunc<string, FSharpFunc<string, FSharpFunc<ValidationHistory.LocalHistoryPreparation, FSharpResult<ValidationApi.BaselineStatusResponse, string>>>>>(a => F<string, FSharpFunc<string, FSharpFunc<ValidationHistory.LocalHistoryPreparation, FSharpResult<ValidationApi.BaselineStatusResponse, string>>>>(t => F<string, FSharpFunc<ValidationHistory.LocalHistoryPreparation, FSharpResult<ValidationApi.BaselineStatusResponse, string>>>(f => F<ValidationHistory.LocalHistoryPreparation, FSharpResult<ValidationApi.BaselineStatusResponse, string>>(l => FSharpResult<ValidationApi.BaselineStatusResponse, string>.NewOk(new ValidationApi.BaselineStatusResponse("ok", "2026-01-01T00:00:00Z", stale)))))),
            F<FSharpResult<Account, string>, FSharpFunc<string, FSharpFunc<ValidationApi.CreateRunRequest, FSharpResult<string, string>>>>(a => F<string, FSharpFunc<ValidationApi.CreateRunRequest, FSharpResult<string, string>>>(t => F<ValidationApi.CreateRunRequest, FSharpResult<string, string>>(r => FSharpResult<string, string>.NewOk("run-1")))),
            F<FSharpResult<Account, string>, FSharpFunc<string, FSharpFunc<string, FSharpFunc<ValidationApi.CompletionReport, FSharpResult<Unit, string>>>>>(a => F<string, FSharpFunc<string, FSharpFunc<ValidationApi.CompletionReport, FSharpResult<Unit, string>>>>(t => F<string, FSharpFunc<ValidationApi.CompletionReport, FSharpResult<Unit, string>>>(id => F<ValidationApi.CompletionReport, FSharpResult<Unit, string>>(r => { reports.Add(r); return FSharpResult<Unit, string>.NewOk(null); })))),
            null, null, null, null, null,
            F<Unit, string>(_ => "label"),
            F<DateTime, JArray>(_ => new JArray()),
            F<Unit, string>(_ => "host"),
            F(run), null,
            F<string, FSharpFunc<string, IDisposable>>(a => F<string, IDisposable>(b => null)));
    }

    [Fact]
    public void ValidateRunsEveryMatrixTagAndReportsThePassedCount()
    {
        var reports = new List<ValidationApi.CompletionReport>();
        var ran = new List<string>();
        var result = ValidateCommand.Validate(Deps(inv => { ran.Add(inv.TestName); return FSharpResult<string, ValidateCommand.InvocationFailure>.NewOk("result-" + ran.Count); }, reports), ValidateCommand.CreateDefaultConfig("suite", "fingerprint"));
        Assert.True(result.IsOk, result.IsError ? result.ErrorValue : "");
        Assert.Equal("run-1", result.ResultValue.Warning.Value);
        Assert.Equal(9, ran.Count);
        Assert.Equal(9, Assert.Single(reports).passed);
    }

    [Fact]
    public void AFailingInvocationIsRetriedOnceThenReportedAsFailedCell()
    {
        var reports = new List<ValidationApi.CompletionReport>();
        int calls = 0;
        ValidateCommand.Validate(Deps(inv => { calls++; return FSharpResult<string, ValidateCommand.InvocationFailure>.NewError(new ValidateCommand.InvocationFailure(ValidateCommand.InvocationFailureReason.FromExitCode(3), "boom")); }, reports), ValidateCommand.CreateDefaultConfig("suite", "fingerprint"));
        Assert.Equal(18, calls);
        Assert.Equal(9, reports[0].failedCells.Length);
        Assert.Equal(3, reports[0].failedCells.Head.exitCode.Value);
        Assert.Equal(0, reports[0].passed);
    }

    [Fact]
    public void ConfigWithoutJsonTakesTheDefaultsAndMalformedJsonIsAnError()
    {
        var parsed = ValidateCommand.ParseValidationConfig("suite", "fingerprint", null);
        Assert.Equal("fingerprint", parsed.ResultValue.Scenario);
        Assert.Equal(ValidateCommand.DefaultBaselineMatrix, parsed.ResultValue.Matrix);
        Assert.True(ValidateCommand.ParseValidationConfig("suite", "fingerprint", FSharpOption<string>.Some("{not json")).IsError);
    }
}
