/*
 * Unit tests that pin the date helper's behavior: current date and time, string parsing, weekend
 * and weekday checks, and numeric day and month mapping.
 */
using System;
using RuleFunctions;
using Xunit;

public class DateFunctionsTests
{
    readonly DateFunctions f = new DateFunctions();

    [Fact]
    public void TodayAndNow()
    {
        Assert.Equal(DateTime.Today, f.Today());
        // Now is compared against a one-second window because the clock advances between the two
        // reads.
        Assert.InRange(f.Now(), DateTime.Now.AddSeconds(-1), DateTime.Now);
    }

    [Fact]
    public void ToDate()
    {
        Assert.Equal(new DateTime(2026, 12, 12), f.ToDate("2026-12-12"));
        Assert.Throws<FormatException>(() => f.ToDate(""));
    }

    [Fact]
    public void WeekendOrWeekDay()
    {
        Assert.True(f.IsWeekend(new DateTime(2026, 12, 12)));
        Assert.False(f.IsWeekDay(new DateTime(2026, 12, 12)));
        Assert.True(f.IsWeekDay(new DateTime(2026, 12, 14)));
    }

    [Fact]
    public void DayOfWeekAndMonth()
    {
        // Day numbers run from Sunday as 1 to Saturday as 7.
        Assert.Equal(1, f.GetDayOfWeek(new DateTime(2026, 12, 13)));
        Assert.Equal(7, f.GetDayOfWeek(new DateTime(2026, 12, 12)));
        Assert.Equal(12, f.GetMonth(new DateTime(2026, 12, 12)));
        // DateTime.MinValue is expected to give 0 for both day and month, not its real calendar
        // values.
        Assert.Equal(0, f.GetDayOfWeek(DateTime.MinValue));
        Assert.Equal(0, f.GetMonth(DateTime.MinValue));
    }
}
