/*
 * Bundles the injected operations for the feedback proxy, power-transition capture and crash
 * capture into records of F# function values, and defines small function objects that the server's
 * composition code can pass wherever an F# function is expected. Stateless helpers keep one shared
 * static Instance. The HTTP pieces instead carry a status code or JSON payload captured at
 * construction and hand it to Giraffe when the pipeline runs. The mappers turn stress results,
 * included tests and locale-keyed strings into the shapes used by server types. Option results use
 * null for None, as F# represents it.
 */
using Microsoft.FSharp.Core;
using System;

namespace Renvato;

public static partial class ServerCommand
{
    /// <summary>
    /// Groups the feedback proxy's dependencies so callers can substitute any of them. Loading the
    /// account and checking the connection report failure as an Error string rather than throwing.
    /// The poll request takes two curried strings and the submitter takes three, and both yield an
    /// integer and string pair on success.
    /// </summary>
    public sealed record FeedbackProxyDependencies(
        Microsoft.FSharp.Core.FSharpFunc<Microsoft.FSharp.Core.Unit, Microsoft.FSharp.Core.FSharpResult<Account, string>> AccountLoader,
        Microsoft.FSharp.Core.FSharpFunc<Microsoft.FSharp.Core.Unit, FeedbackPollCommand.DeviceIdentity> DeviceIdentityReader,
        Microsoft.FSharp.Core.FSharpFunc<string, Microsoft.FSharp.Core.FSharpFunc<string, Microsoft.FSharp.Core.FSharpResult<Tuple<int, string>, string>>> PollRequest,
        Microsoft.FSharp.Core.FSharpFunc<string, Microsoft.FSharp.Core.FSharpFunc<string, Microsoft.FSharp.Core.FSharpFunc<string, Microsoft.FSharp.Core.FSharpResult<Tuple<int, string>, string>>>> FeedbackSubmitter,
        Microsoft.FSharp.Core.FSharpFunc<Microsoft.FSharp.Core.Unit, Microsoft.FSharp.Core.FSharpResult<Microsoft.FSharp.Core.Unit, string>> ConnectionChecker
    );

    /// <summary>
    /// Groups what power-transition capture needs on top of the boot-times dependencies. The device
    /// name and both status-producing functions return an option, so a missing reply is None (null)
    /// rather than an exception. The starter takes one flag, and IsTransitioning lets a caller ask
    /// whether a transition is in progress.
    /// </summary>
    public sealed record PowerTransitionServerDependencies(
        BootTimesCommand.Dependencies BootTimesDependencies,
        Microsoft.FSharp.Core.FSharpFunc<Microsoft.FSharp.Core.Unit, Microsoft.FSharp.Core.FSharpOption<string>> DeviceNameReader,
        Microsoft.FSharp.Core.FSharpFunc<Microsoft.FSharp.Core.Unit, Microsoft.FSharp.Core.FSharpOption<BraveBex.PowerTransitionCaptureStatusReply>> StatusReader,
        Microsoft.FSharp.Core.FSharpFunc<bool, Microsoft.FSharp.Core.FSharpOption<BraveBex.PowerTransitionCaptureStatusReply>> TransitionStarter,
        Microsoft.FSharp.Core.FSharpFunc<Microsoft.FSharp.Core.Unit, bool> IsTransitioning
    );

    /// <summary>
    /// Groups crash-capture operations; the starter takes two curried flags and, like the status
    /// getter, returns None when no status reply is produced.
    /// </summary>
    public sealed record CrashCaptureServerDependencies(
        Microsoft.FSharp.Core.FSharpFunc<Microsoft.FSharp.Core.Unit, Microsoft.FSharp.Core.FSharpOption<BraveBex.CrashCaptureStatusReply>> StatusGetter,
        Microsoft.FSharp.Core.FSharpFunc<bool, Microsoft.FSharp.Core.FSharpFunc<bool, Microsoft.FSharp.Core.FSharpOption<BraveBex.CrashCaptureStatusReply>>> CaptureStarter,
        Microsoft.FSharp.Core.FSharpFunc<Microsoft.FSharp.Core.Unit, bool> IsCapturing
    );

