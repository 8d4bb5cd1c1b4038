/*
 * Helpers for the ServerCommand partial class that turn API warranty records into response
 * records, keep a time-limited cache of the net-filter result, build the grid query text, add
 * detail columns to grid JSON and hand out Giraffe HTTP handlers. The cache is shared state: the
 * CachedNetFilters property reads and writes ServerDependencyCache, and GetCachedNetFilters is the
 * path that reads it and refills it. The grid factories pair a GridRequest with a fixed mapper and
 * query instance. RequireStoreToken gates a request on a header matching the store's current
 * apiToken.
 */
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using Giraffe;
using Microsoft.AspNetCore.Http;
using Microsoft.FSharp.Collections;
using Microsoft.FSharp.Core;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

namespace Renvato
{
    public static partial class ServerCommand
    {
        /// <summary>
        /// Copies every scalar and optional field of the API record into the response constructor
        /// unchanged, and converts the entitlements one by one through ToWarrantyResponse. The
        /// output array has the same length and order as the input, so entitlement i becomes
        /// response entry i, and an empty input array gives an empty response array.
        /// </summary>
        internal static ServerTypes.DeviceWarrantyResponse ConvertDeviceWarranty(
          ApiTypes.DeviceWarranty a)
        {
          string stringToken = a.id;
          string manufacturer = a.source;
          FSharpOption<string> fsharpOption1 = a.source_version;
          FSharpOption<string> fsharpOption2 = a.device_identifier;
          FSharpOption<string> fsharpOption3 = a.product_family;
          FSharpOption<string> fsharpOption4 = a.vendor_last_refreshed;
          string token = a.collected_at;
          int index;
          ApiTypes.WarrantyEntitlement[] arr = a.entitlements;
          // The null check runs before anything is allocated or converted, so a record with no
          // entitlements array fails the whole conversion instead of coming back with an empty
          // list.
          if (arr == null)
            throw new ArgumentNullException(ResourceDecoder.LookupString(-1293248135));
          ServerTypes.WarrantyEntitlementResponse[] names = new ServerTypes.WarrantyEntitlementResponse[arr.Length];
          // These are plain copies. What matters is the constructor's argument order: id, source,
          // source_version, device_identifier, product_family, vendor_last_refreshed,
          // collected_at, the converted entitlements, unavailable_reason, updated_at. Keep it in
          // step with the constructor if either changes.
          string fsharpOption5 = token;
          FSharpOption<string> fsharpOption6 = fsharpOption4;
          FSharpOption<string> fsharpOption7 = fsharpOption3;
          FSharpOption<string> fsharpOption8 = fsharpOption2;
          FSharpOption<string> fsharpOption9 = fsharpOption1;
          string str = manufacturer;
          string stringValue = stringToken;
          index = 0;
          for (; index < names.Length; ++index)
            names[index] = ServerCommand.ToWarrantyResponse(arr[index]);
          return new ServerTypes.DeviceWarrantyResponse(stringValue, str, fsharpOption9, fsharpOption8, fsharpOption7, fsharpOption6, fsharpOption5, names, a.unavailable_reason, a.updated_at);
        }

        /// <summary>
        /// Read from ServerDependencyCache on every access, so the lifetime is not fixed here.
        /// </summary>
        [CompilationMapping(SourceConstructFlags.Value)]
        internal static TimeSpan CacheDuration
        {
            get =>
                ServerDependencyCache.CacheLifetime;
        }

        /// <summary>
        /// Shared cache slot holding the UTC time the result was stored and the result itself; None
        /// means nothing has been cached yet.
        /// </summary>
        [CompilationMapping(SourceConstructFlags.Value)]
        internal static FSharpOption<Tuple<DateTime, NetFilters.NetFiltersResult>> CachedNetFilters
        {
            get =>
                ServerDependencyCache.NetFiltersCache;
            set =>
                ServerDependencyCache.NetFiltersCache = value;
        }

