/*
 * Wraps Giraffe HTTP handlers, API fetch functions and grid data queries as F# function objects,
 * so they can be stored in fields and composed with F# handler pipelines. Handler classes derive
 * from a two-argument optimized closure that takes the next HttpFunc and the HttpContext. Each one
 * writes a JSON payload, sets a status code, or forwards to a ServerCommand handler along with
 * DefaultPowerTransitionDependencies. The grid handlers capture a GridRequest, an API-call
 * function and a curried local query, then pass them to HandleGridQuery for their row type
 * together with a string looked up by key. Classes with no fields expose a single DefaultInstance
 * that every caller shares.
 */
using System;
using System.Threading.Tasks;
using Giraffe;
using Microsoft.AspNetCore.Http;
using Microsoft.FSharp.Collections;
using Microsoft.FSharp.Core;
using Newtonsoft.Json.Linq;

namespace Renvato
{
    // Server

    public static partial class ServerCommand
    {
        /// <summary>
        /// Giraffe handler closure holding a string payload. The optimized two-argument base lets
        /// F# callers supply next and ctx in one call, with no intermediate partial application.
        /// </summary>
        internal sealed class JsonStringHandler2 : OptimizedClosures.FSharpFunc<FSharpFunc<HttpContext, Task<FSharpOption<HttpContext>>>, HttpContext, Task<FSharpOption<HttpContext>>>
        {
            /// <summary>
            /// Set only by the constructor but public and mutable. Invoke reads it on every call,
            /// so a change made after construction alters later responses.
            /// </summary>
            public Payload<string> dataObj;

            internal JsonStringHandler2(Payload<string> dataObj)
            {
                this.dataObj = dataObj;
            }

            public override Task<FSharpOption<HttpContext>> Invoke(FSharpFunc<HttpContext, Task<FSharpOption<HttpContext>>> next, HttpContext ctx)
            {
                // Serializes the whole Payload<string> wrapper, not only the inner string, through
                // Giraffe's json handler.
                return Giraffe.Core.json<Payload<string>>(dataObj, next, ctx);
            }
        }

        /// <summary>
        /// Captures one status code. Giraffe's setStatusCode sets the response status and continues
        /// with next, so a body-writing handler composed after this one runs with the status
        /// already in place.
        /// </summary>
        internal sealed class StatusCodeHandler3 : OptimizedClosures.FSharpFunc<FSharpFunc<HttpContext, Task<FSharpOption<HttpContext>>>, HttpContext, Task<FSharpOption<HttpContext>>>
        {
            public int statusCode;

            internal StatusCodeHandler3(int statusCode)
            {
                this.statusCode = statusCode;
            }

            public override Task<FSharpOption<HttpContext>> Invoke(FSharpFunc<HttpContext, Task<FSharpOption<HttpContext>>> next, HttpContext ctx)
            {
                // The code is passed through as is, with no range check, so any int reaches
                // Giraffe unchanged.
                return Giraffe.Core.setStatusCode(statusCode, next, ctx);
            }
        }

        /// <summary>
        /// Has the same field type and makes the same json call as JsonStringHandler2, so both
        /// produce identical responses for the same payload.
        /// </summary>
        internal sealed class JsonStringWriter : OptimizedClosures.FSharpFunc<FSharpFunc<HttpContext, Task<FSharpOption<HttpContext>>>, HttpContext, Task<FSharpOption<HttpContext>>>
        {
            public Payload<string> dataObj;

            internal JsonStringWriter(Payload<string> dataObj)
            {
                this.dataObj = dataObj;
            }

            public override Task<FSharpOption<HttpContext>> Invoke(FSharpFunc<HttpContext, Task<FSharpOption<HttpContext>>> next, HttpContext ctx)
            {
                return Giraffe.Core.json<Payload<string>>(dataObj, next, ctx);
            }
        }

        /// <summary>
        /// Has no captured state, so the shared DefaultInstance serves every request instead of a
        /// new allocation each time.
        /// </summary>
        internal sealed class CaptureHandlers : OptimizedClosures.FSharpFunc<FSharpFunc<HttpContext, Task<FSharpOption<HttpContext>>>, HttpContext, Task<FSharpOption<HttpContext>>>
        {
            internal static readonly CaptureHandlers DefaultInstance = new CaptureHandlers();

            internal CaptureHandlers()
            {
            }

            public override Task<FSharpOption<HttpContext>> Invoke(FSharpFunc<HttpContext, Task<FSharpOption<HttpContext>>> next, HttpContext ctx)
            {
                // Every request routed here uses the same DefaultPowerTransitionDependencies
                // value.
                return HandleCapture(DefaultPowerTransitionDependencies, next, ctx);
            }
        }