    /// <summary>
    /// Resolves a model identifier to a repository asynchronously, with a fixed 30-second timeout.
    /// Failures arrive as a ResolveError inside the Result, not as exceptions from Invoke.
    /// </summary>
    internal sealed class RepositoryResolver : global::Microsoft.FSharp.Core.FSharpFunc<string, global::Microsoft.FSharp.Control.FSharpAsync<global::Microsoft.FSharp.Core.FSharpResult<HuggingFace.ResolvedRepository, HuggingFace.ResolveError>>>
    {
        /// <summary>
        /// Holds no state, so one shared instance serves every caller.
        /// </summary>
        internal static readonly global::Renvato.ServerCommand.RepositoryResolver Instance = new global::Renvato.ServerCommand.RepositoryResolver();

        internal RepositoryResolver()
        {
        }

        public override global::Microsoft.FSharp.Control.FSharpAsync<global::Microsoft.FSharp.Core.FSharpResult<HuggingFace.ResolvedRepository, HuggingFace.ResolveError>> Invoke(string modelId)
        {
            // Returns the async without starting it; the request runs only when the caller runs or
            // awaits the FSharpAsync.
            return HuggingFace.ResolveRepository(modelId, TimeSpan.FromSeconds(30.0));
        }
    }

    /// <summary>
    /// Probes a GGUF file asynchronously with a fixed 20-second timeout, shorter than the
    /// repository resolution timeout. Errors come back as a string in the Result.
    /// </summary>
    internal sealed class GgufProbeFunc : global::Microsoft.FSharp.Core.FSharpFunc<string, global::Microsoft.FSharp.Control.FSharpAsync<global::Microsoft.FSharp.Core.FSharpResult<Gguf.ProbeResult, string>>>
    {
        internal static readonly global::Renvato.ServerCommand.GgufProbeFunc Instance = new global::Renvato.ServerCommand.GgufProbeFunc();

        internal GgufProbeFunc()
        {
        }

        public override global::Microsoft.FSharp.Control.FSharpAsync<global::Microsoft.FSharp.Core.FSharpResult<Gguf.ProbeResult, string>> Invoke(string resolve)
        {
            // Despite its name, the parameter is passed straight through as the probe target.
            return Gguf.ProbeAsync(resolve, TimeSpan.FromSeconds(20.0));
        }
    }

    /// <summary>
    /// Wraps manifest loading as a unit-taking function, so the loader can be invoked again on each
    /// call instead of being read once.
    /// </summary>
    internal sealed class AiManifestLoader : global::Microsoft.FSharp.Core.FSharpFunc<Microsoft.FSharp.Core.Unit, global::Microsoft.FSharp.Core.FSharpResult<AiTypes.AiManifest, string>>
    {
        internal static readonly global::Renvato.ServerCommand.AiManifestLoader Instance = new global::Renvato.ServerCommand.AiManifestLoader();

        internal AiManifestLoader()
        {
        }

        /// <summary>
        /// The unit argument is ignored; each call defers entirely to LoadManifest.
        /// </summary>
        public override global::Microsoft.FSharp.Core.FSharpResult<AiTypes.AiManifest, string> Invoke(global::Microsoft.FSharp.Core.Unit unit)
        {
            return AiRuntimes.LoadManifest();
        }
    }

