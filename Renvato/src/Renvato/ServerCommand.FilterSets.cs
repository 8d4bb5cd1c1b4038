/*
 * Builds request-pipeline steps for a Giraffe web app as F# function objects that return a task of
 * an optional HttpContext, where None tells Giraffe to skip the rest of the pipeline. The
 * RouteMatch classes gate a request on a path string from ResourceDecoder.LookupString by calling
 * Giraffe's route. CompressionFilterSet and RetryFilterSet pass the next handler and context
 * straight to CompressionFilters and RetryFilters. The Composed classes and GuidHandlerClosure
 * each call a factory (CompressionFilter, RetryFilter, DefaultHandlerA or ScopeToIdWithMetrics)
 * with a tuple of a wrapped next handler and the context, then apply the function it returns to a
 * second wrapper of the same handler and the same context. The ForwardHandler classes are those
 * wrappers, allocated per call and holding only their next handler, while every class without
 * fields exposes one shared static Instance.
 */
namespace Renvato
{
    public static partial class ServerCommand
    {
        internal sealed partial class GuidHandlerClosure : global::Microsoft.FSharp.Core.OptimizedClosures.FSharpFunc<global::Microsoft.FSharp.Core.FSharpFunc<global::Microsoft.AspNetCore.Http.HttpContext,global::System.Threading.Tasks.Task<global::Microsoft.FSharp.Core.FSharpOption<global::Microsoft.AspNetCore.Http.HttpContext>>>,global::Microsoft.AspNetCore.Http.HttpContext,global::System.Threading.Tasks.Task<global::Microsoft.FSharp.Core.FSharpOption<global::Microsoft.AspNetCore.Http.HttpContext>>>
        {
          /// <summary>
          /// The parameter a is the next handler and b is the current request context. The value
          /// guid is not a parameter of this method; it becomes the first argument of
          /// ScopeToIdWithMetrics on every call.
          /// </summary>
          public override global::System.Threading.Tasks.Task<global::Microsoft.FSharp.Core.FSharpOption<global::Microsoft.AspNetCore.Http.HttpContext>> Invoke(global::Microsoft.FSharp.Core.FSharpFunc<global::Microsoft.AspNetCore.Http.HttpContext,global::System.Threading.Tasks.Task<global::Microsoft.FSharp.Core.FSharpOption<global::Microsoft.AspNetCore.Http.HttpContext>>> a, global::Microsoft.AspNetCore.Http.HttpContext b)
          {
            // ScopeToIdWithMetrics gets guid and a tuple of (ForwardHandlerOne2 around a, b), and
            // returns a curried two-argument function. InvokeFast then applies that function to
            // ForwardHandlerTwo2 around a and to b again. So the same context reaches the returned
            // function twice: once inside the tuple and once as its direct argument. Whether the
            // task ends in Some or None depends only on that function.
            return global::Microsoft.FSharp.Core.FSharpFunc<global::Microsoft.FSharp.Core.FSharpFunc<global::Microsoft.AspNetCore.Http.HttpContext,global::System.Threading.Tasks.Task<global::Microsoft.FSharp.Core.FSharpOption<global::Microsoft.AspNetCore.Http.HttpContext>>>,global::Microsoft.AspNetCore.Http.HttpContext>.InvokeFast<global::System.Threading.Tasks.Task<global::Microsoft.FSharp.Core.FSharpOption<global::Microsoft.AspNetCore.Http.HttpContext>>>(global::Renvato.ServerCommand.ScopeToIdWithMetrics(guid, new global::System.Tuple<global::Microsoft.FSharp.Core.FSharpFunc<global::Microsoft.AspNetCore.Http.HttpContext,global::System.Threading.Tasks.Task<global::Microsoft.FSharp.Core.FSharpOption<global::Microsoft.AspNetCore.Http.HttpContext>>>,global::Microsoft.AspNetCore.Http.HttpContext>(new global::Renvato.ServerCommand.ForwardHandlerOne2(a), b)), new global::Renvato.ServerCommand.ForwardHandlerTwo2(a), b);
          }
        }