        /// <summary>
        /// Unlike the field-free handlers, this one captures an id string, so each distinct id
        /// needs its own instance.
        /// </summary>
        internal sealed class CommandByIdHandler : OptimizedClosures.FSharpFunc<FSharpFunc<HttpContext, Task<FSharpOption<HttpContext>>>, HttpContext, Task<FSharpOption<HttpContext>>>
        {
            public string id;

            internal CommandByIdHandler(string id)
            {
                this.id = id;
            }

            public override Task<FSharpOption<HttpContext>> Invoke(FSharpFunc<HttpContext, Task<FSharpOption<HttpContext>>> next, HttpContext ctx)
            {
                // The id is not checked here and reaches HandleCommandById unchanged, even when it
                // is null or empty.
                return HandleCommandById(DefaultPowerTransitionDependencies, id, next, ctx);
            }
        }

        /// <summary>
        /// Has no fields and is shared through DefaultInstance. It gives HandlePowerTransitions the
        /// same default dependencies as the capture and command handlers.
        /// </summary>
        internal sealed class PowerTransitionsHandlers : OptimizedClosures.FSharpFunc<FSharpFunc<HttpContext, Task<FSharpOption<HttpContext>>>, HttpContext, Task<FSharpOption<HttpContext>>>
        {
            internal static readonly PowerTransitionsHandlers DefaultInstance = new PowerTransitionsHandlers();

            internal PowerTransitionsHandlers()
            {
            }

            public override Task<FSharpOption<HttpContext>> Invoke(FSharpFunc<HttpContext, Task<FSharpOption<HttpContext>>> next, HttpContext ctx)
            {
                return HandlePowerTransitions(DefaultPowerTransitionDependencies, next, ctx);
            }
        }

        /// <summary>
        /// Adapts Api.FetchFivesecondAlternateE to the tupled (account result, query) to
        /// Result&lt;string, string&gt; signature that the grid handlers' apiCall fields expect.
        /// </summary>
        internal sealed class ApiCallMapper : FSharpFunc<Tuple<FSharpResult<Account, string>, string>, FSharpResult<string, string>>
        {
            internal static readonly ApiCallMapper DefaultInstance = new ApiCallMapper();

            internal ApiCallMapper()
            {
            }

            public override FSharpResult<string, string> Invoke(Tuple<FSharpResult<Account, string>, string> args)
            {
                // The account arrives as a Result, so a failed account lookup is not stopped here
                // and passes straight to the API function along with the query.
                FSharpResult<Account, string> account = args.Item1;
                string query = args.Item2;
                return Api.FetchFivesecondAlternateE(account, query);
            }
        }

        /// <summary>
        /// Exposes AiData.QueryGrid as a five-argument optimized closure. It can be assigned to a
        /// localQuery field typed as the curried chain (sort field, direction, filters, offset,
        /// limit) because the optimized closure derives from that curried form.
        /// </summary>
        internal sealed class AiGridQuery : OptimizedClosures.FSharpFunc<string, string, FSharpMap<string, object>, int, int, Tuple<FSharpList<GridAiRow>, int>>
        {
            internal static readonly AiGridQuery DefaultInstance = new AiGridQuery();

            internal AiGridQuery()
            {
            }

            public override Tuple<FSharpList<GridAiRow>, int> Invoke(string sortField, string sortDirection, FSharpMap<string, object> filters, int offset, int limit)
            {
                // Arguments are forwarded in the same order, with no defaults or clamping, so
                // offset and limit are exactly what the caller supplied.
                return AiData.QueryGrid(sortField, sortDirection, filters, offset, limit);
            }
        }

        /// <summary>
        /// Handler built per request for AI rows. It captures the request and both data sources,
        /// then hands them to HandleGridQuery&lt;GridAiRow&gt; when Giraffe invokes it.
        /// </summary>
        internal sealed class AiGridHandler : OptimizedClosures.FSharpFunc<FSharpFunc<HttpContext, Task<FSharpOption<HttpContext>>>, HttpContext, Task<FSharpOption<HttpContext>>>
        {
            public GridRequest request;
            /// <summary>
            /// Remote path: takes the account result and a query string and returns either a
            /// response string or an error string.
            /// </summary>
            public FSharpFunc<Tuple<FSharpResult<Account, string>, string>, FSharpResult<string, string>> apiCall;
            /// <summary>
            /// Local path in curried form. When the stored instance is an optimized closure such as
            /// AiGridQuery, F# callers that apply all five arguments at once reach its direct
            /// Invoke.
            /// </summary>
            public FSharpFunc<string, FSharpFunc<string, FSharpFunc<FSharpMap<string, object>, FSharpFunc<int, FSharpFunc<int, Tuple<FSharpList<GridAiRow>, int>>>>>> localQuery;

