using System;
using Microsoft.FSharp.Core;
using Microsoft.FSharp.Collections;
using Microsoft.FSharp.Control;
using Microsoft.FSharp.Reflection;
using Microsoft.FSharp.Linq;

using Renvato;

namespace Renvato
{
  public static partial class ServerCommand
  {
    internal sealed partial class ForwardingHandler : FSharpFunc<global::Microsoft.AspNetCore.Http.HttpContext, global::System.Threading.Tasks.Task<global::Microsoft.FSharp.Core.FSharpOption<global::Microsoft.AspNetCore.Http.HttpContext>>>
    {
      [global::System.Diagnostics.DebuggerNonUserCode] internal ForwardingHandler(FSharpFunc<global::Microsoft.AspNetCore.Http.HttpContext, global::System.Threading.Tasks.Task<global::Microsoft.FSharp.Core.FSharpOption<global::Microsoft.AspNetCore.Http.HttpContext>>> a) { this.next = a; }
      /// <summary>
      /// Forwards the context to next unchanged; a None result or a fault from next passes straight
      /// through to the caller.
      /// </summary>
      public override global::System.Threading.Tasks.Task<global::Microsoft.FSharp.Core.FSharpOption<global::Microsoft.AspNetCore.Http.HttpContext>> Invoke(global::Microsoft.AspNetCore.Http.HttpContext a){ return this.next.Invoke(a); }
    }
    
    /// <summary>
    /// Curried handler taking (next, ctx) that wraps the pipeline in ErrorHandler. Deriving from
    /// OptimizedClosures lets F# callers pass both arguments in one call.
    /// </summary>
    [global::System.Serializable]
    internal sealed class ComposedHandlerInvoker : OptimizedClosures.FSharpFunc<FSharpFunc<global::Microsoft.AspNetCore.Http.HttpContext, global::System.Threading.Tasks.Task<global::Microsoft.FSharp.Core.FSharpOption<global::Microsoft.AspNetCore.Http.HttpContext>>>, global::Microsoft.AspNetCore.Http.HttpContext, global::System.Threading.Tasks.Task<global::Microsoft.FSharp.Core.FSharpOption<global::Microsoft.AspNetCore.Http.HttpContext>>>
    {
      [global::System.Diagnostics.DebuggerNonUserCode] internal ComposedHandlerInvoker() { }
      
      /// <summary>
      /// Shared single instance. The class has no fields, so one object can serve every request at
      /// once.
      /// </summary>
      internal static readonly global::Renvato.ServerCommand.ComposedHandlerInvoker Instance = new global::Renvato.ServerCommand.ComposedHandlerInvoker();

      /// <summary>
      /// Builds the tuple (ForwardingHandlerLeft(a), b), passes it to ErrorHandler, and invokes the
      /// returned function with ForwardingHandlerRight(a) and b through InvokeFast. Left and Right
      /// both forward to a, so the continuation is the same either way; the two positions are kept
      /// apart only because ErrorHandler takes them separately.
      /// </summary>
      public override global::System.Threading.Tasks.Task<global::Microsoft.FSharp.Core.FSharpOption<global::Microsoft.AspNetCore.Http.HttpContext>> Invoke(FSharpFunc<global::Microsoft.AspNetCore.Http.HttpContext, global::System.Threading.Tasks.Task<global::Microsoft.FSharp.Core.FSharpOption<global::Microsoft.AspNetCore.Http.HttpContext>>> a, global::Microsoft.AspNetCore.Http.HttpContext b){ return FSharpFunc<FSharpFunc<global::Microsoft.AspNetCore.Http.HttpContext, global::System.Threading.Tasks.Task<global::Microsoft.FSharp.Core.FSharpOption<global::Microsoft.AspNetCore.Http.HttpContext>>>, global::Microsoft.AspNetCore.Http.HttpContext>.InvokeFast<global::System.Threading.Tasks.Task<global::Microsoft.FSharp.Core.FSharpOption<global::Microsoft.AspNetCore.Http.HttpContext>>>(global::Renvato.ServerCommand.ErrorHandler(new global::System.Tuple<FSharpFunc<global::Microsoft.AspNetCore.Http.HttpContext, global::System.Threading.Tasks.Task<global::Microsoft.FSharp.Core.FSharpOption<global::Microsoft.AspNetCore.Http.HttpContext>>>, global::Microsoft.AspNetCore.Http.HttpContext>(new global::Renvato.ServerCommand.ForwardingHandlerLeft(a), b)), new global::Renvato.ServerCommand.ForwardingHandlerRight(a), b); }
    }
    
