/*
 * Keeps a capacity, period and cooldown with a lock object; windowStart and count start at zero
 * and lastEvent at long.MinValue.
 */
using System;

public sealed class TimeWindow
{
    private int capacity;
    private TimeSpan period;
    private TimeSpan cooldown;
    private readonly object syncRoot = new object();
    private long windowStart;
    private int count;
    private long lastEvent = long.MinValue;

    public TimeWindow(int capacity, TimeSpan period, TimeSpan cooldown)
    {
        this.capacity = capacity;
        this.period = period;
        this.cooldown = cooldown;
    }
}
