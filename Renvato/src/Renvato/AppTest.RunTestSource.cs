using System;
using System.Threading;
using Microsoft.FSharp.Collections;
using Microsoft.FSharp.Control;
using Microsoft.FSharp.Core;

namespace Renvato;

// Written from RunUnit, its caller: runs an included suite source the way RunSuiteAsync does,
// records the suite result in the history and returns its sub-results.
public static partial class AppTest {
    internal static TestTypes.SubResult[] RunTestSource(
        TestTypes.Unit z, CancellationToken token, FSharpOption<string> source, Unit unitVar) {
        var validated = Renvato.ExternalTests.Runner.ValidateSource.CreateEmbeddedContent(source.Value);
        var runRes = FSharpAsync.RunSynchronously(
            Renvato.ExternalTests.Runner.RunSuiteAsyncWithToken(validated, token),
            null,
            FSharpOption<CancellationToken>.Some(token));
        if (runRes.IsError) {
            SuiteResults = ListModule.Append(SuiteResults,
                FSharpList<AppTestTypes.SuiteResult>.Cons(CreateEmptySuiteResult(z.key, runRes.ErrorValue), FSharpList<AppTestTypes.SuiteResult>.Empty));
            return CreateFailureSubResults(z.key, runRes.ErrorValue);
        }
        SuiteResults = ListModule.Append(SuiteResults,
            FSharpList<AppTestTypes.SuiteResult>.Cons(BuildSuiteResult(z.key, runRes.ResultValue), FSharpList<AppTestTypes.SuiteResult>.Empty));
        return BuildSuiteSubResults(FSharpList<TestTypes.SensorData>.Empty, z.key, runRes.ResultValue);
    }
}
