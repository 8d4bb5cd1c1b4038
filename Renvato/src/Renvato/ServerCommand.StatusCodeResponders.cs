/*
 * Builds small closure objects that plug into a Giraffe handler pipeline, each holding one
 * captured value. Each Invoke receives the next handler and the HttpContext and passes both, with
 * that value, to Giraffe's setStatusCode or json. Status-code closures hold an int and continue
 * into next. JSON closures hold a string or a ValueWrapper2<string>, write it as the response body
 * and end the chain there, so a status closure must run before a JSON closure to take effect. Two
 * Unit-taking functions, DiagnosticQueueProvider and TestSelection, work apart from the HTTP path
 * and deal with queues of TestTypes.Unit.
 */
using System;
using System.Threading.Tasks;
using Microsoft.AspNetCore.Http;
using Microsoft.FSharp.Core;
using HttpFunc = Microsoft.FSharp.Core.FSharpFunc<Microsoft.AspNetCore.Http.HttpContext, System.Threading.Tasks.Task<Microsoft.FSharp.Core.FSharpOption<Microsoft.AspNetCore.Http.HttpContext>>>;

namespace Renvato;

public static partial class ServerCommand
{
    internal sealed partial class SetStatusCodeOnly : OptimizedClosures.FSharpFunc<HttpFunc, HttpContext, Task<FSharpOption<HttpContext>>>
    {
        /// <summary>
        /// Overriding the two-argument Invoke of OptimizedClosures lets F# callers apply next and
        /// ctx in one call, with no intermediate closure for the partial application. setStatusCode
        /// writes statusCode onto ctx.Response and then runs next with the same ctx.
        /// </summary>
        public override Task<FSharpOption<HttpContext>> Invoke(HttpFunc next, HttpContext ctx)
        {
            return Giraffe.Core.setStatusCode(statusCode, next, ctx);
        }
    }

    /// <summary>
    /// Serializes one captured string as the JSON response body.
    /// </summary>
    [Serializable]
    internal sealed class JsonStringOnly : OptimizedClosures.FSharpFunc<HttpFunc, HttpContext, Task<FSharpOption<HttpContext>>>
    {
        /// <summary>
        /// Public and mutable, so a change made after construction but before Invoke is what gets
        /// written.
        /// </summary>
        public string dataObj;

        internal JsonStringOnly(string dataObj)
        {
            this.dataObj = dataObj;
        }

        /// <summary>
        /// Giraffe's json handler ignores next and finishes the response itself. A string is
        /// serialized as a JSON string literal, so ok is sent as "ok" with quotes and content type
        /// application/json.
        /// </summary>
        public override Task<FSharpOption<HttpContext>> Invoke(HttpFunc next, HttpContext ctx)
        {
            return Giraffe.Core.json<string>(dataObj, next, ctx);
        }
    }

    /// <summary>
    /// Sets a fixed HTTP status code, then hands control to next.
    /// </summary>
    [Serializable]
    internal sealed class SetStatusCodeFromInt : OptimizedClosures.FSharpFunc<HttpFunc, HttpContext, Task<FSharpOption<HttpContext>>>
    {
        /// <summary>
        /// No range check happens here, so any int, including values outside 100 to 599, reaches
        /// setStatusCode unchanged.
        /// </summary>
        public int statusCode;

        internal SetStatusCodeFromInt(int statusCode)
        {
            this.statusCode = statusCode;
        }

        /// <summary>
        /// Passing 404 marks the response Not Found, and next still runs afterwards to write a body
        /// or continue the pipeline.
        /// </summary>
        public override Task<FSharpOption<HttpContext>> Invoke(HttpFunc next, HttpContext ctx)
        {
            return Giraffe.Core.setStatusCode(statusCode, next, ctx);
        }
    }

    /// <summary>
    /// Same behaviour as JsonStringOnly: dataObj is written as a JSON string literal and next is
    /// never called.
    /// </summary>
    [Serializable]
    internal sealed class JsonStringPayload : OptimizedClosures.FSharpFunc<HttpFunc, HttpContext, Task<FSharpOption<HttpContext>>>
    {
        public string dataObj;