        /// <summary>
        /// Returns the cached result while it is fresh, otherwise rebuilds it and stores the fresh
        /// result with a new timestamp. For example, with a five-minute lifetime and an entry
        /// stored at 10:00:00 UTC, a call at 10:04:59 returns the cached value, while a call at
        /// 10:05:00 rebuilds, because the age must be strictly less than the lifetime.
        /// </summary>
        internal static FSharpOption<NetFilters.NetFiltersResult> GetCachedNetFilters()
        {
          var obj1 = Renvato.ServerCommand.CachedNetFilters;
          if (obj1 != null)
          {
            var obj2 = obj1;
            DateTime dateTime = obj2.Value.Item1;
            DateTime utcNow = DateTime.UtcNow;
            var obj3 = Renvato.ServerCommand.CacheDuration;
            // Comparing UtcNow with a stored UtcNow keeps local-time offset changes out of the age
            // calculation.
            if (LanguagePrimitives.HashCompare.GenericLessThanIntrinsic<TimeSpan>(utcNow - dateTime, obj3))
            {
              NetFilters.NetFiltersResult netFiltersResult = obj2.Value.Item2;
              return FSharpOption<NetFilters.NetFiltersResult>.Some(netFiltersResult);
            }
          }
          FSharpOption<NetFilters.NetFiltersResult> netFilters = NetFilters.BuildCurrentResult();
          // When the build yields None, the method returns None and leaves the old, expired entry
          // in place. Because that entry is no longer fresh, the next call tries to build again
          // rather than serving it.
          if (netFilters == null)
            return null;
          FSharpOption<NetFilters.NetFiltersResult> fsharpOption = netFilters;
          NetFilters.NetFiltersResult netFiltersResult1 = fsharpOption.Value;
          // The timestamp is taken after the build finishes, so a slow build does not shorten the
          // new entry's lifetime.
          Tuple<DateTime, NetFilters.NetFiltersResult> tuple = new Tuple<DateTime, NetFilters.NetFiltersResult>(DateTime.UtcNow, netFiltersResult1);
          Renvato.ServerCommand.CachedNetFilters = FSharpOption<Tuple<DateTime, NetFilters.NetFiltersResult>>.Some(tuple);
          NetFilters.NetFiltersResult netFiltersResult2 = fsharpOption.Value;
          return FSharpOption<NetFilters.NetFiltersResult>.Some(netFiltersResult2);
        }

        /// <summary>
        /// Joins the formatted sort items with a looked-up separator, then builds the filter part
        /// and the baseline part. All four pieces are then fed positionally into a looked-up printf
        /// format. An empty sort list joins to an empty string.
        /// </summary>
        internal static string BuildGridQuery(GridRequest a)
        {
          FSharpList<string> list1 = ListModule.Map<SortModelItem, string>(SortModelItemFormatter.Instance, a.sortModelItems);
          string str1 = StringModule.Concat(ResourceDecoder.LookupString(-1293215996), list1);
          string str2;
          // An empty filter map takes a fixed looked-up text instead of an empty join, so the two
          // cases can produce different query text.
          if (a.filterModelMap.IsEmpty)
          {
            str2 = ResourceDecoder.LookupString(-1293252508);
          }
          else
          {
            // Map.toList returns pairs ordered by key, so the same filters always serialize in the
            // same order whatever order they were added in. Each pair is joined with the same
            // separator the sort items use.
            FSharpList<string> list2 = ListModule.Map<Tuple<string, object>, string>(JsonPairSerializer.Instance, MapModule.ToList<string, object>(a.filterModelMap));
            str2 = StringModule.Concat(ResourceDecoder.LookupString(-1293215996), list2);
          }
          string str3 = str2;
          FSharpOption<JToken> fsharpOption = a.baselineToken;
          string str4;
          if (fsharpOption != null)
          {
            // Formatting.None writes compact single-line JSON, so indentation whitespace does not
            // end up in the query.
            str4 = fsharpOption.Value.ToString(Formatting.None);
          }
          else
          {
            str4 = ResourceDecoder.LookupString(-1293252508);
          }
          string str5 = str4;
          // The format consumes exactly four values in this order: sort text, filter text, the
          // include-account-results flag and the baseline text. Reordering the array requires
          // changing the format string to match.
          PrintfFormat<string, Unit, string, string, Tuple<string, string, bool, string>> printfFormat = new PrintfFormat<string, Unit, string, string, Tuple<string, string, bool, string>>(ResourceDecoder.LookupString(-1293172293), new object[4]
          {
             str1,
             str3,
             a.includeAccountResultsFlag,
             str5
          }, null);
          return PrintfModule.PrintFormatToStringThen<string>(printfFormat);
        }

