/// <summary>
/// Holds one EventSubscription, passed in at construction and never replaced.
/// </summary>
internal sealed class ProviderHolder
{
	private readonly EventSubscription subscription;

	public ProviderHolder(EventSubscription subscription)
	{
		this.subscription = subscription;
	}
}