        /// <summary>
        /// This is a single-argument handler that goes inside the tuple given to
        /// ScopeToIdWithMetrics. It adds no logic of its own, so any behaviour seen through it
        /// comes from the handler it wraps.
        /// </summary>
        [global::System.Serializable]
        internal sealed class ForwardHandlerOne2 : global::Microsoft.FSharp.Core.FSharpFunc<global::Microsoft.AspNetCore.Http.HttpContext,global::System.Threading.Tasks.Task<global::Microsoft.FSharp.Core.FSharpOption<global::Microsoft.AspNetCore.Http.HttpContext>>>
        {
          /// <summary>
          /// Every Invoke delegates to this handler. DebuggerBrowsable Never hides it from debugger
          /// variable windows, but it stays public and can be reassigned from inside the assembly.
          /// </summary>
          [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
          public global::Microsoft.FSharp.Core.FSharpFunc<global::Microsoft.AspNetCore.Http.HttpContext,global::System.Threading.Tasks.Task<global::Microsoft.FSharp.Core.FSharpOption<global::Microsoft.AspNetCore.Http.HttpContext>>> next;
            
          /// <summary>
          /// GuidHandlerClosure.Invoke calls this constructor on each request it handles, so each
          /// such request allocates a fresh wrapper.
          /// </summary>
          [global::System.Diagnostics.DebuggerNonUserCode]
          internal ForwardHandlerOne2(global::Microsoft.FSharp.Core.FSharpFunc<global::Microsoft.AspNetCore.Http.HttpContext,global::System.Threading.Tasks.Task<global::Microsoft.FSharp.Core.FSharpOption<global::Microsoft.AspNetCore.Http.HttpContext>>> a)
          {
            // There is no null check here. A null handler is stored as is and fails only when
            // Invoke runs.
            this.next = a;
          }
          
          /// <summary>
          /// The wrapped handler's task is returned directly without awaiting, so faults and
          /// cancellation reach the caller unchanged.
          /// </summary>
          public override global::System.Threading.Tasks.Task<global::Microsoft.FSharp.Core.FSharpOption<global::Microsoft.AspNetCore.Http.HttpContext>> Invoke(global::Microsoft.AspNetCore.Http.HttpContext a)
          {
            // HttpContext is a reference type, so any change the next handler makes to the context
            // is visible to whoever awaits this task.
            return this.next.Invoke(a);
          }
        }

        /// <summary>
        /// This wrapper has the same forwarding shape as ForwardHandlerOne2. It is passed as the
        /// direct next-handler argument of the function ScopeToIdWithMetrics returns, not inside
        /// the tuple. Both wrappers are built from the same handler a.
        /// </summary>
        [global::System.Serializable]
        internal sealed class ForwardHandlerTwo2 : global::Microsoft.FSharp.Core.FSharpFunc<global::Microsoft.AspNetCore.Http.HttpContext,global::System.Threading.Tasks.Task<global::Microsoft.FSharp.Core.FSharpOption<global::Microsoft.AspNetCore.Http.HttpContext>>>
        {
          /// <summary>
          /// Only the constructor writes this field; nothing else in the class reassigns it.
          /// </summary>
          [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
          public global::Microsoft.FSharp.Core.FSharpFunc<global::Microsoft.AspNetCore.Http.HttpContext,global::System.Threading.Tasks.Task<global::Microsoft.FSharp.Core.FSharpOption<global::Microsoft.AspNetCore.Http.HttpContext>>> next;
            
          /// <summary>
          /// This wrapper is created in the same call as ForwardHandlerOne2, so each request
          /// through GuidHandlerClosure allocates two wrappers around one handler.
          /// </summary>
          [global::System.Diagnostics.DebuggerNonUserCode]
          internal ForwardHandlerTwo2(global::Microsoft.FSharp.Core.FSharpFunc<global::Microsoft.AspNetCore.Http.HttpContext,global::System.Threading.Tasks.Task<global::Microsoft.FSharp.Core.FSharpOption<global::Microsoft.AspNetCore.Http.HttpContext>>> a)
          {
            this.next = a;
          }
          
          /// <summary>
          /// The option produced by the wrapped handler passes through as is; this wrapper never
          /// turns None into Some or the reverse.
          /// </summary>
          public override global::System.Threading.Tasks.Task<global::Microsoft.FSharp.Core.FSharpOption<global::Microsoft.AspNetCore.Http.HttpContext>> Invoke(global::Microsoft.AspNetCore.Http.HttpContext a)
          {
            return this.next.Invoke(a);
          }
        }

        /// <summary>
        /// This handler takes the next handler and then the context, and hands both straight to
        /// CompressionFilters. It has no fields, so the single Instance below serves every request.
        /// </summary>
        [global::System.Serializable]
        internal sealed class CompressionFilterSet : global::Microsoft.FSharp.Core.OptimizedClosures.FSharpFunc<global::Microsoft.FSharp.Core.FSharpFunc<global::Microsoft.AspNetCore.Http.HttpContext,global::System.Threading.Tasks.Task<global::Microsoft.FSharp.Core.FSharpOption<global::Microsoft.AspNetCore.Http.HttpContext>>>,global::Microsoft.AspNetCore.Http.HttpContext,global::System.Threading.Tasks.Task<global::Microsoft.FSharp.Core.FSharpOption<global::Microsoft.AspNetCore.Http.HttpContext>>>
        {
          /// <summary>
          /// The constructor is internal and empty; the class creates its own shared Instance
          /// through it.
          /// </summary>
          [global::System.Diagnostics.DebuggerNonUserCode]
          internal CompressionFilterSet()
          {
          }
          
          /// <summary>
          /// The runtime creates this instance during type initialization, before any code can read
          /// Instance.
          /// </summary>
          internal static readonly global::Renvato.ServerCommand.CompressionFilterSet Instance = new global::Renvato.ServerCommand.CompressionFilterSet();
          