            internal AiGridHandler(GridRequest request, FSharpFunc<Tuple<FSharpResult<Account, string>, string>, FSharpResult<string, string>> apiCall, FSharpFunc<string, FSharpFunc<string, FSharpFunc<FSharpMap<string, object>, FSharpFunc<int, FSharpFunc<int, Tuple<FSharpList<GridAiRow>, int>>>>>> localQuery)
            {
                this.request = request;
                this.apiCall = apiCall;
                this.localQuery = localQuery;
            }

            public override Task<FSharpOption<HttpContext>> Invoke(FSharpFunc<HttpContext, Task<FSharpOption<HttpContext>>> next, HttpContext ctx)
            {
                // The first argument is a string that ResourceDecoder resolves from a fixed key.
                // Each grid handler uses a different key, and HandleGridQuery decides how the
                // string is used.
                return HandleGridQuery<GridAiRow>(ResourceDecoder.LookupString(-1293244996), apiCall, localQuery, request, next, ctx);
            }
        }

        /// <summary>
        /// Same adapter shape as ApiCallMapper, but it forwards to Api.FetchFivesecondAlternateD.
        /// </summary>
        internal sealed class ApiCallMapperB : FSharpFunc<Tuple<FSharpResult<Account, string>, string>, FSharpResult<string, string>>
        {
            internal static readonly ApiCallMapperB DefaultInstance = new ApiCallMapperB();

            internal ApiCallMapperB()
            {
            }

            public override FSharpResult<string, string> Invoke(Tuple<FSharpResult<Account, string>, string> args)
            {
                FSharpResult<Account, string> account = args.Item1;
                string query = args.Item2;
                return Api.FetchFivesecondAlternateD(account, query);
            }
        }

        /// <summary>
        /// Exposes BatteryData.QueryGrid through the same five-argument closure shape as
        /// AiGridQuery, returning GridBatteryRow lists.
        /// </summary>
        internal sealed class BatteryGridQuery : OptimizedClosures.FSharpFunc<string, string, FSharpMap<string, object>, int, int, Tuple<FSharpList<GridBatteryRow>, int>>
        {
            internal static readonly BatteryGridQuery DefaultInstance = new BatteryGridQuery();

            internal BatteryGridQuery()
            {
            }

            public override Tuple<FSharpList<GridBatteryRow>, int> Invoke(string sortField, string sortDirection, FSharpMap<string, object> filters, int offset, int limit)
            {
                return BatteryData.QueryGrid(sortField, sortDirection, filters, offset, limit);
            }
        }

        /// <summary>
        /// Same structure as AiGridHandler but typed to GridBatteryRow. The row type of localQuery
        /// must match the generic argument given to HandleGridQuery, or the constructor call will
        /// not compile.
        /// </summary>
        internal sealed class BatteryGridHandler : OptimizedClosures.FSharpFunc<FSharpFunc<HttpContext, Task<FSharpOption<HttpContext>>>, HttpContext, Task<FSharpOption<HttpContext>>>
        {
            public GridRequest request;
            public FSharpFunc<Tuple<FSharpResult<Account, string>, string>, FSharpResult<string, string>> apiCall;
            public FSharpFunc<string, FSharpFunc<string, FSharpFunc<FSharpMap<string, object>, FSharpFunc<int, FSharpFunc<int, Tuple<FSharpList<GridBatteryRow>, int>>>>>> localQuery;

            internal BatteryGridHandler(GridRequest request, FSharpFunc<Tuple<FSharpResult<Account, string>, string>, FSharpResult<string, string>> apiCall, FSharpFunc<string, FSharpFunc<string, FSharpFunc<FSharpMap<string, object>, FSharpFunc<int, FSharpFunc<int, Tuple<FSharpList<GridBatteryRow>, int>>>>>> localQuery)
            {
                this.request = request;
                this.apiCall = apiCall;
                this.localQuery = localQuery;
            }

            public override Task<FSharpOption<HttpContext>> Invoke(FSharpFunc<HttpContext, Task<FSharpOption<HttpContext>>> next, HttpContext ctx)
            {
                // Uses its own ResourceDecoder key, distinct from those of the other grid
                // handlers.
                return HandleGridQuery<GridBatteryRow>(ResourceDecoder.LookupString(-1293191372), apiCall, localQuery, request, next, ctx);
            }
        }

