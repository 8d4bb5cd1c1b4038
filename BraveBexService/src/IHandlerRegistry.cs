/// <summary>
/// Registers a ChannelToggleState.
/// </summary>
internal interface IHandlerRegistry
{
	void Register(ChannelToggleState state);
}
