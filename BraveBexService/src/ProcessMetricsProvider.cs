/// <summary>
/// IItemProvider implementation whose parameterless constructor sets no state.
/// </summary>
internal sealed class ProcessMetricsProvider : IItemProvider
{
    public ProcessMetricsProvider()
    {
    }
}