          /// <summary>
          /// The order is next handler a first, then context b, matching the two-argument shape
          /// Giraffe's composition expects.
          /// </summary>
          public override global::System.Threading.Tasks.Task<global::Microsoft.FSharp.Core.FSharpOption<global::Microsoft.AspNetCore.Http.HttpContext>> Invoke(global::Microsoft.FSharp.Core.FSharpFunc<global::Microsoft.AspNetCore.Http.HttpContext,global::System.Threading.Tasks.Task<global::Microsoft.FSharp.Core.FSharpOption<global::Microsoft.AspNetCore.Http.HttpContext>>> a, global::Microsoft.AspNetCore.Http.HttpContext b)
          {
            // Calls CompressionFilters with null as its first argument, followed by a and b. The
            // resulting task is returned without awaiting.
            return global::Renvato.ServerCommand.CompressionFilters(null, a, b);
          }
        }

        /// <summary>
        /// This is a path gate built on Giraffe's route. If the request path equals the looked-up
        /// string, the next handler a runs. Otherwise the task yields None, so later alternatives
        /// in a choose can still try the request.
        /// </summary>
        [global::System.Serializable]
        internal sealed class RouteMatchOne : global::Microsoft.FSharp.Core.OptimizedClosures.FSharpFunc<global::Microsoft.FSharp.Core.FSharpFunc<global::Microsoft.AspNetCore.Http.HttpContext,global::System.Threading.Tasks.Task<global::Microsoft.FSharp.Core.FSharpOption<global::Microsoft.AspNetCore.Http.HttpContext>>>,global::Microsoft.AspNetCore.Http.HttpContext,global::System.Threading.Tasks.Task<global::Microsoft.FSharp.Core.FSharpOption<global::Microsoft.AspNetCore.Http.HttpContext>>>
        {
          [global::System.Diagnostics.DebuggerNonUserCode]
          internal RouteMatchOne()
          {
          }
          
          /// <summary>
          /// This one stateless instance is reused for every request and holds no per-request data.
          /// </summary>
          internal static readonly global::Renvato.ServerCommand.RouteMatchOne Instance = new global::Renvato.ServerCommand.RouteMatchOne();
          
          public override global::System.Threading.Tasks.Task<global::Microsoft.FSharp.Core.FSharpOption<global::Microsoft.AspNetCore.Http.HttpContext>> Invoke(global::Microsoft.FSharp.Core.FSharpFunc<global::Microsoft.AspNetCore.Http.HttpContext,global::System.Threading.Tasks.Task<global::Microsoft.FSharp.Core.FSharpOption<global::Microsoft.AspNetCore.Http.HttpContext>>> a, global::Microsoft.AspNetCore.Http.HttpContext b)
          {
            // The path string comes from ResourceDecoder.LookupString on every Invoke rather than
            // from a cached field, so any cost of that lookup is paid once per request.
            return global::Giraffe.Routing.route(global::ResourceDecoder.LookupString(-1293296186), a, b);
          }
        }

        /// <summary>
        /// Puts CompressionFilter in front of the next handler in two stages. First,
        /// CompressionFilter builds a function from (wrapped next, context). Then that function
        /// runs with another wrapper of next and the same context.
        /// </summary>
        [global::System.Serializable]
        internal sealed class ComposedRouteOne : global::Microsoft.FSharp.Core.OptimizedClosures.FSharpFunc<global::Microsoft.FSharp.Core.FSharpFunc<global::Microsoft.AspNetCore.Http.HttpContext,global::System.Threading.Tasks.Task<global::Microsoft.FSharp.Core.FSharpOption<global::Microsoft.AspNetCore.Http.HttpContext>>>,global::Microsoft.AspNetCore.Http.HttpContext,global::System.Threading.Tasks.Task<global::Microsoft.FSharp.Core.FSharpOption<global::Microsoft.AspNetCore.Http.HttpContext>>>
        {
          [global::System.Diagnostics.DebuggerNonUserCode]
          internal ComposedRouteOne()
          {
          }
          
          internal static readonly global::Renvato.ServerCommand.ComposedRouteOne Instance = new global::Renvato.ServerCommand.ComposedRouteOne();
          
          /// <summary>
          /// The next handler a and context b are each used twice: once inside the tuple and once
          /// in the InvokeFast call.
          /// </summary>
          public override global::System.Threading.Tasks.Task<global::Microsoft.FSharp.Core.FSharpOption<global::Microsoft.AspNetCore.Http.HttpContext>> Invoke(global::Microsoft.FSharp.Core.FSharpFunc<global::Microsoft.AspNetCore.Http.HttpContext,global::System.Threading.Tasks.Task<global::Microsoft.FSharp.Core.FSharpOption<global::Microsoft.AspNetCore.Http.HttpContext>>> a, global::Microsoft.AspNetCore.Http.HttpContext b)
          {
            // The ForwardHandlerThree2 wrapper and the tuple are built, and CompressionFilter is
            // called, before ForwardHandlerFour2 is created. InvokeFast takes the two-argument
            // fast path when the returned function supports it, and otherwise applies the
            // arguments one at a time.
            return global::Microsoft.FSharp.Core.FSharpFunc<global::Microsoft.FSharp.Core.FSharpFunc<global::Microsoft.AspNetCore.Http.HttpContext,global::System.Threading.Tasks.Task<global::Microsoft.FSharp.Core.FSharpOption<global::Microsoft.AspNetCore.Http.HttpContext>>>,global::Microsoft.AspNetCore.Http.HttpContext>.InvokeFast<global::System.Threading.Tasks.Task<global::Microsoft.FSharp.Core.FSharpOption<global::Microsoft.AspNetCore.Http.HttpContext>>>(global::Renvato.ServerCommand.CompressionFilter(new global::System.Tuple<global::Microsoft.FSharp.Core.FSharpFunc<global::Microsoft.AspNetCore.Http.HttpContext,global::System.Threading.Tasks.Task<global::Microsoft.FSharp.Core.FSharpOption<global::Microsoft.AspNetCore.Http.HttpContext>>>,global::Microsoft.AspNetCore.Http.HttpContext>(new global::Renvato.ServerCommand.ForwardHandlerThree2(a), b)), new global::Renvato.ServerCommand.ForwardHandlerFour2(a), b);
          }
        }