    /// <summary>
    /// Giraffe handler that writes the captured status code to the response and then continues with
    /// next. It is meant to be composed ahead of a body-writing handler such as JsonDataHandler.
    /// </summary>
    internal sealed class SetStatusCodeHandler : global::Microsoft.FSharp.Core.OptimizedClosures.FSharpFunc<global::Microsoft.FSharp.Core.FSharpFunc<global::Microsoft.AspNetCore.Http.HttpContext, global::System.Threading.Tasks.Task<global::Microsoft.FSharp.Core.FSharpOption<global::Microsoft.AspNetCore.Http.HttpContext>>>, global::Microsoft.AspNetCore.Http.HttpContext, global::System.Threading.Tasks.Task<global::Microsoft.FSharp.Core.FSharpOption<global::Microsoft.AspNetCore.Http.HttpContext>>>
    {
        [global::System.Diagnostics.DebuggerBrowsableAttribute(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        public int statusCode;

        internal SetStatusCodeHandler(int statusCode)
        {
            this.statusCode = statusCode;
        }

        /// <summary>
        /// Giraffe passes the continuation and the context together; setStatusCode sets the status
        /// and then invokes next with the same context.
        /// </summary>
        public override global::System.Threading.Tasks.Task<global::Microsoft.FSharp.Core.FSharpOption<global::Microsoft.AspNetCore.Http.HttpContext>> Invoke(global::Microsoft.FSharp.Core.FSharpFunc<global::Microsoft.AspNetCore.Http.HttpContext, global::System.Threading.Tasks.Task<global::Microsoft.FSharp.Core.FSharpOption<global::Microsoft.AspNetCore.Http.HttpContext>>> next, global::Microsoft.AspNetCore.Http.HttpContext ctx)
        {
            return global::Giraffe.Core.setStatusCode(statusCode, next, ctx);
        }
    }

    /// <summary>
    /// Giraffe handler that serializes the captured payload as the JSON response body. It is placed
    /// after the status-code handler because the status must be set before the body is written.
    /// </summary>
    internal sealed class JsonDataHandler : global::Microsoft.FSharp.Core.OptimizedClosures.FSharpFunc<global::Microsoft.FSharp.Core.FSharpFunc<global::Microsoft.AspNetCore.Http.HttpContext, global::System.Threading.Tasks.Task<global::Microsoft.FSharp.Core.FSharpOption<global::Microsoft.AspNetCore.Http.HttpContext>>>, global::Microsoft.AspNetCore.Http.HttpContext, global::System.Threading.Tasks.Task<global::Microsoft.FSharp.Core.FSharpOption<global::Microsoft.AspNetCore.Http.HttpContext>>>
    {
        [global::System.Diagnostics.DebuggerBrowsableAttribute(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        public Payload<string> dataObj;

        internal JsonDataHandler(Payload<string> dataObj)
        {
            this.dataObj = dataObj;
        }

        /// <summary>
        /// Giraffe's json writes the body with a JSON content type and completes the response, so
        /// the next continuation is not reached here.
        /// </summary>
        public override global::System.Threading.Tasks.Task<global::Microsoft.FSharp.Core.FSharpOption<global::Microsoft.AspNetCore.Http.HttpContext>> Invoke(global::Microsoft.FSharp.Core.FSharpFunc<global::Microsoft.AspNetCore.Http.HttpContext, global::System.Threading.Tasks.Task<global::Microsoft.FSharp.Core.FSharpOption<global::Microsoft.AspNetCore.Http.HttpContext>>> next, global::Microsoft.AspNetCore.Http.HttpContext ctx)
        {
            return global::Giraffe.Core.json<Payload<string>>(dataObj, next, ctx);
        }
    }

    /// <summary>
    /// Behaves the same as SetStatusCodeHandler: it stores a status code, sets it on the response
    /// and continues the pipeline. Pair it with JsonDataResponder to build a status-plus-JSON
    /// reply.
    /// </summary>
    internal sealed class SetStatusCodeResponder : global::Microsoft.FSharp.Core.OptimizedClosures.FSharpFunc<global::Microsoft.FSharp.Core.FSharpFunc<global::Microsoft.AspNetCore.Http.HttpContext, global::System.Threading.Tasks.Task<global::Microsoft.FSharp.Core.FSharpOption<global::Microsoft.AspNetCore.Http.HttpContext>>>, global::Microsoft.AspNetCore.Http.HttpContext, global::System.Threading.Tasks.Task<global::Microsoft.FSharp.Core.FSharpOption<global::Microsoft.AspNetCore.Http.HttpContext>>>
    {
        [global::System.Diagnostics.DebuggerBrowsableAttribute(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        public int statusCode;

        internal SetStatusCodeResponder(int statusCode)
        {
            this.statusCode = statusCode;
        }

        public override global::System.Threading.Tasks.Task<global::Microsoft.FSharp.Core.FSharpOption<global::Microsoft.AspNetCore.Http.HttpContext>> Invoke(global::Microsoft.FSharp.Core.FSharpFunc<global::Microsoft.AspNetCore.Http.HttpContext, global::System.Threading.Tasks.Task<global::Microsoft.FSharp.Core.FSharpOption<global::Microsoft.AspNetCore.Http.HttpContext>>> next, global::Microsoft.AspNetCore.Http.HttpContext ctx)
        {
            return global::Giraffe.Core.setStatusCode(statusCode, next, ctx);
        }
    }

    /// <summary>
    /// Writes the captured payload as the JSON body, the partner step to SetStatusCodeResponder.
    /// </summary>
    internal sealed class JsonDataResponder : global::Microsoft.FSharp.Core.OptimizedClosures.FSharpFunc<global::Microsoft.FSharp.Core.FSharpFunc<global::Microsoft.AspNetCore.Http.HttpContext, global::System.Threading.Tasks.Task<global::Microsoft.FSharp.Core.FSharpOption<global::Microsoft.AspNetCore.Http.HttpContext>>>, global::Microsoft.AspNetCore.Http.HttpContext, global::System.Threading.Tasks.Task<global::Microsoft.FSharp.Core.FSharpOption<global::Microsoft.AspNetCore.Http.HttpContext>>>
    {
        [global::System.Diagnostics.DebuggerBrowsableAttribute(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        public Payload<string> dataObj;

        internal JsonDataResponder(Payload<string> dataObj)
        {
            this.dataObj = dataObj;
        }

        public override global::System.Threading.Tasks.Task<global::Microsoft.FSharp.Core.FSharpOption<global::Microsoft.AspNetCore.Http.HttpContext>> Invoke(global::Microsoft.FSharp.Core.FSharpFunc<global::Microsoft.AspNetCore.Http.HttpContext, global::System.Threading.Tasks.Task<global::Microsoft.FSharp.Core.FSharpOption<global::Microsoft.AspNetCore.Http.HttpContext>>> next, global::Microsoft.AspNetCore.Http.HttpContext ctx)
        {
            return global::Giraffe.Core.json<Payload<string>>(dataObj, next, ctx);
        }
    }

    /// <summary>
    /// Turns any value into compact JSON text, using the same serializer settings as the rest of
    /// the program, so output from different types stays consistent.
    /// </summary>
    internal sealed class JsonSerializerFunc<T> : global::Microsoft.FSharp.Core.FSharpFunc<T, string>
    {
        internal static readonly global::Renvato.ServerCommand.JsonSerializerFunc<T> Instance = new global::Renvato.ServerCommand.JsonSerializerFunc<T>();

        internal JsonSerializerFunc()
        {
        }

        /// <summary>
        /// Formatting.None produces a single line with no indentation, for example {"a":1} rather
        /// than a multi-line layout.
        /// </summary>
        public override string Invoke(T x)
        {
            return global::Newtonsoft.Json.JsonConvert.SerializeObject(x, global::Newtonsoft.Json.Formatting.None, global::Renvato.Extensions.SerializerSettings);
        }
    }

    /// <summary>
    /// Picks the sensor readings out of a tagged stress result. It has the shape a list collect
    /// step expects, so the per-component lists are flattened into one.
    /// </summary>
    internal sealed class ComponentSensorMapper : global::Microsoft.FSharp.Core.FSharpFunc<Tuple<string, global::Renvato.TestTypes.StressResult, string>, global::Microsoft.FSharp.Collections.FSharpList<global::Renvato.TestTypes.SensorData>>
    {
        internal static readonly global::Renvato.ServerCommand.ComponentSensorMapper Instance = new global::Renvato.ServerCommand.ComponentSensorMapper();

        internal ComponentSensorMapper()
        {
        }

        /// <summary>
        /// The first and third tuple items are bound but unused; only the stress result's
        /// sensorData is returned, unchanged, so an empty sensor list yields an empty contribution.
        /// </summary>
        public override global::Microsoft.FSharp.Collections.FSharpList<global::Renvato.TestTypes.SensorData> Invoke(Tuple<string, global::Renvato.TestTypes.StressResult, string> tuple)
        {
            string t = tuple.Item1;
            global::Renvato.TestTypes.StressResult stressResult = tuple.Item2;
            string s = tuple.Item3;
            return stressResult.sensorData;
        }
    }

    /// <summary>
    /// Adapts ComputeIdentity into a function value so it can be passed to list and map helpers for
    /// any element type.
    /// </summary>
    internal sealed class FormatterFunc<T> : global::Microsoft.FSharp.Core.FSharpFunc<T, string>
    {
        internal static readonly global::Renvato.ServerCommand.FormatterFunc<T> Instance = new global::Renvato.ServerCommand.FormatterFunc<T>();

        internal FormatterFunc()
        {
        }

        /// <summary>
        /// Results depend entirely on ComputeIdentity; this adds no formatting of its own.
        /// </summary>
        public override string Invoke(T x)
        {
            return global::Renvato.ServerCommand.ComputeIdentity<T>(x);
        }
    }

    /// <summary>
    /// Converts an included test to suite info only when a successful validation result exists for
    /// it, so a test can be dropped in one of two ways. A test is dropped, yielding None, if no
    /// result matches it or if the first match is an Error.
    /// </summary>
    internal sealed class ValidationSuiteMapper : global::Microsoft.FSharp.Core.FSharpFunc<global::Renvato.ExternalTests.Included.IncludedTest, global::Microsoft.FSharp.Core.FSharpOption<ServerTypes.AppTestSuiteInfo>>
    {
        /// <summary>
        /// Captured once and searched on every Invoke, so each test costs a linear scan of this
        /// list.
        /// </summary>
        public global::Microsoft.FSharp.Collections.FSharpList<global::Microsoft.FSharp.Core.FSharpResult<global::Renvato.ExternalTests.Runner.ValidationResult, string>> validationResults;

        internal ValidationSuiteMapper(global::Microsoft.FSharp.Collections.FSharpList<global::Microsoft.FSharp.Core.FSharpResult<global::Renvato.ExternalTests.Runner.ValidationResult, string>> validationResults)
        {
            this.validationResults = validationResults;
        }

        public override global::Microsoft.FSharp.Core.FSharpOption<ServerTypes.AppTestSuiteInfo> Invoke(global::Renvato.ExternalTests.Included.IncludedTest test)
        {
            // TryFind stops at the first result the ResultMatchesTest predicate accepts, so later
            // results for the same test are ignored even if the first is an Error.
            global::Microsoft.FSharp.Core.FSharpOption<global::Microsoft.FSharp.Core.FSharpResult<global::Renvato.ExternalTests.Runner.ValidationResult, string>> vro = global::Microsoft.FSharp.Collections.ListModule.TryFind<global::Microsoft.FSharp.Core.FSharpResult<global::Renvato.ExternalTests.Runner.ValidationResult, string>>(new global::Renvato.ServerCommand.ResultMatchesTest(test), this.validationResults);
            if (vro != null)
            {
                global::Microsoft.FSharp.Core.FSharpOption<global::Microsoft.FSharp.Core.FSharpResult<global::Renvato.ExternalTests.Runner.ValidationResult, string>> value = vro;
                global::Microsoft.FSharp.Core.FSharpResult<global::Renvato.ExternalTests.Runner.ValidationResult, string> _obj0 = value.Value;
                // Tag 0 is the Ok case of FSharpResult; an Error match falls through to None
                // without trying other results.
                if (_obj0.Tag == 0)
                {
                    global::Renvato.ExternalTests.Runner.ValidationResult vr = _obj0.ResultValue;
                    // The third argument is passed as null, which for an F# option means None.
                    return global::Renvato.ServerCommand.ParseAppTestSuiteInfo(test, vr, null);
                }
            }
            // None is represented as null for FSharpOption, which lets callers such as List.choose
            // skip this test.
            return null;
        }
    }

    /// <summary>
    /// Converts one runner localized-strings entry into the server's type. The two-argument form
    /// matches a map function that receives each key and value together.
    /// </summary>
    internal sealed class LocalizedStringsMapper : global::Microsoft.FSharp.Core.OptimizedClosures.FSharpFunc<string, global::Renvato.ExternalTests.Runner.LocalizedStrings, ServerTypes.LocalizedStrings>
    {
        internal static readonly global::Renvato.ServerCommand.LocalizedStringsMapper Instance = new global::Renvato.ServerCommand.LocalizedStringsMapper();

        internal LocalizedStringsMapper()
        {
        }

        /// <summary>
        /// The locale key is ignored; only the display name and description text are copied, in
        /// that order, so an entry for "en" maps to the same texts under the same key.
        /// </summary>
        public override ServerTypes.LocalizedStrings Invoke(string locale, global::Renvato.ExternalTests.Runner.LocalizedStrings ls)
        {
            return new ServerTypes.LocalizedStrings(ls.displayNameText, ls.descriptionText);
        }
    }

    internal sealed partial class AppSuiteLocalizedMapper : global::Microsoft.FSharp.Core.FSharpFunc<global::Microsoft.FSharp.Collections.FSharpMap<string, global::Renvato.ExternalTests.Runner.LocalizedStrings>, global::Microsoft.FSharp.Collections.FSharpMap<string, ServerTypes.LocalizedStrings>>
    {
        /// <summary>
        /// Curried per-entry conversion, taking a locale and then runner strings. Its key and value
        /// types match the map this function converts from runner strings to server strings.
        /// </summary>
        [global::System.Diagnostics.DebuggerBrowsableAttribute(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        public global::Microsoft.FSharp.Core.FSharpFunc<string, global::Microsoft.FSharp.Core.FSharpFunc<global::Renvato.ExternalTests.Runner.LocalizedStrings, ServerTypes.LocalizedStrings>> mapping;

        internal AppSuiteLocalizedMapper(global::Microsoft.FSharp.Core.FSharpFunc<string, global::Microsoft.FSharp.Core.FSharpFunc<global::Renvato.ExternalTests.Runner.LocalizedStrings, ServerTypes.LocalizedStrings>> mapping)
        {
            this.mapping = mapping;
        }
    }
}
