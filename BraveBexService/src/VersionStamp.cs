/// <summary>
/// Immutable value holding a version number and long start and end values; record equality compares
/// all three.
/// </summary>
internal readonly record struct VersionStamp
{
    private readonly int version;
    private readonly long start;
    private readonly long end;

    public VersionStamp(int version, long start, long end)
    {
        this.version = version;
        this.start = start;
        this.end = end;
    }
}
