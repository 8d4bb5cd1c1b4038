/*
 * Wraps a single OpenCL kernel for use from .NET. compute_sp_v1 gives KernelWrapperBase the
 * kernel's file paths, inline source and entry name, and adds typed launch helpers for a float
 * buffer plus one float scalar. Every public Run and EnqueueRun overload turns its 1-, 2- or
 * 3-dimensional sizes into F# options and routes them through the internal run. run binds the
 * arguments and enqueues the kernel. Run blocks on the resulting event through CLExtensions.Wait
 * and returns an ErrorCode. EnqueueRun hands the event back so the caller can chain it into later
 * waitFor lists.
 */
using Microsoft.FSharp.Core;

using OpenCL.Net;
using OpenCL.Net.Extensions;

using System;
using System.IO;

using static OpenCL.Net.Cl;

namespace Renvato.Gpu;

#pragma warning disable 1591

public static class OpenCLKernel
{
    /// <summary>
    /// Supplies the kernel description through the overridden properties and exposes one blocking
    /// Run and one non-blocking EnqueueRun for each of one, two and three work dimensions.
    /// </summary>
    [Serializable]
    public class compute_sp_v1 : KernelWrapperBase
    {
        /// <summary>
        /// Resolved against the application's base directory rather than the current working
        /// directory, so the .cl file is looked up next to the running assembly.
        /// </summary>
        public override string KernelPath =>
            Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "compute_sp_v1.cl");
        public override string OriginalKernelPath =>
            "./CudaToolkit/compute_sp_v1.cl";

        /// <summary>
        /// The entry point declared here is named once, the same name KernelName returns.
        /// </summary>
        public override string KernelSource =>
            """
            __kernel void once() {

            }
            """;
        public override string KernelName =>
            "once";