        /// <summary>
        /// This wrapper sits inside the tuple given to CompressionFilter, so the filter holds its
        /// own reference to the next handler, separate from the one InvokeFast passes.
        /// </summary>
        [global::System.Serializable]
        internal sealed class ForwardHandlerThree2 : global::Microsoft.FSharp.Core.FSharpFunc<global::Microsoft.AspNetCore.Http.HttpContext,global::System.Threading.Tasks.Task<global::Microsoft.FSharp.Core.FSharpOption<global::Microsoft.AspNetCore.Http.HttpContext>>>
        {
          /// <summary>
          /// The handler this wrapper forwards to, hidden from debugger views like the other
          /// wrappers' fields.
          /// </summary>
          [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
          public global::Microsoft.FSharp.Core.FSharpFunc<global::Microsoft.AspNetCore.Http.HttpContext,global::System.Threading.Tasks.Task<global::Microsoft.FSharp.Core.FSharpOption<global::Microsoft.AspNetCore.Http.HttpContext>>> next;
            
          /// <summary>
          /// ComposedRouteOne.Invoke allocates one of these per request.
          /// </summary>
          [global::System.Diagnostics.DebuggerNonUserCode]
          internal ForwardHandlerThree2(global::Microsoft.FSharp.Core.FSharpFunc<global::Microsoft.AspNetCore.Http.HttpContext,global::System.Threading.Tasks.Task<global::Microsoft.FSharp.Core.FSharpOption<global::Microsoft.AspNetCore.Http.HttpContext>>> a)
          {
            this.next = a;
          }
          
          public override global::System.Threading.Tasks.Task<global::Microsoft.FSharp.Core.FSharpOption<global::Microsoft.AspNetCore.Http.HttpContext>> Invoke(global::Microsoft.AspNetCore.Http.HttpContext a)
          {
            // The call forwards the context unchanged and returns the same task object the wrapped
            // handler produced.
            return this.next.Invoke(a);
          }
        }

        /// <summary>
        /// This wrapper is the direct next-handler argument given, through InvokeFast, to the
        /// function CompressionFilter returns.
        /// </summary>
        [global::System.Serializable]
        internal sealed class ForwardHandlerFour2 : global::Microsoft.FSharp.Core.FSharpFunc<global::Microsoft.AspNetCore.Http.HttpContext,global::System.Threading.Tasks.Task<global::Microsoft.FSharp.Core.FSharpOption<global::Microsoft.AspNetCore.Http.HttpContext>>>
        {
          [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
          public global::Microsoft.FSharp.Core.FSharpFunc<global::Microsoft.AspNetCore.Http.HttpContext,global::System.Threading.Tasks.Task<global::Microsoft.FSharp.Core.FSharpOption<global::Microsoft.AspNetCore.Http.HttpContext>>> next;
            
          [global::System.Diagnostics.DebuggerNonUserCode]
          internal ForwardHandlerFour2(global::Microsoft.FSharp.Core.FSharpFunc<global::Microsoft.AspNetCore.Http.HttpContext,global::System.Threading.Tasks.Task<global::Microsoft.FSharp.Core.FSharpOption<global::Microsoft.AspNetCore.Http.HttpContext>>> a)
          {
            // A null argument is stored without complaint and fails only on the first Invoke.
            this.next = a;
          }
          
          public override global::System.Threading.Tasks.Task<global::Microsoft.FSharp.Core.FSharpOption<global::Microsoft.AspNetCore.Http.HttpContext>> Invoke(global::Microsoft.AspNetCore.Http.HttpContext a)
          {
            // There is no extra await or state machine, so this wrapper adds no asynchronous
            // overhead beyond one virtual call.
            return this.next.Invoke(a);
          }
        }

        /// <summary>
        /// Mirrors CompressionFilterSet but hands the next handler and context to RetryFilters
        /// instead.
        /// </summary>
        [global::System.Serializable]
        internal sealed class RetryFilterSet : global::Microsoft.FSharp.Core.OptimizedClosures.FSharpFunc<global::Microsoft.FSharp.Core.FSharpFunc<global::Microsoft.AspNetCore.Http.HttpContext,global::System.Threading.Tasks.Task<global::Microsoft.FSharp.Core.FSharpOption<global::Microsoft.AspNetCore.Http.HttpContext>>>,global::Microsoft.AspNetCore.Http.HttpContext,global::System.Threading.Tasks.Task<global::Microsoft.FSharp.Core.FSharpOption<global::Microsoft.AspNetCore.Http.HttpContext>>>
        {
          [global::System.Diagnostics.DebuggerNonUserCode]
          internal RetryFilterSet()
          {
          }
          
