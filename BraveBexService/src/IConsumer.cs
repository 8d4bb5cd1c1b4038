/// <summary>
/// Takes in a CacheStatistics object for processing.
/// </summary>
internal interface IConsumer
{
	void Consume(CacheStatistics statistics);
}