        /// <summary>
        /// Same adapter shape as ApiCallMapper, but it forwards to Api.FetchFivesecondAlternateC.
        /// </summary>
        internal sealed class ApiCallMapperC : FSharpFunc<Tuple<FSharpResult<Account, string>, string>, FSharpResult<string, string>>
        {
            internal static readonly ApiCallMapperC DefaultInstance = new ApiCallMapperC();

            internal ApiCallMapperC()
            {
            }

            public override FSharpResult<string, string> Invoke(Tuple<FSharpResult<Account, string>, string> args)
            {
                FSharpResult<Account, string> account = args.Item1;
                string query = args.Item2;
                return Api.FetchFivesecondAlternateC(account, query);
            }
        }

        /// <summary>
        /// Exposes NetworkData.QueryGrid in the shared five-argument closure shape, returning
        /// GridNetworkRow lists.
        /// </summary>
        internal sealed class NetworkGridQuery : OptimizedClosures.FSharpFunc<string, string, FSharpMap<string, object>, int, int, Tuple<FSharpList<GridNetworkRow>, int>>
        {
            internal static readonly NetworkGridQuery DefaultInstance = new NetworkGridQuery();

            internal NetworkGridQuery()
            {
            }

            public override Tuple<FSharpList<GridNetworkRow>, int> Invoke(string sortField, string sortDirection, FSharpMap<string, object> filters, int offset, int limit)
            {
                return NetworkData.QueryGrid(sortField, sortDirection, filters, offset, limit);
            }
        }

        /// <summary>
        /// Grid handler for GridNetworkRow. It stores the request and both query functions and
        /// passes them unchanged to HandleGridQuery.
        /// </summary>
        internal sealed class NetworkGridHandler : OptimizedClosures.FSharpFunc<FSharpFunc<HttpContext, Task<FSharpOption<HttpContext>>>, HttpContext, Task<FSharpOption<HttpContext>>>
        {
            public GridRequest request;
            public FSharpFunc<Tuple<FSharpResult<Account, string>, string>, FSharpResult<string, string>> apiCall;
            public FSharpFunc<string, FSharpFunc<string, FSharpFunc<FSharpMap<string, object>, FSharpFunc<int, FSharpFunc<int, Tuple<FSharpList<GridNetworkRow>, int>>>>>> localQuery;

            internal NetworkGridHandler(GridRequest request, FSharpFunc<Tuple<FSharpResult<Account, string>, string>, FSharpResult<string, string>> apiCall, FSharpFunc<string, FSharpFunc<string, FSharpFunc<FSharpMap<string, object>, FSharpFunc<int, FSharpFunc<int, Tuple<FSharpList<GridNetworkRow>, int>>>>>> localQuery)
            {
                this.request = request;
                this.apiCall = apiCall;
                this.localQuery = localQuery;
            }

            public override Task<FSharpOption<HttpContext>> Invoke(FSharpFunc<HttpContext, Task<FSharpOption<HttpContext>>> next, HttpContext ctx)
            {
                return HandleGridQuery<GridNetworkRow>(ResourceDecoder.LookupString(-1293407235), apiCall, localQuery, request, next, ctx);
            }
        }

        /// <summary>
        /// Grid handler for GridResultRow. Its fields and constructor follow the same pattern as
        /// the other grid handlers, differing only in row type and lookup key.
        /// </summary>
        internal sealed class ResultGridHandler : OptimizedClosures.FSharpFunc<FSharpFunc<HttpContext, Task<FSharpOption<HttpContext>>>, HttpContext, Task<FSharpOption<HttpContext>>>
        {
            public GridRequest request;
            public FSharpFunc<Tuple<FSharpResult<Account, string>, string>, FSharpResult<string, string>> apiCall;
            public FSharpFunc<string, FSharpFunc<string, FSharpFunc<FSharpMap<string, object>, FSharpFunc<int, FSharpFunc<int, Tuple<FSharpList<GridResultRow>, int>>>>>> localQuery;

            internal ResultGridHandler(GridRequest request, FSharpFunc<Tuple<FSharpResult<Account, string>, string>, FSharpResult<string, string>> apiCall, FSharpFunc<string, FSharpFunc<string, FSharpFunc<FSharpMap<string, object>, FSharpFunc<int, FSharpFunc<int, Tuple<FSharpList<GridResultRow>, int>>>>>> localQuery)
            {
                this.request = request;
                this.apiCall = apiCall;
                this.localQuery = localQuery;
            }

