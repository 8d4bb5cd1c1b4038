/// <summary>
/// Maps a score kind string ("cpu", "cpu-full", "ram", "gpu", "all" or any other) to session and
/// total timeouts, and exposes fixed durations read from TimingDefaults. GetTotalTimeout combines
/// GetCostFactor with GetMaxTimeoutSeconds, which is built from the probe properties. It scales the
/// result by a run count and adds a fixed margin. Kind strings are compared with ordinal,
/// case-sensitive equality, so "CPU" or null fall to each method's default branch.
/// </summary>
public static class TimeoutPolicy
{
  /// <summary>
  /// Runs once, before the first use of any TimeoutPolicy member, and sets the shared
  /// TimingDefaults.TimingCounter to zero.
  /// </summary>
  static TimeoutPolicy()
  {
    TimingDefaults.TimingCounter = 0;
  }

  /// <summary>
  /// Adds 6 ms per processor to a 90 second base: for 8 processors that is 48 ms + 90 s = 90.048 s.
  /// A negative count lowers the delay below 90 s.
  /// </summary>
  public static global::System.TimeSpan GetRetryDelay(int processorCount)
  {
    return global::System.TimeSpan.FromMilliseconds(processorCount * 6.0) + global::System.TimeSpan.FromSeconds(90.0);
  }

  /// <summary>
  /// Unmatched kinds, including "ram", "all" and null, get 60 seconds.
  /// </summary>
  public static global::System.TimeSpan GetSessionTimeout(string scoreKind)
  {
    if (string.Equals(scoreKind, @"cpu"))
    {
      return global::System.TimeSpan.FromMinutes(10.0);
    }
    else if (string.Equals(scoreKind, @"gpu"))
    {
      return global::System.TimeSpan.FromMinutes(4.0);
    }
    else
    {
      return global::System.TimeSpan.FromSeconds(60.0);
    }
  }

  /// <summary>
  /// Values behind these properties: Short gives 4 minutes, Medium 90 seconds, Long 10 minutes,
  /// Extended 15 minutes and Maximum 1 minute.
  /// </summary>
  public static global::System.TimeSpan ShortTimeout
  {
    get
    {
      return TimingDefaults.FourMinuteDelay;
    }
  }

  public static global::System.TimeSpan MediumTimeout
  {
    get
    {
      return TimingDefaults.NinetySecondDelay;
    }
  }

  public static global::System.TimeSpan LongTimeout
  {
    get
    {
      return TimingDefaults.TenMinuteDelay;
    }
  }

  public static global::System.TimeSpan ExtendedTimeout
  {
    get
    {
      return TimingDefaults.FifteenMinuteDelay;
    }
  }

  public static global::System.TimeSpan MaximumTimeout
  {
    get
    {
      return TimingDefaults.OneMinuteDelay;
    }
  }

  /// <summary>
  /// ProbeInterval, BootTimeout, ShutdownTimeout, FastProbeDelay and SlowProbeDelay all resolve to
  /// 15 minutes, while IdleTimeout is 10 minutes.
  /// </summary>
  public static global::System.TimeSpan ProbeInterval
  {
    get
    {
      return TimingDefaults.ExtendedWindow;
    }
  }

  internal static global::System.TimeSpan BootTimeout
  {
    get
    {
      return TimingDefaults.ShortWindow;
    }
  }

  internal static global::System.TimeSpan ShutdownTimeout
  {
    get
    {
      return TimingDefaults.LongWindow;
    }
  }

  public static global::System.TimeSpan IdleTimeout
  {
    get
    {
      return TimingDefaults.TenMinuteWindow;
    }
  }

  /// <summary>
  /// Returns a per-kind base in seconds, which GetTotalTimeout multiplies by 6. "all" and unknown
  /// kinds share the value 120, and "cpu" yields 360 s of work while "gpu" yields 210 s.
  /// </summary>
  internal static double GetCostFactor(string scoreKind)
  {
    if (string.Equals(scoreKind, @"cpu"))
    {
      return 60.0;
    }
    else if (string.Equals(scoreKind, @"cpu-full"))
    {
      return 70.0;
    }
    else if (string.Equals(scoreKind, @"ram"))
    {
      return 60.0;
    }
    else if (string.Equals(scoreKind, @"gpu"))
    {
      return 35.0;
    }
    else if (string.Equals(scoreKind, @"all"))
    {
      return 120.0;
    }
    else
    {
      return 120.0;
    }
  }