          /// <summary>
          /// This instance is shared across all requests, since the class carries no fields.
          /// </summary>
          internal static readonly global::Renvato.ServerCommand.RetryFilterSet Instance = new global::Renvato.ServerCommand.RetryFilterSet();
          
          public override global::System.Threading.Tasks.Task<global::Microsoft.FSharp.Core.FSharpOption<global::Microsoft.AspNetCore.Http.HttpContext>> Invoke(global::Microsoft.FSharp.Core.FSharpFunc<global::Microsoft.AspNetCore.Http.HttpContext,global::System.Threading.Tasks.Task<global::Microsoft.FSharp.Core.FSharpOption<global::Microsoft.AspNetCore.Http.HttpContext>>> a, global::Microsoft.AspNetCore.Http.HttpContext b)
          {
            // RetryFilters receives null first, then a and b. Its task is the whole result of this
            // step, and nothing here runs after it.
            return global::Renvato.ServerCommand.RetryFilters(null, a, b);
          }
        }

        /// <summary>
        /// Uses the same route gate as RouteMatchOne with a different looked-up path string. The
        /// integer key is passed to ResourceDecoder.LookupString exactly as written.
        /// </summary>
        [global::System.Serializable]
        internal sealed class RouteMatchTwo : global::Microsoft.FSharp.Core.OptimizedClosures.FSharpFunc<global::Microsoft.FSharp.Core.FSharpFunc<global::Microsoft.AspNetCore.Http.HttpContext,global::System.Threading.Tasks.Task<global::Microsoft.FSharp.Core.FSharpOption<global::Microsoft.AspNetCore.Http.HttpContext>>>,global::Microsoft.AspNetCore.Http.HttpContext,global::System.Threading.Tasks.Task<global::Microsoft.FSharp.Core.FSharpOption<global::Microsoft.AspNetCore.Http.HttpContext>>>
        {
          [global::System.Diagnostics.DebuggerNonUserCode]
          internal RouteMatchTwo()
          {
          }
          
          internal static readonly global::Renvato.ServerCommand.RouteMatchTwo Instance = new global::Renvato.ServerCommand.RouteMatchTwo();
          
          public override global::System.Threading.Tasks.Task<global::Microsoft.FSharp.Core.FSharpOption<global::Microsoft.AspNetCore.Http.HttpContext>> Invoke(global::Microsoft.FSharp.Core.FSharpFunc<global::Microsoft.AspNetCore.Http.HttpContext,global::System.Threading.Tasks.Task<global::Microsoft.FSharp.Core.FSharpOption<global::Microsoft.AspNetCore.Http.HttpContext>>> a, global::Microsoft.AspNetCore.Http.HttpContext b)
          {
            // If the path does not match, a is never invoked and the request falls through as
            // None.
            return global::Giraffe.Routing.route(global::ResourceDecoder.LookupString(-1293296330), a, b);
          }
        }

        /// <summary>
        /// Has the same two-stage shape as ComposedRouteOne. RetryFilter is the factory here, and
        /// ForwardHandlerFive2 and ForwardHandlerSix2 are the two wrappers.
        /// </summary>
        [global::System.Serializable]
        internal sealed class ComposedRouteTwo : global::Microsoft.FSharp.Core.OptimizedClosures.FSharpFunc<global::Microsoft.FSharp.Core.FSharpFunc<global::Microsoft.AspNetCore.Http.HttpContext,global::System.Threading.Tasks.Task<global::Microsoft.FSharp.Core.FSharpOption<global::Microsoft.AspNetCore.Http.HttpContext>>>,global::Microsoft.AspNetCore.Http.HttpContext,global::System.Threading.Tasks.Task<global::Microsoft.FSharp.Core.FSharpOption<global::Microsoft.AspNetCore.Http.HttpContext>>>
        {
          [global::System.Diagnostics.DebuggerNonUserCode]
          internal ComposedRouteTwo()
          {
          }
          
          internal static readonly global::Renvato.ServerCommand.ComposedRouteTwo Instance = new global::Renvato.ServerCommand.ComposedRouteTwo();
          