        internal JsonStringPayload(string dataObj)
        {
            this.dataObj = dataObj;
        }

        public override Task<FSharpOption<HttpContext>> Invoke(HttpFunc next, HttpContext ctx)
        {
            return Giraffe.Core.json<string>(dataObj, next, ctx);
        }
    }

    /// <summary>
    /// Same behaviour as SetStatusCodeFromInt: the status is set on ctx, then next runs.
    /// </summary>
    [Serializable]
    internal sealed class SetStatusCodeValue : OptimizedClosures.FSharpFunc<HttpFunc, HttpContext, Task<FSharpOption<HttpContext>>>
    {
        public int statusCode;

        internal SetStatusCodeValue(int statusCode)
        {
            this.statusCode = statusCode;
        }

        public override Task<FSharpOption<HttpContext>> Invoke(HttpFunc next, HttpContext ctx)
        {
            return Giraffe.Core.setStatusCode(statusCode, next, ctx);
        }
    }

    /// <summary>
    /// Writes dataObj as a JSON string body and ends the chain without calling next.
    /// </summary>
    [Serializable]
    internal sealed class JsonTextPayload : OptimizedClosures.FSharpFunc<HttpFunc, HttpContext, Task<FSharpOption<HttpContext>>>
    {
        public string dataObj;

        internal JsonTextPayload(string dataObj)
        {
            this.dataObj = dataObj;
        }

        public override Task<FSharpOption<HttpContext>> Invoke(HttpFunc next, HttpContext ctx)
        {
            return Giraffe.Core.json<string>(dataObj, next, ctx);
        }
    }

    /// <summary>
    /// Writes dataObj as a JSON string body and ends the chain without calling next.
    /// </summary>
    [Serializable]
    internal sealed class JsonStringBody : OptimizedClosures.FSharpFunc<HttpFunc, HttpContext, Task<FSharpOption<HttpContext>>>
    {
        public string dataObj;

        internal JsonStringBody(string dataObj)
        {
            this.dataObj = dataObj;
        }

        public override Task<FSharpOption<HttpContext>> Invoke(HttpFunc next, HttpContext ctx)
        {
            return Giraffe.Core.json<string>(dataObj, next, ctx);
        }
    }

    /// <summary>
    /// Sets statusCode on the response, then continues into next.
    /// </summary>
    [Serializable]
    internal sealed class SetStatusCodeCode : OptimizedClosures.FSharpFunc<HttpFunc, HttpContext, Task<FSharpOption<HttpContext>>>
    {
        public int statusCode;

        internal SetStatusCodeCode(int statusCode)
        {
            this.statusCode = statusCode;
        }

        public override Task<FSharpOption<HttpContext>> Invoke(HttpFunc next, HttpContext ctx)
        {
            return Giraffe.Core.setStatusCode(statusCode, next, ctx);
        }
    }

    /// <summary>
    /// Sets statusCode on the response, then continues into next.
    /// </summary>
    [Serializable]
    internal sealed class SetStatusCodeNumeric : OptimizedClosures.FSharpFunc<HttpFunc, HttpContext, Task<FSharpOption<HttpContext>>>
    {
        public int statusCode;

        internal SetStatusCodeNumeric(int statusCode)
        {
            this.statusCode = statusCode;
        }

        public override Task<FSharpOption<HttpContext>> Invoke(HttpFunc next, HttpContext ctx)
        {
            return Giraffe.Core.setStatusCode(statusCode, next, ctx);
        }
    }

    /// <summary>
    /// Writes dataObj as a JSON string body and ends the chain without calling next.
    /// </summary>
    [Serializable]
    internal sealed class JsonStringValue : OptimizedClosures.FSharpFunc<HttpFunc, HttpContext, Task<FSharpOption<HttpContext>>>
    {
        public string dataObj;

        internal JsonStringValue(string dataObj)
        {
            this.dataObj = dataObj;
        }

        public override Task<FSharpOption<HttpContext>> Invoke(HttpFunc next, HttpContext ctx)
        {
            return Giraffe.Core.json<string>(dataObj, next, ctx);
        }
    }