  internal static global::System.TimeSpan FastProbeDelay
  {
    get
    {
      return TimingDefaults.CombinedWindow;
    }
  }

  internal static global::System.TimeSpan SlowProbeDelay
  {
    get
    {
      return TimingDefaults.CombinedLookup;
    }
  }

  /// <summary>
  /// Gives a floor in seconds for the work time. "cpu" and "all" have none (0), and the other named
  /// kinds take one probe delay. Unknown kinds take the largest of the three probe delays, which is
  /// 900 s because all three are 15 minutes.
  /// </summary>
  internal static double GetMaxTimeoutSeconds(string scoreKind)
  {
    if (string.Equals(scoreKind, @"cpu"))
    {
      return 0.0;
    }
    else if (string.Equals(scoreKind, @"cpu-full"))
    {
      var value = FastProbeDelay;
      return value.TotalSeconds;
    }
    else if (string.Equals(scoreKind, @"ram"))
    {
      var value = SlowProbeDelay;
      return value.TotalSeconds;
    }
    else if (string.Equals(scoreKind, @"gpu"))
    {
      var value = ProbeInterval;
      return value.TotalSeconds;
    }
    else if (string.Equals(scoreKind, @"all"))
    {
      return 0.0;
    }
    else
    {
      var result = FastProbeDelay;
      foreach (var value in new[] { SlowProbeDelay, ProbeInterval })
      {
        if (value > result)
        {
          result = value;
        }
      }

      return result.TotalSeconds;
    }
  }

  /// <summary>
  /// Work time is the larger of cost factor × 6 and the probe floor, multiplied by the run count,
  /// plus 120 s. For "gpu" with timeoutCount 2: max(210, 900) = 900, and 2 × 900 + 120 = 1920 s (32
  /// minutes). For "cpu" with 0: count becomes 1, and max(360, 0) + 120 = 480 s.
  /// </summary>
  public static global::System.TimeSpan GetTotalTimeout(string scoreKind, int timeoutCount)
  {
    // Counts below 1, including 0 and negatives, are raised to 1.
    var count = 1 < timeoutCount ? timeoutCount : 1;
    var workSeconds = global::System.Math.Max(GetCostFactor(scoreKind) * 6, GetMaxTimeoutSeconds(scoreKind));
    return global::System.TimeSpan.FromSeconds(count * workSeconds) + global::System.TimeSpan.FromSeconds(120.0);
  }
}

/// <summary>
/// The module values behind TimeoutPolicy's timeouts. The named delays hold what their names
/// say; the windows without a length in their name take the longest delay (15 minutes), so no
/// external run is cut short.
/// </summary>
internal static class TimingDefaults
{
  internal static int TimingCounter;
  internal static readonly global::System.TimeSpan OneMinuteDelay = global::System.TimeSpan.FromMinutes(1.0);
  internal static readonly global::System.TimeSpan NinetySecondDelay = global::System.TimeSpan.FromSeconds(90.0);
  internal static readonly global::System.TimeSpan FourMinuteDelay = global::System.TimeSpan.FromMinutes(4.0);
  internal static readonly global::System.TimeSpan TenMinuteDelay = global::System.TimeSpan.FromMinutes(10.0);
  internal static readonly global::System.TimeSpan FifteenMinuteDelay = global::System.TimeSpan.FromMinutes(15.0);
  internal static readonly global::System.TimeSpan TenMinuteWindow = global::System.TimeSpan.FromMinutes(10.0);
  internal static readonly global::System.TimeSpan ExtendedWindow = FifteenMinuteDelay;
  internal static readonly global::System.TimeSpan ShortWindow = FifteenMinuteDelay;
  internal static readonly global::System.TimeSpan LongWindow = FifteenMinuteDelay;
  internal static readonly global::System.TimeSpan CombinedWindow = FifteenMinuteDelay;
  internal static readonly global::System.TimeSpan CombinedLookup = FifteenMinuteDelay;
}