        /// <summary>
        /// Builds a list of string pairs made of one common pair followed by pairs chosen by
        /// resourceType. It then parses the JSON and passes the list, with one root property's
        /// token, to AddMissingColumns. Counting the common pair, the five recognised types get 13,
        /// 8, 2, 6 and 6 pairs, and any other type gets only the common one.
        /// </summary>
        [CompilationArgumentCounts(new int[] {1, 1,})]
        internal static string ApplyDetailColumns(
          string resourceType,
          string json)
        {
          FSharpList<Tuple<string, string>> fsharpList1 = FSharpList<Tuple<string, string>>.Cons(new Tuple<string, string>(ResourceDecoder.LookupString(-1293238560), ResourceDecoder.LookupString(-1293238541)), FSharpList<Tuple<string, string>>.Empty);
          FSharpList<Tuple<string, string>> fsharpList2;
          // string.Equals with two strings is an ordinal, case-sensitive match, so a type that
          // differs only in letter case falls through to the empty list.
          if (string.Equals(resourceType, ResourceDecoder.LookupString(-1293407344)))
          {
            fsharpList2 = FSharpList<Tuple<string, string>>.Cons(new Tuple<string, string>(ResourceDecoder.LookupString(-1293303098), ResourceDecoder.LookupString(-1293349567)), FSharpList<Tuple<string, string>>.Cons(new Tuple<string, string>(ResourceDecoder.LookupString(-1293303244), ResourceDecoder.LookupString(-1293349555)), FSharpList<Tuple<string, string>>.Cons(new Tuple<string, string>(ResourceDecoder.LookupString(-1293303260), ResourceDecoder.LookupString(-1293349700)), FSharpList<Tuple<string, string>>.Cons(new Tuple<string, string>(ResourceDecoder.LookupString(-1293303276), ResourceDecoder.LookupString(-1293349713)), FSharpList<Tuple<string, string>>.Cons(new Tuple<string, string>(ResourceDecoder.LookupString(-1293303288), ResourceDecoder.LookupString(-1293349729)), FSharpList<Tuple<string, string>>.Cons(new Tuple<string, string>(ResourceDecoder.LookupString(-1293303169), ResourceDecoder.LookupString(-1293338775)), FSharpList<Tuple<string, string>>.Cons(new Tuple<string, string>(ResourceDecoder.LookupString(-1293303185), ResourceDecoder.LookupString(-1293400597)), FSharpList<Tuple<string, string>>.Cons(new Tuple<string, string>(ResourceDecoder.LookupString(-1293342569), ResourceDecoder.LookupString(-1293353416)), FSharpList<Tuple<string, string>>.Cons(new Tuple<string, string>(ResourceDecoder.LookupString(-1293303231), ResourceDecoder.LookupString(-1293302347)), FSharpList<Tuple<string, string>>.Cons(new Tuple<string, string>(ResourceDecoder.LookupString(-1293257429), ResourceDecoder.LookupString(-1293302365)), FSharpList<Tuple<string, string>>.Cons(new Tuple<string, string>(ResourceDecoder.LookupString(-1293302355), ResourceDecoder.LookupString(-1293302397)), FSharpList<Tuple<string, string>>.Cons(new Tuple<string, string>(ResourceDecoder.LookupString(-1293217246), ResourceDecoder.LookupString(-1293239440)), FSharpList<Tuple<string, string>>.Empty))))))))))));
          }
          else if (string.Equals(resourceType, ResourceDecoder.LookupString(-1293407349)))
          {
            fsharpList2 = FSharpList<Tuple<string, string>>.Cons(new Tuple<string, string>(ResourceDecoder.LookupString(-1293302387), ResourceDecoder.LookupString(-1293394360)), FSharpList<Tuple<string, string>>.Cons(new Tuple<string, string>(ResourceDecoder.LookupString(-1293302304), ResourceDecoder.LookupString(-1293296023)), FSharpList<Tuple<string, string>>.Cons(new Tuple<string, string>(ResourceDecoder.LookupString(-1293302317), ResourceDecoder.LookupString(-1293296037)), FSharpList<Tuple<string, string>>.Cons(new Tuple<string, string>(ResourceDecoder.LookupString(-1293302333), ResourceDecoder.LookupString(-1293296054)), FSharpList<Tuple<string, string>>.Cons(new Tuple<string, string>(ResourceDecoder.LookupString(-1293302478), ResourceDecoder.LookupString(-1293303372)), FSharpList<Tuple<string, string>>.Cons(new Tuple<string, string>(ResourceDecoder.LookupString(-1293302467), ResourceDecoder.LookupString(-1293394080)), FSharpList<Tuple<string, string>>.Cons(new Tuple<string, string>(ResourceDecoder.LookupString(-1293394226), ResourceDecoder.LookupString(-1293394283)), FSharpList<Tuple<string, string>>.Empty)))))));
          }
          else if (string.Equals(resourceType, ResourceDecoder.LookupString(-1293407235)))
          {
            fsharpList2 = FSharpList<Tuple<string, string>>.Cons(new Tuple<string, string>(ResourceDecoder.LookupString(-1293302505), ResourceDecoder.LookupString(-1293401537)), FSharpList<Tuple<string, string>>.Empty);
          }
          else if (string.Equals(resourceType, ResourceDecoder.LookupString(-1293191372)))
          {
            // The third and fourth pairs here are the same lookups as the last pairs but one of
            // the first branch, so those entries are shared between the two types.
            fsharpList2 = FSharpList<Tuple<string, string>>.Cons(new Tuple<string, string>(ResourceDecoder.LookupString(-1293302517), ResourceDecoder.LookupString(-1293192513)), FSharpList<Tuple<string, string>>.Cons(new Tuple<string, string>(ResourceDecoder.LookupString(-1293302404), ResourceDecoder.LookupString(-1293192557)), FSharpList<Tuple<string, string>>.Cons(new Tuple<string, string>(ResourceDecoder.LookupString(-1293257429), ResourceDecoder.LookupString(-1293302365)), FSharpList<Tuple<string, string>>.Cons(new Tuple<string, string>(ResourceDecoder.LookupString(-1293302355), ResourceDecoder.LookupString(-1293302397)), FSharpList<Tuple<string, string>>.Cons(new Tuple<string, string>(ResourceDecoder.LookupString(-1293302447), ResourceDecoder.LookupString(-1293302454)), FSharpList<Tuple<string, string>>.Empty)))));
          }
          else if (string.Equals(resourceType, ResourceDecoder.LookupString(-1293244996)))
          {
            fsharpList2 = FSharpList<Tuple<string, string>>.Cons(new Tuple<string, string>(ResourceDecoder.LookupString(-1293302594), ResourceDecoder.LookupString(-1293238416)), FSharpList<Tuple<string, string>>.Cons(new Tuple<string, string>(ResourceDecoder.LookupString(-1293302640), ResourceDecoder.LookupString(-1293238427)), FSharpList<Tuple<string, string>>.Cons(new Tuple<string, string>(ResourceDecoder.LookupString(-1293302652), ResourceDecoder.LookupString(-1293238440)), FSharpList<Tuple<string, string>>.Cons(new Tuple<string, string>(ResourceDecoder.LookupString(-1293302533), ResourceDecoder.LookupString(-1293238450)), FSharpList<Tuple<string, string>>.Cons(new Tuple<string, string>(ResourceDecoder.LookupString(-1293302548), ResourceDecoder.LookupString(-1293238595)), FSharpList<Tuple<string, string>>.Empty)))));
          }
          else
          {
            fsharpList2 = FSharpList<Tuple<string, string>>.Empty;
          }
          FSharpList<Tuple<string, string>> fsharpList3 = fsharpList2;
          // Appending puts the common pair first, ahead of every type-specific pair.
          FSharpList<Tuple<string, string>> vals = Operators.op_Append<Tuple<string, string>>(fsharpList1, fsharpList3);
          // JObject.Parse throws when the text is not valid JSON or its root is not an object, so
          // callers must pass a JSON object.
          JObject jobject = JObject.Parse(json);
          JToken jtoken = jobject[ResourceDecoder.LookupString(-1293213795)];
          // When the root property is absent no columns are added, but the output is still
          // re-serialized below.
          if (jtoken != null)
            ServerCommand.AddMissingColumns(resourceType, vals, jtoken, null);
          // The whole object is re-serialized compactly, so the returned text can differ in
          // whitespace from the input even when nothing was added.
          return jobject.ToString(Formatting.None);
        }

