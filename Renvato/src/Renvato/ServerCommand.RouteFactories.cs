/*
 * Builds the route handlers for the server's HTTP endpoints, with one factory method per endpoint.
 * Every method takes the same tuple of a next function and an HttpContext. Each returns a function
 * that turns a next function (HttpContext to a Task of an optional HttpContext) into another
 * function of that same type, so the routes compose like any handler of that shape. All but the
 * status route fetch two static function values: one keyed by a string and one keyed by a typed
 * request record. They pass both to an endpoint class, and none of the methods calls another.
 */
using System;
using System.Threading.Tasks;
using Microsoft.AspNetCore.Http;
using Microsoft.FSharp.Core;
namespace Renvato
{
  public static partial class ServerCommand
  {
    /// <summary>
    /// Of all the routes here, only login takes its request type from ApiTypes instead of
    /// ServerTypes, so a change to ApiTypes.LoginRequest reaches this route and no other.
    /// </summary>
    internal static FSharpFunc<
      FSharpFunc<HttpContext, Task<FSharpOption<HttpContext>>>,
      FSharpFunc<HttpContext, Task<FSharpOption<HttpContext>>>
    > CreateLoginRoute(Tuple<FSharpFunc<HttpContext, Task<FSharpOption<HttpContext>>>, HttpContext> a)
    {
      // Maps a string to a handler transformer with exactly the same return type as the login
      // function below, so the endpoint gets back a handler of one shape whichever of the two it
      // applies.
      FSharpFunc<
        string,
        FSharpFunc<
          FSharpFunc<HttpContext, Task<FSharpOption<HttpContext>>>,
          FSharpFunc<HttpContext, Task<FSharpOption<HttpContext>>>
        >
      > b = LoginRouteHolder.Instance;
      // Keyed by the login request record instead of a string, but it returns the same transformer
      // type.
      FSharpFunc<
        ApiTypes.LoginRequest,
        FSharpFunc<
          FSharpFunc<HttpContext, Task<FSharpOption<HttpContext>>>,
          FSharpFunc<HttpContext, Task<FSharpOption<HttpContext>>>
        >
      > c = LoginHandlerHolder.Instance;
      // The string-keyed function goes first and the typed function second, the order every
      // factory in this group keeps.
      return new LoginBindingHandler(b, c);
    }
    /// <summary>
    /// Has the same structure as the login factory, but the typed function is keyed by
    /// ServerTypes.SetTeamRequest.
    /// </summary>
    internal static FSharpFunc<
      FSharpFunc<HttpContext, Task<FSharpOption<HttpContext>>>,
      FSharpFunc<HttpContext, Task<FSharpOption<HttpContext>>>
    > CreateSetTeamRoute(Tuple<FSharpFunc<HttpContext, Task<FSharpOption<HttpContext>>>, HttpContext> a)
    {
      // This string-keyed function comes from AuxiliaryStringRouteFactory, and CreateSetTeamRoute
      // is the only method here that reads from it.
      FSharpFunc<
        string,
        FSharpFunc<
          FSharpFunc<HttpContext, Task<FSharpOption<HttpContext>>>,
          FSharpFunc<HttpContext, Task<FSharpOption<HttpContext>>>
        >
      > b = AuxiliaryStringRouteFactory.Instance;
      // Here the instance is read through a member named SetTeamHandlerInstance, not Instance as
      // in most holders.
      FSharpFunc<
        ServerTypes.SetTeamRequest,
        FSharpFunc<
          FSharpFunc<HttpContext, Task<FSharpOption<HttpContext>>>,
          FSharpFunc<HttpContext, Task<FSharpOption<HttpContext>>>
        >
      > c = SetTeamHandler.SetTeamHandlerInstance;
      // Both values go to SetTeamBindingHandler, string-keyed function first.
      return new SetTeamBindingHandler(b, c);
    }
    /// <summary>
    /// Differs from every other factory here: no string-keyed or typed-request function is fetched.
    /// </summary>
    internal static FSharpFunc<
      FSharpFunc<HttpContext, Task<FSharpOption<HttpContext>>>,
      FSharpFunc<HttpContext, Task<FSharpOption<HttpContext>>>
    > CreateStatusRoute(Tuple<FSharpFunc<HttpContext, Task<FSharpOption<HttpContext>>>, HttpContext> a)
    {
      // Returns the prebuilt static handler as is, with no wrapping endpoint object.
      return DefaultHandler2.DefaultHandlerInstance;
    }
    /// <summary>
    /// Both export factories use ServerTypes.ExportRequest as their typed key. This one pairs it
    /// with ErrorHandlerFactory and ExportHandler, while the archive route below uses its own
    /// holders.
    /// </summary>
    internal static FSharpFunc<
      FSharpFunc<HttpContext, Task<FSharpOption<HttpContext>>>,
      FSharpFunc<HttpContext, Task<FSharpOption<HttpContext>>>
    > CreateExportRoute(Tuple<FSharpFunc<HttpContext, Task<FSharpOption<HttpContext>>>, HttpContext> a)
    {
      // The string-keyed function for export is read from ErrorHandlerFactory.
      FSharpFunc<
        string,
        FSharpFunc<
          FSharpFunc<HttpContext, Task<FSharpOption<HttpContext>>>,
          FSharpFunc<HttpContext, Task<FSharpOption<HttpContext>>>
        >
      > b = ErrorHandlerFactory.Instance;
      // Its request type is shared with the archive route, so a change to ExportRequest reaches
      // both endpoints.
      FSharpFunc<
        ServerTypes.ExportRequest,
        FSharpFunc<
          FSharpFunc<HttpContext, Task<FSharpOption<HttpContext>>>,
          FSharpFunc<HttpContext, Task<FSharpOption<HttpContext>>>
        >
      > c = ExportHandler.ExportHandlerInstance;
      // ExportBindingHandler receives the error factory first and the export function second.
      return new ExportBindingHandler(b, c);
    }
    /// <summary>
    /// Reuses ExportRequest but swaps in separate holders and the ExportArchiveEndpoint class, so
    /// the archive route can change without touching plain export.
    /// </summary>
    internal static FSharpFunc<
      FSharpFunc<HttpContext, Task<FSharpOption<HttpContext>>>,
      FSharpFunc<HttpContext, Task<FSharpOption<HttpContext>>>
    > CreateExportArchiveRoute(Tuple<FSharpFunc<HttpContext, Task<FSharpOption<HttpContext>>>, HttpContext> a)
    {
      // Reads the string-keyed function from a holder of its own, separate from the one the plain
      // export route uses.
      FSharpFunc<
        string,
        FSharpFunc<
          FSharpFunc<HttpContext, Task<FSharpOption<HttpContext>>>,
          FSharpFunc<HttpContext, Task<FSharpOption<HttpContext>>>
        >
      > b = ExportArchiveRouteHolder.Instance;
      // The typed function comes from ExportArchiveHandlerHolder, not ExportHandler.
      FSharpFunc<
        ServerTypes.ExportRequest,
        FSharpFunc<
          FSharpFunc<HttpContext, Task<FSharpOption<HttpContext>>>,
          FSharpFunc<HttpContext, Task<FSharpOption<HttpContext>>>
        >
      > c = ExportArchiveHandlerHolder.Instance;
      // Builds an ExportArchiveEndpoint from the archive-specific pair, string-keyed function
      // first.
      return new ExportArchiveEndpoint(b, c);
    }
    /// <summary>
    /// Pairs ParamRouteFactory with the storage probe function keyed by StorageProbeRequest.
    /// </summary>
    internal static FSharpFunc<
      FSharpFunc<HttpContext, Task<FSharpOption<HttpContext>>>,
      FSharpFunc<HttpContext, Task<FSharpOption<HttpContext>>>
    > CreateStorageProbeRoute(
      Tuple<FSharpFunc<HttpContext, Task<FSharpOption<HttpContext>>>, HttpContext> a
    )
    {
      // ParamRouteFactory supplies the string-keyed function, and only this method reads it.
      FSharpFunc<
        string,
        FSharpFunc<
          FSharpFunc<HttpContext, Task<FSharpOption<HttpContext>>>,
          FSharpFunc<HttpContext, Task<FSharpOption<HttpContext>>>
        >
      > b = ParamRouteFactory.Instance;
      // Keyed by StorageProbeRequest, it yields the same transformer type as the string function
      // above.
      FSharpFunc<
        ServerTypes.StorageProbeRequest,
        FSharpFunc<
          FSharpFunc<HttpContext, Task<FSharpOption<HttpContext>>>,
          FSharpFunc<HttpContext, Task<FSharpOption<HttpContext>>>
        >
      > c = StorageProbeHandler.Instance;
      // StorageProbeBindingHandler gets the pair in the usual order, string-keyed first.
      return new StorageProbeBindingHandler(b, c);
    }
    /// <summary>
    /// The stress route keeps to the two-holder pattern, keyed by StressRequest.
    /// </summary>
    internal static FSharpFunc<
      FSharpFunc<HttpContext, Task<FSharpOption<HttpContext>>>,
      FSharpFunc<HttpContext, Task<FSharpOption<HttpContext>>>
    > CreateStressRoute(Tuple<FSharpFunc<HttpContext, Task<FSharpOption<HttpContext>>>, HttpContext> a)
    {
      FSharpFunc<
        string,
        FSharpFunc<
          FSharpFunc<HttpContext, Task<FSharpOption<HttpContext>>>,
          FSharpFunc<HttpContext, Task<FSharpOption<HttpContext>>>
        >
      > b = StressRouteHolder.Instance;
      // Reads the typed function for StressRequest from StressHandlerHolder.
      FSharpFunc<
        ServerTypes.StressRequest,
        FSharpFunc<
          FSharpFunc<HttpContext, Task<FSharpOption<HttpContext>>>,
          FSharpFunc<HttpContext, Task<FSharpOption<HttpContext>>>
        >
      > c = StressHandlerHolder.Instance;
      // Wraps both functions in a StressEndpoint.
      return new StressEndpoint(b, c);
    }
    /// <summary>
    /// The log route's string-keyed function is read through a member named
    /// StringRouteFactoryBInstance.
    /// </summary>
    internal static FSharpFunc<
      FSharpFunc<HttpContext, Task<FSharpOption<HttpContext>>>,
      FSharpFunc<HttpContext, Task<FSharpOption<HttpContext>>>
    > CreateLogRoute(Tuple<FSharpFunc<HttpContext, Task<FSharpOption<HttpContext>>>, HttpContext> a)
    {
      FSharpFunc<
        string,
        FSharpFunc<
          FSharpFunc<HttpContext, Task<FSharpOption<HttpContext>>>,
          FSharpFunc<HttpContext, Task<FSharpOption<HttpContext>>>
        >
      > b = LogRouteHolder.StringRouteFactoryBInstance;
      // Keyed by LogRequest, it returns the same handler transformer as the string function.
      FSharpFunc<
        ServerTypes.LogRequest,
        FSharpFunc<
          FSharpFunc<HttpContext, Task<FSharpOption<HttpContext>>>,
          FSharpFunc<HttpContext, Task<FSharpOption<HttpContext>>>
        >
      > c = LogHandlerHolder.Instance;
      // LogEndpoint receives the two functions in the standard order.
      return new LogEndpoint(b, c);
    }
    /// <summary>
    /// The software route takes its string-keyed function from RouteBinder2, a holder whose name
    /// does not follow the route name.
    /// </summary>
    internal static FSharpFunc<
      FSharpFunc<HttpContext, Task<FSharpOption<HttpContext>>>,
      FSharpFunc<HttpContext, Task<FSharpOption<HttpContext>>>
    > CreateSoftwareRoute(Tuple<FSharpFunc<HttpContext, Task<FSharpOption<HttpContext>>>, HttpContext> a)
    {
      FSharpFunc<
        string,
        FSharpFunc<
          FSharpFunc<HttpContext, Task<FSharpOption<HttpContext>>>,
          FSharpFunc<HttpContext, Task<FSharpOption<HttpContext>>>
        >
      > b = RouteBinder2.RouteBinderInstance;
      // The typed function is read through SoftwareRequestHandlerInstance and keyed by
      // SoftwareRequest.
      FSharpFunc<
        ServerTypes.SoftwareRequest,
        FSharpFunc<
          FSharpFunc<HttpContext, Task<FSharpOption<HttpContext>>>,
          FSharpFunc<HttpContext, Task<FSharpOption<HttpContext>>>
        >
      > c = SoftwareHandlerHolder.SoftwareRequestHandlerInstance;
      // The endpoint class here is RequestParsingHandler, not one named for the route.
      return new RequestParsingHandler(b, c);
    }
    /// <summary>
    /// The drivers route reads both functions through members that carry the drivers prefix.
    /// </summary>
    internal static FSharpFunc<
      FSharpFunc<HttpContext, Task<FSharpOption<HttpContext>>>,
      FSharpFunc<HttpContext, Task<FSharpOption<HttpContext>>>
    > CreateDriversRoute(Tuple<FSharpFunc<HttpContext, Task<FSharpOption<HttpContext>>>, HttpContext> a)
    {
      FSharpFunc<
        string,
        FSharpFunc<
          FSharpFunc<HttpContext, Task<FSharpOption<HttpContext>>>,
          FSharpFunc<HttpContext, Task<FSharpOption<HttpContext>>>
        >
      > b = DriversRouteHolder.DriversRouteHolderInstance;
      // Keyed by DriversRequest, and read through DriversRequestHandlerInstance.
      FSharpFunc<
        ServerTypes.DriversRequest,
        FSharpFunc<
          FSharpFunc<HttpContext, Task<FSharpOption<HttpContext>>>,
          FSharpFunc<HttpContext, Task<FSharpOption<HttpContext>>>
        >
      > c = DriversHandlerHolder.DriversRequestHandlerInstance;
      // Both functions go to DriversEndpoint, string-keyed first.
      return new DriversEndpoint(b, c);
    }
    /// <summary>
    /// The patches route reads its string function through RouteKeyBinderInstance.
    /// </summary>
    internal static FSharpFunc<
      FSharpFunc<HttpContext, Task<FSharpOption<HttpContext>>>,
      FSharpFunc<HttpContext, Task<FSharpOption<HttpContext>>>
    > CreatePatchesRoute(Tuple<FSharpFunc<HttpContext, Task<FSharpOption<HttpContext>>>, HttpContext> a)
    {
      FSharpFunc<
        string,
        FSharpFunc<
          FSharpFunc<HttpContext, Task<FSharpOption<HttpContext>>>,
          FSharpFunc<HttpContext, Task<FSharpOption<HttpContext>>>
        >
      > b = PatchesRouteHolder.RouteKeyBinderInstance;
      // PatchesHandlerHolder.Instance supplies the function keyed by PatchesRequest.
      FSharpFunc<
        ServerTypes.PatchesRequest,
        FSharpFunc<
          FSharpFunc<HttpContext, Task<FSharpOption<HttpContext>>>,
          FSharpFunc<HttpContext, Task<FSharpOption<HttpContext>>>
        >
      > c = PatchesHandlerHolder.Instance;
      // PatchesBindingHandler receives the pair in the usual order.
      return new PatchesBindingHandler(b, c);
    }
    /// <summary>
    /// Pairs the crashes string function with the one keyed by CrashesRequest.
    /// </summary>
    internal static FSharpFunc<
      FSharpFunc<HttpContext, Task<FSharpOption<HttpContext>>>,
      FSharpFunc<HttpContext, Task<FSharpOption<HttpContext>>>
    > CreateCrashesRoute(Tuple<FSharpFunc<HttpContext, Task<FSharpOption<HttpContext>>>, HttpContext> a)
    {
      FSharpFunc<
        string,
        FSharpFunc<
          FSharpFunc<HttpContext, Task<FSharpOption<HttpContext>>>,
          FSharpFunc<HttpContext, Task<FSharpOption<HttpContext>>>
        >
      > b = CrashesRouteHolder.Instance;
      FSharpFunc<
        ServerTypes.CrashesRequest,
        FSharpFunc<
          FSharpFunc<HttpContext, Task<FSharpOption<HttpContext>>>,
          FSharpFunc<HttpContext, Task<FSharpOption<HttpContext>>>
        >
      > c = CrashesHandlerHolder.Instance;
      // Wraps both in a CrashesBindingHandler.
      return new CrashesBindingHandler(b, c);
    }
    /// <summary>
    /// Crash capture takes its string function from CaptureStringFactory and its typed function
    /// from CrashCaptureHandlerHolder.
    /// </summary>
    internal static FSharpFunc<
      FSharpFunc<HttpContext, Task<FSharpOption<HttpContext>>>,
      FSharpFunc<HttpContext, Task<FSharpOption<HttpContext>>>
    > CreateCrashCaptureRoute(Tuple<FSharpFunc<HttpContext, Task<FSharpOption<HttpContext>>>, HttpContext> a)
    {
      FSharpFunc<
        string,
        FSharpFunc<
          FSharpFunc<HttpContext, Task<FSharpOption<HttpContext>>>,
          FSharpFunc<HttpContext, Task<FSharpOption<HttpContext>>>
        >
      > b = CaptureStringFactory.Instance;
      // Keyed by CrashCaptureRequest, separate from the crashes listing route above.
      FSharpFunc<
        ServerTypes.CrashCaptureRequest,
        FSharpFunc<
          FSharpFunc<HttpContext, Task<FSharpOption<HttpContext>>>,
          FSharpFunc<HttpContext, Task<FSharpOption<HttpContext>>>
        >
      > c = CrashCaptureHandlerHolder.Instance;
      // CrashCaptureEndpoint gets the string-keyed function first.
      return new CrashCaptureEndpoint(b, c);
    }
    /// <summary>
    /// The last factory pairs a string route builder with the function keyed by
    /// PowerTransitionsRefreshRequest.
    /// </summary>
    internal static FSharpFunc<
      FSharpFunc<HttpContext, Task<FSharpOption<HttpContext>>>,
      FSharpFunc<HttpContext, Task<FSharpOption<HttpContext>>>
    > CreatePowerTransitionsRefreshRoute(Tuple<FSharpFunc<HttpContext, Task<FSharpOption<HttpContext>>>, HttpContext> a)
    {
      // This string function is read through a member named StringRouteBuilderInstance.
      FSharpFunc<
        string,
        FSharpFunc<
          FSharpFunc<HttpContext, Task<FSharpOption<HttpContext>>>,
          FSharpFunc<HttpContext, Task<FSharpOption<HttpContext>>>
        >
      > b = PowerRefreshRouteHolder.StringRouteBuilderInstance;
      // PowerRefreshHandlerHolder.Instance supplies the function keyed by the refresh request
      // record.
      FSharpFunc<
        ServerTypes.PowerTransitionsRefreshRequest,
        FSharpFunc<
          FSharpFunc<HttpContext, Task<FSharpOption<HttpContext>>>,
          FSharpFunc<HttpContext, Task<FSharpOption<HttpContext>>>
        >
      > c = PowerRefreshHandlerHolder.Instance;
      // PowerRefreshEndpoint receives the pair in the same order as every other endpoint here.
      return new PowerRefreshEndpoint(b, c);
    }
  }
}
