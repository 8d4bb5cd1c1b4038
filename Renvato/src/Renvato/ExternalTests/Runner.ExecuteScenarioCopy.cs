/*
 * Builds F# async workflows from C# for running one scenario and for ending a suite with an error.
 * The two suite-ending helpers first clear the sensor session context through a helper that
 * swallows exceptions, then return an Error result, so a failing clear never replaces the intended
 * message. Scenario execution defers its work until the async runs, checking validation and then
 * config, and stops at the first Error.
 */
using System;
using System.Threading;
using Microsoft.FSharp.Control;
using Microsoft.FSharp.Core;

namespace Renvato.ExternalTests
{
    public static partial class Runner
    {
        /// <summary>
        /// Clear the sensor session context and end the suite with the given error.
        /// </summary>
        internal static FSharpAsync<FSharpResult<SuiteExecutionResult, string>> AbortSuiteAsync(string msg)
        {
            var builder = ExtraTopLevelOperators.DefaultAsyncBuilder;
            // Bind runs the clear first; the continuation ignores its unit result and wraps msg
            // unchanged as an Error.
            return builder.Bind(
                ClearSessionContextQuietlyAsync(),
                FuncConvert.FromFunc<Unit, FSharpAsync<FSharpResult<SuiteExecutionResult, string>>>(_ =>
                    builder.Return(
                        FSharpResult<SuiteExecutionResult, string>.NewError(msg))));
        }

        /// <summary>
        /// Clear the sensor session context and end the suite with the exception's message.
        /// </summary>
        internal static FSharpAsync<FSharpResult<SuiteExecutionResult, string>> FailSuiteAsync(Exception ex)
        {
            var builder = ExtraTopLevelOperators.DefaultAsyncBuilder;
            // Same order as AbortSuiteAsync, but only the exception's message is kept, with a
            // prefix: a message "boom" becomes "Failed to initialize sandbox runtime: boom".
            return builder.Bind(
                ClearSessionContextQuietlyAsync(),
                FuncConvert.FromFunc<Unit, FSharpAsync<FSharpResult<SuiteExecutionResult, string>>>(_ =>
                    builder.Return(
                        FSharpResult<SuiteExecutionResult, string>.NewError("Failed to initialize sandbox runtime: " + ex.Message))));
        }

        /// <summary>
        /// Validate the source, load its config and run the referenced scenario.
        /// </summary>
        public static FSharpAsync<FSharpResult<ScenarioExecutionResult, string>> ExecuteScenarioAsync(
            ValidateSource source,
            ScenarioRef scenarioRef,
            FSharpOption<int> durationOverride,
            CancellationToken cancellationToken)
        {
            var builder = ExtraTopLevelOperators.DefaultAsyncBuilder;
            // Delay postpones validation and config loading until the async is started, so calling
            // this method alone does no work.
            return builder.Delay(FuncConvert.FromFunc<Unit, FSharpAsync<FSharpResult<ScenarioExecutionResult, string>>>(_ =>
            {
                var validationResult = Validate(source);
                if (validationResult.IsError)
                {
                    return builder.Return(
                        FSharpResult<ScenarioExecutionResult, string>.NewError(validationResult.ErrorValue));
                }

                // Config is loaded only after validation has succeeded.
                var config = LoadConfig(source);
                if (config.IsError)
                {
                    return builder.Return(
                        FSharpResult<ScenarioExecutionResult, string>.NewError(config.ErrorValue));
                }

                // The whole config result is passed, not its unwrapped value; at this point it is
                // known to be Ok.
                return RunScenarioRefAsync(
                    scenarioRef,
                    durationOverride,
                    cancellationToken,
                    validationResult.ResultValue,
                    config,
                    null);
            }));
        }

        private static FSharpAsync<Unit> ClearSessionContextQuietlyAsync()
        {
            var builder = ExtraTopLevelOperators.DefaultAsyncBuilder;
            // Any exception thrown by clearSessionContext is turned into a unit result, so the
            // callers always go on to return their Error.
            return builder.TryWith(
                builder.Delay(FuncConvert.FromFunc<Unit, FSharpAsync<Unit>>(_ =>
                {
                    Sensors.L2Service.clearSessionContext();
                    return builder.Zero();
                })),
                FuncConvert.FromFunc<Exception, FSharpAsync<Unit>>(_ => builder.Zero()));
        }
    }
}
