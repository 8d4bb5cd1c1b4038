/// <summary>
/// Immutable value pairing a LongRange with a long offset; record equality compares both.
/// </summary>
internal readonly record struct PartitionKey
{
    private readonly LongRange range;
    private readonly long offset;

    public PartitionKey(LongRange range, long offset)
    {
        this.range = range;
        this.offset = offset;
    }
}
