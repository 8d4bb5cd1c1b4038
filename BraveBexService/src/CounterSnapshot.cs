/// <summary>
/// Mutable holder for one set of readings: seventeen settable properties, int for the five
/// count-like values and double for the rest. It has no logic or validation, so any value,
/// including negatives or zero, is stored as given.
/// </summary>
internal sealed class CounterSnapshot
{
    public int ProcessCount { get; set; }
    public int ThreadCount { get; set; }
    public double ProcessorTime { get; set; }
    public double ProcessorFrequency { get; set; }
    public int HandleCount { get; set; }
    public int PageFaults { get; set; }
    public double AvailableMemory { get; set; }
    public double CommittedMemory { get; set; }
    public double CacheMemory { get; set; }
    public double PagedPool { get; set; }
    public double NonPagedPool { get; set; }
    public double DiskRead { get; set; }
    public double DiskWrite { get; set; }
    public double DiskQueueLength { get; set; }
    public int ContextSwitches { get; set; }
    public double NetworkReceived { get; set; }
    public double NetworkSent { get; set; }
}
