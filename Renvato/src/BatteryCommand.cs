/*
 * Runs a battery test from parsed command-line arguments and returns its outcome as either a text
 * report or JSON. RunBatteryCommand reads the options, sets the shared static
 * V2Envelope.CurrentTeam, checks recommendations and then runs the test synchronously through
 * BatteryTestRunner. A successful result goes to ReportBatteryResult. That method saves the run
 * through BatteryData, optionally posts it through Api and records how the post went, and builds
 * the text report with DescribeStopReason and FormatScenarioSummary. Any failure before the test
 * finishes returns early, as a serialized ResultMessage in JSON mode or as a prefixed error string
 * in text mode.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.InteropServices;
using Microsoft.FSharp.Collections;
using Microsoft.FSharp.Core;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using Renvato;
using static Renvato.TestTypes;

/// <summary>
/// Module of static functions, so all state it touches lives in other types: V2Envelope's team
/// fields, BatteryData's stored tests and the console.
/// </summary>
[global::Microsoft.FSharp.Core.CompilationMapping(global::Microsoft.FSharp.Core.SourceConstructFlags.Module)]
public static class BatteryCommand {
    /// <summary>
    /// Maps a StopReason to one human-readable line by its union Tag. Tag 1 uses maxSamples when
    /// present and a fixed text otherwise. Tags 2 and 3 give fixed texts. Tag 4 (WorkloadFailed)
    /// appends the failure reason. Every other tag, tag 0 included, falls to the default branch,
    /// which formats stopThreshold.
    /// </summary>
    [global::Microsoft.FSharp.Core.CompilationArgumentCounts(new int[] { 1, 1, 1 })]
    public static string DescribeStopReason(global::Renvato.TestTypes.StopReason stopReason, int stopThreshold, global::Microsoft.FSharp.Core.FSharpOption<int> maxSamples) {
        switch (stopReason.Tag) {
            case 1: {
                    // maxSamples is an F# option, and None is represented as null. So this null
                    // check is the Some/None test, and Value is read only when it is Some.
                    if (maxSamples != null) {
                        var d = maxSamples.Value;
                        return global::Microsoft.FSharp.Core.PrintfModule.PrintFormatToStringThen<string>(new global::Microsoft.FSharp.Core.PrintfFormat<string, global::Microsoft.FSharp.Core.Unit, string, string, int>(ResourceDecoder.LookupString(-1293201665), new object[] {
                            d
                        }, null));
                    }
                    return ResourceDecoder.LookupString(-1293201724);
                }
            case 2: {
                    return ResourceDecoder.LookupString(-1293201882);
                }
            case 3: {
                    return ResourceDecoder.LookupString(-1293201807);
                }
            case 4: {
                    // The cast is safe only because tag 4 is WorkloadFailed. If the union's case
                    // order changes, this cast throws InvalidCastException.
                    var _WorkloadFailed_reason = ((global::Renvato.TestTypes.StopReason.WorkloadFailed)stopReason)._reason;
                    return ResourceDecoder.LookupString(-1293201815) + _WorkloadFailed_reason;
                }
            // The default covers tag 0 and any tag not listed above. Its text always includes
            // stopThreshold, for example a threshold of 5 is printed as 5.
            default: {
                    return global::Microsoft.FSharp.Core.PrintfModule.PrintFormatToStringThen<string>(new global::Microsoft.FSharp.Core.PrintfFormat<string, global::Microsoft.FSharp.Core.Unit, string, string, int>(ResourceDecoder.LookupString(-1293201767), new object[] {
                        stopThreshold
                    }, null));
                }
        }
    }

    /// <summary>
    /// Entry point for the battery command. It returns the complete string to print, either JSON or
    /// a text report, rather than writing it itself. The only direct console write is the
    /// recommendations line in text mode. Early returns happen when recommendations cannot be
    /// described and when the test run fails.
    /// </summary>
    public static string RunBatteryCommand(global::Argu.ParseResults<Renvato.CommandTypes.BatteryArgs> results) {
        // Contains tests whether an argument case, picked by a serialized quotation, was given on
        // the command line. When it was, the account is refreshed through RefreshOrThrow before
        // anything else runs, so that refresh happens ahead of the test.
        if (results.Contains(global::Microsoft.FSharp.Quotations.FSharpExpr.Cast<Renvato.CommandTypes.BatteryArgs>(global::Microsoft.FSharp.Quotations.FSharpExpr.Deserialize40(typeof(QuotationSource), new global::System.Type[] { typeof(global::Renvato.CommandTypes.BatteryArgs), typeof(global::System.Tuple<,>), typeof(string), typeof(global::System.Tuple<,,,,>), typeof(int) }, global::System.Array.Empty<global::System.Type>(), global::System.Array.Empty<global::Microsoft.FSharp.Quotations.FSharpExpr>(), new byte[] { 1, 1, 48, 1, 0, 1, 12, 65, 103, 101, 110, 116, 65, 99, 99, 111, 117, 110, 116, 1, 1, 49, 1, 1, 50, 1, 1, 51, 1, 1, 52, 1, 10, 68, 101, 98, 117, 103, 82, 97, 110, 103, 101, 1, 37, 68, 58, 92, 97, 92, 65, 112, 112, 92, 65, 112, 112, 92, 99, 111, 114, 101, 92, 67, 111, 109, 109, 97, 110, 100, 115, 47, 66, 97, 116, 116, 101, 114, 121, 46, 102, 115, 0, 128, 175, 5, 0, 5, 0, 1, 2, 0, 0, 1, 0, 8, 1, 1, 2, 3, 1, 1, 1, 2, 4, 1, 0, 1, 1, 2, 5, 1, 1, 1, 2, 4, 1, 0, 1, 1, 2, 6, 1, 0, 1, 1, 2, 6, 1, 0, 1, 1, 2, 6, 1, 0, 1, 1, 2, 6, 1, 0, 0, 0, 0, 1, 0, 12, 7, 1, 1, 2, 4, 1, 0, 0, 0, 1, 0, 8, 1, 1, 2, 5, 1, 1, 1, 2, 4, 1, 0, 1, 1, 2, 6, 1, 0, 1, 1, 2, 6, 1, 0, 1, 1, 2, 6, 1, 0, 1, 1, 2, 6, 1, 0, 0, 0, 1, 0, 12, 8, 1, 1, 2, 4, 1, 0, 0, 0, 1, 0, 20, 26, 1, 1, 2, 6, 1, 0, 0, 0, 1, 0, 20, 31, 1, 1, 2, 6, 1, 0, 0, 0, 1, 0, 20, 26, 1, 1, 2, 6, 1, 0, 0, 0, 1, 0, 20, 55, 1, 1, 2, 6, 1, 0, 0, 0, 0, 0, 0 })), null)) {
            AccountData.RefreshOrThrow();
        }
        int @event;
        // GetResult falls back to OutputType.Human when the output argument is absent. Tag 0
        // yields @event 0, which means text mode. Any other tag yields 1, which means JSON mode.
        if (results.GetResult<global::Renvato.CommandTypes.OutputType>(global::Microsoft.FSharp.Quotations.FSharpExpr.Cast<global::Microsoft.FSharp.Core.FSharpFunc<global::Renvato.CommandTypes.OutputType, global::Renvato.CommandTypes.BatteryArgs>>(global::Microsoft.FSharp.Quotations.FSharpExpr.Deserialize40(typeof(QuotationSource), new global::System.Type[] { typeof(global::Renvato.CommandTypes.OutputType), typeof(global::Renvato.CommandTypes.BatteryArgs), typeof(global::System.Tuple<,>), typeof(string), typeof(global::System.Tuple<,,,,>), typeof(int) }, global::System.Array.Empty<global::System.Type>(), global::System.Array.Empty<global::Microsoft.FSharp.Quotations.FSharpExpr>(), new byte[] { 1, 6, 102, 111, 114, 109, 97, 116, 1, 1, 48, 1, 0, 1, 1, 49, 1, 13, 66, 97, 116, 116, 101, 114, 121, 79, 117, 116, 112, 117, 116, 1, 1, 50, 1, 1, 51, 1, 1, 52, 1, 1, 53, 1, 10, 68, 101, 98, 117, 103, 82, 97, 110, 103, 101, 1, 37, 68, 58, 92, 97, 92, 65, 112, 112, 92, 65, 112, 112, 92, 99, 111, 114, 101, 92, 67, 111, 109, 109, 97, 110, 100, 115, 47, 66, 97, 116, 116, 101, 114, 121, 46, 102, 115, 0, 128, 186, 5, 2, 0, 1, 2, 1, 2, 0, 0, 0, 5, 3, 2, 4, 0, 1, 1, 0, 0, 1, 0, 8, 1, 1, 2, 5, 2, 1, 1, 2, 6, 2, 0, 1, 1, 2, 7, 2, 1, 1, 2, 6, 2, 0, 1, 1, 2, 8, 2, 0, 1, 1, 2, 8, 2, 0, 1, 1, 2, 8, 2, 0, 1, 1, 2, 8, 2, 0, 0, 0, 0, 1, 0, 12, 9, 1, 1, 2, 6, 2, 0, 0, 0, 1, 0, 8, 1, 1, 2, 7, 2, 1, 1, 2, 6, 2, 0, 1, 1, 2, 8, 2, 0, 1, 1, 2, 8, 2, 0, 1, 1, 2, 8, 2, 0, 1, 1, 2, 8, 2, 0, 0, 0, 1, 0, 12, 10, 1, 1, 2, 6, 2, 0, 0, 0, 1, 0, 20, 30, 1, 1, 2, 8, 2, 0, 0, 0, 1, 0, 20, 39, 1, 1, 2, 8, 2, 0, 0, 0, 1, 0, 20, 30, 1, 1, 2, 8, 2, 0, 0, 0, 1, 0, 20, 52, 1, 1, 2, 8, 2, 0, 0, 0, 0, 0, 0 })), global::Microsoft.FSharp.Core.FSharpOption<global::Renvato.CommandTypes.OutputType>.Some(global::Renvato.CommandTypes.OutputType.Human), null).Tag == 0) {
            @event = 0;
        }
        else {
            @event = 1;
        }
        // isJson decides the shape of every return below: each error path and the final result
        // branch on it.
        var isJson = @event != 0;
        // If the threshold argument is absent, GetResult falls back to 5. This value goes both to
        // the test runner and to the report and stop-reason text.
        int stopThreshold = results.GetResult<int>(global::Microsoft.FSharp.Quotations.FSharpExpr.Cast<global::Microsoft.FSharp.Core.FSharpFunc<int, global::Renvato.CommandTypes.BatteryArgs>>(global::Microsoft.FSharp.Quotations.FSharpExpr.Deserialize40(typeof(QuotationSource), new global::System.Type[] { typeof(int), typeof(global::Renvato.CommandTypes.BatteryArgs), typeof(global::System.Tuple<,>), typeof(string), typeof(global::System.Tuple<,,,,>) }, global::System.Array.Empty<global::System.Type>(), global::System.Array.Empty<global::Microsoft.FSharp.Quotations.FSharpExpr>(), new byte[] { 1, 9, 116, 104, 114, 101, 115, 104, 111, 108, 100, 1, 1, 48, 1, 0, 1, 1, 49, 1, 13, 83, 116, 111, 112, 84, 104, 114, 101, 115, 104, 111, 108, 100, 1, 1, 50, 1, 1, 51, 1, 1, 52, 1, 10, 68, 101, 98, 117, 103, 82, 97, 110, 103, 101, 1, 37, 68, 58, 92, 97, 92, 65, 112, 112, 92, 65, 112, 112, 92, 99, 111, 114, 101, 92, 67, 111, 109, 109, 97, 110, 100, 115, 47, 66, 97, 116, 116, 101, 114, 121, 46, 102, 115, 0, 128, 186, 5, 2, 0, 1, 2, 1, 2, 0, 0, 0, 5, 3, 2, 4, 0, 1, 1, 0, 0, 1, 0, 8, 1, 1, 2, 5, 2, 1, 1, 2, 6, 2, 0, 1, 1, 2, 7, 2, 1, 1, 2, 6, 2, 0, 1, 1, 2, 1, 2, 0, 1, 1, 2, 1, 2, 0, 1, 1, 2, 1, 2, 0, 1, 1, 2, 1, 2, 0, 0, 0, 0, 1, 0, 12, 8, 1, 1, 2, 6, 2, 0, 0, 0, 1, 0, 8, 1, 1, 2, 7, 2, 1, 1, 2, 6, 2, 0, 1, 1, 2, 1, 2, 0, 1, 1, 2, 1, 2, 0, 1, 1, 2, 1, 2, 0, 1, 1, 2, 1, 2, 0, 0, 0, 1, 0, 12, 9, 1, 1, 2, 6, 2, 0, 0, 0, 1, 0, 20, 34, 1, 1, 2, 1, 2, 0, 0, 0, 1, 0, 20, 49, 1, 1, 2, 1, 2, 0, 0, 0, 1, 0, 20, 34, 1, 1, 2, 1, 2, 0, 0, 0, 1, 0, 20, 62, 1, 1, 2, 1, 2, 0, 0, 0, 0, 0, 0 })), global::Microsoft.FSharp.Core.FSharpOption<int>.Some(5), null);
        // TryGetResult gives None (null) when the duration argument is absent. The option is
        // passed to the runner unchanged.
        var maxDurationMinutes = results.TryGetResult<int>(global::Microsoft.FSharp.Quotations.FSharpExpr.Cast<global::Microsoft.FSharp.Core.FSharpFunc<int, global::Renvato.CommandTypes.BatteryArgs>>(global::Microsoft.FSharp.Quotations.FSharpExpr.Deserialize40(typeof(QuotationSource), new global::System.Type[] { typeof(int), typeof(global::Renvato.CommandTypes.BatteryArgs), typeof(global::System.Tuple<,>), typeof(string), typeof(global::System.Tuple<,,,,>) }, global::System.Array.Empty<global::System.Type>(), global::System.Array.Empty<global::Microsoft.FSharp.Quotations.FSharpExpr>(), new byte[] { 1, 7, 109, 105, 110, 117, 116, 101, 115, 1, 1, 48, 1, 0, 1, 1, 49, 1, 18, 77, 97, 120, 68, 117, 114, 97, 116, 105, 111, 110, 77, 105, 110, 117, 116, 101, 115, 1, 1, 50, 1, 1, 51, 1, 1, 52, 1, 10, 68, 101, 98, 117, 103, 82, 97, 110, 103, 101, 1, 37, 68, 58, 92, 97, 92, 65, 112, 112, 92, 65, 112, 112, 92, 99, 111, 114, 101, 92, 67, 111, 109, 109, 97, 110, 100, 115, 47, 66, 97, 116, 116, 101, 114, 121, 46, 102, 115, 0, 128, 186, 5, 2, 0, 1, 2, 1, 2, 0, 0, 0, 5, 3, 2, 4, 0, 1, 1, 0, 0, 1, 0, 8, 1, 1, 2, 5, 2, 1, 1, 2, 6, 2, 0, 1, 1, 2, 7, 2, 1, 1, 2, 6, 2, 0, 1, 1, 2, 1, 2, 0, 1, 1, 2, 1, 2, 0, 1, 1, 2, 1, 2, 0, 1, 1, 2, 1, 2, 0, 0, 0, 0, 1, 0, 12, 8, 1, 1, 2, 6, 2, 0, 0, 0, 1, 0, 8, 1, 1, 2, 7, 2, 1, 1, 2, 6, 2, 0, 1, 1, 2, 1, 2, 0, 1, 1, 2, 1, 2, 0, 1, 1, 2, 1, 2, 0, 1, 1, 2, 1, 2, 0, 0, 0, 1, 0, 12, 9, 1, 1, 2, 6, 2, 0, 0, 0, 1, 0, 20, 36, 1, 1, 2, 1, 2, 0, 0, 0, 1, 0, 20, 57, 1, 1, 2, 1, 2, 0, 0, 0, 1, 0, 20, 36, 1, 1, 2, 1, 2, 0, 0, 0, 1, 0, 20, 75, 1, 1, 2, 1, 2, 0, 0, 0, 0, 0, 0 })), null);
        // submit is true only when the flag is present. It decides later whether
        // ReportBatteryResult posts the saved test.
        bool submit = results.Contains(global::Microsoft.FSharp.Quotations.FSharpExpr.Cast<Renvato.CommandTypes.BatteryArgs>(global::Microsoft.FSharp.Quotations.FSharpExpr.Deserialize40(typeof(QuotationSource), new global::System.Type[] { typeof(global::Renvato.CommandTypes.BatteryArgs), typeof(global::System.Tuple<,>), typeof(string), typeof(global::System.Tuple<,,,,>), typeof(int) }, global::System.Array.Empty<global::System.Type>(), global::System.Array.Empty<global::Microsoft.FSharp.Quotations.FSharpExpr>(), new byte[] { 1, 1, 48, 1, 0, 1, 6, 83, 117, 98, 109, 105, 116, 1, 1, 49, 1, 1, 50, 1, 1, 51, 1, 1, 52, 1, 10, 68, 101, 98, 117, 103, 82, 97, 110, 103, 101, 1, 37, 68, 58, 92, 97, 92, 65, 112, 112, 92, 65, 112, 112, 92, 99, 111, 114, 101, 92, 67, 111, 109, 109, 97, 110, 100, 115, 47, 66, 97, 116, 116, 101, 114, 121, 46, 102, 115, 0, 128, 175, 5, 0, 5, 0, 1, 2, 0, 0, 1, 0, 8, 1, 1, 2, 3, 1, 1, 1, 2, 4, 1, 0, 1, 1, 2, 5, 1, 1, 1, 2, 4, 1, 0, 1, 1, 2, 6, 1, 0, 1, 1, 2, 6, 1, 0, 1, 1, 2, 6, 1, 0, 1, 1, 2, 6, 1, 0, 0, 0, 0, 1, 0, 12, 7, 1, 1, 2, 4, 1, 0, 0, 0, 1, 0, 8, 1, 1, 2, 5, 1, 1, 1, 2, 4, 1, 0, 1, 1, 2, 6, 1, 0, 1, 1, 2, 6, 1, 0, 1, 1, 2, 6, 1, 0, 1, 1, 2, 6, 1, 0, 0, 0, 1, 0, 12, 8, 1, 1, 2, 4, 1, 0, 0, 0, 1, 0, 20, 38, 1, 1, 2, 6, 1, 0, 0, 0, 1, 0, 20, 47, 1, 1, 2, 6, 1, 0, 0, 0, 1, 0, 20, 38, 1, 1, 2, 6, 1, 0, 0, 0, 1, 0, 20, 65, 1, 1, 2, 6, 1, 0, 0, 0, 0, 0, 0 })), null);
        var teamJsonOpt = results.TryGetResult<string>(global::Microsoft.FSharp.Quotations.FSharpExpr.Cast<global::Microsoft.FSharp.Core.FSharpFunc<string, global::Renvato.CommandTypes.BatteryArgs>>(global::Microsoft.FSharp.Quotations.FSharpExpr.Deserialize40(typeof(QuotationSource), new global::System.Type[] { typeof(string), typeof(global::Renvato.CommandTypes.BatteryArgs), typeof(global::System.Tuple<,>), typeof(global::System.Tuple<,,,,>), typeof(int) }, global::System.Array.Empty<global::System.Type>(), global::System.Array.Empty<global::Microsoft.FSharp.Quotations.FSharpExpr>(), new byte[] { 1, 15, 116, 101, 97, 109, 67, 111, 110, 116, 101, 120, 116, 74, 115, 111, 110, 1, 1, 48, 1, 0, 1, 1, 49, 1, 11, 84, 101, 97, 109, 67, 111, 110, 116, 101, 120, 116, 1, 1, 50, 1, 1, 51, 1, 1, 52, 1, 10, 68, 101, 98, 117, 103, 82, 97, 110, 103, 101, 1, 37, 68, 58, 92, 97, 92, 65, 112, 112, 92, 65, 112, 112, 92, 99, 111, 114, 101, 92, 67, 111, 109, 109, 97, 110, 100, 115, 47, 66, 97, 116, 116, 101, 114, 121, 46, 102, 115, 0, 128, 186, 5, 2, 0, 1, 2, 1, 2, 0, 0, 0, 5, 3, 2, 4, 0, 1, 1, 0, 0, 1, 0, 8, 1, 1, 2, 5, 2, 1, 1, 2, 1, 2, 0, 1, 1, 2, 6, 2, 1, 1, 2, 1, 2, 0, 1, 1, 2, 7, 2, 0, 1, 1, 2, 7, 2, 0, 1, 1, 2, 7, 2, 0, 1, 1, 2, 7, 2, 0, 0, 0, 0, 1, 0, 12, 8, 1, 1, 2, 1, 2, 0, 0, 0, 1, 0, 8, 1, 1, 2, 6, 2, 1, 1, 2, 1, 2, 0, 1, 1, 2, 7, 2, 0, 1, 1, 2, 7, 2, 0, 1, 1, 2, 7, 2, 0, 1, 1, 2, 7, 2, 0, 0, 0, 1, 0, 12, 9, 1, 1, 2, 1, 2, 0, 0, 0, 1, 0, 20, 41, 1, 1, 2, 7, 2, 0, 0, 0, 1, 0, 20, 36, 1, 1, 2, 7, 2, 0, 0, 0, 1, 0, 20, 41, 1, 1, 2, 7, 2, 0, 0, 0, 1, 0, 20, 59, 1, 1, 2, 7, 2, 0, 0, 0, 0, 0, 0 })), null);
        // CurrentTeam is assigned on every call. Without a team argument it is set to null, so a
        // value from an earlier call does not carry over.
        V2Envelope.CurrentTeam = ((teamJsonOpt != null) ? V2Envelope.ParseTeamContext(teamJsonOpt.Value) : null);
        // BuildRecommendations is evaluated and passed straight into DescribeRecommendations
        // together with 90. The result is an F# Result of a list of names or an error string.
        global::Microsoft.FSharp.Core.FSharpResult<global::Microsoft.FSharp.Collections.FSharpList<string>, string> recommendationsResult = BatteryTestRunner.DescribeRecommendations(BatteryTestRunner.BuildRecommendations(), 90);
        // An F# Result has tag 0 for Ok and 1 for Error, so this branch handles the error case.
        // The test never starts when it is taken.
        if (recommendationsResult.Tag != 0) {
            var error = recommendationsResult.ErrorValue;
            if (isJson) {
                // The JSON error shape is a ResultMessage carrying the error text and success set
                // to false. The text branch below instead prefixes the error with a fixed lookup
                // string.
                return global::Microsoft.FSharpLu.Json.Compact.serialize<object>(new ResultMessage<string, bool>(error, false));
            }
            return ResourceDecoder.LookupString(-1293201855) + error;
        }
        global::Microsoft.FSharp.Collections.FSharpList<string> recommendations = recommendationsResult.ResultValue;
        // Recommendations are printed only in text mode and only when there is at least one. JSON
        // output must stay a single serialized value, so nothing else may reach stdout in that
        // mode.
        if (!recommendations.IsEmpty && !isJson) {
            // Joins the names with the looked-up separator. For example, names A and B with a
            // separator ", " would become "A, B".
            string names = global::Microsoft.FSharp.Core.StringModule.Concat(ResourceDecoder.LookupString(-1293192793), recommendations);
            global::System.IO.TextWriter @out = global::System.Console.Out;
            global::Microsoft.FSharp.Core.PrintfFormat<global::Microsoft.FSharp.Core.Unit, global::System.IO.TextWriter, global::Microsoft.FSharp.Core.Unit, global::Microsoft.FSharp.Core.Unit> printFormat = new global::Microsoft.FSharp.Core.PrintfFormat<global::Microsoft.FSharp.Core.Unit, global::System.IO.TextWriter, global::Microsoft.FSharp.Core.Unit, global::Microsoft.FSharp.Core.Unit, string>(ResourceDecoder.LookupString(-1293192813), new object[] {
                names
            }, null);
            // Writes the formatted line, with a trailing newline, to Console.Out before the test
            // starts, so it appears ahead of the report that the caller prints.
            global::Microsoft.FSharp.Core.PrintfModule.PrintFormatLineToTextWriter<global::Microsoft.FSharp.Core.Unit>(@out, printFormat);
        }
        // Runs the test synchronously and blocks until it ends. It passes the threshold and
        // optional duration, false for the third argument and an empty list of app-load
        // selections.
        global::Microsoft.FSharp.Core.FSharpResult<global::Renvato.TestTypes.BatteryTestResult, string> testResult = BatteryTestRunner.RunBatteryTestSync(stopThreshold, maxDurationMinutes, false, global::Microsoft.FSharp.Collections.FSharpList<BatteryTestRunner.BatteryAppLoadSelection>.Empty);
        // A failed run follows the same two-mode error handling as the recommendations check, but
        // with its own text prefix.
        if (testResult.Tag != 0) {
            var error = testResult.ErrorValue;
            if (isJson) {
                return global::Microsoft.FSharpLu.Json.Compact.serialize<object>(new ResultMessage<string, bool>(error, false));
            }
            return ResourceDecoder.LookupString(-1293192720) + error;
        }
        global::Renvato.TestTypes.BatteryTestResult batteryResult = testResult.ResultValue;
        // The run is saved locally, and submitted when asked, in JSON and text mode alike.
        var report = ReportBatteryResult(stopThreshold, submit, batteryResult, null);
        // In JSON mode the raw BatteryTestResult is serialized and the text report built above is
        // discarded. The save and submit side effects have already happened by then.
        if (isJson) {
            return global::Microsoft.FSharpLu.Json.Compact.serialize<object>(batteryResult);
        }
        return report;
    }

    /// <summary>
    /// Formats one scenario line from the label and the scenario's durationSeconds, avgPowerWatts
    /// and energyConsumedWh, in that order. T is only the label's type; every call here passes a
    /// string.
    /// </summary>
    internal static string FormatScenarioSummary<T>(T label, global::Renvato.TestTypes.BatteryScenarioMetrics metrics) {
        return global::Microsoft.FSharp.Core.PrintfModule.PrintFormatToStringThen<string>(new global::Microsoft.FSharp.Core.PrintfFormat<string, global::Microsoft.FSharp.Core.Unit, string, string, global::System.Tuple<T, int, double, double>>(ResourceDecoder.LookupString(-1293192724), new object[] {
            label,
            metrics.durationSeconds,
            metrics.avgPowerWatts,
            metrics.energyConsumedWh
        }, null));
    }

    /// <summary>
    /// Persists the result, optionally submits it, and builds the multi-line text report. The unit
    /// parameter is not read. The report is built even when the submission fails, because
    /// submission errors are caught and recorded rather than thrown.
    /// </summary>
    internal static string ReportBatteryResult(int stopThreshold, bool submit, global::Renvato.TestTypes.BatteryTestResult c, global::Microsoft.FSharp.Core.Unit unit) {
        global::Renvato.InfoTypes.SystemInfo systemInfo = global::Renvato.WindowsSystemInfo.GetSystemInfo(new global::Renvato.SystemInfoCache.GetOptions(true, false, global::Renvato.SystemInfoCache.ClockProbe.Precise));
        string systemLabel;
        // Picks the system label from the platform tag: one text for Windows, one for Linux and a
        // shared fallback for every other platform.
        switch (systemInfo.Platform.Tag) {
            case InfoTypes.Platform.Tags.Windows:
                systemLabel = ResourceDecoder.LookupString(-1293199744);
                break;
            case InfoTypes.Platform.Tags.Linux:
                systemLabel = ResourceDecoder.LookupString(-1293198633);
                break;
            default:
                systemLabel = ResourceDecoder.LookupString(-1293198615);
                break;
        }
        // The test gets a fresh Guid on every call, so reporting the same result twice creates two
        // separate records. Sensors are stored as a compact JSON string built with the shared
        // Extensions.SerializerSettings. The stop cause is converted with StopReasonModule.toWire.
        global::Renvato.BatteryTest batteryTest = new global::Renvato.BatteryTest(global::System.Guid.NewGuid(), c.Date, c.SampleCount, stopThreshold, c.CycleCount2, c.EndBatteryLevel, false, null, ResourceDecoder.LookupString(-1293240486), null, systemLabel, 6002, c.Metrics, c.Scenarios, c.DesignCapacity, c.FullChargeCapacity, c.Retries, JsonConvert.SerializeObject(c.Sensors, Formatting.None, global::Renvato.Extensions.SerializerSettings), systemInfo, StopReasonModule.toWire(c.StopCause), c.MaxSamples);
        // Saving comes before any submission, so a failed or skipped post still leaves the run
        // stored locally under batteryTest.testId.
        BatteryData.SaveBatteryTest(batteryTest);
        // The whole try/catch is the body of this if. Without submit, no account refresh, network
        // call or MarkTestCompleted happens.
        if (submit)
        try {
            // When auto refresh is enabled, the secondary account refresh is used, otherwise the
            // primary one. The resulting Result is passed as is to both GetTeamContext and
            // PostBodyText.
            global::Microsoft.FSharp.Core.FSharpResult<global::Renvato.Account, string> accountResult = (AccountData.IsAutoRefreshEnabled ? AccountData.RefreshSecondaryAccount() : AccountData.RefreshPrimaryAccount());
            // FallbackTeam is set before SerializeBatteryTest runs, which lets serialization see
            // the account's team context. It is a static field, so the value persists after this
            // call.
            global::Renvato.V2Envelope.FallbackTeam = global::Renvato.Api.GetTeamContext(accountResult);
            string body = global::Renvato.V2Envelope.SerializeBatteryTest(batteryTest);
            int status = global::Renvato.Api.PostBodyText(accountResult, body);
            // Only a 2xx status, 200 through 299, marks the test completed successfully. Any other
            // status, for example 404, is recorded as a failure whose text includes that status
            // number.
            if (status >= 200 && status < 300)
                BatteryData.MarkTestCompleted(batteryTest.testId, true, null);
            else
                BatteryData.MarkTestCompleted(batteryTest.testId, false, FSharpOption<string>.Some(global::Microsoft.FSharp.Core.PrintfModule.PrintFormatToStringThen<string>(new global::Microsoft.FSharp.Core.PrintfFormat<string, global::Microsoft.FSharp.Core.Unit, string, string, int>(ResourceDecoder.LookupString(-1293239131), new object[] {
                    status
                }, null))));
        }
        catch (Exception ex) {
            // Unwraps RuntimeWrappedException, which wraps a non-Exception throwable, so the type
            // checks below see the inner object. The cast to Exception assumes that inner object
            // derives from Exception.
            object obj = ((ex is global::System.Runtime.CompilerServices.RuntimeWrappedException) ? ((System.Runtime.CompilerServices.RuntimeWrappedException)ex).WrappedException : ex);
            var ex2 = (Exception)obj;
            string syncStatus;
            // HTTP and timeout failures each get a fixed status text. Any other exception gets a
            // fixed prefix followed by its Message.
            if (ex2 is global::System.Net.Http.HttpRequestException) {
                string message = ResourceDecoder.LookupString(-1293239157);
                syncStatus = message;
            }
            else if (ex2 is global::System.TimeoutException) {
                string message2 = ResourceDecoder.LookupString(-1293239059);
                syncStatus = message2;
            }
            else {
                string message3 = ResourceDecoder.LookupString(-1293239096) + ex2.Message;
                syncStatus = message3;
            }
            // Every caught exception ends with the test marked as not completed plus a status
            // text, so failures in the refresh, serialization or post calls are stored instead of
            // thrown.
            BatteryData.MarkTestCompleted(batteryTest.testId, false, FSharpOption<string>.Some(syncStatus));
        }
        // minutes is derived as SampleCount / 60.0 and decides the unit of the elapsed text.
        double minutes = c.SampleCount / 60.0;
        string text;
        // Below one minute, the raw count is printed. For example, a SampleCount of 30 gives
        // minutes 0.5, so the text shows 30.
        if (minutes < 1.0) {
            text = global::Microsoft.FSharp.Core.PrintfModule.PrintFormatToStringThen<string>(new global::Microsoft.FSharp.Core.PrintfFormat<string, global::Microsoft.FSharp.Core.Unit, string, string, int>(ResourceDecoder.LookupString(-1293192904), new object[] {
                c.SampleCount
            }, null));
        }
        else {
            // From 1 up to just under 60 minutes, the value is printed in minutes. For example,
            // 600 gives 10.0.
            if (minutes < 60.0) {
                text = global::Microsoft.FSharp.Core.PrintfModule.PrintFormatToStringThen<string>(new global::Microsoft.FSharp.Core.PrintfFormat<string, global::Microsoft.FSharp.Core.Unit, string, string, double>(ResourceDecoder.LookupString(-1293192913), new object[] {
                    minutes
                }, null));
            }
            else {
                // At 60 minutes or more, the value is converted to hours. For example, 7200 gives
                // minutes 120.0 and hours 2.0.
                var hours = minutes / 60.0;
                text = global::Microsoft.FSharp.Core.PrintfModule.PrintFormatToStringThen<string>(new global::Microsoft.FSharp.Core.PrintfFormat<string, global::Microsoft.FSharp.Core.Unit, string, string, double>(ResourceDecoder.LookupString(-1293192954), new object[] {
                    hours
                }, null));
            }
        }
        var elapsedDuration = text;
        double score;
        // The score is FullChargeCapacity as a share of DesignCapacity, capped at 100. For example, 45 of 50 gives 90.0,
        // and 60 of 50 is capped at 100.0. When DesignCapacity is 0 the score is 100 rather than a division
        // by zero.
        if (c.DesignCapacity > 0) {
            score = Math.Min(100.0, c.FullChargeCapacity / (double)c.DesignCapacity * 100.0);
        }
        else {
            score = 100.0;
        }
        var battityScore = score;
        // The stop-reason text uses the same threshold that was saved on the test, so the report
        // matches the stored record.
        var stopReason = DescribeStopReason(c.StopCause, stopThreshold, c.MaxSamples);
        // The first block combines the fixed heading texts, the elapsed duration, the cycle count,
        // the end battery level and the stop reason.
        string text2 = ResourceDecoder.LookupString(-1293192837) + ResourceDecoder.LookupString(-1293192876) + elapsedDuration + ResourceDecoder.LookupString(-1293250727) + global::Microsoft.FSharp.Core.PrintfModule.PrintFormatToStringThen<string>(new global::Microsoft.FSharp.Core.PrintfFormat<string, global::Microsoft.FSharp.Core.Unit, string, string, global::System.Tuple<int, int, string>>(ResourceDecoder.LookupString(-1293192891), new object[] {
            c.CycleCount2,
            c.EndBatteryLevel,
            stopReason
        }, null));
        // The second block holds the overall metrics: time to empty, average power, total energy
        // and minutes per Wh, each formatted separately.
        string text3 = ResourceDecoder.LookupString(-1293193076) + global::Microsoft.FSharp.Core.PrintfModule.PrintFormatToStringThen<string>(new global::Microsoft.FSharp.Core.PrintfFormat<string, global::Microsoft.FSharp.Core.Unit, string, string, double>(ResourceDecoder.LookupString(-1293192963), new object[] {
            c.Metrics.TimeToEmptyMinutes
        }, null)) + global::Microsoft.FSharp.Core.PrintfModule.PrintFormatToStringThen<string>(new global::Microsoft.FSharp.Core.PrintfFormat<string, global::Microsoft.FSharp.Core.Unit, string, string, double>(ResourceDecoder.LookupString(-1293193014), new object[] {
            c.Metrics.AvgPowerWatts
        }, null)) + global::Microsoft.FSharp.Core.PrintfModule.PrintFormatToStringThen<string>(new global::Microsoft.FSharp.Core.PrintfFormat<string, global::Microsoft.FSharp.Core.Unit, string, string, double>(ResourceDecoder.LookupString(-1293193175), new object[] {
            c.Metrics.TotalEnergyWh
        }, null)) + global::Microsoft.FSharp.Core.PrintfModule.PrintFormatToStringThen<string>(new global::Microsoft.FSharp.Core.PrintfFormat<string, global::Microsoft.FSharp.Core.Unit, string, string, double>(ResourceDecoder.LookupString(-1293193204), new object[] {
            c.Metrics.MinutesPerWh
        }, null));
        // The third block lists design capacity, full charge capacity, the capped battityScore and
        // the retry count.
        string text4 = ResourceDecoder.LookupString(-1293193135) + global::Microsoft.FSharp.Core.PrintfModule.PrintFormatToStringThen<string>(new global::Microsoft.FSharp.Core.PrintfFormat<string, global::Microsoft.FSharp.Core.Unit, string, string, int>(ResourceDecoder.LookupString(-1293193143), new object[] {
            c.DesignCapacity
        }, null)) + global::Microsoft.FSharp.Core.PrintfModule.PrintFormatToStringThen<string>(new global::Microsoft.FSharp.Core.PrintfFormat<string, global::Microsoft.FSharp.Core.Unit, string, string, int>(ResourceDecoder.LookupString(-1293192276), new object[] {
            c.FullChargeCapacity
        }, null)) + global::Microsoft.FSharp.Core.PrintfModule.PrintFormatToStringThen<string>(new global::Microsoft.FSharp.Core.PrintfFormat<string, global::Microsoft.FSharp.Core.Unit, string, string, double>(ResourceDecoder.LookupString(-1293192204), new object[] {
            battityScore
        }, null)) + global::Microsoft.FSharp.Core.PrintfModule.PrintFormatToStringThen<string>(new global::Microsoft.FSharp.Core.PrintfFormat<string, global::Microsoft.FSharp.Core.Unit, string, string, int>(ResourceDecoder.LookupString(-1293192240), new object[] {
            c.Retries
        }, null));
        // Scenario lines follow in a fixed order: Idle, WebBrowsing, VideoPlayback, CpuLoadLight,
        // CpuLoadMedium, CpuLoadHeavy. All six are always printed, whatever the stop reason.
        var output = text2 + text3 + text4 + ResourceDecoder.LookupString(-1293192241) + FormatScenarioSummary<string>(ResourceDecoder.LookupString(-1293192411), c.Scenarios.Idle) + FormatScenarioSummary<string>(ResourceDecoder.LookupString(-1293201563), c.Scenarios.WebBrowsing) + FormatScenarioSummary<string>(ResourceDecoder.LookupString(-1293192432), c.Scenarios.VideoPlayback) + FormatScenarioSummary<string>(ResourceDecoder.LookupString(-1293192443), c.Scenarios.CpuLoadLight) + FormatScenarioSummary<string>(ResourceDecoder.LookupString(-1293192322), c.Scenarios.CpuLoadMedium) + FormatScenarioSummary<string>(ResourceDecoder.LookupString(-1293192368), c.Scenarios.CpuLoadHeavy);
        return output;
    }
}

/// <summary>
/// The qualifying type BatteryCommand's argument quotations are read back with
/// (FSharpExpr.Deserialize40 resolves their type references against this assembly).
/// </summary>
internal static class QuotationSource
{
}

/// <summary>
/// The anonymous record written as JSON when the battery command fails: the error text and a
/// false success flag.
/// </summary>
[Serializable]
public sealed class ResultMessage<TError, TSuccess>
{
    /// <summary>
    /// Stores both values once. The properties have only getters, so an instance cannot change
    /// after it is built.
    /// </summary>
    public ResultMessage(TError error, TSuccess success)
    {
        this.error = error;
        this.success = success;
    }

    /// <summary>
    /// The lowercase property names are what a serializer that keys on property names writes out
    /// for this type.
    /// </summary>
    public TError error { get; }

    /// <summary>
    /// In this file success is always false, because only the error paths create a ResultMessage.
    /// </summary>
    public TSuccess success { get; }
}
