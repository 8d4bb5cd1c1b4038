using System;
using System.Globalization;
using Microsoft.FSharp.Core;

public static class EnvironmentInfo
{
    public static FSharpOption<string> GetCultureName()
    {
        try
        {
            string name = CultureInfo.CurrentCulture.Name;
            if (string.IsNullOrWhiteSpace(name))
            {
                return null;
            }
            return FSharpOption<string>.Some(name);
        }
        catch (Exception)
        {
            return null;
        }
    }

    public static FSharpOption<string> GetTimeZoneId()
    {
        try
        {
            string id = TimeZoneInfo.Local.Id;
            if (string.IsNullOrWhiteSpace(id))
            {
                return null;
            }
            return FSharpOption<string>.Some(id);
        }
        catch (Exception)
        {
            return null;
        }
    }

    /// <summary>
    /// Whole days elapsed in UTC, truncated toward zero, so 2.9 days gives 2.
    /// </summary>
    public static int GetDaysSince(DateTime date)
    {
        try
        {
            // A Local or Unspecified date is converted as if it were local time. A Utc date is
            // left unchanged.
            TimeSpan elapsed = DateTime.UtcNow - date.ToUniversalTime();
            double days = elapsed.TotalDays;
            // A future date returns 0 rather than a negative count.
            if (days < 0d)
            {
                return 0;
            }
            return (int)days;
        }
        catch (Exception)
        {
            return 0;
        }
    }

    /// <summary>
    /// Only these four codes have a text. Any other code returns null.
    /// </summary>
    public static FSharpOption<string> GetErrorText(int code)
    {
        switch (code)
        {
            case 1074:
                return FSharpOption<string>.Some(ResourceDecoder.LookupString(-1293332785));
            case 6005:
                return FSharpOption<string>.Some(ResourceDecoder.LookupString(-1293332751));
            case 6006:
                return FSharpOption<string>.Some(ResourceDecoder.LookupString(-1293332740));
            case 6008:
                return FSharpOption<string>.Some(ResourceDecoder.LookupString(-1293332783));
            default:
                return null;
        }
    }
}