          /// <summary>
          /// Both wrappers created below are built from the same a, so RetryFilter's function and
          /// its direct argument reach one handler.
          /// </summary>
          public override global::System.Threading.Tasks.Task<global::Microsoft.FSharp.Core.FSharpOption<global::Microsoft.AspNetCore.Http.HttpContext>> Invoke(global::Microsoft.FSharp.Core.FSharpFunc<global::Microsoft.AspNetCore.Http.HttpContext,global::System.Threading.Tasks.Task<global::Microsoft.FSharp.Core.FSharpOption<global::Microsoft.AspNetCore.Http.HttpContext>>> a, global::Microsoft.AspNetCore.Http.HttpContext b)
          {
            // RetryFilter is called synchronously while this method builds its result. If
            // RetryFilter throws, InvokeFast is never reached and the exception leaves Invoke
            // directly rather than as a faulted task.
            return global::Microsoft.FSharp.Core.FSharpFunc<global::Microsoft.FSharp.Core.FSharpFunc<global::Microsoft.AspNetCore.Http.HttpContext,global::System.Threading.Tasks.Task<global::Microsoft.FSharp.Core.FSharpOption<global::Microsoft.AspNetCore.Http.HttpContext>>>,global::Microsoft.AspNetCore.Http.HttpContext>.InvokeFast<global::System.Threading.Tasks.Task<global::Microsoft.FSharp.Core.FSharpOption<global::Microsoft.AspNetCore.Http.HttpContext>>>(global::Renvato.ServerCommand.RetryFilter(new global::System.Tuple<global::Microsoft.FSharp.Core.FSharpFunc<global::Microsoft.AspNetCore.Http.HttpContext,global::System.Threading.Tasks.Task<global::Microsoft.FSharp.Core.FSharpOption<global::Microsoft.AspNetCore.Http.HttpContext>>>,global::Microsoft.AspNetCore.Http.HttpContext>(new global::Renvato.ServerCommand.ForwardHandlerFive2(a), b)), new global::Renvato.ServerCommand.ForwardHandlerSix2(a), b);
          }
        }

        /// <summary>
        /// This wrapper carries the next handler inside the tuple given to RetryFilter.
        /// </summary>
        [global::System.Serializable]
        internal sealed class ForwardHandlerFive2 : global::Microsoft.FSharp.Core.FSharpFunc<global::Microsoft.AspNetCore.Http.HttpContext,global::System.Threading.Tasks.Task<global::Microsoft.FSharp.Core.FSharpOption<global::Microsoft.AspNetCore.Http.HttpContext>>>
        {
          [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
          public global::Microsoft.FSharp.Core.FSharpFunc<global::Microsoft.AspNetCore.Http.HttpContext,global::System.Threading.Tasks.Task<global::Microsoft.FSharp.Core.FSharpOption<global::Microsoft.AspNetCore.Http.HttpContext>>> next;
            
          [global::System.Diagnostics.DebuggerNonUserCode]
          internal ForwardHandlerFive2(global::Microsoft.FSharp.Core.FSharpFunc<global::Microsoft.AspNetCore.Http.HttpContext,global::System.Threading.Tasks.Task<global::Microsoft.FSharp.Core.FSharpOption<global::Microsoft.AspNetCore.Http.HttpContext>>> a)
          {
            this.next = a;
          }
          
          public override global::System.Threading.Tasks.Task<global::Microsoft.FSharp.Core.FSharpOption<global::Microsoft.AspNetCore.Http.HttpContext>> Invoke(global::Microsoft.AspNetCore.Http.HttpContext a)
          {
            // Forwards the context to the stored handler and returns its task untouched.
            return this.next.Invoke(a);
          }
        }

        /// <summary>
        /// This wrapper is passed as the first argument of the function RetryFilter returns.
        /// </summary>
        [global::System.Serializable]
        internal sealed class ForwardHandlerSix2 : global::Microsoft.FSharp.Core.FSharpFunc<global::Microsoft.AspNetCore.Http.HttpContext,global::System.Threading.Tasks.Task<global::Microsoft.FSharp.Core.FSharpOption<global::Microsoft.AspNetCore.Http.HttpContext>>>
        {
          [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
          public global::Microsoft.FSharp.Core.FSharpFunc<global::Microsoft.AspNetCore.Http.HttpContext,global::System.Threading.Tasks.Task<global::Microsoft.FSharp.Core.FSharpOption<global::Microsoft.AspNetCore.Http.HttpContext>>> next;
            
          [global::System.Diagnostics.DebuggerNonUserCode]
          internal ForwardHandlerSix2(global::Microsoft.FSharp.Core.FSharpFunc<global::Microsoft.AspNetCore.Http.HttpContext,global::System.Threading.Tasks.Task<global::Microsoft.FSharp.Core.FSharpOption<global::Microsoft.AspNetCore.Http.HttpContext>>> a)
          {
            this.next = a;
          }
          
          public override global::System.Threading.Tasks.Task<global::Microsoft.FSharp.Core.FSharpOption<global::Microsoft.AspNetCore.Http.HttpContext>> Invoke(global::Microsoft.AspNetCore.Http.HttpContext a)
          {
            // Neither wrapper keeps the context; each call receives it fresh, so one wrapper
            // instance could serve repeated calls.
            return this.next.Invoke(a);
          }
        }

        /// <summary>
        /// Another route gate of the same form, keyed by a third lookup value.
        /// </summary>
        [global::System.Serializable]
        internal sealed class RouteMatchThree : global::Microsoft.FSharp.Core.OptimizedClosures.FSharpFunc<global::Microsoft.FSharp.Core.FSharpFunc<global::Microsoft.AspNetCore.Http.HttpContext,global::System.Threading.Tasks.Task<global::Microsoft.FSharp.Core.FSharpOption<global::Microsoft.AspNetCore.Http.HttpContext>>>,global::Microsoft.AspNetCore.Http.HttpContext,global::System.Threading.Tasks.Task<global::Microsoft.FSharp.Core.FSharpOption<global::Microsoft.AspNetCore.Http.HttpContext>>>
        {
          [global::System.Diagnostics.DebuggerNonUserCode]
          internal RouteMatchThree()
          {
          }
          