    /// <summary>
    /// Sets statusCode on the response, then continues into next.
    /// </summary>
    [Serializable]
    internal sealed class SetStatusCodeStatus : OptimizedClosures.FSharpFunc<HttpFunc, HttpContext, Task<FSharpOption<HttpContext>>>
    {
        public int statusCode;

        internal SetStatusCodeStatus(int statusCode)
        {
            this.statusCode = statusCode;
        }

        public override Task<FSharpOption<HttpContext>> Invoke(HttpFunc next, HttpContext ctx)
        {
            return Giraffe.Core.setStatusCode(statusCode, next, ctx);
        }
    }

    /// <summary>
    /// Writes dataObj as a JSON string body and ends the chain without calling next.
    /// </summary>
    [Serializable]
    internal sealed class JsonStringContent : OptimizedClosures.FSharpFunc<HttpFunc, HttpContext, Task<FSharpOption<HttpContext>>>
    {
        public string dataObj;

        internal JsonStringContent(string dataObj)
        {
            this.dataObj = dataObj;
        }

        public override Task<FSharpOption<HttpContext>> Invoke(HttpFunc next, HttpContext ctx)
        {
            return Giraffe.Core.json<string>(dataObj, next, ctx);
        }
    }

    /// <summary>
    /// Takes Unit and returns the queue that TestRunner builds for the Diagnostic group.
    /// </summary>
    [Serializable]
    internal sealed class DiagnosticQueueProvider : FSharpFunc<Unit, FSharpx.Collections.Queue<TestTypes.Unit>>
    {
        internal DiagnosticQueueProvider()
        {
        }

        /// <summary>
        /// The class holds no state, so one shared instance serves every caller and avoids
        /// allocating a new closure each time.
        /// </summary>
        internal static readonly DiagnosticQueueProvider Instance = new DiagnosticQueueProvider();

        /// <summary>
        /// The Unit argument is ignored. BuildQueueForGroup is called again on each invocation, so
        /// the queue reflects whatever that method returns at call time.
        /// </summary>
        public override FSharpx.Collections.Queue<TestTypes.Unit> Invoke(Unit unit)
        {
            return TestRunner.BuildQueueForGroup(TestTypes.Group.Diagnostic);
        }
    }

    /// <summary>
    /// Sets statusCode on the response, then continues into next.
    /// </summary>
    [Serializable]
    internal sealed class SetStatusCodeRecord : OptimizedClosures.FSharpFunc<HttpFunc, HttpContext, Task<FSharpOption<HttpContext>>>
    {
        public int statusCode;

        internal SetStatusCodeRecord(int statusCode)
        {
            this.statusCode = statusCode;
        }

        public override Task<FSharpOption<HttpContext>> Invoke(HttpFunc next, HttpContext ctx)
        {
            return Giraffe.Core.setStatusCode(statusCode, next, ctx);
        }
    }

    /// <summary>
    /// Unlike the string-only closures, this one passes the whole ValueWrapper2&lt;string&gt; to
    /// json. The body is therefore that wrapper's serialized form rather than a bare JSON string
    /// literal.
    /// </summary>
    [Serializable]
    internal sealed class JsonWrappedValue : OptimizedClosures.FSharpFunc<HttpFunc, HttpContext, Task<FSharpOption<HttpContext>>>
    {
        public ValueWrapper2<string> dataObj;

        internal JsonWrappedValue(ValueWrapper2<string> dataObj)
        {
            this.dataObj = dataObj;
        }

        public override Task<FSharpOption<HttpContext>> Invoke(HttpFunc next, HttpContext ctx)
        {
            // The generic argument fixes the declared type handed to the serializer as
            // ValueWrapper2<string>.
            return Giraffe.Core.json<ValueWrapper2<string>>(dataObj, next, ctx);
        }
    }

    /// <summary>
    /// Sets statusCode on the response, then continues into next.
    /// </summary>
    [Serializable]
    internal sealed class SetStatusCodeSimple : OptimizedClosures.FSharpFunc<HttpFunc, HttpContext, Task<FSharpOption<HttpContext>>>
    {
        public int statusCode;

        internal SetStatusCodeSimple(int statusCode)
        {
            this.statusCode = statusCode;
        }

