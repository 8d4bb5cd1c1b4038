/*
 * Builds the Giraffe HTTP handler steps used by the power-transition endpoints as F# closure
 * objects. Each class derives from the two-argument optimized F# function type, captures one
 * value, and in Invoke takes the next handler and the HttpContext and returns the task of an
 * optional context. The status-code classes set the response status and pass control on to next.
 * The JSON classes write a string body and end the chain. The two request classes hand a captured
 * request and the default dependencies to the capture and refresh handlers on ServerCommand.
 */
using System.Threading.Tasks;
using Microsoft.FSharp.Core;
using static Microsoft.FSharp.Core.OptimizedClosures;

namespace Renvato 
{
    public static partial class ServerCommand {
        internal sealed partial class SetStatusCodeResponder2 : FSharpFunc<FSharpFunc<Microsoft.AspNetCore.Http.HttpContext, Task<FSharpOption<Microsoft.AspNetCore.Http.HttpContext>>>, Microsoft.AspNetCore.Http.HttpContext, Task<FSharpOption<Microsoft.AspNetCore.Http.HttpContext>>> {
            /// <summary>
            /// This two-argument override is what F# callers reach when they supply next and ctx
            /// together. If only next is supplied, the optimized-closure base class keeps it and
            /// calls this method once ctx arrives. The statusCode it reads is declared in the other
            /// part of this partial class.
            /// </summary>
            public override Task<FSharpOption<Microsoft.AspNetCore.Http.HttpContext>> Invoke(FSharpFunc<Microsoft.AspNetCore.Http.HttpContext, Task<FSharpOption<Microsoft.AspNetCore.Http.HttpContext>>> next, Microsoft.AspNetCore.Http.HttpContext ctx) {
                // Giraffe setStatusCode assigns ctx.Response.StatusCode and then returns next
                // applied to ctx, so this method returns whatever next returns. For example, with
                // statusCode 201 and a JSON step as next, the client gets status 201 with that
                // JSON body.
                return global::Giraffe.Core.setStatusCode(statusCode, next, ctx);}}
        /// <summary>
        /// The captured string becomes the JSON response body. No later step runs after this one.
        /// </summary>
        internal sealed class JsonDataResponder2 : FSharpFunc<FSharpFunc<Microsoft.AspNetCore.Http.HttpContext, Task<FSharpOption<Microsoft.AspNetCore.Http.HttpContext>>>, Microsoft.AspNetCore.Http.HttpContext, Task<FSharpOption<Microsoft.AspNetCore.Http.HttpContext>>> {
            /// <summary>
            /// Hiding the captured field only affects debugger variable windows. It changes nothing
            /// at run time.
            /// </summary>
            [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
            public string dataObj;
            /// <summary>
            /// With Just My Code enabled, the debugger steps over this constructor instead of
            /// stopping in it.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCode]
            internal JsonDataResponder2(string dataObj) {
                // The field is assigned once here and read on every Invoke. One instance can
                // therefore answer any number of requests with the same body.
                this.dataObj = dataObj;}
            /// <summary>
            /// Giraffe json writes the response and completes with Some ctx without calling next.
            /// Any handler composed after this step is skipped, so this step must come last in a
            /// chain.
            /// </summary>
            public override Task<FSharpOption<Microsoft.AspNetCore.Http.HttpContext>> Invoke(FSharpFunc<Microsoft.AspNetCore.Http.HttpContext, Task<FSharpOption<Microsoft.AspNetCore.Http.HttpContext>>> next, Microsoft.AspNetCore.Http.HttpContext ctx) {
                // Because the type argument is string, the value is serialized as a JSON string
                // literal, and Content-Type is set to application/json. For example, ok is sent as
                // "ok" with quotes, and text that already looks like JSON, such as {"a":1}, is
                // sent escaped as "{\"a\":1}".
                return global::Giraffe.Core.json<string>(dataObj, next, ctx);}}
        /// <summary>
        /// Behaves like SetStatusCodeResponder2 but holds its own statusCode field. The constructor
        /// does no range check, so any int passed in becomes the response status.
        /// </summary>
        internal sealed class SetStatusCodeHandler2 : FSharpFunc<FSharpFunc<Microsoft.AspNetCore.Http.HttpContext, Task<FSharpOption<Microsoft.AspNetCore.Http.HttpContext>>>, Microsoft.AspNetCore.Http.HttpContext, Task<FSharpOption<Microsoft.AspNetCore.Http.HttpContext>>> {
            /// <summary>
            /// Hidden from the debugger like the other captured fields. The value is public and
            /// mutable, so a write after construction changes the status of every later request
            /// this instance serves.
            /// </summary>
            [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
            public int statusCode;
            [global::System.Diagnostics.DebuggerNonUserCode]
            internal SetStatusCodeHandler2(int statusCode) {
                // The status has to be set before any body is written. ASP.NET Core throws
                // InvalidOperationException when StatusCode is assigned after the response has
                // started. For that reason a status step must run before a JSON step, not after
                // it.
                this.statusCode = statusCode;}
            public override Task<FSharpOption<Microsoft.AspNetCore.Http.HttpContext>> Invoke(FSharpFunc<Microsoft.AspNetCore.Http.HttpContext, Task<FSharpOption<Microsoft.AspNetCore.Http.HttpContext>>> next, Microsoft.AspNetCore.Http.HttpContext ctx) {
                // Control reaches next only through this call. If next returns None, that None is
                // passed straight back up to the router.
                return global::Giraffe.Core.setStatusCode(statusCode, next, ctx);}}
        /// <summary>
        /// Writes a string as the JSON body, in the same way as JsonDataResponder2.
        /// </summary>
        internal sealed class JsonPayloadHandler3 : FSharpFunc<FSharpFunc<Microsoft.AspNetCore.Http.HttpContext, Task<FSharpOption<Microsoft.AspNetCore.Http.HttpContext>>>, Microsoft.AspNetCore.Http.HttpContext, Task<FSharpOption<Microsoft.AspNetCore.Http.HttpContext>>> {
            [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
            public string dataObj;
            [global::System.Diagnostics.DebuggerNonUserCode]
            internal JsonPayloadHandler3(string dataObj) {
                // Stores the body text once at construction.
                this.dataObj = dataObj;}
            public override Task<FSharpOption<Microsoft.AspNetCore.Http.HttpContext>> Invoke(FSharpFunc<Microsoft.AspNetCore.Http.HttpContext, Task<FSharpOption<Microsoft.AspNetCore.Http.HttpContext>>> next, Microsoft.AspNetCore.Http.HttpContext ctx) {
                // A null dataObj is passed to the configured JSON serializer unchanged. What gets
                // written then depends on that serializer.
                return global::Giraffe.Core.json<string>(dataObj, next, ctx);}}
        /// <summary>
        /// Carries one power-transition capture request into the handler pipeline. Unlike the
        /// status and JSON classes, its field is not hidden from the debugger, so the request is
        /// visible while debugging.
        /// </summary>
        internal sealed class PowerTransitionCaptureHandler : FSharpFunc<FSharpFunc<Microsoft.AspNetCore.Http.HttpContext, Task<FSharpOption<Microsoft.AspNetCore.Http.HttpContext>>>, Microsoft.AspNetCore.Http.HttpContext, Task<FSharpOption<Microsoft.AspNetCore.Http.HttpContext>>> {
            /// <summary>
            /// Holds the request this step will act on. A new instance is needed for each distinct
            /// request value.
            /// </summary>
            public ServerTypes.PowerTransitionCaptureRequest request;
            [global::System.Diagnostics.DebuggerNonUserCode]
            internal PowerTransitionCaptureHandler(ServerTypes.PowerTransitionCaptureRequest request) {
                // Only stores the reference. No validation happens here, and the request object is
                // shared, not copied.
                this.request = request;}
            /// <summary>
            /// Both next and ctx are passed through untouched. Whether next is called, and what
            /// status and body are written, is decided by HandlePowerTransitionCapture.
            /// </summary>
            public override Task<FSharpOption<Microsoft.AspNetCore.Http.HttpContext>> Invoke(FSharpFunc<Microsoft.AspNetCore.Http.HttpContext, Task<FSharpOption<Microsoft.AspNetCore.Http.HttpContext>>> next, Microsoft.AspNetCore.Http.HttpContext ctx) {
                // DefaultPowerTransitionDependencies is read on every invocation. A change to that
                // member therefore affects requests handled by instances that were built earlier.
                return global::Renvato.ServerCommand.HandlePowerTransitionCapture(global::Renvato.ServerCommand.DefaultPowerTransitionDependencies, request, next, ctx);}}
        /// <summary>
        /// Does the same for the refresh request as the capture class does for capture, and routes
        /// to the refresh handler.
        /// </summary>
        internal sealed class PowerTransitionsRefreshHandler : FSharpFunc<FSharpFunc<Microsoft.AspNetCore.Http.HttpContext, Task<FSharpOption<Microsoft.AspNetCore.Http.HttpContext>>>, Microsoft.AspNetCore.Http.HttpContext, Task<FSharpOption<Microsoft.AspNetCore.Http.HttpContext>>> {
            public ServerTypes.PowerTransitionsRefreshRequest request;
            [global::System.Diagnostics.DebuggerNonUserCode]
            internal PowerTransitionsRefreshHandler(ServerTypes.PowerTransitionsRefreshRequest request) {
                // Stores the refresh request for use on each Invoke.
                this.request = request;}
            /// <summary>
            /// As with capture, this class only forwards the call. The refresh logic and its
            /// response are produced by HandlePowerTransitionsRefresh.
            /// </summary>
            public override Task<FSharpOption<Microsoft.AspNetCore.Http.HttpContext>> Invoke(FSharpFunc<Microsoft.AspNetCore.Http.HttpContext, Task<FSharpOption<Microsoft.AspNetCore.Http.HttpContext>>> next, Microsoft.AspNetCore.Http.HttpContext ctx) {
                // Uses the same DefaultPowerTransitionDependencies as the capture handler, so
                // capture and refresh work against one shared set of dependencies.
                return global::Renvato.ServerCommand.HandlePowerTransitionsRefresh(global::Renvato.ServerCommand.DefaultPowerTransitionDependencies, request, next, ctx);}}
        /// <summary>
        /// Another status step that sets the code and then continues with next.
        /// </summary>
        internal sealed class SetStatusCodeFilter : FSharpFunc<FSharpFunc<Microsoft.AspNetCore.Http.HttpContext, Task<FSharpOption<Microsoft.AspNetCore.Http.HttpContext>>>, Microsoft.AspNetCore.Http.HttpContext, Task<FSharpOption<Microsoft.AspNetCore.Http.HttpContext>>> {
            [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
            public int statusCode;
            [global::System.Diagnostics.DebuggerNonUserCode]
            internal SetStatusCodeFilter(int statusCode) {
                // The code is taken as given. For example, 0 or 999 is not rejected at this point.
                this.statusCode = statusCode;}
            public override Task<FSharpOption<Microsoft.AspNetCore.Http.HttpContext>> Invoke(FSharpFunc<Microsoft.AspNetCore.Http.HttpContext, Task<FSharpOption<Microsoft.AspNetCore.Http.HttpContext>>> next, Microsoft.AspNetCore.Http.HttpContext ctx) {
                // Returns the task from next directly, without awaiting it, so exceptions thrown
                // by next reach the caller through that task.
                return global::Giraffe.Core.setStatusCode(statusCode, next, ctx);}}
        /// <summary>
        /// Another JSON step that ends the chain with the captured string.
        /// </summary>
        internal sealed class JsonResponseFilter : FSharpFunc<FSharpFunc<Microsoft.AspNetCore.Http.HttpContext, Task<FSharpOption<Microsoft.AspNetCore.Http.HttpContext>>>, Microsoft.AspNetCore.Http.HttpContext, Task<FSharpOption<Microsoft.AspNetCore.Http.HttpContext>>> {
            [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
            public string dataObj;
            [global::System.Diagnostics.DebuggerNonUserCode]
            internal JsonResponseFilter(string dataObj) {
                this.dataObj = dataObj;}
            public override Task<FSharpOption<Microsoft.AspNetCore.Http.HttpContext>> Invoke(FSharpFunc<Microsoft.AspNetCore.Http.HttpContext, Task<FSharpOption<Microsoft.AspNetCore.Http.HttpContext>>> next, Microsoft.AspNetCore.Http.HttpContext ctx) {
                // Serializes at the time of each request, not at construction. A change to dataObj
                // shows up in the next response.
                return global::Giraffe.Core.json<string>(dataObj, next, ctx);}}
        /// <summary>
        /// Sets the status and passes the context on, in the same way as the other status steps.
        /// </summary>
        internal sealed class SetStatusCodeMiddleware : FSharpFunc<FSharpFunc<Microsoft.AspNetCore.Http.HttpContext, Task<FSharpOption<Microsoft.AspNetCore.Http.HttpContext>>>, Microsoft.AspNetCore.Http.HttpContext, Task<FSharpOption<Microsoft.AspNetCore.Http.HttpContext>>> {
            [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
            public int statusCode;
            [global::System.Diagnostics.DebuggerNonUserCode]
            internal SetStatusCodeMiddleware(int statusCode) {
                // Stores the status code used by every invocation of this instance.
                this.statusCode = statusCode;}
            public override Task<FSharpOption<Microsoft.AspNetCore.Http.HttpContext>> Invoke(FSharpFunc<Microsoft.AspNetCore.Http.HttpContext, Task<FSharpOption<Microsoft.AspNetCore.Http.HttpContext>>> next, Microsoft.AspNetCore.Http.HttpContext ctx) {
                // The next handler sees the context with the status already set, so it can read or
                // override it.
                return global::Giraffe.Core.setStatusCode(statusCode, next, ctx);}}
        /// <summary>
        /// Writes a fixed JSON string body and stops the pipeline.
        /// </summary>
        internal sealed class JsonResponseMiddleware : FSharpFunc<FSharpFunc<Microsoft.AspNetCore.Http.HttpContext, Task<FSharpOption<Microsoft.AspNetCore.Http.HttpContext>>>, Microsoft.AspNetCore.Http.HttpContext, Task<FSharpOption<Microsoft.AspNetCore.Http.HttpContext>>> {
            [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
            public string dataObj;
            [global::System.Diagnostics.DebuggerNonUserCode]
            internal JsonResponseMiddleware(string dataObj) {
                this.dataObj = dataObj;}
            public override Task<FSharpOption<Microsoft.AspNetCore.Http.HttpContext>> Invoke(FSharpFunc<Microsoft.AspNetCore.Http.HttpContext, Task<FSharpOption<Microsoft.AspNetCore.Http.HttpContext>>> next, Microsoft.AspNetCore.Http.HttpContext ctx) {
                // The next argument is accepted only to fit the handler signature. Giraffe json
                // does not invoke it.
                return global::Giraffe.Core.json<string>(dataObj, next, ctx);}}
        /// <summary>
        /// A status step meant to be composed before a body-writing step.
        /// </summary>
        internal sealed class SetStatusCodeStep : FSharpFunc<FSharpFunc<Microsoft.AspNetCore.Http.HttpContext, Task<FSharpOption<Microsoft.AspNetCore.Http.HttpContext>>>, Microsoft.AspNetCore.Http.HttpContext, Task<FSharpOption<Microsoft.AspNetCore.Http.HttpContext>>> {
            [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
            public int statusCode;
            [global::System.Diagnostics.DebuggerNonUserCode]
            internal SetStatusCodeStep(int statusCode) {
                // Captures the code when the handler is built, not when the request arrives.
                this.statusCode = statusCode;}
            public override Task<FSharpOption<Microsoft.AspNetCore.Http.HttpContext>> Invoke(FSharpFunc<Microsoft.AspNetCore.Http.HttpContext, Task<FSharpOption<Microsoft.AspNetCore.Http.HttpContext>>> next, Microsoft.AspNetCore.Http.HttpContext ctx) {
                // After the status is assigned, control continues to next with the same ctx
                // instance.
                return global::Giraffe.Core.setStatusCode(statusCode, next, ctx);}}
        /// <summary>
        /// A terminal JSON step with the captured string.
        /// </summary>
        internal sealed class JsonResponseStep : FSharpFunc<FSharpFunc<Microsoft.AspNetCore.Http.HttpContext, Task<FSharpOption<Microsoft.AspNetCore.Http.HttpContext>>>, Microsoft.AspNetCore.Http.HttpContext, Task<FSharpOption<Microsoft.AspNetCore.Http.HttpContext>>> {
            [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
            public string dataObj;
            [global::System.Diagnostics.DebuggerNonUserCode]
            internal JsonResponseStep(string dataObj) {
                this.dataObj = dataObj;}
            public override Task<FSharpOption<Microsoft.AspNetCore.Http.HttpContext>> Invoke(FSharpFunc<Microsoft.AspNetCore.Http.HttpContext, Task<FSharpOption<Microsoft.AspNetCore.Http.HttpContext>>> next, Microsoft.AspNetCore.Http.HttpContext ctx) {
                // Each call writes the same serialized string. The result is Some ctx, so routing
                // treats the request as handled.
                return global::Giraffe.Core.json<string>(dataObj, next, ctx);}}
        /// <summary>
        /// Sets the status, then delegates to next.
        /// </summary>
        internal sealed class SetStatusCodePipe : FSharpFunc<FSharpFunc<Microsoft.AspNetCore.Http.HttpContext, Task<FSharpOption<Microsoft.AspNetCore.Http.HttpContext>>>, Microsoft.AspNetCore.Http.HttpContext, Task<FSharpOption<Microsoft.AspNetCore.Http.HttpContext>>> {
            [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
            public int statusCode;
            [global::System.Diagnostics.DebuggerNonUserCode]
            internal SetStatusCodePipe(int statusCode) {
                this.statusCode = statusCode;}
            public override Task<FSharpOption<Microsoft.AspNetCore.Http.HttpContext>> Invoke(FSharpFunc<Microsoft.AspNetCore.Http.HttpContext, Task<FSharpOption<Microsoft.AspNetCore.Http.HttpContext>>> next, Microsoft.AspNetCore.Http.HttpContext ctx) {
                // If next is a JSON step, the response ends up carrying both this status and that
                // body.
                return global::Giraffe.Core.setStatusCode(statusCode, next, ctx);}}
        /// <summary>
        /// Writes the captured string as JSON and ends the chain.
        /// </summary>
        internal sealed class JsonResponsePipe : FSharpFunc<FSharpFunc<Microsoft.AspNetCore.Http.HttpContext, Task<FSharpOption<Microsoft.AspNetCore.Http.HttpContext>>>, Microsoft.AspNetCore.Http.HttpContext, Task<FSharpOption<Microsoft.AspNetCore.Http.HttpContext>>> {
            [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
            public string dataObj;
            [global::System.Diagnostics.DebuggerNonUserCode]
            internal JsonResponsePipe(string dataObj) {
                this.dataObj = dataObj;}
            public override Task<FSharpOption<Microsoft.AspNetCore.Http.HttpContext>> Invoke(FSharpFunc<Microsoft.AspNetCore.Http.HttpContext, Task<FSharpOption<Microsoft.AspNetCore.Http.HttpContext>>> next, Microsoft.AspNetCore.Http.HttpContext ctx) {
                // The body is written asynchronously, and the returned task completes when the
                // write completes.
                return global::Giraffe.Core.json<string>(dataObj, next, ctx);}}
        /// <summary>
        /// A status step that passes control on to next.
        /// </summary>
        internal sealed class SetStatusCodeWrapper : FSharpFunc<FSharpFunc<Microsoft.AspNetCore.Http.HttpContext, Task<FSharpOption<Microsoft.AspNetCore.Http.HttpContext>>>, Microsoft.AspNetCore.Http.HttpContext, Task<FSharpOption<Microsoft.AspNetCore.Http.HttpContext>>> {
            [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
            public int statusCode;
            [global::System.Diagnostics.DebuggerNonUserCode]
            internal SetStatusCodeWrapper(int statusCode) {
                this.statusCode = statusCode;}
            public override Task<FSharpOption<Microsoft.AspNetCore.Http.HttpContext>> Invoke(FSharpFunc<Microsoft.AspNetCore.Http.HttpContext, Task<FSharpOption<Microsoft.AspNetCore.Http.HttpContext>>> next, Microsoft.AspNetCore.Http.HttpContext ctx) {
                // It writes nothing to the response body itself, so a chain of only this step
                // returns a status with whatever body next produces.
                return global::Giraffe.Core.setStatusCode(statusCode, next, ctx);}}
        /// <summary>
        /// Ends the response with the captured string serialized as JSON.
        /// </summary>
        internal sealed class JsonResponseWrapper : FSharpFunc<FSharpFunc<Microsoft.AspNetCore.Http.HttpContext, Task<FSharpOption<Microsoft.AspNetCore.Http.HttpContext>>>, Microsoft.AspNetCore.Http.HttpContext, Task<FSharpOption<Microsoft.AspNetCore.Http.HttpContext>>> {
            [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
            public string dataObj;
            [global::System.Diagnostics.DebuggerNonUserCode]
            internal JsonResponseWrapper(string dataObj) {
                this.dataObj = dataObj;}
            public override Task<FSharpOption<Microsoft.AspNetCore.Http.HttpContext>> Invoke(FSharpFunc<Microsoft.AspNetCore.Http.HttpContext, Task<FSharpOption<Microsoft.AspNetCore.Http.HttpContext>>> next, Microsoft.AspNetCore.Http.HttpContext ctx) {
                // Composed after a status step, this produces a status plus JSON-string response.
                return global::Giraffe.Core.json<string>(dataObj, next, ctx);}}
        /// <summary>
        /// A JSON body step with the same behaviour as the other string-writing classes.
        /// </summary>
        internal sealed class JsonBodyResponder : FSharpFunc<FSharpFunc<Microsoft.AspNetCore.Http.HttpContext, Task<FSharpOption<Microsoft.AspNetCore.Http.HttpContext>>>, Microsoft.AspNetCore.Http.HttpContext, Task<FSharpOption<Microsoft.AspNetCore.Http.HttpContext>>> {
            [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
            public string dataObj;
            [global::System.Diagnostics.DebuggerNonUserCode]
            internal JsonBodyResponder(string dataObj) {
                this.dataObj = dataObj;}
            public override Task<FSharpOption<Microsoft.AspNetCore.Http.HttpContext>> Invoke(FSharpFunc<Microsoft.AspNetCore.Http.HttpContext, Task<FSharpOption<Microsoft.AspNetCore.Http.HttpContext>>> next, Microsoft.AspNetCore.Http.HttpContext ctx) {
                // The chain stops here, whatever next is.
                return global::Giraffe.Core.json<string>(dataObj, next, ctx);}}
        /// <summary>
        /// Sets the status and hands control to next.
        /// </summary>
        internal sealed class SetStatusCodeBinder : FSharpFunc<FSharpFunc<Microsoft.AspNetCore.Http.HttpContext, Task<FSharpOption<Microsoft.AspNetCore.Http.HttpContext>>>, Microsoft.AspNetCore.Http.HttpContext, Task<FSharpOption<Microsoft.AspNetCore.Http.HttpContext>>> {
            [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
            public int statusCode;
            [global::System.Diagnostics.DebuggerNonUserCode]
            internal SetStatusCodeBinder(int statusCode) {
                this.statusCode = statusCode;}
            public override Task<FSharpOption<Microsoft.AspNetCore.Http.HttpContext>> Invoke(FSharpFunc<Microsoft.AspNetCore.Http.HttpContext, Task<FSharpOption<Microsoft.AspNetCore.Http.HttpContext>>> next, Microsoft.AspNetCore.Http.HttpContext ctx) {
                // With statusCode 400 and a JSON step as next, the client receives status 400 and
                // the quoted string body.
                return global::Giraffe.Core.setStatusCode(statusCode, next, ctx);}}
        /// <summary>
        /// A status step with the same pass-through behaviour.
        /// </summary>
        internal sealed class SetStatusCodeAdapter : FSharpFunc<FSharpFunc<Microsoft.AspNetCore.Http.HttpContext, Task<FSharpOption<Microsoft.AspNetCore.Http.HttpContext>>>, Microsoft.AspNetCore.Http.HttpContext, Task<FSharpOption<Microsoft.AspNetCore.Http.HttpContext>>> {
            [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
            public int statusCode;
            [global::System.Diagnostics.DebuggerNonUserCode]
            internal SetStatusCodeAdapter(int statusCode) {
                this.statusCode = statusCode;}
            public override Task<FSharpOption<Microsoft.AspNetCore.Http.HttpContext>> Invoke(FSharpFunc<Microsoft.AspNetCore.Http.HttpContext, Task<FSharpOption<Microsoft.AspNetCore.Http.HttpContext>>> next, Microsoft.AspNetCore.Http.HttpContext ctx) {
                // Ordering matters in the composed handler: this must run before any step that
                // starts the response body.
                return global::Giraffe.Core.setStatusCode(statusCode, next, ctx);}}
        /// <summary>
        /// Serializes the captured string into the response and ends the chain.
        /// </summary>
        internal sealed class JsonBodyAdapter : FSharpFunc<FSharpFunc<Microsoft.AspNetCore.Http.HttpContext, Task<FSharpOption<Microsoft.AspNetCore.Http.HttpContext>>>, Microsoft.AspNetCore.Http.HttpContext, Task<FSharpOption<Microsoft.AspNetCore.Http.HttpContext>>> {
            [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
            public string dataObj;
            [global::System.Diagnostics.DebuggerNonUserCode]
            internal JsonBodyAdapter(string dataObj) {
                this.dataObj = dataObj;}
            public override Task<FSharpOption<Microsoft.AspNetCore.Http.HttpContext>> Invoke(FSharpFunc<Microsoft.AspNetCore.Http.HttpContext, Task<FSharpOption<Microsoft.AspNetCore.Http.HttpContext>>> next, Microsoft.AspNetCore.Http.HttpContext ctx) {
                // Completes with Some ctx once the body has been written.
                return global::Giraffe.Core.json<string>(dataObj, next, ctx);}}
        internal sealed partial class SetStatusCodeOnly : FSharpFunc<FSharpFunc<Microsoft.AspNetCore.Http.HttpContext, Task<FSharpOption<Microsoft.AspNetCore.Http.HttpContext>>>, Microsoft.AspNetCore.Http.HttpContext, Task<FSharpOption<Microsoft.AspNetCore.Http.HttpContext>>> {
            /// <summary>
            /// Hidden from debugger variable windows like the other captured status fields.
            /// </summary>
            [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
            public int statusCode;
            /// <summary>
            /// The debugger steps over this constructor under Just My Code.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCode]
            internal SetStatusCodeOnly(int statusCode) {
                // Stores the code for later reads. Unlike its siblings, this declaration contains
                // no Invoke override.
                this.statusCode = statusCode;}}
        }
}
