/// <summary>
/// Tells an NPU apart from a GPU.
/// </summary>
internal enum ProcessorKind
{
	Npu = 0,
	Gpu = 1,
}