    /// <summary>
    /// Single-argument handler that forwards the context unchanged to next and returns next's task
    /// as is. It is one of the two wrappers ComposedHandlerInvoker builds around the same
    /// continuation.
    /// </summary>
    [global::System.Serializable]
    internal sealed class ForwardingHandlerLeft : FSharpFunc<global::Microsoft.AspNetCore.Http.HttpContext, global::System.Threading.Tasks.Task<global::Microsoft.FSharp.Core.FSharpOption<global::Microsoft.AspNetCore.Http.HttpContext>>>
    {
      /// <summary>
      /// Set once in the constructor and only read afterwards. Invoke will throw if it is null,
      /// because nothing checks it.
      /// </summary>
      [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)] public FSharpFunc<global::Microsoft.AspNetCore.Http.HttpContext, global::System.Threading.Tasks.Task<global::Microsoft.FSharp.Core.FSharpOption<global::Microsoft.AspNetCore.Http.HttpContext>>> next;
      [global::System.Diagnostics.DebuggerNonUserCode] internal ForwardingHandlerLeft(FSharpFunc<global::Microsoft.AspNetCore.Http.HttpContext, global::System.Threading.Tasks.Task<global::Microsoft.FSharp.Core.FSharpOption<global::Microsoft.AspNetCore.Http.HttpContext>>> a) { this.next = a; }
      /// <summary>
      /// Returns next's task directly without awaiting, so a fault or None result from next reaches
      /// the caller unchanged.
      /// </summary>
      public override global::System.Threading.Tasks.Task<global::Microsoft.FSharp.Core.FSharpOption<global::Microsoft.AspNetCore.Http.HttpContext>> Invoke(global::Microsoft.AspNetCore.Http.HttpContext a){ return this.next.Invoke(a); }
    }
    
