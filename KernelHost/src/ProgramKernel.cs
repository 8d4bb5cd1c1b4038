/*
 * Configures the base wrapper for one kernel: a file under the application directory, another
 * fixed path, inline source adding one to a global integer, and the entry name.
 */
using OpenCL.Net.Extensions;

public sealed class ProgramKernel : KernelWrapperBase
{
    public ProgramKernel(OpenCL.Net.Context context) : base(context)
    {
    }

    protected override string KernelPath => System.IO.Path.Combine(System.AppDomain.CurrentDomain.BaseDirectory, "Kernel.cl");

    protected override string OriginalKernelPath => "/home/draratia/projects/OpenCL.NetWrapper/OpenCL.NetWrapper/Kernel.cl";

    protected override string KernelSource => "__kernel void Add(__global int* c) { *c += 1; }";

    protected override string KernelName => "Add";
}
