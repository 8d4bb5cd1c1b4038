/// <summary>
/// A sealed IIntObserver whose parameterless constructor does nothing.
/// </summary>
internal sealed class EmptyHandlerBase : IIntObserver
{
    public EmptyHandlerBase()
    {
    }
}
