/*
 * Builds the Giraffe HttpHandler closures for two JSON endpoints, one whose body is bound to
 * ServerTypes.AiModelAddRequest and one bound to ServerTypes.IpLookupRequest. Each handler takes
 * the next HttpFunc and the HttpContext and returns a Task of an optional context, where None
 * means the request was skipped. The binders pass the request body through Extensions.TryBindJson,
 * which sends a parse failure message to one function and a bound request to another. The route
 * dispatchers match a fixed path read from ResourceDecoder. The composers hand the continuation,
 * wrapped in pass-through forwarders, to BindIpLookup or BindNetwork.
 */
using System;
using Microsoft.FSharp.Core;
using System.Diagnostics;
using System.Threading.Tasks;
using Microsoft.AspNetCore.Http;
using Giraffe;
namespace Renvato{
public static partial class ServerCommand{
/// <summary>
/// Pass-through HttpFunc that runs the captured continuation with the same context and adds no
/// behaviour, so its result, Some to continue or None to skip, is exactly what next returns.
/// </summary>
[System.Serializable]
internal sealed class ForwardHandler3 : FSharpFunc<HttpContext,Task<FSharpOption<HttpContext>>> {
/// <summary>
/// Set once by the constructor; Invoke dereferences it with no null check, so a null here fails on
/// the first request that reaches this wrapper.
/// </summary>
[DebuggerBrowsable(DebuggerBrowsableState.Never)]
public FSharpFunc<HttpContext,Task<FSharpOption<HttpContext>>> next;

[DebuggerNonUserCode]
internal ForwardHandler3(FSharpFunc<HttpContext,Task<FSharpOption<HttpContext>>> a){
next=a;
}
public override Task<FSharpOption<HttpContext>> Invoke(HttpContext a){
return next.Invoke(a);
}
}
/// <summary>
/// Same pass-through shape as ForwardHandler3, delegating every Invoke to next unchanged.
/// </summary>
[System.Serializable]
internal sealed class ForwardContextHandler : FSharpFunc<HttpContext,Task<FSharpOption<HttpContext>>> {
[DebuggerBrowsable(DebuggerBrowsableState.Never)]
public FSharpFunc<HttpContext,Task<FSharpOption<HttpContext>>> next;

[DebuggerNonUserCode]
internal ForwardContextHandler(FSharpFunc<HttpContext,Task<FSharpOption<HttpContext>>> a){
next=a;
}
public override Task<FSharpOption<HttpContext>> Invoke(HttpContext a){
return next.Invoke(a);
}
}
/// <summary>
/// Curried string-to-HttpHandler function that only forwards its argument to
/// ComposeRoute&lt;string&gt;; its type matches the parsingErrorHandler slot the binders take. It
/// holds no state, so the single Instance is shared.
/// </summary>
[System.Serializable]
internal sealed class AiModelAddRoutePath : FSharpFunc<string,FSharpFunc<FSharpFunc<HttpContext,Task<FSharpOption<HttpContext>>>,FSharpFunc<HttpContext,Task<FSharpOption<HttpContext>>>>> {
[DebuggerNonUserCode]
internal AiModelAddRoutePath(){
}
internal static readonly ServerCommand.AiModelAddRoutePath Instance=new ServerCommand.AiModelAddRoutePath();
public override FSharpFunc<FSharpFunc<HttpContext,Task<FSharpOption<HttpContext>>>,FSharpFunc<HttpContext,Task<FSharpOption<HttpContext>>>> Invoke(string a){
return ServerCommand.ComposeRoute<string>(a);
}
}
/// <summary>
/// Turns a bound AiModelAddRequest into an HttpHandler through CreateAddModelHandler; its type
/// matches the successHandler slot of AiModelAddBinder.
/// </summary>
[System.Serializable]
internal sealed class AiModelAddHandlerFactory : FSharpFunc<ServerTypes.AiModelAddRequest,FSharpFunc<FSharpFunc<HttpContext,Task<FSharpOption<HttpContext>>>,FSharpFunc<HttpContext,Task<FSharpOption<HttpContext>>>>> {
[DebuggerNonUserCode]
internal AiModelAddHandlerFactory(){
}
internal static readonly ServerCommand.AiModelAddHandlerFactory Instance=new ServerCommand.AiModelAddHandlerFactory();
public override FSharpFunc<FSharpFunc<HttpContext,Task<FSharpOption<HttpContext>>>,FSharpFunc<HttpContext,Task<FSharpOption<HttpContext>>>> Invoke(ServerTypes.AiModelAddRequest a){
return ServerCommand.CreateAddModelHandler(a);
}
}
/// <summary>
/// HttpHandler that reads the request body as JSON into AiModelAddRequest. Deriving from
/// OptimizedClosures lets a caller holding both next and ctx call the two-argument Invoke directly,
/// without building an intermediate partial closure.
/// </summary>
[System.Serializable]
internal sealed class AiModelAddBinder : OptimizedClosures.FSharpFunc<FSharpFunc<HttpContext,Task<FSharpOption<HttpContext>>>,HttpContext,Task<FSharpOption<HttpContext>>> {
/// <summary>
/// Receives the error text when the body cannot be bound, and builds the handler that answers the
/// request in that case.
/// </summary>
[DebuggerBrowsable(DebuggerBrowsableState.Never)]
public FSharpFunc<string,FSharpFunc<FSharpFunc<HttpContext,Task<FSharpOption<HttpContext>>>,FSharpFunc<HttpContext,Task<FSharpOption<HttpContext>>>>> parsingErrorHandler;
/// <summary>
/// Receives the bound request; the handler it returns is then run with the same next and context.
/// </summary>
[DebuggerBrowsable(DebuggerBrowsableState.Never)]
public FSharpFunc<ServerTypes.AiModelAddRequest,FSharpFunc<FSharpFunc<HttpContext,Task<FSharpOption<HttpContext>>>,FSharpFunc<HttpContext,Task<FSharpOption<HttpContext>>>>> successHandler;

[DebuggerNonUserCode]
internal AiModelAddBinder(FSharpFunc<string,FSharpFunc<FSharpFunc<HttpContext,Task<FSharpOption<HttpContext>>>,FSharpFunc<HttpContext,Task<FSharpOption<HttpContext>>>>> a,FSharpFunc<ServerTypes.AiModelAddRequest,FSharpFunc<FSharpFunc<HttpContext,Task<FSharpOption<HttpContext>>>,FSharpFunc<HttpContext,Task<FSharpOption<HttpContext>>>>> b){
parsingErrorHandler=a;
successHandler=b;
}
public override Task<FSharpOption<HttpContext>> Invoke(FSharpFunc<HttpContext,Task<FSharpOption<HttpContext>>> a,HttpContext b){
// Per request only one of the two functions is used: the error function when binding fails, the
// success function otherwise.
return Extensions.TryBindJson<ServerTypes.AiModelAddRequest>(parsingErrorHandler,successHandler,a,b);
}
}
/// <summary>
/// Path filter placed in front of the add-model chain.
/// </summary>
[System.Serializable]
internal sealed class RouteDispatch : OptimizedClosures.FSharpFunc<FSharpFunc<HttpContext,Task<FSharpOption<HttpContext>>>,HttpContext,Task<FSharpOption<HttpContext>>> {
[DebuggerNonUserCode]
internal RouteDispatch(){
}
internal static readonly ServerCommand.RouteDispatch Instance=new ServerCommand.RouteDispatch();
public override Task<FSharpOption<HttpContext>> Invoke(FSharpFunc<HttpContext,Task<FSharpOption<HttpContext>>> a,HttpContext b){
// Giraffe's route compares the request path with the looked-up string; on a match it calls next
// with the context, otherwise it returns a completed None so routing moves on to other handlers.
return Giraffe.Routing.route(ResourceDecoder.LookupString(-1293295771),a,b);
}
}
/// <summary>
/// Composer for the IP lookup chain.
/// </summary>
[System.Serializable]
internal sealed class HandlerComposer : OptimizedClosures.FSharpFunc<FSharpFunc<HttpContext,Task<FSharpOption<HttpContext>>>,HttpContext,Task<FSharpOption<HttpContext>>> {
[DebuggerNonUserCode]
internal HandlerComposer(){
}
internal static readonly ServerCommand.HandlerComposer Instance=new ServerCommand.HandlerComposer();
public override Task<FSharpOption<HttpContext>> Invoke(FSharpFunc<HttpContext,Task<FSharpOption<HttpContext>>> a,HttpContext b){
// BindIpLookup takes the continuation, wrapped in a ForwardContextFunc, and the context as one
// tuple and yields a curried handler. InvokeFast then applies that handler to a second wrapper of
// the same continuation and the same context in one call. Both wrappers forward to a, so any stage
// that reaches either of them ends in the same next function.
return FSharpFunc<FSharpFunc<HttpContext,Task<FSharpOption<HttpContext>>>,HttpContext>.InvokeFast<Task<FSharpOption<HttpContext>>>(ServerCommand.BindIpLookup(new Tuple<FSharpFunc<HttpContext,Task<FSharpOption<HttpContext>>>,HttpContext>(new ServerCommand.ForwardContextFunc(a), b)), new ServerCommand.ForwardTaskFunc(a), b);
}
}
/// <summary>
/// Forwarder that travels to BindIpLookup inside its tuple argument.
/// </summary>
[System.Serializable]
internal sealed class ForwardContextFunc : FSharpFunc<HttpContext,Task<FSharpOption<HttpContext>>> {
[DebuggerBrowsable(DebuggerBrowsableState.Never)]
public FSharpFunc<HttpContext,Task<FSharpOption<HttpContext>>> next;

[DebuggerNonUserCode]
internal ForwardContextFunc(FSharpFunc<HttpContext,Task<FSharpOption<HttpContext>>> a){
next=a;
}
public override Task<FSharpOption<HttpContext>> Invoke(HttpContext a){
return next.Invoke(a);
}
}
/// <summary>
/// Forwarder passed as next to the handler that BindIpLookup returns.
/// </summary>
[System.Serializable]
internal sealed class ForwardTaskFunc : FSharpFunc<HttpContext,Task<FSharpOption<HttpContext>>> {
[DebuggerBrowsable(DebuggerBrowsableState.Never)]
public FSharpFunc<HttpContext,Task<FSharpOption<HttpContext>>> next;

[DebuggerNonUserCode]
internal ForwardTaskFunc(FSharpFunc<HttpContext,Task<FSharpOption<HttpContext>>> a){
next=a;
}
public override Task<FSharpOption<HttpContext>> Invoke(HttpContext a){
return next.Invoke(a);
}
}
/// <summary>
/// Same role as AiModelAddRoutePath, filling the string-taking slot of the IP lookup binder.
/// </summary>
[System.Serializable]
internal sealed class IpLookupRoutePath : FSharpFunc<string,FSharpFunc<FSharpFunc<HttpContext,Task<FSharpOption<HttpContext>>>,FSharpFunc<HttpContext,Task<FSharpOption<HttpContext>>>>> {
[DebuggerNonUserCode]
internal IpLookupRoutePath(){
}
internal static readonly ServerCommand.IpLookupRoutePath Instance=new ServerCommand.IpLookupRoutePath();
public override FSharpFunc<FSharpFunc<HttpContext,Task<FSharpOption<HttpContext>>>,FSharpFunc<HttpContext,Task<FSharpOption<HttpContext>>>> Invoke(string a){
return ServerCommand.ComposeRoute<string>(a);
}
}
/// <summary>
/// Three-argument handler that passes request, next and context straight to HandleIpLookup, so a
/// full call allocates no curried steps.
/// </summary>
[System.Serializable]
internal sealed class IpLookupHandler : OptimizedClosures.FSharpFunc<ServerTypes.IpLookupRequest,FSharpFunc<HttpContext,Task<FSharpOption<HttpContext>>>,HttpContext,Task<FSharpOption<HttpContext>>> {
[DebuggerNonUserCode]
internal IpLookupHandler(){
}
internal static readonly ServerCommand.IpLookupHandler Instance=new ServerCommand.IpLookupHandler();
public override Task<FSharpOption<HttpContext>> Invoke(ServerTypes.IpLookupRequest a,FSharpFunc<HttpContext,Task<FSharpOption<HttpContext>>> b,HttpContext c){
return ServerCommand.HandleIpLookup(a,b,c);
}
}
/// <summary>
/// Same binding logic as AiModelAddBinder, but for IpLookupRequest bodies.
/// </summary>
[System.Serializable]
internal sealed class IpLookupBinder : OptimizedClosures.FSharpFunc<FSharpFunc<HttpContext,Task<FSharpOption<HttpContext>>>,HttpContext,Task<FSharpOption<HttpContext>>> {
[DebuggerBrowsable(DebuggerBrowsableState.Never)]
public FSharpFunc<string,FSharpFunc<FSharpFunc<HttpContext,Task<FSharpOption<HttpContext>>>,FSharpFunc<HttpContext,Task<FSharpOption<HttpContext>>>>> parsingErrorHandler;
[DebuggerBrowsable(DebuggerBrowsableState.Never)]
public FSharpFunc<ServerTypes.IpLookupRequest,FSharpFunc<FSharpFunc<HttpContext,Task<FSharpOption<HttpContext>>>,FSharpFunc<HttpContext,Task<FSharpOption<HttpContext>>>>> successHandler;

[DebuggerNonUserCode]
internal IpLookupBinder(FSharpFunc<string,FSharpFunc<FSharpFunc<HttpContext,Task<FSharpOption<HttpContext>>>,FSharpFunc<HttpContext,Task<FSharpOption<HttpContext>>>>> a,FSharpFunc<ServerTypes.IpLookupRequest,FSharpFunc<FSharpFunc<HttpContext,Task<FSharpOption<HttpContext>>>,FSharpFunc<HttpContext,Task<FSharpOption<HttpContext>>>>> b){
parsingErrorHandler=a;
successHandler=b;
}
public override Task<FSharpOption<HttpContext>> Invoke(FSharpFunc<HttpContext,Task<FSharpOption<HttpContext>>> a,HttpContext b){
return Extensions.TryBindJson<ServerTypes.IpLookupRequest>(parsingErrorHandler,successHandler,a,b);
}
}
/// <summary>
/// Second path filter, with its own lookup key; the same match-then-next and None-on-miss rules
/// apply.
/// </summary>
[System.Serializable]
internal sealed class RouteDispatchAlt : OptimizedClosures.FSharpFunc<FSharpFunc<HttpContext,Task<FSharpOption<HttpContext>>>,HttpContext,Task<FSharpOption<HttpContext>>> {
[DebuggerNonUserCode]
internal RouteDispatchAlt(){
}
internal static readonly ServerCommand.RouteDispatchAlt Instance=new ServerCommand.RouteDispatchAlt();
public override Task<FSharpOption<HttpContext>> Invoke(FSharpFunc<HttpContext,Task<FSharpOption<HttpContext>>> a,HttpContext b){
return Giraffe.Routing.route(ResourceDecoder.LookupString(-1293296228),a,b);
}
}
/// <summary>
/// Same shape as HandlerComposer, but builds the chain through BindNetwork.
/// </summary>
[System.Serializable]
internal sealed class HandlerComposerAlt : OptimizedClosures.FSharpFunc<FSharpFunc<HttpContext,Task<FSharpOption<HttpContext>>>,HttpContext,Task<FSharpOption<HttpContext>>> {
[DebuggerNonUserCode]
internal HandlerComposerAlt(){
}
internal static readonly ServerCommand.HandlerComposerAlt Instance=new ServerCommand.HandlerComposerAlt();
public override Task<FSharpOption<HttpContext>> Invoke(FSharpFunc<HttpContext,Task<FSharpOption<HttpContext>>> a,HttpContext b){
// The ForwardFunc wrapper travels inside the tuple and the ForwardHolder wrapper is passed as
// next; both wrap the same continuation a.
return FSharpFunc<FSharpFunc<HttpContext,Task<FSharpOption<HttpContext>>>,HttpContext>.InvokeFast<Task<FSharpOption<HttpContext>>>(ServerCommand.BindNetwork(new Tuple<FSharpFunc<HttpContext,Task<FSharpOption<HttpContext>>>,HttpContext>(new ServerCommand.ForwardFunc(a), b)), new ServerCommand.ForwardHolder(a), b);
}
}
/// <summary>
/// Pass-through forwarder for the BindNetwork tuple, calling next with the context unchanged.
/// </summary>
[System.Serializable]
internal sealed class ForwardFunc : FSharpFunc<HttpContext,Task<FSharpOption<HttpContext>>> {
[DebuggerBrowsable(DebuggerBrowsableState.Never)]
public FSharpFunc<HttpContext,Task<FSharpOption<HttpContext>>> next;

[DebuggerNonUserCode]
internal ForwardFunc(FSharpFunc<HttpContext,Task<FSharpOption<HttpContext>>> a){
next=a;
}
public override Task<FSharpOption<HttpContext>> Invoke(HttpContext a){
return next.Invoke(a);
}
}
[System.Serializable]
internal sealed partial class ForwardHolder : FSharpFunc<HttpContext,Task<FSharpOption<HttpContext>>> {
/// <summary>
/// HandlerComposerAlt creates this holder around its own next function a, so this field refers to
/// that continuation.
/// </summary>
[DebuggerBrowsable(DebuggerBrowsableState.Never)]
public FSharpFunc<HttpContext,Task<FSharpOption<HttpContext>>> next;
}
}
}