        /// <summary>
        /// When no token is supplied, the account result and JSON text go to the callback
        /// untouched. Otherwise the JSON text is parsed as an object, the token is set under one
        /// looked-up property, and the compact result goes to the callback. The account result is
        /// always passed through as received.
        /// </summary>
        [CompilationArgumentCounts(new int[] {1, 1, 2,})]
        internal static FSharpResult<string, string> InjectJsonField(
          FSharpOption<JToken> slaInput,
          FSharpFunc<Tuple<FSharpResult<Account, string>, string>, FSharpResult<string, string>> cb,
          FSharpResult<Account, string> inp,
          string inp2)
        {
          FSharpOption<JToken> fsharpOption = slaInput;
          if (fsharpOption == null)
            return cb.Invoke(new Tuple<FSharpResult<Account, string>, string>(inp, inp2));
          JToken sla = fsharpOption.Value;
          JToken jtoken = sla;
          JObject jobject = JObject.Parse(inp2);
          // Indexer assignment replaces any existing value under that key instead of failing, so
          // an incoming field of the same name is overwritten.
          jobject[ResourceDecoder.LookupString(-1293302588)] = jtoken;
          JObject json = jobject;
          return cb.Invoke(new Tuple<FSharpResult<Account, string>, string>(inp, json.ToString(Formatting.None)));
        }