          internal static readonly global::Renvato.ServerCommand.RouteMatchThree Instance = new global::Renvato.ServerCommand.RouteMatchThree();
          
          public override global::System.Threading.Tasks.Task<global::Microsoft.FSharp.Core.FSharpOption<global::Microsoft.AspNetCore.Http.HttpContext>> Invoke(global::Microsoft.FSharp.Core.FSharpFunc<global::Microsoft.AspNetCore.Http.HttpContext,global::System.Threading.Tasks.Task<global::Microsoft.FSharp.Core.FSharpOption<global::Microsoft.AspNetCore.Http.HttpContext>>> a, global::Microsoft.AspNetCore.Http.HttpContext b)
          {
            // Giraffe's route compares against the whole remaining request path. A request with
            // extra segments beyond the looked-up string therefore does not match here.
            return global::Giraffe.Routing.route(global::ResourceDecoder.LookupString(-1293296348), a, b);
          }
        }

        /// <summary>
        /// Has the same two-stage composition again, with DefaultHandlerA as the factory and
        /// ForwardHandlerSeven2 and ForwardHandlerEight2 as the wrappers.
        /// </summary>
        [global::System.Serializable]
        internal sealed class ComposedRouteThree : global::Microsoft.FSharp.Core.OptimizedClosures.FSharpFunc<global::Microsoft.FSharp.Core.FSharpFunc<global::Microsoft.AspNetCore.Http.HttpContext,global::System.Threading.Tasks.Task<global::Microsoft.FSharp.Core.FSharpOption<global::Microsoft.AspNetCore.Http.HttpContext>>>,global::Microsoft.AspNetCore.Http.HttpContext,global::System.Threading.Tasks.Task<global::Microsoft.FSharp.Core.FSharpOption<global::Microsoft.AspNetCore.Http.HttpContext>>>
        {
          [global::System.Diagnostics.DebuggerNonUserCode]
          internal ComposedRouteThree()
          {
          }
          
          internal static readonly global::Renvato.ServerCommand.ComposedRouteThree Instance = new global::Renvato.ServerCommand.ComposedRouteThree();
          
          public override global::System.Threading.Tasks.Task<global::Microsoft.FSharp.Core.FSharpOption<global::Microsoft.AspNetCore.Http.HttpContext>> Invoke(global::Microsoft.FSharp.Core.FSharpFunc<global::Microsoft.AspNetCore.Http.HttpContext,global::System.Threading.Tasks.Task<global::Microsoft.FSharp.Core.FSharpOption<global::Microsoft.AspNetCore.Http.HttpContext>>> a, global::Microsoft.AspNetCore.Http.HttpContext b)
          {
            // DefaultHandlerA gets a tuple of (ForwardHandlerSeven2 around a, b) and returns a
            // two-argument function. That function is applied to ForwardHandlerEight2 around a and
            // to b, and its task is returned as this step's result.
            return global::Microsoft.FSharp.Core.FSharpFunc<global::Microsoft.FSharp.Core.FSharpFunc<global::Microsoft.AspNetCore.Http.HttpContext,global::System.Threading.Tasks.Task<global::Microsoft.FSharp.Core.FSharpOption<global::Microsoft.AspNetCore.Http.HttpContext>>>,global::Microsoft.AspNetCore.Http.HttpContext>.InvokeFast<global::System.Threading.Tasks.Task<global::Microsoft.FSharp.Core.FSharpOption<global::Microsoft.AspNetCore.Http.HttpContext>>>(global::Renvato.ServerCommand.DefaultHandlerA(new global::System.Tuple<global::Microsoft.FSharp.Core.FSharpFunc<global::Microsoft.AspNetCore.Http.HttpContext,global::System.Threading.Tasks.Task<global::Microsoft.FSharp.Core.FSharpOption<global::Microsoft.AspNetCore.Http.HttpContext>>>,global::Microsoft.AspNetCore.Http.HttpContext>(new global::Renvato.ServerCommand.ForwardHandlerSeven2(a), b)), new global::Renvato.ServerCommand.ForwardHandlerEight2(a), b);
          }
        }