        public override Task<FSharpOption<HttpContext>> Invoke(HttpFunc next, HttpContext ctx)
        {
            return Giraffe.Core.setStatusCode(statusCode, next, ctx);
        }
    }

    /// <summary>
    /// Writes dataObj as a JSON string body and ends the chain without calling next.
    /// </summary>
    [Serializable]
    internal sealed class JsonStringText : OptimizedClosures.FSharpFunc<HttpFunc, HttpContext, Task<FSharpOption<HttpContext>>>
    {
        public string dataObj;

        internal JsonStringText(string dataObj)
        {
            this.dataObj = dataObj;
        }

        public override Task<FSharpOption<HttpContext>> Invoke(HttpFunc next, HttpContext ctx)
        {
            return Giraffe.Core.json<string>(dataObj, next, ctx);
        }
    }

    /// <summary>
    /// Sets statusCode on the response, then continues into next.
    /// </summary>
    [Serializable]
    internal sealed class SetStatusCodeBasic : OptimizedClosures.FSharpFunc<HttpFunc, HttpContext, Task<FSharpOption<HttpContext>>>
    {
        public int statusCode;

        internal SetStatusCodeBasic(int statusCode)
        {
            this.statusCode = statusCode;
        }

        public override Task<FSharpOption<HttpContext>> Invoke(HttpFunc next, HttpContext ctx)
        {
            return Giraffe.Core.setStatusCode(statusCode, next, ctx);
        }
    }

    /// <summary>
    /// Writes dataObj as a JSON string body and ends the chain without calling next.
    /// </summary>
    [Serializable]
    internal sealed class JsonStringMessage : OptimizedClosures.FSharpFunc<HttpFunc, HttpContext, Task<FSharpOption<HttpContext>>>
    {
        public string dataObj;

        internal JsonStringMessage(string dataObj)
        {
            this.dataObj = dataObj;
        }

        public override Task<FSharpOption<HttpContext>> Invoke(HttpFunc next, HttpContext ctx)
        {
            return Giraffe.Core.json<string>(dataObj, next, ctx);
        }
    }

    /// <summary>
    /// Sets statusCode on the response, then continues into next.
    /// </summary>
    [Serializable]
    internal sealed class SetStatusCodeLegacy : OptimizedClosures.FSharpFunc<HttpFunc, HttpContext, Task<FSharpOption<HttpContext>>>
    {
        public int statusCode;

        internal SetStatusCodeLegacy(int statusCode)
        {
            this.statusCode = statusCode;
        }

        public override Task<FSharpOption<HttpContext>> Invoke(HttpFunc next, HttpContext ctx)
        {
            return Giraffe.Core.setStatusCode(statusCode, next, ctx);
        }
    }

    /// <summary>
    /// Writes dataObj as a JSON string body and ends the chain without calling next.
    /// </summary>
    [Serializable]
    internal sealed class JsonStringResult : OptimizedClosures.FSharpFunc<HttpFunc, HttpContext, Task<FSharpOption<HttpContext>>>
    {
        public string dataObj;

        internal JsonStringResult(string dataObj)
        {
            this.dataObj = dataObj;
        }

        public override Task<FSharpOption<HttpContext>> Invoke(HttpFunc next, HttpContext ctx)
        {
            return Giraffe.Core.json<string>(dataObj, next, ctx);
        }
    }

    [Serializable]
    internal sealed partial class TestSelection : FSharpFunc<Unit, FSharpx.Collections.Queue<TestTypes.Unit>>
    {
        /// <summary>
        /// Holds the caller's array reference, not a copy, so later edits to that array show up
        /// here.
        /// </summary>
        public string[] appTestSuites;
        /// <summary>
        /// Also shares the caller's array, and it may be null if the caller passed null, since
        /// nothing here checks it.
        /// </summary>
        public string[] hardwareTests;

        /// <summary>
        /// Stores both arrays as given, with no null or length checks, so empty or null selections
        /// reach whatever later reads these fields.
        /// </summary>
        internal TestSelection(string[] appTestSuites, string[] hardwareTests)
        {
            this.appTestSuites = appTestSuites;
            this.hardwareTests = hardwareTests;
        }
    }
}