        /// <summary>
        /// Only the results grid wraps the request's baseline token, in a BaselineApiHandler; the
        /// other grid factories pass the request with just a mapper and query instance.
        /// </summary>
        public static FSharpFunc<FSharpFunc<HttpContext, Task<FSharpOption<HttpContext>>>, FSharpFunc<HttpContext, Task<FSharpOption<HttpContext>>>> CreateResultsGridHandler(
          GridRequest q)
        {
          return new ServerCommand.ResultGridHandler(q, new ServerCommand.BaselineApiHandler(q.baselineToken, ServerCommand.ApiCallMapperD.DefaultInstance), ServerCommand.ResultGridQuery.DefaultInstance);
        }

        public static FSharpFunc<FSharpFunc<HttpContext, Task<FSharpOption<HttpContext>>>, FSharpFunc<HttpContext, Task<FSharpOption<HttpContext>>>> CreateStressGridHandler(
          GridRequest q)
        {
          return new ServerCommand.GridStressPipeline(q, ServerCommand.ApiCallMapperE.DefaultInstance, ServerCommand.StressGridQuery.DefaultInstance);
        }

        public static FSharpFunc<FSharpFunc<HttpContext, Task<FSharpOption<HttpContext>>>, FSharpFunc<HttpContext, Task<FSharpOption<HttpContext>>>> CreateNetworkGridHandler(
          GridRequest q)
        {
          return new ServerCommand.NetworkGridHandler(q, ServerCommand.ApiCallMapperC.DefaultInstance, ServerCommand.NetworkGridQuery.DefaultInstance);
        }

        public static FSharpFunc<FSharpFunc<HttpContext, Task<FSharpOption<HttpContext>>>, FSharpFunc<HttpContext, Task<FSharpOption<HttpContext>>>> CreateBatteryGridHandler(
          GridRequest q)
        {
          return new ServerCommand.BatteryGridHandler(q, ServerCommand.ApiCallMapperB.DefaultInstance, ServerCommand.BatteryGridQuery.DefaultInstance);
        }

        public static FSharpFunc<FSharpFunc<HttpContext, Task<FSharpOption<HttpContext>>>, FSharpFunc<HttpContext, Task<FSharpOption<HttpContext>>>> CreateAiGridHandler(
          GridRequest q)
        {
          return new ServerCommand.AiGridHandler(q, ServerCommand.ApiCallMapper.DefaultInstance, ServerCommand.AiGridQuery.DefaultInstance);
        }

        /// <summary>
        /// Giraffe-style gate: a missing header or one that does not match the store's apiToken
        /// sets 401 and ends the pipeline through earlyReturn without calling next.
        /// </summary>
        [CompilationArgumentCounts(new int[] { 1, 1, 1, })]
        public static Task<FSharpOption<HttpContext>> RequireStoreToken(
          Unit _arg1,
          FSharpFunc<HttpContext, Task<FSharpOption<HttpContext>>> next,
          HttpContext ctx)
        {
          FSharpResult<string, string> requestHeader = HttpContextExtensions.GetRequestHeader(ctx, ResourceDecoder.LookupString(-1293282010));
          if (requestHeader.IsError)
          {
            ctx.Response.StatusCode = 401;
            return Giraffe.Core.earlyReturn.Invoke(ctx);
          }
          string resultValue = requestHeader.ResultValue;
          // The token is read from the store on every request, so a changed apiToken takes effect
          // on the next call. The match is ordinal and case sensitive, and a null stored token
          // never equals a present header value.
          if (string.Equals(resultValue, State.store.GetState().apiToken))
            return next.Invoke(ctx);
          ctx.Response.StatusCode = 401;
          return Giraffe.Core.earlyReturn.Invoke(ctx);
        }