        /// <summary>
        /// This wrapper sits inside the tuple given to DefaultHandlerA.
        /// </summary>
        [global::System.Serializable]
        internal sealed class ForwardHandlerSeven2 : global::Microsoft.FSharp.Core.FSharpFunc<global::Microsoft.AspNetCore.Http.HttpContext,global::System.Threading.Tasks.Task<global::Microsoft.FSharp.Core.FSharpOption<global::Microsoft.AspNetCore.Http.HttpContext>>>
        {
          [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
          public global::Microsoft.FSharp.Core.FSharpFunc<global::Microsoft.AspNetCore.Http.HttpContext,global::System.Threading.Tasks.Task<global::Microsoft.FSharp.Core.FSharpOption<global::Microsoft.AspNetCore.Http.HttpContext>>> next;
            
          [global::System.Diagnostics.DebuggerNonUserCode]
          internal ForwardHandlerSeven2(global::Microsoft.FSharp.Core.FSharpFunc<global::Microsoft.AspNetCore.Http.HttpContext,global::System.Threading.Tasks.Task<global::Microsoft.FSharp.Core.FSharpOption<global::Microsoft.AspNetCore.Http.HttpContext>>> a)
          {
            this.next = a;
          }
          
          public override global::System.Threading.Tasks.Task<global::Microsoft.FSharp.Core.FSharpOption<global::Microsoft.AspNetCore.Http.HttpContext>> Invoke(global::Microsoft.AspNetCore.Http.HttpContext a)
          {
            // The stored handler alone decides the outcome; this class only forwards to it.
            return this.next.Invoke(a);
          }
        }

        /// <summary>
        /// This wrapper is the direct next-handler argument for the function DefaultHandlerA
        /// returns.
        /// </summary>
        [global::System.Serializable]
        internal sealed class ForwardHandlerEight2 : global::Microsoft.FSharp.Core.FSharpFunc<global::Microsoft.AspNetCore.Http.HttpContext,global::System.Threading.Tasks.Task<global::Microsoft.FSharp.Core.FSharpOption<global::Microsoft.AspNetCore.Http.HttpContext>>>
        {
          [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
          public global::Microsoft.FSharp.Core.FSharpFunc<global::Microsoft.AspNetCore.Http.HttpContext,global::System.Threading.Tasks.Task<global::Microsoft.FSharp.Core.FSharpOption<global::Microsoft.AspNetCore.Http.HttpContext>>> next;
            
          [global::System.Diagnostics.DebuggerNonUserCode]
          internal ForwardHandlerEight2(global::Microsoft.FSharp.Core.FSharpFunc<global::Microsoft.AspNetCore.Http.HttpContext,global::System.Threading.Tasks.Task<global::Microsoft.FSharp.Core.FSharpOption<global::Microsoft.AspNetCore.Http.HttpContext>>> a)
          {
            this.next = a;
          }
          
          public override global::System.Threading.Tasks.Task<global::Microsoft.FSharp.Core.FSharpOption<global::Microsoft.AspNetCore.Http.HttpContext>> Invoke(global::Microsoft.AspNetCore.Http.HttpContext a)
          {
            // The context passes through unchanged, and the returned task is the wrapped handler's
            // own.
            return this.next.Invoke(a);
          }
        }

        /// <summary>
        /// This is the fourth route gate, with the same structure as the others and its own lookup
        /// key.
        /// </summary>
        [global::System.Serializable]
        internal sealed class RouteMatchFour : global::Microsoft.FSharp.Core.OptimizedClosures.FSharpFunc<global::Microsoft.FSharp.Core.FSharpFunc<global::Microsoft.AspNetCore.Http.HttpContext,global::System.Threading.Tasks.Task<global::Microsoft.FSharp.Core.FSharpOption<global::Microsoft.AspNetCore.Http.HttpContext>>>,global::Microsoft.AspNetCore.Http.HttpContext,global::System.Threading.Tasks.Task<global::Microsoft.FSharp.Core.FSharpOption<global::Microsoft.AspNetCore.Http.HttpContext>>>
        {
          [global::System.Diagnostics.DebuggerNonUserCode]
          internal RouteMatchFour()
          {
          }
          
          internal static readonly global::Renvato.ServerCommand.RouteMatchFour Instance = new global::Renvato.ServerCommand.RouteMatchFour();
          
          public override global::System.Threading.Tasks.Task<global::Microsoft.FSharp.Core.FSharpOption<global::Microsoft.AspNetCore.Http.HttpContext>> Invoke(global::Microsoft.FSharp.Core.FSharpFunc<global::Microsoft.AspNetCore.Http.HttpContext,global::System.Threading.Tasks.Task<global::Microsoft.FSharp.Core.FSharpOption<global::Microsoft.AspNetCore.Http.HttpContext>>> a, global::Microsoft.AspNetCore.Http.HttpContext b)
          {
            // When the path matches, a runs with the same context b. Otherwise the step yields
            // None without touching a.
            return global::Giraffe.Routing.route(global::ResourceDecoder.LookupString(-1293296384), a, b);
          }
        }

        [global::System.Serializable]
        internal sealed partial class ForwardHandlerNine : global::Microsoft.FSharp.Core.FSharpFunc<global::Microsoft.AspNetCore.Http.HttpContext,global::System.Threading.Tasks.Task<global::Microsoft.FSharp.Core.FSharpOption<global::Microsoft.AspNetCore.Http.HttpContext>>>
        {
          /// <summary>
          /// The next handler held by ForwardHandlerNine, hidden from debugger views like the next
          /// fields of the other wrappers.
          /// </summary>
          [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
          public global::Microsoft.FSharp.Core.FSharpFunc<global::Microsoft.AspNetCore.Http.HttpContext,global::System.Threading.Tasks.Task<global::Microsoft.FSharp.Core.FSharpOption<global::Microsoft.AspNetCore.Http.HttpContext>>> next;
        }
    }
}