            public override Task<FSharpOption<HttpContext>> Invoke(FSharpFunc<HttpContext, Task<FSharpOption<HttpContext>>> next, HttpContext ctx)
            {
                // Its lookup key differs from the keys in the AI, battery and network handlers.
                return HandleGridQuery<GridResultRow>(ResourceDecoder.LookupString(-1293407344), apiCall, localQuery, request, next, ctx);
            }
        }

        /// <summary>
        /// Same adapter shape as ApiCallMapper, but it forwards to Api.FetchFivesecondAlternateA.
        /// </summary>
        internal sealed class ApiCallMapperD : FSharpFunc<Tuple<FSharpResult<Account, string>, string>, FSharpResult<string, string>>
        {
            internal static readonly ApiCallMapperD DefaultInstance = new ApiCallMapperD();

            internal ApiCallMapperD()
            {
            }

            public override FSharpResult<string, string> Invoke(Tuple<FSharpResult<Account, string>, string> args)
            {
                FSharpResult<Account, string> account = args.Item1;
                string query = args.Item2;
                return Api.FetchFivesecondAlternateA(account, query);
            }
        }

        /// <summary>
        /// Wraps another apiCall together with an optional JSON baseline. Because it carries both
        /// as fields it has no DefaultInstance and must be constructed with its two values.
        /// </summary>
        internal sealed class BaselineApiHandler : FSharpFunc<Tuple<FSharpResult<Account, string>, string>, FSharpResult<string, string>>
        {
            /// <summary>
            /// Optional value, so None is valid here and passes to InjectJsonField unchanged.
            /// </summary>
            public FSharpOption<JToken> baseline;
            public FSharpFunc<Tuple<FSharpResult<Account, string>, string>, FSharpResult<string, string>> apiCall;

            internal BaselineApiHandler(FSharpOption<JToken> baseline, FSharpFunc<Tuple<FSharpResult<Account, string>, string>, FSharpResult<string, string>> apiCall)
            {
                this.baseline = baseline;
                this.apiCall = apiCall;
            }

            public override FSharpResult<string, string> Invoke(Tuple<FSharpResult<Account, string>, string> args)
            {
                FSharpResult<Account, string> account = args.Item1;
                string query = args.Item2;
                // Keeps the wrapped call's tupled signature, so it can fill any grid handler's
                // apiCall slot. InjectJsonField receives the baseline, the inner apiCall and both
                // arguments, and decides how they combine.
                return InjectJsonField(baseline, apiCall, account, query);
            }
        }

        /// <summary>
        /// Exposes ResultData.QueryGrid in the shared five-argument closure shape, returning
        /// GridResultRow lists.
        /// </summary>
        internal sealed class ResultGridQuery : OptimizedClosures.FSharpFunc<string, string, FSharpMap<string, object>, int, int, Tuple<FSharpList<GridResultRow>, int>>
        {
            internal static readonly ResultGridQuery DefaultInstance = new ResultGridQuery();

            internal ResultGridQuery()
            {
            }

            public override Tuple<FSharpList<GridResultRow>, int> Invoke(string sortField, string sortDirection, FSharpMap<string, object> filters, int offset, int limit)
            {
                return ResultData.QueryGrid(sortField, sortDirection, filters, offset, limit);
            }
        }

        /// <summary>
        /// Same adapter shape as ApiCallMapper, but it forwards to Api.FetchFivesecondAlternateB.
        /// </summary>
        internal sealed class ApiCallMapperE : FSharpFunc<Tuple<FSharpResult<Account, string>, string>, FSharpResult<string, string>>
        {
            internal static readonly ApiCallMapperE DefaultInstance = new ApiCallMapperE();

            internal ApiCallMapperE()
            {
            }

            public override FSharpResult<string, string> Invoke(Tuple<FSharpResult<Account, string>, string> args)
            {
                FSharpResult<Account, string> account = args.Item1;
                string query = args.Item2;
                return Api.FetchFivesecondAlternateB(account, query);
            }
        }

        internal sealed partial class StressGridQuery : OptimizedClosures.FSharpFunc<string, string, FSharpMap<string, object>, int, int, Tuple<FSharpList<GridStressRow>, int>>
        {
            /// <summary>
            /// Shared instance for GridStressRow queries. The class holds no fields, so one
            /// instance can serve every grid request.
            /// </summary>
            internal static readonly StressGridQuery DefaultInstance = new StressGridQuery();

            internal StressGridQuery()
            {
            }
        }
    }
}
