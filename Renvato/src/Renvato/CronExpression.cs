/*
 * Parses five-field cron expressions into a restricted shape, turns them into English descriptions
 * and computes their next run time. ParseFields splits the text on spaces and hands the five parts
 * to BuildFields. BuildFields accepts only a numeric minute, a numeric or wildcard hour, a
 * wildcard month, and limited day-of-month and day-of-week forms. DescribeSchedule and
 * GetNextOccurrenceAfter both start from ParseFields and branch on whether the hour is set and
 * which day field is constrained, passing the day-specific cases to DescribeDaySpecifier and
 * NextOccurrenceOnDays. Failure returns the original expression for descriptions and None for
 * times, and all members are static with no state of their own.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Microsoft.FSharp.Core;

namespace Renvato
{
    public static class CronExpression
    {
        /// <summary>
        /// Hour is None when the hour field was the wildcard. The day-of-month, month and
        /// day-of-week fields keep their raw text so later code can parse them again.
        /// </summary>
        public sealed record CronFields(
            int Minute,
            FSharpOption<int> Hour,
            string DayOfMonth,
            string Month,
            string DayOfWeek);

        // ---- Validation ----

        internal static bool IsValidDayOfMonthField(string field)
        {
            // A bare wildcard or either of two looked-up tokens matches the whole field. The
            // second token is also allowed as a single list entry below, and ParseValueList treats
            // it as the last day of the month.
            if (field == "*" ||
                field == ResourceDecoder.LookupString(-1293187219) ||
                field == ResourceDecoder.LookupString(-1293187227))
                return true;

            if (field.StartsWith("*/"))
                return int.TryParse(field.Substring(2), out var step) && step > 0;

            var values = field.Split(',');
            // Each comma-separated entry must be the last-day token or an integer from 1 to 31;
            // for example '1,15,31' passes, while '0,15' and '1,,3' fail.
            return values.Length > 0 && values.All(v =>
            {
                var t = v.Trim();
                if (t == ResourceDecoder.LookupString(-1293187227))
                    return true;
                return int.TryParse(t, out var n) && n >= 1 && n <= 31;
            });
        }

        internal static bool IsWildcard(string field)
        {
            return field == "*";
        }

        internal static bool IsValidDayOfWeekField(string field)
        {
            // Apart from the wildcard, only the first looked-up token matches the whole field; the
            // last-day token is not accepted for day of week.
            if (field == "*" || field == ResourceDecoder.LookupString(-1293187219))
                return true;

            var values = field.Split(',');
            // Entries range from 0 to 7, so both 0 and 7 pass, and later code treats both as
            // Sunday. Ranges such as '1-5' fail because they do not parse as integers.
            return values.Length > 0 && values.All(v =>
                int.TryParse(v.Trim(), out var n) && n >= 0 && n <= 7);
        }

        // ---- Parser ----

        public static FSharpOption<CronFields> ParseFields(string expr)
        {
            // RemoveEmptyEntries lets runs of spaces separate fields, so '30  9 * * 1' still gives
            // five parts. Only the space character splits; a tab stays inside a field.
            var parts = expr.Trim().Split(new[] { ' ' }, StringSplitOptions.RemoveEmptyEntries);
            if (parts.Length != 5)
                return FSharpOption<CronFields>.None;
            return BuildFields(parts);
        }

        internal static FSharpOption<CronFields> BuildFields(string[] parts)
        {
            bool hourValid;
            FSharpOption<int> hour;
            if (parts[1] == "*")
            {
                hourValid = true;
                hour = FSharpOption<int>.None;
            }
            else if (int.TryParse(parts[1], out var h) && h >= 0 && h <= 23)
            {
                hourValid = true;
                hour = FSharpOption<int>.Some(h);
            }
            else
            {
                hourValid = false;
                hour = FSharpOption<int>.None;
            }

            if (int.TryParse(parts[0], out var minute) && hourValid)
            {
                // The month must be the literal wildcard. A null hour means None in F#, and in
                // that case all three day and month fields must be literal wildcards: '0 * * * *'
                // passes, but '0 * 1 * *' is rejected.
                bool valid =
                    minute >= 0 && minute <= 59 &&
                    IsValidDayOfMonthField(parts[2]) &&
                    parts[3] == "*" &&
                    IsValidDayOfWeekField(parts[4]) &&
                    (hour != null ||
                     (parts[2] == "*" && parts[3] == "*" && parts[4] == "*"));

                if (valid)
                    return FSharpOption<CronFields>.Some(new CronFields(minute, hour, parts[2], parts[3], parts[4]));
            }

            return FSharpOption<CronFields>.None;
        }

        // ---- Human readable ----

        internal static string FormatHour12(int hour, int minute)
        {
            // Example: hour 0 gives '12:.. am', hour 12 gives '12:.. pm', and hour 13 with minute
            // 5 gives '1:05 pm'.
            var period = hour < 12 ? "am" : "pm";
            var h12 = hour % 12 == 0 ? 12 : hour % 12;
            return $"{h12}:{minute:D2} {period}";
        }

        internal static string OrdinalSuffix(int n)
        {
            string suffix;
            // Checking n % 100 first keeps 11, 12, 13 and 111 as 'th'. Otherwise the last digit
            // decides: 21 → '21st', 22 → '22nd', 112 → '112th'.
            switch (n % 100)
            {
                case 11:
                case 12:
                case 13:
                    suffix = "th";
                    break;
                default:
                    switch (n % 10)
                    {
                        case 1:
                            suffix = "st";
                            break;
                        case 2:
                            suffix = "nd";
                            break;
                        case 3:
                            suffix = "rd";
                            break;
                        default:
                            suffix = "th";
                            break;
                    }
                    break;
            }
            return $"{n}{suffix}";
        }

        /// <summary>
        /// MapToDayNames indexes this array from 0 to 6, and uses index 0 for both day 0 and day 7.
        /// </summary>
        internal static string[] DayNames => KeyNames.KeyNameList;

        /// Parse a comma separated list of integers; null if any entry is not a number
        internal static List<int> ParseIntegerList(string s)
        {
            try
            {
                // int.Parse throws on any non-numeric entry, and the catch turns that into null.
                // No range check is applied here.
                return s.Split(',').Select(p => int.Parse(p.Trim())).ToList();
            }
            catch (Exception)
            {
                return null;
            }
        }

        /// Parse a day-of-month list field into (values, includesLast)
        internal static (List<int> Values, bool IncludesLast)? ParseValueList(string s)
        {
            // Unlike the validator, this does not stop at the first bad entry; it records the
            // failure and returns null at the end. '1,15' gives ([1,15], false), and duplicates
            // are kept.
            var parts = s.Split(',');
            var values = new List<int>();
            var includesLast = false;
            var allValid = true;
            foreach (var p in parts)
            {
                var t = p.Trim();
                if (t == ResourceDecoder.LookupString(-1293187227))
                {
                    includesLast = true;
                }
                else if (int.TryParse(t, out var n) && n >= 1 && n <= 31)
                {
                    values.Add(n);
                }
                else
                {
                    allValid = false;
                }
            }
            if (allValid)
                return (values, includesLast);
            return null;
        }

        internal static List<string> MapToDayNames(List<int> days)
        {
            return days.Select(d =>
            {
                // Both 7 and 0 map to index 0. Anything still outside 0 to 6 is rendered as 'day
                // N', so 9 becomes 'day 9'.
                var index = d == 7 ? 0 : d;
                if (index >= 0 && index < 7)
                    return DayNames[index];
                return $"day {d}";
            }).ToList();
        }

        internal static string JoinNames(List<string> names)
        {
            if (names.Count == 0)
                return string.Empty;
            if (names.Count == 1)
                return names[0];
            // Three names A, B, C become 'A, B and C'; two become 'A and B' with no comma.
            var head = string.Join(", ", names.Take(names.Count - 1));
            return string.Concat(head, " and ", names[names.Count - 1]);
        }

        public static string DescribeSchedule(string expr)
        {
            var parsed = ParseFields(expr);
            // F# None is null, so an expression that fails to parse is returned unchanged as its
            // own description.
            if (parsed == null)
                return expr;

            var fields = parsed.Value;
            if (fields.Hour == null)
            {
                // A wildcard hour means hourly at a fixed minute. The minute is fed to an F#
                // printf format that is looked up at run time.
                return ExtraTopLevelOperators.PrintFormatToString(
                    new PrintfFormat<FSharpFunc<int, string>, Unit, string, string>(
                        ResourceDecoder.LookupString(-1293187331))).Invoke(fields.Minute);
            }

            var time = FormatHour12(fields.Hour.Value, fields.Minute);
            // The literal wildcard and the first looked-up token both count as 'any day'.
            var anyDayOfMonth = fields.DayOfMonth == "*" || fields.DayOfMonth == ResourceDecoder.LookupString(-1293187219);
            var anyDayOfWeek = fields.DayOfWeek == "*" || fields.DayOfWeek == ResourceDecoder.LookupString(-1293187219);

            if (anyDayOfMonth && anyDayOfWeek)
                return "Daily at " + time;

            return DescribeDaySpecifier(expr, fields, time, anyDayOfMonth, anyDayOfWeek);
        }

        internal static string DescribeDaySpecifier(string expr, CronFields fields, string time, bool anyDayOfMonth, bool anyDayOfWeek)
        {
            if (anyDayOfMonth && !anyDayOfWeek)
            {
                var days = ParseIntegerList(fields.DayOfWeek);
                if (days == null)
                    return expr;
                // Names follow the order written in the field, with no sorting or de-duplication.
                return string.Concat("Every ", JoinNames(MapToDayNames(days)), " at ", time);
            }

            if (!anyDayOfMonth && anyDayOfWeek)
            {
                // Last day of the month
                if (fields.DayOfMonth == ResourceDecoder.LookupString(-1293187227))
                    return string.Concat(ResourceDecoder.LookupString(-1293187551), time);

                // Interval day-of-month: */N
                if (fields.DayOfMonth.StartsWith("*/"))
                    return string.Concat("Every ", fields.DayOfMonth.Substring(2), " day of the month at ", time);

                var parsed = ParseValueList(fields.DayOfMonth);
                if (parsed == null)
                    return expr;

                // Days are sorted and turned into ordinals, and the last-day phrase is appended
                // after them; '15,1' yields '1st and 15th'.
                var names = parsed.Value.Values.OrderBy(d => d).Select(OrdinalSuffix).ToList();
                if (parsed.Value.IncludesLast)
                    names.Add("the last day");
                // A list with no days and no last-day token gives nothing to describe, so the raw
                // expression is returned.
                if (names.Count == 0)
                    return expr;

                return string.Concat(
                    ResourceDecoder.LookupString(-1293187479),
                    JoinNames(names),
                    ResourceDecoder.LookupString(-1293187493),
                    time);
            }

            // When both day fields are constrained, no description is built.
            return expr;
        }

        // ---- Next execution ----

        /// Find the next occurrence given a cron expression and current time
        public static FSharpOption<DateTime> GetNextOccurrenceAfter(string expr, DateTime now)
        {
            var parsed = ParseFields(expr);
            if (parsed == null)
                return FSharpOption<DateTime>.None;

            var fields = parsed.Value;

            // Minute-only cron: run hourly at this minute
            if (fields.Hour == null)
            {
                // Seconds are zeroed, and the candidate must be strictly after now. With now at
                // 10:30:15 and minute 30, the candidate 10:30 is not later, so the result is
                // 11:30.
                var candidate = new DateTime(now.Year, now.Month, now.Day, now.Hour, fields.Minute, 0);
                return FSharpOption<DateTime>.Some(candidate > now ? candidate : candidate.AddHours(1.0));
            }

            var hour = fields.Hour.Value;
            var anyDayOfMonth = fields.DayOfMonth == "*" || fields.DayOfMonth == ResourceDecoder.LookupString(-1293187219);
            var anyDayOfWeek = fields.DayOfWeek == "*" || fields.DayOfWeek == ResourceDecoder.LookupString(-1293187219);

            if (anyDayOfMonth && anyDayOfWeek)
            {
                // No day constraints: daily at given time
                var candidate = new DateTime(now.Year, now.Month, now.Day, hour, fields.Minute, 0);
                // The strict comparison means a call made exactly at the scheduled time returns
                // the next day's run.
                if (candidate > now)
                    return FSharpOption<DateTime>.Some(candidate);
                return FSharpOption<DateTime>.Some(candidate.AddDays(1.0));
            }

            return NextOccurrenceOnDays(now, fields, hour, anyDayOfMonth, anyDayOfWeek);
        }

        public static FSharpOption<DateTime> GetNextOccurrenceFromNow(string expr)
        {
            // DateTime.Now is local time, so the result is in the machine's local clock.
            return GetNextOccurrenceAfter(expr, DateTime.Now);
        }

        internal static bool ContainsDayOfWeek(DayOfWeek day, List<DayOfWeek> days)
        {
            return days.Contains(day);
        }

        internal static FSharpOption<DateTime> NextDayOfMonthStep(DateTime now, CronFields fields, int hour)
        {
            if (!int.TryParse(fields.DayOfMonth.Substring(2), out var step) || step <= 0)
                return FSharpOption<DateTime>.None;

            var currentDay = now.Day;
            var daysInMonth = DateTime.DaysInMonth(now.Year, now.Month);
            var today = new DateTime(now.Year, now.Month, currentDay, hour, fields.Minute, 0);
            var onStep = (currentDay - 1) % step == 0;
            // Example with step 10: on the 12th, (12-1)%10 is 1, so nextDay is 12+9 = 21. On the
            // 11th, the 11th itself is chosen if its time is still ahead; otherwise the result is
            // the 21st.
            var nextDay = onStep && today > now
                ? currentDay
                : currentDay + (step - (currentDay - 1) % step);

            if (nextDay <= daysInMonth)
                return FSharpOption<DateTime>.Some(new DateTime(now.Year, now.Month, nextDay, hour, fields.Minute, 0));

            // Day 1 is always on step, so overflowing the month lands on the first of next month.
            // AddMonths carries the year at December.
            var nextMonth = now.AddMonths(1);
            return FSharpOption<DateTime>.Some(new DateTime(nextMonth.Year, nextMonth.Month, 1, hour, fields.Minute, 0));
        }

        internal static FSharpOption<DateTime> NextDayOfMonthFromList(DateTime now, CronFields fields, int hour, bool includesLast, List<int> days)
        {
            var sorted = days.OrderBy(d => d).ToList();

            var lastDayThisMonth = DateTime.DaysInMonth(now.Year, now.Month);
            // Days past this month's length are clamped to its last day, so 31 in a 30-day month
            // becomes 30. Distinct then folds duplicates created by clamping or by the last-day
            // flag.
            var thisMonth = sorted.Select(d => d < lastDayThisMonth ? d : lastDayThisMonth).ToList();
            if (includesLast)
                thisMonth.Add(lastDayThisMonth);

            foreach (var day in thisMonth.Distinct().OrderBy(d => d))
            {
                var candidate = new DateTime(now.Year, now.Month, day, hour, fields.Minute, 0);
                if (candidate > now)
                    return FSharpOption<DateTime>.Some(candidate);
            }

            // If nothing this month is still ahead, the earliest clamped day of next month is
            // used, again including the last day when the flag is set.
            var nextMonth = now.AddMonths(1);
            var lastDayNextMonth = DateTime.DaysInMonth(nextMonth.Year, nextMonth.Month);
            var nextMonthDays = sorted.Select(d => d < lastDayNextMonth ? d : lastDayNextMonth).ToList();
            if (includesLast)
                nextMonthDays.Add(lastDayNextMonth);

            var ordered = nextMonthDays.Distinct().OrderBy(d => d).ToList();
            // This is empty only when the caller passed no days and no last-day flag.
            if (ordered.Count == 0)
                return FSharpOption<DateTime>.None;

            return FSharpOption<DateTime>.Some(new DateTime(nextMonth.Year, nextMonth.Month, ordered[0], hour, fields.Minute, 0));
        }

        internal static FSharpOption<DateTime> NextOccurrenceOnDays(DateTime now, CronFields fields, int hour, bool anyDayOfMonth, bool anyDayOfWeek)
        {
            if (anyDayOfMonth && !anyDayOfWeek)
            {
                // Specific weekdays
                var days = ParseIntegerList(fields.DayOfWeek);
                if (days == null || days.Count == 0)
                    return FSharpOption<DateTime>.None;

                // Cron 0 and 7 both map to Sunday. Other values are cast directly, since DayOfWeek
                // numbers Sunday as 0.
                var targetDows = days.Select(d => d == 7 ? DayOfWeek.Sunday : (DayOfWeek)d).ToList();
                // Offsets 0 to 7 cover today plus one full week. A weekday matching today whose
                // time has passed is therefore found seven days later.
                for (var offset = 0; offset < 8; offset++)
                {
                    var t = new DateTime(now.Year, now.Month, now.Day, hour, fields.Minute, 0).AddDays(offset);
                    if (ContainsDayOfWeek(t.DayOfWeek, targetDows) && t > now)
                        return FSharpOption<DateTime>.Some(t);
                }
                return FSharpOption<DateTime>.None;
            }

            if (!anyDayOfMonth && anyDayOfWeek)
            {
                // Day-of-month only
                if (fields.DayOfMonth.StartsWith("*/"))
                    return NextDayOfMonthStep(now, fields, hour);

                var parsed = ParseValueList(fields.DayOfMonth);
                // A list holding only the last-day token is still accepted, because IncludesLast
                // alone is enough.
                if (parsed != null && (parsed.Value.Values.Count > 0 || parsed.Value.IncludesLast))
                    return NextDayOfMonthFromList(now, fields, hour, parsed.Value.IncludesLast, parsed.Value.Values);

                return FSharpOption<DateTime>.None;
            }

            // When both day fields are constrained, no occurrence is computed.
            return FSharpOption<DateTime>.None;
        }
    }
}