        /// <summary>
        /// Looked up in ServerDependencyCache on each access rather than held in this class.
        /// </summary>
        [CompilationMapping(SourceConstructFlags.Value)]
        public static FSharpFunc<FSharpFunc<HttpContext, Task<FSharpOption<HttpContext>>>, FSharpFunc<HttpContext, Task<FSharpOption<HttpContext>>>> DefaultPipeline
        {
            get =>
                ServerDependencyCache.PrimaryHttpFilter;
        }

        /// <summary>
        /// Ignores its argument and always returns the same shared handler instance; the handler
        /// factories below follow the same shape.
        /// </summary>
        internal static FSharpFunc<
              FSharpFunc<HttpContext, Task<FSharpOption<HttpContext>>>,
              FSharpFunc<HttpContext, Task<FSharpOption<HttpContext>>>> PassThroughHandler(
                Tuple<
                  FSharpFunc<
                    HttpContext,
                    Task<FSharpOption<HttpContext>>>,
                  HttpContext> _arg4)
        {
          return ServerCommand.NullableHandler.Instance;
        }

        internal static FSharpFunc<
              FSharpFunc<HttpContext, Task<FSharpOption<HttpContext>>>,
              FSharpFunc<HttpContext, Task<FSharpOption<HttpContext>>>> TestStateHandler(
                Tuple<
                  FSharpFunc<
                    HttpContext,
                    Task<FSharpOption<HttpContext>>>,
                  HttpContext> _arg3)
        {
          // State is read when this method is called, so the handler writes the test state as it
          // was at that moment, not as it is when the response is sent.
          State.TestState testState = State.store.GetState().Test;
          return new ServerCommand.JsonWriteHandler(testState);
        }

        internal static FSharpFunc<
              FSharpFunc<HttpContext, Task<FSharpOption<HttpContext>>>,
              FSharpFunc<HttpContext, Task<FSharpOption<HttpContext>>>> ErrorHandler(
                Tuple<
                  FSharpFunc<
                    HttpContext,
                    Task<FSharpOption<HttpContext>>>,
                  HttpContext> _arg2)
        {
          // Returns a shared instance, so no per-request data is captured here.
          return ServerCommand.ConditionalHandlerInvoker.Instance;
        }

        internal static FSharpFunc<
              FSharpFunc<HttpContext, Task<FSharpOption<HttpContext>>>,
              FSharpFunc<HttpContext, Task<FSharpOption<HttpContext>>>> StatusHandler(
                Tuple<
                  FSharpFunc<
                    HttpContext,
                    Task<FSharpOption<HttpContext>>>,
                  HttpContext> _arg1)
        {
          // Also returns a shared instance and ignores the tuple argument.
          return ServerCommand.OptionalHandlerInvoker.Instance;
        }

        internal static FSharpFunc<
              FSharpFunc<HttpContext, Task<FSharpOption<HttpContext>>>,
              FSharpFunc<HttpContext, Task<FSharpOption<HttpContext>>>> ResetHandler(
                Tuple<
                  FSharpFunc<
                    HttpContext,
                    Task<FSharpOption<HttpContext>>>,
                  HttpContext> _arg5)
        {
          // Returns the shared fallback invoker whatever the context passed in.
          return ServerCommand.FallbackHandlerInvoker.Instance;
        }

        internal static FSharpFunc<
              FSharpFunc<HttpContext, Task<FSharpOption<HttpContext>>>,
              FSharpFunc<HttpContext, Task<FSharpOption<HttpContext>>>> ConfigHandler(
                Tuple<
                  FSharpFunc<
                    HttpContext,
                    Task<FSharpOption<HttpContext>>>,
                  HttpContext> _arg4)
        {
          // Returns the shared pipeline instance rather than building one per call.
          return ServerCommand.HandlerPipeline.SharedInstance;
        }

        internal static FSharpFunc<
              FSharpFunc<HttpContext, Task<FSharpOption<HttpContext>>>,
              FSharpFunc<HttpContext, Task<FSharpOption<HttpContext>>>> HealthHandler(
                Tuple<
                  FSharpFunc<
                    HttpContext,
                    Task<FSharpOption<HttpContext>>>,
                  HttpContext> _arg3)
        {
          // Returns the shared binding handler; the tuple argument is not used.
          return ServerCommand.BindingHandler.SharedInstance;
        }
    }
}
