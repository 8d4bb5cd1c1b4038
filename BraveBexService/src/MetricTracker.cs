/// <summary>
/// Holds a single MetricSummary value next to a lock object. The summary is a mutable struct
/// holding counter and category names, distribution statistics such as mean, percentiles, variance
/// and standard deviation, and integer count, rank, bucket, tier and limit fields.
/// </summary>
internal sealed class MetricTracker
{
    private MetricSummary _summary;
    private readonly object _sync = new object();

    private struct MetricSummary
    {
        public string CounterName;
        public string CategoryName;
        public double MeanValue;
        public double MinValue;
        public double MaxValue;
        public double SumValue;
        public double SquareSum;
        public double Percentile50;
        public double Percentile90;
        public double Percentile99;
        public double StdDev;
        public double Variance;
        public double Median;
        public double Rate;
        public double Ratio;
        public double Weight;
        public int Count;
        public int Rank;
        public int Bucket;
        public int Tier;
        public int Limit;
    }
}