        /// <summary>
        /// Shared launch path for all six public overloads. It binds argument 0 to the buffer and
        /// argument 1 to the scalar. It then replaces absent sizes with 0 and enqueues an NDRange
        /// over the dimensions derived from the three global sizes. waitFor must not be null,
        /// because its Length is read directly.
        /// </summary>
        internal Event run(
            CommandQueue commandQueue,
            IMem<float> ptr,
            float _A,
            uint globalWorkSize0,
            Event[] waitFor,
            [OptionalArgument] FSharpOption<uint> globalWorkSize1 = null,
            [OptionalArgument] FSharpOption<uint> globalWorkSize2 = null,
            [OptionalArgument] FSharpOption<uint> localWorkSize0 = null,
            [OptionalArgument] FSharpOption<uint> localWorkSize1 = null,
            [OptionalArgument] FSharpOption<uint> localWorkSize2 = null
        )
        {
            var err = SetKernelArg<float>(Kernel, 0u, ptr);
            err = SetKernelArg<float>(Kernel, 1u, _A);

            // A missing size becomes 0. For example, a 1-D launch with globalWorkSize0 = 1024
            // hands (1024, 0, 0) to GetWorkDimension and GetWorkSizes.
            uint globalWorkSize1Value = Operators.DefaultArg(globalWorkSize1, 0u);
            uint globalWorkSize2Value = Operators.DefaultArg(globalWorkSize2, 0u);
            uint localWorkSize0Value = Operators.DefaultArg(localWorkSize0, 0u);
            uint localWorkSize1Value = Operators.DefaultArg(localWorkSize1, 0u);
            uint localWorkSize2Value = Operators.DefaultArg(localWorkSize2, 0u);


            // Initial value for the out parameter; EnqueueNDRangeKernel overwrites it with this
            // launch's event.
            Event null_eventValue = default(Event);

            Event null_event = null_eventValue;

            // A null global offset starts indices at zero. An empty waitFor is sent as a null list
            // with count 0, because OpenCL requires a non-null wait list to have at least one
            // event.
            err = EnqueueNDRangeKernel(
                commandQueue,
                Kernel,
                GetWorkDimension(
                    globalWorkSize0
                    , globalWorkSize1Value
                    , globalWorkSize2Value
                )
                , (IntPtr[])null
                , GetWorkSizes(
                    globalWorkSize0
                    , globalWorkSize1Value
                    , globalWorkSize2Value
                )
                , GetWorkSizes(
                    localWorkSize0Value
                    , localWorkSize1Value
                    , localWorkSize2Value
                )
                , (uint)waitFor.Length
                , waitFor.Length == 0 ? null : waitFor
                , out null_event
            );
            Check(err);

            return null_event;
        }
        /// <summary>
        /// 1-D blocking launch: enqueues through run and waits on the returned event before handing
        /// back the ErrorCode.
        /// </summary>
        public ErrorCode Run(
            CommandQueue commandQueue,
            IMem<float> ptr,
            float _A,
            uint globalWorkSize,
            Event[] waitFor,
            [OptionalArgument] FSharpOption<uint> localWorkSize = null
        )
        {
            // An omitted local size becomes 0 and is forwarded as Some 0, so run sees the same
            // value whether or not the caller passed one.
            uint localWorkSize1Value = Operators.DefaultArg(localWorkSize, 0u);

            return
            CLExtensions
            .Wait(
                run(
                    commandQueue,
                    ptr,
                    _A,
                    globalWorkSize,
                    waitFor,
                    globalWorkSize1: null,
                    globalWorkSize2: null,
                    localWorkSize0: FSharpOption<uint>.Some(localWorkSize1Value),
                    localWorkSize1: null,
                    localWorkSize2: null
                )
                , true
            );
        }
        /// <summary>
        /// Non-blocking 1-D launch: returns the event without waiting, so the caller has to wait on
        /// it, or list it in a later waitFor, before relying on the contents of ptr.
        /// </summary>
        public Event EnqueueRun(
            CommandQueue commandQueue,
            IMem<float> ptr,
            float _A,
            uint globalWorkSize,
            Event[] waitFor,
            [OptionalArgument] FSharpOption<uint> localWorkSize = null
        )
        {
            uint localWorkSize1Value = Operators.DefaultArg(localWorkSize, 0u);

            return
            run(
                commandQueue,
                ptr,
                _A,
                globalWorkSize,
                waitFor,
                globalWorkSize1: null,
                globalWorkSize2: null,
                localWorkSize0: FSharpOption<uint>.Some(localWorkSize1Value),
                localWorkSize1: null,
                localWorkSize2: null
            );
        }
        /// <summary>
        /// 2-D blocking launch. globalWorkSize1 is always wrapped in Some, so run never defaults
        /// it, while the third dimension stays 0. For example, 640 by 480 with no local sizes
        /// reaches the enqueue as global (640, 480, 0) and local (0, 0, 0).
        /// </summary>
        public ErrorCode Run(
            CommandQueue commandQueue,
            IMem<float> ptr,
            float _A,
            uint globalWorkSize0,
            uint globalWorkSize1,
            Event[] waitFor,
            [OptionalArgument] FSharpOption<uint> localWorkSize0 = null,
            [OptionalArgument] FSharpOption<uint> localWorkSize1 = null
        )
        {
            // Despite its name, this holds the first local size and is passed as localWorkSize0;
            // localWorkSize1Value2 holds the second.
            uint localWorkSize2Value = Operators.DefaultArg(localWorkSize0, 0u);
            uint localWorkSize1Value2 = Operators.DefaultArg(localWorkSize1, 0u);

            return
            CLExtensions
            .Wait(
                run(
                    commandQueue,
                    ptr,
                    _A,
                    globalWorkSize0,
                    waitFor,
                    FSharpOption<uint>.Some(globalWorkSize1),
                    globalWorkSize2: null,
                    localWorkSize0: FSharpOption<uint>.Some(localWorkSize2Value),
                    localWorkSize1: FSharpOption<uint>.Some(localWorkSize1Value2),
                    localWorkSize2: null
                )
                , true
            );
        }
        /// <summary>
        /// Non-blocking 2-D launch with the same size handling as the 2-D Run, returning the event
        /// instead of waiting.
        /// </summary>
        public Event EnqueueRun(
            CommandQueue commandQueue,
            IMem<float> ptr,
            float _A,
            uint globalWorkSize0,
            uint globalWorkSize1,
            Event[] waitFor,
            [OptionalArgument] FSharpOption<uint> localWorkSize0 = null,
            [OptionalArgument] FSharpOption<uint> localWorkSize1 = null
        )
        {
            uint localWorkSize2Value = Operators.DefaultArg(localWorkSize0, 0u);
            uint localWorkSize1Value2 = Operators.DefaultArg(localWorkSize1, 0u);

            return
            run(
                commandQueue,
                ptr,
                _A,
                globalWorkSize0,
                waitFor,
                FSharpOption<uint>.Some(globalWorkSize1),
                globalWorkSize2: null,
                localWorkSize0: FSharpOption<uint>.Some(localWorkSize2Value),
                localWorkSize1: FSharpOption<uint>.Some(localWorkSize1Value2),
                localWorkSize2: null
            );
        }
        /// <summary>
        /// 3-D blocking launch: all three global sizes are forwarded as Some, and omitted local
        /// sizes become 0 in each dimension.
        /// </summary>
        public ErrorCode Run(
            CommandQueue commandQueue,
            IMem<float> ptr,
            float _A,
            uint globalWorkSize0,
            uint globalWorkSize1,
            uint globalWorkSize2,
            Event[] waitFor,
            [OptionalArgument] FSharpOption<uint> localWorkSize0 = null,
            [OptionalArgument] FSharpOption<uint> localWorkSize1 = null,
            [OptionalArgument] FSharpOption<uint> localWorkSize2 = null
        )
        {
            uint localWorkSize0Value = Operators.DefaultArg(localWorkSize0, 0u);
            uint localWorkSize1Value = Operators.DefaultArg(localWorkSize1, 0u);
            uint localWorkSize2Value = Operators.DefaultArg(localWorkSize2, 0u);

            return
            CLExtensions
            .Wait(
                run(
                    commandQueue,
                    ptr,
                    _A,
                    globalWorkSize0,
                    waitFor,
                    FSharpOption<uint>.Some(globalWorkSize1),
                    FSharpOption<uint>.Some(globalWorkSize2),
                    localWorkSize0: FSharpOption<uint>.Some(localWorkSize0Value),
                    localWorkSize1: FSharpOption<uint>.Some(localWorkSize1Value),
                    localWorkSize2: FSharpOption<uint>.Some(localWorkSize2Value)
                )
                , true
            );
        }
        /// <summary>
        /// Non-blocking 3-D launch; the returned event marks completion and can be passed in a
        /// later waitFor array.
        /// </summary>
        public Event EnqueueRun(
            CommandQueue commandQueue,
            IMem<float> ptr,
            float _A,
            uint globalWorkSize0,
            uint globalWorkSize1,
            uint globalWorkSize2,
            Event[] waitFor,
            [OptionalArgument] FSharpOption<uint> localWorkSize0 = null,
            [OptionalArgument] FSharpOption<uint> localWorkSize1 = null,
            [OptionalArgument] FSharpOption<uint> localWorkSize2 = null
        )
        {
            uint localWorkSize0Value = Operators.DefaultArg(localWorkSize0, 0u);
            uint localWorkSize1Value = Operators.DefaultArg(localWorkSize1, 0u);
            uint localWorkSize2Value = Operators.DefaultArg(localWorkSize2, 0u);

            return
            run(
                commandQueue,
                ptr,
                _A,
                globalWorkSize0,
                waitFor,
                FSharpOption<uint>.Some(globalWorkSize1),
                FSharpOption<uint>.Some(globalWorkSize2),
                localWorkSize0: FSharpOption<uint>.Some(localWorkSize0Value),
                localWorkSize1: FSharpOption<uint>.Some(localWorkSize1Value),
                localWorkSize2: FSharpOption<uint>.Some(localWorkSize2Value)
            );
        }
    }
}