    /// <summary>
    /// Right-hand counterpart of ForwardingHandlerLeft, with the same forwarding behaviour.
    /// </summary>
    [global::System.Serializable]
    internal sealed class ForwardingHandlerRight : FSharpFunc<global::Microsoft.AspNetCore.Http.HttpContext, global::System.Threading.Tasks.Task<global::Microsoft.FSharp.Core.FSharpOption<global::Microsoft.AspNetCore.Http.HttpContext>>>
    {
      /// <summary>
      /// Set once in the constructor. Invoke has no null check on it.
      /// </summary>
      [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)] public FSharpFunc<global::Microsoft.AspNetCore.Http.HttpContext, global::System.Threading.Tasks.Task<global::Microsoft.FSharp.Core.FSharpOption<global::Microsoft.AspNetCore.Http.HttpContext>>> next;
      [global::System.Diagnostics.DebuggerNonUserCode] internal ForwardingHandlerRight(FSharpFunc<global::Microsoft.AspNetCore.Http.HttpContext, global::System.Threading.Tasks.Task<global::Microsoft.FSharp.Core.FSharpOption<global::Microsoft.AspNetCore.Http.HttpContext>>> a) { this.next = a; }
      /// <summary>
      /// Returns next's task directly, so its result, None included, is passed through as is.
      /// </summary>
      public override global::System.Threading.Tasks.Task<global::Microsoft.FSharp.Core.FSharpOption<global::Microsoft.AspNetCore.Http.HttpContext>> Invoke(global::Microsoft.AspNetCore.Http.HttpContext a){ return this.next.Invoke(a); }
    }
    
    /// <summary>
    /// Two-argument handler that delegates everything to RunConditionalHandler.
    /// </summary>
    [global::System.Serializable]
    internal sealed class ConditionalHandlerInvoker : OptimizedClosures.FSharpFunc<FSharpFunc<global::Microsoft.AspNetCore.Http.HttpContext, global::System.Threading.Tasks.Task<global::Microsoft.FSharp.Core.FSharpOption<global::Microsoft.AspNetCore.Http.HttpContext>>>, global::Microsoft.AspNetCore.Http.HttpContext, global::System.Threading.Tasks.Task<global::Microsoft.FSharp.Core.FSharpOption<global::Microsoft.AspNetCore.Http.HttpContext>>>
    {
      [global::System.Diagnostics.DebuggerNonUserCode] internal ConditionalHandlerInvoker() { }
      
      /// <summary>
      /// Shared single instance. The class has no state, so it can be reused across concurrent
      /// requests.
      /// </summary>
      internal static readonly global::Renvato.ServerCommand.ConditionalHandlerInvoker Instance = new global::Renvato.ServerCommand.ConditionalHandlerInvoker();

      /// <summary>
      /// Passes null as the first argument of RunConditionalHandler, followed by the next handler a
      /// and the context b. Any change to that method's parameter order must be mirrored here.
      /// </summary>
      public override global::System.Threading.Tasks.Task<global::Microsoft.FSharp.Core.FSharpOption<global::Microsoft.AspNetCore.Http.HttpContext>> Invoke(FSharpFunc<global::Microsoft.AspNetCore.Http.HttpContext, global::System.Threading.Tasks.Task<global::Microsoft.FSharp.Core.FSharpOption<global::Microsoft.AspNetCore.Http.HttpContext>>> a, global::Microsoft.AspNetCore.Http.HttpContext b){ return global::Renvato.ServerCommand.RunConditionalHandler(null, a, b); }
    }
    
    /// <summary>
    /// Two-argument route handler. It continues to next only when the path matches.
    /// </summary>
    [global::System.Serializable]
    internal sealed class NamedRouteInvoker : OptimizedClosures.FSharpFunc<FSharpFunc<global::Microsoft.AspNetCore.Http.HttpContext, global::System.Threading.Tasks.Task<global::Microsoft.FSharp.Core.FSharpOption<global::Microsoft.AspNetCore.Http.HttpContext>>>, global::Microsoft.AspNetCore.Http.HttpContext, global::System.Threading.Tasks.Task<global::Microsoft.FSharp.Core.FSharpOption<global::Microsoft.AspNetCore.Http.HttpContext>>>
    {
      [global::System.Diagnostics.DebuggerNonUserCode] internal NamedRouteInvoker() { }
      
      /// <summary>
      /// Shared single instance. The class has no fields, so no per-request data leaks between
      /// calls.
      /// </summary>
      internal static readonly global::Renvato.ServerCommand.NamedRouteInvoker Instance = new global::Renvato.ServerCommand.NamedRouteInvoker();

      /// <summary>
      /// Giraffe's route matches the request path exactly against the looked-up string. On a match
      /// it calls a with b; otherwise it returns a completed task holding None, so the next handler
      /// in a choose chain gets its turn. The integer is a lookup key for ResourceLookup, not a
      /// path.
      /// </summary>
      public override global::System.Threading.Tasks.Task<global::Microsoft.FSharp.Core.FSharpOption<global::Microsoft.AspNetCore.Http.HttpContext>> Invoke(FSharpFunc<global::Microsoft.AspNetCore.Http.HttpContext, global::System.Threading.Tasks.Task<global::Microsoft.FSharp.Core.FSharpOption<global::Microsoft.AspNetCore.Http.HttpContext>>> a, global::Microsoft.AspNetCore.Http.HttpContext b){ return global::Giraffe.Routing.route(global::Renvato.ServerCommand.ResourceLookup.LookupString(-1293296922), a, b); }
    }
    
    [global::System.Serializable]
    internal sealed class AlternateRouteInvoker : OptimizedClosures.FSharpFunc<FSharpFunc<global::Microsoft.AspNetCore.Http.HttpContext, global::System.Threading.Tasks.Task<global::Microsoft.FSharp.Core.FSharpOption<global::Microsoft.AspNetCore.Http.HttpContext>>>, global::Microsoft.AspNetCore.Http.HttpContext, global::System.Threading.Tasks.Task<global::Microsoft.FSharp.Core.FSharpOption<global::Microsoft.AspNetCore.Http.HttpContext>>>
    {
      [global::System.Diagnostics.DebuggerNonUserCode] internal AlternateRouteInvoker() { }
      
      internal static readonly global::Renvato.ServerCommand.AlternateRouteInvoker Instance = new global::Renvato.ServerCommand.AlternateRouteInvoker();

      /// <summary>
      /// Follows the same exact-path match as NamedRouteInvoker, but against the string stored
      /// under a different key. If the two lookups ever return the same path, the one tried first
      /// in the chain always wins.
      /// </summary>
      public override global::System.Threading.Tasks.Task<global::Microsoft.FSharp.Core.FSharpOption<global::Microsoft.AspNetCore.Http.HttpContext>> Invoke(FSharpFunc<global::Microsoft.AspNetCore.Http.HttpContext, global::System.Threading.Tasks.Task<global::Microsoft.FSharp.Core.FSharpOption<global::Microsoft.AspNetCore.Http.HttpContext>>> a, global::Microsoft.AspNetCore.Http.HttpContext b){ return global::Giraffe.Routing.route(global::Renvato.ServerCommand.ResourceLookup.LookupString(-1293296937), a, b); }
    }
    
    /// <summary>
    /// Two-argument handler that wraps the pipeline in StatusHandler.
    /// </summary>
    [global::System.Serializable]
    internal sealed class ComposedHandlerPairInvoker : OptimizedClosures.FSharpFunc<FSharpFunc<global::Microsoft.AspNetCore.Http.HttpContext, global::System.Threading.Tasks.Task<global::Microsoft.FSharp.Core.FSharpOption<global::Microsoft.AspNetCore.Http.HttpContext>>>, global::Microsoft.AspNetCore.Http.HttpContext, global::System.Threading.Tasks.Task<global::Microsoft.FSharp.Core.FSharpOption<global::Microsoft.AspNetCore.Http.HttpContext>>>
    {
      [global::System.Diagnostics.DebuggerNonUserCode] internal ComposedHandlerPairInvoker() { }
      
      internal static readonly global::Renvato.ServerCommand.ComposedHandlerPairInvoker Instance = new global::Renvato.ServerCommand.ComposedHandlerPairInvoker();

      /// <summary>
      /// Runs StatusHandler on the pair (ForwardingHandlerAlpha(a), b) and applies its result to
      /// ForwardingHandlerBeta(a) and b. Both wrappers forward to the same next handler a, so
      /// whatever StatusHandler does with either, the request reaches the same continuation.
      /// Swapping the two wrappers changes which argument position receives which one.
      /// </summary>
      public override global::System.Threading.Tasks.Task<global::Microsoft.FSharp.Core.FSharpOption<global::Microsoft.AspNetCore.Http.HttpContext>> Invoke(FSharpFunc<global::Microsoft.AspNetCore.Http.HttpContext, global::System.Threading.Tasks.Task<global::Microsoft.FSharp.Core.FSharpOption<global::Microsoft.AspNetCore.Http.HttpContext>>> a, global::Microsoft.AspNetCore.Http.HttpContext b){ return FSharpFunc<FSharpFunc<global::Microsoft.AspNetCore.Http.HttpContext, global::System.Threading.Tasks.Task<global::Microsoft.FSharp.Core.FSharpOption<global::Microsoft.AspNetCore.Http.HttpContext>>>, global::Microsoft.AspNetCore.Http.HttpContext>.InvokeFast<global::System.Threading.Tasks.Task<global::Microsoft.FSharp.Core.FSharpOption<global::Microsoft.AspNetCore.Http.HttpContext>>>(global::Renvato.ServerCommand.StatusHandler(new global::System.Tuple<FSharpFunc<global::Microsoft.AspNetCore.Http.HttpContext, global::System.Threading.Tasks.Task<global::Microsoft.FSharp.Core.FSharpOption<global::Microsoft.AspNetCore.Http.HttpContext>>>, global::Microsoft.AspNetCore.Http.HttpContext>(new global::Renvato.ServerCommand.ForwardingHandlerAlpha(a), b)), new global::Renvato.ServerCommand.ForwardingHandlerBeta(a), b); }
    }
    
    /// <summary>
    /// Forwards the context to next unchanged, as the tuple-side wrapper for StatusHandler.
    /// </summary>
    [global::System.Serializable]
    internal sealed class ForwardingHandlerAlpha : FSharpFunc<global::Microsoft.AspNetCore.Http.HttpContext, global::System.Threading.Tasks.Task<global::Microsoft.FSharp.Core.FSharpOption<global::Microsoft.AspNetCore.Http.HttpContext>>>
    {
      [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)] public FSharpFunc<global::Microsoft.AspNetCore.Http.HttpContext, global::System.Threading.Tasks.Task<global::Microsoft.FSharp.Core.FSharpOption<global::Microsoft.AspNetCore.Http.HttpContext>>> next;
      [global::System.Diagnostics.DebuggerNonUserCode] internal ForwardingHandlerAlpha(FSharpFunc<global::Microsoft.AspNetCore.Http.HttpContext, global::System.Threading.Tasks.Task<global::Microsoft.FSharp.Core.FSharpOption<global::Microsoft.AspNetCore.Http.HttpContext>>> a) { this.next = a; }
      /// <summary>
      /// Forwards directly to next without inspecting the context.
      /// </summary>
      public override global::System.Threading.Tasks.Task<global::Microsoft.FSharp.Core.FSharpOption<global::Microsoft.AspNetCore.Http.HttpContext>> Invoke(global::Microsoft.AspNetCore.Http.HttpContext a){ return this.next.Invoke(a); }
    }
    
    /// <summary>
    /// Forwards the context to next unchanged, as the later-argument wrapper for StatusHandler.
    /// </summary>
    [global::System.Serializable]
    internal sealed class ForwardingHandlerBeta : FSharpFunc<global::Microsoft.AspNetCore.Http.HttpContext, global::System.Threading.Tasks.Task<global::Microsoft.FSharp.Core.FSharpOption<global::Microsoft.AspNetCore.Http.HttpContext>>>
    {
      [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)] public FSharpFunc<global::Microsoft.AspNetCore.Http.HttpContext, global::System.Threading.Tasks.Task<global::Microsoft.FSharp.Core.FSharpOption<global::Microsoft.AspNetCore.Http.HttpContext>>> next;
      [global::System.Diagnostics.DebuggerNonUserCode] internal ForwardingHandlerBeta(FSharpFunc<global::Microsoft.AspNetCore.Http.HttpContext, global::System.Threading.Tasks.Task<global::Microsoft.FSharp.Core.FSharpOption<global::Microsoft.AspNetCore.Http.HttpContext>>> a) { this.next = a; }
      /// <summary>
      /// Forwards directly to next without inspecting the context.
      /// </summary>
      public override global::System.Threading.Tasks.Task<global::Microsoft.FSharp.Core.FSharpOption<global::Microsoft.AspNetCore.Http.HttpContext>> Invoke(global::Microsoft.AspNetCore.Http.HttpContext a){ return this.next.Invoke(a); }
    }
    
    [global::System.Serializable]
    internal sealed class OptionalHandlerInvoker : OptimizedClosures.FSharpFunc<FSharpFunc<global::Microsoft.AspNetCore.Http.HttpContext, global::System.Threading.Tasks.Task<global::Microsoft.FSharp.Core.FSharpOption<global::Microsoft.AspNetCore.Http.HttpContext>>>, global::Microsoft.AspNetCore.Http.HttpContext, global::System.Threading.Tasks.Task<global::Microsoft.FSharp.Core.FSharpOption<global::Microsoft.AspNetCore.Http.HttpContext>>>
    {
      [global::System.Diagnostics.DebuggerNonUserCode] internal OptionalHandlerInvoker() { }
      
      internal static readonly global::Renvato.ServerCommand.OptionalHandlerInvoker Instance = new global::Renvato.ServerCommand.OptionalHandlerInvoker();

      /// <summary>
      /// Passes null first, then a and b, to RunOptionalHandler, in the same calling shape as the
      /// conditional invoker.
      /// </summary>
      public override global::System.Threading.Tasks.Task<global::Microsoft.FSharp.Core.FSharpOption<global::Microsoft.AspNetCore.Http.HttpContext>> Invoke(FSharpFunc<global::Microsoft.AspNetCore.Http.HttpContext, global::System.Threading.Tasks.Task<global::Microsoft.FSharp.Core.FSharpOption<global::Microsoft.AspNetCore.Http.HttpContext>>> a, global::Microsoft.AspNetCore.Http.HttpContext b){ return global::Renvato.ServerCommand.RunOptionalHandler(null, a, b); }
    }
    
    [global::System.Serializable]
    internal sealed class ApiRouteInvoker : OptimizedClosures.FSharpFunc<FSharpFunc<global::Microsoft.AspNetCore.Http.HttpContext, global::System.Threading.Tasks.Task<global::Microsoft.FSharp.Core.FSharpOption<global::Microsoft.AspNetCore.Http.HttpContext>>>, global::Microsoft.AspNetCore.Http.HttpContext, global::System.Threading.Tasks.Task<global::Microsoft.FSharp.Core.FSharpOption<global::Microsoft.AspNetCore.Http.HttpContext>>>
    {
      [global::System.Diagnostics.DebuggerNonUserCode] internal ApiRouteInvoker() { }
      
      /// <summary>
      /// Shared single instance. The class has no fields, so the same object can serve every
      /// request.
      /// </summary>
      internal static readonly global::Renvato.ServerCommand.ApiRouteInvoker Instance = new global::Renvato.ServerCommand.ApiRouteInvoker();

      /// <summary>
      /// Matches one exact path by the same Giraffe rule. A non-matching request yields None and is
      /// passed on, not rejected.
      /// </summary>
      public override global::System.Threading.Tasks.Task<global::Microsoft.FSharp.Core.FSharpOption<global::Microsoft.AspNetCore.Http.HttpContext>> Invoke(FSharpFunc<global::Microsoft.AspNetCore.Http.HttpContext, global::System.Threading.Tasks.Task<global::Microsoft.FSharp.Core.FSharpOption<global::Microsoft.AspNetCore.Http.HttpContext>>> a, global::Microsoft.AspNetCore.Http.HttpContext b){ return global::Giraffe.Routing.route(global::Renvato.ServerCommand.ResourceLookup.LookupString(-1293296954), a, b); }
    }
    
    /// <summary>
    /// Two-argument handler that wraps the pipeline in ResetHandler.
    /// </summary>
    [global::System.Serializable]
    internal sealed class ComposedHandlerTripleInvoker : OptimizedClosures.FSharpFunc<FSharpFunc<global::Microsoft.AspNetCore.Http.HttpContext, global::System.Threading.Tasks.Task<global::Microsoft.FSharp.Core.FSharpOption<global::Microsoft.AspNetCore.Http.HttpContext>>>, global::Microsoft.AspNetCore.Http.HttpContext, global::System.Threading.Tasks.Task<global::Microsoft.FSharp.Core.FSharpOption<global::Microsoft.AspNetCore.Http.HttpContext>>>
    {
      [global::System.Diagnostics.DebuggerNonUserCode] internal ComposedHandlerTripleInvoker() { }
      
      internal static readonly global::Renvato.ServerCommand.ComposedHandlerTripleInvoker Instance = new global::Renvato.ServerCommand.ComposedHandlerTripleInvoker();

      /// <summary>
      /// Follows the same shape as the status and error invokers, but for ResetHandler, with Gamma
      /// in the tuple and Delta as the later argument. Both wrap the same a.
      /// </summary>
      public override global::System.Threading.Tasks.Task<global::Microsoft.FSharp.Core.FSharpOption<global::Microsoft.AspNetCore.Http.HttpContext>> Invoke(FSharpFunc<global::Microsoft.AspNetCore.Http.HttpContext, global::System.Threading.Tasks.Task<global::Microsoft.FSharp.Core.FSharpOption<global::Microsoft.AspNetCore.Http.HttpContext>>> a, global::Microsoft.AspNetCore.Http.HttpContext b){ return FSharpFunc<FSharpFunc<global::Microsoft.AspNetCore.Http.HttpContext, global::System.Threading.Tasks.Task<global::Microsoft.FSharp.Core.FSharpOption<global::Microsoft.AspNetCore.Http.HttpContext>>>, global::Microsoft.AspNetCore.Http.HttpContext>.InvokeFast<global::System.Threading.Tasks.Task<global::Microsoft.FSharp.Core.FSharpOption<global::Microsoft.AspNetCore.Http.HttpContext>>>(global::Renvato.ServerCommand.ResetHandler(new global::System.Tuple<FSharpFunc<global::Microsoft.AspNetCore.Http.HttpContext, global::System.Threading.Tasks.Task<global::Microsoft.FSharp.Core.FSharpOption<global::Microsoft.AspNetCore.Http.HttpContext>>>, global::Microsoft.AspNetCore.Http.HttpContext>(new global::Renvato.ServerCommand.ForwardingHandlerGamma(a), b)), new global::Renvato.ServerCommand.ForwardingHandlerDelta(a), b); }
    }
    
    /// <summary>
    /// Forwards the context to next unchanged, as the tuple-side wrapper for ResetHandler.
    /// </summary>
    [global::System.Serializable]
    internal sealed class ForwardingHandlerGamma : FSharpFunc<global::Microsoft.AspNetCore.Http.HttpContext, global::System.Threading.Tasks.Task<global::Microsoft.FSharp.Core.FSharpOption<global::Microsoft.AspNetCore.Http.HttpContext>>>
    {
      [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)] public FSharpFunc<global::Microsoft.AspNetCore.Http.HttpContext, global::System.Threading.Tasks.Task<global::Microsoft.FSharp.Core.FSharpOption<global::Microsoft.AspNetCore.Http.HttpContext>>> next;
      [global::System.Diagnostics.DebuggerNonUserCode] internal ForwardingHandlerGamma(FSharpFunc<global::Microsoft.AspNetCore.Http.HttpContext, global::System.Threading.Tasks.Task<global::Microsoft.FSharp.Core.FSharpOption<global::Microsoft.AspNetCore.Http.HttpContext>>> a) { this.next = a; }
      /// <summary>
      /// Forwards directly to next without inspecting the context.
      /// </summary>
      public override global::System.Threading.Tasks.Task<global::Microsoft.FSharp.Core.FSharpOption<global::Microsoft.AspNetCore.Http.HttpContext>> Invoke(global::Microsoft.AspNetCore.Http.HttpContext a){ return this.next.Invoke(a); }
    }
    
    /// <summary>
    /// Forwards the context to next unchanged, as the later-argument wrapper for ResetHandler.
    /// </summary>
    [global::System.Serializable]
    internal sealed class ForwardingHandlerDelta : FSharpFunc<global::Microsoft.AspNetCore.Http.HttpContext, global::System.Threading.Tasks.Task<global::Microsoft.FSharp.Core.FSharpOption<global::Microsoft.AspNetCore.Http.HttpContext>>>
    {
      [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)] public FSharpFunc<global::Microsoft.AspNetCore.Http.HttpContext, global::System.Threading.Tasks.Task<global::Microsoft.FSharp.Core.FSharpOption<global::Microsoft.AspNetCore.Http.HttpContext>>> next;
      [global::System.Diagnostics.DebuggerNonUserCode] internal ForwardingHandlerDelta(FSharpFunc<global::Microsoft.AspNetCore.Http.HttpContext, global::System.Threading.Tasks.Task<global::Microsoft.FSharp.Core.FSharpOption<global::Microsoft.AspNetCore.Http.HttpContext>>> a) { this.next = a; }
      /// <summary>
      /// Forwards directly to next without inspecting the context.
      /// </summary>
      public override global::System.Threading.Tasks.Task<global::Microsoft.FSharp.Core.FSharpOption<global::Microsoft.AspNetCore.Http.HttpContext>> Invoke(global::Microsoft.AspNetCore.Http.HttpContext a){ return this.next.Invoke(a); }
    }
    
    [global::System.Serializable]
    internal sealed class FallbackHandlerInvoker : OptimizedClosures.FSharpFunc<FSharpFunc<global::Microsoft.AspNetCore.Http.HttpContext, global::System.Threading.Tasks.Task<global::Microsoft.FSharp.Core.FSharpOption<global::Microsoft.AspNetCore.Http.HttpContext>>>, global::Microsoft.AspNetCore.Http.HttpContext, global::System.Threading.Tasks.Task<global::Microsoft.FSharp.Core.FSharpOption<global::Microsoft.AspNetCore.Http.HttpContext>>>
    {
      [global::System.Diagnostics.DebuggerNonUserCode] internal FallbackHandlerInvoker() { }
      
      internal static readonly global::Renvato.ServerCommand.FallbackHandlerInvoker Instance = new global::Renvato.ServerCommand.FallbackHandlerInvoker();

      /// <summary>
      /// Passes null first, then a and b, to RunFallbackHandler, in the same calling shape as the
      /// conditional invoker.
      /// </summary>
      public override global::System.Threading.Tasks.Task<global::Microsoft.FSharp.Core.FSharpOption<global::Microsoft.AspNetCore.Http.HttpContext>> Invoke(FSharpFunc<global::Microsoft.AspNetCore.Http.HttpContext, global::System.Threading.Tasks.Task<global::Microsoft.FSharp.Core.FSharpOption<global::Microsoft.AspNetCore.Http.HttpContext>>> a, global::Microsoft.AspNetCore.Http.HttpContext b){ return global::Renvato.ServerCommand.RunFallbackHandler(null, a, b); }
    }
    
    [global::System.Serializable]
    internal sealed class StaticRouteInvoker : OptimizedClosures.FSharpFunc<FSharpFunc<global::Microsoft.AspNetCore.Http.HttpContext, global::System.Threading.Tasks.Task<global::Microsoft.FSharp.Core.FSharpOption<global::Microsoft.AspNetCore.Http.HttpContext>>>, global::Microsoft.AspNetCore.Http.HttpContext, global::System.Threading.Tasks.Task<global::Microsoft.FSharp.Core.FSharpOption<global::Microsoft.AspNetCore.Http.HttpContext>>>
    {
      [global::System.Diagnostics.DebuggerNonUserCode] internal StaticRouteInvoker() { }
      
      internal static readonly global::Renvato.ServerCommand.StaticRouteInvoker Instance = new global::Renvato.ServerCommand.StaticRouteInvoker();

      /// <summary>
      /// Matches one exact path, looked up by its own key, by the same Giraffe rule.
      /// </summary>
      public override global::System.Threading.Tasks.Task<global::Microsoft.FSharp.Core.FSharpOption<global::Microsoft.AspNetCore.Http.HttpContext>> Invoke(FSharpFunc<global::Microsoft.AspNetCore.Http.HttpContext, global::System.Threading.Tasks.Task<global::Microsoft.FSharp.Core.FSharpOption<global::Microsoft.AspNetCore.Http.HttpContext>>> a, global::Microsoft.AspNetCore.Http.HttpContext b){ return global::Giraffe.Routing.route(global::Renvato.ServerCommand.ResourceLookup.LookupString(-1293297096), a, b); }
    }
    
    /// <summary>
    /// Two-argument handler that wraps the pipeline in ConfigHandler.
    /// </summary>
    [global::System.Serializable]
    internal sealed class ComposedHandlerQuadInvoker : OptimizedClosures.FSharpFunc<FSharpFunc<global::Microsoft.AspNetCore.Http.HttpContext, global::System.Threading.Tasks.Task<global::Microsoft.FSharp.Core.FSharpOption<global::Microsoft.AspNetCore.Http.HttpContext>>>, global::Microsoft.AspNetCore.Http.HttpContext, global::System.Threading.Tasks.Task<global::Microsoft.FSharp.Core.FSharpOption<global::Microsoft.AspNetCore.Http.HttpContext>>>
    {
      [global::System.Diagnostics.DebuggerNonUserCode] internal ComposedHandlerQuadInvoker() { }
      
      internal static readonly global::Renvato.ServerCommand.ComposedHandlerQuadInvoker Instance = new global::Renvato.ServerCommand.ComposedHandlerQuadInvoker();

      /// <summary>
      /// Follows the same shape for ConfigHandler. ForwardingHandler2(a) goes in the tuple and
      /// DelegatingHandler2(a) is the later argument.
      /// </summary>
      public override global::System.Threading.Tasks.Task<global::Microsoft.FSharp.Core.FSharpOption<global::Microsoft.AspNetCore.Http.HttpContext>> Invoke(FSharpFunc<global::Microsoft.AspNetCore.Http.HttpContext, global::System.Threading.Tasks.Task<global::Microsoft.FSharp.Core.FSharpOption<global::Microsoft.AspNetCore.Http.HttpContext>>> a, global::Microsoft.AspNetCore.Http.HttpContext b){ return FSharpFunc<FSharpFunc<global::Microsoft.AspNetCore.Http.HttpContext, global::System.Threading.Tasks.Task<global::Microsoft.FSharp.Core.FSharpOption<global::Microsoft.AspNetCore.Http.HttpContext>>>, global::Microsoft.AspNetCore.Http.HttpContext>.InvokeFast<global::System.Threading.Tasks.Task<global::Microsoft.FSharp.Core.FSharpOption<global::Microsoft.AspNetCore.Http.HttpContext>>>(global::Renvato.ServerCommand.ConfigHandler(new global::System.Tuple<FSharpFunc<global::Microsoft.AspNetCore.Http.HttpContext, global::System.Threading.Tasks.Task<global::Microsoft.FSharp.Core.FSharpOption<global::Microsoft.AspNetCore.Http.HttpContext>>>, global::Microsoft.AspNetCore.Http.HttpContext>(new global::Renvato.ServerCommand.ForwardingHandler2(a), b)), new global::Renvato.ServerCommand.DelegatingHandler2(a), b); }
    }
    
    [global::System.Serializable]
    internal sealed partial class ForwardingHandler2 : FSharpFunc<global::Microsoft.AspNetCore.Http.HttpContext, global::System.Threading.Tasks.Task<global::Microsoft.FSharp.Core.FSharpOption<global::Microsoft.AspNetCore.Http.HttpContext>>>
    {
      /// <summary>
      /// Holds the continuation that ConfigHandler receives in its tuple. It is set once, when the
      /// wrapper is created.
      /// </summary>
      [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)] public FSharpFunc<global::Microsoft.AspNetCore.Http.HttpContext, global::System.Threading.Tasks.Task<global::Microsoft.FSharp.Core.FSharpOption<global::Microsoft.AspNetCore.Http.HttpContext>>> next;
      [global::System.Diagnostics.DebuggerNonUserCode] internal ForwardingHandler2(FSharpFunc<global::Microsoft.AspNetCore.Http.HttpContext, global::System.Threading.Tasks.Task<global::Microsoft.FSharp.Core.FSharpOption<global::Microsoft.AspNetCore.Http.HttpContext>>> a) { this.next = a; }
    }
  }
}
